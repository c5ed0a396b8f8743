using System;
using System.Reflection;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Version texts of the running Manager, taken from the program's (entry) assembly.
    /// </summary>
    public static class VersionHelper
    {
        /// <summary>
        /// Full version, e.g. "5.1.2.0".
        /// </summary>
        public static string GetVersionNumber()
        {
            return GetVersion().ToString();
        }

        /// <summary>
        /// Major and minor number, e.g. "5.1".
        /// </summary>
        public static string GetMajorMinorVersionNumber()
        {
            var version = GetVersion();
            return $"{version.Major}.{version.Minor}";
        }

        /// <summary>
        /// Version as Belvara programs are installed and listed, e.g. "5.1-02".
        /// </summary>
        public static string GetBelvaraStyleVersionNumber()
        {
            var version = GetVersion();
            return $"{version.Major}.{version.Minor}-{Math.Max(version.Build, 0):D2}";
        }

        private static Version GetVersion()
        {
            var assembly = Assembly.GetEntryAssembly() ?? typeof(VersionHelper).Assembly;
            return assembly.GetName().Version ?? new Version(0, 0);
        }
    }
}
