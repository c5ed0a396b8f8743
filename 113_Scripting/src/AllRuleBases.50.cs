/*
 * Computes position-dependent wave shear force factors and wave bending moment and shear force
 * values. Each private method is one case: it returns true and sets its out value only when its
 * conditions hold, and otherwise returns false with the out value at 0.0. The fqpos and fqneg
 * cases split the position x into bands measured in fractions of L. Adjacent bands share their
 * boundary values, so together they form a continuous profile along the hull. The MwvLC and QwvLC
 * cases choose sagging or hogging from the sign of a coefficient. Every case follows the same
 * sequence: optional Debug tracing through rts, setting its own _Executed flag field, a
 * short-circuit && condition chain, and then a try block whose exception is logged but not
 * rethrown.
 */
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using System;
using System.Reflection;


namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Case for x from 0.4·L to 0.6·L, where fqpos is the constant 0.7. Both bounds are
		/// inclusive, so x = 0.4·L also satisfies Sub6's band, with the same value 0.7 there.
		/// Example: L = 200 gives a band of 80 to 120, so x = 100 returns true with fqpos 0.7.
		/// </summary>
		private bool fqpos_OK_Sub5(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
		{
			// __result starts false and only the condition chain can set it true, so the method
			// returns false unless every check passes.
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			// __log is computed once, so EnterPredicate here and ExitPredicate at the end are
			// either both called or both skipped. Tracing needs rts to be non-null and its service
			// level to be Debug.
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			// An out parameter must be assigned on every path. 0.0 is what callers get when the
			// case does not apply.
			fqpos = 0.0;

			double x = 0.0;
			double L = 0.0;

			// The flag is set before the condition is tested, so it records that this case was
			// reached, not that it applied.
			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor5_Executed = true;
			// && short-circuits: if x_OK fails, L_OK is never called and L stays 0.0. The band
			// test runs only after both lookups succeed.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.4 * L && x <= 0.6 * L);

			if((__result))
			{
				if(__log)_TrueLog();
				// An exception here is logged and swallowed while __result stays true, so the
				// caller sees success.
				try{fqpos = /*calc Fqpos_OK Fqpos_OK*/ 0.7;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			// Records the final fqpos, which is 0.0 on the false path.
			if(__log)rts.ExitPredicate(new string[]{"fqpos"}, new object[]{fqpos});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.3·L to 0.4·L. InterpolateValue_OK receives the band ends together with
		/// 0.92·fNLVH at 0.3·L and 0.7 at 0.4·L. These end values equal the constants of Sub7 and
		/// Sub5 at the shared edges. Example: L = 200 gives ends at 60 and 80.
		/// </summary>
		private bool fqpos_OK_Sub6(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqpos = 0.0;

			double x = 0.0;
			double L = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor4_Executed = true;
			// fnlvh_OK is last in the chain, so it is called only when x lies in the band. If it
			// fails, the case is false even inside the band.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.3 * L && x <= 0.4 * L) && fnlvh_OK(shipHM, assessment, out fNLVH);

			if((__result))
			{
				if(__log)_TrueLog();
				// fqpos is written through InterpolateValue_OK's out argument. The case's outcome
				// comes from the condition chain alone.
				try{/*calc Fqpos_OK Fqpos_OK*/ InterpolateValue_OK(0.3 * L, 0.4 * L, 0.92 * fNLVH, 0.7, x, out fqpos);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqpos"}, new object[]{fqpos});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.2·L to 0.3·L, where fqpos = 0.92·fNLVH. Example: fNLVH = 1.0 gives
		/// 0.92, the same value Sub8 reaches at 0.2·L and Sub6 starts from at 0.3·L.
		/// </summary>
		private bool fqpos_OK_Sub7(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqpos = 0.0;

			double x = 0.0;
			double L = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor3_Executed = true;
			// Here fnlvh_OK comes before the band test, so it is called for every x once x_OK and
			// L_OK succeed.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && fnlvh_OK(shipHM, assessment, out fNLVH) && (x >= 0.2 * L && x <= 0.3 * L);

			if(__result)
			{
				if(__log)_TrueLog();
				// If fNLVH were 0.0, fqpos would be 0.0 while the case still returns true.
				try{fqpos = /*calc Fqpos_OK Fqpos_OK*/ 0.92 * fNLVH;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqpos"}, new object[]{fqpos});

			return __result;
		}

		/// <summary>
		/// Case for x from 0 to 0.2·L, passing 0.0 at x = 0 and 0.92·fNLVH at 0.2·L. x = 0 also
		/// satisfies Sub9, whose value 0.0 matches this end.
		/// </summary>
		private bool fqpos_OK_Sub8(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqpos = 0.0;

			double x = 0.0;
			double L = 0.0;
			double Cb = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor2_Executed = true;
			// Cb_OK must also succeed for this case to apply. A failure there stops the chain
			// before the band test and before fnlvh_OK.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && Cb_OK(shipHM, out Cb) && (x >= 0.0 && x <= 0.2 * L) && fnlvh_OK(shipHM, assessment, out fNLVH);

			if((__result))
			{
				if(__log)_TrueLog();
				try{/*calc Fqpos_OK Fqpos_OK*/ InterpolateValue_OK(0.0, 0.2 * L, 0.0, 0.92 * fNLVH, x, out fqpos);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqpos"}, new object[]{fqpos});

			return __result;
		}

		/// <summary>
		/// Case for x at or before 0, where fqpos is 0.0. Only x_OK is needed, so this case can
		/// apply even when L cannot be obtained.
		/// </summary>
		private bool fqpos_OK_Sub9(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqpos = 0.0;

			double x = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor1_Executed = true;
			// Any negative x lands here as well as x = 0.
			__result = x_OK(shipHM, x_dist, out x) && (x <= 0.0);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqpos = /*calc Fqpos_OK Fqpos_OK*/ 0.0;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqpos"}, new object[]{fqpos});

			return __result;
		}

		/// <summary>
		/// Case for x at or beyond L, where fqneg is 0.0. There is no upper bound, so every
		/// position past L lands here. At x = L it meets Sub2, whose end value there is also 0.0.
		/// </summary>
		private bool fqneg_OK_Sub1(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor9_Executed = true;
			// The factor 1 makes the bound exactly L.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 1 * L);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqneg = /*calc Fqneg_OK Fqneg_OK*/ 0.0;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.85·L to L, passing fNLVH at 0.85·L and 0.0 at L. Example: L = 200
		/// gives ends at 170 and 200.
		/// </summary>
		private bool fqneg_OK_Sub2(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double Cb = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor8_Executed = true;
			// Cb_OK and the band test both precede fnlvh_OK. Outside the band, fNLVH is never
			// requested and stays 0.0.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && Cb_OK(shipHM, out Cb) && (x >= 0.85 * L && x <= 1 * L) && fnlvh_OK(shipHM, assessment, out fNLVH);

			if((__result))
			{
				if(__log)_TrueLog();
				// 1.0·L and 1.0·fNLVH equal L and fNLVH; the factors only mirror the band
				// fractions.
				try{/*calc Fqneg_OK Fqneg_OK*/ InterpolateValue_OK(0.85 * L, 1.0 * L, 1.0 * fNLVH, 0.0, x, out fqneg);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.7·L to 0.85·L, where fqneg equals fNLVH. Example: L = 200 gives 140 to
		/// 170, and fNLVH = 1.0 gives fqneg 1.0.
		/// </summary>
		private bool fqneg_OK_Sub3(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double Cb = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor7_Executed = true;
			// Cb_OK must succeed here as well, even though only fNLVH enters the value.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && Cb_OK(shipHM, out Cb) && (x >= 0.7 * L && x <= 0.85 * L) && fnlvh_OK(shipHM, assessment, out fNLVH);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqneg = /*calc Fqneg_OK Fqneg_OK*/ 1.0 * fNLVH;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.6·L to 0.7·L, passing 0.7 at 0.6·L and fNLVH at 0.7·L. This joins
		/// Sub5's constant 0.7 to Sub3's constant fNLVH.
		/// </summary>
		private bool fqneg_OK_Sub4(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double Cb = 0.0;
			double fNLVH = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor6_Executed = true;
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && Cb_OK(shipHM, out Cb) && (x >= 0.6 * L && x <= 0.7 * L) && fnlvh_OK(shipHM, assessment, out fNLVH);

			if((__result))
			{
				if(__log)_TrueLog();
				// Unlike the fqpos bands, the value rises toward fNLVH with increasing x.
				try{/*calc Fqneg_OK Fqneg_OK*/ InterpolateValue_OK(0.6 * L, 0.7 * L, 0.7, 1.0 * fNLVH, x, out fqneg);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.4·L to 0.6·L, where fqneg is the constant 0.7. It needs neither fNLVH
		/// nor fNLVS, so only x_OK and L_OK can make it fail.
		/// </summary>
		private bool fqneg_OK_Sub5(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor5_Executed = true;
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.4 * L && x <= 0.6 * L);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqneg = /*calc Fqneg_OK Fqneg_OK*/ 0.7;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.3·L to 0.4·L. The lower fqneg bands use fNLVS from fnlvs_OK, whereas
		/// the upper bands use fNLVH. It passes 0.92·fNLVS at 0.3·L and 0.7 at 0.4·L.
		/// </summary>
		private bool fqneg_OK_Sub6(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double fNLVS = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor4_Executed = true;
			// fnlvs_OK is called only after x falls inside the band.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.3 * L && x <= 0.4 * L) && fnlvs_OK(shipHM, assessment, out fNLVS);

			if((__result))
			{
				if(__log)_TrueLog();
				try{/*calc Fqneg_OK Fqneg_OK*/ InterpolateValue_OK(0.3 * L, 0.4 * L, 0.92 * fNLVS, 0.7, x, out fqneg);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0.2·L to 0.3·L, where fqneg = 0.92·fNLVS. Example: fNLVS = 0.8 gives
		/// 0.736.
		/// </summary>
		private bool fqneg_OK_Sub7(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double fNLVS = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor3_Executed = true;
			// The band test precedes fnlvs_OK, unlike the matching fqpos case, which requests
			// fNLVH before testing x.
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.2 * L && x <= 0.3 * L) && fnlvs_OK(shipHM, assessment, out fNLVS);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqneg = /*calc Fqneg_OK Fqneg_OK*/ 0.92 * fNLVS;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x from 0 to 0.2·L, passing 0.0 at x = 0 and 0.92·fNLVS at 0.2·L. It has no
		/// Cb_OK check, so only the x, L and fNLVS lookups can fail.
		/// </summary>
		private bool fqneg_OK_Sub8(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;
			double L = 0.0;
			double fNLVS = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor2_Executed = true;
			__result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && (x >= 0.0 && x <= 0.2 * L) && fnlvs_OK(shipHM, assessment, out fNLVS);

			if((__result))
			{
				if(__log)_TrueLog();
				try{/*calc Fqneg_OK Fqneg_OK*/ InterpolateValue_OK(0.0, 0.2 * L, 0.0, 0.92 * fNLVS, x, out fqneg);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Case for x at or before 0, where fqneg is 0.0. Only x_OK must succeed.
		/// </summary>
		private bool fqneg_OK_Sub9(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","assessment"}, new object[]{shipHM,x_dist,assessment});

			fqneg = 0.0;

			double x = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor1_Executed = true;
			__result = x_OK(shipHM, x_dist, out x) && (x <= 0.0);

			if((__result))
			{
				if(__log)_TrueLog();
				try{fqneg = /*calc Fqneg_OK Fqneg_OK*/ 0.0;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fqneg"}, new object[]{fqneg});

			return __result;
		}

		/// <summary>
		/// Sagging case. It applies only when CWV_OK yields a negative coefficient, and gives MwvLC
		/// = fBeta·CWV·|Mwvs|, so the sign of Mwvs does not affect the result. Example: fBeta 1.0,
		/// CWV −0.5 and Mwvs −2000 give −1000.
		/// </summary>
		private bool MwvLC_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwvLC)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});

			MwvLC = 0.0;

			double CWV = 0.0;
			double fBeta = 0.0;
			double Mwvs = 0.0;
			bool turn_off = false;

			HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK2_Executed = true;
			// turn_off is fixed at false before the chain because CWV_OK receives it as an
			// argument.
			try{turn_off = /*It has to be off when sagging conditions*/false;}catch(Exception e){_PreActionExceptionLog(e);}
			// CWV of exactly 0.0 fails this test and meets Sub2's CWV >= 0.0 instead. Mwvs_OK runs
			// only after fBeta and a negative CWV are obtained.
			__result = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWV_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Sagging, turn_off, out CWV) && (CWV < 0.0) && Mwvs_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwvs);

			if((__result))
			{
				if(__log)_TrueLog();
				// Math.Abs takes only the magnitude of Mwvs, so the product's sign comes from
				// fBeta·CWV.
				try{MwvLC = /*calc MwvLC MwvLC*/ fBeta * CWV * Math.Abs(Mwvs);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
				//MwvLC is zero in this condition
			}

			if(__log)rts.ExitPredicate(new string[]{"MwvLC"}, new object[]{MwvLC});

			return __result;
		}

		/// <summary>
		/// Hogging case. It applies when CWV_OK, asked for Hogging, gives a coefficient of 0.0 or
		/// more, and computes MwvLC = fBeta·CWV·Mwvh. Example: fBeta 0.9, CWV 0.5 and Mwvh 3000
		/// give 1350. CWV = 0.0 gives 0.0 while still returning true.
		/// </summary>
		private bool MwvLC_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwvLC)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});

			MwvLC = 0.0;

			double CWV = 0.0;
			double fBeta = 0.0;
			double Mwvh = 0.0;
			bool turn_off = false;

			HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK1_Executed = true;
			try{turn_off = /*It has to be off when sagging conditions*/false;}catch(Exception e){_PreActionExceptionLog(e);}
			// Mwvh_OK is called only once CWV is known to be non-negative.
			__result = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWV_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Hogging, turn_off, out CWV) && (CWV >= 0.0) && Mwvh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwvh);

			if((__result))
			{
				if(__log)_TrueLog();
				// Unlike Sub1, Mwvh is used without Math.Abs, so its own sign carries into MwvLC.
				try{MwvLC = /*calc MwvLC MwvLC*/ fBeta * CWV * Mwvh;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
				//MwvLC is zero in this condition
			}

			if(__log)rts.ExitPredicate(new string[]{"MwvLC"}, new object[]{MwvLC});

			return __result;
		}

		/// <summary>
		/// Sagging case for shear. It applies when CQW_OK gives a negative coefficient, and
		/// computes QwvLC = fBeta·CQW·|Qwvneg|. Example: fBeta 1.0, CQW −0.6 and Qwvneg −500 give
		/// −300.
		/// </summary>
		private bool QwvLC_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double QwvLC)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});

			QwvLC = 0.0;

			double fBeta = 0.0;
			double CQW = 0.0;
			double Qwvneg = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;
			// CQW_OK takes no turn_off argument. Qwvneg_OK runs only after a negative CQW.
			__result = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Sagging, out CQW) && (CQW < 0.0) && Qwvneg_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwvneg);

			if((__result))
			{
				if(__log)_TrueLog();
				try{QwvLC = /*calc QwvLC QwvLC*/ fBeta * CQW * Math.Abs(Qwvneg);
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
				//QwvLC is zero in this condition
			}

			if(__log)rts.ExitPredicate(new string[]{"QwvLC"}, new object[]{QwvLC});

			return __result;
		}

		/// <summary>
		/// Hogging case for shear. It applies when CQW is 0.0 or more and computes QwvLC =
		/// fBeta·CQW·Qwvpos. Example: fBeta 1.0, CQW 0.6 and Qwvpos 400 give 240. CQW = 0.0 falls
		/// here, not in Sub1.
		/// </summary>
		private bool QwvLC_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double QwvLC)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});

			QwvLC = 0.0;

			double fBeta = 0.0;
			double CQW = 0.0;
			double Qwvpos = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = true;
			__result = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Hogging, out CQW) && (CQW >= 0.0) && Qwvpos_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwvpos);

			if((__result))
			{
				if(__log)_TrueLog();
				// Qwvpos is used as returned, with no Math.Abs.
				try{QwvLC = /*calc QwvLC QwvLC*/ fBeta * CQW * Qwvpos;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
				//QwvLC is zero in this condition
			}

			if(__log)rts.ExitPredicate(new string[]{"QwvLC"}, new object[]{QwvLC});

			return __result;
		}

		/// <summary>
		/// Case that applies only for AssessmentType.Fatigue and sets fnlvh to 1.0. Any other
		/// assessment type returns false with fnlvh 0.0.
		/// </summary>
		private bool fnlvh_OK_Sub1(Ship shipHM, AssessmentType assessment, out double fnlvh)
		{
			var __result = false;
			if(rts !=null){var __exhaust = rts.ExhaustiveEvaluation;}
			var __log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;if(__log)rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","assessment"}, new object[]{shipHM,assessment});

			fnlvh = 0.0;

			HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatigueAssessment_Executed = true;
			// The assessment type alone decides this case.
			__result = assessment == AssessmentType.Fatigue;

			if((__result))
			{
				if(__log)_TrueLog();
				try{fnlvh = /*calc fNLVH_OK fNLVH_OK =1.0*/ 1.0;
;}catch(Exception e){_TrueActionExceptionLog(e);}
			}
			else if(!__result)
			{
				if(__log)_FalseLog();
				__result = false;
			}

			if(__log)rts.ExitPredicate(new string[]{"fnlvh"}, new object[]{fnlvh});

			return __result;
		}

	}
}
