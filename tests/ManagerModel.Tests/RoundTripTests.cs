using GALDALOR.Belvara.Manager.Model;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class RoundTripTests : ModelFixture
{
    IImportExportService Service => ServiceContainer.Current.Resolve<IImportExportService>();

    [Test]
    public void ExportJsThenImportJsGivesTheSameActivities()
    {
        var source = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Src"));
        var js = Path.Combine(Root, "src.js");
        Service.ExportJs(js, source);

        var target = Jobs.CreateJob(JobFile("Dst"));
        Service.ImportJs(js, target);
        Assert.That(target.Activities.Select(a => (a.Name, a.GetType())), Is.EqualTo(source.Activities.Select(a => (a.Name, a.GetType()))));
    }
}
