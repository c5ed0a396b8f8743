/*
 * Derives which Sestra activity settings are enabled from the analysis type, the selected program
 * version and a few toggles, and forces some values where a setting is disabled. After any change
 * it rebuilds the command line, revalidates the version and publishes an
 * ActivityPropertyChangedMessage. The enabled flags are later read by the script postprocessors,
 * which comment out the script of disabled properties, and by the property list exposed through
 * ICustomTypeDescriptor. Further helpers resolve input and output paths and prefixes, either from
 * the settings or from the command input file in UserDefined mode, manage workspace paths and file
 * drops, and rename FOR007 to SESTRA.MNT.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        /// <summary>
        /// Static change handler for EigenvalueSolver; the sender is cast to SestraActivity, so any
        /// other sender type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnEigenvalueSolverChangedAspect(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            var activity = (SestraActivity)sender;
            // Only the solver is checked here, not the analysis type; SetEnabledStatesAspect also
            // requires the Eigenvalue analysis type before enabling Shift.
            if (activity.EigenvalueSolver == EigenvalueSolver.Subspace || activity.EigenvalueSolver == EigenvalueSolver.MultifrontLanczos)
            {
                activity.IsShiftEnabled = true;
            }
            else
            {
                activity.IsShiftEnabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetEnabledStateProperty()
        {
            // Enabled states are refreshed before the command line is built, so the command line
            // sees the values that the refresh may have forced, such as DataCheckOnly reset to
            // false.
            SetEnabledStates();
            BuildCommandLine();
            // Both properties are invalidated so their displayed state is recomputed, and then
            // ProgramVersion is validated again against the new settings.
            InvalidateProperty(UseDefaultCmdInputFileProperty);
            InvalidateProperty(ProgramVersionProperty);
            ValidateProperty(ProgramVersionProperty, ProgramVersion);
            // For these two types SetEnabledStatesAspect disables OutputFileFormat, so the format
            // is pinned to SIN here instead of being left to the user.
            if (AnalysisType == SestraAnalysisType.ContactGap || AnalysisType == SestraAnalysisType.TensionCompression)
            {
                OutputFileFormat = SestraFileType.SIN;
            }
            // Listeners learn of the change through the event aggregator and not through a direct
            // reference to this activity.
            GetService<IEventAggregator>().Publish(new ActivityPropertyChangedMessage(this));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void BuildCommandLineAndValidator()
        {
            // Same rebuild, version revalidation and publish as SetEnabledStateProperty, but
            // enabled states are not recomputed and the output format is not forced.
            BuildCommandLine();
            InvalidateProperty(ProgramVersionProperty);
            ValidateProperty(ProgramVersionProperty, ProgramVersion);
            GetService<IEventAggregator>().Publish(new ActivityPropertyChangedMessage(this));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void RefreshEnabledStates()
        {
            SetEnabledStates();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetEnabledStatesAspect()
        {
            // Despite the name, this is true for UserDefined or Eigenvalue, which disables
            // CenterOfGravity and StoreForPostprocessing.
            var isDynamicOrEigen = AnalysisType == SestraAnalysisType.UserDefined || AnalysisType == SestraAnalysisType.Eigenvalue;
            // True for UserDefined or TensionCompression; it disables the input and output path
            // and prefix settings below.
            var isContactOrTension = AnalysisType == SestraAnalysisType.UserDefined || AnalysisType == SestraAnalysisType.TensionCompression;

            // CenterOfGravity
            IsCenterOfGravityEnabled = !isDynamicOrEigen;

            // DataCheckOnly & PrintReaction & StaticEquationSolver
            var versionHelper = new AvmVersionHelper();
            // The three static types share one version gate: a version below
            // LowestVersionForStaticAnalysisInNewSestra enables DataCheckOnly, PrintReaction and
            // the static solver choice, and a version at or above it disables them and forces
            // defaults.
            if (AnalysisType == SestraAnalysisType.Static ||
                AnalysisType == SestraAnalysisType.StaticReduction ||
                AnalysisType == SestraAnalysisType.StaticRetracking)
            {
                // A version at or above the static threshold disables DataCheckOnly, and its value
                // is reset to false so a hidden check-only flag cannot stay set.
                IsDataCheckOnlyEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
                if (!IsDataCheckOnlyEnabled)
                {
                    DataCheckOnly = false;
                }

                IsPrintReactionEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);

                // When the solver choice is disabled, the solver is pinned to Multifront.
                IsStaticEquationSolverEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
                if (!IsStaticEquationSolverEnabled)
                {
                    StaticEquationSolver = StaticEquationSolver.Multifront;
                }
                IsPrintReactionEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
            }

            // StoreForPostprocessing
            IsStoreForPostprocessingEnabled = !isDynamicOrEigen;

            // PileSoilInteraction
            IsPileSoilInteractionEnabled = AnalysisType == SestraAnalysisType.TensionCompression || AnalysisType == SestraAnalysisType.StaticReduction || AnalysisType == SestraAnalysisType.StaticRetracking;

            // CmdInputFile
            var isCmdInputFileEnabled = AnalysisType == SestraAnalysisType.UserDefined;
            // CmdInputFile is usable only in UserDefined mode; in every other mode it is emptied.
            IsCmdInputFileEnabled = isCmdInputFileEnabled;
            if (!isCmdInputFileEnabled)
            {
                // Clearing the file keeps a stale command input path from feeding
                // GetSuperElementNumber or the path helpers after the type leaves UserDefined.
                CmdInputFile = string.Empty;
            }

            // Input and output paths and prefixes are hidden for UserDefined and
            // TensionCompression.
            IsInputFilePathEnabled = !isContactOrTension;

            IsOutputFilePathEnabled = !isContactOrTension;

            IsInputFilePrefixEnabled = !isContactOrTension;
            IsOutputFilePrefixEnabled = !isContactOrTension;
            // In UserDefined mode the superelement number comes from the command input file, as
            // GetSuperElementNumber shows, so the field is disabled.
            IsSuperElementNumberEnabled = !isCmdInputFileEnabled;
            // Disabled for TensionCompression, ContactGap and UserDefined; SetEnabledStateProperty
            // then sets SIN for the first two.
            IsOutputFileFormatEnabled = !(AnalysisType == SestraAnalysisType.TensionCompression || AnalysisType == SestraAnalysisType.ContactGap || AnalysisType == SestraAnalysisType.UserDefined);
            IsEarthquakeAnalysisEnabled = AnalysisType == SestraAnalysisType.Eigenvalue;

            // EigenvalueSolver
            if (AnalysisType == SestraAnalysisType.Eigenvalue)
            {
                // Eigenvalue analysis has its own version gate: below
                // LowestVersionForEigenvalueAnalysisInNewSestra the solver can be chosen, and at
                // or above it the solver is fixed.
                IsEigenvalueSolverEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForEigenvalueAnalysisInNewSestra);

                if (!IsEigenvalueSolverEnabled)
                {
                    EigenvalueSolver = EigenvalueSolver.MultifrontLanczos;
                }

                // In Eigenvalue mode PrintReaction uses the eigenvalue threshold instead of the
                // static one.
                IsPrintReactionEnabled = versionHelper.IsSelectedVersionLowerThan(ProgramVersion,
                    "Sestra", SestraVersionValidator.LowestVersionForEigenvalueAnalysisInNewSestra);
            }

            // MasterSlave
            SupportForMasterSlaveProperty(versionHelper);

            IsNumberOfModesEnabled = AnalysisType == SestraAnalysisType.Eigenvalue;
            // Shift needs both the Eigenvalue type and a Subspace or MultifrontLanczos solver;
            // this overrides whatever OnEigenvalueSolverChangedAspect set.
            IsShiftEnabled = AnalysisType == SestraAnalysisType.Eigenvalue && (EigenvalueSolver == EigenvalueSolver.Subspace || EigenvalueSolver == EigenvalueSolver.MultifrontLanczos);
            IsTCLoadCasesEnabled = AnalysisType == SestraAnalysisType.TensionCompression;
            IsDynamicAnalysisEnabled = AnalysisType == SestraAnalysisType.Dynamic;
            // This flag depends only on DynamicDomain and not on the analysis type, so the three
            // tolerance and history flags below can be true outside Dynamic mode.
            IsTimeDomainAnalysisEnabled = DynamicDomain == DynamicDomain.TimeDomain;

            // StoreReactionForces
            versionHelper = new AvmVersionHelper();
            // Frequency-domain runs can store reaction forces only from
            // LowestVersionForDynamicSpectralFatigueInFrequencyDomain onward.
            var isSupportedVersionAtLeast = versionHelper.IsSelectedVersionAtLeast(ProgramVersion,
                "Sestra", SestraVersionValidator.LowestVersionForDynamicSpectralFatigueInFrequencyDomain);
            // Example: Dynamic in the frequency domain with a version below that threshold gives
            // false; the same version in the time domain gives true.
            IsStoreReactionForcesEnabled = IsDynamicAnalysisEnabled && (IsTimeDomainAnalysisEnabled || isSupportedVersionAtLeast);
            // The centre setting only matters when reaction forces are both allowed and switched
            // on.
            IsReactionForcesCentreEnabled = IsStoreReactionForcesEnabled && StoreReactionForces;

            // Each time-domain tolerance or history setting is enabled only when its own toggle is
            // on as well.
            IsSteadyStateToleranceEnabled = IsTimeDomainAnalysisEnabled && EnableSteadyStateDetection;
            IsTimeStepToleranceEnabled = IsTimeDomainAnalysisEnabled && AdaptiveTimeStepping;
            IsCyclicLoadsHistoryEnabled = IsTimeDomainAnalysisEnabled && UseCyclicLoads;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SupportForMasterSlavePropertyAspect(AvmVersionHelper versionHelper)
        {
            // Master/slave support exists only for Dynamic and Eigenvalue analyses, and then only
            // from LowestVersionForMasterSlaveInSestra onward; every other type disables it.
            if (AnalysisType == SestraAnalysisType.Dynamic || AnalysisType == SestraAnalysisType.Eigenvalue)
            {
                IsMasterSlaveEnabled = versionHelper.IsSelectedVersionAtLeast(ProgramVersion,
                "Sestra", SestraVersionValidator.LowestVersionForMasterSlaveInSestra);
            }
            else
            {
                IsMasterSlaveEnabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InitializeSetDefaultValueOnLoad()
        {
            // On load, the same handling as an analysis-type change is run, so the defaults and
            // enabled states match the loaded type.
            OnAnalysisTypeChanged();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void AddTemplatePerserveProperties()
        {
            // The base postprocessors are registered first; the entries below are added after
            // them.
            base.InitializeScriptPostprocessing();
            // Each lambda reads its enabled flag when the script is postprocessed and not when it
            // is registered, so the current state decides whether ActivityHelper.CommentScript
            // comments the property out.
            DefaultScriptPostprocessingDic.Add(
                SuperElementNumberProperty, script => IsSuperElementNumberEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                TCLoadCasesProperty, script => IsTCLoadCasesEnabled ? script : ActivityHelper.CommentScript(script));

            DefaultScriptPostprocessingDic.Add(
                InputFilePathProperty, script => IsInputFilePathEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                InputFilePrefixProperty, script => IsInputFilePrefixEnabled ? script : ActivityHelper.CommentScript(script));
            // The load file path and prefix reuse the input path and prefix flags; they have no
            // flags of their own.
            DefaultScriptPostprocessingDic.Add(
                LoadFilePathProperty, script => IsInputFilePathEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                LoadFilePrefixProperty, script => IsInputFilePrefixEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                OutputFilePathProperty, script => IsOutputFilePathEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                OutputFilePrefixProperty, script => IsOutputFilePrefixEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                OutputFileFormatProperty, script => IsOutputFileFormatEnabled ? script : ActivityHelper.CommentScript(script));

            DefaultScriptPostprocessingDic.Add(
                CenterOfGravityProperty, script => IsCenterOfGravityEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                DataCheckOnlyProperty, script => IsDataCheckOnlyEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                PileSoilInteractionProperty, script => IsPileSoilInteractionEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                PrintReactionProperty, script => IsPrintReactionEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                StaticEquationSolverProperty, script => IsStaticEquationSolverEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                StoreForPostprocessingProperty, script => IsStoreForPostprocessingEnabled ? script : ActivityHelper.CommentScript(script));

            DefaultScriptPostprocessingDic.Add(
                EarthquakeAnalysisProperty, script => IsEarthquakeAnalysisEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                EigenvalueSolverProperty, script => IsEigenvalueSolverEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                NumberOfModesProperty, script => IsNumberOfModesEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(
                ShiftProperty, script => IsShiftEnabled ? script : ActivityHelper.CommentScript(script));

            // These six properties are added to AnalysisTemplateScriptPerserveSet.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
            AnalysisTemplateScriptPerserveSet.Add(EarthquakeAnalysisProperty);
            AnalysisTemplateScriptPerserveSet.Add(AnalysisTypeProperty);
            AnalysisTemplateScriptPerserveSet.Add(OutputFileFormatProperty);
            AnalysisTemplateScriptPerserveSet.Add(StaticEquationSolverProperty);
            AnalysisTemplateScriptPerserveSet.Add(PileSoilInteractionProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InitializeWorkspace(bool needApplyJobValue)
        {
            // The base insertion logic runs first, and only afterwards are the empty paths filled
            // in.
            base.OnActivityInserted(needApplyJobValue);
            var workspace = GetRepository();
            // The defaults are assigned inside the scope returned by SuspendUndo, which is
            // disposed at the end of the block.
            using (SuspendUndo())
            {
                // Only empty paths take the repository location; paths that are already set are
                // kept.
                if (string.IsNullOrEmpty(OutputFilePath))
                    OutputFilePath = workspace;
                if (string.IsNullOrEmpty(LoadFilePath))
                    LoadFilePath = workspace;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InitializeWorkspaceWorker(string newWorkspace, bool isSuspendUndo = false)
        {
            // The base class switches the workspace first, and RelevantPathChange then rebases the
            // output and load paths for this activity.
            base.ChangeWorkspace(newWorkspace, isSuspendUndo);
            // Both branches make the same assignments; the flag only decides whether they run
            // inside a SuspendUndo scope.
            if (isSuspendUndo)
            {
                using (SuspendUndo())
                {
                    OutputFilePath = ActivityHelper.RelevantPathChange(this, OutputFilePath);
                    LoadFilePath = ActivityHelper.RelevantPathChange(this, LoadFilePath);
                }
            }
            else
            {
                OutputFilePath = ActivityHelper.RelevantPathChange(this, OutputFilePath);
                LoadFilePath = ActivityHelper.RelevantPathChange(this, LoadFilePath);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<Tuple<string, Action, Func<bool>>> GetFileCommandDataAspect(string targetFile)
        {
            // In UserDefined mode the base drop commands are returned unchanged.
            if (AnalysisType == SestraAnalysisType.UserDefined)
            {
                return base.GetDropFileCommandData(targetFile);
            }

            // For other modes an extra command is offered that switches to UserDefined and takes
            // the dropped file as CmdInputFile; its can-execute check always returns true.
            var userDefinedCommand = new Tuple<string, Action, Func<bool>>("AnalysisType=>UserDefined and Set CmdInputFile", () =>
            {
                // The type is switched before the file is set, because the enabled-state logic
                // empties CmdInputFile whenever the type is not UserDefined.
                AnalysisType = SestraAnalysisType.UserDefined;
                CmdInputFile = targetFile;
            }, () => true);
            // The base commands, the target file, CmdInputFileFilter and the extra command are
            // combined by ActivityHelper.
            return ActivityHelper.GetDropFileCommandData(base.GetDropFileCommandData(targetFile), targetFile, CmdInputFileFilter, userDefinedCommand);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static ILogger GetLoggerAspect()
        {
            // The logger is resolved from the global service container on every call and is not
            // cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void OverwriteProtectionToRepositoryAspect()
        {
            // Both files live directly in Workspace.
            var fr007 = System.IO.Path.Combine(Workspace, "FOR007");
            var protection = System.IO.Path.Combine(Workspace, "SESTRA.MNT");
            try
            {
                // Nothing happens when FOR007 is missing, so an existing SESTRA.MNT is kept in
                // that case.
                if (System.IO.File.Exists(fr007))
                {
                    if (System.IO.File.Exists(protection))
                    {
                        // File.Move throws when the destination exists, so an old SESTRA.MNT is
                        // deleted first.
                        System.IO.File.Delete(protection);
                    }
                    System.IO.File.Move(fr007, protection);
                }
            }
            catch (Exception e)
            {
                // Any failure in the delete or the move is logged and not rethrown.
                GetLogger().Error(typeof(SestraActivity), "Rename FOR007 to SESTRA.MNT failed.", e);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int GetSuperElementNumber()
        {
            // UserDefined reads the number from the command input file; every other type uses the
            // property.
            return AnalysisType == SestraAnalysisType.UserDefined
                ? SestraHelper.GetSuperelementNumberFromInp(CmdInputFile)
                : SuperElementNumber;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Tuple<string, string> GetInputPathAndPrefix()
        {
            string inputFilePath, inputFilePrefix;
            if (AnalysisType == SestraAnalysisType.UserDefined)
            {
                // The prefix read from the command input file may include a folder;
                // GetPathAndPrefix splits it and resolves a relative folder against Workspace.
                var inputPathAndPrefix = GetPathAndPrefix(SestraHelper.GetInputPrefixFromSestraInp(CmdInputFile, INAM), Workspace);
                inputFilePath = inputPathAndPrefix.Item1;
                inputFilePrefix = inputPathAndPrefix.Item2;
            }
            else
            {
                // A blank input path falls back to Workspace; InputFilePrefix must be non-null
                // here because Trim is called on it.
                inputFilePath = string.IsNullOrWhiteSpace(InputFilePath) ? Workspace : InputFilePath;
                inputFilePrefix = InputFilePrefix.Trim();
            }

            return new Tuple<string, string>(inputFilePath, inputFilePrefix);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Tuple<string, string> GetOutputPathAndPrefix()
        {
            string outputFilePath, outputFilePrefix;
            if (AnalysisType == SestraAnalysisType.UserDefined)
            {
                // Only Item1, the prefix, of the parsed tuple is used; the format in Item2 is
                // ignored here.
                var outputPathAndPrefix = GetPathAndPrefix(SestraHelper.GetOutputPrefixAndFormatFromSestraInp(CmdInputFile).Item1, Workspace);
                outputFilePath = outputPathAndPrefix.Item1;
                outputFilePrefix = outputPathAndPrefix.Item2;
            }
            else
            {
                // Blank OutputFilePath falls back to Workspace, and OutputFilePrefix must be
                // non-null for Trim.
                outputFilePath = string.IsNullOrWhiteSpace(OutputFilePath) ? Workspace : OutputFilePath;
                outputFilePrefix = OutputFilePrefix.Trim();
            }

            return new Tuple<string, string>(outputFilePath, outputFilePrefix);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static Tuple<string, string> GetPathAndPrefixAspect(string fullPrefix, string rootDir)
        {
            // A null or blank prefix yields the root directory and an empty prefix.
            if (string.IsNullOrWhiteSpace(fullPrefix))
            {
                return new Tuple<string, string>(rootDir, string.Empty);
            }

            // replace '/' with '\' if any
            var normalizedPrefix = fullPrefix.Replace('/', '\\');
            // A prefix without separators is a bare prefix that lives in rootDir.
            if (!normalizedPrefix.Contains('\\'))
            {
                return new Tuple<string, string>(rootDir, fullPrefix);
            }

            // suppose '\' after still means path
            var sepIndex = normalizedPrefix.LastIndexOf('\\');
            var path = normalizedPrefix.Substring(0, sepIndex);
            var prefix = normalizedPrefix.Substring(sepIndex + 1);

            // Rooted paths are kept as written; relative ones are combined with rootDir and made
            // absolute by GetFullPath.
            if (!Path.IsPathRooted(path))
            {
                // relative path
                path = Path.GetFullPath(Path.Combine(rootDir, path));
            }
            return new Tuple<string, string>(path, prefix);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetCopySofiMaterialCommands()
        {
            // A single file pattern is mapped to its repository file name and then to one copy
            // statement that uses CurrentWorkspaceIdentifier; Select is lazy, so the statement is
            // built when the result is enumerated.
            return new List<string> { "*L#.FEM" }.Select(x => GenerateCopyStatement(GenerateRepositoryFileName(x), CurrentWorkspaceIdentifier, false));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool ContainsPathSeparator(string inputPrefix)
        {
            // Both separator styles count, as in GetPathAndPrefixAspect; an empty string returns
            // false and null throws.
            return inputPrefix.Contains('\\') || inputPrefix.Contains('/');
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetPreprocessWajacLohiCommandsScript()
        {
            // The script line is emitted only for time-domain dynamic runs; example: for Name
            // "Sestra1" it is "Sestra1.PreprocessWajacLohiCommands();".
            if (AnalysisType == SestraAnalysisType.Dynamic && DynamicDomain == DynamicDomain.TimeDomain)
            {
                return string.Format("{0}.PreprocessWajacLohiCommands();", Name);
            }
            // Every other case contributes an empty script, not null.
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PreprocessWajacLohiCommandsAspect()
        {
            // A new processor is created on each call with this activity as its source.
            var fatigueCommandProcessor = new SestraDynamicSpectralFatigueCommandProcessor(this);
            fatigueCommandProcessor.PreprocessWajacLohiCommands();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private AttributeCollection GetAttributesAspect()
        {
            // Passing true for noCustomTypeDesc makes TypeDescriptor ignore this class's
            // ICustomTypeDescriptor implementation, so these descriptor calls do not recurse back
            // into it.
            return TypeDescriptor.GetAttributes(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetClassNameAspect()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetComponentNameAspect()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private TypeConverter GetConverterAspect()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private EventDescriptor GetDefaultEventAspect()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private PropertyDescriptor GetDefaultPropertyAspect()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private object GetEditorAspect(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private EventDescriptorCollection GetEventsAspect()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private EventDescriptorCollection GetEventsAspect(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private PropertyDescriptorCollection GetPropertiesAspect()
        {
            // The cast selects the Attribute[] overload for the null argument, so both overloads
            // build the same filtered list.
            return GetProperties((Attribute[])null);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private PropertyDescriptorCollection GetPropertiesAspect(Attribute[] attributes)
        {
            // The attributes argument is not consulted; the exposed properties depend only on
            // AnalysisType, as the common list followed by the type-specific names.
            var commonProperties = new List<string>
            {
                "Name",
                "Description",
                "Workspace",
                "AnalysisType",
                "UseLocalCmdInputFile",
                "PreviousCmdInputFile",
                "SuperElementNumber",
                "InputFilePath",
                "InputFilePrefix",
                "LoadFilePath",
                "LoadFilePrefix",
                "OutputFilePath",
                "OutputFilePrefix",
                "OutputFileFormat",
                "ProgramVersion",
                "CmdInputFile",
                "AdditionalArguments",
                "CommandLine",
                "DisablePreExecuteScript",
                "PreExecuteScript",
                "DisablePostExecuteScript",
                "PostExecuteScript",
                "MasterSlave",
            };
            var staticProperties = new List<string>
            {
                "DataCheckOnly",
                "StaticEquationSolver",
                "CenterOfGravity",
                "PrintReaction",
                "StoreForPostprocessing",
                "PileSoilInteraction"
            };
            // The static, reduction, retracking, tension-compression and contact-gap types share
            // staticProperties, tension-compression adds TCLoadCases, and UserDefined adds
            // nothing.
            var typeSpecificProperties = new Dictionary<SestraAnalysisType, IEnumerable<string>>()
            {
                { SestraAnalysisType.Static, new List<string>().Concat(staticProperties) },
                { SestraAnalysisType.Eigenvalue, new List<string>() {
                     "EarthquakeAnalysis",
                     "EigenvalueSolver",
                     "NumberOfModes",
                     "Shift" } },
                { SestraAnalysisType.UserDefined, new List<string>() },
                { SestraAnalysisType.StaticReduction, new List<string>().Concat(staticProperties) },
                { SestraAnalysisType.StaticRetracking, new List<string>().Concat(staticProperties) },
                { SestraAnalysisType.TensionCompression, new List<string>() {
                    "TCLoadCases" }.Concat(staticProperties) },
                { SestraAnalysisType.Dynamic, new List<string>() {
                    "DynamicDomain",
                    "TimeStep",
                    "Alpha1",
                    "Alpha2",
                    "UseCyclicLoads",
                    "AdaptiveTimeStepping",
                    "TimeStepTolerance",
                    "EnableSteadyStateDetection",
                    "SteadyStateTolerance",
                    "MaxCycles",
                    "StoreCycles",
                    "StoreReactionForces",
                    "ReactionForcesCentre" } },
                { SestraAnalysisType.ContactGap, new List<string>(staticProperties) },
            };

            // The indexer throws KeyNotFoundException for an AnalysisType that has no entry in the
            // dictionary.
            var concatedProperties = commonProperties.Concat(typeSpecificProperties[AnalysisType]);
            return GetPropertyDescriptorsForPropertyNames(concatedProperties);
        }
    }
}
