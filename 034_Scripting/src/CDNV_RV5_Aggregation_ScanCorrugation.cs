/*
 * Aggregates corrugated bulkhead plate results for one panel into summaries per plate and x
 * position and per plate. RunLinkCompiled reads two result tables from the HDF5 file into lists
 * and loads both into a results container. It then walks every plate of the panel against every x
 * position in the supplied list. For each pair it looks up the general and section-modulus
 * results, reduces them to an OK flag plus the smallest ratio of an actual value to a yield value,
 * and records the requirement behind that ratio. It also tracks the governing position of each
 * plate. Position summaries are written back to HDF5, while per-plate summaries are appended to
 * the caller's ScantCorrSum list.
 */
namespace Scripting
{
    using System.Collections.Generic;
    using System.Linq;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.NAHTask;
    using GALDALOR.Nauticus.Hull.NAHUtility;
    using Allegro.TaskExecution;
    using GALDALOR.BRIX.Common;
    using GALDALOR.MessageHandler;
    using GALDALOR.RuleService.Engine.Rules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.OditmsttModel;
    using GALDALOR.Nauticus.Hull.ShipModel;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.NA;

    /// <summary>
    /// Task-diagram class: every step passes its state in and out through ref parameters and
    /// returns true, and RunLinkCompiled calls the steps in a fixed order.
    /// </summary>
    public class CDNV_RV5_Aggregation_ScanCorrugation : TaskDiagramBase
    {
        public static Scripting.AllRuleBases Rules
        {
            get
            {
                return Scripting.AllRuleBases.Instance;
            }
        }

/// <summary>
/// Hands the caller a new, empty container through the ref parameter; a container passed in is
/// replaced, not cleared.
/// </summary>
public static bool
Initalize_results_containera091a1a1_ca48_448e_b91a_67fb706a06ef(
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
            return true;
        }

        /// <summary>
        /// Replaces both ref lists with new empty lists; RunLinkCompiled then places these
        /// instances in the HDF5 read contexts before reading.
        /// </summary>
        public static bool
Initalize_result_lists0381f9f4_1a84_449f_b6f1_dd911a178620(
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates corrBhdGeneralList,
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            corrBhdGeneralList = new RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates();
            corrBhdSectModList = new RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod();
            return true;
        }

        /// <summary>
        /// Copies both lists into the container so later steps can query them by plate and x
        /// position; the container must already exist, so this runs after the container step and
        /// after both HDF5 reads.
        /// </summary>
        public static bool
Add_results_to_containera62cf155_c202_4e33_a625_706c419a1d71(
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates corrBhdGeneralList,
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates>(corrBhdGeneralList);
            resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod>(corrBhdSectModList);
            return true;
        }

        /// <summary>
        /// Sets hasAnyResults to true when either list has at least one entry; both lists must be
        /// non-null.
        /// </summary>
        public static bool
Has_any_results_faea8e0b_4ca5_49a9_84d9_49b4ac983388(
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates corrBhdGeneralList,
ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList,
ref bool hasAnyResults,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
hasAnyResults = corrBhdGeneralList.Count > 0 || corrBhdSectModList.Count > 0;
return true;
}

        /// <summary>
        /// Creates the list that collects one summary per plate and x position whose lookups
        /// produced a flag.
        /// </summary>
        public static bool
Initialize_position_summary_list5c0fe4a6_77c9_4df5_a9b8_1b91b7a397c4(
ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary PosPlatesSum,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosPlatesSum = new RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary();
            return true;
        }

        /// <summary>
        /// Starts the per-plate summary by copying the panel and plate identifiers and the plate's
        /// start and end Y/Z coordinates. It resets worstResult to 100.0 so that a ratio found in
        /// the position loop can replace it. No XPos is recorded here; the frame is filled later
        /// from the governing position.
        /// </summary>
        public static bool
Initialize_scantling_summaryf440d648_4a2b_41b6_a401_47487f573f94(
ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
ref double worstResult,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary ScantPlate,
ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ScantPlate = new RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary();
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
        /// Builds the same record per x position, with XPos added. worstResultPos restarts at 100.0
        /// for every position, so ratios from earlier positions do not carry over. An empty isOK
        /// means no result has set a flag yet, and Add_to_position_summary tests exactly that.
        /// </summary>
        public static bool
Initialize_position_summary7d9cb517_1ade_4bb8_af3c_04b410cc1eed(
ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
ref double xPosition,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate,
ref double worstResultPos,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosPlate = new RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary();
            PosPlate.PanelScriptID = thePanel.ScriptId;
            PosPlate.Panel = thePanel.Name;
            PosPlate.PlateScriptID = thePlate.ScriptId;
            PosPlate.Plate = thePlate.Name;
            PosPlate.XPos = xPosition;
            PosPlate.y_start = thePlate.StartPoint.Y;
            PosPlate.z_start = thePlate.StartPoint.Z;
            PosPlate.y_end = thePlate.EndPoint.Y;
            PosPlate.z_end = thePlate.EndPoint.Z;
            PosPlate.isOK = "";
            worstResultPos = 100.0;
            return true;
        }

        /// <summary>
        /// Folds the general result for this plate and x position into PosPlate. Only a single
        /// match is used: zero matches leave PosPlate untouched, and two or more only raise a
        /// warning.
        /// </summary>
        public static bool
Save_general_result(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,
        ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
        ref double xPosition,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate,
        ref double worstResultPos,
ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates> corrugatedGeneralResultsList,
ref RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates corrugatedGeneralResult,
ref double factor,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Filters the container by PlateScriptID and then by XPos, so a result must match both to count.
corrugatedGeneralResultsList = resultsContainer.Where<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates>("XPos", xPosition).GetResults<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates>();
if (corrugatedGeneralResultsList.Count == 1)
{
    corrugatedGeneralResult = corrugatedGeneralResultsList[0];
    PosPlate.isOK = corrugatedGeneralResult.isOK;
    // A ratio defaults to 1.0 when its yield value is zero, which avoids dividing by zero; even
    // this default is below the starting 100.0, so it still becomes worstResultPos and sets the
    // label.
    factor = 1.0;
    if (corrugatedGeneralResult.t_w_yield_gr != 0.0)
    {
        // Example: t_w_act_gr 12 and t_w_yield_gr 15 give 0.8, which replaces a worstResultPos of
        // 100.0 and marks this requirement as governing.
        factor = corrugatedGeneralResult.t_w_act_gr / corrugatedGeneralResult.t_w_yield_gr;
    }
    // Strict less-than, so on a tie the ratio recorded first keeps its label.
    if (factor < worstResultPos)
    {
        worstResultPos = factor;
        PosPlate.GoverningReq = "Yielding plates general";
    }
    // The second ratio uses the t_f fields under the same label, so either pair can govern.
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
    // Duplicates are reported, not merged; none of them changes PosPlate or worstResultPos.
    Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for plate id " + thePlate.ScriptId + " at x position " + xPosition.ToString() + ".");
}
return true;
}

        /// <summary>
        /// Section-modulus counterpart of Save_general_result. It runs after that step on the same
        /// PosPlate and worstResultPos, so the smallest ratio from both steps wins. It uses the
        /// same single-match rule and the same duplicate warning.
        /// </summary>
        public static bool
Save_sect_mod_result(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,
        ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
        ref double xPosition,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate,
        ref double worstResultPos,
        ref double factor,
ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod> corrugatedSectModResultsList,
ref RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod corrugatedSectModResult,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            corrugatedSectModResultsList = resultsContainer.Where<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod>("PlateScriptID", thePlate.ScriptId).Where<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod>("XPos", xPosition).GetResults<RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod>();
            if (corrugatedSectModResultsList.Count == 1)
            {
                corrugatedSectModResult = corrugatedSectModResultsList[0];
                // An empty isOK (no general result was applied) is first set to "Yes" so the next
                // test adopts this result's flag.
                if (PosPlate.isOK == "")
                {
                    PosPlate.isOK = "Yes";
                }
                // Only "Yes" is overwritten, so a "No!" or any other value taken from the general
                // result is kept here.
                if (PosPlate.isOK == "Yes")
                {
                    PosPlate.isOK = corrugatedSectModResult.isOK;
                }
                // All three ratios divide Z_cg_act_net by one of the low, mid and upper yield
                // values; a zero divisor again gives 1.0.
                factor = 1.0;
                if (corrugatedSectModResult.Z_cg_yield_net_low != 0.0)
                {
                    factor = corrugatedSectModResult.Z_cg_act_net / corrugatedSectModResult.Z_cg_yield_net_low;
                }
                // Example: Z_cg_act_net 900 against yields 1000, 800 and 1200 gives 0.9, 1.125 and
                // 0.75. The 0.75 ends as worstResultPos if nothing lower was found earlier, and
                // all three carry the same label.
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
        /// Keeps a position only if the two lookups left isOK non-empty; positions with no
        /// single-match result stay out of the list.
        /// </summary>
        public static bool
Add_to_position_summary(
ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary PosPlatesSum,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (PosPlate.isOK != "")
            {
                PosPlatesSum.Add(PosPlate);
            }
            return true;
        }

        /// <summary>
        /// Folds one position into its plate summary. It runs for every position, including those
        /// left out of the position list.
        /// </summary>
        public static bool
Update_scantling_summaryaebe247f_c361_48d9_be6b_5d09f15243eb(
        ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
ref double worstResult,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary ScantPlate,
ref double xPosition,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate,
        ref double worstResultPos,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// "No!" never reverts, because "Yes" is only written while isOK is still empty. Example: positions
// flagged Yes, No!, Yes give "Yes", then "No!", then still "No!".
if (PosPlate.isOK == "No!")
{
    ScantPlate.isOK = "No!";
}
else if (PosPlate.isOK == "Yes" && ScantPlate.isOK == "")
{
    ScantPlate.isOK = "Yes";
}
// Frame, worstResult and GoverningReq move together to the position with the strictly smallest
// worstResultPos. While Frame is an empty string, the position being visited is taken whatever its
// ratio. Example: worst ratios 0.9, 0.95 and 0.8 keep the first position's frame at the second and
// move to the third.
if (ScantPlate.Frame == "" || worstResultPos < worstResult)
{
    worstResult = worstResultPos;
    // Looks up the frame at this x position in the ship's frame table.
    ScantPlate.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
    ScantPlate.GoverningReq = PosPlate.GoverningReq;
}
return true;
}

        public static bool
Add_scantling_summarya6f8c5b0_be94_4693_9d6d_9f79c72f63ee(
ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary ScantCorrSum,
ref RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary ScantPlate,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A plate is added only when some position set its isOK to "Yes" or "No!".
            // ScantCorrSum must be a list supplied by the caller, since no step creates it.
            if (ScantPlate.isOK != "")
            {
                ScantCorrSum.Add(ScantPlate);
            }
            return true;
        }

        /// <summary>
        /// Takes the panel, the x positions, the two HDF5 group paths, the file path and the ship.
        /// It writes position summaries to HDF5 and appends plate summaries to ScantCorrSum.
        /// </summary>
        public static bool
RunLinkCompiled(
ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary ScantCorrSum,
ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
ref System.Collections.Generic.List<double> xPositionsList,
ref string corrugatedPath,
ref string panelSummaryPath,
ref string HDF5Path,
ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service when none is passed in; the lookup steps raise
            // their warnings through it.
            Service = (Service ?? TaskDiagramBase.GlobalService);

            /*
             * Taskdiagram
             */

            // Initalize_results_container(resultsContainer, );
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
            Initalize_results_containera091a1a1_ca48_448e_b91a_67fb706a06ef(ref resultsContainer, Service);

            // Initalize_result_lists(corrBhdGeneralList, corrBhdSectModList, );
            RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates corrBhdGeneralList = null;
            RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod corrBhdSectModList = null;
            Initalize_result_lists0381f9f4_1a84_449f_b6f1_dd911a178620(ref corrBhdGeneralList, ref corrBhdSectModList, Service);

            // ReadRuleObjectsFromHDF5, localInputOutputMappings, ImmediateInputOutputMappings

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext task_2_5_netmdl_pin8075SyncContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            // HDF5Group and ItemArrayName below are the keys of the entries set here, so the keys
            // and those settings must change together.
            task_2_5_netmdl_pin8075SyncContext["HDF5Path"] = HDF5Path;
            task_2_5_netmdl_pin8075SyncContext["corrugatedPath"] = corrugatedPath;
            task_2_5_netmdl_pin8075SyncContext["corrBhdGeneralList"] = corrBhdGeneralList;

            var task_2_5_netmdl_pin8075 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                HDF5Group = "corrugatedPath",
                HDF5Table = "Highest_tmin_req_plates_corr_bhd",
                ItemArrayName = "corrBhdGeneralList",
                ItemType = "ResultsCSACorrBhdPlates",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            };

            task_2_5_netmdl_pin8075.Execute(null, task_2_5_netmdl_pin8075SyncContext);

            // Takes the list back out of the context after Execute; the local variable changes
            // only through this assignment.
            corrBhdGeneralList = (RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates)task_2_5_netmdl_pin8075SyncContext["corrBhdGeneralList"];


            // ReadRuleObjectsFromHDF5, localInputOutputMappings, ImmediateInputOutputMappings

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext exec_2_1_netmdl_pin5587SyncContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            // Same read pattern for the section-modulus table, taken from the same corrugatedPath
            // group.
            exec_2_1_netmdl_pin5587SyncContext["HDF5Path"] = HDF5Path;
            exec_2_1_netmdl_pin5587SyncContext["corrugatedPath"] = corrugatedPath;
            exec_2_1_netmdl_pin5587SyncContext["corrBhdSectModList"] = corrBhdSectModList;

            var exec_2_1_netmdl_pin5587 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                HDF5Group = "corrugatedPath",
                HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod",
                ItemArrayName = "corrBhdSectModList",
                ItemType = "ResultsCSACorrBhdPlatesSectMod",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            };

            exec_2_1_netmdl_pin5587.Execute(null, exec_2_1_netmdl_pin5587SyncContext);

            corrBhdSectModList = (RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod)exec_2_1_netmdl_pin5587SyncContext["corrBhdSectModList"];


            // Add_results_to_container(resultsContainer, corrBhdGeneralList, corrBhdSectModList, );
            Add_results_to_containera62cf155_c202_4e33_a625_706c419a1d71(ref resultsContainer, ref corrBhdGeneralList, ref corrBhdSectModList, Service);

            // Has_any_results(corrBhdGeneralList, corrBhdSectModList, hasAnyResults, );
            bool hasAnyResults = false;
            Has_any_results_faea8e0b_4ca5_49a9_84d9_49b4ac983388(ref corrBhdGeneralList, ref corrBhdSectModList, ref hasAnyResults, Service);

            // Initialize_position_summary_list(PosPlatesSum, );
            RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary PosPlatesSum = null;
            // The position list is created before the loops because every plate and position
            // appends to the same instance.
            Initialize_position_summary_list5c0fe4a6_77c9_4df5_a9b8_1b91b7a397c4(ref PosPlatesSum, Service);

            // For Each Item

            int plateCount = thePanel.Plates.Count;
            // Outer loop over plates; each plate gets its own summary and its own worstResult.
            for (int plateIndex = 0; plateIndex < plateCount; plateIndex++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = thePanel.Plates[plateIndex];

                // Initialize_scantling_summary(thePanel, worstResult, ScantPlate, thePlate, );
                RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary ScantPlate = null;
                double worstResult = 0.0;
                Initialize_scantling_summaryf440d648_4a2b_41b6_a401_47487f573f94(ref thePanel, ref worstResult, ref ScantPlate, ref thePlate, Service);

                // For Each Item

                int positionCount = xPositionsList.Count;
                // Inner loop over every x position for the current plate, so each plate is looked
                // up once per listed position.
                for (int positionIndex = 0; positionIndex < positionCount; positionIndex++)
                {
                    double xPosition = xPositionsList[positionIndex];

                    // Initialize_position_summary(thePanel, thePlate, xPosition, PosPlate, worstResultPos, );
                    RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary PosPlate = null;
                    double worstResultPos = 0.0;
                    Initialize_position_summary7d9cb517_1ade_4bb8_af3c_04b410cc1eed(ref thePanel, ref thePlate, ref xPosition, ref PosPlate, ref worstResultPos, Service);

                    // Lookup outputs and factor are recreated for each position; they only pass
                    // values between the two lookup steps.
                    RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates corrugatedGeneralResult = null;
                    List< RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates > corrugatedGeneralResultsList = null;
                    RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod corrugatedSectModResult = null;
                    double factor = 0.0;
                    List< RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod > corrugatedSectModResultsList = null;

                    // Save_general_result(resultsContainer, thePlate, xPosition, PosPlate, worstResultPos, corrugatedGeneralResultsList, corrugatedGeneralResult, factor, );
                    Save_general_result(ref resultsContainer, ref thePlate, ref xPosition, ref PosPlate, ref worstResultPos, ref corrugatedGeneralResultsList, ref corrugatedGeneralResult, ref factor, Service);

                    // Save_sect_mod_result(resultsContainer, thePlate, xPosition, PosPlate, worstResultPos, factor, corrugatedSectModResultsList, corrugatedSectModResult, );
                    Save_sect_mod_result(ref resultsContainer, ref thePlate, ref xPosition, ref PosPlate, ref worstResultPos, ref factor, ref corrugatedSectModResultsList, ref corrugatedSectModResult, Service);

                    // Add_to_position_summary(PosPlatesSum, PosPlate, );
                    Add_to_position_summary(ref PosPlatesSum, ref PosPlate, Service);

                    // Update_scantling_summary(theShip, worstResult, ScantPlate, xPosition, PosPlate, worstResultPos, );
                    Update_scantling_summaryaebe247f_c361_48d9_be6b_5d09f15243eb(ref theShip, ref worstResult, ref ScantPlate, ref xPosition, ref PosPlate, ref worstResultPos, Service);
                }

                // Add_scantling_summary(ScantCorrSum, ScantPlate, );
                Add_scantling_summarya6f8c5b0_be94_4693_9d6d_9f79c72f63ee(ref ScantCorrSum, ref ScantPlate, Service);
            }

            // WriteRuleObjectsToHDF5, localInputOutputMappings, ImmediateInputOutputMappings

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext task_5_ve_netmdl_pin3046SyncContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            // Only the position summaries go to the file; the per-plate list stays with the caller
            // through ScantCorrSum.
            task_5_ve_netmdl_pin3046SyncContext["HDF5Path"] = HDF5Path;
            task_5_ve_netmdl_pin3046SyncContext["panelSummaryPath"] = panelSummaryPath;
            task_5_ve_netmdl_pin3046SyncContext["PosPlatesSum"] = PosPlatesSum;

            // Writes to the CorrugatedSummary table, with the group path taken from the
            // panelSummaryPath context entry.
            var task_5_ve_netmdl_pin3046 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "panelSummaryPath",
                HDF5Table = "CorrugatedSummary",
                ItemArrayName = "PosPlatesSum",
                ItemType = "PositionCorrugatedSummary",
                ReplaceKeyColumnIndex = -1,
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = default(GALDALOR.ShipRules.Common.HDF5Mode)
            };

            task_5_ve_netmdl_pin3046.Execute(null, task_5_ve_netmdl_pin3046SyncContext);

            // Not generating output mapping back for: HDF5Path with ChangeTracked: False

            return true;
        }

    }
}
