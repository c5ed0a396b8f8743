/*
 * Computes the slenderness minima for a stiffener held in an ISlendernessStiffener: minimum web
 * thickness, minimum flange thickness, minimum flange breadth and, for stiffeners on a web, a
 * minimum moment of inertia. RunLinkCompiled zeroes the minima and then runs the calculation steps
 * in a fixed order. Each step hands stiffener data to a rule on the shared AllRuleBases instance
 * and writes the out values back onto ISS. The web step has to come first, because the
 * flange-breadth step reads the ISS.h_w it stores.
 */
namespace Scripting;

using System;


using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;

using GALDALOR.ShipRules.Common;
using Scripting;
using RuleInterfaces.MELVENIX_RV5;


using System.Reflection.Emit;


using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Scripting;
public class CCalneFen_SlendernessRequirementsStiffenerTaskModel : TaskDiagramBase
{
    public static AllRuleBases Rules => AllRuleBases.Instance;
    
    // Structure header
    public static bool Initialize9acba9e3_1faf_40ce_82e4_f53b628d7419(
        ref ISlendernessStiffener ISS,
        ref Double t_w_min,
        ref Double t_f_min,
        ref Double b_f_min,

        IRuleService Service = null)
    {
        // These are zeroed so that a minimum that is not computed reads 0. For example, I_st_min
        // stays 0 when the stiffener is not on a web.
        ISS.t_w_min = 0;

        ISS.t_f_min = 0;

        ISS.b_f_min = 0;

        ISS.I_st_min = 0;

        return true;
    }
    
    // Structure header
    public static bool Calculate_Minimum_Web_Thickness(
        ref ISlendernessStiffener ISS,
        ref Double h_w,
        ref Double C_w,
        ref Double t_w_min,
        ref Double tc_f,

        IRuleService Service = null)
    {
        h_w = 0;

        C_w = 0;

        t_w_min = 0;

        tc_f = ISS.tc_f;

        // If block start
        if(ISS.StiffenerType == StiffenerTypeEnum.Bulb)
        {
            // For bulb stiffeners the web corrosion value tc_w stands in for the flange corrosion
            // value passed to the web-thickness rule.
            tc_f = ISS.tc_w;

        }
        Rules.t_w_min_sl_OK
            (ISS.StiffenerType, ISS.NonContStraightFlangesWithEndBrackets, ISS.FBnoHullGirderBending, ISS.FBbottomGirderSpecialSlendernessReq, ISS.FBisStrengtheningHatchCoamingOrCover, ISS.h_gross, ISS.t_f_gross, tc_f, ISS.tc_p, ISS.R_eH_stiffener, out h_w, out C_w, out t_w_min);
        // Stored on ISS because Calculate_Minimum_Flange_Breadth later reads ISS.h_w.
        ISS.h_w = h_w;

        ISS.C_w = C_w;

        ISS.t_w_min = t_w_min;

        return true;
    }
    
    // Structure header
    public static bool Calculate_Minumum_Flange_Thickness(
        ref ISlendernessStiffener ISS,
        ref Double b_f_out,
        ref Double C_f,
        ref Double t_f_min,

        IRuleService Service = null)
    {
        b_f_out = 0;

        C_f = 0;

        t_f_min = 0;

        Rules.t_f_min_sl_OK
            (ISS.StiffenerType, ISS.NonContStraightFlangesWithEndBrackets, ISS.b_f_gross, ISS.t_w_gross, ISS.tc_w, ISS.R_eH_stiffener, out b_f_out, out C_f, out t_f_min);
        ISS.b_f_out = b_f_out;

        ISS.C_f = C_f;

        ISS.t_f_min = t_f_min;

        return true;
    }
    
    // Structure header
    public static bool Calculate_Minimum_Flange_Breadth(
        ref ISlendernessStiffener ISS,
        ref Double h_w,
        ref Double tc_f,
        ref Double b_f_min,
        ref Boolean b_f_min_may_be_disregarded,
        ref Double tw_net,

        IRuleService Service = null)
    {
        b_f_min = 0;

        // This call takes ISS.tc_f directly, so the bulb substitution made in the web step does
        // not apply here.
        Rules.b_f_min_sl_OK
            (ISS.StiffenerType, ISS.h_gross, ISS.t_f_gross, ISS.tc_f, out b_f_min);
        // Net web thickness is gross minus the web corrosion value, for example 12 − 1.5 = 10.5.
        tw_net = ISS.t_w_gross - ISS.tc_w;

        // Reads the h_w written by the web-thickness step, so that step must run before this one.
        Rules.t_w_min_for_T_as_bulb_OK
            (tw_net, ISS.R_eH_stiffener, ISS.h_w, out b_f_min_may_be_disregarded);
        // If block start
        if(b_f_min_may_be_disregarded)
        {
            // When the rule reports that the requirement may be disregarded, the breadth minimum
            // is forced to 0.
            b_f_min = 0;

        }
        ISS.b_f_min = b_f_min;

        return true;
    }
    
    // Structure header
    public static bool Calculate_Minimum_Stiffness(
        ref ISlendernessStiffener ISS,
        ref Double I_st_min,
        ref Double C,

        IRuleService Service = null)
    {
        I_st_min = 0;

        C = 0;

        // Longitudinal case: the rule returns both the coefficient C and the inertia minimum, and
        // both are stored.
        Rules.I_st_min_sl_OK
            (ISS.l, ISS.A_eff, ISS.R_eH_plate, out C, out I_st_min);
        ISS.C = C;

        ISS.I_st_min = I_st_min;

        return true;
    }
    
    // Structure header
    public static bool Calculate_Minimum_Stiffness9279df17_3bee_45fd_926c_32f99b291171(
        ref ISlendernessStiffener ISS,
        ref Double I_web_st_min,

        IRuleService Service = null)
    {
        Rules.I_web_st_min_sl_OK
            (ISS.l, ISS.s, ISS.t_plate, ISS.R_eH_plate, out I_web_st_min);
        // The web-stiffener rule returns no coefficient, so C is set to 0 to avoid leaving a stale
        // value.
        ISS.C = 0;

        ISS.I_st_min = I_web_st_min;

        return true;
    }

    // Rule link -> Task folder: 'CCalneFen_SlendernessRequirementsStiffenerTaskModel'
    public static bool RunLinkCompiled(
        ref ISlendernessStiffener ISS,
IRuleService Service = null)
    {
        // A null Service falls back to the inherited GlobalService.
        Service ??= GlobalService;
        //  variable init
        double b_f_out = 0;
        double C = 0;
        double C_f = 0;
        double C_w = 0;
        double h_w = 0;
        double I_st_min = 0;
        double I_web_st_min = 0;
        double b_f_min = 0;
        bool b_f_min_may_be_disregarded = false;
        double t_f_min = 0;
        double t_w_min = 0;
        double tc_f = 0;
        double tw_net = 0;
        Initialize9acba9e3_1faf_40ce_82e4_f53b628d7419
            (ref ISS, ref t_w_min, ref t_f_min, ref b_f_min, Service);
        // NoteLink block ends here
        Calculate_Minimum_Web_Thickness
            (ref ISS, ref h_w, ref C_w, ref t_w_min, ref tc_f, Service);
        // NoteLink block ends here
        Calculate_Minumum_Flange_Thickness
            (ref ISS, ref b_f_out, ref C_f, ref t_f_min, Service);
        // NoteLink block ends here
        Calculate_Minimum_Flange_Breadth
            (ref ISS, ref h_w, ref tc_f, ref b_f_min, ref b_f_min_may_be_disregarded, ref tw_net, Service);
        // NoteLink block ends here
        // If block start
        if(ISS.IsOnWeb)
        {
            // If block start
            if(ISS.IsLongitudinal)
            {
                // Only stiffeners on a web get a stiffness minimum. Longitudinal ones use the
                // C-based rule, and the others use the web-stiffener rule through span l, spacing
                // s and plate thickness.
                Calculate_Minimum_Stiffness
                    (ref ISS, ref I_st_min, ref C, Service);
                // NoteLink block ends here
            }
            else
            {
                // Else block start
                Calculate_Minimum_Stiffness9279df17_3bee_45fd_926c_32f99b291171
                    (ref ISS, ref I_web_st_min, Service);
                // NoteLink block ends here
                // If block end
            }            // If block end
        }
        // Footer block ends here
        return true;
    }
}
