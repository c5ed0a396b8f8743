using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Manager.Model.Utilities {
    public abstract class BelvaraFileHelper {

        #region Members
        public const string JnlFilter = "JNL Files |*.jnl";
        public const string JsFilter = "Script Files |*.js";
        public const string InpFilter = "INP Files |*.inp";
        public const string UsfFilter = "USF Files |*.usf";
        public const string SesFilter = "SES Files |*.ses";
        public const string RFileFilter = "R-files |*.SIF;*.SIN;*.SIU";
        public const string GFileFilter = "G-files |*.SIF;*.SIN;*.SIU";
        public const string FEMFileFilter = "FEM Files |*.FEM";
        public const string VTFFileFilter = "VTF Files |*.VTF";

        /// <summary>
        /// The superelement number must start with 1-9, so T0.FEM or T01.FEM never match. Because
        /// \w* is greedy but must backtrack, abcT12.FEM takes T12 as the number, not T2.
        /// </summary>
        public const string TFilePattern = @"^\w*T[1-9][0-9]*\.FEM$";
        public const string LFilePattern = @"^\w*L[1-9][0-9]*\.FEM$";
        public const string SFilePattern = @"^\w*S[1-9][0-9]*\.FEM$";
        /// <summary>
        /// Inside a character class the bar is a literal, so the extension SI| is also accepted
        /// besides SIF, SIN and SIU.
        /// </summary>
        public const string RFilePattern = @"^\w*R[1-9][0-9]*\.SI[F|N|U]$";
        public const string GFilePattern = @"^\w*G[1-9][0-9]*\.SI[F|N|U]$";

        // Most general pattern for each Belvara file types.
        public const string FemFilePattern = @"^[^\.]+\.FEM$";
        public const string VtfFilePattern = @"^[^\.]+\.vtf$";
        public const string UsfFilePattern = @"^[^\.]+\.usf$";
        public const string PlnFilePattern = @"^[^\.]+\.pln$";
        public const string MassFilePattern = @"^[^\.]+\.mass$";

        private static readonly Regex RegTFile = new Regex(TFilePattern, RegexOptions.IgnoreCase);
        private static readonly Regex RegLFile = new Regex(LFilePattern, RegexOptions.IgnoreCase);
        private static readonly Regex RegSFile = new Regex(SFilePattern, RegexOptions.IgnoreCase);
        private static readonly Regex RegRFile = new Regex(RFilePattern, RegexOptions.IgnoreCase);
        private static readonly Regex RegGFile = new Regex(GFilePattern, RegexOptions.IgnoreCase);
        #endregion

        #region Methods
        #region PublicMethods
        public static bool IsTFile(string name) {
            return RegTFile.IsMatch(name);
        }

        /// <summary>
        /// Test whether the file is a T file whose prefix is a timestamp.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool IsTFileWithTimestamp(string name) {
            // Only digits and underscores may come before T, so a prefix such as 20240101_1200
            // matches but any letter in the prefix fails.
            var regTFileWithTimestamp = new Regex(@"^[0-9_]+T[1-9][0-9]*\.FEM$", RegexOptions.IgnoreCase);
            return regTFileWithTimestamp.IsMatch(name);
        }

        public static bool IsLFile(string name) {
            return RegLFile.IsMatch(name);
        }

        public static bool IsSFile(string name) {
            return RegSFile.IsMatch(name);
        }

        public static bool IsRFile(string name) {
            return RegRFile.IsMatch(name);
        }

        public static bool IsRFileWithSuperelementNumber(string name, int superelementNumber) {
            // Built from the number as written, so a negative or zero superelement number produces
            // a pattern no valid R-file name matches.
            return Regex.IsMatch(name, string.Format(@"^\w*R{0}\.SI[F|N|U]$", superelementNumber), RegexOptions.IgnoreCase);
        }

        public static bool IsTFileWithSuperelementNumber(string name, int superelementNumber) {
            return Regex.IsMatch(name, string.Format(@"^\w*T{0}\.FEM$", superelementNumber), RegexOptions.IgnoreCase);
        }

        public static bool IsGFile(string name) {
            return RegGFile.IsMatch(name);
        }
        
        /// <summary>
        /// Given a file like abcT123.FEM and the type T, return T123.
        /// If the file does not match, the file name is returned unchanged.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="type">T|R|G</param>
        /// <returns></returns>
        public static string GetFileNameWithoutPrefixAndExtension(string fileName, string type) {
            // The extension part allows letters and digits only, so any single extension is
            // accepted; type is inserted into the pattern unescaped and must be a plain letter.
            var regRemovePrefix = new Regex(string.Format(@"^\w*({0}[1-9][0-9]*)\.[0-9A-Z]+$", type), RegexOptions.IgnoreCase);
            var match = regRemovePrefix.Match(fileName);

            // Non-matching names come back unchanged, so callers cannot tell a match from a miss
            // by the result alone.
            if (!match.Success) return fileName;

            return match.Groups[1].Value;
        }

        public static string FindResultFile(string targetDir, string originalFile, int superelementNumber) {
            if (!Directory.Exists(targetDir)) return string.Empty;

            if (!string.IsNullOrWhiteSpace(originalFile) && IsRFileWithSuperelementNumber(Path.GetFileName(originalFile), superelementNumber)) {
                return originalFile;
            }

            var files = Directory.EnumerateFiles(targetDir);
            var sinFormat = @"R" + superelementNumber.ToString() + @".SIN";
            var sifFormat = @"R" + superelementNumber.ToString() + @".SIF";
            var siuFormat = @"R" + superelementNumber.ToString() + @".SIU";
            // Suffix match is on the whole path, so a superelement number of 1 also accepts names
            // ending in R11.SIN or R21.SIF; two such files make the count differ from one.
            var files1 = (from f in files where f.EndsWith(sinFormat, StringComparison.OrdinalIgnoreCase) || f.EndsWith(sifFormat, StringComparison.OrdinalIgnoreCase) || f.EndsWith(siuFormat, StringComparison.OrdinalIgnoreCase) select f).ToList();
            // We must find only one R file, do not consider if original fil is given
            if (files1.Count() != 1) return string.Empty;

            return files1.First();
        }

        /// <summary>
        /// Find a G file in the local directory
        /// </summary>
        /// <param name="targetDir">target directory to find G file</param>
        /// <param name="originalFile">original file to double check, jut like R file</param>
        /// <param name="GFilePrefix">Prefix of G-file. For older versions it is the name of the main G file before renaming;
        /// for newer versions, it is the prefix of any G file</param>
        /// <param name="superelementNumber">the superelement number in these G file</param>
        /// <returns></returns>
        public static string FindGFile(string targetDir, string originalFile, string GFilePrefix, int superelementNumber) {
            if (!Directory.Exists(targetDir)) return string.Empty;

            // The original file is checked with the G-file rule, so a G-file of the given
            // superelement passed here is returned early.
            if (!string.IsNullOrWhiteSpace(originalFile) && Regex.IsMatch(Path.GetFileName(originalFile), string.Format(@"^\w*G{0}\.SI[F|N|U]$", superelementNumber), RegexOptions.IgnoreCase)) {
                return originalFile;
            }

            var files = Directory.EnumerateFiles(targetDir);
            var sinFormat = @"G" + superelementNumber.ToString() + @".SIN";
            var sifFormat = @"G" + superelementNumber.ToString() + @".SIF";
            var siuFormat = @"G" + superelementNumber.ToString() + @".SIU";
            var pathAndPrefix = Path.Combine(targetDir, GFilePrefix);
            // The prefix test is ordinal and case-sensitive while the suffix test ignores case,
            // and the prefix is joined to targetDir, so files are compared as full paths.
            var files1 = (from f in files where (f.EndsWith(sinFormat, StringComparison.OrdinalIgnoreCase) || f.EndsWith(sifFormat, StringComparison.OrdinalIgnoreCase) || f.EndsWith(siuFormat, StringComparison.OrdinalIgnoreCase)) && f.StartsWith(pathAndPrefix) select f).ToList();
            // if we only find one G file whit sesired prefix and suffix, 
            if (files1.Count() == 1) {
                return files1.First();
            }
            // other wise we must find the original one 
            if (!files1.Contains(originalFile)) return string.Empty;

            return originalFile;
        }
        /// <summary>
        /// Find a T file in th result directory. If the original file is a T file of the
        /// given superelement it is returned directly. Otherwise the function searches
        /// for T~.FEM files in targetDir and returns the file if exactly one is found,
        /// else an empty string.
        /// </summary>
        /// <param name="targetDir">Target directory to try to find T file</param>
        /// <param name="originalFile">The original file, it is optional. if set and it is a T file
        /// of the superelement, it is returned</param>
        /// <param name="superelementNumber">The superelement number which the T file is related</param>
        /// <returns></returns>
        public static string FindTFile(string targetDir, string originalFile, int superelementNumber) {
            if (!Directory.Exists(targetDir)) return string.Empty;

            if (!string.IsNullOrWhiteSpace(originalFile) && IsTFileWithSuperelementNumber(Path.GetFileName(originalFile), superelementNumber)) {
                return originalFile;
            }

            var files = Directory.EnumerateFiles(targetDir);
            var tFileFormat = @"T" + superelementNumber.ToString() + @".FEM";
            // As with R-files, T1.FEM also matches ST1.FEM or T11.FEM in the same folder, which
            // can make the search ambiguous.
            var files1 = (from f in files where f.EndsWith(tFileFormat, StringComparison.OrdinalIgnoreCase) select f).ToList();
            // We must find only one T file, do not consider if original fil is given
            if (files1.Count() != 1) return string.Empty;

            return files1.First();
        }

        public static string FindVTFFile(string targetDir, string originalFile) {
            if (!Directory.Exists(targetDir)) return string.Empty;

            // Only the extension is checked, not the folder, so an original VTF file elsewhere is
            // still returned.
            if (!string.IsNullOrWhiteSpace(originalFile) && originalFile.EndsWith(@".VTF", StringComparison.OrdinalIgnoreCase)) {
                return originalFile;
            }

            var files = Directory.EnumerateFiles(targetDir);
            var files1 = (from f in files where f.EndsWith(@".VTF", StringComparison.OrdinalIgnoreCase) select f).ToList();
            if (files1.Count() != 1) return string.Empty;
            return files1.First();
        }

        public static int GetSuperelementNumberFromFile(string belvaraFile, string type) {
            string pattern;
            // ToUpper throws on a null type before any pattern is chosen.
            switch (type.ToUpper()) {
                case "T":
                    pattern = @"^\w*T([1-9][0-9]*)\.FEM$";
                    break;
                case "L":
                    pattern = @"^\w*L([1-9][0-9]*)\.FEM$";
                    break;
                case "S":
                    pattern = @"^\w*S([1-9][0-9]*)\.FEM$";
                    break;
                case "R":
                    pattern = @"^\w*R([1-9][0-9]*)\.SI[F|N|U]$";
                    break;
                case "G":
                    pattern = @"^\w*G([1-9][0-9]*)\.SI[F|N|U]$";
                    break;
                default:
                    throw new Exception("Not supported belvara file type: '" + type + "'.");
            }

            var reg = new Regex(pattern, RegexOptions.IgnoreCase);
            var m = reg.Match(belvaraFile);
            if (!m.Success) throw new Exception("Cannot get the superelement number from file: " + belvaraFile);

            // The group is digits without a leading zero, so parsing fails only when the number
            // exceeds int range and then throws an overflow exception.
            return int.Parse(m.Groups[1].Value);
        }

        public static string GetPrefixFromFile(string belvaraFile, string type) {
            // The pattern is not anchored and \w* is greedy, so for abcT12 the prefix is abc, but
            // for abcT12T3 it backtracks to the last T and gives abcT12. For type T, the name T5
            // gives an empty prefix.
            var reg = new Regex(string.Format(@"(?<prefix>\w*){0}\d+", type), RegexOptions.IgnoreCase);
            var match = reg.Match(Path.GetFileNameWithoutExtension(belvaraFile));
            if (!match.Success) throw new Exception("Cannot get the belvara file prefix from file: " + belvaraFile);

            // An empty string is a valid result when the name starts with the type letter.
            return match.Groups["prefix"].ToString();
        }
        #endregion
        #endregion
    }
}
