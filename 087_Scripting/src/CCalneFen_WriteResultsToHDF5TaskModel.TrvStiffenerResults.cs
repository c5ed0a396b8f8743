/*
 * Condenses rule-check results for one transverse stiffener into the list variables the caller
 * owns, through four static methods that each take a PrTransverseStiffener and a set of ref
 * arguments. The yielding method appends the stiffener's yielding rows to a running list. It then
 * picks the worst row from two caller-filled candidate lists, copies that row into summary lists
 * and empties the candidate lists, so the caller must refill them before each call. The buckling
 * method picks the stiffener's row with the highest eta_act/eta_all and builds one summary row
 * from it and from the intermediate result at the same index. The minimum-thickness and
 * slenderness methods send each result list to either the main-frame list or the
 * transverse-stiffener list, then round the limits and set isOK on every row.
 */
using Allegro;
using Allegro.TaskExecution;
using Allegro.Core;

using GALDALOR.BRIX.Rules;

using GALDALOR.Common.Tasks;
using GALDALOR.Common.Communication;
using GALDALOR.Brix.Units;
using System.IO.Compression;
using GALDALOR.Nauticus.Hull.CsisModel;

using GALDALOR.ShipRules.Common.Repository.Function;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PanelCalcComponent.GirderProperties;
using CrossSectionComponent = GALDALOR.Nauticus.Hull.CrossSectionComponent;
using PrescriptiveCalcComponent = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection.Tools;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.Components;


using System.Drawing;
using SD = System.Drawing.Color;
using GALDALOR.ShipRules.Common.Commands;

using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.PanelCalcComponent.Wrappers;
using GALDALOR.Common.Services;

namespace Scripting {
    using RuleInterfaces = global::RuleInterfaces.MELVENIX_RV5;

    public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase {

        #region TRV_STIFF_Yielding
        /// <summary>
        /// Scratch values such as iTem, iC, thisStiffReqZ and StiffenerYieldingResult are passed by
        /// ref, so the caller sees their last state on return. For example, iC ends equal to the
        /// count of the thickness candidate list, and StiffenerYieldingResult holds the last row
        /// read.
        /// </summary>
        public static bool Get_TRV_stiff_Yielding_Results(ref string XPos, ref RuleInterfaces.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref RuleInterfaces.StiffenerYieldingResults StiffenerYieldingResult, ref RuleInterfaces.ListStiffenerYieldingResults highestZreqStiffeners, ref RuleInterfaces.ListStiffenerYieldingResults highestZReqTrvStiff,
                                                    ref RuleInterfaces.ListStiffenerYieldingResults highestTwReqStiffeners, ref RuleInterfaces.ListStiffenerYieldingResults highestTwReqTrvStiff, ref double thisStiffReqZ, ref double highestStiffReqZ, ref double thisStiffReqtw, ref double highestStiffReqtw, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref RuleInterfaces.StiffenerYieldingResults resultsZReq, ref PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.StiffenerYieldingResults resultsTwReq,IRuleService Service = null) {

        {
            // The stiffener's own yielding rows always go into the running list, whether or not
            // the candidate lists below yield a winner.
            yieldingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.YieldingResults);
            // -1000 is a start value that any real ratio or thickness above it replaces on the
            // first comparison. It is restored on every call, so no maximum carries over from an
            // earlier stiffener.
            highestStiffReqZ = -1000;
            highestStiffReqtw = -1000;
            // -1 means that no candidate was found. It stays -1 when a candidate list is empty,
            // and the copy blocks below are then skipped.
            i2Save1 = -1;
            i2Save2 = -1;
            // The candidates are read from highestZReqTrvStiff as the caller filled it. This
            // method never adds to that list; it only reads it and clears it at the end.
            iTem = highestZReqTrvStiff.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = highestZReqTrvStiff[iC];
                // Utilisation is the required net section modulus over the actual one. For
                // example, a row with 120/150 gives 0.8 and a row with 200/180 gives about 1.11,
                // so the second row wins. If Z_act_net is zero, a positive numerator gives
                // infinity, which wins, and 0/0 gives NaN, which never wins because any comparison
                // with NaN is false.
                thisStiffReqZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
                // The strict less-than keeps the first of several equal maxima. A later row with
                // the same ratio does not replace it.
                if (highestStiffReqZ < thisStiffReqZ)
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }
            }

            // The second scan uses the same pattern on the other candidate list, with a separate
            // saved index, so the two winners can be different rows.
            iTem = highestTwReqTrvStiff.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = highestTwReqTrvStiff[iC];
                // This is the raw required gross web thickness, not a ratio against the actual
                // thickness. The row chosen is therefore the one with the largest requirement, not
                // the most utilised web.
                thisStiffReqtw = StiffenerYieldingResult.t_w_min_gross;
                if (highestStiffReqtw < thisStiffReqtw)
                {
                    highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }
            }

            // A summary row is written only when the section-modulus candidate list had at least
            // one entry.
            if (i2Save1 >= 0)
            {
                StiffenerYieldingResult = highestZReqTrvStiff[i2Save1];
                // A new result object is built and filled field by field. A field added to
                // StiffenerYieldingResults reaches the summary only if it is also assigned here
                // and in the matching thickness block below.
                resultsZReq = new RuleInterfaces.StiffenerYieldingResults();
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
                // The start and end coordinates come from the stiffener argument, not from the
                // selected row. The summary therefore carries this stiffener's geometry, whichever
                // stiffener the selected row was recorded for.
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
                // RelZ is copied as stored on the row. It is not recomputed from the ratio that
                // was used to select the row.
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
                // Only the one winning copy is appended, so each call adds at most one row to
                // highestZreqStiffeners.
                highestZreqStiffeners.Add(resultsZReq);
            }

            // The thickness summary is independent of the section-modulus one. A call can append
            // to one summary list, to both or to neither.
            if (i2Save2 >= 0)
            {
                // The row is looked up again by its saved index, because StiffenerYieldingResult
                // was overwritten during the scan.
                StiffenerYieldingResult = highestTwReqTrvStiff[i2Save2];
                resultsTwReq = new RuleInterfaces.StiffenerYieldingResults();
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
                // This row takes the stiffener's StartY/StartZ and EndY/EndZ, the same as the
                // section-modulus row above.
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
                // As with the section-modulus summary, at most one row per call is appended to
                // highestTwReqStiffeners.
                highestTwReqStiffeners.Add(resultsTwReq);
            }

            // Both candidate lists are emptied after the selection, so the next call starts from
            // an empty set. The summary lists keep their new copies, because those are separate
            // objects.
            highestZReqTrvStiff.Clear();
            highestTwReqTrvStiff.Clear();

            // The result is always true; no path in this method returns false.
            return true;
        }
    }
        #endregion TRV_STIFF_Yielding

        #region TRV_STIFF_Buckling
        /// <summary>
        /// The worst buckling case is taken from the stiffener's own BucklingResults, not from a
        /// caller-filled candidate list, so nothing is cleared here.
        /// </summary>
        public static bool Get_TRV_Stiff_Buckling_Results(ref string XPos, ref RuleInterfaces.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref RuleInterfaces.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref RuleInterfaces.StiffenerBucklingResults StiffenerBucklingResult, ref RuleInterfaces.StiffenerBucklingSummary bucStiffener, ref RuleInterfaces.ListStiffenerBucklingSummary weakestBucklingStiffeners, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults,IRuleService Service = null) {

        {
            // Both the final and the intermediate buckling rows are appended in full before the
            // worst case is chosen.
            bucklingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingResults);
            bucklingIntermediateResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingInterMediateResults);

            // The loop counts BucklingResults only. The intermediate list is indexed with the same
            // number further down, so the two lists must have the same order.
            iTem = prTrvStiffener.BucklingResults.Count;

            // Starting at -1 lets any ratio of -1 or more win. With no buckling rows the index
            // stays -1 and no summary is written.
            highestRelEta = -1;
            i2Save1 = -1;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerBucklingResult = (RuleInterfaces.StiffenerBucklingResults)prTrvStiffener.BucklingResults[iC];
                // The ratio is the actual over the allowed utilisation. For example, eta_act 0.9
                // with eta_all 1.0 gives 0.9. An eta_all of zero gives infinity or NaN, and NaN is
                // never selected.
                thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
                if (highestRelEta < thisRelEta)
                {
                    highestRelEta = thisRelEta;
                    i2Save1 = iC;
                }
            }

            // At most one summary row per stiffener is added, built from the row with the highest
            // ratio.
            if (i2Save1 >= 0)
            {
                bucStiffener = new RuleInterfaces.StiffenerBucklingSummary();
                // The panel's script id and name are taken from the panel argument, not from the
                // result row.
                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;
                StiffenerBucklingResult = (RuleInterfaces.StiffenerBucklingResults)prTrvStiffener.BucklingResults[i2Save1];
                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                // Both the StiffenerScriptID field and the Stiffener field are filled from the
                // row's StiffenerScriptID.
                bucStiffener.Stiffener = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.XPos = StiffenerBucklingResult.XPos;
                bucStiffener.YPos = StiffenerBucklingResult.YPos;
                bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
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
                // This is the inverse of the selection ratio, as a percentage. For example,
                // eta_act 0.9 and eta_all 1.0 give 1.0/0.9*100 ≈ 111.1, so a value under 100 marks
                // an exceedance.
                bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100;
                // Equality counts as passing; only an actual utilisation strictly above the
                // allowed one gives "No!".
                if (bucStiffener.eta_act > bucStiffener.eta_all)
                {
                    bucStiffener.isOK = "No!";
                }
                else
                {
                    bucStiffener.isOK = "Yes";
                }
                // The intermediate values are read at the same index as the chosen buckling row,
                // which relies on the two lists being aligned entry for entry.
                StiffenerIntermediateBucklingResults = (RuleInterfaces.StiffenerIntermediateBucklingResults)prTrvStiffener.BucklingInterMediateResults[i2Save1];

                bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
                bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
                bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
                bucStiffener.S = StiffenerIntermediateBucklingResults.S;

                // The summary is appended to the caller's weakest-stiffener list.
                weakestBucklingStiffeners.Add(bucStiffener);
            }
            
            // The result is always true; no path in this method returns false.
            return true;
        }
    }
    #endregion TRV_STIFF_Buckling

        #region Minimum Thickness

        /// <summary>
        /// The result rows are changed in place after the list has been appended, so the rounded
        /// limits and the isOK flags are written onto the row objects themselves.
        /// </summary>
        public static bool Get_Minimum_Thickness_Requirementsa539e0ec_07ee_4cd1_939d_d1b166798e30(ref RuleInterfaces.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref RuleInterfaces.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.StiffenerMinThicknessResults minThicknessResultStiffener, IRuleService Service = null) {

        {
            // add minimum thickness results to list of all trv stiffeners and / or mainframes ( applies only for transverse stiffeners)
            if (prTrvStiffener.IsMainFrame)
            {
                minThicknessResultsMainFramesArray.AddObjectList(prTrvStiffener.MinThicknessResults);
            }
            else
            {
                minThicknessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.MinThicknessResults);
            }

            // Every row of the stiffener is processed, including rows of main frames.
            iTem = prTrvStiffener.MinThicknessResults.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                minThicknessResultStiffener = (RuleInterfaces.StiffenerMinThicknessResults)prTrvStiffener.MinThicknessResults[iC];
                // Each row gets its panel id and name from the panel argument, and its Name is set
                // to its own StiffenerScriptID.
                minThicknessResultStiffener.PanelScriptID = panel.ScriptId;
                minThicknessResultStiffener.Panel = panel.Name;
                minThicknessResultStiffener.Name = minThicknessResultStiffener.StiffenerScriptID;

                // RoundThicknessToHalfMM returns its value through the shared ref variable
                // rounded. Each call overwrites it, so it must be read right after the call that
                // set it.
                Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_w_net, out rounded);
                minThicknessResultStiffener.t_min_w_net = rounded;
                // The gross minimum is rebuilt from the rounded net value plus tc_w. For example,
                // a rounded 8.5 plus tc_w 1.5 gives 10.0, so the two values stay consistent after
                // rounding.
                minThicknessResultStiffener.t_min_w_gr = rounded + minThicknessResultStiffener.tc_w;
                // The flange limits are rounded and rebuilt only when the actual gross flange
                // thickness is positive. Otherwise they keep the values they arrived with.
                if (minThicknessResultStiffener.t_act_f_gr > 0)
                {
                    Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_f_net, out rounded);
                    minThicknessResultStiffener.t_min_f_net = rounded;
                    minThicknessResultStiffener.t_min_f_gr = rounded + minThicknessResultStiffener.tc_f;
                }

             
                // A row starts as passing and fails if either check below finds a shortfall. Equal
                // values pass, because both tests are strict.
                minThicknessResultStiffener.isOK = "Yes";
                // The web check compares the net actual thickness with the rounded net minimum.
                if (minThicknessResultStiffener.t_act_w_net < minThicknessResultStiffener.t_min_w_net)
                {
                    minThicknessResultStiffener.isOK = "No!";
                }
                // The flange check runs only when the net actual flange thickness is positive.
                // This test is separate from the gross-thickness test used for rounding above.
                if (minThicknessResultStiffener.t_act_f_net > 0 && minThicknessResultStiffener.t_act_f_net < minThicknessResultStiffener.t_min_f_net)
                {
                    minThicknessResultStiffener.isOK = "No!";
                }

            }
            // The result is always true; no path in this method returns false.
            return true;
        }

    }
        #endregion Minimum Thickness
        #region Slenderness
        /// <summary>
        /// As in the minimum-thickness method, the rows are appended to one of two lists by
        /// IsMainFrame and then changed in place through the same row objects.
        /// </summary>
        public static bool Get_Slenderness_Results15ecd656_07ee_4365_ada8_d2e1bf08bfbf(ref RuleInterfaces.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref RuleInterfaces.ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.StiffenerSlendernessResults slendernessResultStiffener, IRuleService Service = null) {

        {
            // add results to list of all trv stiffeners and / or mainframes ( applies only for transverse stiffeners)
            if (prTrvStiffener.IsMainFrame)
            {
                slendernessResultsMainFramesArray.AddObjectList(prTrvStiffener.SlendernessResults);
            }
            else
            {
                slendernessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.SlendernessResults);
            }

            // make it all nice
            iTem = prTrvStiffener.SlendernessResults.Count;
            // Each slenderness row gets its panel identity, rounded limits and an isOK flag.
            for (iC = 0; iC < iTem; iC++)
            {
                // The cast assumes that every entry of SlendernessResults is a
                // StiffenerSlendernessResults.
                slendernessResultStiffener = (RuleInterfaces.StiffenerSlendernessResults)prTrvStiffener.SlendernessResults[iC];
                slendernessResultStiffener.PanelScriptID = panel.ScriptId;
                slendernessResultStiffener.Panel = panel.Name;
                slendernessResultStiffener.Name = slendernessResultStiffener.StiffenerScriptID;

                // Each of the four limits is rounded on its own. Unlike the minimum-thickness
                // method, the gross values are not rebuilt from the rounded net ones, and bf_min
                // is left unrounded.
                Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min, out rounded);
                slendernessResultStiffener.tw_min = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tw_min_gr, out rounded);
                slendernessResultStiffener.tw_min_gr = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min, out rounded);
                slendernessResultStiffener.tf_min = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultStiffener.tf_min_gr, out rounded);
                slendernessResultStiffener.tf_min_gr = rounded;
                // A row fails when the web thickness falls short. It also fails when the flange
                // thickness or flange width falls short, each checked only when its actual value
                // is positive, or when Ist_act falls short and Ist_min is positive. Equal values
                // pass.
                slendernessResultStiffener.isOK = "Yes";
                if (slendernessResultStiffener.tw_act < slendernessResultStiffener.tw_min
                    || (slendernessResultStiffener.tf_act > 0 && slendernessResultStiffener.tf_act < slendernessResultStiffener.tf_min)
                    || (slendernessResultStiffener.bf_act > 0 && slendernessResultStiffener.bf_act < slendernessResultStiffener.bf_min)
                    || (slendernessResultStiffener.Ist_min > 0 && slendernessResultStiffener.Ist_act < slendernessResultStiffener.Ist_min))
                {
                    slendernessResultStiffener.isOK = "No!";
                }
            }
            // The result is always true; no path in this method returns false.
            return true;
        }

    }
        #endregion Slenderness
}
}
