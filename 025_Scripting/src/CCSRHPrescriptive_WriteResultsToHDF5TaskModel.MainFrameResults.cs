/*
 * Takes one transverse stiffener's prescriptive results and adds them to running result lists that
 * the caller passes by reference. For each check it picks a governing entry and writes verdict
 * strings ("Yes" or "No!") and percentage ratios onto it. Yielding and buckling pick the governing
 * entry by scanning the stiffener's own result list. The sea-impact method compares two candidates
 * taken from the stiffener's results container. Counters, indices and the current-result variable
 * are ref scratch slots that each method overwrites. The output lists only grow: entries are
 * appended and never cleared here.
 */
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Appends this stiffener's frame and bracket yielding results to the accumulated arrays.
        /// It then finds the entry with the largest requirement for each of four criteria: section
        /// modulus, web thickness, shear area and inertia. Each of those entries gets panel
        /// identity and verdicts and is added to the matching highest-requirement list. Finally it
        /// marks the brackets just appended. A frame can be chosen for several criteria, so the
        /// same entry can reach several lists.
        /// </summary>
        public static bool Get_Main_Frame_yielding_Results(
            ref ListMainFrameYieldingResults yieldingResultsMainFramesArray,
            ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,
            ref MainFrameYieldingResults MainFrameYieldingResult,
            ref ListMainFrameYieldingResults highestZreqMainFrames,
            ref ListMainFrameYieldingResults highestTwReqMainFrames,
            ref ListMainFrameYieldingResults highestAshReqMainFrames,
            ref ListMainFrameYieldingResults highestIReqMainFrames,
            ref double thisStiffReqZ,
            ref double highestStiffReqZ,
            ref double thisStiffReqtw,
            ref double highestStiffReqtw,
            ref double thisStiffReqAsh,
            ref double highestStiffReqAsh,
            ref double thisStiffReqI,
            ref double highestStiffReqI,
            ref int iTem,
            ref int iC,
            ref int i2Save1,
            ref int i2Save2,
            ref int i2Save3,
            ref int i2Save4,
            ref MPanel panel,
            ref PrTransverseStiffener prTrvStiffener,
            IRuleService Service = null
        )
        {
            // ITEM: Collect Results
            //
            yieldingResultsMainFramesArray.AddObjectList(prTrvStiffener.MainFrameYieldingResults);
            // The bracket loop below finds this stiffener's entries by counting back from the end
            // of this array, so this append has to run before that loop.
            yieldingResultsMainFrameBracketsArray.AddObjectList(prTrvStiffener.MainFrameBracketYieldingResults);

            // Find the worst z_req ##----------------------------------------##
            //
            iTem = prTrvStiffener.MainFrameYieldingResults.Count;
            highestStiffReqZ = -1.0;
            highestStiffReqtw = 0.0;
            highestStiffReqAsh = -1.0;
            highestStiffReqI = 0.0;
            // An index of -1 means no entry was chosen; an empty result list leaves all four
            // indices at -1.
            i2Save1 = -1;
            i2Save2 = -1;
            i2Save3 = -1;
            i2Save4 = -1;

            // The comparisons are strict, so the first of equal maxima wins. For example,
            // Z_min_net values 120, 150, 150 give i2Save1 = 1.
            for (iC = 0; iC < iTem; iC++)
            {
                // One pass tracks all four maxima independently, so each index can point at a
                // different entry.
                MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[iC];
                thisStiffReqZ = MainFrameYieldingResult.Z_min_net;
                if (highestStiffReqZ < thisStiffReqZ)
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }

                thisStiffReqtw = MainFrameYieldingResult.t_w_min_net;
                if (highestStiffReqtw < thisStiffReqtw)
                {
                    highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }

                thisStiffReqAsh = MainFrameYieldingResult.A_sh_min_net;
                if (highestStiffReqAsh < thisStiffReqAsh)
                {
                    highestStiffReqAsh = thisStiffReqAsh;
                    i2Save3 = iC;
                }

                thisStiffReqI = MainFrameYieldingResult.I_min_net;
                if (highestStiffReqI < thisStiffReqI)
                {
                    highestStiffReqI = thisStiffReqI;
                    i2Save4 = iC;
                }
            }

            // The Z block runs first and is the only one that sets isOK to "Yes" without
            // condition. The later blocks only promote isOK to "Yes" when it is not already "No!".
            if (i2Save1 >= 0)
            {
                MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save1];
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                // The requirement is rounded before the shortfall checks below, so a later
                // comparison against t_w_min_net uses the rounded value.
                MainFrameYieldingResult.t_w_min_net = MainFrameYieldingResult.t_w_min_net.RoundToHalf();
                MainFrameYieldingResult.tw_loc_gr = MainFrameYieldingResult.tw_loc_gr.RoundToHalf();
                MainFrameYieldingResult.isOK = "Yes";
                MainFrameYieldingResult.Z_isOK = "Yes";
                // This is utilisation as a percentage: Z_act_net 180 against Z_min_net 200 gives
                // RelZ = 90. Any value under 100 matches the Z failure branch below.
                MainFrameYieldingResult.RelZ =
                    (MainFrameYieldingResult.Z_act_net / MainFrameYieldingResult.Z_min_net) * 100.0;
                // A Z shortfall fails both the overall and the Z verdict. A shortfall in any other
                // criterion fails only isOK and leaves Z_isOK at "Yes".
                if (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                    MainFrameYieldingResult.Z_isOK = "No!";
                }
                else if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ||
                         MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net ||
                         MainFrameYieldingResult.I_act_net < MainFrameYieldingResult.I_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                }

                // The entry goes into the list whatever its verdict, so the list holds the
                // governing frame per stiffener, not only failures.
                highestZreqMainFrames.Add(MainFrameYieldingResult);
            }

            // Find worst tw_req
            //
            if (i2Save2 >= 0)
            {
                // The web-thickness block has the same shape as the Z block, but it sets tw_isOK
                // and computes no relative percentage.
                MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save2];
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                MainFrameYieldingResult.t_w_min_net = MainFrameYieldingResult.t_w_min_net.RoundToHalf();
                MainFrameYieldingResult.tw_loc_gr = MainFrameYieldingResult.tw_loc_gr.RoundToHalf();

                // This keeps a "No!" already set on this entry by an earlier block, so one
                // criterion's pass cannot clear another's failure.
                if (MainFrameYieldingResult.isOK != "No!")
                {
                    MainFrameYieldingResult.isOK = "Yes";
                }

                MainFrameYieldingResult.tw_isOK = "Yes";
                // The rounded t_w_min_net from the line above is used here.
                if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                    MainFrameYieldingResult.tw_isOK = "No!";
                }
                else if (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net ||
                         MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net ||
                         MainFrameYieldingResult.I_act_net < MainFrameYieldingResult.I_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                }

                // The entry is added whatever its verdict.
                highestTwReqMainFrames.Add(MainFrameYieldingResult);
            }

            // Find worst ash_req
            //
            if (i2Save3 >= 0)
            {
                // The shear-area block follows the same pattern and stores a relative percentage,
                // as the Z block does.
                MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save3];
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                MainFrameYieldingResult.t_w_min_net = MainFrameYieldingResult.t_w_min_net.RoundToHalf();
                MainFrameYieldingResult.tw_loc_gr = MainFrameYieldingResult.tw_loc_gr.RoundToHalf();

                // Any earlier "No!" on this entry is kept.
                if (MainFrameYieldingResult.isOK != "No!")
                {
                    MainFrameYieldingResult.isOK = "Yes";
                }

                MainFrameYieldingResult.Ash_isOK = "Yes";
                // For example, A_sh_act_net 45 against A_sh_min_net 50 gives RelAsh = 90; values
                // under 100 fail Ash_isOK.
                MainFrameYieldingResult.RelAsh =
                    (MainFrameYieldingResult.A_sh_act_net / MainFrameYieldingResult.A_sh_min_net) * 100.0;
                if (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                    MainFrameYieldingResult.Ash_isOK = "No!";
                }
                else if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ||
                         MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net ||
                         MainFrameYieldingResult.I_act_net < MainFrameYieldingResult.I_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                }

                // The entry is added whatever its verdict.
                highestAshReqMainFrames.Add(MainFrameYieldingResult);
            }

            // Find worst i_req
            //
            if (i2Save4 >= 0)
            {
                // The inertia block follows the same pattern and computes no relative percentage.
                MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[i2Save4];
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                MainFrameYieldingResult.t_w_min_net = MainFrameYieldingResult.t_w_min_net.RoundToHalf();
                MainFrameYieldingResult.tw_loc_gr = MainFrameYieldingResult.tw_loc_gr.RoundToHalf();
                // Any earlier "No!" on this entry is kept.
                if (MainFrameYieldingResult.isOK != "No!")
                {
                    MainFrameYieldingResult.isOK = "Yes";
                }

                MainFrameYieldingResult.I_isOK = "Yes";
                // An inertia shortfall fails both verdicts; the other three criteria fail only
                // isOK.
                if (MainFrameYieldingResult.I_act_net < MainFrameYieldingResult.I_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                    MainFrameYieldingResult.I_isOK = "No!";
                }
                else if (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net ||
                         MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net ||
                         MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net)
                {
                    MainFrameYieldingResult.isOK = "No!";
                }

                // The entry is added whatever its verdict.
                highestIReqMainFrames.Add(MainFrameYieldingResult);
            }

            // Check brackets
            //
            iTem = yieldingResultsMainFrameBracketsArray.Count;
            // This loop runs only over the brackets just added for the current stiffener, at the
            // end of the accumulated bracket array.
            for (iC = iTem - prTrvStiffener.MainFrameBracketYieldingResults.Count; iC < iTem; iC++)
            {
                // For example, an array that already held 4 brackets, after this stiffener added
                // 3, has iTem = 7. The loop then visits indices 4, 5 and 6 only.
                yieldingResultsMainFrameBracketsArray[iC].PanelScriptID = panel.ScriptId;
                yieldingResultsMainFrameBracketsArray[iC].Panel = panel.Name;
                // All four thickness requirements are rounded before the comparisons below, so the
                // shortfall tests use the rounded net minima.
                yieldingResultsMainFrameBracketsArray[iC].t_LB_min_net =
                    yieldingResultsMainFrameBracketsArray[iC].t_LB_min_net.RoundToHalf();
                yieldingResultsMainFrameBracketsArray[iC].t_UB_min_net =
                    yieldingResultsMainFrameBracketsArray[iC].t_UB_min_net.RoundToHalf();
                yieldingResultsMainFrameBracketsArray[iC].t_LB_min_gr =
                    yieldingResultsMainFrameBracketsArray[iC].t_LB_min_gr.RoundToHalf();
                yieldingResultsMainFrameBracketsArray[iC].t_UB_min_gr =
                    yieldingResultsMainFrameBracketsArray[iC].t_UB_min_gr.RoundToHalf();
                // A bracket starts at "Yes" and fails if the lower or upper bracket falls short on
                // thickness or section modulus. Gross minima are rounded but not checked here.
                yieldingResultsMainFrameBracketsArray[iC].isOK = "Yes";
                if (yieldingResultsMainFrameBracketsArray[iC].t_LB_act_net <
                        yieldingResultsMainFrameBracketsArray[iC].t_LB_min_net ||
                    yieldingResultsMainFrameBracketsArray[iC].Z_LB_act_net <
                        yieldingResultsMainFrameBracketsArray[iC].Z_LB_min_net ||
                    yieldingResultsMainFrameBracketsArray[iC].t_UB_act_net <
                        yieldingResultsMainFrameBracketsArray[iC].t_UB_min_net ||
                    yieldingResultsMainFrameBracketsArray[iC].Z_UB_act_net <
                        yieldingResultsMainFrameBracketsArray[iC].Z_UB_min_net)
                {
                    yieldingResultsMainFrameBracketsArray[iC].isOK = "No!";
                }
            }

            // No path in this method returns false.
            return true;
        }

        /// <summary>
        /// Appends this stiffener's buckling results and intermediate buckling results to the
        /// accumulated arrays. It picks the entry with the highest eta_act to eta_all ratio. From
        /// that entry and its intermediate partner it builds a new summary, then appends the
        /// summary to the weakest-frames list. Nothing is appended when the stiffener has no
        /// buckling results.
        /// </summary>
        public static bool Get_Main_Frame_buckling_Results(
            ref string XPos,
            ref ListMainFrameBucklingResults bucklingResultsMainFrameArray,
            ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray,
            ref StiffenerBucklingSummary bucStiffener,
            ref MainFrameBucklingResults MainFrameBucklingResult,
            ref ListStiffenerBucklingSummary weakestBucklingMainFrames,
            ref double thisRelEta,
            ref double highestRelEta,
            ref int iTem,
            ref int iC,
            ref int i2Save1,
            ref MPanel panel,
            ref PrTransverseStiffener prTrvStiffener,
            ref MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults,
            IRuleService Service = null
        )
        {
            // Collect Results
            //
            bucklingResultsMainFrameArray.AddObjectList(prTrvStiffener.MainFrameBucklingResults);
            // The intermediate list is appended alongside the main list, and the summary later
            // reads both lists at the same index.
            bucklingIntermediateResultsMainFrameArray.AddObjectList(
                prTrvStiffener.MainFrameBucklingIntermediateResults);

            // Find the weakest stiffener ##----------------------------------------##
            //
            iTem = prTrvStiffener.MainFrameBucklingResults.Count;
            // Starting at -1.0 lets a ratio of zero still be chosen. A strict comparison keeps the
            // first of equal ratios.
            highestRelEta = -1.0;
            i2Save1 = -1;

            for (iC = 0; iC < iTem; iC++)
            {
                MainFrameBucklingResult = (MainFrameBucklingResults)prTrvStiffener.MainFrameBucklingResults[iC];
                // For example, eta_act 0.8 and eta_all 1.0 give a ratio of 0.8. A ratio above 1
                // means the actual value exceeds the allowed one.
                thisRelEta = MainFrameBucklingResult.eta_act / MainFrameBucklingResult.eta_all;
                if (highestRelEta < thisRelEta)
                {
                    highestRelEta = thisRelEta;
                    i2Save1 = iC;
                }
            }

            if (i2Save1 >= 0)
            {
                // A new summary object is filled field by field, so the chosen buckling entry's
                // own fields are not written to.
                bucStiffener = new StiffenerBucklingSummary();

                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;
                MainFrameBucklingResult = (MainFrameBucklingResults)prTrvStiffener.MainFrameBucklingResults[i2Save1];
                bucStiffener.StiffenerScriptID = MainFrameBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = MainFrameBucklingResult.Name;
                bucStiffener.XPos = MainFrameBucklingResult.XPos;
                bucStiffener.YPos = MainFrameBucklingResult.YPos;
                bucStiffener.ZPos = MainFrameBucklingResult.ZPos;
                bucStiffener.profileType = MainFrameBucklingResult.profileType;
                bucStiffener.Dimension = MainFrameBucklingResult.Dimension;
                bucStiffener.stiffCategory = MainFrameBucklingResult.stiffCategory;
                bucStiffener.bucklingMode = MainFrameBucklingResult.bucklingMode;
                bucStiffener.loadScenario = MainFrameBucklingResult.loadScenario;
                bucStiffener.loadCondition = MainFrameBucklingResult.loadCondition;
                bucStiffener.loadCase = MainFrameBucklingResult.loadCase;
                bucStiffener.SagHog = MainFrameBucklingResult.SagHog;
                bucStiffener.designLoadSet = MainFrameBucklingResult.designLoadSet;
                bucStiffener.LoadType = MainFrameBucklingResult.LoadType;
                bucStiffener.Draught = MainFrameBucklingResult.Draught;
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
                // This is the inverse of the selection ratio, as a percentage: eta_act 0.8 and
                // eta_all 1.0 give eta_rel = 125.
                bucStiffener.eta_rel = MainFrameBucklingResult.eta_all / MainFrameBucklingResult.eta_act * 100.0;
                // The summary fails on either condition: usage above the allowed value, or actual
                // inertia below the required minimum.
                if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
                {
                    bucStiffener.isOK = "No!";
                }
                else
                {
                    bucStiffener.isOK = "Yes";
                }

                // The intermediate list is read at the same index as the main list, so the two
                // lists must line up entry by entry and hold at least i2Save1 + 1 items.
                MainFrameIntermediateBucklingResults =
                    (MainFrameIntermediateBucklingResults)prTrvStiffener.MainFrameBucklingIntermediateResults[i2Save1];
                bucStiffener.A_s = MainFrameIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = MainFrameIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = MainFrameIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = MainFrameIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = MainFrameIntermediateBucklingResults.b_2;
                bucStiffener.PartialSafetyFactor = MainFrameIntermediateBucklingResults.S;
                bucStiffener.M0 = MainFrameIntermediateBucklingResults.M_0;
                bucStiffener.M1 = MainFrameIntermediateBucklingResults.M_1;
                // Exactly one summary is added per call when any buckling result exists.
                weakestBucklingMainFrames.Add(bucStiffener);
            }

            // No path in this method returns false.
            return true;
        }

        /// <summary>
        /// Appends the stiffener's bow impact results unchanged to the accumulated list and returns
        /// true.
        /// </summary>
        public static bool Get_bow_impact_resultse7bbb187_a8bc_462e_ac5b_804b81977ffe(
            ref ListBowImpactStiffener bowImpactResultsTrvStiffenersArray,
            ref PrTransverseStiffener prTrvStiffener,
            IRuleService Service = null
        )
        {
            // ITEM: Collect Results
            //
            bowImpactResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BowImpactResults);

            return true;
        }

        /// <summary>
        /// Picks one sea-impact result for the stiffener from its results container. There are two
        /// candidates: the entry with the lowest RelZ and the entry with the highest tw_req_gr. The
        /// method keeps whichever shows the lower utilisation percentage. It appends a new copy of
        /// that entry, with the stiffener's end coordinates and a rounded web requirement, to the
        /// list.
        /// </summary>
        public static bool Get_transverse_stiffener_sea_impact_result(
            ref string XPos,
            ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList,
            ref PrTransverseStiffener prTrvStiffener,
            ref StiffenerSeaImpactResult trvStiffSeaImpactResult,
            ref StiffenerSeaImpactResult trvStiffenerSeaImpactResultTwreq,
            ref StiffenerSeaImpactResult trvStiffenerSeaImpactResultZreq,
            ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult,
            IRuleService Service = null
        )
        {
            // Get worst case condition based on RelZ
            //
            trvStiffenerSeaImpactResultZreq = prTrvStiffener.ResultsContainer
                .GetMin<StiffenerSeaImpactResult>(a => a.RelZ);
            // Both candidates come from the same container, so they may be the same entry.
            trvStiffenerSeaImpactResultTwreq = prTrvStiffener.ResultsContainer
                .GetMax<StiffenerSeaImpactResult>(a => a.tw_req_gr);
            // If either lookup gives null, nothing is appended and the method still returns true.
            if (trvStiffenerSeaImpactResultZreq != null && trvStiffenerSeaImpactResultTwreq != null)
            {
                // The web candidate is judged by its actual-to-required thickness as a percentage.
                // For example, RelZ 95 against tw_act_gr 10 and tw_req_gr 12 gives about 83.3, so
                // the web candidate is kept. On a tie the web candidate is kept.
                if (trvStiffenerSeaImpactResultZreq.RelZ <
                    (trvStiffenerSeaImpactResultTwreq.tw_act_gr / trvStiffenerSeaImpactResultTwreq.tw_req_gr) * 100.0)
                {
                    trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultZreq;
                }
                else
                {
                    trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultTwreq;
                }

                if (trvStiffenerSeaImpactResult != null)
                {
                    // A new object is built, so the chosen container entry is not modified.
                    trvStiffSeaImpactResult = new RuleInterfaces.CSRH.StiffenerSeaImpactResult();
                    trvStiffSeaImpactResult.alpha_wl = trvStiffenerSeaImpactResult.alpha_wl;
                    trvStiffSeaImpactResult.C_1 = trvStiffenerSeaImpactResult.C_1;
                    trvStiffSeaImpactResult.C_s = trvStiffenerSeaImpactResult.C_s;
                    trvStiffSeaImpactResult.C_SLet = trvStiffenerSeaImpactResult.C_SLet;
                    trvStiffSeaImpactResult.C_SLft = trvStiffenerSeaImpactResult.C_SLft;
                    trvStiffSeaImpactResult.C_t = trvStiffenerSeaImpactResult.C_t;
                    trvStiffSeaImpactResult.Case = trvStiffenerSeaImpactResult.Case;
                    trvStiffSeaImpactResult.d_shr = trvStiffenerSeaImpactResult.d_shr;
                    trvStiffSeaImpactResult.Dimension = trvStiffenerSeaImpactResult.Dimension;
                    trvStiffSeaImpactResult.f_bdg = trvStiffenerSeaImpactResult.f_bdg;
                    trvStiffSeaImpactResult.f_FB = trvStiffenerSeaImpactResult.f_FB;
                    trvStiffSeaImpactResult.f_SL = trvStiffenerSeaImpactResult.f_SL;
                    trvStiffSeaImpactResult.gamma_wl = trvStiffenerSeaImpactResult.gamma_wl;
                    trvStiffSeaImpactResult.GoverningReq = trvStiffenerSeaImpactResult.GoverningReq;
                    trvStiffSeaImpactResult.h_0 = trvStiffenerSeaImpactResult.h_0;
                    trvStiffSeaImpactResult.h_fb = trvStiffenerSeaImpactResult.h_fb;
                    trvStiffSeaImpactResult.IsOK = trvStiffenerSeaImpactResult.IsOK;
                    trvStiffSeaImpactResult.l_bdg = trvStiffenerSeaImpactResult.l_bdg;
                    trvStiffSeaImpactResult.l_shr = trvStiffenerSeaImpactResult.l_shr;
                    trvStiffSeaImpactResult.Name = trvStiffenerSeaImpactResult.Name;
                    trvStiffSeaImpactResult.P = trvStiffenerSeaImpactResult.P;
                    trvStiffSeaImpactResult.Panel = trvStiffenerSeaImpactResult.Panel;
                    trvStiffSeaImpactResult.PanelScriptID = trvStiffenerSeaImpactResult.PanelScriptID;
                    trvStiffSeaImpactResult.ProfileType = trvStiffenerSeaImpactResult.ProfileType;
                    trvStiffSeaImpactResult.R_eH = trvStiffenerSeaImpactResult.R_eH;
                    trvStiffSeaImpactResult.RelZ = trvStiffenerSeaImpactResult.RelZ;
                    trvStiffSeaImpactResult.s = trvStiffenerSeaImpactResult.s;
                    trvStiffSeaImpactResult.SpanId = trvStiffenerSeaImpactResult.SpanId;
                    trvStiffSeaImpactResult.StiffenerScriptID = trvStiffenerSeaImpactResult.StiffenerScriptID;
                    trvStiffSeaImpactResult.tc_f = trvStiffenerSeaImpactResult.tc_f;
                    trvStiffSeaImpactResult.tc_w = trvStiffenerSeaImpactResult.tc_w;
                    trvStiffSeaImpactResult.tw_act_gr = trvStiffenerSeaImpactResult.tw_act_gr;
                    trvStiffSeaImpactResult.tw_isOK = trvStiffenerSeaImpactResult.tw_isOK;
                    trvStiffSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr;
                    trvStiffSeaImpactResult.XPos = trvStiffenerSeaImpactResult.XPos;
                    trvStiffSeaImpactResult.Z_act_net = trvStiffenerSeaImpactResult.Z_act_net;
                    trvStiffSeaImpactResult.Z_isOK = trvStiffenerSeaImpactResult.Z_isOK;
                    trvStiffSeaImpactResult.Z_req_net = trvStiffenerSeaImpactResult.Z_req_net;
                    trvStiffSeaImpactResult.YPos = trvStiffenerSeaImpactResult.YPos;
                    trvStiffSeaImpactResult.ZPos = trvStiffenerSeaImpactResult.ZPos;

                    // The start and end coordinates come from the stiffener, not from the result
                    // entry.
                    trvStiffSeaImpactResult.StartY = prTrvStiffener.StartY;
                    trvStiffSeaImpactResult.StartZ = prTrvStiffener.StartZ;
                    trvStiffSeaImpactResult.EndY = prTrvStiffener.EndY;
                    trvStiffSeaImpactResult.EndZ = prTrvStiffener.EndZ;
                    // This overwrites the unrounded tw_req_gr copied above. The tw_isOK copied
                    // earlier is left as it was.
                    trvStiffSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();

                    // At most one entry is appended per call.
                    trvStiffenerSeaImpactResultList.Add(trvStiffSeaImpactResult);
                }
            }

            // No path in this method returns false.
            return true;
        }
    }
}
