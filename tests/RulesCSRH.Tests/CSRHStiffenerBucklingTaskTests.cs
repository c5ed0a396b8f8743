/*
 * Builds a ship with one void-space compartment, a side panel with one plate, and two elementary
 * plate fields that meet at the stiffener's load point, then runs the stiffener buckling task
 * once. Only the first field holds stored plate buckling rows. The task reads the unit shear flow
 * from both fields at the stiffener's height and turns it into a hull girder shear stress for
 * every result row. The check then compares the sign, size and order of those stresses.
 */
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's stiffener buckling task on a longitudinal between a field with stored plate
/// buckling rows and one worked out in the task.</summary>
public class CSRHStiffenerBucklingTaskTests
{
    [Test]
    public void StiffenerNextToAFieldWorkedOutInTheTask_TakesTheShearFlowAtTheStiffenerNotAtTheFieldsFarEdge()
    {
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        var ship = new Ship();
        ship.Init();
        ship.MainDimensions.L = 200;
        var table = ship.CsisShip.CompAndLoads.DataSet.CCompartmentTable;
        var voidSpace = table.NewCCompartment();
        // The stiffener's current and adjacent compartments are both this one compartment.
        voidSpace.mCSRType = (int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VOID_SPACE;
        table.AddCCompartment(voidSpace);
        var section = new PrCrossSection();
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel(), Name = "Side" };
        var plate = new PrPlate { prPanel = panel, Plate = new MPlate(), GrossThickness = 12, BendingEfficiency = 100, ShearEfficiency = 100 };
        // Each field lies on y = 16000, runs 800 upward from z and is 4000 long; qStart and qEnd
        // are the unit shear force at its lower and upper z, and every field shares the one plate
        // and panel.
        PrEPP Field(double z, LongSideDirectionEnum direction, double qStart, double qEnd) => new PrEPP { prPlate = plate, prPanel = panel,
            StartPoint = new Point3D(0, 16000, z), EndPoint = new Point3D(0, 16000, z + 800), LongSideLength = 4000, ShortSideLength = 800,
            ShortSideLengthBuckling = 800, LongSideDirection = direction, Yield = 355, UnitShearForceZStart = qStart, UnitShearForceZEnd = qEnd };
        // the stiffener sits where field 1 ends and field 2 starts: the larger of 0.002 and 0.001 there
        var epp1 = Field(14200, LongSideDirectionEnum.GeneralDirected, 0.003, 0.002);
        // Field 2's far edge at z = 15800 carries 0.004, so reading it there would double every
        // expected stress.
        var epp2 = Field(15000, LongSideDirectionEnum.Vertical, 0.001, 0.004);
        // Field 1 gets one sagging row for each of stress combination cases 1 and 2.
        foreach (int comb in new[] { 1, 2 })
            epp1.BucklingResults.Add(new PlateBucklingResults { SagHog = "Sag", stressCombinationCase = comb, C_x = 1, s = 800 });
        // NetPropertiesWithPlate returns the same fixed section properties whatever arguments it
        // is given.
        var stiffener = new PrStiffener
        {
            AttacedPlating = plate, CurrentCsisCompartment = voidSpace, AdjacentCsisCompartment = voidSpace,
            LCP = new PrLCP { Position = new Point3D(0, 16000, 15000) }, Stiffener = new MStiffener(), StiffenerType = StiffenerTypeEnum.TBar,
            Height = 315, FlangeThickness = 15, WebThicknessNet = 12, FlangeBreadthNet = 100, FlangeThicknessNet = 15, Spacing = 800, Yield = 355,
            WebSlopeAngleInDegrees = 90, NetMomentOfInertiaNAParallelToPlateEffectiveWidth = 10000,
            NetPropertiesWithPlate = (t_p, b, angle, tres) => new SectionVariableProperties
            {
                NetWebArea = 36, NetArea = 51, NetNeutralAxisPlateEffectiveWidth = 80,
                NetSectionModulusTopOfStiffenerPlateEffectiveWidth = 450, NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = 1250,
            },
        };
        var condition = new CSRHLoadingCondition { Name = "Full load" };
        var thicknesses = new ListDouble { 12 };
        var effective = new ListDouble { 12 };
        // Still-water shear is +1000 and -1000, and wave shear and its correction are zero, so the
        // two signs give stresses of equal size.
        double M_sw = -1.0e6, z_N = 10, I_y = 100, I_z = 100, Q_pos = 1000, Q_neg = -1000, Q_wv = 0, dQ = 0, M_wv = 0, M_wh = 0;
        double l_stf = 4000, l_eff = 4000, p = 0, x = 100000, draught = 10;
        var sagHog = CSRHSagHogEnum.Sag;
        CSRHLoadCaseEnum loadCase = default;
        CSRHLoadScenarioEnum scenario = default;
        int rowId = 0;
        var end = EnumStiffenerEndSupport.Simply;
        string dls = "S+D", shown = "";

        // The service stub goes last; its ErrorList returns a new RuleErrorList for the task to
        // write to.
        CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref stiffener, ref thicknesses, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_pos,
            ref Q_neg, ref Q_wv, ref dQ, ref M_wv, ref M_wh, ref epp1, ref epp2, ref sagHog, ref l_stf, ref l_eff, ref p, ref x, ref condition,
            ref loadCase, ref scenario, ref rowId, ref end, ref section, ref panel, ref dls, ref ship, ref effective, ref shown, ref draught, service);

        var results = stiffener.BucklingResults.Cast<StiffenerBucklingResults>().ToList();
        // tau_hg = Q q 1000 / t with q = 0.002: the positive still-water shear pass first, 0.7 of it in combination 1
        double tau = 1000 * 0.002 * 1000 / 12;
        // With τ = 1000·0.002·1000/12 ≈ 166.67, eight rows come in order: two at 0.7τ ≈ 116.67 and
        // two at τ for Q = +1000, then the same four negated for Q = -1000.
        Assert.That(results.Select(r => r.tau), Is.EqualTo(new[] { 0.7 * tau, 0.7 * tau, tau, tau, -0.7 * tau, -0.7 * tau, -tau, -tau }).Within(1e-9));
    }
}
