/*
 * Loads plate grab results for one transverse bulkhead, but only when the content selection has a
 * selected plate leaf for that bulkhead with the "Grab" result table. RunLinkCompiled creates a
 * fresh list, scans the leaves until the first match, and reads rows through an HDF5 read task
 * that passes values in and out through a shared context. It then turns an empty list into null
 * and prints a console summary.
 */
using System;

using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;


namespace CTasks_CSRH_WordTrvBhdReport.Source
{
  public class CCSRH_WordTrvBhdReport_GetGrab : TaskDiagramBase
  {
  #region Diagram
    /// <summary>
    /// Logs the start of the step and always replaces the caller's list with an empty one.
    /// </summary>
    public static bool InitializeResultArrays21de6ca5_c162_472d_b2eb_74cbfa30f2af(ref RuleInterfaces.CSRH.ListPlateGrabResults plateGrabResArr, IRuleService Service = null)
    {
      Console.WriteLine("Start: Reading plate grab results");
      plateGrabResArr = new RuleInterfaces.CSRH.ListPlateGrabResults();
      return true;
    }

    public static bool PrepareLeavesLoopa4534663_cfdd_4ecb_9a72_6f2c5a16993f(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, IRuleService Service = null)
    {
      isIncluded = false;
      iLeaf = 0;
      LeavesCount = ContentSelection.Length;
      return true;
    }

    /// <summary>
    /// Each call advances iLeaf by one, whether or not the leaf matches, so the driving loop always
    /// ends. The name and table comparisons are exact and case-sensitive.
    /// </summary>
    public static bool CheckLeaffaba0665_4993_4d8f_a880_7eb367e4a69b(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, IRuleService Service = null)
    {
      leaf = ContentSelection[iLeaf];
      if (leaf.TableSelected == true && leaf.FrameName == TrvBhd && leaf.IsPlate == true && leaf.ResultTable == "Grab")
      {
        isIncluded = true;
      }
      iLeaf += 1;
      return true;
    }

    /// <summary>
    /// Afterwards a null list means no rows were read, either because no leaf matched or because
    /// the read returned nothing.
    /// </summary>
    public static bool CheckResultArraysa74bfaaf_6999_4fe7_b2e4_9e4b951e1e2d(ref RuleInterfaces.CSRH.ListPlateGrabResults plateGrabResArr, IRuleService Service = null)
    {
      if (plateGrabResArr.Count == 0)
      {
        plateGrabResArr = null;
      }
      return true;
    }

    public static bool DebugInfo6677a8ab_1319_4bc9_889a_986f869282c4(ref string grabPath, ref RuleInterfaces.CSRH.ListPlateGrabResults plateGrabResArr, IRuleService Service = null)
    {
      if (plateGrabResArr == null)
      {
        Console.WriteLine("Added no plate grab lines at " + grabPath);
      }
      else
      {
        Console.WriteLine("Added " + plateGrabResArr.Count + " plate garb lines at " + grabPath);
      }
      return true;
    }

    /// <summary>
    /// The order of the steps matters: the empty-to-null check must come after the read, and the
    /// summary relies on it.
    /// </summary>
    public static bool RunLinkCompiled(ref string grabPath, ref RuleInterfaces.CSRH.ListPlateGrabResults plateGrabResArr, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, IRuleService Service = null)
    {
      Service = Service ?? TaskDiagramBase.GlobalService;

      bool isIncluded = false;
      int iLeaf = 0;
      int LeavesCount = 0;
      InitializeResultArrays21de6ca5_c162_472d_b2eb_74cbfa30f2af(ref plateGrabResArr, Service);
      PrepareLeavesLoopa4534663_cfdd_4ecb_9a72_6f2c5a16993f(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
      // The loop ends at the first match or after the last leaf. An empty selection gives
      // LeavesCount 0, so no read is done and the list ends as null.
      while ((iLeaf < LeavesCount && !isIncluded))
      {
        GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
        CheckLeaffaba0665_4993_4d8f_a880_7eb367e4a69b(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
      }
      if (isIncluded)
      {
        // The list stored under "plateGrabResArr" is the one the task finds through ItemArrayName.
        DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
        context["HDF5Path"] = HDF5Path;
        context["grabPath"] = grabPath;
        context["plateGrabResArr"] = plateGrabResArr;
        var task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "grabPath", HDF5Table = "PlatesGrab", ItemArrayName = "plateGrabResArr", ItemType = "RuleInterfaces.CSRH.PlateGrabResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 };
        task.Execute(null, context);
        // The result is taken back from the context, because the task works on the context entry
        // and not on the local variable.
        plateGrabResArr = (RuleInterfaces.CSRH.ListPlateGrabResults)context["plateGrabResArr"];
      }
      CheckResultArraysa74bfaaf_6999_4fe7_b2e4_9e4b951e1e2d(ref plateGrabResArr, Service);
      DebugInfo6677a8ab_1319_4bc9_889a_986f869282c4(ref grabPath, ref plateGrabResArr, Service);
      return true;
    }

  #endregion Diagram
  #region Tasks
  #endregion Tasks
  }
}
