/*
 * Runs a plate fatigue assessment for one hull cross-section and writes the results to an HDF5
 * file. RunLinkCompiled drives every step. It sets up shared result lists, checks each fatigue
 * loading condition for a wave bending moment curve, and computes cross-sectional properties. It
 * then walks panels, plates and evaluation points, calling hot-spot routines and folding each
 * point's five case results into per-plate worst values. Panel-level lists are cleared and written
 * per panel, while intermediate results build up across all panels and are written once at
 * cross-section level. WriteArrayToHdf5 wraps most table writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.RuleInterfaces;
using GALDALOR.Brix.Rule;
using Allegro.TaskExecution;
using Allegro.TaskExecution.Base.Expressions;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Spatial;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent.Results;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Common;

namespace Scripting 
{
/// <summary>
/// Holds only static steps. State passes between them through ref parameters that point at locals
/// owned by RunLinkCompiled, so what each step does depends on what earlier steps left in those
/// locals. The steps are meant to run in the order RunLinkCompiled calls them.
/// </summary>
public class CDNV_RV5_Fatigue_FatiguePlateCalculation: GALDALOR.ShipRules.Common.TaskDiagramBase
{

        /// <summary>
        /// Shared rule-base instance. Get_intermediate_results uses it to turn a fatigue load case
        /// plus a stress cycle number into a load case enum.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Creates every list and result holder that later steps append to, and picks the corrosion
        /// fraction. It reads Service.ErrorList directly, so Service must not be null;
        /// RunLinkCompiled substitutes the global service before calling. All outputs are ref
        /// locals of RunLinkCompiled, which hands them unchanged to later steps, so a list created
        /// here is the one every later step receives. Always returns true.
        /// </summary>
        public static bool Prepare_for_calculation(ref string XPosition, ref Ship theShip, ref string HDF5Path, ref RuleErrorList ErrorList, ref string fatHdf5Group, ref bool cutOutSubtracted, ref double corrosionFraction, ref ListGlobalData GlobalDataList, ref GlobalData fatGlobalData, ref ListHotSpotLoadCondPlate loadCondWeldingArray, ref ListHotSpotLoadCondPlate loadCondFreeEdgeArray, ref ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref ListHotSpotLoadCasePlate loadCaseFreeEdgeArray, ref ListPlateFinalResults plateWeldingArrayEPP, ref ListPlateFinalResultsFreeEdge plateFreeEdgeArrayEPP, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArray, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArrayEPP, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArray, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArrayEPP, ref double T_DF, ref List<PlateFatigueStressRange> fatiguePlateStressRangeResultList, ref ListFatiguePlateIntermediateResult fatiguePlateIntermediateResultList, ref ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList, ref ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList, ref ListHotSpotOffshoreFatigueLoadCond hotspotOffshoreFatigueLoadCondList, ref ListHotSpotOffshoreFatigueLoadCase hotspotOffshoreFatigueLoadCaseList, ref bool warningPrevGiven, ref bool anyCalcForContainerMPVorDryCargo, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ErrorList =  Service.ErrorList;

            // Starts empty. Prepare_for_new_panel and Script set the real group path later, before
            // any table is written to it.
            fatHdf5Group = "";

            // Opens the calculation summary under a general label. End_H5_summary closes it with
            // the same label and XPosition, so the two strings must stay in step. A second start
            // entry follows below, with a label that depends on the corrosion choice.
            theShip.Calculations.WriteCalcSummaryStart(HDF5Path,  "MELVENIX-RV5 Fatigue Plate" ,XPosition);

            if (theShip.ApplicableRules.IsMelvenix_IACS && theShip.ApplicableRules.IsHGGross)
            { 
                // Ships on MELVENIX/IACS rules with gross hull-girder scantlings use their own
                // percentage. All others use a fixed 50.0 as the corrosion fraction for the
                // cross-section properties.
                corrosionFraction = theShip.ApplicableRules.HG_Gross_Percentage;
                
                // Both branches add this second start entry after the first one. Only the general
                // label written above is matched by the closing entry.
                theShip.Calculations.WriteCalcSummaryStart(HDF5Path, "MELVENIX-RV5 Fatigue Plate - with special tc corrosion percentage for cross section properties", XPosition);
            }
            else
            {
                
                // The fraction chosen in either branch is passed unchanged by RunLinkCompiled to
                // the cross-sectional properties step and to every hot-spot call.
                corrosionFraction = 50.0;
                
                theShip.Calculations.WriteCalcSummaryStart(HDF5Path,"MELVENIX-RV5 Fatigue", XPosition);
            }

            // Set to true for every run; it is only passed on to the cross-sectional properties
            // step.
            cutOutSubtracted = true;

            // GlobalDataList holds the single fatGlobalData entry. It is written once, at
            // cross-section level, after the panel loop, with key column index 0.
            GlobalDataList = new ListGlobalData();
            fatGlobalData = new GlobalData();
            GlobalDataList.Add(fatGlobalData);

            // Panel-level lists are created once here and cleared at the start of each panel by
            // Prepare_for_new_panel, so each panel's HDF5 tables hold only that panel's rows.
            loadCondWeldingArray = new ListHotSpotLoadCondPlate();
            loadCondFreeEdgeArray = new ListHotSpotLoadCondPlate();
            hotSpotLoadCaseArray = new ListHotSpotLoadCasePlate();
            loadCaseFreeEdgeArray = new ListHotSpotLoadCasePlate();
            plateWeldingArrayEPP = new ListPlateFinalResults();
            plateFreeEdgeArrayEPP = new ListPlateFinalResultsFreeEdge();
            plateFinalFatigueOverviewArray = new ListPlateFinalFatigueOverview();
            plateFinalFatigueOverviewArrayEPP = new ListPlateFinalFatigueOverview();
            plateFatigueFreeEdgeOverviewArray = new ListPlateFatigueFreeEdgeOverview();
            plateFatigueFreeEdgeOverviewArrayEPP = new ListPlateFatigueFreeEdgeOverview();
            // Design life taken from the ship's fatigue load settings. It is passed to both
            // hot-spot routines and also appears in the signatures of the worst-value steps.
            T_DF = theShip.Loads.DNVRV5Fatigue.FatigueDesignLife;
            // These two lists are never cleared per panel. They gather rows from every panel and
            // are written once after the panel loop.
            fatiguePlateStressRangeResultList = new List<PlateFatigueStressRange>();
            fatiguePlateIntermediateResultList = new ListFatiguePlateIntermediateResult();
            // Offshore result lists are also cleared per panel. They are written per panel only
            // when offshore plate fatigue is requested.
            EPPOffshoreFatigueResultsList = new ListEPPOffshoreFatigueResults();
            plateOffshoreFatigueResultsList = new ListEPPOffshoreFatigueResults();
            hotspotOffshoreFatigueResultsList = new ListHotspotOffshoreFatigueResults();
            hotspotOffshoreFatigueLoadCondList = new ListHotSpotOffshoreFatigueLoadCond();
            hotspotOffshoreFatigueLoadCaseList = new ListHotSpotOffshoreFatigueLoadCase();
            // warningPrevGiven is shared by every offshore call in the run, because no later step
            // resets it. anyCalcForContainerMPVorDryCargo stays false until the first plate passes
            // the filter in RunLinkCompiled.
            warningPrevGiven = false;
            anyCalcForContainerMPVorDryCargo = false;

            return true;
        }
        /// <summary>
        /// Builds the fixed list of eight fatigue load case values handed to both hot-spot
        /// routines. The order is 1, 2, 4, 3, 6, 5, 8, 7 rather than ascending, and the routines
        /// receive the list in exactly that order. Reordering or dropping entries therefore changes
        /// the list they work from.
        /// </summary>
        public static bool Fat_load_case_list(ref ListEnumCSRHFatLoadCases FatigueLoadCaseList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            FatigueLoadCaseList = new ListEnumCSRHFatLoadCases();

            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)1);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)2);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)4);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)3);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)6);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)5);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)8);
            FatigueLoadCaseList.Add((EnumCSRHFatLoadCases)7);

            return true;
        }
        /// <summary>
        /// Looks up the fatigue wave bending moment at the cross-section's position for one loading
        /// condition. A missing curve is recorded as a fatal error on Service.ErrorList, not on the
        /// ErrorList parameter. The method still returns true, so the run carries on. The moment
        /// and the found flag go back to RunLinkCompiled, which drops them after each loop pass, so
        /// this step only reports missing curves.
        /// </summary>
        public static bool Check_vertical_wave_bending_moment(ref MCrossSection crossSection, ref RuleErrorList ErrorList, ref DNVRV5LoadingCondition loadCondition, ref double bendingMoment, ref bool momentCurveFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // The cross-section's XPos is divided by 1000 before the lookup; for example, 45000
            // becomes 45.0.
            momentCurveFound = loadCondition.GetWaveBendingMometForFatigue(crossSection.XPos / 1000.0, ref bendingMoment);

            if (!momentCurveFound)
            {   
                // The message names the loading condition through Condition.ToString(), so the log
                // shows which condition lacks a curve.
                Service.ErrorList.FatalError("Fatal error in Fatigue Assessment!", "The vertical wave bending moment curve for the fatigue " + loadCondition.Condition.ToString() +  " loading condition is not set!");
            }

            return true;
        }
        /// <summary>
        /// Copies one position onto both the global data row written at the end and the
        /// cross-section used by the properties step, so the two agree.
        /// </summary>
        public static bool Set_x_position(ref MCrossSection crossSection, ref double XPositionInmm, ref GlobalData fatGlobalData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {   
            fatGlobalData.XPos = XPositionInmm;

            crossSection.XPos = XPositionInmm;

            return true;
        }
        /// <summary>
        /// Thin wrapper that forwards to the cross-sectional properties diagram in that diagram's
        /// parameter order. It is fed cutOutSubtracted and corrosionFraction from
        /// Prepare_for_calculation. FatigueGlobalData and scalingFactor_It come back by ref, and
        /// RunLinkCompiled copies them into fatGlobalData and its own ScalingFactor_It.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FatiguePlateCrossSectionalProperties_190001(ref MCrossSection crossSection, ref Ship theShip, ref string HDF5Path, ref double XPositionInmm, ref RuleErrorList ErrorList, ref bool cutOutSubtracted, ref double corrosionFraction, ref GlobalData FatigueGlobalData, ref double scalingFactor_It, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CDNV_RV5_Fatigue_FatiguePlateCrossSectionalProperties.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref cutOutSubtracted, ref FatigueGlobalData, ref corrosionFraction, ref scalingFactor_It, ref XPositionInmm, Service);
            return true;
        }
        /// <summary>
        /// Sets XPos again after the properties step. It then fetches the prescriptive
        /// cross-section analysis object whose panels drive the main loop. A null result is passed
        /// back as it is, but RunLinkCompiled reads prPanels from it with no check, so the run
        /// needs a non-null object here.
        /// </summary>
        public static bool Reset_cross_section_position(ref MCrossSection crossSection, ref double XPositionInmm, ref PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            crossSection.XPos = XPositionInmm;
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject( MEnumAnalysisObjectType.PrCrossSection);
            if ( prCrossSection != null)
            {
                // Old results on the analysis object are cleared, so nothing left from an earlier
                // calculation at this section mixes into this one.
                prCrossSection.ClearResults();
            }
            return true;
        }
        public static bool Prepare_for_new_panel2f18632d_a0ce_4d74_98be_76d10a81e2c5(ref MCrossSection crossSection, ref string fatHdf5Group, ref ListHotSpotLoadCondPlate loadCondWeldingArray, ref ListHotSpotLoadCondPlate loadCondFreeEdgeArray, ref ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref ListHotSpotLoadCasePlate loadCaseFreeEdgeArray, ref ListPlateFinalResults plateWeldingArrayEPP, ref ListPlateFinalResultsFreeEdge plateFreeEdgeArrayEPP, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArray, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArrayEPP, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArray, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArrayEPP, ref ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList, ref ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList, ref ListHotSpotOffshoreFatigueLoadCond hotspotOffshoreFatigueLoadCondList, ref ListHotSpotOffshoreFatigueLoadCase hotspotOffshoreFatigueLoadCaseList, ref PrPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {   
            // The group is built from the cross-section name and the panel script id. For example,
            // X1 and P7 give FatiguePlate/X1/P7, so each panel's tables land in their own group.
            fatHdf5Group = "FatiguePlate/" + crossSection.GetCrossSectionName() + "/" + thePanel.Panel.ScriptId;

            // The lists are emptied in place rather than replaced, so the references
            // RunLinkCompiled holds stay the ones later steps receive. The stress-range and
            // intermediate lists are left alone on purpose, because they collect rows across all
            // panels.
            hotSpotLoadCaseArray.Clear();
            loadCaseFreeEdgeArray.Clear();
            loadCondWeldingArray.Clear();
            loadCondFreeEdgeArray.Clear();
            plateWeldingArrayEPP.Clear();
            plateFreeEdgeArrayEPP.Clear();
            plateFinalFatigueOverviewArray.Clear();
            plateFinalFatigueOverviewArrayEPP.Clear();
            plateFatigueFreeEdgeOverviewArray.Clear();
            plateFatigueFreeEdgeOverviewArrayEPP.Clear();
            EPPOffshoreFatigueResultsList.Clear();
            hotspotOffshoreFatigueResultsList.Clear();
            hotspotOffshoreFatigueLoadCondList.Clear();
            hotspotOffshoreFatigueLoadCaseList.Clear();
            plateOffshoreFatigueResultsList.Clear();

            return true;
        }
        /// <summary>
        /// Sets up the holders that track the worst result over all evaluation points of one plate.
        /// These are five welding rows and five free-edge rows, one per case index 0 to 4, plus one
        /// overview row of each kind. The two overview rows are appended to the panel arrays now,
        /// before any point is analysed. It also sets anyCalcForContainerMPVorDryCargo, which makes
        /// RunLinkCompiled write the welding tables.
        /// </summary>
        public static bool Prepare_for_new_plate(ref double XPositionInmm, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArray, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArray, ref bool anyCalcForContainerMPVorDryCargo, ref PrPlate prPlate, ref ListPlateFinalResults plateWeldingListOnePlate, ref PrPanel thePanel, ref int i, ref PlateFinalFatigueOverview plateFinalFatigueOverviewOnePlate, ref ListPlateFinalResultsFreeEdge plateFreeEdgeListOnePlate, ref PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOnePlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            plateWeldingListOnePlate = new ListPlateFinalResults();
            plateWeldingListOnePlate.Add(new PlateFinalResults());
            plateWeldingListOnePlate.Add(new PlateFinalResults());
            plateWeldingListOnePlate.Add(new PlateFinalResults());
            plateWeldingListOnePlate.Add(new PlateFinalResults());
            plateWeldingListOnePlate.Add(new PlateFinalResults());

            // The loop counter is the shared ref i owned by RunLinkCompiled. Later steps reuse and
            // overwrite it, so its value after any call carries no meaning for the caller.
            for (i = 0; i < plateWeldingListOnePlate.Count; i++)
            {
                plateWeldingListOnePlate[i].RowID = thePanel.Panel.ScriptId;
                plateWeldingListOnePlate[i].PanelScriptID = thePanel.Panel.ScriptId;
                plateWeldingListOnePlate[i].Panel = thePanel.Panel.Name;
                plateWeldingListOnePlate[i].XPos = XPositionInmm;
                plateWeldingListOnePlate[i].PlateScriptID = prPlate.Plate.ScriptId;
                plateWeldingListOnePlate[i].Plate = prPlate.Name;
                // Start value: every finite result is smaller, so the first non-NaN result from
                // any point replaces it. A plate with no points, or with only NaN results, keeps
                // 1e99 in its summary.
                plateWeldingListOnePlate[i].T_F_Min = 1e99;
            }

            plateFinalFatigueOverviewOnePlate = new PlateFinalFatigueOverview();
            plateFinalFatigueOverviewOnePlate.RowID = thePanel.Panel.ScriptId;
            plateFinalFatigueOverviewOnePlate.PanelScriptID = thePanel.Panel.ScriptId;
            plateFinalFatigueOverviewOnePlate.Panel = thePanel.Panel.Name;
            plateFinalFatigueOverviewOnePlate.XPos = XPositionInmm;
            plateFinalFatigueOverviewOnePlate.PlateScriptID = prPlate.Plate.ScriptId;
            plateFinalFatigueOverviewOnePlate.Plate = prPlate.Name;
            // T_F_Min0 tracks the worst value over all cases and points. T_F_Min1 to T_F_Min5
            // track each case separately, matching the i == 0 to i == 4 branches in
            // Determine_worst_EPP_plate.
            plateFinalFatigueOverviewOnePlate.T_F_Min0 = 1e99;
            plateFinalFatigueOverviewOnePlate.T_F_Min1 = 1e99;
            plateFinalFatigueOverviewOnePlate.T_F_Min2 = 1e99;
            plateFinalFatigueOverviewOnePlate.T_F_Min3 = 1e99;
            plateFinalFatigueOverviewOnePlate.T_F_Min4 = 1e99;
            plateFinalFatigueOverviewOnePlate.T_F_Min5 = 1e99;

            // Appended before any point result exists; Determine_worst_EPP_plate fills its fields
            // afterwards through plateFinalFatigueOverviewOnePlate.
            plateFinalFatigueOverviewArray.Add(plateFinalFatigueOverviewOnePlate);

            plateFreeEdgeListOnePlate = new ListPlateFinalResultsFreeEdge();
            plateFreeEdgeListOnePlate.Add(new PlateFinalResultsFreeEdge());
            plateFreeEdgeListOnePlate.Add(new PlateFinalResultsFreeEdge());
            plateFreeEdgeListOnePlate.Add(new PlateFinalResultsFreeEdge());
            plateFreeEdgeListOnePlate.Add(new PlateFinalResultsFreeEdge());
            plateFreeEdgeListOnePlate.Add(new PlateFinalResultsFreeEdge());

            for (i = 0; i < plateFreeEdgeListOnePlate.Count; i++)
            {
                plateFreeEdgeListOnePlate[i].RowID = thePanel.Panel.ScriptId;
                plateFreeEdgeListOnePlate[i].PanelScriptID = thePanel.Panel.ScriptId;
                plateFreeEdgeListOnePlate[i].Panel = thePanel.Panel.Name;
                plateFreeEdgeListOnePlate[i].XPos = XPositionInmm;
                plateFreeEdgeListOnePlate[i].PlateScriptID = prPlate.Plate.ScriptId;
                plateFreeEdgeListOnePlate[i].Plate = prPlate.Name;
                plateFreeEdgeListOnePlate[i].T_F_Min = 1e99;
            }

            plateFatigueFreeEdgeOverviewOnePlate = new PlateFatigueFreeEdgeOverview();
            plateFatigueFreeEdgeOverviewOnePlate.RowID = thePanel.Panel.ScriptId;
            plateFatigueFreeEdgeOverviewOnePlate.PanelScriptID = thePanel.Panel.ScriptId;
            plateFatigueFreeEdgeOverviewOnePlate.Panel = thePanel.Panel.Name;
            plateFatigueFreeEdgeOverviewOnePlate.XPos = XPositionInmm;
            plateFatigueFreeEdgeOverviewOnePlate.PlateScriptID = prPlate.Plate.ScriptId;
            plateFatigueFreeEdgeOverviewOnePlate.Plate = prPlate.Name;
            // Unlike the welding overview, no T_F_Min0 is set here.
            // Determine_worst_EPP_plate__free_edge never tracks a combined worst value for free
            // edge.
            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min1 = 1e99;
            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min2 = 1e99;
            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min3 = 1e99;
            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min4 = 1e99;
            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min5 = 1e99;

            plateFatigueFreeEdgeOverviewArray.Add(plateFatigueFreeEdgeOverviewOnePlate);
            
            // Never reset per panel. Once any plate qualifies, every later panel in the run also
            // writes its welding tables and adds to the intermediate results, even if none of its
            // own plates qualify.
            anyCalcForContainerMPVorDryCargo = true;

            return true;
        }
        /// <summary>
        /// Creates the per-point rows that the hot-spot routine fills: five welding rows and, only
        /// when free-edge fatigue is included, five free-edge rows. The rows are appended to the
        /// panel EPP arrays. One welding overview row and one free-edge overview row are appended
        /// to their EPP overview arrays. When free edge is off, plateFreeEdgeLocalList keeps
        /// whatever the caller passed in, which is null from RunLinkCompiled.
        /// </summary>
        public static bool Prepare_for_new_EPP(ref double XPositionInmm, ref bool includeFreeEdgeInPlateFatigue, ref ListPlateFinalResults plateWeldingArrayEPP, ref ListPlateFinalResultsFreeEdge plateFreeEdgeArrayEPP, ref ListPlateFinalFatigueOverview plateFinalFatigueOverviewArrayEPP, ref ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArrayEPP, ref PrPlate prPlate, ref PrPanel thePanel, ref int i, ref PrEPP prEPP, ref double yLCP, ref double zLCP, ref double omega_i_n50, ref ListPlateFinalResults plateWeldingLocalList, ref ListPlateFinalResultsFreeEdge plateFreeEdgeLocalList, ref PlateFinalFatigueOverview plateFinalFatigueOverviewOneEPP, ref PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOneEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The point's LCP y and z are stamped on every row for this point, and together with
            // the unit warping value they are passed to the hot-spot call.
            yLCP = prEPP.LCP.Position.Y;
            zLCP = prEPP.LCP.Position.Z;
            omega_i_n50 = prEPP.UnitWarpingLCP;

            plateWeldingLocalList = new ListPlateFinalResults();
            plateWeldingLocalList.Add(new PlateFinalResults());
            plateWeldingLocalList.Add(new PlateFinalResults());
            plateWeldingLocalList.Add(new PlateFinalResults());
            plateWeldingLocalList.Add(new PlateFinalResults());
            plateWeldingLocalList.Add(new PlateFinalResults());

            // Without this flag no free-edge rows exist for the point. The free-edge worst-value
            // step checks the same flag before indexing the list.
            if (includeFreeEdgeInPlateFatigue == true)
            {
                plateFreeEdgeLocalList = new ListPlateFinalResultsFreeEdge();
                plateFreeEdgeLocalList.Add(new PlateFinalResultsFreeEdge());
                plateFreeEdgeLocalList.Add(new PlateFinalResultsFreeEdge());
                plateFreeEdgeLocalList.Add(new PlateFinalResultsFreeEdge());
                plateFreeEdgeLocalList.Add(new PlateFinalResultsFreeEdge());
                plateFreeEdgeLocalList.Add(new PlateFinalResultsFreeEdge());

                for (i = 0; i < plateFreeEdgeLocalList.Count; i++)
                {
                    plateFreeEdgeLocalList[i].RowID = thePanel.Panel.ScriptId;
                    plateFreeEdgeLocalList[i].PanelScriptID = thePanel.Panel.ScriptId;
                    plateFreeEdgeLocalList[i].Panel = thePanel.Panel.Name;
                    plateFreeEdgeLocalList[i].XPos = XPositionInmm;
                    plateFreeEdgeLocalList[i].PlateScriptID = prEPP.prPlate.Plate.ScriptId;
                    plateFreeEdgeLocalList[i].Plate = prEPP.prPlate.Name;
                    plateFreeEdgeLocalList[i].EPPId = prEPP.Id;
                    plateFreeEdgeLocalList[i].y = yLCP;
                    plateFreeEdgeLocalList[i].z = zLCP;
                    // Each row is appended to the panel array in the same pass that stamps its
                    // ids. The case suffixes below are set only after this loop.
                    plateFreeEdgeArrayEPP.Add(plateFreeEdgeLocalList[i]);
                }

                // Index k gets the suffix -Case(k+1), so a table row names both the plate and the
                // case; for example, plate id S12 at index 2 becomes S12-Case3.
                // Determine_worst_EPP_plate__free_edge copies these suffixed ids into the
                // per-plate summary whenever a point sets a new minimum.
                plateFreeEdgeLocalList[0].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case1";
                plateFreeEdgeLocalList[0].Plate = prEPP.prPlate.Name + "-Case1";
                plateFreeEdgeLocalList[1].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case2";
                plateFreeEdgeLocalList[1].Plate = prEPP.prPlate.Name + "-Case2";
                plateFreeEdgeLocalList[2].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case3";
                plateFreeEdgeLocalList[2].Plate = prEPP.prPlate.Name + "-Case3";
                plateFreeEdgeLocalList[3].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case4";
                plateFreeEdgeLocalList[3].Plate = prEPP.prPlate.Name + "-Case4";
                plateFreeEdgeLocalList[4].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case5";
                plateFreeEdgeLocalList[4].Plate = prEPP.prPlate.Name + "-Case5";
            }

            for (i = 0; i < plateWeldingLocalList.Count; i++)
            {
                plateWeldingLocalList[i].RowID = thePanel.Panel.ScriptId;
                plateWeldingLocalList[i].PanelScriptID = thePanel.Panel.ScriptId;
                plateWeldingLocalList[i].Panel = thePanel.Panel.Name;
                plateWeldingLocalList[i].XPos = XPositionInmm;
                plateWeldingLocalList[i].PlateScriptID = prEPP.prPlate.Plate.ScriptId;
                plateWeldingLocalList[i].Plate = prEPP.prPlate.Name;
                plateWeldingLocalList[i].EPPId = prEPP.Id;
                plateWeldingLocalList[i].y = yLCP;
                plateWeldingLocalList[i].z = zLCP;
                // Welding rows are always created and appended, whatever the free-edge flag is.
                plateWeldingArrayEPP.Add(plateWeldingLocalList[i]);
            }

            // Same suffix rule as for free edge. Determine_worst_EPP_plate copies PlateScriptID
            // and Plate from these rows, so the per-plate summary rows end up naming the case of
            // the worst point.
            plateWeldingLocalList[0].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case1";
            plateWeldingLocalList[0].Plate = prEPP.prPlate.Name + "-Case1";
            plateWeldingLocalList[1].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case2";
            plateWeldingLocalList[1].Plate = prEPP.prPlate.Name + "-Case2";
            plateWeldingLocalList[2].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case3";
            plateWeldingLocalList[2].Plate = prEPP.prPlate.Name + "-Case3";
            plateWeldingLocalList[3].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case4";
            plateWeldingLocalList[3].Plate = prEPP.prPlate.Name + "-Case4";
            plateWeldingLocalList[4].PlateScriptID = prEPP.prPlate.Plate.ScriptId + "-Case5";
            plateWeldingLocalList[4].Plate = prEPP.prPlate.Name + "-Case5";

            // Per-point welding overview. T_F_Min0 starts at 1e99 so Determine_worst_EPP_plate can
            // keep the smallest of the five cases. T_F_Min1 to T_F_Min5 are overwritten directly
            // there.
            plateFinalFatigueOverviewOneEPP = new PlateFinalFatigueOverview();
            plateFinalFatigueOverviewOneEPP.RowID = thePanel.Panel.ScriptId;
            plateFinalFatigueOverviewOneEPP.PanelScriptID = thePanel.Panel.ScriptId;
            plateFinalFatigueOverviewOneEPP.Panel = thePanel.Panel.Name;
            plateFinalFatigueOverviewOneEPP.XPos = XPositionInmm;
            plateFinalFatigueOverviewOneEPP.PlateScriptID = prEPP.prPlate.Plate.ScriptId;
            plateFinalFatigueOverviewOneEPP.Plate = prEPP.prPlate.Name;
            plateFinalFatigueOverviewOneEPP.EPPId = prEPP.Id;
            plateFinalFatigueOverviewOneEPP.y = yLCP;
            plateFinalFatigueOverviewOneEPP.z = zLCP;
            plateFinalFatigueOverviewOneEPP.T_F_Min0 = 1e99;
            plateFinalFatigueOverviewOneEPP.T_F_Min1 = 1e99;
            plateFinalFatigueOverviewOneEPP.T_F_Min2 = 1e99;
            plateFinalFatigueOverviewOneEPP.T_F_Min3 = 1e99;
            plateFinalFatigueOverviewOneEPP.T_F_Min4 = 1e99;
            plateFinalFatigueOverviewOneEPP.T_F_Min5 = 1e99;

            plateFinalFatigueOverviewArrayEPP.Add(plateFinalFatigueOverviewOneEPP);

            // Built whether or not free edge is included, so the free-edge EPP overview array
            // gains one row per point in either case. The array is only written to HDF5 when the
            // flag is set.
            plateFatigueFreeEdgeOverviewOneEPP = new PlateFatigueFreeEdgeOverview();
            plateFatigueFreeEdgeOverviewOneEPP.RowID = thePanel.Panel.ScriptId;
            plateFatigueFreeEdgeOverviewOneEPP.PanelScriptID = thePanel.Panel.ScriptId;
            plateFatigueFreeEdgeOverviewOneEPP.Panel = thePanel.Panel.Name;
            plateFatigueFreeEdgeOverviewOneEPP.XPos = XPositionInmm;
            plateFatigueFreeEdgeOverviewOneEPP.PlateScriptID = prEPP.prPlate.Plate.ScriptId;
            plateFatigueFreeEdgeOverviewOneEPP.Plate = prEPP.prPlate.Name;
            plateFatigueFreeEdgeOverviewOneEPP.EPPId = prEPP.Id;
            plateFatigueFreeEdgeOverviewOneEPP.y = yLCP;
            plateFatigueFreeEdgeOverviewOneEPP.z = zLCP;
            plateFatigueFreeEdgeOverviewOneEPP.T_F_Min1 = 1e99;
            plateFatigueFreeEdgeOverviewOneEPP.T_F_Min2 = 1e99;
            plateFatigueFreeEdgeOverviewOneEPP.T_F_Min3 = 1e99;
            plateFatigueFreeEdgeOverviewOneEPP.T_F_Min4 = 1e99;
            plateFatigueFreeEdgeOverviewOneEPP.T_F_Min5 = 1e99;

            plateFatigueFreeEdgeOverviewArrayEPP.Add(plateFatigueFreeEdgeOverviewOneEPP);

            return true;
        }
        /// <summary>
        /// Forwards one point to the hot-spot analysis, together with its row lists from
        /// Prepare_for_new_EPP and the panel-level load condition and load case lists. Everything
        /// is passed by ref, so whatever the analysis leaves in them is what RunLinkCompiled copies
        /// back and hands to the worst-value steps. includeFreeEdgeFatigue is copied back too, so
        /// the analysis can change whether later steps treat free edge as included.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FatiguePlateAnalysisForHotSpot_190001(ref string XPosition, ref MCrossSection crossSection, ref Ship theShip, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref double XPositionInmm, ref RuleErrorList ErrorList, ref double corrosionFraction, ref GlobalData fatGlobalData, ref ListHotSpotLoadCondPlate loadCondWeldingArray, ref ListHotSpotLoadCondPlate loadCondFreeEdgeArray, ref ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref ListHotSpotLoadCasePlate loadCaseFreeEdgeArray, ref double T_DF, ref ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref PrEPP prEPP, ref double yLCP, ref double zLCP, ref double omega_i_n50, ref ListPlateFinalResults plateWeldingList, ref ListPlateFinalResultsFreeEdge plateFreeEdgeList, ref bool includeFreeEdgeFatigue, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CDNV_RV5_Fatigue_FatiguePlateAnalysisForHotSpot.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref corrosionFraction, ref XPositionInmm, ref XPosition, ref fatGlobalData, ref hotSpotLoadCaseArray, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref T_DF, ref FatigueLoadCaseList, ref yLCP, ref zLCP, ref omega_i_n50, ref prEPP, ref plateWeldingList, ref loadCondWeldingArray, ref plateFreeEdgeList, ref loadCondFreeEdgeArray, ref loadCaseFreeEdgeArray, ref includeFreeEdgeFatigue, Service);
            return true;
        }
        /// <summary>
        /// Folds one point's five welding case results into three places: the point's overview row,
        /// the plate's overview row, and the plate's per-case summary rows. For each case index i
        /// it copies the result into the point's field set i+1 unconditionally. It copies into the
        /// plate's field set only when the value is not NaN and is below the plate's current value.
        /// Requires plateWeldingLocalList to hold at least five rows, as Prepare_for_new_EPP
        /// creates.
        /// </summary>
        public static bool Determine_worst_EPP_plate(ref double T_DF, ref ListPlateFinalResults plateWeldingListOnePlate, ref int i, ref PlateFinalFatigueOverview plateFinalFatigueOverviewOnePlate, ref ListPlateFinalResults plateWeldingLocalList, ref PlateFinalFatigueOverview plateFinalFatigueOverviewOneEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Example: case values 30, 12, NaN, 25, 40 give the point Case0 = 2 and T_F_Min0 = 12.
            // The point's T_F_Min3 becomes NaN, while the plate's T_F_Min3 keeps its previous
            // value.
            for (i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    // Point-level fields are set every time, even to NaN, because each point has
                    // its own overview row.
                    plateFinalFatigueOverviewOneEPP.Case1 = 1;
                    plateFinalFatigueOverviewOneEPP.FatigueOK1 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min1 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass1 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K1 = plateWeldingLocalList[i].Permissible_K;

                    // Strict less-than, so when two points give equal values the earlier point
                    // stays recorded.
                    if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOnePlate.T_F_Min1)
                    {
                        plateFinalFatigueOverviewOnePlate.Case1 = 1;
                        plateFinalFatigueOverviewOnePlate.FatigueOK1 = plateWeldingLocalList[i].FatigueOK;
                        plateFinalFatigueOverviewOnePlate.T_F_Min1 = plateWeldingLocalList[i].T_F_Min;
                        plateFinalFatigueOverviewOnePlate.Req_FatClass1 = plateWeldingLocalList[i].Req_FatClass;
                        plateFinalFatigueOverviewOnePlate.Permissible_K1 = plateWeldingLocalList[i].Permissible_K;
                    }
                }
                if (i == 1)
                {
                    plateFinalFatigueOverviewOneEPP.Case2 = 2;
                    plateFinalFatigueOverviewOneEPP.FatigueOK2 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min2 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass2 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K2 = plateWeldingLocalList[i].Permissible_K;

                    if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOnePlate.T_F_Min2)
                    {
                        plateFinalFatigueOverviewOnePlate.Case2 = 2;
                        plateFinalFatigueOverviewOnePlate.FatigueOK2 = plateWeldingLocalList[i].FatigueOK;
                        plateFinalFatigueOverviewOnePlate.T_F_Min2 = plateWeldingLocalList[i].T_F_Min;
                        plateFinalFatigueOverviewOnePlate.Req_FatClass2 = plateWeldingLocalList[i].Req_FatClass;
                        plateFinalFatigueOverviewOnePlate.Permissible_K2 = plateWeldingLocalList[i].Permissible_K;
                    }
                }
                if (i == 2)
                {
                    plateFinalFatigueOverviewOneEPP.Case3 = 3;
                    plateFinalFatigueOverviewOneEPP.FatigueOK3 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min3 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass3 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K3 = plateWeldingLocalList[i].Permissible_K;

                    if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOnePlate.T_F_Min3)
                    {
                        plateFinalFatigueOverviewOnePlate.Case3 = 3;
                        plateFinalFatigueOverviewOnePlate.FatigueOK3 = plateWeldingLocalList[i].FatigueOK;
                        plateFinalFatigueOverviewOnePlate.T_F_Min3 = plateWeldingLocalList[i].T_F_Min;
                        plateFinalFatigueOverviewOnePlate.Req_FatClass3 = plateWeldingLocalList[i].Req_FatClass;
                        plateFinalFatigueOverviewOnePlate.Permissible_K3 = plateWeldingLocalList[i].Permissible_K;
                    }
                }
                if (i == 3)
                {
                    plateFinalFatigueOverviewOneEPP.Case4 = 4;
                    plateFinalFatigueOverviewOneEPP.FatigueOK4 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min4 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass4 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K4 = plateWeldingLocalList[i].Permissible_K;

                    if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOnePlate.T_F_Min4)
                    {
                        plateFinalFatigueOverviewOnePlate.Case4 = 4;
                        plateFinalFatigueOverviewOnePlate.FatigueOK4 = plateWeldingLocalList[i].FatigueOK;
                        plateFinalFatigueOverviewOnePlate.T_F_Min4 = plateWeldingLocalList[i].T_F_Min;
                        plateFinalFatigueOverviewOnePlate.Req_FatClass4 = plateWeldingLocalList[i].Req_FatClass;
                        plateFinalFatigueOverviewOnePlate.Permissible_K4 = plateWeldingLocalList[i].Permissible_K;
                    }
                }
                if (i == 4)
                {
                    plateFinalFatigueOverviewOneEPP.Case5 = 5;
                    plateFinalFatigueOverviewOneEPP.FatigueOK5 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min5 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass5 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K5 = plateWeldingLocalList[i].Permissible_K;

                    if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOnePlate.T_F_Min5)
                    {
                        plateFinalFatigueOverviewOnePlate.Case5 = 5;
                        plateFinalFatigueOverviewOnePlate.FatigueOK5 = plateWeldingLocalList[i].FatigueOK;
                        plateFinalFatigueOverviewOnePlate.T_F_Min5 = plateWeldingLocalList[i].T_F_Min;
                        plateFinalFatigueOverviewOnePlate.Req_FatClass5 = plateWeldingLocalList[i].Req_FatClass;
                        plateFinalFatigueOverviewOnePlate.Permissible_K5 = plateWeldingLocalList[i].Permissible_K;
                    }
                }


                // Case0 is stored 1-based as i + 1, matching Case1 to Case5 and the -CaseN
                // suffixes on the rows.
                if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateFinalFatigueOverviewOneEPP.T_F_Min0)
                {
                    plateFinalFatigueOverviewOneEPP.Case0 = i + 1;
                    plateFinalFatigueOverviewOneEPP.FatigueOK0 = plateWeldingLocalList[i].FatigueOK;
                    plateFinalFatigueOverviewOneEPP.T_F_Min0 = plateWeldingLocalList[i].T_F_Min;
                    plateFinalFatigueOverviewOneEPP.Req_FatClass0 = plateWeldingLocalList[i].Req_FatClass;
                    plateFinalFatigueOverviewOneEPP.Permissible_K0 = plateWeldingLocalList[i].Permissible_K;
                }

                // Per-case plate summary. The whole row, including the case-suffixed ids and the
                // point's y and z, is taken from the point with the lowest value so far for this
                // case. As a result, each of the five rows can come from a different point.
                if (!double.IsNaN(plateWeldingLocalList[i].T_F_Min) && plateWeldingLocalList[i].T_F_Min < plateWeldingListOnePlate[i].T_F_Min)
                {
                    plateWeldingListOnePlate[i].T_F_Min = plateWeldingLocalList[i].T_F_Min;
                    plateWeldingListOnePlate[i].PlateScriptID = plateWeldingLocalList[i].PlateScriptID;
                    plateWeldingListOnePlate[i].Plate = plateWeldingLocalList[i].Plate;
                    plateWeldingListOnePlate[i].EPPId = plateWeldingLocalList[i].EPPId;
                    plateWeldingListOnePlate[i].y = plateWeldingLocalList[i].y;
                    plateWeldingListOnePlate[i].z = plateWeldingLocalList[i].z;
                    plateWeldingListOnePlate[i].Case = plateWeldingLocalList[i].Case;
                    plateWeldingListOnePlate[i].CaseDescription = plateWeldingLocalList[i].CaseDescription;
                    plateWeldingListOnePlate[i].ThicknessExponent = plateWeldingLocalList[i].ThicknessExponent;
                    plateWeldingListOnePlate[i].WeldWidth_d = plateWeldingLocalList[i].WeldWidth_d;
                    plateWeldingListOnePlate[i].EffectiveThickness = plateWeldingLocalList[i].EffectiveThickness;
                    plateWeldingListOnePlate[i].f_thick = plateWeldingLocalList[i].f_thick;
                    plateWeldingListOnePlate[i].FatigueOK = plateWeldingLocalList[i].FatigueOK;
                    plateWeldingListOnePlate[i].T_F_Min = plateWeldingLocalList[i].T_F_Min;
                    plateWeldingListOnePlate[i].Req_FatClass = plateWeldingLocalList[i].Req_FatClass;
                    plateWeldingListOnePlate[i].Permissible_K = plateWeldingLocalList[i].Permissible_K;
                    plateWeldingListOnePlate[i].T_DF = plateWeldingLocalList[i].T_DF;
                    plateWeldingListOnePlate[i].T_C_25 = plateWeldingLocalList[i].T_C_25;
                    plateWeldingListOnePlate[i].D_air = plateWeldingLocalList[i].D_air;
                    plateWeldingListOnePlate[i].D = plateWeldingLocalList[i].D;
                    plateWeldingListOnePlate[i].T_F = plateWeldingLocalList[i].T_F;
                    plateWeldingListOnePlate[i].Rel_T_F = plateWeldingLocalList[i].Rel_T_F;
                }
            }

            // Plate-level combined worst value. It runs after the loop because the point's
            // T_F_Min0 is only final then, and it leaves the plate row naming the point id and
            // case with the lowest value over all points.
            if (!double.IsNaN(plateFinalFatigueOverviewOneEPP.T_F_Min0) && plateFinalFatigueOverviewOneEPP.T_F_Min0 < plateFinalFatigueOverviewOnePlate.T_F_Min0)
            {
                plateFinalFatigueOverviewOnePlate.EPPId = plateFinalFatigueOverviewOneEPP.EPPId;
                plateFinalFatigueOverviewOnePlate.Case0 = plateFinalFatigueOverviewOneEPP.Case0;
                plateFinalFatigueOverviewOnePlate.FatigueOK0 = plateFinalFatigueOverviewOneEPP.FatigueOK0;
                plateFinalFatigueOverviewOnePlate.T_F_Min0 = plateFinalFatigueOverviewOneEPP.T_F_Min0;
                plateFinalFatigueOverviewOnePlate.Req_FatClass0 = plateFinalFatigueOverviewOneEPP.Req_FatClass0;
                plateFinalFatigueOverviewOnePlate.Permissible_K0 = plateFinalFatigueOverviewOneEPP.Permissible_K0;
            }
            return true;
        }
        /// <summary>
        /// Free-edge counterpart of Determine_worst_EPP_plate. It does nothing when free edge is
        /// not included, which matters because plateFreeEdgeLocalList is then null. There is no
        /// combined field set 0, so only the five per-case values are tracked. Thickness exponent,
        /// weld width and effective thickness are not among the fields copied to the summary rows.
        /// </summary>
        public static bool Determine_worst_EPP_plate__free_edge(ref bool includeFreeEdgeInPlateFatigue, ref double T_DF, ref int i, ref ListPlateFinalResultsFreeEdge plateFreeEdgeListOnePlate, ref PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOnePlate, ref ListPlateFinalResultsFreeEdge plateFreeEdgeLocalList, ref PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOneEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (includeFreeEdgeInPlateFatigue == true)
            {
                for (i = 0; i < 5; i++)
                {
                    if (i == 0)
                    {
                        plateFatigueFreeEdgeOverviewOneEPP.Case1 = 1;
                        plateFatigueFreeEdgeOverviewOneEPP.FatigueOK1 = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFatigueFreeEdgeOverviewOneEPP.T_F_Min1 = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFatigueFreeEdgeOverviewOneEPP.Req_FatClass1 = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFatigueFreeEdgeOverviewOneEPP.Permissible_K1 = plateFreeEdgeLocalList[i].Permissible_K;

                        // Same rule as for welding: NaN never replaces a value, and the first
                        // point with a finite value replaces the 1e99 start.
                        if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFatigueFreeEdgeOverviewOnePlate.T_F_Min1)
                        {
                            plateFatigueFreeEdgeOverviewOnePlate.Case1 = 1;
                            plateFatigueFreeEdgeOverviewOnePlate.FatigueOK1 = plateFreeEdgeLocalList[i].FatigueOK;
                            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min1 = plateFreeEdgeLocalList[i].T_F_Min;
                            plateFatigueFreeEdgeOverviewOnePlate.Req_FatClass1 = plateFreeEdgeLocalList[i].Req_FatClass;
                            plateFatigueFreeEdgeOverviewOnePlate.Permissible_K1 = plateFreeEdgeLocalList[i].Permissible_K;
                        }
                    }
                    if (i == 1)
                    {
                        plateFatigueFreeEdgeOverviewOneEPP.Case2 = 2;
                        plateFatigueFreeEdgeOverviewOneEPP.FatigueOK2 = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFatigueFreeEdgeOverviewOneEPP.T_F_Min2 = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFatigueFreeEdgeOverviewOneEPP.Req_FatClass2 = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFatigueFreeEdgeOverviewOneEPP.Permissible_K2 = plateFreeEdgeLocalList[i].Permissible_K;

                        if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFatigueFreeEdgeOverviewOnePlate.T_F_Min2)
                        {
                            plateFatigueFreeEdgeOverviewOnePlate.Case2 = 2;
                            plateFatigueFreeEdgeOverviewOnePlate.FatigueOK2 = plateFreeEdgeLocalList[i].FatigueOK;
                            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min2 = plateFreeEdgeLocalList[i].T_F_Min;
                            plateFatigueFreeEdgeOverviewOnePlate.Req_FatClass2 = plateFreeEdgeLocalList[i].Req_FatClass;
                            plateFatigueFreeEdgeOverviewOnePlate.Permissible_K2 = plateFreeEdgeLocalList[i].Permissible_K;
                        }
                    }
                    if (i == 2)
                    {
                        plateFatigueFreeEdgeOverviewOneEPP.Case3 = 3;
                        plateFatigueFreeEdgeOverviewOneEPP.FatigueOK3 = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFatigueFreeEdgeOverviewOneEPP.T_F_Min3 = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFatigueFreeEdgeOverviewOneEPP.Req_FatClass3 = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFatigueFreeEdgeOverviewOneEPP.Permissible_K3 = plateFreeEdgeLocalList[i].Permissible_K;

                        if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFatigueFreeEdgeOverviewOnePlate.T_F_Min3)
                        {
                            plateFatigueFreeEdgeOverviewOnePlate.Case3 = 3;
                            plateFatigueFreeEdgeOverviewOnePlate.FatigueOK3 = plateFreeEdgeLocalList[i].FatigueOK;
                            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min3 = plateFreeEdgeLocalList[i].T_F_Min;
                            plateFatigueFreeEdgeOverviewOnePlate.Req_FatClass3 = plateFreeEdgeLocalList[i].Req_FatClass;
                            plateFatigueFreeEdgeOverviewOnePlate.Permissible_K3 = plateFreeEdgeLocalList[i].Permissible_K;
                        }
                    }
                    if (i == 3)
                    {
                        plateFatigueFreeEdgeOverviewOneEPP.Case4 = 4;
                        plateFatigueFreeEdgeOverviewOneEPP.FatigueOK4 = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFatigueFreeEdgeOverviewOneEPP.T_F_Min4 = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFatigueFreeEdgeOverviewOneEPP.Req_FatClass4 = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFatigueFreeEdgeOverviewOneEPP.Permissible_K4 = plateFreeEdgeLocalList[i].Permissible_K;

                        if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFatigueFreeEdgeOverviewOnePlate.T_F_Min4)
                        {
                            plateFatigueFreeEdgeOverviewOnePlate.Case4 = 4;
                            plateFatigueFreeEdgeOverviewOnePlate.FatigueOK4 = plateFreeEdgeLocalList[i].FatigueOK;
                            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min4 = plateFreeEdgeLocalList[i].T_F_Min;
                            plateFatigueFreeEdgeOverviewOnePlate.Req_FatClass4 = plateFreeEdgeLocalList[i].Req_FatClass;
                            plateFatigueFreeEdgeOverviewOnePlate.Permissible_K4 = plateFreeEdgeLocalList[i].Permissible_K;
                        }
                    }
                    if (i == 4)
                    {
                        plateFatigueFreeEdgeOverviewOneEPP.Case5 = 5;
                        plateFatigueFreeEdgeOverviewOneEPP.FatigueOK5 = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFatigueFreeEdgeOverviewOneEPP.T_F_Min5 = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFatigueFreeEdgeOverviewOneEPP.Req_FatClass5 = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFatigueFreeEdgeOverviewOneEPP.Permissible_K5 = plateFreeEdgeLocalList[i].Permissible_K;

                        if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFatigueFreeEdgeOverviewOnePlate.T_F_Min5)
                        {
                            plateFatigueFreeEdgeOverviewOnePlate.Case5 = 5;
                            plateFatigueFreeEdgeOverviewOnePlate.FatigueOK5 = plateFreeEdgeLocalList[i].FatigueOK;
                            plateFatigueFreeEdgeOverviewOnePlate.T_F_Min5 = plateFreeEdgeLocalList[i].T_F_Min;
                            plateFatigueFreeEdgeOverviewOnePlate.Req_FatClass5 = plateFreeEdgeLocalList[i].Req_FatClass;
                            plateFatigueFreeEdgeOverviewOnePlate.Permissible_K5 = plateFreeEdgeLocalList[i].Permissible_K;
                        }
                    }

                    // Every field of the summary row for case i is taken from the same point, so
                    // EPPId, y and z always belong to the T_F_Min shown.
                    if (!double.IsNaN(plateFreeEdgeLocalList[i].T_F_Min) && plateFreeEdgeLocalList[i].T_F_Min < plateFreeEdgeListOnePlate[i].T_F_Min)
                    {
                        plateFreeEdgeListOnePlate[i].T_F_Min = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFreeEdgeListOnePlate[i].PlateScriptID = plateFreeEdgeLocalList[i].PlateScriptID;
                        plateFreeEdgeListOnePlate[i].Plate = plateFreeEdgeLocalList[i].Plate;
                        plateFreeEdgeListOnePlate[i].EPPId = plateFreeEdgeLocalList[i].EPPId;
                        plateFreeEdgeListOnePlate[i].y = plateFreeEdgeLocalList[i].y;
                        plateFreeEdgeListOnePlate[i].z = plateFreeEdgeLocalList[i].z;
                        plateFreeEdgeListOnePlate[i].Case = plateFreeEdgeLocalList[i].Case;
                        plateFreeEdgeListOnePlate[i].CaseDescription = plateFreeEdgeLocalList[i].CaseDescription;
                        plateFreeEdgeListOnePlate[i].f_thick = plateFreeEdgeLocalList[i].f_thick;
                        plateFreeEdgeListOnePlate[i].FatigueOK = plateFreeEdgeLocalList[i].FatigueOK;
                        plateFreeEdgeListOnePlate[i].T_F_Min = plateFreeEdgeLocalList[i].T_F_Min;
                        plateFreeEdgeListOnePlate[i].Req_FatClass = plateFreeEdgeLocalList[i].Req_FatClass;
                        plateFreeEdgeListOnePlate[i].Permissible_K = plateFreeEdgeLocalList[i].Permissible_K;
                        plateFreeEdgeListOnePlate[i].T_DF = plateFreeEdgeLocalList[i].T_DF;
                        plateFreeEdgeListOnePlate[i].T_C_25 = plateFreeEdgeLocalList[i].T_C_25;
                        plateFreeEdgeListOnePlate[i].D_air = plateFreeEdgeLocalList[i].D_air;
                        plateFreeEdgeListOnePlate[i].D = plateFreeEdgeLocalList[i].D;
                        plateFreeEdgeListOnePlate[i].T_F = plateFreeEdgeLocalList[i].T_F;
                        plateFreeEdgeListOnePlate[i].Rel_T_F = plateFreeEdgeLocalList[i].Rel_T_F;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Forwards one whole plate to the offshore hot-spot analysis; this analysis runs per
        /// plate, not per point. The panel-level offshore lists and warningPrevGiven are passed by
        /// ref and can be filled or changed. The callee takes the load case list before the load
        /// condition list, the reverse of the order in this wrapper's parameters.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_OffshoreFatiguePlateAnalysisForHotSpot_190001(ref MCrossSection crossSection, ref Ship theShip, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref double XPositionInmm, ref double PlateFatigueSCF_K, ref bool includeInternalStructure, ref GlobalData fatGlobalData, ref double T_DF, ref ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList, ref ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList, ref bool warningPrevGiven, ref ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref PrPlate prPlate, ref ListHotSpotOffshoreFatigueLoadCase hotSpotOffshoreFatigueLoadCaseList, ref ListHotSpotOffshoreFatigueLoadCond hotSpotOffshoreFatigueLoadCondList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CDNV_RV5_Fatigue_OffshoreFatiguePlateAnalysisForHotSpot.RunLinkCompiled(ref prPlate, ref theShip, ref FatigueLoadCaseList, ref XPositionInmm, ref crossSection, ref T_DF, ref EPPOffshoreFatigueResultsList, ref hotspotOffshoreFatigueResultsList, ref hotSpotOffshoreFatigueLoadCondList, ref hotSpotOffshoreFatigueLoadCaseList, ref plateOffshoreFatigueResultsList, ref PlateFatigueSCF_K, ref warningPrevGiven, ref includeInternalStructure, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref fatGlobalData, Service);
            return true;
        }
        /// <summary>
        /// Turns each hot-spot load case of the current panel into two intermediate rows, one per
        /// stress cycle, and one stress-range row, appending all of them to run-wide lists. For
        /// example, three load cases give six intermediate rows and three stress-range rows; an
        /// empty array adds nothing. Every loop variable is a ref owned by RunLinkCompiled, so on
        /// return they hold the last row's values.
        /// </summary>
        public static bool Get_intermediate_results(ref bool isExtendedOutput, ref ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref List<PlateFatigueStressRange> fatiguePlateStressRangeResultList, ref ListFatiguePlateIntermediateResult fatiguePlateIntermediateResultList, ref int hotSpotLoadCaseArrayIndex, ref FatiguePlateIntermediateResult fatigueIntermediateResult2, ref CSRHLoadCaseEnum enumLoadCase1, ref FatiguePlateIntermediateResult fatigueIntermediateResult1, ref HotSpotLoadCasePlate hotSpotLoadCase, ref EnumCSRHFatLoadCases enumFatLoadCase, ref CSRHLoadCaseEnum enumLoadCase2, ref PlateFatigueStressRange fatiguePlateStressRangeResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // fill up the intermediate results list with the intermediate results
            hotSpotLoadCaseArrayIndex = 0;
            // Reads hotSpotLoadCaseArray, which Prepare_for_new_panel cleared, so only this
            // panel's load cases are seen. Calling this twice for one panel would add its rows
            // twice.
            while (hotSpotLoadCaseArrayIndex < hotSpotLoadCaseArray.Count)
            {
                // get the load case
                hotSpotLoadCase = hotSpotLoadCaseArray[hotSpotLoadCaseArrayIndex];
                {
                    // get the load case enum
                    enumFatLoadCase = (EnumCSRHFatLoadCases)Enum.Parse(typeof(EnumCSRHFatLoadCases), hotSpotLoadCase.LoadCase);

                    // prepare the result for the first stress cycle
                    fatigueIntermediateResult1 = new FatiguePlateIntermediateResult();
                    fatigueIntermediateResult1.PanelScriptId = hotSpotLoadCase.PanelScriptID;
                    fatigueIntermediateResult1.Panel = hotSpotLoadCase.Panel;
                    fatigueIntermediateResult1.Plate = hotSpotLoadCase.Plate;
                    fatigueIntermediateResult1.PlateScriptId = hotSpotLoadCase.PlateScriptID;
                    fatigueIntermediateResult1.EPPId = hotSpotLoadCase.EPPId;
                    fatigueIntermediateResult1.Case = hotSpotLoadCase.Case;
                    fatigueIntermediateResult1.CaseDescription = hotSpotLoadCase.CaseDescription;
                    fatigueIntermediateResult1.XPos = hotSpotLoadCase.XPos;
                    fatigueIntermediateResult1.LoadCondition = hotSpotLoadCase.LoadCond;
                    // Cycle number 1 selects the load case enum for the first stress cycle; the
                    // same fatigue case with 2 further down gives the second. Enum.Parse above
                    // throws if LoadCase is neither a member name nor a number of the fatigue
                    // enum.
                    Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 1, out enumLoadCase1);

                    fatigueIntermediateResult1.LoadCase = enumLoadCase1.ToString();
                    // Hot-spot stress for cycle 1 is the sum of the three i1j components; for
                    // example, 40 + 15 + 5 gives 60. The second row sums the i2j components
                    // instead.
                    fatigueIntermediateResult1.sigma_HS = hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_LD_i1j + hotSpotLoadCase.sigma_dD_i1j;

                    // add it to the list
                    fatiguePlateIntermediateResultList.Add(fatigueIntermediateResult1);
                    
                    // prepare the result for the 2nd stress cycle
                    fatigueIntermediateResult2 = new FatiguePlateIntermediateResult();
                    fatigueIntermediateResult2.PanelScriptId = hotSpotLoadCase.PanelScriptID;
                    fatigueIntermediateResult2.PlateScriptId = hotSpotLoadCase.PlateScriptID;
                    fatigueIntermediateResult2.Panel = hotSpotLoadCase.Panel;
                    fatigueIntermediateResult2.Plate =hotSpotLoadCase.Plate;
                    fatigueIntermediateResult2.EPPId = hotSpotLoadCase.EPPId;
                    fatigueIntermediateResult2.XPos = hotSpotLoadCase.XPos;
                    fatigueIntermediateResult2.LoadCondition = hotSpotLoadCase.LoadCond;
                    fatigueIntermediateResult2.Case = hotSpotLoadCase.Case;
                    fatigueIntermediateResult2.CaseDescription =hotSpotLoadCase.CaseDescription;
                    Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 2, out enumLoadCase2);
                    fatigueIntermediateResult2.LoadCase = enumLoadCase2.ToString();
                    fatigueIntermediateResult2.sigma_HS = hotSpotLoadCase.sigma_GD_i2j + hotSpotLoadCase.sigma_LD_i2j + hotSpotLoadCase.sigma_dD_i2j;

                    // add it to the list
                    fatiguePlateIntermediateResultList.Add(fatigueIntermediateResult2);
                }

                // One stress-range row per load case, not per cycle. It copies the fatigue stress
                // range, the hot-spot range and the mean stress factor already held on the load
                // case.
                fatiguePlateStressRangeResult = new PlateFatigueStressRange();
                fatiguePlateStressRangeResult.PanelScriptId = hotSpotLoadCase.PanelScriptID;
                fatiguePlateStressRangeResult.PlateScriptId = hotSpotLoadCase.PlateScriptID;
                fatiguePlateStressRangeResult.EPPId = hotSpotLoadCase.EPPId;
                fatiguePlateStressRangeResult.LoadingCondition = hotSpotLoadCase.LoadCond;
                fatiguePlateStressRangeResult.LoadCase = hotSpotLoadCase.LoadCase;
                fatiguePlateStressRangeResult.WeldingCaseDescription = hotSpotLoadCase.CaseDescription;

                fatiguePlateStressRangeResult.FatigueStressRange = hotSpotLoadCase.delta_sigma_FS_ij;
                fatiguePlateStressRangeResult.HotSpotStressRange = hotSpotLoadCase.delta_sigma_HS_ij;
                fatiguePlateStressRangeResult.CorrectionFactorForMeanStress = hotSpotLoadCase.f_mean_ij;

                fatiguePlateStressRangeResultList.Add(fatiguePlateStressRangeResult);
                    
                ++hotSpotLoadCaseArrayIndex;
            }
            return true;
        }
        /// <summary>
        /// Moves the group back up to cross-section level, for example FatiguePlate/X1. This way
        /// the run-wide tables written next sit beside the per-panel groups rather than inside the
        /// last panel's group.
        /// </summary>
        public static bool Script(ref MCrossSection crossSection, ref string fatHdf5Group, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {   
            fatHdf5Group = "FatiguePlate/" + crossSection.GetCrossSectionName();

            return true;
        }
        public static bool Write_fatigue_stress_range_intermediate_results(ref string HDF5Path, ref string fatHdf5Group, ref List<PlateFatigueStressRange> fatiguePlateStressRangeResultList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // Writes the rows directly through WriteRows rather than WriteArrayToHdf5, so no
            // position-based replace key is passed for this table.
            WriteRuleObjectsToHDF5.WriteRows(HDF5Path, fatHdf5Group, "FatigueStressRange", fatiguePlateStressRangeResultList);

            return true;
        }
        /// <summary>
        /// Writes the closing summary entry only when the error list holds no errors, so an error
        /// recorded there leaves the summary with its start entries only. The label must match the
        /// first start label written in Prepare_for_calculation.
        /// </summary>
        public static bool End_H5_summary(ref string XPosition, ref Ship theShip, ref string HDF5Path, ref RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (ErrorList.IsNoErrors())
            {
                theShip.Calculations.WriteCalcSummaryEnd(HDF5Path, "MELVENIX-RV5 Fatigue Plate", XPosition);
            }
            return true;
        }
        /// <summary>
        /// Entry point that runs all steps in order and owns every piece of shared state as locals.
        /// Lists must exist before the panel loop, cross-sectional properties come before the
        /// prescriptive cross-section is fetched, and Script must run after the panel loop so the
        /// final tables go to cross-section level. ScalingFactor_It is updated for the caller from
        /// the properties step.
        /// </summary>
        public static bool RunLinkCompiled(ref string XPosition, ref MCrossSection crossSection, ref Ship theShip, ref string HDF5Path, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref double ScalingFactor_It, ref double XPositionInmm, ref bool isExtendedOutput, ref bool includeFreeEdgeInPlateFatigue, ref bool IncludeOffshorePlateFatigue, ref double PlateFatigueSCF_K, ref bool includeInternalStructure, ref bool isContainerOrMPV, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service. Prepare_for_calculation reads Service.ErrorList,
            // so a service is needed from the very first step.
            if (Service == null)
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

            // standard local variables
            RuleErrorList ErrorList = null;
            string fatHdf5Group = "";
            bool cutOutSubtracted = false;
            double corrosionFraction = 0;

            // local variables for this rule diagram
            ListGlobalData GlobalDataList = null;
            GlobalData fatGlobalData = null;
            ListHotSpotLoadCondPlate loadCondWeldingArray = null;
            ListHotSpotLoadCondPlate loadCondFreeEdgeArray = null;
            ListHotSpotLoadCasePlate hotSpotLoadCaseArray = null;
            ListHotSpotLoadCasePlate loadCaseFreeEdgeArray = null;
            ListPlateFinalResults plateWeldingArrayEPP = null;
            ListPlateFinalResultsFreeEdge plateFreeEdgeArrayEPP = null;
            ListPlateFinalFatigueOverview plateFinalFatigueOverviewArray = null;
            ListPlateFinalFatigueOverview plateFinalFatigueOverviewArrayEPP = null;
            ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArray = null;
            ListPlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewArrayEPP = null;
            double T_DF = 0;
            List<PlateFatigueStressRange> fatiguePlateStressRangeResultList = null;
            ListFatiguePlateIntermediateResult fatiguePlateIntermediateResultList = null;
            ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList = null;
            ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList = null;
            ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList = null;
            ListHotSpotOffshoreFatigueLoadCond hotspotOffshoreFatigueLoadCondList = null;
            ListHotSpotOffshoreFatigueLoadCase hotspotOffshoreFatigueLoadCaseList = null;
            bool warningPrevGiven = false;
            bool anyCalcForContainerMPVorDryCargo = false;
            ListEnumCSRHFatLoadCases FatigueLoadCaseList = null;
            PrCrossSection prCrossSection = null;

            Prepare_for_calculation(ref XPosition, ref theShip, ref HDF5Path, ref ErrorList, ref fatHdf5Group, ref cutOutSubtracted, ref corrosionFraction, ref GlobalDataList, ref fatGlobalData, ref loadCondWeldingArray, ref loadCondFreeEdgeArray, ref hotSpotLoadCaseArray, ref loadCaseFreeEdgeArray, ref plateWeldingArrayEPP, ref plateFreeEdgeArrayEPP, ref plateFinalFatigueOverviewArray, ref plateFinalFatigueOverviewArrayEPP, ref plateFatigueFreeEdgeOverviewArray, ref plateFatigueFreeEdgeOverviewArrayEPP, ref T_DF, ref fatiguePlateStressRangeResultList, ref fatiguePlateIntermediateResultList, ref EPPOffshoreFatigueResultsList, ref plateOffshoreFatigueResultsList, ref hotspotOffshoreFatigueResultsList, ref hotspotOffshoreFatigueLoadCondList, ref hotspotOffshoreFatigueLoadCaseList, ref warningPrevGiven, ref anyCalcForContainerMPVorDryCargo, Service);

            Fat_load_case_list(ref FatigueLoadCaseList, Service);

            // Checks every fatigue loading condition before any analysis; a missing curve is
            // logged but does not stop the run. This loop runs before Set_x_position, so it reads
            // the XPos the cross-section carries on entry.
            int loadConditionCount = theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count;
            for (int loadConditionIndex = 0; loadConditionIndex < loadConditionCount; loadConditionIndex++)
            {
                DNVRV5LoadingCondition loadCondition = theShip.Loads.DNVRV5Fatigue.LoadingConditions[loadConditionIndex];
                double bendingMoment = 0;
                bool momentCurveFound = false;

                Check_vertical_wave_bending_moment(ref crossSection, ref ErrorList, ref loadCondition, ref bendingMoment, ref momentCurveFound, Service);
            }

            Set_x_position(ref crossSection, ref XPositionInmm, ref fatGlobalData, Service);

            // Copies values into temporaries named as the sub-diagram expects and copies them back
            // after the call. The same pattern repeats around each sub-diagram call below.
            GlobalData FatigueGlobalData = null;
            double scalingFactor_It = 0;
            FatigueGlobalData =  fatGlobalData;
            scalingFactor_It =  ScalingFactor_It;
            Call_CDNV_RV5_Fatigue_FatiguePlateCrossSectionalProperties_190001(ref crossSection, ref theShip, ref HDF5Path, ref XPositionInmm, ref ErrorList, ref cutOutSubtracted, ref corrosionFraction, ref FatigueGlobalData, ref scalingFactor_It, Service);
            fatGlobalData = FatigueGlobalData;
            ScalingFactor_It = scalingFactor_It;

            Reset_cross_section_position(ref crossSection, ref XPositionInmm, ref prCrossSection, Service);

            // Panels come from the prescriptive cross-section fetched just above, not from the
            // model cross-section.
            int panelCount = prCrossSection.prPanels.Count;
            for (int panelIndex = 0; panelIndex < panelCount; panelIndex++)
            {
                PrPanel thePanel = prCrossSection.prPanels[panelIndex];

                Prepare_for_new_panel2f18632d_a0ce_4d74_98be_76d10a81e2c5(ref crossSection, ref fatHdf5Group, ref loadCondWeldingArray, ref loadCondFreeEdgeArray, ref hotSpotLoadCaseArray, ref loadCaseFreeEdgeArray, ref plateWeldingArrayEPP, ref plateFreeEdgeArrayEPP, ref plateFinalFatigueOverviewArray, ref plateFinalFatigueOverviewArrayEPP, ref plateFatigueFreeEdgeOverviewArray, ref plateFatigueFreeEdgeOverviewArrayEPP, ref EPPOffshoreFatigueResultsList, ref plateOffshoreFatigueResultsList, ref hotspotOffshoreFatigueResultsList, ref hotspotOffshoreFatigueLoadCondList, ref hotspotOffshoreFatigueLoadCaseList, ref thePanel, Service);

                int plateCount = thePanel.prPlates.Count;
                for (int plateIndex = 0; plateIndex < plateCount; plateIndex++)
                {
                    PrPlate prPlate = thePanel.prPlates[plateIndex];

                    // The single & evaluates both sides. A plate gets the welding and free-edge
                    // analysis only when its S-N curve setting is not the text No calc and
                    // isContainerOrMPV is true. The offshore block below does not depend on this
                    // test.
                    if (prPlate.Plate.Fatigue_SNCurve != "No calc" & isContainerOrMPV)
                    {
                        ListPlateFinalResults plateWeldingListOnePlate = null;
                        int i = 0;
                        PlateFinalFatigueOverview plateFinalFatigueOverviewOnePlate = null;
                        ListPlateFinalResultsFreeEdge plateFreeEdgeListOnePlate = null;
                        PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOnePlate = null;

                        // The per-plate holders exist only for this plate and collect the minimum
                        // over all of its points.
                        Prepare_for_new_plate(ref XPositionInmm, ref plateFinalFatigueOverviewArray, ref plateFatigueFreeEdgeOverviewArray, ref anyCalcForContainerMPVorDryCargo, ref prPlate, ref plateWeldingListOnePlate, ref thePanel, ref i, ref plateFinalFatigueOverviewOnePlate, ref plateFreeEdgeListOnePlate, ref plateFatigueFreeEdgeOverviewOnePlate, Service);

                        // Each point goes through the same four steps in order: create its rows,
                        // analyse, fold the welding results, then fold the free-edge results.
                        int eppCount = prPlate.EPPs.Count;
                        for (int eppIndex = 0; eppIndex < eppCount; eppIndex++)
                        {
                            PrEPP prEPP = prPlate.EPPs[eppIndex];
                            double yLCP = 0;
                            double zLCP = 0;
                            double omega_i_n50 = 0;
                            ListPlateFinalResults plateWeldingLocalList = null;
                            ListPlateFinalResultsFreeEdge plateFreeEdgeLocalList = null;
                            PlateFinalFatigueOverview plateFinalFatigueOverviewOneEPP = null;
                            PlateFatigueFreeEdgeOverview plateFatigueFreeEdgeOverviewOneEPP = null;

                            Prepare_for_new_EPP(ref XPositionInmm, ref includeFreeEdgeInPlateFatigue, ref plateWeldingArrayEPP, ref plateFreeEdgeArrayEPP, ref plateFinalFatigueOverviewArrayEPP, ref plateFatigueFreeEdgeOverviewArrayEPP, ref prPlate, ref thePanel, ref i, ref prEPP, ref yLCP, ref zLCP, ref omega_i_n50, ref plateWeldingLocalList, ref plateFreeEdgeLocalList, ref plateFinalFatigueOverviewOneEPP, ref plateFatigueFreeEdgeOverviewOneEPP, Service);

                            ListPlateFinalResults plateWeldingList = null;
                            ListPlateFinalResultsFreeEdge plateFreeEdgeList = null;
                            bool includeFreeEdgeFatigue = false;
                            // The point's rows and the free-edge flag pass through temporaries and
                            // are copied back, so the worst-value steps see what the analysis left
                            // in them.
                            plateWeldingList =  plateWeldingLocalList;
                            plateFreeEdgeList =  plateFreeEdgeLocalList;
                            includeFreeEdgeFatigue =  includeFreeEdgeInPlateFatigue;
                            Call_CDNV_RV5_Fatigue_FatiguePlateAnalysisForHotSpot_190001(ref XPosition, ref crossSection, ref theShip, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref XPositionInmm, ref ErrorList, ref corrosionFraction, ref fatGlobalData, ref loadCondWeldingArray, ref loadCondFreeEdgeArray, ref hotSpotLoadCaseArray, ref loadCaseFreeEdgeArray, ref T_DF, ref FatigueLoadCaseList, ref prEPP, ref yLCP, ref zLCP, ref omega_i_n50, ref plateWeldingList, ref plateFreeEdgeList, ref includeFreeEdgeFatigue, Service);
                            plateWeldingLocalList = plateWeldingList;
                            plateFreeEdgeLocalList = plateFreeEdgeList;
                            includeFreeEdgeInPlateFatigue = includeFreeEdgeFatigue;

                            // Runs once per point, so the plate's summary is complete only after
                            // the last point.
                            Determine_worst_EPP_plate(ref T_DF, ref plateWeldingListOnePlate, ref i, ref plateFinalFatigueOverviewOnePlate, ref plateWeldingLocalList, ref plateFinalFatigueOverviewOneEPP, Service);

                            Determine_worst_EPP_plate__free_edge(ref includeFreeEdgeInPlateFatigue, ref T_DF, ref i, ref plateFreeEdgeListOnePlate, ref plateFatigueFreeEdgeOverviewOnePlate, ref plateFreeEdgeLocalList, ref plateFatigueFreeEdgeOverviewOneEPP, Service);
                        }
                    }
                    // Independent of the welding filter above. With offshore fatigue on, every
                    // plate is sent to the offshore routine, including No calc plates.
                    if (IncludeOffshorePlateFatigue)
                    {
                        ListHotSpotOffshoreFatigueLoadCond hotSpotOffshoreFatigueLoadCondList = null;
                        ListHotSpotOffshoreFatigueLoadCase hotSpotOffshoreFatigueLoadCaseList = null;
                        hotSpotOffshoreFatigueLoadCondList =  hotspotOffshoreFatigueLoadCondList;
                        hotSpotOffshoreFatigueLoadCaseList =  hotspotOffshoreFatigueLoadCaseList;
                        Call_CDNV_RV5_Fatigue_OffshoreFatiguePlateAnalysisForHotSpot_190001(ref crossSection, ref theShip, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref XPositionInmm, ref PlateFatigueSCF_K, ref includeInternalStructure, ref fatGlobalData, ref T_DF, ref EPPOffshoreFatigueResultsList, ref plateOffshoreFatigueResultsList, ref hotspotOffshoreFatigueResultsList, ref warningPrevGiven, ref FatigueLoadCaseList, ref prPlate, ref hotSpotOffshoreFatigueLoadCaseList, ref hotSpotOffshoreFatigueLoadCondList, Service);
                        hotspotOffshoreFatigueLoadCondList = hotSpotOffshoreFatigueLoadCondList;
                        hotspotOffshoreFatigueLoadCaseList = hotSpotOffshoreFatigueLoadCaseList;
                    }
                }

                // Writes this panel's welding tables under the panel group; the last argument of
                // each call is the key column index handed to the writer. Because the flag is not
                // reset per panel, a panel with no qualifying plates of its own still writes its
                // welding tables once an earlier panel has qualified.
                if (anyCalcForContainerMPVorDryCargo)
                {
                    int hotSpotLoadCaseArrayIndex = 0;
                    HotSpotLoadCasePlate hotSpotLoadCase = null;
                    EnumCSRHFatLoadCases enumFatLoadCase = default(EnumCSRHFatLoadCases);
                    FatiguePlateIntermediateResult fatigueIntermediateResult1 = null;
                    CSRHLoadCaseEnum enumLoadCase1 = default(CSRHLoadCaseEnum);
                    FatiguePlateIntermediateResult fatigueIntermediateResult2 = null;
                    CSRHLoadCaseEnum enumLoadCase2 = default(CSRHLoadCaseEnum);
                    PlateFatigueStressRange fatiguePlateStressRangeResult = null;

                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateFinalFatigueOverviewArrayEPP", plateFinalFatigueOverviewArrayEPP, "PlateWeldingOverviewEPP", "RuleInterfaces.MELVENIX_RV5.PlateFinalFatigueOverview", 6);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateFinalFatigueOverviewArray", plateFinalFatigueOverviewArray, "PlateWeldingOverview", "RuleInterfaces.MELVENIX_RV5.PlateFinalFatigueOverview", 6);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateWeldingArrayEPP", plateWeldingArrayEPP, "PlateSummaryWeldingEPP", "RuleInterfaces.MELVENIX_RV5.PlateFinalResults", 6);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "hotSpotLoadCaseArray", hotSpotLoadCaseArray, "HotSpotLoadCase", "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate", 6);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "loadCondWeldingArray", loadCondWeldingArray, "HotSpotLoadConditionWelding", "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition", 5);

                    // Free-edge tables are written only when the flag, as last left by the
                    // hot-spot routine, is set.
                    if (includeFreeEdgeInPlateFatigue)
                    {
                        WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "loadCondFreeEdgeArray", loadCondFreeEdgeArray, "HotSpotLoadConditionFreeEdge", "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition", 5);
                        WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "loadCaseFreeEdgeArray", loadCaseFreeEdgeArray, "HotSpotLoadCaseFreeEdge", "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate", 6);
                        WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateFreeEdgeArrayEPP", plateFreeEdgeArrayEPP, "PlateSummaryFreeEdgeEPP", "RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge", 6);
                        WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateFatigueFreeEdgeOverviewArrayEPP", plateFatigueFreeEdgeOverviewArrayEPP, "PlateFreeEdgeOverviewEPP", "RuleInterfaces.MELVENIX_RV5.PlateFatigueFreeEdgeOverview", 6);
                        WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateFatigueFreeEdgeOverviewArray", plateFatigueFreeEdgeOverviewArray, "PlateFreeEdgeOverview", "RuleInterfaces.MELVENIX_RV5.PlateFatigueFreeEdgeOverview", 6);
                    }

                    // Runs after the writes but reads only hotSpotLoadCaseArray. Its rows go into
                    // the run-wide lists written after the panel loop.
                    Get_intermediate_results(ref isExtendedOutput, ref hotSpotLoadCaseArray, ref fatiguePlateStressRangeResultList, ref fatiguePlateIntermediateResultList, ref hotSpotLoadCaseArrayIndex, ref fatigueIntermediateResult2, ref enumLoadCase1, ref fatigueIntermediateResult1, ref hotSpotLoadCase, ref enumFatLoadCase, ref enumLoadCase2, ref fatiguePlateStressRangeResult, Service);
                }

                // Offshore tables for this panel. All use key column 7 except the load condition
                // table, which uses 6.
                if (IncludeOffshorePlateFatigue)
                {
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "plateOffshoreFatigueResultsList", plateOffshoreFatigueResultsList, "PlateOffshoreFatigueResults", "RuleInterfaces.MELVENIX_RV5.EPPOffshoreFatigueResults", 7);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "EPPOffshoreFatigueResultsList", EPPOffshoreFatigueResultsList, "EPPOffshoreFatigueResults", "RuleInterfaces.MELVENIX_RV5.EPPOffshoreFatigueResults", 7);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "hotspotOffshoreFatigueResultsList", hotspotOffshoreFatigueResultsList, "HotspotOffshoreFatigueResults", "RuleInterfaces.MELVENIX_RV5.HotspotOffshoreFatigueResults", 7);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "hotspotOffshoreFatigueLoadCondList", hotspotOffshoreFatigueLoadCondList, "hotspotOffshoreFatigueLoadConds", "RuleInterfaces.MELVENIX_RV5.HotSpotOffshoreFatigueLoadCond", 6);
                    WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "hotspotOffshoreFatigueLoadCaseList", hotspotOffshoreFatigueLoadCaseList, "hotspotOffshoreFatigueLoadCases", "RuleInterfaces.MELVENIX_RV5.HotSpotOffshoreFatigueLoadCase", 7);
                }
            }

            Script(ref crossSection, ref fatHdf5Group, Service);

            // GlobalData and the intermediate results are written once per cross-section, at
            // cross-section level, after all panels are done.
            WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "GlobalDataList", GlobalDataList, "GlobalData", "RuleInterfaces.MELVENIX_RV5.GlobalData", 0);
            WriteArrayToHdf5(HDF5Path, fatHdf5Group, XPositionInmm, "fatiguePlateIntermediateResultList", fatiguePlateIntermediateResultList, "FatigueIntermediateResults", "RuleInterfaces.MELVENIX_RV5.FatiguePlateIntermediateResult", 5);

            Write_fatigue_stress_range_intermediate_results(ref HDF5Path, ref fatHdf5Group, ref fatiguePlateStressRangeResultList, Service);

            End_H5_summary(ref XPosition, ref theShip, ref HDF5Path, ref ErrorList, Service);

            return true;
        }
        /// <summary>
        /// Writes one list as an HDF5 table by running the rule writer task against a fresh
        /// execution context. The context stores the path, group, position and the list itself
        /// under names. The writer is given the group and the replace key by those names, and the
        /// list by itemArrayName, which must match the key it was stored under. Each call builds
        /// its own context, so nothing carries over between writes.
        /// </summary>
        private static void WriteArrayToHdf5(string HDF5Path, string fatHdf5Group, double XPositionInmm, string itemArrayName, object itemArray, string hdf5Table, string itemType, int replaceKeyColumnIndex)
        {
            Allegro.TaskExecution.BasicTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context["HDF5Path"] = (object)HDF5Path;
            context["fatHdf5Group"] = (object)fatHdf5Group;
            // The list is stored under itemArrayName, the same name given to the writer's
            // ItemArrayName below.
            context[itemArrayName] = itemArray;
            context["XPositionInmm"] = (object)XPositionInmm;

            // Every table gets the same writer settings apart from table name, item name, row type
            // and key column index.
            Allegro.TaskExecution.AtomicTaskActivity writer = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "fatHdf5Group",
                HDF5Table = hdf5Table,
                ItemArrayName = itemArrayName,
                ItemType = itemType,
                ReplaceKeyColumnIndex = replaceKeyColumnIndex,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = (GALDALOR.ShipRules.Common.HDF5Mode)1
            };
            // Runs the writer with a null parent task and only the context built above.
            writer.Execute((Allegro.TaskExecution.ITask)null, context);
        }
}

}
