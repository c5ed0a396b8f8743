using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>034's transverse-bulkhead aggregation job from its entry point: the bulkhead's panels and the per-position summary it writes.</summary>
public class RV5AggregateTrvBhdTaskRunTests
{
    [Test]
    public void AggregateTrvBhd_WritesEachPanelsTransverseStiffenerSummaryAtEveryPosition()
    {
        // The file is deleted first so the Create write below starts without leftovers from an
        // earlier run.
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_trvbhd.h5");
        File.Delete(file);
        var results = new ListStiffenerYieldingResults
        {
            new() { StiffenerScriptID = "T1", XPos = 8000, Z_act_net = 100, Z_min_net = 80, Z_isOK = "Yes", t_w_isOK = "Yes" },
            new() { StiffenerScriptID = "T1", XPos = 16000, Z_act_net = 100, Z_min_net = 125, Z_isOK = "No!", t_w_isOK = "Yes" },
        };
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Yielding/BHD1/P1/", ["rows"] = results };
        // The rows go where the task reads them: group Yielding/<part>/<panel>/, table
        // Highest_Z_req_TRVstiffeners.
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Highest_Z_req_TRVstiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        var stiffener = Substitute.For<IPcStiffener>();
        stiffener.ScriptId.Returns("T1");
        var panel = Substitute.For<IPcPanel>();
        panel.ScriptId.Returns("P1");
        panel.PcPlates.Returns(new List<IPcPlate>());
        panel.PcStiffeners.Returns(new List<IPcStiffener> { stiffener });
        // An empty results container; this panel's results come from the HDF5 file.
        panel.ResultsContainer.Returns(new RV5ConnectionScanTaskTests.ResultsList());
        var part = Substitute.For<IPcStructurePart>();
        part.Name.Returns("BHD1");
        part.PcPanels.Returns(new List<IPcPanel> { panel });
        // This reuses another test class's framed ship.
        var ship = RV5TrvStiffenerScanTaskTests.FramedShip();
        var positions = new List<double> { 8000, 16000 };
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        CDNV_RV5_Aggregation_AggregateTrvBhdTaskModel.RunLinkCompiled(ref ship, ref part, ref positions, ref file, service);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/BHD1/P1/", ["sum"] = new ListPositionTrvStiffenerSummary() };
        // The task writes its summary under Summary/<part>/<panel>/ in the same file.
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "TRVStiffenerSummary" }.Execute(null, read);
        // Z_act / Z_min: 100 / 80 = 125 % at 8000 mm, 100 / 125 = 80 % at 16000 mm, where "No!" fails the position
        Assert.That(((ListPositionTrvStiffenerSummary)read["sum"]).Select(s => (s.XPos, s.isOK, s.Rel_Z_loc_req)),
            Is.EqualTo(new[] { (8000.0, "Yes", 125.0), (16000.0, "No!", 80.0) }));
    }
}
