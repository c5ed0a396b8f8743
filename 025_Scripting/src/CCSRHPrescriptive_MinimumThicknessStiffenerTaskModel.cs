/*
 * Builds one minimum-thickness result record for a single PrStiffener and attaches it to that
 * stiffener. RunLinkCompiled first asks the rule base whether the check applies. If it does,
 * RunLinkCompiled calls the step methods in a fixed order, and they share one
 * StiffenerMinThicknessResults object plus local values passed by ref. The steps copy
 * identification and actual thicknesses, derive required net web and flange minimums from ship
 * length and the attached plate, raise those minimums for bilge-end stiffeners, and finally
 * convert minimums to gross before storing the record. Every method returns true unconditionally,
 * so a caller cannot detect failure from the return value.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using RuleInterfaces;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using System;
using System.Linq;
namespace Scripting
{
    public class CCSRHPrescriptive_MinimumThicknessStiffenerTaskModel : TaskDiagramBase
    {
        
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Only sets the flag from StiffenerCh6_OK; when it comes back false, RunLinkCompiled runs
        /// no other step and records nothing.
        /// </summary>
        public static bool Min_thick_applicable3c0d568e_972e_4c5f_936b_58b00f813853(ref PrStiffener prStiffener, ref bool minThickApplicable, IRuleService Service = null)
        {   
            minThickApplicable = Rules.StiffenerCh6_OK(prStiffener);
            return true;
        }
        
        /// <summary>
        /// Must run first because it creates resultsSM, which every later step dereferences. L is
        /// read directly from the main dimensions and L2 is derived from it by L_2_minThk_OK; both
        /// stay in locals for the Table 2 step.
        /// </summary>
        public static bool Init_Results_object(ref Ship Ship, ref PrStiffener prStiffener, ref double XPositionInmm, ref double L, ref double L2, ref StiffenerMinThicknessResults resultsSM, IRuleService Service = null)
        {   
            L = Ship.MainDimensions.L;
            Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);
            resultsSM = new StiffenerMinThicknessResults();
            resultsSM.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSM.Name = prStiffener.Stiffener.Name;
            resultsSM.XPos = XPositionInmm;
            resultsSM.YPos = prStiffener.LCP.Position.Y;
            resultsSM.ZPos = prStiffener.LCP.Position.Z;
            resultsSM.profileType = prStiffener.ProfileTypeName;
            resultsSM.Dimension = prStiffener.DimensionsString;
            resultsSM.stiffCategory = EnumStiffenerCategory.Beam.ToString();
            resultsSM.L1 = L;
            resultsSM.L2 = L2;
            // Actual thicknesses are copied here so later steps can read them from the record;
            // t_act_f_net doubles as the flange-present test, since flange minimums are set only
            // when it is above zero.
            resultsSM.t_act_w_net = prStiffener.WebThicknessNet;
            resultsSM.t_act_f_net = prStiffener.FlangeThicknessNet;
            resultsSM.tc_w = prStiffener.CorrosionAdditionWeb;
            resultsSM.tc_f = prStiffener.CorrosionAdditionFlange;
            resultsSM.tw_act_gr = prStiffener.WebThickness;
            resultsSM.tf_act_gr = prStiffener.FlangeThickness;
            return true;
        }
        
        /// <summary>
        /// Yields a single minimum net thickness used for both web and flange. The two false
        /// arguments sit where the other task passes its foremost-hold and bulk-carrier flags, and
        /// TrippingBracket is forced false just before the call.
        /// </summary>
        public static bool Minimum_thickness_Table2(ref PrStiffener prStiffener, ref double L, ref double L2, ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_f, ref bool TrippingBracket, IRuleService Service = null)
        {   
            t_min_w_f = 0;
            TrippingBracket = false;
            if (prStiffener.IsWatertight)
            {
                resultsSM.WaterTightBoundary = 1;
            }
            Rules.StiffenerMinimumNetThickness_OK(L, L2, prStiffener.IsWatertight, false, false, TrippingBracket, out t_min_w_f);
            // With no positive net flange thickness, t_min_f_net keeps whatever value the new
            // results object started with.
            if ((resultsSM.t_act_f_net > 0))
            {
                resultsSM.t_min_f_net = t_min_w_f;
            }
            return true;
        }
        
        public static bool Get_Attached_Plate_Result(ref PrStiffener prStiffener, ref StiffenerMinThicknessResults resultsSM, ref PrPlate prPlate, IRuleService Service = null)
        {   
            prPlate = prStiffener.AttacedPlating;
            resultsSM.t_pl_min_net = prPlate.MinNetThickness;
            resultsSM.t_pl_act_net = prPlate.NetThickness;
            return true;
        }
        
        /// <summary>
        /// The web minimum combines the Table 2 value with the plate's minimum net thickness, so
        /// the attached-plate step must run first; the web maximum depends only on the plate's
        /// actual net thickness.
        /// </summary>
        public static bool Minimum_and_Maximum_Thickness_Web(ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_f, ref double t_min_w_net, ref double t_max_w_net, IRuleService Service = null)
        {   
            Rules.MinStiffenerWebNetThickness_OK(t_min_w_f, resultsSM.t_pl_min_net, out t_min_w_net);
            resultsSM.t_min_w_net = t_min_w_net;
            Rules.MaxStiffenerWebNetThickness_OK(resultsSM.t_pl_act_net, out t_max_w_net);
            resultsSM.t_max_w_net = t_max_w_net;
            return true;
        }
        
        /// <summary>
        /// Runs only for the panel's bilge-start stiffener and only when the bilge plating has no
        /// longitudinal stiffening; the minimums are raised to the adjacent stiffener's actual net
        /// thicknesses and never lowered. For example, a web minimum of 6.0 next to an adjacent web
        /// net of 7.5 becomes 7.5.
        /// </summary>
        public static bool Scantlings_not_less_than_adjacent_longitudinal(ref PrStiffener prStiffener, ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_net, IRuleService Service = null)
        {   
            if (((prStiffener.prPanel.BilgeStartAdjStiffener != null) 
                        && prStiffener.prPanel.IsBilgePlatingWithoutLongStiffening))
            {
                if ((resultsSM.t_act_f_net > 0))
                {
                    resultsSM.t_min_f_net = Math.Max(resultsSM.t_min_f_net, prStiffener.prPanel.BilgeStartAdjStiffener.FlangeThicknessNet);
                }
                resultsSM.t_min_w_net = Math.Max(resultsSM.t_min_w_net, prStiffener.prPanel.BilgeStartAdjStiffener.WebThicknessNet);
            }
            return true;
        }
        
        /// <summary>
        /// Same raise against the stiffener adjacent to the bilge end; a stiffener that is both
        /// start and end gets both raises, so the larger neighbour wins.
        /// </summary>
        public static bool Scantlings_not_less_than_adjacent_longitudinalbe125c8d_2520_4238_b0f5_82853a4bad22(ref PrStiffener prStiffener, ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_net, IRuleService Service = null)
        {   
            if (((prStiffener.prPanel.BilgeEndAdjStiffener != null) 
                        && prStiffener.prPanel.IsBilgePlatingWithoutLongStiffening))
            {
                if ((resultsSM.t_act_f_net > 0))
                {
                    resultsSM.t_min_f_net = Math.Max(resultsSM.t_min_f_net, prStiffener.prPanel.BilgeEndAdjStiffener.FlangeThicknessNet);
                }
                resultsSM.t_min_w_net = Math.Max(resultsSM.t_min_w_net, prStiffener.prPanel.BilgeEndAdjStiffener.WebThicknessNet);
            }
            return true;
        }
        
        /// <summary>
        /// Gross values are net plus corrosion addition, read from the record rather than the ref
        /// parameters, so bilge raises are included. For example, a web minimum of 7.5 with an
        /// addition of 1.5 gives tw_min_gr 9.0. Attaching the record comes last, once every field
        /// is filled.
        /// </summary>
        public static bool Add_Results_Objecta942b43a_4b05_46c5_9568_8a1737768f56(ref PrStiffener prStiffener, ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_net, ref double t_max_w_net, IRuleService Service = null)
        {   
            resultsSM.tw_min_gr = resultsSM.t_min_w_net + prStiffener.CorrosionAdditionWeb;
            resultsSM.tw_max_gr = resultsSM.t_max_w_net + prStiffener.CorrosionAdditionWeb;
            if ((resultsSM.t_act_f_net > 0))
            {
                resultsSM.tf_min_gr = resultsSM.t_min_f_net + prStiffener.CorrosionAdditionFlange;
            }
            prStiffener.AddMinThicknessResult(resultsSM);
            return true;
        }
        
        /// <summary>
        /// Entry point; a null Service is replaced with GlobalService before being passed on. The
        /// Table 2 step must precede the web limits because it supplies t_min_w_f. True is returned
        /// even when the check does not apply.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref PrStiffener prStiffener, ref double XPositionInmm, IRuleService Service = null)
        {
            if ((Service == null))
            {
                Service = GlobalService;
            }
            var minThickApplicable = false;
            Min_thick_applicable3c0d568e_972e_4c5f_936b_58b00f813853(ref prStiffener, ref minThickApplicable, Service);
            if (minThickApplicable)
            {
                var L = 0.0;
                var L2 = 0.0;
                StiffenerMinThicknessResults resultsSM = null;
                var t_min_w_f = 0.0;
                var TrippingBracket = false;
                PrPlate prPlate = null;
                var t_min_w_net = 0.0;
                var t_max_w_net = 0.0;
                Init_Results_object(ref Ship, ref prStiffener, ref XPositionInmm, ref L, ref L2, ref resultsSM, Service);
                Minimum_thickness_Table2(ref prStiffener, ref L, ref L2, ref resultsSM, ref t_min_w_f, ref TrippingBracket, Service);
                Get_Attached_Plate_Result(ref prStiffener, ref resultsSM, ref prPlate, Service);
                Minimum_and_Maximum_Thickness_Web(ref resultsSM, ref t_min_w_f, ref t_min_w_net, ref t_max_w_net, Service);
                // Reference comparison, so the bilge steps run only for the exact objects the
                // panel holds as its bilge start and end stiffeners.
                if ((prStiffener == prStiffener.prPanel.BilgeStartStiffener))
                {
                    Scantlings_not_less_than_adjacent_longitudinal(ref prStiffener, ref resultsSM, ref t_min_w_net, Service);
                }
                if ((prStiffener == prStiffener.prPanel.BilgeEndStiffener))
                {
                    Scantlings_not_less_than_adjacent_longitudinalbe125c8d_2520_4238_b0f5_82853a4bad22(ref prStiffener, ref resultsSM, ref t_min_w_net, Service);
                }
                Add_Results_Objecta942b43a_4b05_46c5_9568_8a1737768f56(ref prStiffener, ref resultsSM, ref t_min_w_net, ref t_max_w_net, Service);
            }
            return true;
        }
    }
}
