/*
 * Copies one stiffener's minimum-thickness check at one x position into the position summary, and
 * keeps in the scantling summary the worst web and flange shortfall over all positions.
 * RunLinkCompiled resolves Service and calls Save_minimum_thickess_result with throwaway locals.
 * That method filters the results container by StiffenerScriptID and XPos, uses the row only when
 * exactly one matches, and warns on duplicates. Shortfalls are stored as required minus actual
 * gross thickness, so a larger value is worse and the largest one is kept.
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
	public class CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults: TaskDiagramBase

	{
		public static
		
		AllRuleBases Rules { get{ return AllRuleBases.Instance; } }
		
		// dummy: {D6E1B876-6C48-42C4-82AA-5BD651CEE94A}
		/************************************************************************/
		// Replacement of <<BlockBegin-#8459599>>...<<BlockEnd-#8459599>>
		/************************************************************************/
		public static bool Save_minimum_thickess_result(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, ref List<CSRH.StiffenerMinThicknessResults> stiffenerMinThicknessResultsList, ref CSRH.StiffenerMinThicknessResults stiffenerMinThicknessResult, IRuleService Service = null)
		{
			// Filter out data that do not correspond to current position
			
			// Initialisation
			PosStiffener.Rel_tw_min_req = double.NaN;
			// Only the two relative values are reset; the other fields, including Rel_tw_max_req,
			// are written only when a single matching row passes the checks below.
			PosStiffener.Rel_tf_min_req = double.NaN;
			
			stiffenerMinThicknessResultsList = resultsContainer.Where<CSRH.StiffenerMinThicknessResults>("StiffenerScriptID", scriptId).Where<CSRH.StiffenerMinThicknessResults>("XPos", xPosition).GetResults<CSRH.StiffenerMinThicknessResults>();
			
			// With no matching row, nothing on either summary changes beyond the NaN resets above.
			if (stiffenerMinThicknessResultsList.Count == 1)
			{
				hasResults = true;
				stiffenerMinThicknessResult = stiffenerMinThicknessResultsList[0];
				
				// Endpoint coordinates and tc_w/tc_f are copied unconditionally once a single row
				// is found, before any requirement check.
				PosStiffener.StartY = stiffenerMinThicknessResult.StartY;
				PosStiffener.StartZ = stiffenerMinThicknessResult.StartZ;
				PosStiffener.EndY = stiffenerMinThicknessResult.EndY;
				PosStiffener.EndZ = stiffenerMinThicknessResult.EndZ;
				PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;
				PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;
				
				if (stiffenerMinThicknessResult.isOK == "No!")
				{
					// isOK is only cleared, never restored to true.
					isOK = false;
				}
				
				// Store data related to minimum thickness requirements (web)
				if (stiffenerMinThicknessResult.tw_min_gr > 0)
				{
					// A tw_min_gr of zero or less counts as no web requirement, which leaves
					// Rel_tw_min_req at NaN and the scantling summary untouched.
					PosStiffener.tw_gr = stiffenerMinThicknessResult.tw_act_gr;
					
					PosStiffener.tw_min_req = stiffenerMinThicknessResult.tw_min_gr;
					// Required minus actual, e.g. tw_min_gr 10 and tw_act_gr 11.5 give -1.5; a
					// positive value means the requirement exceeds the actual thickness.
					PosStiffener.Rel_tw_min_req = PosStiffener.tw_min_req - PosStiffener.tw_gr;
					
					// The maximum is t_max_w_net plus tc_w, and Rel_tw_max_req is actual minus
					// that maximum, e.g. 14 + 1.5 = 15.5 and 11.5 - 15.5 = -4.
					PosStiffener.tw_max_req = stiffenerMinThicknessResult.t_max_w_net + stiffenerMinThicknessResult.tc_w;
					PosStiffener.Rel_tw_max_req = PosStiffener.tw_gr - PosStiffener.tw_max_req;
					
					// Store load case responsible for minimum gross thickness requirement
					if (double.IsNaN(ScantStiffener.Rel_tw_req) || (ScantStiffener.Rel_tw_req < PosStiffener.Rel_tw_min_req))
					{
						// Largest difference wins, NaN meaning unset; e.g. -1.5 at one x is
						// replaced by 0.5 at another, while a later -3 is not.
						ScantStiffener.tw_req = PosStiffener.tw_min_req;
						ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_min_req;
						
						ScantStiffener.Frame_tw_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
					}
				}
				
				// Store data related to minimum thickness requirements (flange)
				if (stiffenerMinThicknessResult.tf_min_gr > 0)
				{
					// The flange mirrors the web branch but has no maximum-thickness check.
					PosStiffener.tf_gr = stiffenerMinThicknessResult.tf_act_gr;
					
					PosStiffener.tf_min_req = stiffenerMinThicknessResult.tf_min_gr;
					PosStiffener.Rel_tf_min_req = PosStiffener.tf_min_req - PosStiffener.tf_gr;
					
					// Store load case responsible for minimum gross thickness requirement
					if (double.IsNaN(ScantStiffener.Rel_tf_req) || (ScantStiffener.Rel_tf_req < PosStiffener.Rel_tf_min_req))
					{
						// Same largest-difference rule, recording the frame in Frame_tf_req.
						ScantStiffener.tf_req = PosStiffener.tf_min_req;
						ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_min_req;
						
						ScantStiffener.Frame_tf_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
					}
				}
			}
			else if (stiffenerMinThicknessResultsList.Count > 1)
			{
				// Duplicate rows are only reported; Service must be non-null here, which
				// RunLinkCompiled ensures.
				Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition + ".");
			}
			
			return true;
		}
		
		
		// dummy: {76D69B30-88B1-4197-9910-859407D43C94}
		#region Compiled: Save minimum thickness result
		// Result: Functions
		// Recommended name: RunLinkCompiled
		
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, IRuleService Service = null)
		{
			// Lets callers omit Service so that the warning branch has a target.
			if (Service == null)
				Service = GlobalService;
				
			// Dummy ref targets; their values are discarded after the call.
			List<CSRH.StiffenerMinThicknessResults> stiffenerMinThicknessResultsList = null;
			CSRH.StiffenerMinThicknessResults stiffenerMinThicknessResult = null;
			
			Save_minimum_thickess_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, ref stiffenerMinThicknessResultsList, ref stiffenerMinThicknessResult, Service);
			
			return true;
		}
		#endregion
	}
}



// AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED
