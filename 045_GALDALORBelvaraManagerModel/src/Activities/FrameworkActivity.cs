/*
 * Configures an activity that runs an external application on a database. It supplies the command
 * line, the input journal file and the results file the application reads. Observable properties
 * hold the superelement number and key, the results file and the database name, and their change
 * callbacks link them. Setting a results file derives the superelement number from its file name,
 * and changing the superelement number searches the repository for a matching results file. When
 * the database is new and no command input file is given, PrepareCmdInputFile checks the results
 * file and writes a default journal into the workspace. SetPropertyStatus decides which fields are
 * editable, and the script postprocessing entries comment out fields that are disabled.
 */
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Common.Helpers;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class FrameworkActivity : BelvaraActivity
    {
        /// <summary>
        /// Defaults to 1. Every change runs SuperElementChanged, which detects the results file
        /// again, so setting a number can replace ResultsFile with a file found in the repository.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty = ObservableProperty.Register<FrameworkActivity, int>(x => x.SuperElementNumber, 1,
                                                                                                                                         PropertyMetadataOptions.AffectsBuildCommandLine | PropertyMetadataOptions.Copyable,
                                                                                                                                         null,
                                                                                                                                         SuperElementChanged);

        private static readonly ObservableProperty<int> SuperElementKeyProperty = ObservableProperty.Register<FrameworkActivity, int>(x=>x.SuperElementKey, 1,
                                                                                                                                      PropertyMetadataOptions.AffectsBuildCommandLine | PropertyMetadataOptions.Copyable);
        
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty = ObservableProperty.Register<FrameworkActivity, bool>(x=>x.IsSuperElementNumberEnabled, true);

        /// <summary>
        /// Defaults to an empty string. Each value passes through CoerceRelativePathToJobWorkspace
        /// before it is stored, and each change runs OnResultFileChanged, which derives
        /// SuperElementNumber from the file name.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty =
            ObservableProperty.Register<FrameworkActivity, string>(x => x.ResultsFile,
                                                                   string.Empty,
                                                                   PropertyMetadataOptions.AffectsBuildCommandLine | PropertyMetadataOptions.Copyable,
                                                                   null,
                                                                   OnResultFileChanged,
                                                                   coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s));

        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty = ObservableProperty.Register<FrameworkActivity, bool>(x => x.IsResultsFileEnabled, true);

        /// <summary>
        /// The validator reports an error for a null or empty name, and every change rebuilds the
        /// command line through OnDatabaseNameChanged.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<FrameworkActivity, string>(x => x.DatabaseName,
                                                                   PropertyMetadataOptions.AffectsBuildCommandLine | PropertyMetadataOptions.Copyable,
                                                                   ValidateDatabaseName,
                                                                   OnDatabaseNameChanged);

        /// <summary>
        /// Computes the enabled flags and the input mode from the initial CmdInputFile and
        /// DatabaseStatus, so the editors start in a consistent state.
        /// </summary>
        public FrameworkActivity()
        {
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

        [Description("Superelement key")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(17)]
        public int SuperElementKey
        {
            get { return GetValue(SuperElementKeyProperty); }
            set { SetValue(SuperElementKeyProperty, value); }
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
        [PropertyOrder(14)]
        public string ResultsFile
        {
            get { return GetValue(ResultsFileProperty); }
            set { SetValue(ResultsFileProperty, value); }
        }

        [Browsable(false)]
        public string RecentResultsFileTag => "Framework_ResultsFile";
        
        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return GetValue(IsResultsFileEnabledProperty); }
            set { SetValue(IsResultsFileEnabledProperty, value); }
        }


        [Description("Database name")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        public override string CmdInputFileFilter => "JNL Files |*.jnl";

        [Browsable(false)]
        public string ResultFileFilter => "R-files |*.SIF;*.SIN;*.SIU";

        [Browsable(false)]
        public override string ApplicationName => BelvaraApplication.Framework.ToString();

        [Browsable(false)]
        public override string DefaultCmdInputFileName => "Framework_in.jnl";

        /// <summary>
        /// Holds under the same condition that makes PrepareCmdInputFile generate the default
        /// journal: no command input file and a new database.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile => string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New;

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns => new List<string> {"*R#.SI?"};

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns => new List<string>();

        [Browsable(false)]
        protected override int ExpectedReturnCode
        {
            get
            {
                if (CurrentApplication != null)
                {
                    // Application versions older than 3.7.01 expect return code 1. Newer versions,
                    // or no current application, fall through to the base value.
                    int compareResult = VersionComparer.CompareVersion(CurrentApplication.VersionNumber, "3.7.01");
                    if (compareResult < 0)
                    {
                        return 1;
                    }
                }
                
                return base.ExpectedReturnCode;
            }
        }

        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();
            // Copies the owning job's superelement defaults before the base class applies its own
            // defaults.
            SuperElementKey = job.DefaultSuperElementKey;
            SuperElementNumber = job.DefaultTopSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Collects the inputs that exist on disk: the command input file and the results file.
        /// When a journal exists, the results file named in its file-open command takes priority
        /// over ResultsFile. That name is resolved against Workspace, so a journal that opens
        /// "A.SIN" yields the workspace path of A.SIN. Any exception is logged and the partial list
        /// is returned.
        /// </summary>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var result = new List<string>();
            try
            {
                if (File.Exists(CmdInputFile))
                {
                    result.Add(CmdInputFile);
                }

                // A new database reads the current journal. An existing one reads the journal from
                // the previous run.
                string jnlFile = IsDatabaseNew ? CmdInputFile : PreviousCmdInputFile;

                string resultsFile = ResultsFile;
                if (File.Exists(jnlFile))
                {
                    string resultFileForFileOpenCommand = JnlHelper.GetResultFileForFileOpenCommand(jnlFile);
                    resultsFile = RelativePathHelper.CoerceRelativePathToRootedPath(Workspace, resultFileForFileOpenCommand);
                }

                if (File.Exists(resultsFile))
                {
                    result.Add(resultsFile);
                }
            }
            catch (Exception e)
            {
                GetLogger().Error("Error occurs when building input files.", e);
            }

            return result;
        }

        /// <summary>
        /// A given command input file is used as it is, copied into the workspace only when
        /// UseLocalCmdInputFile is set, and no default journal is generated. Without one, only a
        /// new database gets a generated journal; an existing database gets nothing.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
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
                // Fills ResultsFile from the repository first, so the check inside
                // GenerateDefaultCmdInputFile sees the detected file.
                DetectResultFile();
                GenerateDefaultCmdInputFile();
            }
        }

        protected override void GenerateDefaultCmdInputFile()
        {
            // Throws InvalidOperationException if the results file is empty or missing, so no
            // journal is written. GetDefaultCmdInputFileContent instead returns a placeholder
            // comment line in that case.
            CheckResultsFile();
            var fileContent = GetDefaultCmdInputFileContent();
            File.WriteAllText(Path.Combine(Workspace, DefaultCmdInputFileName), fileContent);
        }

        public override string GetDefaultCmdInputFileContent()
        {
            if (!File.Exists(ResultsFile))
            {
                return "% Results file is not found.";
            }

            string repositoryPath = GetRepository();
            string filePath = Path.GetDirectoryName(ResultsFile);
            // A results file that sits directly in the repository directory (compared ignoring
            // case) is referenced through the repository path relative to the workspace. Any other
            // location keeps its absolute directory. A trailing backslash is appended in both
            // cases.
            if (string.Compare(filePath, repositoryPath, StringComparison.OrdinalIgnoreCase) == 0)
            {
                filePath = GetRepositoryRelativeToWorkspace(this);
            }

            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(filePath), SuperElementNumber, SuperElementKey);
        }

        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Returns null rather than an empty list for an existing database or when no command
            // input file is set.
            if (!IsDatabaseNew || string.IsNullOrWhiteSpace(CmdInputFile))
            {
                return null;
            }

            var copyFileStatements = new List<string>();

            // get the result file from Jnl file
            var resultFile = JnlHelper.GetResultFileForFileOpenCommand(CmdInputFile);

            // Only a bare file name, with no '/' or '\\', is copied from the repository into the
            // current workspace. A result file given with a directory produces no copy statement.
            if (!string.IsNullOrWhiteSpace(resultFile)
                && !resultFile.Contains('/')
                && !resultFile.Contains('\\'))
            {
                var statement = GenerateCopyStatement(GenerateRepositoryFileName(resultFile), CurrentWorkspaceIdentifier, false);
                copyFileStatements.Add(statement);
            }

            return copyFileStatements;
        }

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var commandLine = new StringBuilder();
            // Example: DatabaseName "D1", no CmdInputFile, usePredefined true, a new database and
            // a background run give /NAME="D1" /COMM="Framework_in.jnl" /INTER=LINE /STAT=New,
            // followed by the wait-license arguments. Each argument ends with a space.
            commandLine.AppendFormat("/NAME=\"{0}\" ", DatabaseName);

            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                commandLine.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                commandLine.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            // Background runs use LINE and interactive runs use PICK.
            commandLine.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");
            commandLine.AppendFormat("/STAT={0} ", DatabaseStatus);

            AppendWaitLicenseCommandLineArgs(commandLine);

            return commandLine.ToString();
        }


        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();

            // Activities that have no database name take the activity Name.
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }
        }

        /// <summary>
        /// Any superelement number change detects the results file again, subject to the repository
        /// rule in DetectResultFile.
        /// </summary>
        private static void SuperElementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((FrameworkActivity) sender).DetectResultFile();
        }

        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        /// <summary>
        /// Reads the superelement number from the file name using the "R" marker. Empty names are
        /// ignored.
        /// </summary>
        private static void OnResultFileChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (FrameworkActivity)sender;

            var newFileName = e.NewValue as string;

            if (string.IsNullOrWhiteSpace(newFileName))
            {
                return;
            }

            var superelementNumber = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(newFileName), "R");

            // Assigns only when the number differs. This ends the chain in which the new number
            // detects a results file again and that file sets the number once more.
            if (activity.SuperElementNumber != superelementNumber)
            {
                activity.SuperElementNumber = superelementNumber;
            }
        }

        /// <summary>
        /// Without a command input file, the input mode is forced to Interactive and locked.
        /// Superelement number, key and results file are editable only for a new database that has
        /// no command input file.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            bool hasCmdInputFile = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = hasCmdInputFile;
            if (!hasCmdInputFile)
            {
                InputMode = InputMode.Interactive;
            }

            IsSuperElementNumberEnabled = DatabaseStatus == DatabaseStatus.New && !hasCmdInputFile;
            IsResultsFileEnabled = DatabaseStatus == DatabaseStatus.New && !hasCmdInputFile;
        }

        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // In default scripts, the superelement key follows the superelement number's enabled
            // flag. Every disabled field is passed through CommentScript.
            DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty, script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(SuperElementKeyProperty, script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(ResultsFileProperty, script => IsResultsFileEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            // Activity templates always comment out the database name. Copy-paste scripts skip it
            // when it equals the activity name, ignoring case.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        private static void ValidateDatabaseName(FrameworkActivity activity, string databaseName, ValidationArgs args)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// The pattern match ignores senders of other types instead of throwing.
        /// </summary>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            if (observableObject is FrameworkActivity activity)
            {
                activity.BuildCommandLine();
            }
        }

        /// <summary>
        /// Keeps a results file chosen outside the repository, where "outside" means the path does
        /// not start with the repository path, ignoring case. Only an empty file or a file inside
        /// the repository is replaced by a search of the repository for the current
        /// SuperElementNumber.
        /// </summary>
        private void DetectResultFile()
        {
            string rootPath = GetRepository();
            if (!string.IsNullOrWhiteSpace(ResultsFile)
                && !ResultsFile.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            ResultsFile = BelvaraFileHelper.FindResultFile(rootPath, ResultsFile, SuperElementNumber);
        }

        private void CheckResultsFile()
        {
            if (string.IsNullOrWhiteSpace(ResultsFile))
            {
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
            // Runs after the base insertion, which may apply job defaults such as the superelement
            // number, so the search uses those values.
            DetectResultFile();
        }

        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // For a new database, the database name follows the activity name and is set inside
            // the SuspendUndo scope. The command line is rebuilt afterwards for every status.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                     DatabaseName = Name;
                }   
            }

            BuildCommandLine();
        }
    }
}
