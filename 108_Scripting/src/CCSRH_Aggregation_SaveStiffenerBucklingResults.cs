/*
 * Folds one stiffener's buckling check at one x position into a per-position summary and into a
 * scantling summary that keeps the governing case over all positions. RunLinkCompiled is the entry
 * point: it falls back to GlobalService when no Service is given, then passes fresh locals to
 * Save_buckling_result as ref slots. Save_buckling_result selects rows by StiffenerScriptID and
 * XPos, copies values only when exactly one row matches, and warns when several do. Both methods
 * return true, so callers learn the outcome from the ref flags isOK and hasResults.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Linq;

using Allegro.Core;
using Allegro.TaskExecution;

//extra assemblies generated
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces;
// CSRH.X and Model.X name RuleInterfaces.CSRH and GALDALOR.Nauticus.Hull.Model (C# usings do not open nested namespaces).
using CSRH = RuleInterfaces.CSRH;
using Model = GALDALOR.Nauticus.Hull.Model;

using GALDALOR.BRIX.Rules.Tasks;

//U_RULESERVICELIB
using GALDALOR.ShipRules.Common;




//AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED

namespace Scripting
{
	public class CCSRH_Aggregation_SaveStiffenerBucklingResults: TaskDiagramBase

	{
		public static
		
		AllRuleBases Rules { get{ return AllRuleBases.Instance; } }
		
		// dummy: {08B0D119-5130-4AA5-8E2C-AB23BF06B6A0}
		/************************************************************************/
		// Replacement of <<BlockBegin-#8459470>>...<<BlockEnd-#8459470>>
		/************************************************************************/
		public static bool Save_buckling_result(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, ref List<CSRH.StiffenerBucklingSummary> stiffenerBucklingSummariesList, ref CSRH.StiffenerBucklingSummary stiffenerBucklingSummary, IRuleService Service = null)
		{
			// Filter out data that do not correspond to current position
			
			// Initialisation
			PosStiffener.Rel_I_buc_req = double.NaN;
			// Resetting the relative values to NaN first means that when zero or several rows
			// match, the position reads as having no value instead of keeping what the object held
			// before.
			PosStiffener.Rel_Eta = double.NaN;
			
			stiffenerBucklingSummariesList = resultsContainer.Where<CSRH.StiffenerBucklingSummary>("StiffenerScriptID", scriptId).Where<CSRH.StiffenerBucklingSummary>("XPos", xPosition).GetResults<CSRH.StiffenerBucklingSummary>();
			
			// Zero matches fall through both branches silently, leaving hasResults and isOK as the
			// caller passed them.
			if (stiffenerBucklingSummariesList.Count == 1)
			{
				hasResults = true;
				stiffenerBucklingSummary = stiffenerBucklingSummariesList[0];
				
				PosStiffener.I_act_buc = stiffenerBucklingSummary.I_actBuc;
				
				PosStiffener.I_buc_req = stiffenerBucklingSummary.I_minReq;
				// Actual over required as a percentage, e.g. I_actBuc 120 and I_minReq 100 give
				// 120; a zero requirement gives an infinite or NaN ratio under IEEE division.
				PosStiffener.Rel_I_buc_req = PosStiffener.I_act_buc / PosStiffener.I_buc_req * 100;
				if (stiffenerBucklingSummary.isOK == "No!")
				{
					// isOK is only ever cleared here, never set back to true, so one "No!" result
					// keeps the caller's flag false through later calls.
					isOK = false;
				}
				
				// Store load case responsible for minimum gross thickness requirement
				if (double.IsNaN(ScantStiffener.Rel_I_buc_req) || (ScantStiffener.Rel_I_buc_req > PosStiffener.Rel_I_buc_req))
				{
					// The scantling summary keeps the smallest ratio seen, with NaN meaning unset
					// so the first position always wins; e.g. 120 at one x, then 95 at another
					// replaces it, while a later 110 does not.
					ScantStiffener.I_act_buc = PosStiffener.I_act_buc;
					ScantStiffener.I_buc_req = PosStiffener.I_buc_req;
					ScantStiffener.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;
					
					ScantStiffener.Frame_I_buc = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
				
				// Allowable buckling response
				PosStiffener.Eta_act = stiffenerBucklingSummary.eta_act;
				PosStiffener.Eta_all = stiffenerBucklingSummary.eta_all;
				PosStiffener.Rel_Eta = stiffenerBucklingSummary.eta_rel;
				
				// Store load case responsible for minimum eta-requirement
				if (double.IsNaN(ScantStiffener.Rel_Eta) || (ScantStiffener.Rel_Eta > PosStiffener.Rel_Eta))
				{
					// Same smallest-wins rule, tracked apart from the inertia ratio, so Frame_Eta
					// and Frame_I_buc can name different frames.
					ScantStiffener.Eta_all = PosStiffener.Eta_all;
					ScantStiffener.Eta_act = PosStiffener.Eta_act;
					ScantStiffener.Rel_Eta = PosStiffener.Rel_Eta;
					
					ScantStiffener.Frame_Eta = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
			}
			else if (stiffenerBucklingSummariesList.Count > 1)
			{
				// Duplicate rows are not merged, so this position keeps NaN relative values.
				// Service is dereferenced here, so a direct caller must supply one.
				Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition + ".");
			}
			return true;
		}
		
		// dummy: {40CBE683-9D56-4181-B91E-8A61BDD50D83}
		#region Compiled: Save minimum buckling result
		// Result: Functions
		// Recommended name: RunLinkCompiled
		
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, IRuleService Service = null)
		{
			if (Service == null)
				Service = GlobalService;
				
			// These locals only serve as ref slots; whatever Save_buckling_result stores in them
			// is dropped on return.
			List<CSRH.StiffenerBucklingSummary> stiffenerBucklingSummariesList = null;
			CSRH.StiffenerBucklingSummary stiffenerBucklingSummary = null;
			
			Save_buckling_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, ref stiffenerBucklingSummariesList, ref stiffenerBucklingSummary, Service);
			
			return true;
		}
		#endregion
	}
}



// AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED
