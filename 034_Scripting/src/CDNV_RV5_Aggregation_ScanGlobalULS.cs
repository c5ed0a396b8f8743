/*
 * Summarises intact ultimate-strength results per x position for one cross-section.
 * RunLinkCompiled reads the FinalResultsIntact table from the group
 * "HGUltimateStrength/<cross-section name>/Intact". If any rows came back, it builds one summary
 * per listed x position. Each summary starts as "Yes", turns "No!" if any row at exactly that
 * position is "No!", and is kept only when at least one row matched. The kept summaries are
 * written to the ULSSummary table under ULSPath; when no rows are read, nothing is written.
 */
namespace Scripting
{
    using System.Collections.Generic;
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
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.NA;

    /// <summary>
    /// Task-diagram class whose steps exchange state through ref parameters and are called in order
    /// by RunLinkCompiled.
    /// </summary>
    public class CDNV_RV5_Aggregation_ScanGlobalULS : TaskDiagramBase
    {
        public static Scripting.AllRuleBases Rules
        {
            get
            {
                return Scripting.AllRuleBases.Instance;
            }
        }

public static bool
Initialize_results_lists5299c922_349f_4185_9d5a_15550d85bb36(
ref RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact ULSIntactList,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ULSIntactList = new RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact();
            return true;
        }

        public static bool
Set_results_path(
ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection,
ref string ULSIntactPath,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Example: a cross-section named S1 gives "HGUltimateStrength/S1/Intact".
            ULSIntactPath = "HGUltimateStrength/" + theCrossSection.GetCrossSectionName() + "/Intact";
            return true;
        }

        public static bool
Initialize_position_summary_list6c3f8419_5e8a_481c_b7c5_abc74732d89a(
ref RuleInterfaces.MELVENIX_RV5.ListPositionULSSummary PosULSSum,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
PosULSSum = new RuleInterfaces.MELVENIX_RV5.ListPositionULSSummary();
return true;
}

/// <summary>
/// Each position starts as "Yes" with positionHasResults false; the frame is looked up even for
/// positions that end up discarded.
/// </summary>
public static bool
Initialize_position_summary435c04e9_ca53_448f_bbe1_e99c4c764210(
ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
ref double xPosition,
ref bool positionHasResults,
ref RuleInterfaces.MELVENIX_RV5.PositionULSSummary PosULS,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
positionHasResults = false;
PosULS = new RuleInterfaces.MELVENIX_RV5.PositionULSSummary();
PosULS.IntactOK = "Yes";
PosULS.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
PosULS.XPos = xPosition;
return true;
}

        public static bool
Save_intact_results(
ref RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact ULSIntactList,
ref double xPosition,
ref bool positionHasResults,
ref RuleInterfaces.MELVENIX_RV5.PositionULSSummary PosULS,
        ref RuleInterfaces.MELVENIX_RV5.FinalResultsIntact ULSIntactResult,
        ref int i,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Scans the whole list for every position, so the work grows with positions times rows. Afterwards
// the ref counter i equals the list count and ULSIntactResult holds the last row.
for (i = 0; i < ULSIntactList.Count; i++)
{
    ULSIntactResult = ULSIntactList[i];
    // Uses exact double equality, so 10.0 and 10.0000001 do not match and that row is ignored for
    // the position.
    if (ULSIntactResult.XPos == xPosition)
    {
        positionHasResults = true;
        // Only "No!" changes the flag, and nothing sets it back, so one failing row fails the
        // whole position.
        if (ULSIntactResult.isOK == "No!")
        {
            PosULS.IntactOK = "No!";
        }
    }
}
return true;
}

public static bool
Add_result_to_position_summary3716a721_6736_4af0_9575_1b5f83693add(
ref RuleInterfaces.MELVENIX_RV5.ListPositionULSSummary PosULSSum,
ref bool positionHasResults,
        ref RuleInterfaces.MELVENIX_RV5.PositionULSSummary PosULS,
GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Positions with no matching row are dropped rather than reported as "Yes".
if (positionHasResults)
{
    PosULSSum.Add(PosULS);
}
return true;
}

        public static bool
RunLinkCompiled(
ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
ref System.Collections.Generic.List<double> xPositionsList,
ref string HDF5Path,
ref string ULSPath,
ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection,
GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service when none is passed in.
            Service = (Service ?? TaskDiagramBase.GlobalService);

            /*
             * Taskdiagram
             */

            // Initialize_results_lists(ULSIntactList, );
            RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact ULSIntactList = null;
            Initialize_results_lists5299c922_349f_4185_9d5a_15550d85bb36(ref ULSIntactList, Service);

            // Set_results_path(theCrossSection, ULSIntactPath, );
            string ULSIntactPath = "";
            Set_results_path(ref theCrossSection, ref ULSIntactPath, Service);

            // ReadRuleObjectsFromHDF5, localInputOutputMappings, ImmediateInputOutputMappings

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext task_33_ci_netmdl_pin6854SyncContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            // HDF5Group and ItemArrayName below are the keys of these context entries, so the
            // names must stay in step.
            task_33_ci_netmdl_pin6854SyncContext["HDF5Path"] = HDF5Path;
            task_33_ci_netmdl_pin6854SyncContext["ULSIntactPath"] = ULSIntactPath;
            task_33_ci_netmdl_pin6854SyncContext["ULSIntactList"] = ULSIntactList;

            var task_33_ci_netmdl_pin6854 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                HDF5Group = "ULSIntactPath",
                HDF5Table = "FinalResultsIntact",
                ItemArrayName = "ULSIntactList",
                ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            };

            task_33_ci_netmdl_pin6854.Execute(null, task_33_ci_netmdl_pin6854SyncContext);

            // Takes the list back out of the context; the local variable changes only through this
            // assignment.
            ULSIntactList = (RuleInterfaces.MELVENIX_RV5.ListFinalResultsIntact)task_33_ci_netmdl_pin6854SyncContext["ULSIntactList"];


            // If Or Switch

            if (ULSIntactList.Count > 0)
            {
                // Initialize_position_summary_list(PosULSSum, );
                RuleInterfaces.MELVENIX_RV5.ListPositionULSSummary PosULSSum = null;
                // The summary list is created only when rows were read, since the empty case skips
                // both the loop and the write.
                Initialize_position_summary_list6c3f8419_5e8a_481c_b7c5_abc74732d89a(ref PosULSSum, Service);

                // For Each Item

                int positionCount = xPositionsList.Count;
                // One summary attempt per listed x position, each checked against every row read.
                for (int positionIndex = 0; positionIndex < positionCount; positionIndex++)
                {
                    double xPosition = xPositionsList[positionIndex];

                    // Initialize_position_summary(theShip, xPosition, positionHasResults, PosULS, );
                    bool positionHasResults = false;
                    RuleInterfaces.MELVENIX_RV5.PositionULSSummary PosULS = null;
                    RuleInterfaces.MELVENIX_RV5.FinalResultsIntact ULSIntactResult = null;
                    int i = 0;
                    Initialize_position_summary435c04e9_ca53_448f_bbe1_e99c4c764210(ref theShip, ref xPosition, ref positionHasResults, ref PosULS, Service);

                    // Save_intact_results(ULSIntactList, xPosition, positionHasResults, PosULS, ULSIntactResult, i, );
                    Save_intact_results(ref ULSIntactList, ref xPosition, ref positionHasResults, ref PosULS, ref ULSIntactResult, ref i, Service);

                    // Add_result_to_position_summary(PosULSSum, positionHasResults, PosULS, );
                    Add_result_to_position_summary3716a721_6736_4af0_9575_1b5f83693add(ref PosULSSum, ref positionHasResults, ref PosULS, Service);
                }

                // WriteRuleObjectsToHDF5, localInputOutputMappings, ImmediateInputOutputMappings

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext task_40_ci_netmdl_pin10760SyncContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                task_40_ci_netmdl_pin10760SyncContext["HDF5Path"] = HDF5Path;
                task_40_ci_netmdl_pin10760SyncContext["ULSPath"] = ULSPath;
                task_40_ci_netmdl_pin10760SyncContext["PosULSSum"] = PosULSSum;

                // Writes to the ULSSummary table, with the group path taken from the ULSPath
                // context entry.
                var task_40_ci_netmdl_pin10760 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
                {
                    HDF5Group = "ULSPath",
                    HDF5Table = "ULSSummary",
                    ItemArrayName = "PosULSSum",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PositionULSSummary",
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = default(GALDALOR.ShipRules.Common.HDF5Mode)
                };

                task_40_ci_netmdl_pin10760.Execute(null, task_40_ci_netmdl_pin10760SyncContext);
            }

            // Not generating output mapping back for: HDF5Path with ChangeTracked: False

            return true;
        }
    }
}
