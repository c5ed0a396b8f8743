/*
 * Gathers a stiffener's rule-check results into the caller's result lists, stamping rows with
 * their panel where the method has one and setting a "Yes" or "No!" pass flag. Every container and
 * scratch variable is passed by ref, so the caller owns them and sees the last values written;
 * each method returns true when it finishes. Several methods round required values to half a
 * millimetre or half a unit through Rules helpers before comparing them with actual values, so the
 * flag is judged against the rounded requirement. Buckling and welding keep one governing row per
 * stiffener (highest utilisation, largest leg length per end), while minimum thickness,
 * slenderness, membrane and gas tank results are handled record by record. Ice and polar class
 * keep the result with the highest pressure, and polar rows are split by region.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
{
    /// <summary>
    /// Appends every buckling and intermediate result of the stiffener to the full lists, then
    /// builds one summary row from the result the stiffener reports as its maximum utilisation and
    /// adds it to the weakest-stiffener list.
    /// </summary>
    public static bool Get_StiffenerBuckling_Results(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref int iTem, ref MPanel panel, ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_StiffenerBuckling_Results
// ----------------------------------------------------------------
    // Add results to result containers.
    bucklingResultsStiffenersArray.AddObjectList(prStiffener.BucklingResults);
    // The intermediate results are appended whole, whatever the buckling count below turns out to
    // be.
    bucklingIntermediateResultsStiffenersArray.AddObjectList(prStiffener.BucklingInterMediateResults);

    // Only the buckling result count decides whether a summary row is made; with zero results no
    // row is added, and bucStiffener and StiffenerBucklingResult keep whatever the caller passed
    // in.
    iTem = prStiffener.BucklingResults.Count;

    if (iTem > 0)
    {
        // A new summary object per call keeps each stiffener's row separate from rows added for
        // earlier stiffeners.
        bucStiffener = new StiffenerBucklingSummary();
        bucStiffener.PanelScriptID = panel.ScriptId;
        bucStiffener.Panel = panel.Name;
        // The cast requires the governing object to be a StiffenerBucklingResults; the summary
        // copies its fields one by one below.
        StiffenerBucklingResult = (StiffenerBucklingResults)prStiffener.MaxBucklingUtilisationBucklingResultsObject;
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
        // The result's I_act is stored under the name I_actBuc and is used in the pass check
        // below.
        bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
        bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;
        bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
        bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
        bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
        // eta_rel is allowable over actual utilisation in percent: eta_all 0.9 and eta_act 0.6
        // give 150, so values above 100 leave margin. With eta_act zero the double division gives
        // infinity, or NaN when both are zero, rather than throwing.
        bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100.0;

        // The row fails if utilisation exceeds the allowable or the actual inertia is below the
        // minimum; equal values pass. For example eta_act 0.95 against eta_all 0.9 gives "No!"
        // even when the inertia is sufficient.
        if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
        {
            bucStiffener.isOK = "No!";
        }
        else
        {
            bucStiffener.isOK = "Yes";
        }

        // The intermediate values come from the stiffener's own maximum-utilisation intermediate
        // object, not from the list appended above.
        StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject;
        bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
        bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
        bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
        bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
        bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
        bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
        bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
        bucStiffener.S = StiffenerIntermediateBucklingResults.S;

        // Only rows built here reach the weakest list, at most one per call.
        weakestBucklingStiffeners.Add(bucStiffener);
    }


        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Appends the stiffener's minimum thickness results, then rounds the required thicknesses and
    /// sets the pass flag on each record.
    /// </summary>
    public static bool Get_Minimum_Thickness_Requirements(ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref StiffenerMinThicknessResults minThicknessResultsStiffener, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_Minimum_Thickness_Requirements
// ----------------------------------------------------------------
        // ------------------------------------------------------
        // Add results to result containers.
        // ------------------------------------------------------
        minThicknessResultsStiffenersArray.AddObjectList(prStiffener.MinThicknessResults);

        // The edits below act on the records in prStiffener.MinThicknessResults after they were
        // handed to the result list; iC is a ref, so the caller sees it end equal to iTem.
        iTem = prStiffener.MinThicknessResults.Count;

        for (iC = 0; iC < iTem; iC++)
        {
            minThicknessResultsStiffener = (StiffenerMinThicknessResults)prStiffener.MinThicknessResults[iC];
            minThicknessResultsStiffener.PanelScriptID = panel.ScriptId;
            minThicknessResultsStiffener.Panel = panel.Name;
            // Each record starts as passing and can be flipped by the web check, the flange check
            // or both.
            minThicknessResultsStiffener.isOK = "Yes";

            // The net web minimum is rounded to half a millimetre, and the gross minimum is
            // rebuilt from it by adding tc_w: a rounded 7.5 with tc_w 1.5 gives 9.0.
            Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_w_net, out rounded);
            minThicknessResultsStiffener.t_min_w_net = rounded;
            minThicknessResultsStiffener.t_min_w_gr = rounded + minThicknessResultsStiffener.tc_w;

            // Flange minimums are rounded and rebuilt only when the actual gross flange thickness
            // is positive; otherwise they keep their incoming values.
            if (minThicknessResultsStiffener.t_act_f_gr > 0)
            {
                Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_f_net, out rounded);
                minThicknessResultsStiffener.t_min_f_net = rounded;
                minThicknessResultsStiffener.t_min_f_gr = rounded + minThicknessResultsStiffener.tc_f;
            }

            // The web check compares net actual against the rounded net minimum, and only a
            // strictly smaller actual fails.
            if (minThicknessResultsStiffener.t_act_w_net < minThicknessResultsStiffener.t_min_w_net)
            {
                minThicknessResultsStiffener.isOK = "No!";
            }

            // The flange check is skipped when the net actual flange thickness is zero or less.
            if (minThicknessResultsStiffener.t_act_f_net > 0 &&
                minThicknessResultsStiffener.t_act_f_net < minThicknessResultsStiffener.t_min_f_net)
            {
                minThicknessResultsStiffener.isOK = "No!";
            }
        }

        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Appends the stiffener's slenderness results, rounds their web and flange thickness minimums
    /// and flags each record.
    /// </summary>
    public static bool Get_Slenderness_Results03759a77_a854_4e1a_85a4_8a439eb91256(ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref StiffenerSlendernessResults slendernessResultsStiffeners, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_Slenderness_Results
// ----------------------------------------------------------------

        slendernessResultsStiffenersArray.AddObjectList(prStiffener.SlendernessResults);

        // iTem and iC are left at the result count when the loop ends; an empty list leaves the
        // loop body unrun.
        iTem = prStiffener.SlendernessResults.Count;

        for (iC = 0; iC < iTem; iC++)
        {
            slendernessResultsStiffeners = (StiffenerSlendernessResults)prStiffener.SlendernessResults[iC];

            slendernessResultsStiffeners.PanelScriptID = panel.ScriptId;
            slendernessResultsStiffeners.Panel = panel.Name;
            slendernessResultsStiffeners.isOK = "Yes";

            // Net and gross minimums are each rounded on their own here, not rebuilt from net plus
            // a corrosion addition.
            Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min, out rounded);
            slendernessResultsStiffeners.tw_min = rounded;
            Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min_gr, out rounded);
            slendernessResultsStiffeners.tw_min_gr = rounded;
            Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min, out rounded);
            slendernessResultsStiffeners.tf_min = rounded;
            Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min_gr, out rounded);
            slendernessResultsStiffeners.tf_min_gr = rounded;

            // The web thickness is always checked; flange thickness and flange width only when the
            // actual value is positive, and inertia only when a positive minimum is set. bf_min is
            // compared unrounded.
            if (slendernessResultsStiffeners.tw_act < slendernessResultsStiffeners.tw_min ||
                (slendernessResultsStiffeners.tf_act > 0 && slendernessResultsStiffeners.tf_act < slendernessResultsStiffeners.tf_min) ||
                (slendernessResultsStiffeners.bf_act > 0 && slendernessResultsStiffeners.bf_act < slendernessResultsStiffeners.bf_min) ||
                (slendernessResultsStiffeners.Ist_min > 0 && slendernessResultsStiffeners.Ist_act < slendernessResultsStiffeners.Ist_min))
            {
                slendernessResultsStiffeners.isOK = "No!";
            }
        }

        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Records the berthing impact result only when the stiffener has one with a positive required
    /// net section modulus; other cases add nothing.
    /// </summary>
    public static bool Get_Berthing_Impact_Result1630a644_7fca_4275_bf5a_81d7990163a5(ref double rounded, ref MPanel panel, ref ListStiffenerBerthingImpactResult stiffenerBerthingImpactResultArray, ref StiffenerBerthingImpactResult stiffenerBerthingImpactResult, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable


// ----------------------------------------------------------------
// Get_Berthing_Impact_Result
// ----------------------------------------------------------------

        if (prStiffener.BerthingImpactResult != null)
        {
            // The result is edited in place and then added to the list, so panel, rounding and
            // flag are set before it is stored.
            stiffenerBerthingImpactResult = (StiffenerBerthingImpactResult)prStiffener.BerthingImpactResult;
            if (stiffenerBerthingImpactResult.Z_min_net > 0)
            {
                stiffenerBerthingImpactResult.PanelScriptID = panel.ScriptId;
                stiffenerBerthingImpactResult.Panel = panel.Name;
                // The required net section modulus is rounded to half a unit before the
                // comparison.
                Rules.RoundToHalfUnit(stiffenerBerthingImpactResult.Z_min_net, out rounded);
                stiffenerBerthingImpactResult.Z_min_net = rounded;

                stiffenerBerthingImpactResult.isOK = "Yes";
                // A strictly smaller actual net modulus fails; equality passes.
                if (stiffenerBerthingImpactResult.Z_act_net < stiffenerBerthingImpactResult.Z_min_net)
                {
                    stiffenerBerthingImpactResult.isOK = "No!";
                }
                stiffenerBerthingImpactResultArray.Add(stiffenerBerthingImpactResult);
            }
        }
        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Takes every membrane tank result from the stiffener's results container, rounds its required
    /// modulus, flags it and adds it to the list; no panel is stamped here.
    /// </summary>
    public static bool Get_Stiffener_Supporting_Membrane_Tank_Results(ref double rounded, ref ListStiffenerSupportingMembraneTankResult stiffenerSupportingMembraneTankResultArray, ref StiffenerSupportingMembraneTankResult result, ref int resultIndex, ref List<StiffenerSupportingMembraneTankResult> currentResults, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_Stiffener_Supporting_Membrane_Tank_Results
// ----------------------------------------------------------------
        currentResults = prStiffener.ResultsContainer.GetResults<StiffenerSupportingMembraneTankResult>();
        // An empty result list adds nothing, and resultIndex is left at the list count.
        for (resultIndex = 0; resultIndex < currentResults.Count; resultIndex++)
        {
            result = currentResults[resultIndex];
            Rules.RoundToHalfUnit(result.Z_min_net, out rounded);
            result.Z_min_net = rounded;
            result.isOK = "Yes";
            // The comparison uses the rounded requirement written back just above.
            if (result.Z_act_net < result.Z_min_net)
            {
                result.isOK = "No!";
            }
            stiffenerSupportingMembraneTankResultArray.Add(result);
        }
        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Takes every independent gas tank result from the results container, rounds its required net
    /// modulus, flags it and adds it to the list.
    /// </summary>
    public static bool Get_Independent_Gas_Tank_Stiffener_Results(ref double rounded, ref ListStiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResultArray, ref StiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResult, ref List<StiffenerOfIndependentGasTankResult> currentStiffenerOfIndependentGasTankResults, ref int resultIndex, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_Independent_Gas_Tank_Stiffener_Results
// ----------------------------------------------------------------
        currentStiffenerOfIndependentGasTankResults = prStiffener.ResultsContainer.GetResults<StiffenerOfIndependentGasTankResult>();
        for (resultIndex = 0; resultIndex < currentStiffenerOfIndependentGasTankResults.Count; resultIndex++)
        {
            stiffenerOfIndependentGasTankResult = currentStiffenerOfIndependentGasTankResults[resultIndex];
            Rules.RoundToHalfUnit(stiffenerOfIndependentGasTankResult.Z_min_net, out rounded);
            stiffenerOfIndependentGasTankResult.Z_min_net = rounded;
            stiffenerOfIndependentGasTankResult.isOK = "Yes";
            // A strictly smaller actual net modulus fails; equality passes.
            if (stiffenerOfIndependentGasTankResult.Z_act_net < stiffenerOfIndependentGasTankResult.Z_min_net)
            {
                stiffenerOfIndependentGasTankResult.isOK = "No!";
            }
            stiffenerOfIndependentGasTankResultArray.Add(stiffenerOfIndependentGasTankResult);
        }

        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Picks the governing ice and polar class frame results, each chosen as the one with the
    /// greatest pressure value, and routes them to their lists.
    /// </summary>
    public static bool Get_Stiffener_ice_and_polar_class_requirements(ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassBottomFrameRequirementArray, ref PolarClassFrameResult polarClassFrameResult, ref IceClassFrameResult iceClassFrameResult, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable

// ----------------------------------------------------------------
// Get_Stiffener_ice_and_polar_class_requirements
// ----------------------------------------------------------------

        iceClassFrameResult = prStiffener.ResultsContainer.GetMax<IceClassFrameResult>(a => a.Pressure);
        // The null check covers a stiffener with no ice class result, so nothing is added for it.
        if (iceClassFrameResult != null)
        {
            iceClassFrameRequirementArray.Add(iceClassFrameResult);
        }
        // Polar results are ranked by Pavg, not by the Pressure field used for ice class.
        polarClassFrameResult = prStiffener.ResultsContainer.GetMax<PolarClassFrameResult>(a => a.Pavg);
        if (polarClassFrameResult != null)
        {
            // Region names containing "Bottom" go to the bottom list and all others to the general
            // polar list; string.Contains is ordinal, so the match is case-sensitive.
            if (polarClassFrameResult.Region.Contains("Bottom"))
            {
                polarClassBottomFrameRequirementArray.Add(polarClassFrameResult);
            }
            else
            {
                polarClassFrameRequirementArray.Add(polarClassFrameResult);
            }
        }

        #pragma warning restore
        return true;
    }

    /// <summary>
    /// Appends all welding results, then picks for each end the record whose largest required leg
    /// length is greatest and adds it to that end's list.
    /// </summary>
    public static bool Get_stiffener_welding_results(ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref WeldingStiffenerResults weldingStiffenerResult, ref double worstFwd, ref double worstAft, ref PrStiffener prStiffener, IRuleService Service = null)
    {
        #pragma warning disable


// ----------------------------------------------------------------
// Get_stiffener_welding_results
// ----------------------------------------------------------------
        if (prStiffener.WeldingResults.Count > 0)
        {
            // The full list receives results only when there are any.
            weldingStiffenerResultsArray.AddObjectList(prStiffener.WeldingResults);
        }

        iTem = prStiffener.WeldingResults.Count;

        // The sentinel lies below any real leg length, so the first record seen on each end sets
        // the running maximum; index -1 means no record was found for that end.
        worstAft = -10000;
        worstFwd = -10000;
        i2SaveAft = -1;
        i2SaveFwd = -1;

        for (iC = 0; iC < iTem; iC++)
        {
            weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[iC];


            // AftFwd 0 marks the aft end; any other value is treated as forward.
            if (weldingStiffenerResult.AftFwd == 0)
            {
                // All four leg lengths are compared with one running maximum, so the record
                // holding the single largest value wins. If record 0 has a web stiffener leg of
                // 5.2 and record 2 a bracket leg of 6.1, i2SaveAft ends as 2.
                if (weldingStiffenerResult.l_leg_req_webStiff_notRounded > worstAft)
                {
                    worstAft = weldingStiffenerResult.l_leg_req_webStiff_notRounded;
                    i2SaveAft = iC;
                }
                if (weldingStiffenerResult.l_leg_req_brkt_notRounded > worstAft)
                {
                    worstAft = weldingStiffenerResult.l_leg_req_brkt_notRounded;
                    i2SaveAft = iC;
                }
                if (weldingStiffenerResult.l_leg_req_direct_notRounded > worstAft)
                {
                    worstAft = weldingStiffenerResult.l_leg_req_direct_notRounded;
                    i2SaveAft = iC;
                }
                if (weldingStiffenerResult.l_leg_req_lug_notRounded > worstAft)
                {
                    worstAft = weldingStiffenerResult.l_leg_req_lug_notRounded;
                    i2SaveAft = iC;
                }
            }
            else
            {
                // The forward branch mirrors the aft one; strict comparisons keep the earliest
                // record on ties.
                if (weldingStiffenerResult.l_leg_req_webStiff_notRounded > worstFwd)
                {
                    worstFwd = weldingStiffenerResult.l_leg_req_webStiff_notRounded;
                    i2SaveFwd = iC;
                }
                if (weldingStiffenerResult.l_leg_req_brkt_notRounded > worstFwd)
                {
                    worstFwd = weldingStiffenerResult.l_leg_req_brkt_notRounded;
                    i2SaveFwd = iC;
                }
                if (weldingStiffenerResult.l_leg_req_direct_notRounded > worstFwd)
                {
                    worstFwd = weldingStiffenerResult.l_leg_req_direct_notRounded;
                    i2SaveFwd = iC;
                }
                if (weldingStiffenerResult.l_leg_req_lug_notRounded > worstFwd)
                {
                    worstFwd = weldingStiffenerResult.l_leg_req_lug_notRounded;
                    i2SaveFwd = iC;
                }
            }
        }

        // Nothing is added for an end with no records.
        if (i2SaveAft >= 0)
        {
            weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveAft];

            weldingStiffenerResultsAftArray.Add(weldingStiffenerResult);
        }
        if (i2SaveFwd >= 0)
        {
            weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveFwd];

            weldingStiffenerResultsFwdArray.Add(weldingStiffenerResult);
        }

        #pragma warning restore
        return true;
    }


}
}
