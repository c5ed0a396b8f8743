/*
 * Collects the rule-check results held on the transverse stiffeners, stiffener spans and stiffener
 * connections of one panel and writes them to an HDF5 file as tables. On the way it stamps results
 * with the panel's id and name, rounds required thicknesses and sets "Yes"/"No!" verdict strings.
 * RunLinkCompiled drives the work: it creates the lists through Initialize_result_arrays, walks
 * stiffeners, then their spans and connections, calling the Get_ methods, groups connection picks
 * by intersecting panel, runs one WriteRuleObjectsToHDF5 task per table and then empties many
 * lists. The Get_ methods share scratch counters and running maxima passed by ref, and most reset
 * the ones they use before looping.
 */
using MELVENIX.RuleBases.Prescriptive;
using GALDALOR.BRIX.Rules.Hvis;
using GALDALOR.BRIX.Rules.Hvis.AssetDescription;
using GALDALOR.BRIX.Rules.Hvis.AssetProperties;
using GALDALOR.BRIX.Rules.Hvis.AssetRelationships;
using GALDALOR.BRIX.Rules.Hvis.Vocabulary;
using GALDALOR.BRIX.Rules.Plugins;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Units;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Basis;
using GALDALOR.Nauticus.Basis.OperatingConditions;
using GALDALOR.Nauticus.CsisModel.GeometryModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Casing;
using GALDALOR.Nauticus.Hull.Common.SideHullStructure;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Result;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.GeometryModelData;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Structure.Elementary;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.Common.Core;
using GALDALOR.ShipRules.Common.SharedFunction;
using OBBEBEX.ShipRules.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PrescriptiveCalcComponent.ISection;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.Core;
using Allegro.TaskExecution;

namespace Scripting {
    /// <summary>
    /// Write Results Transverse Stiffeners Gross for current Panel
    /// </summary>
    public class CCalneFen_WriteResultsToHDF5PcStiffenerGross : TaskDiagramBase {
        /// <summary>
        /// All Rules Property
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #region [Initialize_result_arrays (Code Block)]

        /// <summary>
        /// Initialize_result_arrays
        /// </summary>
		public static bool Initialize_result_arrays(ref double rounded, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref double thisStiffRelZ, ref double thisStiffReqtw, ref double highestStiffRelZ, ref double highestStiffReqtw, ref double thisStiffReqAsh, ref double highestStiffReqAsh, ref double thisRelEta, ref double highestRelEta, ref ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerExArray, ref ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerSpanExArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpanArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref ListStiffenerSlendernessResults slendernessResultsMainFrameSpanArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenerSpanArray, ref ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref ListConnectionStrengthData connectionStrengthConnectionsResultsArray, ref ListConnectionStrengthData connectionStrengthConnectionsAllResultsArray, ref ListWeldingStiffenerResults weldingConnectionsResultsArray, ref ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListIceClassFrameResult iceClassMainFrameRequirementArray, ref ListPolarClassFrameResult polarClassMainFrameRequirementArray, ref ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray, ref ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerYieldingResults highestZreqStiffenerSpans, ref ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListMainFrameYieldingResults highestZreqMainFrames, ref ListMainFrameYieldingResults highestTwReqMainFrames, ref ListMainFrameYieldingResults highestAshReqMainFrames, ref ListStiffenerBucklingSummary weakestBucklingMainFrames
			, IRuleService Service = null
		) {

            // Sets every scratch counter, index and running maximum to zero before any Get_ method
            // runs. Later methods overwrite these with their own start values before looping, so
            // the zeros mainly mean nothing is left over from declaration.
            rounded=0;
            iTem=0;
            iC=0;
            i2Save1=0;
            i2Save2=0;
            thisStiffRelZ=0;
            thisStiffReqtw=0;
            highestStiffRelZ=0;
            highestStiffReqtw=0;
            thisStiffReqAsh=0;
            highestStiffReqAsh=0;
            thisRelEta=0;
            highestRelEta=0;
            // Replaces each list reference with a new empty list. RunLinkCompiled declares all of
            // these as null, so this call must come before any Get_ method adds to them; otherwise
            // the first AddObjectList or Add would hit a null reference.
            CorrosionAdditionStiffenerExArray = new ListCorrosionAdditionPcStiffenerEx();
            CorrosionAdditionStiffenerSpanExArray = new ListCorrosionAdditionPcStiffenerEx();
            bucklingResultsTrvStiffenersArray = new ListStiffenerBucklingResults();
            bucklingResultsMainFrameArray = new ListMainFrameBucklingResults();
            bucklingIntermediateResultsTrvStiffenersArray = new ListStiffenerIntermediateBucklingResults();
            bucklingIntermediateResultsMainFrameArray = new ListMainFrameIntermediateBucklingResults();
            slendernessResultsTrvStiffenersArray = new ListStiffenerSlendernessResults();
            slendernessResultsStiffenerSpanArray = new ListStiffenerSlendernessResults();
            slendernessResultsMainFramesArray = new ListStiffenerSlendernessResults();
            slendernessResultsMainFrameSpanArray = new ListStiffenerSlendernessResults();
            yieldingResultsTrvStiffenersArray = new ListStiffenerYieldingResults();
            yieldingResultsStiffenerSpanArray = new ListStiffenerYieldingResults();
            yieldingResultsMainFramesArray = new ListMainFrameYieldingResults();
            yieldingResultsMainFrameBracketsArray = new ListMainFrameBracketYieldingResults();
            minThicknessResultsTrvStiffenersArray = new ListStiffenerMinThicknessResults();
            minThicknessResultsStiffenerSpansArray = new ListStiffenerMinThicknessResults();
            minThicknessResultsMainFramesArray = new ListStiffenerMinThicknessResults();
            connectionStrengthConnectionsResultsArray = new ListConnectionStrengthData();
            connectionStrengthConnectionsAllResultsArray = new ListConnectionStrengthData();
            weldingConnectionsResultsArray = new ListWeldingStiffenerResults();
            bowImpactTrvStiffenerResultsArray = new ListBowImpactStiffener();
            trvStiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
            iceClassFrameRequirementArray = new ListIceClassFrameResult();
            polarClassFrameRequirementArray = new ListPolarClassFrameResult();
            iceClassMainFrameRequirementArray = new ListIceClassFrameResult();
            polarClassMainFrameRequirementArray = new ListPolarClassFrameResult();
            transverseStiffenerSupportingMembraneTankResultArray = new ListStiffenerSupportingMembraneTankResult();
            transverseStiffenerOfIndependentGasTankResultArray = new ListStiffenerOfIndependentGasTankResult();
            // These lists hold one picked entry per stiffener, span or main frame: the governing
            // yielding, web-thickness, shear-area or buckling result. The per-type lists above
            // hold every result.
            highestZreqStiffeners = new ListStiffenerYieldingResults();
            highestTwReqStiffeners = new ListStiffenerYieldingResults();
            highestZreqStiffenerSpans = new ListStiffenerYieldingResults();
            highestTwReqStiffenerSpans = new ListStiffenerYieldingResults();
            weakestBucklingStiffeners = new ListStiffenerBucklingSummary();
            highestZreqMainFrames = new ListMainFrameYieldingResults();
            highestTwReqMainFrames = new ListMainFrameYieldingResults();
            highestAshReqMainFrames = new ListMainFrameYieldingResults();
            weakestBucklingMainFrames = new ListStiffenerBucklingSummary();
            // Returns true unconditionally, as every block in this class does; callers ignore the
            // return value.
            return true;
        }
        #endregion

        #region [Get_stiffener_span_corrosion_additions (Code Block)]

        /// <summary>
        /// Get_stiffener_span_corrosion_additions
        /// </summary>
		public static bool Get_stiffener_span_corrosion_additions(ref ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerSpanExArray, ref IPcStiffenerSpan pcStiffenerSpan
			, IRuleService Service = null
		) {
      // Adds the span's whole CorrosionAdditionResults collection unchanged to the span-level
      // corrosion list. Nothing is stamped or rounded for corrosion entries, unlike the other span
      // results.
      CorrosionAdditionStiffenerSpanExArray.AddObjectList(pcStiffenerSpan.CorrosionAdditionResults);
      return true;
        }
        #endregion

        #region [Get_stiffener_span_min_thickness_results (Code Block)]

        /// <summary>
        /// Get_stiffener_span_min_thickness_results
        /// </summary>
		public static bool Get_stiffener_span_min_thickness_results(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults minThicknessResultStiffenerSpan
			, IRuleService Service = null
		) {
      // The whole collection is added to the output list first. The loop below then edits the
      // entries of pcStiffenerSpan.MinThicknessResults in place, read back through the span's own
      // collection.
      minThicknessResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.MinThicknessResults);
      // iTem and iC are shared scratch values passed by ref. They are reset here, so whatever the
      // previous block left in them does not matter.
      iTem = pcStiffenerSpan.MinThicknessResults.Count;
      iC = 0;
      while (iC < iTem) {
        // The cast to StiffenerMinThicknessResults assumes every element of MinThicknessResults is
        // that type; any other element type throws an InvalidCastException and stops the whole
        // panel run.
        minThicknessResultStiffenerSpan = (StiffenerMinThicknessResults)pcStiffenerSpan.MinThicknessResults[iC];
        // Stamps the owning panel's script id and name so that rows in the HDF5 table can be
        // traced back to this panel.
        minThicknessResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        minThicknessResultStiffenerSpan.Panel = pcPanel.Name;
        minThicknessResultStiffenerSpan.StiffenerScriptID = minThicknessResultStiffenerSpan.StiffenerScriptID;
        minThicknessResultStiffenerSpan.Name = minThicknessResultStiffenerSpan.Name;
        // The rounded required web thickness is written back before the comparison below. The
        // verdict is therefore judged against the rounded requirement, and the rounded value is
        // what ends up in the file.
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffenerSpan.t_min_w_gr, out rounded);
        minThicknessResultStiffenerSpan.t_min_w_gr = rounded;
        // A flange thickness of zero or less is treated as having no flange, so the flange
        // requirement is neither rounded nor checked. The same positive-thickness test guards the
        // flange check further down.
        if (minThicknessResultStiffenerSpan.t_act_f_gr > 0) {
          Rules.RoundThicknessToHalfMM(minThicknessResultStiffenerSpan.t_min_f_gr, out rounded);
          minThicknessResultStiffenerSpan.t_min_f_gr = rounded;
        }
           
        // The verdict starts as "Yes" and either check can turn it to "No!"; once set to "No!"
        // nothing sets it back.
        minThicknessResultStiffenerSpan.isOK = "Yes";
        // Example: actual web 9.0 against a rounded minimum of 9.5 gives "No!". An actual 9.5
        // passes because the test is strictly less-than.
        if (minThicknessResultStiffenerSpan.t_act_w_gr < minThicknessResultStiffenerSpan.t_min_w_gr) {
            minThicknessResultStiffenerSpan.isOK = "No!";
        }
        // The flange check only applies when a flange exists (t_act_f_gr > 0) and its actual
        // thickness falls below the rounded flange minimum.
        if (minThicknessResultStiffenerSpan.t_act_f_gr > 0 && minThicknessResultStiffenerSpan.t_act_f_gr < minThicknessResultStiffenerSpan.t_min_f_gr) {
            minThicknessResultStiffenerSpan.isOK = "No!";
        }
        
        iC = iC + 1;
      }
      return true;
        }
        #endregion

        #region [Get_stiffener_span_slenderness (Code Block)]

        /// <summary>
        /// Get_stiffener_span_slenderness
        /// </summary>
		public static bool Get_stiffener_span_slenderness(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpanArray, ref ListStiffenerSlendernessResults slendernessResultsMainFrameSpanArray, ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerSlendernessResults slendernessResultStiffenerSpan
			, IRuleService Service = null
		) {
      // Main-frame spans and ordinary stiffener spans go into separate slenderness lists, but
      // every span's results are stamped and checked by the same loop below.
      if (pcStiffenerSpan.IsMainFrame) {
        slendernessResultsMainFrameSpanArray.AddObjectList(pcStiffenerSpan.SlendernessResults);
      }
  		else {
        slendernessResultsStiffenerSpanArray.AddObjectList(pcStiffenerSpan.SlendernessResults);
      }
      // The loop edits the span's own slenderness results in place after they were added, so the
      // list added above carries the rounded values and verdicts.
      iTem = pcStiffenerSpan.SlendernessResults.Count;
      iC = 0;
      while(iC < iTem ) {
        slendernessResultStiffenerSpan = (StiffenerSlendernessResults)pcStiffenerSpan.SlendernessResults[iC];
        slendernessResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        slendernessResultStiffenerSpan.Panel = pcPanel.Name;
        slendernessResultStiffenerSpan.StiffenerScriptID = slendernessResultStiffenerSpan.StiffenerScriptID;
        slendernessResultStiffenerSpan.Name = slendernessResultStiffenerSpan.Name;
        // All four required thicknesses, web and flange with and without the _gr suffix, are
        // rounded and written back. Only tw_min and tf_min take part in the verdict below.
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tw_min, out rounded);
        slendernessResultStiffenerSpan.tw_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tw_min_gr, out rounded);
        slendernessResultStiffenerSpan.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tf_min, out rounded);
        slendernessResultStiffenerSpan.tf_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffenerSpan.tf_min_gr, out rounded);
        slendernessResultStiffenerSpan.tf_min_gr = rounded;
        // Starts from "Yes"; any single failing criterion in the combined test turns it to "No!".
        slendernessResultStiffenerSpan.isOK = "Yes";
        // Fails when the web is too thin, when a present flange (tf_act > 0) is too thin, when a
        // present flange (bf_act > 0) is too narrow, or when Ist_act is below Ist_min. Example:
        // tw_act 8, tw_min 7.5, no flange, Ist_act 120 against Ist_min 150 gives "No!" from the
        // last term alone.
        if ( slendernessResultStiffenerSpan.tw_act < slendernessResultStiffenerSpan.tw_min
          || (slendernessResultStiffenerSpan.tf_act > 0 && slendernessResultStiffenerSpan.tf_act < slendernessResultStiffenerSpan.tf_min)
          || (slendernessResultStiffenerSpan.bf_act > 0 && slendernessResultStiffenerSpan.bf_act < slendernessResultStiffenerSpan.bf_min)
          || (slendernessResultStiffenerSpan.Ist_act < slendernessResultStiffenerSpan.Ist_min) ) {
          slendernessResultStiffenerSpan.isOK = "No!";
        }
        iC = iC+1;
      }
      return true;
        }
        #endregion

        #region [Get_stiffener_span_yielding (Code Block)]

        /// <summary>
        /// Get_stiffener_span_yielding
        /// </summary>
		public static bool Get_stiffener_span_yielding(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref double thisStiffRelZ, ref double thisStiffReqtw, ref double highestStiffRelZ, ref double highestStiffReqtw, ref ListStiffenerYieldingResults yieldingResultsStiffenerSpanArray, ref ListStiffenerYieldingResults highestZreqStiffenerSpans, ref ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults yieldingResultStiffenerSpan
			, IRuleService Service = null
		) {
      // Every yielding result of the span is added to the full span list; the governing ones are
      // also picked into the two highest-requirement lists at the end.
      yieldingResultsStiffenerSpanArray.AddObjectList(pcStiffenerSpan.YieldingResults);
      // The -1000 start values let the first result win even if its ratio or thickness is small or
      // negative; an index of -1 marks "nothing picked yet".
      highestStiffRelZ = -1000;
      highestStiffReqtw = -1000;
      i2Save1 = -1;
      i2Save2 = -1;
      iTem = pcStiffenerSpan.YieldingResults.Count;
      iC = 0;
      while (iC < iTem) {
        yieldingResultStiffenerSpan = (StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[iC];
        yieldingResultStiffenerSpan.PanelScriptID = pcPanel.ScriptId;
        yieldingResultStiffenerSpan.Panel = pcPanel.Name;
        // Utilisation ratio Z_min_net / Z_act_net: a higher value means a section closer to its
        // requirement. Example: ratios 0.8, 1.1, 0.95 leave highestStiffRelZ at 1.1 and i2Save1 at
        // 1.
        thisStiffRelZ = yieldingResultStiffenerSpan.Z_min_net / yieldingResultStiffenerSpan.Z_act_net;
        if (highestStiffRelZ < thisStiffRelZ) {
          highestStiffRelZ = thisStiffRelZ;
          i2Save1 = iC;
        }
        // The web thickness pick compares unrounded t_w_min_gross values, because rounding happens
        // later in the same pass. Ties keep the earlier index because the test is strictly
        // less-than.
        thisStiffReqtw = yieldingResultStiffenerSpan.t_w_min_gross;
        if (highestStiffReqtw < thisStiffReqtw) {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
        // RelZ is the inverse percentage of the ratio used for picking. Example: Z_act_net 450 and
        // Z_min_net 500 give 90, with Z_isOK "No!". A zero requirement gives RelZ 0 rather than an
        // infinite or undefined value.
        if (yieldingResultStiffenerSpan.Z_min_net != 0) {
          yieldingResultStiffenerSpan.RelZ = yieldingResultStiffenerSpan.Z_act_net / yieldingResultStiffenerSpan.Z_min_net * 100;
        }
        else {
          yieldingResultStiffenerSpan.RelZ = 0;
        }
        yieldingResultStiffenerSpan.Z_isOK = "Yes";
        if (yieldingResultStiffenerSpan.Z_act_net < yieldingResultStiffenerSpan.Z_min_net) {
          yieldingResultStiffenerSpan.Z_isOK = "No!";
        }
        // The required gross web thickness is rounded in place, and t_w_isOK compares the actual
        // thickness against that rounded value.
        Rules.RoundThicknessToHalfMM(yieldingResultStiffenerSpan.t_w_min_gross, out rounded);
        yieldingResultStiffenerSpan.t_w_min_gross = rounded;
        yieldingResultStiffenerSpan.t_w_isOK = "Yes";
        if (yieldingResultStiffenerSpan.t_w_act_gross < yieldingResultStiffenerSpan.t_w_min_gross) {
          yieldingResultStiffenerSpan.t_w_isOK = "No!";
        }
        iC = iC + 1;
      }
      // After the loop, the entry with the highest Z ratio and the one with the highest web
      // requirement are appended to the span summary lists. Both may be the same index. An empty
      // span leaves both indices at -1 and adds nothing.
      if (i2Save1 >= 0) {
        yieldingResultStiffenerSpan = (StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[i2Save1];
        highestZreqStiffenerSpans.Add(yieldingResultStiffenerSpan);
      }
      if (i2Save2 >= 0) {
        yieldingResultStiffenerSpan = (StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[i2Save2];
        highestTwReqStiffenerSpans.Add(yieldingResultStiffenerSpan);
      }
      return true;
        }
        #endregion

        #region [Get_stiffener_corrosion_additions (Code Block)]

        /// <summary>
        /// Get_stiffener_corrosion_additions
        /// </summary>
		public static bool Get_stiffener_corrosion_additions(ref ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerExArray, ref IPcStiffener pcStiffener
			, IRuleService Service = null
		) {
      // Adds the stiffener-level corrosion results unchanged, as the span-level block does.
      CorrosionAdditionStiffenerExArray.AddObjectList(pcStiffener.CorrosionAdditionResults);
      return true;
        }
        #endregion

        #region [Get_TRV_stiff_Yielding_Results (Code Block)]

        /// <summary>
        /// Get_TRV_stiff_Yielding_Results
        /// </summary>
		public static bool Get_TRV_stiff_Yielding_Resultse4a3c70b_a549_437d_afd8_4bf96caa8055(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref double thisStiffRelZ, ref double thisStiffReqtw, ref double highestStiffRelZ, ref double highestStiffReqtw, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref IPcStiffener pcStiffener
			, IRuleService Service = null
		) {
      // Unlike the span block, the loop here only finds the governing indices. Stamping, rounding
      // and verdicts are applied afterwards, to the picked entries alone.
      yieldingResultsTrvStiffenersArray.AddObjectList(pcStiffener.YieldingResults);
      iTem = pcStiffener.YieldingResults.Count;
      // Same -1000 sentinels and -1 "none" indices as the span yielding block, so an empty
      // YieldingResults leaves both summary lists untouched for this stiffener.
      highestStiffRelZ = -1000;
      highestStiffReqtw = -1000;
      i2Save1 = -1;
      i2Save2 = -1;
      iC = 0;
      while (iC < iTem) {
          StiffenerYieldingResult = (StiffenerYieldingResults)pcStiffener.YieldingResults[iC];
        // Picks the load case with the largest Z_min_net / Z_act_net. Web thickness is picked
        // separately on raw t_w_min_gross, so the two picks may be different load cases.
        thisStiffRelZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
        if (highestStiffRelZ < thisStiffRelZ) {
          highestStiffRelZ = thisStiffRelZ;
          i2Save1 = iC;
        }
        thisStiffReqtw = StiffenerYieldingResult.t_w_min_gross;
        if (highestStiffReqtw < thisStiffReqtw) {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
        iC = iC+1;
      }
      // Only the entry with the highest Z ratio gets the panel stamp, rounded web requirement,
      // RelZ and Z_isOK. The other entries of YieldingResults keep the values they arrived with.
      if (i2Save1 >= 0) {
        StiffenerYieldingResult = (StiffenerYieldingResults)pcStiffener.YieldingResults[i2Save1];
        StiffenerYieldingResult.PanelScriptID = pcPanel.ScriptId;
        StiffenerYieldingResult.Panel = pcPanel.Name;
        StiffenerYieldingResult.Name = StiffenerYieldingResult.Name;
        StiffenerYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        // The web requirement is rounded here as well, so the Z-governing row shows a rounded
        // value even though only Z_isOK is set for it.
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
        StiffenerYieldingResult.t_w_min_gross = rounded;
        if (StiffenerYieldingResult.Z_min_net != 0) {
          StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net * 100;
        }
        else {
          StiffenerYieldingResult.RelZ = 0;
        }
        StiffenerYieldingResult.Z_isOK = "Yes";
        if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net) {
          StiffenerYieldingResult.Z_isOK = "No!";
        }
        highestZreqStiffeners.Add(StiffenerYieldingResult);
      }
      // The web-governing entry gets the rounded requirement and t_w_isOK. If it is the same index
      // as the Z pick, it is stamped and rounded a second time before being added to the second
      // list too.
      if (i2Save2 >= 0) {
        StiffenerYieldingResult = (StiffenerYieldingResults)pcStiffener.YieldingResults[i2Save2];
        StiffenerYieldingResult.PanelScriptID = pcPanel.ScriptId;
        StiffenerYieldingResult.Panel = pcPanel.Name;
        StiffenerYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        StiffenerYieldingResult.Name = StiffenerYieldingResult.Name;
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
        StiffenerYieldingResult.t_w_min_gross = rounded;
        StiffenerYieldingResult.t_w_isOK = "Yes";
        if (StiffenerYieldingResult.t_w_act_gross < StiffenerYieldingResult.t_w_min_gross) {
          StiffenerYieldingResult.t_w_isOK = "No!";
        }
        highestTwReqStiffeners.Add(StiffenerYieldingResult);
      }
      return true;
        }
        #endregion

        #region [Get_TRV_Stiff_Buckling_Results (Code Block)]

        /// <summary>
        /// Get_TRV_Stiff_Buckling_Results
        /// </summary>
		public static bool Get_TRV_Stiff_Buckling_Resultsc4b19b41_6e4b_4f39_be46_223cb341703a(ref IPcPanel pcPanel, ref int iTem, ref int iC, ref int i2Save1, ref double thisRelEta, ref double highestRelEta, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref IPcStiffener pcStiffener, ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults
			, IRuleService Service = null
		) {
      // Both the buckling results and the intermediate buckling values are collected in full. The
      // loop picks the weakest case using the main results only.
      bucklingResultsTrvStiffenersArray.AddObjectList(pcStiffener.BucklingResults);
      bucklingIntermediateResultsTrvStiffenersArray.AddObjectList(pcStiffener.BucklingInterMediateResults);
      iTem = pcStiffener.BucklingResults.Count;
      // A start of -1 lets any non-negative eta ratio win, so the first case with eta_act /
      // eta_all of at least zero sets the index.
      highestRelEta = -1;
      i2Save1 = -1;
      iC = 0;
      while (iC < iTem) {
        StiffenerBucklingResult = (StiffenerBucklingResults)pcStiffener.BucklingResults[iC];
        // Utilisation eta_act / eta_all; the largest wins. Example: 0.6/1.0, 0.95/1.0 and 0.8/0.9
        // (about 0.889) give index 1.
        thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
        if (highestRelEta < thisRelEta) {
          highestRelEta = thisRelEta;
          i2Save1 = iC;
        }
        iC = iC+1;
      }
      if (i2Save1 >= 0) {
        // A new summary object is built for the weakest case and filled by copying fields one by
        // one from the picked result. Fields added to the result type will not appear here unless
        // a copy line is added.
        bucStiffener = new StiffenerBucklingSummary();
        bucStiffener.PanelScriptID = pcPanel.ScriptId;
        bucStiffener.Panel = pcPanel.Name;
        StiffenerBucklingResult = (StiffenerBucklingResults)pcStiffener.BucklingResults[i2Save1];
        bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
        bucStiffener.Stiffener = StiffenerBucklingResult.StiffenerScriptID;
        bucStiffener.XPos = StiffenerBucklingResult.XPos;
        bucStiffener.YPos = StiffenerBucklingResult.YPos;
        bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
        bucStiffener.profileType = StiffenerBucklingResult.profileType;
        bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
        bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
        bucStiffener.bucklingMode = StiffenerBucklingResult.bucklingMode;
        bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
        bucStiffener.loadCondition = StiffenerBucklingResult.loadCondition ;
        bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
        bucStiffener.SagHog = StiffenerBucklingResult.SagHog;
        bucStiffener.designLoadSet = StiffenerBucklingResult.designLoadSet;
        bucStiffener.loadType = StiffenerBucklingResult.loadType;
        bucStiffener.draught = StiffenerBucklingResult.Draught; 
        bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
        bucStiffener.P = StiffenerBucklingResult.P;
        bucStiffener.spacing = StiffenerBucklingResult.spacing;
        bucStiffener.t_p = StiffenerBucklingResult.t_p; 
        bucStiffener.t_p_gr = StiffenerBucklingResult.t_p_gr;
        bucStiffener.b_eff = StiffenerBucklingResult.b_eff;
        bucStiffener.I_w = StiffenerBucklingResult.I_w;
        bucStiffener.R_eH_stiff = StiffenerBucklingResult.R_eH_stiff;
        bucStiffener.R_eH_plate = StiffenerBucklingResult.R_eH_plate;
        bucStiffener.sigma_a = StiffenerBucklingResult.sigma_a;
        bucStiffener.sigma_b = StiffenerBucklingResult.sigma_b;
        bucStiffener.sigma_x = StiffenerBucklingResult.sigma_x;
        bucStiffener.sigma_y = StiffenerBucklingResult.sigma_y;
        bucStiffener.tau = StiffenerBucklingResult.tau;
        bucStiffener.sigma_warping = StiffenerBucklingResult.sigma_warping;
        bucStiffener.t_f_req = StiffenerBucklingResult.t_f_req;
        bucStiffener.h_w_req = StiffenerBucklingResult.h_w_req;
        bucStiffener.t_w_req = StiffenerBucklingResult.t_w_req;
        bucStiffener.b_f_req = StiffenerBucklingResult.b_f_req;
        bucStiffener.Z_act = StiffenerBucklingResult.Z_act;
        bucStiffener.Z_req = StiffenerBucklingResult.Z_req;
        bucStiffener.t_p_req = StiffenerBucklingResult.t_p_req;
        bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
        bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;
        bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
        bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
        bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
        // eta_rel is the reserve percentage eta_all / eta_act * 100. Example: eta_act 0.95 and
        // eta_all 1.0 give about 105.3 and "Yes"; eta_act 1.1 gives about 90.9 and "No!".
        bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100;
        // Equal eta_act and eta_all count as "Yes" because only a strictly greater utilisation
        // fails.
        if (bucStiffener.eta_act > bucStiffener.eta_all) {
          bucStiffener.isOK = "No!";
        }
     		else {
          bucStiffener.isOK = "Yes";
        }
        // The intermediate values are read at the same index as the picked buckling result. This
        // relies on BucklingInterMediateResults being aligned with BucklingResults entry for
        // entry, and needs at least as many entries.
        StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)pcStiffener.BucklingInterMediateResults[i2Save1];
        bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
        bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
        bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
        bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
        bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
        bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
        bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
        bucStiffener.S = StiffenerIntermediateBucklingResults.S;
        weakestBucklingStiffeners.Add(bucStiffener);
      }
      return true;
        }
        #endregion

        #region [Get_Minimum_Thickness_Requirements (Code Block)]

        /// <summary>
        /// Get_Minimum_Thickness_Requirements
        /// </summary>
		public static bool Get_Minimum_Thickness_Requirements0a336eb2_8f18_4880_aebe_33aa5b858464(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref IPcStiffener pcStiffener, ref StiffenerMinThicknessResults minThicknessResultStiffener
			, IRuleService Service = null
		) {
      // Main frames and other transverse stiffeners are routed into separate minimum-thickness
      // lists, which are written to the MainFrames and TransverseStiffeners tables respectively.
      if (pcStiffener.IsMainFrame) {
        minThicknessResultsMainFramesArray.AddObjectList(pcStiffener.MinThicknessResults);
      }
  		else {
        minThicknessResultsTrvStiffenersArray.AddObjectList(pcStiffener.MinThicknessResults);
      }
      // Stamping, half-millimetre rounding and the web and flange verdict follow the same rules as
      // the span minimum-thickness block, here applied to every stiffener-level entry.
      iTem = pcStiffener.MinThicknessResults.Count;
      iC = 0;
      while (iC < iTem) {
        minThicknessResultStiffener = (StiffenerMinThicknessResults)pcStiffener.MinThicknessResults[iC];
        minThicknessResultStiffener.PanelScriptID = pcPanel.ScriptId;
        minThicknessResultStiffener.Panel = pcPanel.Name;
        minThicknessResultStiffener.StiffenerScriptID = minThicknessResultStiffener.StiffenerScriptID;
        minThicknessResultStiffener.Name = minThicknessResultStiffener.Name;
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_w_gr, out rounded);
        minThicknessResultStiffener.t_min_w_gr = rounded;
        if (minThicknessResultStiffener.t_act_f_gr > 0) {
          Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_f_gr, out rounded);
          minThicknessResultStiffener.t_min_f_gr = rounded;
        }
           
        minThicknessResultStiffener.isOK = "Yes";
        if (minThicknessResultStiffener.t_act_w_gr < minThicknessResultStiffener.t_min_w_gr) {
            minThicknessResultStiffener.isOK = "No!";
        }
        if (minThicknessResultStiffener.t_act_f_gr > 0 && minThicknessResultStiffener.t_act_f_gr < minThicknessResultStiffener.t_min_f_gr) {
            minThicknessResultStiffener.isOK = "No!";
        }
        
        iC = iC + 1;
      }
      return true;
        }
        #endregion

        #region [Get_Slenderness_Results (Code Block)]

        /// <summary>
        /// Get_Slenderness_Results
        /// </summary>
		public static bool Get_Slenderness_Results5480f4b0_6eed_40b3_9309_a2614101c288(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref IPcStiffener pcStiffener, ref StiffenerSlendernessResults slendernessResultStiffener
			, IRuleService Service = null
		) {
      // Main-frame slenderness results go to their own list; the per-entry rounding and four-part
      // verdict match the span slenderness block.
      if (pcStiffener.IsMainFrame) {
        slendernessResultsMainFramesArray.AddObjectList(pcStiffener.SlendernessResults);
      }
  		else {
        slendernessResultsTrvStiffenersArray.AddObjectList(pcStiffener.SlendernessResults);
      }
      iTem = pcStiffener.SlendernessResults.Count;
      iC = 0;
      while(iC < iTem ) {
        slendernessResultStiffener = (StiffenerSlendernessResults)pcStiffener.SlendernessResults[iC];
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
        slendernessResultStiffener.isOK = "Yes";
        if ( slendernessResultStiffener.tw_act < slendernessResultStiffener.tw_min
          || (slendernessResultStiffener.tf_act > 0 && slendernessResultStiffener.tf_act < slendernessResultStiffener.tf_min)
          || (slendernessResultStiffener.bf_act > 0 && slendernessResultStiffener.bf_act < slendernessResultStiffener.bf_min)
          || (slendernessResultStiffener.Ist_act < slendernessResultStiffener.Ist_min) ) {
          slendernessResultStiffener.isOK = "No!";
        }
        iC = iC+1;
      }
      return true;
        }
        #endregion

        #region [Get_Main_Frame_yielding_Results (Code Block)]

        /// <summary>
        /// Get_Main_Frame_yielding_Results
        /// </summary>
		public static bool Get_Main_Frame_yielding_Results754bc17c_3154_45fc_b79f_182e62a9624b(ref IPcPanel pcPanel, ref double rounded, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref int i2Save3, ref double thisStiffRelZ, ref double thisStiffReqtw, ref double highestStiffRelZ, ref double highestStiffReqtw, ref double thisStiffReqAsh, ref double highestStiffReqAsh, ref ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref MainFrameYieldingResults MainFrameYieldingResult, ref ListMainFrameYieldingResults highestZreqMainFrames, ref ListMainFrameYieldingResults highestTwReqMainFrames, ref ListMainFrameYieldingResults highestAshReqMainFrames, ref IPcStiffener pcStiffener, ref MainFrameBracketYieldingResults yieldingResultMainFrameBracket
			, IRuleService Service = null
		) {
      // Every main-frame yielding result is collected. Up to three governing entries are then
      // picked: highest Z ratio, highest net web requirement and highest net shear-area
      // requirement.
      yieldingResultsMainFramesArray.AddObjectList(pcStiffener.MainFrameYieldingResults);
      iTem = pcStiffener.MainFrameYieldingResults.Count;
      // The start values differ. The Z ratio and shear area start at -1, so any non-negative value
      // is picked, but the web requirement starts at 0, so a case is only picked when t_w_min_net
      // is positive. An empty collection leaves all three indices at -1.
      highestStiffRelZ = -1;
      highestStiffReqtw = 0;
      highestStiffReqAsh = -1;
      i2Save1 = -1;
      i2Save2 = -1;
      i2Save3 = -1;
      iC = 0;
      while (iC < iTem) {
        MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffener.MainFrameYieldingResults[iC];
        // Governing Z case by the ratio Z_min_net / Z_act_net, as for ordinary stiffeners.
        thisStiffRelZ = MainFrameYieldingResult.Z_min_net / MainFrameYieldingResult.Z_act_net;
        if (highestStiffRelZ < thisStiffRelZ) {
          highestStiffRelZ = thisStiffRelZ;
          i2Save1 = iC;
        }
        // The net web requirement is compared unrounded; rounding happens only on the picked
        // entries below.
        thisStiffReqtw = MainFrameYieldingResult.t_w_min_net;
        if (highestStiffReqtw < thisStiffReqtw) {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
        // Picks the case with the largest required net shear area A_sh_min_net.
        thisStiffReqAsh = MainFrameYieldingResult.A_sh_min_net;
        if (highestStiffReqAsh < thisStiffReqAsh) {
          highestStiffReqAsh = thisStiffReqAsh;
          i2Save3 = iC;
        }
        iC = iC + 1;
      }
      // Each of the three picks gets the panel stamp, Name set from StiffenerScriptID, a rounded
      // net web requirement and an overall isOK. It also gets one criterion-specific field before
      // being added to its own summary list.
      if (i2Save1 >= 0) {
        MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffener.MainFrameYieldingResults[i2Save1];
        MainFrameYieldingResult.PanelScriptID = pcPanel.ScriptId;
        MainFrameYieldingResult.Panel = pcPanel.Name;
        MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
        Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
        MainFrameYieldingResult.t_w_min_net = rounded;
        // RelZ = Z_act_net / Z_min_net * 100; example 540 over 600 gives 90.
        MainFrameYieldingResult.RelZ = MainFrameYieldingResult.Z_act_net / MainFrameYieldingResult.Z_min_net * 100;
        MainFrameYieldingResult.isOK = "Yes";
        // The overall verdict fails on any of web thickness, section modulus or shear area, so a
        // Z-governing row can show "No!" because of shear area alone; Z_isOK isolates the Z
        // criterion.
        if ( MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net 
          || MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net 
          || MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) {
          MainFrameYieldingResult.isOK = "No!";
        }
        // Z_isOK repeats only the modulus part of the combined test above.
        MainFrameYieldingResult.Z_isOK = "Yes";
        if (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net) {
          MainFrameYieldingResult.Z_isOK = "No!";
        }
        highestZreqMainFrames.Add(MainFrameYieldingResult);
      }
      // The web pick additionally rounds tw_loc_gr. Its tw_isOK compares net web thicknesses after
      // the requirement has been rounded.
      if (i2Save2 >= 0) {
        MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffener.MainFrameYieldingResults[i2Save2];
        MainFrameYieldingResult.PanelScriptID = pcPanel.ScriptId;
        MainFrameYieldingResult.Panel = pcPanel.Name;
        MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
        Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
        MainFrameYieldingResult.t_w_min_net = rounded;
        // tw_loc_gr is rounded only on the web-governing entry; the other picks keep it unrounded.
        Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.tw_loc_gr, out rounded);
        MainFrameYieldingResult.tw_loc_gr = rounded;
        MainFrameYieldingResult.isOK = "Yes";
        if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net 
          || MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net 
          || MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) {
          MainFrameYieldingResult.isOK = "No!";
        }
        // tw_isOK isolates the web criterion of the combined verdict.
        MainFrameYieldingResult.tw_isOK = "Yes";
        if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net) {
          MainFrameYieldingResult.tw_isOK = "No!";
        }
        highestTwReqMainFrames.Add(MainFrameYieldingResult);
      }
      // The shear-area pick gets RelAsh, the percentage of actual over required net shear area.
      // Example: 18 over 20 gives 90, with Ash_isOK "No!".
      if (i2Save3 >= 0) {
        MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffener.MainFrameYieldingResults[i2Save3];
        MainFrameYieldingResult.PanelScriptID = pcPanel.ScriptId;
        MainFrameYieldingResult.Panel = pcPanel.Name;
        MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
        Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
        MainFrameYieldingResult.t_w_min_net = rounded;
        MainFrameYieldingResult.RelAsh = MainFrameYieldingResult.A_sh_act_net / MainFrameYieldingResult.A_sh_min_net * 100;
        MainFrameYieldingResult.isOK = "Yes";
        if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net
          || MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net 
          || MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) {
          MainFrameYieldingResult.isOK = "No!";
        }
        // Ash_isOK isolates the shear-area criterion.
        MainFrameYieldingResult.Ash_isOK = "Yes";
        if (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) {
          MainFrameYieldingResult.Ash_isOK = "No!";
        }
        highestAshReqMainFrames.Add(MainFrameYieldingResult);
      }

      //Main frame brackets
      yieldingResultsMainFrameBracketsArray.AddObjectList(pcStiffener.MainFrameBracketYieldingResults);
      // Main frame bracket results are collected in full. Every entry is stamped and gets a
      // verdict, whatever the picks above were.
      iTem = pcStiffener.MainFrameBracketYieldingResults.Count;
      iC = 0;
      while (iC < iTem) {
          // The cast assumes every entry is a MainFrameBracketYieldingResults.
          yieldingResultMainFrameBracket = (MainFrameBracketYieldingResults)pcStiffener.MainFrameBracketYieldingResults[iC];
        yieldingResultMainFrameBracket.PanelScriptID = pcPanel.ScriptId;
        yieldingResultMainFrameBracket.Panel = pcPanel.Name;
        yieldingResultMainFrameBracket.Name = yieldingResultMainFrameBracket.StiffenerScriptID;
        // Only the lower-bracket requirement is rounded, with RoundToHalfUnit rather than the
        // thickness rounding; the upper-bracket requirement is compared as stored.
        Rules.RoundToHalfUnit(yieldingResultMainFrameBracket.Z_LB_min_net, out rounded);
        yieldingResultMainFrameBracket.Z_LB_min_net = rounded;
        yieldingResultMainFrameBracket.isOK = "Yes";
        // Fails when either the lower or the upper bracket's actual net modulus is below its
        // requirement.
        if (yieldingResultMainFrameBracket.Z_LB_act_net < yieldingResultMainFrameBracket.Z_LB_min_net 
          || yieldingResultMainFrameBracket.Z_UB_act_net < yieldingResultMainFrameBracket.Z_UB_min_net) {
          yieldingResultMainFrameBracket.isOK = "No!";
        }
        iC = iC + 1;
      }
      return true;
        }
        #endregion

        #region [Get_Main_Frame_buckling_Results (Code Block)]

        /// <summary>
        /// Get_Main_Frame_buckling_Results
        /// </summary>
		public static bool Get_Main_Frame_buckling_Resultsffc5ca55_640f_479b_a86f_98b8ac1388c7(ref IPcPanel pcPanel, ref int iTem, ref int iC, ref int i2Save1, ref double thisRelEta, ref double highestRelEta, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref StiffenerBucklingSummary bucStiffener, ref MainFrameBucklingResults MainFrameBucklingResult, ref ListStiffenerBucklingSummary weakestBucklingMainFrames, ref IPcStiffener pcStiffener, ref MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults
			, IRuleService Service = null
		) {
        // Main-frame buckling follows the same pick-the-weakest pattern as stiffener buckling, but
        // reads the MainFrame result collections.
        bucklingResultsMainFrameArray.AddObjectList(pcStiffener.MainFrameBucklingResults);
		bucklingIntermediateResultsMainFrameArray.AddObjectList(pcStiffener.MainFrameBucklingIntermediateResults);
        iTem = pcStiffener.MainFrameBucklingResults.Count;
        // A start of -1 with index -1 means a frame with no main-frame buckling results adds no
        // summary row.
        highestRelEta = -1;
        i2Save1 = -1;
        iC = 0;
        while (iC < iTem) {
            MainFrameBucklingResult = (MainFrameBucklingResults)pcStiffener.MainFrameBucklingResults[iC];
            // Example: eta ratios 0.7 and 1.05 pick index 1, which will be marked "No!" since
            // eta_act exceeds eta_all.
            thisRelEta = MainFrameBucklingResult.eta_act / MainFrameBucklingResult.eta_all;
            if (highestRelEta < thisRelEta) {
                highestRelEta = thisRelEta;
                i2Save1 = iC;
            }
            iC = iC + 1;
        }
        // The summary reuses the StiffenerBucklingSummary type, so main-frame and stiffener
        // summaries share one row layout. t_p_gr is not copied for main frames.
        if (i2Save1 >= 0) {
            bucStiffener = new StiffenerBucklingSummary();
            bucStiffener.PanelScriptID = pcPanel.ScriptId;
            bucStiffener.Panel = pcPanel.Name;
            MainFrameBucklingResult = (MainFrameBucklingResults)pcStiffener.MainFrameBucklingResults[i2Save1];
            bucStiffener.StiffenerScriptID = MainFrameBucklingResult.StiffenerScriptID;
            bucStiffener.Stiffener = MainFrameBucklingResult.StiffenerScriptID;
            bucStiffener.XPos = MainFrameBucklingResult.XPos;
            bucStiffener.YPos = MainFrameBucklingResult.YPos;
        bucStiffener.ZPos = MainFrameBucklingResult.ZPos;
        bucStiffener.profileType = MainFrameBucklingResult.profileType;
        bucStiffener.Dimension = MainFrameBucklingResult.Dimension;
        bucStiffener.stiffCategory = MainFrameBucklingResult.stiffCategory;
        bucStiffener.bucklingMode = MainFrameBucklingResult.bucklingMode;
        bucStiffener.loadScenario = MainFrameBucklingResult.loadScenario;
        bucStiffener.loadCondition = MainFrameBucklingResult.loadCondition ;
        bucStiffener.loadCase = MainFrameBucklingResult.loadCase;
        bucStiffener.SagHog = MainFrameBucklingResult.SagHog;
        bucStiffener.designLoadSet = MainFrameBucklingResult.designLoadSet;
        bucStiffener.loadType = MainFrameBucklingResult.LoadType;
        bucStiffener.draught = MainFrameBucklingResult.Draught; 
        bucStiffener.l_stf = MainFrameBucklingResult.l_stf;
        bucStiffener.P = MainFrameBucklingResult.P;
        bucStiffener.spacing = MainFrameBucklingResult.spacing;
        bucStiffener.t_p = MainFrameBucklingResult.t_p; 
         bucStiffener.b_eff = MainFrameBucklingResult.b_eff;
        bucStiffener.I_w = MainFrameBucklingResult.I_w;
        bucStiffener.R_eH_stiff = MainFrameBucklingResult.R_eH_stiff;
        bucStiffener.R_eH_plate = MainFrameBucklingResult.R_eH_plate;
        bucStiffener.sigma_a = MainFrameBucklingResult.sigma_a;
        bucStiffener.sigma_b = MainFrameBucklingResult.sigma_b;
        bucStiffener.sigma_x = MainFrameBucklingResult.sigma_x;
        bucStiffener.sigma_y = MainFrameBucklingResult.sigma_y;
        bucStiffener.tau = MainFrameBucklingResult.tau;
        bucStiffener.sigma_warping = MainFrameBucklingResult.sigma_warping;
        bucStiffener.t_f_req = MainFrameBucklingResult.t_f_req;
        bucStiffener.h_w_req = MainFrameBucklingResult.h_w_req;
        bucStiffener.t_w_req = MainFrameBucklingResult.t_w_req;
        bucStiffener.b_f_req = MainFrameBucklingResult.b_f_req;
        bucStiffener.Z_act = MainFrameBucklingResult.Z_act;
        bucStiffener.Z_req = MainFrameBucklingResult.Z_req;
        bucStiffener.t_p_req = MainFrameBucklingResult.t_p_req;
        bucStiffener.I_actBuc = MainFrameBucklingResult.I_act;
        bucStiffener.I_minReq = MainFrameBucklingResult.I_minReq;
        bucStiffener.eta_act = MainFrameBucklingResult.eta_act;
        bucStiffener.stressComb = MainFrameBucklingResult.stressCombinationCase;
        bucStiffener.eta_all = MainFrameBucklingResult.eta_all;
        // Reserve percentage eta_all / eta_act * 100, as in the stiffener summary.
        bucStiffener.eta_rel = MainFrameBucklingResult.eta_all / MainFrameBucklingResult.eta_act * 100;
        if (bucStiffener.eta_act > bucStiffener.eta_all) {
          bucStiffener.isOK = "No!";
        }
     		else {
          bucStiffener.isOK = "Yes";
        }

		// Intermediate values are taken at the picked index, so
		// MainFrameBucklingIntermediateResults must line up entry for entry with
		// MainFrameBucklingResults.
		MainFrameIntermediateBucklingResults = (MainFrameIntermediateBucklingResults)pcStiffener.MainFrameBucklingIntermediateResults[i2Save1];
		bucStiffener.A_s = MainFrameIntermediateBucklingResults.A_s;
		bucStiffener.C_x1 = MainFrameIntermediateBucklingResults.C_x1;
		bucStiffener.C_x2 = MainFrameIntermediateBucklingResults.C_x2;
		bucStiffener.b_1 = MainFrameIntermediateBucklingResults.b_1;
		bucStiffener.b_2 = MainFrameIntermediateBucklingResults.b_2;
		bucStiffener.M0 = MainFrameIntermediateBucklingResults.M_0;
		bucStiffener.M1 = MainFrameIntermediateBucklingResults.M_1;
		bucStiffener.S = MainFrameIntermediateBucklingResults.S;

        weakestBucklingMainFrames.Add(bucStiffener);
      } 
      return true;
        }
        #endregion

        #region [Get_Transverse_Stiffener_Supporting_Membrane_Tank_Results (Code Block)]

        /// <summary>
        /// Get_Transverse_Stiffener_Supporting_Membrane_Tank_Results
        /// </summary>
		public static bool Get_Transverse_Stiffener_Supporting_Membrane_Tank_Results(ref ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray, ref IPcStiffener pcStiffener, ref List<StiffenerSupportingMembraneTankResult> currentResults, ref int resultIndex, ref StiffenerSupportingMembraneTankResult result
			, IRuleService Service = null
		) {
            // GetResults returns the membrane-tank results stored in the stiffener's results
            // container. Each one is flagged and added, with no picking and no panel stamp.
            currentResults = pcStiffener.ResultsContainer.GetResults<StiffenerSupportingMembraneTankResult>();
          resultIndex = 0;
          while (resultIndex < currentResults.Count) {
            result = currentResults[resultIndex];
            // "No!" when the actual net modulus is below the required one; equality passes.
            result.isOK = "Yes";
            if (result.Z_act_net < result.Z_min_net) {
              result.isOK = "No!";
            }
            transverseStiffenerSupportingMembraneTankResultArray.Add(result);

            resultIndex = resultIndex + 1;
          }
      return true;
        }
        #endregion

        #region [Get_Trv_Stiff_Ice_class_Data (Code Block)]

        /// <summary>
        /// Get_Trv_Stiff_Ice_class_Data
        /// </summary>
		public static bool Get_Trv_Stiff_Ice_class_Data6ef0de8e_3e49_46a6_a9c4_7c8cf641345a(ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListIceClassFrameResult iceClassMainFrameRequirementArray, ref ListPolarClassFrameResult polarClassMainFrameRequirementArray, ref IPcStiffener pcStiffener, ref IceClassFrameResult iceClassFrameResult, ref PolarClassFrameResult polarClassFrameResult
			, IRuleService Service = null
		) {

            // Only the single ice-class result with the greatest Pressure is kept per stiffener. A
            // null return, meaning none was found, adds nothing.
            iceClassFrameResult = pcStiffener.ResultsContainer.GetMax<IceClassFrameResult>(a => a.Pressure);
            if (iceClassFrameResult != null) {
                // Main frames and other stiffeners go to separate ice-class lists and HDF5 tables.
                if (pcStiffener.IsMainFrame) {
                    iceClassMainFrameRequirementArray.Add(iceClassFrameResult);
                }
                else {
                    iceClassFrameRequirementArray.Add(iceClassFrameResult);
                }
            }
            // The polar-class pick is independent of the ice-class pick and is chosen by the
            // greatest Z_req.
            polarClassFrameResult = pcStiffener.ResultsContainer.GetMax<PolarClassFrameResult>(a => a.Z_req);
            if (polarClassFrameResult != null) {
                if (pcStiffener.IsMainFrame) {
                    polarClassMainFrameRequirementArray.Add(polarClassFrameResult);
                }
                else {
                    polarClassFrameRequirementArray.Add(polarClassFrameResult);
                }
            }
            return true;
        }
        #endregion

        #region [Get_bow_impact_results (Code Block)]

        /// <summary>
        /// Get_bow_impact_results
        /// </summary>
		public static bool Get_bow_impact_resultsff79ac54_7a14_4361_b262_73421b4938d0(ref ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref IPcStiffener pcStiffener
			, IRuleService Service = null
		) {
        // Bow impact results are added only when the collection has entries; none are stamped or
        // flagged here.
        if (pcStiffener.BowImpactResults.Count > 0) {
        	bowImpactTrvStiffenerResultsArray.AddObjectList(pcStiffener.BowImpactResults);
        }
      return true;
        }
        #endregion

        #region [Get_Independent_Gas_Tank_Transverse_Stiffener_Results (Code Block)]

        /// <summary>
        /// Get_Independent_Gas_Tank_Transverse_Stiffener_Results
        /// </summary>
		public static bool Get_Independent_Gas_Tank_Transverse_Stiffener_Results(ref ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray, ref IPcStiffener pcStiffener, ref int resultIndex, ref List<StiffenerOfIndependentGasTankResult> currentTransverseStiffenerOfIndependentGasTankResults, ref StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult
			, IRuleService Service = null
		) {

            // Same pattern as the membrane-tank block: every independent-gas-tank result is
            // flagged by the Z comparison and added.
            currentTransverseStiffenerOfIndependentGasTankResults = pcStiffener.ResultsContainer.GetResults<StiffenerOfIndependentGasTankResult>();
            resultIndex = 0;
            while (resultIndex < currentTransverseStiffenerOfIndependentGasTankResults.Count) {
                transverseStiffenerOfIndependentGasTankResult = currentTransverseStiffenerOfIndependentGasTankResults[resultIndex];
                transverseStiffenerOfIndependentGasTankResult.isOK = "Yes";
                if (transverseStiffenerOfIndependentGasTankResult.Z_act_net < transverseStiffenerOfIndependentGasTankResult.Z_min_net) {
                    transverseStiffenerOfIndependentGasTankResult.isOK = "No!";
                }
                transverseStiffenerOfIndependentGasTankResultArray.Add(transverseStiffenerOfIndependentGasTankResult);

                resultIndex = resultIndex + 1;
            }

            return true;
        }
        #endregion

        #region [Get_transverese_stiffener_sea_impact_result (Code Block)]

        /// <summary>
        /// Get_transverese_stiffener_sea_impact_result
        /// </summary>
		public static bool Get_transverese_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref IPcStiffener pcStiffener, ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult
			, IRuleService Service = null
		) {
        	// Keeps the sea impact result with the greatest P for this stiffener; a null return
        	// adds nothing.
        	trvStiffenerSeaImpactResult = pcStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => a.P);
        	if (trvStiffenerSeaImpactResult != null) {
				// Rounds the required gross web thickness with the RoundToHalf extension before
				// comparing, so the rounded value decides tw_isOK and is written out.
				trvStiffenerSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
				trvStiffenerSeaImpactResult.IsOK = "Yes";
				trvStiffenerSeaImpactResult.tw_isOK = "Yes";
				trvStiffenerSeaImpactResult.Z_isOK = "Yes";
				// The web and modulus checks set their own flags, and either one also sets the
				// overall IsOK to "No!". Example: tw_req_gr 10.5 against tw_act_gr 10 fails the
				// web check even if Z passes.
				if (trvStiffenerSeaImpactResult.tw_req_gr > trvStiffenerSeaImpactResult.tw_act_gr) {
					trvStiffenerSeaImpactResult.IsOK = "No!";
					trvStiffenerSeaImpactResult.tw_isOK = "No!";
				}
				if (trvStiffenerSeaImpactResult.Z_req_net > trvStiffenerSeaImpactResult.Z_act_net) {
					trvStiffenerSeaImpactResult.IsOK = "No!";
					trvStiffenerSeaImpactResult.Z_isOK = "No!";
				}
				trvStiffenerSeaImpactResultList.Add(trvStiffenerSeaImpactResult);
			}
      return true;
        }
        #endregion

        #region [Get_connection_strength_results (Code Block)]

        /// <summary>
        /// Get_connection_strength_results
        /// </summary>
		public static bool Get_connection_strength_results(ref ListConnectionStrengthData connectionStrengthConnectionsResultsArray, ref ListConnectionStrengthData connectionStrengthConnectionsAllResultsArray, ref IPcStiffenerConnection pcStiffenerConnection, ref int noConnStrengthResults, ref int i2Save, ref double worstCase, ref int iResult, ref ConnectionStrengthData connStrengthResult, ref double sigma_wPercent, ref double sigma_wcPercent, ref double tauPercent, ref ConnectionStrengthData connectionStrengthConnection
			, IRuleService Service = null
		) {
      // Connections without strength results are skipped entirely. In that case i2Save keeps the
      // value the caller gave it, which gates the welding step that follows.
      if (pcStiffenerConnection.ConnectionStrengthResults != null && 
      pcStiffenerConnection.ConnectionStrengthResults.Count > 0) {
        connectionStrengthConnectionsAllResultsArray.AddObjectList(pcStiffenerConnection.ConnectionStrengthResults);
        // worstCase starts at -1000 and i2Save at -1. A connection whose results all have
        // non-positive permissible values therefore ends with i2Save -1, so no strength row is
        // added and the welding step is skipped.
        worstCase = -1000;
        i2Save = -1;
      	noConnStrengthResults = pcStiffenerConnection.ConnectionStrengthResults.Count;
        iResult = 0;
        while (iResult < noConnStrengthResults) {
          connStrengthResult = (ConnectionStrengthData)pcStiffenerConnection.ConnectionStrengthResults[iResult];
          sigma_wPercent = 0;
          // Each of the three stresses is expressed as a percentage of its permissible value, and
          // a criterion with a permissible value of zero or less is ignored. The highest
          // percentage across all criteria and results picks the row.
          if (connStrengthResult.SigmaWPerm > 0) {
            sigma_wPercent = connStrengthResult.SigmaW / connStrengthResult.SigmaWPerm * 100;
            if (sigma_wPercent > worstCase) {
              worstCase = sigma_wPercent;
              i2Save = iResult;      
            }
          }
          sigma_wcPercent = 0;
          // Example: result 0 has SigmaW 90 over 100 (90%); result 1 has TauW 95 over TauPerm 80
          // (118.75%). After both, worstCase is 118.75 and i2Save is 1.
          if (connStrengthResult.SigmaWCPerm > 0) {
            sigma_wcPercent = connStrengthResult.SigmaWC / connStrengthResult.SigmaWCPerm * 100;
            if (sigma_wcPercent > worstCase) {
              worstCase = sigma_wcPercent;
              i2Save = iResult;        
            }
          }
          tauPercent  = 0;
          if (connStrengthResult.TauPerm > 0) {
            tauPercent = connStrengthResult.TauW / connStrengthResult.TauPerm * 100;
            if (tauPercent > worstCase) {
              worstCase = tauPercent;
              i2Save = iResult;        
            }
          }
          iResult = iResult + 1;
        }
        // One worst row per connection goes into the results list, while the full set went into
        // the all-results list above.
        if (i2Save >= 0) {
            connectionStrengthConnection = (ConnectionStrengthData)pcStiffenerConnection.ConnectionStrengthResults[i2Save];
            connectionStrengthConnectionsResultsArray.Add(connectionStrengthConnection);
        }
      }
      return true;
        }
        #endregion

        #region [Get_welding_results (Code Block)]

        /// <summary>
        /// Get_welding_results
        /// </summary>
		public static bool Get_welding_resultsb009d5d5_08ef_4df4_93c5_93d01d7ab0bb(ref int iC, ref ListWeldingStiffenerResults weldingConnectionsResultsArray, ref IPcStiffenerConnection pcStiffenerConnection, ref int i2Save, ref WeldingStiffenerResults weldingConnectionResult, ref double worst
			, IRuleService Service = null
		) {
      // Welding is scanned only when the connection-strength step left i2Save at zero or above.
      // That happens when it picked a row, or when the connection had no strength results and
      // i2Save kept the caller's 0.
      if (i2Save >= 0) {
        // The scan looks for the largest required leg length among four weld types, starting at 0.
        // Results whose four values are all zero or less are never picked.
        worst = 0;
        i2Save = -1;
        iC = 0;
        while (iC < pcStiffenerConnection.WeldingResults.Count) {
          weldingConnectionResult = (WeldingStiffenerResults)pcStiffenerConnection.WeldingResults[iC];
          // The four leg requirements are all checked against one running maximum. Example: row 0
          // with webStiff 4.0 and brkt 5.5, and row 1 with direct 5.0, pick row 0 at 5.5. Ties
          // keep the earlier row because the test is strictly greater-than.
          if (weldingConnectionResult.l_leg_req_webStiff > worst) {
            worst = weldingConnectionResult.l_leg_req_webStiff;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_brkt > worst)  {
            worst = weldingConnectionResult.l_leg_req_brkt;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_direct > worst) {
            worst = weldingConnectionResult.l_leg_req_direct;
            i2Save = iC;
          }
          if (weldingConnectionResult.l_leg_req_lug > worst) {
            worst = weldingConnectionResult.l_leg_req_lug;
            i2Save = iC;
          }
          iC = iC+1;
        }
        // One governing welding row per connection is added when any positive leg requirement was
        // found.
        if (i2Save >= 0) {
          weldingConnectionResult = (WeldingStiffenerResults)pcStiffenerConnection.WeldingResults[i2Save];
          weldingConnectionsResultsArray.Add(weldingConnectionResult);
        }
      }
      return true;
        }
        #endregion

        #region [Sort_conn_strength_and_welding_results (Code Block)]

        /// <summary>
        /// Sort_conn_strength_and_welding_results
        /// </summary>
		public static bool Sort_conn_strength_and_welding_results(ref ListConnectionStrengthData connectionStrengthConnectionsResultsArray, ref ListWeldingStiffenerResults weldingConnectionsResultsArray, ref Dictionary<string, ListConnectionStrengthData> tempDict, ref bool found, ref int i, ref ConnectionStrengthData obj, ref ListConnectionStrengthData sortedResultObjectsForKey, ref ListConnectionStrengthData tempList, ref ListConnectionStrengthData sortedConnectionStrengthResultArray, ref Dictionary<string, ListWeldingStiffenerResults> tempDictWeld, ref int iWeld, ref WeldingStiffenerResults objWeld, ref ListWeldingStiffenerResults sortedResultObjectsForKeyWeld, ref ListWeldingStiffenerResults tempListWeld, ref ListWeldingStiffenerResults sortedWeldingResultArray
			, IRuleService Service = null
		) {
      
      // Groups the per-connection picks by IntersectingPanel: first-seen rows open a group and
      // later rows with the same key join it, keeping their original order inside the group. A
      // null IntersectingPanel makes the dictionary lookup throw.
      tempDict = new Dictionary<string, ListConnectionStrengthData>();

            for (i = 0; i < connectionStrengthConnectionsResultsArray.Count; i++) {
                obj = (ConnectionStrengthData)connectionStrengthConnectionsResultsArray[i];
                // Example: picks keyed P1, P2, P1 produce the groups P1 {first, third} and P2
                // {second}.
                found = tempDict.TryGetValue(obj.IntersectingPanel, out sortedResultObjectsForKey);
                if (found) {
                    sortedResultObjectsForKey.Add(obj);
                } else {
                    tempList = new ListConnectionStrengthData();
                    tempList.Add(obj);
                    tempDict.Add(obj.IntersectingPanel, tempList);
                }
            }
            sortedConnectionStrengthResultArray = new ListConnectionStrengthData();
            // Groups are concatenated in the order the dictionary enumerates them; this is
            // grouping, not an alphabetical sort.
            foreach (KeyValuePair<string, ListConnectionStrengthData> entry in tempDict) {
                sortedConnectionStrengthResultArray.AddRange(entry.Value);
            }
            tempDictWeld = new Dictionary<string, ListWeldingStiffenerResults>();
            // The welding picks are grouped by IntersectingPanel in exactly the same way, into
            // their own dictionary and output list.
            for (iWeld = 0; iWeld < weldingConnectionsResultsArray.Count; iWeld++) {
                objWeld = (WeldingStiffenerResults)weldingConnectionsResultsArray[iWeld];
                found = tempDictWeld.TryGetValue(objWeld.IntersectingPanel, out sortedResultObjectsForKeyWeld);
                if (found) {
                    sortedResultObjectsForKeyWeld.Add(objWeld);
                } else {
                    tempListWeld = new ListWeldingStiffenerResults();
                    tempListWeld.Add(objWeld);
                    tempDictWeld.Add(objWeld.IntersectingPanel, tempListWeld);
                }
            }
            sortedWeldingResultArray = new ListWeldingStiffenerResults();
            foreach (KeyValuePair<string, ListWeldingStiffenerResults> entry in tempDictWeld) {
                sortedWeldingResultArray.AddRange(entry.Value);
            }
       return true;
        }
        #endregion

        #region [RunLinkCompiled (Code Block)]

        /// <summary>
        /// RunLinkCompiled
        /// </summary>
		public static bool RunLinkCompiled(ref IPcPanel pcPanel, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string minThicknessGroupPath, ref string iceClassBeltGroupPath, ref string weldingGroupPath, ref double XPositionInmm, ref bool ExtendedOutput, ref string HDF5Path, ref string corrosionGroupPath, ref string connectionStrengthGroupPath
			, IRuleService Service = null
		) {
            // With no service given, the shared TaskDiagramBase.GlobalService is used and then
            // passed on to every block call.
            if (Service == null) {
                Service = TaskDiagramBase.GlobalService;
            }
        	#region ## Calculation
      //Initialize output arrays for writing results to output file in HDF5
      double rounded = 0;
      // These scratch values are shared by ref across all Get_ calls of the run. Each block
      // overwrites the ones it needs, so their values between calls carry no meaning.
      int iTem = 0;
      int iC = 0;
      int i2Save1 = 0;
      int i2Save2 = 0;
      int i2Save3 = 0;
      double thisStiffRelZ = 0;
      double thisStiffReqtw = 0;
      double highestStiffRelZ = 0;
      double highestStiffReqtw = 0;
      double thisStiffReqAsh = 0;
      double highestStiffReqAsh = 0;
      double thisRelEta = 0;
      double highestRelEta = 0;

      // Corrosion additions
      ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerExArray = null;
      ListCorrosionAdditionPcStiffenerEx CorrosionAdditionStiffenerSpanExArray = null;

      // Rule results
      ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray = null;
	  ListMainFrameBucklingResults bucklingResultsMainFrameArray = null; 
      ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray = null;
	  ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray = null;
      ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray = null;
      ListStiffenerSlendernessResults slendernessResultsStiffenerSpanArray = null;
      ListStiffenerSlendernessResults slendernessResultsMainFramesArray = null;
      ListStiffenerSlendernessResults slendernessResultsMainFrameSpanArray = null;
      ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray = null;
      ListStiffenerYieldingResults yieldingResultsStiffenerSpanArray = null;
      ListMainFrameYieldingResults yieldingResultsMainFramesArray = null;
      ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray = null;
      ListConnectionStrengthData connectionStrengthConnectionsResultsArray = null;
      ListConnectionStrengthData connectionStrengthConnectionsAllResultsArray = null; 
      ListWeldingStiffenerResults weldingConnectionsResultsArray = null; 
      ListBowImpactStiffener bowImpactTrvStiffenerResultsArray = null;
      ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList = null;
      ListIceClassFrameResult iceClassFrameRequirementArray = null;
      ListPolarClassFrameResult polarClassFrameRequirementArray = null;
      ListIceClassFrameResult iceClassMainFrameRequirementArray = null;
      ListPolarClassFrameResult polarClassMainFrameRequirementArray = null;
      ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray = null;
      ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray = null;

	  // Working variables such as this are passed by ref only so the blocks have somewhere to put
	  // the item they are examining. After a call they point at whatever that block handled last.
	  StiffenerYieldingResults StiffenerYieldingResult = null;

      // Additional lists for output
      ListStiffenerYieldingResults highestZreqStiffeners = null; 
      ListStiffenerYieldingResults highestTwReqStiffeners = null;
      ListStiffenerYieldingResults highestZreqStiffenerSpans = null;
      ListStiffenerYieldingResults highestTwReqStiffenerSpans = null;
	  StiffenerBucklingResults StiffenerBucklingResult = null;
      StiffenerBucklingSummary bucStiffener = null;
      ListStiffenerBucklingSummary weakestBucklingStiffeners = null;
      MainFrameYieldingResults MainFrameYieldingResult = null;
      ListMainFrameYieldingResults highestZreqMainFrames = null;
      ListMainFrameYieldingResults highestTwReqMainFrames = null;
      ListMainFrameYieldingResults highestAshReqMainFrames = null;
	  MainFrameBucklingResults MainFrameBucklingResult = null;
      ListStiffenerBucklingSummary weakestBucklingMainFrames = null;

		// For welding results
      ListWeldingStiffenerResults sortedWeldingResultArray = null;
      // The dictionaries and lists used for grouping are created inside
      // Sort_conn_strength_and_welding_results; they stay null until it runs.
      Dictionary<string, ListConnectionStrengthData> tempDict = null;
      bool found = false;
      int i = 0;
      ConnectionStrengthData obj = null;
      ListConnectionStrengthData sortedResultObjectsForKey = null;
      ListConnectionStrengthData tempList = null;
      ListConnectionStrengthData sortedConnectionStrengthResultArray = null;
      Dictionary<string, ListWeldingStiffenerResults> tempDictWeld = null;
      int iWeld = 0;
      WeldingStiffenerResults objWeld = null;
      ListWeldingStiffenerResults sortedResultObjectsForKeyWeld = null;
      ListWeldingStiffenerResults tempListWeld = null;



      // Must run before the loops, because every result list starts null and the Get_ blocks add
      // to them without checking.
      Initialize_result_arrays(ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref thisStiffReqAsh, ref highestStiffReqAsh, ref thisRelEta, ref highestRelEta, ref CorrosionAdditionStiffenerExArray, ref CorrosionAdditionStiffenerSpanExArray, ref bucklingResultsTrvStiffenersArray, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingIntermediateResultsMainFrameArray, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsStiffenerSpanArray, ref slendernessResultsMainFramesArray, ref slendernessResultsMainFrameSpanArray, ref yieldingResultsTrvStiffenersArray, ref yieldingResultsStiffenerSpanArray, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsStiffenerSpansArray, ref minThicknessResultsMainFramesArray, ref connectionStrengthConnectionsResultsArray, ref connectionStrengthConnectionsAllResultsArray, ref weldingConnectionsResultsArray, ref bowImpactTrvStiffenerResultsArray, ref trvStiffenerSeaImpactResultList, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref iceClassMainFrameRequirementArray, ref polarClassMainFrameRequirementArray, ref transverseStiffenerSupportingMembraneTankResultArray, ref transverseStiffenerOfIndependentGasTankResultArray, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, ref weakestBucklingStiffeners, ref highestZreqMainFrames, ref highestTwReqMainFrames, ref highestAshReqMainFrames, ref weakestBucklingMainFrames, Service);



      // Per stiffener: its spans first, then the stiffener-level blocks, then its connections.
      // Per-item holders are declared fresh inside the loop, while the result lists accumulate
      // across all stiffeners of the panel.
      for(int stiflistpoint=0; stiflistpoint<pcPanel.PcStiffeners.Count;stiflistpoint++) {
        IPcStiffener pcStiffener = null;
        pcStiffener = pcPanel.PcStiffeners[stiflistpoint];
        StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults = null;
        StiffenerMinThicknessResults minThicknessResultStiffener = null;
        StiffenerSlendernessResults slendernessResultStiffener = null;
        MainFrameBracketYieldingResults yieldingResultMainFrameBracket = null;
        MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults = null;
        List <StiffenerSupportingMembraneTankResult> currentResults = null;
        int resultIndex = 0;
        StiffenerSupportingMembraneTankResult result = null;

        IceClassFrameResult iceClassFrameResult = null;
        PolarClassFrameResult polarClassFrameResult = null;
        List <StiffenerOfIndependentGasTankResult> currentTransverseStiffenerOfIndependentGasTankResults = null;
        StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult = null;
        StiffenerSeaImpactResult trvStiffenerSeaImpactResult = null;

        // Span blocks run for every span of the stiffener. Their highest-requirement picks are
        // made per span, so one stiffener can add several rows to the span summary lists.
        for(int sspanlistpoint=0; sspanlistpoint<pcStiffener.StiffenerSpans.Count;sspanlistpoint++) {
          IPcStiffenerSpan pcStiffenerSpan = null;
          pcStiffenerSpan = pcStiffener.StiffenerSpans[sspanlistpoint];
          StiffenerMinThicknessResults minThicknessResultStiffenerSpan = null;
          StiffenerSlendernessResults slendernessResultStiffenerSpan = null;
          StiffenerYieldingResults yieldingResultStiffenerSpan = null;

          //Stiffener Span Corrosion Additions
          Get_stiffener_span_corrosion_additions(ref CorrosionAdditionStiffenerSpanExArray, ref pcStiffenerSpan, Service);

          //Stiffener Span Min Thickness Results
          Get_stiffener_span_min_thickness_results(ref pcPanel, ref rounded, ref iTem, ref iC, ref minThicknessResultsStiffenerSpansArray, ref pcStiffenerSpan, ref minThicknessResultStiffenerSpan, Service);

          // Stiffener Span Slenderness Results
          Get_stiffener_span_slenderness(ref pcPanel, ref rounded, ref iTem, ref iC, ref slendernessResultsStiffenerSpanArray, ref slendernessResultsMainFrameSpanArray, ref pcStiffenerSpan, ref slendernessResultStiffenerSpan, Service);

          // Stiffener Span Yielding Results
          Get_stiffener_span_yielding(ref pcPanel, ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref yieldingResultsStiffenerSpanArray, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, ref pcStiffenerSpan, ref yieldingResultStiffenerSpan, Service);
        }

        //Stiffener Corrosion Additions
        Get_stiffener_corrosion_additions(ref CorrosionAdditionStiffenerExArray, ref pcStiffener, Service);

                // Stiffener Yielding Results
        Get_TRV_stiff_Yielding_Resultse4a3c70b_a549_437d_afd8_4bf96caa8055(ref pcPanel, ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref yieldingResultsTrvStiffenersArray, ref StiffenerYieldingResult, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref pcStiffener, Service);  



        // Stiffener Buckling Results
        Get_TRV_Stiff_Buckling_Resultsc4b19b41_6e4b_4f39_be46_223cb341703a(ref pcPanel, ref iTem, ref iC, ref i2Save1, ref thisRelEta, ref highestRelEta, ref bucklingResultsTrvStiffenersArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref StiffenerBucklingResult, ref bucStiffener, ref weakestBucklingStiffeners, ref pcStiffener, ref StiffenerIntermediateBucklingResults, Service);



        // Stiffener Min Thickness Result
        Get_Minimum_Thickness_Requirements0a336eb2_8f18_4880_aebe_33aa5b858464(ref pcPanel, ref rounded, ref iTem, ref iC, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsMainFramesArray, ref pcStiffener, ref minThicknessResultStiffener, Service);



        // Stiffener Slenderness Results
        Get_Slenderness_Results5480f4b0_6eed_40b3_9309_a2614101c288(ref pcPanel, ref rounded, ref iTem, ref iC, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsMainFramesArray, ref pcStiffener, ref slendernessResultStiffener, Service);
        
        
        // Maintframe Yielding Results
        Get_Main_Frame_yielding_Results754bc17c_3154_45fc_b79f_182e62a9624b(ref pcPanel, ref rounded, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref i2Save3, ref thisStiffRelZ, ref thisStiffReqtw, ref highestStiffRelZ, ref highestStiffReqtw, ref thisStiffReqAsh, ref highestStiffReqAsh, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref MainFrameYieldingResult, ref highestZreqMainFrames, ref highestTwReqMainFrames, ref highestAshReqMainFrames, ref pcStiffener, ref yieldingResultMainFrameBracket, Service);
        
        // Maintframe Buckling Results
        Get_Main_Frame_buckling_Resultsffc5ca55_640f_479b_a86f_98b8ac1388c7(ref pcPanel, ref iTem, ref iC, ref i2Save1, ref thisRelEta, ref highestRelEta, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsMainFrameArray, ref bucStiffener, ref MainFrameBucklingResult, ref weakestBucklingMainFrames, ref pcStiffener, ref MainFrameIntermediateBucklingResults, Service);
        
        // stiffener supports membrane tank
        Get_Transverse_Stiffener_Supporting_Membrane_Tank_Results(ref transverseStiffenerSupportingMembraneTankResultArray, ref pcStiffener, ref currentResults, ref resultIndex, ref result, Service);



        // trv stiff ice class data
        Get_Trv_Stiff_Ice_class_Data6ef0de8e_3e49_46a6_a9c4_7c8cf641345a(ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref iceClassMainFrameRequirementArray, ref polarClassMainFrameRequirementArray, ref pcStiffener, ref iceClassFrameResult, ref polarClassFrameResult, Service);



        // trv bow impact
        Get_bow_impact_resultsff79ac54_7a14_4361_b262_73421b4938d0(ref bowImpactTrvStiffenerResultsArray, ref pcStiffener, Service);
        
        
        
        // independent gas tank
        Get_Independent_Gas_Tank_Transverse_Stiffener_Results(ref transverseStiffenerOfIndependentGasTankResultArray, ref pcStiffener, ref resultIndex, ref currentTransverseStiffenerOfIndependentGasTankResults, ref transverseStiffenerOfIndependentGasTankResult, Service);
        
        
        
        // trv stiff sea impact
        Get_transverese_stiffener_sea_impact_result(ref trvStiffenerSeaImpactResultList, ref pcStiffener, ref trvStiffenerSeaImpactResult, Service);

        // Each connection of the stiffener gets a connection-strength pick and, depending on that,
        // a welding pick.
        for (int conlistpoint=0; conlistpoint < pcStiffener.PcStiffenerConnections.Count; conlistpoint++) {
          IPcStiffenerConnection pcStiffenerConnection = null;
          pcStiffenerConnection = pcStiffener.PcStiffenerConnections[conlistpoint];
          ConnectionStrengthData connectionStrengthConnection = null;
          WeldingStiffenerResults weldingConnectionResult = null;

      // Connection strength results
      double worstCase = 0;
      // i2Save starts at 0 for each connection. If the connection has no strength results the
      // strength block leaves it at 0, which still lets the welding block scan; only a real scan
      // that found nothing sets it to -1.
      int i2Save = 0;
      int noConnStrengthResults = 0;
      int iResult = 0;
      ConnectionStrengthData connStrengthResult = null;
      double sigma_wPercent = 0;
      double sigma_wcPercent = 0;
      double tauPercent = 0;
      Get_connection_strength_results(ref connectionStrengthConnectionsResultsArray, ref connectionStrengthConnectionsAllResultsArray, ref pcStiffenerConnection, ref noConnStrengthResults, ref i2Save, ref worstCase, ref iResult, ref connStrengthResult, ref sigma_wPercent, ref sigma_wcPercent, ref tauPercent, ref connectionStrengthConnection, Service);

      // Welding Results
      
      double worst = 0;
      // The shared iC counter is reused by the welding scan and reset there, and worst is a fresh
      // local for each connection.
      Get_welding_resultsb009d5d5_08ef_4df4_93c5_93d01d7ab0bb(ref iC, ref weldingConnectionsResultsArray, ref pcStiffenerConnection, ref i2Save, ref weldingConnectionResult, ref worst, Service);


        } //End connection list
      } // End stiffenerfor


      // Grouping has to run after all stiffeners are processed, because it reads the complete pick
      // lists. It must also run before the Connections writes, which take the sorted lists it
      // creates.
      Sort_conn_strength_and_welding_results(ref connectionStrengthConnectionsResultsArray, ref weldingConnectionsResultsArray, ref tempDict, ref found, ref i, ref obj, ref sortedResultObjectsForKey, ref tempList, ref sortedConnectionStrengthResultArray, ref tempDictWeld, ref iWeld, ref objWeld, ref sortedResultObjectsForKeyWeld, ref tempListWeld, ref sortedWeldingResultArray, Service);
 	 	
 // Export output to HDF5
if (ExtendedOutput) {
              // Only when ExtendedOutput is set are the full per-load-case tables written: all
              // stiffener and main-frame yielding and buckling rows, their intermediate buckling
              // values and the bow impact rows. HDF5Group and ItemArrayName hold key names that
              // must match keys in the context built alongside.
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "yieldingGroupPath",
                  HDF5Table = "TransverseStiffeners",
                  ItemArrayName = "yieldingResultsTrvStiffenersArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
                  ReplaceKeyColumnIndex = 5,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["yieldingGroupPath"] = yieldingGroupPath,
                  ["yieldingResultsTrvStiffenersArray"] = yieldingResultsTrvStiffenersArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              // Buckling rows use ReplaceKeyColumnIndex 3, where yielding rows use 5. The index is
              // set per item type, so a change to a table's item type needs this value checked
              // too.
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "bucklingGroupPath",
                  HDF5Table = "TransverseStiffeners",
                  ItemArrayName = "bucklingResultsTrvStiffenersArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults",
                  ReplaceKeyColumnIndex = 3,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["bucklingGroupPath"] = bucklingGroupPath,
                  ["bucklingResultsTrvStiffenersArray"] = bucklingResultsTrvStiffenersArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              // Intermediate buckling tables use column index 1 with the same XPositionInmm key
              // variable.
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "bucklingGroupPath",
                  HDF5Table = "TransverseStiffenersIntermediate",
                  ItemArrayName = "bucklingIntermediateResultsTrvStiffenersArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults",
                  ReplaceKeyColumnIndex = 1,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["bucklingGroupPath"] = bucklingGroupPath,
                  ["bucklingIntermediateResultsTrvStiffenersArray"] = bucklingIntermediateResultsTrvStiffenersArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "yieldingGroupPath",
                  HDF5Table = "MainFrames",
                  ItemArrayName = "yieldingResultsMainFramesArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults",
                  ReplaceKeyColumnIndex = 4,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["yieldingGroupPath"] = yieldingGroupPath,
                  ["yieldingResultsMainFramesArray"] = yieldingResultsMainFramesArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "bucklingGroupPath",
                  HDF5Table = "MainFrames",
                  ItemArrayName = "bucklingResultsMainFrameArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults",
                  ReplaceKeyColumnIndex = 3,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["bucklingGroupPath"] = bucklingGroupPath,
                  ["bucklingResultsMainFrameArray"] = bucklingResultsMainFrameArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "bucklingGroupPath",
                  HDF5Table = "MainFramesIntermediate",
                  ItemArrayName = "bucklingIntermediateResultsMainFrameArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults",
                  ReplaceKeyColumnIndex = 1,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["bucklingGroupPath"] = bucklingGroupPath,
                  ["bucklingIntermediateResultsMainFrameArray"] = bucklingIntermediateResultsMainFrameArray,
                  ["XPositionInmm"] = XPositionInmm
              });
              // Bow impact rows go into the yielding group under their own table, with column
              // index 8.
              new WriteRuleObjectsToHDF5 {
                  HDF5Group = "yieldingGroupPath",
                  HDF5Table = "TransverseStiffeners_BowImpact",
                  ItemArrayName = "bowImpactTrvStiffenerResultsArray",
                  ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener",
                  ReplaceKeyColumnIndex = 8,
                  ReplaceKeyVariableName = "XPositionInmm",
                  ReplaceRemoveRows = false,
                  RowCount = -1,
                  RowIndexFirst = -1,
                  Mode = HDF5Mode.Replace
              }.Execute(null, new DualRuleTaskExecutionContext {
                  ["HDF5Path"] = HDF5Path,
                  ["yieldingGroupPath"] = yieldingGroupPath,
                  ["bowImpactTrvStiffenerResultsArray"] = bowImpactTrvStiffenerResultsArray,
                  ["XPositionInmm"] = XPositionInmm
              });
         }

            // The writes from here on run regardless of ExtendedOutput: minimum thickness,
            // slenderness, brackets, all summary picks, tank, ice, polar, sea impact, corrosion
            // and connection tables.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "minThicknessGroupPath",
                HDF5Table = "TransverseStiffeners",
                ItemArrayName = "minThicknessResultsTrvStiffenersArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["minThicknessGroupPath"] = minThicknessGroupPath,
                ["minThicknessResultsTrvStiffenersArray"] = minThicknessResultsTrvStiffenersArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "slendernessGroupPath",
                HDF5Table = "TransverseStiffeners",
                ItemArrayName = "slendernessResultsTrvStiffenersArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["slendernessGroupPath"] = slendernessGroupPath,
                ["slendernessResultsTrvStiffenersArray"] = slendernessResultsTrvStiffenersArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "minThicknessGroupPath",
                HDF5Table = "MainFrames",
                ItemArrayName = "minThicknessResultsMainFramesArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["minThicknessGroupPath"] = minThicknessGroupPath,
                ["minThicknessResultsMainFramesArray"] = minThicknessResultsMainFramesArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "slendernessGroupPath",
                HDF5Table = "MainFrames",
                ItemArrayName = "slendernessResultsMainFramesArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["slendernessGroupPath"] = slendernessGroupPath,
                ["slendernessResultsMainFramesArray"] = slendernessResultsMainFramesArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "MainFrameBrackets",
                ItemArrayName = "yieldingResultsMainFrameBracketsArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["yieldingResultsMainFrameBracketsArray"] = yieldingResultsMainFrameBracketsArray,
                ["XPositionInmm"] = XPositionInmm
            });
            // The summary tables contain only the picked governing rows, one per stiffener (or per
            // span for the span tables), so these tables stay small even when the full tables are
            // skipped.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "Highest_Z_req_TRVstiffeners",
                ItemArrayName = "highestZreqStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["highestZreqStiffeners"] = highestZreqStiffeners,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "Highest_tw_req_TRVstiffeners",
                ItemArrayName = "highestTwReqStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["highestTwReqStiffeners"] = highestTwReqStiffeners,
                ["XPositionInmm"] = XPositionInmm
            });
            // Weakest-buckling summaries for stiffeners go to an aggregated table in the buckling
            // group, with column index 4.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "bucklingGroupPath",
                HDF5Table = "TRVStiffenerBucklingAggregated",
                ItemArrayName = "weakestBucklingStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["bucklingGroupPath"] = bucklingGroupPath,
                ["weakestBucklingStiffeners"] = weakestBucklingStiffeners,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "Highest_Z_req_MainFrames",
                ItemArrayName = "highestZreqMainFrames",
                ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["highestZreqMainFrames"] = highestZreqMainFrames,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "Highest_tw_req_MainFrames",
                ItemArrayName = "highestTwReqMainFrames",
                ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["highestTwReqMainFrames"] = highestTwReqMainFrames,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "Highest_Ash_req_MainFrames",
                ItemArrayName = "highestAshReqMainFrames",
                ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["highestAshReqMainFrames"] = highestAshReqMainFrames,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "bucklingGroupPath",
                HDF5Table = "MainFrameBucklingAggregated",
                ItemArrayName = "weakestBucklingMainFrames",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["bucklingGroupPath"] = bucklingGroupPath,
                ["weakestBucklingMainFrames"] = weakestBucklingMainFrames,
                ["XPositionInmm"] = XPositionInmm
            });
            // Membrane-tank and independent-gas-tank results are written into the yielding group,
            // each with its own table name and column index.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "TransverseStiffenerSupportingMembraneTank",
                ItemArrayName = "transverseStiffenerSupportingMembraneTankResultArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["transverseStiffenerSupportingMembraneTankResultArray"] = transverseStiffenerSupportingMembraneTankResultArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "TransverseStiffenerOfIndependentGasTank",
                ItemArrayName = "transverseStiffenerOfIndependentGasTankResultArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult",
                ReplaceKeyColumnIndex = 2,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["transverseStiffenerOfIndependentGasTankResultArray"] = transverseStiffenerOfIndependentGasTankResultArray,
                ["XPositionInmm"] = XPositionInmm
            });
            // The four ice and polar tables go to the ice class belt group, split between ordinary
            // transverse stiffeners and main frames in the same way as the lists.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "IceClassTransverseStiffenerResults",
                ItemArrayName = "iceClassFrameRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
                ["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "PolarClassTransverseStiffenerResults",
                ItemArrayName = "polarClassFrameRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
                ["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "IceClassMainFrameResults",
                ItemArrayName = "iceClassMainFrameRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
                ["iceClassMainFrameRequirementArray"] = iceClassMainFrameRequirementArray,
                ["XPositionInmm"] = XPositionInmm
            });
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "iceClassBeltGroupPath",
                HDF5Table = "PolarClassMainFrameResults",
                ItemArrayName = "polarClassMainFrameRequirementArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
                ["polarClassMainFrameRequirementArray"] = polarClassMainFrameRequirementArray,
                ["XPositionInmm"] = XPositionInmm
            });
            // Sea impact rows hold one maximum-P result per stiffener, with the rounded web
            // requirement and the verdict flags set earlier.
            new WriteRuleObjectsToHDF5 {
                HDF5Group = "yieldingGroupPath",
                HDF5Table = "TrvStiffenersSeaImpact",
                ItemArrayName = "trvStiffenerSeaImpactResultList",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult",
                ReplaceKeyColumnIndex = 6,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            }.Execute(null, new DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["yieldingGroupPath"] = yieldingGroupPath,
                ["trvStiffenerSeaImpactResultList"] = trvStiffenerSeaImpactResultList,
                ["XPositionInmm"] = XPositionInmm
          });
        // Corrosion tables hold the span and stiffener corrosion additions exactly as collected,
        // with no stamping or rounding applied.
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "corrosionGroupPath",
            HDF5Table = "StiffenerSpan",
            ItemArrayName = "CorrosionAdditionStiffenerSpanExArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPcStiffenerEx",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["corrosionGroupPath"] = corrosionGroupPath,
            ["CorrosionAdditionStiffenerSpanExArray"] = CorrosionAdditionStiffenerSpanExArray,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "corrosionGroupPath",
            HDF5Table = "Stiffener",
            ItemArrayName = "CorrosionAdditionStiffenerExArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPcStiffenerEx",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["corrosionGroupPath"] = corrosionGroupPath,
            ["CorrosionAdditionStiffenerExArray"] = CorrosionAdditionStiffenerExArray,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "minThicknessGroupPath",
            HDF5Table = "StiffenerSpan",
            ItemArrayName = "minThicknessResultsStiffenerSpansArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["minThicknessGroupPath"] = minThicknessGroupPath,
            ["minThicknessResultsStiffenerSpansArray"] = minThicknessResultsStiffenerSpansArray,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "slendernessGroupPath",
            HDF5Table = "StiffenerSpan",
            ItemArrayName = "slendernessResultsStiffenerSpanArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["slendernessGroupPath"] = slendernessGroupPath,
            ["slendernessResultsStiffenerSpanArray"] = slendernessResultsStiffenerSpanArray,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "yieldingGroupPath",
            HDF5Table = "StiffenerSpan",
            ItemArrayName = "yieldingResultsStiffenerSpanArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["yieldingResultsStiffenerSpanArray"] = yieldingResultsStiffenerSpanArray,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "yieldingGroupPath",
            HDF5Table = "Highest_Z_req_TRVstiffenerSpans",
            ItemArrayName = "highestZreqStiffenerSpans",
            ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestZreqStiffenerSpans"] = highestZreqStiffenerSpans,
            ["XPositionInmm"] = XPositionInmm
          });
        new WriteRuleObjectsToHDF5 {
            HDF5Group = "yieldingGroupPath",
            HDF5Table = "Highest_tw_req_TRVstiffenerSpans",
            ItemArrayName = "highestTwReqStiffenerSpans",
            ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
            ReplaceKeyColumnIndex = 5,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
        }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestTwReqStiffenerSpans"] = highestTwReqStiffenerSpans,
            ["XPositionInmm"] = XPositionInmm
			  });
          // Connection strength is written from the grouped list rather than the unsorted
          // per-connection picks, so its rows come out grouped by intersecting panel.
          new WriteRuleObjectsToHDF5 {
            HDF5Group = "connectionStrengthGroupPath",
            HDF5Table = "Connections",
            ItemArrayName = "sortedConnectionStrengthResultArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData",
            ReplaceKeyColumnIndex = 6,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
          }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
			      ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["sortedConnectionStrengthResultArray"] = sortedConnectionStrengthResultArray,
            ["XPositionInmm"] = XPositionInmm
          });
          // Welding rows are likewise written from the grouped list, using column index 7.
          new WriteRuleObjectsToHDF5 {
            HDF5Group = "weldingGroupPath",
            HDF5Table = "Connections",
            ItemArrayName = "sortedWeldingResultArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults",
            ReplaceKeyColumnIndex = 7,
            ReplaceKeyVariableName = "XPositionInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Replace
          }.Execute(null, new DualRuleTaskExecutionContext {
            ["HDF5Path"] = HDF5Path,
			      ["weldingGroupPath"] = weldingGroupPath,
            ["sortedWeldingResultArray"] = sortedWeldingResultArray,
            ["XPositionInmm"] = XPositionInmm
          });

      // Clearing must come after every write; clearing earlier would write empty tables. The
      // grouping step must have run first, since it creates sortedConnectionStrengthResultArray.
      Clear_Result_Lists2987b2d8_a14f_4e04_b8ec_9f5a0dd76f98(ref bucklingResultsTrvStiffenersArray, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingIntermediateResultsMainFrameArray, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsMainFramesArray, ref yieldingResultsTrvStiffenersArray, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsStiffenerSpansArray, ref minThicknessResultsMainFramesArray, ref connectionStrengthConnectionsResultsArray, ref connectionStrengthConnectionsAllResultsArray, ref weldingConnectionsResultsArray, ref bowImpactTrvStiffenerResultsArray, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref highestZreqStiffenerSpans, ref highestTwReqStiffenerSpans, ref sortedConnectionStrengthResultArray, Service);

					#endregion
				return true;
        }
        #endregion

        #region [Clear_Result_Lists (Code Block)]

        /// <summary>
        /// Clear_Result_Lists
        /// </summary>
		public static bool Clear_Result_Lists2987b2d8_a14f_4e04_b8ec_9f5a0dd76f98(ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref ListConnectionStrengthData connectionStrengthConnectionsResultsArray, ref ListConnectionStrengthData connectionStrengthConnectionsAllResultsArray, ref ListWeldingStiffenerResults weldingConnectionsResultsArray, ref ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerYieldingResults highestZreqStiffenerSpans, ref ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref ListConnectionStrengthData sortedConnectionStrengthResultArray
			, IRuleService Service = null
		) {
      // Calls Clear on each list it receives, so every argument must be non-null. The initializer
      // and the grouping step guarantee this when the method is called from RunLinkCompiled.
      yieldingResultsTrvStiffenersArray.Clear();
      yieldingResultsMainFramesArray.Clear();
      yieldingResultsMainFrameBracketsArray.Clear();
      bucklingResultsTrvStiffenersArray.Clear();
      bucklingIntermediateResultsTrvStiffenersArray.Clear();
      bucklingResultsMainFrameArray.Clear();
      bucklingIntermediateResultsMainFrameArray.Clear();
      minThicknessResultsTrvStiffenersArray.Clear();
      minThicknessResultsStiffenerSpansArray.Clear();
      minThicknessResultsMainFramesArray.Clear();
      slendernessResultsTrvStiffenersArray.Clear();
      slendernessResultsMainFramesArray.Clear();
      bowImpactTrvStiffenerResultsArray.Clear();
      // Both the per-connection picks and their grouped copy are emptied, together with the
      // all-results list.
      connectionStrengthConnectionsResultsArray.Clear();
      sortedConnectionStrengthResultArray.Clear();
      connectionStrengthConnectionsAllResultsArray.Clear();
      weldingConnectionsResultsArray.Clear();
      highestZreqStiffeners.Clear(); 
        highestZreqStiffenerSpans.Clear();
        highestTwReqStiffeners.Clear();
        highestTwReqStiffenerSpans.Clear();
            return true;
        }
        #endregion
    }
}
