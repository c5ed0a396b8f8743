using Allegro.TaskExecution;
using CTasks_GenericDataReport.Source;
using GALDALOR.BRIX.Rules.Tasks;

namespace Reports.Tests;

public class GenericDataReportTests
{
    /// <summary>
    /// No ErrorList is put in. The task writes one back to the context, which the tests read
    /// afterwards.
    /// </summary>
    private static DualRuleTaskExecutionContext Context(string folder)
    {
        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ReportDocs.Ship(folder);
        context["ReportFile"] = "R1";
        context["TemplatePath"] = "RuleBase/ReportTemplates/";
        context["TemplateFile"] = "RepTmpl_GenericDataReport.docx";
        return context;
    }

    [Test]
    public void GenericDataReport_WritesR1FromTemplateIntoReportFolder()
    {
        var folder = ReportDocs.TempFolder();
        var context = Context(folder);

        Assert.That(C_GenericDataReport_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "R1.docx");
        // Version and build come from ship.Calculations as set in ReportDocs.Ship.
        Assert.That(ReportDocs.Value(docx, "NHVer"), Is.EqualTo("3.1"));
        Assert.That(ReportDocs.Value(docx, "NHBuild"), Is.EqualTo("77"));
        Assert.That(ReportDocs.Value(docx, "targetTaskName"), Is.EqualTo("GenericData"));
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }

    [TestCase("Ship")]
    [TestCase("ReportFile")]
    [TestCase("TemplateFile")]
    public void GenericDataReport_MissingInput_ReturnsFalseWithError(string missing)
    {
        var folder = ReportDocs.TempFolder();
        var full = Context(folder);
        var context = new DualRuleTaskExecutionContext();
        foreach (var key in new[] { "Ship", "ReportFile", "TemplatePath", "TemplateFile" }.Where(k => k != missing))
            context[key] = full[key];
        // Copying the keys skips ErrorList, so a list is supplied here to inspect.
        var errors = new RuleErrorList();
        context["ErrorList"] = errors;

        Assert.That(C_GenericDataReport_Root.RunLinkCompiled(context), Is.False);
        Assert.That(errors.IsNoErrors(), Is.False);
        // A missing input stops the task before any file is written into the report folder.
        Assert.That(Directory.GetFiles(folder), Is.Empty);
    }

    [Test]
    public void GenericDataReport_TemplateMissing_ErrorWrittenBackToContext()
    {
        var context = Context(ReportDocs.TempFolder());
        context["TemplateFile"] = "NoSuchTemplate.docx";

        // A missing template still returns true. The failure shows only in the context's error
        // list.
        Assert.That(C_GenericDataReport_Root.RunLinkCompiled(context), Is.True);
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.False);
    }
}
