extern alias PB;
using PillarTask = PB::Scripting.CDNV_PillarBuckling_RunMELVENIX_CG0128_Task;

namespace RulesOther.Tests;

/// <summary>081's pillar buckling task: its usage-factor step on stresses worked by hand.</summary>
public class PillarBucklingTests
{
    /// <summary>
    /// Fixes every input except the two stresses. sigmaEVmin = 400 is the lowest elastic buckling
    /// stress in the amplification 1 - sigma_av / 400.
    /// </summary>
    private static double[] UsageFactors(double sigma_av, double sigma_by)
    {
        double allowAxial = 0.8, allowTension = 0.9, allowCombined = 0.8, fy = 355, sigmaEVmin = 400, sigma_bz = 0,
            sigma_a_cr = 200, sigma_b_cr = 300, sigmaEminY = 500, sigmaEminZ = 600;
        double axial = 0, tension = 0, combined = 0, sigma_E = 0, ufAxial = 0, ufCombi = 0, ufTension = 0, ufCombiTension = 0, maxTension = 0;
        PillarTask.Usage_factors(ref allowAxial, ref allowTension, ref allowCombined, ref fy, ref sigmaEVmin, ref sigma_av, ref sigma_by,
            ref sigma_bz, ref sigma_a_cr, ref sigma_b_cr, ref sigmaEminY, ref sigmaEminZ, ref axial, ref tension, ref combined, ref sigma_E,
            ref ufAxial, ref ufCombi, ref ufTension, ref ufCombiTension, ref maxTension);
        // Returns, in order: axial, combined, axial UF, combined UF, tension UF and max tension.
        return new[] { axial, combined, ufAxial, ufCombi, ufTension, maxTension };
    }

    [Test]
    public void UsageFactors_CompressionWithBendingIsAmplifiedByTheLowestElasticBucklingStress()
    {
        // axial 100/200 = 0.5; bending 30 / ((1 - 100/400) · 300) = 0.1333; combined 0.6333
        var uf = UsageFactors(100, 30);

        Assert.That(uf[0], Is.EqualTo(0.5).Within(1e-9));
        Assert.That(uf[1], Is.EqualTo(0.5 + 30 / 225.0).Within(1e-9));
        // The axial usage factor is 0.5 / 0.8 = 0.625.
        Assert.That(uf[2], Is.EqualTo(0.625).Within(1e-9));
        Assert.That(uf[3], Is.EqualTo((0.5 + 30 / 225.0) / 0.8).Within(1e-9));
        Assert.That((uf[4], uf[5]), Is.EqualTo((0.0, -70.0)));   // no tensile fibre: -100 + 30
    }

    [Test]
    public void UsageFactors_TensionTakesTheCombinedFibreStressOverYield()
    {
        // sigma_av = -50, bending 30: fibre 50 + 30 = 80, 80/355 over 0.9; compression ratios clamp to 0
        var uf = UsageFactors(-50, 30);

        // With sigma_av = -50 the axial ratio is 0, not negative.
        Assert.That(uf[0], Is.EqualTo(0.0));
        Assert.That(uf[4], Is.EqualTo(80 / 355.0 / 0.9).Within(1e-9));
    }
}
