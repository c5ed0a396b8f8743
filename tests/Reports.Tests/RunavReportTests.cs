using System.Globalization;
using Allegro.TaskExecution;
using CTasks_RUNAV_WordPrescriptiveReport.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using PureHDF;
using RuleInterfaces.RU_NAV;

namespace Reports.Tests;

public class RunavReportTests
{
    /// <summary>Frame 50 (x = 40 m) of a ship with one section "CS50": one bottom panel with a 12 mm plate.</summary>
    private static DualRuleTaskExecutionContext Context(string folder, string h5)
    {
        var ship = ReportDocs.Ship(folder);
        ship.MainDimensions.L = 100;
        // The plate below refers to this material through RefIdToCMaterials = 1.
        ship.Materials.Defined.Add(new Material { Id = 1, Name = "NV-36", Factor_f1_welded = 1.39 });
        var section = new MCrossSection { XPos = 40000, Name = "CS50", ScriptId = "CS50", IdMatB = 1, IdMatS = 1, IdMatD = 1, IdMatAbv = 1 };
        var panel = new MPanel { Name = "Bottom", ScriptId = "P1" };
        panel.Plates.Add(new MPlate { Name = "BP1", ScriptId = "BP1", Y1 = 0, Z1 = 0, Y2 = 2000, Z2 = 0, Thickness = 12, Material = new MMaterial { RefIdToCMaterials = 1 } });
        section.Panels.Add(panel);
        ship.CrossSections.Add(section);

        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ship;
        context["FrameNos"] = new object[] { "50" };
        context["ReportFile"] = "RUNAV";
        context["optListComp"] = false;
        context["optCrossSectCompOnly"] = false;
        context["HDF5Path"] = h5;
        context["ErrorList"] = new RuleErrorList();
        return context;
    }

    [Test]
    public void RunavPrescriptiveReport_Frame50_ReportsSectionAndPlateFromResults()
    {
        var folder = ReportDocs.TempFolder();
        var h5 = Path.Combine(folder, "Results.h5");
        var properties = new[]
        {
            new CrossSectionProperties { XPos = 40000, SubtractCutOuts = "False", Area = 1.5, Ih = 7.25, Zbott = 2.5 },
            new CrossSectionProperties { XPos = 40000, SubtractCutOuts = "True", Area = 1.4, Ih = 7.0, Zbott = 2.4 },
        };
        new H5File { ["GlobalData"] = new H5Group { ["CS50"] = new H5Group { ["CrossSectionProperties"] = new H5Dataset(properties) } } }
            .Write(h5, new H5WriteOptions(IncludeClassFields: false, IncludeClassProperties: true));
        var context = Context(folder, h5);

        Assert.That(CRUNAV_WordPrescriptiveReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "RUNAV.docx");
        Assert.That(ReportDocs.Value(docx, "FramePositions"), Is.EqualTo("50"));
        Assert.That(ReportDocs.Value(docx, "GradeBT"), Is.EqualTo("NV-36"));
        Assert.That(ReportDocs.Value(docx, "CSProperties.Ih_gross"), Is.EqualTo("7.25"));
        // 7.0 is printed without a decimal part.
        Assert.That(ReportDocs.Value(docx, "CSProperties.Ih_gross_lessCutOut"), Is.EqualTo("7"));
        var plate = ReportDocs.Rows(docx, "GrTabPlateData").Single();
        Assert.That(plate["PlateId"], Is.EqualTo("BP1"));
        // The breadth is Y2 − Y1 = 2000 for this flat plate.
        Assert.That(plate["Breadth"], Is.EqualTo("2000"));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }
}
