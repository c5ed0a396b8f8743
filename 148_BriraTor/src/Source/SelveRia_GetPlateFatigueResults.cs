/*
 * Reads the plate fatigue results for one frame from an HDF5 store and turns them into report
 * lines. RunLinkCompiled drives the work. It fills three lists in turn, offshore bending fatigue,
 * welding overview and free-edge overview, each through a ReadRuleObjectsFromHDF5 task that
 * exchanges values with a DualRuleTaskExecutionContext by variable name. The filled list is then
 * read back out of the context. Each non-empty list yields one report line per item through a Fill
 * method and an Add method; an empty list sets that output array to null instead. The static step
 * methods always return true and pass data only through ref parameters, so the order
 * RunLinkCompiled calls them in (init, read, count, prepare, fill, add) is what links them.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using BriraTor.Interfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;

namespace BriraTor.Source
{
    using RuleInterfaces = global::RuleInterfaces.MELVENIX_RV5;

    #region Task 'GetPlateFatigueResults' Structure

    /// <summary>
    /// Holds the steps of the GetPlateFatigueResults task diagram; RunLinkCompiled is the entry
    /// point that calls the other methods.
    /// </summary>
    public class SelveRia_GetPlateFatigueResults : TaskDiagramBase
    {
        /// <summary>
        /// Starts the offshore list empty, so the context entry handed to the HDF5 read holds a
        /// list object rather than null.
        /// </summary>
        public static bool Offshore_Declare_And_Init(ref RuleInterfaces.ListEPPOffshoreFatigueResults offshoreFatPlates, IRuleService Service = null)
        {
            offshoreFatPlates = new RuleInterfaces.ListEPPOffshoreFatigueResults();

            return true;
        }

        /// <summary>
        /// Sets iOffshoreFAT to the number of offshore rows read, which RunLinkCompiled uses to
        /// choose between filling and nulling the output. offshoreFatPlates must be non-null here,
        /// since its Count is read without a check.
        /// </summary>
        public static bool Offshore_Set_Test_Criterion(ref RuleInterfaces.ListEPPOffshoreFatigueResults offshoreFatPlates, ref int iOffshoreFAT, IRuleService Service = null)
        {
            var local_offshoreFatPlates = offshoreFatPlates;

            iOffshoreFAT = local_offshoreFatPlates.Count;

            return true;
        }

        /// <summary>
        /// Replaces the output with a new empty list; offshoreFatPlates is used only for the logged
        /// count.
        /// </summary>
        public static bool Offshore_Prepare_Result_Array(ref ListReportResultOffshorePlateFATigue plateOffshoreFATResArr, ref RuleInterfaces.ListEPPOffshoreFatigueResults offshoreFatPlates, IRuleService Service = null)
        {
            Console.WriteLine("Offshore plate fatigue: " + offshoreFatPlates.Count + " results found");

            plateOffshoreFATResArr = new ListReportResultOffshorePlateFATigue();

            return true;
        }

        /// <summary>
        /// Builds a new line for one offshore plate: it copies the identity and frame position and
        /// keeps the whole source record in FAT_Data. A new object is created on every call, so
        /// lines already added to the array are not changed later.
        /// </summary>
        public static bool Offshore_Fill_Result_line(ref string xPos, ref double XPosInmm, ref ReportResultOffshorePlateFATigue offshorePlateResLine, ref RuleInterfaces.EPPOffshoreFatigueResults theOffshorePlate, IRuleService Service = null)
        {
            offshorePlateResLine = new ReportResultOffshorePlateFATigue();

            offshorePlateResLine.ScriptId = theOffshorePlate.PlateScriptID;

            offshorePlateResLine.Name = theOffshorePlate.Plate;
            offshorePlateResLine.Frame = xPos;
            offshorePlateResLine.XPos = XPosInmm;

            offshorePlateResLine.FAT_Data = theOffshorePlate;

            // Starts every line as passing with all four hot-spot flags blank; only a failing
            // plate changes them.
            offshorePlateResLine.isOK = "Yes";
            offshorePlateResLine.T_F_HS1_ok = " ";
            offshorePlateResLine.T_F_HS2_ok = " ";
            offshorePlateResLine.T_F_HS3_ok = " ";
            offshorePlateResLine.T_F_HS4_ok = " ";

            // The match is exact and case-sensitive, unlike the welding fill methods, so "yes" or
            // null counts as failing here.
            if (theOffshorePlate.FatigueOK != "Yes")
            {
                offshorePlateResLine.isOK = "No";
                // Marks each hot spot whose fatigue value is positive and below T_DF. Example:
                // with T_DF 25, HS1 18 gets "*", HS2 0 stays blank because zero is skipped, and
                // HS3 30 stays blank. A failing plate with no such hot spot gets "No" and no
                // marks.
                if ((theOffshorePlate.T_F_HS1 > 0) & (theOffshorePlate.T_F_HS1 < theOffshorePlate.T_DF)) offshorePlateResLine.T_F_HS1_ok = "*";
                if ((theOffshorePlate.T_F_HS2 > 0) & (theOffshorePlate.T_F_HS2 < theOffshorePlate.T_DF)) offshorePlateResLine.T_F_HS2_ok = "*";
                if ((theOffshorePlate.T_F_HS3 > 0) & (theOffshorePlate.T_F_HS3 < theOffshorePlate.T_DF)) offshorePlateResLine.T_F_HS3_ok = "*";
                if ((theOffshorePlate.T_F_HS4 > 0) & (theOffshorePlate.T_F_HS4 < theOffshorePlate.T_DF)) offshorePlateResLine.T_F_HS4_ok = "*";
            }

            return true;
        }

        /// <summary>
        /// Expects the array created by Offshore_Prepare_Result_Array; it is only called inside the
        /// branch that creates it.
        /// </summary>
        public static bool Offshore_Add_Line_To_Array(ref ListReportResultOffshorePlateFATigue plateOffshoreFATResArr, ref ReportResultOffshorePlateFATigue offshorePlateResLine, IRuleService Service = null)
        {
            plateOffshoreFATResArr.Add(offshorePlateResLine);

            return true;
        }

        /// <summary>
        /// Reports "no rows" as a null array rather than an empty one, so consumers must handle
        /// null.
        /// </summary>
        public static bool Offshore_Set_Result_Array_Null(ref ListReportResultOffshorePlateFATigue plateOffshoreFATResArr, IRuleService Service = null)
        {
            plateOffshoreFATResArr = null;
            Console.WriteLine("Offshore plate fatigue: No results found");

            return true;
        }

        /// <summary>
        /// Creates both welding lists before they go into their read contexts.
        /// </summary>
        public static bool Declare_And_Init(ref RuleInterfaces.ListPlateFinalFatigueOverview fatPlates, ref RuleInterfaces.ListPlateFatigueFreeEdgeOverview freeEdgePlates, IRuleService Service = null)
        {
            fatPlates = new RuleInterfaces.ListPlateFinalFatigueOverview();
            freeEdgePlates = new RuleInterfaces.ListPlateFatigueFreeEdgeOverview();

            return true;
        }

        /// <summary>
        /// Maps FatigueOK0 to FatigueOK5 onto six pairs of flags: isOK with T_F_Min_ok, then
        /// isOK1..isOK5 with T_F_Min1_ok..T_F_Min5_ok. Each pair starts as "Yes" and blank.
        /// </summary>
        public static bool Fill_Result_Line(ref string xPos, ref double XPosInmm, ref ReportResultPlateFATigue plateResLine, ref RuleInterfaces.PlateFinalFatigueOverview thePlate, IRuleService Service = null)
        {
            var local_thePlate = thePlate;

            plateResLine = new ReportResultPlateFATigue
            {
                ScriptId = local_thePlate.PlateScriptID,
                Name = local_thePlate.Plate,
                Frame = xPos,
                XPos = XPosInmm,
                FAT_Data = local_thePlate,
                isOK = "Yes",
                T_F_Min_ok = " ",
                isOK1 = "Yes",
                T_F_Min1_ok = " ",
                isOK2 = "Yes",
                T_F_Min2_ok = " ",
                isOK3 = "Yes",
                T_F_Min3_ok = " ",
                isOK4 = "Yes",
                T_F_Min4_ok = " ",
                isOK5 = "Yes",
                T_F_Min5_ok = " ",
            };

            // The comparison ignores case, so "YES" passes, while null or any other text fails.
            // Example: FatigueOK2 = "No" sets isOK2 to "No" and T_F_Min2_ok to "*", and the other
            // five pairs keep "Yes" and blank.
            if (!string.Equals(local_thePlate.FatigueOK0, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK = "No";
                plateResLine.T_F_Min_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK1, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK1 = "No";
                plateResLine.T_F_Min1_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK2, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK2 = "No";
                plateResLine.T_F_Min2_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK3, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK3 = "No";
                plateResLine.T_F_Min3_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK4, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK4 = "No";
                plateResLine.T_F_Min4_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK5, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK5 = "No";
                plateResLine.T_F_Min5_ok = "*";
            }

            return true;
        }

        /// <summary>
        /// Builds a free-edge line with the same report type, but stores the source record in
        /// FAT_Data_Free_Edge instead of FAT_Data. It checks only indices 1 to 5.
        /// </summary>
        public static bool Fill_Result_Line_Free_Edge(ref string xPos, ref double XPosInmm, ref ReportResultPlateFATigue plateResLine, ref RuleInterfaces.PlateFatigueFreeEdgeOverview thePlate, IRuleService Service = null)
        {
            var local_thePlate = thePlate;

            plateResLine = new ReportResultPlateFATigue
            {
                ScriptId = local_thePlate.PlateScriptID,
                Name = local_thePlate.Plate,
                Frame = xPos,
                XPos = XPosInmm,
                FAT_Data_Free_Edge = local_thePlate,
                isOK = "n/a",
                T_F_Min_ok = "n/a",
                isOK1 = "Yes",
                T_F_Min1_ok = " ",
                isOK2 = "Yes",
                T_F_Min2_ok = " ",
                isOK3 = "Yes",
                T_F_Min3_ok = " ",
                isOK4 = "Yes",
                T_F_Min4_ok = " ",
                isOK5 = "Yes",
                T_F_Min5_ok = " ",
            };

            // The first pair is fixed to "n/a" above, so the checks start at FatigueOK1.
            if (!string.Equals(local_thePlate.FatigueOK1, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK1 = "No";
                plateResLine.T_F_Min1_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK2, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK2 = "No";
                plateResLine.T_F_Min2_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK3, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK3 = "No";
                plateResLine.T_F_Min3_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK4, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK4 = "No";
                plateResLine.T_F_Min4_ok = "*";
            }
            if (!string.Equals(local_thePlate.FatigueOK5, "Yes", StringComparison.OrdinalIgnoreCase))
            {
                plateResLine.isOK5 = "No";
                plateResLine.T_F_Min5_ok = "*";
            }

            return true;
        }

        /// <summary>
        /// Used for both the welding array and the free-edge array; the target must already have
        /// been created by RunLinkCompiled.
        /// </summary>
        public static bool Add_Line_To_Array(ref ListReportResultPlateFATigue plateFATResArr, ref ReportResultPlateFATigue plateResLine, IRuleService Service = null)
        {
            plateFATResArr.Add(plateResLine);

            return true;
        }

        /// <summary>
        /// Like the offshore variant, an empty result is reported as null rather than as an empty
        /// list.
        /// </summary>
        public static bool Set_Result_Array_Null(ref ListReportResultPlateFATigue plateFATResArr, IRuleService Service = null)
        {
            plateFATResArr = null;
            Console.WriteLine("Plate fatigue: No results found");

            return true;
        }

        /// <summary>
        /// Runs the whole task for one frame: xPos and XPosInmm label every line, HDF5Path and
        /// fatiguePlatePath locate the data, and the three result arrays are outputs. theShip and
        /// reportPanel are not read here.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref ListReportResultPlateFATigue plateWeldingFATResArr, ref ListReportResultPlateFATigue plateWeldingFATFreeEdgeResArr, ref ListReportResultOffshorePlateFATigue plateBendingFATResArr, ref string xPos, ref double XPosInmm, ref string HDF5Path, ref string fatiguePlatePath, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, IRuleService Service = null)
        {
            // Falls back to GlobalService; the service is only passed on to the step methods
            // shown, which do not read it.
            if (Service == null) Service = GlobalService;

            //declare variables for task instance 'HE_Read_Offshore_Plate_Fatigue_Data'
            RuleInterfaces.ListEPPOffshoreFatigueResults bendingFatPlates = null;
            // One variable is reused for every offshore line; each Fill call assigns it a new
            // object before it is added.
            ReportResultOffshorePlateFATigue offshorePlateResLine = null;

            int iOffshoreFAT = 0;
            // Must run before the context is filled, so the entry under "bendingFatPlates" starts
            // as an empty list.
            Offshore_Declare_And_Init(ref bendingFatPlates, Service);

            // Read plate fatigue data for one frame

            var ODReadPlateFAT1 = new DualRuleTaskExecutionContext();
            // The context is a name-to-value store; the reader's string settings below refer to
            // these keys.
            ODReadPlateFAT1["HDF5Path"] = HDF5Path;
            ODReadPlateFAT1["fatiguePlatePath"] = fatiguePlatePath;
            ODReadPlateFAT1["bendingFatPlates"] = (RuleInterfaces.ListEPPOffshoreFatigueResults)bendingFatPlates;
            ODReadPlateFAT1["XPosInmm"] = XPosInmm;

            var ReadOffshoreFatFrame = new ReadRuleObjectsFromHDF5();

            // This literal matches the context key set above, not the value of fatiguePlatePath.
            ReadOffshoreFatFrame.HDF5Group = "fatiguePlatePath";
            ReadOffshoreFatFrame.HDF5Table = "PlateOffshoreFatigueResults";
            ReadOffshoreFatFrame.ItemArrayName = "bendingFatPlates";
            ReadOffshoreFatFrame.ItemType = "Scripting.EPPOffshoreFatigueResults";
            ReadOffshoreFatFrame.ReplaceKeyColumnIndex = 6;
            ReadOffshoreFatFrame.ReplaceKeyVariableName = "XPosInmm";
            ReadOffshoreFatFrame.RowCount = -1;
            ReadOffshoreFatFrame.RowIndexFirst = -1;
            // The task is run with no parent task; its result reaches this method only through
            // ODReadPlateFAT1.
            ReadOffshoreFatFrame.Execute((ITask)null, ODReadPlateFAT1);

            // PARAMETER FLOW
            bendingFatPlates = (RuleInterfaces.ListEPPOffshoreFatigueResults)ODReadPlateFAT1["bendingFatPlates"];

            // Reads the list back from the context afterwards. If the entry holds another type,
            // the cast throws InvalidCastException.
            Offshore_Set_Test_Criterion(ref bendingFatPlates, ref iOffshoreFAT, Service);

            // Zero rows take the else branch and leave plateBendingFATResArr null.
            if (iOffshoreFAT > 0)
            {
                Offshore_Prepare_Result_Array(ref plateBendingFATResArr, ref bendingFatPlates, Service);

                // Lines are added in the same order as the rows in bendingFatPlates.
                var plateBFCount = bendingFatPlates.Count;
                for (var i = 0; i < plateBFCount; i++)
                {
                    RuleInterfaces.EPPOffshoreFatigueResults theOffshorePlate = null;
                    theOffshorePlate = bendingFatPlates[i];
                    // xPos and XPosInmm are the same for every line, because the whole read is for
                    // one frame.
                    Offshore_Fill_Result_line(ref xPos, ref XPosInmm, ref offshorePlateResLine, ref theOffshorePlate, Service);
                    Offshore_Add_Line_To_Array(ref plateBendingFATResArr, ref offshorePlateResLine, Service);
                }
            }
            else
            {
                // Overwrites whatever the caller passed in, so no output from an earlier frame
                // survives.
                Offshore_Set_Result_Array_Null(ref plateBendingFATResArr, Service);
            }

            // Read Plate_Welding_Overview
            //declare variables for task instance 'HE_Read_Plate_Welding_Overview'
            RuleInterfaces.ListPlateFinalFatigueOverview weldingFATPlates = null;
            // The free-edge plates come from a separate table and go into their own output array.
            RuleInterfaces.ListPlateFatigueFreeEdgeOverview weldingFATFreeEdgePlates = null;
            ReportResultPlateFATigue plateResLine = null;
            ReportResultPlateFATigue plateFreeEdgeResLine = null;

            // Both lists start empty before each one is placed in its own context.
            Declare_And_Init(ref weldingFATPlates, ref weldingFATFreeEdgePlates, Service);


            // Uses a separate context per read, so each reader finds only its own list under its
            // ItemArrayName.
            var ODReadRuleObj1 = new DualRuleTaskExecutionContext();

            ODReadRuleObj1["HDF5Path"] = HDF5Path;
            ODReadRuleObj1["fatiguePlatePath"] = fatiguePlatePath;
            ODReadRuleObj1["weldingFATPlates"] = (RuleInterfaces.ListPlateFinalFatigueOverview)weldingFATPlates;
            ODReadRuleObj1["XPosInmm"] = XPosInmm;

            var ReadWelding = new ReadRuleObjectsFromHDF5();

            ReadWelding.HDF5Group = "fatiguePlatePath";
            ReadWelding.HDF5Table = "PlateWeldingOverview";
            ReadWelding.ItemArrayName = "weldingFATPlates";
            ReadWelding.ItemType = "Scripting.PlateFinalFatigueOverview";
            ReadWelding.ReplaceKeyColumnIndex = 6;
            ReadWelding.ReplaceKeyVariableName = "XPosInmm";
            ReadWelding.RowCount = -1;
            ReadWelding.RowIndexFirst = -1;
            ReadWelding.Execute((ITask)null, ODReadRuleObj1);

            // PARAMETER FLOW
            weldingFATPlates = (RuleInterfaces.ListPlateFinalFatigueOverview)ODReadRuleObj1["weldingFATPlates"];

            // Same read pattern as the welding table, with a different table, item type and key.
            var ODReadRuleObj2 = new DualRuleTaskExecutionContext();

            ODReadRuleObj2["HDF5Path"] = HDF5Path;
            ODReadRuleObj2["fatiguePlatePath"] = fatiguePlatePath;
            ODReadRuleObj2["weldingFATFreeEdgePlates"] = (RuleInterfaces.ListPlateFatigueFreeEdgeOverview)weldingFATFreeEdgePlates;
            ODReadRuleObj2["XPosInmm"] = XPosInmm;

            var ReadWeldingFreeEdge = new ReadRuleObjectsFromHDF5();

            ReadWeldingFreeEdge.HDF5Group = "fatiguePlatePath";
            ReadWeldingFreeEdge.HDF5Table = "PlateFreeEdgeOverview";
            ReadWeldingFreeEdge.ItemArrayName = "weldingFATFreeEdgePlates";
            ReadWeldingFreeEdge.ItemType = "Scripting.PlateFatigueFreeEdgeOverview";
            ReadWeldingFreeEdge.ReplaceKeyColumnIndex = 6;
            ReadWeldingFreeEdge.ReplaceKeyVariableName = "XPosInmm";
            ReadWeldingFreeEdge.RowCount = -1;
            ReadWeldingFreeEdge.RowIndexFirst = -1;
            ReadWeldingFreeEdge.Execute((ITask)null, ODReadRuleObj2);

            // PARAMETER FLOW
            weldingFATFreeEdgePlates = (RuleInterfaces.ListPlateFatigueFreeEdgeOverview)ODReadRuleObj2["weldingFATFreeEdgePlates"];

            // A null list and an empty list both make plateWeldingFATResArr null.
            if ((weldingFATPlates != null) && (weldingFATPlates.Count > 0))
            {
                Console.WriteLine("Plate welding fatigue: " + weldingFATPlates.Count + " results found");
                // Created directly here; there is no separate prepare step for the welding arrays.
                plateWeldingFATResArr = new ListReportResultPlateFATigue();
                var platesCount = weldingFATPlates.Count;
                for (var i = 0; i < platesCount; i++)
                {
                    RuleInterfaces.PlateFinalFatigueOverview thePlate = null;
                    thePlate = weldingFATPlates[i];
                    // plateResLine is replaced with a new object on each call, so the entries
                    // added to the array stay distinct.
                    Fill_Result_Line(ref xPos, ref XPosInmm, ref plateResLine, ref thePlate, Service);
                    Add_Line_To_Array(ref plateWeldingFATResArr, ref plateResLine, Service);
                }
            }
            else
            {
                Set_Result_Array_Null(ref plateWeldingFATResArr, Service);
            }
            // Decided independently of the welding branch, so one output can be null while the
            // other is filled.
            if ((weldingFATFreeEdgePlates != null) && (weldingFATFreeEdgePlates.Count > 0))
            {
                Console.WriteLine("Plate welding fatigue free edge: " + weldingFATFreeEdgePlates.Count + " results found");
                plateWeldingFATFreeEdgeResArr = new ListReportResultPlateFATigue();
                var freeEdgeCount = weldingFATFreeEdgePlates.Count;
                for (var i = 0; i < freeEdgeCount; i++)
                {
                    RuleInterfaces.PlateFatigueFreeEdgeOverview thePlate = null;
                    thePlate = weldingFATFreeEdgePlates[i];
                    // Uses its own line variable, plateFreeEdgeResLine, and a fill method that
                    // ignores index 0.
                    Fill_Result_Line_Free_Edge(ref xPos, ref XPosInmm, ref plateFreeEdgeResLine, ref thePlate, Service);
                    Add_Line_To_Array(ref plateWeldingFATFreeEdgeResArr, ref plateFreeEdgeResLine, Service);
                }
            }
            else
            {
                // Clears the free-edge output when no free-edge rows were read for this frame.
                Set_Result_Array_Null(ref plateWeldingFATFreeEdgeResArr, Service);
            }
            // End of Read Plate_Welding_Overview

            return true;
        }
    }
    #endregion
}
