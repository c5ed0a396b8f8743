using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 113's CSR-H structural idealisation predicates evaluated on the loaded rule base.</summary>
public class CSRHNetScantlingTests
{
    private static AllRuleBases Rules() => new AllRuleBases();

    // HP bulb 240 from Tbl1_HPbulb (d_w 205, b_1 49, t_1 17.7, b_ctr 13.3, h_ctr 225); corrosion 1+1 mm rounds up
    // to 2.0 and takes the 0.5 pitting allowance: t_c = 2.5 for the plate and the stiffener.
    [Test]
    public void GetNetParameters_HpBulbTakesTheTableRowAndTheEquivalentFlange()
    {
        var fired = Rules().GetNetParameters(2, 240, 11, 0, 0, 0, 15, 1.0, 1.0,
            out var hw, out var tw, out var bf, out var tf, out var bfCtr, out var hfCtr, out var af, out var tp);

        Assert.That(fired, Is.True);
        Assert.That(tp, Is.EqualTo(12.5));
        Assert.That(hw, Is.EqualTo(205));
        Assert.That(tw, Is.EqualTo(8.5));
        Assert.That(tf, Is.EqualTo(15.2).Within(1e-12));
        Assert.That(bf, Is.EqualTo(49 + 2 * 8.5));            // b_1 + 2 t_w = 66
        Assert.That(bfCtr, Is.EqualTo(13.3));
        Assert.That(hfCtr, Is.EqualTo(225));
        Assert.That(af, Is.EqualTo(66 * 15.2).Within(1e-9));   // 1003.2
    }

    // web slenderness coefficients C_w of the rule's table: angle 75, bulb 45, flat bar 22
    [Test]
    public void SlendernessCoefficients_EachProfileTakesItsOwnRow()
    {
        var rules = Rules();

        var C_w = new[] { GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.ANGLEBAR, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BULB,
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLATBAR }.Select(type => rules.SlendernessCoeff_OK(type, out var c, out _) ? c : 0);

        Assert.That(C_w, Is.EqualTo(new[] { 75.0, 45, 22 }));
    }

    [Test]
    public void HpBulbTable_HeightsOffTheListAreFalseWithZeros()
    {
        var rules = Rules();

        Assert.That(rules.Tbl1_HPbulb(219.95, out var dw, out _, out _, out _, out _), Is.True);
        Assert.That(dw, Is.EqualTo(188));
        Assert.That(rules.Tbl1_HPbulb(250, out dw, out var b, out var t, out var bc, out var hc), Is.False);
        Assert.That(new[] { dw, b, t, bc, hc }, Is.All.EqualTo(0.0));
    }

    [Test]
    public void GetHSRtCtotal_RoundsTheSumUpToHalfMillimetresThenAddsTheAllowance()
    {
        var rules = Rules();

        rules.GetHSRtCtotal(1.0, 1.1, 0, out var t1);     // 2·2.1 = 4.2 -> 5 / 2 = 2.5, + 0.5
        rules.GetHSRtCtotal(1.5, 1.5, 0, out var t2);     // 6 stays 6 -> 3.0, + 0.5
        rules.GetHSRtCtotal(0.5, 0.5, 4.0, out var t3);   // 1.5 raised to the minimum

        Assert.That(new[] { t1, t2, t3 }, Is.EqualTo(new[] { 3.0, 3.5, 4.0 }));
    }
}
