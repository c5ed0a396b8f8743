#pragma warning disable RS1035
using System;
using GALDALOR.Common.MessageHandler;
using System.Reflection;

using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleServiceLibrary = GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
public partial class AllRuleBases
{

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Predicates.cs
  private IRuleRuntimeServices rts = null;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed;
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.54.cs
  private bool lambda_OK_Sub2(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
// The first assignment from ExhaustiveEvaluation is overwritten on the next statement, so tracing
// depends only on the service level being TrueFalseTraceable. With rts null, boolOpVar_0 is false
// and no trace calls are made.
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        // EnterPredicate and ExitPredicate share the same boolOpVar_0 guard, so
                        // every traced entry is paired with an exit on each path that returns
                        // normally.
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

// lambda must be assigned before any return because it is an out parameter; 0.0 is what callers
// and the exit trace see when the predicate fails.
lambda = 0.0;
double l_LOCAL_1 = 0.0;
double fT_LOCAL_1 = 0.0;
// The Executed flag is set before the predicate is evaluated, so it records that this variant was
// attempted, not that it applied.
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;
// Condition order matters: the assessment type and load-case checks come first, so L_OK and fT_OK,
// which write the locals, run only for a matching case. If either fails, the locals stay 0.0 and
// the result is false.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE && IsLoadCaseBSP_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_1) && fT_OK(shipHM, rlsdef, out fT_LOCAL_1)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  // An exception from the formula is logged and swallowed; retVal_0 stays true, so the method
  // reports success while lambda may still hold 0.0.
  try
  {
    // Example: fT 0.5 and L 200 give 0.2 * (1 + 1.0) * 200 = 80. Ultimate BSP in lambda_OK_Sub8
    // uses the same formula.
    lambda = 0.2 * ( 1.0 + 2 * fT_LOCAL_1 ) * l_LOCAL_1;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    // Only lambda is traced on exit, and it is logged even when the predicate
                    // failed, in which case it is 0.0.
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub3(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double tR_LOCAL_1 = 0.0;
double pi_LOCAL_1 = 0.0;
double g_LOCAL_1 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;
// pi and g come from HSRCommon rather than Math.PI and a literal, so the report shows the values
// that were actually used.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out tR_LOCAL_1) && pi_OK(HSRCommon, out pi_LOCAL_1) && g_OK(HSRCommon, out g_LOCAL_1)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Evaluates as (g / (2 * pi)) * Tr^2, which is the deep-water wave length for period Tr.
    // Example: g 9.81, pi 3.1416 and Tr 10 give about 156.1. If pi is 0, the double division gives
    // Infinity or NaN without throwing, so the catch does not trap it.
    lambda = g_LOCAL_1 / ( 2.00 * pi_LOCAL_1 ) * Math.Pow(tR_LOCAL_1, 2.00);

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub4(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double fT_LOCAL_2 = 0.0;
double l_LOCAL_2 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT_LOCAL_2) && L_OK(shipHM, out l_LOCAL_2)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // 2.0 / 3 is floating-point division; writing 2 / 3 would be integer division and give 0,
    // removing the fT term. Example: fT 0.6 and L 200 give 0.6 * 1.4 * 200 = 168.
    lambda = 0.6 * ( 1 + ( 2.0 / 3 ) * fT_LOCAL_2 ) * l_LOCAL_2;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub5(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_3 = 0.0;
double fT_LOCAL_3 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE && IsLoadCaseHSM_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_3) && fT_OK(shipHM, rlsdef, out fT_LOCAL_3)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Example: fT 0.5 and L 200 give 0.6 * 1.5 * 200 = 180. The same formula is used for ultimate
    // HSM and HSA.
    lambda = 0.6 * ( 1 + fT_LOCAL_3 ) * l_LOCAL_3;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub6(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_4 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;
// Ultimate OSA does not depend on the draught factor, so fT_OK is not called. Example: L 200 gives
// 140.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseOSA_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_4)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.7 * l_LOCAL_4;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub7(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_5 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;
// Example: L 200 gives 0.45 * 200 = 90.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_5)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.45 * l_LOCAL_5;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub8(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_6 = 0.0;
double fT_LOCAL_6 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;
// This is the ultimate counterpart of lambda_OK_Sub2 and uses the same formula; only the
// assessment type in the predicate differs.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseBSP_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_6) && fT_OK(shipHM, rlsdef, out fT_LOCAL_6)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.2 * ( 1.0 + 2 * fT_LOCAL_6 ) * l_LOCAL_6;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub9(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double fT_LOCAL_7 = 0.0;
double l_LOCAL_7 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;
// Only the ULTIMATE check distinguishes this from lambda_OK_Sub4; the FSM formula is the same.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT_LOCAL_7) && L_OK(shipHM, out l_LOCAL_7)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.6 * ( 1 + ( 2.0 / 3 ) * fT_LOCAL_7 ) * l_LOCAL_7;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub10(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double tR_LOCAL_2 = 0.0;
double pi_LOCAL_2 = 0.0;
double g_LOCAL_2 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;
// This is the ultimate counterpart of lambda_OK_Sub3, with the same wave-length relation in Tr.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out tR_LOCAL_2) && pi_OK(HSRCommon, out pi_LOCAL_2) && g_OK(HSRCommon, out g_LOCAL_2)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = g_LOCAL_2 / ( 2.00 * pi_LOCAL_2 ) * Math.Pow(tR_LOCAL_2, 2.00);

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub11(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_8 = 0.0;
double fT_LOCAL_8 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseHSM_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_8) && fT_OK(shipHM, rlsdef, out fT_LOCAL_8)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.6 * ( 1 + fT_LOCAL_8 ) * l_LOCAL_8;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool lambda_OK_Sub12(
  Ship shipHM, 
 RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double lambda)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "HSRCommon", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, HSRCommon, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

lambda = 0.0;
double l_LOCAL_9 = 0.0;
double fT_LOCAL_9 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;
// HSA shares the HSM formula and has no fatigue variant among these methods.
retVal_0 = ( (/*predicate invocation*/((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsLoadCaseHSA_OK(rlsdef) && L_OK(shipHM, out l_LOCAL_9) && fT_OK(shipHM, rlsdef, out fT_LOCAL_9)))) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    lambda = 0.6 * ( 1 + fT_LOCAL_9 ) * l_LOCAL_9;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"lambda"}, new object[] { lambda });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub1(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

// fnl stays 0.0 unless the predicate holds, so callers must check the returned bool before using
// fnl; a false result leaves a zero factor, not a neutral 1.0.
fnl = 0.0;
double fxl_LOCAL_1 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;
// The load-case test comes first and && short-circuits, so fxl_OK runs only for an OSA ultimate
// case under ballast water exchange, and fxl_LOCAL_1 keeps 0.0 otherwise.
retVal_0 = ( IsLoadCaseOSA_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl_LOCAL_1)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Piecewise on fxl: a linear rise from 0.75 at fxl 0 to 0.9 at fxl 0.3, a flat 0.9 up to 0.7,
    // then a linear fall to 0.8 at fxl 1.0. Example: fxl 0.15 gives 0.75 + 0.5 * 0.15 = 0.825; fxl
    // 0.85 gives 0.9 - 0.5 * 0.1 = 0.85. The three branches meet at 0.9 at both breakpoints, so
    // fnl is continuous in fxl.
    if( fxl_LOCAL_1 <= 0.3 )
{
  InterpolateValue_OK( 0.0, 0.3,  0.75, 0.9, fxl_LOCAL_1, out fnl);
}
else if ( (fxl_LOCAL_1 > 0.3) && (fxl_LOCAL_1 <= 0.7) )
{
  fnl = 0.9;
}
else /* (fxl > 0.7) */
{
  InterpolateValue_OK( 0.7, 1.0, 0.9, 0.8, fxl_LOCAL_1, out fnl);
}

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub2(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

fnl = 0.0;
double fxl_LOCAL_2 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
// Differs from fnl_OK_Sub1 only in requiring the seagoing extreme condition instead of ballast
// water exchange; both can be called for the same scenario and at most one should match.
retVal_0 = ( IsLoadCaseOSA_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl_LOCAL_2)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Same three-segment shape as the ballast-exchange OSA case, but lower: 0.5 rising to 0.8 over
    // fxl 0 to 0.3, flat 0.8 to 0.7, then 0.8 falling to 0.6 at 1.0. Example: fxl 0.15 gives 0.65;
    // fxl 0.85 gives 0.7.
    if( fxl_LOCAL_2 <= 0.3 )
{
  InterpolateValue_OK( 0.0, 0.3,   0.5, 0.8, fxl_LOCAL_2, out fnl);
}
else if ( (fxl_LOCAL_2 > 0.3) && (fxl_LOCAL_2 <= 0.7) )
{
  fnl = 0.8;
}
else /* (fxl > 0.7) */
{
  InterpolateValue_OK( 0.7, 1.0, 0.8, 0.6, fxl_LOCAL_2, out fnl);
}

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub3(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

fnl = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
// The OST factor is constant along the length, so x_dist is not used and fxl_OK is never called
// here.
retVal_0 = ( IsLoadCaseOST_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsBallastWaterExchange_OK(rlsdef)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Constant 0.9 under ballast water exchange, matching the plateau value of the OSA
    // ballast-exchange curve.
    fnl = 0.9;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub4(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

fnl = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;
retVal_0 = ( IsLoadCaseOST_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsSeagoingExtremeCondition_OK(rlsdef)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Constant 0.8 in the seagoing extreme condition, matching the plateau of the OSA extreme
    // curve.
    fnl = 0.8;

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub5(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

fnl = 0.0;
double fxl_LOCAL_3 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
retVal_0 = ( IsLoadCaseBSP_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl_LOCAL_3)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // BSP uses the same curve under ballast water exchange and in the extreme condition: 0.6
    // rising to 0.8 over fxl 0 to 0.3, flat 0.8, then falling to 0.6 at fxl 1.0. Example: fxl 0.15
    // gives 0.7. fnl_OK_Sub6 repeats these numbers, so a change to one should be checked against
    // the other.
    if( fxl_LOCAL_3 <= 0.3 )
{
  InterpolateValue_OK( 0.0, 0.3,  0.6, 0.8, fxl_LOCAL_3, out fnl);
}
else if ( (fxl_LOCAL_3 > 0.3) && (fxl_LOCAL_3 <= 0.7) )
{
  fnl = 0.8;
}
else /* (fxl > 0.7) */
{
  InterpolateValue_OK( 0.7, 1.0, 0.8, 0.6, fxl_LOCAL_3, out fnl);
}

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
private bool fnl_OK_Sub6(
  Ship shipHM, 
 double x_dist, 
 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
 RuleInterfaces.CSRH.AssessmentType assessment, 
out double fnl)
      {
bool retVal_0 = false;
      bool boolOpVar_0 = false;
if (rts != null)
                    {
                        boolOpVar_0 = (rts.ExhaustiveEvaluation);
                    }
                    boolOpVar_0 = (rts != null && rts.ServiceLevel ==
                                        RuntimeServiceLevel.TrueFalseTraceable);
                    if (boolOpVar_0)
                    {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                          new String[] {"shipHM", "x_dist", "rlsdef", 
                                "HSRDesignLoads", "assessment"},
                          new object[] {shipHM, x_dist, rlsdef, 
                                HSRDesignLoads, assessment});
                    } 

fnl = 0.0;
double fxl_LOCAL_4 = 0.0;
HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
retVal_0 = ( IsLoadCaseBSP_OK(rlsdef) && (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl_LOCAL_4)) );
if (retVal_0 == true)
{
  if (boolOpVar_0)
  {
    _TrueLog();
  }

  try
  {
    // Identical breakpoints and values to the ballast-exchange BSP branch in fnl_OK_Sub5.
    if( fxl_LOCAL_4 <= 0.3 )
{
  InterpolateValue_OK( 0.0, 0.3,  0.6, 0.8, fxl_LOCAL_4, out fnl);
}
else if ( (fxl_LOCAL_4 > 0.3) && (fxl_LOCAL_4 <= 0.7) )
{
  fnl = 0.8;
}
else /* (fxl > 0.7) */
{
  InterpolateValue_OK( 0.7, 1.0, 0.8, 0.6, fxl_LOCAL_4, out fnl);
}

  }
  catch (Exception exc_1)
  {
          _TrueActionExceptionLog(exc_1);
  }
}
else if (retVal_0 == false)
{
  if (boolOpVar_0)
  {
    _FalseLog();
  }
  retVal_0 = false;
}


                  if (boolOpVar_0)
                  {
                    rts.ExitPredicate(new String[] {"fnl"}, new object[] { fnl });
                  }

                        return retVal_0;
 }
#endif
}
}
#pragma warning restore RS1035
