/*
 * Gates product features on a license. ActivationTool finds the activation executable and can
 * launch it. It uses an environment variable first, then the newest versioned install directory in
 * the registry. EntitlementCheck requires that tool and a configuration folder named by a second
 * environment variable. It then asks a lazily created, process-wide LicenseService whether a
 * feature is available, or logs in to it. Every public EntitlementCheck method takes one shared
 * semaphore because the cached service and the list of open login sessions are static state, and
 * sessions stay open until CheckInLicense or CheckInLicenseAsync logs them out.
 */
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using com.sntl.licensing;
using MELVENIX.One.Licensing.Thales;
using MELVENIX.One.Licensing.Thales.Enums;

namespace MELVENIX.Nauticus.Hull.Entitlement
{
    // Resolves the activation-tool exe on disk and (optionally) launches it.
    // The exe is normally given by LICENCE_ACTIVATION_TOOL_DNVAS; otherwise we resolve it from the
    // Application Version Manager registry install dir.
    public class ActivationTool
    {
        /// <summary>
        /// Resolved once in the constructor; it is empty when neither the environment variable nor
        /// the registry yields a location, and then CanRun is false.
        /// </summary>
        internal string ActivationExe { get; }

        public ActivationTool()
        {
            ActivationExe = GetActivationToolExe();
        }

        /// <summary>
        /// The environment variable wins only when it names an existing file. The registry fallback
        /// checks only that the install directory exists, so the returned path can still point at a
        /// missing exe; callers test it with File.Exists.
        /// </summary>
        private static string GetActivationToolExe()
        {
            string? activationPath = System.Environment.GetEnvironmentVariable("LICENCE_ACTIVATION_TOOL_DNVAS");

            if (!string.IsNullOrEmpty(activationPath) && File.Exists(activationPath))
            {
                return activationPath;
            }

            var installDir = ResolveInstallDir();
            if (Directory.Exists(installDir))
            {
                return Path.Combine(installDir, "Bin\\LicenseManager", "MELVENIX.One.Licensing.Thales.LicenceManager.Desktop.exe");
            }

            // Empty rather than null, so File.Exists simply reports false.
            return string.Empty;
        }

        /// <summary>
        /// Resolves afresh on every call instead of using an instance, so it reflects the current
        /// environment variable and registry.
        /// </summary>
        public static bool IsAvailable()
        {
            return File.Exists(GetActivationToolExe());
        }

        /// <summary>
        /// Fire-and-forget: the started process is discarded and any failure, including during path
        /// resolution, is ignored.
        /// </summary>
        public static void Open()
        {
            try
            {
                new ActivationTool().Run("Product=Belvara skipLangBar --defaultscppath");
            }
            catch
            {
                // We swallow exceptions for convenience.
            }
        }

        public bool CanRun => File.Exists(ActivationExe);

        /// <summary>
        /// Returns null when the exe is absent or starting it fails; otherwise the caller owns the
        /// returned Process. A null argument string is passed as empty.
        /// </summary>
        public Process? Run(string arguments = "Product=Belvara skipLangBar --defaultscppath")
        {
            if (!CanRun)
            {
                return null;
            }

            try
            {
                // With UseShellExecute off the exe is run directly, and the working directory is
                // the exe's own folder so files beside it resolve relative to it.
                var processStartInfo = new ProcessStartInfo
                {
                    FileName = ActivationExe,
                    Arguments = arguments ?? string.Empty,
                    WorkingDirectory = Path.GetDirectoryName(ActivationExe),
                    UseShellExecute = false
                };

                return Process.Start(processStartInfo);
            }
            catch
            {
                // Activation should never crash the application.
                return null;
            }
        }

        /// <summary>
        /// Tries the 64-bit registry view first and falls back to the 32-bit view only when the
        /// first yields null or empty.
        /// </summary>
        private static string? ResolveInstallDir()
        {
            var path = GetInstallDirFromRegistryView(RegistryView.Registry64);
            if (!string.IsNullOrEmpty(path))
            {
                return path;
            }

            path = GetInstallDirFromRegistryView(RegistryView.Registry32);
            return path;
        }

        /// <summary>
        /// Reads HKLM under the version manager key and returns the InstallDir value of the
        /// highest-versioned subkey, or null on a missing key, a non-string value or any registry
        /// error.
        /// </summary>
        private static string? GetInstallDirFromRegistryView(RegistryView view)
        {
            try
            {
                using var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                using var versionManagerKey = baseKey.OpenSubKey(@"SOFTWARE\MELVENIX\ApplicationVersionManager");
                if (versionManagerKey == null)
                {
                    return null;
                }

                // Subkey names are compared as System.Version, not as text: given 2.9, 2.10 and
                // notes, notes is dropped and 2.10 wins because 10 > 9.
                var latestVersionName = versionManagerKey
                    .GetSubKeyNames()
                    .Select(name => (Name: name, Version: System.Version.TryParse(name, out var parsed) ? parsed : null))
                    .Where(x => x.Version != null)
                    .OrderByDescending(x => x.Version)
                    .Select(x => x.Name)
                    .FirstOrDefault();

                if (latestVersionName == null)
                {
                    return null;
                }

                using var latestVersionKey = versionManagerKey.OpenSubKey(latestVersionName);

                return latestVersionKey?.GetValue("InstallDir") as string;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Static license gate for the product's features; all members share one cached service, one
    /// session list and one lock.
    /// </summary>
    public class EntitlementCheck
    {
        public const string Product = "Belvara";

        /// <summary>
        /// One-slot and not reentrant: each public method acquires it once, so the private helpers
        /// it calls must never acquire it again or the thread would block forever.
        /// </summary>
        private static readonly SemaphoreSlim licenseServiceLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Sessions opened by successful logins; they accumulate across calls until
        /// LogOutAllSessions logs them out and clears the list.
        /// </summary>
        private static List<LoginSession> _loginSessions = new List<LoginSession>();
        private static LicenseService? licenseService = null;

        /// <summary>
        /// Activation is verified before the lock is taken. With justCheckAvailability the result
        /// comes from CheckAvailabilityCore, which throws on failure; otherwise a login is
        /// attempted and its remaining days returned, or an Exception carrying the diagnostic
        /// message is thrown.
        /// </summary>
        public static int CheckLicense(string featureName, out string message, bool justCheckAvailability = false)
        {
            EnsureActivated();

            licenseServiceLock.Wait();
            try
            {
                if (justCheckAvailability)
                {
                    return CheckAvailabilityCore(featureName, out message);
                }

                message = string.Empty;
                if (HasLicenseFeature(featureName, out message, out var remainingDays))
                {
                    return remainingDays;
                }

                throw new System.Exception(message);
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        /// <summary>
        /// Waits for the lock without blocking a thread, then runs the synchronous work, activation
        /// check included, on the thread pool. The token cancels only the wait or a not-yet-started
        /// task, not a license call already running.
        /// </summary>
        public static async Task<(int remainingDays, string message)> CheckLicenseAsync(string featureName, bool justCheckAvailability = false, CancellationToken cancellationToken = default)
        {
            await licenseServiceLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                return await Task.Run(() =>
                {
                    EnsureActivated();

                    if (justCheckAvailability)
                    {
                        string availabilityMessage;
                        var availabilityRemaining = CheckAvailabilityCore(featureName, out availabilityMessage);
                        return (availabilityRemaining, availabilityMessage);
                    }

                    if (HasLicenseFeature(featureName, out var message, out var remainingDays))
                    {
                        return (remainingDays, message);
                    }

                    throw new System.Exception(message);
                }, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        /// <summary>
        /// Throws when no activation tool file is found, or when the configuration variable is
        /// unset or names no existing directory, since Directory.Exists returns false for null.
        /// </summary>
        private static void EnsureActivated()
        {
            if (!ActivationTool.IsAvailable())
            {
                throw new FileNotFoundException("MELVENIX Application Version Manager is not installed, which is required for license management. Please install it and activate a license.");
            }

            var scpConfigPath = System.Environment.GetEnvironmentVariable("SCP_CONFIG_FILEPATH_DNVAS");
            if (!Directory.Exists(scpConfigPath))
            {
                throw new System.Exception($"No Thales license seems to be activated.");
            }
        }

        /// <summary>
        /// Unlike CheckLicense, this does not call EnsureActivated first.
        /// </summary>
        public static int CheckAvailability(string featureName, out string message)
        {
            licenseServiceLock.Wait();
            try
            {
                return CheckAvailabilityCore(featureName, out message);
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        // Core availability check; the caller is responsible for holding licenseServiceLock.
        private static int CheckAvailabilityCore(string featureName, out string message)
        {
            message = string.Empty;
            // The last write time of the executing assembly is what the license service receives
            // as the product timestamp.
            var productTimestamp = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location);

            var licenseService = ConfigureLicenseService();
            var (checkResult, featureInfo) = licenseService.CheckForLicenseAvailability(featureName, productTimestamp);
            if (checkResult == LicenseCheckResult.Success)
            {
                // On success the info text below is appended directly after this sentence, with no
                // separator.
                message = "License check successful.";
            }

            var remainingDays = DaysLeft(featureInfo);
            var licenseType = featureInfo.LicenseType;
            var errorStatus = featureInfo.ErrorStatusCode;
            var errorMessage = featureInfo.ErrorStatusMessage;

            message += $"License info: '{featureName}' | Type: '{licenseType}' | Result: '{checkResult}' | Code: '{errorStatus}' | Message: '{errorMessage}'";

            // The message is fully built before throwing, so the exception carries the license
            // type, result and error code.
            if (checkResult != LicenseCheckResult.Success)
            {
                throw new System.Exception(message);
            }

            return remainingDays;
        }

        // Thales's CheckForLicenseAvailability only checks for availability without really checking
        // out the license. So this uses the service's login (and logout in CheckInLicense) to get a
        // license and track the login sessions.
        public static void TestAvailability(string product, string featureName, out string message)
        {
            licenseServiceLock.Wait();
            try
            {
                message = string.Empty;
                var productTimestamp = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location);

                // A fresh service configured for the given product rather than the cached one; its
                // login session still joins the shared list and is logged out only by the check-in
                // methods.
                var licenseService = new LicenseService();
                licenseService.ConfigureLicenseModeFromConfigurationFile(product, false);

                var (checkResult, featureInfo) = licenseService.CheckForLicenseAvailability(featureName, productTimestamp);
                if (checkResult == LicenseCheckResult.Success)
                {
                    _loginSessions.Add(licenseService.LogIn(featureName, productTimestamp));
                    message = "License check successful.";
                }

                var licenseType = featureInfo.LicenseType;
                var errorStatus = featureInfo.ErrorStatusCode;
                var errorMessage = featureInfo.ErrorStatusMessage;

                // Failure does not throw here; the caller reads the outcome from message.
                message += $"License info: '{featureName}' | Type: '{licenseType}' | Result: '{checkResult}' | Code: '{errorStatus}' | Message: '{errorMessage}'";
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        public static void CheckInLicense()
        {
            licenseServiceLock.Wait();
            try
            {
                LogOutAllSessions();
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        public static async Task CheckInLicenseAsync(CancellationToken cancellationToken = default)
        {
            await licenseServiceLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // LogOutAllSessions runs on the thread pool while the lock stays held across the
                // await.
                await Task.Run(LogOutAllSessions, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                licenseServiceLock.Release();
            }
        }

        /// <summary>
        /// Runs with the lock held by its caller. If a logout throws, the later sessions are not
        /// visited, the list is not cleared and only the exception message is written to the
        /// console.
        /// </summary>
        private static void LogOutAllSessions()
        {
            try
            {
                foreach (var session in _loginSessions)
                {
                    session?.logout();
                }

                _loginSessions.Clear();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Exception during CheckInLicense: " + ex.Message);
            }
        }

        // The LicenseService is configured once from the activated configuration file and the
        // single configured instance is kept for the process lifetime.
        private static LicenseService ConfigureLicenseService()
        {
            // Lazy creation relies on callers holding licenseServiceLock, which keeps concurrent
            // first calls from building two instances.
            if (licenseService == null)
            {
                licenseService = new LicenseService();
                licenseService.ConfigureLicenseModeFromConfigurationFile(Product, false);
            }

            return licenseService;
        }

        /// <summary>
        /// Logs in only when the availability check succeeds, and every such success adds a
        /// session. A LicensingException yields false with remainingDays -1, unlike an expired
        /// lease, which DaysLeft reports as 0; other exception types propagate.
        /// </summary>
        private static bool HasLicenseFeature(string featureName, out string message, out int remainingDays)
        {
            try
            {
                message = string.Empty;
                var productTimestamp = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location);

                var licenseService = ConfigureLicenseService();
                var (checkResult, featureInfo) = licenseService.CheckForLicenseAvailability(featureName, productTimestamp);
                if (checkResult == LicenseCheckResult.Success)
                {
                    _loginSessions.Add(licenseService.LogIn(featureName, productTimestamp));
                    message = "License check successful.";
                }

                var licenseType = featureInfo.LicenseType;
                var errorStatus = featureInfo.ErrorStatusCode;
                var errorMessage = featureInfo.ErrorStatusMessage;
                remainingDays = DaysLeft(featureInfo);

                message += $"License info: '{featureName}' | Type: '{licenseType}' | Result: '{checkResult}' | Code: '{errorStatus}' | Message: '{errorMessage}' | Days Left: '{remainingDays}'";

                return checkResult == LicenseCheckResult.Success;
            }
            catch (LicensingException ex)
            {
                remainingDays = -1;
                message = $"License Exception for '{Product}/{featureName}': '{ex.Message}' | Code: '{ex.ErrorCode}'";

                return false;
            }
        }

        /// <summary>
        /// TimeSpan.Days truncates toward zero: a lease ending in 10 days 20 hours gives 10, one
        /// ending in 5 hours gives 0, and a date more than a day past gives a negative value that
        /// is clamped to 0.
        /// </summary>
        private static int DaysLeft(FeatureInfo featureInfo)
        {
            var timeSpan = featureInfo.LeaseExpirationDate.Subtract(System.DateTime.Now);
            int remainingDays = timeSpan.Days;
            if (remainingDays < 0)
            {
                remainingDays = 0;
            }

            return remainingDays;
        }
    }
}
