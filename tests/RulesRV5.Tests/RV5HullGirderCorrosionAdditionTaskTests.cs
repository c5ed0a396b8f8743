using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// 044's corrosion addition task on the section's ultimate strength objects: a plate's row takes the rule value of the
/// part at its middle, split into its two sides on the part; an overridden plate keeps the user's value, half on each side.
/// </summary>
public class RV5HullGirderCorrosionAdditionTaskTests
{
    [Test]
    public void CorrosionAddition_PlateRowTakesItsMiddlePartAndOverriddenPlateKeepsTheUserValue()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_hg_corrosion_addition.h5");
        File.Delete(file);
        var ship = new Ship();
        ship.Init();
        ship.MainDimensions.T = 12;
        var table = ship.CsisShip.CompAndLoads.DataSet.CCompartmentTable;
        CompAndLoadsDS.CCompartment Add(CSRCompartmentTypeEnum type)
        {
            var row = table.NewCCompartment();
            row.mCSRType = (int)type;
            table.AddCCompartment(row);
            return row;
        }
        var section = new MCrossSection { Name = "CS1" };
        section.AnalysisObjects[MEnumAnalysisObjectType.Ultimate] = new HgCrossSection { HullModelShip = ship };
        var panel = new MPanel { ScriptId = "P1" };
        section.Panels.Add(panel);

        var plate = new MPlate { ScriptId = "PL1", Y2 = 4000, Thickness = 15 };
        var hgPlate = new HgPlate { EndPoint = new MPoint(4000, 0) };
        var middle = Part(0, 3000, CSRCompartmentTypeEnum.VOID_SPACE, Add(CSRCompartmentTypeEnum.VOID_SPACE));
        var end = Part(3000, 4000, CSRCompartmentTypeEnum.BALLAST_WATER_TANK, Add(CSRCompartmentTypeEnum.BALLAST_WATER_TANK));
        hgPlate.HgPlateParts.AddRange(new[] { middle, end });
        plate.AnalysisObjects[MEnumAnalysisObjectType.Ultimate] = hgPlate;
        var overridden = new MPlate { ScriptId = "PL2", Y1 = 4000, Y2 = 6000, Thickness = 15, IsCorrosionAdditionOverridden = true, CorrosionAdditionOverrideValue = 3.0 };
        var hgOverridden = new HgPlate { StartPoint = new MPoint(4000, 0), EndPoint = new MPoint(6000, 0) };
        var overriddenPart = Part(4000, 6000, CSRCompartmentTypeEnum.VOID_SPACE, Add(CSRCompartmentTypeEnum.VOID_SPACE));
        hgOverridden.HgPlateParts.Add(overriddenPart);
        overridden.AnalysisObjects[MEnumAnalysisObjectType.Ultimate] = hgOverridden;
        panel.Plates.AddRange(new[] { plate, overridden });

        var errors = new RuleErrorList();
        double xPos = 60000;
        CDNV_RV5_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref ship, ref section, ref errors, ref file, ref xPos);

        var (voidSide, voidTotal) = RuleValue(ship, CSRCompartmentTypeEnum.VOID_SPACE);
        Assert.That(voidTotal, Is.Not.EqualTo(RuleValue(ship, CSRCompartmentTypeEnum.BALLAST_WATER_TANK).Total));
        Assert.That((middle.CorrosionAddition, middle.CorrosionAdditionLeft, middle.CorrosionAdditionRight), Is.EqualTo((voidTotal, voidSide, voidSide)));
        Assert.That((overriddenPart.CorrosionAddition, overriddenPart.CorrosionAdditionLeft, overriddenPart.CorrosionAdditionRight), Is.EqualTo((3.0, 1.5, 1.5)));

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "CorrosionAddition/CS1/P1", ["rows"] = new ListCorrosionAdditionPlate() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Plates" }.Execute(null, read);
        var rows = ((ListCorrosionAdditionPlate)read["rows"]).Select(r => (r.ScriptId, r.XPos, r.CorrosionAddition));
        Assert.That(rows, Is.EqualTo(new[] { ("PL1", 60000.0, voidTotal), ("PL2", 60000.0, 3.0) }));
    }

    [Test]
    public void CorrosionAddition_AMainFrameIsWrittenToTheTransverseStiffenerTableWithItsBrackets()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_hg_corrosion_addition_frames.h5");
        File.Delete(file);
        var ship = new Ship();
        ship.Init();
        var section = new MCrossSection { Name = "CS1" };
        section.AnalysisObjects[MEnumAnalysisObjectType.Ultimate] = new HgCrossSection { HullModelShip = ship };
        var panel = new MPanel { ScriptId = "P1" };
        section.Panels.Add(panel);
        var frame = new MTransverseStiffener { ScriptId = "MF1", Panel = panel, Position = new MPoint(3000, 0) };
        frame.MainFrameData.IsCorrosionAdditionLowerBracketOverridden = true;
        frame.MainFrameData.CorrosionAdditionLowerBracketOverrideValue = 2.5;
        frame.AnalysisObjects[MEnumAnalysisObjectType.Ultimate] = new HgTransverseStiffener { IsMainFrame = true };
        panel.TransverseStiffeners.Add(frame);

        var errors = new RuleErrorList();
        double xPos = 60000;
        CDNV_RV5_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref ship, ref section, ref errors, ref file, ref xPos);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "CorrosionAddition/CS1/P1", ["rows"] = new ListCorrosionAdditionTransverseStiffenerEx() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "TransverseStiffenerCorrosions" }.Execute(null, read);
        var rows = ((ListCorrosionAdditionTransverseStiffenerEx)read["rows"]).Select(r => (r.Name, r.isMainFrame, r.tc_LowerBracket));
        Assert.That(rows, Is.EqualTo(new[] { ("MF1", "True", 2.5) }));
    }

    private static HgPlatePart Part(double yStart, double yEnd, CSRCompartmentTypeEnum type, CompAndLoadsDS.CCompartment compartment) => new()
    {
        StartPoint = new MPoint(yStart, 0), EndPoint = new MPoint(yEnd, 0),
        LeftCompartmentType = type, RightCompartmentType = type, LeftCsisCompartment = compartment, RightCsisCompartment = compartment,
    };

    /// <summary>The rule's side and total corrosion additions of a 15 mm plate with the same compartment on both sides.</summary>
    private static (double Side, double Total) RuleValue(Ship ship, CSRCompartmentTypeEnum type)
    {
        double side1 = 0, side2 = 0, total = 0;
        bool isPlate = true, isS11A = false;
        var plate = new ICorrPlate { CurrentCompType = type, AdjacentCompType = type, t_gr_off = 15 };
        var stiffener = new ICorrStiffener();
        var plateIACS = new ICorrPlateIACS();
        var stiffenerIACS = new ICorrStiffenerIACS();
        CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref side1, ref side2, ref isPlate, ref plate, ref stiffener, ref total, ref ship, ref isS11A, ref plateIACS, ref stiffenerIACS);
        return (side1, total);
    }
}
