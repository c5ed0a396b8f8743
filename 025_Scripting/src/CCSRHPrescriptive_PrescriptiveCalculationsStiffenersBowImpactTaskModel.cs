/*
 * Runs the bow impact check for a single stiffener, called through RunLinkCompiled. That method
 * resets the pressure outputs, then decides whether the stiffener lies in the strengthened height
 * band. Only side or sheer-strake stiffeners in that band go further. For those, it fills
 * BowImpact objects for the load point and for each valid end connection, and evaluates the
 * pressure. It then derives the required net plastic section modulus and web thickness, and the
 * effective net and gross plastic moduli. The helpers share state through ref locals and the
 * StiffenerYieldingResults object, so their call order matters: later steps read values that
 * earlier ones stored on resultsSY. The run ends by attaching yielding, bow impact and sea impact
 * results to the stiffener.
 */
#region Using directives

using System;
using System.Linq;
using RuleInterfaces;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;
using OBBEBEX.ShipRules.PanelCalcComponent;


#endregion


namespace Scripting
{
    /// <summary>
    /// The input and output variables of this diagram are to be accessed using the respective properties
    /// for this task model in the DesignTask this task model is added to.
    /// <remarks>NEVER modify the contents of this file - it is a generated file!</remarks>
    /// </summary>
    public class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBowImpactTaskModel : TaskDiagramBase
    {
        #region Properties

        #region Variable properties, these might get updated by the rule engine
        #endregion
        #endregion


        #region Rule Bases
        /// <summary>
        /// Every rule evaluation in this class goes through this property, which returns the shared
        /// AllRuleBases.Instance on each access instead of holding its own copy.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        #endregion

        #region Diagram Methods

        #region Ruleflow Group: Bow impact (S)

        #region Ruleflow group OnEnter XForm: Initialize

        #region Default

        /// <summary>
        /// Third party transformation Initialize
        /// </summary>
        /// <param name="bowImpactCalculated"></param>
        /// <param name="P_FB"></param>
        /// <param name="P_FB_aft"></param>
        /// <param name="P_FB_fwd"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initializefa93bf34_7f51_48cb_8d73_bc512ce3221f(ref System.Boolean bowImpactCalculated, ref System.Double P_FB, ref System.Double P_FB_aft, ref System.Double P_FB_fwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Resets all four outputs first, so a stiffener that RunLinkCompiled later skips still
            // reports bowImpactCalculated false and zero pressures rather than values left from an
            // earlier run.
            bowImpactCalculated = false;
            P_FB = 0.0;
            P_FB_aft = 0.0;
            P_FB_fwd = 0.0;
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Height of strengthening

        #region Default

        /// <summary>
        /// Third party transformation Height of strengthening
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="prStiffener"></param>
        /// <param name="T_BAL"></param>
        /// <param name="foreCastleDeckHeight"></param>
        /// <param name="isInAreaOfStregthening"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Height_of_strengthening1c980210_c007_43f8_8998_106d9304d464(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double T_BAL, ref System.Double foreCastleDeckHeight, ref System.Boolean isInAreaOfStregthening, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // T_BAL is taken from Tm and is also returned by ref, because Initialize_Bow_Impact
            // later copies it into T_bal on every BowImpact object.
            T_BAL = Ship.GeneralShipData.Tm;

            // The first test compares the stiffener's Z divided by 1000 with T_BAL. A stiffener at
            // Z 9000 with T_BAL 8.5 gives 9.0 >= 8.5, so it passes this lower bound.
            isInAreaOfStregthening = prStiffener.Stiffener.Position.Z / 1000 >= T_BAL;

            // The upper bound is applied only when the lower bound passed and the panel and cross
            // section exist. Without a cross section, the lower bound alone decides.
            if (isInAreaOfStregthening && prStiffener.prPanel != null && prStiffener.prPanel.prCrossSection != null)
            {
                // The forecastle deck height at the side is lowered by MConst.TOLERANCE. A
                // stiffener lying exactly on the deck edge then falls outside the band.
                foreCastleDeckHeight = prStiffener.prPanel.prCrossSection.GetForeCastleDeckHeightAtSide() - MConst.TOLERANCE;
                // This second test uses the unscaled Position.Z against the deck height and
                // overwrites the earlier result. The stiffener must lie strictly below that height
                // to stay in the band.
                isInAreaOfStregthening = (prStiffener.Stiffener.Position.Z < foreCastleDeckHeight);
            }
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Initialize pressure input data

        #region Default

        /// <summary>
        /// Third party transformation Initialize pressure input data
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="gamma_wl"></param>
        /// <param name="gamma_wl_aft"></param>
        /// <param name="gamma_wl_fwd"></param>
        /// <param name="alpha_wl"></param>
        /// <param name="alpha_wl_aft"></param>
        /// <param name="alpha_wl_fwd"></param>
        /// <param name="z_pos"></param>
        /// <param name="z_deck"></param>
        /// <param name="y_deck"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_pressure_input_dataeb5c166b_2671_4144_9627_6ec8657ebcfb(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double gamma_wl, ref System.Double gamma_wl_aft, ref System.Double gamma_wl_fwd, ref System.Double alpha_wl, ref System.Double alpha_wl_aft, ref System.Double alpha_wl_fwd, ref System.Double z_pos, ref System.Double z_deck, ref System.Double y_deck, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Dereferences prPanel.prCrossSection without a null check. RunLinkCompiled calls this
            // only after confirming that both are non-null.
            if (prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                // When run from the rule calculator, the waterline angle comes from the panel's
                // own curve at the load point, converted from radians to degrees. For example,
                // 0.5236 rad × 180 / π gives about 30.0.
                gamma_wl = prStiffener.prPanel.Panel.curAngle(prStiffener.LCP.Position) * 180.0 / Math.PI;
            }
            else
            {
                // Otherwise the angle is the complement of the load point's AngleBowImpact. An
                // AngleBowImpact of 35 gives gamma_wl 55.
                gamma_wl = 90.0 - prStiffener.LCP.AngleBowImpact;
            }


            // The aft and forward angles always use the complement form from the load point,
            // whichever branch set gamma_wl.
            gamma_wl_aft = 90.0 - prStiffener.LCP.AngleBowImpactAft;
            gamma_wl_fwd = 90.0 - prStiffener.LCP.AngleBowImpactFwd;

            // The alpha angles are copied as they are, with no conversion or complement.
            alpha_wl = prStiffener.LCP.AngleHorizontalPlane;
            alpha_wl_aft = prStiffener.LCP.AngleHorizontalPlaneAft;
            alpha_wl_fwd = prStiffener.LCP.AngleHorizontalPlaneFwd;
            // The vertical position uses the load point (LCP), not the stiffener position used by
            // the height test, and is divided by 1000 like the other lengths passed to the
            // BowImpact objects.
            z_pos = prStiffener.LCP.Position.Z / 1000;
            z_deck = 0;
            y_deck = 0;
            // y_deck and z_deck start at 0 and are filled by reference from the highest deck
            // corner. Only z_deck is used later, for the freeboard height h_fb.
            prStiffener.prPanel.prCrossSection.GetHighestDeckCorner(ref y_deck, ref z_deck);
            // Both deck coordinates are divided by 1000, so z_deck matches the scale of z_pos
            // before they are subtracted from the draught T.
            y_deck = y_deck / 1000;
            z_deck = z_deck / 1000;

            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Initialize Bow Impact

        #region Default

        /// <summary>
        /// Third party transformation Initialize Bow Impact
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="prStiffener"></param>
        /// <param name="XPositionInmm"></param>
        /// <param name="T_BAL"></param>
        /// <param name="gamma_wl"></param>
        /// <param name="gamma_wl_aft"></param>
        /// <param name="gamma_wl_fwd"></param>
        /// <param name="alpha_wl"></param>
        /// <param name="alpha_wl_aft"></param>
        /// <param name="alpha_wl_fwd"></param>
        /// <param name="z_pos"></param>
        /// <param name="z_deck"></param>
        /// <param name="bowImpactStiff"></param>
        /// <param name="bowImpact"></param>
        /// <param name="bowImpact_aft"></param>
        /// <param name="bowImpact_fwd"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_Bow_Impacte8a7643a_5e1f_4b6d_ae4f_fe227cbf4493(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double XPositionInmm, ref System.Double T_BAL, ref System.Double gamma_wl, ref System.Double gamma_wl_aft, ref System.Double gamma_wl_fwd, ref System.Double alpha_wl, ref System.Double alpha_wl_aft, ref System.Double alpha_wl_fwd, ref System.Double z_pos, ref System.Double z_deck, ref RuleInterfaces.CSRH.BowImpactStiffener bowImpactStiff, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref RuleInterfaces.CSRH.BowImpact bowImpact_aft, ref RuleInterfaces.CSRH.BowImpact bowImpact_fwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // bowImpactStiff collects identification and inputs for the per-stiffener bow impact
            // record. Calculate_pressure and the requirement steps add their results to it later,
            // and Add_result_object stores it on the stiffener.
            bowImpactStiff = new BowImpactStiffener();
            bowImpactStiff.Panel = prStiffener.Stiffener.Panel.Name;
            bowImpactStiff.Stiffener = prStiffener.Stiffener.Name;
            bowImpactStiff.Zpos = prStiffener.Stiffener.Position.Z;
            bowImpactStiff.Lpp = Ship.MainDimensions.Lbp;
            bowImpactStiff.L = Ship.MainDimensions.L;
            bowImpactStiff.T_SC = Ship.MainDimensions.T;
            bowImpactStiff.T_bal = T_BAL;
            bowImpactStiff.V = Ship.GeneralShipData.V;
            // The longitudinal position passed in is divided by 1000. An XPositionInmm of 215000
            // gives an xAP of 215.
            bowImpactStiff.xAP = XPositionInmm / 1000;
            // h_fb and h_0 are both measured from the draught T. With z_deck 20, z_pos 14 and T
            // 12, they come out as h_fb 8 and h_0 2.
            bowImpactStiff.h_fb = z_deck - Ship.MainDimensions.T;
            bowImpactStiff.h_0 = z_pos - Ship.MainDimensions.T;
            bowImpactStiff.alfa_wl = alpha_wl;
            bowImpactStiff.gamma_wl = gamma_wl;

            // bowImpact is the object that P_BowImpact actually evaluates at the load point. It
            // repeats the same inputs as bowImpactStiff because the two are stored separately.
            bowImpact = new BowImpact();
            bowImpact.Lpp = Ship.MainDimensions.Lbp;
            bowImpact.L = Ship.MainDimensions.L;
            bowImpact.T_SC = Ship.MainDimensions.T;
            bowImpact.T_bal = T_BAL;
            bowImpact.V = Ship.GeneralShipData.V;
            bowImpact.xAP = XPositionInmm / 1000;
            bowImpact.h_fb = z_deck - Ship.MainDimensions.T;
            bowImpact.h_0 = z_pos - Ship.MainDimensions.T;
            bowImpact.alfa_wl = alpha_wl;
            bowImpact.gamma_wl = gamma_wl;

            // The aft object is always created. It is filled only for a valid aft end connection,
            // and Calculate_pressure tests the same flag before evaluating it, so an unfilled
            // object never reaches P_BowImpact.
            bowImpact_aft = new BowImpact();
            // The aft case shares every ship and height input with the main case. Only its xAP and
            // the two angles differ, taken from the aft end connection and the aft angles.
            if (prStiffener.AftEndConnectionValid)
            {
                bowImpact_aft.Lpp = bowImpact.Lpp;
                bowImpact_aft.L = bowImpact.L;
                bowImpact_aft.T_SC = bowImpact.T_SC;
                bowImpact_aft.T_bal = bowImpact.T_bal;
                bowImpact_aft.V = bowImpact.V;
                // xAP for the aft case is the end connection's XPos2 divided by 1000, not the
                // stiffener's own X position.
                bowImpact_aft.xAP = prStiffener.Stiffener.EndConnectionAft.XPos2 / 1000;
                bowImpact_aft.h_fb = bowImpact.h_fb;
                bowImpact_aft.h_0 = bowImpact.h_0;
                bowImpact_aft.alfa_wl = alpha_wl_aft;
                bowImpact_aft.gamma_wl = gamma_wl_aft;
            }

            // The forward object follows the same pattern as the aft one, keyed on
            // FwdEndConnectionValid and the forward angles.
            bowImpact_fwd = new BowImpact();
            if (prStiffener.FwdEndConnectionValid)
            {
                bowImpact_fwd.Lpp = bowImpact.Lpp;
                bowImpact_fwd.L = bowImpact.L;
                bowImpact_fwd.T_SC = bowImpact.T_SC;
                bowImpact_fwd.T_bal = bowImpact.T_bal;
                bowImpact_fwd.V = bowImpact.V;
                bowImpact_fwd.xAP = prStiffener.Stiffener.EndConnectionFwd.XPos2 / 1000;
                bowImpact_fwd.h_fb = bowImpact.h_fb;
                bowImpact_fwd.h_0 = bowImpact.h_0;
                bowImpact_fwd.alfa_wl = alpha_wl_fwd;
                bowImpact_fwd.gamma_wl = gamma_wl_fwd;
            }

            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Initialize Result Object

        #region Default

        /// <summary>
        /// Third party transformation Initialize Result Object
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="XPositionInmm"></param>
        /// <param name="loadCase"></param>
        /// <param name="sagHog"></param>
        /// <param name="l_shr"></param>
        /// <param name="l_bdg"></param>
        /// <param name="resultsSY"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_Result_Object7c6ada02_c99e_49bc_9e43_60e964898799(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.Double l_shr, ref System.Double l_bdg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // resultsSY is the shared record for this run. The later Calc_ steps read P, s, l_shr,
            // l_bdg, f_bdg, C_s, R_eH, d_shr, C_t and tau_eH from it rather than from their own
            // arguments, so it must be created before them.
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            // Category and load scenario are fixed to Normal, and the design load set and load
            // type are fixed strings, whatever the loading condition passed in.
            resultsSY.stiffCategory = EnumStiffenerCategory.Normal.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;

            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;

            resultsSY.loadScenario = CSRHLoadScenarioEnum.Normal.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = "Bow Impact";
            resultsSY.LoadType = "Impact";
            // The shear and bending spans are stored here because Z_pl_BowImpact_OK and
            // t_w_BowImpact_OK read them back from resultsSY.
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;

            // Records the actual web thickness both net and gross, next to the minimum values set
            // later by Calc_side_shell_stiffener_web_req.
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.tw_act_gr = prStiffener.WebThickness;
            // These actual moduli are provisional. The two effective plastic section modulus steps
            // overwrite Z_act_net and Z_act_gr with impact-based values.
            resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            resultsSY.Z_act_gr = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Calculate pressure

        #region Default

        /// <summary>
        /// Third party transformation Calculate pressure
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="bowImpactCalculated"></param>
        /// <param name="P_FB"></param>
        /// <param name="P_FB_aft"></param>
        /// <param name="P_FB_fwd"></param>
        /// <param name="bowImpactStiff"></param>
        /// <param name="bowImpact"></param>
        /// <param name="bowImpact_aft"></param>
        /// <param name="bowImpact_fwd"></param>
        /// <param name="resultsSY"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calculate_pressure095d5fc2_00ef_42cb_9c68_e4838f830d48(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Boolean bowImpactCalculated, ref System.Double P_FB, ref System.Double P_FB_aft, ref System.Double P_FB_fwd, ref RuleInterfaces.CSRH.BowImpactStiffener bowImpactStiff, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref RuleInterfaces.CSRH.BowImpact bowImpact_aft, ref RuleInterfaces.CSRH.BowImpact bowImpact_fwd, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // P_BowImpact fills P_FB, f_FB, c_FB and V_im on the object passed in. The fields are
            // read back only after this call.
            Rules.P_BowImpact(bowImpact);

            // resultsSY.P is the pressure every later requirement formula uses, so only the load
            // point pressure drives the section modulus and web checks.
            resultsSY.P = bowImpact.P_FB;
            bowImpactStiff.P_FB = bowImpact.P_FB;
            bowImpactStiff.f_FB = bowImpact.f_FB;
            bowImpactStiff.c_FB = bowImpact.c_FB;
            bowImpactStiff.V_im = bowImpact.V_im;
            // The load point pressure is returned by ref. The end pressures below only update
            // their outputs when the end is valid, otherwise they keep the 0 set by Initialize.
            P_FB = bowImpact.P_FB;

            // Each end connection is evaluated separately. Its pressure goes only to P_FB_aft or
            // P_FB_fwd and is not used in the requirements.
            if (prStiffener.AftEndConnectionValid)
            {
                Rules.P_BowImpact(bowImpact_aft);
                P_FB_aft = bowImpact_aft.P_FB;
            }

            if (prStiffener.FwdEndConnectionValid)
            {
                Rules.P_BowImpact(bowImpact_fwd);
                P_FB_fwd = bowImpact_fwd.P_FB;
            }
            // Set only after the pressure has been evaluated. A caller seeing true knows the
            // pressures were computed in this run.
            bowImpactCalculated = true;
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group: Plastic section modulus

        #region Ruleflow group OnEnter XForm: Variables for plastic sect. mod.

        #region Default

        /// <summary>
        /// Third party transformation Variables for plastic sect. mod.
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="resultsSY"></param>
        /// <param name="n_s"></param>
        /// <param name="f_bdg"></param>
        /// <param name="C_s"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Variables_for_plastic_sect_mod(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double n_s, ref System.Double f_bdg, ref System.Double C_s, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // n_s is fixed at 2 and used only as input to the fore-part f_bdg rule.
            n_s = 2.0;

            // An overridden f_bdg is used only when both conditions hold. An override set outside
            // the rule calculator falls back to the rule value.
            if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                f_bdg = prStiffener.FbdgOverridden;
            }
            else
            {
                // The fore-part rule returns f_bdg through its out parameter.
                Rules.f_bdg_ForePart_OK(n_s, out f_bdg);
            }

            resultsSY.f_bdg = f_bdg;

            // C_s is fixed at 0.9. It is stored on resultsSY along with R_eH, because the modulus
            // requirement reads both from there.
            C_s = 0.9;
            resultsSY.C_s = C_s;
            resultsSY.R_eH = prStiffener.Yield;
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Calc. side shell stiffener: Plastic section modulus

        #region Default

        /// <summary>
        /// Third party transformation Calc. side shell stiffener: Plastic section modulus
        /// </summary>
        /// <param name="l_bdg"></param>
        /// <param name="bowImpactStiff"></param>
        /// <param name="resultsSY"></param>
        /// <param name="f_bdg"></param>
        /// <param name="C_s"></param>
        /// <param name="Z_pl_net"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calc_side_shell_stiffener_plastic_sect_mod(ref System.Double l_bdg, ref RuleInterfaces.CSRH.BowImpactStiffener bowImpactStiff, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double f_bdg, ref System.Double C_s, ref System.Double Z_pl_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Every argument comes from resultsSY, so this depends on Calculate_pressure,
            // Initialize_Result_Object and Variables_for_plastic_sect_mod having run first.
            Rules.Z_pl_BowImpact_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.C_s, resultsSY.R_eH, out Z_pl_net);
            // The required net plastic modulus is stored as the minimum on resultsSY and on
            // bowImpactStiff. Add_sea_impact_result later uses it as the divisor for RelZ.
            resultsSY.Z_min_net = Z_pl_net;
            bowImpactStiff.Z_pl_net = Z_pl_net;
            return true;
        }
        #endregion
        #endregion
        #endregion

        #region Ruleflow group: Web thickness

        #region Ruleflow group OnEnter XForm: Variables for web thickness

        #region Default

        /// <summary>
        /// Third party transformation Variables for web thickness
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="resultsSY"></param>
        /// <param name="t_p"></param>
        /// <param name="tc_stf"></param>
        /// <param name="tc_pl"></param>
        /// <param name="d_shr"></param>
        /// <param name="C_t"></param>
        /// <param name="tau_eH"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Variables_for_web_thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double t_p, ref System.Double tc_stf, ref System.Double tc_pl, ref System.Double d_shr, ref System.Double C_t, ref System.Double tau_eH, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // With no attached plating, t_p stays 0 and the shear depth is computed without plate
            // thickness.
            t_p = 0.0;
            if (prStiffener.AttacedPlating != null)
            {
                t_p = prStiffener.AttacedPlating.NetThickness;
            }

            // The stiffener corrosion addition passed to the shear depth rule is the flange value,
            // not the web value.
            tc_stf = prStiffener.CorrosionAdditionFlange;
            tc_pl = prStiffener.CorrosionAdditionPlate;

            // d_shr combines stiffener height, plate thickness, both corrosion additions and the
            // web-to-plate angle.
            Rules.d_shr_OK(prStiffener.Height, t_p, tc_stf, tc_pl, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;

            // C_t is fixed at 1.0. Like d_shr and tau_eH, it is placed on resultsSY because the
            // web requirement reads it from there.
            C_t = 1.0;
            resultsSY.C_t = C_t;

            // tau_eH is derived from the stiffener yield by the rule base and returned through its
            // out parameter.
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            return true;
        }
        #endregion
        #endregion

        #region Ruleflow group OnEnter XForm: Calc. side shell stiffener: Web req.

        #region Default

        /// <summary>
        /// Third party transformation Calc. side shell stiffener: Web req.
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="l_shr"></param>
        /// <param name="bowImpactStiff"></param>
        /// <param name="resultsSY"></param>
        /// <param name="d_shr"></param>
        /// <param name="C_t"></param>
        /// <param name="tau_eH"></param>
        /// <param name="t_w_net"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calc_side_shell_stiffener_web_req(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_shr, ref RuleInterfaces.CSRH.BowImpactStiffener bowImpactStiff, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double d_shr, ref System.Double C_t, ref System.Double tau_eH, ref System.Double t_w_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The required net web thickness is computed from values stored on resultsSY by the
            // earlier steps, with no recomputation here.
            Rules.t_w_BowImpact_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.C_t, resultsSY.tau_eH, out t_w_net);
            resultsSY.t_w_min_net = t_w_net;
            // The gross requirement adds the web corrosion addition to the net result. For
            // example, 9.5 + 1.5 gives 11.0.
            resultsSY.tw_min_gr = t_w_net + prStiffener.CorrosionAdditionWeb;
            bowImpactStiff.t_w_net = t_w_net;
            return true;
        }
        #endregion
        #endregion
        #endregion

        #region Ruleflow group: Effective net plastic section modulus (Z_act_net)

        #region Ruleflow group OnEnter XForm: Effective net plastic section modulus - Z_act_net

        #region Default

        /// <summary>
        /// Third party transformation Effective net plastic section modulus - Z_act_net
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="l_shr"></param>
        /// <param name="resultsSY"></param>
        /// <param name="t_w"></param>
        /// <param name="h_w"></param>
        /// <param name="f_w"></param>
        /// <param name="beta"></param>
        /// <param name="gamma"></param>
        /// <param name="A_f"></param>
        /// <param name="h_f_ctr"></param>
        /// <param name="phi_w"></param>
        /// <param name="b_f"></param>
        /// <param name="b_f_ctr"></param>
        /// <param name="f_b"></param>
        /// <param name="t_f"></param>
        /// <param name="Z_pl_act_impact"></param>
        /// <param name="useTables"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Effective_net_plastic_section_modulus___Z_act_net_2e828492_cd5d_4ec3_9863_851618e46df4(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double t_w, ref System.Double h_w, ref System.Double f_w, ref System.Double beta, ref System.Double gamma, ref System.Double A_f, ref System.Double h_f_ctr, ref System.Double phi_w, ref System.Double b_f, ref System.Double b_f_ctr, ref System.Double f_b, ref System.Double t_f, ref System.Double Z_pl_act_impact, ref System.Boolean useTables, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Starts from the net web thickness. The gross step reuses this t_w through
            // RunLinkCompiled, so this step must run before it.
            t_w = prStiffener.WebThicknessNet;

            // f_w is 0.75 by default and rises to 1.0 for bulb profiles or buckling stiffeners.
            f_w = 0.75;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb || prStiffener.IsBucklingStiffener)
            {
                f_w = 1.0;
            }

            f_b = 0.80;
            // When the rule base supplies tabulated net bulb dimensions, useTables is true and the
            // fallback branch is skipped. All five dimensions then come from the out parameters.
            useTables = Rules.BulbDimensionsNet_OK(prStiffener, prStiffener.Stiffener.Properties.StType, out h_w, out b_f, out t_f, out b_f_ctr, out h_f_ctr);
            // Fallback: the dimensions are derived from the stiffener's net properties, according
            // to its type.
            if (!useTables)
            {
                h_w = 0.0;
                // Flatbar, angle bar, HP, HP_L and any unlisted type all take web height as total
                // height minus net flange thickness.
                if (prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar || prStiffener.StiffenerType == StiffenerTypeEnum.AngleBar)
                {
                    h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L)
                {
                    h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb)
                {
                    // A plain bulb uses the full height as web height, and an extruded bulb uses
                    // its stored WebHeight.
                    h_w = prStiffener.Height;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    h_w = prStiffener.WebHeight;
                }
                else
                {
                    h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
                }


                //Special case for offset flatbar: Web height is referred to profile edge
                if (prStiffener.Stiffener.Properties.StType == BASIS_STIFFENER_TYPE.FLATBAROFFSET)
                {
                    // This override applies after the type branches, so it wins over them for an
                    // offset flatbar whatever StiffenerType says.
                    h_w = prStiffener.Height;
                }

                // Extruded bulbs take equivalent flange thickness and breadth in place of the real
                // flange values.
                t_f = prStiffener.FlangeThicknessNet;
                if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    t_f = prStiffener.EquivalentBulbFlangeThicknessNet;
                }

                b_f = prStiffener.FlangeBreadthNet;
                if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    b_f = prStiffener.EquivalentBulbFlangeBreadthNet;
                }

                // The flange centroid sits half a flange thickness below the top. A height of 300
                // with t_f 15 gives 292.5.
                h_f_ctr = prStiffener.Height - 0.5 * t_f;
                if (prStiffener.Stiffener.Properties.StType == BASIS_STIFFENER_TYPE.FLATBAROFFSET)
                {
                    // For an offset flatbar, a further 12 is subtracted. The same 300 and 15 then
                    // give 280.5.
                    h_f_ctr = prStiffener.Height - 12.0 - 0.5 * t_f;
                }
                //Special case for offset flatbar: Flange height is referred to flatbar area

                b_f_ctr = 0.0;
                // The flange centroid offset from the web is half the outstand beyond the gross
                // WebThickness. A b_f of 100 with a web of 12 gives 44.
                if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L || prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar)
                {
                    b_f_ctr = 0.5 * (b_f - prStiffener.WebThickness);
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    b_f_ctr = 0.5 * (b_f - prStiffener.WebThickness);
                }

                // The clamp keeps the offset at 0 or above when the flange is narrower than the
                // web. Types not listed keep 0.
                b_f_ctr = Math.Max(b_f_ctr, 0.0);
            }

            // beta defaults to 0.5. Only HP, HP_L and flatbar profiles compute it from the
            // formula.
            beta = 0.5;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L || prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar)
            {
                // The first term scales with the square of t_w and l_shr over flange breadth,
                // thickness and centroid height, multiplied by 1000000. The second adds t_w over
                // twice the flange breadth.
                beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1000000
                    + t_w / (2 * b_f);

                // Capped at 0.5. A zero b_f with a positive t_w makes the second term infinite
                // without throwing, and the cap then brings it back to 0.5.
                beta = Math.Min(beta, 0.5);
            }

            // For beta 0.5, sqrt(9) = 3 gives gamma 1.0. For beta 0.25, sqrt(6) ≈ 2.449 gives
            // gamma ≈ 0.862.
            gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
            // Flange area is breadth times thickness, except for plain bulbs, where it is set to
            // 0.
            A_f = b_f * t_f;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb)
            {
                A_f = 0.0;
            }

            phi_w = prStiffener.AngleBetweenWebAndPlate;

            // Z_pl_impact_OK assigns this out parameter when it returns normally, so the -1 preset
            // is replaced by the rule result.
            Z_pl_act_impact = -1.0;
            Rules.Z_pl_impact_OK(f_w, h_w, t_w, gamma, A_f, h_f_ctr, b_f_ctr, phi_w, out Z_pl_act_impact);
            // Overwrites the provisional Z_act_net from Initialize_Result_Object. This same value
            // later becomes the numerator of RelZ.
            resultsSY.Z_act_net = Z_pl_act_impact;
            return true;
        }
        #endregion
        #endregion
        #endregion

        #region Ruleflow group: Effective gross plastic section modulus (Z_act_gr)

        #region Ruleflow group OnEnter XForm: Effective gross plastic section modulus - Z_act_gr

        #region Default

        /// <summary>
        /// Third party transformation Effective gross plastic section modulus - Z_act_gr
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="l_shr"></param>
        /// <param name="resultsSY"></param>
        /// <param name="t_w"></param>
        /// <param name="f_w"></param>
        /// <param name="beta"></param>
        /// <param name="gamma"></param>
        /// <param name="h_f_ctr"></param>
        /// <param name="phi_w"></param>
        /// <param name="b_f"></param>
        /// <param name="b_f_ctr"></param>
        /// <param name="f_b"></param>
        /// <param name="t_f"></param>
        /// <param name="useTables"></param>
        /// <param name="t_w_gr"></param>
        /// <param name="h_w_gr"></param>
        /// <param name="A_f_gr"></param>
        /// <param name="b_f_gr"></param>
        /// <param name="t_f_gr"></param>
        /// <param name="Z_pl_gr_impact"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Effective_gross_plastic_section_modulus___Z_act_gr_64cd9c79_902d_4763_a490_d54446cc4c6b(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double t_w, ref System.Double f_w, ref System.Double beta, ref System.Double gamma, ref System.Double h_f_ctr, ref System.Double phi_w, ref System.Double b_f, ref System.Double b_f_ctr, ref System.Double f_b, ref System.Double t_f, ref System.Boolean useTables, ref System.Double t_w_gr, ref System.Double h_w_gr, ref System.Double A_f_gr, ref System.Double b_f_gr, ref System.Double t_f_gr, ref System.Double Z_pl_gr_impact, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Mirrors the net step with gross web thickness, gross flange values and gross bulb
            // table data.
            t_w_gr = prStiffener.WebThickness;

            f_w = 0.75;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb || prStiffener.IsBucklingStiffener)
            {
                f_w = 1.0;
            }

            f_b = 0.80;
            // useTables is recomputed for the gross table lookup, replacing the net step's result.
            useTables = Rules.BulbDimensionsGross_OK(prStiffener, prStiffener.Stiffener.Properties.StType, out h_w_gr, out b_f_gr, out t_f_gr, out b_f_ctr, out h_f_ctr);
            if (!useTables)
            {
                // Web heights here subtract the gross FlangeThickness instead of the net one. The
                // type branches are the same as in the net step.
                h_w_gr = 0.0;
                if (prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar || prStiffener.StiffenerType == StiffenerTypeEnum.AngleBar)
                {
                    h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L)
                {
                    h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb)
                {
                    h_w_gr = prStiffener.Height;
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    h_w_gr = prStiffener.WebHeight;
                }
                else
                {
                    h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
                }

                //Special case for offset flatbar: Web height is referred to profile edge
                if (prStiffener.Stiffener.Properties.StType == BASIS_STIFFENER_TYPE.FLATBAROFFSET)
                {
                    h_w_gr = prStiffener.Height;
                }

                t_f_gr = prStiffener.FlangeThickness;
                if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    t_f_gr = prStiffener.EquivalentBulbFlangeThickness;
                }

                b_f_gr = prStiffener.FlangeBreadth;
                if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    b_f_gr = prStiffener.EquivalentBulbFlangeBreadth;
                }

                // h_f_ctr is recomputed from gross flange thickness, and the offset flatbar again
                // subtracts a further 12.
                h_f_ctr = prStiffener.Height - 0.5 * t_f_gr;
                if (prStiffener.Stiffener.Properties.StType == BASIS_STIFFENER_TYPE.FLATBAROFFSET)
                {
                    h_f_ctr = prStiffener.Height - 12.0 - 0.5 * t_f_gr;
                }
                //Special case for offset flatbar: Flange height is referred to flatbar area

                b_f_ctr = 0.0;
                // Uses gross b_f_gr with the same gross WebThickness and the same clamp at 0 as
                // the net step.
                if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L || prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar)
                {
                    b_f_ctr = 0.5 * (b_f_gr - prStiffener.WebThickness);
                }
                else if (prStiffener.StiffenerType == StiffenerTypeEnum.ExtrudedBulb)
                {
                    b_f_ctr = 0.5 * (b_f_gr - prStiffener.WebThickness);
                }

                b_f_ctr = Math.Max(b_f_ctr, 0.0);
            }

            // Again, only HP, HP_L and flatbar profiles compute beta. The rest keep 0.5.
            beta = 0.5;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.HP || prStiffener.StiffenerType == StiffenerTypeEnum.HP_L || prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar)
            {
                // The first term uses the net t_w, b_f and t_f left by the net step together with
                // the gross h_f_ctr; the second term uses gross values. The result therefore
                // depends on the net step having run first.
                beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1000000
                    + t_w_gr / (2 * b_f_gr);

                beta = Math.Min(beta, 0.5);
            }

            // gamma uses the same formula as the net step, applied to this beta.
            gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
            // Gross flange area is set to 0 for plain bulbs, as in the net step.
            A_f_gr = b_f_gr * t_f_gr;
            if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb)
            {
                A_f_gr = 0.0;
            }

            phi_w = prStiffener.AngleBetweenWebAndPlate;

            Z_pl_gr_impact = -1.0;
            // The preset -1 is replaced by the rule result on normal return, and the result
            // becomes the gross effective modulus.
            Rules.Z_pl_impact_OK(f_w, h_w_gr, t_w_gr, gamma, A_f_gr, h_f_ctr, b_f_ctr, phi_w, out Z_pl_gr_impact);
            resultsSY.Z_act_gr = Z_pl_gr_impact;
            return true;
        }
        #endregion
        #endregion
        #endregion

        #region Ruleflow group: Add result object
        public static bool Add_result_object70e75445_267b_462f_868c_09432c171484(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.BowImpactStiffener bowImpactStiff, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Stores the yielding record and the bow impact record on the stiffener. Both must be
            // complete by now, since later steps do not change them.
            prStiffener.AddYieldingResult(resultsSY);
            prStiffener.AddBowImpactResult(bowImpactStiff);
            return true;
        }
        #endregion

        #region Ruleflow group OnEnter XForm: Add sea impact result
        #region Default

        /// <summary>
        /// Third party transformation Add sea impact result
        /// </summary>
        /// <param name="prStiffener"></param>
        /// <param name="XPositionInmm"></param>
        /// <param name="l_shr"></param>
        /// <param name="l_bdg"></param>
        /// <param name="gamma_wl"></param>
        /// <param name="alpha_wl"></param>
        /// <param name="bowImpact"></param>
        /// <param name="resultsSY"></param>
        /// <param name="f_bdg"></param>
        /// <param name="C_s"></param>
        /// <param name="Z_pl_net"></param>
        /// <param name="d_shr"></param>
        /// <param name="C_t"></param>
        /// <param name="t_w_net"></param>
        /// <param name="Z_pl_act_impact"></param>
        /// <param name="seaImpactResult"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Add_sea_impact_resulta75269c5_2d1c_43cf_9160_f76f2d72fb5f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double XPositionInmm, ref System.Double l_shr, ref System.Double l_bdg, ref System.Double gamma_wl, ref System.Double alpha_wl, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double f_bdg, ref System.Double C_s, ref System.Double Z_pl_net, ref System.Double d_shr, ref System.Double C_t, ref System.Double t_w_net, ref System.Double Z_pl_act_impact, ref RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Builds a separate sea impact summary from the ref locals and resultsSY, and adds it
            // to the stiffener's results container.
            seaImpactResult = new StiffenerSeaImpactResult();
            seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prStiffener.Stiffener.Name;
            // GoverningReq is fixed to the bow impact label for every result this method produces.
            seaImpactResult.GoverningReq = "Bow impact";

            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;

            seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prStiffener.DimensionsString;
            seaImpactResult.tc_w = prStiffener.CorrosionAdditionWeb;
            seaImpactResult.tc_f = prStiffener.CorrosionAdditionFlange;

            // RelZ is actual over required, as a percentage. With 450 and 400, it gives 112.5. A
            // zero requirement gives infinity or NaN rather than an exception.
            seaImpactResult.RelZ = Z_pl_act_impact / Z_pl_net * 100;
            seaImpactResult.Z_act_net = Z_pl_act_impact;
            seaImpactResult.Z_req_net = Z_pl_net;

            seaImpactResult.tw_act_gr = prStiffener.WebThickness;
            // Recomputes the gross web requirement the same way as
            // Calc_side_shell_stiffener_web_req: net requirement plus web corrosion addition.
            seaImpactResult.tw_req_gr = t_w_net + prStiffener.CorrosionAdditionWeb;

            seaImpactResult.P = resultsSY.P;
            seaImpactResult.s = prStiffener.Spacing;
            seaImpactResult.R_eH = prStiffener.Yield;
            seaImpactResult.l_shr = l_shr;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.C_t = C_t;
            seaImpactResult.C_s = C_s;
            seaImpactResult.d_shr = d_shr;
            seaImpactResult.f_bdg = f_bdg;
            // These values come from the load point BowImpact object only. The end connection
            // results do not appear in this summary.
            seaImpactResult.f_FB = bowImpact.f_FB;
            seaImpactResult.h_0 = bowImpact.h_0;
            seaImpactResult.h_fb = bowImpact.h_fb;
            seaImpactResult.alpha_wl = alpha_wl;
            seaImpactResult.gamma_wl = gamma_wl;
            // Added as a typed StiffenerSeaImpactResult, so it is stored alongside any other
            // results held in the container.
            prStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
            return true;
        }
        #endregion
        #endregion
        #endregion

        #endregion

        #region Diagram Method From CSL file
        #endregion

        #region Script part
        #region Diagram Method From Compiled Source
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.Double l_shr, ref System.Double l_bdg, ref System.Boolean bowImpactCalculated, ref System.Double P_FB, ref System.Double P_FB_aft, ref System.Double P_FB_fwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Uses the Service passed in, or GlobalService when none was given. The chosen service
            // is written back to Service so that every step receives the same one.
            var service = Service;
            if (Service == null) service = GlobalService;

            Service = service;

            #region Additional local variables
            // These locals live for the whole run because the height step fills them and
            // Initialize_Bow_Impact later reads T_BAL.
            double T_BAL = 0.0;
            double foreCastleDeckHeight = 0.0;
            bool isInAreaOfStregthening = false;
            #endregion
            // The reset runs before any check, so the outputs read as not calculated whenever a
            // later guard skips the stiffener.
            Initializefa93bf34_7f51_48cb_8d73_bc512ce3221f(ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, Service);

            // Sets T_BAL and isInAreaOfStregthening. Nothing below runs unless the stiffener lies
            // within the band.
            Height_of_strengthening1c980210_c007_43f8_8998_106d9304d464(ref Ship, ref prStiffener, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);

            // Outside the band, the method still returns true, with only the reset outputs
            // changed.
            if (isInAreaOfStregthening)
            {
                // Limits the check to side or sheer-strake stiffeners with a panel and cross
                // section. The pressure input step relies on both being non-null.
                if ((prStiffener.IsSide || prStiffener.IsSheerStrake) && prStiffener.prPanel != null && prStiffener.prPanel.prCrossSection != null)
                {
                    #region Additional local variables
                    // Every intermediate value is a local here and is passed by ref. A value set
                    // by one step reaches the next only through these variables or resultsSY.
                    double gamma_wl = 0.0;
                    double gamma_wl_aft = 0.0;
                    double gamma_wl_fwd = 0.0;
                    double alpha_wl = 0.0;
                    double alpha_wl_aft = 0.0;
                    double alpha_wl_fwd = 0.0;
                    double z_pos = 0.0;
                    double z_deck = 0.0;
                    double y_deck = 0.0;
                    BowImpactStiffener bowImpactStiff = null;
                    BowImpact bowImpact = null;
                    BowImpact bowImpact_aft = null;
                    BowImpact bowImpact_fwd = null;
                    StiffenerYieldingResults resultsSY = null;
                    double n_s = 0.0;
                    double f_bdg = 0.0;
                    double C_s = 0.0;
                    double Z_pl_net = 0.0;
                    double t_p = 0.0;
                    double tc_stf = 0.0;
                    double tc_pl = 0.0;
                    double d_shr = 0.0;
                    double C_t = 0.0;
                    double tau_eH = 0.0;
                    double t_w_net = 0.0;
                    double t_w = 0.0;
                    double h_w = 0.0;
                    double f_w = 0.0;
                    double beta = 0.0;
                    double gamma = 0.0;
                    double A_f = 0.0;
                    double h_f_ctr = 0.0;
                    double phi_w = 0.0;
                    double b_f = 0.0;
                    double b_f_ctr = 0.0;
                    double f_b = 0.0;
                    double t_f = 0.0;
                    double Z_pl_act_impact = 0.0;
                    bool useTables = false;
                    double t_w_gr = 0.0;
                    double h_w_gr = 0.0;
                    double A_f_gr = 0.0;
                    double b_f_gr = 0.0;
                    double t_f_gr = 0.0;
                    double Z_pl_gr_impact = 0.0;
                    StiffenerSeaImpactResult seaImpactResult = null;
                    #endregion
                    // Must run first, because it produces the angles and heights that
                    // Initialize_Bow_Impact copies into the BowImpact objects.
                    Initialize_pressure_input_dataeb5c166b_2671_4144_9627_6ec8657ebcfb(ref prStiffener, ref gamma_wl, ref gamma_wl_aft, ref gamma_wl_fwd, ref alpha_wl, ref alpha_wl_aft, ref alpha_wl_fwd, ref z_pos, ref z_deck, ref y_deck, Service);

                    // Builds bowImpactStiff and the three BowImpact objects, which
                    // Calculate_pressure needs to be non-null.
                    Initialize_Bow_Impacte8a7643a_5e1f_4b6d_ae4f_fe227cbf4493(ref Ship, ref prStiffener, ref XPositionInmm, ref T_BAL, ref gamma_wl, ref gamma_wl_aft, ref gamma_wl_fwd, ref alpha_wl, ref alpha_wl_aft, ref alpha_wl_fwd, ref z_pos, ref z_deck, ref bowImpactStiff, ref bowImpact, ref bowImpact_aft, ref bowImpact_fwd, Service);
                    // Creates resultsSY with spans and stiffener data. It must run before
                    // Calculate_pressure writes P onto it.
                    Initialize_Result_Object7c6ada02_c99e_49bc_9e43_60e964898799(ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_shr, ref l_bdg, ref resultsSY, Service);
                    // After this step, P on resultsSY is set, and the requirement steps below
                    // depend on it.
                    Calculate_pressure095d5fc2_00ef_42cb_9c68_e4838f830d48(ref prStiffener, ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, ref bowImpactStiff, ref bowImpact, ref bowImpact_aft, ref bowImpact_fwd, ref resultsSY, Service);

                    //Plastic section modulus
                    Variables_for_plastic_sect_mod(ref prStiffener, ref resultsSY, ref n_s, ref f_bdg, ref C_s, Service);
                    // Reads f_bdg, C_s and R_eH from resultsSY, so the preceding variables step
                    // must stay ahead of it.
                    Calc_side_shell_stiffener_plastic_sect_mod(ref l_bdg, ref bowImpactStiff, ref resultsSY, ref f_bdg, ref C_s, ref Z_pl_net, Service);

                    //Web thickness
                    Variables_for_web_thickness(ref prStiffener, ref resultsSY, ref t_p, ref tc_stf, ref tc_pl, ref d_shr, ref C_t, ref tau_eH, Service);
                    // Reads d_shr, C_t and tau_eH from resultsSY, so the preceding web thickness
                    // variables step must stay ahead of it.
                    Calc_side_shell_stiffener_web_req(ref prStiffener, ref l_shr, ref bowImpactStiff, ref resultsSY, ref d_shr, ref C_t, ref tau_eH, ref t_w_net, Service);

                    //Effective net plastic section modulus - Z_act_net
                    Effective_net_plastic_section_modulus___Z_act_net_2e828492_cd5d_4ec3_9863_851618e46df4(ref prStiffener, ref l_shr, ref resultsSY, ref t_w, ref h_w, ref f_w, ref beta, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref Z_pl_act_impact, ref useTables, Service);

                    //Effective gross plastic section modulus - Z_act_gr
                    Effective_gross_plastic_section_modulus___Z_act_gr_64cd9c79_902d_4763_a490_d54446cc4c6b(ref prStiffener, ref l_shr, ref resultsSY, ref t_w, ref f_w, ref beta, ref gamma, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref useTables, ref t_w_gr, ref h_w_gr, ref A_f_gr, ref b_f_gr, ref t_f_gr, ref Z_pl_gr_impact, Service);

                    // Stores the records after both effective moduli have been written onto
                    // resultsSY, so the stored yielding result holds the impact-based Z values.
                    Add_result_object70e75445_267b_462f_868c_09432c171484(ref prStiffener, ref bowImpactStiff, ref resultsSY, Service);

                    // Runs last because it needs the required and actual moduli and the required
                    // web thickness from every earlier step.
                    Add_sea_impact_resulta75269c5_2d1c_43cf_9160_f76f2d72fb5f(ref prStiffener, ref XPositionInmm, ref l_shr, ref l_bdg, ref gamma_wl, ref alpha_wl, ref bowImpact, ref resultsSY, ref f_bdg, ref C_s, ref Z_pl_net, ref d_shr, ref C_t, ref t_w_net, ref Z_pl_act_impact, ref seaImpactResult, Service);
                }
            }

            // Returns true on every path. Whether pressures were computed is reported through
            // bowImpactCalculated, not the return value.
            return true;
        }
        #endregion
        #endregion

    }
}
