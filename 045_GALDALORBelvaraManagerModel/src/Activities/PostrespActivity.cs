/*
 * Configures and launches a Postresp run against a G-file of results, and keeps the results file,
 * G-file number, input path and prefix consistent with one another through property change
 * callbacks. Setting the results file parses the number, directory and prefix from its name, and
 * changing any of those three re-runs DetectResultsFile. The database name feeds the /NAME
 * argument, and the command line is rebuilt when it changes or the activity is renamed. Before a
 * run on a new database with no command file, PrepareCmdInputFile detects the results file, checks
 * that it exists and writes a default journal into the workspace.
 */
#region Using Directives

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities.InputGenerator;
using GALDALOR.Belvara.Manager.Model.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

#endregion

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class PostrespActivity : ActivityWithInputFile, IHasReactionForcesCentre
    {
        //the superelement of results file
        private static readonly ObservableProperty<int> GFileNumberProperty = ObservableProperty.Register<PostrespActivity, int>(
            x => x.GFileNumber, 1, PropertyMetadataOptions.Serializable | PropertyMetadataOptions.NotifyModified | PropertyMetadataOptions.PreserveValueWhenReset,
            GFileNumberChanged);

        /// <summary>
        /// Written by SetPropertyStatus and not serialized; the script postprocessing for
        /// GFileNumber reads it through IsGFileNumberEnabled.
        /// </summary>
        private static readonly ObservableProperty<bool> IsGFileNumberEnabledProperty = ObservableProperty.Register<PostrespActivity, bool>(x => x.IsGFileNumberEnabled, true, PropertyMetadataOptions.PreserveValueWhenReset);

        /// <summary>
        /// Defaults to empty and is passed through CoerceRelativePathToJobWorkspace before it is
        /// stored; OnResultsFileChanged then copies the number, directory and prefix parsed from
        /// the file name into the related properties.
        /// </summary>
        private static readonly ObservableProperty<string> ResultsFileProperty = ObservableProperty.Register<PostrespActivity, string>(
            x => x.ResultsFile, string.Empty, PropertyMetadataOptions.Serializable | PropertyMetadataOptions.NotifyModified | PropertyMetadataOptions.PreserveValueWhenReset,
            null, OnResultsFileChanged, null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        /// <summary>
        /// Read by the script postprocessing, which comments out the ResultsFile line when this is
        /// false.
        /// </summary>
        private static readonly ObservableProperty<bool> IsResultsFileEnabledProperty = ObservableProperty.Register<PostrespActivity, bool>(x => x.IsResultsFileEnabled, true, PropertyMetadataOptions.PreserveValueWhenReset);

        //database name used for /NAME of command line
        private static readonly ObservableProperty<string> DatabaseNameProperty = ObservableProperty.Register<PostrespActivity, string>(
            x => x.DatabaseName, PropertyMetadataOptions.Serializable | PropertyMetadataOptions.NotifyModified | PropertyMetadataOptions.PreserveValueWhenReset, ValidateDatabaseName,
            OnDatabaseNameChanged);

        /// <summary>
        /// Defaults to -1 and is not serialized; every change copies the value into GFileNumber,
        /// and UpgradeActivity treats the default -1 as "not set".
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty = ObservableProperty.Register<PostrespActivity, int>(
            x => x.SuperElementNumber, -1, PropertyMetadataOptions.None, SuperElementNumberChanged);

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty = ObservableProperty.Register<PostrespActivity, bool>(x => x.IsSuperElementNumberEnabled, false, PropertyMetadataOptions.None);

        /// <summary>
        /// Defaults to three zero coordinates in one string, and each new value is checked by
        /// ReactionForcesCentreHelper.
        /// </summary>
        private static readonly ObservableProperty<string> ReactionForcesCentreProperty = ObservableProperty.Register<PostrespActivity, string>(
            x => x.ReactionForcesCentre, "0.0 0.0 0.0", PropertyMetadataOptions.Serializable | PropertyMetadataOptions.NotifyModified | PropertyMetadataOptions.PreserveValueWhenReset,
            (o, v, arg) => new ReactionForcesCentreHelper(o).ValidateReactionForceCentre(v, arg));

        /// <summary>
        /// The X, Y and Z fields are plain values, not observable properties;
        /// GenerateReactionAmplitudeCommandFile builds the centre vector from them.
        /// </summary>
        private double _reactionForcesCentreX;

        private double _reactionForcesCentreY;

        private double _reactionForcesCentreZ;

        /// <summary>
        /// SetPropertyStatus runs here so the enabled flags match the initial CmdInputFile and
        /// DatabaseStatus.
        /// </summary>
        public PostrespActivity()
        {
            //initialize wizard-handled properties
            SetPropertyStatus();
        }

        [Browsable(false)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        [Browsable(false)]
        public bool IsResultsFileEnabled
        {
            get { return GetValue(IsResultsFileEnabledProperty); }
            set { SetValue(IsResultsFileEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return true; }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        [Category(" General")]
        [Description("GFile number - an identifier of the GFile")]
        [Browsable(true)]
        [PropertyOrder(18)]
        public int GFileNumber
        {
            get { return GetValue(GFileNumberProperty); }
            set { SetValue(GFileNumberProperty, value); }
        }

        [Browsable(false)]
        public bool IsGFileNumberEnabled
        {
            get { return true; }
            set { SetValue(IsGFileNumberEnabledProperty, value); }
        }

        [Category(" General")]
        [Description("Global results file")]
        [Browsable(true)]
        [PropertyOrder(14)]
        public string ResultsFile
        {
            get { return GetValue(ResultsFileProperty); }
            set { SetValue(ResultsFileProperty, value); }
        }

        [Browsable(false)]
        public string RecentResultsFileTag
        {
            // Constant key under which recently used results files are tracked for this activity
            // type.
            get { return "Postresp_ResultsFile"; }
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

        public override string CmdInputFileFilter
        {
            get { return "JNL Files |*.jnl"; }
        }

        [Browsable(false)]
        public string ResultFileFilter
        {
            get { return "G-files |*.SIF;*.SIN;*.SIU"; }
        }

        /// <summary>
        ///     Returns the application name.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Postresp.ToString(); }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            // The default journal is written under this name in the workspace by
            // GenerateDefaultCmdInputFile and is also passed to /COMM by GetCommandLineArgs.
            get { return "Postresp_in.jnl"; }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            // True only for a new database with no command file, which is the same condition under
            // which PrepareCmdInputFile generates the default journal.
            get { return string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New; }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string> {"*G#.SI?"}; }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // No output file patterns are declared, so the list is empty.
            get { return new List<string>(); }
        }

        [Browsable(false)]
        protected override int ExpectedReturnCode
        {
            // A run counts as successful when the process exits with code 1 rather than 0.
            get { return 1; }
        }

        [Category(" General")]
        [Description("Reaction forces centre")]
        [Browsable(true)]
        [PropertyOrder(23)]
        public string ReactionForcesCentre
        {
            get { return GetValue(ReactionForcesCentreProperty); }
            set { SetValue(ReactionForcesCentreProperty, value); }
        }

        [Browsable(false)]
        public double ReactionForcesCentreX
        {
            get { return _reactionForcesCentreX; }

            set { _reactionForcesCentreX = value; }
        }

        [Browsable(false)]
        public double ReactionForcesCentreY
        {
            get { return _reactionForcesCentreY; }

            set { _reactionForcesCentreY = value; }
        }

        [Browsable(false)]
        public double ReactionForcesCentreZ
        {
            get { return _reactionForcesCentreZ; }

            set { _reactionForcesCentreZ = value; }
        }

        /// <summary>
        /// Adds CmdInputFile and then ResultsFile, each only if it exists on disk; an exception is
        /// logged and the list gathered so far is returned. For example, an existing command file
        /// and a missing results file give a list of one entry.
        /// </summary>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();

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
            catch (Exception exp)
            {
                GetLogger().Error(typeof(PostrespActivity), "Error occurs when building input files.", exp);
            }

            return files;
        }

        /// <summary>
        /// An empty results path gives empty content, and a path to a missing file gives a single
        /// percent comment line. Otherwise the results directory is compared with the repository,
        /// ignoring case; when they match, it is replaced by the repository path relative to the
        /// workspace before a backslash is appended and the journal text is built.
        /// </summary>
        public override string GetDefaultCmdInputFileContent()
        {
            if (string.IsNullOrWhiteSpace(ResultsFile))
            {
                return string.Empty;
            }

            if (!File.Exists(ResultsFile))
            {
                return "% Results file is not found.";
            }

            var workspace = GetRepository();
            var resultRepository = Path.GetDirectoryName(ResultsFile);
            if (string.Compare(resultRepository, workspace, StringComparison.OrdinalIgnoreCase) == 0)
            {
                resultRepository = GetRepositoryRelativeToWorkspace(this);
            }

            return JnlHelper.GetInputFileContent(ApplicationName, ResultsFile, IOHelper.AppendBackslash(resultRepository), GFileNumber, 1);
        }

        /// <summary>
        /// Overwrites CmdInputFile with commands built from the spring attachment points parsed
        /// from the report, whose path is resolved against Workspace, and from the reaction centre
        /// X, Y and Z values. EnsureCmdInputFileExists runs before the writer opens that file.
        /// </summary>
        public void GenerateReactionAmplitudeCommandFile(string nodesAndElementsReportPath)
        {
            EnsureCmdInputFileExists();
            using (var writer = new StreamWriter(CmdInputFile))
            {
                var generator = new GenieSpringToGroundSpringParser();
                var attachmentPointsByName = generator.ParseElementsAndNodesReport(Path.Combine(Workspace, nodesAndElementsReportPath));
                var reactionCentreCoordinates = new Vector3D(ReactionForcesCentreX, ReactionForcesCentreY, ReactionForcesCentreZ);
                var inputGen = new PostrespShearForcesGraphInputGenerator(attachmentPointsByName, reactionCentreCoordinates);
                inputGen.GenerateInputCommands(this, writer);
            }
        }

        #region Script

        /// <summary>
        /// Lines for GFileNumber, ResultsFile and InputMode are commented out whenever their
        /// enabled flag is false. DatabaseName is always commented out in activity templates and
        /// skipped on copy-paste when it equals the activity name, ignoring case. DatabaseName and
        /// GFileNumber are both kept in analysis templates.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            //call base class to initialize base class's processing
            base.InitializeScriptPostprocessing();
            DefaultScriptPostprocessingDic.Add(GFileNumberProperty, script => IsGFileNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(ResultsFileProperty, script => IsResultsFileEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(GFileNumberProperty);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Setting GFileNumber here also fires GFileNumberChanged, so a super element change ends
        /// in results-file detection.
        /// </summary>
        private static void SuperElementNumberChanged(PostrespActivity sender, ObservablePropertyChangedEventArgs e)
        {
            sender.GFileNumber = (int) e.NewValue;
        }

        private static void GFileNumberChanged(PostrespActivity activity, ObservablePropertyChangedEventArgs e)
        {
            activity.DetectResultsFile();
        }

        /// <summary>
        /// A blank path returns without touching the other properties. Assigning InputFilePath or
        /// InputFilePrefix fires handlers that re-run DetectResultsFile, so each value is written
        /// only when it differs from the current one.
        /// </summary>
        private static void OnResultsFileChanged(PostrespActivity activity, ObservablePropertyChangedEventArgs e)
        {
            var resultsFile = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(resultsFile))
            {
                return;
            }

            var gFileNumber = BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(resultsFile), "G");
            var inputFilePath = Path.GetDirectoryName(resultsFile);
            var inputFilePrefix = BelvaraFileHelper.GetPrefixFromFile(Path.GetFileName(resultsFile), "G");

            if (activity.GFileNumber != gFileNumber)
            {
                activity.GFileNumber = gFileNumber;
            }

            if (activity.InputFilePath != inputFilePath)
            {
                activity.InputFilePath = inputFilePath;
            }

            if (activity.InputFilePrefix != inputFilePrefix)
            {
                activity.InputFilePrefix = inputFilePrefix;
            }
        }

        protected override void OnInputFilePathChanged(ActivityWithInputFile senderActivity, ObservablePropertyChangedEventArgs e)
        {
            // The type check guards the cast, so a sender of any other type is ignored.
            if (senderActivity is PostrespActivity)
            {
                ((PostrespActivity) senderActivity).DetectResultsFile();
            }
        }

        protected override void OnInputFilePrefixChanged(ActivityWithInputFile senderActivity, ObservablePropertyChangedEventArgs e)
        {
            if (senderActivity is PostrespActivity)
            {
                ((PostrespActivity) senderActivity).DetectResultsFile();
            }
        }

        private static void ValidateDatabaseName(PostrespActivity activity, string databaseName, ValidationArgs args)
        {
            // Only null or empty names fail; a name of whitespace alone passes this check.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        ///     Rebuild command arguments when database name changes.
        /// </summary>
        /// <param name="observableObject">Object which raised the event.</param>
        /// <param name="e">Event arguments.</param>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            var postrespActivity = observableObject as PostrespActivity;

            // The null-conditional call makes this a no-op when the sender is not a
            // PostrespActivity.
            postrespActivity?.BuildCommandLine();
        }

        #endregion

        #region Private Methods

        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        /// <summary>
        /// Falls back to the repository when InputFilePath is blank. A results file already set
        /// outside that directory, judged by a case-insensitive prefix match, is left as chosen;
        /// otherwise FindGFile looks for a G-file from the path, current file, prefix and number.
        /// </summary>
        private void DetectResultsFile()
        {
            var inputFilePath = InputFilePath;
            if (string.IsNullOrWhiteSpace(InputFilePath))
            {
                inputFilePath = GetRepository();
            }

            if ((!string.IsNullOrWhiteSpace(ResultsFile)) && !ResultsFile.StartsWith(inputFilePath, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            ResultsFile = BelvaraFileHelper.FindGFile(inputFilePath, ResultsFile, InputFilePrefix, GFileNumber);
        }

        private void CheckResultsFile()
        {
            // A blank path passes; a path that is set but missing on disk throws, which stops
            // GenerateDefaultCmdInputFile before it writes anything.
            if ((!string.IsNullOrWhiteSpace(ResultsFile)) && !File.Exists(ResultsFile))
            {
                throw new InvalidOperationException($"The results file '{ResultsFile}' is not found.");
            }
        }

        #endregion

        #region Hiden method overrides

        /// <summary>
        /// Arguments are emitted in this order: /NAME, an optional /COMM, /INTER, /STAT, and then
        /// the license-wait arguments. For example, name Job1, no command file, usePredefined false
        /// and a background run on a new database give /NAME="Job1" /INTER=LINE /STAT=New.
        /// </summary>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var commandLineArgs = new StringBuilder();

            commandLineArgs.AppendFormat("/NAME=\"{0}\" ", DatabaseName);

            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                // A command file that is set always wins; the default journal name is used only
                // when usePredefined is true and the database is new.
                commandLineArgs.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                commandLineArgs.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            commandLineArgs.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE" : "PICK");
            commandLineArgs.AppendFormat("/STAT={0}", DatabaseStatus);

            AppendWaitLicenseCommandLineArgs(commandLineArgs);

            return commandLineArgs.ToString();
        }

        /// <summary>
        /// With no command file, the input mode is forced to Interactive and its toggle is
        /// disabled. The G-file number and the results file are enabled only for a new database
        /// with no command file.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            var hasReadFile = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = hasReadFile;
            if (!hasReadFile)
            {
                InputMode = InputMode.Interactive;
            }

            IsGFileNumberEnabled = DatabaseStatus == DatabaseStatus.New && !hasReadFile;
            IsResultsFileEnabled = DatabaseStatus == DatabaseStatus.New && !hasReadFile;
        }

        /// <summary>
        /// The base handler runs first. For a new database DatabaseName follows the new name with
        /// undo suspended, and that assignment also rebuilds the command line through
        /// OnDatabaseNameChanged before the explicit rebuild below.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);
            //according to POSTRESP rule, use activity name only when status is 0(new) 
            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    DatabaseName = Name;
                }
            }

            BuildCommandLine();
        }

        /// <summary>
        /// After the base upgrade, a blank DatabaseName is filled from Name, and a
        /// SuperElementNumber that differs from its default is carried over into GFileNumber.
        /// </summary>
        protected override void UpgradeActivity()
        {
            base.UpgradeActivity();
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                DatabaseName = Name;
            }

            var defaultSuperElementNumber = (int) SuperElementNumberProperty.DefaultMetadata.GetDefaultValue(this);
            if (SuperElementNumber != defaultSuperElementNumber)
            {
                GFileNumber = SuperElementNumber;
            }
        }

        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);

            // Detection may reassign ResultsFile, and suspending undo keeps that change out of the
            // undo history.
            using (SuspendUndo())
            {
                DetectResultsFile();
            }
        }

        /// <summary>
        /// With a command file set, it is copied to the workspace only when UseLocalCmdInputFile is
        /// true. With none on a new database, the results file is detected first so the default
        /// journal refers to the current G-file; in every other case nothing is prepared.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
            }
            else if (DatabaseStatus == DatabaseStatus.New)
            {
                DetectResultsFile();

                GenerateDefaultCmdInputFile();
            }
        }

        /// <summary>
        /// The results file is checked before content is built, and the journal overwrites any
        /// existing file of the same name in the workspace.
        /// </summary>
        protected override void GenerateDefaultCmdInputFile()
        {
            CheckResultsFile();
            var content = GetDefaultCmdInputFileContent();
            File.WriteAllText(Path.Combine(Workspace, DefaultCmdInputFileName), content);
        }

        /// <summary>
        /// Returns null rather than an empty list when the database is not new or no command file
        /// is set. The G-file named in the journal's read command gets a copy statement only when
        /// it is a bare file name with no forward or back slash; otherwise the list stays empty.
        /// </summary>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            if (!IsDatabaseNew || string.IsNullOrWhiteSpace(CmdInputFile))
            {
                return null;
            }

            var copyStatements = new List<string>();
            var fileName = JnlHelper.GetGFileForFileReadCommand(CmdInputFile);
            if ((!string.IsNullOrWhiteSpace(fileName)) && !fileName.Contains('/') && !fileName.Contains('\\'))
            {
                copyStatements.Add(GenerateCopyStatement(GenerateRepositoryFileName(fileName), CurrentWorkspaceIdentifier, false));
            }

            return copyStatements;
        }

        #endregion
    }
}
