using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 118's end-connection QA task run through RunLinkCompiled on a connection the test builds.</summary>
public class RV5EffectiveSpanTaskTests
{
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

        Assert.That(CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld), Is.True);

        Assert.That(heelTypeOld, Is.EqualTo(EHeelType.Heel50));
        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.None));
        Assert.That(conn.BracketLenghtFwd, Is.EqualTo(0.3));   // supported: sizes stay
    }

    [Test]
    public void EndConnQA_HeelStaysWhenTheSupportedSideHasNoBracket()
    {
        var conn = BracketedEnd(EHeelType.Heel25, ESuppStiffener.AStiff);
        conn.BracketTypeAft = EBracketType.None;
        var heelTypeOld = EHeelType.None;

        CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld);

        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.Heel25));
    }

    [Test]
    public void EndConnQA_WithoutSupportAllBracketAndSoftToeSizesAreCleared()
    {
        var conn = BracketedEnd(EHeelType.Flanged, ESuppStiffener.None);
        var heelTypeOld = EHeelType.None;

        CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref conn, ref heelTypeOld);

        Assert.That(new[] { conn.BracketLenghtAft, conn.BracketLenghtFwd, conn.BracketRadiusAft, conn.BracketRadiusFwd,
                            conn.TriBracketBottom, conn.SoftToelength, conn.SoftToeRadius }, Is.All.EqualTo(0.0));
        Assert.That(conn.SoftToe, Is.False);
        Assert.That(conn.HeelType, Is.EqualTo(EHeelType.Flanged));
    }
}
