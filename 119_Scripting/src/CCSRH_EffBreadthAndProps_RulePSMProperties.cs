/*
 * Computes effective web height, effective breadth and net shear area for each PSM_props row and
 * stores them on that row. RunLinkCompiled loops over the list between two hook calls and calls
 * Apply_Rules once per element. Apply_Rules calls three rule methods in order, because the first
 * one's result feeds the third.
 */
using System;
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_RulePSMProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        public static bool Scriptc345ea28_f866_4d7b_b79d_a564dcf3d1e2(GALDALOR.ShipRules.Common.IRuleService Service = null)
        { 
            return true;
        }
        
        public static bool Apply_Rules81deefab_d69e_4407_85e4_e239bcd5a3bc(ref RuleInterfaces.CSRH.PSM_props thePSM, ref double h_eff, ref double b_eff, ref double Ashr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Effective height is taken from the five web heights hw to hw4. It must be computed
            // before NetShearArea_PSM, which uses it as its first argument.
            Rules.h_eff_PSM(thePSM.hw, thePSM.hw1, thePSM.hw2, thePSM.hw3, thePSM.hw4, out h_eff);
            thePSM.h_eff = h_eff;
            // The first argument is the literal false, while the stiffener rule passes true to the
            // corresponding LSM rule; the result is stored on the row as b_eff.
            Rules.b_eff_PSM(false, thePSM.l_bdg, thePSM.Spacing, out b_eff);
            thePSM.b_eff = b_eff;
            // Uses the h_eff just computed, not a stored field, together with gross thicknesses,
            // corrosion additions and the two angles fi_w and teta.
            Rules.NetShearArea_PSM(h_eff, thePSM.tw_gr, thePSM.bf_gr, thePSM.tf_gr, thePSM.tp_gr, thePSM.tc_pl, thePSM.tc_st, thePSM.fi_w, thePSM.teta, out Ashr);
            // Stored under Ash_n50 even though the local variable is named Ashr.
            thePSM.Ash_n50 = Ashr;
            return true;
        }
        
        public static bool Scriptc3841194_bb3e_4ffd_9a05_bdc417e4cba9(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListPSM_props PSMs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            Scriptc345ea28_f866_4d7b_b79d_a564dcf3d1e2(Service);
            // Loop
            // INPUT PARAM  
            // --> FOR EACH IN LOOP <--  
            for (int LoopNr_11 = 0; (LoopNr_11 < PSMs.Count); LoopNr_11 = (LoopNr_11 + 1))
            {
                // Null-initialisable, so a reference type; the changes made in Apply_Rules reach
                // the object held in PSMs.
                RuleInterfaces.CSRH.PSM_props thePSM = null;
                // FOR EACH LOOPED ELEMENT IN LIST
                thePSM = PSMs[LoopNr_11];
                // INPUT PARAM  
                // --> CALL RULES <--  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                double h_eff = 0;
                // These zero start values only satisfy ref definite assignment; the rule methods'
                // out parameters replace them.
                double b_eff = 0;
                double Ashr = 0;
                Apply_Rules81deefab_d69e_4407_85e4_e239bcd5a3bc(ref thePSM, ref h_eff, ref b_eff, ref Ashr, Service);
            }
            
            Scriptc3841194_bb3e_4ffd_9a05_bdc417e4cba9(Service);
            return true;
        }
    }
}
