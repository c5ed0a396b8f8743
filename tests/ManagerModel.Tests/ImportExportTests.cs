using GALDALOR.Belvara.Manager.Model;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class ImportExportTests : ModelFixture
{
    [Test]
    public void ExportJsWritesProgramVersionThroughItsConstructor()
    {
        var job = Jobs.CreateJob(BelvaraApplication.GeniE, JobFile("Src"));
        var js = Path.Combine(Root, "src.js");
        ServiceContainer.Current.Resolve<IImportExportService>().ExportJs(js, job);
        // "10.0-01" and "64" come from the AVM file that ModelFixture writes.
        Assert.That(File.ReadAllText(js), Does.Contain("GeniEActivity1.ProgramVersion = new Version(VersionType.Common, \"10.0-01\", \"64\");"));
    }
}
