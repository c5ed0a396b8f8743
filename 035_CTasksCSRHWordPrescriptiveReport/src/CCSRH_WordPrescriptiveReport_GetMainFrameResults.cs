// 035's GetMainFrameResults sub-task, written from its RV5 twin (148's SelveRia_GetMainFrameResults) with the CSR-H result rows (RuleInterfaces.CSRH).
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
  /// Task diagram that gathers the stored main-frame check results for one frame position and turns
  /// them into one report line per main-frame stiffener of a panel.
  /// </summary>
  public class CCSRH_WordPrescriptiveReport_GetMainFrameResults
: GALDALOR.ShipRules.Common.TaskDiagramBase 
{
#region Task Diagram Code - Never edit Start
/// <summary>
/// Gives every result list a fresh empty instance, so each read below starts from an empty list and
/// the count check later sees a list rather than null.
/// </summary>
public static bool DeclareAndInit7bee835d_9d7f_4890_9187_57db231c4bd3( ref int iSt , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults twReqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults ZreqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults AsreqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners , ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners , ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassMainFrame , ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassMainFrame , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
iSt = 0;
twReqStiffeners = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
ZreqStiffeners = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
AsreqStiffeners = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
minThickStiffeners = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
slendReqStiffeners = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
mainBucStiffeners = new RuleInterfaces.CSRH.ListStiffenerBucklingSummary();
iceClassMainFrame = new RuleInterfaces.CSRH.ListIceClassFrameResult();
polarClassMainFrame = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
return true; 
}
/// <summary>
/// Records how many rows each check returned. Ice and polar class counts are not taken, so those
/// results alone never start the per-stiffener loop.
/// </summary>
public static bool SetTestCriterion0545b2be_80e2_421e_8edb_b57b64439787( ref RuleInterfaces.CSRH.ListMainFrameYieldingResults twReqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults ZreqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults AsreqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners , ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners , ref int iTW , ref int iZ , ref int iA , ref int iMIN , ref int iSLEND , ref int iMAIN , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
iTW = twReqStiffeners.Count;
iZ = ZreqStiffeners.Count;
iA = AsreqStiffeners.Count;
iMIN = minThickStiffeners.Count;
iSLEND = slendReqStiffeners.Count;
iMAIN = mainBucStiffeners.Count;
return true; 
}
public static bool PrepareResultArrayb71a6694_bd7f_4b17_823e_a379cd68bcda( ref int iSt , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
iSt = 0;
return true; 
}
/// <summary>
/// Starts a blank report line for one stiffener. The report shows "N/A" for overall status and a
/// single space for each individual check until the save step fills them in. The target list is
/// created here on first use when the caller passed null.
/// </summary>
public static bool Prepare_Result_line3bf764af_5332_4e86_8e7e_d9384a2203f7( ref BriraTor.Interfaces.ListReportResultStiffener MainFrameResArr , ref string xPos , ref BriraTor.Interfaces.ReportResultStiffener stiffResLine , ref BriraTor.Interfaces.StiffACTual actVal , ref BriraTor.Interfaces.StiffLOCal locReq , ref BriraTor.Interfaces.StiffBUCling bucRes , ref bool bResults2Save , ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
if((MainFrameResArr)==null){MainFrameResArr = new BriraTor.Interfaces.ListReportResultStiffener();
}
stiffResLine = new BriraTor.Interfaces.ReportResultStiffener();
actVal = new BriraTor.Interfaces.StiffACTual();
locReq = new BriraTor.Interfaces.StiffLOCal();
bucRes = new BriraTor.Interfaces.StiffBUCling();
// Stays false unless the save step finds results for this stiffener. A stiffener with no matching
// rows is then left out of the report.
bResults2Save = false;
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
locReq.Ash_ok = " ";
bucRes.SiPi = "";
bucRes.isOK = "N/A";
bucRes.IactBuc_ok = " ";
bucRes.Ist_actSlend_ok = " ";
bucRes.tmin_w_ok = " ";
bucRes.tmin_f_ok = " ";
bucRes.Eta_act_ok = " ";
bucRes.b_f_ok = " ";
return true; 
}
/// <summary>
/// Hands all loaded lists and the blank line parts to the save task, which fills actVal, locReq and
/// bucRes and sets bResults2Save for this stiffener.
/// </summary>
public static bool Call_SelveRia_SaveMainFrameResults( ref RuleInterfaces.CSRH.ListMainFrameYieldingResults twReqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults ZreqStiffeners , ref RuleInterfaces.CSRH.ListMainFrameYieldingResults AsreqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners , ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners , ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners , ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassMainFrame , ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassMainFrame , ref BriraTor.Interfaces.StiffACTual actVal , ref BriraTor.Interfaces.StiffLOCal locReq , ref BriraTor.Interfaces.StiffBUCling bucRes , ref int iTW , ref int iZ , ref int iA , ref int iMIN , ref int iSLEND , ref int iMAIN , ref bool bResults2Save , ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
CCSRH_WordPrescriptiveReport_SaveMainFrameResults.RunLinkCompiled(ref theStiffener,ref twReqStiffeners,ref ZreqStiffeners,ref AsreqStiffeners,ref minThickStiffeners,ref slendReqStiffeners,ref mainBucStiffeners,ref actVal,ref locReq,ref bucRes,ref iTW,ref iMIN,ref iSLEND,ref iMAIN,ref bResults2Save,ref iZ,ref iA,ref iceClassMainFrame,ref polarClassMainFrame,Service);// End of Call Link
return true; 
}
/// <summary>
/// Attaches the filled parts to the line and appends it only when results were found. iSt counts
/// stiffeners processed, not lines saved.
/// </summary>
public static bool Save_Result_linea10a9a14_178e_4280_9cf6_2529a7e5b302( ref BriraTor.Interfaces.ListReportResultStiffener MainFrameResArr , ref int iSt , ref BriraTor.Interfaces.ReportResultStiffener stiffResLine , ref BriraTor.Interfaces.StiffACTual actVal , ref BriraTor.Interfaces.StiffLOCal locReq , ref BriraTor.Interfaces.StiffBUCling bucRes , ref bool bResults2Save , GALDALOR.ShipRules.Common.IRuleService Service = null )
{
if(bResults2Save){
stiffResLine.ACTual = actVal;
stiffResLine.LOCreq = locReq;
stiffResLine.BUCres = bucRes;
MainFrameResArr.Add(stiffResLine);
}
iSt=iSt+1;
return true; 
}
/// <summary>
/// Entry point. The panel, the frame label and the position in mm are inputs. MainFrameResArr
/// receives the report lines and keeps any lines already in it. The path strings name HDF5 groups
/// within the file at HDF5Path.
/// </summary>
public static bool RunLinkCompiled ( ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel , ref string yieldPath , ref string minThickPath , ref string slendReqPath , ref string bucklingPath , ref BriraTor.Interfaces.ListReportResultStiffener MainFrameResArr , ref string xPos , ref double XPosInmm , ref string HDF5Path , ref string iceClassReqPath , GALDALOR.ShipRules.Common.IRuleService Service = null) 
{
// Falls back to the shared service when the caller supplies none.
Service = Service ?? GlobalService;
 int iSt = 0;
RuleInterfaces.CSRH.ListMainFrameYieldingResults twReqStiffeners = null;
RuleInterfaces.CSRH.ListMainFrameYieldingResults ZreqStiffeners = null;
RuleInterfaces.CSRH.ListMainFrameYieldingResults AsreqStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners = null;
RuleInterfaces.CSRH.ListIceClassFrameResult iceClassMainFrame = null;
RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassMainFrame = null;
BriraTor.Interfaces.ReportResultStiffener stiffResLine = null;
BriraTor.Interfaces.StiffACTual actVal = null;
BriraTor.Interfaces.StiffLOCal locReq = null;
BriraTor.Interfaces.StiffBUCling bucRes = null;
int iTW = 0;
int iZ = 0;
int iA = 0;
int iMIN = 0;
int iSLEND = 0;
int iMAIN = 0;
bool bResults2Save = false;
// The lists must exist before the reads, because each read is handed its list through the
// execution context under ItemArrayName.
DeclareAndInit7bee835d_9d7f_4890_9187_57db231c4bd3( ref iSt , ref twReqStiffeners , ref ZreqStiffeners , ref AsreqStiffeners , ref minThickStiffeners , ref slendReqStiffeners , ref mainBucStiffeners , ref iceClassMainFrame , ref polarClassMainFrame , Service );
{
// Each read runs in its own context holding only the file path, its group path, its target list
// and the key value. HDF5Group and ItemArrayName name entries in this context, not literal values.
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["yieldPath"]=(yieldPath);
scopeExecutionVariables["twReqStiffeners"]=(twReqStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  // Rows are filtered on column 4 against XPosInmm, so only results at this frame position
		  // are loaded. RowCount and RowIndexFirst of -1 do not restrict the rows by count or
		  // start index.
		  HDF5Group="yieldPath",
		  HDF5Table="Highest_tw_req_MainFrames",
		  ItemArrayName="twReqStiffeners",
		  ItemType="RuleInterfaces.CSRH.MainFrameYieldingResults",
		  ReplaceKeyColumnIndex=(4),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	// The list is read back from the context after execution, so the loaded rows replace the local
	// reference.
	twReqStiffeners = (ListMainFrameYieldingResults)scopeExecutionVariables["twReqStiffeners"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["yieldPath"]=(yieldPath);
scopeExecutionVariables["ZreqStiffeners"]=(ZreqStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="yieldPath",
		  HDF5Table="Highest_Z_req_MainFrames",
		  ItemArrayName="ZreqStiffeners",
		  ItemType="RuleInterfaces.CSRH.MainFrameYieldingResults",
		  ReplaceKeyColumnIndex=(4),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	ZreqStiffeners = (ListMainFrameYieldingResults)scopeExecutionVariables["ZreqStiffeners"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["yieldPath"]=(yieldPath);
scopeExecutionVariables["AsreqStiffeners"]=(AsreqStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="yieldPath",
		  HDF5Table="Highest_Ash_req_MainFrames",
		  ItemArrayName="AsreqStiffeners",
		  ItemType="RuleInterfaces.CSRH.MainFrameYieldingResults",
		  ReplaceKeyColumnIndex=(4),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	AsreqStiffeners = (ListMainFrameYieldingResults)scopeExecutionVariables["AsreqStiffeners"];
}
{
// The minimum-thickness, slenderness, buckling, ice and polar tables hold the position in column
// 5, not column 4 as in the yielding tables. Keep each index matched to its table.
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["minThickPath"]=(minThickPath);
scopeExecutionVariables["minThickStiffeners"]=(minThickStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="minThickPath",
		  HDF5Table="MainFrames",
		  ItemArrayName="minThickStiffeners",
		  ItemType="RuleInterfaces.CSRH.StiffenerMinThicknessResults",
		  ReplaceKeyColumnIndex=(5),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	minThickStiffeners = (ListStiffenerMinThicknessResults)scopeExecutionVariables["minThickStiffeners"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["slendReqPath"]=(slendReqPath);
scopeExecutionVariables["slendReqStiffeners"]=(slendReqStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="slendReqPath",
		  HDF5Table="MainFrames",
		  ItemArrayName="slendReqStiffeners",
		  ItemType="RuleInterfaces.CSRH.StiffenerSlendernessResults",
		  ReplaceKeyColumnIndex=(5),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	slendReqStiffeners = (ListStiffenerSlendernessResults)scopeExecutionVariables["slendReqStiffeners"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["bucklingPath"]=(bucklingPath);
scopeExecutionVariables["mainBucStiffeners"]=(mainBucStiffeners);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="bucklingPath",
		  HDF5Table="MainFrameBucklingAggregated",
		  ItemArrayName="mainBucStiffeners",
		  ItemType="RuleInterfaces.CSRH.StiffenerBucklingSummary",
		  ReplaceKeyColumnIndex=(5),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	mainBucStiffeners = (ListStiffenerBucklingSummary)scopeExecutionVariables["mainBucStiffeners"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["iceClassReqPath"]=(iceClassReqPath);
scopeExecutionVariables["iceClassMainFrame"]=(iceClassMainFrame);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  // Ice and polar class results share iceClassReqPath and differ only by table name.
		  HDF5Group="iceClassReqPath",
		  HDF5Table="IceClassMainFrameResults",
		  ItemArrayName="iceClassMainFrame",
		  ItemType="RuleInterfaces.CSRH.IceClassFrameResult",
		  ReplaceKeyColumnIndex=(5),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	iceClassMainFrame = (ListIceClassFrameResult)scopeExecutionVariables["iceClassMainFrame"];
}
{
DualRuleTaskExecutionContext scopeExecutionVariables = new DualRuleTaskExecutionContext();
scopeExecutionVariables["HDF5Path"]=(HDF5Path);
scopeExecutionVariables["iceClassReqPath"]=(iceClassReqPath);
scopeExecutionVariables["polarClassMainFrame"]=(polarClassMainFrame);
scopeExecutionVariables["XPosInmm"]=(XPosInmm);
new ReadRuleObjectsFromHDF5()
	{
		  HDF5Group="iceClassReqPath",
		  HDF5Table="PolarClassMainFrameResults",
		  ItemArrayName="polarClassMainFrame",
		  ItemType="RuleInterfaces.CSRH.PolarClassFrameResult",
		  ReplaceKeyColumnIndex=(5),
		  ReplaceKeyVariableName="XPosInmm",
		  RowCount=(-1),
		  RowIndexFirst=(-1)
	}.Execute(null, scopeExecutionVariables);
	polarClassMainFrame = (ListPolarClassFrameResult)scopeExecutionVariables["polarClassMainFrame"];
}
SetTestCriterion0545b2be_80e2_421e_8edb_b57b64439787( ref twReqStiffeners , ref ZreqStiffeners , ref AsreqStiffeners , ref minThickStiffeners , ref slendReqStiffeners , ref mainBucStiffeners , ref iTW , ref iZ , ref iA , ref iMIN , ref iSLEND , ref iMAIN , Service );
// Skips the stiffener loop entirely when no yielding, thickness, slenderness or buckling rows
// exist at this position. For example, counts 0+0+0+0+0+0 add no lines even if ice rows exist.
if (((iTW + iZ + iA) + iMIN) + iSLEND + iMAIN > 0)
{
PrepareResultArrayb71a6694_bd7f_4b17_823e_a379cd68bcda( ref iSt , Service );
for(int ilm5=0; ilm5<reportPanel.TransverseStiffeners.Count; ilm5++)
{
MTransverseStiffener reportStiff = null;
reportStiff = reportPanel.TransverseStiffeners[ilm5];
// Only main-frame stiffeners get a line. The comparison is made on the enum names as text.
if(reportStiff.ElementType.ToString() == MEnumLevel3Element.MAINFRAMESTIFFENER.ToString())
{
// The three steps must run in this order: reset the line, fill it from the results, then save it.
// The line objects are rebuilt for every stiffener, so each saved line holds its own instances.
Prepare_Result_line3bf764af_5332_4e86_8e7e_d9384a2203f7( ref MainFrameResArr , ref xPos , ref stiffResLine , ref actVal , ref locReq , ref bucRes , ref bResults2Save , ref reportStiff , Service );
Call_SelveRia_SaveMainFrameResults( ref twReqStiffeners , ref ZreqStiffeners , ref AsreqStiffeners , ref minThickStiffeners , ref slendReqStiffeners , ref mainBucStiffeners , ref iceClassMainFrame , ref polarClassMainFrame , ref actVal , ref locReq , ref bucRes , ref iTW , ref iZ , ref iA , ref iMIN , ref iSLEND , ref iMAIN , ref bResults2Save , ref reportStiff , Service );
Save_Result_linea10a9a14_178e_4280_9cf6_2529a7e5b302( ref MainFrameResArr , ref iSt , ref stiffResLine , ref actVal , ref locReq , ref bucRes , ref bResults2Save , Service );
}
}
}
return true; 
}
#endregion Task Diagram Code - Never edit End
  }
}
