using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 067's container-ship (S11A) hull girder predicates evaluated on the loaded rule base.</summary>
public class RV5ContainerShearForceTests
{
    // Hogging wave shear force along the length: rises to the aft value by x/L = 0.2, ramps to the midship value
    // between 0.3 and 0.4, changes sign at 0.5, ramps to the fore value by 0.6 and falls to 0 at x/L = 1.
    [Test]
    public void QwvHog_FollowsThePiecewiseDistributionAlongTheLength()
    {
        AllRuleBases.Instance = null;
        var rules = AllRuleBases.Instance;
        double aft = 100.0, fore = -80.0, mid = 60.0;

        double Qwv(double xdl)
        {
            Assert.That(rules.OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(0, xdl, aft, fore, mid, out var q), Is.True);
            return q;
        }

        Assert.That(Qwv(0.1), Is.EqualTo(50.0).Within(1e-9));
        Assert.That(Qwv(0.35), Is.EqualTo(0.5 * aft + 0.5 * mid).Within(1e-9));
        Assert.That(Qwv(0.5), Is.EqualTo(-mid).Within(1e-9));
        Assert.That(Qwv(0.55), Is.EqualTo(0.5 * fore - 0.5 * mid).Within(1e-9));
        Assert.That(Qwv(0.9), Is.EqualTo(0.4 * fore).Within(1e-9));
        Assert.That(rules.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed, Is.True);
    }

    // Wave torsion shear reduction: C_r = 4 B^2 / (1.21 T_LC L) from the moulded breadth, c_r = 2 / (1 + sqrt(1 + 4 C_r)) at most 0.7.
    [Test]
    public void ReductionCoefficientCr_TakesTheMouldedBreadth()
    {
        AllRuleBases.Instance = null;
        var ship = new GALDALOR.Nauticus.Hull.Model.Ship();
        ship.MainDimensions.L = 250;
        ship.MainDimensions.B = 32;
        ship.MainDimensions.D = 20;

        Assert.That(AllRuleBases.Instance.c_r_OK(ship, 12, out var c_r), Is.True);

        Assert.That(c_r, Is.EqualTo(2 / (1 + Math.Sqrt(1 + 4 * 4 * 32.0 * 32 / (1.21 * 12 * 250)))).Within(1e-12));   // 0.597
    }
}
