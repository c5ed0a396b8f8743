using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>096's fatigue bend-span table: a soft-toe end shortens the span by the toe's arc above the toe height.</summary>
public class CSRHBendSpanFactorTests
{
    // Type 3, aft end: toe radius 100, toe length 50, stiffener 200 high (toe height 15): the arc is 86.6 high at the
    // toe end, 1.6 above the stiffener's mid-height, so dL = 100 - sqrt(100^2 - 1.6^2) plus the 300 support height.
    [Test]
    public void SoftToeAftEnd_SpanCorrectionFollowsTheToeArc()
    {
        var end = new MEndConnection { SuppStiffHeight = 300, SoftToeRadius = 100, SoftToelength = 50, SuppStiffThickness = 12 };
        var rules = new AllRuleBases();

        var found = rules.GetBendSpanFactors(3, false, true, end, 200, out var dL, out var xDist, out _, out _, out _);
        double rise = System.Math.Sqrt(7500) - 85;
        double arc = 100 - System.Math.Sqrt(10000 - rise * rise);

        Assert.That(found, Is.True);
        Assert.That(dL, Is.EqualTo(300 + arc).Within(1e-9));
        Assert.That(xDist, Is.EqualTo(50 - arc).Within(1e-9));
    }
}
