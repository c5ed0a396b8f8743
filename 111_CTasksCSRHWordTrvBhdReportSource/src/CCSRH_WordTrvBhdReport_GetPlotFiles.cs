/*
 * Sorts the plot files of a Word report's content leaves into thirteen lists by result type, for
 * one TrvBhd value. RunLinkCompiled resets a cursor with PrepareLoop, then calls SetPlotFile once
 * per leaf. Each call reads the leaf at iLeaf, appends a new PlotFile to every list whose
 * condition that leaf meets, and moves iLeaf on by one. The lists come in by reference and are
 * only appended to, so entries they already hold are kept and any list a leaf can reach must
 * already exist. The loop ends when iLeaf reaches the leaf count taken once at the start.
 */
using System.IO;
using System;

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
using CTasks_CSRH_WordTrvBhdReport.Interfaces;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
  public class CCSRH_WordTrvBhdReport_GetPlotFiles : TaskDiagramBase
  {
  
  
    #region "Code"
    #region "Operations"
    #region "SetPlotFile"
    /// <summary>
    /// Puts the cursor on the first leaf and fixes the loop bound to the array length, which is
    /// read only here. A null ContentSelection fails on Length; an empty one gives a count of 0, so
    /// the loop in RunLinkCompiled never runs.
    /// </summary>
    public static bool PrepareLoop(ref WordReportContentLeaf[] ContentSelection, 
                                   ref int iLeaf, 
                                   ref int LeavesCount, 
                                   IRuleService Service = null)
    {
      iLeaf = 0;
      LeavesCount = ContentSelection.Length;
     
      return true;
    }

    /// <summary>
    /// Handles one leaf per call. The tests are independent if statements, not an else chain, so
    /// one leaf can land in more than one list, for example a plate summary leaf whose path also
    /// ends with the summary suffix. Each match builds its own PlotFile, so no two lists share an
    /// instance. The plotFile output is the last one built, or stays as passed in when nothing
    /// matched.
    /// </summary>
    public static bool SetPlotFile(ref WordReportContentLeaf[] ContentSelection, 
                                   ref string TrvBhd, 
                                   ref ListPlotFile plateCorrPlot, 
                                   ref ListPlotFile stiffenerCorrPlot, 
                                   ref ListPlotFile plateMinThickPlot, 
                                   ref ListPlotFile stiffenerMinThickPlot, 
                                   ref ListPlotFile plateSlendPlot, 
                                   ref ListPlotFile stiffenerSlendPlot, 
                                   ref ListPlotFile stiffenerYieldZReqPlot, 
                                   ref ListPlotFile stiffenerYieldTwReqPlot, 
                                   ref ListPlotFile plateSummaryPlot, 
                                   ref ListPlotFile stiffenerSummaryPlot, 
                                   ref ListPlotFile plateYieldPlot, 
                                   ref ListPlotFile trvBhdSummaryPlot, 
                                   ref ListPlotFile plateGrabPlot, 
                                   ref int iLeaf, 
                                   ref WordReportContentLeaf leaf, 
                                   ref PlotFile plotFile, 
                                   IRuleService Service = null)
    {
      // Indexes without a bound check; the caller's while loop keeps iLeaf below LeavesCount.
      leaf = ContentSelection[iLeaf];
      // The summary for the whole TrvBhd is matched on the leaf path rather than FrameName: with
      // TrvBhd "B1" the path must end in "B1 (summary)". Every test also requires PlotSelected, so
      // a leaf without a selected plot adds nothing anywhere.
      if (leaf.PlotSelected && leaf.Path.EndsWith(TrvBhd + " (summary)"))
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       trvBhdSummaryPlot.Add(plotFile);
      }

      // The remaining tests need an exact FrameName match and the plate or stiffener flag, then
      // either IsSummary or an exact, case-sensitive ResultTable text.
      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.IsSummary)
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateSummaryPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.IsSummary)
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       stiffenerSummaryPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Corrosion additions")
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateCorrPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Corrosion additions")
      {
        plotFile = new PlotFile();
        plotFile.Position = TrvBhd;
        plotFile.FileName = leaf.PlotFile;
        stiffenerCorrPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Minimum thickness")
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateMinThickPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Minimum thickness")
      {
        plotFile = new PlotFile();
        plotFile.Position = TrvBhd;
        plotFile.FileName = leaf.PlotFile;
        stiffenerMinThickPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Slenderness")
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateSlendPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Slenderness")
      {
        plotFile = new PlotFile();
        plotFile.Position = TrvBhd;
        plotFile.FileName = leaf.PlotFile;
        stiffenerSlendPlot.Add(plotFile);
      }

      // The two "Yielding ... req" tables have stiffener lists only, while "Yielding" and "Grab"
      // below have plate lists only. A stiffener leaf with ResultTable "Yielding" or "Grab" is
      // therefore not collected.
      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding Z req")
      {
        plotFile = new PlotFile();
        plotFile.Position = TrvBhd;
        plotFile.FileName = leaf.PlotFile;
        stiffenerYieldZReqPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding tw req")
      {
        plotFile = new PlotFile();
        plotFile.Position = TrvBhd;
        plotFile.FileName = leaf.PlotFile;
        stiffenerYieldTwReqPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Yielding")
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateYieldPlot.Add(plotFile);
      }

      if (leaf.PlotSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.ResultTable == "Grab")
      {
       plotFile = new PlotFile();
       plotFile.Position = TrvBhd;
       plotFile.FileName = leaf.PlotFile;
       plateGrabPlot.Add(plotFile);
      }

      // Advances the cursor even when no test matched; without this the loop in RunLinkCompiled
      // would never end.
      iLeaf = iLeaf+1;
     
      return true;
    }
    #endregion "SetPlotFile"
    #endregion "Operations"
    #region "Execute"
    /// <summary>
    /// Runs the whole pass for one TrvBhd. Service falls back to the inherited GlobalService and is
    /// handed to each step, though the shown steps do not read it. The steps' return values are
    /// ignored, and this method returns true in every case, so failures surface only as exceptions,
    /// such as a null list that a leaf matches.
    /// </summary>
    public static bool RunLinkCompiled(ref WordReportContentLeaf[] ContentSelection, 
                                       ref string TrvBhd, 
                                       ref ListPlotFile plateCorrPlot, 
                                       ref ListPlotFile stiffenerCorrPlot, 
                                       ref ListPlotFile plateMinThickPlot, 
                                       ref ListPlotFile stiffenerMinThickPlot, 
                                       ref ListPlotFile plateSlendPlot, 
                                       ref ListPlotFile stiffenerSlendPlot, 
                                       ref ListPlotFile stiffenerYieldZReqPlot, 
                                       ref ListPlotFile stiffenerYieldTwReqPlot, 
                                       ref ListPlotFile plateSummaryPlot, 
                                       ref ListPlotFile stiffenerSummaryPlot, 
                                       ref ListPlotFile plateYieldPlot, 
                                       ref ListPlotFile trvBhdSummaryPlot, 
                                       ref ListPlotFile plateGrabPlot, 
                                       IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      int iLeaf = 0;
      int LeavesCount = 0;
      PrepareLoop(ref ContentSelection, 
                  ref iLeaf, 
                  ref LeavesCount, 
                  Service);
      while (iLeaf < LeavesCount)
      {
        // Fresh per iteration; SetPlotFile fills both, but nothing here reads them afterwards.
        WordReportContentLeaf leaf = null;
        PlotFile plotFile = null;
        SetPlotFile(ref ContentSelection, 
                    ref TrvBhd, 
                    ref plateCorrPlot, 
                    ref stiffenerCorrPlot, 
                    ref plateMinThickPlot, 
                    ref stiffenerMinThickPlot, 
                    ref plateSlendPlot, 
                    ref stiffenerSlendPlot, 
                    ref stiffenerYieldZReqPlot, 
                    ref stiffenerYieldTwReqPlot, 
                    ref plateSummaryPlot, 
                    ref stiffenerSummaryPlot, 
                    ref plateYieldPlot, 
                    ref trvBhdSummaryPlot, 
                    ref plateGrabPlot, 
                    ref iLeaf, 
                    ref leaf, 
                    ref plotFile, 
                    Service);
      }

      return true;
    }
    #endregion "Execute"
    #endregion "Code"
  }

}
