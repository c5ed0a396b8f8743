/*
 * Rule predicates that each compute one value, lambda or kp, for one pairing of assessment type
 * (Fatigue or ULS) and load case, and report through their bool return whether that pairing
 * applied. Every method follows one pattern: when the runtime service rts is at Trace level it
 * records entry with the argument names and values; it sets a per-rule _Executed field to true and
 * evaluates a short-circuiting && chain of guards and helper predicates whose out parameters feed
 * the result; when tracing, it then logs true or false and records exit with the out value. The
 * lambda methods compute their value inline from ship length or from the outputs of helpers such
 * as Tr_OK, pi_OK, g_OK and fT_OK. The kp methods take their value from a final helper at the end
 * of the chain. The shared state is the rts field and the _Executed flags, which are written
 * before the guards run, so a flag shows that a rule was tried, not that it matched.
 */
#pragma warning disable 219, 162

using System;

namespace Scripting
{
#region Rule bases

  #region AllRuleBases

  public partial class AllRuleBases
  {


    #region Predicate dispatchers

    /// <summary>
    /// Fatigue case for the OST load case. It returns true only when assessment equals Fatigue and
    /// IsLoadCaseOST_OK(rlsdef) holds, and then sets lambda to 0.45 times shipHM.MainDimensions.L;
    /// for L = 200 that gives 90. On any other input it returns false with lambda still 0.
    /// </summary>
    private bool lambda_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      // Starts false so that every path where the guards do not all pass reports false; only the
      // true branch below keeps it true.
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      // Tracing is decided once per call, and the same flag gates EnterPredicate, the true/false
      // logs and ExitPredicate, so entry and exit records stay paired. With rts null no tracing
      // happens and the predicate still evaluates normally.
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      // Argument names and values go in as two parallel arrays in the same order; keep them
      // aligned if a parameter is added. GetCurrentMethod uses reflection and runs only when
      // tracing.
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      // An out parameter must be assigned on every path; 0 is what callers see whenever the guards
      // fail or the calculation throws.
      lambda = default;

      {
        // The flag is set before the guards are evaluated, so it records that this rule was tried,
        // whatever the outcome.
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = true;
        // The && chain means IsLoadCaseOST_OK runs only for Fatigue assessments; Equals here is
        // object.Equals on the two enum values.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          // The calculation is wrapped so that an exception thrown while reading the ship model
          // goes to _TrueActionExceptionLog instead of propagating; result then remains true while
          // lambda keeps its default 0.
          try
          {
            lambda = 0.45 * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc1)
          {
            _TrueActionExceptionLog(exc1);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      // Exit records lambda as it stands, so a trace shows 0 both for a failed guard and for a
      // calculation that threw.
      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// Fatigue case for the BSR load case. Unlike the length-based cases, lambda comes from helper
    /// outputs: Tr from Tr_OK, Pi from pi_OK and g from g_OK, each of which must also return true.
    /// With g = 9.81, Pi = 3.1416 and Tr = 10, lambda = 9.81 / 6.2832 * 100, about 156.1.
    /// </summary>
    private bool lambda_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      // These locals receive the helpers' out values; a helper after a failing term never runs and
      // its local stays 0, but the formula is evaluated only when every term succeeded.
      Double Tr = default;
      Double Pi = default;
      Double g = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;
        // The order of the chain decides which helpers run: Tr_OK is reached only after both
        // guards pass, and g_OK only after pi_OK succeeds.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out Pi) && g_OK(HSRCommon, out g);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            // Math.Pow(Tr, 2) is Tr squared, so the result grows with the square of Tr: doubling
            // Tr from 10 to 20 multiplies lambda by four.
            lambda = (g / (2 * Pi)) * System.Math.Pow(Tr, 2);
          }
          catch (System.Exception exc2)
          {
            _TrueActionExceptionLog(exc2);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// Fatigue case for the FSM load case: lambda = 0.6 * (1 + 2/3 * fT) * L, with fT from fT_OK
    /// and L read directly from shipHM.MainDimensions. For fT = 0.75 and L = 200: 0.6 * 1.5 * 200 =
    /// 180.
    /// </summary>
    private bool lambda_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double fT = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;
        // fT_OK is reached only for Fatigue FSM cases, and its fT is the only helper input to the
        // formula besides L.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            // 2.0 / 3.0 uses double literals; integer 2 / 3 would be 0 and drop the fT term
            // entirely.
            lambda = 0.6 * (1 + (2.0 / 3.0) * fT) * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc3)
          {
            _TrueActionExceptionLog(exc3);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// Fatigue case for the HSM load case: the same shape as lambda_OK_Sub5 but with the full fT,
    /// lambda = 0.6 * (1 + fT) * L. For fT = 0.75 and L = 200: 0.6 * 1.75 * 200 = 210.
    /// </summary>
    private bool lambda_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double fT = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            // At fT = 0 this gives 0.6 * L, the same as the FSM formula at fT = 0; the two diverge
            // as fT grows.
            lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc4)
          {
            _TrueActionExceptionLog(exc4);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS case for the OSA load case: lambda = 0.7 * L with no helper inputs; for L = 200 it is
    /// 140. Only the assessment type and IsLoadCaseOSA_OK decide whether it applies.
    /// </summary>
    private bool lambda_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseOSA_OK(rlsdef);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = 0.7 * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc5)
          {
            _TrueActionExceptionLog(exc5);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS counterpart of lambda_OK_Sub3, with the identical formula 0.45 * L for the OST load case
    /// and only the assessment guard changed. An edit to one of the two formulas does not carry
    /// over to the other.
    /// </summary>
    private bool lambda_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseOST_OK(rlsdef);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = 0.45 * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc6)
          {
            _TrueActionExceptionLog(exc6);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS case for the FSM load case, using the same formula as lambda_OK_Sub5. Here L comes from
    /// L_OK(shipHM) rather than from shipHM.MainDimensions.L, and L_OK must also return true for
    /// the predicate to hold.
    /// </summary>
    private bool lambda_OK_Sub9(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double fT = default;
      Double L = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;
        // L_OK is last in the chain, so it runs only after fT_OK has succeeded.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L_OK(shipHM, out L);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = 0.6 * (1 + (2.0 / 3.0) * fT) * L;
          }
          catch (System.Exception exc7)
          {
            _TrueActionExceptionLog(exc7);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS counterpart of lambda_OK_Sub4, with the same helpers and the same g / (2 * Pi) * Tr
    /// squared formula; only the assessment guard differs.
    /// </summary>
    private bool lambda_OK_Sub10(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double Tr = default;
      Double Pi = default;
      Double g = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out Pi) && g_OK(HSRCommon, out g);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = (g / (2 * Pi)) * System.Math.Pow(Tr, 2);
          }
          catch (System.Exception exc8)
          {
            _TrueActionExceptionLog(exc8);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS case for the HSM load case: lambda = 0.6 * (1 + fT) * L, as in lambda_OK_Sub6, so fT =
    /// 0.75 and L = 200 again give 210.
    /// </summary>
    private bool lambda_OK_Sub11(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double fT = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc9)
          {
            _TrueActionExceptionLog(exc9);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// ULS case for the HSA load case, with the same formula as lambda_OK_Sub11 but guarded by
    /// IsLoadCaseHSA_OK; no Fatigue method in this group guards on HSA.
    /// </summary>
    private bool lambda_OK_Sub12(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double lambda)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
      lambda = default;
      Double fT = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
          try
          {
            lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
          }
          catch (System.Exception exc10)
          {
            _TrueActionExceptionLog(exc10);
          }
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"lambda"}, new System.Object[]{lambda});
      return result;
    }


    /// <summary>
    /// Fatigue case for OST that yields kp. It computes nothing itself: the chain gathers LC, y,
    /// fxl, fT and fyb from their helpers and passes them to kpFatigue_OST_OK, whose out value
    /// becomes kp and whose return is the last term of result. yl feeds both y_OK and fyb_OK, and
    /// x_dist feeds fxl_OK.
    /// </summary>
    private bool kp_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      // kp stays 0 if the chain stops before kpFatigue_OST_OK runs; once that helper is reached,
      // kp holds whatever it assigns, even if it returns false.
      kp = default;
      System.Int32 LC = default;
      Double y = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;
        // Each helper runs only if every earlier term is true, so this order decides which helpers
        // are evaluated and traced; LC_OK receives the assessment as well as rlsdef.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_OST_OK(LC, y, fxl, fT, fyb, out kp);
        // There is no try block in the kp methods: an exception from any helper in the chain
        // leaves the predicate, and ExitPredicate is then not reached.
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// Fatigue case for FSM: the same chain as kp_OK_Sub1 without y_OK, so the final helper
    /// kpFatigue_FSM_OK takes LC, fxl, fT and fyb only.
    /// </summary>
    private bool kp_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_FSM_OK(LC, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// Fatigue case for HSM, built like kp_OK_Sub2 and ending in kpFatigue_HSM_OK.
    /// </summary>
    private bool kp_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_HSM_OK(LC, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// ULS case for OSA. Like the OST variants it includes y_OK, and it ends in kp_OSA_OK rather
    /// than a kpFatigue helper.
    /// </summary>
    private bool kp_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;
      Double y = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OSA_OK(LC, y, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// ULS counterpart of kp_OK_Sub1 for OST, ending in kp_OST_OK with the same five inputs.
    /// </summary>
    private bool kp_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;
      Double y = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;
        // y is declared after fyb but filled before it; evaluation follows the && order, not the
        // order of the declarations.
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OST_OK(LC, y, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// ULS case for FSM, ending in kp_FSM_OK with the four inputs LC, fxl, fT and fyb.
    /// </summary>
    private bool kp_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_FSM_OK(LC, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }


    /// <summary>
    /// ULS case for HSA, ending in kp_HSA_OK with the same four inputs as the FSM and HSM variants.
    /// </summary>
    private bool kp_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double kp)
    {
      bool result = false;
      if ((rts != null && rts.ExhaustiveEvaluation));
      bool methodTracingMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
      if (methodTracingMode)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
      kp = default;
      System.Int32 LC = default;
      Double fxl = default;
      Double fT = default;
      Double fyb = default;

      {
        HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;
        result = Equals(assessment, RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS) && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSA_OK(LC, fxl, fT, fyb, out kp);
        if (result)
        {
          if (methodTracingMode)
            _TrueLog();
        }
        else if (!result)
        {
          if (methodTracingMode)
            _FalseLog();
          result = false;
        }
      }

      if (methodTracingMode)
        rts.ExitPredicate(new System.String[]{"kp"}, new System.Object[]{kp});
      return result;
    }

    #endregion Predicate dispatchers
  }

  #endregion AllRuleBases

#endregion Rule bases


}

#pragma warning restore 219, 162
