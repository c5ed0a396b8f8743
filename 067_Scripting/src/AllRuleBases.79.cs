using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CalculationModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Rules.Helpers;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

// Notes:
// Do not abbreviate variable names unless they are widely recognised abbreviations.

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Every predicate below tests this for null first. Enter/exit tracing runs only when its
        /// ServiceLevel is Metadata.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

        #region Internal Rule Calling Code

        /// <summary>
        /// Set to true on every call of the method below, even when it returns false because the
        /// assessment is not Fatigue. Nothing in this file resets it.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
#endif
        /// <summary>
        /// Ship operation factor for fatigue. Returns true only for a Fatigue assessment, otherwise
        /// fx stays 0.
        /// </summary>
        private bool fx_shipOperationFactor_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , double Lref
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double fx)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","Lref","assessment"}, shipHM, Lref, assessment);
            }

            fx = 0;
            double Ls = 0;
            double Cb_Ls = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;
            try
            {
                // The bool from L_OK is discarded, so a failing length lookup does not make this
                // predicate false. If this block throws, Cb_Ls stays 0 and the type 1 branch then
                // yields fx = 0.084.
                L_OK(shipHM, out Ls);
                // Double division never throws here. An Lref of 0 gives infinity or NaN, and a
                // negative ratio makes Math.Pow return NaN, so fx can come back as NaN with a true
                // result.
                Cb_Ls = Ls / Lref;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue;
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    // Only operation types 1 to 3 set a nonzero fx. Type 0 and any other value
                    // leave fx at 0 while the method still returns true.
                    if ((int)shipHM.ApplicableRules.ShipOperationType == 0)
                    {
                        fx = 0;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 1)
                    {
                        // At Cb_Ls = 1 this gives 0.233. At Cb_Ls = 0.8, where 0.8 raised to the
                        // exponent is about 0.824, it gives about 0.227.
                        fx = -0.851 * Cb_Ls + Math.Pow (Cb_Ls, 0.8680555555555556) + 0.084;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 2)
                    {
                        // At Cb_Ls = 1 this gives 0.111.
                        fx = -0.932 * Cb_Ls + Math.Pow (Cb_Ls, 0.9310986964618249) + 0.043;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 3)
                    {
                        // At Cb_Ls = 1 this gives 0.367.
                        fx = -0.762 * Cb_Ls + Math.Pow (Cb_Ls, 0.8130081300813008) + 0.129;
                    }
                }
                catch (Exception ex)
                {
                    // If reading ApplicableRules throws, the exception is logged, fx stays 0 and
                    // the method still returns true.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "fx"}, fx);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
#endif
        /// <summary>
        /// Ship operation factor for strength. Returns true only for a Main assessment, otherwise
        /// fx stays 0.
        /// </summary>
        private bool fx_shipOperationFactor_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , double Lref
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double fx)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","Lref","assessment"}, shipHM, Lref, assessment);
            }

            fx = 0;
            double Ls = 0;
            double Cb_Ls = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;
            try
            {
                // The bool from L_OK is discarded here as in the fatigue variant. An Lref of 0
                // gives infinity or NaN instead of an exception.
                L_OK(shipHM, out Ls);
                Cb_Ls = Ls / Lref;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main;
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    if ((int)shipHM.ApplicableRules.ShipOperationType == 0)
                    {
                        fx = 0;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 1)
                    {
                        // The strength curves use their own coefficients, so the fatigue and
                        // strength methods are not interchangeable. At Cb_Ls = 1 this gives 0.192.
                        fx = -0.852 * Cb_Ls + Math.Pow (Cb_Ls, 0.8695652173913044) + 0.044;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 2)
                    {
                        // At Cb_Ls = 1 this gives 0.051.
                        fx = -0.969 * Cb_Ls + Math.Pow (Cb_Ls, 0.99304865938431) + 0.02;
                    }
                    else if ((int)shipHM.ApplicableRules.ShipOperationType == 3)
                    {
                        // At Cb_Ls = 1 this gives 0.232.
                        fx = -0.828 * Cb_Ls + Math.Pow (Cb_Ls, 0.8688097306689835) + 0.06;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "fx"}, fx);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue shear-force position: x/Ls normalised between the bounds Cc and Cq. The bounds
        /// are built from load-condition Cb and Cwp and the load-case draught rlsdef.Tlc.
        /// </summary>
        private bool xPrime_vwsf_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , double dist_AP
                       , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                       , out double xPrime_vwsf)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","assessment","dist_AP","sagHog"}, shipHM, rlsdef, assessment, dist_AP, sagHog);
            }

            xPrime_vwsf = 0;
            double CwpLC = 0;
            double Ls = 0;
            double CbLC = 0;
            double xLc = 0;
            double Cc = 0;
            double Cq = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;
            // The && chain short-circuits, so no helper runs unless the assessment is Fatigue. Any
            // helper that returns false leaves xPrime_vwsf at 0 and the method false.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && L_OK(shipHM, out Ls) && Cwp_LC_OK(shipHM, rlsdef, out CwpLC) && Cb_LC_OK(shipHM, rlsdef, out CbLC) && x_OK(shipHM, dist_AP, out xLc);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    Cc = 0.39 + 0.4 * CbLC - 0.8 * CwpLC - 1 * rlsdef.Tlc / Ls;
                    Cq = 0.89 + 0.4 * CbLC - 0.2 * CwpLC + 0.3 * rlsdef.Tlc / Ls;
                    // Maps x/Ls linearly so that x/Ls = Cc gives 0 and x/Ls = Cq gives 1; results
                    // are not clamped to that range. Example: CbLC 0.8, CwpLC 0.9 and Tlc/Ls 0.05
                    // give Cc = -0.06 and Cq = 1.045, so x/Ls = 0.5 gives about 0.507. Cq equal to
                    // Cc, or Ls of 0, gives infinity or NaN rather than an exception.
                    xPrime_vwsf = (xLc / Ls - Cc) / (Cq - Cc);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "xPrime_vwsf"}, xPrime_vwsf);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;
#endif
        /// <summary>
        /// Strength shear-force position: the same normalisation, using ship-level Cb, Cwp and
        /// design draught T, with separate hog and sag coefficients.
        /// </summary>
        private bool xPrime_vwsf_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , double dist_AP
                       , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                       , out double xPrime_vwsf)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","assessment","dist_AP","sagHog"}, shipHM, rlsdef, assessment, dist_AP, sagHog);
            }

            xPrime_vwsf = 0;
            double CwpLC = 0;
            double Ls = 0;
            double CbLC = 0;
            double xLc = 0;
            double Cc = 0;
            double Cq = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;
            // Cwp_OK and Cb_OK are used here, not the load-condition variants, so the strength
            // result does not change with the load scenario's coefficients.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && L_OK(shipHM, out Ls) && Cwp_OK(shipHM, out CwpLC) && Cb_OK(shipHM, out CbLC) && x_OK(shipHM, dist_AP, out xLc);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    // Any sagHog value other than Hog takes the second coefficient set.
                    if (sagHog == CSRHSagHogEnum.Hog)
                    {
                        // Example: Cb 0.8, Cwp 0.9 and T/Ls 0.05 give Cc = -0.01 and Cq = 1.06 for
                        // hog.
                        Cc = 0.4 + 0.2 * CbLC - 0.6 * CwpLC - 0.6 * shipHM.MainDimensions.T / Ls;
                        Cq = 0.88 + 0.4 * CbLC - 0.2 * CwpLC + 0.8 * shipHM.MainDimensions.T / Ls;
                    }
                    else
                    {
                        Cc = 0.01 + 0.1 * CbLC - 0.2 * CwpLC + 0.1 * shipHM.MainDimensions.T / Ls;
                        Cq = 0.89 + 0.1 * CbLC + 0.1 * CwpLC + 0.4 * shipHM.MainDimensions.T / Ls;
                    }

                    xPrime_vwsf = (xLc / Ls - Cc) / (Cq - Cc);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "xPrime_vwsf"}, xPrime_vwsf);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue bending-moment position: the same normalisation as for shear force, with its own
        /// coefficients and the load-case draught.
        /// </summary>
        private bool xPrime_vwbm_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , double dist_AP
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                       , out double xPrime_vwbm)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","dist_AP","rlsdef","assessment","sagHog"}, shipHM, dist_AP, rlsdef, assessment, sagHog);
            }

            xPrime_vwbm = 0;
            double Ls = 0;
            double Tlc = 0;
            double CbLC = 0;
            double CwpLC = 0;
            double xLc = 0;
            double Cc = 0;
            double Cq = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;
            try
            {
                // Ls is read straight from MainDimensions.L here, not through L_OK as in the
                // shear-force predicates. If this read throws, Ls stays 0 and the divisions below
                // give infinity or NaN rather than an exception.
                Ls = shipHM.MainDimensions.L;
                Tlc = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Length is not part of this condition, so the method can return true even when Ls was
            // left at 0 above.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && Cb_LC_OK(shipHM, rlsdef, out CbLC) && Cwp_LC_OK(shipHM, rlsdef, out CwpLC) && x_OK(shipHM, dist_AP, out xLc);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: CbLC 0.8, CwpLC 0.9 and Tlc/Ls 0.05 give Cc = -0.01 and Cq = 0.995,
                    // so x/Ls = 0.5 gives about 0.513.
                    Cc = 0.34 + 0.3 * CbLC - 0.6 * CwpLC - Tlc / Ls;
                    Cq = 0.95 + 0.5 * CbLC - 0.4 * CwpLC + 0.1 * Tlc / Ls;
                    xPrime_vwbm = (xLc / Ls - Cc) / (Cq - Cc);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "xPrime_vwbm"}, xPrime_vwbm);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;
#endif
        /// <summary>
        /// Strength bending-moment position, with separate hog and sag coefficients and the design
        /// draught.
        /// </summary>
        private bool xPrime_vwbm_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , double dist_AP
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                       , out double xPrime_vwbm)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","dist_AP","rlsdef","assessment","sagHog"}, shipHM, dist_AP, rlsdef, assessment, sagHog);
            }

            xPrime_vwbm = 0;
            double Ls = 0;
            double Tlc = 0;
            double CbLC = 0;
            double CwpLC = 0;
            double xLc = 0;
            double Cc = 0;
            double Cq = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;
            try
            {
                Ls = shipHM.MainDimensions.L;
                // Tlc holds the design draught T here, not the load-case draught, so the strength
                // result does not depend on rlsdef.
                Tlc = shipHM.MainDimensions.T;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && Cb_OK(shipHM, out CbLC) && Cwp_OK(shipHM, out CwpLC) && x_OK(shipHM, dist_AP, out xLc);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    // Both Cq formulas below have no CwpLC term. Any sagHog value other than Hog
                    // takes the second set.
                    if (sagHog == CSRHSagHogEnum.Hog)
                    {
                        Cc = 0.46 + 0.3 * CbLC - 0.7 * CwpLC - 0.7 * Tlc / Ls;
                        // Example: Cb 0.8, Cwp 0.9 and T/Ls 0.05 give Cc = 0.035 and Cq = 1.02, so
                        // x/Ls = 0.5 maps to about 0.472.
                        Cq = 0.74 + 0.3 * CbLC + 0.8 * Tlc / Ls;
                    }
                    else
                    {
                        Cc = 0.01 + 0.2 * CbLC - 0.2 * CwpLC - 0.5 * Tlc / Ls;
                        Cq = 0.91 + 0.1 * CbLC + 0.9 * Tlc / Ls;
                    }

                    xPrime_vwbm = (xLc / Ls - Cc) / (Cq - Cc);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "xPrime_vwbm"}, xPrime_vwbm);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue CXG comes only from the rule load combination factors for the load case found by
        /// LC_OK. There is no direct-load override.
        /// </summary>
        private bool CXG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXG)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
            }

            CXG = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fT = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;
            // CXG is the seventh out argument of LoadCombinationFactorsFatigue_OK. The other out
            // locals are not read after the call. Which factor lands in CXG depends only on that
            // position, so reordering the out list changes the result.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(nLC, 0, 0, fT, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out fwa, out CXG, out fwrd, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXG"}, CXG);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = false;
#endif
        /// <summary>
        /// Strength CXG: the rule value first, then replaced by directly calculated loads for the
        /// dynamic load case when they exist.
        /// </summary>
        private bool CXG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXG)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
            }

            CXG = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fT = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double Lmin = 0;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;
            // The strength overload takes one more leading zero than the fatigue overload, plus
            // Lmin from L_1_minThk_OK. The && chain stops at the first helper that returns false,
            // so LoadCombinationFactors_OK is then never called and CXG stays 0.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out Lmin) && LoadCombinationFactors_OK(nLC, 0, 0, 0, fT, Lmin, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out fwa, out CXG, out fwrd, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    // Directly calculated loads replace the rule factor only when HasData is true,
                    // using the dynamic load case number cast to int. If Cxg throws, the exception
                    // is logged, CXG keeps the value from LoadCombinationFactors_OK and the method
                    // still returns true.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CXG = shipHM.DirectCalculatedLoads.Cxg((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXG"}, CXG);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue CXP comes only from the rule factors, with no direct-load override.
        /// </summary>
        private bool CXP_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXP)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","assessment"}, shipHM, rlsdef, HSRCommon, assessment);
            }

            CXP = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double fwp = 0;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;
            // CXP is the sixth out argument here, one slot earlier than CXG. The value from fT_OK
            // is stored in fwp and passed in the same slot where the CXG predicates pass fT.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fwp) && LoadCombinationFactorsFatigue_OK(nLC, 0, 0, fwp, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out CXP, out fwrd, out fwa, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXP"}, CXP);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = false;
#endif
        /// <summary>
        /// Strength CXP: the rule value, then replaced by directly calculated loads when they
        /// exist.
        /// </summary>
        private bool CXP_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXP)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","assessment"}, shipHM, rlsdef, HSRCommon, assessment);
            }

            CXP = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double Lmin = 0;
            double fwp = 0;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fwp) && L_1_minThk_OK(shipHM.MainDimensions.L, out Lmin) && LoadCombinationFactors_OK(nLC, 0, 0, 0, fwp, Lmin, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out CXP, out fwrd, out fwa, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // Same override rule as for CXG. A throwing Cxp leaves the rule value from
                        // LoadCombinationFactors_OK in CXP.
                        CXP = shipHM.DirectCalculatedLoads.Cxp((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXP"}, CXP);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue CXS comes only from the rule factors, with no direct-load override.
        /// </summary>
        private bool CXS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXS)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","assessment"}, shipHM, rlsdef, HSRCommon, assessment);
            }

            CXS = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double fwp = 0;
            HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;
            // CXS is the fifth out argument, right after fQ. The other out locals are not read
            // after the call.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fwp) && LoadCombinationFactorsFatigue_OK(nLC, 0, 0, fwp, out KHSRE, out Kdyn, out CBL, out fQ, out CXS, out fot, out fwa, out fwrd, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXS"}, CXS);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;
#endif
        /// <summary>
        /// Strength CXS: the rule value, then replaced by directly calculated loads when they
        /// exist.
        /// </summary>
        private bool CXS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CXS)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","assessment"}, shipHM, rlsdef, HSRCommon, assessment);
            }

            CXS = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double Lmin = 0;
            double fwp = 0;
            HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fwp) && L_1_minThk_OK(shipHM.MainDimensions.L, out Lmin) && LoadCombinationFactors_OK(nLC, 0, 0, 0, fwp, Lmin, out KHSRE, out Kdyn, out CBL, out fQ, out CXS, out fot, out fwa, out fwrd, out kswa, out kss, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // Same override rule as for CXG. A throwing Cxs leaves the rule value from
                        // LoadCombinationFactors_OK in CXS.
                        CXS = shipHM.DirectCalculatedLoads.Cxs((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CXS"}, CXS);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;
#endif
        /// <summary>
        /// Fatigue CYG comes only from the rule factors, with no direct-load override.
        /// </summary>
        private bool CYG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CYG)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
            }

            CYG = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fT = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;
            // CYG is the tenth out argument, after kss. The other out locals are not read after
            // the call.
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(nLC, 0, 0, fT, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out fwa, out fwrd, out kswa, out kss, out CYG, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CYG"}, CYG);
            }

            return flag;
        }

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;
#endif
        /// <summary>
        /// Strength CYG: the rule value, then replaced by directly calculated loads when they
        /// exist.
        /// </summary>
        private bool CYG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM
                       , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                       , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                       , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                       , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
                       , out double CYG)
        {
            bool flag = false;
            if ((rts != null))
            {
                bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool blnMetaData = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Metadata;
            if (blnMetaData)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
            }

            CYG = 0;
            double KHSRE = 0;
            double KHSRN = 0;
            double Kdyn = 0;
            double CBL = 0;
            double fQ = 0;
            double fT = 0;
            double fot = 0;
            double fwrd = 0;
            double fwa = 0;
            double CDHSR = 0;
            double CDOS = 0;
            double kss = 0;
            double kswa = 0;
            int nLC = 0;
            double Lmin = 0;
            HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;
            flag = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Main && LC_OK(rlsdef, assessment, out nLC) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out Lmin) && LoadCombinationFactors_OK(nLC, 0, 0, 0, fT, Lmin, out KHSRE, out Kdyn, out CBL, out fQ, out fot, out fwa, out fwrd, out kswa, out kss, out CYG, out CDHSR, out CDOS, out KHSRN);
            if (flag)
            {
                if (blnMetaData)
                {
                    _TrueLog();
                }

                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // Same override rule as for CXG. A throwing Cyg leaves the rule value from
                        // LoadCombinationFactors_OK in CYG.
                        CYG = shipHM.DirectCalculatedLoads.Cyg((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!flag)
            {
                if (blnMetaData)
                {
                    _FalseLog();
                }

                flag = false;
            }

            if (blnMetaData)
            {
                rts.ExitPredicate (new String[] { "CYG"}, CYG);
            }

            return flag;
        }

        #endregion
    }
}
