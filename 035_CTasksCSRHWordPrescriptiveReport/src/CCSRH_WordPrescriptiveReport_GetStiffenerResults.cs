/*
 * Builds per-stiffener result rows for one report panel from rule-check results stored in an HDF5
 * file. RunLinkCompiled is the entry point: it creates empty result lists and fills them from HDF5
 * tables for the given position when PrescValid or FatValid is set. SetTestCriterion then counts
 * the main lists. If any count is non-zero, RunLinkCompiled resets the output array and, for each
 * stiffener on the panel in index order, calls Prepare_Result_line, the SaveStiffenerResults task
 * and Save_Result_line. These three steps share the row object, its four sub-records and two flags
 * through ref parameters, so they must run in that order for every stiffener.
 */
using System;
using GALDALOR.ShipRules.Common;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.WordContentControlReport;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
	/// <summary>
	/// This is a DiagramTask.
	/// Task GetStiffenerResults placed in source file GetStiffenerResults.cs
	/// Task Display arguments
	///		Read-only: reportPanel
	///		Write-only: 
	///		Parameters: yieldPath, minThickPath, slendReqPath, bucklingPath, fatiguePath, stiffResArr, badStiffResArr, xPos, XPosInmm, HDF5Path, PrescValid, FatValid, iceClassReqPath
	/// </summary>
	public class CCSRH_WordPrescriptiveReport_GetStiffenerResults : TaskDiagramBase
	{

		/// <summary>
		/// Declares all output variables
		/// Corresponds to class Declare
		/// </summary>
		public static bool DeclareAndInit017f8810_f1bc_467a_ace7_b3fc829a0592(
			ref int iSt, 
			ref ListStiffenerYieldingResults twReqStiffeners, 
			ref ListStiffenerYieldingResults ZreqStiffeners, 
			ref ListStiffenerMinThicknessResults minThickStiffeners, 
			ref ListStiffenerSlendernessResults slendReqStiffeners, 
			ref ListStiffenerBucklingSummary mainBucStiffeners, 
			ref ListStiffenerFinalResults finalFatStiffeners, 
			ref ListHotSpotGeneral genFatStiffeners, 
			ref ListIceClassFrameResult iceClassStiffeners, 
			ref ListPolarClassFrameResult polarClassStiffeners, 
			IRuleService Service = null)
		{
		// Every list starts empty rather than null. A result group skipped because PrescValid or
		// FatValid is false then still gives a Count of zero in SetTestCriterion and a non-null
		// list for the save task.
		iSt = 0;
		// twReqStiffeners and ZreqStiffeners share one element type but are filled from two
		// different HDF5 tables.
		twReqStiffeners = new ListStiffenerYieldingResults();
		ZreqStiffeners = new ListStiffenerYieldingResults();
		minThickStiffeners = new ListStiffenerMinThicknessResults();
		slendReqStiffeners = new ListStiffenerSlendernessResults();
		mainBucStiffeners = new ListStiffenerBucklingSummary();
		finalFatStiffeners = new ListStiffenerFinalResults();
		genFatStiffeners = new ListHotSpotGeneral();
		iceClassStiffeners = new ListIceClassFrameResult();
		polarClassStiffeners = new ListPolarClassFrameResult();
		return true;
		}



		/// <summary>
		/// Corresponds to class SetTestCriterion
		/// </summary>
		public static bool SetTestCriterion(
			ref ListStiffenerYieldingResults twReqStiffeners, 
			ref ListStiffenerMinThicknessResults minThickStiffeners, 
			ref ListStiffenerSlendernessResults slendReqStiffeners, 
			ref ListStiffenerBucklingSummary mainBucStiffeners, 
			ref ListStiffenerFinalResults finalFatStiffeners, 
			ref ListHotSpotGeneral genFatStiffeners, 
			ref int iTV, 
			ref int iMIN, 
			ref int iSLEND, 
			ref int iMAIN, 
			ref int iFATfinal, 
			ref int iFATgen, 
			IRuleService Service = null)
		{
		// Copies the sizes of six lists into the counters that RunLinkCompiled sums to decide
		// whether any rows are built. ZreqStiffeners, iceClassStiffeners and polarClassStiffeners
		// are not counted, so results found only in those lists do not by themselves start row
		// building.
		iTV = twReqStiffeners.Count;
		iMIN =  minThickStiffeners.Count;
		iSLEND = slendReqStiffeners.Count;
		iMAIN = mainBucStiffeners.Count;
		iFATfinal = finalFatStiffeners.Count;
		iFATgen = genFatStiffeners.Count;
		// The same counters are also passed on to the SaveStiffenerResults task for every
		// stiffener.
		return true;
		}



		/// <summary>
		/// Corresponds to class Prepare_Result_array
		/// </summary>
		public static bool PrepareResultArray(
			ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, 
			ref int iSt, 
			IRuleService Service = null)
		{
		// Replaces whatever list the caller passed with a new empty one, so its earlier contents
		// are dropped. This only runs when at least one counter is non-zero; otherwise stiffResArr
		// keeps the caller's value.
		stiffResArr = new BriraTor.Interfaces.ListReportResultStiffener();
		// Resets the counter that Save_Result_line increments once per stiffener.
		iSt = 0;
		return true;
		}



		/// <summary>
		/// Corresponds to class Prepare_Result_line
		/// </summary>
		public static bool Prepare_Result_line(
			ref String xPos, 
			ref Boolean ThereIsBadStiffener, 
			ref BriraTor.Interfaces.ReportResultStiffener stiffResLine, 
			ref BriraTor.Interfaces.StiffACTual actVal, 
			ref BriraTor.Interfaces.StiffLOCal locReq, 
			ref BriraTor.Interfaces.StiffBUCling bucRes, 
			ref BriraTor.Interfaces.StiffFATigue fatRes, 
			ref Boolean bResults2Save, 
			ref MStiffener theStiffener, 
			IRuleService Service = null)
		{
		// New objects are made for each stiffener because Save_Result_line adds stiffResLine to
		// the arrays by reference. Reusing one instance would make every stored row change along
		// with the next stiffener.
		stiffResLine = new BriraTor.Interfaces.ReportResultStiffener();
		actVal = new BriraTor.Interfaces.StiffACTual();
		locReq = new BriraTor.Interfaces.StiffLOCal();
		bucRes = new BriraTor.Interfaces.StiffBUCling();
		fatRes = new BriraTor.Interfaces.StiffFATigue();
		// Both flags are cleared so that a bad or saveable state from the previous stiffener
		// cannot carry over. Before Save_Result_line reads them, only the save task, which
		// receives them by ref, can change them.
		ThereIsBadStiffener = false;
		bResults2Save = false;
		// Every row built in one RunLinkCompiled call gets the same frame label, the xPos string
		// given to it.
		stiffResLine.Frame = xPos;
		stiffResLine.Name = theStiffener.Name;
		stiffResLine.ScriptId = theStiffener.ScriptId;			
		// Profile type and dimension text come from the stiffener model, and Pos starts empty.
		actVal.Type = theStiffener.Properties.ProfileTypeName;
		actVal.Dimension = theStiffener.Properties.DimensionsString;
		actVal.Pos = "";
		// Placeholders for the local requirement check: overall verdicts start as "N/A" and each
		// individual check flag as a single space. A stiffener keeps these in its row unless the
		// save task replaces them.
		locReq.LoadRef_Z = "";
		locReq.LoadRef_tw = "";
		locReq.stiffGroupingApplied = "";
		locReq.isOK = "N/A";
		locReq.Z_net_ok = " ";
		locReq.tw_min_ok = " ";
		locReq.tf_min_ok = " ";
		locReq.tw_shear_ok = " ";
		locReq.t_pl_ok = " ";
		// Same placeholder scheme for buckling: an empty SiPi, an "N/A" verdict and blank
		// per-check flags.
		bucRes.SiPi = "";
		bucRes.isOK = "N/A";
		bucRes.IactBuc_ok = " ";
		bucRes.Ist_actSlend_ok = " ";
		bucRes.tmin_w_ok = " ";
		bucRes.tmin_f_ok = " ";
		bucRes.b_f_ok = " ";
		bucRes.Eta_act_ok = " ";
		// Fatigue placeholders follow the same pattern, including a blank double-skin marker.
		fatRes.isOK = "N/A";
		fatRes.Tlife_ok = " ";
		fatRes.isDoubleSkin = " ";
		return true;
		}



		/// <summary>
		/// Corresponds to class Call_CDec_WordPrescriptiveReport_SaveStiffenerResults
		/// </summary>
		public static bool Call_CWordPrescriptiveReport_SaveStiffenerResults(
			ref Boolean ThereIsBadStiffener, 
			ref ListStiffenerYieldingResults twReqStiffeners, 
			ref ListStiffenerYieldingResults ZreqStiffeners, 
			ref ListStiffenerMinThicknessResults minThickStiffeners, 
			ref ListStiffenerSlendernessResults slendReqStiffeners, 
			ref ListStiffenerBucklingSummary mainBucStiffeners, 
			ref ListStiffenerFinalResults finalFatStiffeners, 
			ref ListHotSpotGeneral genFatStiffeners, 
			ref ListIceClassFrameResult iceClassStiffeners, 
			ref ListPolarClassFrameResult polarClassStiffeners, 
			ref BriraTor.Interfaces.StiffACTual actVal, 
			ref BriraTor.Interfaces.StiffLOCal locReq, 
			ref BriraTor.Interfaces.StiffBUCling bucRes, 
			ref BriraTor.Interfaces.StiffFATigue fatRes, 
			ref int iTV, 
			ref int iMIN, 
			ref int iSLEND, 
			ref int iMAIN, 
			ref int iFATfinal, 
			ref int iFATgen, 
			ref Boolean bResults2Save, 
			ref MStiffener theStiffener, 
			IRuleService Service = null)
		{
			// Forwards all lists, counters, flags and the current row's sub-records to the
			// SaveStiffenerResults task. Its parameter order differs from this wrapper's:
			// theStiffener comes first and the ice and polar lists come last. Any edit must keep
			// each argument in its own slot.
			CCSRH_WordPrescriptiveReport_SaveStiffenerResults.RunLinkCompiled(ref theStiffener, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref actVal, ref locReq, ref bucRes, ref fatRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iFATfinal, ref iFATgen, ref ThereIsBadStiffener, ref bResults2Save, ref iceClassStiffeners, ref polarClassStiffeners, Service);
		// Returns true whatever the called task returned.
		return true;
		}



		/// <summary>
		/// Corresponds to class Save_Result_line
		/// </summary>
		public static bool Save_Result_line(
			ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, 
			ref BriraTor.Interfaces.ListReportResultStiffener badStiffResArr, 
			ref int iSt, 
			ref Boolean ThereIsBadStiffener, 
			ref BriraTor.Interfaces.ReportResultStiffener stiffResLine, 
			ref BriraTor.Interfaces.StiffACTual actVal, 
			ref BriraTor.Interfaces.StiffLOCal locReq, 
			ref BriraTor.Interfaces.StiffBUCling bucRes, 
			ref BriraTor.Interfaces.StiffFATigue fatRes, 
			ref Boolean bResults2Save, 
			IRuleService Service = null)
		{
		// A stiffener is stored only when bResults2Save is true. Otherwise nothing is added, and
		// the objects prepared for it are dropped at the next Prepare_Result_line.
		if (bResults2Save) 
			{
			// Attaches the four sub-records to the row before adding it, so the stored row carries
			// this stiffener's values.
			stiffResLine.ACTual = actVal;
			stiffResLine.LOCreq = locReq;
			stiffResLine.BUCres = bucRes;
			stiffResLine.FATres = fatRes;
			stiffResArr.Add(stiffResLine);
			// A bad stiffener goes into both arrays as the same object, not as a copy.
			if (ThereIsBadStiffener) 
				{
				// Unlike stiffResArr, badStiffResArr is never reset here. A non-null list from the
				// caller is appended to, and a null one is created at the first bad stiffener, so
				// it stays null when no stiffener is bad.
				if(badStiffResArr == null)
					{
					badStiffResArr = new BriraTor.Interfaces.ListReportResultStiffener();
					}
				badStiffResArr.Add(stiffResLine); 
				}
			}
		// iSt counts processed stiffeners, saved or not. For example, five panel stiffeners of
		// which two are saved leave iSt at 5.
		iSt = iSt + 1;
		return true;
		}



		/// <summary>
		/// This function initiates all exported Analysis variables and then
		/// invokes predecessor functions.
		/// 
		/// Corresponds to connection reportPanel->GetStiffenerResults
		/// </summary>
		public static bool RunLinkCompiled(
			ref MPanel reportPanel, 
			ref String yieldPath, 
			ref String minThickPath, 
			ref String slendReqPath, 
			ref String bucklingPath, 
			ref String fatiguePath, 
			ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, 
			ref BriraTor.Interfaces.ListReportResultStiffener badStiffResArr, 
			ref String xPos, 
			ref Double XPosInmm, 
			ref String HDF5Path, 
			ref Boolean PrescValid, 
			ref Boolean FatValid, 
			ref String iceClassReqPath, 
			IRuleService Service = null)
		{
			// Falls back to the shared GlobalService when no service is passed. The resolved
			// service is then handed to every helper below.
			if (Service == null)
				Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			// These locals are shared by the helper methods through ref parameters. The nulls and
			// zeros are replaced before anything reads them.
			int iSt = 0;
			Boolean ThereIsBadStiffener = false;
			ListStiffenerYieldingResults twReqStiffeners = null;
			ListStiffenerYieldingResults ZreqStiffeners = null;
			ListStiffenerMinThicknessResults minThickStiffeners = null;
			ListStiffenerSlendernessResults slendReqStiffeners = null;
			ListStiffenerBucklingSummary mainBucStiffeners = null;
			ListStiffenerFinalResults finalFatStiffeners = null;
			ListHotSpotGeneral genFatStiffeners = null;
			ListIceClassFrameResult iceClassStiffeners = null;
			ListPolarClassFrameResult polarClassStiffeners = null;
			BriraTor.Interfaces.ReportResultStiffener stiffResLine = null;
			BriraTor.Interfaces.StiffACTual actVal = null;
			BriraTor.Interfaces.StiffLOCal locReq = null;
			BriraTor.Interfaces.StiffBUCling bucRes = null;
			BriraTor.Interfaces.StiffFATigue fatRes = null;
			int iTV = 0;
			int iMIN = 0;
			int iSLEND = 0;
			int iMAIN = 0;
			int iFATfinal = 0;
			int iFATgen = 0;
            // Must run before the reads, because each read context is given one of these empty
            // lists as its target.
            DeclareAndInit017f8810_f1bc_467a_ace7_b3fc829a0592(ref iSt, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref iceClassStiffeners, ref polarClassStiffeners, Service);
			// Prescriptive results come from six HDF5 reads. Each read builds its own context
			// holding HDF5Path, the group path under its own key, the target list and XPosInmm. In
			// each task, HDF5Group names the context key that holds the group path, and
			// ItemArrayName names the key where the rows are stored. ReplaceKeyVariableName ties
			// XPosInmm to column index 5.
			if (PrescValid) 
				{
				DualRuleTaskExecutionContext ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b = new DualRuleTaskExecutionContext();
				ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b["HDF5Path"] = HDF5Path;
				ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b["yieldPath"] = yieldPath;
				ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b["twReqStiffeners"] = twReqStiffeners;
				ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_tw_req_stiffeners", ItemArrayName = "twReqStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b);
				// The list is read back from the context under its key and cast, since the task
				// may leave a different instance there than the one put in.
				twReqStiffeners = (ListStiffenerYieldingResults)ruleTaskContext4084a057_13f0_47ef_b103_1a4adfcb7c0b["twReqStiffeners"];
				DualRuleTaskExecutionContext ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4 = new DualRuleTaskExecutionContext();
				ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4["HDF5Path"] = HDF5Path;
				ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4["yieldPath"] = yieldPath;
				ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4["ZreqStiffeners"] = ZreqStiffeners;
				ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_Z_req_stiffeners", ItemArrayName = "ZreqStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4);
				// The section-modulus list reads a second table from the same yieldPath group.
				ZreqStiffeners = (ListStiffenerYieldingResults)ruleTaske77ccd1e_fd9e_4196_9c56_b3a6e43c3db4["ZreqStiffeners"];
				DualRuleTaskExecutionContext ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80 = new DualRuleTaskExecutionContext();
				ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80["HDF5Path"] = HDF5Path;
				ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80["minThickPath"] = minThickPath;
				ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80["minThickStiffeners"] = minThickStiffeners;
				ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "minThickPath", HDF5Table = "Stiffener", ItemArrayName = "minThickStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80);
				// Minimum-thickness results come from the minThickPath group.
				minThickStiffeners = (ListStiffenerMinThicknessResults)ruleTask8298c5f5_1f9b_4b83_916b_7eac1efd4a80["minThickStiffeners"];
				DualRuleTaskExecutionContext ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c = new DualRuleTaskExecutionContext();
				ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c["HDF5Path"] = HDF5Path;
				ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c["slendReqPath"] = slendReqPath;
				ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c["slendReqStiffeners"] = slendReqStiffeners;
				ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "slendReqPath", HDF5Table = "Stiffeners", ItemArrayName = "slendReqStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c);
				// Slenderness results come from the slendReqPath group.
				slendReqStiffeners = (ListStiffenerSlendernessResults)ruleTask64c87acb_a2cb_4945_bc5e_c721ecc92f5c["slendReqStiffeners"];
				DualRuleTaskExecutionContext ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb = new DualRuleTaskExecutionContext();
				ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb["HDF5Path"] = HDF5Path;
				ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb["bucklingPath"] = bucklingPath;
				ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb["mainBucStiffeners"] = mainBucStiffeners;
				ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "bucklingPath", HDF5Table = "StiffenerBucklingAggregated", ItemArrayName = "mainBucStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb);
				// Buckling results come from the aggregated stiffener table in the bucklingPath
				// group.
				mainBucStiffeners = (ListStiffenerBucklingSummary)ruleTask3a1cc7cf_3821_4812_87e5_644c5ab9fccb["mainBucStiffeners"];
				DualRuleTaskExecutionContext ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed = new DualRuleTaskExecutionContext();
				ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed["HDF5Path"] = HDF5Path;
				ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed["iceClassReqPath"] = iceClassReqPath;
				ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed["iceClassStiffeners"] = iceClassStiffeners;
				ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "iceClassReqPath", HDF5Table = "IceClassStiffenerResults", ItemArrayName = "iceClassStiffeners", ItemType = "RuleInterfaces.CSRH.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed);
				// Ice-class results are read even though they are not counted in SetTestCriterion.
				iceClassStiffeners = (ListIceClassFrameResult)ruleTask3b33193e_eb28_4d89_8e13_f0ad293c49ed["iceClassStiffeners"];
				DualRuleTaskExecutionContext ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8 = new DualRuleTaskExecutionContext();
				ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8["HDF5Path"] = HDF5Path;
				ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8["iceClassReqPath"] = iceClassReqPath;
				ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8["polarClassStiffeners"] = polarClassStiffeners;
				ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "iceClassReqPath", HDF5Table = "PolarClassStiffenerResults", ItemArrayName = "polarClassStiffeners", ItemType = "RuleInterfaces.CSRH.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8);
				// Polar-class results use the same iceClassReqPath group as ice class but a
				// different table.
				polarClassStiffeners = (ListPolarClassFrameResult)ruleTask43a3f436_9ab1_4c56_909a_12d3163e8fb8["polarClassStiffeners"];
				}
			// The fatigue reads are independent of PrescValid. Both flags may be true; if neither
			// is, all lists stay empty and no rows are built.
			if (FatValid) 
				{
				DualRuleTaskExecutionContext ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614 = new DualRuleTaskExecutionContext();
				ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614["HDF5Path"] = HDF5Path;
				ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614["fatiguePath"] = fatiguePath;
				ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614["finalFatStiffeners"] = finalFatStiffeners;
				ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "fatiguePath", HDF5Table = "StiffenerSummary", ItemArrayName = "finalFatStiffeners", ItemType = "RuleInterfaces.CSRH.StiffenerFinalResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614);
				// Final fatigue results per stiffener, from the fatiguePath group.
				finalFatStiffeners = (ListStiffenerFinalResults)ruleTaskc9c19c03_fa17_47fd_9026_debe6537b614["finalFatStiffeners"];
				DualRuleTaskExecutionContext ruleTaskf366b820_5ad9_4544_8474_078d843358d1 = new DualRuleTaskExecutionContext();
				ruleTaskf366b820_5ad9_4544_8474_078d843358d1["HDF5Path"] = HDF5Path;
				ruleTaskf366b820_5ad9_4544_8474_078d843358d1["fatiguePath"] = fatiguePath;
				ruleTaskf366b820_5ad9_4544_8474_078d843358d1["genFatStiffeners"] = genFatStiffeners;
				ruleTaskf366b820_5ad9_4544_8474_078d843358d1["XPosInmm"] = XPosInmm;
				(new ReadRuleObjectsFromHDF5() { HDF5Group = "fatiguePath", HDF5Table = "HotSpotGeneral", ItemArrayName = "genFatStiffeners", ItemType = "RuleInterfaces.CSRH.HotSpotGeneral", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPosInmm", RowCount = -1, RowIndexFirst = -1 }).Execute(null, ruleTaskf366b820_5ad9_4544_8474_078d843358d1);
				// Hot-spot results come from a second table in the same fatiguePath group.
				genFatStiffeners = (ListHotSpotGeneral)ruleTaskf366b820_5ad9_4544_8474_078d843358d1["genFatStiffeners"];
				}
			// Runs after both read blocks so that the counts reflect whatever was actually loaded.
			CCSRH_WordPrescriptiveReport_GetStiffenerResults.SetTestCriterion(ref twReqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iFATfinal, ref iFATgen, Service);
			// For example, three tw rows and nothing else give 3 > 0, so rows are built. If only
			// ice-class rows were loaded, the sum is 0, the loop is skipped and stiffResArr is
			// left as the caller passed it.
			if (iTV + iMIN + iSLEND + iMAIN + iFATfinal + iFATgen > 0) 
				{
				// Declared once outside the loop; Prepare_Result_line resets it for every
				// stiffener.
				Boolean bResults2Save = false;
				PrepareResultArray(ref stiffResArr, ref iSt, Service);
				{
				int i = 0;
				// The stiffener count is read once before the loop. Each stiffener is visited once
				// in index order and yields at most one row.
				int stiffenerCount = reportPanel.Stiffeners.Count;
				for (; i < stiffenerCount; i = (i + 1)) 
					{
					MStiffener theStiffener = null;
					theStiffener = reportPanel.Stiffeners[i];
					// Order matters here. Prepare_Result_line creates the row and placeholders,
					// the save task fills them and sets the flags, and Save_Result_line stores the
					// row according to those flags.
					Prepare_Result_line(ref xPos, ref ThereIsBadStiffener, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref fatRes, ref bResults2Save, ref theStiffener, Service);
					Call_CWordPrescriptiveReport_SaveStiffenerResults(ref ThereIsBadStiffener, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref iceClassStiffeners, ref polarClassStiffeners, ref actVal, ref locReq, ref bucRes, ref fatRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iFATfinal, ref iFATgen, ref bResults2Save, ref theStiffener, Service);
					Save_Result_line(ref stiffResArr, ref badStiffResArr, ref iSt, ref ThereIsBadStiffener, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref fatRes, ref bResults2Save, Service);
					}
				}
				}
			// Always returns true, including when no rows were built.
			return true;
		}

	}
}
