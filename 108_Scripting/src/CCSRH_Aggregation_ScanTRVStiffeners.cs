/*
 * Aggregates stored rule-check results for the transverse stiffeners of one panel into summaries
 * per x position and per stiffener. RunLinkCompiled reads eight result tables from an HDF5 file
 * into typed lists and merges them into one results container. It then walks each transverse
 * stiffener of the panel that is not a flat bar, across every x position given. At each position,
 * four save steps plus sea impact and ice/polar class checks fill a position summary, sharing the
 * container, both summary objects, an isOK flag and a has-results flag by reference. Position
 * summaries with results are written back to HDF5 at the end, and each stiffener's scantling
 * summary is appended to the caller's list when any of its positions had results.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
using TaskStage = Allegro.TaskExecution.TaskStage;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using ForEachDecisionPoint = Allegro.TaskExecution.ForEachDecisionPoint;
using System.Xml.Serialization;
using RuleInterfaces.CSRH;
using CSRH_Aggregation_RuleInterface;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using Allegro.TaskExecution;
namespace Scripting
{
/// <summary>
/// RunLinkCompiled is the entry point, and the other static methods are steps it calls in a fixed
/// order. Every step passes its state by reference and returns true unconditionally, so no step
/// signals failure through its return value.
/// </summary>
public class CCSRH_Aggregation_ScanTRVStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase
{
#region Ship rule bases
/// <summary>
/// Exposes the shared AllRuleBases instance through a static property.
/// </summary>
public static AllRuleBases  Rules => AllRuleBases.Instance;

#endregion
/// <summary>
/// Replaces whatever reference the caller holds with a new, empty container. It must run before
/// results are added to the container or queried from it.
/// </summary>
public static Boolean Initialize_resulst_containera81d51ad_a551_4ffc_a2cd_7e592c1e7638(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
return true;
}
/// <summary>
/// Allocates all eight result lists. Each list is put into its read context before the matching
/// HDF5 read and taken back afterwards, so every list has to exist before the reads start.
/// </summary>
public static Boolean Initialize_results_listsa3000a4f_929f_4c85_9be7_7f2b99da20e4(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
Z_reqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
tw_reqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
BucklingStiffeners = new RuleInterfaces.CSRH.ListStiffenerBucklingSummary();
MinThickStiffeners = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
SlendStiffeners = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
stiffenerSeaImpactResultArray = new RuleInterfaces.CSRH.ListStiffenerSeaImpactResult();
iceClassFrameRequirementArray = new RuleInterfaces.CSRH.ListIceClassFrameResult();
polarClassFrameRequirementArray = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
return true;
}
/// <summary>
/// Copies all eight lists into the single container. The Z and tw yielding lists both go in as
/// StiffenerYieldingResults, so inside the container they share one result type. The sea impact,
/// ice and polar lookups later query this container, so this step must come before the stiffener
/// loop.
/// </summary>
public static Boolean Add_results_to_container033d2329_50de_4457_b4db_20bb9cd2881e(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerYieldingResults> (Z_reqStiffeners);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerYieldingResults> (tw_reqStiffeners);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerBucklingSummary> (BucklingStiffeners);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerMinThicknessResults> (MinThickStiffeners);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerSlendernessResults> (SlendStiffeners);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.StiffenerSeaImpactResult> (stiffenerSeaImpactResultArray);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.IceClassFrameResult> (iceClassFrameRequirementArray);
   resultsContainer.AddResultsRange <RuleInterfaces.CSRH.PolarClassFrameResult> (polarClassFrameRequirementArray);
  return true;
}
/// <summary>
/// Creates the empty list that gathers position summaries for every stiffener of the panel; that
/// list is what gets written to HDF5 at the end.
/// </summary>
public static Boolean Initialize_position_summary_list78afe2d4_5b08_4b84_b2b5_e40d2a74f393(ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
PosStiffenerSum = new RuleInterfaces.CSRH.ListPositionStiffenerSummary();
return true;
}
/// <summary>
/// Copies the stiffener's ScriptId into the string that is later handed to each of the four save
/// steps.
/// </summary>
public static Boolean Get_Id968e596e_8f2d_4650_862a_664f80b76407(ref String scriptId,ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
scriptId = theStiffener.ScriptId;
return true;
}
/// <summary>
/// Starts a fresh scantling summary for one stiffener, identified by panel and stiffener IDs,
/// names, Y/Z position and profile data. The relative and life fields start as NaN, so any field no
/// later step sets stays NaN rather than reading as zero. isOK starts as "Yes", and only
/// Update_scantling_summary can turn it to "No!". The has-results flag is reset to false; only a
/// position with results sets it back to true.
/// </summary>
public static Boolean Initialize_scantling_summary0619b4f0_8aac_49c5_9b08_8bd69e1abebd(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref Boolean scantStiffenerHasResults,ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
scantStiffenerHasResults = false;
ScantStiffener = new RuleInterfaces.CSRH.ScantlingStiffenerSummary();
ScantStiffener.PanelScriptID = thePanel.ScriptId;
ScantStiffener.Panel = thePanel.Name;
ScantStiffener.StiffenerScriptID = theStiffener.ScriptId;
ScantStiffener.Stiffener = theStiffener.Name;
ScantStiffener.YPos = theStiffener.Position.Y;
ScantStiffener.ZPos = theStiffener.Position.Z;
ScantStiffener.Type = theStiffener.Properties.ProfileTypeName;
ScantStiffener.Dimension = theStiffener.Properties.DimensionsString;
ScantStiffener.Rel_bf_req = double.NaN;
ScantStiffener.Rel_tf_req = double.NaN;
ScantStiffener.Rel_tw_req = double.NaN;
ScantStiffener.Rel_Eta = double.NaN;
ScantStiffener.Rel_I_buc_req = double.NaN;
ScantStiffener.Rel_I_slend_req = double.NaN;
ScantStiffener.Rel_Z_req = double.NaN;
ScantStiffener.TdesLife = double.NaN;
ScantStiffener.Tlife = double.NaN;
ScantStiffener.Rel_Tlife = double.NaN;
ScantStiffener.isOK = "Yes";
return true;
}
/// <summary>
/// Starts a position summary for one stiffener at one x position, with XPos taken from the loop
/// value. isOK is set to true, so every position begins as passing until a later step clears it.
/// The has-results flag also starts false here.
/// </summary>
public static Boolean Initialize_position_summarydc571232_8402_42ff_8da4_152b4dfba84e(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref Boolean posStiffenerHasResults,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
posStiffenerHasResults = false;
PosStiffener = new RuleInterfaces.CSRH.PositionStiffenerSummary();
PosStiffener.PanelScriptID = thePanel.ScriptId;
PosStiffener.Panel = thePanel.Name;
PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
PosStiffener.Stiffener = theStiffener.Name;
PosStiffener.XPos = xPosition;
PosStiffener.YPos = theStiffener.Position.Y;
PosStiffener.ZPos = theStiffener.Position.Z;
PosStiffener.Type = theStiffener.Properties.ProfileTypeName;
PosStiffener.Dimension = theStiffener.Properties.DimensionsString;
PosStiffener.TdesLife = double.NaN;
PosStiffener.Tlife = double.NaN;
PosStiffener.Rel_Tlife = double.NaN;
isOK = true;
return true;
}
/// <summary>
/// Forwards the shared state to the slenderness aggregation. The callee takes its arguments in a
/// different order (container, position summary, scantling summary, isOK, scriptId, xPosition,
/// hasResults, ship), so any change to either signature must keep this mapping in step.
/// </summary>
public static Boolean Call_CCSRH_Aggregation_SaveStiffenerSlendernessResultsfaa2c469_0a65_4d90_87c0_1132c24d2622(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref String scriptId,ref Boolean hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   CCSRH_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
  return true;
}
/// <summary>
/// Forwards the same shared state, in the same reordered argument list, to the yielding
/// aggregation.
/// </summary>
public static Boolean Call_CCSRH_Aggregation_SaveStiffenerYieldingResults97a5d315_f139_4a38_a5ae_de1842817cdb(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref String scriptId,ref Boolean hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   CCSRH_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
  return true;
}
/// <summary>
/// Forwards the same shared state, in the same reordered argument list, to the buckling
/// aggregation.
/// </summary>
public static Boolean Call_CCSRH_Aggregation_SaveStiffenerBucklingResultsc2c73f4e_7efc_4a0d_a54e_1e2153a9989a(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref String scriptId,ref Boolean hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   CCSRH_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
  return true;
}
/// <summary>
/// Forwards the same shared state, in the same reordered argument list, to the minimum thickness
/// aggregation.
/// </summary>
public static Boolean Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResultsf21bc1da_d720_43b7_8ca1_3b8976c4741e(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref String scriptId,ref Boolean hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
  return true;
}
/// <summary>
/// Marks sea impact as "Yes" for this position, then looks up the governing sea impact result for
/// this stiffener and x position.
/// </summary>
public static Boolean Save_sea_impact_requirement5217907e_f961_4c58_9607_2b0c8a68412e(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener,ref RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
PosStiffener.SeaImpactIsOK = "Yes";
// Narrows the container to sea impact results with this stiffener's ScriptId, then to this XPos,
// and picks the entry with the largest P. For example, if two entries match with P of 50 and 80,
// only the one with 80 is checked.
seaImpactResult = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerSeaImpactResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.StiffenerSeaImpactResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.StiffenerSeaImpactResult>(i => i.P);
   // The null guard covers a stiffener and position with no sea impact entry, which keeps "Yes". A
   // failing entry changes only SeaImpactIsOK and leaves isOK alone, so it affects neither
   // PosStiffener.isOK nor the scantling summary.
   if (!ReferenceEquals (seaImpactResult, null) && seaImpactResult.IsOK == "No!") {
  PosStiffener.SeaImpactIsOK = "No!";
 }
return true;
}
/// <summary>
/// Checks the ice class and polar class frame results for this stiffener and x position. Either
/// failure marks Ice_isOK "No!" and clears the shared isOK flag. Both results are returned by
/// reference so the final step can add their requirements.
/// </summary>
public static Boolean Save_ice_class_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener,ref RuleInterfaces.CSRH.IceClassFrameResult iceClassResult,ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
PosStiffener.Ice_isOK = "Yes";
// Picks the matching ice class entry with the highest Pressure; this result may be null when
// nothing matches.
iceClassResult = resultsContainer.Where<RuleInterfaces.CSRH.IceClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.IceClassFrameResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.IceClassFrameResult>(i => i.Pressure);
   if (!ReferenceEquals (iceClassResult, null) && iceClassResult.isOK == "No!") {
  isOK = false;
  PosStiffener.Ice_isOK = "No!";
 }
// Picks the matching polar class entry with the highest Pavg. The polar check runs even after an
// ice failure, so both results are always looked up.
polarClassResult = resultsContainer.Where<RuleInterfaces.CSRH.PolarClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.PolarClassFrameResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.PolarClassFrameResult>(i => i.Pavg);
   if (!ReferenceEquals (polarClassResult, null) && polarClassResult.isOK == "No!") {
  isOK = false;
  PosStiffener.Ice_isOK = "No!";
 }
return true;
}
/// <summary>
/// Turns the shared isOK flag into the position's "Yes"/"No!" text and builds a requirement set
/// from the summary's actual and required values. It stores the requirement set's governing name,
/// and adds the position to the panel list only when it has results.
/// </summary>
public static Boolean Save_final_result_and_add_to_position_to_summaryf168939c_6025_435b_b06c_44e3172f5cb6(ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum,ref Boolean isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref Boolean posStiffenerHasResults,ref Boolean scantStiffenerHasResults,ref RuleInterfaces.CSRH.IceClassFrameResult iceClassResult,ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
PosStiffener.isOK = "Yes";
   if (!isOK) {
  PosStiffener.isOK = "No!";
 }
requirements = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements();
   // A Governing_Req left by an earlier step that is neither empty nor a single space becomes the
   // label prefix for bending and shear. Otherwise "Yielding" is used. For example, a value of
   // "Sea impact" gives "Sea impact - Bending".
   if (PosStiffener.Governing_Req != string.Empty && PosStiffener.Governing_Req != " ") {
  requirements.AddMinimumRequirement(PosStiffener.Governing_Req + " - Bending", PosStiffener.Z_net, PosStiffener.Z_loc_req);
  requirements.AddMinimumRequirement(PosStiffener.Governing_Req + " - Shear", PosStiffener.tw_gr, PosStiffener.tw_loc_req);
 }
  else {
  requirements.AddMinimumRequirement("Yielding - Bending", PosStiffener.Z_net, PosStiffener.Z_loc_req);
  requirements.AddMinimumRequirement("Yielding - Shear", PosStiffener.tw_gr, PosStiffener.tw_loc_req);
 }
// These rows are added for every position, whether or not it has results, using whatever values
// the save steps left in the summary.
requirements.AddMinimumRequirement("Buckling - Moment of inertia", PosStiffener.I_act_buc, PosStiffener.I_buc_req);
requirements.AddMinimumRequirement("Slenderness - Moment of inertia", PosStiffener.I_act_slend, PosStiffener.I_slend_req);
requirements.AddMinimumRequirement("Minimum thickness - Web", PosStiffener.tw_gr, PosStiffener.tw_min_req);
// A maximum requirement: here the actual web thickness is compared against an upper limit rather
// than a lower one.
requirements.AddMaximumRequirement("Maximum thickness - Web", PosStiffener.tw_gr, PosStiffener.tw_max_req);
requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_gr, PosStiffener.tw_slend_req);
requirements.AddMinimumRequirement("Minimum thickness - Flange", PosStiffener.tf_gr, PosStiffener.tf_min_req);
requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf_gr, PosStiffener.tf_slend_req);
requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf_gr, PosStiffener.bf_slend_req);
// Utilization is also a maximum requirement: the actual Eta is held against the allowed Eta.
requirements.AddMaximumRequirement("Buckling - Utilization", PosStiffener.Eta_act, PosStiffener.Eta_all);
   // Ice rows are added only when a matching ice result was found in the container.
   if (!ReferenceEquals (iceClassResult, null)) {
  requirements.AddMinimumRequirement("Ice class - bending", iceClassResult.Z_act, iceClassResult.Z_req);
  requirements.AddMinimumRequirement("Ice class - web thickness", iceClassResult.tw_act, iceClassResult.tw_req);
  requirements.AddMinimumRequirement("Ice class - shear", iceClassResult.A_act, iceClassResult.A_req);
 }
   // Polar rows are added only when a matching polar result was found; a position can carry ice
   // rows, polar rows, both or neither.
   if (!ReferenceEquals (polarClassResult, null)) {
  requirements.AddMinimumRequirement("Polar class - bending", polarClassResult.Z_act, polarClassResult.Z_req);
  requirements.AddMinimumRequirement("Polar class - web slenderness", polarClassResult.tw_act, polarClassResult.tw_slend);
  requirements.AddMinimumRequirement("Polar class - flange slenderness", polarClassResult.tf_act, polarClassResult.tf_slend);
  requirements.AddMinimumRequirement("Polar class - web min. thickness", polarClassResult.tw_act, polarClassResult.tw_min);
  requirements.AddMinimumRequirement("Polar class - flange min. breadth", polarClassResult.bf_act, polarClassResult.bf_min);
  requirements.AddMinimumRequirement("Polar class - shear", polarClassResult.A_act, polarClassResult.A_req);
 }
// Overwrites the Governing_Req that was read above. From here on, the summary holds the governing
// name from the full requirement set instead of the earlier step's value.
PosStiffener.Governing_Req = requirements.Governing;
   // Only positions that gained results go into the panel list, and one such position is enough to
   // mark the whole stiffener as having results.
   if (posStiffenerHasResults) {
  PosStiffenerSum.Add(PosStiffener);
  scantStiffenerHasResults = true;
 }
return true;
}
/// <summary>
/// Failure is sticky: the scantling summary is never set back to "Yes". For example, with three x
/// positions where only the second fails, the stiffener ends as "No!".
/// </summary>
public static Boolean Update_scantling_summary4f4af09d_1b3c_4a21_8a24_69df85d6c33f(ref Boolean isOK,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   if (!isOK) {
  ScantStiffener.isOK = "No!";
 }
return true;
}
/// <summary>
/// Appends the stiffener's scantling summary to the caller's list only if at least one of its
/// positions produced results.
/// </summary>
public static Boolean Add_scantling_summary7f1be459_ad62_461e_896b_8b40227892ee(ref RuleInterfaces.CSRH.ListScantlingStiffenerSummary ScantTRVStiffenerSum,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref Boolean scantStiffenerHasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   if (scantStiffenerHasResults) {
  ScantTRVStiffenerSum.Add(ScantStiffener);
 }
return true;
}
/// <summary>
/// The caller must pass a non-null ScantTRVStiffenerSum, because this method only appends to it.
/// The path strings select HDF5 groups inside the file at HDF5Path. xPositionsList gives the
/// longitudinal positions at which every stiffener is summarised.
/// </summary>
public static Boolean RunLinkCompiled(ref RuleInterfaces.CSRH.ListScantlingStiffenerSummary ScantTRVStiffenerSum, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref System.Collections.Generic.List<double> xPositionsList, ref String yieldPath, ref String minThickPath, ref String slendReqPath, ref String bucklingPath, ref String panelSummaryPath, ref String HDF5Path, ref String iceClassBeltGroupPath, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Falls back to the base class's GlobalService when no service is passed, and the resolved service
// is handed to every step.
Service = Service ?? GlobalService;
GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
Initialize_resulst_containera81d51ad_a551_4ffc_a2cd_7e592c1e7638(ref resultsContainer, Service);
RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners = null;
RuleInterfaces.CSRH.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray = null;
RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray = null;
Initialize_results_listsa3000a4f_929f_4c85_9be7_7f2b99da20e4(ref Z_reqStiffeners, ref tw_reqStiffeners, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, Service);
// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF5 = new DualRuleTaskExecutionContext();
        // HDF5Group below names the context key "yieldPath" instead of holding the path itself, so
        // the key set here and the HDF5Group string must stay identical. The same pairing holds
        // for ItemArrayName and the list's key.
        readRuleObjectsFromHDF5["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF5["Z_reqStiffeners"] = Z_reqStiffeners;
var readRuleObjectsFromHDF5_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "yieldPath" , HDF5Table = "Highest_Z_req_TRVstiffeners" , ItemArrayName = "Z_reqStiffeners" , ItemType = "StiffenerYieldingResults" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF5_Activity.Execute (null, readRuleObjectsFromHDF5);
// The list is read back from the context under the same key and cast to its concrete list type. A
// table missing from the file would show up here, through whatever the activity left under that
// key.
Z_reqStiffeners = (RuleInterfaces.CSRH.ListStiffenerYieldingResults)readRuleObjectsFromHDF5["Z_reqStiffeners"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF51["tw_reqStiffeners"] = tw_reqStiffeners;
var readRuleObjectsFromHDF51_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "yieldPath" , HDF5Table = "Highest_tw_req_TRVstiffeners" , ItemArrayName = "tw_reqStiffeners" , ItemType = "StiffenerYieldingResults" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_Activity.Execute (null, readRuleObjectsFromHDF51);
// Uses the same yield group as the Z read but a different table, and fills the separate tw list.
tw_reqStiffeners = (RuleInterfaces.CSRH.ListStiffenerYieldingResults)readRuleObjectsFromHDF51["tw_reqStiffeners"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_0 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_0["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_0["bucklingPath"] = bucklingPath;
        readRuleObjectsFromHDF51_0["BucklingStiffeners"] = BucklingStiffeners;
var readRuleObjectsFromHDF51_0_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "bucklingPath" , HDF5Table = "TRVStiffenerBucklingAggregated" , ItemArrayName = "BucklingStiffeners" , ItemType = "StiffenerBucklingSummary" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_0_Activity.Execute (null, readRuleObjectsFromHDF51_0);
// Buckling results come from the group named by bucklingPath.
BucklingStiffeners = (RuleInterfaces.CSRH.ListStiffenerBucklingSummary)readRuleObjectsFromHDF51_0["BucklingStiffeners"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_1 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_1["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_1["minThickPath"] = minThickPath;
        readRuleObjectsFromHDF51_1["MinThickStiffeners"] = MinThickStiffeners;
var readRuleObjectsFromHDF51_1_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "minThickPath" , HDF5Table = "TransverseStiffeners" , ItemArrayName = "MinThickStiffeners" , ItemType = "StiffenerMinThicknessResults" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_1_Activity.Execute (null, readRuleObjectsFromHDF51_1);
// The min-thickness and slenderness reads both use the table name "TransverseStiffeners"; only
// their group keys, minThickPath and slendReqPath, tell them apart.
MinThickStiffeners = (RuleInterfaces.CSRH.ListStiffenerMinThicknessResults)readRuleObjectsFromHDF51_1["MinThickStiffeners"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_2 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_2["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_2["slendReqPath"] = slendReqPath;
        readRuleObjectsFromHDF51_2["SlendStiffeners"] = SlendStiffeners;
var readRuleObjectsFromHDF51_2_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "slendReqPath" , HDF5Table = "TransverseStiffeners" , ItemArrayName = "SlendStiffeners" , ItemType = "StiffenerSlendernessResults" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_2_Activity.Execute (null, readRuleObjectsFromHDF51_2);
// Fills the slenderness list from the slendReqPath group.
SlendStiffeners = (RuleInterfaces.CSRH.ListStiffenerSlendernessResults)readRuleObjectsFromHDF51_2["SlendStiffeners"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_3 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_3["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_3["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF51_3["stiffenerSeaImpactResultArray"] = stiffenerSeaImpactResultArray;
var readRuleObjectsFromHDF51_3_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "yieldPath" , HDF5Table = "TrvStiffenersSeaImpact" , ItemArrayName = "stiffenerSeaImpactResultArray" , ItemType = "StiffenerSeaImpactResult" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_3_Activity.Execute (null, readRuleObjectsFromHDF51_3);
// Sea impact results are read from the yield group, not from a group of their own.
stiffenerSeaImpactResultArray = (RuleInterfaces.CSRH.ListStiffenerSeaImpactResult)readRuleObjectsFromHDF51_3["stiffenerSeaImpactResultArray"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_4 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_4["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_4["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        readRuleObjectsFromHDF51_4["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
var readRuleObjectsFromHDF51_4_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "iceClassBeltGroupPath" , HDF5Table = "IceClassTransverseStiffenerResults" , ItemArrayName = "iceClassFrameRequirementArray" , ItemType = "IceClassFrameResult" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_4_Activity.Execute (null, readRuleObjectsFromHDF51_4);
// Ice class results come from the group named by iceClassBeltGroupPath.
iceClassFrameRequirementArray = (RuleInterfaces.CSRH.ListIceClassFrameResult)readRuleObjectsFromHDF51_4["iceClassFrameRequirementArray"];

// Read results from file 
DualRuleTaskExecutionContext readRuleObjectsFromHDF51_5 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF51_5["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF51_5["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        readRuleObjectsFromHDF51_5["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
var readRuleObjectsFromHDF51_5_Activity = new ReadRuleObjectsFromHDF5
() {
            HDF5Group = "iceClassBeltGroupPath" , HDF5Table = "PolarClassTransverseStiffenerResults" , ItemArrayName = "polarClassFrameRequirementArray" , ItemType = "PolarClassFrameResult" , ReplaceKeyColumnIndex = -1 , RowCount = -1 , RowIndexFirst = -1 
};
readRuleObjectsFromHDF51_5_Activity.Execute (null, readRuleObjectsFromHDF51_5);
// Polar class results share the ice class group but come from a different table.
polarClassFrameRequirementArray = (RuleInterfaces.CSRH.ListPolarClassFrameResult)readRuleObjectsFromHDF51_5["polarClassFrameRequirementArray"];

// Merges all eight loaded lists into the container that the per-position lookups query.
Add_results_to_container033d2329_50de_4457_b4db_20bb9cd2881e(ref resultsContainer, ref Z_reqStiffeners, ref tw_reqStiffeners, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, Service);
RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum = null;
Initialize_position_summary_list78afe2d4_5b08_4b84_b2b5_e40d2a74f393(ref PosStiffenerSum, Service);
// The count is read once before the loop, so the loop runs over the stiffeners present at that
// moment.
int transerveStiffererCount = thePanel.TransverseStiffeners.Count;
for (int transerveStiffererIndex = 0; transerveStiffererIndex < transerveStiffererCount; transerveStiffererIndex++)
{
GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener = thePanel.TransverseStiffeners[transerveStiffererIndex];
   // Flat bar stiffeners are skipped entirely: they get no scantling summary, no position
   // summaries and no entry in either output list.
   if (theStiffener.ElementType != MTransverseStiffener.ElementTypes.FlatBar) {
String scriptId = string.Empty;
// Per-stiffener state is declared inside the loop, so every stiffener starts with a fresh ID, a
// fresh summary and a has-results flag of false.
Boolean scantStiffenerHasResults = false;
RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener = null;
Get_Id968e596e_8f2d_4650_862a_664f80b76407(ref scriptId, ref theStiffener, Service);
Initialize_scantling_summary0619b4f0_8aac_49c5_9b08_8bd69e1abebd(ref thePanel, ref ScantStiffener, ref scantStiffenerHasResults, ref theStiffener, Service);
// With an empty position list, the inner loop never runs, the flag stays false, and the stiffener
// is not added to the scantling list.
int xPositionsListCount = xPositionsList.Count;
for (int xPositionsListIndex = 0; xPositionsListIndex < xPositionsListCount; xPositionsListIndex++)
{
// Each x position gets its own position summary, isOK flag and has-results flag.
double xPosition = 0.0D;
xPosition = xPositionsList[xPositionsListIndex];
Boolean posStiffenerHasResults = false;
RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener = null;
// The initializer sets this temporary to true, and it then seeds the isOK flag shared by every
// step at this position.
Boolean isOK_Initialize_position_summarydc571232_8402_42ff_8da4_152b4dfba84e = false;
Initialize_position_summarydc571232_8402_42ff_8da4_152b4dfba84e(ref thePanel, ref isOK_Initialize_position_summarydc571232_8402_42ff_8da4_152b4dfba84e, ref PosStiffener, ref posStiffenerHasResults, ref xPosition, ref theStiffener, Service);
Boolean isOK = isOK_Initialize_position_summarydc571232_8402_42ff_8da4_152b4dfba84e;
// One condition variable carries the has-results flag through the four save calls. Each call
// receives the value the previous one left, and that value is copied back after each call. This
// makes the order of the four calls significant.
Boolean Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16 = default;
Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16 = posStiffenerHasResults;
Call_CCSRH_Aggregation_SaveStiffenerSlendernessResultsfaa2c469_0a65_4d90_87c0_1132c24d2622(ref theShip, ref resultsContainer, ref isOK, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16, Service);
posStiffenerHasResults = Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16;
Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16 = posStiffenerHasResults;
Call_CCSRH_Aggregation_SaveStiffenerYieldingResults97a5d315_f139_4a38_a5ae_de1842817cdb(ref theShip, ref resultsContainer, ref isOK, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16, Service);
posStiffenerHasResults = Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16;
Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16 = posStiffenerHasResults;
Call_CCSRH_Aggregation_SaveStiffenerBucklingResultsc2c73f4e_7efc_4a0d_a54e_1e2153a9989a(ref theShip, ref resultsContainer, ref isOK, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16, Service);
posStiffenerHasResults = Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16;
Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16 = posStiffenerHasResults;
Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResultsf21bc1da_d720_43b7_8ca1_3b8976c4741e(ref theShip, ref resultsContainer, ref isOK, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16, Service);
posStiffenerHasResults = Condition_Value_Save_results_aggregation4f1dffce_3d95_477e_92a5_d097d2715c16;
// A second reference to the same stiffener, used only for the sea impact step.
GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theSeaImpactStiffener = theStiffener;
RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult = null;
// Sea impact runs after the four save steps and updates only its own field on the position
// summary.
Save_sea_impact_requirement5217907e_f961_4c58_9607_2b0c8a68412e(ref resultsContainer, ref PosStiffener, ref xPosition, ref theSeaImpactStiffener, ref seaImpactResult, Service);
RuleInterfaces.CSRH.IceClassFrameResult iceClassResult = null;
RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult = null;
// The ice and polar step can clear isOK, and its results feed the requirement rows of the next
// step.
Save_ice_class_results(ref resultsContainer, ref isOK, ref PosStiffener, ref xPosition, ref theStiffener, ref iceClassResult, ref polarClassResult, Service);
GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements = null;
// Must run after all the save and check steps, because it turns the final isOK value into text and
// reads every requirement field they filled.
Save_final_result_and_add_to_position_to_summaryf168939c_6025_435b_b06c_44e3172f5cb6(ref PosStiffenerSum, ref isOK, ref PosStiffener, ref posStiffenerHasResults, ref scantStiffenerHasResults, ref iceClassResult, ref polarClassResult, ref requirements, Service);
// Runs for every position, including those without results, so a failing position can mark the
// stiffener "No!" even when that position is not added to the position list.
Update_scantling_summary4f4af09d_1b3c_4a21_8a24_69df85d6c33f(ref isOK, ref ScantStiffener, Service);
}
// Runs once per stiffener, after all its positions, when scantStiffenerHasResults holds its final
// value.
Add_scantling_summary7f1be459_ad62_461e_896b_8b40227892ee(ref ScantTRVStiffenerSum, ref ScantStiffener, ref scantStiffenerHasResults, Service);
}
}
// Write results to file 
DualRuleTaskExecutionContext writeRuleObjectsToHDF5 = new DualRuleTaskExecutionContext();
        // Writes every collected position summary for the panel to the TRVStiffenerSummary table
        // in the panelSummaryPath group. A panel with no qualifying positions writes an empty
        // list.
        writeRuleObjectsToHDF5["HDF5Path"] = HDF5Path;
        writeRuleObjectsToHDF5["panelSummaryPath"] = panelSummaryPath;
        writeRuleObjectsToHDF5["PosStiffenerSum"] = PosStiffenerSum;
var writeRuleObjectsToHDF5_Activity = new WriteRuleObjectsToHDF5
() {
            HDF5Group = "panelSummaryPath" , HDF5Table = "TRVStiffenerSummary" , ItemArrayName = "PosStiffenerSum" , ItemType = "PositionStiffenerSummary" , Mode = default(HDF5Mode) , ReplaceKeyColumnIndex = -1 , ReplaceRemoveRows = false , RowCount = -1 , RowIndexFirst = -1 
};
// The write is the last step, so the file only receives the position summaries after every
// stiffener and position has been processed.
writeRuleObjectsToHDF5_Activity.Execute (null, writeRuleObjectsToHDF5);return true;
}
}
}
