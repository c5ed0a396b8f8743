namespace Scripting
{
	using System;

	public class CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_FractMech : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Accessor for all the Rule Bases used by this rule
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;
		/// <summary>
		/// Sets the loop-wide counters and zeroes the left-side and shared result variables once
		/// per run. These are declared outside the per-case loop, so they carry over from one load
		/// case to the next.
		/// </summary>
		public static bool DeclAndInitba02072a_c94c_4180_b960_132b872231dc(ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theElements, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase theLCases, ref int theLCondNo, ref int nCase, ref int iCase, ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, ref double Sig1, ref double Sig2, ref double fi_deg, ref double sig_HS_X_i1_bending, ref double sig_HS_Y_i1_bending, ref double tau_HS_XY_i1_bending, ref double sig_HS_X_i2_bending, ref double sig_HS_Y_i2_bending, ref double tau_HS_XY_i2_bending, ref double Sig1_bending, ref double Sig2_bending, ref double fi_deg_bending, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Decl and Init</summary>
			nCase = theLCases.Count;
			// Start offset for SetStressOnElement, computed once before the loop. Example: 3 load
			// cases, 10 elements and theLCondNo 2 give 3 * 2 * 10 * 2 = 120. If theLCondNo is 0,
			// the offset is 0.
			iCase = nCase * 2 * theElements.Count * theLCondNo;
			sig_HS_X_i1 = 0.0;
			sig_HS_Y_i1 = 0.0;
			tau_HS_XY_i1 = 0.0;
			sig_HS_X_i2 = 0.0;
			sig_HS_Y_i2 = 0.0;
			tau_HS_XY_i2 = 0.0;
			Sig1 = 0.0;
			Sig2 = 0.0;
			fi_deg = 0.0;
			sig_HS_X_i1_bending = 0.0;
			sig_HS_Y_i1_bending = 0.0;
			tau_HS_XY_i1_bending = 0.0;
			sig_HS_X_i2_bending = 0.0;
			sig_HS_Y_i2_bending = 0.0;
			tau_HS_XY_i2_bending = 0.0;
			Sig1_bending = 0.0;
			Sig2_bending = 0.0;
			fi_deg_bending = 0.0;
			return true;
		}
		/// <summary>
		/// Creates the phase-1 fracture-mechanics record and names it after the load case with "-1"
		/// added. The record is added to the list before its fields are set, and those fields are
		/// filled in later by Process_left_side and Process_right_side through res_1_fractmech.
		/// </summary>
		public static bool Script037c65c9_d470_4f09_84dc_0529802aa7c4(ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLCond, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase, ref string LoadCaseName, ref string LoadCondName, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_1_fractmech, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// This name is also the key SetStressOnElement receives for phase 1, so the "-1"
			// suffix has to match how the stress list names its cases.
			LoadCaseName = theCase.LoadCase + "-1";
			LoadCondName = theLCond.LoadCond;
			res_1_fractmech = new RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech();
			allLoadCases_FractMech.Add(res_1_fractmech);
			res_1_fractmech.LoadCase = LoadCaseName;
			res_1_fractmech.LoadCond = LoadCondName;
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_19000137b08965_fabb_40a2_9249_0f24e606cfdc(ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses theStLst, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Phase-2 record. The name ends in "-2", and LoadCondName is carried over from the phase-1
		/// step.
		/// </summary>
		public static bool Scriptfcd871e7_385e_46e2_a35e_63ee79709ac3(ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase, ref string LoadCaseName, ref string LoadCondName, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_2_fractmech, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The phase-2 stress lookup at line 532 uses this name.
			LoadCaseName = theCase.LoadCase + "-2";
			res_2_fractmech = new RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech();
			allLoadCases_FractMech.Add(res_2_fractmech);
			res_2_fractmech.LoadCase = LoadCaseName;
			res_2_fractmech.LoadCond = LoadCondName;
			return true;
		}
		/// <summary>
		/// Zeroes the right-side and membrane inputs for StressAtXshiftWeld. It runs inside the
		/// loop, so each load case starts these from 0.
		/// </summary>
		public static bool Decl_Init_for_Type_A4ad79186_dc28_4a38_b3bf_af6bad9efdbf(ref double sig_HS_X_i1_right, ref double sig_HS_Y_i1_right, ref double tau_HS_XY_i1_right, ref double sig_HS_X_i2_right, ref double sig_HS_Y_i2_right, ref double tau_HS_XY_i2_right, ref double sig_HS_X_i1_bending_right, ref double sig_HS_Y_i1_bending_right, ref double tau_HS_XY_i1_bending_right, ref double sig_HS_X_i2_bending_right, ref double sig_HS_Y_i2_bending_right, ref double tau_HS_XY_i2_bending_right, ref double sig_HS_X_i1_membrane_right, ref double sig_HS_Y_i1_membrane_right, ref double tau_HS_XY_i1_membrane_right, ref double sig_HS_X_i2_membrane_right, ref double sig_HS_Y_i2_membrane_right, ref double tau_HS_XY_i2_membrane_right, ref double sig_HS_X_i1_membrane, ref double sig_HS_Y_i1_membrane, ref double tau_HS_XY_i1_membrane, ref double sig_HS_X_i2_membrane, ref double sig_HS_Y_i2_membrane, ref double tau_HS_XY_i2_membrane, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Decl and Init for Type A</summary>
			sig_HS_X_i1_right = 0.0;
			sig_HS_Y_i1_right = 0.0;
			tau_HS_XY_i1_right = 0.0;
			sig_HS_X_i2_right = 0.0;
			sig_HS_Y_i2_right = 0.0;
			tau_HS_XY_i2_right = 0.0;
			sig_HS_X_i1_bending_right = 0.0;
			sig_HS_Y_i1_bending_right = 0.0;
			tau_HS_XY_i1_bending_right = 0.0;
			sig_HS_X_i2_bending_right = 0.0;
			sig_HS_Y_i2_bending_right = 0.0;
			tau_HS_XY_i2_bending_right = 0.0;
			sig_HS_X_i1_membrane_right = 0.0;
			sig_HS_Y_i1_membrane_right = 0.0;
			tau_HS_XY_i1_membrane_right = 0.0;
			sig_HS_X_i2_membrane_right = 0.0;
			sig_HS_Y_i2_membrane_right = 0.0;
			tau_HS_XY_i2_membrane_right = 0.0;
			sig_HS_X_i1_membrane = 0.0;
			sig_HS_Y_i1_membrane = 0.0;
			tau_HS_XY_i1_membrane = 0.0;
			sig_HS_X_i2_membrane = 0.0;
			sig_HS_Y_i2_membrane = 0.0;
			tau_HS_XY_i2_membrane = 0.0;
			return true;
		}
		/// <summary>
		/// Phase-1 hot-spot stresses, read at the weld shift on both sides. Total, bending and
		/// membrane parts all come back through the ref arguments.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_19000179a57d1e_b5c8_40b8_b67c_fc1953673702(ref string interpolationWarning, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double elementWidth1, ref double elementWidth2, ref Allegro.TaskExecution.RuleErrorList errorList, ref double sig_HS_X_bending_left, ref double sig_HS_Y_bending_left, ref double tau_HS_XY_bending_left, ref double sig_HS_X_bending_right, ref double sig_HS_Y_bending_right, ref double tau_HS_XY_bending_right, ref double sig_HS_X_membrane_left, ref double sig_HS_Y_membrane_left, ref double tau_HS_XY_membrane_left, ref double sig_HS_X_membrane_right, ref double sig_HS_Y_membrane_right, ref double tau_HS_XY_membrane_right, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, ref sig_HS_X_bending_left, ref sig_HS_Y_bending_left, ref tau_HS_XY_bending_left, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_left, ref sig_HS_Y_membrane_left, ref tau_HS_XY_membrane_left, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001d331dc5d_3bc7_46ae_bfe2_95bbbd8393ba(ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses theStLst, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Same call as the phase-1 wrapper, but the parameters are in reverse order. The call to
		/// StressAtXshiftWeld puts them back in the expected order, so callers must pass arguments
		/// in this reversed order.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_19000112f38914_dc2a_4295_8841_0c423cd9dad2(ref string interpolationWarning, ref double tau_HS_XY_membrane_right, ref double sig_HS_Y_membrane_right, ref double sig_HS_X_membrane_right, ref double tau_HS_XY_membrane_left, ref double sig_HS_Y_membrane_left, ref double sig_HS_X_membrane_left, ref double tau_HS_XY_bending_right, ref double sig_HS_Y_bending_right, ref double sig_HS_X_bending_right, ref double tau_HS_XY_bending_left, ref double sig_HS_Y_bending_left, ref double sig_HS_X_bending_left, ref Allegro.TaskExecution.RuleErrorList errorList, ref double elementWidth2, ref double elementWidth1, ref double tau_HS_XY_right, ref double sig_HS_Y_right, ref double sig_HS_X_right, ref double tau_HS_XY_left, ref double sig_HS_Y_left, ref double sig_HS_X_left, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theEls, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, ref sig_HS_X_bending_left, ref sig_HS_Y_bending_left, ref tau_HS_XY_bending_left, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_left, ref sig_HS_Y_membrane_left, ref tau_HS_XY_membrane_left, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, Service);
			return true;
		}
		/// <summary>
		/// Left-side stress ranges are phase 1 minus phase 2 for each component, for both the total
		/// and the bending values. Example: sig_X 120 in phase 1 and -30 in phase 2 give deltaSigX
		/// 150. A negative result is kept as it is, with its sign.
		/// </summary>
		public static bool Left_stress_rangesba04a634_add1_4a11_ad1f_6204b9cf8161(ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, ref double sig_HS_X_i1_bending, ref double sig_HS_Y_i1_bending, ref double tau_HS_XY_i1_bending, ref double sig_HS_X_i2_bending, ref double sig_HS_Y_i2_bending, ref double tau_HS_XY_i2_bending, ref double deltaSigX, ref double deltaSigY, ref double deltaSigXY, ref double deltaSigX_bending, ref double deltaSigY_bending, ref double deltaSigXY_bending, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Left stress ranges</summary>
			deltaSigX = sig_HS_X_i1 - sig_HS_X_i2;
			deltaSigY = sig_HS_Y_i1 - sig_HS_Y_i2;
			deltaSigXY = tau_HS_XY_i1 - tau_HS_XY_i2;
			deltaSigX_bending = sig_HS_X_i1_bending - sig_HS_X_i2_bending;
			deltaSigY_bending = sig_HS_Y_i1_bending - sig_HS_Y_i2_bending;
			deltaSigXY_bending = tau_HS_XY_i1_bending - tau_HS_XY_i2_bending;
			return true;
		}
		/// <summary>
		/// Forwards to PrincipalStress. X, Y and XY go in; Sig1, Sig2 and the angle in degrees come
		/// back through the ref arguments.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001369ba6c5_0b26_4c5a_a025_f421794412b1(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		/// <summary>
		/// Same as the other PrincipalStress wrappers, but the parameters are in reverse order.
		/// Callers must pass fi, Sig2, Sig1, XY, Y, X.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900012fd942d9_032a_4141_86dd_82dc4e535b57(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		/// <summary>
		/// Stores the left principal stress ranges on the load case. If |fi_deg| is below 45, Sig1
		/// goes to HS1; otherwise the two are swapped. Exactly 45 counts as a swap. Example: fi_deg
		/// 60 gives HS1 = Sig2 and HS2 = Sig1. The angle itself is stored unchanged.
		/// </summary>
		public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg178b33cc_831e_4717_b9c3_08d873af905a(ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase, ref double Sig1, ref double Sig2, ref double fi_deg, ref double Sig1_bending, ref double Sig2_bending, ref double fi_deg_bending, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Sort: store the principal stress ranges w.r.t. 45 deg</summary>
			if (System.Math.Abs(fi_deg) < 45.0)
			{
				theCase.delta_SigmaHS1Left = Sig1;
				theCase.delta_SigmaHS2Left = Sig2;
			}
			else
			{
				theCase.delta_SigmaHS1Left = Sig2;
				theCase.delta_SigmaHS2Left = Sig1;
			}
			theCase.tetaLeft = fi_deg;
			if (System.Math.Abs(fi_deg_bending) < 45.0)
			{
				theCase.delta_SigmaHS1_bending_Left = Sig1_bending;
				theCase.delta_SigmaHS2_bending_Left = Sig2_bending;
			}
			else
			{
				theCase.delta_SigmaHS1_bending_Left = Sig2_bending;
				theCase.delta_SigmaHS2_bending_Left = Sig1_bending;
			}
			theCase.teta_bending_left = fi_deg_bending;
			return true;
		}
		public static bool Pre(GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Pre</summary>
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001724e2f78_5c72_4787_b5ee_d68ea1d8cef7(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001b1788362_c8bc_462b_9238_b253209ff5bd(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000193a1c49a_e845_4033_a17a_1232aa4c611a(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000197a60c06_7be4_42a3_8788_d77de020ba94(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		/// <summary>
		/// Sorts the membrane and bending principal stresses of each phase by the same 45-degree
		/// rule and writes them to the left fields. Phase 1 goes to res_1_fractmech and phase 2 to
		/// res_2_fractmech. These are per-phase stresses, not ranges.
		/// </summary>
		public static bool Process_left_side(ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_1_fractmech, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_2_fractmech, ref double sigma1memb_i1_left, ref double sigma2memb_i1_left, ref double fi_deg_memb_i1_left, ref double sigma1memb_i2_left, ref double sigma2memb_i2_left, ref double fi_deg_memb_i2_left, ref double sigma1bend_i1_left, ref double sigma2bend_i1_left, ref double fi_deg_bend_i1_left, ref double sigma1bend_i2_left, ref double sigma2bend_i2_left, ref double fi_deg_bend_i2_left, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Process left side</summary>
			if (System.Math.Abs(fi_deg_memb_i1_left) < 45.0)
			{
				res_1_fractmech.sigma_membrane_HS1Left = sigma1memb_i1_left;
				res_1_fractmech.sigma_membrane_HS2Left = sigma2memb_i1_left;
			}
			else
			{
				res_1_fractmech.sigma_membrane_HS1Left = sigma2memb_i1_left;
				res_1_fractmech.sigma_membrane_HS2Left = sigma1memb_i1_left;
			}
			res_1_fractmech.teta_membraneLeft = fi_deg_memb_i1_left;
			if (System.Math.Abs(fi_deg_memb_i2_left) < 45.0)
			{
				res_2_fractmech.sigma_membrane_HS1Left = sigma1memb_i2_left;
				res_2_fractmech.sigma_membrane_HS2Left = sigma2memb_i2_left;
			}
			else
			{
				res_2_fractmech.sigma_membrane_HS1Left = sigma2memb_i2_left;
				res_2_fractmech.sigma_membrane_HS2Left = sigma1memb_i2_left;
			}
			res_2_fractmech.teta_membraneLeft = fi_deg_memb_i2_left;
			if (System.Math.Abs(fi_deg_bend_i1_left) < 45.0)
			{
				res_1_fractmech.sigma_bending_HS1Left = sigma1bend_i1_left;
				res_1_fractmech.sigma_bending_HS2Left = sigma2bend_i1_left;
			}
			else
			{
				res_1_fractmech.sigma_bending_HS1Left = sigma2bend_i1_left;
				res_1_fractmech.sigma_bending_HS2Left = sigma1bend_i1_left;
			}
			res_1_fractmech.teta_bendingLeft = fi_deg_bend_i1_left;
			if (System.Math.Abs(fi_deg_bend_i2_left) < 45.0)
			{
				res_2_fractmech.sigma_bending_HS1Left = sigma1bend_i2_left;
				res_2_fractmech.sigma_bending_HS2Left = sigma2bend_i2_left;
			}
			else
			{
				res_2_fractmech.sigma_bending_HS1Left = sigma2bend_i2_left;
				res_2_fractmech.sigma_bending_HS2Left = sigma1bend_i2_left;
			}
			res_2_fractmech.teta_bendingLeft = fi_deg_bend_i2_left;
			return true;
		}
		/// <summary>
		/// Right-side counterpart of the left ranges, using the same phase 1 minus phase 2 rule. It
		/// writes into the same deltaSig* outputs the left side used.
		/// </summary>
		public static bool Right_stress_ranges63f9eed0_f692_414b_af2d_4b2fc119c959(ref double sig_HS_X_i1_right, ref double sig_HS_Y_i1_right, ref double tau_HS_XY_i1_right, ref double sig_HS_X_i2_right, ref double sig_HS_Y_i2_right, ref double tau_HS_XY_i2_right, ref double sig_HS_X_i1_bending_right, ref double sig_HS_Y_i1_bending_right, ref double tau_HS_XY_i1_bending_right, ref double sig_HS_X_i2_bending_right, ref double sig_HS_Y_i2_bending_right, ref double tau_HS_XY_i2_bending_right, ref double deltaSigX, ref double deltaSigY, ref double deltaSigXY, ref double deltaSigX_bending, ref double deltaSigY_bending, ref double deltaSigXY_bending, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Right stress ranges</summary>
			deltaSigX = sig_HS_X_i1_right - sig_HS_X_i2_right;
			deltaSigY = sig_HS_Y_i1_right - sig_HS_Y_i2_right;
			deltaSigXY = tau_HS_XY_i1_right - tau_HS_XY_i2_right;
			deltaSigX_bending = sig_HS_X_i1_bending_right - sig_HS_X_i2_bending_right;
			deltaSigY_bending = sig_HS_Y_i1_bending_right - sig_HS_Y_i2_bending_right;
			deltaSigXY_bending = tau_HS_XY_i1_bending_right - tau_HS_XY_i2_bending_right;
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000180aae696_a23e_4ace_990a_2467860504ee(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a6566846_095a_46f9_aea4_1a3358bbbc07(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		/// <summary>
		/// Right-side version of the 45-degree sort. It writes the unsuffixed fields on theCase
		/// (delta_SigmaHS1, teta, and so on); the left side writes the *Left fields.
		/// </summary>
		public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg32d80e19_c529_4ddc_a449_973eab6b116b(ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase, ref double Sig1, ref double Sig2, ref double fi_deg, ref double Sig1_bending, ref double Sig2_bending, ref double fi_deg_bending, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Sort: store the principal stress ranges w.r.t. 45 deg</summary>
			if (System.Math.Abs(fi_deg) < 45.0)
			{
				theCase.delta_SigmaHS1 = Sig1;
				theCase.delta_SigmaHS2 = Sig2;
			}
			else
			{
				theCase.delta_SigmaHS1 = Sig2;
				theCase.delta_SigmaHS2 = Sig1;
			}
			theCase.teta = fi_deg;
			if (System.Math.Abs(fi_deg_bending) < 45.0)
			{
				theCase.delta_SigmaHS1_bending = Sig1_bending;
				theCase.delta_SigmaHS2_bending = Sig2_bending;
			}
			else
			{
				theCase.delta_SigmaHS1_bending = Sig2_bending;
				theCase.delta_SigmaHS2_bending = Sig1_bending;
			}
			theCase.teta_bending = fi_deg_bending;
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000101f27927_257a_4b18_91cb_5a77c3f6ad77(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a535fd2f_de7f_4647_9503_90f47a3467fb(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001df5943f5_716a_4f3e_9ca2_85a776433976(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900015a4acbf7_43ec_4fc4_b0e2_e396bb96e8d2(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Scripting.CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
			return true;
		}
		/// <summary>
		/// Right-side version of Process_left_side. It writes the unsuffixed sigma_*_HS1/HS2 and
		/// teta_* fields on both fracture-mechanics records.
		/// </summary>
		public static bool Process_right_side(ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_1_fractmech, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_2_fractmech, ref double sigma1memb_i1_right, ref double sigma2memb_i1_right, ref double fi_deg_memb_i1_right, ref double sigma1memb_i2_right, ref double sigma2memb_i2_right, ref double fi_deg_memb_i2_right, ref double sigma1bend_i1_right, ref double sigma2bend_i1_right, ref double fi_deg_bend_i1_right, ref double sigma1bend_i2_right, ref double sigma2bend_i2_right, ref double fi_deg_bend_i2_right, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			/// <summary>Process right side</summary>
			if (System.Math.Abs(fi_deg_memb_i1_right) < 45.0)
			{
				res_1_fractmech.sigma_membrane_HS1 = sigma1memb_i1_right;
				res_1_fractmech.sigma_membrane_HS2 = sigma2memb_i1_right;
			}
			else
			{
				res_1_fractmech.sigma_membrane_HS1 = sigma2memb_i1_right;
				res_1_fractmech.sigma_membrane_HS2 = sigma1memb_i1_right;
			}
			res_1_fractmech.teta_membrane = fi_deg_memb_i1_right;
			if (System.Math.Abs(fi_deg_memb_i2_right) < 45.0)
			{
				res_2_fractmech.sigma_membrane_HS1 = sigma1memb_i2_right;
				res_2_fractmech.sigma_membrane_HS2 = sigma2memb_i2_right;
			}
			else
			{
				res_2_fractmech.sigma_membrane_HS1 = sigma2memb_i2_right;
				res_2_fractmech.sigma_membrane_HS2 = sigma1memb_i2_right;
			}
			res_2_fractmech.teta_membrane = fi_deg_memb_i2_right;
			if (System.Math.Abs(fi_deg_bend_i1_right) < 45.0)
			{
				res_1_fractmech.sigma_bending_HS1 = sigma1bend_i1_right;
				res_1_fractmech.sigma_bending_HS2 = sigma2bend_i1_right;
			}
			else
			{
				res_1_fractmech.sigma_bending_HS1 = sigma2bend_i1_right;
				res_1_fractmech.sigma_bending_HS2 = sigma1bend_i1_right;
			}
			res_1_fractmech.teta_bending = fi_deg_bend_i1_right;
			if (System.Math.Abs(fi_deg_bend_i2_right) < 45.0)
			{
				res_2_fractmech.sigma_bending_HS1 = sigma1bend_i2_right;
				res_2_fractmech.sigma_bending_HS2 = sigma2bend_i2_right;
			}
			else
			{
				res_2_fractmech.sigma_bending_HS1 = sigma2bend_i2_right;
				res_2_fractmech.sigma_bending_HS2 = sigma1bend_i2_right;
			}
			res_2_fractmech.teta_bending = fi_deg_bend_i2_right;
			return true;
		}

		/// <summary>
		/// For each load case, this creates two fracture-mechanics records ("-1" and "-2") in
		/// allLoadCases_FractMech. It then reads hot-spot stresses for both phases and stores the
		/// left and right principal stress ranges on the load case and the per-phase principal
		/// stresses on the records. An empty theLCases adds no records and changes nothing.
		/// </summary>
		public static bool RunLinkCompiled(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData theElements,
			ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses theStLst,
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase theLCases,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLCond,
			ref int theLCondNo,
			ref double elementWidth,
			ref Allegro.TaskExecution.RuleErrorList ErrorList,
			ref string interpolationWarning,
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		)
		{
			// Calls without a service fall back to the shared global service.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase = null;
			int nCase = 0;
			int iCase = 0;
			double sig_HS_X_i1 = 0.0;
			double sig_HS_Y_i1 = 0.0;
			double tau_HS_XY_i1 = 0.0;
			double sig_HS_X_i2 = 0.0;
			double sig_HS_Y_i2 = 0.0;
			double tau_HS_XY_i2 = 0.0;
			double Sig1 = 0.0;
			double Sig2 = 0.0;
			double fi_deg = 0.0;
			double sig_HS_X_i1_bending = 0.0;
			double sig_HS_Y_i1_bending = 0.0;
			double tau_HS_XY_i1_bending = 0.0;
			double sig_HS_X_i2_bending = 0.0;
			double sig_HS_Y_i2_bending = 0.0;
			double tau_HS_XY_i2_bending = 0.0;
			double Sig1_bending = 0.0;
			double Sig2_bending = 0.0;
			double fi_deg_bending = 0.0;
			string LoadCaseName = "";
			string LoadCondName = "";
			DeclAndInitba02072a_c94c_4180_b960_132b872231dc(ref theElements, ref theLCases, ref theLCondNo, ref nCase, ref iCase, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref Sig1, ref Sig2, ref fi_deg, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, Service);
			{
				// The count is taken once before the loop, so items added to theLCases during the
				// loop are not visited.
				int foreachTemp_179 = theLCases.Count;
				for (int foreachIndex_179 = 0; foreachIndex_179 < foreachTemp_179; foreachIndex_179++)
				{
					// theCase is reused across iterations. After the loop it refers to the last
					// load case, or stays null when there are none.
					theCase = theLCases[foreachIndex_179];
					RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_1_fractmech = null;
					RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech res_2_fractmech = null;
					double sig_HS_X_i1_right = 0.0;
					double sig_HS_Y_i1_right = 0.0;
					double tau_HS_XY_i1_right = 0.0;
					double sig_HS_X_i2_right = 0.0;
					double sig_HS_Y_i2_right = 0.0;
					double tau_HS_XY_i2_right = 0.0;
					double sig_HS_X_i1_bending_right = 0.0;
					double sig_HS_Y_i1_bending_right = 0.0;
					double tau_HS_XY_i1_bending_right = 0.0;
					double sig_HS_X_i2_bending_right = 0.0;
					double sig_HS_Y_i2_bending_right = 0.0;
					double tau_HS_XY_i2_bending_right = 0.0;
					double sig_HS_X_i1_membrane_right = 0.0;
					double sig_HS_Y_i1_membrane_right = 0.0;
					double tau_HS_XY_i1_membrane_right = 0.0;
					double sig_HS_X_i2_membrane_right = 0.0;
					double sig_HS_Y_i2_membrane_right = 0.0;
					double tau_HS_XY_i2_membrane_right = 0.0;
					double sig_HS_X_i1_membrane = 0.0;
					double sig_HS_Y_i1_membrane = 0.0;
					double tau_HS_XY_i1_membrane = 0.0;
					double sig_HS_X_i2_membrane = 0.0;
					double sig_HS_Y_i2_membrane = 0.0;
					double tau_HS_XY_i2_membrane = 0.0;
					double deltaSigX = 0.0;
					double deltaSigY = 0.0;
					double deltaSigXY = 0.0;
					double deltaSigX_bending = 0.0;
					double deltaSigY_bending = 0.0;
					double deltaSigXY_bending = 0.0;
					double sigma1memb_i1_left = 0.0;
					double sigma2memb_i1_left = 0.0;
					double fi_deg_memb_i1_left = 0.0;
					double sigma1memb_i2_left = 0.0;
					double sigma2memb_i2_left = 0.0;
					double fi_deg_memb_i2_left = 0.0;
					double sigma1bend_i1_left = 0.0;
					double sigma2bend_i1_left = 0.0;
					double fi_deg_bend_i1_left = 0.0;
					double sigma1bend_i2_left = 0.0;
					double sigma2bend_i2_left = 0.0;
					double fi_deg_bend_i2_left = 0.0;
					double sigma1memb_i1_right = 0.0;
					double sigma2memb_i1_right = 0.0;
					double fi_deg_memb_i1_right = 0.0;
					double sigma1memb_i2_right = 0.0;
					double sigma2memb_i2_right = 0.0;
					double fi_deg_memb_i2_right = 0.0;
					double sigma1bend_i1_right = 0.0;
					double sigma2bend_i1_right = 0.0;
					double fi_deg_bend_i1_right = 0.0;
					double sigma1bend_i2_right = 0.0;
					double sigma2bend_i2_right = 0.0;
					double fi_deg_bend_i2_right = 0.0;
					Script037c65c9_d470_4f09_84dc_0529802aa7c4(ref theLCond, ref allLoadCases_FractMech, ref theCase, ref LoadCaseName, ref LoadCondName, ref res_1_fractmech, Service);
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call17 = null;
					// Elements go through a temporary so they can be passed by reference. Whatever
					// SetStressOnElement leaves in it becomes theElements.
					Call17 = theElements;
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call17temp = default(RuleInterfaces.MELVENIX_RV5.ListFEMElementData);
					Call17temp = Call17;
					// iCase is passed by reference to both SetStressOnElement calls in every case.
					// Whatever value one call leaves in it is the value the next call starts from,
					// so this call must stay before the second one.
					Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_19000137b08965_fabb_40a2_9249_0f24e606cfdc(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref Call17temp, Service);
					Call17 = Call17temp;
					theElements = Call17;
					// This step does not set LoadCondName. It uses the value set at line 43, so it
					// must run after the phase-1 record is created.
					Scriptfcd871e7_385e_46e2_a35e_63ee79709ac3(ref allLoadCases_FractMech, ref theCase, ref LoadCaseName, ref LoadCondName, ref res_2_fractmech, Service);
					Decl_Init_for_Type_A4ad79186_dc28_4a38_b3bf_af6bad9efdbf(ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, ref sig_HS_X_i1_bending_right, ref sig_HS_Y_i1_bending_right, ref tau_HS_XY_i1_bending_right, ref sig_HS_X_i2_bending_right, ref sig_HS_Y_i2_bending_right, ref tau_HS_XY_i2_bending_right, ref sig_HS_X_i1_membrane_right, ref sig_HS_Y_i1_membrane_right, ref tau_HS_XY_i1_membrane_right, ref sig_HS_X_i2_membrane_right, ref sig_HS_Y_i2_membrane_right, ref tau_HS_XY_i2_membrane_right, ref sig_HS_X_i1_membrane, ref sig_HS_Y_i1_membrane, ref tau_HS_XY_i1_membrane, ref sig_HS_X_i2_membrane, ref sig_HS_Y_i2_membrane, ref tau_HS_XY_i2_membrane, Service);
					RuleInterfaces.MELVENIX_RV5.FEMHotSpot Call306 = null;
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call307 = null;
					double Call308 = 0.0;
					double Call309 = 0.0;
					double Call310 = 0.0;
					double Call311 = 0.0;
					double Call312 = 0.0;
					double Call313 = 0.0;
					double Call314 = 0.0;
					double Call315 = 0.0;
					Allegro.TaskExecution.RuleErrorList Call316 = null;
					double Call317 = 0.0;
					double Call318 = 0.0;
					double Call319 = 0.0;
					double Call320 = 0.0;
					double Call321 = 0.0;
					double Call322 = 0.0;
					double Call323 = 0.0;
					double Call324 = 0.0;
					double Call325 = 0.0;
					double Call326 = 0.0;
					double Call327 = 0.0;
					double Call328 = 0.0;
					Call306 = theHotSpot;
					Call307 = theElements;
					Call308 = sig_HS_X_i1;
					Call309 = sig_HS_Y_i1;
					Call310 = tau_HS_XY_i1;
					Call311 = sig_HS_X_i1_right;
					Call312 = sig_HS_Y_i1_right;
					Call313 = tau_HS_XY_i1_right;
					// The same elementWidth is passed as both element widths, and both results are
					// written back to it. The second write (line 514) is the one that sticks.
					Call314 = elementWidth;
					Call315 = elementWidth;
					Call316 = ErrorList;
					Call317 = sig_HS_X_i1_bending;
					Call318 = sig_HS_Y_i1_bending;
					Call319 = tau_HS_XY_i1_bending;
					Call320 = sig_HS_X_i1_bending_right;
					Call321 = sig_HS_Y_i1_bending_right;
					Call322 = tau_HS_XY_i1_bending_right;
					Call323 = sig_HS_X_i1_membrane;
					Call324 = sig_HS_Y_i1_membrane;
					Call325 = tau_HS_XY_i1_membrane;
					Call326 = sig_HS_X_i1_membrane_right;
					Call327 = sig_HS_Y_i1_membrane_right;
					Call328 = tau_HS_XY_i1_membrane_right;
					// The left phase-1 totals and bending values in sig_HS_*_i1 are declared
					// outside the loop. This call refreshes them for the current case.
					Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_19000179a57d1e_b5c8_40b8_b67c_fc1953673702(ref interpolationWarning, ref Call306, ref Call307, ref Call308, ref Call309, ref Call310, ref Call311, ref Call312, ref Call313, ref Call314, ref Call315, ref Call316, ref Call317, ref Call318, ref Call319, ref Call320, ref Call321, ref Call322, ref Call323, ref Call324, ref Call325, ref Call326, ref Call327, ref Call328, Service);
					theHotSpot = Call306;
					theElements = Call307;
					sig_HS_X_i1 = Call308;
					sig_HS_Y_i1 = Call309;
					tau_HS_XY_i1 = Call310;
					sig_HS_X_i1_right = Call311;
					sig_HS_Y_i1_right = Call312;
					tau_HS_XY_i1_right = Call313;
					// If StressAtXshiftWeld changes the two widths differently, only Call315
					// survives.
					elementWidth = Call314;
					elementWidth = Call315;
					ErrorList = Call316;
					sig_HS_X_i1_bending = Call317;
					sig_HS_Y_i1_bending = Call318;
					tau_HS_XY_i1_bending = Call319;
					sig_HS_X_i1_bending_right = Call320;
					sig_HS_Y_i1_bending_right = Call321;
					tau_HS_XY_i1_bending_right = Call322;
					sig_HS_X_i1_membrane = Call323;
					sig_HS_Y_i1_membrane = Call324;
					tau_HS_XY_i1_membrane = Call325;
					sig_HS_X_i1_membrane_right = Call326;
					sig_HS_Y_i1_membrane_right = Call327;
					tau_HS_XY_i1_membrane_right = Call328;
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call17_2 = null;
					Call17_2 = theElements;
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call17_2temp = default(RuleInterfaces.MELVENIX_RV5.ListFEMElementData);
					Call17_2temp = Call17_2;
					// This loads the phase-2 stresses onto the same elements, replacing what phase
					// 1 put there. The phase-1 hot-spot stresses must already be read (line 504)
					// before this call.
					Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001d331dc5d_3bc7_46ae_bfe2_95bbbd8393ba(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref Call17_2temp, Service);
					Call17_2 = Call17_2temp;
					theElements = Call17_2;
					RuleInterfaces.MELVENIX_RV5.FEMHotSpot Call306_2 = null;
					RuleInterfaces.MELVENIX_RV5.ListFEMElementData Call307_2 = null;
					double Call308_2 = 0.0;
					double Call309_2 = 0.0;
					double Call310_2 = 0.0;
					double Call311_2 = 0.0;
					double Call312_2 = 0.0;
					double Call313_2 = 0.0;
					double Call314_2 = 0.0;
					double Call315_2 = 0.0;
					Allegro.TaskExecution.RuleErrorList Call316_2 = null;
					double Call317_2 = 0.0;
					double Call318_2 = 0.0;
					double Call319_2 = 0.0;
					double Call320_2 = 0.0;
					double Call321_2 = 0.0;
					double Call322_2 = 0.0;
					double Call323_2 = 0.0;
					double Call324_2 = 0.0;
					double Call325_2 = 0.0;
					double Call326_2 = 0.0;
					double Call327_2 = 0.0;
					double Call328_2 = 0.0;
					Call306_2 = theHotSpot;
					Call307_2 = theElements;
					Call308_2 = sig_HS_X_i2;
					Call309_2 = sig_HS_Y_i2;
					Call310_2 = tau_HS_XY_i2;
					Call311_2 = sig_HS_X_i2_right;
					Call312_2 = sig_HS_Y_i2_right;
					Call313_2 = tau_HS_XY_i2_right;
					Call314_2 = elementWidth;
					Call315_2 = elementWidth;
					Call316_2 = ErrorList;
					Call317_2 = sig_HS_X_i2_bending;
					Call318_2 = sig_HS_Y_i2_bending;
					Call319_2 = tau_HS_XY_i2_bending;
					Call320_2 = sig_HS_X_i2_bending_right;
					Call321_2 = sig_HS_Y_i2_bending_right;
					Call322_2 = tau_HS_XY_i2_bending_right;
					Call323_2 = sig_HS_X_i2_membrane;
					Call324_2 = sig_HS_Y_i2_membrane;
					Call325_2 = tau_HS_XY_i2_membrane;
					Call326_2 = sig_HS_X_i2_membrane_right;
					Call327_2 = sig_HS_Y_i2_membrane_right;
					Call328_2 = tau_HS_XY_i2_membrane_right;
					// This wrapper lists its parameters in reverse order, and the arguments here
					// are reversed to match. If either side is reordered, left, right, bending and
					// membrane values get mixed up with no error.
					Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_19000112f38914_dc2a_4295_8841_0c423cd9dad2(ref interpolationWarning, ref Call328_2, ref Call327_2, ref Call326_2, ref Call325_2, ref Call324_2, ref Call323_2, ref Call322_2, ref Call321_2, ref Call320_2, ref Call319_2, ref Call318_2, ref Call317_2, ref Call316_2, ref Call315_2, ref Call314_2, ref Call313_2, ref Call312_2, ref Call311_2, ref Call310_2, ref Call309_2, ref Call308_2, ref Call307_2, ref Call306_2, Service);
					theHotSpot = Call306_2;
					theElements = Call307_2;
					sig_HS_X_i2 = Call308_2;
					sig_HS_Y_i2 = Call309_2;
					tau_HS_XY_i2 = Call310_2;
					sig_HS_X_i2_right = Call311_2;
					sig_HS_Y_i2_right = Call312_2;
					tau_HS_XY_i2_right = Call313_2;
					// Same rule as in phase 1: the second width written back wins.
					elementWidth = Call314_2;
					elementWidth = Call315_2;
					ErrorList = Call316_2;
					sig_HS_X_i2_bending = Call317_2;
					sig_HS_Y_i2_bending = Call318_2;
					tau_HS_XY_i2_bending = Call319_2;
					sig_HS_X_i2_bending_right = Call320_2;
					sig_HS_Y_i2_bending_right = Call321_2;
					tau_HS_XY_i2_bending_right = Call322_2;
					sig_HS_X_i2_membrane = Call323_2;
					sig_HS_Y_i2_membrane = Call324_2;
					tau_HS_XY_i2_membrane = Call325_2;
					sig_HS_X_i2_membrane_right = Call326_2;
					sig_HS_Y_i2_membrane_right = Call327_2;
					tau_HS_XY_i2_membrane_right = Call328_2;
					// Ranges are phase 1 minus phase 2. Both StressAtXshiftWeld calls must have
					// run first.
					Left_stress_rangesba04a634_add1_4a11_ad1f_6204b9cf8161(ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref deltaSigX_bending, ref deltaSigY_bending, ref deltaSigXY_bending, Service);
					double SigX = 0.0;
					double SigY = 0.0;
					double SigXY = 0.0;
					double Sig1P = 0.0;
					double Sig2P = 0.0;
					double fi_degP = 0.0;
					// Sig1, Sig2 and fi_deg are passed in with their current values. Only what
					// PrincipalStress returns is kept.
					SigX = deltaSigX;
					SigY = deltaSigY;
					SigXY = deltaSigXY;
					Sig1P = Sig1;
					Sig2P = Sig2;
					fi_degP = fi_deg;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001369ba6c5_0b26_4c5a_a025_f421794412b1(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
					deltaSigX = SigX;
					deltaSigY = SigY;
					deltaSigXY = SigXY;
					Sig1 = Sig1P;
					Sig2 = Sig2P;
					fi_deg = fi_degP;
					double fi_degP_2 = 0.0;
					double Sig2P_2 = 0.0;
					double Sig1P_2 = 0.0;
					double SigXY_2 = 0.0;
					double SigY_2 = 0.0;
					double SigX_2 = 0.0;
					fi_degP_2 = fi_deg_bending;
					Sig2P_2 = Sig2_bending;
					Sig1P_2 = Sig1_bending;
					SigXY_2 = deltaSigXY_bending;
					SigY_2 = deltaSigY_bending;
					SigX_2 = deltaSigX_bending;
					// The arguments are reversed to match this wrapper's reversed parameter order.
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900012fd942d9_032a_4141_86dd_82dc4e535b57(ref fi_degP_2, ref Sig2P_2, ref Sig1P_2, ref SigXY_2, ref SigY_2, ref SigX_2, Service);
					fi_deg_bending = fi_degP_2;
					Sig2_bending = Sig2P_2;
					Sig1_bending = Sig1P_2;
					deltaSigXY_bending = SigXY_2;
					deltaSigY_bending = SigY_2;
					deltaSigX_bending = SigX_2;
					// The left angle and principal values must be written here, before line 736
					// overwrites Sig1, Sig2 and fi_deg with the right-side results.
					Sort_store_the_principal_stress_ranges_w_r_t__45_deg178b33cc_831e_4717_b9c3_08d873af905a(ref theCase, ref Sig1, ref Sig2, ref fi_deg, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, Service);
					// Does nothing. It only marks the start of the per-phase principal stress
					// steps.
					Pre(Service);
					double SigX_3 = 0.0;
					double SigY_3 = 0.0;
					double SigXY_3 = 0.0;
					double Sig1P_3 = 0.0;
					double Sig2P_3 = 0.0;
					double fi_degP_3 = 0.0;
					// For the fracture-mechanics records, principal stresses come from each
					// phase's own membrane or bending stresses, not from the range between phases.
					SigX_3 = sig_HS_X_i1_membrane;
					SigY_3 = sig_HS_Y_i1_membrane;
					SigXY_3 = tau_HS_XY_i1_membrane;
					Sig1P_3 = sigma1memb_i1_left;
					Sig2P_3 = sigma2memb_i1_left;
					fi_degP_3 = fi_deg_memb_i1_left;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001724e2f78_5c72_4787_b5ee_d68ea1d8cef7(ref SigX_3, ref SigY_3, ref SigXY_3, ref Sig1P_3, ref Sig2P_3, ref fi_degP_3, Service);
					sig_HS_X_i1_membrane = SigX_3;
					sig_HS_Y_i1_membrane = SigY_3;
					tau_HS_XY_i1_membrane = SigXY_3;
					sigma1memb_i1_left = Sig1P_3;
					sigma2memb_i1_left = Sig2P_3;
					fi_deg_memb_i1_left = fi_degP_3;
					double fi_degP_4 = 0.0;
					double Sig2P_4 = 0.0;
					double Sig1P_4 = 0.0;
					double SigXY_4 = 0.0;
					double SigY_4 = 0.0;
					double SigX_4 = 0.0;
					fi_degP_4 = fi_deg_memb_i2_left;
					Sig2P_4 = sigma2memb_i2_left;
					Sig1P_4 = sigma1memb_i2_left;
					SigXY_4 = tau_HS_XY_i2_membrane;
					SigY_4 = sig_HS_Y_i2_membrane;
					SigX_4 = sig_HS_X_i2_membrane;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001b1788362_c8bc_462b_9238_b253209ff5bd(ref fi_degP_4, ref Sig2P_4, ref Sig1P_4, ref SigXY_4, ref SigY_4, ref SigX_4, Service);
					fi_deg_memb_i2_left = fi_degP_4;
					sigma2memb_i2_left = Sig2P_4;
					sigma1memb_i2_left = Sig1P_4;
					tau_HS_XY_i2_membrane = SigXY_4;
					sig_HS_Y_i2_membrane = SigY_4;
					sig_HS_X_i2_membrane = SigX_4;
					double SigX_5 = 0.0;
					double SigY_5 = 0.0;
					double SigXY_5 = 0.0;
					double Sig1P_5 = 0.0;
					double Sig2P_5 = 0.0;
					double fi_degP_5 = 0.0;
					SigX_5 = sig_HS_X_i1_bending;
					SigY_5 = sig_HS_Y_i1_bending;
					SigXY_5 = tau_HS_XY_i1_bending;
					Sig1P_5 = sigma1bend_i1_left;
					Sig2P_5 = sigma2bend_i1_left;
					fi_degP_5 = fi_deg_bend_i1_left;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000193a1c49a_e845_4033_a17a_1232aa4c611a(ref SigX_5, ref SigY_5, ref SigXY_5, ref Sig1P_5, ref Sig2P_5, ref fi_degP_5, Service);
					sig_HS_X_i1_bending = SigX_5;
					sig_HS_Y_i1_bending = SigY_5;
					tau_HS_XY_i1_bending = SigXY_5;
					sigma1bend_i1_left = Sig1P_5;
					sigma2bend_i1_left = Sig2P_5;
					fi_deg_bend_i1_left = fi_degP_5;
					double fi_degP_6 = 0.0;
					double Sig2P_6 = 0.0;
					double Sig1P_6 = 0.0;
					double SigXY_6 = 0.0;
					double SigY_6 = 0.0;
					double SigX_6 = 0.0;
					fi_degP_6 = fi_deg_bend_i2_left;
					Sig2P_6 = sigma2bend_i2_left;
					Sig1P_6 = sigma1bend_i2_left;
					SigXY_6 = tau_HS_XY_i2_bending;
					SigY_6 = sig_HS_Y_i2_bending;
					SigX_6 = sig_HS_X_i2_bending;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000197a60c06_7be4_42a3_8788_d77de020ba94(ref fi_degP_6, ref Sig2P_6, ref Sig1P_6, ref SigXY_6, ref SigY_6, ref SigX_6, Service);
					fi_deg_bend_i2_left = fi_degP_6;
					sigma2bend_i2_left = Sig2P_6;
					sigma1bend_i2_left = Sig1P_6;
					tau_HS_XY_i2_bending = SigXY_6;
					sig_HS_Y_i2_bending = SigY_6;
					sig_HS_X_i2_bending = SigX_6;
					// res_1_fractmech and res_2_fractmech are the records created earlier in this
					// iteration, so the writes here show up in allLoadCases_FractMech.
					Process_left_side(ref res_1_fractmech, ref res_2_fractmech, ref sigma1memb_i1_left, ref sigma2memb_i1_left, ref fi_deg_memb_i1_left, ref sigma1memb_i2_left, ref sigma2memb_i2_left, ref fi_deg_memb_i2_left, ref sigma1bend_i1_left, ref sigma2bend_i1_left, ref fi_deg_bend_i1_left, ref sigma1bend_i2_left, ref sigma2bend_i2_left, ref fi_deg_bend_i2_left, Service);
					// This overwrites deltaSig* with the right-side ranges. The left ranges must
					// already be turned into principal values and stored (line 644), or they are
					// lost.
					Right_stress_ranges63f9eed0_f692_414b_af2d_4b2fc119c959(ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, ref sig_HS_X_i1_bending_right, ref sig_HS_Y_i1_bending_right, ref tau_HS_XY_i1_bending_right, ref sig_HS_X_i2_bending_right, ref sig_HS_Y_i2_bending_right, ref tau_HS_XY_i2_bending_right, ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref deltaSigX_bending, ref deltaSigY_bending, ref deltaSigXY_bending, Service);
					double SigX_7 = 0.0;
					double SigY_7 = 0.0;
					double SigXY_7 = 0.0;
					double Sig1P_7 = 0.0;
					double Sig2P_7 = 0.0;
					double fi_degP_7 = 0.0;
					SigX_7 = deltaSigX;
					SigY_7 = deltaSigY;
					SigXY_7 = deltaSigXY;
					Sig1P_7 = Sig1;
					Sig2P_7 = Sig2;
					fi_degP_7 = fi_deg;
					// Right-side total ranges go through PrincipalStress with the same inputs and
					// outputs as the left call at line 618.
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000180aae696_a23e_4ace_990a_2467860504ee(ref SigX_7, ref SigY_7, ref SigXY_7, ref Sig1P_7, ref Sig2P_7, ref fi_degP_7, Service);
					deltaSigX = SigX_7;
					deltaSigY = SigY_7;
					deltaSigXY = SigXY_7;
					Sig1 = Sig1P_7;
					Sig2 = Sig2P_7;
					fi_deg = fi_degP_7;
					double fi_degP_8 = 0.0;
					double Sig2P_8 = 0.0;
					double Sig1P_8 = 0.0;
					double SigXY_8 = 0.0;
					double SigY_8 = 0.0;
					double SigX_8 = 0.0;
					fi_degP_8 = fi_deg_bending;
					Sig2P_8 = Sig2_bending;
					Sig1P_8 = Sig1_bending;
					SigXY_8 = deltaSigXY_bending;
					SigY_8 = deltaSigY_bending;
					SigX_8 = deltaSigX_bending;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a6566846_095a_46f9_aea4_1a3358bbbc07(ref fi_degP_8, ref Sig2P_8, ref Sig1P_8, ref SigXY_8, ref SigY_8, ref SigX_8, Service);
					fi_deg_bending = fi_degP_8;
					Sig2_bending = Sig2P_8;
					Sig1_bending = Sig1P_8;
					deltaSigXY_bending = SigXY_8;
					deltaSigY_bending = SigY_8;
					deltaSigX_bending = SigX_8;
					// Writes the right-side ranges to theCase after the left ones. The two sort
					// steps write to separate fields, so neither overwrites the other.
					Sort_store_the_principal_stress_ranges_w_r_t__45_deg32d80e19_c529_4ddc_a449_973eab6b116b(ref theCase, ref Sig1, ref Sig2, ref fi_deg, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, Service);
					double SigX_9 = 0.0;
					double SigY_9 = 0.0;
					double SigXY_9 = 0.0;
					double Sig1P_9 = 0.0;
					double Sig2P_9 = 0.0;
					double fi_degP_9 = 0.0;
					// The right membrane and bending principal stresses per phase feed
					// Process_right_side. Each of the four calls must finish before line 839.
					SigX_9 = sig_HS_X_i1_membrane_right;
					SigY_9 = sig_HS_Y_i1_membrane_right;
					SigXY_9 = tau_HS_XY_i1_membrane_right;
					Sig1P_9 = sigma1memb_i1_right;
					Sig2P_9 = sigma2memb_i1_right;
					fi_degP_9 = fi_deg_memb_i1_right;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000101f27927_257a_4b18_91cb_5a77c3f6ad77(ref SigX_9, ref SigY_9, ref SigXY_9, ref Sig1P_9, ref Sig2P_9, ref fi_degP_9, Service);
					sig_HS_X_i1_membrane_right = SigX_9;
					sig_HS_Y_i1_membrane_right = SigY_9;
					tau_HS_XY_i1_membrane_right = SigXY_9;
					sigma1memb_i1_right = Sig1P_9;
					sigma2memb_i1_right = Sig2P_9;
					fi_deg_memb_i1_right = fi_degP_9;
					double fi_degP_10 = 0.0;
					double Sig2P_10 = 0.0;
					double Sig1P_10 = 0.0;
					double SigXY_10 = 0.0;
					double SigY_10 = 0.0;
					double SigX_10 = 0.0;
					fi_degP_10 = fi_deg_memb_i2_right;
					Sig2P_10 = sigma2memb_i2_right;
					Sig1P_10 = sigma1memb_i2_right;
					SigXY_10 = tau_HS_XY_i2_membrane_right;
					SigY_10 = sig_HS_Y_i2_membrane_right;
					SigX_10 = sig_HS_X_i2_membrane_right;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a535fd2f_de7f_4647_9503_90f47a3467fb(ref fi_degP_10, ref Sig2P_10, ref Sig1P_10, ref SigXY_10, ref SigY_10, ref SigX_10, Service);
					fi_deg_memb_i2_right = fi_degP_10;
					sigma2memb_i2_right = Sig2P_10;
					sigma1memb_i2_right = Sig1P_10;
					tau_HS_XY_i2_membrane_right = SigXY_10;
					sig_HS_Y_i2_membrane_right = SigY_10;
					sig_HS_X_i2_membrane_right = SigX_10;
					double SigX_11 = 0.0;
					double SigY_11 = 0.0;
					double SigXY_11 = 0.0;
					double Sig1P_11 = 0.0;
					double Sig2P_11 = 0.0;
					double fi_degP_11 = 0.0;
					SigX_11 = sig_HS_X_i1_bending_right;
					SigY_11 = sig_HS_Y_i1_bending_right;
					SigXY_11 = tau_HS_XY_i1_bending_right;
					Sig1P_11 = sigma1bend_i1_right;
					Sig2P_11 = sigma2bend_i1_right;
					fi_degP_11 = fi_deg_bend_i1_right;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001df5943f5_716a_4f3e_9ca2_85a776433976(ref SigX_11, ref SigY_11, ref SigXY_11, ref Sig1P_11, ref Sig2P_11, ref fi_degP_11, Service);
					sig_HS_X_i1_bending_right = SigX_11;
					sig_HS_Y_i1_bending_right = SigY_11;
					tau_HS_XY_i1_bending_right = SigXY_11;
					sigma1bend_i1_right = Sig1P_11;
					sigma2bend_i1_right = Sig2P_11;
					fi_deg_bend_i1_right = fi_degP_11;
					double fi_degP_12 = 0.0;
					double Sig2P_12 = 0.0;
					double Sig1P_12 = 0.0;
					double SigXY_12 = 0.0;
					double SigY_12 = 0.0;
					double SigX_12 = 0.0;
					fi_degP_12 = fi_deg_bend_i2_right;
					Sig2P_12 = sigma2bend_i2_right;
					Sig1P_12 = sigma1bend_i2_right;
					SigXY_12 = tau_HS_XY_i2_bending_right;
					SigY_12 = sig_HS_Y_i2_bending_right;
					SigX_12 = sig_HS_X_i2_bending_right;
					Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900015a4acbf7_43ec_4fc4_b0e2_e396bb96e8d2(ref fi_degP_12, ref Sig2P_12, ref Sig1P_12, ref SigXY_12, ref SigY_12, ref SigX_12, Service);
					fi_deg_bend_i2_right = fi_degP_12;
					sigma2bend_i2_right = Sig2P_12;
					sigma1bend_i2_right = Sig1P_12;
					tau_HS_XY_i2_bending_right = SigXY_12;
					sig_HS_Y_i2_bending_right = SigY_12;
					sig_HS_X_i2_bending_right = SigX_12;
					// Writes the right-side values onto the same two records that
					// Process_left_side filled for this load case.
					Process_right_side(ref res_1_fractmech, ref res_2_fractmech, ref sigma1memb_i1_right, ref sigma2memb_i1_right, ref fi_deg_memb_i1_right, ref sigma1memb_i2_right, ref sigma2memb_i2_right, ref fi_deg_memb_i2_right, ref sigma1bend_i1_right, ref sigma2bend_i1_right, ref fi_deg_bend_i1_right, ref sigma1bend_i2_right, ref sigma2bend_i2_right, ref fi_deg_bend_i2_right, Service);
				}
			}
			// Always returns true. Problems are reported only through ErrorList and
			// interpolationWarning.
			return true;
		}
    }
}
