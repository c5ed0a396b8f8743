/*
 * Finds the largest vertical acceleration and the largest envelope vertical acceleration at one
 * longitudinal position, and loads panel and vehicle lists from delimited text files. In the first
 * class, RunLinkCompiled resets all state through DeclAndInit, then loops over load scenarios, the
 * ship's loading conditions and the load cases, calling the rule library for each dynamic case.
 * The helper methods share rlsdef, HSRCommon and HSRDesignLoads by reference, so each one must run
 * before the next reads those objects. In the second class, the file readers receive their inputs
 * and return their lists through an execution context keyed by name strings.
 */
using System;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using Allegro.Core.Mathematics;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Checks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Checks;
using GALDALOR.Nauticus.Hull.Model.CodeParameters;
using GALDALOR.Nauticus.Hull.Model.UserDefinedOutputs;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
public class CDNV_RV5_WheelLoading_MaxAcceleration : GALDALOR.ShipRules.Common.TaskDiagramBase
{
/// <summary>
/// Singleton instance of the rule library; the aZ_OK and aZenv_OK calls below go through it.
/// </summary>
public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

/// <summary>
/// Resets every piece of loop state, including az_max and azenv_max, so the values a caller passes
/// in are discarded and both maxima start at zero.
/// </summary>
public static bool DeclAndInit(ref Ship theShip, ref double azenv_max, ref double az_max, ref bool bDebug, ref ListCSRHLoadScenarioEnum loadScenariosArray, ref CSRHLoadScenarioEnum loadScenario, ref ListDNVRV5LoadingCondition loadingConditionsArray, ref DNVRV5LoadingCondition loadingCondition, ref ListCSRHLoadCaseEnum loadCasesArray, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref double y_for_vertical_acc, IRuleService Service = null)
{
bDebug = false;
azenv_max = 0;
az_max = 0;
loadScenariosArray = new ListCSRHLoadScenarioEnum();
loadScenario = CSRHLoadScenarioEnum.MHSR;
loadingConditionsArray = new ListDNVRV5LoadingCondition();
// Set_Loading_Conditions assigns the ship's list to this before the condition loop reads it.
loadingConditionsArray = null;
loadingCondition = null;
loadCasesArray = new ListCSRHLoadCaseEnum();
loadCase = CSRHLoadCaseEnum.NA;
HSRCommon = new HSRCommonType();
// These values reach the rule calls only through HSRCommon.
HSRCommon.g = 9.81;
HSRCommon.rho_seawater = 1.025;
HSRCommon.pi = 3.141592653;
rlsdef = new RLOAD_SCENARIO();
lo = new RLOADS();
HSRDesignLoads = new HSRDesignLoadsType();


// Picks the transverse offset for the acceleration calls from the rule edition: with B = 20,
// editions numbered 202007 or later give 7.0 and earlier ones give 10.0.
if(theShip.ApplicableRules.RuleEdition >= 202007)
{
	y_for_vertical_acc = theShip.MainDimensions.B*0.35;
}
else
{
	y_for_vertical_acc = theShip.MainDimensions.B/2.0;
}
return true;
}

/// <summary>
/// Flags are stored as integers, with 1 meaning true and 0 meaning false, as the inline comment
/// marks.
/// </summary>
public static bool Set_HSRDesignLoads(ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
{
HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;    //TRUE
HSRDesignLoads.shedderArr = 0;
HSRDesignLoads.IsSectionScantlings = 0;
return true;
}

/// <summary>
/// Holds exactly one scenario, so the outer loop in RunLinkCompiled runs once.
/// </summary>
public static bool Set_Load_Scenarios(ref ListCSRHLoadScenarioEnum loadScenariosArray, IRuleService Service = null)
{
loadScenariosArray.Clear();
loadScenariosArray.Add(CSRHLoadScenarioEnum.MHSR);
return true;
}

/// <summary>
/// Takes the ship's own loading condition list rather than a copy built here, so the condition loop
/// iterates that object.
/// </summary>
public static bool Set_Loading_Conditions(ref Ship theShip, ref bool bDebug, ref CSRHLoadScenarioEnum loadScenario, ref ListDNVRV5LoadingCondition loadingConditionsArray, IRuleService Service = null)
{
loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditions;
if( bDebug )
{
Console.WriteLine("Looping LoadScenario: " + loadScenario.ToString() );
Console.WriteLine("Looping loadingConditionsArray: " + loadingConditionsArray.Count.ToString() );
}
return true;
}

/// <summary>
/// Runs once per loading condition, before its cases. It fills the condition-dependent fields, and
/// Set_dyn_case later adds the case number. The mid draught is stored in both Tlc and TlcMid.
/// </summary>
public static bool Init_rlsdef(ref Ship theShip, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
{
rlsdef.probLevel = 0;
// The scenario enum is stored as its short value.
rlsdef.loadScenario = (short)loadScenario;
rlsdef.Tlc= loadingCondition.TlcMid;
rlsdef.TlcMid= loadingCondition.TlcMid;
// Breadth is scaled by 1000, so B = 32 becomes 32000.
rlsdef.wlBreadth_Tlc = theShip.MainDimensions.B*1000.0;
rlsdef.GM = loadingCondition.GM;
rlsdef.r_rollGyr = loadingCondition.Kr;
return true;
}

/// <summary>
/// Rebuilt for every loading condition. The MHSR scenario yields the 22 cases MHSRCase01 to
/// MHSRCase22; any other scenario yields the single NA case.
/// </summary>
public static bool Set_Load_Cases(ref CSRHLoadScenarioEnum loadScenario, ref ListCSRHLoadCaseEnum loadCasesArray, IRuleService Service = null)
{
loadCasesArray.Clear();
if( loadScenario == CSRHLoadScenarioEnum.MHSR )
{
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase01);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase02);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase03);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase04);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase05);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase06);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase07);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase08);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase09);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase10);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase11);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase12);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase13);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase14);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase15);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase16);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase17);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase18);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase19);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase20);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase21);
    loadCasesArray.Add(CSRHLoadCaseEnum.MHSRCase22);
}
else
{
    loadCasesArray.Add(CSRHLoadCaseEnum.NA);
}

return true;
}

public static bool DebugInfo(ref bool bDebug, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, IRuleService Service = null)
{
if( bDebug )
{
Console.WriteLine("loadScenario: " + loadScenario.ToString() + ", loadingCondition : " + loadingCondition?.ToString() + ", loadCase : " + loadCase.ToString() );
Console.WriteLine("loadCase: " + loadCase.ToString() + ", loadingCondition.IsDynamicCondition(loadCase) : "+ loadingCondition.IsDynamicCondition(loadCase) );
}
return true;
}

/// <summary>
/// Must run before the two acceleration calls, because they read the case number from rlsdef.
/// </summary>
public static bool Set_dyn_case(ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
{
rlsdef.dynLoadCaseNo = (short)loadCase;
return true;
}

/// <summary>
/// Gets az for the current case from the rule library and raises az_max when az is strictly
/// greater. Because az_max starts at zero, a run where every az is zero or negative leaves it at 0.
/// lo is used only in the debug line.
/// </summary>
public static bool az_according_to_3_2_4(ref Ship theShip, ref double XPositionInM, ref double az_max, ref bool bDebug, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref double y_for_vertical_acc, ref double az, IRuleService Service = null)
{
Rules.aZ_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, AssessmentType.Strength, XPositionInM, y_for_vertical_acc, out az);
if (az > az_max)
{
az_max = az;
}
if( bDebug )
{
Console.WriteLine("rlsdef.dynLoadCaseNo: " + rlsdef.dynLoadCaseNo.ToString() + ", lo.Tr : " + lo.Tr.ToString() +", HSRDesignLoads.dist_AP: " + HSRDesignLoads.dist_AP.ToString() );
}

return true;
}

/// <summary>
/// Same pattern as the method above for the envelope value: azenv_max rises only when a case gives
/// a strictly larger azenv.
/// </summary>
public static bool az_according_to_3_3_3(ref Ship theShip, ref double XPositionInM, ref double azenv_max, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double y_for_vertical_acc, ref double azenv, IRuleService Service = null)
{
Rules.aZenv_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, AssessmentType.Strength, XPositionInM, y_for_vertical_acc, out azenv);

if (azenv > azenv_max)
{
azenv_max = azenv;
}
return true;
}

/// <summary>
/// Only reports the final position and the two maxima when debugging is on.
/// </summary>
public static bool Script(ref double XPositionInM, ref double azenv_max, ref double az_max, ref bool bDebug, IRuleService Service = null)
{
if( bDebug )
{
Console.WriteLine("XPositionInM: " + XPositionInM.ToString() + ", az_max: " + az_max.ToString() + ", azenv_max: " + azenv_max.ToString() );
Console.WriteLine("End of max az");
}
return true;
}

public static bool RunLinkCompiled(ref  Ship theShip, ref  double XPositionInM, ref  double azenv_max, ref  double az_max, IRuleService Service = null)
{
// A call without a service falls back to GlobalService.
if( Service == null ) Service = GlobalService;

// bool
bool bDebug = false;
// ListCSRHLoadScenarioEnum
ListCSRHLoadScenarioEnum loadScenariosArray = null;
// CSRHLoadScenarioEnum
CSRHLoadScenarioEnum loadScenario = default(CSRHLoadScenarioEnum);
// ListDNVRV5LoadingCondition
ListDNVRV5LoadingCondition loadingConditionsArray = null;
// DNVRV5LoadingCondition
DNVRV5LoadingCondition loadingCondition = null;
// ListCSRHLoadCaseEnum
ListCSRHLoadCaseEnum loadCasesArray = null;
// CSRHLoadCaseEnum
CSRHLoadCaseEnum loadCase = default(CSRHLoadCaseEnum);
// HSRCommonType
HSRCommonType HSRCommon = null;
// RLOAD_SCENARIO
RLOAD_SCENARIO rlsdef = null;
// RLOADS
RLOADS lo = null;
// HSRDesignLoadsType
HSRDesignLoadsType HSRDesignLoads = null;
// double
double y_for_vertical_acc = 0.0;

// DeclAndInit sets bDebug to false, so the debug branches stay silent on this path.
DeclAndInit
(
ref  theShip ,
ref  azenv_max ,
ref  az_max ,
ref  bDebug ,
ref  loadScenariosArray ,
ref  loadScenario ,
ref  loadingConditionsArray ,
ref  loadingCondition ,
ref  loadCasesArray ,
ref  loadCase ,
ref  HSRCommon ,
ref  rlsdef ,
ref  lo ,
ref  HSRDesignLoads ,
ref  y_for_vertical_acc  ,
Service );

Set_HSRDesignLoads( ref  HSRDesignLoads ,Service );

Set_Load_Scenarios( ref  loadScenariosArray ,Service );

// Nested order is scenario, then loading condition, then load case. With one scenario, N
// conditions and 22 cases, up to 22·N cases are checked.
for( int i0 = 0; i0 < loadScenariosArray.Count; ++i0) 
{
loadScenario  = loadScenariosArray[  i0 ];

Set_Loading_Conditions( ref  theShip ,
ref  bDebug ,
ref  loadScenario ,
ref  loadingConditionsArray ,Service );

for( int i1 = 0; i1 < loadingConditionsArray.Count; ++i1) 
{
loadingCondition  = loadingConditionsArray[  i1 ];

// Fills rlsdef for this condition once; each case then overwrites only dynLoadCaseNo.
Init_rlsdef( ref  theShip ,
ref  loadScenario ,
ref  loadingCondition ,
ref  rlsdef ,Service );

Set_Load_Cases( ref  loadScenario ,
ref  loadCasesArray ,Service );

for( int i2 = 0; i2 < loadCasesArray.Count; ++i2) 
{
loadCase  = loadCasesArray[  i2 ];

DebugInfo( ref  bDebug ,
ref  loadScenario ,
ref  loadingCondition ,
ref  loadCase ,Service );
// Cases that the condition reports as not dynamic are skipped and do not affect either maximum.
if ( loadingCondition.IsDynamicCondition(loadCase)  )
{
// double
double az_temp;
// double
double azenv_temp;

// The per-case outputs are reset for every case; only the running maxima carry across iterations.
az_temp = 0.0;

azenv_temp = 0.0;

Set_dyn_case( ref  loadCase ,
ref  rlsdef ,Service );

az_according_to_3_2_4( ref  theShip ,
ref  XPositionInM ,
ref  az_max ,
ref  bDebug ,
ref  HSRCommon ,
ref  rlsdef ,
ref  lo ,
ref  HSRDesignLoads ,
ref  y_for_vertical_acc ,
ref az_temp ,Service );

az_according_to_3_3_3( ref  theShip ,
ref  XPositionInM ,
ref  azenv_max ,
ref  HSRCommon ,
ref  rlsdef ,
ref  HSRDesignLoads ,
ref  y_for_vertical_acc ,
ref azenv_temp ,Service );
}
}
}
}

Script( ref  XPositionInM ,
ref  azenv_max ,
ref  az_max ,
ref  bDebug  ,
Service );

return true;
}
}

/// <summary>
/// Reads vehicle loads and panel data from two delimited text files into typed lists.
/// </summary>
public class CDNV_RV5_WheelLoading_ReadInput : GALDALOR.ShipRules.Common.TaskDiagramBase
{
public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

/// <summary>
/// Replaces whatever lists the caller passed with new empty ones, and turns debugging on.
/// </summary>
public static bool Init(ref ListPanelData Panels, ref ListVehicleLoad Vehicles, ref bool bDebug, IRuleService Service = null)
{
bDebug = true;
Panels = new ListPanelData();
Vehicles = new ListVehicleLoad();
return true;
}

public static bool DebugInfo63ff01e2_2fe3_41fb_a813_36afef8b32ee(ref ListPanelData Panels, ref ListVehicleLoad Vehicles, ref bool bDebug, IRuleService Service = null)
{
if( bDebug )
{
Console.WriteLine("Panels.Count: " + Panels.Count.ToString() );
Console.WriteLine("Vehicles.Count: " + Vehicles.Count.ToString() );
}
return true;
}

public static bool RunLinkCompiled(ref string PanelFile, ref string VehicleFile, ref string sepChar, ref ListPanelData Panels, ref ListVehicleLoad Vehicles, IRuleService Service = null)
{
if( Service == null ) Service = GlobalService;

// bool
bool bDebug = false;

// The local bDebug becomes true here, so the count lines at the end always print.
Init( ref Panels ,ref Vehicles ,
ref  bDebug  ,Service );

{
	// The task receives the context key names, not the values: ArrayInputTextFile,
	// ItemsSeperatorChar and ItemsListArrayName name entries that the context holds under those
	// keys.
	DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile CDNV_RV5_WheelLoading_ReadInput_task0 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context0["VehicleFile"] = VehicleFile;
	CDNV_RV5_WheelLoading_ReadInput_task0.ArrayInputTextFile = "VehicleFile";
	context0["sepChar"] = sepChar;
	CDNV_RV5_WheelLoading_ReadInput_task0.ItemsSeperatorChar = "sepChar";
	// Sets the row type the task builds from each line of the file.
	CDNV_RV5_WheelLoading_ReadInput_task0.ListRowInterfaceId = "VehicleLoad";
	context0["Vehicles"] = Vehicles;
	CDNV_RV5_WheelLoading_ReadInput_task0.ItemsListArrayName = "Vehicles";
	CDNV_RV5_WheelLoading_ReadInput_task0.Execute(context0);
	// The filled list is read back from the context under the same key and cast to its list type.
	Vehicles = (ListVehicleLoad)context0["Vehicles"];
}
{
	// The panel file is read the same way, after the vehicle file, with its own context and task.
	DualRuleTaskExecutionContext context1 = new DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile CDNV_RV5_WheelLoading_ReadInput_task1 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context1["PanelFile"] = PanelFile;
	CDNV_RV5_WheelLoading_ReadInput_task1.ArrayInputTextFile = "PanelFile";
	context1["sepChar"] = sepChar;
	CDNV_RV5_WheelLoading_ReadInput_task1.ItemsSeperatorChar = "sepChar";
	CDNV_RV5_WheelLoading_ReadInput_task1.ListRowInterfaceId = "PanelData";
	context1["Panels"] = Panels;
	CDNV_RV5_WheelLoading_ReadInput_task1.ItemsListArrayName = "Panels";
	CDNV_RV5_WheelLoading_ReadInput_task1.Execute(context1);
	Panels = (ListPanelData)context1["Panels"];
}

// Prints both list counts, which confirm how many rows each file produced.
DebugInfo63ff01e2_2fe3_41fb_a813_36afef8b32ee( ref Panels ,ref Vehicles ,
ref  bDebug  ,Service );

return true;
}
}

}
