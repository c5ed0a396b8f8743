/*
 * Builds the report lines for every plate in one panel at one section position. RunLinkCompiled
 * first loads seven lists of plate results from HDF5 groups: yielding, minimum thickness, grab,
 * ice class, polar class, slenderness and buckling. Each list is read keyed on XPosInmm through
 * its own named-value context. If the yielding, minimum thickness, slenderness and buckling lists
 * hold any rows between them, it makes a fresh plateResArr. For each plate it prepares a blank
 * line, lets CCSRH_WordPrescriptiveReport_SavePlateResults fill it from the lists and set
 * ThereIsBadPlate, and then saves it. Lines whose plate was flagged also go into badPlateResArr,
 * which this code appends to but never clears.
 */
using System;
using System.Windows.Forms;
using GALDALOR.Common.MessageHandler;

// !!! User will add all needed using directives here !!!

using Allegro.TaskExecution;
using Allegro.TaskExecution.ControlFlow;
using Allegro.TaskExecution.DataFlow;
using CTasks_CSRH_WordPrescriptiveReport;
using GALDALOR.Nauticus.Hull.CrossSection;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

// @@@ GENERATED blocks below, do not remove any comments @@@

// @@@ GENERATED_BLOCK_START[UserNamespaces] @@@
// @@@ GENERATED_BLOCK_END[UserNamespaces] @@@

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
public class CCSRH_WordPrescriptiveReport_GetPlateResults : GALDALOR.ShipRules.Common.TaskDiagramBase
{
  #region Diagram Elements

// @@@ GENERATED_BLOCK_START[DiagramElements] @@@
  public static bool DeclareAndInit453a6c37_5f40_4ca8_8fcc_de8fdda9bdaf(ref RuleInterfaces.CSRH.ListPlateYieldingResults twReqPlates,ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThickPlates,ref RuleInterfaces.CSRH.ListPlateGrabResults grabPlates,ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendReqPlates,ref RuleInterfaces.CSRH.ListPlateBucklingSummary mainBucPlates,ref RuleInterfaces.CSRH.ListIceClassPlateData iceReqPlates,ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarReqPlates, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Every list starts as an empty, non-null instance before it is put into its read context.
    twReqPlates = new RuleInterfaces.CSRH.ListPlateYieldingResults();
    minThickPlates = new RuleInterfaces.CSRH.ListPlateMinThicknessResults();
    grabPlates = new RuleInterfaces.CSRH.ListPlateGrabResults();
    slendReqPlates = new RuleInterfaces.CSRH.ListPlateSlendernessResults();
    mainBucPlates = new RuleInterfaces.CSRH.ListPlateBucklingSummary();
    iceReqPlates = new RuleInterfaces.CSRH.ListIceClassPlateData();
    polarReqPlates = new RuleInterfaces.CSRH.ListPolarClassPlateResult();
    return true;
  }
  public static bool SetTestCriterioncbd80385_4ea5_4bb9_aa37_b495e7d6679a(ref RuleInterfaces.CSRH.ListPlateYieldingResults twReqPlates,ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThickPlates,ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendReqPlates,ref RuleInterfaces.CSRH.ListPlateBucklingSummary mainBucPlates,ref System.Int32 iTV,ref System.Int32 iMIN,ref System.Int32 iSLEND,ref System.Int32 iMAIN, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // The counts are taken after all reads have finished and are passed on to SavePlateResults
    // together with the lists.
    iTV = twReqPlates.Count;
    iMIN = minThickPlates.Count;
    iSLEND = slendReqPlates.Count;
    iMAIN = mainBucPlates.Count;
    return true;
  }
  public static bool PrepareResultArraya500688b_86de_4d62_952d_474b46318136(ref BriraTor.Interfaces.ListReportResultPlate plateResArr,ref System.Int32 iPl, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Replaces whatever list the caller passed in, so lines from an earlier call are not carried
    // over in plateResArr, and iPl restarts at 0.
    plateResArr = new BriraTor.Interfaces.ListReportResultPlate();
    iPl = 0;
    return true;
  }
  public static bool Prepare_Result_line1b110536_8207_4391_a881_172a6f3d65fe(ref System.String xPos,ref System.Boolean ThereIsBadPlate,ref BriraTor.Interfaces.ReportResultPlate plateResLine,ref BriraTor.Interfaces.PlateACTual actVal,ref BriraTor.Interfaces.PlateLOCal locReq,ref BriraTor.Interfaces.PlateBUCling bucRes,ref MPlate thePlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Fresh objects are needed for each plate because the finished line is stored by reference;
    // reusing them would make every saved line show the last plate.
    plateResLine = new BriraTor.Interfaces.ReportResultPlate();
    actVal = new BriraTor.Interfaces.PlateACTual();
    locReq = new BriraTor.Interfaces.PlateLOCal();
    bucRes = new BriraTor.Interfaces.PlateBUCling();
    // The bad-plate flag is cleared for each plate so a failure on one plate does not mark the
    // next.
    ThereIsBadPlate = false;
    //print the plate identifier and frame
    plateResLine.ScriptId = thePlate.ScriptId;
    plateResLine.Name = thePlate.Name;
    // Every line of this panel carries the same frame text, xPos.
    plateResLine.Frame = xPos;
    ////Local strength requirement results
    locReq.LoadRefLOC = "";
    locReq.EPP = "";
    locReq.isOK = "";
    locReq.t_loc_ok = " ";
    locReq.t_min_ok = " ";
    locReq.F_sc = "";
    ////Buckling results
    bucRes.LoadRefBUC = "";
    bucRes.EPP = "";
    bucRes.caseSig = "";
    bucRes.caseTau = "";
    bucRes.isOK = "";
    bucRes.t_slend_ok = " ";
    bucRes.t_buc_ok = " ";
    return true;
  }
  public static bool Call_CWordPrescriptiveReport_SavePlateResults(ref System.Boolean ThereIsBadPlate,ref RuleInterfaces.CSRH.ListPlateYieldingResults twReqPlates,ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThickPlates,ref RuleInterfaces.CSRH.ListPlateGrabResults grabPlates,ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendReqPlates,ref RuleInterfaces.CSRH.ListPlateBucklingSummary mainBucPlates,ref RuleInterfaces.CSRH.ListIceClassPlateData iceReqPlates,ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarReqPlates,ref BriraTor.Interfaces.PlateACTual actVal,ref BriraTor.Interfaces.PlateLOCal locReq,ref BriraTor.Interfaces.PlateBUCling bucRes,ref System.Int32 iTV,ref System.Int32 iMIN,ref System.Int32 iSLEND,ref System.Int32 iMAIN,ref MPlate thePlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // The callee's parameter order differs from this wrapper's: the plate comes first and the
    // grab, ice class and polar lists come last, so keep the arguments in step if either signature
    // changes.
    CCSRH_WordPrescriptiveReport_SavePlateResults.RunLinkCompiled(ref thePlate,ref twReqPlates,ref minThickPlates,ref slendReqPlates,ref mainBucPlates,ref actVal,ref locReq,ref bucRes,ref ThereIsBadPlate,ref iTV,ref iMIN,ref iSLEND,ref iMAIN,ref grabPlates,ref iceReqPlates,ref polarReqPlates, Service);
    return true;
  }
  public static bool Save_Result_line341e9127_83f4_4850_a873_e624a5b445ff(ref BriraTor.Interfaces.ListReportResultPlate plateResArr,ref BriraTor.Interfaces.ListReportResultPlate badPlateResArr,ref System.Int32 iPl,ref System.Boolean ThereIsBadPlate,ref BriraTor.Interfaces.ReportResultPlate plateResLine,ref BriraTor.Interfaces.PlateACTual actVal,ref BriraTor.Interfaces.PlateLOCal locReq,ref BriraTor.Interfaces.PlateBUCling bucRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    //Set the remaining variables for the line
    plateResLine.ACTual = actVal;
    plateResLine.LOCreq = locReq;
    plateResLine.BUCres = bucRes;
    //Save the result line to array of result lines
    plateResArr.Add(plateResLine);
    if (ThereIsBadPlate)
    {
      // badPlateResArr is created only on the first flagged plate; if none is flagged and the
      // caller passed null, it stays null.
      if (badPlateResArr == null)
      {
        badPlateResArr = new ListReportResultPlate();
      }
      badPlateResArr.Add(plateResLine);
    }
    // iPl counts saved lines only; the loop itself runs on element_index.
    iPl = iPl+1;
    return true;
  }
  public static bool RunLinkCompiled(ref MPanel reportPanel,ref System.String yieldPath,ref System.String minThickPath,ref System.String slendReqPath,ref System.String bucklingPath,ref BriraTor.Interfaces.ListReportResultPlate plateResArr,ref BriraTor.Interfaces.ListReportResultPlate badPlateResArr,ref System.String xPos,ref System.Double XPosInmm,ref System.String HDF5Path,ref System.String iceClassReqPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // A null Service falls back to the shared GlobalService before it is passed to the helpers and
    // to SavePlateResults.
    if (Service == null) Service = GlobalService;
    //Declare variables
    System.Int32 iPl = 0;
    System.Boolean ThereIsBadPlate = false;
    RuleInterfaces.CSRH.ListPlateYieldingResults twReqPlates = null;
    RuleInterfaces.CSRH.ListPlateMinThicknessResults minThickPlates = null;
    RuleInterfaces.CSRH.ListPlateGrabResults grabPlates = null;
    RuleInterfaces.CSRH.ListPlateSlendernessResults slendReqPlates = null;
    RuleInterfaces.CSRH.ListPlateBucklingSummary mainBucPlates = null;
    RuleInterfaces.CSRH.ListIceClassPlateData iceReqPlates = null;
    RuleInterfaces.CSRH.ListPolarClassPlateResult polarReqPlates = null;
    DeclareAndInit453a6c37_5f40_4ca8_8fcc_de8fdda9bdaf(ref twReqPlates,ref minThickPlates,ref grabPlates,ref slendReqPlates,ref mainBucPlates,ref iceReqPlates,ref polarReqPlates, Service);
    // Each read gets its own context; HDF5Group and ReplaceKeyVariableName hold the names of keys
    // set in it, so renaming a key means renaming those strings too.
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_yield_req = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_yield_req["HDF5Path"]=HDF5Path;
    context__ReadPlate_yield_req["yieldPath"]=yieldPath;
    context__ReadPlate_yield_req["twReqPlates"]=twReqPlates;
    context__ReadPlate_yield_req["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
      // All plate tables read here use key column 5 with XPosInmm as the replacement value.
      HDF5Group="yieldPath",
      HDF5Table="Highest_tmin_req_plates",
      ItemArrayName="twReqPlates",
      ItemType="RuleInterfaces.CSRH.PlateYieldingResults",
      ReplaceKeyColumnIndex=5,
      ReplaceKeyVariableName="XPosInmm",
      RowCount=-1,
      RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_yield_req);
    
    // The list is fetched back from the context after Execute, so the local variable refers to
    // whatever the reader left under that key.
    twReqPlates=(RuleInterfaces.CSRH.ListPlateYieldingResults)context__ReadPlate_yield_req["twReqPlates"];
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_tmin__req = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_tmin__req["HDF5Path"]=HDF5Path;
    context__ReadPlate_tmin__req["minThickPath"]=minThickPath;
    context__ReadPlate_tmin__req["minThickPlates"]=minThickPlates;
    context__ReadPlate_tmin__req["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
      HDF5Group="minThickPath",
      HDF5Table="Plates",
      ItemArrayName="minThickPlates",
      ItemType="RuleInterfaces.CSRH.PlateMinThicknessResults",
      ReplaceKeyColumnIndex=5,
      ReplaceKeyVariableName="XPosInmm",
      RowCount=-1,
      RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_tmin__req);
    
    minThickPlates=(RuleInterfaces.CSRH.ListPlateMinThicknessResults)context__ReadPlate_tmin__req["minThickPlates"];
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_yield_grab_req = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_yield_grab_req["HDF5Path"]=HDF5Path;
    context__ReadPlate_yield_grab_req["yieldPath"]=yieldPath;
    context__ReadPlate_yield_grab_req["grabPlates"]=grabPlates;
    context__ReadPlate_yield_grab_req["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
     // Grab results come from the same group as the yielding results, only from a different table.
     HDF5Group="yieldPath",
     HDF5Table="PlatesGrab",
     ItemArrayName="grabPlates",
     ItemType="RuleInterfaces.CSRH.PlateGrabResults",
     ReplaceKeyColumnIndex=5,
     ReplaceKeyVariableName="XPosInmm",
     RowCount=-1,
     RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_yield_grab_req);
    
    grabPlates=(RuleInterfaces.CSRH.ListPlateGrabResults)context__ReadPlate_yield_grab_req["grabPlates"];
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_iceClassReq = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_iceClassReq["HDF5Path"]=HDF5Path;
    context__ReadPlate_iceClassReq["iceClassReqPath"]=iceClassReqPath;
    context__ReadPlate_iceClassReq["iceReqPlates"]=iceReqPlates;
    context__ReadPlate_iceClassReq["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {    
     // Ice class and polar class results both come from the iceClassReqPath group, from different
     // tables.
     HDF5Group="iceClassReqPath",
     HDF5Table="Plates",
     ItemArrayName="iceReqPlates",
     ItemType="RuleInterfaces.CSRH.IceClassPlateData",
     ReplaceKeyColumnIndex=5,
     ReplaceKeyVariableName="XPosInmm",
     RowCount=-1,
     RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_iceClassReq);
    
    iceReqPlates=(RuleInterfaces.CSRH.ListIceClassPlateData)context__ReadPlate_iceClassReq["iceReqPlates"];

    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_polarReq = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_polarReq["HDF5Path"]=HDF5Path;
    context__ReadPlate_polarReq["iceClassReqPath"]=iceClassReqPath;
    context__ReadPlate_polarReq["polarReqPlates"]=polarReqPlates;
    context__ReadPlate_polarReq["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
     HDF5Group="iceClassReqPath",
     HDF5Table="PolarClassPlateResults",
     ItemArrayName="polarReqPlates",
     ItemType="RuleInterfaces.CSRH.PolarClassPlateResult",
     ReplaceKeyColumnIndex=5,
     ReplaceKeyVariableName="XPosInmm",
     RowCount=-1,
     RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_polarReq);
    
    polarReqPlates=(RuleInterfaces.CSRH.ListPolarClassPlateResult)context__ReadPlate_polarReq["polarReqPlates"];
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_slenderness_req = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_slenderness_req["HDF5Path"]=HDF5Path;
    context__ReadPlate_slenderness_req["slendReqPath"]=slendReqPath;
    context__ReadPlate_slenderness_req["slendReqPlates"]=slendReqPlates;
    context__ReadPlate_slenderness_req["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
      HDF5Group="slendReqPath",
      HDF5Table="Plates",
      ItemArrayName="slendReqPlates",
      ItemType="RuleInterfaces.CSRH.PlateSlendernessResults",
      ReplaceKeyColumnIndex=5,
      ReplaceKeyVariableName="XPosInmm",
      RowCount=-1,
      RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_slenderness_req);
    
    slendReqPlates=(RuleInterfaces.CSRH.ListPlateSlendernessResults)context__ReadPlate_slenderness_req["slendReqPlates"];
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadPlate_buckling_req = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadPlate_buckling_req["HDF5Path"]=HDF5Path;
    context__ReadPlate_buckling_req["bucklingPath"]=bucklingPath;
    context__ReadPlate_buckling_req["mainBucPlates"]=mainBucPlates;
    context__ReadPlate_buckling_req["XPosInmm"]=XPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
      HDF5Group="bucklingPath",
      HDF5Table="PlateBucklingAggregated",
      ItemArrayName="mainBucPlates",
      ItemType="RuleInterfaces.CSRH.PlateBucklingSummary",
      ReplaceKeyColumnIndex=5,
      ReplaceKeyVariableName="XPosInmm",
      RowCount=-1,
      RowIndexFirst=-1
    }.Execute(null,context__ReadPlate_buckling_req);
    
    mainBucPlates=(RuleInterfaces.CSRH.ListPlateBucklingSummary)context__ReadPlate_buckling_req["mainBucPlates"];
    System.Int32 iTV = 0;
    System.Int32 iMIN = 0;
    System.Int32 iSLEND = 0;
    System.Int32 iMAIN = 0;
    SetTestCriterioncbd80385_4ea5_4bb9_aa37_b495e7d6679a(ref twReqPlates,ref minThickPlates,ref slendReqPlates,ref mainBucPlates,ref iTV,ref iMIN,ref iSLEND,ref iMAIN, Service);
    // Only these four counts decide whether lines are built, so grab, ice class or polar rows
    // alone produce none. For example, 0+3+0+0 = 3 still builds a line for every plate. With all
    // four at zero, plateResArr is left as the caller passed it.
    if ((iTV+iMIN+iSLEND+iMAIN) > 0)
    {
      PrepareResultArraya500688b_86de_4d62_952d_474b46318136(ref plateResArr,ref iPl, Service);
      BriraTor.Interfaces.ReportResultPlate plateResLine = null;
      BriraTor.Interfaces.PlateACTual actVal = null;
      BriraTor.Interfaces.PlateLOCal locReq = null;
      BriraTor.Interfaces.PlateBUCling bucRes = null;
      {
        // The plate count is read once before the loop, and a line is built for every plate, not
        // only for plates that have result rows.
        System.Int32 element_index = 0, nElements = reportPanel.Plates.Count;
        for (;element_index < nElements;element_index++)
        {
          MPlate thePlate = null;
          thePlate = reportPanel.Plates[element_index];
          // The three steps must run in this order: the first creates and clears the line, the
          // second fills it and sets the flag, and the third files it.
          Prepare_Result_line1b110536_8207_4391_a881_172a6f3d65fe(ref xPos,ref ThereIsBadPlate,ref plateResLine,ref actVal,ref locReq,ref bucRes,ref thePlate, Service);
          Call_CWordPrescriptiveReport_SavePlateResults(ref ThereIsBadPlate,ref twReqPlates,ref minThickPlates,ref grabPlates,ref slendReqPlates,ref mainBucPlates,ref iceReqPlates,ref polarReqPlates,ref actVal,ref locReq,ref bucRes,ref iTV,ref iMIN,ref iSLEND,ref iMAIN,ref thePlate, Service);
          Save_Result_line341e9127_83f4_4850_a873_e624a5b445ff(ref plateResArr,ref badPlateResArr,ref iPl,ref ThereIsBadPlate,ref plateResLine,ref actVal,ref locReq,ref bucRes, Service);
        }
      }
    }
    return true;
  }
// @@@ GENERATED_BLOCK_END[DiagramElements] @@@
#endregion

}
} // end namespace CTasks_CSRH_WordPrescriptiveReport.Source
