// Stand-in for the Application Version Manager: the service that lists the installed programs.
// The list is kept in a JSON file (array of Application objects) named by AVM_APPLICATIONS_FILE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GALDALOR.ApplicationVersionManager.Core
{
    public static class AppVersionServiceLocator
    {
        public const string ApplicationsFileVariable = "AVM_APPLICATIONS_FILE";

        private static readonly Lazy<AppVersionService> DefaultService = new Lazy<AppVersionService>(() => new AppVersionService());

        public static AppVersionService Default => DefaultService.Value;
    }

    public class AppVersionService
    {
        private List<Application> _applications = new List<Application>();

        public AppVersionService()
        {
            AppVersionSearcher = new AppVersionSearcher(this);
            Reload(false);
        }

        public AppVersionSearcher AppVersionSearcher { get; }

        internal IReadOnlyList<Application> Applications => _applications;

        /// <summary>
        /// Re-reads the list of installed programs. The AVM keeps machine-wide and per-user entries
        /// apart (userSettings); this stand-in holds both in the one file, so either reads it.
        /// A missing file gives an empty list.
        /// </summary>
        public void Reload(bool userSettings)
        {
            var path = Environment.GetEnvironmentVariable(AppVersionServiceLocator.ApplicationsFileVariable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                _applications = new List<Application>();
                return;
            }

            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            _applications = JsonSerializer.Deserialize<List<Application>>(File.ReadAllText(path), options) ?? new List<Application>();
        }
    }

    public class AppVersionSearcher
    {
        private readonly AppVersionService _service;

        internal AppVersionSearcher(AppVersionService service)
        {
            _service = service;
        }

        public IEnumerable<Application> FindAllApplications()
        {
            return _service.Applications.ToList();
        }

        public IEnumerable<Application> FindApplications(string name)
        {
            return _service.Applications.Where(app => string.Equals(app.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>
        /// The entry marked default for this name, else the highest version; null if none is installed.
        /// </summary>
        public Application GetDefaultApplication(string name)
        {
            var applications = FindApplications(name).ToList();
            return applications.FirstOrDefault(app => app.IsDefault)
                   ?? applications.OrderByDescending(app => app.VersionNumber, new VersionComparer()).FirstOrDefault();
        }
    }
}

namespace MELVENIX.ApplicationVersionManager.Core
{
    /// <summary>The same service under the newer product namespace.</summary>
    public static class AppVersionServiceLocator
    {
        public static GALDALOR.ApplicationVersionManager.Core.AppVersionService Default => GALDALOR.ApplicationVersionManager.Core.AppVersionServiceLocator.Default;
    }
}
