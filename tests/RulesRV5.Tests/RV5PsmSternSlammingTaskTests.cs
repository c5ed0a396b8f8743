using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 013's stern slamming of one primary supporting member, run through RunLinkCompiled.</summary>
public class RV5PsmSternSlammingTaskTests
{
    [Test]
    public void SternSlammingPSM_BottomMemberAftWithSteepFlare_StoresTheLargestRequirementAndADetailedRow()
    {
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.MainDimensions.L = 200; ship.MainDimensions.Lbp = 205; ship.MainDimensions.B = 32;
        ship.MainDimensions.T = 12; ship.MainDimensions.Cb = 0.8;
        ship.GeneralShipData.Tnba = 6;
        var psm = new PrPSM { IsBottom = true, Alpha_BowImpact = 70, Zl = 2, Spacing = 3.2, L_bdg = 4.0, L_shr = 3.5,
            F_bdg1 = 12, F_bdg2 = 24, F_bdg3 = 10, YieldPSM = 355 };
        var common = new HSRCommonType { g = 9.81 };
        var rlsdef = new RLOAD_SCENARIO();
        var condition = new DNVRV5LoadingCondition { Name = "Ballast" };
        CSRHLoadCaseEnum loadCase = default;
        double x = 20000;   // 20 m < Lbp - 0.9 L = 25 m: stern slamming applies
        var errors = new RuleErrorList();

        CDNV_PrescriptivePSM_SternSlammingPSM.RunLinkCompiled(ref psm, ref ship, ref x, ref rlsdef, ref condition, ref loadCase, ref common, ref errors);

        // the pressure as the rule gives it at x = 20 m, z = 2 m; Z with the smallest bending factor (f_bdg 10) governs
        AllRuleBases.Instance.P_SS_OK(ship, common, rlsdef, 70, 20, 2, out _, out _, out _, out double pss);
        AllRuleBases.Instance.P_PSM_sl_OK(pss, out double p);
        AllRuleBases.Instance.Z_min_PSM_bi_OK(p, 3.2, 4.0, 10, 355, out double z3);
        AllRuleBases.Instance.Ashr_min_PSM_bi_OK(p, 3.2, 3.5, 355, out double a);
        var res = psm.YieldingResults;
        Assert.That(p, Is.GreaterThan(0));
        Assert.That((res.DesignPressure, res.Zmax_req, res.Z3_req, res.Amax_req, res.A1_req, res.A3_req), Is.EqualTo((p, z3, z3, a, a, a)));
        Assert.That(res.Z1_req, Is.LessThan(z3));
        Assert.That(res.DetailedResults, Has.Count.EqualTo(1));
    }
}
