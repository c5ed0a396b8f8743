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
        Assert.That((beff, numErr), Is.EqualTo((1000 / 4.3 + 20, 0)).Within(1e-9));

        Assert.That(rules.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_beff(0, 1.0, 0.0, 1000, 500, 20, out beff, out numErr, log), Is.False);
        Assert.That((beff, numErr, log.Count), Is.EqualTo((0.0, 1, 1)));
    }
}
