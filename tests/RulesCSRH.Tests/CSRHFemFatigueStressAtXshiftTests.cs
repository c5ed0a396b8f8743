using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 153's type A hot-spot stress step run through RunLinkCompiled on eight elements.</summary>
public class CSRHFemFatigueStressAtXshiftTests
{
    // Two rows of four elements 10 mm wide; x_shift 15 mm is the centre of the outer elements, so the left side
    // reads elements 0 and 4, the right side 3 and 7, each scaled by 1.12.
    [Test]
    public void StressAtXshiftWeld_EightElementsReadEachSidesOuterElements()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.TYPE_A, x_shift = 15, ProgVersion = 201401 };
        double[] sigY = { 100, 0, 0, 20, 60, 0, 0, 40 };
        var els = new ListFEMElementData();
        foreach (double s in sigY)
        {
            els.Add(new FEMElementData { sigY = s });
        }
        double xl = 0, yl = 0, tl = 0, xr = 0, yr = 0, tr = 0, w1 = 10, w2 = 10;
        var errors = new RuleErrorList();
        string warning = "";

        CCSRH_FEMFatigue_StressAtXshiftWeld.RunLinkCompiled(ref hs, ref els, ref xl, ref yl, ref tl, ref xr, ref yr, ref tr, ref w1, ref w2, ref errors, ref warning);

        Assert.That(yl, Is.EqualTo(1.12 * 80).Within(1e-9));
        Assert.That(yr, Is.EqualTo(1.12 * 30).Within(1e-9));
        Assert.That(xl, Is.EqualTo(0));
        Assert.That(warning, Is.Empty);
    }

    // Four elements, two each side of the weld, before version 201401: both sides take the mean of the two elements
    // next to the weld (1 and 2), scaled by 1.12.
    [Test]
    public void StressAtXshiftWeld_FourElementsBefore201401TakeTheMeanNextToTheWeld()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.TYPE_A, x_shift = 15, ProgVersion = 201301 };
        var els = new ListFEMElementData();
        foreach (double s in new double[] { 100, 60, 40, 0 })
        {
            els.Add(new FEMElementData { sigY = s });
        }
        double xl = 0, yl = 0, tl = 0, xr = 0, yr = 0, tr = 0, w1 = 10, w2 = 10;
        var errors = new RuleErrorList();
        string warning = "";

        CCSRH_FEMFatigue_StressAtXshiftWeld.RunLinkCompiled(ref hs, ref els, ref xl, ref yl, ref tl, ref xr, ref yr, ref tr, ref w1, ref w2, ref errors, ref warning);

        Assert.That(yl, Is.EqualTo(1.12 * 50).Within(1e-9));
        Assert.That(yr, Is.EqualTo(1.12 * 50).Within(1e-9));
    }
}
