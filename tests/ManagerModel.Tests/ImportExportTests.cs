/*
 * Checks two services from the fixture's container. Exporting a GeniE job to script writes its
 * program version as a Version constructor call. The shared archiving service, called twice, polls
 * each call's own cancel callback.
 */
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
        Assert.That(File.ReadAllText(js), Does.Contain("GeniEActivity1.ProgramVersion = new Version(VersionType.Common, \"10.0-01\", \"64\");"));
    }

    [Test]
    public void ArchivingTwiceWithTheSharedService_EachArchivePollsItsOwnCancelCallback()
    {
        var archiving = ServiceContainer.Current.Resolve<GALDALOR.Belvara.Manager.Common.IArchivingService>();
        var file = Path.Combine(Root, "a.txt");
        File.WriteAllText(file, "data");
        // The entry name checked below is only the file's name, "a.txt".
        var files = new[] { new GALDALOR.Belvara.Manager.Common.ArchiveFile(file, "") };

        // This callback returns true, asking to cancel, and the stream is thrown away.
        archiving.Archive(new MemoryStream(), files, () => true);
        using var output = new MemoryStream();
        // This callback returns false, so this archive must still complete and hold the file even
        // though the earlier call was cancelled.
        archiving.Archive(output, files, () => false);

        output.Position = 0;
        using var zip = Ionic.Zip.ZipFile.Read(output);
        Assert.That(zip.EntryFileNames, Is.EqualTo(new[] { "a.txt" }));
    }
}
