/*
 * Builds pass/fail summaries for the main-frame transverse stiffeners of one panel from rule
 * results that were computed earlier and stored in HDF5. RunLinkCompiled reads nine result tables
 * into one PrResultsContainer, and it stops early if every table is empty. Otherwise it visits
 * each main-frame stiffener and each x position. At each position it merges slenderness, buckling,
 * minimum-thickness, yielding, bracket, ice-class and polar-class results into a
 * PositionMainFrameSummary. It also folds the worst ratios across positions into one
 * ScantlingMainFrameSummary per stiffener. Position summaries are written back to HDF5, and
 * scantling summaries are appended to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;

namespace Scripting;

/// <summary>
/// Each step is a static method that returns true and exchanges all state through ref parameters.
/// RunLinkCompiled owns the locals and passes them from step to step, so one step's output is the
/// next step's input only because of the order of the calls.
/// </summary>
public class CDNV_RV5_Aggregation_ScanMainFrames : TaskDiagramBase
{
    /// <summary>
    /// Shorthand for the shared AllRuleBases singleton instance.
    /// </summary>
    public static AllRuleBases Rules => AllRuleBases.Instance;


    /// <summary>
    /// Starts with an empty container and with anyResults false. Add_results_to_container later
    /// sets the flag from the counts of the lists that were read.
    /// </summary>
    public static bool Initialize_resulst_container4fb49bae_1909_4d98_90cf_66891240ba1b(ref PrResultsContainer resultsContainer
        , ref bool anyResults
        , IRuleService Service = null)
    {
        resultsContainer = new PrResultsContainer();
        anyResults = false;
        return true;
    }

    /// <summary>
    /// Gives every result list a fresh, empty instance before the HDF5 reads. Each read is handed a
    /// non-null list through its context, and Add_results_to_container can call Count on every list
    /// even if a read adds nothing.
    /// </summary>
    public static bool Initialize_results_lists1619e7ae_4705_4b45_9aff_e19060fee938(ref ListMainFrameYieldingResults Z_reqMainFrames
        , ref ListMainFrameYieldingResults tw_reqMainFrames
        , ref ListMainFrameYieldingResults Ash_reqMainFrames
        , ref ListMainFrameBracketYieldingResults mainFrameBrackets
        , ref ListStiffenerBucklingSummary BucklingStiffeners
        , ref ListStiffenerMinThicknessResults MinThickStiffeners
        , ref ListStiffenerSlendernessResults SlendStiffeners
        , ref ListIceClassFrameResult iceClassFrameRequirementArray
        , ref ListPolarClassFrameResult polarClassFrameRequirementArray, IRuleService Service = null)
    {
        Z_reqMainFrames = new ListMainFrameYieldingResults();
        tw_reqMainFrames = new ListMainFrameYieldingResults();
        Ash_reqMainFrames = new ListMainFrameYieldingResults();
        mainFrameBrackets = new ListMainFrameBracketYieldingResults();
        BucklingStiffeners = new ListStiffenerBucklingSummary();
        MinThickStiffeners = new ListStiffenerMinThicknessResults();
        SlendStiffeners = new ListStiffenerSlendernessResults();
        iceClassFrameRequirementArray = new ListIceClassFrameResult();
        polarClassFrameRequirementArray = new ListPolarClassFrameResult();
        return true;
    }

    /// <summary>
    /// Merges all nine lists into the one container. Later steps then query a single source by
    /// stiffener ScriptId and x position, whichever table a row came from.
    /// </summary>
    public static bool Add_results_to_container82ca4b03_c56d_4249_a5d6_9901dcbf23f9(ref PrResultsContainer resultsContainer
        , ref bool anyResults
, ref ListMainFrameYieldingResults Z_reqMainFrames
        , ref ListMainFrameYieldingResults tw_reqMainFrames
        , ref ListMainFrameYieldingResults Ash_reqMainFrames
        , ref ListMainFrameBracketYieldingResults mainFrameBrackets
        , ref ListStiffenerBucklingSummary BucklingStiffeners
        , ref ListStiffenerMinThicknessResults MinThickStiffeners
        , ref ListStiffenerSlendernessResults SlendStiffeners
        , ref ListIceClassFrameResult iceClassFrameRequirementArray
        , ref ListPolarClassFrameResult polarClassFrameRequirementArray, IRuleService Service = null)
    {
        resultsContainer.AddResultsRange(Z_reqMainFrames);
        resultsContainer.AddResultsRange(tw_reqMainFrames);
        resultsContainer.AddResultsRange(Ash_reqMainFrames);
        resultsContainer.AddResultsRange(mainFrameBrackets);
        resultsContainer.AddResultsRange(BucklingStiffeners);
        resultsContainer.AddResultsRange(MinThickStiffeners);
        resultsContainer.AddResultsRange(SlendStiffeners);
        resultsContainer.AddResultsRange(iceClassFrameRequirementArray);
        resultsContainer.AddResultsRange(polarClassFrameRequirementArray);
        // anyResults is true as soon as any list has a row. For example, no yielding rows but
        // three polar-class rows still gives true, and the per-stiffener scan runs.
        anyResults = (Z_reqMainFrames.Count > 0) || (tw_reqMainFrames.Count > 0) || (Ash_reqMainFrames.Count > 0) || (mainFrameBrackets.Count > 0) || (BucklingStiffeners.Count > 0) || (MinThickStiffeners.Count > 0) || (SlendStiffeners.Count > 0) || (iceClassFrameRequirementArray.Count > 0) || (polarClassFrameRequirementArray.Count > 0);
        return true;
    }

    /// <summary>
    /// Creates the list that collects one PositionMainFrameSummary for every main frame and every x
    /// position. The list is written to HDF5 at the end of the scan.
    /// </summary>
    public static bool Initialize_position_summaryb4c123dc_9d96_4857_bd4d_29f5f499afc9(ref ListPositionMainFrameSummary PosMainFrameSum, IRuleService Service = null)
    {
        PosMainFrameSum = new ListPositionMainFrameSummary();
        return true;
    }

    /// <summary>
    /// The ScriptId copied here is the key that the delegated save steps receive to find this
    /// stiffener's rows.
    /// </summary>
    public static bool Get_Idd45d2bdf_50ea_433d_a39f_b23e0848c0f5(ref string scriptId
        , ref MTransverseStiffener theStiffener, IRuleService Service = null)
    {
        scriptId = theStiffener.ScriptId;
        return true;
    }

    /// <summary>
    /// Creates the per-stiffener scantling summary and the companion stiffener summary once per
    /// stiffener, before its x positions are scanned. Identity fields come from the panel and the
    /// stiffener. scantMainFrameHasResults restarts at false for each stiffener.
    /// </summary>
    public static bool Initialize_scantling_summaryd5c27e32_028b_4fe4_ba42_23a8bec893e6(ref MPanel thePanel
        , ref ScantlingStiffenerSummary ScantStiffener
        , ref ScantlingMainFrameSummary ScantMainFrame
        , ref bool scantMainFrameHasResults
, ref MTransverseStiffener theStiffener, IRuleService Service = null)
    {
        scantMainFrameHasResults = false;
        ScantMainFrame = new ScantlingMainFrameSummary();
        ScantMainFrame.PanelScriptID = thePanel.ScriptId;
        ScantMainFrame.Panel = thePanel.Name;
        ScantMainFrame.StiffenerScriptID = theStiffener.ScriptId;
        ScantMainFrame.Stiffener = theStiffener.Name;
        ScantMainFrame.YPos = theStiffener.Position.Y;
        ScantMainFrame.ZPos = theStiffener.Position.Z;
        ScantMainFrame.Type = theStiffener.Properties.ProfileTypeName;
        ScantMainFrame.Dimension = theStiffener.Properties.DimensionsString;
        // NaN marks a ratio that has not been set yet. The later "IsNaN or greater" tests use it
        // so that the first real ratio is always taken and smaller ones replace it after that.
        ScantMainFrame.Rel_bf_req = double.NaN;
        ScantMainFrame.Rel_tf_req = double.NaN;
        ScantMainFrame.Rel_Eta = double.NaN;
        ScantMainFrame.Rel_I_buc_req = double.NaN;
        ScantMainFrame.Rel_I_slend_req = double.NaN;
        ScantMainFrame.Rel_Z_loc_req = double.NaN;
        ScantMainFrame.Rel_Ash_req = double.NaN;
        ScantMainFrame.Rel_tw_min_req = double.NaN;
        // isOK starts at "Yes" and is only ever changed to "No!", so one failing position is
        // enough to fail the whole stiffener.
        ScantMainFrame.isOK = "Yes";
        ScantStiffener = new ScantlingStiffenerSummary();
        ScantStiffener.Rel_bf_req = double.NaN;
        ScantStiffener.Rel_tf_req = double.NaN;
        ScantStiffener.Rel_tw_req = double.NaN;
        ScantStiffener.Rel_Eta = double.NaN;
        ScantStiffener.Rel_I_buc_req = double.NaN;
        ScantStiffener.Rel_I_slend_req = double.NaN;
        ScantStiffener.Rel_Z_req = double.NaN;
        return true;
    }

    /// <summary>
    /// Resets all per-position state for one stiffener at one x position. This gives a fresh
    /// position summary, a fresh stiffener summary and a fresh requirements collector, so nothing
    /// carries over from the previous position.
    /// </summary>
    public static bool Initialize_position_summaryec8d1c08_3470_426d_8414_cd6f7973d502(ref MPanel thePanel
        , ref Ship theShip
        , ref PositionMainFrameSummary PosMainFrame
        , ref bool posMainFrameHasResults
        , ref double xPosition
        , ref MTransverseStiffener theStiffener
        , ref PositionStiffenerSummary PosStiffener
        , ref PrRequirements requirements
        , ref string frameNo, IRuleService Service = null)
    {
        posMainFrameHasResults = false;
        PosMainFrame = new PositionMainFrameSummary();
        PosMainFrame.PanelScriptID = thePanel.ScriptId;
        PosMainFrame.Panel = thePanel.Name;
        PosMainFrame.StiffenerScriptID = theStiffener.ScriptId;
        PosMainFrame.Stiffener = theStiffener.Name;
        PosMainFrame.XPos = xPosition;
        PosMainFrame.YPos = theStiffener.Position.Y;
        PosMainFrame.ZPos = theStiffener.Position.Z;
        PosMainFrame.Type = theStiffener.Properties.ProfileTypeName;
        PosMainFrame.Dimension = theStiffener.Properties.DimensionsString;
        PosMainFrame.isOK = "Yes";
        PosStiffener = new PositionStiffenerSummary();
        PosStiffener.XPos = xPosition;
        PosStiffener.isOK = "Yes";
        requirements = new PrRequirements();
        // The frame label at this x position is stored with every worst-case ratio that this
        // position wins. This makes it possible to tell at which frame a requirement governed.
        frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);
        return true;
    }

    /// <summary>
    /// Passes the shared stiffener summaries, the requirements collector and the position's
    /// has-results flag to the slenderness aggregation task. Its results are copied into the
    /// main-frame summary by the next step.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResultsc003b117_61f9_4250_8956_02dae2d87cec(ref PrResultsContainer resultsContainer
        , ref double xPosition
        , ref ScantlingStiffenerSummary ScantStiffener
        , ref string scriptId
        , ref PositionStiffenerSummary PosStiffener
        , ref PrRequirements requirements
        , ref string frameNo
        , ref bool hasResults, IRuleService Service = null)
    {
        CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer
            , ref PosStiffener
            , ref ScantStiffener
            , ref scriptId
            , ref xPosition
            , ref requirements
            , ref hasResults
            , ref frameNo
            , Service);
        return true;
    }

    /// <summary>
    /// Copies the slenderness values that the preceding task left in PosStiffener into the
    /// main-frame position summary.
    /// </summary>
    public static bool Save_slenderness_resultf8c3f98b_2161_40d6_8820_4fd8782de518(ref PositionMainFrameSummary PosMainFrame
        , ref PositionStiffenerSummary PosStiffener, IRuleService Service = null)
    {
        PosMainFrame.tw_act_gr = PosStiffener.tw_gr;
        PosMainFrame.tw_slend_gr = PosStiffener.tw_slend_req;
        PosMainFrame.Rel_tw_slend_req = PosStiffener.Rel_tw_slend_req;
        PosMainFrame.tf_act_gr = PosStiffener.tf;
        PosMainFrame.tf_slend_gr = PosStiffener.tf_slend_req;
        PosMainFrame.Rel_tf_slend_req = PosStiffener.Rel_tf_slend_req;
        PosMainFrame.bf_act_gr = PosStiffener.bf;
        PosMainFrame.bf_slend_gr = PosStiffener.bf_slend_req;
        PosMainFrame.Rel_bf_slend_req = PosStiffener.Rel_bf_slend_req;
        PosMainFrame.I_act_slend = PosStiffener.I_act_slend;
        PosMainFrame.I_slend_req = PosStiffener.I_slend_req;
        PosMainFrame.Rel_I_slend_req = PosStiffener.Rel_I_slend_req;
        // A failure only ever downgrades the status. A "Yes" from the stiffener summary never
        // restores a main frame that was already marked "No!".
        if (PosStiffener.isOK == "No!")
        {
            PosMainFrame.isOK = "No!";
        }
        // This value is overwritten by each later save step and finally by requirements.Governing,
        // so only the last assignment survives.
        PosMainFrame.Governing_Req = PosStiffener.Governing_Req;
        return true;
    }

    /// <summary>
    /// Same hand-off as the slenderness call. The same PosStiffener instance is passed again, so
    /// the fields it holds after this call are the ones the buckling save step reads.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResultsdad8dcff_2cc9_41d3_8be1_2c64bee7c62e(ref PrResultsContainer resultsContainer
        , ref double xPosition
        , ref ScantlingStiffenerSummary ScantStiffener
        , ref string scriptId
        , ref PositionStiffenerSummary PosStiffener
        , ref PrRequirements requirements
        , ref string frameNo
        , ref bool hasResults, IRuleService Service = null)
    {
        CDNV_RV5_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer
            , ref PosStiffener
            , ref ScantStiffener
            , ref scriptId
            , ref xPosition
            , ref requirements
            , ref hasResults
            , ref frameNo
            , Service);
        return true;
    }

    /// <summary>
    /// Copies the buckling results from PosStiffener. Here the net moment-of-inertia values feed
    /// I_act_buc and I_buc_req.
    /// </summary>
    public static bool Save_buckling_resultb9e37b52_740b_444a_980a_ba3b7170ca08(ref PositionMainFrameSummary PosMainFrame
        , ref PositionStiffenerSummary PosStiffener, IRuleService Service = null)
    {
        PosMainFrame.I_act_buc = PosStiffener.I_act_buc_net;
        PosMainFrame.I_buc_req = PosStiffener.I_buc_req_net;
        PosMainFrame.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;
        PosMainFrame.Eta_act = PosStiffener.Eta_act;
        PosMainFrame.Eta_all = PosStiffener.Eta_all;
        PosMainFrame.Rel_Eta = PosStiffener.Rel_Eta;
        if (PosStiffener.isOK == "No!")
        {
            PosMainFrame.isOK = "No!";
        }
        PosMainFrame.Governing_Req = PosStiffener.Governing_Req;
        return true;
    }

    /// <summary>
    /// Third delegated aggregation, with the same shared objects. It runs after buckling, so any
    /// PosStiffener fields it writes replace the earlier ones.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults35c2183c_4519_43b3_b4cc_7e979e0c95e6(ref PrResultsContainer resultsContainer
        , ref double xPosition
        , ref ScantlingStiffenerSummary ScantStiffener
        , ref string scriptId
        , ref PositionStiffenerSummary PosStiffener
        , ref PrRequirements requirements
        , ref string frameNo
        , ref bool hasResults, IRuleService Service = null)
    {
        CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer
            , ref PosStiffener
            , ref ScantStiffener
            , ref scriptId
            , ref xPosition
            , ref requirements
            , ref hasResults
            , ref frameNo
            , Service);
        return true;
    }

    /// <summary>
    /// Sets tw_act_gr and tf_act_gr again, after the slenderness step already set them. The
    /// minimum-thickness values are the ones left in the summary.
    /// </summary>
    public static bool Save_minimum_thickness_result9984082d_90ef_4d6e_8959_7247fd69cb41(ref PositionMainFrameSummary PosMainFrame
        , ref PositionStiffenerSummary PosStiffener, IRuleService Service = null)
    {
        PosMainFrame.tw_act_gr = PosStiffener.tw_gr;
        PosMainFrame.tw_min_gr = PosStiffener.tw_min_req;
        PosMainFrame.Rel_tw_min_req = PosStiffener.Rel_tw_min_req;
        PosMainFrame.tf_act_gr = PosStiffener.tf;
        PosMainFrame.tf_min_gr = PosStiffener.tf_min_req;
        PosMainFrame.Rel_tf_min_req = PosStiffener.Rel_tf_min_req;
        if (PosStiffener.isOK == "No!")
        {
            PosMainFrame.isOK = "No!";
        }
        PosMainFrame.Governing_Req = PosStiffener.Governing_Req;
        return true;
    }

    /// <summary>
    /// Finds this stiffener's yielding and bracket rows at this x position. It keeps the largest
    /// requirement of each kind in the position summary and the lowest ratio across positions in
    /// the scantling summary. Each winning requirement is also registered with the requirements
    /// collector.
    /// </summary>
    public static bool Save_yielding_resultsd2988f1f_44c5_4402_977c_72296d59ccb5(ref PrResultsContainer resultsContainer
        , ref PositionMainFrameSummary PosMainFrame
        , ref double xPosition
        , ref ScantlingMainFrameSummary ScantMainFrame
        , ref MTransverseStiffener theStiffener
        , ref PrRequirements requirements
        , ref string frameNo
        , ref List<MainFrameYieldingResults> yieldingResultsList
        , ref int yieldingResultNo
        , ref MainFrameYieldingResults yieldingResult
        , ref List<MainFrameBracketYieldingResults> bracketResultsList
        , ref int bracketResultNo
        , ref MainFrameBracketYieldingResults bracketResult, IRuleService Service = null)
    {
        // Sets the yielding ratios back to NaN so that this position's ratios are built only from
        // the yielding rows found below.
        PosMainFrame.Rel_Z_loc_req = double.NaN;
        PosMainFrame.tw_loc_gr = double.NaN;
        PosMainFrame.Rel_tw_loc_req = double.NaN;
        PosMainFrame.Rel_Ash_req = double.NaN;
        // Both filters must match. A stiffener with no yielding rows at this x position gives an
        // empty list, and the loop below is skipped.
        yieldingResultsList = resultsContainer
.Where<MainFrameYieldingResults>("StiffenerScriptID", theStiffener.ScriptId)
.Where<MainFrameYieldingResults>("XPos", xPosition)
.GetResults<MainFrameYieldingResults>();
        yieldingResultNo = 0;
        while (yieldingResultNo < yieldingResultsList.Count)
        {
            yieldingResult = yieldingResultsList[yieldingResultNo];
            if (yieldingResult.isOK == "No!")
            {
                PosMainFrame.isOK = "No!";
            }
            // Keeps the row with the largest Z_min_net. The == 0 test lets the first row through
            // while Z_loc_req still holds zero. For example, rows with Z_min_net 400 and then 520
            // leave Z_loc_req at 520.
            if ((PosMainFrame.Z_loc_req == 0) || (yieldingResult.Z_min_net > PosMainFrame.Z_loc_req))
            {
                PosMainFrame.Z_net = yieldingResult.Z_act_net;
                PosMainFrame.tc_w = yieldingResult.t_c_w;
                PosMainFrame.tc_f = yieldingResult.t_c_f;
                PosMainFrame.Z_loc_req = yieldingResult.Z_min_net;
                // The ratio is the actual value as a percentage of the requirement. For example,
                // Z_net 468 against Z_loc_req 520 gives 90. A value below 100 means the actual
                // value falls short of the requirement.
                PosMainFrame.Rel_Z_loc_req = PosMainFrame.Z_net / PosMainFrame.Z_loc_req * 100;
                // The scantling summary keeps the lowest ratio over all positions. For example, 95
                // at one frame and 88 at another leaves 88 and the second frame's number.
                if (double.IsNaN(ScantMainFrame.Rel_Z_loc_req) || (ScantMainFrame.Rel_Z_loc_req > PosMainFrame.Rel_Z_loc_req))
                {
                    ScantMainFrame.Z_net = PosMainFrame.Z_net;
                    ScantMainFrame.Z_loc_req = PosMainFrame.Z_loc_req;
                    ScantMainFrame.Rel_Z_loc_req = PosMainFrame.Rel_Z_loc_req;
                    ScantMainFrame.Frame_Z_req = frameNo;
                }
                requirements.AddMinimumRequirement("Yielding - Bending", PosMainFrame.Z_net, PosMainFrame.Z_loc_req);
            }
            // Rows with no positive t_w_min_net are ignored for the web-thickness check.
            if (yieldingResult.t_w_min_net > 0)
            {
                // Because tw_loc_gr was set to NaN above, the first qualifying row always wins.
                // After that, only a larger tw_loc_gr replaces it.
                if (double.IsNaN(PosMainFrame.tw_loc_gr) || (yieldingResult.tw_loc_gr > PosMainFrame.tw_loc_gr))
                {
                    PosMainFrame.tw_act_gr = yieldingResult.tw_act_gr;
                    PosMainFrame.tw_loc_gr = yieldingResult.tw_loc_gr;
                    PosMainFrame.Rel_tw_loc_req = PosMainFrame.tw_act_gr / PosMainFrame.tw_loc_gr * 100;
                    if (double.IsNaN(ScantMainFrame.Rel_tw_min_req) || (ScantMainFrame.Rel_tw_min_req > PosMainFrame.Rel_tw_loc_req))
                    {
                        ScantMainFrame.tw_act_gr = PosMainFrame.tw_act_gr;
                        ScantMainFrame.tw_min_gr = PosMainFrame.tw_loc_gr;
                        ScantMainFrame.Rel_tw_min_req = PosMainFrame.Rel_tw_loc_req;
                        ScantMainFrame.Frame_tw_min_req = frameNo;
                    }
                    requirements.AddMinimumRequirement("Yielding - Shear - web thickness", PosMainFrame.tw_act_gr, PosMainFrame.tw_loc_gr);
                }
            }
            // Same largest-requirement selection as for Z, applied to the Ash values, with 0 again
            // meaning no row has been taken yet.
            if ((PosMainFrame.Ash_loc_req == 0) || (yieldingResult.A_sh_min_net > PosMainFrame.Ash_loc_req))
            {
                PosMainFrame.Ash_net = yieldingResult.A_sh_act_net;
                PosMainFrame.Ash_loc_req = yieldingResult.A_sh_min_net;
                PosMainFrame.Rel_Ash_req = PosMainFrame.Ash_net / PosMainFrame.Ash_loc_req * 100;
                if (double.IsNaN(ScantMainFrame.Rel_Ash_req) || (ScantMainFrame.Rel_Ash_req > PosMainFrame.Rel_Ash_req))
                {
                    ScantMainFrame.Ash_net = PosMainFrame.Ash_net;
                    ScantMainFrame.Ash_loc_req = PosMainFrame.Ash_loc_req;
                    ScantMainFrame.Rel_Ash_req = PosMainFrame.Rel_Ash_req;
                    ScantMainFrame.Frame_Ash_req = frameNo;
                }
                requirements.AddMinimumRequirement("Yielding - Shear - sectional area", PosMainFrame.Ash_net, PosMainFrame.Ash_loc_req);
            }
            yieldingResultNo += 1;
        }
        // Starts at "Yes" for each position. It becomes "No!" only if a bracket row below fails.
        PosMainFrame.BracketsAreOK = "Yes";
        bracketResultsList = resultsContainer
.Where<MainFrameBracketYieldingResults>("StiffenerScriptID", theStiffener.ScriptId)
.Where<MainFrameBracketYieldingResults>("XPos", xPosition)
.GetResults<MainFrameBracketYieldingResults>();
        bracketResultNo = 0;
        // Every bracket row counts, not only the worst one. Each failing row marks both the
        // position and its brackets as failed.
        while (bracketResultNo < bracketResultsList.Count)
        {
            bracketResult = bracketResultsList[bracketResultNo];
            if (bracketResult.isOK == "No!")
            {
                PosMainFrame.isOK = "No!";
                PosMainFrame.BracketsAreOK = "No!";
            }
            // Each bracket row adds two requirements, one for the lower bracket and one for the
            // upper, so n bracket rows add 2n requirements.
            requirements.AddMinimumRequirement("Yielding - lower bracket", bracketResult.Z_LB_act_net, bracketResult.Z_LB_min_net);
            requirements.AddMinimumRequirement("Yielding - upper bracket", bracketResult.Z_UB_act_net, bracketResult.Z_UB_min_net);
            bracketResultNo += 1;
        }
        return true;
    }

    /// <summary>
    /// Adds the ice-class and polar-class results for this stiffener at this x position. For each
    /// kind, only one row is used: the one with the highest load.
    /// </summary>
    public static bool Save_ice_class_results3a4b5c99_3ee2_4234_8962_2cc96df46b07(ref PrResultsContainer resultsContainer
        , ref PositionMainFrameSummary PosMainFrame
        , ref double xPosition
        , ref MTransverseStiffener theStiffener
        , ref PrRequirements requirements
        , ref IceClassFrameResult iceClassResult
        , ref PolarClassFrameResult polarClassResult, IRuleService Service = null)
    {
        // Of the matching ice-class rows, the one with the highest Pressure is chosen.
        iceClassResult = resultsContainer
.Where<IceClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId)
.Where<IceClassFrameResult>("XPos", xPosition)
.GetMax<IceClassFrameResult>(i => i.Pressure);
        // A null result is skipped, so the position summary and requirements are left unchanged.
        if (iceClassResult != null)
        {
            if (iceClassResult.isOK == "No!")
            {
                PosMainFrame.isOK = "No!";
            }
            requirements.AddMinimumRequirement("Ice class - bending", iceClassResult.Z_act, iceClassResult.Z_req);
            requirements.AddMinimumRequirement("Ice class - web thickness", iceClassResult.tw_act, iceClassResult.tw_req);
            requirements.AddMinimumRequirement("Ice class - shear", iceClassResult.A_act, iceClassResult.A_req);
        }
        // Polar-class rows are ranked by Pavg instead of Pressure, and the result is null-checked
        // in the same way.
        polarClassResult = resultsContainer
.Where<PolarClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId)
.Where<PolarClassFrameResult>("XPos", xPosition)
.GetMax<PolarClassFrameResult>(i => i.Pavg);
        if (polarClassResult != null)
        {
            if (polarClassResult.isOK == "No!")
            {
                PosMainFrame.isOK = "No!";
            }
            requirements.AddMinimumRequirement("Polar class - bending", polarClassResult.Z_act, polarClassResult.Z_req);
            // tw_act is checked twice, against tw_slend here and against tw_min below, so it
            // appears as two separate requirements.
            requirements.AddMinimumRequirement("Polar class - web slenderness", polarClassResult.tw_act, polarClassResult.tw_slend);
            requirements.AddMinimumRequirement("Polar class - flange slenderness", polarClassResult.tf_act, polarClassResult.tf_slend);
            requirements.AddMinimumRequirement("Polar class - web min. thickness", polarClassResult.tw_act, polarClassResult.tw_min);
            requirements.AddMinimumRequirement("Polar class - flange min. breadth", polarClassResult.bf_act, polarClassResult.bf_min);
            requirements.AddMinimumRequirement("Polar class - shear", polarClassResult.A_act, polarClassResult.A_req);
        }
        return true;
    }

    /// <summary>
    /// Closes one position. The governing requirement is decided from everything collected for this
    /// position, and the summary is stored.
    /// </summary>
    public static bool Save_final_result_and_add_to_position_to_summary5da26de5_4c6d_4ae7_b76e_a85103fa4360(ref PositionMainFrameSummary PosMainFrame
        , ref bool posMainFrameHasResults
        , ref bool scantMainFrameHasResults
        , ref ListPositionMainFrameSummary PosMainFrameSum
        , ref PrRequirements requirements, IRuleService Service = null)
    {
        // requirements.Governing replaces whatever Governing_Req the earlier copy steps took from
        // PosStiffener.
        PosMainFrame.Governing_Req = requirements.Governing;
        // The position summary is added whether or not any results were found for it.
        PosMainFrameSum.Add(PosMainFrame);
        // The flag latches. Once any position of the stiffener had results, it stays true for the
        // rest of that stiffener's positions.
        if (posMainFrameHasResults)
        {
            scantMainFrameHasResults = true;
        }
        return true;
    }

    /// <summary>
    /// Carries a failing position into the stiffener's scantling summary. A passing position leaves
    /// the summary unchanged.
    /// </summary>
    public static bool Update_scantling_summary4cdeff24_80b3_424f_875d_4077570a2ef0(ref PositionMainFrameSummary PosMainFrame
        , ref ScantlingMainFrameSummary ScantMainFrame, IRuleService Service = null)
    {
        if (PosMainFrame.isOK == "No!")
        {
            ScantMainFrame.isOK = "No!";
        }
        return true;
    }

    /// <summary>
    /// Runs once per stiffener after all positions. It copies the stiffener-level values from
    /// ScantStiffener into the scantling summary, with their frame labels.
    /// </summary>
    public static bool Save_stiffener_summary(ref ScantlingStiffenerSummary ScantStiffener
        , ref ScantlingMainFrameSummary ScantMainFrame, IRuleService Service = null)
    {
        ScantMainFrame.bf_act_gr = ScantStiffener.bf;
        ScantMainFrame.bf_req_gr = ScantStiffener.bf_req;
        ScantMainFrame.Rel_bf_req = ScantStiffener.Rel_bf_req;
        ScantMainFrame.Frame_bf_req = ScantStiffener.Frame_bf_req;
        ScantMainFrame.tf_act_gr = ScantStiffener.tf;
        ScantMainFrame.tf_req_gr = ScantStiffener.tf_req;
        ScantMainFrame.Rel_tf_req = ScantStiffener.Rel_tf_req;
        ScantMainFrame.Frame_tf_req = ScantStiffener.Frame_tf_req;
        // The web-thickness ratio from the stiffener summary replaces the yielding-based one only
        // if it is lower. For example, an existing 92 and a stiffener value of 85 leave 85.
        if (double.IsNaN(ScantMainFrame.Rel_tw_min_req) || (ScantMainFrame.Rel_tw_min_req > ScantStiffener.Rel_tw_req))
        {
            ScantMainFrame.tw_act_gr = ScantStiffener.tw;
            ScantMainFrame.tw_min_gr = ScantStiffener.tw_req;
            ScantMainFrame.Rel_tw_min_req = ScantStiffener.Rel_tw_req;
            ScantMainFrame.Frame_tw_min_req = ScantStiffener.Frame_tw_req;
        }
        ScantMainFrame.I_act_slend = ScantStiffener.I_act_slend;
        ScantMainFrame.I_slend_req = ScantStiffener.I_slend_req;
        ScantMainFrame.Rel_I_slend_req = ScantStiffener.Rel_I_slend_req;
        ScantMainFrame.Frame_I_slend = ScantStiffener.Frame_I_slend;
        ScantMainFrame.I_act_buc = ScantStiffener.I_act_buc;
        ScantMainFrame.I_buc_req = ScantStiffener.I_buc_req;
        ScantMainFrame.Rel_I_buc_req = ScantStiffener.Rel_I_buc_req;
        ScantMainFrame.Frame_I_buc = ScantStiffener.Frame_I_buc;
        if (double.IsNaN(ScantMainFrame.Rel_Z_loc_req) || (ScantMainFrame.Rel_Z_loc_req > ScantStiffener.Rel_Z_req))
        {
            ScantMainFrame.Z_loc_req = ScantStiffener.Z_req;
            ScantMainFrame.Rel_Z_loc_req = ScantStiffener.Rel_Z_req;
            ScantMainFrame.Frame_Z_req = ScantStiffener.Frame_Z_req;
        }
        ScantMainFrame.Eta_all = ScantStiffener.Eta_all;
        ScantMainFrame.Eta_act = ScantStiffener.Eta_act;
        ScantMainFrame.Rel_Eta = ScantStiffener.Rel_Eta;
        ScantMainFrame.Frame_Eta = ScantStiffener.Frame_Eta;
        return true;
    }

    /// <summary>
    /// Appends to the caller's list. That list must already exist, because it is only added to here
    /// and never created.
    /// </summary>
    public static bool Add_scantling_summary1333442e_ec73_4533_a231_ae23bb484324(ref ListScantlingMainFrameSummary ScantMainFrameSum
        , ref ScantlingMainFrameSummary ScantMainFrame, IRuleService Service = null)
    {
        ScantMainFrameSum.Add(ScantMainFrame);
        return true;
    }


    /// <summary>
    /// Entry point. It reads the stored results, builds the summaries when anything was read,
    /// writes the position summaries, and always returns true. ScantMainFrameSum is changed only by
    /// appending to it.
    /// </summary>
    public static bool RunLinkCompiled(ref ListScantlingMainFrameSummary ScantMainFrameSum
        , ref MPanel thePanel
        , ref List<double> xPositionsList
        , ref string yieldPath
        , ref string minThickPath
        , ref string slendReqPath
        , ref string bucklingPath
        , ref string panelSummaryPath
        , ref string HDF5Path
        , ref string iceClassBeltGroupPath
        , ref Ship theShip, IRuleService Service = null)
    {
        // An explicit service takes precedence. Otherwise the GlobalService of the base class is
        // passed to every step.
        IRuleService svc = Service ?? GlobalService;
        PrResultsContainer resultsContainer = null;
        bool anyResults = false;
        Initialize_resulst_container4fb49bae_1909_4d98_90cf_66891240ba1b(ref resultsContainer
            , ref anyResults, svc);
        ListMainFrameYieldingResults Z_reqMainFrames = null;
        ListMainFrameYieldingResults tw_reqMainFrames = null;
        ListMainFrameYieldingResults Ash_reqMainFrames = null;
        ListMainFrameBracketYieldingResults mainFrameBrackets = null;
        ListStiffenerBucklingSummary BucklingStiffeners = null;
        ListStiffenerMinThicknessResults MinThickStiffeners = null;
        ListStiffenerSlendernessResults SlendStiffeners = null;
        ListIceClassFrameResult iceClassFrameRequirementArray = null;
        ListPolarClassFrameResult polarClassFrameRequirementArray = null;
        Initialize_results_lists1619e7ae_4705_4b45_9aff_e19060fee938(ref Z_reqMainFrames
            , ref tw_reqMainFrames
            , ref Ash_reqMainFrames
            , ref mainFrameBrackets
            , ref BucklingStiffeners
            , ref MinThickStiffeners
            , ref SlendStiffeners
            , ref iceClassFrameRequirementArray
            , ref polarClassFrameRequirementArray, svc);
        // Each read gets its own context holding the file path, the group path and the empty
        // target list. HDF5Group and ItemArrayName are the context keys under which the path and
        // the list are stored.
        DualRuleTaskExecutionContext readMainFrameLoadsZReqContext = new DualRuleTaskExecutionContext();
        readMainFrameLoadsZReqContext["HDF5Path"] = HDF5Path;
        readMainFrameLoadsZReqContext["yieldPath"] = yieldPath;
        readMainFrameLoadsZReqContext["Z_reqMainFrames"] = Z_reqMainFrames;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_Z_req_MainFrames", ItemArrayName = "Z_reqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, readMainFrameLoadsZReqContext);
        // The list is read back from the context after Execute rather than taken from the local
        // reference.
        Z_reqMainFrames = (ListMainFrameYieldingResults)readMainFrameLoadsZReqContext["Z_reqMainFrames"];
        DualRuleTaskExecutionContext readMainFrameTwReqContext = new DualRuleTaskExecutionContext();
        readMainFrameTwReqContext["HDF5Path"] = HDF5Path;
        readMainFrameTwReqContext["yieldPath"] = yieldPath;
        readMainFrameTwReqContext["tw_reqMainFrames"] = tw_reqMainFrames;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_tw_req_MainFrames", ItemArrayName = "tw_reqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, readMainFrameTwReqContext);
        tw_reqMainFrames = (ListMainFrameYieldingResults)readMainFrameTwReqContext["tw_reqMainFrames"];
        DualRuleTaskExecutionContext readMainFrameAshReqContext = new DualRuleTaskExecutionContext();
        readMainFrameAshReqContext["HDF5Path"] = HDF5Path;
        readMainFrameAshReqContext["yieldPath"] = yieldPath;
        readMainFrameAshReqContext["Ash_reqMainFrames"] = Ash_reqMainFrames;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_Ash_req_MainFrames", ItemArrayName = "Ash_reqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, readMainFrameAshReqContext);
        Ash_reqMainFrames = (ListMainFrameYieldingResults)readMainFrameAshReqContext["Ash_reqMainFrames"];
        DualRuleTaskExecutionContext readBracketContext = new DualRuleTaskExecutionContext();
        readBracketContext["HDF5Path"] = HDF5Path;
        readBracketContext["yieldPath"] = yieldPath;
        readBracketContext["mainFrameBrackets"] = mainFrameBrackets;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "MainFrameBrackets", ItemArrayName = "mainFrameBrackets", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, readBracketContext);
        mainFrameBrackets = (ListMainFrameBracketYieldingResults)readBracketContext["mainFrameBrackets"];
        DualRuleTaskExecutionContext bucklingStiffenerContext = new DualRuleTaskExecutionContext();
        bucklingStiffenerContext["HDF5Path"] = HDF5Path;
        bucklingStiffenerContext["bucklingPath"] = bucklingPath;
        bucklingStiffenerContext["BucklingStiffeners"] = BucklingStiffeners;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "bucklingPath", HDF5Table = "MainFrameBucklingAggregated", ItemArrayName = "BucklingStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, bucklingStiffenerContext);
        BucklingStiffeners = (ListStiffenerBucklingSummary)bucklingStiffenerContext["BucklingStiffeners"];
        DualRuleTaskExecutionContext minThickStiffenerContext = new DualRuleTaskExecutionContext();
        minThickStiffenerContext["HDF5Path"] = HDF5Path;
        minThickStiffenerContext["minThickPath"] = minThickPath;
        minThickStiffenerContext["MinThickStiffeners"] = MinThickStiffeners;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "minThickPath", HDF5Table = "MainFrames", ItemArrayName = "MinThickStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, minThickStiffenerContext);
        MinThickStiffeners = (ListStiffenerMinThicknessResults)minThickStiffenerContext["MinThickStiffeners"];
        DualRuleTaskExecutionContext slendStiffenerContext = new DualRuleTaskExecutionContext();
        slendStiffenerContext["HDF5Path"] = HDF5Path;
        slendStiffenerContext["slendReqPath"] = slendReqPath;
        slendStiffenerContext["SlendStiffeners"] = SlendStiffeners;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "slendReqPath", HDF5Table = "MainFrames", ItemArrayName = "SlendStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, slendStiffenerContext);
        SlendStiffeners = (ListStiffenerSlendernessResults)slendStiffenerContext["SlendStiffeners"];
        // The ice-class and polar-class tables are read from the same group, under different table
        // names.
        DualRuleTaskExecutionContext iceClassFrameReadContext = new DualRuleTaskExecutionContext();
        iceClassFrameReadContext["HDF5Path"] = HDF5Path;
        iceClassFrameReadContext["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        iceClassFrameReadContext["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassMainFrameResults", ItemArrayName = "iceClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, iceClassFrameReadContext);
        iceClassFrameRequirementArray = (ListIceClassFrameResult)iceClassFrameReadContext["iceClassFrameRequirementArray"];
        DualRuleTaskExecutionContext polarClassFrameReadContext = new DualRuleTaskExecutionContext();
        polarClassFrameReadContext["HDF5Path"] = HDF5Path;
        polarClassFrameReadContext["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
        polarClassFrameReadContext["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
        new ReadRuleObjectsFromHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassMainFrameResults", ItemArrayName = "polarClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }
            .Execute(null, polarClassFrameReadContext);
        polarClassFrameRequirementArray = (ListPolarClassFrameResult)polarClassFrameReadContext["polarClassFrameRequirementArray"];
        Add_results_to_container82ca4b03_c56d_4249_a5d6_9901dcbf23f9(ref resultsContainer
            , ref anyResults
            , ref Z_reqMainFrames
            , ref tw_reqMainFrames
            , ref Ash_reqMainFrames
            , ref mainFrameBrackets
            , ref BucklingStiffeners
            , ref MinThickStiffeners
            , ref SlendStiffeners
            , ref iceClassFrameRequirementArray
            , ref polarClassFrameRequirementArray, svc);
        // If every list came back empty, the method returns without writing a summary table, and
        // the caller's list is left unchanged.
        if (anyResults)
        {
            // Initialize position main frame summary
            ListPositionMainFrameSummary PosMainFrameSum = null;
            Initialize_position_summaryb4c123dc_9d96_4857_bd4d_29f5f499afc9(ref PosMainFrameSum, svc);

            int i = 0;
            int n = 0;
            MTransverseStiffener theStiffener = null;
            string scriptId = "";
            bool scantMainFrameHasResults = false;
            ScantlingMainFrameSummary ScantMainFrame = null;
            ScantlingStiffenerSummary ScantStiffener = null;
            int j = 0;
            int m = 0;
            double xPosition = 0;
            bool posMainFrameHasResults = false;
            PositionMainFrameSummary PosMainFrame = null;
            PositionStiffenerSummary PosStiffener = null;
            PrRequirements requirements = null;
            string frameNo = "";
            List<MainFrameYieldingResults> yieldingResultsList = null;
            int yieldingResultNo = 0;
            MainFrameYieldingResults yieldingResult = null;
            List<MainFrameBracketYieldingResults> bracketResultsList = null;
            int bracketResultNo = 0;
            MainFrameBracketYieldingResults bracketResult = null;
            IceClassFrameResult iceClassResult = null;
            PolarClassFrameResult polarClassResult = null;
            // For i = 1 to thePanel.TransverseStiffeners.Count
            n = thePanel.TransverseStiffeners.Count;
            // Index-based loop over all transverse stiffeners. Each one is cast to
            // MTransverseStiffener before its ElementType is tested.
            for (i = 0; i < n; i++)
            {
                // Get delta stiffener of thePanel
                theStiffener = null;
                theStiffener = (MTransverseStiffener)thePanel.TransverseStiffeners[i];
                // Only main frames are summarised. Other transverse stiffeners are skipped, and
                // their rows in the container are not used.
                if (theStiffener.ElementType == panelElements.isMainFrame)
                {
                    // Get delta stiffener's ScriptID
                    scriptId = "";
                    Get_Idd45d2bdf_50ea_433d_a39f_b23e0848c0f5(ref scriptId
                        , ref theStiffener, svc);
                    // Initialize scantling summary
                    scantMainFrameHasResults = false;
                    ScantMainFrame = null;
                    ScantStiffener = null;
                    // One scantling summary per main frame collects the worst values from all of
                    // its x positions.
                    Initialize_scantling_summaryd5c27e32_028b_4fe4_ba42_23a8bec893e6(ref thePanel
                        , ref ScantStiffener
                        , ref ScantMainFrame
                        , ref scantMainFrameHasResults, ref theStiffener, svc);
                    // For j = 1 to xPositionsList.Count
                    m = xPositionsList.Count;
                    // Every main frame is evaluated at every x position in xPositionsList. For
                    // example, 4 main frames and 10 positions add 40 position summaries.
                    for (j = 0; j < m; j++)
                    {
                        // Compute delta position related to x Position
                        xPosition = 0;
                        xPosition = xPositionsList[j];

                        // Initialize position main frame summary
                        posMainFrameHasResults = false;
                        PosMainFrame = null;
                        PosStiffener = null;
                        requirements = null;
                        frameNo = "";
                        // The position's has-results flag is passed to the three delegated save
                        // tasks below. Nothing else in this file changes it after it is reset
                        // here.
                        Initialize_position_summaryec8d1c08_3470_426d_8414_cd6f7973d502(ref thePanel
                            , ref theShip
                            , ref PosMainFrame
                            , ref posMainFrameHasResults
                            , ref xPosition, ref theStiffener
                            , ref PosStiffener
                            , ref requirements
                            , ref frameNo, svc);
                        // Save slenderness result of thePanel
                        Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResultsc003b117_61f9_4250_8956_02dae2d87cec(ref resultsContainer
                            , ref xPosition
                            , ref ScantStiffener
                            , ref scriptId
                            , ref PosStiffener
                            , ref requirements
                            , ref frameNo
                            , ref posMainFrameHasResults, svc);
                        Save_slenderness_resultf8c3f98b_2161_40d6_8820_4fd8782de518(ref PosMainFrame
                            , ref PosStiffener, svc);
                        // Save buckling result of thePanel
                        Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResultsdad8dcff_2cc9_41d3_8be1_2c64bee7c62e(ref resultsContainer
                            , ref xPosition
                            , ref ScantStiffener
                            , ref scriptId
                            , ref PosStiffener
                            , ref requirements
                            , ref frameNo
                            , ref posMainFrameHasResults, svc);
                        Save_buckling_resultb9e37b52_740b_444a_980a_ba3b7170ca08(ref PosMainFrame
                            , ref PosStiffener, svc);
                        // Save minimum thickness result of thePanel
                        Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults35c2183c_4519_43b3_b4cc_7e979e0c95e6(ref resultsContainer
                            , ref xPosition
                            , ref ScantStiffener
                            , ref scriptId
                            , ref PosStiffener
                            , ref requirements
                            , ref frameNo
                            , ref posMainFrameHasResults, svc);
                        Save_minimum_thickness_result9984082d_90ef_4d6e_8959_7247fd69cb41(ref PosMainFrame
                            , ref PosStiffener, svc);
                        // Save yielding results
                        Save_yielding_resultsd2988f1f_44c5_4402_977c_72296d59ccb5(ref resultsContainer
                            , ref PosMainFrame
                            , ref xPosition
                            , ref ScantMainFrame
                            , ref theStiffener
                            , ref requirements
                            , ref frameNo
                            , ref yieldingResultsList
                            , ref yieldingResultNo
                            , ref yieldingResult
                            , ref bracketResultsList
                            , ref bracketResultNo
                            , ref bracketResult, svc);
                        // Save ice class results
                        Save_ice_class_results3a4b5c99_3ee2_4234_8962_2cc96df46b07(ref resultsContainer
                            , ref PosMainFrame
                            , ref xPosition
                            , ref theStiffener
                            , ref requirements
                            , ref iceClassResult
                            , ref polarClassResult, svc);
                        // Final result and add to position to summary
                        Save_final_result_and_add_to_position_to_summary5da26de5_4c6d_4ae7_b76e_a85103fa4360(ref PosMainFrame
                            , ref posMainFrameHasResults
                            , ref scantMainFrameHasResults
                            , ref PosMainFrameSum
                            , ref requirements, svc);
                        // Update scantling summary
                        Update_scantling_summary4cdeff24_80b3_424f_875d_4077570a2ef0(ref PosMainFrame
                            , ref ScantMainFrame, svc);
                    }
                    // A main frame whose positions all reported no results gets no scantling
                    // summary.
                    if (scantMainFrameHasResults)
                    {
                        // Save stiffener summary
                        Save_stiffener_summary(ref ScantStiffener
                            , ref ScantMainFrame, svc);
                        // Add scantling summary
                        Add_scantling_summary1333442e_ec73_4533_a231_ae23bb484324(ref ScantMainFrameSum
                            , ref ScantMainFrame, svc);
                    }
                }
            }

            // All position summaries for the panel are written in one call, to the
            // MainFrameSummary table in the group named by panelSummaryPath.
            DualRuleTaskExecutionContext writePositionSummaryToHDF5Context = new DualRuleTaskExecutionContext();
            writePositionSummaryToHDF5Context["HDF5Path"] = HDF5Path;
            writePositionSummaryToHDF5Context["panelSummaryPath"] = panelSummaryPath;
            writePositionSummaryToHDF5Context["PosMainFrameSum"] = PosMainFrameSum;
            new WriteRuleObjectsToHDF5() { HDF5Group = "panelSummaryPath", HDF5Table = "MainFrameSummary", ItemArrayName = "PosMainFrameSum", ItemType = "RuleInterfaces.MELVENIX_RV5.PositionMainFrameSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = default(HDF5Mode) }
.Execute(null, writePositionSummaryToHDF5Context);
        }
        return true;
    }
}
