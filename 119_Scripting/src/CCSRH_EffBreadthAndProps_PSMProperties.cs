/*
 * Reads PSM_props rows from a text file, runs the primary support member property rule over them,
 * and writes the list back to the same file. RunLinkCompiled does this in a fixed order. It builds
 * an empty list and passes it through a keyed context to a reader task. It then takes the list
 * back from that context and, only when rows exist, calls the rule class followed by a writer
 * task.
 */
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_PSMProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Resets PSMs to a new empty list. The list is then placed in the context under "PSMs" for
        /// the reader to fill.
        /// </summary>
        public static bool Init391a9d11_db0e_4d92_85e2_a9837cd2f788(ref RuleInterfaces.CSRH.ListPSM_props PSMs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            {
                PSMs = new RuleInterfaces.CSRH.ListPSM_props();
            }
            return true;
        }        
        public static bool Call_CCSRH_EffBreadthAndProps_RulePSMProperties_190001(ref RuleInterfaces.CSRH.ListPSM_props PSMs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_EffBreadthAndProps_RulePSMProperties.RunLinkCompiled(ref PSMs, Service);
            return true;
        }        
        public static bool RunLinkCompiled(ref string PSMFile, ref string sepChar, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Without a caller-supplied service, the global one is used and passed down to the
            // rule run.
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            RuleInterfaces.CSRH.ListPSM_props PSMs = null;
            Init391a9d11_db0e_4d92_85e2_a9837cd2f788(ref PSMs, Service);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile Read_JSON_to_object_ListPSM_props_r2 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
            LOCAL_CONTEXT["PSMFile"] = PSMFile;
            // Assigns the key "PSMFile", not the path itself; the reader resolves it through
            // LOCAL_CONTEXT, so the key and this string must stay identical.
            Read_JSON_to_object_ListPSM_props_r2.ArrayInputTextFile = "PSMFile";
            LOCAL_CONTEXT["sepChar"] = sepChar;
            Read_JSON_to_object_ListPSM_props_r2.ItemsSeperatorChar = "sepChar";
            Read_JSON_to_object_ListPSM_props_r2.ListRowInterfaceId = "PSM_props";
            LOCAL_CONTEXT["PSMs"] = PSMs;
            Read_JSON_to_object_ListPSM_props_r2.ItemsListArrayName = "PSMs";
            Read_JSON_to_object_ListPSM_props_r2.Execute(LOCAL_CONTEXT);
            // Reassigns from the context, so a list the reader puts in place of the initial one is
            // the one processed and written.
            PSMs = ((RuleInterfaces.CSRH.ListPSM_props)(LOCAL_CONTEXT["PSMs"]));
            // An empty result skips both the rule and the write-back, and the method still returns
            // true.
            if ((PSMs.Count > 0))
            {
                Call_CCSRH_EffBreadthAndProps_RulePSMProperties_190001(ref PSMs, Service);
                // A separate context for the writer reuses the same key names, so output lands in
                // PSMFile with the same separator as the input.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT4 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile Write_object_to_JSON_ListPSM_props_r3 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
                LOCAL_CONTEXT4["PSMFile"] = PSMFile;
                Write_object_to_JSON_ListPSM_props_r3.CalcOutputTextFile = "PSMFile";
                LOCAL_CONTEXT4["sepChar"] = sepChar;
                Write_object_to_JSON_ListPSM_props_r3.ItemsSeperatorChar = "sepChar";
                LOCAL_CONTEXT4["PSMs"] = PSMs;
                Write_object_to_JSON_ListPSM_props_r3.ItemsListArrayName = "PSMs";
                Write_object_to_JSON_ListPSM_props_r3.Execute(LOCAL_CONTEXT4);
            }
            
            return true;
        }
    }
}
