using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Utilities;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Log;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        #region static solution

        /// <summary>
        /// Every property carries this aspect, so each get and set is logged for members in the
        /// named namespace.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Equation solver to use for static analysis")]
        [PropertyOrder(1)]
        public StaticEquationSolver StaticEquationSolver
        {
            get => staticEquationSolver;
            // Unlike the other setters, this one assigns the field directly instead of through
            // SetValue, so no change-notification callback defined there runs for this property.
            set
            {
                // Project can be null (for example before the activity is attached), in which case
                // only the local field is set.
                if (Project != null)
                {
                    // When the project has an earthquake activity, its equation solver is kept in
                    // step with this one so both analyses use the same solver.
                    var earthquake = Project.ActivityCalls.Get<EarthquakeActivity>();
                    // Get can return null when the project has no earthquake activity; then there
                    // is nothing to sync.
                    if (earthquake != null)
                    {
                        earthquake.Parameters.EquationSolver = value;
                    }
                }
                // The local value is stored after the earthquake activity is updated, so a throw
                // from that update leaves this property unchanged.
                staticEquationSolver = value;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Store distributed loads for postprocessing")]
        [PropertyOrder(5)]
        public StringCollection StoreForPostprocessing
        {
            get => storeForPostprocessing;
            set => SetValue(ref storeForPostprocessing, value);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Do a structure-pile-soil interaction analysis")]
        [PropertyOrder(2)]
        public bool PileSoilInteraction
        {
            get => pileSoilInteraction;
            set => SetValue(ref pileSoilInteraction, value);
        }

        #endregion

        #region modal/earthquake analysis

        /// <summary>
        /// Run earthquake analysis.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Eigenvalue")]
        [Description("Prepare for subsequent earthquake analysis")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public bool EarthquakeAnalysis
        {
            get => earthquakeAnalysis;
            // The callback ignores the old and new values and runs OnEarthquakeAnalysisChanged,
            // which is where any dependent settings react to the toggle.
            set => SetValue(ref earthquakeAnalysis, value, (oldValue,newValue) => OnEarthquakeAnalysisChanged());
        }

        /// <summary>
        /// Equation solver to use for calculating the modes.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Eigenvalue")]
        [Description("Eigenvalue solver to use")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public EigenvalueSolver EigenvalueSolver
        {
            get => eigenvalueSolver;
            set => SetValue(ref eigenvalueSolver, value);
        }


        /// <summary>
        /// Number of eigenvalues.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Eigenvalue")]
        [Description("Number of eigenmodes/eigenvalues to compute")]
        [Browsable(true)]
        [PropertyOrder(2)]
        public int NumberOfModes
        {
            get => numberOfModes;
            // Stored as given: the setter applies no range check, so zero or negative counts are
            // accepted here.
            set => SetValue(ref numberOfModes, value);
        }


        /// <summary>
        /// Shift value of the equation solver.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Eigenvalue")]
        [Description("Shift value for eigenvalue solver")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public string Shift
        {
            // Kept as a string, so any text is accepted and is not parsed as a number here.
            get => shift;
            set => SetValue(ref shift, value);
        }

        #endregion
    }
}
