using System;
using System.Diagnostics;
using System.Collections.Generic;
using MELVENIX.One.Licensing.Thales;
using MELVENIX.One.Licensing.Thales.Enums;
using com.sntl.licensing;
using System.Linq;

namespace MELVENIX.Belvara.Converters.Entitlement;

public static class EntitlementCheck
{
    /// <summary>
    /// Leases ending this many years or more ahead are meant to be treated as perpetual.
    /// </summary>
    public const int NumberOfYearsFromWhereTheLicenceIsExpectedToBePerpetual = 101;
    private static string licenceSupportPageUrl;

    public static string LicenceSupportPageUrl
    {
        get
        {
            // Stays at the fallback until the licensing service has been created by the first
            // licence call.
            return licenceSupportPageUrl ?? "license support page"; // Fallback if not set
        }
    }

    /// <summary>
    /// String representing the product name in licensing. Do not change!
    /// </summary>
    public const string Product = "Belvara";

    public const string DummyFeature = "ACTIVATION_VALIDATION";

    /// <summary>
    /// Keyed by feature name; every read and write happens under LockObject.
    /// </summary>
    static readonly Dictionary<string, (bool isValid, string message, long daysLeft, LoginSession session)> LicenseCache = new();
    static readonly object LockObject = new();

    /// <summary>
    /// Created on first use under the lazy's default thread-safe mode, so configuration runs once
    /// even if many threads check at the same time.
    /// </summary>
    static readonly Lazy<LicenseService> LicensingServiceInstance = new Lazy<LicenseService>(() =>
    {
        var service = new LicenseService();
        service.ConfigureLicenseModeFromConfigurationFile("Belvara", false);

        // Set LicenceSupportPageUrl only once during static initialization
        if (licenceSupportPageUrl == null)
        {
            licenceSupportPageUrl = service.GetLicenceSupportUrl();
        }

        return service;
    });

    /// <summary>
    /// The write time of this assembly's file stands in as the release date passed to every licence
    /// check.
    /// </summary>
    static readonly Lazy<DateTime> ProductReleaseDate = new Lazy<DateTime>(() =>
            {
                return System.IO.File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location);
            });

    private static string FormatElapsedTime(Stopwatch stopwatch) => $"Time used: '{stopwatch.ElapsedMilliseconds}ms'";

    private static LicenseService LicensingService => LicensingServiceInstance.Value;


    /// <summary>
    /// Check the licence availability with the specified feature name (thread-safe and cached)
    /// </summary>
    /// <param name="featureName">The name of the feature</param>
    /// <param name="releaseLicenceImmediately">When this is True, the license will be immediately released after checking</param>
    public static (bool isValid, string message, long daysLeft) CheckLicense(string featureName, bool releaseLicenceImmediately = false)
    {
        // The lock spans the service calls, so a slow licence server blocks every other check and
        // release in the process.
        lock (LockObject)
        {
            // Check if result is cached and license is still present
            if (LicenseCache.TryGetValue(featureName, out var cachedResult) && cachedResult.isValid && (cachedResult.session != null || releaseLicenceImmediately))
            {
                return (cachedResult.isValid, cachedResult.message, cachedResult.daysLeft);
            }

            var stopwatch = Stopwatch.StartNew();
            try
            {
                var (result, licInfo) = LicensingService.CheckForLicenseAvailability(featureName, ProductReleaseDate.Value);
                // The session is opened even for immediate-release calls, because the licence is
                // only really taken by logging in; the availability check alone holds nothing.
                var session = LicensingService.LogIn(featureName, ProductReleaseDate.Value);

                var message = $"License for '{Product}/{featureName}' | Type: '{licInfo.LicenseType}' | Result: '{result}' | Code: '{licInfo.ErrorStatusCode}' | Message: '{(string.IsNullOrEmpty(licInfo.ErrorStatusMessage) ? "OK" : licInfo.ErrorStatusMessage)}' | {FormatElapsedTime(stopwatch)} ";

                if (releaseLicenceImmediately)
                {
                    LicensingService.LogOut(session);
                }

                bool isValid = result == LicenseCheckResult.LICENSE_IS_AVAILABLE;

                // Days are whole days, truncated toward zero, measured from now; a lease ending in
                // 36 hours gives 1.
                int DaysLeft(FeatureInfo featureInfo) => featureInfo.LeaseExpirationDate.Subtract(DateTime.Now).Days;

                // Immediate-release entries store a null session, so later callers that want to
                // hold the licence miss the cache and log in again.
                LicenseCache[featureName] = (isValid, message, DaysLeft(licInfo), releaseLicenceImmediately ? null : session);
                return (isValid, message, (long)DaysLeft(licInfo));

            }
            catch (LicensingException lex)
            {
                var message = $"Thales License Exception for '{Product}/{featureName}': '{lex.Message}' | Code: '{lex.ErrorCode}' | {FormatElapsedTime(stopwatch)} ";

                return (false, message, 0);
            }
            catch (Exception ex)
            {
                var message = $"Exception while checking Thales License for '{Product}/{featureName}': '{ex.Message}' | {FormatElapsedTime(stopwatch)} ";

                return (false, message, 0);
            }
        }
    }

    /// <summary>
    /// Reset the license cache. This can be useful if the license status has changed. Also the license held by this process is released.
    /// </summary>
    /// <param name="featureName">The feature name to clear. If not specified, all features will be cleared</param>
    public static void ResetLicenseCache(string featureName = "")
    {
        lock (LockObject)
        {
            if (string.IsNullOrWhiteSpace(featureName))
            {
                // Release all sessions before clearing cache
                foreach (var (_, (_, _, _, session)) in LicenseCache)
                {
                    if (session != null)
                    {
                        try
                        {
                            LicensingService.LogOut(session);
                        }
                        catch
                        {
                            // Ignore errors during logout
                        }
                    }
                }

                LicenseCache.Clear();
            }
            else
            {
                // Release session for specific feature
                if (LicenseCache.TryGetValue(featureName, out var cachedItem) && cachedItem.session != null)
                {
                    try
                    {
                        LicensingService.LogOut(cachedItem.session);
                    }
                    catch
                    {
                        // Ignore errors during logout
                    }
                }

                // The entry is removed even when logout failed, so the next check starts from a
                // fresh login.
                LicenseCache.Remove(featureName);
            }
        }
    }

    /// <summary>
    /// Release a license. This call should be done as soon as the user does not need the feature anymore.
    /// </summary>
    public static (bool ok, string message) ReleaseLicense(string featureName)
    {
        // Started before taking the lock, so the reported time includes any wait for other
        // threads.
        var stopwatch = Stopwatch.StartNew();

        lock (LockObject)
        {
            try
            {
                // Try to find license in cache
                if (!LicenseCache.TryGetValue(featureName, out var cachedItem) || cachedItem.session == null)
                {
                    var message = $"No active session found for '{Product}/{featureName}' | {FormatElapsedTime(stopwatch)} ";
                    return (false, message);
                }

                // Release the license session
                LicensingService.LogOut(cachedItem.session);

                // Update cache to remove session and indicate license is no longer held
                LicenseCache[featureName] = (cachedItem.isValid, cachedItem.message, cachedItem.daysLeft, null);

                var successMessage = $"License release for '{Product}/{featureName}' | {FormatElapsedTime(stopwatch)} ";
                return (true, successMessage);
            }
            catch (LicensingException lex)
            {
                var message = $"Thales License Exception for '{Product}/{featureName}': '{lex.Message}' | Code: '{lex.ErrorCode}' | {FormatElapsedTime(stopwatch)} ";
                return (false, message);
            }
            catch (Exception ex)
            {
                var message = $"Exception while releasing Thales License for '{Product}/{featureName}': '{ex.Message}' | {FormatElapsedTime(stopwatch)} ";
                return (false, message);
            }
        }
    }

    /// <summary>
    /// Release all licenses acquired via the licensing system for this process. This method will attempt to release all sessions
    /// for all features associated with this product/process.
    /// </summary>
    public static (bool ok, string message) ReleaseAllLicenses()
    {
        var stopwatch = Stopwatch.StartNew();
        var success = true;
        var errorMessages = new List<string>();
        var releasedCount = 0;

        lock (LockObject)
        {
            try
            {
                // First, release all sessions from the cache
                var licenseService = LicensingService;
                var featuresToRelease = new List<string>();

                foreach (var (featureName, (_, _, _, session)) in LicenseCache)
                {
                    if (session != null)
                    {
                        // Counted before logout, so the reported count includes sessions whose
                        // release failed.
                        releasedCount++;
                        try
                        {
                            licenseService.LogOut(session);
                            featuresToRelease.Add(featureName);
                        }
                        catch (Exception ex)
                        {
                            success = false;
                            errorMessages.Add($"Error releasing session for {featureName}: {ex.Message}");
                        }
                    }
                }

                // Remove the successfully released features from the cache
                foreach (var featureName in featuresToRelease.Where(featureName => LicenseCache.ContainsKey(featureName)))
                {
                    LicenseCache.Remove(featureName);
                }

                var errorSummary = errorMessages.Count > 0 ? $" | Errors: {string.Join(", ", errorMessages)}" : string.Empty;
                var message = $"Released {releasedCount} licence session(s) for '{Product}' {errorSummary} | {FormatElapsedTime(stopwatch)}";
                return (success, message);
            }
            catch (Exception ex)
            {
                var message = $"Exception while releasing licences for '{Product}': '{ex.Message}' | {FormatElapsedTime(stopwatch)} ";
                return (false, message);
            }
        }
    }
}
