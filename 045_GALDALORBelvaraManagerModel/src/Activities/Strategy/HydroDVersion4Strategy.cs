/*
 * Supplies the unit defaults and dropdown settings for a HydroD version 4 activity, and turns an
 * activity into a command script and into launch arguments. ParseCommandFile reads the three
 * database units back by matching the same setDatabaseUnits call that GenerateCommandFileContent
 * writes. GetCommandLineArgs points the launch at the activity's own script when one is set. Only
 * for a new database, and only when asked, does it fall back to the default script name.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities.Strategy
{
    public class HydroDVersion4Strategy : IHydroDVersionStrategy
    {
        
        /// <summary>
        /// LengthUnits
        /// </summary>
        public string[] LengthUnits
        {
            [LogAllMethodsAspect]get { return lengthUnits; }
        }

        /// <summary>
        /// IsMassUnitDropdownEnabled
        /// </summary>
        public bool IsMassUnitDropdownEnabled
        {
            // Mass has no unit list or default here, and its dropdown is reported as disabled,
            // unlike length, force and temperature.
            [LogAllMethodsAspect]get { return false; }
        }

        /// <summary>
        /// IsLengthUnitDropdownEnabled
        /// </summary>
        public bool IsLengthUnitDropdownEnabled
        {
            [LogAllMethodsAspect]get { return true; }
        }

        /// <summary>
        /// IsForceUnitDropdownEnabled
        /// </summary>
        public bool IsForceUnitDropdownEnabled
        {
            [LogAllMethodsAspect]get { return true; }
        }

        /// <summary>
        /// IsTemperatureUnitDropdownEnabled
        /// </summary>
        public bool IsTemperatureUnitDropdownEnabled
        {
            [LogAllMethodsAspect]get { return true; }
        }

        /// <summary>
        /// The default length unit "m" is one of these entries.
        /// </summary>
        private readonly string[] lengthUnits = new[] {"cm", "ft", "in", "mm", "m"};
        private const string defaultLengthUnit = "m";
        private const Force defaultForceUnit = Force.N;
        private const Temperature defaultTemperatureUnit = Temperature.delC;

        /// <summary>
        /// DefaultLengthUnit
        /// </summary>
        public string DefaultLengthUnit
        {
            [LogAllMethodsAspect]get { return defaultLengthUnit; }
        }

        /// <summary>
        /// DefaultForceUnit
        /// </summary>
        public Force DefaultForceUnit
        {
            [LogAllMethodsAspect]get { return defaultForceUnit; }
        }

        /// <summary>
        /// DefaultTemperatureUnit
        /// </summary>
        public Temperature DefaultTemperatureUnit
        {
            [LogAllMethodsAspect]get { return defaultTemperatureUnit; }
        }

        /// <summary>
        /// Parse HydroD.com file
        /// </summary>
        /// <param name="cmdInputFile">path to the com file</param>
        /// <returns>
        /// Tuple of LengthUnit, ForceUnit, TemperatureUnit
        /// </returns>
        public Tuple<string, string, string> ParseCommandFile(string cmdInputFile)
        {
            //Example: WadamRules.Units.setDatabaseUnits("m", "N", "delC");
            var result =
                GeniEHelper.GetUnitPropertiesFromJs(cmdInputFile,
                    @"^WadamRules.Units.setDatabaseUnits\(" +
                    "\\s*\"(\\w+)\"\\s*,\\s*\"(\\w+)\"\\s*,\\s*\"(\\w+)\"\\s*\\)");
            // Each unit is captured by a \w+ group between double quotes. A unit with characters
            // other than letters, digits or underscore therefore does not match.
            return new Tuple<string, string, string>(result.Item1, result.Item2, result.Item3);
        }

        /// <summary>
        /// Generate HydroD.com file
        /// </summary>
        /// <param name="activity">activity</param>
        /// <returns>content of the command file</returns>
        public string GenerateCommandFileContent(HydroDActivity activity)
        {
            var comScriptBuilder = new StringBuilder();
            //Database Unit
            comScriptBuilder.AppendLine("// Initialization of HydroD Database Units");
            // Lines end with an explicit "\r\n", so the script uses CRLF on any platform. The
            // AppendLine calls instead use Environment.NewLine.
            comScriptBuilder.AppendFormat(@"WadamRules.Units.setDatabaseUnits(""{0}"", ""{1}"", ""{2}"");" + "\r\n",
                activity.LengthUnit, activity.ForceUnit, activity.TemperatureUnit);

            comScriptBuilder.AppendLine();
            // The quantity name is written without quotes, giving for example
            // WadamRules.Units.setInputUnit(Length, "m");. Temperature is set under the name
            // TempDiff.
            comScriptBuilder.AppendFormat(@"WadamRules.Units.setInputUnit({0}, ""{1}"");" + "\r\n", "Length",
                activity.LengthUnit);
            comScriptBuilder.AppendFormat(@"WadamRules.Units.setInputUnit({0}, ""{1}"");" + "\r\n", "Force",
                activity.ForceUnit);
            comScriptBuilder.AppendFormat(@"WadamRules.Units.setInputUnit({0}, ""{1}"");" + "\r\n", "TempDiff",
                activity.TemperatureUnit);

            // The journal import, the mass calculation setting and executeAll are written only
            // when ImportFile is not blank.
            if (!string.IsNullOrWhiteSpace(activity.ImportFile))
            {
                //Script to read JNL file
                comScriptBuilder.AppendLine();
                comScriptBuilder.AppendLine("// Read Prewad Jnl File");
                // FileInfo resolves a relative path against the current directory. Backslashes
                // then become forward slashes so the script string holds no escape sequences, for
                // example C:\work\a.jnl becomes C:/work/a.jnl.
                var fileInfo = new System.IO.FileInfo(activity.ImportFile);
                comScriptBuilder.AppendFormat("readPrewadJournalFile(\"{0}\");\r\n",
                    fileInfo.FullName.Replace("\\", "/"));
                comScriptBuilder.AppendLine("WadamRun1.useWadamMassCalculation(true);");
                //Only execute all analysis when it is background mode.
                if (activity.InputMode == InputMode.Background)
                {
                    comScriptBuilder.AppendLine(); 
                    comScriptBuilder.AppendLine("// Execute all analysis");
                    // Outside background mode the script stops after loading the journal, so the
                    // analyses are not run.
                    comScriptBuilder.AppendLine($"executeAll();");
                }
            }

            return comScriptBuilder.ToString();
        }

        /// <summary>
        /// GetCommandLineArgs
        /// </summary>
        public string GetCommandLineArgs(bool usePredefined, HydroDActivity hydroDActivity)
        {
            var activity = hydroDActivity;
            var cmdArgs = new StringBuilder();
            // The database name is quoted so a name with spaces stays one argument. The status
            // enum is lowercased, so DatabaseStatus.New becomes /new.
            cmdArgs.AppendFormat("\"{0}\" ", activity.DatabaseName);
            cmdArgs.AppendFormat("/{0} ", activity.DatabaseStatus.ToString().ToLower());

            //User define com script or predefined com script
            if (!string.IsNullOrWhiteSpace(activity.CmdInputFile))
                cmdArgs.AppendFormat("/com=\"{0}\" ", activity.GetRuntimeCmdInputFile());
            else if (usePredefined && activity.DatabaseStatus == DatabaseStatus.New)
                cmdArgs.AppendFormat("/com=\"{0}\" ", activity.DefaultCmdInputFileName);

            // Every argument ends with a space so the next one appended stays separate.
            cmdArgs.AppendFormat("/licenses={0} ", ActivityHelper.BuildLicenses(activity.SelectedLicenses));
            // /exit is added last, with no trailing space, and only for background runs.
            if (activity.IsRunAsBackground())
                cmdArgs.Append("/exit");

            // A typical result is "Db" /new /com="path" /licenses=... /exit.
            return cmdArgs.ToString();
        }
    }
}
