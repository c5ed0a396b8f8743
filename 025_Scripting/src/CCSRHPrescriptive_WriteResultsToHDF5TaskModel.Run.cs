/*
 * Writes the prescriptive rule results of one hull cross-section to an HDF5 file, panel by panel,
 * through repeated WriteRuleObjectsToHDF5 calls. RunLinkCompiled first runs a shear-flow write, a
 * variable setup call and a one-time list initialization. Then, for each panel, it resolves group
 * paths and panel objects and runs a fixed chain of result getters for every longitudinal
 * stiffener. It writes those tables and then runs a second chain for every transverse stiffener,
 * its spans and its main frames, followed by a second round of writes. Result lists and several
 * scalars are locals passed by ref through all helpers, so each call sees what earlier calls left
 * in them, and the call order inside each loop matters. After the panel loop it writes the
 * shear-flow data once, then, when enabled, the executed-rule tables, a coverage report and the
 * plate-buckling intermediate table, and it ends by calling Clear_pr_objects.
 */
#pragma warning disable CS8981, CS9113
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;


namespace Scripting
{
		public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel: TaskDiagramBase{
  

/// <summary>
/// Every argument is passed by ref, so any reassignment a helper makes to crossSection, theShip or
/// the path strings is visible to the caller after the run. XPositionInmm is the value handed to
/// each writer context; XPos, a string, is what the result getters receive. AllowStiffenerGrouping
/// and ExtendedOutput only switch blocks on or off. The only return in the body is the final
/// `return true`, so a run that completes never reports false.
/// </summary>
public static Boolean RunLinkCompiled(ref MCrossSection crossSection, ref Double XPositionInmm, ref String HDF5Path, ref Boolean ExtendedOutput, ref String XPos, ref Ship theShip, ref Boolean WriteToTextFiles, ref Boolean AllowStiffenerGrouping, IRuleService Service=null ){


// An omitted or null Service falls back to TaskDiagramBase.GlobalService, so every helper below,
// and the CheckRuleExecutions test near the end, always gets a non-null instance as long as the
// global one is set.
Service = (Service == null) ? TaskDiagramBase.GlobalService : Service;

// These path strings are declared once at method scope. Initialize_paths rewrites them at the
// start of every panel, so they hold the values of the current panel and keep the last panel's
// values after the loop. The two writes that follow the loop use separately obtained paths,
// shearFlowPath and bucklingGroupRootPath, not these strings.
PrPanel prPanel = null;
string bucklingGroupPath = "";
string slendernessGroupPath = "";
string yieldingGroupPath = "";
string minThicknessGroupPath = "";
string shearFlowGroupRootPath = "";
string connectionStrengthGroupPath = "";
string weldingGroupPath = "";
string iceClassBeltGroupPath = "";
string PlateBuckling = "";
string executedRulesRootGroupPath = "";

// The result lists live at method scope and start as null.
// Initialize83f75d45_45e1_45de_932c_d154d3d28097 receives every one of them by ref before the
// panel loop, and Initialize_Result_Arrays receives most of them again at the start of each panel.
// The two clear calls in each panel also receive them, and the write calls only read them, so what
// each table contains depends on those helpers and on the order of these calls.
ListStiffenerBucklingResults bucklingResultsStiffenersArray = null;
ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray = null;
ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray = null;
ListMainFrameBucklingResults bucklingResultsMainFrameArray = null;
ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray = null;
ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray = null;
ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray = null;
ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray = null;
ListStiffenerSlendernessResults slendernessResultsStiffenersArray = null;
ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray = null;
ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray = null;
ListStiffenerSlendernessResults slendernessResultsMainFramesArray = null;
ListStiffenerYieldingResults yieldingResultsStiffenersArray = null;
ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray = null;
ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray = null;
ListMainFrameYieldingResults yieldingResultsMainFramesArray = null;
ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray = null;
ListBowImpactStiffener bowImpactResultsStiffenersArray = null;
ListBowImpactStiffener bowImpactResultsTrvStiffenersArray = null;
ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray = null;
ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray = null;
ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray = null;
ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray = null;
ListConnectionStrengthData connectionStrengthResultsArray = null;
ListConnectionStrengthData connectionStrengthResultsAftArray = null;
ListConnectionStrengthData connectionStrengthResultsFwdArray = null;
ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray = null;
ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray = null;
ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray = null;
ListSigmaWUtilizationData sigmaWUtilizationAftArray = null;
ListSigmaWUtilizationData sigmaWUtilizationFwdArray = null;
ListWeldingStiffenerResults weldingStiffenerResultsArray = null;
ListWeldingStiffenerResults weldingStiffenerResultsAftArray = null;
ListWeldingStiffenerResults weldingStiffenerResultsFwdArray = null;
// shearFlowData and shearFlowPath are set up by the one-time initialization.
// Call_CCSRHPrescriptive_ShearFlowData_190001 then receives shearFlowData at the end of every
// panel, and the list is written only once, after the loop, in Overwrite mode.
ListScantlingShearFlow shearFlowData = null;
string shearFlowPath = "";
PrCrossSection prCrossSection = null;
Int32 sectionId = 0;

// These are "highest requirement" and "weakest buckling" lists plus single-item holders. The
// result getters receive them by ref together with the per-type arrays. Because they are
// method-scoped, their contents carry from the longitudinal chain into the transverse chain of the
// same panel unless a clear call in between is handed them.
StiffenerYieldingResults yieldingResultsStiffener = null;
ListStiffenerYieldingResults highestZreqStiffeners = null;
ListStiffenerYieldingResults highestZreqStiffenerSpans = null;
ListStiffenerYieldingResults highestZreqTrvStiffeners = null;
ListStiffenerYieldingResults highestTwReqStiffeners = null;
ListStiffenerYieldingResults highestTwReqStiffenerSpans = null;
ListStiffenerYieldingResults highestTwReqTrvStiffeners = null;
StiffenerBucklingResults bucklingResultsStiffener = null;
StiffenerBucklingSummary bucklingSummaryStiffener = null;
ListStiffenerBucklingSummary weakestBucklingStiffeners = null;
ListStiffenerBucklingSummary weakestBucklingStiffenerSpans = null;
MainFrameYieldingResults yieldingResultsMainFrame = null;
ListMainFrameYieldingResults highestZreqMainFrames = null;
ListMainFrameYieldingResults highestTwReqMainFrames = null;
ListMainFrameYieldingResults highestAshReqMainFrames = null;
ListMainFrameYieldingResults highestIReqMainFrames = null;
MainFrameBucklingResults bucklingResultsMainFrame = null;
ListStiffenerBucklingSummary weakestBucklingMainFrames = null;
ListMainFrameYieldingResults iceClassMainFrameRequirementResultsFwd = null;
// These scalars are shared scratch values. The same variables are passed by ref to getters for
// longitudinal stiffeners, spans, transverse stiffeners and main frames, so each call starts from
// whatever the previous call left. Moving a call can therefore change the inputs the next call
// sees. Nothing in this method resets them between panels.
double bucklingResultSFForce = 0d;
double bucklingResultSFMoment = 0d;
double compResFwdUncorOut_sigma1 = 0d;
double compResFwdUncorOut_sigma2 = 0d;
double yieldingNominalStressTau = 0d;
double yieldingNominalStressTot = 0d;
double minThicknessRequirementResistance = 0d;
double connectionStrengthRequirement = 0d;
double connectionStrengthLoading = 0d;
double connectionStrengthUtilization = 0d;
int stiffenerSlendernessResults_slConstrValue = 0;
int stiffenerSlendernessResults_ratioValue = 0;
int stiffenerSlendernessResults_lambdaValue = 0;
int yieldingIceclass_analysis_stiffenerSF1Value = 0;
int yieldingIceclass_analysis_stiffenerSF2Value = 0;
int yieldingIceclass_analysis_stiffenerSF3Value = 0;
int stiffenerMinThickness_zModulusSLValue = 0;
int stiffenerMinThickness_zModulusPLValue = 0;
// These single-item holders for connection strength, sigma-W utilization, impact and welding are
// method-scoped. They are passed by ref to the connection and welding getters of every stiffener,
// so a value set for one stiffener is still present when the next stiffener's calls begin.
ConnectionStrengthData fwd_connection = null;
SigmaWUtilizationData sigmaWUtilizationFwd_connection = null;
SigmaWUtilizationData sigmaWUtilizationAft_connection = null;
ConnectionStrengthDataImpact connectionImpact_res = null;
WeldingStiffenerResults weldingResultsStiffener = null;
ListPlateBucklingIntermediateResult plateBucklingIntermediateResult = null;
// Runs before any per-panel work and receives the cross-section, the x position and the file path.
// Its output reaches HDF5Path ahead of every table written below.
Call_CCSRHPrescriptive_WriteShearFlowResults2HDF5_190001( ref crossSection,ref XPositionInmm,ref HDF5Path, Service:Service);
// Sets prPanel, prCrossSection and sectionId by ref. prCrossSection is then needed by the
// initialization call, by Get_prPanel_IPcPanel in every panel and by Clear_pr_objects at the end.
// sectionId is only read again by the stiffener-grouping call.
Variables7dda0a81_109b_4240_a357_13920b09a481( ref prPanel, ref prCrossSection,ref sectionId, Service:Service);
Initialize83f75d45_45e1_45de_932c_d154d3d28097( ref crossSection, ref bucklingResultsStiffenersArray,ref bucklingResultsTrvStiffenersArray,ref bucklingResultsStiffenerSpansArray,ref bucklingResultsMainFrameArray,ref bucklingIntermediateResultsStiffenersArray,ref bucklingIntermediateResultsTrvStiffenersArray,ref bucklingIntermediateResultsStiffenerSpansArray,ref bucklingIntermediateResultsMainFrameArray,ref slendernessResultsStiffenersArray,ref slendernessResultsTrvStiffenersArray,ref slendernessResultsStiffenerSpansArray,ref slendernessResultsMainFramesArray,ref yieldingResultsStiffenersArray,ref yieldingResultsTrvStiffenersArray,ref yieldingResultsStiffenerSpansArray,ref yieldingResultsMainFramesArray,ref yieldingResultsMainFrameBracketsArray,ref bowImpactResultsStiffenersArray,ref bowImpactResultsTrvStiffenersArray,ref minThicknessResultsStiffenersArray,ref minThicknessResultsTrvStiffenersArray,ref minThicknessResultsStiffenerSpansArray,ref minThicknessResultsMainFramesArray,ref connectionStrengthResultsArray,ref connectionStrengthResultsAftArray,ref connectionStrengthResultsFwdArray,ref connectionStrengthImpactResultsArray,ref connectionStrengthImpactResultsAftArray,ref connectionStrengthImpactResultsFwdArray,ref sigmaWUtilizationAftArray,ref sigmaWUtilizationFwdArray,ref weldingStiffenerResultsArray,ref weldingStiffenerResultsAftArray,ref weldingStiffenerResultsFwdArray,ref shearFlowData,ref shearFlowPath,ref prCrossSection,ref highestZreqStiffeners,ref highestZreqStiffenerSpans,ref highestZreqTrvStiffeners,ref highestTwReqStiffeners,ref highestTwReqStiffenerSpans,ref highestTwReqTrvStiffeners,ref weakestBucklingStiffeners,ref weakestBucklingStiffenerSpans,ref highestZreqMainFrames,ref highestTwReqMainFrames,ref highestAshReqMainFrames,ref highestIReqMainFrames,ref weakestBucklingMainFrames,ref iceClassMainFrameRequirementResultsFwd,ref plateBucklingIntermediateResult,Service:Service);
// The panel count is read once into count0 when the loop starts, so panels added to or removed
// from crossSection.Panels during the loop are not reflected in the bound. Removing a panel could
// let panelId run past the end of the list. With no panels, the loop body never runs and only the
// shear-flow, rule-execution and plate-buckling writes after the loop happen.
for(Int32 panelId = 0, count0 = crossSection.Panels.Count; panelId < count0; panelId++){
MPanel basicPanel = null;
basicPanel = crossSection.Panels[panelId];
// These lists are declared inside the panel loop, so each panel starts with them as null. They are
// filled through Initialize_Result_Arrays and the getters, and written before the iteration ends.
// None of them outlives its panel, which is why they are absent from both clear calls.
ListStiffenerSeaImpactResult stiffenerSeaImpactResultList = null;
ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList = null;
ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList = null;
ListIceClassFrameResult iceClassFrameRequirementArray = null;
ListIceClassFrameResult iceClassFrameRequirementSpanArray = null;
ListPolarClassFrameResult polarClassFrameRequirementArray = null;
ListPolarClassFrameResult polarClassFrameRequirementSpanArray = null;
ListPolarClassFrameResult polarClassBottomFrameRequirementArray = null;
IPcStructurePart structurePart = null;
IPcPanel panel = null;
ListIceClassFrameResult iceClassMainFrameRequirementArray = null;
ListPolarClassFrameResult polarClassMainFrameRequirementArray = null;
// Recomputes every group path string for the current panel from crossSection and basicPanel. Every
// HDF5Group key used in this iteration reads the strings set here, so this call must stay ahead of
// the first write of the panel.
Initialize_paths( ref crossSection,ref bucklingGroupPath,ref slendernessGroupPath,ref yieldingGroupPath,ref minThicknessGroupPath,ref shearFlowGroupRootPath,ref connectionStrengthGroupPath,ref weldingGroupPath,ref iceClassBeltGroupPath,ref PlateBuckling,ref executedRulesRootGroupPath,ref basicPanel, Service:Service);
// Receives the method-scoped lists plus the panel-local sea-impact, ice-class and polar-class
// lists. Since the panel-local ones start null in every iteration, this is the call that gives
// them their starting value before the stiffener chains use them.
Initialize_Result_Arrays( ref bucklingResultsStiffenersArray,ref bucklingResultsTrvStiffenersArray,ref bucklingResultsMainFrameArray,ref bucklingIntermediateResultsStiffenersArray,ref bucklingIntermediateResultsTrvStiffenersArray,ref bucklingIntermediateResultsMainFrameArray,ref slendernessResultsStiffenersArray,ref slendernessResultsTrvStiffenersArray,ref slendernessResultsMainFramesArray,ref yieldingResultsStiffenersArray,ref yieldingResultsTrvStiffenersArray,ref bowImpactResultsStiffenersArray,ref bowImpactResultsTrvStiffenersArray,ref minThicknessResultsStiffenersArray,ref minThicknessResultsTrvStiffenersArray,ref minThicknessResultsStiffenerSpansArray,ref minThicknessResultsMainFramesArray,ref connectionStrengthResultsArray,ref connectionStrengthResultsAftArray,ref connectionStrengthResultsFwdArray,ref connectionStrengthImpactResultsArray,ref connectionStrengthImpactResultsAftArray,ref connectionStrengthImpactResultsFwdArray,ref sigmaWUtilizationAftArray,ref sigmaWUtilizationFwdArray,ref weldingStiffenerResultsArray,ref weldingStiffenerResultsAftArray,ref weldingStiffenerResultsFwdArray,ref highestZreqStiffeners,ref highestTwReqStiffeners,ref weakestBucklingStiffeners,ref highestZreqMainFrames,ref highestTwReqMainFrames,ref highestAshReqMainFrames,ref highestIReqMainFrames,ref weakestBucklingMainFrames,ref stiffenerSeaImpactResultList,ref trvStiffenerSeaImpactResultList,ref stiffenerSpanSeaImpactResultList,ref iceClassFrameRequirementArray,ref iceClassFrameRequirementSpanArray,ref polarClassFrameRequirementArray,ref polarClassFrameRequirementSpanArray,ref polarClassBottomFrameRequirementArray, Service:Service);
// Sets prPanel, structurePart and panel for the current basicPanel through prCrossSection. The
// stiffener loop right after it reads prPanel.prStiffeners without a check, and the grouping test
// reads prPanel.StiffenerGroups. The run therefore depends on this call leaving prPanel non-null.
Get_prPanel_IPcPanel( ref prPanel,ref prCrossSection,ref basicPanel,ref structurePart,ref panel, Service:Service);
// Per-panel plate work receives the paths, the ship, ExtendedOutput and the panel objects just
// resolved, plus plateBucklingIntermediateResult, which is kept across panels. It runs before any
// stiffener results of the panel are collected.
Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates_190001( ref XPositionInmm,ref HDF5Path,ref ExtendedOutput,ref theShip,ref bucklingGroupPath,ref slendernessGroupPath,ref yieldingGroupPath,ref minThicknessGroupPath,ref shearFlowGroupRootPath,ref iceClassBeltGroupPath,ref PlateBuckling,ref executedRulesRootGroupPath,ref plateBucklingIntermediateResult,ref structurePart,ref panel, Service:Service);
// Like the panel loop, the stiffener count is captured once into count1. With no longitudinal
// stiffeners, the getters are skipped, but the longitudinal tables are still written from whatever
// the lists hold.
for(Int32 stiffenerId = 0, count1 = prPanel.prStiffeners.Count; stiffenerId < count1; stiffenerId++){
PrStiffener prStiffener = null;
prStiffener = prPanel.prStiffeners[stiffenerId];
// These per-stiffener locals are re-created as null or 0 on each pass. Among them,
// connStrGlbResistance_m1/m2, stiffnerCutaway, connection and minThicknessRes are filled by one
// getter and read by the next within the same stiffener.
IceClassFrameResult itemRet = null;
PolarClassFrameResult polarItemRet = null;
StiffenerIntermediateBucklingResults iRes = null;
StiffenerSeaImpactResult stiffenerSeaImpactResult = null;
Double connStrGlbLoad_m1 = 0d;
Double connStrGlbLoad_m2 = 0d;
Double connStrGlbLoad_sigmaw = 0d;
Double connStrGlbResistance_m1 = 0d;
Double connStrGlbResistance_m2 = 0d;
Slot stiffnerCutaway = null;
EndConnection connection = null;
Boolean fwdEnd = false;
Boolean aftEnd = false;
Double minThicknessRes = 0d;
Double minWeldRes = 0d;
Double weldCapacity = 0d;
// Receives the panel-local ice-class, polar-class and polar-bottom lists, and returns the
// stiffener's single results in itemRet and polarItemRet. Neither of those two locals is used
// again in this iteration.
Get_Stiffener_ice_and_polar_class_requirements( ref iceClassFrameRequirementArray,ref polarClassFrameRequirementArray,ref polarClassBottomFrameRequirementArray,ref prStiffener,ref itemRet,ref polarItemRet, Service:Service);
// Receives the shared yielding array, the "highest Z" and "highest tw" lists and several shared
// scalars, which the buckling, minimum-thickness and slenderness calls below receive as well. With
// this call ahead of them, those calls start from the scalar values it leaves.
Get_StiffenerYielding_Results( ref yieldingResultsStiffenersArray,ref yieldingResultsStiffener,ref highestZreqStiffeners,ref highestTwReqStiffeners,ref compResFwdUncorOut_sigma1,ref compResFwdUncorOut_sigma2,ref yieldingNominalStressTau,ref yieldingNominalStressTot,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref yieldingIceclass_analysis_stiffenerSF1Value,ref basicPanel,ref prStiffener, Service:Service);
// Receives XPos and basicPanel with the buckling arrays and the weakestBucklingStiffeners summary
// list. The bucklingResultsStiffener and bucklingSummaryStiffener holders it receives are
// method-scoped and shared with the span and transverse buckling calls.
Get_StiffenerBuckling_Results( ref XPos,ref bucklingResultsStiffenersArray,ref bucklingIntermediateResultsStiffenersArray,ref bucklingResultsStiffener,ref bucklingSummaryStiffener,ref weakestBucklingStiffeners,ref bucklingResultSFForce,ref bucklingResultSFMoment,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref basicPanel,ref prStiffener,ref iRes, Service:Service);
// Get_Minimum_Thickness_Requirements and the slenderness call on the next line both receive only
// two of the shared scalars, slConstrValue and ratioValue, plus the panel and stiffener, and each
// writes into its own result array.
Get_Minimum_Thickness_Requirements( ref minThicknessResultsStiffenersArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prStiffener, Service:Service);
Get_Slenderness_Results1887526e_512f_40be_9d60_dcc76cd29b1a( ref slendernessResultsStiffenersArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prStiffener, Service:Service);
// This call and the sea-impact call on the next line take only the stiffener and their own list.
// stiffenerSeaImpactResultList is panel-local, so its rows cover only this panel's stiffeners.
Get_bow_impact_results499b158b_56eb_4552_8cd6_f3e274f1e060( ref bowImpactResultsStiffenersArray,ref prStiffener, Service:Service);
Get_stiffener_sea_impact_result( ref stiffenerSeaImpactResultList,ref prStiffener,ref stiffenerSeaImpactResult, Service:Service);
// Fills the general, aft and forward connection-strength lists and both sigma-W lists. It also
// sets per-stiffener values: the global loads and resistances, the cutaway slot, the end
// connection and the fwdEnd/aftEnd flags. The impact call on the next line reads the resistances,
// cutaway and connection, so it must run after this call.
Get_stiffener_connection_strength_results( ref XPos,ref theShip,ref connectionStrengthResultsArray,ref connectionStrengthResultsAftArray,ref connectionStrengthResultsFwdArray,ref sigmaWUtilizationAftArray,ref sigmaWUtilizationFwdArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerMinThickness_zModulusSLValue,ref stiffenerMinThickness_zModulusPLValue,ref fwd_connection,ref sigmaWUtilizationFwd_connection,ref sigmaWUtilizationAft_connection,ref prStiffener,ref connStrGlbLoad_m1,ref connStrGlbLoad_m2,ref connStrGlbLoad_sigmaw,ref connStrGlbResistance_m1,ref connStrGlbResistance_m2,ref stiffnerCutaway,ref connection,ref fwdEnd,ref aftEnd, Service:Service);
// Runs after the ordinary connection-strength call because it receives the resistances, cutaway
// slot and end connection that call just set for the same stiffener. It returns minThicknessRes
// alongside the impact lists and connectionImpact_res.
Get_stiffener_connection_strength_impact_results( ref theShip,ref connectionStrengthImpactResultsArray,ref connectionStrengthImpactResultsAftArray,ref connectionStrengthImpactResultsFwdArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerMinThickness_zModulusSLValue,ref stiffenerMinThickness_zModulusPLValue,ref connectionImpact_res,ref prStiffener,ref connStrGlbResistance_m1,ref connStrGlbResistance_m2,ref stiffnerCutaway,ref connection,ref minThicknessRes, Service:Service);
// The welding getter receives its three lists, the shared weldingResultsStiffener holder and the
// same two minimum-thickness z-modulus scalars that the connection calls received. It returns
// minWeldRes and weldCapacity for this stiffener only.
Get_stiffener_welding_results( ref weldingStiffenerResultsArray,ref weldingStiffenerResultsAftArray,ref weldingStiffenerResultsFwdArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerMinThickness_zModulusSLValue,ref stiffenerMinThickness_zModulusPLValue,ref weldingResultsStiffener,ref prStiffener,ref minWeldRes,ref weldCapacity, Service:Service);
// The last call of every stiffener pass, receiving only prStiffener. Any getter added to this loop
// has to go above it so it runs before this call.
Clear_CM_Results1fa7be8b_955b_47e8_b079_f91351666e89( ref prStiffener, Service:Service);
}
// Grouping runs once per panel, after all longitudinal stiffeners are processed and before any
// table is written. The && short-circuits, so StiffenerGroups is not read when
// AllowStiffenerGrouping is false.
if( AllowStiffenerGrouping && prPanel.StiffenerGroups.Count > 0 ){
Call_CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel_190001( ref prPanel,ref sectionId, Service:Service);
}
// This is the first of four ExtendedOutput-gated longitudinal writes: yielding, buckling,
// intermediate buckling and bow impact. Each builds a fresh context, because the writer looks up
// the file path, group path and list by key.
if( ExtendedOutput ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["yieldingGroupPath"] = yieldingGroupPath;
context0["yieldingResultsStiffenersArray"] = yieldingResultsStiffenersArray;
context0["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
// HDF5Group and ItemArrayName hold context key names, not values. The writer takes
// "yieldingGroupPath" and "yieldingResultsStiffenersArray" as the keys set just above.
// ReplaceKeyVariableName likewise names the "XPositionInmm" key. A key renamed on one side only
// breaks the pairing.
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Stiffeners", 
ItemArrayName = "yieldingResultsStiffenersArray", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
}
// Buckling rows use ReplaceKeyColumnIndex 3, while the yielding table above uses 5. Each ItemType
// carries its own index, so the index has to move with the type.
if( ExtendedOutput ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["bucklingGroupPath"] = bucklingGroupPath;
context0["bucklingResultsStiffenersArray"] = bucklingResultsStiffenersArray;
context0["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "Stiffeners", 
ItemArrayName = "bucklingResultsStiffenersArray", 
ItemType = "StiffenerBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 3, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
}
// Intermediate buckling tables use index 1 here and again for the transverse, span and main-frame
// intermediate tables below.
if( ExtendedOutput ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["bucklingGroupPath"] = bucklingGroupPath;
context0["bucklingIntermediateResultsStiffenersArray"] = bucklingIntermediateResultsStiffenersArray;
context0["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "StiffenersIntermediate", 
ItemArrayName = "bucklingIntermediateResultsStiffenersArray", 
ItemType = "StiffenerIntermediateBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 1, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
}
// Bow-impact rows go into the yielding group, not a group of their own, with index 8, which is
// also used for the transverse bow-impact table.
if( ExtendedOutput ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["yieldingGroupPath"] = yieldingGroupPath;
context0["bowImpactResultsStiffenersArray"] = bowImpactResultsStiffenersArray;
context0["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Stiffeners_BowImpact", 
ItemArrayName = "bowImpactResultsStiffenersArray", 
ItemType = "BowImpactStiffener", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 8, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
}
// From here on the longitudinal writes run whether or not ExtendedOutput is set. Each one targets
// a table under the current panel's group path and uses the key layout of its ItemType.
DualRuleTaskExecutionContext context1 = new DualRuleTaskExecutionContext();
context1["HDF5Path"] = HDF5Path;
context1["minThicknessGroupPath"] = minThicknessGroupPath;
context1["minThicknessResultsStiffenersArray"] = minThicknessResultsStiffenersArray;
context1["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
// StiffenerMinThicknessResults uses index 5 for the stiffener, transverse and span tables, but 4
// for the MainFrames table later on.
HDF5Group = "minThicknessGroupPath", 
HDF5Table = "Stiffener", 
ItemArrayName = "minThicknessResultsStiffenersArray", 
ItemType = "StiffenerMinThicknessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context1);
// The slenderness table holds what Get_Slenderness_Results1887526e_512f_40be_9d60_dcc76cd29b1a
// added for this panel's stiffeners. Like minimum thickness, it keeps index 5 except in the
// MainFrames table, where it is 4.
DualRuleTaskExecutionContext context2 = new DualRuleTaskExecutionContext();
context2["HDF5Path"] = HDF5Path;
context2["slendernessGroupPath"] = slendernessGroupPath;
context2["slendernessResultsStiffenersArray"] = slendernessResultsStiffenersArray;
context2["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "slendernessGroupPath", 
HDF5Table = "Stiffeners", 
ItemArrayName = "slendernessResultsStiffenersArray", 
ItemType = "StiffenerSlendernessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context2);
// The "highest requirement" lists are StiffenerYieldingResults, so they share the yielding tables'
// index 5. The same highestZreqStiffeners variable is written again after the transverse chain,
// under a different table name.
DualRuleTaskExecutionContext context3 = new DualRuleTaskExecutionContext();
context3["HDF5Path"] = HDF5Path;
context3["yieldingGroupPath"] = yieldingGroupPath;
context3["highestZreqStiffeners"] = highestZreqStiffeners;
context3["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
// Written each panel under the panel's yielding group. Any contents remaining from an earlier
// panel would show up here unless the end-of-panel clear handled them.
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_Z_req_stiffeners", 
ItemArrayName = "highestZreqStiffeners", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context3);
DualRuleTaskExecutionContext context4 = new DualRuleTaskExecutionContext();
context4["HDF5Path"] = HDF5Path;
context4["yieldingGroupPath"] = yieldingGroupPath;
context4["highestTwReqStiffeners"] = highestTwReqStiffeners;
context4["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_tw_req_stiffeners", 
ItemArrayName = "highestTwReqStiffeners", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context4);
// weakestBucklingStiffeners goes to StiffenerBucklingAggregated here. It is then handed to
// Clear_Result_Lists60c14a9e_c892_4efb_b7ff_e1132f7b50dd and to Get_TRV_Stiff_Buckling_Results,
// and written again as TRVStiffenerBucklingAggregated.
DualRuleTaskExecutionContext context5 = new DualRuleTaskExecutionContext();
context5["HDF5Path"] = HDF5Path;
context5["bucklingGroupPath"] = bucklingGroupPath;
context5["weakestBucklingStiffeners"] = weakestBucklingStiffeners;
context5["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "StiffenerBucklingAggregated", 
ItemArrayName = "weakestBucklingStiffeners", 
ItemType = "StiffenerBucklingSummary", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context5);
// The sea-impact list is panel-local. It is not among the lists handed to the clear call after
// these writes, and this table is its only write.
DualRuleTaskExecutionContext context6 = new DualRuleTaskExecutionContext();
context6["HDF5Path"] = HDF5Path;
context6["yieldingGroupPath"] = yieldingGroupPath;
context6["stiffenerSeaImpactResultList"] = stiffenerSeaImpactResultList;
context6["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "StiffenersSeaImpact", 
ItemArrayName = "stiffenerSeaImpactResultList", 
ItemType = "StiffenerSeaImpactResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context6);
// The three connection-strength tables (all, aft and forward) share the group path and key index
// 6. The three lists are filled together by Get_stiffener_connection_strength_results.
DualRuleTaskExecutionContext context7 = new DualRuleTaskExecutionContext();
context7["HDF5Path"] = HDF5Path;
context7["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context7["connectionStrengthResultsArray"] = connectionStrengthResultsArray;
context7["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "Stiffeners", 
ItemArrayName = "connectionStrengthResultsArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context7);
DualRuleTaskExecutionContext context8 = new DualRuleTaskExecutionContext();
context8["HDF5Path"] = HDF5Path;
context8["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context8["connectionStrengthResultsAftArray"] = connectionStrengthResultsAftArray;
context8["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "HighestAftStiffeners", 
ItemArrayName = "connectionStrengthResultsAftArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context8);
DualRuleTaskExecutionContext context9 = new DualRuleTaskExecutionContext();
context9["HDF5Path"] = HDF5Path;
context9["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context9["connectionStrengthResultsFwdArray"] = connectionStrengthResultsFwdArray;
context9["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "HighestFwdStiffeners", 
ItemArrayName = "connectionStrengthResultsFwdArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context9);
// Both sigma-W utilization lists are handed to neither clear call, so each panel's starting
// contents come from Initialize_Result_Arrays, which receives them at every panel.
DualRuleTaskExecutionContext context10 = new DualRuleTaskExecutionContext();
context10["HDF5Path"] = HDF5Path;
context10["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context10["sigmaWUtilizationAftArray"] = sigmaWUtilizationAftArray;
context10["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "UtilSigWAftStiffeners", 
ItemArrayName = "sigmaWUtilizationAftArray", 
ItemType = "SigmaWUtilizationData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context10);
DualRuleTaskExecutionContext context11 = new DualRuleTaskExecutionContext();
context11["HDF5Path"] = HDF5Path;
context11["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context11["sigmaWUtilizationFwdArray"] = sigmaWUtilizationFwdArray;
context11["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "UtilSigWFwdStiffeners", 
ItemArrayName = "sigmaWUtilizationFwdArray", 
ItemType = "SigmaWUtilizationData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context11);
// The impact variants mirror the three ordinary connection-strength tables: general, aft and
// forward, index 6, same group. Their lists come from
// Get_stiffener_connection_strength_impact_results.
DualRuleTaskExecutionContext context12 = new DualRuleTaskExecutionContext();
context12["HDF5Path"] = HDF5Path;
context12["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context12["connectionStrengthImpactResultsArray"] = connectionStrengthImpactResultsArray;
context12["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "StiffenersImpact", 
ItemArrayName = "connectionStrengthImpactResultsArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context12);
DualRuleTaskExecutionContext context13 = new DualRuleTaskExecutionContext();
context13["HDF5Path"] = HDF5Path;
context13["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context13["connectionStrengthImpactResultsAftArray"] = connectionStrengthImpactResultsAftArray;
context13["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "HighestAftStiffenersImpact", 
ItemArrayName = "connectionStrengthImpactResultsAftArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context13);
DualRuleTaskExecutionContext context14 = new DualRuleTaskExecutionContext();
context14["HDF5Path"] = HDF5Path;
context14["connectionStrengthGroupPath"] = connectionStrengthGroupPath;
context14["connectionStrengthImpactResultsFwdArray"] = connectionStrengthImpactResultsFwdArray;
context14["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "connectionStrengthGroupPath", 
HDF5Table = "HighestFwdStiffenersImpact", 
ItemArrayName = "connectionStrengthImpactResultsFwdArray", 
ItemType = "ConnectionStrengthData", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context14);
// The welding tables use index 7, the only ItemType here with that index. The three lists come
// from Get_stiffener_welding_results.
DualRuleTaskExecutionContext context15 = new DualRuleTaskExecutionContext();
context15["HDF5Path"] = HDF5Path;
context15["weldingGroupPath"] = weldingGroupPath;
context15["weldingStiffenerResultsArray"] = weldingStiffenerResultsArray;
context15["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "weldingGroupPath", 
HDF5Table = "Stiffeners", 
ItemArrayName = "weldingStiffenerResultsArray", 
ItemType = "WeldingStiffenerResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 7, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context15);
DualRuleTaskExecutionContext context16 = new DualRuleTaskExecutionContext();
context16["HDF5Path"] = HDF5Path;
context16["weldingGroupPath"] = weldingGroupPath;
context16["weldingStiffenerResultsAftArray"] = weldingStiffenerResultsAftArray;
context16["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "weldingGroupPath", 
HDF5Table = "HighestAftStiffeners", 
ItemArrayName = "weldingStiffenerResultsAftArray", 
ItemType = "WeldingStiffenerResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 7, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context16);
DualRuleTaskExecutionContext context17 = new DualRuleTaskExecutionContext();
context17["HDF5Path"] = HDF5Path;
context17["weldingGroupPath"] = weldingGroupPath;
context17["weldingStiffenerResultsFwdArray"] = weldingStiffenerResultsFwdArray;
context17["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "weldingGroupPath", 
HDF5Table = "HighestFwdStiffeners", 
ItemArrayName = "weldingStiffenerResultsFwdArray", 
ItemType = "WeldingStiffenerResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 7, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context17);
// iceClassFrameRequirementArray is written here as the stiffener table. It then goes to the clear
// call and to Get_Trv_Stiff_Ice_class_Data, and is written again as
// IceClassTransverseStiffenerResults. The same variable thus backs both tables in turn.
DualRuleTaskExecutionContext context18 = new DualRuleTaskExecutionContext();
context18["HDF5Path"] = HDF5Path;
context18["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context18["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
context18["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "IceClassStiffenerResults", 
ItemArrayName = "iceClassFrameRequirementArray", 
ItemType = "IceClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context18);
// polarClassFrameRequirementArray follows the same sequence as the ice-class list: written here,
// handed to the clear call, refilled by the transverse chain and written as
// PolarClassTransverseStiffenerResults.
DualRuleTaskExecutionContext context19 = new DualRuleTaskExecutionContext();
context19["HDF5Path"] = HDF5Path;
context19["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context19["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
context19["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "PolarClassStiffenerResults", 
ItemArrayName = "polarClassFrameRequirementArray", 
ItemType = "PolarClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context19);
// polarClassBottomFrameRequirementArray is written only here. It is not passed to either clear
// call or to any transverse getter.
DualRuleTaskExecutionContext context20 = new DualRuleTaskExecutionContext();
context20["HDF5Path"] = HDF5Path;
context20["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context20["polarClassBottomFrameRequirementArray"] = polarClassBottomFrameRequirementArray;
context20["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "PolarClassBottomStiffenerResults", 
ItemArrayName = "polarClassBottomFrameRequirementArray", 
ItemType = "PolarClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context20);
// Sits between the longitudinal writes and the transverse chain. It receives the longitudinal
// stiffener lists, the "highest"/"weakest" stiffener lists and the ice/polar lists the transverse
// chain reuses. The connection-strength, welding, sigma-W and sea-impact lists are not passed
// here.
Clear_Result_Lists60c14a9e_c892_4efb_b7ff_e1132f7b50dd( ref bucklingResultsStiffenersArray,ref bucklingIntermediateResultsStiffenersArray,ref slendernessResultsStiffenersArray,ref yieldingResultsStiffenersArray,ref bowImpactResultsStiffenersArray,ref minThicknessResultsStiffenersArray,ref highestZreqStiffeners,ref highestTwReqStiffeners,ref weakestBucklingStiffeners,ref iceClassFrameRequirementArray,ref polarClassFrameRequirementArray,ref iceClassMainFrameRequirementArray,ref polarClassMainFrameRequirementArray, Service:Service);
// The transverse loop captures its count once into count2, like the other loops. Its results reuse
// several method-scoped variables that the longitudinal chain already used in this panel.
for(Int32 trvStiffenerId = 0, count2 = prPanel.prTransverseStiffeners.Count; trvStiffenerId < count2; trvStiffenerId++){
PrTransverseStiffener prTrvStiffener = null;
prTrvStiffener = prPanel.prTransverseStiffeners[trvStiffenerId];
// These holders are declared per transverse stiffener but filled inside the span loop. After that
// loop they carry the last span's values into the stiffener-level calls. With zero spans, they
// reach those calls still null.
IceClassFrameResult returnedItemStiff = null;
IceClassFrameResult returnedItemSpan = null;
IceClassFrameResult ret_ice_frame_mf = null;
IceClassFrameResult returnedIceItem = null;
PolarClassFrameResult ret_polarFrameItemSpan = null;
PolarClassFrameResult ret_polarFrameItem = null;
StiffenerYieldingResults yieldingResultsStiffenerSpan = null;
StiffenerIntermediateBucklingResults iResSpan = null;
MainFrameIntermediateBucklingResults iResMF = null;
StiffenerSeaImpactResult stiffenerSeaImpactResult = null;
StiffenerSeaImpactResult stiffenerSpanSeaImpactResult = null;
StiffenerSeaImpactResult mainFrameSeaImpactResult = null;
StiffenerSeaImpactResult mainFrameBracketSeaImpactResult = null;
// StiffenerSpans.Count is captured once into count3. Each span runs the same fixed chain and ends
// with Clear_results. Only the panel-level span lists and the holders declared above outlive the
// iteration.
for(Int32 stiffSpanId = 0, count3 = prTrvStiffener.StiffenerSpans.Count; stiffSpanId < count3; stiffSpanId++){
IPcStiffenerSpan prStiffenerSpan = null;
prStiffenerSpan = prTrvStiffener.StiffenerSpans[stiffSpanId];
StiffenerSeaImpactResult spanFrameSeaImpactResult = null;
StiffenerSeaImpactResult spanBracketSeaImpactResult = null;
StiffenerSeaImpactResult spanSeaImpactResult = null;
// Span minimum thickness and slenderness receive the span object in place of a stiffener, plus the
// shared slConstrValue and ratioValue scalars. These scalars still hold values from the
// longitudinal chain when the first span runs.
Get_minThick_results( ref minThicknessResultsStiffenerSpansArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prStiffenerSpan, Service:Service);
Get_slenderness_results( ref slendernessResultsStiffenerSpansArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prStiffenerSpan, Service:Service);
// Span buckling receives both prTrvStiffener and the span, and fills iResSpan.
// Get_TRV_Stiff_Buckling_Results reads the same iResSpan after the span loop, so it sees the value
// from the last span.
Get_buckling_result( ref XPos,ref bucklingResultsStiffenerSpansArray,ref bucklingIntermediateResultsStiffenerSpansArray,ref bucklingResultsStiffener,ref bucklingSummaryStiffener,ref weakestBucklingStiffenerSpans,ref bucklingResultSFForce,ref bucklingResultSFMoment,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref basicPanel,ref prTrvStiffener,ref prStiffenerSpan,ref iResSpan, Service:Service);
// Span yielding feeds the span "highest Z/tw" lists and also the transverse "highest Z/tw" lists.
// Clear_CM_Resultsc03d2a70_24e3_4652_b8ca_c604fa202bc0 receives the transverse ones at the end of
// each transverse stiffener.
Get_yielding_results( ref yieldingResultsStiffenerSpansArray,ref yieldingResultsStiffener,ref highestZreqStiffenerSpans,ref highestZreqTrvStiffeners,ref highestTwReqStiffenerSpans,ref highestTwReqTrvStiffeners,ref compResFwdUncorOut_sigma1,ref compResFwdUncorOut_sigma2,ref yieldingNominalStressTau,ref yieldingNominalStressTot,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref yieldingIceclass_analysis_stiffenerSF1Value,ref basicPanel,ref prTrvStiffener,ref prStiffenerSpan, Service:Service);
// Fills iResMF for the span. Get_Main_Frame_buckling_Results receives iResMF after the loop, so
// only the last span's value reaches it.
Get_main_frame_results( ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref prTrvStiffener,ref prStiffenerSpan,ref iResMF, Service:Service);
// The bracket, frame and span sea-impact results are span-local and reset on each span. Only
// stiffenerSpanSeaImpactResultList, a panel-local list, keeps what this call adds.
Get_sea_impact_resultsf19d0cec_19f4_4ab7_afda_1faebec90ea6( ref stiffenerSpanSeaImpactResultList,ref prTrvStiffener,ref spanBracketSeaImpactResult,ref spanFrameSeaImpactResult,ref prStiffenerSpan,ref spanSeaImpactResult, Service:Service);
// Sets the span ice/polar holders and ret_ice_frame_mf, returnedItemSpan and returnedItemStiff.
// All of these are then passed on to Get_Trv_Stiff_Ice_class_Data after the span loop.
Get_ice_class_results( ref iceClassFrameRequirementSpanArray,ref polarClassFrameRequirementSpanArray,ref prTrvStiffener,ref prStiffenerSpan,ref ret_polarFrameItemSpan,ref ret_ice_frame_mf,ref returnedItemSpan,ref returnedItemStiff, Service:Service);
Get_bow_impact( ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref prTrvStiffener,ref prStiffenerSpan, Service:Service);
// Last call of each span pass. A new span getter has to go above it so it runs before this call.
Clear_results( ref prStiffenerSpan, Service:Service);
}
// Receives both ice/polar stiffener lists and both main-frame lists, plus every holder the span
// loop filled. It is the one place where the transverse ice and polar results are combined.
Get_Trv_Stiff_Ice_class_Data( ref XPos,ref iceClassFrameRequirementArray,ref polarClassFrameRequirementArray,ref iceClassMainFrameRequirementArray,ref polarClassMainFrameRequirementArray,ref prTrvStiffener,ref ret_polarFrameItem,ref ret_polarFrameItemSpan,ref returnedIceItem,ref ret_ice_frame_mf,ref returnedItemSpan,ref returnedItemStiff, Service:Service);
// Transverse yielding receives the longitudinal highestZreqStiffeners/highestTwReqStiffeners lists
// as well as the transverse ones. The longitudinal ones are what the Highest_Z_req_TRVstiffeners
// and Highest_tw_req_TRVstiffeners tables write later.
Get_TRV_stiff_Yielding_Results( ref XPos,ref yieldingResultsTrvStiffenersArray,ref yieldingResultsStiffener,ref highestZreqStiffeners,ref highestZreqTrvStiffeners,ref highestTwReqStiffeners,ref highestTwReqTrvStiffeners,ref compResFwdUncorOut_sigma1,ref compResFwdUncorOut_sigma2,ref yieldingNominalStressTau,ref yieldingNominalStressTot,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref yieldingIceclass_analysis_stiffenerSF1Value,ref prTrvStiffener,ref yieldingResultsStiffenerSpan, Service:Service);
// Reuses weakestBucklingStiffeners, bucklingResultsStiffener and bucklingSummaryStiffener from the
// longitudinal chain. The TRVStiffenerBucklingAggregated write reads weakestBucklingStiffeners
// after this call.
Get_TRV_Stiff_Buckling_Results( ref XPos,ref bucklingResultsTrvStiffenersArray,ref bucklingIntermediateResultsTrvStiffenersArray,ref bucklingResultsStiffener,ref bucklingSummaryStiffener,ref weakestBucklingStiffeners,ref bucklingResultSFForce,ref bucklingResultSFMoment,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref basicPanel,ref prTrvStiffener,ref iResSpan, Service:Service);
// A single call fills both the transverse-stiffener and main-frame minimum-thickness lists. The
// slenderness call on the next line does the same for slenderness.
Get_Minimum_Thickness_Requirements4467a1ef_c5b3_42c0_a152_94535392ece0( ref minThicknessResultsTrvStiffenersArray,ref minThicknessResultsMainFramesArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prTrvStiffener, Service:Service);
Get_Slenderness_Results117a8790_7da1_4561_8ab4_deb94f30ccad( ref slendernessResultsTrvStiffenersArray,ref slendernessResultsMainFramesArray,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref basicPanel,ref prTrvStiffener, Service:Service);
// Main-frame yielding fills the frame and bracket arrays and four "highest requirement" lists (Z,
// tw, Ash and I). It also takes most of the shared scalars, including the three ice-class SF
// values and the connection-strength scalars declared before the panel loop.
Get_Main_Frame_yielding_Results( ref yieldingResultsMainFramesArray,ref yieldingResultsMainFrameBracketsArray,ref yieldingResultsMainFrame,ref highestZreqMainFrames,ref highestTwReqMainFrames,ref highestAshReqMainFrames,ref highestIReqMainFrames,ref compResFwdUncorOut_sigma1,ref compResFwdUncorOut_sigma2,ref yieldingNominalStressTau,ref yieldingNominalStressTot,ref minThicknessRequirementResistance,ref connectionStrengthRequirement,ref connectionStrengthLoading,ref connectionStrengthUtilization,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref yieldingIceclass_analysis_stiffenerSF1Value,ref yieldingIceclass_analysis_stiffenerSF2Value,ref yieldingIceclass_analysis_stiffenerSF3Value,ref basicPanel,ref prTrvStiffener, Service:Service);
// Main-frame buckling receives iResMF as left by the last span and writes into
// weakestBucklingMainFrames, which is later written as MainFrameBucklingAggregated.
Get_Main_Frame_buckling_Results( ref XPos,ref bucklingResultsMainFrameArray,ref bucklingIntermediateResultsMainFrameArray,ref bucklingSummaryStiffener,ref bucklingResultsMainFrame,ref weakestBucklingMainFrames,ref bucklingResultSFForce,ref bucklingResultSFMoment,ref stiffenerSlendernessResults_slConstrValue,ref stiffenerSlendernessResults_ratioValue,ref stiffenerSlendernessResults_lambdaValue,ref basicPanel,ref prTrvStiffener,ref iResMF, Service:Service);
Get_bow_impact_resultse7bbb187_a8bc_462e_ac5b_804b81977ffe( ref bowImpactResultsTrvStiffenersArray,ref prTrvStiffener, Service:Service);
// Receives the four trv-level sea-impact holders and trvStiffenerSeaImpactResultList. That list is
// panel-local and written once as TrvStiffenersSeaImpact.
Get_transverse_stiffener_sea_impact_result( ref XPos,ref trvStiffenerSeaImpactResultList,ref prTrvStiffener,ref mainFrameBracketSeaImpactResult,ref mainFrameSeaImpactResult,ref stiffenerSpanSeaImpactResult,ref stiffenerSeaImpactResult, Service:Service);
// Closes each transverse stiffener pass with its own "highest Z/tw" lists. Any new transverse
// getter has to go above this call so it runs before it.
Clear_CM_Resultsc03d2a70_24e3_4652_b8ca_c604fa202bc0( ref highestZreqTrvStiffeners,ref highestTwReqTrvStiffeners,ref prTrvStiffener, Service:Service);
}
// The ten ExtendedOutput-gated transverse writes sit in one block: yielding, buckling,
// intermediate buckling and bow impact for transverse stiffeners and spans, plus main-frame
// yielding, buckling and intermediate buckling.
if( ExtendedOutput ){
DualRuleTaskExecutionContext trvContext0 = new DualRuleTaskExecutionContext();
trvContext0["HDF5Path"] = HDF5Path;
trvContext0["yieldingGroupPath"] = yieldingGroupPath;
trvContext0["yieldingResultsTrvStiffenersArray"] = yieldingResultsTrvStiffenersArray;
trvContext0["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "TransverseStiffeners", 
ItemArrayName = "yieldingResultsTrvStiffenersArray", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext0);
DualRuleTaskExecutionContext trvContext1 = new DualRuleTaskExecutionContext();
trvContext1["HDF5Path"] = HDF5Path;
trvContext1["yieldingGroupPath"] = yieldingGroupPath;
trvContext1["yieldingResultsStiffenerSpansArray"] = yieldingResultsStiffenerSpansArray;
trvContext1["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "StiffenerSpans", 
ItemArrayName = "yieldingResultsStiffenerSpansArray", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext1);
DualRuleTaskExecutionContext trvContext2 = new DualRuleTaskExecutionContext();
trvContext2["HDF5Path"] = HDF5Path;
trvContext2["bucklingGroupPath"] = bucklingGroupPath;
trvContext2["bucklingResultsTrvStiffenersArray"] = bucklingResultsTrvStiffenersArray;
trvContext2["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "TransverseStiffeners", 
ItemArrayName = "bucklingResultsTrvStiffenersArray", 
ItemType = "StiffenerBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 3, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext2);
DualRuleTaskExecutionContext trvContext3 = new DualRuleTaskExecutionContext();
trvContext3["HDF5Path"] = HDF5Path;
trvContext3["bucklingGroupPath"] = bucklingGroupPath;
trvContext3["bucklingResultsStiffenerSpansArray"] = bucklingResultsStiffenerSpansArray;
trvContext3["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "StiffenerSpans", 
ItemArrayName = "bucklingResultsStiffenerSpansArray", 
ItemType = "StiffenerBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 3, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext3);
DualRuleTaskExecutionContext trvContext4 = new DualRuleTaskExecutionContext();
trvContext4["HDF5Path"] = HDF5Path;
trvContext4["bucklingGroupPath"] = bucklingGroupPath;
trvContext4["bucklingIntermediateResultsTrvStiffenersArray"] = bucklingIntermediateResultsTrvStiffenersArray;
trvContext4["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "TransverseStiffenersIntermediate", 
ItemArrayName = "bucklingIntermediateResultsTrvStiffenersArray", 
ItemType = "StiffenerIntermediateBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 1, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext4);
DualRuleTaskExecutionContext trvContext5 = new DualRuleTaskExecutionContext();
trvContext5["HDF5Path"] = HDF5Path;
trvContext5["bucklingGroupPath"] = bucklingGroupPath;
trvContext5["bucklingIntermediateResultsStiffenerSpansArray"] = bucklingIntermediateResultsStiffenerSpansArray;
trvContext5["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "StiffenerSpansIntermediate", 
ItemArrayName = "bucklingIntermediateResultsStiffenerSpansArray", 
ItemType = "StiffenerIntermediateBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 1, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext5);
DualRuleTaskExecutionContext trvContext6 = new DualRuleTaskExecutionContext();
trvContext6["HDF5Path"] = HDF5Path;
trvContext6["yieldingGroupPath"] = yieldingGroupPath;
trvContext6["bowImpactResultsTrvStiffenersArray"] = bowImpactResultsTrvStiffenersArray;
trvContext6["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "TransverseStiffeners_BowImpact", 
ItemArrayName = "bowImpactResultsTrvStiffenersArray", 
ItemType = "BowImpactStiffener", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 8, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext6);
// MainFrameYieldingResults uses index 4, while stiffener yielding uses 5. The same 4 appears on
// the "highest" main-frame tables below.
DualRuleTaskExecutionContext trvContext7 = new DualRuleTaskExecutionContext();
trvContext7["HDF5Path"] = HDF5Path;
trvContext7["yieldingGroupPath"] = yieldingGroupPath;
trvContext7["yieldingResultsMainFramesArray"] = yieldingResultsMainFramesArray;
trvContext7["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "MainFrames", 
ItemArrayName = "yieldingResultsMainFramesArray", 
ItemType = "MainFrameYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext7);
DualRuleTaskExecutionContext trvContext8 = new DualRuleTaskExecutionContext();
trvContext8["HDF5Path"] = HDF5Path;
trvContext8["bucklingGroupPath"] = bucklingGroupPath;
trvContext8["bucklingResultsMainFrameArray"] = bucklingResultsMainFrameArray;
trvContext8["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "MainFrames", 
ItemArrayName = "bucklingResultsMainFrameArray", 
ItemType = "MainFrameBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 3, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext8);
DualRuleTaskExecutionContext trvContext9 = new DualRuleTaskExecutionContext();
trvContext9["HDF5Path"] = HDF5Path;
trvContext9["bucklingGroupPath"] = bucklingGroupPath;
trvContext9["bucklingIntermediateResultsMainFrameArray"] = bucklingIntermediateResultsMainFrameArray;
trvContext9["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "MainFramesIntermediate", 
ItemArrayName = "bucklingIntermediateResultsMainFrameArray", 
ItemType = "MainFrameIntermediateBucklingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 1, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, trvContext9);
}
// The slenderness, minimum-thickness, "highest" and aggregated transverse writes after this point
// run regardless of ExtendedOutput, with one fresh context each.
DualRuleTaskExecutionContext context21 = new DualRuleTaskExecutionContext();
context21["HDF5Path"] = HDF5Path;
context21["slendernessGroupPath"] = slendernessGroupPath;
context21["slendernessResultsTrvStiffenersArray"] = slendernessResultsTrvStiffenersArray;
context21["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "slendernessGroupPath", 
HDF5Table = "TransverseStiffeners", 
ItemArrayName = "slendernessResultsTrvStiffenersArray", 
ItemType = "StiffenerSlendernessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context21);
DualRuleTaskExecutionContext context22 = new DualRuleTaskExecutionContext();
context22["HDF5Path"] = HDF5Path;
context22["slendernessGroupPath"] = slendernessGroupPath;
context22["slendernessResultsStiffenerSpansArray"] = slendernessResultsStiffenerSpansArray;
context22["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "slendernessGroupPath", 
HDF5Table = "StiffenerSpans", 
ItemArrayName = "slendernessResultsStiffenerSpansArray", 
ItemType = "StiffenerSlendernessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context22);
DualRuleTaskExecutionContext context23 = new DualRuleTaskExecutionContext();
context23["HDF5Path"] = HDF5Path;
context23["minThicknessGroupPath"] = minThicknessGroupPath;
context23["minThicknessResultsTrvStiffenersArray"] = minThicknessResultsTrvStiffenersArray;
context23["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "minThicknessGroupPath", 
HDF5Table = "TransverseStiffeners", 
ItemArrayName = "minThicknessResultsTrvStiffenersArray", 
ItemType = "StiffenerMinThicknessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context23);
DualRuleTaskExecutionContext context24 = new DualRuleTaskExecutionContext();
context24["HDF5Path"] = HDF5Path;
context24["minThicknessGroupPath"] = minThicknessGroupPath;
context24["minThicknessResultsStiffenerSpansArray"] = minThicknessResultsStiffenerSpansArray;
context24["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "minThicknessGroupPath", 
HDF5Table = "StiffenerSpans", 
ItemArrayName = "minThicknessResultsStiffenerSpansArray", 
ItemType = "StiffenerMinThicknessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context24);
// Writes highestZreqStiffeners, the same variable as the earlier Highest_Z_req_stiffeners table,
// under a transverse table name. highestZreqTrvStiffeners is not written by any table here.
DualRuleTaskExecutionContext context25 = new DualRuleTaskExecutionContext();
context25["HDF5Path"] = HDF5Path;
context25["yieldingGroupPath"] = yieldingGroupPath;
context25["highestZreqStiffeners"] = highestZreqStiffeners;
context25["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_Z_req_TRVstiffeners", 
ItemArrayName = "highestZreqStiffeners", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context25);
// The span "highest Z/tw" lists are written only here. They are not given to
// Initialize_Result_Arrays or the mid-panel clear, only to the end-of-panel clear.
DualRuleTaskExecutionContext context26 = new DualRuleTaskExecutionContext();
context26["HDF5Path"] = HDF5Path;
context26["yieldingGroupPath"] = yieldingGroupPath;
context26["highestZreqStiffenerSpans"] = highestZreqStiffenerSpans;
context26["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_Z_req_StiffenerSpans", 
ItemArrayName = "highestZreqStiffenerSpans", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context26);
DualRuleTaskExecutionContext context27 = new DualRuleTaskExecutionContext();
context27["HDF5Path"] = HDF5Path;
context27["yieldingGroupPath"] = yieldingGroupPath;
context27["highestTwReqStiffeners"] = highestTwReqStiffeners;
context27["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_tw_req_TRVstiffeners", 
ItemArrayName = "highestTwReqStiffeners", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context27);
DualRuleTaskExecutionContext context28 = new DualRuleTaskExecutionContext();
context28["HDF5Path"] = HDF5Path;
context28["yieldingGroupPath"] = yieldingGroupPath;
context28["highestTwReqStiffenerSpans"] = highestTwReqStiffenerSpans;
context28["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_tw_req_StiffenerSpans", 
ItemArrayName = "highestTwReqStiffenerSpans", 
ItemType = "StiffenerYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context28);
// Same weakestBucklingStiffeners variable as the earlier StiffenerBucklingAggregated table,
// written after the transverse buckling call received it.
DualRuleTaskExecutionContext context29 = new DualRuleTaskExecutionContext();
context29["HDF5Path"] = HDF5Path;
context29["bucklingGroupPath"] = bucklingGroupPath;
context29["weakestBucklingStiffeners"] = weakestBucklingStiffeners;
context29["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "TRVStiffenerBucklingAggregated", 
ItemArrayName = "weakestBucklingStiffeners", 
ItemType = "StiffenerBucklingSummary", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context29);
DualRuleTaskExecutionContext context30 = new DualRuleTaskExecutionContext();
context30["HDF5Path"] = HDF5Path;
context30["bucklingGroupPath"] = bucklingGroupPath;
context30["weakestBucklingStiffenerSpans"] = weakestBucklingStiffenerSpans;
context30["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "StiffenerSpanBucklingAggregated", 
ItemArrayName = "weakestBucklingStiffenerSpans", 
ItemType = "StiffenerBucklingSummary", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context30);
DualRuleTaskExecutionContext context31 = new DualRuleTaskExecutionContext();
context31["HDF5Path"] = HDF5Path;
context31["yieldingGroupPath"] = yieldingGroupPath;
context31["trvStiffenerSeaImpactResultList"] = trvStiffenerSeaImpactResultList;
context31["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "TrvStiffenersSeaImpact", 
ItemArrayName = "trvStiffenerSeaImpactResultList", 
ItemType = "StiffenerSeaImpactResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context31);
DualRuleTaskExecutionContext context32 = new DualRuleTaskExecutionContext();
context32["HDF5Path"] = HDF5Path;
context32["yieldingGroupPath"] = yieldingGroupPath;
context32["stiffenerSpanSeaImpactResultList"] = stiffenerSpanSeaImpactResultList;
context32["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "StiffenerSpansSeaImpact", 
ItemArrayName = "stiffenerSpanSeaImpactResultList", 
ItemType = "StiffenerSeaImpactResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 6, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context32);
// Writes the reused iceClassFrameRequirementArray under the transverse name. The span ice and
// polar lists and the main-frame lists go to their own tables next.
DualRuleTaskExecutionContext context33 = new DualRuleTaskExecutionContext();
context33["HDF5Path"] = HDF5Path;
context33["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context33["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
context33["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "IceClassTransverseStiffenerResults", 
ItemArrayName = "iceClassFrameRequirementArray", 
ItemType = "IceClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context33);
DualRuleTaskExecutionContext context34 = new DualRuleTaskExecutionContext();
context34["HDF5Path"] = HDF5Path;
context34["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context34["iceClassFrameRequirementSpanArray"] = iceClassFrameRequirementSpanArray;
context34["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "IceClassStiffenerSpanResults", 
ItemArrayName = "iceClassFrameRequirementSpanArray", 
ItemType = "IceClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context34);
DualRuleTaskExecutionContext context35 = new DualRuleTaskExecutionContext();
context35["HDF5Path"] = HDF5Path;
context35["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context35["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
context35["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "PolarClassTransverseStiffenerResults", 
ItemArrayName = "polarClassFrameRequirementArray", 
ItemType = "PolarClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context35);
DualRuleTaskExecutionContext context36 = new DualRuleTaskExecutionContext();
context36["HDF5Path"] = HDF5Path;
context36["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context36["polarClassFrameRequirementSpanArray"] = polarClassFrameRequirementSpanArray;
context36["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "PolarClassStiffenerSpanResults", 
ItemArrayName = "polarClassFrameRequirementSpanArray", 
ItemType = "PolarClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context36);
// Main-frame minimum thickness and slenderness use index 4, although their ItemTypes use 5 in the
// stiffener tables.
DualRuleTaskExecutionContext context37 = new DualRuleTaskExecutionContext();
context37["HDF5Path"] = HDF5Path;
context37["minThicknessGroupPath"] = minThicknessGroupPath;
context37["minThicknessResultsMainFramesArray"] = minThicknessResultsMainFramesArray;
context37["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "minThicknessGroupPath", 
HDF5Table = "MainFrames", 
ItemArrayName = "minThicknessResultsMainFramesArray", 
ItemType = "StiffenerMinThicknessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context37);
DualRuleTaskExecutionContext context38 = new DualRuleTaskExecutionContext();
context38["HDF5Path"] = HDF5Path;
context38["slendernessGroupPath"] = slendernessGroupPath;
context38["slendernessResultsMainFramesArray"] = slendernessResultsMainFramesArray;
context38["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "slendernessGroupPath", 
HDF5Table = "MainFrames", 
ItemArrayName = "slendernessResultsMainFramesArray", 
ItemType = "StiffenerSlendernessResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context38);
// Bracket yielding results use index 4 and go into the yielding group beside the MainFrames table.
DualRuleTaskExecutionContext context39 = new DualRuleTaskExecutionContext();
context39["HDF5Path"] = HDF5Path;
context39["yieldingGroupPath"] = yieldingGroupPath;
context39["yieldingResultsMainFrameBracketsArray"] = yieldingResultsMainFrameBracketsArray;
context39["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "MainFrameBrackets", 
ItemArrayName = "yieldingResultsMainFrameBracketsArray", 
ItemType = "MainFrameBracketYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context39);
DualRuleTaskExecutionContext context40 = new DualRuleTaskExecutionContext();
context40["HDF5Path"] = HDF5Path;
context40["yieldingGroupPath"] = yieldingGroupPath;
context40["highestZreqMainFrames"] = highestZreqMainFrames;
context40["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_Z_req_MainFrames", 
ItemArrayName = "highestZreqMainFrames", 
ItemType = "MainFrameYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context40);
DualRuleTaskExecutionContext context41 = new DualRuleTaskExecutionContext();
context41["HDF5Path"] = HDF5Path;
context41["yieldingGroupPath"] = yieldingGroupPath;
context41["highestTwReqMainFrames"] = highestTwReqMainFrames;
context41["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_tw_req_MainFrames", 
ItemArrayName = "highestTwReqMainFrames", 
ItemType = "MainFrameYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context41);
DualRuleTaskExecutionContext context42 = new DualRuleTaskExecutionContext();
context42["HDF5Path"] = HDF5Path;
context42["yieldingGroupPath"] = yieldingGroupPath;
context42["highestAshReqMainFrames"] = highestAshReqMainFrames;
context42["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_Ash_req_MainFrames", 
ItemArrayName = "highestAshReqMainFrames", 
ItemType = "MainFrameYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context42);
DualRuleTaskExecutionContext context43 = new DualRuleTaskExecutionContext();
context43["HDF5Path"] = HDF5Path;
context43["bucklingGroupPath"] = bucklingGroupPath;
context43["weakestBucklingMainFrames"] = weakestBucklingMainFrames;
context43["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupPath", 
HDF5Table = "MainFrameBucklingAggregated", 
ItemArrayName = "weakestBucklingMainFrames", 
ItemType = "StiffenerBucklingSummary", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context43);
DualRuleTaskExecutionContext context44 = new DualRuleTaskExecutionContext();
context44["HDF5Path"] = HDF5Path;
context44["yieldingGroupPath"] = yieldingGroupPath;
context44["highestIReqMainFrames"] = highestIReqMainFrames;
context44["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "yieldingGroupPath", 
HDF5Table = "Highest_I_req_MainFrames", 
ItemArrayName = "highestIReqMainFrames", 
ItemType = "MainFrameYieldingResults", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 4, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context44);
// The main-frame ice and polar lists are panel-local. They were handed to the mid-panel clear
// before the transverse chain refilled them through Get_Trv_Stiff_Ice_class_Data.
DualRuleTaskExecutionContext context45 = new DualRuleTaskExecutionContext();
context45["HDF5Path"] = HDF5Path;
context45["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context45["iceClassMainFrameRequirementArray"] = iceClassMainFrameRequirementArray;
context45["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "IceClassMainFrameResults", 
ItemArrayName = "iceClassMainFrameRequirementArray", 
ItemType = "IceClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context45);
DualRuleTaskExecutionContext context46 = new DualRuleTaskExecutionContext();
context46["HDF5Path"] = HDF5Path;
context46["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
context46["polarClassMainFrameRequirementArray"] = polarClassMainFrameRequirementArray;
context46["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "iceClassBeltGroupPath", 
HDF5Table = "PolarClassMainFrameResults", 
ItemArrayName = "polarClassMainFrameRequirementArray", 
ItemType = "PolarClassFrameResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context46);
// Runs after every table of the panel has been written. It receives the method-scoped lists that
// start the next panel, apart from the sigma-W and transverse "highest" lists. The panel-local
// lists are not passed, since they go out of scope here.
Clear_Result_Lists9427c997_ff03_41c7_9d12_2f0c4b0d8dec( ref bucklingResultsStiffenersArray,ref bucklingResultsTrvStiffenersArray,ref bucklingResultsStiffenerSpansArray,ref bucklingResultsMainFrameArray,ref bucklingIntermediateResultsStiffenersArray,ref bucklingIntermediateResultsTrvStiffenersArray,ref bucklingIntermediateResultsStiffenerSpansArray,ref bucklingIntermediateResultsMainFrameArray,ref slendernessResultsStiffenersArray,ref slendernessResultsTrvStiffenersArray,ref slendernessResultsStiffenerSpansArray,ref slendernessResultsMainFramesArray,ref yieldingResultsStiffenersArray,ref yieldingResultsTrvStiffenersArray,ref yieldingResultsStiffenerSpansArray,ref yieldingResultsMainFramesArray,ref yieldingResultsMainFrameBracketsArray,ref bowImpactResultsStiffenersArray,ref bowImpactResultsTrvStiffenersArray,ref minThicknessResultsStiffenersArray,ref minThicknessResultsTrvStiffenersArray,ref minThicknessResultsStiffenerSpansArray,ref minThicknessResultsMainFramesArray,ref connectionStrengthResultsArray,ref connectionStrengthResultsAftArray,ref connectionStrengthResultsFwdArray,ref connectionStrengthImpactResultsArray,ref connectionStrengthImpactResultsAftArray,ref connectionStrengthImpactResultsFwdArray,ref weldingStiffenerResultsArray,ref weldingStiffenerResultsAftArray,ref weldingStiffenerResultsFwdArray,ref highestZreqStiffeners,ref highestZreqStiffenerSpans,ref highestTwReqStiffeners,ref highestTwReqStiffenerSpans,ref weakestBucklingStiffeners,ref weakestBucklingStiffenerSpans,ref highestZreqMainFrames,ref highestTwReqMainFrames,ref highestAshReqMainFrames,ref highestIReqMainFrames,ref weakestBucklingMainFrames,Service:Service);
// The copy into planelessPanel and back means any object the shear-flow call puts in its ref
// argument ends up in basicPanel. basicPanel is reassigned from crossSection.Panels at the start
// of the next pass.
MPanel planelessPanel = null;
planelessPanel = basicPanel;
// Runs once per panel with the method-scoped shearFlowData list. Every panel's call receives the
// same variable, and the list is written only after the loop.
Call_CCSRHPrescriptive_ShearFlowData_190001( ref shearFlowData,ref planelessPanel, Service:Service);
basicPanel = planelessPanel;
}
// The only write after the panel loop that does not depend on a flag. It uses Overwrite mode with
// no replace key, under shearFlowPath from the one-time initialization.
DualRuleTaskExecutionContext context47 = new DualRuleTaskExecutionContext();
context47["HDF5Path"] = HDF5Path;
context47["shearFlowPath"] = shearFlowPath;
context47["ShearFlowData"] = shearFlowData;
new WriteRuleObjectsToHDF5{
HDF5Group = "shearFlowPath", 
HDF5Table = "ShearFlowData", 
ItemArrayName = "ShearFlowData", 
ItemType = "ScantlingShearFlow", 
Mode = HDF5Mode.Overwrite, 
ReplaceKeyColumnIndex = -1, 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context47);
// The executed-rule tables and the coverage report are produced only when the service's
// CheckRuleExecutions is true. None of the result tables above depend on it.
if( Service.CheckRuleExecutions ){
List<string> noFilterSourcesList = null;
ListRulesExecuted rulesExecutedList = null;
Int32 rulesExecutedListSize = 0;
RulesExecuted rulesExecutedItem = null;
string executedRulesGroupPath = "";
List<string> filteredSourcesList = null;
ListRulesExecuted filteredSourcesListResult = null;
string executedSourcesGroupPath = "";
// Sets noFilterSourcesList, the group path, rulesExecutedItem, the list size and
// rulesExecutedList. The next line reads noFilterSourcesList.Count without a check, so this call
// must leave it non-null.
GetAllExecutedRules( ref noFilterSourcesList,ref executedRulesGroupPath,ref rulesExecutedItem,ref rulesExecutedListSize,ref rulesExecutedList, Service:Service);
// The guard tests noFilterSourcesList, but the table receives rulesExecutedList under the
// "rlsList" key, so the two lists are linked only through GetAllExecutedRules.
if( noFilterSourcesList.Count > 0 ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["executedRulesGroupPath"] = executedRulesGroupPath;
context0["rlsList"] = rulesExecutedList;
new WriteRuleObjectsToHDF5{
HDF5Group = "executedRulesGroupPath", 
HDF5Table = "Rules", 
ItemArrayName = "rlsList", 
ItemType = "RulesExecuted", 
Mode = HDF5Mode.Overwrite, 
ReplaceKeyColumnIndex = -1, 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
}
// Receives rulesExecutedItem and rulesExecutedListSize as GetAllExecutedRules left them, so it
// must run after that call. It sets filteredSourcesList, which the guard below reads without a
// null check.
Get_filtered_sources( ref executedSourcesGroupPath,ref filteredSourcesListResult,ref filteredSourcesList,ref rulesExecutedItem,ref rulesExecutedListSize, Service:Service);
// Guarded like the Rules table: with no filtered sources, nothing is written.
if( filteredSourcesList.Count > 0 ){
DualRuleTaskExecutionContext context0 = new DualRuleTaskExecutionContext();
context0["HDF5Path"] = HDF5Path;
context0["executedSourcesGroupPath"] = executedSourcesGroupPath;
context0["srcList"] = filteredSourcesListResult;
// This writes the filtered list held in the context entry "srcList" to the Sources table.
new WriteRuleObjectsToHDF5{
HDF5Group = "executedSourcesGroupPath", 
HDF5Table = "Sources", 
ItemArrayName = "srcList", 
ItemType = "RulesExecuted", 
Mode = HDF5Mode.Overwrite, 
ReplaceKeyColumnIndex = -1, 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context0);
// The list is taken back from context0 after the write.
filteredSourcesListResult = (ListRulesExecuted)context0["srcList"];
}
// Runs within the CheckRuleExecutions block after both rule tables, using XPos and theShip. It
// runs even when both guards skipped their writes.
Create_coverage_report( ref XPos,ref theShip, Service:Service);
}
// The plate-buckling intermediate list, filled by the per-panel plate call across every panel, is
// written once here. Its path comes from Set_path for the whole cross-section rather than from a
// panel's buckling group.
if( ExtendedOutput ){
string bucklingGroupRootPath = "";
// The context key "plateBucklingIntermediateResultList" differs from the variable name, and the
// ItemArrayName below has to match the key, not the variable.
Set_path( ref crossSection,ref bucklingGroupRootPath, Service:Service);
DualRuleTaskExecutionContext context48 = new DualRuleTaskExecutionContext();
context48["HDF5Path"] = HDF5Path;
context48["bucklingGroupRootPath"] = bucklingGroupRootPath;
context48["plateBucklingIntermediateResultList"] = plateBucklingIntermediateResult;
context48["XPositionInmm"] = XPositionInmm;
new WriteRuleObjectsToHDF5{
HDF5Group = "bucklingGroupRootPath", 
HDF5Table = "PlateBucklingIntermediateResults", 
ItemArrayName = "plateBucklingIntermediateResultList", 
ItemType = "PlateBucklingIntermediateResult", 
Mode = HDF5Mode.Write, 
ReplaceKeyColumnIndex = 5, 
ReplaceKeyVariableName = "XPositionInmm", 
ReplaceRemoveRows = false, 
RowCount = -1, 
RowIndexFirst = -1
}.Execute(null, context48);
}
// Runs after every write and after the last use of prCrossSection, which Get_prPanel_IPcPanel read
// in every panel. Any new step that reads the cross-section objects has to go above it.
Clear_pr_objects( ref crossSection,ref prCrossSection, Service:Service);
// The only return statement, reached once all panels, the shear-flow write and the optional blocks
// are done.
return true;
}
}
}
