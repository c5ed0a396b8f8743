/*
 * Computes a buckling utilisation for one stiffener at a trial load factor gamma_temp and returns
 * it through limit. RunLinkCompiled runs the steps in a fixed order, and they share state through
 * the IBST object: each step writes its results to IBST fields, and later steps read those fields
 * rather than their own ref parameters. A positive gamma_GEB switches from the tau_1/sigma_xl/P_z
 * moment path to a moment scaled by gamma_GEB plus a warping stress. The lateral-mode check at the
 * end can replace the computed limit with 2.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull;
using static GALDALOR.ShipRules.Common.GlobalFunctions;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Extensions;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.Common.MessageHandler.Model;
using RuleInterfaces.CSRH;
namespace Scripting
{
	public class CCSRHPrescriptive_BucklingUtilisationStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>Provides access to all rule bases in this namespace</summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

		/// <summary>
		/// Zeroes the IBST result fields so values from an earlier call cannot leak into this one;
		/// it also clears sigma_warping, which stays zero when the warping step is skipped.
		/// </summary>
		public static bool Initialize2d19e85f_56a6_4b74_aa4b_1b30a3baef19(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double M_0, ref double sigma_b, ref double sigma_xl, ref double tau_1, ref double P_z  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			IBST.sigma_b = 0;
			IBST.tau_1 = 0;
			IBST.sigma_xl = 0;
			IBST.P_z = 0;
			IBST.M_0 = 0;
			IBST.sigma_warping = 0;
			return true;
		}

		public static bool Set_yield_stress(ref RuleInterfaces.CSRH.IBucklingStiffener IBST  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Lateral buckling checks against the stiffener yield stress, and every other mode
			// checks against the plate yield stress; R_eH is read later when the limit is
			// computed.
			if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.Lateral)
			{
				IBST.R_eH = IBST.R_eH_stiff;
			}
			else
			{
				IBST.R_eH = IBST.R_eH_plate;
			}
			return true;
		}

		public static bool New_M_0_for_GEB(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref double gamma_GEB, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// These stay zero on this path, because M_0 is derived here from w_0 instead of
			// lateral pressure.
			IBST.tau_1 = 0;
			IBST.sigma_xl = 0;
			IBST.P_z = 0;

			// The ratio gamma_temp/(gamma_GEB - gamma_temp) grows without bound as gamma_temp
			// nears gamma_GEB; for example, 0.5 against 1.0 gives 1, so M_0 = F_E*C_sl*w_0. At or
			// above gamma_GEB, 1e99 acts as an effectively infinite moment.
			if (gamma_temp < gamma_GEB)
			{
				M_0 = IBST.F_E * IBST.C_sl * gamma_temp / (gamma_GEB - gamma_temp) * IBST.w_0;
			}
			else
			{
				M_0 = 1e99;
			}
			return true;
		}

		public static bool new_sigma_w(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double sigma_warping, ref double actualStiffenerStress, ref double phi_0  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Torsional mode and flat bars get no warping stress.
			if (IBST.bucklingMode == EnumStiffenerBucklingMode.Torsional || IBST.profileType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BarFlat)
			{
				sigma_warping = 0.0d;
			}
			else
			{
				actualStiffenerStress = IBST.sigma_a * gamma_temp;
				// The last factor is 1/(1 - ratio) - 1. A stress ratio of 0.5 gives 1, and the
				// factor rises steeply as the ratio approaches 1. At or above sigma_ET, the full
				// applied stress is used as the warping stress.
				if (actualStiffenerStress < IBST.sigma_ET)
				{
					phi_0 = 0.0001 * IBST.l_tor / (IBST.m_tor * IBST.h_w);
					// Editions from 202201 on use e_f as the lever arm and zero warping stress for
					// non-positive sigma_a. Earlier editions use t_f/2 + h_w.
					if (ruleEdition >= 202201)
					{
						if (IBST.sigma_a <= 0)
						{
							sigma_warping = 0.0d;
						}
						else
						{
							sigma_warping = IBST.E * IBST.y_w * IBST.e_f * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2) * (1 / (1 - actualStiffenerStress / IBST.sigma_ET) - 1);
						}
					}
					else
					{
						sigma_warping = IBST.E * IBST.y_w * (IBST.t_f / 2 + IBST.h_w) * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2) * (1 / (1 - actualStiffenerStress / IBST.sigma_ET) - 1);
					}
				}
				else
				{
					sigma_warping = actualStiffenerStress;
				}
			}
			// Calculate_Stiffener_Buckling_Utilisation reads this field, not the ref value.
			IBST.sigma_warping = sigma_warping;
			return true;
		}

		public static bool old_M_0_value(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			Rules.tau_1_sc_OK(IBST.E, gamma_temp, IBST.tau, IBST.t_p, IBST.R_eH_plate, IBST.l_stf, IBST.spacing, IBST.m1, IBST.m2, out tau_1);
			IBST.tau_1 = tau_1;

			// tau_1 is stored on IBST before this step, and sigma_xl is stored after it, because
			// the P_z step reads both from IBST.
			Rules.sigma_xl_sc_OK(gamma_temp, IBST.sigma_x_cor, IBST.A_s, IBST.spacing, IBST.t_p, out sigma_xl);
			IBST.sigma_xl = sigma_xl;

			// Negative sigma_y_cor is clamped to zero before it enters P_z.
			Rules.P_z_sc_OK(gamma_temp, IBST.sigma_xl, Math.Max(0, IBST.sigma_y_cor), IBST.tau_1, IBST.l_stf, IBST.spacing, IBST.t_p, IBST.c_factor, out P_z);
			IBST.P_z = P_z;

			// M_0 goes only to the caller's local; Calculate_Stiffener_Buckling_Utilisation copies
			// it to IBST.
			Rules.M_0_sc_OK(IBST.F_E, IBST.P_z, IBST.w, IBST.c_f, out M_0);
			return true;
		}

		public static bool M_2_value(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double M_2, ref double factor_C_snip  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Before edition 202301, or for free ends, M_2 and C_snip are both zero.
			if ((ruleEdition < 202301) || IBST.endConstraint == EnumStiffenerEndSupport.FreeEnded0)
			{
				M_2 = 0;
				factor_C_snip = 0;
			}
			else
			{
				if (IBST.bucklingMode == EnumStiffenerBucklingMode.Lateral)
				{
					factor_C_snip = -1.2d;
				}
				else
				{
					factor_C_snip = 1.2d;
				}

				// The sign of C_snip alone sets the direction of M_2. Compressive (negative)
				// sigma_x_cor gives zero.
				if (IBST.sigma_x_cor >= 0)
				{
					M_2 = factor_C_snip * IBST.w_na * gamma_temp * IBST.sigma_x_cor * (IBST.spacing * IBST.t_p + IBST.A_s);
				}
				else
				{
					M_2 = 0;
				}
			}

			IBST.C_snip = factor_C_snip;
			IBST.M_2 = M_2;
			return true;
		}

		public static bool Calculate_Stiffener_Buckling_Utilisation(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double M_0, ref double M_2, ref double sigma_b  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Must be stored before sigma_b is computed, because that call reads IBST.M_0; M_1 is
			// read as already set on IBST.
			IBST.M_0 = M_0;

			Rules.sigma_b_sc_OK(IBST.M_0, IBST.M_1, IBST.M_2, IBST.Z, out sigma_b);
			IBST.sigma_b = sigma_b;

			Rules.limit_sc_OK(IBST.sigma_a, IBST.sigma_b, IBST.sigma_warping, gamma_temp, IBST.R_eH, IBST.S, out limit);
			return true;
		}

		public static bool Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref double limit  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// The caller treats 2 as the marker for this case, replacing any computed utilisation.
			limit = 2;
			return true;
		}

		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			double l_M_0 = 0;
			double l_M_2 = 0;
			double l_sigma_b = 0;
			double l_sigma_xl = 0;
			double l_tau_1 = 0;
			double l_P_z = 0;
			double l_factor_C_snip = 0;
			double l_sigma_warping = 0;
			double l_actualStiffenerStress = 0;
			double l_phi_0 = 0;
			Initialize2d19e85f_56a6_4b74_aa4b_1b30a3baef19(ref IBST, ref l_M_0, ref l_sigma_b, ref l_sigma_xl, ref l_tau_1, ref l_P_z, Service);
			Set_yield_stress(ref IBST, Service);
			// A positive gamma_GEB selects the GEB moment and warping path. Otherwise the older
			// path gives zero warping stress.
			if (gamma_GEB > 0)
			{
				New_M_0_for_GEB(ref IBST, ref gamma_temp, ref gamma_GEB, ref l_M_0, ref l_sigma_xl, ref l_tau_1, ref l_P_z, Service);
				new_sigma_w(ref IBST, ref gamma_temp, ref ruleEdition, ref l_sigma_warping, ref l_actualStiffenerStress, ref l_phi_0, Service);
			}
			else
			{
				old_M_0_value(ref IBST, ref gamma_temp, ref l_M_0, ref l_sigma_xl, ref l_tau_1, ref l_P_z, Service);
			}
			M_2_value(ref IBST, ref gamma_temp, ref ruleEdition, ref l_M_2, ref l_factor_C_snip, Service);
			Calculate_Stiffener_Buckling_Utilisation(ref IBST, ref gamma_temp, ref limit, ref l_M_0, ref l_M_2, ref l_sigma_b, Service);
			// Only on the GEB path: for a lateral-mode non-flat-bar stiffener whose applied stress
			// exceeds sigma_ET, the computed limit is overridden.
			if ((gamma_GEB > 0) && (IBST.bucklingMode == EnumStiffenerBucklingMode.Lateral) && (IBST.sigma_a * gamma_temp > IBST.sigma_ET) && (IBST.profileType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BarFlat))
			{
				Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref limit, Service);
			}
			return true;
		}
	}
}
