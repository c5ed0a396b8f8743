using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task.Util;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Activity of PRESEL application.
    /// </summary>
    public class PreselActivity : BelvaraActivity
    {
        #region registered properties

        /// <summary>
        /// Superelement number property
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<PreselActivity, int>(
                x => x.SuperElementNumber,
                1,
                PropertyMetadataOptions.ReserveValueOnTypeConversion |
                PropertyMetadataOptions.KeepAtSetLayerIfChanged |
                PropertyMetadataOptions.KeepValueRawIfIncompatible,
                SuperElementChanged);

        /// <summary>
        /// IsSuperElementNumberEnabled property
        /// </summary>
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<PreselActivity, bool>(
                x => x.IsSuperElementNumberEnabled,
                true,
                PropertyMetadataOptions.KeepAtSetLayerIfChanged);

        /// <summary>
        /// Database name property 
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<PreselActivity, string>(
                x => x.DatabaseName,
                PropertyMetadataOptions.ReserveValueOnTypeConversion |
                PropertyMetadataOptions.KeepAtSetLayerIfChanged |
                PropertyMetadataOptions.KeepValueRawIfIncompatible,
                ValidateDatabaseName,
                OnDatabaseNameChanged);

        #endregion

        #region wrapper properties
        /// <summary>
        /// Superelement number - an identifier of the superelement
        /// </summary>
        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => GetValue(SuperElementNumberProperty);
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => SetValue(SuperElementNumberProperty, value);
        }

        /// <summary>
        /// Indicates whether Super Element Number is enabled
        /// </summary>
        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => GetValue(IsSuperElementNumberEnabledProperty);
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => SetValue(IsSuperElementNumberEnabledProperty, value);
        }

        /// <summary>
        /// Database name
        /// </summary>
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => GetValue(DatabaseNameProperty);
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => SetValue(DatabaseNameProperty, value);
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PreselActivity"/> class.
        /// </summary>
        public PreselActivity()
        {
            // This is a virtual call from the constructor, and the override is sealed so no
            // subclass can replace it. Without it, input mode would not be forced to interactive
            // for an activity created with no command input file.
            SetPropertyStatus();
        }

        #endregion constructors

        #region Propeties for GUI
        /// <summary>
        /// Gets the text of input file filter for the cmdInputFile. 
        /// </summary>
        /// <value>
        /// jnl file.
        /// </value>
        public override string CmdInputFileFilter => "JNL Files |*.jnl";

        #endregion

        #region public methods

        /// <summary>
        /// Apply the default values in job to activity.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            Job job = FindJob();

            // The job's top superelement number is applied before the base defaults. Assigning it
            // triggers a command-line rebuild through the change callback.
            SuperElementNumber = job.DefaultTopSuperElementNumber;

            base.ApplyJobDefaultValue();
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Checks the result.
        /// </summary>
        protected override void CheckExecutionLog()
        {
            // The tool writes its message log under this fixed name in the workspace, and errors
            // are reported from there.
            LogFileHelper.ReportErrors(Path.Combine(Workspace, "PRESEL.MLG"));
        }

        /// <summary>
        /// Copies the command input file to the workspace when a local one is used.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // The file is copied only when one is set and marked local. Otherwise the runtime path
            // is used as it stands.
            if (!string.IsNullOrWhiteSpace(CmdInputFile) && UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }
        }

        /// <summary>
        /// Gets the statements to copy files from the dependent job.
        /// </summary>
        /// <returns>Copy statements to --@CopyInputFiles@--.</returns>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // An existing database already holds its model, so no copy-in statements are produced.
            // Null is returned here rather than an empty sequence.
            if (!IsDatabaseNew)
            {
                return null;
            }

            return base.GetCopyInputFilesStatements();
        }

        /// <summary>
        /// Gets the application name of the activity.
        /// </summary>
        /// <value>The name of the application.</value>
        [Browsable(false)]
        public override string ApplicationName => BelvaraApplication.Presel.ToString();

        /// <summary>
        /// Gets a sequence of file patterns to be copied from dependency job as input file.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // The same pattern is used in and out: the FEM model copied from the dependency is
                // also collected back after the run.
                return new List<string>
                {
                    "*T#.FEM"
                };
            }
        }

        /// <summary>
        /// Gets a sequence of file patterns to be copied from execution workspace as output file.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get
            {
                return new List<string>
                {
                    "*T#.FEM"
                };
            }
        }

        /// <summary>
        /// Returns the command line arguments the specific to the activity.
        /// </summary>
        /// <param name="usePredefined">specify the usePredefined arg value</param>
        /// <returns>A string that contains the formed arguments.</returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            StringBuilder cmdLineArgs = new StringBuilder();

            // Double quotes are removed because the name sits inside a quoted argument, and a
            // quote in the name would close it early. A null name becomes empty, so /NAME="" is
            // still emitted. For example, a name of ab"c yields /NAME="abc".
            cmdLineArgs.AppendFormat("/NAME=\"{0}\" ", (DatabaseName ?? string.Empty).Replace("\"", string.Empty));

            if ((!string.IsNullOrEmpty(CmdInputFile)))
            {
                cmdLineArgs.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }

            // Background runs use line mode with a forced exit so the tool ends without waiting
            // for input. Other runs open the interactive picking mode.
            cmdLineArgs.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE /FORCED-EXIT" : "PICK");

            // The status is written by its enum name.
            cmdLineArgs.AppendFormat("/STAT={0} ", DatabaseStatus);

            cmdLineArgs.AppendFormat("/WRITE-SUPER={0} ", SuperElementNumber);

            cmdLineArgs.Append("/PL-FO=WINDOWS-PRINTER");

            // License-wait arguments are appended after the fixed arguments, so they come last on
            // the line.
            AppendWaitLicenseCommandLineArgs(cmdLineArgs);

            return cmdLineArgs.ToString();
        }

        /// <summary>
        /// Set property status.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            // Whitespace-only counts as no file here, which disables input mode.
            var isInputModeEnabled = !string.IsNullOrWhiteSpace(CmdInputFile);

            IsInputModeEnabled = isInputModeEnabled;

            if (!isInputModeEnabled)
            {
                // If there is no CMD_INPUT_FILE specified, always shows the interactive window.
                InputMode = InputMode.Interactive;
            }
        }

        /// <summary>
        /// Initializes the script postprocessing.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // With no command input file, the input-mode script is commented out, because input
            // mode is forced to interactive and cannot be chosen.
            DefaultScriptPostprocessingDic.Add(
                InputModeProperty,
                script => !IsInputModeEnabled
                    ? ActivityHelper.CommentScript(script)
                    : script);
            // In activity templates the database-name script is written commented out, so a
            // template does not fix one database name for every activity made from it.
            ActivityTemplateScriptPostprocessingDic.Add(
                DatabaseNameProperty, ActivityHelper.CommentScript);
            // During copy-paste, the database-name script is skipped when the name equals the
            // activity name, ignoring case. The pasted activity then does not carry over a name
            // that only mirrored the source's activity name.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script =>
                string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase)
                    ? ActivityHelper.SkipScript(script)
                    : script);
            // The database name and superelement number are kept when scripts are written for
            // analysis templates.
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }
        #endregion internal methods

        #region private static methods

        /// <summary>
        /// Executes the following steps when <see cref="PreselActivity.SuperElementNumberProperty"/> is changed.
        /// </summary>
        /// <param name="sender">Event sender instance.</param>
        /// <param name="e">Event parameter.</param>
        private static void SuperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
            => ((PreselActivity)sender).BuildCommandLine();

        /// <summary>
        /// Validate if database name is empty or not.
        /// </summary>
        /// <param name="activity">The activity instance.</param>
        /// <param name="databaseName">The database name value.</param>
        /// <param name="args">The validation data.</param>
        private static void ValidateDatabaseName(PreselActivity activity, string databaseName, ValidationArgs args)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// Executes the following steps when <see cref="PreselActivity.DatabaseNameProperty"/> is changed.
        /// </summary>
        /// <param name="observableObject">Event sender instance.</param>
        /// <param name="e">Event parameter.</param>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            if (observableObject is PreselActivity activity)
            {
                activity.BuildCommandLine();
            }
        }

        #endregion private static methods

        #region private methods

        /// <summary>
        /// Upgrades the specific properties.
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();

            // Activities upgraded with no database name take the activity name, so the /NAME
            // argument is not left empty.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }
        }

        /// <summary>
        /// Called when <see cref="PreselActivity.Name"/> has changed.
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // Only a new database follows the activity name. An existing database keeps its own
            // name, so a rename does not point the run at a different database. The assignment is
            // made while undo is suspended.
            if (DatabaseStatus == DatabaseStatus.New &&
                (string.IsNullOrEmpty(DatabaseName) || string.Equals(DatabaseName, oldName, StringComparison.OrdinalIgnoreCase)))
            {
                // Database name will be rename synchronously with activity's name when
                // user rename activity's name without manually input database name.
                using (SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }

            // This runs whether or not the database name was synchronised, so the command line
            // always reflects the new name.
            BuildCommandLine();
        }

        #endregion
    }
}
