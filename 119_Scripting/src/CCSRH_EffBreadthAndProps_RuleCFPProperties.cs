/*
 * Computes the effective face plate areas for each curved face plate row in a list and stores the
 * two results on that row. RunLinkCompiled calls a start hook, then loops over the list and calls
 * Apply_Rules once per element, then calls an end hook. Results are written onto the list's own
 * objects, so the caller sees them through the list it passed in.
 */
using System;
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_RuleCFPProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Each access returns AllRuleBases.Instance, the rule set whose methods do the actual
        /// calculations.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        public static bool Script6e43689b_a0a2_40cd_b6e7_8fb5fc5abdcb(GALDALOR.ShipRules.Common.IRuleService Service = null)
        { 
            return true;
        }
        
        public static bool Apply_Rules2e1ccf23_f6d9_4906_9c4f_dbe2bf5e438b(ref RuleInterfaces.CSRH.PSM_curved theCFP, ref double A_eff, ref double A_eff_BracketSupported, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Passes eight fields of the row to the rule, which must assign both outputs because
            // they are out parameters.
            Rules.A_eff_CurvedFacePlate(theCFP.FacePlateType, theCFP.bf, theCFP.rf, theCFP.tf_gr, theCFP.tw_gr, theCFP.sw, theCFP.sr, theCFP.tcorr, out A_eff, out A_eff_BracketSupported);
            // A_eff goes to Aeff_n50 and the bracket-supported value goes to Aeff_n50_radial; the
            // ref arguments also hand both values back to the caller.
            theCFP.Aeff_n50 = A_eff;
            theCFP.Aeff_n50_radial = A_eff_BracketSupported;
            return true;
        }
        
        public static bool Script63d96f1b_111a_47d3_a371_c161bb8b3331(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListPSM_curved CFPs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            Script6e43689b_a0a2_40cd_b6e7_8fb5fc5abdcb(Service);
            // Loop
            // INPUT PARAM  
            // --> FOR EACH IN LOOP <--  
            for (int LoopNr_10 = 0; (LoopNr_10 < CFPs.Count); LoopNr_10 = (LoopNr_10 + 1))
            {
                // theCFP is allowed to be null, so PSM_curved is a reference type. Setting its
                // fields in Apply_Rules therefore changes the object stored in CFPs.
                RuleInterfaces.CSRH.PSM_curved theCFP = null;
                // FOR EACH LOOPED ELEMENT IN LIST
                theCFP = CFPs[LoopNr_10];
                // INPUT PARAM  
                // --> CALL RULES <--  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                double A_eff = 0;
                // The zero start values exist only because ref arguments need definite assignment;
                // the rule's out parameters overwrite them.
                double A_eff_BracketSupported = 0;
                Apply_Rules2e1ccf23_f6d9_4906_9c4f_dbe2bf5e438b(ref theCFP, ref A_eff, ref A_eff_BracketSupported, Service);
            }
            
            Script63d96f1b_111a_47d3_a371_c161bb8b3331(Service);
            return true;
        }
    }
}
