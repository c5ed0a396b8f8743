/*
 * Finds the smallest plate thickness at which the curved-plate buckling utilisation eta_act comes
 * down to the allowable eta_all, and stores it in IBCP.t_p_req. RunLinkCompiled drives the search.
 * It first widens a thickness bracket by stepping up when the plate is overutilised, or down when
 * it is underutilised. It then bisects that bracket. Each trial writes IBCP.t_p, rescales IBCP.tau
 * when scaleShearStress is set, and reruns
 * CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled to refresh eta_act. The steps
 * share state only through ref locals declared in RunLinkCompiled and through IBCP: t_p_upper is
 * the thickness last seen with eta above eta_all, and t_p_lower is one with eta at or below it.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    /// <summary>
    /// CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel
    /// </summary>
    public class CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;
        /// <summary>
        /// Captures the starting thickness and shear stress, which every later trial rescales tau
        /// from, and zeroes the search state. maxLoop of 100 caps the stepping loop and, because
        /// curLoop is reset in between, separately caps the bisection loop. eta_cur is left at 0,
        /// which is what lets the bisection loop start: its first test is |0 - eta_all| &gt; 0.005.
        /// </summary>
        public static bool Variablesb8ed0500_a145_44ae_814e_00bf77cfbb6d(ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_upper, ref double t_p_lower, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double t_p_step, ref double t_p_cur, ref int curLoop, ref int maxLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_p_orig = IBCP.t_p;
            tau_orig = IBCP.tau;
            t_p_upper = (double)0;
            t_p_lower = (double)0;
            eta_upper = (double)0;
            eta_lower = (double)0;
            eta_cur = (double)0;
            t_p_step = (double)0;
            t_p_cur = (double)0;
            curLoop = 0;
            maxLoop = 100;
            return true;
        }
        /// <summary>
        /// t_p_req stays 0 unless a later step overwrites it. So 0 is the result when eta_act or
        /// eta_all is not positive, or when the bisection runs out of iterations.
        /// </summary>
        public static bool Initialize6fce6c14_8218_4ab3_ae2f_4ad5a7176f37(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBCP.t_p_req = (double)0;
            return true;
        }
        /// <summary>
        /// Used when the plate is overutilised, so the current thickness becomes the failing end of
        /// the bracket. eta_lower is set to eta_all + 1 so that the stepping loop's test eta_lower
        /// &gt; eta_all passes on first entry. t_p_lower starts at the current thickness so that
        /// the first step lands above it. Example: t_p = 10 gives t_p_step = 5, so the loop tries
        /// 15, 20, 25 until eta drops to eta_all or below.
        /// </summary>
        public static bool Set_upper_iteration_limitcf3ab9c2_7270_4f59_9875_33877813b058(ref IBucklingCurvedPlate IBCP, ref double t_p_upper, ref double t_p_lower, ref double eta_upper, ref double eta_lower, ref double t_p_step, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_upper = IBCP.eta_act;
            t_p_upper = IBCP.t_p;
            eta_lower = (IBCP.eta_all + (double)1);
            t_p_lower = IBCP.t_p;
            t_p_step = IBCP.t_p / (double)2;
            return true;
        }
        /// <summary>
        /// Moves the passing end up by one step and applies it as the trial thickness. With
        /// scaleShearStress set, tau is rescaled so that tau times t_p stays equal to tau_orig
        /// times t_p_orig; for example, tau_orig 60 at t_p_orig 10 becomes 40 at t_p 15.
        /// </summary>
        public static bool Set_plate_thickness_and_shear_stress_086bcedb_d81d_44b3_b1d0_73c14701e86b(ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_lower, ref double t_p_step, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_p_lower = (t_p_lower + t_p_step);
            IBCP.t_p = t_p_lower;
            if (IBCP.scaleShearStress)
                IBCP.tau = (tau_orig * t_p_orig) / IBCP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
            return true;
        }
        /// <summary>
        /// Records the utilisation at the new t_p_lower. The stepping loop stops once this is at or
        /// below eta_all, or after maxLoop passes.
        /// </summary>
        public static bool Save_resulting_eta(ref IBucklingCurvedPlate IBCP, ref double eta_lower, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_lower = IBCP.eta_act;
            return true;
        }
        public static bool Increment_loop_counter191162a1_684e_4548_89b5_6aaab20e1335(ref int curLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = curLoop + 1;
            return true;
        }
        public static bool Test1(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Used when the plate is underutilised, so the current thickness is the passing end and
        /// the step equals the whole thickness. eta_upper is not set here and is still 0 from the
        /// variables step. Because eta_all is positive, the loop test eta_upper &lt; eta_all
        /// therefore holds on entry.
        /// </summary>
        public static bool Set_lower_iteration_limitde4f82cf_2bb7_459a_8de7_4c804cfc212e(ref IBucklingCurvedPlate IBCP, ref double t_p_upper, ref double t_p_lower, ref double eta_lower, ref double t_p_step, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_lower = IBCP.eta_act;
            t_p_lower = IBCP.t_p;
            t_p_upper = IBCP.t_p;
            t_p_step = IBCP.t_p / (double)1;
            return true;
        }
        /// <summary>
        /// Moves the failing end down by one step, floored at 0.01 so that t_p stays positive for
        /// the tau division. Because the step equals the original thickness, the first pass gives
        /// t_p - t_p = 0, which is clamped to 0.01, and any further pass stays at 0.01.
        /// </summary>
        public static bool Set_plate_thickness_and_shear_stress333ba571_b33f_4752_aeac_918318bd4bc6(ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_upper, ref double t_p_step, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_p_upper = Math.Max(t_p_upper - t_p_step, 0.01);
            IBCP.t_p = t_p_upper;
            if (IBCP.scaleShearStress)
                IBCP.tau = (tau_orig * t_p_orig) / IBCP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900012f783f20_4fec_4fcd_ad8f_e2885791d05c(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
            return true;
        }
        public static bool Save_resulting_etadf143af4_8a98_46d9_898e_4dd9df72290f(ref IBucklingCurvedPlate IBCP, ref double eta_upper, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_upper = IBCP.eta_act;
            return true;
        }
        public static bool Increment_loop_counter6cc13003_1749_4cd2_a601_813ece25f0e5(ref int curLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = curLoop + 1;
            return true;
        }
        public static bool Test2(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Resets the counter so that the bisection gets its own maxLoop budget, whatever number of
        /// stepping passes ran.
        /// </summary>
        public static bool Reset_loop_count(ref int curLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = 0;
            return true;
        }
        /// <summary>
        /// Bisects the bracket: the trial thickness is the midpoint (for example, ends 10 and 15
        /// give 12.5). tau is rescaled from the original values, as in the stepping steps.
        /// </summary>
        public static bool Set_plate_thickness_and_shear_stresseda736d7_ef56_4b20_9670_8ea49f3b435a(ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_upper, ref double t_p_lower, ref double t_p_cur, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_p_cur = (t_p_upper + t_p_lower) / (double)2;
            IBCP.t_p = t_p_cur;
            if (IBCP.scaleShearStress)
                IBCP.tau = (tau_orig * t_p_orig) / IBCP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900010c011a83_2c64_4dea_af96_75f810239cbc(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
            return true;
        }
        /// <summary>
        /// Replaces whichever end the midpoint falls on. Above eta_all, the midpoint becomes the
        /// new failing end; otherwise, equality included, it becomes the passing end, so the
        /// bracket halves each pass. eta_cur is what the loop compares with eta_all to within
        /// 0.005.
        /// </summary>
        public static bool Prepare_next_stepe69a16c5_6834_4982_acdc_9642a43e6579(ref IBucklingCurvedPlate IBCP, ref double t_p_upper, ref double t_p_lower, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double t_p_cur, ref int curLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_cur = IBCP.eta_act;
            if (eta_cur > IBCP.eta_all)
            {
                eta_upper = eta_cur;
                t_p_upper = t_p_cur;
            }
            else
            {
                eta_lower = eta_cur;
                t_p_lower = t_p_cur;
            }
            curLoop = curLoop + 1;
            return true;
        }
        /// <summary>
        /// Writes the last midpoint only when the bisection ended before maxLoop; a loop stopped by
        /// the counter leaves t_p_req at 0. IBCP.t_p and tau are not restored here and keep the
        /// last trial values.
        /// </summary>
        public static bool Set_result3b807662_335b_4e96_b878_5521c120f97b(ref IBucklingCurvedPlate IBCP, ref double t_p_cur, ref int curLoop, ref int maxLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (curLoop < maxLoop)
                IBCP.t_p_req = t_p_cur;
            return true;
        }
        /// <summary>
        /// Used when eta_act is already within 0.005 of eta_all: the current thickness is taken as
        /// the required one.
        /// </summary>
        public static bool t_p_min___t_p6e4eae70_b603_4ee2_a9b1_2d5ab0332b42(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBCP.t_p_req = IBCP.t_p;
            return true;
        }
        /// <summary>
        /// Service falls back to the shared GlobalService. No search runs unless both utilisations
        /// are positive; otherwise t_p_req stays 0. The 0.005 band decides whether a search is
        /// needed at all, and the sign of eta_act - eta_all picks which end of the bracket is
        /// stepped.
        /// </summary>
        public static bool RunLinkCompiled(ref IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            double t_p_orig = (double)0, tau_orig = (double)0, t_p_upper = (double)0, t_p_lower = (double)0, eta_upper = (double)0, eta_lower = (double)0, eta_cur = (double)0, t_p_step = (double)0, t_p_cur = (double)0;
            int curLoop = 0, maxLoop = 0;
            Variablesb8ed0500_a145_44ae_814e_00bf77cfbb6d(ref IBCP, ref t_p_orig, ref tau_orig, ref t_p_upper, ref t_p_lower, ref eta_upper, ref eta_lower, ref eta_cur, ref t_p_step, ref t_p_cur, ref curLoop, ref maxLoop, Service);
            Initialize6fce6c14_8218_4ab3_ae2f_4ad5a7176f37(ref IBCP, Service);
            if ((IBCP.eta_act > (double)0) && (IBCP.eta_all > (double)0))
            {
                if (Math.Abs((IBCP.eta_act - IBCP.eta_all)) > 0.005)
                {
                    if (IBCP.eta_act > IBCP.eta_all)
                    {
                        Set_upper_iteration_limitcf3ab9c2_7270_4f59_9875_33877813b058(ref IBCP, ref t_p_upper, ref t_p_lower, ref eta_upper, ref eta_lower, ref t_p_step, Service);
                        while ((eta_lower > IBCP.eta_all) && (curLoop < maxLoop))
                        {
                            Set_plate_thickness_and_shear_stress_086bcedb_d81d_44b3_b1d0_73c14701e86b(ref IBCP, ref t_p_orig, ref tau_orig, ref t_p_lower, ref t_p_step, Service);
                            Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
                            Save_resulting_eta(ref IBCP, ref eta_lower, Service);
                            Increment_loop_counter191162a1_684e_4548_89b5_6aaab20e1335(ref curLoop, Service);
                        }
                        Test1(Service);
                    }
                    else
                    {
                        Set_lower_iteration_limitde4f82cf_2bb7_459a_8de7_4c804cfc212e(ref IBCP, ref t_p_upper, ref t_p_lower, ref eta_lower, ref t_p_step, Service);
                        while ((eta_upper < IBCP.eta_all) && (curLoop < maxLoop))
                        {
                            Set_plate_thickness_and_shear_stress333ba571_b33f_4752_aeac_918318bd4bc6(ref IBCP, ref t_p_orig, ref tau_orig, ref t_p_upper, ref t_p_step, Service);
                            Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900012f783f20_4fec_4fcd_ad8f_e2885791d05c(ref IBCP, Service);
                            Save_resulting_etadf143af4_8a98_46d9_898e_4dd9df72290f(ref IBCP, ref eta_upper, Service);
                            Increment_loop_counter6cc13003_1749_4cd2_a601_813ece25f0e5(ref curLoop, Service);
                        }
                        Test2(Service);
                    }
                    Reset_loop_count(ref curLoop, Service);
                    // The loop is entered only if eta_all exceeds 0.005, since eta_cur starts at
                    // 0. With a smaller eta_all, the loop is skipped, t_p_cur stays 0, and
                    // Set_result writes 0.
                    while ((Math.Abs((eta_cur - IBCP.eta_all)) > 0.005) && (curLoop < maxLoop))
                    {
                        Set_plate_thickness_and_shear_stresseda736d7_ef56_4b20_9670_8ea49f3b435a(ref IBCP, ref t_p_orig, ref tau_orig, ref t_p_upper, ref t_p_lower, ref t_p_cur, Service);
                        Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900010c011a83_2c64_4dea_af96_75f810239cbc(ref IBCP, Service);
                        Prepare_next_stepe69a16c5_6834_4982_acdc_9642a43e6579(ref IBCP, ref t_p_upper, ref t_p_lower, ref eta_upper, ref eta_lower, ref eta_cur, ref t_p_cur, ref curLoop, Service);
                    }
                    Set_result3b807662_335b_4e96_b878_5521c120f97b(ref IBCP, ref t_p_cur, ref curLoop, ref maxLoop, Service);
                }
                else
                {
                    t_p_min___t_p6e4eae70_b603_4ee2_a9b1_2d5ab0332b42(ref IBCP, Service);
                }
            }
            return true;
        }
    }
}
