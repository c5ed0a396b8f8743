using System.Data;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's RUShip stiffener buckling task (004) on a deck longitudinal between two plate fields.</summary>
public class RUNAVRUShipStiffenerBucklingTaskTests
{
    [Test]
    public void DeckLongitudinal_GetsOneResultPerShearSignStressCombinationAndMode()
    {
        // This gives a fresh rule base, so no earlier test's state reaches the task.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        // ErrorList must return a real list because the task logs into it. CurrentRuleEdition is
        // fixed so the task always sees the same edition.
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        service.CurrentRuleEdition.Returns(202301);
        var ship = new Ship { CsisShip = new CsisShip() };
        ship.MainDimensions.L = 100;
        var shipData = new DataTable("CVesselShipData");
        shipData.Columns.Add("mFatDesignlife", typeof(double));
        shipData.Rows.Add(25.0);
        ship.CsisShip.ShipData.DataSet.Tables.Add(shipData);
        var section = new PrCrossSection { Iz = 100 };
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel(), Name = "Deck" };
        var plate = new PrPlate { prPanel = panel, Plate = new MPlate(), GrossThickness = 12, BendingEfficiency = 100, ShearEfficiency = 100 };
        // The two fields share one plate and panel and lie side by side: y 4200 to 5000 and 5000
        // to 5800, each 800 mm wide.
        PrEPP Field(double y) => new PrEPP { prPlate = plate, prPanel = panel, StartPoint = new Point3D(0, y, 15000), EndPoint = new Point3D(0, y + 800, 15000),
            LongSideLength = 4000, ShortSideLength = 800, ShortSideLengthBuckling = 800, LongSideDirection = LongSideDirectionEnum.Lengthwise, Yield = 355 };
        var epp1 = Field(4200);
        var epp2 = Field(5000);
        // the plate buckling task's rows for both fields: full capacity C_x 1 over the 800 mm field, both combinations
        foreach (var epp in new[] { epp1, epp2 })
            foreach (int comb in new[] { 1, 2 })
                epp.BucklingResults.Add(new PlateBucklingResultsRUSHIP { SagHog = "Sag", stressCombinationCase = comb, isValid = EnumPlateBucklingResultValid.Valid, C_x = 1, s = 800 });
        // The stiffener at y 5000 sits on the edge the two fields share.
        var stiffener = new PrStiffener
        {
            AttacedPlating = plate, LCP = new PrLCP { Position = new Point3D(0, 5000, 15000) }, Stiffener = new MStiffener(), StiffenerType = StiffenerTypeEnum.TBar,
            Height = 315, FlangeThickness = 15, WebThicknessNet = 12, FlangeBreadthNet = 100, FlangeThicknessNet = 15, Spacing = 800, Yield = 355,
            WebSlopeAngleInDegrees = 90, NetMomentOfInertiaNAParallelToPlateEffectiveWidth = 10000,
            NetPropertiesWithPlate = (t_p, b, angle, tres) => new SectionVariableProperties
            {
                NetWebArea = 36, NetArea = 51, NetNeutralAxisPlateEffectiveWidth = 80,
                NetSectionModulusTopOfStiffenerPlateEffectiveWidth = 450, NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = 1250,
            },
        };
        var condition = new RUNAVLoadingCondition { Name = "Full load" };
        var thicknesses = new ListDouble { 12 };
        var effective = new ListDouble { 12 };
        // Only the still-water bending moment is nonzero; every wave moment and shear force is 0.
        double M_sw = -1.0e6, z_N = 10, I_y = 100, I_z = 100, Q_pos = 0, Q_neg = 0, Q_wv = 0, M_wv = 0, M_wh = 0;
        // Both combination factors are 0.7. The test expects combination 2 to carry 0.7 of the
        // stress.
        double l_stf = 4000, l_eff = 4000, p = 0, x = 50000, comb2 = 0.7, comb1 = 0.7;
        var sagHog = CSRHSagHogEnum.Sag;
        CSRHLoadCaseEnum loadCase = default;
        CSRHLoadScenarioEnum scenario = default;
        int rowId = 0;
        var end = EnumStiffenerEndSupport.SimplySupportedBothEnds;
        string dls = "S+D", loadType = "S+D";
        bool done = false;
        RUNAVCompartmentData curr = new RUNAVCompartmentData(), adj = new RUNAVCompartmentData();

        CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel.RunLinkCompiled(ref stiffener, ref thicknesses, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_pos, ref Q_neg,
            ref Q_wv, ref M_wv, ref M_wh, ref epp1, ref epp2, ref sagHog, ref l_stf, ref l_eff, ref p, ref x, ref condition, ref loadCase,
            ref scenario, ref rowId, ref end, ref section, ref panel, ref dls, ref ship, ref effective, ref done, ref comb2, ref comb1, ref loadType, ref curr, ref adj, service);

        // One row per still-water shear sign, stress combination and mode (SI, then PI, the codes the task writes); the
        // deck's longitudinal stress (carrying the RU-NAV rule base's partial safety factors) with 0.7 of it in
        // combination 2, over the effective breadth the plate rows' C_x 1 and 800 mm give (at most the spacing).
        var results = stiffener.BucklingResults.Cast<StiffenerBucklingResultsRUSHIP>().ToList();
        // Eight rows: 2 shear signs × 2 stress combinations × 2 modes.
        Assert.That(results.Select(r => r.bucklingMode), Is.EqualTo(new[] { "SI", "PI", "SI", "PI", "SI", "PI", "SI", "PI" }));
        // The tolerance is relative, 1e-9 percent of the expected value.
        Assert.That(results[2].sigma_x, Is.EqualTo(0.7 * results[0].sigma_x).Within(1e-9).Percent);
        Assert.That(results.Select(r => r.sigma_x), Is.EqualTo(new[] { results[0].sigma_x, results[0].sigma_x, results[2].sigma_x, results[2].sigma_x,
            results[0].sigma_x, results[0].sigma_x, results[2].sigma_x, results[2].sigma_x }));
        Assert.That(results[0].sigma_x, Is.GreaterThan(0));
        // The effective breadth must be positive and never wider than the 800 mm spacing.
        Assert.That(results.Select(r => r.b_eff), Is.All.GreaterThan(0.0).And.LessThanOrEqualTo(800.0));
        Assert.That(done, Is.True);
    }
}
