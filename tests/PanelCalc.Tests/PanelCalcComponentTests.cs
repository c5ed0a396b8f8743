using System.Data;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace PanelCalc.Tests;

public class PanelCalcComponentTests
{
    /// <summary>
    /// Level-2 value under which the level-1 classifiers answer on level 1 alone. A web-frame level
    /// 2 turns IsBottom false further down.
    /// </summary>
    private const MEnumLevel2 Plain = MEnumLevel2.Neither_bulkhead_nor_deck;

    [Test]
    public void Job1_ClassifiersSteelGradePressureHeadAndEppRange()
    {
        Assert.That(PcUtils.IsBottom(MEnumLevel1.Double_Bottom, Plain), Is.True);
        Assert.That(PcUtils.IsSide(MEnumLevel1.Double_Side, Plain), Is.True);
        Assert.That(PcUtils.IsExposedDeck(MEnumLevel1.Forecastle_deck, Plain), Is.True);
        Assert.That(PcUtils.SteelGrade(MEnumSteelType.MildSteel, 315), Is.EqualTo("VL-32"));

        // Tank top 10 m above the point under 0.5 g vertical: head (1 + 0.5) * 10 = 15; the corner 4 m up gives 6.
        var calc = new PcPressureHeadCalculator(new Vector(0, 0, 0.5), new[] { new Point3D(0, 0, 4), new Point3D(0, 0, 10) });
        var head = calc.GetMaxPressureHeadAt(new Point3D(0, 0, 0));
        Assert.That(head.PressureHead, Is.EqualTo(15).Within(1e-9));
        Assert.That(head.LiquidHeight, Is.EqualTo(10).Within(1e-9));

        // Pth, Pb and Paft differ from Pgmin and Pgmax, so the EPP ends below can only have come
        // from Pgmin (-12) and Pgmax (70).
        var (panel, condition) = PanelWithPressures(CSRHLoadCaseEnum.BOU_C1_Hog, "1-S", pth: 40, pb: 55, pgmax: 70, pgmin: -12);
        var epp = new EppPressureDataTBHD(panel, condition, CSRHLoadCaseEnum.BOU_C1_Hog);
        // The name is looked up by load case and the condition's option "Full", as registered in
        // PanelWithPressures.
        Assert.That(epp.DesignLoadSet, Is.EqualTo("1-S"));
        Assert.That((epp.StartValue, epp.EndValue), Is.EqualTo((-12.0, 70.0)));
        // Reverse swaps the two ends in place and does not re-read the pressures.
        epp.Reverse();
        Assert.That((epp.StartValue, epp.EndValue), Is.EqualTo((70.0, -12.0)));
    }

    [Test]
    public void PositionClassifiers_PlainAndPsmVariantsSplitOnLevel2()
    {
        // For each level 2, exactly one of the plain and PSM variants holds, so the two split the
        // superstructure side between them.
        foreach (var level2 in new[] { Plain, MEnumLevel2.Transverse_Web_Frame })
        {
            bool plain = PcUtils.IsSuperstructureSide(MEnumLevel1.Side_of_superstructure, level2);
            bool psm = PcUtils.IsSuperstructureSidePSM(MEnumLevel1.Side_of_superstructure, level2);
            Assert.That(plain ^ psm, Is.True, level2.ToString());
        }
        Assert.That(PcUtils.IsBottom(MEnumLevel1.Double_Bottom, MEnumLevel2.Transverse_Web_Frame), Is.False);
        Assert.That(PcUtils.IsLongitudinalMember(MEnumLevel1.Transom, Plain), Is.False);
        Assert.That(PcUtils.IsLongitudinalMember(MEnumLevel1.Double_Side, Plain), Is.True);
        Assert.That(PcUtils.IsSideStringer(MEnumLevel1.Double_Side, MEnumLevel2.Girder_Flange_Transverse_Bottom_Floor), Is.True);
        // With the first flag false, a horizontal tween deck is still not an upper surface. With
        // it true, even an inner side counts.
        Assert.That(PcUtils.IsUpperSurfaceOfInternalDeck(false, MEnumLevel1.Tween_deck, Plain, isHorizontal: false), Is.False);
        Assert.That(PcUtils.IsUpperSurfaceOfInternalDeck(true, MEnumLevel1.Inner_Side,
            MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side, isHorizontal: true), Is.True);
        // A second argument of 0 counts as not contributing; 0.2 already counts as contributing.
        Assert.That(PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(MEnumLevel1.Top_of_deckhouse, 0.0), Is.True);
        Assert.That(PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(MEnumLevel1.Top_of_deckhouse, 0.2), Is.False);
    }

    /// <summary>
    /// 234.9 falls below the lowest band and gives an empty grade. 235 is the inclusive lower edge.
    /// Aluminium ignores the yield value.
    /// </summary>
    [TestCase(MEnumSteelType.Aluminium, 400, "Alu")]
    [TestCase(MEnumSteelType.MildSteel, 234.9, "")]
    [TestCase(MEnumSteelType.MildSteel, 235, "VL-NS")]
    [TestCase(MEnumSteelType.MildSteel, 265, "VL-27")]
    [TestCase(MEnumSteelType.MildSteel, 355, "VL-36")]
    [TestCase(MEnumSteelType.MildSteel, 390, "VL-40")]
    public void SteelGrade_BandEdges(MEnumSteelType type, double yield, string grade)
    {
        Assert.That(PcUtils.SteelGrade(type, yield), Is.EqualTo(grade));
    }

    [Test]
    public void StiffenerType_ExplicitCodesThenLibraryCategory()
    {
        // Codes 10, 231 and 248 map directly. Any other code goes through the profile library's
        // category, and a pipe has no stiffener type.
        Assert.That(PcUtils.GetStiffenerType(10), Is.EqualTo(StiffenerTypeEnum.Flange));
        Assert.That(PcUtils.GetStiffenerType(231), Is.EqualTo(StiffenerTypeEnum.Bulb));
        Assert.That(PcUtils.GetStiffenerType(248), Is.EqualTo(StiffenerTypeEnum.Angle));
        Assert.That(PcUtils.GetStiffenerType((int)ProfileType.TBar), Is.EqualTo(StiffenerTypeEnum.Beam));
        Assert.That(PcUtils.GetStiffenerType((int)ProfileType.Pipe), Is.EqualTo(StiffenerTypeEnum.NA));
    }

    [Test]
    public void PressureHead_LateralAccelerationTiltsSurface_AndCornersBelowNeverWin()
    {
        // a = (0, 0.5, 0), corner (0, 10, 10): effective g = (0, -0.5, -1), |g| = 1.118, head = 1.118 * 13.416 = 15.
        var calc = new PcPressureHeadCalculator(new Vector(0, 0.5, 0), new[] { new Point3D(0, 10, 10) });
        var head = calc.GetMaxPressureHeadAt(new Point3D(0, 0, 0));
        Assert.That(head.PressureHead, Is.EqualTo(15).Within(1e-9));
        // The surface tilts by atan(0.5 / 1) = 26.565° about the longitudinal axis.
        Assert.That(head.RollAngle, Is.EqualTo(26.565051).Within(1e-5));
        // With no longitudinal acceleration there is no pitch.
        Assert.That(head.PitchAngle, Is.EqualTo(0).Within(1e-9));

        // A corner 5 m below the point gives a head of 0, never a negative one.
        var below = new PcPressureHeadCalculator(new Vector(0, 0, 0.5), new[] { new Point3D(0, 0, -5) });
        Assert.That(below.GetMaxPressureHeadAt(new Point3D(0, 0, 0)).PressureHead, Is.EqualTo(0));
        // At least one corner is required, so an empty array is rejected.
        Assert.Throws<ArgumentException>(() => new PcPressureHeadCalculator(new Vector(0, 0, 1), new Point3D[0]));
    }

    [Test]
    public void CompartmentHelper_BoundariesAndLowerPartBand()
    {
        var ship = new Ship { CsisShip = new CsisShip() };
        var tank = AddCompartment(ship, "WB1", CSRCompartmentTypeEnum.CsrCmptTypeBallastTank, isTank: true);
        var hold = AddCompartment(ship, "CH1", CSRCompartmentTypeEnum.CsrCmptTypeCargoHold, isTank: false);
        var fo1 = AddCompartment(ship, "FO1", CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank, isTank: true);
        var fo2 = AddCompartment(ship, "FO2", CSRCompartmentTypeEnum.CsrCmptTypeIntactIndependentFuelOilTank, isTank: true);

        // Only the first flag differs between these two calls, and it alone turns the hold-to-tank
        // bulkhead from true to false.
        Assert.That(PcCompartmentHelper.IsBhdBetweenTankAndDrySpaceOrDryCH(ship, hold, tank, false, true), Is.True);
        Assert.That(PcCompartmentHelper.IsBhdBetweenTankAndDrySpaceOrDryCH(ship, hold, tank, true, true), Is.False);
        // The first argument gates the check: false gives false even for a hold beside a tank.
        Assert.That(PcCompartmentHelper.OnTankBoundary(true, hold, tank), Is.True);
        Assert.That(PcCompartmentHelper.OnTankBoundary(false, hold, tank), Is.False);
        // Between two independent tanks the bulkhead is an independent-tank bulkhead but not a
        // boundary. A null neighbour makes it a boundary.
        Assert.That(PcCompartmentHelper.IsIndependentTankBulkhead(fo1, fo2), Is.True);
        Assert.That(PcCompartmentHelper.IsIndependentTankBoundary(fo1, fo2), Is.False);
        Assert.That(PcCompartmentHelper.IsIndependentTankBoundary(fo1, null), Is.True);
        Assert.That(PcCompartmentHelper.GetCompartmentName(null), Is.EqualTo("no name"));

        // Band 1.5 above the compartment bottom, 3.0 under RV5 with grab loading.
        Assert.That(PcCompartmentHelper.IsLowerPart(ship, CSRCompartmentTypeEnum.CsrCmptTypeBallastTank, 10, 11.4), Is.True);
        // 11.5 is exactly 1.5 above the bottom at 10, and the band excludes its upper edge.
        Assert.That(PcCompartmentHelper.IsLowerPart(ship, CSRCompartmentTypeEnum.CsrCmptTypeBallastTank, 10, 11.5), Is.False);
        // A cofferdam is never a lower part, even 0.1 above its bottom.
        Assert.That(PcCompartmentHelper.IsLowerPart(ship, CSRCompartmentTypeEnum.CsrCmptTypeCofferdam, 10, 10.1), Is.False);
        ship.ApplicableRules.IsMELVENIX_RV5 = true;
        ship.ApplicableRules.GrabLoadingNotation = GrabLoadingIBxTypes.Types.GrabLoading;
        // 12.9 lies outside the 1.5 band but inside the 3.0 band.
        Assert.That(PcCompartmentHelper.IsLowerPart(ship, CSRCompartmentTypeEnum.CsrCmptTypeBallastTank, 10, 12.9), Is.True);
    }

    [Test]
    public void CargoRegion_MidBlockOnlyUnlessRV5_DeletedRowsIgnored()
    {
        var ship = new Ship { CsisShip = new CsisShip() };
        AddCargo(ship, 10_000, 50_000, MVesselArea.Mid_cargo_block_zone);
        AddCargo(ship, 60_000, 80_000, MVesselArea.Fore_zone);
        var removed = AddCargo(ship, 90_000, 95_000, MVesselArea.Mid_cargo_block_zone);
        // The row was accepted, so Delete only marks it Deleted and it stays in the table. The
        // check at 92 000 shows such rows are skipped.
        removed.Delete();

        Assert.That(PcUtils.IsInCargoRegion(ship, 30_000), Is.True);
        // A fore-zone compartment lies outside the cargo region until RV5 applies.
        Assert.That(PcUtils.IsInCargoRegion(ship, 70_000), Is.False);
        Assert.That(PcUtils.IsInCargoRegion(ship, 92_000), Is.False);
        // A ship with no compartment rows gives false rather than throwing.
        Assert.That(PcUtils.IsInCargoRegion(new Ship(), 30_000), Is.False);
        ship.ApplicableRules.IsMELVENIX_RV5 = true;
        Assert.That(PcUtils.IsInCargoRegion(ship, 70_000), Is.True);
    }

    [Test]
    public void EppRange_EmptyDesignLoadSetName_Throws()
    {
        var (panel, condition) = PanelWithPressures(CSRHLoadCaseEnum.BOU_C1_Sag, "", pth: 1, pb: 2, pgmax: 3, pgmin: 0);
        // The constructor indexes into the design load set name, so an empty one throws
        // IndexOutOfRangeException.
        Assert.Throws<IndexOutOfRangeException>(() => new EppPressureDataTBHD(panel, condition, CSRHLoadCaseEnum.BOU_C1_Sag));
    }

    private static (IPcRectPanel, DNVRV5LoadingCondition) PanelWithPressures(CSRHLoadCaseEnum loadCase, string designLoadSet,
        double pth, double pb, double pgmax, double pgmin)
    {
        var panel = Substitute.For<IPcRectPanel>();
        // NSubstitute's recursive substitutes let the whole property chain be set in one
        // statement.
        panel.PcPlate.PcPanel.PcStructurePart.HullModelShip.Returns(new Ship());
        var condition = new DNVRV5LoadingCondition { CsrhLoadConditionOption = "Full" };
        // These static tables are keyed by the exact panel, condition and load case instances.
        // Entries from other tests stay in place but never match new instances.
        PcLoadCalculator.Plating[(panel, condition, loadCase)] =
            new PcLoadCalculator.PlatingPressures { Pth = pth, Pb = pb, Pgmax = pgmax, Pgmin = pgmin, Paft = 5 };
        PcLoadCalculator.Suction[(condition, loadCase)] = new PcLoadCalculator.SuctionLimits { Up = 0, Low = -3 };
        PcLoadCalculator.SideSuction[(condition, loadCase)] = new PcLoadCalculator.SuctionLimits { Up = 1, Low = -2 };
        PcCalculatorHelper.DesignLoadSets[(loadCase, "Full")] = designLoadSet;
        return (panel, condition);
    }

    private static CCompartment AddCompartment(Ship ship, string name, CSRCompartmentTypeEnum type, bool isTank)
    {
        var table = ship.CsisShip.CompAndLoads.DataSet.CCompartmentTable;
        var row = table.NewCCompartment();
        row.mName = name;
        row.mCSRType = (int)type;
        row.mIsTank = isTank;
        table.AddCCompartment(row);
        return row;
    }

    private static CCompartment AddCargo(Ship ship, double xBegin, double xEnd, MVesselArea area)
    {
        var table = ship.CsisShip.CompAndLoads.DataSet.CCompartmentTable;
        var row = table.NewCCompartment();
        row.mName = "CT" + xBegin;
        row.mCSRType = (int)MCSRType.Cargo_tank;
        row.mVesselArea = (int)area;
        row.mXBegin = xBegin;
        row.mXEnd = xEnd;
        table.AddCCompartment(row);
        // Accepting the row makes a later Delete mark it Deleted instead of removing it from the
        // table.
        row.AcceptChanges();
        return row;
    }
}
