/*
 * Runs the fatigue stress steps for one hot spot over every load condition. RunLinkCompiled first
 * replaces the three output lists with new empty ones. For each condition, it then builds that
 * condition's load cases from loadCaseList and passes them to one of two loops. The
 * fracture-mechanics loop, taken for hot spot type ThickLugEndsTsOn, gets allLoadCases_FractMech;
 * the general load-case loop gets allLoadCases_CrackProp. A running condition number and one
 * interpolation warning string are shared by all iterations, and the warning is reported once
 * after the loop.
 */
using ISOLib;
using ISOLib.ExceptionHandling;
using RuleInterfaces.MELVENIX_RV5;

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

public class CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions : GALDALOR.ShipRules.Common.TaskDiagramBase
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
	/// The lists arrive by ref, so the caller's variables are replaced by new empty lists and no
	/// longer refer to anything they held before. The condition counter starts at 0 and the warning
	/// at empty.
	/// </summary>
	public static bool DeclAndInit5eef6577_f6e9_4d7c_b95c_df8da0b72192(ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCase_FractMech allLoadCases_FractMech, ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref int theLCondNo, ref ListFEMLoadCase theLCases, ref string interpolationWarning, IRuleService Service = null)
	{ 
		theLCases = new ListFEMLoadCase();
		allLoadCases = new ListFEMLoadCase();
		allLoadCases_FractMech = new ListFEMLoadCase_FractMech();
		allLoadCases_CrackProp = new ListFEMLoadCase_CrackProp();
		theLCondNo = 0;
		interpolationWarning = "";
		return true;
	}
	/// <summary>
	/// Gives each condition its own new case list, while allLoadCases, created once, is passed to
	/// every condition.
	/// </summary>
	public static bool New_LoadCaseList0e016f9e_dbce_4fd7_9a0a_c024b7855859(ref FEMLoadCondition theLC, ref string thisCond, ref ListFEMLoadCase theLCases, IRuleService Service = null)
	{ 
		theLCases = new ListFEMLoadCase();
		thisCond = theLC.LoadCond;
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases_19000164616daa_7504_43b6_92dc_e65ca101f03a(ref ListString loadCaseList, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCase theLCases, ref string thisLoadCondition, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases.RunLinkCompiled(ref theLCases, ref thisLoadCondition, ref loadCaseList, ref allLoadCases, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_FractMech_190001(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase_FractMech allLoadCases_FractMech, ref int theLCondNo, ref ListFEMLoadCase theLCases, ref string interpolationWarning, ref ListFileFEMstresses theStLst, ref FEMLoadCondition theLCond, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_FractMech.RunLinkCompiled(ref theHotSpot, ref theElements, ref theStLst, ref theLCases, ref theLCond, ref theLCondNo, ref elementWidth, ref ErrorList, ref interpolationWarning, ref allLoadCases_FractMech, Service);
		return true;
	}
	public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_190001(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref int theLCondNo, ref ListFEMLoadCase theLCases, ref string interpolationWarning, ref FEMLoadCondition theLCond, ref ListFileFEMstresses theStLst, IRuleService Service = null)
	{ 
		CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases.RunLinkCompiled(ref theHotSpot, ref theElements, ref theStLst, ref theLCases, ref theLCond, ref theLCondNo, ref elementWidth, ref ErrorList, ref interpolationWarning, ref allLoadCases_CrackProp, Service);
		return true;
	}
	/// <summary>
	/// Advances the condition number after each condition, so the first condition runs with 0, the
	/// second with 1, and so on.
	/// </summary>
	public static bool theLCondNo__(ref int theLCondNo, IRuleService Service = null)
	{ 
		theLCondNo = theLCondNo + 1;
		return true;
	}
	/// <summary>
	/// Runs once, after all conditions. An empty string adds nothing; any other text adds one
	/// warning prefixed with "High cycle fatigue: ".
	/// </summary>
	public static bool Give_warning_if_point_is_outside_interpolation_domain(ref RuleErrorList ErrorList, ref string interpolationWarning, IRuleService Service = null)
	{ 
		if (interpolationWarning != "")
		{
			ErrorList.AddWarning("Warning, high cycle fatigue", "High cycle fatigue: " + interpolationWarning);
		}
		return true;
	}
	
	/// <summary>
	/// Entry point; the lists in the caller's output arguments are replaced by the lists built
	/// here. Always returns true.
	/// </summary>
	public static bool RunLinkCompiled(ref ListFEMLoadCondition theLoadConds, ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref ListFileFEMstresses stressList, ref ListString loadCaseList, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCase_FractMech allLoadCases_FractMech, ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp, IRuleService Service = null)
	{ 
		if (Service == null)
			Service = GlobalService;
		FEMLoadCondition theLCond = null;
		string thisCond = "";
		int theLCondNo = 0;
		ListFEMLoadCase theLCases = null;
		string interpolationWarning = "";
		
		DeclAndInit5eef6577_f6e9_4d7c_b95c_df8da0b72192(ref allLoadCases, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, ref theLCondNo, ref theLCases, ref interpolationWarning, Service);
		
		// An empty condition list skips the loop, leaving the caller three empty lists and no
		// warning.
		for (int i__20 = 0, cnt__20 = theLoadConds.Count; i__20 < cnt__20; i__20++)
		{
			theLCond = (FEMLoadCondition)(theLoadConds[i__20]);
			
			New_LoadCaseList0e016f9e_dbce_4fd7_9a0a_c024b7855859(ref theLCond, ref thisCond, ref theLCases, Service);
			
			var thisLoadCondition_20 = "";
			thisLoadCondition_20 = thisCond;
			Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases_19000164616daa_7504_43b6_92dc_e65ca101f03a(ref loadCaseList, ref allLoadCases, ref theLCases, ref thisLoadCondition_20, Service);
			thisCond = thisLoadCondition_20;
			
			// Only the hot spot type picks the branch, and it does not change inside the loop, so
			// every condition goes down the same path.
			if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.ThickLugEndsTsOn)
			{
				ListFileFEMstresses theStLst_25 = null;
				theStLst_25 = stressList;
				FEMLoadCondition theLCond_25 = null;
				theLCond_25 = theLCond;
				Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_FractMech_190001(ref theHotSpot, ref theElements, ref elementWidth, ref ErrorList, ref allLoadCases_FractMech, ref theLCondNo, ref theLCases, ref interpolationWarning, ref theStLst_25, ref theLCond_25, Service);
				stressList = theStLst_25;
				theLCond = theLCond_25;
			}
			else
			{
				ListFileFEMstresses theStLst_26 = null;
				theStLst_26 = stressList;
				FEMLoadCondition theLCond_26 = null;
				theLCond_26 = theLCond;
				Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_190001(ref theHotSpot, ref theElements, ref elementWidth, ref ErrorList, ref allLoadCases_CrackProp, ref theLCondNo, ref theLCases, ref interpolationWarning, ref theLCond_26, ref theStLst_26, Service);
				stressList = theStLst_26;
				theLCond = theLCond_26;
			}
			
			// Runs in both branches, after the current condition's cases have been processed.
			theLCondNo__(ref theLCondNo, Service);
		}
		
		Give_warning_if_point_is_outside_interpolation_domain(ref ErrorList, ref interpolationWarning, Service);
		return true;
	}
	#endregion
	#region Constructor
	#region Constructor Definition

	public CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions()
	{

	}

	#endregion

	#endregion

}
}
