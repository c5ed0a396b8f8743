/*
 * Configures and runs a Submod job step in one of two modes. In Specify mode, typed settings such
 * as model folders, prefixes, top-level numbers, tolerance, node matching and superelement scope
 * produce a generated command input file. In UserDefined mode, the user supplies an .inp file, and
 * SubmodHelper parses it to find the global results file and the sub-model FEM file.
 * OnAnalysisTypeChanged and OnGlobalSuperelementScopeChanged keep the derived enable flags in step
 * with the chosen mode and scope. The base activity calls the override members to list input and
 * output files, build copy statements, prepare the command input file and build command-line
 * arguments.
 */
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Log;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class SubmodActivity : BelvaraActivity
    {
        /// <summary>
        /// Registers every observable property before any instance exists, so the constructor and
        /// property accessors can rely on them. Settings that change the job are registered as
        /// Journal. The derived flags IsAnalysisTypeSpecify and IsSuperelementDataEnabled are
        /// registered as DoNotJournal, because they are recomputed from other properties.
        /// </summary>
        static SubmodActivity()
        {
            // AnalysisType defaults to Specify, and every change runs OnAnalysisTypeChanged to
            // recompute the dependent flags and clear or enable the command input file.
            AnalysisTypeProperty = ObservableProperty.Register(
                (SubmodActivity x) => x.AnalysisType, SubmodAnalysisType.Specify,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal,
                (SubmodActivity o,ObservablePropertyChangedEventArgs args) => o.OnAnalysisTypeChanged()
                );

            IsAnalysisTypeSpecifyProperty = ObservableProperty.Register((SubmodActivity x) => x.IsAnalysisTypeSpecify,
                PropertyMetadataOptions.DoNotJournal);

            MatchingOfNodesProperty = ObservableProperty.Register((SubmodActivity x) => x.MatchingOfNodes, NodesMatchingType.NodeToElement,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            // Registered without a default value; OnGlobalSuperelementScopeChanged updates
            // IsSuperelementDataEnabled whenever the scope changes.
            SuperelementScopeGlobalModelProperty = ObservableProperty.Register((SubmodActivity x) => x.SuperelementScopeGlobalModel,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal, OnGlobalSuperelementScopeChanged);

            ExcludeInSearchProperty = ObservableProperty.Register((SubmodActivity x) => x.ExcludeInSearch, PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            Mix3And6DoFProperty = ObservableProperty.Register((SubmodActivity x) => x.Mix3And6DoF, false,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            // Defaults to 0.1. ValidateCoordinateTolerance runs on assignment and rejects negative
            // values.
            CoordinateToleranceProperty = ObservableProperty.Register((SubmodActivity x) => x.CoordinateTolerance, 0.1,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal,
                ValidateCoordinateTolerance);

            GlobalTopLevelProperty = ObservableProperty.Register((SubmodActivity x) => x.GlobalTopLevel, 1,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);
            // The final lambda is a coercion: CoerceRelativePathToJobWorkspace adjusts the
            // assigned folder relative to the job workspace, with true as its third argument.
            GlobalModelPathProperty =
                    ObservableProperty.Register((SubmodActivity x) => x.GlobalModelPath, string.Empty,
                    PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal,
                    null, null, null, (owner, s) => { return CoerceRelativePathToJobWorkspace(owner, s, true); });
            GlobalModelPrefixProperty = ObservableProperty.Register((SubmodActivity x) => x.GlobalModelPrefix, string.Empty,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            // Uses the same workspace-relative coercion as GlobalModelPath.
            SubModelPathProperty = ObservableProperty.Register((SubmodActivity x) => x.SubModelPath, string.Empty,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal,
                null, null, null, (owner, s) => { return CoerceRelativePathToJobWorkspace(owner, s, true); });
            SubModelTopLevelProperty = ObservableProperty.Register((SubmodActivity x) => x.SubModelTopLevel, 1,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);
            SubModelPrefixProperty = ObservableProperty.Register((SubmodActivity x) => x.SubModelPrefix, string.Empty,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            SuperelementTableGlobalModelProperty = ObservableProperty.Register((SubmodActivity x) => x.SuperelementTableGlobalModel,
                PropertyMetadataOptions.AffectsArrange | PropertyMetadataOptions.AffectsMeasure | PropertyMetadataOptions.Journal);

            IsSuperelementDataEnabledProperty = ObservableProperty.Register((SubmodActivity x) => x.IsSuperelementDataEnabled,
                PropertyMetadataOptions.DoNotJournal);

            // Overrides the inherited DatabaseStatus and InputMode metadata for this type; these
            // go with the re-exposed DatabaseStatus and InputMode properties further down.
            DatabaseStatusProperty.OverrideMetadata<SubmodActivity>();
            InputModeProperty.OverrideMetadata<SubmodActivity>();

            // Places AnalysisType first and CmdInputFile second in the property order map, so the
            // mode choice comes before the file it governs.
            PropertyOrderMap[AnalysisTypeProperty] = 1;
            PropertyOrderMap[CmdInputFileProperty] = 2;
        }

        /// <summary>
        /// A fixed list of three element type names. SearchTypes returns this same instance on
        /// every call.
        /// </summary>
        private readonly ObservableCollection<string> _searchTypes = new ObservableCollection<string>
            {
                "Beam", "Shell", "Solid"
            };
        public SubmodActivity()
            :base()
        {
            // Each instance gets its own empty collections because these two properties are
            // registered without a default value.
            ExcludeInSearch = new StringCollection();
            SuperelementTableGlobalModel = new StringCollection();

            // Runs OnAnalysisTypeChanged once, so the flags and the CmdInputFile state match the
            // default Specify mode before any user change.
            SetPropertyStatus();
        }

		#region Properties

        #region AnalysisTypeProperty

        private static readonly ObservableProperty<SubmodAnalysisType> AnalysisTypeProperty;

        [Category(" General")]
        [Description("Type of analysis to do")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public SubmodAnalysisType AnalysisType
        {
            get { return GetValue(AnalysisTypeProperty); }
            set { SetValue(AnalysisTypeProperty, value); }
        }
        #endregion

        #region IsAnalysisTypeSpecifyProperty

        private static readonly ObservableProperty<bool> IsAnalysisTypeSpecifyProperty;

        [Browsable(false)]
        public bool IsAnalysisTypeSpecify
        {
            // Mirrors AnalysisType == Specify. OnAnalysisTypeChanged sets it, and
            // InitializeScriptPostprocessing reads it to decide whether Specify settings stay
            // active in the script.
            get { return GetValue(IsAnalysisTypeSpecifyProperty); }
            set { SetValue(IsAnalysisTypeSpecifyProperty, value); }
        }
        #endregion

        #region CoordinateToleranceProperty
        private static readonly ObservableProperty<double> CoordinateToleranceProperty;

        [Category("Specify")]
        [Description("Coordinate tolerance")]
        [Browsable(true)]
        [PropertyOrder(6)]
        public double CoordinateTolerance
        {
            get { return GetValue(CoordinateToleranceProperty); }
            set { SetValue(CoordinateToleranceProperty, value); }
        }

        #endregion

        #region ExcludeInSearchProperty

        private static readonly ObservableProperty<StringCollection> ExcludeInSearchProperty;

        [Category("Specify")]
        [Description("Exclude element types in global model when searching for match")]
        [Browsable(true)]
        [PropertyOrder(9)]
        public StringCollection ExcludeInSearch
        {
            get { return GetValue(ExcludeInSearchProperty); }
            set { SetValue(ExcludeInSearchProperty, value); }
        }
        #endregion

        #region Mix3And6DoFProperty
        private static readonly ObservableProperty<bool> Mix3And6DoFProperty;

        [Category("Specify")]
        [Description("Allow 3 DoFs (solid elements) in sub-model and 6 DoFs (shell) in global")]
        [Browsable(true)]
        [PropertyOrder(8)]
        public bool Mix3And6DoF
        {
            get { return GetValue(Mix3And6DoFProperty); }
            set { SetValue(Mix3And6DoFProperty, value); }
        }

        #endregion

        #region GlobalModelPathProperty

        private static readonly ObservableProperty<string> GlobalModelPathProperty;

        [Category("Specify")]
        [Description("Folder of global model results file (.SIN file)")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public string GlobalModelPath
        {
            get { return GetValue(GlobalModelPathProperty); }
            set { SetValue(GlobalModelPathProperty, value); }
        }

        #endregion

        #region GlobalModelPrefixProperty
        private static readonly ObservableProperty<string> GlobalModelPrefixProperty;

        [Category("Specify")]
        [Description("Prefix of global model results file (.SIN file)")]
        [Browsable(true)]
        [PropertyOrder(2)]
        public string GlobalModelPrefix
        {
            get { return GetValue(GlobalModelPrefixProperty); }
            set { SetValue(GlobalModelPrefixProperty, value); }
        }
        #endregion

        #region GlobalTopLevelProperty
        private static readonly ObservableProperty<int> GlobalTopLevelProperty;

        [Category("Specify")]
        [Description("Number of top level superelement of global model")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public int GlobalTopLevel
        {
            get { return GetValue(GlobalTopLevelProperty); }
            set { SetValue(GlobalTopLevelProperty, value); }
        }
        #endregion

        #region SubModelPathProperty

        private static readonly ObservableProperty<string> SubModelPathProperty;

        [Category("Specify")]
        [Description("Folder of sub-model file (.FEM file)")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string SubModelPath
        {
            get { return GetValue(SubModelPathProperty); }
            set { SetValue(SubModelPathProperty, value); }
        }
        #endregion

        #region SubModelPrefixProperty
        private static readonly ObservableProperty<string> SubModelPrefixProperty;

        [Category("Specify")]
        [Description("Prefix of sub-model file (.FEM file)")]
        [Browsable(true)]
        [PropertyOrder(5)]
        public string SubModelPrefix
        {
            get { return GetValue(SubModelPrefixProperty); }
            set { SetValue(SubModelPrefixProperty, value); }
        }
        #endregion

        #region SubModelTopLevelProperty
        private static readonly ObservableProperty<int> SubModelTopLevelProperty;

        [Category("Specify")]
        [Description("Number of top level superelement of sub-model")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public int SubModelTopLevel
        {
            get { return GetValue(SubModelTopLevelProperty); }
            set { SetValue(SubModelTopLevelProperty, value); }
        }
        #endregion

        #region MatchingOfNodesProperty
        private static readonly ObservableProperty<NodesMatchingType> MatchingOfNodesProperty;

        [Category("Specify")]
        [Description("Matching of sub-model boundary (prescribed) nodes to global model")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public NodesMatchingType MatchingOfNodes
        {
            get { return GetValue(MatchingOfNodesProperty); }
            set { SetValue(MatchingOfNodesProperty, value); }
        }
        #endregion

        #region SuperelementScopeGlobalModelProperty

        private static readonly ObservableProperty<SuperelementScopeGlobalModel> SuperelementScopeGlobalModelProperty;

        [Category("Specify")]
        [Description("Superelements of global model to be searched for match")]
        [Browsable(true)]
        [PropertyOrder(10)]
        public SuperelementScopeGlobalModel SuperelementScopeGlobalModel
        {
            get { return GetValue(SuperelementScopeGlobalModelProperty); }
            set { SetValue(SuperelementScopeGlobalModelProperty, value); }
        }
        #endregion

        #region SuperelementTableGlobalModelProperty

        private static readonly ObservableProperty<StringCollection> SuperelementTableGlobalModelProperty;

        [Category("Specify")]
        [Browsable(true)]
        [PropertyOrder(11)]
        [Description("Superelements of global model to include/exclude in search")]
        public StringCollection SuperelementTableGlobalModel
        {
            get { return GetValue(SuperelementTableGlobalModelProperty); }
            set { SetValue(SuperelementTableGlobalModelProperty, value); }
        }
        #endregion

        #region IsSuperelementDataEnabledProperty
        private static readonly ObservableProperty<bool> IsSuperelementDataEnabledProperty;

        [Browsable(false)]
        public bool IsSuperelementDataEnabled
        {
            // True only in Specify mode when the superelement scope is Include or Exclude. It is
            // set from both OnAnalysisTypeChanged and OnGlobalSuperelementScopeChanged.
            get { return GetValue(IsSuperelementDataEnabledProperty); }
            set { SetValue(IsSuperelementDataEnabledProperty, value); }
        }
        #endregion


        public override string CmdInputFileFilter
        {
            get
            {
                // Filter text in the description|pattern form. GetDropFileCommandData passes it on
                // to decide whether a dropped file qualifies as an .inp file.
                return "INP Files |*.inp";
            }
        }
        public ObservableCollection<string> SearchTypes { get { return _searchTypes; } }

		#endregion
		#region Override

        /// <summary>
        /// Fills any empty model folder with the job repository after base insertion. Existing
        /// values are left untouched.
        /// </summary>
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            base.OnActivityInserted(needApplyJobValue);

            var jobRepository = GetRepository();
            // Undo is suspended so these defaults do not appear as user edits in the undo history.
            using (SuspendUndo())
            {
                if (string.IsNullOrEmpty(GlobalModelPath))
                {
                    GlobalModelPath = jobRepository;
                }

                if (string.IsNullOrEmpty(SubModelPath))
                {
                    SubModelPath = jobRepository;
                }
            }
        }

        /// <summary>
        /// Rebases both model folders through ActivityHelper.RelevantPathChange after the base
        /// class switches workspace. The two branches differ only in whether those assignments are
        /// wrapped in SuspendUndo.
        /// </summary>
        public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            base.ChangeWorkspace(newWorkspace, isSuspendUndo);
            if (isSuspendUndo)
            {
                using (SuspendUndo())
                {
                    GlobalModelPath = ActivityHelper.RelevantPathChange(this, GlobalModelPath);
                    SubModelPath = ActivityHelper.RelevantPathChange(this, SubModelPath);
                }
            }
            else
            {
                GlobalModelPath = ActivityHelper.RelevantPathChange(this, GlobalModelPath);
                SubModelPath = ActivityHelper.RelevantPathChange(this, SubModelPath);
            }
        }

        [Browsable(false)]
        public override string ApplicationName { get { return BelvaraApplication.Submod.ToString(); } }


        [Browsable(false)]
        public override string DefaultCmdInputFileName { get { return "Submod.inp"; } }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get
            {
                // The default .inp is used only when no command input file is set and the mode is
                // not UserDefined. OnAnalysisTypeChanged invalidates this value because it depends
                // on AnalysisType.
                return string.IsNullOrWhiteSpace(CmdInputFile) && AnalysisType != SubmodAnalysisType.UserDefined;
            }
        }

        /// <summary>
        /// Re-exposes the base value with Browsable(false), which hides it from the property grid
        /// for this activity.
        /// </summary>
        [Browsable(false)]
        public DatabaseStatus DatabaseStatus
        {
            get
            {
                return base.DatabaseStatus;
            }
            set
            {
                base.DatabaseStatus = value;
            }
        }

        [Browsable(false)]
        public InputMode InputMode
        {
            get
            {
                return base.InputMode;
            }
            set
            {
                base.InputMode = value;
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // A new list is built on each read, so callers may modify the result.
                var read = new List<string>
                    {
                        "*R#.SI?",
                        "*T#.FEM"
                    };

                return read;
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get { return new List<string> { "*T#.FEM" }; }
        }

        /// <summary>
        /// Returns only files that exist, in this order: the .inp file (UserDefined only), the
        /// global results file, then the sub-model FEM file. Any exception is logged and the files
        /// gathered so far are returned.
        /// </summary>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();
            try
            {
                string globalModelResultsFile = string.Empty;
                string subModelFemFile = string.Empty;

                // In UserDefined mode both model files come from parsing the .inp. If the .inp is
                // missing, both names stay empty and neither is added.
                if (AnalysisType == SubmodAnalysisType.UserDefined)
                {
                    if (File.Exists(CmdInputFile))
                    {
                        files.Add(CmdInputFile);

                        globalModelResultsFile = SubmodHelper.GetGlobalModelFromInp(CmdInputFile, Workspace);
                        subModelFemFile = SubmodHelper.GetSubModelFromInp(CmdInputFile, Workspace);
                    }
                }
                else
                {
                    // Builds the names from the settings. For example, prefix " Sub " with level 2
                    // trims to SubR2.SIN in GlobalModelPath, and with SubModelTopLevel 1 gives
                    // SubT1.FEM in SubModelPath.
                    globalModelResultsFile = Path.Combine(GlobalModelPath, GlobalModelPrefix.Trim() + "R" + GlobalTopLevel.ToString() + ".SIN");
                    subModelFemFile = Path.Combine(SubModelPath, SubModelPrefix.Trim() + "T" + SubModelTopLevel.ToString() + ".FEM");
                }

                if (File.Exists(globalModelResultsFile))
                {
                    files.Add(globalModelResultsFile);
                }
                if (File.Exists(subModelFemFile))
                {
                    files.Add(subModelFemFile);
                }

            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when building input files.", ex);
            }

            return files;
        }

        /// <summary>
        /// The sub-model FEM file is reported as output as well as input, matching the *T#.FEM
        /// output pattern, and the execution log files are appended after it. An exception is
        /// logged and the partial list is returned.
        /// </summary>
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            List<string> files = new List<string>();
            try
            {
                string resultFile = GetSubModelPath();

                if (File.Exists(resultFile))
                {
                    files.Add(resultFile);
                }             
                files.AddRange(GetExecutionLogFiles());
            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when building input files.", ex);
            }

            return files;
        }
        /// <summary>
        /// This follows the same source rules as GetInputBelvaraFiles. It returns an empty string in
        /// UserDefined mode when the .inp file is missing.
        /// </summary>
        private String GetSubModelPath()
        {
            string subModelFemFile = string.Empty;

            if (AnalysisType == SubmodAnalysisType.UserDefined)
            {
                if (File.Exists(CmdInputFile))
                {
                    subModelFemFile = SubmodHelper.GetSubModelFromInp(CmdInputFile, Workspace);
                }
            }
            else
            {
                subModelFemFile = Path.Combine(SubModelPath, SubModelPrefix.Trim() + "T" + SubModelTopLevel.ToString() + ".FEM");
            }
            return subModelFemFile;
        }
        /// <summary>
        /// Returns null when no sub-model file can be resolved. Otherwise it returns a list with
        /// one copy statement into the job repository, or an empty list when the file already sits
        /// there.
        /// </summary>
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            var sm = GetSubModelPath();
            var workspace = GetRepository();

            if (string.IsNullOrWhiteSpace(sm))
            {
                return null;
            }

            var fileInfo = new FileInfo(sm);
            // Compares the full path with the same file name inside the repository. For example,
            // C:\job\SubT1.FEM against a repository of C:\job matches, so no copy is emitted.
            var file = Path.Combine(workspace, fileInfo.Name);

            var lst = new List<string>();

            if (string.Compare(fileInfo.FullName, file, StringComparison.OrdinalIgnoreCase) != 0)
            {
                // The source path is wrapped in quotes before it goes into the copy statement.
                lst.Add(BelvaraActivity.GenerateCopyStatement("\"" + fileInfo.FullName + "\"", JobRepositoryIdentifier, false));
            }

            return lst;

        }
        /// <summary>
        /// This activity always reports that it runs in the background.
        /// </summary>
        protected internal override bool IsRunAsBackground()
        {
            return true;
        }
        
        /// <summary>
        /// The usePredefined argument is not read; the only arguments produced are the wait-license
        /// ones.
        /// </summary>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var cmdArgs = new StringBuilder();

            AppendWaitLicenseCommandLineArgs(cmdArgs);

            return cmdArgs.ToString();
        }

        /// <summary>
        /// Specify mode writes a generated .inp file. UserDefined mode copies the user's .inp into
        /// the workspace when UseLocalCmdInputFile is set, and then always calls
        /// CopyDefaultInpFileToWorkspace.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (AnalysisType != SubmodAnalysisType.UserDefined)
            {
                GenerateDefaultCmdInputFile();
            }
            else
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }

                CopyDefaultInpFileToWorkspace();
            }
        }

        public override string GetDefaultCmdInputFileContent()
        {
            return SubmodHelper.GetDefaultCmdInputFileContent(this);
        }

        /// <summary>
        /// Editing the default .inp switches to UserDefined first. OnAnalysisTypeChanged then
        /// enables the command input file, and only after that is the edited file assigned; doing
        /// it in the other order would leave the file set while still in Specify mode.
        /// </summary>
        public override void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            AnalysisType = SubmodAnalysisType.UserDefined;
            CmdInputFile = newCmdInputFile;
        }

        /// <summary>
        /// Returns null outside UserDefined mode, when the .inp is missing, or when parsing throws.
        /// Otherwise it returns copy statements for the parsed model files.
        /// </summary>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            if (AnalysisType != SubmodAnalysisType.UserDefined)
            {
                return null;
            }

            if (!File.Exists(CmdInputFile))
            {
                return null;
            }
            var lst = new List<string>();
            try
            {
                string globalModelResultsFile = SubmodHelper.GetGlobalModelFromInp(CmdInputFile, Workspace);
                // Only model files whose path starts with the Workspace folder (ignoring case) get
                // a statement, copying the repository file name to the workspace file name. Files
                // outside the workspace are not copied.
                if (globalModelResultsFile.StartsWith(Workspace, StringComparison.OrdinalIgnoreCase))
                {
                    string f = Path.GetFileName(globalModelResultsFile);
                    lst.Add(BelvaraActivity.GenerateCopyStatement(GenerateRepositoryFileName(f),
                        GenerateWorkspaceFileName(f), false));
                }

                string subModelFemFile = SubmodHelper.GetSubModelFromInp(CmdInputFile, Workspace);
                if (subModelFemFile.StartsWith(Workspace, StringComparison.OrdinalIgnoreCase))
                {
                    string f = Path.GetFileName(subModelFemFile);
                    lst.Add(BelvaraActivity.GenerateCopyStatement(GenerateRepositoryFileName(f),
                        GenerateWorkspaceFileName(f), false));
                }
            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when try to get copy input files statements.", ex);
                return null;
            }
            return lst;
        }

        /// <summary>
        /// Outside UserDefined mode, adds one more drop command that switches to UserDefined and
        /// takes the dropped file as the .inp. Its availability check always returns true.
        /// ActivityHelper combines this command with the base commands, using CmdInputFileFilter.
        /// </summary>
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            if (AnalysisType == SubmodAnalysisType.UserDefined)
            {
                return base.GetDropFileCommandData(targetFile);
            }

            var ud = new Tuple<string, Action, Func<bool>>("AnalysisType=>UserDefined and Set CmdInputFile", () =>
            {
                AnalysisType = SubmodAnalysisType.UserDefined;
                CmdInputFile = targetFile;
            }, () => { return true; });

            return ActivityHelper.GetDropFileCommandData(base.GetDropFileCommandData(targetFile), targetFile, this.CmdInputFileFilter, ud);
        }

		#endregion

        /// <summary>
        /// Sealed so the constructor's call always reaches this version, which delegates to
        /// OnAnalysisTypeChanged.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            OnAnalysisTypeChanged();
        }

        #region Private Method

        /// <summary>
        /// Specify clears CmdInputFile and disables it, and enables superelement data only when the
        /// scope is not All; it does not turn the flag off when the scope is All. UserDefined
        /// enables the file and disables superelement data. For any other value neither branch runs
        /// and only the invalidation happens.
        /// </summary>
        private void OnAnalysisTypeChanged()
        {
            switch (AnalysisType)
            {
                case SubmodAnalysisType.Specify:
                    IsAnalysisTypeSpecify = true;
                    CmdInputFile = string.Empty;
                    IsCmdInputFileEnabled = false;
                    if (SuperelementScopeGlobalModel != SuperelementScopeGlobalModel.All)
                    {
                        IsSuperelementDataEnabled = true;
                    }
                    break;
                case SubmodAnalysisType.UserDefined:
                    IsAnalysisTypeSpecify = false;
                    IsCmdInputFileEnabled = true;
                    IsSuperelementDataEnabled = false;
                    break;
            }

            InvalidateProperty(UseDefaultCmdInputFileProperty);
        }

        /// <summary>
        /// Specify settings pass through unchanged while IsAnalysisTypeSpecify is true and are
        /// commented out through ActivityHelper.CommentScript otherwise. Because the lambda reads
        /// the flag each time it runs, the mode in effect when the script is processed decides the
        /// outcome.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            Func<string, string> fs =
                (script) => (IsAnalysisTypeSpecify) ? script : ActivityHelper.CommentScript(script);

            // All twelve Specify-mode settings share the same processing function.
            DefaultScriptPostprocessingDic.Add(CoordinateToleranceProperty, fs);
            DefaultScriptPostprocessingDic.Add(ExcludeInSearchProperty, fs);
            DefaultScriptPostprocessingDic.Add(Mix3And6DoFProperty, fs);
            DefaultScriptPostprocessingDic.Add(GlobalModelPathProperty, fs);
            DefaultScriptPostprocessingDic.Add(GlobalModelPrefixProperty, fs);
            DefaultScriptPostprocessingDic.Add(GlobalTopLevelProperty, fs);
            DefaultScriptPostprocessingDic.Add(SubModelPathProperty, fs);
            DefaultScriptPostprocessingDic.Add(SubModelPrefixProperty, fs);
            DefaultScriptPostprocessingDic.Add(SubModelTopLevelProperty, fs);
            DefaultScriptPostprocessingDic.Add(MatchingOfNodesProperty, fs);
            DefaultScriptPostprocessingDic.Add(SuperelementScopeGlobalModelProperty, fs);
            DefaultScriptPostprocessingDic.Add(SuperelementTableGlobalModelProperty, fs);

            // These five properties go into AnalysisTemplateScriptPerserveSet;
            // CoordinateTolerance, the paths, the prefixes and the superelement settings are not
            // included.
            AnalysisTemplateScriptPerserveSet.Add(AnalysisTypeProperty);
            AnalysisTemplateScriptPerserveSet.Add(GlobalTopLevelProperty);
            AnalysisTemplateScriptPerserveSet.Add(SubModelTopLevelProperty);
            AnalysisTemplateScriptPerserveSet.Add(MatchingOfNodesProperty);
            AnalysisTemplateScriptPerserveSet.Add(Mix3And6DoFProperty);

        }

        /// <summary>
        /// A static change callback, so the owning activity is taken from sender; any other sender
        /// type is ignored. All always disables superelement data. Include and Exclude enable it
        /// only in Specify mode, which keeps it in step with OnAnalysisTypeChanged.
        /// </summary>
        private static void OnGlobalSuperelementScopeChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = sender as SubmodActivity;
            if (activity == null)
                return;
            // The value comes from the event arguments, not from the property.
            var newV = (SuperelementScopeGlobalModel)(e.NewValue);
            switch (newV)
            {
                case SuperelementScopeGlobalModel.All:
                    activity.IsSuperelementDataEnabled = false;
                    break;
                case SuperelementScopeGlobalModel.Include:
                case SuperelementScopeGlobalModel.Exclude:
                    if (activity.AnalysisType == SubmodAnalysisType.Specify)
                    {
                        activity.IsSuperelementDataEnabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Resolves the logger from the service container on each call rather than caching it.
        /// </summary>
        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        private static void ValidateCoordinateTolerance(SubmodActivity owner, double value, ValidationArgs args)
        {
            // Skips the check when NoNeedToValidate reports that validation is not needed for this
            // value. Otherwise zero passes and any negative value, such as -0.01, throws and
            // rejects the assignment.
            if (NoNeedToValidate(owner, CoordinateToleranceProperty, value)) return;
            if (value < 0)
            {
                throw new Exception("Coordinate tolerance must be greater than 0.");
            }
        }
        #endregion

    }
}
