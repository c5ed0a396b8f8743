/*
 * Checks a vertically corrugated tanker bulkhead at one position ("Lower", "Middle" or "Upper")
 * against rule requirements for section modulus, web thickness and flange thickness.
 * RunLinkCompiled is the entry point. It first resets every requirement output, then, when the
 * lower-end pressure P_l is nonzero, computes the effective bending span and the required section
 * modulus, and, depending on stool presence, height and position, the web and flange requirements.
 * Each step is a static method that passes values only through ref parameters and stores
 * intermediate figures in the shared intermidResults object, while the rule formulas come from the
 * AllRuleBases singleton. For the upper position, the flange thickness is searched for by stepping
 * it up from 80 percent of a given middle requirement.
 */
#pragma warning disable 1591
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using GALDALOR.BRIX.Rules;
using RuleInterfaces;

namespace Scripting
{
    /// <summary>
    /// Each static method is one step of a task diagram; RunLinkCompiled calls them in order and
    /// threads their locals through ref parameters, and every step returns true, a value the caller
    /// ignores.
    /// </summary>
    public class CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3 : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every rule formula in this class is reached through this shared instance, so all steps
        /// use the same AllRuleBases object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Copies the stool flags from the tanker and picks the net flange thickness and ReH for
        /// the position. It then resets all requirement outputs, so a branch that RunLinkCompiled
        /// skips leaves its flag false and its thickness 0.0 rather than a value from an earlier
        /// call.
        /// </summary>
        public static bool Variablese81337b0_0f2b_4d28_bb08_9a38b4885fef(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.Tanker tanker, ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref double t_f_req_Pt2Ch2Sc2_221, ref double t_w_req_Pt2Ch2Sc2_221, ref bool isFlangeReqPt2Ch2Sc2_223Calculated, ref double t_f_req_Pt2Ch2Sc2_223, ref bool isWebReqPt2Ch2Sc2_222Calculated, ref double t_w_req_Pt2Ch2Sc2_222, ref string positionToBeChecked, ref bool isLowerStool, ref bool isUpperStool, ref double t_f_net, ref double ReH, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isLowerStool = tanker.isLowerStool;
            isUpperStool = tanker.isUpperStool;
            // Position matching is exact and case-sensitive; any other string, or null, matches no
            // branch, and t_f_net and ReH keep whatever the caller passed in (0.0 from
            // RunLinkCompiled).
            if (positionToBeChecked == "Lower")
            {
                t_f_net = corrugation.t_f_net_Lower;
                ReH = corrugation.ReH_Lower;
            }
            else if (positionToBeChecked == "Middle")
            {
                t_f_net = corrugation.t_f_net_Middle;
                ReH = corrugation.ReH_Middle;
            }
            else if (positionToBeChecked == "Upper")
            {
                t_f_net = corrugation.t_f_net_Upper;
                ReH = corrugation.ReH_Upper;
            }

            {
                isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = false;
                t_f_req_Pt2Ch2Sc2_221 = 0.0;
                t_w_req_Pt2Ch2Sc2_221 = 0.0;
                isWebReqPt2Ch2Sc2_222Calculated = false;
                t_w_req_Pt2Ch2Sc2_222 = 0.0;
                isFlangeReqPt2Ch2Sc2_223Calculated = false;
                t_f_req_Pt2Ch2Sc2_223 = 0.0;
            }

            return true;
        }

        public static bool Calc_eff_bending_span_l_o(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.Tanker tanker, ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults, ref double l_o, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The effective span comes from the corrugation length l_c and the lower and upper
            // stool heights; it is also copied to intermidResults.l_0 so it can be reported.
            Rules.l_o_OK(corrugation.l_c, tanker.h_st, tanker.HeightOfUpperStool, out l_o);

            intermidResults.l_0 = l_o;
            return true;
        }

        public static bool Calculate_the_required_section_modulus(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.Tanker tanker, ref double E, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref double P_l, ref double P_u, ref double Z_cg_req_Pt2Ch2Sc2_224, ref string positionToBeChecked, ref bool isTransverseBulkhead, ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults, ref bool isLowerStool, ref bool isUpperStool, ref double t_f_net, ref double ReH, ref double l_o, ref double R_bx, ref double a_xx, ref double b_xx, ref double C_i, ref double M_cg, ref double C_s_cg, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The required modulus depends on the acceptance criteria, bulkhead orientation, stool
            // flags, both end pressures, yield stress, E, the corrugation geometry, l_o and the
            // stool dimensions of the tanker; t_f_net and ReH must already be set for the
            // position.
            Rules.Z_cg_OK( positionToBeChecked,  AC,  isTransverseBulkhead,  isLowerStool,  isUpperStool,  P_l,  P_u,  ReH,  E,  corrugation.a,  t_f_net,  corrugation.sc,  l_o,  tanker.A_bt,  tanker.A_bl,  tanker.A_dt,  tanker.A_dl,  tanker.b_dk,  tanker.b_ib,  tanker.b_av_t,  tanker.b_av_l,  tanker.l_ib,  tanker.l_dk,  tanker.h_sl,  tanker.h_st, out R_bx, out a_xx, out b_xx, out C_i, out M_cg, out C_s_cg, out Z_cg_req_Pt2Ch2Sc2_224);

            intermidResults.R_bl = R_bx;
            intermidResults.M_cg_low = M_cg;
            if (positionToBeChecked == "Lower")
            {
                intermidResults.C_3_low = C_s_cg;
            }
            if (positionToBeChecked == "Middle")
            {
                intermidResults.C_m3_mid = C_s_cg;
            }
            if (positionToBeChecked == "Upper")
            {
                intermidResults.C_3_upp = C_s_cg;
            }
            intermidResults.C_3_low = C_i;
            intermidResults.a_3 = a_xx;
            intermidResults.b_3 = b_xx;
            return true;
        }

        public static bool Minimum_required_net_web_thickness(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref double P_l, ref double P_u, ref double t_w_req_Pt2Ch2Sc2_222, ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults, ref double ReH, ref double Q_cg, ref double C_t_cg, ref double tau_eH, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The web requirement uses only ReH, the corrugation depth d, spacing sc, length l_c
            // and the two pressures, so the result does not depend on positionToBeChecked.
            Rules.t_w_AtLower15Pct_OK( AC,  ReH,  corrugation.d,  corrugation.sc,  corrugation.l_c,  P_l,  P_u, out Q_cg, out C_t_cg, out tau_eH, out t_w_req_Pt2Ch2Sc2_222);
            intermidResults.Q_cg = Q_cg;
            intermidResults.C_t_cg = C_t_cg;
            intermidResults.tau_eH = tau_eH;
            return true;
        }

        /// <summary>
        /// Marks the 222 web requirement as computed; RunLinkCompiled calls it only right after
        /// Minimum_required_net_web_thickness.
        /// </summary>
        public static bool Set_Calculated_222(ref bool isWebReqPt2Ch2Sc2_222Calculated, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isWebReqPt2Ch2Sc2_222Calculated = true;
            return true;
        }

        /// <summary>
        /// Takes the net flange and web thickness and ReH for the position from the corrugation,
        /// then asks the rule for the required flange thickness. The moment, actual modulus,
        /// maximum bending stress and C_f found on the way are recorded in intermidResults.
        /// </summary>
        public static bool Net_thickness_of_flange(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.Tanker tanker, ref double P_l, ref double P_u, ref double t_f_req_Pt2Ch2Sc2_223, ref string positionToBeChecked, ref bool isTransverseBulkhead, ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults, ref bool isLowerStool, ref bool isUpperStool, ref double ReH, ref double l_o, ref double M_cg, ref double sigma_bdg_max, ref double Z_cg, ref double C_f, ref double t_w, ref double t_f, ref bool webContinuityLowerEnd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            if (positionToBeChecked == "Lower")
            {
                t_f = corrugation.t_f_net_Lower;
                t_w = corrugation.t_w_net_Lower;
                ReH = corrugation.ReH_Lower;
            }
            else if (positionToBeChecked == "Middle")
            {
                t_f = corrugation.t_f_net_Middle;
                t_w = corrugation.t_w_net_Middle;
                ReH = corrugation.ReH_Middle;
            }
            else if (positionToBeChecked == "Upper")
            {
                t_f = corrugation.t_f_net_Upper;
                t_w = corrugation.t_w_net_Upper;
                ReH = corrugation.ReH_Upper;
            }
            // Web continuity at the lower end is taken from the corrugation only for "Lower";
            // every other position is treated as continuous.
            webContinuityLowerEnd = true;
            if (positionToBeChecked == "Lower")
            {
                webContinuityLowerEnd = corrugation.webContinuityLowerEnd;
            }

            Rules.t_f_corrugation_OK( t_f,  t_w,  corrugation.a,  corrugation.c,  corrugation.d,  webContinuityLowerEnd,  positionToBeChecked,  isTransverseBulkhead,  isLowerStool,  isUpperStool,  P_l,  P_u,  corrugation.sc,  l_o,  tanker.A_bt,  tanker.A_bl,  tanker.A_dt,  tanker.A_dl,  tanker.b_dk,  tanker.b_ib,  tanker.b_av_t,  tanker.b_av_l,  tanker.l_ib,  tanker.l_dk,  tanker.h_st,  tanker.h_sl, out C_f, out M_cg, out Z_cg, out sigma_bdg_max, out t_f_req_Pt2Ch2Sc2_223);

            intermidResults.C_f = C_f;
            intermidResults.M_cg_low = M_cg;
            intermidResults.Z_cg_act_low = Z_cg;
            intermidResults.sigma_bdg_max_low = sigma_bdg_max;
            intermidResults.t_f_yield_gr_low = t_f_req_Pt2Ch2Sc2_223;
            return true;
        }

        /// <summary>
        /// Marks the 223 flange requirement as computed; it is set only when
        /// Net_thickness_of_flange has run.
        /// </summary>
        public static bool Set_Calculated_223(ref bool isFlangeReqPt2Ch2Sc2_223Calculated, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isFlangeReqPt2Ch2Sc2_223Calculated = true;
            return true;
        }

        /// <summary>
        /// Has no effect and returns true; RunLinkCompiled calls it once before the upper-position
        /// search.
        /// </summary>
        public static bool Initializeb25a87d5_2a63_4fb4_b7f0_2c4e2ffae54b(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }

        /// <summary>
        /// Starting flange thickness for the upper-position search, e.g. a middle value of 12.5
        /// gives t_f_221 = 0.8 × 12.5 = 10.0.
        /// </summary>
        public static bool Use_80_pct_of_flange_233_at_Middle(ref double t_f_req_Pt2Ch2Sc2_223_Middle, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_f_221 = 0.8 * t_f_req_Pt2Ch2Sc2_223_Middle;
            return true;
        }

        public static bool Actual_section_modulus_for_thickness(ref RuleInterfaces.CSRH.Corrugation corrugation, ref double Z_act_221, ref double t_w_221, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A built-up corrugation keeps the net middle web thickness, and only the flange
            // varies; otherwise the web is taken as equal to the flange thickness.
            if (corrugation.isBuiltUpCorrugation)
            {
                t_w_221 = corrugation.t_w_net_Middle;
            }
            else
            {
                t_w_221 = t_f_221;
            }

            // The actual modulus uses the upper-end web continuity flag together with the trial
            // flange and web thickness and the section dimensions a, c and d.
            Rules.ActualSectionModulusOfCorrugations_OK( corrugation.webContinuityUpperEnd, t_f_221, t_w_221, corrugation.a, corrugation.c, corrugation.d, out Z_act_221);
            return true;
        }

        public static bool Evaluate(ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref double t_f_req_Pt2Ch2Sc2_221, ref double t_w_req_Pt2Ch2Sc2_221, ref double Z_cg_req_Pt2Ch2Sc2_224, ref bool notOK, ref double Z_act_221, ref double t_w_221, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The first check accepts equality (Z_act >= Z_req). When it passes, the trial
            // thicknesses become the 221 requirements and the flag is set; when it fails, those
            // outputs stay at their reset values.
            notOK = !(Z_act_221 >= Z_cg_req_Pt2Ch2Sc2_224);
            if (notOK == false)
            {
                isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = true;
                t_f_req_Pt2Ch2Sc2_221 = t_f_221;
                t_w_req_Pt2Ch2Sc2_221 = t_w_221;
            }
            return true;
        }

        public static bool Set_increment(ref double delta, ref int safetyCounter, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Each search step adds 0.5 to the flange thickness in its own unit, and the counter
            // starts again from zero.
            delta = 0.5;
            safetyCounter = 0;
            return true;
        }

        public static bool Increase_thickness(ref RuleInterfaces.CSRH.Corrugation corrugation, ref double delta, ref int safetyCounter, ref double t_w_221, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // For a non-built-up corrugation the web follows the flange, so both grow together.
            // With a built-up corrugation only the flange grows, e.g. from 10.0 to 10.5 to 11.0.
            t_f_221 = t_f_221 + delta;
            if (!corrugation.isBuiltUpCorrugation)
            {
                t_w_221 = t_f_221;
            }

            // The counter bounds the loop in RunLinkCompiled to 1000 steps, which is 500 added to
            // the starting flange thickness at most.
            safetyCounter = safetyCounter + 1;
            return true;
        }

        public static bool Actual_section_modulus_for_increased_thickness(ref RuleInterfaces.CSRH.Corrugation corrugation, ref double Z_act_221, ref double t_w_221, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Same modulus rule as Actual_section_modulus_for_thickness, applied to the
            // thicknesses after the latest step.
            Rules.ActualSectionModulusOfCorrugations_OK( corrugation.webContinuityUpperEnd, t_f_221, t_w_221, corrugation.a, corrugation.c, corrugation.d, out Z_act_221);
            return true;
        }

        public static bool Is_OK(ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref double t_f_req_Pt2Ch2Sc2_221, ref double t_w_req_Pt2Ch2Sc2_221, ref double Z_cg_req_Pt2Ch2Sc2_224, ref bool notOK, ref double Z_act_221, ref double t_w_221, ref double t_f_221, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Unlike Evaluate, this loop check needs Z_act strictly greater than Z_req; the
            // outputs are only written once it passes.
            notOK = !(Z_act_221 > Z_cg_req_Pt2Ch2Sc2_224);
            if (notOK == false)
            {
                isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = true;
                t_f_req_Pt2Ch2Sc2_221 = t_f_221;
                t_w_req_Pt2Ch2Sc2_221 = t_w_221;
            }
            return true;
        }

        /// <summary>
        /// Used when P_l is zero, so that no section modulus is required.
        /// </summary>
        public static bool Set_Z_cg_req_to_zero(ref double Z_cg_req_Pt2Ch2Sc2_224, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Z_cg_req_Pt2Ch2Sc2_224 = 0.0;
            return true;
        }

        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.Corrugation corrugation, ref RuleInterfaces.CSRH.Tanker tanker, ref double E, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref double P_l, ref double P_u, ref double zBtinmm, ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref double t_f_req_Pt2Ch2Sc2_221, ref double t_w_req_Pt2Ch2Sc2_221, ref bool isFlangeReqPt2Ch2Sc2_223Calculated, ref double t_f_req_Pt2Ch2Sc2_223, ref bool isWebReqPt2Ch2Sc2_222Calculated, ref double t_w_req_Pt2Ch2Sc2_222, ref double Z_cg_req_Pt2Ch2Sc2_224, ref string positionToBeChecked, ref double zPosInmm, ref double t_f_req_Pt2Ch2Sc2_223_Middle, ref bool isTransverseBulkhead, ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the base class's GlobalService when none is passed; here the service
            // is only handed on to each step.
            Service = Service ?? GlobalService;

            // Placeholders that the first step fills from the tanker and corrugation. If the
            // position string is not recognised, t_f_net and ReH stay 0.0.
            bool isLowerStool = false;
            bool isUpperStool = false;
            double t_f_net = 0.0;
            double ReH = 0.0;

            Variablese81337b0_0f2b_4d28_bb08_9a38b4885fef(ref corrugation, ref tanker, ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref t_f_req_Pt2Ch2Sc2_221, ref t_w_req_Pt2Ch2Sc2_221, ref isFlangeReqPt2Ch2Sc2_223Calculated, ref t_f_req_Pt2Ch2Sc2_223, ref isWebReqPt2Ch2Sc2_222Calculated, ref t_w_req_Pt2Ch2Sc2_222, ref positionToBeChecked, ref isLowerStool, ref isUpperStool, ref t_f_net, ref ReH, Service);
            // Any nonzero P_l, negative included, runs the checks. A zero P_l (or NaN, for which
            // the comparison is false) only clears the required modulus.
            if (Math.Abs(P_l) > 0)
            {
                double l_o = 0.0;
                Calc_eff_bending_span_l_o(ref corrugation, ref tanker, ref intermidResults, ref l_o, Service);

                double R_bx = 0.0;
                double a_xx = 0.0;
                double b_xx = 0.0;
                double C_i = 0.0;
                double M_cg = 0.0;
                double C_s_cg = 0.0;

                Calculate_the_required_section_modulus(ref corrugation, ref tanker, ref E, ref AC, ref P_l, ref P_u, ref Z_cg_req_Pt2Ch2Sc2_224, ref positionToBeChecked, ref isTransverseBulkhead, ref intermidResults, ref isLowerStool, ref isUpperStool, ref t_f_net, ref ReH, ref l_o, ref R_bx, ref a_xx, ref b_xx, ref C_i, ref M_cg, ref C_s_cg, Service);
                // The web check runs only with a lower stool and when the point lies within 15
                // percent of l_c above the stool top. Positions in mm are converted to m, so h_st
                // and l_c are summed in metres. For example, zBt = 2000 mm, h_st = 2.5 and l_c =
                // 15 give a limit of 2 + 2.5 + 2.25 = 6.75 m, so zPos = 6000 mm (6.0 m) is
                // checked.
                if ((isLowerStool && (zPosInmm / 1000) < ((zBtinmm / 1000) + tanker.h_st + (0.15 * corrugation.l_c))))
                {
                    double Q_cg = 0.0;
                    double C_t_cg = 0.0;
                    double tau_eH = 0.0;

                    Minimum_required_net_web_thickness(ref corrugation, ref AC, ref P_l, ref P_u, ref t_w_req_Pt2Ch2Sc2_222, ref intermidResults, ref ReH, ref Q_cg, ref C_t_cg, ref tau_eH, Service);
                    Set_Calculated_222(ref isWebReqPt2Ch2Sc2_222Calculated, Service);
                }

                // Flange requirement 223 is computed for the lower and middle positions only, and
                // only with a lower stool; every other position string goes to the upper-position
                // search below.
                if (positionToBeChecked == "Lower" || positionToBeChecked == "Middle")
                {
                    if (isLowerStool)
                    {
                        double t_w = 0.0;
                        double t_f = 0.0;
                        double Z_cg = 0.0;
                        double C_f = 0.0;
                        double sigma_bdg_max = 0.0;
                        bool webContinuityLowerEnd = false;

                        Net_thickness_of_flange(ref corrugation, ref tanker, ref P_l, ref P_u, ref t_f_req_Pt2Ch2Sc2_223, ref positionToBeChecked, ref isTransverseBulkhead, ref intermidResults, ref isLowerStool, ref isUpperStool, ref ReH, ref l_o, ref M_cg, ref sigma_bdg_max, ref Z_cg, ref C_f, ref t_w, ref t_f, ref webContinuityLowerEnd, Service);

                        Set_Calculated_223(ref isFlangeReqPt2Ch2Sc2_223Calculated, Service);
                    }
                }
                else
                {
                    double t_f_221 = 0.0;
                    double t_w_221 = 0.0;
                    double Z_act_221 = 0.0;

                    Initializeb25a87d5_2a63_4fb4_b7f0_2c4e2ffae54b(Service);
                    // Without a lower stool nothing is computed here, so the 221 outputs keep
                    // their reset values of false and 0.0.
                    if (isLowerStool)
                    {
                        bool notOK = false;
                        Use_80_pct_of_flange_233_at_Middle(ref t_f_req_Pt2Ch2Sc2_223_Middle, ref t_f_221, Service);
                        Actual_section_modulus_for_thickness(ref corrugation, ref Z_act_221, ref t_w_221, ref t_f_221, Service);
                        Evaluate(ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref t_f_req_Pt2Ch2Sc2_221, ref t_w_req_Pt2Ch2Sc2_221, ref Z_cg_req_Pt2Ch2Sc2_224, ref notOK, ref Z_act_221, ref t_w_221, ref t_f_221, Service);
                        // The search runs only when the 80 percent start thickness does not
                        // already meet the required modulus.
                        if (notOK)
                        {
                            double delta = 0.0;
                            int safetyCounter = 0;
                            Set_increment(ref delta, ref safetyCounter, Service);

                            // The loop stops on the first strict pass or after 1000 steps. If it
                            // ends by the counter, the 221 flag stays false and the required
                            // thicknesses stay 0.0.
                            while (notOK && safetyCounter < 1000)
                            {
                                Increase_thickness(ref corrugation, ref delta, ref safetyCounter, ref t_w_221, ref t_f_221, Service);
                                Actual_section_modulus_for_increased_thickness(ref corrugation, ref Z_act_221, ref t_w_221, ref t_f_221, Service);
                                Is_OK(ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper, ref t_f_req_Pt2Ch2Sc2_221, ref t_w_req_Pt2Ch2Sc2_221, ref Z_cg_req_Pt2Ch2Sc2_224, ref notOK, ref Z_act_221, ref t_w_221, ref t_f_221, Service);
                            }
                        }
                    }
                }
            }
            else
            {
                // The other outputs were already reset by the first step, so with zero P_l every
                // requirement reads as not computed or zero.
                Set_Z_cg_req_to_zero(ref Z_cg_req_Pt2Ch2Sc2_224, Service);
            }
            return true;
        }
    }
}
