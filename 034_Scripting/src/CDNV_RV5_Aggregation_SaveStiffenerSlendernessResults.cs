/*
 * Copies one stiffener's slenderness result into a position summary and a scantling summary, and
 * records each check as a minimum requirement. RunLinkCompiled supplies the service and the
 * scratch locals, then calls Save_slenderness_result, which looks up the results that match the
 * stiffener's script id and x position. Exactly one match fills the web, flange, breadth and
 * stiffness values; more than one only raises a warning; none leaves only the zeroed relative
 * fields. The scantling summary builds up across calls, so each of its fields keeps the lowest
 * relative value seen so far and the frame that gave it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
namespace Scripting
{
    /// <summary>
    /// Diagram Class placed in Scripting namespace
    /// </summary>
    public class CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Diagram.RunLink 
        /// </summary>
        public static  bool Save_slenderness_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref System.String scriptId, ref System.Double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref System.Boolean hasResults, ref System.String frameNo, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults> stiffenerSlendernessResultsList, ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults stiffenerSlendernessResult, IRuleService Service = null)
        {
           // The four relative fields are zeroed first, so a position with no match reports 0, and
           // a result without flange compares 0 in the flange checks below.
           PosStiffener.Rel_tw_slend_req = 0;
           PosStiffener.Rel_tf_slend_req = 0;
           PosStiffener.Rel_bf_slend_req = 0;
           PosStiffener.Rel_I_slend_req = 0;
           // Narrows the container by script id and x position; the size of the resulting list
           // decides which branch runs.
           stiffenerSlendernessResultsList =  resultsContainer.Where<StiffenerSlendernessResults>("StiffenerScriptID", scriptId).Where<StiffenerSlendernessResults>("XPos", xPosition).GetResults<StiffenerSlendernessResults>();
           // Only a single match is used; hasResults is never set to false here, so with no match
           // it keeps the caller's value.
           if ((stiffenerSlendernessResultsList.Count == 1))
           {
                       hasResults =  true;
                       stiffenerSlendernessResult =  stiffenerSlendernessResultsList[0];
                       // tw_gr and tw_slend_req take the _gr fields, while tw takes tw_act; tc_w
                       // and tc_f are copied to both summaries whichever position governs.
                       PosStiffener.tw_gr =  stiffenerSlendernessResult.tw_act_gr;
                       PosStiffener.tw =  stiffenerSlendernessResult.tw_act;
                       PosStiffener.tc_w =  stiffenerSlendernessResult.tc_w;
                       PosStiffener.tc_f =  stiffenerSlendernessResult.tc_f;
                       PosStiffener.tw_slend_req =  stiffenerSlendernessResult.tw_min_gr;
                       // Relative web requirement is required minus actual, so a negative value
                       // means the actual exceeds the requirement: required 10 and actual 12 give
                       // -2.
                       PosStiffener.Rel_tw_slend_req =  (PosStiffener.tw_slend_req - PosStiffener.tw_gr);
                       PosStiffener.ReH =  stiffenerSlendernessResult.ReH_stiff;
                       ScantStiffener.tc_w =  PosStiffener.tc_w;
                       ScantStiffener.tc_f =  PosStiffener.tc_f;
                       // isOK is only ever set to "No!" here, never cleared, so a failure already
                       // recorded for this position stays.
                       if ((stiffenerSlendernessResult.isOK == "No!"))
                       {
                                   PosStiffener.isOK =  "No!";
                       }
                       // NaN marks a scantling field not yet filled; otherwise this position
                       // replaces it only when its relative value is lower, e.g. a stored 1 and a
                       // new -2 take the new values and frame number.
                       if ((double.IsNaN(ScantStiffener.Rel_tw_req) || (ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_slend_req)))
                       {
                                   ScantStiffener.tw =  PosStiffener.tw_gr;
                                   ScantStiffener.tw_req =  PosStiffener.tw_slend_req;
                                   ScantStiffener.Rel_tw_req =  PosStiffener.Rel_tw_slend_req;
                                   ScantStiffener.Frame_tw_req =  frameNo;
                       }
                       requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_gr, PosStiffener.tw_slend_req);
                       // Flange values are read only when the result's actual flange thickness is
                       // positive; tf_min_gr is taken only if the _gr thickness is also positive,
                       // otherwise the requirement is 0.
                       if ((stiffenerSlendernessResult.tf_act > 0))
                       {
                                   PosStiffener.tf =  stiffenerSlendernessResult.tf_act_gr;
                                   if ((PosStiffener.tf > 0))
                                   {
                                               PosStiffener.tf_slend_req =  stiffenerSlendernessResult.tf_min_gr;
                                   }
                                   else
                                   {
                                               PosStiffener.tf_slend_req =  0;
                                   }
                                   PosStiffener.Rel_tf_slend_req =  (PosStiffener.tf_slend_req - PosStiffener.tf);
                                   requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf, PosStiffener.tf_slend_req);
                       }
                       // This check sits outside the flange block, so without a flange it compares
                       // a Rel_tf_slend_req of 0 and copies whatever PosStiffener.tf and
                       // tf_slend_req hold.
                       if ((double.IsNaN(ScantStiffener.Rel_tf_req) || (ScantStiffener.Rel_tf_req > PosStiffener.Rel_tf_slend_req)))
                       {
                                   ScantStiffener.tf =  PosStiffener.tf;
                                   ScantStiffener.tf_req =  PosStiffener.tf_slend_req;
                                   ScantStiffener.Rel_tf_req =  PosStiffener.Rel_tf_slend_req;
                                   ScantStiffener.Frame_tf_req =  frameNo;
                       }
                       // Flange breadth follows the flange-thickness pattern, including the
                       // comparison below running with a Rel_bf_slend_req of 0 when no breadth is
                       // present.
                       if ((stiffenerSlendernessResult.bf_act > 0))
                       {
                                   PosStiffener.bf =  stiffenerSlendernessResult.bf_act_gr;
                                   if ((PosStiffener.bf > 0))
                                   {
                                               PosStiffener.bf_slend_req =  stiffenerSlendernessResult.bf_min_gr;
                                   }
                                   else
                                   {
                                               PosStiffener.bf_slend_req =  0;
                                   }
                                   PosStiffener.Rel_bf_slend_req =  (PosStiffener.bf_slend_req - PosStiffener.bf);
                                   requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf, PosStiffener.bf_slend_req);
                       }
                       if ((double.IsNaN(ScantStiffener.Rel_bf_req) || (ScantStiffener.Rel_bf_req > PosStiffener.Rel_bf_slend_req)))
                       {
                                   ScantStiffener.bf =  PosStiffener.bf;
                                   ScantStiffener.bf_req =  PosStiffener.bf_slend_req;
                                   ScantStiffener.Rel_bf_req =  PosStiffener.Rel_bf_slend_req;
                                   ScantStiffener.Frame_bf_req =  frameNo;
                       }
                       PosStiffener.I_act_slend =  stiffenerSlendernessResult.Ist_act;
                       PosStiffener.I_slend_req =  stiffenerSlendernessResult.Ist_min;
                       // Stiffness is a percentage of actual over minimum rather than a
                       // difference: Ist_act 500 and Ist_min 400 give 125, and the check below
                       // keeps the lowest such value.
                       PosStiffener.Rel_I_slend_req =  ((PosStiffener.I_act_slend / PosStiffener.I_slend_req) * 100);
                       if ((double.IsNaN(ScantStiffener.Rel_I_slend_req) || (ScantStiffener.Rel_I_slend_req > PosStiffener.Rel_I_slend_req)))
                       {
                                   ScantStiffener.I_act_slend =  PosStiffener.I_act_slend;
                                   ScantStiffener.I_slend_req =  PosStiffener.I_slend_req;
                                   ScantStiffener.Rel_I_slend_req =  PosStiffener.Rel_I_slend_req;
                                   ScantStiffener.Frame_I_slend =  frameNo;
                       }
                       requirements.AddMinimumRequirement("Slenderness - Bending stiffness", PosStiffener.I_act_slend, PosStiffener.I_slend_req);
           }
           else if ((stiffenerSlendernessResultsList.Count > 1))
           {
                       // Several matches are not merged; a warning naming the stiffener id and x
                       // position is added, and the summaries keep only their reset values.
                       Service.ErrorList.AddWarning("Aggregation warning", ("There are multiple results for stiffener id " + (scriptId + (" at x position " + (xPosition + "."))))  );
           }
           // Returns true in every branch; results reach the caller through the ref parameters.
           return true ;
        }
        /// <summary>
        /// Static method for calling Diagram from code.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref System.String scriptId, ref System.Double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref System.Boolean hasResults, ref System.String frameNo, IRuleService Service = null)
        {
            // Uses GlobalService when no service is passed, and the warning branch reports to
            // whichever service results.
            Service = Service ?? GlobalService;
            // The list and the single result are scratch values that Save_slenderness_result needs
            // as ref parameters; they are dropped after the call.
            System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults> stiffenerSlendernessResultsList = default(System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults>);
            RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults stiffenerSlendernessResult = default(RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults);
            Save_slenderness_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerSlendernessResultsList, ref stiffenerSlendernessResult, Service);
            return true;
        }
    }
}
