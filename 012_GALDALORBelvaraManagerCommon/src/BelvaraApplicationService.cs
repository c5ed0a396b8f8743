/*
 * Keeps an in-memory snapshot of the applications reported by AppVersionServiceLocator and of the
 * PDF manuals found under their install folders. The constructor and Refresh load applications
 * first, because the manual search walks the list just loaded. GetDefaultApplication returns a
 * user-specified default when one exists; otherwise GetLatestApplication picks the highest entry
 * by version, then platform.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public class BelvaraApplicationService : IBelvaraApplicationService
    {
        /// <summary>
        /// Replaced wholesale on each load; the document list is derived from it, so the two must
        /// be reloaded together and in this order.
        /// </summary>
        private readonly List<Application> _applications = new List<Application>();
        private readonly List<ApplicationDocument> _applicationDocuments = new List<ApplicationDocument>();

        public BelvaraApplicationService()
        {
            LoadApplications();
            LoadApplicationManuals();
        }

        public IEnumerable<Application> Applications => _applications;

        public IEnumerable<ApplicationDocument> ApplicationDocuments => _applicationDocuments;

        public IEnumerable<Application> FindApplications(string name)
        {
            // string.Equals makes name matching ordinal and case-sensitive.
            return _applications.Where(app => app.Name.Equals(name));
        }

        public Application GetDefaultApplication(string name)
        {
            // Only the first entry with this name and IsDefault is checked; if it is not also
            // UserSpecifiedDefault, the latest version is returned even over that default.
            var defaultApplication = _applications.FirstOrDefault(app => app.Name.Equals(name) && app.IsDefault);
            if (defaultApplication != null && defaultApplication.UserSpecifiedDefault)
            {
                return defaultApplication;
            }

            return GetLatestApplication(name);
        }

        public Application GetLatestApplication(string name)
        {
            var applicationComparer = new ApplicationComparer();
            // Single-pass maximum: the first match seeds the result and a later match replaces it
            // only when ranked strictly higher, so among exact ties the earliest entry is kept.
            using (var enumerator = _applications.Where(app => app.Name.Equals(name)).GetEnumerator())
            {
                enumerator.MoveNext();
                var application = enumerator.Current;
                while (enumerator.MoveNext())
                {
                    var currentApplication = enumerator.Current;
                    if (applicationComparer.Compare(currentApplication, application) > 0)
                    {
                        application = currentApplication;
                    }
                }

                return application;
            }
        }

        public void Refresh()
        {
            LoadApplications();
            LoadApplicationManuals();
        }

        private void LoadApplications()
        {
            // The locator is reloaded with both flag values before the searcher is queried.
            AppVersionServiceLocator.Default.Reload(false);
            AppVersionServiceLocator.Default.Reload(true);

            var applications = AppVersionServiceLocator.Default.AppVersionSearcher.FindAllApplications();
            // Clearing before AddRange makes a refresh replace the list instead of appending
            // duplicates.
            _applications.Clear();
            _applications.AddRange(applications);
        }

        private void LoadApplicationManuals()
        {
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();

            _applicationDocuments.Clear();
            // Manuals are collected only for applications in the "Belvara" or "Component" category,
            // compared case-insensitively.
            foreach (var application in Applications.Where(x => string.Equals(x.Category, "Belvara", StringComparison.OrdinalIgnoreCase) || string.Equals(x.Category, "Component", StringComparison.OrdinalIgnoreCase)))
            {
                SearchApplicationManuals(application);
            }

            stopwatch.Stop();
        }

        private void SearchApplicationManuals(Application application)
        {
            if (!Directory.Exists(application.InstallDir))
            {
                return;
            }

            // The search is recursive and each PDF becomes one document; a folder without PDFs
            // adds nothing.
            var pdfFiles = Directory.EnumerateFiles(application.InstallDir, "*.pdf", SearchOption.AllDirectories);
            foreach (var pdfFile in pdfFiles)
            {
                // Example: Platform "64", ProductType "V" and VersionNumber "2.1" give "64 bit"
                // and "V2.1", with no separator between the two parts.
                var applicationDocument = new ApplicationDocument
                {
                    ApplicationName = application.Name,
                    Platform = $"{application.Platform} bit",
                    VersionNumber = $"{application.ProductType}{application.VersionNumber}",
                    FilePath = pdfFile
                };

                _applicationDocuments.Add(applicationDocument);
            }
        }

        private class ApplicationComparer : IComparer<Application>
        {
            public int Compare(Application x, Application y)
            {
                // Versions decide first; only equal versions fall back to a culture-invariant
                // platform comparison, so "64" ranks above "32".
                var result = VersionComparer.CompareVersion(x.VersionNumber, y.VersionNumber);
                if (result == 0)
                {
                    return string.Compare(x.Platform, y.Platform, StringComparison.InvariantCulture);
                }
                return result;
            }
        }
    }
}
