/*
 * Sorts the plot files that the report selection picked for one transverse bulkhead into separate
 * lists, one list per result kind. RunLinkCompiled calls PrepareLoop to reset a leaf cursor. It
 * then calls SetPlotFile once for each entry of ContentSelection. Each call reads the leaf at the
 * cursor, appends a new PlotFile to every list whose condition that leaf meets, and moves the
 * cursor on. The lists are passed by reference and are only appended to, so the caller must supply
 * them already created, and they keep any entries they held before.
 */
using System;
using Allegro.TaskExecution.Expressions;
using Allegro.TaskExecution.MPF;
using Allegro.Algebra.Expressions;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.ShipRules.Common;
namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source 
{
public class CDNV_RV5_WordTrvBhdReport_GetPlotFiles : GALDALOR.ShipRules.Common.TaskDiagramBase
{
  /// <summary>
  /// Sets the cursor to 0 and the count to the selection length. With an empty selection the count
  /// is 0, so RunLinkCompiled never calls SetPlotFile.
  /// </summary>
  public static System.Boolean PrepareLoop(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
    ref System.Int32 iLeaf,ref System.Int32 LeavesCount,
    GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    iLeaf = 0;
    LeavesCount = ContentSelection.Length; 
    return true;
  }

  /// <summary>
  /// Handles exactly one leaf per call and must advance iLeaf, or the loop in RunLinkCompiled never
  /// ends. The tests are separate ifs, not else-if, so one leaf can go into several lists. For
  /// example, a plate summary leaf whose Path also ends with "&lt;TrvBhd&gt; (summary)" is added to
  /// both trvBhdSummaryPlot and plateSummaryPlot, each time as its own PlotFile object.
  /// </summary>
  public static System.Boolean SetPlotFile(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,
    ref System.String TrvBhd,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateCorrPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerCorrPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateMinThickPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerMinThickPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateSlendPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerSlendPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerYieldZReqPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerYieldTwReqPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateSummaryPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerSummaryPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateYieldPlot,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile trvBhdSummaryPlot,
    ref System.Int32 iLeaf,ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf,
    ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile plotFile,
    GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    // No bounds check here: the caller keeps iLeaf below LeavesCount.
    leaf = ContentSelection[iLeaf];

    // The bulkhead summary plot is matched on the end of the leaf path, not on FrameName. For
    // example, with TrvBhd "B1" a path ending in "B1 (summary)" matches. Every test also requires
    // PlotSelected, so table-only selections never produce plots.
    if (leaf.PlotSelected && leaf.Path.EndsWith(TrvBhd + " (summary)"))
    {            
      // A new PlotFile is made for each match so that no two lists share one object. The plotFile
      // reference ends up holding the last one created.
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      trvBhdSummaryPlot.Add(plotFile);
    }

    // From here on, each test needs an exact, case-sensitive FrameName match together with either
    // the plate or the stiffener flag. The test is then finished by either IsSummary or a
    // ResultTable title.
    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.IsSummary)
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      plateSummaryPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.IsSummary)
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerSummaryPlot.Add(plotFile);
    }

    // ResultTable is compared as exact text. A leaf whose title matches none of the listed strings
    // is skipped without any message.
    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Corrosion additions")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      plateCorrPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Corrosion additions")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerCorrPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Minimum thickness")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      plateMinThickPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Minimum thickness")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerMinThickPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Slenderness")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      plateSlendPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Slenderness")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerSlendPlot.Add(plotFile);
    }

    // The "Yielding Z req" and "Yielding tw req" lists take stiffener leaves only. Plate yielding,
    // further down, takes plate leaves only.
    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding Z req")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerYieldZReqPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding tw req")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      stiffenerYieldTwReqPlot.Add(plotFile);
    }

    if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Yielding")
    {            
      plotFile = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile();
      plotFile.Position = TrvBhd;
      plotFile.FileName = leaf.PlotFile;
      plateYieldPlot.Add(plotFile);
    }

    // The cursor advances outside all the tests, so leaves that are unselected or unmatched still
    // move the loop forward.
    iLeaf++;

    return true; 
  }

  /// <summary>
  /// Runs the whole scan in one call. If no Service is passed, it falls back to the global one,
  /// which is then only handed on to the steps.
  /// </summary>
  public static System.Boolean RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection,ref System.String TrvBhd,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateCorrPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerCorrPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateMinThickPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerMinThickPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateSlendPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerSlendPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerYieldZReqPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerYieldTwReqPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateSummaryPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile stiffenerSummaryPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile plateYieldPlot,ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile trvBhdSummaryPlot,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    if (Service == null)
        Service = TaskDiagramBase.GlobalService;


    // The cursor and count start at 0 here and are set properly by PrepareLoop.
    System.Int32 iLeaf = 0;
    System.Int32 LeavesCount = 0;
    PrepareLoop(ref ContentSelection, ref iLeaf, ref LeavesCount, Service);
    while (iLeaf < LeavesCount)
    { 
      // leaf and plotFile are fresh locals on every pass. SetPlotFile fills them, but they are
      // dropped after the call. The results live only in the lists.
      GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
      GALDALOR.Nauticus.Hull.Report.CommonInterfaces.PlotFile plotFile = null;
      SetPlotFile(ref ContentSelection, ref TrvBhd, ref plateCorrPlot, ref stiffenerCorrPlot, ref plateMinThickPlot, ref stiffenerMinThickPlot, ref plateSlendPlot, ref stiffenerSlendPlot, ref stiffenerYieldZReqPlot, ref stiffenerYieldTwReqPlot, ref plateSummaryPlot, ref stiffenerSummaryPlot, ref plateYieldPlot, ref trvBhdSummaryPlot, ref iLeaf, ref leaf, ref plotFile, Service);
    }
    return true;
  }

}
}
