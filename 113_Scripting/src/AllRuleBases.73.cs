/*
 * Rule subsets that each test one load case and, on success, return one factor through an out
 * parameter: C_QW_0 in the first method, C_WH_0 in the rest. Every method raises its own _Executed
 * flag, may preset its output, then runs a left-to-right && chain whose out values feed the
 * action. Five pick a table by assessment type, with breakpoints 0.1 apart from 0 to 1, find the
 * segment holding the looked-up value and pass its endpoints to InterpolateValue_OK; three assign
 * constants. With rts at Explain level, inputs, outcome and output are traced, and exceptions in
 * preset or action blocks are logged and swallowed, so the boolean reflects only the condition
 * chain.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using tag_349 = RuleInterfaces.CSRH;
using tag_88b = GALDALOR.Nauticus.Hull.Model;

namespace Scripting {
    public partial class AllRuleBases
    {

        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_QW_0_OK_Sub7(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, tag_88b.CSRHSagHogEnum sagHog, out double C_QW_0)
        {
            // Becomes true only if the whole condition chain succeeds; a caught exception in the
            // action later leaves it true, so a true result does not by itself prove that C_QW_0
            // was interpolated.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Tracing runs only when the runtime service object exists and its level is Explain.
            // The name and value arrays passed to EnterPredicate are parallel, so a parameter
            // added to the signature needs its name and its value added at the same index.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog"}, new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog});}
            // The out parameter must be assigned before any return; this subset has no preset
            // step, so zero is what the caller and the exit trace see when the HSM check or
            // xPrime_vwsf_OK fails.
            C_QW_0 =  0D;
            // Filled by xPrime_vwsf_OK and used as the abscissa for the table lookup; it stays
            // zero when the load case check fails first and the call is skipped.
            double C_QBHM__10__xPrime = 0D;
            // The four locals describe one table segment: the _pl_13 and _pr_13 pair is the lower
            // breakpoint and its value, the _pl_8 and _pr_8 pair the upper breakpoint and its
            // value. In every branch below _pl_13 is not above _pl_8.
            double xPrime_vf_OK_m2_pl_13 = 0D;
            double xPrime_vf_OK_m2_pr_13 = 0D;
            double xPrime_vf_OK_m2_pl_8 = 0D;
            double xPrime_vf_OK_m2_pr_8 = 0D;
            // Raised before any condition is tested, so it records that this subset was attempted
            // whether or not the load case matched. It is class-level state, distinct from the
            // flag raised by C_WH_0_OK_Sub7 for the same HSM case.
            LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSM_Executed = true;
            // Short-circuit order matters: if the scenario is not HSM, xPrime_vwsf_OK never runs.
            // That call takes its arguments as ship, scenario, assessment, distance, sagHog,
            // unlike the xPrime_hwbm_OK calls later, which put the distance second; sagHog is used
            // only here.
            return_value = IsLoadCaseHSM_OK(rlsdef)            && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out C_QBHM__10__xPrime);if ( return_value ) {
                                                                if( rules_executed) {
                                                                    // Only in Explain mode is the successful condition
                                                                    // logged; the action runs either way.
                                                                    _TrueLog();
                                                                }
                // Table selection and interpolation share one guard: any exception is handed to
                // _TrueActionExceptionLog and swallowed, the method still returns true, and C_QW_0
                // keeps whatever it held at that point.
                try {
                        // DesTrans and DesHogSag each have a table; any other assessment value
                        // skips both, so all four segment values stay zero when they reach
                        // InterpolateValue_OK.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            // Bounds are tested in ascending order and the first one not below the
                            // value wins, so a value sitting exactly on a breakpoint, say 0.3,
                            // selects the segment that ends there (0.2 to 0.3), not the one that
                            // starts there.
                            if(C_QBHM__10__xPrime <=  0.0D) {
                                // At or below zero the segment runs from the value itself up to 0
                                // and both ends carry -0.6, so the curve is held flat at the first
                                // table value instead of being extended with a slope.
                                xPrime_vf_OK_m2_pl_13 = C_QBHM__10__xPrime;
                                xPrime_vf_OK_m2_pr_13 = - 0.6D;
                                xPrime_vf_OK_m2_pl_8 = 0.0D;
                                xPrime_vf_OK_m2_pr_8 = - 0.6D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.1D) {
                                // Example: a value of 0.05 lands here and passes the points (0.0,
                                // -0.6) and (0.1, -0.67).
                                xPrime_vf_OK_m2_pl_13 = 0.0D;
                                xPrime_vf_OK_m2_pr_13 = - 0.6D;
                                xPrime_vf_OK_m2_pl_8 = 0.1D;
                                xPrime_vf_OK_m2_pr_8 = - 0.67D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.2D) {
                                // The upper point of each segment is repeated as the lower point
                                // of the next, so neighbouring segments share endpoints; changing
                                // a table value means changing it in both branches that mention
                                // it.
                                xPrime_vf_OK_m2_pl_13 = 0.1D;
                                xPrime_vf_OK_m2_pr_13 = - 0.67D;
                                xPrime_vf_OK_m2_pl_8 = 0.2D;
                                xPrime_vf_OK_m2_pr_8 = - 0.78D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.3D) {
                                // Example: 0.25 selects this segment, passing lower point (0.2,
                                // -0.78) and upper point (0.3, -1.0).
                                xPrime_vf_OK_m2_pl_13 = 0.2D;
                                xPrime_vf_OK_m2_pr_13 = - 0.78D;
                                xPrime_vf_OK_m2_pl_8 = 0.3D;
                                xPrime_vf_OK_m2_pr_8 = - 1.0D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.4D) {
                                // Both ends are -1.0, so values from 0.3 to 0.4 give a flat
                                // stretch at -1.0.
                                xPrime_vf_OK_m2_pl_13 = 0.3D;
                                xPrime_vf_OK_m2_pr_13 = - 1.0D;
                                xPrime_vf_OK_m2_pl_8 = 0.4D;
                                xPrime_vf_OK_m2_pr_8 = - 1.0D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.5D) {
                                // The table reaches its lowest value, -1.0, over 0.3 to 0.4 and
                                // then climbs towards -0.3 at 0.5.
                                xPrime_vf_OK_m2_pl_13 = 0.4D;
                                xPrime_vf_OK_m2_pr_13 = - 1.0D;
                                xPrime_vf_OK_m2_pl_8 = 0.5D;
                                xPrime_vf_OK_m2_pr_8 = - 0.3D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.6D) {
                                // From 0.5 to 0.6 the value jumps from -0.3 to 1.0, the largest
                                // change between neighbouring breakpoints in this table and the
                                // place where it turns positive.
                                xPrime_vf_OK_m2_pl_13 = 0.5D;
                                xPrime_vf_OK_m2_pr_13 = - 0.3D;
                                xPrime_vf_OK_m2_pl_8 = 0.6D;
                                xPrime_vf_OK_m2_pr_8 = 1.0D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.7D) {
                                // 0.6 to 0.7 is flat at 1.0, the table's highest value.
                                xPrime_vf_OK_m2_pl_13 = 0.6D;
                                xPrime_vf_OK_m2_pr_13 = 1.0D;
                                xPrime_vf_OK_m2_pl_8 = 0.7D;
                                xPrime_vf_OK_m2_pr_8 = 1.0D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.8D) {
                                // After the peak the values fall: 1.0 at 0.7, 0.94 at 0.8.
                                xPrime_vf_OK_m2_pl_13 = 0.7D;
                                xPrime_vf_OK_m2_pr_13 = 1.0D;
                                xPrime_vf_OK_m2_pl_8 = 0.8D;
                                xPrime_vf_OK_m2_pr_8 = 0.94D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.9D) {
                                // Example: 0.85 passes (0.8, 0.94) and (0.9, 0.76).
                                xPrime_vf_OK_m2_pl_13 = 0.8D;
                                xPrime_vf_OK_m2_pr_13 = 0.94D;
                                xPrime_vf_OK_m2_pl_8 = 0.9D;
                                xPrime_vf_OK_m2_pr_8 = 0.76D;
                            }
                            else if(C_QBHM__10__xPrime <=  1.0D) {
                                // The last interior segment ends at 0.0 at the 1.0 breakpoint;
                                // exactly 1.0 still lands here because the test is inclusive.
                                xPrime_vf_OK_m2_pl_13 = 0.9D;
                                xPrime_vf_OK_m2_pr_13 = 0.76D;
                                xPrime_vf_OK_m2_pl_8 = 1.0D;
                                xPrime_vf_OK_m2_pr_8 = 0.0D;
                            }
                            else {
                                // Above 1.0 the segment runs from 1.0 to the value itself with
                                // both ends at 0.0, mirroring the below-zero case; the upper value
                                // copies the lower one so the two stay equal if the end value is
                                // edited.
                                xPrime_vf_OK_m2_pl_13 = 1.0D;
                                xPrime_vf_OK_m2_pr_13 = 0.0D;
                                xPrime_vf_OK_m2_pl_8 = C_QBHM__10__xPrime;
                                xPrime_vf_OK_m2_pr_8 = xPrime_vf_OK_m2_pr_13;
                            }
                        }
                        else if(assessment == tag_349.AssessmentType.DesHogSag)
                        {
                            // DesHogSag uses the same breakpoints with its own values; below zero
                            // it is held flat at -0.78.
                            if(C_QBHM__10__xPrime <=  0.0D) {
                                xPrime_vf_OK_m2_pl_13 = C_QBHM__10__xPrime;
                                xPrime_vf_OK_m2_pr_13 = - 0.78D;
                                xPrime_vf_OK_m2_pl_8 = 0.0D;
                                xPrime_vf_OK_m2_pr_8 = - 0.78D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.1D) {
                                // Example: 0.05 passes (0.0, -0.78) and (0.1, -0.62); unlike
                                // DesTrans, this table first rises before falling.
                                xPrime_vf_OK_m2_pl_13 = 0.0D;
                                xPrime_vf_OK_m2_pr_13 = - 0.78D;
                                xPrime_vf_OK_m2_pl_8 = 0.1D;
                                xPrime_vf_OK_m2_pr_8 = - 0.62D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.2D) {
                                // From 0.1 the values fall again: -0.62 at 0.1, -0.7 at 0.2.
                                xPrime_vf_OK_m2_pl_13 = 0.1D;
                                xPrime_vf_OK_m2_pr_13 = - 0.62D;
                                xPrime_vf_OK_m2_pl_8 = 0.2D;
                                xPrime_vf_OK_m2_pr_8 = - 0.7D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.3D) {
                                // The descent continues to -0.87 at 0.3.
                                xPrime_vf_OK_m2_pl_13 = 0.2D;
                                xPrime_vf_OK_m2_pr_13 = - 0.7D;
                                xPrime_vf_OK_m2_pl_8 = 0.3D;
                                xPrime_vf_OK_m2_pr_8 = - 0.87D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.4D) {
                                // -1.0 at 0.4 is the lowest point of the DesHogSag table.
                                xPrime_vf_OK_m2_pl_13 = 0.3D;
                                xPrime_vf_OK_m2_pr_13 = - 0.87D;
                                xPrime_vf_OK_m2_pl_8 = 0.4D;
                                xPrime_vf_OK_m2_pr_8 = - 1.0D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.5D) {
                                // Between 0.4 and 0.5 the value recovers from -1.0 to -0.22.
                                xPrime_vf_OK_m2_pl_13 = 0.4D;
                                xPrime_vf_OK_m2_pr_13 = - 1.0D;
                                xPrime_vf_OK_m2_pl_8 = 0.5D;
                                xPrime_vf_OK_m2_pr_8 = - 0.22D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.6D) {
                                // 0.5 to 0.6 crosses zero, from -0.22 to 0.83.
                                xPrime_vf_OK_m2_pl_13 = 0.5D;
                                xPrime_vf_OK_m2_pr_13 = - 0.22D;
                                xPrime_vf_OK_m2_pl_8 = 0.6D;
                                xPrime_vf_OK_m2_pr_8 = 0.83D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.7D) {
                                // The positive plateau peaks at 0.87 at 0.7.
                                xPrime_vf_OK_m2_pl_13 = 0.6D;
                                xPrime_vf_OK_m2_pr_13 = 0.83D;
                                xPrime_vf_OK_m2_pl_8 = 0.7D;
                                xPrime_vf_OK_m2_pr_8 = 0.87D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.8D) {
                                // Example: 0.75 passes (0.7, 0.87) and (0.8, 0.82).
                                xPrime_vf_OK_m2_pl_13 = 0.7D;
                                xPrime_vf_OK_m2_pr_13 = 0.87D;
                                xPrime_vf_OK_m2_pl_8 = 0.8D;
                                xPrime_vf_OK_m2_pr_8 = 0.82D;
                            }
                            else if(C_QBHM__10__xPrime <=  0.9D) {
                                // Values decline from 0.82 to 0.69 across this segment.
                                xPrime_vf_OK_m2_pl_13 = 0.8D;
                                xPrime_vf_OK_m2_pr_13 = 0.82D;
                                xPrime_vf_OK_m2_pl_8 = 0.9D;
                                xPrime_vf_OK_m2_pr_8 = 0.69D;
                            }
                            else if(C_QBHM__10__xPrime <=  1.0D) {
                                // At the 1.0 breakpoint the value drops back below zero to -0.57,
                                // a fall of 1.26 over the last segment.
                                xPrime_vf_OK_m2_pl_13 = 0.9D;
                                xPrime_vf_OK_m2_pr_13 = 0.69D;
                                xPrime_vf_OK_m2_pl_8 = 1.0D;
                                xPrime_vf_OK_m2_pr_8 = - 0.57D;
                            }
                            else {
                                // Beyond 1.0 the segment is held flat at -0.57, with the upper
                                // value copied from the lower one.
                                xPrime_vf_OK_m2_pl_13 = 1.0D;
                                xPrime_vf_OK_m2_pr_13 = - 0.57D;
                                xPrime_vf_OK_m2_pl_8 = C_QBHM__10__xPrime;
                                xPrime_vf_OK_m2_pr_8 = xPrime_vf_OK_m2_pr_13;
                            }
                        }

//Interpolation function
InterpolateValue_OK(xPrime_vf_OK_m2_pl_13, xPrime_vf_OK_m2_pl_8, xPrime_vf_OK_m2_pr_13, xPrime_vf_OK_m2_pr_8, C_QBHM__10__xPrime, out C_QW_0);

                } catch ( System.Exception exception) {
                    // Reached when a table step or InterpolateValue_OK throws; the exception is
                    // only logged, and the method goes on to report and return true.
                    _TrueActionExceptionLog( exception);
                }
            }
                            else
                if (! (return_value)) {
                    // Runs only when the condition chain failed, so the negated test always holds
                    // here; the failure is logged in Explain mode.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // Keeps the result false; nothing else in this branch changes the output,
                    // which stays at zero.
                    return_value = false;
                }
            // The exit trace reports C_QW_0 on every path that reaches it, including failure. Only
            // the action is wrapped in try, so an exception thrown by a condition call leaves the
            // method before this point without an exit trace.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_QW_0"}, new object[]{ C_QW_0});}
            // True means the HSM case applied and the chain supplied an abscissa; false leaves
            // C_QW_0 at zero.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub1(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // Stays false until every one of the four conditions below succeeds.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs are traced here; this subset takes no sagHog parameter.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Assigned only to satisfy the out-parameter rule; the preset step overwrites it
            // straight away.
            C_WH_0 =  0D;
            // The abscissa for the table, filled by xPrime_hwbm_OK.
            double C_WBHM__10__xPrime = 0D;
            // Ship coefficient from fBL_OK; it enters every table value below.
            double fBL = 0D;
            // Coefficient from Cb_LC_OK, the second variable in every table formula.
            double cb = 0D;
            // Segment descriptors: _PL_13 and _PR_13 are the lower breakpoint and its value,
            // _PL_12 and _PR_12 the upper breakpoint and its value.
            double xPrime_wh_OK_A0_PL_13 = 0D;
            double xPrime_wh_OK_A0_PR_13 = 0D;
            double xPrime_wh_OK_A0_PL_12 = 0D;
            double xPrime_wh_OK_A0_PR_12 = 0D;
            // Raised before the checks, so it marks that the OSA subset was tried even if it did
            // not match.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOSA_Executed = true;
            // Preset: C_WH_0 is zero before any condition runs, so a failed OSA check returns
            // zero; several other subsets here preset 1e+66 instead, which callers see on failure.
            try {
                C_WH_0 =  0.0D;
            } catch (System.Exception exception0) {
                // A failure while presetting is passed to _PreActionExceptionLog and does not stop
                // the condition chain from running.
                _PreActionExceptionLog( exception0);
            }
            // Four && conditions run left to right: OSA load case, abscissa, fBL, cb. Once one
            // fails the rest are skipped and their locals stay zero, which does not matter because
            // the table block runs only on full success.
            return_value = IsLoadCaseOSA_OK(rlsdef)            && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out C_WBHM__10__xPrime)            && fBL_OK(shipHM, out fBL)            && Cb_LC_OK(shipHM, rlsdef, out cb);if ( return_value ) {
                                                                if( rules_executed) {
                                                                    // Success is logged in Explain mode only.
                                                                    _TrueLog();
                                                                }
                // The guarded action: an exception here is logged and the method still returns
                // true.
                try {
                        // Only DesTrans has a table in this subset; for DesHogSag or any other
                        // assessment all four segment values stay zero when interpolation is
                        // called.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            // Each table value here is a linear formula in fBL and cb rather than
                            // a constant, so the whole table shifts with the ship.
                            if(C_WBHM__10__xPrime <=  0.0D) {
                                xPrime_wh_OK_A0_PL_13 = C_WBHM__10__xPrime;
                                // Below zero both ends carry the zero-breakpoint formula. Example
                                // with fBL = 0.1 and cb = 0.8: -6.13 + 0.02 + 8.0 = 1.89.
                                xPrime_wh_OK_A0_PR_13 = -6.13D + 0.2D * fBL + 10.0D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.0D;
                                // Copying the lower value keeps the below-zero segment flat and
                                // tied to one formula.
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                            else if(C_WBHM__10__xPrime <=  0.1D) {
                                // Same example at 0.1: -1.8 + 0.27 + 2.56 = 1.03, so a value of
                                // 0.05 lies between (0.0, 1.89) and (0.1, 1.03).
                                xPrime_wh_OK_A0_PL_13 = 0.0D;
                                xPrime_wh_OK_A0_PR_13 = -6.13D + 0.2D * fBL + 10.0D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.1D;
                                xPrime_wh_OK_A0_PR_12 = -1.8D + 2.7D * fBL + 3.2D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.2D) {
                                xPrime_wh_OK_A0_PL_13 = 0.1D;
                                // Each formula appears twice, as the upper value of one segment
                                // and the lower value of the next; a coefficient edited in one
                                // place must be edited in the other or neighbouring segments will
                                // no longer meet.
                                xPrime_wh_OK_A0_PR_13 = -1.8D + 2.7D * fBL + 3.2D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.2D;
                                xPrime_wh_OK_A0_PR_12 = -2.25D + 5.8D * fBL + 3.1D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.3D) {
                                xPrime_wh_OK_A0_PL_13 = 0.2D;
                                // With the example inputs this breakpoint gives -2.25 + 0.58 +
                                // 2.48 = 0.81.
                                xPrime_wh_OK_A0_PR_13 = -2.25D + 5.8D * fBL + 3.1D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.3D;
                                xPrime_wh_OK_A0_PR_12 = -0.89D + 3.3D * fBL + 1.8D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.4D) {
                                xPrime_wh_OK_A0_PL_13 = 0.3D;
                                xPrime_wh_OK_A0_PR_13 = -0.89D + 3.3D * fBL + 1.8D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.4D;
                                // At 0.4 the constant term turns positive; example: 0.04 + 0.3 +
                                // 0.4 = 0.74.
                                xPrime_wh_OK_A0_PR_12 = 0.04D + 3.0D * fBL + 0.5D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.5D) {
                                xPrime_wh_OK_A0_PL_13 = 0.4D;
                                xPrime_wh_OK_A0_PR_13 = 0.04D + 3.0D * fBL + 0.5D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.5D;
                                // Example at 0.5: 0.64 + 0.05 + 0.08 = 0.77.
                                xPrime_wh_OK_A0_PR_12 = 0.64D + 0.5D * fBL + 0.1D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.6D) {
                                xPrime_wh_OK_A0_PL_13 = 0.5D;
                                xPrime_wh_OK_A0_PR_13 = 0.64D + 0.5D * fBL + 0.1D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.6D;
                                // From 0.6 to 0.9 the fBL coefficient is negative (-0.6, -2.0,
                                // -3.2, -4.4), so a larger fBL lowers these values.
                                xPrime_wh_OK_A0_PR_12 = 0.65D - 0.6D * fBL + 0.2D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.7D) {
                                xPrime_wh_OK_A0_PL_13 = 0.6D;
                                xPrime_wh_OK_A0_PR_13 = 0.65D - 0.6D * fBL + 0.2D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.7D;
                                xPrime_wh_OK_A0_PR_12 = 0.72D - 2.0D * fBL + 0.2D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.8D) {
                                xPrime_wh_OK_A0_PL_13 = 0.7D;
                                xPrime_wh_OK_A0_PR_13 = 0.72D - 2.0D * fBL + 0.2D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.8D;
                                // From 0.8 the cb coefficient also turns negative.
                                xPrime_wh_OK_A0_PR_12 = 0.98D - 3.2D * fBL - 0.1D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  0.9D) {
                                xPrime_wh_OK_A0_PL_13 = 0.8D;
                                xPrime_wh_OK_A0_PR_13 = 0.98D - 3.2D * fBL - 0.1D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.9D;
                                // At 0.9 example: 2.36 - 0.44 - 1.6 = 0.32.
                                xPrime_wh_OK_A0_PR_12 = 2.36D - 4.4D * fBL - 2.0D * cb;
                            }
                            else if(C_WBHM__10__xPrime <=  1.0D) {
                                xPrime_wh_OK_A0_PL_13 = 0.9D;
                                xPrime_wh_OK_A0_PR_13 = 2.36D - 4.4D * fBL - 2.0D * cb;
                                xPrime_wh_OK_A0_PL_12 = 1.0D;
                                // At 1.0 example: 0.07 - 0.02 - 0.16 = -0.11.
                                xPrime_wh_OK_A0_PR_12 = 0.07D - 0.2D * fBL - 0.2D * cb;
                            }
                            else {
                                // Beyond 1.0 the last formula is held flat, with the upper value
                                // copied from the lower one.
                                xPrime_wh_OK_A0_PL_13 = 1.0D;
                                xPrime_wh_OK_A0_PR_13 = 0.07D - 0.2D * fBL - 0.2D * cb;
                                xPrime_wh_OK_A0_PL_12 = C_WBHM__10__xPrime;
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                        }

//Interpolation function
InterpolateValue_OK(xPrime_wh_OK_A0_PL_13, xPrime_wh_OK_A0_PL_12, xPrime_wh_OK_A0_PR_13, xPrime_wh_OK_A0_PR_12, C_WBHM__10__xPrime, out C_WH_0);

                } catch ( System.Exception exception1) {
                    // An exception in the table or interpolation is logged and swallowed; the
                    // result stays true.
                    _TrueActionExceptionLog( exception1);
                }
            }
                            else
                if (! (return_value)) {
                    // Runs only after a failed condition; the negated test always holds here.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // C_WH_0 stays at the preset zero on this path.
                    return_value = false;
                }
            // The exit trace shows the preset zero when OSA did not match.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means OSA applied and all three lookups succeeded.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub2(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // Becomes true only when both OST and the abscissa lookup succeed.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Tracing setup identical in shape to the other subsets, with four traced inputs.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Overwritten at once by the preset below.
            C_WH_0 =  0D;
            // Abscissa for both tables, filled by xPrime_hwbm_OK.
            double c_wbhm = 0D;
            // Lower breakpoint and value (_PL_3, _PR_3) and upper breakpoint and value (_PL_1,
            // _PR_1) of the chosen segment.
            double xPrime_wh_OK_BC_PL_3 = 0D;
            double xPrime_wh_OK_BC_PR_3 = 0D;
            double xPrime_wh_OK_BC_PL_1 = 0D;
            double xPrime_wh_OK_BC_PR_1 = 0D;
            // Marks the OST subset as attempted before its load case is checked.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOST_Executed = true;
            try {
                // On a failed OST check the caller receives 1e+66, not zero, and the exit trace
                // records that value.
                C_WH_0 =  1e+66D;
            } catch (System.Exception exception2) {
                // A failure here is logged and the condition chain still runs.
                _PreActionExceptionLog( exception2);
            }
            // Two conditions only; both tables hold plain constants, so no ship coefficients are
            // fetched.
            return_value = IsLoadCaseOST_OK(rlsdef)            && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out c_wbhm);if ( return_value ) {
                                                                if( rules_executed) {
                                                                    // Success is logged only in Explain mode.
                                                                    _TrueLog();
                                                                }
                // If this block completes, C_WH_0 holds InterpolateValue_OK's result: an out
                // parameter must be assigned on every normal return, so the 1e+66 preset is always
                // replaced.
                try {
                        // DesTrans table; DesHogSag has its own below, and any other assessment
                        // leaves all four segment values at zero.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            if(c_wbhm <=  0.0D) {
                                // Below zero both ends carry 0.18, so the segment is flat.
                                xPrime_wh_OK_BC_PL_3 = c_wbhm;
                                xPrime_wh_OK_BC_PR_3 = 0.18D;
                                xPrime_wh_OK_BC_PL_1 = 0.0D;
                                xPrime_wh_OK_BC_PR_1 = xPrime_wh_OK_BC_PR_3;
                            }
                            else if(c_wbhm <=  0.1D) {
                                // Example: 0.05 passes (0.0, 0.18) and (0.1, -0.27); the sign
                                // changes inside this segment.
                                xPrime_wh_OK_BC_PL_3 = 0.0D;
                                xPrime_wh_OK_BC_PR_3 = 0.18D;
                                xPrime_wh_OK_BC_PL_1 = 0.1D;
                                xPrime_wh_OK_BC_PR_1 = -0.27D;
                            }
                            else if(c_wbhm <=  0.2D) {
                                // Example: 0.15 passes (0.1, -0.27) and (0.2, -0.6).
                                xPrime_wh_OK_BC_PL_3 = 0.1D;
                                xPrime_wh_OK_BC_PR_3 = -0.27D;
                                xPrime_wh_OK_BC_PL_1 = 0.2D;
                                xPrime_wh_OK_BC_PR_1 = -0.6D;
                            }
                            else if(c_wbhm <=  0.3D) {
                                // Values keep falling, to -0.87 at 0.3.
                                xPrime_wh_OK_BC_PL_3 = 0.2D;
                                xPrime_wh_OK_BC_PR_3 = -0.6D;
                                xPrime_wh_OK_BC_PL_1 = 0.3D;
                                xPrime_wh_OK_BC_PR_1 = -0.87D;
                            }
                            else if(c_wbhm <=  0.4D) {
                                // -1.0 is first reached at 0.4.
                                xPrime_wh_OK_BC_PL_3 = 0.3D;
                                xPrime_wh_OK_BC_PR_3 = -0.87D;
                                xPrime_wh_OK_BC_PL_1 = 0.4D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.5D) {
                                // From 0.4 to 0.7 every breakpoint is -1.0, so each segment in
                                // that span is flat.
                                xPrime_wh_OK_BC_PL_3 = 0.4D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.5D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.6D) {
                                xPrime_wh_OK_BC_PL_3 = 0.5D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.6D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.7D) {
                                xPrime_wh_OK_BC_PL_3 = 0.6D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.7D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.8D) {
                                // Recovery starts after 0.7: -0.9 at 0.8.
                                xPrime_wh_OK_BC_PL_3 = 0.7D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.8D;
                                xPrime_wh_OK_BC_PR_1 = -0.9D;
                            }
                            else if(c_wbhm <=  0.9D) {
                                // Then -0.47 at 0.9.
                                xPrime_wh_OK_BC_PL_3 = 0.8D;
                                xPrime_wh_OK_BC_PR_3 = -0.9D;
                                xPrime_wh_OK_BC_PL_1 = 0.9D;
                                xPrime_wh_OK_BC_PR_1 = -0.47D;
                            }
                            else if(c_wbhm <=  1.0D) {
                                // The table ends at 0.0 at the 1.0 breakpoint; exactly 1.0 lands
                                // here.
                                xPrime_wh_OK_BC_PL_3 = 0.9D;
                                xPrime_wh_OK_BC_PR_3 = -0.47D;
                                xPrime_wh_OK_BC_PL_1 = 1.0D;
                                xPrime_wh_OK_BC_PR_1 = 0.0D;
                            }
                            else {
                                // Beyond 1.0 the segment is flat at 0.0.
                                xPrime_wh_OK_BC_PL_3 = 1.0D;
                                xPrime_wh_OK_BC_PR_3 = 0.0D;
                                xPrime_wh_OK_BC_PL_1 = c_wbhm;
                                xPrime_wh_OK_BC_PR_1 = xPrime_wh_OK_BC_PR_3;
                            }
                        }
                        else if(assessment == tag_349.AssessmentType.DesHogSag)
                        {
                            // DesHogSag starts higher, flat at 0.5 below zero.
                            if(c_wbhm <=  0.0D) {
                                xPrime_wh_OK_BC_PL_3 = c_wbhm;
                                xPrime_wh_OK_BC_PR_3 = 0.5D;
                                xPrime_wh_OK_BC_PL_1 = 0.0D;
                                xPrime_wh_OK_BC_PR_1 = xPrime_wh_OK_BC_PR_3;
                            }
                            else if(c_wbhm <=  0.1D) {
                                // Example: 0.05 passes (0.0, 0.5) and (0.1, 0.0).
                                xPrime_wh_OK_BC_PL_3 = 0.0D;
                                xPrime_wh_OK_BC_PR_3 = 0.5D;
                                xPrime_wh_OK_BC_PL_1 = 0.1D;
                                xPrime_wh_OK_BC_PR_1 = 0.0D;
                            }
                            else if(c_wbhm <=  0.2D) {
                                // The descent continues to -0.37 at 0.2.
                                xPrime_wh_OK_BC_PL_3 = 0.1D;
                                xPrime_wh_OK_BC_PR_3 = 0.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.2D;
                                xPrime_wh_OK_BC_PR_1 = -0.37D;
                            }
                            else if(c_wbhm <=  0.3D) {
                                xPrime_wh_OK_BC_PL_3 = 0.2D;
                                xPrime_wh_OK_BC_PR_3 = -0.37D;
                                xPrime_wh_OK_BC_PL_1 = 0.3D;
                                xPrime_wh_OK_BC_PR_1 = -0.69D;
                            }
                            else if(c_wbhm <=  0.4D) {
                                // -0.69 at 0.3 down to -0.97 at 0.4.
                                xPrime_wh_OK_BC_PL_3 = 0.3D;
                                xPrime_wh_OK_BC_PR_3 = -0.69D;
                                xPrime_wh_OK_BC_PL_1 = 0.4D;
                                xPrime_wh_OK_BC_PR_1 = -0.97D;
                            }
                            else if(c_wbhm <=  0.5D) {
                                // The table bottoms out at -1.0 from 0.5 to 0.7.
                                xPrime_wh_OK_BC_PL_3 = 0.4D;
                                xPrime_wh_OK_BC_PR_3 = -0.97D;
                                xPrime_wh_OK_BC_PL_1 = 0.5D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.6D) {
                                xPrime_wh_OK_BC_PL_3 = 0.5D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.6D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.7D) {
                                xPrime_wh_OK_BC_PL_3 = 0.6D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.7D;
                                xPrime_wh_OK_BC_PR_1 = -1.0D;
                            }
                            else if(c_wbhm <=  0.8D) {
                                // Recovery begins: -0.79 at 0.8.
                                xPrime_wh_OK_BC_PL_3 = 0.7D;
                                xPrime_wh_OK_BC_PR_3 = -1.0D;
                                xPrime_wh_OK_BC_PL_1 = 0.8D;
                                xPrime_wh_OK_BC_PR_1 = -0.79D;
                            }
                            else if(c_wbhm <=  0.9D) {
                                // Then -0.4 at 0.9.
                                xPrime_wh_OK_BC_PL_3 = 0.8D;
                                xPrime_wh_OK_BC_PR_3 = -0.79D;
                                xPrime_wh_OK_BC_PL_1 = 0.9D;
                                xPrime_wh_OK_BC_PR_1 = -0.4D;
                            }
                            else if(c_wbhm <=  1.0D) {
                                // The last interior segment crosses zero, rising from -0.4 to
                                // 0.58.
                                xPrime_wh_OK_BC_PL_3 = 0.9D;
                                xPrime_wh_OK_BC_PR_3 = -0.4D;
                                xPrime_wh_OK_BC_PL_1 = 1.0D;
                                xPrime_wh_OK_BC_PR_1 = 0.58D;
                            }
                            else {
                                // Beyond 1.0 the value is held at 0.58.
                                xPrime_wh_OK_BC_PL_3 = 1.0D;
                                xPrime_wh_OK_BC_PR_3 = 0.58D;
                                xPrime_wh_OK_BC_PL_1 = c_wbhm;
                                xPrime_wh_OK_BC_PR_1 = xPrime_wh_OK_BC_PR_3;
                            }
                        }

//Interpolation function
InterpolateValue_OK(xPrime_wh_OK_BC_PL_3, xPrime_wh_OK_BC_PL_1, xPrime_wh_OK_BC_PR_3, xPrime_wh_OK_BC_PR_1, c_wbhm, out C_WH_0);

                } catch ( System.Exception exception3) {
                    // The exception is logged only; the method goes on to return true.
                    _TrueActionExceptionLog( exception3);
                }
            }
                            else
                if (! (return_value)) {
                    // Reached only after the condition chain failed.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // C_WH_0 stays at 1e+66 on this path.
                    return_value = false;
                }
            // On failure the exit trace records 1e+66, the preset.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means OST applied and an abscissa was found.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub3(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // Stays false unless all five conditions succeed.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs are traced on entry, as in the other C_WH_0 subsets.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Replaced immediately by the preset.
            C_WH_0 =  0D;
            // Abscissa from xPrime_hwbm_OK.
            double c_wbhm = 0D;
            // ftl, fbl and cb are all required by the chain even though each table reads only two:
            // DesTrans uses fbl and ftl, DesHogSag uses ftl and cb.
            double ftl = 0D;
            double fbl = 0D;
            double cb = 0D;
            // Lower breakpoint and value (_PL_13, _PR_13) and upper breakpoint and value (_PL_12,
            // _PR_12).
            double xPrime_wh_OK_A0_PL_13 = 0D;
            double xPrime_wh_OK_A0_PR_13 = 0D;
            double xPrime_wh_OK_A0_PL_12 = 0D;
            double xPrime_wh_OK_A0_PR_12 = 0D;
            // Marks the BSP subset as attempted before its load case is checked.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSP_Executed = true;
            try {
                // A failed BSP check returns 1e+66 to the caller.
                C_WH_0 =  1e+66D;
            } catch (System.Exception exception4) {
                // Logged only; the condition chain still runs.
                _PreActionExceptionLog( exception4);
            }
            // Five && conditions, left to right: BSP, abscissa, ftl, fbl, cb; once one fails the
            // rest are skipped.
            return_value = IsLoadCaseBSP_OK(rlsdef)            && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out c_wbhm)            && fTL_LC_OK(shipHM, rlsdef, out ftl)            && fBL_OK(shipHM, out fbl)            && Cb_LC_OK(shipHM, rlsdef, out cb);if ( return_value ) {
                                                                if( rules_executed) {
                                                                    // Success is logged only in Explain mode.
                                                                    _TrueLog();
                                                                }
                // Exceptions in the tables or interpolation are logged and the method still
                // returns true.
                try {
                        // Any assessment other than DesTrans or DesHogSag leaves all four segment
                        // values at zero.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            if(c_wbhm <=  0.0D) {
                                xPrime_wh_OK_A0_PL_13 = c_wbhm;
                                // Example with fbl = 0.1 and ftl = 0.05: -0.71 + 1.51 - 1.27 =
                                // -0.47, held flat for values at or below zero.
                                xPrime_wh_OK_A0_PR_13 = - 0.71D + 15.1D * fbl - 25.4D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.0D;
                                // Copying the lower value keeps the below-zero segment flat.
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                            else if(c_wbhm <=  0.1D) {
                                xPrime_wh_OK_A0_PL_13 = 0.0D;
                                xPrime_wh_OK_A0_PR_13 = - 0.71D + 15.1D * fbl - 25.4D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.1D;
                                // Same example at 0.1: -0.27 + 0.88 - 0.72 = -0.11, so 0.05 lies
                                // between (0.0, -0.47) and (0.1, -0.11).
                                xPrime_wh_OK_A0_PR_12 = - 0.27D + 8.8D * fbl - 14.4D * ftl;
                            }
                            else if(c_wbhm <=  0.2D) {
                                xPrime_wh_OK_A0_PL_13 = 0.1D;
                                // Each formula is repeated as the lower value of the next segment;
                                // edit both copies together.
                                xPrime_wh_OK_A0_PR_13 = - 0.27D + 8.8D * fbl - 14.4D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.2D;
                                xPrime_wh_OK_A0_PR_12 = - 0.04D + 7.4D * fbl - 16.3D * ftl;
                            }
                            else if(c_wbhm <=  0.3D) {
                                xPrime_wh_OK_A0_PL_13 = 0.2D;
                                xPrime_wh_OK_A0_PR_13 = - 0.04D + 7.4D * fbl - 16.3D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.3D;
                                // At 0.3 example: -0.03 + 0.74 - 0.865 = -0.155.
                                xPrime_wh_OK_A0_PR_12 = - 0.03D + 7.4D * fbl - 17.3D * ftl;
                            }
                            else if(c_wbhm <=  0.4D) {
                                xPrime_wh_OK_A0_PL_13 = 0.3D;
                                xPrime_wh_OK_A0_PR_13 = - 0.03D + 7.4D * fbl - 17.3D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.4D;
                                xPrime_wh_OK_A0_PR_12 = 0.01D + 6.8D * fbl - 16.7D * ftl;
                            }
                            else if(c_wbhm <=  0.5D) {
                                xPrime_wh_OK_A0_PL_13 = 0.4D;
                                xPrime_wh_OK_A0_PR_13 = 0.01D + 6.8D * fbl - 16.7D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.5D;
                                // At 0.5 example: -0.02 + 0.65 - 0.785 = -0.155.
                                xPrime_wh_OK_A0_PR_12 = - 0.02D + 6.5D * fbl - 15.7D * ftl;
                            }
                            else if(c_wbhm <=  0.6D) {
                                xPrime_wh_OK_A0_PL_13 = 0.5D;
                                xPrime_wh_OK_A0_PR_13 = - 0.02D + 6.5D * fbl - 15.7D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.6D;
                                xPrime_wh_OK_A0_PR_12 = - 0.1D + 6.7D * fbl - 15.1D * ftl;
                            }
                            else if(c_wbhm <=  0.7D) {
                                xPrime_wh_OK_A0_PL_13 = 0.6D;
                                xPrime_wh_OK_A0_PR_13 = - 0.1D + 6.7D * fbl - 15.1D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.7D;
                                xPrime_wh_OK_A0_PR_12 = - 0.24D + 7.6D * fbl - 15.4D * ftl;
                            }
                            else if(c_wbhm <=  0.8D) {
                                xPrime_wh_OK_A0_PL_13 = 0.7D;
                                xPrime_wh_OK_A0_PR_13 = - 0.24D + 7.6D * fbl - 15.4D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.8D;
                                // fbl and ftl coefficients grow again after 0.7, reaching 14.9 and
                                // -29.1 at 1.0.
                                xPrime_wh_OK_A0_PR_12 = - 0.31D + 8.7D * fbl - 17.0D * ftl;
                            }
                            else if(c_wbhm <=  0.9D) {
                                xPrime_wh_OK_A0_PL_13 = 0.8D;
                                xPrime_wh_OK_A0_PR_13 = - 0.31D + 8.7D * fbl - 17.0D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 0.9D;
                                xPrime_wh_OK_A0_PR_12 = - 0.47D + 10.7D * fbl - 19.5D * ftl;
                            }
                            else if(c_wbhm <=  1.0D) {
                                xPrime_wh_OK_A0_PL_13 = 0.9D;
                                xPrime_wh_OK_A0_PR_13 = - 0.47D + 10.7D * fbl - 19.5D * ftl;
                                xPrime_wh_OK_A0_PL_12 = 1.0D;
                                // At 1.0 example: -0.35 + 1.49 - 1.455 = -0.315.
                                xPrime_wh_OK_A0_PR_12 = - 0.35D + 14.9D * fbl - 29.1D * ftl;
                            }
                            else {
                                // Beyond 1.0 the last formula is held flat.
                                xPrime_wh_OK_A0_PL_13 = 1.0D;
                                xPrime_wh_OK_A0_PR_13 = - 0.35D + 14.9D * fbl - 29.1D * ftl;
                                xPrime_wh_OK_A0_PL_12 = c_wbhm;
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                        }
                        else if(assessment == tag_349.AssessmentType.DesHogSag)
                        {
                            // DesHogSag table: formulas in ftl and cb, with fbl unused.
                            if(c_wbhm <=  0.0D) {
                                xPrime_wh_OK_A0_PL_13 = c_wbhm;
                                // Example with ftl = 0.05 and cb = 0.8: 1.07 - 0.7 + 0.032 =
                                // 0.402.
                                xPrime_wh_OK_A0_PR_13 = 1.07D - 14.0D * ftl + 0.04D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.0D;
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                            else if(c_wbhm <=  0.1D) {
                                xPrime_wh_OK_A0_PL_13 = 0.0D;
                                xPrime_wh_OK_A0_PR_13 = 1.07D - 14.0D * ftl + 0.04D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.1D;
                                // Same example at 0.1: 0.55 - 0.345 + 0.168 = 0.373, so 0.05 lies
                                // between (0.0, 0.402) and (0.1, 0.373).
                                xPrime_wh_OK_A0_PR_12 = 0.55D - 6.9D * ftl + 0.21D * cb;
                            }
                            else if(c_wbhm <=  0.2D) {
                                xPrime_wh_OK_A0_PL_13 = 0.1D;
                                xPrime_wh_OK_A0_PR_13 = 0.55D - 6.9D * ftl + 0.21D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.2D;
                                // From 0.2 the cb coefficient is negative, so a fuller cb lowers
                                // these values.
                                xPrime_wh_OK_A0_PR_12 = 0.92D - 6.7D * ftl - 0.32D * cb;
                            }
                            else if(c_wbhm <=  0.3D) {
                                xPrime_wh_OK_A0_PL_13 = 0.2D;
                                xPrime_wh_OK_A0_PR_13 = 0.92D - 6.7D * ftl - 0.32D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.3D;
                                // At 0.3 example: 2.13 - 0.445 - 1.448 = 0.237.
                                xPrime_wh_OK_A0_PR_12 = 2.13D - 8.9D * ftl - 1.81D * cb;
                            }
                            else if(c_wbhm <=  0.4D) {
                                xPrime_wh_OK_A0_PL_13 = 0.3D;
                                xPrime_wh_OK_A0_PR_13 = 2.13D - 8.9D * ftl - 1.81D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.4D;
                                xPrime_wh_OK_A0_PR_12 = 2.46D - 8.0D * ftl - 2.36D * cb;
                            }
                            else if(c_wbhm <=  0.5D) {
                                xPrime_wh_OK_A0_PL_13 = 0.4D;
                                xPrime_wh_OK_A0_PR_13 = 2.46D - 8.0D * ftl - 2.36D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.5D;
                                // At 0.5 example: 2.49 - 0.36 - 1.992 = 0.138.
                                xPrime_wh_OK_A0_PR_12 = 2.49D - 7.2D * ftl - 2.49D * cb;
                            }
                            else if(c_wbhm <=  0.6D) {
                                xPrime_wh_OK_A0_PL_13 = 0.5D;
                                xPrime_wh_OK_A0_PR_13 = 2.49D - 7.2D * ftl - 2.49D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.6D;
                                xPrime_wh_OK_A0_PR_12 = 2.51D - 7.3D * ftl - 2.52D * cb;
                            }
                            else if(c_wbhm <=  0.7D) {
                                xPrime_wh_OK_A0_PL_13 = 0.6D;
                                xPrime_wh_OK_A0_PR_13 = 2.51D - 7.3D * ftl - 2.52D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.7D;
                                xPrime_wh_OK_A0_PR_12 = 2.58D - 7.9D * ftl - 2.56D * cb;
                            }
                            else if(c_wbhm <=  0.8D) {
                                xPrime_wh_OK_A0_PL_13 = 0.7D;
                                xPrime_wh_OK_A0_PR_13 = 2.58D - 7.9D * ftl - 2.56D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.8D;
                                xPrime_wh_OK_A0_PR_12 = 2.66D - 9.0D * ftl - 2.55D * cb;
                            }
                            else if(c_wbhm <=  0.9D) {
                                xPrime_wh_OK_A0_PL_13 = 0.8D;
                                xPrime_wh_OK_A0_PR_13 = 2.66D - 9.0D * ftl - 2.55D * cb;
                                xPrime_wh_OK_A0_PL_12 = 0.9D;
                                // At 0.9 example: 2.37 - 0.625 - 1.352 = 0.393.
                                xPrime_wh_OK_A0_PR_12 = 2.37D - 12.5D * ftl - 1.69D * cb;
                            }
                            else if(c_wbhm <=  1.0D) {
                                xPrime_wh_OK_A0_PL_13 = 0.9D;
                                xPrime_wh_OK_A0_PR_13 = 2.37D - 12.5D * ftl - 1.69D * cb;
                                xPrime_wh_OK_A0_PL_12 = 1.0D;
                                // At 1.0 example: 1.59 - 0.57 - 0.16 = 0.86.
                                xPrime_wh_OK_A0_PR_12 = 1.59D - 11.4D * ftl - 0.2D * cb;
                            }
                            else {
                                // Beyond 1.0 this last formula is held flat.
                                xPrime_wh_OK_A0_PL_13 = 1.0D;
                                xPrime_wh_OK_A0_PR_13 = 1.59D - 11.4D * ftl - 0.2D * cb;
                                xPrime_wh_OK_A0_PL_12 = c_wbhm;
                                xPrime_wh_OK_A0_PR_12 = xPrime_wh_OK_A0_PR_13;
                            }
                        }

//Interpolation function
InterpolateValue_OK(xPrime_wh_OK_A0_PL_13, xPrime_wh_OK_A0_PL_12, xPrime_wh_OK_A0_PR_13, xPrime_wh_OK_A0_PR_12, c_wbhm, out C_WH_0);

                } catch ( System.Exception exception5) {
                    // Logged and swallowed; return_value stays true.
                    _TrueActionExceptionLog( exception5);
                }
            }
                            else
                if (! (return_value)) {
                    // Runs only when a condition failed.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // The output stays at 1e+66 here.
                    return_value = false;
                }
            // Exit trace records 1e+66 on failure.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means BSP applied and all four lookups succeeded.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub4(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // True only when BSR and the abscissa lookup both succeed.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs traced on entry.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Overwritten by the preset below.
            C_WH_0 =  0D;
            // Abscissa from xPrime_hwbm_OK.
            double c_wbhm = 0D;
            // Lower breakpoint and value (_PL_3, _PR_3) and upper breakpoint and value (_PL_1,
            // _PR_1).
            double xPrime_wh_OK_DE_PL_3 = 0D;
            double xPrime_wh_OK_DE_PR_3 = 0D;
            double xPrime_wh_OK_DE_PL_1 = 0D;
            double xPrime_wh_OK_DE_PR_1 = 0D;
            // Marks BSR as attempted, matched or not.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSR_Executed = true;
            try {
                // A failed BSR check returns 1e+66.
                C_WH_0 =  1e+66D;
            } catch (System.Exception exception6) {
                // Logged only; the chain still runs.
                _PreActionExceptionLog( exception6);
            }
            // Two conditions; both tables are constants.
            return_value = IsLoadCaseBSR_OK(rlsdef)            && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out c_wbhm);if ( return_value ) {
                                                                if( rules_executed) {
                                                                    // Success logged only in Explain mode.
                                                                    _TrueLog();
                                                                }
                // On normal completion InterpolateValue_OK must assign C_WH_0, so the preset is
                // replaced.
                try {
                        // Both tables here stay positive, start at 1.0 and dip before rising
                        // again; any other assessment leaves the segment values at zero.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            if(c_wbhm <=  0.0D) {
                                // Below zero the segment is flat at 1.0.
                                xPrime_wh_OK_DE_PL_3 = c_wbhm;
                                xPrime_wh_OK_DE_PR_3 = 1.0D;
                                xPrime_wh_OK_DE_PL_1 = 0.0D;
                                xPrime_wh_OK_DE_PR_1 = xPrime_wh_OK_DE_PR_3;
                            }
                            else if(c_wbhm <=  0.1D) {
                                // Example: 0.05 passes (0.0, 1.0) and (0.1, 0.58).
                                xPrime_wh_OK_DE_PL_3 = 0.0D;
                                xPrime_wh_OK_DE_PR_3 = 1.0D;
                                xPrime_wh_OK_DE_PL_1 = 0.1D;
                                xPrime_wh_OK_DE_PR_1 = 0.58D;
                            }
                            else if(c_wbhm <=  0.2D) {
                                // Steepest fall in this table, 1.0 down to 0.26 over the first two
                                // segments.
                                xPrime_wh_OK_DE_PL_3 = 0.1D;
                                xPrime_wh_OK_DE_PR_3 = 0.58D;
                                xPrime_wh_OK_DE_PL_1 = 0.2D;
                                xPrime_wh_OK_DE_PR_1 = 0.26D;
                            }
                            else if(c_wbhm <=  0.3D) {
                                xPrime_wh_OK_DE_PL_3 = 0.2D;
                                xPrime_wh_OK_DE_PR_3 = 0.26D;
                                xPrime_wh_OK_DE_PL_1 = 0.3D;
                                xPrime_wh_OK_DE_PR_1 = 0.18D;
                            }
                            else if(c_wbhm <=  0.4D) {
                                xPrime_wh_OK_DE_PL_3 = 0.3D;
                                xPrime_wh_OK_DE_PR_3 = 0.18D;
                                xPrime_wh_OK_DE_PL_1 = 0.4D;
                                xPrime_wh_OK_DE_PR_1 = 0.15D;
                            }
                            else if(c_wbhm <=  0.5D) {
                                // Example: 0.45 passes (0.4, 0.15) and (0.5, 0.13).
                                xPrime_wh_OK_DE_PL_3 = 0.4D;
                                xPrime_wh_OK_DE_PR_3 = 0.15D;
                                xPrime_wh_OK_DE_PL_1 = 0.5D;
                                xPrime_wh_OK_DE_PR_1 = 0.13D;
                            }
                            else if(c_wbhm <=  0.6D) {
                                // 0.5 to 0.6 is flat at 0.13, the lowest value of this table.
                                xPrime_wh_OK_DE_PL_3 = 0.5D;
                                xPrime_wh_OK_DE_PR_3 = 0.13D;
                                xPrime_wh_OK_DE_PL_1 = 0.6D;
                                xPrime_wh_OK_DE_PR_1 = 0.13D;
                            }
                            else if(c_wbhm <=  0.7D) {
                                xPrime_wh_OK_DE_PL_3 = 0.6D;
                                xPrime_wh_OK_DE_PR_3 = 0.13D;
                                xPrime_wh_OK_DE_PL_1 = 0.7D;
                                xPrime_wh_OK_DE_PR_1 = 0.14D;
                            }
                            else if(c_wbhm <=  0.8D) {
                                xPrime_wh_OK_DE_PL_3 = 0.7D;
                                xPrime_wh_OK_DE_PR_3 = 0.14D;
                                xPrime_wh_OK_DE_PL_1 = 0.8D;
                                xPrime_wh_OK_DE_PR_1 = 0.18D;
                            }
                            else if(c_wbhm <=  0.9D) {
                                xPrime_wh_OK_DE_PL_3 = 0.8D;
                                xPrime_wh_OK_DE_PR_3 = 0.18D;
                                xPrime_wh_OK_DE_PL_1 = 0.9D;
                                xPrime_wh_OK_DE_PR_1 = 0.26D;
                            }
                            else if(c_wbhm <=  1.0D) {
                                // The final segment rises from 0.26 to 0.7.
                                xPrime_wh_OK_DE_PL_3 = 0.9D;
                                xPrime_wh_OK_DE_PR_3 = 0.26D;
                                xPrime_wh_OK_DE_PL_1 = 1.0D;
                                xPrime_wh_OK_DE_PR_1 = 0.7D;
                            }
                            else {
                                // Beyond 1.0 the value is held at 0.7.
                                xPrime_wh_OK_DE_PL_3 = 1.0D;
                                xPrime_wh_OK_DE_PR_3 = 0.7D;
                                xPrime_wh_OK_DE_PL_1 = c_wbhm;
                                xPrime_wh_OK_DE_PR_1 = xPrime_wh_OK_DE_PR_3;
                            }
                        }
                        else if(assessment == tag_349.AssessmentType.DesHogSag)
                        {
                            // DesHogSag also starts flat at 1.0 below zero.
                            if(c_wbhm <=  0.0D) {
                                xPrime_wh_OK_DE_PL_3 = c_wbhm;
                                xPrime_wh_OK_DE_PR_3 = 1.0D;
                                xPrime_wh_OK_DE_PL_1 = 0.0D;
                                xPrime_wh_OK_DE_PR_1 = xPrime_wh_OK_DE_PR_3;
                            }
                            else if(c_wbhm <=  0.1D) {
                                // Example: 0.05 passes (0.0, 1.0) and (0.1, 0.47).
                                xPrime_wh_OK_DE_PL_3 = 0.0D;
                                xPrime_wh_OK_DE_PR_3 = 1.0D;
                                xPrime_wh_OK_DE_PL_1 = 0.1D;
                                xPrime_wh_OK_DE_PR_1 = 0.47D;
                            }
                            else if(c_wbhm <=  0.2D) {
                                xPrime_wh_OK_DE_PL_3 = 0.1D;
                                xPrime_wh_OK_DE_PR_3 = 0.47D;
                                xPrime_wh_OK_DE_PL_1 = 0.2D;
                                xPrime_wh_OK_DE_PR_1 = 0.24D;
                            }
                            else if(c_wbhm <=  0.3D) {
                                xPrime_wh_OK_DE_PL_3 = 0.2D;
                                xPrime_wh_OK_DE_PR_3 = 0.24D;
                                xPrime_wh_OK_DE_PL_1 = 0.3D;
                                xPrime_wh_OK_DE_PR_1 = 0.21D;
                            }
                            else if(c_wbhm <=  0.4D) {
                                xPrime_wh_OK_DE_PL_3 = 0.3D;
                                xPrime_wh_OK_DE_PR_3 = 0.21D;
                                xPrime_wh_OK_DE_PL_1 = 0.4D;
                                xPrime_wh_OK_DE_PR_1 = 0.18D;
                            }
                            else if(c_wbhm <=  0.5D) {
                                xPrime_wh_OK_DE_PL_3 = 0.4D;
                                xPrime_wh_OK_DE_PR_3 = 0.18D;
                                xPrime_wh_OK_DE_PL_1 = 0.5D;
                                xPrime_wh_OK_DE_PR_1 = 0.16D;
                            }
                            else if(c_wbhm <=  0.6D) {
                                xPrime_wh_OK_DE_PL_3 = 0.5D;
                                xPrime_wh_OK_DE_PR_3 = 0.16D;
                                xPrime_wh_OK_DE_PL_1 = 0.6D;
                                xPrime_wh_OK_DE_PR_1 = 0.15D;
                            }
                            else if(c_wbhm <=  0.7D) {
                                // 0.6 to 0.7 is flat at 0.15, this table's minimum.
                                xPrime_wh_OK_DE_PL_3 = 0.6D;
                                xPrime_wh_OK_DE_PR_3 = 0.15D;
                                xPrime_wh_OK_DE_PL_1 = 0.7D;
                                xPrime_wh_OK_DE_PR_1 = 0.15D;
                            }
                            else if(c_wbhm <=  0.8D) {
                                xPrime_wh_OK_DE_PL_3 = 0.7D;
                                xPrime_wh_OK_DE_PR_3 = 0.15D;
                                xPrime_wh_OK_DE_PL_1 = 0.8D;
                                xPrime_wh_OK_DE_PR_1 = 0.2D;
                            }
                            else if(c_wbhm <=  0.9D) {
                                xPrime_wh_OK_DE_PL_3 = 0.8D;
                                xPrime_wh_OK_DE_PR_3 = 0.2D;
                                xPrime_wh_OK_DE_PL_1 = 0.9D;
                                xPrime_wh_OK_DE_PR_1 = 0.28D;
                            }
                            else if(c_wbhm <=  1.0D) {
                                // The last interior segment rises from 0.28 to 0.48.
                                xPrime_wh_OK_DE_PL_3 = 0.9D;
                                xPrime_wh_OK_DE_PR_3 = 0.28D;
                                xPrime_wh_OK_DE_PL_1 = 1.0D;
                                xPrime_wh_OK_DE_PR_1 = 0.48D;
                            }
                            else {
                                // Beyond 1.0 the value is held at 0.48.
                                xPrime_wh_OK_DE_PL_3 = 1.0D;
                                xPrime_wh_OK_DE_PR_3 = 0.48D;
                                xPrime_wh_OK_DE_PL_1 = c_wbhm;
                                xPrime_wh_OK_DE_PR_1 = xPrime_wh_OK_DE_PR_3;
                            }
                        }

//Interpolation function
InterpolateValue_OK(xPrime_wh_OK_DE_PL_3, xPrime_wh_OK_DE_PL_1, xPrime_wh_OK_DE_PR_3, xPrime_wh_OK_DE_PR_1, c_wbhm, out C_WH_0);

                } catch ( System.Exception exception7) {
                    // Logged and swallowed; the method still returns true.
                    _TrueActionExceptionLog( exception7);
                }
            }
                            else
                if (! (return_value)) {
                    // Only reached after a failed condition.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // The output stays at 1e+66.
                    return_value = false;
                }
            // Exit trace shows 1e+66 on failure.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means BSR applied and an abscissa was found.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub5(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // True exactly when the HSA check succeeds; there is no other condition.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs traced on entry.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Every path in this method leaves C_WH_0 at zero: this assignment, the preset and the
            // DesTrans action all write zero, so only the boolean carries information.
            C_WH_0 =  0D;
            // Marks HSA as attempted before the check.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSA_Executed = true;
            try {
                // Unlike most subsets here, the preset is zero, so failure also yields zero.
                C_WH_0 =  0.0D;
            } catch (System.Exception exception8) {
                // Logged only; the check still runs.
                _PreActionExceptionLog( exception8);
            }
            // No lookups are needed because no table is used.
            return_value = IsLoadCaseHSA_OK(rlsdef);if ( return_value ) {
                if( rules_executed) {
                    // Success logged only in Explain mode.
                    _TrueLog();
                }
                try {
                        // Only DesTrans assigns; other assessments keep the preset zero, which is
                        // the same value.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            C_WH_0 =  0D;
                        }
                } catch ( System.Exception exception9) {
                    // Logged only; the method still returns true.
                    _TrueActionExceptionLog( exception9);
                }
            }
                            else
                if (! (return_value)) {
                    // Reached only when HSA did not match.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // The output is still zero here.
                    return_value = false;
                }
            // Exit trace records zero on both outcomes.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means the HSA case applied.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub6(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // True exactly when the FSM check succeeds.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs traced on entry.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Replaced by the preset below.
            C_WH_0 =  0D;
            // Marks FSM as attempted before the check.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKFSM_Executed = true;
            try {
                // A failed FSM check returns 1e+66; a passed one returns zero.
                C_WH_0 =  1e+66D;
            } catch (System.Exception exception10) {
                // Logged only; the check still runs.
                _PreActionExceptionLog( exception10);
            }
            // Single condition, no lookups.
            return_value = IsLoadCaseFSM_OK(rlsdef);if ( return_value ) {
                if( rules_executed) {
                    // Success logged only in Explain mode.
                    _TrueLog();
                }
                try {
                        // Both branches assign zero, so the assessment type does not change the
                        // result.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            C_WH_0 =  0.0D;
                        }
                        else {
                            // Covers DesHogSag and any other assessment.
                            C_WH_0 =  0.0D;
                        }
                } catch ( System.Exception exception11) {
                    // Logged only; the method still returns true.
                    _TrueActionExceptionLog( exception11);
                }
            }
                            else
                if (! (return_value)) {
                    // Reached only when FSM did not match.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // Output stays at 1e+66.
                    return_value = false;
                }
            // Exit trace records zero on success and 1e+66 on failure.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means the FSM case applied.
            return return_value;
        }


        /// <summary>
        /// Predicate subset for which clauses have been specified.
        /// </summary>
        private bool C_WH_0_OK_Sub7(tag_88b.Ship shipHM, double x_distAP, tag_349.RLOAD_SCENARIO rlsdef, tag_349.AssessmentType assessment, out double C_WH_0)
        {
            // True exactly when the HSM check succeeds.
            bool return_value = false;
            bool rules_exhaustive = (object)rts != null && rts.ExhaustiveEvaluation; rules_exhaustive = rules_exhaustive;
            // Four inputs traced; sagHog, used by the C_QW_0 subset for the same case, is not
            // taken here.
            bool rules_executed = (object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;if(rules_executed){ rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment"}, new object[]{ shipHM, x_distAP, rlsdef, assessment});}
            // Replaced by the preset below.
            C_WH_0 =  0D;
            // A different flag from the one raised by C_QW_0_OK_Sub7, although both subsets key on
            // HSM.
            LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSM_Executed = true;
            try {
                // A failed HSM check returns 1e+66; a passed one returns zero.
                C_WH_0 =  1e+66D;
            } catch (System.Exception exception12) {
                // Logged only; the check still runs.
                _PreActionExceptionLog( exception12);
            }
            // Same load case test as C_QW_0_OK_Sub7, but without the xPrime_vwsf_OK lookup.
            return_value = IsLoadCaseHSM_OK(rlsdef);if ( return_value ) {
                if( rules_executed) {
                    // Success logged only in Explain mode.
                    _TrueLog();
                }
                try {
                        // Both branches write zero, so the assessment type has no effect on the
                        // output.
                        if(assessment == tag_349.AssessmentType.DesTrans) {
                            C_WH_0 =  0.0D;
                        }
                        else {
                            // Covers DesHogSag and any other assessment.
                            C_WH_0 =  0.0D;
                        }
                } catch ( System.Exception exception13) {
                    // Logged only; return_value stays true.
                    _TrueActionExceptionLog( exception13);
                }
            }
                            else
                if (! (return_value)) {
                    // Reached only when HSM did not match.
                    if( rules_executed) {
                        _FalseLog();
                    }
                    // Output stays at 1e+66.
                    return_value = false;
                }
            // Exit trace records zero on success and 1e+66 on failure.
            if(rules_executed){ rts.ExitPredicate(new string[]{ "C_WH_0"}, new object[]{ C_WH_0});}
            // True means the HSM case applied; C_WH_0 is then zero.
            return return_value;
        }
    }
}
