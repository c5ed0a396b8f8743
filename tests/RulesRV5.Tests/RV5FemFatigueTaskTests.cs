using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 139's FEM fatigue steps run through RunLinkCompiled.</summary>
public class RV5FemFatigueTaskTests
{
    [Test]
    public void FEMMeanStress_AveragesTheTwoSavedStressesInEachDirection()
    {
        double sxx1 = 100, sxx2 = 60, syy1 = -20, syy2 = 40, mean1 = 0, mean2 = 0;

        Assert.That(CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress.RunLinkCompiled(ref sxx1, ref sxx2, ref syy1, ref syy2, ref mean1, ref mean2), Is.True);

        Assert.That(mean1, Is.EqualTo(80));
        Assert.That(mean2, Is.EqualTo(10));
    }

    // The fatigue check of one hot spot as CalculateFEMFatigue hands it over (the load cases' hot-spot ranges filled by
    // the load case loop). Single intercostal: fs 0.96, fws 0.95; t_sigma = min(14 + 0.66 * 30, 20) = 20 <= 25 gives
    // f_thick 1; mean stress 0 gives f_mean 0.9; Km_marked = Km = 1.2 (no bending). So delta_sigma_FS_j = 0.96 * 0.95
    // * 1.2 * 0.9 * range = 0.98496 * range: "Full" keeps its larger case C2 (120 -> 118.1952), "Ballast" 60 -> 59.0976.
    // W2: m 3, K2 10^12.164, delta_sigma_q 52.63; L 300: N_D = 31.557e6 / (4 log10 300) = 3.1849e6.
    // D_E_j = N_D / K2 * (ds / ln 100)^3 * mu_j * Gamma(4), mu_j = 1 - (g(4, v) - v^-2 g(6, v)) / Gamma(4), v = 52.63 / ds * ln 100
    // (g the lower incomplete gamma): Full 0.2072190, Ballast 0.0190594.
    // D_air = 0.85 * 0.5 * (0.2072190 + 0.0190594) = 0.0961683; D_tot = D_air * (25 + 5 * 25 / 25) = 2.885049;
    // 25 / D_tot = 8.67 <= 25 - 5, so T_F = 1 / D_air = 10.39844.
    [Test]
    public void FEMfatigue_TakesThePredominantCaseOfEachConditionAndSumsTheDamageToTheFatigueLife()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.SingleIntercostalEit, S_N_Class = SNCurveClass.W2, L = 300, t_1 = 20, t_a = 10,
            Km = 1.2, f_c = 1, f_e = 1, f_0 = 0.85, T_C25 = 5, T_DF = 25, D_air = 7 };
        var conds = new ListFEMLoadCondition { new FEMLoadCondition { LoadCond = "Full", alpha_j = 0.5 }, new FEMLoadCondition { LoadCond = "Ballast", alpha_j = 0.5 } };
        var cases = new ListFEMLoadCase
        {
            new FEMLoadCase { LoadCond = "Full", LoadCase = "C1", delta_SigmaHS1 = 80 },
            new FEMLoadCase { LoadCond = "Ballast", LoadCase = "C3", delta_SigmaHS1 = 60 },
            new FEMLoadCase { LoadCond = "Full", LoadCase = "C2", delta_SigmaHS1 = 120 },
        };

        CDNVGL_FEMFatigue_OBBEBEX_FEMfatigue.RunLinkCompiled(ref conds, ref hs, ref cases);

        Assert.That(conds[0].PredomLoadCase, Is.EqualTo("C2"));
        Assert.That(conds[0].PredomLoadCaseNo, Is.EqualTo(1));
        Assert.That(conds[0].delta_sigma_FS_j, Is.EqualTo(118.1952).Within(1e-9));
        Assert.That(conds[1].delta_sigma_FS_j, Is.EqualTo(59.0976).Within(1e-9));
        Assert.That(hs.D_air, Is.EqualTo(0.0961683).Within(1e-7));
        Assert.That(hs.D_tot, Is.EqualTo(2.885049).Within(1e-6));
        Assert.That(hs.T_F, Is.EqualTo(10.39844).Within(1e-5));
    }
}
