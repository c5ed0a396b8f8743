/*
 * Loads a list of PSM_curved rows from a text file, runs the curved face plate rule over them, and
 * saves the list back to the same file. RunLinkCompiled drives the flow. It starts an empty list
 * with the Init method and passes it to a reader task through a keyed execution context. It then
 * takes the list back from that context and, only when rows exist, calls the rule class and a
 * writer task.
 */
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_CFPProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Gives the reader a non-null list to fill. Because RunLinkCompiled calls this first, any
        /// list already held in CFPs is replaced.
        /// </summary>
        public static bool Init1c32be9d_e32a_4c8e_ba2d_0c69e0c97e38(ref RuleInterfaces.CSRH.ListPSM_curved CFPs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            {
                CFPs = new RuleInterfaces.CSRH.ListPSM_curved();
            }
            return true;
        }        
        public static bool Call_CCSRH_EffBreadthAndProps_RuleCFPProperties_190001(ref RuleInterfaces.CSRH.ListPSM_curved CFPs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_EffBreadthAndProps_RuleCFPProperties.RunLinkCompiled(ref CFPs, Service);
            return true;
        }        
        public static bool RunLinkCompiled(ref string CFPFile, ref string sepChar, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to the shared GlobalService, which is then handed to every
            // helper.
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            RuleInterfaces.CSRH.ListPSM_curved CFPs = null;
            Init1c32be9d_e32a_4c8e_ba2d_0c69e0c97e38(ref CFPs, Service);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile Read_JSON_to_object_ListPSM_curved_14 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
            LOCAL_CONTEXT["CFPFile"] = CFPFile;
            // The reader's properties hold context key names rather than values, so each string
            // here must match the key set on the line above it.
            Read_JSON_to_object_ListPSM_curved_14.ArrayInputTextFile = "CFPFile";
            LOCAL_CONTEXT["sepChar"] = sepChar;
            Read_JSON_to_object_ListPSM_curved_14.ItemsSeperatorChar = "sepChar";
            Read_JSON_to_object_ListPSM_curved_14.ListRowInterfaceId = "PSM_curved";
            LOCAL_CONTEXT["CFPs"] = CFPs;
            Read_JSON_to_object_ListPSM_curved_14.ItemsListArrayName = "CFPs";
            Read_JSON_to_object_ListPSM_curved_14.Execute(LOCAL_CONTEXT);
            // The list is taken back from the context after Execute, so whatever object the reader
            // leaves under "CFPs" is the one that gets processed.
            CFPs = ((RuleInterfaces.CSRH.ListPSM_curved)(LOCAL_CONTEXT["CFPs"]));
            // With zero rows, neither the rule nor the writer runs, so this code leaves the file
            // untouched.
            if ((CFPs.Count > 0))
            {
                Call_CCSRH_EffBreadthAndProps_RuleCFPProperties_190001(ref CFPs, Service);
                // The writer gets its own context with the same key names, so results go to the
                // same path with the same separator.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT4 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile Write_object_to_JSON_ListPSM_curved_15 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
                LOCAL_CONTEXT4["CFPFile"] = CFPFile;
                Write_object_to_JSON_ListPSM_curved_15.CalcOutputTextFile = "CFPFile";
                LOCAL_CONTEXT4["sepChar"] = sepChar;
                Write_object_to_JSON_ListPSM_curved_15.ItemsSeperatorChar = "sepChar";
                LOCAL_CONTEXT4["CFPs"] = CFPs;
                Write_object_to_JSON_ListPSM_curved_15.ItemsListArrayName = "CFPs";
                Write_object_to_JSON_ListPSM_curved_15.Execute(LOCAL_CONTEXT4);
            }
            
            return true;
        }
    }
}
