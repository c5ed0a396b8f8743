using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 139's type A hot-spot stress step run through RunLinkCompiled on eight elements.</summary>
public class RV5FemFatigueStressAtXshiftTests
{
    // Two rows of four elements 10 mm wide; x_shift 5 mm is the centre of the element next to the weld, so each
    // side reads its inner elements (1 and 5 on the left, 2 and 6 on the right), scaled by 1.12.
    [Test]
    public void StressAtXshiftWeld_ReadsEachSidesInnerElementsAndSplitsMembraneAndBending()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.ButtWeldedTypeA, x_shift = 5 };
        double[] sigX = { 0, 100, 50, 0, 0, 60, 30, 0 };
        var els = new ListFEMElementData();
        foreach (double s in sigX)
        {
            els.Add(new FEMElementData { sigX = s, sigXmemb = s / 2 });
        }
        double xl = 0, yl = 0, tl = 0, xr = 0, yr = 0, tr = 0, w1 = 10, w2 = 10;
        double bxl = 0, byl = 0, btl = 0, bxr = 0, byr = 0, btr = 0, mxl = 0, myl = 0, mtl = 0, mxr = 0, myr = 0, mtr = 0;
        var errors = new RuleErrorList();
        string warning = "";

        CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref hs, ref els, ref xl, ref yl, ref tl, ref xr, ref yr, ref tr, ref w1, ref w2, ref errors, ref warning,
            ref bxl, ref byl, ref btl, ref bxr, ref byr, ref btr, ref mxl, ref myl, ref mtl, ref mxr, ref myr, ref mtr);

        Assert.That(xl, Is.EqualTo(1.12 * 80).Within(1e-9));
        Assert.That(xr, Is.EqualTo(1.12 * 40).Within(1e-9));
        Assert.That(mxl, Is.EqualTo(1.12 * 40).Within(1e-9));
        Assert.That(bxr, Is.EqualTo(1.12 * 20).Within(1e-9));
        Assert.That(warning, Is.Empty);
    }
}
