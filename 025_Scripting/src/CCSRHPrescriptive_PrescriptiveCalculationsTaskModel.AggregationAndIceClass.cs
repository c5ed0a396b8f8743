/*
 * Static steps of a task model merge per-span stiffener results into stiffener-level results,
 * attach those results to a transverse stiffener, and start the ice class check for a cross
 * section. All state moves through ref parameters: the two aggregation methods fold one span's
 * results into caller-held accumulators and set the have-results flags to true. The add method
 * reads those same flags and accumulators. So for a given stiffener the aggregation calls must run
 * before the add call, and the flags and accumulators must be seeded by the caller, because none
 * of these methods ever resets them. Each method returns true when it completes.
 */
using System;
using System.Runtime.CompilerServices;
using Scripting;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Acts only when the span holds exactly one minimum-thickness result; a null list, an
        /// empty list or two or more entries leave every ref argument unchanged. The explicit cast
        /// throws InvalidCastException if that single entry is not a StiffenerMinThicknessResults.
        /// </summary>
        public static bool Aggregate_min_thickness(ref bool haveMinThickResults, ref  RuleInterfaces.CSRH.StiffenerMinThicknessResults resultsStiffenerMin, ref IPcStiffenerSpan prStiffenerSpan, ref  RuleInterfaces.CSRH.StiffenerMinThicknessResults resultsStiffenerSpanMin, IRuleService Service = null)
        {
            if (prStiffenerSpan.MinThicknessResults != null && prStiffenerSpan.MinThicknessResults.Count == 1)
            {
                // The flag is only ever set to true here, so once one span has contributed it
                // stays true for the rest of the stiffener.
                haveMinThickResults = true;
                resultsStiffenerSpanMin =
                    (RuleInterfaces.CSRH.StiffenerMinThicknessResults) prStiffenerSpan.MinThicknessResults[0];
                // The flange criterion keeps the largest gross minimum. The comparison is strict,
                // so on a tie the earlier span is kept. Whether the first span is taken at all
                // depends on the value the caller seeded into resultsStiffenerMin.tf_min_gr.
                if (resultsStiffenerSpanMin.tf_min_gr > resultsStiffenerMin.tf_min_gr)
                {
                    resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
                    resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
                    resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
                    resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
                    resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
                    resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
                    resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
                    resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;
                    resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
                    // Actual, minimum and corrosion values for the flange are copied together, so
                    // they all describe the one span that governs the flange.
                    resultsStiffenerMin.tf_act_gr = resultsStiffenerSpanMin.tf_act_gr;
                    resultsStiffenerMin.t_act_f_net = resultsStiffenerSpanMin.t_act_f_net;
                    resultsStiffenerMin.tf_min_gr = resultsStiffenerSpanMin.tf_min_gr;
                    resultsStiffenerMin.t_min_f_net = resultsStiffenerSpanMin.t_min_f_net;
                    resultsStiffenerMin.tc_f = resultsStiffenerSpanMin.tc_f;
                }
                // The three checks run in sequence on the same target, and each one copies only its
                // own criterion's thicknesses, so each criterion keeps its governing span. Example:
                // stored tf_min_gr 10, tw_max_gr 20, tw_min_gr 8; a span with tf_min_gr 12,
                // tw_max_gr 25, tw_min_gr 6 passes only the first check, and tw_max_gr stays 20.
                if (resultsStiffenerSpanMin.tw_max_gr < resultsStiffenerMin.tw_max_gr)
                {
                    resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
                    resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
                    resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
                    resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
                    resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
                    resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
                    resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
                    resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;
                    resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
                    // Only the maximum web values move in this block. The actual web thickness
                    // comes from the tw_min_gr block below, so it can belong to a different span
                    // than tw_max_gr.
                    resultsStiffenerMin.t_max_w_net = resultsStiffenerSpanMin.t_max_w_net;
                    resultsStiffenerMin.tw_max_gr = resultsStiffenerSpanMin.tw_max_gr;
                }
                // The descriptive fields and SpanId follow the last span that passed any check.
                if (resultsStiffenerSpanMin.tw_min_gr > resultsStiffenerMin.tw_min_gr)
                {
                    resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
                    resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
                    resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
                    resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
                    resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
                    resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
                    resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
                    resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;
                    resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
                    resultsStiffenerMin.tw_act_gr = resultsStiffenerSpanMin.tw_act_gr;
                    resultsStiffenerMin.t_act_w_net = resultsStiffenerSpanMin.t_act_w_net;
                    resultsStiffenerMin.tw_min_gr = resultsStiffenerSpanMin.tw_min_gr;
                    resultsStiffenerMin.t_min_w_net = resultsStiffenerSpanMin.t_min_w_net;
                    resultsStiffenerMin.tc_w = resultsStiffenerSpanMin.tc_w;
                    // The net plate thicknesses travel with the web-minimum criterion. They
                    // therefore describe the span with the largest tw_min_gr, not the
                    // flange-governing span.
                    resultsStiffenerMin.t_pl_act_net = resultsStiffenerSpanMin.t_pl_act_net;
                    resultsStiffenerMin.t_pl_min_net = resultsStiffenerSpanMin.t_pl_min_net;
                }
            }
            // Returns true whether or not anything was merged; callers learn that results exist
            // only through haveMinThickResults.
            return true;
        }

        /// <summary>
        /// Uses the same single-result guard as the minimum-thickness step. The first span that has
        /// a result fills the shared descriptive fields, and four independent checks then each keep
        /// the largest requirement for their own criterion.
        /// </summary>
        public static bool Aggregate_slenderness(ref RuleInterfaces.CSRH.StiffenerSlendernessResults resultsStiffenerSlend, ref RuleInterfaces.CSRH.StiffenerSlendernessResults resultsStiffenerSpanSlend, ref bool haveSlendernessResults, ref bool commonResultsSetSlend, ref IPcStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            if (prStiffenerSpan.SlendernessResults != null && prStiffenerSpan.SlendernessResults.Count == 1)
            {
                haveSlendernessResults = true;
                resultsStiffenerSpanSlend =
                    (RuleInterfaces.CSRH.StiffenerSlendernessResults) prStiffenerSpan.SlendernessResults[0];
                // commonResultsSetSlend makes the position, type, dimension, yield strengths and
                // SpanId come only from the first contributing span. The caller must start it
                // false for each stiffener, or the previous stiffener's values stay in place.
                if (!commonResultsSetSlend)
                {
                    resultsStiffenerSlend.YPos = resultsStiffenerSpanSlend.YPos;
                    resultsStiffenerSlend.ZPos = resultsStiffenerSpanSlend.ZPos;
                    resultsStiffenerSlend.Type = resultsStiffenerSpanSlend.Type;
                    resultsStiffenerSlend.Dimension = resultsStiffenerSpanSlend.Dimension;
                    resultsStiffenerSlend.ReH_stiff = resultsStiffenerSpanSlend.ReH_stiff;
                    resultsStiffenerSlend.ReH_plate = resultsStiffenerSpanSlend.ReH_plate;
                    // The actual dimensions set here are overwritten by the criterion blocks below
                    // when a later span governs. Example: span A has tw_min_gr 8 and span B has
                    // 10. After B, tw_act comes from B, but SpanId still names A.
                    resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
                    resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
                    resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
                    resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
                    resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
                    resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
                    resultsStiffenerSlend.SpanId = resultsStiffenerSpanSlend.SpanId;
                    commonResultsSetSlend = true;
                }
                // Strict greater-than, so equal requirements keep the earlier span. The web
                // slenderness inputs hw and Cw are copied along with the thicknesses so they match
                // the governing span.
                if (resultsStiffenerSpanSlend.tw_min_gr > resultsStiffenerSlend.tw_min_gr)
                {
                    resultsStiffenerSlend.tw_min = resultsStiffenerSpanSlend.tw_min;
                    resultsStiffenerSlend.tw_min_gr = resultsStiffenerSpanSlend.tw_min_gr;
                    resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
                    resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
                    resultsStiffenerSlend.tc_w = resultsStiffenerSpanSlend.tc_w;
                    resultsStiffenerSlend.hw = resultsStiffenerSpanSlend.hw;
                    resultsStiffenerSlend.Cw = resultsStiffenerSpanSlend.Cw;
                }
                // The flange check mirrors the web check, carrying bf_out and Cf with the
                // governing flange thickness.
                if (resultsStiffenerSpanSlend.tf_min_gr > resultsStiffenerSlend.tf_min_gr)
                {
                    resultsStiffenerSlend.tf_min = resultsStiffenerSpanSlend.tf_min;
                    resultsStiffenerSlend.tf_min_gr = resultsStiffenerSpanSlend.tf_min_gr;
                    resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
                    resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
                    resultsStiffenerSlend.tc_f = resultsStiffenerSpanSlend.tc_f;
                    resultsStiffenerSlend.bf_out = resultsStiffenerSpanSlend.bf_out;
                    resultsStiffenerSlend.Cf = resultsStiffenerSpanSlend.Cf;
                }
                // The flange-width criterion is tracked on its own. Its actual widths can come
                // from a different span than the flange thickness.
                if (resultsStiffenerSpanSlend.bf_min_gr > resultsStiffenerSlend.bf_min_gr)
                {
                    resultsStiffenerSlend.bf_min = resultsStiffenerSpanSlend.bf_min;
                    resultsStiffenerSlend.bf_min_gr = resultsStiffenerSpanSlend.bf_min_gr;
                    resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
                    resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
                }
                // The inertia requirement is compared on Ist_min itself. The actual inertia, C, l
                // and Aeff move with it so the reported check uses one span's data.
                if (resultsStiffenerSpanSlend.Ist_min > resultsStiffenerSlend.Ist_min)
                {
                    resultsStiffenerSlend.Ist_min = resultsStiffenerSpanSlend.Ist_min;
                    resultsStiffenerSlend.Ist_act = resultsStiffenerSpanSlend.Ist_act;
                    resultsStiffenerSlend.C = resultsStiffenerSpanSlend.C;
                    resultsStiffenerSlend.l = resultsStiffenerSpanSlend.l;
                    resultsStiffenerSlend.Aeff = resultsStiffenerSpanSlend.Aeff;
                }
            }
            // Always true; haveSlendernessResults is the only signal that a span contributed.
            return true;
        }

        /// <summary>
        /// Attaches the accumulated results to the stiffener only for the criteria whose flag was
        /// raised during aggregation. If neither flag is set, prTrvStiffener is left untouched.
        /// Minimum-thickness results are added before slenderness results.
        /// </summary>
        public static bool Add_results_object76f01490_5042_4ddf_9d3b_00594b4fa810(ref RuleInterfaces.CSRH.StiffenerSlendernessResults resultsStiffenerSlend, ref bool haveMinThickResults, ref  RuleInterfaces.CSRH.StiffenerMinThicknessResults resultsStiffenerMin, ref PrTransverseStiffener prTrvStiffener, ref bool haveSlendernessResults, IRuleService Service = null)
        {
            if (haveMinThickResults)
            {
                // This must run after every span of the stiffener has been aggregated, because it
                // adds the accumulator's state at the time of the call.
                prTrvStiffener.AddMinThicknessResult(resultsStiffenerMin);
            }

            if (haveSlendernessResults)
            {
                prTrvStiffener.AddSlendernessResult(resultsStiffenerSlend);
            }

            return true;
        }

        /// <summary>
        /// Forwards to the ice class task with the arguments in its order (cross section, ship, X
        /// position) and passes Service through. Any exception from that task propagates, and
        /// otherwise it returns true.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_IceClassCheckAllTaskModel_190001(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref Ship ship, IRuleService Service = null)
        {
            CCSRHPrescriptive_IceClassCheckAllTaskModel.RunLinkCompiled(ref prCrossSection, ref ship, ref XPositionInmm, Service);
            return true;
        }
    }
}
