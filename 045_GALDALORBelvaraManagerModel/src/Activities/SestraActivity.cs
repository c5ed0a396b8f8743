/*
 * Defines the settings of a Sestra analysis activity that builds on an input-file activity, with
 * each setting held as a static ObservableProperty registered with a default, metadata options and
 * sometimes a change, coerce or validation callback. Many settings have a paired Is...Enabled
 * flag, registered with HideFromLogging instead of the NotifyModelChanged and LogModelChange pair
 * the settings use. Changes to the analysis type, dynamic domain and eigenvalue solver are routed
 * to callbacks, and both file paths pass through a coerce step. The static constructor adjusts
 * inherited metadata and property order once per type. Each new instance then selects both
 * distributed-load names for postprocessing and calls SetPropertyStatus.
 */
using System.Collections.ObjectModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Sestra activity.
    /// </summary>
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        #region Properties

        /// <summary>
        /// Fixed input file name; being internal, other types in the same assembly can read it
        /// without going through an instance.
        /// </summary>
        internal const string SestraInpFile = "Sestra.inp";
        internal const string INAM = "INAM";
        internal const string LNAM = "LNAM";

        /// <summary>
        /// Defaults to Static; the change callback ignores its event arguments and forwards to the
        /// owning instance's OnAnalysisTypeChanged, so the reaction runs in instance context.
        /// </summary>
        private static readonly ObservableProperty<SestraAnalysisType> AnalysisTypeProperty =
            ObservableProperty.Register<SestraActivity, SestraAnalysisType>(x => x.AnalysisType, SestraAnalysisType.Static, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange, (owner, args) => owner.OnAnalysisTypeChanged());

        /// <summary>
        /// Every value assigned here goes through CoerceRelativePathToJobWorkspace with the flag
        /// true before it is stored; LoadFilePath below uses the same call, so both paths are
        /// treated alike.
        /// </summary>
        private static readonly ObservableProperty<string> OutputFilePathProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.OutputFilePath, string.Empty, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange, coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        /// <summary>
        /// Enabled flags like this one pass no explicit default and use HideFromLogging, so
        /// toggling them is kept apart from the logged model changes.
        /// </summary>
        private static readonly ObservableProperty<bool> IsOutputFilePathEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsOutputFilePathEnabled, PropertyMetadataOptions.HideFromLogging);

        private static readonly ObservableProperty<string> OutputFilePrefixProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.OutputFilePrefix, string.Empty, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsOutputFilePrefixEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsOutputFilePrefixEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Defaults to the SIN file type.
        /// </summary>
        private static readonly ObservableProperty<SestraFileType> OutputFileFormatProperty =
            ObservableProperty.Register<SestraActivity, SestraFileType>(x => x.OutputFileFormat, SestraFileType.SIN, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsOutputFileFormatEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsOutputFileFormatEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Shares the same coerce call as OutputFilePath, so a change to that call affects both
        /// paths.
        /// </summary>
        private static readonly ObservableProperty<string> LoadFilePathProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.LoadFilePath, string.Empty, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange, coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

        /// <summary>
        /// Text labels for the distributed-load kinds; they are also the entries stored in
        /// StoreForPostprocessing.
        /// </summary>
        internal const string BeamLoads = "Beam distributed loads";
        internal const string SurfaceLoads = "Surface distributed loads";
        /// <summary>
        /// The constructor reads this list by index, so BeamLoads must stay at 0 and SurfaceLoads
        /// at 1; with fewer than two entries construction would throw ArgumentOutOfRangeException.
        /// </summary>
        private readonly ObservableCollection<string> distributedLoads = new ObservableCollection<string> { BeamLoads, SurfaceLoads };

        private static readonly ObservableProperty<string> LoadFilePrefixProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.LoadFilePrefix, string.Empty, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> DataCheckOnlyProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.DataCheckOnly, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsDataCheckOnlyEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsDataCheckOnlyEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// On by default, unlike most of the boolean settings here.
        /// </summary>
        private static readonly ObservableProperty<bool> CenterOfGravityProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.CenterOfGravity, true, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsCenterOfGravityEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsCenterOfGravityEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Starts at 1 and, unlike MaxCycles, has no validation callback, so zero or negative
        /// numbers are accepted by the property itself.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty =
            ObservableProperty.Register<SestraActivity, int>(x => x.SuperElementNumber, 1, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        /// <summary>
        /// One of the few enabled flags given an explicit default of true.
        /// </summary>
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsSuperElementNumberEnabled, true, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Registered without a default; every constructor call assigns a fresh collection, so
        /// instances do not share one list.
        /// </summary>
        private static readonly ObservableProperty<StringCollection> StoreForPostprocessingProperty =
            ObservableProperty.Register<SestraActivity, StringCollection>(x => x.StoreForPostprocessing, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsStoreForPostprocessingEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsStoreForPostprocessingEnabled, PropertyMetadataOptions.HideFromLogging);

        private static readonly ObservableProperty<bool> PileSoilInteractionProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.PileSoilInteraction, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsPileSoilInteractionEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsPileSoilInteractionEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Printing reactions is on by default.
        /// </summary>
        private static readonly ObservableProperty<bool> PrintReactionProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.PrintReaction, true, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsPrintReactionEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsPrintReactionEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Defaults to the Multifront solver.
        /// </summary>
        private static readonly ObservableProperty<StaticEquationSolver> StaticEquationSolverProperty =
            ObservableProperty.Register<SestraActivity, StaticEquationSolver>(x => x.StaticEquationSolver, StaticEquationSolver.Multifront, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsStaticEquationSolverEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsStaticEquationSolverEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Defaults to 10 modes and has no validation callback.
        /// </summary>
        private static readonly ObservableProperty<int> NumberOfModesProperty =
            ObservableProperty.Register<SestraActivity, int>(x => x.NumberOfModes, 10, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsNumberOfModesEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsNumberOfModesEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Held as a string, not a number, and defaults to empty.
        /// </summary>
        private static readonly ObservableProperty<string> ShiftProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.Shift, string.Empty, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsShiftEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsShiftEnabled, PropertyMetadataOptions.HideFromLogging);

        private static readonly ObservableProperty<bool> EarthquakeAnalysisProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.EarthquakeAnalysis, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsEarthquakeAnalysisEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsEarthquakeAnalysisEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Defaults to MultifrontLanczos; LanczosTypeChanged is passed as a method group inside a
        /// static field initializer, so it must be a static method.
        /// </summary>
        private static readonly ObservableProperty<EigenvalueSolver> EigenvalueSolverProperty =
            ObservableProperty.Register<SestraActivity, EigenvalueSolver>(x => x.EigenvalueSolver, EigenvalueSolver.MultifrontLanczos, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange, LanczosTypeChanged);

        private static readonly ObservableProperty<bool> IsEigenvalueSolverEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsEigenvalueSolverEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Registered without an explicit default and without validation.
        /// </summary>
        private static readonly ObservableProperty<string> TCLoadCasesProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.TCLoadCases, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsTCLoadCasesEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsTCLoadCasesEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Defaults to the time domain; like AnalysisType, the change callback discards its
        /// arguments and calls an instance method, here OnDynamicAnalysisDomainChanged.
        /// </summary>
        private static readonly ObservableProperty<DynamicDomain> DynamicDomainProperty =
            ObservableProperty.Register<SestraActivity, DynamicDomain>(x => x.DynamicDomain, DynamicDomain.TimeDomain, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange, (owner, args) => owner.OnDynamicAnalysisDomainChanged());

        /// <summary>
        /// Cyclic loads are used by default, and the paired IsCyclicLoadsHistoryEnabled flag also
        /// starts true.
        /// </summary>
        private static readonly ObservableProperty<bool> UseCyclicLoadsProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.UseCyclicLoads, true, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> AdaptiveTimeSteppingProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.AdaptiveTimeStepping, false, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        /// <summary>
        /// Default 0.1; the third callback receives owner, value and argument and hands value and
        /// argument to NumericalValidator.ValidatePositiveNumber.
        /// </summary>
        private static readonly ObservableProperty<double> TimeStepProperty =
            ObservableProperty.Register<SestraActivity, double>(x => x.TimeStep, 0.1,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidatePositiveNumber(v, arg));

        /// <summary>
        /// Default 0.01, checked against the bounds 0 and 1 by ValidateNumberInRange; Alpha2 below
        /// uses the same default and bounds.
        /// </summary>
        private static readonly ObservableProperty<double> Alpha1Property =
            ObservableProperty.Register<SestraActivity, double>(x => x.Alpha1, 0.01,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidateNumberInRange(0, 1, v, arg));

        private static readonly ObservableProperty<double> Alpha2Property =
            ObservableProperty.Register<SestraActivity, double>(x => x.Alpha2, 0.01,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidateNumberInRange(0, 1, v, arg));

        /// <summary>
        /// Default 0.01, checked by the same positive-number validator as TimeStep.
        /// </summary>
        private static readonly ObservableProperty<double> TimeStepToleranceProperty =
            ObservableProperty.Register<SestraActivity, double>(x => x.TimeStepTolerance, 0.01,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidatePositiveNumber(v, arg));

        /// <summary>
        /// Steady-state detection is off by default, and its tolerance flag
        /// IsSteadyStateToleranceEnabled also starts false.
        /// </summary>
        private static readonly ObservableProperty<bool> EnableSteadyStateDetectionProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.EnableSteadyStateDetection, false, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        /// <summary>
        /// Default 0.1, passed to ValidatePositiveNumber like the other tolerances.
        /// </summary>
        private static readonly ObservableProperty<double> SteadyStateToleranceProperty =
            ObservableProperty.Register<SestraActivity, double>(x => x.SteadyStateTolerance, 0.1,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidatePositiveNumber(v, arg));

        /// <summary>
        /// Integer setting with default 50, sent to the same ValidatePositiveNumber call as the
        /// double-valued settings.
        /// </summary>
        private static readonly ObservableProperty<int> MaxCyclesProperty =
            ObservableProperty.Register<SestraActivity, int>(x => x.MaxCycles, 50,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidatePositiveNumber(v, arg));

        /// <summary>
        /// Default 1, the smallest whole number above zero, so the default itself sits on the edge
        /// of the positive-number check.
        /// </summary>
        private static readonly ObservableProperty<int> StoreCyclesProperty =
            ObservableProperty.Register<SestraActivity, int>(x => x.StoreCycles, 1,
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => NumericalValidator.ValidatePositiveNumber(v, arg));

        /// <summary>
        /// Off by default; its enabled flag below also starts false.
        /// </summary>
        private static readonly ObservableProperty<bool> StoreReactionForcesProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.StoreReactionForces, false, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        /// <summary>
        /// This flag and the four after it add DoNotClone to HideFromLogging and each state an
        /// explicit default.
        /// </summary>
        private static readonly ObservableProperty<bool> IsStoreReactionForcesEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsStoreReactionForcesEnabled, false, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        private static readonly ObservableProperty<bool> IsReactionForcesCentreEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsReactionForcesCentreEnabled, false, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        private static readonly ObservableProperty<bool> IsTimeStepToleranceEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsTimeStepToleranceEnabled, false, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        /// <summary>
        /// The only one of these DoNotClone flags that starts true.
        /// </summary>
        private static readonly ObservableProperty<bool> IsCyclicLoadsHistoryEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsCyclicLoadsHistoryEnabled, true, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        private static readonly ObservableProperty<bool> IsSteadyStateToleranceEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsSteadyStateToleranceEnabled, false, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        /// <summary>
        /// Default is three space-separated decimal numbers; each validation builds a new
        /// ReactionForcesCentreHelper around the owning activity, so the check can use that
        /// instance's state.
        /// </summary>
        private static readonly ObservableProperty<string> ReactionForcesCentreProperty =
            ObservableProperty.Register<SestraActivity, string>(x => x.ReactionForcesCentre, "0.0 0.0 0.0",
            PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange,
            (o, v, arg) => new ReactionForcesCentreHelper(o).ValidateReactionForceCentre(v, arg));

        /// <summary>
        /// Master-slave handling is off by default.
        /// </summary>
        private static readonly ObservableProperty<bool> MasterSlaveProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.MasterSlave, false, PropertyMetadataOptions.NotifyModelChanged | PropertyMetadataOptions.LogModelChange);

        private static readonly ObservableProperty<bool> IsMasterSlaveEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsMasterSlaveEnabled, PropertyMetadataOptions.HideFromLogging);

        /// <summary>
        /// Plain instance fields rather than observable properties, so assigning them raises no
        /// model-change notification and is not logged.
        /// </summary>
        private double dab;

        private double dac;

        private double dad;

        private static readonly ObservableProperty<bool> IsDynamicAnalysisEnabledProperty =
                ObservableProperty.Register<SestraActivity, bool>(x => x.IsDynamicAnalysisEnabled, PropertyMetadataOptions.HideFromLogging | (PropertyMetadataOptions)1);

        /// <summary>
        /// Starts true and is not cloned.
        /// </summary>
        private static readonly ObservableProperty<bool> IsTimeDomainAnalysisEnabledProperty =
            ObservableProperty.Register<SestraActivity, bool>(x => x.IsTimeDomainAnalysisEnabled, true, PropertyMetadataOptions.HideFromLogging | PropertyMetadataOptions.DoNotClone);

        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="SestraActivity"/> class.
        /// </summary>
        static SestraActivity()
        {
            // Static field initializers run before this body, so every property above is already
            // registered when the inherited metadata is overridden for this type.
            DatabaseStatusProperty.OverrideMetadata<SestraActivity>();
            InputModeProperty.OverrideMetadata<SestraActivity>();
            // Gives AnalysisType rank 1 and the inherited CmdInputFile rank 2 in the shared order
            // map.
            PropertyOrderMap[AnalysisTypeProperty] = 1;
            PropertyOrderMap[CmdInputFileProperty] = 2;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SestraActivity"/> class.
        /// </summary>
        public SestraActivity()
        {
            // Assigned through the property setter, so the initial selection of both load kinds
            // goes through the same path as a later edit.
            StoreForPostprocessing = new StringCollection
                                     {
                                         distributedLoads[0],
                                         distributedLoads[1]
                                     };

            // Called after the collection is assigned, so it runs with every property already
            // holding its initial value.
            SetPropertyStatus();
        }
    }
}
