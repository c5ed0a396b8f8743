using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace ManagerModel.Tests;

public class JobFileTests : ModelFixture
{
    [Test]
    public void CreatedJobIsSavedClosedAndReopenedWithItsActivities()
    {
        var job = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Hull"));
        Jobs.SaveJob(job);
        Jobs.CloseJob(job.Uid);

        var reopened = Jobs.OpenJob(JobFile("Hull"));
        Assert.That(reopened.Name, Is.EqualTo("Hull"));
        // A job created for GeniE starts with one GeniEActivity.
        Assert.That(reopened.Activities.Select(a => a.Name), Is.EqualTo(new[] { "GeniEActivity1" }));
        Assert.That(reopened.Activities[0], Is.InstanceOf<GeniEActivity>());
    }

    [Test]
    public void InvalidJobNameIsRefused()
    {
        // The name is refused before anything is created, so no job folder may exist afterwards.
        Assert.Throws<Exception>(() => Jobs.CreateJob(JobFile("1 bad*name")));
        Assert.That(Directory.Exists(Path.Combine(Root, "1 bad*name")), Is.False);
    }
}
