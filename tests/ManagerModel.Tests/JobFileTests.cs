/*
 * Works on jobs through the fixture's Jobs service. Jobs are saved, closed by Uid and reopened
 * with their activities. Invalid names are refused before any folder is made. Tests also cover a
 * project's per-activity file groups and the Submod input file's scope record. Activities are
 * created through the object factory resolved for the job's Uid and then added to the job.
 */
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;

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
        // A job created for GeniE holds exactly one activity, GeniEActivity1, and reopening keeps
        // its name and type.
        Assert.That(reopened.Activities.Select(a => a.Name), Is.EqualTo(new[] { "GeniEActivity1" }));
        Assert.That(reopened.Activities[0], Is.InstanceOf<GeniEActivity>());
    }

    [Test]
    public void InvalidJobNameIsRefused()
    {
        // Assert.Throws needs the exact Exception type, not a subclass. The name starts with a
        // digit and holds a space and '*'.
        Assert.Throws<Exception>(() => Jobs.CreateJob(JobFile("1 bad*name")));
        // The refusal must happen before the job folder is created on disk.
        Assert.That(Directory.Exists(Path.Combine(Root, "1 bad*name")), Is.False);
    }

    [Test]
    public void DeletingTheFileGroupOfOneActivity_KeepsTheGroupsOfTheOthers()
    {
        var job = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Hull"));
        job.AddChild(OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Commons.Scripting.AutoCompletion.IObjectFactory>(job.Uid).CreateObject<SestraActivity>("Sestra1"));
        var project = new JobFileProject(job);
        foreach (var activity in job.Activities)
            project.SynchronizeBelvaraFileGroups(activity, null);

        project.DeleteFileGroup("Sestra1");

        // Only GeniEActivity1's Input and Output groups are left, written with backslash
        // separators.
        Assert.That(project.FileGroups.Select(g => g.Path), Is.EquivalentTo(new[] { @"GeniEActivity1\Input", @"GeniEActivity1\Output" }));
    }

    [Test]
    public void SubmodInputWithScopeAll_CountsNoSuperelementRowsInTheScopeRecord()
    {
        var job = Jobs.CreateJob(JobFile("Sub"));
        var submod = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Commons.Scripting.AutoCompletion.IObjectFactory>(job.Uid).CreateObject<SubmodActivity>("Submod1");
        job.AddChild(submod);
        // One superelement table row holding the two entries 1 and 2.
        submod.SuperelementTableGlobalModel.Add("1;2");

        submod.SuperelementScopeGlobalModel = SuperelementScopeGlobalModel.All;
        // With scope All, the table row is not written: the scope record counts zero rows and
        // SMSUBPRF follows at once.
        Assert.That(submod.GetDefaultCmdInputFileContent(), Does.Contain("SMSSCOPE 1 0 0\r\nSMSUBPRF"));
        submod.SuperelementScopeGlobalModel = SuperelementScopeGlobalModel.Include;
        // With Include, the record counts the row and the row "1 2" follows before SMSUBPRF.
        Assert.That(submod.GetDefaultCmdInputFileContent(), Does.Contain("SMSSCOPE 2 1 1\r\n         1 2\r\nSMSUBPRF"));
    }
}
