/*
 * Sizes a buckling stiffener so that the utilisation eta_act held on the IBST object comes down to
 * the allowable eta_all. It does this by scaling the stiffener cross-section and, for pitch
 * mid-span buckling, the attached plate thickness. RunLinkCompiled drives every step: it snapshots
 * the original dimensions, then grows a scale factor until utilisation falls to or below eta_all,
 * then bisects between the last failing and the last passing scale, re-running the external
 * interaction task after each change. The final dimensions are checked against slenderness minima
 * and written to the *_req fields, and the plate search repeats the same grow-then-bisect pattern
 * on t_p with fresh plate factors C_x. Steps share state only through RunLinkCompiled's ref locals
 * and the IBST and prStiffener objects they mutate; every step returns true, and the driver
 * ignores those results.
 */
namespace Scripting
{
    using System;
    using Allegro.Core;
    using Allegro.TaskExecution;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.MELVENIX_RV5;
    
    
    /// <summary>
    /// Holds only static step methods and the RunLinkCompiled driver that calls them in a fixed
    /// order; no instance state is kept, so each run works on the locals the driver creates for it.
    /// </summary>
    public class CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shared AllRuleBases.Instance, through which the steps reach the rule formulas
        /// t_w_reduced_sc_OK, b_eff_sc_OK and b_eff_1_sc_OK; each access returns that same
        /// instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Seeds every working variable of one run: it copies the original section and plate values
        /// from IBST and sets the counters, bounds and plate-calculation defaults. All later steps
        /// read or overwrite these through ref, so it must run before anything else.
        /// </summary>
        public static bool Variablesb3b843ff_39e1_4879_80ce_0bc353f1fb8c(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double t_f_orig, 
                    ref double h_w_orig, 
                    ref double t_w_orig, 
                    ref double b_f_orig, 
                    ref double t_p_orig, 
                    ref double tau_orig, 
                    ref double eta_act_orig, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref double t_p_cur, 
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double eta_cur, 
                    ref double scale_upper, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    ref int curLoop, 
                    ref int maxLoop, 
                    ref double t_w_red, 
                    ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2, 
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP1, 
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP2, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, 
                    ref double E, 
                    ref double nu, 
                    ref double C_x1, 
                    ref double C_x2, 
                    ref double C_x_FEA, 
                    ref double sigma_x1, 
                    ref double sigma_x2, 
                    ref double sigma_y1, 
                    ref double sigma_y2, 
                    ref double psi_x1, 
                    ref double psi_x2, 
                    ref double psi_y1, 
                    ref double psi_y2, 
                    ref double tau_1, 
                    ref double tau_2, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref double b_1, 
                    ref double b_2, 
                    ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, 
                    ref bool isFEACalc, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Originals are captured before any scaling, because each scaled dimension is later
            // computed as scale times original; this keeps successive trial scales from
            // compounding, and Reset_interface_object restores IBST from these values.
            t_f_orig = IBST.t_f;
            h_w_orig = IBST.h_w;
            t_w_orig = IBST.t_w;
            b_f_orig = IBST.b_f;
            t_p_orig = IBST.t_p;
            tau_orig = IBST.tau;
            // eta_act_orig keeps the unsized utilisation; the driver later compares it with
            // eta_all to decide whether the plate search runs, after the section search has
            // overwritten IBST.eta_act.
            eta_act_orig = IBST.eta_act;
            t_f_cur = 0;
            h_w_cur = 0;
            t_w_cur = 0;
            b_f_cur = 0;
            t_p_cur = 0;
            eta_upper = 0;
            eta_lower = 0;
            eta_cur = 0;
            scale_upper = 0;
            scale_lower = 0;
            scale_cur = 0;
            scale_step = 0;
            curLoop = 0;
            // maxLoop caps every search loop at 100 passes; each loop also tests curLoop <
            // maxLoop, and several result steps treat reaching the cap as not converged.
            maxLoop = 100;
            t_w_red = 0;
            resultsSB = null;
            resultsPB1_cur = null;
            resultsPB2_cur = null;
            resultsPB1 = null;
            resultsPB2 = null;
            IBPP1 = null;
            IBPP2 = null;
            prEPP1 = null;
            prEPP2 = null;
            prEPP_FEA = null;
            // E and nu are fixed here and passed unchanged to every plate buckling call; nothing
            // in this class changes them afterwards.
            E = 206000;
            nu = 0.3;
            // C_x1, C_x2 and C_x_FEA start at 1 and all psi values start at 1, so a plate search
            // that never runs the plate task still hands neutral values onward.
            C_x1 = 1;
            C_x2 = 1;
            C_x_FEA = 1;
            sigma_x1 = 0;
            sigma_x2 = 0;
            sigma_y1 = 0;
            sigma_y2 = 0;
            psi_x1 = 1;
            psi_x2 = 1;
            psi_y1 = 1;
            psi_y2 = 1;
            tau_1 = 0;
            tau_2 = 0;
            S = 0;
            isTrvStiffener = false;
            b_1 = 0;
            b_2 = 0;
            ISS = null;
            isFEACalc = false;
            return true;
        }
        
        /// <summary>
        /// Zeroes the required-dimension outputs at the start of a sizing run. A result branch that
        /// does not write h_w_req or Z_req therefore leaves them at 0 rather than at a value from
        /// an earlier run. t_p_req is not touched here.
        /// </summary>
        public static bool Initializedd65e843_b994_468f_8492_70f7260c0552(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.t_f_req = 0;
            IBST.h_w_req = 0;
            IBST.t_w_req = 0;
            IBST.b_f_req = 0;
            IBST.Z_req = 0;
            return true;
        }
        
        /// <summary>
        /// Loads the current effective plate width and net plate thickness from IBST into
        /// prStiffener, so later GetPropertiesForScaledStiffener calls compute properties against
        /// the same attached plate that IBST describes.
        /// </summary>
        public static bool Set_Unscaled_section_properties(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prStiffener.PlateEffectiveWidth = IBST.b_eff;
            prStiffener.PlateNetThickness = IBST.t_p;
            return true;
        }
        
        /// <summary>
        /// Opens the section growth search when the stiffener is over-utilised. The starting scale
        /// is 1 with the measured eta as eta_upper, and the step is half the excess utilisation,
        /// never less than 0.05. Example: eta_act 1.3 and eta_all 1.0 give a step of max(0.05,
        /// 0.15) = 0.15, so the first trial scale is 1.15.
        /// </summary>
        public static bool Set_upper_iteration_limitf30b00c5_3f78_4923_9b29_34cef7017343(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double scale_upper, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_upper = IBST.eta_act;
            scale_upper = 1;
            scale_cur = 1;
            scale_step = System.Math.Max(0.05, (IBST.eta_act - IBST.eta_all) / 2);
            // eta_lower is set above eta_all only so that the loop test eta_lower > eta_all holds
            // on the first pass; the loop's first Save step replaces it with a real result.
            eta_lower = IBST.eta_all + 1;
            return true;
        }
        
        /// <summary>
        /// One growth step of the section search: advance the scale, resize web and flange, rebuild
        /// the section properties on IBST, and leave IBST ready for the interaction task. The
        /// caller must run the interaction task next, or eta_act will not match the new section.
        /// </summary>
        public static bool Set_section_properties(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_f_orig, 
                    ref double h_w_orig, 
                    ref double t_w_orig, 
                    ref double b_f_orig, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    ref double t_w_red, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The step is added before scaling, so the first pass after Set_upper_iteration_limit
            // already evaluates 1 + step and never re-evaluates scale 1.
            scale_cur = (scale_cur + scale_step);
            // h_w, t_w, t_f and b_f all use the same factor applied to their originals. Example:
            // scale 1.15 on an original h_w of 200 gives 230, and t_w of 10 gives 11.5.
            h_w_cur = (scale_cur * h_w_orig);
            t_w_cur = (scale_cur * t_w_orig);
            t_f_cur = (scale_cur * t_f_orig);
            b_f_cur = (scale_cur * b_f_orig);
            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;
            // t_w_red defaults to the scaled web thickness; only the Web stiffener type replaces
            // it with the rule-reduced value below.
            IBST.t_w_red = t_w_cur;
            if ((prStiffener.StiffenerType == StiffenerTypeEnum.Web))
            {
                // For the Web type the reduced web thickness comes from the rule formula, which
                // uses the scaled web height and thickness, the spacing and the current b_eff_1.
                // It is stored on IBST and passed into the property calculation.
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
                IBST.t_w_red = t_w_red;
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
            }
            else
            {
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            // The interaction task reads I, areas, neutral axis and Z from IBST, so all of these
            // must be refreshed from the new section before it runs.
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            // Both areas are multiplied by 100, and A_f is derived as total minus web. Any change
            // of factor must be applied to NetWebArea and NetArea together, or A_f goes wrong.
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            // w_na adds half of prStiffener's net plate thickness to the neutral-axis value of the
            // plate-plus-stiffener section.
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            // For ButtsBuckling, Z gets the top-of-stiffener modulus; every other mode gets the
            // bottom one.
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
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
        /// Runs the external stiffener interaction check on IBST. The steps that follow read its
        /// result from IBST.eta_act, so this call must sit between the section or plate update and
        /// the Save or Prepare step.
        /// </summary>
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        
        /// <summary>
        /// Records the eta of the trial just evaluated as eta_lower and its scale as scale_lower.
        /// After the growth loop ends these form the passing end of the bisection bracket.
        /// </summary>
        public static bool Save_resulting_eta76959f5a_6653_48f4_916a_7859e6922346(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_lower, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_lower = IBST.eta_act;
            scale_lower = scale_cur;
            return true;
        }
        
        /// <summary>
        /// Counts one growth pass and backs off when growth made things worse. If the new eta
        /// exceeds the starting eta_upper, the scale goes back by one step and the step halves.
        /// Example: eta_upper 1.3, step 0.15, trial 1.15 gives eta 1.35, so scale_cur returns to
        /// 1.0 and the step becomes 0.075, making the next trial 1.075.
        /// </summary>
        public static bool Increment_loop_counter7efccbed_e289_41d6_a0d4_df0b17b73551(
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    ref int curLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = (curLoop + 1);
            // eta_upper is not refreshed during growth, so the comparison is always against the
            // utilisation measured at scale 1.
            if ((eta_lower > eta_upper))
            {
                scale_cur = (scale_cur - scale_step);
                scale_step = (scale_step / 2);
            }
            return true;
        }
        
        public static bool Test1e13a7e46_1188_4918_aee0_d7865bc05332(
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        
        /// <summary>
        /// Mirror of Set_upper_iteration_limit for an under-utilised stiffener: scale starts at 1
        /// with eta_lower as the measured eta. The step is half the spare utilisation, never less
        /// than 0.05. Example: eta_act 0.6 and eta_all 1.0 give a step of 0.2.
        /// </summary>
        public static bool Set_lower_iteration_limit732243bb_9cf5_4d8e_93b3_d0ea0f667dfc(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_lower, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_lower = IBST.eta_act;
            scale_lower = 1;
            scale_cur = 1;
            scale_step = System.Math.Max(0.05, (IBST.eta_all - IBST.eta_act) / 2);
            return true;
        }
        
        /// <summary>
        /// Shrinking counterpart of Set_section_properties. It lowers scale_cur by the step,
        /// rescales all four dimensions from their originals, and rebuilds I, areas, w_na and Z on
        /// IBST the same way.
        /// </summary>
        public static bool Set_section_properties02666f80_1d6f_4f19_bca8_06a1cbec1225(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_f_orig, 
                    ref double h_w_orig, 
                    ref double t_w_orig, 
                    ref double b_f_orig, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    ref double t_w_red, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Subtracting before scaling means the first pass evaluates 1 − step. Example: step
            // 0.2 gives a first trial at 0.8 of every original dimension.
            scale_cur = (scale_cur - scale_step);
            h_w_cur = (scale_cur * h_w_orig);
            t_w_cur = (scale_cur * t_w_orig);
            t_f_cur = (scale_cur * t_f_orig);
            b_f_cur = (scale_cur * b_f_orig);
            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;
            IBST.t_w_red = t_w_cur;
            if ((prStiffener.StiffenerType == StiffenerTypeEnum.Web))
            {
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
                IBST.t_w_red = t_w_red;
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            else
            {
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900010f0014e8_8d98_4184_aa3a_63da03d20a42(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        
        /// <summary>
        /// Shrink-search counterpart of the Save step: it stores the trial's eta as eta_upper and
        /// its scale as scale_upper.
        /// </summary>
        public static bool Save_resulting_eta2419643c_35ab_4823_8e95_1c2fde52df9c(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_upper, 
                    ref double scale_upper, 
                    ref double scale_cur, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_upper = IBST.eta_act;
            scale_upper = scale_cur;
            return true;
        }
        
        /// <summary>
        /// Counts one shrink pass. If eta_upper is below eta_lower, curLoop is pushed past maxLoop,
        /// which ends the shrink loop through its curLoop &lt; maxLoop test.
        /// </summary>
        public static bool Increment_loop_counter6a133a6a_c939_4701_a141_a9efe0cbd7b5(
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref int curLoop, 
                    ref int maxLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = (curLoop + 1);
            if ((eta_upper < eta_lower))
            {
                // Setting curLoop to maxLoop + 1 also keeps Reset_loop_count from clearing the
                // counter, so the later bisection loop and the curLoop < maxLoop test in
                // Set_result see this path as having used up its budget.
                curLoop = (maxLoop + 1);
            }
            return true;
        }
        
        /// <summary>
        /// Gives the bisection its own 100-pass budget, but only if the first search finished
        /// inside the cap. If it ran out (curLoop ≥ maxLoop), the counter is kept, so the bisection
        /// loop does not start and Set_result takes its non-converged branch. test_var only
        /// receives maxLoop.
        /// </summary>
        public static bool Reset_loop_count287b8500_1b60_4bf5_891d_7034359d8add(
                    ref int curLoop, 
                    ref int maxLoop, 
                    ref int test_var, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            test_var = maxLoop;
            if ((curLoop < maxLoop))
            {
                curLoop = 0;
            }
            return true;
        }
        
        /// <summary>
        /// One bisection step on the section: it sets scale_cur to the midpoint of the bracket and
        /// resizes and rebuilds IBST exactly as the growth step does.
        /// </summary>
        public static bool Set_section_properties8053c1be_cd32_4ffd_8ae7_5bf1d4a517c0(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_f_orig, 
                    ref double h_w_orig, 
                    ref double t_w_orig, 
                    ref double b_f_orig, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref double scale_upper, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    ref double t_w_red, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Example: growth ends with scale_upper 1.0 at eta 1.3 and scale_lower 1.3 at eta
            // 0.95, so the trial is 1.15. If that trial gives eta 1.1, the next trial is (1.15 +
            // 1.3) / 2 = 1.225.
            scale_cur = ((scale_upper + scale_lower) / 2);
            h_w_cur = (scale_cur * h_w_orig);
            t_w_cur = (scale_cur * t_w_orig);
            t_f_cur = (scale_cur * t_f_orig);
            b_f_cur = (scale_cur * b_f_orig);
            IBST.h_w = h_w_cur;
            IBST.t_w = t_w_cur;
            IBST.t_f = t_f_cur;
            IBST.b_f = b_f_cur;
            IBST.t_w_red = t_w_cur;
            if ((prStiffener.StiffenerType == StiffenerTypeEnum.Web))
            {
                Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
                IBST.t_w_red = t_w_red;
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
            }
            else
            {
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001c8112cb2_7568_47a5_93b2_628c7d635ecc(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        
        /// <summary>
        /// Narrows the bracket with the eta just computed. A trial above eta_all replaces the
        /// failing end (eta_upper, scale_upper); otherwise it replaces the passing end. It also
        /// counts the pass.
        /// </summary>
        public static bool Prepare_next_step47db1e45_c60a_4a33_93ce_587b8823eda2(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double eta_cur, 
                    ref double scale_upper, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    ref int curLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // eta_cur is what the bisection loop tests against eta_all with a 0.005 tolerance, so
            // it must be copied here after every interaction run.
            eta_cur = IBST.eta_act;
            // A trial exactly at eta_all counts as passing and moves the lower end.
            if ((eta_cur > IBST.eta_all))
            {
                eta_upper = eta_cur;
                scale_upper = scale_cur;
            }
            else
            {
                eta_lower = eta_cur;
                scale_lower = scale_cur;
            }
            curLoop = (curLoop + 1);
            return true;
        }
        
        /// <summary>
        /// Builds a new slenderness input object from the final scaled dimensions, adding each
        /// corrosion addition back to get gross sizes for the slenderness task.
        /// </summary>
        public static bool Initialize_Interface_object(
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ISS = new ISlendernessStiffener();
            ISS.StiffenerType = prStiffener.StiffenerType;
            // IsLongitudinal is always set true, and l, R_eH_plate and A_eff are set to 0, so the
            // slenderness task receives only stiffener geometry, corrosion additions and stiffener
            // yield.
            ISS.IsLongitudinal = true;
            // h_gross is the scaled web height less half the plate corrosion addition, plus the
            // scaled flange thickness and half the flange addition. Example: h_w 230, t_f 12,
            // plate addition 2 and flange addition 2 give (230 − 1) + (12 + 1) = 242.
            ISS.h_gross = ((h_w_cur 
                        - (prStiffener.CorrosionAdditionPlate / 2)) 
                        + (t_f_cur + (prStiffener.CorrosionAdditionFlange / 2)));
            // For the Web type the flange gross sizes are 0. Other types get the scaled flange
            // width and thickness plus additions; the width uses the web corrosion addition as
            // written.
            if ((prStiffener.StiffenerType == StiffenerTypeEnum.Web))
            {
                ISS.b_f_gross = 0;
                ISS.t_f_gross = 0;
            }
            else
            {
                ISS.b_f_gross = (b_f_cur + prStiffener.CorrosionAdditionWeb);
                ISS.t_f_gross = (t_f_cur + prStiffener.CorrosionAdditionFlange);
            }
            ISS.t_w_gross = (t_w_cur + prStiffener.CorrosionAdditionWeb);
            ISS.tc_w = prStiffener.CorrosionAdditionWeb;
            ISS.tc_f = prStiffener.CorrosionAdditionFlange;
            ISS.tc_p = prStiffener.CorrosionAdditionPlate;
            ISS.R_eH_stiffener = prStiffener.Yield;
            ISS.l = 0;
            ISS.R_eH_plate = 0;
            ISS.A_eff = 0;
            return true;
        }
        
        /// <summary>
        /// Runs the slenderness requirement task on ISS. Set_result then reads t_f_min, t_w_min and
        /// b_f_min from ISS, so this call must come between Initialize_Interface_object and
        /// Set_result.
        /// </summary>
        public static bool Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001(
                    ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS, Service);
            return true;
        }
        
        /// <summary>
        /// Writes the section sizing result. When the bisection finished within budget, or the last
        /// eta is within 0.1 of eta_all, each dimension becomes the larger of the scaled size and
        /// the slenderness minimum. Otherwise only the slenderness minima are written.
        /// </summary>
        public static bool Set_result7a31126e_0dee_48c2_b863_63d66adedfae(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double t_f_cur, 
                    ref double h_w_cur, 
                    ref double t_w_cur, 
                    ref double b_f_cur, 
                    ref int curLoop, 
                    ref int maxLoop, 
                    ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // curLoop < maxLoop means the bisection reached its 0.005 tolerance inside 100 passes.
            // The 0.1 band also accepts a capped run whose last eta is close enough.
            if (((curLoop < maxLoop) 
                        || (System.Math.Abs((IBST.eta_act - IBST.eta_all)) < 0.1)))
            {
                IBST.h_w_req = h_w_cur;
                // Example: scaled t_f 11.5 with a slenderness minimum of 12 gives t_f_req 12.
                // h_w_req and Z_req are not compared with any minimum and take the scaled values
                // directly.
                IBST.t_f_req = System.Math.Max(t_f_cur, ISS.t_f_min);
                IBST.t_w_req = System.Math.Max(t_w_cur, ISS.t_w_min);
                IBST.b_f_req = System.Math.Max(b_f_cur, ISS.b_f_min);
                // Z_req is IBST.Z as set by the last section rebuild, that is, the modulus of the
                // final evaluated scale.
                IBST.Z_req = IBST.Z;
            }
            else
            {
                // In this branch h_w_req and Z_req keep the 0 written by Initialize at the start
                // of the run.
                IBST.t_f_req = ISS.t_f_min;
                IBST.t_w_req = ISS.t_w_min;
                IBST.b_f_req = ISS.b_f_min;
            }
            return true;
        }
        
        /// <summary>
        /// Puts IBST and prStiffener back to the unscaled section before the plate search, so that
        /// only plate thickness varies from here on. It restores the original dimensions and
        /// eta_act, reloads the plate values into prStiffener, recomputes the section properties
        /// and clears the loop counter.
        /// </summary>
        public static bool Reset_interface_object(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_f_orig, 
                    ref double h_w_orig, 
                    ref double t_w_orig, 
                    ref double b_f_orig, 
                    ref double eta_act_orig, 
                    ref double scale_cur, 
                    ref int curLoop, 
                    ref double t_w_red, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.h_w = h_w_orig;
            IBST.t_w = t_w_orig;
            IBST.t_f = t_f_orig;
            IBST.b_f = b_f_orig;
            // Restoring eta_act matters because Set_upper_iteration_limitd48bc45f copies
            // IBST.eta_act as the plate search's starting eta_upper.
            IBST.eta_act = eta_act_orig;
            // The section search never changed IBST.b_eff or IBST.t_p, so prStiffener gets the
            // original plate values here.
            prStiffener.PlateEffectiveWidth = IBST.b_eff;
            prStiffener.PlateNetThickness = IBST.t_p;
            // The reduced web thickness is recomputed from the original web height and thickness
            // for the Web type, matching how the search steps set it.
            IBST.t_w_red = t_w_orig;
            if ((prStiffener.StiffenerType == StiffenerTypeEnum.Web))
            {
                Rules.t_w_reduced_sc_OK(t_w_orig, h_w_orig, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
                IBST.t_w_red = t_w_red;
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
            }
            else
            {
                newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
            }
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            // Clearing curLoop gives the plate growth loop and the plate bisection loop one shared
            // 100-pass budget; the counter is not cleared again between them.
            curLoop = 0;
            return true;
        }
        
        /// <summary>
        /// Finds the plate panels on both sides of the stiffener and, when both exist, the plate
        /// buckling results that belong to the stiffener's governing load case. It also decides
        /// whether the plate search uses the direct-strength panel instead.
        /// </summary>
        public static bool Get_EPP_results(
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, 
                    ref bool isFEACalc, 
                    ref int i, 
                    ref bool found, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // GetAttachedEPPs fills prEPP1 and prEPP2 through ref; either may come back null.
            prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);
            // The direct-strength path is taken only when at least one attached panel is missing
            // and prStiffener offers a PanelForDirectStrengthAnalaysis. With both panels present
            // it is always false.
            isFEACalc = (((prEPP1 == null) 
                        || (prEPP2 == null)) 
                        && (prStiffener.PanelForDirectStrengthAnalaysis != null));
            if (((prEPP1 != null) 
                        && (prEPP2 != null)))
            {
                // The governing results object is the one prStiffener reports as having the
                // maximum buckling utilisation; the plate results are matched to it.
                resultsSB = ((RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults)(prStiffener.MaxBucklingUtilisationBucklingResultsObject));
                found = false;
                // The loop stops at the first match because found is part of the condition. If
                // nothing matches, resultsPB1 stays null and the plate data step falls back to
                // stresses on IBST.
                for (i = 0; ((i < prEPP1.BucklingResults.Count) 
                            && (found == false)); i = (i + 1))
                {
                    resultsPB1_cur = ((RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)(prEPP1.BucklingResults[i]));
                    // A match needs all five keys equal: load scenario, load condition, load case,
                    // SagHog and stress combination case.
                    if ((((resultsPB1_cur.loadScenario == resultsSB.loadScenario) 
                                && (resultsPB1_cur.loadCondition == resultsSB.loadCondition)) 
                                && (resultsPB1_cur.loadCase == resultsSB.loadCase)) 
                                && ((resultsPB1_cur.SagHog == resultsSB.SagHog) 
                                && (resultsPB1_cur.stressCombinationCase == resultsSB.stressCombinationCase)))
                    {
                        found = true;
                        resultsPB1 = resultsPB1_cur;
                    }
                }
                // found is cleared so that the second panel's search is independent of the first.
                found = false;
                for (i = 0; ((i < prEPP2.BucklingResults.Count) 
                            && (found == false)); i = (i + 1))
                {
                    resultsPB2_cur = ((RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)(prEPP2.BucklingResults[i]));
                    if ((((resultsPB2_cur.loadScenario == resultsSB.loadScenario) 
                                && (resultsPB2_cur.loadCondition == resultsSB.loadCondition)) 
                                && (resultsPB2_cur.loadCase == resultsSB.loadCase)) 
                                && ((resultsPB2_cur.SagHog == resultsSB.SagHog) 
                                && (resultsPB2_cur.stressCombinationCase == resultsSB.stressCombinationCase)))
                    {
                        found = true;
                        resultsPB2 = resultsPB2_cur;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Opens the plate growth search from the restored utilisation. Unlike the section variant,
        /// the step is the whole excess, not half of it, still with a floor of 0.05. Example:
        /// eta_act 1.3 and eta_all 1.0 give a step of 0.3, so the first plate trial is 1.3 ×
        /// t_p_orig.
        /// </summary>
        public static bool Set_upper_iteration_limitd48bc45f_5218_4b3a_8ab6_4b5b3866a302(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double scale_upper, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_upper = IBST.eta_act;
            scale_upper = 1;
            scale_cur = 1;
            scale_step = System.Math.Max(0.05, (IBST.eta_act - IBST.eta_all));
            eta_lower = IBST.eta_all + 1;
            return true;
        }
        
        /// <summary>
        /// One plate growth step: advance the scale by the step and derive the trial thickness from
        /// the original. Example: t_p_orig 10, scale 1.3 gives t_p_cur 13. There is no back-off
        /// here, so a plate that never reaches eta_all grows each pass until the budget is spent.
        /// </summary>
        public static bool Update_plate_thickness(
                    ref double t_p_orig, 
                    ref double t_p_cur, 
                    ref double scale_cur, 
                    ref double scale_step, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            scale_cur = (scale_cur + scale_step);
            t_p_cur = (scale_cur * t_p_orig);
            return true;
        }
        
        /// <summary>
        /// Prepares stresses for both plate sides at the trial thickness. Each side uses its
        /// matched panel results when both panel and results exist, and the stresses on IBST
        /// otherwise.
        /// </summary>
        public static bool Initialize_plate_buckling_data(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double t_p_orig, 
                    ref double t_p_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, 
                    ref double sigma_x1, 
                    ref double sigma_x2, 
                    ref double sigma_y1, 
                    ref double sigma_y2, 
                    ref double psi_x1, 
                    ref double psi_x2, 
                    ref double psi_y1, 
                    ref double psi_y2, 
                    ref double tau_1, 
                    ref double tau_2, 
                    ref double S, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((prEPP1 != null) 
                        && (resultsPB1 != null)))
            {
                // A panel with a positive MaxRadius and a radius-to-thickness ratio of at most
                // 2500 takes the stored stresses unchanged, whatever its long-side direction.
                if ((((prEPP1.MaxRadius > 0) 
                            && (t_p_cur > 0)) 
                            && ((prEPP1.MaxRadius / t_p_cur) <= 2500)))
                {
                    sigma_x1 = resultsPB1.sigma_x;
                    sigma_y1 = resultsPB1.sigma_y;
                    // Shear is rescaled so that tau times thickness stays at its original value.
                    // Example: tau 50 at t_p_orig 10 becomes 50 × 10 / 12 ≈ 41.7 at t_p_cur 12.
                    // Normal stresses are not rescaled.
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                else if ((prEPP1.LongSideDirection == LongSideDirectionEnum.X))
                {
                    sigma_x1 = resultsPB1.sigma_x;
                    sigma_y1 = resultsPB1.sigma_y;
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                else
                {
                    // Any other panel has sigma_x and sigma_y swapped; psi_x and psi_y are not
                    // swapped.
                    sigma_x1 = resultsPB1.sigma_y;
                    sigma_y1 = resultsPB1.sigma_x;
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                // S is shared by both sides, so when side 2 also has results its value replaces
                // this one.
                S = resultsPB1.S;
            }
            else
            {
                // The fallback uses IBST stresses with psi_x fixed at 1 and psi_y taken from
                // IBST.psi.
                sigma_x1 = IBST.sigma_x;
                sigma_y1 = IBST.sigma_y;
                // The Update step sets IBST.tau to tau_orig × t_p_orig / t_p_cur and IBST.t_p to
                // t_p_cur, so this product stays tau_orig × t_p_orig and gives the same result as
                // the panel branch on every pass.
                tau_1 = ((IBST.tau * IBST.t_p) 
                            / t_p_cur);
                psi_x1 = 1;
                psi_y1 = IBST.psi;
                S = IBST.S;
            }
            if (((prEPP2 != null) 
                        && (resultsPB2 != null)))
            {
                if ((((prEPP2.MaxRadius > 0) 
                            && (t_p_cur > 0)) 
                            && ((prEPP2.MaxRadius / t_p_cur) <= 2500)))
                {
                    sigma_x2 = resultsPB2.sigma_x;
                    sigma_y2 = resultsPB2.sigma_y;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                else if ((prEPP2.LongSideDirection == LongSideDirectionEnum.X))
                {
                    sigma_x2 = resultsPB2.sigma_x;
                    sigma_y2 = resultsPB2.sigma_y;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                else
                {
                    sigma_x2 = resultsPB2.sigma_y;
                    sigma_y2 = resultsPB2.sigma_x;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                // Written last, so S always ends up from side 2's results or from IBST.
                S = resultsPB2.S;
            }
            else
            {
                sigma_x2 = IBST.sigma_x;
                sigma_y2 = IBST.sigma_y;
                tau_2 = ((IBST.tau * IBST.t_p) 
                            / t_p_cur);
                psi_x2 = 1;
                psi_y2 = IBST.psi;
                S = IBST.S;
            }
            return true;
        }
        
        /// <summary>
        /// Picks the direct-strength panel from prStiffener for the plate task when isFEACalc is
        /// set; it is fetched again on every pass.
        /// </summary>
        public static bool Get_EPP_from_Direct_strength_calc(
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prEPP_FEA = prStiffener.PanelForDirectStrengthAnalaysis;
            return true;
        }
        
        /// <summary>
        /// Thin wrapper over the plate buckling task. All arguments go by ref, so anything the task
        /// writes, including C_x and b, comes back to the caller.
        /// </summary>
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    ref double t_p, 
                    ref double sigma_x, 
                    ref double sigma_y, 
                    ref double tau, 
                    ref double psi_x, 
                    ref double psi_y, 
                    ref double C_x, 
                    ref double b, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // RunLinkCompiled takes its arguments in a different order from this wrapper's
            // parameter list; they are matched by name here.
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        /// <summary>
        /// On the direct-strength path a single C_x_FEA from one plate run is used for both sides
        /// of the stiffener.
        /// </summary>
        public static bool Set_C_x1_and_C_x2(
                    ref double C_x1, 
                    ref double C_x2, 
                    ref double C_x_FEA, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Inteface: C_x1=C_x_FEA C_x2=C_x_FEA
            C_x1 = C_x_FEA;
            C_x2 = C_x_FEA;
            return true;
        }
        
        /// <summary>
        /// When one side panel is missing, the other is used for both, so the two plate task calls
        /// that follow each get a panel. If both are null, both stay null.
        /// </summary>
        public static bool Update_EPPs(
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Dataflow: UPDATE_VALUE prEPP1 Src=prEPP2
            // Dataflow: UPDATE_VALUE prEPP2 Src=prEPP1
            if ((prEPP1 == null))
            {
                prEPP1 = prEPP2;
            }
            if ((prEPP2 == null))
            {
                prEPP2 = prEPP1;
            }
            return true;
        }
        
        /// <summary>
        /// This wrapper's parameters are in reverse order (b first, prEPP last), so the call site
        /// must pass its temporaries in that order. The forward to the task is matched by name.
        /// </summary>
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001675450e5_9a9e_486f_8a46_4abee5df64e1(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref double b, 
                    ref double C_x, 
                    ref double psi_y, 
                    ref double psi_x, 
                    ref double tau, 
                    ref double sigma_y, 
                    ref double sigma_x, 
                    ref double t_p, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001ab105957_47a3_4f16_bba7_16418016828f(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    ref double t_p, 
                    ref double sigma_x, 
                    ref double sigma_y, 
                    ref double tau, 
                    ref double psi_x, 
                    ref double psi_y, 
                    ref double C_x, 
                    ref double b, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        /// <summary>
        /// Applies a plate trial to IBST. It stores C_x1 and C_x2, recomputes both effective
        /// widths, sets the trial thickness and rescaled shear, and rebuilds the section properties
        /// for a plate scaled by t_p_cur / t_p_orig at the new b_eff.
        /// </summary>
        public static bool Update_stiffener_buckling_interface_object(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_p_orig, 
                    ref double tau_orig, 
                    ref double t_p_cur, 
                    ref double C_x1, 
                    ref double C_x2, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    ref double b_eff, 
                    ref double b_eff_1, 
                    ref double scaleFac, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Inputs: C_x1=C_x1 C_x2=C_x2
            IBST.C_x1 = C_x1;
            IBST.C_x2 = C_x2;
            b_eff = 0;
            b_eff_1 = 0;
            // b_eff uses l_eff as well as spacing, the neighbouring spacings and sigma_x; b_eff_1
            // uses the same inputs without l_eff.
            Rules.b_eff_sc_OK(C_x1, C_x2, IBST.l_eff, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff);
            Rules.b_eff_1_sc_OK(C_x1, C_x2, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff_1);
            IBST.b_eff = b_eff;
            IBST.b_eff_1 = b_eff_1;
            IBST.t_p = t_p_cur;
            // Example: tau_orig 50, t_p_orig 10, t_p_cur 13 gives IBST.tau ≈ 38.5, keeping tau ×
            // t_p constant.
            IBST.tau = ((tau_orig * t_p_orig) 
                        / t_p_cur);
            // scaleFac is the plate's own ratio. Example: 13 / 10 gives 1.3 for
            // GetPropertiesForScaledPlate, which also receives the new effective width.
            scaleFac = (t_p_cur / t_p_orig);
            newSectProp = prStiffener.GetPropertiesForScaledPlate(scaleFac, IBST.b_eff);
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            // This variant does not write the trial thickness into prStiffener, so w_na here uses
            // the PlateNetThickness that Reset_interface_object loaded.
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001122b3e9e_1f3d_4d6d_9882_98289a1267c6(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        
        /// <summary>
        /// Records the plate trial's eta and scale as the passing end of the plate bracket. During
        /// growth this end follows every trial until the loop stops.
        /// </summary>
        public static bool Save_resulting_eta4810db87_4a44_4acf_b3e1_430afb95e191(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_lower, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_lower = IBST.eta_act;
            scale_lower = scale_cur;
            return true;
        }
        
        /// <summary>
        /// Plain count of one plate growth pass; the loop stops through its own tests on eta_lower
        /// and curLoop.
        /// </summary>
        public static bool Increment_loop_counter57dd5aca_d2c0_4018_8787_4f761c7fc9c2(
                    ref int curLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = (curLoop + 1);
            return true;
        }
        
        /// <summary>
        /// eta_cur is set 1 above eta_all so that the first test of the plate bisection loop
        /// (|eta_cur − eta_all| &gt; 0.005) holds and at least one pass runs, provided budget
        /// remains.
        /// </summary>
        public static bool Initializec1347ed2_123d_44cb_88ac_94faf533df20(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_cur, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_cur = (IBST.eta_all + 1);
            return true;
        }
        
        /// <summary>
        /// Plate bisection step: scale_cur becomes the midpoint of the bracket and the trial
        /// thickness follows. Example: bracket 1.0 and 1.3 with t_p_orig 10 gives scale 1.15 and
        /// t_p_cur 11.5.
        /// </summary>
        public static bool Update_plate_thicknessb0ce47f4_62b5_4b9a_bb8c_0af8a69dde74(
                    ref double t_p_orig, 
                    ref double t_p_cur, 
                    ref double scale_upper, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            scale_cur = ((scale_upper + scale_lower) / 2);
            t_p_cur = (scale_cur * t_p_orig);
            return true;
        }
        
        /// <summary>
        /// Same stress preparation as Initialize_plate_buckling_data, used in the plate bisection
        /// loop: panel results when present, with the radius, long-side and swap rules and shear
        /// rescaled to t_p_cur, and IBST stresses otherwise.
        /// </summary>
        public static bool Initialize_plate_buckling_dataa8f04a29_d281_494a_ae2b_0b17667b22fc(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double t_p_orig, 
                    ref double t_p_cur, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1, 
                    ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, 
                    ref double sigma_x1, 
                    ref double sigma_x2, 
                    ref double sigma_y1, 
                    ref double sigma_y2, 
                    ref double psi_x1, 
                    ref double psi_x2, 
                    ref double psi_y1, 
                    ref double psi_y2, 
                    ref double tau_1, 
                    ref double tau_2, 
                    ref double S, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((prEPP1 != null) 
                        && (resultsPB1 != null)))
            {
                if ((((prEPP1.MaxRadius > 0) 
                            && (t_p_cur > 0)) 
                            && ((prEPP1.MaxRadius / t_p_cur) <= 2500)))
                {
                    sigma_x1 = resultsPB1.sigma_x;
                    sigma_y1 = resultsPB1.sigma_y;
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                else if ((prEPP1.LongSideDirection == LongSideDirectionEnum.X))
                {
                    sigma_x1 = resultsPB1.sigma_x;
                    sigma_y1 = resultsPB1.sigma_y;
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                else
                {
                    sigma_x1 = resultsPB1.sigma_y;
                    sigma_y1 = resultsPB1.sigma_x;
                    tau_1 = ((resultsPB1.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x1 = resultsPB1.psi_x;
                    psi_y1 = resultsPB1.psi_y;
                }
                S = resultsPB1.S;
            }
            else
            {
                sigma_x1 = IBST.sigma_x;
                sigma_y1 = IBST.sigma_y;
                tau_1 = ((IBST.tau * IBST.t_p) 
                            / t_p_cur);
                psi_x1 = 1;
                psi_y1 = IBST.psi;
                S = IBST.S;
            }
            if (((prEPP2 != null) 
                        && (resultsPB2 != null)))
            {
                if ((((prEPP2.MaxRadius > 0) 
                            && (t_p_cur > 0)) 
                            && ((prEPP2.MaxRadius / t_p_cur) <= 2500)))
                {
                    sigma_x2 = resultsPB2.sigma_x;
                    sigma_y2 = resultsPB2.sigma_y;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                else if ((prEPP2.LongSideDirection == LongSideDirectionEnum.X))
                {
                    sigma_x2 = resultsPB2.sigma_x;
                    sigma_y2 = resultsPB2.sigma_y;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                else
                {
                    sigma_x2 = resultsPB2.sigma_y;
                    sigma_y2 = resultsPB2.sigma_x;
                    tau_2 = ((resultsPB2.tau * t_p_orig) 
                                / t_p_cur);
                    psi_x2 = resultsPB2.psi_x;
                    psi_y2 = resultsPB2.psi_y;
                }
                S = resultsPB2.S;
            }
            else
            {
                sigma_x2 = IBST.sigma_x;
                sigma_y2 = IBST.sigma_y;
                tau_2 = ((IBST.tau * IBST.t_p) 
                            / t_p_cur);
                psi_x2 = 1;
                psi_y2 = IBST.psi;
                S = IBST.S;
            }
            return true;
        }
        
        /// <summary>
        /// Same as Get_EPP_from_Direct_strength_calc, used in the plate bisection loop.
        /// </summary>
        public static bool Get_EPP_from_Direct_strength_calculation(
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prEPP_FEA = prStiffener.PanelForDirectStrengthAnalaysis;
            return true;
        }
        
        /// <summary>
        /// Reverse-order wrapper for the direct-strength call in the plate bisection loop; the call
        /// site passes b_1 first and prEPP_FEA last to match.
        /// </summary>
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001458f420d_5e87_4489_94ac_6a6cebe400f5(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref double b, 
                    ref double C_x, 
                    ref double psi_y, 
                    ref double psi_x, 
                    ref double tau, 
                    ref double sigma_y, 
                    ref double sigma_x, 
                    ref double t_p, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        /// <summary>
        /// Same broadcast of the single C_x_FEA to both sides, used in the bisection loop.
        /// </summary>
        public static bool Set_C_x1_and_C_x2_from_C_x_FEA(
                    ref double C_x1, 
                    ref double C_x2, 
                    ref double C_x_FEA, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Inteface: C_x1=C_x_FEA C_x2=C_x_FEA
            C_x1 = C_x_FEA;
            C_x2 = C_x_FEA;
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001bc318355_7717_421b_9a25_1278a9572d39(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    ref double t_p, 
                    ref double sigma_x, 
                    ref double sigma_y, 
                    ref double tau, 
                    ref double psi_x, 
                    ref double psi_y, 
                    ref double C_x, 
                    ref double b, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001b4b1bdb6_d175_44d5_b186_d17d0b790f1f(
                    ref double E, 
                    ref double nu, 
                    ref double S, 
                    ref bool isTrvStiffener, 
                    ref double b, 
                    ref double C_x, 
                    ref double psi_y, 
                    ref double psi_x, 
                    ref double tau, 
                    ref double sigma_y, 
                    ref double sigma_x, 
                    ref double t_p, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
            return true;
        }
        
        /// <summary>
        /// Bisection-loop version of the plate update. Besides the IBST changes it also writes the
        /// trial thickness and effective width into prStiffener, so w_na and any later property
        /// call on prStiffener see the trial plate.
        /// </summary>
        public static bool Update_stiffener_buckling_interface_object96308605_ff0d_4057_b563_60de1ca7297b(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, 
                    ref double t_p_orig, 
                    ref double tau_orig, 
                    ref double t_p_cur, 
                    ref double C_x1, 
                    ref double C_x2, 
                    ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, 
                    ref double scaleFac, 
                    ref double b_eff_1, 
                    ref double b_eff, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Inputs: C_x1=C_x1 C_x2=C_x2
            IBST.C_x1 = C_x1;
            IBST.C_x2 = C_x2;
            b_eff = 0;
            b_eff_1 = 0;
            Rules.b_eff_sc_OK(C_x1, C_x2, IBST.l_eff, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff);
            Rules.b_eff_1_sc_OK(C_x1, C_x2, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff_1);
            IBST.b_eff = b_eff;
            IBST.b_eff_1 = b_eff_1;
            IBST.t_p = t_p_cur;
            // These prStiffener writes come before w_na is computed, so w_na adds half of t_p_cur,
            // not half of the original thickness.
            prStiffener.PlateNetThickness = IBST.t_p;
            prStiffener.PlateEffectiveWidth = IBST.b_eff;
            IBST.tau = ((tau_orig * t_p_orig) 
                        / t_p_cur);
            scaleFac = (t_p_cur / t_p_orig);
            newSectProp = prStiffener.GetPropertiesForScaledPlate(scaleFac, IBST.b_eff);
            IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
            IBST.A_w = (newSectProp.NetWebArea * 100);
            IBST.A_f = ((newSectProp.NetArea * 100) 
                        - IBST.A_w);
            IBST.A_s = (newSectProp.NetArea * 100);
            IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth + (prStiffener.PlateNetThickness / 2));
            if ((IBST.bucklingMode == EnumStiffenerBucklingMode.ButtsBuckling))
            {
                IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }
            return true;
        }
        
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900017d44ccb5_5059_41f5_b7be_fecb3b254d0c(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        
        /// <summary>
        /// Same bracket update as Prepare_next_step, applied to plate scales: a failing trial moves
        /// the upper end, a passing or equal one the lower end, and the pass is counted.
        /// </summary>
        public static bool Prepare_next_step285e30ec_a6f7_4d4b_960a_05bac24b0aba(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double eta_upper, 
                    ref double eta_lower, 
                    ref double eta_cur, 
                    ref double scale_upper, 
                    ref double scale_lower, 
                    ref double scale_cur, 
                    ref int curLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_cur = IBST.eta_act;
            if ((eta_cur > IBST.eta_all))
            {
                eta_upper = eta_cur;
                scale_upper = scale_cur;
            }
            else
            {
                eta_lower = eta_cur;
                scale_lower = scale_cur;
            }
            curLoop = (curLoop + 1);
            return true;
        }
        
        /// <summary>
        /// Writes t_p_req only when the plate bisection converged within the shared budget.
        /// Otherwise the field keeps whatever it held before, because Initialize does not clear it.
        /// </summary>
        public static bool Set_result8c67f1ef_6f55_4423_89ce_661c95aab7f0(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    ref double t_p_cur, 
                    ref int curLoop, 
                    ref int maxLoop, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((curLoop < maxLoop))
            {
                IBST.t_p_req = t_p_cur;
            }
            return true;
        }
        
        /// <summary>
        /// Copies the current dimensions and Z from IBST into the required fields unchanged, so the
        /// existing section is reported as the requirement.
        /// </summary>
        public static bool Z_req_Z(
                    ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.t_f_req = IBST.t_f;
            IBST.h_w_req = IBST.h_w;
            IBST.t_w_req = IBST.t_w;
            IBST.b_f_req = IBST.b_f;
            IBST.Z_req = IBST.Z;
            return true;
        }
        
        /// <summary>
        /// Entry point: sizes one stiffener in place on IBST, using prStiffener for section
        /// properties and panels. Results are left in IBST's *_req fields, and IBST and prStiffener
        /// keep the changes made by the last trial.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service is replaced with GlobalService before any step runs; every step and
            // nested task receives this same service.
            Service = Service ?? GlobalService;
            double t_f_orig = 0;
            double h_w_orig = 0;
            double t_w_orig = 0;
            double b_f_orig = 0;
            double t_p_orig = 0;
            double tau_orig = 0;
            double eta_act_orig = 0;
            double t_f_cur = 0;
            double h_w_cur = 0;
            double t_w_cur = 0;
            double b_f_cur = 0;
            double t_p_cur = 0;
            double eta_upper = 0;
            double eta_lower = 0;
            double eta_cur = 0;
            double scale_upper = 0;
            double scale_lower = 0;
            double scale_cur = 0;
            double scale_step = 0;
            int curLoop = 0;
            int maxLoop = 0;
            double t_w_red = 0;
            RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB = null;
            RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1_cur = null;
            RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2_cur = null;
            RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB1 = null;
            RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB2 = null;
            RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP1 = null;
            RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP2 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA = null;
            double E = 0;
            double nu = 0;
            double C_x1 = 0;
            double C_x2 = 0;
            double C_x_FEA = 0;
            double sigma_x1 = 0;
            double sigma_x2 = 0;
            double sigma_y1 = 0;
            double sigma_y2 = 0;
            double psi_x1 = 0;
            double psi_x2 = 0;
            double psi_y1 = 0;
            double psi_y2 = 0;
            double tau_1 = 0;
            double tau_2 = 0;
            double S = 0;
            bool isTrvStiffener = false;
            double b_1 = 0;
            double b_2 = 0;
            RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS = null;
            OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp = null;
            bool isFEACalc = false;
            // Must run first: it fills the originals from IBST and sets maxLoop to 100. The locals
            // above start at 0, so every loop would be skipped without it.
            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Variablesb3b843ff_39e1_4879_80ce_0bc353f1fb8c(ref IBST, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_p_orig, ref tau_orig, ref eta_act_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref t_p_cur, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref scale_step, ref curLoop, ref maxLoop, ref t_w_red, ref resultsSB, ref resultsPB1_cur, ref resultsPB2_cur, ref resultsPB1, ref resultsPB2, ref IBPP1, ref IBPP2, ref prEPP1, ref prEPP2, ref prEPP_FEA, ref E, ref nu, ref C_x1, ref C_x2, ref C_x_FEA, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, ref isTrvStiffener, ref b_1, ref b_2, ref ISS, ref isFEACalc, Service);
            // Only an over-utilised stiffener is sized. Otherwise no step runs and IBST is left as
            // it came in.
            if ((IBST.eta_act > IBST.eta_all))
            {
                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Initializedd65e843_b994_468f_8492_70f7260c0552(ref IBST, Service);
                // Both utilisations must be positive and IBST must be in a valid state before any
                // scaling is attempted.
                if ((((IBST.eta_act > 0) 
                            && (IBST.eta_all > 0)) 
                            && (IBST.validState != false)))
                {
                    if (((System.Math.Abs((IBST.eta_act - IBST.eta_all)) > 0.005) 
                                || (IBST.eta_act > IBST.eta_all)))
                    {
                        int test_var = default(int);
                        // prStiffener must carry IBST's plate values before the first
                        // GetPropertiesForScaledStiffener call in the search steps.
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_Unscaled_section_properties(ref IBST, ref prStiffener, Service);
                        if ((IBST.eta_act > IBST.eta_all))
                        {
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_upper_iteration_limitf30b00c5_3f78_4923_9b29_34cef7017343(ref IBST, ref eta_upper, ref eta_lower, ref scale_upper, ref scale_cur, ref scale_step, Service);
                            // Growth loop: stops when a trial reaches eta_all or after 100 passes.
                            // Each pass updates the section, reruns the check, saves the trial,
                            // then counts and possibly backs off, in that order.
                            for (; ((eta_lower > IBST.eta_all) 
                                        && (curLoop < maxLoop)); )
                            {
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_section_properties(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_cur, ref scale_step, ref t_w_red, ref newSectProp, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001(ref IBST, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Save_resulting_eta76959f5a_6653_48f4_916a_7859e6922346(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, Service);
                                // Runs after the Save step, so the back-off test sees the eta of
                                // the trial just evaluated.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Increment_loop_counter7efccbed_e289_41d6_a0d4_df0b17b73551(ref eta_upper, ref eta_lower, ref scale_cur, ref scale_step, ref curLoop, Service);
                            }
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Test1e13a7e46_1188_4918_aee0_d7865bc05332(Service);
                        }
                        else
                        {
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_lower_iteration_limit732243bb_9cf5_4d8e_93b3_d0ea0f667dfc(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, ref scale_step, Service);
                            for (; ((eta_lower > IBST.eta_all) 
                                        && (curLoop < maxLoop)); )
                            {
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_section_properties02666f80_1d6f_4f19_bca8_06a1cbec1225(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_cur, ref scale_step, ref t_w_red, ref newSectProp, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900010f0014e8_8d98_4184_aa3a_63da03d20a42(ref IBST, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Save_resulting_eta2419643c_35ab_4823_8e95_1c2fde52df9c(ref IBST, ref eta_upper, ref scale_upper, ref scale_cur, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Increment_loop_counter6a133a6a_c939_4701_a141_a9efe0cbd7b5(ref eta_upper, ref eta_lower, ref curLoop, ref maxLoop, Service);
                            }
                        }
                        // Hands the bracket to the bisection, with a fresh budget only if the
                        // previous loop stopped before the cap.
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Reset_loop_count287b8500_1b60_4bf5_891d_7034359d8add(ref curLoop, ref maxLoop, ref test_var, Service);
                        // On entry eta_cur is still 0 from Variables, so the loop starts whenever
                        // eta_all exceeds 0.005 and budget remains. After that it stops once a
                        // midpoint lands within 0.005 of eta_all.
                        for (; ((System.Math.Abs((eta_cur - IBST.eta_all)) > 0.005) 
                                    && (curLoop < maxLoop)); )
                        {
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_section_properties8053c1be_cd32_4ffd_8ae7_5bf1d4a517c0(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref t_w_red, ref newSectProp, Service);
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001c8112cb2_7568_47a5_93b2_628c7d635ecc(ref IBST, Service);
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Prepare_next_step47db1e45_c60a_4a33_93ce_587b8823eda2(ref IBST, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref curLoop, Service);
                        }
                        // Uses the dimensions of the last evaluated trial, which Set_result also
                        // reads. Any step that changes the *_cur values must come before this
                        // call.
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Initialize_Interface_object(ref prStiffener, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref ISS, Service);
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001(ref ISS, Service);
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_result7a31126e_0dee_48c2_b863_63d66adedfae(ref IBST, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref curLoop, ref maxLoop, ref ISS, Service);
                        // The plate search runs only for pitch mid-span buckling and only if the
                        // unsized stiffener failed. It compares eta_act_orig because IBST.eta_act
                        // now holds the last section trial's value.
                        if (((IBST.bucklingMode == EnumStiffenerBucklingMode.PitchMidSpanBuckling) 
                                    && (eta_act_orig > IBST.eta_all)))
                        {
                            int i = 0;
                            bool found = default(bool);
                            // Must precede the plate search: it undoes the section scaling,
                            // restores eta_act for the next limit step and clears curLoop.
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Reset_interface_object(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref eta_act_orig, ref scale_cur, ref curLoop, ref t_w_red, ref newSectProp, Service);
                            // Runs once; the matched panel results and the isFEACalc choice are
                            // reused on every plate pass.
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Get_EPP_results(ref prStiffener, ref resultsSB, ref resultsPB1_cur, ref resultsPB2_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref isFEACalc, ref i, ref found, Service);
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_upper_iteration_limitd48bc45f_5218_4b3a_8ab6_4b5b3866a302(ref IBST, ref eta_upper, ref eta_lower, ref scale_upper, ref scale_cur, ref scale_step, Service);
                            // Plate growth loop. Each pass sets the thickness, prepares stresses,
                            // runs the plate task, updates IBST, reruns the interaction check and
                            // saves the result. It ends when a trial passes or 100 passes are
                            // used.
                            for (; ((eta_lower > IBST.eta_all) 
                                        && (curLoop < maxLoop)); )
                            {
                                double b_eff = default(double);
                                double b_eff_1 = default(double);
                                double scaleFac = default(double);
                                // Thickness comes first because the stress preparation and the
                                // plate task both read the new t_p_cur.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Update_plate_thickness(ref t_p_orig, ref t_p_cur, ref scale_cur, ref scale_step, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Initialize_plate_buckling_data(ref IBST, ref t_p_orig, ref t_p_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, Service);
                                // The direct-strength path runs one plate calculation on prEPP_FEA
                                // with side-1 stresses. The normal path runs one per side panel.
                                if ((isFEACalc != false))
                                {
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Get_EPP_from_Direct_strength_calc(ref prStiffener, ref prEPP_FEA, Service);
                                    // The values are copied into temporaries, passed by ref, then
                                    // copied back, so whatever the plate task writes reaches the
                                    // locals. That includes C_x_FEA and b_1, and also t_p_cur,
                                    // which the stiffener update uses next.
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_0;
                                    double tmpvar_1;
                                    double tmpvar_2;
                                    double tmpvar_3;
                                    double tmpvar_4;
                                    double tmpvar_5;
                                    double tmpvar_6;
                                    double tmpvar_7;
                                    double tmpvar_8;
                                    tmpvar_0 = prEPP_FEA;
                                    tmpvar_1 = t_p_cur;
                                    tmpvar_2 = sigma_x1;
                                    tmpvar_3 = sigma_y1;
                                    tmpvar_4 = tau_1;
                                    tmpvar_5 = psi_x1;
                                    tmpvar_6 = psi_y1;
                                    tmpvar_7 = C_x_FEA;
                                    tmpvar_8 = b_1;
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_0, ref tmpvar_1, ref tmpvar_2, ref tmpvar_3, ref tmpvar_4, ref tmpvar_5, ref tmpvar_6, ref tmpvar_7, ref tmpvar_8, Service);
                                    prEPP_FEA = tmpvar_0;
                                    t_p_cur = tmpvar_1;
                                    sigma_x1 = tmpvar_2;
                                    sigma_y1 = tmpvar_3;
                                    tau_1 = tmpvar_4;
                                    psi_x1 = tmpvar_5;
                                    psi_y1 = tmpvar_6;
                                    C_x_FEA = tmpvar_7;
                                    b_1 = tmpvar_8;
                                    // Both sides get the direct-strength factor before the
                                    // stiffener update reads C_x1 and C_x2.
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_C_x1_and_C_x2(ref C_x1, ref C_x2, ref C_x_FEA, Service);
                                }
                                else
                                {
                                    // Called before the per-side calls so that a missing side
                                    // panel is replaced by the other one. The replacement persists
                                    // into the plate bisection loop, which does not call this
                                    // step.
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Update_EPPs(ref prEPP1, ref prEPP2, Service);
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_9;
                                    double tmpvar_10;
                                    double tmpvar_11;
                                    double tmpvar_12;
                                    double tmpvar_13;
                                    double tmpvar_14;
                                    double tmpvar_15;
                                    double tmpvar_16;
                                    double tmpvar_17;
                                    tmpvar_9 = prEPP1;
                                    tmpvar_10 = t_p_cur;
                                    tmpvar_11 = sigma_x1;
                                    tmpvar_12 = sigma_y1;
                                    tmpvar_13 = tau_1;
                                    tmpvar_14 = psi_x1;
                                    tmpvar_15 = psi_y1;
                                    tmpvar_16 = C_x1;
                                    tmpvar_17 = b_1;
                                    // The temporaries are passed in this wrapper's reversed
                                    // parameter order, so each still reaches the plate task under
                                    // its own name.
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001675450e5_9a9e_486f_8a46_4abee5df64e1(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_17, ref tmpvar_16, ref tmpvar_15, ref tmpvar_14, ref tmpvar_13, ref tmpvar_12, ref tmpvar_11, ref tmpvar_10, ref tmpvar_9, Service);
                                    prEPP1 = tmpvar_9;
                                    t_p_cur = tmpvar_10;
                                    sigma_x1 = tmpvar_11;
                                    sigma_y1 = tmpvar_12;
                                    tau_1 = tmpvar_13;
                                    psi_x1 = tmpvar_14;
                                    psi_y1 = tmpvar_15;
                                    C_x1 = tmpvar_16;
                                    b_1 = tmpvar_17;
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_18;
                                    double tmpvar_19;
                                    double tmpvar_20;
                                    double tmpvar_21;
                                    double tmpvar_22;
                                    double tmpvar_23;
                                    double tmpvar_24;
                                    double tmpvar_25;
                                    double tmpvar_26;
                                    tmpvar_18 = prEPP2;
                                    tmpvar_19 = t_p_cur;
                                    tmpvar_20 = sigma_x2;
                                    tmpvar_21 = sigma_y2;
                                    tmpvar_22 = tau_2;
                                    tmpvar_23 = psi_x2;
                                    tmpvar_24 = psi_y2;
                                    tmpvar_25 = C_x2;
                                    tmpvar_26 = b_2;
                                    // The side-2 call uses the t_p_cur just copied back from the
                                    // side-1 call.
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001ab105957_47a3_4f16_bba7_16418016828f(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_18, ref tmpvar_19, ref tmpvar_20, ref tmpvar_21, ref tmpvar_22, ref tmpvar_23, ref tmpvar_24, ref tmpvar_25, ref tmpvar_26, Service);
                                    prEPP2 = tmpvar_18;
                                    t_p_cur = tmpvar_19;
                                    sigma_x2 = tmpvar_20;
                                    sigma_y2 = tmpvar_21;
                                    tau_2 = tmpvar_22;
                                    psi_x2 = tmpvar_23;
                                    psi_y2 = tmpvar_24;
                                    C_x2 = tmpvar_25;
                                    b_2 = tmpvar_26;
                                }
                                // C_x1 and C_x2 from the plate task drive the new effective widths
                                // here; the interaction check after it reads the updated IBST.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Update_stiffener_buckling_interface_object(ref IBST, ref prStiffener, ref t_p_orig, ref tau_orig, ref t_p_cur, ref C_x1, ref C_x2, ref newSectProp, ref b_eff, ref b_eff_1, ref scaleFac, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001122b3e9e_1f3d_4d6d_9882_98289a1267c6(ref IBST, Service);
                                // Saving the passing end as each trial finishes lets the bisection
                                // start from the last thickened plate.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Save_resulting_eta4810db87_4a44_4acf_b3e1_430afb95e191(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Increment_loop_counter57dd5aca_d2c0_4018_8787_4f761c7fc9c2(ref curLoop, Service);
                            }
                            // Makes the bisection loop test true on entry. curLoop is not reset,
                            // so the bisection only gets the passes that growth left over.
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Initializec1347ed2_123d_44cb_88ac_94faf533df20(ref IBST, ref eta_cur, Service);
                            // Plate bisection: stops when a trial's eta is within 0.005 of eta_all
                            // or the shared budget is spent.
                            for (; ((System.Math.Abs((eta_cur - IBST.eta_all)) > 0.005) 
                                        && (curLoop < maxLoop)); )
                            {
                                double b_eff = default(double);
                                double b_eff_1 = default(double);
                                double scaleFac = default(double);
                                // The midpoint is taken between scale_upper (1 from the limit
                                // step, or a later failing trial) and scale_lower (the last
                                // passing trial).
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Update_plate_thicknessb0ce47f4_62b5_4b9a_bb8c_0af8a69dde74(ref t_p_orig, ref t_p_cur, ref scale_upper, ref scale_lower, ref scale_cur, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Initialize_plate_buckling_dataa8f04a29_d281_494a_ae2b_0b17667b22fc(ref IBST, ref t_p_orig, ref t_p_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, Service);
                                // The same direct-strength or per-side choice as in growth, made
                                // from the isFEACalc value set by Get_EPP_results.
                                if ((isFEACalc != false))
                                {
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Get_EPP_from_Direct_strength_calculation(ref prStiffener, ref prEPP_FEA, Service);
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_27;
                                    double tmpvar_28;
                                    double tmpvar_29;
                                    double tmpvar_30;
                                    double tmpvar_31;
                                    double tmpvar_32;
                                    double tmpvar_33;
                                    double tmpvar_34;
                                    double tmpvar_35;
                                    tmpvar_27 = prEPP_FEA;
                                    tmpvar_28 = t_p_cur;
                                    tmpvar_29 = sigma_x1;
                                    tmpvar_30 = sigma_y1;
                                    tmpvar_31 = tau_1;
                                    tmpvar_32 = psi_x1;
                                    tmpvar_33 = psi_y1;
                                    tmpvar_34 = C_x_FEA;
                                    tmpvar_35 = b_1;
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001458f420d_5e87_4489_94ac_6a6cebe400f5(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_35, ref tmpvar_34, ref tmpvar_33, ref tmpvar_32, ref tmpvar_31, ref tmpvar_30, ref tmpvar_29, ref tmpvar_28, ref tmpvar_27, Service);
                                    prEPP_FEA = tmpvar_27;
                                    t_p_cur = tmpvar_28;
                                    sigma_x1 = tmpvar_29;
                                    sigma_y1 = tmpvar_30;
                                    tau_1 = tmpvar_31;
                                    psi_x1 = tmpvar_32;
                                    psi_y1 = tmpvar_33;
                                    C_x_FEA = tmpvar_34;
                                    b_1 = tmpvar_35;
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_C_x1_and_C_x2_from_C_x_FEA(ref C_x1, ref C_x2, ref C_x_FEA, Service);
                                }
                                else
                                {
                                    // Per-side plate calculations with the panels as Update_EPPs
                                    // left them during the growth loop; values are copied through
                                    // temporaries so task outputs return to the locals.
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_36;
                                    double tmpvar_37;
                                    double tmpvar_38;
                                    double tmpvar_39;
                                    double tmpvar_40;
                                    double tmpvar_41;
                                    double tmpvar_42;
                                    double tmpvar_43;
                                    double tmpvar_44;
                                    tmpvar_36 = prEPP1;
                                    tmpvar_37 = t_p_cur;
                                    tmpvar_38 = sigma_x1;
                                    tmpvar_39 = sigma_y1;
                                    tmpvar_40 = tau_1;
                                    tmpvar_41 = psi_x1;
                                    tmpvar_42 = psi_y1;
                                    tmpvar_43 = C_x1;
                                    tmpvar_44 = b_1;
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001bc318355_7717_421b_9a25_1278a9572d39(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_36, ref tmpvar_37, ref tmpvar_38, ref tmpvar_39, ref tmpvar_40, ref tmpvar_41, ref tmpvar_42, ref tmpvar_43, ref tmpvar_44, Service);
                                    prEPP1 = tmpvar_36;
                                    t_p_cur = tmpvar_37;
                                    sigma_x1 = tmpvar_38;
                                    sigma_y1 = tmpvar_39;
                                    tau_1 = tmpvar_40;
                                    psi_x1 = tmpvar_41;
                                    psi_y1 = tmpvar_42;
                                    C_x1 = tmpvar_43;
                                    b_1 = tmpvar_44;
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpvar_45;
                                    double tmpvar_46;
                                    double tmpvar_47;
                                    double tmpvar_48;
                                    double tmpvar_49;
                                    double tmpvar_50;
                                    double tmpvar_51;
                                    double tmpvar_52;
                                    double tmpvar_53;
                                    tmpvar_45 = prEPP2;
                                    tmpvar_46 = t_p_cur;
                                    tmpvar_47 = sigma_x2;
                                    tmpvar_48 = sigma_y2;
                                    tmpvar_49 = tau_2;
                                    tmpvar_50 = psi_x2;
                                    tmpvar_51 = psi_y2;
                                    tmpvar_52 = C_x2;
                                    tmpvar_53 = b_2;
                                    Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingPlateForSITaskModel_190001b4b1bdb6_d175_44d5_b186_d17d0b790f1f(ref E, ref nu, ref S, ref isTrvStiffener, ref tmpvar_53, ref tmpvar_52, ref tmpvar_51, ref tmpvar_50, ref tmpvar_49, ref tmpvar_48, ref tmpvar_47, ref tmpvar_46, ref tmpvar_45, Service);
                                    prEPP2 = tmpvar_45;
                                    t_p_cur = tmpvar_46;
                                    sigma_x2 = tmpvar_47;
                                    sigma_y2 = tmpvar_48;
                                    tau_2 = tmpvar_49;
                                    psi_x2 = tmpvar_50;
                                    psi_y2 = tmpvar_51;
                                    C_x2 = tmpvar_52;
                                    b_2 = tmpvar_53;
                                }
                                // Arguments go in this variant's order (scaleFac, b_eff_1, b_eff).
                                // It also writes the trial plate into prStiffener.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Update_stiffener_buckling_interface_object96308605_ff0d_4057_b563_60de1ca7297b(ref IBST, ref prStiffener, ref t_p_orig, ref tau_orig, ref t_p_cur, ref C_x1, ref C_x2, ref newSectProp, ref scaleFac, ref b_eff_1, ref b_eff, Service);
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900017d44ccb5_5059_41f5_b7be_fecb3b254d0c(ref IBST, Service);
                                // Must follow the interaction check, so that eta_cur and the
                                // bracket reflect the trial just evaluated.
                                Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Prepare_next_step285e30ec_a6f7_4d4b_960a_05bac24b0aba(ref IBST, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref curLoop, Service);
                            }
                            // Reads curLoop after both plate loops, so a run whose growth or
                            // bisection used up the 100 passes writes no t_p_req.
                            Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Set_result8c67f1ef_6f55_4423_89ce_661c95aab7f0(ref IBST, ref t_p_cur, ref curLoop, ref maxLoop, Service);
                        }
                    }
                    else
                    {
                        // Reports the current section as its own requirement through Z_req_Z,
                        // without any scaling.
                        Scripting.CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.Z_req_Z(ref IBST, Service);
                    }
                }
            }
            return true;
        }
    }
}
