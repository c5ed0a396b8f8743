// RU_NAV plane plate buckling task (CRUNAVPrescriptive_BucklingPlanePlateTaksModel), in no part: called by 004's
// RUShip plate buckling task with (IBPP, calcOnlyC_x). The steps and flow of its RV5 form (087 src, written
// after CSR-H 113's) on the RU_NAV row IBucklingPlanePlate; the RU_NAV rule base (004) holds the same predicates with
// the same arguments (sigma_E_OK, F_long_OK, F_tran_OK, K_PlanePlatePanel_OK, lambda_pc_OK, C_x/C_y/C_tau_ppp_OK, C_y
// with the row's load type), and RU_NAV's case set (Case_1..Case_19) has no PLUF either, so shear takes the panel's own
// breadth as in the RV5 form.
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;
using System;

namespace Scripting
{
	/// <summary>
	/// RU_NAV plane plate buckling task (reference stress, buckling, slenderness and reduction factors, then the interaction step's usage factor).
	/// </summary>
	public class CRUNAVPrescriptive_BucklingPlanePlateTaksModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// Sets useNewFormulation to true, overriding the caller's false, so Check_stresses always
		/// takes its first branch: a stress of either sign lets the task proceed.
		/// </summary>
		public static bool Variables(ref IBucklingPlateInteraction IBPI, ref bool useNewFormulation, ref bool stressesOK, IRuleService Service = null)
		{
			IBPI = null;
			useNewFormulation = true;
			stressesOK = true;
			return true;
		}

		/// <summary>
		/// Clears the results of any earlier run on the same row, so a path that stops early (no
		/// stresses, or only C_x wanted) leaves zeros rather than old values.
		/// </summary>
		public static bool Initialize(ref IBucklingPlanePlate IBPP, IRuleService Service = null)
		{
			IBPP.sigma_E = 0.0;
			IBPP.lambda_x = 0.0;
			IBPP.lambda_y = 0.0;
			IBPP.lambda_tau = 0.0;
			IBPP.K_x = 0.0;
			IBPP.K_y = 0.0;
			IBPP.K_tau = 0.0;
			IBPP.F_long = 0;
			IBPP.C_x = 0.0;
			IBPP.C_y = 0.0;
			IBPP.C_tau = 0.0;
			IBPP.sigma_cx = 0.0;
			IBPP.sigma_cy = 0.0;
			IBPP.tau_c = 0.0;
			IBPP.c_x = 0.0;
			IBPP.c_y = 0.0;
			IBPP.lambda_c_x = 0.0;
			IBPP.lambda_c_y = 0.0;
			IBPP.R = 0.0;
			IBPP.F = 0.0;
			IBPP.lambda_p_sqr = 0.0;
			IBPP.c_1 = 0.0;
			IBPP.H = 0.0;
			IBPP.T = 0.0;
			IBPP.gamma_c = 0.0;
			IBPP.eta_act = 0.0;
			return true;
		}

		public static bool Check_stresses(ref IBucklingPlanePlate IBPP, ref bool useNewFormulation, ref bool stressesOK, IRuleService Service = null)
		{
			if (useNewFormulation)
			{
				stressesOK = (Math.Abs(IBPP.sigma_x) > 0) || (Math.Abs(IBPP.sigma_y) > 0) || (Math.Abs(IBPP.tau) > 0);
			}
			else
			{
				stressesOK = (IBPP.sigma_x > 0) || (IBPP.sigma_y > 0) || (IBPP.tau != 0);
			}
			// Stress ratios above 1 are capped at 1 before K and C read them.
			if (IBPP.psi_x > 1)
			{
				IBPP.psi_x = 1;
			}
			if (IBPP.psi_y > 1)
			{
				IBPP.psi_y = 1;
			}
			return true;
		}

		public static bool Calculate_Reference_stress__sigma_E(ref IBucklingPlanePlate IBPP, ref double sigma_E, IRuleService Service = null)
		{
			Rules.sigma_E_OK(IBPP.E, IBPP.nu, IBPP.t_p, IBPP.b, out sigma_E);
			IBPP.sigma_E = sigma_E;
			// No PLUF case in RU_NAV: shear is checked over the panel breadth with the same reference stress.
			IBPP.shear_b = IBPP.b;
			IBPP.sigma_E_tau = sigma_E;
			return true;
		}

		public static bool Calculate_F_long(ref IBucklingPlanePlate IBPP, ref double F_long, IRuleService Service = null)
		{
			F_long = 0;
			Rules.F_long_OK(IBPP.ContinuousStiffLongEdge1, IBPP.ContinuousStiffLongEdge2,
				IBPP.StiffTypeLongEdge1, IBPP.StiffTypeLongEdge2,
				IBPP.t_w1, IBPP.t_w2, IBPP.t_p, IBPP.t_p_adj1, IBPP.t_p_adj2, IBPP.uProfile_b1, IBPP.uProfile_b2, out F_long);
			IBPP.F_long = F_long;
			return true;
		}

		public static bool Calculate_F_tran(ref IBucklingPlanePlate IBPP, ref double F_tran, IRuleService Service = null)
		{
			F_tran = 1;
			Rules.F_tran_OK(IBPP.isTransFramedEPPofSingleSideBC, IBPP.numberOfMFTRB,
				IBPP.shellPlateDividedByMFTRB, out F_tran);
			// Only when F_tran0 is positive and either long edge is a U profile does this formula
			// replace the rule-base value. It is clamped to 1.0..2.25: F_tran0 = 10 gives 3 -
			// 0.08*16 = 1.72; 6 gives 3.0, cut to 2.25; 12 gives 0.12, raised to 1.0.
			if (IBPP.F_tran0 > 0)
			{
				if (IBPP.StiffTypeLongEdge1 == StiffenerTypeEnum.U || IBPP.StiffTypeLongEdge2 == StiffenerTypeEnum.U)
				{
					F_tran = 3.0 - 0.08 * (IBPP.F_tran0 - 6.0) * (IBPP.F_tran0 - 6.0);
					if (F_tran < 1.0)
					{
						F_tran = 1.0;
					}
					else if (F_tran > 2.25)
					{
						F_tran = 2.25;
					}
				}
			}
			IBPP.F_tran = F_tran;
			return true;
		}

		public static bool Calculate_Buckling_factors__K(ref IBucklingPlanePlate IBPP, ref double K_x, ref double K_y, ref double K_tau, IRuleService Service = null)
		{
			K_x = 0;
			K_y = 0;
			K_tau = 0;
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_x, IBPP.psi_x, IBPP.alpha, IBPP.F_long, IBPP.F_tran, IBPP.b, IBPP.d_a, IBPP.d_b, out K_x);
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_y, IBPP.psi_y, IBPP.alpha, IBPP.F_long, IBPP.F_tran, IBPP.b, IBPP.d_a, IBPP.d_b, out K_y);
			// Shear K is taken with psi = 1 over breadth shear_b.
			IBPP.shear_a = IBPP.alpha * IBPP.b;
			IBPP.shear_b = IBPP.b;
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_tau, 1, IBPP.alpha, IBPP.F_long, IBPP.F_tran, IBPP.shear_b, IBPP.d_a, IBPP.d_b, out K_tau);
			IBPP.K_x = K_x;
			IBPP.K_y = K_y;
			IBPP.K_tau = K_tau;
			return true;
		}

		public static bool Calculate_Reference_Degree_of_Slenderness__lambda(ref IBucklingPlanePlate IBPP, ref double lambda_x, ref double lambda_y, ref double lambda_tau, IRuleService Service = null)
		{
			lambda_x = 0;
			lambda_y = 0;
			lambda_tau = 0;
			// A zero K leaves its lambda at 0 instead of passing it to lambda_pc_OK.
			if (Math.Abs(IBPP.K_x) > 0)
			{
				Rules.lambda_pc_OK(IBPP.R_eH_P, IBPP.K_x, IBPP.sigma_E, out lambda_x);
			}
			if (Math.Abs(IBPP.K_y) > 0)
			{
				Rules.lambda_pc_OK(IBPP.R_eH_P, IBPP.K_y, IBPP.sigma_E, out lambda_y);
			}
			if (Math.Abs(IBPP.K_tau) > 0)
			{
				Rules.lambda_pc_OK(IBPP.R_eH_P, IBPP.K_tau, IBPP.sigma_E_tau, out lambda_tau);
			}
			IBPP.lambda_x = lambda_x;
			IBPP.lambda_y = lambda_y;
			IBPP.lambda_tau = lambda_tau;
			return true;
		}

		public static bool Calculate_Reduction_Factors__C(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, ref double C_x, ref double C_y, ref double C_tau, IRuleService Service = null)
		{
			double c_x = 0, lambda_c_x = 0;
			Rules.C_x_ppp_OK(IBPP.sigma_x, IBPP.tableCase_x, IBPP.lambda_x, IBPP.psi_x, IBPP.AssessmentMethod, out c_x, out lambda_c_x, out C_x);
			IBPP.c_x = c_x;
			IBPP.lambda_c_x = lambda_c_x;
			IBPP.C_x = C_x;
			// C_x_b keeps this value because Save_results may overwrite C_x with the interaction
			// step's factors.
			IBPP.C_x_b = C_x;
			// The flag is only ever cleared here. If the caller passes true and neither sigma_x
			// nor sigma_y is positive, the interaction step is skipped, even with shear present.
			if (IBPP.sigma_x > 0 || IBPP.sigma_y > 0)
			{
				calcOnlyC_x = false;
			}
			double c_y = 0, lambda_c_y = 0, R = 0, lambda_p_sqr = 0, c_1 = 0, F = 0, T = 0, H = 0;
			C_y = 0;
			bool isUProfile = false;
			// Same U-profile test as in Calculate_F_tran.
			if (IBPP.StiffTypeLongEdge1 == StiffenerTypeEnum.U || IBPP.StiffTypeLongEdge2 == StiffenerTypeEnum.U)
			{
				isUProfile = true;
			}
			Rules.C_y_ppp_OK(IBPP.sigma_y, IBPP.tableCase_y, IBPP.lambda_y, IBPP.psi_y, IBPP.alpha, IBPP.K_y, IBPP.AssessmentMethod, IBPP.loadType, IBPP.StructureTypeForReductionFactor, IBPP.F_tran, isUProfile, out c_y, out lambda_c_y, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y);
			IBPP.c_y = c_y;
			IBPP.lambda_c_y = lambda_c_y;
			IBPP.R = R;
			IBPP.lambda_p_sqr = lambda_p_sqr;
			IBPP.c_1 = c_1;
			IBPP.F = F;
			IBPP.T = T;
			IBPP.H = H;
			IBPP.C_y = C_y;
			Rules.C_tau_ppp_OK(IBPP.tableCase_tau, IBPP.lambda_tau, out C_tau);
			IBPP.C_tau = C_tau;
			return true;
		}

		public static bool Initialize_Plate_Buckling_Interaction_Object(ref IBucklingPlanePlate IBPP, ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			IBPI = new IBucklingPlateInteraction();
			IBPI.R_eH_P = IBPP.R_eH_P;
			IBPI.E = IBPP.E;
			IBPI.t_p = IBPP.t_p;
			IBPI.b = IBPP.b;
			IBPI.alpha = IBPP.alpha;
			IBPI.S = IBPP.S;
			IBPI.sigma_x = IBPP.sigma_x;
			IBPI.sigma_y = IBPP.sigma_y;
			IBPI.tau = IBPP.tau;
			IBPI.C_x = IBPP.C_x;
			IBPI.C_y = IBPP.C_y;
			IBPI.C_tau = IBPP.C_tau;
			return true;
		}

		public static bool Call_CRUNAVPrescriptive_BucklingPlateIntercationTaksModel_190001(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			CRUNAVPrescriptive_BucklingPlateIntercationTaksModel.RunLinkCompiled(ref IBPI, Service);
			return true;
		}

		public static bool Save_results(ref IBucklingPlanePlate IBPP, ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			IBPP.B = IBPI.B;
			IBPP.C_x = IBPI.C_x;
			IBPP.C_y = IBPI.C_y;
			IBPP.C_tau = IBPI.C_tau;
			IBPP.tau_c = IBPI.tau_c;
			IBPP.sigma_cx = IBPI.sigma_cx;
			IBPP.sigma_cy = IBPI.sigma_cy;
			IBPP.gamma_c = IBPI.gamma_c;
			// eta_act is 1/gamma_c rounded to 4 decimals: gamma_c = 1.3 gives round(7692.3) =
			// 7692, so 0.7692. A zero gamma_c (no converged iteration) leaves the 0 set by
			// Initialize.
			if (Math.Abs(IBPI.gamma_c) > 0)
			{
				IBPP.eta_act = 0.0001 * Math.Round(10000 / IBPI.gamma_c);
			}
			return true;
		}

		public static bool Set_utilisation_to_0(ref IBucklingPlanePlate IBPP, IRuleService Service = null)
		{
			// With no stress at all, the reduction factors are 1 and the utilisation is 0.
			IBPP.C_x = 1;
			IBPP.C_y = 1;
			IBPP.eta_act = 0;
			return true;
		}

		/// <summary>
		/// The order matters: K needs F_long and F_tran; lambda needs K, sigma_E and sigma_E_tau; C
		/// needs lambda.
		/// </summary>
		public static bool RunLinkCompiled(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			IBucklingPlateInteraction IBPI = null;
			bool useNewFormulation = false;
			bool stressesOK = false;
			Variables(ref IBPI, ref useNewFormulation, ref stressesOK, Service);
			Initialize(ref IBPP, Service);
			Check_stresses(ref IBPP, ref useNewFormulation, ref stressesOK, Service);
			if (stressesOK)
			{
				double sigma_E = 0, F_long = 0, F_tran = 0, K_x = 0, K_y = 0, K_tau = 0;
				double lambda_x = 0, lambda_y = 0, lambda_tau = 0, C_x = 0, C_y = 0, C_tau = 0;
				Calculate_Reference_stress__sigma_E(ref IBPP, ref sigma_E, Service);
				Calculate_F_long(ref IBPP, ref F_long, Service);
				Calculate_F_tran(ref IBPP, ref F_tran, Service);
				Calculate_Buckling_factors__K(ref IBPP, ref K_x, ref K_y, ref K_tau, Service);
				Calculate_Reference_Degree_of_Slenderness__lambda(ref IBPP, ref lambda_x, ref lambda_y, ref lambda_tau, Service);
				Calculate_Reduction_Factors__C(ref IBPP, ref calcOnlyC_x, ref C_x, ref C_y, ref C_tau, Service);
				if (!calcOnlyC_x)
				{
					Initialize_Plate_Buckling_Interaction_Object(ref IBPP, ref IBPI, Service);
					Call_CRUNAVPrescriptive_BucklingPlateIntercationTaksModel_190001(ref IBPI, Service);
					Save_results(ref IBPP, ref IBPI, Service);
				}
			}
			else
			{
				Set_utilisation_to_0(ref IBPP, Service);
			}
			return true;
		}
	}
}
