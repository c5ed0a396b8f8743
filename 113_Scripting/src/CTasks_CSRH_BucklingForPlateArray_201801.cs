/*
 * Rule predicates in the partial AllRuleBases class, each covering one case of a rule and, when
 * that case holds, filling out-parameters. They produce buckling coefficients for corrugated
 * transverse bulkheads at the middle, upper and lower calculation points, permissible bending
 * stress coefficients, a hatch coaming wave lateral pressure, and five-term pressure coefficients
 * chosen by load case, position and assessment type. Every method follows the same sequence: it
 * zeroes its outputs, sets its _Executed flag, evaluates the case condition and, only if that
 * holds, runs the calculation inside a try/catch that logs instead of rethrowing. When rts is at
 * TRACE level, the inputs on entry, the true or false outcome and the outputs on exit are all
 * reported to it. Siblings keyed on the CalculationPoint strings "Middle", "Upper" and "Lower"
 * test disjoint values, so at most one method in each such group returns true for a given point.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;

namespace Scripting
{
    /*signature:-4661683641677706564*/ public partial class AllRuleBases {

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:3960502240287144960*/             private bool Values_of_C_i_OK_Sub4(



            string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk
            , double h_st, double h_sl
            , out double R_bt
            , out double a_m1
            , out double b_m1
            , out double C_m1
            )
            {
                // Middle-length case of the corrugation coefficient rule for transverse bulkheads.
                // It yields C_m1 as a floored linear function of sqrt(A_dt / b_dk). When a lower
                // stool exists, a_m1 and b_m1 are derived from R_bt; otherwise they are fixed
                // constants. The upper and lower end siblings repeat this body with their own
                // constants, so a formula change here is not picked up by them.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                // TRACE is computed once and guards every later rts call, so a null rts just turns
                // tracing off.
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    // The name array and the value array are matched by position, so a parameter
                    // added to the signature must go into both at the same index.
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk"
            , "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk
             , h_st, h_sl });
                }
                // Outputs are zeroed before the condition is tested, so a false result, or an
                // exception partway through the calculation, leaves zeros in every output not yet
                // reached.
                R_bt = 0.0;
                a_m1 = 0.0;
                b_m1 = 0.0;
                C_m1 = 0.0;
#pragma warning restore 0162
                // The flag is set before the condition is evaluated, so it records that this case
                // was tried, not that it matched.
                CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadMidLengthOfCorrugation_Executed = true;
                //At the middle length of corrugation
                __result = (CalculationPoint == "Middle" && isTransverseBulkhead);
                // The == comparison is ordinal and case-sensitive, so "middle" or a null
                // CalculationPoint fails. The Upper and Lower siblings claim the other two
                // strings.
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    // An exception thrown in here is logged and swallowed. The method still
                    // returns true, and outputs keep whatever values they held when the failure
                    // occurred.
                    try
                    {
                        if (isLowerStool)
                        {
                            // R_bt comes from the lower stool geometry and must be filled before
                            // the next two lines, which divide by it.
                            R_bt_OK(A_bt, b_ib, l_ib, b_av_t, h_st, out R_bt);
                            // Example: with R_bt = 1, a_m1 = 0.88 and b_m1 = -0.36. As R_bt grows,
                            // a_m1 falls toward 0.63 and b_m1 toward -0.25. A zero R_bt gives
                            // double infinities here rather than an exception.
                            a_m1 = 0.63 + 0.25 / R_bt;
                            b_m1 = -0.25 - 0.11 / R_bt;


                            if (isUpperStool)
                            {
                                // b_m1 is negative in this branch, so the square-root term lowers
                                // C_m1. Example: R_bt = 1 and A_dt / b_dk = 0.25 give 0.88 - 0.36
                                // * 0.5 = 0.70, which is above the 0.55 floor.
                                C_m1 = Math.Max(a_m1 + b_m1 * Math.Sqrt(A_dt / b_dk), 0.55);
                            }
                            else
                            {
                                // With no upper stool the square-root term drops out, so C_m1 is
                                // a_m1 unless a_m1 falls below 0.55. Example: R_bt = 1 gives 0.88.
                                C_m1 = Math.Max(a_m1, 0.55);
                            }
                        }
                        else
                        {

                            // These fixed values apply when there is no lower stool. Here b_m1 is
                            // positive and is subtracted below, so the square-root term still
                            // lowers the result, as in the stool branch.
                            a_m1 = 0.85;
                            b_m1 = 0.34;

                            if (isUpperStool)
                            {

                                // Example: A_dt / b_dk = 0.25 gives 0.85 - 0.34 * 0.5 = 0.68. The
                                // 0.6 floor takes over once the square root exceeds about 0.735,
                                // that is, once the ratio exceeds about 0.54.
                                C_m1 = Math.Max(a_m1 - b_m1 * Math.Sqrt(A_dt / b_dk), 0.6);
                            }
                            else
                            {

                                // Because a_m1 is 0.85 here, the 0.6 floor never binds and C_m1 is
                                // always 0.85 in this branch.
                                C_m1 = Math.Max(a_m1, 0.6);
                            }
                        }

                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        // The exception is recorded through the true-action log and not rethrown,
                        // so the return value stays true.
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        // On the false path nothing is calculated, and all four outputs stay at
                        // zero.
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // The final output values are reported on exit, including the zeros left on
                    // the false path. The name and value arrays must stay aligned.
                    rts.ExitPredicate(new System.String[] { "R_bt", "a_m1", "b_m1", "C_m1" }, new object[] { R_bt, a_m1, b_m1, C_m1 });
                }
#pragma warning restore 0162
                // The return value reports whether this case applied, not whether the calculation
                // inside it succeeded.
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:2331917083984054272*/             private bool Values_of_C_i_OK_Sub5(



            string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk
            , double h_st, double h_sl
            , out double R_bt
            , out double a_m1
            , out double b_m1
            , out double C_u
            )
            {
                // Upper-end case. It computes the same C_m1 as the middle-length case, with
                // identical constants and floors, then scales it by 0.65 into C_u. Only R_bt,
                // a_m1, b_m1 and C_u leave the method.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk"
            , "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk
             , h_st, h_sl });
                }
                R_bt = 0.0;
                a_m1 = 0.0;
                b_m1 = 0.0;
                // C_u is zeroed here, while C_m1 is a local and never reported.
                C_u = 0.0;
#pragma warning restore 0162

                // C_m1 is a working value only. Its formulas duplicate the middle-length method,
                // so any change there must be repeated here by hand.
                double C_m1 = 0;
                // The flag is set before the condition, so it marks this case as tried whether or
                // not it applies.
                CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadUpperEndOfCorrugation_Executed = true;
                //At the upper end of corrugation
                __result = (CalculationPoint == "Upper" && isTransverseBulkhead);
                // The comparison must equal "Upper" exactly and the element must be a transverse
                // bulkhead. Otherwise the method returns false with every output at zero.
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    // If an exception is thrown before the final scaling line, C_u stays at zero
                    // even though the method returns true.
                    try
                    {
                        if (isLowerStool)
                        {
                            // R_bt must be known before a_m1 and b_m1, which divide by it.
                            R_bt_OK(A_bt, b_ib, l_ib, b_av_t, h_st, out R_bt);
                            a_m1 = 0.63 + 0.25 / R_bt;
                            b_m1 = -0.25 - 0.11 / R_bt;


                            if (isUpperStool)
                            {
                                // The lower-stool formula gives a negative b_m1, so a larger A_dt
                                // / b_dk ratio lowers C_m1, down to 0.55 at most.
                                C_m1 = Math.Max(a_m1 + b_m1 * Math.Sqrt(A_dt / b_dk), 0.55);
                            }
                            else
                            {
                                C_m1 = Math.Max(a_m1, 0.55);
                            }
                        }
                        else
                        {

                            a_m1 = 0.85;
                            b_m1 = 0.34;

                            if (isUpperStool)
                            {

                                // Example: with no lower stool and A_dt / b_dk = 0.25, C_m1 = 0.85
                                // - 0.17 = 0.68, so C_u = 0.442.
                                C_m1 = Math.Max(a_m1 - b_m1 * Math.Sqrt(A_dt / b_dk), 0.6);
                            }
                            else
                            {

                                C_m1 = Math.Max(a_m1, 0.6);
                            }
                        }

                        // The scaling runs last. Example: with no stools, C_m1 = 0.85 and C_u =
                        // 0.5525. The floors bound C_u below at 0.3575 in the lower-stool branch
                        // and 0.39 otherwise.
                        C_u = 0.65 * C_m1;

                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        // The exception is logged and swallowed, and any outputs not yet assigned
                        // keep their zeros.
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // C_u is reported in place of C_m1, because C_m1 is not an output of this
                    // method.
                    rts.ExitPredicate(new System.String[] { "R_bt", "a_m1", "b_m1", "C_u" }, new object[] { R_bt, a_m1, b_m1, C_u });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:-2836580124848324608*/             private bool Values_of_C_i_OK_Sub6(



            string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk
            , double h_st, double h_sl
            , out double R_bt
            , out double a_1
            , out double b_1
            , out double C_1
            )
            {
                // Lower-end case. It has its own coefficient formulas, and its floors are the
                // reverse of the other two cases: 0.6 when a lower stool exists and 0.55 when it
                // does not.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk"
            , "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk
             , h_st, h_sl });
                }
                R_bt = 0.0;
                a_1 = 0.0;
                b_1 = 0.0;
                C_1 = 0.0;
#pragma warning restore 0162
                // The flag is set before the condition and marks this case as tried, not as
                // matched.
                CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadLowerEndOfCorrugations_Executed = true;
                //At the lower end of corrugations
                __result = (CalculationPoint == "Lower" && isTransverseBulkhead);
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    try
                    {
                        if (isLowerStool)
                        {
                            // R_bt must be filled before a_1 and b_1, which divide by it.
                            R_bt_OK(A_bt, b_ib, l_ib, b_av_t, h_st, out R_bt);
                            // Unlike the middle-length formula, a_1 rises with R_bt toward 0.95.
                            // Example: R_bt = 1 gives a_1 = 0.54 and b_1 = -0.122, and R_bt = 0.5
                            // gives a_1 = 0.13 and b_1 = -0.044.
                            a_1 = 0.95 - 0.41 / R_bt;
                            b_1 = -0.2 + 0.078 / R_bt;

                            if (isUpperStool)
                            {
                                // Example: R_bt = 1 and A_dt / b_dk = 0.25 give 0.54 - 0.061 =
                                // 0.479, so the 0.6 floor applies and C_1 = 0.6.
                                C_1 = Math.Max(a_1 + b_1 * Math.Sqrt(A_dt / b_dk), 0.6);
                            }
                            else
                            {
                                // a_1 exceeds the 0.6 floor only when R_bt is above about 1.17.
                                // Below that, C_1 is 0.6.
                                C_1 = Math.Max(a_1, 0.6);
                            }
                        }
                        else
                        {
                            // Fixed values for the case with no lower stool. b_1 is subtracted
                            // below, so a larger A_dt / b_dk ratio lowers C_1.
                            a_1 = 1.0;
                            b_1 = 0.13;

                            if (isUpperStool)
                            {
                                // Example: A_dt / b_dk = 0.25 gives 1.0 - 0.065 = 0.935. The 0.55
                                // floor binds only once the ratio passes about 12.
                                C_1 = Math.Max(a_1 - b_1 * Math.Sqrt(A_dt / b_dk), 0.55);
                            }
                            else
                            {
                                // With neither stool, C_1 is always 1.0.
                                C_1 = Math.Max(a_1, 0.55);
                            }

                        }
                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        // The exception is logged and not rethrown. The method still returns true,
                        // and unreached outputs stay at zero.
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // Reports the lower-end outputs, named a_1, b_1 and C_1, in the same order as
                    // the out parameters.
                    rts.ExitPredicate(new System.String[] { "R_bt", "a_1", "b_1", "C_1" }, new object[] { R_bt, a_1, b_1, C_1 });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:7257488505631453184*/             private bool C_s_cg_OK_Sub1(string CalculationPoint, EnumAcceptanceCriteriaSet AC, double c_e, out double C_s_cg)
            {
                // Middle-length case of the permissible bending stress coefficient. It caps c_e at
                // a limit chosen by the acceptance criteria set.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "CalculationPoint", "AC", "c_e" }, new object[] { CalculationPoint, AC, c_e });
                }
                C_s_cg = 0.0;
#pragma warning restore 0162
                // The flag is set before the CalculationPoint test, so it records that this case
                // was tried.
                CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientMiddle_Executed = true;
                //At the middle length of corrugation
                __result = (CalculationPoint == "Middle");
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    try
                    {
                        // Example: with c_e = 0.8, statistical criteria give 0.75 and
                        // deterministic criteria give 0.8. Any other AC value matches neither
                        // branch and leaves C_s_cg at 0, yet the method still returns true.
                        if (AC == EnumAcceptanceCriteriaSet.statisticalanalysisbasedacceptancecriteria)
                        {
                            C_s_cg = Math.Min(c_e, 0.75);
                        }
                        else if (
                            AC == EnumAcceptanceCriteriaSet.deterministicacceptancecriteria
                            )
                        {
                            C_s_cg = Math.Min(c_e, 0.9);
                        }


                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        // The exception is logged and swallowed, so C_s_cg keeps its zero.
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // C_s_cg is reported on exit on both paths, as zero when the point did not
                    // match.
                    rts.ExitPredicate(new System.String[] { "C_s_cg" }, new object[] { C_s_cg });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:2292801310261044736*/             private bool C_s_cg_OK_Sub2(string CalculationPoint, EnumAcceptanceCriteriaSet AC, double c_e, out double C_s_cg)
            {
                // Upper and lower end case of the same coefficient. It returns a fixed 0.75 or 0.9
                // by criteria set and does not read c_e.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "CalculationPoint", "AC", "c_e" }, new object[] { CalculationPoint, AC, c_e });
                }
                C_s_cg = 0.0;
#pragma warning restore 0162
                // The flag is set before the test, as in the middle-length sibling.
                CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientUpperAndLower_Executed = true;
                //Otherwise
                __result = (CalculationPoint == "Upper" || CalculationPoint == "Lower");
                // Either "Upper" or "Lower" satisfies the test, ordinal and case-sensitive. Any
                // other string, including null, returns false with C_s_cg at 0.
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    try
                    {
                        // As in the middle case, an AC value outside the two named sets leaves
                        // C_s_cg at 0 while returning true.
                        if (AC == EnumAcceptanceCriteriaSet.statisticalanalysisbasedacceptancecriteria)
                        {
                            C_s_cg = 0.75;
                        }
                        else if (
                            AC == EnumAcceptanceCriteriaSet.deterministicacceptancecriteria
                            )
                        {
                            C_s_cg = 0.9;
                        }


                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        // The exception is logged and not rethrown, so the method still returns
                        // true.
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    rts.ExitPredicate(new System.String[] { "C_s_cg" }, new object[] { C_s_cg });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:-6246113812195475456*/             private bool WaveLateralPressureHatchCoaming_OK_Sub1(bool isNo1ForwardTransverseHatchCoaming, bool isForcastleFittedAccCh1Sec1_1
            , out double P_C
            )
            {
                // Hatch coaming wave lateral pressure for coamings other than No. 1. The case
                // condition below is the literal false, so every call returns false with P_C at 0,
                // and the two inputs are only passed to tracing.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "isNo1ForwardTransverseHatchCoaming", "isForcastleFittedAccCh1Sec1_1" }, new object[] { isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1 });
                }
                P_C = 0.0;
#pragma warning restore 0162
                // The flag is set on every call, before the pre-action step.
                CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKOtherThanNo1HatchCoaming_Executed = true;
                // This pre-action step assigns P_C before the condition is evaluated. Failures
                // here go to _PreActionExceptionLog, separate from the true-action log used later.
                try
                {
                    P_C = 0;
                }
                catch (Exception __ex)
                {
#pragma warning disable 0162
                    _PreActionExceptionLog(__ex);
#pragma warning restore 0162
                }

                // A fixed false sends control straight to the false-logging branch.
                __result = false;
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    try
                    {
                        P_C = 220;
                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // P_C is reported on exit and is always 0 on this path.
                    rts.ExitPredicate(new System.String[] { "P_C" }, new object[] { P_C });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:7586761055499096064*/             private bool WaveLateralPressureHatchCoaming_OK_Sub2(bool isNo1ForwardTransverseHatchCoaming, bool isForcastleFittedAccCh1Sec1_1
            , out double P_C
            )
            {
                // No. 1 hatch coaming case. Its condition is also the literal false, and both of
                // its assignments write 0, so P_C is 0 and the result is false on every call.
                bool __result = false;
#pragma warning disable 0162
                if (rts != null && rts.ExhaustiveEvaluation) { }
                bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
                if (TRACE)
                {
                    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "isNo1ForwardTransverseHatchCoaming", "isForcastleFittedAccCh1Sec1_1" }, new object[] { isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1 });
                }
                P_C = 0.0;
#pragma warning restore 0162
                // The flag is set unconditionally, before the pre-action step.
                CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKNo1HatchCoaming_Executed = true;
                // Pre-action assignment of P_C. Exceptions from it are routed to the pre-action
                // log.
                try
                {
                    P_C = 0;
                }
                catch (Exception __ex)
                {
#pragma warning disable 0162
                    _PreActionExceptionLog(__ex);
#pragma warning restore 0162
                }

                //4.4.4 No 1 hatch coaming
                __result = false;
                if (__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _TrueLog();
                    }

#pragma warning restore 0162
                    try
                    {
                        P_C = 0;
                    }
                    catch (Exception __ex)
                    {
#pragma warning disable 0162
                        _TrueActionExceptionLog(__ex);
#pragma warning restore 0162
                    }

                }
                else if (!__result)
                {
#pragma warning disable 0162
                    if (TRACE)
                    {
                        _FalseLog();
                    }

#pragma warning restore 0162
                    __result = false;
                }

#pragma warning disable 0162
                if (TRACE)
                {
                    // The exit trace reports P_C as 0.
                    rts.ExitPredicate(new System.String[] { "P_C" }, new object[] { P_C });
                }
#pragma warning restore 0162
                return __result;
            }

	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:228178906271416400*/			private bool a_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
			{
				// Pressure coefficients a1 to a5 for load cases that pass IsLoadCaseBSR_OK. The
				// assessment type selects the GLOBAL or the LOCAL table, and posEnum together with
				// the load-case side selects the row.
				bool __result = false;
#pragma warning disable 0162
				if (rts != null && rts.ExhaustiveEvaluation) { }
				bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
				if (TRACE)
				{
					rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "posEnum", "rlsdef", "assessment" },new object[] { posEnum, rlsdef, assessment });
				}
				a1 = 0.0;
				a2 = 0.0;
				a3 = 0.0;
				a4 = 0.0;
				a5 = 0.0;
#pragma warning restore 0162
				// The flag is set before the load-case test, so it marks the BSR case as tried.
				this.ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = true;
				// The whole result depends on this load-case test. The position and assessment
				// checks below only choose which values are written.
				__result = this.IsLoadCaseBSR_OK(rlsdef);
				if (__result)
				{
#pragma warning disable 0162
					if (TRACE)
					{
						_TrueLog();
					}

#pragma warning restore 0162
					try
					{
						// An assessment value other than GLOBAL or LOCAL matches neither block, so
						// all five coefficients stay at 0 while the method returns true.
						if (assessment == AssessmentType.GLOBAL)
        {

            // CENTREFLAT is checked first and takes the same row for every BSR variant, with no
            // port or starboard distinction.
            if (posEnum == PressureCoefficientPositionEnum.CENTREFLAT)
            {
                a1 = 17.6;
                a2 = 27.5;
                a3 = -47.3;
                a4 = 4.5;
                a5 = -21.6;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS)
            {
                // Because && binds tighter than ||, this row matches 1P or 2P with FULLMINUS, or
                // 1S or 2S with FULLPLUS. Mirrored sides with mirrored positions share a row.
                // Example: BSR-1S with FULLPLUS lands here.
                a1 = -22.4;
                a2 = -30.7;
                a3 = 19;
                a4 = 2.8;
                a5 = 5.1;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS)
            {
                // Example: BSR-2S with AFTMINUS, or BSR-1P with AFTPLUS, lands on this row.
                a1 = -25.9;
                a2 = -48.4;
                a3 = 97.8;
                a4 = 12.2;
                a5 = 4.7;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS)
            {
                // AFTMINUS for the 1P and 2P cases, or AFTPLUS for the 1S and 2S cases.
                a1 = -2.9;
                a2 = -9.8;
                a3 = -40.9;
                a4 = 9.5;
                a5 = 0.6;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS)
            {
                // This is the last GLOBAL row. A BSR case that is none of 1P, 2P, 1S or 2S, or any
                // position outside the five listed, falls through with all zeros and the method
                // still returns true.
                a1 = -15.4;
                a2 = 7.7;
                a3 = -29.9;
                a4 = 0.4;
                a5 = 17.9;
            }
        }
        else if (assessment == AssessmentType.LOCAL)
        {

            // The LOCAL table uses the same row layout and matching order as GLOBAL, with its own
            // values.
            if (posEnum == PressureCoefficientPositionEnum.CENTREFLAT)
            {
                a1 = 0.0;
                a2 = 0.5;
                a3 = -1.4;
                a4 = 0.6;
                a5 = -1.3;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS)
            {
                // Same side-and-position pairing as in the GLOBAL table: FULLMINUS on the P cases,
                // FULLPLUS on the S cases.
                a1 = -0.1;
                a2 = -0.1;
                a3 = 0.0;
                a4 = 0.4;
                a5 = -0.2;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS)
            {
                a1 = 0.0;
                a2 = -0.8;
                a3 = 2.6;
                a4 = 0.3;
                a5 = -0.2;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS)
            {
                // AFTMINUS on the P cases, or AFTPLUS on the S cases.
                a1 = -2.4;
                a2 = -2.8;
                a3 = 0.6;
                a4 = -3.3;
                a5 = 5.7;
            }
            else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS
                    || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS)
            {
                // As in the GLOBAL table, an unmatched combination keeps zero coefficients.
                a1 = -0.4;
                a2 = 1.7;
                a3 = -3.7;
                a4 = 1.1;
                a5 = -0.5;
            }
        }

					}
					catch (Exception __ex)
					{
#pragma warning disable 0162
						// The exception is logged and swallowed. Coefficients written before the
						// failure are kept, and the rest stay at zero.
						this._TrueActionExceptionLog(__ex);
#pragma warning restore 0162
					}

				}
				else if (!__result)
				{
#pragma warning disable 0162
					if (TRACE)
					{
						_FalseLog();
					}

#pragma warning restore 0162
					__result = false;
				}

#pragma warning disable 0162
				if (TRACE)
				{
					// The five coefficients are reported in order, whether they were assigned or
					// left at zero.
					rts.ExitPredicate(new System.String[] { "a1", "a2", "a3", "a4", "a5" },new object[] { a1, a2, a3, a4, a5 });
				}
#pragma warning restore 0162
				// Returns the BSR load-case test result, regardless of whether any row was
				// matched.
				return __result;
			}
	// ATTENTION: Be aware that there are multiple copies of this method in this class,
	// with overloads and original method body unchanged, but different names in order to keep work areas separated.
	/*signature:-383642752450321664*/			private bool a_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
			{
				// BSP counterpart of the BSR method above. It has the same structure, side pairing
				// and fall-through to zeros, with its own GLOBAL and LOCAL values and a result
				// decided only by IsLoadCaseBSP_OK.
				bool __result = false;
#pragma warning disable 0162
				if (rts != null && rts.ExhaustiveEvaluation) { }
				bool TRACE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TRACE;
				if (TRACE)
				{
					rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new System.String[] { "posEnum", "rlsdef", "assessment" },new object[] { posEnum, rlsdef, assessment });
				}
				a1 = 0.0;
				a2 = 0.0;
				a3 = 0.0;
				a4 = 0.0;
				a5 = 0.0;
#pragma warning restore 0162
				// The flag is set before the BSP load-case test.
				this.ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = true;
				__result = this.IsLoadCaseBSP_OK(rlsdef);
				if (__result)
				{
#pragma warning disable 0162
					if (TRACE)
					{
						_TrueLog();
					}

#pragma warning restore 0162
					try
					{
						// An assessment value other than GLOBAL or LOCAL leaves all five
						// coefficients at 0 with a true result.
						if (assessment == AssessmentType.GLOBAL)
        {

            // CENTREFLAT matches first for any BSP variant.
            if (posEnum == PressureCoefficientPositionEnum.CENTREFLAT)
            {
                a1 = -3.9;
                a2 = -4.0;
                a3 = 106.8;
                a4 = 11.9;
                a5 = 0.5;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS)
            {
                // Example: BSP-2P with FULLMINUS, or BSP-1S with FULLPLUS, gives a1 = -70.0 and a2
                // = 29.0 from this row.
                a1 = -70.0;
                a2 = 29.0;
                a3 = -32.2;
                a4 = 0.7;
                a5 = 1.2;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS)
            {
                a1 = -17.7;
                a2 = 8.2;
                a3 = -12.0;
                a4 = 2.1;
                a5 = -0.8;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS)
            {
                a1 = 10.6;
                a2 = -15.9;
                a3 = 19.0;
                a4 = 1.4;
                a5 = -6.9;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS)
            {
                a1 = -3.7;
                a2 = -11.6;
                a3 = 60.6;
                a4 = 7.8;
                a5 = -2.1;
            }
        }
        else if (assessment == AssessmentType.LOCAL)
        {

            // LOCAL table for BSP, matched in the same order as the GLOBAL one.
            if (posEnum == PressureCoefficientPositionEnum.CENTREFLAT)
            {
                a1 = -1.5;
                a2 = -3.9;
                a3 = 29.6;
                a4 = 2.8;
                a5 = -0.1;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS)
            {
                a1 = -7.0;
                a2 = -13.0;
                a3 = 8.8;
                a4 = -7.3;
                a5 = -3.1;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS)
            {
                a1 = -0.3;
                a2 = -11.5;
                a3 = 17.6;
                a4 = 4.1;
                a5 = -1.5;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTMINUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTPLUS)
            {
                a1 = -2.1;
                a2 = -19.1;
                a3 = 35.8;
                a4 = -7.4;
                a5 = 10.7;
            }
            else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLPLUS
                    || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FULLMINUS)
            {
                // This is the last LOCAL row. A BSP case outside the four sided variants, or an
                // unlisted position, keeps the zeros.
                a1 = -0.4;
                a2 = -8.6;
                a3 = 50.0;
                a4 = 8.1;
                a5 = -10.4;
            }
        }

					}
					catch (Exception __ex)
					{
#pragma warning disable 0162
						// Exceptions are logged and not rethrown, so the method still returns
						// true.
						this._TrueActionExceptionLog(__ex);
#pragma warning restore 0162
					}

				}
				else if (!__result)
				{
#pragma warning disable 0162
					if (TRACE)
					{
						_FalseLog();
					}

#pragma warning restore 0162
					__result = false;
				}

#pragma warning disable 0162
				if (TRACE)
				{
					rts.ExitPredicate(new System.String[] { "a1", "a2", "a3", "a4", "a5" },new object[] { a1, a2, a3, a4, a5 });
				}
#pragma warning restore 0162
				// Returns whether the load case is BSP, which is independent of whether a
				// coefficient row matched.
				return __result;
			}


    }
}
