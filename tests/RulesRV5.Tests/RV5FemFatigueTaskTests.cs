using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 139's FEM fatigue mean-stress step run through RunLinkCompiled.</summary>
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
}
