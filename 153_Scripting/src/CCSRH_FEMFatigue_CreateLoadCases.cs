/*
 * Creates one FEMLoadCase for each name in loadCaseList under a single load condition. Each new
 * case is added both to that condition's list and to the shared list of all load cases, so the
 * same objects appear in both lists. An empty name list adds nothing, and duplicate names produce
 * duplicate cases.
 */
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;


namespace Scripting
{
    public class CCSRH_FEMFatigue_CreateLoadCases : TaskDiagramBase
    {
        public static bool RunLinkCompiled(ref ListFEMLoadCase theLCases, ref string thisLoadCondition, ref ListString loadCaseList, ref ListFEMLoadCase allLoadCases, IRuleService Service = null)
        {
			if (Service == null)
                Service = GlobalService;

            //Task-local variables
            FEMLoadCase aCase = null;


            string loadCase = (string)"";

            DeclAndInit346ebb27_ba58_4ecd_8829_7be03fc8f249(Service);
            #region Iterate over elements of a collection with attribute variable '@loadCase'
            // The count is read once before the loop, and the cases are created in list order.
            int FOR1_loadCase_End_4 = loadCaseList.Count;
            for (int FOR1_loadCase = 0; FOR1_loadCase < FOR1_loadCase_End_4; FOR1_loadCase++)
            {
              loadCase = loadCaseList[FOR1_loadCase];

            //Call Task '@Create_LoadCases', defined by DETAIL 'Create_LoadCases'
Create_LoadCases(ref theLCases, ref thisLoadCondition, ref allLoadCases, ref aCase, ref loadCase, Service);

            //Call ended
            }
            #endregion
            return true;//Dummy value
        }
		
		public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
		
        public static bool DeclAndInit346ebb27_ba58_4ecd_8829_7be03fc8f249(IRuleService Service = null)
        {
          return true;
        }

        public static bool Create_LoadCases(ref ListFEMLoadCase theLCases, ref string thisLoadCondition, ref ListFEMLoadCase allLoadCases, ref FEMLoadCase aCase, ref string loadCase, IRuleService Service = null)
        {
          // LoadCondCase joins the condition and case names with no separator, for example
          // "Homogeneous" and "LC1" give "HomogeneousLC1".
          aCase = new FEMLoadCase();
          aCase.LoadCase = loadCase;
          aCase.LoadCond = thisLoadCondition;
          aCase.LoadCondCase = aCase.LoadCond + aCase.LoadCase;
          // The same object is added to both lists, so a later change made through either list
          // shows in the other.
          theLCases.Add(aCase);
          allLoadCases.Add(aCase);

          return true;//Dummy value
        }

    }
}
