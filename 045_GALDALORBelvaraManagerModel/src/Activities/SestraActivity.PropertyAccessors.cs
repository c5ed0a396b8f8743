/*
 * Backs the SestraActivity properties and run steps with private accessors and helpers. Most
 * accessors read and write through GetValue/SetValue keyed by a property descriptor, while the X,
 * Y and Z coordinates sit in plain fields and the database status and input mode pass through to
 * the base class. A few setters also recompute the dependent "Is…Enabled" flags, so an option and
 * its gate flag stay in step whichever is changed. The method helpers pick the executable by
 * analysis type, fill the workspace with input files before a run, build the copy statements and
 * the lists of input and output files, then read the listing file afterwards.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Properties;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task.Util;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    ///     Sestra application
    /// </summary>
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        #region Properties

        /// <summary>
        ///     Time-step tolerance
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double GetTimeStepTolerance()
        {
            // Stored in the shared property store under TimeStepToleranceProperty. Whether the
            // value is used depends on IsTimeStepToleranceEnabled, which
            // SetIsTimeDomainAnalysisEnabled recomputes.
            return GetValue<double>(TimeStepToleranceProperty);
        }

        /// <summary>
        ///     Time-step tolerance
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetTimeStepTolerance(double value)
        {
            SetValue(TimeStepToleranceProperty, value);
        }

        /// <summary>
        ///     Enable steady-state detection
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetEnableSteadyStateDetection()
        {
            return GetValue<bool>(EnableSteadyStateDetectionProperty);
        }

        /// <summary>
        ///     Enable steady-state detection
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetEnableSteadyStateDetection(bool value)
        {
            // The value is stored first, then the tolerance field's enabled flag is derived from
            // it.
            SetValue(EnableSteadyStateDetectionProperty, value);
            // The tolerance field is enabled only when detection is on and time-domain analysis is
            // on. Detection true with time-domain false gives false; both true give true.
            // SetIsTimeDomainAnalysisEnabled computes the same flag from the other side, so the
            // result matches whichever of the two is set last.
            IsSteadyStateToleranceEnabled = value && GetValue<bool>(IsTimeDomainAnalysisEnabledProperty);
        }

        /// <summary>
        ///     Steady-state tolerance
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double GetSteadyStateTolerance()
        {
            return GetValue<double>(SteadyStateToleranceProperty);
        }

        /// <summary>
        ///     Steady-state tolerance
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetSteadyStateTolerance(double value)
        {
            SetValue(SteadyStateToleranceProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int GetMaxCycles()
        {
            // Read from the property store, with no range check here.
            return GetValue<int>(MaxCyclesProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetMaxCycles(int value)
        {
            SetValue(MaxCyclesProperty, value);
        }

        /// <summary>
        ///     Analysis cycles to store
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int GetStoreCycles()
        {
            // Read from the property store; no link to MaxCycles is enforced by these accessors.
            return GetValue<int>(StoreCyclesProperty);
        }

        /// <summary>
        ///     Analysis cycles to store
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetStoreCycles(int value)
        {
            SetValue(StoreCyclesProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetStoreReactionForces()
        {
            return GetValue<bool>(StoreReactionForcesProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetStoreReactionForces(bool value)
        {
            // The option is stored before the centre's enabled flag is derived from it.
            SetValue(StoreReactionForcesProperty, value);
            // The reaction forces centre is enabled only when this option is true and
            // IsStoreReactionForcesEnabled is true. Setting the option to false always disables
            // the centre, whatever the gate flag holds.
            IsReactionForcesCentreEnabled = value && GetValue<bool>(IsStoreReactionForcesEnabledProperty);
        }

        /// <summary>
        ///     Reaction forces centre
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetReactionForcesCentre()
        {
            return GetValue<string>(ReactionForcesCentreProperty);
        }

        /// <summary>
        ///     Reaction forces centre
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetReactionForcesCentre(string value)
        {
            SetValue(ReactionForcesCentreProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double GetXCoordinate()
        {
            // The coordinates live in private fields, not in the property store, so reading and
            // writing them never goes through GetValue or SetValue.
            return _xCoordinate;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetXCoordinate(double value)
        {
            // Any double is accepted as it is, with no range or NaN check.
            _xCoordinate = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double GetYCoordinate()
        {
            return _yCoordinate;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetYCoordinate(double value)
        {
            _yCoordinate = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private double GetZCoordinate()
        {
            return _zCoordinate;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetZCoordinate(double value)
        {
            _zCoordinate = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetMasterSlave()
        {
            return GetValue<bool>(MasterSlaveProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetMasterSlave(bool value)
        {
            // Stores only the option's value; its enabled state is held separately in
            // IsMasterSlaveEnabledProperty.
            SetValue(MasterSlaveProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsMasterSlaveEnabled()
        {
            return GetValue<bool>(IsMasterSlaveEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsMasterSlaveEnabled(bool value)
        {
            // Unlike SetIsStoreReactionForcesEnabled, turning this gate off leaves MasterSlave as
            // it is.
            SetValue(IsMasterSlaveEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private DatabaseStatus GetActivityDatabaseStatus()
        {
            // Reads the status kept by the base class, so this class has no separate copy of it.
            return base.DatabaseStatus;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetActivityDatabaseStatus(DatabaseStatus value)
        {
            base.DatabaseStatus = value;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private InputMode GetActivityInputMode()
        {
            // Reads the input mode held by the base class.
            return base.InputMode;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetActivityInputMode(InputMode value)
        {
            base.InputMode = value;
        }
        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetExeFilePath()
        {
            // The validator checks the current analysis type first, and only a type it accepts can
            // lead to an executable path.
            var validator = new SestraVersionValidator(this);
            if (!validator.IsAnalysisTypeValid())
            {
                // An empty string, not null, stands for "no executable" when the analysis type is
                // rejected.
                return string.Empty;
            }

            // Tension/compression and contact-gap runs use their own executables under the install
            // directory, not the application's main one.
            if (AnalysisType == SestraAnalysisType.TensionCompression)
            {
                return TensionCompressionExeFilePath;
            }

            if (AnalysisType == SestraAnalysisType.ContactGap)
            {
                return ContactGapExeFilePath;
            }

            // Every other analysis type runs the current application's own executable. With no
            // current application the result is an empty string.
            return CurrentApplication == null ? string.Empty : CurrentApplication.ExeFilePath;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetTensionCompressionExeFilePath()
        {
            // With no current application there is no install directory to build from, so an empty
            // path is returned.
            if (CurrentApplication == null)
            {
                return string.Empty;
            }

            // The relative part is appended to the install directory: an install directory of
            // <install> gives <install>\TCDriver\Bin\TensionCompression.exe. The backslashes are
            // literal, so the result uses Windows separators.
            return Path.Combine(CurrentApplication.InstallDir, @"TCDriver\Bin\TensionCompression.exe");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetContactGapExeFilePath()
        {
            if (CurrentApplication == null)
            {
                return string.Empty;
            }

            // Built the same way as the tension/compression path but with a different relative
            // location under the install directory.
            return Path.Combine(CurrentApplication.InstallDir, @"TC\Bin\SestraGap.exe");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsDataCheckOnlyEnabled()
        {
            return GetValue<bool>(IsDataCheckOnlyEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsDataCheckOnlyEnabled(bool value)
        {
            SetValue(IsDataCheckOnlyEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsOutputFilePathEnabled()
        {
            return GetValue<bool>(IsOutputFilePathEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsOutputFilePathEnabled(bool value)
        {
            SetValue(IsOutputFilePathEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsOutputFilePrefixEnabled()
        {
            return GetValue<bool>(IsOutputFilePrefixEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsOutputFilePrefixEnabled(bool value)
        {
            SetValue(IsOutputFilePrefixEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsOutputFileFormatEnabled()
        {
            return GetValue<bool>(IsOutputFileFormatEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsOutputFileFormatEnabled(bool value)
        {
            SetValue(IsOutputFileFormatEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsSuperElementNumberEnabled()
        {
            return GetValue<bool>(IsSuperElementNumberEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsSuperElementNumberEnabled(bool value)
        {
            SetValue(IsSuperElementNumberEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsCenterOfGravityEnabled()
        {
            return GetValue<bool>(IsCenterOfGravityEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsCenterOfGravityEnabled(bool value)
        {
            SetValue(IsCenterOfGravityEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsStoreForPostprocessingEnabled()
        {
            return GetValue<bool>(IsStoreForPostprocessingEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsStoreForPostprocessingEnabled(bool value)
        {
            SetValue(IsStoreForPostprocessingEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsPileSoilInteractionEnabled()
        {
            return GetValue<bool>(IsPileSoilInteractionEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsPileSoilInteractionEnabled(bool value)
        {
            SetValue(IsPileSoilInteractionEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsPrintReactionEnabled()
        {
            return GetValue<bool>(IsPrintReactionEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsPrintReactionEnabled(bool value)
        {
            SetValue(IsPrintReactionEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsStaticEquationSolverEnabled()
        {
            return GetValue<bool>(IsStaticEquationSolverEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsStaticEquationSolverEnabled(bool value)
        {
            SetValue(IsStaticEquationSolverEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsNumberOfModesEnabled()
        {
            return GetValue<bool>(IsNumberOfModesEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsNumberOfModesEnabled(bool value)
        {
            SetValue(IsNumberOfModesEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsShiftEnabled()
        {
            return GetValue<bool>(IsShiftEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsShiftEnabled(bool value)
        {
            SetValue(IsShiftEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsEarthquakeAnalysisEnabled()
        {
            return GetValue<bool>(IsEarthquakeAnalysisEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsEarthquakeAnalysisEnabled(bool value)
        {
            SetValue(IsEarthquakeAnalysisEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsEigenvalueSolverEnabled()
        {
            return GetValue<bool>(IsEigenvalueSolverEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsEigenvalueSolverEnabled(bool value)
        {
            SetValue(IsEigenvalueSolverEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsTCLoadCasesEnabled()
        {
            return GetValue<bool>(IsTCLoadCasesEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsTCLoadCasesEnabled(bool value)
        {
            SetValue(IsTCLoadCasesEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsDynamicAnalysisEnabled()
        {
            return GetValue<bool>(IsDynamicAnalysisEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsDynamicAnalysisEnabled(bool value)
        {
            SetValue(IsDynamicAnalysisEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsTimeDomainAnalysisEnabled()
        {
            return GetValue<bool>(IsTimeDomainAnalysisEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsTimeDomainAnalysisEnabled(bool value)
        {
            SetValue(IsTimeDomainAnalysisEnabledProperty, value);
            // Turning time-domain analysis on or off recomputes four dependent flags. Each is true
            // only when time-domain is on and its matching option is on. For example, time-domain
            // true with UseCyclicLoads false gives IsCyclicLoadsHistoryEnabled false, and setting
            // time-domain false clears all four.
            IsReactionForcesCentreEnabled = value && GetValue<bool>(StoreReactionForcesProperty);
            IsSteadyStateToleranceEnabled = value && GetValue<bool>(EnableSteadyStateDetectionProperty);
            IsTimeStepToleranceEnabled = value && GetValue<bool>(AdaptiveTimeSteppingProperty);
            IsCyclicLoadsHistoryEnabled = value && GetValue<bool>(UseCyclicLoadsProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsStoreReactionForcesEnabled()
        {
            return GetValue<bool>(IsStoreReactionForcesEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsStoreReactionForcesEnabled(bool value)
        {
            // The gate flag is stored before the option is forced off, so the option is cleared
            // only after the gate already reads false.
            SetValue(IsStoreReactionForcesEnabledProperty, value);
            // Disabling the gate also assigns false to StoreReactionForces, so an option that can
            // no longer be edited can't stay on. Enabling the gate leaves the option as it was.
            if (!value)
            {
                StoreReactionForces = false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsReactionForcesCentreEnabled()
        {
            return GetValue<bool>(IsReactionForcesCentreEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsReactionForcesCentreEnabled(bool value)
        {
            SetValue(IsReactionForcesCentreEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsTimeStepToleranceEnabled()
        {
            return GetValue<bool>(IsTimeStepToleranceEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsTimeStepToleranceEnabled(bool value)
        {
            SetValue(IsTimeStepToleranceEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsCyclicLoadsHistoryEnabled()
        {
            return GetValue<bool>(IsCyclicLoadsHistoryEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsCyclicLoadsHistoryEnabled(bool value)
        {
            SetValue(IsCyclicLoadsHistoryEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetIsSteadyStateToleranceEnabled()
        {
            return GetValue<bool>(IsSteadyStateToleranceEnabledProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetIsSteadyStateToleranceEnabled(bool value)
        {
            SetValue(IsSteadyStateToleranceEnabledProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetInputFileFilter()
        {
            // Filter string in the usual file-dialog form of description, a '|' and a wildcard
            // pattern.
            return "INP Files |*.inp";
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ApplySestraJobDefaultValue()
        {
            // Takes its defaults from the job returned by FindJob; the result is used without a
            // null check.
            var job = FindJob();
            SuperElementNumber = job.DefaultTopSuperElementNumber;
            // Maps the job's default output file type to the Sestra format: SIF to SIF, SIU to
            // SIU, and any other value to SIN.
            switch (job.DefaultOutputFileType)
            {
                case DefaultFileType.SIF:
                    OutputFileFormat = SestraFileType.SIF;
                    break;
                case DefaultFileType.SIU:
                    OutputFileFormat = SestraFileType.SIU;
                    break;
                default:
                    OutputFileFormat = SestraFileType.SIN;
                    break;
            }

            // The base class applies its own job defaults after the Sestra-specific super element
            // number and output format are set.
            base.ApplyJobDefaultValue();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PrepareInputFiles()
        {
            // User-defined runs use files the user supplied, while every other analysis type has
            // its command input generated.
            if (AnalysisType == SestraAnalysisType.UserDefined)
            {
                if (UseLocalCmdInputFile)
                {
                    // The local command input file is copied only when UseLocalCmdInputFile is
                    // set. The default .inp copy below runs in either case.
                    CopyCmdInputFileToWorkspace();
                }

                CopyDefaultInpFileToWorkspace();
            }
            else
            {
                // The default command input file is generated for every analysis type except
                // UserDefined.
                GenerateDefaultCmdInputFile();
                if (AnalysisType == SestraAnalysisType.TensionCompression)
                {
                    var inputFileContent = SestraInputGenerator.GetStaticCmdInputFileContent(this);
                    // Tension/compression runs also get the static command input content written
                    // to SestraInpFile in the workspace. File.WriteAllText replaces any file
                    // already there.
                    File.WriteAllText(Path.Combine(Workspace, SestraInpFile), inputFileContent);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetUserDefinedCmdInputFile(string newCmdInputFile)
        {
            // The analysis type is switched to UserDefined along with the new file, so a
            // user-supplied command file always leaves the activity in user-defined mode.
            AnalysisType = SestraAnalysisType.UserDefined;
            CmdInputFile = newCmdInputFile;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ValidateSestraVersionNumber(Version value, ValidationArgs args)
        {
            // Base version checks run first, then the Sestra-specific checks add their results to
            // the same ValidationArgs.
            base.ValidateVersionNumber(value, args);
            new SestraVersionValidator(this).ValidateVersionNumber(value, args);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetCopyInputStatements()
        {
            // Only user-defined and tension/compression runs produce copy statements. For any
            // other type the result is null, not an empty list.
            if (AnalysisType != SestraAnalysisType.UserDefined && AnalysisType != SestraAnalysisType.TensionCompression)
            {
                return null;
            }

            var result = new List<string>();
            if (AnalysisType == SestraAnalysisType.UserDefined)
            {
                // The INAM and LNAM prefixes are read from the user's command input file and
                // decide which inputs still need copying.
                var inamPrefix = SestraHelper.GetInputPrefixFromSestraInp(CmdInputFile, INAM);
                var lnamPrefix = SestraHelper.GetInputPrefixFromSestraInp(CmdInputFile, LNAM);

                // When the INAM prefix is not a directory, the base class's input-file copy
                // statements are used. Otherwise load-file statements are added only when the LNAM
                // prefix is not a directory. When both are directories, the list stays empty.
                if (!IsDirectory(inamPrefix))
                {
                    result.AddRange(base.GetCopyInputFilesStatements());
                }
                else if (!IsDirectory(lnamPrefix))
                {
                    result.AddRange(GetCopyLoadFileStatements());
                }
            }
            else
            {
                // Tension/compression runs copy repository files matching these two patterns into
                // the current workspace identifier.
                var patterns = new[] { "*T#.FEM", "*L#.FEM" };
                result.AddRange(patterns.Select(x => GenerateCopyStatement(GenerateRepositoryFileName(x), CurrentWorkspaceIdentifier, false)));
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetInputFileList()
        {
            var result = new List<string>();

            try
            {
                // The user's command input file is listed first, and only for user-defined runs
                // when the file exists on disk.
                if (AnalysisType == SestraAnalysisType.UserDefined && File.Exists(CmdInputFile))
                {
                    result.Add(CmdInputFile);
                }

                var pathAndPrefix = GetInputFilePathAndPrefix();
                var inputPath = pathAndPrefix.Item1;
                var inputPrefix = pathAndPrefix.Item2;
                // A blank or whitespace prefix leaves the patterns bare. A prefix of "job" gives
                // "jobL#.FEM", "jobS#.FEM" and "jobT#.FEM".
                var addtionalFilePatterns = string.IsNullOrWhiteSpace(inputPrefix) ?
                    new[] { "L#.FEM", "S#.FEM", "T#.FEM" } :
                    new[] { inputPrefix + "L#.FEM", inputPrefix + "S#.FEM", inputPrefix + "T#.FEM" };

                if (Directory.Exists(inputPath))
                {
                    // Only the top directory is searched, with files filtered against the
                    // execution start time, then sorted by name and given as full paths.
                    var extraFiles =
                        FileManagerHelper.EnumerateOldFiles(inputPath, addtionalFilePatterns, SearchOption.TopDirectoryOnly, GetStartExecutionTime())
                            .OrderBy(f => f.Name).Select(f => f.FullName);
                    result.AddRange(extraFiles);
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and swallowed, so the caller gets whatever entries were
                // added before the failure, possibly none.
                GetLogger().Error(typeof(SestraActivity), "Error occurs when building input files.", e);
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetOutputFileList()
        {
            var result = new List<string>();

            try
            {
                var pathAndPrefix = GetOutputFilePathAndPrefix();
                var outputPath = pathAndPrefix.Item1;
                var outputPrefix = pathAndPrefix.Item2;
                // Only the SIN pattern uses the actual super element number. With number 1 and
                // prefix "job" the patterns are "jobR1.SIN", "jobR#.SIF" and "jobR#.SIU".
                var addtionalFilePatterns = string.IsNullOrWhiteSpace(outputPrefix) ?
                    new[] { $"R{GetSuperelementNumber()}.SIN", "R#.SIF", "R#.SIU" } :
                    new[] { $"{outputPrefix}R{GetSuperelementNumber()}.SIN", $"{outputPrefix}R#.SIF", $"{outputPrefix}R#.SIU" };
                if (Directory.Exists(outputPath))
                {
                    var extraFiles =
                        FileManagerHelper.EnumerateNewFiles(outputPath, addtionalFilePatterns, SearchOption.TopDirectoryOnly, GetStartExecutionTime())
                            .OrderBy(f => f.Name).Select(f => f.FullName);
                    result.AddRange(extraFiles);
                }

                // The execution log files are added inside the try block, so an exception earlier
                // in the block also leaves them out of the list.
                result.AddRange(GetExecutionLogFiles());
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, and the partly built list is returned.
                GetLogger().Error(typeof(SestraActivity), "Error occurs when building output files.", e);
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ProcessExecutionResult()
        {
            // The rename runs before the errors are reported from SESTRA.LIS in the workspace.
            RenameFor007ToSestraMnt();
            LogFileHelper.ReportErrors(Path.Combine(Workspace, "SESTRA.LIS"));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetCopyOutputStatements()
        {
            var pathAndPrefix = GetOutputFilePathAndPrefix();
            var outputPath = pathAndPrefix.Item1;
            var outputPrefix = pathAndPrefix.Item2;
            var outputFolder = new DirectoryInfo(outputPath);
            var repositoryFolder = new DirectoryInfo(GetRepository());
            // When the output folder is the repository folder (full paths compared ignoring case),
            // no copy is needed and null is returned. Tension/compression runs skip this check and
            // always get copy statements.
            if (AnalysisType != SestraAnalysisType.TensionCompression && string.Compare(outputFolder.FullName, repositoryFolder.FullName, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return null;
            }

            // One pattern ending in "SI?" is used where the output file list names .SIN, .SIF and
            // .SIU separately. Prefix "job" gives "jobR#.SI?".
            var patterns = !string.IsNullOrWhiteSpace(outputPrefix) ? new[] { $"{outputPrefix}R#.SI?" } : new[] { "R#.SI?" };
            var result = new List<string>();
            // Each statement copies from the workspace to the repository, passing true as the
            // third argument, while the input copy statements pass false.
            result.AddRange(patterns.Select(x => GenerateCopyStatement(GenerateWorkspaceFileName(x), GenerateRepositoryFileName(x), true)));

            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsAlwaysEnabled()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string BuildSestraCommandLineArgs(bool usePredefined = false)
        {
            // The helper writes the base arguments into the builder first, and the license-wait
            // arguments are appended after them.
            var helper = new SestraCommandLineArgumentHelper(this);
            var sb = new StringBuilder();
            helper.BuildCommandLineArgs(sb);

            // License-wait arguments are added for every analysis type except tension/compression.
            if (AnalysisType != SestraAnalysisType.TensionCompression)
            {
                AppendWaitLicenseCommandLineArgs(sb);
            }

            return sb.ToString();
        }
        #endregion

    }
}
