using System;
using System.IO;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Manager.Task.Util
{
    /// <summary>
    /// Helper class for reading log files.
    /// </summary>
    public class LogFileHelper
    {
        /// <summary>
        /// Reports errors found in the .log file.
        /// </summary>
        /// <remarks>
        /// Will throw an exception if an error is found in the log file.
        /// </remarks>
        /// <param name="logFilePath">The .log file path.</param>
        public static void ReportErrors(string logFilePath)
        {
            // A missing log file counts as no errors, not as a failure.
            if (!File.Exists(logFilePath))
                return;

            // Conduct a case insensitive search for error information
            string pattern = "(ERROR:? )|(ERROR EXIT FROM)";
            // Matches "ERROR " or "ERROR: " anywhere in a line, in any case, or "ERROR EXIT FROM";
            // "ERRORS" alone does not match.
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            using (var reader = new StreamReader(logFilePath))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Stops at the first matching line; the exception names only the file, not the
                    // line.
                    if (regex.IsMatch(line))
                        break;
                }
                // line is non-null only when the loop broke on a match, because reaching the end
                // of the file leaves it null.
                if (line != null)
                    throw new InvalidOperationException(string.Format("Error information found in {0}.", Path.GetFileName(logFilePath)));
            }
        }
    }
}
