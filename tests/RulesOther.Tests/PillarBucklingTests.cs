/*
 * Calls two static steps of the pillar buckling task directly, with every ref argument they
 * declare, and compares their outputs with figures worked by hand. UsageFactors fixes the
 * allowables, yield, elastic buckling and critical stresses, so each usage-factor test varies only
 * the axial and bending stresses. The angle-section test sets just the flags and dimensions of an
 * L section and reads back the first-position and maximum moments.
 */
extern alias PB;
using PillarTask = PB::Scripting.CDNV_PillarBuckling_RunMELVENIX_CG0128_Task;

namespace RulesOther.Tests;

/// <summary>081's pillar buckling task: its usage-factor step and an angle section's turn to principal axes, on values worked by hand.</summary>
public class PillarBucklingTests
{
    /// <summary>
    /// Returns, in order, the axial and combined ratios, the axial and combined usage factors, the
    /// tensile usage factor and the maximum tensile fibre stress; the indices the tests read follow
    /// this array.
    /// </summary>
    private static double[] UsageFactors(double sigma_av, double sigma_by)
    {
        // sigma_bz is zero, so only bending about y enters the combined checks; sigmaEVmin 400
        // lies below sigmaEminY 500 and sigmaEminZ 600.
        double allowAxial = 0.8, allowTension = 0.9, allowCombined = 0.8, fy = 355, sigmaEVmin = 400, sigma_bz = 0,
            sigma_a_cr = 200, sigma_b_cr = 300, sigmaEminY = 500, sigmaEminZ = 600;
        double axial = 0, tension = 0, combined = 0, sigma_E = 0, ufAxial = 0, ufCombi = 0, ufTension = 0, ufCombiTension = 0, maxTension = 0;
        PillarTask.Usage_factors(ref allowAxial, ref allowTension, ref allowCombined, ref fy, ref sigmaEVmin, ref sigma_av, ref sigma_by,
            ref sigma_bz, ref sigma_a_cr, ref sigma_b_cr, ref sigmaEminY, ref sigmaEminZ, ref axial, ref tension, ref combined, ref sigma_E,
            ref ufAxial, ref ufCombi, ref ufTension, ref ufCombiTension, ref maxTension);
        return new[] { axial, combined, ufAxial, ufCombi, ufTension, maxTension };
    }

    [Test]
    public void UsageFactors_CompressionWithBendingIsAmplifiedByTheLowestElasticBucklingStress()
    {
        // axial 100/200 = 0.5; bending 30 / ((1 - 100/400) · 300) = 0.1333; combined 0.6333
        var uf = UsageFactors(100, 30);

        Assert.That(uf[0], Is.EqualTo(0.5).Within(1e-9));
        Assert.That(uf[1], Is.EqualTo(0.5 + 30 / 225.0).Within(1e-9));
        // The axial usage factor divides the axial ratio by allowAxial, 0.5 / 0.8 = 0.625; the
        // next line divides the combined ratio by allowCombined 0.8 in the same way.
        Assert.That(uf[2], Is.EqualTo(0.625).Within(1e-9));
        Assert.That(uf[3], Is.EqualTo((0.5 + 30 / 225.0) / 0.8).Within(1e-9));
        Assert.That((uf[4], uf[5]), Is.EqualTo((0.0, -70.0)));   // no tensile fibre: -100 + 30
    }

    [Test]
    public void UsageFactors_TensionTakesTheCombinedFibreStressOverYield()
    {
        // sigma_av = -50, bending 30: fibre 50 + 30 = 80, 80/355 over 0.9; compression ratios clamp to 0
        var uf = UsageFactors(-50, 30);

        // A tensile mean stress leaves no compressive axial ratio, while the tensile factor comes
        // to 80 / 355 / 0.9 ≈ 0.2504.
        Assert.That(uf[0], Is.EqualTo(0.0));
        Assert.That(uf[4], Is.EqualTo(80 / 355.0 / 0.9).Within(1e-9));
    }

    [Test]
    public void AngleSection_AtTheFirstPositionTheMemberMomentsAreTurnedToThePrincipalAxes()
    {
        // angle_to_primary is the turn theta in radians, since the expected values pass it
        // straight to Math.Cos and Math.Sin.
        var profile = new RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingMemberProfile { angle_to_primary = 0.5 };
        // Only the y moments are non-zero, so each turned pair reduces to (10 cos 0.5, 10 sin 0.5)
        // ≈ (8.776, 4.794).
        double My0 = 10, My1 = 10, My025 = 10, My05 = 10, My075 = 10, MyMax = 10, Mz0 = 0, Mz1 = 0, Mz025 = 0, Mz05 = 0, Mz075 = 0, MzMax = 0;
        double Iy = 0, Iz = 0, Wy = 0, Wz = 0, Diam = 0, twall = 0, b = 100, h = 100, tw = 10, t = 10, d = 0, bt = 0, bb = 0, tt = 0, tb = 10;
        double MyEd = 0, MzEd = 0, Cwarp = 0, Isv = 0, r_middle = 0, b_f = 0, t_f = 0, theta = 0, MyEd_tmp = 0, MzEd_tmp = 0, tmp = 0;
        // sectL is the only section flag set, which selects the angle-section branch; iPosition 0
        // is the first position.
        bool doubleSym = false, Bar = false, Tshape = false, General = false, sectP = false, sectI = false, sectL = true, sectB = false, sectA = false, sectC = false;
        int iPosition = 0;

        PillarTask.Profile_specific_calculations(ref profile, ref My0, ref My1, ref My025, ref My05, ref My075, ref MyMax, ref Mz0, ref Mz1, ref Mz025,
            ref Mz05, ref Mz075, ref MzMax, ref Iy, ref Iz, ref Wy, ref Wz, ref Diam, ref twall, ref b, ref h, ref tw, ref t, ref d, ref bt, ref bb, ref tt,
            ref tb, ref iPosition, ref doubleSym, ref Bar, ref Tshape, ref General, ref MyEd, ref MzEd, ref sectP, ref sectI, ref sectL, ref sectB,
            ref sectA, ref sectC, ref Cwarp, ref Isv, ref r_middle, ref b_f, ref t_f, ref theta, ref MyEd_tmp, ref MzEd_tmp, ref tmp);

        // M_u = M_y cos(theta) - M_z sin(theta), M_v = M_z cos(theta) + M_y sin(theta)
        Assert.That((My0, Mz0, MyMax, MzMax), Is.EqualTo((10 * Math.Cos(0.5), 10 * Math.Sin(0.5), 10 * Math.Cos(0.5), 10 * Math.Sin(0.5))));
    }
}
