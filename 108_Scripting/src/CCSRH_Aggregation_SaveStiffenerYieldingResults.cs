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
	public class CCSRH_Aggregation_SaveStiffenerYieldingResults: TaskDiagramBase

	{
		public static
		
		AllRuleBases Rules { get{ return AllRuleBases.Instance; } }
		
		// dummy: {EFEF0403-9845-40CA-A813-86830D4334E0}
		/************************************************************************/
		// Replacement of <<BlockBegin-#8459794>>...<<BlockEnd-#8459794>>
		/************************************************************************/
		public static bool Save_yielding_results(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, ref List<CSRH.StiffenerYieldingResults> stiffenerYieldingResultsList, ref int nResults, ref int iResult, ref CSRH.StiffenerYieldingResults stiffenerYieldingResult, IRuleService Service = null)
		{
			// Filter out data that do not correspond to current position
			
			// Initialisation
			PosStiffener.Rel_Z_loc_req = double.NaN;
			PosStiffener.Rel_tw_loc_req = double.NaN;
			
			stiffenerYieldingResultsList = resultsContainer.Where<CSRH.StiffenerYieldingResults>("StiffenerScriptID", scriptId).Where<CSRH.StiffenerYieldingResults>("XPos", xPosition).GetResults<CSRH.StiffenerYieldingResults>();
			nResults = stiffenerYieldingResultsList.Count;
			
			// Unlike the other checks, every matching result is used here, one per load case, and
			// duplicates are not warned about.
			for (iResult = 0; iResult < nResults; ++ iResult)
			{
				hasResults = true;
				stiffenerYieldingResult = stiffenerYieldingResultsList[iResult];
				
				// The last result in the list sets ReH.
				PosStiffener.ReH = stiffenerYieldingResult.R_eH;
				
				if (stiffenerYieldingResult.isOK == "No!")
				{
					isOK = false;
				}
				
				// Keeps the largest modulus requirement over the load cases. A zero stored value
				// is taken as not set yet, but nothing here resets Z_loc_req between positions.
				if ((PosStiffener.Z_loc_req == 0) || (stiffenerYieldingResult.Z_min_net > PosStiffener.Z_loc_req))
				{
					// Location
					PosStiffener.Z_net = stiffenerYieldingResult.Z_act_net;
					PosStiffener.Z_loc_req = stiffenerYieldingResult.Z_min_net;
					// Ratio of actual to required net modulus in percent; e.g. 300 over 250 gives
					// 120.
					PosStiffener.Rel_Z_loc_req = PosStiffener.Z_net / PosStiffener.Z_loc_req * 100;
					
					// Store load case responsible for minimum object requirement
					if (double.IsNaN(ScantStiffener.Rel_Z_req) || (ScantStiffener.Rel_Z_req > PosStiffener.Rel_Z_loc_req))
					{
						ScantStiffener.Z_net = PosStiffener.Z_net;
						ScantStiffener.Z_req = PosStiffener.Z_loc_req;
						ScantStiffener.Rel_Z_req = PosStiffener.Rel_Z_loc_req;
						
						ScantStiffener.Frame_Z_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
					}
				}
				
				// Keeps the largest web thickness requirement over the load cases, with zero taken
				// as not set yet, in the same way as the modulus above.
				if ((PosStiffener.tw_loc_req == 0) || (stiffenerYieldingResult.tw_min_gr > PosStiffener.tw_loc_req))
				{
					// Local for unsupported web
					PosStiffener.tw_gr = stiffenerYieldingResult.tw_act_gr;
					PosStiffener.tw_loc_req = stiffenerYieldingResult.tw_min_gr;
					// Positive when the requirement exceeds the gross thickness; this shares
					// Rel_tw_req with the slenderness and minimum thickness checks.
					PosStiffener.Rel_tw_loc_req = PosStiffener.tw_loc_req - PosStiffener.tw_gr;

					// Store load case responsible for minimum thickness requirement
					if (double.IsNaN(ScantStiffener.Rel_tw_req) || (ScantStiffener.Rel_tw_req < PosStiffener.Rel_tw_loc_req))
					{
						ScantStiffener.tw_gr = PosStiffener.tw_gr;
						ScantStiffener.tw_req = PosStiffener.tw_loc_req;
						ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_loc_req;
						
						ScantStiffener.Frame_tw_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
					}
				}
				
				// Store the load set related to impact
				if (stiffenerYieldingResult.LoadType == "Impact")
				{
					PosStiffener.Governing_Req = stiffenerYieldingResult.DesignLoadSet;
				}
			}
			
			return true;
		}
		
		// dummy: {0960FACE-A853-48FA-9FE4-1A5E2B9911B9}
		#region Compiled: Save yielding results
		// Result: Functions
		// Recommended name: RunLinkCompiled
		
		public static bool RunLinkCompiled(ref PrResultsContainer resultsContainer, ref CSRH.PositionStiffenerSummary PosStiffener, ref CSRH.ScantlingStiffenerSummary ScantStiffener, ref bool isOK, ref string scriptId, ref double xPosition, ref bool hasResults, ref Model.Ship theShip, IRuleService Service = null)
		{
			if (Service == null)
				Service = GlobalService;
				
			List<CSRH.StiffenerYieldingResults> stiffenerYieldingResultsList = null;
			int nResults = 0;
			// The loop counter and count are passed by ref only so the called method can use them;
			// the values it leaves behind are not read.
			int iResult = 0;
			CSRH.StiffenerYieldingResults stiffenerYieldingResult = null;
			
			Save_yielding_results(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, ref stiffenerYieldingResultsList, ref nResults, ref iResult, ref stiffenerYieldingResult, Service);
			
			return true;
		}
		#endregion
	}
}



// AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED AUTO GENERATED
