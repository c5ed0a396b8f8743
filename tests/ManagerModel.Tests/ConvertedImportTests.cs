using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

/// <summary>Journals and Belvara Explorer jobs imported through 115's converters into an open job.</summary>
public class ConvertedImportTests : ModelFixture
{
    IImportExportService Service => ServiceContainer.Current.Resolve<IImportExportService>();

    [Test]
    public void ImportJnlAddsTheJournalsActivity()
    {
        var job = Jobs.CreateJob(JobFile("Jnl"));
        var jnl = Path.Combine(Root, "run.jnl");
        // CRLF line endings. DATABASE-STATUS OLD becomes DatabaseStatus.Old on the activity.
        File.WriteAllText(jnl, "SET DATABASE-STATUS OLD\r\nRUN SESTRA sestra.inp\r\n");
        Service.ImportJnl(jnl, job);

        var sestra = (SestraActivity)job.Activities.Single();
        // Imported activities are named by type plus a counter.
        Assert.That(sestra.Name, Is.EqualTo("SestraActivity1"));
        Assert.That(sestra.DatabaseStatus, Is.EqualTo(DatabaseStatus.Old));
    }

    [Test]
    public void ImportBelvaraExplorerJobAddsItsActivitiesAndGroups()
    {
        const string ctl = "GALDALOR.Belvara.WorkflowManager.Win.{0}Control,GALDALOR.Belvara.Controllers";
        // Builds one CActivity row. The control name fills the type pattern, e.g. "Prefem" gives
        // "...Win.PrefemControl,GALDALOR.Belvara.Controllers".
        string Act(string oid, string name, string control, int order, string root) =>
            $"<CActivity><C_OID>{oid}</C_OID><mName>{name}</mName><mLongName>{name}</mLongName><mCLRType>{string.Format(ctl, control)}</mCLRType>" +
            $"<mAlias>{control}</mAlias><mOrder>{order}</mOrder>{root}</CActivity>";
        var xml = Path.Combine(Root, "explorer.xml");
        // The tree is 1 → 2 → 3, with 1 the root job and 2 and 3 carrying mRootOID 1.
        File.WriteAllText(xml, "<Workflow xmlns=\"http://tempuri.org/Workflow-dataset.xsd\">" +
            Act("1", "Job 1", "Utility", 0, "<mResponsibleName>kari</mResponsibleName>") + Act("2", "Post", "Utility", 1, "<mRootOID>1</mRootOID>") +
            Act("3", "Model", "Prefem", 1, "<mRootOID>1</mRootOID>") +
            "<RActivity_child><rParent>1</rParent><rChild>2</rChild></RActivity_child><RActivity_child><rParent>2</rParent><rChild>3</rChild></RActivity_child></Workflow>");
        var job = Jobs.CreateJob(JobFile("Exp"));
        Service.ImportBelvaraExplorerJob(xml, job, true, false);

        // The root row is not added as an activity. Its child Post becomes a group holding Model
        // as a PrefemActivity.
        var post = (CompositeActivity)job.Activities.Single();
        Assert.That(post.Name, Is.EqualTo("Post"));
        Assert.That(post.Activities.Single(), Is.InstanceOf<PrefemActivity>());
    }
}
