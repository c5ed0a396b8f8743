/*
 * Works out hull girder and motion values for rule checks. Each private method tests one condition
 * on the load scenario, the ship and the design-load data. When the condition holds, the method
 * returns true and passes a single value out through its out parameter. Every method runs the same
 * steps: open a debug trace on rts if tracing is on, set its own _Executed flag, then evaluate a
 * short-circuit chain of predicate helpers. After that it logs the outcome and either computes the
 * output or leaves it as it is. Each out value is set to 0 on entry, so callers get 0 unless the
 * guarded branch or a helper called through out writes something else.
 */
using System;
using System.Collections.Concurrent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
  public partial class AllRuleBases
  {
    #region Preamble code

    /// <summary>
    /// Gives fps for the ballast water exchange case. It returns true only when
    /// IsBallastWaterExchange_OK accepts rlsdef and f_r_OK produces f_r. Unrestricted service then
    /// gives 0.8, and any other ServiceCode gives 0.8 times f_r; for example, f_r = 0.9 gives 0.72.
    /// </summary>
    private bool fps_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
    {
      bool __returning = false;
      // The property is read only when rts exists, so a null runtime service skips the read
      // instead of throwing.
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      // Worked out once, so the enter, true/false and exit logging all agree on whether tracing is
      // on. When rts is null the flag is false, and nothing further on rts is touched.
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        // Names and values go in as two parallel arrays, and both must match the signature in
        // order and length.
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
      }
      // Set before the guard so the out value is defined on the false path, where it stays 0
      // unless a helper writes it.
      fps = 0;
      double f_r = 0;

      // Set before the guard is tested, so it records that this alternative was tried, not that it
      // passed.
      HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = true;
      // The && short-circuits, so f_r_OK runs only after the ballast exchange test passes. f_r is
      // still computed when the unrestricted branch below ignores it.
      __returning = IsBallastWaterExchange_OK(rlsdef) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        // An exception in the calculation is logged but does not change the result. The method
        // still returns true, with fps holding whatever was assigned before the throw.
        try
        {
          if (shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.UnRestricted)
          {
            fps = 0.8;
          }
          else
          {
            // For restricted service, the 0.8 base is scaled by f_r.
            fps = (0.8) * (f_r);
          }
        }
        catch (Exception __exception)
        {
          // The exception is passed to the logging helper and not rethrown.
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        // Reports the final fps on both the true and false paths, closing the trace opened by
        // EnterPredicate.
        rts.ExitPredicate(new[] { "fps" }, new object[] { fps });
      }
      return __returning;
    }



    /// <summary>
    /// Gives fps for the seagoing extreme condition. The guard is the same as in the ballast
    /// exchange variant but uses IsSeagoingExtremeCondition_OK. Unrestricted service gives 1;
    /// otherwise fps equals f_r directly, so f_r = 0.85 gives fps = 0.85.
    /// </summary>
    private bool fps_OK_Sub3(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
      }
      fps = 0;
      double f_r = 0;

      HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = true;
      // f_r is filled by f_r_OK only when the extreme-condition test has already passed.
      __returning = IsSeagoingExtremeCondition_OK(rlsdef) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          if (shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.UnRestricted)
          {
            // Unrestricted service takes the full factor and does not use f_r.
            fps = 1;
          }
          else
          {
            // Restricted service takes f_r with no extra scaling, unlike the 0.8 used in
            // fps_OK_Sub2.
            fps = f_r;
          }
        }
        catch (Exception __exception)
        {
          // A failure here still leaves the method returning true, with fps at its value before
          // the throw.
          _TrueActionExceptionLog(__exception);
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "fps" }, new object[] { fps });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the positive vertical wave shear force. CQW is computed with the Hogging argument and
    /// must be zero or above; then Qwvpos_OK supplies Qwv. The body does no arithmetic, so Qwv
    /// comes wholly from Qwvpos_OK.
    /// </summary>
    private bool QWV_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });
      }
      Qwv = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = true;
      // CQW = 0 passes the >= 0 test, so zero falls to this branch. With CQW = -0.3 the chain
      // stops before Qwvpos_OK and Qwv stays 0. If Qwvpos_OK runs and returns false, any value it
      // wrote to Qwv is kept.
      __returning = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Hogging, out CQW) && ((CQW) >= (0)) && Qwvpos_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        // On the false path the logged Qwv is either 0 or whatever Qwvpos_OK wrote before failing.
        rts.ExitPredicate(new[] { "Qwv" }, new object[] { Qwv });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the negative vertical wave shear force. CQW is computed with the Sagging argument and
    /// must be strictly below zero; then Qwvneg_OK supplies Qwv.
    /// </summary>
    private bool QWV_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });
      }
      Qwv = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = true;
      // Zero fails the strict < 0 test here. Qwvneg_OK is reached only for a negative CQW, such as
      // -0.3.
      __returning = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Sagging, out CQW) && ((CQW) < (0)) && Qwvneg_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qwv" }, new object[] { Qwv });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the still water bending moment for harbour conditions outside section scantlings. All
    /// three helpers must pass, and Mswp_OK supplies Msw.
    /// </summary>
    private bool Msw_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = true;
      // The section-scantlings test comes first, so the harbour test and Mswp_OK are never
      // evaluated when it fails.
      __returning = IsNotSectionScantlings_OK(HSRDesignLoads) && IsHarbourCondition_OK(rlsdef) && Mswp_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the still water bending moment when the design loads are for section scantlings.
    /// Msw_SectionScantlings_OK picks one of the stored rhullgir moments based on rlsdef.
    /// </summary>
    private bool Msw_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = true;
      // Msw_SectionScantlings_OK gets only rlsdef and rhullgir, so ship geometry and position play
      // no part in this branch.
      __returning = IsSectionScantlings_OK(HSRDesignLoads) && Msw_SectionScantlings_OK(rlsdef, rhullgir, out Msw);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the seagoing still water bending moment for intact conditions outside section
    /// scantlings. Msw comes from Mswhmin_OK for hogging or Mswsmin_OK for sagging.
    /// </summary>
    private bool Msw_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = true;
      // If rlsdef is hogging, Mswhmin_OK is tried first. The sagging pair is tried only when the
      // whole hogging pair is false, for example hogging true but Mswhmin_OK false. In that case
      // Mswsmin_OK may overwrite a Msw already written by Mswhmin_OK.
      __returning = IsNotSectionScantlings_OK(HSRDesignLoads) && IsIntactCondition_OK(rlsdef) && ((IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)) || (IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        // The traced Msw is the last value written by whichever helper ran, or 0 if neither ran.
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the vertical wave bending moment for sagging scenarios. The value comes from Mwvs_OK
    /// only after IsSaggingCondition_OK accepts rlsdef.
    /// </summary>
    private bool Mwv_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mwv)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment });
      }
      Mwv = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = true;
      // When the sagging test fails, Mwvs_OK is not called and Mwv stays 0.
      __returning = IsSaggingCondition_OK(rlsdef) && Mwvs_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Mwv" }, new object[] { Mwv });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the vertical wave bending moment for hogging scenarios. The value comes from Mwvh_OK
    /// only after IsHoggingCondition_OK accepts rlsdef.
    /// </summary>
    private bool Mwv_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mwv)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment });
      }
      Mwv = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = true;
      // When the hogging test fails, Mwvh_OK is not called and Mwv stays 0.
      __returning = IsHoggingCondition_OK(rlsdef) && Mwvh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
      }      
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Mwv" }, new object[] { Mwv });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the positive still water shear force for flooded scenarios. It requires the flooded
    /// test to pass and CQW, computed with Sagging at x_dist, to be zero or above; Qsw is then the
    /// stored Qs_posFlood.
    /// </summary>
    private bool QSW_OK_Sub1(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = true;
      // Here the Sagging call pairs with CQW >= 0, while in QWV_OK_Sub1 the Hogging call pairs
      // with that sign. CQW = 0 counts as positive.
      __returning = IsFloodedSDCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Sagging, out CQW) && ((CQW) >= (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // If reading rhullgir throws, for example because it is null, the exception is logged
          // and the method still returns true with Qsw = 0.
          Qsw = rhullgir.Qs_posFlood;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Harbour counterpart of QSW_OK_Sub1. The same sagging call and zero-or-above sign test apply,
    /// and Qsw is the stored Qs_posHarb.
    /// </summary>
    private bool QSW_OK_Sub2(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = true;
      // The harbour test is evaluated first, so CQW_OK runs only for harbour scenarios.
      __returning = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Sagging, out CQW) && ((CQW) >= (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // The stored harbour value is copied unchanged, with no sign adjustment.
          Qsw = rhullgir.Qs_posHarb;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the negative still water shear force for flooded scenarios. CQW is computed with
    /// Hogging and must be strictly negative; Qsw is then the stored Qs_negFlood.
    /// </summary>
    private bool QSW_OK_Sub3(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = true;
      // CQW = 0 fails here and goes to the sagging variant's >= 0 test.
      __returning = IsFloodedSDCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Hogging, out CQW) && ((CQW) < (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // The stored value is taken unchanged, keeping whatever sign rhullgir holds.
          Qsw = rhullgir.Qs_negFlood;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Harbour counterpart of QSW_OK_Sub3. It uses Hogging and a strictly negative CQW, and takes
    /// the stored Qs_negHarb.
    /// </summary>
    private bool QSW_OK_Sub4(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = true;
      // IsHarbourCondition_OK gates CQW_OK, as in QSW_OK_Sub2.
      __returning = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Hogging, out CQW) && ((CQW) < (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          Qsw = rhullgir.Qs_negHarb;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Intact-condition counterpart of the sagging shear branches. It needs a CQW of zero or above
    /// and takes the stored Qs_pos.
    /// </summary>
    private bool QSW_OK_Sub5(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = true;
      // Together with the flooded and harbour variants, the first predicate picks which stored
      // positive shear value is read.
      __returning = IsIntactCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Sagging, out CQW) && ((CQW) >= (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          Qsw = rhullgir.Qs_pos;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Intact-condition counterpart of the hogging shear branches. It needs a strictly negative CQW
    /// and takes the stored Qs_neg.
    /// </summary>
    private bool QSW_OK_Sub6(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, AssessmentType assessment, out double Qsw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { shipHM, x_dist, rlsdef, rhullgir, assessment });
      }
      Qsw = 0;
      double CQW = 0;

      HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = true;
      // Only the sign test and the Hogging argument differ from QSW_OK_Sub5.
      __returning = IsIntactCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Hogging, out CQW) && ((CQW) < (0));
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          Qsw = rhullgir.Qs_neg;
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Qsw" }, new object[] { Qsw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the section-scantlings still water moment for harbour sagging. The result is always
    /// zero or negative: a stored Ms_sagHarb of 1500 or of -1500 both give Msw = -1500.
    /// </summary>
    private bool Msw_SectionScantlings_OK_Sub1(RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "rlsdef", "rhullgir" }, new object[] { rlsdef, rhullgir });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = true;
      // Both tests read only rlsdef, so no ship or position data affects this choice.
      __returning = IsHarbourCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // Taking the absolute value and then negating gives the sagging sign whatever sign
          // rhullgir stores.
          Msw = -(Math.Abs(rhullgir.Ms_sagHarb));
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the section-scantlings still water moment for flooded sagging. The result is
    /// -|Ms_sagFlood|, so a stored 900 gives -900.
    /// </summary>
    private bool Msw_SectionScantlings_OK_Sub2(RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "rlsdef", "rhullgir" }, new object[] { rlsdef, rhullgir });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = true;
      // Differs from the harbour sagging variant only in the scenario test.
      __returning = IsFloodedSDCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // Forced to zero or below, the same as the harbour sagging moment.
          Msw = -(Math.Abs(rhullgir.Ms_sagFlood));
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }



    /// <summary>
    /// Gives the section-scantlings still water moment for flooded hogging. The result is
    /// |Ms_hogFlood|, always zero or above, so a stored -900 gives 900.
    /// </summary>
    private bool Msw_SectionScantlings_OK_Sub3(RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, out double Msw)
    {
      bool __returning = false;
      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }
      bool __rtsFlag = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
      if (__rtsFlag)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "rlsdef", "rhullgir" }, new object[] { rlsdef, rhullgir });
      }
      Msw = 0;

      HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = true;
      // Pairs the flooded test with the hogging test, in contrast to the sagging variants above.
      __returning = IsFloodedSDCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef);
      if (__returning)
      {
        if (__rtsFlag) 
        {
          _TrueLog();
        }
        try
        {
          // Only the absolute value is taken, with no negation, giving hogging moments a positive
          // sign.
          Msw = Math.Abs(rhullgir.Ms_hogFlood);
        }
        catch (Exception __exception)
        {
          _TrueActionExceptionLog(__exception);
        }
      } 
      else if (!__returning)
      {
        if (__rtsFlag) 
        {
          _FalseLog();
        }
        __returning = false;
      }
      if (__rtsFlag) 
      {
        // Reports Msw on both paths; on the false path it is still 0 because no helper here writes
        // it.
        rts.ExitPredicate(new[] { "Msw" }, new object[] { Msw });
      }
      return __returning;
    }

    #endregion
  }
}
