using System;
using System.Reflection;

namespace Scripting
{
  public partial class AllRuleBases
	{
 // AllRuleBases

  #region Predicate fmx_OK
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.23.cs
	public bool  fmx_OK(double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double fmx)
	{
  		bool predicate1Result = false;
  		var _ = (rts != null) && rts.ExhaustiveEvaluation;
  		// Enter and exit trace records are written only at the Extended service level, so any
  		// other level runs without tracing.
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "x_marked", "HSRCommon" }, new Object[] { x_marked, HSRCommon }); }
		fmx = (double)0;
		double pi = (double)0;
		// The executed flag is set before evaluation, so it records that the rule was reached even
		// when it ends up returning false.
		HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed=true;
		try 
		{
			// fmx is reset to 0 here so that it is defined on every path, including when pi_OK
			// fails or the window is missed.
			fmx =(double)0;
		} catch (Exception __e1__) { _PreActionExceptionLog(__e1__); }
		// pi comes from pi_OK rather than Math.PI. If pi_OK fails, the predicate returns false and
		// fmx stays 0.
		predicate1Result =   pi_OK(HSRCommon, out pi);
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
			try 
			{
				// fmx is nonzero only strictly inside 0.3 < x_marked < 0.7, as a sin² hump that
				// peaks at 1 when x_marked = 0.5 and falls to 0 at both ends. For example,
				// x_marked = 0.4 gives sin²(pi·0.25) = 0.5. Outside the window fmx keeps the 0 set
				// before this block.
				if  (x_marked > (double)0.3 && x_marked < (double)0.7) { 
					fmx =   Math.Pow(  Math.Sin(pi * (x_marked -(double)0.3) /(double)0.4),2);
				}
			} catch (Exception __e1__) { _TrueActionExceptionLog(__e1__); }
 		}
 		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] {"fmx"}, new Object[] { fmx}); }
		return predicate1Result;
	}
#endif

  #endregion Predicate fmx_OK

  #region Predicate ffx_OK
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.23.cs
	public bool  ffx_OK(double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double ffx)
	{
  		bool predicate1Result = false;
  		var _ = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "x_marked", "HSRCommon" }, new Object[] { x_marked, HSRCommon }); }
		ffx = (double)0;
		double pi = (double)0;
		HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed=true;
		try 
		{
			ffx =(double)0;
		} catch (Exception __e1__) { _PreActionExceptionLog(__e1__); }
		// If pi_OK fails, the predicate returns false and ffx stays 0.
		predicate1Result =   pi_OK(HSRCommon, out pi);
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
			try 
			{
				// ffx is 0 up to x_marked = 0.4 and then follows sin² over a span of 0.6. It
				// reaches 1 at x_marked = 0.7 and falls back to 0 at x_marked = 1.0. Beyond 1.0 it
				// rises again, so callers rely on x_marked staying within the normalised length.
				if  (x_marked > (double)0.4) { 
					ffx =   Math.Pow(Math.Sin(pi * (x_marked -(double)0.4) /(double)0.6),2);
				}
			} catch (Exception __e1__) { _TrueActionExceptionLog(__e1__); }
 		}
 		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] {"ffx"}, new Object[] { ffx}); }
		return predicate1Result;
	}
#endif
  #endregion Predicate ffx_OK

  #region Predicate VSFpos_OK
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.23.cs
	public bool  VSFpos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, out double VSFpos)
	{
  		bool predicate1Result = false;
  		var _ = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP }); }
		VSFpos = (double)0;
		double Cwp = (double)0;
		double L = (double)0;
		double Cb = (double)0;
		double x = (double)0;
		double Cz_min = (double)0;
		double Cz_max = (double)0;
		double xMarked = (double)0;
		double VSF_aft = (double)0;
		double VSF_mid = (double)0;
		double VSF_fore = (double)0;
		double fax = (double)0;
		double fmx = (double)0;
		double ffx = (double)0;
		double fp = (double)0;
		double fnlvs = (double)0;
		double fnlvh = (double)0;
		HSR_Ch4_Sc3_HullGirderLoads_VSFpos_OKWaveShearForce_Executed=true;
		// Any exception here is only logged. Evaluation then continues with whatever values were
		// assigned before the failure.
		try 
		{
			L_OK(shipHM, out L);
			Cwp_OK(shipHM, out Cwp);
			Cb_OK(shipHM, out Cb);
			x_OK(shipHM, dist_AP, out x);
			// Cz_min and Cz_max bound the band that x/L is rescaled into. With Cb = 0.5, Cwp = 0.7
			// and T/L = 0.05: Cz_min = 0.39 + 0.2 - 0.56 - 0.05 = -0.02 and Cz_max = 0.89 + 0.2 -
			// 0.14 + 0.015 = 0.965.
			Cz_min =(double)0.39 +(double)0.4 *Cb -(double)0.8 *Cwp -(double)1 *shipHM.MainDimensions.T /L;
			Cz_max =(double)0.89 +(double)0.4 *Cb -(double)0.2 *Cwp +(double)0.3 *shipHM.MainDimensions.T /L;
			// xMarked places x within the band: 0 at Cz_min and 1 at Cz_max. With the numbers
			// above and x/L = 0.5, xMarked = 0.52 / 0.985 ≈ 0.528. The divisor equals 0.5 +
			// 0.6·Cwp + 1.3·T/L.
			xMarked = (x /L - Cz_min) / (Cz_max - Cz_min);
		} catch (Exception __e1__) { _PreActionExceptionLog(__e1__); }
		// Every factor must be obtained for the predicate to hold. The && chain stops at the first
		// failure, in which case VSFpos stays 0 and false is returned.
		predicate1Result =   VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) && fax_waveShearForce_OK(xMarked, HSRCommon, out fax) && fmx_waveShearForce_OK(xMarked, HSRCommon, out fmx) && ffx_waveShearFore_OK(xMarked, HSRCommon, out ffx) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FpDefault, out fp) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh);
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
			try 
			{
				// For daily operation, Cwp, Cb and xMarked are recomputed from the load-condition
				// form coefficients and the draught rlsdef.Tlc, and the position factors and fp
				// are re-evaluated with them. The bool results of these re-evaluations are not
				// checked, because the predicate has already passed on the first evaluation.
				if  (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DailyOperation) { 
					Cwp_LC_OK(shipHM, rlsdef, out Cwp);
					Cb_LC_OK(shipHM, rlsdef, out Cb);
					Cz_min =(double)0.39 +(double)0.4 *Cb  -(double)0.8 *Cwp  -(double)1 *rlsdef.Tlc /L;
					Cz_max =(double)0.89 +(double)0.4 *Cb  -(double)0.2 *Cwp  +(double)0.3 *rlsdef.Tlc /L;
					xMarked = (x /L - Cz_min) / (Cz_max - Cz_min);
					fax_waveShearForce_OK(xMarked, HSRCommon, out fax);
					fmx_waveShearForce_OK(xMarked, HSRCommon, out fmx);
					ffx_waveShearFore_OK(xMarked, HSRCommon, out ffx);
					fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FpDefault, out fp);
				}
				// fnlvh scales only the aft term and fnlvs only the fore term. For example, fnlvh
				// = 1 gives an aft multiplier of 0.35 + 0.7 = 1.05, and fnlvs = 1 gives a fore
				// multiplier of 0.38 + 0.64 = 1.02. The mid term is unscaled.
				VSFpos = fp * (VSF_aft * fax * ((double)0.35 +(double)0.7 * fnlvh) + VSF_mid * fmx + VSF_fore * ffx * ((double)0.38 +(double)0.64 * fnlvs));
			} catch (Exception __e1__) { _TrueActionExceptionLog(__e1__); }
 		}
 		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] {"VSFpos"}, new Object[] { VSFpos}); }
		return predicate1Result;
	}
#endif
  #endregion Predicate VSFpos_OK

  #region Predicate VSFneg_OK
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.23.cs
	public bool  VSFneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, out double VSFneg)
	{
  		bool predicate1Result = false;
  		var _ = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP }); }
		VSFneg = (double)0;
		double Cwp = (double)0;
		double L = (double)0;
		double Cb = (double)0;
		double x = (double)0;
		double Cz_min = (double)0;
		double Cz_max = (double)0;
		double xMarked = (double)0;
		double VSF_aft = (double)0;
		double VSF_mid = (double)0;
		double VSF_fore = (double)0;
		double fax = (double)0;
		double fmx = (double)0;
		double ffx = (double)0;
		double fp = (double)0;
		double fnlvs = (double)0;
		double fnlvh = (double)0;
		HSR_Ch4_Sc3_HullGirderLoads_VSFneg_OKWaveShearForce_Executed=true;
		try 
		{
			L_OK(shipHM, out L);
			Cwp_OK(shipHM, out Cwp);
			Cb_OK(shipHM, out Cb);
			x_OK(shipHM, dist_AP, out x);
			Cz_min =(double)0.39 +(double)0.4 *Cb -(double)0.8 *Cwp -(double)1 *shipHM.MainDimensions.T /L;
			Cz_max =(double)0.89 +(double)0.4 *Cb -(double)0.2 *Cwp +(double)0.3 *shipHM.MainDimensions.T /L;
			xMarked = (x /L - Cz_min) / (Cz_max - Cz_min);
		} catch (Exception __e1__) { _PreActionExceptionLog(__e1__); }
		// Same gate as for VSFpos. Calling fnlvh before fnlvs changes nothing, because both must
		// succeed.
		predicate1Result =   VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) && fax_waveShearForce_OK(xMarked, HSRCommon, out fax) && fmx_waveShearForce_OK(xMarked, HSRCommon, out fmx) && ffx_waveShearFore_OK(xMarked, HSRCommon, out ffx) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FpDefault, out fp) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs);
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
			try 
			{
				// Daily-operation recomputation with the load-condition draught, mirroring VSFpos.
				if  (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DailyOperation) { 
					Cwp_LC_OK(shipHM, rlsdef, out Cwp);
					Cb_LC_OK(shipHM, rlsdef, out Cb);
					Cz_min =(double)0.39 +(double)0.4 *Cb  -(double)0.8 *Cwp  -(double)1 *rlsdef.Tlc /L;
					Cz_max =(double)0.89 +(double)0.4 *Cb  -(double)0.2 *Cwp  +(double)0.3 *rlsdef.Tlc /L;
					xMarked = (x /L - Cz_min) / (Cz_max - Cz_min);
					fax_waveShearForce_OK(xMarked, HSRCommon, out fax);
					fmx_waveShearForce_OK(xMarked, HSRCommon, out fmx);
					ffx_waveShearFore_OK(xMarked, HSRCommon, out ffx);
					fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FpDefault, out fp);
				}
				// The result is negated, so VSFneg carries the opposite sign to fp times the
				// bracket. The nonlinear factors are swapped compared with VSFpos: fnlvs scales
				// the aft term (0.12 + 0.85 = 0.97 at 1) and fnlvh scales the fore term (-0.27 +
				// 1.35 = 1.08 at 1). The fore multiplier turns negative when fnlvh < 0.2.
				VSFneg = -fp * (VSF_aft * fax * ((double)0.12 +(double)0.85 * fnlvs) + VSF_mid * fmx + VSF_fore * ffx * (-(double)0.27 +(double)1.35 * fnlvh));
			} catch (Exception __e1__) { _TrueActionExceptionLog(__e1__); }
 		}
 		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] {"VSFneg"}, new Object[] { VSFneg}); }
		return predicate1Result;
	}
#endif
  #endregion Predicate VSFneg_OK

  #region Predicate CXG_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CXG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXG)
	{
  		bool predicate1Result = false;
  		var _1 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// CXG has two alternative formulations. Sub2 is tried only when Sub1 fails or exhaustive
		// evaluation is on. In exhaustive mode, Sub2's CXG is taken only when Sub1 did not hold.
		// The result is true if either alternative held.
		predicate1Result = CXG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
		if (!predicate1Result || _1)
		{
		if (CXG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CXG2) && !predicate1Result) { CXG = CXG2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CXG_OK

  #region Predicate CXP_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CXP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXP)
	{
  		bool predicate1Result = false;
  		var _2 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme as CXG. In exhaustive mode, Sub1's CXP remains when Sub1 held.
		predicate1Result = CXP_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXP);
		if (!predicate1Result || _2)
		{
		if (CXP_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXP2) && !predicate1Result) { CXP = CXP2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CXP_OK

  #region Predicate CXS_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CXS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXS)
	{
  		bool predicate1Result = false;
  		var _3 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CXS comes from the first that holds.
		predicate1Result = CXS_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXS);
		if (!predicate1Result || _3)
		{
		if (CXS_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXS2) && !predicate1Result) { CXS = CXS2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CXS_OK

  #region Predicate CYG_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CYG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYG)
	{
  		bool predicate1Result = false;
  		var _4 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CYG comes from the first that holds.
		predicate1Result = CYG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
		if (!predicate1Result || _4)
		{
		if (CYG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYG2) && !predicate1Result) { CYG = CYG2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CYG_OK

  #region Predicate CYR_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CYR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYR)
	{
  		bool predicate1Result = false;
  		var _5 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CYR comes from the first that holds.
		predicate1Result = CYR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
		if (!predicate1Result || _5)
		{
		if (CYR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYR2) && !predicate1Result) { CYR = CYR2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CYR_OK

  #region Predicate CYS_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CYS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYS)
	{
  		bool predicate1Result = false;
  		var _6 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CYS comes from the first that holds.
		predicate1Result = CYS_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
		if (!predicate1Result || _6)
		{
		if (CYS_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYS2) && !predicate1Result) { CYS = CYS2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CYS_OK

  #region Predicate CZP_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CZP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP)
	{
  		bool predicate1Result = false;
  		var _7 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CZP comes from the first that holds.
		predicate1Result = CZP_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
		if (!predicate1Result || _7)
		{
		if (CZP_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZP2) && !predicate1Result) { CZP = CZP2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CZP_OK

  #region Predicate CZH_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CZH_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH)
	{
  		bool predicate1Result = false;
  		var _8 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CZH comes from the first that holds.
		predicate1Result = CZH_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
		if (!predicate1Result || _8)
		{
		if (CZH_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZH2) && !predicate1Result) { CZH = CZH2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CZH_OK

  #region Predicate CZR_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
	public bool  CZR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR)
	{
  		bool predicate1Result = false;
  		var _9 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. In exhaustive mode too, CZR comes from the first that holds.
		predicate1Result = CZR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
		if (!predicate1Result || _9)
		{
		if (CZR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZR2) && !predicate1Result) { CZR = CZR2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CZR_OK

  #region Predicate CWV_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	public bool  CWV_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
	{
  		bool predicate1Result = false;
  		var _10 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same alternative scheme. sagHog and calcAtxPrimeHalf are passed unchanged to both
		// alternatives.
		predicate1Result = CWV_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
		if (!predicate1Result || _10)
		{
		if (CWV_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out var CWV2) && !predicate1Result) { CWV = CWV2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CWV_OK

  #region Predicate CWH_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	public bool  CWH_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CWH)
	{
  		bool predicate1Result = false;
  		var _11 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// There are three alternatives, tried in order. Each later one runs only if none before it
		// has held, unless exhaustive evaluation is on. In that case, all three run and the CWH
		// of the first that held is kept.
		predicate1Result = CWH_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWH);
		if (!predicate1Result || _11)
		{
		if (CWH_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWH2) && !predicate1Result) { CWH = CWH2; predicate1Result = true; }
		}
		// This check also covers Sub2's result, so Sub3 is skipped once either Sub1 or Sub2 holds.
		if (!predicate1Result || _11)
		{
		if (CWH_OK_Sub3(shipHM, dist_AP, rlsdef, assessment, out var CWH3) && !predicate1Result) { CWH = CWH3; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CWH_OK

  #region Predicate IsAbaftOfAmidships_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  IsAbaftOfAmidships_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist)
	{
  		bool predicate1Result = false;
  		var _12 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x_dist" }, new Object[] { shipHM, x_dist }); }
		double xMarked = (double)0;
		HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed=true;
		// The position is first converted by x_OK. Only positions strictly below L/2 count as aft,
		// and if x_OK fails the result is false.
		predicate1Result =   x_OK(shipHM, x_dist, out xMarked) && xMarked < shipHM.MainDimensions.L /(double)2;
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
		}
		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] { }, new Object[] { }); }
		return predicate1Result;
	}
#endif
  #endregion Predicate IsAbaftOfAmidships_OK

  #region Predicate IsForwardOfAmidships_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  IsForwardOfAmidships_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist)
	{
  		bool predicate1Result = false;
  		var _13 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x_dist" }, new Object[] { shipHM, x_dist }); }
		double xMarked = (double)0;
		HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed=true;
		// Exactly L/2 counts as forward, so this predicate and IsAbaftOfAmidships_OK never both
		// hold for the same converted position.
		predicate1Result =   x_OK(shipHM, x_dist, out xMarked) && xMarked >= shipHM.MainDimensions.L /(double)2;
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
		}
		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] { }, new Object[] { }); }
		return predicate1Result;
	}
#endif
  #endregion Predicate IsForwardOfAmidships_OK

  #region Predicate CQW_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	public bool  CQW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double CQW)
	{
  		bool predicate1Result = false;
  		var _14 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same two-alternative scheme. In exhaustive mode too, CQW comes from the first that holds.
		predicate1Result = CQW_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, out CQW);
		if (!predicate1Result || _14)
		{
		if (CQW_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, out var CQW2) && !predicate1Result) { CQW = CQW2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CQW_OK

  #region Predicate IsNotForwardOfAmidships_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  IsNotForwardOfAmidships_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist)
	{
  		bool predicate1Result = false;
  		var _15 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x_dist" }, new Object[] { shipHM, x_dist }); }
		double xMarked = (double)0;
		double L = (double)0;
		HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed=true;
		try 
		{
			// If reading L throws, L stays 0. The check below then becomes xMarked > 0, because
			// xMarked < 0 is already covered by the first branch.
			L =  shipHM.MainDimensions.L;
		} catch (Exception __e1__) { _PreActionExceptionLog(__e1__); }
		// This holds aft of midships and also beyond 0.7·L. It is false only for 0.5·L ≤ x ≤
		// 0.7·L. With L = 100: 40 → true, 60 → false, 75 → true.
		predicate1Result =   x_OK(shipHM, x_dist, out xMarked) && (xMarked < L /(double)2 || xMarked >(double)0.7 * L);
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
		}
		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] { }, new Object[] { }); }
		return predicate1Result;
	}
#endif
  #endregion Predicate IsNotForwardOfAmidships_OK

  #region Predicate LC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	public bool  LC_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out int LC)
	{
  		bool predicate1Result = false;
  		var _16 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// LC is chosen from two alternatives in the same way. In exhaustive mode too, LC comes from
		// the first that holds.
		predicate1Result = LC_OK_Sub1(rlsdef, assessment, out LC);
		if (!predicate1Result || _16)
		{
		if (LC_OK_Sub2(rlsdef, assessment, out var LC2) && !predicate1Result) { LC = LC2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate LC_OK

  #region Predicate flp_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  flp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x, out double flp)
	{
  		bool predicate1Result = false;
  		var _17 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x" }, new Object[] { shipHM, x }); }
		flp = (double)0;
		HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed=true;
		// This predicate always holds. Only the value of flp depends on the position.
		predicate1Result = true;
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
			try 
			{
				// Unlike the amidships predicates, x is compared directly without going through
				// x_OK, and exactly 0.5·L gives +1. Only the sign is produced: +1 in the aft half
				// and -1 forward of it.
				if  (x <=(double)0.5 * shipHM.MainDimensions.L ) { 
					flp = (double)1;
				}
				else {
					flp = -(double)1;
				}
			} catch (Exception __e1__) { _TrueActionExceptionLog(__e1__); }
 		}
 		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] {"flp"}, new Object[] { flp}); }
		return predicate1Result;
	}
#endif
  #endregion Predicate flp_OK

  #region Predicate CWT_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	public bool  CWT_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CWT)
	{
  		bool predicate1Result = false;
  		var _18 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
		// Same two-alternative scheme. In exhaustive mode too, CWT comes from the first that holds.
		predicate1Result = CWT_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWT);
		if (!predicate1Result || _18)
		{
		if (CWT_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWT2) && !predicate1Result) { CWT = CWT2; predicate1Result = true; }
		}
		return predicate1Result;
	}
#endif
  #endregion Predicate CWT_OK

  #region Predicate IsLoadCaseHSM_1_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  IsLoadCaseHSM_1_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
	{
  		bool predicate1Result = false;
  		var _19 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef }); }
		HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed=true;
		// This holds only when the dynamic load case number is exactly 1.
		predicate1Result =   rlsdef.dynLoadCaseNo == 1;
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
		}
		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] { }, new Object[] { }); }
		return predicate1Result;
	}
#endif

  #endregion Predicate IsLoadCaseHSM_1_OK


  #region Predicate IsLoadCaseHSM_2_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
	private bool  IsLoadCaseHSM_2_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
	{
  		bool predicate1Result = false;
  		var _20 = (rts != null) && rts.ExhaustiveEvaluation;
  		bool IsLog = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Extended);
  		if (IsLog) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef }); }
		HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed=true;
		// This holds only when the dynamic load case number is exactly 2.
		predicate1Result =   rlsdef.dynLoadCaseNo == 2;
		if (predicate1Result) {
			if (IsLog) { _TrueLog(); }
		}
		else if (!predicate1Result) {			if (IsLog) { _FalseLog(); }

			predicate1Result = false;
		}
		if (IsLog) { rts.ExitPredicate(new String[] { }, new Object[] { }); }
		return predicate1Result;
	}
#endif
  #endregion Predicate IsLoadCaseHSM_2_OK
}

}
