using System;


using Allegro.TaskExecution;

using GALDALOR.ShipRules.Common;

using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	///  CCSRH FEM Fatigue Method <p/>
	/// 
	///  Rule Name:       CCSRH_FEMFatigue_IntersectionsOnWeb            <p/>
	///  Rule Version:    190001.0                                 <p/>
	///  Rule Type:       Compiled Task Sequence                   <p/>
	///  Rule Decription: FEM Fatigue of intersection on web                <p/>
	/// 
	///  Auto-generated using Task Diagram Editor 20.16.2131.1351
	/// 
	/// </summary>
	public class CCSRH_FEMFatigue_IntersectionsOnWeb : GALDALOR.ShipRules.Common.TaskDiagramBase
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


		public static bool Xshift(
				ref    FEMHotSpot                       theHS, 
				IRuleService                            Service = null)
		{
			// The hot spot is shifted by half of t_3 plus Xwt. For example, a t_3 of 12 and an Xwt
			// of 5 give 11.
			theHS.x_shift = (theHS.t_3 / 2.0
				+ theHS.Xwt);
			return true;
		}

		/// <summary>
		/// Run as compiled using LR interpolation
		/// </summary>
		public static bool RunLinkCompiled(
				ref    FEMHotSpot                       theHS, 
				IRuleService                            Service = null)
		{
			if ((Service == null))
			{
				Service = TaskDiagramBase.GlobalService;
			}

			Xshift(ref theHS, Service);

			return true;
		}
	}
}
