/*
 * Loads the plate and stiffener summary rows for the frame named by TrvBhd from an HDF5 file, each
 * only when the report's content selection asks for it. RunLinkCompiled first creates empty result
 * lists. It then scans ContentSelection for a selected plate summary table leaf of that frame and,
 * on a match, runs a ReadRuleObjectsFromHDF5 task whose output list replaces plateSummaryResArr;
 * the same scan and read follow for stiffener summaries. Empty lists are then turned into null and
 * the counts are written to the console. The scan helpers share iLeaf, isIncluded and LeavesCount,
 * so they must run in the order RunLinkCompiled uses.
 */
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;


namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
    public class CDNV_RV5_WordTrvBhdReport_GetSummary : TaskDiagramBase
    {
        /// <summary>
        /// Starts both outputs as empty lists, so a category whose table is not selected ends with
        /// Count 0, which CheckResultArrays turns into null.
        /// </summary>
        public static bool InitializeResultArrays5d0f4be6_89d3_4b07_8ab9_dab4deffea72(ref RuleInterfaces.MELVENIX_RV5.ListPositionPlateSummary plateSummaryResArr, ref RuleInterfaces.MELVENIX_RV5.ListPositionTrvStiffenerSummary stiffenerSummaryResArr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("Start: Reading slenderness results");
            plateSummaryResArr = new ListPositionPlateSummary();
            stiffenerSummaryResArr = new ListPositionTrvStiffenerSummary();
            return true;
        }
        /// <summary>
        /// Sets LeavesCount once for both scans. The stiffener scan's reset helper does not set it,
        /// so this helper must run first.
        /// </summary>
        public static bool PrepareLeavesLoopc2ef6b7f_a3c7_418a_bb1f_20659960f7e5(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isIncluded = false;
            iLeaf = 0;
            LeavesCount = ContentSelection.Length;
            return true;
        }
        /// <summary>
        /// Tests one leaf and advances iLeaf. The calling loop stops at the first leaf that is a
        /// selected plate summary table for TrvBhd, so isIncluded flags any match, not a count. The
        /// frame name is compared with string ==, which is ordinal and case-sensitive.
        /// </summary>
        public static bool CheckLeaf3ab7ec68_3fbf_409c_98e0_05db43f45491(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            leaf = ContentSelection[iLeaf];
            if ((leaf.TableSelected && (leaf.FrameName == TrvBhd) && leaf.IsPlate && leaf.IsSummary))
            {
                isIncluded = true;
            }
            iLeaf = iLeaf + 1;
            return true;
        }
        /// <summary>
        /// Clears isIncluded, which still holds the plate result, and restarts at leaf 0, reusing
        /// the LeavesCount set by the plate scan.
        /// </summary>
        public static bool PrepareLeavesLoop65fa15c5_f98b_4af7_8298_72937875ba7a(ref bool isIncluded, ref int iLeaf, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isIncluded = false;
            iLeaf = 0;
            return true;
        }
        /// <summary>
        /// Same test as the plate scan, except that it requires IsStiffener instead of IsPlate.
        /// </summary>
        public static bool CheckLeaf891d9152_2ae2_497a_9200_b022f9eb2814(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            leaf = ContentSelection[iLeaf];
            if ((leaf.TableSelected && (leaf.FrameName == TrvBhd) && leaf.IsStiffener && leaf.IsSummary))
            {
                isIncluded = true;
            }
            iLeaf = iLeaf + 1;
            return true;
        }
        /// <summary>
        /// Turns empty lists into null, so a list read from HDF5 with no rows looks the same to
        /// later steps as a table that was not selected.
        /// </summary>
        public static bool CheckResultArrays2a9ee06a_6774_4021_8fbf_9ab8baf6e761(ref RuleInterfaces.MELVENIX_RV5.ListPositionPlateSummary plateSummaryResArr, ref RuleInterfaces.MELVENIX_RV5.ListPositionTrvStiffenerSummary stiffenerSummaryResArr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (plateSummaryResArr.Count == 0)
            {
                plateSummaryResArr = null;
            }
            if (stiffenerSummaryResArr.Count == 0)
            {
                stiffenerSummaryResArr = null;
            }
            return true;
        }
        /// <summary>
        /// Logs "no ... lines" for a null list and the row count otherwise, each tagged with
        /// summaryPath.
        /// </summary>
        public static bool DebugInfoe371d613_43a2_49d7_a891_d7681bbb0ca4(ref RuleInterfaces.MELVENIX_RV5.ListPositionPlateSummary plateSummaryResArr, ref string summaryPath, ref RuleInterfaces.MELVENIX_RV5.ListPositionTrvStiffenerSummary stiffenerSummaryResArr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (plateSummaryResArr == null)
            {
                System.Console.WriteLine("Added no plate summary lines at " + summaryPath);
            }
            else
            {
                System.Console.WriteLine("Added " + plateSummaryResArr.Count.ToString() + " plate summary lines at " + summaryPath);
            }
            if (stiffenerSummaryResArr == null)
            {
                System.Console.WriteLine("Added no stiffener summary lines at " + summaryPath);
            }
            else
            {
                System.Console.WriteLine("Added " + stiffenerSummaryResArr.Count.ToString() + " stiffener summary lines at " + summaryPath);
            }
            return true;
        }
        /// <summary>
        /// HDF5Path, summaryPath and the result lists reach the read tasks through an execution
        /// context, not as task arguments.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ListPositionPlateSummary plateSummaryResArr, ref string summaryPath, ref RuleInterfaces.MELVENIX_RV5.ListPositionTrvStiffenerSummary stiffenerSummaryResArr, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Service == null) Service = GlobalService;
          bool isIncluded = false;
          int iLeaf = 0;
          int LeavesCount = 0;
          InitializeResultArrays5d0f4be6_89d3_4b07_8ab9_dab4deffea72( ref plateSummaryResArr, ref stiffenerSummaryResArr, Service);
          PrepareLeavesLoopc2ef6b7f_a3c7_418a_bb1f_20659960f7e5( ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
          // Runs until the first match or the end of the array; an empty ContentSelection skips
          // the plate read.
          while (iLeaf < LeavesCount && !isIncluded)
          {
              GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
              CheckLeaf3ab7ec68_3fbf_409c_98e0_05db43f45491( ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
          }
          if (isIncluded)
          {
              {
            // Each read gets its own context. ItemArrayName below and the readback after Execute
            // both use the key plateSummaryResArr, so renaming one without the other breaks the
            // readback.
            DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
                executionContext["HDF5Path"] = HDF5Path;
                executionContext["summaryPath"] = summaryPath;
                executionContext["plateSummaryResArr"] = plateSummaryResArr;
                GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(); // ReadRuleObjectsFromHDF5

                // Setup the inline task arguments
                task.HDF5Group = "summaryPath"; // Group name expression in HDF5 file
                task.HDF5Table = "PlateSummary"; // Object type of rule objects in HDF5 file
                task.ReplaceKeyColumnIndex = -1;
                task.RowCount = -1;
                task.RowIndexFirst = -1;
                task.ItemArrayName = "plateSummaryResArr"; // Name value of output array of objects (accessible afterwards)
                task.ItemType = "Scripting.PositionPlateSummary"; // Data type of rule objects in output ObjectArray

                // Run the task
                task.Execute(null, executionContext);


                // Replaces the empty list created at the start; the explicit cast throws
                // InvalidCastException if the entry has another type.
                plateSummaryResArr = (ListPositionPlateSummary )executionContext["plateSummaryResArr"];
              }
          }
          // Must follow the plate block, since it rewinds the shared scan state that the plate
          // loop left behind.
          PrepareLeavesLoop65fa15c5_f98b_4af7_8298_72937875ba7a( ref isIncluded, ref iLeaf, Service);
          while (iLeaf < LeavesCount && !isIncluded)
          {
              GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
              CheckLeaf891d9152_2ae2_497a_9200_b022f9eb2814( ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
          }
          if (isIncluded)
          {
              {
            // Same pattern as the plate read, with a fresh context, the TRVStiffenerSummary table
            // and the stiffenerSummaryResArr key.
            DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
                executionContext["HDF5Path"] = HDF5Path;
                executionContext["summaryPath"] = summaryPath;
                executionContext["stiffenerSummaryResArr"] = stiffenerSummaryResArr;
                GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(); // ReadRuleObjectsFromHDF5

                // Setup the inline task arguments
                task.HDF5Group = "summaryPath"; // Group name expression in HDF5 file
                task.HDF5Table = "TRVStiffenerSummary"; // Object type of rule objects in HDF5 file
                task.ReplaceKeyColumnIndex = -1;
                task.RowCount = -1;
                task.RowIndexFirst = -1;
                task.ItemArrayName = "stiffenerSummaryResArr"; // Name value of output array of objects (accessible afterwards)
                task.ItemType = "Scripting.PositionTrvStiffenerSummary"; // Data type of rule objects in output ObjectArray

                // Run the task
                task.Execute(null, executionContext);


                stiffenerSummaryResArr = (ListPositionTrvStiffenerSummary )executionContext["stiffenerSummaryResArr"];
              }
          }
          // Runs after both reads, so each list is either the task output or the initial empty
          // list.
          CheckResultArrays2a9ee06a_6774_4021_8fbf_9ab8baf6e761( ref plateSummaryResArr, ref stiffenerSummaryResArr, Service);
          DebugInfoe371d613_43a2_49d7_a891_d7681bbb0ca4( ref plateSummaryResArr, ref summaryPath, ref stiffenerSummaryResArr, Service);
      return true;
        }
    }
}
