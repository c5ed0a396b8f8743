/*
 * Exercises the effective-span tasks on end connections built in code. EndConnQA is checked on
 * triangular-bracketed ends with a soft toe: whether it keeps or drops the heel, and whether it
 * clears the sizes when there is no supporting stiffener. The two bending-span tasks are run on
 * straight double-skin ends: one across three consecutive ends for both hot spots, the other
 * between a stiffener's own aft and forward ends. The expected spans are WebDist less the
 * supporting-stiffener heights deducted on the side facing the span.
 */
using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 118's end-connection QA task run through RunLinkCompiled on a connection the test builds;
/// 118's two bending-span entry tasks on straight ends.</summary>
public class RV5EffectiveSpanTaskTests
{
    /// <summary>
    /// Both sides carry 0.3 brackets with radius 0.05, and there is a soft toe, so every size that
    /// QA may clear starts out non-zero.
    /// </summary>
    private static MEndConnection BracketedEnd(EHeelType heel, ESuppStiffener support) => new MEndConnection
    {
        HeelType = heel,
        SupportStiffener = support,
        BracketTypeAft = EBracketType.BktTriangular,
        BracketTypeFwd = EBracketType.BktTriangular,
        BracketLenghtAft = 0.3, BracketLenghtFwd = 0.3,
        BracketRadiusAft = 0.05, BracketRadiusFwd = 0.05,
        TriBracketBottom = 0.1,
        SoftToe = true, SoftToelength = 0.04, SoftToeRadius = 0.02,
    };

    [Test]
    public void EndConnQA_HeelBesideABracketOnTheSupportedSideIsDropped()
    {
        var conn = BracketedEnd(EHeelType.Heel50, ESuppStiffener.FStiff);
        var heelTypeOld = EHeelType.None;

        // QA saves the old heel in heelTypeOld before it clears the heel on the connection.
        Assert.That(CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld), Is.True);

        Assert.That(heelTypeOld, Is.EqualTo(EHeelType.Heel50));
        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.None));
        // With a supporting stiffener present, the bracket sizes are left as they are.
        Assert.That(conn.BracketLenghtFwd, Is.EqualTo(0.3));   // supported: sizes stay
    }

    [Test]
    public void HotSpotAndBendingDistances_TheConnectionKeepsTheHeelThatQaSetAsideForItsType()
    {
        // The same heeled, bracketed end as above, this time passed straight to the distance task
        // without QA first.
        var conn = BracketedEnd(EHeelType.Heel50, ESuppStiffener.FStiff);
        double dLaft = 0, dLfwd = 0, xeAft = 0, xeFwd = 0, height = 0.4;
        int id = 0;
        bool mirrored = false;

        CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances.RunLinkCompiled(ref conn, ref dLaft, ref dLfwd, ref xeAft, ref xeFwd, ref height, ref id, ref mirrored);

        // Heel50 is still on the connection after the distance task runs.
        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.Heel50));
    }

    [Test]
    public void EndConnQA_HeelStaysWhenTheSupportedSideHasNoBracket()
    {
        var conn = BracketedEnd(EHeelType.Heel25, ESuppStiffener.AStiff);
        // The aft side, where the stiffener stands, has no bracket, so the heel is kept.
        conn.BracketTypeAft = EBracketType.None;
        var heelTypeOld = EHeelType.None;

        CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld);

        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.Heel25));
    }

    [Test]
    public void EndConnQA_WithoutSupportAllBracketAndSoftToeSizesAreCleared()
    {
        // Without a supporting stiffener, QA zeroes every bracket and soft-toe size and switches
        // SoftToe off, but leaves the Flanged heel as it is.
        var conn = BracketedEnd(EHeelType.Flanged, ESuppStiffener.None);
        var heelTypeOld = EHeelType.None;

        CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld);

        Assert.That(new[] { conn.BracketLenghtAft, conn.BracketLenghtFwd, conn.BracketRadiusAft, conn.BracketRadiusFwd,
                            conn.TriBracketBottom, conn.SoftToelength, conn.SoftToeRadius }, Is.All.EqualTo(0.0));
        Assert.That(conn.SoftToe, Is.False);
        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.Flanged));
    }
    /// <summary>A straight double-skin end without brackets, heel or soft toe, its supporting stiffener on the given side.</summary>
    private static MEndConnection StraightEnd(ESuppStiffener support, double height) => new MEndConnection
    {
        SupportStiffener = support, HeelType = EHeelType.HeelNone,
        BracketTypeAft = EBracketType.BktNone, BracketTypeFwd = EBracketType.BktNone,
        SuppStiffHeight = height, DoubleSkin = true,
    };

    [Test]
    public void TaskGetBendingSpans_SpansOfBothHotSpotsBetweenTheThreeEnds()
    {
        // The aft, current and forward ends have supporting stiffeners of heights 0.2, 0.25 and
        // 0.3, with the current one standing aft.
        var aft = StraightEnd(ESuppStiffener.SuppStiffenerFwd, 0.2);
        var current = StraightEnd(ESuppStiffener.SuppStiffenerAft, 0.25);
        var fwd = StraightEnd(ESuppStiffener.SuppStiffenerFwd, 0.3);
        var stiffener = new MStiffener { WebDist = 3.2 };
        stiffener.Properties.h = 0.4;
        int id = 0;
        bool mirrored = false;
        double lbdg1 = 0, xe1 = 0, lf1 = 0, lbdg2 = 0, xe2 = 0, lf2 = 0, x1 = 0, x2 = 0;

        // The bending spans and the hot-spot offsets come back through the ref arguments.
        CDNV_RV5_EffectiveSpan_TaskGetBendingSpans.RunLinkCompiled(ref aft, ref current, ref fwd, ref id, ref mirrored,
            ref lbdg1, ref xe1, ref lf1, ref lbdg2, ref xe2, ref lf2, ref stiffener, ref x1, ref x2);

        // straight ends are type 1; the current end's stiffener stands aft: mirrored, deducted on its fwd side (hot spot 2);
        // the aft end deducts nothing on its fwd side, the fwd end its 0.3 on its aft side
        Assert.That((id, mirrored, current.HeelType), Is.EqualTo((1, true, EHeelType.HeelNone)));
        // Hot spot 1 deducts nothing: 3.2 stays.
        Assert.That((lbdg1, lf1), Is.EqualTo((3.2, 3.2)));
        // 3.2 − 0.25 − 0.3 = 2.65.
        Assert.That(lbdg2, Is.EqualTo(3.2 - 0.25 - 0.3).Within(1e-12));   // double skin: webDist − (HS2 dL + fwd A dL)
        Assert.That(lf2, Is.EqualTo(3.2 - (0.25 + 0) - (0.3 + 0)).Within(1e-12));
        // x2 takes the height of the current end's stiffener.
        Assert.That(x2, Is.EqualTo(0.25).Within(1e-12));
    }

    [Test]
    public void GetBendingSpan_SpanBetweenTheStiffenersOwnEnds()
    {
        // A stiffener carrying its own ends: the aft end's 0.2 stiffener stands aft and the
        // forward end's 0.3 stiffener stands forward.
        var stiffener = new MStiffener
        {
            WebDist = 3.2,
            EndConnectionAft = StraightEnd(ESuppStiffener.SuppStiffenerAft, 0.2),
            EndConnectionFwd = StraightEnd(ESuppStiffener.SuppStiffenerFwd, 0.3),
        };
        stiffener.Properties.h = 0.4;
        double lbdg = 0, lf = 0, x1 = 0, x2 = 0, xe1 = 0, xe2 = 0;
        int aftId = 0, fwdId = 0;
        bool aftMirrored = false, fwdMirrored = false;

        CDNV_RV5_EffectiveSpan_GetBendingSpan.RunLinkCompiled(ref stiffener, ref lbdg, ref lf, ref x1, ref x2, ref xe1, ref xe2,
            ref aftId, ref fwdId, ref aftMirrored, ref fwdMirrored);

        // aft end (mirrored type 1) deducts 0.2 on its fwd side, fwd end (type 1) 0.3 on its aft side; no xe
        Assert.That((aftId, aftMirrored, fwdId, fwdMirrored), Is.EqualTo((1, true, 1, false)));
        // 3.2 − 0.2 − 0.3 = 2.7; lf matches it because neither end adds an xe.
        Assert.That(lbdg, Is.EqualTo(3.2 - 0.2 - 0.3).Within(1e-12));
        Assert.That(lf, Is.EqualTo(3.2 - (0.2 + 0) - (0.3 + 0)).Within(1e-12));
        // x1 and x2 are the deducted heights at the aft and forward ends.
        Assert.That((x1, x2), Is.EqualTo((0.2, 0.3)));
    }
}
