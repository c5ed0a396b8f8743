/*
 * Finds the newest installed AVM version key in the local-machine registry and reads values from
 * it. GetAvmKey picks the product key, preferring the 64-bit view on a 64-bit OS and one vendor
 * path over the other. GetAvmVersionKey then opens the highest version-named subkey, or returns
 * the product key when there is none. Both public methods throw InvalidOperationException when no
 * key is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Microsoft.Win32;

namespace GALDALOR.Belvara.Manager.Win
{
    public class AvmRegistryService : IAvmRegistryService
    {
        #region constants

        private const string MelvenixKey =
            @"Software\GALDALOR\ApplicationVersionManager";

        private const string ObbeBexKey =
            @"Software\OBBEBEX\ApplicationVersionManager";

        private const string InstallDirKey = "InstallDir";

        #endregion

        #region public methods

        public object GetValue(string name)
        {
            // Blank and whitespace-only names are rejected too, not only null.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }
            var key = GetAvmVersionKey();
            if (key == null)
            {
                throw new InvalidOperationException(AvmNotInstalledMessage);
            }
            return key.GetValue(name);
        }

        public string GetInstalledAvmVersion()
        {
            var key = GetAvmVersionKey();
            if (key == null)
            {
                throw new InvalidOperationException(AvmNotInstalledMessage);
            }
            // A missing or non-string InstallDir gives null, which falls through to an empty
            // result.
            var path = key.GetValue(InstallDirKey) as string;
            if (!string.IsNullOrWhiteSpace(path))
            {
                // Only the first match in the path counts; a folder such as "v2.5-13" gives groups
                // 2, 5 and 13 and the result "2.5.13".
                var match = Regex.Match(path, VersionPattern);
                if (match.Success)
                {
                    var major = match.Groups[1].Value;
                    var minor = match.Groups[2].Value;
                    var build = match.Groups[3].Value;
                    return string.Format("{0}.{1}.{2}", major, minor, build);
                }

                return string.Empty;
            }

            return string.Empty;
        }

        #endregion

        #region registry access

        /// <summary>
        /// Searches HKLM. On a 64-bit OS the 64-bit view is tried before the 32-bit view. Within
        /// each view the OBBEBEX key is tried before the GALDALOR key.
        /// </summary>
        private static RegistryKey GetAvmKey()
        {
            RegistryKey key = null;

            if (Environment.Is64BitOperatingSystem)
            {
                var root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                key = root.OpenSubKey(ObbeBexKey) ??
                      root.OpenSubKey(MelvenixKey);
            }

            // Runs on a 32-bit OS, or when neither key exists in the 64-bit view.
            if (key == null)
            {
                var root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                key = root.OpenSubKey(ObbeBexKey) ??
                      root.OpenSubKey(MelvenixKey);
            }

            return key;
        }

        private static RegistryKey GetAvmVersionKey()
        {
            var key = GetAvmKey();

            if (key != null)
            {
                var names = key.GetSubKeyNames();

                // Maps the normalized "major.minor.build" string to the real subkey name, e.g. "V1
                // . 4 - 7" to "1.4.7"; two names with the same version make Add throw
                // ArgumentException.
                var versions = new Dictionary<string, string>();
                foreach (var name in names)
                {
                    var match = Regex.Match(name, VersionPattern);
                    if (match.Success)
                    {
                        versions.Add(match.Groups[1].Value + "." + match.Groups[2].Value +
                                     "." + match.Groups[3].Value, name);
                    }
                }

                if (versions.Count >= 1)
                {
                    // Version.Parse orders numerically, so "10.0.0" ranks above "9.9.9", unlike a
                    // plain string sort.
                    var maxver = versions.Keys.OrderBy(v => Version.Parse(v)).Last();
                    var subkey = key.OpenSubKey(maxver);
                    if (subkey == null)
                    {
                        // A subkey whose name is not in normalized form, such as "v1.4-7", is
                        // reopened by its real name.
                        subkey = key.OpenSubKey(versions.First(v => v.Key == maxver).Value);
                    }
                    return subkey;
                }
            }

            return key;
        }

        #endregion

        #region constants

        /// <summary>
        /// Optional v, V, d or D letters, then three digit groups separated by a dot and then a dot
        /// or hyphen, with whitespace allowed around the separators.
        /// </summary>
        private const string VersionPattern = @"[vVdD]*(\d+)\s*\.\s*(\d+)\s*[-\.]\s*(\d+)";

        private const string AvmNotInstalledMessage =
            "Application Version Manager is not installed on this computer.";

        #endregion
    }
}
