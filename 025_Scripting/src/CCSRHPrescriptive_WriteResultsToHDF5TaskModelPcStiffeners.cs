/*
 * Collects the rule-check results attached to one panel's stiffeners, stiffener spans and
 * stiffener connections, normalises them, and writes them as tables to an HDF5 file through
 * WriteRuleObjectsToHDF5 tasks. RunLinkCompiled drives the whole run. It creates the result lists
 * and walks every stiffener, each of its spans and each of its connections. It passes the shared
 * lists and scratch variables by ref to static helpers, which append results, stamp panel
 * identity, round thicknesses and set Yes/No! flags. Connection-strength and welding results are
 * then grouped by intersecting panel. Each list is written through its own execution context, and
 * most lists are cleared at the end.
 */
using Allegro;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Scripting
{
  /// <summary>
  /// Holds only static members and no fields of its own, so all data moves between methods through
  /// ref parameters whose variables RunLinkCompiled owns. The helpers work on the caller's
  /// variables directly and hand no state back through return values.
  /// </summary>
  public class CCSRHPrescriptive_WriteResultsToHDF5TaskModelPcStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    /// <summary>
    /// Shortcut to the AllRuleBases singleton. In this class it is used only for
    /// RoundThicknessToHalfMM, which the helpers call before each pass/fail comparison.
    /// </summary>
    public static AllRuleBases Rules
    {
      get
      {
        return AllRuleBases.Instance;
      }
    }

    /// <summary>
    /// Sets every scratch number to zero and replaces each result list with a new empty instance.
    /// Because the lists are passed by ref, the caller's variables point at the new objects
    /// afterwards, and anything added to the old lists can no longer be reached through them.
    /// RunLinkCompiled calls it once, before the stiffener loop. Calling it again mid-run would
    /// drop the results collected so far. Every path returns true.
    /// </summary>
    public static bool Initialize_result_arrays(
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref int i2Save1,
      ref int i2Save2,
      ref double thisStiffRelZ,
      ref double thisStiffReqtw,
      ref double highestStiffRelZ,
      ref double highestStiffReqtw,
      ref double thisStiffReqAsh,
      ref double highestStiffReqAsh,
      ref double thisRelEta,
      ref double highestRelEta,
      ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerExArray,
      ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerSpanExArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsStiffenerSpanArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFrameSpanArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsStiffenerSpanArray,
      ref RuleInterfaces.CSRH.ListMainFrameYieldingResults yieldingResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthConnectionsResultsArray,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingConnectionsResultsArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffeners,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffeners,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffenerSpans,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffenerSpans,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      rounded = 0.0;
      iTem = 0;
      iC = 0;
      i2Save1 = 0;
      i2Save2 = 0;
      thisStiffRelZ = 0.0;
      thisStiffReqtw = 0.0;
      highestStiffRelZ = 0.0;
      highestStiffReqtw = 0.0;
      thisStiffReqAsh = 0.0;
      highestStiffReqAsh = 0.0;
      thisRelEta = 0.0;
      highestRelEta = 0.0;
      CorrosionAdditionStiffenerExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx();
      CorrosionAdditionStiffenerSpanExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx();
      slendernessResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      slendernessResultsStiffenerSpanArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      slendernessResultsMainFramesArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      slendernessResultsMainFrameSpanArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      yieldingResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      yieldingResultsStiffenerSpanArray = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      yieldingResultsMainFramesArray = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
      yieldingResultsMainFrameBracketsArray = new RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults();
      minThicknessResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      minThicknessResultsStiffenerSpansArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      minThicknessResultsMainFramesArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      connectionStrengthConnectionsResultsArray = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      weldingConnectionsResultsArray = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      highestZreqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      highestTwReqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      highestZreqStiffenerSpans = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      highestTwReqStiffenerSpans = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      return true;
    }

    /// <summary>
    /// Appends the span's CorrosionAdditionResults to the span corrosion list as they are, with no
    /// stamping, rounding or flagging. The property is cast to List&lt;object&gt;, so it must hold
    /// exactly that list type or the cast throws.
    /// </summary>
    public static bool Get_stiffener_span_corrosion_additions(
      ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerSpanExArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CorrosionAdditionStiffenerSpanExArray.AddObjectList((List<object>) pcStiffenerSpan.CorrosionAdditionResults);
      return true;
    }

    /// <summary>
    /// Appends the span's minimum-thickness results to minThicknessResultsStiffenerSpansArray. It
    /// then walks the same source list and edits each item in place: it stamps the panel's ScriptId
    /// and Name, rounds the web limits and, for flanged profiles, the flange minimum, and sets
    /// isOK. iTem and iC are shared counters owned by the caller and are overwritten here, so
    /// values left by an earlier helper do not survive this call.
    /// </summary>
    public static bool Get_stiffener_span_min_thickness_results(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
      ref RuleInterfaces.CSRH.StiffenerMinThicknessResults minThicknessResultStiffenerSpan,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      minThicknessResultsStiffenerSpansArray.AddObjectList((List<object>) pcStiffenerSpan.MinThicknessResults);
      // The count is taken once before the loop and the list is read by index, so the list must
      // not change length while the loop runs.
      iTem = ((List<object>) pcStiffenerSpan.MinThicknessResults).Count;
      iC = 0;
      while (iC < iTem)
      {
        minThicknessResultStiffenerSpan = (RuleInterfaces.CSRH.StiffenerMinThicknessResults) ((List<object>) pcStiffenerSpan.MinThicknessResults)[iC];
        minThicknessResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        minThicknessResultStiffenerSpan.Panel = pcPanel.Name;
        minThicknessResultStiffenerSpan.StiffenerScriptID = minThicknessResultStiffenerSpan.StiffenerScriptID;
        minThicknessResultStiffenerSpan.Name = minThicknessResultStiffenerSpan.Name;
        // Rounding happens before the isOK test, so the verdict compares the actual thickness with
        // the rounded limits. If rounding lifts tw_min_gr above tw_act_gr, the item is flagged
        // even though the unrounded limit was met.
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffenerSpan.tw_min_gr, out rounded);
        minThicknessResultStiffenerSpan.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffenerSpan.tw_max_gr, out rounded);
        minThicknessResultStiffenerSpan.tw_max_gr = rounded;
        // A flange thickness of zero or less is treated as no flange. In that case tf_min_gr is
        // left unrounded and the flange test below is skipped.
        if (minThicknessResultStiffenerSpan.tf_act_gr > 0.0)
        {
          Rules.RoundThicknessToHalfMM(minThicknessResultStiffenerSpan.tf_min_gr, out rounded);
          minThicknessResultStiffenerSpan.tf_min_gr = rounded;
        }
        // Starts as Yes and can only be downgraded. The web must lie inside the inclusive range
        // tw_min_gr to tw_max_gr. Example: tw_act_gr 11 with limits 10 and 12 stays Yes, while
        // 12.5 gives No!. All failing tests write the same No!, so the flag does not say which
        // test failed.
        minThicknessResultStiffenerSpan.isOK = "Yes";
        if (minThicknessResultStiffenerSpan.tw_act_gr < minThicknessResultStiffenerSpan.tw_min_gr || minThicknessResultStiffenerSpan.tw_act_gr > minThicknessResultStiffenerSpan.tw_max_gr)
          minThicknessResultStiffenerSpan.isOK = "No!";
        if (minThicknessResultStiffenerSpan.tf_act_gr > 0.0 && minThicknessResultStiffenerSpan.tf_act_gr < minThicknessResultStiffenerSpan.tf_min_gr)
          minThicknessResultStiffenerSpan.isOK = "No!";
        ++iC;
      }
      return true;
    }

    /// <summary>
    /// Routes the span's slenderness results to the main-frame span list when IsMainFrame is set,
    /// and to the ordinary span list otherwise, so each span feeds exactly one of the two lists. It
    /// then edits every result in the source list in place: it stamps the panel identity, rounds
    /// five limit fields and sets isOK.
    /// </summary>
    public static bool Get_stiffener_span_slenderness(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsStiffenerSpanArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFrameSpanArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
      ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResultStiffenerSpan,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (pcStiffenerSpan.IsMainFrame)
        slendernessResultsMainFrameSpanArray.AddObjectList((List<object>) pcStiffenerSpan.SlendernessResults);
      else
        slendernessResultsStiffenerSpanArray.AddObjectList((List<object>) pcStiffenerSpan.SlendernessResults);
      iTem = ((List<object>) pcStiffenerSpan.SlendernessResults).Count;
      iC = 0;
      while (iC < iTem)
      {
        slendernessResultStiffenerSpan = (RuleInterfaces.CSRH.StiffenerSlendernessResults) ((List<object>) pcStiffenerSpan.SlendernessResults)[iC];
        slendernessResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        slendernessResultStiffenerSpan.Panel = pcPanel.Name;
        slendernessResultStiffenerSpan.StiffenerScriptID = slendernessResultStiffenerSpan.StiffenerScriptID;
        slendernessResultStiffenerSpan.Name = slendernessResultStiffenerSpan.Name;
        // Rounds tw_min, tw_min_gr, tf_min, tf_min_gr and bf_min_gr in place, each through the
        // shared rounded variable, before the check below reads any of them.
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tw_min, out rounded);
        slendernessResultStiffenerSpan.tw_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tw_min_gr, out rounded);
        slendernessResultStiffenerSpan.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tf_min, out rounded);
        slendernessResultStiffenerSpan.tf_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tf_min_gr, out rounded);
        slendernessResultStiffenerSpan.tf_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.bf_min_gr, out rounded);
        slendernessResultStiffenerSpan.bf_min_gr = rounded;
        slendernessResultStiffenerSpan.isOK = "Yes";
        // Compares the plain fields tw_act, tf_act and bf_act with tw_min, tf_min and bf_min.
        // Because && binds tighter than ||, the flange and breadth tests apply only when their
        // actual value is positive, and the web test always applies. Example: tw_act 8, tw_min 7,
        // tf_act 0 and bf_act 100 with bf_min 120 gives No! from the breadth test alone.
        if (slendernessResultStiffenerSpan.tw_act < slendernessResultStiffenerSpan.tw_min || slendernessResultStiffenerSpan.tf_act > 0.0 && slendernessResultStiffenerSpan.tf_act < slendernessResultStiffenerSpan.tf_min || slendernessResultStiffenerSpan.bf_act > 0.0 && slendernessResultStiffenerSpan.bf_act < slendernessResultStiffenerSpan.bf_min)
          slendernessResultStiffenerSpan.isOK = "No!";
        ++iC;
      }
      return true;
    }

    /// <summary>
    /// Appends the span's yielding results to the span yielding list. In one pass it stamps panel
    /// identity and sets RelZ, Z_isOK and tw_isOK on every item. It also tracks two winners: the
    /// item with the largest Z_min_net/Z_act_net ratio and the item with the largest tw_min_gr.
    /// After the loop the winners are added to highestZreqStiffenerSpans and
    /// highestTwReqStiffenerSpans. Each span therefore contributes at most one entry to each list,
    /// and the same object may appear in both.
    /// </summary>
    public static bool Get_stiffener_span_yielding(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref int i2Save1,
      ref int i2Save2,
      ref double thisStiffRelZ,
      ref double thisStiffReqtw,
      ref double highestStiffRelZ,
      ref double highestStiffReqtw,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsStiffenerSpanArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffenerSpans,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffenerSpans,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
      ref RuleInterfaces.CSRH.StiffenerYieldingResults yieldingResultStiffenerSpan,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      yieldingResultsStiffenerSpanArray.AddObjectList((List<object>) pcStiffenerSpan.YieldingResults);
      // The value -1000 is a floor below any ordinary ratio or thickness, so the first item
      // normally wins the first comparison. An index of -1 marks that no winner has been found
      // yet. These are the caller's shared variables and are reset here for every span.
      highestStiffRelZ = -1000.0;
      highestStiffReqtw = -1000.0;
      i2Save1 = -1;
      i2Save2 = -1;
      iTem = ((List<object>) pcStiffenerSpan.YieldingResults).Count;
      iC = 0;
      while (iC < iTem)
      {
        yieldingResultStiffenerSpan = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffenerSpan.YieldingResults)[iC];
        yieldingResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        yieldingResultStiffenerSpan.Panel = pcPanel.Name;
        // Divides the required modulus by the actual one, so a larger value means closer to or
        // beyond the limit. Example: Z_min_net 400 and Z_act_net 500 give 0.8. A later item with
        // 450 and 500 gives 0.9 and replaces it. Strict < keeps the earlier item on a tie. A
        // Z_act_net of zero gives Infinity, or NaN when both are zero, and a NaN ratio never wins.
        thisStiffRelZ = yieldingResultStiffenerSpan.Z_min_net / yieldingResultStiffenerSpan.Z_act_net;
        if (highestStiffRelZ < thisStiffRelZ)
        {
          highestStiffRelZ = thisStiffRelZ;
          i2Save1 = iC;
        }
        // Reads tw_min_gr before the rounding further down, so the tw winner is chosen on
        // unrounded values.
        thisStiffReqtw = yieldingResultStiffenerSpan.tw_min_gr;
        if (highestStiffReqtw < thisStiffReqtw)
        {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
        // RelZ is the inverse of the selection ratio, as a percentage. Example: Z_act_net 500 over
        // Z_min_net 400 gives 125. A Z_min_net of zero stores 0 instead of dividing.
        if (yieldingResultStiffenerSpan.Z_min_net != 0.0)
          yieldingResultStiffenerSpan.RelZ = yieldingResultStiffenerSpan.Z_act_net / yieldingResultStiffenerSpan.Z_min_net * 100.0;
        else
          yieldingResultStiffenerSpan.RelZ = 0.0;
        yieldingResultStiffenerSpan.Z_isOK = "Yes";
        // Z_isOK becomes No! only when the actual modulus is strictly below the required one, so
        // equality passes.
        if (yieldingResultStiffenerSpan.Z_act_net < yieldingResultStiffenerSpan.Z_min_net)
          yieldingResultStiffenerSpan.Z_isOK = "No!";
        Rules.RoundThicknessToHalfMM(yieldingResultStiffenerSpan.tw_min_gr, out rounded);
        yieldingResultStiffenerSpan.tw_min_gr = rounded;
        yieldingResultStiffenerSpan.tw_isOK = "Yes";
        if (yieldingResultStiffenerSpan.tw_act_gr < yieldingResultStiffenerSpan.tw_min_gr)
          yieldingResultStiffenerSpan.tw_isOK = "No!";
        ++iC;
      }
      // Re-reads the winner from the source list by its saved index. Every item was already
      // processed in the loop, so the winner carries its stamped, rounded and flagged fields.
      if (i2Save1 >= 0)
      {
        yieldingResultStiffenerSpan = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffenerSpan.YieldingResults)[i2Save1];
        highestZreqStiffenerSpans.Add(yieldingResultStiffenerSpan);
      }
      if (i2Save2 >= 0)
      {
        yieldingResultStiffenerSpan = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffenerSpan.YieldingResults)[i2Save2];
        highestTwReqStiffenerSpans.Add(yieldingResultStiffenerSpan);
      }
      return true;
    }

    /// <summary>
    /// Stiffener-level counterpart of the span corrosion helper. It appends the stiffener's own
    /// CorrosionAdditionResults unchanged to the stiffener corrosion list.
    /// </summary>
    public static bool Get_stiffener_corrosion_additions(
      ref RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerExArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CorrosionAdditionStiffenerExArray.AddObjectList((List<object>) pcStiffener.CorrosionAdditionResults);
      return true;
    }

    /// <summary>
    /// Appends the stiffener's yielding results to the transverse list and scans them for two
    /// winners: the largest Z_min_net/Z_act_net ratio and the largest tw_min_gr. Unlike the span
    /// helper, only the winners are stamped with panel identity and rounded. The Z winner gets RelZ
    /// and Z_isOK, and the tw winner gets tw_isOK. Each winner is added to its highest-requirement
    /// list. The other items in the stiffener's list keep the values they arrived with.
    /// </summary>
    public static bool Get_TRV_stiff_Yielding_Resultsf821fcdb_2649_46db_94d3_66d253d23286(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref int i2Save1,
      ref int i2Save2,
      ref double thisStiffRelZ,
      ref double thisStiffReqtw,
      ref double highestStiffRelZ,
      ref double highestStiffReqtw,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.StiffenerYieldingResults StiffenerYieldingResult,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffeners,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffeners,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      yieldingResultsTrvStiffenersArray.AddObjectList((List<object>) pcStiffener.YieldingResults);
      // The count is captured before the sentinels are reset. This order is harmless because
      // nothing in this method changes the source list's length.
      iTem = ((List<object>) pcStiffener.YieldingResults).Count;
      highestStiffRelZ = -1000.0;
      highestStiffReqtw = -1000.0;
      i2Save1 = -1;
      i2Save2 = -1;
      iC = 0;
      while (iC < iTem)
      {
        StiffenerYieldingResult = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffener.YieldingResults)[iC];
        // Selection uses raw, unrounded values. Example: ratios 0.7, 0.95 and 0.95 select index 1,
        // because a tie never replaces the saved index.
        thisStiffRelZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
        if (highestStiffRelZ < thisStiffRelZ)
        {
          highestStiffRelZ = thisStiffRelZ;
          i2Save1 = iC;
        }
        thisStiffReqtw = StiffenerYieldingResult.tw_min_gr;
        if (highestStiffReqtw < thisStiffReqtw)
        {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
        ++iC;
      }
      // When one item wins both scans, it is stamped twice and added to both lists. The second
      // block leaves the RelZ and Z_isOK values set by the first block in place.
      if (i2Save1 >= 0)
      {
        StiffenerYieldingResult = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffener.YieldingResults)[i2Save1];
        StiffenerYieldingResult.PanelScriptID = pcPanel.ScriptId;
        StiffenerYieldingResult.Panel = pcPanel.Name;
        StiffenerYieldingResult.Name = StiffenerYieldingResult.Name;
        StiffenerYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        // The Z winner's tw_min_gr is rounded here as well. Its tw_isOK is set only if it is also
        // the tw winner.
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.tw_min_gr, out rounded);
        StiffenerYieldingResult.tw_min_gr = rounded;
        if (StiffenerYieldingResult.Z_min_net != 0.0)
          StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net * 100.0;
        else
          StiffenerYieldingResult.RelZ = 0.0;
        StiffenerYieldingResult.Z_isOK = "Yes";
        if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
          StiffenerYieldingResult.Z_isOK = "No!";
        highestZreqStiffeners.Add(StiffenerYieldingResult);
      }
      if (i2Save2 >= 0)
      {
        StiffenerYieldingResult = (RuleInterfaces.CSRH.StiffenerYieldingResults) ((List<object>) pcStiffener.YieldingResults)[i2Save2];
        StiffenerYieldingResult.PanelScriptID = pcPanel.ScriptId;
        StiffenerYieldingResult.Panel = pcPanel.Name;
        StiffenerYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        StiffenerYieldingResult.Name = StiffenerYieldingResult.Name;
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.tw_min_gr, out rounded);
        StiffenerYieldingResult.tw_min_gr = rounded;
        StiffenerYieldingResult.tw_isOK = "Yes";
        if (StiffenerYieldingResult.tw_act_gr < StiffenerYieldingResult.tw_min_gr)
          StiffenerYieldingResult.tw_isOK = "No!";
        highestTwReqStiffeners.Add(StiffenerYieldingResult);
      }
      return true;
    }

    /// <summary>
    /// Stiffener-level counterpart of the span minimum-thickness helper. Results go to the
    /// main-frame list when IsMainFrame is set and to the transverse list otherwise. Every item is
    /// stamped, rounded and flagged in place by the same web-range and flange rules.
    /// </summary>
    public static bool Get_Minimum_Thickness_Requirements50f4ed1e_e7c8_4822_830e_b19598170672(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener,
      ref RuleInterfaces.CSRH.StiffenerMinThicknessResults minThicknessResultStiffener,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (pcStiffener.IsMainFrame)
        minThicknessResultsMainFramesArray.AddObjectList((List<object>) pcStiffener.MinThicknessResults);
      else
        minThicknessResultsTrvStiffenersArray.AddObjectList((List<object>) pcStiffener.MinThicknessResults);
      iTem = ((List<object>) pcStiffener.MinThicknessResults).Count;
      iC = 0;
      while (iC < iTem)
      {
        minThicknessResultStiffener = (RuleInterfaces.CSRH.StiffenerMinThicknessResults) ((List<object>) pcStiffener.MinThicknessResults)[iC];
        minThicknessResultStiffener.PanelScriptID = pcPanel.ScriptId;
        minThicknessResultStiffener.Panel = pcPanel.Name;
        minThicknessResultStiffener.StiffenerScriptID = minThicknessResultStiffener.StiffenerScriptID;
        minThicknessResultStiffener.Name = minThicknessResultStiffener.Name;
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.tw_min_gr, out rounded);
        minThicknessResultStiffener.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.tw_max_gr, out rounded);
        minThicknessResultStiffener.tw_max_gr = rounded;
        if (minThicknessResultStiffener.tf_act_gr > 0.0)
        {
          Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.tf_min_gr, out rounded);
          minThicknessResultStiffener.tf_min_gr = rounded;
        }
        minThicknessResultStiffener.isOK = "Yes";
        // Example: tw_act_gr 9.5 with rounded limits 10 and 15 gives No!. A tf_act_gr of 0 skips
        // the flange test, however large tf_min_gr is.
        if (minThicknessResultStiffener.tw_act_gr < minThicknessResultStiffener.tw_min_gr || minThicknessResultStiffener.tw_act_gr > minThicknessResultStiffener.tw_max_gr)
          minThicknessResultStiffener.isOK = "No!";
        if (minThicknessResultStiffener.tf_act_gr > 0.0 && minThicknessResultStiffener.tf_act_gr < minThicknessResultStiffener.tf_min_gr)
          minThicknessResultStiffener.isOK = "No!";
        ++iC;
      }
      return true;
    }

    /// <summary>
    /// Stiffener-level counterpart of the span slenderness helper. It sends main frames to their
    /// own list and other stiffeners to the transverse list, then applies the same rounding and
    /// isOK rule to every item.
    /// </summary>
    public static bool Get_Slenderness_Results4d5272d2_5d90_4e4a_ba15_11ac46450cd6(
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
      ref double rounded,
      ref int iTem,
      ref int iC,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener,
      ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResultStiffener,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (pcStiffener.IsMainFrame)
        slendernessResultsMainFramesArray.AddObjectList((List<object>) pcStiffener.SlendernessResults);
      else
        slendernessResultsTrvStiffenersArray.AddObjectList((List<object>) pcStiffener.SlendernessResults);
      iTem = ((List<object>) pcStiffener.SlendernessResults).Count;
      iC = 0;
      while (iC < iTem)
      {
        slendernessResultStiffener = (RuleInterfaces.CSRH.StiffenerSlendernessResults) ((List<object>) pcStiffener.SlendernessResults)[iC];
        slendernessResultStiffener.PanelScriptID = pcPanel.ScriptId;
        slendernessResultStiffener.Panel = pcPanel.Name;
        slendernessResultStiffener.StiffenerScriptID = slendernessResultStiffener.StiffenerScriptID;
        slendernessResultStiffener.Name = slendernessResultStiffener.Name;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min, out rounded);
        slendernessResultStiffener.tw_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min_gr, out rounded);
        slendernessResultStiffener.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min, out rounded);
        slendernessResultStiffener.tf_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min_gr, out rounded);
        slendernessResultStiffener.tf_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.bf_min_gr, out rounded);
        slendernessResultStiffener.bf_min_gr = rounded;
        slendernessResultStiffener.isOK = "Yes";
        // Uses the same precedence as the span check: the web test, OR a flange that is present
        // and too thin, OR a breadth that is present and too narrow.
        if (slendernessResultStiffener.tw_act < slendernessResultStiffener.tw_min || slendernessResultStiffener.tf_act > 0.0 && slendernessResultStiffener.tf_act < slendernessResultStiffener.tf_min || slendernessResultStiffener.bf_act > 0.0 && slendernessResultStiffener.bf_act < slendernessResultStiffener.bf_min)
          slendernessResultStiffener.isOK = "No!";
        ++iC;
      }
      return true;
    }

    /// <summary>
    /// For each connection-strength result, computes SigmaW/SigmaWPerm, SigmaWC/SigmaWCPerm and
    /// TauW/TauPerm as percentages. It keeps the index of the result holding the highest percentage
    /// across all three measures. Only that result is added to
    /// connectionStrengthConnectionsResultsArray, so each connection contributes at most one row.
    /// The percentage variables are scratch. worstCase and i2Save are what remain meaningful, and
    /// Get_welding_results reads i2Save next.
    /// </summary>
    public static bool Get_connection_strength_results(
      ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthConnectionsResultsArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection,
      ref int noConnStrengthResults,
      ref int i2Save,
      ref double worstCase,
      ref int iResult,
      ref RuleInterfaces.CSRH.ConnectionStrengthData connStrengthResult,
      ref double sigma_wPercent,
      ref double sigma_wcPercent,
      ref double tauPercent,
      ref RuleInterfaces.CSRH.ConnectionStrengthData connectionStrengthConnection,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // A null or empty list skips all the work and leaves i2Save and worstCase at whatever the
      // caller passed in. RunLinkCompiled passes 0 for both.
      if ((List<object>) pcStiffenerConnection.ConnectionStrengthResults != null && ((List<object>) pcStiffenerConnection.ConnectionStrengthResults).Count > 0)
      {
        // After the loop, i2Save is still -1 only if no result produced a percentage above -1000.
        worstCase = -1000.0;
        i2Save = -1;
        noConnStrengthResults = ((List<object>) pcStiffenerConnection.ConnectionStrengthResults).Count;
        iResult = 0;
        while (iResult < noConnStrengthResults)
        {
          connStrengthResult = (RuleInterfaces.CSRH.ConnectionStrengthData) ((List<object>) pcStiffenerConnection.ConnectionStrengthResults)[iResult];
          sigma_wPercent = 0.0;
          // A permissible value of zero or less skips that measure, avoids a division by zero and
          // leaves its percentage at 0. Example: SigmaW 120 over SigmaWPerm 150 gives 80. If TauW
          // 60 over TauPerm 50 gives 120 in the same or a later result, that result becomes the
          // worst.
          if (connStrengthResult.SigmaWPerm > 0.0)
          {
            sigma_wPercent = connStrengthResult.SigmaW / connStrengthResult.SigmaWPerm * 100.0;
            // Uses strict >, so on equal percentages the earlier result, or the earlier measure
            // within one result, is kept.
            if (sigma_wPercent > worstCase)
            {
              worstCase = sigma_wPercent;
              i2Save = iResult;
            }
          }
          sigma_wcPercent = 0.0;
          if (connStrengthResult.SigmaWCPerm > 0.0)
          {
            sigma_wcPercent = connStrengthResult.SigmaWC / connStrengthResult.SigmaWCPerm * 100.0;
            if (sigma_wcPercent > worstCase)
            {
              worstCase = sigma_wcPercent;
              i2Save = iResult;
            }
          }
          tauPercent = 0.0;
          if (connStrengthResult.TauPerm > 0.0)
          {
            tauPercent = connStrengthResult.TauW / connStrengthResult.TauPerm * 100.0;
            if (tauPercent > worstCase)
            {
              worstCase = tauPercent;
              i2Save = iResult;
            }
          }
          ++iResult;
        }
        if (i2Save >= 0)
        {
          connectionStrengthConnection = (RuleInterfaces.CSRH.ConnectionStrengthData) ((List<object>) pcStiffenerConnection.ConnectionStrengthResults)[i2Save];
          connectionStrengthConnectionsResultsArray.Add(connectionStrengthConnection);
        }
      }
      return true;
    }

    /// <summary>
    /// Adds to the welding list the single welding result of the connection whose largest l_leg_req
    /// value, among the four kinds, is greatest. It runs only when i2Save is non-negative on entry.
    /// RunLinkCompiled resets i2Save to 0 for every connection, so welding is gathered when the
    /// connection has no strength results. It is skipped when the strength helper found results but
    /// selected none. iC is the caller's shared counter and is overwritten here.
    /// </summary>
    public static bool Get_welding_results(
      ref int iC,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingConnectionsResultsArray,
      ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection,
      ref int i2Save,
      ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingConnectionResult,
      ref double worst,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (i2Save >= 0)
      {
        // worst starts at 0, so only positive leg lengths can be chosen. If none is positive,
        // i2Save ends at -1 and nothing is added. i2Save is reused as the winner index, so the
        // value left by the strength helper is lost from here on.
        worst = 0.0;
        i2Save = -1;
        iC = 0;
        // The four leg-length fields are compared in turn against one running maximum. Example: an
        // item with webStiff 5 and brkt 6, followed by an item with direct 5.5, keeps index 0 with
        // worst 6.
        while (iC < ((List<object>) pcStiffenerConnection.WeldingResults).Count)
        {
          weldingConnectionResult = (RuleInterfaces.CSRH.WeldingStiffenerResults) ((List<object>) pcStiffenerConnection.WeldingResults)[iC];
          if (weldingConnectionResult.l_leg_req_webStiff > worst)
          {
            worst = weldingConnectionResult.l_leg_req_webStiff;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_brkt > worst)
          {
            worst = weldingConnectionResult.l_leg_req_brkt;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_direct > worst)
          {
            worst = weldingConnectionResult.l_leg_req_direct;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_lug > worst)
          {
            worst = weldingConnectionResult.l_leg_req_lug;
            i2Save = iC;
          }
          ++iC;
        }
        if (i2Save >= 0)
        {
          weldingConnectionResult = (RuleInterfaces.CSRH.WeldingStiffenerResults) ((List<object>) pcStiffenerConnection.WeldingResults)[i2Save];
          weldingConnectionsResultsArray.Add(weldingConnectionResult);
        }
      }
      return true;
    }

    /// <summary>
    /// Reorders both connection lists so that results sharing an IntersectingPanel sit together.
    /// Each list is bucketed into a Dictionary keyed by IntersectingPanel, keeping the original
    /// order inside each bucket, and the buckets are concatenated into a new list. Values are not
    /// sorted, and the order of the buckets follows Dictionary enumeration. A null
    /// IntersectingPanel makes TryGetValue throw ArgumentNullException. The new lists are assigned
    /// through ref, and the input lists keep their order.
    /// </summary>
    public static bool Sort_conn_strength_and_welding_results(
      ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthConnectionsResultsArray,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingConnectionsResultsArray,
      ref Dictionary<string, RuleInterfaces.CSRH.ListConnectionStrengthData> tempDict,
      ref bool found,
      ref int i,
      ref RuleInterfaces.CSRH.ConnectionStrengthData obj,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData sortedResultObjectsForKey,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData tempList,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData sortedConnectionStrengthResultArray,
      ref Dictionary<string, RuleInterfaces.CSRH.ListWeldingStiffenerResults> tempDictWeld,
      ref int iWeld,
      ref RuleInterfaces.CSRH.WeldingStiffenerResults objWeld,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults sortedResultObjectsForKeyWeld,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults tempListWeld,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults sortedWeldingResultArray,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Creating tempDict here replaces the instance passed in, so any earlier content of the
      // caller's dictionary plays no part.
      tempDict = new Dictionary<string, RuleInterfaces.CSRH.ListConnectionStrengthData>();
      for (i = 0; i < connectionStrengthConnectionsResultsArray.Count; i++)
      {
        obj = connectionStrengthConnectionsResultsArray[i];
        // Example: panels A, B and A in that order become buckets A: [r0, r2] and B: [r1]. The
        // output is r0, r2, r1 when the dictionary enumerates A before B.
        found = tempDict.TryGetValue(obj.IntersectingPanel, out sortedResultObjectsForKey);
        if (found)
        {
          sortedResultObjectsForKey.Add(obj);
        }
        else
        {
          tempList = new RuleInterfaces.CSRH.ListConnectionStrengthData();
          tempList.Add(obj);
          tempDict.Add(obj.IntersectingPanel, tempList);
        }
      }
      sortedConnectionStrengthResultArray = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      foreach (KeyValuePair<string, RuleInterfaces.CSRH.ListConnectionStrengthData> pair in tempDict)
        sortedConnectionStrengthResultArray.AddRange(pair.Value);
      // The welding list goes through the same bucketing independently, so its group order is not
      // tied to the connection-strength output.
      tempDictWeld = new Dictionary<string, RuleInterfaces.CSRH.ListWeldingStiffenerResults>();
      for (iWeld = 0; iWeld < weldingConnectionsResultsArray.Count; iWeld++)
      {
        objWeld = weldingConnectionsResultsArray[iWeld];
        found = tempDictWeld.TryGetValue(objWeld.IntersectingPanel, out sortedResultObjectsForKeyWeld);
        if (found)
        {
          sortedResultObjectsForKeyWeld.Add(objWeld);
        }
        else
        {
          tempListWeld = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
          tempListWeld.Add(objWeld);
          tempDictWeld.Add(objWeld.IntersectingPanel, tempListWeld);
        }
      }
      sortedWeldingResultArray = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      foreach (KeyValuePair<string, RuleInterfaces.CSRH.ListWeldingStiffenerResults> pair in tempDictWeld)
        sortedWeldingResultArray.AddRange(pair.Value);
      return true;
    }

    /// <summary>
    /// Empties the sixteen result lists passed in, each through Clear(). The two corrosion lists,
    /// the two span slenderness lists and the span yielding list are not among the parameters, so
    /// this method leaves them as they are.
    /// </summary>
    public static bool Clear_Result_Lists3eb6723b_9a9c_4e56_b1d2_c7e1465ea126(
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListMainFrameYieldingResults yieldingResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray,
      ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthConnectionsResultsArray,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingConnectionsResultsArray,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffeners,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffeners,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffenerSpans,
      ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffenerSpans,
      ref RuleInterfaces.CSRH.ListConnectionStrengthData sortedConnectionStrengthResultArray,
      ref RuleInterfaces.CSRH.ListWeldingStiffenerResults sortedWeldingResultArray,
      GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      yieldingResultsTrvStiffenersArray.Clear();
      yieldingResultsMainFramesArray.Clear();
      yieldingResultsMainFrameBracketsArray.Clear();
      minThicknessResultsTrvStiffenersArray.Clear();
      minThicknessResultsStiffenerSpansArray.Clear();
      minThicknessResultsMainFramesArray.Clear();
      slendernessResultsTrvStiffenersArray.Clear();
      slendernessResultsMainFramesArray.Clear();
      highestZreqStiffeners.Clear();
      highestZreqStiffenerSpans.Clear();
      highestTwReqStiffeners.Clear();
      highestTwReqStiffenerSpans.Clear();
      connectionStrengthConnectionsResultsArray.Clear();
      sortedConnectionStrengthResultArray.Clear();
      weldingConnectionsResultsArray.Clear();
      sortedWeldingResultArray.Clear();
      return true;
    }

    /// <summary>
    /// Entry point for one panel. It sets up the scratch variables and result lists, walks
    /// stiffeners, spans and connections in nested loops, and groups the connection results. It
    /// then issues thirteen HDF5 writes, or fourteen when ExtendedOutput is true, and clears most
    /// of the lists. The panel, paths, position and flag come in by ref but are only read. Every
    /// path returns true.
    /// </summary>
    public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string minThicknessGroupPath, ref double XPositionInmm, ref bool ExtendedOutput, ref string HDF5Path, ref string corrosionGroupPath, ref string connectionStrengthGroupPath, ref string weldingGroupPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Uses the Service argument when one is given and falls back to GlobalService otherwise. The
      // chosen value is then forwarded to every helper.
      Service = Service ?? GlobalService;
      // These locals are the shared scratch state. The helpers receive them by ref and overwrite
      // rounded, iTem, iC and the save indices on each call. No value carries meaning from one
      // helper to the next except i2Save inside the connection loop.
      double rounded = 0.0;
      int iTem = 0;
      int iC = 0;
      int i2Save1 = 0;
      int i2Save2 = 0;
      double thisStiffRelZ = 0.0;
      double thisStiffReqtw = 0.0;
      double highestStiffRelZ = 0.0;
      double highestStiffReqtw = 0.0;
      double thisStiffReqAsh = 0.0;
      double highestStiffReqAsh = 0.0;
      double thisRelEta = 0.0;
      double highestRelEta = 0.0;
      var CorrosionAdditionStiffenerExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx();
      var CorrosionAdditionStiffenerSpanExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx();
      var slendernessResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      var slendernessResultsStiffenerSpanArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      var slendernessResultsMainFramesArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      var slendernessResultsMainFrameSpanArray = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
      var yieldingResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      var yieldingResultsStiffenerSpanArray = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      var yieldingResultsMainFramesArray = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
      var yieldingResultsMainFrameBracketsArray = new RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults();
      var minThicknessResultsTrvStiffenersArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      var minThicknessResultsStiffenerSpansArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      var minThicknessResultsMainFramesArray = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
      var connectionStrengthConnectionsResultsArray = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      var weldingConnectionsResultsArray = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      var highestZreqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      var highestTwReqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      var highestZreqStiffenerSpans = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      var highestTwReqStiffenerSpans = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
      RuleInterfaces.CSRH.StiffenerYieldingResults StiffenerYieldingResult = null;
      var tempDict = new Dictionary<string, RuleInterfaces.CSRH.ListConnectionStrengthData>();
      bool found = false;
      int i = 0;
      RuleInterfaces.CSRH.ConnectionStrengthData obj = null;
      var sortedResultObjectsForKey = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      var tempList = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      var sortedConnectionStrengthResultArray = new RuleInterfaces.CSRH.ListConnectionStrengthData();
      var tempDictWeld = new Dictionary<string, RuleInterfaces.CSRH.ListWeldingStiffenerResults>();
      int iWeld = 0;
      RuleInterfaces.CSRH.WeldingStiffenerResults objWeld = null;
      var sortedResultObjectsForKeyWeld = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      var tempListWeld = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      var sortedWeldingResultArray = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
      // Replaces the lists created just above with new empty ones and zeroes the numbers again, so
      // the instances allocated above are discarded.
      Initialize_result_arrays(ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref thisStiffReqAsh, ref highestStiffReqAsh, ref thisRelEta, ref highestRelEta, 
        ref CorrosionAdditionStiffenerExArray, ref CorrosionAdditionStiffenerSpanExArray, ref slendernessResultsTrvStiffenersArray, 
        ref slendernessResultsStiffenerSpanArray, ref slendernessResultsMainFramesArray, ref slendernessResultsMainFrameSpanArray, 
        ref yieldingResultsTrvStiffenersArray, ref yieldingResultsStiffenerSpanArray, ref yieldingResultsMainFramesArray, 
        ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsStiffenerSpansArray, 
        ref minThicknessResultsMainFramesArray, ref connectionStrengthConnectionsResultsArray, ref weldingConnectionsResultsArray, 
        ref highestZreqStiffeners, ref highestTwReqStiffeners, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, Service);
      // For each stiffener, the order is: every span first (corrosion, minimum thickness,
      // slenderness, yielding), then the stiffener's own results, then its connections. Results
      // therefore enter each list grouped by stiffener, in PcStiffeners order.
      for (int index = 0, cnt = pcPanel.PcStiffeners.Count; index < cnt; ++index)
      {
        OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener = null;
        pcStiffener = pcPanel.PcStiffeners[index];
        RuleInterfaces.CSRH.StiffenerMinThicknessResults minThicknessResultStiffener = null;
        RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResultStiffener = null;

        for (int jndex = 0, dcnt = pcStiffener.StiffenerSpans.Count; jndex < dcnt; ++jndex)
        {
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = null;
          pcStiffenerSpan = pcStiffener.StiffenerSpans[jndex];
          RuleInterfaces.CSRH.StiffenerMinThicknessResults minThicknessResultStiffenerSpan = null;
          RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResultStiffenerSpan = null;
          RuleInterfaces.CSRH.StiffenerYieldingResults yieldingResultStiffenerSpan = null;

          Get_stiffener_span_corrosion_additions(ref CorrosionAdditionStiffenerSpanExArray, ref pcStiffenerSpan, Service);
          Get_stiffener_span_min_thickness_results(ref pcPanel, ref rounded, ref iTem, ref iC, ref minThicknessResultsStiffenerSpansArray, ref pcStiffenerSpan, ref minThicknessResultStiffenerSpan, Service);
          Get_stiffener_span_slenderness(ref pcPanel, ref rounded, ref iTem, ref iC, ref slendernessResultsStiffenerSpanArray, ref slendernessResultsMainFrameSpanArray, ref pcStiffenerSpan, ref slendernessResultStiffenerSpan, Service);
          // The span yielding helper resets its own sentinels and save indices, so each span is
          // judged on its own results alone.
          Get_stiffener_span_yielding(ref pcPanel, ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref yieldingResultsStiffenerSpanArray, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, ref pcStiffenerSpan, ref yieldingResultStiffenerSpan, Service);
        }
        Get_stiffener_corrosion_additions(ref CorrosionAdditionStiffenerExArray, ref pcStiffener, Service);
        // The stiffener yielding helper also resets its sentinels, so the highest-Z and highest-tw
        // winners are chosen per stiffener rather than per panel.
        Get_TRV_stiff_Yielding_Resultsf821fcdb_2649_46db_94d3_66d253d23286(ref pcPanel, ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref yieldingResultsTrvStiffenersArray, ref StiffenerYieldingResult, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref pcStiffener, Service);
        Get_Minimum_Thickness_Requirements50f4ed1e_e7c8_4822_830e_b19598170672(ref pcPanel, ref rounded, ref iTem, ref iC, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsMainFramesArray, ref pcStiffener, ref minThicknessResultStiffener, Service);
        Get_Slenderness_Results4d5272d2_5d90_4e4a_ba15_11ac46450cd6(ref pcPanel, ref rounded, ref iTem, ref iC, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsMainFramesArray, ref pcStiffener, ref slendernessResultStiffener, Service);
        for (int kndex = 0, ecnt = pcStiffener.PcStiffenerConnections.Count; kndex < ecnt; ++kndex)
        {
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerConnection pcStiffenerConnection = null;
          pcStiffenerConnection = pcStiffener.PcStiffenerConnections[kndex];
          // New scratch for each connection. i2Save starting at 0 is what lets Get_welding_results
          // run for a connection that has no strength results.
          double worstCase = 0.0;
          int noConnStrengthResults = 0;
          int i2Save = 0;
          int iResult = 0;
          RuleInterfaces.CSRH.ConnectionStrengthData connStrengthResult = null;
          double sigma_wPercent = 0.0;
          double sigma_wcPercent = 0.0;
          double tauPercent = 0.0;
          RuleInterfaces.CSRH.ConnectionStrengthData connectionStrengthConnection = null;
          RuleInterfaces.CSRH.WeldingStiffenerResults weldingConnectionResult = null;
          double worst = 0.0;

          Get_connection_strength_results(ref connectionStrengthConnectionsResultsArray, ref pcStiffenerConnection, ref noConnStrengthResults, ref i2Save, ref worstCase, ref iResult, ref connStrengthResult, ref sigma_wPercent, ref sigma_wcPercent, ref tauPercent, ref connectionStrengthConnection, Service);
          // Must follow the strength call, because it reads the i2Save value that call left
          // behind.
          Get_welding_results(ref iC, ref weldingConnectionsResultsArray, ref pcStiffenerConnection, ref i2Save, ref weldingConnectionResult, ref worst, Service);
        }
      }
      // Runs after the stiffener loop, so the grouping sees every connection of the panel.
      Sort_conn_strength_and_welding_results(ref connectionStrengthConnectionsResultsArray, ref weldingConnectionsResultsArray, ref tempDict, ref found, ref i, ref obj, ref sortedResultObjectsForKey, ref tempList, ref sortedConnectionStrengthResultArray, ref tempDictWeld, ref iWeld, ref objWeld, ref sortedResultObjectsForKeyWeld, ref tempListWeld, ref sortedWeldingResultArray, Service);
      // ExtendedOutput gates only the full transverse yielding list. The highest-requirement
      // tables derived from it are written in every case.
      if (ExtendedOutput)
      {
        // Each write builds its own context. The WriteRuleObjectsToHDF5 properties hold context
        // key names, not values, so HDF5Group, ItemArrayName and ReplaceKeyVariableName must equal
        // the keys set just above. Renaming a key on one side only breaks that match.
        var dualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext["HDF5Path"] = (object) HDF5Path;
        dualRuleTaskExecutionContext["yieldingGroupPath"] = (object) yieldingGroupPath;
        dualRuleTaskExecutionContext["yieldingResultsTrvStiffenersArray"] = (object) yieldingResultsTrvStiffenersArray;
        dualRuleTaskExecutionContext["XPositionInmm"] = (object) XPositionInmm;
        new WriteRuleObjectsToHDF5()
        {
          // ReplaceKeyColumnIndex follows the item type across every write here: 5 for the
          // stiffener result types, 4 for corrosion, 6 for connection strength and 7 for welding.
          // XPositionInmm is supplied as the replace-key value in every context.
          HDF5Group = "yieldingGroupPath",
          HDF5Table = "TransverseStiffeners",
          ItemArrayName = "yieldingResultsTrvStiffenersArray",
          ItemType = "StiffenerYieldingResults",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.Create
        }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext);
      }
      // Written regardless of ExtendedOutput. Both main-frame minimum-thickness and slenderness
      // lists are filled during the loop but are not passed to any write in this method.
      var dualRuleTaskExecutionContext1 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext1["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext1["minThicknessGroupPath"] = (object) minThicknessGroupPath;
      dualRuleTaskExecutionContext1["minThicknessResultsTrvStiffenersArray"] = (object) minThicknessResultsTrvStiffenersArray;
      dualRuleTaskExecutionContext1["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "minThicknessGroupPath",
        HDF5Table = "TransverseStiffeners",
        ItemArrayName = "minThicknessResultsTrvStiffenersArray",
        ItemType = "StiffenerMinThicknessResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext1);
      var dualRuleTaskExecutionContext2 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext2["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext2["slendernessGroupPath"] = (object) slendernessGroupPath;
      dualRuleTaskExecutionContext2["slendernessResultsTrvStiffenersArray"] = (object) slendernessResultsTrvStiffenersArray;
      dualRuleTaskExecutionContext2["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "slendernessGroupPath",
        HDF5Table = "TransverseStiffeners",
        ItemArrayName = "slendernessResultsTrvStiffenersArray",
        ItemType = "StiffenerSlendernessResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext2);
      // highestZreqStiffeners holds at most one winner per stiffener, so this table receives at
      // most one row per stiffener for this position.
      var dualRuleTaskExecutionContext3 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext3["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext3["yieldingGroupPath"] = (object) yieldingGroupPath;
      dualRuleTaskExecutionContext3["highestZreqStiffeners"] = (object) highestZreqStiffeners;
      dualRuleTaskExecutionContext3["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "yieldingGroupPath",
        HDF5Table = "Highest_Z_req_TRVstiffeners",
        ItemArrayName = "highestZreqStiffeners",
        ItemType = "StiffenerYieldingResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext3);
      // The tw winners are chosen independently of the Z winners, so this table can name different
      // results from the previous one for the same stiffener.
      var dualRuleTaskExecutionContext4 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext4["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext4["yieldingGroupPath"] = (object) yieldingGroupPath;
      dualRuleTaskExecutionContext4["highestTwReqStiffeners"] = (object) highestTwReqStiffeners;
      dualRuleTaskExecutionContext4["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "yieldingGroupPath",
        HDF5Table = "Highest_tw_req_TRVstiffeners",
        ItemArrayName = "highestTwReqStiffeners",
        ItemType = "StiffenerYieldingResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext4);
      // Both corrosion lists hold CorrosionAdditionPcStiffenerEx items. They go to separate
      // tables, StiffenerSpan and Stiffener, under the same group key.
      var dualRuleTaskExecutionContext5 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext5["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext5["corrosionGroupPath"] = (object) corrosionGroupPath;
      dualRuleTaskExecutionContext5["CorrosionAdditionStiffenerSpanExArray"] = (object) CorrosionAdditionStiffenerSpanExArray;
      dualRuleTaskExecutionContext5["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "corrosionGroupPath",
        HDF5Table = "StiffenerSpan",
        ItemArrayName = "CorrosionAdditionStiffenerSpanExArray",
        ItemType = "CorrosionAdditionPcStiffenerEx",
        ReplaceKeyColumnIndex = 4,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext5);
      var dualRuleTaskExecutionContext6 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext6["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext6["corrosionGroupPath"] = (object) corrosionGroupPath;
      dualRuleTaskExecutionContext6["CorrosionAdditionStiffenerExArray"] = (object) CorrosionAdditionStiffenerExArray;
      dualRuleTaskExecutionContext6["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "corrosionGroupPath",
        HDF5Table = "Stiffener",
        ItemArrayName = "CorrosionAdditionStiffenerExArray",
        ItemType = "CorrosionAdditionPcStiffenerEx",
        ReplaceKeyColumnIndex = 4,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext6);
      // Holds the span minimum-thickness items, already stamped, rounded and flagged in place by
      // the span helper.
      var dualRuleTaskExecutionContext7 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext7["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext7["minThicknessGroupPath"] = (object) minThicknessGroupPath;
      dualRuleTaskExecutionContext7["minThicknessResultsStiffenerSpansArray"] = (object) minThicknessResultsStiffenerSpansArray;
      dualRuleTaskExecutionContext7["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "minThicknessGroupPath",
        HDF5Table = "StiffenerSpan",
        ItemArrayName = "minThicknessResultsStiffenerSpansArray",
        ItemType = "StiffenerMinThicknessResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext7);
      // Only the ordinary span slenderness list is written here. Spans marked IsMainFrame went to
      // a separate list that no write in this method uses.
      var dualRuleTaskExecutionContext8 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext8["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext8["slendernessGroupPath"] = (object) slendernessGroupPath;
      dualRuleTaskExecutionContext8["slendernessResultsStiffenerSpanArray"] = (object) slendernessResultsStiffenerSpanArray;
      dualRuleTaskExecutionContext8["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "slendernessGroupPath",
        HDF5Table = "StiffenerSpan",
        ItemArrayName = "slendernessResultsStiffenerSpanArray",
        ItemType = "StiffenerSlendernessResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext8);
      // Every item in this list went through the span helper's stamping and flagging, unlike the
      // transverse yielding list, where only the winners were processed.
      var dualRuleTaskExecutionContext9 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext9["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext9["yieldingGroupPath"] = (object) yieldingGroupPath;
      dualRuleTaskExecutionContext9["yieldingResultsStiffenerSpanArray"] = (object) yieldingResultsStiffenerSpanArray;
      dualRuleTaskExecutionContext9["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "yieldingGroupPath",
        HDF5Table = "StiffenerSpan",
        ItemArrayName = "yieldingResultsStiffenerSpanArray",
        ItemType = "StiffenerYieldingResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext9);
      // highestZreqStiffenerSpans holds at most one row per span, chosen by the
      // Z_min_net/Z_act_net ratio.
      var dualRuleTaskExecutionContext10 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext10["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext10["yieldingGroupPath"] = (object) yieldingGroupPath;
      dualRuleTaskExecutionContext10["highestZreqStiffenerSpans"] = (object) highestZreqStiffenerSpans;
      dualRuleTaskExecutionContext10["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "yieldingGroupPath",
        HDF5Table = "Highest_Z_req_TRVstiffenerSpans",
        ItemArrayName = "highestZreqStiffenerSpans",
        ItemType = "StiffenerYieldingResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext10);
      var dualRuleTaskExecutionContext11 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext11["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext11["yieldingGroupPath"] = (object) yieldingGroupPath;
      dualRuleTaskExecutionContext11["highestTwReqStiffenerSpans"] = (object) highestTwReqStiffenerSpans;
      dualRuleTaskExecutionContext11["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "yieldingGroupPath",
        HDF5Table = "Highest_tw_req_TRVstiffenerSpans",
        ItemArrayName = "highestTwReqStiffenerSpans",
        ItemType = "StiffenerYieldingResults",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext11);
      // Connection tables are written from the grouped lists built by the sort helper, not from
      // the raw lists, so rows for the same intersecting panel are adjacent.
      var dualRuleTaskExecutionContext12 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext12["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext12["connectionStrengthGroupPath"] = (object) connectionStrengthGroupPath;
      dualRuleTaskExecutionContext12["sortedConnectionStrengthResultArray"] = (object) sortedConnectionStrengthResultArray;
      dualRuleTaskExecutionContext12["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "connectionStrengthGroupPath",
        HDF5Table = "Connections",
        ItemArrayName = "sortedConnectionStrengthResultArray",
        ItemType = "ConnectionStrengthData",
        ReplaceKeyColumnIndex = 6,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext12);
      // Holds at most one welding row per connection: the one with the largest required leg
      // length.
      var dualRuleTaskExecutionContext13 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext13["HDF5Path"] = (object) HDF5Path;
      dualRuleTaskExecutionContext13["weldingGroupPath"] = (object) weldingGroupPath;
      dualRuleTaskExecutionContext13["sortedWeldingResultArray"] = (object) sortedWeldingResultArray;
      dualRuleTaskExecutionContext13["XPositionInmm"] = (object) XPositionInmm;
      new WriteRuleObjectsToHDF5()
      {
        HDF5Group = "weldingGroupPath",
        HDF5Table = "Connections",
        ItemArrayName = "sortedWeldingResultArray",
        ItemType = "WeldingStiffenerResults",
        ReplaceKeyColumnIndex = 7,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Create
      }.Execute((ITask) null, (IExecutionContext) dualRuleTaskExecutionContext13);
      // Runs after every Execute call has returned, because the writes take the lists from their
      // contexts. Clearing earlier would hand them empty lists.
      Clear_Result_Lists3eb6723b_9a9c_4e56_b1d2_c7e1465ea126(ref slendernessResultsTrvStiffenersArray, ref slendernessResultsMainFramesArray, ref yieldingResultsTrvStiffenersArray, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsStiffenerSpansArray, ref minThicknessResultsMainFramesArray, ref connectionStrengthConnectionsResultsArray, ref weldingConnectionsResultsArray, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, ref sortedConnectionStrengthResultArray, ref sortedWeldingResultArray, Service);
      return true;
    }
  }
}
