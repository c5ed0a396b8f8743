/*
 * Builds the command-input text for a Sestra activity and reads a prefix, an output prefix and
 * format, and a superelement number back from an existing input file. Each public method carries
 * the method-boundary aspect and forwards to a private, aggressively inlined counterpart that does
 * the work. The default content is chosen by analysis type and produced by SestraInputGenerator;
 * eigenvalue and dynamic analyses first list matching file names from the input folder. The
 * readers scan the file line by line and act on the first line that starts with the wanted card,
 * returning empty text, an empty pair or 1 when the file or card is absent.
 */
using MethodBoundaryAspect.Fody.Attributes;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    /// <summary>
    /// Provides helper methods to process files for the Sestra component.
    /// </summary>
    public static class SestraHelper
    {
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static string GetDefaultCmdInputFileContent(SestraActivity activity)
        {
            return GetDefaultCmdInputFileContent_Internal(activity);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetDefaultCmdInputFileContent_Internal(SestraActivity activity)
        {
            // Analysis types not listed here give an empty string rather than an exception.
            switch (activity.AnalysisType)
            {
                case SestraAnalysisType.Static:
                case SestraAnalysisType.StaticReduction:
                case SestraAnalysisType.StaticRetracking:
                case SestraAnalysisType.ContactGap:
                    return SestraInputGenerator.GetStaticCmdInputFileContent(activity);
                case SestraAnalysisType.Eigenvalue:
                case SestraAnalysisType.Dynamic:
                    // These two types need the files that already exist in the input folder, so
                    // the folder is scanned before the generator is called.
                    var tFileNames = GetTFilesFromInputFolder(activity);
                    return SestraInputGenerator.GetEigenvalueCmdInputFileContent(activity, tFileNames);
                case SestraAnalysisType.TensionCompression:
                    // The name is built directly from the untrimmed prefix, so prefix "Abc" and
                    // superelement 5 give "AbcT5.FEM" whether or not that file exists.
                    var asuperTFileName = $"{activity.InputFilePrefix}T{activity.SuperElementNumber}.FEM";
                    return SestraInputGenerator.GetTensionCompressionCmdInputFileContent(activity, asuperTFileName);
                default:
                    return string.Empty;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static IEnumerable<string> GetTFilesFromInputFolder(SestraActivity activity)
        {
            return GetTFilesFromInputFolder_Inernal(activity);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static IEnumerable<string> GetTFilesFromInputFolder_Inernal(SestraActivity activity)
        {
            // A missing folder yields an empty list, never null.
            var results = new List<string>();
            // A blank InputFilePath falls back to the activity's Workspace folder.
            var inputFolder = string.IsNullOrWhiteSpace(activity.InputFilePath) ? activity.Workspace : activity.InputFilePath;
            // Unlike the tension-compression name, the prefix is trimmed here; how the "#" in the
            // pattern is matched is decided by FileManagerHelper.
            var filePattern = activity.InputFilePrefix.Trim() + "T#.FEM";
            if (Directory.Exists(inputFolder))
            {
                // Only the top folder is searched, and only bare file names are kept, not full
                // paths.
                var rawFiles = FileManagerHelper
                    .EnumerateFiles(inputFolder, filePattern, SearchOption.TopDirectoryOnly)
                    .Select(f => f.Name);
                results.AddRange(rawFiles);
            }
            return results;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static string GetSestraPrefix(string workingDir, string filesFolder, string filesPrefix)
        {
            return GetSestraPrefix_Inernal(workingDir, filesFolder, filesPrefix);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetSestraPrefix_Inernal(string workingDir, string filesFolder, string filesPrefix)
        {
            // Trim throws if filesPrefix is null, so callers must pass at least an empty string.
            filesPrefix = filesPrefix.Trim();
            // With no folder the trimmed prefix is returned alone, without any path part.
            if (string.IsNullOrWhiteSpace(filesFolder))
            {
                return filesPrefix;
            }
            // The folder is expressed relative to workingDir by IOHelper.
            var folderPath = IOHelper.RelativePathTo(workingDir, filesFolder);

            if (filesPrefix == string.Empty)
            {
                // With an empty prefix only the folder is returned, passed through
                // AppendBackslash.
                return IOHelper.AppendBackslash(folderPath);
            }

            // For example, folder "..\in" and prefix "abc" combine to "..\in\abc".
            var filePath = Path.Combine(folderPath, filesPrefix);
            return filePath;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static string GetInputPrefixFromSestraInp(string inpFile, string cardName)
        {
            return ReadPrefixByCardName_Internal(inpFile, cardName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadPrefixByCardName_Internal(string inpFile, string cardName)
        {
            // A missing input file gives an empty prefix.
            if (!File.Exists(inpFile)) { return string.Empty; }

            using (var inpReader = new StreamReader(inpFile))
            {
                // ReadLine returns null at the end of the stream, which ends the loop.
                while (inpReader.ReadLine() is var line && line != null)
                {
                    // Only the start of the line is compared, case-insensitively; the first
                    // matching line decides the result even if later lines also match.
                    if (line.StartsWith(cardName, StringComparison.OrdinalIgnoreCase))
                    {
                        #region Extract input file name from sestra.inp
                        return ExtractPrefix(line);
                        #endregion
                    }
                }
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static string ExtractPrefix(string line)
        {
            return ExtractPrefix_Internal(line);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ExtractPrefix_Internal(string line)
        {
            // Trailing whitespace is removed first so that a card with nothing after it falls
            // under the length check.
            line = line.TrimEnd();
            if (line.Length >= 6)
            {
                // The first five characters are skipped whatever cardName was, which assumes a
                // four-character card followed by one separator.
                var fileName = line.Substring(5).Trim();
                var regexStrOuter = new Regex(@"(\S*)");

                // The group takes the leading run of non-whitespace, so "INAM  myprefix extra"
                // yields "myprefix".
                var outerMatch = regexStrOuter.Match(fileName);
                if (!outerMatch.Success) { return string.Empty; }

                var outprefix = outerMatch.Groups[1].Value.Trim();

                return outprefix;
            }
            return string.Empty;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static Tuple<string, string> GetOutputPrefixAndFormatFromSestraInp(string inpFile)
        {
            return GetOutputPrefixAndFormatFromSestraInp_Inernal(inpFile);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static Tuple<string, string> GetOutputPrefixAndFormatFromSestraInp_Inernal(string inpFile)
        {
            // Returned when the file, the card or its parameters are missing: both prefix and
            // format empty.
            var defaultFormat = new Tuple<string, string>(string.Empty, string.Empty);

            if (!File.Exists(inpFile)) { return defaultFormat; }
            using (var inpReader = new StreamReader(inpFile))
            {
                while (inpReader.ReadLine() is var line && line != null)
                {
                    // The card must be followed by a space to match, so a bare "RNAM" line with no
                    // trailing space is ignored.
                    if (line.StartsWith("RNAM ", StringComparison.OrdinalIgnoreCase))
                    {
                        line = line.TrimEnd();
                        // A line of "RNAM" plus only spaces trims to four characters and carries
                        // no parameters.
                        if (line.Length == 4) //"RNAM" without params
                        {
                            return defaultFormat;
                        }

                        // A trimmed length of 6 or 7 leaves room only for a short prefix, so "RNAM
                        // ab" gives prefix "ab" and an empty format.
                        if (line.Length <= 7) //( "RNAM " + 1 )
                        {
                            var resultPrefix = line.Substring(5).Trim();
                            return new Tuple<string, string>(resultPrefix, string.Empty);
                        }

                        if (line.Length > 7) //> "RNAM " + 1 )
                        {
                            string fileName, format;
                            // Two spaces after the card mean the prefix is omitted, so "RNAM
                            // FMT" gives an empty prefix and format "FMT".
                            if (line[5] == ' ' && line[6] == ' ')//2xSpace after RNAM
                            {
                                fileName = string.Empty;
                                format = line.Substring(6).Trim();
                            }
                            else
                            {
                                var text = line.Substring(5);
                                // Otherwise the last space splits prefix from format: "RNAM RES1
                                // FMT" gives "RES1" and "FMT".
                                var lastSpaceIndex = text.LastIndexOf(" ", StringComparison.Ordinal);
                                if (lastSpaceIndex == -1)
                                {
                                    // With no space left, the whole text is the prefix, so "RNAM
                                    // RESULT" gives "RESULT" and no format.
                                    fileName = text.Trim();
                                    format = string.Empty;
                                }
                                else
                                {
                                    fileName = text.Substring(0, lastSpaceIndex).Trim();
                                    format = text.Substring(lastSpaceIndex).Trim();
                                    
                                }
                            }
                            return new Tuple<string, string>(fileName, format);
                        }
                    }
                }
            }
            return defaultFormat;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static int GetSuperelementNumberFromInp(string inpFile)
        {
            return GetSuperelementNumberFromInp_Inernal(inpFile);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static int GetSuperelementNumberFromInp_Inernal(string inpFile)
        {
            // 1 is the default when the file is missing and also when no ITOP line is found.
            if (!File.Exists(inpFile)) { return 1; }

            using (var inpReader = new StreamReader(inpFile))
            {
                while (inpReader.ReadLine() is var line && line != null)
                {
                    if (line.StartsWith("ITOP ", StringComparison.OrdinalIgnoreCase))
                    {
                        // Splitting on spaces and dots turns "ITOP 3." into "ITOP" and "3", giving
                        // 3.
                        var lineSplit = line.Split(new[] { ' ', '.' }, StringSplitOptions.RemoveEmptyEntries);

                        // Any other token count, as in "ITOP 3 4", falls back to 1; a second token
                        // that is not an integer makes int.Parse throw a FormatException.
                        return lineSplit.Length == 2 ? int.Parse(lineSplit[1]) : 1;
                    }
                }
            }
            return 1;
        }
    }
}
