/*
 * Loads the plate and stiffener slenderness results of one transverse bulkhead from HDF5, but only
 * for the kinds the report selection asks for. RunLinkCompiled creates empty lists, then scans
 * ContentSelection for a table-selected plate leaf of this bulkhead with result table
 * "Slenderness", stopping at the first match. If it finds one, it reads the "Plates" table. A
 * second scan does the same for stiffeners and the "TransverseStiffeners" table. Lists still empty
 * afterwards become null, and one console line per kind reports the outcome.
 */
using System;
using Allegro.TaskExecution.Expressions;
using Allegro.TaskExecution.MPF;
using Allegro.Algebra.Expressions;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source 
{
  public class CDNV_RV5_WordTrvBhdReport_GetSlenderness : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    /// <summary>
    /// Replaces whatever lists the caller passed with new empty ones. A kind that is never read
    /// therefore stays empty and later becomes null.
    /// </summary>
    public static System.Boolean InitializeResultArrays7cb858d2_2d6b_44ac_9b4c_2563e9129da8(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults plateSlendResArr,
      ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults stiffenerSlendResArr,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      Console.WriteLine("Start: Reading slenderness results");

      plateSlendResArr = new RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults();
      stiffenerSlendResArr = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
      return true;
    }

    /// <summary>
    /// Only this step sets LeavesCount. The second scan reuses that value, so this step must run
    /// first.
    /// </summary>
    public static System.Boolean PrepareLeavesLoopb4978bdf_6c81_4685_a4d2_64a823accb54(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
      ref System.Boolean isIncluded,ref System.Int32 iLeaf,ref System.Int32 LeavesCount,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      isIncluded = false;
      iLeaf = 0;
      LeavesCount = ContentSelection.Length;
      return true;
    }

    /// <summary>
    /// Checks TableSelected, not PlotSelected. It only ever sets isIncluded to true, never back to
    /// false. It moves iLeaf on even after a match, and the loop condition then stops at that first
    /// match.
    /// </summary>
    public static System.Boolean CheckLeaf94b18528_d527_4a55_8b93_14c88d0ddb02(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
      ref System.String TrvBhd,ref System.Boolean isIncluded,ref System.Int32 iLeaf,
      ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      leaf = ContentSelection[iLeaf];

      if (leaf.TableSelected &&
          leaf.FrameName == TrvBhd &&
          leaf.IsPlate &&
          leaf.ResultTable == "Slenderness")
      {
        isIncluded = true;
      }

      iLeaf = iLeaf + 1;

      return true;
    }

    /// <summary>
    /// Resets the flag and cursor for the stiffener scan but leaves LeavesCount as the first scan
    /// set it.
    /// </summary>
    public static System.Boolean PrepareLeavesLoopf41e79af_3dee_4000_85ac_aff116f6027b(ref System.Boolean isIncluded,ref System.Int32 iLeaf,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      isIncluded = false;
      iLeaf = 0;
      return true;
    }

    /// <summary>
    /// Same test as the plate check, but requires the stiffener flag instead of the plate flag.
    /// </summary>
    public static System.Boolean CheckLeaf17c7f2fb_e2bf_41d4_bc52_099d05edf10f(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
      ref System.String TrvBhd,ref System.Boolean isIncluded,ref System.Int32 iLeaf,
      ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      leaf = ContentSelection[iLeaf];

      if (leaf.TableSelected &&
          leaf.FrameName == TrvBhd &&
          leaf.IsStiffener &&
          leaf.ResultTable == "Slenderness")
      {
        isIncluded = true;
      }

      iLeaf = iLeaf + 1;

      return true;
    }

    /// <summary>
    /// Turns an empty list into null, so that "no results" is passed on as null. For example, if
    /// plates were selected but the table gave 0 rows, or plates were never selected,
    /// plateSlendResArr ends up null.
    /// </summary>
    public static System.Boolean CheckResultArraysc5854042_784c_483b_8eac_f3c12da59d55(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults plateSlendResArr,
      ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults stiffenerSlendResArr,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      if (plateSlendResArr.Count == 0)
      {
        plateSlendResArr = null;
      }

      if (stiffenerSlendResArr.Count == 0)
      {
        stiffenerSlendResArr = null;
      }

      return true;
    }

    /// <summary>
    /// Reports each kind separately. A null list logs "Added no ..." and a filled list logs its row
    /// count, both with the results path.
    /// </summary>
    public static System.Boolean DebugInfobcdcf5fc_92a4_4f54_b8ab_700a8e0fef64(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults plateSlendResArr,
      ref System.String slendernessResultsPath,
      ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults stiffenerSlendResArr,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // Debug info
      if (plateSlendResArr == null)
      {
        Console.WriteLine("Added no plate slenderness results lines at " + slendernessResultsPath);
      }
      else
      {
        Console.WriteLine("Added " + plateSlendResArr.Count.ToString() + " plate slenderness results lines at " + slendernessResultsPath);
      }

      if (stiffenerSlendResArr == null)
      {
        Console.WriteLine("Added no stiffener slenderness results lines at " + slendernessResultsPath);
      }
      else
      {
        Console.WriteLine("Added " + stiffenerSlendResArr.Count.ToString() + " stiffener slenderness results lines at " + slendernessResultsPath);
      }

      return true;
    }

    /// <summary>
    /// If no Service is passed, it falls back to the global one. slendernessResultsPath is taken as
    /// given and used both for the reads and for the log lines.
    /// </summary>
    public static System.Boolean RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults plateSlendResArr,
      ref System.String slendernessResultsPath,
      ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults stiffenerSlendResArr,
      ref System.String HDF5Path,ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
      ref System.String TrvBhd,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (Service == null)
          Service = TaskDiagramBase.GlobalService;


      System.Boolean isIncluded = false;
      System.Int32 iLeaf = 0;
      System.Int32 LeavesCount = 0;
      InitializeResultArrays7cb858d2_2d6b_44ac_9b4c_2563e9129da8(ref plateSlendResArr, ref stiffenerSlendResArr, Service);
      PrepareLeavesLoopb4978bdf_6c81_4685_a4d2_64a823accb54(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
      // Stops at the first matching plate leaf, or at the end of the selection.
      while (iLeaf < LeavesCount && (!isIncluded))
      { 
        GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
        CheckLeaf94b18528_d527_4a55_8b93_14c88d0ddb02(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
      }
      // Without a selected plate slenderness table, the plate read is skipped and the list stays
      // empty.
      if (isIncluded)
      {
        {
          // The reader takes its group, path and array by the names of the context entries set
          // here. The list is read back from the plateSlendResArr entry.
          var localContext = new DualRuleTaskExecutionContext();
          localContext["HDF5Path"] = HDF5Path;
          localContext["slendernessResultsPath"] = slendernessResultsPath;
          localContext["plateSlendResArr"] = plateSlendResArr;
          ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "slendernessResultsPath", HDF5Table = "Plates", ItemArrayName = "plateSlendResArr", ItemType = "Scripting.PlateSlendernessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, localContext);
          plateSlendResArr = (RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults)localContext["plateSlendResArr"];
        }
      }
      // Starts the stiffener scan from the first leaf again, with the flag cleared.
      PrepareLeavesLoopf41e79af_3dee_4000_85ac_aff116f6027b(ref isIncluded, ref iLeaf, Service);
      while (iLeaf < LeavesCount && (!isIncluded))
      { 
        GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
        CheckLeaf17c7f2fb_e2bf_41d4_bc52_099d05edf10f(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
      }
      // Without a selected stiffener slenderness table, the stiffener read is skipped.
      if (isIncluded)
      {
        {
          var localContext = new DualRuleTaskExecutionContext();
          localContext["HDF5Path"] = HDF5Path;
          localContext["slendernessResultsPath"] = slendernessResultsPath;
          localContext["stiffenerSlendResArr"] = stiffenerSlendResArr;
          ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "slendernessResultsPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "stiffenerSlendResArr", ItemType = "Scripting.StiffenerSlendernessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, localContext);
          stiffenerSlendResArr = (RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults)localContext["stiffenerSlendResArr"];
        }
      }
      // Empty lists are turned into null after both reads and before logging, so the log shows
      // "no" for them.
      CheckResultArraysc5854042_784c_483b_8eac_f3c12da59d55(ref plateSlendResArr, ref stiffenerSlendResArr, Service);
      DebugInfobcdcf5fc_92a4_4f54_b8ab_700a8e0fef64(ref plateSlendResArr, ref slendernessResultsPath, ref stiffenerSlendResArr, Service);

      return true;
    }

  }
}
