/*
 * Works out which installed applications have a newer release on the server, caches the result and
 * announces it. CheckForUpdates takes the latest server releases from the repository and matches
 * each by name against the installed applications from the application service. It compares each
 * against the installed entries that share the highest installed version. The list of updates and
 * the check time are replaced together, and only then are they published as a message through the
 * dispatcher, so readers of the two properties see the same data the message carries.
 */
namespace GALDALOR.Belvara.Manager.Update
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using GALDALOR.ApplicationVersionManager.Core;
  using GALDALOR.Belvara.Manager.Common;
  using GALDALOR.Belvara.Manager.Log;

  [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
  public class BelvaraApplicationUpdateService : IApplicationUpdateService
  {
    private readonly IBelvaraApplicationUpdateRepository _repository;

    private readonly IBelvaraApplicationService _belvaraApplicationService;

    private readonly IEventAggregator _eventAggregator;

    private readonly IDispatcherService _dispatcherService;

    /// <summary>
    /// Default DateTime (MinValue) until CheckForUpdates has run once.
    /// </summary>
    private DateTime _lastCheckedTime;

    /// <summary>
    /// Starts empty so callers can enumerate before any check. Each check replaces it with a new
    /// list rather than adding to the old one.
    /// </summary>
    private IEnumerable<BelvaraApplicationUpdate> _applicationUpdates = Enumerable.Empty<BelvaraApplicationUpdate>();

    public BelvaraApplicationUpdateService(IBelvaraApplicationUpdateRepository repository, IBelvaraApplicationService belvaraApplicationService, IEventAggregator eventAggregator, IDispatcherService dispatcherService)
    {
      _repository = repository;
      _belvaraApplicationService = belvaraApplicationService;
      _eventAggregator = eventAggregator;
      _dispatcherService = dispatcherService;
    }

    public DateTime LastCheckedTime
    {
      get => _lastCheckedTime;
    }

    public IEnumerable<BelvaraApplicationUpdate> ApplicationUpdates
    {
      get => _applicationUpdates;
    }

    public void CheckForUpdates()
    {
      var updates = new List<BelvaraApplicationUpdate>();
      var belvaraApplications = _repository.GetLatestBelvaraApplications();
      foreach (var serverApp in belvaraApplications)
      {
        // Every installed copy of this name, of any version, is handed to the update object. The
        // loop below looks only at the copies that share the newest version.
        var installedApps = GetInstalledBelvaraApps(serverApp.Name).ToList();
        var installedLatestApps = GetInstalledLatestApps(serverApp.Name);
        // An update is added for each qualifying installed entry. If, say, both a 32 and a 64 copy
        // of the newest version qualify, the same server release is listed twice.
        foreach (var installedLatestApp in installedLatestApps)
        {
          var versionCompareTo = VersionComparer.CompareVersion(installedLatestApp.VersionNumber, serverApp.Version);
          if (versionCompareTo > 0)
          {
            continue;
          }

          // At equal versions, only a server x64 build over an installed "32" copy counts as an
          // update. For example, 2.1 x64 on the server against 2.1 "32" installed gives 1, so it
          // is not skipped.
          if (versionCompareTo == 0 && ComparePlatform(serverApp.Platform, installedLatestApp.Platform) <= 0)
          {
            continue;
          }

          var serverAppUpdate = new BelvaraApplicationUpdate(serverApp, installedApps);
          updates.Add(serverAppUpdate);
        }
      }

      _applicationUpdates = updates;
      _lastCheckedTime = DateTime.Now;
      // When no dispatcher was supplied, nothing is published, but the fields above are still
      // updated.
      _dispatcherService?.Invoke(() => _eventAggregator.Publish(new ApplicationUpdatesCheckedMessage(_applicationUpdates, _lastCheckedTime)));
    }

    /// <summary>
    /// Orders the server platform against the installed platform string: x86 ranks below "64", and
    /// x64 ranks above "32". Any other enum value or string gives 0, which the caller treats as no
    /// update.
    /// </summary>
    private static int ComparePlatform(Platform platform1, string platform2)
    {
      switch (platform1)
      {
        case Platform.x86:
          switch (platform2)
          {
            case "32":
              return 0;
            case "64":
              return -1;
          }

          break;

        case Platform.x64:
          switch (platform2)
          {
            case "32":
              return 1;
            case "64":
              return 0;
          }

          break;
      }

      return 0;
    }

    private IEnumerable<Application> GetInstalledLatestApps(string name)
    {
      // Name matching uses string.Equals, which is case-sensitive. Grouping by version and taking
      // the top group under VersionComparer gives every installed entry of the newest version, for
      // example all platforms of 3.0 when 2.5 and 3.0 are both installed.
      var latestApps = _belvaraApplicationService.Applications.Where(app => app.Name.Equals(name))
        .GroupBy(app => app.VersionNumber).Select(g => g).OrderByDescending(g => g.Key, new VersionComparer())
        .FirstOrDefault();
      // FirstOrDefault gives null when nothing of this name is installed. An empty result means
      // the caller's inner loop adds no update.
      return latestApps ?? Enumerable.Empty<Application>();
    }

    private IEnumerable<Application> GetInstalledBelvaraApps(string name)
    {
      return _belvaraApplicationService.Applications.Where(app => app.Name.Equals(name));
    }
  }
}
