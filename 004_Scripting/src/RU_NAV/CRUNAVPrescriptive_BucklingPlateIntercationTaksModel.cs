// RU_NAV plane plate interaction task (CRUNAVPrescriptive_BucklingPlateIntercationTaksModel), in no part: called by
// the RU_NAV plane plate task beside it. The steps and flow of its RV5 form (087 src, written after CSR-H 113's)
// on the RU_NAV row IBucklingPlateInteraction; the RU_NAV rule base (004) holds the same predicates with the same
// arguments (beta_p_OK, B_and_e0_PlateBuckling_OK, sigma_cx_OK, sigma_cy_OK, tau_c_pc_OK, PlateInteractionFormula_OK).
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;
using System;

namespace Scripting
{
	/// <summary>
	/// RU_NAV plane plate interaction task: the usage factor gamma_c of the plate interaction formula.
	/// </summary>
	public class CRUNAVPrescriptive_BucklingPlateIntercationTaksModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// beta_p depends only on the plate and its material. B and e_0 also take the applied
		/// stresses and alpha.
		/// </summary>
		public static bool Calculate_constant_coefficients(ref IBucklingPlateInteraction IBPI, ref double beta_p, ref double B, ref double e_0, IRuleService Service = null)
		{
			Rules.beta_p_OK(IBPI.b, IBPI.t_p, IBPI.R_eH_P, IBPI.E, out beta_p);
			IBPI.beta_p = beta_p;
			Rules.B_and_e0_PlateBuckling_OK(IBPI.sigma_x, IBPI.sigma_y, IBPI.alpha, beta_p, out B, out e_0);
			IBPI.B = B;
			IBPI.e_0 = e_0;
			return true;
		}

		public static bool Calculate_critical_stresses(ref IBucklingPlateInteraction IBPI, ref double sigma_cx, ref double sigma_cy, ref double tau_c, ref double C_x_exp1, ref double C_y_exp1, ref double C_tau_exp1, ref double sigma_cx_exp1, ref double sigma_cy_exp1, ref double tau_c_exp1, IRuleService Service = null)
		{
			Rules.sigma_cx_OK(IBPI.C_x, IBPI.R_eH_P, out sigma_cx);
			Rules.sigma_cy_OK(IBPI.C_y, IBPI.R_eH_P, out sigma_cy);
			IBPI.sigma_cx = sigma_cx;
			IBPI.sigma_cy = sigma_cy;
			Rules.tau_c_pc_OK(IBPI.C_tau, IBPI.R_eH_P, out tau_c);
			IBPI.tau_c = tau_c;
			C_x_exp1 = IBPI.C_x;
			C_y_exp1 = IBPI.C_y;
			C_tau_exp1 = IBPI.C_tau;
			sigma_cx_exp1 = sigma_cx;
			sigma_cy_exp1 = sigma_cy;
			tau_c_exp1 = tau_c;
			// If either normal stress is negative, a second set (exp1) of critical stresses is
			// built with all reduction factors at 1. Term 1 of the interaction formula uses this
			// set, and Save_results adopts it when that term governs.
			if ((IBPI.sigma_x < 0) || (IBPI.sigma_y < 0))
			{
				C_x_exp1 = 1.0;
				C_y_exp1 = 1.0;
				C_tau_exp1 = 1.0;
				Rules.sigma_cx_OK(C_x_exp1, IBPI.R_eH_P, out sigma_cx_exp1);
				Rules.sigma_cy_OK(C_y_exp1, IBPI.R_eH_P, out sigma_cy_exp1);
				Rules.tau_c_pc_OK(C_tau_exp1, IBPI.R_eH_P, out tau_c_exp1);
			}
			return true;
		}

		// gamma of one pair of ratios: (1 / ((sigma*S/sigma_c)^e + (|tau|*S/tau_c)^e))^(1/e)
		private static double Term(double sigma, double sigma_c, double tau, double tau_c, double S, double e)
		{
			// Example with e = 2 and both ratios 0.5: 1/(0.25 + 0.25) = 2, and 2^(1/2) = 1.414.
			// Zero sigma and tau give a positive infinity, which never wins a minimum.
			double sqr = 1 / (Math.Pow((sigma * S) / sigma_c, e) + Math.Pow((Math.Abs(tau) * S) / tau_c, e));
			return Math.Pow(sqr, 1 / e);
		}

		/// <summary>
		/// Near-zero sigma_y: terms 1 (sigma_x, exp1 set), 2 (sigma_x, only when not negative), 3 (sigma_y) and 4 (shear).
		/// </summary>
		public static bool Terms_sigma_y_zero(ref IBucklingPlateInteraction IBPI, ref double beta_p, ref double e_0, ref double sigma_cx, ref double sigma_cy, ref double tau_c, ref double sigma_cx_exp1, ref double gamma_c_curr, IRuleService Service = null)
		{
			double gamma_c_1 = Term(IBPI.sigma_x, sigma_cx_exp1, IBPI.tau, tau_c, IBPI.S, e_0);
			// This large value keeps term 2 from governing when sigma_x is negative.
			double gamma_c_2 = 100_000;
			if (IBPI.sigma_x >= 0)
			{
				gamma_c_2 = Term(IBPI.sigma_x, sigma_cx, IBPI.tau, tau_c, IBPI.S, 2 / Math.Pow(beta_p, 0.25));
			}
			double gamma_c_3 = Term(IBPI.sigma_y, sigma_cy, IBPI.tau, tau_c, IBPI.S, 2 / Math.Pow(beta_p, 0.25));
			// With tau = 0, this quotient is positive infinity and does not govern.
			double gamma_c_4 = tau_c / (Math.Abs(IBPI.tau) * IBPI.S);
			gamma_c_curr = Math.Min(Math.Min(gamma_c_1, gamma_c_2), Math.Min(gamma_c_3, gamma_c_4));
			return true;
		}

		/// <summary>
		/// Near-zero sigma_x: terms 1 (sigma_y, exp1 set), 2 (sigma_x), 3 (sigma_y, only when not negative) and 4 (shear).
		/// </summary>
		public static bool Terms_sigma_x_zero(ref IBucklingPlateInteraction IBPI, ref double beta_p, ref double e_0, ref double sigma_cx, ref double sigma_cy, ref double tau_c, ref double sigma_cy_exp1, ref double gamma_c_curr, IRuleService Service = null)
		{
			double gamma_c_1 = Term(IBPI.sigma_y, sigma_cy_exp1, IBPI.tau, tau_c, IBPI.S, e_0);
			double gamma_c_2 = Term(IBPI.sigma_x, sigma_cx, IBPI.tau, tau_c, IBPI.S, 2 / Math.Pow(beta_p, 0.25));
			double gamma_c_3 = 100_000;
			if (IBPI.sigma_y >= 0)
			{
				gamma_c_3 = Term(IBPI.sigma_y, sigma_cy, IBPI.tau, tau_c, IBPI.S, 2 / Math.Pow(beta_p, 0.25));
			}
			double gamma_c_4 = tau_c / (Math.Abs(IBPI.tau) * IBPI.S);
			gamma_c_curr = Math.Min(Math.Min(gamma_c_1, gamma_c_2), Math.Min(gamma_c_3, gamma_c_4));
			return true;
		}

		public static bool Set_upper_iteration_limit(ref IBucklingPlateInteraction IBPI, ref double tau_c, ref double gamma_c_upper, IRuleService Service = null)
		{
			// Without shear, the search runs over 0..1000. With shear, the pure-shear value
			// tau_c/(|tau|*S) is the upper end.
			gamma_c_upper = 1000;
			if (Math.Abs(IBPI.tau) > 0)
			{
				gamma_c_upper = tau_c / (Math.Abs(IBPI.tau) * IBPI.S);
			}
			return true;
		}

		public static bool Calculate_limit_state(ref IBucklingPlateInteraction IBPI, ref double beta_p, ref double B, ref double e_0, ref double sigma_cx, ref double sigma_cy, ref double tau_c, ref double gamma_c_curr, ref double max_term, ref bool term1, ref double sigma_cx_exp1, ref double sigma_cy_exp1, ref double tau_c_exp1, IRuleService Service = null)
		{
			Rules.PlateInteractionFormula_OK(gamma_c_curr, IBPI.S, IBPI.sigma_x, IBPI.sigma_y, IBPI.tau,
				sigma_cx, sigma_cx_exp1, sigma_cy, sigma_cy_exp1, tau_c, tau_c_exp1, beta_p, B, e_0,
				out max_term, out term1);
			return true;
		}

		public static bool Save_results(ref IBucklingPlateInteraction IBPI, ref int currentLoop, ref int maxLoop, ref double gamma_c_curr, ref bool term1, ref double C_x_exp1, ref double C_y_exp1, ref double C_tau_exp1, ref double sigma_cx_exp1, ref double sigma_cy_exp1, ref double tau_c_exp1, IRuleService Service = null)
		{
			// The direct branches leave currentLoop at 0 and term1 false, so they always store
			// gamma_c and never adopt the exp1 set. A bisection that uses all 100 steps stores 0.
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
				IBPI.gamma_c = 0;
			}
			return true;
		}

		public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			double beta_p = 0, B = 0, e_0 = 0, sigma_cx = 0, sigma_cy = 0, tau_c = 0;
			int currentLoop = 0;
			int maxLoop = 100;
			double gamma_c_lower = 0, gamma_c_upper = 100, gamma_c_curr = 0, max_term = 0;
			bool term1 = false;
			double C_x_exp1 = 0, C_y_exp1 = 0, C_tau_exp1 = 0, sigma_cx_exp1 = 0, sigma_cy_exp1 = 0, tau_c_exp1 = 0;
			Calculate_constant_coefficients(ref IBPI, ref beta_p, ref B, ref e_0, Service);
			Calculate_critical_stresses(ref IBPI, ref sigma_cx, ref sigma_cy, ref tau_c, ref C_x_exp1, ref C_y_exp1, ref C_tau_exp1, ref sigma_cx_exp1, ref sigma_cy_exp1, ref tau_c_exp1, Service);
			// Below 0.01 in magnitude, a normal stress is treated as zero and the terms are
			// evaluated directly. sigma_y is tested first, so both near zero takes that branch.
			if (Math.Abs(IBPI.sigma_y) < 0.01)
			{
				Terms_sigma_y_zero(ref IBPI, ref beta_p, ref e_0, ref sigma_cx, ref sigma_cy, ref tau_c, ref sigma_cx_exp1, ref gamma_c_curr, Service);
			}
			else if (Math.Abs(IBPI.sigma_x) < 0.01)
			{
				Terms_sigma_x_zero(ref IBPI, ref beta_p, ref e_0, ref sigma_cx, ref sigma_cy, ref tau_c, ref sigma_cy_exp1, ref gamma_c_curr, Service);
			}
			else
			{
				Set_upper_iteration_limit(ref IBPI, ref tau_c, ref gamma_c_upper, Service);
				gamma_c_lower = 0;
				max_term = 0;
				currentLoop = 0;
				// This is a bisection on gamma_c until max_term is within 0.001 of 1, or until 100
				// steps. A max_term above 1 or below 0 means the trial gamma is too high.
				while (Math.Abs(max_term - 1) > 0.001 && currentLoop < maxLoop)
				{
					gamma_c_curr = (gamma_c_lower + gamma_c_upper) / 2;
					Calculate_limit_state(ref IBPI, ref beta_p, ref B, ref e_0, ref sigma_cx, ref sigma_cy, ref tau_c, ref gamma_c_curr, ref max_term, ref term1, ref sigma_cx_exp1, ref sigma_cy_exp1, ref tau_c_exp1, Service);
					if ((max_term > 1.0) || (max_term < 0))
					{
						gamma_c_upper = gamma_c_curr;
					}
					else
					{
						gamma_c_lower = gamma_c_curr;
					}
					currentLoop = currentLoop + 1;
				}
			}
			Save_results(ref IBPI, ref currentLoop, ref maxLoop, ref gamma_c_curr, ref term1, ref C_x_exp1, ref C_y_exp1, ref C_tau_exp1, ref sigma_cx_exp1, ref sigma_cy_exp1, ref tau_c_exp1, Service);
			return true;
		}
	}
}
