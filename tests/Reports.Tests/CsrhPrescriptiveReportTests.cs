using Allegro.TaskExecution;
using CTasks_CSRH_WordPrescriptiveReport.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using PureHDF;
using RuleInterfaces.CSRH;

namespace Reports.Tests;

public class CsrhPrescriptiveReportTests
{
    /// <summary>Frame 50 (x = 40 m) of a tanker with section "CS50": panel P1 with plates BP1 and BP2.</summary>
    private static DualRuleTaskExecutionContext Context(string folder, string h5)
    {
        var ship = ReportDocs.Ship(folder);
        // The section's IdMat fields all point at material 1 added next, whose name the report
        // prints as the steel grade.
        ship.MainDimensions.L = 100;
        ship.Materials.Defined.Add(new Material { Id = 1, Name = "NV-32", Yield = 315, TensileStrength = 440 });
        // 40 000 mm is frame 50 at 800 mm spacing from AP in the frame table ReportDocs.Ship
        // builds.
        var section = new MCrossSection { XPos = 40000, Name = "CS50", ScriptId = "CS50", IdMatB = 1, IdMatS = 1, IdMatD = 1, IdMatAbv = 1 };
        var panel = new MPanel { Name = "Bottom", ScriptId = "P1" };
        panel.Plates.Add(new MPlate { Name = "Plate 1", ScriptId = "BP1", Y1 = 0, Z1 = 0, Y2 = 2000, Z2 = 0, Thickness = 12 });
        panel.Plates.Add(new MPlate { Name = "Plate 2", ScriptId = "BP2", Y1 = 2000, Z1 = 0, Y2 = 3000, Z2 = 0, Thickness = 10 });
        section.Panels.Add(panel);
        ship.CrossSections.Add(section);

        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ship;
        context["FrameNos"] = new object[] { "50" };
        context["ReportFile"] = "CSRH";
        context["optListComp"] = false;
        context["optCrossSectCompOnly"] = false;
        context["HDF5Path"] = h5;
        // Only the prescriptive list selects frame 50. The HULS and fatigue lists are empty.
        context["posPresc"] = new[] { "50" };
        context["posHULS"] = new string[0];
        context["posFat"] = new string[0];
        context["ErrorList"] = new RuleErrorList();
        return context;
    }

    [Test]
    public void CsrhPrescriptiveReport_Frame50_ReportsPlatesAndFailingYieldCheck()
    {
        var folder = ReportDocs.TempFolder();
        var h5 = Path.Combine(folder, "Results.h5");
        var yielding = new[]
        {
            new PlateYieldingResults { PanelScriptID = "P1", PlateScriptID = "BP1", Name = "Plate 1", EPPId = "E1", XPos = 40000, isOK = "Yes", t_min_gr = 10.5 },
            new PlateYieldingResults { PanelScriptID = "P1", PlateScriptID = "BP2", Name = "Plate 2", EPPId = "E2", XPos = 40000, isOK = "No", t_min_gr = 11 },
        };
        // The group names are the section and panel ScriptIds. Rows join plates by PlateScriptID.
        // Only properties are written, since the result types hold their data there.
        new H5File { ["Yielding"] = new H5Group { ["CS50"] = new H5Group { ["P1"] = new H5Group { ["Highest_tmin_req_plates"] = new H5Dataset(yielding) } } } }
            .Write(h5, new H5WriteOptions(IncludeClassFields: false, IncludeClassProperties: true));
        var context = Context(folder, h5);

        Assert.That(CCSRH_WordPrescriptiveReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "CSRH.docx");
        Assert.That(ReportDocs.Value(docx, "FramePositions"), Is.EqualTo("50"));
        Assert.That(ReportDocs.Value(docx, "SteelGradeBT"), Is.EqualTo("NV-32"));
        Assert.That(ReportDocs.Rows(docx, "GrTabPlateData").Select(r => r["PlateId"]), Is.EqualTo(new[] { "Plate 1", "Plate 2" }));
        Assert.That(ReportDocs.Rows(docx, "GrTabPlateResults").Select(r => r["Name"]), Is.EqualTo(new[] { "Plate 1", "Plate 2" }));
        // Only BP2 has isOK "No", so the failing-plates table has exactly one row.
        var bad = ReportDocs.Rows(docx, "GrTabBadPlateResults").Single();
        Assert.That(bad["ScriptId"], Is.EqualTo("BP2"));
        Assert.That(bad["Frame"], Is.EqualTo("50"));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }
}
