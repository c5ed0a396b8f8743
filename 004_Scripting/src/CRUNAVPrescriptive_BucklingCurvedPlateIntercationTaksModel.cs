/*
 * Finds by bisection the load factor gamma_c at which the curved plate interaction formula reaches
 * 1, and stores it in IBPI. RunLinkCompiled runs the steps in a fixed order: set defaults, then
 * derive upper and lower bracket bounds from the stresses and R_eH_P. It then repeats midpoint,
 * evaluate, narrow bracket and count until the formula value is within 1e-5 of 1 or 200 passes are
 * used. Ref locals carry all shared state between the static steps, and Save_results uses the
 * final loop count and bracket width to decide whether to keep the last midpoint.
 */
namespace Scripting
{
    using System;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.RU_NAV;
    
    
    /// <summary>
    /// Task diagram for: RUNAVPrescriptive_BucklingCurvedPlateIntercation
    /// </summary>
    public class CRUNAVPrescriptive_BucklingCurvedPlateIntercationTaksModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Returns an instance of AllRuleBases containing the rule bases used by this Task Diagram.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                // Every step evaluates its formulas through this shared AllRuleBases instance.
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Initialize iteration control variables
        /// </summary>
        public static bool Variables508dae11_ff16_4253_a9fc_c8f4a5c4ac86(ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            currentLoop = 0;
            // maxLoop caps bisection at 200 passes; the upper bound of 100 is replaced by
            // Set_upper_iteration_limit before the loop starts.
            maxLoop = 200;
            gamma_c_lower = 0.000000d;
            gamma_c_upper = 100.000000d;
            gamma_c_curr = 0.000000d;
            max_term = 0.000000d;
            return true;
        }

        public static bool Set_upper_iteration_limit(ref RuleInterfaces.RU_NAV.IBucklingPlateInteraction IBPI, ref double gamma_c_upper, ref double stressEqv, IRuleService Service = null)
        {
            // Equivalent stress counts only positive normal stresses plus 1.7 times the shear
            // magnitude; the floor of 0.1% of R_eH_P bounds gamma_c_upper at 3000. Example:
            // sigma_x 100, sigma_y -50, tau 20, R_eH_P 355 give 134 and an upper bound of about
            // 7.95.
            stressEqv = (System.Math.Max(0.000000d, IBPI.sigma_x) + System.Math.Max(0.000000d, IBPI.sigma_y)) + (1.700000d * System.Math.Abs(IBPI.tau));
            if (stressEqv < (0.001000d * IBPI.R_eH_P))
            {
                stressEqv = 0.001000d * IBPI.R_eH_P;
            }
            gamma_c_upper = (3.000000d * IBPI.R_eH_P) / stressEqv;
            return true;
        }

        public static bool Set_lower_iteration_limit(ref RuleInterfaces.RU_NAV.IBucklingPlateInteraction IBPI, ref int currentLoop, ref double gamma_c_lower, ref double max_term, ref double stressEqv, IRuleService Service = null)
        {
            gamma_c_lower = 0.000000d;
            // Resetting max_term to zero makes the loop test |max_term - 1| > 1e-5 pass on the
            // first pass.
            max_term = 0.000000d;
            currentLoop = 0;
            stressEqv = (System.Math.Max(0.000000d, IBPI.sigma_x) + System.Math.Max(0.000000d, IBPI.sigma_y)) + (1.700000d * System.Math.Abs(IBPI.tau));
            if (stressEqv < (0.010000d * IBPI.R_eH_P))
            {
                stressEqv = 0.010000d * IBPI.R_eH_P;
            }
            // The floor here is 1% of R_eH_P, so gamma_c_lower is at most 1; the example stresses
            // above give about 0.0265.
            gamma_c_lower = 0.010000d * (IBPI.R_eH_P / stressEqv);
            return true;
        }

        public static bool Prepare_step(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null)
        {
            gamma_c_curr = (gamma_c_lower + gamma_c_upper) / 2.000000d;
            return true;
        }

        public static bool Calculate_limit_state(ref RuleInterfaces.RU_NAV.IBucklingPlateInteraction IBPI, ref double gamma_c_curr, ref double max_term, IRuleService Service = null)
        {

            // max_term is the interaction-formula value at the trial factor, computed from the
            // panel stresses, reduction factors C_x, C_y, C_tau and R_eH_P.
            Rules.CurvedPlateInteractionFormula_OK(gamma_c_curr, IBPI.S, IBPI.sigma_x, IBPI.sigma_y, IBPI.tau, IBPI.C_x, IBPI.C_y, IBPI.C_tau, IBPI.R_eH_P, out max_term);
            return true;
        }

        public static bool Prepare_next_step(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, IRuleService Service = null)
        {
            // A value above 1, or a negative one, moves the upper bound down to the trial factor;
            // anything from 0 to 1 raises the lower bound, so the bracket halves on each pass.
            if (max_term > 1.000000d
                        || max_term < 0.000000d)
            {
                gamma_c_upper = gamma_c_curr;
            }
            else
            {
                gamma_c_lower = gamma_c_curr;
            }
            return true;
        }

        public static bool Increment_loop_counter(ref int currentLoop, IRuleService Service = null)
        {
            currentLoop = currentLoop + 1;
            return true;
        }

        public static bool Save_results(ref RuleInterfaces.RU_NAV.IBucklingPlateInteraction IBPI, ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null)
        {
            // The result is kept when the loop stopped before 200 passes or the bracket has
            // narrowed below 0.001; otherwise gamma_c is set to 0. beta_p is 0 on both paths.
            if (currentLoop < maxLoop || System.Math.Abs(gamma_c_lower - gamma_c_upper) < 0.001000d)
            {
                IBPI.beta_p = 0.00000;
                IBPI.gamma_c = gamma_c_curr;
            }
            else
            {
                IBPI.beta_p = 0.00000;
                IBPI.gamma_c = 0.00000;
            }
            return true;
        }

        public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
        {
            // Without a service argument the global service is used and passed on to every step.
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

            int currentLoop;
            int maxLoop;
            double gamma_c_upper;
            double gamma_c_lower;
            double max_term;
            double gamma_c_curr;
            double stressEqv;
            stressEqv = 0.000000000d;
            max_term = 0.000000000d;
            gamma_c_curr = 0.000000000d;
            gamma_c_upper = 0.000000000d;
            gamma_c_lower = 0.000000000d;
            maxLoop = 0;
            currentLoop = 0;
            Variables508dae11_ff16_4253_a9fc_c8f4a5c4ac86(ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term, Service);
            Set_upper_iteration_limit(ref IBPI, ref gamma_c_upper, ref stressEqv, Service);
            Set_lower_iteration_limit(ref IBPI, ref currentLoop, ref gamma_c_lower, ref max_term, ref stressEqv, Service);
            // The loop always runs at least once because max_term starts at 0, and it stops early
            // once a trial lands within 1e-5 of 1.
            while (System.Math.Abs(max_term - 1.000000000d) > 0.000010000d && currentLoop < maxLoop)
            {
                Prepare_step(ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, Service);
                Calculate_limit_state(ref IBPI, ref gamma_c_curr, ref max_term, Service);
                Prepare_next_step(ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term, Service);
                Increment_loop_counter(ref currentLoop, Service);
            }
            Save_results(ref IBPI, ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, Service);
            return true;
        }
    }
}
