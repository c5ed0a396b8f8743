/*
 * Evaluates slenderness rules for stiffeners, PSM webs and flanges, end and tripping brackets and
 * their edge stiffeners, each as a boolean predicate with out parameters. Most predicates share
 * one shape: reset the outputs, set a per-rule _Executed field, test a condition (often by calling
 * other predicates here), and only when it holds run an action. The action works out net
 * requirements, turns them into gross values through GetGrossRequiredThickness and
 * RoundThicknessToHalfMM, and writes an "OK" or "NOT OK" status. The boolean result says whether
 * the condition held, not whether the member complies. Exceptions are logged rather than rethrown,
 * and at rts Debug level each call is bracketed by EnterPredicate and ExitPredicate.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Its condition is fixed to true, so every call returns true and leaves b_f_min_gr at
        /// zero.
        /// </summary>
        public bool b_f_min_gr_PSM_OK(double h_w_gross, out double b_f_min_gr)
        {
            bool passCurrentBRL = false;
            // Exhaustive evaluation counts as off when no runtime service is attached.
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            // Logging needs both a non-null rts and the Debug service level. Every later rts call
            // sits behind this flag, so a null rts is never dereferenced.
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                // Names and values are parallel arrays. Their order must match, or the trace pairs
                // a value with the wrong name.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "h_w_gross" }, new object[] { h_w_gross });
            }


            // Out parameters are assigned before any try block so they are definitely assigned
            // even if the action throws and the exception is swallowed.
            b_f_min_gr = 0;

            
            // Marks the rule as run before its condition is tested, so the flag is set even when
            // the outcome is false.
            HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Gr_PSM_OKMinWidthOfFlange_Executed = true;
            passCurrentBRL = true;
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                // An action failure is logged through _TrueActionExceptionLog and the method still
                // returns true, with outputs holding whatever was assigned before the throw.
                try
                {
                    b_f_min_gr = 0;

                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                // Reports the final out values, which are still the reset values if the action
                // threw early.
                rts.ExitPredicate(new string[] { "b_f_min_gr" }, new object[] { b_f_min_gr });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Checks web thickness, flange thickness and flange width of a stiffener against
        /// slenderness minimums. The net minimums come from t_w_min_sl_OK, t_f_min_sl_OK and
        /// b_f_min_sl_OK, and all three must pass. For flat bars and bulbs only the web decides the
        /// status. Other types must also meet flange thickness and, unless the T-as-bulb check
        /// applies, flange width.
        /// </summary>
        public bool StiffenerSlendernessRequirements_gross_RC_OK(StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, bool FBisStrengtheningHatchCoamingOrCover, double t_plate_gross, double h_gross, double t_w_gross, double b_f_gross, double t_f_gross, double R_eH, double tc_p_applied, double tc_w_applied, double tc_f_applied, bool isTcOverridden, out double C_w, out double t_w_min_gross, out double C_f, out double b_f_min_gross, out double t_f_min_gross, out string slendernessStatus)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "FBnoHullGirderBending", "FBbottomGirderSpecialSlendernessReq", "FBisStrengtheningHatchCoamingOrCover", "t_plate_gross", "h_gross", "t_w_gross", "b_f_gross", "t_f_gross", "R_eH", "tc_p_applied", "tc_w_applied", "tc_f_applied", "isTcOverridden" }, new object[] { stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, FBisStrengtheningHatchCoamingOrCover, t_plate_gross, h_gross, t_w_gross, b_f_gross, t_f_gross, R_eH, tc_p_applied, tc_w_applied, tc_f_applied, isTcOverridden });
            }


            // These assignments satisfy definite assignment. The pre-action block resets them
            // again, and there slendernessStatus becomes "NOT OK".
            C_w = 0;

            t_w_min_gross = 0;

            C_f = 0;

            b_f_min_gross = 0;

            t_f_min_gross = 0;

            slendernessStatus = null;

            // Locals carry the net minimums and the T-as-bulb flag from the condition into the
            // action.
            double t_w_min_sl = 0;

            double t_f_min_sl = 0;

            double t_f_min_sl_net = 0;

            double b_f_min_sl = 0;

            // Set by t_w_min_for_T_as_bulb_OK. When true, the flange width requirement is waived.
            bool checkToReferenceB_fIfTA = false;

            double t_w_min_for_B = 0;

            double t_w_net = 0;

            // Scratch value shared by both rounding calls, first for the web and then for the
            // flange.
            double rounding_t_w_min_gross = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_StiffenerSlendernessRequirements_Gross_RC_OK_Executed = true;
            try
            {
                C_f = 0;

                t_f_min_gross = 0;

                C_w = 0;

                t_w_min_gross = 0;

                b_f_min_gross = 0;

                // Status starts pessimistic and only the comparisons in the action can raise it to
                // "OK". A false condition or an action exception therefore leaves "NOT OK".
                slendernessStatus = "NOT OK";

                t_w_min_sl = 0;

                t_f_min_sl = 0;

                t_f_min_sl_net = 0;

                b_f_min_sl = 0;

                checkToReferenceB_fIfTA = false;

                t_w_min_for_B = 0;

                // Net web thickness, used only for the T-as-bulb check. Example: gross 12 with tc
                // 1.5 gives 10.5.
                t_w_net = t_w_gross - tc_w_applied;

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                // A failing reset is logged and evaluation goes on with the values assigned so
                // far.
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // The && chain short-circuits. If the web rule fails, the flange rules are never
            // called and C_f, t_f_min_sl and b_f_min_sl keep their reset zeros. A failing flange
            // thickness rule likewise skips the width rule.
            passCurrentBRL = (t_w_min_sl_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, FBisStrengtheningHatchCoamingOrCover, h_gross, t_f_gross, tc_f_applied, tc_p_applied, R_eH, out t_w_min_for_B, out C_w, out t_w_min_sl) && t_f_min_sl_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, b_f_gross, t_w_gross, tc_w_applied, R_eH, out t_f_min_sl_net, out C_f, out t_f_min_sl) && b_f_min_sl_OK(stiffenerType, h_gross, t_f_gross, tc_w_applied, out b_f_min_sl));
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // Its boolean result is ignored; only the flag output is used.
                    t_w_min_for_T_as_bulb_OK(t_w_net, R_eH, t_w_min_for_B, out checkToReferenceB_fIfTA);
                    if (checkToReferenceB_fIfTA)
                    {
                        // Clearing the net width means no flange width requirement is carried
                        // forward in the T-as-bulb case.
                        b_f_min_sl = 0;
                    }
                    // The net web minimum becomes gross using tc_w_applied and the override flag,
                    // then is replaced by its rounded value, so the rounded figure is both checked
                    // and reported.
                    GetGrossRequiredThickness(t_w_min_sl, tc_w_applied, isTcOverridden, out t_w_min_gross);
                    rounding_t_w_min_gross = 0;
                    RoundThicknessToHalfMM(t_w_min_gross, out rounding_t_w_min_gross);
                    t_w_min_gross = rounding_t_w_min_gross;
                    // Equality passes. Example: a rounded requirement of 11.0 against an actual
                    // 10.5 keeps "NOT OK", while against 11.0 it gives "OK".
                    if (t_w_min_gross <= t_w_gross)
                    {
                        slendernessStatus = "OK";
                    }
                    // Flat bars and bulbs stop here, with the flange outputs left at zero and the
                    // status set by the web alone.
                    if (stiffenerType != StiffenerTypeEnum.STIFFENER_FLAT_BAR && stiffenerType != StiffenerTypeEnum.STIFFENER_BULB)
                    {
                        if (checkToReferenceB_fIfTA == false)
                        {
                            // The gross width minimum adds tc_w_applied to the net width. When the
                            // T-as-bulb flag is set, b_f_min_gross stays zero.
                            b_f_min_gross = b_f_min_sl + tc_w_applied;
                        }
                        // The flange minimum uses tc_f_applied and is rounded through the same
                        // scratch variable, which is reset to 0 first.
                        GetGrossRequiredThickness(t_f_min_sl, tc_f_applied, isTcOverridden, out t_f_min_gross);
                        rounding_t_w_min_gross = 0;
                        RoundThicknessToHalfMM(t_f_min_gross, out rounding_t_w_min_gross);
                        t_f_min_gross = rounding_t_w_min_gross;
                        // The web-only status is discarded and recomputed from all three checks.
                        slendernessStatus = "NOT OK";
                        // Example: web 11.0 against 11.5 passes, but a width minimum of 92 against
                        // an actual 90 fails. The result is "NOT OK" unless
                        // checkToReferenceB_fIfTA waives the width check.
                        if (t_w_min_gross <= t_w_gross && (b_f_min_gross <= b_f_gross || checkToReferenceB_fIfTA) && t_f_min_gross <= t_f_gross)
                        {
                            slendernessStatus = "OK";
                        }
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "C_w", "t_w_min_gross", "C_f", "b_f_min_gross", "t_f_min_gross", "slendernessStatus" }, new object[] { C_w, t_w_min_gross, C_f, b_f_min_gross, t_f_min_gross, slendernessStatus });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Required gross web thickness of an end bracket. The net value and coefficient come from
        /// EndBrackets_NetWebThickness_OK. The net value is made gross with t_c_applied, rounded,
        /// and compared with t_b_actual.
        /// </summary>
        public bool EndBrackets_GrossWebThickness_OK(bool withEdgeStiff, double d_b, double l_b, double R_eH, double t_c_applied, double t_b_actual, bool isTcOverridden, out string ruleReference, out string dbOnlb_status, out double C, out double t_b_net, out double t_b_gross, out string statusString)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b", "R_eH", "t_c_applied", "t_b_actual", "isTcOverridden" }, new object[] { withEdgeStiff, d_b, l_b, R_eH, t_c_applied, t_b_actual, isTcOverridden });
            }


            ruleReference = null;

            dbOnlb_status = null;

            C = 0;

            t_b_net = 0;

            t_b_gross = 0;

            statusString = null;

            double rounding_t_b_gross = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_GrossWebThickness_OK_Executed = true;
            try
            {
                C = 0;

                t_b_net = 0;

                t_b_gross = 0;

                // Text outputs start as empty strings, not "NOT OK". A failed net rule therefore
                // leaves statusString empty, which sets it apart from a failed comparison.
                ruleReference = "";

                statusString = "";

                dbOnlb_status = "";

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // This call assigns dbOnlb_status, C and t_b_net whether it passes or not.
            passCurrentBRL = EndBrackets_NetWebThickness_OK(withEdgeStiff, d_b, l_b, R_eH, out dbOnlb_status, out C, out t_b_net);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // Gross conversion and rounding happen only after the net rule passes;
                    // otherwise t_b_gross stays 0.
                    GetGrossRequiredThickness(t_b_net, t_c_applied, isTcOverridden, out t_b_gross);
                    rounding_t_b_gross = 0;
                    RoundThicknessToHalfMM(t_b_gross, out rounding_t_b_gross);
                    t_b_gross = rounding_t_b_gross;
                    // Example: a rounded requirement of 10.5 with t_b_actual 10 gives "NOT OK",
                    // and with t_b_actual 10.5 gives "OK".
                    statusString = "NOT OK";
                    if (t_b_gross <= t_b_actual)
                    {
                        statusString = "OK";
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "ruleReference", "dbOnlb_status", "C", "t_b_net", "t_b_gross", "statusString" }, new object[] { ruleReference, dbOnlb_status, C, t_b_net, t_b_gross, statusString });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Required gross web height of an edge stiffener on a tripping or end bracket. The net
        /// height from EdgeStiffener_hw_OK is adjusted by half the bracket and flange tc values,
        /// rounded, and compared with h_w_actual.
        /// </summary>
        public bool EdgeStiffener_hw_gross_OK(bool isTrippingBracket, bool isEndBracket, bool edgeStiffenerFlatbarOrBulb, double l_b, double R_eH, double h_w_actual, double t_c_bracket_applied, double t_c_flange_applied, out string ruleReference, out double C, out double h_w_net, out double h_w_gross, out string statusString)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isTrippingBracket", "isEndBracket", "edgeStiffenerFlatbarOrBulb", "l_b", "R_eH", "h_w_actual", "t_c_bracket_applied", "t_c_flange_applied" }, new object[] { isTrippingBracket, isEndBracket, edgeStiffenerFlatbarOrBulb, l_b, R_eH, h_w_actual, t_c_bracket_applied, t_c_flange_applied });
            }


            ruleReference = null;

            C = 0;

            h_w_net = 0;

            h_w_gross = 0;

            statusString = null;

            double rounding_h_w_gross = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_Gross_OK_Executed = true;
            try
            {
                C = 0;

                h_w_net = 0;

                ruleReference = "";

                h_w_gross = 0;

                statusString = "";

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // Fails when the bracket is neither a tripping nor an end bracket, leaving h_w_gross
            // at zero and statusString empty.
            passCurrentBRL = EdgeStiffener_hw_OK(isTrippingBracket, isEndBracket, l_b, R_eH, out ruleReference, out C, out h_w_net);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // Example with h_w_net 60, bracket tc 2 and flange tc 1: a flat bar or bulb
                    // gives 60 − 1 + 0.5 = 59.5, and other shapes give 60 − 1 − 0.5 = 58.5.
                    if (edgeStiffenerFlatbarOrBulb)
                    {
                        h_w_gross = h_w_net - t_c_bracket_applied / 2 + t_c_flange_applied / 2;
                    }
                    else
                    {
                        h_w_gross = h_w_net - t_c_bracket_applied / 2 - t_c_flange_applied / 2;
                    }
                    rounding_h_w_gross = 0;
                    RoundThicknessToHalfMM(h_w_gross, out rounding_h_w_gross);
                    h_w_gross = rounding_h_w_gross;
                    statusString = "NOT OK";
                    // Equality passes, as in the other status checks here.
                    if (h_w_gross <= h_w_actual)
                    {
                        statusString = "OK";
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "ruleReference", "C", "h_w_net", "h_w_gross", "statusString" }, new object[] { ruleReference, C, h_w_net, h_w_gross, statusString });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Supplies the edge stiffener coefficient used by EdgeStiffener_hw_OK.
        /// </summary>
        private bool SlendernessCoeffEdgeStiffener_OK(bool isTrippingBracket, bool isEndBracket, out double C)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isTrippingBracket", "isEndBracket" }, new object[] { isTrippingBracket, isEndBracket });
            }


            C = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_SlendernessCoeffEdgeStiffener_OK_Executed = true;
            try
            {
                C = 0;

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // With neither flag set the rule fails and C stays 0.
            passCurrentBRL = isTrippingBracket || isEndBracket;
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // The end bracket is tested first, so when both flags are set C is 75, not 50.
                    if (isEndBracket)
                    {
                        C = 75;
                    }
                    else if (isTrippingBracket)
                    {
                        C = 50;
                    }

                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "C" }, new object[] { C });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Maps two location flags onto EnumPSMLocTripBracket for the tripping bracket flange
        /// length rule.
        /// </summary>
        private bool SetEnumPSMLocTripBracket_OK(bool isDeckOrBottom, bool isBulkheadsOrSide, out EnumPSMLocTripBracket location)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isDeckOrBottom", "isBulkheadsOrSide" }, new object[] { isDeckOrBottom, isBulkheadsOrSide });
            }


            location = EnumPSMLocTripBracket.NO_DEFAULT_VALUE;

            
            HSR_Ch8_Sc2_SlendernessRequirements_SetEnumPSMLocTripBracket_OK_Executed = true;
            try
            {
                location = EnumPSMLocTripBracket.NO_DEFAULT_VALUE;

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // Passes only when exactly one flag is true. Both true or both false fail and leave
            // location as NO_DEFAULT_VALUE.
            passCurrentBRL = isDeckOrBottom != isBulkheadsOrSide;
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    if (isDeckOrBottom)
                    {
                        location = EnumPSMLocTripBracket.DECK_OR_BOTTOM;
                    }
                    else if (isBulkheadsOrSide)
                    {
                        location = EnumPSMLocTripBracket.BULKHEADS_OR_SIDE;
                    }

                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "location" }, new object[] { location });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Net edge stiffener web height from the coefficient of SlendernessCoeffEdgeStiffener_OK,
        /// the bracket length and R_eH.
        /// </summary>
        public bool EdgeStiffener_hw_OK(bool isTrippingBracket, bool isEndBracket, double l_b, double R_eH, out string ruleReference, out double C, out double h_w)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isTrippingBracket", "isEndBracket", "l_b", "R_eH" }, new object[] { isTrippingBracket, isEndBracket, l_b, R_eH });
            }


            ruleReference = null;

            C = 0;

            h_w = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_OK_Executed = true;
            try
            {
                C = 0;

                h_w = 0;

                ruleReference = "";

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            passCurrentBRL = SlendernessCoeffEdgeStiffener_OK(isTrippingBracket, isEndBracket, out C);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // The height scales with sqrt(R_eH/235) and has a floor of 50. Example: end
                    // bracket C 75, l_b 1000, R_eH 315 gives 75·1000·1.158/1000 ≈ 86.8. A tripping
                    // bracket with C 50, l_b 800, R_eH 235 gives 40, which is raised to 50.
                    h_w = Math.Max(50, C * l_b * Math.Sqrt(R_eH / 235) / 1000);
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "ruleReference", "C", "h_w" }, new object[] { ruleReference, C, h_w });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Treats two sub-rules for the bracket coefficient as alternatives joined by OR. Unlike
        /// the other predicates here, it does no debug entry or exit logging and sets no _Executed
        /// field of its own.
        /// </summary>
        private bool BucklingCoefficientBrackets_OK(bool withEdgeStiff, double d_b, double l_b, out string dbOnlb_status, out double C)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            passCurrentBRL = BucklingCoefficientBrackets_OK_Sub1(withEdgeStiff, d_b, l_b, out dbOnlb_status, out C);
            // Sub2 is tried only when Sub1 fails, unless exhaustive evaluation forces it; when
            // both run, dbOnlb_status and C stay with Sub1 if Sub1 passed.
            if (!passCurrentBRL || rulesDebuggingExhaustiveEvaluation)
            {
                /// If ExhaustiveEvaluation rule development option is on, evaluation of sub-BRules, which logically 'OR'ed together,
                /// within an BRule will not stop at the evaluation of one that was found to "pass".
                if (BucklingCoefficientBrackets_OK_Sub2(withEdgeStiff, d_b, l_b, out var dbOnlb_status2, out var C2) && !passCurrentBRL) { dbOnlb_status = dbOnlb_status2; C = C2; passCurrentBRL = true; }
            }
            // When both sub-rules fail the result is false, and the outputs are the ones Sub1
            // assigned.
            return passCurrentBRL;

        }

        /// <summary>
        /// Net end bracket web thickness, from the coefficient chosen by
        /// BucklingCoefficientBrackets_OK.
        /// </summary>
        public bool EndBrackets_NetWebThickness_OK(bool withEdgeStiff, double d_b, double l_b, double R_eH, out string dbOnlb_status, out double C, out double t_b)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b", "R_eH" }, new object[] { withEdgeStiff, d_b, l_b, R_eH });
            }


            dbOnlb_status = null;

            C = 0;

            t_b = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_NetWebThickness_OK_Executed = true;
            try
            {
                C = 0;

                t_b = 0;

                dbOnlb_status = "";

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // On failure t_b is never computed and stays 0.
            passCurrentBRL = BucklingCoefficientBrackets_OK(withEdgeStiff, d_b, l_b, out dbOnlb_status, out C);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: d_b 500, C 50, R_eH 355 gives 10 · sqrt(1.511) ≈ 12.3. A larger C
                    // gives a thinner requirement, and a higher R_eH a thicker one.
                    t_b = d_b / C * Math.Sqrt(R_eH / 235);
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "dbOnlb_status", "C", "t_b" }, new object[] { dbOnlb_status, C, t_b });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Always returns true; the answer is carried in edgeStiffenerNeeded.
        /// </summary>
        public bool TrippingBracketOnPSM_EdgeStifferNeeded_OK(double l_b, double t_b_net, out bool edgeStiffenerNeeded)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "l_b", "t_b_net" }, new object[] { l_b, t_b_net });
            }


            edgeStiffenerNeeded = false;

            
            HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracketOnPSM_EdgeStifferNeeded_OK_Executed = true;
            passCurrentBRL = true;
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    edgeStiffenerNeeded = false;
                    // The comparison is strict. Example: with t_b_net 10 the limit is 750, so l_b
                    // 750 needs no edge stiffener and 760 does.
                    if (l_b > 75 * t_b_net)
                    {
                        edgeStiffenerNeeded = true;
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "edgeStiffenerNeeded" }, new object[] { edgeStiffenerNeeded });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Checks an actual unsupported flange length S_b_act against an allowed length derived
        /// from flange width, symmetry and location.
        /// </summary>
        public bool TrippingBracket_UnsupportedFlangeLength_OK(double b_f, bool isSymmetricalFlange, bool isDeckOrBottom, bool isBulkheadsOrSide, double S_b_act, out double C, out double S_b_min, out double S_b_max, out double S_b, out string ruleStatus)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b_f", "isSymmetricalFlange", "isDeckOrBottom", "isBulkheadsOrSide", "S_b_act" }, new object[] { b_f, isSymmetricalFlange, isDeckOrBottom, isBulkheadsOrSide, S_b_act });
            }


            C = 0;

            S_b_min = 0;

            S_b_max = 0;

            S_b = 0;

            ruleStatus = null;

            EnumPSMLocTripBracket b_fSet_location = EnumPSMLocTripBracket.NO_DEFAULT_VALUE;

            
            HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracket_UnsupportedFlangeLength_OK_Executed = true;
            try
            {
                b_fSet_location = EnumPSMLocTripBracket.NO_DEFAULT_VALUE;

                // Status starts as "NOT OK". A failed location or factor rule, or an action
                // exception, leaves it that way.
                ruleStatus = "NOT OK";

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // If the location is invalid, short-circuit skips UnsuppFlangeLengthFactors_OK, so C
            // and S_b_max stay 0.
            passCurrentBRL = SetEnumPSMLocTripBracket_OK(isDeckOrBottom, isBulkheadsOrSide, out b_fSet_location) && UnsuppFlangeLengthFactors_OK(isSymmetricalFlange, b_fSet_location, out C, out S_b_max);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // The lower bound is fixed at 3 and is reported as S_b_min.
                    S_b_min = 3;
                    // The allowed length is C·b_f clamped between 3 and S_b_max. The upper bound
                    // is applied last, so an S_b_max below 3 wins. Example: C·b_f of 1.8 rises to
                    // 3. With S_b_max 8 it stays 3, and then S_b_act 2.9 gives "OK".
                    S_b = Math.Max(S_b_min, C * b_f);
                    S_b = Math.Min(S_b_max, S_b);
                    if (S_b_act <= S_b)
                    {
                        ruleStatus = "OK";
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "C", "S_b_min", "S_b_max", "S_b", "ruleStatus" }, new object[] { C, S_b_min, S_b_max, S_b, ruleStatus });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Web slenderness check for a PSM. The net minimum and C_w come from t_w_PSM_min_sl_OK
        /// using s_w, R_eH and inDoubleSkinConstruction. The result is then made gross, rounded and
        /// compared with t_w_gross.
        /// </summary>
        public bool PSM_WebSlendernessRequirement_gross_RC_OK(double s_w, double t_w_gross, double R_eH, double tc_w_applied, bool isTcOverridden, bool inDoubleSkinConstruction, out double C_w, out double t_w_min_gross, out string slendernessStatus)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "s_w", "t_w_gross", "R_eH", "tc_w_applied", "isTcOverridden", "inDoubleSkinConstruction" }, new object[] { s_w, t_w_gross, R_eH, tc_w_applied, isTcOverridden, inDoubleSkinConstruction });
            }


            C_w = 0;

            t_w_min_gross = 0;

            slendernessStatus = null;

            double rounding_t_w_min_gross = 0;

            double t_w_min_sl = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_PSM_WebSlendernessRequirements_Gross_RC_OK_Executed = true;
            try
            {
                t_w_min_gross = 0;

                slendernessStatus = "NOT OK";

                C_w = 0;

                t_w_min_sl = 0;

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // If this fails, t_w_min_gross stays 0 and the status stays "NOT OK".
            passCurrentBRL = t_w_PSM_min_sl_OK(s_w, R_eH, inDoubleSkinConstruction, out C_w, out t_w_min_sl);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // The gross conversion uses tc_w_applied and isTcOverridden in the same way as
                    // the stiffener web check.
                    GetGrossRequiredThickness(t_w_min_sl, tc_w_applied, isTcOverridden, out t_w_min_gross);
                    rounding_t_w_min_gross = 0;
                    RoundThicknessToHalfMM(t_w_min_gross, out rounding_t_w_min_gross);
                    t_w_min_gross = rounding_t_w_min_gross;
                    // Equality passes. Example: a rounded requirement of 9.5 with an actual 9.5
                    // gives "OK".
                    if (t_w_min_gross <= t_w_gross)
                    {
                        slendernessStatus = "OK";
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "C_w", "t_w_min_gross", "slendernessStatus" }, new object[] { C_w, t_w_min_gross, slendernessStatus });

            }
            return passCurrentBRL;

        }

        /// <summary>
        /// Flange thickness check for a PSM. It uses a caller-supplied C_f and b_f_out_gross
        /// reduced by tc_f_applied.
        /// </summary>
        public bool PSM_FlangeSlendernessRequirement_gross_RC_OK(double b_f_gross, double b_f_out_gross, double t_f_gross, double h_w_gross, double R_eH, double tc_f_applied, bool isTcOverridden, double C_f, out double t_f_min_gross, out double b_f_min_gr, out string slendernessStatus)
        {
            bool passCurrentBRL = false;
            bool rulesDebuggingExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
            bool rulesDebuggingLoggingOn = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (rulesDebuggingLoggingOn)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b_f_gross", "b_f_out_gross", "t_f_gross", "h_w_gross", "R_eH", "tc_f_applied", "isTcOverridden", "C_f" }, new object[] { b_f_gross, b_f_out_gross, t_f_gross, h_w_gross, R_eH, tc_f_applied, isTcOverridden, C_f });
            }


            t_f_min_gross = 0;

            b_f_min_gr = 0;

            slendernessStatus = null;

            double t_f_min_sl = 0;

            double b_f = 0;

            double rounding_t_f_min_gross = 0;

            
            HSR_Ch8_Sc2_SlendernessRequirements_PSM_FlangeSlendernessRequirement_Gross_RC_OK_Executed = true;
            try
            {
                t_f_min_gross = 0;

                slendernessStatus = "NOT OK";

                t_f_min_sl = 0;

                // Net width fed to the thickness rule. Example: 100 with tc 2 gives 98.
                b_f = b_f_out_gross - tc_f_applied;

            }
            catch (Exception rulesDebuggingAssignmentPreActionException)
            {
                _PreActionExceptionLog(rulesDebuggingAssignmentPreActionException);
            }
            // Any failure leaves t_f_min_gross at 0 and the status "NOT OK".
            passCurrentBRL = t_f_PSM_min_sl_CFinput_OK(b_f, R_eH, C_f, out t_f_min_sl);
            if (passCurrentBRL)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _TrueLog();
                }
                try
                {
                    // The net minimum is made gross with tc_f_applied and the override flag, then
                    // replaced by its rounded value.
                    GetGrossRequiredThickness(t_f_min_sl, tc_f_applied, isTcOverridden, out t_f_min_gross);
                    rounding_t_f_min_gross = 0;
                    RoundThicknessToHalfMM(t_f_min_gross, out rounding_t_f_min_gross);
                    t_f_min_gross = rounding_t_f_min_gross;
                    // Reset again so the status reflects only this comparison.
                    slendernessStatus = "NOT OK";
                    if (t_f_min_gross <= t_f_gross)
                    {
                        slendernessStatus = "OK";
                    }
                }
                catch (Exception rulesDebuggingAssignmentActionException)
                {
                    _TrueActionExceptionLog(rulesDebuggingAssignmentActionException);
                }
            }
            else if (passCurrentBRL == false)
            {
                if (rulesDebuggingLoggingOn)
                {
                    _FalseLog();
                }
                passCurrentBRL = false;
            }
            if (rulesDebuggingLoggingOn)
            {
                rts.ExitPredicate(new string[] { "t_f_min_gross", "b_f_min_gr", "slendernessStatus" }, new object[] { t_f_min_gross, b_f_min_gr, slendernessStatus });

            }
            return passCurrentBRL;

        }
    }
}
