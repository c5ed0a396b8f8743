using System.Collections.Generic;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's local requirement of an independent liquefied gas tank plate, on a longitudinal bulkhead panel.</summary>
public class RV5GasTankPlateTaskTests
{
    [Test]
    public void LongitudinalBulkhead_GetsTheHarbourOneSideOverfillingPressureAsItsOnlyResult()
    {
        // Clears the private static rule base instance by reflection, so no instance from another
        // test is reused.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        var comp = new DNVRV5CompartmentData { Name = "GT1" };
        var lc = new DNVRV5LoadingCondition { Name = "Full load" };
        // A filling height of 20 m against a load point at 12 m leaves 8 m of head: p = 0.5 * 9.81
        // * 8 = 39.24.
        lc.Loads.Add(new DNVRV5CompartmentLoad { CompartmentName = "GT1", Density = 0.5, FillingHeight = 20, LoadTypeString = "Liquid" });
        var results = new List<object>();
        var epp = Substitute.For<IPcRectPanel>();
        epp.PcLCP.pcPosition.Z.Returns(12000);
        epp.LongSideLength.Returns(2400);
        // alpha_p = 1.2 - 1200 / (2.1 * 2400), about 0.962, which stays under its cap of 1.
        epp.ShortSideLength.Returns(1200);
        epp.Yield.Returns(355);
        // Collects whatever the task passes to AddYieldingResult, so the test can require exactly
        // one row.
        epp.When(x => x.AddYieldingResult(Arg.Any<object>())).Do(c => results.Add(c.Arg<object>()));
        var plate = Substitute.For<IPcPlate>();
        var part = Substitute.For<IPcStructurePart>();
        var scenario = CSRHLoadScenarioEnum.Transit;
        var ac = default(WhichAcceptanceCriteriaEnum);
        var rls = default(RLOAD_SCENARIO);
        bool isLongitudinalBulkhead = true;
        double x = 50000;

        CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate.RunLinkCompiled(ref ship, ref plate, ref epp, ref comp, ref scenario,
            ref lc, ref x, ref part, ref isLongitudinalBulkhead, ref ac, ref rls);

        // p = rho g (z_top - z) with the load point z in m; alpha_p = min(1.2 - b / (2.1 a), 1)
        var r = (PlateYieldingResults)results.Single();
        Assert.That((r.P_s, r.P, r.alpha_p), Is.EqualTo((0.5 * 9.81 * 8, 0.5 * 9.81 * 8, 1.2 - 1200 / (2.1 * 2400))).Within(1e-9));
        Assert.That((r.loadScenario, r.loadCase, r.loadCondition, r.DesignLoadSet), Is.EqualTo(("Harbour", "Static", "Full load", "IGC")));
        // The yielding row must be the only output, with nothing added to the results container.
        epp.ResultsContainer.DidNotReceiveWithAnyArgs().AddResult<PlateOfIndependentGasTankResult>(default);
    }
}
