using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	/// Rule Task Model
	/// </summary>
	[Serializable]
	public class CCSRHPrescriptive_BucklingCurvedPlateTaksModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// Clears the interaction object; a new one is built later from this panel's values.
		/// </summary>
		public static bool Variablesd91c7810_1038_420e_82da_0eee25aae9ef(ref IBucklingPlateInteraction IBPI, ref bool useNewFormulation, ref bool stressesOK, IRuleService Service = null)
		{
			   //AssignValue

			//Interaction object
			IBPI = null;
			//The y-column in CSRH Part 3 Ch 3 Sec 3 Table B5 and B6 has been update with new formula, set to true to use table B5, otherwise set to false
			useNewFormulation = true;
			// Are the stresses where OK
			stressesOK = true;

			return true;
		}
		/// <summary>
		/// Zeroes every output first, so values from an earlier run cannot survive a step that
		/// skips its assignment (for example a lambda with K = 0, or eta_act with gamma_c = 0).
		/// </summary>
		public static bool Initializedb9899e3_d7a8_4be5_8a03_3e7c562ef0bb(ref IBucklingCurvedPlate IBCP, ref double sigma_E, ref double K_ax, ref double K_tg, ref double K_tau, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null)
		{			   //InitializeVariable

			IBCP.sigma_E = 0.0;
			IBCP.lambda_ax = 0.0;
			IBCP.lambda_tg = 0.0;
			IBCP.lambda_tau = 0.0;
			IBCP.K_ax = 0.0;
			IBCP.K_tg = 0.0;
			IBCP.K_tau = 0.0;
			IBCP.C_ax = 0.0;
			IBCP.C_tg = 0.0;
			IBCP.C_tau = 0.0;
			IBCP.gamma_c = 0.0;
			IBCP.eta_act = 0.0;

			return true;
		}
		/// <summary>
		/// Tensile (negative) axial and tangential stresses are clamped to zero before the
		/// reduction factors and the interaction check read them.
		/// </summary>
		public static bool Check_stressesae970114_4f13_41c4_84f3_ebf73668a4c8(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{			   //PositiveStress

			// Check if stress is negative, that is tensile
			if (IBCP.sigma_ax < 0)
			{
				// Set stress to zero
				IBCP.sigma_ax = 0;
			}
			// Check if stress is negative, that is tensile
			if (IBCP.sigma_tg < 0)
			{
				// Set stress to zero
				IBCP.sigma_tg = 0;
			}

			return true;
		}
		public static bool Calculate_Reference_stress__sigma_E8bec860f_6e8e_4564_9f9f_7c0ff6be7405(ref IBucklingCurvedPlate IBCP, ref double sigma_E, IRuleService Service = null)
		{			   //FunctionCall

			// Initialize variable
			sigma_E = 0;
			// Calculate the reference stress
			Rules.sigma_E_OK(IBCP.E, IBCP.nu, IBCP.t_p, IBCP.d, out sigma_E);
			//Assign values on used variables
			IBCP.sigma_E = sigma_E;

			return true;
		}
		public static bool Calculate_Buckling_factors__K8727ab3c_05f8_4a54_9402_cfd9eb75e323(ref IBucklingCurvedPlate IBCP, ref double K_ax, ref double K_tg, ref double K_tau, IRuleService Service = null)
		{			   //FunctionCall

			// Initialize variable
			K_ax = 0;
			K_tg = 0;
			K_tau = 0;
			// Calculate the correct buckling factors
			Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_ax, IBCP.d, IBCP.Radius, IBCP.t_p, out K_ax);
			Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_tg, IBCP.d, IBCP.Radius, IBCP.t_p, out K_tg);
			Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_tau, IBCP.d, IBCP.Radius, IBCP.t_p, out K_tau);
			//Assign values on used variables
			IBCP.K_ax = K_ax;
			IBCP.K_tg = K_tg;
			IBCP.K_tau = K_tau;

			return true;
		}
		public static bool Calculate_Reference_Degree_of_Slenderness__lambdafd593f9b_551a_4477_b983_ec074549cf17(ref IBucklingCurvedPlate IBCP, ref double sigma_E, ref double K_ax, ref double K_tg, ref double K_tau, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, IRuleService Service = null)
		{
			// Initialize
			lambda_ax = 0;
			lambda_tg = 0;
			lambda_tau = 0;
			// Calculate the correct degree of slenderness
			if (Math.Abs(IBCP.K_ax) > 0)
			{
				Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_ax, IBCP.sigma_E, out lambda_ax);
			}
			if (Math.Abs(IBCP.K_tg) > 0)
			{
				Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_tg, IBCP.sigma_E, out lambda_tg);
			}
			if (Math.Abs(IBCP.K_tau) > 0)
			{
				Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_tau, IBCP.sigma_E, out lambda_tau);
			}
			//Assign values on used variables
			IBCP.lambda_ax = lambda_ax;
			IBCP.lambda_tg = lambda_tg;
			IBCP.lambda_tau = lambda_tau;

			return true;
		}
		public static bool Calculate_Reduction_Factors__Cda8f09d9_5a62_4c9b_9152_7659d88063af(ref IBucklingCurvedPlate IBCP, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null)
		{
			// Calculate the buckling check capacities, the sigma_x, sigma_x are negative
			// Initialize variables
			C_ax = 0;
			Rules.C_ax_cpp_OK(IBCP.sigma_ax, IBCP.tableCase_ax, IBCP.CurvedSingleField, IBCP.lambda_ax, out C_ax);
			//Assign values on used variables
			IBCP.C_ax = C_ax;
			//Calculate the tablecase dependent reduction factors, the sigma_x, sigma_t are negative
			// Initialize variables
			C_tg = 0;
			Rules.C_tg_cpp_OK(IBCP.sigma_tg, IBCP.tableCase_tg, IBCP.CurvedSingleField, IBCP.lambda_tg, out C_tg);
			//Assign values on used variables
			IBCP.C_tg = C_tg;
			Rules.C_tau_cpp_OK(IBCP.tableCase_tau, IBCP.lambda_tau, out C_tau);
			//Assign values on used variables
			IBCP.C_tau = C_tau;

			return true;
		}
		public static bool Initialize_Plate_Buckling_Interaction_Object4add54e7_e8f4_4a79_89f9_d4fe4d49b551(ref IBucklingCurvedPlate IBCP, ref IBucklingPlateInteraction IBPI, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null)
		{			   //InitializeVariable

			//Initialize interaction check object
			IBPI = new IBucklingPlateInteraction();
			// Values go into object
			IBPI.R_eH_P = IBCP.R_eH_P;
			IBPI.E = IBCP.E;
			IBPI.t_p = IBCP.t_p;
			// b is always taken as d, whichever side is longer.
			IBPI.b = Math.Min(IBCP.d, IBCP.g);
			// Aspect ratio is always >= 1, longer side over shorter. Example: d = 800, g = 2400
			// gives alpha = 3.0. Both d and g must be nonzero.
			IBPI.alpha = Math.Max(IBCP.d, IBCP.g) / Math.Min(IBCP.d, IBCP.g);
			IBPI.S = IBCP.S;
			// In our case, b is parallel to L_c (sigma_y)
			if (IBCP.d >= IBCP.g)
			{
				IBPI.sigma_x = IBCP.sigma_ax;
				IBPI.sigma_y = IBCP.sigma_tg;
				IBPI.C_x = IBCP.C_ax;
				IBPI.C_y = IBCP.C_tg;
			}
			else
			{
				// In our case, b is parallel to s (sigma_x)
				IBPI.sigma_x = IBCP.sigma_tg;
				IBPI.sigma_y = IBCP.sigma_ax;
				IBPI.C_x = IBCP.C_tg;
				IBPI.C_y = IBCP.C_ax;
			}
			IBPI.tau = IBCP.tau;
			IBPI.C_tau = IBCP.C_tau;

			return true;
		}
		public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateIntercationTaksModel_190001(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			CCSRHPrescriptive_BucklingCurvedPlateIntercationTaksModel.RunLinkCompiled(ref IBPI, Service);

			return true;
		}
		public static bool Save_resultsac7e108c_4271_4259_b4cb_329f78b9a583(ref IBucklingCurvedPlate IBCP, ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{
			IBCP.tau_c = IBPI.tau_c;
			IBCP.gamma_c = IBPI.gamma_c;
			// eta_act is 1 / gamma_c rounded to four decimals. Example: gamma_c = 1.2345 gives
			// 10000 / 1.2345 = 8100.45, rounded to 8100, so eta_act = 0.81. A gamma_c of zero (no
			// convergence) leaves eta_act at the 0 set during initialisation.
			if (Math.Abs(IBPI.gamma_c) > 0)
			{
				IBCP.eta_act = 0.0001 * Math.Round(10000 / IBPI.gamma_c);
			}

			return true;
		}
		[EntryPointLink("RunLinkCompiled")]
		public static bool RunLinkCompiled(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{			 
			if (Service == null)
                Service = GlobalService;

			IBucklingPlateInteraction IBPI = null;
			bool useNewFormulation = false;
			bool stressesOK = false;
			double sigma_E = 0.0;
			double K_ax = 0.0;
			double K_tg = 0.0;
			double K_tau = 0.0;
			double lambda_ax = 0.0;
			double lambda_tg = 0.0;
			double lambda_tau = 0.0;
			double C_ax = 0.0;
			double C_tg = 0.0;
			double C_tau = 0.0;

			Variablesd91c7810_1038_420e_82da_0eee25aae9ef(ref IBPI, ref useNewFormulation, ref stressesOK , Service);
			Initializedb9899e3_d7a8_4be5_8a03_3e7c562ef0bb(ref IBCP, ref sigma_E, ref K_ax, ref K_tg, ref K_tau, ref lambda_ax, ref lambda_tg, ref lambda_tau, ref C_ax, ref C_tg, ref C_tau , Service);
			Check_stressesae970114_4f13_41c4_84f3_ebf73668a4c8(ref IBCP , Service);
			Calculate_Reference_stress__sigma_E8bec860f_6e8e_4564_9f9f_7c0ff6be7405(ref IBCP, ref sigma_E , Service);
			Calculate_Buckling_factors__K8727ab3c_05f8_4a54_9402_cfd9eb75e323(ref IBCP, ref K_ax, ref K_tg, ref K_tau , Service);
			Calculate_Reference_Degree_of_Slenderness__lambdafd593f9b_551a_4477_b983_ec074549cf17(ref IBCP, ref sigma_E, ref K_ax, ref K_tg, ref K_tau, ref lambda_ax, ref lambda_tg, ref lambda_tau , Service);
			Calculate_Reduction_Factors__Cda8f09d9_5a62_4c9b_9152_7659d88063af(ref IBCP, ref lambda_ax, ref lambda_tg, ref lambda_tau, ref C_ax, ref C_tg, ref C_tau , Service);

			// Must follow the reduction factor step, because the interaction object copies C_ax,
			// C_tg and C_tau from IBCP.
			Initialize_Plate_Buckling_Interaction_Object4add54e7_e8f4_4a79_89f9_d4fe4d49b551(ref IBCP, ref IBPI, ref C_ax, ref C_tg, ref C_tau , Service);
			Call_CCSRHPrescriptive_BucklingCurvedPlateIntercationTaksModel_190001(ref IBPI , Service);
			Save_resultsac7e108c_4271_4259_b4cb_329f78b9a583(ref IBCP, ref IBPI , Service);

			return true;
		} // End of RunLinkCompiled(...)

	} // End of CCSRHPrescriptive_BucklingCurvedPlateTaksModel
} // End of namespace Scripting
