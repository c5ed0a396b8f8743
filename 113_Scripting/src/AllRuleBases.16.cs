/*
 * Evaluates hull girder load rule predicates on a ship model and produces bending moments, a shear
 * force and the factors these use. The single predicates share one shape. They enable tracing only
 * when rts is set and its ServiceLevel is Run, and they bracket the work with EnterPredicate and
 * ExitPredicate. Each sets its _Executed field, tests a condition and logs the outcome, and on a
 * match computes its out value inside a try that logs exceptions. Compound predicates try numbered
 * Sub alternatives in order, and the first match supplies the value. Mswp_OK selects hogging or
 * sagging and calls Mswhmin_OK or Mswsmin_OK, which temporarily set rlsdef.loadScenario to 2 to
 * get a midship wave moment and then restore it.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

/// <summary>
/// Generated Rule Tasks support
/// </summary>
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
namespace Scripting {
    public partial class AllRuleBases {

        /// <summary>
        /// Matches only when swBendingState equals 20, compared as is. Mswp_OK uses this test to
        /// choose its hogging branch over its sagging one.
        /// </summary>
        bool IsHoggingCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            // Without rts, or with a ServiceLevel other than Run, the predicate still evaluates
            // and returns the same result, but it skips EnterPredicate, ExitPredicate and the true
            // and false logs.
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                // Records the method and its argument names and values before the test. Every path
                // below that does not throw reaches the matching ExitPredicate call, so the two
                // stay paired.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            // The Executed field is set before the test, so it records that the predicate ran,
            // whatever the outcome.
            HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
            // The assignment inside the condition stores the comparison in ReturnValue, which is
            // the value returned at the end.
            if (ReturnValue = (rlsdef.swBendingState == 20))
            {
            if (doPredicateChecks) {
                    // _TrueLog and _FalseLog are called only in traced runs, so untraced runs
                    // leave no per-predicate outcome log.
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                // This predicate has no output values, so ExitPredicate gets empty name and value
                // arrays.
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Matches loadScenario 2 or 3. The value 2 is also what Mswhmin_OK and Mswsmin_OK force
        /// onto rlsdef before their wave-moment calls.
        /// </summary>
        bool IsIntactCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
            if (ReturnValue = ((rlsdef.loadScenario == 2) || (rlsdef.loadScenario == 3)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Matches loadScenario 4 or 6. IsNotFloodedCondition_OK tests the exact negation of the
        /// same pair, so for any scenario exactly one of the two matches.
        /// </summary>
        bool IsFloodedCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
            if (ReturnValue = ((rlsdef.loadScenario == 4) || (rlsdef.loadScenario == 6)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Matches loadScenario 1 or 5 and is the complement of IsNotHarbourCondition_OK. For
        /// example, scenario 5 makes this true and that one false, while scenario 2 does the
        /// opposite.
        /// </summary>
        bool IsHarbourCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;
            if (ReturnValue = ((rlsdef.loadScenario == 1) || (rlsdef.loadScenario == 5)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }
        // Checks a Predicate


        public bool Mwvs_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwvs)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            // Mwvs is -0.19 times a product of factors gathered by the condition below. Its sign
            // is therefore opposite to the sign of that product, so positive factors give a
            // negative moment.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new [] { (object)shipHM, (object)HSRCommon, x_dist, (object)rlsdef, (object)HSRDesignLoads, (object)assessment });
            }

            // Mwvs and the factor locals start at 0. If a prerequisite fails, the method returns
            // false and reports Mwvs as 0.
            Mwvs = 0;
            double Cw = 0;
            double fm = 0;
            double fp = 0;
            double L = 0;
            double B = 0;
            double Cb = 0;
            double M0sw = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;
            // The && chain short-circuits from left to right, so a failing factor stops the later
            // ones from running. fp is always taken at midship through fpEnum.FpMidship, while fm
            // depends on x_dist, and M0sw comes from fnlvs_OK.
            if (ReturnValue = (Cw_OK(shipHM, HSRCommon, out Cw) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.FpMidship, out fp) && fm_OK(shipHM, x_dist, out fm) && fnlvs_OK(shipHM, assessment, out M0sw)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    // With M0sw, fm, fp and Cw all 1, L = 100, B = 20 and Cb = 0.8: -0.19 × 10000
                    // × 20 × 0.8 = -30400.
                    Mwvs = -0.19 * M0sw * fm * fp * Cw * (Math.Pow(L, 2)) * B * Cb;
                }
                catch (Exception ex)
                {
                    // An exception here is logged and swallowed. The method still returns true,
                    // and Mwvs stays 0 because its only assignment did not complete.
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                // Mwvs is reported on exit in every traced run, including the 0 left when the
                // condition failed.
                rts.ExitPredicate(new string[] { "Mwvs" },  new object[] { Mwvs });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Negation of the harbour test. Any loadScenario other than 1 or 5 matches, including
        /// values no predicate here names, such as 0.
        /// </summary>
        bool IsNotHarbourCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = true;
            if (ReturnValue = !((rlsdef.loadScenario == 1) || (rlsdef.loadScenario == 5)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }
        // Checks a Compound Predicate

        public bool Msw_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msw)
        {
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            result = Msw_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out Msw);
            // Sub2 runs only when Sub1 fails, unless exhaustive evaluation is on. In exhaustive
            // mode both run, and Msw stays with Sub1 when Sub1 matched. The result
            // is true if either matched.
            if (!result || exhaustiveEvaluation)
            if (Msw_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Msw2) && !result) { Msw = Msw2; result = true; }
            return result;
        }
        // Checks a Compound Predicate

        public bool Mwv_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mwv)
        {
            // Uses the same two-alternative scheme as Msw_OK. If Sub1 fails and Sub2 matches, Mwv
            // takes Sub2's value. If neither matches, false is returned and Mwv keeps what Sub1
            // wrote to it.
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            result = Mwv_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mwv);
            if (!result || exhaustiveEvaluation)
            if (Mwv_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out var Mwv2) && !result) { Mwv = Mwv2; result = true; }
            return result;
        }

        /// <summary>
        /// Matches only when IsSectionScantlings is exactly 1. IsNotSectionScantlings_OK matches
        /// only on 0, so any other value, such as 2 or -1, makes both predicates false.
        /// </summary>
        bool IsSectionScantlings_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "HSRDesignLoads" }, new [] { (object)HSRDesignLoads });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = true;
            if (ReturnValue = (HSRDesignLoads.IsSectionScantlings == 1))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }

        bool IsNotSectionScantlings_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "HSRDesignLoads" }, new [] { (object)HSRDesignLoads });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = true;
            if (ReturnValue = (HSRDesignLoads.IsSectionScantlings == 0))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }
        // Checks a Predicate


        bool IsNotFloodedCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            // Matches any loadScenario except 4 and 6, including values outside those that the
            // other scenario predicates name.
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "rlsdef" }, new [] { (object)rlsdef });
            }

            HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = true;
            if (ReturnValue = !((rlsdef.loadScenario == 4) || (rlsdef.loadScenario == 6)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
            }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { }, new object [] { });
            }

            return ReturnValue;
        }
        // Checks a Compound Predicate

        public bool Cw_OK(Ship shipHM, HSRCommonType HSRCommon, out double Cw)
        {
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            // The alternatives are tried in order, and the first match ends the search. In
            // exhaustive mode every alternative runs, but Cw still comes from the first match, so
            // their order decides the value returned.
            result = Cw_OK_Sub1(shipHM, HSRCommon, out Cw);
            // Trace: if Sub1 and Sub2 fail and Sub3 matches, Cw becomes Sub3's value, and Sub4
            // then runs only in exhaustive mode. With no match, Cw keeps Sub1's output, because
            // only Sub1 writes Cw directly.
            if (!result || exhaustiveEvaluation)
            if (Cw_OK_Sub2(shipHM, HSRCommon, out var Cw2) && !result) { Cw = Cw2; result = true; }
            if (!result || exhaustiveEvaluation)
            if (Cw_OK_Sub3(shipHM, HSRCommon, out var Cw3) && !result) { Cw = Cw3; result = true; }
            if (!result || exhaustiveEvaluation)
            if (Cw_OK_Sub4(shipHM, HSRCommon, out var Cw4) && !result) { Cw = Cw4; result = true; }
            return result;
        }
        // Checks a Predicate

        public bool fBeta_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fBeta)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            // fBeta is the multiplier chosen below. Only a Yield assessment in a seagoing extreme
            // condition can move it away from 1.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "rlsdef", "assessment" }, new [] { (object)shipHM, (object)rlsdef, (object)assessment });
            }

            fBeta = 0;


            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor_Executed = true;
            // The test is the constant true, so this predicate matches on every call and returns
            // true unless something before it throws.
            if (ReturnValue = true)
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    // Order matters here. The BSR or BSP check comes before the HSM or FSM check,
                    // so a case that satisfies both gets 0.80 rather than 1.05.
                    if (assessment == AssessmentType.Yield && IsSeagoingExtremeCondition_OK(rlsdef))
                    {
                        if (IsLoadCaseBSRorBSP_OK(shipHM, rlsdef))
                            fBeta = 0.80;
                        else if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef))
                            fBeta = 1.05;
                        else
                            fBeta = 1;
                    }
                    else
                        fBeta = 1;
                }
                catch (Exception ex)
                {
                    // If a nested predicate throws, fBeta keeps the 0 set above rather than the
                    // default 1, and the method still returns true.
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { "fBeta" },  new object[] { fBeta });
            }

            return ReturnValue;
        }
        // Checks a Compound Predicate

        bool fsw_OK(Ship shipHM, double x_dist, out double fsw)
        {
            // Picks fsw at x_dist from seven alternatives, and the first match wins. Only Sub1
            // writes fsw directly; later alternatives write to their own locals and are copied in
            // only when they are the first match. So with no match, fsw holds Sub1's output.
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            result = fsw_OK_Sub1(shipHM, x_dist, out fsw);
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub2(shipHM, x_dist, out var fsw2) && !result) { fsw = fsw2; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub3(shipHM, x_dist, out var fsw3) && !result) { fsw = fsw3; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub4(shipHM, x_dist, out var fsw4) && !result) { fsw = fsw4; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub5(shipHM, x_dist, out var fsw5) && !result) { fsw = fsw5; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub6(shipHM, x_dist, out var fsw6) && !result) { fsw = fsw6; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fsw_OK_Sub7(shipHM, x_dist, out var fsw7) && !result) { fsw = fsw7; result = true; }
            return result;
        }
        // Checks a Compound Predicate

        bool fm_OK(Ship shipHM, double x_dist, out double fm)
        {
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            // fm uses the same first-match rule over five alternatives. In exhaustive mode fm
            // still comes from the first alternative that matches.
            result = fm_OK_Sub1(shipHM, x_dist, out fm);
            if (!result || exhaustiveEvaluation)
            if (fm_OK_Sub2(shipHM, x_dist, out var fm2) && !result) { fm = fm2; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fm_OK_Sub3(shipHM, x_dist, out var fm3) && !result) { fm = fm3; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fm_OK_Sub4(shipHM, x_dist, out var fm4) && !result) { fm = fm4; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fm_OK_Sub5(shipHM, x_dist, out var fm5) && !result) { fm = fm5; result = true; }
            return result;
        }

        /// <summary>
        /// Computes a minimum hogging still-water moment as a rule formula minus the hogging wave
        /// moment. fsw is taken at x_dist, but the wave moment is always taken at L / 2 with
        /// loadScenario forced to 2.
        /// </summary>
        bool Mswhmin_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswhmin)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new [] { (object)shipHM, (object)HSRCommon, x_dist, (object)rlsdef, (object)HSRDesignLoads, (object)bucklinginf, (object)assessment });
            }

            Mswhmin = 0;
            double fsw = 0;
            double Cw = 0;
            double L = 0;
            double B = 0;
            double Cb = 0;
            double Mvwh = 0;
            double dist_from_APP = 0;
            short load_scenario = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = true;
            // If any of the five factors fails, the try block never runs, rlsdef is left untouched
            // and Mswhmin is reported as 0.
            if (ReturnValue = (fsw_OK(shipHM, x_dist, out fsw) && Cw_OK(shipHM, HSRCommon, out Cw) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    // rlsdef is the caller's object and is changed in place on the next lines, so
                    // its scenario is saved here and put back after the formula.
                    load_scenario = rlsdef.loadScenario;
                    dist_from_APP = L / 2.0; // evaluate at midship
                    // Mwvh_OK sees loadScenario 2 whatever scenario the caller is evaluating.
                    // IsIntactCondition_OK matches that value.
                    rlsdef.loadScenario = 2;
                    // The boolean result of Mwvh_OK is not tested, so Mvwh is whatever the call
                    // writes to its out parameter.
                    Mwvh_OK(shipHM, HSRCommon, dist_from_APP, rlsdef, HSRDesignLoads, assessment, out Mvwh);
                    // With fsw = 1, Cw = 1, L = 100, B = 20, Cb = 0.8 and Mvwh = 30000: 171 ×
                    // 10000 × 20 × 1.5 / 1000 = 51300, minus 30000 gives 21300.
                    Mswhmin = fsw * (171 * Cw * (Math.Pow(L, 2)) * B * (Cb + 0.7) / 1000 - Mvwh);
                    // Restoring the scenario keeps the caller's value for later calls on the same
                    // rlsdef, such as the Mwvh_OK and fp_OK calls that Mswp_OK makes afterwards.
                    rlsdef.loadScenario = load_scenario;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { "Mswhmin" },  new object[] { Mswhmin });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Sagging counterpart of Mswhmin_OK. It uses the same gating and the same save, force-to-2
        /// and restore of loadScenario, but it adds the sagging wave moment from Mwvs_OK and scales
        /// the sum by -0.85.
        /// </summary>
        bool Mswsmin_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswsmin)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new [] { (object)shipHM, (object)HSRCommon, x_dist, (object)rlsdef, (object)HSRDesignLoads, (object)bucklinginf, (object)assessment });
            }

            Mswsmin = 0;
            double fsw = 0;
            double Cw = 0;
            double L = 0;
            double B = 0;
            double Cb = 0;
            double Mvws = 0;
            double dist_from_APP = 0;
            short load_scenario = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = true;
            if (ReturnValue = (fsw_OK(shipHM, x_dist, out fsw) && Cw_OK(shipHM, HSRCommon, out Cw) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    load_scenario = rlsdef.loadScenario;
                    dist_from_APP = L / 2.0; // evaluate at midship
                    rlsdef.loadScenario = 2;
                    Mwvs_OK(shipHM, HSRCommon, dist_from_APP, rlsdef, HSRDesignLoads, assessment, out Mvws);
                    // With the inputs of the hogging example and Mvws = -30400 from Mwvs_OK: 51300
                    // + (-30400) = 20900, and times -0.85 that gives -17765.
                    Mswsmin = -0.85 * fsw * (171 * Cw * (Math.Pow(L, 2)) * B * (Cb + 0.7) / 1000 + Mvws);
                    rlsdef.loadScenario = load_scenario;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { "Mswsmin" },  new object[] { Mswsmin });
            }

            return ReturnValue;
        }

        /// <summary>
        /// Combines a minimum still-water moment with a weighted wave moment for the hogging or
        /// sagging case selected by rlsdef. The called minimum-moment predicates restore
        /// loadScenario before the wave moment is taken here.
        /// </summary>
        bool Mswp_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswp)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new [] { (object)shipHM, (object)HSRCommon, x_dist, (object)rlsdef, (object)HSRDesignLoads, (object)bucklinginf, (object)assessment });
            }

            Mswp = 0;
            double Mswsminh = 0;
            double Mwvs = 0;
            double fp = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = true;
            // && binds tighter than ||, so this reads as the hogging chain OR the sagging chain.
            // If the hogging test passes but a later hogging step fails, the sagging chain still
            // runs and may overwrite Mswsminh and Mwvs. In the first branch, Mwvs holds the
            // hogging moment from Mwvh_OK.
            if (ReturnValue = (IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswsminh) && Mwvh_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvs) || IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswsminh) && Mwvs_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvs)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    // The result of fp_OK is not tested. fp starts at 0 and takes whatever fp_OK
                    // writes.
                    fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.FpMidship, out fp);
                    // The wave moment is divided by fp before weighting. Double division by 0
                    // gives infinity or NaN instead of throwing, so the catch below does not see
                    // that case.
                    Mwvs = (1 / fp) * Mwvs;
                    // With Mswsminh = 21300, a hogging wave moment of 30000 and fp = 0.8: 30000 /
                    // 0.8 = 37500, times 0.6 is 22500, so Mswp = 43800.
                    Mswp = Mswsminh + 0.6 * Mwvs;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                rts.ExitPredicate(new string[] { "Mswp" },  new object[] { Mswp });
            }

            return ReturnValue;
        }
        /// <summary>
        /// fqpos depends on both position and assessment type. With no matching alternative, the
        /// method returns false and fqpos holds what Sub1 wrote, since only Sub1 assigns it
        /// directly.
        /// </summary>
        bool fqpos_OK(Ship shipHM, double x_dist, AssessmentType assessment, out double fqpos)
        {
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            // The nine alternatives for fqpos are tried in order. Exhaustive mode evaluates them
            // all, and fqpos still comes from the first match.
            result = fqpos_OK_Sub1(shipHM, x_dist, assessment, out fqpos);
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub2(shipHM, x_dist, assessment, out var fqpos2) && !result) { fqpos = fqpos2; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub3(shipHM, x_dist, assessment, out var fqpos3) && !result) { fqpos = fqpos3; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub4(shipHM, x_dist, assessment, out var fqpos4) && !result) { fqpos = fqpos4; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub5(shipHM, x_dist, assessment, out var fqpos5) && !result) { fqpos = fqpos5; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub6(shipHM, x_dist, assessment, out var fqpos6) && !result) { fqpos = fqpos6; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub7(shipHM, x_dist, assessment, out var fqpos7) && !result) { fqpos = fqpos7; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub8(shipHM, x_dist, assessment, out var fqpos8) && !result) { fqpos = fqpos8; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqpos_OK_Sub9(shipHM, x_dist, assessment, out var fqpos9) && !result) { fqpos = fqpos9; result = true; }
            return result;
        }
        /// <summary>
        /// Mirrors fqpos_OK with its own nine alternatives and the same first-match rule. If Sub2
        /// is the first to match, fqneg is Sub2's value even in exhaustive mode, where Sub3 to Sub9
        /// still run.
        /// </summary>
        bool fqneg_OK(Ship shipHM, double x_dist, AssessmentType assessment, out double fqneg)
        {
            bool result;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;
            result = fqneg_OK_Sub1(shipHM, x_dist, assessment, out fqneg);
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub2(shipHM, x_dist, assessment, out var fqneg2) && !result) { fqneg = fqneg2; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub3(shipHM, x_dist, assessment, out var fqneg3) && !result) { fqneg = fqneg3; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub4(shipHM, x_dist, assessment, out var fqneg4) && !result) { fqneg = fqneg4; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub5(shipHM, x_dist, assessment, out var fqneg5) && !result) { fqneg = fqneg5; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub6(shipHM, x_dist, assessment, out var fqneg6) && !result) { fqneg = fqneg6; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub7(shipHM, x_dist, assessment, out var fqneg7) && !result) { fqneg = fqneg7; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub8(shipHM, x_dist, assessment, out var fqneg8) && !result) { fqneg = fqneg8; result = true; }
            if (!result || exhaustiveEvaluation)
            if (fqneg_OK_Sub9(shipHM, x_dist, assessment, out var fqneg9) && !result) { fqneg = fqneg9; result = true; }
            return result;
        }

        /// <summary>
        /// Computes the positive vertical wave shear force at dist_AP. fp is requested with
        /// fpEnum.FqwvPos rather than the midship variant that Mwvs_OK uses.
        /// </summary>
        public bool Qwvpos_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Qwvpos)
        {
            // Min, Max and Condition properties are set in EvaluateDirectPredicateBinding method
            bool ReturnValue = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool doPredicateChecks = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Run;

            // Argument null checks are handled by wrappers and callers

            if (doPredicateChecks)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new [] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)HSRDesignLoads, (object)assessment });
            }

            Qwvpos = 0;
            double fqpos = 0;
            double fp = 0;
            double Cw = 0;
            double L = 0;
            double B = 0;
            double Cb = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = true;
            // fqpos_OK runs first, so a position with no matching alternative stops the chain
            // before fp_OK or any hull dimension is read.
            if (ReturnValue = (fqpos_OK(shipHM, dist_AP, assessment, out fqpos) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.FqwvPos, out fp) && Cw_OK(shipHM, HSRCommon, out Cw) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb)))
            {
            if (doPredicateChecks) {
                    _TrueLog();
            }
                try
                {
                    // With fqpos = 1, fp = 1, Cw = 10, L = 100, B = 20 and Cb = 0.8: 0.52 × 10 ×
                    // 100 × 20 × 0.8 = 8320. L enters linearly here, unlike the L squared in the
                    // bending moments.
                    Qwvpos = 0.52 * fqpos * fp * Cw * L * B * Cb;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
        }
            else if (!ReturnValue)
            {
            if (doPredicateChecks) {
                    _FalseLog();
            }
                ReturnValue = false;
            }

            if (doPredicateChecks)

            {
                // Qwvpos is reported as 0 when a prerequisite failed or when the formula threw
                // before assigning it.
                rts.ExitPredicate(new string[] { "Qwvpos" },  new object[] { Qwvpos });
            }

            return ReturnValue;
        }
    }
}
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 618
