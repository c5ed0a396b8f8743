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

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class Postresp_timeActivity : BelvaraActivity
    {
        public Postresp_timeActivity()
        {
            SetPropertyStatus();
        }

        /// <summary>
        /// Super element number
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<Postresp_timeActivity, int>(x => x.SuperElementNumber,
                1,
                PropertyMetadataOptions.AffectsInput | PropertyMetadataOptions.Persistable |
                PropertyMetadataOptions.ObservableBrowsable | PropertyMetadataOptions.ObservableCategory,
                SupperElementChanged);

        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        /// <summary>
        /// Super element number is enabled for input or not.
        /// </summary>
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<Postresp_timeActivity, bool>(x => x.IsSuperElementNumberEnabled,
                true,
                PropertyMetadataOptions.Browsable);

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        /// <summary>
        /// Register result file.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty =
            ObservableProperty.Register<Postresp_timeActivity, string>(x => x.ResultsFile,
                string.Empty,
                PropertyMetadataOptions.AffectsInput | PropertyMetadataOptions.Persistable |
                PropertyMetadataOptions.ObservableBrowsable | PropertyMetadataOptions.ObservableCategory,
                coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true),
                propertyChangedCallback: OnResultFileChanged);

        [Description("Sestra results file")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(14)]
        public string ResultsFile
        {
            get { return GetValue(ResultsFileProperty); }
            set { SetValue(ResultsFileProperty, value); }
        }

        /// <summary>
        /// Find the tag of results file.
        /// </summary>
        [Browsable(false)]
        public string RecentResultsFileTag
        {
            get { return "Postresp_time_ResultsFile"; }
        }

        /// <summary>
        /// <see cref="ResultsFile"/> is enabled for input or not.
        /// </summary>
        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty =
            ObservableProperty.Register<Postresp_timeActivity, bool>(x => x.IsResultsFileEnabled,
                true,
                PropertyMetadataOptions.Browsable);

        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return GetValue(IsResultsFileEnabledProperty); }
            set { SetValue(IsResultsFileEnabledProperty, value); }
        }

        /// <summary>
        /// There is no default value. UpgradeActivity and renames fill it from the activity name.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<Postresp_timeActivity, string>(x => x.DatabaseName,
                PropertyMetadataOptions.AffectsInput | PropertyMetadataOptions.Persistable |
                PropertyMetadataOptions.ObservableBrowsable | PropertyMetadataOptions.ObservableCategory,
                ValidateDatabaseName,
                OnDatabaseNameChanged);

        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        /// <summary>
        /// The filter of cmd input file.
        /// </summary>
        public override string CmdInputFileFilter =>
            "JNL Files |*.jnl";

        /// <summary>
        /// The filter of Result file.
        /// </summary>
        [Browsable(false)]
        public string ResultFileFilter =>
            "R-files |*.SIF;*.SIN;*.SIU";

        /// <summary>
        /// Target application
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
            => BelvaraApplication.Postresp_time.ToString();

        /// <summary>
        /// The file name of default cmd input file.
        /// </summary>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
            => "Postresp_time_in.jnl";

        /// <summary>
        /// Enable the use of default cmd input file or not.
        /// 
        /// If the cmd input file is not specified, and database status is 'New', 
        /// then the default cmd input file will be generated in workspace with some default statements.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
            => string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New;

        /// <summary>
        /// File patterns of the input files.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns =>
            new List<string> {
                $"*R#.SI?"
            };

        /// <summary>
        /// File patterns of the output files.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns =>
            new List<string>();

        /// <summary>
        /// Performs one time only when insert an activity to a job.
        /// Should not perform any preparation, just to initialize properties to make sure it is ready to setup.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();
            // The job's top superelement number is set first. Its change handler may fill
            // ResultsFile from the repository before the base defaults are applied.
            SuperElementNumber = job.DefaultTopSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Get related input files of this activity.
        /// </summary>
        /// <returns>the file path for input files of current activity.</returns>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();
            try
            {
                // File.Exists returns false for null or empty paths, so unset properties are
                // skipped. Errors are logged and the files found so far are returned.
                if (File.Exists(CmdInputFile))
                {
                    files.Add(CmdInputFile);
                }

                if (File.Exists(ResultsFile))
                {
                    files.Add(ResultsFile);
                }
            }
            catch (Exception ex)
            {
                GetLogger().Error(typeof(Postresp_timeActivity), $"Error occurs when building input files.", ex);
            }
            return files;
        }

        /// <summary>
        /// Prepare cmd input file, use default cmd input file or copy user-assigned one to workspace(if the file is not in repository).
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    //Copy cmdinput file to workspace.
                    CopyCmdInputFileToWorkspace();
                }
            }
            else
            {
                if (DatabaseStatus == DatabaseStatus.New)
                {
                    // The results file is detected again just before generation so the default
                    // file uses the path for the current superelement number.
                    DetectResultFile();
                    GenerateDefaultCmdInputFile();
                }
            }
        }

        /// <summary>
        /// Get cmd statements to copy input files.
        /// </summary>
        /// <returns>cmd statements to copy input files.</returns>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Copy statements are needed only for a new database driven by a user command file;
            // otherwise null is returned, not an empty list.
            if (!IsDatabaseNew || string.IsNullOrWhiteSpace(CmdInputFile))
                return null;

            var statements = new List<string>();

            var resFile = JnlHelper.GetResultFileForReadCommand(CmdInputFile);
            // Only a bare file name read from the command file is copied from the repository. A
            // name with either path separator is left for the command file itself to resolve.
            if (!string.IsNullOrWhiteSpace(resFile) &&
                !resFile.Contains('/') &&
                !resFile.Contains('\\'))
            {
                // use short name here because repository is not accessible when the job is launched on remote machine.
                statements.Add(GenerateCopyStatement(GenerateRepositoryFileName(resFile),
                    CurrentWorkspaceIdentifier, false));
            }
            return statements;
        }

        /// <summary>
        /// Generate default cmd input file in the workspace.
        /// A default cmd input file would be helpful for following activity when there isn't any cmd input file specified.
        /// </summary>
        protected override void GenerateDefaultCmdInputFile()
        {
            // Unlike GetDefaultCmdInputFileContent, which returns a placeholder line, generation
            // fails with an exception when the results file is empty or missing.
            CheckResultsFile();
            var defaultCommandLines = GetDefaultCmdInputFileContent();
            File.WriteAllText(Path.Combine(Workspace, DefaultCmdInputFileName), defaultCommandLines);
        }

        /// <summary>
        /// Build the content of the default cmd input file.
        /// </summary>
        public override string GetDefaultCmdInputFileContent()
        {
            // A missing results file yields a single comment line instead of an error, so this
            // content can be built for display at any time.
            if (!File.Exists(ResultsFile))
            {
                return "% Results file is not found.";
            }

            string repo = GetRepository();
            string resultFileDir = Path.GetDirectoryName((ResultsFile));

            // All SESTRA operations should be performed in workspace.
            if (string.Compare(resultFileDir, repo, StringComparison.OrdinalIgnoreCase) == 0)
            {
                resultFileDir = GetRepositoryRelativeToWorkspace(this);
            }

            // The directory is passed with a trailing backslash so the helper can join it with a
            // file name.
            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(resultFileDir), SuperElementNumber, 1);
        }
        
        /// <summary>
        /// Build command line from activity properties.
        /// </summary>
        /// <param name="usePredefined">Allow to use automated default cmd input file.</param>
        /// <returns>command line which can be passed to an executable.</returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var oper = new StringBuilder();

            // The database name is always quoted, so names containing spaces remain one argument.
            oper.AppendFormat("/NAME=\"{0}\" ", DatabaseName);
            // A user command file takes priority. The default file is used only when the caller
            // allows it and the database is new, matching UseDefaultCmdInputFile.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                oper.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                oper.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            // A background run uses LINE interaction and a foreground run uses PICK.
            oper.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");

            // The status is written using the enum member name.
            oper.AppendFormat("/STAT={0}", DatabaseStatus);

            AppendWaitLicenseCommandLineArgs(oper);

            return oper.ToString();
        }

        private static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((Postresp_timeActivity)sender).DetectResultFile();
        }

        private static void OnResultFileChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            //superelement number
            var activity = (Postresp_timeActivity)sender;
            // The changed path is read from the event args rather than ResultsFile; an empty or
            // whitespace path leaves SuperElementNumber unchanged.
            string resultFile = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(resultFile))
            {
                return;
            }

            // The superelement number is parsed from the file name with the "R" prefix. Setting
            // SuperElementNumber fires SupperElementChanged, which runs DetectResultFile again;
            // the inequality check below keeps an equal number from setting it twice.
            int number = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(resultFile),"R");

            if (activity.SuperElementNumber != number)
            {
                activity.SuperElementNumber = number;
            }
        }

        ///<summary>
        /// Set the properties' status according to database status and input mode.
        ///</summary>
        protected sealed override void SetPropertyStatus()
        {
            // Without a command file, input mode is forced to Interactive and cannot be changed.
            var cmdInputFileIsEmpty = string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = !cmdInputFileIsEmpty;
            if (cmdInputFileIsEmpty)
            {
                InputMode = InputMode.Interactive;
            }
            // Superelement number and results file can be edited only for a new database with no
            // command file; in any other case the command file or the existing database decides
            // them.
            IsSuperElementNumberEnabled = (DatabaseStatus == DatabaseStatus.New && cmdInputFileIsEmpty);
            IsResultsFileEnabled = (DatabaseStatus == DatabaseStatus.New && cmdInputFileIsEmpty);

        }

        /// <summary>
        /// Initialize script post-processing dictionaries.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // Properties the user cannot edit in the current state are written as commented-out
            // script lines, so replaying the script does not set them.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty, script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(ResultsFileProperty, script => IsResultsFileEnabled ? script : ActivityHelper.CommentScript(script));

            // Activity templates never set the database name.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);
            // When pasting, the database name is skipped if it equals the activity name, so the
            // pasted copy takes its own name after a rename.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            //for analysis template
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            // Analysis templates keep the database name and superelement number.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        private static void ValidateDatabaseName(Postresp_timeActivity activity, string databaseName, ValidationArgs args)
        {
            // Whitespace-only names pass this check, because only null and empty are rejected.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            Postresp_timeActivity activity = observableObject as Postresp_timeActivity;
            // The command line embeds the database name, so it is rebuilt on every change.
            activity?.BuildCommandLine();
        }

        /// <summary>
        /// Upgrade command before save. For backward compatibility.
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();

            // Backward compatibilities.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }
        }

        /// <summary>
        /// Find results file based on the repository and current name.
        /// </summary>
        private void DetectResultFile()
        {
            string repo = GetRepository();
            // A results file chosen outside the repository is kept as the user's choice. Detection
            // only runs when the field is empty or points into the repository.
            if (!string.IsNullOrWhiteSpace(ResultsFile) && !ResultsFile.StartsWith(repo, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // This may reassign ResultsFile, which fires OnResultFileChanged and can set
            // SuperElementNumber again.
            ResultsFile = BelvaraFileHelper.FindResultFile(repo, ResultsFile, SuperElementNumber);
        }

        private void CheckResultsFile()
        {
            if (string.IsNullOrWhiteSpace(ResultsFile))
            {
                throw new InvalidOperationException($"Please specify the results file of {Name}.");
            }

            if (!File.Exists(ResultsFile))
            {
                throw new InvalidOperationException($"The results file '{ResultsFile}' is not found.");
            }
        }

        /// <summary>
        /// This method will be executed every time when activity is inserted into a job.
        /// </summary>
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);
            // Detection on insert can change ResultsFile and SuperElementNumber; these changes are
            // kept out of the undo history.
            using (SuspendUndo())
            {
                DetectResultFile();
            }
        }

        /// <summary>
        /// If activity is renamed, also change database name if the status is New. this triggers OnDatabaseNameChanged.
        /// Dose not affect the undo history.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);
            // An existing database keeps its name after a rename, because renaming it would point
            // to a different database. The command line is rebuilt in either case.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                // The database name follows the rename without adding its own undo step.
                using (SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }
            BuildCommandLine();
        }

        private static ILogger GetLogger()
        {
            return OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
