/*
 * Evaluates ship rule predicates for load cases and returns each verdict as a bool, with computed
 * values passed back through out parameters. Public wrappers such as CWV_OK and LC_OK call a first
 * sub-rule, fall back to a second one, and decide which result and out value the caller sees.
 * Private predicates do three kinds of test: they compare a position from x_OK against points
 * derived from shipHM.MainDimensions.L, they compute a ±1 factor, or they match
 * rlsdef.dynLoadCaseNo against a fixed number. The shared rts object steers all of them. Its
 * ExhaustiveEvaluation flag makes the wrappers run the second sub-rule even after the first
 * succeeds. Its Diagnostics service level makes the private predicates bracket their work with
 * rts.EnterPredicate and rts.ExitPredicate and log their outcome. Every private predicate also
 * sets its own *_Executed field to true on each call.
 */
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reflection;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Tries CWV_OK_Sub1 first and falls back to CWV_OK_Sub2, returning true when either
        /// succeeds. CWV comes from Sub1 unless Sub1 failed and Sub2 succeeded. All six inputs are
        /// passed unchanged to both sub-rules, so both see the same dist_AP, scenario, assessment,
        /// sagHog choice and calcAtxPrimeHalf flag.
        /// </summary>
        public bool CWV_OK(Ship shipHM, double dist_AP, 
                        RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
        {
            bool CWV_OK = false;

            // rts is read only after the null check, so the wrapper also runs without a runtime
            // service. With rts null, exhaustive evaluation counts as off and Sub2 runs only after
            // a Sub1 failure.
            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool isDiagnosticsModeEnabled = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // Sub1 must assign CWV even when it returns false. If both sub-rules fail, the caller
            // therefore receives Sub1's value together with a false result.
            CWV_OK = CWV_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
            // The inner condition calls Sub2 before it tests !CWV_OK, so Sub2 runs in full
            // whenever this branch is taken. Example: Sub1 true with exhaustive mode on means Sub2
            // runs, but CWV2 is dropped and CWV keeps Sub1's value. Sub1 false and Sub2 true sets
            // CWV to CWV2 and returns true.
            if (!CWV_OK || isExhaustiveEvaluationEnabled)
            if (CWV_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out var CWV2) && !CWV_OK) { CWV = CWV2; CWV_OK = true; }
            return CWV_OK;
        }

        /// <summary>
        /// Same two-path rule as CWV_OK. Sub2 runs when Sub1 fails or exhaustive evaluation is on,
        /// and CWH holds what the first path to succeed wrote.
        /// </summary>
        public bool CWH_OK(Ship shipHM, double dist_AP, 
                        RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
        {
            bool CWH_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool isDiagnosticsModeEnabled = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // There is no sagHog or calcAtxPrimeHalf here. The four inputs go unchanged to both
            // sub-rules, and CWH keeps Sub1's output even when Sub1 returns false.
            CWH_OK = CWH_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWH);
            // With rts null or exhaustive mode off, Sub2 is reached only after a Sub1 failure.
            // With exhaustive mode on, Sub2 also runs after a Sub1 success, but the trailing
            // !CWH_OK test stops it from replacing CWH.
            if (!CWH_OK || isExhaustiveEvaluationEnabled)
            if (CWH_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWH2) && !CWH_OK) { CWH = CWH2; CWH_OK = true; }
            return CWH_OK;
        }

        /// <summary>
        /// Returns true only when x_OK succeeds for x_dist and the x it writes lies strictly below
        /// half of shipHM.MainDimensions.L. The value compared is x_OK's output, not x_dist itself.
        /// Nothing here catches an exception from x_OK or from reading MainDimensions, unlike
        /// IsNotForwardOfAmidships_OK.
        /// </summary>
        private bool IsAbaftOfAmidships_OK(Ship shipHM, double x_dist)
        {
            bool IsAbaftOfAmidships_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            // One flag governs EnterPredicate, the true or false log and ExitPredicate, so on a
            // normal return the trace entries open and close as a pair. The flag is false whenever
            // rts is null or its service level is not Diagnostics.
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // The names array and the values array are matched by position: "shipHM" pairs with
            // shipHM and "x_dist" with x_dist. A new parameter must be added to both arrays in the
            // same order.
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "x_dist"}, new object[] {shipHM, x_dist});
            double x = 0;
            // The Executed field is set before the condition is evaluated, so it shows the
            // predicate was reached even when the result is false. No code in this method resets
            // it.
            HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = true;
            // The && short-circuits, so when x_OK returns false MainDimensions is never read and
            // the result is false. Example with L = 200, giving a threshold of 100: x = 99.9 gives
            // true, while x = 100 gives false because that point counts as forward.
            IsAbaftOfAmidships_OK = x_OK(shipHM, x_dist,out x) && (x < shipHM.MainDimensions.L / 2);
            if (IsAbaftOfAmidships_OK)
            {
                // Logging happens only in diagnostics mode. With diagnostics off, the predicate
                // leaves behind only its return value and the Executed flag.
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsAbaftOfAmidships_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsAbaftOfAmidships_OK = false;
            }
            // ExitPredicate receives empty arrays because this predicate has no out value to
            // report, unlike flp_OK, which reports flp.
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsAbaftOfAmidships_OK;
        }

        /// <summary>
        /// Mirrors IsAbaftOfAmidships_OK but uses the inclusive test x &gt;= L/2. When x_OK
        /// succeeds exactly one of the two predicates is true, and when x_OK fails both are false.
        /// </summary>
        private bool IsForwardOfAmidships_OK(Ship shipHM, double x_dist)
        {
            bool IsForwardOfAmidships_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "x_dist"}, new object[] {shipHM, x_dist});
            double x = 0;
            // As in the other predicates, the Executed flag is set even if x_OK later fails or
            // throws.
            HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = true;
            // Example with L = 200: x = 100 gives true and x = 99.9 gives false, so the L/2 point
            // itself belongs to this side.
            IsForwardOfAmidships_OK = x_OK(shipHM, x_dist,out x) && (x >= shipHM.MainDimensions.L / 2);
            if (IsForwardOfAmidships_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsForwardOfAmidships_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsForwardOfAmidships_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsForwardOfAmidships_OK;
        }

        /// <summary>
        /// Same two-path rule as CWV_OK, with x_dist as the position. CQW takes the value written
        /// by the first path that succeeds.
        /// </summary>
        public bool CQW_OK(Ship shipHM, double x_dist, 
                        RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
        {
            bool CQW_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool isDiagnosticsModeEnabled = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // x_dist and sagHog go to both sub-rules. CQW holds Sub1's output, even after a Sub1
            // failure, and is replaced by CQW2 only when Sub1 fails and Sub2 succeeds.
            CQW_OK = CQW_OK_Sub1(shipHM, x_dist, rlsdef, assessment, sagHog, out CQW);
            // In exhaustive mode Sub2 still runs after a Sub1 success, but its result can no
            // longer change CQW_OK or CQW.
            if (!CQW_OK || isExhaustiveEvaluationEnabled)
            if (CQW_OK_Sub2(shipHM, x_dist, rlsdef, assessment, sagHog, out var CQW2) && !CQW_OK) { CQW = CQW2; CQW_OK = true; }
            return CQW_OK;
        }

        /// <summary>
        /// Returns true when x_OK succeeds and its x lies outside the closed band from L/2 to 0.7
        /// L, that is below L/2 or above 0.7 L.
        /// </summary>
        private bool IsNotForwardOfAmidships_OK(Ship shipHM, double x_dist)
        {
            bool IsNotForwardOfAmidships_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "x_dist"}, new object[] {shipHM, x_dist});
            // L starts at 0, so a failed read of MainDimensions still leaves a defined value for
            // the test below.
            double x = 0, L = 0;
            HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = true;
            // L is read inside a try. An exception is logged through _PreActionExceptionLog and
            // evaluation continues with L = 0, which turns the test into x < 0 || x > 0: true for
            // any nonzero x. The read happens before x_OK is called, so it runs even when x_OK
            // later fails.
            try { L = shipHM.MainDimensions.L; } catch (Exception exception1) { 	_PreActionExceptionLog(exception1); }
            // Example with L = 200, giving a band from 100 to 140: x = 50 is true, x = 100 is
            // false, x = 140 is false and x = 150 is true. Both band ends are excluded from the
            // true result because both comparisons are strict.
            IsNotForwardOfAmidships_OK = x_OK(shipHM, x_dist,out x) && ((x < L/2) || (x > 0.7 * L));
            if (IsNotForwardOfAmidships_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsNotForwardOfAmidships_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsNotForwardOfAmidships_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsNotForwardOfAmidships_OK;
        }

        /// <summary>
        /// Same two-path rule for the load case number. LC holds the number written by the first
        /// path that succeeds, in exhaustive mode too.
        /// </summary>
        public bool LC_OK(
                        RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC)
        {
            bool LC_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool isDiagnosticsModeEnabled = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // No ship or position is involved; only the scenario and assessment reach the
            // sub-rules. LC keeps Sub1's number whenever Sub1 succeeds, and also when both
            // sub-rules fail.
            LC_OK = LC_OK_Sub1(rlsdef, assessment, out LC);
            // In exhaustive mode LC_OK_Sub2 runs after a Sub1 success too, but LC2 is then
            // dropped.
            if (!LC_OK || isExhaustiveEvaluationEnabled)
            if (LC_OK_Sub2(rlsdef, assessment, out var LC2) && !LC_OK) { LC = LC2; LC_OK = true; }
            return LC_OK;
        }

        /// <summary>
        /// Returns true on every normal return. The out value is a sign factor: 1 when x is at most
        /// 0.5 * L and -1 beyond that. It takes x directly and does not call x_OK. Example with L =
        /// 200: x = 100 gives 1 and x = 100.1 gives -1, so at exactly L/2 flp is 1 while
        /// IsForwardOfAmidships_OK is also true for the same x.
        /// </summary>
        private bool flp_OK(Ship shipHM, double x, out double flp)
        {
            bool flp_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "x"}, new object[] {shipHM, x});
            // flp is zeroed before the try. If reading MainDimensions throws, the caller and the
            // exit trace then see 0 rather than ±1.
            flp = 0;
            HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = true;
            flp_OK = true;
            if (flp_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
                // An exception while reading L is logged through _TrueActionExceptionLog and not
                // rethrown. The method still returns true, with flp left at 0.
                try { flp = x <= 0.5 * shipHM.MainDimensions.L ? 1 : -1; } catch (Exception exception1) { 	_TrueActionExceptionLog(exception1); }
            }
            else if (!flp_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                flp_OK = false;
            }
            // Unlike the position predicates, ExitPredicate here reports the out value by name, so
            // the trace shows the factor computed, including a 0 after a failed read.
            if (enteredPredicate)
                rts.ExitPredicate(new[] {"flp"}, new object[] {flp});

            return flp_OK;
        }

        /// <summary>
        /// Same two-path rule as CWV_OK. CWT comes from Sub2 only when Sub1 failed.
        /// </summary>
        public bool CWT_OK(Ship shipHM, double x_dist, 
                        RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT)
        {
            bool CWT_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool isDiagnosticsModeEnabled = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // x_dist, scenario and assessment pass unchanged to both sub-rules. Sub1's CWT also
            // reaches the caller when both sub-rules fail.
            CWT_OK = CWT_OK_Sub1(shipHM, x_dist, rlsdef, assessment, out CWT);
            // Exhaustive mode runs Sub2 after a Sub1 success as well, but the !CWT_OK test drops
            // CWT2 in that case.
            if (!CWT_OK || isExhaustiveEvaluationEnabled)
            if (CWT_OK_Sub2(shipHM, x_dist, rlsdef, assessment, out var CWT2) && !CWT_OK) { CWT = CWT2; CWT_OK = true; }
            return CWT_OK;
        }

        /// <summary>
        /// Returns true only when rlsdef.dynLoadCaseNo equals 1. Each IsLoadCase predicate in this
        /// set tests a different number, from 1 here up to 22 for IsLoadCaseOSA_2S_OK. For a given
        /// rlsdef at most one of them is true, and a number outside 1 to 22 makes all of them
        /// false.
        /// </summary>
        private bool IsLoadCaseHSM_1_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseHSM_1_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            // Each load case predicate has its own Executed field, so which cases were tested can
            // be read case by case afterwards.
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = true;
            // The test is plain equality. A dynLoadCaseNo of 2 makes this false and
            // IsLoadCaseHSM_2_OK true.
            IsLoadCaseHSM_1_OK = rlsdef.dynLoadCaseNo == 1;
            if (IsLoadCaseHSM_1_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseHSM_1_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseHSM_1_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseHSM_1_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 2, and uses the same diagnostics bracketing
        /// as the other predicates.
        /// </summary>
        private bool IsLoadCaseHSM_2_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseHSM_2_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = true;
            // No range check is made, so any value other than 2 simply yields false.
            IsLoadCaseHSM_2_OK = rlsdef.dynLoadCaseNo == 2;
            if (IsLoadCaseHSM_2_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseHSM_2_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseHSM_2_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseHSM_2_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 3. The number is matched exactly and no
        /// other field of rlsdef is read.
        /// </summary>
        private bool IsLoadCaseHSA_1_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseHSA_1_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = true;
            IsLoadCaseHSA_1_OK = rlsdef.dynLoadCaseNo == 3;
            if (IsLoadCaseHSA_1_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseHSA_1_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseHSA_1_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseHSA_1_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 4.
        /// </summary>
        private bool IsLoadCaseHSA_2_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseHSA_2_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = true;
            // Example: a scenario with dynLoadCaseNo 4 is accepted here and rejected by the HSM
            // and the other HSA predicates.
            IsLoadCaseHSA_2_OK = rlsdef.dynLoadCaseNo == 4;
            if (IsLoadCaseHSA_2_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseHSA_2_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseHSA_2_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseHSA_2_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 5.
        /// </summary>
        private bool IsLoadCaseFSM_1_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseFSM_1_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = true;
            IsLoadCaseFSM_1_OK = rlsdef.dynLoadCaseNo == 5;
            if (IsLoadCaseFSM_1_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseFSM_1_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseFSM_1_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseFSM_1_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 6. Only rlsdef goes into the EnterPredicate
        /// trace, since no ship or position is involved.
        /// </summary>
        private bool IsLoadCaseFSM_2_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseFSM_2_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = true;
            IsLoadCaseFSM_2_OK = rlsdef.dynLoadCaseNo == 6;
            if (IsLoadCaseFSM_2_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseFSM_2_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseFSM_2_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseFSM_2_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 7. IsLoadCaseBSR_OK also calls this
        /// predicate first, so its Executed flag is set by every call to that method.
        /// </summary>
        private bool IsLoadCaseBSR_1P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSR_1P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = true;
            // Example: dynLoadCaseNo 7 makes this true, and IsLoadCaseBSR_OK then returns without
            // calling the other three BSR predicates.
            IsLoadCaseBSR_1P_OK = rlsdef.dynLoadCaseNo == 7;
            if (IsLoadCaseBSR_1P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSR_1P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSR_1P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSR_1P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 8. IsLoadCaseBSR_OK calls it second, only
        /// after IsLoadCaseBSR_1P_OK returned false.
        /// </summary>
        private bool IsLoadCaseBSR_2P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSR_2P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = true;
            IsLoadCaseBSR_2P_OK = rlsdef.dynLoadCaseNo == 8;
            if (IsLoadCaseBSR_2P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSR_2P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSR_2P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSR_2P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 9. IsLoadCaseBSR_OK reaches it only when
        /// dynLoadCaseNo is neither 7 nor 8.
        /// </summary>
        private bool IsLoadCaseBSR_1S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSR_1S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = true;
            IsLoadCaseBSR_1S_OK = rlsdef.dynLoadCaseNo == 9;
            if (IsLoadCaseBSR_1S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSR_1S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSR_1S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSR_1S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 10. It is the last predicate
        /// IsLoadCaseBSR_OK tries, so it runs there only after the first three returned false.
        /// </summary>
        private bool IsLoadCaseBSR_2S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSR_2S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = true;
            IsLoadCaseBSR_2S_OK = rlsdef.dynLoadCaseNo == 10;
            if (IsLoadCaseBSR_2S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSR_2S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSR_2S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSR_2S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 11. This is the first of the BSP predicates,
        /// which cover 11 to 14.
        /// </summary>
        private bool IsLoadCaseBSP_1P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSP_1P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = true;
            IsLoadCaseBSP_1P_OK = rlsdef.dynLoadCaseNo == 11;
            if (IsLoadCaseBSP_1P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSP_1P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSP_1P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSP_1P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 12.
        /// </summary>
        private bool IsLoadCaseBSP_2P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSP_2P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = true;
            IsLoadCaseBSP_2P_OK = rlsdef.dynLoadCaseNo == 12;
            if (IsLoadCaseBSP_2P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSP_2P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSP_2P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSP_2P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 13.
        /// </summary>
        private bool IsLoadCaseBSP_1S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSP_1S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = true;
            IsLoadCaseBSP_1S_OK = rlsdef.dynLoadCaseNo == 13;
            if (IsLoadCaseBSP_1S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSP_1S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSP_1S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSP_1S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 14, the last number in the BSP group.
        /// </summary>
        private bool IsLoadCaseBSP_2S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSP_2S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = true;
            IsLoadCaseBSP_2S_OK = rlsdef.dynLoadCaseNo == 14;
            if (IsLoadCaseBSP_2S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSP_2S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSP_2S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSP_2S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 15. This is the first of the OST predicates,
        /// which cover 15 to 18.
        /// </summary>
        private bool IsLoadCaseOST_1P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOST_1P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = true;
            IsLoadCaseOST_1P_OK = rlsdef.dynLoadCaseNo == 15;
            if (IsLoadCaseOST_1P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOST_1P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOST_1P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOST_1P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 16.
        /// </summary>
        private bool IsLoadCaseOST_2P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOST_2P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = true;
            IsLoadCaseOST_2P_OK = rlsdef.dynLoadCaseNo == 16;
            if (IsLoadCaseOST_2P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOST_2P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOST_2P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOST_2P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 17.
        /// </summary>
        private bool IsLoadCaseOST_1S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOST_1S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = true;
            IsLoadCaseOST_1S_OK = rlsdef.dynLoadCaseNo == 17;
            if (IsLoadCaseOST_1S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOST_1S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOST_1S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOST_1S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 18, the last number in the OST group.
        /// </summary>
        private bool IsLoadCaseOST_2S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOST_2S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = true;
            IsLoadCaseOST_2S_OK = rlsdef.dynLoadCaseNo == 18;
            if (IsLoadCaseOST_2S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOST_2S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOST_2S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOST_2S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 19. This is the first of the OSA predicates,
        /// which cover 19 to 22.
        /// </summary>
        private bool IsLoadCaseOSA_1P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOSA_1P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = true;
            IsLoadCaseOSA_1P_OK = rlsdef.dynLoadCaseNo == 19;
            if (IsLoadCaseOSA_1P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOSA_1P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOSA_1P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOSA_1P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 20.
        /// </summary>
        private bool IsLoadCaseOSA_2P_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOSA_2P_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = true;
            IsLoadCaseOSA_2P_OK = rlsdef.dynLoadCaseNo == 20;
            if (IsLoadCaseOSA_2P_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOSA_2P_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOSA_2P_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOSA_2P_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 21.
        /// </summary>
        private bool IsLoadCaseOSA_1S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOSA_1S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = true;
            IsLoadCaseOSA_1S_OK = rlsdef.dynLoadCaseNo == 21;
            if (IsLoadCaseOSA_1S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOSA_1S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOSA_1S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOSA_1S_OK;
        }

        /// <summary>
        /// Returns true only when dynLoadCaseNo equals 22, the highest number any IsLoadCase
        /// predicate here accepts.
        /// </summary>
        private bool IsLoadCaseOSA_2S_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseOSA_2S_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = true;
            IsLoadCaseOSA_2S_OK = rlsdef.dynLoadCaseNo == 22;
            if (IsLoadCaseOSA_2S_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseOSA_2S_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseOSA_2S_OK = false;
            }
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseOSA_2S_OK;
        }

        /// <summary>
        /// Returns true when dynLoadCaseNo is 7, 8, 9 or 10. It gets this result by calling the
        /// four BSR predicates rather than comparing the number itself, so changing a number in one
        /// of them changes this group too.
        /// </summary>
        private bool IsLoadCaseBSR_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsLoadCaseBSR_OK = false;

            bool isExhaustiveEvaluationEnabled = this.rts != null && rts.ExhaustiveEvaluation;
            bool enteredPredicate = this.rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (enteredPredicate)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"rlsdef"}, new object[] {rlsdef});
            // The group's Executed flag is set before any of the four BSR predicates is called.
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = true;
            // The || chain short-circuits from left to right. For dynLoadCaseNo 9,
            // IsLoadCaseBSR_1P_OK and IsLoadCaseBSR_2P_OK run and return false,
            // IsLoadCaseBSR_1S_OK returns true, and IsLoadCaseBSR_2S_OK is not called, so this
            // call does not set its Executed flag. For 11, all four run and return false. In
            // diagnostics mode each inner call opens and closes its own predicate entry inside
            // this one, so the trace nests.
            IsLoadCaseBSR_OK = IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef);
            if (IsLoadCaseBSR_OK)
            {
                if (enteredPredicate)
                    _TrueLog();
            }
            else if (!IsLoadCaseBSR_OK)
            {
                if (enteredPredicate)
                    _FalseLog();
                IsLoadCaseBSR_OK = false;
            }
            // This ExitPredicate closes the outer entry only after all the inner BSR predicates
            // have closed theirs.
            if (enteredPredicate)
                rts.ExitPredicate(new string[0], new object[0]);

            return IsLoadCaseBSR_OK;
        }
    }
}
