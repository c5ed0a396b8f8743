using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's corrugated bulkhead task for one design case, its C_CB by 113's C_CB_OK.</summary>
public class CSRHCorrugatedBulkheadTaskTests
{
    /// <summary>
    /// Every input is fixed except the acceptance criteria set and the bulkhead orientation: p =
    /// 150, sigma_hg = 200, ReH = 355, a = 800, c = 600.
    /// </summary>
    private static ResultsPerDesignCaseCBHD Run(EnumAcceptanceCriteriaSet ac, bool transverse)
    {
        double p = 150, sigma_hg = 200, reH = 355;
        bool vertical = false, watertight = true;
        var result = new ResultsPerDesignCaseCBHD();
        var corrugation = new Corrugation { a = 800, c = 600 };
        var designCase = new DesignCase { AC = ac };
        string position = "Lower";
        CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel.RunLinkCompiled(ref p, ref sigma_hg, ref vertical,
            ref transverse, ref result, ref corrugation, ref watertight, ref reH, ref designCase, ref position);
        return result;
    }

    [Test]
    public void LongitudinalBulkheadTakesC_CBFromHullGirderStressAndAcceptanceCriteria()
    {
        var acS = Run(EnumAcceptanceCriteriaSet.AC_S, transverse: false);
        var acSD = Run(EnumAcceptanceCriteriaSet.AC_SD, transverse: false);

        Assert.That(acS.beta_CB, Is.EqualTo(0.9));
        Assert.That(acS.alpha_CB, Is.EqualTo(0.5));
        // C_CB = beta - alpha sigma_hg / ReH = 0.9 - 0.5 * 200 / 355, about 0.618.
        Assert.That(acS.C_CB, Is.EqualTo(0.9 - 0.5 * 200 / 355).Within(1e-12));
        // For AC_SD, beta is 1.05, so C_CB = 1.05 - 0.282, about 0.768.
        Assert.That(acSD.C_CB, Is.EqualTo(1.05 - 0.5 * 200 / 355).Within(1e-12));   // below its maximum 0.9
        Assert.That(acS.t_w_yield_net, Is.EqualTo(acS.t_f_yield_net).And.GreaterThan(0.0)); // plain corrugation: the larger of web and flange
        // AC_S has the smaller C_CB, which must give the thicker required net web.
        Assert.That(acS.t_w_yield_net, Is.GreaterThan(acSD.t_w_yield_net));
    }
}
