/*
 * Writes transverse-stiffener yielding rows and two calculation summary starts into an HDF5 file
 * in the ship's report folder. It then runs the RV5 aggregation entry point on the ship and reads
 * back the summary table for the section. The two rows and the two recorded frames are set so that
 * the result shows which frame's row the aggregation keeps for the stiffener.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>034's aggregation job from its entry point: the calculated frames, their cross-section and the aggregated summary it writes.</summary>
public class RV5AggregationTaskRunTests
{
    [Test]
    public void AggregationTask_AggregatesTheCalculatedFramesOfTheirSectionIntoItsSummary()
    {
        var folder = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_aggregation");
        Directory.CreateDirectory(folder);
        var ship = RV5TrvStiffenerScanTaskTests.FramedShip();
        ship.ReportFolderPath = folder;
        // The file is deleted first, so no rows from an earlier run remain in it.
        var file = folder + "\\Results.h5";
        File.Delete(file);
        var panel = new MPanel { Name = "Deck", ScriptId = "P1" };
        // The result rows refer to this stiffener through its ScriptId T1.
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Frame", ScriptId = "T1", Position = new MPoint(1, 2) });
        var section = new MCrossSection { Name = "CS1" };
        section.Panels.Add(panel);
        ship.CrossSections.Add(section);
        // Both rows are for T1: at XPos 8000 the actual modulus meets the required one, and at
        // 16000 it does not.
        var results = new ListStiffenerYieldingResults
        {
            new() { StiffenerScriptID = "T1", XPos = 8000, Z_act_net = 100, Z_min_net = 80, Z_isOK = "Yes", t_w_isOK = "Yes" },
            new() { StiffenerScriptID = "T1", XPos = 16000, Z_act_net = 100, Z_min_net = 125, Z_isOK = "No!", t_w_isOK = "Yes" },
        };
        // The group path Yielding/CS1/P1/ is built from the section name and the panel's ScriptId.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Yielding/CS1/P1/", ["rows"] = results };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Highest_Z_req_TRVstiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        ship.Calculations.WriteCalcSummaryStart(file, "MELVENIX-RV5 Prescriptive", "10");   // as the calculation tasks record their frame
        ship.Calculations.WriteCalcSummaryStart(file, "MELVENIX-RV5 Fatigue", "20");

        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        // The task is given only the ship, whose ReportFolderPath points at the prepared file, and
        // the substituted service.
        CDNV_RV5_Aggregation_AggregationTask.RunLinkCompiled(ref ship, service);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/CS1/", ["sum"] = new ListScantlingTrvStiffenerSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "AggregatedTRVStiffenerSummary" }.Execute(null, read);
        // frames 10 and 20 (8000 and 16000 mm) are both in CS1, so the summary is written; transverse stiffeners are
        // aggregated at the prescriptive frame 10 only (100 / 80 = 125 %), not at the fatigue frame 20 that fails
        Assert.That(((ListScantlingTrvStiffenerSummary)read["sum"]).Select(s => (s.StiffenerScriptID, s.isOK, s.Rel_Z_req, s.Frame_Z_req)),
            Is.EqualTo(new[] { ("T1", "Yes", 125.0, "10") }));
    }
}
