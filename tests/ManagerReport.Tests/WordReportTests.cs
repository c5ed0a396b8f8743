/*
 * Fills a job with three activities in set states and generates a Word report from the template
 * shipped with the tests. It then reads the document back with the OpenXML SDK. Summary values sit
 * in content-control runs found by their tag. Per-activity values sit in content-control table
 * rows.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Report;
using GALDALOR.Commons.Scripting.AutoCompletion;
using ManagerModel.Tests;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerReport.Tests;

public class WordReportTests : ModelFixture
{
    [Test]
    public void ReportHoldsJobNameStatusCountsAndOneRowPerActivity()
    {
        var job = Jobs.CreateJob(JobFile("Deck"));
        var factory = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid);
        Activity[] activities = { factory.CreateObject<SestraActivity>("Solve"), factory.CreateObject<GeniEActivity>("Model"), factory.CreateObject<GeneralActivity>("Post") };
        foreach (var activity in activities)
            job.AddChild(activity);
        // One activity is Completed and one Failed. The third keeps its initial status and counts
        // as not started, so each count below is 1.
        activities[0].Status = RunningStatus.Completed;
        activities[1].Status = RunningStatus.Failed;
        var report = Path.Combine(Root, "Report.docx");

        new WordReportGenerator().Generate(report, Path.Combine(TestContext.CurrentContext.TestDirectory, "Templates/BelvaraManagerReportTemplate.docx"), job);

        using var doc = WordprocessingDocument.Open(report, false);
        var body = doc.MainDocumentPart.Document.Body;
        // Single throws if no content control, or more than one, carries the tag, so each field
        // must appear exactly once.
        string Field(string tag) => body.Descendants<SdtRun>().Single(s => s.SdtProperties.GetFirstChild<Tag>().Val == tag).InnerText;
        Assert.That(Field("TagJobName"), Is.EqualTo("Deck"));
        Assert.That(Field("TagCompletedActivitiesNumber"), Is.EqualTo("1"));
        Assert.That(Field("TagFailedActivitiesNumber"), Is.EqualTo("1"));
        Assert.That(Field("TagNotStartedActivitiesNumber"), Is.EqualTo("1"));
        var rows = body.Descendants<SdtRow>().Select(r => r.Descendants<TableCell>().Select(c => c.InnerText).ToArray()).ToList();
        // Each row's first two cells hold the activity name and type name, in the order the
        // activities were added to the job.
        Assert.That(rows.Select(r => r[0] + "/" + r[1]), Is.EqualTo(new[] { "Solve/SestraActivity", "Model/GeniEActivity", "Post/GeneralActivity" }));
    }
}
