using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    /// <summary>
    /// Utility class for generation of default 'cmd.js' input file for DeepC Analyzer activity
    /// </summary>
    public abstract class DeepCHelper
    {
        /// <summary>
        /// Generates the default cmd input file content for the analysis.
        /// </summary>
        /// <param name="activity">Analysis activity.</param>
        /// <returns>Input script file as string.</returns>
        public static string GetDefaultCmdInputFileContent(DeepCActivity activity)
        {
            var sb = new StringBuilder();

            sb.AppendLine("// Initialization of DeepC Database Units");
            // The format string ends in an explicit CRLF, so the script keeps Windows line endings
            // whatever Environment.NewLine is.
            sb.AppendFormat("DeepCRules.Units.setDatabaseUnits(\"{0}\", \"{1}\", \"{2}\");\r\n", activity.LengthUnit, activity.ForceUnit, activity.TemperatureUnit);
            sb.AppendLine();

            sb.AppendLine("// Initialization of DeepC Input Units");
            // Angle is written unquoted, unlike the unit strings.
            sb.AppendFormat("DeepCRules.Units.setInputUnit({0}, \"{1}\");\r\n", "Angle", "deg");
            sb.AppendFormat("DeepCRules.Units.setInputUnit({0}, \"{1}\");\r\n", "Force", activity.ForceUnit);
            sb.AppendLine();

            sb.AppendLine("// Turn Tolerant Modelling on");
            sb.AppendLine("DeepCRules.Tolerances.pointTolerance = 0.0001 m;");
            // There is no trailing newline, so the returned script ends on this statement.
            sb.AppendFormat("DeepCRules.Tolerances.useTolerantModelling= {0};", "true");

            return sb.ToString();
        }

        /// <summary>
        /// Gets the lenght, force, temperature unit properties from java script file.
        /// </summary>
        /// <param name="cmdInputFile">Command input file.</param>
        /// <returns>Properties as tuple instance.</returns>
        /// <exception cref="System.ArgumentException">CmdInputFile should not be null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">CmdInputFile does not exist.</exception>
        public static Tuple<string, string, string> GetUnitPropertiesFromJs(string cmdInputFile)
        {
            // The match must start the line. The caller trims each line first, so indented calls
            // are still found.
            const string searchPattern = @"^DeepCRules.Units.setDatabaseUnits\(\s*""(\w+)""\s*,\s*""(\w+)""\s*,\s*""(\w+)""\s*\)";
            return GetUnitPropertiesFromJs(cmdInputFile, searchPattern);
        }

        /// <summary>
        /// Gets the lenght, force, temperature unit properties from java script file.
        /// </summary>
        /// <param name="cmdInputFile">Command input file.</param>
        /// <param name="searchPattern">Regular expression to check for property occurrence.</param>
        /// <remarks>
        /// Pattern match will be carried out for all the lines and first occurrence of matching line will be considered.
        /// Additionally, the pattern match will ignored for the lines starting with comment tokens.
        /// 
        /// The unit properties will be read from matching lines as first, second and third capture group values from the pattern respectively
        /// </remarks>
        /// <returns>Properties as tuple instance.</returns>
        /// <exception cref="System.ArgumentException">CmdInputFile should not be null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">CmdInputFile does not exist.</exception>
        /// <exception cref="System.ArgumentNullException">searchPattern</exception>
        public static Tuple<string, string, string> GetUnitPropertiesFromJs(string cmdInputFile, string searchPattern)
        {
            // Whitespace-only paths are rejected here rather than failing later in File.Exists.
            if (string.IsNullOrWhiteSpace(cmdInputFile))
            {
                throw new ArgumentException("CmdInputFile should not be null or empty.");
            }

            // A relative path is resolved against the process's current directory.
            if (!File.Exists(cmdInputFile))
            {
                throw new InvalidOperationException("CmdInputFile does not exist.");
            }

            // If no line matches, all three values come back as empty strings rather than null.
            var length = string.Empty;
            var temperature = string.Empty;
            var force = string.Empty;

            // The Regex constructor throws ArgumentNullException for a null pattern, which is the
            // documented exception.
            var regex = new Regex(searchPattern);
            using (var reader = new StreamReader(cmdInputFile))
            {
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    // Trimming lets indented comment lines be skipped and keeps the anchored
                    // pattern from failing on leading spaces.
                    line = line.Trim();

                    // Only lines whose first token is "//" are skipped. Block comments and
                    // trailing comments are not recognised.
                    if (line.StartsWith("//"))
                    {
                        continue;
                    }

                    var match = regex.Match(line);
                    if (!match.Success)
                    {
                        continue;
                    }

                    length = match.Groups[1].Value;
                    force = match.Groups[2].Value;
                    temperature = match.Groups[3].Value;

                    // Only the first matching line counts, so later setDatabaseUnits calls in the
                    // script are ignored.
                    break;
                }
            }

            return new Tuple<string, string, string>(length, temperature, force);
        }
    }
}
