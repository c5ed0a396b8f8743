/*
 * Checks three RU-Yacht predicates of the RU_NAV rule base. For valid input each one returns true,
 * with its value and zero errors; for an input it refuses, it returns false, with the value set to
 * 0 and numErr 1. Each test clears the rule base singleton and passes a new MessageLog.
 */
using System.Reflection;
using GALDALOR.Common;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU-Yacht's predicates (135) in the RU_NAV rule base, evaluated as the host calls them.</summary>
public class RUYachtPredicateTests
{
    [Test]
    public void EffectiveBreadth_ShearLagReducesTheFlangeAndRefusesANonPositiveShearModulus()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var rules = AllRuleBases.Instance;
        var log = new MessageLog();

        // b / (1 + 3.3·E/G·(b / 2l1)²) + wf = 1000 / 4.3 + 20
        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_beff(0, 1.0, 1.0, 1000, 500, 20, out var beff, out var numErr, log), Is.True);
        // E/G = 1 and b / 2l1 = 1000 / 1000 = 1, so the divisor is 1 + 3.3 = 4.3.
        Assert.That((beff, numErr), Is.EqualTo((1000 / 4.3 + 20, 0)).Within(1e-9));

        // A shear modulus of 0 is refused: the call returns false, beff is 0, numErr is 1 and the
        // log holds one message.
        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_beff(0, 1.0, 0.0, 1000, 500, 20, out beff, out numErr, log), Is.False);
        Assert.That((beff, numErr, log.Count), Is.EqualTo((0.0, 1, 1)));
    }

    [Test]
    public void WheelLoadFactorF_DividesTheStaticLoadByTheTyrePressureAndRefusesAZeroPressure()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var rules = AllRuleBases.Instance;
        var log = new MessageLog();

        // FEstat / (100 Ptyre) = 5000 / 200
        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_f(0, 5000, 2, out var f, out var numErr, log), Is.True);
        // f = 5000 / (100 · 2) = 25.
        Assert.That((f, numErr), Is.EqualTo((25.0, 0)));

        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_f(0, 5000, 0, out f, out numErr, log), Is.False);
        Assert.That((f, numErr), Is.EqualTo((0.0, 1)));
    }

    [Test]
    public void ReferencePressureP0_ScalesByC0CvAndfQAndRefusesAnUnknownServiceArea()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var rules = AllRuleBases.Instance;
        var log = new MessageLog();

        // 5·√CB·C0·Cv·fQ: C0 = (50/25 + 4.1)·CRW(R2 = 0.8), Cv = (28 / max(1.6·√50, 14))^(1/3), fQ = log10(25/250·1e-8)/log10(1e-8)
        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0(0, 50, 0.36, 28, "R2", 250, out var p0, out var numErr, log), Is.True);
        // √0.36 = 0.6 and C0 = 6.1 · 0.8. For Cv, 1.6·√50 ≈ 11.3 is below 14, so Cv =
        // (28/14)^(1/3) = 2^(1/3). fQ = log10(1e-9) / log10(1e-8) = 9/8.
        Assert.That((p0, numErr), Is.EqualTo((5 * 0.6 * 6.1 * 0.8 * System.Math.Pow(2, 1.0 / 3) * 9 / 8, 0)).Within(1e-9));

        // The unknown service area R9 makes the call fail, with p0 0 and one error.
        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0(0, 50, 0.36, 28, "R9", 250, out p0, out numErr, log), Is.False);
        Assert.That((p0, numErr), Is.EqualTo((0.0, 1)));
    }
}
