using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class PrefemActivity : BelvaraActivity
    {
        /// <summary>
        /// Defaults to 1. A change affects execution, the command line and the arguments.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty = ObservableProperty.Register<PrefemActivity, int>
            (
                x => x.SuperElementNumber,
                1,
                PropertyMetadataOptions.AffectsExecution | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsArgument,
                SupperElementChanged
            );

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<PrefemActivity, bool>(x => x.IsSuperElementNumberEnabled, true, PropertyMetadataOptions.DoNotRegisterUndo);

        private static readonly ObservableProperty<string> DatabaseNameProperty = ObservableProperty.Register<PrefemActivity, string>
        (
            x => x.DatabaseName,
            PropertyMetadataOptions.AffectsExecution | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsArgument,
            ValidateDatabaseName, OnDatabaseNameChanged
        );

        public PrefemActivity()
        {
            // Sets input-mode state from the command input file at construction time.
            SetPropertyStatus();
        }

        /// <summary>
        /// Gets or sets the Super element id.
        /// </summary>
        /// <value>
        /// The Super element id.
        /// </value>
        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            get
            {
                return GetValue(SuperElementNumberProperty);
            }
            set
            {
                SetValue(SuperElementNumberProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is Super element number enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Super element number enabled; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get
            {
                return GetValue(IsSuperElementNumberEnabledProperty);
            }
            set
            {
                SetValue(IsSuperElementNumberEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the database name.
        /// </summary>
        /// <value>
        /// The database name.
        /// </value>
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get
            {
                return GetValue(DatabaseNameProperty);
            }
            set
            {
                SetValue(DatabaseNameProperty, value);
            }
        }

        /// <summary>
        /// Applies the JobD efault value.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            // The superelement number is taken from the owning job's default before the base
            // defaults are applied.
            Job job = FindJob();
            SuperElementNumber = job.DefaultSuperElementNumber;

            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Gets the command line cmd input file filter.
        /// </summary>
        /// <value>
        /// The command line cmd input file filter.
        /// </value>
        public override string CmdInputFileFilter
        {
            get
            {
                return "JNL Files |*.jnl";
            }
        }

        /// <summary>
        /// Prepares the cmd input file.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // Copies only when a path is set and the local-file option is on; otherwise the file
            // is used where it is.
            if (!string.IsNullOrWhiteSpace(CmdInputFile) && UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }
        }

        /// <summary>
        /// Gets the copy input files statements.
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            return new List<string>();
        }

        /// <summary>
        /// Gets a friendly application name.
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Prefem.ToString(); }
        }

        /// <summary>
        /// Gets the input file patterns of this activity.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string>(); }
        }

        /// <summary>
        /// Gets the OutputFilePatterns of this activity.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // A single expected result pattern, matched in the workspace after the run.
            get { return new List<string>() { "*T#.FEM" }; }
        }

        /// <summary>
        /// Gets the command line args.
        /// </summary>
        /// <returns></returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var sb = new StringBuilder();
            // The name is always quoted and written even when empty; the validator reports an
            // empty name but does not stop the string from being built.
            sb.AppendFormat("/NAME=\"{0}\" ", DatabaseName);

            // The command switch is added only when a command input file is set. Its path comes
            // from GetRuntimeCmdInputFile, so a copy made in the workspace is used when there is
            // one.
            if (!string.IsNullOrEmpty(CmdInputFile))
            {
                sb.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            // Background runs use line mode with a forced exit so the program ends without user
            // input; otherwise it opens in interactive pick mode.
            sb.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE /FORCED-EXIT" : "PICK");
            sb.AppendFormat("/STAT={0} ", this.DatabaseStatus);
            sb.AppendFormat("/WRITE-SUPER={0} ", SuperElementNumber);
            sb.Append("/PL-FO=WINDOWS-PRINTER");
            AppendWaitLicenseCommandLineArgs(sb);
            return sb.ToString();
        }

        /// <summary>
        /// Sets the property status.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            // Without a command input file, only interactive mode makes sense, so input mode is
            // forced to Interactive and its selector is disabled.
            bool hasCmdInputFile = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = !string.IsNullOrWhiteSpace(CmdInputFile);
            if (!hasCmdInputFile)
            {
                InputMode = InputMode.Interactive;
            }
        }

        private static void ValidateDatabaseName(PrefemActivity activity, string databaseName, ValidationArgs args)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// Both change handlers rebuild the command line, because the name and the number each
        /// appear in the switches.
        /// </summary>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            var activity = observableObject as PrefemActivity;
            if (activity != null)
            {
                activity.BuildCommandLine();
            }
        }

        /// <summary>
        /// Upgrades this activity
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();
            // Older saved activities may have no database name. They fall back to the activity
            // name so the NAME switch is not empty.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }
        }

        /// <summary>
        /// Initializes for script postprocessing.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();
            // When input mode is disabled (there is no command input file), the input mode line is
            // written commented out.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            // In activity templates the database name is commented out, so an instance made from
            // the template does not reuse the template's database.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            // On copy-paste, a database name equal to the activity name (ignoring case) is skipped
            // from the script. The name is then rebuilt from the pasted activity's own name
            // instead of pointing at the source's database.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                script => string.Equals(DatabaseName, Name, System.StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            // Analysis templates keep the database name and superelement number in their script as
            // they are, unlike the other postprocessing rules above.
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }


        private static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (PrefemActivity)sender;
            activity.BuildCommandLine();
        }

        /// <summary>
        /// Called when [name changed].
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // update for runtime model
            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (this.SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }
            BuildCommandLine();
        }
    }
}
