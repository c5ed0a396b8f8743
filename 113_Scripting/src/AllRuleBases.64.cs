/*
 * Evaluates a group of guarded sub-rules, each a private predicate that checks its conditions and,
 * when they hold, computes out values from compartment data and from helper predicates elsewhere
 * in the partial class. Each sub-rule zeroes its outs, sets its own coverage flag, evaluates a
 * short-circuit guard, runs the computation in a try block whose exceptions are logged instead of
 * thrown, and returns the guard result. When the shared runtime service rts is at Inspection
 * level, the arguments on entry and the outputs on exit are reported to it. Sibling sub-rules
 * divide the cases between them by assessment type, compartment type or the sign of a test value.
 */
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using System;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{



		#region subrules

		/// <summary>
		/// Returns true only for a cargo hold loaded to the upper deck with a valid h_DB; hC is
		/// then FillingHeight minus h_DB, floored at zero. For example, a filling height of 12.0
		/// and h_DB of 1.5 give 10.5, while 1.0 and 1.5 give -0.5, which becomes 0. When false, hC
		/// stays 0.0.
		/// </summary>
		private bool hC_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double hC)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			// Tracing runs only at Inspection level. The name and value arrays passed to
			// EnterPredicate must stay in the same order as each other, so a parameter change
			// means editing both arrays.
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "rlsdef", "HSRDesignLoads"},   new object[]{shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads});
			
			// The out value is set to 0.0 before anything can fail, so callers see 0.0 whenever
			// the guard is false. The -1 initialiser of h_DB is only read if hDB_OK has
			// overwritten it.
			hC = 0.0;
			double h_DB =(-1);
			// The flag is set before the guard, so it records that the sub-rule was entered
			// whatever the outcome.
			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = true;
			// The && short-circuits, so hDB_OK runs only after the load-type check passes. The
			// casts here sit outside any try, so an invalid cast or null leaves the method instead
			// of being logged.
			r = IsCargoHoldLoadedToUpperDeck_OK(shipHM, ((CompartmentLoad)compLoad).LoadType, HSRDesignLoads) && hDB_OK(innerBottomHeightAtCL, out h_DB);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					hC = ((CompartmentLoad)compLoad).FillingHeight - h_DB;
					// Clamps a negative difference (a filling height below h_DB) to zero.
					hC = System.Math.Max(hC, 0);
					
				}
				catch (Exception trueException)
				{
					// A failure here is logged and swallowed: r stays true and hC keeps whatever
					// was assigned before the throw.
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			// Reports the final out values, including the zero defaults when the guard was false.
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"hC"},      new object[]{hC});


			return r;
		}

		/// <summary>
		/// Handles the case where YB_Test_OK passes with ybhk &lt;= 0. The compartment's
		/// BoundingBreadth, scaled by 1000, goes to Bh_OK, and yB is half of the bh it returns.
		/// Sub2 covers ybhk &gt; 0 with the hatch breadth.
		/// </summary>
		private bool YB_Value_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, PrCrossSection prCS, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double yB)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "compData", "compLoad", "prCS", "rlsdef", "HSRDesignLoads", "assessment"},   new object[]{shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment});
			
			yB = 0.0;
			double ybhk =(-1);
			double bh =(-1);
			HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK2_Executed = true;
			// Bh_OK runs only if YB_Test_OK succeeded and ybhk is not positive, because && stops
			// at the first false term.
			r = YB_Test_OK(shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment, out ybhk) && ybhk <= 0 && Bh_OK(((CompartmentData)compData).BoundingBreadth*1000, out bh);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// For example, bh = 20000 gives yB = 10000.
					yB = bh/2.0;
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"yB"},      new object[]{yB});


			return r;
		}

		/// <summary>
		/// Companion of Sub1 for ybhk &gt; 0. BreadthOfHatch, scaled by 1000, goes to
		/// BreadthOfHatch_OK, and yB is half of its output. Both siblings call YB_Test_OK, so a
		/// caller that tries both evaluates it twice.
		/// </summary>
		private bool YB_Value_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, PrCrossSection prCS, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double yB)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "compData", "compLoad", "prCS", "rlsdef", "HSRDesignLoads", "assessment"},   new object[]{shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment});
			
			yB = 0.0;
			double ybhk =(-1);
			double waterlineBreadth =(-1);
			HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK_Executed = true;
			// The test ybhk > 0 is the exact complement of Sub1's ybhk <= 0 for the same ybhk, so
			// at most one of the pair returns true when YB_Test_OK gives the same result both
			// times.
			r = YB_Test_OK(shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment, out ybhk) && ybhk > 0 && BreadthOfHatch_OK(((CompartmentData)compData).BreadthOfHatch*1000, out waterlineBreadth);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					yB = waterlineBreadth/2.0;
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"yB"},      new object[]{yB});


			return r;
		}

		/// <summary>
		/// Under a fatigue check, for a compartment that passes both IsNotCargoTank_OK and
		/// IsNotBulkCargoHold_OK, full_l is a fixed 1.0. l_fs and phi are reported but stay 0.0.
		/// </summary>
		private bool full_l_OK_Sub1(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double l_fs, out double phi, out double full_l)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = true;
			// The pre-action only resets phi; any exception in it is logged and evaluation
			// continues to the guard.
			try
			{
				phi = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			r = assessment==AssessmentType.FatigueCheckAssessment && IsNotCargoTank_OK(shipHM, ((CompartmentData)compartment).Type) && IsNotBulkCargoHold_OK(((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					full_l = 1.0;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"l_fs", "phi", "full_l"},      new object[]{l_fs, phi, full_l});


			return r;
		}

		/// <summary>
		/// Under a fatigue check for a cargo tank or bulk cargo hold, full_l is derived from the
		/// vertical offset between z0 and zLCG, the tank top length and the pitch amplitude phi,
		/// and is then clamped to [0, 1].
		/// </summary>
		private bool full_l_OK_Sub2(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double l_fs, out double phi, out double full_l)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			double zLCG =(-1);
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = true;
			try
			{
				// l_fs is read before the guard, so it holds TankTopLength even when the method
				// returns false. A failed read is logged and leaves l_fs at 0.0.
				l_fs = ((CompartmentData)compartment).TankTopLength;
				phi = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			// The conditions are evaluated in order: z_OK supplies zLCG, then PitchAmplitude_OK
			// overwrites phi. If the type test fails, neither helper runs, so zLCG stays -1 and
			// phi stays 0.0.
			r = assessment==AssessmentType.FatigueCheckAssessment && (IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type) || IsBulkCargoHold_OK(((CompartmentData)compartment).Type)) && z_OK(zl, out zLCG) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// 180/(phi*π) equals 1 divided by phi expressed in radians, with phi in
					// degrees. For example, z0 = 10, zLCG = 9.5, l_fs = 20 and phi = 5 give 0.5/20
					// = 0.025, times 11.459, which is 0.2865, plus 0.5, which is 0.7865.
					full_l = 0.5 + System.Math.Abs(z0 - zLCG)/l_fs*180/(phi*System.Math.PI);
					// The clamp keeps the factor within [0, 1]. With z0 = 10 and zLCG = 8, the
					// same inputs give 1.6459, which becomes 1.
					full_l = System.Math.Max(0, full_l);
					full_l = System.Math.Min(full_l, 1);
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"l_fs", "phi", "full_l"},      new object[]{l_fs, phi, full_l});


			return r;
		}

		/// <summary>
		/// For a strength check on any compartment for which IsCargoTank_OK is false, full_l is
		/// 1.0. Sub4 tests the same predicate without the negation, so for a strength check exactly
		/// one of the pair applies.
		/// </summary>
		private bool full_l_OK_Sub3(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double l_fs, out double phi, out double full_l)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = true;
			try
			{
				phi = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			// Any assessment type other than StrengthCheckAssessment makes this false whatever the
			// compartment type.
			r = assessment==AssessmentType.StrengthCheckAssessment && ! IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					full_l = 1.0;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"l_fs", "phi", "full_l"},      new object[]{l_fs, phi, full_l});


			return r;
		}

		/// <summary>
		/// For a strength check on a cargo tank, full_l is the fixed factor 0.62 and phi stays 0.0.
		/// </summary>
		private bool full_l_OK_Sub4(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double l_fs, out double phi, out double full_l)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = true;
			try
			{
				phi = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			r = assessment==AssessmentType.StrengthCheckAssessment && IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// This is a fixed constant, not derived from the compartment geometry.
					full_l = 0.62;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"l_fs", "phi", "full_l"},      new object[]{l_fs, phi, full_l});


			return r;
		}

		/// <summary>
		/// Transverse counterpart of full_l_OK_Sub1: under a fatigue check, a compartment that is
		/// neither a cargo tank nor a bulk cargo hold gets full_t = 1.0, and b_fs and theta stay
		/// 0.0.
		/// </summary>
		private bool full_t_OK_Sub1(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double b_fs, out double theta, out double full_t)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			b_fs = 0.0;
			theta = 0.0;
			full_t = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = true;
			try
			{
				theta = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			r = assessment==AssessmentType.FatigueCheckAssessment && IsNotCargoTank_OK(shipHM, ((CompartmentData)compartment).Type) && IsNotBulkCargoHold_OK(((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					full_t = 1.0;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"b_fs", "theta", "full_t"},      new object[]{b_fs, theta, full_t});


			return r;
		}

		/// <summary>
		/// Transverse counterpart of full_l_OK_Sub2. It uses the roll amplitude theta and a breadth
		/// b_top chosen by compartment type, and clamps full_t to [0, 1].
		/// </summary>
		private bool full_t_OK_Sub2(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double b_top, out double theta, out double full_t)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			b_top = 0.0;
			theta = 0.0;
			full_t = 0.0;
			double zLCG =(-1);
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = true;
			try
			{
				theta = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			// Unlike the longitudinal version, RollAmplitude_OK is evaluated before z_OK, so a
			// false roll result leaves zLCG at -1. Both are skipped when the assessment or type
			// test fails.
			r = assessment==AssessmentType.FatigueCheckAssessment && (IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type) || IsBulkCargoHold_OK(((CompartmentData)compartment).Type)) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta) && z_OK(zl, out zLCG);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// The guard admits only cargo tanks and bulk cargo holds, so the else branch
					// serves the bulk cargo hold case. IsCargoTank_OK is evaluated a second time
					// here.
					if (IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type)) 
					{
						b_top = ((CompartmentData)compartment).TankTopBreadth;
					}
					else
					{
						b_top = ((CompartmentData)compartment).BreadthOfHatch;
					}
					
					// Same form as the pitch version. For example, z0 = 10, zLCG = 9, b_top = 30
					// and theta = 20 give 1/30 × 180/(20π) ≈ 0.0955, plus 0.5, which is about
					// 0.5955, inside the clamp range.
					full_t = 0.5 + System.Math.Abs(z0 - zLCG)/b_top*180/(theta*System.Math.PI);
					full_t = System.Math.Max(0, full_t);
					full_t = System.Math.Min(full_t, 1);
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"b_top", "theta", "full_t"},      new object[]{b_top, theta, full_t});


			return r;
		}

		/// <summary>
		/// For a strength check on a compartment for which IsCargoTank_OK is false, full_t is 1.0.
		/// It is complementary to Sub4 on the same predicate.
		/// </summary>
		private bool full_t_OK_Sub3(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double b_fs, out double theta, out double full_t)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			b_fs = 0.0;
			theta = 0.0;
			full_t = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = true;
			try
			{
				theta = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			r = assessment==AssessmentType.StrengthCheckAssessment && ! IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					full_t = 1.0;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"b_fs", "theta", "full_t"},      new object[]{b_fs, theta, full_t});


			return r;
		}

		/// <summary>
		/// For a strength check on a cargo tank, full_t is the fixed factor 0.67. It pairs with the
		/// 0.62 that full_l_OK_Sub4 yields.
		/// </summary>
		private bool full_t_OK_Sub4(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, out double b_fs, out double theta, out double full_t)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0"},   new object[]{shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0});
			
			b_fs = 0.0;
			theta = 0.0;
			full_t = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = true;
			try
			{
				theta = 0.0;
				
			}
			catch (Exception preException)
			{
				_PreActionExceptionLog(preException);
			}
			r = assessment==AssessmentType.StrengthCheckAssessment && IsCargoTank_OK(shipHM, ((CompartmentData)compartment).Type);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// This is a fixed constant, independent of the compartment geometry and theta.
					full_t = 0.67;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"b_fs", "theta", "full_t"},      new object[]{b_fs, theta, full_t});


			return r;
		}

		/// <summary>
		/// For liquid cargo in a segment that IsSegmentOpen_OK accepts for the given isWatertight
		/// flag, Pld is 0.0. Of the many parameters, only compLoad and isWatertight are read.
		/// </summary>
		private bool Pld_OK_Sub1(Ship shipHM, CSRHCompartmentData compartment, HSRCommonType HSRCommon, CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
		{
			var r = false;
			if (rts != null)
			{
				var rtConst = rts.ExhaustiveEvaluation;
			}
			bool fireTraceHook = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Inspection;
			if (fireTraceHook) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"},   new object[]{shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank});
			
			Pld = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = true;
			// The cast of compLoad is outside the try, so a compLoad that is not a CompartmentLoad
			// throws out of the method.
			r = IsLiquidCargo_OK(((CompartmentLoad)compLoad).LoadType) && IsSegmentOpen_OK(isWatertight);
			if (r)
			{
				if (fireTraceHook) _TrueLog();
				try
				{
					// The true branch produces the same 0.0 as the default, so the return value,
					// not Pld, is what tells callers this case applied.
					Pld = 0.0;
					
				}
				catch (Exception trueException)
				{
					_TrueActionExceptionLog(trueException);
				}
			}
			else if (!r)
			{
				if (fireTraceHook) _FalseLog();
				r = false;
			}
			if (fireTraceHook) rts.ExitPredicate(     new string[]{"Pld"},      new object[]{Pld});


			return r;
		}
		#endregion subrules


		#region coverage helpers












		#endregion coverage helpers

	}
}
