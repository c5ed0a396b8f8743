using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities.InputGenerator;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using GALDALOR.Belvara.Manager.Log;
using System.Windows;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class PrepostActivity : ActivityWithInputFile, ICustomTypeDescriptor
    {
        #region Public properties

        #region Activity

        private static readonly ObservableProperty<PrepostAnalysisType> AnalysisTypeProperty =
            ObservableProperty.Register<PrepostActivity, PrepostAnalysisType>(x => x.AnalysisType, PrepostAnalysisType.UserDefined, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles, (o, args) => o.OnAnalysisTypeChanged());

        [Category(" General")]
        [Description("Type of analysis to do")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public PrepostAnalysisType AnalysisType
        {
            get { return GetValue(AnalysisTypeProperty); }

            set { SetValue(AnalysisTypeProperty, value); }
        }

        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<PrepostActivity, int>(x => x.SuperElementNumber, 1, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles);

        [Description("SuperElement number - an identifier of the input file")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(16)]
        public int SuperElementNumber
        {
            [DebuggerStepThrough]
            get { return GetValue(SuperElementNumberProperty); }

            [DebuggerStepThrough]
            set { SetValue(SuperElementNumberProperty, value); }
        }

        private static readonly ObservableProperty<int> GFileNumberProperty =
            ObservableProperty.Register<PrepostActivity, int>(x => x.GFileNumber, 1, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles);

        [Description("GFile number - an identifier of the GFile")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(18)]
        public int GFileNumber
        {
            [DebuggerStepThrough]
            get { return GetValue(GFileNumberProperty); }

            [DebuggerStepThrough]
            set { SetValue(GFileNumberProperty, value); }
        }

        private static readonly ObservableProperty<bool> IsGFileNumberEnabledProperty =
            ObservableProperty.Register<PrepostActivity, bool>(x => x.IsGFileNumberEnabled, true, PropertyMetadataOptions.AffectsArrange);

        [Browsable(false)]
        public bool IsGFileNumberEnabled
        {
            [DebuggerStepThrough]
            get
            {
                // The getter always returns true, whatever value was stored through the setter.
                return true;
            }

            [DebuggerStepThrough]
            set { SetValue(IsGFileNumberEnabledProperty, value); }
        }

        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<PrepostActivity, bool>(x => x.IsSuperElementNumberEnabled, false);

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            [DebuggerStepThrough]
            get
            {
                // The getter always returns true, whatever value was stored through the setter.
                return true;
            }

            [DebuggerStepThrough]
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        /// <summary>
        /// Stored paths are coerced relative to the job workspace. The changed callback is the same
        /// one used for the main input path.
        /// </summary>
        private static readonly ObservableProperty<string> MergeInputFilePathProperty = ObservableProperty.Register<PrepostActivity, string>(x => x.MergeInputFilePath, string.Empty, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles, null, (sender, e) => sender.OnInputFilePathChanged(sender, e), null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));
        private static readonly ObservableProperty<string> MergeInputFilePrefixProperty = ObservableProperty.Register<PrepostActivity, string>(x => x.MergeInputFilePrefix, string.Empty, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles, null, (sender, e) => sender.OnInputFilePrefixChanged(sender, e));
        private static readonly ObservableProperty<SestraFileType> MergeInputFileFormatProperty = ObservableProperty.Register<PrepostActivity, SestraFileType>(x => x.MergeInputFileFormat, SestraFileType.SIN, PropertyMetadataOptions.AffectsValidation | PropertyMetadataOptions.AffectsCommandLine | PropertyMetadataOptions.AffectsInputFiles | PropertyMetadataOptions.AffectsOutputFiles);

        public PrepostActivity()
        {
            SetPropertyStatus();
        }

        [Category("MergeFile")]
        [Description("Folder of input file to be merged")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public string MergeInputFilePath
        {
            [DebuggerStepThrough]
            get { return GetValue(MergeInputFilePathProperty); }

            [DebuggerStepThrough]
            set { SetValue(MergeInputFilePathProperty, value); }
        }

        [Category("MergeFile")]
        [Description("Prefix of input file to be merged")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public string MergeInputFilePrefix
        {
            [DebuggerStepThrough]
            get { return GetValue(MergeInputFilePrefixProperty); }

            [DebuggerStepThrough]
            set { SetValue(MergeInputFilePrefixProperty, value); }
        }

        [Category("MergeFile")]
        [Description("Format of input file to be merged")]
        [Browsable(true)]
        [PropertyOrder(2)]
        public SestraFileType MergeInputFileFormat
        {
            [DebuggerStepThrough]
            get { return GetValue(MergeInputFileFormatProperty); }

            [DebuggerStepThrough]
            set { SetValue(MergeInputFileFormatProperty, value); }
        }

        [Browsable(false)]
        public new DatabaseStatus DatabaseStatus
        {
            [DebuggerStepThrough]
            get { return base.DatabaseStatus; }

            [DebuggerStepThrough]
            set { base.DatabaseStatus = value; }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile => AnalysisType == PrepostAnalysisType.MergeResultFiles;

        /// <summary>
        /// Gets the application name.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName => BelvaraApplication.Prepost.ToString();

        #endregion Activity

        #region Script

        /// <summary>
        /// Gets the default command input file filter.
        /// </summary>
        [Browsable(false)]
        public override string CmdInputFileFilter => "JNL Files |*.jnl";

        /// <summary>
        /// '#' and '?' are wildcard placeholders. Results come in as R files, and both R and G
        /// files are listed as outputs.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns => new List<string>
        {
            "*R#.SI?"
        };

        /// <summary>
        /// Gets a collection of all output file name patterns.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns => new List<string>
        {
            "*R#.SI?",
            "*G#.SI?"
        };

        /// <summary>
        /// Gets the default name of the CMD input file.
        /// </summary>
        /// <value>The default name of the CMD input file.</value>
        [Browsable(false)]
        public override string DefaultCmdInputFileName => Name + "_in.jnl";

        #endregion

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// This method happens when the activity instance is inserted into a job.
        /// </summary>
        [DebuggerStepThrough]
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);
            string repository = GetRepository();
            using (SuspendUndo())
            {
                // A user-set merge folder is kept. Only an empty one defaults to the repository,
                // and suspending undo keeps this default out of the undo history.
                if (string.IsNullOrEmpty(MergeInputFilePath))
                {
                    MergeInputFilePath = repository;
                }
            }
        }

        [DebuggerStepThrough]
        protected override string GenerateMiscPreExecuteScript()
        {
            // Only a merge needs the MERGED_ copy. Any other analysis type adds no pre-execute
            // statements.
            if (AnalysisType != PrepostAnalysisType.MergeResultFiles)
            {
                return string.Empty;
            }

            // With prefix "ABC" and superelement 2 this is "ABCR2.SIN". The copy goes to
            // "MERGED_ABCR2.SIN", the name the generated journal opens for writing, so the copy
            // must be in place before Prepost runs.
            var bindCommand =
                $"{InputFilePrefix}R{SuperElementNumber.ToString(CultureInfo.InvariantCulture)}.SIN";
            // The first two arguments are C# expression text for the generated script, not literal
            // paths. The quotes and verbatim-string markers must stay balanced.
            return BelvaraActivity.GenerateCopyStatement(
                "CurrentActivity.InputFilePath + @\"\\" + bindCommand + "\"",
                "CurrentActivity.InputFilePath + @\"\\" + "MERGED_" + bindCommand + "\"",
                false);
        }

        [DebuggerStepThrough]
        protected override void PrepareCmdInputFile()
        {
            // A user-defined run copies the chosen journal in. Every other analysis type rebuilds
            // the journal from the current properties, so edits to a generated journal are lost
            // unless the type is switched to UserDefined first.
            if (AnalysisType == PrepostAnalysisType.UserDefined)
            {
                if (!string.IsNullOrEmpty(CmdInputFile) && UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }

                if (UseDefaultCmdInputFile)
                {
                    CopyDefaultInpFileToWorkspace();
                }
            }
            else
            {
                GenerateDefaultCmdInputFile();
            }
        }

        [DebuggerStepThrough]
        public override string GetDefaultCmdInputFileContent()
        {
            // Only MergeResultFiles has generated content. UserDefined yields an empty journal.
            if (AnalysisType != PrepostAnalysisType.MergeResultFiles)
            {
                return string.Empty;
            }

            return GetMergeFilesCmdInputFileContent();
        }

        [DebuggerStepThrough]
        private string GetMergeFilesCmdInputFileContent()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("% Merge {0} result file into SIN result file", MergeInputFileFormat);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("% --- Autogenerated by Belvara Manager");

            // path of input file
            var destPrefix = SestraHelper.GetSestraPrefix(Workspace, InputFilePath, $"MERGED_{InputFilePrefix}");
            var srcPrefix = SestraHelper.GetSestraPrefix(Workspace, MergeInputFilePath, MergeInputFilePrefix);
            SestraFileType mergeFileType = MergeInputFileFormat;

            // Prepost cannot merge a SIN source, so the source is first written out as a SIF under
            // the same prefix and superelement number, and the MERGE line below then names SIF
            // instead of the chosen format.
            if (MergeInputFileFormat == SestraFileType.SIN)
            {
                // PREPOST cannot use SIN file for MERGE, so we have to construct SIF file first
                stringBuilder.AppendLine("% First we convert the SIN file to a SIF file. Prepost doesn't support merging two SIN files.");
                stringBuilder.AppendFormat("OPEN SIN '{0}' R{1} OLD READ-ONLY", srcPrefix, SuperElementNumber.ToString(CultureInfo.InvariantCulture));
                stringBuilder.AppendLine();
                stringBuilder.AppendFormat("WRITE SIF '{0}' R{1} ALL", srcPrefix, SuperElementNumber.ToString(CultureInfo.InvariantCulture));
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("%");

                // Only the MERGE command uses this swapped type. The header line above still
                // reports the format the user picked.
                mergeFileType = SestraFileType.SIF;
            }

            // The destination is the "MERGED_"-prefixed copy of the current input, which the
            // pre-execute script creates. Merging into it leaves the original SIN file unchanged.
            stringBuilder.AppendFormat("OPEN SIN '{0}' R{1} OLD WRITE-PERMITTED", destPrefix, SuperElementNumber.ToString(CultureInfo.InvariantCulture));
            stringBuilder.AppendLine();
            // Source and destination share one superelement number. For example, with
            // SuperElementNumber 3 both files are opened as R3.
            stringBuilder.AppendFormat("MERGE {0} '{1}' R{2} ALL", mergeFileType, srcPrefix, SuperElementNumber.ToString(CultureInfo.InvariantCulture));
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("EXIT");

            return stringBuilder.ToString();
        }

        [DebuggerStepThrough]
        public override void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            // Editing the generated journal switches the activity to UserDefined first, so the
            // next run does not regenerate the journal and overwrite the edits.
            AnalysisType = PrepostAnalysisType.UserDefined;
            CmdInputFile = newCmdInputFile;
        }

        [DebuggerStepThrough]
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Copying from the repository happens only when the database is new and a journal is
            // set. In every other case this returns null rather than an empty list.
            if ((!IsDatabaseNew) || string.IsNullOrWhiteSpace(CmdInputFile))
            {
                return null;
            }

            // retrieve *.JNL file copy statement
            List<string> copyStatements = new List<string>();
            string resultFileName = JnlHelper.GetResultFileForReadCommand(CmdInputFile);
            // A copy statement is only produced for a bare file name. A name with a '/' or '\'
            // separator is treated as a path, and nothing is copied.
            if (!string.IsNullOrWhiteSpace(resultFileName)
                && !resultFileName.Contains('/')
                && !resultFileName.Contains('\\'))
            {
                copyStatements.Add(BelvaraActivity.GenerateCopyStatement(BelvaraActivity.GenerateRepositoryFileName(resultFileName), CurrentWorkspaceIdentifier, false));
            }

            return copyStatements;
        }

        /// <summary>
        /// Changes the workspace.
        /// </summary>
        /// <param name="newWorkspace">The new workspace.</param>
        [DebuggerStepThrough]
        public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            base.ChangeWorkspace(newWorkspace, isSuspendUndo);

            // The path is rewritten in both branches. The only difference is whether the change is
            // recorded for undo.
            if (isSuspendUndo)
            {
                using (SuspendUndo())
                {
                    MergeInputFilePath = ActivityHelper.RelevantPathChange(this, MergeInputFilePath);
                }
            }
            else
            {
                MergeInputFilePath = ActivityHelper.RelevantPathChange(this, MergeInputFilePath);
            }
        }

        /// <summary>
        /// Gets the input belvara files - *.SIN, *.SIF.
        /// </summary>
        [DebuggerStepThrough]
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            List<string> inputBelvaraFiles = new List<string>();

            // Errors are logged and swallowed, so callers get a partial or empty list and never an
            // exception.
            try
            {
                // The current journal is preferred, and the previous journal is used only when the
                // current one is missing. Only the current journal is listed as an input itself.
                if (File.Exists(CmdInputFile))
                {
                    inputBelvaraFiles.Add(CmdInputFile);
                    string inputFile = JnlHelper.GetInputFileForPrepost(CmdInputFile);
                    inputFile = IOHelper.ParsePath(Workspace, inputFile);

                    if (File.Exists(inputFile))
                    {
                        inputBelvaraFiles.Add(inputFile);
                    }
                }
                else if (File.Exists(PreviousCmdInputFile))
                {
                    string inputFile = JnlHelper.GetInputFileForPrepost(PreviousCmdInputFile);
                    inputFile = IOHelper.ParsePath(Workspace, inputFile);

                    if (File.Exists(inputFile))
                    {
                        inputBelvaraFiles.Add(inputFile);
                    }
                }
            }
            catch (Exception exception)
            {
                GetLogger().Error("Error occurs when building input files.", exception);
            }

            return inputBelvaraFiles;
        }

        [DebuggerStepThrough]
        public void GenerateSpringToGroundCommandFile(string nodesAndElementsReportPath)
        {
            EnsureCmdInputFileExists();

            // The StreamWriter overwrites any existing journal content with the spring-to-ground
            // commands. The report path is taken relative to the workspace.
            using (StreamWriter writer = new StreamWriter(CmdInputFile))
            {
                GenieSpringToGroundElementProvider inputParser = new GenieSpringToGroundSpringParser().ParseElementsAndNodesReport(Path.Combine(Workspace, nodesAndElementsReportPath));
                PrepostSpringToGroundInputGenerator inputGenerator = new PrepostSpringToGroundInputGenerator(inputParser);
                inputGenerator.GenerateInputCommands(this, writer);
            }

            GetLogger().Info("Commands file has been generated: '" + DefaultCmdInputFileName + "'");
        }
        #region OUTPUT FILES

        /// <summary>
        /// Get the list of output files that will be generated by this activity.
        /// </summary>
        [DebuggerStepThrough]
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            List<string> outputFiles = new List<string>();

            try
            {
                // Unlike the input side, outputs are read only from the previous journal.
                // Execution log files are still appended even when that journal is missing.
                if (File.Exists(PreviousCmdInputFile))
                {
                    string outputFile = JnlHelper.GetOutputFileForPrepost(PreviousCmdInputFile);
                    // if not rooted, make it rooted with workspace as basedir
                    outputFile = Path.IsPathRooted(outputFile) ? outputFile : Path.Combine(Workspace, outputFile);

                    // Prepost output files either super or G output files
                    if (File.Exists(outputFile))
                    {
                        outputFiles.Add(outputFile);
                    }
                }

                outputFiles.AddRange(GetExecutionLogFiles());
            }
            catch (Exception exception)
            {
                GetLogger().Error("Error occurs when building output files.", exception);
            }

            return outputFiles;
        }

        [DebuggerStepThrough]
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            // Returns null, not an empty list, when no journal is set, matching the input-side
            // method.
            if (string.IsNullOrWhiteSpace(CmdInputFile))
            {
                return null;
            }

            List<string> copyStatements = new List<string>();
            string resultFileName = JnlHelper.GetOutputFileForPrepost(CmdInputFile);

            if (!string.IsNullOrWhiteSpace(resultFileName)
                && !resultFileName.Contains('/')
                && !resultFileName.Contains('\\'))
            {
                // The output file is copied from the workspace back to the job repository. The
                // final flag is true here, while the input and pre-execute copies pass false.
                copyStatements.Add(BelvaraActivity.GenerateCopyStatement(GenerateWorkspaceFileName(resultFileName), JobRepositoryIdentifier, true));
            }

            return copyStatements;
        }

        #endregion OUTPUT FILES

        [DebuggerStepThrough]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // A /COMM argument is added only when there is a journal to run. If the runtime name
            // comes back empty, the default "<Name>_in.jnl" is used instead.
            if (!string.IsNullOrEmpty(CmdInputFile) || UseDefaultCmdInputFile)
            {
                string runtimeCmdInputFile = GetRuntimeCmdInputFile();

                if (string.IsNullOrEmpty(runtimeCmdInputFile))
                {
                    runtimeCmdInputFile = DefaultCmdInputFileName;
                }

                stringBuilder.AppendFormat("/COMM=\"{0}\" ", runtimeCmdInputFile);
            }

            // A background run uses line mode with a forced exit so Prepost ends without user
            // interaction. A foreground run uses the interactive PICK mode.
            stringBuilder.AppendFormat(
                "/INTER={0} ",
                IsRunAsBackground() ? "LINE /FORCED-EXIT" : "PICK");

            AppendWaitLicenseCommandLineArgs(stringBuilder);
            return stringBuilder.ToString();
        }

        [DebuggerStepThrough]
        protected sealed override void SetPropertyStatus()
        {
            // Input mode can only be edited when a journal is set. Without one, the mode is forced
            // back to Interactive.
            var isShared = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = isShared;
            IsInputFilePathEnabled = true;
            IsInputFilePrefixEnabled = true;
            if (!isShared)
            {
                InputMode = InputMode.Interactive;
            }
        }

        [DebuggerStepThrough]
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // When input mode is disabled, its script line is commented out rather than removed.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            // These properties are kept when an analysis template's script is applied.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
            AnalysisTemplateScriptPerserveSet.Add(AnalysisTypeProperty);
            AnalysisTemplateScriptPerserveSet.Add(MergeInputFileFormatProperty);
        }

        [DebuggerStepThrough]
        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [DebuggerStepThrough]
        private void OnAnalysisTypeChanged()
        {
            // UseDefaultCmdInputFile depends on AnalysisType, so it has to be invalidated before
            // the command line is rebuilt. Otherwise the /COMM choice would use the stale value.
            InvalidateProperty(UseDefaultCmdInputFileProperty);
            BuildCommandLine();
            GetService<IEventAggregator>().Publish(new ActivityPropertyChangedMessage(this));
        }
        #endregion Private methods

        #region Implementation of ICustomTypeDescriptor

        [DebuggerStepThrough]
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        //
        // 摘要:
        //     Returns the class name of a specific component using the specified System.ComponentModel.TypeDescriptor
        //     that is bound to a particular object.
        //
        // 返回结果:
        //     The name of the class for the specified component, or null if a name is not available.
        [DebuggerStepThrough]
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        //
        // 摘要:
        //     Returns the name of the specified component using the specified System.ComponentModel.TypeDescriptor.
        //
        // 返回结果:
        //     The name of the specified component, or null if a name is not available.

        [DebuggerStepThrough]
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        //
        // 摘要:
        //     Returns a type converter for the type of the specified component using the specified
        //     System.ComponentModel.TypeDescriptor.
        //
        // 返回结果:
        //     A System.ComponentModel.TypeConverter for the specified component, or null if
        //     a type converter is not available.
        [DebuggerStepThrough]
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        //
        // 摘要:
        //     Returns the default event for the type of the specified component using the
        //     specified System.ComponentModel.TypeDescriptor.
        //
        // 返回结果:
        //     The System.ComponentModel.EventDescriptor that represents the default event for
        //     the specified component, or null if this component does not have events.
        [DebuggerStepThrough]
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        //
        // 摘要:
        //     Returns the default property for the type of the specified component using the
        //     specified System.ComponentModel.TypeDescriptor.
        //
        // 返回结果:
        //     A System.ComponentModel.PropertyDescriptor that represents the default property
        //     for the specified component, or null if this object does not have properties.
        [DebuggerStepThrough]
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        //
        // 摘要:
        //     Returns an editor of the specified type for the type of the specified component
        //     using the specified System.ComponentModel.TypeDescriptor.
        //
        // 参数:
        //   editorBaseType:
        //     The base type of editor, which is used to differentiate between multiple editors
        //     that a type supports.
        //
        // 返回结果:
        //     An instance of the requested editor type, or null if an editor cannot be found.
        [DebuggerStepThrough]
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        //
        // 摘要:
        //     Returns the events for the type of the specified component using the specified
        //     System.ComponentModel.TypeDescriptor.
        //
        // 返回结果:
        //     An System.ComponentModel.EventDescriptorCollection that represents the events
        //     for the specified Component.
        [DebuggerStepThrough]
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        //
        // 摘要:
        //     Returns the events for the type of the specified component using the specified
        //     System.ComponentModel.TypeDescriptor and using the specified array as a filter.
        //
        // 参数:
        //   attributes:
        //     An array of type System.Attribute that is used as a filter.
        //
        // 返回结果:
        //     An System.ComponentModel.EventDescriptorCollection that represents the events
        //     for the specified component that match the specified attributes.
        [DebuggerStepThrough]
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Returns the properties of this instance of a component.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"/> containing
        /// the properties for this object.
        /// </returns>
        [DebuggerStepThrough]
        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        /// <summary>
        /// Returns the properties of this instance of a component using the attribute array
        /// as a filter.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"/> containing
        /// the properties that match the specified list of attributes for this object.
        /// </returns>
        /// <param name="attributes">
        /// An array of type <see cref="T:System.Attribute"/> that you can use as a filter.
        /// </param>
        [DebuggerStepThrough]
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // These names control which properties the grid shows and in what order. Every name
            // must be a public property of this type, or GetPropertyType will throw.
            List<string> superElementPropertyNames =
                new List<string>
                {
                    nameof(Name),
                    nameof(Description),
                    nameof(Workspace),
                    nameof(AnalysisType),
                    nameof(CmdInputFile),
                    nameof(UseLocalCmdInputFile),
                    nameof(PreviousCmdInputFile),
                    nameof(SuperElementNumber),
                    nameof(GFileNumber),
                    nameof(InputFilePath),
                    nameof(InputFilePrefix),
                    nameof(InputMode),
                    nameof(ProgramVersion),
                    nameof(AdditionalArguments),
                    nameof(CommandLine),
                    nameof(DisablePreExecuteScript),
                    nameof(PreExecuteScript),
                    nameof(DisablePostExecuteScript),
                    nameof(PostExecuteScript)
                };

            var springToGroundPath = new List<string>
            {
                nameof(MergeInputFilePath),
                nameof(MergeInputFilePrefix),
                nameof(MergeInputFileFormat),
            };

            // Merge-file properties are shown only for MergeResultFiles. Any AnalysisType value
            // without an entry here throws a KeyNotFoundException.
            var analysisTypePropertyNames = new Dictionary<PrepostAnalysisType, IEnumerable<string>>
                                            {
                                                { PrepostAnalysisType.UserDefined, new List<string>() },
                                                { PrepostAnalysisType.MergeResultFiles, new List<string>().Concat(springToGroundPath) },
                                            };

            // The attribute filter is ignored, and the same list is returned whatever attributes
            // are passed.
            var propertyNames = superElementPropertyNames.Concat(analysisTypePropertyNames[AnalysisType]);

            return GetPropertyDescriptorsForPropertyNames(propertyNames);
        }

        [DebuggerStepThrough]
        private PropertyDescriptorCollection GetPropertyDescriptorsForPropertyNames(IEnumerable<string> propertyNames)
        {
            List<PropertyDescriptor> propertyDescriptors = new List<PropertyDescriptor>();

            foreach (string propertyName in propertyNames)
            {
                PropertyDescriptor propertyDescriptor = CreatePropertyDescriptor(propertyName);
                propertyDescriptors.Add(propertyDescriptor);
            }

            return new PropertyDescriptorCollection(propertyDescriptors.ToArray());
        }

        [DebuggerStepThrough]
        private PropertyDescriptor CreatePropertyDescriptor(string propertyName)
        {
            return TypeDescriptor.CreateProperty(GetType(), propertyName, GetPropertyType(propertyName));
        }

        [DebuggerStepThrough]
        private Type GetPropertyType(string propertyName)
        {
            // GetProperty returns null for an unknown name, which then throws on PropertyType.
            return GetType().GetProperty(propertyName).PropertyType;
        }

        /// <summary>
        /// Returns an object that contains the property described by the specified property
        /// descriptor.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the owner of the specified property.
        /// </returns>
        /// <param name="pd">
        /// A <see cref="T:System.ComponentModel.PropertyDescriptor"/> that represents the
        /// property whose owner is to be found.
        /// </param>
        [DebuggerStepThrough]
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor is bound to this instance, so the grid reads and writes this
            // activity directly.
            return this;
        }

        #endregion Implementation of ICustomTypeDescriptor
    }
}
