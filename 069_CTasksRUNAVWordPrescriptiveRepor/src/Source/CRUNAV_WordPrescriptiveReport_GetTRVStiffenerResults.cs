/*
 * Collects report result lines for the transverse stiffeners of one panel at one frame position.
 * Yielding, sea-impact, slenderness and buckling results are first read from an HDF5 file into
 * four lists, with XPosInmm passed to each reader as the replace-key value. If the yielding,
 * slenderness or buckling list holds any rows, each stiffener gets a fresh result line with
 * placeholder values. CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults then fills that line
 * and sets a save flag. Only flagged lines are appended to TRVResArr, which is kept across calls
 * and so builds up over successive frames.
 */
using System;
using Allegro.Common;
using System.Xml.Serialization;

using GALDALOR.ShipRules.Common;
	
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Csis;

using RuleInterfaces.RU_NAV;

using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    public class CRUNAV_WordPrescriptiveReport_GetTRVStiffenerResults : TaskDiagramBase
    {
        /// <summary>
        /// Gives each HDF5 reader an empty, non-null list to load into, and resets the stiffener
        /// counter.
        /// </summary>
        public static bool DeclareAndInit58572a0a_2b78_4ab9_999e_43fc1d2352ac(ref Int32 iSt, ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, IRuleService Service = null)
        {
            iSt = 0;
			ZreqStiffeners = new ListStiffenerYieldingResults();
			SeaImpactStiffeners = new ListStiffenerSeaImpactResult();
			slendReqStiffeners = new ListStiffenerSlendernessResults();
			mainBucStiffeners = new ListStiffenerBucklingSummary();
			return true;
        }

        /// <summary>
        /// Takes the row counts of the loaded lists. These counts decide whether any lines are
        /// built, and they are passed on to the save task for every stiffener.
        /// </summary>
        public static bool SetTestCriterion69e57f1b_fcfc_441f_a144_29e9ff517af9(ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref Int32 iZ, ref Int32 iSLEND, ref Int32 iMAIN, ref Int32 iSeaImpact, IRuleService Service = null)
        {
            iZ = ZreqStiffeners.Count;   
            iSLEND = slendReqStiffeners.Count;
			iMAIN = mainBucStiffeners.Count;
			iSeaImpact = SeaImpactStiffeners.Count;
			return true;
        }

        /// <summary>
        /// Restarts the per-stiffener counter before the loop; Save_Result_line adds one for every
        /// stiffener it handles.
        /// </summary>
        public static bool PrepareResultArray2ed80573_f884_47bf_ae43_a57cc72e912c(ref Int32 iSt, IRuleService Service = null)
        {
            iSt = 0;
			return true;
        }

        /// <summary>
        /// Reuses an existing TRVResArr, so lines from earlier calls are kept; it is created only
        /// when null. New line and section objects are made on every call, so lines already
        /// appended are never changed later. The "N/A" and blank defaults stay in the line unless
        /// the save task overwrites them. The save flag starts false, so a stiffener is dropped
        /// unless the save task sets it. Frame comes from xPos, and Name copies the stiffener's
        /// ScriptId.
        /// </summary>
        public static bool Prepare_Result_line6da54b22_265e_4473_9cc9_d0928168055f(ref ListReportResultStiffener TRVResArr, ref String xPos, ref ReportResultStiffener stiffResLine, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref Boolean bResults2Save, ref MTransverseStiffener theStiffener, IRuleService Service = null)
        {
            TRVResArr = TRVResArr != null ? TRVResArr : new ListReportResultStiffener();
			stiffResLine = new ReportResultStiffener();
			actVal = new StiffACTual();
			locReq = new StiffLOCal();
			bucRes = new StiffBUCling();
			bResults2Save = false;
			
			stiffResLine.Frame = xPos;
			stiffResLine.ScriptId = theStiffener.ScriptId;
			stiffResLine.Name = stiffResLine.ScriptId;
			
			actVal.Type = theStiffener.Properties.ProfileTypeName;
			actVal.Dimension = theStiffener.Properties.DimensionsString;
			
			locReq.LoadRef_Z = "";
			locReq.isOK = "N/A";
			locReq.Z_ok = " ";
			locReq.A_ok = " ";
						
			bucRes.isOK = "N/A";
			bucRes.I_act_ok = " ";
			bucRes.b_f_ok = " ";
			bucRes.t_w_ok = " ";
			bucRes.t_f_ok = " ";
			bucRes.eta_lateral_ok = " ";
			bucRes.eta_flange_ok = " ";
			bucRes.eta_web_ok = " ";
			bucRes.eta_torsional_ok = " ";

            return true;
        }

        /// <summary>
        /// Only forwards the arguments; the callee takes the sea-impact list and its count as its
        /// last two result arguments, after the save flag.
        /// </summary>
        public static bool Call_CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults(ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref Int32 iZ, ref Int32 iSLEND, ref Int32 iMAIN, ref Int32 iSeaImpact, ref Boolean bResults2Save, ref MTransverseStiffener theStiffener, IRuleService Service = null)
        {
            CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults.RunLinkCompiled(ref theStiffener, ref ZreqStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref actVal, ref locReq, ref bucRes, ref iZ, ref iSLEND, ref iMAIN, ref bResults2Save, ref SeaImpactStiffeners, ref iSeaImpact, Service);
			return true;
        }

        /// <summary>
        /// The three sections are attached, and the line is appended, only when the save flag is
        /// set. The counter advances for every stiffener whether or not it is saved.
        /// </summary>
        public static bool Save_Result_line8a848544_e73c_4ca5_9b35_5a2c4b3b6233(ref ListReportResultStiffener TRVResArr, ref Int32 iSt, ref ReportResultStiffener stiffResLine, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref Boolean bResults2Save, IRuleService Service = null)
        {
            if (bResults2Save)
			{
				stiffResLine.ACTual = actVal;
				stiffResLine.LOCreq = locReq;
				stiffResLine.BUCres = bucRes;
				TRVResArr.Add(stiffResLine);
			}
			iSt = iSt + 1;
			
            return true;
        }

        /// <summary>
        /// TRVResArr is passed by ref so that a list created here reaches the caller. xPos labels
        /// every line's Frame, and XPosInmm is handed to each HDF5 read as its replace-key value.
        /// </summary>
        public static bool RunLinkCompiled(ref MPanel reportPanel, ref String yieldPath, ref String minThickPath, ref String slendReqPath, ref String bucklingPath, ref ListReportResultStiffener TRVResArr, ref String xPos, ref Double XPosInmm, ref String HDF5Path, IRuleService Service = null )
		{
			if (Service == null)
			{
				Service = TaskDiagramBase.GlobalService;
			}


			Int32 iSt = 0;
			RuleInterfaces.RU_NAV.ListStiffenerYieldingResults ZreqStiffeners = null;
			RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult SeaImpactStiffeners = null;
			RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults slendReqStiffeners = null;
			RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary mainBucStiffeners = null;
			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ReportResultStiffener stiffResLine = null;
			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffACTual actVal = null;
			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffLOCal locReq = null;
			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffBUCling bucRes = null;
			Int32 iZ = 0;
			Int32 iSLEND = 0;
			Int32 iMAIN = 0;
			Int32 iSeaImpact = 0;

			DeclareAndInit58572a0a_2b78_4ab9_999e_43fc1d2352ac(ref iSt, ref ZreqStiffeners, ref SeaImpactStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, Service);

				// Each read uses its own context that holds the HDF5 path, the group path, the
				// empty target list and XPosInmm. The reader's HDF5Group, ItemArrayName and
				// ReplaceKeyVariableName settings are the names of entries placed in that context.
				// After Execute, the loaded list is read back from the context under ItemArrayName
				// and cast to its list type.
				var task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c["HDF5Path"] = HDF5Path;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c["yieldPath"] = yieldPath;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c["ZreqStiffeners"] = ZreqStiffeners;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c["XPosInmm"] = XPosInmm;new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(){ HDF5Group = @"yieldPath", HDF5Table = @"Highest_Z_req_TRVstiffeners", ItemArrayName = @"ZreqStiffeners", ItemType = @"Scripting.StiffenerYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = @"XPosInmm", RowCount = -1, RowIndexFirst = -1}.Execute(null, task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c);
				ZreqStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerYieldingResults)task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_58da0ae4_6a6c_473a_9254_8eddd436575c["ZreqStiffeners"];
			
				// Sea-impact rows are read from the same yieldPath group as the yielding rows, but
				// their replace key sits in column 5 rather than column 4.
				var task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808["HDF5Path"] = HDF5Path;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808["yieldPath"] = yieldPath;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808["SeaImpactStiffeners"] = SeaImpactStiffeners;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808["XPosInmm"] = XPosInmm;new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(){ HDF5Group = @"yieldPath", HDF5Table = @"StiffenersSeaImpact", ItemArrayName = @"SeaImpactStiffeners", ItemType = @"Scripting.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = @"XPosInmm", RowCount = -1, RowIndexFirst = -1}.Execute(null, task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808);
				SeaImpactStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult)task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_9b6014d6_f4b3_416b_92c8_23c720cab808["SeaImpactStiffeners"];
			
				// Slenderness rows come from the slendReqPath group, reading its
				// TransverseStiffeners table.
				var task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21["HDF5Path"] = HDF5Path;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21["slendReqPath"] = slendReqPath;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21["slendReqStiffeners"] = slendReqStiffeners;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21["XPosInmm"] = XPosInmm;new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(){ HDF5Group = @"slendReqPath", HDF5Table = @"TransverseStiffeners", ItemArrayName = @"slendReqStiffeners", ItemType = @"Scripting.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = @"XPosInmm", RowCount = -1, RowIndexFirst = -1}.Execute(null, task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21);
				slendReqStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults)task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_3af4f6dc_b08d_4eba_bec5_d837df60fe21["slendReqStiffeners"];
			
				// Buckling summaries come from the bucklingPath group, reading its
				// TRVStiffenerBucklingAggregated table.
				var task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e["HDF5Path"] = HDF5Path;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e["bucklingPath"] = bucklingPath;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e["mainBucStiffeners"] = mainBucStiffeners;
				task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e["XPosInmm"] = XPosInmm;new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(){ HDF5Group = @"bucklingPath", HDF5Table = @"TRVStiffenerBucklingAggregated", ItemArrayName = @"mainBucStiffeners", ItemType = @"Scripting.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = @"XPosInmm", RowCount = -1, RowIndexFirst = -1}.Execute(null, task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e);
				mainBucStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary)task_GALDALOR_ShipRules_Common_ReadRuleObjectsFromHDF5_6b032bac_1d5a_4ed9_8f84_68e9584efa1e["mainBucStiffeners"];
			
			SetTestCriterion69e57f1b_fcfc_441f_a144_29e9ff517af9(ref ZreqStiffeners, ref SeaImpactStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref iZ, ref iSLEND, ref iMAIN, ref iSeaImpact, Service);
			
			// The sea-impact count is left out of this test. For example, with iZ = 0, iSLEND = 0,
			// iMAIN = 0 and iSeaImpact = 3, the sum is 0, so no lines are built and TRVResArr is
			// left as it came in, even null.
			if ((iZ + iSLEND + iMAIN) > 0)
			{
				// Holds the save flag for the current stiffener; Prepare_Result_line resets it to
				// false on every pass.
				Boolean br2S = false;
				
				PrepareResultArray2ed80573_f884_47bf_ae43_a57cc72e912c(ref iSt, Service);
				
				
					// The stiffener count is read once, before the loop starts.
					for (Int32 index_i = 0, num_i = reportPanel.TransverseStiffeners.Count; index_i < num_i; index_i++)
					{
						var ts = reportPanel.TransverseStiffeners[index_i];
						Prepare_Result_line6da54b22_265e_4473_9cc9_d0928168055f(ref TRVResArr, ref xPos, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref br2S, ref ts, Service);
									
						Call_CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults(ref ZreqStiffeners, ref SeaImpactStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref actVal, ref locReq, ref bucRes, ref iZ, ref iSLEND, ref iMAIN, ref iSeaImpact, ref br2S, ref ts, Service);
									
						// Appends the line only if the save task flagged this stiffener.
						Save_Result_line8a848544_e73c_4ca5_9b35_5a2c4b3b6233(ref TRVResArr, ref iSt, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref br2S, Service);
					}
			}

			return true;
		}
    }
}
