/*
 * Models a Cutres run as an activity whose observable properties (superelement number, results
 * file, database name) drive both the generated journal and the command line. A new superelement
 * number triggers a search of the repository for a results file, and a new results file sets the
 * superelement number from its file name. An assignment is made only when the value differs, so a
 * matching value causes no further change. Before a run, PrepareCmdInputFile either copies a user
 * journal into the workspace or, for a new database with none, locates and checks the results file
 * and writes a default journal. GetCommandLineArgs then builds switches from the database name,
 * journal and database status, and SetPropertyStatus decides which fields stay editable.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class CutresActivity : BelvaraActivity
    {
        #region Fields
        /// <summary>
        /// Defaults to 1 and is saved with the activity; every change runs SupperElementChanged,
        /// which searches for a matching results file.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<CutresActivity, int>(
                x => x.SuperElementNumber, 1, PropertyMetadataOptions.AffectsProcessStepChange | PropertyMetadataOptions.Serializable,
                SupperElementChanged);

        /// <summary>
        /// Not saved, because SetPropertyStatus recomputes it from the journal and database status.
        /// </summary>
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<CutresActivity, bool>(
                x => x.IsSuperElementNumberEnabled, true, PropertyMetadataOptions.NonSerializable);

        /// <summary>
        /// Each assigned value passes through CoerceRelativePathToJobWorkspace before it is stored;
        /// a non-empty stored value then runs OnResultFileChanged.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty =
            ObservableProperty.Register<CutresActivity, string>(
                x => x.ResultsFile, string.Empty, PropertyMetadataOptions.AffectsProcessStepChange | PropertyMetadataOptions.Serializable,
                null, OnResultFileChanged, null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty =
            ObservableProperty.Register<CutresActivity, bool>(
                x => x.IsResultsFileEnabled, true, PropertyMetadataOptions.NonSerializable);
        /// <summary>
        /// Registered with no explicit default; ValidateDatabaseName reports an empty value, and
        /// each change rebuilds the command line.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<CutresActivity, string>(
                x => x.DatabaseName,
                PropertyMetadataOptions.AffectsProcessStepChange | PropertyMetadataOptions.Serializable, ValidateDatabaseName, OnDatabaseNameChanged);
        #endregion

        public CutresActivity()
        {
            // SetPropertyStatus is sealed here, so a derived class cannot change what runs during
            // construction.
            SetPropertyStatus();
        }

        #region Properties

        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(16)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        [Description("Sestra results file")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(14)]
        public string ResultsFile
        {
            get { return GetValue(ResultsFileProperty); }
            set { SetValue(ResultsFileProperty, value); }
        }
        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return GetValue(IsResultsFileEnabledProperty); }
            set { SetValue(IsResultsFileEnabledProperty, value); }
        }
        [Browsable(false)]
        public string RecentResultsFileTag
        {
            get
            {
                return "Cutres_ResultsFile";
            }
        }
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        public override string CmdInputFileFilter { get { return "JNL Files |*.jnl"; } }
        [Browsable(false)]
        public string ResultFileFilter { get { return "R-files |*.SIF;*.SIN;*.SIU"; } }

        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Cutres.ToString(); }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return "Cutres_in.jnl"; }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get
            {
                // The default journal is used only when the user gave no journal and the database
                // is being created.
                return string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New;
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // "?" matches any single character, so SIF, SIN and SIU results files are all
                // picked up.
                var patterns = new List<string>
                {
                    "*R#.SI?"
                };
                return patterns;
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get
            {
                // An empty list, so no output files are declared for this activity.
                return new List<string>();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the input belvara file for an activity.
        /// </summary>
        /// <returns>The attached input files.</returns>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            // Only paths that exist on disk are returned; File.Exists returns false for null or
            // empty paths. If an exception is thrown, it is logged and whatever was collected so
            // far is returned.
            var retLst = new List<string>();
            try
            {
                if (File.Exists(CmdInputFile))
                {
                    retLst.Add(CmdInputFile);
                }
                if (File.Exists(ResultsFile))
                {
                    retLst.Add(ResultsFile);
                }
            }
            catch (Exception ex)
            {
                GetLogger().Error(typeof(CutresActivity), "Error occurs when getting input files.", ex);
            }

            return retLst;
        }

        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();

            // Setting the number fires SupperElementChanged, so the results file is searched for
            // again before the base defaults are applied.
            SuperElementNumber = job.DefaultTopSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        #region For Input Mode
        protected override void PrepareCmdInputFile()
        {
            // When a user journal is present, it is copied into the workspace only if
            // UseLocalCmdInputFile is set. The early return means no default journal is generated.
            // An existing database with no journal gets nothing.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
                return;
            }

            if (DatabaseStatus == DatabaseStatus.New)
            {
                // The results file must be located first, because GenerateDefaultCmdInputFile
                // throws when it is missing.
                DetectResultFile();
                GenerateDefaultCmdInputFile();
            }
        }

        protected override void GenerateDefaultCmdInputFile()
        {
            // Throws InvalidOperationException if no results file is set or it does not exist, so
            // no journal is written in that case.
            CheckResultsFile();

            var content = GetDefaultCmdInputFileContent();
            File.WriteAllText(Path.Combine(Workspace, DefaultCmdInputFileName), content);
        }

        public override string GetDefaultCmdInputFileContent()
        {
            // Returns a journal comment line instead of throwing, so callers can show content even
            // without a results file.
            if (!File.Exists(ResultsFile))
            {
                return "% Results file is not found.";
            }

            var repository = GetRepository();
            var folder = Path.GetDirectoryName(ResultsFile);
            // A results file directly in the repository folder is referenced through the
            // repository path relative to the workspace. For example, with repository C:\Job\Repo
            // and file C:\Job\Repo\R1.SIN, the folder matches (case-insensitively) and is
            // replaced. Any other folder is passed as an absolute path.
            if (string.Compare(folder, repository, StringComparison.OrdinalIgnoreCase) == 0)
            {
                folder = GetRepositoryRelativeToWorkspace(this);
            }
            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(folder), SuperElementNumber, 1);
        }


        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Returns null, not an empty list, when the database is not new or no journal is set.
            if (!IsDatabaseNew || string.IsNullOrWhiteSpace(CmdInputFile)) return null;
            var retLst = new List<string>();

            var resultFile = JnlHelper.GetResultFileForFileOpenCommand(CmdInputFile);
            // Only a bare file name read from the journal's open command is copied from the
            // repository into the current workspace. A name containing / or \ is left alone.
            if (!string.IsNullOrWhiteSpace(resultFile) && !resultFile.Contains('/') && !resultFile.Contains('\\'))
            {
                retLst.Add(GenerateCopyStatement(GenerateRepositoryFileName(resultFile), CurrentWorkspaceIdentifier, false));
            }
            return retLst;
        }
        #endregion For Input Mode

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var sb = new StringBuilder();

            // Produces, for example, /NAME="Db" /COMM="x.jnl" /INTER=LINE /STAT=New; an empty
            // database name still yields /NAME="".
            sb.AppendFormat("/NAME=\"{0}\" ", DatabaseName);

            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                sb.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                // The fallback passes the bare default file name, with no path, and only for a new
                // database.
                sb.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            // LINE is used for background runs, and PICK otherwise.
            sb.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");
            // The enum value's name is written as the status.
            sb.AppendFormat("/STAT={0} ", DatabaseStatus);

            AppendWaitLicenseCommandLineArgs(sb);

            return sb.ToString();
        }

        private static void SupperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            // Runs after SuperElementNumber changes; the new ResultsFile can in turn set the
            // number again through OnResultFileChanged.
            var activity = ((CutresActivity)sender);
            activity.DetectResultFile();

        }

        private static void OnResultFileChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = ((CutresActivity)sender);
            var newResultFileName = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(newResultFileName))
            {
                return;
            }

            // Reads the number from the file name only, using "R" as the prefix passed to the
            // helper; the assignment is skipped when it already matches.
            var superElementNumber = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(newResultFileName), "R");
            if (activity.SuperElementNumber != superElementNumber)
            {
                activity.SuperElementNumber = superElementNumber;
            }


        }

        private static void ValidateDatabaseName(CutresActivity activity, string databaseName, ValidationArgs args)
        {

            // Only null or empty is rejected; a whitespace-only name passes this check.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
          
        }

        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            // The as-cast with a null check ignores senders of any other type.
            var activity = observableObject as CutresActivity;
            if (activity != null)
            {
                activity.BuildCommandLine();
            }
        }
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();
            // Activities loaded without a database name take the activity name.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }

        }
        protected sealed override void SetPropertyStatus()
        {
            // The three flags together let a field be edited only on a new database with no user
            // journal. Without a journal, input mode is also disabled and reset to Interactive.
            var cmdInputFileIsNotNull = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = cmdInputFileIsNotNull;
            if (!cmdInputFileIsNotNull)
            {
                InputMode = InputMode.Interactive;
            }
            IsSuperElementNumberEnabled = DatabaseStatus == DatabaseStatus.New && !cmdInputFileIsNotNull;
            IsResultsFileEnabled = DatabaseStatus == DatabaseStatus.New && !cmdInputFileIsNotNull;

        }
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);
            if (DatabaseStatus == DatabaseStatus.New)
            {
                // The follow-on database rename is made while undo recording is suspended; it only
                // happens while the database is new.
                using (SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }
            // Rebuilt on every rename, whether or not the database name changed.
            BuildCommandLine();

        }

        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();
            // Scripts for fields that are currently disabled are emitted commented out.
            DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty,
                script => IsSuperElementNumberEnabled ? script : script.CommentScript());
            DefaultScriptPostprocessingDic.Add(ResultsFileProperty,
                script => IsResultsFileEnabled ? script : script.CommentScript());
            DefaultScriptPostprocessingDic.Add(InputModeProperty,
               script => IsInputModeEnabled ? script : script.CommentScript());

            // In activity templates, the database name is always commented out. On copy-paste it
            // is skipped when it only equals the activity name (ignoring case).
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, script => script.CommentScript());
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? script.SkipScript() : script);

            // Keeps the superelement number in analysis templates.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }
        private void DetectResultFile()
        {
            var rootFolder = GetRepository();
            // A user-chosen file outside the repository is kept. For example, with repository
            // C:\Repo, D:\Other\R2.SIN stays unchanged. An empty file, or one under the repository
            // prefix, is replaced by FindResultFile's result for the current number.
            if (!string.IsNullOrWhiteSpace(ResultsFile) && !ResultsFile.StartsWith(rootFolder, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            ResultsFile = BelvaraFileHelper.FindResultFile(rootFolder, ResultsFile, SuperElementNumber);

        }

        private void CheckResultsFile()
        {
            if (string.IsNullOrWhiteSpace(ResultsFile))
            {
                // Distinct messages tell an unset path apart from a path that does not exist.
                throw new InvalidOperationException(string.Format("Please specify the results file of {0}.", Name));
            }

            if (!File.Exists(ResultsFile))
            {
                throw new InvalidOperationException(string.Format("The results file '{0}' is not found.", ResultsFile));
            }
        }

        public override void OnActivityInserted(bool needApplyJobValue)
        {

            base.OnActivityInserted(needApplyJobValue);

            // Runs after the base insertion so the file search uses the superelement number the
            // base call may have applied.
            DetectResultFile();
        }

        private static ILogger GetLogger()
        {
            // The logger is resolved from the service container on each call rather than cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }


        #endregion
    }
}
