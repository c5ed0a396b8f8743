/*
 * Looks up fixed sets of five coefficients for a position, a load scenario and an assessment type,
 * and returns them through out parameters. Five methods fill a1 to a5, each for its own family of
 * load cases, and one fills b1 to b5 for another. Every method runs the same sequence: zero the
 * outputs, set its Executed flag on the shared partial class, test its load-case predicate, and
 * only if that passes pick a constant set from nested assessment and position branches. The
 * boolean result reports only whether the load-case predicate passed, not whether a set was found,
 * so callers can get true with all-zero outputs. When rts is non-null and at Diagnostic level,
 * each call is bracketed by EnterPredicate and ExitPredicate and its true or false outcome is
 * logged.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true exactly when IsLoadCaseOST_OK accepts rlsdef. The coefficients are then
        /// picked by assessment (Strength or Fatigue) and by how posEnum relates to the side given
        /// by the 1P/2P versus 1S/2S sub-cases. Any input that reaches no branch leaves all five
        /// outputs at 0.0 and still returns true. Examples are an OST scenario that matches none of
        /// the four side predicates with a Waterline or Bilge position, or an assessment other than
        /// Strength and Fatigue.
        /// </summary>
        private bool a_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            // Tracing is on only when a runtime service object exists and reports the Diagnostic
            // level; with a null rts every logging call below is skipped.
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            // The parameter names are hard-coded strings that the runtime records next to the
            // values, so they have to be kept in step with the signature by hand.
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            // Zeroing first meets the definite-assignment rule for out parameters on every path.
            // It also makes 0.0 what the caller sees whenever the load case fails, no branch
            // matches or an exception is caught.
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
            // The flag is set before the load-case test, so it records that this rule was
            // evaluated whatever the outcome.
            ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = true;
            // The result is fixed here by the load-case test alone; nothing later in the method
            // turns a true into false.
            result = IsLoadCaseOST_OK(rlsdef);
            if (result)
            {
                // _TrueLog runs before the coefficient lookup, so in the trace the true outcome
                // appears ahead of any exception logged by the catch.
                if (diagnostics)
                    _TrueLog();
                // Only the side predicates in the branch conditions make calls here, and each
                // branch body is plain assignments. If a predicate throws, the outputs are
                // therefore still at their 0.0 defaults when the exception is caught.
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Centreline is tested first and ignores the side sub-case, so every OST
                        // scenario gets the same set for it.
                        if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = 65.1;
                            a2 = 25.8;
                            a3 = -97.0;
                            a4 = 26.2;
                            a5 = -34.6;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            // Because && binds tighter than ||, the condition reads as (1P or 2P
                            // with WaterlinePort) or (1S or 2S with WaterlineStarboard), the
                            // waterline on the same side as the sub-case. For example, a 2P
                            // scenario at WaterlinePort lands here and gets a1 = 87.4.
                            a1 = 87.4;
                            a2 = 11.2;
                            a3 = -52.9;
                            a4 = 5.9;
                            a5 = -12.3;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            // Same-side bilge: 1P/2P with BilgePort, or 1S/2S with BilgeStarboard.
                            a1 = 0.7;
                            a2 = 41.5;
                            a3 = 52.9;
                            a4 = -0.2;
                            a5 = 9.0;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
                        {
                            // Opposite-side bilge, the mirror of the branch above, so a 1S
                            // scenario at BilgePort gets this set (a1 = 50.7) rather than the 0.7
                            // set.
                            a1 = 50.7;
                            a2 = 7.3;
                            a3 = -70.5;
                            a4 = 30.8;
                            a5 = -39.7;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
                        {
                            // Opposite-side waterline. Together with the three branches above,
                            // every Waterline and Bilge position is covered only when rlsdef
                            // matches one of the four side predicates.
                            a1 = 78.2;
                            a2 = 12.9;
                            a3 = -109.8;
                            a4 = 28.3;
                            a5 = -40.9;
                        }
                    }
                    else if (assessment == AssessmentType.Fatigue)
                    {
                        // The Fatigue table uses the same branch order and side pairing as
                        // Strength with its own constants, so any change to the pairing has to be
                        // made in both blocks.
                        if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = 20.2;
                            a2 = -11.5;
                            a3 = -47.6;
                            a4 = -33.8;
                            a5 = 28.7;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = -7.0;
                            a2 = 9.1;
                            a3 = -22.3;
                            a4 = -2.6;
                            a5 = 10.2;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            a1 = 16.9;
                            a2 = 8.9;
                            a3 = -15.6;
                            a4 = 5.3;
                            a5 = -5.1;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
                        {
                            a1 = -0.6;
                            a2 = 23.1;
                            a3 = 18.0;
                            a4 = 15.9;
                            a5 = -16.3;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
                        {
                            a1 = 9.0;
                            a2 = 8.8;
                            a3 = -12.7;
                            a4 = 12.1;
                            a5 = -21.3;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged but not rethrown and result stays true, so a
                    // throwing side predicate gives true with zero coefficients.
                    _TrueActionExceptionLog(exception);
                }

            }

            // Reached only when the load-case test failed, with all outputs still at 0.0.
            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            // ExitPredicate receives the final output values, so it has to run after every
            // assignment and just before the return.
            if (diagnostics)
                rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, new Object[] { a1, a2, a3, a4, a5 });
            return result;
        }

        /// <summary>
        /// Same structure as the OST lookup, but gated by IsLoadCaseOSA_OK and using the OSA side
        /// predicates. There is only a Strength table, so a Fatigue assessment returns true with
        /// all five outputs left at 0.0.
        /// </summary>
        private bool a_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
            // Marks the OSA rule as evaluated even when the load-case test below fails.
            ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = true;
            result = IsLoadCaseOSA_OK(rlsdef);
            if (result)
            {
                if (diagnostics)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Centreline is again tested first and is independent of the side
                        // sub-case.
                        if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = 15.2;
                            a2 = 0.5;
                            a3 = -1.6;
                            a4 = 18.5;
                            a5 = -18.0;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            // Same-side waterline; for example, an OSA 1S scenario at
                            // WaterlineStarboard gets a3 = 116.5.
                            a1 = 15.5;
                            a2 = -8.6;
                            a3 = 116.5;
                            a4 = 18.7;
                            a5 = -22.6;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            // Same-side bilge: 1P/2P at BilgePort or 1S/2S at BilgeStarboard.
                            a1 = 20.3;
                            a2 = -7.8;
                            a3 = 92.3;
                            a4 = 14.1;
                            a5 = -26.6;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
                        {
                            // Opposite-side bilge; a 2P scenario at BilgeStarboard lands here with
                            // a1 = 43.5.
                            a1 = 43.5;
                            a2 = -30.3;
                            a3 = -3.1;
                            a4 = 25.9;
                            a5 = -36.3;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
                        {
                            // Opposite-side waterline; a 1S scenario at WaterlinePort lands here
                            // with a1 = 63.4.
                            a1 = 63.4;
                            a2 = -28.5;
                            a3 = 83.3;
                            a4 = -0.3;
                            a5 = -3.7;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // As in the other lookups, the exception is only logged and the method still
                    // returns true with the outputs at 0.0.
                    _TrueActionExceptionLog(exception);
                }

            }

            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            // Logs the outputs as they stand at exit, including the zero set on the Fatigue and
            // no-match paths.
            if (diagnostics)
                rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, new Object[] { a1, a2, a3, a4, a5 });
            return result;
        }

        /// <summary>
        /// Gated by IsLoadCaseHSA_OK. Unlike the OST and OSA lookups it does not look at side
        /// sub-cases, so port and starboard positions of the same kind share one set. Only Strength
        /// has values; any other assessment returns true with zeros.
        /// </summary>
        private bool a_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
            // Marks the HSA rule as evaluated before the gate is tested.
            ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = true;
            result = IsLoadCaseHSA_OK(rlsdef);
            if (result)
            {
                if (diagnostics)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Either waterline position maps to the same constants; WaterlineStarboard
                        // gives a3 = 134.5 just as WaterlinePort does.
                        if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = -30.8;
                            a2 = 3.5;
                            a3 = 134.5;
                            a4 = -15.3;
                            a5 = 19.5;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            // Both bilge positions share this set.
                            a1 = -38.9;
                            a2 = 9.7;
                            a3 = 127.3;
                            a4 = -15.2;
                            a5 = 28.7;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            // Centreline comes last here, but the three position tests are
                            // disjoint, so their order does not change the result.
                            a1 = -40.2;
                            a2 = 7.6;
                            a3 = 103.2;
                            a4 = -31.7;
                            a5 = 35.4;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Only the equality tests run inside the try here, and the exception is logged
                    // without changing the true result.
                    _TrueActionExceptionLog(exception);
                }

            }

            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            if (diagnostics)
                rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, new Object[] { a1, a2, a3, a4, a5 });
            return result;
        }

        /// <summary>
        /// Gated by IsLoadCaseFSM_OK and side-independent like the HSA lookup, but with both
        /// Strength and Fatigue tables. Each table gives one set for the waterline pair, one for
        /// the bilge pair and one for Centreline.
        /// </summary>
        private bool a_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
            // Marks the FSM rule as evaluated, whatever the gate decides.
            ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = true;
            result = IsLoadCaseFSM_OK(rlsdef);
            if (result)
            {
                if (diagnostics)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Port and starboard waterline share one set, since no side predicate is
                        // consulted.
                        if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = 1.2;
                            a2 = 4.8;
                            a3 = -33.3;
                            a4 = 8.2;
                            a5 = -6.4;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            a1 = -1.5;
                            a2 = 10.7;
                            a3 = -10.3;
                            a4 = 7.7;
                            a5 = -4.4;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = -4.3;
                            a2 = 15.9;
                            a3 = 4.6;
                            a4 = 15.7;
                            a5 = -7.6;
                        }
                    }
                    else if (assessment == AssessmentType.Fatigue)
                    {
                        // Fatigue uses the same grouping of positions as Strength, with
                        // smaller-magnitude constants; for example, the waterline a3 is -8.2 here
                        // against -33.3 for Strength.
                        if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = 0.4;
                            a2 = 1.0;
                            a3 = -8.2;
                            a4 = 3.7;
                            a5 = -3.3;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            a1 = 0.8;
                            a2 = 3.5;
                            a3 = -8.9;
                            a4 = 4.5;
                            a5 = -4.8;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = 0.4;
                            a2 = 3.2;
                            a3 = -3.4;
                            a4 = 3.7;
                            a5 = -3.6;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Logged and swallowed; the result stays true with whatever outputs were set
                    // before the throw.
                    _TrueActionExceptionLog(exception);
                }

            }

            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            if (diagnostics)
                rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, new Object[] { a1, a2, a3, a4, a5 });
            return result;
        }

        /// <summary>
        /// Gated by IsLoadCaseHSM_OK, with the same side-independent Strength and Fatigue layout as
        /// the FSM lookup and its own constants.
        /// </summary>
        private bool a_coeff_OK_Sub7(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
            // Marks the HSM rule as evaluated before the gate is tested.
            ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = true;
            result = IsLoadCaseHSM_OK(rlsdef);
            if (result)
            {
                if (diagnostics)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Either waterline position gives this set; for example, WaterlinePort
                        // yields a1 = -15.1.
                        if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = -15.1;
                            a2 = -19.7;
                            a3 = 26.8;
                            a4 = -0.3;
                            a5 = 12.1;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            a1 = -16.2;
                            a2 = -18.8;
                            a3 = 39.4;
                            a4 = -0.4;
                            a5 = 13.8;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = -13.7;
                            a2 = -22.3;
                            a3 = 33.2;
                            a4 = -5.1;
                            a5 = 14.1;
                        }
                    }
                    else if (assessment == AssessmentType.Fatigue)
                    {
                        // The Fatigue table repeats the waterline, bilge and centreline grouping
                        // with its own constants.
                        if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            a1 = -7.3;
                            a2 = 1.7;
                            a3 = -0.8;
                            a4 = -3.4;
                            a5 = 9.4;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            a1 = -6.2;
                            a2 = -2.2;
                            a3 = 7.3;
                            a4 = -2.9;
                            a5 = 8.1;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            a1 = -3.8;
                            a2 = -10.3;
                            a3 = 7.2;
                            a4 = -7.0;
                            a5 = 9.5;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // As in every lookup here, a caught exception does not turn the result false.
                    _TrueActionExceptionLog(exception);
                }

            }

            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            if (diagnostics)
                rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, new Object[] { a1, a2, a3, a4, a5 });
            return result;
        }

        /// <summary>
        /// Fills b1 to b5 for the BSR load cases with the same flow as the a-coefficient methods:
        /// zeroed outputs, Executed flag, load-case gate, then Strength or Fatigue tables. The
        /// tables are keyed by Centreline and by same-side or opposite-side position relative to
        /// the 1P/2P and 1S/2S sub-cases.
        /// </summary>
        private bool b_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
        {
            bool result = false;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
            bool diagnostics = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
            if (diagnostics)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new Object[] { posEnum, rlsdef, assessment });
            b1 = 0.0;
            b2 = 0.0;
            b3 = 0.0;
            b4 = 0.0;
            b5 = 0.0;
            // This B-coefficient flag for BSR is separate from the A-coefficient flags set by the
            // methods above.
            ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = true;
            result = IsLoadCaseBSR_OK(rlsdef);
            if (result)
            {
                if (diagnostics)
                    _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Strength)
                    {
                        // Centreline is tested first and applies to every BSR scenario regardless
                        // of side.
                        if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            b1 = -0.4;
                            b2 = -6.5;
                            b3 = 7.6;
                            b4 = -3.7;
                            b5 = 2.2;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            // Same-side waterline; a BSR 1P scenario at WaterlinePort gets b2 =
                            // -84.4.
                            b1 = 12.4;
                            b2 = -84.4;
                            b3 = 55.9;
                            b4 = -4.1;
                            b5 = 18.2;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            // Same-side bilge: 1P/2P at BilgePort or 1S/2S at BilgeStarboard.
                            b1 = 0.1;
                            b2 = -25.4;
                            b3 = 46.5;
                            b4 = -6.4;
                            b5 = 14.5;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
                        {
                            // Opposite-side bilge; a 1S scenario at BilgePort gets b3 = 23.7.
                            b1 = 1.9;
                            b2 = 5.8;
                            b3 = 23.7;
                            b4 = -5.0;
                            b5 = -0.8;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
                        {
                            // Opposite-side waterline; a 2S scenario at WaterlinePort gets b1 =
                            // 15.5.
                            b1 = 15.5;
                            b2 = 22.5;
                            b3 = -24.3;
                            b4 = 0.3;
                            b5 = -20.3;
                        }
                    }
                    else if (assessment == AssessmentType.Fatigue)
                    {
                        // Fatigue mirrors the Strength branch order and side pairing with its own
                        // constants.
                        if (posEnum == PressureCoefficientPositionEnum.Centreline)
                        {
                            b1 = -0.1;
                            b2 = -2.1;
                            b3 = 3.9;
                            b4 = 3.6;
                            b5 = 0.1;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
                        {
                            b1 = -1.1;
                            b2 = 1.4;
                            b3 = -0.5;
                            b4 = -0.1;
                            b5 = 1.3;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
                        {
                            b1 = -0.4;
                            b2 = 0.6;
                            b3 = 0.8;
                            b4 = -0.9;
                            b5 = 1.3;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
                        {
                            b1 = 0.2;
                            b2 = 3.6;
                            b3 = -2.7;
                            b4 = 2.6;
                            b5 = -2.2;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
                        {
                            b1 = -0.1;
                            b2 = -1.3;
                            b3 = 3.0;
                            b4 = 0.4;
                            b5 = -0.2;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged, result stays true and the outputs keep their 0.0
                    // defaults.
                    _TrueActionExceptionLog(exception);
                }

            }

            // Reached only when IsLoadCaseBSR_OK rejected rlsdef.
            if (!result)
            {
                if (diagnostics)
                    _FalseLog();
                result = false;
            }

            // The logged output names are b1 to b5, matching this method's out parameters rather
            // than the a-names used above.
            if (diagnostics)
                rts.ExitPredicate(new string[] { "b1", "b2", "b3", "b4", "b5" }, new Object[] { b1, b2, b3, b4, b5 });
            return result;
        }
    }
}
