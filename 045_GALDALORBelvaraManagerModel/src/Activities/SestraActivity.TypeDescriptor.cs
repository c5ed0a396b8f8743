/*
 * Supplies SestraActivity's ICustomTypeDescriptor members and a set of private accessors for its
 * stored settings. Every descriptor member forwards to a same-class helper and returns that
 * helper's result unchanged. Most accessors are Get/Set pairs that read or write one value through
 * GetValue/SetValue, keyed by a static property identifier. Three setters also recompute enable
 * flags after storing their value: SetDynamicDomain, SetUseCyclicLoads and
 * SetAdaptiveTimeStepping. SetUseCyclicLoads and SetAdaptiveTimeStepping read the value stored
 * under IsTimeDomainAnalysisEnabledProperty, so the flags they derive depend on what the
 * time-domain flag holds at the moment they are called.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Model.Utilities;
using System.Reflection;
using MethodBoundaryAspect.Fody.Attributes;
using Task = System.Threading.Tasks.Task;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        #region Implementation of ICustomTypeDescriptor

        /// <summary>
        /// Event descriptors come entirely from GetEventsAspect, with the attribute filter passed
        /// through as given.
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return GetEventsAspect(attributes);
        }

        /// <summary>
        /// The parameterless overload calls the helper without attributes, so any attribute
        /// filtering is left to the overload below, which passes its attributes on.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return GetPropertiesAspect();
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetPropertiesAspect(attributes);
        }

        /// <summary>
        /// These three private wrappers are not part of ICustomTypeDescriptor. They turn a list of
        /// names, a single name or a declared type lookup into calls to the same-class helpers, so
        /// an unknown name yields whatever those helpers return for it.
        /// </summary>
        private PropertyDescriptorCollection GetPropertyDescriptorsForPropertyNames(IEnumerable<string> propertyNames)
        {
            return GetProperties(propertyNames);
        }

        private PropertyDescriptor CreatePropertyDescriptor(string propertyName)
        {
            return GetProperty(propertyName);
        }

        private Type GetPropertyType(string propertyName)
        {
            return GetDeclaredPropertyType(propertyName);
        }

        /// <summary>
        /// Property grids use the owner returned here as the object whose value a descriptor reads
        /// or writes; it is whatever GetOwner maps the descriptor to.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return GetOwner(pd);
        }
        #endregion

        /// <summary>
        /// The name comes from the enum member's ToString, so renaming the Sestra member of
        /// BelvaraApplication changes this string.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetApplicationName()
        {
            return BelvaraApplication.Sestra.ToString();
        }

        /// <summary>
        /// Only TensionCompression uses the fixed file name; for example, a Static analysis with
        /// SestraInpFile "run.inp" returns "run.inp", while TensionCompression returns
        /// "tensioncompression.inp" whatever SestraInpFile holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetInputFileName()
        {
            return AnalysisType == SestraAnalysisType.TensionCompression ? "tensioncompression.inp" : SestraInpFile;
        }

        /// <summary>
        /// Both conditions must hold. With CmdInputFile set to "   " and a TensionCompression
        /// analysis the result is true. With CmdInputFile empty but type UserDefined the result is
        /// false, and any non-blank CmdInputFile also gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetIsDefaultInputFileUsed()
        {
            return String.IsNullOrWhiteSpace(CmdInputFile) && !(this.AnalysisType == SestraAnalysisType.UserDefined);
        }

        /// <summary>
        /// Each call builds a new list, so a caller that edits the returned patterns does not
        /// affect later calls; the '#' is passed on literally to whatever matches these patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private IEnumerable<string> GetModelFilePatterns()
        {
            return new List<string> { "*T#.FEM", "*L#.FEM", "*S#.FEM" };
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private IEnumerable<string> GetResultFilePatterns()
        {
            return new List<string> { "*R#.SIF", "*R#.SIN", "*R#.SIU" };
        }
        /// <summary>
        /// Returns the backing collection itself rather than a copy, so items a caller adds or
        /// removes are seen by the activity and by any observer of the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private ObservableCollection<string> GetDistributedLoads()
        {
            return this.distributedLoads;
        }

        /// <summary>
        /// The value is typed by the property identifier passed to GetValue, so each getter returns
        /// the type that its identifier declares without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private SestraAnalysisType GetAnalysisType()
        {
            return this.GetValue(AnalysisTypeProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetAnalysisType(SestraAnalysisType value)
        {
            this.SetValue(AnalysisTypeProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetOutputFilePath()
        {
            return this.GetValue(OutputFilePathProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetOutputFilePath(string value)
        {
            this.SetValue(OutputFilePathProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetOutputFilePrefix()
        {
            return this.GetValue(OutputFilePrefixProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetOutputFilePrefix(string value)
        {
            this.SetValue(OutputFilePrefixProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetLoadFilePath()
        {
            return this.GetValue(LoadFilePathProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetLoadFilePath(string value)
        {
            this.SetValue(LoadFilePathProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetLoadFilePrefix()
        {
            return this.GetValue(LoadFilePrefixProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetLoadFilePrefix(string value)
        {
            this.SetValue(LoadFilePrefixProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private SestraFileType GetOutputFileFormat()
        {
            return this.GetValue(OutputFileFormatProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetOutputFileFormat(SestraFileType value)
        {
            this.SetValue(OutputFileFormatProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetTCLoadCases()
        {
            return this.GetValue(TCLoadCasesProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetTCLoadCases(string value)
        {
            this.SetValue(TCLoadCasesProperty, value);
        }
        /// <summary>
        /// Only a setter is kept in this group for the super element number, so reads of it go
        /// elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetSuperElementNumber(int value)
        {
            this.SetValue(SuperElementNumberProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetPrintReaction()
        {
            return this.GetValue(PrintReactionProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetPrintReaction(bool value)
        {
            this.SetValue(PrintReactionProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetCenterOfGravity()
        {
            return this.GetValue(CenterOfGravityProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetCenterOfGravity(bool value)
        {
            this.SetValue(CenterOfGravityProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetDataCheckOnly()
        {
            return this.GetValue(DataCheckOnlyProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetDataCheckOnly(bool value)
        {
            this.SetValue(DataCheckOnlyProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private StaticEquationSolver GetStaticEquationSolver()
        {
            return this.GetValue(StaticEquationSolverProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetStaticEquationSolver(StaticEquationSolver value)
        {
            this.SetValue(StaticEquationSolverProperty, value);
        }
        /// <summary>
        /// The stored collection instance is returned, not a copy, so edits made through it change
        /// the stored setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private StringCollection GetStoreForPostprocessing()
        {
            return this.GetValue(StoreForPostprocessingProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetStoreForPostprocessing(StringCollection value)
        {
            this.SetValue(StoreForPostprocessingProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetPileSoilInteraction()
        {
            return this.GetValue(PileSoilInteractionProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetPileSoilInteraction(bool value)
        {
            this.SetValue(PileSoilInteractionProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetEarthquakeAnalysis()
        {
            return this.GetValue(EarthquakeAnalysisProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetEarthquakeAnalysis(bool value)
        {
            this.SetValue(EarthquakeAnalysisProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private EigenvalueSolver GetEigenvalueSolver()
        {
            return this.GetValue(EigenvalueSolverProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetEigenvalueSolver(EigenvalueSolver value)
        {
            this.SetValue(EigenvalueSolverProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private int GetNumberOfModes()
        {
            return this.GetValue(NumberOfModesProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetNumberOfModes(int value)
        {
            this.SetValue(NumberOfModesProperty, value);
        }
        /// <summary>
        /// The shift is held as a string, so any numeric parsing happens wherever it is consumed.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private string GetShift()
        {
            return this.GetValue(ShiftProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetShift(string value)
        {
            this.SetValue(ShiftProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private DynamicDomain GetDynamicDomain()
        {
            return this.GetValue(DynamicDomainProperty);
        }
        /// <summary>
        /// Stores the domain first, then derives the flags from it. TimeDomain sets both flags to
        /// true. For another domain the time-domain flag becomes false, and reaction-force storing
        /// is enabled only when ProgramVersion is at least the lowest version the validator gives
        /// for dynamic spectral fatigue in the frequency domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetDynamicDomain(DynamicDomain value)
        {
            this.SetValue(DynamicDomainProperty, value);
            IsTimeDomainAnalysisEnabled = value == Activities.DynamicDomain.TimeDomain;
            // A new helper is created on every call, and the version check runs on every domain
            // change, whichever domain is chosen.
            var avmHelper = new AvmVersionHelper();
            bool supportsReactionForceInFrequency = avmHelper.IsSelectedVersionAtLeast(this.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForDynamicSpectralFatigueInFrequencyDomain);
            // The version test is combined with OR, so the time domain enables reaction-force
            // storing even when the selected version is older.
            IsStoreReactionForcesEnabled = value == Activities.DynamicDomain.TimeDomain || supportsReactionForceInFrequency;
            // Called after both flags are assigned, so SetEnabledStates sees the updated values
            // rather than those of the previous domain.
            this.SetEnabledStates();
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private double GetTimeStep()
        {
            return this.GetValue(TimeStepProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetTimeStep(double value)
        {
            this.SetValue(TimeStepProperty, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private double GetAlpha1()
        {
            return this.GetValue(Alpha1Property);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetAlpha1(double value)
        {
            this.SetValue(Alpha1Property, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private double GetAlpha2()
        {
            return this.GetValue(Alpha2Property);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetAlpha2(double value)
        {
            this.SetValue(Alpha2Property, value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetUseCyclicLoads()
        {
            return this.GetValue(UseCyclicLoadsProperty);
        }
        /// <summary>
        /// Stores the choice, then derives two dependent flags from it; turning cyclic loads off
        /// disables both flags, whatever else is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetUseCyclicLoads(bool value)
        {
            this.SetValue(UseCyclicLoadsProperty, value);
            // Steady-state tolerance needs both cyclic loads and steady-state detection: value
            // true with detection false gives false, and both true gives true.
            IsSteadyStateToleranceEnabled = value && this.GetValue(EnableSteadyStateDetectionProperty);
            // The cyclic-load history is enabled only when cyclic loads are on and the stored
            // time-domain flag is true, so a frequency-domain setup keeps it disabled.
            IsCyclicLoadsHistoryEnabled = value && this.GetValue(IsTimeDomainAnalysisEnabledProperty);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private bool GetAdaptiveTimeStepping()
        {
            return this.GetValue(AdaptiveTimeSteppingProperty);
        }
        /// <summary>
        /// Adaptive stepping is stored as given, but its tolerance field is enabled only when the
        /// stored time-domain flag is also true; for example, true with a frequency domain leaves
        /// IsTimeStepToleranceEnabled false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] private void SetAdaptiveTimeStepping(bool value)
        {
            this.SetValue(AdaptiveTimeSteppingProperty, value);
            IsTimeStepToleranceEnabled = value && this.GetValue(IsTimeDomainAnalysisEnabledProperty);
        }
    }
}
