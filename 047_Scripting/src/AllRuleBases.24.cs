using System;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Bindings;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.Messages;

namespace Scripting
{
    /// <summary>
    /// Partial class, where all subroutines of rules are to be implemented
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// True when x_OK yields a location of at least half of L. With L = 200, locations from 100
        /// upward give true, and exactly 100 counts as forward.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsForwardOfAmidships_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist) {
			bool result_ = false;
			// With no runtime service (rts null), exhaustive evaluation and condition logging are
			// both off, and none of the rts calls below are reached.
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			// Condition details are logged only at the ConditionDetailsOnError service level. The
			// EnterPredicate below is paired with the ExitPredicate at the end, because the method
			// has no early return.
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"shipHM", "x_dist"}, new object[]{shipHM, x_dist});

			double location = (double)0;
			// The executed flag is set on every call, whatever the outcome, before any condition
			// is evaluated.
			HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = true;
			// The length test runs only once x_OK succeeds. If x_OK fails, the predicate is false
			// regardless of location.
			result_ =  x_OK( shipHM, x_dist, out location)  &&
 location >= 0.5 * shipHM.MainDimensions.L;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

		/// <summary>
		/// Picks CQW from two alternative rule variants, tried in order.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CQW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double CQW) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;

			result_ = CQW_OK_Sub1( shipHM, dist_AP, rlsdef, assessment, sagHog, out CQW);
			// Sub2 is consulted only when Sub1 fails or the runtime asks for exhaustive
			// evaluation. With no runtime service both flags are false, so Sub1 alone decides
			// unless it fails.
			if(!result_ || phase1Evaluation) {
				// Sub2 is called before "&& !result_" so that it still runs when Sub1 already
				// succeeded during exhaustive evaluation. With the operands swapped,
				// short-circuiting would skip it. When both variants succeed, CQW keeps the value Sub1
				// wrote, and the result is true if either variant succeeded.
				if (CQW_OK_Sub2( shipHM, dist_AP, rlsdef, assessment, sagHog, out var CQW2) && !result_) { CQW = CQW2; result_ = true; }
			}

			return result_;
		}
#endif

        /// <summary>
        /// True when location lies below 0.5 L or above 0.7 L. With L = 200 that means below 100 or
        /// above 140, and 100 to 140 inclusive gives false. Locations above 0.7 L also satisfy
        /// IsForwardOfAmidships_OK, so the two predicates are not complements.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsNotForwardOfAmidships_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"shipHM", "x_dist"}, new object[]{shipHM, x_dist});

			double location = (double)0;
			double Lpp = (double)0;
			HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = true;
			// If reading L throws, the exception is logged and Lpp keeps its initial 0 for the
			// comparison below.
			try
			{
			Lpp = shipHM.MainDimensions.L;
			}
			catch (Exception ex)
			{
			_PreActionExceptionLog(ex);
			}
			// As in IsForwardOfAmidships_OK, location is compared only after x_OK succeeds.
			result_ =  x_OK( shipHM, x_dist, out location)  &&
( location < 0.5 * Lpp  || location > 0.7 * Lpp );
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

		/// <summary>
		/// Picks the load-case number from two alternative rule variants, using the same order as
		/// CQW_OK. Sub2 runs only when Sub1 fails or evaluation is exhaustive.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool LC_OK(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;

			result_ = LC_OK_Sub1( rlsdef, assessment, out LC);
			if(!result_ || phase1Evaluation) {
				// Sub2 is placed before "&& !result_" for the same reason as in CQW_OK. When both
				// variants succeed, LC keeps the value Sub1 wrote.
				if (LC_OK_Sub2( rlsdef, assessment, out var LC2) && !result_) { LC = LC2; result_ = true; }
			}

			return result_;
		}
#endif

        /// <summary>
        /// flp is 1 for x up to and including 0.5 L, and -1 beyond that. With L = 200, x = 100
        /// gives 1 and x = 100.5 gives -1. Here x is compared as given, without going through x_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool flp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x, out double flp) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"shipHM", "x"}, new object[]{shipHM, x});

			flp = (double)0;
			HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = true;
			// This predicate has no condition, so it always returns true. The factor is set in the
			// action below.
			result_ =  true;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
				try {
				if( x <= 0.5 * shipHM.MainDimensions.L  )
{
flp = (double)1;
}
else
{
flp = (double)-1;
}
				}
				catch(Exception _exc_) {
					_TrueActionExceptionLog(_exc_);
				}
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			// Unlike the plain predicates, the exit log records the computed flp.
			if(phase2Evaluation) rts.ExitPredicate(new[]{"flp"}, new object[]{flp});
			return result_;
		}
#endif

		/// <summary>
		/// Picks CWT from two alternative rule variants, using the same order as CQW_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CWT_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;

			result_ = CWT_OK_Sub1( shipHM, dist_AP, rlsdef, assessment, out CWT);
			if(!result_ || phase1Evaluation) {
				// Sub2 is placed before "&& !result_" so it still runs under exhaustive evaluation.
				// When both variants succeed, CWT keeps the value Sub1 wrote.
				if (CWT_OK_Sub2( shipHM, dist_AP, rlsdef, assessment, out var CWT2) && !result_) { CWT = CWT2; result_ = true; }
			}

			return result_;
		}
#endif

        /// <summary>
        /// Each single load-case predicate matches exactly one dynLoadCaseNo, numbered in the order
        /// of the names: HSM 1–2, HSA 3–4, FSM 5–6, BSR 7–10, BSP 11–14, OST 15–18, OSA 19–22. A
        /// number outside 1 to 22 matches none of them.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseHSM_1_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 1;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseHSM_2_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 2;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseHSA_1_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 3;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseHSA_2_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 4;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseFSM_1_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 5;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseFSM_2_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 6;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSR_1P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 7;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSR_2P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 8;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSR_1S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 9;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSR_2S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 10;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSP_1P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 11;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSP_2P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 12;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSP_1S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 13;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSP_2S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 14;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOST_1P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 15;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOST_2P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 16;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOST_1S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 17;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOST_2S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 18;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOSA_1P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 19;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOSA_2P_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 20;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOSA_1S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 21;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseOSA_2S_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = true;
			result_ =  rlsdef.dynLoadCaseNo == 22;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

        /// <summary>
        /// True for dynLoadCaseNo 7 to 10. The sub-predicates short-circuit, so under condition
        /// logging only those up to the first match are entered and logged, and only their executed
        /// flags are set.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsLoadCaseBSR_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = true;
			result_ =  IsLoadCaseBSR_1P_OK( rlsdef) 		||
 IsLoadCaseBSR_2P_OK( rlsdef) 		||
 IsLoadCaseBSR_1S_OK( rlsdef) 		||
 IsLoadCaseBSR_2S_OK( rlsdef) 	;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

        /// <summary>
        /// True for dynLoadCaseNo 11 to 14. The same short-circuit limits which sub-predicates are
        /// logged and flagged.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseBSP_OK(RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"rlsdef"}, new object[]{rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = true;
			result_ =  IsLoadCaseBSP_1P_OK( rlsdef) 		||
 IsLoadCaseBSP_2P_OK( rlsdef) 		||
 IsLoadCaseBSP_1S_OK( rlsdef) 		||
 IsLoadCaseBSP_2S_OK( rlsdef) 	;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif

        /// <summary>
        /// True for dynLoadCaseNo 7 to 14. shipHM plays no part in the result and appears only in
        /// the entry log.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseBSRorBSP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef) {
			bool result_ = false;
			bool phase1Evaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool phase2Evaluation = rts != null? rts.ServiceLevel == RuntimeServiceLevel.ConditionDetailsOnError: false;
			if(phase2Evaluation) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});

			HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = true;
			// When the BSR group matches, the BSP predicates are not evaluated, so their executed
			// flags stay as they were.
			result_ =  IsLoadCaseBSR_OK( rlsdef) 		||
 IsLoadCaseBSP_OK( rlsdef) 	;
			if(result_) {
				if(phase2Evaluation) _TrueLog();
			}
			else { if(!result_) {
					if(phase2Evaluation) _FalseLog();
					result_ = false;
				}
			}

			if(phase2Evaluation) rts.ExitPredicate(new string[]{}, new object[]{});
			return result_;
		}
#endif
    }
}
