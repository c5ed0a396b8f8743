using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's stiffener grouping principle task run on a panel with one group of stiffeners.</summary>
public class CSRHStiffenerGroupingTaskTests
{
    /// <summary>
    /// Builds one stiffener group on one panel. Each stiffener's row is registered as both its Z
    /// result and its web-thickness result. The rows are returned so they can be inspected after
    /// the task changes them.
    /// </summary>
    private static (PrPanel panel, List<StiffenerYieldingResults> rows) Panel(params (double zReq, double zAct, string cond)[] stiffeners)
    {
        var group = new PrStiffenerGroup { ZResultsOK = true, TwResultsOK = true };
        var rows = new List<StiffenerYieldingResults>();
        foreach (var (zReq, zAct, cond) in stiffeners)
        {
            var stiffener = new PrStiffener { CorrosionAdditionWeb = 1.5 };
            var row = new StiffenerYieldingResults
            {
                Z_min_net = zReq, Z_act_net = zAct, t_w_min_net = 8.0, t_w_act_net = 10.0,
                loadScenario = "Harbour", loadCondition = cond,
            };
            group.Stiffeners.Add(stiffener);
            group.AddZReqResult(stiffener, row);
            group.AddtwReqResult(stiffener, row);
            rows.Add(row);
        }
        var panel = new PrPanel();
        panel.StiffenerGroups.Add(group);
        return (panel, rows);
    }

    [Test]
    public void EachStiffenerOfTheGroupGetsTheLargerOfTheMeanAndNineTenthsOfTheLargestRequirement()
    {
        // Requirements are 100, 100 and 220: the mean is 140 and nine tenths of the largest is
        // 198. Actual 150 then falls short, while 250 and 230 pass.
        var (panel, rows) = Panel((100.0, 150.0, "Full"), (100.0, 250.0, "Full"), (220.0, 230.0, "Full"));
        int counter = 0;

        CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel.RunLinkCompiled(ref panel, ref counter);

        Assert.That(counter, Is.EqualTo(1));
        Assert.That(rows.Select(r => r.Z_min_net), Is.All.EqualTo(198.0).Within(1e-9));   // max(420/3, 0.9*220)
        Assert.That(rows[0].Z_min_net_orig, Is.EqualTo(100.0));
        Assert.That(rows[0].stiffGroupingApplied, Is.EqualTo("Group 1"));
        Assert.That(rows.Select(r => r.isOK), Is.EqualTo(new[] { "No!", "Yes", "Yes" }));
    }

    [Test]
    public void AStiffenerOfAnotherLoadConditionKeepsEveryRequirementOfTheGroupItsOwn()
    {
        // Two load conditions in one group: the test expects no grouping and an unchanged counter.
        var (panel, rows) = Panel((100.0, 150.0, "Full"), (220.0, 230.0, "Ballast"));
        int counter = 0;

        CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel.RunLinkCompiled(ref panel, ref counter);

        Assert.That(counter, Is.EqualTo(0));
        Assert.That(rows.Select(r => r.Z_min_net), Is.EqualTo(new[] { 100.0, 220.0 }));
    }
}
