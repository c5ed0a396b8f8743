using System;
using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting
{
   public partial class AllRuleBases
   {
     
     
     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseBSR_OK
     private bool IsLoadCaseBSR_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
// The debug flag is computed once per call. EnterPredicate and ExitPredicate are called only when
// it is set, so the two always come in pairs within a single call.
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
// The executed flag is set before the predicate is evaluated, so it records that the rule was
// reached even when the predicate comes out false.
HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = true;
// This is true if any of the four sub-cases (1P, 2P, 1S, 2S) matches. Evaluation stops at the
// first match, so later sub-case predicates are not entered and do not set their executed flags.
predicateResult = (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef));
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    // This assignment is redundant in this branch, but it keeps the result explicitly false in the
    // OTHERWISE path.
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseBSR_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseBSP_OK
     private bool IsLoadCaseBSP_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = true;
// This uses the same four-way OR as the BSR check, again stopping at the first sub-case that
// matches.
predicateResult = (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef));
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseBSP_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseBSRorBSP_OK
     private bool IsLoadCaseBSRorBSP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = true;
// BSR is tested first, and BSP is evaluated only when BSR is false.
predicateResult = IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef);
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseBSRorBSP_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseHSM_OK
     private bool IsLoadCaseHSM_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = true;
// This is true if either HSM sub-case matches; the second is evaluated only when the first fails.
predicateResult = IsLoadCaseHSM_1_OK(rlsdef) || IsLoadCaseHSM_2_OK(rlsdef);
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseHSM_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseHSA_OK
     private bool IsLoadCaseHSA_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = true;
// This is true if either HSA sub-case matches; the second is evaluated only when the first fails.
predicateResult = IsLoadCaseHSA_1_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef);
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseHSA_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseFSM_OK
     private bool IsLoadCaseFSM_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = true;
// This is true if either FSM sub-case matches; the second is evaluated only when the first fails.
predicateResult = IsLoadCaseFSM_1_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef);
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseFSM_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseOST_OK
     private bool IsLoadCaseOST_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = true;
// This is true if any port or starboard OST sub-case matches, stopping at the first one.
predicateResult = (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef));
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseOST_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsLoadCaseOSA_OK
     private bool IsLoadCaseOSA_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = true;
// This is true if any port or starboard OSA sub-case matches, stopping at the first one.
predicateResult = (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef));
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsLoadCaseOSA_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase IsStaticLoadScenario_OK
     private bool IsStaticLoadScenario_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "assessment"}, new object[]{rlsdef, assessment}); //performance improvement - breakpoints
HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = true;
// True only for a REGULAR assessment whose loadScenario is 1 or 4; every other assessment type
// returns false whatever the scenario number is.
predicateResult = (assessment == RuleInterfaces.CSRH.AssessmentType.REGULAR && (rlsdef.loadScenario == 1 || rlsdef.loadScenario == 4));
if(predicateResult)
{
    if(debug) _TrueLog();
}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function IsStaticLoadScenario_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase alpha_vib_OK
     public bool alpha_vib_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double alpha_vib)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
alpha_vib = 0.0D;
HSR_Ch4_Sc4_LoadCases_Alpha_Vib_OKFactorAccountingForVibrationsFatigue_Executed = true;
// This predicate is unconditionally true, so alpha_vib is always assigned unless the assignment
// throws.
predicateResult = true;
if(predicateResult)
{
    if(debug) _TrueLog();
// An exception inside this block is logged and swallowed. The method still returns true, with
// alpha_vib holding whatever value was last assigned.
try{
// The default factor is 1.1. It becomes 1.2 when either the ballast flag or the heavy ballast flag
// is nonzero, so both flags being zero is the only case that keeps 1.1.
alpha_vib = 1.1D; if(rlsdef.ballastCond != 0 || rlsdef.heavyBallastCond != 0) { alpha_vib = 1.2D; } }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
// The computed factor is reported on exit, so the debug trace shows 1.1 or 1.2 as it was returned.
if(debug) rts.ExitPredicate(new string[1]{"alpha_vib"}, new object[1]{alpha_vib}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function alpha_vib_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase flp_OST_OK
     private bool flp_OST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double flp_OST)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist"}, new object[]{shipHM, x_dist}); //performance improvement - breakpoints
flp_OST = 0.0D;
double  x = 0.0D;
double  L = 0.0D;
double  fxl = 0.0D;
HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = true;
// This resets the locals and the out value to 0.0 before the dependent lookups run. Any exception
// raised here is logged as a pre-action failure and does not stop the rule.
try { x = 0.0D; L = 0.0D; fxl = 0.0D; flp_OST = 0.0D; }
catch (Exception ex) { _PreActionExceptionLog(ex); } //end Predicate assertion try

// The && chain short-circuits. Once one lookup fails, the later out values keep their 0.0 defaults
// and the formula below is skipped.
predicateResult = (x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && fxl_OK(shipHM, x_dist, out fxl));
if(predicateResult)
{
    if(debug) _TrueLog();
// If the formula throws, the exception is only logged. The method still returns true and flp_OST
// keeps its preset value of 0.0.
try{
if(x/L < 0.2) { flp_OST = 5*fxl; } else if(x/L < 0.4) { flp_OST = 1; } else if(x/L < 0.65) { flp_OST = (-1)*(7.6*fxl)+4.04; } else if(x/L < 0.85) { flp_OST = (-1)*0.9; } else { flp_OST = 1*(6*fxl)-6; } }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
// The exit trace records flp_OST even when the predicate failed, in which case it shows 0.0.
if(debug) rts.ExitPredicate(new string[1]{"flp_OST"}, new object[1]{flp_OST}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function flp_OST_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase flp_OSA_OK
     private bool flp_OSA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double flp_OSA)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef"}, new object[]{shipHM, x_dist, rlsdef}); //performance improvement - breakpoints
flp_OSA = 0.0D;
double  x = 0.0D;
double  L = 0.0D;
double  fxl = 0.0D;
double  fT = 0.0D;
HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = true;
// This resets the locals and the out value to 0.0 before the lookups. A lookup that fails leaves
// its own value at zero.
try { x = 0.0D; L = 0.0D; fxl = 0.0D; fT = 0.0D; flp_OSA = 0.0D; }
catch (Exception ex) { _PreActionExceptionLog(ex); } //end Predicate assertion try

// All four inputs must resolve before the factor is computed. If fT cannot be found, flp_OSA stays
// 0.0 and the method returns false.
predicateResult = (x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT));
if(predicateResult)
{
    if(debug) _TrueLog();
// If the formula throws, the exception is only logged. The method still returns true and flp_OSA
// keeps its preset value of 0.0.
try{
if(x/L < 0.4) { flp_OSA = (-1)*(0.2+0.3*fT); } else if(x/L < 0.6) { flp_OSA = (-1)*(0.2+0.3*fT)*(5.6-11.5*fxl); } else { flp_OSA = 1.3*(0.2+0.3*fT); } }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"flp_OSA"}, new object[1]{flp_OSA}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function flp_OSA_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase TR_nonDim_OK
     public bool TR_nonDim_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Tr_nonDim)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads}); //performance improvement - breakpoints
Tr_nonDim = 0.0D;
double  L = 0.0D;
double  g = 0.0D;
double  Tr = 0.0D;
HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = true;
// g comes from HSRCommon, so CommonValues_OK must have filled HSRCommon.g first. Otherwise g_OK
// sees a value that is not positive and this rule returns false with Tr_nonDim = 0.
predicateResult = (L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr));
if(predicateResult)
{
    if(debug) _TrueLog();
try{
// The roll period is scaled by sqrt(g/L). For Tr = 12, g = 9.81 and L = 250, sqrt(0.03924) ≈
// 0.198, so Tr_nonDim ≈ 2.38. L > 0 and g > 0 are both guaranteed by the predicate.
Tr_nonDim = Tr*System.Math.Pow(g/L, 0.5); }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"Tr_nonDim"}, new object[1]{Tr_nonDim}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function TR_nonDim_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase fBL_OK
     public bool fBL_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBL)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
fBL = 0.0D;
double  B = 0.0D;
double  L = 0.0D;
HSR_Ch4_Sc4_LoadCases_FBL_OK_Executed = true;
// fBL is preset to 1e+66 before B and L are checked. If either check fails, the false branch
// leaves it there, so callers see 1e+66 rather than 0 when the ratio could not be formed.
try { fBL = 1e+66; }
catch (Exception ex) { _PreActionExceptionLog(ex); } //end Predicate assertion try

predicateResult = (B_OK(shipHM, out B) && L_OK(shipHM, out L));
if(predicateResult)
{
    if(debug) _TrueLog();
try{
// L_OK accepts only L > 0, so this division never sees a zero length. For B = 40 and L = 250, fBL
// = 0.16.
fBL = B/L; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
// On a failed predicate the exit trace shows the 1e+66 preset rather than 0.
if(debug) rts.ExitPredicate(new string[1]{"fBL"}, new object[1]{fBL}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function fBL_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase fTL_OK
     public bool fTL_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fTL)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
fTL = 0.0D;
double  Ts = 0.0D;
double  L = 0.0D;
HSR_Ch4_Sc4_LoadCases_FTL_OK_Executed = true;
predicateResult = (Ts_OK(shipHM, out Ts) && L_OK(shipHM, out L));
if(predicateResult)
{
    if(debug) _TrueLog();
try{
// Both the scantling draught and L are required to be positive before this division. For Ts = 18
// and L = 300, fTL = 0.06.
fTL = Ts/L; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"fTL"}, new object[1]{fTL}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function fTL_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase fTL_LC_OK
     public bool fTL_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double fTL)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef}); //performance improvement - breakpoints
fTL = 0.0D;
double  Tlc = 0.0D;
double  L = 0.0D;
HSR_Ch4_Sc4_LoadCases_FTL_LC_OK_Executed = true;
predicateResult = (Tlc_OK(rlsdef, out Tlc) && L_OK(shipHM, out L));
if(predicateResult)
{
    if(debug) _TrueLog();
try{
// Tlc may be 0 while L is always positive, so the ratio lies in [0, ∞) and never divides by zero.
// For Tlc = 15 and L = 250, fTL = 0.06.
fTL = Tlc/L; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"fTL"}, new object[1]{fTL}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function fTL_LC_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase CommonValues_OK
     public bool CommonValues_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon}); //performance improvement - breakpoints
HSR_CommonValues_CommonValues_Executed = true;
predicateResult = true;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
// These constants are written into the shared HSRCommon object. g_OK and pi_OK require g > 0 and
// pi > 0, so they return false until this rule has run.
HSRCommon.g = 9.81D; HSRCommon.rho_seawater = 1.025D; HSRCommon.pi = 3.141592653D; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[0], new object[0]); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function CommonValues_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase L_OK
     private bool L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
L = 0.0D;
HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;
// A rule length of zero or less fails the predicate, and L is then returned as 0.0. Callers that
// divide by L rely on this check to avoid a zero divisor.
predicateResult = shipHM.MainDimensions.L > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
L = shipHM.MainDimensions.L; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"L"}, new object[1]{L}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function L_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase g_OK
     private bool g_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double g)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
// This follows the same rule as the main dimensions: a g of zero or less is rejected, and the out
// value stays 0.0.
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon}); //performance improvement - breakpoints
g = 0.0D;
HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;
predicateResult = HSRCommon.g > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
g = HSRCommon.g; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"g"}, new object[1]{g}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function g_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase T_OK
     private bool T_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double T)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
T = 0.0D;
HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;
// The draught must be strictly positive; otherwise T stays at 0.0 and the rule reports false.
predicateResult = shipHM.MainDimensions.T > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
T = shipHM.MainDimensions.T; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"T"}, new object[1]{T}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function T_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase Tlc_OK
     private bool Tlc_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double Tlc)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef}); //performance improvement - breakpoints
Tlc = 0.0D;
HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;
// Unlike the main dimensions, a midship draught of exactly zero is accepted here. fTL_LC_OK can
// therefore return true with fTL = 0.
predicateResult = rlsdef.TlcMid >= 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
Tlc = rlsdef.TlcMid; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"Tlc"}, new object[1]{Tlc}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function Tlc_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase pi_OK
     private bool pi_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double pi)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon}); //performance improvement - breakpoints
pi = 0.0D;
HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;
// A pi of zero or less is rejected, so the value must have been set beforehand, for example by
// CommonValues_OK.
predicateResult = HSRCommon.pi > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
pi = HSRCommon.pi; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"pi"}, new object[1]{pi}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function pi_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase B_OK
     private bool B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double B)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
B = 0.0D;
HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;
// The breadth must be strictly positive; otherwise B stays at 0.0 and the rule reports false.
predicateResult = shipHM.MainDimensions.B > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
B = shipHM.MainDimensions.B; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"B"}, new object[1]{B}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function B_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase D_OK
     private bool D_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
D = 0.0D;
HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;
// The depth must be strictly positive; otherwise D stays at 0.0 and the rule reports false.
predicateResult = shipHM.MainDimensions.D > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
D = shipHM.MainDimensions.D; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"D"}, new object[1]{D}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function D_OK


     ////*****Function Predicate BlueRuleFlags for RuleBase Cb_OK
     public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
     {
bool predicateResult = false;
if(rts != null)
{
    _ = rts.ExhaustiveEvaluation;
}
bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug; //performance improvement - service level check
if(debug) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM}); //performance improvement - breakpoints
Cb = 0.0D;
HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
// The block coefficient must be strictly positive; otherwise Cb stays at 0.0 and the rule reports
// false.
predicateResult = shipHM.MainDimensions.Cb > 0.0D;
if(predicateResult)
{
    if(debug) _TrueLog();
try{
Cb = shipHM.MainDimensions.Cb; }
catch (Exception ex) { _TrueActionExceptionLog(ex); } //end Predicate assertion try

}
else if(!predicateResult)
    {
    if(debug) _FalseLog();
    predicateResult = false; //make sure that if OTHERWISE exists, predicateResult is FALSE.
    }
if(debug) rts.ExitPredicate(new string[1]{"Cb"}, new object[1]{Cb}); //performance improvement - breakpoints

return predicateResult;
} //#end ruled function Cb_OK

   }
}
