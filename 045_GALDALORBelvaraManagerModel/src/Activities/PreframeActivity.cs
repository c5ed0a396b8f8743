/*
 * Configures a workflow activity that launches the Preframe application against a named database.
 * Three observable properties are registered here: the superelement number, the database name and
 * a superelement-enabled flag. Changing the number or the database name rebuilds the command line,
 * which GetCommandLineArgs assembles from these values plus inherited settings. The database name
 * must be non-empty, and it follows the activity name on upgrade and on rename while the database
 * status is New. Script postprocessing rules control how these properties appear in scripts
 * generated for templates and copy-paste.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using MethodBoundaryAspect.Fody.Attributes;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class PreframeActivity : BelvaraActivity
    {
        /// <summary>
        /// Defaults to 1; its change callback rebuilds the command line, so the /WRITE-SUPER switch
        /// always tracks the current number.
        /// </summary>
        static readonly ObservableProperty<int> SuperElementNumberProperty = ObservableProperty.Register<PreframeActivity, int>(
            x => x.SuperElementNumber,
            1, PropertyMetadataOptions.Attached | PropertyMetadataOptions.Serializable | PropertyMetadataOptions.AffectsScript,
            SupperElementChanged);

        /// <summary>
        /// Defaults to true and is marked FrameworkInternal only, so unlike the other two
        /// properties it is neither serialized nor script-affecting; nothing in this class reads
        /// it.
        /// </summary>
        static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty = ObservableProperty.Register<PreframeActivity, bool>(
            x => x.IsSuperElementNumberEnabled,
            true,
            PropertyMetadataOptions.FrameworkInternal);

        /// <summary>
        /// Registered without a default; the validator rejects null or empty names, and the change
        /// callback rebuilds the command line so /NAME stays current.
        /// </summary>
        static readonly ObservableProperty<string> DatabaseNameProperty = ObservableProperty.Register<PreframeActivity, string>(
            x => x.DatabaseName,
            PropertyMetadataOptions.Attached | PropertyMetadataOptions.Serializable | PropertyMetadataOptions.AffectsScript,
            ValidateDatabaseName,
            OnDatabaseNameChanged);

        public PreframeActivity()
        {
            // Applies the input-mode rule at construction, so a new activity without a command
            // input file starts with input mode disabled and set to Interactive.
            SetPropertyStatus();
        }

        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        public override string CmdInputFileFilter
        {
            get { return "JNL Files |*.jnl"; }
        }

        public override void ApplyJobDefaultValue()
        {
            Job job = FindJob();
            // Takes the job's default superelement number before the base defaults are applied;
            // this expects FindJob to return a job.
            SuperElementNumber = job.DefaultSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        protected override void PrepareCmdInputFile()
        {
            // Staging happens only when a non-blank path is set and the local file is chosen;
            // otherwise nothing is copied.
            if (!string.IsNullOrWhiteSpace(CmdInputFile) && UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }
        }

        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            return new List<string>();
        }

        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Preframe.ToString(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string>(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // The only output pattern, since the input pattern list is empty.
            get { return new List<string> { "*T#.FEM" }; }
        }

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            StringBuilder cmdLineBuilder = new StringBuilder();
            // Quoting keeps a name with spaces as one argument. For example, name DB1, no command
            // file, a foreground run, status New and superelement 1 give /NAME="DB1" /INTER=PICK
            // /STAT=New /WRITE-SUPER=1 /PL-FO=WINDOWS-PRINTER, followed by any license-wait
            // arguments.
            cmdLineBuilder.AppendFormat("/NAME=\"{0}\" ", DatabaseName);
            if (!string.IsNullOrEmpty(CmdInputFile))
            {
                cmdLineBuilder.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            // Background runs use line mode with a forced exit; otherwise the interactive PICK
            // mode is used.
            cmdLineBuilder.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE /FORCED-EXIT" : "PICK");
            cmdLineBuilder.AppendFormat("/STAT={0} ", DatabaseStatus);
            cmdLineBuilder.AppendFormat("/WRITE-SUPER={0} ", SuperElementNumber);
            cmdLineBuilder.Append("/PL-FO=WINDOWS-PRINTER");
            AppendWaitLicenseCommandLineArgs(cmdLineBuilder);
            return cmdLineBuilder.ToString();
        }

        protected sealed override void SetPropertyStatus()
        {
            // A whitespace-only path counts as no file, which disables input mode and forces
            // Interactive.
            bool hasCmdInputFile = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = hasCmdInputFile;
            if (!hasCmdInputFile)
            {
                InputMode = InputMode.Interactive;
            }
        }

        static void ValidateDatabaseName(PreframeActivity activity, string databaseName, ValidationArgs args)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            // Senders of any other type are ignored.
            PreframeActivity activity = observableObject as PreframeActivity;
            if (activity != null)
            {
                activity.BuildCommandLine();
            }
        }

        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();
            // Activities loaded without a database name take the activity name as their database
            // name.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }
        }

        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);
            // Only a New database follows the activity name, set inside a SuspendUndo scope; for
            // any other status the database name is left as it is.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }
            // Runs on every rename, whether or not the database name changed.
            BuildCommandLine();
        }

        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // When input mode is disabled, its script line is commented out rather than removed.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
            // Activity templates always write the database name commented out.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);
            // On copy-paste, a database name equal to the activity name (ignoring case) is
            // skipped; otherwise it is written as is.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            // Both values are added to the analysis-template preserve set.
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        /// <summary>
        /// Registered only for PreframeActivity's superelement number, so the sender is expected to
        /// be a PreframeActivity.
        /// </summary>
        static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            (sender as PreframeActivity).BuildCommandLine();
        }
    }
}
