/*
 * Rule predicates for external sea pressures. Each returns whether its predicate held and passes
 * its result through an out parameter. When the shared runtime service `rts` is set to data
 * tracing, each predicate brackets its work with EnterPredicate/ExitPredicate and logs the true or
 * false branch. Single-variant predicates set an `_Executed` flag and catch action exceptions,
 * logging them while the returned flag stays unchanged. Dispatchers such as PHS_OK and pW_OK try
 * numbered `_Sub` variants in order. POSA_OK rescales its pressure by direct-load factors, and
 * pExdyn_OK loops over dynamic load cases by temporarily rewriting `rlsdef.dynLoadCaseNo`.
 */
#pragma warning disable CS1591
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Core;
using GALDALOR.BRIX.Rules.Expressions;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.Basis;
using GALDALOR.Nauticus.Hull.CrossSection.Model;
using GALDALOR.Nauticus.Hull.CrossSection.Model.Core;
using GALDALOR.Nauticus.Hull.CrossSection.Model.Utils;
using GALDALOR.Nauticus.Hull.CrossSection.Services.Utils;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Core;
using GALDALOR.Nauticus.Hull.Model.Data;
using GALDALOR.Nauticus.Hull.Model.Utils;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.CSIS.CsisApi;
using GALDALOR.ShipRules.CSIS.FrameworkApi;
using GALDALOR.ShipRules.CSIS.SurfaceApi;
using GALDALOR.ShipRules.HullModelApi;
using GALDALOR.ShipRules.PrescriptiveRuleBase;
using GALDALOR.ShipRules.RuleLibraryPrescriptiveMathApi;
using GALDALOR.ShipRules.RuleLibraryPrescriptiveStructureApi;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibraryPrescriptiveMathApi;
using GALDALOR.ShipRules.RuleServiceLibraryPrescriptiveStructureApi;
using GALDALOR.ShipRules.RuleServiceLibraryStructuralAdequacyApi;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;
using static System.Math;

namespace Scripting
{
  // Rules
  public partial class AllRuleBases
  {
    /// <summary>
    /// Linear interpolation through (x1, y1) and (x2, y2). It returns false and leaves y = y1 when
    /// x1 equals x2. Values of x outside the range are extrapolated, not clamped: with x1=0, x2=10,
    /// y1=2, y2=4, x=20, the result is y = 2 + 2*2 = 6.
    /// </summary>
    public bool InterpolateValue_OK(double x1, double x2, double y1, double y2, double x, out double y)
    {
      bool ok = false;

      // Both flags are false when `rts` is null, so tracing and exhaustive evaluation are off
      // without a runtime service.
      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;
      if (SDTS_APD)
      {
        // Records this method and its input values for the trace; it is paired with the
        // ExitPredicate call at the end, which records the output.
        rts.EnterPredicate(
          MethodInfo.GetCurrentMethod(),
          new[] { "x1", "x2", "y1", "y2", "x" },
          new object[] { x1, x2, y1, y2, x });
      }

      // --- Initialize out parameters
      y = 0.0;

      // --- Initiate Executed Status Report
      HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = true;

      // --- Execute Pre_Actions
      try
      {
        // Pre-action default, so a caller reading y after a false return gets y1 rather than 0.
        y = y1;
      }
      catch (Exception ex)
      {
        _PreActionExceptionLog(ex);
      }

      // --- Check Action Predicates
      ok = Abs((x2) - (x1)) > 0.0;
      // The predicate requires x1 and x2 to differ, so the division in the true action never
      // divides by zero; only exact equality is rejected.
      if (ok)
      {
        if (SDTS_APD)
        {
          _TrueLog();
        }

        // --- Execute True_Actions
        try
        {
          // Example: x1=0, x2=10, y1=2, y2=4, x=5 gives y = 2 + 5/10 * 2 = 3.
          y = y1 + (x - x1) / (x2 - x1) * (y2 - y1);
        }
        catch (Exception ex)
        {
          // An exception here is only logged; ok stays true and y keeps the pre-action value y1.
          _TrueActionExceptionLog(ex);
        }
      }
      else if (!ok)
      {
        if (SDTS_APD)
        {
          _FalseLog();
        }

        ok = false;
      }

      if (SDTS_APD)
      {
        rts.ExitPredicate(new[] { "y" }, new object[] { y });
      }

      return ok;
    }

    /// <summary>
    /// Dispatcher over three PHS variants. Sub1 always runs. Each later variant runs only if none
    /// has succeeded yet, or on every call when exhaustive evaluation is on. Every call overwrites
    /// PHS through its out parameter, so the returned value comes from the last variant called, not
    /// necessarily from one that succeeded.
    /// </summary>
    private bool PHS_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PHS)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = PHS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS);
      // The non-short-circuit `|` just combines two local flags; SDTS_OD forces the next variant
      // to run even after a success.
      if (!ok | SDTS_OD)
      {
        // OR-ing with the previous ok keeps the overall result true once any variant has
        // succeeded.
        ok = PHS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = PHS_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS) | ok;
      }

      return ok;
    }

    /// <summary>
    /// Same dispatch pattern as PHS_OK with two PFS variants: Sub2 runs only when Sub1 fails or
    /// exhaustive evaluation is on.
    /// </summary>
    private bool PFS_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PFS)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = PFS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS);
      if (!ok | SDTS_OD)
      {
        ok = PFS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS) | ok;
      }

      return ok;
    }

    /// <summary>
    /// Same dispatch pattern with four PBSR variants. Unlike its siblings it takes no zl argument,
    /// so the variants receive only x_dist and yl as position.
    /// </summary>
    private bool PBSR_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PBSR)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = PBSR_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);
      if (!ok | SDTS_OD)
      {
        ok = PBSR_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = PBSR_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = PBSR_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR) | ok;
      }

      return ok;
    }

    /// <summary>
    /// Same dispatch pattern with two PBSP variants; the returned PBSP is whatever the last variant
    /// called wrote.
    /// </summary>
    private bool PBSP_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PBSP)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = PBSP_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP);
      if (!ok | SDTS_OD)
      {
        ok = PBSP_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP) | ok;
      }

      return ok;
    }

    /// <summary>
    /// Same dispatch pattern with two POST variants, evaluated in order until one succeeds unless
    /// exhaustive evaluation runs both.
    /// </summary>
    private bool POST_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double POST)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = POST_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST);
      if (!ok | SDTS_OD)
      {
        ok = POST_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST) | ok;
      }

      return ok;
    }

    /// <summary>
    /// Computes POSA from a product of factors, each supplied by its own predicate. The result is
    /// then scaled by a factor taken from direct calculated loads, or from the current loading
    /// condition when there are none. The factor derived from direct loads is stored back on the
    /// ship, so later calls for the same load case and yl reuse it.
    /// </summary>
    public bool POSA_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double POSA)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;
      if (SDTS_APD)
      {
        rts.EnterPredicate(
          MethodInfo.GetCurrentMethod(),
          new[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" },
          new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
      }

      // --- Initialize out parameters
      POSA = 0.0;

      // --- Declare Local Variables
      double fps = 0.0;
      // These factors stay 0 when the && chain stops at an earlier failing predicate, since later
      // predicates are then never called.
      double fnl = 0.0;
      double ka = 0.0;
      double kp = 0.0;
      double fyz = 0;
      double Cw_2024 = 0;
      double L2 = 0.0;
      double lambda = 0.0;
      double fT = 0;
      double corr_OSA = 0;
      double p = 0.0;
      double x_datum = 0;
      double y_real = 0;
      double z_real = 0;
      RLOAD_SCENARIO local_rlsdef = null;
      double p2 = 0;
      double loadcase = 0;

      // --- Initiate Executed Status Report
      HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = true;

      // --- Check Action Predicates
      ok = assessment == AssessmentType.Assessmenttypeonboard && IsLoadCaseOSA_OK(rlsdef) && fps_OK(shipHM, rlsdef, out fps) && fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) && L2_OK(shipHM, out L2) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) && fT_OK(shipHM, rlsdef, out fT) && corr_OSA_OK(shipHM, rlsdef, out corr_OSA);
      // The chain short-circuits, so ok requires an onboard assessment, an OSA load case, and
      // success of every factor predicate in the order written.
      if (ok)
      {
        if (SDTS_APD)
        {
          _TrueLog();
        }

        // --- Execute True_Actions
        try
        {
          // Base pressure. The square-root argument is (L2 + lambda - 125) / L; with L2 = 200,
          // lambda = 100 and L = 225, it is 175 / 225 ≈ 0.78.
          POSA = 0.81 * corr_OSA * fps * fnl * ka * kp * fyz * Cw_2024 * Sqrt((L2 + lambda - 125.0) / shipHM.MainDimensions.L) * (1.0 + 0.5 * fT);

          // Direct calculated loads take precedence over the loading-condition factor used in the
          // else branch.
          if (shipHM.DirectCalculatedLoads.HasData)
          {
            // Stored factor for this dynamic load case and yl; a nonzero value is applied directly
            // and skips the recomputation below.
            p = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);

            if (Abs(p) > 0.0)
            {
              POSA = p * POSA;
            }
            else
            {
              // No stored factor yet: the ratio between the directly calculated pressure and the
              // rule formula is derived at the reference point given by the direct loads.
              x_datum = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);

              // The y and z coordinates are multiplied by 1000 before being passed to ka, kp and
              // fyz; the scenario fields below divide z by 1000 again.
              y_real = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;

              z_real = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;

              // Sign applied to the recomputed formula value in p2.
              double dLoadDirection = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);

              loadcase = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);

              // A separate scenario object keeps the caller's rlsdef unchanged. Draught fields are
              // set from the reference z and the waterline breadth from twice |y|; probLevel is
              // set to 0.
              local_rlsdef = new RLOAD_SCENARIO();
              local_rlsdef.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
              local_rlsdef.probLevel = 0;
              local_rlsdef.loadScenario = rlsdef.loadScenario;
              local_rlsdef.Tlc = z_real / 1000.0;
              local_rlsdef.TlcMid = z_real / 1000.0;
              local_rlsdef.wlBreadth_Tlc = 2.0 * Abs(y_real);
              local_rlsdef.GM = rlsdef.GM;
              local_rlsdef.r_rollGyr = rlsdef.r_rollGyr;

              // These calls overwrite the factors computed for the requested point with values at
              // the reference point; their return values are ignored.
              fps_OK(shipHM, local_rlsdef, out fps);
              ka_OK(shipHM, x_datum, y_real, local_rlsdef, HSRDesignLoads, assessment, out ka);
              kp_OK(shipHM, x_datum, y_real, local_rlsdef, HSRDesignLoads, assessment, out kp);
              fyz_OK(shipHM, x_datum, y_real, z_real, local_rlsdef, HSRDesignLoads, assessment, out fyz);
              lambda_OK(shipHM, HSRCommon, local_rlsdef, HSRDesignLoads, assessment, out lambda);
              fT_OK(shipHM, local_rlsdef, out fT);
              corr_OSA_OK(shipHM, local_rlsdef, out corr_OSA);

              // Repeats the POSA formula at the reference point, with the load direction sign and
              // without fnl.
              p2 = dLoadDirection * 0.81 * corr_OSA * fps * ka * kp * fyz * Cw_2024 * Sqrt((L2 + lambda - 125.0) / shipHM.MainDimensions.L) * (1.0 + 0.5 * fT);

              // Ratio of direct pressure to formula pressure: loadcase = 50 and p2 = 40 give p =
              // 1.25, so POSA is scaled by 1.25.
              p = loadcase / p2;

              POSA = p * POSA;

              // Caches p for this load case and yl, so the next call takes the shorter branch at
              // the check above.
              shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, p);
            }
          }
          else if (shipHM.Loads.CurrentLoadingCondition != null)
          {
            // Without direct loads, a single dynamic external sea pressure factor from the current
            // loading condition is applied. When neither source exists, POSA stays unscaled.
            p = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
            POSA = p * POSA;
          }
        }
        catch (Exception ex)
        {
          // A failure anywhere in the scaling is logged; ok stays true and POSA keeps whatever
          // value it had reached.
          _TrueActionExceptionLog(ex);
        }
      }
      else if (!ok)
      {
        if (SDTS_APD)
        {
          _FalseLog();
        }

        ok = false;
      }

      if (SDTS_APD)
      {
        rts.ExitPredicate(new[] { "POSA" }, new object[] { POSA });
      }

      return ok;
    }

    /// <summary>
    /// Dispatcher over twelve pW variants, tried in order from Sub1. Each later variant runs only
    /// while none has succeeded, or always when exhaustive evaluation is on. pW holds the value
    /// written by the last variant called.
    /// </summary>
    public bool pW_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;

      ok = pW_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub7(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub8(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub9(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub10(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub11(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }
      if (!ok | SDTS_OD)
      {
        ok = pW_OK_Sub12(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | ok;
      }

      return ok;
    }

    /// <summary>
    /// True only when the ship's freeboardType equals 1; no other value qualifies.
    /// </summary>
    private bool IsTypeAFreeboardShip_OK(Ship shipHM)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;
      if (SDTS_APD)
      {
        rts.EnterPredicate(
          MethodInfo.GetCurrentMethod(),
          new[] { "shipHM" },
          new object[] { shipHM });
      }

      // --- Initiate Executed Status Report
      HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = true;

      // --- Check Action Predicates
      ok = shipHM.GeneralShipData.freeboardType == 1;
      if (ok)
      {
        if (SDTS_APD)
        {
          _TrueLog();
        }
      }
      else if (!ok)
      {
        if (SDTS_APD)
        {
          _FalseLog();
        }

        ok = false;
      }

      if (SDTS_APD)
      {
        // Empty name and value arrays because this predicate has no output to trace.
        rts.ExitPredicate(new string[0], new object[0]);
      }

      return ok;
    }

    /// <summary>
    /// Always succeeds. xLL is dist_AP shifted by (Lll - FwdEndFreeboardLength); for example,
    /// dist_AP = 10, Lll = 200 and a forward-end length of 5 give xLL = 205.
    /// </summary>
    private bool xLL_OK(Ship shipHM, double dist_AP, out double xLL)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;
      if (SDTS_APD)
      {
        rts.EnterPredicate(
          MethodInfo.GetCurrentMethod(),
          new[] { "shipHM", "dist_AP" },
          new object[] { shipHM, dist_AP });
      }

      // --- Initialize out parameters
      xLL = 0.0;

      // --- Declare Local Variables
      double Lll = 0.0;
      double fwdEndFreeboardLength = 0.0;

      // --- Initiate Executed Status Report
      HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = true;

      // --- Check Action Predicates
      ok = true;
      if (ok)
      {
        if (SDTS_APD)
        {
          _TrueLog();
        }

        // --- Execute True_Actions
        try
        {
          Lll = shipHM.MainDimensions.Lll;
          fwdEndFreeboardLength = shipHM.MainDimensions.FwdEndFreeboardLength;
          xLL = dist_AP + (Lll - fwdEndFreeboardLength);
        }
        catch (Exception ex)
        {
          // If reading the main dimensions throws, xLL stays 0 and the method still returns true.
          _TrueActionExceptionLog(ex);
        }
      }
      else if (!ok)
      {
        if (SDTS_APD)
        {
          _FalseLog();
        }

        ok = false;
      }

      if (SDTS_APD)
      {
        rts.ExitPredicate(new[] { "xLL" }, new object[] { xLL });
      }

      return ok;
    }

    /// <summary>
    /// Envelope of pW over dynamic load cases 1 to 22 at one point. It temporarily rewrites
    /// rlsdef.dynLoadCaseNo for each case and puts the caller's value back afterwards. It always
    /// returns true.
    /// </summary>
    public bool pExdyn_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pExdyn)
    {
      var ok = false;

      var SDTS_OD = rts != null && rts.ExhaustiveEvaluation;
      var SDTS_APD = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DataTracing;
      if (SDTS_APD)
      {
        rts.EnterPredicate(
          MethodInfo.GetCurrentMethod(),
          new[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" },
          new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
      }

      // --- Initialize out parameters
      pExdyn = 0.0;

      // --- Declare Local Variables
      short savedLoadCaseNo = 0;
      // Receives each load case's pW in turn; only the running maximum is kept in pExdyn.
      double pW = 0.0;

      // --- Initiate Executed Status Report
      HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = true;

      // --- Execute Pre_Actions
      try
      {
        // Saved so the caller's load case number can be restored after the loop overwrites it.
        savedLoadCaseNo = rlsdef.dynLoadCaseNo;
        pExdyn = 0.0;
      }
      catch (Exception ex)
      {
        _PreActionExceptionLog(ex);
      }

      // --- Check Action Predicates
      ok = true;
      if (ok)
      {
        if (SDTS_APD)
        {
          _TrueLog();
        }

        // --- Execute True_Actions
        try
        {
          // Envelope over the dynamic load cases 1 to 22
          for (short loadCaseNo = 1; loadCaseNo <= 22; loadCaseNo++)
          {
            // pW_OK reads the load case from the shared rlsdef, so the scenario object itself is
            // switched to each case.
            rlsdef.dynLoadCaseNo = loadCaseNo;
            // The return value is ignored, so a case where no variant succeeded still contributes
            // the pW its last variant wrote.
            pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
            // Because pExdyn starts at 0, negative pW values never lower it: pW values of 3, -1
            // and 7 give pExdyn = 7.
            pExdyn = Max(pExdyn, pW);
          }

          // Restores the caller's load case once all 22 cases are done.
          rlsdef.dynLoadCaseNo = savedLoadCaseNo;
        }
        catch (Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (!ok)
      {
        if (SDTS_APD)
        {
          _FalseLog();
        }

        // --- Execute False_Actions
        try
        {
          rlsdef.dynLoadCaseNo = savedLoadCaseNo;
        }
        catch (Exception ex)
        {
          _FalseActionExceptionLog(ex);
        }

        ok = false;
      }

      if (SDTS_APD)
      {
        rts.ExitPredicate(new[] { "pExdyn" }, new object[] { pExdyn });
      }

      return ok;
    }
  }
}
