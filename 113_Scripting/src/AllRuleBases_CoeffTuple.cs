/*
 * Computes a set of coefficient values for the rule base, using two patterns. The dispatcher
 * methods (d_coeff_OK through C_WT_0_OK) call Sub1 first, then each later numbered Sub only while
 * no Sub has yet succeeded, or on every step when rts asks for exhaustive evaluation. Their bool
 * result is the OR of the Subs that ran. The leaf methods (CXS_0_OK through CYR_0_OK) need the UL
 * assessment and a chain of helper predicates that supply their inputs. They then pick one formula
 * by testing the load-case predicates in a fixed order and clamp the value to [-1, 1]. When rts is
 * at the ExecuteActions level, they report entry, outcome and exit to it.
 */
namespace Scripting;


public partial class AllRuleBases
{
  /// <summary>
  /// Tries d_coeff_OK_Sub1 to Sub7 in order, passing the same inputs to each. Every Sub that runs
  /// reassigns d1..d5, so the caller gets the values of the last Sub called. In normal mode that is
  /// the first Sub that returned true, or Sub7 if none did. In exhaustive mode it is always Sub7,
  /// whatever the earlier ones returned.
  /// </summary>
  public bool d_coeff_OK(global::RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
  {
    var cp_1 = (false);
    // When rts is null, both the exhaustive flag and the action-level flag fall back to false, so
    // the chain stops at the first success.
    var cp_2 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_3 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    // Sub1 runs unconditionally, which also definitely assigns all five out parameters before any
    // later Sub is considered.
    cp_1 = d_coeff_OK_Sub1(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5);
    // The guard lets a Sub run only if nothing has succeeded yet, unless evaluation is exhaustive.
    // OR-ing the old result keeps an earlier success. Example: if Sub1 is false and Sub2 is true,
    // Sub3..Sub7 are skipped and the method returns true. In exhaustive mode all seven run, and
    // the result stays true even if Sub3..Sub7 return false.
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub2(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub3(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub4(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub5(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub6(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    if (!cp_1 || cp_2) { cp_1 = d_coeff_OK_Sub7(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || (cp_1); }
    // False only when every Sub that ran returned false; in that case the out values are whatever
    // Sub7 assigned.
    return cp_1;
  }
  /// <summary>
  /// Same first-success chain as d_coeff_OK over e_coeff_OK_Sub1..Sub7, with e1..e5 taken from the
  /// last Sub called.
  /// </summary>
  public bool e_coeff_OK(global::RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
  {
    var cp_4 = (false);
    var cp_5 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_6 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    // Sub1 always runs and defines e1..e5; later Subs replace them only when they are reached.
    cp_4 = e_coeff_OK_Sub1(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5);
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub2(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub3(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub4(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub5(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub6(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    if (!cp_4 || cp_5) { cp_4 = e_coeff_OK_Sub7(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || (cp_4); }
    return cp_4;
  }
  /// <summary>
  /// First-success chain over six Lref_OK Subs, each receiving the ship model, scenario and both
  /// HSR inputs; Lref holds the value from the last Sub called.
  /// </summary>
  public bool Lref_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
  {
    var cp_7 = (false);
    var cp_8 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_9 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    // Unlike the coefficient dispatchers, this chain stops at Sub6, so with no success Lref comes
    // from Sub6.
    cp_7 = Lref_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref);
    if (!cp_7 || cp_8) { cp_7 = Lref_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || (cp_7); }
    if (!cp_7 || cp_8) { cp_7 = Lref_OK_Sub3(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || (cp_7); }
    if (!cp_7 || cp_8) { cp_7 = Lref_OK_Sub4(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || (cp_7); }
    if (!cp_7 || cp_8) { cp_7 = Lref_OK_Sub5(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || (cp_7); }
    if (!cp_7 || cp_8) { cp_7 = Lref_OK_Sub6(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || (cp_7); }
    return cp_7;
  }
  /// <summary>
  /// Three-step chain for a single output F. For example, if Sub1 succeeds and evaluation is not
  /// exhaustive, Sub2 and Sub3 never run and F is Sub1's value.
  /// </summary>
  public bool f_coeff_OK(global::RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double F)
  {
    var cp_10 = (false);
    var cp_11 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_12 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_10 = f_coeff_OK_Sub1(posEnum, rlsdef, assessment, out F);
    if (!cp_10 || cp_11) { cp_10 = f_coeff_OK_Sub2(posEnum, rlsdef, assessment, out F) || (cp_10); }
    if (!cp_10 || cp_11) { cp_10 = f_coeff_OK_Sub3(posEnum, rlsdef, assessment, out F) || (cp_10); }
    return cp_10;
  }
  /// <summary>
  /// Three-step chain for G, following the same stop-on-first-success rule unless rts requests
  /// exhaustive evaluation.
  /// </summary>
  public bool g_coeff_OK(global::RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double G)
  {
    var cp_13 = (false);
    var cp_14 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_15 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_13 = g_coeff_OK_Sub1(posEnum, rlsdef, assessment, out G);
    if (!cp_13 || cp_14) { cp_13 = g_coeff_OK_Sub2(posEnum, rlsdef, assessment, out G) || (cp_13); }
    if (!cp_13 || cp_14) { cp_13 = g_coeff_OK_Sub3(posEnum, rlsdef, assessment, out G) || (cp_13); }
    return cp_13;
  }
  /// <summary>
  /// Three-step chain for H. With no success, the method returns false and H is the value Sub3
  /// assigned.
  /// </summary>
  public bool h_coeff_OK(global::RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double H)
  {
    var cp_16 = (false);
    var cp_17 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_18 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_16 = h_coeff_OK_Sub1(posEnum, rlsdef, assessment, out H);
    if (!cp_16 || cp_17) { cp_16 = h_coeff_OK_Sub2(posEnum, rlsdef, assessment, out H) || (cp_16); }
    if (!cp_16 || cp_17) { cp_16 = h_coeff_OK_Sub3(posEnum, rlsdef, assessment, out H) || (cp_16); }
    return cp_16;
  }
  /// <summary>
  /// Seven-step chain for C_WV_0. The position, sag/hog choice and calcAtxPrimeHalf flag are passed
  /// unchanged to every Sub, so the Subs alone decide how these inputs affect the result.
  /// </summary>
  public bool C_WV_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, global::GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
  {
    var cp_19 = (false);
    var cp_20 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_21 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    // Sub1 always runs, so C_WV_0 is defined even when every Sub fails.
    cp_19 = C_WV_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0);
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    if (!cp_19 || cp_20) { cp_19 = C_WV_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out C_WV_0) || (cp_19); }
    return cp_19;
  }
  /// <summary>
  /// Seven-step chain for C_QW_0 with the same inputs as C_WV_0_OK, except for the calcAtxPrimeHalf
  /// flag.
  /// </summary>
  public bool C_QW_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, global::GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
  {
    var cp_22 = (false);
    var cp_23 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_24 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_22 = C_QW_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0);
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    if (!cp_22 || cp_23) { cp_22 = C_QW_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, sagHog, out C_QW_0) || (cp_22); }
    return cp_22;
  }
  /// <summary>
  /// Seven-step chain for C_WH_0; the Subs take the ship, position, scenario and assessment only.
  /// </summary>
  public bool C_WH_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double C_WH_0)
  {
    var cp_25 = (false);
    var cp_26 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_27 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_25 = C_WH_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, out C_WH_0);
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    if (!cp_25 || cp_26) { cp_25 = C_WH_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, out C_WH_0) || (cp_25); }
    return cp_25;
  }
  /// <summary>
  /// Seven-step chain for C_WT_0, with the same parameter set and stopping rule as C_WH_0_OK.
  /// </summary>
  public bool C_WT_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
  {
    var cp_28 = (false);
    var cp_29 = /*EvalD*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_30 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    cp_28 = C_WT_0_OK_Sub1(shipHM, x_distAP, rlsdef, assessment, out C_WT_0);
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub2(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub3(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub4(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub5(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub6(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    if (!cp_28 || cp_29) { cp_28 = C_WT_0_OK_Sub7(shipHM, x_distAP, rlsdef, assessment, out C_WT_0) || (cp_28); }
    return cp_28;
  }
  /// <summary>
  /// Leaf rule: it returns true only for the UL assessment when all four helper predicates succeed.
  /// CXS_0 then gets the formula of the first matching load case, clamped to [-1, 1]. Otherwise the
  /// method returns false and CXS_0 stays 0.
  /// </summary>
  public bool CXS_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CXS_0)
  {
    var cp_31 = (false);
    var cp_32 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    // Tracing is tied to the ExecuteActions service level: the Enter, True/False log and Exit
    // calls below all run only when this is true.
    var cp_33 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    // Records the method and its named inputs with rts so that the matching ExitPredicate call can
    // pair the output with them.
    if (cp_33) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, assessment }); }
    // Defaults the output so that a false result, or a load case matched by no branch, still
    // yields 0.
    CXS_0 = 0d;
    var cp_34 = (0.0);
    var cp_35 = (0.0);
    var cp_36 = (0.0);
    var cp_37 = (0.0);
    // The executed flag is set before the condition is tested, so it becomes true even when the
    // rule then evaluates to false.
    LoadCalculationFactors_HullGirderLoads_CXS_0_OKLCFFatigue_Executed = true;
    // The && chain short-circuits: a non-UL assessment skips all helpers, and a failing helper
    // skips those after it. The action block runs only when every helper has succeeded and filled
    // its input.
    cp_31 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_34) && Cwp_LC_OK(shipHM, rlsdef, out cp_35) && Cb_LC_OK(shipHM, rlsdef, out cp_36) && Fr2_OK(shipHM, HSRCommon, out cp_37);
    if (cp_31)
    {
      if (cp_33)
      {
        // Logged only on the action path; the false branch below uses _FalseLog instead.
        _TrueLog();
      }
      try
      {
        // The load-case predicates are tested in the order HSM, FSM, BSR, BSP, OST, and the first
        // true one wins. If none matches, CXS_0 keeps its 0 default, which the clamp leaves
        // unchanged.
        void Actions39(ref double CXS_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_38 && cp_38)
          {
            // Example: with a fTL_LC_OK value of 0.2, the result is 0.52 − 1.38 = −0.86, which is
            // inside the clamp range.
            CXS_0 = 0.52 - 6.9 * cp_34;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_39 && cp_39)
          {
            CXS_0 = 0.77 - 2.6 * cp_34 - 0.72 * cp_35;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_40 && cp_40)
          {
            CXS_0 = 0;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_41 && cp_41)
          {
            CXS_0 = 0.87 - 2.3 * cp_34 - cp_35;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_42 && cp_42)
          {
            CXS_0 = -0.39 - 0.6 * cp_36 + 3.7 * cp_37;
          }
          // The Min and Max pair bounds the result to [-1, 1]. For example, 1.3 becomes 1 and −1.4
          // becomes −1.
          CXS_0 = System.Math.Min(CXS_0, 1);
          CXS_0 = System.Math.Max(CXS_0, -1);
        }
        Actions39(ref CXS_0);
      }
      catch (global::System.Exception ex)
      {
        // An exception thrown while choosing the load case or computing the value is logged and
        // not rethrown. The method still returns true, with CXS_0 holding whatever was assigned
        // before the throw.
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_31)
    {
      if (cp_33)
      {
        _FalseLog();
      }
      // On this path the result is false and CXS_0 keeps the 0 assigned at entry.
      cp_31 = false;
    }
    // Reports the final CXS_0 after clamping, or the default after a false or failed evaluation.
    if (cp_33) { rts.ExitPredicate(new[] {"CXS_0" }, new object[] { CXS_0 }); }
    return cp_31;
  }
  /// <summary>
  /// Same structure as CXS_0_OK, with fBL_OK added to the required helpers. For the FSM case, a
  /// fixed value is used instead of a formula.
  /// </summary>
  public bool CXP_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CXP_0)
  {
    var cp_43 = (false);
    var cp_44 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_45 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    if (cp_45) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, assessment }); }
    CXP_0 = 0d;
    var cp_46 = (0.0);
    var cp_47 = (0.0);
    var cp_48 = (0.0);
    var cp_49 = (0.0);
    var cp_50 = (0.0);
    LoadCalculationFactors_HullGirderLoads_CXP_0_OKLCFFatigue_Executed = true;
    // Five helpers must succeed in this order; each fills the input that the formulas below read.
    cp_43 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_46) && fBL_OK(shipHM, out cp_47) && Cwp_LC_OK(shipHM, rlsdef, out cp_48) && Cb_LC_OK(shipHM, rlsdef, out cp_49) && Fr2_OK(shipHM, HSRCommon, out cp_50);
    if (cp_43)
    {
      if (cp_45)
      {
        _TrueLog();
      }
      try
      {
        void Actions52(ref double CXP_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_51 && cp_51)
          {
            // Example: with fBL_OK = 0.6 and Cwp_LC_OK = 0.9, −2.13 + 3.18 + 0.54 = 1.59, which
            // the clamp reduces to 1.
            CXP_0 = -2.13 + 5.3 * cp_47 + 0.6 * cp_48;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_52 && cp_52)
          {
            // A constant, so none of the helper values affect CXP_0 in this load case.
            CXP_0 = -0.02;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_53 && cp_53)
          {
            CXP_0 = 0;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_54 && cp_54)
          {
            CXP_0 = 0.35 - 2 * cp_46 - 0.3 * cp_49;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_55 && cp_55)
          {
            CXP_0 = 0.4 + 2.3 * cp_47 - 3.9 * cp_50;
          }
          // Clamped to [-1, 1] like the other leaf coefficients.
          CXP_0 = System.Math.Min(CXP_0, 1);
          CXP_0 = System.Math.Max(CXP_0, -1);
        }
        Actions52(ref CXP_0);
      }
      catch (global::System.Exception ex)
      {
        // Exceptions are swallowed after logging, so a true result does not guarantee that the
        // clamp ran.
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_43)
    {
      if (cp_45)
      {
        _FalseLog();
      }
      cp_43 = false;
    }
    if (cp_45) { rts.ExitPredicate(new[] {"CXP_0" }, new object[] { CXP_0 }); }
    return cp_43;
  }
  /// <summary>
  /// Same structure as CXP_0_OK. It also needs TR_nonDim_OK, which is the only helper that reads
  /// HSRDesignLoads.
  /// </summary>
  public bool CXG_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CXG_0)
  {
    var cp_56 = (false);
    var cp_57 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_58 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    if (cp_58) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); }
    CXG_0 = 0d;
    var cp_59 = (0.0);
    var cp_60 = (0.0);
    var cp_61 = (0.0);
    var cp_62 = (0.0);
    var cp_63 = (0.0);
    var cp_64 = (0.0);
    LoadCalculationFactors_HullGirderLoads_CXG_0_OKLCFFatigue_Executed = true;
    // Six helpers; TR_nonDim_OK runs last, so its value exists only once all the others have
    // succeeded.
    cp_56 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_59) && fBL_OK(shipHM, out cp_60) && Cwp_LC_OK(shipHM, rlsdef, out cp_61) && Cb_LC_OK(shipHM, rlsdef, out cp_62) && Fr2_OK(shipHM, HSRCommon, out cp_63) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out cp_64);
    if (cp_56)
    {
      if (cp_58)
      {
        _TrueLog();
      }
      try
      {
        void Actions66(ref double CXG_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_65 && cp_65)
          {
            CXG_0 = 0.82 - 4.2 * cp_60 + 0.67 * cp_62;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_66 && cp_66)
          {
            CXG_0 = 0.03 + 0.07 * cp_59;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_67 && cp_67)
          {
            CXG_0 = 0;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_68 && cp_68)
          {
            // Example: with fTL_LC_OK = 0.1 and TR_nonDim_OK = 10, −0.06 + 0.31 − 0.3 = −0.05.
            CXG_0 = -0.06 + 3.1 * cp_59 - 0.03 * cp_64;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_69 && cp_69)
          {
            CXG_0 = -0.43 - 0.54 * cp_62 + 3.8 * cp_63;
          }
          // Bounds the result to [-1, 1].
          CXG_0 = System.Math.Min(CXG_0, 1);
          CXG_0 = System.Math.Max(CXG_0, -1);
        }
        Actions66(ref CXG_0);
      }
      catch (global::System.Exception ex)
      {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_56)
    {
      if (cp_58)
      {
        _FalseLog();
      }
      cp_56 = false;
    }
    if (cp_58) { rts.ExitPredicate(new[] {"CXG_0" }, new object[] { CXG_0 }); }
    return cp_56;
  }
  /// <summary>
  /// Same guard and helpers as CXG_0_OK. The HSM and FSM cases yield 0, so only BSR, BSP and OST
  /// depend on the helper values.
  /// </summary>
  public bool CYS_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CYS_0)
  {
    var cp_70 = (false);
    var cp_71 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_72 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    if (cp_72) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); }
    CYS_0 = 0d;
    var cp_73 = (0.0);
    var cp_74 = (0.0);
    var cp_75 = (0.0);
    var cp_76 = (0.0);
    var cp_77 = (0.0);
    var cp_78 = (0.0);
    LoadCalculationFactors_HullGirderLoads_CYS_0_OKLCFFatigue_Executed = true;
    cp_70 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_73) && fBL_OK(shipHM, out cp_74) && Cwp_LC_OK(shipHM, rlsdef, out cp_75) && Cb_LC_OK(shipHM, rlsdef, out cp_76) && Fr2_OK(shipHM, HSRCommon, out cp_77) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out cp_78);
    if (cp_70)
    {
      if (cp_72)
      {
        _TrueLog();
      }
      try
      {
        void Actions80(ref double CYS_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_79 && cp_79)
          {
            CYS_0 = 0;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_80 && cp_80)
          {
            CYS_0 = 0;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_81 && cp_81)
          {
            // Example: with Cwp_LC_OK = 0.8 and TR_nonDim_OK = 10, 0.87 − 0.56 − 0.5 = −0.19.
            CYS_0 = 0.87 - 0.7 * cp_75 - 0.05 * cp_78;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_82 && cp_82)
          {
            CYS_0 = -1.05 + 1.6 * cp_74 - 0.04 * cp_78;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_83 && cp_83)
          {
            CYS_0 = -0.22 - 3.1 * cp_73 + 0.5 * cp_75;
          }
          // Bounds the result to [-1, 1].
          CYS_0 = System.Math.Min(CYS_0, 1);
          CYS_0 = System.Math.Max(CYS_0, -1);
        }
        Actions80(ref CYS_0);
      }
      catch (global::System.Exception ex)
      {
        // Logged and swallowed; the method still returns true.
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_70)
    {
      if (cp_72)
      {
        _FalseLog();
      }
      cp_70 = false;
    }
    if (cp_72) { rts.ExitPredicate(new[] {"CYS_0" }, new object[] { CYS_0 }); }
    return cp_70;
  }
  /// <summary>
  /// Same guard and helpers as CYS_0_OK. HSM and FSM yield 0, and BSR yields the lower clamp bound
  /// directly.
  /// </summary>
  public bool CYG_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CYG_0)
  {
    var cp_84 = (false);
    var cp_85 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_86 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    if (cp_86) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); }
    CYG_0 = 0d;
    var cp_87 = (0.0);
    var cp_88 = (0.0);
    var cp_89 = (0.0);
    var cp_90 = (0.0);
    var cp_91 = (0.0);
    var cp_92 = (0.0);
    LoadCalculationFactors_HullGirderLoads_CYG_0_OKLCFFatigue_Executed = true;
    cp_84 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_87) && fBL_OK(shipHM, out cp_88) && Cwp_LC_OK(shipHM, rlsdef, out cp_89) && Cb_LC_OK(shipHM, rlsdef, out cp_90) && Fr2_OK(shipHM, HSRCommon, out cp_91) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out cp_92);
    if (cp_84)
    {
      if (cp_86)
      {
        _TrueLog();
      }
      try
      {
        void Actions94(ref double CYG_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_93 && cp_93)
          {
            CYG_0 = 0;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_94 && cp_94)
          {
            CYG_0 = 0;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_95 && cp_95)
          {
            // Already at the lower bound, so the clamp below leaves it unchanged.
            CYG_0 = -1;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_96 && cp_96)
          {
            CYG_0 = -0.11 - 2.3 * cp_87 + 0.05 * cp_92;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_97 && cp_97)
          {
            // Example: with Cb_LC_OK = 0.8 and Cwp_LC_OK = 0.9, 1.28 + 0.664 − 2.025 = −0.081.
            CYG_0 = 1.28 + 0.83 * cp_90 - 2.25 * cp_89;
          }
          // Bounds the result to [-1, 1].
          CYG_0 = System.Math.Min(CYG_0, 1);
          CYG_0 = System.Math.Max(CYG_0, -1);
        }
        Actions94(ref CYG_0);
      }
      catch (global::System.Exception ex)
      {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_84)
    {
      if (cp_86)
      {
        _FalseLog();
      }
      cp_84 = false;
    }
    if (cp_86) { rts.ExitPredicate(new[] {"CYG_0" }, new object[] { CYG_0 }); }
    return cp_84;
  }
  /// <summary>
  /// Same guard and helpers as CYG_0_OK. HSM and FSM yield 0; BSR and BSP both depend on the
  /// fTL_LC_OK and TR_nonDim_OK values, while OST uses Cwp_LC_OK and TR_nonDim_OK.
  /// </summary>
  public bool CYR_0_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.CSRH.AssessmentType assessment, out double CYR_0)
  {
    var cp_98 = (false);
    var cp_99 = /*EvalS*/((((object)rts) == null) ? (false) : rts.ExhaustiveEvaluation);
    var cp_100 = (((((object)rts) == null) ? (false) : rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecuteActions));
    if (cp_100) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); }
    CYR_0 = 0d;
    var cp_101 = (0.0);
    var cp_102 = (0.0);
    var cp_103 = (0.0);
    var cp_104 = (0.0);
    var cp_105 = (0.0);
    var cp_106 = (0.0);
    LoadCalculationFactors_HullGirderLoads_CYR_0_OKLCFFatigue_Executed = true;
    cp_98 = assessment == RuleInterfaces.CSRH.AssessmentType.UL && fTL_LC_OK(shipHM, rlsdef, out cp_101) && fBL_OK(shipHM, out cp_102) && Cwp_LC_OK(shipHM, rlsdef, out cp_103) && Cb_LC_OK(shipHM, rlsdef, out cp_104) && Fr2_OK(shipHM, HSRCommon, out cp_105) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out cp_106);
    if (cp_98)
    {
      if (cp_100)
      {
        _TrueLog();
      }
      try
      {
        void Actions108(ref double CYR_0)
        {
          if (IsLoadCaseHSM_OK(rlsdef) is var cp_107 && cp_107)
          {
            CYR_0 = 0;
          }
          else if (IsLoadCaseFSM_OK(rlsdef) is var cp_108 && cp_108)
          {
            CYR_0 = 0;
          }
          else if (IsLoadCaseBSR_OK(rlsdef) is var cp_109 && cp_109)
          {
            // Example: with fTL_LC_OK = 0.1 and TR_nonDim_OK = 2, 1.21 + 0.44 − 0.26 = 1.39, which
            // the clamp reduces to 1.
            CYR_0 = 1.21 + 4.4 * cp_101 - 0.13 * cp_106;
          }
          else if (IsLoadCaseBSP_OK(rlsdef) is var cp_110 && cp_110)
          {
            CYR_0 = 0.38 + 7 * cp_101 - 0.18 * cp_106;
          }
          else if (IsLoadCaseOST_OK(rlsdef) is var cp_111 && cp_111)
          {
            CYR_0 = -1.75 + 1.8 * cp_103 + 0.1 * cp_106;
          }
          // Bounds the result to [-1, 1].
          CYR_0 = System.Math.Min(CYR_0, 1);
          CYR_0 = System.Math.Max(CYR_0, -1);
        }
        Actions108(ref CYR_0);
      }
      catch (global::System.Exception ex)
      {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!cp_98)
    {
      if (cp_100)
      {
        _FalseLog();
      }
      // False path: CYR_0 stays at the 0 set on entry.
      cp_98 = false;
    }
    // Reports the final CYR_0 to rts only when tracing at the ExecuteActions level.
    if (cp_100) { rts.ExitPredicate(new[] {"CYR_0" }, new object[] { CYR_0 }); }
    return cp_98;
  }
}
