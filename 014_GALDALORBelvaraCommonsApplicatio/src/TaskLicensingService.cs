namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using OBBEBEX.One.TaskExecution.ExecutionModel;

    /// <summary>
    /// Service for checking out licenses.
    /// </summary>
    /// <seealso cref="OBBEBEX.One.TaskExecution.ExecutionModel.ITaskLicenseService" />
    /// <seealso cref="GALDALOR.Belvara.Commons.ApplicationCore.ILocalizable" />
    public class TaskLicensingService : ITaskLicenseService, ILocalizable
    {
        /// <summary>
        /// Caches one available licence per key. Every access happens under a lock on this
        /// dictionary, which serialises check-out and check-in.
        /// </summary>
        private readonly Dictionary<string, LicenseInfo> licenses;
        private readonly ILicenseService licenseService;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskLicensingService"/> class.
        /// </summary>
        /// <param name="licenseService">The license service.</param>
        /// <param name="localizationService">The localization service.</param>
        /// <exception cref="System.ArgumentNullException">licenseService</exception>
        public TaskLicensingService(ILicenseService licenseService, ILocalizationService localizationService)
        {
            this.licenseService = licenseService ?? throw new ArgumentNullException(nameof(licenseService));
            this.LocalizationService = localizationService;
            this.licenses = new Dictionary<string, LicenseInfo>();
        }

        #region Implementation of ILocalizable

        /// <summary>
        /// Gets the localization service.
        /// </summary>
        public ILocalizationService LocalizationService { get; }

        #endregion // Implementation of ILocalizable

        /// <summary>
        /// Checks out a license.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <exception cref="System.UnauthorizedAccessException">If the license is non available.</exception>
        public void CheckOutLicense(string licenseKey)
        {
            lock (this.licenses)
            {
                // A cached key is not sent to the licence service again; only keys that are not
                // cached call GetLicense. Cached entries are still re-checked for availability
                // below.
                LicenseInfo licenseInfo = this.licenses.ContainsKey(licenseKey)
                                                  ? this.licenses[licenseKey]
                                                  : this.licenseService.GetLicense(licenseKey);
                // A null or unavailable licence throws and is not cached, so the next call for
                // that key asks the licence service again.
                if (licenseInfo == null || !licenseInfo.IsAvailable)
                {
                    // The built-in text is used when there is no licence info, or when it has no
                    // warning message.
                    string message = this.FormatLocalizedString(LocalizationKeys.LicenseNotAvailable, licenseKey, licenseInfo?.WarningMessage ?? "License " + licenseKey + " not available.");
                    Trace.TraceError(message);
                    throw new UnauthorizedAccessException(message);
                }

                // There is no reference count, so checking out the same key twice keeps a single
                // entry, and one check-in releases it.
                if (!this.licenses.ContainsKey(licenseKey))
                {
                    this.licenses.Add(licenseKey, licenseInfo);
                }
            }
        }

        /// <summary>
        /// Checks in a license.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        public void CheckInLicense(string licenseKey)
        {
            lock (this.licenses)
            {
                // Keys that were never checked out, or were already checked in, are ignored.
                if (!this.licenses.ContainsKey(licenseKey))
                {
                    return;
                }

                this.licenseService.ReleaseLicense(this.licenses[licenseKey]);
                this.licenses.Remove(licenseKey);
            }
        }

        /// <summary>
        /// Keys used to retrieve localized strings corresponding to this object.
        /// </summary>
        public enum LocalizationKeys
        {
            /// <summary>
            /// Key used to retrieve the localized string of the message produced when license
            /// is not available.
            /// </summary>
            LicenseNotAvailable
        }
    }
}
