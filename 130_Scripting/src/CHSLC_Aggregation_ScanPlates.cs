/*
 * Aggregates per-plate rule-check results for one panel into position and scantling summaries.
 * RunLinkCompiled reads yielding, buckling and minimum-thickness results from HDF5, and, when
 * aggregateAllRuleChecks is set, hull girder longitudinal stress, shear stress and sea impact
 * results as well, into one results container. Then, for every plate and every x-position, a chain
 * of Save_ steps queries that container and updates one PositionPlateSummary. Each step can raise
 * the governing required thickness and mark the position failed. Each position summary is
 * collected for writing back to HDF5, and the position with the largest relative required
 * thickness is copied into the plate's ScantlingPlateSummary, which is appended to the caller's
 * list.
 */
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;



namespace Scripting
{
/// <summary>
/// Every step is a static method that takes its working state by ref, so it can replace or update
/// the caller's variables. Each returns true on every path, and RunLinkCompiled ignores the
/// returned value.
/// </summary>
public class CHSLC_Aggregation_ScanPlates : GALDALOR.ShipRules.Common.TaskDiagramBase
{

public static AllRuleBases Rules
{
    get
    {
        return AllRuleBases.Instance;
    }
}

/// <summary>
/// Gives the caller a new empty container and clears anyResults. This must run before any
/// AddResultsRange call, because the Save_ queries search only what was added to this container.
/// </summary>
public static bool Initalize_results_container(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref bool anyResults, IRuleService Service = null)
{
    resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
    anyResults = false;
    return true;
}

/// <summary>
/// Creates empty lists that are handed to the HDF5 read tasks as their target entries. The read
/// result replaces each variable afterwards, so these empty lists are what remains if nothing is
/// read.
/// </summary>
public static bool Initalize_result_lists(ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, 
    ref ListPlateMinThicknessResults MinThickPlates, ref ListSigmaHgRequirement SigmaHgPlates, ref ListTauHgRequirement TauHgPlates,
    ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null)
{
    YieldPlates = new ListPlateYieldingResults();
    BucklingPlates = new ListPlateBucklingSummary();
    MinThickPlates = new ListPlateMinThicknessResults();

    SigmaHgPlates = new ListSigmaHgRequirement();
    TauHgPlates = new ListTauHgRequirement();
    plateSeaImpactResultList = new ListPlateSeaImpactResult();
    return true;
}

/// <summary>
/// Adds only the hull girder stress and sea impact lists, so RunLinkCompiled calls it only inside
/// the aggregateAllRuleChecks branch, after those three lists have been read.
/// </summary>
public static bool Add_results_to_container(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref ListSigmaHgRequirement SigmaHgPlates,
    ref ListTauHgRequirement TauHgPlates, ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null)
{
    resultsContainer.AddResultsRange<SigmaHgRequirement>(SigmaHgPlates);
    resultsContainer.AddResultsRange<TauHgRequirement>(TauHgPlates);
    resultsContainer.AddResultsRange<PlateSeaImpactResult>(plateSeaImpactResultList);
    return true;
}

/// <summary>
/// Adds the yielding, buckling and minimum-thickness lists. RunLinkCompiled calls this whatever
/// aggregateAllRuleChecks is, so these checks are always queryable.
/// </summary>
public static bool Add_results_to_container94e3b41f_9da7_4608_a8f9_9b79c2747b45(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, ref ListPlateMinThicknessResults MinThickPlates, IRuleService Service = null)
{
    resultsContainer.AddResultsRange<PlateYieldingResults>(YieldPlates);
    resultsContainer.AddResultsRange<PlateBucklingSummary>(BucklingPlates);
    resultsContainer.AddResultsRange<PlateMinThicknessResults>(MinThickPlates);
    return true;
}

/// <summary>
/// Only the three core lists count here. If the panel has only hull girder or sea impact results,
/// anyResults stays false, so no plate is scanned and nothing is written.
/// </summary>
public static bool Has_any_results_(ref bool anyResults, ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, ref ListPlateMinThicknessResults MinThickPlates, IRuleService Service = null)
{
    anyResults = MinThickPlates.Count > 0 || YieldPlates.Count > 0 || BucklingPlates.Count > 0;
    return true;
}

public static bool Initialize_position_summary_list(ref ListPositionPlateSummary PosPlatesSum, IRuleService Service = null)
{
    PosPlatesSum = new ListPositionPlateSummary();

    return true;
}

/// <summary>
/// Builds the per-plate record that Update_scantling_summary later overwrites with the worst
/// position's values. It copies identity and end-point coordinates from the panel and plate.
/// </summary>
public static bool Initialize_scantling_summary(ref MPanel thePanel, ref ScantlingPlateSummary ScantPlate, ref MPlate thePlate, IRuleService Service = null)
{
    ScantPlate = new ScantlingPlateSummary();

    // Panel data
    ScantPlate.PanelScriptID = thePanel.ScriptId;
    ScantPlate.Panel = thePanel.Name;

    // Plate data
    ScantPlate.PlateScriptID = thePlate.ScriptId;
    ScantPlate.Plate = thePlate.Name;

    // Plate geometry
    ScantPlate.y_start = thePlate.StartPoint.Y;
    ScantPlate.z_start = thePlate.StartPoint.Z;
    ScantPlate.y_end = thePlate.EndPoint.Y;
    ScantPlate.z_end = thePlate.EndPoint.Z;

    // Factors and demand
    ScantPlate.t_act = thePlate.Thickness;
    // NaN marks that no position has been folded in yet, and Update_scantling_summary treats a NaN
    // Rel_t_req as "always replace". Example: the first position with Rel_t_req 0.4 is copied in
    // even though NaN compares false against 0.4.
    ScantPlate.Rel_t_req = double.NaN;
    ScantPlate.Rel_Eta = double.NaN;

    // Status
    ScantPlate.isOK = "Yes";


    return true;
}

/// <summary>
/// Builds a fresh summary for one plate at one x-position. It sets isOK to "Yes"; the Save_ steps
/// only ever set "No!", so a single failing check marks the whole position failed and no later step
/// can clear it. Because t_req is not set here, the first thickness comparison runs against
/// whatever value the PositionPlateSummary constructor leaves.
/// </summary>
public static bool Initialize_position_summary(ref MPanel thePanel, ref PositionPlateSummary PosPlate, 
    ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
{
    PosPlate = new PositionPlateSummary();

    // Panel data
    PosPlate.PanelScriptID = thePanel.ScriptId;                            // Unique identifier for a panel in the model database.
    PosPlate.Panel = thePanel.Name;                                        // Common name for the panel.

    // Plate data
    PosPlate.PlateScriptID = thePlate.ScriptId;
    PosPlate.Plate = thePlate.Name;
    PosPlate.XPos = xPosition;

    // Plate geometry
    PosPlate.y_start = thePlate.StartPoint.Y;
    PosPlate.z_start = thePlate.StartPoint.Z;
    PosPlate.y_end = thePlate.EndPoint.Y;
    PosPlate.z_end = thePlate.EndPoint.Z;
    PosPlate.t_act = thePlate.Thickness;

    // Status
    PosPlate.isOK = "Yes";

    return true;
}

// Minimum thickness standard material - GAP

public static bool Save_minimum_thickness_result(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PlateMinThicknessResults plateMinimumThicknessResult, 
    ref List<PlateMinThicknessResults> minimumThicknessResultsList, 
    ref PositionPlateSummary PosPlate, ref double xPosition, 
    ref MPlate thePlate, 
    IRuleService Service = null)
{
    // Minimum thickness - GAP
    PosPlate.Rel_t_min = double.NaN;

    // Picks this plate's result at this exact x-position by chaining two filters on the container.
    // The filters match by PlateScriptID and XPos only, so the same plate in another panel would
    // also match.
    minimumThicknessResultsList =
        resultsContainer
            .Where<PlateMinThicknessResults>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateMinThicknessResults>("XPos", xPosition)
            .GetResults<PlateMinThicknessResults>();

    // Exactly one match is used. With none found, Rel_t_min stays NaN and PosPlate is left
    // unchanged. With more than one, only a warning is logged and nothing is taken from any of
    // them.
    if (minimumThicknessResultsList.Count == 1)
    {
        plateMinimumThicknessResult = minimumThicknessResultsList[0];

        if (plateMinimumThicknessResult.isOK == "No!")
        {
            PosPlate.isOK = "No!";
        }

        PosPlate.t_min = plateMinimumThicknessResult.t_min;
        // Positive means the rule demands more than is fitted. Example: t_min 12 and t_act 11 give
        // Rel_t_min 1; t_act 13 gives -1.
        PosPlate.Rel_t_min = PosPlate.t_min - plateMinimumThicknessResult.t_act;

        // Store the governing requirement
        if (PosPlate.t_min > PosPlate.t_req)
        {
            // The minimum thickness becomes governing only when it strictly exceeds the current
            // t_req. When it does, t_act, Rel_t_req and Governing_Req all switch to this result
            // together, so the fields stay consistent with one requirement.
            PosPlate.t_act = plateMinimumThicknessResult.t_act;
            PosPlate.t_req = PosPlate.t_min;
            PosPlate.f1 = PosPlate.f1; // because c_45 is only included for yielding
            PosPlate.Rel_t_req = PosPlate.Rel_t_min;
            PosPlate.EPP_t_req = "N/A";
            PosPlate.Governing_Req = plateMinimumThicknessResult.Requirement;
        }
    }
    else if (minimumThicknessResultsList.Count > 1)
    {
        // Service is dereferenced only on this path. RunLinkCompiled always passes a non-null
        // service after its fallback to GlobalService.
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple minimum thickness results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}


public static bool Save_yielding_result(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref MPlate thePlate, 
    ref List<PlateYieldingResults> plateYieldingResultsList, 
    ref PlateYieldingResults plateYieldingResult, 
    IRuleService Service = null)
{
    // Yielding req. - GAP
    PosPlate.Rel_t_loc = double.NaN;

    // Runs the same PlateScriptID and XPos lookup as the minimum-thickness step. It runs after
    // that step, so a yielding requirement competes against t_req as already raised by the minimum
    // thickness.
    plateYieldingResultsList =
        resultsContainer
            .Where<PlateYieldingResults>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateYieldingResults>("XPos", xPosition)
            .GetResults<PlateYieldingResults>();

    // Only a single match is used. Zero matches leave Rel_t_loc as NaN, and multiple matches only
    // log a warning.
    if (plateYieldingResultsList.Count == 1)
    {
        // Get the single result
        plateYieldingResult = plateYieldingResultsList[0];

        if (plateYieldingResult.isOK == "No!")
        {
            PosPlate.isOK = "No!";
        }

        // Store the test thickness needed (not the governing one only)
        PosPlate.t_loc = plateYieldingResult.t_min;
                            
        // f1 is copied even when yielding does not govern, so a later buckling result can still
        // replace it.
        PosPlate.f1     = plateYieldingResult.f1       ;
        // Same sign rule as the other checks: t_loc minus the plate's actual thickness, positive
        // when the plate is thinner than required.
        PosPlate.Rel_t_loc = PosPlate.t_loc - plateYieldingResult.t_act;

        // Store the governing requirement
        if (PosPlate.t_loc > PosPlate.t_req)
        {
            // Yielding governs only when t_loc is strictly greater than the current t_req. On a
            // tie, the earlier minimum-thickness requirement keeps Governing_Req. Example: t_min
            // 10 then t_loc 10 leaves "minimum thickness"; t_loc 10.5 switches to "Yielding" with
            // its EPPId.
            PosPlate.t_act  = plateYieldingResult.t_act         ;
            PosPlate.t_req  = PosPlate.t_loc                    ;
            PosPlate.f1     = plateYieldingResult.f1            ;
            PosPlate.Rel_t_req  = PosPlate.Rel_t_loc            ;
            PosPlate.EPP_t_req  = plateYieldingResult.EPPId     ;
            PosPlate.Governing_Req   = "Yielding"               ;
        }
    }
    else if (plateYieldingResultsList.Count > 1)
    {
        // The warning text carries the plate id and x-position so duplicate rows in the yielding
        // table can be traced.
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple yielding results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}


public static bool Save_permissible_hull_girder_logitudinal_stresss_summary(
    ref MPanel thePanel, 
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref MPlate thePlate, 
    ref List<SigmaHgRequirement> sigmaHgRequirementList, 
    ref SigmaHgRequirement sigmaHgRequirement, 
    IRuleService Service = null)
{
    // Unlike the thickness checks, this lookup also filters by panel and uses the Plate_ScriptID
    // and Panel_ScriptID column names of the hull girder table.
    sigmaHgRequirementList =
        resultsContainer
            .Where<SigmaHgRequirement>("Plate_ScriptID", thePlate.ScriptId)
            .Where<SigmaHgRequirement>("Panel_ScriptID", thePanel.ScriptId)
            .Where<SigmaHgRequirement>("XPos", xPosition)
            .GetResults<SigmaHgRequirement>();

    // A longitudinal stress result carries no thickness here, so it never changes t_req. It can
    // only fail the position.
    if (sigmaHgRequirementList.Count == 1)
    {
        sigmaHgRequirement = sigmaHgRequirementList[0];
                        
        // Any value other than "Yes" counts as a failure, so an empty or unexpected flag also
        // marks the position "No!". It also relabels Governing_Req without changing t_req, so the
        // label can name a stress check while t_req still comes from a thickness check.
        if (sigmaHgRequirement.RequirementOK != "Yes")
        {
            PosPlate.Governing_Req       = "Longitudinal stress"         ;
            PosPlate.isOK        = "No!"                    ;
        }
    }
    else if (sigmaHgRequirementList.Count > 1)
    {
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple longitudinal stress results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}


public static bool Save_permissible_hull_girder_shear_stresss_summary(
    ref MPanel thePanel, 
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref MPlate thePlate, 
    ref List<TauHgRequirement> tauHgRequirementList, 
    ref TauHgRequirement tauHgRequirement, 
    IRuleService Service = null)
{
    // This lookup uses the same three-key pattern as the longitudinal stress step, against the
    // shear table.
    tauHgRequirementList =
        resultsContainer
            .Where<TauHgRequirement>("Plate_ScriptID", thePlate.ScriptId)
            .Where<TauHgRequirement>("Panel_ScriptID", thePanel.ScriptId)
            .Where<TauHgRequirement>("XPos", xPosition)
            .GetResults<TauHgRequirement>();

    if (tauHgRequirementList.Count == 1)
    {
        tauHgRequirement = tauHgRequirementList[0];
                        
        // The shear step runs after the longitudinal step, so when both fail Governing_Req ends as
        // "Shear stress". A later sea impact or buckling requirement that exceeds t_req can still
        // replace that label.
        if (tauHgRequirement.RequirementOK != "Yes")
        {
            PosPlate.Governing_Req   = "Shear stress"               ;
            PosPlate.isOK = "No!"                                   ;
        }
    }
    else if (tauHgRequirementList.Count > 1)
    {
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple shear stress results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}

public static bool Save_sea_impact_results(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref MPlate thePlate, 
    ref List<PlateYieldingResults> plateYieldingResultsList, 
    ref List<PlateSeaImpactResult> plateSeaImpactResultList, 
    ref PlateSeaImpactResult plateSeaImpactResult, 
    IRuleService Service = null)
{
    // Sea impact
    PosPlate.Rel_t_sea_imp = double.NaN;

    // The sea impact results come from the yielding HDF5 group but are a separate list in the
    // container, queried by plate and x-position.
    plateSeaImpactResultList =
        resultsContainer
            .Where<PlateSeaImpactResult>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateSeaImpactResult>("XPos", xPosition)
            .GetResults<PlateSeaImpactResult>();

    if (plateSeaImpactResultList.Count == 1)
    {
        // Get the single result
        plateSeaImpactResult = plateSeaImpactResultList[0];

        if (plateSeaImpactResult.isOK == "No!")
        {
            PosPlate.isOK = "No!";
        }
                        
        PosPlate.t_sea_imp = plateSeaImpactResult.t_req;
        // The relative value is computed from the result's own t_req and t_act, for example 14 -
        // 12 = 2.
        PosPlate.Rel_t_sea_imp = plateSeaImpactResult.t_req - plateSeaImpactResult.t_act;

        // Store the governing requirement
        if (plateSeaImpactResult.t_req >= PosPlate.t_req)
        {
            // Here the comparison is >=, so on an equal thickness sea impact takes over as
            // governing from an earlier minimum thickness or yielding requirement. The governing
            // label comes from the result's own GoverningReq field rather than a fixed text.
            PosPlate.t_act  = plateSeaImpactResult.t_act;
            PosPlate.t_req  = PosPlate.t_sea_imp;
            PosPlate.f1     = PosPlate.f1             ;
            PosPlate.Rel_t_req  = PosPlate.Rel_t_sea_imp;
            PosPlate.EPP_t_req  = plateSeaImpactResult.EPPId;
            PosPlate.Governing_Req  = plateSeaImpactResult.GoverningReq;
        }
    }
    else if (plateSeaImpactResultList.Count > 1)
    {
        // With several matching rows, none is applied, and PosPlate keeps what the earlier steps
        // set.
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple sea impact results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}


public static bool Save_buckling_summary(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref MPlate thePlate, 
    ref List<PlateBucklingSummary> plateBucklingSummaryList, 
    ref string plateBucklingSummaryEPPId, 
    ref PlateBucklingSummary plateBucklingSummary, 
    IRuleService Service = null)
{
    // Buckling
    PosPlate.Rel_t_buc = double.NaN;
    PosPlate.Rel_Eta = double.NaN;

    // Buckling runs last among the checks, whatever aggregateAllRuleChecks is. Its thickness
    // therefore competes with every requirement recorded before it.
    plateBucklingSummaryList =
        resultsContainer
            .Where<PlateBucklingSummary>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateBucklingSummary>("XPos", xPosition)
            .GetResults<PlateBucklingSummary>();
    // "N/A" is left in place when there is not exactly one buckling match.
    plateBucklingSummaryEPPId = "N/A";

    if (plateBucklingSummaryList.Count == 1)
    {
        // Get the single result
        plateBucklingSummary = plateBucklingSummaryList[0];

        if (plateBucklingSummary.isOK == "No!")
        {
            PosPlate.isOK = "No!";
        }
                        

        // Store the test thickness needed (not the governing one only)
        PosPlate.t_buc = plateBucklingSummary.t_buc;
        PosPlate.f1 = plateBucklingSummary.f1;
        // The relative thickness uses the summary's t_p as the actual thickness. For example,
        // t_buc 11.5 and t_p 12 give -0.5, meaning buckling is satisfied with margin.
        PosPlate.Rel_t_buc = PosPlate.t_buc - plateBucklingSummary.t_p;

        // Store the governing requirement
        if (PosPlate.t_buc > PosPlate.t_req)
        {
            // When buckling governs, t_act is not overwritten. It keeps the value from
            // initialization or from the last governing thickness check, while Rel_t_req is
            // measured against t_p.
            PosPlate.t_req  = PosPlate.t_buc            ;
            PosPlate.Rel_t_req  = PosPlate.Rel_t_buc    ;
            PosPlate.EPP_t_req  = plateBucklingSummary.EPPId;
            PosPlate.Governing_Req   = "Buckling"       ;
        }

        // The EPP id is stored even when buckling does not govern thickness, so the caller's
        // plateBucklingSummaryEPPId always reflects a single match.
        plateBucklingSummaryEPPId = plateBucklingSummary.EPPId;

        PosPlate.Eta_all = plateBucklingSummary.eta_all;
        PosPlate.Eta_act = plateBucklingSummary.eta_act;
        // This is a percentage of eta_all over eta_act. For example, eta_all 1.0 and eta_act 0.8
        // give 125. Because these are doubles, an eta_act of zero yields infinity or NaN rather
        // than an exception.
        PosPlate.Rel_Eta = 100 * plateBucklingSummary.eta_all / plateBucklingSummary.eta_act;
    }
    else if (plateBucklingSummaryList.Count > 1)
    {
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple buckling results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
    }


    return true;
}

/// <summary>
/// Call this only after every Save_ step. The list holds the object itself, so any later change to
/// PosPlate would also show in the stored entry.
/// </summary>
public static bool Set_final_result_and_add_to_position_summary(
    ref ListPositionPlateSummary PosPlatesSum, 
    ref PositionPlateSummary PosPlate, 
    IRuleService Service = null)
{
    // Store in list
    PosPlatesSum.Add(PosPlate);


    return true;
}


public static bool Update_scantling_summary(
    ref Ship shipHM, 
    ref PositionPlateSummary PosPlate, 
    ref double xPosition, 
    ref ScantlingPlateSummary ScantPlate, 
    IRuleService Service = null)
{
    // Keeps the position with the largest Rel_t_req over all x-positions of the plate. Example:
    // positions with 0.5, 1.2 and -0.3 leave 1.2. A position whose Rel_t_req is NaN never replaces
    // an existing value, because NaN comparisons are false. isOK is copied only along with the
    // winning position, so a failing position with a smaller relative thickness does not change
    // ScantPlate.isOK.
    if (double.IsNaN(ScantPlate.Rel_t_req) || ScantPlate.Rel_t_req < PosPlate.Rel_t_req)
    {
        ScantPlate.Governing_Req   = PosPlate.Governing_Req;
        ScantPlate.isOK    = PosPlate.isOK     ;
        ScantPlate.t_req   = PosPlate.t_req    ;
        ScantPlate.t_act   = PosPlate.t_act    ;
        ScantPlate.Rel_t_req   = PosPlate.Rel_t_req;
        ScantPlate.EPP_t_req   = PosPlate.EPP_t_req;
        // Records the frame at the governing x-position, looked up in the ship's frame table.
        ScantPlate.Frame_t_req = shipHM.FrameTable.GetFrameAtXpos(xPosition);
    }


    return true;
}

/// <summary>
/// The ScantPlate is added once per plate, after all its x-positions are processed, and only when
/// anyResults was true.
/// </summary>
public static bool Add_scantling_summary(
    ref ListScantlingPlateSummary ScantPlatesSum, 
    ref ScantlingPlateSummary ScantPlate, 
    IRuleService Service = null)
{
    ScantPlatesSum.Add(ScantPlate);


    return true;
}

/// <summary>
/// Scans the provided plates to extract scantling thickness results
/// </summary>
/// <param name="ScantPlatesSum"></param>
/// <param name="thePanel"></param>
/// <param name="xPositionsList"></param>
/// <param name="yieldPath"></param>
/// <param name="minThickPath"></param>
/// <param name="bucklingPath"></param>
/// <param name="panelSummaryPath"></param>
/// <param name="HDF5Path"></param>
/// <param name="aggregateAllRuleChecks"></param>
public static bool RunLinkCompiled(
    ref ListScantlingPlateSummary ScantPlatesSum, 
    ref MPanel thePanel, 
    ref List<double> xPositionsList, 
    ref string yieldPath, 
    ref string minThickPath, 
    ref string bucklingPath, 
    ref string panelSummaryPath, 
    ref string HDF5Path, 
    ref bool aggregateAllRuleChecks, 
    ref string hullGirderStrengthPath, 
    ref Ship shipHM, 
    IRuleService Service = null)
{
    // ****************************
    // Setup local memory variables 
    // ****************************

    Service = Service ?? GlobalService;
    // Plates from panel
    int iplate;
    int nplates;
    MPlate thePlate = null;
    // Scantling summary
    ScantlingPlateSummary ScantPlate = null;

    int iposition;
    int nPositions;
    double xPosition = 0.0;

    // Position plate summary
    ListPositionPlateSummary PosPlatesSum = null;
    PositionPlateSummary PosPlate = null;

    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
    bool anyResults = false;
    // The container and the lists below must exist before any HDF5 read, because each read task is
    // given these objects as its target entries.
    Initalize_results_container(ref resultsContainer, ref anyResults, Service);

    ListPlateYieldingResults YieldPlates = null;
    ListPlateBucklingSummary BucklingPlates = null;
    ListPlateMinThicknessResults MinThickPlates = null;
    ListSigmaHgRequirement SigmaHgPlates = null;
    ListTauHgRequirement TauHgPlates = null;
    ListPlateSeaImpactResult plateSeaImpactResultList = null;
    // All six lists are created, even the three that are read only when aggregateAllRuleChecks is
    // set. The Save_ steps for those checks are also skipped in that case.
    Initalize_result_lists(ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SigmaHgPlates, ref TauHgPlates, ref plateSeaImpactResultList, Service);

    // **************************
    // Read required HDF5 results
    // **************************

    DualRuleTaskExecutionContext HDF5Read_YieldPlates;
    // Each read gets its own context. HDF5Group and ItemArrayName name keys stored in that context
    // just above, so the key strings and the task settings must match exactly.
    HDF5Read_YieldPlates = new DualRuleTaskExecutionContext();
    HDF5Read_YieldPlates["HDF5Path"] = HDF5Path;
    HDF5Read_YieldPlates["yieldPath"] = yieldPath;
    HDF5Read_YieldPlates["YieldPlates"] = YieldPlates;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
    {
        HDF5Group = "yieldPath",
        HDF5Table = "Highest_tmin_req_plates",
        ItemArrayName = "YieldPlates",
        ItemType = "PlateYieldingResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
    }.Execute(null, HDF5Read_YieldPlates);
    // The filled list is read back from the context under the ItemArrayName key and cast to the
    // concrete list type. A different object type stored under that key would make the cast throw.
    YieldPlates = (RuleInterfaces.HSLC.ListPlateYieldingResults)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_YieldPlates))["YieldPlates"];

    DualRuleTaskExecutionContext HDF5Read_BucklingPlates;
    HDF5Read_BucklingPlates = new DualRuleTaskExecutionContext();
    HDF5Read_BucklingPlates["HDF5Path"] = HDF5Path;
    HDF5Read_BucklingPlates["bucklingPath"] = bucklingPath;
    HDF5Read_BucklingPlates["BucklingPlates"] = BucklingPlates;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
    {
        HDF5Group = "bucklingPath",
        HDF5Table = "PlateBucklingAggregated",
        ItemArrayName = "BucklingPlates",
        ItemType = "PlateBucklingSummary",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
    }.Execute(null, HDF5Read_BucklingPlates);
    BucklingPlates = (RuleInterfaces.HSLC.ListPlateBucklingSummary)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_BucklingPlates))["BucklingPlates"];

    DualRuleTaskExecutionContext HDF5Read_ReqMinPlateThick;
    HDF5Read_ReqMinPlateThick = new DualRuleTaskExecutionContext();
    HDF5Read_ReqMinPlateThick["HDF5Path"] = HDF5Path;
    HDF5Read_ReqMinPlateThick["minThickPath"] = minThickPath;
    HDF5Read_ReqMinPlateThick["MinThickPlates"] = MinThickPlates;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
    {
        HDF5Group = "minThickPath",
        HDF5Table = "Plates",
        ItemArrayName = "MinThickPlates",
        ItemType = "PlateMinThicknessResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
    }.Execute(null, HDF5Read_ReqMinPlateThick);
    MinThickPlates = (RuleInterfaces.HSLC.ListPlateMinThicknessResults)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_ReqMinPlateThick))["MinThickPlates"];

    // The hull girder and sea impact tables are read and added to the container only when this
    // flag is set. Otherwise their lookups are never run and those checks cannot fail a position.
    if (aggregateAllRuleChecks)
    {
        DualRuleTaskExecutionContext HDF5Read_SigmaHg;
        HDF5Read_SigmaHg = new DualRuleTaskExecutionContext();
        HDF5Read_SigmaHg["HDF5Path"] = HDF5Path;
        HDF5Read_SigmaHg["hullGirderStrengthPath"] = hullGirderStrengthPath;
        HDF5Read_SigmaHg["SigmaHgPlates"] = SigmaHgPlates;
        new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {
            HDF5Group = "hullGirderStrengthPath",
            HDF5Table = "Sigma_hg",
            ItemArrayName = "SigmaHgPlates",
            ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
            ReplaceKeyColumnIndex = -1,
            RowCount = -1,
            RowIndexFirst = -1,
        }.Execute(null, HDF5Read_SigmaHg);
        SigmaHgPlates = (RuleInterfaces.HSLC.ListSigmaHgRequirement)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_SigmaHg))["SigmaHgPlates"];

        DualRuleTaskExecutionContext HDF5Read_TauHg;
        HDF5Read_TauHg = new DualRuleTaskExecutionContext();
        HDF5Read_TauHg["HDF5Path"] = HDF5Path;
        HDF5Read_TauHg["hullGirderStrengthPath"] = hullGirderStrengthPath;
        HDF5Read_TauHg["TauHgPlates"] = TauHgPlates;
        new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {
            HDF5Group = "hullGirderStrengthPath",
            HDF5Table = "Tau_hg",
            ItemArrayName = "TauHgPlates",
            ItemType = "TauHgRequirement",
            ReplaceKeyColumnIndex = -1,
            RowCount = -1,
            RowIndexFirst = -1,
        }.Execute(null, HDF5Read_TauHg);
        TauHgPlates = (RuleInterfaces.HSLC.ListTauHgRequirement)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_TauHg))["TauHgPlates"];
        
        
        DualRuleTaskExecutionContext HDF5Read_PlatesSeaImpact;
        HDF5Read_PlatesSeaImpact = new DualRuleTaskExecutionContext();
        HDF5Read_PlatesSeaImpact["HDF5Path"] = HDF5Path;
        HDF5Read_PlatesSeaImpact["yieldPath"] = yieldPath;
        HDF5Read_PlatesSeaImpact["plateSeaImpactResultList"] = plateSeaImpactResultList;
        new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {
            HDF5Group = "yieldPath",
            HDF5Table = "PlatesSeaImpact",
            ItemArrayName = "plateSeaImpactResultList",
            ItemType = "PlateSeaImpactResult",
            ReplaceKeyColumnIndex = -1,
            RowCount = -1,
            RowIndexFirst = -1,
        }.Execute(null, HDF5Read_PlatesSeaImpact);
        plateSeaImpactResultList = (RuleInterfaces.HSLC.ListPlateSeaImpactResult)((Allegro.TaskExecution.BasicTaskExecutionContext)(HDF5Read_PlatesSeaImpact))["plateSeaImpactResultList"];

        // Adding these before the core results does not affect lookups, because each query filters
        // by result type.
        Add_results_to_container(ref resultsContainer, ref SigmaHgPlates, ref TauHgPlates, ref plateSeaImpactResultList, Service);
    }


    // Runs unconditionally, so the three core lists are always in the container before the scan.
    Add_results_to_container94e3b41f_9da7_4608_a8f9_9b79c2747b45(ref resultsContainer, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, Service);

    // Early exit check
    Has_any_results_(ref anyResults, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, Service);

    // Created before the anyResults check but written only inside it, so a panel with no core
    // results produces no PlateSummary table.
    Initialize_position_summary_list(ref PosPlatesSum, Service);

    // When false, ScantPlatesSum is left as the caller passed it and no HDF5 write takes place.
    if (anyResults)
    {
        // ***********************************
        // Loop over all the plates in a panel
        // ***********************************

        nplates = thePanel.Plates.Count;
        for (iplate = 0; iplate < nplates; iplate += 1)
        {
            thePlate = null;
            // Plates are visited in the panel's list order, and each one gets its own ScantPlate.
            thePlate = thePanel.Plates[iplate];

            // Initialize the scantling plate data
            ScantPlate = null;
            // A new ScantPlate per plate keeps Update_scantling_summary from comparing against
            // another plate's worst position.
            Initialize_scantling_summary(ref thePanel, ref ScantPlate, ref thePlate, Service);

            // ***************************************
            // Loop over all the x-positions on a plate
            // ***************************************

            nPositions = xPositionsList.Count;
            // Every plate is checked at every x-position in the caller's list. With an empty list,
            // each plate still gets a ScantPlate with its initial NaN values and "Yes" status.
            for (iposition = 0; iposition < nPositions; iposition += 1)
            {

                // Get position from the list of x-positions
                xPosition = 0.0;
                xPosition = xPositionsList[iposition];

                // ***********************
                // Initialize the position
                // *********************** 
                PosPlate = null;
                // These locals are declared inside the loop, so each x-position starts with null
                // lookups and carries nothing over from the previous position.
                List<PlateMinThicknessResults> minimumThicknessResultsList = null;
                PlateMinThicknessResults plateMinimumThicknessResult = null;
                List<PlateYieldingResults> plateYieldingResultsList = null;
                PlateYieldingResults plateYieldingResult = null;
                List<PlateBucklingSummary> plateBucklingSummaryList = null;
                string plateBucklingSummaryEPPId = "";
                PlateBucklingSummary plateBucklingSummary = null;
                // This must run before the Save_ steps, because they only refine this object's
                // isOK, t_req and Governing_Req.
                Initialize_position_summary(ref thePanel, ref PosPlate, ref xPosition, ref thePlate, Service);

                // ********************
                // Save the thicknesses
                // ********************

                // Minimum thickness
                Save_minimum_thickness_result(ref resultsContainer, ref plateMinimumThicknessResult, ref minimumThicknessResultsList, ref PosPlate, ref xPosition, ref thePlate, Service);

                // Yielding thickness
                Save_yielding_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateYieldingResult, Service);

                // Hull girder requirements - GAP
                if (aggregateAllRuleChecks)
                {
                    // The hull girder and sea impact locals are scoped to the flag branch because
                    // their Save_ steps run only here.
                    List<SigmaHgRequirement> sigmaHgRequirementList = null;
                    SigmaHgRequirement sigmaHgRequirement = null;
                    List<TauHgRequirement> tauHgRequirementList = null;
                    TauHgRequirement tauHgRequirement = null;
                    List<PlateSeaImpactResult> seaImpactResultsList = null;
                    PlateSeaImpactResult plateSeaImpactResult = null;
                    // The order is longitudinal stress, then shear stress, then sea impact. This
                    // sequence decides which label survives when several of them fail or govern.
                    Save_permissible_hull_girder_logitudinal_stresss_summary(ref thePanel, ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref sigmaHgRequirementList, ref sigmaHgRequirement, Service);
                    Save_permissible_hull_girder_shear_stresss_summary(ref thePanel, ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref tauHgRequirementList, ref tauHgRequirement, Service);
                    // Sea impact runs after yielding, so a sea impact thickness equal to the
                    // yielding one takes over as governing because of its >= test.
                    Save_sea_impact_results(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref seaImpactResultsList, ref plateSeaImpactResult, Service);
                }

                // Buckling ratio
                Save_buckling_summary(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateBucklingSummaryList, ref plateBucklingSummaryEPPId, ref plateBucklingSummary, Service);

                //   **************************************
                //   Set the final result and add to table!
                //   **************************************
                Set_final_result_and_add_to_position_summary(ref PosPlatesSum, ref PosPlate, Service);

                //   **********************************
                //   Check if it is worse than existing
                //   **********************************
                Update_scantling_summary(ref shipHM, ref PosPlate, ref xPosition, ref ScantPlate, Service);

            } // x-positions


            //   *********************************
            //   Store scantling summary to a list
            //   *********************************
            Add_scantling_summary(ref ScantPlatesSum, ref ScantPlate, Service);

        } // Plates

        /*   **********************************
          *  Store position summary data to HDF5
          *   ***********************************/

        DualRuleTaskExecutionContext HDF5Write_PlatesSummary;
        // The write is built the same way as the reads: the table is taken from the context
        // entries named by HDF5Group and ItemArrayName.
        HDF5Write_PlatesSummary = new DualRuleTaskExecutionContext();
        HDF5Write_PlatesSummary["HDF5Path"] = HDF5Path;
        HDF5Write_PlatesSummary["panelSummaryPath"] = panelSummaryPath;
        HDF5Write_PlatesSummary["PosPlatesSum"] = PosPlatesSum;
        // Every position summary of every plate in the panel is written in one call, after the
        // plate loop has finished.
        new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
        {
            HDF5Group = "panelSummaryPath",
            HDF5Table = "PlateSummary",
            ItemArrayName = "PosPlatesSum",
            ItemType = "PositionPlateSummary",
            ReplaceKeyColumnIndex = -1,
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = GALDALOR.ShipRules.Common.HDF5Mode.Crop,
        }.Execute(null, HDF5Write_PlatesSummary);
    }

    return true;
}

}
}
