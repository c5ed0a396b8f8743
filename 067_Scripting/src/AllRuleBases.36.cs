/*
 * Computes external-pressure and unit-load quantities as rule predicates: each method returns
 * whether its preconditions held and passes its numeric result through an out parameter.
 * Predicates chain by calling one another with &&, so a later helper runs only when earlier ones
 * succeeded; for example F_U_OK needs F_U_s_OK and then F_U_d_OK, which in turn needs x_OK, y_OK,
 * aZ_OK and aZenv_OK. Every method reads the shared runtime service rts, and when it is present at
 * the distributed service level, the traced predicates record entry, the branch taken and their
 * outputs. Most methods also set a per-rule Executed flag held on the class, and pExmax_OK and
 * pExternalPressureStatic_OK choose among ordered alternative sub-rules.
 */
using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Returns the largest pWWL_OK pressure over dynamic load cases 1 to 22 at the given point,
    /// overwriting rlsdef.dynLoadCaseNo for each call and restoring it afterwards. Because the
    /// running maximum starts at 0, the result is never negative: per-case values of 3.2, 7.5 and
    /// -1.0 give 7.5, and all-negative values give 0.
    /// </summary>
    public bool pExdynWL_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExdynWL)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      // Tracing is on only when a runtime service exists and runs at the DistributedRuntime level;
      // with rts null, every trace call below is skipped.
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      // Records the inputs by name so the trace pairs each argument with its value; the name array
      // and the value array must stay in the same order.
      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" },
        new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });

      pExdynWL = 0;
      // Variable Declarations 
      short t_i = 0;
      double pWWL = 0;

      // Marks this rule as entered before any computation, so the flag is set even if a later step
      // throws or the rule fails.
      HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = true;
      try 
      {
        // Saves the caller's load case number so it can be put back after the loop overwrites it;
        // rlsdef is shared with the caller, so leaving case 22 in place would change later rules
        // that read it.
        t_i = rlsdef.dynLoadCaseNo;
        pExdynWL = 0;
      }
      catch (Exception ex) { _PreActionExceptionLog(ex); }
      // No sub-predicate guards this rule, so it always takes the true branch.
      success = true;
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        // Any exception inside goes to _TrueActionExceptionLog; if that returns, success stays
        // true and pExdynWL keeps the maximum reached so far.
        try 
        {
          // Each case is selected by writing to rlsdef before calling pWWL_OK, so pWWL_OK sees the
          // case only through rlsdef. Its boolean result is not checked, and its out value is
          // folded into the maximum as it is.
          rlsdef.dynLoadCaseNo = 1;  //Finding largest pressure at any load case
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 2; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 3; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 4; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 5; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 6; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 7; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 8; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 9; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 10; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 11; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 12; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 13; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 14; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 15; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 16; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 17; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 18; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 19; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 20; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 21; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          rlsdef.dynLoadCaseNo = 22; 
          pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
          pExdynWL = Math.Max(pExdynWL, pWWL);
          // Puts back the case number saved in t_i, so after this rule the caller sees the load
          // case it passed in.
          rlsdef.dynLoadCaseNo = t_i;
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        try 
        {
          // Restores the saved case number on the false path as well, so both branches leave
          // rlsdef with the original case.
          rlsdef.dynLoadCaseNo = t_i;
        }
        catch (Exception ex) { _FalseActionExceptionLog(ex); }
        success = false;
      }

      // Reports the output on exit so the trace shows the final maximum alongside the inputs
      // recorded on entry.
      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "pExdynWL" }, new object[] { pExdynWL });

      return success;
    }
    /// <summary>
    /// Picks pExmax from up to three alternative sub-rules tried in order. Unlike most predicates
    /// here, it writes no trace and sets no Executed flag itself.
    /// </summary>
    public bool pExmax_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExmax)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;


      // Sub1 always runs and has to assign pExmax, so when all three alternatives fail, the caller
      // receives Sub1's value together with false.
      success = pExmax_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExmax);
      // The alternatives are tried in order, and a later one runs only if the earlier ones failed
      // or exhaustive evaluation is on. The "&& !success" keeps the overall result true once any
      // alternative has succeeded, and pExmax holds what the first successful alternative wrote.
      if (!success || ExhaustiveEvaluation)
        if (pExmax_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var pExmax2) && !success) { pExmax = pExmax2; success = true; }
      if (!success || ExhaustiveEvaluation)
        if (pExmax_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var pExmax3) && !success) { pExmax = pExmax3; success = true; }
      return success;
    }
    /// <summary>
    /// Picks the static external pressure pE from four alternative sub-rules, keyed by height zl
    /// and the two position levels, tried in order like pExmax_OK.
    /// </summary>
    public bool pExternalPressureStatic_OK(Ship shipHM, HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;


      // Sub1 always runs and must assign pE; if every alternative fails, pE keeps Sub1's value and
      // the method returns false.
      success = pExternalPressureStatic_OK_Sub1(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE);
      // The same ordered-alternative rule applies here as in pExmax_OK. Up to four alternatives
      // run, and pE holds what the first successful one wrote.
      if (!success || ExhaustiveEvaluation)
        if (pExternalPressureStatic_OK_Sub2(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE2) && !success) { pE = pE2; success = true; }
      if (!success || ExhaustiveEvaluation)
        if (pExternalPressureStatic_OK_Sub3(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE3) && !success) { pE = pE3; success = true; }
      if (!success || ExhaustiveEvaluation)
        if (pExternalPressureStatic_OK_Sub4(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE4) && !success) { pE = pE4; success = true; }
      return success;
    }

    /// <summary>
    /// Gives the position resolved by x_OK as a fraction of the ship length L, clamped to the range
    /// 0 to 1. For L of 200, x of 50 gives 0.25, x of -10 gives 0 and x of 250 gives 1. When x_OK
    /// fails, it returns false and leaves fxl at 0.
    /// </summary>
    private bool fxl_OK(Ship shipHM, double x_pos, out double fxl)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "x_pos" },
        new object[] { shipHM, x_pos });

      // The out value defaults to 0, so a failed precondition still hands back a defined result.
      fxl = 0;
      // Variable Declarations 
      double x_dist = 0;

      HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = true;
      // x_pos is first passed through x_OK, and fxl is built from that result rather than from
      // x_pos directly.
      success = x_OK(shipHM, x_pos, out x_dist);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          fxl = x_dist / shipHM.MainDimensions.L;
          // Clamping below and then above puts any ratio outside 0 to 1 on the nearer limit.
          fxl = Math.Max(fxl, 0);
          fxl = Math.Min(fxl, 1.0);
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "fxl" }, new object[] { fxl });

      return success;
    }

    /// <summary>
    /// Gives the transverse distance as the ratio 2|y|/Bx, capped at 1, where y comes from y_OK and
    /// Bx from Bx_OK on the load scenario. For Bx of 20, y of 5 or -5 gives 0.5, and y of 15 gives
    /// 1.5, capped to 1.
    /// </summary>
    private bool fyb_OK(Ship shipHM, double yl, RLOAD_SCENARIO rlsdef, out double fyb)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "yl", "rlsdef" },
        new object[] { shipHM, yl, rlsdef });

      fyb = 0;
      // Variable Declarations 
      double y = 0;
      double Bx = 0;

      HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = true;
      // Both helpers must succeed; Bx_OK is not called when y_OK fails, because && short-circuits.
      success = y_OK(yl, out y) && Bx_OK(rlsdef, out Bx);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          // A zero or negative Bx would make the ratio undefined or negative, so that case takes
          // the full value 1 instead.
          if (Bx > 0)  
          {
            fyb = Math.Abs(2 * y)/Bx;
            fyb = Math.Min(fyb, 1);
          }
          else
          {
            fyb = 1;
          }
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "fyb" }, new object[] { fyb });

      return success;
    }

    /// <summary>
    /// Same ratio as fyb_OK but with the breadth from B_OK in place of Bx: 2|y|/B, capped at 1. For
    /// B of 40 and y of 10, this gives 0.5.
    /// </summary>
    private bool fyb1_OK(Ship shipHM, double yl, out double fyb1)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "yl" },
        new object[] { shipHM, yl });

      fyb1 = 0;
      // Variable Declarations 
      double y = 0;
      double B = 0;

      HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = true;
      success = y_OK(yl, out y) && B_OK(shipHM, out B);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          fyb1 = Math.Abs(2 * y) / B;
          // The cap keeps points farther out than half of B from giving a ratio above 1.
          fyb1 = Math.Min(fyb1, 1);
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "fyb1" }, new object[] { fyb1 });

      return success;
    }

    /// <summary>
    /// Reduces P_D linearly with the height of Z_HC above D at a fixed rate of 10.05525 per unit,
    /// and never returns less than 0. For P_D of 30 and Z_HC two units above D, it gives 30 -
    /// 20.1105 = 9.8895; four units above gives a negative value floored to 0, and Z_HC below D
    /// raises the result above P_D.
    /// </summary>
    public bool P_HC_OK(double P_D, double Z_HC, double D, out double P_HC)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "P_D", "Z_HC", "D" },
        new object[] { P_D, Z_HC, D });

      P_HC = 0;

      HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = true;
      // No preconditions apply, so success is set directly and the rule always returns true.
      success = true;
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          P_HC = P_D - 10.05525*(Z_HC - D);
          P_HC = Math.Max(P_HC, 0);
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "P_HC" }, new object[] { P_HC });

      return success;
    }

    /// <summary>
    /// Succeeds exactly when level1Pos is Deckhouse_Deck. It has no out value, so the trace exit
    /// lists are empty.
    /// </summary>
    private bool IsDeckhouseDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "level1Pos" },
        new object[] { level1Pos });

      HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = true;
      success = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse_Deck);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Succeeds exactly when level1Pos is Deckhouse_Side. Like IsDeckhouseDeck_OK, it only selects
    /// and produces no value.
    /// </summary>
    private bool IsDeckhouseSide_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "level1Pos" },
        new object[] { level1Pos });

      HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = true;
      success = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse_Side);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Succeeds unless the load record's position code equals 134. It tests the numeric code on
    /// RLOADS, not the level enum used by IsDeckhouseSide_OK.
    /// </summary>
    private bool IsNotDeckhouseSide_OK(RLOADS lo)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "lo" },
        new object[] { lo });

      HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = true;
      success = !(lo.position == 134);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Succeeds only when lo.position equals 107. IsNotStrengthDeck_OK is its exact negation, so
    /// for any lo exactly one of the two holds.
    /// </summary>
    private bool IsStrengthDeck_OK(RLOADS lo)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "lo" },
        new object[] { lo });

      HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = true;
      success = (lo.position == 107);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Negation of IsStrengthDeck_OK: true for every position code other than 107.
    /// </summary>
    private bool IsNotStrengthDeck_OK(RLOADS lo)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "lo" },
        new object[] { lo });

      HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = true;
      success = !(lo.position == 107);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Gives pD for an exposed wheel-house top under buckling assessment, stepped by height: 12.5
    /// up to Cw_2024 + T, then falling linearly to 6.25 at 1.7·Cw_2024 + T, and 6.25 above that.
    /// Any other assessment or position gives 0. The returned success depends only on Cw_2024_OK;
    /// the position check chooses the value but not the result.
    /// </summary>
    public bool pDExternalPressureOnExposedWheelHouseTop_OK(Ship shipHM, HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pD)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "HSRCommon", "zl", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment" },
        new object[] { shipHM, HSRCommon, zl, level1Pos, rlsdef, HSRDesignLoads, assessment });

      pD = 0;
      // Variable Declarations 
      double Cw_2024 = 0;
      double T = 0;
      double zlm = 0;

      HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = true;
      try 
      {
        // Read before the guard so the branch can use them. An exception here goes to
        // _PreActionExceptionLog, and if that returns, whichever of T and zlm was not yet assigned
        // stays 0.
        T = shipHM.MainDimensions.T;
        // zl is divided by 1000 before being compared with Cw_2024 + T, so both sides of the
        // comparisons below share this scaling.
        zlm = zl/1000;
      }
      catch (Exception ex) { _PreActionExceptionLog(ex); }
      success = Cw_2024_OK(shipHM, HSRCommon, out Cw_2024);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          // IsExposedWheelHouseTop_OK is called only for buckling assessments, because &&
          // short-circuits.
          if (assessment == AssessmentType.Buckling && IsExposedWheelHouseTop_OK(level1Pos, HSRDesignLoads))
          {
            // With Cw_2024 of 4 and T of 10, the break points are 14 and 16.8: zl of 12000 gives
            // 12.5, 15400 gives 12.5 - 6.25 × (1.4 / 2.8) = 9.375, and 17000 gives 6.25.
            if (zlm < (Cw_2024 + T))
            {
              pD = 12.5;
            }
            else if (zlm >= (Cw_2024 + T) && zlm < (1.7*Cw_2024 + T))
            {
              // The ramp spans 0.7·Cw_2024, so it meets 12.5 at its lower end and 6.25 at its
              // upper end, and pD has no jumps. A Cw_2024 of 0 makes this band empty, so the
              // division is never reached with a zero divisor.
              pD = 12.5 - 6.25 * ((zlm - Cw_2024 - T)/(0.7*Cw_2024));
            }
            else
            {
              pD = 6.25;
            }
          }
          else
          {
            pD = 0;
          }
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "pD" }, new object[] { pD });

      return success;
    }

    /// <summary>
    /// Succeeds for Deckhouse_Deck and Topside_Top at any tier, and for Stringer_Deck or Tween_Deck
    /// only when HSRDesignLoads.TierNo is above 0. With TierNo 0, Tween_Deck fails while
    /// Topside_Top still succeeds.
    /// </summary>
    private bool IsSuperstructureTop_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "level1Pos", "HSRDesignLoads" },
        new object[] { level1Pos, HSRDesignLoads });

      HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = true;
      // The alternatives are tested left to right with short-circuiting, so HSRDesignLoads is read
      // only when level1Pos is neither Deckhouse_Deck nor Topside_Top.
      success = (
        (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse_Deck) || 
        (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Topside_Top) || 
        (HSRDesignLoads.TierNo > 0 && level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Stringer_Deck) || 
        (HSRDesignLoads.TierNo > 0 && level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Tween_Deck)
      );
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { }, new object[] { });

      return success;
    }

    /// <summary>
    /// Static force of the unit load as its mass m_U times HSRCommon.g; for m_U of 10 and g of
    /// 9.81, this gives 98.1. It has no preconditions and always returns true.
    /// </summary>
    public bool F_U_s_OK(HSRCommonType HSRCommon, double m_U, out double F_U_s)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "HSRCommon", "m_U" },
        new object[] { HSRCommon, m_U });

      F_U_s = 0;

      HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = true;
      success = true;
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          F_U_s = m_U*HSRCommon.g;
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "F_U_s" }, new object[] { F_U_s });

      return success;
    }

    /// <summary>
    /// Dynamic force of the unit load as m_U times a vertical acceleration, taking aZenv when
    /// useEnvelopeAcc is set and aZ otherwise. For m_U of 10 and a chosen acceleration of 3, it
    /// gives 30.
    /// </summary>
    public bool F_U_d_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double m_U, bool useEnvelopeAcc, out double F_U_d)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "m_U", "useEnvelopeAcc" },
        new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc });

      F_U_d = 0;
      // Variable Declarations 
      double x = 0;
      double y = 0;
      double aZ = 0;
      double aZenv = 0;

      HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = true;
      // Both accelerations are computed and both must succeed even though only one is used, so a
      // failing aZenv_OK makes the rule fail even when useEnvelopeAcc is false. The accelerations
      // receive x and y as resolved by x_OK and y_OK, not the raw x_dist and yl.
      success = x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out aZ) && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out aZenv);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          if (useEnvelopeAcc)
            F_U_d = m_U * aZenv;
          else
            F_U_d = m_U * aZ;
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "F_U_d" }, new object[] { F_U_d });

      return success;
    }

    /// <summary>
    /// Total unit-load force as the static part plus the dynamic part; with the figures above, 98.1
    /// + 30 gives 128.1. Its parameters list useEnvelopeAcc before m_U, the reverse of F_U_d_OK,
    /// and the call below passes them in F_U_d_OK's order.
    /// </summary>
    public bool F_U_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool useEnvelopeAcc, double m_U, out double F_U)
    {
      bool success = false;
      bool ExhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
      bool isTracingEnabled = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DistributedRuntime;

      if (isTracingEnabled)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
        new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "useEnvelopeAcc", "m_U" },
        new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, useEnvelopeAcc, m_U });

      F_U = 0;
      // Variable Declarations 
      double F_U_s = 0;
      double F_U_d = 0;

      HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = true;
      // F_U_d_OK runs only after F_U_s_OK succeeds, and since F_U_s_OK always succeeds, the result
      // hinges on the dynamic part and its helpers.
      success = F_U_s_OK(HSRCommon, m_U, out F_U_s) && F_U_d_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc, out F_U_d);
      if (success)
      {
        if (isTracingEnabled)
          _TrueLog();
        try 
        {
          F_U = F_U_s + F_U_d;
        }
        catch (Exception ex) { _TrueActionExceptionLog(ex); }
      }
      else if (!success)
      {
        if (isTracingEnabled)
          _FalseLog();
        success = false;
      }

      if (isTracingEnabled)
        rts.ExitPredicate(new string[] { "F_U" }, new object[] { F_U });

      return success;
    }
  }
}
