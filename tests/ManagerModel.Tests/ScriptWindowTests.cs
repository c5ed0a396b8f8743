using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Script;

namespace ManagerModel.Tests;

public class ScriptWindowTests : ModelFixture
{
    [Test]
    public void ScriptLinesRunAgainstTheOpenJobAndItsActivities()
    {
        var job = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Win"));
        Jobs.SaveJob(job);
        // Saving, closing and reopening makes the script run against a job loaded from its file.
        Jobs.CloseJob(job.Uid);
        job = Jobs.OpenJob(JobFile("Win"));

        // "this" is bound to the open job. The activity is reached by its name, GeniEActivity1,
        // which is Activities[0] of the new GeniE job.
        Assert.That(ScriptManager.Execute(job.Uid, "this.Comments = \"ok\";\r\nGeniEActivity1.Description = \"checked\";", out var error), Is.True, error);
        Assert.That(job.Comments, Is.EqualTo("ok"));
        Assert.That(job.Activities[0].Description, Is.EqualTo("checked"));

        // the last statement needs no semicolon
        Assert.That(ScriptManager.Execute(job.Uid, "this.Comments = \"again\";\r\nGeniEActivity1.Description = \"rechecked\"", out error), Is.True, error);
        Assert.That((job.Comments, job.Activities[0].Description), Is.EqualTo(("again", "rechecked")));
    }
}
