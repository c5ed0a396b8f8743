using GALDALOR.Belvara.Manager.Model;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class ImportExportTests : ModelFixture
{
    [Test]
    public void ExportJsThenImportJsGivesTheSameActivities()
    {
        var source = Jobs.CreateJob(BelvaraApplication.HydroD, JobFile("Src"));
        var js = Path.Combine(Root, "src.js");
        var service = ServiceContainer.Current.Resolve<IImportExportService>();
        service.ExportJs(js, source);

        var target = Jobs.CreateJob(JobFile("Dst"));
        service.ImportJs(js, target);
        Assert.That(target.Activities.Select(a => (a.Name, a.GetType())), Is.EqualTo(source.Activities.Select(a => (a.Name, a.GetType()))));
    }
}
