using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 034's aggregation step that reads one stiffener's buckling result at one position.</summary>
public class RV5AggregationTaskTests
{
    [Test]
    public void SaveStiffenerBucklingResults_TakesTheRowOfThisStiffenerAndPosition()
    {
        var container = new PrResultsContainer();
        container.AddResultsRange(new[]
        {
            new StiffenerBucklingSummary { StiffenerScriptID = "L12", XPos = 10, isOK = "Yes", I_actBuc = 1200, I_minReq = 1000, eta_act = 0.5, eta_all = 1, eta_rel = 50 },
            new StiffenerBucklingSummary { StiffenerScriptID = "L12", XPos = 20, isOK = "No!", I_actBuc = 800, I_minReq = 1000, eta_act = 1.2, eta_all = 1, eta_rel = 120 },
        });
        var pos = new PositionStiffenerSummary { isOK = "Yes" };
        // The values start as NaN, so any number read afterwards must have been written by the
        // step.
        var scant = new ScantlingStiffenerSummary { Rel_I_buc_req = double.NaN, Rel_Eta = double.NaN };
        var requirements = new PrRequirements();
        string id = "L12", frame = "Fr10";
        double x = 10;
        bool hasResults = false;

        CDNV_RV5_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref container, ref pos, ref scant, ref id, ref x, ref requirements, ref hasResults, ref frame);

        Assert.That(hasResults, Is.True);
        // The row at x 10 is "Yes", so the position stays OK.
        Assert.That(pos.isOK, Is.EqualTo("Yes"));
        // The row at x 10 is taken: I_actBuc / I_minReq = 1200 / 1000 = 120. The row at x 20 would
        // give 80.
        Assert.That(pos.Rel_I_buc_req, Is.EqualTo(120).Within(1e-9));
        Assert.That(scant.Frame_I_buc, Is.EqualTo("Fr10"));
        Assert.That(requirements.Governing, Is.EqualTo("Buckling - Moment of Inertia"));
    }
}
