/*
 * Loads plate and stiffener corrosion-addition results for one transverse bulkhead into two lists,
 * but only for the kinds of table the report content selection asks for. RunLinkCompiled drives
 * the steps in a fixed order: it creates fresh lists, scans the selection for a selected plate
 * leaf of this bulkhead, and reads plate rows through an HDF5 read task if one is found. It then
 * repeats the scan and read for stiffeners. Lists still empty at the end become null, and a
 * console summary is printed. The helpers share state only through the ref locals isIncluded,
 * iLeaf and LeavesCount owned by RunLinkCompiled.
 */
using System;

using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;


namespace CTasks_CSRH_WordTrvBhdReport.Source
{
  public class CCSRH_WordTrvBhdReport_GetCorrosionAdditions : TaskDiagramBase
  {
  #region Diagram
    /// <summary>
    /// Replaces whatever lists the caller passed with new empty ones, so rows from an earlier run
    /// are never carried over. This matters because each read step receives the current list
    /// through its context.
    /// </summary>
    public static bool InitializeResultArrays(ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx plateCorrResArr, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx stiffenerCorrResArr, IRuleService Service = null)
    {
      plateCorrResArr = new RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx();
      stiffenerCorrResArr = new RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx();
      return true;
    }

    /// <summary>
    /// Resets the scan state before the plate search. LeavesCount is taken only here and is reused
    /// by the stiffener search, so both scans cover the same number of leaves; a null
    /// ContentSelection throws here.
    /// </summary>
    public static bool PrepareLeavesLoop(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, IRuleService Service = null)
    {
      isIncluded = false;
      iLeaf = 0;
      LeavesCount = ContentSelection.Length;
      return true;
    }

    /// <summary>
    /// Tests one leaf and always advances iLeaf, so the caller's while loop ends either at the
    /// first match or after the last leaf. All four conditions must hold, and the string
    /// comparisons are exact and case-sensitive.
    /// </summary>
    public static bool CheckLeaf(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, IRuleService Service = null)
    {
      leaf = ContentSelection[iLeaf];
      if (leaf.TableSelected == true && leaf.FrameName == TrvBhd && leaf.IsPlate == true && leaf.ResultTable == "Corrosion additions")
      {
        isIncluded = true;
      }
      iLeaf += 1;
      return true;
    }

    /// <summary>
    /// Resets only the flag and index for the second scan; LeavesCount keeps the value set before
    /// the plate scan.
    /// </summary>
    public static bool PrepareLeavesLoop7b470ae7_1eaf_4862_9bbd_4f60599a323f(ref bool isIncluded, ref int iLeaf, IRuleService Service = null)
    {
      isIncluded = false;
      iLeaf = 0;
      return true;
    }

    /// <summary>
    /// Same test as CheckLeaf except that it requires IsStiffener instead of IsPlate.
    /// </summary>
    public static bool CheckLeafc36a8266_38e7_4e01_96a8_19c03ca5c778(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, IRuleService Service = null)
    {
      leaf = ContentSelection[iLeaf];
      if (leaf.TableSelected == true && leaf.FrameName == TrvBhd && leaf.IsStiffener == true && leaf.ResultTable == "Corrosion additions")
      {
        isIncluded = true;
      }
      iLeaf += 1;
      return true;
    }

    /// <summary>
    /// Turns an empty list into null, so callers can tell "no rows" by a null check; a non-empty
    /// list is left as it is.
    /// </summary>
    public static bool CheckResultArrays(ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx plateCorrResArr, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx stiffenerCorrResArr, IRuleService Service = null)
    {
      if (plateCorrResArr.Count == 0)
      {
        plateCorrResArr = null;
      }
      if (stiffenerCorrResArr.Count == 0)
      {
        stiffenerCorrResArr = null;
      }
      return true;
    }

    /// <summary>
    /// Reports each list on the console, using the null produced by CheckResultArrays to mean no
    /// lines were added.
    /// </summary>
    public static bool DebugInfo(ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx plateCorrResArr, ref string corrosionPath, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx stiffenerCorrResArr, IRuleService Service = null)
    {
      if (plateCorrResArr == null)
      {
        Console.WriteLine("Added no plate corrosion lines at " + corrosionPath);
      }
      else
      {
        Console.WriteLine("Added " + plateCorrResArr.Count + " plate corrosion lines at " + corrosionPath);
      }

      if (stiffenerCorrResArr == null)
      {
        Console.WriteLine("Added no stiffener corrosion lines at " + corrosionPath);
      }
      else
      {
        Console.WriteLine("Added " + stiffenerCorrResArr.Count + " stiffener corrosion lines at " + corrosionPath);
      }
      return true;
    }

    /// <summary>
    /// The plate and stiffener lists are outputs and are always replaced, whatever the caller
    /// passed in.
    /// </summary>
    public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx plateCorrResArr, ref string corrosionPath, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx stiffenerCorrResArr, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref string TrvBhd, IRuleService Service = null)
    {
      Service = Service ?? TaskDiagramBase.GlobalService;

      bool isIncluded = false;
      int iLeaf = 0;
      int LeavesCount = 0;
      InitializeResultArrays(ref plateCorrResArr, ref stiffenerCorrResArr, Service);
      PrepareLeavesLoop(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
      // Stops at the first matching leaf. For example, with three leaves where only leaf 1
      // matches, iLeaf goes 0, 1, 2 and the loop exits with isIncluded true, so leaf 2 is never
      // checked. An empty selection skips the loop and no read happens.
      while ((iLeaf < LeavesCount && !isIncluded))
      {
        GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
        CheckLeaf(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
      }
      if (isIncluded)
      {
        // The context carries the input path values and the empty list under the names that the
        // task's properties refer to.
        DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
        context["HDF5Path"] = HDF5Path;
        context["corrosionPath"] = corrosionPath;
        context["plateCorrResArr"] = plateCorrResArr;
        var task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "corrosionPath", HDF5Table = "PlateCorrosions", ItemArrayName = "plateCorrResArr", ItemType = "RuleInterfaces.CSRH.EPPCorrosionAdditionPlateEx", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 };
        task.Execute(null, context);
        // The list is read back from the context under the same key as ItemArrayName and cast to
        // the plate list type.
        plateCorrResArr = (RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx)context["plateCorrResArr"];
      }
      PrepareLeavesLoop7b470ae7_1eaf_4862_9bbd_4f60599a323f(ref isIncluded, ref iLeaf, Service);
      // Repeats the scan from leaf zero, so a stiffener leaf placed before the plate match is
      // still found.
      while ((iLeaf < LeavesCount && !isIncluded))
      {
        GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf stiffenerLeaf = null;
        CheckLeafc36a8266_38e7_4e01_96a8_19c03ca5c778(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref stiffenerLeaf, Service);
      }
      if (isIncluded)
      {
        DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
        context["HDF5Path"] = HDF5Path;
        context["corrosionPath"] = corrosionPath;
        context["stiffenerCorrResArr"] = stiffenerCorrResArr;
        var task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "corrosionPath", HDF5Table = "Stiffener", ItemArrayName = "stiffenerCorrResArr", ItemType = "RuleInterfaces.CSRH.CorrosionAdditionStiffenerEx", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 };
        task.Execute(null, context);
        stiffenerCorrResArr = (RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx)context["stiffenerCorrResArr"];
      }
      // Must run before DebugInfo, which treats null as meaning no lines were added.
      CheckResultArrays(ref plateCorrResArr, ref stiffenerCorrResArr, Service);
      DebugInfo(ref plateCorrResArr, ref corrosionPath, ref stiffenerCorrResArr, Service);
      return true;
    }

  #endregion Diagram
  #region Tasks
  #endregion Tasks
  }
}
