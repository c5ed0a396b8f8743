/*
 * Copies one stiffener's minimum-thickness result at one x position into the per-position summary,
 * handling web and flange as separate checks. For each part, the scantling summary keeps the
 * position with the smallest required-minus-actual thickness difference and its frame, and the
 * check is added to the requirements. RunLinkCompiled falls back to the global service and hands
 * Save_minimum_thickess_result its working locals. Every output goes back through the ref
 * arguments.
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
	public class CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults: TaskDiagramBase
	{
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        //Task block Save_minimum_thickess_result Function configuration
        //function name: Save_minimum_thickess_result
        //function arguments: 
        // 	1st argument: resultsContainer - of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer by ref
        // 	2nd argument: PosStiffener - of type RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary by ref
        // 	3rd argument: ScantStiffener - of type RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary by ref
        // 	4th argument: scriptId - of type System.String by ref
        // 	5th argument: xPosition - of type System.Double by ref
        // 	6th argument: requirements - of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements by ref
        // 	7th argument: hasResults - of type System.Boolean by ref
        // 	8th argument: frameNo - of type System.String by ref
        // 	9th argument: stiffenerMinThicknessResultsList - of type System.Collections.Generic.List`1[[RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults, RuleInterfaces, Version=21.3.2609.1503, Culture=neutral, PublicKeyToken=null]] by ref
        // 	10th argument: stiffenerMinThicknessResult - of type RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults by ref
        public static bool Save_minimum_thickess_result(ref PrResultsContainer resultsContainer, ref PositionStiffenerSummary PosStiffener, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PrRequirements requirements, ref bool hasResults, ref string frameNo, ref System.Collections.Generic.List<StiffenerMinThicknessResults> stiffenerMinThicknessResultsList, ref StiffenerMinThicknessResults stiffenerMinThicknessResult, IRuleService Service = null)
		{
		// Reset, so a part that is skipped or has no unique result reports a difference of 0.
		PosStiffener.Rel_tw_min_req = 0; PosStiffener.Rel_tf_min_req = 0;
		// Filters on both the stiffener ScriptID and XPos, leaving the entries for this stiffener
		// at this position.
		stiffenerMinThicknessResultsList = resultsContainer.Where<StiffenerMinThicknessResults>("StiffenerScriptID",scriptId).Where<StiffenerMinThicknessResults>("XPos",xPosition).GetResults<StiffenerMinThicknessResults>();
		// Exactly one match is used. Zero matches change nothing beyond the reset, and more than
		// one only adds a warning.
		if (stiffenerMinThicknessResultsList.Count == 1)
		{
		   hasResults = true;
		   stiffenerMinThicknessResult = stiffenerMinThicknessResultsList[0];
		   // Only ever lowered to "No!", so an earlier failure on this position summary survives.
		   if (stiffenerMinThicknessResult.isOK == "No!") { PosStiffener.isOK = "No!"; }
		   // The web is handled only when both the net minimum and the net actual thickness are
		   // positive. Otherwise no web values or web requirement are written and Rel_tw_min_req
		   // stays 0.
		   if (stiffenerMinThicknessResult.t_min_w_net > 0 && stiffenerMinThicknessResult.t_act_w_net > 0) 
		   { 
		   // tw holds the net thickness while tw_gr holds the gross. The difference below and the
		   // scantling summary use gross values.
		   PosStiffener.tw = stiffenerMinThicknessResult.t_act_w_net;
		   PosStiffener.tw_gr = stiffenerMinThicknessResult.t_act_w_gr;
		   PosStiffener.tw_min_req = stiffenerMinThicknessResult.t_min_w_gr;
		   PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;
		   PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;
		   // Gross required minus gross actual, e.g. 10.5 required and 12 actual give -1.5. A
		   // negative value means actual exceeds required.
		   PosStiffener.Rel_tw_min_req = PosStiffener.tw_min_req - PosStiffener.tw_gr;
		   // NaN means nothing stored yet. Otherwise the smaller difference replaces the stored
		   // one, e.g. stored -1.5 and new -2.0 replace it with this frame.
		   if (double.IsNaN(ScantStiffener.Rel_tw_req) || ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_min_req)
		   {
		       ScantStiffener.tw = PosStiffener.tw_gr;
		       ScantStiffener.tc_w = PosStiffener.tc_w;
		       ScantStiffener.tw_req = PosStiffener.tw_min_req;
		       ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_min_req;
		       ScantStiffener.Frame_tw_req = frameNo;
		                                                    }
		   requirements.AddMinimumRequirement("MinThickness - Web",PosStiffener.tw_gr, PosStiffener.tw_min_req); 
		   }
		   // The flange follows the same positive-net guard independently, so a result can fill
		   // the web, the flange, both or neither.
		   if (stiffenerMinThicknessResult.t_min_f_net > 0 && stiffenerMinThicknessResult.t_act_f_net > 0) 
		   { 
		   PosStiffener.tf = stiffenerMinThicknessResult.t_act_f_gr;
		   // The corrosion additions are set in both branches, so either branch on its own fills
		   // them.
		   PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;
		   PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;
		   PosStiffener.tf_min_req = stiffenerMinThicknessResult.t_min_f_gr;
		   // Uses gross on both sides, e.g. 9 required and 8 actual give 1.0.
		   PosStiffener.Rel_tf_min_req = PosStiffener.tf_min_req - PosStiffener.tf;
		   if (double.IsNaN(ScantStiffener.Rel_tf_req) || ScantStiffener.Rel_tf_req > PosStiffener.Rel_tf_min_req)
		   {
		       ScantStiffener.tf = PosStiffener.tf;
		       ScantStiffener.tc_f = PosStiffener.tc_f;
		       ScantStiffener.tf_req = PosStiffener.tf_min_req;
		       ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_min_req;
		       ScantStiffener.Frame_tf_req = frameNo;
		                                                    }
		   requirements.AddMinimumRequirement("MinThickness - Flange",PosStiffener.tf, PosStiffener.tf_min_req); 
		   }
		}
		else if (stiffenerMinThicknessResultsList.Count > 1)
		{ Service.ErrorList.AddWarning("Aggregation warning",
		        "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + "."); }
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: SaveStiffenerMinimumThicknessResults
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref PositionStiffenerSummary PosStiffener, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PrRequirements requirements, ref bool hasResults, ref string frameNo, IRuleService Service = null)
		{
		// The fallback is needed because the duplicate-result branch reads the service's error
		// list.
		if(Service == null) Service = TaskDiagramBase.GlobalService;
		// Working locals only. They are not returned to the caller.
		System.Collections.Generic.List<StiffenerMinThicknessResults> stiffenerMinThicknessResultsList = null;
		StiffenerMinThicknessResults stiffenerMinThicknessResult = null;
		    Save_minimum_thickess_result( ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerMinThicknessResultsList, ref stiffenerMinThicknessResult, Service );
		// Always true. The results live in hasResults, both summaries and requirements.
		return true;
		}
	}
}
