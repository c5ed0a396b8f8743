using System;
using System.ComponentModel;
using GALDALOR.Belvara.Manager.Common;
using ApplicationVersionManagerModel = GALDALOR.ApplicationVersionManager.Core.Model;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Defines more detailed version comparison result
    /// </summary>
    public enum VersionComparisonResult
    {
        /// <summary>
        /// No version comparison result.
        /// </summary>
        NoVersionComparisonResult,

        /// <summary>
        /// The same version.
        /// </summary>
        SameVersion,

        /// <summary>
        /// A newer version is available.
        /// </summary>
        NewerVersionAvailable,

        /// <summary>
        /// The local version is Ahead of released versions. Maybe it is not release yet.
        /// </summary>
        LocalVersionOutOfDate,

        /// <summary>
        /// Another branch is detected.
        /// </summary>
        AnotherBranchDetected,

        /// <summary>
        /// The assembly version contain beta or alpha.
        /// </summary>
        LocalVersionIsNotSupported
    }

    /// <summary>
    /// Wraps the core version check, caching a display string, comparison result and localized
    /// message each time the core reports new versions.
    /// </summary>
    public class ApplicationVersionCheck : ModelBase
    {
        private readonly ILocManager _locManager;
        private readonly ApplicationVersionManagerModel::ApplicationVersionCheck _applicationVersionCheckCore;
        private bool _newVersionDetected;
        private string _newVersion;
        private VersionComparisonResult _versionComparisonResult;
        private string _versionCompareMessage;

        public ApplicationVersionCheck(ApplicationVersionManagerModel::ApplicationVersionCheck applicationVersionCheckCore)
        {
            _locManager = LocManagerAccessor.GetInstance();

            _applicationVersionCheckCore = applicationVersionCheckCore;
            // The handler is attached for the lifetime of this wrapper and never detached, so the
            // core keeps this instance reachable.
            _applicationVersionCheckCore.PropertyChanged += new PropertyChangedEventHandler(HandleApplicationVersionCheckPropertyChanged);
        }

        private void HandleApplicationVersionCheckPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // just notify the view in the UI thread
            if (e.PropertyName == ApplicationVersionManagerModel::ApplicationVersionCheck.NewVersionDetectedPropertyName)
            {
                // Only a notification is raised here; the cached _newVersionDetected is refreshed
                // only when the Versions change arrives.
                NotifyPropertyChanged(NewVersionDetectedPropertyName);
            }
            // Versions changes rebuild every derived field together, in this order: the message
            // and the detected flag both depend on the comparison result fetched just before them.
            if (e.PropertyName == ApplicationVersionManagerModel::ApplicationVersionCheck.Versions)
            {
                _newVersion = ConstructionNewVersionString();
                _versionComparisonResult = ConstructVersionComparisonResultReturned();
                _versionCompareMessage = ConstructVersionCompareMessage(_versionComparisonResult);
                // Only NewerVersionAvailable sets the flag; SameVersion, LocalVersionOutOfDate,
                // AnotherBranchDetected and LocalVersionIsNotSupported all leave it false.
                _newVersionDetected = (_versionComparisonResult == VersionComparisonResult.NewerVersionAvailable);
            }
        }

        public bool NewVersionDetected
        {
            get
            {
                // Note: Assembly version Major.Minor.Revision.Build vs NewVersionAvailable Major.Minor.Revision
                return _newVersionDetected;
            }
        }

        public string NewVersion
        {
            get
            {
                return _newVersion;
            }
        }

        public string VersionCompareMessage
        {
            get
            {
                return _versionCompareMessage;
            }
        }

        public VersionComparisonResult VersionComparisonResult
        {
            get
            {
                return _versionComparisonResult;
            }
        }

        /// <summary>
        /// NOTE: This Key also used by Launcher, so any change in this Key value means, you have to adjust the corresponding kcode 
        /// in Launcher as well!
        /// SM-Version history:
        /// 6291.0.0.0 - 6367.0.0.0  : was using Miscroft build ID as version no.
        /// 6416.0.0.0 - 65503.0.0.0 : uses Belvara nightly build no.
        /// 65535.0.0.0              : uses Belvara release version
        /// Latest SM supported non-SM version = 6278.0.0.0
        /// </summary>
        public string KeyForPublisherUrl
        {
            get
            {
                return _applicationVersionCheckCore.ApplicationReleaseMajorMinorKey;
            }
        }

        /// <summary>
        /// Stamps the check time and resets the URL to the default before starting, so every
        /// regular check begins from the same URL; the check itself runs off the calling thread.
        /// </summary>
        public void DoRegularCheck()
        {
            _applicationVersionCheckCore.CheckTimeUTC = DateTime.UtcNow;
            _applicationVersionCheckCore.CheckUrl = _applicationVersionCheckCore.DefaultProductVersionCheckUrl;

            // Results come back only through the core's PropertyChanged events, not through a
            // return value here.
            TaskRunner.RunAsync(() => _applicationVersionCheckCore.CheckApplicationVersion());
        }
        
        /// <summary>
        /// Formats the latest release as Major.Minor[.Build], dropping the build part only when it
        /// is present and exactly zero.
        /// </summary>
        private string ConstructionNewVersionString()
        {
            var latestReleaseVersion = _applicationVersionCheckCore.LatestReleaseVersion;
            // E.g. 5.2 with build 0 gives "5.2", with build 3 gives "5.2.3"; a missing build gives
            // "5.2." because a null concatenates as empty.
            var bugFixVersionInfo = (latestReleaseVersion.BuildNumber.HasValue && latestReleaseVersion.BuildNumber.Value == 0) ? String.Empty : "." + latestReleaseVersion.BuildNumber;
            var newVersionFormat = latestReleaseVersion.MajorNumber + "." + latestReleaseVersion.MinorNumber + bugFixVersionInfo;

            return newVersionFormat;
        }

        /// <summary>
        /// NOTE: This section defines how version checking/comparison done (unit tested)
        /// This is Local version: Major.Minor.Revision.Build   
        /// Vs Version compare:    Major.Minor.Revision  
        /// </summary>
        /// <returns> The version comparison result.</returns>
        private VersionComparisonResult ConstructVersionComparisonResultReturned()
        {
            return _applicationVersionCheckCore.VersionComparisonResult;
        }

        /// <summary>
        /// Maps each comparison result to a localized message; any unlisted value, including
        /// NoVersionComparisonResult, falls to the unable-to-check text.
        /// </summary>
        private string ConstructVersionCompareMessage(VersionComparisonResult versionComparisonResult)
        {
            string compareMessage;
            switch(versionComparisonResult)
            {
                case VersionComparisonResult.NewerVersionAvailable:
                    // The format string's placeholder receives the core's UpdateVersion, not the
                    // locally built NewVersion.
                    compareMessage = String.Format(_locManager.GetString("MessageFormatNewerVersionAvailable"), _applicationVersionCheckCore.UpdateVersion);
                    break;
                case VersionComparisonResult.AnotherBranchDetected:
                    compareMessage = String.Format(_locManager.GetString("MessageFormatAnotherBranchDetected"), _applicationVersionCheckCore.ApplicationReleaseMajorMinorKey);
                    break;
                case VersionComparisonResult.LocalVersionOutOfDate:
                    compareMessage = _locManager.GetString("MessageLocalVersionOutOfDate");
                    break;
                case VersionComparisonResult.SameVersion:
                    compareMessage = _locManager.GetString("MessageYouHaveLatestVersionInstalled");
                    break;
                case VersionComparisonResult.LocalVersionIsNotSupported:
                    compareMessage = _locManager.GetString("MessageLocalVersionIsNotSupported");
                    break;
                default:
                    compareMessage = _locManager.GetString("MessageFormatUnableToCheck");
                    break;
            }
            return compareMessage;
        }

        public event EventHandler ApplicationVersionCheckComplete;

        /// <summary>
        /// Raises the completion event with no sender data; does nothing when no handler is
        /// attached.
        /// </summary>
        public void OnApplicationVersionCheckComplete()
        {
            if (ApplicationVersionCheckComplete != null)
            {
                ApplicationVersionCheckComplete(this, EventArgs.Empty);
            }
        }
    }
}
