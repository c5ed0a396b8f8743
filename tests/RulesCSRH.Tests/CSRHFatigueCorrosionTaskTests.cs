using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 096's fatigue corrosion addition task.</summary>
public class CSRHFatigueCorrosionTaskTests
{
    [Test]
    public void GetHSRtCorr_StainlessSteelHasNoSideCorrosionOnlyTheAllowance()
    {
        // The inputs start non-zero so the test can see the stainless path overwrite them.
        double side1 = 1.5, side2 = 1.5, tCmin = 2, total = 9;
        bool isPlate = true;
        // The substitutes carry no compartment types. The stainless result asserted below does not
        // depend on them.
        var plate = Substitute.For<ICorrPlate>();
        var stiffener = Substitute.For<ICorrStiffener>();
        var steel = MEnumSteelType.STAINLESS;
        var ship = new Ship();

        CCSRHFatigue_GetHSRtCorr.RunLinkCompiled(ref side1, ref side2, ref isPlate, ref plate, ref stiffener, ref tCmin, ref total,
            ref steel, ref ship);

        Assert.That(new[] { side1, side2, tCmin }, Is.All.EqualTo(0.0));
        Assert.That(total, Is.EqualTo(0.5));   // only the 0.5 mm allowance the total adds
    }
}
