namespace GALDALOR.Belvara.Manager.Model.Activities.Strategy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// HydroD strategy for version 5
    /// </summary>
    public class HydroDVersion5Strategy : IHydroDVersionStrategy
    {
        #region Construct and decostruct

        /// <summary>
        /// Initializes an instance
        /// </summary>
        public HydroDVersion5Strategy()
        {
            // The four length units this version accepts; the default "m" is among them.
            lengthUnits = new[] { "ft", "in", "mm", "m" };
            // Matches a line such as Workspace.LengthUnit = "mm" and captures only the letters
            // between the quotes, so a value with digits or spaces gives no match and is skipped.
            lengthUnitParser = new System.Text.RegularExpressions.Regex("Workspace\\.LengthUnit = \\\"([a-zA-Z]+)\\\"", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        #endregion

        #region Fields

        private readonly string[] lengthUnits;
        private readonly System.Text.RegularExpressions.Regex lengthUnitParser;
        private const string defaultLengthUnit = "m";
        private const string defaultMassUnit = "kg";
        private const Force defaultForceUnit = Force.N;
        private const Temperature defaultTemperatureUnit = Temperature.delC;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the supported length units.
        /// </summary>
        /// <returns>The supported length units.</returns>
        public string[] LengthUnits
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return lengthUnits;
            }
        }

        /// <summary>
        /// Gets the is mass unit dropdown enabled.
        /// </summary>
        /// <returns>true if mass unit dropdown enabled.</returns>
        public bool IsMassUnitDropdownEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Always false, so the mass selector stays locked at the default kg.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the length unit dropdown should be disabled or not.
        /// </summary>
        /// <returns>true if length unit dropdown enabled.</returns>
        public bool IsLengthUnitDropdownEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Always false, so the length selector stays locked.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the load unit dropdown should be disabled or not.
        /// </summary>
        /// <returns>true if load unit dropdown enabled.</returns>
        public bool IsForceUnitDropdownEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Always false, so the force selector stays locked at N.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the temperature unit dropdown should be disabled or not.
        /// </summary>
        /// <returns>true if temperature unit dropdown enabled.</returns>
        public bool IsTemperatureUnitDropdownEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Always false, so the temperature selector stays locked at delC.
                return false;
            }
        }

        /// <summary>
        /// Gets mass unit to the default value.
        /// </summary>
        /// <returns>mass unit default. e.g. kg, tonne.</returns>
        public string DefaultMassUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return defaultMassUnit;
            }
        }

        /// <summary>
        /// Gets the length unit to the default value.
        /// </summary>
        /// <returns>length unit default. e.g. m, cm, mm</returns>
        public string DefaultLengthUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return defaultLengthUnit;
            }
        }

        /// <summary>
        /// Gets the load(force) unit to the default value.
        /// </summary>
        /// <returns>Load unit default. e.g. N, kN</returns>
        public Force DefaultForceUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return defaultForceUnit;
            }
        }

        /// <summary>
        /// Gets the temperature unit to the default value.
        /// </summary>
        /// <returns>temperature unit default. e.g. C, F</returns>
        public Temperature DefaultTemperatureUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return defaultTemperatureUnit;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Parses the command file to find the unit.
        /// </summary>
        /// <param name="cmdInputFile">The command file path.</param>
        /// <exception cref="ArgumentException"> cmdInputFile should not be null or empty.</exception>
        /// <exception cref="InvalidOperationException"> cmdInputFile does not exist.</exception>
        /// <returns>Item1 null - default no mass unit; Item2 string - default length unit; Item3 null - not found any available force unit.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public Tuple<string, string, string> ParseCommandFile(string cmdInputFile)
        {
            if (string.IsNullOrWhiteSpace(cmdInputFile))
            {
                throw new ArgumentException("CmdInputFile should not be null or empty.");
            }

            // Checked before opening the file so a missing script is reported as
            // InvalidOperationException, not as an I/O exception from the reader.
            if (!System.IO.File.Exists(cmdInputFile))
            {
                throw new InvalidOperationException("CmdInputFile does not exist.");
            }

            // Stays empty when no line matches, so callers get an empty string rather than null
            // for a script that never sets the length unit.
            var lengthUnit = string.Empty;

            using (var streamReader = new System.IO.StreamReader(cmdInputFile))
            {
                var lineContent = string.Empty;
                while ((lineContent = streamReader.ReadLine()) != null)
                {
                    var lengthUnitMatch = this.lengthUnitParser.Match(lineContent);

                    if (lengthUnitMatch.Success)
                    {
                        // Every line is scanned and a later match overwrites an earlier one, so
                        // when the script sets the unit more than once, the last assignment wins.
                        lengthUnit = lengthUnitMatch.Groups[1].Value.ToString();
                    }
                }
            }

            // Only the length unit is read from the script; the mass and force slots are always
            // null for this version.
            return new Tuple<string, string, string>(null, lengthUnit, null);
        }

        /// <summary>
        /// Generates the command file content.
        /// </summary>
        /// <param name="activity">The activity instance.</param>
        /// <returns>The command file content.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public string GenerateCommandFileContent(HydroDActivity activity)
        {
            // Always returns an empty string; this version builds no command file content.
            return new StringBuilder().ToString();
        }

        /// <summary>
        /// Gets the command line arguments.
        /// </summary>
        /// <param name="usePredefined">If set to true use predefined action.</param>
        /// <param name="hydroDActivity">The activity instance.</param>
        /// <returns>The parsed command line arguments to run HydroD executable file.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public string GetCommandLineArgs(bool usePredefined, HydroDActivity hydroDActivity)
        {
            var commandLineArgs = new StringBuilder();

            // The database name is quoted so a name with spaces stays a single argument.
            commandLineArgs.AppendFormat("\"{0}\" ", hydroDActivity.DatabaseName);
            // The status name is lower-cased to form the switch, so a status named Existing
            // becomes /existing.
            commandLineArgs.AppendFormat("/{0} ", hydroDActivity.DatabaseStatus.ToString().ToLower());
            if (!string.IsNullOrWhiteSpace(hydroDActivity.CmdInputFile))
            {
                // Passes the runtime path from the activity, not the raw CmdInputFile, so the tool
                // reads the script the activity prepares for the run.
                commandLineArgs.AppendFormat("/com=\"{0}\" ", hydroDActivity.GetRuntimeCmdInputFile());
            }

            // With database "Ship" and a script set, the result reads: "Ship" /existing
            // /com="path" /licenses=... followed by /exit for a background run.
            commandLineArgs.AppendFormat("/licenses={0} ", Utilities.ActivityHelper.BuildLicenses(hydroDActivity.SelectedLicenses));
            if (hydroDActivity.IsRunAsBackground())
            {
                // Added last and with no trailing space; for a background run the tool exits on
                // its own.
                commandLineArgs.Append("/exit");
            }

            return commandLineArgs.ToString();
        }
        #endregion
    }
}
