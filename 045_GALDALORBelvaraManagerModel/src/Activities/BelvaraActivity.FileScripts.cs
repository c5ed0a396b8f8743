/*
 * Gathers the activity's input and output files, writes copy and move statements as script text,
 * and resolves which installed application version the activity runs. It also builds the command
 * line and assembles the pre, main and post execution task. The helpers share the activity's
 * state: Workspace, CmdInputFile, the file patterns, ProgramVersion and the execution start time,
 * which separates files that existed before a run from files the run created. Property values are
 * stored through GetValue/SetValue keyed by property descriptors rather than in fields. The
 * composite task runs PreExecution and PostExecution on the thread whose SynchronizationContext
 * was current when the task was built.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using CommandLine;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task;
using Application = GALDALOR.ApplicationVersionManager.Core.Application;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Defines the base model of Belvara Applications.
    /// </summary>
    public abstract partial class BelvaraActivity
    {
        #region Start Execution

        /// <summary>
        /// The command input file comes first, and only if it exists. Workspace files matching
        /// InputFilePatterns follow, as FileManagerHelper.EnumerateOldFiles reports them against
        /// the start time. Any exception is logged and the files gathered so far are returned, so
        /// callers may get a partial list instead of an error.
        /// </summary>
        private IEnumerable<string> GetInputFiles()
        {
            var result = new List<string>();
            try
            {
                // File.Exists returns false for a null or empty path, so an unset CmdInputFile is
                // skipped without an error.
                if (File.Exists(CmdInputFile))
                    result.Add(CmdInputFile);
                if (Directory.Exists(Workspace))
                {
                    // Only the top folder is searched. Sorting by Name keeps the order stable
                    // between calls.
                    var inputFiles = FileManagerHelper.EnumerateOldFiles(Workspace, InputFilePatterns, SearchOption.TopDirectoryOnly,
                        GetStartExecutionTime()).OrderBy(f => f.Name).Select(f => f.FullName);
                    result.AddRange(inputFiles);
                }
            }
            catch (Exception exp)
            {
                GetLogger().Error("Error occurs when getting input files.", exp);
            }

            return result;
        }

        /// <summary>
        /// If the workspace folder does not exist, an empty list is returned. Otherwise it holds
        /// the new files matching OutputFilePatterns, then the execution log files.
        /// </summary>
        private IEnumerable<String> GetOutputFiles()
        {
            var result = new List<string>();
            try
            {
                if (Directory.Exists(Workspace))
                {
                    var outputFiles = FileManagerHelper.EnumerateNewFiles(Workspace, OutputFilePatterns, SearchOption.TopDirectoryOnly,
                        GetStartExecutionTime()).OrderBy(f => f.Name).Select(f => f.FullName);
                    result.AddRange(outputFiles);

                    // The log files are added after the sorted output files, so each group is
                    // sorted on its own. An exception from an override of GetExecutionLogFiles is
                    // caught and logged by the handler below.
                    result.AddRange(GetExecutionLogFiles());
                }
            }
            catch (Exception exp)
            {
                GetLogger().Error("Error occurs when getting output files.", exp);
            }

            return result;
        }

        /// <summary>
        /// Gets the execution log files.
        /// </summary>
        protected virtual IEnumerable<String> GetExecutionLogFiles()
        {
            // These patterns are fixed; an override of this method replaces the whole set rather
            // than adding to it.
            string[] executionLogPatterns = { "*.LIS", "*.LOG", "*.MLG", "*.MSG" };
            return FileManagerHelper.EnumerateNewFiles(Workspace, executionLogPatterns, SearchOption.TopDirectoryOnly,
                GetStartExecutionTime()).OrderBy(f => f.Name).Select(f => f.FullName);
        }

        /// <summary>
        /// Each statement becomes one line of the script. A null from an overridden
        /// GetCopyInputFilesStatements counts as no statements and gives an empty string.
        /// </summary>
        private string GenerateCopyInputFilesPreExecScript()
        {
            var statements = GetCopyInputFilesStatements() ?? Enumerable.Empty<string>();

            return String.Join(Environment.NewLine, statements);
        }

        private string GenerateCopyOutputFilesPostExecScript()
        {
            var statements = GetCopyOutputFilesStatements() ?? Enumerable.Empty<string>();

            return String.Join(Environment.NewLine, statements);
        }

        /// <summary>
        /// The file-copy part comes first and the misc part second, joined by a newline. If one
        /// part is empty, the newline is still written and the result has a blank line.
        /// </summary>
        private string GenerateBelvaraActivityPostExecuteScript()
        {
            var copyOutputFiles = GenerateFileCopyPostExecuteScript();
            var miscScript = GenerateMiscPostExecuteScript();

            return String.Join(Environment.NewLine, copyOutputFiles, miscScript);
        }

        /// <summary>
        /// Each input pattern gives one copy from the _repository folder into the current
        /// workspace. For example, "*.dat" gives Copy(@"_repository\*.dat",
        /// &lt;CurrentWorkspaceIdentifier&gt;);
        /// </summary>
        protected virtual IEnumerable<string> GetCopyInputFilesStatements()
        {
            return InputFilePatterns.Select(x
                => GenerateCopyStatement(GenerateRepositoryFileName(x), CurrentWorkspaceIdentifier));
        }

        /// <summary>
        /// Each output pattern gives one copy from the workspace to the job repository, with
        /// isCopyNewest set. For example, "*.out" gives Copy(CurrentActivity.Workspace + "*.out",
        /// &lt;JobRepositoryIdentifier&gt;, CurrentActivity.StartExecutionTime);
        /// </summary>
        protected virtual IEnumerable<string> GetCopyOutputFilesStatements()
        {
            return OutputFilePatterns.Select(x
                => GenerateCopyStatement(GenerateWorkspaceFileName(x), JobRepositoryIdentifier, true));
        }

        /// <summary>
        /// Returns true only when the local-copy option is off, a command file is set, and that
        /// file's folder differs from Workspace. For "C:\ws\in.cmd" the folder becomes "C:\ws\"
        /// with a trailing backslash. It matches Workspace only if Workspace has the same text,
        /// trailing backslash included, ignoring case.
        /// </summary>
        private bool ShouldGenerateCopyLocalCmdInputFileScript()
        {
            return !UseLocalCmdInputFile
                   && !string.IsNullOrWhiteSpace(CmdInputFile)
                   && !string.Equals(IOHelper.AppendBackslash(Path.GetDirectoryName(CmdInputFile)), Workspace,
                       StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns script source, not a path. For "a.txt" it gives CurrentActivity.Workspace +
        /// "a.txt", which is evaluated when the script runs.
        /// </summary>
        protected string GenerateWorkspaceFileName(string name)
        {
            return $"CurrentActivity.Workspace + \"{name}\"";
        }

        /// <summary>
        /// This is a verbatim literal, so backslashes in the path need no escaping. The name is
        /// appended directly: a working directory "D:\proj\" and "x.cmd" give @"D:\proj\x.cmd". A
        /// valid path needs GetWorkingDirectory to end with a separator.
        /// </summary>
        private string GenerateCurrentProjectPath(string name)
        {
            return $"@\"{GetWorkingDirectory()}{name}\"";
        }

        private string GenerateCurrentProjectDir()
        {
            return $"@\"{GetWorkingDirectory()}\"";
        }

        /// <summary>
        /// The trailing backslash makes this directory text the same form as the folder that
        /// ShouldGenerateCopyLocalCmdInputFileScript compares against Workspace.
        /// </summary>
        private string GenerateOriginCmdInputFileDir()
        {
            return IOHelper.AppendBackslash(Path.GetDirectoryName(CmdInputFile));
        }

        /// <summary>
        /// The path is relative and points to the _repository folder, so it resolves against the
        /// script's current folder when the script runs.
        /// </summary>
        protected static string GenerateRepositoryFileName(string name)
        {
            return $"@\"_repository\\{name}\"";
        }

        /// <summary>
        /// With isCopyNewest, the start time is added as a third argument. Copy(a, b) becomes
        /// Copy(a, b, CurrentActivity.StartExecutionTime);
        /// </summary>
        protected static string GenerateCopyStatement(string source, string target, bool isCopyNewest = false)
        {
            return
                $"Copy({source}, {target}{(isCopyNewest ? ", CurrentActivity.StartExecutionTime" : String.Empty)});";
        }

        /// <summary>
        /// Same shape as GenerateCopyStatement, but it writes a Move call.
        /// </summary>
        protected static string GenerateMoveStatement(string source, string target, bool isCopyNewest = false)
        {
            return
                $"Move({source}, {target}{(isCopyNewest ? ", CurrentActivity.StartExecutionTime" : String.Empty)});";
        }

        /// <summary>
        /// Throws InvalidOperationException before any copying starts: first for a blank path,
        /// naming the activity, then for a file that does not exist.
        /// </summary>
        private void CheckCmdInputFile()
        {
            if (string.IsNullOrWhiteSpace(CmdInputFile))
                throw new InvalidOperationException($"Please specify the CmdInputFile of {Name}.");
            if (!File.Exists(CmdInputFile))
                throw new InvalidOperationException($"The CmdInputFile '{CmdInputFile}' is not found.");
        }

        /// <summary>
        /// The copy in the workspace always gets DefaultCmdInputFileName, whatever the source file
        /// is called.
        /// </summary>
        private void CopyCmdInputToWs()
        {
            CheckCmdInputFile();

            var wsCmdFile = Path.Combine(Workspace, DefaultCmdInputFileName);
            CopyFileSilently(CmdInputFile, wsCmdFile);
        }

        #endregion

        #region Validation

        /// <summary>
        /// The check uses the ExecutablePath property. A missing file becomes a validation error on
        /// args rather than an exception.
        /// </summary>
        private void ValidateExecutablePath(string value, ValidationArgs args)
        {
            if (!File.Exists(ExecutablePath))
            {
                args.AddError("Could not find the executable path: " + ExecutablePath);
            }
        }

        #endregion

        #region Properties

        private string CmdInputFileValue
        {
            get => GetValue<string>(CmdInputFileProperty);
            set => SetValue(CmdInputFileProperty, value);
        }

        private string DefaultValueForVectorFillingData => string.Empty;

        private string AdditionalArgumentsValue
        {
            get => GetValue<string>(AdditionalArgumentsProperty);
            set => SetValue(AdditionalArgumentsProperty, value);
        }

        private string CommandLineValue
        {
            get => GetValue<string>(CommandLineProperty);
            set => SetValue(CommandLineProperty, value);
        }

        private string CurrentVersionDescriptionValue
        {
            get => GetValue<string>(CurrentVersionDescriptionProperty);
            set => SetValue(CurrentVersionDescriptionProperty, value);
        }

        private DatabaseStatus DatabaseStatusValue
        {
            get => GetValue<DatabaseStatus>(DatabaseStatusProperty);
            set => SetValue(DatabaseStatusProperty, value);
        }

        private string DefaultValueForCopyInputFilePatternsPreExecScript => string.Empty;

        private string DefaultValueForCopyOutputFilePatternsPostExecScript => string.Empty;

        /// <summary>
        /// Falls back to an empty string when no application resolves for the current version.
        /// </summary>
        private string DefaultValueForExecutablePath => CurrentApplication == null ? string.Empty : CurrentApplication.ExeFilePath;

        private bool HasNoCmdInputFileValue
        {
            get => GetValue<bool>(HasNoCmdInputFileProperty);
            set => SetValue(HasNoCmdInputFileProperty, value);
        }

        private InputMode InputModeValue
        {
            get => GetValue<InputMode>(InputModeProperty);
            set => SetValue(InputModeProperty, value);
        }

        private bool IsCmdInputFileWsFile => IsFileUnderWorkspace(CmdInputFile);

        /// <summary>
        /// The activity counts as a startup activity only while its DatabaseStatus is New.
        /// </summary>
        private bool IsStartupActivity => DatabaseStatus == DatabaseStatus.New;

        private bool IsCmdInputFileEnabledValue
        {
            get => GetValue<bool>(IsCmdInputFileEnabledProperty);
            set => SetValue(IsCmdInputFileEnabledProperty, value);
        }

        private bool IsInputModeEnabledValue
        {
            get => GetValue<bool>(IsInputModeEnabledProperty);
            set => SetValue(IsInputModeEnabledProperty, value);
        }

        private string PreviousCmdInputFileValue
        {
            get => GetValue<string>(PreviousCmdInputFileProperty);
            set => SetValue(PreviousCmdInputFileProperty, value);
        }

        /// <summary>
        /// Each call to the setter stores the value first and then publishes
        /// ActivityPropertyChangedMessage. Subscribers therefore read the new version.
        /// </summary>
        private Version ProgramVersionValue
        {
            get => GetValue<Version>(ProgramVersionProperty);
            set
            {
                SetValue(ProgramVersionProperty, value);

                var publisher = GetService<IEventAggregator>();
                publisher.Publish(new ActivityPropertyChangedMessage(this));
            }
        }

        /// <summary>
        /// Recent-file tag per application, e.g. an application named "X" gives "X_CmdInputFile".
        /// </summary>
        private string RecentCmdInputFileTagValue => ApplicationName + "_CmdInputFile";

        private bool UseDefaultCmdInputFileValue
        {
            get => GetValue<bool>(UseDefaultCmdInputFileProperty);
            set => SetValue(UseDefaultCmdInputFileProperty, value);
        }

        private bool UseLocalCmdInputFileValue
        {
            get => GetValue<bool>(UseLocalCmdInputFileProperty);
            set => SetValue(UseLocalCmdInputFileProperty, value);
        }

        #endregion

        #region Version

        /// <summary>
        /// Builds one Common entry per installed application, sorted, then puts pseudo-entries in
        /// front. With both a default and a latest application the list is [DefaultInAVM,
        /// LatestInAVM, v1, v2, ...]. With only a latest one it is [LatestInAVM, ...]. With
        /// neither, the sorted list is returned as is and an error is logged.
        /// </summary>
        private IList<Version> RequestVersionsImpl()
        {
            var versions = _belvaraApplicationService.FindApplications(ApplicationName)
                .Select(app => new Version(VersionType.Common, app.VersionNumber, app.Platform)).ToList();
            versions.Sort();

            var defaultApp = _belvaraApplicationService.GetDefaultApplication(ApplicationName);
            var latestApp = _belvaraApplicationService.GetLatestApplication(ApplicationName);

            if (defaultApp == null && latestApp == null)
            {
                GetLogger().ErrorFormat(typeof(BelvaraActivity),
                    "No versions of {0} is found.", ApplicationName);
                return versions;
            }

            if (defaultApp == null)
            {
                GetLogger().ErrorFormat(typeof(BelvaraActivity),
                    "No default version of {0} is found.", ApplicationName);
                versions.Insert(0, new Version(VersionType.LatestInAVM, String.Empty, String.Empty));
            }
            else
            {
                versions.Insert(0, new Version(VersionType.DefaultInAVM, String.Empty, String.Empty));
                versions.Insert(1, new Version(VersionType.LatestInAVM, String.Empty, String.Empty));
            }

            return versions;
        }

        /// <summary>
        /// Align the programVersion to the application found in application version manager
        /// </summary>
        private void AlignProgramVersion()
        {
            // Only the DefaultInAVM and LatestInAVM pseudo-versions are replaced.
            // CurrentApplication turns them into a Common version with that application's number
            // and platform; with no current application the value is left unchanged.
            if (ProgramVersion.Type == VersionType.Common) return;

            var application = CurrentApplication;
            if (application == null) return;

            ProgramVersion = new Version(VersionType.Common, application.VersionNumber, application.Platform);
        }

        /// <summary>
        /// Locates the application belongs to this activity.
        /// </summary>
        private Application FindCurrentApp()
        {
            // Returns null when ProgramVersion is null or nothing matches. The pseudo-versions ask
            // the service for its default or latest application. A Common version takes the first
            // application whose VersionNumber and Platform both match.
            Application result = null;
            if (ProgramVersion != null)
                switch (ProgramVersion.Type)
                {
                    case VersionType.DefaultInAVM:
                        result = _belvaraApplicationService.GetDefaultApplication(ApplicationName);
                        break;

                    case VersionType.LatestInAVM:
                        result = _belvaraApplicationService.GetLatestApplication(ApplicationName);
                        break;

                    default:
                        result = _belvaraApplicationService.FindApplications(ApplicationName)
                            .FirstOrDefault(app => app.VersionNumber == ProgramVersion.VersionNumber
                                                   && app.Platform == ProgramVersion.Platform);
                        break;
                }

            return result;
        }

        #endregion

        #region External Error Detection

        private int DetectErrorsImpl()
        {
            return 0;
        }

        private void ConvertOutputToMLFImpl()
        {
        }

        #endregion

        /// <summary>
        /// CommandLine becomes empty when there is no version or the executable path is blank.
        /// Otherwise it is the path, a space, and the arguments built without predefined values.
        /// For example, "C:\app.exe" and "-i in.cmd" give "C:\app.exe -i in.cmd".
        /// </summary>
        private void BuildCommandLineImpl()
        {
            if (ProgramVersion == null)
                CommandLine = String.Empty;
            else if (String.IsNullOrWhiteSpace(ExecutablePath))
                CommandLine = String.Empty;
            else
                CommandLine = $"{ExecutablePath} {GetEffectiveCommandLineArgs(false)}";
        }

        /// <summary>
        /// Without AdditionalArguments, returns the arguments built according to usePredefined.
        /// With them, it always builds non-predefined arguments, adds a space and the extra
        /// arguments, and also stores that text in CommandLine before returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetCurrentVersionDescription(bool usePredefined = false)
        {
            if (string.IsNullOrEmpty(AdditionalArguments))
                return GetCommandLineArgs(usePredefined);

            return CommandLine = $"{GetCommandLineArgs(false)} {AdditionalArguments}";
        }

        /// <summary>
        /// Combines the base class's allowed drop extensions with those taken from
        /// CmdInputFileFilter.
        /// </summary>
        private HashSet<String> GetValidDropExtensions()
        {
            return ActivityHelper.GetAllowedDropFileExtensions(base.AllowedDropFileExtensions, CmdInputFileFilter);
        }

        /// <summary>
        /// If the dropped file ends with one of the filter's extensions (ignoring case), the
        /// property exists and it is enabled, a "Set CmdInputFile" command goes to index 0. That
        /// puts it ahead of the base class's commands.
        /// </summary>
        private IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandDataImpl(string targetFile)
        {
            var result = base.GetDropFileCommandData(targetFile).ToList();

            if (IOHelper.GetFileExtensionsFromFilter(CmdInputFileFilter).Any(x
                    => targetFile.EndsWith(x, StringComparison.OrdinalIgnoreCase)))
                if (HasProperty<string>(CmdInputFileProperty) && IsCmdInputFileEnabled)
                {
                    var defaultDropCmdInputFileCommand =
                        new Tuple<string, Action, Func<bool>>("Set CmdInputFile",
                            () =>
                            {
                                // The lambda captures targetFile. Its can-execute check reads
                                // IsCmdInputFileEnabled again when invoked, not when the command
                                // was built.
                                CmdInputFile = targetFile;
                            }, () => IsCmdInputFileEnabled);
                    result.Insert(0, defaultDropCmdInputFileCommand);
                }

            return result;
        }
        
        /// <summary>
        /// Unlike BuildCommandLineImpl, the arguments here are built with predefined values (true).
        /// The workspace is the working directory.
        /// </summary>
        private object GenerateExecutableContextImpl(IList<Guid> selectedActivities)
        {
            var context = new BelvaraExecutableContext
            {
                Name = ApplicationName,
                Arguments = GetEffectiveCommandLineArgs(true),
                WorkingDirectory = Workspace
            };

            return context;
        }

        /// <summary>
        /// Builds three subtasks and adds them to one composite in pre, main, post order. Progress
        /// from the composite is reported through TaskProgressNotified.
        /// </summary>
        private IExecutableTask CreateExecutableTaskImpl(bool hasPrePostAction,
            IList<Guid> selectedActivities)
        {
            var result = new CompositeExecutableTask();
            result.NotifyProgress(TaskProgressNotified, true);

            // The context is captured when the task is built, not when it runs. The base
            // SynchronizationContext's Send runs the delegate inline on the calling thread.
            var syncContext = SynchronizationContext.Current ?? new SynchronizationContext();

            // Runs on a worker thread; the work itself is marshalled back to the captured
            // SynchronizationContext (the UI thread's), or runs in place when there was none.
            var preTask = new ExecuteActionTask<object>((scope, o) =>
            {
                // Exceptions are caught inside the delegate and recorded in callBackStatus. After
                // Send returns they are raised again on the task's thread as a plain Exception
                // that keeps only the message.
                var callBackStatus = new CallBackStatus
                {
                    Result = CallBackResult.Succeeded
                };

                syncContext.Send(m =>
                {
                    try
                    {
                        PreExecution();
                        // OptionalPreExecution runs only when hasPrePostAction is set and
                        // PreExecution did not throw.
                        if (hasPrePostAction)OptionalPreExecution();
                    }
                    catch (Exception exp)
                    {
                        callBackStatus.Result = CallBackResult.Failed;
                        callBackStatus.ErrorMessage = exp.Message;
                    }
                }, null);

                if (callBackStatus.Result == CallBackResult.Failed)
                {
                    throw new Exception(callBackStatus.ErrorMessage);
                }
            });

            // The main task gets the resolved ExecutablePath with SkipApplicationFind set. Its
            // window is hidden when IsRunAsBackground returns true.
            var mainTask = new BelvaraExecutableTask<BelvaraExecutableContext>
            {
                Application = ApplicationName,
                DefaultExecutableName = ExecutablePath,
                SkipApplicationFind = true,
                ExpectedReturnCode = ExpectedReturnCode,
                TaskWindowStyle = IsRunAsBackground() ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
            };

            // Mirrors preTask: PostExecution, then OptionalPostExecution when requested. A failure
            // is rethrown with its message.
            var postTask = new ExecuteActionTask<object>((scope, o) =>
            {
                var callBackStatus = new CallBackStatus
                {
                    Result = CallBackResult.Succeeded
                };

                syncContext.Send(m =>
                {
                    try
                    {
                        PostExecution();
                        if (hasPrePostAction) OptionalPostExecution();
                    }
                    catch (Exception exp)
                    {
                        callBackStatus.Result = CallBackResult.Failed;
                        callBackStatus.ErrorMessage = exp.Message;
                    }
                }, null);

                if (callBackStatus.Result == CallBackResult.Failed)
                {
                    throw new Exception(callBackStatus.ErrorMessage);
                }
            });

            result.AddSubTask(preTask);
            result.AddSubTask(mainTask);
            result.AddSubTask(postTask);
            return result;
        }

        /// <summary>
        /// 'null' indicates that this property is disabled to edit.
        /// </summary>
        private string TryGetCmdInputFileDirectory()
        {
            return null;
        }

        private bool HasDatabaseStatusProperty()
        {
            return HasProperty<DatabaseStatus>(DatabaseStatusProperty);
        }

        private bool HasInputModeProperty()
        {
            return HasProperty<InputMode>(InputModeProperty);
        }

        /// <summary>
        /// The base handling runs first. Inside the SuspendUndo scope, and only when
        /// needApplyJobValue is set, UseLocalCmdInputFile is read from the options before
        /// ApplyJobDefaultValue runs.
        /// </summary>
        private void OnActivityInsertedImpl(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);
            using (SuspendUndo())
            {
                if (needApplyJobValue)
                {
                    var optionsService = ServiceContainer.Current.Resolve<IOptionsService>();
                    UseLocalCmdInputFile = optionsService.Retrieve().UseLocalCmdFile;
                    ApplyJobDefaultValue();
                }
            }
        }

        /// <summary>
        /// Does nothing for a blank path, or when the file is already in the workspace under the
        /// same name (ignoring case). With UseLocalCmdInputFile set, "D:\in\a.cmd" and workspace
        /// "C:\ws" copy to "C:\ws\a.cmd", and CmdInputFile then points to that copy.
        /// </summary>
        private void CopyCmdInputFile()
        {
            if (string.IsNullOrWhiteSpace(CmdInputFile)) return;

            var fileInfo = new FileInfo(CmdInputFile);
            var newPath = Path.Combine(Workspace, fileInfo.Name);
            if (string.Compare(CmdInputFile, newPath, StringComparison.OrdinalIgnoreCase) == 0) return;

            if (UseLocalCmdInputFile)
            {
                CopyFile(CmdInputFile, newPath);
                CmdInputFile = newPath;
            }
        }

        private void UpdateCmdInputFile(string newCmdInputFile)
        {
            CmdInputFile = newCmdInputFile;
        }

        /// <summary>
        /// The base deserialization runs before SetPropertyStatus, so the status is set from the
        /// restored values.
        /// </summary>
        private void OnDeserializedImpl()
        {
            base.OnDeserialized();
            SetPropertyStatus();
        }

        /// <summary>
        /// The version description is built before the command line.
        /// </summary>
        private void BuildSomeStuffInConstruct()
        {
            BuildCurrentVersionDescription();
            BuildCommandLine();
        }

        /// <summary>
        /// ToList gathers the new output files before any of them are deleted, so the deletions do
        /// not change the list while it is being looped over.
        /// </summary>
        private void CleanupOutputFilesPreExecution()
        {
            var outputFiles = FileManagerHelper.EnumerateNewFiles(Workspace, OutputFilePatterns, SearchOption.TopDirectoryOnly,
                GetStartExecutionTime()).ToList();
            foreach (var outputFile in outputFiles)
                IOHelper.DeleteFileInfo(outputFile);
        }

        /// <summary>
        /// When LoggingCommands is off, PrepareCmdInputFile runs inside a
        /// SuppressScriptLoggingScope tied to ServiceLifetimeID, and the scope is disposed
        /// afterwards. In both cases base.AfterExecutePreScript runs after the file is prepared.
        /// </summary>
        private void PrepareCmdInputFileImpl()
        {
            var optionsService = GetService<IOptionsService>();
            var option = optionsService.Retrieve();

            var loggingCommands = option.LoggingCommands;
            if (loggingCommands)
                PrepareCmdInputFile();
            else
            {
                using (new SuppressScriptLoggingScope(ServiceLifetimeID))
                    PrepareCmdInputFile();
            }

            base.AfterExecutePreScript();
        }
    }
}
