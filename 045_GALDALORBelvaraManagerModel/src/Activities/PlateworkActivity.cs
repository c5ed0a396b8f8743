namespace GALDALOR.Belvara.Manager.Model.Activities
{
    using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;

    using GALDALOR.Commons.ObservableModel;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Log;
    using GALDALOR.Belvara.Manager.Model.Utilities;

    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

    /// <summary>
    /// Defines the platework application activity.
    /// </summary>
    public class PlateworkActivity : BelvaraActivity
    {
        /// <summary>
        /// The results file of previous SESTRA analysis
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty =
            ObservableProperty.Register<PlateworkActivity, string>(
                x => x.ResultsFile,
                String.Empty,
                PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.InvalidateSource,
                null,
                OnResultFileChanged,
                null,
                (owner, s) => Activity.CoerceRelativePathToJobWorkspace(owner, s, true));

        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty =
            ObservableProperty.Register<PlateworkActivity, bool>(x => x.IsResultsFileEnabled, true);

        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<PlateworkActivity, int>(
                x => x.SuperElementNumber,
                1,
                PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.InvalidateSource,
                SupperElementChanged);

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<PlateworkActivity, bool>(
                x => x.IsSuperElementNumberEnabled,
                true);

        /// <summary>
        /// The name of the database which the platework activity will use.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<PlateworkActivity, string>(
                x => x.DatabaseName,
                PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.InvalidateSource,
                ValidateDatabaseName,
                OnDatabaseNameChanged);

        /// <summary>
        /// Initializes a new instance of the <see cref="PlateworkActivity"/> class. 
        /// </summary>
        public PlateworkActivity()
        {
            // This sets the enabled flags from the initial state: no user journal, and the default
            // database status.
            this.SetPropertyStatus();
        }

        /// <summary>
        /// Gets or sets the super element number.
        /// </summary>
        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [PropertyOrder(16)]
        [Browsable(true)]
        public int SuperElementNumber
        {
            get { return this.GetValue(SuperElementNumberProperty); }
            set { this.SetValue(SuperElementNumberProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to enable the super element number.
        /// </summary>
        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return this.GetValue(IsSuperElementNumberEnabledProperty); }
            set { this.SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the results file which contains the data computed to the current stage.
        /// </summary>
        [Description("Sestra results file")]
        [Category(" General")]
        [PropertyOrder(14)]
        [Browsable(true)]
        public string ResultsFile
        {
            get { return this.GetValue(ResultsFileProperty); }
            set { this.SetValue(ResultsFileProperty, value); }
        }

        [Browsable(false)]
        public string RecentResultsFileTag
        {
            get 
            {
                return "Platework_ResultsFile";
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether it is allowed to select the results file.
        /// </summary>
        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return this.GetValue(IsResultsFileEnabledProperty); }
            set { this.SetValue(IsResultsFileEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the name of the database which the current "platework" analysis will use.
        /// </summary>
        [Category(" General")]
        [Description("Database name")]
        [PropertyOrder(4)]
        [Browsable(true)]
        public string DatabaseName
        {
            get { return this.GetValue(DatabaseNameProperty); }
            set { this.SetValue(DatabaseNameProperty, value); }
        }

        /// <summary>
        /// Gets the file filter for command input file.
        /// </summary>
        public override string CmdInputFileFilter
        {
            get { return "JNL Files |*.jnl"; }
        }

        /// <summary>
        /// Gets the file filter for results file.
        /// </summary>
        [Browsable(false)]
        public string ResultFileFilter
        {
            get { return "R-files |*.SIF;*.SIN;*.SIU"; }
        }

        /// <summary>
        /// Gets the application name.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Platework.ToString(); }
        }

        /// <summary>
        /// Gets the name of the default command input file, from which the BELVARA application will read input.
        /// </summary>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return "Platework_in.jnl"; }
        }

        /// <summary>
        /// Gets a value indicating whether the activity uses default command input file instead of a user-specified one. 
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get
            {
                // This matches the branch in PrepareCmdInputFile that generates the default
                // journal.
                return string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New;
            }
        }

        /// <summary>
        /// Gets the input file patterns, which is used to identify input files.
        /// </summary>
        /// <value>The input file patterns.</value>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            // This pattern matches results files such as the R-files in ResultFileFilter.
            get { return new List<string> { "*R#.SI?" }; }
        }

        /// <summary>
        /// Gets the output file patterns, which is used to identify output files
        /// </summary>
        /// <value>The output file patterns.</value>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // This activity declares no output files.
            get { return new List<string>(); }
        }

        /// <summary>
        /// Gets input JNL file that should be copied to the local workspace.
        /// </summary>
        /// <returns>The local file</returns>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var resultFiles = new List<string>();
            try
            {
                // A missing user journal or results file is left out rather than reported.
                if (File.Exists(CmdInputFile))
                {
                    resultFiles.Add(CmdInputFile);
                }

                if (File.Exists(ResultsFile))
                {
                    resultFiles.Add(ResultsFile);
                }
            }
            catch (Exception ex)
            {
                GetLogger().Error(typeof(PlateworkActivity), "Error occurs when building input files.", ex);
            }

            return resultFiles;
        }

        /// <summary>
        /// Apply the job value
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();
            // The job's default top superelement number is applied before the base defaults.
            // Setting it also triggers results file detection.
            this.SuperElementNumber = job.DefaultTopSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Prepare command input file that will be used at runtime.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (this.UseLocalCmdInputFile)
                {
                    this.CopyCmdInputFileToWorkspace();
                }
            }
            else if (DatabaseStatus == DatabaseStatus.New)
            {
                // The results file is detected before the journal is written, so the journal names
                // the file for the current superelement number.
                this.DetectResultFile();

                // This runs only for a new database with no user command file. An existing
                // database, or a user journal, is used without a generated one.
                this.GenerateDefaultCmdInputFile();
            }
        }

        /// <summary>
        /// Generate the default command input file.
        /// </summary>
        protected override void GenerateDefaultCmdInputFile()
        {
            // This throws if ResultsFile is empty or missing, so no journal is written that names
            // a file that does not exist.
            this.CheckResultsFile();

            string content = this.GetDefaultCmdInputFileContent();

            File.WriteAllText(Path.Combine(Workspace, DefaultCmdInputFileName), content);
        }

        /// <summary>
        /// Gets the predefined command input file.
        /// </summary>
        /// <returns>The predefined command input file.</returns>
        public override string GetDefaultCmdInputFileContent()
        {
            if (!File.Exists(ResultsFile))
            {
                // This text becomes the journal content when there is no results file.
                // GenerateDefaultCmdInputFile has already thrown by then, so this path is only
                // reached when the content is requested directly.
                return "% Results file is not found."; 
            }

            string repository = GetRepository();
            string destination = Path.GetDirectoryName(ResultsFile);
            // The comparison ignores case. When the results file lies directly in the repository,
            // its folder is written relative to the workspace instead of as an absolute path.
            if (String.Compare(destination, repository, StringComparison.OrdinalIgnoreCase) == 0)
            {
                destination = Activity.GetRepositoryRelativeToWorkspace(this);
            }

            // AppendBackslash makes the destination end with a separator, as the journal expects a
            // folder prefix. The final argument is passed as 1.
            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(destination), SuperElementNumber, 1);
        }

        /// <summary>
        /// Gets the file copy statements.
        /// </summary>
        /// <returns>All the statements used to copy input file.</returns>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Copy statements are only produced for a new database with a user journal. In every
            // other case this returns null, not an empty list.
            if (IsDatabaseNew && !string.IsNullOrWhiteSpace(CmdInputFile))
            {
                var copyStatements = new List<string>();

                // the "COPY" statement can't be used for copying JNL file. So the local file must be obtain manually
                // in the pre-processing step.
                var resultFile = JnlHelper.GetResultFileForReadCommand(CmdInputFile);

                // the result file path must be a single name without any directory
                if (!string.IsNullOrWhiteSpace(resultFile) && 
                    !resultFile.Contains('/') && !resultFile.Contains('\\'))
                {
                    // The third argument is false. The file is named through the repository and
                    // copied into the current workspace.
                    copyStatements.Add(GenerateCopyStatement(GenerateRepositoryFileName(resultFile), CurrentWorkspaceIdentifier, false));
                }

                return copyStatements;
            }

            return null;
        }

        /// <summary>
        /// Compose the command line arguments.
        /// </summary>
        /// <param name="usePredefined">A value indicating whether to use predefined file - this parameter can not be changed 
        /// when the activity is running in analysis template.</param>
        /// <returns>The command line.</returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var sb = new StringBuilder();
            // The database name is quoted so names with spaces stay one argument.
            sb.AppendFormat("/NAME=\"{0}\" ", DatabaseName);

            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                // A user journal takes precedence over the default journal.
                sb.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                // The default journal is passed only when the caller asks for it and the database
                // is new. That is the only case in which PrepareCmdInputFile generates it.
                sb.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            // A background run uses line mode; an interactive run uses pick mode.
            sb.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");
            // DatabaseStatus is written with its enum name, for example "/STAT=New".
            sb.AppendFormat("/STAT={0}", DatabaseStatus);

            var optionsService = GetService<IOptionsService>();
            if (optionsService.Retrieve().WaitForLicenseWhenExecuting)
            {
                sb.Append(" /LICENSE-WAIT=ON");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Triggered when the superelement number changes
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (PlateworkActivity)sender;

            // A new superelement number can point at a different results file in the repository,
            // so detection runs again.
            activity.DetectResultFile();
        }

        private static void OnResultFileChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (PlateworkActivity)sender;
            var value = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }

            // The superelement number is read from the file name with the "R" prefix, so choosing
            // a results file sets the number that matches it.
            int superElement = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(value), "R");
            // This guard is needed because setting SuperElementNumber runs SupperElementChanged,
            // which calls DetectResultFile and may reassign ResultsFile. With the guard, a second
            // pass finds the numbers already equal and stops.
            if (activity.SuperElementNumber != superElement)
            {
                activity.SuperElementNumber = superElement;
            }
        }

        /// <summary>
        /// Setup the status of the properties
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            // if command input file is specified, super element number and results file don't need be set
            // to JNL file
            var hasCmdInputFile = !string.IsNullOrWhiteSpace(this.CmdInputFile);
            // Input mode can only be chosen when a user journal exists. Without one the mode is
            // forced to interactive below.
            IsInputModeEnabled = hasCmdInputFile;
            if (!hasCmdInputFile)
            {
                // if there is no command file specified, the input mode must be interactive
                this.InputMode = InputMode.Interactive;
            }

            // The superelement number and the results file only feed the generated journal. They
            // can be edited only when that journal will be generated: a new database and no user
            // journal.
            this.IsSuperElementNumberEnabled = this.DatabaseStatus == DatabaseStatus.New && !hasCmdInputFile;
            this.IsResultsFileEnabled = this.DatabaseStatus == DatabaseStatus.New && !hasCmdInputFile;
        }

        /// <summary>
        /// Initializes the script post-processing.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // When a property is disabled, its line in the generated script is commented out
            // rather than dropped, so it can still be read.
            this.DefaultScriptPostprocessingDic.Add(InputModeProperty, script =>
                this.IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
            this.DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty, script =>
                this.IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            this.DefaultScriptPostprocessingDic.Add(ResultsFileProperty, script =>
                this.IsResultsFileEnabled ? script : ActivityHelper.CommentScript(script));

            // The database name is commented out in activity templates, so an instance does not
            // take over the template's database.
            this.ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);
            this.CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script =>
                string.Equals(this.DatabaseName, this.Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            // In analysis templates the database name and the superelement number keep their
            // scripted values.
            this.AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            this.AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        /// <summary>
        /// Detect the result file
        /// </summary>
        private void DetectResultFile()
        {
            // if pre-specified result file is within repository, it should be preserved
            string repository = GetRepository();
            // A results file outside the repository was picked by the user and is kept as is; an
            // empty one or one inside the repository is re-detected for the current superelement
            // number.
            if (!string.IsNullOrWhiteSpace(this.ResultsFile) && !this.ResultsFile.StartsWith(repository, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // FindResultFile receives the current value as well, so detection can take it into
            // account.
            this.ResultsFile = BelvaraFileHelper.FindResultFile(repository, ResultsFile, SuperElementNumber);
        }

        /// <summary>
        /// Validates the name of the database.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="args">The <see cref="ValidationArgs" /> instance containing the event data.</param>
        private static void ValidateDatabaseName(PlateworkActivity activity, string databaseName, ValidationArgs args)
        {
            // Only null or empty names are rejected. A name made only of spaces passes this check.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// Called when the database name has changed.
        /// </summary>
        /// <param name="observableObject">The object which raised the event.</param>
        /// <param name="e">The event data.</param>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            (observableObject as PlateworkActivity)?.BuildCommandLine();
        }

        /// <summary>
        /// Upgrade the activity context with latest version information.
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();

            // Older activities without a database name get the activity name as their database
            // name.
            if (string.IsNullOrWhiteSpace(this.DatabaseName))
            {
                this.DatabaseName = Name;
            }
        }

        /// <summary>
        /// Called when the activity has been inserted.
        /// </summary>
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);

            // Detection here changes ResultsFile without adding an undo step for the insertion.
            using (this.SuspendUndo())
            {
                // Once the activity is inserted, the workspace and the repository can be resolved,
                // so the results file is detected here.
                this.DetectResultFile();
            }
        }

        /// <summary>
        /// Called when the name of the activity has changed.
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // only when database name generated at runtime and name changes, 
            // the database name will change either.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    this.DatabaseName = Name;
                }
            }

            // The command line is rebuilt even when the database name did not change, because the
            // name change may affect it.
            this.BuildCommandLine();
        }

        /// <summary>
        /// Check the results file
        /// </summary>
        private void CheckResultsFile()
        {
            if (string.IsNullOrWhiteSpace(this.ResultsFile))
            {
                throw new InvalidOperationException(string.Format("Please specify the results file of {0}.", Name));
            }

            if (!File.Exists(this.ResultsFile))
            {
                throw new InvalidOperationException(string.Format("The results file '{0}' is not found.", ResultsFile));
            }
        }

        private static ILogger GetLogger()
        {
            return OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
