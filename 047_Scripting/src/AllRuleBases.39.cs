using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// <summary>
    /// Container for module level static definitions and class definitions that
    /// the rule authoring and test system exposes to script as part of the same script file
    /// </summary>
    public partial class AllRuleBases
    {
        #region task level
        /// <summary>
        /// Computes C_WV_0 by trying seven alternative Sub methods in a fixed order. Returns true
        /// if any of them succeeded.
        /// </summary>
        public bool C_WV_0_OK(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool OK = false;

            // Without a runtime service both flags are false, so only the first-success path is
            // taken.
            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;

            OK = C_WV_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0);
            // A later Sub runs only while no earlier one has succeeded, unless exhaustive
            // evaluation is on, in which case all seven run. The trailing | OK keeps the result
            // true once any Sub has succeeded. Each Sub writes C_WV_0, so the value left behind
            // comes from the last Sub that ran.
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WV_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out  C_WV_0) | OK;
            return OK;
        }

        /// <summary>
        /// This uses the same Sub1 to Sub7 dispatch as C_WV_0_OK. The first success ends the search
        /// unless exhaustive evaluation is on.
        /// </summary>
        public bool C_QW_0_OK(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;

            OK = C_QW_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0);
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_QW_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, sagHog, out  C_QW_0) | OK;

            return OK;
        }

        /// <summary>
        /// This uses the same Sub1 to Sub7 dispatch as C_WV_0_OK, and C_WH_0 takes no sag or hog
        /// input.
        /// </summary>
        public bool C_WH_0_OK(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;

            OK = C_WH_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0);
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WH_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, out  C_WH_0) | OK;

            return OK;
        }

        /// <summary>
        /// This uses the same Sub1 to Sub7 dispatch as C_WV_0_OK, and C_WT_0 takes no sag or hog
        /// input.
        /// </summary>
        public bool C_WT_0_OK(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;

            OK = C_WT_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0);
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;
            if (!OK || bExhaustiveEvaluation)
                OK = C_WT_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, out  C_WT_0) | OK;

            return OK;
        }

        /// <summary>
        /// Returns the fatigue load-combination factor CXS_0 for the load case in rlsdef. A false
        /// result is an ordinary outcome, not a failure, and CXS_0 is then 0.0.
        /// </summary>
        public bool CXS_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXS_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, assessment });//start of predicate tracking

            // The out value starts at 0.0 so that it is defined on the false path and for a load
            // case that no branch matches.
            CXS_0 = 0.0;
            double fTL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0;
            // This flag is set before the fatigue test, so it is true after every call, including
            // calls that return false.
            LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed = true; // This will setup LCF
            // The && chain short-circuits. A non-fatigue assessment returns false without
            // computing any input, and the first input that fails stops the rest. Every input must
            // succeed before any branch is chosen, so a failing Fr2 makes this false even for load
            // cases whose formula does not use Fr2.
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                 && (Fr2_OK(shipHM, HSRCommon, out Fr2))))));
            if (OK)
            {
                // The trace marks the predicate true before the formula runs, so a later exception
                // does not change the logged outcome.
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                // An exception from a load case test or a formula is logged and not rethrown. The
                // method still returns true, and CXS_0 keeps whatever was last assigned, which is
                // 0.0 if no branch had set it yet.
                try
                {
                    // The load case tests run in the order HSM, FSM, BSR, BSP, OST, and the first
                    // match wins. A load case that matches none of them keeps the initial 0.0,
                    // which the clamp leaves as is.
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CXS_0 = 0.52 - 6.9 * fTL;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        // Example: fTL = 0.1 and Cwp = 0.8 give 0.77 − 0.26 − 0.576 = −0.066.
                        CXS_0 = 0.77 - 2.6 * fTL - 0.72 * Cwp;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CXS_0 = 0.0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CXS_0 = 0.87 - 2.3 * fTL - 1.0 * Cwp;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: Cb = 0.8 and Fr2 = 0.05 give −0.39 − 0.48 + 0.185 = −0.685.
                        CXS_0 = -0.39 - 0.6 * Cb + 3.7 * Fr2;
                    }
                    // Min is applied before Max, so any finite result ends in the range −1 to 1. A
                    // NaN from any input passes through both calls unchanged. Example: fTL = 0.2
                    // gives 0.52 − 1.38 = −0.86, which is already inside the range and is kept.
                    CXS_0 = System.Math.Min(CXS_0, 1.0);
                    CXS_0 = System.Math.Max(CXS_0, -1.0);
                }
                catch (Exception rule_task_exception_0)
                {                    _TrueActionExceptionLog(rule_task_exception_0);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            // Exit is recorded after the clamp, so the trace shows the bounded value, or 0.0 on
            // the false path.
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CXS_0" }, new Object[] { CXS_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CXP_0. It has the same structure and false path as CXS_0_OK
        /// and also requires fBL.
        /// </summary>
        public bool CXP_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXP_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, assessment });//start of predicate tracking

            CXP_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0;
            LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed = true; // This will setup LCF
            // fBL_OK takes no load case, so fBL is the same for every rlsdef, while fTL, Cwp and
            // Cb depend on the load case.
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: fBL = 0.3 and Cwp = 0.8 give −2.13 + 1.59 + 0.48 = −0.06.
                        CXP_0 = -2.13 + 5.3 * fBL + 0.6 * Cwp;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CXP_0 = -0.02;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CXP_0 = 0.0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CXP_0 = 0.35 - 2.0 * fTL - 0.3 * Cb;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CXP_0 = 0.40 + 2.3 * fBL - 3.9 * Fr2;
                    }
                    CXP_0 = System.Math.Min(CXP_0, 1.0);
                    CXP_0 = System.Math.Max(CXP_0, -1.0);
                }
                catch (Exception rule_task_exception_1)
                {                    _TrueActionExceptionLog(rule_task_exception_1);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CXP_0" }, new Object[] { CXP_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CXG_0. HSRDesignLoads is needed only to obtain TR_nonDIm.
        /// </summary>
        public bool CXG_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CXG_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CXG_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed = true; // This will setup LCF
            // If TR_nonDim_OK fails, CXG_0 is false for every load case, not only for BSP, the one
            // case that uses it.
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: fBL = 0.3 and Cb = 0.8 give 0.82 − 1.26 + 0.536 = 0.096.
                        CXG_0 = 0.82 - 4.2 * fBL + 0.67 * Cb;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CXG_0 = 0.03 + 0.07 * fTL;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CXG_0 = 0.0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CXG_0 = -0.06 + 3.1 * fTL - 0.03 * TR_nonDIm;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CXG_0 = -0.43 - 0.54 * Cb + 3.8 * Fr2;
                    }
                    CXG_0 = System.Math.Min(CXG_0, 1.0);
                    CXG_0 = System.Math.Max(CXG_0, -1.0);
                }
                catch (Exception rule_task_exception_2)
                {                    _TrueActionExceptionLog(rule_task_exception_2);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CXG_0" }, new Object[] { CXG_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CYS_0. Only the BSR, BSP and OST cases give a non-zero value.
        /// </summary>
        public bool CYS_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYS_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CYS_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed = true; // This will setup LCF
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // HSM and FSM give 0.0 for this factor, and so does a load case that
                        // matches no branch.
                        CYS_0 = 0.0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CYS_0 = 0.0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CYS_0 = 0.87 - 0.7 * Cwp - 0.05 * TR_nonDIm;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        // Example: fBL = 0.3 and TR_nonDIm = 2.0 give −1.05 + 0.48 − 0.08 = −0.65.
                        CYS_0 = -1.05 + 1.6 * fBL - 0.04 * TR_nonDIm;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CYS_0 = -0.22 - 3.1 * fTL + 0.5 * Cwp;
                    }
                    CYS_0 = System.Math.Min(CYS_0, 1.0);
                    CYS_0 = System.Math.Max(CYS_0, -1.0);
                }
                catch (Exception rule_task_exception_3)
                {                    _TrueActionExceptionLog(rule_task_exception_3);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CYS_0" }, new Object[] { CYS_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CYG_0. It has the same inputs and the same zero HSM and FSM
        /// cases as CYS_0_OK.
        /// </summary>
        public bool CYG_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYG_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CYG_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed = true; // This will setup LCF
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CYG_0 = 0.0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CYG_0 = 0.0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // This value is already at the lower bound, so the clamp does not change
                        // it.
                        CYG_0 = -1.0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CYG_0 = -0.11 - 2.3 * fTL + 0.05 * TR_nonDIm;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: Cb = 0.8 and Cwp = 0.9 give 1.28 + 0.664 − 2.025 = −0.081.
                        CYG_0 = 1.28 + 0.83 * Cb - 2.25 * Cwp;
                    }
                    CYG_0 = System.Math.Min(CYG_0, 1.0);
                    CYG_0 = System.Math.Max(CYG_0, -1.0);
                }
                catch (Exception rule_task_exception_4)
                {                    _TrueActionExceptionLog(rule_task_exception_4);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CYG_0" }, new Object[] { CYG_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CYR_0. HSM and FSM give 0.0.
        /// </summary>
        public bool CYR_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYR_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CYR_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed = true; // This will setup LCF
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CYR_0 = 0.0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CYR_0 = 0.0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // Example: fTL = 0.1 and TR_nonDIm = 2.0 give 1.21 + 0.44 − 0.26 = 1.39,
                        // which the clamp below cuts to 1.0.
                        CYR_0 = 1.21 + 4.4 * fTL - 0.13 * TR_nonDIm;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CYR_0 = 0.38 + 7.0 * fTL - 0.18 * TR_nonDIm;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: Cwp = 0.9 and TR_nonDIm = 2.0 give −1.75 + 1.62 + 0.2 = 0.07.
                        CYR_0 = -1.75 + 1.8 * Cwp + 0.10 * TR_nonDIm;
                    }
                    CYR_0 = System.Math.Min(CYR_0, 1.0);
                    CYR_0 = System.Math.Max(CYR_0, -1.0);
                }
                catch (Exception rule_task_exception_5)
                {                    _TrueActionExceptionLog(rule_task_exception_5);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CYR_0" }, new Object[] { CYR_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CZH_0. Every load case gives a value, and FSM gives a
        /// constant.
        /// </summary>
        public bool CZH_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CZH_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = true; // This will setup LCF
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: fBL = 0.3, fTL = 0.05 and Cb = 0.8 give −0.04 − 1.11 + 0.355 +
                        // 0.84 = 0.045.
                        CZH_0 = -0.04 - 3.7 * fBL + 7.1 * fTL + 1.05 * Cb;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZH_0 = 0.03;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CZH_0 = 0.26 + 0.5 * fBL - 0.05 * TR_nonDIm;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CZH_0 = 1.12 - 4.3 * fBL + 0.6 * Cb;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CZH_0 = -0.03 - 1.9 * fTL + 0.04 * TR_nonDIm;
                    }
                    CZH_0 = System.Math.Min(CZH_0, 1.0);
                    CZH_0 = System.Math.Max(CZH_0, -1.0);
                }
                catch (Exception rule_task_exception_6)
                {                    _TrueActionExceptionLog(rule_task_exception_6);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CZH_0" }, new Object[] { CZH_0 });//end of predicate tracking
            return OK;
        }

        /// <summary>
        /// Returns the fatigue factor CZR_0. Its inputs and branches match CYR_0_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
        public bool CZR_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR_0)
        {
            bool OK = false;

            bool bExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;

            bool bServiceCode = rts != null ? (rts.ServiceLevel == RuntimeServiceLevel.ServiceCode) : false;
            if(bServiceCode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });//start of predicate tracking

            CZR_0 = 0.0;
            double fTL = 0.0, fBL = 0.0, Cwp = 0.0, Cb = 0.0, Fr2 = 0.0, TR_nonDIm = 0.0;
            LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = true; // This will setup LCF
            OK = ((assessment == AssessmentType.Fatigue)
                && (fTL_LC_OK(shipHM, rlsdef, out fTL)
                && (fBL_OK(shipHM, out fBL)
                && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)
                && (Cb_LC_OK(shipHM, rlsdef, out Cb)
                && (Fr2_OK(shipHM, HSRCommon, out Fr2)
                && (TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDIm))))))));
            if (OK)
            {
                if(bServiceCode)
                    _TrueLog();//end of predicate tracking
                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CZR_0 = 0.0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZR_0 = 0.0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // These are the same formulas as CYR_0 for every load case, and a change
                        // to one is not carried over to the other.
                        CZR_0 = 1.21 + 4.4 * fTL - 0.13 * TR_nonDIm;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CZR_0 = 0.38 + 7.0 * fTL - 0.18 * TR_nonDIm;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CZR_0 = -1.75 + 1.8 * Cwp + 0.10 * TR_nonDIm;
                    }
                    CZR_0 = System.Math.Min(CZR_0, 1.0);
                    CZR_0 = System.Math.Max(CZR_0, -1.0);
                }
                catch (Exception rule_task_exception_7)
                {                    _TrueActionExceptionLog(rule_task_exception_7);
                }
            }
            else if (!OK)
            {
                if(bServiceCode)
                    _FalseLog();//end of predicate tracking
                OK = false; //do not present this as a REASON fail or SCRIPT fail, just false
            }
            if(bServiceCode)
                rts.ExitPredicate(new string[] { "CZR_0" }, new Object[] { CZR_0 });//end of predicate tracking
            return OK;
        }
#endif
        #endregion
    }
}
