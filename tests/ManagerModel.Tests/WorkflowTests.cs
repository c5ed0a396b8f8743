using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.Scripting.AutoCompletion;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class WorkflowTests : ModelFixture
{
    /// <summary>
    /// The activity comes from the object factory resolved for this job's Uid. It is attached to
    /// the parent before it is returned.
    /// </summary>
    T Add<T>(CompositeActivity parent, Job job, string name) where T : Activity
    {
        var activity = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid).CreateObject<T>(name);
        parent.AddChild(activity);
        return activity;
    }

    [Test]
    public void EditedWorkflowKeepsActivitiesAttachmentsAndCommentsAcrossSaveAndLoad()
    {
        var job = Jobs.CreateJob(JobFile("Deck"));
        // The job is both parent and owner, so all five activities are top-level and keep the
        // order checked after reloading.
        Add<CompositeActivity>(job, job, "Loop");
        Add<ParallelActivity>(job, job, "Par");
        var sestra = Add<SestraActivity>(job, job, "Sestra1");
        Add<GeniEActivity>(job, job, "GeniE1");
        Add<GeneralActivity>(job, job, "General1");
        // The attachment is a real file in the job workspace. After reloading it must still be the
        // single attachment of the third activity.
        var note = Path.Combine(job.Workspace, "note.txt");
        File.WriteAllText(note, "x");
        sestra.Attachments.Add(note);
        job.Comments = "checked by QA";
        Jobs.SaveJob(job);
        Jobs.CloseJob(job.Uid);

        var back = Jobs.OpenJob(JobFile("Deck"));
        Assert.That(back.Activities.Select(a => a.GetType()), Is.EqualTo(new[] { typeof(CompositeActivity), typeof(ParallelActivity), typeof(SestraActivity), typeof(GeniEActivity), typeof(GeneralActivity) }));
        Assert.That(back.Activities[2].Attachments, Has.Count.EqualTo(1));
        Assert.That(back.Comments, Is.EqualTo("checked by QA"));
    }

    [Test]
    public void PropertyOutsideItsRangeIsRefused()
    {
        var job = Jobs.CreateJob(JobFile("Damp"));
        var sestra = Add<SestraActivity>(job, job, "Sestra1");
        sestra.Alpha1 = 0.5;
        // 2 is outside Alpha1's range. The set is refused without throwing, the earlier 0.5 stays,
        // and the error shows through HasErrors.
        sestra.Alpha1 = 2;
        Assert.That(sestra.Alpha1, Is.EqualTo(0.5));
        Assert.That(sestra.HasErrors, Is.True);
    }
}
