/*
 * Configures and launches the Xtract application as one job activity, holding file type, primary
 * file, superelement number and graphic driver as observable properties. Whether a .jnl command
 * input file is set decides which of those properties are editable and which script fragments are
 * commented out. Changing the file type refreshes those flags and the file-dialog filter, then
 * searches the job repository for a matching primary file. Choosing a primary file reads the
 * superelement number back from its name, which starts another search. Before a run it may write a
 * default command input file, emit repository-to-workspace copy statements and build the
 * command-line switches; a completed run marks the database Old.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class XtractActivity : BelvaraActivity
    {
        /// <summary>
        /// Defaults to the result-file type; its change callback recomputes the enabled flags and
        /// re-detects the primary file, so setting FileType can also rewrite PrimaryFile.
        /// </summary>
        private static readonly ObservableProperty<string> FileTypeProperty =
            ObservableProperty.Register<XtractActivity, string>(x => x.FileType, ResultFileType,
                PropertyMetadataOptions.RevertToDefault | PropertyMetadataOptions.AffectsArrange,
                OnFileTypeChanged);

        private static readonly ObservableProperty<bool> IsFileTypeEnabledProperty =
            ObservableProperty.Register<XtractActivity, bool>(x => x.IsFileTypeEnabled, true,
                PropertyMetadataOptions.InvalidatesRequerySuggested);


        /// <summary>
        /// A change only rebuilds the command line, because GetCommandLineArgs appends the driver
        /// name in lower case as the last switch, so Hardware gives "/hardware".
        /// </summary>
        private static readonly ObservableProperty<GraphicDriver> GraphicDriverProperty =
            ObservableProperty.Register<XtractActivity, GraphicDriver>(x => x.GraphicDriver,
                Activities.GraphicDriver.Hardware,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.RevertToDefault,
                propertyChangedCallback: OnGraphicDriverChanged);

        /// <summary>
        /// Assignments are validated against the extensions parsed from the current
        /// PrimaryFileFilter, so the filter must already match FileType when a file of the new type
        /// is set. Values are also coerced through CoerceRelativePathToJobWorkspace, and the change
        /// callback derives SuperElementNumber from the file name.
        /// </summary>
        private static readonly ObservableProperty<string> PrimaryFileProperty =
            ObservableProperty.Register<XtractActivity, string>(x => x.PrimaryFile, string.Empty,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.RevertToDefault,
                validateValueCallback: (owner, s, args) =>
                    ValidateFileExtension(s, IOHelper.GetFileExtensionsFromFilter(owner.PrimaryFileFilter), args),
                propertyChangedCallback: OnPrimaryFilechanged,
                coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        private static readonly ObservableProperty<bool> IsPrimaryFileEnableProperty =
            ObservableProperty.Register<XtractActivity, bool>(x => x.IsPrimaryFileEnabled, true,
                PropertyMetadataOptions.InvalidatesRequerySuggested);

        /// <summary>
        /// Same string that UpdatePrimaryFileFilter sets for the result-file type, which is also
        /// the default FileType, so filter and type agree before any file type change.
        /// </summary>
        private static readonly ObservableProperty<string> PrimaryFileFilterProperty =
            ObservableProperty.Register<XtractActivity, string>(x => x.PrimaryFileFilter,
                "R-files |*.SIF;*.SIN;*.SIU",
                PropertyMetadataOptions.InvalidatesRequerySuggested);

        /// <summary>
        /// Starts at 1 and is replaced by the job's top superelement number in
        /// ApplyJobDefaultValue; each change re-runs primary-file detection with the new number.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<XtractActivity, int>(x => x.SuperElementNumber, 1,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.RevertToDefault,
                propertyChangedCallback: OnSuperelementChanged);

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<XtractActivity, bool>(x => x.IsSuperElementNumberEnabled, true,
                PropertyMetadataOptions.InvalidatesRequerySuggested);

        /// <summary>
        /// These strings serve both as the choices returned by FileTypes and as the case labels in
        /// DetectPrimaryFile and UpdatePrimaryFileFilter; any other FileType value matches no case
        /// and changes neither the filter nor the primary file.
        /// </summary>
        private const string ResultFileType = "Result file";
        private const string FEMFileType = "FEM-file";
        private const string VTFFileType = "VTF-file";

        public XtractActivity()
        {
            // SetPropertyStatus is sealed here, so the constructor runs this class's version and
            // the enabled flags and filter reflect the initial property values.
            SetPropertyStatus();
        }

        [Browsable(false)]
        public override string ApplicationName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return BelvaraApplication.Xtract.ToString(); }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "Xtract_in.jnl"; }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            // PrepareCmdInputFile, GetCommandLineArgs and SetPropertyStatus branch on the same
            // blank-CmdInputFile test.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return string.IsNullOrWhiteSpace(CmdInputFile); }
        }

        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(SuperElementNumberProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(SuperElementNumberProperty, value); }
        }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        [Category(" General")]
        [Browsable(true)]
        [Description("Primary file to be processed")]
        [PropertyOrder(20)]
        public string PrimaryFile
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(PrimaryFileProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(PrimaryFileProperty, value); }
        }

        [Browsable(false)]
        public string RecentPrimaryFileTag
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "Xtract_PrimaryFile"; }
        }

        [Browsable(false)]
        public string PrimaryFileFilter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(PrimaryFileFilterProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(PrimaryFileFilterProperty, value); }
        }

        [Browsable(false)]
        public bool IsPrimaryFileEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(IsPrimaryFileEnableProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(IsPrimaryFileEnableProperty, value); }
        }

        [Category(" General")]
        [Browsable(true)]
        [Description("Graphic driver to use")]
        [PropertyOrder(32)]
        public GraphicDriver GraphicDriver
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(GraphicDriverProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(GraphicDriverProperty, value); }
        }

        [Category(" General")]
        [Description("File type to be processed")]
        [Browsable(true)]
        [PropertyOrder(19)]
        public string FileType
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(FileTypeProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(FileTypeProperty, value); }
        }


        [Browsable(false)]
        public bool IsFileTypeEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(IsFileTypeEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(IsFileTypeEnabledProperty, value); }
        }

        public override string CmdInputFileFilter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "JNL Files |*.jnl"; }
        }

        public string[] FileTypes
        {
            // A new array on every read, ordered result, FEM, VTF.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new[] {ResultFileType, FEMFileType, VTFFileType}; }
        }

        protected override IEnumerable<string> InputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Patterns for T and L FEM files, R files with any SI? extension, and VTF files;
                // OutputFilePatterns declares none.
                return new List<string>
                {
                    "*T#.FEM",
                    "*L#.FEM",
                    "*R#.SI?",
                    "*.vtf"
                };
            }
        }

        protected override IEnumerable<string> OutputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new List<string>(); }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void ApplyJobDefaultValue()
        {
            Job job = FindJob();
            // The assignment runs OnSuperelementChanged, so a primary-file search happens before
            // the base defaults are applied.
            SuperElementNumber = job.DefaultTopSuperElementNumber;
            base.ApplyJobDefaultValue();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string GetDefaultCmdInputFileContent()
        {
            // Without a primary file the content is a single comment line instead of empty text,
            // so PrepareCmdInputFile still writes a file.
            if (string.IsNullOrWhiteSpace(PrimaryFile))
                return "% Primary file is not found.";
            return XtractHelper.GetDefaultCmdInputFileContent(PrimaryFile, Workspace);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();

            try
            {
                // An existing command input file makes it and the primary file named by its open
                // command the inputs, ignoring the PrimaryFile property; only without one is
                // PrimaryFile used, and only if it exists.
                if (File.Exists(CmdInputFile))
                {
                    files.Add(CmdInputFile);
                    string primaryFile = JnlHelper.GetPrimaryFileForOpenCommand(CmdInputFile);

                    // A relative name such as model.SIF is resolved against Workspace; rooted
                    // paths are kept as they are.
                    if (!string.IsNullOrEmpty(primaryFile) && !Path.IsPathRooted(primaryFile))
                    {
                        primaryFile = Path.GetFullPath(Path.Combine(Workspace, primaryFile));
                    }

                    // File.Exists returns false for null or empty paths, so a .jnl without an open
                    // command adds only itself.
                    if (File.Exists(primaryFile))
                    {
                        files.Add(primaryFile);
                    }
                }
                else if (File.Exists(PrimaryFile))
                {
                    files.Add(PrimaryFile);
                }
            }
            catch (Exception e)
            {
                // Any exception, for example while reading the .jnl, is logged and the files
                // gathered so far are returned, so callers receive a partial list rather than an
                // exception.
                GetLogger().Error(typeof(XtractActivity), "Error occurs when building input files.", e);
            }

            return files;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);
            // Detection can assign PrimaryFile and, through its callback, SuperElementNumber; both
            // assignments happen while undo is suspended.
            using (SuspendUndo())
            {
                DetectPrimaryFile();
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // Each entry post-processes one property's script fragment: while the matching enabled
            // flag is false, which is when a command input file is set, or for the superelement
            // number also when the type is VTF, the fragment is commented out through
            // ActivityHelper.CommentScript.
            DefaultScriptPostprocessingDic.Add(FileTypeProperty,
                script =>
                    IsFileTypeEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(SuperElementNumberProperty,
                script =>
                    IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(PrimaryFileProperty,
                script =>
                    IsPrimaryFileEnabled ? script : ActivityHelper.CommentScript(script));

            // Only the superelement number and file type go into this set; PrimaryFile does not.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
            AnalysisTemplateScriptPerserveSet.Add(FileTypeProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var commandLine = new System.Text.StringBuilder();
            // Example: CmdInputFile set, InputMode Background, driver Hardware gives
            // /COMM="<runtime file>" /exit /hardware. With no CmdInputFile and usePredefined the
            // name Xtract_in.jnl is passed instead, and with neither there is no /COMM switch.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                commandLine.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined)
            {
                commandLine.AppendFormat("/COMM=\"{0}\" ", DefaultCmdInputFileName);
            }

            // SetPropertyStatus forces Interactive when no command input file is set, so /exit
            // only appears for runs driven by a .jnl.
            if (InputMode == InputMode.Background)
            {
                commandLine.Append("/exit ");
            }
            commandLine.AppendFormat("/{0}", GraphicDriver.ToString().ToLower());

            return commandLine.ToString();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void PrepareCmdInputFile()
        {
            // A user file is copied into the workspace only when UseLocalCmdInputFile is set;
            // otherwise the generated content goes to Xtract_in.jnl in Workspace, and
            // File.WriteAllText replaces any file already there.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                    CopyCmdInputFileToWorkspace();
            }
            else
            {
                var cmdInputFile = Path.Combine(Workspace, DefaultCmdInputFileName);
                string content = GetDefaultCmdInputFileContent();
                File.WriteAllText(cmdInputFile, content);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Statements are produced only for a New database without a command input file, and
            // only when the detected primary file lies under the repository; every other case
            // returns null, not an empty list.
            if (string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New)
            {
                DetectPrimaryFile();
                if (!File.Exists(PrimaryFile))
                    return null;

                var fileInfo = new FileInfo(PrimaryFile);
                // Case-insensitive prefix test on the full path, so drive-letter or folder casing
                // differences still count as inside the repository.
                if (fileInfo.FullName.StartsWith(GetRepository(), StringComparison.OrdinalIgnoreCase))
                {
                    var statements = new List<string>()
                    {
                        GenerateCopyStatement(GenerateRepositoryFileName(fileInfo.Name),
                            CurrentWorkspaceIdentifier, false)
                    };

                    // For any extension other than .SIN a companion file is copied as well, named
                    // "R#H#" plus the same extension, so ".SIF" gives "R#H#.SIF".
                    if (!fileInfo.Extension.Equals(".SIN", StringComparison.OrdinalIgnoreCase))
                    {
                        statements.Add(
                            GenerateCopyStatement(GenerateRepositoryFileName("R#H#" + fileInfo.Extension),
                                CurrentWorkspaceIdentifier, false));
                    }

                    // The last statement points PrimaryFile at the workspace copy, so once the
                    // copy has run the activity refers to it instead of the repository file.
                    statements.Add(string.Format("CurrentActivity.PrimaryFile = {0};",
                        GenerateWorkspaceFileName(fileInfo.Name)));

                    return statements;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void BeforeExecutePreScript()
        {
            // A New database has its existing files removed from the workspace through
            // XtractHelper before anything else.
            if (DatabaseStatus == DatabaseStatus.New)
                XtractHelper.DeleteDatabaseFiles(Workspace);

            // Only the generated command input file depends on PrimaryFile, so a missing file
            // stops the run here; a user .jnl names its own primary file.
            if (UseDefaultCmdInputFile)
            {
                DetectPrimaryFile();
                if (!File.Exists(PrimaryFile))
                {
                    throw new Exception("Please specify a valid primary file.");
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected internal override bool IsRunAsBackground()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnDatabaseStatusChanged()
        {
            base.OnDatabaseStatusChanged();
            // The change callback returns early on an empty value, so SuperElementNumber keeps its
            // value when the file is cleared.
            if (DatabaseStatus == DatabaseStatus.New)
                PrimaryFile = string.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void UpdatePropertyWhenTaskCompleted()
        {
            // Marking the database Old means the next run skips the deletion in
            // BeforeExecutePreScript and the copy statements.
            DatabaseStatus = DatabaseStatus.Old;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected sealed override void SetPropertyStatus()
        {
            // Example: VTF with no command input file leaves file type and primary file enabled,
            // disables the superelement number and input mode, and forces Interactive; setting a
            // .jnl disables all three file properties and enables input mode.
            bool jobAttached = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsFileTypeEnabled = !jobAttached;
            IsPrimaryFileEnabled = !jobAttached;
            IsSuperElementNumberEnabled = !FileType.Equals(VTFFileType) && !jobAttached;
            IsInputModeEnabled = jobAttached;
            if (!jobAttached)
                InputMode = InputMode.Interactive;

            UpdatePrimaryFileFilter();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnFileTypeChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (XtractActivity) sender;
            activity.SetPropertyStatus();
            // The filter is updated before detection because the PrimaryFile setter validates
            // against it, so a file of the new type found here passes the extension check.
            activity.DetectPrimaryFile();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnSuperelementChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((XtractActivity) sender).DetectPrimaryFile();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnGraphicDriverChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((XtractActivity) sender).BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnPrimaryFilechanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (XtractActivity) sender;
            var newValue = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(newValue))
                return;

            if (activity.FileType != VTFFileType)
            {
                // Result files are parsed with the prefix "R" and FEM files with "T"; for VTF the
                // number is left alone. The comparison skips the assignment, and with it another
                // detection pass, when the number already matches.
                var superelementNumber =
                    BelvaraFileHelper.GetSuperelementNumberFromFile(Path.GetFileName(newValue),
                        activity.FileType.Equals(ResultFileType) ? "R" : "T");
                if (activity.SuperElementNumber != superelementNumber)
                    activity.SuperElementNumber = superelementNumber;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void DetectPrimaryFile()
        {
            // Nothing changes when the repository folder is missing or when the current primary
            // file is non-empty and outside the repository, so a file chosen from elsewhere is not
            // replaced by detection.
            var repository = GetRepository();
            if (!Directory.Exists(repository))
                return;

            if (!string.IsNullOrWhiteSpace(PrimaryFile) && !PrimaryFile.StartsWith(repository))
                return;

            switch (FileType)
            {
                case ResultFileType:
                    // The current PrimaryFile and, for result and FEM files, the superelement
                    // number are handed to the finder, and its return value replaces PrimaryFile.
                    PrimaryFile = BelvaraFileHelper.FindResultFile(repository, PrimaryFile, SuperElementNumber);
                    break;
                case FEMFileType:
                    PrimaryFile = BelvaraFileHelper.FindTFile(repository, PrimaryFile, SuperElementNumber);
                    break;
                case VTFFileType:
                    PrimaryFile = BelvaraFileHelper.FindVTFFile(repository, PrimaryFile);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void UpdatePrimaryFileFilter()
        {
            // Covers the same three types as DetectPrimaryFile; each filter's extensions become
            // the set PrimaryFile is validated against.
            switch (FileType)
            {
                case ResultFileType:
                    PrimaryFileFilter = "R-files |*.SIF;*.SIN;*.SIU";
                    break;
                case FEMFileType:
                    PrimaryFileFilter = "FEM Files |*.FEM";
                    break;
                case VTFFileType:
                    PrimaryFileFilter = "VTF Files |*.VTF";
                    break;
            }
        }
    }
}
