/*
 * Computes external-pressure quantities for a hull rule set as predicate methods of the shared
 * AllRuleBases partial class. Each method returns true when its inputs let it run and hands
 * results back through out parameters. The two envelope methods temporarily overwrite
 * rlsdef.dynLoadCaseNo to sweep cases 1 to 22 through a per-case pressure rule, keep the largest
 * value, and then put the case number back. The dispatcher methods try numbered sub-rules in order
 * and take the first success. The remaining helpers clamp ratios, apply single formulas, or chain
 * coefficient predicates into a superstructure pressure, and each sets its own Executed flag and
 * reports entry, branch and exit to rts under Debug service level.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting {
	public partial class AllRuleBases {
		#region pExdyn_OK

		/// <summary>
		/// Envelope of the per-case pressure from pW_OK over dynamic load cases 1 to 22, all
		/// evaluated at the same point. pW_OK receives the case number only through rlsdef, so the
		/// caller's case number is saved first, overwritten before each call and written back at
		/// the end.
		/// </summary>
		public bool pExdyn_OK(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pExdyn) {
			bool ___ret = false;
			// Logging happens only when a runtime service exists and runs at Debug level;
			// otherwise the Enter, True and Exit calls are all skipped and the computation is
			// unchanged.
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
			}

			pExdyn = 0;
			short original_DynLoadCaseNo = 0;
			double pW = 0;

			// The flag is set before any computation, so it reads true even when a later step
			// throws.
			HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = true;
			try{
			original_DynLoadCaseNo = rlsdef.dynLoadCaseNo; pExdyn = 0; //Initializing pExdyn, for WL only otherwise function errors out
			}catch(Exception ___preEx){
			_PreActionExceptionLog(___preEx);
			}
			// The predicate has no precondition, so the true branch always runs and the method
			// returns true whatever pW_OK reports.
			___ret = true;
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				// Folding with Math.Max from a start of 0 keeps the result from going negative.
				// For example, case values of -3, 12.5 and 8 give 12.5, and if every case is
				// negative pExdyn stays 0. pW_OK's own boolean result is ignored, so a case that
				// fails still contributes whatever pW_OK assigned to its out value.
				try {
				rlsdef.dynLoadCaseNo = (short)(1);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(2);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(3);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(4);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(5);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(6);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(7);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(8);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(9);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(10);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(11);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(12);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(13);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(14);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(15);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(16);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(17);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(18);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(19);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(20);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(21);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				rlsdef.dynLoadCaseNo = (short)(22);
				pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				pExdyn = Math.Max(pExdyn, pW);
				// The caller's case number is restored only when all 22 calls finish. An exception
				// jumps straight to the catch, which logs it and leaves pExdyn at the maximum
				// gathered so far, with rlsdef keeping the last case number written.
				rlsdef.dynLoadCaseNo = original_DynLoadCaseNo;
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				try {
				rlsdef.dynLoadCaseNo = original_DynLoadCaseNo;
				}catch(Exception ___falseEx){
				_FalseActionExceptionLog(___falseEx);
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"pExdyn"}, new object[] {pExdyn});
			}
        	return ___ret;
		}

		#endregion
		#region pExdynWL_OK

		/// <summary>
		/// Runs the same 1-to-22 sweep as pExdyn_OK but through pWWL_OK, which takes no vertical
		/// coordinate, so this envelope depends only on x_dist and yl.
		/// </summary>
		public bool pExdynWL_OK(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.CSRH.AssessmentType assessment, out double pExdynWL) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"}, new object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment});
			}

			pExdynWL = 0;
			short original_DynLoadCaseNo = 0;
			double pWWL = 0;

			HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = true;
			try{
			original_DynLoadCaseNo = rlsdef.dynLoadCaseNo; pExdynWL = 0; //Initializing pExdynWL, for WL only otherwise function errors out
			}catch(Exception ___preEx){
			_PreActionExceptionLog(___preEx);
			}
			___ret = true;
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				// Each case value replaces pExdynWL only if it is larger, so the envelope starts
				// at 0 and cannot go negative. The order of the sweep does not change the result,
				// because a maximum does not depend on order.
				try {
				rlsdef.dynLoadCaseNo = (short)(1);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(2);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(3);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(4);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(5);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(6);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(7);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(8);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(9);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(10);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(11);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(12);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(13);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(14);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(15);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(16);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(17);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(18);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(19);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(20);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(21);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				rlsdef.dynLoadCaseNo = (short)(22);
				pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL);
				pExdynWL = Math.Max(pExdynWL, pWWL);
				// This line is reached only if none of the calls throws; otherwise the catch logs
				// the exception and rlsdef keeps the last case number written.
				rlsdef.dynLoadCaseNo = original_DynLoadCaseNo;
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				try {
				rlsdef.dynLoadCaseNo = original_DynLoadCaseNo;
				}catch(Exception ___falseEx){
				_FalseActionExceptionLog(___falseEx);
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"pExdynWL"}, new object[] {pExdynWL});
			}
        	return ___ret;
		}

		#endregion
		#region pExmax_OK

		/// <summary>
		/// The three sub-rules are tried in order and the first one that succeeds wins. With
		/// exhaustive evaluation every sub-rule runs, but pExmax still comes from the first
		/// success, and the result is true if any of them succeeded.
		/// </summary>
		public bool pExmax_OK(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.CSRH.AssessmentType assessment, out double pExmax) {

		bool ___ret = false;
		// With no runtime service, exhaustive evaluation is off and the method returns at the
		// first sub-rule that succeeds.
		bool exhaustiveEval___ = (rts!=null ? rts.ExhaustiveEvaluation : false);
		bool logThis = (rts!=null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false);

		___ret = pExmax_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExmax); if (___ret && !exhaustiveEval___) return ___ret;
		// If Sub1 failed, pExmax still holds whatever Sub1 assigned to its out parameter, so when
		// all three sub-rules fail the caller receives that Sub1 value along with false. A later
		// success overwrites pExmax only while ___ret is still false, which keeps the earliest
		// winner under exhaustive evaluation.
		if (pExmax_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var pExmax2) && !___ret) { pExmax = pExmax2; ___ret = true; } if (___ret && !exhaustiveEval___) return ___ret;
		if (pExmax_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var pExmax3) && !___ret) { pExmax = pExmax3; ___ret = true; }
		return ___ret;
		}

		#endregion
		#region pExternalPressureStatic_OK

		/// <summary>
		/// Dispatches over four static-pressure sub-rules with the same first-success rule as
		/// pExmax_OK. Non-exhaustive mode stops at the first true result, while exhaustive mode
		/// runs all four but keeps pE from the earliest success. If none succeeds, pE is the value
		/// Sub1 wrote and the result is false.
		/// </summary>
		public bool pExternalPressureStatic_OK(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double pE) {

		bool ___ret = false;
		bool exhaustiveEval___ = (rts!=null ? rts.ExhaustiveEvaluation : false);
		bool logThis = (rts!=null ? (rts.ServiceLevel == RuntimeServiceLevel.Debug) : false);

		___ret = pExternalPressureStatic_OK_Sub1(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE); if (___ret && !exhaustiveEval___) return ___ret;
		if (pExternalPressureStatic_OK_Sub2(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE2) && !___ret) { pE = pE2; ___ret = true; } if (___ret && !exhaustiveEval___) return ___ret;
		if (pExternalPressureStatic_OK_Sub3(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE3) && !___ret) { pE = pE3; ___ret = true; } if (___ret && !exhaustiveEval___) return ___ret;
		if (pExternalPressureStatic_OK_Sub4(shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out var pE4) && !___ret) { pE = pE4; ___ret = true; }
		return ___ret;
		}

		#endregion
		#region fxl_OK

		/// <summary>
		/// Longitudinal position ratio x/L, clamped into [0, 1]. Both x_OK and L_OK must succeed;
		/// because &amp;&amp; short-circuits, L_OK is not called when x_OK fails, and fxl then
		/// stays 0.
		/// </summary>
		private bool fxl_OK(Ship shipHM, double x_dist, out double fxl) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist"}, new object[] {shipHM, x_dist});
			}

			fxl = 0;
			double x_ = 0;
			double L_ = 0;

			HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = true;

			___ret = (x_OK(shipHM, x_dist, out x_)) && (L_OK(shipHM, out L_));
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				// For example, x = 50 and L = 200 give 0.25, a point at x = -5 gives 0, and a
				// point beyond L gives 1.
				fxl = x_/L_;
				fxl = Math.Max(fxl, 0);
				fxl = Math.Min(fxl, 1);
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"fxl"}, new object[] {fxl});
			}
        	return ___ret;
		}

		#endregion
		#region fyb_OK

		/// <summary>
		/// Transverse ratio |2y|/Bx, capped at 1; the absolute value makes y and -y give the same
		/// result.
		/// </summary>
		private bool fyb_OK(Ship shipHM, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double fyb) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "yl", "rlsdef"}, new object[] {shipHM, yl, rlsdef});
			}

			fyb = 0;
			double y_ = 0;
			double Bx_ = 0;

			HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = true;

			___ret = (y_OK(yl, out y_)) && (Bx_OK(rlsdef, out Bx_));
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				// When Bx_ is zero or below, the division is skipped and fyb takes 1, the same as
				// the cap. For example, y = -6 and Bx = 20 give 12/20 = 0.6, while y = 15 and Bx =
				// 20 give 1.5, which is capped to 1.
				if (Bx_ > 0) {
					fyb = Math.Abs(2 * y_) / Bx_;
					fyb = Math.Min(fyb, 1); //Added to avoid fyb value greater than 1
				} else {
					fyb = 1;
				}
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"fyb"}, new object[] {fyb});
			}
        	return ___ret;
		}

		#endregion
		#region fyb1_OK

		/// <summary>
		/// Same ratio as fyb_OK, but measured against B from the ship model instead of the
		/// scenario's Bx, with only the cap at 1 bounding the result.
		/// </summary>
		private bool fyb1_OK(Ship shipHM, double yl, out double fyb1) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "yl"}, new object[] {shipHM, yl});
			}

			fyb1 = 0;
			double y_ = 0;
			double B_ = 0;

			HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = true;

			___ret = (y_OK(yl, out y_)) && (B_OK(shipHM, out B_));
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				// A zero B_ does not throw for doubles: a nonzero y gives infinity, which the cap
				// on the next line turns into 1.
				fyb1 = Math.Abs(2 * y_) / B_;
				fyb1 = Math.Min(fyb1, 1); //Added to avoid fyb1 value greater than 1
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"fyb1"}, new object[] {fyb1});
			}
        	return ___ret;
		}

		#endregion
		#region P_HC_OK

		/// <summary>
		/// Reduces the deck pressure P_D linearly with the height of the hatch-cover point above D
		/// and clips the result at 0. For example, P_D = 50 with Z_HC - D = 2 gives 50 - 20.11 =
		/// 29.89, and Z_HC - D = 6 gives a negative value that is returned as 0. A point below D
		/// raises the pressure above P_D.
		/// </summary>
		public bool P_HC_OK(double P_D, double Z_HC, double D, out double P_HC) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"P_D", "Z_HC", "D"}, new object[] {P_D, Z_HC, D});
			}

			P_HC = 0;

			HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = true;

			___ret = true;
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				P_HC = P_D - (10.05525*(Z_HC - D)); //Implementation of formula 4.5.3-1
				P_HC = Math.Max(P_HC, 0);
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"P_HC"}, new object[] {P_HC});
			}
        	return ___ret;
		}

		#endregion
		#region Coefficient_fd_ForPressureOnDeckhouse

		/// <summary>
		/// fd_ = (L/10)·e^(-L/300) is computed first and also gates the rule. It is positive for
		/// any positive L, so the predicate fails for an L of zero or below, and fd then stays 0.
		/// </summary>
		private bool Coefficient_fd_ForPressureOnDeckhouse(double L, out double fd) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"L"}, new object[] {L});
			}

			fd = 0;
			double fd_ = 0;

			HSR_Ch4_Sc5_ExternalPressure_Coefficient_Fd_ForPressureOnDeckhouse_Executed = true;
			try{
			fd_ = (L / 10.00) * Math.Pow(Math.E, (-L / 300.00));
			}catch(Exception ___preEx){
			_PreActionExceptionLog(___preEx);
			}
			___ret = fd_ > 0;
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				// The value is chosen by band. Below 150 the base value is reduced by 1 -
				// (L/150)^2, at 300 and above the fixed 11.03 is used, and in between fd_ is used
				// as is. For example, L = 100 gives fd_ = 10·e^(-1/3) ≈ 7.17, minus 1 - 0.444 =
				// 0.556, so fd ≈ 6.61; L = 200 gives 20·e^(-2/3) ≈ 10.27.
				if (L < 150) {
					fd = fd_ - (1 - ( Math.Pow( ((L) / (150.00)), (2) )));
				} else if (L >= 300) {
					fd = 11.03;
				} else {
					fd = fd_;
				}
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"fd"}, new object[] {fd});
			}
        	return ___ret;
		}

		#endregion
		#region ExternalPressuresOnSuperstructureAndDeckhouses

		/// <summary>
		/// Computes the superstructure and deckhouse wall pressure pA as a product of coefficients,
		/// with pAmin as a lower bound. The method returns true whenever L and Lbp are positive. pA
		/// and pAmin remain 0 unless the wall position qualifies and every coefficient predicate in
		/// the chain succeeds.
		/// </summary>
		public bool ExternalPressuresOnSuperstructureAndDeckhouses(Ship shipHM, double x_dist, double zl, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin, out double pA) {
			bool ___ret = false;
			bool logThis = (rts!=null  && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (logThis) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "zl", "level1Pos", "HSRDesignLoads"}, new object[] {shipHM, x_dist, zl, level1Pos, HSRDesignLoads});
			}

			pAmin = 0;
			pA = 0;
			bool localLogShow = false;
			double fn = 0;
			double fxl = 0;
			double x = 0;
			double fb = 0;
			double fc = 0;
			double fd = 0;
			double z_SD = 0;
			double Tsc = 0;
			double L = 0;
			double Lbp = 0;
			double pA_tem = 0;
			RuleInterfaces.CSRH.HSRCommonType HSRCommon = null;

			HSR_Ch4_Sc5_ExternalPressure_ExternalPressuresOnSuperstructureAndDeckhouses_Executed = true;

			//This is the start of coden and formulas for part 3/4/5, Ch4/Sec5, External Pressure
			try{
			localLogShow = false;
			// HSRCommon is a fresh instance created here rather than taken from the caller, so the
			// coefficient predicates below receive a newly constructed object.
			HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
			Lbp = shipHM.MainDimensions.Lbp;
			L = shipHM.MainDimensions.L;
			// x_dist is shifted by the difference between Lbp and L; for example, Lbp = 200, L =
			// 195 and x_dist = 100 give x = 95. The unshifted x_dist is still what
			// CbOfCh4Sc5ExposedDeck_OK receives below.
			x = x_dist - (Lbp - L);
			// A z_SD of zero or below counts as not given and falls back to zl; either way the
			// value is scaled by 1/1000.
			z_SD = (HSRDesignLoads.z_SD>0 ? HSRDesignLoads.z_SD/1000 : zl/1000); //Z of point is given by user optionally in millimeteres
			//Check pre Values 4.5.5.1
			if(localLogShow){
			Console.WriteLine("ExternalPressuresOnSuperstructureAndDeckhouses: pAmin:" + pAmin.ToString());
			Console.WriteLine("level1Pos: " + level1Pos.ToString() + ",x_dist: " + x_dist.ToString() + ",x: " + x.ToString() + ",fb: " + fb.ToString() + ",L: " + L.ToString());
			Console.WriteLine("fn: " + fn.ToString() + ",fc: " + fc.ToString() + ",fb: " + fb.ToString() + ",fd: " + fd.ToString() + ",z_SD: " + z_SD.ToString() + ",Tsc: " + Tsc.ToString());
			Console.WriteLine("theShip.L: " + shipHM.MainDimensions.L.ToString() + ",theShip.Lbp: " + shipHM.MainDimensions.Lbp.ToString() + ",theShip.Lll: " + shipHM.MainDimensions.Lll.ToString());
			}
			}catch(Exception ___preEx){
			_PreActionExceptionLog(___preEx);
			}
			___ret = (L > (0)) && (Lbp > (0));
			if (___ret) {
				if (logThis) {
					_TrueLog();
				}
				try {
				if(localLogShow) Console.WriteLine("1st");
					// Only front, side and aft-end bulkhead positions are processed. Any other
					// position leaves pA and pAmin at 0 while the method still returns true.
					if ((IsFrontBulkhead_OK(level1Pos)) || (IsSideBulkhead_OK(level1Pos)) || (IsAftEndBulkhead_OK(level1Pos))) {
					if(localLogShow) Console.WriteLine("2");
						// Each coefficient is computed only after the previous one succeeded, so
						// the first failing predicate ends the chain with pA untouched. pAmin is
						// assigned last, by PAmin, so it also stays 0 on any earlier failure.
						if (Coefficient_fn(shipHM, HSRCommon, x, level1Pos, HSRDesignLoads, out fn)) {
						if(localLogShow) Console.WriteLine("3");
							if (cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out fc)) {
							if(localLogShow) Console.WriteLine("4");
								if (CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Pos, x_dist, out fxl)) {
								if(localLogShow) Console.WriteLine("5");
									if (CoefficientbOfCh4Sc5_OK(x, L, fxl, out fb)) {
									if(localLogShow) Console.WriteLine("6");
										if (Coefficient_fd_ForPressureOnDeckhouse(L, out fd)) {
										if(localLogShow) Console.WriteLine("7");
											if (Ts_OK(shipHM, out Tsc)) {
											if(localLogShow) Console.WriteLine("8");
												if (PAmin(shipHM, level1Pos, HSRDesignLoads, out pAmin)) {
												if(localLogShow) Console.WriteLine("9");
													// The formula is pA = fn·fc·(fb·fd − (z_SD − Tsc)),
													// then raised to at least pAmin. For example, fn =
													// fc = fb = 1, fd = 10, z_SD = 12 and Tsc = 8 give
													// 1·(10 − 4) = 6, and with pAmin = 25 the result is
													// 25. A point far enough above Tsc drives pA_tem
													// negative, and pAmin then decides alone.
													pA_tem = ((fn * fc) * ((fb * fd) - (z_SD - Tsc)));
													pA = Math.Max(pA_tem, pAmin); //Added to implement max, instead of flag pE_AppliedPressureLoad
												}
											}
										}
									}
								}
							}
						}
					}
				}catch(Exception ___trueEx){
				_TrueActionExceptionLog(___trueEx);
				}
			} else if (!___ret) {
				if (logThis) {
					_FalseLog();
				}
				___ret = false;
			}
			if (logThis) {
				rts.ExitPredicate(new string[] {"pAmin", "pA"}, new object[] {pAmin, pA});
			}
        	return ___ret;
		}

		#endregion
	}
}
