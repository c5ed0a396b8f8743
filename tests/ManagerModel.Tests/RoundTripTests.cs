using GALDALOR.Belvara.Manager.Model;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class RoundTripTests : ModelFixture
{
    IImportExportService Service => ServiceContainer.Current.Resolve<IImportExportService>();

    Job Source()
    {
        var job = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Src"));
        // A description also checks that a property beyond name and type survives the round trip.
        job.Activities[0].Description = "deck model";
        return job;
    }

    void AssertSameActivities(Job source, Job target)
    {
        // Names and runtime types must match, in the same order.
        Assert.That(target.Activities.Select(a => (a.Name, a.GetType())), Is.EqualTo(source.Activities.Select(a => (a.Name, a.GetType()))));
        Assert.That(target.Activities[0].Description, Is.EqualTo("deck model"));
    }

    /// <summary>
    /// Each imported activity must get a folder inside the target job with a trailing separator,
    /// e.g. &lt;target&gt;/GeniEActivity1/, not keep the source's folder.
    /// </summary>
    static void AssertFoldersInTarget(Job target) =>
        Assert.That(target.Activities.Select(a => a.Workspace), Is.EqualTo(target.Activities.Select(a => Path.Combine(target.Workspace, a.Name) + Path.DirectorySeparatorChar)));

    [Test]
    public void ExportJsThenImportJsGivesTheSameActivities()
    {
        var source = Source();
        var js = Path.Combine(Root, "src.js");
        Service.ExportJs(js, source);

        var target = Jobs.CreateJob(JobFile("Dst"));
        Service.ImportJs(js, target);
        AssertSameActivities(source, target);
    }

    [Test]
    public void GroupWithChildrenSurvivesExportJsAndImportJs()
    {
        var source = Jobs.CreateJob(JobFile("Src"));
        var factory = ServiceContainer.Current.Resolve<GALDALOR.Commons.Scripting.AutoCompletion.IObjectFactory>(source.Uid);
        var group = factory.CreateObject<GALDALOR.Belvara.Manager.Model.Activities.CompositeActivity>("Loop");
        source.AddChild(group);
        group.AddChild(factory.CreateObject<GALDALOR.Belvara.Manager.Model.Activities.SestraActivity>("Sestra1"));
        var js = Path.Combine(Root, "src.js");
        Service.ExportJs(js, source);

        var target = Jobs.CreateJob(JobFile("Dst"));
        Service.ImportJs(js, target);
        var back = (GALDALOR.Belvara.Manager.Model.Activities.CompositeActivity)target.Activities.Single();
        // A child's folder nests under its group's: <target>/Loop/Sestra1/.
        Assert.That(back.Activities.Single().Workspace, Is.EqualTo(Path.Combine(target.Workspace, "Loop", "Sestra1") + Path.DirectorySeparatorChar));
    }

    [Test]
    public void ExportXmlThenImportXmlGivesTheSameActivities()
    {
        var source = Source();
        var xml = Path.Combine(Root, "src.xml");
        Service.ExportXml(xml, source);

        var target = Jobs.CreateJob(JobFile("Dst"));
        Service.ImportXml(xml, target);
        AssertSameActivities(source, target);
        AssertFoldersInTarget(target);
    }

    [Test]
    public void ExportZipThenImportZipGivesTheSameActivities()
    {
        var source = Source();
        // The job is saved before it is exported as a zip.
        Jobs.SaveJob(source);
        var zip = Path.Combine(Root, "src.zip");
        Service.ExportZip(zip, source, () => false);

        var target = Jobs.CreateJob(JobFile("Dst"));
        Service.ImportZip(zip, target);
        AssertSameActivities(source, target);
        AssertFoldersInTarget(target);
    }
}
