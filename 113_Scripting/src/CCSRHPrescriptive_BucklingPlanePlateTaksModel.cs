using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;

namespace Scripting
{

	/// <summary>
	/// Runs one plane plate panel through the buckling check. Results are written back onto the
	/// IBucklingPlanePlate passed by reference, and every step returns true regardless of outcome.
	/// </summary>
	public class CCSRHPrescriptive_BucklingPlanePlateTaksModel:TaskDiagramBase {

		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		#region Variables	
		public static bool Variablesf4426047_024d_43f8_8120_6bfa877320d6(ref RuleInterfaces.CSRH.IBucklingPlateInteraction IBPI, ref Boolean useNewFormulation, ref Boolean stressesOK, IRuleService Service=null)
		{
		
			IBPI = null;
			useNewFormulation = true;
		
			// Check if stresses are specified
			stressesOK = true;
		
			return true;
		
		}
		public static bool Initializedca8cb45_8fd3_4a1f_a1c7_7e4c2643aa26(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, IRuleService Service=null)
		{
		
			// Initialize results
			IBPP.sigma_E = 0.0;	// LocalScriptVariable
			IBPP.lambda_x = 0.0;	// LocalScriptVariable
			IBPP.lambda_y = 0.0;	// LocalScriptVariable
		
			IBPP.lambda_tau = 0.0;	// LocalScriptVariable
			IBPP.K_x = 0.0;	// LocalScriptVariable
			IBPP.K_y = 0.0;	// LocalScriptVariable
		
			IBPP.K_tau = 0.0;	// LocalScriptVariable
		
			IBPP.F_long = 0;    // Long edges restraint
		
			IBPP.C_x = 0.0;
			IBPP.C_y = 0.0;
			IBPP.C_tau = 0.0;
		
			IBPP.sigma_cx = 0.0;
			IBPP.sigma_cy = 0.0;
			IBPP.tau_c = 0.0;
		
			IBPP.c_x = 0.0;	// LocalScriptVariable
			IBPP.c_y = 0.0;	// LocalScriptVariable
		
			IBPP.lambda_c_x = 0.0;	// LocalScriptVariable
			IBPP.lambda_c_y = 0.0;	// LocalScriptVariable
		
			IBPP.R = 0.0;	// LocalScriptVariable
			IBPP.F = 0.0;	// LocalScriptVariable
			IBPP.lambda_p_sqr = 0.0;	// LocalScriptVariable
			IBPP.c_1 = 0.0;	// LocalScriptVariable
		
			IBPP.H = 0.0;	// LocalScriptVariable
			IBPP.T = 0.0;	// LocalScriptVariable
		
		   // Result
			IBPP.gamma_c=0.0;
			IBPP.eta_act=0.0;
		
			return true;
		
		}
		public static bool Ruleinterpretation_from_LannoNex_4June2012(IRuleService Service=null)
		{
		
			return true;
		
		
		}
		public static bool Check_stresses(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Boolean useNewFormulation, ref Boolean stressesOK, IRuleService Service=null)
		{
		
			// Check if stresses are specified
			if (useNewFormulation)
			{
				// Under the new formulation any nonzero stress of either sign counts as specified.
				// A purely tensile panel still runs the full calculation.
				stressesOK = (Math.Abs(IBPP.sigma_x) > 0) || (Math.Abs(IBPP.sigma_y) > 0) || (Math.Abs(IBPP.tau) > 0);
			}
			else
			{
				// The actual MELVENIX.ShipRules.RuleServiceLibrary.ShipRules.CSRHBulkCarrierRuleBase.PrescriptiveBucklingForPlateArray_190001_E493A07F_E563_468E_B9B4_88F29E7FE7E6 class need some information to be set to avoid a NaN exception
				stressesOK = (IBPP.sigma_x > 0) || (IBPP.sigma_y > 0) || (IBPP.tau != 0);
			}
		
			// Restrict psi values
			if (IBPP.psi_x > 1)
			{
				// Psi values above 1 are capped at 1, so later steps only ever see psi_x and psi_y
				// no greater than 1.
				IBPP.psi_x = 1;
			}
			if (IBPP.psi_y > 1)
			{
				IBPP.psi_y = 1;
			}
		
			return true;
		
		}
		public static bool Calculate_Reference_stress__sigma_E(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Double sigma_E, ref Double tmp_b, IRuleService Service=null)
		{
		
			// Calculation of reference stress
			#region Calculation of reference stress
		
			Rules.sigma_E_OK(IBPP.E, IBPP.nu, IBPP.t_p, IBPP.b, out sigma_E);   
			IBPP.sigma_E = sigma_E;
		
			// Calculate reference stress for plate with unsupported edge
			if (IBPP.shear_a < IBPP.shear_b)
			{
				// The shear dimensions are swapped so that shear_a is always the larger. For
				// example, shear_a 800 and shear_b 2400 become 2400 and 800.
				tmp_b = IBPP.shear_b;
				IBPP.shear_b = IBPP.shear_a;
				IBPP.shear_a = tmp_b;
			}
		
			// A separate shear reference stress is used only for the PLUF shear case when shear_b
			// exceeds b. Otherwise shear_b is reset to b, and the shear check reuses sigma_E.
			if ((IBPP.tableCase_tau == EnumPlanePlateBucklingCase.PLUF) && (IBPP.shear_b > IBPP.b))
			{
				Rules.sigma_E_OK(IBPP.E, IBPP.nu, IBPP.t_p, IBPP.shear_b, out sigma_E);
				IBPP.sigma_E_tau = sigma_E;
			}
			else
			{
				IBPP.shear_b = IBPP.b;
				IBPP.sigma_E_tau = sigma_E;
			}
			#endregion Calculation of reference stress
			return true;
		
		}
		public static bool Calculate_F_long(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Double F_long, IRuleService Service=null)
		{
		
			// Wash bulkheads
			#region Wash bulkheads
			//EX_ZL_correction_factor
			F_long = 0;
			Rules.F_long_OK(IBPP.ContinuousStiffLongEdge1, IBPP.ContinuousStiffLongEdge2, 
				            IBPP.StiffTypeLongEdge1, IBPP.StiffTypeLongEdge2, 
				            IBPP.t_w1, IBPP.t_w2, IBPP.t_p, IBPP.t_p_adj1, IBPP.t_p_adj2, IBPP.uProfile_b1, IBPP.uProfile_b2, out F_long);
			IBPP.F_long = F_long;
		
			#endregion Wash bulkheads
			return true;
		
		}
		public static bool Calculate_F_tran(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Double F_tran, IRuleService Service=null)
		{
		
			// Transverse frames
			#region Transverse frames
			F_tran = 1;
			Rules.F_tran_OK(IBPP.isTransFramedEPPofSingleSideBC, IBPP.numberOfMFTRB, 
				            IBPP.shellPlateDividedByMFTRB, out F_tran);
		
			//EX_TR_cutout_correction_factor
			// The F_tran0 should be comming from rule evaluation and be picked form pr->Section(ix).Bhd(0).TR_cutout (not provided).
			if (IBPP.F_tran0 > 0)
			{
				// The cutout correction replaces the rule value of F_tran only when F_tran0 is
				// positive and a long edge has a U stiffener. In all other cases the value from
				// F_tran_OK stands.
				if (IBPP.StiffTypeLongEdge1 == StiffenerTypeEnum.U || IBPP.StiffTypeLongEdge2 == StiffenerTypeEnum.U)
				{
					// Parabola in F_tran0 that peaks at 3.0 when F_tran0 is 6, then is clamped to
					// the range 1.0 to 2.25. For example, F_tran0 = 4 gives 3.0 - 0.08*4 = 2.68,
					// which is clamped to 2.25. F_tran0 = 12 gives 3.0 - 2.88 = 0.12, which is
					// raised to 1.0.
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
		
			#endregion Transverse frames
			return true;
		
		}
		public static bool Calculate_Buckling_factors__K(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Double F_long, ref Double F_tran, ref Double K_x, ref Double K_y, ref Double K_tau, ref Double alpha_shear, IRuleService Service=null)
		{
		
			// Local Scripting Variables: F_long
			// Local Scripting Variables: F_tran
			// Local Scripting Variables: K_x
			// Local Scripting Variables: K_y
			// Local Scripting Variables: K_tau
			// Local Scripting Variables: alpha_shear
		
			// Calculation of Buckling Factor (K or tau_E)  
			#region Calcultion of Buckling Factor (K or tau_E)
			// NOTE: The alpha_shear is intentional!! To conform with 1995-notation, the alpha max or min is communicated for shear stress.
			//      BUT alpha min is NOT used. Thus, the alpha_shear should be taken as the actual alpha: alpha_shear=alpha
		
			K_x = 0;
			K_y = 0;
			K_tau = 0;
		
			// Buckling Factors
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_x, IBPP.psi_x, IBPP.alpha, IBPP.F_long, IBPP.F_tran, IBPP.b, IBPP.d_a, IBPP.d_b, out K_x);
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_y, IBPP.psi_y, IBPP.alpha, IBPP.F_long, IBPP.F_tran, IBPP.b, IBPP.d_a, IBPP.d_b, out K_y);
		
			alpha_shear = IBPP.alpha;
		
			// Calculate reference stress for plate with unsupported edge
			if ((IBPP.tableCase_tau == EnumPlanePlateBucklingCase.PLUF) && (IBPP.shear_a > (IBPP.alpha * IBPP.b)))
			{
				if (IBPP.shear_b > 0)
				{
					// For PLUF shear with a long unsupported length, the aspect ratio comes from
					// the shear dimensions. For example, shear_a 2400 and shear_b 800 give
					// alpha_shear 3.0.
					alpha_shear = IBPP.shear_a / IBPP.shear_b;
				}
				else 
				{
					// If shear_b is zero, the code falls back to the full panel dimensions
					// (alpha*b by b) to avoid dividing by zero. alpha_shear keeps the plain alpha.
					IBPP.shear_a = IBPP.alpha * IBPP.b;
					IBPP.shear_b = IBPP.b;
				}
			}
			else
			{
				IBPP.shear_a = IBPP.alpha * IBPP.b;
				IBPP.shear_b = IBPP.b;
			}
		
			// The shear buckling factor is always evaluated with psi fixed at 1 and with shear_b
			// as the width, which the earlier branches have set.
			Rules.K_PlanePlatePanel_OK(IBPP.tableCase_tau, 1, alpha_shear, IBPP.F_long, IBPP.F_tran, IBPP.shear_b, IBPP.d_a, IBPP.d_b, out K_tau);
		
			#endregion Calcultion of Buckling Factor (K or tau_E)
			// Save buckling factors
			IBPP.K_x = K_x;
			IBPP.K_y = K_y;
			IBPP.K_tau = K_tau;
		
			return true;
		
		}
		public static bool Calculate_Reference_Degree_of_Slenderness__lambda(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Double sigma_E, ref Double K_x, ref Double K_y, ref Double K_tau, ref Double lambda_x, ref Double lambda_y, ref Double lambda_tau, IRuleService Service=null)
		{
		
			// Calculation of reference degree of slenderness (RDS)
			#region Calculation of reference degree of slenderness (RDS)
			// Calculation of reference degree of slenderness
			lambda_x = 0;
			lambda_y = 0;
			lambda_tau = 0;
		
			// A zero buckling factor leaves its slenderness at 0 instead of passing a zero K to
			// lambda_pc_OK.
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
				// Shear slenderness uses sigma_E_tau, which differs from sigma_E only in the PLUF
				// case handled in the reference stress step.
				Rules.lambda_pc_OK(IBPP.R_eH_P, IBPP.K_tau, IBPP.sigma_E_tau, out lambda_tau);
			}
			#endregion Calculation of reference degree of slenderness (RDS)
			// Save
			IBPP.lambda_x = lambda_x;
			IBPP.lambda_y = lambda_y;
			IBPP.lambda_tau = lambda_tau;

			return true;

		}
		public static bool Calculate_Reduction_Factors__C(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Boolean calcOnlyC_x, ref Double F_tran, ref Double K_y, ref Double lambda_x, ref Double lambda_y, ref Double lambda_tau, ref Double c_x, ref Double lambda_c_x, ref Double C_x, ref Double c_y, ref Double lambda_c_y, ref Double R, ref Double lambda_p_sqr, ref Double c_1, ref Double F, ref Double T, ref Double H, ref Double C_y, ref Boolean isUProfile, ref Double C_tau, IRuleService Service=null)
		{
		
			// Local Scripting Variables: c_x
			// Local Scripting Variables: lambda_c_x
			// Local Scripting Variables: C_x
			// Local Scripting Variables: c_y
			// Local Scripting Variables: lambda_c_y
			// Local Scripting Variables: R
			// Local Scripting Variables: lambda_p_sqr
			// Local Scripting Variables: c_1
			// Local Scripting Variables: F
			// Local Scripting Variables: T
			// Local Scripting Variables: H
			// Local Scripting Variables: C_y
			// Local Scripting Variables: isUProfile
		
			// Calculation of Reduction Factors (C)
			#region Calculation of Reduction Factors (C)
		   // From MELVENIX.ShipRules.CSRHBulkCarrierRuleBase.PrescriptiveBucklingForPlateArray_190001_E493A07F_E563_468E_B9B4_88F29E7FE7E6
			Rules.C_x_ppp_OK(IBPP.sigma_x, IBPP.tableCase_x, IBPP.lambda_x, IBPP.psi_x, IBPP.AssessmentMethod, out c_x, out lambda_c_x, out C_x);
			IBPP.c_x = c_x;
			IBPP.lambda_c_x = lambda_c_x;
			IBPP.C_x = C_x;
			IBPP.C_x_b = C_x;

			// Any compressive stress forces the interaction check to run, even when the caller
			// asked for C_x only. The change is also passed back through the ref flag.
			if (IBPP.sigma_x > 0 || IBPP.sigma_y > 0)
			{
				calcOnlyC_x = false;
			}

			// Initialization
			c_y = 0;
			lambda_c_y = 0;

			R = 0;
			lambda_p_sqr = 0;
			c_1 = 0;

			F = 0;
			T = 0;
			H = 0;

			C_y = 0;
			isUProfile = false;

			// A U profile on either long edge changes the transverse reduction factor. The same
			// test gates the F_tran cutout correction.
			if (IBPP.StiffTypeLongEdge1 == StiffenerTypeEnum.U || IBPP.StiffTypeLongEdge2 == StiffenerTypeEnum.U)
			{
				isUProfile = true;
			}

			Rules.C_y_ppp_OK(IBPP.sigma_y, IBPP.tableCase_y, IBPP.lambda_y, IBPP.psi_y, IBPP.alpha, IBPP.K_y, IBPP.AssessmentMethod, IBPP.StructureTypeForReductionFactor, IBPP.F_tran, isUProfile, out c_y, out lambda_c_y, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y);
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
		
			#endregion Calculation of Reduction Factors (C)
			return true;
		
		}
		public static bool Initialize_Plate_Buckling_Interaction_Object(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref RuleInterfaces.CSRH.IBucklingPlateInteraction IBPI, ref Double C_x, ref Double C_y, ref Double C_tau, IRuleService Service=null)
		{
		
			// Pick values from the  IBucklingPlanePlate Scrip
			IBPI = new RuleInterfaces.CSRH.IBucklingPlateInteraction(); 
			IBPI.R_eH_P= IBPP.R_eH_P;
			IBPI.E= IBPP.E;
			IBPI.t_p= IBPP.t_p;
			IBPI.b= IBPP.b;
			IBPI.alpha = IBPP.alpha;
			IBPI.S = IBPP.S;
		
			IBPI.sigma_x= IBPP.sigma_x;
			IBPI.sigma_y= IBPP.sigma_y;
			IBPI.tau= IBPP.tau;
		
			IBPI.C_x= IBPP.C_x;
			IBPI.C_y= IBPP.C_y;
			IBPI.C_tau= IBPP.C_tau;
		
			return true;
		
		}
		public static bool Call_CCSRHPrescriptive_BucklingPlateIntercationTaksModel_190001(ref RuleInterfaces.CSRH.IBucklingPlateInteraction IBPI, IRuleService Service=null)
		{
		
			// Call the 'Buckling Plane Panel + Unstiff Shell Interaction Formula' task
			CCSRHPrescriptive_BucklingPlateIntercationTaksModel.RunLinkCompiled(ref IBPI, Service);
		
			return true;
		
		}
		public static bool Save_resultsa6d905e0_eaae_402a_85f9_54a49fd0e0a5(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref RuleInterfaces.CSRH.IBucklingPlateInteraction IBPI, ref Double C_x, ref Double C_y, ref Double C_tau, IRuleService Service=null)
		{
		
			// Save results for output
			IBPP.B = IBPI.B;
		
			// Return 'actual' utilization factors
			IBPP.C_x = IBPI.C_x;
			IBPP.C_y = IBPI.C_y;
			IBPP.C_tau = IBPI.C_tau;
		
			IBPP.tau_c = IBPI.tau_c;
			IBPP.sigma_cx = IBPI.sigma_cx;
			IBPP.sigma_cy = IBPI.sigma_cy;
		
			// Save additional results
			IBPP.gamma_c = IBPI.gamma_c;
		
			if (Math.Abs(IBPI.gamma_c) > 0)
			{
				// eta_act is 1/gamma_c rounded to four decimals. For example, gamma_c = 1.25 gives
				// 0.0001 * Round(8000) = 0.8. A zero gamma_c leaves eta_act at 0, the value set
				// during initialisation.
				IBPP.eta_act = 0.0001 * Math.Round( 10000 / IBPI.gamma_c );
			}
		
			return true;
		
		}
		public static bool Set_utilisation_to_0(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, IRuleService Service=null)
		{
		
			// With no stress specified, the reduction factors are set to 1 and the utilisation to
			// 0. C_tau keeps the 0 it was given during initialisation.
			IBPP.C_x = 1;
			IBPP.C_y = 1;
		
			IBPP.eta_act = 0;
		
			return true;
		
		}
		#endregion Variables
		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref Boolean calcOnlyC_x, IRuleService Service=null)
		{
		
			// When no service is supplied, the shared global service is used.
			if (Service == null)
				Service = TaskDiagramBase.GlobalService;
		
			// Variables
			RuleInterfaces.CSRH.IBucklingPlateInteraction IBPI = null;
			bool useNewFormulation = false;
			bool stressesOK = false; 
			Variablesf4426047_024d_43f8_8120_6bfa877320d6(ref IBPI,ref useNewFormulation, ref stressesOK, Service);
		
			// Initialization
			Initializedca8cb45_8fd3_4a1f_a1c7_7e4c2643aa26(ref IBPP, Service);
		
			// Rule interpretation
			Ruleinterpretation_from_LannoNex_4June2012(Service);
		
			// Check if stresses are specified
			Check_stresses(ref IBPP,ref useNewFormulation, ref stressesOK, Service);
		
			// Initialisation runs before the stress check so that the results are zeroed even when
			// the calculation is skipped.
			if (stressesOK)
			{
		
				// Result quantities
				Double sigma_E = 0;
		
				Double F_long = 0;
		
				Double F_tran = 0;
		
				Double K_x = 0;
				Double K_y = 0;
				Double K_tau = 0;
				Double alpha_shear = 0;
		
				Double lambda_x = 0;
				Double lambda_y = 0;
				Double lambda_tau = 0;
		
				Double c_x = 0;
				Double lambda_c_x = 0;
				Double C_x = 0;
		
				Double c_y = 0;
				Double lambda_c_y = 0;
		
				Double R = 0;
				Double lambda_p_sqr = 0;
				Double c_1 = 0;
		
				Double F = 0;
				Double T = 0;
				Double H = 0;
		
				Double C_y = 0;
				bool isUProfile = false;
		
				Double C_tau = 0;
			
				Double tmp_b = 0;
		
				// Calculation of reference stress
				Calculate_Reference_stress__sigma_E(ref IBPP, ref sigma_E, ref tmp_b, Service);
		
				// Wash bulkheads
				Calculate_F_long(ref IBPP, ref F_long, Service);
		
				// Transverse frames
				Calculate_F_tran(ref IBPP, ref F_tran, Service);
		
				// Calcultion of Buckling Factor (K or tau_E)
				Calculate_Buckling_factors__K(ref IBPP, ref F_long, ref F_tran, ref K_x, ref K_y, ref K_tau, ref alpha_shear, Service);
		
				// Calculation of reference degree of slenderness (RDS)
				Calculate_Reference_Degree_of_Slenderness__lambda(ref IBPP, ref sigma_E, ref K_x, ref K_y, ref K_tau, ref lambda_x, ref lambda_y, ref lambda_tau, Service);
		
				// Calculation of Reduction Factors (C)
				Calculate_Reduction_Factors__C(ref IBPP, ref calcOnlyC_x, ref F_tran, ref K_y, ref lambda_x, ref lambda_y, ref lambda_tau, ref c_x, ref lambda_c_x, ref C_x, ref c_y, ref lambda_c_y, ref R, ref lambda_p_sqr, ref c_1, ref F, ref T, ref H, ref C_y, ref isUProfile, ref C_tau, Service);

				// When calcOnlyC_x is still true here, the interaction task is skipped. IBPP then
				// keeps the reduction factors from the C step, and gamma_c and eta_act stay at 0.
				if (!calcOnlyC_x)
				{
					// Initialise Buckling Plane Plate + Unstiff Shell Interaction Formula Object/Script
					Initialize_Plate_Buckling_Interaction_Object(ref IBPP, ref IBPI, ref C_x, ref C_y, ref C_tau, Service);
            
					// Call the 'Buckling Plane Panel + Unstiff Shell Interaction Formula' task
					Call_CCSRHPrescriptive_BucklingPlateIntercationTaksModel_190001(ref IBPI, Service); 
		
					// Save results
					Save_resultsa6d905e0_eaae_402a_85f9_54a49fd0e0a5(ref IBPP, ref IBPI, ref C_x, ref C_y, ref C_tau, Service); 
				}
			}
			else // stressesOK
			{
				Set_utilisation_to_0(ref IBPP, Service);
			}
		
			return true;
		
		}
	}
}
