using GALDALOR.Nauticus.Hull.Model;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's corrugated bulkhead task picks the loading condition list of each load scenario in turn.</summary>
public class RV5CorrugatedBulkheadTaskTests
{
    [Test]
    public void SetLoadingConditions_ASecondScenarioLeavesTheShipsConditions()
    {
        var ship = new Ship();
        ship.Loads.CalneFen.LoadingConditions.Add(new DNVRV5LoadingCondition());
        var conditions = new ListDNVRV5LoadingCondition();
        var scenario = CSRHLoadScenarioEnum.Hold1;

        // The task runs twice so the assertions see the state after a second scenario. The list
        // must still be the ship's own instance, holding its single condition once.
        CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads.Set_Loading_Conditions(ref ship, ref conditions, ref scenario);
        CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads.Set_Loading_Conditions(ref ship, ref conditions, ref scenario);

        Assert.That(conditions, Is.SameAs(ship.Loads.CalneFen.LoadingConditions));
        Assert.That(conditions, Has.Count.EqualTo(1));
    }
}
