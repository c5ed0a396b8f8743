/*
 * Builds one low-cycle "Static" load case for a single hot spot and load condition, and appends it
 * to the shared low-cycle list. RunLinkCompiled runs the steps in a fixed order. It zeroes the
 * working values and creates the case, then labels it with the case and condition names. It then
 * sets element stresses for the case index, gets the left and right hot-spot stress components at
 * the weld, reduces each set to principal values, and stores the sorted left and right values on
 * the case. The Call_ methods forward to other tasks with their arguments reordered, and local
 * copies are written back after each call.
 */
using ISOLib;
using ISOLib.ExceptionHandling;
using RuleInterfaces.MELVENIX_RV5;
using System;

using GALDALOR.Nauticus.Hull.FatigueComponent.Enums;
using GALDALOR.Nauticus.Hull.HullModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.Rec126;

using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
#region Class Presentation
#endregion

/// <summary>
/// Task diagram whose single entry point is RunLinkCompiled. Every method except the empty
/// constructor is static, so state moves between steps only through ref arguments.
/// </summary>
public class CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle : GALDALOR.ShipRules.Common.TaskDiagramBase
{
    public static Scripting.AllRuleBases Rules { get { return AllRuleBases.Instance; } } 
	#region Interface
	#region Interface Presentation
	#region Interface Definition
	#endregion
	#endregion
	#endregion
	#region Implementation
	/// <summary>
	/// Zeroes the working stresses and angles, computes the stress-case index and creates the case
	/// object. The case is added to allLoadConds_LowCycle before any field is filled. The list
	/// keeps that same object, so the names and stresses written by later steps show up in the list
	/// entry.
	/// </summary>
	public static bool DeclAndInitb5f3a9c6_1c0f_4691_a277_bc42d19c1301(ref ListFEMElementData theElements, ref int theLCondNo, ref ListFEMLoadCase_LowCycle allLoadConds_LowCycle, ref int iCase, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, ref double Sig1, ref double Sig2, ref double fi_deg, ref double sig_HS_X_bending, ref double sig_HS_Y_bending, ref double tau_HS_XY_bending, ref double Sig1_bending, ref double Sig2_bending, ref double fi_deg_bending, ref double Sig1_membrane, ref double Sig2_membrane, ref double fi_deg_membrane, ref FEMLoadCase_LowCycle theStaticLoadCase, IRuleService Service = null)
	{ 
		// Gives one block of case indices per load condition. With 120 elements and theLCondNo 2,
		// iCase is 240; the first condition (0) gives 0.
		iCase = theElements.Count * theLCondNo;
		sig_HS_X = 0;
		sig_HS_Y = 0;
		tau_HS_XY = 0;
		Sig1 = 0;
		Sig2 = 0;
		fi_deg = 0;
		sig_HS_X_bending = 0;
		sig_HS_Y_bending = 0;
		tau_HS_XY_bending = 0;
		Sig1_bending = 0;
		Sig2_bending = 0;
		fi_deg_bending = 0;
		Sig1_membrane = 0;
		Sig2_membrane = 0;
		fi_deg_membrane = 0;
		theStaticLoadCase = new FEMLoadCase_LowCycle();
		allLoadConds_LowCycle.Add(theStaticLoadCase);
		return true;
	}
	/// <summary>
	/// Must run after the case object exists. LoadCaseName and LoadCondName set here are the same
	/// strings later handed to SetStressOnElement.
	/// </summary>
	public static bool Scriptbd0bc009_5223_426f_b70f_ca14ff61be43(ref FEMLoadCondition theLCond, ref string LoadCaseName, ref string LoadCondName, ref FEMLoadCase_LowCycle theStaticLoadCase, IRuleService Service = null)
	{ 
		LoadCaseName = "Static";
		
		LoadCondName = theLCond.LoadCond;
		
		theStaticLoadCase.LoadCase = LoadCaseName;
		theStaticLoadCase.LoadCond = LoadCondName;
		
		return true;
	}
	/// <summary>
	/// Forwards to the SetStressOnElement task with the arguments reordered, and the element list
	/// may be replaced through its ref argument. Like every wrapper in this class, it discards the
	/// callee's return value and returns true.
	/// </summary>
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001cc8fa5ab_898e_4ad1_ad8f_3d0a811dd31f(ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
		return true;
	}
	/// <summary>
	/// Zeroes the right-side components and the left membrane components before they are handed to
	/// the weld step.
	/// </summary>
	public static bool Decl_Init_for_Type_Ac4d34c5b_bba5_46fb_8eb3_ea88b38ebc72(ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double sig_HS_X_bending_right, ref double sig_HS_Y_bending_right, ref double tau_HS_XY_bending_right, ref double sig_HS_X_membrane_right, ref double sig_HS_Y_membrane_right, ref double tau_HS_XY_membrane_right, ref double sig_HS_X_membrane, ref double sig_HS_Y_membrane, ref double tau_HS_XY_membrane, IRuleService Service = null)
	{ 
		sig_HS_X_right = 0;
		sig_HS_Y_right = 0;
		tau_HS_XY_right = 0;
		sig_HS_X_bending_right = 0;
		sig_HS_Y_bending_right = 0;
		tau_HS_XY_bending_right = 0;
		sig_HS_X_membrane_right = 0;
		sig_HS_Y_membrane_right = 0;
		tau_HS_XY_membrane_right = 0;
		sig_HS_X_membrane = 0;
		sig_HS_Y_membrane = 0;
		tau_HS_XY_membrane = 0;
		return true;
	}
	/// <summary>
	/// Whatever StressAtXshiftWeld writes to the left and right component arguments,
	/// interpolationWarning or errorList reaches the caller through ref.
	/// </summary>
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_1900013c676563_cccb_4007_a412_f844e822d2c2(ref string interpolationWarning, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double sig_HS_X_bending_right, ref double sig_HS_Y_bending_right, ref double tau_HS_XY_bending_right, ref double sig_HS_X_membrane_right, ref double sig_HS_Y_membrane_right, ref double tau_HS_XY_membrane_right, ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double elementWidth1, ref double elementWidth2, ref RuleErrorList errorList, ref double sig_HS_X_bending_left, ref double sig_HS_Y_bending_left, ref double tau_HS_XY_bending_left, ref double sig_HS_X_membrane_left, ref double sig_HS_Y_membrane_left, ref double tau_HS_XY_membrane_left, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, ref sig_HS_X_bending_left, ref sig_HS_Y_bending_left, ref tau_HS_XY_bending_left, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_left, ref sig_HS_Y_membrane_left, ref tau_HS_XY_membrane_left, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, Service);
		return true;
	}
	/// <summary>
	/// The PrincipalStress wrappers differ only in parameter order. Each forwards in the order
	/// SigX, SigY, SigXY, Sig1P, Sig2P, fi_degP, so callers must match arguments by name, not by
	/// position.
	/// </summary>
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001e0be60bd_bfcf_464b_a397_f2c94a511c46(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900013332d6d3_7a3b_41c0_8078_35f6cfd72980(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001deee5148_8a40_4908_909f_00871921f611(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	/// <summary>
	/// Stores the left-side principal values on the static case, ordered by angle, then applies the
	/// cut-out factor.
	/// </summary>
	public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg3890e38b_4aab_4078_aef2_481fc3e5ba0f(ref FEMHotSpot theHotSpot, ref double Sig1, ref double Sig2, ref double fi_deg, ref FEMLoadCase_LowCycle theStaticLoadCase, ref double typeCfactor, IRuleService Service = null)
	{ 
		// Angles strictly below 45 degrees in magnitude keep Sig1 first: fi_deg 30 stores Sig1 as
		// sigma_HS1_left. An angle of -60, or exactly 45, swaps them, so Sig2 becomes
		// sigma_HS1_left.
		if (Math.Abs(fi_deg) < 45)
		{
			theStaticLoadCase.sigma_HS1_left = Sig1;
			theStaticLoadCase.sigma_HS2_left = Sig2;
		}
		else
		{
			theStaticLoadCase.sigma_HS1_left = Sig2;
			theStaticLoadCase.sigma_HS2_left = Sig1;
		}
		// The angle is stored as given, even when the two values were swapped.
		theStaticLoadCase.teta_left = fi_deg;
		
		// Only a non-welded cut-out is scaled, and only the first stored value. In any other case,
		// typeCfactor keeps the value it came in with.
		if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.CutOut && theHotSpot.HSWeldingType == FEMFatigeWeldedType.NotWelded)
		{
			// Example: K 1.5 and Km 1.2 give 1.25, so a stored 100 becomes 125.
			typeCfactor = theHotSpot.K/theHotSpot.Km;
			theStaticLoadCase.sigma_HS1_left = typeCfactor * theStaticLoadCase.sigma_HS1_left;
		}
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000159dcc7c0_b1ef_4b2a_805e_782ddf477844(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001c13cb1f6_8a8c_4dc1_aa92_1f85600405f1(ref double fi_degP, ref double Sig2P, ref double Sig1P, ref double SigXY, ref double SigY, ref double SigX, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a6af6213_5b7f_4622_8c44_0e36faaf96e6(ref double SigX, ref double SigY, ref double SigXY, ref double Sig1P, ref double Sig2P, ref double fi_degP, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
		return true;
	}
	/// <summary>
	/// Same sorting and cut-out scaling as the left-side step, but writing the right-side fields.
	/// When the cut-out case applies, typeCfactor is recomputed from the hot spot, replacing the
	/// value left by the left-side step.
	/// </summary>
	public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_degd1dbbbcb_c497_4f95_849f_7ff7cdf2105d(ref FEMHotSpot theHotSpot, ref double Sig1, ref double Sig2, ref double fi_deg, ref FEMLoadCase_LowCycle theStaticLoadCase, ref double typeCfactor, IRuleService Service = null)
	{ 
		if (Math.Abs(fi_deg) < 45)
		{
			theStaticLoadCase.sigma_HS1_right = Sig1;
			theStaticLoadCase.sigma_HS2_right = Sig2;
		}
		else
		{
			theStaticLoadCase.sigma_HS1_right = Sig2;
			theStaticLoadCase.sigma_HS2_right = Sig1;
		}
		theStaticLoadCase.teta_right = fi_deg;
		
		if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.CutOut && theHotSpot.HSWeldingType == FEMFatigeWeldedType.NotWelded)
		{
			typeCfactor = theHotSpot.K/theHotSpot.Km;
			theStaticLoadCase.sigma_HS1_right = typeCfactor * theStaticLoadCase.sigma_HS1_right;
		}
		return true;
	}
	
	/// <summary>
	/// Entry point. Fills one new static low-cycle case for theLCondNo and appends it to
	/// allLoadConds_LowCycle. theElements, theHotSpot, ErrorList and elementWidth can also change
	/// through their ref arguments, as can interpolationWarning through the weld step. Always
	/// returns true.
	/// </summary>
	public static bool RunLinkCompiled(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref ListFileFEMstresses theStLst, ref FEMLoadCondition theLCond, ref int theLCondNo, ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning, ref ListFEMLoadCase_LowCycle allLoadConds_LowCycle, IRuleService Service = null)
	{ 
		// Without an explicit service, GlobalService is used for this method and every sub-call.
		if (Service == null)
			Service = GlobalService;
		int iCase = 0;
		double sig_HS_X = 0;
		double sig_HS_Y = 0;
		double tau_HS_XY = 0;
		double Sig1 = 0;
		double Sig2 = 0;
		double fi_deg = 0;
		double sig_HS_X_bending = 0;
		double sig_HS_Y_bending = 0;
		double tau_HS_XY_bending = 0;
		double Sig1_bending = 0;
		double Sig2_bending = 0;
		double fi_deg_bending = 0;
		double Sig1_membrane = 0;
		double Sig2_membrane = 0;
		double fi_deg_membrane = 0;
		string LoadCaseName = "";
		string LoadCondName = "";
		FEMLoadCase_LowCycle theStaticLoadCase = null;
		
		double sig_HS_X_right = 0;
		double sig_HS_Y_right = 0;
		double tau_HS_XY_right = 0;
		double sig_HS_X_bending_right = 0;
		double sig_HS_Y_bending_right = 0;
		double tau_HS_XY_bending_right = 0;
		double sig_HS_X_membrane_right = 0;
		double sig_HS_Y_membrane_right = 0;
		double tau_HS_XY_membrane_right = 0;
		double sig_HS_X_membrane = 0;
		double sig_HS_Y_membrane = 0;
		double tau_HS_XY_membrane = 0;
		double typeCfactor = 0;
		
		// Creation must come first, because the naming step and both storing steps dereference
		// theStaticLoadCase, which is null until this call.
		DeclAndInitb5f3a9c6_1c0f_4691_a277_bc42d19c1301(ref theElements, ref theLCondNo, ref allLoadConds_LowCycle, ref iCase, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref Sig1, ref Sig2, ref fi_deg, ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, ref Sig1_membrane, ref Sig2_membrane, ref fi_deg_membrane, ref theStaticLoadCase, Service);
		
		Scriptbd0bc009_5223_426f_b70f_ca14ff61be43(ref theLCond, ref LoadCaseName, ref LoadCondName, ref theStaticLoadCase, Service);
		
		// Copy-in/copy-out: each sub-task gets local copies, and after the call whatever it wrote
		// to them is copied back to the working variables.
		ListFEMElementData theEls_22 = null;
		theEls_22 = theElements;
		Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001cc8fa5ab_898e_4ad1_ad8f_3d0a811dd31f(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theEls_22, Service);
		theElements = theEls_22;
		
		Decl_Init_for_Type_Ac4d34c5b_bba5_46fb_8eb3_ea88b38ebc72(ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, ref sig_HS_X_membrane, ref sig_HS_Y_membrane, ref tau_HS_XY_membrane, Service);
		
		// Both width arguments are given the same elementWidth.
		FEMHotSpot theHS_18 = null;
		theHS_18 = theHotSpot;
		ListFEMElementData theEls_18 = null;
		theEls_18 = theElements;
		var sig_HS_X_left_18 = 0.0;
		sig_HS_X_left_18 = sig_HS_X;
		var sig_HS_Y_left_18 = 0.0;
		sig_HS_Y_left_18 = sig_HS_Y;
		var tau_HS_XY_left_18 = 0.0;
		tau_HS_XY_left_18 = tau_HS_XY;
		var elementWidth1_18 = 0.0;
		elementWidth1_18 = elementWidth;
		var elementWidth2_18 = 0.0;
		elementWidth2_18 = elementWidth;
		RuleErrorList errorList_18 = null;
		errorList_18 = ErrorList;
		var sig_HS_X_bending_left_18 = 0.0;
		sig_HS_X_bending_left_18 = sig_HS_X_bending;
		var sig_HS_Y_bending_left_18 = 0.0;
		sig_HS_Y_bending_left_18 = sig_HS_Y_bending;
		var tau_HS_XY_bending_left_18 = 0.0;
		tau_HS_XY_bending_left_18 = tau_HS_XY_bending;
		var sig_HS_X_membrane_left_18 = 0.0;
		sig_HS_X_membrane_left_18 = sig_HS_X_membrane;
		var sig_HS_Y_membrane_left_18 = 0.0;
		sig_HS_Y_membrane_left_18 = sig_HS_Y_membrane;
		var tau_HS_XY_membrane_left_18 = 0.0;
		tau_HS_XY_membrane_left_18 = tau_HS_XY_membrane;
		Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_1900013c676563_cccb_4007_a412_f844e822d2c2(ref interpolationWarning, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, ref theHS_18, ref theEls_18, ref sig_HS_X_left_18, ref sig_HS_Y_left_18, ref tau_HS_XY_left_18, ref elementWidth1_18, ref elementWidth2_18, ref errorList_18, ref sig_HS_X_bending_left_18, ref sig_HS_Y_bending_left_18, ref tau_HS_XY_bending_left_18, ref sig_HS_X_membrane_left_18, ref sig_HS_Y_membrane_left_18, ref tau_HS_XY_membrane_left_18, Service);
		theHotSpot = theHS_18;
		theElements = theEls_18;
		sig_HS_X = sig_HS_X_left_18;
		sig_HS_Y = sig_HS_Y_left_18;
		tau_HS_XY = tau_HS_XY_left_18;
		// Both width copies are written back to elementWidth in turn, so the second one is what
		// remains.
		elementWidth = elementWidth1_18;
		elementWidth = elementWidth2_18;
		ErrorList = errorList_18;
		sig_HS_X_bending = sig_HS_X_bending_left_18;
		sig_HS_Y_bending = sig_HS_Y_bending_left_18;
		tau_HS_XY_bending = tau_HS_XY_bending_left_18;
		sig_HS_X_membrane = sig_HS_X_membrane_left_18;
		sig_HS_Y_membrane = sig_HS_Y_membrane_left_18;
		tau_HS_XY_membrane = tau_HS_XY_membrane_left_18;
		
		// Reduces the left total components to principal values. The resulting Sig1, Sig2 and
		// fi_deg feed the left storing step.
		var SigX_19 = 0.0;
		SigX_19 = sig_HS_X;
		var SigY_19 = 0.0;
		SigY_19 = sig_HS_Y;
		var SigXY_19 = 0.0;
		SigXY_19 = tau_HS_XY;
		var Sig1P_19 = 0.0;
		Sig1P_19 = Sig1;
		var Sig2P_19 = 0.0;
		Sig2P_19 = Sig2;
		var fi_degP_19 = 0.0;
		fi_degP_19 = fi_deg;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001e0be60bd_bfcf_464b_a397_f2c94a511c46(ref fi_degP_19, ref Sig2P_19, ref Sig1P_19, ref SigXY_19, ref SigY_19, ref SigX_19, Service);
		sig_HS_X = SigX_19;
		sig_HS_Y = SigY_19;
		tau_HS_XY = SigXY_19;
		Sig1 = Sig1P_19;
		Sig2 = Sig2P_19;
		fi_deg = fi_degP_19;
		
		// Same reduction for the left bending components.
		var SigX_20 = 0.0;
		SigX_20 = sig_HS_X_bending;
		var SigY_20 = 0.0;
		SigY_20 = sig_HS_Y_bending;
		var SigXY_20 = 0.0;
		SigXY_20 = tau_HS_XY_bending;
		var Sig1P_20 = 0.0;
		Sig1P_20 = Sig1_bending;
		var Sig2P_20 = 0.0;
		Sig2P_20 = Sig2_bending;
		var fi_degP_20 = 0.0;
		fi_degP_20 = fi_deg_bending;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_1900013332d6d3_7a3b_41c0_8078_35f6cfd72980(ref SigX_20, ref SigY_20, ref SigXY_20, ref Sig1P_20, ref Sig2P_20, ref fi_degP_20, Service);
		sig_HS_X_bending = SigX_20;
		sig_HS_Y_bending = SigY_20;
		tau_HS_XY_bending = SigXY_20;
		Sig1_bending = Sig1P_20;
		Sig2_bending = Sig2P_20;
		fi_deg_bending = fi_degP_20;
		
		// Left membrane components: zeroed by Decl_Init, plus whatever the weld step wrote to
		// them.
		var Sig2P_21 = 0.0;
		Sig2P_21 = Sig2_membrane;
		var Sig1P_21 = 0.0;
		Sig1P_21 = Sig1_membrane;
		var SigXY_21 = 0.0;
		SigXY_21 = tau_HS_XY_membrane;
		var SigY_21 = 0.0;
		SigY_21 = sig_HS_Y_membrane;
		var SigX_21 = 0.0;
		SigX_21 = sig_HS_X_membrane;
		var fi_degP_21 = 0.0;
		fi_degP_21 = fi_deg_membrane;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001deee5148_8a40_4908_909f_00871921f611(ref fi_degP_21, ref Sig2P_21, ref Sig1P_21, ref SigXY_21, ref SigY_21, ref SigX_21, Service);
		Sig2_membrane = Sig2P_21;
		Sig1_membrane = Sig1P_21;
		tau_HS_XY_membrane = SigXY_21;
		sig_HS_Y_membrane = SigY_21;
		sig_HS_X_membrane = SigX_21;
		fi_deg_membrane = fi_degP_21;
		
		// The left values must be stored here, before the right-side reduction overwrites Sig1,
		// Sig2 and fi_deg.
		Sort_store_the_principal_stress_ranges_w_r_t__45_deg3890e38b_4aab_4078_aef2_481fc3e5ba0f(ref theHotSpot, ref Sig1, ref Sig2, ref fi_deg, ref theStaticLoadCase, ref typeCfactor, Service);
		
		// Right side: the right total components go through the same PrincipalStress task, reusing
		// the Sig1, Sig2 and fi_deg variables. These start with the left results.
		var SigX_19_right = 0.0;
		SigX_19_right = sig_HS_X_right;
		var SigY_19_right = 0.0;
		SigY_19_right = sig_HS_Y_right;
		var SigXY_19_right = 0.0;
		SigXY_19_right = tau_HS_XY_right;
		var Sig1P_19_right = 0.0;
		Sig1P_19_right = Sig1;
		var Sig2P_19_right = 0.0;
		Sig2P_19_right = Sig2;
		var fi_degP_19_right = 0.0;
		fi_degP_19_right = fi_deg;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000159dcc7c0_b1ef_4b2a_805e_782ddf477844(ref SigX_19_right, ref SigY_19_right, ref SigXY_19_right, ref Sig1P_19_right, ref Sig2P_19_right, ref fi_degP_19_right, Service);
		sig_HS_X_right = SigX_19_right;
		sig_HS_Y_right = SigY_19_right;
		tau_HS_XY_right = SigXY_19_right;
		Sig1 = Sig1P_19_right;
		Sig2 = Sig2P_19_right;
		fi_deg = fi_degP_19_right;
		
		// Right bending components, reduced with the same task.
		var SigX_20_right = 0.0;
		SigX_20_right = sig_HS_X_bending_right;
		var SigY_20_right = 0.0;
		SigY_20_right = sig_HS_Y_bending_right;
		var SigXY_20_right = 0.0;
		SigXY_20_right = tau_HS_XY_bending_right;
		var Sig1P_20_right = 0.0;
		Sig1P_20_right = Sig1_bending;
		var Sig2P_20_right = 0.0;
		Sig2P_20_right = Sig2_bending;
		var fi_degP_20_right = 0.0;
		fi_degP_20_right = fi_deg_bending;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001c13cb1f6_8a8c_4dc1_aa92_1f85600405f1(ref fi_degP_20_right, ref Sig2P_20_right, ref Sig1P_20_right, ref SigXY_20_right, ref SigY_20_right, ref SigX_20_right, Service);
		sig_HS_X_bending_right = SigX_20_right;
		sig_HS_Y_bending_right = SigY_20_right;
		tau_HS_XY_bending_right = SigXY_20_right;
		Sig1_bending = Sig1P_20_right;
		Sig2_bending = Sig2P_20_right;
		fi_deg_bending = fi_degP_20_right;
		
		// Right membrane components; the incoming principal values start from the left membrane
		// results.
		var Sig2P_21_right = 0.0;
		Sig2P_21_right = Sig2_membrane;
		var Sig1P_21_right = 0.0;
		Sig1P_21_right = Sig1_membrane;
		var SigXY_21_right = 0.0;
		SigXY_21_right = tau_HS_XY_membrane_right;
		var SigY_21_right = 0.0;
		SigY_21_right = sig_HS_Y_membrane_right;
		var SigX_21_right = 0.0;
		SigX_21_right = sig_HS_X_membrane_right;
		var fi_degP_21_right = 0.0;
		fi_degP_21_right = fi_deg_membrane;
		Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001a6af6213_5b7f_4622_8c44_0e36faaf96e6(ref SigX_21_right, ref SigY_21_right, ref SigXY_21_right, ref Sig1P_21_right, ref Sig2P_21_right, ref fi_degP_21_right, Service);
		sig_HS_X_membrane_right = SigX_21_right;
		sig_HS_Y_membrane_right = SigY_21_right;
		tau_HS_XY_membrane_right = SigXY_21_right;
		Sig1_membrane = Sig1P_21_right;
		Sig2_membrane = Sig2P_21_right;
		fi_deg_membrane = fi_degP_21_right;
		
		// Stores the right-side principal values, completing the case that already sits in
		// allLoadConds_LowCycle.
		Sort_store_the_principal_stress_ranges_w_r_t__45_degd1dbbbcb_c497_4f95_849f_7ff7cdf2105d(ref theHotSpot, ref Sig1, ref Sig2, ref fi_deg, ref theStaticLoadCase, ref typeCfactor, Service);
		
		return true;
	}
	#endregion
	#region Constructor
	#region Constructor Definition

	public CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle()
	{

	}

	#endregion

	#endregion

}
}
