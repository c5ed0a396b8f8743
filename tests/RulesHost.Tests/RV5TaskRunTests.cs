using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesHost.Tests;

/// <summary>The rules runtime's part: an 044 and an 087 task run through RunLinkCompiled, their HDF5 results read back.</summary>
public class RV5TaskRunTests
{
    private string dir;

    /// <summary>
    /// Each test gets its own directory, deleted with everything in it afterwards.
    /// </summary>
    [SetUp]
    public void MakeDir() => Directory.CreateDirectory(dir = Path.Combine(Path.GetTempPath(), "rv5tasks_" + Guid.NewGuid().ToString("N")));

    [TearDown]
    public void RemoveDir() => Directory.Delete(dir, true);

    private static List<T> Rows<T>(string file, string group, string table)
    {
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group };
        // ItemType names the row class the reader builds from the table.
        new ReadRuleObjectsFromHDF5 { HDF5Group = "group", HDF5Table = table, ItemArrayName = "rows", ItemType = typeof(T).FullName }.Execute(null, context);
        return ((IEnumerable<T>)context["rows"]).ToList();
    }

    private IRuleService Service(bool check, params string[] executed)
    {
        var service = Substitute.For<IRuleService>();
        service.CheckRuleExecutions.Returns(check);
        service.GetExecutedRules().Returns(executed.ToList());
        service.GetFilteredSources().Returns(new List<string>());
        return service;
    }

    [Test]
    public void HGUltimateStrength_WriteExecutedRules_WritesTheRuleNamesAndAsksForTheReport()
    {
        var service = Service(true, "Get_tC1side", "GetPlate_tC");
        var ship = new Ship { ReportFolderPath = dir, CsisShip = new CsisShip { VesselID = "V7" } };
        string xPos = "X120", file = Path.Combine(dir, "results.h5");

        // With checking on, the task writes each executed rule name as a row in
        // ExecutedRules/Rules.
        Assert.That(CDNV_RV5_HGUltimateStrength_WriteExecutedRules.RunLinkCompiled(ref xPos, ref ship, ref file, service), Is.True);

        Assert.That(Rows<RulesExecuted>(file, "ExecutedRules", "Rules").Select(r => r.Rule), Is.EqualTo(new[] { "Get_tC1side", "GetPlate_tC" }));
        // The report is requested with the ship's report folder, its vessel id and the position
        // string.
        service.Received(1).GenerateExecutedRulesReport(dir, "V7", "X120");
    }

    [Test]
    public void HGUltimateStrength_WriteExecutedRules_WritesNothingWhenExecutionsAreNotChecked()
    {
        var service = Service(false, "Get_tC1side");
        var ship = new Ship { ReportFolderPath = dir, CsisShip = new CsisShip { VesselID = "V7" } };
        string xPos = "X120", file = Path.Combine(dir, "results.h5");

        CDNV_RV5_HGUltimateStrength_WriteExecutedRules.RunLinkCompiled(ref xPos, ref ship, ref file, service);

        Assert.That(File.Exists(file), Is.False);
        service.DidNotReceiveWithAnyArgs().GenerateExecutedRulesReport(default, default, default);
    }

    private static IPcWeightSummary Weights(int id, string material, double plate, double stiffener)
    {
        var row = Substitute.For<IPcWeightSummary>();
        row.MaterialId.Returns(id);
        row.MaterialName.Returns(material);
        // The weights are assigned rather than stubbed; NSubstitute keeps an assigned value for a
        // read-write property.
        row.PlateWeight = plate;
        row.StiffenerWeight = stiffener;
        return row;
    }

    [Test]
    public void CalneFen_WriteWeightSummary_WritesOneRowPerMaterialAtTheSection()
    {
        var summaries = new List<IPcWeightSummary> { Weights(1, "NV-NS", 12.5, 3.25), Weights(4, "NV-36", 8.0, 1.5) };
        var part = Substitute.For<IPcStructurePart>();
        part.Name.Returns("Deck");
        part.PcWeightSummaries.Returns(summaries);
        // x becomes every row's XPos; the string xPos is passed alongside it.
        double x = 52000;
        string file = Path.Combine(dir, "results.h5"), xPos = "52000";

        Assert.That(CCalneFen_WriteResultsToHDF5PcWeightSummary.RunLinkCompiled(ref part, ref x, ref file, ref xPos), Is.True);

        // Rows go under GlobalData/ followed by the part's name.
        var rows = Rows<WeightSummaryPc>(file, "GlobalData/Deck", "WeightSummaryPc");
        Assert.That(rows.Select(r => (r.XPos, r.MaterialId, r.MaterialName, r.PlateWeight, r.StiffenerWeight)),
            Is.EqualTo(new[] { (52000.0, 1, "NV-NS", 12.5, 3.25), (52000.0, 4, "NV-36", 8.0, 1.5) }));
    }

    [Test]
    public void CalneFen_WriteWeightSummary_PartWithoutSummariesWritesNoFile()
    {
        var part = Substitute.For<IPcStructurePart>();
        // With no summaries the task is expected not to create the file at all.
        part.PcWeightSummaries.Returns(new List<IPcWeightSummary>());
        double x = 52000;
        string file = Path.Combine(dir, "results.h5"), xPos = "52000";

        CCalneFen_WriteResultsToHDF5PcWeightSummary.RunLinkCompiled(ref part, ref x, ref file, ref xPos);

        Assert.That(File.Exists(file), Is.False);
    }
}
