extern alias CSRH;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.CSRH;
using AggregationTask = CSRH::Scripting.CCSRH_Aggregation_AggregationTask;
using ScanGlobalULS = CSRH::Scripting.CCSRH_Aggregation_ScanGlobalULS;

namespace RulesOther.Tests;

/// <summary>108's hull-girder ULS aggregation: per-position summary of the intact/grounding/collision results the test writes.</summary>
public class CSRHAggregationTests
{
    private static void Write<T>(string file, string group, string table, List<T> rows, HDF5Mode mode)
    {
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group, ["rows"] = rows };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = table, Mode = mode }.Execute(null, context);
    }

    [Test]
    public void ScanGlobalULS_WritesOneSummaryRowPerPositionWithResultsFailingOnAnyNo()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_uls.h5");
        Write(file, "HGUltimateStrength/CS1/Intact", "FinalResultsIntact",
            new ListFinalResultsIntact { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 16000, isOK = "Yes" } }, HDF5Mode.Create);
        Write(file, "HGUltimateStrength/CS1/Collision", "FinalResultsDamage",
            new ListFinalResultsDamage { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 8000, isOK = "No!" } }, HDF5Mode.Overwrite);
        Write(file, "HGUltimateStrength/CS1/Grounding", "FinalResultsDamage",
            new ListFinalResultsDamage { new() { XPos = 16000, isOK = "No" } }, HDF5Mode.Overwrite);
        var ship = FramedShip();
        var positions = new List<double> { 8000, 16000, 24000 };
        var section = new MCrossSection { Name = "CS1" };
        string ulsPath = "Summary/CS1";

        ScanGlobalULS.RunLinkCompiled(ref ship, ref positions, ref file, ref ulsPath, ref section);

        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = ulsPath, ["sum"] = new ListPositionULSSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "ULSSummary" }.Execute(null, context);
        var rows = ((ListPositionULSSummary)context["sum"]).Select(r => (r.XPos, r.Frame, r.IntactOK, r.CollisionOK, r.GroundingOK));
        // x [mm]: 24000 has no result, so no row; only "No!" fails ("No" at 16000 does not); frames 800 mm apart
        Assert.That(rows, Is.EqualTo(new[] { (8000.0, "10", "Yes", "No!", "Yes"), (16000.0, "20", "Yes", "Yes", "Yes") }));
    }

    [Test]
    public void AggregationTask_SummarisesTheUltimateStrengthAtThePrescriptiveAndFatigueFrames()
    {
        var folder = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_aggregation");
        Directory.CreateDirectory(folder);
        var ship = FramedShip();
        ship.ReportFolderPath = folder;
        var file = folder + "\\Results.h5";
        Write(file, "HGUltimateStrength/CS1/Intact", "FinalResultsIntact",
            new ListFinalResultsIntact { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 16000, isOK = "No!" } }, HDF5Mode.Create);
        Write(file, "HGUltimateStrength/CS1/Collision", "FinalResultsDamage", new ListFinalResultsDamage(), HDF5Mode.Overwrite);
        Write(file, "HGUltimateStrength/CS1/Grounding", "FinalResultsDamage", new ListFinalResultsDamage(), HDF5Mode.Overwrite);
        ship.CrossSections.Add(new MCrossSection { Name = "CS1" });
        ship.Calculations.WriteCalcSummaryStart(file, "CSR-H Prescriptive", "10");   // as the calculation tasks record their frames
        ship.Calculations.WriteCalcSummaryStart(file, "CSR-H Fatigue", "20");
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        AggregationTask.RunLinkCompiled(ref ship, service);

        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/CS1/", ["sum"] = new ListPositionULSSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "ULSSummary" }.Execute(null, context);
        // the prescriptive frame 10 and the fatigue-only frame 20 are both positions of CS1
        Assert.That(((ListPositionULSSummary)context["sum"]).Select(r => (r.XPos, r.Frame, r.IntactOK)),
            Is.EqualTo(new[] { (8000.0, "10", "Yes"), (16000.0, "20", "No!") }));
    }

    /// <summary>A ship with a frame table of 800 mm spacing from AP.</summary>
    internal static Ship FramedShip()
    {
        var ship = new Ship();
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 1;
        table.mFrame0AP = true;
        table.mFrame0Offset = 0;
        ds.CFrametableTable.AddCFrametable(table);
        var section = ds.CFrameSectionTable.NewCFrameSection();
        section.CFrametable_Id = 1;
        section.mIndex = 0;
        section.mRuleCode = 0;
        section.mFrameNo = "0";
        section.mFrameSpacing = 800;
        ds.CFrameSectionTable.AddCFrameSection(section);
        return ship;
    }
}
