/*
 * Normalizes a raw enum text for the script writer. The enum name picks one of several enum types,
 * and the value is parsed without regard to letter case. The result is the enum's own member
 * spelling, or "Unknown" when parsing fails. Enum names that have no case here pass the input
 * through unchanged. PrintEnumProperty relies on "Unknown" to decide whether to write anything at
 * all.
 */
using System;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public class ConvertToBelvaraManagerJSWriterHelper
    {
        /// <summary>
        /// Enum.TryParse also accepts numeric text. For example, "2" succeeds even without a member
        /// of that value, and ToString then returns "2". Null or unmatched text returns "Unknown".
        /// </summary>
        public static string EnumParser(string input, string enumName)
        {
            switch (enumName)
            {
                case "EigenvalueSolver":
                    if (!Enum.TryParse(input, true, out EigenvalueSolver eigenvalueSolver))
                        return "Unknown";
                    return eigenvalueSolver.ToString();
                case "DatabaseStatus":
                    if (!Enum.TryParse(input, true, out DatabaseStatus databaseStatus))
                        return "Unknown";
                    return databaseStatus.ToString();
                case "NodesMatchingType":
                    if (!Enum.TryParse(input, true, out NodesMatchingType nodesMatchingType))
                        return "Unknown";
                    return nodesMatchingType.ToString();
                case "SestraAnalysisType":
                    if (!Enum.TryParse(input, true, out SestraAnalysisType sestraAnalysisType))
                        return "Unknown";
                    return sestraAnalysisType.ToString();
                case "StaticEquationSolver":
                    if (!Enum.TryParse(input, true, out StaticEquationSolver staticEquationSolver))
                        return "Unknown";
                    return staticEquationSolver.ToString();
                case "SubmodAnalysisType":
                    if (!Enum.TryParse(input, true, out SubmodAnalysisType submodAnalysisType))
                        return "Unknown";
                    return submodAnalysisType.ToString();
                case "SuperelementScopeGlobalModel":
                    if (!Enum.TryParse(input, true, out SuperelementScopeGlobalModel superelementScopeGlobalModel))
                        return "Unknown";
                    return superelementScopeGlobalModel.ToString();
                // Names such as "Force", "Temperature", "InputMode" and "ConsoleStyleType", which
                // the writer passes, land here, so their raw value is returned unchecked.
                default:
                    return input;
            }
        }
    }
}
