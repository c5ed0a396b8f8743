/*
 * Computes a plate buckling utilisation factor gamma_c for one IBucklingPlateInteraction record
 * and writes it back onto that record, along with the derived coefficients and critical stresses.
 * RunLinkCompiled drives the whole calculation. It first zeroes a set of local working values,
 * then fills beta_p, B and e_0 and the critical stresses through the shared Rules instance, and
 * then picks one of three paths. When sigma_y or sigma_x is within 0.01 of zero, gamma_c is the
 * minimum of four closed-form terms; otherwise a bisection loop on gamma_c drives the rule's
 * interaction result max_term toward 1. Save_results then stores the result, so it must run after
 * whichever path was taken.
 */
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting
{
    /// <summary>
    /// Every member is static and takes its working values by ref, so state passes between steps
    /// only through the locals declared in RunLinkCompiled and through the IBPI record.
    /// </summary>
    public class CCSRHPrescriptive_BucklingPlateIntercationTaksModel : TaskDiagramBase
    {
        #region "Reference to Rule Base Class Instances"

        /// <summary>
        /// Shared rule-base singleton through which the coefficient, critical-stress and
        /// interaction formulas are evaluated; each read returns AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        #endregion

        #region "Root Block Methods"

        public static bool Variables(
			ref Double beta_p, ref Double B, ref Double e_0, ref Double sigma_cx, 
			ref Double sigma_cy, ref Double tau_c, ref Int32 currentLoop, 
			ref Int32 maxLoop, ref Double gamma_c_lower, ref Double gamma_c_upper, ref Double gamma_c_curr, 
			ref Double max_term, ref Boolean term1, ref Double gamma_c_1, ref Double gamma_c_2, ref Double gamma_c_3, ref Double gamma_c_4, 
			IRuleService Service = null)
        {
			// Resets every working value before a run. maxLoop of 100 caps the bisection passes.
			beta_p = 0;
			B = 0;
			e_0 = 0;
			sigma_cx = 0;
			sigma_cy = 0;
			tau_c = 0;
			currentLoop = 0;
			maxLoop = 100;
			gamma_c_lower = 0;
			// Set_upper_iteration_limit replaces this before the bisection reads it, so the 100 is
			// not what bounds that loop.
			gamma_c_upper = 100;
			gamma_c_curr = 0;
			max_term = 0;
			term1 = false;
			// The four terms start at 100,000 so that a term whose method skips its formula cannot
			// become the minimum picked by gamma_c.
			gamma_c_1 = 100_000;
			gamma_c_2 = 100_000;
			gamma_c_3 = 100_000;
			gamma_c_4 = 100_000;
            return true;
        }

        public static bool Calculate_constant_coefficients(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double B, ref Double e_0, 
			IRuleService Service = null)
        {
			// Must run before the critical stresses and the closed-form terms, since beta_p feeds
			// the exponents of the Term_2 and Term_3 formulas and e_0 is the exponent of Term_1.
			// Each value is written to IBPI as well as returned by ref.
			Rules.beta_p_OK( 
				IBPI.b, IBPI.t_p, 
				IBPI.R_eH_P, IBPI.E, 
				out beta_p);
			IBPI.beta_p = beta_p;
			
			// B and e_0 depend on the applied stresses and alpha as well as on beta_p, so beta_p
			// has to be computed first.
			Rules.B_and_e0_PlateBuckling_OK( 
				IBPI.sigma_x, IBPI.sigma_y, 
				IBPI.alpha, beta_p, 
				out B, out e_0);
			IBPI.B = B;
			IBPI.e_0 = e_0;
            return true;
        }

        public static bool Calculate_critical_stresses(
			ref IBucklingPlateInteraction IBPI, 
			ref Double sigma_cx, ref Double sigma_cy, ref Double tau_c, ref Double C_x_exp1, ref Double C_y_exp1, ref Double C_tau_exp1, ref Double sigma_cx_exp1, ref Double sigma_cy_exp1, ref Double tau_c_exp1, 
			IRuleService Service = null)
        {
			// Produces two sets of critical stresses: the regular ones from the record's C_x, C_y
			// and C_tau, and an exp1 set used by the first closed-form term and the interaction
			// formula.
			Rules.sigma_cx_OK( 
				IBPI.C_x, IBPI.R_eH_P, 
				out sigma_cx);
			Rules.sigma_cy_OK( 
				IBPI.C_y, IBPI.R_eH_P, 
				out sigma_cy);
			IBPI.sigma_cx = sigma_cx;
			IBPI.sigma_cy = sigma_cy;
			
			Rules.tau_c_pc_OK( 
				IBPI.C_tau, IBPI.R_eH_P, 
				out tau_c);
			IBPI.tau_c = tau_c;
			// By default the exp1 set equals the regular set, so when neither applied stress is
			// negative both sets match.
			C_x_exp1 = IBPI.C_x;
			C_y_exp1 = IBPI.C_y;
			C_tau_exp1 = IBPI.C_tau;
			sigma_cx_exp1 = sigma_cx;
			sigma_cy_exp1 = sigma_cy;
			tau_c_exp1 = tau_c;
			
			// If either sigma_x or sigma_y is negative, the exp1 set is recomputed with all three
			// coefficients fixed at 1.0, while the regular values already stored on IBPI are kept;
			// Save_results copies the exp1 set onto IBPI only when the interaction formula reports
			// term1.
			if ((IBPI.sigma_x < 0) || (IBPI.sigma_y < 0))
			{
				C_x_exp1 = 1.0;
				C_y_exp1 = 1.0;
				C_tau_exp1 = 1.0;
				
				Rules.sigma_cx_OK( 
					C_x_exp1, IBPI.R_eH_P, 
					out sigma_cx_exp1);
				
				Rules.sigma_cy_OK( 
					C_y_exp1, IBPI.R_eH_P, 
					out sigma_cy_exp1);
					
				Rules.tau_c_pc_OK( 
					C_tau_exp1, IBPI.R_eH_P, 
					out tau_c_exp1);
			}
			
            return true;
        }
        #endregion

        #region "Root iteration Block"

        public static bool Initialize(
			ref Int32 currentLoop, 
			IRuleService Service = null)
        {
			// Keeps currentLoop below maxLoop so that Save_results stores the closed-form result;
			// only the sigma_y branch calls this, the other relies on the zero left by Variables.
			currentLoop = 0;
            return true;
        }

        public static bool Term_1(
			ref IBucklingPlateInteraction IBPI, 
			ref Double e_0, ref Double tau_c, ref Double gamma_c_1, ref Double sigma_cx_exp1, ref Double sqr_1, 
			IRuleService Service = null)
        {
			// gamma_c_1 = (1 / ((sigma_x*S/sigma_cx_exp1)^e_0 + (|tau|*S/tau_c)^e_0))^(1/e_0). For
			// example, e_0 = 2 with ratios 0.3 and 0.4 gives 0.09 + 0.16 = 0.25, sqr_1 = 4 and
			// gamma_c_1 = 2.
			sqr_1 = 1 / 
					(Math.Pow((IBPI.sigma_x * IBPI.S) / sigma_cx_exp1, e_0) + 
					 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, e_0));
			gamma_c_1 = Math.Pow(sqr_1, (1 / e_0));
            return true;
        }

        public static bool Term_2(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double sigma_cx, ref Double tau_c, ref Double gamma_c_2, ref Double sqr_2, 
			IRuleService Service = null)
        {
			// A negative sigma_x skips the term, leaving gamma_c_2 at 100,000. The exponent is
			// 2/beta_p^0.25: beta_p = 16 gives 2/2 = 1, so gamma_c_2 = 1/(sigma_x*S/sigma_cx +
			// |tau|*S/tau_c); beta_p = 1 gives exponent 2.
			if (IBPI.sigma_x >= 0)
			{
				sqr_2 = 1 / 
						(Math.Pow((IBPI.sigma_x * IBPI.S) / sigma_cx, 2 / Math.Pow(beta_p, 0.25)) + 
						 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, 2 / Math.Pow(beta_p, 0.25)));
				gamma_c_2 = Math.Pow(sqr_2, (1 / (2 / Math.Pow(beta_p, 0.25))));
			}
            return true;
        }

        public static bool Term_3(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double sigma_cy, ref Double tau_c, ref Double gamma_c_3, ref Double sqr_3, 
			IRuleService Service = null)
        {
			// Same formula as Term_2 applied to sigma_y and sigma_cy; a negative sigma_y leaves
			// gamma_c_3 at 100,000. In this branch sigma_y is within 0.01 of zero, so the shear
			// ratio dominates the sum.
			if (IBPI.sigma_y < 0) return true;
			sqr_3 = 1 / 
					(Math.Pow((IBPI.sigma_y * IBPI.S) / sigma_cy, 2 / Math.Pow(beta_p, 0.25)) + 
					 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, 2 / Math.Pow(beta_p, 0.25)));
			gamma_c_3 = Math.Pow(sqr_3, (1 / (2 / Math.Pow(beta_p, 0.25))));
            return true;
        }

        public static bool Term_4(
			ref IBucklingPlateInteraction IBPI, 
			ref Double tau_c, ref Double gamma_c_4, 
			IRuleService Service = null)
        {
			// Shear-only term: tau_c = 100, tau = 20 and S = 1.25 give 100/25 = 4. With tau = 0
			// and positive tau_c the double division yields positive infinity, which cannot be the
			// minimum.
			gamma_c_4 = tau_c / 
						(Math.Abs(IBPI.tau) * IBPI.S);
            return true;
        }

        public static bool gamma_c(
			ref Double gamma_c_curr, ref Double gamma_c_1, ref Double gamma_c_2, ref Double gamma_c_3, ref Double gamma_c_4, 
			IRuleService Service = null)
        {
			// The governing factor is the smallest of the four terms; e.g. 2, 2.5, 100,000 and 4
			// give gamma_c_curr = 2.
			gamma_c_curr = Math.Min(Math.Min(gamma_c_1, gamma_c_2), 
									Math.Min(gamma_c_3, gamma_c_4));
            return true;
        }

        public static bool Term_1368ab57d_6d3c_41df_b1c2_b19fed085740(
			ref IBucklingPlateInteraction IBPI, 
			ref Double e_0, ref Double tau_c, ref Double gamma_c_1, ref Double sigma_cy_exp1, ref Double sqr_1, 
			IRuleService Service = null)
        {
			// Mirror of Term_1 for the sigma_x-near-zero branch, using sigma_y and sigma_cy_exp1
			// in place of sigma_x and sigma_cx_exp1.
			sqr_1 = 1 / 
					(Math.Pow((IBPI.sigma_y * IBPI.S) / sigma_cy_exp1, e_0) + 
					 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, e_0));
			gamma_c_1 = Math.Pow(sqr_1, (1 / e_0));
            return true;
        }

        public static bool Term_2f1dd1fe1_5975_4c7d_9abe_4863029ff9dd(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double sigma_cx, ref Double tau_c, ref Double gamma_c_2, ref Double sqr_2, 
			IRuleService Service = null)
        {
			// Same formula as Term_2; here sigma_x is within 0.01 of zero, and a negative sigma_x
			// leaves gamma_c_2 at 100,000.
			if (IBPI.sigma_x < 0) return true;
			sqr_2 = 1 / 
					(Math.Pow((IBPI.sigma_x * IBPI.S) / sigma_cx, 2 / Math.Pow(beta_p, 0.25)) + 
					 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, 2 / Math.Pow(beta_p, 0.25)));
			gamma_c_2 = Math.Pow(sqr_2, (1 / (2 / Math.Pow(beta_p, 0.25))));
            return true;
        }

        public static bool Term_381713487_9a27_4023_b627_081427a5a4b6(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double sigma_cy, ref Double tau_c, ref Double gamma_c_3, ref Double sqr_3, 
			IRuleService Service = null)
        {
			// Same formula as Term_3 with the condition written the other way round; it computes
			// only when sigma_y is not negative.
			if (IBPI.sigma_y >= 0)
			{
				sqr_3 = 1 / 
						(Math.Pow((IBPI.sigma_y * IBPI.S) / sigma_cy, 2 / Math.Pow(beta_p, 0.25)) + 
						 Math.Pow((Math.Abs(IBPI.tau) * IBPI.S) / tau_c, 2 / Math.Pow(beta_p, 0.25)));
				gamma_c_3 = Math.Pow(sqr_3, (1 / (2 / Math.Pow(beta_p, 0.25))));
			}
            return true;
        }

        public static bool Term_407a4a879_6423_43d8_a77e_58e17ccaa8e7(
			ref IBucklingPlateInteraction IBPI, 
			ref Double tau_c, ref Double gamma_c_4, 
			IRuleService Service = null)
        {
			gamma_c_4 = tau_c / 
						(Math.Abs(IBPI.tau) * IBPI.S);
            return true;
        }

        public static bool gamma_c51dc4f7e_c015_4d19_9e32_07cf6fb83982(
			ref Double gamma_c_curr, ref Double gamma_c_1, ref Double gamma_c_2, ref Double gamma_c_3, ref Double gamma_c_4, 
			IRuleService Service = null)
        {
			// Same minimum as gamma_c, taken over the terms from the sigma_x branch.
			gamma_c_curr = Math.Min(Math.Min(gamma_c_1, gamma_c_2), 
									Math.Min(gamma_c_3, gamma_c_4));
            return true;
        }

        public static bool Set_upper_iteration_limit(
			ref IBucklingPlateInteraction IBPI, 
			ref Double tau_c, ref Double gamma_c_upper, 
			IRuleService Service = null)
        {
			// Upper bracket for the bisection: 1000 without shear, or with any nonzero tau the
			// shear-only factor tau_c/(|tau|*S), the same value as Term_4, so no trial factor
			// exceeds it.
			gamma_c_upper = 1000;

			
			if (Math.Abs(IBPI.tau) > 0)
			{
				gamma_c_upper = tau_c / (Math.Abs(IBPI.tau) * IBPI.S);
			}
			
            return true;
        }

        public static bool Set_lower_iteration_limit(
			ref Int32 currentLoop, 
			ref Double gamma_c_lower, ref Double max_term, 
			IRuleService Service = null)
        {
			// max_term is reset to 0 so that |max_term - 1| = 1 exceeds the 0.001 tolerance and
			// the while loop in RunLinkCompiled runs at least once.
			gamma_c_lower = 0;
			max_term = 0;
			currentLoop = 0;

            return true;
        }

        public static bool Prepare_step(
			ref Double gamma_c_lower, ref Double gamma_c_upper, ref Double gamma_c_curr, 
			IRuleService Service = null)
        {
			// Bisection midpoint; with lower 0 and upper 4 the first trial is 2.
			gamma_c_curr = (gamma_c_lower + gamma_c_upper) / 2;

            return true;
        }

        public static bool Calculate_limit_state(
			ref IBucklingPlateInteraction IBPI, 
			ref Double beta_p, ref Double B, ref Double e_0, ref Double sigma_cx, ref Double sigma_cy, ref Double tau_c, ref Double gamma_c_curr, ref Double max_term, ref Boolean term1, ref Double sigma_cx_exp1, ref Double sigma_cy_exp1, ref Double tau_c_exp1, 
			IRuleService Service = null)
        {
			// Evaluates the rule's interaction formula at the trial factor with both the regular
			// and the exp1 critical stresses; max_term is compared against 1 by the loop, and
			// term1 is the flag Save_results uses to choose the exp1 values.
			Rules.PlateInteractionFormula_OK( 
				gamma_c_curr, 
				IBPI.S, 
				IBPI.sigma_x, IBPI.sigma_y, IBPI.tau,  
				sigma_cx, sigma_cx_exp1, 
				sigma_cy, sigma_cy_exp1, 
				tau_c, tau_c_exp1, 
				beta_p, B, e_0, 
				out max_term, 
				out term1);

            return true;
        }

        public static bool Prepare_next_step(
			ref Double gamma_c_lower, ref Double gamma_c_upper, ref Double gamma_c_curr, ref Double max_term, 
			IRuleService Service = null)
        {
			
			// A result above 1, or a negative one, is treated as the trial factor being too large,
			// so the bracket shrinks from above; otherwise from below. E.g. lower 0, upper 4,
			// trial 2: max_term 1.3 gives upper 2 and next trial 1, while 0.7 gives lower 2 and
			// next trial 3.
			if ((max_term > 1.0) || (max_term < 0))
			{
				gamma_c_upper = gamma_c_curr;
				
			}
			else
			{	
				gamma_c_lower = gamma_c_curr;
			}
			
            return true;
        }

        public static bool Increment_loop_counter(
			ref Int32 currentLoop, 
			IRuleService Service = null)
        {
			// This counter ends the loop when the tolerance is never met, and Save_results
			// compares it with maxLoop afterwards.
			currentLoop =  currentLoop + 1;
            return true;
        }
        #endregion

        #region "Root Termination Block"

        public static bool Save_results(
			ref IBucklingPlateInteraction IBPI, 
			ref Double sigma_cx, ref Double sigma_cy, ref Double tau_c, ref Int32 currentLoop, ref Int32 maxLoop, ref Double gamma_c_curr, ref Boolean term1, ref Double C_x_exp1, ref Double C_y_exp1, ref Double C_tau_exp1, ref Double sigma_cx_exp1, ref Double sigma_cy_exp1, ref Double tau_c_exp1, 
			IRuleService Service = null)
        {
			
			// currentLoop below maxLoop covers a loop that stopped on the tolerance and both
			// closed-form paths, which leave it at 0, so gamma_c_curr is stored. term1 changes
			// only inside Calculate_limit_state, so on closed-form paths it stays false and the
			// regular values on IBPI are kept.
			if (currentLoop < maxLoop)
			{
				IBPI.gamma_c = gamma_c_curr;
				
				if (term1)
				{	
					IBPI.C_x = C_x_exp1;
					IBPI.C_y = C_y_exp1;
					IBPI.C_tau = C_tau_exp1;
					IBPI.sigma_cx = sigma_cx_exp1;
					IBPI.sigma_cy = sigma_cy_exp1;
					IBPI.tau_c = tau_c_exp1;
				}
			}
			else
			{
				// Once the counter has reached maxLoop, gamma_c is recorded as 0 instead of the
				// last trial.
				IBPI.gamma_c = 0;
			}

			return true;
        }
        #endregion

        #region "Link block"
        public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
        {
            // Runs the whole calculation for one record and always returns true, so results are
            // only seen through IBPI. A null Service falls back to GlobalService.
            Service = Service ?? GlobalService;

            #region "Variables Variables Block"
            // These locals hold the shared working state; every step below reads and writes them
            // by ref, so the call order fixes the data flow.
            Double beta_p_3e8cf3071efe45139980c5f12f9266d7 = new Double();
			Double B_c978defe8ddc41fe8bc66591336280a0 = new Double();
			Double e_0_8acfea0d91cf4d3e8eb5863f6daae230 = new Double();
			Double sigma_cx_18d372f82ae2418aa8ee48e8cae0b666 = new Double();
			Double sigma_cy_60be3e4f2bf84522b73f344caa2f871f = new Double();
			Double tau_c_d7861e12f93c48e08acd55a9acc6808a = new Double();
			
			Int32 currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d = new Int32();
			Int32 maxLoop_33b0552497fc4e048c7a7fc47cb82d24 = new Int32();
			Double gamma_c_lower_e3a907f1fbd14e44953861aacb11f3aa = new Double();
			Double gamma_c_upper_b21f4de6edb6439f86dc2525cedaa85b = new Double();
			Double gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1 = new Double();
			Double max_term_14173bc63f16411abbe34264c17c6a20 = new Double();
			Boolean term1_8cebd1fe6c5b471c9b02e0435f89589f = new Boolean();
			Double gamma_c_1_39b045051e434282a8b877df57ba3f65 = new Double();
			Double gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3 = new Double();
			Double gamma_c_3_8856a8ece5b84ca18a3a7647937051b5 = new Double();
			Double gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02 = new Double();
			
			// Filled by Calculate_critical_stresses and read by the first closed-form term, the
			// interaction formula and Save_results.
			Double C_x_exp1_Var = new Double();
			Double C_y_exp1_Var = new Double();
			Double C_tau_exp1_Var = new Double();
			Double sigma_cx_exp1_Var = new Double();
			Double sigma_cy_exp1_Var = new Double();
			Double tau_c_exp1_Var = new Double();
			
			#endregion
            #region "Drawing Calls"
            Variables(
				ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref B_c978defe8ddc41fe8bc66591336280a0, ref e_0_8acfea0d91cf4d3e8eb5863f6daae230, ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, 
				ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d, 
				ref maxLoop_33b0552497fc4e048c7a7fc47cb82d24, ref gamma_c_lower_e3a907f1fbd14e44953861aacb11f3aa, ref gamma_c_upper_b21f4de6edb6439f86dc2525cedaa85b, ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, 
				ref max_term_14173bc63f16411abbe34264c17c6a20, ref term1_8cebd1fe6c5b471c9b02e0435f89589f, ref gamma_c_1_39b045051e434282a8b877df57ba3f65, ref gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3, 
				ref gamma_c_3_8856a8ece5b84ca18a3a7647937051b5, ref gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02, Service);
			Calculate_constant_coefficients(
				ref IBPI, 
				ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref B_c978defe8ddc41fe8bc66591336280a0, ref e_0_8acfea0d91cf4d3e8eb5863f6daae230, 
				Service);
			Calculate_critical_stresses(
				ref IBPI, 
				ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref C_x_exp1_Var, ref C_y_exp1_Var, ref C_tau_exp1_Var, ref sigma_cx_exp1_Var, ref sigma_cy_exp1_Var, ref tau_c_exp1_Var, 
				Service);
			// sigma_y within 0.01 of zero is checked first, so this branch wins when both stresses
			// are near zero. The sqr values are intermediate outputs not read afterwards.
			if (Math.Abs(IBPI.sigma_y) < 0.01)
			{
				Double sqr_1_Out = new Double();
				Double sqr_2_Out = new Double();
				Double sqr_3_Out = new Double();
				
				Initialize(
					ref currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d, 
					Service);
				Term_1(
					ref IBPI, 
					ref e_0_8acfea0d91cf4d3e8eb5863f6daae230, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_1_39b045051e434282a8b877df57ba3f65, ref sigma_cx_exp1_Var, ref sqr_1_Out, 
					Service);
				Term_2(
					ref IBPI, 
					ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3, ref sqr_2_Out, 
					Service);
				Term_3(
					ref IBPI, 
					ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_3_8856a8ece5b84ca18a3a7647937051b5, ref sqr_3_Out, 
					Service);
				Term_4(
					ref IBPI, 
					ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02, 
					Service);
				gamma_c(
					ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, ref gamma_c_1_39b045051e434282a8b877df57ba3f65, ref gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3, ref gamma_c_3_8856a8ece5b84ca18a3a7647937051b5, ref gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02, 
					Service);
			}
			else if (Math.Abs(IBPI.sigma_x) < 0.01)
			{
				// Reached only when sigma_y is not near zero but sigma_x is within 0.01 of it; it
				// uses the mirrored terms and does not call Initialize.
				Double sqr_1_Out = new Double();
				Double sqr_2_Out = new Double();
				Double sqr_3_Out = new Double();
				
				Term_1368ab57d_6d3c_41df_b1c2_b19fed085740(
					ref IBPI, 
					ref e_0_8acfea0d91cf4d3e8eb5863f6daae230, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_1_39b045051e434282a8b877df57ba3f65, ref sigma_cy_exp1_Var, ref sqr_1_Out, 
					Service);
				Term_2f1dd1fe1_5975_4c7d_9abe_4863029ff9dd(
					ref IBPI, 
					ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3, ref sqr_2_Out, 
					Service);
				Term_381713487_9a27_4023_b627_081427a5a4b6(
					ref IBPI, 
					ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_3_8856a8ece5b84ca18a3a7647937051b5, ref sqr_3_Out, 
					Service);
				Term_407a4a879_6423_43d8_a77e_58e17ccaa8e7(
					ref IBPI, 
					ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02, 
					Service);
				gamma_c51dc4f7e_c015_4d19_9e32_07cf6fb83982(
					ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, ref gamma_c_1_39b045051e434282a8b877df57ba3f65, ref gamma_c_2_cfdaed7c637c4bbdbea7e0b4f54570a3, ref gamma_c_3_8856a8ece5b84ca18a3a7647937051b5, ref gamma_c_4_6d97afe4f90f44b0a86d6bc79cdedb02, 
					Service);
			}
			else
			{
				// General case with both normal stresses present: bracket gamma_c between 0 and
				// the shear limit, then bisect.
				Set_upper_iteration_limit(
					ref IBPI, 
					ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_upper_b21f4de6edb6439f86dc2525cedaa85b, 
					Service);
				Set_lower_iteration_limit(
					ref currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d, 
					ref gamma_c_lower_e3a907f1fbd14e44953861aacb11f3aa, ref max_term_14173bc63f16411abbe34264c17c6a20, 
					Service);
				
				// Stops when max_term is within 0.001 of 1 or after maxLoop passes; each pass
				// halves the bracket, so a bracket of 1000 shrinks to 1000/2^100 after 100 passes.
				while (Math.Abs(max_term_14173bc63f16411abbe34264c17c6a20 - 1) > 0.001 && currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d < maxLoop_33b0552497fc4e048c7a7fc47cb82d24)
				{
					Prepare_step(
						ref gamma_c_lower_e3a907f1fbd14e44953861aacb11f3aa, ref gamma_c_upper_b21f4de6edb6439f86dc2525cedaa85b, ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, 
						Service);
					Calculate_limit_state(
						ref IBPI, 
						ref beta_p_3e8cf3071efe45139980c5f12f9266d7, ref B_c978defe8ddc41fe8bc66591336280a0, ref e_0_8acfea0d91cf4d3e8eb5863f6daae230, ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, ref max_term_14173bc63f16411abbe34264c17c6a20, ref term1_8cebd1fe6c5b471c9b02e0435f89589f, ref sigma_cx_exp1_Var, ref sigma_cy_exp1_Var, ref tau_c_exp1_Var, 
						Service);
					Prepare_next_step(
						ref gamma_c_lower_e3a907f1fbd14e44953861aacb11f3aa, ref gamma_c_upper_b21f4de6edb6439f86dc2525cedaa85b, ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, ref max_term_14173bc63f16411abbe34264c17c6a20, 
						Service);
					Increment_loop_counter(
						ref currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d, 
						Service);
				}
			}
			// Runs on every path and is the step that writes gamma_c to the record.
			Save_results(
				ref IBPI, 
				ref sigma_cx_18d372f82ae2418aa8ee48e8cae0b666, ref sigma_cy_60be3e4f2bf84522b73f344caa2f871f, ref tau_c_d7861e12f93c48e08acd55a9acc6808a, ref currentLoop_9c7a1ba2bc0d498bb6b1123ac412145d, ref maxLoop_33b0552497fc4e048c7a7fc47cb82d24, ref gamma_c_curr_0ca6ac24e69d45559270d0b20f65add1, ref term1_8cebd1fe6c5b471c9b02e0435f89589f, ref C_x_exp1_Var, ref C_y_exp1_Var, ref C_tau_exp1_Var, ref sigma_cx_exp1_Var, ref sigma_cy_exp1_Var, ref tau_c_exp1_Var, 
				Service);
            #endregion

            return true;
        }
        #endregion
    }
}
