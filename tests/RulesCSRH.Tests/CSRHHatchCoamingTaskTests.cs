using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's hatch coaming plate task run on a deck panel and ship the test builds.</summary>
public class CSRHHatchCoamingTaskTests
{
    /// <summary>
    /// The substitute panel is 800 x 2400 mm, with yield 355, min yield 315 and corrosion addition
    /// 2.0.
    /// </summary>
    private static (IPcRectPanel panel, List<object> results) DeckPanel(MEnumLevel1 level)
    {
        var panel = Substitute.For<IPcRectPanel>();
        panel.Level1Position.Returns(level);
        panel.ShortSideLength.Returns(800.0);
        panel.LongSideLength.Returns(2400.0);
        panel.Yield.Returns(355.0);
        panel.MinYield.Returns(315.0);
        panel.CorrosionAddition.Returns(2.0);
        var results = new List<object>();
        // Every AddYieldingResult argument is captured, so tests can check both the rows the task
        // adds and the case where it adds none.
        panel.AddYieldingResult(Arg.Do<object>(results.Add));
        return (panel, results);
    }

    private static void Run(IPcRectPanel panel, Ship ship, string display, double pWB, bool greenSea = false)
    {
        // p is a copy, so the ref call cannot change the caller's pWB.
        double x = 120000, p = pWB;
        var lc = CSRHLoadCaseEnum.HSM_1; var ls = CSRHLoadScenarioEnum.Harbour; var sh = CSRHSagHogEnum.Sagging;
        string dls = "BSP", cond = "Full";
        CCSRHPrescriptive_HatchCoamingPlateTaskModel.RunLinkCompiled(ref panel, ref x, ref lc, ref ls, ref sh, ref dls,
            ref greenSea, ref p, ref display, ref cond, ref ship);
    }

    private static Ship BulkCarrier(int edition)
    {
        var ship = new Ship();
        ship.ApplicableRules.IsBulkCarrier = true;
        ship.ApplicableRules.RuleEdition = edition;
        return ship;
    }

    [Test]
    public void BallastPressureOnTheWeatherDeckGivesOneYieldingResult()
    {
        var (panel, results) = DeckPanel(MEnumLevel1.WeatherDeck);

        Run(panel, BulkCarrier(202101), "WB 3P", -150.0);

        var r = results.Cast<PlateYieldingResults>().Single();
        Assert.That(r.P, Is.EqualTo(150.0));                 // |P_WB|
        Assert.That(r.loadCondition, Is.EqualTo("Full-S21"));
        Assert.That(r.loadCase, Is.EqualTo("HSM_1"));
        Assert.That(r.s, Is.EqualTo(800.0));
        Assert.That(r.l_epp, Is.EqualTo(2.4));                // mm -> m
        Assert.That(r.R_eH, Is.EqualTo(355.0));
        // Gross = net + the panel's 2.0 mm corrosion addition.
        Assert.That(r.t_min_gr, Is.EqualTo(r.t_min_net + 2.0));
    }

    [Test]
    public void OnlyBulkCarriersOfEdition202101OnWeatherOrForecastleDeckWithBallastOrGreenSeaAreChecked()
    {
        // Each panel misses exactly one condition: the older edition, the side level, or a cargo
        // pressure on the forecastle without green sea.
        var (oldRules, r1) = DeckPanel(MEnumLevel1.WeatherDeck);
        Run(oldRules, BulkCarrier(201801), "WB 3P", -150.0);
        var (side, r2) = DeckPanel(MEnumLevel1.Side);
        Run(side, BulkCarrier(202101), "WB 3P", -150.0);
        var (cargo, r3) = DeckPanel(MEnumLevel1.ForecastleDeck);
        Run(cargo, BulkCarrier(202101), "Cargo hold 2", 80.0);

        // None of the three may produce a yielding result.
        Assert.That(r1.Count + r2.Count + r3.Count, Is.EqualTo(0));
    }
}
