/*
 * Exposes the solver settings of a SestraActivity as editable properties for a property grid,
 * split into a Static and an Eigenvalue category. Each property forwards its get and set to a
 * matching Get/Set method elsewhere in the partial class, so any storage, validation or change
 * handling lives there. Within a category, the grid sorts by PropertyOrder, not by declaration
 * order.
 */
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
        /// PropertyOrder 1 puts this first under Static, followed by PileSoilInteraction (2) and
        /// StoreForPostprocessing (5), although StoreForPostprocessing is declared earlier.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Equation solver to use for static analysis")]
        [PropertyOrder(1)]
        public StaticEquationSolver StaticEquationSolver
        {
            // There is no backing field here, so each read shows whatever GetStaticEquationSolver
            // returns at that moment.
            get { return GetStaticEquationSolver(); }
            set { SetStaticEquationSolver(value); }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Store distributed loads for postprocessing")]
        [PropertyOrder(5)]
        public StringCollection StoreForPostprocessing
        {
            get { return GetStoreForPostprocessing(); }
            // Only assigning a whole new collection calls SetStoreForPostprocessing; adding or
            // removing items on the returned collection bypasses it.
            set { SetStoreForPostprocessing(value); }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Category("Static")]
        [Browsable(true)]
        [Description("Do a structure-pile-soil interaction analysis")]
        [PropertyOrder(2)]
        public bool PileSoilInteraction
        {
            get { return GetPileSoilInteraction(); }
            set { SetPileSoilInteraction(value); }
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
            // Order 0 places this ahead of EigenvalueSolver, NumberOfModes and Shift (orders 1 to
            // 3) in the Eigenvalue category.
            get { return GetEarthquakeAnalysis(); }
            set { SetEarthquakeAnalysis(value); }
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
            get { return GetEigenvalueSolver(); }
            set { SetEigenvalueSolver(value); }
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
            get { return GetNumberOfModes(); }
            // No range check happens here, so zero or negative counts reach SetNumberOfModes
            // unchanged.
            set { SetNumberOfModes(value); }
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
            // Shift is typed as a string, so the grid edits it as free text; no conversion to a
            // number happens in these accessors.
            get { return GetShift(); }
            set { SetShift(value); }
        }

        #endregion
    }
}
