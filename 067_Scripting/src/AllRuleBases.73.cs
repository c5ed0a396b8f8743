/*
 * Evaluates rule predicates that each report success as a bool and return their value through an
 * out parameter. One group of methods only dispatches: it calls numbered sub-rules in turn, stops
 * at the first that succeeds unless the shared runtime object rts asks for exhaustive evaluation,
 * and reports whether any of them succeeded. The other group computes a coefficient for a fatigue
 * assessment. It gathers hull and load-case factors from other predicates in a short-circuit
 * chain, picks a linear formula by load case, and clamps the result to the range -1 to 1. When rts
 * runs at service level, each coefficient method is wrapped in EnterPredicate and ExitPredicate
 * calls and logs its true or false outcome; each also sets its own executed flag on the class.
 */
using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces = RuleInterfaces.MELVENIX_RV5;
using CTasks = GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
public partial class AllRuleBases
{
    //@ RULE Lref
    public bool Lref_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
        // The sub-rules are alternatives tried in order. The result is true when at least one of
        // the sub-rules that was called returned true.
        bool bOk = false;
        // With no runtime object, evaluation is never exhaustive, so the chain stops at the first
        // sub-rule that succeeds.
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        // Sub1 always runs. Each later call writes Lref again through its out parameter, so Lref
        // ends with the value from the last sub-rule called, whether or not that one succeeded.
        // For example, if Sub1 fails and Sub2 succeeds, Sub3 to Sub6 are skipped and Lref is
        // Sub2's value. In exhaustive mode all six run and Lref is Sub6's.
        bOk  = Lref_OK_Sub1(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        // The |= keeps an earlier success, so once bOk is true it stays true. In exhaustive mode
        // the guard still lets every remaining sub-rule run.
        if (!bOk || exhaustiveEvaluation) bOk |= Lref_OK_Sub2(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        if (!bOk || exhaustiveEvaluation) bOk |= Lref_OK_Sub3(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        if (!bOk || exhaustiveEvaluation) bOk |= Lref_OK_Sub4(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        if (!bOk || exhaustiveEvaluation) bOk |= Lref_OK_Sub5(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        if (!bOk || exhaustiveEvaluation) bOk |= Lref_OK_Sub6(shipHM,rlsdef,HSRCommon,HSRDesignLoads, out Lref);
        return bOk;
    }

    //@ RULE f_coeff
    public bool f_coeff_OK(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double F)
    {
        // Uses the same first-success dispatch as Lref_OK, over three alternatives that each
        // receive the position, scenario and assessment type unchanged.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        // If all three sub-rules fail, F holds whatever Sub3 wrote and the method returns false.
        bOk  = f_coeff_OK_Sub1(posEnum,rlsdef,assessment, out F);
        if (!bOk || exhaustiveEvaluation) bOk |= f_coeff_OK_Sub2(posEnum,rlsdef,assessment, out F);
        if (!bOk || exhaustiveEvaluation) bOk |= f_coeff_OK_Sub3(posEnum,rlsdef,assessment, out F);
        return bOk;
    }

    //@ RULE g_coeff
    public bool g_coeff_OK(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double G)
    {
        // Mirrors f_coeff_OK with the same three arguments. G ends with the value written by the
        // last sub-rule that was called.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        bOk  = g_coeff_OK_Sub1(posEnum,rlsdef,assessment, out G);
        if (!bOk || exhaustiveEvaluation) bOk |= g_coeff_OK_Sub2(posEnum,rlsdef,assessment, out G);
        if (!bOk || exhaustiveEvaluation) bOk |= g_coeff_OK_Sub3(posEnum,rlsdef,assessment, out G);
        return bOk;
    }

    //@ RULE h_coeff
    public bool h_coeff_OK(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double H)
    {
        // Mirrors f_coeff_OK. H ends with the value written by the last sub-rule called, which is
        // the successful one only when evaluation is not exhaustive.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        bOk  = h_coeff_OK_Sub1(posEnum,rlsdef,assessment, out H);
        if (!bOk || exhaustiveEvaluation) bOk |= h_coeff_OK_Sub2(posEnum,rlsdef,assessment, out H);
        if (!bOk || exhaustiveEvaluation) bOk |= h_coeff_OK_Sub3(posEnum,rlsdef,assessment, out H);
        return bOk;
    }

    //@ RULE C_WV_0
    public bool C_WV_0_OK(Ship shipHM, double x_distAP, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
    {
        // Dispatches over seven alternative sub-rules. Each receives x_distAP, sagHog and
        // calcAtxPrimeHalf unchanged, and the dispatcher itself does not inspect them.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        // In non-exhaustive mode the sub-rules act as an ordered list of cases, and the first
        // whose conditions hold supplies C_WV_0. Reordering these calls can change the result when
        // more than one sub-rule would succeed.
        bOk  = C_WV_0_OK_Sub1(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub2(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub3(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub4(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub5(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub6(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WV_0_OK_Sub7(shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf, out C_WV_0);
        return bOk;
    }

    //@ RULE C_QW_0
    public bool C_QW_0_OK(Ship shipHM, double x_distAP, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0)
    {
        // Uses the same seven-way dispatch as C_WV_0_OK, but without the calcAtxPrimeHalf switch.
        // The order of the calls decides which sub-rule wins when several would succeed.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        bOk  = C_QW_0_OK_Sub1(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub2(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub3(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub4(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub5(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub6(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_QW_0_OK_Sub7(shipHM,x_distAP,rlsdef,assessment,sagHog, out C_QW_0);
        return bOk;
    }

    //@ RULE C_WH_0
    public bool C_WH_0_OK(Ship shipHM, double x_distAP, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double C_WH_0)
    {
        // Uses a seven-way first-success dispatch without a sag or hog argument. C_WH_0 is the
        // value from the last sub-rule called.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        bOk  = C_WH_0_OK_Sub1(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub2(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub3(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub4(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub5(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub6(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WH_0_OK_Sub7(shipHM,x_distAP,rlsdef,assessment, out C_WH_0);
        return bOk;
    }

    //@ RULE C_WT_0
    public bool C_WT_0_OK(Ship shipHM, double x_distAP, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double C_WT_0)
    {
        // Uses a seven-way first-success dispatch with the same arguments as C_WH_0_OK. With rts
        // null, only the sub-rules up to and including the first success run.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        bOk  = C_WT_0_OK_Sub1(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub2(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub3(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub4(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub5(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub6(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        if (!bOk || exhaustiveEvaluation) bOk |= C_WT_0_OK_Sub7(shipHM,x_distAP,rlsdef,assessment, out C_WT_0);
        return bOk;
    }

    //@ RULE CXS_0
    public bool CXS_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.AssessmentType assessment, out double CXS_0)
    {
        // Computes a fatigue coefficient selected by load case. If any prerequisite fails, the
        // method returns false with CXS_0 left at 0.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        // Tracing runs only at service level and records the parameter names and values. Both the
        // true and the false paths below reach the matching ExitPredicate call.
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","assessment"}, shipHM,rlsdef,HSRCommon,assessment);
        // The out value and every factor start at 0. They keep that value when a factor predicate
        // is never called or the formula is skipped.
        CXS_0 = 0;
        double fTL_LC = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        // The flag is set before the assessment check. It therefore marks that this rule was
        // entered even when the rule then returns false.
        LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed = true;
        // Only a fatigue assessment qualifies. Any other type fails here, and because of the &&
        // chain none of the factor predicates below are called.
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        // Each factor predicate runs only if all the ones before it succeeded, and the first
        // failure leaves the remaining factors at 0 and the rule false. Every factor is required
        // even though each formula uses only some of them, so a failing Cb_LC or Fr2 also fails
        // the HSM case.
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        if (bOk)
        {
            // Success is logged before the formula runs, so it is recorded even if the computation
            // then throws.
            if (serviceEvaluation) _TrueLog();
            try
            {
                // The load-case tests are tried in order and the first match wins. If none
                // matches, CXS_0 stays 0 and the rule still returns true. For HSM with fTL_LC =
                // 0.05, the value is 0.52 - 0.345 = 0.175.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CXS_0 = 0.52 - 6.9*fTL_LC;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CXS_0 = 0.77 - 2.6*fTL_LC - 0.72*Cwp_LC;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CXS_0 =  0;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CXS_0 = 0.87 - 2.3*fTL_LC - 1.0*Cwp_LC;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CXS_0 = -0.39 - 0.6*Cb_LC + 3.7*Fr2;            
                // These two lines clamp the result into [-1, 1]. For HSM with fTL_LC = 0.3, the
                // formula gives 0.52 - 2.07 = -1.55, which becomes -1.0.
                CXS_0 = System.Math.Min(CXS_0,1.0);
                CXS_0 = System.Math.Max(CXS_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is logged but not rethrown. bOk stays true, and CXS_0 keeps
                // whatever it held before the throw.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            // A failed prerequisite is logged only at service level. The method then returns false
            // with CXS_0 at 0.
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        // Records the final output value, whether the rule succeeded or failed.
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CXS_0"}, CXS_0);
        return bOk;
    }

    //@ RULE CXP_0
    public bool CXP_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.AssessmentType assessment, out double CXP_0)
    {
        // Has the same structure as CXS_0_OK, with fBL added as a required factor.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","assessment"}, shipHM,rlsdef,HSRCommon,assessment);
        CXP_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        // fBL takes only the ship, not the scenario, so its value is the same for every load case.
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        if (bOk)
        {
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For HSM, fBL = 0.4 and Cwp_LC = 0.8 give -2.13 + 2.12 + 0.48 = 0.47, which is
                // inside the clamp range. FSM is a fixed -0.02, and BSR is 0.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CXP_0 = -2.13 + 5.3*fBL + 0.6*Cwp_LC;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CXP_0 =  -0.02;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CXP_0 = 0;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CXP_0 = 0.35 - 2.0*fTL_LC - 0.3*Cb_LC;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CXP_0 = 0.4 + 2.3*fBL - 3.9*Fr2;
                // Clamps the result to [-1, 1]. For OST with fBL = 0 and Fr2 = 0.4, the formula
                // gives 0.4 - 1.56 = -1.16, which becomes -1.0.
                CXP_0 = System.Math.Min(CXP_0,1.0);
                CXP_0 = System.Math.Max(CXP_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is only logged, so the rule still reports success with the value
                // reached before the throw.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            // Reached when the assessment is not fatigue or any factor predicate fails. CXP_0 is
            // then returned as 0.
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CXP_0"}, CXP_0);
        return bOk;
    }

    //@ RULE CXG_0
    public bool CXG_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double CXG_0)
    {
        // Adds TR_nonDim, which depends on the design-load input, to the factors used by CXP_0_OK.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
        CXG_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        double TR_nonDim = 0;
        LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        // TR_nonDim is the last prerequisite, so it is evaluated only when all the other factors
        // succeeded.
        bOk = bOk && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads, out TR_nonDim);
        if (bOk)
        {
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For BSP, fTL_LC = 0.05 and TR_nonDim = 10 give -0.06 + 0.155 - 0.3 = -0.205. For
                // FSM, fTL_LC = 0.05 gives 0.03 + 0.0035 = 0.0335.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CXG_0 =  0.82 - 4.2*fBL + 0.67*Cb_LC;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CXG_0 =  0.03 + 0.07*fTL_LC;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CXG_0 = 0;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CXG_0 = -0.06 + 3.1*fTL_LC - 0.03*TR_nonDim;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CXG_0 = -0.43 - 0.54*Cb_LC + 3.8*Fr2;
                // The clamp applies after every branch, including the constant BSR value of 0,
                // which it leaves unchanged.
                CXG_0 = System.Math.Min(CXG_0,1.0);
                CXG_0 = System.Math.Max(CXG_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is logged, and the rule keeps its true result.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CXG_0"}, CXG_0);
        return bOk;
    }

    //@ RULE CYS_0
    public bool CYS_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double CYS_0)
    {
        // Uses the same prerequisites as CXG_0_OK. Here HSM and FSM give 0, and only the BSR, BSP
        // and OST cases use a formula.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
        CYS_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        double TR_nonDim = 0;
        LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        // Even the cases that yield a constant 0 return false when any factor predicate, such as
        // TR_nonDim_OK, fails.
        bOk = bOk && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads, out TR_nonDim);
        if (bOk)
        {            
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For BSR, Cwp_LC = 0.8 and TR_nonDim = 10 give 0.87 - 0.56 - 0.5 = -0.19.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CYS_0 = 0.0;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CYS_0 = 0.0;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CYS_0 = 0.87 - 0.7*Cwp_LC - 0.05*TR_nonDim;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CYS_0 = -1.05 + 1.6*fBL - 0.04*TR_nonDim;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CYS_0 = -0.22 - 3.1*fTL_LC + 0.5*Cwp_LC;
                // Clamps the result. For BSP with fBL = 0 and TR_nonDim = 10, the formula gives
                // -1.05 - 0.4 = -1.45, which becomes -1.0.
                CYS_0 = System.Math.Min(CYS_0,1.0);
                CYS_0 = System.Math.Max(CYS_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is logged without changing the true result.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CYS_0"}, CYS_0);
        return bOk;
    }

    //@ RULE CYG_0
    public bool CYG_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double CYG_0)
    {
        // Computes a fatigue coefficient with the same prerequisites as CYS_0_OK. The BSR case is
        // a constant -1.0, which equals the lower clamp bound.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
        CYG_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        double TR_nonDim = 0;
        LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        bOk = bOk && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads, out TR_nonDim);
        if (bOk)
        {
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For OST, Cb_LC = 0.8 and Cwp_LC = 0.9 give 1.28 + 0.664 - 2.025 = -0.081.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CYG_0 = 0;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CYG_0 = 0;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CYG_0 =  -1.0;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CYG_0 = -0.11 - 2.3*fTL_LC + 0.05*TR_nonDim;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CYG_0 = 1.28 + 0.83*Cb_LC - 2.25*Cwp_LC;
                // Clamps the result. For BSP with fTL_LC = 0 and TR_nonDim = 30, the formula gives
                // -0.11 + 1.5 = 1.39, which becomes 1.0.
                CYG_0 = System.Math.Min(CYG_0,1.0);
                CYG_0 = System.Math.Max(CYG_0,-1.0);
            }
            catch (System.Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            // The failure is logged at service level only, and CYG_0 is returned as 0.
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CYG_0"}, CYG_0);
        return bOk;
    }

    //@ RULE CYR_0
    public bool CYR_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double CYR_0)
    {
        // Computes a fatigue coefficient with the same prerequisites. HSM and FSM give 0, while
        // the other cases combine fTL_LC or Cwp_LC with TR_nonDim.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
        CYR_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        double TR_nonDim = 0;
        LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        bOk = bOk && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads, out TR_nonDim);
        if (bOk)
        {
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For BSR, fTL_LC = 0.1 and TR_nonDim = 10 give 1.21 + 0.44 - 1.3 = 0.35. With
                // TR_nonDim = 0, the same case gives 1.65.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CYR_0 = 0.0;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CYR_0 = 0.0;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CYR_0 =  1.21 + 4.4*fTL_LC - 0.13*TR_nonDim;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CYR_0 =  0.38 + 7.0*fTL_LC - 0.18*TR_nonDim;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CYR_0 = -1.75 + 1.8*Cwp_LC + 0.10*TR_nonDim;
                // That 1.65 is cut to 1.0, because the bounds are applied after whichever branch
                // ran.
                CYR_0 = System.Math.Min(CYR_0,1.0);
                CYR_0 = System.Math.Max(CYR_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is logged, and the method still returns true.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CYR_0"}, CYR_0);
        return bOk;
    }

    //@ RULE CZH_0
    public bool CZH_0_OK(Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double CZH_0)
    {
        // Computes a fatigue coefficient with the same prerequisites. Every load case except FSM
        // uses a formula.
        bool bOk = false;
        bool exhaustiveEvaluation = rts is null ? false : rts.ExhaustiveEvaluation;
        bool serviceEvaluation = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Service;
        if (serviceEvaluation)
            rts.EnterPredicate(MethodInfo.GetCurrentMethod(),	new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
        CZH_0 = 0;
        double fTL_LC = 0;
        double fBL = 0;
        double Cwp_LC = 0;
        double Cb_LC = 0;
        double Fr2 = 0;
        double TR_nonDim = 0;
        LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = true;
        bOk  = assessment == RuleInterfaces.AssessmentType.Fatigue;
        bOk = bOk && fTL_LC_OK(shipHM,rlsdef, out fTL_LC);
        bOk = bOk && fBL_OK(shipHM, out fBL);
        bOk = bOk && Cwp_LC_OK(shipHM,rlsdef, out Cwp_LC);
        bOk = bOk && Cb_LC_OK(shipHM,rlsdef, out Cb_LC);
        bOk = bOk && Fr2_OK(shipHM,HSRCommon, out Fr2);
        bOk = bOk && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads, out TR_nonDim);
        if (bOk)
        {
            if (serviceEvaluation) _TrueLog();
            try
            {
                // For HSM, fBL = 0.3, fTL_LC = 0.05 and Cb_LC = 0.8 give -0.04 - 1.11 + 0.355 +
                // 0.84 = 0.045. FSM is a constant 0.03.
                if (IsLoadCaseHSM_OK(rlsdef))
                    CZH_0 =  -0.04 - 3.7*fBL + 7.1*fTL_LC + 1.05*Cb_LC;
                else if (IsLoadCaseFSM_OK(rlsdef))
                    CZH_0 =  0.03;
                else if (IsLoadCaseBSR_OK(rlsdef))
                    CZH_0 = 0.26 + 0.5*fBL - 0.05*TR_nonDim;
                else if (IsLoadCaseBSP_OK(rlsdef))
                    CZH_0 = 1.12 - 4.3*fBL + 0.6*Cb_LC;
                else if (IsLoadCaseOST_OK(rlsdef))
                    CZH_0 = -0.03 - 1.9*fTL_LC + 0.04*TR_nonDim;
                // Clamps the result. For BSP with fBL = 0 and Cb_LC = 0.8, the formula gives 1.12
                // + 0.48 = 1.6, which becomes 1.0.
                CZH_0 = System.Math.Min(CZH_0,1.0);
                CZH_0 = System.Math.Max(CZH_0,-1.0);
            }
            catch (System.Exception ex)
            {
                // The exception is logged, and CZH_0 keeps the value reached before the throw.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!bOk)
        {
            if (serviceEvaluation) _FalseLog();
            bOk = false;
        }
        // Records CZH_0 on both the success and the failure path when tracing is on.
        if (serviceEvaluation)
            rts.ExitPredicate(new string[]{"CZH_0"}, CZH_0);
        return bOk;
    }
}
}
