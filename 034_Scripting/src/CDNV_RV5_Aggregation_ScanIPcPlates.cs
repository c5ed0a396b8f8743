/*
 * Builds per-position and per-plate thickness summaries for one panel from rule results stored in
 * an HDF5 file. RunLinkCompiled reads eight result tables into typed lists and adds them to the
 * panel's results container. Then, for each plate and each x position, it queries that container
 * once per check type. Each Save step fills the same PositionPlateSummary in a fixed order and
 * takes over the governing requirement when its value beats the running one. Positions with at
 * least one match are written back to HDF5, and the worst position of each plate feeds a
 * ScantlingPlateSummary appended to the caller's list.
 */
using System.Collections.Generic;
using System.Linq;
#pragma warning disable 1591


using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
namespace Scripting
{
    /// <summary>
    /// Holds only static steps and no instance state, so every value passes between steps through
    /// the ref parameters and the locals of RunLinkCompiled.
    /// </summary>
    public class CDNV_RV5_Aggregation_ScanIPcPlates : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
#region Scripts
        // Script: Initalize results container
        public static bool Initalize_results_container37d6fa75_471f_406b_b025_d3c012bf3eba(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref bool anyResults,
            ref bool anyPlateFatigueResults,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            resultsContainer = thePanel.ResultsContainer;
            
            // resultsContainer now refers to the object returned by thePanel.ResultsContainer, so
            // every later AddResultsRange, Where and GetMax call works on that panel's container.
            // anyResults starts false here and is recomputed by Has_any_results once the lists
            // have been read.
            anyResults = false;
            anyPlateFatigueResults = false;
            return true;
        }
        
        // Script: Initalize results lists
        public static bool Initalize_result_lists9ec70cac_5c3f_4043_8754_6dc6c1a987b0(
            ref ListPlateYieldingResults YieldPlates,
            ref ListPlateBucklingSummary BucklingPlates,
            ref ListPlateMinThicknessResults MinThickPlates,
            ref ListPlateSlendernessResults SlendPlates,
            ref ListPlateGrabResults GrabPlates,
            ref ListIceClassPlateData iceClassPlateRequirementArray,
            ref ListPolarClassPlateResult polarClassPlateRequirementArray,
            ref ListPlateSeaImpactResult plateSeaImpactResultList,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            YieldPlates = new ListPlateYieldingResults();
            // Every list starts empty and non-null, so each HDF5 read context below receives a
            // real list object in its slot before Execute runs.
            BucklingPlates = new ListPlateBucklingSummary();
            MinThickPlates = new ListPlateMinThicknessResults();
            SlendPlates = new ListPlateSlendernessResults();
            GrabPlates = new ListPlateGrabResults();
            iceClassPlateRequirementArray = new ListIceClassPlateData();
            polarClassPlateRequirementArray = new ListPolarClassPlateResult();
            plateSeaImpactResultList = new ListPlateSeaImpactResult();
            
            // Every step in this class returns true unconditionally, and RunLinkCompiled ignores
            // the value, so problems surface only as exceptions or as warnings in
            // Service.ErrorList.
            return true;
        }
        
        // Script: Add results to container
        public static bool Add_results_to_container1237992d_ff45_4c86_a242_ea8b83b3af9f(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref ListPlateYieldingResults YieldPlates,
            ref ListPlateBucklingSummary BucklingPlates,
            ref ListPlateMinThicknessResults MinThickPlates,
            ref ListPlateSlendernessResults SlendPlates,
            ref ListPlateGrabResults GrabPlates,
            ref ListIceClassPlateData iceClassPlateRequirementArray,
            ref ListPolarClassPlateResult polarClassPlateRequirementArray,
            ref ListPlateSeaImpactResult plateSeaImpactResultList,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            resultsContainer.AddResultsRange<PlateYieldingResults>(YieldPlates);
            // Each list is added under the result type that the per-position Save steps later pass
            // to Where, GetResults and GetMax. This step must run before the plate loop, because
            // those steps find results only through the container, never through the lists
            // themselves.
            resultsContainer.AddResultsRange<PlateBucklingSummary>(BucklingPlates);
            resultsContainer.AddResultsRange<PlateMinThicknessResults>(MinThickPlates);
            resultsContainer.AddResultsRange<PlateSlendernessResults>(SlendPlates);
            resultsContainer.AddResultsRange<PlateGrabResults>(GrabPlates);
            resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.IceClassPlateData>(iceClassPlateRequirementArray);
            resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult>(polarClassPlateRequirementArray);
            resultsContainer.AddResultsRange<PlateSeaImpactResult>(plateSeaImpactResultList);
            
            return true;
        }
        
        // Script: Has any results
        public static bool Has_any_results_10fcea24_3909_4e2a_821d_1237d9eb9b6d(
            ref bool anyResults,
            ref ListPlateYieldingResults YieldPlates,
            ref ListPlateBucklingSummary BucklingPlates,
            ref ListPlateMinThicknessResults MinThickPlates,
            ref ListPlateSlendernessResults SlendPlates,
            ref ListPlateGrabResults GrabPlates,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            anyResults = YieldPlates.Count > 0 || BucklingPlates.Count > 0 || MinThickPlates.Count > 0 || SlendPlates.Count > 0 || GrabPlates.Count > 0;
            
            // Only yielding, buckling, minimum thickness, slenderness and grab rows count. A file
            // holding only ice, polar class or sea impact rows gives false here, and
            // RunLinkCompiled then skips the plate loop and the summary write entirely.
            return true;
        }
        
        // Script: Initialize position summary list
        public static bool Initialize_position_summary_listdb9a3147_8707_429c_a9e2_349b24fb332d(
            ref ListPositionPlateSummary PosPlatesSum,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlatesSum = new ListPositionPlateSummary();
            
            // The list is created even when anyResults is false, but it is filled and written to
            // HDF5 only inside the anyResults branch.
            return true;
        }
        
        // Script: Initialize scantling summary
        public static bool Initialize_scantling_summary8eb81044_6df9_4378_b0a0_067a1815f724(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
            ref ScantlingPlateSummary ScantPlate,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            ScantPlate = new ScantlingPlateSummary();
            ScantPlate.PanelScriptID = thePanel.ScriptId;
            ScantPlate.Panel = thePanel.Name;
            ScantPlate.PlateScriptID = thePlate.ScriptId;
            ScantPlate.Plate = thePlate.Name;
            // Only the Y and Z coordinates of the plate's reporting start and end points are
            // copied; the x coordinate is kept per position in PositionPlateSummary.XPos instead.
            ScantPlate.y_start = thePlate.StartPoint_forReportingOnly.Y;
            ScantPlate.z_start = thePlate.StartPoint_forReportingOnly.Z;
            ScantPlate.y_end = thePlate.EndPoint_forReportingOnly.Y;
            ScantPlate.z_end = thePlate.EndPoint_forReportingOnly.Z;
            // NaN marks that no position has been taken yet. Update_scantling_summary tests it
            // with double.IsNaN because a < comparison involving NaN is always false and would
            // otherwise never let the first position in.
            ScantPlate.t_req_gr = double.NaN;
            // The plate summary starts as passing and fails if any position fails.
            ScantPlate.isOK = "Yes";
            
            return true;
        }
        
        // Script: Initialize position summary
        public static bool Initialize_position_summary07f5ea6f_8a19_44c8_ad93_d2aa6cabc792(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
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
            // t_grs starts as the plate's own gross thickness. A governing slenderness, minimum
            // thickness, yielding, grab or sea impact result overwrites it with that result's
            // actual gross thickness, while buckling, ice and polar class leave it.
            PosPlate.t_grs = thePlate.GrossThickness;
            PosPlate.ReH = thePlate.Yield;
            // isOK starts as Yes and the Save steps only ever change it to No!, never back, so one
            // failing check marks the whole position.
            PosPlate.isOK = "Yes";
            
            return true;
        }
        
        // Script: Save slenderness result
        public static bool Save_slenderness_resultba9902e4_d671_4a6c_af03_7fe2e767a1b2(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PlateSlendernessResults plateSlendernessResult,
            ref List<PlateSlendernessResults> plateSlendernessResultsList,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlate.Rel_t_slend = double.NaN;
            // Filters by plate script id and then by x position; only exactly one match updates
            // PosPlate.
            plateSlendernessResultsList = resultsContainer.Where<PlateSlendernessResults>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateSlendernessResults>("XPos", xPosition)
            .GetResults<PlateSlendernessResults>();
            if (plateSlendernessResultsList.Count == 1)
            {
                anyPlateResultsOnPosition = true;
                plateSlendernessResult = plateSlendernessResultsList[0];
                if (plateSlendernessResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                PosPlate.t_slend = plateSlendernessResult.tp_min;
                PosPlate.t_slend_gr = plateSlendernessResult.tp_min_gr;
                // The relative value is the result's minimum gross thickness minus its actual
                // gross thickness. For tp_min_gr 12.0 and tp_act_gr 11.0 it is 1.0, and a plate
                // thicker than required gives a negative value.
                PosPlate.Rel_t_slend = PosPlate.t_slend_gr - plateSlendernessResult.tp_act_gr;
                // Net requirements are compared against the running t_req, and the governing
                // values are replaced only when strictly larger, so on a tie the earlier check
                // keeps governing.
                if (PosPlate.t_slend > PosPlate.t_req)
                {
                    PosPlate.tc = plateSlendernessResult.tc;
                    PosPlate.t_net = plateSlendernessResult.tp_act;
                    PosPlate.t_grs = plateSlendernessResult.tp_act_gr;
                    PosPlate.t_req = PosPlate.t_slend;
                    PosPlate.t_req_gr = PosPlate.t_slend_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_slend;
                    PosPlate.EPP_t_req = "N/A";
                    PosPlate.Governing_Req = "Slenderness";
                }
            }
            else if (plateSlendernessResultsList.Count > 1)
            {
                // Duplicates are reported rather than one being picked. Service must be non-null
                // here; RunLinkCompiled guarantees this by falling back to
                // TaskDiagramBase.GlobalService.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple slenderness results for plate id " + thePlate.ScriptId +
                " at x position " + xPosition.ToString() + ".");
            }
            
            return true;
        }
        
        // Script: Save minimum thickness result
        public static bool Save_minimum_thickness_result3a36ed62_27e3_4970_ab6c_ea9495dbf086(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref List<PlateMinThicknessResults> minimumThicknessResultsList,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref PlateMinThicknessResults plateMinimumThicnkessRestult,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlate.Rel_t_min = double.NaN;
            // Same filter as the slenderness step, applied to minimum thickness rows.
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
                PosPlate.t_min = plateMinimumThicnkessRestult.t_min_net;
                PosPlate.t_min_gr = plateMinimumThicnkessRestult.t_min_gr;
                // For example, t_min_gr 10.5 against t_act_gr 12.0 gives Rel_t_min -1.5.
                PosPlate.Rel_t_min = PosPlate.t_min_gr - plateMinimumThicnkessRestult.t_act_gr;
                // Worked case: if slenderness left t_req at 8.0 and this row has t_min_net 9.0,
                // minimum thickness governs with t_req 9.0 plus this row's tc and actual
                // thicknesses. With t_min_net 8.0, the slenderness values stay.
                if (PosPlate.t_min > PosPlate.t_req)
                {
                    PosPlate.tc = plateMinimumThicnkessRestult.tc;
                    PosPlate.t_net = plateMinimumThicnkessRestult.t_act_net;
                    PosPlate.t_grs = plateMinimumThicnkessRestult.t_act_gr;
                    PosPlate.t_req = PosPlate.t_min;
                    PosPlate.t_req_gr = PosPlate.t_min_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_min;
                    PosPlate.EPP_t_req = "N/A";
                    // Governing_Req takes the row's Requirement text instead of a fixed label like
                    // the other steps use.
                    PosPlate.Governing_Req = plateMinimumThicnkessRestult.Requirement;
                }
            }
            else if (minimumThicknessResultsList.Count > 1)
            {
                // As in the slenderness step, duplicates only add a warning and leave the
                // minimum-thickness fields untouched.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple minimum thickness results for plate id " + thePlate.ScriptId +
                " at x position " + xPosition.ToString() + ".");
            }
            
            return true;
        }
        
        // Script: Save yielding result
        public static bool Save_yielding_result4e69004b_e6c5_4105_a5fb_190b61c96883(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref List<PlateYieldingResults> plateYieldingResultsList,
            ref PlateYieldingResults plateYieldingResult,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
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
                // The yielding requirement is the row's t_min_net, compared net to net against
                // t_req like the two steps before it.
                PosPlate.t_loc = plateYieldingResult.t_min_net;
                PosPlate.t_loc_gr = plateYieldingResult.t_min_gr;
                PosPlate.Rel_t_loc = PosPlate.t_loc_gr - plateYieldingResult.t_act_gr;
                if (PosPlate.t_loc > PosPlate.t_req)
                {
                    PosPlate.tc = plateYieldingResult.t_c;
                    PosPlate.t_net = plateYieldingResult.t_act_net;
                    PosPlate.t_grs = plateYieldingResult.t_act_gr;
                    PosPlate.t_req = PosPlate.t_loc;
                    PosPlate.t_req_gr = PosPlate.t_loc_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_loc;
                    // Yielding, buckling, sea impact, ice and polar class record the row's EPP id
                    // when they govern, whereas slenderness, minimum thickness and grab write N/A.
                    PosPlate.EPP_t_req = plateYieldingResult.EPPId;
                    PosPlate.Governing_Req = "Yielding";
                }
            }
            else if (plateYieldingResultsList.Count > 1)
            {
                // Duplicates only add a warning; Rel_t_loc stays NaN and no yielding value enters
                // PosPlate.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple yielding results for plate id " + thePlate.ScriptId +
                " at x position " + xPosition.ToString() + ".");
            }
            
            return true;
        }
        
        // Script: Save grab result
        public static bool Save_grab_resultaa276115_2dd5_4809_bc84_fcff67c01fee(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref List<PlateGrabResults> plateGrabResultsList,
            ref PlateGrabResults plateGrabResult,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            plateGrabResultsList = resultsContainer.Where<PlateGrabResults>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateGrabResults>("XPos", xPosition)
            .GetResults<PlateGrabResults>();
            // Unlike the other steps, Rel_t_grab is not cleared first and several matches raise no
            // warning. The else branch sets Rel_t_grab to NaN for both zero and multiple matches
            // and leaves the other grab fields as they were.
            if (plateGrabResultsList.Count == 1)
            {
                anyPlateResultsOnPosition = true;
                plateGrabResult = plateGrabResultsList[0];
                if (plateGrabResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                PosPlate.t_grab = plateGrabResult.t_min_net;
                PosPlate.t_grab_gr = plateGrabResult.t_min_gr;
                PosPlate.Rel_t_grab = PosPlate.t_grab_gr - plateGrabResult.t_act_gr;
                // A grab requirement strictly above the running net t_req takes over, with
                // Governing_Req set to Grab.
                if (PosPlate.t_grab > PosPlate.t_req)
                {
                    PosPlate.tc = plateGrabResult.tc;
                    PosPlate.t_net = plateGrabResult.t_act_net;
                    PosPlate.t_grs = plateGrabResult.t_act_gr;
                    PosPlate.t_req = PosPlate.t_grab;
                    PosPlate.t_req_gr = PosPlate.t_grab_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_grab;
                    PosPlate.EPP_t_req = "N/A";
                    PosPlate.Governing_Req = "Grab";
                }
            }
            else
            {
                PosPlate.Rel_t_grab = double.NaN;
            }
            
            return true;
        }
        
        // Script: Save buckling summary
        public static bool Save_buckling_summary7e4cb9c7_ba6e_4f64_a9cf_9143f41b84da(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref List<PlateBucklingSummary> plateBucklingSummaryList,
            ref string plateBucklingSummaryEPPId,
            ref PlateBucklingSummary plateBucklingSummary,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlate.Rel_t_buc = double.NaN;
            // Both relative values start as NaN, and Rel_Eta stays NaN unless exactly one buckling
            // row matches.
            PosPlate.Rel_Eta = double.NaN;
            plateBucklingSummaryList = resultsContainer.Where<PlateBucklingSummary>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateBucklingSummary>("XPos", xPosition)
            .GetResults<PlateBucklingSummary>();
            // Defaults to N/A and is replaced by the row's EPPId only when a single buckling row
            // matches.
            plateBucklingSummaryEPPId = "N/A";
            if (plateBucklingSummaryList.Count == 1)
            {
                anyPlateResultsOnPosition = true;
                plateBucklingSummary = plateBucklingSummaryList[0];
                if (plateBucklingSummary.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                PosPlate.t_buc = plateBucklingSummary.t_buc;
                PosPlate.t_buc_gr = plateBucklingSummary.t_buc_gr;
                PosPlate.Rel_t_buc = PosPlate.t_buc_gr - plateBucklingSummary.t_p_gr;
                // When buckling governs, it takes over tc and the requirement fields but leaves
                // t_net and t_grs from the plate or an earlier governing check, so those can
                // describe a different result than t_req.
                if (PosPlate.t_buc > PosPlate.t_req)
                {
                    PosPlate.tc = plateBucklingSummary.t_c;
                    PosPlate.t_req = PosPlate.t_buc;
                    PosPlate.t_req_gr = PosPlate.t_buc_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_buc;
                    PosPlate.EPP_t_req = plateBucklingSummary.EPPId;
                    PosPlate.Governing_Req = "Buckling";
                }
                // The EPP id and usage factors are copied whether or not buckling governs, so they
                // describe buckling even when another check sets t_req.
                plateBucklingSummaryEPPId = plateBucklingSummary.EPPId;
                PosPlate.Eta_all = plateBucklingSummary.eta_all;
                PosPlate.Eta_act = plateBucklingSummary.eta_act;
                // Ratio of allowed to actual usage factor (100 = at the allowed limit)
                PosPlate.Rel_Eta = 100 * plateBucklingSummary.eta_all / plateBucklingSummary.eta_act;
            }
            else if (plateBucklingSummaryList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple buckling results for plate id " + thePlate.ScriptId +
                " at x position " + xPosition.ToString() + ".");
            }
            
            return true;
        }
        
        // Script: Save sea impact results
        public static bool Save_sea_impact_results6867ec08_4809_4916_9729_813eba8d09bb(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref List<PlateYieldingResults> plateYieldingResultsList,
            ref List<PlateSeaImpactResult> plateSeaImpactResultList,
            ref PlateSeaImpactResult plateSeaImpactResult,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlate.Rel_t_sea_imp = double.NaN;
            // Sea impact rows are matched by plate id and x position like the other checks.
            plateSeaImpactResultList = resultsContainer.Where<PlateSeaImpactResult>("PlateScriptID", thePlate.ScriptId)
            .Where<PlateSeaImpactResult>("XPos", xPosition).GetResults<PlateSeaImpactResult>();
            if (plateSeaImpactResultList.Count == 1)
            {
                anyPlateResultsOnPosition = true;
                plateSeaImpactResult = plateSeaImpactResultList[0];
                if (plateSeaImpactResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                // Only gross values are recorded for sea impact: t_sea_imp_gr is the row's
                // t_req_gr, and Rel_t_sea_imp is that minus the row's t_act_gr.
                PosPlate.t_sea_imp_gr = plateSeaImpactResult.t_req_gr;
                PosPlate.Rel_t_sea_imp = plateSeaImpactResult.t_req_gr - plateSeaImpactResult.t_act_gr;
                // This step compares gross to gross and uses >=, so on a tie sea impact takes
                // over. It does not touch t_req or t_net, which keep the net values of the
                // previous governing check. Worked case: t_req_gr 11.0 against a current 11.0
                // makes sea impact govern, with Governing_Req taken from the row's GoverningReq.
                if (plateSeaImpactResult.t_req_gr >= PosPlate.t_req_gr)
                {
                    PosPlate.tc = plateSeaImpactResult.t_c;
                    PosPlate.t_grs = plateSeaImpactResult.t_act_gr;
                    PosPlate.t_req_gr = PosPlate.t_sea_imp_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_sea_imp;
                    PosPlate.EPP_t_req = plateSeaImpactResult.EPPId;
                    PosPlate.Governing_Req = plateSeaImpactResult.GoverningReq;
                }
            }
            else if (plateSeaImpactResultList.Count > 1)
            {
                // Duplicates only add a warning; Rel_t_sea_imp stays NaN.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple sea impact results for plate id " + thePlate.ScriptId +
                " at x position " + xPosition.ToString() + ".");
            }
            
            return true;
        }
        
        // Script: Save ice class result
        public static bool Save_ice_class_resultc2b8b2c4_65a0_4ebc_a00b_cc55eef22b82(
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate,
            ref RuleInterfaces.MELVENIX_RV5.IceClassPlateData iceClassPlateResult,
            ref RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult polarClassPlateResult,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            PosPlate.Rel_t_ice = double.NaN;
            // GetMax reduces all ice rows for this plate and position to the one with the largest
            // t_req, so several matches are not warned about. The code treats a null return as no
            // match.
            iceClassPlateResult = resultsContainer.Where<RuleInterfaces.MELVENIX_RV5.IceClassPlateData>("PlateScriptID", thePlate.ScriptId)
                .Where<RuleInterfaces.MELVENIX_RV5.IceClassPlateData>("XPos", xPosition)
                .GetMax<RuleInterfaces.MELVENIX_RV5.IceClassPlateData>(i => i.t_req);
            if (iceClassPlateResult != null)
            {
                anyPlateResultsOnPosition = true;
                if (iceClassPlateResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                // The ice row's t_req is stored as a gross value and compared with t_req_gr, and
                // Rel_t_ice uses the row's t_act.
                PosPlate.t_ice_gr = iceClassPlateResult.t_req;
                PosPlate.Rel_t_ice = iceClassPlateResult.t_req - iceClassPlateResult.t_act;
                if (PosPlate.t_ice_gr > PosPlate.t_req_gr)
                {
                    // The net requirement is derived by subtracting the tc left by an earlier
                    // step; for example, t_ice_gr 14.0 with tc 2.0 gives t_req 12.0. Ice class
                    // never sets tc itself, so this depends on the order of the Save steps.
                    PosPlate.t_req = PosPlate.t_ice_gr - PosPlate.tc;
                    PosPlate.t_req_gr = PosPlate.t_ice_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                    PosPlate.EPP_t_req = iceClassPlateResult.EPPid;
                    PosPlate.Governing_Req = "Ice Class";
                }
            }
            // The polar class row with the largest t_req is fetched the same way.
            polarClassPlateResult = resultsContainer.Where<RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult>("PlateScriptID", thePlate.ScriptId)
                .Where<RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult>("XPos", xPosition)
                .GetMax<RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult>(i => i.t_req);
            // A polar class row counts only when its t_req exceeds t_ice_gr, which at this point
            // holds the ice value if one was found. A polar row that does not exceed it neither
            // marks the position as having results nor can fail it.
            if (polarClassPlateResult != null && polarClassPlateResult.t_req > PosPlate.t_ice_gr)
            {
                anyPlateResultsOnPosition = true;
                if (polarClassPlateResult.isOK == "No!")
                {
                    PosPlate.isOK = "No!";
                }
                PosPlate.t_ice_gr = polarClassPlateResult.t_req;
                PosPlate.Rel_t_ice = polarClassPlateResult.t_req - polarClassPlateResult.t_act;
                // The same gross comparison and net derivation as for ice class, with
                // Governing_Req set to Polar Class.
                if (PosPlate.t_ice_gr > PosPlate.t_req_gr)
                {
                    PosPlate.t_req = PosPlate.t_ice_gr - PosPlate.tc;
                    PosPlate.t_req_gr = PosPlate.t_ice_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                    PosPlate.EPP_t_req = polarClassPlateResult.EPPid;
                    PosPlate.Governing_Req = "Polar Class";
                }
            }
            
            return true;
        }
        
        // Script: Set final result and add to position summary
        public static bool Set_final_result_and_add_to_position_summaryd4a9ee03_f36e_45bf_ab00_c1cebdcf5d21(
            ref ListPositionPlateSummary PosPlatesSum,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            if (anyPlateResultsOnPosition)
            {
                // Positions where no Save step found a result are dropped, so PosPlatesSum can
                // hold fewer rows than plates times x positions.
                PosPlatesSum.Add(PosPlate);
            }
            
            return true;
        }
        
        // Script: Update scantling summary
        public static bool Update_scantling_summary964ad86d_4ca9_4491_b61a_391038d0e2ff(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref PositionPlateSummary PosPlate,
            ref bool anyPlateResultsOnPosition,
            ref double xPosition,
            ref ScantlingPlateSummary ScantPlate,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            if (anyPlateResultsOnPosition)
            {
                // Any failing position marks the whole plate as failing, whether or not it governs.
                if (PosPlate.isOK == "No!")
                {
                    ScantPlate.isOK = "No!";
                }
                // The plate summary keeps the position with the largest gross requirement, and the
                // strict < means the first of equal positions wins. Worked case: positions with
                // t_req_gr 10, 12 and 12 leave the second position in the summary.
                if (double.IsNaN(ScantPlate.t_req_gr) || ScantPlate.t_req_gr < PosPlate.t_req_gr)
                {
                    ScantPlate.tc = PosPlate.tc;
                    ScantPlate.Governing_Req = PosPlate.Governing_Req;
                    ScantPlate.t_net = PosPlate.t_net;
                    ScantPlate.t_grs = PosPlate.t_grs;
                    ScantPlate.t_req = PosPlate.t_req;
                    ScantPlate.t_req_gr = PosPlate.t_req_gr;
                    ScantPlate.Rel_t_req = PosPlate.Rel_t_req;
                    ScantPlate.EPP_t_req = PosPlate.EPP_t_req;
                    // The frame recorded is the one at the x position that supplied the governing
                    // values, looked up through the ship's frame table.
                    ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
                }
            }
            
            return true;
        }
        
        // Script: Add scantling summary
        public static bool Add_scantling_summary3167225b_a43a_4746_87b1_be62f7b80ae4(
            ref ListScantlingPlateSummary ScantPlatesSum,
            ref ScantlingPlateSummary ScantPlate,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            ScantPlatesSum.Add(ScantPlate);
            
            // This runs once per plate after all positions, so a plate with no results at any
            // position is still added, with isOK Yes and t_req_gr still NaN.
            return true;
        }
#endregion // Scripts
        /// <summary>
        /// Runs the whole flow for one panel: xPositionsList gives the positions checked on every
        /// plate, and the string parameters go into the read and write contexts under their own
        /// names. ScantPlatesSum must be a non-null list whenever any results exist, since one
        /// summary per plate is appended to it.
        /// </summary>
        public static bool RunLinkCompiled(
            ref ListScantlingPlateSummary ScantPlatesSum,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
            ref List<double> xPositionsList,
            ref string yieldPath,
            ref string minThickPath,
            ref string slendReqPath,
            ref string bucklingPath,
            ref string panelSummaryPath,
            ref string HDF5Path,
            ref string iceClassBeltGroupPath,
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            IRuleService Service = null)
        {
            //--Service begin--
            //--Service end--
            
            if (Service == null) Service = TaskDiagramBase.GlobalService;

            // These locals mirror the ref parameters the steps expect, and each is assigned by the
            // step that follows before anything reads it.
            OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer = null;
            bool anyResults = false;
            bool anyPlateFatigueResults = false;
            ListPositionPlateSummary PosPlatesSum = null;
            
            // Script: Initalize results container
            Initalize_results_container37d6fa75_471f_406b_b025_d3c012bf3eba(ref thePanel, ref resultsContainer, ref anyResults, ref anyPlateFatigueResults, Service);
            
            ListPlateYieldingResults YieldPlates = null;
            ListPlateBucklingSummary BucklingPlates = null;
            ListPlateMinThicknessResults MinThickPlates = null;
            ListPlateSlendernessResults SlendPlates = null;
            ListPlateGrabResults GrabPlates = null;
            ListIceClassPlateData iceClassPlateRequirementArray = null;
            ListPolarClassPlateResult polarClassPlateRequirementArray = null;
            ListPlateSeaImpactResult plateSeaImpactResultList = null;
            
            // Script: Initalize results lists
            Initalize_result_lists9ec70cac_5c3f_4043_8754_6dc6c1a987b0(ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, ref plateSeaImpactResultList, Service);
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadYieldPlate = new DualRuleTaskExecutionContext();
            // Each read builds a fresh context that holds the file path, the group path and the
            // empty target list, under the same key names that HDF5Group and ItemArrayName carry.
            // After Execute, the list is read back from that key and cast, replacing the local.
            ReadYieldPlate["HDF5Path"] = HDF5Path;
            ReadYieldPlate["yieldPath"] = yieldPath;
            ReadYieldPlate["YieldPlates"] = YieldPlates;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                HDF5Group = "yieldPath",
                HDF5Table = "Highest_tmin_req_plates",
                ItemArrayName = "YieldPlates",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadYieldPlate);
            // The explicit cast throws if the slot holds some other type after the read; a null
            // slot yields a null list, which later Count and AddResultsRange calls would then
            // receive.
            YieldPlates = (ListPlateYieldingResults)ReadYieldPlate["YieldPlates"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadGrabPlates = new DualRuleTaskExecutionContext();
            ReadGrabPlates["HDF5Path"] = HDF5Path;
            ReadGrabPlates["yieldPath"] = yieldPath;
            ReadGrabPlates["GrabPlates"] = GrabPlates;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                // Grab rows share the yield group with yielding and sea impact rows and differ
                // only by table name.
                HDF5Group = "yieldPath",
                HDF5Table = "PlatesGrab",
                ItemArrayName = "GrabPlates",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateGrabResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadGrabPlates);
            GrabPlates = (ListPlateGrabResults)ReadGrabPlates["GrabPlates"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadBuckligPlates = new DualRuleTaskExecutionContext();
            ReadBuckligPlates["HDF5Path"] = HDF5Path;
            ReadBuckligPlates["bucklingPath"] = bucklingPath;
            ReadBuckligPlates["BucklingPlates"] = BucklingPlates;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                HDF5Group = "bucklingPath",
                HDF5Table = "PlateBucklingAggregated",
                ItemArrayName = "BucklingPlates",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadBuckligPlates);
            BucklingPlates = (ListPlateBucklingSummary)ReadBuckligPlates["BucklingPlates"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadMinThicPlates = new DualRuleTaskExecutionContext();
            ReadMinThicPlates["HDF5Path"] = HDF5Path;
            ReadMinThicPlates["minThickPath"] = minThickPath;
            ReadMinThicPlates["MinThickPlates"] = MinThickPlates;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                // Minimum thickness and slenderness both read a table called Plates and are told
                // apart only by their group key.
                HDF5Group = "minThickPath",
                HDF5Table = "Plates",
                ItemArrayName = "MinThickPlates",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadMinThicPlates);
            MinThickPlates = (ListPlateMinThicknessResults)ReadMinThicPlates["MinThickPlates"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadSlendPlates = new DualRuleTaskExecutionContext();
            ReadSlendPlates["HDF5Path"] = HDF5Path;
            ReadSlendPlates["slendReqPath"] = slendReqPath;
            ReadSlendPlates["SlendPlates"] = SlendPlates;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                HDF5Group = "slendReqPath",
                HDF5Table = "Plates",
                ItemArrayName = "SlendPlates",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadSlendPlates);
            SlendPlates = (ListPlateSlendernessResults)ReadSlendPlates["SlendPlates"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadIcePlateReq = new DualRuleTaskExecutionContext();
            ReadIcePlateReq["HDF5Path"] = HDF5Path;
            ReadIcePlateReq["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
            ReadIcePlateReq["iceClassPlateRequirementArray"] = iceClassPlateRequirementArray;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                // Ice class and polar class rows both come from the ice class belt group, in the
                // tables Plates and PolarClassPlateResults.
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "Plates",
                ItemArrayName = "iceClassPlateRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassPlateData",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadIcePlateReq);
            iceClassPlateRequirementArray = (ListIceClassPlateData)ReadIcePlateReq["iceClassPlateRequirementArray"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadPcPlateReq = new DualRuleTaskExecutionContext();
            ReadPcPlateReq["HDF5Path"] = HDF5Path;
            ReadPcPlateReq["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
            ReadPcPlateReq["polarClassPlateRequirementArray"] = polarClassPlateRequirementArray;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "PolarClassPlateResults",
                ItemArrayName = "polarClassPlateRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadPcPlateReq);
            polarClassPlateRequirementArray = (ListPolarClassPlateResult)ReadPcPlateReq["polarClassPlateRequirementArray"];
            
            // Primitive: ReadRuleObjectsFromHDF5
            DualRuleTaskExecutionContext ReadSeaImpPlates = new DualRuleTaskExecutionContext();
            ReadSeaImpPlates["HDF5Path"] = HDF5Path;
            ReadSeaImpPlates["yieldPath"] = yieldPath;
            ReadSeaImpPlates["plateSeaImpactResultList"] = plateSeaImpactResultList;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
            {
                // Sea impact rows are the third table read from the yield group.
                HDF5Group = "yieldPath",
                HDF5Table = "PlatesSeaImpact",
                ItemArrayName = "plateSeaImpactResultList",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, ReadSeaImpPlates);
            plateSeaImpactResultList = (ListPlateSeaImpactResult)ReadSeaImpPlates["plateSeaImpactResultList"];
            
            // Script: Add results to container
            Add_results_to_container1237992d_ff45_4c86_a242_ea8b83b3af9f(ref resultsContainer, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, ref plateSeaImpactResultList, Service);
            
            // Script: Has any results
            Has_any_results_10fcea24_3909_4e2a_821d_1237d9eb9b6d(ref anyResults, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, Service);
            
            // Script: Initialize position summary list
            Initialize_position_summary_listdb9a3147_8707_429c_a9e2_349b24fb332d(ref PosPlatesSum, Service);
            
            // Without yielding, buckling, minimum thickness, slenderness or grab rows, nothing
            // below runs: ScantPlatesSum is left untouched and no PlateSummary table is written.
            if (anyResults)
            {
                // Primitive: ForEach
                {
                    // The outer loop runs over the panel's plates, and each plate gets one
                    // ScantlingPlateSummary that accumulates across the inner loop.
                    for (int ithePanels = 0; ithePanels < thePanel.PcPlates.Count; ithePanels++)
                {
                    /* ForEach begin */
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate thePlate = null;
                    thePlate = thePanel.PcPlates[ithePanels];
                    
                    ScantlingPlateSummary ScantPlate = null;
                    
                    // Script: Initialize scantling summary
                    Initialize_scantling_summary8eb81044_6df9_4378_b0a0_067a1815f724(ref thePanel, ref ScantPlate, ref thePlate, Service);
                    
                    // Primitive: ForEach
                    {
                    // The inner loop runs over the x positions, and each gets its own
                    // PositionPlateSummary and flag, so only ScantPlate carries over between
                    // positions.
                    for (int ixPositionsList = 0; ixPositionsList < xPositionsList.Count; ixPositionsList++)
                    {
                    /* ForEach begin */
                    double xPosition = 0.0;
                    xPosition = xPositionsList[ixPositionsList];
                    
                    bool anyPlateResultsOnPosition = false;
                    PositionPlateSummary PosPlate = null;
                    
                    // Script: Initialize position summary
                    Initialize_position_summary07f5ea6f_8a19_44c8_ad93_d2aa6cabc792(ref thePanel, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, Service);
                    
                    // The Save steps run in a fixed order: slenderness, minimum thickness,
                    // yielding, grab, buckling, sea impact, then ice and polar class. Each
                    // replaces the governing values only when it beats the current ones, and ice
                    // class derives its net value from a tc set earlier, so reordering changes
                    // which check is reported as governing.
                    List<PlateSlendernessResults> plateSlendernessResultsList = null;
                    PlateSlendernessResults plateSlendernessResult = null;
                    
                    // Script: Save slenderness result
                    Save_slenderness_resultba9902e4_d671_4a6c_af03_7fe2e767a1b2(ref resultsContainer, ref plateSlendernessResult, ref plateSlendernessResultsList, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, Service);
                    
                    List<PlateMinThicknessResults> minimumThicknessResultsList = null;
                    PlateMinThicknessResults plateMinimumThicnkessRestult = null;
                    
                    // Script: Save minimum thickness result
                    Save_minimum_thickness_result3a36ed62_27e3_4970_ab6c_ea9495dbf086(ref resultsContainer, ref minimumThicknessResultsList, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateMinimumThicnkessRestult, Service);
                    
                    List<PlateYieldingResults> plateYieldingResultsList = null;
                    PlateYieldingResults plateYieldingResult = null;
                    
                    // Script: Save yielding result
                    Save_yielding_result4e69004b_e6c5_4105_a5fb_190b61c96883(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateYieldingResult, Service);
                    
                    List<PlateGrabResults> plateGrabResultsList = null;
                    PlateGrabResults plateGrabResult = null;
                    
                    // Script: Save grab result
                    Save_grab_resultaa276115_2dd5_4809_bc84_fcff67c01fee(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateGrabResultsList, ref plateGrabResult, Service);
                    
                    List<PlateBucklingSummary> plateBucklingSummaryList = null;
                    string plateBucklingSummaryEPPId = "";
                    PlateBucklingSummary plateBucklingSummary = null;
                    
                    // Script: Save buckling summary
                    Save_buckling_summary7e4cb9c7_ba6e_4f64_a9cf_9143f41b84da(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateBucklingSummaryList, ref plateBucklingSummaryEPPId, ref plateBucklingSummary, Service);
                    
                    // The trailing underscore keeps this per-position query result apart from
                    // plateSeaImpactResultList, the full list read from HDF5 and added to the
                    // container.
                    List<PlateSeaImpactResult> plateSeaImpactResultList_ = null;
                    PlateSeaImpactResult plateSeaImpactResult = null;
                    
                    // Script: Save sea impact results
                    Save_sea_impact_results6867ec08_4809_4916_9729_813eba8d09bb(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref plateYieldingResultsList, ref plateSeaImpactResultList_, ref plateSeaImpactResult, Service);
                    
                    RuleInterfaces.MELVENIX_RV5.IceClassPlateData iceClassPlateResult = null;
                    RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult polarClassPlateResult = null;
                    
                    // Script: Save ice class result
                    Save_ice_class_resultc2b8b2c4_65a0_4ebc_a00b_cc55eef22b82(ref resultsContainer, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref thePlate, ref iceClassPlateResult, ref polarClassPlateResult, Service);
                    
                    // Script: Set final result and add to position summary
                    Set_final_result_and_add_to_position_summaryd4a9ee03_f36e_45bf_ab00_c1cebdcf5d21(ref PosPlatesSum, ref PosPlate, ref anyPlateResultsOnPosition, Service);
                    
                    // Script: Update scantling summary
                    Update_scantling_summary964ad86d_4ca9_4491_b61a_391038d0e2ff(ref theShip, ref PosPlate, ref anyPlateResultsOnPosition, ref xPosition, ref ScantPlate, Service);
                    
                    /* ForEach end */
                    }
                    }
                    
                    // Script: Add scantling summary
                    Add_scantling_summary3167225b_a43a_4746_87b1_be62f7b80ae4(ref ScantPlatesSum, ref ScantPlate, Service);
                    
                    /* ForEach end */
                }
                }
                
                // Primitive: WriteRuleObjectsToHDF5
                DualRuleTaskExecutionContext WritePosPlatesSum = new DualRuleTaskExecutionContext();
                // The position summaries of all plates go out as one PlateSummary table under the
                // panel summary group with HDF5Mode.Truncate. ScantPlatesSum is not written here;
                // it reaches the caller through its ref parameter.
                WritePosPlatesSum["HDF5Path"] = HDF5Path;
                WritePosPlatesSum["panelSummaryPath"] = panelSummaryPath;
                WritePosPlatesSum["PosPlatesSum"] = PosPlatesSum;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
                {
                    HDF5Group = "panelSummaryPath",
                    HDF5Table = "PlateSummary",
                    ItemArrayName = "PosPlatesSum",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PositionPlateSummary",
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = HDF5Mode.Truncate,
                }.Execute(null, WritePosPlatesSum);
            }
            
            // Always returns true. The results are the filled ScantPlatesSum, the written table,
            // the rows added to the panel's container, and any warnings in Service.ErrorList.
            return true;
        }
    }
}
#pragma warning restore 1591
