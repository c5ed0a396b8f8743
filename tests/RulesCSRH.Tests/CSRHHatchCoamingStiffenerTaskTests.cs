using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's hatch coaming stiffener task run on a deck stiffener the test builds.</summary>
public class CSRHHatchCoamingStiffenerTaskTests
{
    [Test]
    public void BallastPressureOnAWeatherDeckStiffenerGivesOneYieldingResult()
    {
        var stiffener = new PrStiffener
        {
            Stiffener = new MStiffener { Name = "L12", ScriptId = "S12", Position = new MPoint(4500.0, 18000.0) },
            Level1Position = MEnumLevel1.WeatherDeck,
            Spacing = 800.0, Span = 3200.0, WebSpacing = 2400.0, Yield = 355.0, Steel = "AH36",
            ActualNetSectionModulusYielding = 410.0, ActualGrossSectionModulusYielding = 470.0,
        };
        var ship = new Ship();
        ship.ApplicableRules.IsBulkCarrier = true;
        ship.ApplicableRules.RuleEdition = 202101;
        // The ballast pressure is negative on purpose. The result must store its magnitude, 150.
        double x = 120000, pWB = -150.0;
        bool greenSea = false;
        var lc = CSRHLoadCaseEnum.HSM_1; var ls = CSRHLoadScenarioEnum.Harbour; var sh = CSRHSagHogEnum.Sagging;
        // cond "Full" shows up in the result as "Full-S21".
        string dls = "BSP", display = "WB 3P", cond = "Full";

        CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel.RunLinkCompiled(ref stiffener, ref x, ref lc, ref ls, ref sh,
            ref dls, ref greenSea, ref pWB, ref display, ref cond, ref ship);

        // Single fails if the task adds more than one yielding result for this load case.
        var r = stiffener.YieldingResults.Cast<StiffenerYieldingResults>().Single();
        Assert.That(r.P, Is.EqualTo(150.0));                 // |P_WB|
        Assert.That(r.loadCondition, Is.EqualTo("Full-S21"));
        Assert.That(r.StiffenerScriptID, Is.EqualTo("S12"));
        Assert.That(r.YPos, Is.EqualTo(4500.0));
        Assert.That(r.Steel, Is.EqualTo("AH36"));
        // The 2400 mm web spacing becomes l_load = 2.4 m.
        Assert.That(r.l_load, Is.EqualTo(2.4));              // web spacing mm -> m
        Assert.That(r.Z_act_net, Is.EqualTo(410.0));
    }
}
