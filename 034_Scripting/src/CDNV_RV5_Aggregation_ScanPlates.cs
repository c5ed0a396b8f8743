/*
 * Aggregates plate rule-check results stored in an HDF5 file into per-position and per-plate
 * summaries for one panel. RunLinkCompiled reads each result table into a typed list and puts the
 * lists into one PrResultsContainer. Then, for each plate and x position, it builds a
 * PositionPlateSummary by calling the Save_ helpers in a fixed order; each helper looks up its
 * matching result and may take over the governing requirement. Position lines are written back to
 * the HDF5 file, and one ScantlingPlateSummary per plate is appended to the caller's list. When
 * only fatigue overview or offshore fatigue results exist, a separate path builds lines that carry
 * fatigue pass or fail status alone.
 */
using System;
using System.Collections.Generic;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Holds only static steps that RunLinkCompiled chains together. They share state through ref
    /// parameters, and each one returns true whatever happens, so the boolean results carry no
    /// status.
    /// </summary>
    public class CDNV_RV5_Aggregation_ScanPlates : TaskDiagramBase
    {
        /// <summary>
        /// Has nothing to set up, as all the work is in static methods.
        /// </summary>
        public CDNV_RV5_Aggregation_ScanPlates()
        {
        }

        /// <summary>
        /// Exposes the shared AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        /// <summary>
        /// Entry point for one panel. It reads results from the HDF5 file named by HDF5Path and
        /// aggregates them over thePanel.Plates and the given x positions. It appends one
        /// ScantlingPlateSummary per plate to ScantPlatesSum and writes the position lines to the
        /// panelSummaryPath group. ScantPlatesSum must already exist, because it is only appended
        /// to and never replaced. xPositionsList drives the main path and allPositions drives the
        /// fatigue-only path. If neither anyResults nor anyPlateFatigueResults turns true, nothing
        /// is appended or written. The return value is true in every case.
        /// </summary>
        public static bool RunLinkCompiled(ref ListScantlingPlateSummary ScantPlatesSum, ref MPanel thePanel, ref List<double> xPositionsList, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath, ref string HDF5Path, ref bool aggregateAllRuleChecks, ref string hullGirderStrengthPath, ref string iceClassBeltGroupPath, ref Ship theShip, ref string fatHdf5Group, ref List<double> allPositions, IRuleService Service = null)
        {
            // A null Service falls back to GlobalService before it is handed on, because the Save_
            // helpers call Service.ErrorList to report duplicate results.
            if (Service == null)
            {
                Service = GlobalService;
            }

            PrResultsContainer resultsContainer = null;
            bool anyResults = false;
            bool anyPlateFatigueResults = false;
            ListPositionPlateSummary PosPlatesSum = null;

            // Starts from an empty container with both flags false; Has_any_results_ sets the
            // flags later from the list sizes.
            Initalize_results_container(ref resultsContainer, ref anyResults, ref anyPlateFatigueResults, Service);

            ListPlateYieldingResults YieldPlates = null;
            ListPlateBucklingSummary BucklingPlates = null;
            ListPlateMinThicknessResults MinThickPlates = null;
            ListPlateSlendernessResults SlendPlates = null;
            ListPlateGrabResults GrabPlates = null;

            ListSigmaHgRequirement SigmaHgPlates = null;
            ListTauHgRequirement TauHgPlates = null;
            ListSigmaVRequirement SigmaVPlates = null;

            ListIceClassPlateData iceClassPlateRequirementArray = null;
            ListPolarClassPlateResult polarClassPlateRequirementArray = null;

            ListPlateSeaImpactResult plateSeaImpactResultList = null;

            ListPlateFinalResults plateFatigueResultList = null;
            ListPlateFinalFatigueOverview plateFatigueOverviewResultList = null;
            ListEPPOffshoreFatigueResults plateOffshoreFatigueResultList = null;

            // Every list starts empty and non-null. Lists that are not read, such as the hull
            // girder and sea impact lists when aggregateAllRuleChecks is false, can therefore
            // still be passed to AddResultsRange and counted.
            Initalize_result_lists(ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref SigmaHgPlates, ref TauHgPlates, ref SigmaVPlates, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, ref plateSeaImpactResultList, ref plateFatigueResultList, ref plateFatigueOverviewResultList, ref plateOffshoreFatigueResultList, Service);

            {

                // Each read follows the same pattern. A fresh context holds the file path, the
                // group path and the current list under fixed keys. The ReadRuleObjectsFromHDF5
                // task is executed with that context, and the list is then taken back from the
                // context. The task's HDF5Group and ItemArrayName strings are kept equal to those
                // keys, so a key and its matching string must change together.
                var YieldPlates_Reader = new DualRuleTaskExecutionContext();
                YieldPlates_Reader["HDF5Path"] = HDF5Path;
                YieldPlates_Reader["yieldPath"] = yieldPath;
                YieldPlates_Reader["YieldPlates"] = YieldPlates;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "yieldPath",
                    HDF5Table = "Highest_tmin_req_plates",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults",
                    ItemArrayName = "YieldPlates",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, YieldPlates_Reader);

                // The cast assumes the task left a ListPlateYieldingResults under this key; any
                // other type there would throw InvalidCastException at this line.
                YieldPlates =(ListPlateYieldingResults) YieldPlates_Reader["YieldPlates"];
            }
            {

                // Grab results share the yieldPath group with the yielding results but come from
                // their own table. A non-empty grab list alone is enough to make anyResults true.
                var GrabPlates_Reader = new DualRuleTaskExecutionContext();
                GrabPlates_Reader["HDF5Path"] = HDF5Path;
                GrabPlates_Reader["yieldPath"] = yieldPath;
                GrabPlates_Reader["GrabPlates"] = GrabPlates;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "yieldPath",
                    HDF5Table = "PlatesGrab",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateGrabResults",
                    ItemArrayName = "GrabPlates",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, GrabPlates_Reader);

                GrabPlates =(ListPlateGrabResults) GrabPlates_Reader["GrabPlates"];
            }
            {

                // Buckling is read from an aggregated table, and Save_buckling_summary expects at
                // most one row per plate and x position in it.
                var BucklingPlates_Reader = new DualRuleTaskExecutionContext();
                BucklingPlates_Reader["HDF5Path"] = HDF5Path;
                BucklingPlates_Reader["bucklingPath"] = bucklingPath;
                BucklingPlates_Reader["BucklingPlates"] = BucklingPlates;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "bucklingPath",
                    HDF5Table = "PlateBucklingAggregated",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
                    ItemArrayName = "BucklingPlates",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, BucklingPlates_Reader);

                BucklingPlates =(ListPlateBucklingSummary) BucklingPlates_Reader["BucklingPlates"];
            }
            {

                // Minimum thickness and slenderness both read a table named Plates; only their
                // groups, minThickPath and slendReqPath, tell them apart.
                var MinThickPlates_Reader = new DualRuleTaskExecutionContext();
                MinThickPlates_Reader["HDF5Path"] = HDF5Path;
                MinThickPlates_Reader["minThickPath"] = minThickPath;
                MinThickPlates_Reader["MinThickPlates"] = MinThickPlates;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "minThickPath",
                    HDF5Table = "Plates",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults",
                    ItemArrayName = "MinThickPlates",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, MinThickPlates_Reader);

                MinThickPlates =(ListPlateMinThicknessResults) MinThickPlates_Reader["MinThickPlates"];
            }
            {

                var SlendPlates_Reader = new DualRuleTaskExecutionContext();
                SlendPlates_Reader["HDF5Path"] = HDF5Path;
                SlendPlates_Reader["slendReqPath"] = slendReqPath;
                SlendPlates_Reader["SlendPlates"] = SlendPlates;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "slendReqPath",
                    HDF5Table = "Plates",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults",
                    ItemArrayName = "SlendPlates",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, SlendPlates_Reader);

                SlendPlates =(ListPlateSlendernessResults) SlendPlates_Reader["SlendPlates"];
            }
            {

                // Ice and polar class results come from the same group. Unlike the thickness
                // checks, several rows per plate and position are allowed here, because
                // Save_ice_class_result takes the row with the largest t_req.
                var iceClassPlateRequirementArray_Reader = new DualRuleTaskExecutionContext();
                iceClassPlateRequirementArray_Reader["HDF5Path"] = HDF5Path;
                iceClassPlateRequirementArray_Reader["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
                iceClassPlateRequirementArray_Reader["iceClassPlateRequirementArray"] = iceClassPlateRequirementArray;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "iceClassBeltGroupPath",
                    HDF5Table = "Plates",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassPlateData",
                    ItemArrayName = "iceClassPlateRequirementArray",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, iceClassPlateRequirementArray_Reader);

                iceClassPlateRequirementArray =(ListIceClassPlateData) iceClassPlateRequirementArray_Reader["iceClassPlateRequirementArray"];
            }
            {

                var polarClassPlateRequirementArray_Reader = new DualRuleTaskExecutionContext();
                polarClassPlateRequirementArray_Reader["HDF5Path"] = HDF5Path;
                polarClassPlateRequirementArray_Reader["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
                polarClassPlateRequirementArray_Reader["polarClassPlateRequirementArray"] = polarClassPlateRequirementArray;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "iceClassBeltGroupPath",
                    HDF5Table = "PolarClassPlateResults",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult",
                    ItemArrayName = "polarClassPlateRequirementArray",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, polarClassPlateRequirementArray_Reader);

                polarClassPlateRequirementArray =(ListPolarClassPlateResult) polarClassPlateRequirementArray_Reader["polarClassPlateRequirementArray"];
            }

            {

                // The three fatigue tables all come from fatHdf5Group. Rows of PlateSummaryWelding
                // count toward anyResults. The overview and offshore tables count toward
                // anyPlateFatigueResults and so can open the fatigue-only path.
                var plateFatigueResultList_Reader = new DualRuleTaskExecutionContext();
                plateFatigueResultList_Reader["HDF5Path"] = HDF5Path;
                plateFatigueResultList_Reader["fatHdf5Group"] = fatHdf5Group;
                plateFatigueResultList_Reader["plateFatigueResultList"] = plateFatigueResultList;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "fatHdf5Group",
                    HDF5Table = "PlateSummaryWelding",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateFinalResults",
                    ItemArrayName = "plateFatigueResultList",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, plateFatigueResultList_Reader);

                plateFatigueResultList =(ListPlateFinalResults) plateFatigueResultList_Reader["plateFatigueResultList"];
            }
            {

                var plateFatigueOverviewResultList_Reader = new DualRuleTaskExecutionContext();
                plateFatigueOverviewResultList_Reader["HDF5Path"] = HDF5Path;
                plateFatigueOverviewResultList_Reader["fatHdf5Group"] = fatHdf5Group;
                plateFatigueOverviewResultList_Reader["plateFatigueOverviewResultList"] = plateFatigueOverviewResultList;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "fatHdf5Group",
                    HDF5Table = "PlateWeldingOverview",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PlateFinalFatigueOverview",
                    ItemArrayName = "plateFatigueOverviewResultList",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, plateFatigueOverviewResultList_Reader);

                plateFatigueOverviewResultList =(ListPlateFinalFatigueOverview) plateFatigueOverviewResultList_Reader["plateFatigueOverviewResultList"];
            }
            {

                var plateOffshoreFatigueResultList_Reader = new DualRuleTaskExecutionContext();
                plateOffshoreFatigueResultList_Reader["HDF5Path"] = HDF5Path;
                plateOffshoreFatigueResultList_Reader["fatHdf5Group"] = fatHdf5Group;
                plateOffshoreFatigueResultList_Reader["plateOffshoreFatigueResultList"] = plateOffshoreFatigueResultList;
                new ReadRuleObjectsFromHDF5
                {
                    HDF5Group = "fatHdf5Group",
                    HDF5Table = "PlateOffshoreFatigueResults",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.EPPOffshoreFatigueResults",
                    ItemArrayName = "plateOffshoreFatigueResultList",
                    RowIndexFirst = -1,
                    RowCount = -1,
                    ReplaceKeyColumnIndex = -1
                }.Execute(null, plateOffshoreFatigueResultList_Reader);

                plateOffshoreFatigueResultList =(ListEPPOffshoreFatigueResults) plateOffshoreFatigueResultList_Reader["plateOffshoreFatigueResultList"];
            }

            // Hull girder stress checks and sea impact are read only on request. When
            // aggregateAllRuleChecks is false their lists stay empty, and the per-position steps
            // that use them are skipped as well.
            if (aggregateAllRuleChecks)
            {
                {

                    var SigmaHgPlates_Reader = new DualRuleTaskExecutionContext();
                    SigmaHgPlates_Reader["HDF5Path"] = HDF5Path;
                    SigmaHgPlates_Reader["hullGirderStrengthPath"] = hullGirderStrengthPath;
                    SigmaHgPlates_Reader["SigmaHgPlates"] = SigmaHgPlates;
                    new ReadRuleObjectsFromHDF5
                    {
                        HDF5Group = "hullGirderStrengthPath",
                        HDF5Table = "Sigma_hg",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement",
                        ItemArrayName = "SigmaHgPlates",
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1
                    }.Execute(null, SigmaHgPlates_Reader);

                    SigmaHgPlates =(ListSigmaHgRequirement) SigmaHgPlates_Reader["SigmaHgPlates"];
                }
                {

                    var TauHgPlates_Reader = new DualRuleTaskExecutionContext();
                    TauHgPlates_Reader["HDF5Path"] = HDF5Path;
                    TauHgPlates_Reader["hullGirderStrengthPath"] = hullGirderStrengthPath;
                    TauHgPlates_Reader["TauHgPlates"] = TauHgPlates;
                    new ReadRuleObjectsFromHDF5
                    {
                        HDF5Group = "hullGirderStrengthPath",
                        HDF5Table = "Tau_hg",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.TauHgRequirement",
                        ItemArrayName = "TauHgPlates",
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1
                    }.Execute(null, TauHgPlates_Reader);

                    TauHgPlates =(ListTauHgRequirement) TauHgPlates_Reader["TauHgPlates"];
                }
                {

                    var SigmaVPlates_Reader = new DualRuleTaskExecutionContext();
                    SigmaVPlates_Reader["HDF5Path"] = HDF5Path;
                    SigmaVPlates_Reader["hullGirderStrengthPath"] = hullGirderStrengthPath;
                    SigmaVPlates_Reader["SigmaVPlates"] = SigmaVPlates;
                    new ReadRuleObjectsFromHDF5
                    {
                        HDF5Group = "hullGirderStrengthPath",
                        HDF5Table = "Sigma_v",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaVRequirement",
                        ItemArrayName = "SigmaVPlates",
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1
                    }.Execute(null, SigmaVPlates_Reader);

                    SigmaVPlates =(ListSigmaVRequirement) SigmaVPlates_Reader["SigmaVPlates"];
                }
                {

                    // Sea impact rows are read from the yieldPath group, like the yielding and
                    // grab rows.
                    var plateSeaImpactResultList_Reader = new DualRuleTaskExecutionContext();
                    plateSeaImpactResultList_Reader["HDF5Path"] = HDF5Path;
                    plateSeaImpactResultList_Reader["yieldPath"] = yieldPath;
                    plateSeaImpactResultList_Reader["plateSeaImpactResultList"] = plateSeaImpactResultList;
                    new ReadRuleObjectsFromHDF5
                    {
                        HDF5Group = "yieldPath",
                        HDF5Table = "PlatesSeaImpact",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult",
                        ItemArrayName = "plateSeaImpactResultList",
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1
                    }.Execute(null, plateSeaImpactResultList_Reader);

                    plateSeaImpactResultList =(ListPlateSeaImpactResult) plateSeaImpactResultList_Reader["plateSeaImpactResultList"];
                }
                // These four lists enter the container only inside this branch; the other ten are
                // added unconditionally on the next line.
                Add_results_to_container(ref resultsContainer, ref SigmaHgPlates, ref TauHgPlates, ref SigmaVPlates, ref plateSeaImpactResultList, Service);
            }
            Add_results_to_containerd4ff6f6b_1dd4_46ec_9416_bc515aade54e(ref resultsContainer, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref iceClassPlateRequirementArray, ref polarClassPlateRequirementArray, ref plateFatigueResultList, ref plateFatigueOverviewResultList, ref plateOffshoreFatigueResultList, Service);
            // The flags are computed after loading and choose between full aggregation, the
            // fatigue-only path, or doing nothing.
            Has_any_results_(ref anyResults, ref anyPlateFatigueResults, ref YieldPlates, ref BucklingPlates, ref MinThickPlates, ref SlendPlates, ref GrabPlates, ref plateFatigueResultList, ref plateFatigueOverviewResultList, ref plateOffshoreFatigueResultList, Service);
            // A fresh position list per call means the HDF5 write below holds only the lines built
            // for this panel's plates.
            Initialize_position_summary_list(ref PosPlatesSum, Service);;

            // Full aggregation runs when at least one of yielding, buckling, minimum thickness,
            // slenderness, grab or PlateFinalResults rows exists. Ice, polar, hull girder and sea
            // impact rows alone do not open this branch.
            if (anyResults)
            {
                //***********************************************************************
                // THIS IS THE CASE THAT THERE ARE SOME RESULTS IN THE RESULT CONTAINER...
                //***********************************************************************

                for (int i = 0, l = thePanel.Plates.Count; i < l; i++)
                {
                    // Each plate gets one scantling summary covering all positions in
                    // xPositionsList, and one position summary per position.
                    MPlate thePlate = null;
                    thePlate = thePanel.Plates[i];
                    ScantlingPlateSummary ScantPlate = null;
                    // The scantling summary starts with t_req_gr set to NaN, which
                    // Update_scantling_summary treats as "no position taken yet".
                    Initialize_scantling_summary(ref thePanel, ref ScantPlate, ref thePlate, Service);
                    // With an empty xPositionsList the plate still gets a scantling line, holding
                    // only its geometry, a NaN t_req_gr and an isOK of Yes.
                    for (int k = 0, m = xPositionsList.Count; k < m; k++)
                    {

                        double xPosition = 0;
                        xPosition = xPositionsList[k];
                        {
                            // These locals are declared per position and only passed to the
                            // helpers, which overwrite them with lookup results, so nothing in
                            // them carries over to the next position.
                            PositionPlateSummary PosPlate = null;
                            List<PlateSlendernessResults> plateSlendernessResultsList = null;
                            PlateSlendernessResults plateSlendernessResult = null;
                            List<PlateMinThicknessResults> minimumThicknessResultsList = null;
                            PlateMinThicknessResults plateMinimumThicnkessRestult = null;
                            List<PlateYieldingResults> plateYieldingResultsList = null;
                            PlateYieldingResults plateYieldingResult = null;
                            List<PlateGrabResults> plateGrabResultsList = null;
                            PlateGrabResults plateGrabResult = null;
                            List<PlateBucklingSummary> plateBucklingSummaryList = null;
                            String plateBucklingSummaryEPPId = "";
                            PlateBucklingSummary plateBucklingSummary = null;
                            IceClassPlateData iceClassPlateResult = null;
                            PolarClassPlateResult polarClassPlateResult = null;
                            int i3 = 0;
                            List<EPPOffshoreFatigueResults> positionOffshoreFatigueResults = null;
                            List<PlateFinalFatigueOverview> positionFatigueOverviewResults = null;

                            // A new summary per position keeps a failure flag or governing
                            // requirement from one position out of the next.
                            Initialize_position_summary(ref thePanel, ref PosPlate, ref xPosition, ref thePlate, Service);

                            // The order of the following steps matters. Slenderness, minimum
                            // thickness, yielding, grab and buckling each replace the governing
                            // requirement only when their net thickness strictly exceeds the
                            // current t_req, so on a tie the earlier step keeps it. Sea impact
                            // then compares gross values with >=. Ice and polar class compare
                            // gross values and derive a net value from the tc left by an earlier
                            // step.
                            Save_slenderness_result20b8fe0a_56c4_4788_9ea8_1ed5c80e727f(ref resultsContainer, ref plateSlendernessResult, ref plateSlendernessResultsList, ref PosPlate, ref xPosition, ref thePlate, Service);

                            Save_minimum_thickness_result(ref resultsContainer, ref plateMinimumThicnkessRestult, ref minimumThicknessResultsList, ref PosPlate, ref xPosition, ref thePlate, Service);

                            Save_yielding_result(ref resultsContainer, ref plateYieldingResult, ref plateYieldingResultsList, ref PosPlate, ref xPosition, ref thePlate, Service);

                            Save_grab_result(ref resultsContainer, ref plateGrabResult, ref plateGrabResultsList, ref PosPlate, ref xPosition, ref thePlate, Service);
                            // plateBucklingSummaryEPPId comes back as the buckling row's EPP id,
                            // or N/A when there is not exactly one buckling row.
                            Save_buckling_summary(ref resultsContainer, ref plateBucklingSummaryEPPId, ref plateBucklingSummaryList, ref PosPlate, ref xPosition, ref thePlate, ref plateBucklingSummary, Service);

                            // Hull girder and sea impact steps run only when those results were
                            // loaded.
                            if (aggregateAllRuleChecks)
                            {
                                List<SigmaHgRequirement> sigmaHgRequirementList = null;
                                SigmaHgRequirement sigmaHgRequirement = null;
                                List<TauHgRequirement> tauHgRequirementList = null;
                                TauHgRequirement tauHgRequirement = null;
                                List<SigmaVRequirement> sigmaVRequirementList = null;
                                SigmaVRequirement sigmaVRequirement = null;
                                List<PlateSeaImpactResult> positionSeaImpactResults = null;
                                PlateSeaImpactResult plateSeaImpactResult = null;

                                // The three hull girder steps only fail the position and rename
                                // the governing requirement, even over a thickness one. When more
                                // than one fails, the last one run names Governing_Req: equivalent
                                // stress wins over shear, and shear over longitudinal.
                                Save_permissible_hull_girder_logitudinal_stresss_summary(ref thePanel, ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref sigmaHgRequirementList, ref sigmaHgRequirement, Service);
                                Save_permissible_hull_girder_shear_stresss_summary(ref thePanel, ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref tauHgRequirementList, ref tauHgRequirement, Service);
                                Save_permissible_hull_girder_torsional_stresss_summary(ref thePanel, ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref sigmaVRequirementList, ref sigmaVRequirement, Service);

                                // Sea impact runs after all thickness steps, so it can take over
                                // the governing requirement from any of them on a gross thickness
                                // tie.
                                Save_sea_impact_results(ref resultsContainer, ref plateYieldingResultsList, ref PosPlate, ref xPosition, ref thePlate, ref positionSeaImpactResults, ref plateSeaImpactResult, Service);

                            }

                            // Ice and polar class run after sea impact because they compare
                            // against the gross requirement built so far and compute the net value
                            // from its tc.
                            Save_ice_class_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref iceClassPlateResult, ref polarClassPlateResult, Service);

                            // Fatigue runs last. It names Fatigue as governing only when no
                            // earlier step has failed the position, and i3 ends up holding the
                            // final loop counter from that step.
                            Save_plate_fatigue_results(ref resultsContainer, ref anyPlateFatigueResults, ref PosPlate, ref xPosition, ref thePlate, ref i3, ref positionOffshoreFatigueResults, ref positionFatigueOverviewResults, Service);

                            // The position line is stored before the scantling summary is updated
                            // from it.
                            Set_final_result_and_add_to_position_summary(ref PosPlatesSum, ref PosPlate, Service);

                            // Folds this position into the plate's scantling summary, which keeps
                            // the position with the largest gross requirement.
                            Update_scantling_summary(ref theShip, ref anyPlateFatigueResults, ref PosPlate, ref xPosition, ref ScantPlate, Service);

                        }

                    }
                    // Appended after the position loop, so the line reflects every position of
                    // this plate.
                    Add_scantling_summary(ref ScantPlatesSum, ref ScantPlate, Service);
                }
                //***************************************************************
                // Save Position Summary
                //***************************************************************
                {

                    // The writer mirrors the readers: the context holds keys for the file path,
                    // the target group path and the list, and HDF5Group and ItemArrayName match
                    // those keys.
                    var PosPlatesSum_Writer = new DualRuleTaskExecutionContext();
                    PosPlatesSum_Writer["HDF5Path"] = HDF5Path;
                    PosPlatesSum_Writer["panelSummaryPath"] = panelSummaryPath;
                    PosPlatesSum_Writer["PosPlatesSum"] = PosPlatesSum;
                    new WriteRuleObjectsToHDF5
                    {
                        HDF5Group = "panelSummaryPath",
                        HDF5Table = "PlateSummary",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.PositionPlateSummary",
                        ItemArrayName = "PosPlatesSum",
                        ReplaceRemoveRows = false,
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1,
                        Mode = HDF5Mode.Create
                    }.Execute(null, PosPlatesSum_Writer);
                }
            }
            else if (anyPlateFatigueResults)
            {
                // Fatigue-only path. No prescriptive thickness results exist here, so positions
                // come from allPositions and each line carries only the fatigue pass or fail
                // status.
                for (int i = 0, l = thePanel.Plates.Count; i < l; i++)
                {
                    MPlate thePlate = null;
                    thePlate = thePanel.Plates[i];
                    ScantlingPlateSummary ScantPlate = null;
                    bool isNoCalcPlateFatigue = false;
                    bool hasLocalPlateBendingFatigueResults = false;
                    // Besides the scantling summary, this sets two per-plate flags: whether the
                    // plate's Fatigue_SNCurve is "No calc", and whether any local plate bending
                    // fatigue result has been seen yet.
                    Initialize_scantling_summary__offshore(ref thePanel, ref isNoCalcPlateFatigue, ref ScantPlate, ref thePlate, ref hasLocalPlateBendingFatigueResults, Service);
                    for (int k = 0, m = allPositions.Count; k < m; k++)
                    {

                        double xPosition = 0;
                        xPosition = allPositions[k];
                        {
                            PositionPlateSummary PosPlate = null;
                            int i1 = 0;
                            List<EPPOffshoreFatigueResults> positionOffshoreFatigueResults = null;
                            List<PlateFinalFatigueOverview> positionFatigueOverviewResults = null;

                            // Builds the position line, updates the scantling summary and may
                            // append the line to PosPlatesSum, all in one call. The local plate
                            // bending flag can turn true here and stays true for the rest of this
                            // plate.
                            create_a_dummy_line___offshore(ref thePanel, ref theShip, ref resultsContainer, ref PosPlatesSum, ref isNoCalcPlateFatigue, ref ScantPlate, ref thePlate, ref positionOffshoreFatigueResults, ref positionFatigueOverviewResults, ref i1, ref PosPlate, ref xPosition, ref hasLocalPlateBendingFatigueResults, Service);

                        }
                    }
                    // The plate's scantling line is kept only if the plate is fatigue-calculated
                    // or had local plate bending results at any of its positions.
                    Add_scantling_summary78a1eaa8_8bb4_4d40_a5f2_871065a669f1(ref ScantPlatesSum, ref isNoCalcPlateFatigue, ref ScantPlate, ref hasLocalPlateBendingFatigueResults, Service);

                }

                //***************************************************************
                // Save Position Summary
                //***************************************************************
                {

                    // Same write as in the full path, so either branch fills the PlateSummary
                    // table with PositionPlateSummary rows.
                    var PosPlatesSum_Writer = new DualRuleTaskExecutionContext();
                    PosPlatesSum_Writer["HDF5Path"] = HDF5Path;
                    PosPlatesSum_Writer["panelSummaryPath"] = panelSummaryPath;
                    PosPlatesSum_Writer["PosPlatesSum"] = PosPlatesSum;
                    new WriteRuleObjectsToHDF5
                    {
                        HDF5Group = "panelSummaryPath",
                        HDF5Table = "PlateSummary",
                        ItemType = "RuleInterfaces.MELVENIX_RV5.PositionPlateSummary",
                        ItemArrayName = "PosPlatesSum",
                        ReplaceRemoveRows = false,
                        RowIndexFirst = -1,
                        RowCount = -1,
                        ReplaceKeyColumnIndex = -1,
                        Mode = HDF5Mode.Create
                    }.Execute(null, PosPlatesSum_Writer);
                }
            }

            // True is returned whichever branch ran, including when nothing was written.
            return true;
        }
        /// <summary>
        /// Resets the shared container and both flags. RunLinkCompiled calls it first so that later
        /// steps see a non-null container.
        /// </summary>
        public static bool Initalize_results_container(ref PrResultsContainer resultsContainer, ref bool anyResults, ref bool anyPlateFatigueResults, IRuleService Service = null)
        {
            resultsContainer = new PrResultsContainer();
            anyResults = false;
            anyPlateFatigueResults = false;
            return true;
        }
        /// <summary>
        /// Replaces all fourteen lists with new empty ones, so none of them is null before the
        /// reads. Each list then either gets filled by an HDF5 read or stays empty.
        /// </summary>
        public static bool Initalize_result_lists(ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, ref ListPlateGrabResults GrabPlates, ref ListSigmaHgRequirement SigmaHgPlates, ref ListTauHgRequirement TauHgPlates, ref ListSigmaVRequirement SigmaVPlates, ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateRequirementArray, ref ListPlateSeaImpactResult plateSeaImpactResultList, ref ListPlateFinalResults plateFatigueResultList, ref ListPlateFinalFatigueOverview plateFatigueOverviewResultList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultList, IRuleService Service = null)
        {
            YieldPlates = new ListPlateYieldingResults();
            BucklingPlates = new ListPlateBucklingSummary();
            MinThickPlates = new ListPlateMinThicknessResults();
            SlendPlates = new ListPlateSlendernessResults();
            GrabPlates = new ListPlateGrabResults();
            SigmaHgPlates = new ListSigmaHgRequirement();
            TauHgPlates = new ListTauHgRequirement();
            SigmaVPlates = new ListSigmaVRequirement();
            iceClassPlateRequirementArray = new ListIceClassPlateData();
            polarClassPlateRequirementArray = new ListPolarClassPlateResult();
            plateSeaImpactResultList = new ListPlateSeaImpactResult();
            plateFatigueResultList = new ListPlateFinalResults();
            plateFatigueOverviewResultList = new ListPlateFinalFatigueOverview();
            plateOffshoreFatigueResultList = new ListEPPOffshoreFatigueResults();
            return true;
        }
        /// <summary>
        /// Adds the hull girder and sea impact lists to the container under their element types,
        /// which the typed Where and GetResults lookups later use to find them.
        /// </summary>
        public static bool Add_results_to_container(ref PrResultsContainer resultsContainer, ref ListSigmaHgRequirement SigmaHgPlates, ref ListTauHgRequirement TauHgPlates, ref ListSigmaVRequirement SigmaVPlates, ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null)
        {

            resultsContainer.AddResultsRange<SigmaHgRequirement>(SigmaHgPlates);
            resultsContainer.AddResultsRange<TauHgRequirement>(TauHgPlates);
            resultsContainer.AddResultsRange<SigmaVRequirement>(SigmaVPlates);

            resultsContainer.AddResultsRange<PlateSeaImpactResult>(plateSeaImpactResultList);

            return true;
        }
        /// <summary>
        /// Adds the ten lists that are read in every run: the four thickness checks, buckling,
        /// grab, ice, polar and the three fatigue tables.
        /// </summary>
        public static bool Add_results_to_containerd4ff6f6b_1dd4_46ec_9416_bc515aade54e(ref PrResultsContainer resultsContainer, ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, ref ListPlateGrabResults GrabPlates, ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateRequirementArray, ref ListPlateFinalResults plateFatigueResultList, ref ListPlateFinalFatigueOverview plateFatigueOverviewResultList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultList, IRuleService Service = null)
        {

            resultsContainer.AddResultsRange<PlateYieldingResults>(YieldPlates);
            resultsContainer.AddResultsRange<PlateBucklingSummary>(BucklingPlates);
            resultsContainer.AddResultsRange<PlateMinThicknessResults>(MinThickPlates);
            resultsContainer.AddResultsRange<PlateSlendernessResults>(SlendPlates);
            resultsContainer.AddResultsRange<PlateGrabResults>(GrabPlates);
            resultsContainer.AddResultsRange<IceClassPlateData>(iceClassPlateRequirementArray);
            resultsContainer.AddResultsRange<PolarClassPlateResult>(polarClassPlateRequirementArray);

            resultsContainer.AddResultsRange<PlateFinalResults>(plateFatigueResultList);
            resultsContainer.AddResultsRange<PlateFinalFatigueOverview>(plateFatigueOverviewResultList);
            resultsContainer.AddResultsRange<EPPOffshoreFatigueResults>(plateOffshoreFatigueResultList);

            return true;
        }
        /// <summary>
        /// Derives the branch flags from list sizes. anyResults is true if yielding, buckling,
        /// minimum thickness, slenderness, PlateFinalResults or grab has a row.
        /// anyPlateFatigueResults is true if the fatigue overview or offshore fatigue list has one.
        /// For example, with two overview rows and everything else empty, anyResults is false and
        /// anyPlateFatigueResults is true, so RunLinkCompiled takes the fatigue-only path.
        /// </summary>
        public static bool Has_any_results_(ref bool anyResults, ref bool anyPlateFatigueResults, ref ListPlateYieldingResults YieldPlates, ref ListPlateBucklingSummary BucklingPlates, ref ListPlateMinThicknessResults MinThickPlates, ref ListPlateSlendernessResults SlendPlates, ref ListPlateGrabResults GrabPlates, ref ListPlateFinalResults plateFatigueResultList, ref ListPlateFinalFatigueOverview plateFatigueOverviewResultList, ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultList, IRuleService Service = null)
        {
            anyResults = YieldPlates.Count > 0 || BucklingPlates.Count > 0 || MinThickPlates.Count > 0 || SlendPlates.Count > 0 || plateFatigueResultList.Count > 0 || GrabPlates.Count > 0;
            anyPlateFatigueResults = plateFatigueOverviewResultList.Count > 0 || plateOffshoreFatigueResultList.Count > 0;

            return true;
        }
        /// <summary>
        /// Creates the empty list that collects position lines from either branch.
        /// </summary>
        public static bool Initialize_position_summary_list(ref ListPositionPlateSummary PosPlatesSum, IRuleService Service = null)
        {

            PosPlatesSum = new ListPositionPlateSummary { };

            return true;
        }
        /// <summary>
        /// Builds the per-plate summary with panel and plate ids, names and end coordinates.
        /// t_req_gr is NaN so that Update_scantling_summary always takes the first position. isOK
        /// starts as Yes until a governing position says otherwise.
        /// </summary>
        public static bool Initialize_scantling_summary(ref MPanel thePanel, ref ScantlingPlateSummary ScantPlate, ref MPlate thePlate, IRuleService Service = null)
        {

            ScantPlate = new ScantlingPlateSummary
            {
                PanelScriptID = thePanel.ScriptId,
                Panel = thePanel.Name,
                PlateScriptID = thePlate.ScriptId,
                Plate = thePlate.Name,
                y_start = thePlate.StartPoint.Y,
                z_start = thePlate.StartPoint.Z,
                y_end = thePlate.EndPoint.Y,
                z_end = thePlate.EndPoint.Z,
                t_req_gr = double.NaN,
                isOK = "Yes"
            };

            return true;
        }
        /// <summary>
        /// Starts a position line with the plate's own gross thickness, the material's SigmaF as
        /// ReH, and isOK of Yes. t_req, t_req_gr, tc and Governing_Req are left unset here. They
        /// are filled by the first Save_ step whose requirement wins.
        /// </summary>
        public static bool Initialize_position_summary(ref MPanel thePanel, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
        {

            PosPlate = new PositionPlateSummary
            {
                PanelScriptID = thePanel.ScriptId,
                Panel = thePanel.Name,
                PlateScriptID = thePlate.ScriptId,
                Plate = thePlate.Name,
                XPos = xPosition,
                y_start = thePlate.StartPoint.Y,
                z_start = thePlate.StartPoint.Z,
                y_end = thePlate.EndPoint.Y,
                z_end = thePlate.EndPoint.Z,
                t_grs = thePlate.Thickness,
                ReH = thePlate.Material.SigmaF,
                isOK = "Yes"
            };

            return true;
        }
        /// <summary>
        /// Looks up the slenderness result for this plate and position. With exactly one row it
        /// records the slenderness requirement and may make it governing. With no row it leaves
        /// Rel_t_slend as NaN. With several rows it warns and records nothing.
        /// </summary>
        public static bool Save_slenderness_result20b8fe0a_56c4_4788_9ea8_1ed5c80e727f(ref PrResultsContainer resultsContainer, ref PlateSlendernessResults plateSlendernessResult, ref List<PlateSlendernessResults> plateSlendernessResultsList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
        {

            // NaN marks "no usable result" in the summary until a single matching row overwrites
            // it.
            PosPlate.Rel_t_slend = double.NaN;

            plateSlendernessResultsList = resultsContainer
                .Where<PlateSlendernessResults>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateSlendernessResults>("XPos", xPosition)
                .GetResults<PlateSlendernessResults>();

            if (plateSlendernessResultsList.Count == 1)
            {

                plateSlendernessResult = plateSlendernessResultsList[0];

                // A failed check marks the whole position as failed; this only ever sets isOK to
                // No!, never back to Yes.
                if (plateSlendernessResult.isOK == "No!") PosPlate.isOK = "No!";

                PosPlate.t_slend = plateSlendernessResult.tp_min;
                PosPlate.t_slend_gr = plateSlendernessResult.tp_min_gr;

                // The margin is required minus actual gross thickness, so a positive value means
                // the plate is too thin: tp_min_gr 10.5 and tp_act_gr 10.0 give 0.5.
                PosPlate.Rel_t_slend = PosPlate.t_slend_gr - plateSlendernessResult.tp_act_gr;

                // Compares net thicknesses and replaces the governing requirement only when
                // strictly larger. As the first step, it compares against t_req as left unset by
                // Initialize_position_summary.
                if (PosPlate.t_slend > PosPlate.t_req)
                {
                    PosPlate.tc = plateSlendernessResult.tc;
                    PosPlate.t_net = plateSlendernessResult.tp_act;
                    PosPlate.t_grs = plateSlendernessResult.tp_act_gr;
                    PosPlate.t_req = PosPlate.t_slend;
                    PosPlate.t_req_gr = PosPlate.t_slend_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_slend;
                    // N/A because this result carries no EPP id; only yielding, buckling, sea
                    // impact, ice and polar class fill one in.
                    PosPlate.EPP_t_req = "N/A";
                    PosPlate.Governing_Req = "Slenderness";
                }
            }
            else if (plateSlendernessResultsList.Count > 1)
            {
                // Duplicate rows are reported but not resolved. The position keeps NaN for this
                // margin and ignores the rows.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple slenderness results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }
        /// <summary>
        /// Follows the same pattern as slenderness for the minimum thickness result: a single row
        /// is recorded, no row leaves NaN, and several rows give a warning.
        /// </summary>
        public static bool Save_minimum_thickness_result(ref PrResultsContainer resultsContainer, ref PlateMinThicknessResults plateMinimumThicnkessRestult, ref List<PlateMinThicknessResults> minimumThicknessResultsList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
        {

            PosPlate.Rel_t_min = double.NaN;

            minimumThicknessResultsList = resultsContainer
                .Where<PlateMinThicknessResults>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateMinThicknessResults>("XPos", xPosition)
                .GetResults<PlateMinThicknessResults>();

            if (minimumThicknessResultsList.Count == 1)
            {

                plateMinimumThicnkessRestult = minimumThicknessResultsList[0];

                if (plateMinimumThicnkessRestult.isOK == "No!") PosPlate.isOK = "No!";
                // Save minimum thickness
                PosPlate.t_min = plateMinimumThicnkessRestult.t_min_net;
                PosPlate.t_min_gr = plateMinimumThicnkessRestult.t_min_gr;
                PosPlate.Rel_t_min = PosPlate.t_min_gr - plateMinimumThicnkessRestult.t_act_gr;
                // Pick the maximum requirement
                if (PosPlate.t_min > PosPlate.t_req)
                {
                    // Reached only when the minimum thickness exceeds what earlier steps set. For
                    // example, t_req 9.0 from slenderness and t_min 9.5 makes minimum thickness
                    // governing, while t_min 9.0 leaves slenderness in place.
                    PosPlate.tc = plateMinimumThicnkessRestult.tc;
                    PosPlate.t_net = plateMinimumThicnkessRestult.t_act_net;
                    PosPlate.t_grs = plateMinimumThicnkessRestult.t_act_gr;
                    PosPlate.t_req = PosPlate.t_min;
                    PosPlate.t_req_gr = PosPlate.t_min_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_min;
                    PosPlate.EPP_t_req = "N/A";
                    // The governing name comes from the result's own Requirement text rather than
                    // a fixed label.
                    PosPlate.Governing_Req = plateMinimumThicnkessRestult.Requirement;
                }
            }
            else if (minimumThicknessResultsList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple minimum thickness results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }

            return true;
        }
        /// <summary>
        /// Yielding result for this plate and position. It is handled like minimum thickness, but
        /// it also records the EPP id and the design load set of the governing case.
        /// </summary>
        public static bool Save_yielding_result(ref PrResultsContainer resultsContainer, ref PlateYieldingResults plateYieldingResult, ref List<PlateYieldingResults> plateYieldingResultsList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
        {

            PosPlate.Rel_t_loc = double.NaN;

            plateYieldingResultsList = resultsContainer
                .Where<PlateYieldingResults>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateYieldingResults>("XPos", xPosition)
                .GetResults<PlateYieldingResults>();

            if (plateYieldingResultsList.Count == 1)
            {

                plateYieldingResult = plateYieldingResultsList[0];

                if (plateYieldingResult.isOK == "No!") PosPlate.isOK = "No!";
                // Save yielding thickness
                PosPlate.t_loc = plateYieldingResult.t_min_net;
                PosPlate.t_loc_gr = plateYieldingResult.t_min_gr;
                // Margin example: t_min_gr 12.0 with t_act_gr 12.5 gives -0.5, a plate 0.5 thicker
                // than required.
                PosPlate.Rel_t_loc = PosPlate.t_loc_gr - plateYieldingResult.t_act_gr;
                // Pick the maximum requirement
                if (PosPlate.t_loc > PosPlate.t_req)
                {
                    // The corrosion field is t_c on this result type, unlike tc on the slenderness
                    // and minimum thickness results.
                    PosPlate.tc = plateYieldingResult.t_c;
                    PosPlate.t_net = plateYieldingResult.t_act_net;
                    PosPlate.t_grs = plateYieldingResult.t_act_gr;
                    PosPlate.t_req = PosPlate.t_loc;
                    PosPlate.t_req_gr = PosPlate.t_loc_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_loc;
                    PosPlate.EPP_t_req = plateYieldingResult.EPPId;
                    PosPlate.Governing_Req = "Yielding";
                    // Two design load sets get their own label so the summary shows which case
                    // governed; any other set is reported as plain Yielding.
                    if (plateYieldingResult.DesignLoadSet == "Tug contact") PosPlate.Governing_Req = "Yielding - Tug contact";
                    else if (plateYieldingResult.DesignLoadSet == "Berthing impact") PosPlate.Governing_Req = "Yielding - Berthing impact";
                }
            }
            else if (plateYieldingResultsList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple yielding results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }
        /// <summary>
        /// Grab result lookup. Unlike the other thickness checks, Rel_t_grab is not preset to NaN.
        /// It gets NaN in the else branch, which covers several rows as well as none, and several
        /// rows raise no warning here.
        /// </summary>
        public static bool Save_grab_result(ref PrResultsContainer resultsContainer, ref PlateGrabResults plateGrabResult, ref List<PlateGrabResults> plateGrabResultsList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, IRuleService Service = null)
        {

            plateGrabResultsList = resultsContainer
                .Where<PlateGrabResults>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateGrabResults>("XPos", xPosition)
                .GetResults<PlateGrabResults>();

            if (plateGrabResultsList.Count == 1)
            {

                plateGrabResult = plateGrabResultsList[0];

                if (plateGrabResult.isOK == "No!") PosPlate.isOK = "No!";
                // Save grab thicknesses
                PosPlate.t_grab = plateGrabResult.t_min_net;
                PosPlate.t_grab_gr = plateGrabResult.t_min_gr;
                PosPlate.Rel_t_grab = PosPlate.t_grab_gr - plateGrabResult.t_act_gr;

                // Pick the maximum requirement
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
        /// <summary>
        /// Buckling summary for this plate and position. Besides the thickness requirement, it
        /// records the allowed and actual usage factors and their ratio. Rel_t_buc and Rel_Eta both
        /// start as NaN and keep that value unless exactly one row matches.
        /// </summary>
        public static bool Save_buckling_summary(ref PrResultsContainer resultsContainer, ref string plateBucklingSummaryEPPId, ref List<PlateBucklingSummary> plateBucklingSummaryList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref PlateBucklingSummary plateBucklingSummary, IRuleService Service = null)
        {

            PosPlate.Rel_t_buc = double.NaN;
            PosPlate.Rel_Eta = double.NaN;

            plateBucklingSummaryList = resultsContainer
                .Where<PlateBucklingSummary>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateBucklingSummary>("XPos", xPosition)
                .GetResults<PlateBucklingSummary>();

            // N/A is the value the caller receives when there is not exactly one buckling row.
            plateBucklingSummaryEPPId = "N/A";
            if (plateBucklingSummaryList.Count == 1)
            {

                plateBucklingSummary = plateBucklingSummaryList[0];

                if (plateBucklingSummary.isOK == "No!") PosPlate.isOK = "No!";
                // Save allowable usage
                PosPlate.t_buc = plateBucklingSummary.t_buc;
                PosPlate.t_buc_gr = plateBucklingSummary.t_buc_gr;
                PosPlate.Rel_t_buc = PosPlate.t_buc_gr - plateBucklingSummary.t_p_gr;
                // When buckling governs, tc and the requirement are updated, but t_net and t_grs
                // keep whatever the earlier governing step or the plate's own thickness set.
                if (PosPlate.t_buc > PosPlate.t_req)
                {
                    PosPlate.tc = plateBucklingSummary.t_c;
                    PosPlate.t_req = PosPlate.t_buc;
                    PosPlate.t_req_gr = PosPlate.t_buc_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_buc;
                    PosPlate.EPP_t_req = plateBucklingSummary.EPPId;
                    PosPlate.Governing_Req = "Buckling";
                }

                // The usage values are recorded whether or not buckling governs the thickness.
                plateBucklingSummaryEPPId = plateBucklingSummary.EPPId;
                PosPlate.Eta_all = plateBucklingSummary.eta_all;
                PosPlate.Eta_act = plateBucklingSummary.eta_act;

                // The ratio is a percentage: eta_all 1.0 and eta_act 0.8 give 125. An eta_act of
                // zero yields an infinite or NaN value rather than an exception, because the 100.0
                // factor makes this floating-point arithmetic.
                PosPlate.Rel_Eta = 100.0 * plateBucklingSummary.eta_all / plateBucklingSummary.eta_act;
            }
            else if (plateBucklingSummaryList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple buckling results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }
        /// <summary>
        /// Longitudinal hull girder stress check. Unlike the thickness steps, it also filters on
        /// the panel id, and it changes nothing but the pass status and the governing label.
        /// </summary>
        public static bool Save_permissible_hull_girder_logitudinal_stresss_summary(ref MPanel thePanel, ref PrResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref List<SigmaHgRequirement> sigmaHgRequirementList, ref SigmaHgRequirement sigmaHgRequirement, IRuleService Service = null)
        {

            sigmaHgRequirementList = resultsContainer
                .Where<SigmaHgRequirement>("PlateScriptID", thePlate.ScriptId)
                .Where<SigmaHgRequirement>("PanelScriptID", thePanel.ScriptId)
                .Where<SigmaHgRequirement>("XPos", xPosition)
                .GetResults<SigmaHgRequirement>();

            if (sigmaHgRequirementList.Count == 1)
            {

                sigmaHgRequirement = sigmaHgRequirementList[0];
                // Any RequirementOK other than exactly Yes counts as a failure. The label then
                // overwrites whatever requirement governed before, even a thickness one.
                if (sigmaHgRequirement.RequirementOK != "Yes")
                {
                    PosPlate.Governing_Req = "Longitudinal stress";
                    PosPlate.isOK = "No!";
                }
            }
            else if (sigmaHgRequirementList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple longitudinal stress results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }
        /// <summary>
        /// Shear stress check, with the same lookup and failure handling as the longitudinal one.
        /// It runs after that check, so its label replaces Longitudinal stress if both fail.
        /// </summary>
        public static bool Save_permissible_hull_girder_shear_stresss_summary(ref MPanel thePanel, ref PrResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref List<TauHgRequirement> tauHgRequirementList, ref TauHgRequirement tauHgRequirement, IRuleService Service = null)
        {

            tauHgRequirementList = resultsContainer
                .Where<TauHgRequirement>("PlateScriptID", thePlate.ScriptId)
                .Where<TauHgRequirement>("PanelScriptID", thePanel.ScriptId)
                .Where<TauHgRequirement>("XPos", xPosition)
                .GetResults<TauHgRequirement>();

            if (tauHgRequirementList.Count == 1)
            {

                tauHgRequirement = tauHgRequirementList[0];

                if (tauHgRequirement.RequirementOK != "Yes")
                {
                    PosPlate.Governing_Req = "Shear stress";
                    PosPlate.isOK = "No!";
                }
            }
            else if (tauHgRequirementList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple shear stress results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }

            return true;
        }
        /// <summary>
        /// Equivalent stress check. As the last hull girder step, its label wins when several hull
        /// girder checks fail.
        /// </summary>
        public static bool Save_permissible_hull_girder_torsional_stresss_summary(ref MPanel thePanel, ref PrResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref List<SigmaVRequirement> sigmaVRequirementList, ref SigmaVRequirement sigmaVRequirement, IRuleService Service = null)
        {

            sigmaVRequirementList = resultsContainer
                .Where<SigmaVRequirement>("PlateScriptID", thePlate.ScriptId)
                .Where<SigmaVRequirement>("PanelScriptID", thePanel.ScriptId)
                .Where<SigmaVRequirement>("XPos", xPosition)
                .GetResults<SigmaVRequirement>();

            if (sigmaVRequirementList.Count == 1)
            {

                sigmaVRequirement = sigmaVRequirementList[0];

                if (sigmaVRequirement.RequirementOK != "Yes")
                {
                    PosPlate.Governing_Req = "Equivalent stress";
                    PosPlate.isOK = "No!";
                }
            }
            else if (sigmaVRequirementList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple equivalent stress results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }
        /// <summary>
        /// Sea impact result for this plate and position. It works on gross thickness only:
        /// t_sea_imp_gr and the margin are recorded, and the result may become governing.
        /// </summary>
        public static bool Save_sea_impact_results(ref PrResultsContainer resultsContainer, ref List<PlateYieldingResults> plateYieldingResultsList, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref List<PlateSeaImpactResult> plateSeaImpactResultList, ref PlateSeaImpactResult plateSeaImpactResult, IRuleService Service = null)
        {

            PosPlate.Rel_t_sea_imp = double.NaN;

            plateSeaImpactResultList = resultsContainer
                .Where<PlateSeaImpactResult>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateSeaImpactResult>("XPos", xPosition)
                .GetResults<PlateSeaImpactResult>();

            if (plateSeaImpactResultList.Count == 1)
            {

                plateSeaImpactResult = plateSeaImpactResultList[0];

                if (plateSeaImpactResult.isOK == "No!") PosPlate.isOK = "No!";
                // Save sea impact thicknesses
                PosPlate.t_sea_imp_gr = plateSeaImpactResult.t_req_gr;
                PosPlate.Rel_t_sea_imp = plateSeaImpactResult.t_req_gr - plateSeaImpactResult.t_act_gr;
                // Pick the maximum requirement
                if (plateSeaImpactResult.t_req_gr >= PosPlate.t_req_gr)
                {
                    PosPlate.tc = plateSeaImpactResult.t_c;
                    PosPlate.t_grs = plateSeaImpactResult.t_act_gr;
                    // t_req and t_net are not updated, so they keep what earlier steps set.
                    PosPlate.t_req_gr = PosPlate.t_sea_imp_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_sea_imp;
                    PosPlate.EPP_t_req = plateSeaImpactResult.EPPId;
                    // Governing_Req is taken from the result row itself.
                    PosPlate.Governing_Req = plateSeaImpactResult.GoverningReq;
                }
            }
            else if (plateSeaImpactResultList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple sea impact results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }

            return true;
        }
        /// <summary>
        /// Ice and polar class requirements. Several rows may match; GetMax picks the one with the
        /// largest t_req, and a null result means none matched. Polar class is considered only when
        /// its requirement is above the value the ice step left in t_ice_gr.
        /// </summary>
        public static bool Save_ice_class_result(ref PrResultsContainer resultsContainer, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref IceClassPlateData iceClassPlateResult, ref PolarClassPlateResult polarClassPlateResult, IRuleService Service = null)
        {

            // Stays NaN unless an ice or polar row is found below.
            PosPlate.Rel_t_ice = double.NaN;
            // save allowable plate thickness from ice class rules
            iceClassPlateResult = resultsContainer
                .Where<IceClassPlateData>("PlateScriptID", thePlate.ScriptId)
                .Where<IceClassPlateData>("XPos", xPosition)
                .GetMax<IceClassPlateData>(i => i.t_req);
            if (iceClassPlateResult != null) {
                if (iceClassPlateResult.isOK == "No!") PosPlate.isOK = "No!";
                PosPlate.t_ice_gr = iceClassPlateResult.t_req;
                PosPlate.Rel_t_ice = iceClassPlateResult.t_req - iceClassPlateResult.t_act;
                // This is a gross comparison against the requirement so far. The net requirement
                // is then derived by subtracting the tc left by the earlier governing step.
                if (PosPlate.t_ice_gr > PosPlate.t_req_gr) {
                    // Example: tc 2.0 from yielding, with an ice t_req of 14.0 over a t_req_gr of
                    // 12.5, gives t_req 12.0.
                    PosPlate.t_req = PosPlate.t_ice_gr - PosPlate.tc;
                    PosPlate.t_req_gr = PosPlate.t_ice_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                    // The id field is spelt EPPid on ice and polar results, unlike EPPId on the
                    // other result types.
                    PosPlate.EPP_t_req = iceClassPlateResult.EPPid;
                    PosPlate.Governing_Req = "Ice Class";
                }
            }

            // save allowable plate thickness from polar class rules
            polarClassPlateResult = resultsContainer
                .Where<PolarClassPlateResult>("PlateScriptID", thePlate.ScriptId)
                .Where<PolarClassPlateResult>("XPos", xPosition)
                .GetMax<PolarClassPlateResult>(i => i.t_req);
            // Polar class replaces the ice figures only when its requirement is higher. It then
            // competes with the overall gross requirement in the same way ice class does.
            if (polarClassPlateResult != null && polarClassPlateResult.t_req > PosPlate.t_ice_gr) {
                if (polarClassPlateResult.isOK == "No!") PosPlate.isOK = "No!";
                PosPlate.t_ice_gr = polarClassPlateResult.t_req;
                PosPlate.Rel_t_ice = polarClassPlateResult.t_req - polarClassPlateResult.t_act;
                if (PosPlate.t_ice_gr > PosPlate.t_req_gr) {
                    PosPlate.t_req = PosPlate.t_ice_gr - PosPlate.tc;
                    PosPlate.t_req_gr = PosPlate.t_ice_gr;
                    PosPlate.Rel_t_req = PosPlate.Rel_t_ice;
                    PosPlate.EPP_t_req = polarClassPlateResult.EPPid;
                    PosPlate.Governing_Req = "Polar Class";
                }
            }
            return true;
        }
        /// <summary>
        /// Fatigue step, skipped unless fatigue overview or offshore rows were loaded. Any row with
        /// a failing flag marks the position as failed. The label Fatigue is set only if the
        /// position had not already failed, so an earlier failure keeps its own governing name. The
        /// loop counter i is a ref and is handed back to the caller.
        /// </summary>
        public static bool Save_plate_fatigue_results(ref PrResultsContainer resultsContainer, ref bool anyPlateFatigueResults, ref PositionPlateSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref int i, ref List<EPPOffshoreFatigueResults> plateOffshoreFatigueResultList, ref List<PlateFinalFatigueOverview> plateFatigueOverviewResultList, IRuleService Service = null)
        {
            if (anyPlateFatigueResults)
            {
                plateOffshoreFatigueResultList = resultsContainer
                    .Where<EPPOffshoreFatigueResults>("PlateScriptID", thePlate.ScriptId)
                    .Where<EPPOffshoreFatigueResults>("XPos", xPosition)
                    .GetResults<EPPOffshoreFatigueResults>();

                // A null list is skipped, and an empty one leaves the position unchanged.
                if (plateOffshoreFatigueResultList != null)
                {
                    for (i = 0; i < plateOffshoreFatigueResultList.Count; i++)
                    {
                        // Offshore rows are checked on FatigueOK; overview rows below are checked
                        // on FatigueOK0.
                        if (plateOffshoreFatigueResultList[i].FatigueOK == "No!")
                        {
                            // Checked before isOK is set, so only the first fatigue failure on a
                            // passing position names the governing requirement.
                            if (PosPlate.isOK == "Yes")
                            {
                                PosPlate.Governing_Req = "Fatigue";
                            }
                            PosPlate.isOK = "No!";
                        }
                    }
                }

                plateFatigueOverviewResultList = resultsContainer
                    .Where<PlateFinalFatigueOverview>("PlateScriptID", thePlate.ScriptId)
                    .Where<PlateFinalFatigueOverview>("XPos", xPosition)
                    .GetResults<PlateFinalFatigueOverview>();

                if (plateFatigueOverviewResultList != null)
                {
                    for (i = 0; i < plateFatigueOverviewResultList.Count; i++)
                    {
                        if (plateFatigueOverviewResultList[i].FatigueOK0 == "No!")
                        {
                            if (PosPlate.isOK == "Yes")
                            {
                                PosPlate.Governing_Req = "Fatigue";
                            }
                            PosPlate.isOK = "No!";
                        }
                    }
                }

            }

            return true;
        }
        /// <summary>
        /// Appends the finished position line; its pass status and governing requirement were
        /// already set by the Save_ steps.
        /// </summary>
        public static bool Set_final_result_and_add_to_position_summary(ref ListPositionPlateSummary PosPlatesSum, ref PositionPlateSummary PosPlate, IRuleService Service = null)
        {

            PosPlatesSum.Add(PosPlate);
            return true;
        }
        /// <summary>
        /// Folds one position into the plate's scantling summary. The first position always
        /// replaces the NaN starting value. Later positions replace it only when their gross
        /// requirement is strictly larger, and then the requirement fields, pass status and the
        /// frame at that x position are all copied. For example, positions with t_req_gr 11.0, 13.0
        /// and 12.0 leave the summary on the 13.0 position. A NaN t_req_gr never replaces a numeric
        /// one, because comparisons with NaN are false.
        /// </summary>
        public static bool Update_scantling_summary(ref Ship theShip, ref bool anyPlateFatigueResults, ref PositionPlateSummary PosPlate, ref double xPosition, ref ScantlingPlateSummary ScantPlate, IRuleService Service = null)
        {

            // Save results to thickness summary
            if (double.IsNaN(ScantPlate.t_req_gr) || ScantPlate.t_req_gr < PosPlate.t_req_gr)
            {
                ScantPlate.tc = PosPlate.tc;
                ScantPlate.Governing_Req = PosPlate.Governing_Req;
                // isOK follows the position with the largest gross requirement, so a failing
                // position with a smaller requirement does not change it here.
                ScantPlate.isOK = PosPlate.isOK;
                ScantPlate.t_net = PosPlate.t_net;
                ScantPlate.t_grs = PosPlate.t_grs;
                ScantPlate.t_req = PosPlate.t_req;
                ScantPlate.t_req_gr = PosPlate.t_req_gr;
                ScantPlate.Rel_t_req = PosPlate.Rel_t_req;
                ScantPlate.EPP_t_req = PosPlate.EPP_t_req;
                // The frame is looked up in the ship's frame table at the governing x position.
                ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
            }
            // Fatigue failures are carried separately. A plate still marked Yes takes the failing
            // position's label, status and frame, but keeps the thickness values of its governing
            // position.
            if (anyPlateFatigueResults)
            {
                // Only a position whose failure is labelled Fatigue qualifies; positions that
                // failed another check with a smaller requirement still leave the plate at Yes.
                if (ScantPlate.isOK == "Yes" && PosPlate.isOK == "No!" && PosPlate.Governing_Req == "Fatigue")
                {
                    ScantPlate.Governing_Req = PosPlate.Governing_Req;
                    ScantPlate.isOK = PosPlate.isOK;
                    ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
                }
            }
            return true;
        }
        /// <summary>
        /// Appends the plate's summary to the caller's list.
        /// </summary>
        public static bool Add_scantling_summary(ref ListScantlingPlateSummary ScantPlatesSum, ref ScantlingPlateSummary ScantPlate, IRuleService Service = null)
        {

            ScantPlatesSum.Add(ScantPlate);
            return true;
        }
        /// <summary>
        /// Starts the plate's summary for the fatigue-only path exactly like
        /// Initialize_scantling_summary, and sets the two flags that decide whether the plate's
        /// lines are kept. t_req_gr stays NaN throughout this path, because no step here assigns
        /// it.
        /// </summary>
        public static bool Initialize_scantling_summary__offshore(ref MPanel thePanel, ref bool isNoCalcPlateFatigue, ref ScantlingPlateSummary ScantPlate, ref MPlate thePlate, ref bool hasLocalPlateBendingFatigueResults, IRuleService Service = null)
        {

            ScantPlate = new ScantlingPlateSummary
            {
                PanelScriptID = thePanel.ScriptId,
                Panel = thePanel.Name,
                PlateScriptID = thePlate.ScriptId,
                Plate = thePlate.Name,
                y_start = thePlate.StartPoint.Y,
                z_start = thePlate.StartPoint.Z,
                y_end = thePlate.EndPoint.Y,
                z_end = thePlate.EndPoint.Z,
                t_req_gr = double.NaN,
                isOK = "Yes"
            };
            // This is an exact string comparison; any other value, including one cased
            // differently, counts as a fatigue-calculated plate.
            isNoCalcPlateFatigue = thePlate.Fatigue_SNCurve == "No calc";
            // Reset per plate; create_a_dummy_line___offshore sets it once any position has
            // offshore rows.
            hasLocalPlateBendingFatigueResults = false;

            return true;
        }
        /// <summary>
        /// Builds one fatigue-only position line for this plate. The line fails if any overview row
        /// fails FatigueOK0 or any offshore row fails FatigueOK. The scantling summary is updated
        /// after each of the two checks. The line is appended only for fatigue-calculated plates,
        /// or once local plate bending results have been seen.
        /// </summary>
        public static bool create_a_dummy_line___offshore(ref MPanel thePanel, ref Ship theShip, ref PrResultsContainer resultsContainer, ref ListPositionPlateSummary PosPlatesSum, ref bool isNoCalcPlateFatigue, ref ScantlingPlateSummary ScantPlate, ref MPlate thePlate, ref List<EPPOffshoreFatigueResults> plateOffshoreFatigueResultList, ref List<PlateFinalFatigueOverview> plateFatigueOverviewResultList, ref int i, ref PositionPlateSummary PosPlate, ref double xPosition, ref bool hasLocalPlateBendingFatigueResults, IRuleService Service = null)
        {

            // The governing text points to the fatigue table because no thickness requirement
            // exists here; the t_req fields are left unset.
            PosPlate = new PositionPlateSummary
            {
                PanelScriptID = thePanel.ScriptId,
                Panel = thePanel.Name,
                PlateScriptID = thePlate.ScriptId,
                Plate = thePlate.Name,
                XPos = xPosition,
                y_start = thePlate.StartPoint.Y,
                z_start = thePlate.StartPoint.Z,
                y_end = thePlate.EndPoint.Y,
                z_end = thePlate.EndPoint.Z,
                t_grs = thePlate.Thickness,
                ReH = thePlate.Material.SigmaF,
                Governing_Req = "no prescriptive results, see fatigue result table",
                isOK = "Yes"
            };

            // Overview rows for this plate and position give the first pass or fail check.
            plateFatigueOverviewResultList = resultsContainer
                .Where<PlateFinalFatigueOverview>("PlateScriptID", thePlate.ScriptId)
                .Where<PlateFinalFatigueOverview>("XPos", xPosition)
                .GetResults<PlateFinalFatigueOverview>();

            if (plateFatigueOverviewResultList != null)
            {
                for (i = 0; i < plateFatigueOverviewResultList.Count; i++)
                {
                    if (plateFatigueOverviewResultList[i].FatigueOK0 == "No!")
                    {
                        PosPlate.isOK = "No!";
                    }
                }
            }

            // Save results to thickness summary
            if (ScantPlate.isOK == "Yes" && (double.IsNaN(ScantPlate.t_req_gr) || PosPlate.isOK == "No!"))
            {
                // Because t_req_gr stays NaN, this copies every position while the plate is still
                // Yes. Once a failing position is copied, isOK is No! and later positions no
                // longer change it. The summary therefore ends on the first failing position, or
                // on the last position if none fails.
                ScantPlate.Governing_Req = PosPlate.Governing_Req;
                ScantPlate.isOK = PosPlate.isOK;
                ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
            }

            // Offshore rows give the second check. A non-empty list sets the per-plate flag even
            // when every row passes.
            plateOffshoreFatigueResultList = resultsContainer
                    .Where<EPPOffshoreFatigueResults>("PlateScriptID", thePlate.ScriptId)
                    .Where<EPPOffshoreFatigueResults>("XPos", xPosition)
                    .GetResults<EPPOffshoreFatigueResults>();

            if (plateOffshoreFatigueResultList != null && plateOffshoreFatigueResultList.Count > 0)
            {
                // Once true it stays true for the plate's later positions, since only
                // Initialize_scantling_summary__offshore resets it.
                hasLocalPlateBendingFatigueResults = true;
                for (i = 0; i < plateOffshoreFatigueResultList.Count; i++)
                {
                    if (plateOffshoreFatigueResultList[i].FatigueOK == "No!")
                    {
                        PosPlate.isOK = "No!";
                    }
                }
            }
            // Save results to thickness summary
            if (ScantPlate.isOK == "Yes" && (double.IsNaN(ScantPlate.t_req_gr) || PosPlate.isOK == "No!"))
            {
                // Repeated so that a failure found only in the offshore rows also reaches the
                // scantling summary.
                ScantPlate.Governing_Req = PosPlate.Governing_Req;
                ScantPlate.isOK = PosPlate.isOK;
                ScantPlate.Frame_t_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
            }


            //****************************************************
            // Save Position Summary line only if the plate is
            // fatigue calculated or has local plate bending
            // fatigue results
            //****************************************************
            if (isNoCalcPlateFatigue == false || hasLocalPlateBendingFatigueResults == true)
            {
                // For a No calc plate, positions before the first one with offshore rows are not
                // appended, while that one and all later ones are.
                PosPlatesSum.Add(PosPlate);
            }
            return true;
        }
        /// <summary>
        /// Keeps the plate's scantling line under the same rule as the position lines, but with the
        /// flag as it stands after all positions, so one position with offshore rows is enough.
        /// </summary>
        public static bool Add_scantling_summary78a1eaa8_8bb4_4d40_a5f2_871065a669f1(ref ListScantlingPlateSummary ScantPlatesSum, ref bool isNoCalcPlateFatigue, ref ScantlingPlateSummary ScantPlate, ref bool hasLocalPlateBendingFatigueResults, IRuleService Service = null)
        {

            //****************************************************
            // Save Scantling Summary line only if the plate is
            // fatigue calculated or has local plate bending
            // fatigue results
            //****************************************************
            if (isNoCalcPlateFatigue == false || hasLocalPlateBendingFatigueResults == true)
            {
                ScantPlatesSum.Add(ScantPlate);
            }
            return true;
        }
    }
}
