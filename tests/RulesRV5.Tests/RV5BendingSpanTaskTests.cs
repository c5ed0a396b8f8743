using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 047's fatigue bending-span step run through RunLinkCompiled on three end connections.</summary>
public class RV5BendingSpanTaskTests
{
    /// <summary>A straight end without brackets or soft toe, its supporting stiffener on the given side.</summary>
    private static MEndConnection StraightEnd(ESuppStiffener support, double height) => new MEndConnection
    {
        SupportStiffener = support,
        HeelType = EHeelType.HeelNone,
        BracketTypeAft = EBracketType.BktNone,
        BracketTypeFwd = EBracketType.BktNone,
        SuppStiffHeight = height,
        DoubleSkin = true,
    };

    [Test]
    public void GetBendingSpans_DeductsEachSupportingStiffenerOnTheSideItStands()
    {
        var aft = StraightEnd(ESuppStiffener.SuppStiffenerFwd, 0.2);
        var current = StraightEnd(ESuppStiffener.SuppStiffenerAft, 0.25);   // seen from the other side: mirrored
        var fwd = StraightEnd(ESuppStiffener.SuppStiffenerFwd, 0.3);
        var stiffener = new MStiffener { WebDist = 3.2 };
        int id = 0;
        bool mirrored = false;
        double lbdg1 = 0, xe1 = 0, lf1 = 0, lbdg2 = 0, xe2 = 0, lf2 = 0, x1 = 0, x2 = 0;

        CDNV_RV5_Fatigue_TaskGetBendingSpans.RunLinkCompiled(ref aft, ref current, ref fwd, ref id, ref mirrored,
            ref lbdg1, ref xe1, ref lf1, ref lbdg2, ref xe2, ref lf2, ref stiffener, ref x1, ref x2);

        Assert.That((id, mirrored), Is.EqualTo((1, true)));
        // hot spot 1 (aft side of this end): nothing deducted; hot spot 2: this end's and the forward end's stiffeners
        Assert.That(lbdg1, Is.EqualTo(3.2).Within(1e-12));
        Assert.That(lbdg2, Is.EqualTo(3.2 - 0.25 - 0.3).Within(1e-12));
        Assert.That(x2, Is.EqualTo(0.25).Within(1e-12));
    }
}
