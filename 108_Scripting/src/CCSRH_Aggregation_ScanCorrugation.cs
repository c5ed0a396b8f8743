/*
 * Aggregates corrugated bulkhead plate check results read from HDF5 into summaries for each
 * position and each plate. RunLinkCompiled loads four result tables (general, web, flange and
 * section modulus) into one PrResultsContainer. For every plate of the panel and every x position,
 * it then looks up the matching row of each kind and turns actual-over-required ratios into a
 * worst factor and a governing requirement label. Position summaries that received a status are
 * written back to HDF5, and one summary per plate, holding its overall status and the frame of its
 * worst position, goes to the caller's list. The static step methods share state only through
 * their ref parameters, and each returns true.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common;
using GALDALOR.Rules;

using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using MELVENIX.ShipRules.RuleInterfaces.Common;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
namespace Scripting
{
    /// <summary>
    /// Holds the aggregation steps as static methods that RunLinkCompiled calls in a fixed order;
    /// none of them keeps state between calls.
    /// </summary>
    public class CCSRH_Aggregation_ScanCorrugation: TaskDiagramBase
    {
        /// <summary>
        /// Exposes the shared AllRuleBases singleton instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Replaces whatever the caller held with a fresh, empty container; Service is not used
        /// here.
        /// </summary>
        public static bool Initalize_results_container(ref PrResultsContainer resultsContainer, IRuleService Service = null)
        {
            resultsContainer = new PrResultsContainer();
            return true;
        }

        /// <summary>
        /// Creates the four empty lists that are handed to the HDF5 read tasks through their
        /// contexts; RunLinkCompiled afterwards replaces each with whatever the task leaves in the
        /// context.
        /// </summary>
        public static bool Initalize_result_lists(ref ListResultsCSACorrBhdPlates corrBhdGeneralList, ref ListResultsCSACorrBhdPlatesWeb corrBhdWebList, ref ListResultsCSACorrBhdPlatesFlange corrBhdFlangeList, ref ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList, IRuleService Service = null)
        {
            corrBhdGeneralList = new ListResultsCSACorrBhdPlates();
            corrBhdWebList = new ListResultsCSACorrBhdPlatesWeb ();
            corrBhdFlangeList = new ListResultsCSACorrBhdPlatesFlange ();
            corrBhdSectModList = new ListResultsCSACorrBhdPlatesSectMod ();
            return true;
        }

        /// <summary>
        /// Merges all four result kinds into one container, so that later lookups can filter by
        /// type, plate and x position from a single source. All four lists must be non-null when
        /// this runs.
        /// </summary>
        public static bool Add_results_to_container(ref PrResultsContainer resultsContainer, ref ListResultsCSACorrBhdPlates corrBhdGeneralList, ref ListResultsCSACorrBhdPlatesWeb corrBhdWebList, ref ListResultsCSACorrBhdPlatesFlange corrBhdFlangeList, ref ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList, IRuleService Service = null)
        {
            resultsContainer.AddResultsRange(corrBhdGeneralList);
            resultsContainer.AddResultsRange(corrBhdWebList);
            resultsContainer.AddResultsRange(corrBhdFlangeList);
            resultsContainer.AddResultsRange(corrBhdSectModList);
            return true;
        }

        /// <summary>
        /// True when at least one of the four lists has a row; because || stops at the first
        /// non-empty list, later lists are only read when the earlier ones are empty.
        /// </summary>
        public static bool Has_any_results_(ref ListResultsCSACorrBhdPlates corrBhdGeneralList, ref ListResultsCSACorrBhdPlatesWeb corrBhdWebList, ref ListResultsCSACorrBhdPlatesFlange corrBhdFlangeList, ref ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList, ref bool hasAnyResults, IRuleService Service = null)
        {
            hasAnyResults = (corrBhdGeneralList.Count > 0 || corrBhdWebList.Count > 0 || corrBhdFlangeList.Count > 0 || corrBhdSectModList.Count > 0);
            return true;
        }

        public static bool Initialize_position_summary_list(ref ListPositionCorrugatedSummary PosPlatesSum, IRuleService Service = null)
        {
            PosPlatesSum = new ListPositionCorrugatedSummary();
            return true;
        }

        /// <summary>
        /// Starts the summary for one plate with its identity and end coordinates, no x position
        /// and an empty status. worstResult is set to 100.0 as a ceiling, so the first position
        /// whose worst factor falls below it replaces it.
        /// </summary>
        public static bool Initialize_scantling_summary(ref MPanel thePanel, ref double worstResult, ref PositionCorrugatedSummary ScantPlate, ref MPlate thePlate, IRuleService Service = null)
        {
            ScantPlate = new PositionCorrugatedSummary();
            ScantPlate.PanelScriptID = thePanel.ScriptId;
            ScantPlate.Panel = thePanel.Name;
            ScantPlate.PlateScriptID = thePlate.ScriptId;
            ScantPlate.Plate = thePlate.Name;
            ScantPlate.y_start = thePlate.StartPoint.Y;
            ScantPlate.z_start = thePlate.StartPoint.Z;
            ScantPlate.y_end = thePlate.EndPoint.Y;
            ScantPlate.z_end = thePlate.EndPoint.Z;
            ScantPlate.isOK = "";
            worstResult = 100.0;
            return true;
        }

        /// <summary>
        /// Same as the plate summary but for one x position: XPos is recorded, and worstResultPos
        /// restarts at 100.0 so that each position's worst factor is found independently of earlier
        /// positions.
        /// </summary>
        public static bool Initialize_position_summary(ref MPanel thePanel, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref double worstResultPos, IRuleService Service = null)
        {
            PosPlate = new PositionCorrugatedSummary();
            PosPlate.PanelScriptID = thePanel.ScriptId;
            PosPlate.Panel = thePanel.Name;
            PosPlate.PlateScriptID = thePlate.ScriptId;
            PosPlate.Plate = thePlate.Name;
            PosPlate.XPos = xPosition;
            PosPlate.y_start = thePlate.StartPoint.Y;
            PosPlate.z_start = thePlate.StartPoint.Z;
            PosPlate.y_end = thePlate.EndPoint.Y;
            PosPlate.z_end = thePlate.EndPoint.Z;
            // The status stays empty unless a general result row is found, because the later steps
            // only replace a status of "Yes".
            PosPlate.isOK = "";
            worstResultPos = 100.0;
            return true;
        }

        /// <summary>
        /// Looks up the general result for this plate and position and folds its two ratios into
        /// the position's worst factor. The status is copied from this row unconditionally, so this
        /// step must run before the web, flange and section modulus steps, which only overwrite
        /// "Yes". No row leaves everything unchanged; more than one row raises a warning and none
        /// of them is used.
        /// </summary>
        public static bool Save_general_result(ref PrResultsContainer resultsContainer, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref double worstResultPos, ref List<ResultsCSACorrBhdPlates> corrugatedGeneralResultsList, ref ResultsCSACorrBhdPlates corrugatedGeneralResult, ref double factor, IRuleService Service = null)
        {
            // Keeps only rows of this result type, filtered by plate id first and then by x
            // position.
            corrugatedGeneralResultsList = resultsContainer.Where<ResultsCSACorrBhdPlates>("PlateScriptID", thePlate.ScriptId).Where<ResultsCSACorrBhdPlates>("XPos", xPosition).GetResults<ResultsCSACorrBhdPlates>();
            if (corrugatedGeneralResultsList.Count == 1)
            {
                corrugatedGeneralResult = corrugatedGeneralResultsList[0];
                PosPlate.isOK = corrugatedGeneralResult.isOK;
                // A factor is actual over required thickness; when the required value is zero, 1.0
                // is used, which avoids dividing by zero and treats that check as exactly met.
                factor = 1.0;
                if (corrugatedGeneralResult.t_w_yield_gr != 0.0)
                {
                    // Example: actual 12 over required 10 gives 1.2 and replaces the starting
                    // 100.0; a flange ratio of 9 over 10 then gives 0.9 and replaces it again.
                    factor = corrugatedGeneralResult.t_w_act_gr / corrugatedGeneralResult.t_w_yield_gr;
                }
                // Strict less-than: on a tie, the label of the earlier check is kept.
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding plates general";
                }
                // Reset so that a zero required flange thickness gives 1.0 instead of reusing the
                // web ratio.
                factor = 1.0;
                if (corrugatedGeneralResult.t_f_yield_gr != 0.0)
                {
                    factor = corrugatedGeneralResult.t_f_act_gr / corrugatedGeneralResult.t_f_yield_gr;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding plates general";
                }
            }
            else if (corrugatedGeneralResultsList.Count > 1)
            {
                // Service must be non-null here or this call throws; RunLinkCompiled swaps a null
                // Service for the global one before calling.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Folds the web result into the same position. The status changes only while it is still
        /// "Yes", so a "No!" from the general check is never cleared, while a "Yes" takes whatever
        /// this row reports.
        /// </summary>
        public static bool Save_tanker_web_result(ref PrResultsContainer resultsContainer, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref double worstResultPos, ref double factor, ref List<ResultsCSACorrBhdPlatesWeb> corrugatedWebResultsList, ref ResultsCSACorrBhdPlatesWeb corrugatedWebResult, IRuleService Service = null)
        {
            corrugatedWebResultsList = resultsContainer.Where<ResultsCSACorrBhdPlatesWeb>("PlateScriptID", thePlate.ScriptId).Where<ResultsCSACorrBhdPlatesWeb>("XPos", xPosition).GetResults<ResultsCSACorrBhdPlatesWeb>();
            if (corrugatedWebResultsList.Count == 1)
            {
                corrugatedWebResult = corrugatedWebResultsList[0];
                if (PosPlate.isOK == "Yes")
                {
                    PosPlate.isOK = corrugatedWebResult.isOK;
                }
                // factor is shared with the other steps by ref; resetting it to 1.0 keeps a zero
                // requirement from inheriting the previous step's ratio.
                factor = 1.0;
                if (corrugatedWebResult.t_web_yield_gr != 0.0)
                {
                    factor = corrugatedWebResult.t_web_act_gr / corrugatedWebResult.t_web_yield_gr;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding web plates";
                }
            }
            else if (corrugatedWebResultsList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Checks one actual flange thickness against three required values (lower, middle and
        /// upper), so the smallest of the three ratios is the one that can set the worst factor.
        /// Example: actual 10 against 8, 12.5 and 10 gives 1.25, 0.8 and 1.0, and 0.8 becomes the
        /// candidate.
        /// </summary>
        public static bool Save_tanker_flange_result(ref PrResultsContainer resultsContainer, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref double worstResultPos, ref double factor, ref List<ResultsCSACorrBhdPlatesFlange> corrugatedFlangeResultsList, ref ResultsCSACorrBhdPlatesFlange corrugatedFlangeResult, IRuleService Service = null)
        {
            corrugatedFlangeResultsList = resultsContainer.Where<ResultsCSACorrBhdPlatesFlange>("PlateScriptID", thePlate.ScriptId).Where<ResultsCSACorrBhdPlatesFlange>("XPos", xPosition).GetResults<ResultsCSACorrBhdPlatesFlange>();
            if (corrugatedFlangeResultsList.Count == 1)
            {
                corrugatedFlangeResult = corrugatedFlangeResultsList[0];
                if (PosPlate.isOK == "Yes")
                {
                    PosPlate.isOK = corrugatedFlangeResult.isOK;
                }
                factor = 1.0;
                if (corrugatedFlangeResult.t_f_yield_low_gr != 0.0)
                {
                    factor = corrugatedFlangeResult.t_f_act_gr / corrugatedFlangeResult.t_f_yield_low_gr;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding flange plates";
                }
                factor = 1.0;
                if (corrugatedFlangeResult.t_f_yield_mid_gr != 0.0)
                {
                    factor = corrugatedFlangeResult.t_f_act_gr / corrugatedFlangeResult.t_f_yield_mid_gr;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding flange plates";
                }
                factor = 1.0;
                if (corrugatedFlangeResult.t_f_yield_upp_gr != 0.0)
                {
                    factor = corrugatedFlangeResult.t_f_act_gr / corrugatedFlangeResult.t_f_yield_upp_gr;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding flange plates";
                }
            }
            else if (corrugatedFlangeResultsList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Same pattern for the section modulus: one actual net modulus is compared with three
        /// required ones, and the section modulus label is set whenever any of those ratios becomes
        /// the new worst.
        /// </summary>
        public static bool Save_tanker_sect_mod_result(ref PrResultsContainer resultsContainer, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref MPlate thePlate, ref double worstResultPos, ref double factor, ref List<ResultsCSACorrBhdPlatesSectMod> corrugatedSectModResultsList, ref ResultsCSACorrBhdPlatesSectMod corrugatedSectModResult, IRuleService Service = null)
        {
            corrugatedSectModResultsList = resultsContainer.Where<ResultsCSACorrBhdPlatesSectMod>("PlateScriptID", thePlate.ScriptId).Where<ResultsCSACorrBhdPlatesSectMod>("XPos", xPosition).GetResults<ResultsCSACorrBhdPlatesSectMod>();
            if (corrugatedSectModResultsList.Count == 1)
            {
                corrugatedSectModResult = corrugatedSectModResultsList[0];
                if (PosPlate.isOK == "Yes")
                {
                    PosPlate.isOK =corrugatedSectModResult.isOK;
                }
                factor = 1.0;
                if (corrugatedSectModResult.Z_cg_yield_net_low != 0.0)
                {
                    factor = corrugatedSectModResult.Z_cg_act_net / corrugatedSectModResult.Z_cg_yield_net_low;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding section modulus";
                }
                factor = 1.0;
                if (corrugatedSectModResult.Z_cg_yield_net_mid != 0.0)
                {
                    factor = corrugatedSectModResult.Z_cg_act_net / corrugatedSectModResult.Z_cg_yield_net_mid;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding section modulus";
                }
                factor = 1.0;
                if (corrugatedSectModResult.Z_cg_yield_net_upp != 0.0)
                {
                    factor = corrugatedSectModResult.Z_cg_act_net / corrugatedSectModResult.Z_cg_yield_net_upp;
                }
                if (factor < worstResultPos)
                {
                    worstResultPos = factor;
                    PosPlate.GoverningReq = "Yielding section modulus";
                }
            }
            else if (corrugatedSectModResultsList.Count > 1)
            {
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Positions whose status is still empty, such as those with no general result, are left
        /// out of the HDF5 summary.
        /// </summary>
        public static bool Add_to_position_summary(ref ListPositionCorrugatedSummary PosPlatesSum, ref PositionCorrugatedSummary PosPlate, IRuleService Service = null)
        {
            if (PosPlate.isOK != "")
            {
                PosPlatesSum.Add(PosPlate);
            }
            return true;
        }

        /// <summary>
        /// Merges one position into its plate's summary. A "No!" at any position makes the plate
        /// "No!" for good, because later positions only set "Yes" while the plate status is still
        /// empty. The plate's frame and governing requirement come from the position with the
        /// smallest worst factor. Example: worst factors 0.95, 0.8 and 0.8 over three positions
        /// pick the second position's frame.
        /// </summary>
        public static bool Update_scantling_summary(ref Ship theShip, ref PositionCorrugatedSummary PosPlate, ref double xPosition, ref double worstResult, ref PositionCorrugatedSummary ScantPlate, ref double worstResultPos, IRuleService Service = null)
        {
            if (PosPlate.isOK == "No!")
            {
                ScantPlate.isOK = "No!";
            }
            else if (PosPlate.isOK == "Yes" && ScantPlate.isOK == "")
            {
                ScantPlate.isOK = "Yes";
            }
            // While Frame is empty, the current position is taken even if it had no results and
            // its worst factor is still 100.0; after that, only a strictly smaller factor replaces
            // it, so the earliest position wins a tie.
            if ((ScantPlate.Frame == "") || (worstResultPos < worstResult))
            {
                worstResult = worstResultPos;
                // The frame is looked up in the ship's frame table at this x position.
                ScantPlate.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
                ScantPlate.GoverningReq = PosPlate.GoverningReq;
            }
            return true;
        }

        /// <summary>
        /// Plates whose status is still empty, meaning no position reported "Yes" or "No!", are
        /// skipped. ScantCorrSum belongs to the caller and must be non-null.
        /// </summary>
        public static bool Add_scantling_summary(ref ListPositionCorrugatedSummary ScantCorrSum, ref PositionCorrugatedSummary ScantPlate, IRuleService Service = null)
        {
            if (ScantPlate.isOK != "")
            {
                ScantCorrSum.Add(ScantPlate);
            }
            return true;
        }

        /// <summary>
        /// Drives the whole aggregation for one panel. It reads the four result tables from HDF5,
        /// then visits each plate and, inside that, each x position, running the steps in a fixed
        /// sequence. General comes first because it sets the position status that later steps may
        /// only downgrade; web, flange and section modulus follow, then the position and plate
        /// summary updates. Position summaries go to the CorrugatedSummary table, and plate
        /// summaries are appended to ScantCorrSum.
        /// </summary>
        public static bool RunLinkCompiled(ref ListPositionCorrugatedSummary ScantCorrSum, ref MPanel thePanel, ref List<double> xPositionsList, ref string corrugatedPath, ref string panelSummaryPath, ref string HDF5Path, ref Ship theShip, IRuleService Service = null)
        {
            // The Save steps use Service to report duplicate rows, so a null is replaced by the
            // global service first.
            if (Service == null)
            {
                Service = TaskDiagramBase.GlobalService;
            }

            PrResultsContainer resultsContainer = null;
            ListPositionCorrugatedSummary PosPlatesSum = null;
            Initalize_results_container(ref resultsContainer, Service);

            ListResultsCSACorrBhdPlates corrBhdGeneralList = null;
            ListResultsCSACorrBhdPlatesWeb corrBhdWebList = null;
            ListResultsCSACorrBhdPlatesFlange corrBhdFlangeList = null;
            ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList = null;
            bool hasAnyResults = false;
            Initalize_result_lists(ref corrBhdGeneralList, ref corrBhdWebList, ref corrBhdFlangeList, ref corrBhdSectModList, Service);

            // Each table is read through its own context, which carries the path entries and the
            // pre-created list; HDF5Group and ItemArrayName carry the same names as the context
            // keys set just above.
            DualRuleTaskExecutionContext generalContext = new DualRuleTaskExecutionContext();
            generalContext["HDF5Path"] = HDF5Path;
            generalContext["corrugatedPath"] = corrugatedPath;
            generalContext["corrBhdGeneralList"] = corrBhdGeneralList;
            new ReadRuleObjectsFromHDF5 { HDF5Group = "corrugatedPath", HDF5Table = "Highest_tmin_req_plates_corr_bhd", ItemArrayName = "corrBhdGeneralList", ItemType = "ResultsCSACorrBhdPlates", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, generalContext);
            // The list is read back from the context, so the read task's output replaces the empty
            // list made earlier; the cast throws if the context holds an object of another type
            // under that key.
            corrBhdGeneralList = (ListResultsCSACorrBhdPlates)generalContext["corrBhdGeneralList"];

            DualRuleTaskExecutionContext webContext = new DualRuleTaskExecutionContext();
            webContext["HDF5Path"] = HDF5Path;
            webContext["corrugatedPath"] = corrugatedPath;
            webContext["corrBhdWebList"] = corrBhdWebList;
            new ReadRuleObjectsFromHDF5 { HDF5Group = "corrugatedPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_web", ItemArrayName = "corrBhdWebList", ItemType = "ResultsCSACorrBhdPlatesWeb", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, webContext);
            corrBhdWebList = (ListResultsCSACorrBhdPlatesWeb)webContext["corrBhdWebList"];

            DualRuleTaskExecutionContext flangeContext = new DualRuleTaskExecutionContext();
            flangeContext["HDF5Path"] = HDF5Path;
            flangeContext["corrugatedPath"] = corrugatedPath;
            flangeContext["corrBhdFlangeList"] = corrBhdFlangeList;
            new ReadRuleObjectsFromHDF5 { HDF5Group = "corrugatedPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_flange", ItemArrayName = "corrBhdFlangeList", ItemType = "ResultsCSACorrBhdPlatesFlange", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, flangeContext);
            corrBhdFlangeList = (ListResultsCSACorrBhdPlatesFlange)flangeContext["corrBhdFlangeList"];

            DualRuleTaskExecutionContext sectModContext = new DualRuleTaskExecutionContext();
            sectModContext["HDF5Path"] = HDF5Path;
            sectModContext["corrugatedPath"] = corrugatedPath;
            sectModContext["corrBhdSectModList"] = corrBhdSectModList;
            new ReadRuleObjectsFromHDF5 { HDF5Group = "corrugatedPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod", ItemArrayName = "corrBhdSectModList", ItemType = "ResultsCSACorrBhdPlatesSectMod", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, sectModContext);
            corrBhdSectModList = (ListResultsCSACorrBhdPlatesSectMod)sectModContext["corrBhdSectModList"];

            // All four lists are merged before any lookup, so the Save steps search one container
            // instead of the separate lists.
            Add_results_to_container(ref resultsContainer, ref corrBhdGeneralList, ref corrBhdWebList, ref corrBhdFlangeList, ref corrBhdSectModList, Service);
            Has_any_results_(ref corrBhdGeneralList, ref corrBhdWebList, ref corrBhdFlangeList, ref corrBhdSectModList, ref hasAnyResults, Service);
            Initialize_position_summary_list(ref PosPlatesSum, Service);

            // Plates are visited in panel order and positions in the order of xPositionsList, and
            // that order decides which position wins a tie for a plate's worst factor.
            int plateCount = thePanel.Plates.Count;
            for (int plateIndex = 0; plateIndex < plateCount; plateIndex++)
            {
                MPlate thePlate = thePanel.Plates[plateIndex];
                PositionCorrugatedSummary ScantPlate = null;
                // worstResult is tracked per plate and worstResultPos per position; both are set
                // to 100.0 by their initialize steps.
                double worstResult = 0.0;
                Initialize_scantling_summary(ref thePanel, ref worstResult, ref ScantPlate, ref thePlate, Service);

                int positionCount = xPositionsList.Count;
                for (int positionIndex = 0; positionIndex < positionCount; positionIndex++)
                {
                    double xPosition = xPositionsList[positionIndex];
                    PositionCorrugatedSummary PosPlate = null;
                    double worstResultPos = 0.0;
                    List<ResultsCSACorrBhdPlates> corrugatedGeneralResultsList = null;
                    ResultsCSACorrBhdPlates corrugatedGeneralResult = null;
                    double factor = 0.0;
                    List<ResultsCSACorrBhdPlatesWeb> corrugatedWebResultsList = null;
                    ResultsCSACorrBhdPlatesWeb corrugatedWebResult = null;
                    List<ResultsCSACorrBhdPlatesFlange> corrugatedFlangeResultsList = null;
                    ResultsCSACorrBhdPlatesFlange corrugatedFlangeResult = null;
                    List<ResultsCSACorrBhdPlatesSectMod> corrugatedSectModResultsList = null;
                    ResultsCSACorrBhdPlatesSectMod corrugatedSectModResult = null;

                    // The order of these calls matters: the general step sets the status outright,
                    // the others only downgrade a "Yes", and the two summary steps must see the
                    // finished position.
                    Initialize_position_summary(ref thePanel, ref PosPlate, ref xPosition, ref thePlate, ref worstResultPos, Service);
                    Save_general_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref worstResultPos, ref corrugatedGeneralResultsList, ref corrugatedGeneralResult, ref factor, Service);
                    Save_tanker_web_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref worstResultPos, ref factor, ref corrugatedWebResultsList, ref corrugatedWebResult, Service);
                    Save_tanker_flange_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref worstResultPos, ref factor, ref corrugatedFlangeResultsList, ref corrugatedFlangeResult, Service);
                    Save_tanker_sect_mod_result(ref resultsContainer, ref PosPlate, ref xPosition, ref thePlate, ref worstResultPos, ref factor, ref corrugatedSectModResultsList, ref corrugatedSectModResult, Service);
                    Add_to_position_summary(ref PosPlatesSum, ref PosPlate, Service);
                    Update_scantling_summary(ref theShip, ref PosPlate, ref xPosition, ref worstResult, ref ScantPlate, ref worstResultPos, Service);
                }
                Add_scantling_summary(ref ScantCorrSum, ref ScantPlate, Service);
            }

            // Only the position summaries are written here; plate summaries leave this method
            // through ScantCorrSum.
            DualRuleTaskExecutionContext summaryContext = new DualRuleTaskExecutionContext();
            summaryContext["HDF5Path"] = HDF5Path;
            summaryContext["panelSummaryPath"] = panelSummaryPath;
            summaryContext["PosPlatesSum"] = PosPlatesSum;
            new WriteRuleObjectsToHDF5 { HDF5Group = "panelSummaryPath", HDF5Table = "CorrugatedSummary", ItemArrayName = "PosPlatesSum", ItemType = "PositionCorrugatedSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = default(HDF5Mode) }.Execute(null, summaryContext);
            return true;
        }
    }
}
