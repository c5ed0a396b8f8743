/*
 * Configures and runs a Stofat activity from a superelement number and key, a results file and a
 * database name, all held as observable properties with change callbacks. Changing the
 * superelement number searches the repository for a matching results file, and changing the
 * results file reads a superelement number back from its name, so each value keeps the other in
 * step. When the activity is prepared, it either copies the user's journal into the workspace or
 * detects a results file and writes a default journal built from these values. GetCommandLineArgs
 * then turns the same properties into the Stofat command line.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Represents Data Item of STOFAT type.
    /// </summary>
    [LogAllMethodsAspect]
    public class StofatActivity : BelvaraActivity
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StofatActivity"/> class.
        /// </summary>
        public StofatActivity()
        {
            // Runs from the constructor so that the enabled flags and the input mode match the
            // initial CmdInputFile and DatabaseStatus before any editing happens.
            SetPropertyStatus();
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets or sets superelement number.
        /// </summary>
        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(16)]
        public int SuperElementNumber
        {
            // The setter goes through SuperElementNumberProperty, whose change callback runs
            // DetectResultFile, so assigning a new number can also replace ResultsFile.
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        /// <summary>
        /// Gets or sets superelement key.
        /// </summary>
        [Description("Superelement key")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(17)]
        public int SuperElementKey
        {
            get { return GetValue(SuperElementKeyProperty); }
            set { SetValue(SuperElementKeyProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether SuperElement number is enabled.
        /// </summary>
        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            // Set by SetPropertyStatus; the script postprocessing comments out both the number and
            // the key lines when this is false.
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets result  file.
        /// </summary>
        [Description("Sestra results file")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(14)]
        public string ResultsFile
        {
            // Values pass through the CoerceRelativePathToJobWorkspace coercion before they are
            // stored, and a non-blank new value runs OnResultFileChanged.
            get { return GetValue(ResultsFileProperty); }
            set { SetValue(ResultsFileProperty, value); }
        }

        /// <summary>
        /// Gets the tag for result file, indicating the recent result file
        /// that can be used without specify the results file.
        /// </summary>
        [Browsable(false)]
        public string RecentResultsFileTag
        {
            // A fixed key that names the most recent results file, so it can be reused without
            // choosing the file again.
            get { return "Stofat_ResultsFile"; }
        }

        /// <summary>
        /// Gets a value indicating whether input file is manually selected.
        /// </summary>
        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return GetValue(IsResultsFileEnabledProperty); }
            set { SetValue(IsResultsFileEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets database name.
        /// </summary>
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        /// <summary>
        /// Gets file filter of job file.
        /// </summary>
        public override string CmdInputFileFilter
        {
            get
            {
                return "JNL Files |*.jnl";
            }
        }

        /// <summary>
        /// Gets file filter of result file.
        /// </summary>
        [Browsable(false)]
        public string ResultFileFilter
        {
            get
            {
                return "R-files |*.SIF;*.SIN;*.SIU";
            }
        }
        
        /// <summary>
        /// Gets belvara application type.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get
            {
                return BelvaraApplication.Stofat.ToString();
            }
        }

        /// <summary>
        /// Gets name of default command line input file.
        /// </summary>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get
            {
                return "Stofat_in.jnl";
            }
        }

        /// <summary>
        /// Gets a value indicating whether the activity will use default command line input file or not.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get
            {
                // The default journal is used only when no command file is given and the database
                // status is New; any explicit CmdInputFile turns it off.
                return string.IsNullOrWhiteSpace(CmdInputFile) && this.DatabaseStatus == DatabaseStatus.New;
            }
        }

        /// <summary>
        /// Gets file name filters of input file(s).
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string>() { @"*R#.SI?" }; }
        }

        /// <summary>
        /// Gets file name filters of output file(s).
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get { return new List<string>() { @"*.vtf" }; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies default value in Job.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            // The number is assigned before the key and before the base call, so its change
            // callback has already run DetectResultFile by the time the base defaults are applied.
            var job = FindJob();

            SuperElementNumber = job.DefaultTopSuperElementNumber;
            SuperElementKey = job.DefaultSuperElementKey;
            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Returns input belvara files.
        /// </summary>
        /// <returns>Input belvara files.</returns>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();

            // The command file is added first, then the results file; a blank or missing path is
            // skipped rather than reported.
            try
            {
                if (File.Exists(CmdInputFile))
                {
                    files.Add(CmdInputFile);
                }

                if (File.Exists(ResultsFile))
                {
                    files.Add(ResultsFile);
                }
            }
            catch (Exception e)
            {
                // A failure is logged, and whatever was collected so far is still returned.
                GetLogger().Error(typeof(StofatActivity), @"Error occurs when building input files.", e);
            }
            return files;
        }

        /// <summary>
        /// Prepares command line input file in work space that is used by running activity.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // There are three cases: an explicit command file is copied only when
            // UseLocalCmdInputFile is set; with no command file and a New database a default
            // journal is generated; otherwise nothing is prepared.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
            }
            else if (DatabaseStatus == DatabaseStatus.New)
            {
                // Detection comes first so that ResultsFile reflects the current superelement
                // number; if nothing is found, GenerateDefaultCmdInputFile throws instead of
                // writing a journal.
                DetectResultFile();
                this.GenerateDefaultCmdInputFile();
            }
        }

        /// <summary>
        /// Generates default command line input file.
        /// </summary>
        protected override void GenerateDefaultCmdInputFile()
        {
            // Throws before anything is written, so no default journal is created without an
            // existing results file.
            CheckResultsFile();
            var content = GetDefaultCmdInputFileContent();
            File.WriteAllText(System.IO.Path.Combine(Workspace, DefaultCmdInputFileName), content);
        }

        /// <summary>
        /// Gets default command line input file content.
        /// </summary>
        public override string GetDefaultCmdInputFileContent()
        {
            // Verify result file.
            if (!File.Exists(ResultsFile))
            {
                // Returns a journal comment line instead of throwing, so callers that only show
                // the content still get text when the file is missing.
                return @"% Results file is not found.";
            }


            var repository = GetRepository();
            var resultFileDir = Path.GetDirectoryName(ResultsFile);
            // A results file that sits directly in the repository is referenced through the
            // repository path relative to the workspace; any other folder stays absolute. For
            // example, with repository C:\Rep and results file C:\Rep\T1R1.SIN, the two folders
            // match and the relative path is used.
            if (string.Compare(resultFileDir, repository, StringComparison.OrdinalIgnoreCase) == 0)
            {
                resultFileDir = GetRepositoryRelativeToWorkspace(this);
            }

            // AppendBackslash makes sure the folder ends with a separator before it is placed in
            // the journal text.
            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(resultFileDir), SuperElementNumber, SuperElementKey);
        }

        /// <summary>
        /// Returns the file names of opened file.
        /// </summary>
        /// <returns>Opened file names.</returns>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Returns null, not an empty list, when the database is not new or no command file is
            // set, so callers must handle null.
            if (!IsDatabaseNew ||
                string.IsNullOrWhiteSpace(CmdInputFile))
            {
                return null;
            }

            var statements = new List<string>();
            var resultFile = JnlHelper.GetResultFileForFileOpenCommand(CmdInputFile);
            // Only a bare file name, with no slash or backslash, is treated as a repository file
            // and copied into the current workspace; a file given with a path gets no copy
            // statement.
            if (!string.IsNullOrWhiteSpace(resultFile) &&
                !resultFile.Contains(@"/") &&
                !resultFile.Contains(@"\"))
            {
                statements.Add(GenerateCopyStatement(GenerateRepositoryFileName(resultFile), CurrentWorkspaceIdentifier, false));
            }

            return statements;
        }

        /// <summary>
        /// Gets command line arguments.
        /// </summary>
        /// <returns>Command line arguments.</returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var args = new StringBuilder();

            // For example, with database Db, command file x.jnl, a background run and status New,
            // this produces /NAME="Db" /COMM="x.jnl" /INTER=LINE /STAT=New, followed by the
            // wait-license arguments.
            args.AppendFormat(@"/NAME=""{0}"" ", DatabaseName);
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                // An explicit command file takes priority over the default journal name.
                args.AppendFormat(@"/COMM=""{0}"" ", GetRuntimeCmdInputFile());
            }
            // Use default command input file if building the activity by using activity template (filling template)
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                args.AppendFormat(@"/COMM=""{0}"" ", DefaultCmdInputFileName);
            }

            // A background run uses LINE mode; any other run uses PICK.
            args.AppendFormat(@"/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");
            // The status is written through the enum's ToString, so the argument carries the
            // member name.
            args.AppendFormat(@"/STAT={0}", DatabaseStatus);
            AppendWaitLicenseCommandLineArgs(args);

            return args.ToString();
        }
        #endregion

        #region Property Change Callback

        /// <summary>
        /// Called when superelement number is changed.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event.</param>
        private static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((StofatActivity)sender).DetectResultFile();
        }

        /// <summary>
        /// Reads the superelement number from the file name with the R prefix. Assigning it only
        /// when it differs stops the chain of number change, DetectResultFile, ResultsFile change,
        /// number change from repeating.
        /// </summary>
        private static void OnResultFileChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var act = (StofatActivity)sender;
            var resultFile = e.NewValue as string;

            // Clearing the results file leaves the superelement number as it is.
            if (string.IsNullOrWhiteSpace(resultFile))
            {
                return;
            }

            var newSuperElementNumber = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(resultFile), "R");
            if (act.SuperElementNumber != newSuperElementNumber)
            {
                act.SuperElementNumber = newSuperElementNumber;
            }
        }

        #endregion

        /// <summary>
        /// Defaults to 1, and its change callback re-detects the results file.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<StofatActivity, int>(x => x.SuperElementNumber, 1, PropertyMetadataOptions.DefaultValueOverride | PropertyMetadataOptions.Encryptable, SupperElementChanged);

        private static readonly ObservableProperty<int> SuperElementKeyProperty =
            ObservableProperty.Register<StofatActivity, int>(x => x.SuperElementKey, 1, PropertyMetadataOptions.DefaultValueOverride | PropertyMetadataOptions.Encryptable);

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<StofatActivity, bool>(x => x.IsSuperElementNumberEnabled, true, PropertyMetadataOptions.UndoDisabled);

        /// <summary>
        /// Defaults to an empty string; the arguments register OnResultFileChanged as the change
        /// callback and the path coercion as the coerce callback.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty =
            ObservableProperty.Register<StofatActivity, string>(x => x.ResultsFile, string.Empty, PropertyMetadataOptions.DefaultValueOverride | PropertyMetadataOptions.Encryptable, null, OnResultFileChanged, null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty =
            ObservableProperty.Register<StofatActivity, bool>(x => x.IsResultsFileEnabled, true, PropertyMetadataOptions.UndoDisabled);

        /// <summary>
        /// Has no explicit default; ValidateDatabaseName and OnDatabaseNameChanged are attached.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<StofatActivity, string>(x => x.DatabaseName, PropertyMetadataOptions.DefaultValueOverride | PropertyMetadataOptions.Encryptable, ValidateDatabaseName, OnDatabaseNameChanged);


        #region Validate Callback
        /// <summary>
        /// Only null or empty names are rejected; a name made only of whitespace passes this check.
        /// </summary>
        private static void ValidateDatabaseName(StofatActivity activity, string databaseName, ValidationArgs args)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError(@"Database Name can not be null or empty.");
            }
        }
        #endregion
        #region Property Change Callback
        /// <summary>
        /// The /NAME argument embeds DatabaseName, so the command line is rebuilt on every change.
        /// </summary>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            var act = observableObject as StofatActivity;

            if (act != null)
            {
                act.BuildCommandLine();
            }
        }
        #endregion
        #region Override Method
        /// <summary>
        /// After the base upgrade, an activity with no database name takes its activity Name.
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();
            if (string.IsNullOrWhiteSpace(this.DatabaseName))
            {
                this.DatabaseName = this.Name;
            }
            
        }
        /// <summary>
        /// While the database is New, DatabaseName follows the activity name and is assigned with
        /// undo suspended; the command line is rebuilt after any rename.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);
            if (this.DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    this.DatabaseName = this.Name;
                }
            }
            this.BuildCommandLine();
        }
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // Each enabled flag decides whether the property's script line is kept or commented
            // out, so properties that cannot be edited still appear in the script but have no
            // effect.
            this.DefaultScriptPostprocessingDic.Add(InputModeProperty,
                script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
            this.DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty,
                script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            this.DefaultScriptPostprocessingDic.Add(SuperElementKeyProperty,
                script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            this.DefaultScriptPostprocessingDic.Add(ResultsFileProperty,
                script => IsResultsFileEnabled ? script : ActivityHelper.CommentScript(script));
            // In activity templates, the database name line is always commented out.
            this.ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);
            // On copy and paste, the database name line is skipped when it equals the activity
            // name ignoring case, and kept otherwise.
            this.CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);
            // Registers DatabaseName and SuperElementNumber in AnalysisTemplateScriptPerserveSet.
            this.AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            this.AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);

        }
        /// <summary>
        /// Detects result file.
        /// </summary>
        private void DetectResultFile()
        {
            // Detect result files.
            var repository = GetRepository();

            // Caller may specify results from another directory, don't update it.

            if (!string.IsNullOrWhiteSpace(ResultsFile) &&
                !ResultsFile.StartsWith(repository, StringComparison.OrdinalIgnoreCase))
            {
                // A results file outside the repository is kept. For example, D:\Other\X.SIN with
                // repository C:\Rep does not start with the repository path, so it is left
                // unchanged; a blank value or a path under the repository is looked up again.
                return;
            }

            // This assignment runs OnResultFileChanged, which may set SuperElementNumber from the
            // new file name.
            this.ResultsFile = BelvaraFileHelper.FindResultFile(repository, ResultsFile, this.SuperElementNumber);
        }

        private void CheckResultsFile()
        {
            if (string.IsNullOrWhiteSpace(ResultsFile))
            {
                // A blank path and a path to a file that does not exist give two different error
                // messages.
                throw new InvalidOperationException(string.Format(@"Please specify the results file of {0}.", Name));
            }

            if (!File.Exists(ResultsFile))
            {
                throw new InvalidOperationException(string.Format(@"The results file '{0}' is not found.", ResultsFile));
            }
        }

        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);
            // After the base insertion, the results file is detected with undo suspended.
            using (SuspendUndo())
            {
                DetectResultFile();
            }
        }

        private static ILogger GetLogger()
        {
            // The logger is resolved from the service container on each call.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        /// <summary>
        /// Sets property status.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            // Input mode can be changed only when a command file is set; without one it is forced
            // to Interactive.
            bool isInputModeEnabled = !string.IsNullOrWhiteSpace(this.CmdInputFile);
            this.IsInputModeEnabled = isInputModeEnabled;
            if (!isInputModeEnabled)
            {
                this.InputMode = InputMode.Interactive;
            }
            // The superelement fields and the results file can be edited only for a New database
            // that has no command file, which matches the case in which a default journal is
            // generated.
            this.IsSuperElementNumberEnabled = this.DatabaseStatus == DatabaseStatus.New && !isInputModeEnabled;
            this.IsResultsFileEnabled = this.DatabaseStatus == DatabaseStatus.New && !isInputModeEnabled;
        }
        #endregion
    }


}
