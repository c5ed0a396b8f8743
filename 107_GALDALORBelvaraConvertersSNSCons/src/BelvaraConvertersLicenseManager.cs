using GALDALOR.Belvara.Converters.Common.Services.Logging;
using MELVENIX.Belvara.Converters.Entitlement;

namespace GALDALOR.Belvara.Converters.Common.Services.Licensing
{
    /// <summary>Licence checkout of the converters, through the Belvara converters entitlement
    /// check (129).</summary>
    public static class BelvaraConvertersLicenseManager
    {
        /// <summary>Checks out the licence feature (e.g. "NAS_SES"); a refusal is logged as an
        /// error and gives false.</summary>
        public static bool CheckoutLicense(LoggerBase logger, string feature, bool releaseImmediately)
        {
            var (isValid, message, _) = EntitlementCheck.CheckLicense(feature, releaseImmediately);
            if (!isValid)
            {
                logger.Error(null, "License check failed: {0}", message);
                return false;
            }
            logger.Info(null, message);
            return true;
        }

        public static void ReleaseAllLicenses()
        {
            EntitlementCheck.ReleaseAllLicenses();
        }
    }
}
