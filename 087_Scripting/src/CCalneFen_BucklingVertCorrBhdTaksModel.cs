using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using System;

namespace Scripting
{
	/// <summary>
	/// RV5 shear buckling task of vertically corrugated bulkhead plating, in no part: called by 087
	/// CCalneFen_BucklingPlateTaskModel. The steps and flow of its CSR-H form
	/// (025 CCSRHPrescriptive_BucklingVertCorrBhdTaksModel) on the RV5 row and the RV5 rule base's predicates
	/// of the same names and arguments.
	/// </summary>
	public class CCalneFen_BucklingVertCorrBhdTaksModel : TaskDiagramBase
	{
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

		public static bool Initialize(ref IBucklingVertCorrBhd IBVCB, IRuleService Service = null)
		{
			// b must be nonzero. In doubles, b = 0 makes alpha infinite or NaN.
			IBVCB.alpha = IBVCB.a / IBVCB.b;
			IBVCB.sigma_E = 0;
			IBVCB.lambda_tau = 0;
			IBVCB.K_tau = 0;
			IBVCB.C_tau = 0;
			IBVCB.tau_c = 0;
			IBVCB.eta_act = 0;
			return true;
		}

		public static bool Calculate_Reference_stress__sigma_E(ref IBucklingVertCorrBhd IBVCB, ref double sigma_E, IRuleService Service = null)
		{
			Rules.sigma_E_OK(IBVCB.E, IBVCB.nu, IBVCB.t_p, IBVCB.b, out sigma_E);
			IBVCB.sigma_E = sigma_E;
			return true;
		}

		public static bool Calculate_Buckling_factor__K(ref IBucklingVertCorrBhd IBVCB, ref double K_tau, IRuleService Service = null)
		{
			K_tau = 0;
			// Passes 1 for psi and for every edge and geometry argument, so only the table case
			// and alpha vary the shear factor.
			Rules.K_PlanePlatePanel_OK(IBVCB.tableCase_tau, 1, IBVCB.alpha, 1, 1, 1, 1, 1, out K_tau);
			IBVCB.K_tau = K_tau;
			return true;
		}

		public static bool Calculate_Reference_Degree_of_Slenderness__lambda(ref IBucklingVertCorrBhd IBVCB, ref double lambda_tau, IRuleService Service = null)
		{
			lambda_tau = 0;
			// A zero factor skips lambda_pc_OK and leaves the slenderness at 0.
			if (Math.Abs(IBVCB.K_tau) > 0)
			{
				Rules.lambda_pc_OK(IBVCB.R_eH_P, IBVCB.K_tau, IBVCB.sigma_E, out lambda_tau);
			}
			IBVCB.lambda_tau = lambda_tau;
			return true;
		}

		public static bool Calculate_Reduction_Factor__C(ref IBucklingVertCorrBhd IBVCB, ref double C_tau, IRuleService Service = null)
		{
			Rules.C_tau_ppp_OK(IBVCB.tableCase_tau, IBVCB.lambda_tau, out C_tau);
			IBVCB.C_tau = C_tau;
			return true;
		}

		public static bool Calculate_Plate_Buckling_Utilisation(ref IBucklingVertCorrBhd IBVCB, ref double tau_c, IRuleService Service = null)
		{
			tau_c = 0;
			Rules.tau_c_pc_OK(IBVCB.C_tau, IBVCB.R_eH_P, out tau_c);
			IBVCB.tau_c = tau_c;
			// A zero tau_c leaves eta_act at Initialize's 0. Otherwise, for example, tau = 60 and
			// tau_c = 150 give 0.4.
			if (Math.Abs(IBVCB.tau_c) > 0)
			{
				IBVCB.eta_act = Math.Abs(IBVCB.tau / IBVCB.tau_c);
			}
			return true;
		}

		public static bool RunLinkCompiled(ref IBucklingVertCorrBhd IBVCB, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			double sigma_E = 0, K_tau = 0, lambda_tau = 0, C_tau = 0, tau_c = 0;
			// The order matters because each step reads the IBVCB field set by the one before.
			Initialize(ref IBVCB, Service);
			Calculate_Reference_stress__sigma_E(ref IBVCB, ref sigma_E, Service);
			Calculate_Buckling_factor__K(ref IBVCB, ref K_tau, Service);
			Calculate_Reference_Degree_of_Slenderness__lambda(ref IBVCB, ref lambda_tau, Service);
			Calculate_Reduction_Factor__C(ref IBVCB, ref C_tau, Service);
			Calculate_Plate_Buckling_Utilisation(ref IBVCB, ref tau_c, Service);
			return true;
		}
	}
}
