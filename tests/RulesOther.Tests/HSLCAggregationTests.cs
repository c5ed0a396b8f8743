extern alias HSLC;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.HSLC;
using AggregationTask = HSLC::Scripting.CHSLC_Aggregation_AggregationTask;
using ScanTRVStiffeners = HSLC::Scripting.CHSLC_Aggregation_ScanTRVStiffeners;

namespace RulesOther.Tests;

/// <summary>130's transverse-stiffener aggregation: scantling and position summaries of the yielding results the test writes.</summary>
public class HSLCAggregationTests
{
    /// <summary>
    /// The task reads the yielding rows from its yield group and writes two summaries: one returned
    /// in the list, one stored per position under the panel summary path.
    /// </summary>
    [Test]
    public void ScanTRVStiffeners_SummarisesTheFailingBendingRequirementAndSkipsConnectionElements()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "hslc_trv.h5");
        var results = new ListStiffenerYieldingResults
        {
            new() { StiffenerScriptID = "T1", XPos = 8000, Z_act = 100, Z_min = 125, Z_isOK = "No!", A_isOK = "Yes", LoadType = "Sea" },
            new() { StiffenerScriptID = "C1", XPos = 8000, Z_act = 100, Z_min = 50, Z_isOK = "Yes", A_isOK = "Yes", LoadType = "Sea" },
        };
        // The write and read tasks take context key names, not values: HDF5Group = "group"
        // resolves to "Yield", which is the same group passed as yieldPath below.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Yield", ["rows"] = results };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Highest_Z_req_TRVstiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        var panel = new MPanel { Name = "Deck", ScriptId = "P1" };
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Frame", ScriptId = "T1", Position = new MPoint(1, 2) });
        // Same position as T1, and its row passes (100 over a minimum of 50), yet it must produce
        // no summary row at all.
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Bracket", ScriptId = "C1", Position = new MPoint(1, 2), ElementType = EStiffenerType.MConnectionElement });
        // The frame table comes from the other aggregation tests: 800 mm spacing puts 8000 mm at
        // frame 10.
        var ship = CSRHAggregationTests.FramedShip();
        var positions = new List<double> { 8000 };
        var summary = new ListScantlingTrvStiffenerSummary();
        // Only the yield and panel summary groups hold data; nothing is written under the others.
        string yieldPath = "Yield", minThickPath = "MinThick", bucklingPath = "Buckling", panelSummaryPath = "Summary/P1", slendReqPath = "Slenderness";

        ScanTRVStiffeners.RunLinkCompiled(ref summary, ref panel, ref positions, ref yieldPath, ref minThickPath, ref bucklingPath, ref panelSummaryPath, ref file, ref ship, ref slendReqPath);

        // Z_act / Z_min = 100 / 125 = 80 %, at frame 10 (800 mm spacing); the connection element C1 gets no row
        Assert.That(summary.Select(s => (s.StiffenerScriptID, s.isOK, s.Z_req, s.Rel_Z_req, s.Frame_Z_req)), Is.EqualTo(new[] { ("T1", "No!", 125.0, 80.0, "10") }));
        // The position summary is read back from the panel summary path the task was given.
        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = panelSummaryPath, ["sum"] = new ListPositionTrvStiffenerSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "TRVStiffenerSummary" }.Execute(null, read);
        Assert.That(((ListPositionTrvStiffenerSummary)read["sum"]).Select(r => (r.StiffenerScriptID, r.XPos, r.isOK, r.Governing_Req)),
            Is.EqualTo(new[] { ("T1", 8000.0, "No!", "Yielding - Bending") }));
    }

    [Test]
    public void AggregationTask_AggregatesThePrescriptiveFramesOfTheirSectionIntoItsSummary()
    {
        var folder = Path.Combine(TestContext.CurrentContext.WorkDirectory, "hslc_aggregation");
        Directory.CreateDirectory(folder);
        var ship = CSRHAggregationTests.FramedShip();
        ship.ReportFolderPath = folder;
        var file = folder + "\\Results.h5";
        var results = new ListStiffenerYieldingResults
        {
            new() { StiffenerScriptID = "T1", XPos = 8000, Z_act = 100, Z_min = 80, Z_isOK = "Yes", A_isOK = "Yes", LoadType = "Sea" },
            new() { StiffenerScriptID = "T1", XPos = 16000, Z_act = 100, Z_min = 125, Z_isOK = "No!", A_isOK = "Yes", LoadType = "Sea" },
        };
        // The group is section name, then panel ScriptId, so it must match CS1 and P1 below.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Yielding/CS1/P1/", ["rows"] = results };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Highest_Z_req_TRVstiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        var panel = new MPanel { Name = "Deck", ScriptId = "P1" };
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Frame", ScriptId = "T1", Position = new MPoint(1, 2) });
        var section = new MCrossSection { Name = "CS1" };
        section.Panels.Add(panel);
        ship.CrossSections.Add(section);
        // Each start records one frame. The aggregation looks at frames 10 and 20, and 16000 mm
        // lies at frame 20.
        ship.Calculations.WriteCalcSummaryStart(file, "MELVENIX-HSLC Prescriptive", "10");   // as the prescriptive task records its frames
        ship.Calculations.WriteCalcSummaryStart(file, "MELVENIX-HSLC Prescriptive", "20");
        var service = Substitute.For<IRuleService>();
        // Gives the task a real error list to add entries to.
        service.ErrorList.Returns(new RuleErrorList());

        AggregationTask.RunLinkCompiled(ref ship, service);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/CS1/", ["sum"] = new ListScantlingTrvStiffenerSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "AggregatedTRVStiffenerSummary" }.Execute(null, read);
        // frames 10 and 20 are both in CS1; the governing one is 20: 100 / 125 = 80 %
        Assert.That(((ListScantlingTrvStiffenerSummary)read["sum"]).Select(r => (r.StiffenerScriptID, r.isOK, r.Rel_Z_req, r.Frame_Z_req)),
            Is.EqualTo(new[] { ("T1", "No!", 80.0, "20") }));
    }
}
