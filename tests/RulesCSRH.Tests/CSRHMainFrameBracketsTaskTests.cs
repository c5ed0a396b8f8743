using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's main frame bracket task of a bulk carrier run through RunLinkCompiled.</summary>
public class CSRHMainFrameBracketsTaskTests
{
    [Test]
    public void MainFrameOfBulkCarrierGetsOneBracketResult()
    {
        var frame = new PrTransverseStiffener
        {
            IsMainFrame = true, Yield = 235, Span = 4000, Spacing = 800, WebThicknessNet = 8,
            WebDepthLowerBracket = 730, CorrosionAdditionLowerBracket = 2.5, CorrosionAdditionUpperBracket = 3,
            RequiredSectionModulusMainFrame = 400, ActualSectionModulusLB = 900, ActualSectionModulusUB = 850,
            Stiffener = new MStiffener { Name = "MF", ScriptId = "CS.MF" },
            LCP = new PrLCP { Position = new Point3D(0, 9000, 6000) },
            AttacedPlating = new PrPlate { NetThickness = 12 },
        };
        var ship = new Ship();
        ship.ApplicableRules.IsBulkCarrier = true;
        double x = 100000;

        // The task returns true when it has run for the main frame.
        Assert.That(CCSRHPrescriptive_LocalRequirementsMainFrameBracketsTaskModel.RunLinkCompiled(ref frame, ref x, ref ship), Is.True);

        var r = frame.MainFrameBracketYieldingResults.Cast<MainFrameBracketYieldingResults>().Single();
        // 2 * 400 = 800.
        Assert.That(r.Z_LB_min_net, Is.EqualTo(800));            // twice the main frame's requirement
        // 730 / 73 = 10, which exceeds 8 + 1.5 = 9.5.
        Assert.That(r.t_LB_min_net, Is.EqualTo(10));             // h_LB / 73 (k = 1) > t_w + 1.5
        Assert.That(r.t_LB_min_gr, Is.EqualTo(12.5));            // + the lower bracket's corrosion addition
        // The upper bracket adds its own 3 mm corrosion addition, not the lower bracket's 2.5.
        Assert.That(r.t_UB_min_gr, Is.EqualTo(r.t_UB_min_net + 3));
        Assert.That(r.Z_LB_act_net, Is.EqualTo(900));
        Assert.That(r.XPos, Is.EqualTo(x));
    }
}
