using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Update;
using NSubstitute;

namespace ManagerBase.Tests;

public class UpdateCheckTests
{
    private string _folder;

    [SetUp]
    public void SetUp()
    {
        _folder = Directory.CreateTempSubdirectory("updates").FullName;
        // Installed programs as the Application Version Manager lists them.
        var installed = Path.Combine(_folder, "installed.json");
        // There are two Sestra installs. The update lists both, and "newer" is judged against the
        // latest, 10.4-00.
        File.WriteAllText(installed, """
            [
              { "Name": "Sestra", "VersionNumber": "10.4-00", "Platform": "64", "ProductType": "V" },
              { "Name": "Sestra", "VersionNumber": "10.2-00", "Platform": "64", "ProductType": "V" },
              { "Name": "Wadam",  "VersionNumber": "9.0-00",  "Platform": "32", "ProductType": "V" },
              { "Name": "Genie",  "VersionNumber": "8.1-00",  "Platform": "64", "ProductType": "V" },
              { "Name": "Presel", "VersionNumber": "7.0-00",  "Platform": "64", "ProductType": "V" }
            ]
            """);
        // Process-wide; cleared in TearDown.
        Environment.SetEnvironmentVariable(AppVersionServiceLocator.ApplicationsFileVariable, installed);
    }

    [TearDown]
    public void TearDown()
    {
        Environment.SetEnvironmentVariable(AppVersionServiceLocator.ApplicationsFileVariable, null);
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Builds one Application entry. ProductType V matches the installed entries.
    /// </summary>
    private static string Release(string name, string version, string platform) =>
        $"<Application><Name>{name}</Name><Version>{version}</Version><ProductType>V</ProductType><Platform>{platform}</Platform>" +
        $"<ReleaseDate>2026-01-15</ReleaseDate><DownloadUrl>https://example.invalid/{name}</DownloadUrl><ReasonForUpdateUrl>https://example.invalid/why</ReasonForUpdateUrl></Application>";

    private static BelvaraApplicationUpdateService CreateService(string updateFile, IEventAggregator eventAggregator)
    {
        var preferences = Substitute.For<IApplicationPreferences>();
        // The update source is a local file path, read by the web repository.
        preferences.SoftwareUpdatesConfigFileUrl.Returns(updateFile);
        var dispatcher = Substitute.For<IDispatcherService>();
        // The dispatcher runs each action inline, so the results and message exist when
        // CheckForUpdates returns.
        dispatcher.When(d => d.Invoke(Arg.Any<Action>())).Do(call => call.Arg<Action>()());
        return new BelvaraApplicationUpdateService(new WebBelvaraApplicationUpdateRepository(preferences), new BelvaraApplicationService(), eventAggregator, dispatcher);
    }

    [Test]
    public void CheckForUpdates_OffersOnlyReleasesNewerThanTheLatestInstalled()
    {
        var updateFile = Path.Combine(_folder, "updates.xml");
        File.WriteAllText(updateFile, "<Applications>" +
            Release("Sestra", "10.5-01", "x64") +   // newer than 10.4-00
            Release("Wadam", "9.0-00", "x64") +     // same version, 64-bit over installed 32-bit
            Release("Genie", "8.0-00", "x64") +     // older than installed
            Release("Presel", "7.0-00", "x64") +    // same version and platform
            Release("Xtract", "3.0-00", "x64") +    // not installed
            "</Applications>");
        var eventAggregator = new EventAggregator();
        ApplicationUpdatesCheckedMessage published = null;
        eventAggregator.Subscribe<ApplicationUpdatesCheckedMessage>(m => published = m);
        var service = CreateService(updateFile, eventAggregator);

        service.CheckForUpdates();

        // Only Sestra (newer) and Wadam (same version, other platform) are offered. Genie is
        // older, Presel is identical and Xtract isn't installed.
        Assert.That(service.ApplicationUpdates.Select(u => u.Name + " " + u.Version), Is.EqualTo(new[] { "Sestra 10.5-01", "Wadam 9.0-00" }));
        var sestra = service.ApplicationUpdates.First();
        Assert.That(sestra.InstalledBelvaraApps.Select(a => a.VersionNumber), Is.EquivalentTo(new[] { "10.4-00", "10.2-00" }));
        Assert.That(published, Is.Not.Null);
        // The published message carries the service's own collection, not a copy.
        Assert.That(published.ApplicationUpdates, Is.SameAs(service.ApplicationUpdates));
    }

    [Test]
    public void CheckForUpdates_UnreadableSource_ThrowsDownloadException()
    {
        var service = CreateService(Path.Combine(_folder, "missing.xml"), new EventAggregator());

        var exception = Assert.Throws<DownloadApplicationUpdatesException>(() => service.CheckForUpdates());
        Assert.That(exception.Message, Does.Contain("missing.xml"));
        // A failed check leaves no updates behind.
        Assert.That(service.ApplicationUpdates, Is.Empty);
    }
}
