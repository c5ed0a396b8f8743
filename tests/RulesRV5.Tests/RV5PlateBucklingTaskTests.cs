using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's plate buckling task on a plane elementary plate panel.</summary>
public class RV5PlateBucklingTaskTests
{
    [Test]
    public void PlanePanel_GetsOnePlaneBucklingResultPerShearSignAndStressCombination()
    {
        // Clears the static rule-bases instance, so this run does not reuse state left by another
        // test.
        AllRuleBases.Instance = null;
        var service = Substitute.For<IRuleService>();
        // A real error list, so any errors the task records go into an actual collection the test
        // could read.
        service.ErrorList.Returns(new RuleErrorList());
        var ship = new Ship();
        ship.MainDimensions.L = 200;
        ship.ApplicableRules.IsContainerWithS11A = true;
        var section = new PrCrossSection();
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel(), Name = "Deck" };
        var plate = new PrPlate { prPanel = panel, Plate = new MPlate(), GrossThickness = 12, BendingEfficiency = 100, ShearEfficiency = 100 };
        var epp = new PrEPP { prPlate = plate, prPanel = panel, StartPoint = new Point3D(0, 5000, 15000), EndPoint = new Point3D(0, 5800, 15000),
            LongSideLength = 2400, ShortSideLength = 800, ShortSideLengthBuckling = 800, LongSideDirection = LongSideDirectionEnum.X,
            MinGrossThickness = 12, MinNetThickness = 10, MinNetThicknessEffective = 10, Yield = 235, MinYield = 235, CorrosionAddition = 2 };
        var condition = new DNVRV5LoadingCondition { Name = "Full load" };
        // Worked numbers for the 50 N/mm2: |M_sw| 1e6 kNm times (15 m - 10 m) over I_y 100 m4
        // gives 5e4 kN/m2. The negative moment makes this sagging. Every shear input is zero, so
        // no tau appears.
        double M_sw = -1.0e6, M_wv = 0, M_wh = 0, x = 100000, Q_pos = 0, Q_neg = 0, Q_wv = 0, dQ = 0, z_N = 10, I_y = 100, I_z = 100, I_t = 1, I_omega = 1;
        double M_sig_st = 0, M_tau_st = 0, M_sig_wt = 0, M_tau_wt = 0, comb2 = 0.7, comb1 = 0.7, f_sig = 1, f_tau = 1, M_st = 0;
        CSRHLoadCaseEnum loadCase = default;
        CSRHLoadScenarioEnum scenario = default;
        CSRHSagHogEnum sagHog = default;

        // Every input goes by ref. The task's results land on epp.BucklingResults, not in these
        // locals.
        CCalneFen_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv, ref M_wh, ref condition, ref x, ref loadCase, ref scenario, ref sagHog,
            ref Q_pos, ref Q_neg, ref Q_wv, ref dQ, ref z_N, ref I_y, ref I_z, ref epp, ref plate, ref ship, ref I_t, ref I_omega,
            ref M_sig_st, ref M_tau_st, ref M_sig_wt, ref M_tau_wt, ref comb2, ref comb1, ref f_sig, ref f_tau, ref M_st, service);

        // sagging: deck compression sigma_hg = |M_sw| (z - z_N) / I_y = 50 N/mm2 at both edges (psi 1), 0.7 of it in
        // combination 2; no shear. One row per still-water shear sign and combination, for the plate as built (valid).
        var results = epp.BucklingResults.Cast<PlateBucklingResults>().ToList();
        // Row order is the Pos pass before the Neg pass, and combination 1 before 2 within each
        // pass.
        Assert.That(results.Select(r => (r.PosNeg, r.stressCombinationCase)),
            Is.EqualTo(new[] { ("Pos", 1), ("Pos", 2), ("Neg", 1), ("Neg", 2) }));
        // Combination 2 scales the stress by comb2: 50 * 0.7 = 35.
        Assert.That(results.Select(r => r.sigma_x), Is.EqualTo(new[] { 50.0, 35, 50, 35 }).Within(1e-9));
        Assert.That(results.Select(r => r.isValid), Is.All.EqualTo(EnumPlateBucklingResultValid.Valid));
        // uniaxial compression with full capacity (C_x 1): gamma_c = R_eH / sigma_x, eta = 1 / gamma_c to four decimals
        Assert.That(results.Select(r => r.gamma_c), Is.EqualTo(new[] { 4.7, 235.0 / 35, 4.7, 235.0 / 35 }).Within(1e-9));
        // Worked numbers: 1 / 4.7 = 0.21277 and 35 / 235 = 0.14894. The task rounds these to four
        // decimals, so the tight tolerance compares exact rounded values.
        Assert.That(results.Select(r => r.eta_act), Is.EqualTo(new[] { 0.2128, 0.1489, 0.2128, 0.1489 }).Within(1e-12));
    }
}
