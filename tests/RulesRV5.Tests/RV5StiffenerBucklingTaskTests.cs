using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's stiffener buckling task on a deck longitudinal, and the RV5 stiffener buckling
/// interaction task it calls, on an axially loaded T-bar.</summary>
public class RV5StiffenerBucklingTaskTests
{
    // Runs 087's task on a T-bar at the given position between the two fields of one plate, sagging -1e6 Nm about
    // a neutral axis at 10 m, with the given still-water shear forces.
    private static List<StiffenerBucklingResults> RunTask(Ship ship, PrPlate plate, PrEPP epp1, PrEPP epp2, Point3D position, double Q_pos, double Q_neg, List<object> intermediate = null)
    {
        AllRuleBases.Instance = null;
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        service.CurrentRuleEdition.Returns(202301);
        var panel = plate.prPanel;
        var section = panel.prCrossSection;
        var stiffener = new PrStiffener
        {
            AttacedPlating = plate, LCP = new PrLCP { Position = position }, Stiffener = new MStiffener(), StiffenerType = StiffenerTypeEnum.TBar,
            Height = 315, FlangeThickness = 15, WebThicknessNet = 12, FlangeBreadthNet = 100, FlangeThicknessNet = 15, Spacing = 800, Yield = 355,
            WebSlopeAngleInDegrees = 90, NetMomentOfInertiaNAParallelToPlateEffectiveWidth = 10000,
            // the host's section properties of the T-bar with the plate it is given (cm, cm2, cm3)
            NetPropertiesWithPlate = (t_p, b, angle, tres) => new SectionVariableProperties
            {
                NetWebArea = 36, NetArea = 51, NetNeutralAxisPlateEffectiveWidth = 80,
                NetSectionModulusTopOfStiffenerPlateEffectiveWidth = 450, NetSectionModulusBottomOfStiffenerPlateEffectiveWidth = 1250,
            },
        };
        var condition = new DNVRV5LoadingCondition { Name = "Full load" };
        var thicknesses = new ListDouble { 12 };
        var effective = new ListDouble { 12 };
        double M_sw = -1.0e6, z_N = 10, I_y = 100, I_z = 100, Q_wv = 0, dQ = 0, M_wv = 0, M_wh = 0;
        double l_stf = 4000, l_eff = 4000, p = 0, x = 100000, I_t = 1, I_omega = 1, M_sig_st = 0, M_tau_st = 0, M_sig_wt = 0, M_tau_wt = 0;
        double comb2 = 0.7, comb1 = 0.7, f_sig = 1, f_tau = 1;
        var sagHog = CSRHSagHogEnum.Sag;
        CSRHLoadCaseEnum loadCase = default;
        CSRHLoadScenarioEnum scenario = default;
        int rowId = 0;
        var end = RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.Simply;
        string dls = "S+D", loadType = "S+D";
        bool done = false;
        DNVRV5CompartmentData curr = new DNVRV5CompartmentData(), adj = new DNVRV5CompartmentData();

        CCalneFen_BucklingStiffenerTaskModel.RunLinkCompiled(ref stiffener, ref thicknesses, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_pos, ref Q_neg,
            ref Q_wv, ref dQ, ref M_wv, ref M_wh, ref epp1, ref epp2, ref sagHog, ref l_stf, ref l_eff, ref p, ref x, ref condition, ref loadCase,
            ref scenario, ref rowId, ref end, ref section, ref panel, ref dls, ref ship, ref effective, ref done, ref I_t, ref I_omega, ref M_sig_st,
            ref M_tau_st, ref M_sig_wt, ref M_tau_wt, ref comb2, ref comb1, ref f_sig, ref f_tau, ref loadType, ref curr, ref adj, service);
        intermediate?.AddRange(stiffener.BucklingInterMediateResults);
        return stiffener.BucklingResults.Cast<StiffenerBucklingResults>().ToList();
    }

    private static PrPlate Plate(string panelName) => new PrPlate
    {
        prPanel = new PrPanel { prCrossSection = new PrCrossSection(), Panel = new MPanel(), Name = panelName }, Plate = new MPlate(),
        GrossThickness = 12, BendingEfficiency = 100, ShearEfficiency = 100,
    };

    [Test]
    public void DeckLongitudinal_GetsOneResultPerShearSignStressCombinationAndMode()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 200;
        ship.ApplicableRules.IsContainerWithS11A = true;
        var plate = Plate("Deck");
        PrEPP Field(double y) => new PrEPP { prPlate = plate, prPanel = plate.prPanel, StartPoint = new Point3D(0, y, 15000), EndPoint = new Point3D(0, y + 800, 15000),
            LongSideLength = 4000, ShortSideLength = 800, ShortSideLengthBuckling = 800, LongSideDirection = LongSideDirectionEnum.Horizontal, Yield = 355 };
        var epp1 = Field(4200);
        var epp2 = Field(5000);
        // the plate buckling task's rows for both fields: full capacity C_x 1 over the 800 mm field, both combinations
        foreach (var epp in new[] { epp1, epp2 })
            foreach (int comb in new[] { 1, 2 })
                epp.BucklingResults.Add(new PlateBucklingResults { SagHog = "Sag", stressCombinationCase = comb, isValid = EnumPlateBucklingResultValid.Valid, C_x = 1, s = 800 });

        var results = RunTask(ship, plate, epp1, epp2, new Point3D(0, 5000, 15000), 0, 0);

        // sagging: deck compression sigma_x = |M_sw| (z - z_N) / I_y = 50 N/mm2, 0.7 of it in combination 2; no shear, so
        // the Pos and Neg passes agree. One row per pass, combination and mode (SI, then PI).
        Assert.That(results.Select(r => (r.bucklingMode, r.sigma_x)), Is.EqualTo(new[] { ("SI", 50.0), ("PI", 50.0), ("SI", 35.0), ("PI", 35.0),
            ("SI", 50.0), ("PI", 50.0), ("SI", 35.0), ("PI", 35.0) }).Within(1e-9));
        // the stiffener's axial stress over its effective breadth: sigma_x (s t_p + A_s) / (b_eff_1 t_p + A_s), A_s 5100 mm2
        Assert.That(results.Select(r => r.sigma_a), Is.EqualTo(results.Select(r => r.sigma_x * (800 * 12 + 5100) / (r.b_eff_1 * 12 + 5100))).Within(1e-9));
        Assert.That(results.Select(r => r.b_eff), Is.All.GreaterThan(0.0).And.LessThanOrEqualTo(800.0));
        // plate-induced buckling governs this unloaded deck longitudinal; less stress, less utilisation
        Assert.That(results[1].eta_act, Is.GreaterThan(results[0].eta_act).And.LessThan(1.0));
        Assert.That(results[3].eta_act, Is.LessThan(results[1].eta_act).And.GreaterThan(0.0));
        Assert.That(results.Skip(4).Select(r => r.eta_act), Is.EqualTo(results.Take(4).Select(r => r.eta_act)));
    }

    [Test]
    public void StiffenerNextToAFieldWorkedOutInTheTask_TakesTheShearFlowAtTheStiffenerNotAtTheFieldsFarEdge()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 200;
        var plate = Plate("Side");
        PrEPP Field(double z, LongSideDirectionEnum direction, double qStart, double qEnd) => new PrEPP { prPlate = plate, prPanel = plate.prPanel,
            StartPoint = new Point3D(0, 16000, z), EndPoint = new Point3D(0, 16000, z + 800), LongSideLength = 4000, ShortSideLength = 800,
            ShortSideLengthBuckling = 800, LongSideDirection = direction, Yield = 355, UnitShearForceZStart = qStart, UnitShearForceZEnd = qEnd };
        // the stiffener sits where field 1 ends and field 2 starts: the larger of 0.002 and 0.001 there, sign reversed;
        // field 1 has its plate buckling rows, field 2 is worked out in the task
        var epp1 = Field(14200, LongSideDirectionEnum.Horizontal, 0.003, 0.002);
        var epp2 = Field(15000, LongSideDirectionEnum.Vertical, 0.001, 0.004);
        foreach (int comb in new[] { 1, 2 })
            epp1.BucklingResults.Add(new PlateBucklingResults { SagHog = "Sag", stressCombinationCase = comb, isValid = EnumPlateBucklingResultValid.Valid, C_x = 1, s = 800 });

        var intermediate = new List<object>();
        var results = RunTask(ship, plate, epp1, epp2, new Point3D(0, 16000, 15000), 1000, -1000, intermediate);

        // tau_hg = Q q 1000 / t with q = -0.002: the positive still-water shear pass first, 0.7 of it in combination 1
        double tau = 1000 * -0.002 * 1000 / 12;
        Assert.That(results.Select(r => r.tau), Is.EqualTo(new[] { 0.7 * tau, 0.7 * tau, tau, tau, -0.7 * tau, -0.7 * tau, -tau, -tau }).Within(1e-9));
        // the stiffener's stress ratio over both fields, not field 2's own
        Assert.That(intermediate.Cast<StiffenerIntermediateBucklingResults>().Select(r => r.psi), Is.All.EqualTo(4.2 / 5.8).Within(1e-9));
    }

    [Test]
    public void AxiallyLoadedStiffener_FindsTheLoadFactorAtWhichItsCapacityIsReached()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var service = Substitute.For<IRuleService>();
        service.CurrentRuleEdition.Returns(202301);
        // T-bar 300x12 + 100x15 on 12 mm plate, 800 mm spacing, 4 m span (mm, cm3, cm4, N/mm2)
        var IBST = new IBucklingStiffener
        {
            bucklingMode = EnumStiffenerBucklingMode.PlateInducedBuckling, endConstraint = EnumStiffenerEndSupport.Simply,
            profileType = StiffenerTypeEnum.TBar, l_stf = 4000, spacing = 800, t_p = 12, h_w = 300, t_w = 12, b_f = 100, t_f = 15,
            A_w = 3600, A_f = 1500, A_s = 5100, I = 10000, Z = 1250, w_na = 80, b_eff_1 = 640, E = 206000, nu = 0.3,
            R_eH_stiff = 355, R_eH_plate = 355, S = 1.0, sigma_x = 150, sigma_x_cor = 150, psi = 1.0,
        };

        CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, service);

        Assert.That(IBST.validState, Is.True);
        Assert.That(IBST.gamma_c, Is.GreaterThan(0.0).And.LessThan(IBST.gamma_GEB));
        Assert.That(IBST.eta_act, Is.EqualTo(1.0 / IBST.gamma_c).Within(1e-9));
        // the capacity check at the found load factor is at its limit
        double gamma = IBST.gamma_c, limit = 0, gamma_GEB = IBST.gamma_GEB;
        int edition = 202301;
        CCalneFen_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma, ref limit, ref gamma_GEB, ref edition, service);
        Assert.That(limit, Is.EqualTo(1.0).Within(0.001));
    }

    [Test]
    public void BeforeEdition202101_TheOlderPathFindsTheLoadFactorWithoutGlobalElasticBuckling()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var service = Substitute.For<IRuleService>();
        service.CurrentRuleEdition.Returns(202001);
        var IBST = new IBucklingStiffener
        {
            bucklingMode = EnumStiffenerBucklingMode.PlateInducedBuckling, endConstraint = EnumStiffenerEndSupport.Simply,
            profileType = StiffenerTypeEnum.TBar, l_stf = 4000, spacing = 800, t_p = 12, h_w = 300, t_w = 12, b_f = 100, t_f = 15,
            A_w = 3600, A_f = 1500, A_s = 5100, I = 10000, Z = 1250, w_na = 80, b_eff_1 = 640, E = 206000, nu = 0.3,
            R_eH_stiff = 355, R_eH_plate = 355, S = 1.0, sigma_x = 150, sigma_x_cor = 150, psi = 1.0,
        };

        CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, service);

        Assert.That(IBST.gamma_GEB, Is.EqualTo(0.0));
        // polar moment of inertia of the T-bar about its toe [cm4], web to the flange's mid-thickness
        Assert.That(IBST.I_P, Is.EqualTo((3600 * Math.Pow(IBST.e_f - 7.5, 2) / 3 + 1500 * IBST.e_f * IBST.e_f) * 1e-4).Within(1e-9));
        Assert.That(IBST.validState, Is.True);
        double gamma = IBST.gamma_c, limit = 0, gamma_GEB = 0;
        int edition = 202001;
        CCalneFen_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma, ref limit, ref gamma_GEB, ref edition, service);
        Assert.That(limit, Is.EqualTo(1.0).Within(0.001));
    }
}
