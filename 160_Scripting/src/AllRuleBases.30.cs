using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// All rule-bases.
	/// </summary>
	public partial class AllRuleBases
	{
        // -------Start Scripting HSR
        #region HSR helper methods
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CZH_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double CZH) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            // The second rule runs only if the first fails or exhaustive evaluation is on. The
            // result is true if either rule succeeded. CZH takes the second rule's value only when
            // the first rule failed.
            retval = CZH_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
            if (!(retval) || exhaustive) {
                // The Sub2 call stays on the left of && so it is evaluated even when retval is
                // already true. Swapping the operands would short-circuit it and skip the second
                // rule under exhaustive evaluation.
                if (CZH_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZH2) && !retval) { CZH = CZH2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK: the second rule is tried when the first fails or under
		/// exhaustive evaluation, and CZR comes from the first rule that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool CZR_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double CZR) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = CZR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
            if (!(retval) || exhaustive) {
                if (CZR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZR2) && !retval) { CZR = CZR2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK. sagHog and calcAtxPrimeHalf reach both rules unchanged,
		/// and CWV comes from the first rule that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CWV_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, Boolean calcAtxPrimeHalf, out double CWV) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = CWV_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
            if (!(retval) || exhaustive) {
                if (CWV_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out var CWV2) && !retval) { CWV = CWV2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK. CWH comes from the first rule that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CWH_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = CWH_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWH);
            if (!(retval) || exhaustive) {
                if (CWH_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWH2) && !retval) { CWH = CWH2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// True when the position returned by x_OK lies strictly abaft half of MainDimensions.L.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsAbaftOfAmidships_OK(Ship shipHM, Double x_dist)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            // EnterPredicate and ExitPredicate are called only when tracing. A normal return
            // always passes the ExitPredicate call below, which keeps the two paired.
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist});
            }
            double x_pos = default(Double);
            // The Executed flag is set before the test, so it records that the predicate ran
            // whether it returned true or false.
            HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = true;
            // Strictly below L/2, because the amidships point itself belongs to
            // IsForwardOfAmidships_OK. The result is false whenever x_OK fails, whatever x_pos it
            // wrote.
            retval = x_OK(shipHM, x_dist, out x_pos) && x_pos < shipHM.MainDimensions.L/2;
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

		/// <summary>
		/// True when the position returned by x_OK lies at or forward of half of MainDimensions.L.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsForwardOfAmidships_OK(Ship shipHM, Double x_dist)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist});
            }
            double x_pos = default(Double);
            HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = true;
            // An x_pos equal to L/2 counts as forward here and not as abaft in
            // IsAbaftOfAmidships_OK, so the two never both hold for one x_pos. With L = 200, x_pos
            // = 100 is forward and 99.99 is abaft.
            retval = x_OK(shipHM, x_dist, out x_pos) && x_pos >= shipHM.MainDimensions.L/2;
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK, with x_dist and sagHog passed unchanged to both rules.
		/// CQW comes from the first rule that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CQW_OK(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = CQW_OK_Sub1(shipHM, x_dist, rlsdef, assessment, sagHog, out CQW);
            if (!(retval) || exhaustive) {
                if (CQW_OK_Sub2(shipHM, x_dist, rlsdef, assessment, sagHog, out var CQW2) && !retval) { CQW = CQW2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// True abaft half length or forward of 0.7 of the length; false in the band between.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsNotForwardOfAmidships_OK(Ship shipHM, Double x_dist)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist});
            }
            double x_pos = default(Double);
            // A length of 0 is kept if reading L fails, and the band test below then depends on
            // it.
            double len = default(Double);
            HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = true;
            // If reading L throws, the exception is logged and len stays 0. The test below then
            // becomes x_pos < 0 || x_pos > 0, which is true for every nonzero x_pos that x_OK
            // yields.
            try {
            len = shipHM.MainDimensions.L;
            } catch(System.Exception ex) {
            _PreActionExceptionLog(ex);
            }
            // False only for x_pos from L/2 to 0.7*L, both ends included. With L = 200, the result
            // is false for 100 through 140 and true for 99.9 or 140.1. It is also false whenever
            // x_OK fails.
            retval = x_OK(shipHM, x_dist, out x_pos) && (x_pos < len/2 || x_pos > (0.7 * len));
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK. LC comes from the first rule that succeeds, under
		/// exhaustive evaluation too.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool LC_OK(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = LC_OK_Sub1(rlsdef, assessment, out LC);
            if (!(retval) || exhaustive) {
                if (LC_OK_Sub2(rlsdef, assessment, out var LC2) && !retval) { LC = LC2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// Sign factor: +1 up to and including half of MainDimensions.L, and -1 beyond it.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool flp_OK(Ship shipHM, Double x, out double flp)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x" }, new object[] { shipHM, x});
            }
            flp = default(double);
            // The Executed flag is set before the action, so it stays set even if reading L
            // throws.
            HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = true;
            // This predicate has no condition, so the true branch always runs. Only the action
            // decides flp.
            retval = true;
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
                // If reading L throws, the exception is logged, flp keeps its default of 0, and
                // the method still returns true.
                try {
                // The raw x is compared here, not a position converted by x_OK as in the amidships
                // predicates. Exactly half length gives +1: with L = 200, x = 100 gives flp = 1
                // and x = 100.1 gives flp = -1.
                if ((x <= 0.5* shipHM.MainDimensions.L)) {
                flp = 1;
                } else {
                flp = -1;
                }
                } catch (System.Exception ex) {
                _TrueActionExceptionLog(ex);
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            // Reports flp as the predicate's output, including the default 0 left when the action
            // threw.
            rts.ExitPredicate(new string[] { "flp" }, new object[] { flp });
            }
			return retval;
		}
#endif

		/// <summary>
		/// Same two-rule scheme as CZH_OK. CWT comes from the first rule that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		public bool CWT_OK(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT) {
			bool retval = false;
			var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            retval = CWT_OK_Sub1(shipHM, x_dist, rlsdef, assessment, out CWT);
            if (!(retval) || exhaustive) {
                if (CWT_OK_Sub2(shipHM, x_dist, rlsdef, assessment, out var CWT2) && !retval) { CWT = CWT2; retval = true; }
            }
			return retval;
		}
#endif

		/// <summary>
		/// True only for dynamic load case number 1; the predicates that follow each test one later
		/// number.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseHSM_1_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            // The Executed flag is set before the comparison, so it records the call whatever the
            // outcome.
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = true;
            // Each IsLoadCase predicate matches exactly one dynLoadCaseNo, so at most one holds
            // for a scenario. HSM 1 and 2 are 1 and 2, HSA 3 and 4, FSM 5 and 6, BSR 7 to 10, BSP
            // 11 to 14, OST 15 to 18, and OSA 19 to 21. A null rlsdef throws here, outside any
            // try.
            retval = (rlsdef.dynLoadCaseNo == 1);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseHSM_2_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 2);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseHSA_1_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 3);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseHSA_2_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 4);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseFSM_1_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 5);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseFSM_2_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 6);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSR_1P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 7);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSR_2P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 8);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSR_1S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 9);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSR_2S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 10);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSP_1P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 11);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSP_2P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 12);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSP_1S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 13);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseBSP_2S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 14);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOST_1P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 15);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOST_2P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 16);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOST_1S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 17);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOST_2S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 18);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOSA_1P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 19);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOSA_2P_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 20);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
		private bool IsLoadCaseOSA_1S_OK(RLOAD_SCENARIO rlsdef)
		{
			bool retval = false;
	        var exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
	        var tracing = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Tracing);
            if (tracing) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef});
            }
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = true;
            retval = (rlsdef.dynLoadCaseNo == 21);
            if (retval) {
                if (tracing) {
                _TrueLog();
                }
            } else if (!(retval)) {
                if (tracing) {
                _FalseLog();
                }
			retval = false;
		}
            if (tracing) {
            rts.ExitPredicate(new string[0], new object[0]);
            }
			return retval;
		}
#endif
        #endregion
        // -------End Scripting HSR
	}
}
