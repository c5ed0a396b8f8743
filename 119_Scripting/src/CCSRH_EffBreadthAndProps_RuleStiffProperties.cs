/*
 * Calculates net section parameters, effective breadth, shear areas and plastic section modulus
 * for each LSM_props stiffener in a list. RunLinkCompiled calls Script, loops over the list
 * calling Apply_Rules per element, then calls the closing hook. Apply_Rules chains five rule
 * methods: GetNetParameters runs first because its net dimensions, especially tp_net and tw, are
 * inputs to every later call. Only b_eff, Ashr, d_shr, Ashr_pl and Z_pl are stored on the
 * stiffener. The intermediate net dimensions come back only through the ref arguments.
 */
using System;
using System.Xml.Serialization;

namespace Scripting
{
    public class CCSRH_EffBreadthAndProps_RuleStiffProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        public static bool Script(GALDALOR.ShipRules.Common.IRuleService Service = null)
        { 
            return true;
        }
        
        public static bool Apply_Rules(ref RuleInterfaces.CSRH.LSM_props theStiffener, ref double hw, ref double tw, ref double bf, ref double tf, ref double bf_ctr, ref double hf_ctr, ref double Af, ref double tp_net, ref double beff, ref double Ashr, ref double dshr, ref double Ashr_pl, ref double Z_pl, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Derives eight net values from the stiffener type, gross dimensions and corrosion
            // additions tc_pl and tc_st. None of these is written to theStiffener; they exist only
            // for the calls below and for the caller's ref variables.
            Rules.GetNetParameters(theStiffener.StiffenerType, theStiffener.h_stf, theStiffener.tw_gr, theStiffener.bf_gr, theStiffener.tf_gr, theStiffener.de_gr, theStiffener.tp, theStiffener.tc_pl, theStiffener.tc_st, out hw, out tw, out bf, out tf, out bf_ctr, out hf_ctr, out Af, out tp_net);
            // Passes true as the first argument and uses the net plate thickness tp_net from the
            // previous call together with Lenght and Spacing.
            Rules.b_eff_LSM(true, theStiffener.Lenght, theStiffener.Spacing, tp_net, out beff);
            theStiffener.b_eff = beff;
            // Web height comes from the gross field h_stf rather than the net hw. Thickness uses
            // the net tw and tp_net, and one call yields both the shear area and d_shr.
            Rules.NetShearArea_stiffener(theStiffener.h_stf, tw, tp_net, theStiffener.fi_w, out Ashr, out dshr);
            theStiffener.Ashr = Ashr;
            theStiffener.d_shr = dshr;
            // Uses the same four inputs as the net shear call; only the rule applied differs.
            Rules.PlasticShearArea_stiffener(theStiffener.h_stf, tw, tp_net, theStiffener.fi_w, out Ashr_pl);
            theStiffener.Ashr_pl = Ashr_pl;
            // Z_pl uses all eight net values together with gross h_stf and de_gr, the midspan
            // tripping bracket flag, l_shr, n_hinges and fb. It must therefore come last.
            Rules.Z_pl_stiffener(theStiffener.StiffenerType, theStiffener.bMidspanTrippingBracket, theStiffener.h_stf, hw, tw, bf, tf, bf_ctr, hf_ctr, Af, theStiffener.de_gr, theStiffener.fi_w, theStiffener.l_shr, theStiffener.n_hinges, theStiffener.fb, out Z_pl);
            theStiffener.Z_pl = Z_pl;
            return true;
        }
        
        public static bool Script799717d9_533f_48a1_a848_6d7d50e479eb(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListLSM_props Stiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((Service == null))
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            
            Script(Service);
            // Loop
            // INPUT PARAM  
            // --> FOR EACH IN LOOP <--  
            for (int LoopNr_12 = 0; (LoopNr_12 < Stiffeners.Count); LoopNr_12 = (LoopNr_12 + 1))
            {
                // A reference type, since it can be null, so the values set in Apply_Rules stay on
                // the object in Stiffeners.
                RuleInterfaces.CSRH.LSM_props theStiffener = null;
                // FOR EACH LOOPED ELEMENT IN LIST
                theStiffener = Stiffeners[LoopNr_12];
                // INPUT PARAM  
                // --> CALL RULES <--  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // INPUT PARAM  
                // OUTPUT PARAM  
                double hw = 0;
                // All thirteen locals start at zero only to meet ref definite-assignment rules,
                // and each is overwritten by an out parameter in the rule calls.
                double tw = 0;
                double bf = 0;
                double tf = 0;
                double bf_ctr = 0;
                double hf_ctr = 0;
                double Af = 0;
                double tp_net = 0;
                double beff = 0;
                double Ashr = 0;
                double dshr = 0;
                double Ashr_pl = 0;
                double Z_pl = 0;
                Apply_Rules(ref theStiffener, ref hw, ref tw, ref bf, ref tf, ref bf_ctr, ref hf_ctr, ref Af, ref tp_net, ref beff, ref Ashr, ref dshr, ref Ashr_pl, ref Z_pl, Service);
            }
            
            Script799717d9_533f_48a1_a848_6d7d50e479eb(Service);
            return true;
        }
    }
}
