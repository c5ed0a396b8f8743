/*
 * Rule predicates that derive hull-strength quantities (seawater density, wave coefficient,
 * rule-length values, block and waterplane coefficients, hydrostatic pressure) from the ship
 * model, load scenarios and HSRCommon. Each simple predicate sets its _Executed flag, evaluates a
 * condition, and only when it holds runs an action that fills out-parameters or writes
 * HSRCommon.C. Conditions chain other predicates with &&, so an earlier failure skips the later
 * calls and leaves their outputs at the values set beforehand. When rts exists and its service
 * level is VALUE_DEBUG, every simple predicate wraps its work in EnterPredicate/ExitPredicate and
 * logs the true or false branch. Dispatchers such as pExternalPressure_OK, lambda_OK, fnl_OK,
 * kp_OK and pWWL_OK try numbered Sub variants in order and stop at the first success unless rts
 * asks for exhaustive evaluation.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Succeeds only when HSRCommon.rho_seawater is strictly positive, and then hands it back in
    /// rho. A zero or negative density gives false and rho stays 0.0. ps_OK relies on this to
    /// reject a missing density before it computes pressure.
    /// </summary>
    public bool rho_seawater_OK(HSRCommonType HSRCommon , out double rho)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      // Tracing needs both a runtime service and the VALUE_DEBUG level. With rts null both flags
      // are false, so the method runs with no logging at all.
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        // Records the method and its named inputs. The matching ExitPredicate at the end reports
        // the outputs, so both calls must stay under the same exitEval guard.
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "HSRCommon"},
          new object[]{ HSRCommon}
        );
      }
			rho = 0.0;
			// The flag is set before the condition is tested, so it marks that the rule was
			// reached, not that it passed.
			HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
			ret = HSRCommon.rho_seawater > 0.0;
			if (ret)
			{
				if (exitEval) _TrueLog();
				// An exception raised in the action is only logged. The method still returns true,
				// and rho keeps whatever value it held before the throw.
				try
				{
					rho = HSRCommon.rho_seawater;	// Density of seawater
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"rho"}, new object[]{rho});
      return ret;
    }
    /// <summary>
    /// Check: Cw coefficient for rule length between 90 and 300
    /// </summary>
    private bool Cw_90To300_OK(Ship shipHM , HSRCommonType HSRCommon)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "HSRCommon"},
          new object[]{ shipHM, HSRCommon}
        );
      }
      double Lc;
			HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed = true;
			// L_OK runs first and always assigns Lc, so Lc can be read in the range test. This
			// band is closed at both ends, [90, 300], and the neighbouring band starts just above
			// 300.
			ret = L_OK(shipHM, out Lc) && Lc >= 90 && Lc <= 300;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Worked examples: Lc = 200 gives 10.75 - (100/100)^1.5 = 9.75, and Lc = 90
					// gives 10.75 - 2.1^1.5 ≈ 7.71. At Lc = 300 the result is exactly 10.75, which
					// matches the next band.
					HSRCommon.C = 10.75 - Math.Pow((300 - Lc) / 100, 1.5);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    /// <summary>
    /// Sets HSRCommon.C for a rule length between 90 and 500 by trying the three length bands. It
    /// returns false and leaves C untouched when the length is outside that span or L_OK fails.
    /// </summary>
    public bool Cw_ToStruct_OK(Ship shipHM , HSRCommonType HSRCommon)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "HSRCommon"},
          new object[]{ shipHM, HSRCommon}
        );
      }
			HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed = true;
			// The || short-circuits, so the bands are tried in ascending order and evaluation
			// stops at the first match. The bands do not overlap, so at most one of them writes C.
			ret = Cw_90To300_OK(shipHM, HSRCommon) || Cw_300To350_OK(shipHM, HSRCommon) || Cw_350To500_OK(shipHM, HSRCommon);
			if (ret)
			{
				if (exitEval) _TrueLog();
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    /// <summary>
    /// Check: Cw coefficient for rule length between 300 and 350
    /// </summary>
    private bool Cw_300To350_OK(Ship shipHM , HSRCommonType HSRCommon)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "HSRCommon"},
          new object[]{ shipHM, HSRCommon}
        );
      }
      double Lc;
			HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed = true;
			// The lower bound is exclusive, so Lc = 300 is handled only by the 90–300 band.
			ret = L_OK(shipHM, out Lc) && Lc > 300 && Lc <= 350;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Constant value. It equals the 90–300 formula at 300 and the 350–500 formula
					// at 350, so C is continuous across both boundaries.
					HSRCommon.C = 10.75;
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    /// <summary>
    /// Check: Cw coefficient for rule length between 350 and 500
    /// </summary>
    private bool Cw_350To500_OK(Ship shipHM , HSRCommonType HSRCommon)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "HSRCommon"},
          new object[]{ shipHM, HSRCommon}
        );
      }
      double Lc;
			HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed = true;
			ret = L_OK(shipHM, out Lc) && Lc > 350 && Lc <= 500;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Worked examples: Lc = 425 gives 10.75 - (75/150)^1.5 ≈ 10.75 - 0.354 =
					// 10.40, and Lc = 500 gives 9.75.
					HSRCommon.C = 10.75 - Math.Pow((Lc - 350) / 150, 1.5);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    private bool DegreesToRadians_OK(HSRCommonType HSRCommon , double deg , out double rad)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "HSRCommon", "deg"},
          new object[]{ HSRCommon, deg}
        );
      }
			rad = 0.0;
			double pi;
			HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
			// pi comes from HSRCommon via pi_OK. If that predicate fails, rad stays 0.0 and the
			// method returns false.
			ret = pi_OK(HSRCommon, out pi);
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Example: deg = 90 with pi ≈ 3.14159 gives rad ≈ 1.5708.
					rad = (deg * pi) / 180.0;
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"rad"}, new object[]{rad});
      return ret;
    }
    private bool Lbp_OK(Ship shipHM , out double Lbp)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM"},
          new object[]{ shipHM}
        );
      }
      Lbp = 0.0;
			HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
			// The condition is unconditionally true. If reading MainDimensions throws, the
			// exception is logged, Lbp stays 0.0, and the method still reports success.
			ret = true;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					Lbp = shipHM.MainDimensions.Lbp;
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"Lbp"}, new object[]{Lbp});
      return ret;
    }
    public bool x_r_OK(Ship shipHM , double x , out double x_r)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "x"},
          new object[]{ shipHM, x}
        );
      }
      x_r = 0.0;
      double Lc;
      // Lbp needs a starting value because the && below may skip Lbp_OK, and C# requires definite
      // assignment before the read in the action. Lc needs none because L_OK always runs.
      double Lbp = 0.0;
			HSR_Ch1_Symbols_X_R_OK_Executed = true;
			ret = L_OK(shipHM, out Lc) && Lbp_OK(shipHM, out Lbp);
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Shifts x by the gap between Lbp and the rule length. Example: x = 50, Lbp =
					// 200, Lc = 196 gives x_r = 50 - 4 = 46. When Lbp equals Lc, x is unchanged.
					x_r = x - (Lbp - Lc);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"x_r"}, new object[]{x_r});
      return ret;
    }
    /// <summary>
    /// check: rule length L2, limited to 300
    /// </summary>
    private bool L2_OK(Ship shipHM , out double L2)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM"},
          new object[]{ shipHM}
        );
      }
      L2 = default(double );
      double L;
			HSR_Ch1_Symbols_L2_OKRuleLength_Executed = true;
			// A non-positive L rejects the rule, and L2 keeps default(double), which is 0.
			ret = shipHM.MainDimensions.L > 0;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					L = shipHM.MainDimensions.L;
					// Caps the rule length at 300. L = 320 gives 300, and L = 250 gives 250.
					L2 = Math.Min(L, 300);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"L2"}, new object[]{L2});
      return ret;
    }
    public bool Cb_LC_OK(Ship shipHM , RLOAD_SCENARIO rlsdef , out double Cb)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "rlsdef"},
          new object[]{ shipHM, rlsdef}
        );
      }
      Cb = 0.0;
      double L;
      // B is pre-set to 0.0 because B_OK may be skipped when L_OK fails, and the compiler needs it
      // definitely assigned.
      double B = 0.0;
			HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed = true;
			// The Tlc > 0 test keeps the draught out of the denominator when it is zero or
			// negative. L and B are checked only through their own predicates.
			ret = L_OK(shipHM, out L) && B_OK(shipHM, out B) && rlsdef.Tlc > 0;
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Uses the fixed density 1.025 rather than HSRCommon.rho_seawater. Example:
					// displacement 82000, L 200, B 50, Tlc 10 gives 82000 / 102500 = 0.8.
					Cb = rlsdef.displacement / (1.025 * L * B * rlsdef.Tlc);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"Cb"}, new object[]{Cb});
      return ret;
    }
    public bool Cwp_LC_OK(Ship shipHM , RLOAD_SCENARIO rlsdef , out double Cwp)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM", "rlsdef"},
          new object[]{ shipHM, rlsdef}
        );
      }
      Cwp = 0.0;
      double L;
      double B = 0.0;
			HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed = true;
			ret = L_OK(shipHM, out L) && B_OK(shipHM, out B);
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Uses the waterplane area of the load scenario. Example: 8000 / (200 × 50) =
					// 0.8. No draught check is needed here, unlike Cb_LC_OK.
					Cwp = rlsdef.waterPlaneArea / (L * B);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});
      return ret;
    }
    public bool Cwp_OK(Ship shipHM , out double Cwp)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "shipHM"},
          new object[]{ shipHM}
        );
      }
      Cwp = 0.0;
      double L;
      double B = 0.0;
			HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
			ret = L_OK(shipHM, out L) && B_OK(shipHM, out B);
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Same ratio as Cwp_LC_OK, but the area comes from the ship's FlareArea data,
					// not from a load scenario.
					Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw / (L * B);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});
      return ret;
    }
    private bool IsInnerBottomPlating_OK(MEnumLevel1 level1Pos)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "level1Pos"},
          new object[]{ level1Pos}
        );
      }
			UtilityMethods_IsInnerBottomPlating_OK_Executed = true;
			// Pure enum comparison with no action part. true only for INNER_BOTTOM.
			ret = level1Pos == MEnumLevel1.INNER_BOTTOM;
			if (ret)
			{
				if (exitEval) _TrueLog();
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    private bool IsInnerSidePlate_OK(MEnumLevel1 level1Pos)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "level1Pos"},
          new object[]{ level1Pos}
        );
      }
			UtilityMethods_IsInnerSidePlate_OK_Executed = true;
			ret = level1Pos == MEnumLevel1.INNER_SIDE;
			if (ret)
			{
				if (exitEval) _TrueLog();
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    private bool IsSideShellPlating_OK(MEnumLevel1 level1Pos , MEnumLevel2 level2Pos)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "level1Pos", "level2Pos"},
          new object[]{ level1Pos, level2Pos}
        );
      }
			UtilityMethods_IsSideShellPlating_OK_Executed = true;
			// Both levels must match, so a SIDE_SHELL position with any level2 other than LEFT
			// returns false.
			ret = level1Pos == MEnumLevel1.SIDE_SHELL && level2Pos == MEnumLevel2.LEFT;
			if (ret)
			{
				if (exitEval) _TrueLog();
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{}, new object[]{});
      return ret;
    }
    public bool pExternalPressure_OK(Ship shipHM , HSRCommonType HSRCommon , double x_dist , double yl , double zl , MEnumLevel1 level1Pos , MEnumLevel2 level2Pos , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , bool isFEA , bool superPartOfShell , out double p , out double pStatic , out double pDynamic)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      // The outputs are zeroed here, but every Sub call below also assigns them, because they are
      // out arguments.
      p = 0.0;
      pStatic = 0.0;
      pDynamic = 0.0;
			// Sub1 always runs. Unlike the simple predicates, the dispatcher itself never calls
			// EnterPredicate or ExitPredicate.
			ret = pExternalPressure_OK_Sub1(
				shipHM,
				HSRCommon, 
				x_dist, 
				yl,
				zl,
				level1Pos,
				level2Pos,
				rlsdef,
				HSRDesignLoads,
				assessment,
				isFEA,
				superPartOfShell,
				out p, 
				out pStatic, 
				out pDynamic);
			// Later variants run only while no earlier one has succeeded, or in exhaustive mode.
			// ret accumulates with |=, so one success anywhere makes the method true. In
			// exhaustive mode every Sub overwrites p, pStatic and pDynamic, so the last one called
			// decides the final outputs.
			if (!ret || exhaustive)
			{
				ret |= pExternalPressure_OK_Sub2(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					zl,
					level1Pos,
					level2Pos,
					rlsdef,
					HSRDesignLoads,
					assessment,
					isFEA,
					superPartOfShell,
					out p, 
					out pStatic, 
					out pDynamic);
			}
			if (!ret || exhaustive)
			{
				ret |= pExternalPressure_OK_Sub3(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					zl,
					level1Pos,
					level2Pos,
					rlsdef,
					HSRDesignLoads,
					assessment,
					isFEA,
					superPartOfShell,
					out p, 
					out pStatic, 
					out pDynamic);
			}
      if (!ret || exhaustive)
      {
        ret |= pExternalPressure_OK_Sub4(
          shipHM,
          HSRCommon, 
          x_dist, 
          yl,
          zl,
          level1Pos,
          level2Pos,
          rlsdef,
          HSRDesignLoads,
          assessment,
          isFEA,
          superPartOfShell,
          out p, 
          out pStatic, 
          out pDynamic);
      }
      if (!ret || exhaustive)
      {
        ret |= pExternalPressure_OK_Sub5(
          shipHM,
          HSRCommon, 
          x_dist, 
          yl,
          zl,
          level1Pos,
          level2Pos,
          rlsdef,
          HSRDesignLoads,
          assessment,
          isFEA,
          superPartOfShell,
          out p, 
          out pStatic, 
          out pDynamic);
      }
      return ret;
    }
    public bool ps_OK(HSRCommonType HSRCommon , double zl , double Tlci , out double ps)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
      if (exitEval)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
          new string[]{ "HSRCommon", "zl", "Tlci"},
          new object[]{ HSRCommon, zl, Tlci}
        );
      }
      ps = 0.0;
      // rho and z are pre-set because the && may skip their predicates, and the compiler needs
      // them assigned before the action reads them. g is always assigned because g_OK runs first.
      double rho = 0.0;
      double g;
      double z = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = true;
			// All three inputs must be valid. A failure in g_OK, rho_seawater_OK or z_OK leaves ps
			// at 0.0 and returns false.
			ret = g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho) && z_OK(zl, out z);
			if (ret)
			{
				if (exitEval) _TrueLog();
				try
				{
					// Hydrostatic head is clamped at zero above the draught. Example: rho 1.025, g
					// 9.81, Tlci 10, z 4 gives 1.025 × 9.81 × 6 ≈ 60.3. With z ≥ Tlci the result
					// is 0.
					ps = rho * g * Math.Max(0, Tlci - z);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!ret)
			{
				if (exitEval) _FalseLog();
				ret = false;
			}
      if (exitEval) rts.ExitPredicate(new string[]{"ps"}, new object[]{ps});
      return ret;
    }
    private bool lambda_OK(Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , out double lambda)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
			// Tries twelve lambda variants in order with the same first-success-or-exhaustive rule
			// as pExternalPressure_OK. Each variant assigns lambda, so in exhaustive mode the
			// value from lambda_OK_Sub12 is the one returned.
			ret = lambda_OK_Sub1(
				shipHM,
				HSRCommon, 
				rlsdef,
				HSRDesignLoads,
				assessment,
				out lambda);
			// Skipped once a variant has succeeded, unless rts requests exhaustive evaluation.
			if (!ret || exhaustive)
			{
				ret |= lambda_OK_Sub2(
					shipHM,
					HSRCommon, 
					rlsdef,
					HSRDesignLoads,
					assessment,
					out lambda);
			}
			if (!ret || exhaustive)
			{
				ret |= lambda_OK_Sub3(
					shipHM,
					HSRCommon, 
					rlsdef,
					HSRDesignLoads,
					assessment,
					out lambda);
			}
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub4(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub5(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub6(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub7(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub8(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub9(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub10(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub11(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      if (!ret || exhaustive)
      {
        ret |= lambda_OK_Sub12(
          shipHM,
          HSRCommon, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out lambda);
      }
      return ret;
    }
    public bool fnl_OK(Ship shipHM , double x_dist , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , out double fnl)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
			// Dispatches over fifteen fnl variants. Sub1 always runs, and each later one runs only
			// if all earlier ones failed or evaluation is exhaustive.
			ret = fnl_OK_Sub1(
				shipHM,
				x_dist, 
				rlsdef,
				HSRDesignLoads,
				assessment,
				out fnl);
			// Because fnl is an out argument, each call that runs replaces the previous value,
			// whether or not that variant succeeded.
			if (!ret || exhaustive)
			{
				ret |= fnl_OK_Sub2(
					shipHM,
					x_dist, 
					rlsdef,
					HSRDesignLoads,
					assessment,
					out fnl);
			}
			if (!ret || exhaustive)
			{
				ret |= fnl_OK_Sub3(
					shipHM,
					x_dist, 
					rlsdef,
					HSRDesignLoads,
					assessment,
					out fnl);
			}
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub4(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub5(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub6(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub7(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub8(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub9(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub10(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub11(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub12(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub13(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub14(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      if (!ret || exhaustive)
      {
        ret |= fnl_OK_Sub15(
          shipHM,
          x_dist, 
          rlsdef,
          HSRDesignLoads,
          assessment,
          out fnl);
      }
      return ret;
    }
    private bool kp_OK(Ship shipHM , double x_dist , double yl , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , out double kp)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
			// Eight kp variants follow the same ordered fallback. The result is true if any
			// variant that ran succeeded, and kp holds the output of the last variant called.
			ret = kp_OK_Sub1(
				shipHM,
				x_dist, 
				yl,
				rlsdef,
				HSRDesignLoads,
				assessment,
				out kp);
			if (!ret || exhaustive)
			{
				ret |= kp_OK_Sub2(
					shipHM,
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out kp);
			}
			if (!ret || exhaustive)
			{
				ret |= kp_OK_Sub3(
					shipHM,
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out kp);
			}
      if (!ret || exhaustive)
      {
        ret |= kp_OK_Sub4(
          shipHM,
          x_dist, 
          yl,
          rlsdef,
          HSRDesignLoads,
          assessment,
          out kp);
      }
      if (!ret || exhaustive)
      {
        ret |= kp_OK_Sub5(
          shipHM,
          x_dist, 
          yl,
          rlsdef,
          HSRDesignLoads,
          assessment,
          out kp);
      }
      if (!ret || exhaustive)
      {
        ret |= kp_OK_Sub6(
          shipHM,
          x_dist, 
          yl,
          rlsdef,
          HSRDesignLoads,
          assessment,
          out kp);
      }
      if (!ret || exhaustive)
      {
        ret |= kp_OK_Sub7(
          shipHM,
          x_dist, 
          yl,
          rlsdef,
          HSRDesignLoads,
          assessment,
          out kp);
      }
      if (!ret || exhaustive)
      {
        ret |= kp_OK_Sub8(
          shipHM,
          x_dist, 
          yl,
          rlsdef,
          HSRDesignLoads,
          assessment,
          out kp);
      }
      return ret;
    }
    public bool pWWL_OK(Ship shipHM , HSRCommonType HSRCommon , double x_dist , double yl , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , out double p)
    {
      bool ret = false;
      bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
      bool exitEval = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.VALUE_DEBUG : false;
			// Seven pWWL variants follow the same ordered fallback. Under exhaustive evaluation
			// all seven run, and p ends with the value written by pWWL_OK_Sub7.
			ret = pWWL_OK_Sub1(
				shipHM,
				HSRCommon, 
				x_dist, 
				yl,
				rlsdef,
				HSRDesignLoads,
				assessment,
				out p);
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub2(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub3(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub4(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub5(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub6(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
			if (!ret || exhaustive)
			{
				ret |= pWWL_OK_Sub7(
					shipHM,
					HSRCommon, 
					x_dist, 
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment,
					out p);
			}
      return ret;
    }
  }
}
