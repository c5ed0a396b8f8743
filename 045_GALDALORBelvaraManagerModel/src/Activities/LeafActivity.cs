/*
 * LeafActivity is the base for activities that run an optional JavaScript file before and after
 * their main work, and that keep a workspace folder named after themselves under their parent's
 * workspace. RunPreExecution and RunPostExecution each call a Before hook, then the script step,
 * then an After hook; the script step loads the file or a generated default, replaces the
 * current-activity keyword with Name, and runs it under the enclosing job's Uid through
 * ScriptManager. Renaming or re-pointing the workspace asks the user to confirm, then copies the
 * old folder and rewrites attachment paths. Editing a file launches Notepad, optionally on a copy
 * made inside the workspace.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Commons.ObservableModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Abstract base for activities with no child activities of their own; derived types fill the
    /// empty virtual hooks and supply default scripts.
    /// </summary>
    public abstract class LeafActivity : Activity
    {
        #region static fields
        #region observable properties

        /// <summary>
        /// Backed by a plain field rather than an observable property, and hidden from the property
        /// grid.
        /// </summary>
        [Browsable(false)]
        public bool SuppressFileOperation
        {
            get => _suppressFileOperation;
            set => _suppressFileOperation = value;
        }

        /// <summary>
        /// Transient computed flag that defaults to true; its value comes from
        /// IsFileUnderWorkspace, and a change to PreExecuteScript invalidates it.
        /// </summary>
        protected static readonly ObservableProperty<bool> IsPreExecuteScriptFileUnderWorkspaceProperty =
            ObservableProperty.Register<LeafActivity, bool>(x => x.IsPreExecuteScriptFileUnderWorkspace, true,
                PropertyMetadataOptions.Transient);

        [Description("Disable the scripted commands to be executed prior to program execution")]
        [Category(" Script")]
        [PropertyOrder(0)]
        public bool DisablePreExecuteScript
        {
            get => GetValue(DisablePreExecuteScriptProperty);
            set => SetValue(DisablePreExecuteScriptProperty, value);
        }

        protected static readonly ObservableProperty<bool> DisablePreExecuteScriptProperty =
            ObservableProperty.Register<LeafActivity, bool>(x => x.DisablePreExecuteScript, false,
                PropertyMetadataOptions.AffectsLayout);

        /// <summary>
        /// Returns true when PreExecuteScript is blank, so an unset script still counts as inside
        /// the workspace.
        /// </summary>
        [Browsable(false)]
        public bool IsPreExecuteScriptFileUnderWorkspace => IsFileUnderWorkspace(PreExecuteScript);

        [Description("Scripted commands to be executed prior to program execution. If empty, will use default.")]
        [Category(" Script")]
        [PropertyOrder(1)]
        public string PreExecuteScript
        {
            get => GetValue(PreExecuteScriptProperty);
            set => SetValue(PreExecuteScriptProperty, value);
        }

        /// <summary>
        /// Callbacks in order: the value is checked for a ".js" extension, a change invalidates
        /// IsPreExecuteScriptFileUnderWorkspace, and each new value is coerced through
        /// CoerceRelativePathToJobWorkspace.
        /// </summary>
        protected static readonly ObservableProperty<string> PreExecuteScriptProperty =
            ObservableProperty.Register<LeafActivity, string>(x => x.PreExecuteScript, string.Empty,
                PropertyMetadataOptions.AffectsLayout, (owner, s, args) =>
                {
                    ValidateFileExtension(s, JsFileExtension, args);
                }, (activity, e) => activity.InvalidateProperty(IsPreExecuteScriptFileUnderWorkspaceProperty),
                null,
                (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        /// <summary>
        /// Same transient computed flag as the pre-script one, kept current by changes to
        /// PostExecuteScript.
        /// </summary>
        protected static readonly ObservableProperty<bool> IsPostExecuteScriptFileUnderWorkspaceProperty =
            ObservableProperty.Register<LeafActivity, bool>(x => x.IsPostExecuteScriptFileUnderWorkspace, true,
                PropertyMetadataOptions.Transient);

        [Description("Disable the scripted commands to be executed subsequent to program execution")]
        [Category(" Script")]
        [PropertyOrder(2)]
        public bool DisablePostExecuteScript
        {
            get => GetValue(DisablePostExecuteScriptProperty);
            set => SetValue(DisablePostExecuteScriptProperty, value);
        }

        protected static readonly ObservableProperty<bool> DisablePostExecuteScriptProperty =
            ObservableProperty.Register<LeafActivity, bool>(x => x.DisablePostExecuteScript, false,
                PropertyMetadataOptions.AffectsLayout);

        [Browsable(false)]
        public bool IsPostExecuteScriptFileUnderWorkspace => IsFileUnderWorkspace(PostExecuteScript);

        [Description("Scripted commands to be executed subsequent to program execution. If empty, will use default.")]
        [Category(" Script")]
        [PropertyOrder(3)]
        public string PostExecuteScript
        {
            get => GetValue(PostExecuteScriptProperty);
            set => SetValue(PostExecuteScriptProperty, value);
        }

        /// <summary>
        /// Registered like PreExecuteScriptProperty: ".js" validation, invalidation of
        /// IsPostExecuteScriptFileUnderWorkspace on change, and coercion against the job workspace.
        /// </summary>
        protected static readonly ObservableProperty<string> PostExecuteScriptProperty =
            ObservableProperty.Register<LeafActivity, string>(x => x.PostExecuteScript, string.Empty,
                PropertyMetadataOptions.AffectsLayout, (owner, s, args) =>
                {
                    ValidateFileExtension(s, JsFileExtension, args);
                }, (activity, e) => activity.InvalidateProperty(IsPostExecuteScriptFileUnderWorkspaceProperty),
                null,
                (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        /// <summary>
        /// Holds the start time as text in DateTimeFromat; GetStartExecutionTime parses it back
        /// into a DateTime.
        /// </summary>
        [Browsable(false)]
        public string StartExecutionTime
        {
            get => GetValue(StartExecutionTimeProperty);
            set => SetValue(StartExecutionTimeProperty, value);
        }

        /// <summary>
        /// A change invalidates TooltipProperty because the Tooltip getter includes this value;
        /// InitializeScriptPostprocessing also maps this property to SkipScript.
        /// </summary>
        private static readonly ObservableProperty<string> StartExecutionTimeProperty =
            ObservableProperty.Register<LeafActivity, string>(x => x.StartExecutionTime, string.Empty,
                PropertyMetadataOptions.AffectsRender | PropertyMetadataOptions.Transient,
                (sender, args) => { sender.InvalidateProperty(TooltipProperty); });

        #endregion

        #endregion static fields

        #region private fields

        private const string JsFileExtension = ".js";
        /// <summary>
        /// Last Notepad process started by EditFile; each call replaces it with a new process.
        /// </summary>
        private Process _postEditProcess;
        private bool _suppressFileOperation;

        #endregion

        #region private methods

        /// <summary>
        /// Returns an empty string when the activity has no enclosing job.
        /// </summary>
        [Browsable(false)]
        public string DefaultInputFilePath
        {
            get
            {
                var job = FindJob();
                return job == null ? string.Empty : job.InputFileLocation;
            }
        }

        /// <summary>
        /// With Description "Copy" and StartExecutionTime "T", this returns "Copy\r\nLast execution
        /// time: T."; a blank description gets no line break, and with no start time only the
        /// description is returned.
        /// </summary>
        public override string Tooltip
        {
            get
            {
                var description = Description;
                if (!string.IsNullOrEmpty(StartExecutionTime))
                {
                    if (!string.IsNullOrWhiteSpace(description)) description += "\r\n";

                    description += $"Last execution time: {StartExecutionTime}.";
                }

                return description;
            }
        }

        /// <summary>
        /// Used when PreExecuteScript is blank; this base version returns an empty script, which is
        /// still passed on to ScriptManager.
        /// </summary>
        public virtual string GenerateDefaultPreExecuteScript()
        {
            return string.Empty;
        }

        public virtual string GenerateDefaultPostExecuteScript()
        {
            return string.Empty;
        }

        /// <summary>
        /// Computes the workspace the proposed name would produce, parent workspace plus name with
        /// a trailing backslash, and compares it case-insensitively with the current one. A prompt
        /// appears only when the two differ, the activity is not initializing and its workspace
        /// holds files. Answering No returns the committed name, which cancels the rename.
        /// </summary>
        protected override string CoerceName(string baseValue)
        {
            var parent = GetRelationalParent<Activity>();
            if (parent != null)
            {
                var committedWorkspace = IOHelper.AppendBackslash(Workspace);
                var newWorkspace = IOHelper.AppendBackslash(Path.Combine(parent.Workspace, baseValue));
                if (string.Compare(committedWorkspace, newWorkspace, StringComparison.OrdinalIgnoreCase) != 0 &&
                    !IsInitializing && !IsWorkspaceEmpty())
                {
                    var message = $"{Name}'s workspace will be changed to '{newWorkspace}'.\r\n\r\n";
                    message +=
                        $"The files from old workspace '{committedWorkspace}'\r\nwill be copied to new workspace '{newWorkspace}'.\r\nFiles with same name will be overwritten.\r\n\r\nDo you want to continue to change the name?";
                    var userChoice =
                        GetService<IMessageBoxService>().Show(message, "Change Name",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Users want to quit name changing, return the original Name value.
                    if (userChoice == DialogResult.No)
                    {
                        return GetCommittedValue(NameProperty);
                    }
                }
            }

            return baseValue;
        }

        /// <summary>
        /// A blank old name means the first assignment, so no workspace move happens. Workspace is
        /// read before ChangeWorkspace so UpdateAttachmentsPath receives the old prefix to replace.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            if (!string.IsNullOrWhiteSpace(oldName))
            {
                var parent = GetRelationalParent<Activity>();
                if (parent != null)
                {
                    var committedWorkspace = Workspace;
                    var newWorkspace = IOHelper.AppendBackslash(Path.Combine(parent.Workspace, newName));
                    ChangeWorkspace(newWorkspace, true);
                    UpdateAttachmentsPath(committedWorkspace, newWorkspace);
                }
            }
        }

        /// <summary>
        /// Builds a new collection rather than editing Attachments in place. Entries that start
        /// with the old workspace have it replaced case-insensitively; the path is passed through
        /// Regex.Escape so backslashes and dots match literally. Entries outside the workspace are
        /// kept as they are.
        /// </summary>
        protected override void UpdateAttachmentsPath(string oldWorkspace, string newWorkspace)
        {
            var newAttachments = new StringCollection();
            foreach (var file in Attachments)
            {
                if (file.StartsWith(oldWorkspace, StringComparison.OrdinalIgnoreCase))
                {
                    var newFile = Regex.Replace(file, Regex.Escape(oldWorkspace), newWorkspace,
                        RegexOptions.IgnoreCase);
                    newAttachments.Add(newFile);
                }
                else
                {
                    newAttachments.Add(file);
                }
            }

            // Assigned with undo suspended, so the rewrite is not recorded as its own undo step.
            using (SuspendUndo()) Attachments = newAttachments;

            base.UpdateAttachmentsPath(oldWorkspace, newWorkspace);
        }

        /// <summary>
        /// The path is first coerced against the job workspace and given a trailing backslash. When
        /// it equals the parent workspace joined with the committed name, as OnNameChanged produces
        /// after a confirmed rename, it is accepted without a second prompt.
        /// </summary>
        protected override string CoerceWorkspace(string baseValue)
        {
            var newWorkspace = IOHelper.AppendBackslash(CoerceRelativePathToJobWorkspace(this, baseValue, true));
            var parent = GetRelationalParent<Activity>();
            if (parent != null)
            {
                var committedWorkspace =
                    IOHelper.AppendBackslash(Path.Combine(parent.Workspace, GetCommittedValue(NameProperty)));
                if (string.Compare(committedWorkspace, newWorkspace, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return newWorkspace;
                }
            }

            // In every other case the user is asked before files move; answering No keeps the
            // committed workspace.
            if (!IsInitializing && !IsWorkspaceEmpty())
            {
                var message =
                    $"The files from old workspace '{Workspace}'\r\nwill be copied to new workspace '{newWorkspace}'.\r\nFiles with same name will be overwritten.\r\n\r\nDo you want to continue to change the workspace?";
                var result = GetService<IMessageBoxService>().Show(message, "Change Workspace",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No) return GetCommittedValue(WorkspaceProperty);
            }

            return newWorkspace;
        }

        /// <summary>
        /// Copies the old folder into the new one, matching the overwrite warning in the prompts.
        /// This is skipped outside a job, on the first assignment (blank old workspace) and while
        /// the job is still initializing.
        /// </summary>
        protected override void OnWorkspaceChanged(string oldWorkspace, string newWorkspace)
        {
            base.OnWorkspaceChanged(oldWorkspace, newWorkspace);

            var job = FindJob();
            if (job == null) return;
            if (!string.IsNullOrWhiteSpace(oldWorkspace) && !job.IsInitializing)
                IOHelper.CopyFolder(oldWorkspace, newWorkspace, null, true);
        }

        /// <summary>
        /// Parses the stored text with DateTime.Parse; when no start time has been recorded, the
        /// current time is returned instead.
        /// </summary>
        protected DateTime GetStartExecutionTime()
        {
            if (!string.IsNullOrEmpty(StartExecutionTime))
            {
                return DateTime.Parse(StartExecutionTime);
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Outside a job this compares against the activity's own Workspace with the
        /// culture-sensitive, case-sensitive StartsWith; inside a job it compares
        /// case-insensitively with the job's workspace.
        /// </summary>
        protected bool IsFileUnderWorkspace(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath)) return true;

            // LeafActivity is suppposed to be enclosed/hosted in Job.
            var job = FindJob();
            if (job == null) return filePath.StartsWith(Workspace);

            return filePath.StartsWith(job.Workspace, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs the post hooks in order. With catchExceptions, a failure from any of the three
        /// steps goes to OnExecutionFaulted and the rest are skipped; otherwise it is rethrown with
        /// its stack intact.
        /// </summary>
        public void RunPostExecution(bool catchExceptions = false)
        {
            try
            {
                BeforeExecutePostScript();
                ExecutePostScript();
                AfterExecutePostScript();
            }
            catch (Exception e)
            {
                if (catchExceptions)
                {
                    OnExecutionFaulted(e);
                }
                else
                {
                    throw;
                }
            }
        }



        /// <summary>
        /// Creates a new set on each access, so callers may modify the result.
        /// </summary>
        public virtual HashSet<string> AllowedDropFileExtensions
        {
            get { return new HashSet<string> { JsFileExtension }; }
        }

        /// <summary>
        /// Each tuple is a menu label, the action to run and a can-execute test. Files not ending
        /// in ".js" (compared case-insensitively) get an empty list. The actions go through the
        /// property setters, so extension validation and workspace coercion apply to the dropped
        /// path. Each entry is available only while its script is not disabled.
        /// </summary>
        public virtual IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            if (!targetFile.EndsWith(JsFileExtension, StringComparison.OrdinalIgnoreCase))
            {
                return new List<Tuple<string, Action, Func<bool>>>();
            }

            var assignPreScript = new Tuple<string, Action, Func<bool>>("Set PreExecuteScript", () =>
            {
                PreExecuteScript = targetFile;
            }, () => !DisablePreExecuteScript);

            var assignPostScript = new Tuple<string, Action, Func<bool>>("Set PostExecuteScript", () =>
            {
                PostExecuteScript = targetFile;
            }, () => !DisablePostExecuteScript);

            return new List<Tuple<string, Action, Func<bool>>> { assignPreScript, assignPostScript };
        }

        protected virtual void BeforeExecutePreScript()
        {

        }

        /// <summary>
        /// Disabled means nothing runs. A blank path uses GenerateDefaultPreExecuteScript, and any
        /// other path is read as file text. FindJob() is dereferenced directly, so this assumes the
        /// activity is inside a job. A false result from ScriptManager becomes an
        /// InvalidOperationException carrying its message, which RunPreExecution then rethrows or
        /// reports.
        /// </summary>
        protected void ExecutePreScript()
        {
            if (DisablePreExecuteScript) return;

            var script = string.IsNullOrWhiteSpace(PreExecuteScript)
                ? GenerateDefaultPreExecuteScript()
                : File.ReadAllText(PreExecuteScript);

            // Replace the keywords.
            script = ScriptManager.ReplaceKeyword(script, Keyword.CurrentActivity, Name);

            var shouldLog = GetService<IOptionsService>().Retrieve().LoggingCommands;
            if (!ScriptManager.ExecutePrePostScript(FindJob().Uid, script, shouldLog, out var message))
            {
                throw new InvalidOperationException(message);
            }
        }

        protected virtual void AfterExecutePreScript()
        {

        }

        protected virtual void BeforeExecutePostScript()
        {

        }

        /// <summary>
        /// Mirror of ExecutePreScript using the post-script property, its disable flag and
        /// GenerateDefaultPostExecuteScript.
        /// </summary>
        protected void ExecutePostScript()
        {
            if (DisablePostExecuteScript) return;

            var script = string.IsNullOrWhiteSpace(PostExecuteScript)
                ? GenerateDefaultPostExecuteScript()
                : File.ReadAllText(PostExecuteScript);

            // Replace the keywords.
            script = ScriptManager.ReplaceKeyword(script, Keyword.CurrentActivity, Name);

            var shouldLog = GetService<IOptionsService>().Retrieve().LoggingCommands;
            if (!ScriptManager.ExecutePrePostScript(FindJob().Uid, script, shouldLog, out var message))
            {
                throw new InvalidOperationException(message);
            }
        }

        protected virtual void AfterExecutePostScript()
        {

        }

        protected virtual void PreExecution()
        {

        }

        /// <summary>
        /// RunPreExecution is called without catching, so a failing script propagates and no start
        /// time is stamped. After it succeeds the thread blocks for one second, then the current
        /// time is stored inside a SuppressScriptLoggingScope bound to ServiceLifetimeID.
        /// </summary>
        public virtual void OptionalPreExecution()
        {
            RunPreExecution();
            Thread.Sleep(1000);

            using (new SuppressScriptLoggingScope(ServiceLifetimeID))
            {
                // set now to start time
                StartExecutionTime = DateTime.Now.ToString(DateTimeFromat);
            }
        }

        /// <summary>
        /// Same structure as RunPostExecution: Before hook, script, After hook, and one catch
        /// deciding between OnExecutionFaulted and rethrow.
        /// </summary>
        public void RunPreExecution(bool catchExceptions = false)
        {
            try
            {
                BeforeExecutePreScript();
                ExecutePreScript();
                AfterExecutePreScript();
            }
            catch (Exception e)
            {
                if (catchExceptions)
                {
                    OnExecutionFaulted(e);
                }
                else
                {
                    throw;
                }
            }

        }

        protected virtual void PostExecution()
        {

        }

        /// <summary>
        /// Both branches do the same work, RunPostExecution and then
        /// UpdatePropertyWhenTaskCompleted with undo suspended. When the LoggingCommands option is
        /// off, the whole sequence runs inside a SuppressScriptLoggingScope. Exceptions are not
        /// caught here.
        /// </summary>
        public virtual void OptionalPostExecution()
        {
            if (GetService<IOptionsService>().Retrieve().LoggingCommands)
            {
                RunPostExecution();
                using (SuspendUndo()) UpdatePropertyWhenTaskCompleted();
            }
            else
            {
                using (new SuppressScriptLoggingScope(ServiceLifetimeID))
                {
                    RunPostExecution();
                    using (SuspendUndo()) UpdatePropertyWhenTaskCompleted();
                }
            }
        }

        protected virtual void UpdatePropertyWhenTaskCompleted()
        {
            // do nothing
        }

        protected virtual void EditFileProcessFinished(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A relative path is resolved against the job workspace, which needs an enclosing job. A
        /// missing file, or a blank path that also fails File.Exists, shows a warning and stops.
        /// </summary>
        protected virtual void EditFile(ObservableProperty fileNameProperty, bool useLocalCmdInputFile)
        {
            var inputFile = GetValue(fileNameProperty).ToString();
            if (!Path.IsPathRooted(inputFile))
            {
                var job = FindJob();
                inputFile = IOHelper.ParsePath(job.Workspace, inputFile);
            }

            if (!File.Exists(inputFile))
            {
                var message = string.IsNullOrWhiteSpace(inputFile)
                    ? "Please select a file before editing."
                    : $"The file '{inputFile}' does not exist.\r\nPlease check it.";
                GetService<IMessageBoxService>().Show(message, "Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }

            var fileInfo = new FileInfo(inputFile);
            var fileToEdit = inputFile;

            // With useLocalCmdInputFile, a file outside the activity's Workspace is copied in
            // under the same name and the property is repointed to the copy, so later edits go to
            // the copy.
            if (useLocalCmdInputFile)
            {
                fileToEdit = Path.Combine(Workspace, fileInfo.Name);

                if (string.Compare(fileToEdit, inputFile, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    CopyFile(inputFile, fileToEdit);
                    SetValue(fileNameProperty, fileToEdit);
                }
            }

            var localFile = new FileInfo(fileToEdit);
            // Clears the read-only attribute so the file can be saved from Notepad.
            if (localFile.IsReadOnly) localFile.IsReadOnly = false;

            // The path is quoted so spaces survive, and EnableRaisingEvents is required for Exited
            // to fire and reach EditFileProcessFinished. The call returns without waiting for the
            // editor to close.
            _postEditProcess = new Process
            {
                StartInfo = new ProcessStartInfo("notepad.exe", $"\"{fileToEdit}\"") { ErrorDialog = false },
                EnableRaisingEvents = true
            };
            _postEditProcess.Exited += EditFileProcessFinished;
            _postEditProcess.Start();
        }

        /// <summary>
        /// Delegates the copy to the IScriptingEnvironment service.
        /// </summary>
        protected void CopyFile(string sourceFile, string destFile)
        {
            GetService<IScriptingEnvironment>().Copy(sourceFile, destFile);
        }

        /// <summary>
        /// Copying a file onto itself (the same path, ignoring case) is skipped. Otherwise the copy
        /// overwrites the destination and sets its attributes to Normal, which also clears
        /// read-only. Failures are logged, not thrown.
        /// </summary>
        protected void CopyFileSilently(string source, string destination)
        {
            if (string.Compare(source, destination, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return;
            }

            try
            {
                File.Copy(source, destination, true);
                File.SetAttributes(destination, FileAttributes.Normal);
            }
            catch (Exception ex)
            {
                GetLogger().Error(typeof(LeafActivity), "Error occurs when building input files.", ex);
            }
        }

        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        /// <summary>
        /// Mapping StartExecutionTimeProperty to ActivityHelper.SkipScript leaves the runtime start
        /// time out of script postprocessing.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();
            DefaultScriptPostprocessingDic.Add(StartExecutionTimeProperty, ActivityHelper.SkipScript);
        }
        #endregion private methods
    }
}
