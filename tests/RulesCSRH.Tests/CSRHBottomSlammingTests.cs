using Scripting;

namespace RulesCSRH.Tests;

/// <summary>113's bottom slamming plate rule: C_d stands under the root with C_a and R_eH.</summary>
public class CSRHBottomSlammingTests
{
    [Test]
    public void MinNetThickness_TakesCdUnderTheRoot()
    {
        var found = new AllRuleBases().t_min_net_BottomSlamming(500, 800, 4000, 235, out var alphaP, out var ca, out var cd, out var t);

        Assert.That(found, Is.True);
        Assert.That(cd, Is.EqualTo(1.3));
        Assert.That(t, Is.EqualTo(0.0158 * alphaP * 800 * System.Math.Sqrt(500 / (cd * ca * 235))).Within(1e-9));
    }
}
