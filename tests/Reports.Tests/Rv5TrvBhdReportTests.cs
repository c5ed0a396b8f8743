using Allegro.TaskExecution;
using CTasks_MELVENIX_RV5_WordTrvBhdReport.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using PureHDF;

namespace Reports.Tests;

public class Rv5TrvBhdReportTests
{
    /// <summary>Bulkhead TB1 at frame 50 with panel P1; ballast tank WBT1 is loaded in condition "Ballast arrival".</summary>
    [Test]
    public void Rv5TrvBhdReport_TB1_ReportsCompartmentLoadsAndPlateYielding()
    {
        var folder = ReportDocs.TempFolder();
        var h5 = Path.Combine(folder, "Results.h5");
        var rows = new[] { new RuleInterfaces.CSRH.PlateYieldingResults { PlateScriptID = "TB1_P1_1", Name = "Plate 1", EPPId = "E1", isOK = "Yes", t_c = 12.5 } };
        // The results path is Yielding / bulkhead name / panel script id / table. It must match
        // "TB1" and "P1" in the context.
        new H5File { ["Yielding"] = new H5Group { ["TB1"] = new H5Group { ["P1"] = new H5Group { ["Highest_tmin_req_plates"] = new H5Dataset(rows) } } } }
            .Write(h5, new H5WriteOptions(IncludeClassFields: false, IncludeClassProperties: true));
        var ship = ReportDocs.Ship(folder);
        ship.Compartments.DNVRV5.Add(new DNVRV5CompartmentData { Name = "WBT1" });
        // VOID1 is loaded in no condition, so the compartment-loads table must hold exactly one
        // row, for WBT1.
        ship.Compartments.DNVRV5.Add(new DNVRV5CompartmentData { Name = "VOID1" });
        var ballast = new DNVRV5LoadingCondition { Name = "Ballast arrival" };
        ballast.Loads.Add(new DNVRV5CompartmentLoad { CompartmentName = "WBT1" });
        ship.Loads.CalneFen.AllLoadingConditions.Add(ballast);
        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ship;
        context["HDF5Path"] = h5;
        context["ErrorList"] = new RuleErrorList();
        // Both list options are on, so the load condition and compartment tables are produced.
        context["optListLoadCond"] = true;
        context["optListComp"] = true;
        context["optCrossSectCompOnly"] = false;
        context["ReportFile"] = "TB1";
        context["TrvBhdNames"] = new[] { "TB1" };
        context["PanelScriptIds"] = new[] { "P1" };
        // FramePositions is expected as "Name : FramePos", here "TB1 : 50".
        context["CalcTrvBhdPositions"] = new[] { new XPosReport { Name = "TB1", FramePos = "50" } };
        context["PcStructureParts"] = new List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart>();
        // Only the plate yielding table of TB1 is selected for the report.
        context["ContentSelection"] = new[] { new WordReportContentLeaf { FrameName = "TB1", IsPlate = true, TableSelected = true, ResultTable = "Yielding" } };

        Assert.That(CDNV_RV5_WordTrvBhdReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "TB1.docx");
        Assert.That(ReportDocs.Value(docx, "FramePositions"), Is.EqualTo("TB1 : 50"));
        var loads = ReportDocs.Rows(docx, "PrescrCompLoads").Single();
        Assert.That((loads["LCName"], loads["CompName"]), Is.EqualTo(("Ballast arrival", "WBT1")));
        Assert.That(ReportDocs.Rows(docx, "GrTabPlateYield").Single()["t_c"], Is.EqualTo("12.5"));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }
}
