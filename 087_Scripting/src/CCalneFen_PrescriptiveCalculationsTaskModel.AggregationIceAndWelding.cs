/*
 * Collapses per-span stiffener results into one result per transverse stiffener, runs the ice
 * class and welding task models for a cross section, and copies warnings into an error list. For
 * each stiffener, the slenderness result is reset first. Then each span's minimum-thickness and
 * slenderness results are folded in one span at a time, and finally the merged objects are
 * attached to the stiffener. The steps share state only through ref parameters (the result objects
 * and the have/common flags), so for each stiffener they must run in that order. Every method
 * returns true whatever happens inside it.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Calculation;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirder;
using GALDALOR.ShipRules.Common.Commands;
using CalneFen = RuleInterfaces.MELVENIX_RV5.Prescriptive;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.BRIX.Units;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution.Converters;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common.WebConfiguration;

namespace Scripting
{
    using MELVENIX = RuleInterfaces.MELVENIX_RV5;
    public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Creates a new slenderness result tagged with the stiffener's identity and end
        /// coordinates; X comes from the caller, not from the stiffener. It must run before the
        /// stiffener's spans are aggregated, because it clears both flags that
        /// Aggregate_slenderness and Add_result_object rely on.
        /// </summary>
        public static bool Initialize_result_object_slenderness_for_stiffeners(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref MELVENIX.StiffenerSlendernessResults resultsStiffenerSlend, ref bool haveSlendernessResults, ref bool commonResultsSetSlend, IRuleService Service = null)
        {
            // Initialize slenderness result object
           	resultsStiffenerSlend = new MELVENIX.StiffenerSlendernessResults();
			resultsStiffenerSlend.StiffenerScriptID = prTrvStiffener.ScriptId;
			resultsStiffenerSlend.Name = prTrvStiffener.Name;
			resultsStiffenerSlend.XPos = XPositionInmm;
			resultsStiffenerSlend.YPos = prTrvStiffener.Stiffener.Position.Y;
			resultsStiffenerSlend.ZPos = prTrvStiffener.Stiffener.Position.Z;
			resultsStiffenerSlend.StartY = prTrvStiffener.StartY;
			resultsStiffenerSlend.StartZ = prTrvStiffener.StartZ;
			resultsStiffenerSlend.EndY = prTrvStiffener.EndY;
			resultsStiffenerSlend.EndZ = prTrvStiffener.EndZ;
			
			// Aggregate_slenderness's common block does not copy bf_min_gr, so this -1 is what the
			// first span's bf_min_gr is compared against. For example, a span value of 12 beats -1
			// and brings in its breadth values. The other three are overwritten by that common
			// block anyway.
			resultsStiffenerSlend.Ist_min = -1;
			resultsStiffenerSlend.tw_min_gr = -1;
			resultsStiffenerSlend.tf_min_gr = -1;
			resultsStiffenerSlend.bf_min_gr = -1;
			// With both flags cleared, the next span with results fills the shared fields, and the
			// stiffener is not reported until some span supplies a result.
			commonResultsSetSlend = false;
			haveSlendernessResults = false;   
            return true;
        }

        /// <summary>
        /// Folds one span's minimum-thickness result into the stiffener's running result, so call
        /// it once per span. A span counts only if it holds exactly one result; a null list, an
        /// empty list or several results leave everything untouched. The initializer above does not
        /// create or reset resultsStiffenerMin, so its starting t_min_f_gr and t_min_w_gr are
        /// whatever the caller provides.
        /// </summary>
        public static bool Aggregate_min_thickness(ref bool haveMinThickResults, ref MELVENIX.StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, ref MELVENIX.StiffenerMinThicknessResults resultsStiffenerSpanMin, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
           	
           	//Retrieve span results
			if (pcStiffenerSpan.MinThicknessResults != null && pcStiffenerSpan.MinThicknessResults.Count == 1)
			{
				haveMinThickResults = true;
				// The cast throws InvalidCastException if the stored element is of another type.
				resultsStiffenerSpanMin = (MELVENIX.StiffenerMinThicknessResults)pcStiffenerSpan.MinThicknessResults[0];
				
				// Only the first span with a result fills these descriptive fields; later spans
				// leave them alone until the caller clears commonResultsSetMin.
				if (!commonResultsSetMin)
				{
					resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
					resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
					resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
					resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
					resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
					resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
					resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
					resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;		
					// SpanId starts as the first span's and is then moved by whichever of the two
					// comparisons below last replaces a group.
					resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
					commonResultsSetMin = true;	
				}		
				
				// Aggregate the results
				if (resultsStiffenerSpanMin.t_min_f_gr > resultsStiffenerMin.t_min_f_gr)
				{
					// The flange group is taken whole from the span with the largest gross minimum
					// flange thickness; strict greater-than keeps the earlier span on a tie.
					resultsStiffenerMin.t_act_f_gr = resultsStiffenerSpanMin.t_act_f_gr;
					resultsStiffenerMin.t_act_f_net = resultsStiffenerSpanMin.t_act_f_net;
					resultsStiffenerMin.t_min_f_gr = resultsStiffenerSpanMin.t_min_f_gr;
					resultsStiffenerMin.t_min_f_net = resultsStiffenerSpanMin.t_min_f_net;
					resultsStiffenerMin.tc_f = resultsStiffenerSpanMin.tc_f;
					resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
				}
				
				// Flange and web groups can come from different spans. Suppose the starting values
				// are below both spans, span A has flange 8 and web 10, and span B has flange 9
				// and web 7. Then flange values come from B, web values come from A, and SpanId
				// ends as B, since only the flange test passed for B.
				if (resultsStiffenerSpanMin.t_min_w_gr > resultsStiffenerMin.t_min_w_gr)
				{
					resultsStiffenerMin.t_act_w_gr = resultsStiffenerSpanMin.t_act_w_gr;
					resultsStiffenerMin.t_act_w_net = resultsStiffenerSpanMin.t_act_w_net;
					resultsStiffenerMin.t_min_w_gr = resultsStiffenerSpanMin.t_min_w_gr;
					resultsStiffenerMin.t_min_w_net = resultsStiffenerSpanMin.t_min_w_net;
					resultsStiffenerMin.t_max_w_net = resultsStiffenerSpanMin.t_max_w_net;
					resultsStiffenerMin.tc_w = resultsStiffenerSpanMin.tc_w;
					resultsStiffenerMin.t_pl_act_net = resultsStiffenerSpanMin.t_pl_act_net;
					resultsStiffenerMin.t_pl_min_net = resultsStiffenerSpanMin.t_pl_min_net; 
					resultsStiffenerMin.SpanId = resultsStiffenerSpanMin.SpanId;
				}
			}
            return true;
        }

        /// <summary>
        /// Applies the same one-result-per-span rule as Aggregate_min_thickness, updating the
        /// slenderness object created by Initialize_result_object_slenderness_for_stiffeners in
        /// place.
        /// </summary>
        public static bool Aggregate_slenderness(ref MELVENIX.StiffenerSlendernessResults resultsStiffenerSpanSlend, ref MELVENIX.StiffenerSlendernessResults resultsStiffenerSlend, ref IPcStiffenerSpan pcStiffenerSpan, ref bool haveSlendernessResults, ref bool commonResultsSetSlend, IRuleService Service = null)
        {
           	//Retrieve span results
			if (pcStiffenerSpan.SlendernessResults != null && pcStiffenerSpan.SlendernessResults.Count == 1)
			{
				haveSlendernessResults = true;
				resultsStiffenerSpanSlend = (MELVENIX.StiffenerSlendernessResults)pcStiffenerSpan.SlendernessResults[0];
				
				// The first span supplies every field here, including tw_min_gr, tf_min_gr and
				// Ist_min, so on that span the tw, tf and Ist comparisons below see equal values
				// and change nothing.
				if (!commonResultsSetSlend)
				{
					resultsStiffenerSlend.Type = resultsStiffenerSpanSlend.Type;
					resultsStiffenerSlend.Dimension = resultsStiffenerSpanSlend.Dimension;
					resultsStiffenerSlend.ReH_stiff = resultsStiffenerSpanSlend.ReH_stiff;
					resultsStiffenerSlend.ReH_plate = resultsStiffenerSpanSlend.ReH_plate;
					resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
					resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
					resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
					resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
					resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
					resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
					// SpanId is set only in this block, so it names the first span with results,
					// not the span that governs any later comparison.
					resultsStiffenerSlend.SpanId = resultsStiffenerSpanSlend.SpanId;
					resultsStiffenerSlend.tw_min = resultsStiffenerSpanSlend.tw_min;
					resultsStiffenerSlend.tw_min_gr = resultsStiffenerSpanSlend.tw_min_gr;
					resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
					resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
					resultsStiffenerSlend.tc_w = resultsStiffenerSpanSlend.tc_w;
					resultsStiffenerSlend.hw = resultsStiffenerSpanSlend.hw;
					resultsStiffenerSlend.Cw = resultsStiffenerSpanSlend.Cw;
					resultsStiffenerSlend.tf_min = resultsStiffenerSpanSlend.tf_min;
					resultsStiffenerSlend.tf_min_gr = resultsStiffenerSpanSlend.tf_min_gr;
					resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
					resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
					resultsStiffenerSlend.tc_f = resultsStiffenerSpanSlend.tc_f;
					resultsStiffenerSlend.bf_out = resultsStiffenerSpanSlend.bf_out;
					resultsStiffenerSlend.Cf = resultsStiffenerSpanSlend.Cf;
					resultsStiffenerSlend.Ist_min = resultsStiffenerSpanSlend.Ist_min;
					resultsStiffenerSlend.Ist_act = resultsStiffenerSpanSlend.Ist_act;
					resultsStiffenerSlend.C = resultsStiffenerSpanSlend.C;
					resultsStiffenerSlend.l = resultsStiffenerSpanSlend.l;
					resultsStiffenerSlend.Aeff = resultsStiffenerSpanSlend.Aeff;
					commonResultsSetSlend = true;	
				}				
				
				// Aggregate the results
				if (resultsStiffenerSpanSlend.tw_min_gr > resultsStiffenerSlend.tw_min_gr)
				{
					// The web group moves together, so thickness, corrosion addition, height and
					// coefficient always describe one span.
					resultsStiffenerSlend.tw_min = resultsStiffenerSpanSlend.tw_min;
					resultsStiffenerSlend.tw_min_gr = resultsStiffenerSpanSlend.tw_min_gr;
					resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
					resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
					resultsStiffenerSlend.tc_w = resultsStiffenerSpanSlend.tc_w;
					resultsStiffenerSlend.hw = resultsStiffenerSpanSlend.hw;
					resultsStiffenerSlend.Cw = resultsStiffenerSpanSlend.Cw;	
				}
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
				// bf_min_gr is not copied in the common block, so on the first span this test
				// compares against the -1 from the initializer and takes the breadth group.
				if (resultsStiffenerSpanSlend.bf_min_gr > resultsStiffenerSlend.bf_min_gr)
				{
					resultsStiffenerSlend.bf_min = resultsStiffenerSpanSlend.bf_min;
					resultsStiffenerSlend.bf_min_gr = resultsStiffenerSpanSlend.bf_min_gr;
					resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
					resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
				}
				// Ist_min brings C, l and Aeff along with it, keeping one span's stiffness values
				// together.
				if (resultsStiffenerSpanSlend.Ist_min > resultsStiffenerSlend.Ist_min)
				{
					resultsStiffenerSlend.Ist_min = resultsStiffenerSpanSlend.Ist_min;
					resultsStiffenerSlend.Ist_act = resultsStiffenerSpanSlend.Ist_act;
					resultsStiffenerSlend.C = resultsStiffenerSpanSlend.C;
					resultsStiffenerSlend.l = resultsStiffenerSpanSlend.l;
					resultsStiffenerSlend.Aeff = resultsStiffenerSpanSlend.Aeff;
				}
			}
            return true;
        }

        /// <summary>
        /// Attaches each merged result to the stiffener only if at least one span supplied a result
        /// of that kind; otherwise nothing is added for it.
        /// </summary>
        public static bool Add_result_object6b37b60a_9919_4b81_9edf_1b52f0ac4c7f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref bool haveMinThickResults, ref MELVENIX.StiffenerMinThicknessResults resultsStiffenerMin, ref MELVENIX.StiffenerSlendernessResults resultsStiffenerSlend, ref bool haveSlendernessResults, IRuleService Service = null)
        {
            // Add result object
			if (haveMinThickResults)
			{
				prTrvStiffener.AddMinThicknessResult(resultsStiffenerMin);
			}
				
			if (haveSlendernessResults)
			{
				prTrvStiffener.AddSlendernessResult(resultsStiffenerSlend);				
			}
            return true;
        }


        public static bool Call_CCalneFen_IceClassCheckAllTaskModel_190001(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship ship, IRuleService Service = null)
        {
            // The argument order differs from this method's own: cross section, then ship, then X
            // position.
            CCalneFen_IceClassCheckAllTaskModel.RunLinkCompiled(ref prCrossSection, ref ship, ref XPositionInmm, Service);
            return true;
        }

        public static bool Call_CCalneFen_OBBEBEX_Welding_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null)
        {
            // Forwards to the welding task model with the cross section first, then the ship, then
            // X position.
            CCalneFen_OBBEBEX_Welding.RunLinkCompiled(ref prCrossSection, ref Ship, ref XPositionInmm, Service);
            return true;
        }

        /// <summary>
        /// Copies the stern-slamming notice and the external warnings into ErrorList, then clears
        /// the ship's external warning reference.
        /// </summary>
        public static bool Add_warnings_to_ErrorList(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref List<KeyValuePair<string, string>> externalWarnings, ref int i, IRuleService Service = null)
        {
            if (prCrossSection.GiveSternSlammingT_BAWarningMessage)
			{
				ErrorList.AddWarning("Rule Calculations", "Design minimum ballast draught at A.E, T_BA, is not set in general ship data. Stern slamming calculations will use Ballast draught, T_BAL, instead.");
			}

			// The loop counter is the ref parameter i, so the caller's i ends equal to
			// externalWarnings.Count. A null externalWarnings throws here.
			for(i = 0; i < externalWarnings.Count; i++) 
			{
				// Each pair's Key fills the first AddWarning argument, the same slot that takes
				// "Rule Calculations" in the call above.
				ErrorList.AddWarning(externalWarnings[i].Key, externalWarnings[i].Value);
			}
			// Only Ship.Loads.ExternalWarnings is set to null; the externalWarnings list passed in
			// is not cleared.
			Ship.Loads.ExternalWarnings = null;
            return true;
        }

    }
}
