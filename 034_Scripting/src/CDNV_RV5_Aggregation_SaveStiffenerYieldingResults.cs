/*
 * Folds all of a stiffener's yielding results at one x position into the position and scantling
 * summaries, and records bending and shear minimum requirements. RunLinkCompiled supplies the
 * service and the scratch loop variables, then Save_yielding_results walks the matching results in
 * order. For section modulus and web thickness separately, a result is taken only when the
 * position holds no requirement yet or the result's requirement is larger, so the position ends
 * with the largest one. Scantling fields keep the lowest relative value across calls, with NaN
 * meaning unset, and store the frame that gave it.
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
    public class CDNV_RV5_Aggregation_SaveStiffenerYieldingResults : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Diagram.RunLink 
        /// </summary>
        public static  bool Save_yielding_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref System.String scriptId, ref System.Double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref System.Boolean hasResults, ref System.String frameNo, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults> stiffenerYieldingResultsList, ref System.Int32 nResults, ref System.Int32 iResult, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult, IRuleService Service = null)
        {
           // Only the relative fields are reset; Z_loc_req and tw_loc_req are not, so values left
           // in PosStiffener by an earlier call still take part in the comparisons below.
           PosStiffener.Rel_Z_loc_req = 0;
           PosStiffener.Rel_tw_loc_req = 0;
           stiffenerYieldingResultsList =  resultsContainer.Where<StiffenerYieldingResults>("StiffenerScriptID", scriptId).Where<StiffenerYieldingResults>("XPos", xPosition).GetResults<StiffenerYieldingResults>();
           // nResults and iResult are ref parameters, so the caller can see them afterwards; with
           // no matches the loop never runs and hasResults keeps the caller's value.
           nResults =  stiffenerYieldingResultsList.Count;
           iResult =  0;
           while ((iResult < nResults))
           {
                       hasResults =  true;
                       stiffenerYieldingResult =  stiffenerYieldingResultsList[iResult];
                       // ReH is overwritten by each result, so it ends as the last result's R_eH,
                       // not necessarily the governing one's.
                       PosStiffener.ReH =  stiffenerYieldingResult.R_eH;
                       // A failed shear or bending check on any result marks the position "No!";
                       // nothing here sets it back.
                       if ((stiffenerYieldingResult.t_w_isOK == "No!" || (stiffenerYieldingResult.Z_isOK == "No!")))
                       {
                                   PosStiffener.isOK =  "No!";
                       }
                       // 0 means no requirement is held yet; otherwise the largest Z_min_net wins:
                       // with 300 then 250, the first is taken and the second is skipped because
                       // 250 is not above 300.
                       if ((PosStiffener.Z_loc_req == 0 || (stiffenerYieldingResult.Z_min_net > PosStiffener.Z_loc_req)))
                       {
                                   PosStiffener.Z_net =  stiffenerYieldingResult.Z_act_net;
                                   PosStiffener.Z_act_gr =  stiffenerYieldingResult.Z_act_gross;
                                   PosStiffener.Z_loc_req =  stiffenerYieldingResult.Z_min_net;
                                   // Relative modulus is net actual as a percentage of the
                                   // requirement: 330 against 300 gives 110.
                                   PosStiffener.Rel_Z_loc_req =  ((PosStiffener.Z_net / PosStiffener.Z_loc_req) * 100);
                                   // Z_req only grows, keeping the highest local requirement seen
                                   // for this position.
                                   if ((PosStiffener.Z_req < PosStiffener.Z_loc_req))
                                   {
                                               PosStiffener.Z_req =  PosStiffener.Z_loc_req;
                                   }
                                   if ((double.IsNaN(ScantStiffener.Rel_Z_req) || (ScantStiffener.Rel_Z_req > PosStiffener.Rel_Z_loc_req)))
                                   {
                                               ScantStiffener.Z_net =  PosStiffener.Z_net;
                                               ScantStiffener.Z_req =  PosStiffener.Z_loc_req;
                                               ScantStiffener.Rel_Z_req =  PosStiffener.Rel_Z_loc_req;
                                               ScantStiffener.Z_act_gr =  PosStiffener.Z_act_gr;
                                               ScantStiffener.Frame_Z_req =  frameNo;
                                   }
                                   // The label depends first on the Requirement text, then on
                                   // LoadType, with impact loads named after their design load
                                   // set. Each time a larger requirement is taken, another entry
                                   // is added, so one call can add several.
                                   if ((stiffenerYieldingResult.Requirement == "Tug contact"))
                                   {
                                               requirements.AddMinimumRequirement("Yielding - Tug contact", PosStiffener.Z_net, PosStiffener.Z_loc_req);
                                   }
                                   else if ((stiffenerYieldingResult.Requirement == "Berthing impact"))
                                   {
                                               requirements.AddMinimumRequirement("Yielding - Berthing impact", PosStiffener.Z_net, PosStiffener.Z_loc_req);
                                   }
                                   else if ((stiffenerYieldingResult.LoadType == "Impact"))
                                   {
                                               requirements.AddMinimumRequirement((stiffenerYieldingResult.DesignLoadSet + " - Bending"), PosStiffener.Z_net, PosStiffener.Z_loc_req);
                                   }
                                   else
                                   {
                                               requirements.AddMinimumRequirement("Yielding - Bending", PosStiffener.Z_net, PosStiffener.Z_loc_req);
                                   }
                       }
                       // Web thickness is governed apart from bending, by t_w_min_gross, so the
                       // two can come from different results.
                       if ((PosStiffener.tw_loc_req == 0 || (stiffenerYieldingResult.t_w_min_gross > PosStiffener.tw_loc_req)))
                       {
                                   PosStiffener.tw =  stiffenerYieldingResult.t_w_act_net;
                                   PosStiffener.tw_gr =  stiffenerYieldingResult.t_w_act_gross;
                                   PosStiffener.tw_loc_req =  stiffenerYieldingResult.t_w_min_gross;
                                   PosStiffener.tc_w =  stiffenerYieldingResult.t_c_w;
                                   PosStiffener.tc_f =  stiffenerYieldingResult.t_c_f;
                                   // Relative web requirement is required minus actual gross: 11
                                   // against 12 gives -1, and the scantling check keeps the lowest
                                   // such value.
                                   PosStiffener.Rel_tw_loc_req =  (PosStiffener.tw_loc_req - PosStiffener.tw_gr);
                                   if ((double.IsNaN(ScantStiffener.Rel_tw_req) || (ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_loc_req)))
                                   {
                                               ScantStiffener.tw =  PosStiffener.tw_gr;
                                               ScantStiffener.tw_req =  PosStiffener.tw_loc_req;
                                               // tc_f and tc_w reach the scantling summary only
                                               // when this position governs web thickness, whereas
                                               // the slenderness step always copies them.
                                               ScantStiffener.tc_f =  PosStiffener.tc_f;
                                               ScantStiffener.tc_w =  PosStiffener.tc_w;
                                               ScantStiffener.Rel_tw_req =  PosStiffener.Rel_tw_loc_req;
                                               ScantStiffener.Frame_tw_req =  frameNo;
                                   }
                                   if ((stiffenerYieldingResult.LoadType == "Impact"))
                                   {
                                               requirements.AddMinimumRequirement((stiffenerYieldingResult.DesignLoadSet + " - Shear"), PosStiffener.tw_gr, PosStiffener.tw_loc_req);
                                   }
                                   else
                                   {
                                               requirements.AddMinimumRequirement("Yielding - Shear", PosStiffener.tw_gr, PosStiffener.tw_loc_req);
                                   }
                       }
                       iResult =  (iResult + 1);
           }
           // Always returns true; results reach the caller through the ref parameters.
           return true ;
        }
        /// <summary>
        /// Static method for calling Diagram from code.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref System.String scriptId, ref System.Double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref System.Boolean hasResults, ref System.String frameNo, IRuleService Service = null)
        {
            // Uses GlobalService when no service is passed, then hands the service on.
            Service = Service ?? GlobalService;
            // The list, counters and current result are declared only to fill
            // Save_yielding_results's ref parameters and are dropped after the call.
            System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults> stiffenerYieldingResultsList = default(System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults>);
            System.Int32 nResults = default(System.Int32);
            System.Int32 iResult = default(System.Int32);
            RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult = default(RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults);
            Save_yielding_results(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerYieldingResultsList, ref nResults, ref iResult, ref stiffenerYieldingResult, Service);
            return true;
        }
    }
}
