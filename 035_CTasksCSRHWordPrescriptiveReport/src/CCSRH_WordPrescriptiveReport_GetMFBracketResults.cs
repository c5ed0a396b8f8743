// 035's GetMFBracketResults sub-task, written from its RV5 twin (148's SelveRia_GetMFBracketResults) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;


namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
  /// <summary>
  /// Task diagram that reads the main-frame bracket yielding results at one frame position. It
  /// returns null instead of an empty list when none are found.
  /// </summary>
  public class CCSRH_WordPrescriptiveReport_GetMFBracketResults
: GALDALOR.ShipRules.Common.TaskDiagramBase 
{
#region Task Diagram Code - Never edit Start
public static bool DeclareAndInit586a83d6_f3bd_45a8_b9e9_4a741faad007( ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults MFBracketResArr , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
MFBracketResArr = new RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults();
return true; 
}
public static bool Save_Result_line8afc5187_0767_491b_ba15_60dad8421464( ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults MFBracketResArr , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
MFBracketResArr = null;
return true; 
}
public static bool RunLinkCompiled ( ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults MFBracketResArr , ref string yieldPath , ref double XPosInmm , ref string HDF5Path , GALDALOR.ShipRules.Common.IRuleService Service = null) 
{
Service = Service ?? GlobalService;
// Creates a fresh list, so any list the caller passed in is discarded and its contents are not
// kept.
DeclareAndInit586a83d6_f3bd_45a8_b9e9_4a741faad007( ref MFBracketResArr , Service );
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["yieldPath"]=(yieldPath);
scopeExecutionVariables["MFBracketResArr"]=(MFBracketResArr);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  // Position key is column 4 of MainFrameBrackets, matched against XPosInmm.
		  HDF5Group="yieldPath",
		  HDF5Table="MainFrameBrackets",
		  ItemArrayName="MFBracketResArr",
		  ItemType="RuleInterfaces.CSRH.MainFrameBracketYieldingResults",
		  ReplaceKeyColumnIndex=(4),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	MFBracketResArr = (ListMainFrameBracketYieldingResults)scopeExecutionVariables["MFBracketResArr"];
}
// An empty result is turned into null. Callers must therefore test for null rather than for a zero
// count.
if(MFBracketResArr.Count < 1){
Save_Result_line8afc5187_0767_491b_ba15_60dad8421464( ref MFBracketResArr , Service );
}
return true; 
}
#endregion Task Diagram Code - Never edit End
  }
}
