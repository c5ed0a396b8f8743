/*
 * Static subroutines of a partial task class pick governing stiffener results and fill the shared
 * result lists. They exchange all working state through ref parameters, so counters, scratch
 * objects and lists set inside a call are visible to the caller afterwards. The S11A routine
 * filters a prescriptive stiffener's buckling results to that load case and reports the single
 * most utilised one as a summary. The span routines copy a stiffener span's minimum-thickness and
 * yielding results into the lists, set isOK flags, and keep the governing section-modulus and
 * web-thickness entries. The collectors only append to the output lists, so those lists start
 * empty only after the initializer has run.
 */
using Allegro;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using CS = GALDALOR.Nauticus.Hull.CrossSection;
using CSIS = GALDALOR.Nauticus.Hull.CsisModel;
using HM = GALDALOR.Nauticus.Hull.HullModel;
using Pr = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
namespace Scripting
{
    #region Model class
    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {
        // Subroutine 'Get_Stiffener_S11A_Buckling_Results29422cf6-6623-497e-bd8c-feb6b3972d3e'
        public static bool Get_Stiffener_S11A_Buckling_Results29422cf6_6623_497e_bd8c_feb6b3972d3e(ref System.String XPos, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary xS11AresultsSBArray, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults xS11AresultsSBI, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults StiffenerBucklingResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary bucStiffener, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults xS11AresultsSB, ref List<RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults> xS11AresultsSBArray2, ref System.Int32 xI, ref System.Int32 xPos, ref System.Double xMaxUtil, ref System.Double xMinTau, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A fresh list is built for every call, so S11A results from an earlier stiffener are
            // never carried over, while the intermediate list is emptied in place instead.
            xS11AresultsSBArray2 = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults();
            xS11AresultsSBIArray.Clear();
            xI = 0;
            // Only entries whose loadCase is exactly "S11A" are kept, a case-sensitive string
            // match. Null entries are skipped but still advance xI.
            while (xI < prStiffener.BucklingResults.Count)
            {
                xS11AresultsSB = (RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults) prStiffener.BucklingResults[xI];
                if (xS11AresultsSB != null)
                {
                    if (xS11AresultsSB.loadCase == "S11A")
                    {
                        xS11AresultsSBArray2.Add(xS11AresultsSB);
                        // The intermediate result is read with the same index xI as the buckling
                        // result. The two source lists are therefore treated as parallel, and
                        // xS11AresultsSBArray2 and xS11AresultsSBIArray stay aligned position by
                        // position for the later lookup at xPos.
                        xS11AresultsSBI = (RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults) prStiffener.BucklingInterMediateResults[xI];
                        xS11AresultsSBIArray.Add(xS11AresultsSBI);
                    }
                }
                xI++;
            }
            // xPos stays -1 when no S11A entry exists, which later suppresses the summary. The
            // sentinel -999 lets the first entry whose utilisation exceeds -999 win. Starting
            // xMinTau at 1e99 means any real tau is smaller.
            xPos = -1;
            xMaxUtil = -999.0;
            xMinTau = 1e99;
            xI = 0;
            while (xI < xS11AresultsSBArray2.Count)
            {
                xS11AresultsSB = xS11AresultsSBArray2[xI];
                // Utilisation is eta_act / eta_all, and the entry with the highest ratio governs.
                // For example, 0.9 / 1.0 = 0.90 replaces a current maximum of 0.85.
                if (xS11AresultsSB.eta_act / xS11AresultsSB.eta_all > xMaxUtil)
                {
                    xPos = xI;
                    xMaxUtil = xS11AresultsSB.eta_act / xS11AresultsSB.eta_all;
                    xMinTau = xS11AresultsSB.tau;
                }
                else if (System.Math.Abs(xMaxUtil - xS11AresultsSB.eta_act / xS11AresultsSB.eta_all) < 0.0001)
                {
                    if (xS11AresultsSB.tau < xMinTau)
                    {
                        xPos = xI;
                        xMaxUtil = xS11AresultsSB.eta_act / xS11AresultsSB.eta_all;
                        xMinTau = xS11AresultsSB.tau;
                    }
                }
                xI++;
            }
            // A summary is produced and appended only when some S11A entry was selected. Otherwise
            // xS11AresultsSBArray is left unchanged for this stiffener.
            if (xPos >= 0)
            {
                // A new summary object is created each time, so earlier summaries already added to
                // xS11AresultsSBArray are not overwritten by later calls.
                bucStiffener = new RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;
                StiffenerBucklingResult = xS11AresultsSBArray2[xPos];
                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = StiffenerBucklingResult.Name;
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
                // The summary field I_actBuc takes the result's I_act, and the failure test below
                // compares it against I_minReq.
                bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
                bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;
                bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
                // The summary's stressComb receives the result's stressCombinationCase, another
                // field whose name differs between the two types.
                bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
                bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
                // eta_rel is the inverse of utilisation, expressed in percent. With eta_act 0.9
                // and eta_all 1.0 it is 1.0 / 0.9 * 100, which is about 111.1, so values under 100
                // correspond to utilisation above the allowable.
                bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100.0;
                // The stiffener fails on either criterion: utilisation above the allowable, or
                // actual moment of inertia below the minimum. Both must pass for "Yes".
                if ((bucStiffener.eta_act > bucStiffener.eta_all) || bucStiffener.I_actBuc < bucStiffener.I_minReq)
                {
                    bucStiffener.isOK = "No!";
                }
                else
                {
                    bucStiffener.isOK = "Yes";
                }
                // The selected position xPos is reused on the intermediate list, relying on the
                // aligned filling done in the first loop.
                StiffenerIntermediateBucklingResults = (RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults) xS11AresultsSBIArray[xPos];
                bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
                bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
                bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
                bucStiffener.S = StiffenerIntermediateBucklingResults.S;
                // Only the one governing S11A summary per call is added, giving at most one row
                // per stiffener.
                xS11AresultsSBArray.Add(bucStiffener);
            }
            return true;
        }
        // Subroutine 'Call_CCalneFen_StiffenerGroupingPrincipleTaskModel_190001'
        public static bool Call_CCalneFen_StiffenerGroupingPrincipleTaskModel_190001(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref System.Int32 stiffGroupCounter, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TaskInputs:
            //     prPanel
            //     stiffGroupCounter
            CCalneFen_StiffenerGroupingPrincipleTaskModel.RunLinkCompiled(ref prPanel, ref stiffGroupCounter, Service);
            // The result is true whatever the grouping task did; failures surface only as
            // exceptions from RunLinkCompiled.
            return true;
        }
        // Subroutine 'Initialize_Result_Arraysa66d5ffb_2cb8_41a5_bc37_e39d1d347822'
        public static bool Initialize_Result_Arraysa66d5ffb_2cb8_41a5_bc37_e39d1d347822(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZReqTrvStiff, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqTrvStiff, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestZreqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestTwReqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestAshReqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult stiffenerSpanSupportingMembraneTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult stiffenerSpanOfIndependentGasTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassMainFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementSpanArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassMainFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementSpanArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Lists reset with Clear keep the same instance, so any other holder of that list also
            // sees it emptied. These parameters must already be non-null when this runs.
            bucklingResultsTrvStiffenersArray.Clear();
            bucklingResultsStiffenerSpansArray.Clear();
            bucklingResultsMainFrameArray.Clear();
            bucklingIntermediateResultsTrvStiffenersArray.Clear();
            bucklingIntermediateResultsStiffenerSpansArray.Clear();
            bucklingIntermediateResultsMainFrameArray.Clear();
            slendernessResultsTrvStiffenersArray.Clear();
            slendernessResultsStiffenerSpansArray.Clear();
            slendernessResultsMainFramesArray.Clear();
            yieldingResultsTrvStiffenersArray.Clear();
            // These lists are replaced with new instances through ref instead of being cleared.
            // The caller's variable points at an empty list afterwards, while any other reference
            // to the old list keeps its contents. These parameters may be null on entry.
            transverseStiffenerSupportingMembraneTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult();
            stiffenerSpanSupportingMembraneTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult();
            transverseStiffenerOfIndependentGasTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult();
            stiffenerSpanOfIndependentGasTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult();
            minThicknessResultsTrvStiffenersArray.Clear();
            minThicknessResultsMainFramesArray.Clear();
            minThicknessResultsStiffenersSpanArray.Clear();
            // The ice-class and polar-class frame result lists are likewise recreated rather than
            // cleared.
            iceClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult();
            polarClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
            iceClassMainFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult();
            iceClassFrameRequirementSpanArray = new RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult();
            polarClassMainFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
            polarClassFrameRequirementSpanArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
            // The welding list and the governing-result lists, which the span and buckling
            // collectors append to, are emptied here so a new run does not mix in results from a
            // previous one.
            weldingTrvStiffenerResultsArray.Clear();
            highestZreqStiffeners.Clear();
            highestZreqStiffenerSpans.Clear();
            highestZReqTrvStiff.Clear();
            highestTwReqStiffeners.Clear();
            highestTwReqStiffenerSpans.Clear();
            highestTwReqTrvStiff.Clear();
            weakestBucklingStiffeners.Clear();
            weakestBucklingStiffenerSpans.Clear();
            highestZreqMainFrames.Clear();
            highestTwReqMainFrames.Clear();
            highestAshReqMainFrames.Clear();
            weakestBucklingMainFrames.Clear();
            // The sea-impact result lists are recreated, so they also need no existing instance on
            // entry.
            trvStiffenerSeaImpactResultList = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult();
            stiffenerSpanSeaImpactResultList = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult();
            return true;
        }
        // Subroutine 'Get_span_min_thicknessb2c7be16_f49f_48fc_83cd_7038d64b99a0'
        public static bool Get_span_min_thicknessb2c7be16_f49f_48fc_83cd_7038d64b99a0(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray, ref System.Double rounded, ref System.Int32 iTem, ref System.Int32 iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults minThicknessResultStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Every minimum-thickness result of the span is appended before any checking. The loop
            // below then updates each entry of the span's MinThicknessResults: it tags the panel,
            // rounds the values and sets the flag.
            minThicknessResultsStiffenersSpanArray.AddObjectList(pcStiffenerSpan.MinThicknessResults);
            iTem = pcStiffenerSpan.MinThicknessResults.Count;
            iC = 0;
            while (iC < iTem)
            {
                // Tagging each result with the panel's ScriptId and Name ties the row back to its
                // panel, because the span result carries no panel identity of its own.
                minThicknessResultStiffener = (RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults) pcStiffenerSpan.MinThicknessResults[iC];
                minThicknessResultStiffener.PanelScriptID = panel.ScriptId;
                minThicknessResultStiffener.Panel = panel.Name;
                // The required gross web thickness is replaced by the output of
                // Rules.RoundThicknessToHalfMM before it is compared, so the check below uses the
                // rounded requirement.
                Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_w_gr, out rounded);
                minThicknessResultStiffener.t_min_w_gr = rounded;
                // A flange is only considered when the actual gross flange thickness is positive.
                // A zero value skips both flange rounding and the flange check, so such a profile
                // is judged on the web alone.
                if (minThicknessResultStiffener.t_act_f_gr > 0.0)
                {
                    Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_f_gr, out rounded);
                    minThicknessResultStiffener.t_min_f_gr = rounded;
                }
                // The flag starts at "Yes" and either failing check sets it to "No!". A web
                // failure cannot be undone by a passing flange.
                minThicknessResultStiffener.isOK = "Yes";
                if (minThicknessResultStiffener.t_act_w_gr < minThicknessResultStiffener.t_min_w_gr)
                {
                    minThicknessResultStiffener.isOK = "No!";
                }
                if (minThicknessResultStiffener.t_act_f_gr > 0.0)
                {
                    if (minThicknessResultStiffener.t_act_f_gr < minThicknessResultStiffener.t_min_f_gr)
                    {
                        minThicknessResultStiffener.isOK = "No!";
                    }
                }
                iC++;
            }
            return true;
        }
        // Subroutine 'Get_span_yielding97f704b8_a99e_4b97_98af_754d544297bc'
        public static bool Get_span_yielding97f704b8_a99e_4b97_98af_754d544297bc(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray, ref System.Double rounded, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults StiffenerYieldingResult, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZReqTrvStiff, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqTrvStiff, ref System.Double thisStiffSpanReqZ, ref System.Double highestStiffSpanReqZ, ref System.Double thisStiffSpanReqtw, ref System.Double highestStiffSpanReqtw, ref System.Int32 iTem, ref System.Int32 iC, ref System.Int32 i2Save1, ref System.Int32 i2Save2, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // All yielding results are appended unfiltered. The loop then picks the governing
            // entries for section modulus and for web thickness separately, and each choice may be
            // a different entry.
            yieldingResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.YieldingResults);
            iTem = pcStiffenerSpan.YieldingResults.Count;
            // Starting both maxima at -1000 and both indices at -1 means the first entry with a
            // ratio or thickness above -1000 is always taken. An empty span leaves both indices at
            // -1 and adds nothing to the governing lists.
            highestStiffSpanReqZ = -1000.0;
            highestStiffSpanReqtw = -1000.0;
            i2Save1 = -1;
            i2Save2 = -1;
            iC = 0;
            while (iC < iTem)
            {
                StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults) pcStiffenerSpan.YieldingResults[iC];
                // The section-modulus demand is Z_min_net / Z_act_net, and a higher ratio is more
                // critical. For example, 500 / 600 gives about 0.833, which beats 0.8. The strict
                // less-than keeps the earliest entry on an exact tie.
                thisStiffSpanReqZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
                if (highestStiffSpanReqZ < thisStiffSpanReqZ)
                {
                    highestStiffSpanReqZ = thisStiffSpanReqZ;
                    i2Save1 = iC;
                }
                // The web entry with the largest required gross thickness governs. The comparison
                // uses the unrounded values.
                thisStiffSpanReqtw = StiffenerYieldingResult.t_w_min_gross;
                if (highestStiffSpanReqtw < thisStiffSpanReqtw)
                {
                    highestStiffSpanReqtw = thisStiffSpanReqtw;
                    i2Save2 = iC;
                }
                iC++;
            }
            if (i2Save1 >= 0)
            {
                StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults) pcStiffenerSpan.YieldingResults[i2Save1];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                // The Z-governing entry also has its required web thickness rounded, so it carries
                // the same rounded value if it is later reported through the web lists.
                Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
                StiffenerYieldingResult.t_w_min_gross = rounded;
                // RelZ is actual over required in percent, the inverse of the selection ratio.
                // Z_act_net 600 and Z_min_net 500 give 120, and any value below 100 goes with the
                // "No!" flag set next.
                StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net * 100.0;
                StiffenerYieldingResult.Z_isOK = "Yes";
                if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
                {
                    StiffenerYieldingResult.Z_isOK = "No!";
                }
                // The governing entry is added to the span list, to the transverse-stiffener list,
                // and to prTrvStiffener itself, so the transverse stiffener accumulates the worst
                // result of each of its spans.
                highestZreqStiffenerSpans.Add(StiffenerYieldingResult);
                highestZReqTrvStiff.Add(StiffenerYieldingResult);
                prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
            }
            if (i2Save2 >= 0)
            {
                // The thickness-governing entry is located by its own index, which may be the same
                // entry as the Z-governing one.
                StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults) pcStiffenerSpan.YieldingResults[i2Save2];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
                StiffenerYieldingResult.t_w_min_gross = rounded;
                StiffenerYieldingResult.t_w_isOK = "Yes";
                // The web flag compares actual gross thickness with the rounded requirement. For
                // example, an actual 10.0 against a rounded 10.5 gives "No!".
                if (StiffenerYieldingResult.t_w_act_gross < StiffenerYieldingResult.t_w_min_gross)
                {
                    StiffenerYieldingResult.t_w_isOK = "No!";
                }
                // The thickness-governing entry is recorded in the same three places as the Z
                // entry, so one span contributes up to two rows per list.
                highestTwReqStiffenerSpans.Add(StiffenerYieldingResult);
                highestTwReqTrvStiff.Add(StiffenerYieldingResult);
                prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
            }
            return true;
        }
    }
    #endregion
}
