/*
 * Gathers the rule-check results of one transverse stiffener (a PrTransverseStiffener) into shared
 * list collections and builds summary entries for the most demanding results. The yielding helper
 * appends the stiffener's yielding results to an array. It then scans two candidate lists for the
 * entry with the highest Z_min_net / Z_act_net ratio and the one with the highest t_w_min_gross,
 * copies each winner into a new summary object, and empties both candidate lists. The buckling
 * helper appends both buckling lists, picks the result with the highest eta_act / eta_all, and
 * joins it with the intermediate result at the same index into a StiffenerBucklingSummary. The
 * minimum-thickness and slenderness helpers route each result list by IsMainFrame, stamp panel
 * identity, round the required thicknesses with Rules.RoundThicknessToHalfMM and set isOK to "Yes"
 * or "No!". Loop counters and scratch values are passed by ref, so after each call the caller sees
 * their last state.
 */
using GALDALOR.ShipRules.Common;
using System;
using GALDALOR.Common.Services;
using GALDALOR.Nauticus.Rule.UI;
using GALDALOR.Nauticus.Hull.Rule.Services;
using GALDALOR.Brix.Units.Dm.Mechanical;
using GALDALOR.Nauticus.Hull.Scantlingcalc.Output;
using Brix = GALDALOR.Shipdata.Scantlings;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Enum.PennWEB;
using Object = System.Object;
using GALDALOR.Nauticus.Hull.Nomogram;
using GALDALOR.Nauticus.Hull.Rule.Interfaces.Parameters;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.PanelHammer.WebClient.Types;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CalcComponentCommands;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using System.Numerics;
using GALDALOR.Nauticus.Hull.MaintenanceUI.Logic;
using GALDALOR.BRIX.MRB.WebClient.Types;
using System.Net.Http.Headers;
using GALDALOR.CorrosionCalc.RuleInterfaces;
using GALDALOR.Nauticus.Hull.Tasks;
using GALDALOR.Nauticus.Arrange.Services.Projects;
using GALDALOR.Nauticus.Arrange.Services.Projects.Results;
namespace Scripting
{
  public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
  {
    //######################################################################################################################
    // Get_TRV_stiff_Yielding_Results07a371d2_96d9_430d_9025_8fb67bcf6061
    //######################################################################################################################

    public static bool Get_TRV_stiff_Yielding_Results07a371d2_96d9_430d_9025_8fb67bcf6061(ref string XPos, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
      ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestZReqTrvStiff,
      ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerYieldingResults highestTwReqTrvStiff, ref double thisStiffReqZ, ref double highestStiffReqZ,
      ref double thisStiffReqtw, ref double highestStiffReqtw, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref PrTransverseStiffener prTrvStiffener, ref StiffenerYieldingResults resultsTwReq,
      ref StiffenerYieldingResults resultsZReq, IRuleService Service = null)
    {
      // Only the stiffener's own yielding results are appended here. The selection below never
      // reads this array; it works on the two candidate lists highestZReqTrvStiff and
      // highestTwReqTrvStiff as they stand when the call starts.
      yieldingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.YieldingResults);

      // These are start values for the two maximum searches. Any ratio or thickness above -1000.0
      // replaces them, and an index left at -1 means no candidate was chosen, so an empty
      // candidate list skips its copy block further down.
      highestStiffReqZ = -1000.0;
      highestStiffReqtw = -1000.0;
      i2Save1 = -1;
      i2Save2 = -1;

      // Linear scan for the largest Z ratio. Because the test is a strict less-than, the first of
      // several equal maxima is kept. Example: for ratios 0.9 (450/500) and 1.2 (600/500), index 1
      // is saved with 1.2.
      iTem = highestZReqTrvStiff.Count;
      for(iC = 0; iC < iTem; iC++)
      {
        StiffenerYieldingResult = highestZReqTrvStiff[iC];
        // The ratio is required net section modulus over actual net section modulus, so values
        // above 1 mean the actual modulus falls short. With double division a zero Z_act_net gives
        // infinity, or NaN if both are zero, and a NaN ratio never passes the comparison below.
        thisStiffReqZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
        if(highestStiffReqZ < thisStiffReqZ)
        {
          highestStiffReqZ = thisStiffReqZ;
          i2Save1 = iC;
        }
      }

      // Second scan, done the same way as the first, but the score is the gross minimum web
      // thickness itself and not a ratio. Example: for candidates 8.5 and 10.0, highestStiffReqtw
      // ends at 10.0 and i2Save2 at 1.
      iTem = highestTwReqTrvStiff.Count;
      for(iC = 0; iC < iTem; iC++)
      {
        StiffenerYieldingResult = highestTwReqTrvStiff[iC];
        thisStiffReqtw = StiffenerYieldingResult.t_w_min_gross;
        if(highestStiffReqtw < thisStiffReqtw)
        {
          highestStiffReqtw = thisStiffReqtw;
          i2Save2 = iC;
        }
      }

      // A new StiffenerYieldingResults is filled field by field instead of adding the candidate
      // itself. The summary entry is therefore a separate instance from the list entry that is
      // cleared at the end of this method.
      if(i2Save1 >= 0)
      {
        StiffenerYieldingResult = highestZReqTrvStiff[i2Save1];

        resultsZReq = new StiffenerYieldingResults();
        resultsZReq.PanelScriptID = StiffenerYieldingResult.PanelScriptID;
        resultsZReq.Panel = StiffenerYieldingResult.Panel;
        resultsZReq.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        resultsZReq.Name = StiffenerYieldingResult.Name;
        resultsZReq.profileType = StiffenerYieldingResult.profileType;
        resultsZReq.SpanId = StiffenerYieldingResult.SpanId;
        resultsZReq.Dimension = StiffenerYieldingResult.Dimension;
        resultsZReq.stiffCategory = StiffenerYieldingResult.stiffCategory;
        resultsZReq.XPos = StiffenerYieldingResult.XPos;
        resultsZReq.YPos = StiffenerYieldingResult.YPos;
        resultsZReq.ZPos = StiffenerYieldingResult.ZPos;
        // The start and end coordinates come from prTrvStiffener, not from the chosen candidate,
        // so the summary describes the stiffener passed to this call.
        resultsZReq.StartY = prTrvStiffener.StartY;
        resultsZReq.StartZ = prTrvStiffener.StartZ;
        resultsZReq.EndY = prTrvStiffener.EndY;
        resultsZReq.EndZ = prTrvStiffener.EndZ;
        resultsZReq.s = StiffenerYieldingResult.s;
        resultsZReq.Steel = StiffenerYieldingResult.Steel;
        resultsZReq.R_eH = StiffenerYieldingResult.R_eH;
        resultsZReq.t_c_w = StiffenerYieldingResult.t_c_w;
        resultsZReq.t_c_f = StiffenerYieldingResult.t_c_f;
        resultsZReq.loadScenario = StiffenerYieldingResult.loadScenario;
        resultsZReq.loadCondition = StiffenerYieldingResult.loadCondition;
        resultsZReq.loadCase = StiffenerYieldingResult.loadCase;
        resultsZReq.SagHog = StiffenerYieldingResult.SagHog;
        resultsZReq.DesignLoadSet = StiffenerYieldingResult.DesignLoadSet;
        resultsZReq.LoadType = StiffenerYieldingResult.LoadType;
        resultsZReq.Draught = StiffenerYieldingResult.Draught;
        resultsZReq.a_x = StiffenerYieldingResult.a_x;
        resultsZReq.a_y = StiffenerYieldingResult.a_y;
        resultsZReq.a_z = StiffenerYieldingResult.a_z;
        resultsZReq.x_0 = StiffenerYieldingResult.x_0;
        resultsZReq.y_0 = StiffenerYieldingResult.y_0;
        resultsZReq.z_0 = StiffenerYieldingResult.z_0;
        resultsZReq.P_s = StiffenerYieldingResult.P_s;
        resultsZReq.P_ls = StiffenerYieldingResult.P_ls;
        resultsZReq.P_ST = StiffenerYieldingResult.P_ST;
        resultsZReq.P_d = StiffenerYieldingResult.P_d;
        resultsZReq.TierNo = StiffenerYieldingResult.TierNo;
        resultsZReq.P = StiffenerYieldingResult.P;
        resultsZReq.Msw = StiffenerYieldingResult.Msw;
        resultsZReq.Mwv = StiffenerYieldingResult.Mwv;
        resultsZReq.Mwh = StiffenerYieldingResult.Mwh;
        resultsZReq.Mst = StiffenerYieldingResult.Mst;
        resultsZReq.Msig_st = StiffenerYieldingResult.Msig_st;
        resultsZReq.Msig_wt_LC = StiffenerYieldingResult.Msig_wt_LC;
        resultsZReq.sigma_hg = StiffenerYieldingResult.sigma_hg;
        resultsZReq.l_shr = StiffenerYieldingResult.l_shr;
        resultsZReq.l_bdg = StiffenerYieldingResult.l_bdg;
        resultsZReq.t_w_act_net = StiffenerYieldingResult.t_w_act_net;
        resultsZReq.t_w_act_gross = StiffenerYieldingResult.t_w_act_gross;
        resultsZReq.t_w_min_net = StiffenerYieldingResult.t_w_min_net;
        resultsZReq.t_w_min_net_orig = StiffenerYieldingResult.t_w_min_net_orig;
        resultsZReq.t_w_min_gross = StiffenerYieldingResult.t_w_min_gross;
        resultsZReq.t_w_min_gross_orig = StiffenerYieldingResult.t_w_min_gross_orig;
        resultsZReq.t_w_isOK = StiffenerYieldingResult.t_w_isOK;
        resultsZReq.Z_act_net = StiffenerYieldingResult.Z_act_net;
        resultsZReq.Z_act_gross = StiffenerYieldingResult.Z_act_gross;
        resultsZReq.Z_min_net = StiffenerYieldingResult.Z_min_net;
        resultsZReq.Z_min_net_orig = StiffenerYieldingResult.Z_min_net_orig;
        resultsZReq.Z_isOK = StiffenerYieldingResult.Z_isOK;
        resultsZReq.RelZ = StiffenerYieldingResult.RelZ;
        resultsZReq.tau_eH = StiffenerYieldingResult.tau_eH;
        resultsZReq.Phi_w = StiffenerYieldingResult.Phi_w;
        resultsZReq.alpha_s = StiffenerYieldingResult.alpha_s;
        resultsZReq.beta_s = StiffenerYieldingResult.beta_s;
        resultsZReq.C_m = StiffenerYieldingResult.C_m;
        resultsZReq.C_s = StiffenerYieldingResult.C_s;
        resultsZReq.C_s_max = StiffenerYieldingResult.C_s_max;
        resultsZReq.C_t = StiffenerYieldingResult.C_t;
        resultsZReq.Chi = StiffenerYieldingResult.Chi;
        resultsZReq.d_shr = StiffenerYieldingResult.d_shr;
        resultsZReq.f_bdg = StiffenerYieldingResult.f_bdg;
        resultsZReq.f_m = StiffenerYieldingResult.f_m;
        resultsZReq.f_pl = StiffenerYieldingResult.f_pl;
        resultsZReq.f_shr = StiffenerYieldingResult.f_shr;
        resultsZReq.fu = StiffenerYieldingResult.fu;
        resultsZReq.Requirement = StiffenerYieldingResult.Requirement;
        resultsZReq.sigma_all = StiffenerYieldingResult.sigma_all;
        resultsZReq.sigma_hg = StiffenerYieldingResult.sigma_hg;
        resultsZReq.SpanId = StiffenerYieldingResult.SpanId;
        resultsZReq.stiffGroupingApplied = StiffenerYieldingResult.stiffGroupingApplied;

        // At most one entry is added per call, and none when the candidate list was empty.
        highestZreqStiffeners.Add(resultsZReq);
      }

      // This builds the summary for the thickest required web. It copies the same fields as the Z
      // block above, but the source is the entry at i2Save2, which may be a different candidate.
      if(i2Save2 >= 0)
      {
        StiffenerYieldingResult = highestTwReqTrvStiff[i2Save2];

        resultsTwReq = new StiffenerYieldingResults();
        resultsTwReq.PanelScriptID = StiffenerYieldingResult.PanelScriptID;
        resultsTwReq.Panel = StiffenerYieldingResult.Panel;
        resultsTwReq.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
        resultsTwReq.Name = StiffenerYieldingResult.Name;
        resultsTwReq.profileType = StiffenerYieldingResult.profileType;
        resultsTwReq.SpanId = StiffenerYieldingResult.SpanId;
        resultsTwReq.Dimension = StiffenerYieldingResult.Dimension;
        resultsTwReq.stiffCategory = StiffenerYieldingResult.stiffCategory;
        resultsTwReq.XPos = StiffenerYieldingResult.XPos;
        resultsTwReq.YPos = StiffenerYieldingResult.YPos;
        resultsTwReq.ZPos = StiffenerYieldingResult.ZPos;
        resultsTwReq.StartY = prTrvStiffener.StartY;
        resultsTwReq.StartZ = prTrvStiffener.StartZ;
        resultsTwReq.EndY = prTrvStiffener.EndY;
        resultsTwReq.EndZ = prTrvStiffener.EndZ;
        resultsTwReq.s = StiffenerYieldingResult.s;
        resultsTwReq.Steel = StiffenerYieldingResult.Steel;
        resultsTwReq.R_eH = StiffenerYieldingResult.R_eH;
        resultsTwReq.t_c_w = StiffenerYieldingResult.t_c_w;
        resultsTwReq.t_c_f = StiffenerYieldingResult.t_c_f;
        resultsTwReq.loadScenario = StiffenerYieldingResult.loadScenario;
        resultsTwReq.loadCondition = StiffenerYieldingResult.loadCondition;
        resultsTwReq.loadCase = StiffenerYieldingResult.loadCase;
        resultsTwReq.SagHog = StiffenerYieldingResult.SagHog;
        resultsTwReq.DesignLoadSet = StiffenerYieldingResult.DesignLoadSet;
        resultsTwReq.LoadType = StiffenerYieldingResult.LoadType;
        resultsTwReq.Draught = StiffenerYieldingResult.Draught;
        resultsTwReq.a_x = StiffenerYieldingResult.a_x;
        resultsTwReq.a_y = StiffenerYieldingResult.a_y;
        resultsTwReq.a_z = StiffenerYieldingResult.a_z;
        resultsTwReq.x_0 = StiffenerYieldingResult.x_0;
        resultsTwReq.y_0 = StiffenerYieldingResult.y_0;
        resultsTwReq.z_0 = StiffenerYieldingResult.z_0;
        resultsTwReq.P_s = StiffenerYieldingResult.P_s;
        resultsTwReq.P_ls = StiffenerYieldingResult.P_ls;
        resultsTwReq.P_ST = StiffenerYieldingResult.P_ST;
        resultsTwReq.P_d = StiffenerYieldingResult.P_d;
        resultsTwReq.TierNo = StiffenerYieldingResult.TierNo;
        resultsTwReq.P = StiffenerYieldingResult.P;
        resultsTwReq.Msw = StiffenerYieldingResult.Msw;
        resultsTwReq.Mwv = StiffenerYieldingResult.Mwv;
        resultsTwReq.Mwh = StiffenerYieldingResult.Mwh;
        resultsTwReq.Mst = StiffenerYieldingResult.Mst;
        resultsTwReq.Msig_st = StiffenerYieldingResult.Msig_st;
        resultsTwReq.Msig_wt_LC = StiffenerYieldingResult.Msig_wt_LC;
        resultsTwReq.sigma_hg = StiffenerYieldingResult.sigma_hg;
        resultsTwReq.l_shr = StiffenerYieldingResult.l_shr;
        resultsTwReq.l_bdg = StiffenerYieldingResult.l_bdg;
        resultsTwReq.t_w_act_net = StiffenerYieldingResult.t_w_act_net;
        resultsTwReq.t_w_act_gross = StiffenerYieldingResult.t_w_act_gross;
        resultsTwReq.t_w_min_net = StiffenerYieldingResult.t_w_min_net;
        resultsTwReq.t_w_min_net_orig = StiffenerYieldingResult.t_w_min_net_orig;
        resultsTwReq.t_w_min_gross = StiffenerYieldingResult.t_w_min_gross;
        resultsTwReq.t_w_min_gross_orig = StiffenerYieldingResult.t_w_min_gross_orig;
        resultsTwReq.t_w_isOK = StiffenerYieldingResult.t_w_isOK;
        resultsTwReq.Z_act_net = StiffenerYieldingResult.Z_act_net;
        resultsTwReq.Z_act_gross = StiffenerYieldingResult.Z_act_gross;
        resultsTwReq.Z_min_net = StiffenerYieldingResult.Z_min_net;
        resultsTwReq.Z_min_net_orig = StiffenerYieldingResult.Z_min_net_orig;
        resultsTwReq.Z_isOK = StiffenerYieldingResult.Z_isOK;
        resultsTwReq.RelZ = StiffenerYieldingResult.RelZ;
        resultsTwReq.tau_eH = StiffenerYieldingResult.tau_eH;
        resultsTwReq.Phi_w = StiffenerYieldingResult.Phi_w;
        resultsTwReq.alpha_s = StiffenerYieldingResult.alpha_s;
        resultsTwReq.beta_s = StiffenerYieldingResult.beta_s;
        resultsTwReq.C_m = StiffenerYieldingResult.C_m;
        resultsTwReq.C_s = StiffenerYieldingResult.C_s;
        resultsTwReq.C_s_max = StiffenerYieldingResult.C_s_max;
        resultsTwReq.C_t = StiffenerYieldingResult.C_t;
        resultsTwReq.Chi = StiffenerYieldingResult.Chi;
        resultsTwReq.d_shr = StiffenerYieldingResult.d_shr;
        resultsTwReq.f_bdg = StiffenerYieldingResult.f_bdg;
        resultsTwReq.f_m = StiffenerYieldingResult.f_m;
        resultsTwReq.f_pl = StiffenerYieldingResult.f_pl;
        resultsTwReq.f_shr = StiffenerYieldingResult.f_shr;
        resultsTwReq.fu = StiffenerYieldingResult.fu;
        resultsTwReq.Requirement = StiffenerYieldingResult.Requirement;
        resultsTwReq.sigma_all = StiffenerYieldingResult.sigma_all;
        resultsTwReq.sigma_hg = StiffenerYieldingResult.sigma_hg;
        resultsTwReq.SpanId = StiffenerYieldingResult.SpanId;
        resultsTwReq.stiffGroupingApplied = StiffenerYieldingResult.stiffGroupingApplied;

        highestTwReqStiffeners.Add(resultsTwReq);
      }

      // Both candidate lists are emptied after the pick. Entries must be added again before the
      // next call, or that call adds no summaries.
      highestZReqTrvStiff.Clear();
      highestTwReqTrvStiff.Clear();

      // Every path returns true; the result of the selection is passed back only through the ref
      // lists and values.
      return true;
    }

    //######################################################################################################################
    // Get_TRV_Stiff_Buckling_Resultsaee64e3f_7a28_4410_8c64_091832b29e6a
    //######################################################################################################################

    public static bool Get_TRV_Stiff_Buckling_Resultsaee64e3f_7a28_4410_8c64_091832b29e6a(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray,
      ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult,
      ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref double thisRelEta, ref double highestRelEta,
      ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, IRuleService Service = null)
    {
      // The main and intermediate buckling lists are appended separately. Index iC in one is
      // matched to index iC in the other further down.
      bucklingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingResults);
      bucklingIntermediateResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingInterMediateResults);

      // The loop count comes from BucklingResults only. BucklingInterMediateResults must hold at
      // least as many entries for the lookup at the chosen index to succeed.
      iTem = prTrvStiffener.BucklingResults.Count;
      // Starting at -1.0, any ratio above -1 replaces it, so with a non-empty list and
      // non-negative utilisation values some index is always chosen. An empty list leaves i2Save1
      // at -1 and adds no summary.
      highestRelEta = -1.0;
      i2Save1 = -1;
      for(iC = 0; iC < iTem; iC++)
      {
        StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[iC];
        // Example: eta_act 0.9 and eta_all 1.0 give 0.9, and eta_act 1.2 with the same allowance
        // gives 1.2. The second wins; among equal ratios the first is kept.
        thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
        // "thisRelEta" is actually the buckling demand, since the job is to find the stiffener with highest buckling demand
        if(highestRelEta < thisRelEta)
        {
          highestRelEta = thisRelEta;
          i2Save1 = iC;
        }
      }

      // Panel identity is taken from the panel argument rather than from the result, so the caller
      // must pass the panel that owns prTrvStiffener.
      if(i2Save1 >= 0)
      {
        bucStiffener = new StiffenerBucklingSummary();
        bucStiffener.PanelScriptID = panel.ScriptId;
        bucStiffener.Panel = panel.Name;

        // The chosen entry is read again by index because StiffenerBucklingResult holds the last
        // scanned entry after the loop, not necessarily the winner.
        StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[i2Save1];
        bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
        bucStiffener.Stiffener = StiffenerBucklingResult.Name;
        bucStiffener.SpanId = StiffenerBucklingResult.SpanId;
        bucStiffener.XPos = StiffenerBucklingResult.XPos;
        bucStiffener.YPos = StiffenerBucklingResult.YPos;
        bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
        // As in the yielding summary, the start and end coordinates are those of the stiffener
        // passed in.
        bucStiffener.StartY = prTrvStiffener.StartY;
        bucStiffener.StartZ = prTrvStiffener.StartZ;
        bucStiffener.EndY = prTrvStiffener.EndY;
        bucStiffener.EndZ = prTrvStiffener.EndZ;
        bucStiffener.profileType = StiffenerBucklingResult.profileType;
        bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
        bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
        bucStiffener.bucklingMode = StiffenerBucklingResult.bucklingMode;
        bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
        bucStiffener.loadCondition = StiffenerBucklingResult.loadCondition;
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
        // eta_rel is the inverse of the selection ratio, scaled to a percentage. Example: eta_all
        // 1.0 and eta_act 0.9 give 111.1, while eta_act 1.2 gives 83.3. A zero eta_act makes the
        // double division infinite.
        bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100.0;
        // The check passes when eta_act equals eta_all; only a strictly larger actual utilisation
        // gives "No!".
        if(bucStiffener.eta_act > bucStiffener.eta_all)
        {
          bucStiffener.isOK = "No!";
        }
        else
        {
          bucStiffener.isOK = "Yes";
        }

        // The intermediate values are taken at the same index as the chosen buckling result. This
        // relies on both lists being ordered alike.
        StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)prTrvStiffener.BucklingInterMediateResults[i2Save1];
        bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
        bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
        bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
        bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
        bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
        bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
        bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
        bucStiffener.S = StiffenerIntermediateBucklingResults.S;

        // One summary per call at most, appended to the caller's list of most-utilised stiffeners.
        weakestBucklingStiffeners.Add(bucStiffener);
      }

      return true;
    }

    //######################################################################################################################
    // Get_Min_Thickness_Requirements
    //######################################################################################################################

    public static bool Get_Min_Thickness_Requirements(ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
      ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener,
      ref StiffenerMinThicknessResults minThicknessResultStiffener, IRuleService Service = null)
    {
      // Main frames and other transverse stiffeners are collected in separate arrays. Only this
      // routing depends on IsMainFrame; the loop below treats both kinds alike.
      if(prTrvStiffener.IsMainFrame)
      {
        minThicknessResultsMainFramesArray.AddObjectList(prTrvStiffener.MinThicknessResults);
      }
      else
      {
        minThicknessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.MinThicknessResults);
      }

      // The loop edits the entries of prTrvStiffener.MinThicknessResults in place: it sets panel
      // identity, rounds the minimum thicknesses and sets the verdict.
      iTem = prTrvStiffener.MinThicknessResults.Count;
      for(iC = 0; iC < iTem; iC++)
      {
        minThicknessResultStiffener = (StiffenerMinThicknessResults)prTrvStiffener.MinThicknessResults[iC];
        minThicknessResultStiffener.PanelScriptID = panel.ScriptId;
        minThicknessResultStiffener.Panel = panel.Name;
        // The value passed back through rounded replaces the gross minimum web thickness before it
        // is compared, so the verdict is judged against the rounded minimum.
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_w_gr, out rounded);
        minThicknessResultStiffener.t_min_w_gr = rounded;
        // The flange minimum is rounded only when an actual flange thickness above zero exists.
        // For a profile with zero flange thickness, t_min_f_gr keeps its value.
        if(minThicknessResultStiffener.t_act_f_gr > 0.0)
        {
          Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_f_gr, out rounded);
          minThicknessResultStiffener.t_min_f_gr = rounded;
        }

        // The verdict starts at "Yes", and each failing check below overwrites it with "No!".
        // Example: t_act_w_gr 9.0 against a rounded minimum of 9.5 gives "No!".
        minThicknessResultStiffener.isOK = "Yes";
        if(minThicknessResultStiffener.t_act_w_gr < minThicknessResultStiffener.t_min_w_gr)
        {
          minThicknessResultStiffener.isOK = "No!";
        }
        // The flange is checked under the same positive-thickness guard as the rounding, so a zero
        // actual flange thickness can never fail this check.
        if(minThicknessResultStiffener.t_act_f_gr > 0.0 && minThicknessResultStiffener.t_act_f_gr < minThicknessResultStiffener.t_min_f_gr)
        {
          minThicknessResultStiffener.isOK = "No!";
        }
      }

      // Always returns true; results are reported only through the edited entries and the ref
      // arrays.
      return true;
    }

    //######################################################################################################################
    // Get_Slenderness_Results49986106_7c83_4cdd_b0bb_102c92cfdaf1
    //######################################################################################################################

    public static bool Get_Slenderness_Results49986106_7c83_4cdd_b0bb_102c92cfdaf1(ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
      ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener,
      ref StiffenerSlendernessResults slendernessResultStiffener, IRuleService Service = null)
    {
      // As in the minimum-thickness helper, main-frame results go to their own array and all
      // others to the transverse-stiffener array.
      if(prTrvStiffener.IsMainFrame)
      {
        slendernessResultsMainFramesArray.AddObjectList(prTrvStiffener.SlendernessResults);
      }
      else
      {
        slendernessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.SlendernessResults);
      }

      // Each slenderness entry gets panel identity and four rounded minimum thicknesses before its
      // verdict is set.
      iTem = prTrvStiffener.SlendernessResults.Count;
      for(iC = 0; iC < iTem; iC++)
      {
        slendernessResultStiffener = (StiffenerSlendernessResults)prTrvStiffener.SlendernessResults[iC];
        slendernessResultStiffener.PanelScriptID = panel.ScriptId;
        slendernessResultStiffener.Panel = panel.Name;
        // Each of the four minima is passed through Rules.RoundThicknessToHalfMM in turn, and the
        // single rounded variable is reused for each.
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min, out rounded);
        slendernessResultStiffener.tw_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min_gr, out rounded);
        slendernessResultStiffener.tw_min_gr = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min, out rounded);
        slendernessResultStiffener.tf_min = rounded;
        Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min_gr, out rounded);
        slendernessResultStiffener.tf_min_gr = rounded;

        // Because && binds tighter than ||, the condition fails the entry if any one of four tests
        // holds. These are web below tw_min, a present flange below tf_min, a present flange width
        // below bf_min, or Ist_act below Ist_min. Example: tw_act 10 and tw_min 9.5 pass the first
        // test, but with Ist_act below Ist_min the entry still gets "No!".
        slendernessResultStiffener.isOK = "Yes";
        if(slendernessResultStiffener.tw_act < slendernessResultStiffener.tw_min || (slendernessResultStiffener.tf_act > 0 && slendernessResultStiffener.tf_act <
          slendernessResultStiffener.tf_min || (slendernessResultStiffener.bf_act > 0 && slendernessResultStiffener.bf_act < slendernessResultStiffener.bf_min) ||
          slendernessResultStiffener.Ist_act < slendernessResultStiffener.Ist_min))
        {
          slendernessResultStiffener.isOK = "No!";
        }
      }

      return true;
    }

  } // class CCalneFen_WriteResultsToHDF5TaskModelGross
}
