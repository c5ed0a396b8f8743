/*
 * Aggregates per-plate rule-check results for one cross-section panel into per-position and
 * per-plate summaries. RunLinkCompiled first reads eight result tables from an HDF5 file into
 * typed lists and pours them all into one PrResultsContainer. If any of the five main lists has
 * rows, it walks every plate of the panel across every x position. At each position a fresh
 * PositionPlateSummary goes, in a fixed order, through the slenderness, minimum thickness,
 * yielding, grab, buckling, sea impact and ice/polar steps. Each step raises t_req and names the
 * governing requirement when its own requirement is larger. The finished summary is appended to a
 * position list and folded into a per-plate ScantlingPlateSummary that keeps the worst position,
 * and the position list is then written back to HDF5.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.CrossSection;
using MELVENIX.ShipRules.Interfaces;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{
/// <summary>
/// Task diagram whose static steps RunLinkCompiled calls in a fixed sequence. Every step returns
/// true and hands its outputs back through ref parameters, so no static state is shared between
/// steps; data moves only through the locals RunLinkCompiled passes from one call to the next.
/// </summary>
public class CCSRH_Aggregation_ScanPlates:GALDALOR.ShipRules.Common.TaskDiagramBase
{
    public static AllRuleBases Rules => AllRuleBases.Instance;

    /// <summary>
    /// Initalize results container
    /// </summary>
    /// <param name="resultsContainer">...</param>
    /// <param name="hasAnyResults">...</param>
    public static bool Initalize_results_containerd6996ff8_8816_4c68_9b68_1f4ef98b925d([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, [RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref bool hasAnyResults, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The container is the single store that every later Save_ step queries by plate id and x
        // position, so it has to exist before Add_results_to_container pours the HDF5 lists into
        // it.
        resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
        // Starts false, so the plate loop and the HDF5 write are skipped unless Has_any_results
        // later finds rows in at least one of the main lists.
        hasAnyResults = false;
        return true;
    }

    /// <summary>
    /// Results lists
    /// </summary>
    /// <param name="YieldPlates">...</param>
    /// <param name="BucklingPlates">...</param>
    /// <param name="MinThickPlates">...</param>
    /// <param name="SlendPlates">...</param>
    /// <param name="GrabPlates">...</param>
    /// <param name="plateSeaImpactResultList">...</param>
    /// <param name="iceClassPlateRequirementArray">...</param>
    /// <param name="polarClassPlateRequirementArray">...</param>
    public static bool Initalize_result_lists37a1681c_5aca_4f33_8d56_ac05f3f8e2c8([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateYieldingResults YieldPlates, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateBucklingSummary BucklingPlates, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateMinThicknessResults MinThickPlates, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateSlendernessResults SlendPlates, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateGrabResults GrabPlates, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateRequirementArray, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Each list is created empty and typed, so every HDF5 read task in RunLinkCompiled is
        // handed a non-null list object under its item name. The read result is then taken back
        // out of the task context.
        YieldPlates = new RuleInterfaces.CSRH.ListPlateYieldingResults();
        BucklingPlates = new RuleInterfaces.CSRH.ListPlateBucklingSummary();
        MinThickPlates = new RuleInterfaces.CSRH.ListPlateMinThicknessResults();
        SlendPlates = new RuleInterfaces.CSRH.ListPlateSlendernessResults();
        GrabPlates = new RuleInterfaces.CSRH.ListPlateGrabResults();
        plateSeaImpactResultList = new RuleInterfaces.CSRH.ListPlateSeaImpactResult();
        iceClassPlateRequirementArray = new RuleInterfaces.CSRH.ListIceClassPlateData();
        polarClassPlateRequirementArray = new RuleInterfaces.CSRH.ListPolarClassPlateResult();
        return true;
    }

    /// <summary>
    /// Add results to container
    /// </summary>
    /// <param name="resultsContainer">...</param>
    /// <param name="YieldPlates">...</param>
    /// <param name="BucklingPlates">...</param>
    /// <param name="MinThickPlates">...</param>
    /// <param name="SlendPlates">...</param>
    /// <param name="GrabPlates">...</param>
    /// <param name="plateSeaImpactResultList">...</param>
    /// <param name="iceClassPlateRequirementArray">...</param>
    /// <param name="polarClassPlateRequirementArray">...</param>
    public static bool Add_results_to_container4c4346fc_1d02_407a_b4ca_9df845b6e6d3([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateYieldingResults YieldPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateBucklingSummary BucklingPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateMinThicknessResults MinThickPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateSlendernessResults SlendPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateGrabResults GrabPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateRequirementArray, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // All eight lists go into the container, including sea impact, ice class and polar class.
        // This lets every Save_ step find its rows through the same PlateScriptID and XPos filters
        // instead of searching the separate lists.
        resultsContainer.AddResultsRange(YieldPlates);
        resultsContainer.AddResultsRange(BucklingPlates);
        resultsContainer.AddResultsRange(MinThickPlates);
        resultsContainer.AddResultsRange(SlendPlates);
        resultsContainer.AddResultsRange(GrabPlates);
        resultsContainer.AddResultsRange(plateSeaImpactResultList);
        resultsContainer.AddResultsRange(iceClassPlateRequirementArray);
        resultsContainer.AddResultsRange(polarClassPlateRequirementArray);
        return true;
    }

    /// <summary>
    /// Has any results
    /// </summary>
    /// <param name="hasAnyResults">...</param>
    /// <param name="YieldPlates">...</param>
    /// <param name="BucklingPlates">...</param>
    /// <param name="MinThickPlates">...</param>
    /// <param name="SlendPlates">...</param>
    /// <param name="GrabPlates">...</param>
    public static bool Has_any_results_bf87f315_a277_4b40_a945_2dd152e798ce([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref bool hasAnyResults, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateYieldingResults YieldPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateBucklingSummary BucklingPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateMinThicknessResults MinThickPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateSlendernessResults SlendPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPlateGrabResults GrabPlates, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Only the five main lists count here. A panel whose rows are all sea impact, ice class or
        // polar class leaves this false, and RunLinkCompiled then aggregates nothing and writes no
        // summary. The || operator stops at the first non-empty list, so every list up to that
        // point must be non-null.
        hasAnyResults = YieldPlates.Count > 0 || BucklingPlates.Count > 0 || MinThickPlates.Count > 0 || SlendPlates.Count > 0 || GrabPlates.Count > 0;
        return true;
    }

    /// <summary>
    /// Initialize position summary list
    /// </summary>
    /// <param name="PosPlatesSum">...</param>
    public static bool Initialize_position_summary_list3e147952_0fbf_48dc_9113_1ace5263d189([RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPositionPlateSummary PosPlatesSum, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // A new list is created on each run, so position summaries from earlier runs never mix in.
        // Inside the loop it receives one entry per plate and x position.
        PosPlatesSum = new RuleInterfaces.CSRH.ListPositionPlateSummary();
        return true;
    }

    /// <summary>
    /// Initialize scantling summary
    /// </summary>
    /// <param name="thePanel">...</param>
    /// <param name="ScantPlate">...</param>
    /// <param name="thePlate">...</param>
    public static bool Initialize_scantling_summaryf009f444_bbb5_4533_8ac4_053a8da8e57e([RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, [RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ScantlingPlateSummary ScantPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Built once per plate, before the x loop. Update_scantling_summary then folds every
        // position of that plate into this single object, and Add_scantling_summary appends it to
        // the caller's list after the loop.
        ScantPlate = new RuleInterfaces.CSRH.ScantlingPlateSummary();
        ScantPlate.PanelScriptID = thePanel.ScriptId;
        ScantPlate.Panel = thePanel.Name;
        ScantPlate.PlateScriptID = thePlate.ScriptId;
        ScantPlate.Plate = thePlate.Name;
        ScantPlate.y_start = thePlate.StartPoint.Y;
        ScantPlate.z_start = thePlate.StartPoint.Z;
        ScantPlate.y_end = thePlate.EndPoint.Y;
        ScantPlate.z_end = thePlate.EndPoint.Z;
        ScantPlate.t_grs = thePlate.Thickness;

        // NaN here means that no position has been seen yet. Update_scantling_summary tests for
        // NaN and takes the first position without comparing, then replaces it only with positions
        // that are worse.
        ScantPlate.Rel_t_req = double.NaN;
        ScantPlate.Rel_Eta = double.NaN;
        // Starts at "Yes". A failing position can downgrade it to "No!", and no step ever sets it
        // back, so one failure anywhere along the plate is enough.
        ScantPlate.isOK = "Yes";
        return true;
    }

    /// <summary>
    /// Initialize position summary
    /// </summary>
    /// <param name="thePanel">...</param>
    /// <param name="PosPlate">...</param>
    /// <param name="xPosition">...</param>
    /// <param name="thePlate">...</param>
    public static bool Initialize_position_summary7acc2073_1023_4d3b_8933_f7b5c6c15320([RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, [RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref double xPosition, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // A fresh summary is made for each x position. t_req and GoverningReq are not set here, so
        // the first Save_ step compares against whatever value a new summary starts with.
        PosPlate = new RuleInterfaces.CSRH.PositionPlateSummary();
        PosPlate.PanelScriptID = thePanel.ScriptId;
        PosPlate.Panel = thePanel.Name;
        PosPlate.PlateScriptID = thePlate.ScriptId;
        PosPlate.Plate = thePlate.Name;
        PosPlate.XPos = xPosition;
        PosPlate.y_start = thePlate.StartPoint.Y;
        PosPlate.z_start = thePlate.StartPoint.Z;
        PosPlate.y_end = thePlate.EndPoint.Y;
        PosPlate.z_end = thePlate.EndPoint.Z;
        // t_grs starts as the plate's modelled thickness. A step replaces it with the result's
        // actual gross thickness only when that step becomes governing.
        PosPlate.t_grs = thePlate.Thickness;
        // Every position starts as passing. Any of the Save_ steps can then set it to "No!" from
        // its own result row.
        PosPlate.isOK = "Yes";
        return true;
    }

    /// <summary>
    /// Save slenderness result
    /// </summary>
    /// <param name="resultsContainer">...</param>
    /// <param name="plateSlendernessResult">...</param>
    /// <param name="plateSlendernessResultsList">...</param>
    /// <param name="PosPlate">...</param>
    /// <param name="xPosition">...</param>
    /// <param name="thePlate">...</param>
    public static bool Save_slenderness_resulta65daa04_3151_4156_a8f0_12b22e3a8346([RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, [RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PlateSlendernessResults plateSlendernessResult, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateSlendernessResults> plateSlendernessResultsList, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref double xPosition, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Reset so the field has a defined value even when no unique slenderness row exists for
        // this plate and position.
        PosPlate.Rel_t_slend = 0;
        // Narrows the container to the rows for this plate, then to this x position. A single row
        // is expected; zero rows means no slenderness check was stored for this position.
        plateSlendernessResultsList = resultsContainer.Where<RuleInterfaces.CSRH.PlateSlendernessResults>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateSlendernessResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateSlendernessResults>();
        // Only exactly one match is used. With zero matches the summary keeps its values apart
        // from Rel_t_slend. Two or more matches only raise a warning, so duplicate rows never set
        // the requirement.
        if (plateSlendernessResultsList.Count == 1)
        {
            plateSlendernessResult = plateSlendernessResultsList[0];
            // The failure flag is taken whether or not slenderness ends up governing. A failing
            // check that does not govern still marks the position as "No!".
            if (plateSlendernessResult.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }
            PosPlate.t_slend = plateSlendernessResult.tp_min_gr;
            // A positive value means the required gross thickness exceeds the actual one. For
            // example, tp_min_gr 11 and tp_act_gr 12 give -1, which is one unit of margin.
            PosPlate.Rel_t_slend = PosPlate.t_slend - plateSlendernessResult.tp_act_gr;
            // The comparison is strict. A requirement equal to the current t_req does not take
            // over, so on a tie the step that ran earlier keeps governance.
            if (PosPlate.t_slend > PosPlate.t_req)
            {
                // The net and gross actual thickness, the net requirement and the corrosion value
                // tc are copied together. This keeps the summary's thickness fields belonging to
                // the same governing check.
                PosPlate.t_net = plateSlendernessResult.tp_act;
                PosPlate.t_grs = plateSlendernessResult.tp_act_gr;
                PosPlate.t_req_net = plateSlendernessResult.tp_min;
                PosPlate.t_req = PosPlate.t_slend;
                PosPlate.tc = plateSlendernessResult.tc;
                PosPlate.Rel_t_req = PosPlate.Rel_t_slend;
                // A slenderness row carries no load point id, so the governing load point is
                // recorded as "N/A".
                PosPlate.EPP_t_req = "N/A";
                PosPlate.GoverningReq = "Slenderness";
                PosPlate.ReH = plateSlendernessResult.ReH;
            }
        }
        else if (plateSlendernessResultsList.Count > 1)
        {
            // Service is dereferenced here. RunLinkCompiled replaces a null Service with the
            // global service before it calls this step.
            Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
        }
        return true;
    }

    /// <summary>
    /// Save minimum thickness result
    /// </summary>
    /// <param name="resultsContainer">...</param>
    /// <param name="plateMinimumThicnkessRestult">...</param>
    /// <param name="minimumThicknessResultsList">...</param>
    /// <param name="PosPlate">...</param>
    /// <param name="xPosition">...</param>
    /// <param name="thePlate">...</param>
    public static bool Save_minimum_thickness_result([RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, [RuleParameter(RuleParamAttribute.DIRECTION.OUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PlateMinThicknessResults plateMinimumThicnkessRestult, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateMinThicknessResults> minimumThicknessResultsList, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref double xPosition, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Reset so the minimum-thickness margin is 0, not a stale value, when no unique row is
        // found.
        PosPlate.Rel_t_min = 0;
        // Uses the same plate id and x position filter as the slenderness step. The step reads the
        // minimum-thickness rows that RunLinkCompiled loaded from the "Plates" table of
        // minThickPath.
        minimumThicknessResultsList = resultsContainer.Where<RuleInterfaces.CSRH.PlateMinThicknessResults>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateMinThicknessResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateMinThicknessResults>();
        if (minimumThicknessResultsList.Count == 1)
        {
            plateMinimumThicnkessRestult = minimumThicknessResultsList[0];
            // t_min is the gross minimum requirement. Rel_t_min is that requirement minus the
            // actual gross thickness, so a negative value means the plate is thicker than
            // required.
            PosPlate.t_min = plateMinimumThicnkessRestult.t_min_gr;
            PosPlate.Rel_t_min = PosPlate.t_min - plateMinimumThicnkessRestult.t_act_gr;
            // The pass/fail flag is applied even when this check does not govern.
            if (plateMinimumThicnkessRestult.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }
            // Example: slenderness set t_req to 9 and this row has t_min_gr 10. Since 10 > 9,
            // minimum thickness governs, t_req becomes 10 and Rel_t_req becomes 10 minus t_act_gr.
            if (PosPlate.t_min > PosPlate.t_req)
            {
                PosPlate.t_net = plateMinimumThicnkessRestult.t_act_net;
                PosPlate.t_grs = plateMinimumThicnkessRestult.t_act_gr;
                PosPlate.t_req_net = plateMinimumThicnkessRestult.t_min_net;
                PosPlate.t_req = PosPlate.t_min;
                PosPlate.Rel_t_req = PosPlate.Rel_t_min;
                // Minimum thickness is not tied to a load point, so "N/A" replaces any load point
                // id left by slenderness.
                PosPlate.EPP_t_req = "N/A";
                PosPlate.tc = plateMinimumThicnkessRestult.tc;
                PosPlate.GoverningReq = "Minimum thickness";
            }
        }
        else if (minimumThicknessResultsList.Count > 1)
        {
            // Duplicate rows at one position are reported but not resolved. The summary keeps
            // whatever the earlier steps set.
            Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
        }
        return true;
    }

    /// <summary>
    /// Third step in the per-position chain. It looks up the single yielding row for this plate and
    /// x, records its requirement and margin, and takes over t_req and the thickness fields when
    /// its gross requirement is larger.
    /// </summary>
    public static bool Save_yielding_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateYieldingResults> plateYieldingResultsList, ref RuleInterfaces.CSRH.PlateYieldingResults plateYieldingResult, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Reset so the yielding margin is 0 when no unique row exists.
        PosPlate.Rel_t_loc = 0;
        plateYieldingResultsList = resultsContainer.Where<RuleInterfaces.CSRH.PlateYieldingResults>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateYieldingResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateYieldingResults>();
        if (plateYieldingResultsList.Count == 1)
        {
            plateYieldingResult = plateYieldingResultsList[0];
            if (plateYieldingResult.isOK == "No!")
            {
                // A failing yielding row marks the position even when a larger requirement from an
                // earlier step stays governing.
                PosPlate.isOK = "No!";
            }
            PosPlate.t_loc = plateYieldingResult.t_min_gr;
            PosPlate.Rel_t_loc = PosPlate.t_loc - plateYieldingResult.t_act_gr;
            // Example: minimum thickness left t_req at 10 and yielding has t_min_gr 12.5. Since
            // 12.5 > 10, yielding governs, t_req becomes 12.5 and Rel_t_req becomes 12.5 minus
            // t_act_gr.
            if (PosPlate.t_loc > PosPlate.t_req)
            {
                PosPlate.t_net = plateYieldingResult.t_act_net;
                PosPlate.t_grs = plateYieldingResult.t_act_gr;
                PosPlate.t_req_net = plateYieldingResult.t_min_net;
                PosPlate.t_req = PosPlate.t_loc;
                PosPlate.Rel_t_req = PosPlate.Rel_t_loc;
                // Unlike slenderness and minimum thickness, a yielding row names the load point
                // that produced its requirement, and that id is carried over.
                PosPlate.EPP_t_req = plateYieldingResult.EPPId;
                PosPlate.tc = plateYieldingResult.t_c;

                // Rows whose LoadType is "Impact" report their DesignLoadSet as the governing
                // requirement. All other yielding rows use the generic "Yielding" label.
                if (plateYieldingResult.LoadType == "Impact")
                {
                    PosPlate.GoverningReq = plateYieldingResult.DesignLoadSet;
                }
                else
                {
                    PosPlate.GoverningReq = "Yielding";
                }

                // ReH is replaced only by a governing step that supplies it. Minimum thickness,
                // sea impact, ice class and polar class leave the previous value in place.
                PosPlate.ReH = plateYieldingResult.R_eH;
            }
        }
        else if (plateYieldingResultsList.Count > 1)
        {
            Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
        }
        return true;
    }

    /// <summary>
    /// Fourth step. It records the grab requirement for this plate and x and takes over governance
    /// when that requirement exceeds the current t_req.
    /// </summary>
    public static bool Save_grab_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateGrabResults> plateGrabResultsList, ref RuleInterfaces.CSRH.PlateGrabResults plateGrabResult, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Rel_t_grab is not reset before the lookup. It is set either from the unique row or to 0
        // in the else branch.
        plateGrabResultsList = resultsContainer.Where<RuleInterfaces.CSRH.PlateGrabResults>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateGrabResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateGrabResults>();
        // Unlike the other steps, several matching rows fall into the else branch without a
        // warning. Rel_t_grab becomes 0 and none of the rows is used.
        if (plateGrabResultsList.Count == 1)
        {
            plateGrabResult = plateGrabResultsList[0];
            if (plateGrabResult.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }
            // t_grab holds the gross grab requirement even when it does not govern, so the
            // position summary shows every check side by side.
            PosPlate.t_grab = plateGrabResult.t_min_gr;
            PosPlate.Rel_t_grab = PosPlate.t_grab - plateGrabResult.t_act_gr;
            // The same strict comparison applies: a grab requirement equal to the current t_req
            // leaves the earlier step governing.
            if (PosPlate.t_grab > PosPlate.t_req)
            {
                PosPlate.t_net = plateGrabResult.t_act_net;
                PosPlate.t_grs = plateGrabResult.t_act_gr;
                PosPlate.t_req_net = plateGrabResult.t_min_net;
                PosPlate.t_req = PosPlate.t_grab;
                PosPlate.Rel_t_req = PosPlate.Rel_t_grab;
                PosPlate.EPP_t_req = plateGrabResult.EPPId;
                PosPlate.tc = plateGrabResult.tc;
                PosPlate.GoverningReq = "Grab";
                PosPlate.ReH = plateGrabResult.R_eH;
            }
        }
        else
        {
            PosPlate.Rel_t_grab = 0;
        }
        return true;
    }

    /// <summary>
    /// Fifth step. It records the buckling thickness requirement and the usage factors for this
    /// plate and x, and returns the row's load point id through plateBucklingSummaryEPPId.
    /// </summary>
    public static bool Save_buckling_summary(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateBucklingSummary> plateBucklingSummaryList, ref string plateBucklingSummaryEPPId, ref RuleInterfaces.CSRH.PlateBucklingSummary plateBucklingSummary, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // NaN rather than 0 marks positions without a buckling row. Update_scantling_summary then
        // never picks such a position for its Eta fields, because any comparison with NaN is
        // false.
        PosPlate.Rel_t_buc = double.NaN;
        PosPlate.Rel_Eta = double.NaN;
        plateBucklingSummaryList = resultsContainer.Where<RuleInterfaces.CSRH.PlateBucklingSummary>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateBucklingSummary>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateBucklingSummary>();
        // Reset on every call. It is set to the row's EPPId only when a unique buckling row
        // exists, whether or not buckling governs.
        plateBucklingSummaryEPPId = "N/A";
        if (plateBucklingSummaryList.Count == 1)
        {
            plateBucklingSummary = plateBucklingSummaryList[0];
            if (plateBucklingSummary.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }
            PosPlate.t_buc = plateBucklingSummary.t_buc_gr;
            PosPlate.Rel_t_buc = PosPlate.t_buc - plateBucklingSummary.t_act_gr;
            // When buckling governs, t_net and t_grs are not replaced. They keep the values from
            // the previous governing step, or the plate's modelled thickness if none governed.
            if (PosPlate.t_buc > PosPlate.t_req)
            {
                PosPlate.tc = plateBucklingSummary.t_c;
                // t_buc from the row is the net requirement, and t_buc_gr, already stored in
                // PosPlate.t_buc, is the gross one that is compared and kept as t_req.
                PosPlate.t_req_net = plateBucklingSummary.t_buc;
                PosPlate.t_req = PosPlate.t_buc;
                PosPlate.Rel_t_req = PosPlate.Rel_t_buc;
                PosPlate.EPP_t_req = plateBucklingSummary.EPPId;
                PosPlate.GoverningReq = "Buckling";
                PosPlate.ReH = plateBucklingSummary.R_eH_P;
            }
            plateBucklingSummaryEPPId = plateBucklingSummary.EPPId;
            // The usage factors are copied whenever a unique buckling row exists, independent of
            // whether buckling governs the thickness.
            PosPlate.Eta_all = plateBucklingSummary.eta_all;
            PosPlate.Eta_act = plateBucklingSummary.eta_act;
            // The ratio is given in percent. For example, eta_all 1.0 and eta_act 0.8 give 125. A
            // zero eta_act yields infinity, or NaN when eta_all is also zero, by floating-point
            // division.
            PosPlate.Rel_Eta = 100 * plateBucklingSummary.eta_all / plateBucklingSummary.eta_act;
        }
        else if (plateBucklingSummaryList.Count > 1)
        {
            Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
        }
        return true;
    }

    /// <summary>
    /// Sixth step. It records the gross sea impact requirement for this plate and x and may take
    /// over governance with the label stored in the row.
    /// </summary>
    public static bool Save_sea_impct_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateYieldingResults> plateYieldingResultsList, ref System.Collections.Generic.List<RuleInterfaces.CSRH.PlateSeaImpactResult> plateSeaImpactResultList, ref RuleInterfaces.CSRH.PlateSeaImpactResult plateSeaImpactResult, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Stays NaN when no unique sea impact row exists, unlike the yielding and
        // minimum-thickness margins, which fall back to 0.
        PosPlate.Rel_t_sea_imp = double.NaN;
        plateSeaImpactResultList = resultsContainer.Where<RuleInterfaces.CSRH.PlateSeaImpactResult>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PlateSeaImpactResult>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.PlateSeaImpactResult>();
        if (plateSeaImpactResultList.Count == 1)
        {
            plateSeaImpactResult = plateSeaImpactResultList[0];

            if (plateSeaImpactResult.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }

            PosPlate.t_sea_imp_gr = plateSeaImpactResult.t_req_gr;
            // Positive when the required gross thickness exceeds the actual gross thickness.
            PosPlate.Rel_t_sea_imp = plateSeaImpactResult.t_req_gr - plateSeaImpactResult.t_act_gr;

            // This step uses >= where the others use >, so sea impact takes governance on a tie.
            // For example, yielding at 12.5 and sea impact at 12.5 leave sea impact governing.
            if (plateSeaImpactResult.t_req_gr >= PosPlate.t_req)
            {
                // t_net and t_req_net are not updated here, so they keep the values from whichever
                // step governed before.
                PosPlate.tc = plateSeaImpactResult.t_c;
                PosPlate.t_grs = plateSeaImpactResult.t_act_gr;
                PosPlate.t_req = PosPlate.t_sea_imp_gr;
                PosPlate.Rel_t_req = PosPlate.Rel_t_sea_imp;
                PosPlate.EPP_t_req = plateSeaImpactResult.EPPId;
                // The governing label comes from the row itself, not from a fixed string.
                PosPlate.GoverningReq = plateSeaImpactResult.GoverningReq;
            }
        }
        else if (plateSeaImpactResultList.Count > 1)
        {
            // The warning text says "sea impact" so that duplicates in this table can be told
            // apart from those of the other checks.
            Service.ErrorList.AddWarning("Aggregation warning", "There are multiple sea impact results for plate id " + thePlate.ScriptId + " at x position " + xPosition + ".");
        }
        return true;
    }

    /// <summary>
    /// Last requirement step. It takes the largest ice class requirement and the largest polar
    /// class requirement for this plate and x, lets the larger of the two set t_ice_gr, and lets
    /// that govern when it exceeds t_req.
    /// </summary>
    public static bool Save_ice_class_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.CSRH.IceClassPlateData iceClassPlateResult, ref RuleInterfaces.CSRH.PolarClassPlateResult polarClassPlateResult, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Stays NaN if neither an ice class row nor a polar class row replaces it below.
        PosPlate.Rel_t_ice = double.NaN;
        // GetMax picks, among all ice class rows for this plate and position, the one with the
        // largest t_req. Duplicates are therefore resolved by maximum rather than warned about,
        // and the code treats a null result as no row.
        iceClassPlateResult = resultsContainer.Where<RuleInterfaces.CSRH.IceClassPlateData>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.IceClassPlateData>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.IceClassPlateData>(i => i.t_req);
        if (iceClassPlateResult != null)
        {
            PosPlate.t_ice_gr = iceClassPlateResult.t_req;
            PosPlate.Rel_t_ice = iceClassPlateResult.t_req - iceClassPlateResult.t_act;
            if (iceClassPlateResult.isOK == "No!")
            {
                PosPlate.isOK = "No!";
            }
            if (PosPlate.t_ice_gr > PosPlate.t_req)
            {
                // The net requirement is derived by subtracting the tc already on the summary,
                // which comes from the last step that set it. For example, t_ice_gr 14 and tc 2.5
                // give 11.5.
                PosPlate.t_req_net = PosPlate.t_ice_gr - PosPlate.tc;
                PosPlate.t_req = PosPlate.t_ice_gr;
                PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                PosPlate.EPP_t_req = iceClassPlateResult.EPPid;
                PosPlate.GoverningReq = "Ice Class";
            }
        }
        // Polar class rows are looked up independently, with the same largest-t_req rule.
        polarClassPlateResult = resultsContainer.Where<RuleInterfaces.CSRH.PolarClassPlateResult>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.CSRH.PolarClassPlateResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.PolarClassPlateResult>(i => i.t_req);
        if (polarClassPlateResult != null)
        {
            // Polar replaces the ice figures only when its requirement exceeds t_ice_gr. That is
            // the ice requirement if one was found, otherwise the value a new summary starts with.
            // A failing polar row at or below the ice requirement therefore does not mark the
            // position.
            if (polarClassPlateResult.t_req > PosPlate.t_ice_gr)
            {
                if (polarClassPlateResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                PosPlate.t_ice_gr = polarClassPlateResult.t_req;
                PosPlate.Rel_t_ice = polarClassPlateResult.t_req - polarClassPlateResult.t_act;
                // When polar class governs, t_req_net and tc are left as they were, unlike the ice
                // class branch.
                if (PosPlate.t_ice_gr > PosPlate.t_req)
                {
                    PosPlate.t_req = PosPlate.t_ice_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                    PosPlate.EPP_t_req = polarClassPlateResult.EPPid;
                    PosPlate.GoverningReq = "Polar Class";
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Appends the summary only after every Save_ step has finished with it, so the list holds each
    /// position's final governed values. PosPlatesSum must already exist.
    /// </summary>
    public static bool Add_to_position_summary188bbde1_7a43_4a10_9552_b1a793fdd9d5([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListPositionPlateSummary PosPlatesSum, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        PosPlatesSum.Add(PosPlate);
        return true;
    }

    /// <summary>
    /// Folds one finished position summary into the plate's scantling summary. It runs after
    /// Add_to_position_summary for each x position, and it only reads PosPlate.
    /// </summary>
    public static bool Update_scantling_summarybe5ed715_154a_4678_aa46_e40e617b9719(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.PositionPlateSummary PosPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref double xPosition, [RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ScantlingPlateSummary ScantPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Keeps the position with the largest Rel_t_req, meaning the smallest margin. For example,
        // positions with -2 and then -0.5 end with -0.5 and that position's frame. If
        // PosPlate.Rel_t_req is NaN, it never replaces an existing number.
        if (double.IsNaN(ScantPlate.Rel_t_req) || (ScantPlate.Rel_t_req < PosPlate.Rel_t_req))
        {
            ScantPlate.tc = PosPlate.tc;
            ScantPlate.Governing_Req = PosPlate.GoverningReq;
            ScantPlate.t_req_gr = PosPlate.t_req;
            ScantPlate.t_net = PosPlate.t_net;
            ScantPlate.t_grs = PosPlate.t_grs;
            ScantPlate.Rel_t_req = PosPlate.Rel_t_req;
            ScantPlate.EPP_t_req = PosPlate.EPP_t_req;
            // The frame is looked up in the ship's frame table at the x position that produced the
            // kept requirement.
            ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
        }

        // This works in the opposite direction to the thickness check: the smallest Rel_Eta is
        // kept. For example, 125 followed by 110 keeps 110 and its frame. A NaN from a position
        // without buckling never displaces a number.
        if (double.IsNaN(ScantPlate.Rel_Eta) || (ScantPlate.Rel_Eta > PosPlate.Rel_Eta))
        {
            ScantPlate.Rel_Eta = PosPlate.Rel_Eta;
            ScantPlate.Eta_all = PosPlate.Eta_all;
            ScantPlate.Eta_act = PosPlate.Eta_act;
            ScantPlate.Frame_Eta = theShip.FrameTable.GetFrameAtXpos(xPosition);
        }

        // Once any position fails, the plate summary stays "No!" for the rest of the loop.
        if (PosPlate.isOK == "No!")
        {
            ScantPlate.isOK = "No!";
        }

        return true;
    }

    /// <summary>
    /// Called once per plate, after its x loop. ScantPlatesSum is the caller's list and is appended
    /// to rather than replaced, so rows already in it remain.
    /// </summary>
    public static bool Add_scantling_summaryc38a2887_1d60_4ee9_a3dd_c8060d9ae358([RuleParameter(RuleParamAttribute.DIRECTION.INPUTOUTPUT, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListScantlingPlateSummary ScantPlatesSum, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ScantlingPlateSummary ScantPlate, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        ScantPlatesSum.Add(ScantPlate);
        return true;
    }

    /// <summary>
    /// Cross section aggregation of results <v5.12>
    /// </summary>
    /// <param name="thePanel">The panel</param>
    /// <param name="xPositionsList">x positions</param>
    /// <param name="yieldPath">HDF5 path for yielding results</param>
    /// <param name="minThickPath">HDF5 path for minumum thickness results</param>
    /// <param name="slendReqPath">HDF5 path for slenderness results</param>
    /// <param name="bucklingPath">HDF5 path for buckling results</param>
    /// <param name="panelSummaryPath">HDF5 path for the plate summary, position information</param>
    /// <param name="ScantPlatesSum">Plate summary with scanlings</param>
    /// <param name="HDF5Path">HDF5 path for results</param>
    /// <param name="iceClassBeltGroupPath">HDF5 path for ice class scantling requirements</param>
    /// <summary><category name="Relabelled saved_Cross section aggregation of results">Cross section aggregation of results</category></summary>
    public static bool RunLinkCompiled([RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref RuleInterfaces.CSRH.ListScantlingPlateSummary ScantPlatesSum, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref System.Collections.Generic.List<Double> xPositionsList, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "Input HDF5 group to read data", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string yieldPath, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "Input HDF5 group to read data", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string minThickPath, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "Input HDF5 group to read data", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string slendReqPath, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "Input HDF5 group to read data", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string bucklingPath, [RuleParameter(RuleParamAttribute.DIRECTION.OUT, RuleParamAttribute.ParamDisplay.Display, "Output HDF5 group to write data", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string panelSummaryPath, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string HDF5Path, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Display, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref string iceClassBeltGroupPath, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] ref GALDALOR.Nauticus.Hull.Model.Ship theShip, [RuleParameter(RuleParamAttribute.DIRECTION.IN, RuleParamAttribute.ParamDisplay.Hidden, "", "", GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter.None)] GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Falls back to the global service so that the Save_ steps always have an error list for
        // their duplicate-row warnings.
        if (Service == null)
        {
            Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
        }

        // These locals are shared by every step below. Each is filled only by the step that
        // initialises it, so the call order that follows must be kept.
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
        Boolean hasAnyResults = false;
        RuleInterfaces.CSRH.ListPositionPlateSummary PosPlatesSum = null;

        // Must run before the lists are poured into the container. It also resets hasAnyResults.
        Initalize_results_containerd6996ff8_8816_4c68_9b68_1f4ef98b925d(ref resultsContainer, ref hasAnyResults, Service: Service);

        RuleInterfaces.CSRH.ListPlateYieldingResults YieldPlates = null;
        RuleInterfaces.CSRH.ListPlateBucklingSummary BucklingPlates = null;
        RuleInterfaces.CSRH.ListPlateMinThicknessResults MinThickPlates = null;
        RuleInterfaces.CSRH.ListPlateSlendernessResults SlendPlates = null;
        RuleInterfaces.CSRH.ListPlateGrabResults GrabPlates = null;
        RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList = null;
        RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray = null;
        RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateRequirementArray = null;

        // Creates the eight empty lists that the HDF5 read tasks fill.
        Initalize_result_lists37a1681c_5aca_4f33_8d56_ac05f3f8e2c8(ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref plateSeaImpactResultList, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, Service: Service);

        // For each read, the context holds the file path, the group path under the key that
        // HDF5Group names, and the empty list under ItemArrayName. After Execute the list is read
        // back from that key, so the cast must match ItemType.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF5Context["YieldPlates"] = YieldPlates;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "yieldPath", HDF5Table = "Highest_tmin_req_plates", ItemArrayName = "YieldPlates", ItemType = "PlateYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context);
        YieldPlates = (RuleInterfaces.CSRH.ListPlateYieldingResults)readRuleObjectsFromHDF5Context["YieldPlates"];
        // Grab rows come from the same yieldPath group as yielding, from the "PlatesGrab" table.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context1 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context1["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context1["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF5Context1["GrabPlates"] = GrabPlates;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "yieldPath", HDF5Table = "PlatesGrab", ItemArrayName = "GrabPlates", ItemType = "PlateGrabResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context1);
        GrabPlates = (RuleInterfaces.CSRH.ListPlateGrabResults)readRuleObjectsFromHDF5Context1["GrabPlates"];
        // Buckling rows are read from the aggregated table under bucklingPath.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context2 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context2["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context2["bucklingPath"] = bucklingPath;
        readRuleObjectsFromHDF5Context2["BucklingPlates"] = BucklingPlates;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "bucklingPath", HDF5Table = "PlateBucklingAggregated", ItemArrayName = "BucklingPlates", ItemType = "PlateBucklingSummary", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context2);
        BucklingPlates = (RuleInterfaces.CSRH.ListPlateBucklingSummary)readRuleObjectsFromHDF5Context2["BucklingPlates"];
        // The minimum-thickness, slenderness and ice class reads all use a table named "Plates".
        // Only their group keys tell them apart.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context3 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context3["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context3["minThickPath"] = minThickPath;
        readRuleObjectsFromHDF5Context3["MinThickPlates"] = MinThickPlates;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "minThickPath", HDF5Table = "Plates", ItemArrayName = "MinThickPlates", ItemType = "PlateMinThicknessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context3);
        MinThickPlates = (RuleInterfaces.CSRH.ListPlateMinThicknessResults)readRuleObjectsFromHDF5Context3["MinThickPlates"];
        // Slenderness rows come from slendReqPath.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context4 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context4["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context4["slendReqPath"] = slendReqPath;
        readRuleObjectsFromHDF5Context4["SlendPlates"] = SlendPlates;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "slendReqPath", HDF5Table = "Plates", ItemArrayName = "SlendPlates", ItemType = "PlateSlendernessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context4);
        SlendPlates = (RuleInterfaces.CSRH.ListPlateSlendernessResults)readRuleObjectsFromHDF5Context4["SlendPlates"];
        // Sea impact rows also come from the yieldPath group, from the "PlatesSeaImpact" table.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context5 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context5["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context5["yieldPath"] = yieldPath;
        readRuleObjectsFromHDF5Context5["plateSeaImpactResultList"] = plateSeaImpactResultList;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "yieldPath", HDF5Table = "PlatesSeaImpact", ItemArrayName = "plateSeaImpactResultList", ItemType = "PlateSeaImpactResult", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context5);
        plateSeaImpactResultList = (RuleInterfaces.CSRH.ListPlateSeaImpactResult)readRuleObjectsFromHDF5Context5["plateSeaImpactResultList"];
        // Ice class and polar class requirements both come from iceClassBeltGroupPath, from two
        // different tables.
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context6 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context6["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context6["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        readRuleObjectsFromHDF5Context6["iceClassPlateRequirementArray"] = iceClassPlateRequirementArray;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "Plates", ItemArrayName = "iceClassPlateRequirementArray", ItemType = "IceClassPlateData", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context6);
        iceClassPlateRequirementArray = (RuleInterfaces.CSRH.ListIceClassPlateData)readRuleObjectsFromHDF5Context6["iceClassPlateRequirementArray"];
        DualRuleTaskExecutionContext readRuleObjectsFromHDF5Context7 = new DualRuleTaskExecutionContext();
        readRuleObjectsFromHDF5Context7["HDF5Path"] = HDF5Path;
        readRuleObjectsFromHDF5Context7["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        readRuleObjectsFromHDF5Context7["polarClassPlateRequirementArray"] = polarClassPlateRequirementArray;
        (new ReadRuleObjectsFromHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassPlateResults", ItemArrayName = "polarClassPlateRequirementArray", ItemType = "PolarClassPlateResult", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, readRuleObjectsFromHDF5Context7);
        // This is the last read. The container is built from the lists as they stand after this
        // point.
        polarClassPlateRequirementArray = (RuleInterfaces.CSRH.ListPolarClassPlateResult)readRuleObjectsFromHDF5Context7["polarClassPlateRequirementArray"];

        // Must follow every read, because the container receives the lists as they are at this
        // moment.
        Add_results_to_container4c4346fc_1d02_407a_b4ca_9df845b6e6d3(ref resultsContainer, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref plateSeaImpactResultList, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, Service: Service);

        // Decides whether anything is aggregated at all. Only the first five lists are checked.
        Has_any_results_bf87f315_a277_4b40_a945_2dd152e798ce(ref hasAnyResults, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, Service: Service);

        // The position list is created even when there are no results, but it is written only
        // inside the if block below.
        Initialize_position_summary_list3e147952_0fbf_48dc_9113_1ace5263d189(ref PosPlatesSum, Service: Service);

        // Without results, ScantPlatesSum is left untouched and nothing is written to HDF5.
        if (hasAnyResults)
        {
            // The outer loop runs over plates and the inner loop over x positions. For example, 4
            // plates and 3 positions give 12 position summaries and 4 scantling summaries.
            for (int i = 0; i < thePanel.Plates.Count; i++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = null;
                thePlate = thePanel.Plates[i];

                RuleInterfaces.CSRH.ScantlingPlateSummary ScantPlate = null;

                // One scantling summary per plate, built before the positions are visited so that
                // Update_scantling_summary can fold into it.
                Initialize_scantling_summaryf009f444_bbb5_4533_8ac4_053a8da8e57e(ref thePanel, ref ScantPlate, ref thePlate, Service: Service);

                for (int k = 0; k < xPositionsList.Count; k++)
                {
                    Double xPosition = 0;
                    // The same x value is used both to filter the container and to look up the
                    // frame. A position absent from the results simply matches no rows.
                    xPosition = xPositionsList[k];

                    // Per-position locals start null, so no step can see a row left over from the
                    // previous position.
                    RuleInterfaces.CSRH.PositionPlateSummary PosPlate = null;
                    List<RuleInterfaces.CSRH.PlateSlendernessResults> plateSlendernessResultsList = null;
                    RuleInterfaces.CSRH.PlateSlendernessResults plateSlendernessResult = null;
                    List<RuleInterfaces.CSRH.PlateMinThicknessResults> minimumThicknessResultsList = null;
                    RuleInterfaces.CSRH.PlateMinThicknessResults plateMinimumThicnkessRestult = null;
                    List<RuleInterfaces.CSRH.PlateYieldingResults> plateYieldingResultsList = null;
                    RuleInterfaces.CSRH.PlateYieldingResults plateYieldingResult = null;
                    List<RuleInterfaces.CSRH.PlateGrabResults> plateGrabResultsList = null;
                    RuleInterfaces.CSRH.PlateGrabResults plateGrabResult = null;
                    List<RuleInterfaces.CSRH.PlateBucklingSummary> plateBucklingSummaryList = null;
                    string plateBucklingSummaryEPPId = "";
                    RuleInterfaces.CSRH.PlateBucklingSummary plateBucklingSummary = null;
                    List<RuleInterfaces.CSRH.PlateSeaImpactResult> plateSeaImpactResultsList = null;
                    RuleInterfaces.CSRH.PlateSeaImpactResult plateSeaImpactResult = null;
                    RuleInterfaces.CSRH.IceClassPlateData iceClassPlateResult = null;
                    RuleInterfaces.CSRH.PolarClassPlateResult polarClassPlateResult = null;

                    // Creates the position summary that every following Save_ step reads and
                    // updates.
                    Initialize_position_summary7acc2073_1023_4d3b_8933_f7b5c6c15320(ref thePanel, ref PosPlate, ref xPosition, ref thePlate, Service: Service);

                    // The order matters. Each step compares against the t_req left by the previous
                    // one, strict ties favour earlier steps, and the ice class step relies on the
                    // tc set before it.
                    Save_slenderness_resulta65daa04_3151_4156_a8f0_12b22e3a8346(ref resultsContainer, ref plateSlendernessResult, ref plateSlendernessResultsList, ref PosPlate, ref xPosition, ref thePlate, Service: Service);

                    Save_minimum_thickness_result(ref resultsContainer, ref plateMinimumThicnkessRestult, ref minimumThicknessResultsList, ref PosPlate, ref xPosition, ref thePlate, Service: Service);

                    Save_yielding_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateYieldingResult, Service: Service);

                    Save_grab_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateGrabResultsList, ref plateGrabResult, Service: Service);

                    Save_buckling_summary(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateBucklingSummaryList, ref plateBucklingSummaryEPPId, ref plateBucklingSummary, Service: Service);

                    Save_sea_impct_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateSeaImpactResultsList, ref plateSeaImpactResult, Service: Service);

                    Save_ice_class_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref iceClassPlateResult, ref polarClassPlateResult, Service: Service);

                    // Added before Update_scantling_summary, which only reads PosPlate, so both
                    // the list and the plate summary see the same values.
                    Add_to_position_summary188bbde1_7a43_4a10_9552_b1a793fdd9d5(ref PosPlatesSum, ref PosPlate, Service: Service);

                    // Needs the ship for its frame table and the current x value to record where
                    // the worst requirement and usage occur.
                    Update_scantling_summarybe5ed715_154a_4678_aa46_e40e617b9719(ref theShip, ref PosPlate, ref xPosition, ref ScantPlate, Service: Service);

                }

                // Runs after the inner loop. Even with an empty xPositionsList, each plate gets a
                // summary, which then keeps its NaN fields and "Yes".
                Add_scantling_summaryc38a2887_1d60_4ee9_a3dd_c8060d9ae358(ref ScantPlatesSum, ref ScantPlate, Service: Service);

            }

            // Writes the position summaries to the "PlateSummary" table under panelSummaryPath in
            // Overwrite mode. The scantling summaries are not written here; they reach the caller
            // through ScantPlatesSum.
            DualRuleTaskExecutionContext writeRuleObjectsToHDF5Context = new DualRuleTaskExecutionContext();
            writeRuleObjectsToHDF5Context["HDF5Path"] = HDF5Path;
            writeRuleObjectsToHDF5Context["panelSummaryPath"] = panelSummaryPath;
            writeRuleObjectsToHDF5Context["PosPlatesSum"] = PosPlatesSum;
            (new WriteRuleObjectsToHDF5 { HDF5Group = "panelSummaryPath", HDF5Table = "PlateSummary", ItemArrayName = "PosPlatesSum", ItemType = "PositionPlateSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite }).Execute(null, writeRuleObjectsToHDF5Context);
        }

        // Returns true on every path that finishes. Duplicate rows surface only as warnings in the
        // service's error list.
        return true;
    }

}
}
