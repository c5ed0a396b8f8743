/*
 * Collects each stiffener's prescriptive results into report lists and picks the governing entries
 * from them. Each static method takes one PrStiffener, often with its panel, and appends its
 * results to lists passed by ref. These lists are never cleared here, so they build up across
 * calls. For the governing entries it stamps the panel's ScriptId and Name, rounds the required
 * sizes with RoundToHalf and sets "Yes"/"No!" flags. Loop counters and working values are ref
 * parameters too, so the caller sees their last values; every method returns true.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
using System.Collections.Concurrent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.BRIX.Rules.Tasks;

// Code Automatically Generated for CTasks_CSRHPrescriptive_201801
// Code Automatically Generated for CTasks_CSRHPrescriptive_201801
// Code Automatically Generated for CTasks_CSRHPrescriptive_201801
// Code Automatically Generated for CTasks_CSRHPrescriptive_201801
namespace Scripting
{
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel: TaskDiagramBase
    {
        /// <summary>
        /// Puts at most one ice-class result and at most one polar-class result for the stiffener
        /// into the lists, each picked by ResultsContainer.GetMax on the given key; bottom-region
        /// polar results go to their own list.
        /// </summary>
        public static bool Get_Stiffener_ice_and_polar_class_requirements(ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassBottomFrameRequirementArray, ref PrStiffener prStiffener, ref IceClassFrameResult iceClassFrameResult, ref PolarClassFrameResult polarClassFrameResult, IRuleService Service=null) 
        {
            // Pressure is the key for the ice-class pick; a null return means the stiffener has no
            // such result and nothing is added.
            iceClassFrameResult = prStiffener.ResultsContainer.GetMax<IceClassFrameResult>((IceClassFrameResult a) => a.Pressure);
            if (iceClassFrameResult != null)
                iceClassFrameRequirementArray.Add(iceClassFrameResult);
            // Pavg is the key for the polar pick; the output ref is overwritten even when the
            // result is null.
            polarClassFrameResult = prStiffener.ResultsContainer.GetMax<PolarClassFrameResult>((PolarClassFrameResult a) => a.Pavg);
            if (polarClassFrameResult!=null)
            {
                // The match is case-sensitive and can fall anywhere in Region, so "Bottom shell"
                // and "FlatBottom" go to the bottom list, but "bottom" does not.
                if (polarClassFrameResult.Region.Contains("Bottom"))
                    polarClassBottomFrameRequirementArray.Add(polarClassFrameResult);
                else
                    polarClassFrameRequirementArray.Add(polarClassFrameResult);
            }
            return true ;
        }

        /// <summary>
        /// Adds all of the stiffener's yielding results to the overall list, then finds the entry
        /// with the highest required net section modulus and the one with the highest required net
        /// web thickness, flags each and adds it to its list and to the stiffener group.
        /// </summary>
        public static bool Get_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref double thisStiffReqZ, ref double highestStiffReqZ, ref double thisStiffReqtw, ref double highestStiffReqtw, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref PrStiffener prStiffener, IRuleService Service=null) 
        {
            // Every yielding result is added before any selection, so the overall list holds the
            // unselected entries as well.
            yieldingResultsStiffenersArray.AddObjectList(prStiffener.YieldingResults);
            iTem = prStiffener.YieldingResults.Count;
            // Both maxima start at -1000 with indices at -1; if YieldingResults is empty the loop
            // never runs, the indices stay -1 and nothing is flagged or added.
            highestStiffReqZ = -1000;
            highestStiffReqtw = -1000;
            i2Save1 = -1;
            i2Save2 = -1;
            // The strict less-than means that when several entries share the highest value, the
            // first one keeps the index.
            for (iC = 0; iC < iTem; iC += 1)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[iC];
                thisStiffReqZ = StiffenerYieldingResult.Z_min_net;
                if (highestStiffReqZ < thisStiffReqZ)
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }
                thisStiffReqtw = StiffenerYieldingResult.t_w_min_net;
                if (highestStiffReqtw < thisStiffReqtw)
                {
                    highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }
            }
            // The section-modulus governing entry: panel identity is stamped on it and its checks
            // are set here.
            if (i2Save1 >= 0)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[i2Save1];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                // The web thickness is rounded before the else-if below compares it, so the check
                // uses the rounded requirement.
                StiffenerYieldingResult.t_w_min_net = StiffenerYieldingResult.t_w_min_net.RoundToHalf();
                StiffenerYieldingResult.tw_min_gr = StiffenerYieldingResult.tw_min_gr.RoundToHalf();
                // RelZ is actual over required in percent; Z_act_net 450 with Z_min_net 500 gives
                // 90.
                StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net * 100;
                StiffenerYieldingResult.isOK = "Yes";
                StiffenerYieldingResult.Z_isOK = "Yes";
                // A modulus failure sets both flags; when the modulus passes, a web failure sets
                // only isOK, so Z_isOK keeps "Yes".
                if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
                {
                    StiffenerYieldingResult.isOK = "No!";
                    StiffenerYieldingResult.Z_isOK = "No!";
                } else if (StiffenerYieldingResult.t_w_act_net < StiffenerYieldingResult.t_w_min_net)
                {
                    StiffenerYieldingResult.isOK = "No!";
                }

                highestZreqStiffeners.Add(StiffenerYieldingResult);
                // Only stiffeners that belong to a group report the governing result to it.
                if(prStiffener.StiffenerGroup!=null)//stiffen Group
                    prStiffener.StiffenerGroup.AddZReqResult(prStiffener, StiffenerYieldingResult);
            }
            // The web-thickness governing entry can be the same entry as the one above, in which
            // case its fields are rounded a second time and its flags are updated further.
            if (i2Save2 >= 0)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[i2Save2];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                StiffenerYieldingResult.t_w_min_net = StiffenerYieldingResult.t_w_min_net.RoundToHalf();
                StiffenerYieldingResult.tw_min_gr = StiffenerYieldingResult.tw_min_gr.RoundToHalf();
                // A "No!" already set by the section-modulus block is kept, so a shared entry
                // never goes back to "Yes".
                if (StiffenerYieldingResult.isOK != "No!")
                    StiffenerYieldingResult.isOK = "Yes";
                StiffenerYieldingResult.tw_isOK = "Yes";
                // A web failure sets both isOK and tw_isOK; otherwise a modulus failure still sets
                // isOK, while tw_isOK stays "Yes".
                if (StiffenerYieldingResult.t_w_act_net < StiffenerYieldingResult.t_w_min_net)
                {
                    StiffenerYieldingResult.isOK = "No!";
                    StiffenerYieldingResult.tw_isOK = "No!";
                } else if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
                    StiffenerYieldingResult.isOK = "No!";
                highestTwReqStiffeners.Add(StiffenerYieldingResult);
                if (prStiffener.StiffenerGroup != null)//stiffen Group
                    prStiffener.StiffenerGroup.AddtwReqResult(prStiffener, StiffenerYieldingResult);
            }
            return true ;
        }

        /// <summary>
        /// Adds all buckling and intermediate buckling results to the overall lists, then builds
        /// one StiffenerBucklingSummary for the governing buckling entry and adds it to
        /// weakestBucklingStiffeners.
        /// </summary>
        public static bool Get_StiffenerBuckling_Results(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref int i2Save1, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref PrStiffener prStiffener, ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, IRuleService Service=null) 
        {
            bucklingResultsStiffenersArray.AddObjectList(prStiffener.BucklingResults);
            bucklingIntermediateResultsStiffenersArray.AddObjectList(prStiffener.BucklingInterMediateResults);
            iTem = prStiffener.BucklingResults.Count;
            highestRelEta = -1;
            i2Save1 = -1;
            // The stiffener's own maximum-utilisation object is used when it is in
            // BucklingResults; the ratio search below runs only when it is not, and then
            // highestRelEta and thisRelEta are not updated.
            if (prStiffener.MaxBucklingUtilisationBucklingResultsObject != null &&
                prStiffener.BucklingResults.Contains(prStiffener.MaxBucklingUtilisationBucklingResultsObject))
                i2Save1 = prStiffener.BucklingResults.IndexOf(prStiffener.MaxBucklingUtilisationBucklingResultsObject);
            else
            {
                // With an empty BucklingResults and no stored object, the index stays -1 and no
                // summary is made.
                for (iC = 0; iC < iTem; iC += 1)
                {
                    StiffenerBucklingResult = (StiffenerBucklingResults)prStiffener.BucklingResults[iC];
                    // The search ranks entries by actual over allowable utilisation; eta_act 0.9
                    // with eta_all 1.0 gives 0.9, and the first of equal ratios wins.
                    thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
                    if (highestRelEta < thisRelEta)
                    {
                        highestRelEta = thisRelEta;
                        i2Save1 = iC;
                    }
                }
            }
            if (i2Save1 >= 0)
            {
                // The summary is a new object, so the flag and the figures set here go onto it and
                // not onto the buckling result.
                bucStiffener = new StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;
                StiffenerBucklingResult = (StiffenerBucklingResults)prStiffener.BucklingResults[i2Save1];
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
                bucStiffener.LoadType = StiffenerBucklingResult.LoadType;
                bucStiffener.Draught = StiffenerBucklingResult.Draught;
                bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
                bucStiffener.P = StiffenerBucklingResult.P;
                bucStiffener.spacing = StiffenerBucklingResult.spacing;
                bucStiffener.t_p = StiffenerBucklingResult.t_p;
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
                // eta_rel is allowable over actual in percent, the inverse of the search ratio:
                // eta_all 1.0 with eta_act 0.9 gives about 111.1.
                bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100;
                // The summary fails when utilisation exceeds the allowable or when the actual
                // moment of inertia is below the required minimum.
                if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
                    bucStiffener.isOK = "No!";
                else
                    bucStiffener.isOK = "Yes";

                // The same index is used on BucklingInterMediateResults, so that list must line up
                // entry for entry with BucklingResults.
                StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)prStiffener.BucklingInterMediateResults[i2Save1];
                bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
                bucStiffener.PartialSafetyFactor = StiffenerIntermediateBucklingResults.S;
                bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
                bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
                weakestBucklingStiffeners.Add(bucStiffener);
            }
            return true ;
        }

        /// <summary>
        /// Adds the stiffener's minimum-thickness results to the overall list, then stamps the
        /// panel, rounds the required and maximum thicknesses and flags each newly added entry.
        /// </summary>
        public static bool Get_Minimum_Thickness_Requirements(ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref int iTem, ref int iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref PrStiffener prStiffener, IRuleService Service=null) 
        {
            minThicknessResultsStiffenersArray.AddObjectList(prStiffener.MinThicknessResults);
            // The count is taken from the whole accumulated list, and the loop covers only the
            // entries just added for this stiffener.
            iTem = minThicknessResultsStiffenersArray.Count;
            // For example, a list of 10 entries plus 3 new ones gives iTem 13, and the loop visits
            // indices 10, 11 and 12.
            for (iC = iTem - prStiffener.MinThicknessResults.Count; iC < iTem; iC += 1)
            {
                minThicknessResultsStiffenersArray[iC].PanelScriptID = panel.ScriptId;
                minThicknessResultsStiffenersArray[iC].Panel = panel.Name;
                // Each entry starts as "Yes" and is changed only by the checks below.
                minThicknessResultsStiffenersArray[iC].isOK = "Yes";
                minThicknessResultsStiffenersArray[iC].t_min_w_net = minThicknessResultsStiffenersArray[iC].t_min_w_net.RoundToHalf();
                minThicknessResultsStiffenersArray[iC].tw_min_gr = minThicknessResultsStiffenersArray[iC].tw_min_gr.RoundToHalf();
                minThicknessResultsStiffenersArray[iC].t_max_w_net = minThicknessResultsStiffenersArray[iC].t_max_w_net.RoundToHalf();
                minThicknessResultsStiffenersArray[iC].tw_max_gr = minThicknessResultsStiffenersArray[iC].tw_max_gr.RoundToHalf();
                minThicknessResultsStiffenersArray[iC].t_min_f_net = minThicknessResultsStiffenersArray[iC].t_min_f_net.RoundToHalf();
                minThicknessResultsStiffenersArray[iC].tf_min_gr = minThicknessResultsStiffenersArray[iC].tf_min_gr.RoundToHalf();
                // The web fails below its net minimum or above its net maximum; the flange is
                // checked only when t_act_f_net is positive, so a stiffener with no flange
                // thickness is not failed on the flange.
                if (minThicknessResultsStiffenersArray[iC].t_act_w_net < minThicknessResultsStiffenersArray[iC].t_min_w_net ||
                    minThicknessResultsStiffenersArray[iC].t_act_w_net > minThicknessResultsStiffenersArray[iC].t_max_w_net)
                {
                    minThicknessResultsStiffenersArray[iC].isOK = "No!";
                } else if (minThicknessResultsStiffenersArray[iC].t_act_f_net > 0 &&
                    minThicknessResultsStiffenersArray[iC].t_act_f_net < minThicknessResultsStiffenersArray[iC].t_min_f_net)
                {
                    minThicknessResultsStiffenersArray[iC].isOK = "No!";
                }
            }
            return true ;
        }

        /// <summary>
        /// Adds the stiffener's slenderness results to the overall list, then stamps the panel,
        /// rounds the minimum sizes and flags each newly added entry.
        /// </summary>
        public static bool Get_Slenderness_Results1887526e_512f_40be_9d60_dcc76cd29b1a(ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref int iTem, ref int iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref PrStiffener prStiffener, IRuleService Service=null) 
        {
            slendernessResultsStiffenersArray.AddObjectList(prStiffener.SlendernessResults);
            // As above, the loop covers only the entries just added for this stiffener.
            iTem = slendernessResultsStiffenersArray.Count;
            for (iC = iTem - prStiffener.SlendernessResults.Count; iC < iTem; iC += 1)
            {
                slendernessResultsStiffenersArray[iC].PanelScriptID = panel.ScriptId;
                slendernessResultsStiffenersArray[iC].Panel = panel.Name;
                slendernessResultsStiffenersArray[iC].isOK = "Yes";
                // The minimums are rounded before the check below, so the comparison uses the
                // rounded values.
                slendernessResultsStiffenersArray[iC].tw_min = slendernessResultsStiffenersArray[iC].tw_min.RoundToHalf();
                slendernessResultsStiffenersArray[iC].tf_min = slendernessResultsStiffenersArray[iC].tf_min.RoundToHalf();
                slendernessResultsStiffenersArray[iC].bf_min = slendernessResultsStiffenersArray[iC].bf_min.RoundToHalf();
                slendernessResultsStiffenersArray[iC].tw_min_gr = slendernessResultsStiffenersArray[iC].tw_min_gr.RoundToHalf();
                slendernessResultsStiffenersArray[iC].tf_min_gr = slendernessResultsStiffenersArray[iC].tf_min_gr.RoundToHalf();
                slendernessResultsStiffenersArray[iC].bf_min_gr = slendernessResultsStiffenersArray[iC].bf_min_gr.RoundToHalf();
                // The entry fails on web thickness, on flange thickness or width when the actual
                // value is positive and below its minimum, or on the stiffener's moment of
                // inertia; a zero flange thickness or width skips that flange test.
                if (slendernessResultsStiffenersArray[iC].tw_act < slendernessResultsStiffenersArray[iC].tw_min ||
                    (slendernessResultsStiffenersArray[iC].tf_act > 0 && slendernessResultsStiffenersArray[iC].tf_act < slendernessResultsStiffenersArray[iC].tf_min) ||
                    (slendernessResultsStiffenersArray[iC].bf_act > 0 && slendernessResultsStiffenersArray[iC].bf_act < slendernessResultsStiffenersArray[iC].bf_min) ||
                    slendernessResultsStiffenersArray[iC].Ist_act < slendernessResultsStiffenersArray[iC].Ist_min)
                {
                    slendernessResultsStiffenersArray[iC].isOK = "No!";
                }
            }
            return true ;
        }

        /// <summary>
        /// Adds all of the stiffener's bow impact results to the list as they are, with no panel
        /// stamp, rounding or flags.
        /// </summary>
        public static bool Get_bow_impact_results499b158b_56eb_4552_8cd6_f3e274f1e060(ref ListBowImpactStiffener bowImpactResultsStiffenersArray, ref PrStiffener prStiffener, IRuleService Service=null) 
        {
            bowImpactResultsStiffenersArray.AddObjectList(prStiffener.BowImpactResults);
            return true ;
        }

        /// <summary>
        /// Picks the stiffener's governing sea impact result, sets its pass flags and adds it to
        /// the list; nothing is added when there is none.
        /// </summary>
        public static bool Get_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref PrStiffener prStiffener, ref StiffenerSeaImpactResult stiffenerSeaImpactResult, IRuleService Service=null) 
        {
            // The key is the larger of the modulus ratio and the web ratio: Z_req_net 300 over
            // Z_act_net 400 is 0.75 and tw_req_gr 11 over tw_act_gr 10 is 1.1, so the key is 1.1.
            stiffenerSeaImpactResult = prStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>((StiffenerSeaImpactResult a) => Math.Max(a.Z_req_net / a.Z_act_net, a.tw_req_gr / a.tw_act_gr));
            if (stiffenerSeaImpactResult != null)
            {
                // The required web thickness is rounded before the comparison below uses it.
                stiffenerSeaImpactResult.tw_req_gr = stiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
                stiffenerSeaImpactResult.IsOK = "Yes";
                stiffenerSeaImpactResult.tw_isOK = "Yes";
                stiffenerSeaImpactResult.Z_isOK = "Yes";
                // The web and modulus checks are independent, not else-if, so both can fail and
                // set both flags alongside IsOK.
                if (stiffenerSeaImpactResult.tw_req_gr > stiffenerSeaImpactResult.tw_act_gr)
                {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.tw_isOK = "No!";
                }

                if (stiffenerSeaImpactResult.Z_req_net > stiffenerSeaImpactResult.Z_act_net)
                {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.Z_isOK = "No!";
                }
                // Only the one governing result per stiffener goes into the list.
                stiffenerSeaImpactResultList.Add(stiffenerSeaImpactResult);
            }
            return true ;
        }
    }
}
