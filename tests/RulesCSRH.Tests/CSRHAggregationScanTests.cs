using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 108's hull girder scan step on the results container the scan fills.</summary>
public class CSRHAggregationScanTests
{
    private static HighTensionSteel Row(double x, double zhts, string ok = "Yes")
        => new HighTensionSteel { XPos = x, Zhts = zhts, ZhtsReq = zhts - 0.5, ZhtsOK = ok };

    [Test]
    public void ScanHullGirderStrength_HighTensileSteelOfThePositionGivesTheWorstOfItsRows()
    {
        var container = new PrResultsContainer();
        // Per position: bottom sag, bottom hog, deck sag, deck hog of the HTS group, then of the TSS group.
        container.AddResultsRange(new[] { 2.1, 2.4, 3.0, 2.8, 2.2, 2.0, 3.3, 2.9 }.Select(z => Row(100, z)).ToList());
        container.AddResultsRange(new[] { 9.0, 9.0, 9.0, 9.0, 9.0, 9.0, 9.0, 9.0 }.Select(z => Row(200, z, "No!")).ToList());
        var summary = new PositionHGStrengthSummary { isOK = "Yes", ZhtsOK = "Yes" };
        HighTensionSteel btmHog = null, btmSag = null, dkSag = null, dkHog = null;
        List<HighTensionSteel> rows = null;
        double x = 100;

        CCSRH_Aggregation_ScanHullGirderStrength.Save_HTsteel_results(ref container, ref btmHog, ref btmSag, ref rows, ref summary,
            ref x, ref dkSag, ref dkHog);

        Assert.That(rows, Has.Count.EqualTo(8));
        Assert.That(summary.ZhtsBtm, Is.EqualTo(2.4));
        Assert.That(summary.ZhtsDk, Is.EqualTo(3.3));
        Assert.That(summary.isOK, Is.EqualTo("Yes"));

        x = 200;
        CCSRH_Aggregation_ScanHullGirderStrength.Save_HTsteel_results(ref container, ref btmHog, ref btmSag, ref rows, ref summary,
            ref x, ref dkSag, ref dkHog);

        Assert.That(summary.isOK, Is.EqualTo("No!"));
    }
}
