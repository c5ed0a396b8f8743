using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.Scripting.AutoCompletion;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class GroupReloadTests : ModelFixture
{
    [Test]
    public void GroupHoldingChildrenReloadsWithThem()
    {
        var job = Jobs.CreateJob(JobFile("Grp"));
        // The factory is resolved by the job's Uid, so the objects it creates belong to this job.
        var factory = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid);
        var group = factory.CreateObject<CompositeActivity>("Loop");
        job.AddChild(group);
        group.AddChild(factory.CreateObject<SestraActivity>("Sestra1"));
        Jobs.SaveJob(job);
        // The job is closed first, so reopening it reads the saved file.
        Jobs.CloseJob(job.Uid);

        var back = (CompositeActivity)Jobs.OpenJob(JobFile("Grp")).Activities[0];
        Assert.That(back.Activities.Select(a => a.Name), Is.EqualTo(new[] { "Sestra1" }));
        // The reloaded child keeps the workspace it had inside the group's folder.
        Assert.That(back.Activities[0].Workspace, Is.EqualTo(group.Activities[0].Workspace));
    }
}
