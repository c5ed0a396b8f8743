/*
 * Gathers the check results for one panel's stiffeners into summary rows for each position and for
 * each stiffener. RunLinkCompiled reads four result tables from HDF5 and adds them to the panel's
 * results container. If any rows came back, it walks every stiffener of the panel over every
 * listed x position. At each position the slenderness, yielding and minimum-thickness steps run in
 * that order, and all of them write into one PositionStiffenerSummary and one
 * ScantlingStiffenerSummary, so later steps overwrite shared fields such as tw and tc_w. Position
 * rows are written back to HDF5, while stiffener rows are appended to the caller's PcStiffenerSum
 * list.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    /// <summary>
    /// Holds the static steps of the aggregation. Each step takes its state through ref parameters
    /// and returns true, and RunLinkCompiled chains them, passing in locals that it owns.
    /// </summary>
    public class CDNV_RV5_Aggregation_ScanIPcStiffeners : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        /// <summary>
        /// Binds the working container to the panel's own ResultsContainer, so the results added
        /// later and the per-position queries both go through the panel's container. Also clears
        /// anyResults before anything is read.
        /// </summary>
        public static bool Initialize_results_container812d4adb_6d3b_4a7b_9f73_c1f3f18bc595(ref IPcPanel thePanel,
            ref IPcResultsContainer resultsContainer, ref bool anyResults,
            IRuleService Service = null)
        {
            resultsContainer = thePanel.ResultsContainer;

            anyResults = false;

            return true;
        }

        /// <summary>
        /// Creates the empty lists that RunLinkCompiled places in the read contexts. The yielding
        /// type backs two lists: one for the highest Z requirement table and one for the highest
        /// web thickness table.
        /// </summary>
        public static bool Initialize_results_listsc37ce1fb_021d_41be_b416_9aef29eacb65(ref ListStiffenerYieldingResults Z_reqStiffeners,
            ref ListStiffenerYieldingResults tw_reqStiffeners, ref ListStiffenerMinThicknessResults MinThickStiffeners,
            ref ListStiffenerSlendernessResults SlendStiffeners, IRuleService Service = null)
        {
            Z_reqStiffeners = new ListStiffenerYieldingResults();

            tw_reqStiffeners = new ListStiffenerYieldingResults();

            MinThickStiffeners = new ListStiffenerMinThicknessResults();

            SlendStiffeners = new ListStiffenerSlendernessResults();

            return true;
        }

        /// <summary>
        /// Adds all four lists to the container. This must happen before the per-position loop,
        /// because the Save_* steps look up their rows in the container, not in these lists.
        /// </summary>
        public static bool Add_results_to_containeracb7a984_da3e_4c6e_9b73_fb0fbc80594f(ref IPcResultsContainer resultsContainer,
            ref ListStiffenerYieldingResults Z_reqStiffeners, ref ListStiffenerYieldingResults tw_reqStiffeners,
            ref ListStiffenerMinThicknessResults MinThickStiffeners, ref ListStiffenerSlendernessResults SlendStiffeners,
            IRuleService Service = null)
        {
            resultsContainer.AddResultsRange(Z_reqStiffeners);

            resultsContainer.AddResultsRange(tw_reqStiffeners);

            resultsContainer.AddResultsRange(MinThickStiffeners);

            resultsContainer.AddResultsRange(SlendStiffeners);

            return true;
        }

        /// <summary>
        /// Sets anyResults when at least one of the four lists holds a row. With all four empty,
        /// RunLinkCompiled skips the whole summary and writes nothing. Count is read on each list,
        /// so none may be null here.
        /// </summary>
        public static bool Any_results2c6fc802_8f58_4e26_8793_3f7c9d954748(ref bool anyResults,
            ref ListStiffenerYieldingResults Z_reqStiffeners, ref ListStiffenerYieldingResults tw_reqStiffeners, ref ListStiffenerMinThicknessResults MinThickStiffeners, ref ListStiffenerSlendernessResults SlendStiffeners,
            IRuleService Service = null)
        {
            anyResults = Z_reqStiffeners.Count > 0 || tw_reqStiffeners.Count > 0
                                                   || MinThickStiffeners.Count > 0
                                                   || SlendStiffeners.Count > 0;

            return true;
        }

        /// <summary>
        /// Creates the list that collects one PositionTrvStiffenerSummary per stiffener and
        /// position with results; this is the list written to HDF5 at the end.
        /// </summary>
        public static bool Initalize_position_summary_list(ref ListPositionTrvStiffenerSummary PosStiffenerSum,
            IRuleService Service = null)
        {
            PosStiffenerSum = new ListPositionTrvStiffenerSummary();

            return true;
        }

        /// <summary>
        /// Starts the per-stiffener summary. Each Rel_* field starts as NaN, so the first position
        /// reaching a Save_* step always replaces it through the double.IsNaN test; after that,
        /// only a smaller value replaces it. isOK starts at "Yes" and can later only be lowered to
        /// "No!". scriptId is handed back for the per-position container queries.
        /// </summary>
        public static bool Initialize_trvBhd_summary(ref IPcPanel thePanel, ref bool scantStiffenerHasResults,
            ref string scriptId,
            ref IPcStiffener theStiffener, ref ScantlingStiffenerSummary ScantStiffener, IRuleService Service = null)
        {
            scriptId = theStiffener.ScriptId;

            scantStiffenerHasResults = false;

            ScantStiffener = new ScantlingStiffenerSummary();

            ScantStiffener.PanelScriptID = thePanel.ScriptId;

            ScantStiffener.Panel = thePanel.Name;

            ScantStiffener.StiffenerScriptID = theStiffener.ScriptId; // ScriptID

            ScantStiffener.Stiffener = theStiffener.ScriptId;

            ScantStiffener.YPos = 0.0;

            ScantStiffener.ZPos = 0.0;

            ScantStiffener.Type = theStiffener.ProfileTypeName;

            ScantStiffener.Dimension = theStiffener.ProfileDimensionString;

            ScantStiffener.Rel_bf_req = double.NaN;

            ScantStiffener.Rel_tf_req = double.NaN;

            ScantStiffener.Rel_tw_req = double.NaN;

            // Rel_Eta, Rel_I_buc_req and the three life fields are not written by any later step
            // in this class, so they reach the output row as NaN.
            ScantStiffener.Rel_Eta = double.NaN;

            ScantStiffener.Rel_I_buc_req = double.NaN;

            ScantStiffener.Rel_Z_req = double.NaN;

            ScantStiffener.TdesLife = double.NaN;

            ScantStiffener.Tlife = double.NaN;

            ScantStiffener.Rel_Tlife = double.NaN;

            ScantStiffener.isOK = "Yes";

            return true;
        }

        /// <summary>
        /// Starts a fresh position record for one stiffener at one x position and looks up the
        /// frame label at that x in the ship's frame table. The Save_* steps store that label with
        /// any requirement that becomes governing for the stiffener. requirements is the panel's
        /// Requirements object, so every AddMinimumRequirement call below goes to the panel.
        /// </summary>
        public static bool Initialize_position_result_object(ref IPcPanel thePanel, ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref IPcStiffener theStiffener,
            ref double xPosition, ref bool posStiffenerHasResults, ref PositionStiffenerSummary PosStiffener,
            ref IPcRequirements requirements, ref string frameNo, IRuleService Service = null)
        {
            // Cleared here; any of the three Save_* steps can set it, and the position row is kept
            // only if one does.
            posStiffenerHasResults = false;

            PosStiffener = new PositionStiffenerSummary();

            PosStiffener.PanelScriptID = thePanel.ScriptId;

            PosStiffener.Panel = thePanel.Name;

            PosStiffener.StiffenerScriptID = theStiffener.ScriptId; // ScriptID

            PosStiffener.Stiffener = theStiffener.Name;

            PosStiffener.XPos = xPosition;

            PosStiffener.YPos = 0.0;

            PosStiffener.ZPos = 0.0;

            PosStiffener.Type = theStiffener.ProfileTypeName;

            PosStiffener.Dimension = theStiffener.ProfileDimensionString;

            PosStiffener.isOK = "Yes";

            requirements = thePanel.Requirements;

            frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);

            return true;
        }

        /// <summary>
        /// Looks up the slenderness row for this stiffener and x position in the container. Only a
        /// single match is used. With no match, only the zeroed Rel fields change; with several
        /// matches, a warning is raised and no values are taken.
        /// </summary>
        public static bool Save_slenderness_results(ref IPcResultsContainer resultsContainer, ref string scriptId,
            ref ScantlingStiffenerSummary ScantStiffener, ref double xPosition, ref bool posStiffenerHasResults,
            ref PositionStiffenerSummary PosStiffener, ref IPcRequirements requirements, ref string frameNo, ref List<StiffenerSlendernessResults> stiffenerSlendernessResultsList, ref StiffenerSlendernessResults stiffenerSlendernessResult, IRuleService Service = null)
        {
            // Zeroed first so that a position without a slenderness row reports 0 in these fields.
            PosStiffener.Rel_tw_slend_req = 0.0;

            PosStiffener.Rel_tf_slend_req = 0.0;

            PosStiffener.Rel_bf_slend_req = 0.0;

            PosStiffener.Rel_I_slend_req = 0.0;

            stiffenerSlendernessResultsList = resultsContainer
                .Where<StiffenerSlendernessResults>("StiffenerScriptID", scriptId)
                .Where<StiffenerSlendernessResults>("XPos", xPosition)
                .GetResults<StiffenerSlendernessResults>();

            if (stiffenerSlendernessResultsList.Count == 1)
            {
                posStiffenerHasResults = true;

                stiffenerSlendernessResult = stiffenerSlendernessResultsList[0];

                PosStiffener.tw_gr = stiffenerSlendernessResult.tw_act_gr;

                PosStiffener.tw = stiffenerSlendernessResult.tw_act;

                PosStiffener.tc_w = stiffenerSlendernessResult.tc_w;

                PosStiffener.tc_f = stiffenerSlendernessResult.tc_f;

                PosStiffener.tw_slend_req = stiffenerSlendernessResult.tw_min_gr;

                // For thicknesses, Rel is required minus actual, in gross terms: tw_min_gr 9.0 and
                // tw_act_gr 11.0 give -2.0.
                PosStiffener.Rel_tw_slend_req = PosStiffener.tw_slend_req - PosStiffener.tw_gr;

                PosStiffener.ReH = stiffenerSlendernessResult.ReH_stiff;

                // tc_w and tc_f reach the stiffener summary on every matched row, not only when
                // this web thickness becomes governing.
                ScantStiffener.tc_w = PosStiffener.tc_w;

                ScantStiffener.tc_f = PosStiffener.tc_f;

                // Only "No!" lowers the flag; any other value leaves the current one in place.
                if (stiffenerSlendernessResult.isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                // Keeps the smallest Rel_tw_req seen for the stiffener, together with its frame.
                // With -2.0 stored, a position giving -0.5 leaves it and one giving -3.0 replaces
                // it. The yielding and minimum-thickness steps compare against the same field, so
                // the result is the smallest over all three checks and all positions.
                if (double.IsNaN(ScantStiffener.Rel_tw_req) || ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_slend_req)
                {
                    ScantStiffener.tw = PosStiffener.tw_gr;

                    ScantStiffener.tw_req = PosStiffener.tw_slend_req;

                    ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_slend_req;

                    ScantStiffener.Frame_tw_req = frameNo;
                }

                // Records actual against required web thickness under a fixed label. This happens
                // for every matched row, whether or not the stiffener summary changed.
                requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_gr,
                    PosStiffener.tw_slend_req);

                // Flange values are taken only for a profile with a flange (tf_act above zero);
                // otherwise tf and tf_slend_req keep whatever the record already holds.
                if (stiffenerSlendernessResult.tf_act > 0)
                {
                    PosStiffener.tf = stiffenerSlendernessResult.tf_act_gr;

                    // The gross flange thickness can still be zero; in that case the requirement
                    // is set to zero instead of being taken from the row.
                    if (PosStiffener.tf > 0.0)
                    {
                        PosStiffener.tf_slend_req = stiffenerSlendernessResult.tf_min_gr;
                    }
                    else
                    {
                        PosStiffener.tf_slend_req = 0.0;
                    }

                    PosStiffener.Rel_tf_slend_req = PosStiffener.tf_slend_req - PosStiffener.tf;

                    requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf,
                        PosStiffener.tf_slend_req);
                }

                // This test sits outside the flange branch, so it also runs for profiles without a
                // flange. It then uses the record's current tf and a Rel_tf_slend_req of 0, left
                // by the reset above.
                if (double.IsNaN(ScantStiffener.Rel_tf_req) || ScantStiffener.Rel_tf_req > PosStiffener.Rel_tf_slend_req)
                {
                    ScantStiffener.tf = PosStiffener.tf;

                    ScantStiffener.tf_req = PosStiffener.tf_slend_req;

                    ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_slend_req;

                    ScantStiffener.Frame_tf_req = frameNo;
                }

                // Same pattern as the flange thickness, applied to the flange breadth.
                if (stiffenerSlendernessResult.bf_act > 0)
                {
                    PosStiffener.bf = stiffenerSlendernessResult.bf_act_gr;

                    if (PosStiffener.bf > 0.0)
                    {
                        PosStiffener.bf_slend_req = stiffenerSlendernessResult.bf_min_gr;
                    }
                    else
                    {
                        PosStiffener.bf_slend_req = 0.0;
                    }

                    PosStiffener.Rel_bf_slend_req = PosStiffener.bf_slend_req - PosStiffener.bf;

                    requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf,
                        PosStiffener.bf_slend_req);
                }

                if (double.IsNaN(ScantStiffener.Rel_bf_req) || ScantStiffener.Rel_bf_req > PosStiffener.Rel_bf_slend_req)
                {
                    ScantStiffener.bf = PosStiffener.bf;

                    ScantStiffener.bf_req = PosStiffener.bf_slend_req;

                    ScantStiffener.Rel_bf_req = PosStiffener.Rel_bf_slend_req;

                    ScantStiffener.Frame_bf_req = frameNo;
                }

                PosStiffener.I_act_slend = stiffenerSlendernessResult.Ist_act;

                PosStiffener.I_slend_req = stiffenerSlendernessResult.Ist_min;

                // Stiffness is given as actual over required, as a percentage: Ist_act 1200 and
                // Ist_min 1000 give 120.
                PosStiffener.Rel_I_slend_req = PosStiffener.I_act_slend / PosStiffener.I_slend_req * 100.0;

                requirements.AddMinimumRequirement("Slenderness - Bending stiffness", PosStiffener.I_act_slend,
                    PosStiffener.I_slend_req);
            }
            else if (stiffenerSlendernessResultsList.Count > 1)
            {

                // Duplicate rows are only reported; the position takes no slenderness data, and
                // posStiffenerHasResults stays as it was.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + ".");

            }

            return true;
        }

        /// <summary>
        /// Unlike the other two steps, this one walks every matching row. Both yielding lists were
        /// added to the container as the same row type, so one stiffener and x position can match
        /// several rows. For bending and for shear separately, it keeps the row with the largest
        /// requirement as the position's governing value.
        /// </summary>
        public static bool Save_yielding_results25fa0d68_06dd_41b4_8d12_99fbee13db54(ref IPcResultsContainer resultsContainer,
            ref string scriptId, ref ScantlingStiffenerSummary ScantStiffener, ref double xPosition,
            ref bool posStiffenerHasResults, ref PositionStiffenerSummary PosStiffener, ref IPcRequirements requirements, ref string frameNo, ref List<StiffenerYieldingResults> stiffenerYieldingResultsList, ref int nResults, ref int iResult, ref StiffenerYieldingResults stiffenerYieldingResult, IRuleService Service = null)
        {
            // Zeroed so that a position without yielding rows reports 0 in these fields.
            PosStiffener.Rel_Z_loc_req = 0.0;

            PosStiffener.Rel_tw_loc_req = 0.0;

            stiffenerYieldingResultsList = resultsContainer
                .Where<StiffenerYieldingResults>("StiffenerScriptID", scriptId)
                .Where<StiffenerYieldingResults>("XPos", xPosition)
                .GetResults<StiffenerYieldingResults>();

            // nResults and iResult are caller locals passed by ref, so after the loop they hold
            // the final count and index.
            nResults = stiffenerYieldingResultsList.Count;

            iResult = 0;

            while (iResult < nResults)
            {
                // Set inside the loop, so with no rows the flag keeps whatever the slenderness
                // step left.
                posStiffenerHasResults = true;

                stiffenerYieldingResult = stiffenerYieldingResultsList[iResult];

                // ReH from the last row overwrites the value the slenderness step stored.
                PosStiffener.ReH = stiffenerYieldingResult.R_eH;

                if (stiffenerYieldingResult.t_w_isOK == "No!" ||
                    stiffenerYieldingResult.Z_isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                // A Z_loc_req of 0.0 counts as nothing recorded yet; otherwise a row replaces the
                // current values only if its Z_min_net is larger. Rows with Z_min_net 300 and then
                // 450 end at 450, and a third row at 200 is ignored.
                if (PosStiffener.Z_loc_req == 0.0 || stiffenerYieldingResult.Z_min_net > PosStiffener.Z_loc_req)
                {
                    PosStiffener.Z_net = stiffenerYieldingResult.Z_act_net;

                    PosStiffener.Z_act_gr = stiffenerYieldingResult.Z_act_gross;

                    PosStiffener.Z_loc_req = stiffenerYieldingResult.Z_min_net;

                    // For section modulus, Rel is net actual over required, as a percentage: Z_net
                    // 400 and Z_loc_req 500 give 80.
                    PosStiffener.Rel_Z_loc_req = PosStiffener.Z_net / PosStiffener.Z_loc_req * 100;

                    // Z_req only grows, so it holds the largest local requirement taken at this
                    // position.
                    if (PosStiffener.Z_req < PosStiffener.Z_loc_req)
                    {
                        PosStiffener.Z_req = PosStiffener.Z_loc_req;
                    }

                    // As with thickness, the stiffener summary keeps the smallest percentage over
                    // all positions, along with the frame where it occurred.
                    if (double.IsNaN(ScantStiffener.Rel_Z_req) || ScantStiffener.Rel_Z_req > PosStiffener.Rel_Z_loc_req)
                    {
                        ScantStiffener.Z_net = PosStiffener.Z_net;

                        ScantStiffener.Z_req = PosStiffener.Z_loc_req;

                        ScantStiffener.Rel_Z_req = PosStiffener.Rel_Z_loc_req;

                        ScantStiffener.Z_act_gr = PosStiffener.Z_act_gr;

                        ScantStiffener.Frame_Z_req = frameNo;
                    }

                    // Impact rows are labelled by their design load set, so each set is added as
                    // its own requirement; other load types share one label.
                    if (stiffenerYieldingResult.LoadType == "Impact")
                    {
                        requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Bending",
                            PosStiffener.Z_net, PosStiffener.Z_loc_req);
                    }
                    else
                    {
                        requirements.AddMinimumRequirement("Yielding - Bending", PosStiffener.Z_net,
                            PosStiffener.Z_loc_req);
                    }
                }

                // Same selection for shear: the row with the largest gross web thickness
                // requirement wins, and zero means nothing is recorded yet.
                if (PosStiffener.tw_loc_req == 0.0 || stiffenerYieldingResult.t_w_min_gross > PosStiffener.tw_loc_req)
                {
                    PosStiffener.tw = stiffenerYieldingResult.t_w_act_net;

                    PosStiffener.tw_gr = stiffenerYieldingResult.t_w_act_gross;

                    PosStiffener.tw_loc_req = stiffenerYieldingResult.t_w_min_gross;

                    PosStiffener.tc_w = stiffenerYieldingResult.t_c_w;

                    PosStiffener.tc_f = stiffenerYieldingResult.t_c_f;

                    // Rel is required minus actual gross: t_w_min_gross 10.0 and t_w_act_gross
                    // 12.0 give -2.0.
                    PosStiffener.Rel_tw_loc_req = PosStiffener.tw_loc_req - PosStiffener.tw_gr;

                    // Shares Rel_tw_req with the slenderness and minimum-thickness steps. tc_f and
                    // tc_w are copied only when this branch replaces the value.
                    if (double.IsNaN(ScantStiffener.Rel_tw_req) ||
                        ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_loc_req)
                    {
                        ScantStiffener.tw = PosStiffener.tw_gr;

                        ScantStiffener.tw_req = PosStiffener.tw_loc_req;

                        ScantStiffener.tc_f = PosStiffener.tc_f;

                        ScantStiffener.tc_w = PosStiffener.tc_w;

                        ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_loc_req;

                        ScantStiffener.Frame_tw_req = frameNo;
                    }

                    if (stiffenerYieldingResult.LoadType == "Impact")
                    {
                        requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Shear",
                            PosStiffener.tw_gr, PosStiffener.tw_loc_req);
                    }
                    else
                    {
                        requirements.AddMinimumRequirement("Yielding - Shear", PosStiffener.tw_gr,
                            PosStiffener.tw_loc_req);
                    }
                }

                iResult++;
            }

            return true;
        }

        /// <summary>
        /// Looks up the single minimum-thickness row for this stiffener and x position and, like
        /// the slenderness step, uses it only when exactly one row matches. Because this step runs
        /// last, a web or flange match here overwrites the tw, tw_gr, tf, tc_w and tc_f that
        /// earlier steps set in the position record.
        /// </summary>
        public static bool Save_minimum_thickness_results(ref IPcResultsContainer resultsContainer, ref string scriptId,
            ref ScantlingStiffenerSummary ScantStiffener, ref double xPosition, ref bool posStiffenerHasResults,
            ref PositionStiffenerSummary PosStiffener, ref IPcRequirements requirements, ref string frameNo, ref List<StiffenerMinThicknessResults> stiffenerMinThicknessResultsList, ref StiffenerMinThicknessResults stiffenerMinThicknessResult, IRuleService Service = null)
        {
            PosStiffener.Rel_tw_min_req = 0.0;

            PosStiffener.Rel_tf_min_req = 0.0;

            stiffenerMinThicknessResultsList = resultsContainer
                .Where<StiffenerMinThicknessResults>("StiffenerScriptID", scriptId)
                .Where<StiffenerMinThicknessResults>("XPos", xPosition)
                .GetResults<StiffenerMinThicknessResults>();

            if (stiffenerMinThicknessResultsList.Count == 1)
            {
                posStiffenerHasResults = true;

                stiffenerMinThicknessResult = stiffenerMinThicknessResultsList[0];

                if (stiffenerMinThicknessResult.isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                // Web values are used only when both the net minimum and the net actual thickness
                // are above zero. A row with either at zero contributes only its isOK flag and the
                // has-results mark.
                if (stiffenerMinThicknessResult.t_min_w_net > 0.0 && stiffenerMinThicknessResult.t_act_w_net > 0.0)
                {
                    PosStiffener.tw = stiffenerMinThicknessResult.t_act_w_net;

                    PosStiffener.tw_gr = stiffenerMinThicknessResult.t_act_w_gr;

                    PosStiffener.tw_min_req = stiffenerMinThicknessResult.t_min_w_gr;

                    PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;

                    PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;

                    // Example: t_min_w_gr 8.5 and t_act_w_gr 10.0 give -1.5.
                    PosStiffener.Rel_tw_min_req = PosStiffener.tw_min_req - PosStiffener.tw_gr;

                    // Compared against the same Rel_tw_req that the two earlier steps update, so
                    // the stiffener keeps the smallest value over all checks.
                    if (double.IsNaN(ScantStiffener.Rel_tw_req) ||
                        ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_min_req)
                    {
                        ScantStiffener.tw = PosStiffener.tw_gr;

                        ScantStiffener.tc_w = PosStiffener.tc_w;

                        ScantStiffener.tw_req = PosStiffener.tw_min_req;

                        ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_min_req;

                        ScantStiffener.Frame_tw_req = frameNo;
                    }

                    requirements.AddMinimumRequirement("MinThickness - Web", PosStiffener.tw_gr,
                        PosStiffener.tw_min_req);
                }

                // Same rule for the flange, using the flange gross values.
                if (stiffenerMinThicknessResult.t_min_f_net > 0.0 && stiffenerMinThicknessResult.t_act_f_net > 0.0)
                {
                    PosStiffener.tf = stiffenerMinThicknessResult.t_act_f_gr;

                    PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;

                    PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;

                    PosStiffener.tf_min_req = stiffenerMinThicknessResult.t_min_f_gr;

                    PosStiffener.Rel_tf_min_req = PosStiffener.tf_min_req - PosStiffener.tf;

                    if (double.IsNaN(ScantStiffener.Rel_tf_req) ||
                        ScantStiffener.Rel_tf_req > PosStiffener.Rel_tf_min_req)
                    {
                        ScantStiffener.tf = PosStiffener.tf;

                        ScantStiffener.tc_f = PosStiffener.tc_f;

                        ScantStiffener.tf_req = PosStiffener.tf_min_req;

                        ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_min_req;

                        ScantStiffener.Frame_tf_req = frameNo;
                    }

                    requirements.AddMinimumRequirement("MinThickness - Flange", PosStiffener.tf,
                        PosStiffener.tf_min_req);
                }
            }
            else if (stiffenerMinThicknessResultsList.Count > 1)
            {

                    // Duplicate rows are only reported; no minimum-thickness values are taken for
                    // this position.
                    Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + ".");

            }

            return true;
        }

        /// <summary>
        /// Flattens the position record, the stiffener's start and end coordinates and the
        /// requirements' Governing value into one output row. The row is built on every call
        /// because Update_trvBhd_summary reads its isOK next. It is added to PosStiffenerSum, and
        /// the stiffener marked as having results, only when a Save_* step found data at this
        /// position.
        /// </summary>
        public static bool Update_trv_stiffener_results(ref bool scantStiffenerHasResults, ref IPcStiffener theStiffener,
            ref ListPositionTrvStiffenerSummary PosStiffenerSum,
            ref bool posStiffenerHasResults, ref PositionStiffenerSummary PosStiffener, ref IPcRequirements requirements, ref PositionTrvStiffenerSummary PosTrvStiffener, IRuleService Service = null)
        {


            PosTrvStiffener = new PositionTrvStiffenerSummary();

            PosTrvStiffener.PanelScriptID = PosStiffener.PanelScriptID;

            PosTrvStiffener.Panel = PosStiffener.Panel;

            PosTrvStiffener.StiffenerScriptID = PosStiffener.StiffenerScriptID; // ScriptID

            PosTrvStiffener.Stiffener = PosStiffener.Stiffener;

            PosTrvStiffener.XPos = PosStiffener.XPos;

            PosTrvStiffener.YPos = PosStiffener.YPos;

            PosTrvStiffener.ZPos = PosStiffener.ZPos;

            // Start and end coordinates come from the stiffener itself rather than from the
            // position record, whose YPos and ZPos are 0.
            PosTrvStiffener.StartY = theStiffener.StartY;

            PosTrvStiffener.StartZ = theStiffener.StartZ;

            PosTrvStiffener.EndY = theStiffener.EndY;

            PosTrvStiffener.EndZ = theStiffener.EndZ;

            PosTrvStiffener.Type = PosStiffener.Type;

            PosTrvStiffener.Dimension = PosStiffener.Dimension;

            PosTrvStiffener.isOK = PosStiffener.isOK;

            PosTrvStiffener.tc_w = PosStiffener.tc_w;

            PosTrvStiffener.tc_f = PosStiffener.tc_f;

            PosTrvStiffener.ReH = PosStiffener.ReH;

            PosTrvStiffener.Z_act_gr = PosStiffener.Z_act_gr;

            PosTrvStiffener.Z_net = PosStiffener.Z_net;

            PosTrvStiffener.Z_req = PosStiffener.Z_req;

            PosTrvStiffener.Z_loc_req = PosStiffener.Z_loc_req;

            PosTrvStiffener.Rel_Z_loc_req = PosStiffener.Rel_Z_loc_req;

            PosTrvStiffener.I_act_buc_net = PosStiffener.I_act_buc_net;

            PosTrvStiffener.I_buc_req_net = PosStiffener.I_buc_req_net;

            PosTrvStiffener.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;

            PosTrvStiffener.tw = PosStiffener.tw;

            PosTrvStiffener.tw_gr = PosStiffener.tw_gr;

            PosTrvStiffener.tw_loc_req = PosStiffener.tw_loc_req;

            PosTrvStiffener.Rel_tw_loc_req = PosStiffener.Rel_tw_loc_req;

            PosTrvStiffener.tw_min_req = PosStiffener.tw_min_req;

            PosTrvStiffener.Rel_tw_min_req = PosStiffener.Rel_tw_min_req;

            PosTrvStiffener.tw_slend_req = PosStiffener.tw_slend_req;

            PosTrvStiffener.Rel_tw_slend_req = PosStiffener.Rel_tw_slend_req;

            PosTrvStiffener.tf = PosStiffener.tf;

            PosTrvStiffener.tf_min_req = PosStiffener.tf_min_req;

            PosTrvStiffener.Rel_tf_min_req = PosStiffener.Rel_tf_min_req;

            PosTrvStiffener.tf_slend_req = PosStiffener.tf_slend_req;

            PosTrvStiffener.Rel_tf_slend_req = PosStiffener.Rel_tf_slend_req;

            PosTrvStiffener.bf = PosStiffener.bf;

            PosTrvStiffener.bf_slend_req = PosStiffener.bf_slend_req;

            PosTrvStiffener.Rel_bf_slend_req = PosStiffener.Rel_bf_slend_req;

            PosTrvStiffener.Eta_act = PosStiffener.Eta_act;

            PosTrvStiffener.Eta_all = PosStiffener.Eta_all;

            PosTrvStiffener.Rel_Eta = PosStiffener.Rel_Eta;

            // Read after all three Save_* steps have added their requirements for this position.
            PosTrvStiffener.Governing_Req = requirements.Governing;


            if (posStiffenerHasResults)
            {
                scantStiffenerHasResults = true;

                PosStiffenerSum.Add(PosTrvStiffener);
            }

            return true;
        }

        /// <summary>
        /// Carries a failed position into the stiffener summary. Once set to "No!", it stays that
        /// way for the stiffener, because nothing sets it back to "Yes". Positions without data
        /// keep "Yes" and cannot lower it.
        /// </summary>
        public static bool Update_trvBhd_summary(ref ScantlingStiffenerSummary ScantStiffener,
            ref PositionTrvStiffenerSummary PosTrvStiffener, IRuleService Service = null)
        {
            if (PosTrvStiffener.isOK == "No!")
            {
                ScantStiffener.isOK = "No!";
            }

            return true;
        }

        /// <summary>
        /// Copies the stiffener summary into the output row type; by now it holds the smallest Rel
        /// value for each quantity and the frame where each occurred. The row is appended to the
        /// caller's PcStiffenerSum only if at least one position had results. That list is returned
        /// through ref and is not written to HDF5 here.
        /// </summary>
        public static bool Add_trvBhd_summary(ref ListScantlingTrvStiffenerSummary PcStiffenerSum,
            ref bool scantStiffenerHasResults, ref ScantlingStiffenerSummary ScantStiffener,
            ref ScantlingTrvStiffenerSummary ScantTrvStiffener, IRuleService Service = null)
        {
            ScantTrvStiffener = new ScantlingTrvStiffenerSummary();

            ScantTrvStiffener.PanelScriptID = ScantStiffener.PanelScriptID;

            ScantTrvStiffener.Panel = ScantStiffener.Panel;

            ScantTrvStiffener.StiffenerScriptID = ScantStiffener.StiffenerScriptID; // ScriptID

            ScantTrvStiffener.Stiffener = ScantStiffener.Stiffener;

            ScantTrvStiffener.XPos = ScantStiffener.XPos;

            ScantTrvStiffener.YPos = ScantStiffener.YPos;

            ScantTrvStiffener.ZPos = ScantStiffener.ZPos;

            ScantTrvStiffener.Type = ScantStiffener.Type;

            ScantTrvStiffener.Dimension = ScantStiffener.Dimension;

            ScantTrvStiffener.Governing_case = ScantStiffener.Governing_case;

            ScantTrvStiffener.isOK = ScantStiffener.isOK;

            ScantTrvStiffener.tc_w = ScantStiffener.tc_w;

            ScantTrvStiffener.tc_f = ScantStiffener.tc_f;

            ScantTrvStiffener.Z_act_gr = ScantStiffener.Z_act_gr;

            ScantTrvStiffener.Z_net = ScantStiffener.Z_net;

            ScantTrvStiffener.Z_req = ScantStiffener.Z_req;

            ScantTrvStiffener.Rel_Z_req = ScantStiffener.Rel_Z_req;

            ScantTrvStiffener.Frame_Z_req = ScantStiffener.Frame_Z_req;

            ScantTrvStiffener.I_act_buc = ScantStiffener.I_act_buc;

            ScantTrvStiffener.I_buc_req = ScantStiffener.I_buc_req;

            ScantTrvStiffener.Rel_I_buc_req = ScantStiffener.Rel_I_buc_req;

            ScantTrvStiffener.Frame_I_buc = ScantStiffener.Frame_I_buc;

            ScantTrvStiffener.tw = ScantStiffener.tw;

            ScantTrvStiffener.tw_req = ScantStiffener.tw_req;

            ScantTrvStiffener.Rel_tw_req = ScantStiffener.Rel_tw_req;

            ScantTrvStiffener.Frame_tw_req = ScantStiffener.Frame_tw_req;

            ScantTrvStiffener.tf = ScantStiffener.tf;

            ScantTrvStiffener.tf_req = ScantStiffener.tf_req;

            ScantTrvStiffener.Rel_tf_req = ScantStiffener.Rel_tf_req;

            ScantTrvStiffener.Frame_tf_req = ScantStiffener.Frame_tf_req;

            ScantTrvStiffener.bf = ScantStiffener.bf;

            ScantTrvStiffener.bf_req = ScantStiffener.bf_req;

            ScantTrvStiffener.Rel_bf_req = ScantStiffener.Rel_bf_req;

            ScantTrvStiffener.Frame_bf_req = ScantStiffener.Frame_bf_req;

            ScantTrvStiffener.Eta_act = ScantStiffener.Eta_act;

            ScantTrvStiffener.Eta_all = ScantStiffener.Eta_all;

            ScantTrvStiffener.Rel_Eta = ScantStiffener.Rel_Eta;

            ScantTrvStiffener.Frame_Eta = ScantStiffener.Frame_Eta;

            if (scantStiffenerHasResults)
            {
                PcStiffenerSum.Add(ScantTrvStiffener);
            }

            return true;
        }
        /// <summary>
        /// Runs the whole aggregation for one panel: read the four tables, merge them into the
        /// container, run the stiffener-by-x-position loop, then write the position rows.
        /// xPositionsList decides which x positions are examined for every stiffener.
        /// </summary>
        public static bool RunLinkCompiled(ref IPcPanel thePanel, ref List<double> xPositionsList, ref string yieldPath,
            ref string minThickPath,
            ref string slendReqPath, ref string panelSummaryPath, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref ListScantlingTrvStiffenerSummary PcStiffenerSum, IRuleService Service = null)
        {
            // Falls back to GlobalService when none is passed; the Save_* steps need it for their
            // duplicate-row warnings.
            Service = Service ?? GlobalService;

            IPcResultsContainer resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3 = null;

            bool anyResults2c6fc802_8f58_4e26_8793_3f7c9d954748 = false;

            Initialize_results_container812d4adb_6d3b_4a7b_9f73_c1f3f18bc595(ref thePanel,
                ref resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3, ref anyResults2c6fc802_8f58_4e26_8793_3f7c9d954748, Service);

            ListStiffenerYieldingResults Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15 = null;

            ListStiffenerYieldingResults tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45 = null;

            ListStiffenerMinThicknessResults MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b = null;

            ListStiffenerSlendernessResults SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e = null;

            // The new empty lists go into the read contexts below and are read back after each
            // Execute, so each variable ends up holding whatever the task left under its key.
            Initialize_results_listsc37ce1fb_021d_41be_b416_9aef29eacb65(ref Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15,
                ref tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45,ref MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b,
                ref SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e, Service);

            // Each read uses its own context holding the file path, the group path and the target
            // list. HDF5Group and ItemArrayName repeat the context keys set here, so renaming a
            // key needs the matching property changed as well.
            DualRuleTaskExecutionContext executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0 = new DualRuleTaskExecutionContext();

            executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0["HDF5Path"] = HDF5Path;

            executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0["yieldPath"] = yieldPath;

            executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0["Z_reqStiffeners"] =
                Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15;

            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = "yieldPath",
                HDF5Table = "Highest_Z_req_TRVstiffeners",
                ItemArrayName = "Z_reqStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            }
            .Execute(null, executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0);

            // Read back by key and cast; the cast throws if the task left an object of another
            // type under that key.
            Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15 =

                (ListStiffenerYieldingResults)executionContextf7259b39_4f6e_4f34_ad6d_8e266e854eb0[
                    "Z_reqStiffeners"];

            // Second yielding read, from the highest web thickness table, into its own list.
            DualRuleTaskExecutionContext executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a = new DualRuleTaskExecutionContext();

            executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a["HDF5Path"] = HDF5Path;

            executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a["yieldPath"] = yieldPath;

            executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a["tw_reqStiffeners"] =
                tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45;

            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = "yieldPath",
                HDF5Table = "Highest_tw_req_TRVstiffeners",
                ItemArrayName = "tw_reqStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            }
            .Execute(null, executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a);

            tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45 =

                (ListStiffenerYieldingResults)executionContext1d56980b_5bb1_4f69_8444_f933f12e4f9a[
                    "tw_reqStiffeners"];

            // Minimum-thickness rows come from the minThickPath group. The table name is the same
            // one the slenderness read uses, and the two reads differ only by group.
            DualRuleTaskExecutionContext executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae = new DualRuleTaskExecutionContext();

            executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae["HDF5Path"] = HDF5Path;

            executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae["minThickPath"] =
                minThickPath;

            executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae["MinThickStiffeners"] =
                MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b;

            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = "minThickPath",
                HDF5Table = "TransverseStiffeners",
                ItemArrayName = "MinThickStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            }
            .Execute(null, executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae);

            MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b =

                (ListStiffenerMinThicknessResults)executionContext90f8e5e2_30e3_4ea1_b94a_66f4ff2b25ae[
                    "MinThickStiffeners"];

            DualRuleTaskExecutionContext executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca = new DualRuleTaskExecutionContext();

            executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca["HDF5Path"] = HDF5Path;

            executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca["slendReqPath"] =
                slendReqPath;

            executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca["SlendStiffeners"] =
                SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e;

            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = "slendReqPath",
                HDF5Table = "TransverseStiffeners",
                ItemArrayName = "SlendStiffeners",
                ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults",
                ReplaceKeyColumnIndex = -1,
                RowCount = -1,
                RowIndexFirst = -1
            }
            .Execute(null, executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca);

            SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e =

                (ListStiffenerSlendernessResults)executionContext0fa0f909_b53e_4e10_9103_d9cc76202cca[
                    "SlendStiffeners"];

            // Merging into the container must come before the any-results test and the loop,
            // because the Save_* steps query the container.
            Add_results_to_containeracb7a984_da3e_4c6e_9b73_fb0fbc80594f(ref resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3, 
                ref Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15, ref tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45,
                ref MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b, ref SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e, Service);

            Any_results2c6fc802_8f58_4e26_8793_3f7c9d954748(ref anyResults2c6fc802_8f58_4e26_8793_3f7c9d954748,
                ref Z_reqStiffeners465974ef_4649_411e_889e_ecd3e595fb15, ref tw_reqStiffenersc0af4412_2b23_41c5_9e0f_40df72c3ef45,
                ref MinThickStiffenersb043f187_2180_49c5_ac58_fccb6ce5861b, ref SlendStiffenersafa75e49_580c_4a44_aff2_253fddb1470e, Service);

            // With no rows in any of the four lists, no stiffener is visited, PcStiffenerSum is
            // left untouched and no summary table is written.
            if (anyResults2c6fc802_8f58_4e26_8793_3f7c9d954748)
            {
                ListPositionTrvStiffenerSummary PosStiffenerSum = null;

                Initalize_position_summary_list(ref PosStiffenerSum, Service);

                // Outer loop per stiffener: one ScantlingStiffenerSummary collects the worst
                // values over all x positions.
                for (int iStiffener = 0, nStiffeners = thePanel.PcStiffeners.Count; iStiffener < nStiffeners; iStiffener++)
                {
                    IPcStiffener theStiffener = null;

                    theStiffener = thePanel.PcStiffeners[iStiffener];

                    string scriptId = "";

                    bool scantStiffenerHasResults = false;

                    ScantlingStiffenerSummary ScantStiffener = null;

                    ScantlingTrvStiffenerSummary ScantTrvStiffener = null;

                    // Must run before the position loop, because it creates ScantStiffener with
                    // the NaN Rel fields that the Save_* steps compare against.
                    Initialize_trvBhd_summary(ref thePanel, ref scantStiffenerHasResults, ref scriptId, ref theStiffener, ref ScantStiffener, Service);

                    // Inner loop per x position. All position locals are declared fresh here, so
                    // only ScantStiffener, scantStiffenerHasResults and the two summary lists
                    // carry over from one position to the next.
                    for (int iXpos = 0, nXpositions = xPositionsList.Count; iXpos < nXpositions; iXpos++)
                    {
                        double xPosition = 0.0;

                        xPosition = xPositionsList[iXpos];

                        bool posStiffenerHasResults = false;

                        PositionStiffenerSummary PosStiffener = null;

                        IPcRequirements requirements = null;

                        string frameNo = "";

                        List<StiffenerSlendernessResults> stiffenerSlendernessResultsList = null;

                        StiffenerSlendernessResults stiffenerSlendernessResult = null;

                        List<StiffenerYieldingResults> stiffenerYieldingResultsList = null;

                        int nResults = 0;

                        int iResult = 0;

                        StiffenerYieldingResults stiffenerYieldingResult = null;

                        List<StiffenerMinThicknessResults> stiffenerMinThicknessResultsList = null;

                        StiffenerMinThicknessResults stiffenerMinThicknessResult = null;

                        PositionTrvStiffenerSummary PosTrvStiffener = null;

                        // The order below matters. The position record is created first. The three
                        // Save_* steps then fill it, with minimum thickness last so that its
                        // values win for shared fields. Finally, the two update steps read the
                        // finished record.
                        Initialize_position_result_object(ref thePanel, ref theShip, ref theStiffener, ref xPosition, ref posStiffenerHasResults, 
                            ref PosStiffener, ref requirements, ref frameNo, Service);

                        Save_slenderness_results(ref resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3, ref scriptId, ref ScantStiffener, 
                            ref xPosition, ref posStiffenerHasResults, ref PosStiffener, ref requirements, ref frameNo,
                            ref stiffenerSlendernessResultsList, ref stiffenerSlendernessResult, Service);
                        
                        Save_yielding_results25fa0d68_06dd_41b4_8d12_99fbee13db54(ref resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3, ref scriptId, ref ScantStiffener, 
                            ref xPosition, ref posStiffenerHasResults, ref PosStiffener, ref requirements , ref frameNo, ref stiffenerYieldingResultsList, 
                            ref nResults, ref iResult, ref stiffenerYieldingResult, Service);
                        
                        Save_minimum_thickness_results(ref resultsContainercf96daa7_67c4_42e4_bf08_8c02b97baff3, ref scriptId, ref ScantStiffener, 
                            ref xPosition, ref posStiffenerHasResults, ref PosStiffener, ref requirements, ref frameNo, ref stiffenerMinThicknessResultsList, 
                            ref stiffenerMinThicknessResult, Service);

                        Update_trv_stiffener_results(ref scantStiffenerHasResults, ref theStiffener, ref PosStiffenerSum, 
                            ref posStiffenerHasResults, ref PosStiffener, ref requirements, ref PosTrvStiffener, Service);
                        
                        Update_trvBhd_summary(ref ScantStiffener, ref PosTrvStiffener, Service);
                    }

                    // Emitted once per stiffener, after all of its positions.
                    Add_trvBhd_summary(ref PcStiffenerSum, ref scantStiffenerHasResults, ref ScantStiffener, ref ScantTrvStiffener, Service);
                }

                // Writes the collected position rows to the TRVStiffenerSummary table under the
                // panel summary group. This runs even when no stiffener had position results, in
                // which case the list is empty.
                DualRuleTaskExecutionContext executionContextc57e4fb3_a44d_4611_9514_c0d52e35a6e8 = new DualRuleTaskExecutionContext();

                executionContextc57e4fb3_a44d_4611_9514_c0d52e35a6e8["HDF5Path"] =
                    HDF5Path;

                executionContextc57e4fb3_a44d_4611_9514_c0d52e35a6e8["panelSummaryPath"] =
                    panelSummaryPath;

                executionContextc57e4fb3_a44d_4611_9514_c0d52e35a6e8["PosStiffenerSum"] =
                    PosStiffenerSum;

                new WriteRuleObjectsToHDF5
                {
                    HDF5Group = "panelSummaryPath",
                    HDF5Table = "TRVStiffenerSummary",
                    ItemArrayName = "PosStiffenerSum",
                    ItemType = "RuleInterfaces.MELVENIX_RV5.PositionTrvStiffenerSummary",
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = default(HDF5Mode)
                }
                .Execute(null, executionContextc57e4fb3_a44d_4611_9514_c0d52e35a6e8);
            }
            // Returns true on every path; the return values of the step methods are not checked.
            return true;
        }
    }
}
