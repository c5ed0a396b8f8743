/*
 * Brings one stiffener's slenderness check at one x position into the position summary and updates
 * the scantling summary with the governing web thickness, flange tf, bf and inertia values.
 * RunLinkCompiled resolves Service and calls Save_slenderness_result with throwaway locals. That
 * method filters by StiffenerScriptID and XPos, acts only when exactly one row matches, and warns
 * on duplicates. Thickness-type values are kept as required minus actual, where the largest wins,
 * while inertia is kept as an actual-over-required percentage, where the smallest wins. It writes
 * the same Rel_tw_req and Rel_tf_req fields as the minimum-thickness routine, so when both run on
 * one scantling summary the larger difference from either governs.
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
	public class CCSRH_Aggregation_SaveStiffenerSlendernessResults: TaskDiagramBase

	{
		public static
		
		AllRuleBases Rules { get{ return AllRuleBases.Instance; } }
		
		// dummy: {4C760CDA-DC06-4A08-92B2-A43861ABB7E2}
		/************************************************************************/
		// Replacement of <<BlockBegin-#8459790>>...<<BlockEnd-#8459790>>
		/************************************************************************/
		public static bool Save_slenderness_result(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, ref List<CSRH.StiffenerSlendernessResults> stiffenerSlendernessResultsList, ref CSRH.StiffenerSlendernessResults stiffenerSlendernessResult, IRuleService Service = null)
		{
			// Filter out data that do not correspond to current position
			
			// Initialisation
			PosStiffener.Rel_tw_slend_req = double.NaN;
			PosStiffener.Rel_tf_slend_req = double.NaN;
			PosStiffener.Rel_bf_slend_req = double.NaN;
			// All four relative values start as NaN so that a skipped branch below leaves a clear
			// no-value mark.
			PosStiffener.Rel_I_slend_req = double.NaN;
			
			stiffenerSlendernessResultsList = resultsContainer.Where<CSRH.StiffenerSlendernessResults>("StiffenerScriptID", scriptId).Where<CSRH.StiffenerSlendernessResults>("XPos", xPosition).GetResults<CSRH.StiffenerSlendernessResults>();
			
			// Zero matches leave both summaries unchanged apart from the resets above.
			if (stiffenerSlendernessResultsList.Count == 1)
			{
				hasResults = true;
				stiffenerSlendernessResult = stiffenerSlendernessResultsList[0];
				
				// Endpoint coordinates are overwritten from this row, replacing any copied earlier
				// for the same position.
				PosStiffener.StartY = stiffenerSlendernessResult.StartY;
				PosStiffener.StartZ = stiffenerSlendernessResult.StartZ;
				PosStiffener.EndY = stiffenerSlendernessResult.EndY;
				PosStiffener.EndZ = stiffenerSlendernessResult.EndZ;
				
				PosStiffener.tw_gr = stiffenerSlendernessResult.tw_act_gr;
				PosStiffener.tw_slend_req = stiffenerSlendernessResult.tw_min_gr;
				// Unlike tf and bf, the web is always evaluated; e.g. tw_min_gr 9 and tw_act_gr 10
				// give -1.
				PosStiffener.Rel_tw_slend_req = PosStiffener.tw_slend_req - PosStiffener.tw_gr;
				PosStiffener.ReH = stiffenerSlendernessResult.ReH_stiff;
				
				if (stiffenerSlendernessResult.isOK == "No!")
				{
					// isOK is only cleared, never set back to true.
					isOK = false;
				}
				
				// Store minimum thickness related to slenderness request
				if (double.IsNaN(ScantStiffener.Rel_tw_req) || (ScantStiffener.Rel_tw_req < PosStiffener.Rel_tw_slend_req))
				{
					// Largest difference wins, NaN meaning unset; this also overwrites the
					// scantling tw_gr with this position's actual thickness.
					ScantStiffener.tw_gr = PosStiffener.tw_gr;
					ScantStiffener.tw_req = PosStiffener.tw_slend_req;
					ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_slend_req;
					
					ScantStiffener.Frame_tw_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
				
				// The test reads tf_act but the stored value is tf_act_gr; a tf_act of zero or
				// less leaves Rel_tf_slend_req at NaN.
				if (stiffenerSlendernessResult.tf_act > 0)
				{
					PosStiffener.tf_gr = stiffenerSlendernessResult.tf_act_gr;
					PosStiffener.tf_slend_req = stiffenerSlendernessResult.tf_min_gr;
					PosStiffener.Rel_tf_slend_req = PosStiffener.tf_slend_req - PosStiffener.tf_gr;
				}
				
				// Store minimum thickness related to slenderness request
				if (double.IsNaN(ScantStiffener.Rel_tf_req) || (ScantStiffener.Rel_tf_req < PosStiffener.Rel_tf_slend_req))
				{
					// If the flange block was skipped, Rel_tf_slend_req is NaN and the < test is
					// false, so this runs only while the scantling value is itself still NaN.
					ScantStiffener.tf_gr = PosStiffener.tf_gr;
					ScantStiffener.tf_req = PosStiffener.tf_slend_req;
					ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_slend_req;
					
					ScantStiffener.Frame_tf_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
				
				if (stiffenerSlendernessResult.bf_act > 0)
				{
					// Same guard pattern as the flange thickness, on bf_act.
					PosStiffener.bf_gr = stiffenerSlendernessResult.bf_act_gr;
					PosStiffener.bf_slend_req = stiffenerSlendernessResult.bf_min_gr;
					PosStiffener.Rel_bf_slend_req = PosStiffener.bf_slend_req - PosStiffener.bf_gr;
				}
				
				// Store minimum thickness related to slenderness request
				if (double.IsNaN(ScantStiffener.Rel_bf_req) || (ScantStiffener.Rel_bf_req < PosStiffener.Rel_bf_slend_req))
				{
					// As for tf, a NaN position value can only be copied while the scantling value
					// is still NaN.
					ScantStiffener.bf_gr = PosStiffener.bf_gr;
					ScantStiffener.bf_req = PosStiffener.bf_slend_req;
					ScantStiffener.Rel_bf_req = PosStiffener.Rel_bf_slend_req;
					
					ScantStiffener.Frame_bf_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
				
				PosStiffener.I_act_slend = stiffenerSlendernessResult.Ist_act;
				PosStiffener.I_slend_req = stiffenerSlendernessResult.Ist_min;
				// Actual over required as a percentage, e.g. Ist_act 90 and Ist_min 100 give 90; a
				// zero Ist_min gives an infinite or NaN ratio.
				PosStiffener.Rel_I_slend_req = PosStiffener.I_act_slend / PosStiffener.I_slend_req * 100;
				
				if (double.IsNaN(ScantStiffener.Rel_I_slend_req) || (ScantStiffener.Rel_I_slend_req > PosStiffener.Rel_I_slend_req))
				{
					// Smallest ratio wins, the opposite direction from the thickness differences
					// above.
					ScantStiffener.I_act_slend = PosStiffener.I_act_slend;
					ScantStiffener.I_slend_req = PosStiffener.I_slend_req;
					ScantStiffener.Rel_I_slend_req = PosStiffener.Rel_I_slend_req;
					
					// Records the frame at this x position so that the scantling summary points to
					// where the governing inertia ratio occurred.
					ScantStiffener.Frame_I_slend = theShip.FrameTable.GetFrameAtXpos(xPosition);
				}
			}
			else if (stiffenerSlendernessResultsList.Count > 1)
			{
				// Duplicate rows are not merged; Service must be non-null, which RunLinkCompiled
				// ensures.
				Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition + ".");
			}
			
			return true;
		}
		
		// dummy: {DDD753C2-A800-475D-94AE-C16C6B9CE7DD}
		#region Compiled: Save slenderness result
		// Result: Functions
		// Recommended name: RunLinkCompiled
		
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, IRuleService Service = null)
		{
			// Fallback so that the warning branch always has a service when entered through this
			// method.
			if (Service == null)
				Service = GlobalService;
				
			// These locals only receive the ref outputs and are dropped on return.
			List<CSRH.StiffenerSlendernessResults> stiffenerSlendernessResultsList = null;
			CSRH.StiffenerSlendernessResults stiffenerSlendernessResult = null;
			
			Save_slenderness_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, ref stiffenerSlendernessResultsList, ref stiffenerSlendernessResult, Service);
			
			// Returns true whatever was found; results travel through the ref parameters.
			return true;
		}
		#endregion
	}
}



// AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED
