/*
 * Copies one stiffener's buckling result at one x position from a results container into the
 * per-position summary, and folds it into the scantling summary, which holds only the smallest
 * moment-of-inertia ratio and the smallest eta ratio seen so far, each with its frame. Both checks
 * are also added to the requirements list. RunLinkCompiled is the entry point: it resolves the
 * service and hands Save_buckling_result its working locals, and every result goes back through
 * the ref arguments.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public class CDNV_RV5_Aggregation_SaveStiffenerBucklingResults: TaskDiagramBase
	{
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        //Task block Save_buckling_result Function configuration
        //function name: Save_buckling_result
        //function arguments: 
        // 	1st argument: resultsContainer - of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer by ref
        // 	2nd argument: PosStiffener - of type RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary by ref
        // 	3rd argument: ScantStiffener - of type RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary by ref
        // 	4th argument: scriptId - of type System.String by ref
        // 	5th argument: xPosition - of type System.Double by ref
        // 	6th argument: requirements - of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements by ref
        // 	7th argument: hasResults - of type System.Boolean by ref
        // 	8th argument: frameNo - of type System.String by ref
        // 	9th argument: stiffenerBucklingSummariesList - of type System.Collections.Generic.List`1[[RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary, RuleInterfaces, Version=21.3.2609.1503, Culture=neutral, PublicKeyToken=null]] by ref
        // 	10th argument: stiffenerBucklingSummary - of type RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary by ref
        public static bool Save_buckling_result(ref PrResultsContainer resultsContainer, ref PositionStiffenerSummary PosStiffener, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PrRequirements requirements, ref bool hasResults, ref string frameNo, ref System.Collections.Generic.List<StiffenerBucklingSummary> stiffenerBucklingSummariesList, ref StiffenerBucklingSummary stiffenerBucklingSummary, IRuleService Service = null)
		{
		// Reset first, so a position without exactly one matching result reports 0 for both ratios
		// rather than a value left from earlier.
		PosStiffener.Rel_I_buc_req = 0; PosStiffener.Rel_Eta = 0;
		// Narrows the container to entries whose stiffener ScriptID and XPos both match, so only
		// this stiffener at this position remains.
		stiffenerBucklingSummariesList = resultsContainer.Where<StiffenerBucklingSummary>("StiffenerScriptID",scriptId).Where<StiffenerBucklingSummary>("XPos",xPosition).GetResults<StiffenerBucklingSummary>();
		// Only a single match is used. With none, hasResults and both summaries stay unchanged
		// apart from the reset. With several, a warning is added and none of them is taken.
		if (stiffenerBucklingSummariesList.Count == 1)
		{
		   hasResults = true;
		   stiffenerBucklingSummary = stiffenerBucklingSummariesList[0];
		   // isOK is only ever lowered to "No!" here, never set back, so a failure already
		   // recorded on this position summary is kept.
		   if (stiffenerBucklingSummary.isOK == "No!") { PosStiffener.isOK = "No!"; }
		   PosStiffener.I_act_buc_net = stiffenerBucklingSummary.I_actBuc;
		   PosStiffener.I_buc_req_net = stiffenerBucklingSummary.I_minReq;
		   // Actual over required as a percentage, e.g. I_actBuc 120 and I_minReq 100 give 120. A
		   // required value of 0 gives infinity, or NaN when both are 0.
		   PosStiffener.Rel_I_buc_req = PosStiffener.I_act_buc_net / PosStiffener.I_buc_req_net * 100;
		   // NaN in the scantling summary means nothing is stored yet. After that the smaller
		   // ratio wins, e.g. stored 130 and new 120 replace it and record this frame. A NaN
		   // position ratio never replaces a stored value.
		   if (double.IsNaN(ScantStiffener.Rel_I_buc_req) || ScantStiffener.Rel_I_buc_req > PosStiffener.Rel_I_buc_req)
		   {
		       ScantStiffener.I_act_buc = PosStiffener.I_act_buc_net;
		       ScantStiffener.I_buc_req = PosStiffener.I_buc_req_net;
		       ScantStiffener.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;
		       ScantStiffener.Frame_I_buc = frameNo;
		                                                    }
		   requirements.AddMinimumRequirement("Buckling - Moment of Inertia",PosStiffener.I_act_buc_net, PosStiffener.I_buc_req_net);
		   PosStiffener.Eta_act = stiffenerBucklingSummary.eta_act;
		   PosStiffener.Eta_all = stiffenerBucklingSummary.eta_all;
		   PosStiffener.Rel_Eta = stiffenerBucklingSummary.eta_rel;
		   // Same smallest-wins rule for eta, but eta_rel is taken as given by the result rather
		   // than computed here.
		   if (double.IsNaN(ScantStiffener.Rel_Eta) || ScantStiffener.Rel_Eta > PosStiffener.Rel_Eta)
		   {
		       ScantStiffener.Eta_all = PosStiffener.Eta_all;
		       ScantStiffener.Eta_act = PosStiffener.Eta_act;
		       ScantStiffener.Rel_Eta = PosStiffener.Rel_Eta;
		       ScantStiffener.Frame_Eta = frameNo;
		                                                    }
		   // Unlike the inertia check, this is a maximum requirement: the actual eta is held
		   // against the allowable as an upper limit.
		   requirements.AddMaximumRequirement("Buckling",PosStiffener.Eta_act, PosStiffener.Eta_all); 
		}
		else if (stiffenerBucklingSummariesList.Count > 1)
		{ Service.ErrorList.AddWarning("Aggregation warning",
		        "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + "."); }
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: SaveStiffenerBucklingResults
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref PositionStiffenerSummary PosStiffener, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PrRequirements requirements, ref bool hasResults, ref string frameNo, IRuleService Service = null)
		{
		// Falls back to the global service, which the duplicate-result warning path needs.
		if(Service == null) Service = TaskDiagramBase.GlobalService;
		// Working values only. They are not passed back to the caller.
		System.Collections.Generic.List<StiffenerBucklingSummary> stiffenerBucklingSummariesList = null;
		StiffenerBucklingSummary stiffenerBucklingSummary = null;
		    Save_buckling_result( ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerBucklingSummariesList, ref stiffenerBucklingSummary, Service );
		// Always returns true, so callers learn the outcome only through hasResults and the
		// updated summaries and requirements.
		return true;
		}
	}
}
