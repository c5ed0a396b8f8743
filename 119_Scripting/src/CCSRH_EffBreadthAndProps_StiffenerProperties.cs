/*
 * Reads LSM_props stiffener rows from a text file, runs the stiffener property rule over them, and
 * writes the list back to that file. RunLinkCompiled starts a new empty list with Init and passes
 * it through a keyed context to a reader task. It then takes the list back from the context and,
 * only when it holds rows, runs the rule class and then a writer task using the same keys.
 */
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_StiffenerProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Always creates a new list, so a list the caller might hold is never reused; the reader
        /// fills the one placed in the context.
        /// </summary>
        public static bool Init(ref RuleInterfaces.CSRH.ListLSM_props Stiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { 
            Stiffeners = new RuleInterfaces.CSRH.ListLSM_props();
            return true;
        }         
        public static bool Call_CCSRH_EffBreadthAndProps_RuleStiffProperties_190001(ref RuleInterfaces.CSRH.ListLSM_props Stiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_EffBreadthAndProps_RuleStiffProperties.RunLinkCompiled(ref Stiffeners, Service);
            return true;
        }
        
        public static bool RunLinkCompiled(ref string LSMFile, ref string sepChar, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when no service is given, and that service is then
            // passed to the rule run.
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            RuleInterfaces.CSRH.ListLSM_props Stiffeners = null;
            Init(ref Stiffeners, Service);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile Read_JSON_to_object_ListLSM_props_r10 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
            LOCAL_CONTEXT["LSMFile"] = LSMFile;
            // Only the key name goes on the reader; the path is found in LOCAL_CONTEXT under
            // "LSMFile", so renaming one without the other breaks the lookup.
            Read_JSON_to_object_ListLSM_props_r10.ArrayInputTextFile = "LSMFile";
            LOCAL_CONTEXT["sepChar"] = sepChar;
            Read_JSON_to_object_ListLSM_props_r10.ItemsSeperatorChar = "sepChar";
            Read_JSON_to_object_ListLSM_props_r10.ListRowInterfaceId = "LSM_props";
            LOCAL_CONTEXT["Stiffeners"] = Stiffeners;
            Read_JSON_to_object_ListLSM_props_r10.ItemsListArrayName = "Stiffeners";
            Read_JSON_to_object_ListLSM_props_r10.Execute(LOCAL_CONTEXT);
            // The cast reads back whatever the reader left under "Stiffeners", which may be a
            // different list object from the one stored before Execute.
            Stiffeners = ((RuleInterfaces.CSRH.ListLSM_props)(LOCAL_CONTEXT["Stiffeners"]));
            // No rows means no rule run and no write. The method still returns true, so callers
            // cannot tell this case apart from a full run.
            if ((Stiffeners.Count > 0))
            {
                Call_CCSRH_EffBreadthAndProps_RuleStiffProperties_190001(ref Stiffeners, Service);
                // The writer uses a new context filled with the same path, separator and list
                // keys, so results overwrite the input file.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCAL_CONTEXT4 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile Write_object_to_JSON_ListLSM_props_r11 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
                LOCAL_CONTEXT4["LSMFile"] = LSMFile;
                Write_object_to_JSON_ListLSM_props_r11.CalcOutputTextFile = "LSMFile";
                LOCAL_CONTEXT4["sepChar"] = sepChar;
                Write_object_to_JSON_ListLSM_props_r11.ItemsSeperatorChar = "sepChar";
                LOCAL_CONTEXT4["Stiffeners"] = Stiffeners;
                Write_object_to_JSON_ListLSM_props_r11.ItemsListArrayName = "Stiffeners";
                Write_object_to_JSON_ListLSM_props_r11.Execute(LOCAL_CONTEXT4);
            }
            
            return true;
        }
    }
}
