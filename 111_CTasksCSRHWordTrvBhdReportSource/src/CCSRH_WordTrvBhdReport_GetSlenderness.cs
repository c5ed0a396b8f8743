/*
 * Loads the plate and stiffener slenderness results for one TrvBhd, but only for the tables the
 * report content selects. RunLinkCompiled starts both lists empty and scans ContentSelection for a
 * table-selected plate slenderness leaf of that TrvBhd. If it finds one, it reads the Plates table
 * from the HDF5 group at slendernessResultsPath. It then rescans for a stiffener leaf and, on a
 * match, reads the TransverseStiffeners table the same way. Afterwards an empty list is turned
 * into null, so callers see null both for "not selected" and for "no rows", and the counts are
 * written to the console.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
  public class CCSRH_WordTrvBhdReport_GetSlenderness : TaskDiagramBase
  {
  
  
    #region "Code"
    #region "Operations"
    #region "GetStstusResults"
    /// <summary any="" order="5">
    /// Initialize result arrays
    /// </summary>
    public static bool InitializeResultArrays20226934_cdab_4b95_badd_99a868df32b1(ref ListPlateSlendernessResults plateSlendResArr, 
                                                                                   ref ListStiffenerSlendernessResults stiffenerSlendResArr, 
                                                                                   IRuleService Service = null)
    {
      // The lists are created before any read, so a table that is not selected still ends as an
      // empty list, which CheckResultArrays later turns into null.
      System.Console.WriteLine("Start: Reading slenderness results");
      plateSlendResArr = new ListPlateSlendernessResults();
      stiffenerSlendResArr = new ListStiffenerSlendernessResults();
      return true;
    }

    /// <summary>
    /// Sets up the first scan. LeavesCount is read only here and is reused by the second scan,
    /// which does not read the length again. A null ContentSelection fails on Length.
    /// </summary>
    public static bool PrepareLeavesLoopfcf7c63c_2993_4d08_ac25_6307bdf36cdd(ref WordReportContentLeaf[] ContentSelection, 
                                                                             ref bool isIncluded, 
                                                                             ref int iLeaf, 
                                                                             ref int LeavesCount, 
                                                                             IRuleService Service = null)
    {
      isIncluded = false;
      iLeaf = 0;
      LeavesCount = ContentSelection.Length;
      return true;
    }

    /// <summary, decomposition order="0">
    /// Check for Trv Bhd and set isIncluded if found
    /// </summary>
    public static bool CheckLeafd0d5cb5a_452c_4568_af46_e814e18cca0f(ref WordReportContentLeaf[] ContentSelection, 
                                                                     ref string TrvBhd, 
                                                                     ref bool isIncluded, 
                                                                     ref int iLeaf, 
                                                                     ref WordReportContentLeaf leaf, 
                                                                     IRuleService Service = null)
    {
      // Selection is judged by TableSelected, not PlotSelected, together with an exact FrameName
      // and ResultTable match. iLeaf advances even on a match: with a hit at index 1 of four
      // leaves, iLeaf becomes 2 and the loop stops on isIncluded, skipping the rest.
      leaf = ContentSelection[iLeaf];
      if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Slenderness")
      {
       isIncluded = true;
      }
      iLeaf = iLeaf+1;
      return true;
    }

    /// <summary>
    /// Resets only the flag and the cursor for the stiffener scan. Without the reset, a flag left
    /// true by the plate scan would stop the second loop at once, or iLeaf would already be at the
    /// end.
    /// </summary>
    public static bool PrepareLeavesLoop1f12023a_c970_484f_872b_8ef108ea7edc(ref bool isIncluded, 
                                                                             ref int iLeaf, 
                                                                             IRuleService Service = null)
    {
      isIncluded = false;
      iLeaf = 0;
      return true;
    }

    /// <summary, decomposition order="0">
    /// Check for Trv Bhd and set isIncluded if found
    /// </summary>
    public static bool CheckLeaff3250278_ba35_425a_be63_2765ec0dc89b(ref WordReportContentLeaf[] ContentSelection, 
                                                                     ref string TrvBhd, 
                                                                     ref bool isIncluded, 
                                                                     ref int iLeaf, 
                                                                     ref WordReportContentLeaf leaf, 
                                                                     IRuleService Service = null)
    {
      // Same test as the plate scan except for IsStiffener, so a selected plate table alone does
      // not load stiffener rows.
      leaf = ContentSelection[iLeaf];
      if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Slenderness")
      {
       isIncluded = true;
      }
      iLeaf = iLeaf+1;
      return true;
    }
    #endregion "GetStstusResults_results_selection"

    #region "GetStstusResults_validity_check"
    /// <summary any="" order="1">
    /// Check result arrays
    /// </summary>
    public static bool CheckResultArraysc633bb2c_ba17_4f20_9f9a_7ebd8e462b49(ref ListPlateSlendernessResults plateSlendResArr, 
                                                                              ref ListStiffenerSlendernessResults stiffenerSlendResArr, 
                                                                              IRuleService Service = null)
    {
      // A list is empty here either because its table was not selected or because the read
      // returned no rows, and the two cases cannot be told apart afterwards.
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
    #endregion "GetStstusResults_validity_check"

    #region "GetStstusResults_debugging"
    /// <summary any="" order="5">
    /// Debug info
    /// </summary>
    public static bool DebugInfodc000acf_0cb2_494d_b130_8ff9b09d229b(ref ListPlateSlendernessResults plateSlendResArr, 
                                                                     ref string slendernessResultsPath, 
                                                                     ref ListStiffenerSlendernessResults stiffenerSlendResArr, 
                                                                     IRuleService Service = null)
    {
      // Null is reported as no lines, which matches what CheckResultArrays leaves behind. This
      // step must run after it; otherwise an empty list would be reported as "Added 0" rather than
      // "Added no".
      if (plateSlendResArr == null)
      {
       System.Console.WriteLine("Added no plate slenderness results lines at " + slendernessResultsPath);
      }
      else
      {
       System.Console.WriteLine("Added " + plateSlendResArr.Count.ToString() + " plate slenderness results lines at " + slendernessResultsPath);
      }
      if (stiffenerSlendResArr == null)
      {
       System.Console.WriteLine("Added no stiffener slenderness results lines at " + slendernessResultsPath);
      }
      else
      {
       System.Console.WriteLine("Added " + stiffenerSlendResArr.Count.ToString() + " stiffener slenderness results lines at " + slendernessResultsPath);
      }
      return true;
    }
    #endregion "GetStstusResults_debugging"
    #endregion "Operations"
    #region "Execute"
    /// <summary>
    /// Both result lists are outputs that are replaced: whatever the caller passed in is discarded
    /// by InitializeResultArrays. Service falls back to the inherited GlobalService, but the shown
    /// steps do not use it, and the method returns true in every case.
    /// </summary>
    public static bool RunLinkCompiled(ref ListPlateSlendernessResults plateSlendResArr, 
                                       ref string slendernessResultsPath, 
                                       ref ListStiffenerSlendernessResults stiffenerSlendResArr, 
                                       ref string HDF5Path, 
                                       ref WordReportContentLeaf[] ContentSelection, 
                                       ref string TrvBhd, 
                                       IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      bool isIncluded = false;
      int iLeaf = 0;
      int LeavesCount = 0;
      InitializeResultArrays20226934_cdab_4b95_badd_99a868df32b1(ref plateSlendResArr, 
                                                                 ref stiffenerSlendResArr, 
                                                                 Service);
      PrepareLeavesLoopfcf7c63c_2993_4d08_ac25_6307bdf36cdd(ref ContentSelection, 
                                                            ref isIncluded, 
                                                            ref iLeaf, 
                                                            ref LeavesCount, 
                                                            Service);
      // Scans until the first match or the end. With an empty ContentSelection neither loop runs
      // and both lists end as null.
      while (iLeaf < LeavesCount && !isIncluded)
      {
       WordReportContentLeaf leaf = null;
       CheckLeafd0d5cb5a_452c_4568_af46_e814e18cca0f(ref ContentSelection, 
                                                     ref TrvBhd, 
                                                     ref isIncluded, 
                                                     ref iLeaf, 
                                                     ref leaf, 
                                                     Service);
      }
      if (isIncluded)
      {
       // The read task takes its inputs from a context dictionary. HDF5Group and ItemArrayName
       // hold the keys of the entries set here, and the filled list is taken back from the
       // plateSlendResArr key and cast.
       DualRuleTaskExecutionContext context6 = new DualRuleTaskExecutionContext();
       context6["HDF5Path"] = HDF5Path;
       context6["slendernessResultsPath"] = slendernessResultsPath;
       context6["plateSlendResArr"] = plateSlendResArr;
       new ReadRuleObjectsFromHDF5()
       {
        HDF5Group = "slendernessResultsPath",
        HDF5Table = "Plates",
        ItemArrayName = "plateSlendResArr",
        ItemType = "RuleInterfaces.CSRH.PlateSlendernessResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1
       }.Execute(null, context6);
       plateSlendResArr = (ListPlateSlendernessResults) context6["plateSlendResArr"];
      }

      PrepareLeavesLoop1f12023a_c970_484f_872b_8ef108ea7edc(ref isIncluded, 
                                                            ref iLeaf, 
                                                            Service);
      while (iLeaf < LeavesCount && !isIncluded)
      {
       WordReportContentLeaf leaf = null;
       CheckLeaff3250278_ba35_425a_be63_2765ec0dc89b(ref ContentSelection, 
                                                     ref TrvBhd, 
                                                     ref isIncluded, 
                                                     ref iLeaf, 
                                                     ref leaf, 
                                                     Service);
      }
      // Same read as for plates, but from the TransverseStiffeners table, and again only when the
      // scan found a selected leaf.
      if (isIncluded)
      {
       DualRuleTaskExecutionContext context7 = new DualRuleTaskExecutionContext();
       context7["HDF5Path"] = HDF5Path;
       context7["slendernessResultsPath"] = slendernessResultsPath;
       context7["stiffenerSlendResArr"] = stiffenerSlendResArr;
       new ReadRuleObjectsFromHDF5()
       {
        HDF5Group = "slendernessResultsPath",
        HDF5Table = "TransverseStiffeners",
        ItemArrayName = "stiffenerSlendResArr",
        ItemType = "RuleInterfaces.CSRH.StiffenerSlendernessResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1
       }.Execute(null, context7);
       stiffenerSlendResArr = (ListStiffenerSlendernessResults) context7["stiffenerSlendResArr"];
      }

      CheckResultArraysc633bb2c_ba17_4f20_9f9a_7ebd8e462b49(ref plateSlendResArr, 
                                                            ref stiffenerSlendResArr, 
                                                            Service);
      DebugInfodc000acf_0cb2_494d_b130_8ff9b09d229b(ref plateSlendResArr, 
                                                    ref slendernessResultsPath, 
                                                    ref stiffenerSlendResArr, 
                                                    Service);
     
      return true;
    }
    #endregion "Execute"
    #endregion "Code"
  }

}
