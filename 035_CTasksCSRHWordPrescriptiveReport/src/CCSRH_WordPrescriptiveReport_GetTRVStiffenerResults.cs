// 035's GetTRVStiffenerResults sub-task, written from its RV5 twin (148's SelveRia_GetTRVStiffenerResults) with the CSR-H result rows (RuleInterfaces.CSRH).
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
/// Retrieve Results from Stiffeners (TRV in this task) for a given reportPanel and update the result array TRVResArr
/// </summary>
public  class CCSRH_WordPrescriptiveReport_GetTRVStiffenerResults	: GALDALOR.ShipRules.Common.TaskDiagramBase

{
#region Declare and Initialise the test criteria Tasknode: '1238b3cf-7d86-4a25-8a18-24a62ebf4431' 
/// <summary>
/// Resets the row counter and creates empty result lists. These lists are then passed into the HDF5
/// reader as the item arrays it fills.
/// </summary>
public static bool DeclareAndInit1238b3cf_7d86_4a25_8a18_24a62ebf4431(
	ref int iSt, 
	ref global::RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, 
	ref global::RuleInterfaces.CSRH.ListIceClassFrameResult iceClassTrvStiffeners, 
	ref global::RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassTrvStiffeners, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: CodeBlock02B31A7F ) (1daca96c-a447-4188-b1a9-8c4ac8a51dad, 1748977560906) ***
            // Initialise
            iSt = 0;
            twReqStiffeners = new ListStiffenerYieldingResults();
            ZreqStiffeners = new ListStiffenerYieldingResults();
            minThickStiffeners = new ListStiffenerMinThicknessResults();
            slendReqStiffeners = new ListStiffenerSlendernessResults();
            mainBucStiffeners = new ListStiffenerBucklingSummary();
            iceClassTrvStiffeners = new ListIceClassFrameResult();
            polarClassTrvStiffeners = new ListPolarClassFrameResult();
  // *** USER CODE END ( CodeBlock: CodeBlock02B31A7F ) (1daca96c-a447-4188-b1a9-8c4ac8a51dad, 1748977560906) ***


  return true;
}

#endregion
#region Set Test Criteria Tasknode: 'd2e0b444-6703-4457-ab54-806df5e0fb83' 
/// <summary>
/// Captures the row counts of the four main result tables. ZreqStiffeners and the ice and polar
/// class lists are not counted here, so they alone never enable result output.
/// </summary>
public static bool SetTestCriteriond2e0b444_6703_4457_ab54_806df5e0fb83(
	ref global::RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, 
	ref int iTV, 
	ref int iMIN, 
	ref int iSLEND, 
	ref int iMAIN, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: Assignment ) (bb336f0b-69c6-4d97-9e46-4f9d7ae046ff, 1733486732980) ***
         iTV = twReqStiffeners.Count;
         iMIN = minThickStiffeners.Count;
         iSLEND = slendReqStiffeners.Count;
         iMAIN = mainBucStiffeners.Count;
  // *** USER CODE END ( CodeBlock: Assignment ) (bb336f0b-69c6-4d97-9e46-4f9d7ae046ff, 1733486732980) ***


  return true;
}

#endregion
#region Prepare Result Array Tasknode: 'bb79c526-bd6f-4b5e-97ad-54e9e89f37d0' 
/// <summary>
/// Resets the counter of result rows before the stiffener loop starts.
/// </summary>
public static bool PrepareResultArraybb79c526_bd6f_4b5e_97ad_54e9e89f37d0(
	ref int iSt, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: Start0 ) (e10ff31d-b8f1-4d66-9276-7d144333f2cf, 1714638129461) ***
            iSt = 0; // Counter for result stiffener rows
  // *** USER CODE END ( CodeBlock: Start0 ) (e10ff31d-b8f1-4d66-9276-7d144333f2cf, 1714638129461) ***


  return true;
}

#endregion
#region Prepare Result line Tasknode: '36849b2a-0627-4f52-9225-3c72850035d2' 
/// <summary>
/// Starts a fresh result line for one stiffener. Before the save step runs, the check columns are
/// blank and the overall status reads "N/A". bResults2Save starts false, so the line is dropped
/// unless the save step finds results for it. TRVResArr is created on first use, so the caller may
/// pass null.
/// </summary>
public static bool Prepare_Result_line36849b2a_0627_4f52_9225_3c72850035d2(
	ref global::BriraTor.Interfaces.ListReportResultStiffener TRVResArr, 
	ref string xPos, 
	ref global::BriraTor.Interfaces.ReportResultStiffener stiffResLine, 
	ref global::BriraTor.Interfaces.StiffACTual actVal, 
	ref global::BriraTor.Interfaces.StiffLOCal locReq, 
	ref global::BriraTor.Interfaces.StiffBUCling bucRes, 
	ref bool bResults2Save, 
	ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: CodeBlock615BDD33 ) (6c9f31fa-7b27-40ed-ac62-ee98212116ea, 1733486738099) ***
            if (TRVResArr == null)
            {
               TRVResArr = new ListReportResultStiffener();
            }
            stiffResLine = new ReportResultStiffener();
            actVal = new StiffACTual();
            locReq = new StiffLOCal();
            bucRes = new StiffBUCling();
            // This flag must be reset for each stiffener. Otherwise a stiffener without results
            // would inherit true from the one before it.
            bResults2Save = false;

            // xPos is the same for every line produced in a single run, because it is passed in
            // once by the caller.
            stiffResLine.Frame = xPos;
            stiffResLine.ScriptId = theStiffener.ScriptId;
            stiffResLine.Name = theStiffener.Name;
            actVal.Type = theStiffener.Properties.ProfileTypeName;
            actVal.Dimension = theStiffener.Properties.DimensionsString;
            actVal.Pos = "";
            locReq.LoadRef_Z = "";
            locReq.LoadRef_tw = "";
            locReq.isOK = "N/A";
            locReq.Z_net_ok = " ";
            locReq.tw_min_ok = " ";
            locReq.tf_min_ok = " ";
            locReq.tw_shear_ok = " ";
            locReq.t_pl_ok = " ";
            bucRes.SiPi = "";
            bucRes.isOK = "N/A";
            bucRes.IactBuc_ok = " ";
            bucRes.Ist_actSlend_ok = " ";
            bucRes.tmin_w_ok = " ";
            bucRes.tmin_f_ok = " ";
            bucRes.Eta_act_ok = " ";
            bucRes.b_f_ok = " ";
  // *** USER CODE END ( CodeBlock: CodeBlock615BDD33 ) (6c9f31fa-7b27-40ed-ac62-ee98212116ea, 1733486738099) ***


  return true;
}

#endregion
#region Call CCSRH_WordPrescriptiveReport_SaveTRVStiffenerResults Tasknode: '87ee0acc-84b2-4f2f-a4da-efe4b6cbdeef' 
/// <summary>
/// Hands all result tables and the blank line parts to the save task. That task fills actVal,
/// locReq and bucRes and sets bResults2Save.
/// </summary>
public static bool Call_SelveRia_SaveTRVStiffenerResults(
	ref global::RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, 
	ref global::RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, 
	ref global::RuleInterfaces.CSRH.ListIceClassFrameResult iceClassTrvStiffeners, 
	ref global::RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassTrvStiffeners, 
	ref global::BriraTor.Interfaces.StiffACTual actVal, 
	ref global::BriraTor.Interfaces.StiffLOCal locReq, 
	ref global::BriraTor.Interfaces.StiffBUCling bucRes, 
	ref int iTV, 
	ref int iMIN, 
	ref int iSLEND, 
	ref int iMAIN, 
	ref bool bResults2Save, 
	ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: Whole_CB9EC249EC3C4C009C3A47363B6E594B ) (16228740-86d6-4f0f-8298-f4d32fe92d4e, 1733403342980) ***
            CCSRH_WordPrescriptiveReport_SaveTRVStiffenerResults.RunLinkCompiled(
               ref theStiffener,
               ref twReqStiffeners, 
               ref ZreqStiffeners, 
               ref minThickStiffeners, 
               ref slendReqStiffeners, 
               ref mainBucStiffeners, 
               ref actVal, 
               ref locReq, 
               ref bucRes,
               ref iTV, 
               ref iMIN, 
               ref iSLEND, 
               ref iMAIN, 
               ref bResults2Save,
               ref iceClassTrvStiffeners,
               ref polarClassTrvStiffeners,
               Service);
  // *** USER CODE END ( CodeBlock: Whole_CB9EC249EC3C4C009C3A47363B6E594B ) (16228740-86d6-4f0f-8298-f4d32fe92d4e, 1733403342980) ***


  return true;
}


#endregion
#region Save Result line Tasknode: 'a80bcfc7-402b-419c-a8d1-d1371ed85f4c' 
/// <summary>
/// Attaches the filled parts to the line and appends it only when results were found. iSt counts
/// every stiffener processed, saved or not.
/// </summary>
public static bool Save_Result_linea80bcfc7_402b_419c_a8d1_d1371ed85f4c(
	ref global::BriraTor.Interfaces.ListReportResultStiffener TRVResArr, 
	ref int iSt, 
	ref global::BriraTor.Interfaces.ReportResultStiffener stiffResLine, 
	ref global::BriraTor.Interfaces.StiffACTual actVal, 
	ref global::BriraTor.Interfaces.StiffLOCal locReq, 
	ref global::BriraTor.Interfaces.StiffBUCling bucRes, 
	ref bool bResults2Save, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: CodeBlock1 ) (5ead6642-b13b-4ef6-bbda-ba5d144b349d, 1714464121151) ***
            if (bResults2Save)
            {
               stiffResLine.ACTual = actVal;
               stiffResLine.LOCreq = locReq;
               stiffResLine.BUCres = bucRes;
               // Add the result for this stiffener to the result array
               TRVResArr.Add(stiffResLine);
            }

            iSt++;
  // *** USER CODE END ( CodeBlock: CodeBlock1 ) (5ead6642-b13b-4ef6-bbda-ba5d144b349d, 1714464121151) ***


  return true;
}

#endregion
#region Run executable link as CompiledLink
/// <summary>
/// Runs a ReadRuleObjectsFromHDF5 activity on its own context and returns the item array it leaves
/// there. ReplaceKeyColumnIndex = 5 with ReplaceKeyVariableName "XPosInmm" makes the reader
/// substitute the context's XPosInmm into key column 5. RowCount and RowIndexFirst set to -1 are
/// passed to the reader unchanged.
/// </summary>
private static object ReadRuleObjectsFromHDF5Table(
	string HDF5Path,
	string groupName,
	string groupPath,
	string tableName,
	string itemArrayName,
	object itemArray,
	string itemType,
	double XPosInmm )
{
	// A new context is created for each read, so values from one table read never leak into the
	// next.
	Allegro.TaskExecution.BasicTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	context["HDF5Path"] = HDF5Path;
	context[groupName] = groupPath;
	context[itemArrayName] = itemArray;
	context["XPosInmm"] = XPosInmm;

	Allegro.TaskExecution.AtomicTaskActivity reader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
	{
		HDF5Group = groupName,
		HDF5Table = tableName,
		ItemArrayName = itemArrayName,
		ItemType = itemType,
		ReplaceKeyColumnIndex = 5,
		ReplaceKeyVariableName = "XPosInmm",
		RowCount = -1,
		RowIndexFirst = -1
	};
	Allegro.TaskExecution.ITask noTask = null;
	reader.Execute(noTask, context);

	// The caller casts this return value to the list type matching itemType. A mismatch between
	// the two throws InvalidCastException.
	return context[itemArrayName];
}

/// <summary>
/// Reads every stiffener result table for the section at XPosInmm from HDF5Path. It then adds one
/// result line per non-floor transverse stiffener that has results. Lines are appended to TRVResArr
/// and never replace existing ones.
/// </summary>
public static bool RunLinkCompiled(
	ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
	ref string yieldPath, 
	ref string minThickPath, 
	ref string slendReqPath, 
	ref string bucklingPath, 
	ref global::BriraTor.Interfaces.ListReportResultStiffener TRVResArr, 
	ref string xPos, 
	ref double XPosInmm, 
	ref string HDF5Path,
	ref string iceClassReqPath,
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{
	if (Service == null)
	{
		Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
	}

	int iSt = 0;
	global::RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners = null;
	global::RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners = null;
	global::RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners = null;
	global::RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners = null;
	global::RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners = null;
	global::RuleInterfaces.CSRH.ListIceClassFrameResult iceClassTrvStiffeners = null;
	global::RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassTrvStiffeners = null;
	global::BriraTor.Interfaces.ReportResultStiffener stiffResLine = null;
	global::BriraTor.Interfaces.StiffACTual actVal = null;
	global::BriraTor.Interfaces.StiffLOCal locReq = null;
	global::BriraTor.Interfaces.StiffBUCling bucRes = null;
	int iTV = 0;
	int iMIN = 0;
	int iSLEND = 0;
	int iMAIN = 0;

	DeclareAndInit1238b3cf_7d86_4a25_8a18_24a62ebf4431(ref iSt, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref iceClassTrvStiffeners, ref polarClassTrvStiffeners, Service);

	// The tw and Z requirements come from two tables under the same yieldPath group and share one
	// list type.
	twReqStiffeners = (global::RuleInterfaces.CSRH.ListStiffenerYieldingResults)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "yieldPath", yieldPath, "Highest_tw_req_TRVstiffeners", "twReqStiffeners", twReqStiffeners, "Scripting.StiffenerYieldingResults", XPosInmm);
	ZreqStiffeners = (global::RuleInterfaces.CSRH.ListStiffenerYieldingResults)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "yieldPath", yieldPath, "Highest_Z_req_TRVstiffeners", "ZreqStiffeners", ZreqStiffeners, "Scripting.StiffenerYieldingResults", XPosInmm);
	minThickStiffeners = (global::RuleInterfaces.CSRH.ListStiffenerMinThicknessResults)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "minThickPath", minThickPath, "TransverseStiffeners", "minThickStiffeners", minThickStiffeners, "Scripting.StiffenerMinThicknessResults", XPosInmm);
	slendReqStiffeners = (global::RuleInterfaces.CSRH.ListStiffenerSlendernessResults)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "slendReqPath", slendReqPath, "TransverseStiffeners", "slendReqStiffeners", slendReqStiffeners, "Scripting.StiffenerSlendernessResults", XPosInmm);
	mainBucStiffeners = (global::RuleInterfaces.CSRH.ListStiffenerBucklingSummary)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "bucklingPath", bucklingPath, "TRVStiffenerBucklingAggregated", "mainBucStiffeners", mainBucStiffeners, "Scripting.StiffenerBucklingSummary", XPosInmm);
	// The ice class and polar class results share the iceClassReqPath group but come from separate
	// tables.
	iceClassTrvStiffeners = (global::RuleInterfaces.CSRH.ListIceClassFrameResult)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "iceClassReqPath", iceClassReqPath, "IceClassTransverseStiffenerResults", "iceClassTrvStiffeners", iceClassTrvStiffeners, "Scripting.IceClassFrameResult", XPosInmm);
	polarClassTrvStiffeners = (global::RuleInterfaces.CSRH.ListPolarClassFrameResult)ReadRuleObjectsFromHDF5Table(
		HDF5Path, "iceClassReqPath", iceClassReqPath, "PolarClassTransverseStiffenerResults", "polarClassTrvStiffeners", polarClassTrvStiffeners, "Scripting.PolarClassFrameResult", XPosInmm);

	SetTestCriteriond2e0b444_6703_4457_ab54_806df5e0fb83(ref twReqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, Service);
	// If all four counted tables are empty, TRVResArr is left untouched, and it stays null if it
	// came in as null.
	if (iTV + iMIN + iSLEND + iMAIN > 0)
	{
		bool bResults2Save = false;
		PrepareResultArraybb79c526_bd6f_4b5e_97ad_54e9e89f37d0(ref iSt, Service);

		int nStiff = reportPanel.TransverseStiffeners.Count;
		for (int iStiff = 0; iStiff < nStiff; iStiff++)
		{
			GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener = reportPanel.TransverseStiffeners[iStiff];
			// Floors are skipped here, even though GetTRVStiffenerData lists them. The check
			// compares enum names as strings.
			if (theStiffener.ElementType.ToString() != GALDALOR.Nauticus.Hull.CrossSection.MEnumLevel3Element.Floor.ToString())
			{
				// The three steps must run in this order: reset the line, fill it from the tables,
				// then save it only if the flag was set.
				Prepare_Result_line36849b2a_0627_4f52_9225_3c72850035d2(ref TRVResArr, ref xPos, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref bResults2Save, ref theStiffener, Service);
				Call_SelveRia_SaveTRVStiffenerResults(ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref iceClassTrvStiffeners, ref polarClassTrvStiffeners, ref actVal, ref locReq, ref bucRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref bResults2Save, ref theStiffener, Service);
				Save_Result_linea80bcfc7_402b_419c_a8d1_d1371ed85f4c(ref TRVResArr, ref iSt, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref bResults2Save, Service);
			}
		}
	}
	return true;
}
#endregion
}
}
