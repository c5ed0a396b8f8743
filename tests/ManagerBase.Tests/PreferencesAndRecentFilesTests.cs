using GALDALOR.Belvara.Manager.Common;

namespace ManagerBase.Tests;

public class PreferencesAndRecentFilesTests
{
    [Test]
    public void Preference_SavedValueIsReadBackByANewService()
    {
        // The values land in the per-user settings file; a fresh value each run shows it is read back.
        var scope = "ManagerBase.Tests";
        var workspace = "/work/jobs/" + Guid.NewGuid().ToString("N");
        var width = Random.Shared.Next(800, 4000);
        var service = new PreferencesService("Belvara Manager", scope);
        service.Set("LastWorkspace", workspace);
        service.Set("WindowWidth", width);
        service.Save();

        var reloaded = new PreferencesService("Belvara Manager", scope);

        Assert.That(reloaded.Get("LastWorkspace", "none"), Is.EqualTo(workspace));
        Assert.That(reloaded.Get("WindowWidth", 0), Is.EqualTo(width));
        // A key never saved, and a value read as another type, give the default.
        Assert.That(reloaded.Get("Unknown", "none"), Is.EqualTo("none"));
        Assert.That(reloaded.Get("LastWorkspace", 7), Is.EqualTo(7));
    }

    [Test]
    public void RecentFiles_NewestFirstAndLimitedToFive()
    {
        var manager = new RecentFileManager(new XmlRecentFilesDataContext("<BelvaraManagerRecentFiles/>"));

        for (var i = 1; i <= 6; i++)
        {
            manager.AddRecentFile(RecentFileTags.ImportJs, $"/jobs/script{i}.js");
            Thread.Sleep(2);
        }

        Assert.That(manager.GetRecentFiles(RecentFileTags.ImportJs).Select(f => f.Path),
            Is.EqualTo(new[] { "/jobs/script6.js", "/jobs/script5.js", "/jobs/script4.js", "/jobs/script3.js", "/jobs/script2.js" }));

        // Opening a listed file again moves it to the front without a second entry.
        manager.AddRecentFile(RecentFileTags.ImportJs, "/JOBS/script3.js");
        Assert.That(manager.GetRecentFiles(RecentFileTags.ImportJs).Select(f => f.Path),
            Is.EqualTo(new[] { "/JOBS/script3.js", "/jobs/script6.js", "/jobs/script5.js", "/jobs/script4.js", "/jobs/script2.js" }));
        Assert.That(manager.GetRecentFiles(RecentFileTags.ExportJs), Is.Null);
    }
}
