/*
 * Reads four kinds of per-plate requirement results (yielding, minimum thickness, slenderness and
 * grab) from HDF5 tables into the panel's results container. It then builds one summary row for
 * each plate of the panel at each x position and writes the rows back to HDF5. RunLinkCompiled
 * drives all the steps in a fixed order and passes shared state between them through ref
 * parameters. At each position the four Save_* steps run in turn, and any step whose required
 * gross thickness is strictly larger than the current t_req takes over as the governing
 * requirement. Each row is kept only if at least one result matched its plate and position.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServices;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using System.Collections.Generic;
using System.Linq;

namespace Scripting
{
/// <summary>
/// Every step returns true whatever happens, so the return value gives no sign that a step
/// succeeded.
/// </summary>
public class CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcPlates : TaskDiagramBase
{


	/// <summary>
	/// Gives shared access to the single AllRuleBases instance; nothing else in this class reads
	/// it.
	/// </summary>
	public static AllRuleBases Rules
	{
		get
		{
			return AllRuleBases.Instance;
		}
	}


/// <summary>
/// Uses the panel's own container, so results added to it later are also what the Save_* lookups
/// query. anyResults starts false until Has_any_results sets it.
/// </summary>
public static bool Initialize_result_container(ref IPcPanel thePanel, ref IPcResultsContainer resultsContainer, ref bool anyResults, IRuleService Service = null)
{
resultsContainer = thePanel.ResultsContainer;
anyResults = false;
return true;
}

/// <summary>
/// Gives each reader an empty list of the right type to place in its execution context before it
/// runs.
/// </summary>
public static bool Initalize_result_listsc0cce8fa_9e73_4814_8dc9_f930d223a923(ref ListPlateYieldingResults YieldPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, ref ListPlateGrabResults GrabPlates, IRuleService Service = null)
{
YieldPlates = new ListPlateYieldingResults();
MinThickPlates = new ListPlateMinThicknessResults();
SlendPlates = new ListPlateSlendernessResults();
GrabPlates = new ListPlateGrabResults();
return true;
}

/// <summary>
/// All four lists go into the container, grab results included, so grab results can be looked up
/// per plate and position later.
/// </summary>
public static bool Add_results_to_containercb620fb8_cd80_4995_a325_b72290c6b1c6(ref IPcResultsContainer resultsContainer, ref ListPlateYieldingResults YieldPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, ref ListPlateGrabResults GrabPlates, IRuleService Service = null)
{
resultsContainer.AddResultsRange<PlateYieldingResults>(YieldPlates);
resultsContainer.AddResultsRange<PlateMinThicknessResults>(MinThickPlates);
resultsContainer.AddResultsRange<PlateSlendernessResults>(SlendPlates);
resultsContainer.AddResultsRange<PlateGrabResults>(GrabPlates);
return true;
}

public static bool Has_any_results_7c924784_afd6_4747_97d9_5a77e944cdfe(ref bool anyResults, ref ListPlateYieldingResults YieldPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, IRuleService Service = null)
{
// Grab results are not counted here, so a panel whose only results are grab results produces no
// summary and no write.
anyResults = YieldPlates.Count > 0 || MinThickPlates.Count > 0 || SlendPlates.Count > 0;
return true;
}

public static bool Initialize_position_summary_list3c82ee42_6390_4ceb_8b88_a05c46eb69b7(ref ListPositionPlateSummary PosPlatesSum, IRuleService Service = null)
{
PosPlatesSum = new ListPositionPlateSummary();
return true;
}

/// <summary>
/// Builds a fresh row for one plate at one x position. isOK starts as "Yes", and any later step can
/// only change it to "No!". t_grs starts as the plate's own gross thickness and is replaced only
/// when a requirement becomes governing.
/// </summary>
public static bool Initialize_position_summary5e279ae0_0d21_4e60_af49_b9b3f1dbfa7e(ref IPcPanel thePanel, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, ref double xPosition, ref IPcPlate thePlate, IRuleService Service = null)
{
anyPlateResultsOnPosition = false;
PosPlate = new PositionPlateSummary();
PosPlate.PanelScriptID = thePanel.ScriptId;
PosPlate.Panel = thePanel.Name;
PosPlate.PlateScriptID = thePlate.ScriptId;
PosPlate.Plate = thePlate.Name;
PosPlate.XPos = xPosition;
PosPlate.y_start = thePlate.StartPoint_forReportingOnly.Y;
PosPlate.z_start = thePlate.StartPoint_forReportingOnly.Z;
PosPlate.y_end = thePlate.EndPoint_forReportingOnly.Y;
PosPlate.z_end = thePlate.EndPoint_forReportingOnly.Z;
PosPlate.t_grs = thePlate.GrossThickness;
PosPlate.ReH = thePlate.Yield;
PosPlate.isOK = "Yes";
return true;
}

public static bool Save_slenderness_result6203903e_98db_479e_a1ba_8fe60f6330e6(ref IPcResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, ref double xPosition, ref IPcPlate thePlate, ref List<PlateSlendernessResults> plateSlendernessResultsList, ref PlateSlendernessResults plateSlendernessResult, IRuleService Service = null)
{
// NaN stays in place when there is not exactly one slenderness result, so missing data is not
// reported as a zero margin.
PosPlate.Rel_t_slend = double.NaN;
// Narrows the container to results whose PlateScriptID and XPos both match this plate and
// position.
plateSlendernessResultsList = resultsContainer.Where<PlateSlendernessResults>("PlateScriptID", thePlate.ScriptId)
.Where<PlateSlendernessResults>("XPos", xPosition)
.GetResults<PlateSlendernessResults>();
// Only a single match is used. No match is silent, and more than one match only raises a warning,
// leaving the row untouched.
if (plateSlendernessResultsList.Count == 1)
{
anyPlateResultsOnPosition = true;
plateSlendernessResult = plateSlendernessResultsList[0];
if (plateSlendernessResult.isOK == "No!")
{
PosPlate.isOK = "No!";
}
PosPlate.t_slend = plateSlendernessResult.tp_min_gr;
// A positive margin means the plate is thinner than required. For example, a minimum gross
// thickness of 12.0 with an actual gross thickness of 11.5 gives 0.5.
PosPlate.Rel_t_slend = PosPlate.t_slend - plateSlendernessResult.tp_act_gr;
// The comparison is strict, so a tie keeps the requirement that was already governing. Slenderness
// runs first and is compared against whatever t_req the new row holds.
if (PosPlate.t_slend > PosPlate.t_req)
{
PosPlate.tc = plateSlendernessResult.tc;
PosPlate.t_net = plateSlendernessResult.tp_act;
PosPlate.t_grs = plateSlendernessResult.tp_act_gr;
PosPlate.t_req_net = plateSlendernessResult.tp_min;
PosPlate.t_req = PosPlate.t_slend;
PosPlate.Rel_t_req = PosPlate.Rel_t_slend;
PosPlate.EPP_t_req = "N/A";
PosPlate.GoverningReq = "Slenderness";
}
}
else if (plateSlendernessResultsList.Count > 1)
{
// This is the one place a Service is needed in this step. RunLinkCompiled falls back to the global
// service so it is not null when called from there.
Service.ErrorList.AddWarning("Aggregation warning", "There are multiple slenderness results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
}
return true;
}

public static bool Save_minimum_thickness_resultabbe04c6_93f0_4b8f_8d84_e97fd96e604a(ref IPcResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, ref double xPosition, ref IPcPlate thePlate, ref List<PlateMinThicknessResults> minimumThicknessResultsList, ref PlateMinThicknessResults plateMinimumThicnkessRestult, IRuleService Service = null)
{
// Same pattern as slenderness: NaN until exactly one minimum thickness result is found for the
// plate and position.
PosPlate.Rel_t_min = double.NaN;
minimumThicknessResultsList = resultsContainer.Where<PlateMinThicknessResults>("PlateScriptID", thePlate.ScriptId)
.Where<PlateMinThicknessResults>("XPos", xPosition)
.GetResults<PlateMinThicknessResults>();
if (minimumThicknessResultsList.Count == 1)
{
anyPlateResultsOnPosition = true;
plateMinimumThicnkessRestult = minimumThicknessResultsList[0];
if (plateMinimumThicnkessRestult.isOK == "No!")
{
PosPlate.isOK = "No!";
}
PosPlate.t_min = plateMinimumThicnkessRestult.t_min_gr;
// Margin of the minimum thickness requirement, worked out from gross values in the same way as the
// slenderness margin.
PosPlate.Rel_t_min = PosPlate.t_min - plateMinimumThicnkessRestult.t_act_gr;
// Replaces slenderness as governing only if its gross minimum is strictly larger than the current
// t_req.
if (PosPlate.t_min > PosPlate.t_req)
{
PosPlate.tc = plateMinimumThicnkessRestult.tc;
PosPlate.t_net = plateMinimumThicnkessRestult.t_act_net;
PosPlate.t_grs = plateMinimumThicnkessRestult.t_act_gr;
PosPlate.t_req_net = plateMinimumThicnkessRestult.t_min_net;
PosPlate.t_req = PosPlate.t_min;
PosPlate.Rel_t_req = PosPlate.Rel_t_min;
PosPlate.EPP_t_req = "N/A";
// Unlike the other steps, the governing label comes from the result's own Requirement text rather
// than a fixed word.
PosPlate.GoverningReq = plateMinimumThicnkessRestult.Requirement;
}
}
else if (minimumThicknessResultsList.Count > 1)
{
Service.ErrorList.AddWarning("Aggregation warning", "There are multiple minimum thickness results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
}
return true;
}

public static bool Save_yielding_result2f84c271_e36e_4e4f_91ef_fbf7168c9d20(ref IPcResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, ref double xPosition, ref IPcPlate thePlate, ref List<PlateYieldingResults> plateYieldingResultsList, ref PlateYieldingResults plateYieldingResult, IRuleService Service = null)
{
// Yielding runs third, so it can override slenderness or minimum thickness only by strictly
// exceeding the larger of the two.
PosPlate.Rel_t_loc = double.NaN;
plateYieldingResultsList = resultsContainer.Where<PlateYieldingResults>("PlateScriptID", thePlate.ScriptId)
.Where<PlateYieldingResults>("XPos", xPosition)
.GetResults<PlateYieldingResults>();
if (plateYieldingResultsList.Count == 1)
{
anyPlateResultsOnPosition = true;
plateYieldingResult = plateYieldingResultsList[0];
if (plateYieldingResult.isOK == "No!")
{
PosPlate.isOK = "No!";
}
PosPlate.t_loc = plateYieldingResult.t_min_gr;
PosPlate.Rel_t_loc = PosPlate.t_loc - plateYieldingResult.t_act_gr;
if (PosPlate.t_loc > PosPlate.t_req)
{
PosPlate.tc = plateYieldingResult.t_c;
PosPlate.t_net = plateYieldingResult.t_act_net;
PosPlate.t_grs = plateYieldingResult.t_act_gr;
PosPlate.t_req_net = plateYieldingResult.t_min_net;
PosPlate.t_req = PosPlate.t_loc;
PosPlate.Rel_t_req = PosPlate.Rel_t_loc;
// Yielding and grab carry an EPP id into the row, while slenderness and minimum thickness store
// "N/A".
PosPlate.EPP_t_req = plateYieldingResult.EPPId;
PosPlate.GoverningReq = "Yielding";
}
}
else if (plateYieldingResultsList.Count > 1)
{
Service.ErrorList.AddWarning("Aggregation warning", "There are multiple yielding results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
}
return true;
}

public static bool Save_grab_resultfb02a60f_fdb2_4a84_8bcc_b46c10b9392e(ref IPcResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, ref double xPosition, ref IPcPlate thePlate, ref List<PlateGrabResults> plateGrabResultsList, ref PlateGrabResults plateGrabResult, IRuleService Service = null)
{
// Grab has no NaN default. Both zero matches and multiple matches fall to the else branch, which
// sets the margin to 0.0, and duplicates raise no warning here.
plateGrabResultsList = resultsContainer.Where<PlateGrabResults>("PlateScriptID", thePlate.ScriptId)
.Where<PlateGrabResults>("XPos", xPosition)
.GetResults<PlateGrabResults>();
if (plateGrabResultsList.Count == 1)
{
anyPlateResultsOnPosition = true;
plateGrabResult = plateGrabResultsList[0];
if (plateGrabResult.isOK == "No!")
{
PosPlate.isOK = "No!";
}
PosPlate.t_grab = plateGrabResult.t_min_gr;
PosPlate.Rel_t_grab = PosPlate.t_grab - plateGrabResult.t_act_gr;
// Grab runs last, so it becomes governing only if its gross minimum is strictly larger than the
// result of all three earlier steps.
if (PosPlate.t_grab > PosPlate.t_req)
{
PosPlate.tc = plateGrabResult.tc;
PosPlate.t_net = plateGrabResult.t_act_net;
PosPlate.t_grs = plateGrabResult.t_act_gr;
PosPlate.t_req_net = plateGrabResult.t_min_net;
PosPlate.t_req = PosPlate.t_grab;
PosPlate.Rel_t_req = PosPlate.Rel_t_grab;
PosPlate.EPP_t_req = plateGrabResult.EPPId;
PosPlate.GoverningReq = "Grab";
}
}
else
{
PosPlate.Rel_t_grab = 0.0;
}
return true;
}

public static bool Set_final_result_and_add_to_position_summary(ref ListPositionPlateSummary PosPlatesSum, ref PositionPlateSummary PosPlate, ref bool anyPlateResultsOnPosition, IRuleService Service = null)
{
// Positions where none of the four lookups matched are dropped, so the summary can have fewer rows
// than plates times positions.
if (anyPlateResultsOnPosition)
{
PosPlatesSum.Add(PosPlate);
}
return true;
}

public static bool RunLinkCompiled(ref IPcPanel thePanel, ref List<double> xPositionsList, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string panelSummaryPath, ref string HDF5Path, ref Ship theShip, IRuleService Service = null)
{
// A null Service is replaced by the global service before any step runs, because the Save_* steps
// call Service.ErrorList when they find duplicates.
IRuleService s = Service;
if (Service == null)
{
s = TaskDiagramBase.GlobalService;
}
Service = s;
IPcResultsContainer resultsContainer = null;
bool anyResults = false;
ListPositionPlateSummary PosPlatesSum = null;
Initialize_result_container(ref thePanel, ref resultsContainer, ref anyResults, Service);
ListPlateYieldingResults YieldPlates__7 = null;
ListPlateMinThicknessResults MinThickPlates__7 = null;
ListPlateSlendernessResults SlendPlates__7 = null;
ListPlateGrabResults GrabPlates__7 = null;
Initalize_result_listsc0cce8fa_9e73_4814_8dc9_f930d223a923(ref YieldPlates__7, ref MinThickPlates__7, ref SlendPlates__7, ref GrabPlates__7, Service);
// Each reader gets its own context holding the file path, the group path and the list to fill, all
// stored under the names the reader is configured with below.
DualRuleTaskExecutionContext YieldPlates__tependency = new DualRuleTaskExecutionContext();
YieldPlates__tependency["HDF5Path"] = HDF5Path;
YieldPlates__tependency["yieldPath"] = yieldPath;
YieldPlates__tependency["YieldPlates"] = YieldPlates__7;
ReadRuleObjectsFromHDF5 YieldPlates__reader = new ReadRuleObjectsFromHDF5();
// HDF5Group is given the name of the context entry "yieldPath", not the path string itself. The
// same holds for the other readers and for the writer.
YieldPlates__reader.HDF5Group = "yieldPath";
YieldPlates__reader.HDF5Table = $"Highest_tmin_req_plates";
YieldPlates__reader.ItemArrayName = "YieldPlates";
YieldPlates__reader.ItemType = "PlateYieldingResults";
YieldPlates__reader.ReplaceKeyColumnIndex = -1;
YieldPlates__reader.RowCount = -1;
YieldPlates__reader.RowIndexFirst = -1;
YieldPlates__reader.Execute(null, YieldPlates__tependency);
// The list is read back from the context after Execute. The as cast gives null if that entry is no
// longer a ListPlateYieldingResults.
YieldPlates__7 = YieldPlates__tependency["YieldPlates"] as ListPlateYieldingResults;
DualRuleTaskExecutionContext MinThickPlates__tependency = new DualRuleTaskExecutionContext();
MinThickPlates__tependency["HDF5Path"] = HDF5Path;
MinThickPlates__tependency["minThickPath"] = minThickPath;
MinThickPlates__tependency["MinThickPlates"] = MinThickPlates__7;
ReadRuleObjectsFromHDF5 MinThickPlates__reader = new ReadRuleObjectsFromHDF5();
MinThickPlates__reader.HDF5Group = "minThickPath";
MinThickPlates__reader.HDF5Table = $"Plates";
MinThickPlates__reader.ItemArrayName = "MinThickPlates";
MinThickPlates__reader.ItemType = "PlateMinThicknessResults";
MinThickPlates__reader.ReplaceKeyColumnIndex = -1;
MinThickPlates__reader.RowCount = -1;
MinThickPlates__reader.RowIndexFirst = -1;
MinThickPlates__reader.Execute(null, MinThickPlates__tependency);
MinThickPlates__7 = MinThickPlates__tependency["MinThickPlates"] as ListPlateMinThicknessResults;
DualRuleTaskExecutionContext SlendPlates__tependency = new DualRuleTaskExecutionContext();
SlendPlates__tependency["HDF5Path"] = HDF5Path;
SlendPlates__tependency["slendReqPath"] = slendReqPath;
SlendPlates__tependency["SlendPlates"] = SlendPlates__7;
ReadRuleObjectsFromHDF5 SlendPlates__reader = new ReadRuleObjectsFromHDF5();
SlendPlates__reader.HDF5Group = "slendReqPath";
SlendPlates__reader.HDF5Table = $"Plates";
SlendPlates__reader.ItemArrayName = "SlendPlates";
SlendPlates__reader.ItemType = "PlateSlendernessResults";
SlendPlates__reader.ReplaceKeyColumnIndex = -1;
SlendPlates__reader.RowCount = -1;
SlendPlates__reader.RowIndexFirst = -1;
SlendPlates__reader.Execute(null, SlendPlates__tependency);
SlendPlates__7 = SlendPlates__tependency["SlendPlates"] as ListPlateSlendernessResults;
DualRuleTaskExecutionContext GrabPlates__tependency = new DualRuleTaskExecutionContext();
GrabPlates__tependency["HDF5Path"] = HDF5Path;
// Grab results come from the same group as yielding results, but from the PlatesGrab table.
GrabPlates__tependency["yieldPath"] = yieldPath;
GrabPlates__tependency["GrabPlates"] = GrabPlates__7;
ReadRuleObjectsFromHDF5 GrabPlates__reader = new ReadRuleObjectsFromHDF5();
GrabPlates__reader.HDF5Group = "yieldPath";
GrabPlates__reader.HDF5Table = $"PlatesGrab";
GrabPlates__reader.ItemArrayName = "GrabPlates";
GrabPlates__reader.ItemType = "PlateGrabResults";
GrabPlates__reader.ReplaceKeyColumnIndex = -1;
GrabPlates__reader.RowCount = -1;
GrabPlates__reader.RowIndexFirst = -1;
GrabPlates__reader.Execute(null, GrabPlates__tependency);
GrabPlates__7 = GrabPlates__tependency["GrabPlates"] as ListPlateGrabResults;
Add_results_to_containercb620fb8_cd80_4995_a325_b72290c6b1c6(ref resultsContainer, ref YieldPlates__7, ref MinThickPlates__7, ref SlendPlates__7, ref GrabPlates__7, Service);
// This must run after all four reads, since it checks the counts of the lists the readers filled.
Has_any_results_7c924784_afd6_4747_97d9_5a77e944cdfe(ref anyResults, ref YieldPlates__7, ref MinThickPlates__7, ref SlendPlates__7, Service);
Initialize_position_summary_list3c82ee42_6390_4ceb_8b88_a05c46eb69b7(ref PosPlatesSum, Service);
// When no yielding, minimum thickness or slenderness result was read, the loops and the HDF5 write
// are both skipped, and nothing is written.
if (anyResults)
{
// Loop: foreach plate
int plateCount__iter = thePanel.PcPlates.Count;
// Plates form the outer loop and positions the inner one, so summary rows are grouped by plate in
// the panel's plate order, then by position in list order.
for (int plate_iter = 0; plate_iter < plateCount__iter; plate_iter++) {
IPcPlate thePlate;
thePlate = null;
thePlate = thePanel.PcPlates[plate_iter];
// Loop: foreach x position
int posCount__iter = xPositionsList.Count;
for (int pos_iter = 0; pos_iter < posCount__iter; pos_iter++) {
double xPosition;
xPosition = 0.0;
xPosition = xPositionsList[pos_iter];
bool anyPlateResultsOnPosition;
anyPlateResultsOnPosition = false;
// Every plate and position pair starts from null locals, so nothing from the previous pair carries
// over apart from the shared container and summary list.
PositionPlateSummary PosPlate = null;
List<PlateSlendernessResults> plateSlendernessResultsList = null;
PlateSlendernessResults plateSlendernessResult = null;
List<PlateMinThicknessResults> minimumThicknessResultsList = null;
PlateMinThicknessResults plateMinimumThicnkessRestult = null;
List<PlateYieldingResults> plateYieldingResultsList = null;
PlateYieldingResults plateYieldingResult = null;
List<PlateGrabResults> plateGrabResultsList = null;
PlateGrabResults plateGrabResult = null;
Initialize_position_summary5e279ae0_0d21_4e60_af49_b9b3f1dbfa7e(ref thePanel, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, Service);
// The order slenderness, minimum thickness, yielding, grab decides which requirement wins a tie,
// because each step takes over only when it is strictly larger than the current t_req.
Save_slenderness_result6203903e_98db_479e_a1ba_8fe60f6330e6(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateSlendernessResultsList, ref plateSlendernessResult, Service);
Save_minimum_thickness_resultabbe04c6_93f0_4b8f_8d84_e97fd96e604a(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref minimumThicknessResultsList, ref plateMinimumThicnkessRestult, Service);
Save_yielding_result2f84c271_e36e_4e4f_91ef_fbf7168c9d20(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateYieldingResult, Service);
Save_grab_resultfb02a60f_fdb2_4a84_8bcc_b46c10b9392e(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateGrabResultsList, ref plateGrabResult, Service);
// The row is appended only when at least one of the four steps found exactly one match.
Set_final_result_and_add_to_position_summary(ref PosPlatesSum, ref PosPlate, ref anyPlateResultsOnPosition, Service);
} // end for
} // end for
// The writer receives the collected summary list through a context built the same way as the
// readers' contexts.
DualRuleTaskExecutionContext PosPlatesSum__tependency = new DualRuleTaskExecutionContext();
PosPlatesSum__tependency["HDF5Path"] = HDF5Path;
PosPlatesSum__tependency["panelSummaryPath"] = panelSummaryPath;
PosPlatesSum__tependency["PosPlatesSum"] = PosPlatesSum;
WriteRuleObjectsToHDF5 PosPlatesSum__writer = new WriteRuleObjectsToHDF5();
PosPlatesSum__writer.HDF5Group = "panelSummaryPath";
PosPlatesSum__writer.HDF5Table = $"PlateSummary";
PosPlatesSum__writer.ItemArrayName = "PosPlatesSum";
PosPlatesSum__writer.ItemType = "PositionPlateSummary";
PosPlatesSum__writer.ReplaceKeyColumnIndex = -1;
PosPlatesSum__writer.ReplaceRemoveRows = false;
PosPlatesSum__writer.RowCount = -1;
PosPlatesSum__writer.RowIndexFirst = -1;
// The writer runs in Replace mode with ReplaceRemoveRows set to false and writes to the
// PlateSummary table.
PosPlatesSum__writer.Mode = HDF5Mode.Replace;
PosPlatesSum__writer.Execute(null, PosPlatesSum__tependency);
}
// True is returned whether or not anything was read or written.
return true;
}
}
}
