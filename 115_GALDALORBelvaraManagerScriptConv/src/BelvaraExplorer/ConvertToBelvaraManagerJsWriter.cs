/*
 * Converts a BelvaraExplorerJob into script text. SerializeJobToJs resets the shared output
 * builder and result map, then writes the job header. It then walks the activity tree depth-first
 * in ascending child-key order and emits declarations and property assignments for each sequence
 * and real activity. When file handling is enabled, per-activity pre- and post-execute copy
 * scripts are stored as extra entries keyed by their relative path, while the main text references
 * them. The private helpers append to _outputBuilder and _resultScripts, so they only work during
 * a SerializeJobToJs call. The three constructor flags choose between explicit workspace paths and
 * shared-workspace references, whether CreateJob is emitted, and whether file copy scripts are
 * generated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public class ConvertToBelvaraManagerJsWriter
    {
        private readonly BelvaraExplorerJob _job;
        /// <summary>
        /// When true, activities with an ActivityDirectory property get an explicit relative
        /// Workspace path. When false, shared-workspace assignments are written instead.
        /// </summary>
        private readonly bool _keepWorkspaceReferences;
        /// <summary>
        /// When true, the CreateJob statement is left out of the header.
        /// </summary>
        private readonly bool _insertIntoExisting;
        /// <summary>
        /// When true, PrintAllFileProperties is skipped, so no pre or post copy scripts are
        /// produced.
        /// </summary>
        private readonly bool _useDefaultFileHandling;
        /// <summary>
        /// Both are created anew by SerializeJobToJs. They are null before the first call.
        /// </summary>
        private StringBuilder _outputBuilder;
        private Dictionary<string, string> _resultScripts;

        public ConvertToBelvaraManagerJsWriter(BelvaraExplorerJob job, bool useDefaultFileHandling, bool keepWorkspaceReferences,
            bool insertIntoExisting)
        {
            _job = job;
            _useDefaultFileHandling = useDefaultFileHandling;
            _insertIntoExisting = insertIntoExisting;
            _keepWorkspaceReferences = keepWorkspaceReferences;
        }

        public Dictionary<string, string> SerializeJobToJs()
        {
            _outputBuilder = new StringBuilder();
            _resultScripts = new Dictionary<string, string>();
            PrintJobDetails();
            // The key is reserved now but filled only after traversal, because PrintScriptContent
            // keeps appending assignment lines to _outputBuilder while it adds script entries. A
            // script path equal to "Main script" would make Add throw.
            _resultScripts.Add("Main script", null);
            LoopThroughActivities(_job.RootActivity);
            _resultScripts["Main script"] = _outputBuilder.ToString();
            return _resultScripts;
        }

        /// <summary>
        /// Returns a relative workspace path in one of two ways. With workspace references kept and
        /// an ActivityDirectory present, it walks the directory's segments from the last one
        /// backwards and prepends each until a segment equals the job's OriginalName. For example,
        /// "X\Job\S\A" with OriginalName "Job" gives "S\A". If no segment matches, every segment is
        /// joined. Otherwise it prepends each activity Name along the Parent chain, excluding the
        /// root. For example, root→S→A gives "S\A".
        /// </summary>
        private string FindRelativeActivityWorkspace(BelvaraExplorerActivity activity)
        {
            if (_keepWorkspaceReferences && activity.Properties.ContainsKey("ActivityDirectory"))
            {
                var tempDir = activity.Properties["ActivityDirectory"];
                var relativeWorkspace = string.Empty;
                for (var i = tempDir.Split(Path.DirectorySeparatorChar).Length - 1; i >= 0; i--)
                {
                    if (tempDir.Split(Path.DirectorySeparatorChar)[i] == _job.OriginalName) break;
                    relativeWorkspace = Path.Combine(tempDir.Split(Path.DirectorySeparatorChar)[i], relativeWorkspace);
                }
                return relativeWorkspace;
            }

            // The comparison is by reference, so the chain must actually reach the job's
            // RootActivity object.
            var currentActivity = activity;
            var workspace = string.Empty;
            while (currentActivity != _job.RootActivity)
            {
                workspace = Path.Combine(currentActivity.Name, workspace);
                currentActivity = currentActivity.Parent;
            }
            return workspace;
        }

        /// <summary>
        /// Children are sorted by key so output follows their Order. Sequencers are declared before
        /// recursion, so their children can be added to them. Non-sequencer children with
        /// IsRealActivity false are neither printed nor descended into.
        /// </summary>
        private void LoopThroughActivities(BelvaraExplorerActivity parentActivity)
        {
            var keys = parentActivity.Children.Keys.ToList();
            keys.Sort();
            foreach (var key in keys)
            {
                var childActivity = parentActivity.Children[key];
                // Top-level children are attached to "this", because the root itself is never
                // declared as an activity.
                var parentSequenceName = parentActivity == _job.RootActivity ? "this" : parentActivity.Name;
                if (childActivity.ActivityType == ActivityType.Sequencer)
                {
                    PrintSequence(childActivity, parentSequenceName);
                    LoopThroughActivities(childActivity);
                }
                else if (parentActivity.Children[key].IsRealActivity)
                {
                    // Several command files separated by ';' turn one activity into one script
                    // activity per file.
                    if (childActivity.FileProperties.ContainsKey("CmdInputFileFileName") &&
                        childActivity.FileProperties["CmdInputFileFileName"].Split(';').Length > 1)
                    {
                        var cmdInputFiles = childActivity.FileProperties["CmdInputFileFileName"].Split(';');
                        var originalActivityName = childActivity.Name;
                        for (var i = 0; i < cmdInputFiles.Length; i++)
                        {
                            // The name is cut to 27 characters plus "Cmd" and a one-based index.
                            // For example, "Run" with two files gives "RunCmd1" and "RunCmd2".
                            // Name is overwritten on the shared object and keeps the last value
                            // after the loop.
                            var newActivityName =
                                originalActivityName.Substring(0, Math.Min(originalActivityName.Length, 27)) +
                                "Cmd" + (i + 1);
                            var firstActivityName =
                                originalActivityName.Substring(0, Math.Min(originalActivityName.Length, 27)) +
                                "Cmd" + 1;
                            childActivity.Name = newActivityName;
                            // With AccumulateDB set, copies after the first reuse the first copy's
                            // workspace and get DatabaseStatus.Old. Convert.ToBoolean only accepts
                            // "True" or "False" in any case and throws on text such as "1".
                            if (i > 0 && childActivity.Properties.ContainsKey("AccumulateDB") &&
                                Convert.ToBoolean(childActivity.Properties["AccumulateDB"]))
                                PrintActivity(childActivity, parentSequenceName, i, (firstActivityName));
                            else
                                PrintActivity(childActivity, parentSequenceName, i, null);
                        }
                    }
                    else
                    {
                        PrintActivity(childActivity, parentSequenceName, 0, null);
                    }
                }
            }
        }

        /// <summary>
        /// Emits one activity in a fixed order: declaration, optional shared-workspace line, adding
        /// it to its parent, optional explicit workspace, common properties, then type-specific
        /// groups, the command input file and finally the file copy scripts. The declaration must
        /// come first because every later line assigns to that variable. cmdInputFileNo picks the
        /// ';' segment of the command file list. activityWithSameWorkspace names an earlier copy
        /// whose workspace and database are reused.
        /// </summary>
        private void PrintActivity(BelvaraExplorerActivity activity, string parentSequenceName, int cmdInputFileNo, string activityWithSameWorkspace)
        {
            _outputBuilder.AppendFormat("{2}{0} = new {1}Activity();{2}", activity.Name, activity.ActivityType.ToString(),
                Environment.NewLine);

            //If our workspace matches other BelvaraManagerActivity print reference to that activity insead of printing the path twice
            if (!_keepWorkspaceReferences)
            {
                // activityWithSameWorkspace takes priority over ActivityWorkspaceReference when
                // both are present.
                if (!string.IsNullOrWhiteSpace(activityWithSameWorkspace) || activity.ActivityWorkspaceReference != null)
                {
                    _outputBuilder.AppendFormat("{0}.Workspace = {1}.Workspace;{2}", activity.Name, (activityWithSameWorkspace ?? activity.ActivityWorkspaceReference.Name),
                        Environment.NewLine);
                }
            }

            _outputBuilder.AppendFormat("{0}.Activities.Add({1});{2}", parentSequenceName, activity.Name, Environment.NewLine);
            // The computed path is also stored on the activity, in addition to being printed.
            if (_keepWorkspaceReferences && activity.Properties.ContainsKey("ActivityDirectory"))
            {
                activity.Workspace = FindRelativeActivityWorkspace(activity);
                _outputBuilder.AppendFormat("{0}.Workspace = @\"{1}\";{2}", activity.Name, activity.Workspace,
                    Environment.NewLine);
            }

            PrintStringValue(activity, activity.Description, "Description");
            PrintAttachments(activity);
            PrintBooleanProperty(activity, "TolerantModelling", "EnableTolerantModelling");
            PrintStringProperty(activity, "ExtraCommandLineArguments", "CommandLineArguments");
            // General activities get only ConsoleStyle, taken from the InputMode tag. All other
            // types get database, unit, output and input mode settings.
            if (activity.ActivityType != ActivityType.General)
            {
                // A repeated command-file copy forces DatabaseStatus.Old instead of reading the
                // DataBaseStatus tag.
                if (string.IsNullOrWhiteSpace(activityWithSameWorkspace))
                    PrintEnumProperty(activity, "DatabaseStatus", "DataBaseStatus", "DatabaseStatus");
                else
                    _outputBuilder.AppendFormat("{0}.DatabaseStatus = DatabaseStatus.Old;{1}", activity.Name, Environment.NewLine);
                PrintStringProperty(activity, "LengthUnit", "LengthUnit");
                PrintEnumProperty(activity, "Force", "ForceUnit", "ForceUnit");
                PrintEnumProperty(activity, "Temperature", "TemperatureUnit", "TemperatureUnit");
                PrintStringProperty(activity, "RNAMMode", "OutputFileFormat");
                PrintBooleanProperty(activity, "PREACT", "PrintReaction");
                PrintEnumProperty(activity, "InputMode", "InputMode", "InputMode");
            }
            else
                PrintEnumProperty(activity, "ConsoleStyleType", "InputMode", "ConsoleStyle");

            // For these two types, SuperElement may be printed twice: as SuperElementKey here and
            // as SuperElementNumber in the fallback below.
            if (activity.ActivityType == ActivityType.Framework || activity.ActivityType == ActivityType.Stofat)
            {
                PrintNumericProperty(activity, "SuperElement", "SuperElementKey");
            }

            if (activity.ActivityType == ActivityType.Custom
                || activity.ActivityType == ActivityType.Framework
                || activity.ActivityType == ActivityType.GeniE
                || activity.ActivityType == ActivityType.Platework
                || activity.ActivityType == ActivityType.Postresp_time
                || activity.ActivityType == ActivityType.Postresp
                || activity.ActivityType == ActivityType.Prefem
                || activity.ActivityType == ActivityType.Preframe
                || activity.ActivityType == ActivityType.Prepost
                || activity.ActivityType == ActivityType.Presel
                || activity.ActivityType == ActivityType.Sestra
                || activity.ActivityType == ActivityType.Stofat
                || activity.ActivityType == ActivityType.Waloco
                || activity.ActivityType == ActivityType.Xtract)
            {
                // TopLevelSuperElement wins. SuperElement is only used as SuperElementNumber when
                // the top-level tag is missing.
                PrintNumericProperty(activity, "TopLevelSuperElement", "SuperElementNumber");
                if (!activity.Properties.ContainsKey("TopLevelSuperElement"))
                {
                    PrintNumericProperty(activity, "SuperElement", "SuperElementNumber");
                }
            }

            if (activity.ActivityType == ActivityType.Custom
                || activity.ActivityType == ActivityType.Framework
                || activity.ActivityType == ActivityType.GeniE
                || activity.ActivityType == ActivityType.Platework
                || activity.ActivityType == ActivityType.Postresp_time
                || activity.ActivityType == ActivityType.Postresp
                || activity.ActivityType == ActivityType.Prefem
                || activity.ActivityType == ActivityType.Preframe
                || activity.ActivityType == ActivityType.Presel
                || activity.ActivityType == ActivityType.Stofat
                || activity.ActivityType == ActivityType.FatigueManager
                || activity.ActivityType == ActivityType.DeepC
                || activity.ActivityType == ActivityType.HydroD
                || activity.ActivityType == ActivityType.PatranPre
            )
            {
                PrintStringProperty(activity, "ModelName", "DatabaseName");
            }

            // For Submod, ExcludeInSearch lists only element kinds whose tag is exactly "1". For
            // example, BeamElements="1" and SolidElements="1" yield Beam and Solid.
            if (activity.ActivityType == ActivityType.Submod)
            {
                PrintEnumProperty(activity, "SubmodAnalysisType", "Analyse", "AnalysisType");
                PrintEnumProperty(activity, "NodesMatchingType", "NodeMatching", "MatchingOfNodes");
                PrintEnumProperty(activity, "SuperelementScopeGlobalModel", "IncludeExclude", "SuperelementScopeGlobalModel");
                PrintBooleanProperty(activity, "Mix3And6DoF", "Mix3And6DoF");
                PrintNumericProperty(activity, "TopLevelSuperElement", "GlobalTopLevel");
                PrintNumericProperty(activity, "LocalTopSuperElement", "SubModelTopLevel");
                var excludeInSearchList =
                    new Dictionary<string, string> { { "BeamElements", "Beam" }, { "ShellElements", "Shell" }, { "SolidElements", "Solid" } };
                PrintBooleanPropertiesToStringArrray(activity, excludeInSearchList, "ExcludeInSearch");
                PrintSubmoxIndexList(activity);
            }

            if (activity.ActivityType == ActivityType.Sestra)
            {
                PrintBooleanProperty(activity, "DataCheck", "DataCheckOnly");
                PrintStringProperty(activity, "EquationSolver", "StaticEquationSolver");
                PrintBooleanProperty(activity, "CenterOfGravity", "CenterOfGravity");
                PrintEnumProperty(activity, "SestraAnalysisType", "Analyse", "AnalysisType");
                PrintEnumProperty(activity, "EigenvalueSolver", "EigenValueSolver", "EigenvalueSolver");
                PrintNumericProperty(activity, "Modes", "NumberOfModes");
                PrintBooleanProperty(activity, "EarthQuakeAnalysis", "EarthquakeAnalysis");
                PrintStringProperty(activity, "OutputFilePrefix", "OutputFilePrefix");
                PrintStringFileProperty(activity, "Input interface fileFilePrefix", "InputFilePrefix");
                PrintStringFileProperty(activity, "Loads interface fileFilePrefix", "LoadFilePrefix");

                var storeList = new Dictionary<string, string> { { "BeamLoads", "Beam distributed loads" }, { "SurfaceLoads", "Surface distributed loads" } };
                PrintBooleanPropertiesToStringArrray(activity, storeList, "StoreForPostprocessing");
            }

            if (activity.ActivityType == ActivityType.Xtract)
            {
                // The match is exact and case-sensitive: "fem" and "vtf" get their own file type,
                // any other value means result file, and a missing tag prints nothing.
                if (activity.Properties.ContainsKey("XTRACTMode"))
                {
                    switch (activity.Properties["XTRACTMode"])
                    {
                        case "fem":
                            PrintStringValue(activity, "FEM-file", "FileType");
                            break;
                        case "vtf":
                            PrintStringValue(activity, "VTF-file", "FileType");
                            break;
                        default:
                            PrintStringValue(activity, "Result file", "FileType");
                            break;
                    }
                }

                // Convert.ToBoolean needs "True" or "False" here. Other text throws
                // FormatException.
                if (activity.Properties.ContainsKey("HWAccel"))
                {
                    _outputBuilder.AppendFormat(
                        Convert.ToBoolean(activity.Properties["HWAccel"])
                            ? "{0}.GraphicDriver = GraphicDriver.Hardware;{1}"
                            : "{0}.GraphicDriver = GraphicDriver.Software;{1}",
                        activity.Name, Environment.NewLine);
                }

                // The folder and file are joined with a backslash even when no folder path exists.
                // That yields a path starting with "\".
                if (activity.FileProperties.ContainsKey("Primary FileFileName"))
                {
                    var primaryFilesFolderPath = activity.FileProperties.ContainsKey("Primary FileFolderPath")
                        ? activity.FileProperties["Primary FileFolderPath"]
                        : string.Empty;
                    _outputBuilder.AppendFormat("{0}.PrimaryFile = @\"{1}\\{2}\";{3}", activity.Name,
                        primaryFilesFolderPath, activity.FileProperties["Primary FileFileName"], Environment.NewLine);
                }
            }

            // This runs after the type-specific groups, so the command file or program line comes
            // after those properties.
            PrintCmdInputFile(activity, cmdInputFileNo);
            // Copy scripts are only generated when default file handling is off.
            if (!_useDefaultFileHandling)
            {
                PrintAllFileProperties(activity);
            }
        }

        /// <summary>
        /// Builds the pre- and post-execute copy scripts for an activity. These four types get
        /// none. A WADAM activity, recognised by its OriginalActivityType, gets fixed repository
        /// copy lines and returns early. All others get lines generated per file tag.
        /// </summary>
        private void PrintAllFileProperties(BelvaraExplorerActivity activity)
        {
            if (activity.ActivityType == ActivityType.Framework ||
                activity.ActivityType == ActivityType.Stofat ||
                activity.ActivityType == ActivityType.Custom ||
                activity.ActivityType == ActivityType.Sestra)
                return;

            var preScript = new StringBuilder();
            var postScript = new StringBuilder();

            // Special case for WADAM
            if (activity.OriginalActivityType == "GALDALOR.Belvara.WorkflowManager.Win.WadamControl,GALDALOR.Belvara.Controllers")
            {
                // These fixed lines copy model inputs from _repository into the workspace, and the
                // post script copies result files back from every subdirectory that changed since
                // execution started.
                preScript = new StringBuilder();
                preScript.AppendLine("Copy(@\"_repository\\*T#.FEM\", CurrentActivity.Workspace);");
                preScript.AppendLine("Copy(@\"_repository\\*.pln\", CurrentActivity.Workspace);");
                preScript.AppendLine("Copy(@\"_repository\\*.mass\", CurrentActivity.Workspace);");
                PrintScriptContent(activity, preScript, ScriptType.PreExecuteScript);
                postScript = new StringBuilder();
                postScript.AppendLine("Copy(CurrentActivity.Workspace + \"*L#.FEM\", \"_repository\", CurrentActivity.StartExecutionTime, FileSearchOption.AllDirectories);");
                postScript.AppendLine("Copy(CurrentActivity.Workspace + \"*S#.FEM\", \"_repository\", CurrentActivity.StartExecutionTime, FileSearchOption.AllDirectories);");
                postScript.AppendLine("Copy(CurrentActivity.Workspace + \"*G#.SI?\", \"_repository\", CurrentActivity.StartExecutionTime, FileSearchOption.AllDirectories);");
                PrintScriptContent(activity, postScript, ScriptType.PostExecuteScript);
                return;
            }

            // General case
            foreach (var csFilenameTag in from fileProperty in activity.FileProperties.Keys where fileProperty.Contains("AutoBind") select fileProperty.Substring(0, fileProperty.IndexOf("AutoBind", StringComparison.Ordinal)))
            {
                // Each tag comes from a file property key that contains "AutoBind". For example,
                // "DatabaseAutoBind" gives "Database". A tag may add a line to the pre script, the
                // post script, both or neither.
                var prevLines = PrintScriptLine(activity, csFilenameTag, ScriptType.PreExecuteScript);
                preScript.Append(prevLines);
                var postLines = PrintScriptLine(activity, csFilenameTag, ScriptType.PostExecuteScript);
                postScript.Append(postLines);
            }

            // Each script is written only if it received at least one line.
            PrintScriptContent(activity, preScript, ScriptType.PreExecuteScript);
            PrintScriptContent(activity, postScript, ScriptType.PostExecuteScript);
        }

        /// <summary>
        /// Each attachment key containing "AutoBind" gives a tag. The tag's FolderPath and FileName
        /// entries are joined with a backslash. If either entry is missing, the dictionary lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private void PrintAttachments(BelvaraExplorerActivity activity)
        {
            var attachments = (from propertyName in activity.AttachmentProperties.Keys
                               where propertyName.Contains("AutoBind")
                               select propertyName.Substring(0, propertyName.IndexOf("AutoBind", StringComparison.Ordinal)) into filetype
                               select activity.AttachmentProperties[filetype + "FolderPath"] + @"\" + activity.AttachmentProperties[filetype + "FileName"]).ToList();

            PrintStringList(activity, attachments, "Attachments");
        }

        /// <summary>
        /// Only tags whose value is exactly "1" contribute their mapped label. The labels are
        /// written as plain quoted strings, not verbatim ones.
        /// </summary>
        private void PrintBooleanPropertiesToStringArrray(BelvaraExplorerActivity activity, Dictionary<string, string> tagList, string belvaraManagerPropertyName)
        {
            var boolStatementList = (from belvaraExplorerTag in tagList.Keys
                                     where activity.Properties.ContainsKey(belvaraExplorerTag) && activity.Properties[belvaraExplorerTag] == "1"
                                     select tagList[belvaraExplorerTag]).ToList();
            PrintStringList(activity, boolStatementList, belvaraManagerPropertyName, false);

        }
        /// <summary>
        /// Any value other than "0" becomes true, including "" or "False". The lowercase text gives
        /// the script literal "true" or "false".
        /// </summary>
        private void PrintBooleanProperty(BelvaraExplorerActivity activity, string belvaraExplorerTagName, string belvaraManagerPropertyName)
        {
            if (activity.Properties.ContainsKey(belvaraExplorerTagName))
            {
                _outputBuilder.AppendFormat("{0}.{1} = {2};{3}", activity.Name, belvaraManagerPropertyName,
                    (activity.Properties[belvaraExplorerTagName] != "0").ToString().ToLower(),
                    Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes the command file path only when both the file name and folder type tags exist.
        /// "Root" places it under _repository, "Local" under the activity's relative workspace, and
        /// any other type uses the CmdInputFileFolderPath entry, which must then exist. A non-empty
        /// ProgramReference replaces the whole path.
        /// </summary>
        private void PrintCmdInputFile(BelvaraExplorerActivity activity, int cmdInputFileNo)
        {
            if (activity.FileProperties.ContainsKey("CmdInputFileFileName") &&
                activity.FileProperties.ContainsKey("CmdInputFileFolderType"))
            {
                // cmdInputFileNo must be less than the number of ';'-separated names, or indexing
                // throws.
                var cmdInputFileName = activity.FileProperties["CmdInputFileFileName"].Split(';')[cmdInputFileNo];
                switch (activity.FileProperties["CmdInputFileFolderType"])
                {
                    case "Root":
                        cmdInputFileName = Path.Combine("_repository", cmdInputFileName);
                        break;
                    case "Local":
                        cmdInputFileName = Path.Combine(FindRelativeActivityWorkspace(activity), cmdInputFileName);
                        break;
                    default:
                        cmdInputFileName = Path.Combine(activity.FileProperties["CmdInputFileFolderPath"], cmdInputFileName);
                        break;
                }

                if (!string.IsNullOrEmpty(activity.ProgramReference))
                {
                    cmdInputFileName = activity.ProgramReference;
                }

                // General activities store the path as ProgramName. HydroD stores a ".jnl" file,
                // checked without regard to case, as ImportFile. Everything else uses
                // CmdInputFile.
                var propertyName = "CmdInputFile";
                if (activity.ActivityType == ActivityType.General)
                {
                    propertyName = "ProgramName";
                }
                else if (activity.ActivityType == ActivityType.HydroD)
                {
                    if (Path.GetExtension(cmdInputFileName)?.ToLower() == ".jnl") propertyName = "ImportFile";
                }

                _outputBuilder.AppendFormat("{0}.{1}= @\"{2}\";{3}",
                    activity == _job.RootActivity ? "this" : activity.Name, propertyName, cmdInputFileName, Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes Enum.Member only when the helper does not return "Unknown". For enum names the
        /// helper does not handle, the raw tag value is used as the member. For example, value v
        /// under "Force" prints "Force.v".
        /// </summary>
        private void PrintEnumProperty(BelvaraExplorerActivity activity, string enumName, string belvaraExplorerTagName,
            string belvaraManagerPropertyName)
        {
            if (activity.Properties.ContainsKey(belvaraExplorerTagName))
            {
                var parsedString = ConvertToBelvaraManagerJSWriterHelper.EnumParser(activity.Properties[belvaraExplorerTagName], enumName);
                if (parsedString != "Unknown")
                    _outputBuilder.AppendFormat("{0}.{1} = {2}.{3};{4}",
                        activity.Name, belvaraManagerPropertyName, enumName, parsedString, Environment.NewLine);
            }
        }

        /// <summary>
        /// The header is a comment line with the author, export date and conversion time, followed
        /// by CreateJob unless inserting into an existing job. Passing RootActivity makes the
        /// job-level values print on "this".
        /// </summary>
        private void PrintJobDetails()
        {
            _outputBuilder.AppendFormat("//Original Belvara Explorer inputJob exported by {0} at {1}. Conversion completed {2}. {3}",
                _job.Author, _job.ExportDate.ToShortDateString(), DateTime.Now, Environment.NewLine);
            if (!_insertIntoExisting) _outputBuilder.AppendFormat("CreateJob(\"{0}\");{1}", _job.Name, Environment.NewLine);
            PrintStringValue(_job.RootActivity, _job.Description, "Description");
            PrintStringValue(_job.RootActivity, _job.InputDirectory, "InputFileLocation");
            // The number is formatted with the invariant culture so it is never written with
            // locale-specific characters.
            PrintNumericValue(_job.RootActivity, _job.SuperElementNumber.ToString(CultureInfo.InvariantCulture), "DefaultTopSuperElementNumber");
            PrintAttachments(_job.RootActivity);
        }
        private void PrintNumericProperty(BelvaraExplorerActivity activity, string belvaraExplorerTagName, string belvaraManagerPropertyName)
        {
            if (activity.Properties.ContainsKey(belvaraExplorerTagName))
            {
                PrintNumericValue(activity, activity.Properties[belvaraExplorerTagName], belvaraManagerPropertyName);
            }
        }

        /// <summary>
        /// The value is inserted unquoted and unchecked, so it must already be valid script text.
        /// </summary>
        private void PrintNumericValue(BelvaraExplorerActivity activity, string inputValue, string belvaraManagerPropertyName)
        {
            _outputBuilder.AppendFormat("{0}.{1} = {2};{3}",
                activity == _job.RootActivity ? "this" : activity.Name, belvaraManagerPropertyName, inputValue, Environment.NewLine);
        }

        /// <summary>
        /// A non-empty script becomes an entry named after the activity with a "_pre.js" or
        /// "_post.js" suffix, placed under its relative workspace. For example, activity A under
        /// sequence S, in parent-chain mode, gives "S\A\A_pre.js". Add throws if two activities map
        /// to the same path.
        /// </summary>
        private void PrintScriptContent(BelvaraExplorerActivity activity, StringBuilder scriptContent, ScriptType scriptType)
        {
            if (scriptContent.ToString().Length > 0)
            {
                var scriptName = activity.Name + ((scriptType == ScriptType.PreExecuteScript) ? "_pre.js" : "_post.js");
                var scriptWorkspace = Path.Combine(FindRelativeActivityWorkspace(activity), scriptName);

                _resultScripts.Add(scriptWorkspace, scriptContent.ToString());
                _outputBuilder.AppendFormat("{0}.{1}ExecuteScript = @\"{2}\";{3}",
                    activity.Name, (scriptType == ScriptType.PreExecuteScript) ? "Pre" : "Post", scriptWorkspace, Environment.NewLine);
            }
        }

        /// <summary>
        /// Returns zero or more copy lines for one file tag. The FileType, Move, AutoBind and
        /// Direction entries must all exist, or the result is empty. Move and AutoBind go through
        /// Convert.ToBoolean, so they must be "True" or "False". When AutoBind is false, each line
        /// is still written but commented out with "//".
        /// </summary>
        private string PrintScriptLine(BelvaraExplorerActivity activity, string tagName, ScriptType scriptType)
        {
            var builder = new StringBuilder();
            if (activity.FileProperties.ContainsKey(tagName + "FileType") && activity.FileProperties.ContainsKey(tagName + "Move") && activity.FileProperties.ContainsKey(tagName + "AutoBind") && activity.FileProperties.ContainsKey(tagName + "Direction"))
            {

                var fileType = activity.FileProperties[tagName + "FileType"];
                var move = Convert.ToBoolean(activity.FileProperties[tagName + "Move"]);
                var fileIsAttached = Convert.ToBoolean(activity.FileProperties[tagName + "AutoBind"]);
                string filePrefix = string.Empty;
                var linefileSuffix = string.Empty;
                // The prefix is used only if every character is a letter or digit. Otherwise it is
                // dropped.
                if (activity.FileProperties.ContainsKey(tagName + "FilePrefix") &&
                    activity.FileProperties[tagName + "FilePrefix"].ToCharArray().All(char.IsLetterOrDigit))
                    filePrefix = activity.FileProperties[tagName + "FilePrefix"];

                string sourceAndTarget;
                // A reused database is copied to and from its own folder. Every other file uses
                // _repository.
                if (activity.Properties.ContainsKey("ReuseDatabase") &&
                    activity.Properties["ReuseDatabase"] == "1" && tagName == "Database" &&
                    activity.FileProperties.ContainsKey(tagName + "FolderPath"))
                    sourceAndTarget = activity.FileProperties[tagName + "FolderPath"];
                else
                    sourceAndTarget = "_repository";


                // For non-Sestra activities, OutputFilePrefix is placed before the prefix in
                // output file names.
                if (activity.Properties.ContainsKey("OutputFilePrefix") &&
                    activity.ActivityType != ActivityType.Sestra)
                    linefileSuffix = activity.Properties["OutputFilePrefix"];

                // Input files are copied in before execution. For example, prefix "p" and type "F"
                // give Copy(@"_repository\pF", CurrentActivity.Workspace + @"F").
                if (scriptType == ScriptType.PreExecuteScript &&
                    (activity.FileProperties[tagName + "Direction"] == "Input" ||
                     activity.FileProperties[tagName + "Direction"] == "InputOutput"))
                {
                    builder.AppendFormat(@"{0} {1}(@""{2}\{4}{3}"", CurrentActivity.Workspace + @""{3}"");{5}",
                        fileIsAttached ? string.Empty : "//", move ? "Move" : "Copy", sourceAndTarget, fileType, filePrefix, Environment.NewLine);
                }

                // Output files go back after execution when the direction is Output or
                // InputOutput, and also whenever Move is true. For example, suffix "o", prefix "p"
                // and type "F" target "_repository\opF".
                if (scriptType == ScriptType.PostExecuteScript &&
                     (activity.FileProperties[tagName + "Direction"] == "Output" ||
                     activity.FileProperties[tagName + "Direction"] == "InputOutput" || Convert.ToBoolean(activity.FileProperties[tagName + "Move"])))
                {
                    if (activity.ActivityType == ActivityType.HydroD)
                    {
                        // With AllRuns "1", HydroD copies back from all subdirectories changed
                        // since execution started. Otherwise it writes one line per WadamRun name,
                        // split on commas, semicolons or spaces, reading from that subfolder. With
                        // neither tag, nothing is written.
                        if (activity.Properties.ContainsKey("AllRuns") && activity.Properties["AllRuns"] == "1")
                            builder.AppendFormat(@"{0} {1}( CurrentActivity.Workspace + @""{4}"" , @""{2}\{3}{5}{4}"", CurrentActivity.StartExecutionTime, FileSearchOption.AllDirectories);{6}",
                            fileIsAttached ? string.Empty : "//", move ? "Move" : "Copy", sourceAndTarget, linefileSuffix, fileType, filePrefix, Environment.NewLine);
                        else if (activity.Properties.ContainsKey("WadamRun"))
                        {
                            foreach (var wadamRun in activity.Properties["WadamRun"].Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                                builder.AppendFormat(@"{0} {1}( CurrentActivity.Workspace + @""{6}\{4}"" , @""{2}\{3}{5}{4}"", CurrentActivity.StartExecutionTime);{7}",
                                fileIsAttached ? string.Empty : "//", move ? "Move" : "Copy", sourceAndTarget, linefileSuffix, fileType, filePrefix, wadamRun, Environment.NewLine);
                        }
                    }
                    else
                        builder.AppendFormat(@"{0} {1}( CurrentActivity.Workspace + @""{4}"" , @""{2}\{3}{5}{4}"");{6}",
                            fileIsAttached ? string.Empty : "//", move ? "Move" : "Copy", sourceAndTarget, linefileSuffix, fileType, filePrefix, Environment.NewLine);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// A sequence becomes a CompositeActivity added to its parent, and a blank line sets it
        /// apart.
        /// </summary>
        private void PrintSequence(BelvaraExplorerActivity sequenceActivity, string parentSequenceName)
        {
            _outputBuilder.AppendLine();
            _outputBuilder.AppendFormat("{0} = new CompositeActivity();{1}", sequenceActivity.Name,
                Environment.NewLine);
            _outputBuilder.AppendFormat("{0}.Activities.Add({1});{2}", parentSequenceName, sequenceActivity.Name,
                    Environment.NewLine);
        }

        /// <summary>
        /// Reads from FileProperties rather than Properties and skips blank values.
        /// </summary>
        private void PrintStringFileProperty(BelvaraExplorerActivity activity, string belvaraExplorerTagName, string belvaraManagerPropertyName)
        {
            if (activity.FileProperties.ContainsKey(belvaraExplorerTagName) &&
                !string.IsNullOrWhiteSpace(activity.FileProperties[belvaraExplorerTagName]))
            {
                PrintStringValue(activity, activity.FileProperties[belvaraExplorerTagName], belvaraManagerPropertyName);
            }
        }

        /// <summary>
        /// An empty list writes nothing. Otherwise it writes items separated by commas and closes
        /// with "};". For example, ["a","b"] gives { @"a", @"b"}. Verbatim strings keep backslashes
        /// as written. Neither form escapes embedded quotes.
        /// </summary>
        private void PrintStringList(BelvaraExplorerActivity activity, List<string> propertyList, string belvaraManagerPropertyName, bool isLiteralString = true)
        {
            if (propertyList.Count > 0)
                _outputBuilder.AppendFormat("{0}.{1} = new StringCollection {{ ",
                    activity == _job.RootActivity ? "this" : activity.Name, belvaraManagerPropertyName);

            for (var i = 0; i < propertyList.Count; i++)
            {
                _outputBuilder.AppendFormat(isLiteralString ? "@\"{0}\"" : "\"{0}\"", propertyList[i]);
                if (i == propertyList.Count - 1) _outputBuilder.AppendFormat(@"}};{0}", Environment.NewLine);
                else _outputBuilder.Append(", ");
            }
        }

        private void PrintStringProperty(BelvaraExplorerActivity activity, string belvaraExplorerTagName, string belvaraManagerPropertyName)
        {
            if (activity.Properties.ContainsKey(belvaraExplorerTagName))
            {
                PrintStringValue(activity, activity.Properties[belvaraExplorerTagName], belvaraManagerPropertyName);
            }
        }

        /// <summary>
        /// Null or empty values are skipped. Backslashes are doubled and quotes escaped, so C:\a"b
        /// becomes "C:\\a\"b".
        /// </summary>
        private void PrintStringValue(BelvaraExplorerActivity activity, string inputValue, string belvaraManagerPropertyName)
        {
            if (!string.IsNullOrEmpty(inputValue))
            {
                _outputBuilder.AppendFormat("{0}.{1} = \"{2}\";{3}",
                    activity == _job.RootActivity ? "this" : activity.Name, belvaraManagerPropertyName,
                    inputValue.Replace("\\", "\\\\").Replace("\"", "\\\""), Environment.NewLine);
            }
        }

        /// <summary>
        /// The GlobalSELIndexes text is split into consecutive pairs. For example, "1;2;3;4;" gives
        /// "1;2" and "3;4". An unpaired last item is dropped, so "1;2;3" gives only "1;2".
        /// </summary>
        private void PrintSubmoxIndexList(BelvaraExplorerActivity activity)
        {
            if (activity.Properties.ContainsKey("GlobalSELIndexes"))
            {
                var superelementTableGlobalModel =
                    activity.Properties["GlobalSELIndexes"].TrimEnd(';').Split(';');
                var modelIndexList = new List<string>();
                for (var i = 0; i < superelementTableGlobalModel.Length - 1; i += 2)
                {
                    modelIndexList.Add(superelementTableGlobalModel[i] + ";" + superelementTableGlobalModel[i + 1]);
                }
                PrintStringList(activity, modelIndexList, "SuperelementTableGlobalModel", false);
            }
        }
    }
}
