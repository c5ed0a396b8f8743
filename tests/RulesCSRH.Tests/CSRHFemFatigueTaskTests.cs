using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 153's FEM fatigue check and mean-stress step run through RunLinkCompiled.</summary>
public class CSRHFemFatigueTaskTests
{
    // The fatigue check of one hot spot as CalculateFEMFatigue hands it over (ranges and means filled by the load case
    // loop, sigma_max1 400). Web hot spot: f_thick 1 (min(max(20, 0) / 2, 20) = 10 <= 22), f_c 0.95; ReEq = max(315, 235)
    // = 315 < 400, so the corrected mean is 315 - 400 + 50 = -35 and f_mean = 0.9 - 0.8 * 35 / (2 * range):
    // Full keeps C2, 0.78333 * 0.95 * 120 = 89.3 (C1 gives 55.1); Ballast 0.66667 * 0.95 * 60 = 38.0.
    // D_E = alpha * K_2c / K2 * (ds / ln 100)^3 * mu * Gamma(4), K_2c = 31.557e6 * 0.85 * 25 / (4 log10 300); class D air
    // K2 1.52e12, mu = 1 - (g(4, v) - v^-2 g(6, v)) / 6, v = 53.4 / ds * ln 100 (g the lower incomplete gamma);
    // corrosive K2 7.6e11, mu 1: Full air 0.840997, corrosive 1.947926; Ballast air 0.031007, corrosive 0.150096.
    // D_air = 0.872004, D_corr = 2.098022, D_tot = sum(0.6 air + 0.4 corrosive) = 1.362411;
    // 25 / D_air = 28.6696 > 25 - 10, so T_F = 15 + (28.6696 - 15) * 0.872004 / 2.098022 = 20.68152.
    [Test]
    public void FEMfatigue_TakesThePredominantCaseOfEachConditionAndSumsAirAndCorrosiveDamageToTheFatigueLife()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.LONGITU_BHD_TO_INNER_BOTTOM, S_N_Class = SNCurveClass.SNCurveClass_D, L = 300,
            t_1 = 20, t_3 = 20, ReH = 235, T_D = 25, T_C = 10, D_air = 7 };
        var conds = new ListFEMLoadCondition { new FEMLoadCondition { LoadCond = "Full", alpha_j = 0.5 }, new FEMLoadCondition { LoadCond = "Ballast", alpha_j = 0.5 } };
        var cases = new ListFEMLoadCase
        {
            new FEMLoadCase { LoadCond = "Full", LoadCase = "C1", delta_SigmaHS1 = 80, Sigma_mean_1 = 50 },
            new FEMLoadCase { LoadCond = "Ballast", LoadCase = "C3", delta_SigmaHS1 = 60, Sigma_mean_1 = 50 },
            new FEMLoadCase { LoadCond = "Full", LoadCase = "C2", delta_SigmaHS1 = 120, Sigma_mean_1 = 50 },
        };
        double max1 = 400, max2 = 0, max1Left = 0, max2Left = 0;

        CCSRH_FEMFatigue_FEMfatigue.RunLinkCompiled(ref conds, ref hs, ref cases, ref max1, ref max2, ref max1Left, ref max2Left);

        Assert.That(conds[0].PredomLoadCase, Is.EqualTo("C2"));
        Assert.That(conds[0].PredomLoadCaseNo, Is.EqualTo(1));
        Assert.That(conds[0].delta_sigma_FS_j, Is.EqualTo(89.3).Within(1e-9));
        Assert.That(conds[1].delta_sigma_FS_j, Is.EqualTo(38.0).Within(1e-9));
        Assert.That(hs.D_air, Is.EqualTo(0.872004).Within(1e-6));
        Assert.That(hs.D_corr, Is.EqualTo(2.098022).Within(1e-6));
        Assert.That(hs.D_tot, Is.EqualTo(1.362411).Within(1e-6));
        Assert.That(hs.T_F, Is.EqualTo(20.68152).Within(1e-5));
    }

    // S_m = (100 + 60 - 20 + 40) / 4 = 45, S_d = (100 + 60 + 20 - 40) / 4 = 35, shear (-30 - 10) / 2 = -20; teta 60 (2 teta
    // = 120 deg): pX = 45 + 35 * (-0.5) - 20 * 0.866025 = 10.1795, pY = 45 + 17.5 + 17.3205 = 79.8205; |teta| >= 45 swaps them.
    [Test]
    public void FEMMeanStress_RotatesTheMeanOfBothStatesOntoTheHotSpotAxesAndOrdersThemByTheAngle()
    {
        double sxx1 = 100, sxx2 = 60, syy1 = -20, syy2 = 40, sxy1 = -30, sxy2 = -10, teta = 60, mean1 = 0, mean2 = 0;

        CCSRH_FEMFatigue_FEMMeanStress.RunLinkCompiled(ref sxx1, ref sxx2, ref syy1, ref syy2, ref sxy1, ref sxy2, ref teta, ref mean1, ref mean2);

        Assert.That(mean1, Is.EqualTo(79.8205).Within(1e-4));
        Assert.That(mean2, Is.EqualTo(10.1795).Within(1e-4));
    }
}
