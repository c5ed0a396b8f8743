/*
 * Exposes seven boolean flags that report or set whether particular solver-related options of the
 * activity are enabled. Each property is a thin wrapper: the getter returns a GetIs...Enabled call
 * and the setter hands the value to the matching SetIs...Enabled method. The properties keep no
 * field, so any rule about when an option counts as enabled lives in that method pair. Every flag
 * carries Browsable(false), which keeps it out of standard property-grid listings.
 */
using CommandLine;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter;
using System.ComponentModel;
using System.Security;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        #region PSI check

        /// <summary>
        /// The pile-soil-interaction (PSI) check.
        /// </summary>
        [Browsable(false)]
        public bool IsPileSoilInteractionEnabled
        {
            // The value is computed on every read rather than cached, so two reads can differ if
            // the state behind the getter changes in between.
            get { return GetIsPileSoilInteractionEnabled(); }
            set { SetIsPileSoilInteractionEnabled(value); }
        }

        #endregion

        #region Print reaction check

        /// <summary>
        /// The print reaction check.
        /// </summary>
        [Browsable(false)]
        public bool IsPrintReactionEnabled
        {
            get { return GetIsPrintReactionEnabled(); }
            set { SetIsPrintReactionEnabled(value); }
        }

        #endregion

        #region Static Equation Solver check

        /// <summary>
        /// As with the other flags here, the attribute hides the property from browsing while
        /// leaving it usable from code.
        /// </summary>
        [Browsable(false)]
        public bool IsStaticEquationSolverEnabled
        {
            get { return GetIsStaticEquationSolverEnabled(); }
            set { SetIsStaticEquationSolverEnabled(value); }
        }

        #endregion

        #region Number of modes

        [Browsable(false)]
        public bool IsNumberOfModesEnabled
        {
            get { return GetIsNumberOfModesEnabled(); }
            set { SetIsNumberOfModesEnabled(value); }
        }

        #endregion

        #region Shift

        [Browsable(false)]
        public bool IsShiftEnabled
        {
            get { return GetIsShiftEnabled(); }
            set { SetIsShiftEnabled(value); }
        }

        #endregion

        #region Earthquake analysis

        [Browsable(false)]
        public bool IsEarthquakeAnalysisEnabled
        {
            get { return GetIsEarthquakeAnalysisEnabled(); }
            set { SetIsEarthquakeAnalysisEnabled(value); }
        }

        #endregion

        #region Eigenvalue solver

        [Browsable(false)]
        public bool IsEigenvalueSolverEnabled
        {
            get { return GetIsEigenvalueSolverEnabled(); }
            // The assigned value is passed on unchanged; whether it is kept, adjusted or ignored
            // is decided by the setter method.
            set { SetIsEigenvalueSolverEnabled(value); }
        }

        #endregion
    }
}
