namespace GALDALOR.Belvara.Manager.Model.Activities
{
    using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using GALDALOR.Commons.ObservableModel;
    using GALDALOR.Belvara.Manager.Log;
    using GALDALOR.Belvara.Manager.Model.Utilities;
    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

    /// <summary>
    /// Launch step for the fatigue tool. Its database name, results file and background settings
    /// are turned into the tool's command-line arguments.
    /// </summary>
    public class FatigueManagerActivity : BelvaraActivity
    {
        #region Observable Property

        /// <summary>
        /// Defaults to one run. Any change rebuilds the command line, because the value is written
        /// into the background arguments.
        /// </summary>
        private static readonly ObservableProperty<int> NumberOfParallelRunsProperty =
        ObservableProperty.Register<FatigueManagerActivity, int>(x => x.NumberOfParallelRuns, 1, PropertyMetadataOptions.AffectsCommandLine, (sender, args) => sender.BuildCommandLine());
        private static readonly ObservableProperty<bool> IsNumberOfParallelRunsEnabledProperty =
            ObservableProperty.Register<FatigueManagerActivity, bool>(x => x.IsNumberOfParallelRunsEnabled, true, PropertyMetadataOptions.ReadOnly);
        /// <summary>
        /// Defaults to false, which is written as 0 in the background arguments.
        /// </summary>
        private static readonly ObservableProperty<bool> RunSelectedOnlyProperty =
            ObservableProperty.Register<FatigueManagerActivity, bool>(x => x.RunSelectedOnly, false, PropertyMetadataOptions.AffectsCommandLine, (sender, args) => sender.BuildCommandLine());
        private static readonly ObservableProperty<bool> IsRunSelectedOnlyEnabledProperty =
            ObservableProperty.Register<FatigueManagerActivity, bool>(x => x.IsRunSelectedOnlyEnabled, true, PropertyMetadataOptions.ReadOnly);
        /// <summary>
        /// Defaults to empty. In background mode an empty name still produces the argument "".txt.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileNameProperty =
            ObservableProperty.Register<FatigueManagerActivity, string>(x => x.ResultsFileName, string.Empty, PropertyMetadataOptions.AffectsCommandLine, null, (sender, args) => sender.BuildCommandLine());
        private static readonly ObservableProperty<bool> IsResultsFileNameEnabledProperty =
            ObservableProperty.Register<FatigueManagerActivity, bool>(x => x.IsResultsFileNameEnabled, true, PropertyMetadataOptions.ReadOnly);
        /// <summary>
        /// No default value is given. Validation reports an error for null or empty, and each
        /// change copies the name into ResultsFileName and rebuilds the command line.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty = ObservableProperty.Register<FatigueManagerActivity, string>(x => x.DatabaseName, 
            PropertyMetadataOptions.AffectsCommandLine, ValidateDatabaseName, OnDatabaseNameChanged);
        #endregion
        /// <summary>
        /// The inherited input-file and status properties are re-registered for this type, so their
        /// metadata applies to FatigueManagerActivity.
        /// </summary>
        static FatigueManagerActivity()
        {
            CmdInputFileProperty.OverrideMetadata<FatigueManagerActivity>();
            UseLocalCmdInputFileProperty.OverrideMetadata<FatigueManagerActivity>();
            DatabaseStatusProperty.OverrideMetadata<FatigueManagerActivity>();
        }

        public FatigueManagerActivity()
        {
            // The enabled flags are set at construction, so a new instance starts out consistent
            // with its database status and input mode.
            SetPropertyStatus();
        }

        /// <summary>
        /// Set the flag to indicate if some properties can be configured by the Ui. For example the background properties
        /// are only editable when the input mode is Background, so configuring the property status will allow/ 
        /// prevent the textbox being enabled in the Properties panel.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected sealed override void SetPropertyStatus()
        {
            // The input mode can only be chosen once the database is no longer new.
            IsInputModeEnabled = (!IsDatabaseNew);
            // A new database can only be opened interactively, so the mode is forced to
            // Interactive without recording an undo entry. This must run before the flags below
            // are derived from InputMode.
            if (IsDatabaseNew)
            {
                using (SuspendUndo())
                {
                    InputMode = InputMode.Interactive;
                }
            }

            // Update properties dependent on the input mode
            bool backgroundProperties = (InputMode == InputMode.Background);
            // The three background settings are editable only in Background mode. The exported
            // script also reads these flags to decide what to comment out.
            IsResultsFileNameEnabled = backgroundProperties;
            IsNumberOfParallelRunsEnabled = backgroundProperties;
            IsRunSelectedOnlyEnabled = backgroundProperties;
        }

        /// <summary>
        /// The Number of Parallel Runs to use.
        /// This property is only editable when the Background Mode is enabled
        /// This property is used when passing parameters to the associated executable.
        /// </summary>
        [Description("Number of parallel runs")]
        [Category("Background")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public int NumberOfParallelRuns
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<int>(NumberOfParallelRunsProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { SetValue(NumberOfParallelRunsProperty, value); }
        }

        /// <summary>
        /// Run only on the selected items or otherwise run on ALL.
        /// This property is only editable when the Background Mode is enabled
        /// This property is used when passing parameters to the associated executable.
        /// </summary>
        [Description("Run only on the selected items")]
        [Category("Background")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public bool RunSelectedOnly
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<bool>(RunSelectedOnlyProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { SetValue(RunSelectedOnlyProperty, value); }
        }

        /// <summary>
        /// The results file name for the FatigueManager.
        /// This property is only editable when the Background Mode is enabled
        /// This property is used when passing parameters to the associated executable.
        /// </summary>
        [Description("FatigueManager results file name")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(15)]
        public string ResultsFileName
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<string>(ResultsFileNameProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { SetValue(ResultsFileNameProperty, value); }
        }

        /// <summary>
        /// Flag to indicate if the number of parallel runs property is editable by the Ui.
        /// </summary>
        [Browsable(false)]
        public bool IsNumberOfParallelRunsEnabled
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<bool>(IsNumberOfParallelRunsEnabledProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetValue(IsNumberOfParallelRunsEnabledProperty, value); }
        }

        /// <summary>
        /// Flag to indicate if the run selected only property is editable  by the Ui.
        /// </summary>
        [Browsable(false)]
        public bool IsRunSelectedOnlyEnabled
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<bool>(IsRunSelectedOnlyEnabledProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetValue(IsRunSelectedOnlyEnabledProperty, value); }
        }

        /// <summary>
        /// Flag to indicate if the results file name property is editable  by the Ui.
        /// </summary>
        [Browsable(false)]
        public bool IsResultsFileNameEnabled
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<bool>(IsResultsFileNameEnabledProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetValue(IsResultsFileNameEnabledProperty, value); }
        }

        [Description("Database name")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetValue<string>(DatabaseNameProperty); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { SetValue(DatabaseNameProperty, value); }
        }

        /// <summary>
        /// The basic application name, i.e. the exe file name, including extension.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName { [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)] get { return BelvaraApplication.FatigueManager.ToString(); } }

        /// <summary>
        /// Gets or sets the CmdInputFile property for the FatigueManager ACL file.
        /// </summary>
        [Browsable(false)]
        public string CmdInputFile
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return base.CmdInputFile; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { base.CmdInputFile = value; }
        }

        /// <summary>
        /// Flag used to control the availability of the UI feature.
        /// </summary>
        [Browsable(false)]
        public bool UseLocalCmdInputFile
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return base.UseLocalCmdInputFile; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            set { base.UseLocalCmdInputFile = value; }
        }

        /// <summary>
        /// Gets all /INP input file patterns for this activity.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns { [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)] get { return new List<string>(); } }

        /// <summary>
        /// Gets all /OUT output file patterns for this activity.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns { [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)] get { return new List<string>(); } }
        #region Internal Methods/ProcessFlow

        /// <summary>
        /// Notifies a change in activity name.
        /// </summary>
        /// <param name="oldName">The <see cref="Activity.Name"/> before the change occurred.</param>
        /// <param name="newName">The <see cref="Activity.Name"/> after the change occurred.</param>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    // The database and results names follow the activity name only while the
                    // database is still New. Once the database exists, renaming the activity
                    // leaves both names unchanged. Undo is suspended, so these derived values are
                    // not recorded as separate undo steps.
                    DatabaseName = newName;
                    ResultsFileName = DatabaseName;
                }
            }

            // The command line is rebuilt on every rename, not only for a New database.
            BuildCommandLine();
        }

        /// <summary>
        /// Return the command line that will be passed to the executable. 
        /// </summary>
        /// <param name="usePredefined">True if cached command line should be used</param>
        /// <returns></returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var baniBuilder = new System.Text.StringBuilder();
            // Background mode selects the positional argument form. Every other mode uses the
            // interactive switch form.
            if (IsRunAsBackground())
            {
                // Background arguments are positional: database file, parallel run count,
                // selected-only flag as 1 or 0, then the results file in quotes. For example,
                // DatabaseName "Run1", 4 runs, RunSelectedOnly true and ResultsFileName "Res"
                // give: "Run1.xml" 4 1 "Res.txt". The database file is quoted, so a name
                // containing spaces stays a single argument.
                baniBuilder.AppendFormat("\"{0}.xml\" {1} {2} \"{3}.txt\"", DatabaseName, NumberOfParallelRuns, RunSelectedOnly ? 1 : 0, ResultsFileName); //background mode
            }
            else
            {
                // Interactive mode passes the database status as a switch, followed by the
                // database file. For example, status New with DatabaseName "Run1" gives: /New
                // Run1.xml. Renaming a DatabaseStatus value changes the switch that the tool
                // receives.
                baniBuilder.AppendFormat("/{0} {1}.xml", this.DatabaseStatus, this.DatabaseName); //interactive mode
            }

            return baniBuilder.ToString();
        }

        /// <summary>
        /// Notifies a change of the input mode.
        /// </summary>
        /// <param name="oldValue">The previous value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected override void InputModeChanged(InputMode oldValue, InputMode newValue)
        {
            base.InputModeChanged(oldValue, newValue);
            // A change of input mode re-evaluates which background settings are editable. The base
            // handling runs first, so the new mode is already in effect when the flags are
            // computed.
            SetPropertyStatus();
        }

        /// <summary>
        /// Prepares the cmd input file.
        /// Called from Prepare. Any local ACL files are updated with the most
        /// recent model data. 
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected override void PrepareCmdInputFile()
        {
            //NOOP. No ACL file
        }

        /// <summary>
        /// Adjust the script pre/post processing collections to ensure any dependent properties are disabled when the activity uses a local CmdInputFile
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // In the exported script, background-only settings are commented out while they are
            // disabled. This keeps an interactive activity from replaying background values.
            DefaultScriptPostprocessingDic.Add(ResultsFileNameProperty, script => IsResultsFileNameEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(NumberOfParallelRunsProperty, script => IsNumberOfParallelRunsEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(RunSelectedOnlyProperty, script => IsRunSelectedOnlyEnabled ? script : ActivityHelper.CommentScript(script));

            // The input mode is commented out while it is locked, which happens for a new
            // database.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            // Activity templates always write the database name commented out, so a template never
            // fixes a database name.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            // On copy/paste, the database name is skipped when it equals the activity name,
            // ignoring case. The pasted activity then does not carry over a name that was only
            // derived from the source activity's name.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            // Analysis Template settings
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
        }

        /// <summary>
        /// This method validates the Database Name.
        /// If the database name is null or empty, an error is generated.
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="databaseName"></param>
        /// <param name="args"></param>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static void ValidateDatabaseName(FatigueManagerActivity activity, string databaseName, ValidationArgs args)
        {
            // Both null and empty count as an error. A name made only of whitespace passes this
            // check.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// Call to update the command line values.
        /// </summary>
        /// <param name="observableObject"></param>
        /// <param name="e"></param>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            var activity = observableObject as FatigueManagerActivity;
            // The cast guards against the callback being raised for an object that is not a
            // FatigueManagerActivity, in which case nothing happens.
            if (activity != null)
            {
                // Each time the database name changes, ResultsFileName is overwritten with it, so
                // a results name entered by hand does not survive a change of database name. Undo
                // is suspended, so only the database name change itself is undoable.
                using (activity.SuspendUndo())
                {
                    activity.ResultsFileName = activity.DatabaseName;
                }

                activity.BuildCommandLine();
            }
        }
        #endregion
    }
}
