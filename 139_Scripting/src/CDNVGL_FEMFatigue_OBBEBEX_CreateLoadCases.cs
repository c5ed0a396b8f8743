/*
 * Creates one `FEMLoadCase` for each name in `loadCaseList` under a single load condition. Each
 * case is appended both to that condition's list `theLCases` and to the shared `allLoadCases`. An
 * empty name list adds nothing, and repeated names produce repeated cases.
 */
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public class CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		public static bool DeclAndInit208b0247_b219_472b_9bdf_4feb0e700a94(IRuleService Service = null)
		{
			return true;
		}
		/// <summary>
		/// `LoadCondCase` concatenates condition and case with no separator, e.g. "LC1" and "A"
		/// give "LC1A". `aCase` is a new object on each call and is left pointing at the last case
		/// created.
		/// </summary>
		public static bool Create_LoadCases(ref ListFEMLoadCase theLCases, ref string thisLoadCondition, ref ListFEMLoadCase allLoadCases, ref FEMLoadCase aCase, ref string loadCase, IRuleService Service = null)
		{
			aCase = new FEMLoadCase();
			aCase.LoadCase = loadCase;
			aCase.LoadCond = thisLoadCondition;
			aCase.LoadCondCase = aCase.LoadCond + aCase.LoadCase;
			theLCases.Add(aCase);
			allLoadCases.Add(aCase);
			return true;
		}
		public static bool RunLinkCompiled(ref ListFEMLoadCase theLCases, ref string thisLoadCondition, ref ListString loadCaseList, ref ListFEMLoadCase allLoadCases, IRuleService Service = null)
		{
			IRuleService Service_ = (Service == null ? GlobalService : Service);
			FEMLoadCase aCase = null;
			DeclAndInit208b0247_b219_472b_9bdf_4feb0e700a94(Service_);
			// Appends in list order. Both target lists must already exist, since cases are added
			// without creating them.
			foreach (string loadCase in loadCaseList)
			{
				{
					string _Entity = "";
					_Entity = loadCase;
					Create_LoadCases(ref theLCases, ref thisLoadCondition, ref allLoadCases, ref aCase, ref _Entity, Service_);
				}
			}
			return true;
		}
	}
}
