using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    /// <summary>
    /// Helper methods for GeniE
    /// </summary>
    public abstract class GeniEHelper
    {
        /// <summary>
        /// Version since the dynamic spectral fatigue in time domain is introduced.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Made public for usage in several places.")]
        public static readonly Version LowestVersionForDynamicSpectralFatigueInTimeDomain = new Version(VersionType.Common, "7.6.0", string.Empty);

        /// <summary>
        /// Builds the command input file content depending on the activity object
        /// </summary>
        /// <param name="activity">The GeniE activity object</param>
        /// <returns>The content for the input command file</returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string GetDefaultCmdInputFileContent(GeniEActivity activity)
        {
            // The script is either an import of an existing model or a fresh setup of units,
            // tolerances and superelement number, never both; an imported model keeps its own
            // settings.
            var javascript = new StringBuilder();

            // With import disabled or the path blank, the fresh setup branch runs even if a file
            // name is still stored on the activity.
            if (activity.IsImportFileEnabled && !string.IsNullOrWhiteSpace(activity.ImportFile))
            {
                // Only the two known extensions produce an import; any other extension yields an
                // empty script, not the fresh setup.
                if (activity.ImportFile.EndsWith(StringResources.GeniEActivity_ImportFileExtension, StringComparison.OrdinalIgnoreCase))
                {
                    javascript.AppendLine("//Import Concept Xml");
                    javascript.AppendLine("importer = ImportConceptXml();");
                    // Backslashes become forward slashes so the path does not form escape
                    // sequences inside the script string literal.
                    javascript.AppendFormat("importer.DoImport(\"{0}\");", activity.ImportFile.Replace("\\", "/"));
                }
                else if (activity.ImportFile.EndsWith(StringResources.GeniEActivity_WorkspaceFileExtension, StringComparison.OrdinalIgnoreCase))
                {
                    javascript.AppendLine("//Import workspace gnx file");
                    javascript.AppendLine("importer = WorkspaceImporter();");
                    javascript.AppendFormat("importer.DoImport(\"{0}\");", activity.ImportFile.Replace("\\", "/"));
                }
            }
            else
            {
                javascript.AppendLine("//Initialization of GeniE Database Units");
                // Database units are written in length, force, temperature order, which is the
                // group order the unit reader below expects.
                javascript.AppendFormat("GenieRules.Units.setDatabaseUnits(\"{0}\", \"{1}\", \"{2}\");\r\n", activity.LengthUnit, activity.ForceUnit, activity.TemperatureUnit);
                javascript.AppendLine();

                javascript.AppendLine("//Initialization of GeniE Input Units");
                // The dimension argument is emitted without quotes, so the resource value is used
                // as a script identifier.
                javascript.AppendFormat("GenieRules.Units.setInputUnit({0}, \"{1}\");\r\n", StringResources.UnitDimension_Length, activity.LengthUnit);
                javascript.AppendFormat("GenieRules.Units.setInputUnit({0}, \"{1}\");\r\n", StringResources.UnitDimension_Force, activity.ForceUnit);
                javascript.AppendFormat("GenieRules.Units.setInputUnit({0}, \"{1}\");\r\n", StringResources.UnitDimension_TempDiff, activity.TemperatureUnit);
                javascript.AppendLine();

                javascript.AppendLine(string.Format("//Turn Tolerant Modelling {0}", activity.EnableTolerantModelling ? "on" : "off"));
                javascript.AppendFormat("GenieRules.Tolerances.useTolerantModelling = {0};\r\n", activity.EnableTolerantModelling ? "true" : "false");

                if (activity.EnableTolerantModelling)
                {
                    javascript.AppendLine("GenieRules.Tolerances.angleTolerance = 2 deg;");
                    javascript.AppendLine("GenieRules.Meshing.autoSimplifyTopology = true;");
                    javascript.AppendLine("GenieRules.Meshing.eliminateInternalEdges = true;");

                    var helper = new AvmVersionHelper();
                    // The curve offset rule is only written when the selected program version is
                    // at least 7.6.0.
                    if (helper.IsSelectedVersionAtLeast(
                        activity.ProgramVersion,
                        BelvaraApplication.GeniE.ToString(),
                        LowestVersionForDynamicSpectralFatigueInTimeDomain))
                    {
                        javascript.AppendLine(@"GenieRules.BeamCreation.DefaultCurveOffset = ReparameterizedBeamCurveOffset();");
                    }
                }

                javascript.AppendLine();

                javascript.AppendLine("//Set Superelement Number");
                javascript.AppendFormat("GenieRules.Meshing.superElementType = {0};\r\n", activity.SuperElementNumber);
            }

            return javascript.ToString();
        }

        /// <summary>
        /// Get unit default properties from the cmd input file of a geni-e activity
        /// </summary>
        /// <param name="cmdInputFile">cmd input file of geni-e activity</param>
        /// <returns>Tuple, in which the item1 represent defaultForceUnit; item2 represent defaultLengthUnit; item3 represent defaultTemperatureUnit </returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Tuple<string, string, string> GetUnitPropertiesFromJs(string cmdInputFile)
        {
            // Matches a line starting with the call and takes three word-only unit names; a quoted
            // unit containing spaces or symbols does not match and all three stay empty.
            return GetUnitPropertiesFromJs(cmdInputFile, @"^GenieRules.Units.setDatabaseUnits\(\s*""(\w+)""\s*,\s*""(\w+)""\s*,\s*""(\w+)""\s*\)");
        }

        /// <summary>
        /// Get unit default properties from the cmd input file of a geni-e activity
        /// </summary>
        /// <param name="cmdInputFile">cmd input file of geni-e activity</param>
        /// <param name="searchPattern">Search pattern, retrieving the first match</param>
        /// <returns>Tuple, in which the item1 represent defaultForceUnit; item2 represent defaultLengthUnit; item3 represent defaultTemperatureUnit </returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Tuple<string, string, string> GetUnitPropertiesFromJs(string cmdInputFile, string searchPattern)
        {
            // Blank path and missing file throw different exception types, so callers can tell a
            // bad argument from an absent file.
            if (string.IsNullOrWhiteSpace(cmdInputFile))
            {
                throw new ArgumentException(StringResources.ExceptionMessage_Error_ParameterValueShouldNotBeNull.StringFormatCurrentUiCulture(StringResources.GeniEHelper_CmdInputFileParameterName));
            }

            if (!File.Exists(cmdInputFile))
            {
                throw new InvalidOperationException(StringResources.ExceptionMessage_Error_CmdInputFileDoesNotExist);
            }

            var forceUnit = string.Empty;
            var lengthUnit = string.Empty;
            var temperatureUnit = string.Empty;

            // The pattern is applied to trimmed lines, so a leading "^" still matches indented
            // calls.
            var regex = new Regex(searchPattern);  // Regular Expression search pattern

            using (var rdr = new StreamReader(cmdInputFile))
            {
                string currentLine;

                while ((currentLine = rdr.ReadLine()) != null)
                {
                    // Lines starting with "//" are skipped so a commented-out call is never read
                    // as the active unit setting.
                    currentLine = currentLine.Trim();

                    // ignore comment line
                    if (currentLine.StartsWith(@"//"))
                    {
                        continue;
                    }

                    // try to match if this line is the wanted unit definition
                    var match = regex.Match(currentLine);
                    // Only the first match is used; later unit calls in the same script are
                    // ignored.
                    if (match.Success)
                    {
                        // Groups follow the script argument order (length, force, temperature)
                        // while the tuple returns force, length, temperature.
                        lengthUnit = match.Groups[1].Value;
                        forceUnit = match.Groups[2].Value;
                        temperatureUnit = match.Groups[3].Value;
                        break;
                    }
                }
            }

            // When nothing matches, all three items are empty strings rather than null.
            return new Tuple<string, string, string>(forceUnit, lengthUnit, temperatureUnit);
        }

        /// <summary>
        /// Get unit default properties from the import file of a geni-e activity
        /// </summary>
        /// <param name="importFile">import file of geni-e activity</param>
        /// <returns>Tuple, in which the item1 represent defaultForceUnit; item2 represent defaultLengthUnit; item3 represent defaultTemperatureUnit </returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Tuple<string, string, string> GetUnitPropertiesFromXml(string importFile)
        {
            if (string.IsNullOrWhiteSpace(importFile))
            {
                // The same parameter name resource as the script reader is used in this message.
                throw new ArgumentException(StringResources.ExceptionMessage_Error_ParameterValueShouldNotBeNull.StringFormatCurrentUiCulture(StringResources.GeniEHelper_CmdInputFileParameterName));
            }

            if (!File.Exists(importFile))
            {
                throw new InvalidOperationException(StringResources.ExceptionMessage_Error_ImportFileDoesNotExist);
            }

            var forceUnit = string.Empty;
            var lengthUnit = string.Empty;
            var temperatureUnit = string.Empty;

            try
            {
                var xdocument = XDocument.Load(importFile);

                // Only this exact element path is read; a file with another root or layout leaves
                // the units empty.
                var modelUnits = xdocument.XPathSelectElement("/MELVENIX_structure_concept_protocol/model/units/model_units");

                if (modelUnits != null)
                {
                    // A missing attribute throws here, is caught below, and may leave the earlier
                    // units already set while later ones stay empty.
                    forceUnit = modelUnits.Attribute("force").Value;
                    lengthUnit = modelUnits.Attribute("length").Value;
                    temperatureUnit = modelUnits.Attribute("temp_diff").Value;
                }
            }
            catch (Exception)
            {
                // units stay empty when the file cannot be read
            }

            return new Tuple<string, string, string>(forceUnit, lengthUnit, temperatureUnit);
        }
    }
}
