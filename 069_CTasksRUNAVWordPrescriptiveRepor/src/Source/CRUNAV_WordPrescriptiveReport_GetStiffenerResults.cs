/*
 * Gathers each stiffener's check results for one panel from an HDF5 file into report rows, and
 * keeps a separate list of the rows flagged as bad. RunLinkCompiled reads four result tables
 * (yielding, sea impact, slenderness and buckling) through the same reader task, each with its own
 * execution context. If the yielding, slenderness or buckling tables give any rows, it builds one
 * row per stiffener. Prepare_Result_line sets defaults, the SaveStiffenerResults task is handed
 * the row parts and flags by reference, and Save_Result_line stores the row. Because these helpers
 * share the row objects and flags by reference, they must run in that order for each stiffener.
 */
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using Allegro.Core.Exception;
using GALDALOR.ShipRules.Common;
using Allegro.Data.Persistence;
using GALDALOR.UI.Common;
using System.Windows;
using Microsoft.Win32;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using CTasks_RUNAV_WordPrescriptiveReport.Source;
//TaskKeys: 5a57fe15-1f78-4b2d-a714-d43bbca1d557 1c7a2f58-a31a-4b0f-a923-672034e3c53d 64404f28-e048-4126-83c0-377680b7fbe2 a000dde0-6be8-4f19-ba89-f807bbdc7497 d30fe6d2-7bac-43da-aec9-726bda4ffa95 a91f358f-f2b5-490e-b3a8-93b6daf9daef 1a95f8a7-074a-4731-92b5-e25732b4e118 6b210a42-f48d-41a9-9aed-8260cc3bd477 591c9477-035c-4f6d-9c84-1c34a49c15d3 435bc53d-e2be-453d-be52-4ab08bd56f8d 2997dc06-adbe-4c1f-aaea-cba813b7e6e0 d87265f0-20b6-4a59-92c5-db1e62563612 6cf2296c-af61-436a-9d1b-af13defa0a80 809c2762-57f0-4252-97c9-552578d68aa2 8cd1e44c-4f51-4d62-9714-1b98fd996b77 d54ce49d-24b1-434a-ac6a-fd50dd53eb07 8b0ab78b-04e5-4bf7-9ef6-088717efb445 2be82bf8-1c53-499b-9488-0d1bde428143 b5486fbe-466c-4d2b-bbdc-f89588595212 2de5e9b0-8256-4008-aab2-5979d2da6b6c 04d2d521-e302-42c6-b42f-2cecedfe9210 8eb72d62-93ac-4e5c-9d17-043ad4159261 8b88d411-7a59-4784-9726-40b73e052092 

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
  public class CRUNAV_WordPrescriptiveReport_GetStiffenerResults : TaskDiagramBase
  {
    //TaskKey: 5a57fe15-1f78-4b2d-a714-d43bbca1d557
    public static bool DeclareAndInit(ref int iSt,ref RuleInterfaces.RU_NAV.ListStiffenerYieldingResults ZreqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult SeaImpactStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults slendReqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary mainBucStiffeners, IRuleService Service = null)
    {
    // The four lists start empty because each one is placed in a reader context under its own name
    // before the read.
    iSt = 0;
    ZreqStiffeners = new RuleInterfaces.RU_NAV.ListStiffenerYieldingResults();
    SeaImpactStiffeners = new RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult();
    slendReqStiffeners = new RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults();
    mainBucStiffeners = new RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary();
    return true;
    }
    //TaskKey: 1c7a2f58-a31a-4b0f-a923-672034e3c53d
    public static bool SetTestCriterion(ref RuleInterfaces.RU_NAV.ListStiffenerYieldingResults ZreqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult SeaImpactStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults slendReqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary mainBucStiffeners,ref int iZ,ref int iSLEND,ref int iMAIN,ref int iSeaImpact, IRuleService Service = null)
    {
    // The counts are taken once after all four reads. They are passed on to the results task and
    // also decide whether any rows are built.
    iZ = ZreqStiffeners.Count;
    iSLEND = slendReqStiffeners.Count;
    iMAIN = mainBucStiffeners.Count;
    iSeaImpact = SeaImpactStiffeners.Count;
    return true;
    }
    //TaskKey: 64404f28-e048-4126-83c0-377680b7fbe2
    public static bool PrepareResultArray(ref ListReportResultStiffener stiffResArr,ref int iSt, IRuleService Service = null)
    { 
    // A new list replaces whatever the caller passed in stiffResArr. This happens only when the
    // loop will run; otherwise the caller's list is left as it was.
    stiffResArr = new ListReportResultStiffener();
    iSt = 0;
    return true;
    }
    //TaskKey: a000dde0-6be8-4f19-ba89-f807bbdc7497
    public static bool Prepare_Result_line(ref string xPos,ref bool ThereIsBadStiffener,ref ReportResultStiffener stiffResLine,ref StiffACTual actVal,ref StiffLOCal locReq,ref StiffBUCling bucRes,ref bool bResults2Save,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, IRuleService Service = null)
    {
    // Each stiffener gets fresh objects, so values from the previous stiffener never carry over
    // into this row.
    stiffResLine = new ReportResultStiffener();
    actVal = new StiffACTual();
    locReq = new StiffLOCal();
    bucRes = new StiffBUCling();
    // Both flags are cleared here so that only the results task's handling of this stiffener
    // decides how Save_Result_line treats the row.
    ThereIsBadStiffener = false;
    bResults2Save = false;
    stiffResLine.Frame =  xPos;
    stiffResLine.Name =  theStiffener.Name;
    stiffResLine.ScriptId =  theStiffener.ScriptId;
    actVal.Type =  theStiffener.Properties.ProfileTypeName;
    actVal.Dimension = theStiffener.Properties.DimensionsString;
    // The "N/A" and blank marks remain in the report unless the results task replaces them for
    // this stiffener.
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
    //TaskKey: d30fe6d2-7bac-43da-aec9-726bda4ffa95
    public static bool Call_CRUNAV_WordPrescriptiveReport_SaveStiffenerResults(ref bool ThereIsBadStiffener,ref RuleInterfaces.RU_NAV.ListStiffenerYieldingResults ZreqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult SeaImpactStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults slendReqStiffeners,ref RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary mainBucStiffeners,ref StiffACTual actVal,ref StiffLOCal locReq,ref StiffBUCling bucRes,ref int iZ,ref int iSLEND,ref int iMAIN,ref int iSeaImpact,ref bool bResults2Save,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, IRuleService Service = null)
    {
        // The argument order differs from this method's parameter order and must follow the
        // results task's signature. Every list, count, row part and flag goes by reference, so
        // Save_Result_line sees them as the task leaves them.
        CRUNAV_WordPrescriptiveReport_SaveStiffenerResults.RunLinkCompiled(ref theStiffener,ref ZreqStiffeners,ref slendReqStiffeners,ref mainBucStiffeners,ref actVal,ref locReq,ref bucRes,ref iSLEND,ref iMAIN,ref ThereIsBadStiffener,ref bResults2Save,ref SeaImpactStiffeners,ref iSeaImpact,ref iZ,Service);
    return true;
    }
    //TaskKey: a91f358f-f2b5-490e-b3a8-93b6daf9daef
    public static bool Save_Result_line(ref ListReportResultStiffener stiffResArr,ref ListReportResultStiffener badStiffResArr,ref int iSt,ref bool ThereIsBadStiffener,ref ReportResultStiffener stiffResLine,ref StiffACTual actVal,ref StiffLOCal locReq,ref StiffBUCling bucRes,ref bool bResults2Save, IRuleService Service = null)
    {
         // A row is stored only when bResults2Save is true after the results task. A stiffener
         // with nothing to save produces no row, but iSt still advances.
         if (bResults2Save)
        {
          stiffResLine.ACTual = actVal;
          stiffResLine.LOCreq = locReq;
          stiffResLine.BUCres = bucRes;
          stiffResArr.Add(stiffResLine);
          if (ThereIsBadStiffener)
          {
            // The bad list is created on first use, so it stays null if no stiffener is bad and
            // nothing was passed in. A list supplied by the caller is added to, not replaced.
            badStiffResArr = badStiffResArr ?? new ListReportResultStiffener();
            badStiffResArr.Add(stiffResLine);
          }
        }
        iSt = iSt + 1;
    return true;
    }
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath,ref ListReportResultStiffener stiffResArr,ref ListReportResultStiffener badStiffResArr,ref string xPos,ref double XPosInmm,ref string HDF5Path, IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      int iSt = 0;
      bool ThereIsBadStiffener = false;
      RuleInterfaces.RU_NAV.ListStiffenerYieldingResults ZreqStiffeners = null;
      RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult SeaImpactStiffeners = null;
      RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults slendReqStiffeners = null;
      RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary mainBucStiffeners = null;
      ReportResultStiffener stiffResLine = null;
      StiffACTual actVal = null;
      StiffLOCal locReq = null;
      StiffBUCling bucRes = null;
      int iZ = 0;
      int iSLEND = 0;
      int iMAIN = 0;
      int iSeaImpact = 0;
     DeclareAndInit(ref iSt,ref ZreqStiffeners,ref SeaImpactStiffeners,ref slendReqStiffeners,ref mainBucStiffeners,Service);
     {
      // Each read uses its own context holding HDF5Path, the group path entry, the empty target
      // list and XPosInmm. The group setting names the context entry, here yieldPath, rather than
      // giving the path.
      var executionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
      ((BasicTaskExecutionContext) executionContext)["HDF5Path"] = HDF5Path;
      ((BasicTaskExecutionContext) executionContext)["yieldPath"] = yieldPath;
      ((BasicTaskExecutionContext) executionContext)["ZreqStiffeners"] = ZreqStiffeners;
      ((BasicTaskExecutionContext) executionContext)["XPosInmm"] = XPosInmm;
      var readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
      readRuleObjectsFromHDF5.HDF5Group = "yieldPath";
      readRuleObjectsFromHDF5.HDF5Table = "Highest_Z_req_stiffeners";
      readRuleObjectsFromHDF5.ItemArrayName = "ZreqStiffeners";
      readRuleObjectsFromHDF5.ItemType = "Scripting.StiffenerYieldingResults";
      // XPosInmm is given to the reader as the replace key variable together with a column index.
      // That index is 4 for the yielding, slenderness and buckling tables and 5 for the sea impact
      // table.
      readRuleObjectsFromHDF5.ReplaceKeyColumnIndex = 4;
      readRuleObjectsFromHDF5.ReplaceKeyVariableName = "XPosInmm";
      readRuleObjectsFromHDF5.RowCount = -1;
      readRuleObjectsFromHDF5.RowIndexFirst = -1;
      readRuleObjectsFromHDF5.Execute(null, executionContext);
      // The local list is reassigned from the context after Execute, so it refers to whatever the
      // reader left under ZreqStiffeners.
      ZreqStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerYieldingResults)((BasicTaskExecutionContext) executionContext)["ZreqStiffeners"];
     }
     {
      // Sea impact rows come from the same yieldPath group as the yielding rows, but from a
      // different table.
      var executionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
      ((BasicTaskExecutionContext) executionContext)["HDF5Path"] = HDF5Path;
      ((BasicTaskExecutionContext) executionContext)["yieldPath"] = yieldPath;
      ((BasicTaskExecutionContext) executionContext)["SeaImpactStiffeners"] = SeaImpactStiffeners;
      ((BasicTaskExecutionContext) executionContext)["XPosInmm"] = XPosInmm;
      var readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
      readRuleObjectsFromHDF5.HDF5Group = "yieldPath";
      readRuleObjectsFromHDF5.HDF5Table = "StiffenersSeaImpact";
      readRuleObjectsFromHDF5.ItemArrayName = "SeaImpactStiffeners";
      // The sea impact rows use the sea impact item type, matching the list type they are cast to
      // below.
      readRuleObjectsFromHDF5.ItemType = "Scripting.StiffenerSeaImpactResult";
      readRuleObjectsFromHDF5.ReplaceKeyColumnIndex = 5;
      readRuleObjectsFromHDF5.ReplaceKeyVariableName = "XPosInmm";
      readRuleObjectsFromHDF5.RowCount = -1;
      readRuleObjectsFromHDF5.RowIndexFirst = -1;
      readRuleObjectsFromHDF5.Execute(null, executionContext);
      SeaImpactStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerSeaImpactResult)((BasicTaskExecutionContext) executionContext)["SeaImpactStiffeners"];
     }
     {
      // Slenderness results come from their own group, named by the slendReqPath entry.
      var executionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
      ((BasicTaskExecutionContext) executionContext)["HDF5Path"] = HDF5Path;
      ((BasicTaskExecutionContext) executionContext)["slendReqPath"] = slendReqPath;
      ((BasicTaskExecutionContext) executionContext)["slendReqStiffeners"] = slendReqStiffeners;
      ((BasicTaskExecutionContext) executionContext)["XPosInmm"] = XPosInmm;
      var readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
      readRuleObjectsFromHDF5.HDF5Group = "slendReqPath";
      readRuleObjectsFromHDF5.HDF5Table = "Stiffeners";
      readRuleObjectsFromHDF5.ItemArrayName = "slendReqStiffeners";
      readRuleObjectsFromHDF5.ItemType = "Scripting.StiffenerSlendernessResults";
      readRuleObjectsFromHDF5.ReplaceKeyColumnIndex = 4;
      readRuleObjectsFromHDF5.ReplaceKeyVariableName = "XPosInmm";
      readRuleObjectsFromHDF5.RowCount = -1;
      readRuleObjectsFromHDF5.RowIndexFirst = -1;
      readRuleObjectsFromHDF5.Execute(null, executionContext);
      slendReqStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerSlendernessResults)((BasicTaskExecutionContext) executionContext)["slendReqStiffeners"];
     }
     {
      // Buckling results come from the bucklingPath group's aggregated table.
      var executionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
      ((BasicTaskExecutionContext) executionContext)["HDF5Path"] = HDF5Path;
      ((BasicTaskExecutionContext) executionContext)["bucklingPath"] = bucklingPath;
      ((BasicTaskExecutionContext) executionContext)["mainBucStiffeners"] = mainBucStiffeners;
      ((BasicTaskExecutionContext) executionContext)["XPosInmm"] = XPosInmm;
      var readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
      readRuleObjectsFromHDF5.HDF5Group = "bucklingPath";
      readRuleObjectsFromHDF5.HDF5Table = "StiffenerBucklingAggregated";
      readRuleObjectsFromHDF5.ItemArrayName = "mainBucStiffeners";
      readRuleObjectsFromHDF5.ItemType = "Scripting.StiffenerBucklingSummary";
      readRuleObjectsFromHDF5.ReplaceKeyColumnIndex = 4;
      readRuleObjectsFromHDF5.ReplaceKeyVariableName = "XPosInmm";
      readRuleObjectsFromHDF5.RowCount = -1;
      readRuleObjectsFromHDF5.RowIndexFirst = -1;
      readRuleObjectsFromHDF5.Execute(null, executionContext);
      mainBucStiffeners = (RuleInterfaces.RU_NAV.ListStiffenerBucklingSummary)((BasicTaskExecutionContext) executionContext)["mainBucStiffeners"];
     }
     SetTestCriterion(ref ZreqStiffeners,ref SeaImpactStiffeners,ref slendReqStiffeners,ref mainBucStiffeners,ref iZ,ref iSLEND,ref iMAIN,ref iSeaImpact,Service);
     // Sea impact rows alone do not start the loop, because iSeaImpact is not part of this sum.
     // Example: counts of 0 yielding, 0 slenderness and 0 buckling rows with 3 sea impact rows
     // build no report rows and leave stiffResArr unchanged.
     if (iZ + iSLEND + iMAIN > 0) {
      bool bResults2Save = false;
      PrepareResultArray(ref stiffResArr,ref iSt,Service);
      // Stiffeners are handled in panel order, and the count n is read once before the loop
      // starts.
      for (int i = 0, n = reportPanel.Stiffeners.Count; i < n; i++)
      {
        var theStiffener = reportPanel.Stiffeners[i];
      Prepare_Result_line(ref xPos,ref ThereIsBadStiffener,ref stiffResLine,ref actVal,ref locReq,ref bucRes,ref bResults2Save,ref theStiffener,Service);
      // The four lists and their counts are the same for every stiffener; only theStiffener and
      // the fresh row parts change from one pass to the next.
      Call_CRUNAV_WordPrescriptiveReport_SaveStiffenerResults(ref ThereIsBadStiffener,ref ZreqStiffeners,ref SeaImpactStiffeners,ref slendReqStiffeners,ref mainBucStiffeners,ref actVal,ref locReq,ref bucRes,ref iZ,ref iSLEND,ref iMAIN,ref iSeaImpact,ref bResults2Save,ref theStiffener,Service);
      Save_Result_line(ref stiffResArr,ref badStiffResArr,ref iSt,ref ThereIsBadStiffener,ref stiffResLine,ref actVal,ref locReq,ref bucRes,ref bResults2Save,Service);
      }
     }
     return true;
    }
  }
}
