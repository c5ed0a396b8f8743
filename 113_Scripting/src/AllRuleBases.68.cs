/*
 * Picks fixed sets of five double coefficients for a pressure-coefficient position, but only when
 * a load-case check on the RLOAD_SCENARIO passes. Each method sets its own executed flag, runs
 * that check, and on success chooses a coefficient row by assessment (Criteria or Screening) and
 * PressureCoefficientPositionEnum. The outputs start at 0.0, so a failed check, or an assessment
 * or position that matches no branch, leaves all five at zero. The boolean result is the load-case
 * check alone; picking coefficients never changes it. When the shared rts runtime service is
 * present at Debug level, inputs are traced on entry and outputs on exit. The e methods also use
 * 1P/2P and 1S/2S sub-case checks to decide which position gets which row.
 */
using System;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns IsLoadCaseFSM_OK(rlsdef). When that is true, it fills d1–d5 from a table keyed
        /// by assessment and position. Bottom and Side share one row, SideX and SideY share
        /// another, and Deck has its own. For example, Criteria with SideY gives d1 = 0.541, d2 =
        /// -0.678, d3 = -0.759, d4 = 0.146, d5 = -0.74. Any position other than these five values
        /// keeps zeros, and the method still returns true.
        /// </summary>
        private bool d_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
        {
            bool Value = false;
            if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Tracing runs only when a runtime service is attached and set to Debug. The null test
            // comes first, so rts is never dereferenced when absent. The same flag guards the
            // enter, true/false and exit log calls, so they stay paired for one call.
            bool trace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] {posEnum,  rlsdef,  assessment });
            // Out parameters must be assigned on every path. Zeroing them here means a false
            // load-case check, a caught exception, or an assessment/position with no matching
            // branch all hand back 0.0 for any coefficient not set below.
            d1 = 0.0;
            d2 = 0.0;
            d3 = 0.0;
            d4 = 0.0;
            d5 = 0.0;
            // The executed flag is set before the load-case check, so it reads true after any
            // call, whether or not the check passes.
            this.ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = true;
            // This check alone decides the return value; the coefficient selection that follows
            // never alters Value.
            Value = IsLoadCaseFSM_OK(rlsdef);
            if (Value == true)
            {
                if (trace == true)
                    _TrueLog();
                // Failures inside the selection are logged rather than thrown. The method then
                // still returns true, with whatever coefficients were assigned before the failure.
                try
                {
                    // Assessment values other than Criteria and Screening fall through both
                    // branches, which leaves all five outputs at zero while the method returns
                    // true.
                    if (assessment == AssessmentType.Criteria)
                    {
                        if (posEnum == PressureCoefficientPositionEnum.Bottom ||
                            posEnum == PressureCoefficientPositionEnum.Side)
                        {
                            d1 = 0.412;
                            d2 = -0.171;
                            d3 = 0.068;
                            d4 = 0.265;
                            d5 = -0.778;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SideX ||
                            posEnum == PressureCoefficientPositionEnum.SideY)
                        {
                            d1 = 0.541;
                            d2 = -0.678;
                            d3 = -0.759;
                            d4 = 0.146;
                            d5 = -0.74;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            d1 = 0.867;
                            d2 = -1.928;
                            d3 = -0.73;
                            d4 = -0.601;
                            d5 = -0.44;
                        }
                    }
                    else if (assessment == AssessmentType.Screening)
                    {
                        if (posEnum == PressureCoefficientPositionEnum.Bottom ||
                            posEnum == PressureCoefficientPositionEnum.Side)

                        {
                            d1 = 0.713;
                            d2 = 0.529;
                            d3 = -1.323;
                            d4 = 0.583;
                            d5 = -0.207;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SideX ||
                            posEnum == PressureCoefficientPositionEnum.SideY)
                        {
                            d1 = 0.954;
                            d2 = 2.797;
                            d3 = -3.851;
                            d4 = 2.172;
                            d5 = -0.799;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            d1 = 0.275;
                            d2 = 3.386;
                            d3 = -3.321;
                            d4 = 2.15;
                            d5 = -0.572;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // The exception goes to the true-action log and is not rethrown, so the caller
                    // sees only the true result and the outputs.
                    _TrueActionExceptionLog(exp);
                }
            }
            else if (Value == false)
            {
                // In the false case only the trace records the outcome; the outputs stay at the
                // zeros set above.
                if (trace == true)
                    _FalseLog();
                Value = false;
            }
            // Exit tracing runs on both the true and false paths and reports the final d1–d5, so a
            // trace of a failed check shows all zeros.
            if (trace)
                rts.ExitPredicate(new string[] {"d1",  "d2",  "d3",  "d4",  "d5" }, new Object[] {d1,  d2,  d3,  d4,  d5 });
            return (Value);
        }





        /// <summary>
        /// Same steps as d_coeff_OK_Sub6, but gated by IsLoadCaseHSM_OK, with its own executed
        /// flag. The Bottom/Side, SideX/SideY and Deck groupings are the same, with different
        /// values. For example, Criteria with Bottom gives d1 = 0.54, d2 = 0.21, d3 = -0.87, d4 =
        /// 0.32, d5 = -0.24. Unmatched assessments or positions again return true with zeros.
        /// </summary>
        private bool d_coeff_OK_Sub7(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
        {
            bool Value = false;
            if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Debug-level tracing only, guarded against a missing runtime service, as in the other
            // predicates here.
            bool trace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] {posEnum,  rlsdef,  assessment });
            // Defaults that survive a false check or an unmatched branch, since each branch below
            // sets all five together.
            d1 = 0.0;
            d2 = 0.0;
            d3 = 0.0;
            d4 = 0.0;
            d5 = 0.0;
            // Marked before the check so the flag is true after every call, including those that
            // return false.
            this.ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = true;
            // The return value comes only from this load-case check.
            Value = IsLoadCaseHSM_OK(rlsdef);
            if (Value == true)
            {
                if (trace == true)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Criteria)
                    {
                        if (posEnum == PressureCoefficientPositionEnum.Bottom ||
                            posEnum == PressureCoefficientPositionEnum.Side)
                        {
                            d1 = 0.54;
                            d2 = 0.21;
                            d3 = -0.87;
                            d4 = 0.32;
                            d5 = -0.24;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SideX ||
                            posEnum == PressureCoefficientPositionEnum.SideY)
                        {
                            d1 = 0.53;
                            d2 = -0.07;
                            d3 = -2.6;
                            d4 = 0.4;
                            d5 = -0.8;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            d1 = 0.58;
                            d2 = 0.72;
                            d3 = -2.07;
                            d4 = 0.3;
                            d5 = -0.97;
                        }

                    }
                    else if (assessment == AssessmentType.Screening)
                    {
                        // Screening uses the same position groupings as Criteria with its own row.
                        // Here Bottom or Side gives d1 = -0.054 and d3 = 6.27.
                        if (posEnum == PressureCoefficientPositionEnum.Bottom ||
                            posEnum == PressureCoefficientPositionEnum.Side)

                        {
                            d1 = -0.054;
                            d2 = 0.935;
                            d3 = 6.27;
                            d4 = 0.122;
                            d5 = 1.442;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SideX ||
                            posEnum == PressureCoefficientPositionEnum.SideY)
                        {
                            d1 = -0.286;
                            d2 = 3.351;
                            d3 = -0.422;
                            d4 = 0.616;
                            d5 = 0.566;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            d1 = -0.616;
                            d2 = 4.504;
                            d3 = -3.368;
                            d4 = 1.378;
                            d5 = 0.423;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Logged, not rethrown; the method still returns true.
                    _TrueActionExceptionLog(exp);
                }
            }
            else if (Value == false)
            {
                if (trace == true)
                    _FalseLog();
                Value = false;
            }
            // Reports the final d1–d5 on both paths, zeros included.
            if (trace)
                rts.ExitPredicate(new string[] {"d1",  "d2",  "d3",  "d4",  "d5" }, new Object[] {d1,  d2,  d3,  d4,  d5 });
            return (Value);
        }


        /// <summary>
        /// Gated by IsLoadCaseBSR_OK, this picks e1–e5 by assessment, position, and which BSR
        /// sub-case group the scenario passes. Deck uses one row whatever the sub-case. The other
        /// four rows each pair a position under the 1P/2P group with a counterpart under the 1S/2S
        /// group: Bottom with Side, SideX with SideY, SideY with SideX, and Side with Bottom. The
        /// else-if chain is tried from top to bottom, and the first match wins.
        /// </summary>
        private bool e_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool Value = false;
            if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool trace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] {posEnum,  rlsdef,  assessment });
            e1 = 0.0;
            e2 = 0.0;
            e3 = 0.0;
            e4 = 0.0;
            e5 = 0.0;
            // Set before the check, so it is true after any call, even one that returns false.
            this.ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = true;
            // Only this check sets the return value; the sub-case checks below affect just which
            // coefficients are chosen.
            Value = IsLoadCaseBSR_OK(rlsdef);
            if (Value == true)
            {
                if (trace == true)
                    _TrueLog();
                // The sub-case checks run inside this try. If one of them throws, the exception is
                // logged below and the method still returns true, with the outputs at zero.
                try
                {
                    if (assessment == AssessmentType.Criteria)
                    {
                        // Deck is tested first and needs no sub-case test, so a Deck position
                        // never calls the 1P/2P/1S/2S checks.
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = 27.628;
                            e2 = 21.308;
                            e3 = -53.17;
                            e4 = -18.867;
                            e5 = -9.876;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))
                        {
                            // Row for Bottom under 1P/2P, or Side under 1S/2S. Each condition runs
                            // the sub-case checks again, and || short-circuits, so 2P is asked
                            // only when 1P is false. If a scenario passed both groups, a Bottom
                            // position would stop here on the P side, before the later row that
                            // pairs Bottom with the S group.
                            e1 = -0.405;
                            e2 = 24.367;
                            e3 = -29.373;
                            e4 = 6.497;
                            e5 = 1.049;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                        {
                            // Row for SideX under 1P/2P, or SideY under 1S/2S.
                            e1 = -7.575;
                            e2 = 58.065;
                            e3 = -90.6;
                            e4 = 31.85;
                            e5 = -1.655;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                        {
                            // The crossed pairing: SideY under 1P/2P, or SideX under 1S/2S.
                            e1 = -4.781;
                            e2 = 14.531;
                            e3 = 22.246;
                            e4 = 5.643;
                            e5 = -1.184;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                        {
                            // Worked case: a scenario passing only IsLoadCaseBSR_1S_OK at Bottom
                            // fails the three earlier conditions, because the P group is false and
                            // their S terms need Side, SideY or SideX. It lands here and gets e1 =
                            // 2.475, e2 = 6.545, e3 = 9.278, e4 = 2.346, e5 = -2.48. A non-Deck
                            // position whose scenario passes none of the four sub-case checks
                            // matches no row and keeps zeros.
                            e1 = 2.475;
                            e2 = 6.545;
                            e3 = 9.278;
                            e4 = 2.346;
                            e5 = -2.48;
                        }
                    }
                    else if (assessment == AssessmentType.Screening)
                    {
                        // Screening repeats the Criteria chain and its position pairings with its
                        // own rows. The first match still wins, and an unmatched non-Deck position
                        // keeps zeros while the method returns true.
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = 2.977;
                            e2 = -1.356;
                            e3 = 3.248;
                            e4 = -1.951;
                            e5 = 4.977;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                           ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))

                        {
                            // Bottom under 1P/2P, or Side under 1S/2S, for Screening.
                            e1 = -0.946;
                            e2 = 1.851;
                            e3 = 0.592;
                            e4 = -0.559;
                            e5 = 2.036;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                        {
                            e1 = -0.155;
                            e2 = -0.131;
                            e3 = -1.219;
                            e4 = -0.581;
                            e5 = 1.38;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                        {
                            // Screening row for SideY under 1P/2P or SideX under 1S/2S. It is
                            // reached only after the SideX/SideY row has failed.
                            e1 = 6.43;
                            e2 = 1.425;
                            e3 = 1.33;
                            e4 = -3.153;
                            e5 = -1.08;
                        }
                        else if (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                        {
                            e1 = -0.082;
                            e2 = -0.204;
                            e3 = -0.199;
                            e4 = -0.387;
                            e5 = 1.09;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Logged and swallowed; the return stays true.
                    _TrueActionExceptionLog(exp);
                }
            }
            else if (Value == false)
            {
                if (trace == true)
                    _FalseLog();
                Value = false;
            }
            // Reports the final e1–e5 on both the true and false paths.
            if (trace)
                rts.ExitPredicate(new string[] {"e1",  "e2",  "e3",  "e4",  "e5" }, new Object[] {e1,  e2,  e3,  e4,  e5 });
            return (Value);
        }




        /// <summary>
        /// Same structure as e_coeff_OK_Sub1, but gated by IsLoadCaseBSP_OK, with the BSP 1P/2P and
        /// 1S/2S checks driving the position pairing. Deck again needs no sub-case test. For the
        /// other positions, the first matching pair wins, and no match leaves zeros with a true
        /// result.
        /// </summary>
        private bool e_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool Value = false;
            if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Debug-only tracing, guarded by the null test on rts.
            bool trace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] {posEnum,  rlsdef,  assessment });
            // Zero defaults for a false check, an unmatched branch, or an exception thrown by a
            // sub-case check.
            e1 = 0.0;
            e2 = 0.0;
            e3 = 0.0;
            e4 = 0.0;
            e5 = 0.0;
            // Marked before the check runs, so it is set whatever the outcome.
            this.ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = true;
            // The sole source of the return value.
            Value = IsLoadCaseBSP_OK(rlsdef);
            if (Value == true)
            {
                if (trace == true)
                    _TrueLog();
                // Sub-case checks evaluated in these conditions can throw; such exceptions are
                // caught below and the method still returns true.
                try
                {
                    if (assessment == AssessmentType.Criteria)
                    {
                        // Deck takes this row for Criteria without consulting any BSP sub-case.
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = 4.609;
                            e2 = 0.349;
                            e3 = -7.86;
                            e4 = -4.269;
                            e5 = 3.839;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))
                        {
                            // Bottom under 1P/2P, or Side under 1S/2S. Evaluation stops at the
                            // first true operand of each ||.
                            e1 = 2.087;
                            e2 = -7.557;
                            e3 = 17.643;
                            e4 = 0.318;
                            e5 = 3.186;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                        {
                            e1 = 2.318;
                            e2 = -12.839;
                            e3 = 18.299;
                            e4 = 0.599;
                            e5 = 3.437;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                        {
                            // Crossed pairing: SideY under the P group, or SideX under the S
                            // group.
                            e1 = 14.695;
                            e2 = -17.368;
                            e3 = -20.084;
                            e4 = -9.207;
                            e5 = -0.773;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                        {
                            e1 = -2.748;
                            e2 = -1.559;
                            e3 = 14.779;
                            e4 = 2.028;
                            e5 = -0.483;
                        }
                    }
                    else if (assessment == AssessmentType.Screening)
                    {
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = -5.29;
                            e2 = 6.749;
                            e3 = 1.801;
                            e4 = -3.293;
                            e5 = 10.283;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                           ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))

                            {
                            e1 = 0.4;
                            e2 = -2.726;
                            e3 = 11.151;
                            e4 = 3.84;
                            e5 = 1.752;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                            {
                            e1 = 0.004;
                            e2 = -1.794;
                            e3 = 10.018;
                            e4 = -0.484;
                            e5 = 3.928;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                            {
                            // Worked case: for Screening, a scenario passing only
                            // IsLoadCaseBSP_2S_OK at SideX fails the earlier SideX condition,
                            // which needs the P group. It reaches this row and gets e1 = -6.489,
                            // e2 = -12.155, e3 = -0.892, e4 = -34.747, e5 = 44.958.
                            e1 = -6.489;
                            e2 = -12.155;
                            e3 = -0.892;
                            e4 = -34.747;
                            e5 = 44.958;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                            {
                            e1 = 2.131;
                            e2 = 0.847;
                            e3 = 29.414;
                            e4 = -8.526;
                            e5 = 7.203;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Not rethrown; the caller sees true and the outputs assigned so far.
                    _TrueActionExceptionLog(exp);
                }
            }
            else if (Value == false)
            {
                if (trace == true)
                    _FalseLog();
                Value = false;
            }
            // Exit trace of the final e1–e5 on every path.
            if (trace)
                rts.ExitPredicate(new string[] {"e1",  "e2",  "e3",  "e4",  "e5" }, new Object[] {e1,  e2,  e3,  e4,  e5 });
            return (Value);
        }

        /// <summary>
        /// Same structure as the other e predicates, but gated by IsLoadCaseOST_OK, with the OST
        /// 1P/2P and 1S/2S checks choosing the position pairing. Deck ignores sub-cases. A non-Deck
        /// position whose scenario passes no sub-case check keeps zeros, yet the method still
        /// returns true.
        /// </summary>
        private bool e_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool Value = false;
            if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Tracing only at Debug level with a runtime service present.
            bool trace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (trace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] {posEnum,  rlsdef,  assessment });
            // Zero defaults for every path that sets no row.
            e1 = 0.0;
            e2 = 0.0;
            e3 = 0.0;
            e4 = 0.0;
            e5 = 0.0;
            // Set before the load-case check, so it is true after any call.
            this.ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = true;
            // The return value is this check alone.
            Value = IsLoadCaseOST_OK(rlsdef);
            if (Value == true)
            {
                if (trace == true)
                    _TrueLog();
                // Exceptions from the OST sub-case checks are caught and logged below.
                try
                {
                    if (assessment == AssessmentType.Criteria)
                    {
                        // Criteria Deck row, chosen without any sub-case check.
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = 0.926;
                            e2 = -0.208;
                            e3 = 2.945;
                            e4 = -0.695;
                            e5 = 1.554;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))
                        {
                            // Bottom under 1P/2P, or Side under 1S/2S. Where both groups pass,
                            // this earlier row takes precedence.
                            e1 = 0.699;
                            e2 = 0.718;
                            e3 = -0.832;
                            e4 = 0.434;
                            e5 = -0.29;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                        {
                            e1 = -1.294;
                            e2 = 5.501;
                            e3 = 10.354;
                            e4 = -0.289;
                            e5 = 1.879;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                        {
                            e1 = 0.043;
                            e2 = 0.18;
                            e3 = 11.19;
                            e4 = -1.548;
                            e5 = 2.845;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                        {
                            // Side under the P group, or Bottom under the S group. For example, a
                            // scenario passing only IsLoadCaseOST_2S_OK at Bottom ends here with
                            // e1 = 0.608 and e5 = 1.632.
                            e1 = 0.608;
                            e2 = 0.359;
                            e3 = 4.542;
                            e4 = -0.766;
                            e5 = 1.632;
                        }
                    }
                    else if (assessment == AssessmentType.Screening)
                    {
                        // Screening Deck row; the sub-case pairings below follow the same order as
                        // the Criteria chain.
                        if (posEnum == PressureCoefficientPositionEnum.Deck)
                        {
                            e1 = 2.686;
                            e2 = -2.73;
                            e3 = 2.965;
                            e4 = -5.389;
                            e5 = 4.72;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) ||
                           ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side))

                        {
                            e1 = 0.361;
                            e2 = 0.364;
                            e3 = -1.442;
                            e4 = 0.034;
                            e5 = 0.448;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY))

                        {
                            e1 = 0.404;
                            e2 = -0.749;
                            e3 = -0.957;
                            e4 = -0.334;
                            e5 = 1.178;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideY) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SideX))

                        {
                            // Screening row for SideY under 1P/2P or SideX under 1S/2S, reached
                            // only after the SideX/SideY row fails.
                            e1 = 1.658;
                            e2 = 9.302;
                            e3 = 0.569;
                            e4 = 13.211;
                            e5 = -9.826;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Side) ||
                            ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom))

                        {
                            e1 = -0.017;
                            e2 = -0.534;
                            e3 = -0.659;
                            e4 = -0.508;
                            e5 = 0.216;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Logged, not rethrown; the method still returns true.
                    _TrueActionExceptionLog(exp);
                }
            }
            else if (Value == false)
            {
                if (trace == true)
                    _FalseLog();
                Value = false;
            }
            // Exit trace of e1–e5 on both the true and false paths.
            if (trace)
                rts.ExitPredicate(new string[] {"e1",  "e2",  "e3",  "e4",  "e5" }, new Object[] {e1,  e2,  e3,  e4,  e5 });
            return (Value);
        }



        
    }

}
