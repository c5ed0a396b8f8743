using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Interface for access to license resources
    /// </summary>
    public interface ILicenseService
    {
        /// <summary>
        /// Gets the license.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <returns></returns>
        LicenseInfo GetLicense(string licenseKey);

        /// <summary>
        /// Determines whether the license with <paramref name="licenseKey"/> is available.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <returns>true if the license is availabel; otherwise false</returns>
        bool HasLicense(string licenseKey);

        /// <summary>
        /// Gets the occupied licenses.
        /// </summary>
        /// <returns>the licenses that occupied for current instance</returns>
        IEnumerable<LicenseInfo> GetOccupiedLicenses();

        /// <summary>
        /// Release all Occupied Licenses.
        /// </summary>
        void ReleaseAll();

        /// <summary>
        /// Release the licences.
        /// </summary>
        /// <param name="licenseInfo">Information about the license.</param>
        void ReleaseLicense(LicenseInfo licenseInfo);
    }
}
