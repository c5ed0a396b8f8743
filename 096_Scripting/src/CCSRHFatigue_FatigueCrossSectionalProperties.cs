/*
 * Computes fatigue cross-sectional properties for one hull cross-section and stores them on
 * per-stiffener fatigue objects. RunLinkCompiled sets the order of work: it creates hull girder
 * objects, runs the corrosion addition calculation with result writing suppressed, then computes
 * the section's neutral axis and moment of inertia and copies the section-wide values into
 * FatigueGlobalData. It then walks every stiffener of every panel, choosing the end connection for
 * the current hot spot, gathering corrosion additions and net thicknesses, and deriving bending
 * spans, effective breadth and net section moduli. The steps pass data only through ref locals, so
 * they must run in the order RunLinkCompiled calls them.
 */
using System;
using Scripting;
using GALDALOR.Rules.Utility.Common;
using CsisCommon;
using Allegro.TaskExecution;
using Allegro.Core;
using CsisWriter.Service;
using Nauticus.Model.Linq;
using Nauticus.Utilities.Common;
using Nauticus.Utilities.UI;

// Using clause for rules
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Task = Allegro.TaskExecution.Task;

namespace Scripting{
/// <summary>
/// Each step is a static method that returns true; values move between steps only through the ref
/// parameters wired up in RunLinkCompiled.
/// </summary>
public class CCSRHFatigue_FatigueCrossSectionalProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
{

/// <summary>
/// Shared rule formula instance, used here for the effective breadth calculation.
/// </summary>
public static AllRuleBases Rules
	{
       get { return AllRuleBases.Instance; }
    }



// Set Frame number  
public static bool  Set_Frame_no(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmmHS, ref string XPosString, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Looks up the frame label for the hot spot x position; the result stays in a local of
// RunLinkCompiled.
XPosString = theShip.FrameTable.GetFrameAtXpos(XPositionInmmHS); 
return true;
}


// do not write corrosion addition results to database 
public static bool  Do_not_write_corrosion_addition_results(ref string HDF5Path, ref string doNotWrite, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Keeps a copy of the caller's HDF5Path so Restore_path_broken_due_to_bug_in_compiler can put it
// back after RunLinkCompiled swaps the path for the DoNotWrite marker.
doNotWrite = GALDALOR.ShipRules.Common.Model.WriteRuleObjects.DoNotWrite; CopyOfHDF5PathToAvoidBugInCompiler = HDF5Path;
return true;
}


public static bool Call_CCSRHFatigue_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
	// Runs the corrosion addition diagram on the whole cross-section; HDF5Path and XPosInmm come
	// back by ref and RunLinkCompiled copies them into its own variables.
	CCSRHFatigue_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);
	return true;
}


// restore path broken due to bug in compiler 
public static bool  Restore_path_broken_due_to_bug_in_compiler(ref string HDF5Path, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Must run after the corrosion addition call, which ran with HDF5Path set to the DoNotWrite
// marker; without this step the caller would get the marker back instead of its path.
HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;
return true;
}


// Get bending moment of inertia from model 
public static bool  Get_moment_of_inertia(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.CSRH.GlobalData FatigueGlobalData, ref double XPositionInmmHS, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Reads the hull girder results that CalculateNeutralAxisAndMomentOfInertia stored on the
// cross-section, so this step must follow that task.
hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HULLGIRDERCALC);

FatigueGlobalData.XPosHS = XPositionInmmHS;
FatigueGlobalData.I_Y = hgCrossSection.Iy;
FatigueGlobalData.I_Z = hgCrossSection.Iz;
// Centroid coordinates are scaled by 1/1000, e.g. a centroid Z of 8500 gives zn = 8.5, while the
// inertias and the area are copied unscaled.
FatigueGlobalData.zn = hgCrossSection.Centroid.Z / 1000.0;
FatigueGlobalData.yn = hgCrossSection.Centroid.Y / 1000.0;
FatigueGlobalData.Area = hgCrossSection.Area;
return true;
}


// Panel and stiffener calculation 
public static bool  Prepare_for_stiffener_calc(GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
return true;
}


// Copy model stiffener spacing 
public static bool  Stiffener_spacing(ref int hotSpot, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Spacing is recalculated only in the hotSpot 1 run; other runs reuse what that run left on the
// panel.
if (hotSpot == 1) {
	thePanel.CalcSpacingForStiff();
}
return true;
}


// Get model properties for stiffener and plates 
public static bool  Set_stiffener_properties(ref double corrosionFraction, ref int hotSpot, ref double Lbdg_HS1, ref double X_HS1, ref double Lbdg_HS2, ref double X_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate hgPlate, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// hotSpot 1 treats the aft end as the current end, and any other hotSpot value treats the forward
// end as current; the aft and forward slots always hold the stiffener's own two ends.
if (hotSpot == 1) {
	EndConnectionAft = theStiffener.EndConnectionAft;
	EndConnection = theStiffener.EndConnectionAft;
	EndConnectionFwd = theStiffener.EndConnectionFwd;
} else {
	EndConnectionAft = theStiffener.EndConnectionAft;
	EndConnection = theStiffener.EndConnectionFwd;
	EndConnectionFwd = theStiffener.EndConnectionFwd;
}

// The hotSpot 1 run creates the fatigue object and attaches it to the stiffener, and other runs
// fetch it back, so a hotSpot 1 run must already have processed the same stiffener.
if (hotSpot == 1) {
	fatStiffener = new GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener();
	fatStiffener.AnalysisObjectType = GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.FATIGUE;
	theStiffener.AnalysisObjects.Add(fatStiffener);
} else {
	fatStiffener = (GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener)theStiffener.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.FATIGUE);
}
fatStiffener.HotSpot = hotSpot;
hgStiffener = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener)theStiffener.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HULLGIRDERCALC);
// The plate's hull girder object is reached through the stiffener's attached plate, and its
// corrosion addition is taken at the stiffener's position.
hgPlate = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate)(((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener.GetPlate())).GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HULLGIRDERCALC);

fatStiffener.tC_plate = hgPlate.GetCorrosionAddition(theStiffener.Position);
fatStiffener.tC_web = hgStiffener.CorrosionAdditionWeb;
fatStiffener.tC_flange = hgStiffener.CorrosionAdditionFlange;
// Net web and flange thicknesses depend on corrosionFraction, the percentage of corrosion addition
// removed.
fatStiffener.tw_net50 = hgStiffener.Get_t_web_net(corrosionFraction);
fatStiffener.tf_net50 = hgStiffener.Get_t_flange_net(corrosionFraction);

// Spans and effective end positions are cleared here because these variables live outside the
// stiffener loop and would otherwise carry over from the previous stiffener.
Lbdg_HS1 = 0;
Lbdg_HS2 = 0;
X_HS1 = 0;
X_HS2 = 0;
return true;
}


public static bool Call_CCSRHFatigue_TaskGetBendingSpans_190001(ref double Lbdg_HS1, ref double X_HS1, ref double Lbdg_HS2, ref double X_HS2, ref double Lf_HS1, ref double Lf_HS2, ref int thisEndID, ref bool thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
	// Fills both hot spots' spans, end positions and Lf values, plus the current end's ID and
	// mirroring flag, from the three end connections; Net_modulus later stores the ID and flag on
	// the fatigue object.
	CCSRHFatigue_TaskGetBendingSpans.RunLinkCompiled(ref EndConnectionAft, ref EndConnection, ref EndConnectionFwd, ref thisEndID, ref thisEndIsMirrored, ref Lbdg_HS1, ref X_HS1, ref Lf_HS1, ref Lbdg_HS2, ref X_HS2, ref Lf_HS2, ref theStiffener, Service);
	return true;
}


// Get bending span and position of effective end 
public static bool  Set_bending_span(ref double Lbdg_HS1, ref double X_HS1, ref double Lbdg_HS2, ref double X_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Both spans are reset to the stiffener span, replacing what the bending span task wrote, unless
// the current end connection overrides the effective span.
Lbdg_HS1 = theStiffener.Span;
Lbdg_HS2 = theStiffener.Span;
if (EndConnection.OverwriteEffSpan) {
	Lbdg_HS1 = EndConnection.EffectiveSpan;
	Lbdg_HS2 = EndConnection.EffectiveSpan;
}
// X_HS1 and X_HS2 keep the bending span task's values unless the end connection supplies its own
// x_e.
if (EndConnection.OverwriteXe) {
	X_HS1 = EndConnection.x_e;
	X_HS2 = EndConnection.x_e;
}
return true;
}


public static bool  Effective_breadth_for_both_hot_spots(ref int hotSpot, ref double Lbdg_HS1, ref double X_HS1, ref double Lbdg_HS2, ref double X_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref double b_eff, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// For hotSpot 1 the breadth, stored span and end position come from the HS2 values; for any other
// hotSpot they come from the HS1 values. The span is divided by 1000 before the rule call, e.g.
// 3200 becomes 3.2.
if (hotSpot == 1) {
	Rules.EffectiveBreadthAtEnds(theStiffener.bplate, (Lbdg_HS2 / 1000.0), out b_eff);
	fatStiffener.l_bdg = Lbdg_HS2;
	fatStiffener.x_e = X_HS2;
} else {
	Rules.EffectiveBreadthAtEnds(theStiffener.bplate, (Lbdg_HS1 / 1000.0), out b_eff);
	fatStiffener.l_bdg = Lbdg_HS1;
	fatStiffener.x_e = X_HS1;
}
// Net_modulus reads b_eff back from the fatigue object, so this step must run first.
fatStiffener.b_eff = b_eff;
return true;
}


public static bool  Net_modulus(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double corrosionFraction, ref int hotSpot, ref int thisEndID, ref bool thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener, ref double b_eff, ref double bruttoThickness, ref double neutralAxis, ref double momentOfInertia, ref double angrad, ref double distFromPlateToFlange, ref double distFromPlateToHotSpot, ref double maxVal, ref double distFromNeutralAxisToHotSpot, ref double distFromNeutralAxisToFlange, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
fatStiffener.EndConnID = thisEndID;
fatStiffener.IsMirrored = thisEndIsMirrored;
// Plate thickness is weighted over the effective breadth, then used for the inertia and neutral
// axis of the stiffener with attached plate at this corrosion fraction.
hgStiffener.GetWeightedBruttoPlateThickness(fatStiffener.b_eff, ref bruttoThickness);
hgStiffener.GetMomentOfInertiaWithPlateThickness(corrosionFraction, fatStiffener.b_eff, bruttoThickness, ref momentOfInertia, ref neutralAxis);

fatStiffener.MomentOfInertia = momentOfInertia;
fatStiffener.NeutralAxis = neutralAxis;

// The web angle is converted from degrees to radians; its sine gives the height component normal
// to the plate, so 90 degrees keeps the full height.
angrad = theStiffener.webPlateAngle() * Math.PI / 180.0;
// Stiffener height less half of the removed flange corrosion: with h = 300, corrosionFraction = 50
// and a flange addition of 2, this gives 300 − 0.5 × 0.5 × 2 = 299.5, and both distances start
// from this value.
distFromPlateToFlange = (theStiffener.Properties.h - 0.5 * corrosionFraction / 100.0 * hgStiffener.CorrosionAdditionFlange) * Math.Sin(angrad);
distFromPlateToHotSpot = (theStiffener.Properties.h - 0.5 * corrosionFraction / 100.0 * hgStiffener.CorrosionAdditionFlange) * Math.Sin(angrad);
// Only end connection ID 32 can lower the hot spot distance. The larger of that end's h_HS_Fwd and
// h_HS_Aft, projected by the web angle, caps the distance; for example, values 150 and 200 at 90
// degrees cap 299.5 at 200. The aft end is used for hotSpot 1 and the forward end for hotSpot 2.
if (thisEndID == 32) {
	if (hotSpot == 1) {
		if (theStiffener.EndConnectionAft.h_HS_IsSet) {
			maxVal = Math.Max(theStiffener.EndConnectionAft.h_HS_Fwd, theStiffener.EndConnectionAft.h_HS_Aft);
			distFromPlateToHotSpot = Math.Min(distFromPlateToHotSpot, (maxVal * Math.Sin(angrad)));
		}
	} else if (hotSpot == 2) {
		if (theStiffener.EndConnectionFwd.h_HS_IsSet) {
			maxVal = Math.Max(theStiffener.EndConnectionFwd.h_HS_Fwd, theStiffener.EndConnectionFwd.h_HS_Aft);
			distFromPlateToHotSpot = Math.Min(distFromPlateToHotSpot, (maxVal * Math.Sin(angrad)));
		}
	}
}
// A distance below 0.1 is treated as unset: a warning naming the panel and stiffener is logged and
// the flange distance is used instead.
if (distFromPlateToHotSpot < 0.1) {
	ErrorList.AddWarning("Panel: " + thePanel.Name + ", Stiffener: " + theStiffener.Name + ". h_HS is not set.", "Check end and shear connections");
	distFromPlateToHotSpot = distFromPlateToFlange;
}
// Distances are measured from the plate, so subtracting the neutral axis gives the lever arm,
// which is then divided by 10, e.g. (200 − 100) / 10 = 10.
fatStiffener.DistanceFromNutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10.0;
distFromNeutralAxisToHotSpot = (distFromPlateToHotSpot - neutralAxis) / 10.0;
// The hot spot section modulus is the effective-breadth inertia over that lever arm; a hot spot
// lying on the neutral axis gives a zero divisor.
fatStiffener.SectionModulus = momentOfInertia / distFromNeutralAxisToHotSpot;
// Thickness, inertia and neutral axis are recomputed over the full plate breadth bplate,
// overwriting the effective-breadth values; only the full-breadth thickness is stored as
// BruttoPlateThickness.
hgStiffener.GetWeightedBruttoPlateThickness(theStiffener.bplate, ref bruttoThickness);
fatStiffener.BruttoPlateThickness = bruttoThickness;
hgStiffener.GetMomentOfInertiaWithPlateThickness(corrosionFraction, theStiffener.bplate, bruttoThickness, ref momentOfInertia, ref neutralAxis);
distFromNeutralAxisToFlange = (distFromPlateToFlange - neutralAxis) / 10.0;
// Net modulus at the flange for the full plate breadth, using the neutral axis recomputed just
// above.
fatStiffener.Z_net_fullPlateBreadth = momentOfInertia / distFromNeutralAxisToFlange;
return true;
}


/// <summary>
/// hotSpot selects which stiffener end is processed, and the hotSpot 1 run creates the fatigue
/// objects that runs with other hotSpot values reuse. corrosionFraction feeds both the section-wide
/// inertia task and each stiffener's net properties. XPositionInmm goes to the corrosion step and
/// may come back updated, while XPositionInmmHS is stored in FatigueGlobalData.
/// </summary>
public static bool RunLinkCompiled (ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, ref RuleInterfaces.CSRH.GlobalData FatigueGlobalData, ref double XPositionInmmHS, ref double corrosionFraction, ref int hotSpot, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
    // A null Service falls back to the shared global service of TaskDiagramBase.
    Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
    
    // Local variable declarations
	string XPosString = "";
	string doNotWrite = "";
	string CopyOfHDF5PathToAvoidBugInCompiler = "";
	GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = null;
	double Lbdg_HS1 = 0;
	double X_HS1 = 0;
	double Lbdg_HS2 = 0;
	double X_HS2 = 0;
	double Lf_HS1 = 0;
	double Lf_HS2 = 0;
	int thisEndID = 0;
	bool thisEndIsMirrored = false;

// Get Frame number 
Set_Frame_no(ref theShip, ref XPositionInmmHS, ref XPosString, Service);

// Create hull girder objects 
{ var ctx = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
  // Each task reads its inputs from the context by name, so every property string must match the
  // key stored in ctx just before it.
  var Task_new0 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
  ctx["crossSection"] = crossSection;
  Task_new0.CrossSection = @"crossSection";
  ctx["theShip"] = theShip;
  Task_new0.Ship = @"theShip";

  Task_new0.Execute(ctx);
 }


// Do not write corrosion addition results 
Do_not_write_corrosion_addition_results(ref HDF5Path, ref doNotWrite, ref CopyOfHDF5PathToAvoidBugInCompiler, Service);

// Calculate corrosion addition 
{double XPosInmm = 0;
// The corrosion step runs with HDF5Path replaced by the DoNotWrite marker held in doNotWrite; the
// caller's path is restored right after.
HDF5Path = doNotWrite;
XPosInmm = XPositionInmm;
Call_CCSRHFatigue_CorrosionAddition_190001(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);
doNotWrite = HDF5Path;
// Any position the corrosion step wrote back is passed on to the caller's XPositionInmm.
XPositionInmm = XPosInmm;
}

// Restore path broken due to bug in compiler 
Restore_path_broken_due_to_bug_in_compiler(ref HDF5Path, ref CopyOfHDF5PathToAvoidBugInCompiler, Service);

// Calculate neutral axis and moment of inertia 
{ var ctx = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
  // Neutral axis and inertia are computed with the caller's efficiency type, cut-out setting and
  // corrosion fraction, and Get_moment_of_inertia then reads the results.
  var Task_new1 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
  ctx["crossSection"] = crossSection;
  Task_new1.CrossSection = @"crossSection";
  ctx["efficiencyType"] = efficiencyType;
  Task_new1.EfficiencyType = @"efficiencyType";
  ctx["cutOutSubtracted"] = cutOutSubtracted;
  Task_new1.SubtractCutOuts = @"cutOutSubtracted";
  ctx["corrosionFraction"] = corrosionFraction;
  Task_new1.CorrosionFractionPercent = @"corrosionFraction";
  ctx["ErrorList"] = ErrorList;
  Task_new1.ErrorList = @"ErrorList";
  ctx["theShip"] = theShip;
  Task_new1.Ship = @"theShip";

  Task_new1.Execute(ctx);
 }

// Get bending moment of inertia from model 
Get_moment_of_inertia(ref crossSection, ref FatigueGlobalData, ref XPositionInmmHS, ref hgCrossSection, Service);

// Panel and stiffener calculation 
Prepare_for_stiffener_calc(Service);
{int n = crossSection.Panels.Count; for(int AA__IDX = 0; AA__IDX < n; AA__IDX++){
	var thePanel = @crossSection.Panels[AA__IDX];

// Copy model stiffener spacing 
Stiffener_spacing(ref hotSpot, ref thePanel, Service);
	{int m = thePanel.Stiffeners.Count; for(int AB__IDX = 0; AB__IDX < m; AB__IDX++){
		var theStiffener = @thePanel.Stiffeners[AB__IDX];
		// These locals are fresh for each stiffener, whereas the spans, end positions, Lf values
		// and end ID are shared across the loop and overwritten for each stiffener.
		GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener = null;
		GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft = null;
		GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection = null;
		GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd = null;
		GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener hgStiffener = null;
		GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate hgPlate = null;
		double b_eff = 0;
		double bruttoThickness = 0;
		double neutralAxis = 0;
		double momentOfInertia = 0;
		double angrad = 0;
		double distFromPlateToFlange = 0;
		double distFromPlateToHotSpot = 0;
		double maxVal = 0;
		double distFromNeutralAxisToHotSpot = 0;
		double distFromNeutralAxisToFlange = 0;

// Get model properties for stiffener and plates 
Set_stiffener_properties(ref corrosionFraction, ref hotSpot, ref Lbdg_HS1, ref X_HS1, ref Lbdg_HS2, ref X_HS2, ref theStiffener, ref fatStiffener, ref EndConnectionAft, ref EndConnection, ref EndConnectionFwd, ref hgStiffener, ref hgPlate, Service);

// Must follow Set_stiffener_properties, which picks the three end connections passed in here.
Call_CCSRHFatigue_TaskGetBendingSpans_190001(ref Lbdg_HS1, ref X_HS1, ref Lbdg_HS2, ref X_HS2, ref Lf_HS1, ref Lf_HS2, ref thisEndID, ref thisEndIsMirrored, ref theStiffener, ref EndConnectionAft, ref EndConnection, ref EndConnectionFwd, Service);

// Get bending span and position of effective end 
Set_bending_span(ref Lbdg_HS1, ref X_HS1, ref Lbdg_HS2, ref X_HS2, ref theStiffener, ref EndConnection, Service);

// Get effectice breadth for both hot spots 
Effective_breadth_for_both_hot_spots(ref hotSpot, ref Lbdg_HS1, ref X_HS1, ref Lbdg_HS2, ref X_HS2, ref theStiffener, ref fatStiffener, ref b_eff, Service);

// Calculate net modulus for each hot spot corresponding to each end 
Net_modulus(ref ErrorList, ref corrosionFraction, ref hotSpot, ref thisEndID, ref thisEndIsMirrored, ref thePanel, ref theStiffener, ref fatStiffener, ref EndConnectionAft, ref EndConnectionFwd, ref hgStiffener, ref b_eff, ref bruttoThickness, ref neutralAxis, ref momentOfInertia, ref angrad, ref distFromPlateToFlange, ref distFromPlateToHotSpot, ref maxVal, ref distFromNeutralAxisToHotSpot, ref distFromNeutralAxisToFlange, Service);
	}}
}}

// Returns true in every case; warnings are reported through ErrorList.
return true;
}

}


}
// end of generated code
