/*
 * Support code for an abstract activity that runs a program against a command input file kept in a
 * workspace. It keeps that file path in step with the workspace: it copies outside files in, moves
 * the path when the workspace changes, and creates a default file. When a task completes it clears
 * the path and records the database status as old, and it puts the path back when the status
 * returns to new. It works out the program version from the options service and the application
 * service. Most property-change handlers finish with BuildCommandLine, so the command line follows
 * every relevant edit.
 */
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class BelvaraActivity : LeafActivity
    {
        #region Helper Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void CheckCmdInputFileCore()
        {
            // CheckCmdInputFile runs first. The directory plus a trailing backslash is then
            // compared case-insensitively with Workspace, so C:\ws\a.inp matches only a Workspace
            // written as C:\ws\.
            CheckCmdInputFile();
            if (String.Compare(IOHelper.AppendBackslash(Path.GetDirectoryName(this.CmdInputFile)), Workspace, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return;
            }
            String fileName = Path.GetFileName(this.CmdInputFile);
            String destFilePath = Path.Combine(Workspace, fileName);
            // A file outside the workspace is copied in under its own name, and the property is
            // pointed at the copy; the original file is not touched.
            CopyFileSilently(this.CmdInputFile, destFilePath);
            // The reassignment happens inside the scope returned by SuspendUndo, which is disposed
            // right after the assignment.
            using (SuspendUndo())
            {
                this.CmdInputFile = destFilePath;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private String CombineCustomAndDefaultScripts()
        {
            // The file-copy script always comes first. If the custom part is empty, the joined
            // text ends with a trailing newline.
            String cmdInpFileCopyPreExecuteCode = GenerateFileCopyPreExecuteScript();
            String customCode    = GenerateMiscPreExecuteScript();
            return String.Join(Environment.NewLine, cmdInpFileCopyPreExecuteCode, customCode);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual String GenerateMiscPreExecuteScript()
        {
            return String.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public virtual String GetDefaultCmdInputFileContent()
        {
            return String.Empty;
        }

        /// <summary>
        /// Does nothing when no default name is set or the file already exists, so an existing
        /// default file's contents are never overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void CreateDefaultCmdInputFileIfNotExists()
        {
            if (String.IsNullOrWhiteSpace(DefaultCmdInputFileName))
            {
                return;
            }
            String defaultCmdInputFilePath = Path.Combine(Workspace, DefaultCmdInputFileName);
            if (File.Exists(defaultCmdInputFilePath))
            {
                return;
            }
            String content = GetDefaultCmdInputFileContent();
            File.WriteAllText(defaultCmdInputFilePath, content);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private String RetrieveActualCmdInputFile()
        {
            // With UseLocalCmdInputFile set, C:\ws\run.inp becomes just run.inp; otherwise the
            // stored path is returned unchanged.
            if (!UseLocalCmdInputFile)
            {
                return CmdInputFile;
            }
            return Path.GetFileName(CmdInputFile);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void InputModeChanged(InputMode oldValue, InputMode newValue)
        {
            /* By design, no default implementation. */
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Boolean IsBackgroundMode()
        {
            // Batch mode from the command line forces background behaviour whatever InputMode
            // says.
            return (CmdLineArgsHelper.IsBatch || (this.InputMode == InputMode.Background));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void NotifyCmdInputFileChanged()
        {
            // The property status is updated before the command line is rebuilt, and the command
            // line is then built from the new file.
            SetPropertyStatus();
            BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void NotifyProgramVersionPropertyChanged()
        {
            this.SetPropertyStatus();
            this.BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnNameChanged(String oldName, String newName)
        {
            base.OnNameChanged(oldName, newName);
            // The base handler runs first, and then the command line is rebuilt with the new name.
            BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnWorkspaceChanged(String oldWorkspace, String newWorkspace)
        {
            base.OnWorkspaceChanged(oldWorkspace, newWorkspace);
            // The path moves only when it lies directly or deeply under the old workspace and the
            // database is not Old, since OnTaskCompleted has cleared it in that state.
            if (!String.IsNullOrEmpty(this.CmdInputFile) &&
                !String.IsNullOrEmpty(oldWorkspace) &&
                this.CmdInputFile.StartsWith(IOHelper.AppendBackslash(oldWorkspace), StringComparison.OrdinalIgnoreCase) &&
                this.DatabaseStatus != DatabaseStatus.Old)
            {
                FileInfo script = new FileInfo(this.CmdInputFile);
                // Only the file name is kept, so C:\a\sub\x.inp under old workspace C:\a becomes
                // C:\b\x.inp when the new workspace is C:\b. No file is copied here.
                this.CmdInputFile = Path.Combine(newWorkspace, script.Name);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void OnActivityCompleted()
        {
            // After a run, the execution log is checked.
            CheckExecutionLog();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void OnActivityStarted()
        {
            // By design, no default implementation.
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void OnTaskCompleted()
        {
            // Applies only to activities that have a DatabaseStatus property; other activities
            // keep their input file.
            base.UpdatePropertyWhenTaskCompleted();
            if (this.HasProperty(DatabaseStatusProperty))
            {
                this.DatabaseStatus = DatabaseStatus.Old;
                // Save the value of 'cmdInputFile' in the case that user decides to reverse the database status later.
                if (!String.IsNullOrWhiteSpace(this.CmdInputFile))
                {
                    // A blank path does not overwrite an earlier saved value, so a later restore
                    // still has the last real file.
                    this.PreviousCmdInputFile = this.CmdInputFile;
                }
                // Force cmdInputFile to empty.
                CmdInputFile = String.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ValidateDefaultProgramVersion(Version value, ValidationArgs args)
        {
            // A null version passes. A version that is not installed gives a warning rather than
            // an error.
            if (value != null && !Versions.Contains(value))
            {
                args.AddWarning(String.Format("The version {0} of {1} is not installed on this computer.", value, this.ApplicationName));
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void WriteWaitForLicenseInformationFromOptions(StringBuilder arguments)
        {
            // The option is read again on every call, and the switch is appended with its leading
            // space.
            var waitForLicense = GetService<IOptionsService>().Retrieve().WaitForLicenseWhenExecuting;
            if (waitForLicense)
            {
                arguments.Append(" /LICENSE-WAIT=ON");
            }
        }

        #endregion Helper Methods

        #region Property Changed Event Handlers

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void CmdInputFilePropertyChanged(BelvaraActivity activity, ObservablePropertyChangedEventArgs e)
        {
            // A blank path raises no warning. A non-blank path that is missing sends a warning to
            // the message list of the job that owns this activity.
            var actualFile = activity.CmdInputFile;
            if (!String.IsNullOrWhiteSpace(actualFile) && !File.Exists(actualFile))
            {
                String warningMsg = String.Format("The CmdInputFile '{0}' does not exist.", actualFile);
                activity.GetService<IMessageListCache>().WriteMessage(activity.FindJob().Uid,
                                                       new MessageItem
                                                       {
                                                           Description = warningMsg,
                                                           Source = activity.Name,
                                                           Type = MessageType.Warning
                                                       });
            }
            // Runs the subclass hook, then invalidates the two properties that depend on the file.
            activity.OnCmdInputFileChanged();
            activity.InvalidateProperty(UseDefaultCmdInputFileProperty);
            activity.InvalidateProperty(IsCmdInputFileUnderWorkspaceProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ProgramVersionPropertyChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (BelvaraActivity)sender;
            // The version hook runs first, then the displayed description is refreshed, and the
            // command line is rebuilt last.
            activity.ProgramVersionPropertyChanged();
            activity.BuildCurrentVersionDescription();
            activity.BuildCommandLine();
        }

        #endregion Property Changed Event Handlers

        #region Methods for Internal Use

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void EnsureVersionDataLoaded()
        {
            /* By design, no default implementation. */
        }

        #endregion Methods for Internal Use

        #region Event Handlers

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void DatabaseStatusPropertyChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (BelvaraActivity)sender;

            activity.OnDatabaseStatusChanged();

            activity.InvalidateProperty(UseDefaultCmdInputFileProperty);

            // The file saved by OnTaskCompleted comes back only when the database is new, no file
            // is set and a saved path exists; XtractActivity is left out of this.
            if (activity.IsDatabaseNew && activity.HasNoCmdInputFile && !String.IsNullOrWhiteSpace(activity.PreviousCmdInputFile) && !(activity is XtractActivity))
            {
                activity.CmdInputFile = activity.PreviousCmdInputFile;
            }
            // The command line is rebuilt whether or not the file was restored.
            activity.BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void InputModePropertyChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (BelvaraActivity)sender;

            // The event's old and new values are cast to InputMode before they reach the
            // overridable hook.
            activity.InputModeChanged((InputMode)e.OldValue, (InputMode)e.NewValue);
            activity.BuildCommandLine();
        }

        #endregion Event Handlers

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Validation_ValidateCmdInputFile(BelvaraActivity owner, String value, ValidationArgs args)
        {
            // A blank value is treated as not set and is never rejected.
            if (String.IsNullOrWhiteSpace(value))
            {
                return;//validation is ignored when the parameter is not set
            }

            // The allowed extensions come from the owner's file-dialog filter, so changing
            // CmdInputFileFilter changes what passes.
            var allowedExtensions = IOHelper.GetFileExtensionsFromFilter(owner.CmdInputFileFilter);

            Activity.ValidateFileExtension(value, allowedExtensions, args);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected static ILogger GetLogger()
        {
            // The logger is resolved from the global container on each call rather than cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void BuildCurrentVersionDescription()
        {
            // DefaultInAVM and LatestInAVM are placeholders, so the real number and platform are
            // looked up from the application service. Any other type is shown as stored.
            Version version = null;

            if (this.ProgramVersion != null)
            {
                if (this.ProgramVersion.Type == VersionType.DefaultInAVM)
                {
                    GALDALOR.ApplicationVersionManager.Core.Application application = _belvaraApplicationService.GetDefaultApplication(this.ApplicationName);
                    // When no application is registered, version stays null and the description
                    // becomes empty.
                    version = application is null ? null : new Version(VersionType.DefaultInAVM, application.VersionNumber, application.Platform);
                }
                else if (this.ProgramVersion.Type == VersionType.LatestInAVM)
                {
                    GALDALOR.ApplicationVersionManager.Core.Application application = _belvaraApplicationService.GetLatestApplication(this.ApplicationName);
                    version = application is null ? null : new Version(VersionType.LatestInAVM, application.VersionNumber, application.Platform);
                }
                else
                {
                    version = this.ProgramVersion;
                }
            }

            // For example, number 2.1 with platform x64 gives "2.1 (x64)". An empty platform gives
            // just "2.1".
            this.CurrentVersionDescription = version == null ? String.Empty : String.Format("{0}{1}", version.VersionNumber, (String.IsNullOrEmpty(version.Platform)) ? String.Empty : " (" + version.Platform + ")");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Version GetDefaultVersion()
        {
            var appName = ApplicationName;
            var application = _belvaraApplicationService.GetDefaultApplication(appName);
            if (!(application is null))
            {
                // The default application's number and platform are returned as a Common version;
                // null means no default application exists.
                return new Version(VersionType.Common, application.VersionNumber, application.Platform);
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Boolean IsPropertyBrowsable<TProperty>(ObservableProperty<TProperty> property)
        {
            // Attributes are taken for the runtime subclass, and a property without a
            // BrowsableAttribute counts as browsable.
            var attribute = property.DefaultMetadata.GetAttributes(GetType()).OfType<BrowsableAttribute>().FirstOrDefault();
            return attribute?.Browsable ?? true;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetDefaultProgramVersion()
        {
            var optionsService = ServiceContainer.Current.Resolve<IOptionsService>();
            var currentVersion = optionsService.Retrieve().DefaultProgramVersion;

            // If the current version already has the type named in the options, it is kept, so a
            // concrete Common version picked earlier is not replaced.
            if (this.ProgramVersion != null && this.ProgramVersion.Type == currentVersion)
            {
                return;
            }

            switch (currentVersion)
            {
                case VersionType.Common:
                    // Common stores the concrete default version, which may be null when no
                    // default application exists.
                    this.ProgramVersion = GetDefaultVersion();
                    break;

                case VersionType.DefaultInAVM:
                case VersionType.LatestInAVM:
                    // The AVM types store a type-only version, and BuildCurrentVersionDescription
                    // resolves it later.
                    this.ProgramVersion = new Version(currentVersion);
                    break;

                default:
                    // Any other option value stops with an exception instead of leaving the
                    // version unset.
                    throw new InvalidEnumArgumentException(String.Format("Invalid DefaultProgramVersion '{0}'.", currentVersion));
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void UseDefaultCmdInputFileIfNecessary()
        {
            // Acts only when no file is set. The file is created empty, unlike
            // CreateDefaultCmdInputFileIfNotExists, which writes GetDefaultCmdInputFileContent.
            if (String.IsNullOrWhiteSpace(this.CmdInputFile))
            {
                String defaultCmdInputFilePath = Path.Combine(Workspace, this.DefaultCmdInputFileName);
                if (!File.Exists(defaultCmdInputFilePath))
                {
                    // The stream returned by Create is closed at once so the file is not left
                    // open.
                    File.Create(defaultCmdInputFilePath).Close();
                    GetLogger().Info(
                        $"Default empty commands file created: '{defaultCmdInputFilePath}'");
                }
                this.CmdInputFile = defaultCmdInputFilePath;
            }
        }
    }
}
