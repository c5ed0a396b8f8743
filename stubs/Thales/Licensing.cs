// Stand-in for the Thales Sentinel licensing SDK. No licence server can be reached from here, so
// every availability check reports the licence as not available and every login throws. Nothing
// (key, setting, date, environment variable) makes it grant a licence.
using System;

namespace MELVENIX.One.Licensing.Thales.Enums
{
    public enum LicenseCheckResult
    {
        LICENSE_IS_AVAILABLE = 0,
        Success = LICENSE_IS_AVAILABLE,
        LICENSE_NOT_AVAILABLE = 1
    }
}

namespace com.sntl.licensing
{
    public class LicensingException : Exception
    {
        public LicensingException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }

    /// <summary>A checked-out licence; the stand-in never creates one.</summary>
    public class LoginSession
    {
        internal LoginSession()
        {
        }

        public void logout()
        {
        }
    }
}

namespace MELVENIX.One.Licensing.Thales
{
    using com.sntl.licensing;
    using MELVENIX.One.Licensing.Thales.Enums;

    public class FeatureInfo
    {
        public string LicenseType { get; internal set; }
        public int ErrorStatusCode { get; internal set; }
        public string ErrorStatusMessage { get; internal set; }
        public DateTime LeaseExpirationDate { get; internal set; }
    }

    public class LicenseService
    {
        /// <summary>Error code of the stand-in: no licence server is reachable.</summary>
        public const int NoServerErrorCode = 1;

        private const string NoServerMessage = "No licence server is available";

        private string _product;

        public void ConfigureLicenseModeFromConfigurationFile(string product, bool useCloudLicensing)
        {
            _product = product;
        }

        public string GetLicenceSupportUrl()
        {
            return null;
        }

        public (LicenseCheckResult result, FeatureInfo featureInfo) CheckForLicenseAvailability(string featureName, DateTime productReleaseDate)
        {
            var info = new FeatureInfo
            {
                LicenseType = "None",
                ErrorStatusCode = NoServerErrorCode,
                ErrorStatusMessage = $"{NoServerMessage} for '{_product}/{featureName}'",
                LeaseExpirationDate = DateTime.MinValue
            };
            return (LicenseCheckResult.LICENSE_NOT_AVAILABLE, info);
        }

        public LoginSession LogIn(string featureName, DateTime productReleaseDate)
        {
            throw new LicensingException($"{NoServerMessage} for '{_product}/{featureName}'", NoServerErrorCode);
        }

        public void LogOut(LoginSession session)
        {
            session?.logout();
        }
    }
}
