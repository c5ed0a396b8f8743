extern alias CSRH;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using AggregationTask = CSRH::Scripting.CCSRH_Aggregation_AggregationTask;
using PanelCalcAggregationTask = CSRH::Scripting.CCSRH_Aggregation_CSRH_PanelCalc_RunAggregationTaskModel;
using ScanGlobalULS = CSRH::Scripting.CCSRH_Aggregation_ScanGlobalULS;

namespace RulesOther.Tests;

/// <summary>108's hull-girder ULS aggregation (per-position summary of the intact/grounding/collision results the test writes) and its PanelCalc aggregation job.</summary>
public class CSRHAggregationTests
{
    /// <summary>
    /// Writes rows as the rule tasks would, so the aggregation reads back tables in the same
    /// layout.
    /// </summary>
    private static void Write<T>(string file, string group, string table, List<T> rows, HDF5Mode mode)
    {
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group, ["rows"] = rows };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = table, Mode = mode }.Execute(null, context);
    }

    [Test]
    public void ScanGlobalULS_WritesOneSummaryRowPerPositionWithResultsFailingOnAnyNo()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_uls.h5");
        // The first table creates the file. Later ones use Overwrite to add to it, each under its
        // own group.
        Write(file, "HGUltimateStrength/CS1/Intact", "FinalResultsIntact",
            new ListFinalResultsIntact { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 16000, isOK = "Yes" } }, HDF5Mode.Create);
        // Two collision results at 8000; one "No!" is enough to fail collision there.
        Write(file, "HGUltimateStrength/CS1/Collision", "FinalResultsDamage",
            new ListFinalResultsDamage { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 8000, isOK = "No!" } }, HDF5Mode.Overwrite);
        Write(file, "HGUltimateStrength/CS1/Grounding", "FinalResultsDamage",
            new ListFinalResultsDamage { new() { XPos = 16000, isOK = "No" } }, HDF5Mode.Overwrite);
        // An 800 mm frame spacing puts 8000 at frame 10 and 16000 at frame 20.
        var ship = FramedShip();
        var positions = new List<double> { 8000, 16000, 24000 };
        var section = new MCrossSection { Name = "CS1" };
        // The summary table goes into this group as ULSSummary.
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
        // The task gets only the ship, so the result file has to sit in its report folder under
        // the name Results.h5.
        var file = folder + "\\Results.h5";
        Write(file, "HGUltimateStrength/CS1/Intact", "FinalResultsIntact",
            new ListFinalResultsIntact { new() { XPos = 8000, isOK = "Yes" }, new() { XPos = 16000, isOK = "No!" } }, HDF5Mode.Create);
        Write(file, "HGUltimateStrength/CS1/Collision", "FinalResultsDamage", new ListFinalResultsDamage(), HDF5Mode.Overwrite);
        Write(file, "HGUltimateStrength/CS1/Grounding", "FinalResultsDamage", new ListFinalResultsDamage(), HDF5Mode.Overwrite);
        // The task summarises the cross sections listed on the ship; CS1 matches the groups
        // written above.
        ship.CrossSections.Add(new MCrossSection { Name = "CS1" });
        ship.Calculations.WriteCalcSummaryStart(file, "CSR-H Prescriptive", "10");   // as the calculation tasks record their frames
        ship.Calculations.WriteCalcSummaryStart(file, "CSR-H Fatigue", "20");
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        AggregationTask.RunLinkCompiled(ref ship, service);

        // With no position list given, frames 10 and 20 at 800 mm spacing become positions 8000
        // and 16000.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/CS1/", ["sum"] = new ListPositionULSSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "ULSSummary" }.Execute(null, context);
        // the prescriptive frame 10 and the fatigue-only frame 20 are both positions of CS1
        Assert.That(((ListPositionULSSummary)context["sum"]).Select(r => (r.XPos, r.Frame, r.IntactOK)),
            Is.EqualTo(new[] { (8000.0, "10", "Yes"), (16000.0, "20", "No!") }));
    }

    [Test]
    public void PanelCalcAggregationTask_SummarisesEachPlatePositionUnderItsGoverningRequirement()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_panelcalc_aggregation.h5");
        // Minimum thickness results exist at both positions, and the yielding requirement only at
        // 8000.
        Write(file, "MinThickness/TBHD 40/P1/", "Plates", new ListPlateMinThicknessResults
        {
            new() { PlateScriptID = "11", XPos = 8000, t_min_gr = 10.5, t_act_gr = 12, Requirement = "Minimum thickness", isOK = "Yes" },
            new() { PlateScriptID = "11", XPos = 16000, t_min_gr = 10.5, t_act_gr = 12, Requirement = "Minimum thickness", isOK = "Yes" },
        }, HDF5Mode.Create);
        Write(file, "Yielding/TBHD 40/P1/", "Highest_tmin_req_plates", new ListPlateYieldingResults
        {
            new() { PlateScriptID = "11", XPos = 8000, t_min_gr = 12.5, t_act_gr = 12, EPPId = "E1", isOK = "No!" },
        }, HDF5Mode.Overwrite);
        var plate = Substitute.For<IPcPlate>();
        plate.ScriptId.Returns("11");
        var panel = Substitute.For<IPcPanel>();
        panel.ScriptId.Returns("P1");
        panel.PcPlates.Returns(new List<IPcPlate> { plate });
        // An empty results store standing in for the panel's own.
        panel.ResultsContainer.Returns(new ResultsList());
        var part = Substitute.For<IPcStructurePart>();
        part.Name.Returns("TBHD 40");
        part.PcPanels.Returns(new List<IPcPanel> { panel });
        var ship = FramedShip();
        var positions = new List<double> { 8000, 16000, 24000 };
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        PanelCalcAggregationTask.RunLinkCompiled(ref ship, ref part, ref positions, ref file, service);

        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = "Summary/TBHD 40/P1/", ["sum"] = new ListPositionPlateSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "PlateSummary" }.Execute(null, context);
        // 8000: yielding 12.5 > minimum 10.5 governs, 12.5 - 12 = 0.5 short, "No!"; 16000: minimum thickness 10.5 - 12 = -1.5;
        // 24000 has no result, so no row
        Assert.That(((ListPositionPlateSummary)context["sum"]).Select(r => (r.XPos, r.GoverningReq, r.t_req, r.Rel_t_req, r.isOK)),
            Is.EqualTo(new[] { (8000.0, "Yielding", 12.5, 0.5, "No!"), (16000.0, "Minimum thickness", 10.5, -1.5, "Yes") }));
        // Aggregation records problems in the service's error list; none are expected here.
        Assert.That(service.ErrorList.Entries.Select(e => e.Message), Is.Empty);
    }

    /// <summary>The panel's results store as the panel calculation keeps it: rows filtered by a property's value.</summary>
    private sealed class ResultsList(List<object> rows = null) : IPcResultsContainer
    {
        /// <summary>
        /// A null list starts an empty store, as the default constructor call does.
        /// </summary>
        private readonly List<object> _rows = rows ?? new List<object>();

        public List<T> GetResults<T>() where T : class => _rows.OfType<T>().ToList();
        public void AddResultsRange<T>(IEnumerable<T> resultsRange) where T : class => _rows.AddRange(resultsRange);
        /// <summary>
        /// Filters by reflection. object.Equals compares boxed values by value, and a property name
        /// that T lacks fails at GetValue on the null PropertyInfo. The result is a new store, and
        /// this one is left unchanged.
        /// </summary>
        public IPcResultsContainer Where<T>(string propertyName, object propertyValue) where T : class =>
            new ResultsList(_rows.OfType<T>().Where(r => Equals(typeof(T).GetProperty(propertyName)!.GetValue(r), propertyValue)).Cast<object>().ToList());
        /// <summary>
        /// Members the tests here do not need throw NotSupportedException.
        /// </summary>
        public T GetMax<T>(Func<T, double> propertyGetter) where T : class => throw new NotSupportedException();
        public T GetMin<T>(Func<T, double> propertyGetter) where T : class => throw new NotSupportedException();
        public void AddResult<T>(T result) where T : class => throw new NotSupportedException();
        public void AddResult<T>(string id, T result) where T : class => throw new NotSupportedException();
    }

    /// <summary>A ship with a frame table of 800 mm spacing from AP.</summary>
    internal static Ship FramedShip()
    {
        var ship = new Ship();
        // Init builds the CsisShip whose frame table is filled below.
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 1;
        // Frame 0 is at AP with no offset, and one section from index 0 has 800 mm spacing. So
        // frame n lies at 800·n mm, and 8000 is frame 10.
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
