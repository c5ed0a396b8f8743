using Allegro.TaskExecution;
using CTasks_CSRH_WordTrvBhdReport.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using PureHDF;

namespace Reports.Tests;

public class TrvBhdReportTests
{
    /// <summary>Bulkhead TB1 at frame 50 with panel P1; the user picked its plate yielding table.</summary>
    [Test]
    public void CsrhTrvBhdReport_TB1_ReportsSelectedPlateYieldingRows()
    {
        var folder = ReportDocs.TempFolder();
        var h5 = Path.Combine(folder, "Results.h5");
        // There are two rows in a set order. The report must keep that order and write t_c 13 as
        // "13".
        var rows = new[]
        {
            new RuleInterfaces.CSRH.PlateYieldingResults { PlateScriptID = "TB1_P1_1", Name = "Plate 1", EPPId = "E1", isOK = "OK", t_c = 11.5 },
            new RuleInterfaces.CSRH.PlateYieldingResults { PlateScriptID = "TB1_P1_2", Name = "Plate 2", EPPId = "E2", isOK = "Not OK", t_c = 13 },
        };
        new H5File { ["Yielding"] = new H5Group { ["TB1"] = new H5Group { ["P1"] = new H5Group { ["Highest_tmin_req_plates"] = new H5Dataset(rows) } } } }
            .Write(h5, new H5WriteOptions(IncludeClassFields: false, IncludeClassProperties: true));
        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ReportDocs.Ship(folder);
        context["HDF5Path"] = h5;
        context["ErrorList"] = new RuleErrorList();
        // Both list options are off, so only the selected yielding table is checked.
        context["optListLoadCond"] = false;
        context["optListComp"] = false;
        context["optCrossSectCompOnly"] = false;
        context["ReportFile"] = "TB1";
        context["TrvBhdNames"] = new[] { "TB1" };
        context["PanelScriptIds"] = new[] { "P1" };
        context["CalcTrvBhdPositions"] = new[] { new XPosReport { Name = "TB1", FramePos = "50" } };
        context["PcStructureParts"] = new List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart>();
        context["ContentSelection"] = new[] { new WordReportContentLeaf { FrameName = "TB1", IsPlate = true, TableSelected = true, ResultTable = "Yielding" } };

        Assert.That(CCSRH_WordTrvBhdReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "TB1.docx");
        Assert.That(ReportDocs.Value(docx, "FramePositions"), Is.EqualTo("TB1 : 50"));
        var yield = ReportDocs.Rows(docx, "GrTabPlateYield");
        // Rows come out in the order they were written to the results file.
        Assert.That(yield.Select(r => r["Name"]), Is.EqualTo(new[] { "Plate 1", "Plate 2" }));
        Assert.That(yield[1]["t_c"], Is.EqualTo("13"));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }
}
