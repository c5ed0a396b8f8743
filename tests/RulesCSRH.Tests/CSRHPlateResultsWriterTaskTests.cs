using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using NSubstitute.Extensions;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's plate results writer: a panel's plate buckling rows to HDF5, the governing row of each EPP aggregated.</summary>
public class CSRHPlateResultsWriterTaskTests
{
    [Test]
    public void PlateResultsWriter_LeavesUnsetBucklingRowsOutAndAggregatesTheValidOne()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_plate_results.h5");
        File.Delete(file);
        var epp = Substitute.For<IPcRectPanel>();
        // Every List<object> member returns a new empty list, so only BucklingResults holds rows.
        epp.ReturnsForAll<List<object>>(_ => new List<object>());
        epp.BucklingResults.Returns(new List<object>
        {
            new PlateBucklingResults { Name = "P1", eta_act = 2.0, eta_all = 1.0 },   // validity not set
            new PlateBucklingResults { Name = "P1", isValid = EnumPlateBucklingResultValid.Valid, eta_act = 0.8, eta_all = 1.0, t_p = 11.0, t_p_req = 10.2 },
        });
        var plate = Substitute.For<IPcPlate>();
        plate.ReturnsForAll<List<object>>(_ => new List<object>());
        plate.RectPanels.Returns(new List<IPcRectPanel> { epp });
        plate.CorrosionAddition.Returns(2.0);
        // With no intermediate results, the intermediate table stays empty.
        plate.ResultsContainer.GetResults<PlateBucklingIntermediateResult>().Returns(new List<PlateBucklingIntermediateResult>());
        var panel = Substitute.For<IPcPanel>();
        panel.PcPlates.Returns(new List<IPcPlate> { plate });
        var part = Substitute.For<IPcStructurePart>();
        var ship = new Ship();
        bool extended = true;
        double x = 50000;
        // Each result kind gets its own group under X50. Only the buckling group is read back.
        string buckling = "X50/Buckling", slenderness = "X50/Slenderness", yielding = "X50/Yielding", minThickness = "X50/MinThickness",
            effThickness = "X50/EffThickness", iceBelt = "X50/IceBelt", corrBhd = "X50/CorrBhd", corrosion = "X50/Corrosion";
        var intermediate = new ListPlateBucklingIntermediateResult();
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates.RunLinkCompiled(ref panel, ref extended, ref buckling, ref slenderness,
            ref yielding, ref minThickness, ref effThickness, ref iceBelt, ref corrBhd, ref x, ref file, ref ship, ref intermediate,
            ref corrosion, ref part, service);

        Assert.That(Read<ListPlateBucklingResults>(file, buckling, "Plates").Select(r => r.eta_act), Is.EqualTo(new[] { 0.8 }));
        var summary = Read<ListPlateBucklingSummary>(file, buckling, "EPPsBucklingAggregated").Single();
        // t_p_req 10.2 is ceiled to 10.5, and 10.5 + 2.0 corrosion = 12.5. eta_act 0.8 <= eta_all
        // 1.0 gives "Yes".
        Assert.That((summary.t_buc, summary.t_buc_gr, summary.isOK), Is.EqualTo((10.5, 12.5, "Yes")));   // ceiled to half mm, + corrosion
    }

    private static T Read<T>(string file, string group, string table) where T : new()
    {
        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group, ["rows"] = new T() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = table }.Execute(null, read);
        return (T)read["rows"];
    }
}
