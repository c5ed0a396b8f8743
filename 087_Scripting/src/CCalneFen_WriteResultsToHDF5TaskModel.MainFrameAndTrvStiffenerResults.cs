/*
 * Collects the rule-check results held by a PrTransverseStiffener into the caller's output lists.
 * Requirement values are rounded and "Yes"/"No!" verdict strings are set on the result objects
 * along the way. Each static method handles one result family: main frame yielding and brackets,
 * buckling, membrane tank support, ice and polar class, welding, bow impact, independent gas tanks
 * and sea impact. Where a governing case is picked, only that case is finalised for the summary
 * list, and the complete set is appended to a full list first. Output lists and scratch variables
 * are passed by ref, so counters, the rounded value and the last selected result stay visible to
 * the caller, and every method returns true.
 */
namespace Scripting {
  using GALDALOR.BRIX.Rules;
  using GALDALOR.BRIX.Rules.Tasks;
  using GALDALOR.Brix.Units;
  using GALDALOR.Common.MessageHandler;
  using GALDALOR.Nauticus.Hull.CsisModel;
  using GALDALOR.Nauticus.Hull.CrossSection;
  using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
  using GALDALOR.Nauticus.Hull.HullModel;
  using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
  using GALDALOR.ShipRules.Common.Commands;
  using GALDALOR.ShipRules.Common;
  using GALDALOR.ShipRules.RuleServiceLibrary;
  using RuleInterfaces.MELVENIX_RV5;
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Linq;
  using Allegro.TaskExecution;
  using Allegro.Core;


    /// <summary>
    /// CCalneFen_WriteResultsToHDF5TaskModel aggregates transverse stiffener results from MELVENIX RV5 prescriptive rule checks
    /// and writes them to a collection for output.
    /// </summary>
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase {

        #region Transverse Stiffener Output Methods

        /// <summary>
        /// Gets the Main Frame yielding results from the transverse stiffener and stores them in the yielding results arrays.
        /// This method processes Main Frame yielding results, identifies those with highest requirements based on
        /// section modulus, web thickness and shear area, and adds them to the result lists.
        /// </summary>
        public static bool Get_Main_Frame_yielding_Results(
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults yieldingResultsMainFramesArray,
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,
          ref double rounded, 
          ref RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults MainFrameYieldingResult,
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestZreqMainFrames,
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestTwReqMainFrames,
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestAshReqMainFrames,
          ref double thisStiffReqZ,
          ref double highestStiffReqZ, 
          ref double thisStiffReqtw,
          ref double highestStiffReqtw,
          ref double thisStiffReqAsh,
          ref double highestStiffReqAsh,
          ref int iTem,
          ref int iC,
          ref int i2Save1, ref int i2Save2, ref int i2Save3,
          ref MPanel panel,
          ref PrTransverseStiffener prTrvStiffener,
          ref RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults yieldingResultMainFrameBracket,
          IRuleService? Service = null) {
        // Results
        // -------------------------------------------------------------------------
        // get all results
        yieldingResultsMainFramesArray.AddObjectList(prTrvStiffener.MainFrameYieldingResults);
        // The count comes from the source list, so the scan covers every main frame yielding
        // result. With zero results the loop is skipped, all three saved indices stay -1, and
        // nothing is added to the highest-requirement lists.
        iTem = prTrvStiffener.MainFrameYieldingResults.Count;
        // The -1 seeds for Z and shear area let a zero requirement still be chosen. The 0 seed for
        // web thickness means a result only reaches that list when some t_w_min_net is above zero.
        highestStiffReqZ = -1;
        highestStiffReqtw = 0;
        highestStiffReqAsh = -1;
        // -1 means no governing result was found. Otherwise each index is used directly as a
        // position in MainFrameYieldingResults.
        i2Save1 = -1;
        i2Save2 = -1;
        i2Save3 = -1;
        for (iC = 0; iC < iTem; iC++) {
          // The cast expects every entry to be a MainFrameYieldingResults. Because iC and the
          // scratch values are ref parameters, the caller sees them in their final state after the
          // loop.
          MainFrameYieldingResult = (RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[iC];
          thisStiffReqZ = MainFrameYieldingResult.Z_min_net;
          // The strict comparison keeps the first result on ties: with Z_min_net values 120, 150,
          // 150 the saved index stays at 1.
          if (highestStiffReqZ < thisStiffReqZ) {
            highestStiffReqZ = thisStiffReqZ;
            i2Save1 = iC;
          }
          thisStiffReqtw = MainFrameYieldingResult.t_w_min_net;
          if (highestStiffReqtw < thisStiffReqtw) {
            highestStiffReqtw = thisStiffReqtw;
            i2Save2 = iC;
          }
          thisStiffReqAsh = MainFrameYieldingResult.A_sh_min_net;
          if (highestStiffReqAsh < thisStiffReqAsh) {
            highestStiffReqAsh = thisStiffReqAsh;
            i2Save3 = iC;
          }
        }
        if (i2Save1 >= 0) {
          // The governing object is modified in place and then added to the summary list. If one
          // index governs more than one criterion, that same object passes through each block and
          // ends up in several lists.
          MainFrameYieldingResult = (RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save1];
          // Panel identity is stamped onto the result, and Name takes the stiffener script ID, as
          // in the other two blocks and the bracket loop.
          MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
          MainFrameYieldingResult.Panel = panel.Name;
          MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
          // The rounded values are written back before the checks below, so each verdict compares
          // the actual values against the same rounded requirements that are stored.
          Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded); 
          MainFrameYieldingResult.t_w_min_net = rounded;
          Rules.RoundToHalfUnit(MainFrameYieldingResult.Z_min_net, out rounded);  
          MainFrameYieldingResult.Z_min_net = rounded;
          // RelZ is actual over required section modulus in percent, using the rounded
          // requirement: Z_act_net 450 against Z_min_net 500 gives 90, which also fails the Z
          // check.
          MainFrameYieldingResult.RelZ = MainFrameYieldingResult.Z_act_net / MainFrameYieldingResult.Z_min_net * 100;
          // isOK is the overall verdict and fails if web thickness, section modulus or shear area
          // is short. Z_isOK below reflects the section modulus criterion alone.
          MainFrameYieldingResult.isOK = "Yes";
          if ( (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net) ||
               (MainFrameYieldingResult.Z_act_net   < MainFrameYieldingResult.Z_min_net  ) ||
               (MainFrameYieldingResult.A_sh_act_net< MainFrameYieldingResult.A_sh_min_net))  {
            MainFrameYieldingResult.isOK = "No!";                 
          }
          MainFrameYieldingResult.Z_isOK = "Yes";
          if (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net) {
            MainFrameYieldingResult.Z_isOK = "No!";
          }
          highestZreqMainFrames.Add(MainFrameYieldingResult);
        }
        if (i2Save2 >= 0) {
          MainFrameYieldingResult = (RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save2];
          MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
          MainFrameYieldingResult.Panel = panel.Name;
          MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
          Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded); 
          MainFrameYieldingResult.t_w_min_net = rounded;
          // Only the web-thickness summary also rounds tw_loc_gr; the Z and shear area summaries
          // leave it as it is.
          Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.tw_loc_gr, out rounded); 
          MainFrameYieldingResult.tw_loc_gr = rounded;
          Rules.RoundToHalfUnit(MainFrameYieldingResult.Z_min_net, out rounded);  
          MainFrameYieldingResult.Z_min_net = rounded;
          MainFrameYieldingResult.isOK = "Yes";
          if ( (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ) ||
               (MainFrameYieldingResult.Z_act_net   < MainFrameYieldingResult.Z_min_net ) ||
               (MainFrameYieldingResult.A_sh_act_net< MainFrameYieldingResult.A_sh_min_net)) {
            MainFrameYieldingResult.isOK = "No!";                 
          }
          // tw_isOK isolates the web thickness criterion that made this result governing. RelZ is
          // not recomputed in this block.
          MainFrameYieldingResult.tw_isOK = "Yes";
          if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ) {
            MainFrameYieldingResult.tw_isOK = "No!";
          }
          highestTwReqMainFrames.Add(MainFrameYieldingResult);
        }
        if (i2Save3 >= 0) {
          MainFrameYieldingResult =  (RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults) prTrvStiffener.MainFrameYieldingResults[i2Save3];
          MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
          MainFrameYieldingResult.Panel = panel.Name;
          MainFrameYieldingResult.Name = MainFrameYieldingResult.StiffenerScriptID;
          Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded); 
          MainFrameYieldingResult.t_w_min_net = rounded;
          Rules.RoundToHalfUnit(MainFrameYieldingResult.Z_min_net, out rounded);  
          MainFrameYieldingResult.Z_min_net = rounded;
          // RelAsh uses the shear area requirement as stored, because A_sh_min_net is not rounded
          // in any block: A_sh_act_net 30 against A_sh_min_net 25 gives 120.
          MainFrameYieldingResult.RelAsh = MainFrameYieldingResult.A_sh_act_net / MainFrameYieldingResult.A_sh_min_net * 100;
          MainFrameYieldingResult.isOK = "Yes";
          if ((MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ) ||
              (MainFrameYieldingResult.Z_act_net   < MainFrameYieldingResult.Z_min_net  ) ||
              (MainFrameYieldingResult.A_sh_act_net< MainFrameYieldingResult.A_sh_min_net)) {
            MainFrameYieldingResult.isOK = "No!";                 
          }
          MainFrameYieldingResult.Ash_isOK = "Yes";
          if (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) {
            MainFrameYieldingResult.Ash_isOK = "No!";
          }
          highestAshReqMainFrames.Add(MainFrameYieldingResult);
        }

        // Results, main frame brackets
        // -------------------------------------------------------------------------
        // get all results
        yieldingResultsMainFrameBracketsArray.AddObjectList(prTrvStiffener.MainFrameBracketYieldingResults);
        // Brackets are not filtered for a governing case. Every bracket result is annotated and
        // rounded in place after the whole list has already been appended.
        iTem = prTrvStiffener.MainFrameBracketYieldingResults.Count;
        for (iC = 0; iC < iTem; iC++) {
          yieldingResultMainFrameBracket = (RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults) prTrvStiffener.MainFrameBracketYieldingResults[iC];
          yieldingResultMainFrameBracket.PanelScriptID = panel.ScriptId;
          yieldingResultMainFrameBracket.Panel = panel.Name;
          yieldingResultMainFrameBracket.Name = yieldingResultMainFrameBracket.StiffenerScriptID;
          // Both the lower and upper bracket requirements are rounded first. The bracket fails if
          // either actual modulus falls below its rounded minimum, and equality passes.
          Rules.RoundToHalfUnit(yieldingResultMainFrameBracket.Z_LB_min_net, out rounded); 
          yieldingResultMainFrameBracket.Z_LB_min_net = rounded;
          Rules.RoundToHalfUnit(yieldingResultMainFrameBracket.Z_UB_min_net, out rounded);  
          yieldingResultMainFrameBracket.Z_UB_min_net = rounded;
          yieldingResultMainFrameBracket.isOK = "Yes";
          if ( (yieldingResultMainFrameBracket.Z_LB_act_net < yieldingResultMainFrameBracket.Z_LB_min_net) ||
               (yieldingResultMainFrameBracket.Z_UB_act_net < yieldingResultMainFrameBracket.Z_UB_min_net) ) {
            yieldingResultMainFrameBracket.isOK = "No!";                 
          }
        }
        return true;
      }

      /// <summary>
      /// Gets the Main Frame buckling results from the transverse stiffener and stores them in the buckling results arrays.
      /// This method processes Main Frame buckling results, identifies the weakest one based on the ratio of actual to
      /// allowable usage factor, and adds a summary of it to the result list.
      /// </summary>
      public static bool Get_Main_Frame_buckling_Results(
          ref String XPos, 
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray,
          ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary bucStiffener, 
          ref RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults MainFrameBucklingResult,
          ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingMainFrames,
          ref double thisRelEta,
          ref double highestRelEta, 
          ref int iTem,
          ref int iC,
          ref int i2Save1,
          ref MPanel panel,
          ref PrTransverseStiffener prTrvStiffener,
          ref RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults,
          IRuleService? Service = null) {
        // Results
        // -------------------------------------------------------------------------
        // get all results
        bucklingResultsMainFrameArray.AddObjectList(prTrvStiffener.MainFrameBucklingResults);
        // The intermediate list is later read at the governing buckling index, so it is expected
        // to hold matching entries in the same order as MainFrameBucklingResults.
        bucklingIntermediateResultsMainFrameArray.AddObjectList(prTrvStiffener.MainFrameBucklingIntermediateResults);
        iTem = prTrvStiffener.MainFrameBucklingResults.Count;
        // Seeding with -1 lets any non-negative utilisation ratio become the first candidate. With
        // no buckling results, i2Save1 stays -1 and no summary is built.
        highestRelEta = -1;
        i2Save1 = -1;
        for (iC = 0; iC < iTem; iC++) {
          // Each result is ranked by eta_act / eta_all, and the largest ratio governs: 0.95/1.0
          // beats 0.8/1.0. On ties the earlier index is kept.
          MainFrameBucklingResult = (RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults) prTrvStiffener.MainFrameBucklingResults[iC];
          // get range of ETA values for this stiffener
          thisRelEta = MainFrameBucklingResult.eta_act / MainFrameBucklingResult.eta_all;
          // get largest items
          if (highestRelEta < thisRelEta) {
            highestRelEta = thisRelEta;
            i2Save1 = iC;
          }
        }
        if (i2Save1 >= 0) {
          // A fresh summary object is built only for the governing case, and the ref parameter
          // leaves the last one built with the caller.
          bucStiffener = new RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary();
          bucStiffener.PanelScriptID = panel.ScriptId;
          bucStiffener.Panel = panel.Name;

          MainFrameBucklingResult = (RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults) prTrvStiffener.MainFrameBucklingResults[i2Save1];
          bucStiffener.StiffenerScriptID       = MainFrameBucklingResult.StiffenerScriptID;
          // Both the script ID and the display name on the summary take the stiffener script ID.
          bucStiffener.Stiffener               = MainFrameBucklingResult.StiffenerScriptID;
          bucStiffener.XPos                    = MainFrameBucklingResult.XPos;
          bucStiffener.YPos                    = MainFrameBucklingResult.YPos;
          bucStiffener.ZPos                    = MainFrameBucklingResult.ZPos;
          bucStiffener.profileType             = MainFrameBucklingResult.profileType;
          bucStiffener.Dimension               = MainFrameBucklingResult.Dimension;
          bucStiffener.stiffCategory           = MainFrameBucklingResult.stiffCategory;
          bucStiffener.bucklingMode            = MainFrameBucklingResult.bucklingMode;
          bucStiffener.loadScenario            = MainFrameBucklingResult.loadScenario;
          bucStiffener.loadCondition           = MainFrameBucklingResult.loadCondition;
          bucStiffener.loadCase                = MainFrameBucklingResult.loadCase;
          bucStiffener.SagHog                  = MainFrameBucklingResult.SagHog;
          bucStiffener.designLoadSet           = MainFrameBucklingResult.designLoadSet;
          bucStiffener.loadType                = MainFrameBucklingResult.LoadType;
          bucStiffener.draught                 = MainFrameBucklingResult.Draught;
          bucStiffener.l_stf                   = MainFrameBucklingResult.l_stf;
          bucStiffener.P                       = MainFrameBucklingResult.P;
          bucStiffener.spacing                 = MainFrameBucklingResult.spacing;
          bucStiffener.t_p                     = MainFrameBucklingResult.t_p;
          bucStiffener.b_eff                   = MainFrameBucklingResult.b_eff;
          bucStiffener.I_w                     = MainFrameBucklingResult.I_w;
          bucStiffener.R_eH_stiff              = MainFrameBucklingResult.R_eH_stiff;
          bucStiffener.R_eH_plate              = MainFrameBucklingResult.R_eH_plate;    
          bucStiffener.sigma_a                 = MainFrameBucklingResult.sigma_a;
          bucStiffener.sigma_b                 = MainFrameBucklingResult.sigma_b;
          bucStiffener.sigma_x                 = MainFrameBucklingResult.sigma_x;  
          bucStiffener.sigma_y                 = MainFrameBucklingResult.sigma_y;
          bucStiffener.tau                     = MainFrameBucklingResult.tau;
          bucStiffener.sigma_warping           = MainFrameBucklingResult.sigma_warping;
          bucStiffener.t_f_req                 = MainFrameBucklingResult.t_f_req;
          bucStiffener.h_w_req                 = MainFrameBucklingResult.h_w_req;
          bucStiffener.t_w_req                 = MainFrameBucklingResult.t_w_req;
          bucStiffener.b_f_req                 = MainFrameBucklingResult.b_f_req;
          bucStiffener.Z_act                   = MainFrameBucklingResult.Z_act;
          bucStiffener.Z_req                   = MainFrameBucklingResult.Z_req;
          bucStiffener.t_p_req                 = MainFrameBucklingResult.t_p_req;
          // The summary type stores the result's I_act under the name I_actBuc.
          bucStiffener.I_actBuc                = MainFrameBucklingResult.I_act;
          bucStiffener.I_minReq                = MainFrameBucklingResult.I_minReq;
          bucStiffener.eta_act                 = MainFrameBucklingResult.eta_act;
          bucStiffener.stressComb              = MainFrameBucklingResult.stressCombinationCase;
          bucStiffener.eta_all                 = MainFrameBucklingResult.eta_all;
          // eta_rel is the inverse of the ranking ratio, allowable over actual in percent: eta_act
          // 0.9 with eta_all 1.0 gives about 111. Values below 100 go with a failing case.
          bucStiffener.eta_rel                 = MainFrameBucklingResult.eta_all / MainFrameBucklingResult.eta_act * 100;
          // Equality passes; only an actual usage factor strictly above the allowable gives "No!".
          if (bucStiffener.eta_act > bucStiffener.eta_all) {
            bucStiffener.isOK = "No!";
          } else {
            bucStiffener.isOK = "Yes";
          }
          // This reads the intermediate list at the same index i2Save1 as the governing buckling
          // result, relying on the parallel ordering noted above.
          MainFrameIntermediateBucklingResults = (RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults) prTrvStiffener.MainFrameBucklingIntermediateResults[i2Save1];
          bucStiffener.A_s                     = MainFrameIntermediateBucklingResults.A_s;
          bucStiffener.C_x1                    = MainFrameIntermediateBucklingResults.C_x1;
          bucStiffener.C_x2                    = MainFrameIntermediateBucklingResults.C_x2;
          bucStiffener.b_1                     = MainFrameIntermediateBucklingResults.b_1;
          bucStiffener.b_2                     = MainFrameIntermediateBucklingResults.b_2;
          bucStiffener.M0                      = MainFrameIntermediateBucklingResults.M_0;
          bucStiffener.M1                      = MainFrameIntermediateBucklingResults.M_1;
          bucStiffener.S                       = MainFrameIntermediateBucklingResults.S;

          weakestBucklingMainFrames.Add(bucStiffener);
        }
        return true;
      }


        /// <summary>
        /// Gets transverse stiffener supporting membrane tank results and stores them in the transverse stiffener supporting membrane tank results arrays.
        /// </summary>
        public static bool Get_Trv_Stiff_Supporting_Membrane_Tank_Results(
          ref double rounded, 
          ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult result,
          ref Int32 resultIndex,
          ref PrTransverseStiffener prTrvStiffener,
          ref List<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult> currentResults,
          IRuleService? Service = null) {
        // Only StiffenerSupportingMembraneTankResult entries are fetched from the container. An
        // empty list leaves the output list unchanged.
        currentResults = prTrvStiffener.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult>();

        // write results
        resultIndex = 0;
        // No governing case is selected here: every result is finalised in place and then
        // appended.
        while (resultIndex < currentResults.Count) {
          result = currentResults[resultIndex];
          // Z_min_net is rounded and written back before the check, so the verdict uses the stored
          // requirement.
          Rules.RoundToHalfUnit(result.Z_min_net, out rounded); 
          result.Z_min_net = rounded;
          result.isOK = "Yes";
          // Only section modulus is checked for these results, and equal actual and required
          // values pass.
          if (result.Z_act_net < result.Z_min_net ) {
            result.isOK = "No!";                 
          }
          transverseStiffenerSupportingMembraneTankResultArray.Add(result);
          resultIndex++;
        }
        return true;
      }

      /// <summary>
      /// Gets transverse stiffener ice class data and stores it in the ice class frame requirement arrays.
      /// </summary>
      public static bool Get_Trv_Stiff_Ice_class_Data(
          ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray,
          ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray,
          ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassMainFrameRequirementArray,
          ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassMainFrameRequirementArray,
          ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassFrameResult,
          ref RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polarClassFrameResult,
          ref PrTransverseStiffener prTrvStiffener,
          IRuleService? Service = null) {
        // The ice class result with the largest Pressure is taken as governing. A null return
        // means this stiffener has none, and nothing is added.
        iceClassFrameResult = prTrvStiffener.ResultsContainer.GetMax<RuleInterfaces.MELVENIX_RV5.IceClassFrameResult>(a => a.Pressure);
        if (iceClassFrameResult != null) {
          // IsMainFrame routes the governing result into either the main frame list or the
          // ordinary frame list, never both.
          if (prTrvStiffener.IsMainFrame) {
            iceClassMainFrameRequirementArray.Add(iceClassFrameResult);
          } else {
            iceClassFrameRequirementArray.Add(iceClassFrameResult);
          }
        }
        // Polar class results are ranked by required section modulus instead of pressure, and are
        // routed the same way.
        polarClassFrameResult = prTrvStiffener.ResultsContainer.GetMax<RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult>(a => a.Z_req);
        if (polarClassFrameResult != null) {
          if (prTrvStiffener.IsMainFrame) {
            polarClassMainFrameRequirementArray.Add(polarClassFrameResult);
          } else {
            polarClassFrameRequirementArray.Add(polarClassFrameResult);
          }
        }
        return true;
      }

      /// <summary>
      /// Gets transverse stiffener welding results and stores them in the welding results arrays.
      /// </summary>
      public static bool Get_trv_stiff_welding_data(
          ref RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray,
          ref PrTransverseStiffener prTrvStiffener,
          IRuleService? Service = null) {
        // The count check skips the append when there are no welding results. Entries are added as
        // they are, without rounding or verdicts.
        if (prTrvStiffener.WeldingResults.Count > 0) {
          weldingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.WeldingResults);
        }
        return true;
      }

      /// <summary>
      /// Gets transverse stiffener bow impact results and stores them in the bow impact results arrays.
      /// </summary>
      public static bool Get_bow_impact_results4e778581_f33a_490f_9569_218b47d689fe(
          ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactTrvStiffenerResultsArray,
          ref PrTransverseStiffener prTrvStiffener,
          IRuleService? Service = null) {
        // As with welding, bow impact results are appended unchanged and only when the list is
        // non-empty.
        if (prTrvStiffener.BowImpactResults.Count > 0) {
          bowImpactTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BowImpactResults);
        }
        return true;
      }

      /// <summary>
      /// Gets transverse stiffener results for Independent Gas Tanks and stores them in the transverse stiffener results for Independent Gas Tanks arrays.
      /// </summary>
      public static bool Get_Independent_Gas_Tank_Trv_Stiff_Results(
          ref double rounded, 
          ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray,
          ref List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> currentTransverseStiffenerOfIndependentGasTankResults,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult,
          ref Int32 resultIndex,
          ref PrTransverseStiffener prTrvStiffener,
          IRuleService? Service = null) {
        // Follows the membrane tank pattern: every StiffenerOfIndependentGasTankResult is rounded,
        // checked on section modulus alone and appended.
        currentTransverseStiffenerOfIndependentGasTankResults = prTrvStiffener.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult>();

        // write results
        resultIndex = 0;
        while (resultIndex < currentTransverseStiffenerOfIndependentGasTankResults.Count) {
          transverseStiffenerOfIndependentGasTankResult = currentTransverseStiffenerOfIndependentGasTankResults[resultIndex];
          Rules.RoundToHalfUnit(transverseStiffenerOfIndependentGasTankResult.Z_min_net, out rounded); 
          transverseStiffenerOfIndependentGasTankResult.Z_min_net = rounded;
          transverseStiffenerOfIndependentGasTankResult.isOK = "Yes";
          // The strict comparison runs against the rounded requirement, so Z_act_net 200 with
          // Z_min_net 200 passes.
          if (transverseStiffenerOfIndependentGasTankResult.Z_act_net < transverseStiffenerOfIndependentGasTankResult.Z_min_net ) {
            transverseStiffenerOfIndependentGasTankResult.isOK = "No!";                 
          }
          transverseStiffenerOfIndependentGasTankResultArray.Add(transverseStiffenerOfIndependentGasTankResult);
          resultIndex++;
        }
      return true;
      }

      /// <summary>
      /// Gets transverse stiffener Sea Impact and stores them in the transverse stiffener Sea Impact results arrays.
      /// </summary>
      public static bool Get_trv_stiff_sea_impact_result(
          ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffenerSeaImpactResult,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffenerSeaImpactResultZreq,
          ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffenerSeaImpactResultTwreq,
          ref PrTransverseStiffener prTrvStiffener,
          IRuleService? Service = null) {
        // Get the governing results from the results container
        trvStiffenerSeaImpactResultZreq = prTrvStiffener.ResultsContainer.GetMin<RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult>(a => a.RelZ);
        // There are two candidates: the result with the lowest RelZ and the one with the largest
        // gross web thickness requirement. They may be the same object, and without both nothing
        // is added.
        trvStiffenerSeaImpactResultTwreq = prTrvStiffener.ResultsContainer.GetMax<RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult>(a => a.tw_req_gr);

        // Process results if both governing results are available
        if (trvStiffenerSeaImpactResultZreq != null && trvStiffenerSeaImpactResultTwreq != null) {
          // Select the result with the lower RelZ or tw ratio
          if (trvStiffenerSeaImpactResultZreq.RelZ < trvStiffenerSeaImpactResultTwreq.tw_act_gr / trvStiffenerSeaImpactResultTwreq.tw_req_gr * 100) {
            // The Z candidate wins only if its RelZ is strictly below the web candidate's reserve,
            // tw_act_gr / tw_req_gr * 100 on the unrounded requirement. With RelZ 95 and a web of
            // 10 against 11 (about 90.9), the web candidate wins, and a tie also goes to it.
            trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultZreq;
          } else {
            trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultTwreq;
          }

          // Check if the result is valid and process it
          if (trvStiffenerSeaImpactResult != null) {
            // Round to the nearest half unit for consistency
            trvStiffenerSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
            // Rounding happens after the selection and is written back to the result object
            // itself. The web check therefore uses the rounded requirement, while Z_req_net is
            // compared unrounded.
            trvStiffenerSeaImpactResult.IsOK = "Yes";
            trvStiffenerSeaImpactResult.tw_isOK = "Yes";
            trvStiffenerSeaImpactResult.Z_isOK = "Yes";
            // IsOK fails if either criterion fails, and each criterion also sets its own flag, so
            // both tw_isOK and Z_isOK can read "No!" at once.
            if (trvStiffenerSeaImpactResult.tw_req_gr > trvStiffenerSeaImpactResult.tw_act_gr) {
              trvStiffenerSeaImpactResult.IsOK = "No!";
              trvStiffenerSeaImpactResult.tw_isOK = "No!";
            }
            if (trvStiffenerSeaImpactResult.Z_req_net > trvStiffenerSeaImpactResult.Z_act_net) {
              trvStiffenerSeaImpactResult.IsOK = "No!";
              trvStiffenerSeaImpactResult.Z_isOK = "No!";
            }
            // Add the result to the result list
            trvStiffenerSeaImpactResultList.Add(trvStiffenerSeaImpactResult);
          }
        }
        return true;
      }
      #endregion
    }
}
