/*
 * Sizes a stiffener profile so that its buckling utilisation eta_act just meets the allowable
 * eta_all. It does this by scaling web height, web thickness, flange thickness and flange width
 * together by one factor applied to their original values. When eta_act exceeds eta_all by more
 * than 0.005, RunLinkCompiled first grows the scale in steps until a trial passes. It then bisects
 * between the last failing and passing scales until eta is within 0.005 of eta_all, the bracket is
 * narrower than 0.0001, or an iteration cap of 100 is reached. Each trial writes scaled dimensions
 * and section properties onto IBST and reruns the buckling interaction task, and the next step
 * reads the new eta_act back. Required dimensions are then combined with slenderness minima into
 * the *_req fields, and the original profile is put back. The step methods keep no state of their
 * own; they share it through ref locals owned by RunLinkCompiled and through the IBST and span
 * objects.
 */
using System;
using System.CodeDom;
using System.Linq;

using Allegro;
using Allegro.TaskExecution;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;


using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using GALDALOR.ShipRules.Common;

using GALDALOR.ShipRules.RuleServiceLibrary;

using OBBEBEX.ShipRules.PanelCalcComponent;


namespace Scripting
{
    /// <summary>
    /// Every member is static, and RunLinkCompiled is the method that calls the others in order.
    /// Each step method returns true, and the runner never checks that value.
    /// </summary>
    public class CCSRHPrescriptive_MinimumSectionModulusBucklingTrvStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule library instance; here it is used only to get the flat-bar reduced web
        /// thickness in the three section-property steps.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;

        #region "GeneratedRegion"
        /// <summary>
        /// Records the four original profile dimensions from IBST, which every later trial scales
        /// from, and resets all other search state to zero. maxLoop is set to 100, the cap that
        /// both the growing loop and the bisection loop test against. Everything is passed by ref,
        /// so the caller's locals are the actual storage.
        /// </summary>
        public static bool Variablesfa40720e_c06e_43a9_b7e9_7902c538d537(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref double scale_step, ref int curLoop, ref int maxLoop, ref double t_w_red, IRuleService Service = null)
        {
            t_f_orig = IBST.t_f;
            h_w_orig = IBST.h_w;
            t_w_orig = IBST.t_w;
            b_f_orig = IBST.b_f;

            t_f_cur = 0;
            h_w_cur = 0;
            t_w_cur = 0;
            b_f_cur = 0;

            eta_upper = 0;
            eta_lower = 0;
            eta_cur = 0;

            scale_upper = 0;
            scale_lower = 0;
            scale_cur = 0;
            scale_step = 0;

            curLoop = 0;
            maxLoop = 100;

            t_w_red = 0;


            return true;
        }
        /// <summary>
        /// Clears the required-dimension outputs to zero, so any of them that no later branch
        /// writes are reported as 0. It also copies IBST's effective plate width and net plate
        /// thickness onto the span; the section-property steps later read PlateNetThickness from
        /// the span when they compute w_na.
        /// </summary>
        public static bool Initializebecd799d_1d1d_486c_99a9_16e61014da0a(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
            IBST.t_f_req = 0;
            IBST.h_w_req = 0;
            IBST.t_w_req = 0;

            IBST.b_f_req = 0;
            IBST.Z_req = 0;

            pcStiffenerSpan.PlateEffectiveWidth = IBST.b_eff;
            pcStiffenerSpan.PlateNetThickness = IBST.t_p;


            return true;
        }
        /// <summary>
        /// Starts the growing search from the original profile, with scale 1 and the current
        /// utilisation as the failing bound eta_upper, capped at 99.9. The step is half the excess
        /// over eta_all but at least 0.05. For example, eta_act 1.4 and eta_all 1.0 give a step of
        /// 0.2, while eta_act 1.05 gives max(0.05, 0.025) = 0.05.
        /// </summary>
        public static bool Set_upper_iteration_limita6b7efa3_3ec3_46b1_95b6_9dd880168b18(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double scale_upper, ref double scale_cur, ref double scale_step, IRuleService Service = null)
        {
            eta_upper = IBST.eta_act;

            if (eta_upper > 99.9)
                eta_upper = 99.9;
            scale_upper = 1;
            scale_cur = 1;
            scale_step = Math.Max(0.05, (eta_upper - IBST.eta_all) / 2);

            // Seeds eta_lower above eta_all so the growing loop's condition eta_lower > eta_all
            // holds on its first test.
            eta_lower = IBST.eta_all + 1;


            return true;
        }
        /// <summary>
        /// Growing trial: advances scale_cur by scale_step and scales all four dimensions from
        /// their originals, never from the previous trial, so steps do not compound. For example,
        /// h_w_orig 300 at scale 1.2 gives h_w 360. The scaled section properties are written onto
        /// IBST before the caller reruns the interaction task.
        /// </summary>
        public static bool Set_section_properties(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_cur, ref double scale_step, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
        {
            scale_cur = scale_cur + scale_step;

            h_w_cur = scale_cur * h_w_orig;
            t_w_cur = scale_cur * t_w_orig;
            t_f_cur = scale_cur * t_f_orig;
            b_f_cur = scale_cur * b_f_orig;

            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;

            // By default the reduced web thickness is the full scaled thickness; only the flat-bar
            // branch below replaces it.
            IBST.t_w_red = t_w_cur;

            if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
            {
                // For a flat bar the rule library derives a reduced web thickness from the scaled
                // web, the stiffener spacing and b_eff_1. That value is stored on IBST and also
                // passed into the property calculation.
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);

                IBST.t_w_red = t_w_red;
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
            }
            else
            {
                // Other stiffener types take their properties from the scale alone, so
                // IBST.t_w_red stays the full scaled web thickness.
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur);
            }
            // Areas from the property object are multiplied by 100 before they are stored, and the
            // flange area is the total minus the web. For example, NetArea 12 and NetWebArea 8
            // give A_s 1200, A_w 800 and A_f 400.
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = newSectProp.NetWebArea * 100.0;
            IBST.A_f = newSectProp.NetArea * 100.0 - IBST.A_w;
            IBST.A_s = newSectProp.NetArea * 100.0;

            // The neutral axis is shifted by half the net plate thickness that Initialize copied
            // onto the span, e.g. 50 + 12/2 = 56.
            IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2;

            // The buckling mode picks the section modulus side: top of stiffener for
            // TorsionalInPlate, bottom for every other mode.
            if(IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.TorsionalInPlate)
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        /// <summary>
        /// Reruns the buckling interaction check on the modified IBST; the following step reads the
        /// new utilisation from IBST.eta_act.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017d46ebec_cd7b_4e4d_91cc_9c5d3fe9d875(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        /// <summary>
        /// Stores the latest trial as the lower pair. The growing loop exits once this eta_lower is
        /// at or below eta_all, which leaves scale_lower as the first scale in the sequence that
        /// passed.
        /// </summary>
        public static bool Save_resulting_eta(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_lower, ref double scale_lower, ref double scale_cur, IRuleService Service = null)
        {
            eta_lower = IBST.eta_act;
            scale_lower = scale_cur;

            return true;
        }
        /// <summary>
        /// Counts the iteration. When a trial comes out worse than the original utilisation
        /// (eta_lower &gt; eta_upper), it steps scale_cur back and halves the step. For example,
        /// with step 0.2, scale 1.2 gives eta 1.6 &gt; 1.4, so scale_cur returns to 1.0 with step
        /// 0.1 and the next trial is 1.1. scale_lower keeps 1.2 until that next trial overwrites
        /// it.
        /// </summary>
        public static bool Increment_loop_counterb4d67ede_420d_4b9d_bb1e_9770b301e185(ref double eta_upper, ref double eta_lower, ref double scale_cur, ref double scale_step, ref int curLoop, IRuleService Service = null)
        {
            curLoop = curLoop + 1;

            if (eta_lower > eta_upper)
            {
                scale_cur = scale_cur - scale_step;
                scale_step = scale_step / 2;
            }


            return true;
        }
        #endregion
        /// <summary>
        /// Holds only a return of true, so calling it changes no state.
        /// </summary>
        public static bool Test1(IRuleService Service = null)
        {






            return true;
        }
        #region "GeneratedRegion"
        /// <summary>
        /// Mirror of the upper-limit setup for a utilisation at or below eta_all: scale 1 becomes
        /// the lower bound with eta_lower = eta_act. The step is half the margin but at least 0.05,
        /// e.g. eta_all 1.0 and eta_act 0.8 give 0.1.
        /// </summary>
        public static bool Set_lower_iteration_limit094a02de_fd7d_47b2_bfa2_19f15a3cc2c4(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_lower, ref double scale_lower, ref double scale_cur, ref double scale_step, IRuleService Service = null)
        {
            eta_lower = IBST.eta_act;
            scale_lower = 1;
            scale_cur = 1;
            scale_step = Math.Max(0.05, (IBST.eta_all - IBST.eta_act) / 2);

            return true;
        }
        /// <summary>
        /// Shrinking trial: lowers scale_cur by scale_step and applies the result to the original
        /// dimensions, as the growing step does.
        /// </summary>
        public static bool Set_section_properties9b278bf7_e5e9_4cae_bc34_f9ae8823b723(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_cur, ref double scale_step, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
        {
            scale_cur = scale_cur - scale_step;

            h_w_cur = scale_cur * h_w_orig;
            t_w_cur = scale_cur * t_w_orig;
            t_f_cur = scale_cur * t_f_orig;
            b_f_cur = scale_cur * b_f_orig;

            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;

            IBST.t_w_red = t_w_cur;
            if(pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
            {
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);

                IBST.t_w_red = t_w_red;
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            else
            {
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, 0);
            }

            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = newSectProp.NetWebArea * 100.0;
            IBST.A_f = newSectProp.NetArea * 100.0 - IBST.A_w;
            IBST.A_s = newSectProp.NetArea * 100.0;

            IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2;

            if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.TorsionalInPlate)
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017be464c0_12ad_4d2d_9ea8_89da059bcdde(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        /// <summary>
        /// Stores the shrunken trial as the upper pair, eta_upper and scale_upper.
        /// </summary>
        public static bool Save_resulting_eta806d361f_f3af_4c7e_b8a3_bf868cf31144(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double scale_upper, ref double scale_cur, IRuleService Service = null)
        {
            eta_upper = IBST.eta_act;
            scale_upper = scale_cur;

            return true;
        }
        /// <summary>
        /// Counts the iteration. If the shrunken trial's utilisation fell below eta_lower, curLoop
        /// is pushed past maxLoop. That ends this loop, and because Reset_loop_count resets only
        /// counts below the cap, it also stops the bisection loop from running.
        /// </summary>
        public static bool Increment_loop_counter6c27fcd3_0f5b_43ba_b5fc_1807b41832f6(ref double eta_upper, ref double eta_lower, ref int curLoop, ref int maxLoop, IRuleService Service = null)
        {
            curLoop = curLoop + 1;

            if (eta_upper < eta_lower)
            {
                curLoop = maxLoop + 1;
            }

            return true;
        }
        /// <summary>
        /// Gives the bisection a fresh budget of maxLoop iterations when the bracketing phase
        /// stopped under the cap. If the cap was reached or forced past, curLoop is left as it is,
        /// so the bisection test curLoop &lt; maxLoop fails at once. In that case Set_result
        /// accepts only when eta_act is within 0.1 of eta_all. test_var only receives maxLoop.
        /// </summary>
        public static bool Reset_loop_count(ref int curLoop, ref int maxLoop, ref int test_var, IRuleService Service = null)
        {
            test_var = maxLoop;
            if (curLoop < maxLoop)
            {
                curLoop = 0;
            }


            return true;
        }
        /// <summary>
        /// Bisection trial at the midpoint of the bracket, e.g. scale_upper 1.0 and scale_lower 1.2
        /// give 1.1. Dimensions and properties are then set exactly as in the growing step.
        /// </summary>
        public static bool Set_section_properties101b8b2d_79ef_4ade_9016_ef6b69248e0c(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
        {
            scale_cur = (scale_upper + scale_lower) / 2;

            h_w_cur = scale_cur * h_w_orig;
            t_w_cur = scale_cur * t_w_orig;
            t_f_cur = scale_cur * t_f_orig;
            b_f_cur = scale_cur * b_f_orig;

            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;

            IBST.t_w_red = t_w_cur;

            if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
            {
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);

                IBST.t_w_red = t_w_red;
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
            }
            else
            {
                newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur);
            }

            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = newSectProp.NetWebArea * 100.0;
            IBST.A_f = newSectProp.NetArea * 100.0 - IBST.A_w;
            IBST.A_s = newSectProp.NetArea * 100.0;

            IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2;

            if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.TorsionalInPlate)
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001ece0a63e_430b_4aed_8619_cb989d2a7024(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        /// <summary>
        /// Narrows the bracket: a failing trial (eta above eta_all) replaces the upper pair and a
        /// passing one replaces the lower pair. For example, scale 1.1 giving eta 1.05 against
        /// eta_all 1.0 makes 1.1 the new scale_upper, so the next midpoint is 1.15. eta_cur keeps
        /// the latest utilisation for the loop's convergence test.
        /// </summary>
        public static bool Prepare_next_step9a9a9ff5_e0c4_4349_8a12_ac7255835574(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref int curLoop, IRuleService Service = null)
        {
            eta_cur = IBST.eta_act;
            if(eta_cur > IBST.eta_all)
            {
                eta_upper = eta_cur;
                scale_upper = scale_cur;
            }
            else
            {
                eta_lower = eta_cur;
                scale_lower = scale_cur;
            }
            curLoop = curLoop + 1;


            return true;
        }
        /// <summary>
        /// Prepares inputs for the slenderness task. The span is cast to PrStiffenerSpan, and the
        /// explicit cast throws InvalidCastException for an object of another type. The cast span
        /// is then used as a PrGeneralStiffener, and the rule edition is read from the current
        /// service.
        /// </summary>
        public static bool Declare_slenderness_result(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener, ref IRuleService ruleServiceInterface, ref int ruleEdition, IRuleService Service = null)
        {
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
            prGeneralStiffener = prStiffenerSpan;
            ruleServiceInterface = Service;
            ruleEdition = ruleServiceInterface.CurrentRuleEdition;

            return true;
        }
        /// <summary>
        /// Runs the slenderness requirements task for the stiffener at XPositionInmm; its
        /// slendernessResult output supplies tf_min, tw_min and bf_min, which Set_result uses as
        /// floors.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref int ruleEdition, IRuleService Service = null)
        {

            CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref prGeneralStiffener, ref XPositionInmm, ref slendernessResult, ref ruleEdition, Service);
            return true;
        }
        /// <summary>
        /// Accepts the search when bisection stopped within the iteration cap, or when the final
        /// trial's eta_act is within 0.1 of eta_all even after the cap. The *_cur values and IBST.Z
        /// belong to the last trial evaluated, which can lie on either side of eta_all within the
        /// tolerance. Thicknesses and flange width are raised to the slenderness minima, e.g.
        /// t_w_cur 9.6 with tw_min 10 gives 10.
        /// </summary>
        public static bool Set_result(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref int curLoop, ref int maxLoop, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, IRuleService Service = null)
        {

            if (curLoop < maxLoop || Math.Abs(IBST.eta_act - IBST.eta_all) < 0.1)
            {
                IBST.h_w_req = h_w_cur;
                IBST.t_f_req = Math.Max(t_f_cur, slendernessResult.tf_min);
                IBST.t_w_req = Math.Max(t_w_cur, slendernessResult.tw_min);
                IBST.b_f_req = Math.Max(b_f_cur, slendernessResult.bf_min);
                IBST.Z_req = IBST.Z;

            }
            else
            {
                // Search not accepted: only the slenderness minima are reported, and h_w_req and
                // Z_req keep the 0 set by Initialize.
                IBST.t_f_req = slendernessResult.tf_min;
                IBST.t_w_req = slendernessResult.tw_min;
                IBST.b_f_req = slendernessResult.bf_min;
            }

            return true;
        }
        /// <summary>
        /// Used when eta_act exceeds eta_all by no more than 0.005: the current profile is taken as
        /// the requirement as it stands, with no scaling and no slenderness floors.
        /// </summary>
        public static bool Z_req___Z(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
        {
            IBST.t_f_req = IBST.t_f;
            IBST.h_w_req = IBST.h_w;
            IBST.t_w_req = IBST.t_w;
            IBST.b_f_req = IBST.b_f;

            IBST.Z_req = IBST.Z;


            return true;
        }
        #endregion

        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, IRuleService Service = null)
        {
            // Falls back to the global service when none is passed; every step receives this
            // value.
            Service = Service ?? TaskDiagramBase.GlobalService;
            #region "GeneratedRegion"

            // Search state shared by reference among the step methods; the Variables step
            // overwrites these defaults straight away.
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur = default(double);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step = default(double);
            int Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop = default(int);
            int Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop = default(int);
            double Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_red = default(double);
            // Holds the section properties of the most recent scaled trial.
            OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties Set_section_properties_newSectProp = default(OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties);



            // Must run first, because it captures the original dimensions before any trial changes
            // IBST.
            Variablesfa40720e_c06e_43a9_b7e9_7902c538d537(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_red, Service);









            Initializebecd799d_1d1d_486c_99a9_16e61014da0a(ref IBST, ref pcStiffenerSpan, Service);





            // Searches only for a valid result whose positive utilisation exceeds a positive
            // allowable; otherwise the *_req fields stay at the zeros set by Initialize.
            if (IBST.eta_act > 0 && IBST.eta_all > 0 && IBST.validState && IBST.eta_act > IBST.eta_all)
            {
                // An excess above 0.005 triggers the search; a smaller one already meets the
                // tolerance the bisection stops at, so the current profile is used as it is.
                if (Math.Abs(IBST.eta_act - IBST.eta_all) > 0.005)
                {

                    // Outputs of the reset and slenderness steps, needed only on the search path.
                    int Reset_loop_countfd25c9f4_5a95_46bb_8671_c917bdfc3cf7_test_var = default(int);

                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_prStiffenerSpan = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan);
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_prGeneralStiffener = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener);
                    RuleInterfaces.CSRH.StiffenerSlendernessResults Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001e2eeb792_9f31_4e73_a361_b1b69de37d01_slendernessResult = default(RuleInterfaces.CSRH.StiffenerSlendernessResults);
                    GALDALOR.ShipRules.Common.IRuleService Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_ruleServiceInterface = default(GALDALOR.ShipRules.Common.IRuleService);
                    int Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_ruleEdition = default(int);

                    // Section properties of the original profile, put back once the search is done.
                    var Restore_I_orig = IBST.I;
                    var Restore_A_w_orig = IBST.A_w;
                    var Restore_A_f_orig = IBST.A_f;
                    var Restore_A_s_orig = IBST.A_s;
                    var Restore_w_na_orig = IBST.w_na;
                    var Restore_Z_orig = IBST.Z;
                    var Restore_t_w_red_orig = IBST.t_w_red;


                    // A failing profile takes the growing path, which looks for a scale that
                    // passes.
                    if (IBST.eta_act > IBST.eta_all)
                    {
                        Set_upper_iteration_limita6b7efa3_3ec3_46b1_95b6_9dd880168b18(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, Service);
                        // Grows the profile until a trial passes (eta_lower at or below eta_all)
                        // or maxLoop trials have run. Each pass sets a trial, rechecks it, records
                        // the result and adjusts the step.
                        while (Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower > IBST.eta_all && Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop < Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop)
                        {
                            Set_section_properties(ref IBST, ref pcStiffenerSpan, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_red, ref Set_section_properties_newSectProp, Service);
                            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017d46ebec_cd7b_4e4d_91cc_9c5d3fe9d875(ref IBST, Service);
                            Save_resulting_eta(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, Service);
                            Increment_loop_counterb4d67ede_420d_4b9d_bb1e_9770b301e185(ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, Service);
                        }
                        Test1(Service);
                    }
                    else
                    {
                        // Shrinking path, using the mirrored setup, trial and bookkeeping steps.
                        Set_lower_iteration_limit094a02de_fd7d_47b2_bfa2_19f15a3cc2c4(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, Service);
                        while (Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower > IBST.eta_all && Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop < Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop)
                        {
                            Set_section_properties9b278bf7_e5e9_4cae_bc34_f9ae8823b723(ref IBST, ref pcStiffenerSpan, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_step, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_red, ref Set_section_properties_newSectProp, Service);
                            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017be464c0_12ad_4d2d_9ea8_89da059bcdde(ref IBST, Service);
                            Save_resulting_eta806d361f_f3af_4c7e_b8a3_bf868cf31144(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, Service);
                            Increment_loop_counter6c27fcd3_0f5b_43ba_b5fc_1807b41832f6(ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop, Service);
                        }
                    }
                    // Decides whether the bisection gets a fresh iteration budget.
                    Reset_loop_count(ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop, ref Reset_loop_countfd25c9f4_5a95_46bb_8671_c917bdfc3cf7_test_var, Service);
                    // Bisects between the failing scale_upper and the passing scale_lower. It
                    // stops when the last trial's eta is within 0.005 of eta_all, the cap is
                    // reached, or the bracket is 0.0001 or narrower. On entry eta_cur is still the
                    // 0 set by Variables, so the first test compares eta_all against zero.
                    while (Math.Abs(Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_cur - IBST.eta_all) > 0.005 && Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop < Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop && Math.Abs(Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper - Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower) > 0.0001)
                    {
                        Set_section_properties101b8b2d_79ef_4ade_9016_ef6b69248e0c(ref IBST, ref pcStiffenerSpan, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_red, ref Set_section_properties_newSectProp, Service);
                        Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001ece0a63e_430b_4aed_8619_cb989d2a7024(ref IBST, Service);
                        Prepare_next_step9a9a9ff5_e0c4_4349_8a12_ac7255835574(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_eta_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_upper, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_lower, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_scale_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, Service);
                    }


                    // Slenderness minima are computed after the search and before Set_result,
                    // which uses them as floors.
                    Declare_slenderness_result(ref pcStiffenerSpan, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_prStiffenerSpan, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_prGeneralStiffener, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_ruleServiceInterface, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_ruleEdition, Service);
                    Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001(ref XPositionInmm, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_prGeneralStiffener, ref Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001e2eeb792_9f31_4e73_a361_b1b69de37d01_slendernessResult, ref Declare_slenderness_resultca4991f8_f96d_4346_94b0_2e7696aecfad_ruleEdition, Service);
                    // Must run before the restore below, because it reads IBST.Z and eta_act of
                    // the last trial.
                    Set_result(ref IBST, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_cur, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_curLoop, ref Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_maxLoop, ref Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001e2eeb792_9f31_4e73_a361_b1b69de37d01_slendernessResult, Service);

                    // Put the original profile back and rerun the check so eta_act matches it again.
                    IBST.h_w = Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_h_w_orig;
                    // Dimensions come from the Variables snapshot and properties from the Restore_
                    // locals; the restore writes none of the *_req fields set above.
                    IBST.t_w = Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_w_orig;
                    IBST.t_f = Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_t_f_orig;
                    IBST.b_f = Variablesfa40720e_c06e_43a9_b7e9_7902c538d537_b_f_orig;
                    IBST.t_w_red = Restore_t_w_red_orig;
                    IBST.I = Restore_I_orig;
                    IBST.A_w = Restore_A_w_orig;
                    IBST.A_f = Restore_A_f_orig;
                    IBST.A_s = Restore_A_s_orig;
                    IBST.w_na = Restore_w_na_orig;
                    IBST.Z = Restore_Z_orig;
                    Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001ece0a63e_430b_4aed_8619_cb989d2a7024(ref IBST, Service);
                }
                else
                {
                    Z_req___Z(ref IBST, Service);
                }
            }
            #endregion







            // Results are delivered through the IBST object; the return value is always true.
            return true;
        }

    }
}
