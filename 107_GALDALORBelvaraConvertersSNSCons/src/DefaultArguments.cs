using System.IO;

namespace GALDALOR.Belvara.Converters.Common.Services.ConversionArguments
{
    /// <summary>Paths used when the command line does not give them.</summary>
    public static class DefaultArguments
    {
        public const string EmergencyLogFileName = "sns_emergency_log.txt";

        /// <summary>
        /// The emergency log goes beside the input file when its folder exists, else to the temp
        /// folder (also when no input path was parsed).
        /// </summary>
        public static string GetEmergencyLogPath(string inputPath)
        {
            string dir = string.IsNullOrEmpty(inputPath) ? null : Path.GetDirectoryName(Path.GetFullPath(inputPath));
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
            {
                dir = Path.GetTempPath();
            }
            return Path.Combine(dir, EmergencyLogFileName);
        }
    }
}
