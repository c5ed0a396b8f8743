/*
 * Computes the shear buckling utilisation of a vertically corrugated bulkhead plate and stores
 * every intermediate result on the IBVCB object. RunLinkCompiled calls the steps in order:
 * reference stress, buckling factor from the aspect ratio, slenderness, reduction factor, critical
 * shear stress, then utilisation. The order must be kept, because each step reads the IBVCB fields
 * that the previous step wrote rather than its ref parameters.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull;
using static GALDALOR.ShipRules.Common.GlobalFunctions;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.CSRH;
namespace Scripting
{
	public class CCSRHPrescriptive_BucklingVertCorrBhdTaksModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>Provides access to all rule bases in this namespace</summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

		public static bool Initialize8cde5d5f_91f1_472d_8e80_a4df68ccf9af(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double sigma_E, ref double K_tau, ref double lambda_tau, ref double C_tau, ref double tau_c  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// alpha is computed here because the buckling factor step reads it.
			IBVCB.alpha = IBVCB.a / IBVCB.b;
			IBVCB.sigma_E = 0;
			IBVCB.lambda_tau = 0;
			IBVCB.K_tau = 0;
			IBVCB.C_tau = 0;
			IBVCB.tau_c = 0;
			IBVCB.eta_act = 0;
			return true;
		}

		public static bool Calculate_Reference_stress__sigma_Eee0b7c96_3ea9_4b6e_9488_4dde6159797d(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double sigma_E  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			Rules.sigma_E_OK(IBVCB.E, IBVCB.nu, IBVCB.t_p, IBVCB.b, out sigma_E);
			IBVCB.sigma_E = sigma_E;
			return true;
		}

		public static bool Calculate_Buckling_factor__K(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double K_tau  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			K_tau = 0;
			// Only tableCase_tau and alpha vary; every other argument is passed as the constant 1.
			Rules.K_PlanePlatePanel_OK(IBVCB.tableCase_tau, 1, IBVCB.alpha, 1, 1, 1, 1, 1, out K_tau);
			IBVCB.K_tau = K_tau;
			return true;
		}

		public static bool Calculate_Reference_Degree_of_Slenderness__lambdabe515dbb_601f_488a_9f5a_caceca0fa7f0(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double sigma_E, ref double K_tau, ref double lambda_tau  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			lambda_tau = 0;
			// A zero K_tau leaves lambda_tau at 0 instead of calling lambda_pc_OK.
			if (Math.Abs(IBVCB.K_tau) > 0)
			{
				Rules.lambda_pc_OK(IBVCB.R_eH_P, IBVCB.K_tau, IBVCB.sigma_E, out lambda_tau);
			}
			IBVCB.lambda_tau = lambda_tau;
			return true;
		}

		public static bool Calculate_Reduction_Factor__C(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double lambda_tau, ref double C_tau  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// The table case used here matches the one used for K_tau.
			Rules.C_tau_ppp_OK(IBVCB.tableCase_tau, IBVCB.lambda_tau, out C_tau);
			IBVCB.C_tau = C_tau;
			return true;
		}

		public static bool Calculate_Plate_Buckling_Utilisation(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, ref double C_tau, ref double tau_c  , GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			tau_c = 0;
			Rules.tau_c_pc_OK(IBVCB.C_tau, IBVCB.R_eH_P, out tau_c);
			IBVCB.tau_c = tau_c;
			// If tau_c is zero, eta_act keeps the zero set during initialisation. Otherwise it is
			// the absolute ratio of applied to critical shear; for example, tau 50 against tau_c
			// 100 gives 0.5.
			if (Math.Abs(IBVCB.tau_c) > 0)
			{
				IBVCB.eta_act = Math.Abs(IBVCB.tau / IBVCB.tau_c);
			}
			return true;
		}

		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			double l_sigma_E = 0;
			double l_K_tau = 0;
			double l_lambda_tau = 0;
			double l_C_tau = 0;
			double l_tau_c = 0;
			Initialize8cde5d5f_91f1_472d_8e80_a4df68ccf9af(ref IBVCB, ref l_sigma_E, ref l_K_tau, ref l_lambda_tau, ref l_C_tau, ref l_tau_c, Service);
			Calculate_Reference_stress__sigma_Eee0b7c96_3ea9_4b6e_9488_4dde6159797d(ref IBVCB, ref l_sigma_E, Service);
			Calculate_Buckling_factor__K(ref IBVCB, ref l_K_tau, Service);
			Calculate_Reference_Degree_of_Slenderness__lambdabe515dbb_601f_488a_9f5a_caceca0fa7f0(ref IBVCB, ref l_sigma_E, ref l_K_tau, ref l_lambda_tau, Service);
			Calculate_Reduction_Factor__C(ref IBVCB, ref l_lambda_tau, ref l_C_tau, Service);
			Calculate_Plate_Buckling_Utilisation(ref IBVCB, ref l_C_tau, ref l_tau_c, Service);
			return true;
		}
	}
}
