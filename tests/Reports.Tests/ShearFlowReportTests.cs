using System.Globalization;
using Allegro.TaskExecution;
using CTasks_WordShearFlowReport.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Clients;
using Scripting;

namespace Reports.Tests;

public class ShearFlowReportTests
{
    /// <summary>
    /// A 20 m x 20 m box at frame 50 (x = 40 m): bottom and deck 20 mm, sides 15 mm. Neutral axis 10 m,
    /// I = 2 * 0.4 m2 * (10 m)^2 + 2 * 0.3 m2 * (20 m)^2 / 12 = 100 m4, first moment above it 4 + 1.5 = 5.5 m3.
    /// </summary>
    private static DualRuleTaskExecutionContext Context(string folder, Ship ship, double corrosionFraction)
    {
        // Date, Sign and the drawing number and revision feed the section info table, where the
        // test checks DrawingNo "D-100".
        var section = new MCrossSection { XPos = 40000, Date = "2026-12-01", Sign = "AB" };
        section.DrawingNos.Add("D-100");
        section.DrawingRevisions.Add("B");
        // Plates are in mm. Bottom and deck are each 20 m x 20 mm = 0.4 m2, and the sides are each
        // 20 m x 15 mm = 0.3 m2.
        section.Plates.Add(new MPlate { Y1 = -10000, Z1 = 0, Y2 = 10000, Z2 = 0, Thickness = 20 });
        section.Plates.Add(new MPlate { Y1 = -10000, Z1 = 20000, Y2 = 10000, Z2 = 20000, Thickness = 20 });
        section.Plates.Add(new MPlate { Y1 = -10000, Z1 = 0, Y2 = -10000, Z2 = 20000, Thickness = 15 });
        section.Plates.Add(new MPlate { Y1 = 10000, Z1 = 0, Y2 = 10000, Z2 = 20000, Thickness = 15 });
        // A second section at x = 80000 comes first in the list. The report must pick the section
        // by position, and the category test expects ship.CrossSections[1].
        ship.CrossSections.Add(new MCrossSection { XPos = 80000 });
        ship.CrossSections.Add(section);

        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ship;
        context["FrameNos"] = new ListString { "50" };
        context["globalCorrosionFraction"] = corrosionFraction;
        context["ErrorList"] = new RuleErrorList();
        context["ReportFile"] = "SF";
        return context;
    }

    /// <summary>
    /// The parse uses invariant culture, so the report's numbers are read with a dot decimal
    /// separator.
    /// </summary>
    private static double Number(string docx, string tag) => double.Parse(ReportDocs.Value(docx, tag), CultureInfo.InvariantCulture);

    [Test]
    public void ShearFlowReport_Frame50_WritesSectionPropertiesFromTemplate()
    {
        var folder = ReportDocs.TempFolder();
        var context = Context(folder, ReportDocs.Ship(folder), 0);

        Assert.That(C_WordShearFlowReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "SF.docx");
        var row = ReportDocs.Rows(docx, "tableCrossSectionInfo").Single();
        Assert.That(row["Frame"], Is.EqualTo("50"));
        // DistFromAP is in metres: 40000 mm becomes "40".
        Assert.That(row["DistFromAP"], Is.EqualTo("40"));
        Assert.That(row["DrawingNo"], Is.EqualTo("D-100"));
        Assert.That(Number(docx, "xAP"), Is.EqualTo(40));
        Assert.That(Number(docx, "NeutralAxis"), Is.EqualTo(10).Within(1e-9));
        Assert.That(Number(docx, "MomentOfInertia"), Is.EqualTo(100).Within(1e-9));
        Assert.That(Number(docx, "FirstMomentAtNA"), Is.EqualTo(5.5).Within(1e-9));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }

    /// <summary>
    /// With a corrosion fraction the rule base's corrosion-addition task model runs on the section at its
    /// position: the CCSRH one for the yacht, HSLC and other-ship categories, the RV5 one otherwise
    /// (Damage taken as Prescriptive); the section properties are then reduced by the fraction.
    /// </summary>
    [TestCase(RuleCategories.Prescriptive_HSLC, RuleCategories.Prescriptive_HSLC, "CCSRHPrescriptive_CorrosionAddition")]
    [TestCase(RuleCategories.Damage, RuleCategories.Prescriptive, "CCalneFen_CorrosionAddition")]
    public void ShearFlowReport_CorrosionFraction_RunsCategoryTaskModel(RuleCategories category, RuleCategories clientCategory, string model)
    {
        var folder = ReportDocs.TempFolder();
        var ship = ReportDocs.Ship(folder);
        ship.ApplicableRules.RuleEdition = 2026;
        ship.CsisShip.ShipData.CVesselClassNotationsAttr.mRuleCategory = (int)category;
        // The replacement task model only records its arguments. Exactly one call is expected,
        // with the section at index 1 and its x.
        var client = new RuleCalculationsClientProvider().GetClient(clientCategory, 2026).PrescriptiveClient;
        var calls = new List<object[]>();
        client.TaskModels[model] = args => calls.Add(args);
        var context = Context(folder, ship, 10);

        // The run's result is not asserted, because the recorded task model does no corrosion
        // work.
        C_WordShearFlowReport_Root.RunLinkCompiled(context);

        Assert.That(calls, Has.Count.EqualTo(1));
        Assert.That(calls[0][1], Is.SameAs(ship.CrossSections[1]));
        // Argument 4 is the section position in mm.
        Assert.That(calls[0][4], Is.EqualTo(40000));
        var docx = Path.Combine(folder, "SF.docx");
        Assert.That(Number(docx, "CorrosionFraction"), Is.EqualTo(10));
        Assert.That(Number(docx, "MomentOfInertia"), Is.EqualTo(90).Within(1e-9));
    }
}
