/*
 * Selects rule coefficients and tests load-case and position conditions for a ship assessment.
 * Each coefficient selector calls a first sub-rule and, if that fails, a second one. A bool result
 * reports whether either applied. Position predicates compare a hull x-coordinate against
 * fractions of L. Load-case predicates compare rlsdef.dynLoadCaseNo with a fixed number from 1 to
 * 22. All methods read rts: ExhaustiveEvaluation forces the second sub-rule to run, and the Trace
 * service level makes each predicate wrap its work in an EnterPredicate/ExitPredicate pair with a
 * true or false log. Each predicate also sets its own Executed flag.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
		#region CZH_OK
		/// <summary>
		/// Returns true when at least one sub-rule produced CZH. On false, CZH holds whatever Sub1
		/// assigned on its failed path, so callers should read CZH only after a true result.
		/// </summary>
		public bool CZH_OK(Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double CZH)
		{
			bool isOK = false;
			// When rts is null this is false. Sub2 then runs only as a fallback. When it is true,
			// Sub2 also runs after Sub1 succeeded, so both branches are exercised.
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// CZH holds the result of the first branch that applies. Sub2's output is used only
			// when Sub1 failed.
			isOK = CZH_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
			// Sub2 is called before !isOK is tested, because && evaluates left to right. Swapping
			// the operands would skip Sub2 under exhaustive evaluation. Example: Sub1 true,
			// exhaustive on, Sub2 true, so !isOK is false and CZH keeps Sub1's value.
			if (!isOK || maxCoverage_RB)
				if (CZH_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZH2) && !isOK) { CZH = CZH2; isOK = true; }

			// False only when both sub-rules returned false.
			return isOK;
		}
		#endregion
		#region CZR_OK
		/// <summary>
		/// Uses the same first-then-fallback selection as CZH_OK, and both sub-rules receive the
		/// same five arguments unchanged.
		/// </summary>
		public bool CZR_OK(Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double CZR)
		{
			bool isOK = false;
			// With ExhaustiveEvaluation set, a successful Sub1 does not stop Sub2 from running.
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// When both branches apply, CZR keeps Sub1's output.
			isOK = CZR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
			// Example: Sub1 false and Sub2 true gives CZR = CZR2 and a true result. If both are
			// false, the method returns false and CZR keeps Sub1's output.
			if (!isOK || maxCoverage_RB)
				if (CZR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZR2) && !isOK) { CZR = CZR2; isOK = true; }

			return isOK;
		}
		#endregion
		#region CWV_OK
		/// <summary>
		/// sagHog and calcAtxPrimeHalf are not read here. They are passed unchanged to both
		/// sub-rules, which decide how each affects CWV.
		/// </summary>
		public bool CWV_OK(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// CWV takes Sub2's output only when Sub1 failed.
			isOK = CWV_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
			// Under exhaustive evaluation Sub2 runs even after Sub1 succeeded. CWV2 is then
			// discarded, so only Sub1's value leaves the method.
			if (!isOK || maxCoverage_RB)
				if (CWV_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out var CWV2) && !isOK) { CWV = CWV2; isOK = true; }

			// True means CWV holds a value from one of the two sub-rules.
			return isOK;
		}
		#endregion
		#region CWH_OK
		/// <summary>
		/// dist_AP is forwarded to both sub-rules without change. This method does no arithmetic of
		/// its own on the position.
		/// </summary>
		public bool CWH_OK(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWH)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// CWH comes from the first branch that applies.
			isOK = CWH_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWH);
			// Example: Sub1 true and exhaustive off means the whole condition is false, so Sub2 is
			// never called.
			if (!isOK || maxCoverage_RB)
				if (CWH_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWH2) && !isOK) { CWH = CWH2; isOK = true; }

			return isOK;
		}
		#endregion
		#region IsAbaftOfAmidships_OK
		/// <summary>
		/// True when x_Hull lies strictly below half of L. If either lookup fails, the result is
		/// false, so a false result does not prove the point lies forward.
		/// </summary>
		bool IsAbaftOfAmidships_OK(Ship shipHM, double x_dist)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// EnterPredicate records the method and its argument names and values. It must be
			// matched by the ExitPredicate call further down, and the method has no early return
			// that could skip that call.
			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });

			// If x_OK fails, && stops before L_OK, so L keeps 0.0 but is never compared.
			var x_Hull = 0.0;
			var L = 0.0;
			// The flag is set before the test, so it records that the predicate ran whatever the
			// outcome and whether or not tracing is on.
			HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = true;
			// Example: with L = 200 the limit is 100. x_Hull = 80 gives true, and x_Hull = 100
			// gives false, because the comparison is strict.
			isOK = x_OK(shipHM, x_dist, out x_Hull) && L_OK(shipHM, out L) && x_Hull < L / 2;

			// With tracing on, the outcome is logged inside the Enter/Exit bracket opened above.
			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			// Closes the trace bracket after the outcome has been logged, keeping the nesting of
			// the trace balanced for the calling rule.
			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsForwardOfAmidships_OK
		/// <summary>
		/// Mirrors IsAbaftOfAmidships_OK with &gt;= instead of &lt;. When both lookups succeed,
		/// exactly one of the two predicates is true. When either lookup fails, both are false.
		/// </summary>
		bool IsForwardOfAmidships_OK(Ship shipHM, double x_dist)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// This trace entry is paired with the ExitPredicate call at the end of the method.
			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });

			var x_Hull = 0.0;
			var L = 0.0;
			// Marks this predicate as evaluated regardless of its outcome.
			HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = true;
			// Example: with L = 200, x_Hull = 100 gives true. The midpoint itself counts as
			// forward here and as not abaft in IsAbaftOfAmidships_OK.
			isOK = x_OK(shipHM, x_dist, out x_Hull) && L_OK(shipHM, out L) && x_Hull >= L / 2;

			// Only the trace log depends on the branch taken. The returned value is already fixed
			// by the line above.
			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			// The exit call must follow the true or false log, so both stay inside the same trace
			// frame.
			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region CQW_OK
		/// <summary>
		/// Takes x_dist rather than dist_AP and passes it, together with sagHog, unchanged to both
		/// sub-rules.
		/// </summary>
		public bool CQW_OK(Ship shipHM, double x_dist, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// CQW holds Sub2's value only when Sub1 failed.
			isOK = CQW_OK_Sub1(shipHM, x_dist, rlsdef, assessment, sagHog, out CQW);
			// Example: Sub1 false and Sub2 false leaves the result false, with CQW as Sub1 set it.
			if (!isOK || maxCoverage_RB)
				if (CQW_OK_Sub2(shipHM, x_dist, rlsdef, assessment, sagHog, out var CQW2) && !isOK) { CQW = CQW2; isOK = true; }

			return isOK;
		}
		#endregion
		#region IsNotForwardOfAmidships_OK
		/// <summary>
		/// True below half of L or above 0.7 of L. False on the closed band between them, and also
		/// false when either lookup fails.
		/// </summary>
		bool IsNotForwardOfAmidships_OK(Ship shipHM, double x_dist)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });

			var x_Hull = 0.0;
			var L = 0.0;
			// Set before the comparison, so a false result still marks the predicate as executed.
			HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = true;
			// Example: with L = 200, x_Hull = 90 gives true, 100 and 140 give false, and 141 gives
			// true. Both comparisons are strict, so both ends of the band count as false.
			isOK = x_OK(shipHM, x_dist, out x_Hull) && L_OK(shipHM, out L) && (x_Hull < L / 2 || x_Hull > 0.7 * L);

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			// Every path reaches this exit, so trace frames stay paired.
			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region LC_OK
		/// <summary>
		/// This is the one selector here with an integer output. The fallback rule is the same as
		/// for the double-valued coefficients.
		/// </summary>
		public bool LC_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out int LC)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// When both branches apply, LC comes from Sub1.
			isOK = LC_OK_Sub1(rlsdef, assessment, out LC);
			// Sub2 runs whenever Sub1 fails or exhaustive evaluation is on. Its LC2 is adopted
			// only in the first case.
			if (!isOK || maxCoverage_RB)
				if (LC_OK_Sub2(rlsdef, assessment, out var LC2) && !isOK) { LC = LC2; isOK = true; }

			return isOK;
		}
		#endregion
		#region flp_OK
		/// <summary>
		/// Takes only the ship and a position, with no scenario or assessment, so its result
		/// depends on hull data and x alone.
		/// </summary>
		bool flp_OK(Ship shipHM, double x, out double flp)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// flp comes from the first branch that applies.
			isOK = flp_OK_Sub1(shipHM, x, out flp);
			// Example: Sub1 true and exhaustive off means Sub2 is skipped and flp is Sub1's
			// output.
			if (!isOK || maxCoverage_RB)
				if (flp_OK_Sub2(shipHM, x, out var flp2) && !isOK) { flp = flp2; isOK = true; }

			return isOK;
		}
		#endregion
		#region CWT_OK
		/// <summary>
		/// Follows the same two-branch selection as CWH_OK, with the same argument list forwarded
		/// to both sub-rules.
		/// </summary>
		public bool CWT_OK(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWT)
		{
			bool isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// CWT takes Sub2's value only when Sub1 failed.
			isOK = CWT_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWT);
			// When exhaustive evaluation runs Sub2 after a successful Sub1, CWT2 is dropped and
			// CWT stays as Sub1 set it.
			if (!isOK || maxCoverage_RB)
				if (CWT_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWT2) && !isOK) { CWT = CWT2; isOK = true; }

			return isOK;
		}
		#endregion
		#region IsLoadCaseHSM_1_OK
		/// <summary>
		/// True only when dynLoadCaseNo equals 1. The predicates below each test a different number
		/// up to 22, so for one rlsdef at most one of them is true, and a number outside 1 to 22
		/// makes every one false.
		/// </summary>
		bool IsLoadCaseHSM_1_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			// rlsdef is passed as the single traced argument, matching the name listed beside it.
			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			// Marks the predicate as executed before the equality test, whether or not it matches.
			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = true;
			// Exact integer equality, with no range or tolerance.
			isOK = rlsdef.dynLoadCaseNo == 1;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseHSM_2_OK
		bool IsLoadCaseHSM_2_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = true;
			// Matches 2, so exactly one of this predicate and IsLoadCaseHSM_1_OK is true for
			// scenarios numbered 1 or 2.
			isOK = rlsdef.dynLoadCaseNo == 2;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseHSA_1_OK
		bool IsLoadCaseHSA_1_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = true;
			// Matches 3.
			isOK = rlsdef.dynLoadCaseNo == 3;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseHSA_2_OK
		bool IsLoadCaseHSA_2_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = true;
			// Matches 4. Numbers 3 and 4 are the pair tested by the HSA predicates.
			isOK = rlsdef.dynLoadCaseNo == 4;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseFSM_1_OK
		bool IsLoadCaseFSM_1_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = true;
			// Matches 5.
			isOK = rlsdef.dynLoadCaseNo == 5;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseFSM_2_OK
		bool IsLoadCaseFSM_2_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = true;
			// Matches 6. The FSM pair covers 5 and 6.
			isOK = rlsdef.dynLoadCaseNo == 6;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSR_1P_OK
		bool IsLoadCaseBSR_1P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = true;
			// Matches 7. The BSR group covers 7 to 10, in the order 1P, 2P, 1S, 2S.
			isOK = rlsdef.dynLoadCaseNo == 7;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSR_2P_OK
		bool IsLoadCaseBSR_2P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = true;
			// Matches 8.
			isOK = rlsdef.dynLoadCaseNo == 8;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSR_1S_OK
		bool IsLoadCaseBSR_1S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = true;
			// Matches 9. The S variants follow the two P variants in the numbering.
			isOK = rlsdef.dynLoadCaseNo == 9;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSR_2S_OK
		bool IsLoadCaseBSR_2S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = true;
			// Matches 10, the last number in the BSR group.
			isOK = rlsdef.dynLoadCaseNo == 10;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSP_1P_OK
		bool IsLoadCaseBSP_1P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = true;
			// Matches 11. The BSP group repeats the BSR ordering over 11 to 14.
			isOK = rlsdef.dynLoadCaseNo == 11;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSP_2P_OK
		bool IsLoadCaseBSP_2P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = true;
			// Matches 12.
			isOK = rlsdef.dynLoadCaseNo == 12;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSP_1S_OK
		bool IsLoadCaseBSP_1S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = true;
			// Matches 13.
			isOK = rlsdef.dynLoadCaseNo == 13;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseBSP_2S_OK
		bool IsLoadCaseBSP_2S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = true;
			// Matches 14.
			isOK = rlsdef.dynLoadCaseNo == 14;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOST_1P_OK
		bool IsLoadCaseOST_1P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = true;
			// Matches 15. The OST group covers 15 to 18 in the order 1P, 2P, 1S, 2S.
			isOK = rlsdef.dynLoadCaseNo == 15;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOST_2P_OK
		bool IsLoadCaseOST_2P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = true;
			// Matches 16.
			isOK = rlsdef.dynLoadCaseNo == 16;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOST_1S_OK
		bool IsLoadCaseOST_1S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = true;
			// Matches 17.
			isOK = rlsdef.dynLoadCaseNo == 17;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOST_2S_OK
		bool IsLoadCaseOST_2S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = true;
			// Matches 18.
			isOK = rlsdef.dynLoadCaseNo == 18;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOSA_1P_OK
		bool IsLoadCaseOSA_1P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = true;
			// Matches 19. The OSA group covers 19 to 22.
			isOK = rlsdef.dynLoadCaseNo == 19;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOSA_2P_OK
		bool IsLoadCaseOSA_2P_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = true;
			// Matches 20.
			isOK = rlsdef.dynLoadCaseNo == 20;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOSA_1S_OK
		bool IsLoadCaseOSA_1S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = true;
			// Matches 21.
			isOK = rlsdef.dynLoadCaseNo == 21;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
		#region IsLoadCaseOSA_2S_OK
		bool IsLoadCaseOSA_2S_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			var isOK = false;
			var maxCoverage_RB = rts != null && rts.ExhaustiveEvaluation;
			var mustCollectTrace_F = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

			if (mustCollectTrace_F)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });


			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = true;
			// Matches 22, the highest number tested by these predicates.
			isOK = rlsdef.dynLoadCaseNo == 22;

			if (isOK)
			{
				if (mustCollectTrace_F)
					_TrueLog();
			}
			else
				if (!isOK)
			{
				if (mustCollectTrace_F)
					_FalseLog();
				isOK = false;
			}

			// With tracing on, this closes the frame opened at entry, just as every other
			// predicate in the class does.
			if (mustCollectTrace_F)
				rts.ExitPredicate(new string[0], new object[0]);

			return isOK;
		}
		#endregion
	}
}
