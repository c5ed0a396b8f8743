using System;


using Allegro.TaskExecution;

using GALDALOR.ShipRules.Common;

using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	///  CSRH Tool <p/>
	/// 
	///  Rule Name:       CCSRH_FEMFatigue_GenerateLoadConditionsForTool            <p/>
	///  Rule Version:    190001.0                                 <p/>
	///  Rule Type:       Compiled Task Sequence                   <p/>
	///  Rule Decription: Dummy rule for load condition and load case set up       <p/>
	/// 
	///  Auto-generated using Task Diagram Editor 20.16.2131.1351
	/// 
	/// </summary>
	public class CCSRH_FEMFatigue_GenerateLoadConditionsForTool : GALDALOR.ShipRules.Common.TaskDiagramBase
	{

		/// <summary>
		/// The client rule is using namespace Scripting
		/// </summary>
		public static AllRuleBases Rules
		{
			get 
			{ 
				return AllRuleBases.Instance; 
			}
		}


		/// <summary>
		/// Get rule length from general data
		/// </summary>
		public static bool Initialize(
				ref     GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueGeneralData generalData,
				ref    double                           L_Rule, 
				IRuleService                            Service = null)
		{
			L_Rule = generalData.L_Rule;
			return true;
		}

		/// <summary>
		/// creates load conditions
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_CreateLoadConds_190001(
				ref     GALDALOR.Nauticus.Hull.Model.Ship theShip,
				ref    ListFEMLoadCondition             theLoadConds,
				ref    double                           L_Rule, 
				IRuleService                            Service = null)
		{
			CCSRH_FEMFatigue_CreateLoadConds.RunLinkCompiled(ref theShip, ref theLoadConds, ref L_Rule, Service);
			return true;
		}

		public static bool get_results(
				ref     GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueGeneralData generalData,
				ref    ListFEMLoadCondition             theLoadConds,
				ref    int                              iCount,
				ref    GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueLoadCondition loadCond, 
				IRuleService                            Service = null)
		{
			// This appends to the load conditions already in generalData.LoadConditions and does
			// not clear them, so running it twice duplicates entries.
			iCount = 0;
				while (iCount < theLoadConds.Count) 
				 {
				loadCond = new GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueLoadCondition();
				loadCond.Name = theLoadConds[iCount].LoadCond;
				// alpha_j is carried over as the fraction of time spent in each condition.
				loadCond.FractionOfTime = theLoadConds[iCount].alpha_j;
				generalData.LoadConditions.Add(loadCond);
				iCount = (iCount + 1);
				}
			return true;
		}

		/// <summary>
		/// Run as compiled using LR interpolation
		/// </summary>
		public static bool RunLinkCompiled(
				ref     GALDALOR.Nauticus.Hull.Model.Ship theShip,
				ref     GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueGeneralData generalData, 
				IRuleService                            Service = null)
		{
			if ((Service == null))
			{
				Service = TaskDiagramBase.GlobalService;
			}

			ListFEMLoadCondition theLoadConds = null;
			double L_Rule = 0.0;
			int iCount = 0;
			GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueLoadCondition loadCond = null;
			

			// L_Rule must be read from generalData before the load conditions are created, since
			// their creation depends on it.
			Initialize(ref generalData, ref L_Rule, Service);

			Call_CCSRH_FEMFatigue_CreateLoadConds_190001(ref theShip, ref theLoadConds, ref L_Rule, Service);
			// theLoadConds is set by the call above; if that call leaves it null, Count throws.
			get_results(ref generalData, ref theLoadConds, ref iCount, ref loadCond, Service);

			return true;
		}
	}
}
