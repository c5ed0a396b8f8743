/*
 * Reads and writes a keyword-based command input file that names a global model and a submodel.
 * The reader methods each open the file themselves, scan it line by line and return the value from
 * the first line carrying their keyword, or an empty string. The two model-path methods join a
 * prefix with a top-level name and an extension (.SIN for the global model, .FEM for the
 * submodel), then resolve the result against a root folder. GetDefaultCmdInputFileContent goes the
 * other way: it writes one record per keyword from an activity's settings, in a fixed order ending
 * with the end-of-file keyword.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public abstract class SubmodHelper
    {
        #region constant keyword

        /// <summary>
        /// Each record starts with one of these keywords, followed by the number of lines in the
        /// record and then its values.
        /// </summary>
        private const string CoordinateTolerance = "SMCOOTOL";
        private const string GlobalModelPrefix = "SMGLOPRF";
        private const string GlobalTopLevel = "SMGLONAM";
        private const string NodeMatchingType = "SMMATELN";
        private const string Mix3And6DoF = "SMMIXDOF";
        private const string ExcludeInSearch = "SMNTSRCH";
        private const string GlobalSuperelementScope = "SMSSCOPE";
        private const string SubModelPrefix = "SMSUBPRF";
        private const string SubmodelTopLevel = "SMSUBNAM";
        private const string EndOfFile = "SMENDFIL";

        #endregion

        #region fields

        /// <summary>
        /// Matches the keyword, whitespace, a literal count of 1 and whitespace, then captures the
        /// rest of the line starting at a non-space character. Because the pattern needs one
        /// character plus at least one more, a one-character prefix does not match. Matching
        /// ignores case.
        /// </summary>
        private static readonly Regex RegGlobalModelPrefix = new Regex(@"^SMGLOPRF\s+1\s+([\S].+)", RegexOptions.IgnoreCase);
        private static readonly Regex RegSubModelPrefix = new Regex(@"^SMSUBPRF\s+1\s+([\S].+)", RegexOptions.IgnoreCase);

        #endregion

        #region methods

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetGlobalModelPrefixFromInp(string inpFile)
        {
            // Only the first matching line counts, and later duplicates are ignored. A missing
            // file makes the StreamReader constructor throw.
            using (var sr = new StreamReader(inpFile))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Trimming removes leading indentation so that the ^ anchor can match, and
                    // trailing blanks so they are not captured.
                    line = line.Trim();
                    var match = RegGlobalModelPrefix.Match(line);
                    if (match.Success)
                        return match.Groups[1].Value;
                }
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetSubModelPrefixFromInp(string inpFile)
        {
            using (var sr = new StreamReader(inpFile))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    var match = RegSubModelPrefix.Match(line);
                    if (match.Success)
                        return match.Groups[1].Value;
                }
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetGlobalTopLevelFromInp(string inpFile)
        {
            using (var sr = new StreamReader(inpFile))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // The search stops at the first line with this keyword even if its value is
                    // rejected. The line is split on spaces only and must give exactly three
                    // tokens (keyword, count, name). For example, "SMGLONAM 1 RMODEL" yields
                    // "RMODEL", including the R that the writer adds.
                    if (line.Trim().StartsWith(GlobalTopLevel, StringComparison.OrdinalIgnoreCase))
                    {
                        var values = line.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        return values.Length == 3 ? values[2] : string.Empty;
                    }
                }
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetSubModelTopLevelFromInp(string inpFile)
        {
            using (var sr = new StreamReader(inpFile))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Same three-token rule as the global top-level reader. The returned name
                    // keeps the T that the writer puts in front of it.
                    if (line.Trim().StartsWith(SubmodelTopLevel, StringComparison.OrdinalIgnoreCase))
                    {
                        var values = line.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        return values.Length == 3 ? values[2] : string.Empty;
                    }
                }
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetGlobalModelFromInp(string inpFile, string defaultRootFolder)
        {
            // Each getter reads the file separately, so the file is read twice here.
            var modelPrefix = GetGlobalModelPrefixFromInp(inpFile);
            var modelName = GetGlobalTopLevelFromInp(inpFile);

            var fileName = modelPrefix.Trim() + modelName + ".SIN";
            // With no top-level name the result is empty, even when a prefix was found. Otherwise,
            // prefix "..\g\" and name "RMODEL" give "..\g\RMODEL.SIN" resolved against the root.
            return string.IsNullOrEmpty(modelName) ? string.Empty : GetFullPath(fileName, defaultRootFolder);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetSubModelFromInp(string inpFile, string defaultRootFolder)
        {
            var modelPrefix = GetSubModelPrefixFromInp(inpFile);
            var modelName = GetSubModelTopLevelFromInp(inpFile);

            var fileName = modelPrefix.Trim() + modelName + ".FEM";
            return string.IsNullOrEmpty(modelName) ? string.Empty : GetFullPath(fileName, defaultRootFolder);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetFullPath(string name, string defaultRootFolder)
        {
            // Rooted names are returned unchanged. Relative ones are combined and normalised, so
            // root "C:\work" and "..\g\RMODEL.SIN" give "C:\g\RMODEL.SIN".
            return Path.IsPathRooted(name) ? name : Path.GetFullPath(Path.Combine(defaultRootFolder, name));
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static string GetDefaultCmdInputFileContent(SubmodActivity activity)
        {
            StringBuilder inpBuilder = new StringBuilder();
            // en-US formatting keeps '.' as the decimal separator whatever the machine culture is.
            // Every record ends with an explicit \r\n.
            inpBuilder.AppendFormat("{0} {1} {2}\r\n", CoordinateTolerance, 1, activity.CoordinateTolerance.ToString(new CultureInfo("en-US")));
            inpBuilder.AppendFormat("{0} {1} {2}\r\n", GlobalModelPrefix, 1, GetModelPrefix(activity.Workspace, activity.GlobalModelPath, activity.GlobalModelPrefix));
            // The top-level name is written with a leading R, and the reader returns it with that
            // R still attached.
            inpBuilder.AppendFormat("{0} {1} R{2}\r\n", GlobalTopLevel, 1, activity.GlobalTopLevel);
            inpBuilder.AppendFormat("{0} {1} {2}\r\n", NodeMatchingType, 1, (int) activity.MatchingOfNodes);
            // Writes 2 when mixing is enabled and 1 otherwise.
            inpBuilder.AppendFormat("{0} {1} {2}\r\n", Mix3And6DoF, 1, activity.Mix3And6DoF ? 2 : 1);
            // Writes four digits with no separator: a flag for search type 0, a fixed 0, then
            // flags for types 1 and 2. For example, excluding types 0 and 2 writes "1001".
            // SearchTypes must have at least three entries.
            inpBuilder.AppendFormat("{0} {1} {2}{3}{4}{5}\r\n", ExcludeInSearch, 1,
                                    activity.ExcludeInSearch.Contains(activity.SearchTypes[0]) ? 1 : 0, 0,
                                    activity.ExcludeInSearch.Contains(activity.SearchTypes[1]) ? 1 : 0,
                                    activity.ExcludeInSearch.Contains(activity.SearchTypes[2]) ? 1 : 0);
            // The first number is the count of lines in this record: the header line plus one line
            // per table row written. With scope All no rows are written, so the count is 0.
            var rowCount = activity.SuperelementScopeGlobalModel != SuperelementScopeGlobalModel.All ? activity.SuperelementTableGlobalModel.Count : 0;
            // For example, a non-All scope with two table rows writes "SMSSCOPE 3 <scope code> 2"
            // followed by two indented rows.
            inpBuilder.AppendFormat("{0} {1} {2} {3}\r\n", GlobalSuperelementScope, rowCount + 1, (int) activity.SuperelementScopeGlobalModel,
                                    rowCount);
            if (activity.SuperelementScopeGlobalModel != SuperelementScopeGlobalModel.All)
            {
                foreach (var item in activity.SuperelementTableGlobalModel)
                {
                    // Each entry must look like "a;b" with both parts non-empty. Only the first
                    // ';' splits, so "a;b;c" writes "a b;c". An entry without a second part leaves
                    // one element, and values[1] then throws.
                    var values = item.Split(";".ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
                    inpBuilder.AppendFormat("         {0} {1}\r\n", values[0], values[1]);
                }
            }
            inpBuilder.AppendFormat("{0} {1} {2}\r\n", SubModelPrefix, 1, GetModelPrefix(activity.Workspace, activity.SubModelPath, activity.SubModelPrefix));
            // The submodel name gets a leading T, just as the global name gets R.
            inpBuilder.AppendFormat("{0} {1} T{2}\r\n", SubmodelTopLevel, 1, activity.SubModelTopLevel);
            // The closing record has only its count and no values.
            inpBuilder.AppendFormat("{0} {1}\r\n", EndOfFile, 1);
            return inpBuilder.ToString();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static string GetModelPrefix(string workingDir, string modelPath, string modelPrefix)
        {
            // With no model path the trimmed prefix is used on its own. Otherwise the prefix is
            // placed after the model path taken relative to the working directory.
            modelPrefix = modelPrefix.Trim();
            if (string.IsNullOrWhiteSpace(modelPath))
                return modelPrefix;

            var modelDir = IOHelper.RelativePathTo(workingDir, modelPath);
            // The reader concatenates this prefix directly with the top-level name, so an empty
            // prefix leaves just the relative directory, passed through AppendBackslash.
            return modelPrefix == string.Empty ? IOHelper.AppendBackslash(modelDir) : Path.Combine(modelDir, modelPrefix);
        }

        #endregion
    }
}
