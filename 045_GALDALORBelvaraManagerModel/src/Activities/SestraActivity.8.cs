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
            // The activity keeps no copy of this flag. Every read and write goes to whatever
            // object GetOptionsInst returns at that call, so the value follows that options
            // instance.
            get { return GetOptionsInst().IsPileSoilInteractionEnabled; }
            set { GetOptionsInst().IsPileSoilInteractionEnabled = value; }
        }

        #endregion

        #region Print reaction check

        /// <summary>
        /// The print reaction check.
        /// </summary>
        [Browsable(false)]
        public bool IsPrintReactionEnabled
        {
            // This is the same pass-through as the PSI flag. Nothing is cached here, so a change
            // made directly on the options object shows on the next read.
            get
            {
                return GetOptionsInst().IsPrintReactionEnabled;
            }
            set
            {
                GetOptionsInst().IsPrintReactionEnabled = value;
            }
        }

        #endregion

        #region Static Equation Solver check

        /// <summary>
        /// Browsable(false) keeps this switch out of property grids that honour the attribute. The
        /// value itself lives on the options object.
        /// </summary>
        [Browsable(false)]
        public bool IsStaticEquationSolverEnabled
        {
            get { return GetOptionsInst().IsStaticEquationSolverEnabled; }
            set { GetOptionsInst().IsStaticEquationSolverEnabled = value; }
        }

        #endregion

        #region Number of modes

        [Browsable(false)]
        public bool IsNumberOfModesEnabled
        {
            get { return GetOptionsInst().IsNumberOfModesEnabled; }
            set { GetOptionsInst().IsNumberOfModesEnabled = value; }
        }

        #endregion

        #region Shift

        [Browsable(false)]
        public bool IsShiftEnabled
        {
            get { return GetOptionsInst().IsShiftEnabled; }
            set { GetOptionsInst().IsShiftEnabled = value; }
        }

        #endregion

        #region Earthquake analysis

        [Browsable(false)]
        public bool IsEarthquakeAnalysisEnabled
        {
            get { return GetOptionsInst().IsEarthquakeAnalysisEnabled; }
            set { GetOptionsInst().IsEarthquakeAnalysisEnabled = value; }
        }

        #endregion

        #region Eigenvalue solver

        /// <summary>
        /// The getter and setter each call GetOptionsInst separately, so a set followed by a get
        /// only agree if both calls reach the same options object.
        /// </summary>
        [Browsable(false)]
        public bool IsEigenvalueSolverEnabled
        {
            get { return GetOptionsInst().IsEigenvalueSolverEnabled; }
            set { GetOptionsInst().IsEigenvalueSolverEnabled = value; }
        }

        #endregion
    }
}
