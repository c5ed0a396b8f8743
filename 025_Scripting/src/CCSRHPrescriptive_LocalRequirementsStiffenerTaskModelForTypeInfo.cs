/*
 * Drives the local requirements check for one stiffener and one load case. It resolves the rule
 * service, declares and resets the working values, decides whether the yielding checks apply, and
 * then hands over to the hatch coaming task model unless the design load set is "-". A qualifying
 * buckling stiffener gets only a warning. Other qualifying stiffeners go through bending stress,
 * result initialisation, web thickness (skipped for sloshing), section modulus and result storage,
 * in that order.
 */
namespace Scripting
{
    public partial class CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Returns true on every path. Results are reported through the stiffener's yielding
        /// results and the warning list, and p_tot and Ship may be changed by the hatch coaming
        /// step.
        /// </summary>
        public static bool RunLinkCompiled(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.String designLoadSet, ref System.String p_displayString, ref System.Double draught, ref System.Double a_x, ref System.Double a_y, ref System.Double a_z, ref System.Double x_0, ref System.Double y_0, ref System.Double z_0, ref System.Double p_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double p_s_tot, ref System.Double p_d_tot, ref System.Double l_bdg, ref System.Double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When no service is passed, the global service is used, so the steps that write
            // warnings and the hatch coaming call receive the same instance.
            if (Service == null)
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            System.Double sigma_hg = default(System.Double);
            RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY = default(RuleInterfaces.CSRH.StiffenerYieldingResults);
            System.Double f_shr = default(System.Double);
            System.Double d_shr = default(System.Double);
            System.Double t_p = default(System.Double);
            System.Double C_t = default(System.Double);
            System.Double tau_eH = default(System.Double);
            System.Double t_w_min_ye = default(System.Double);
            System.Double f_bdg = default(System.Double);
            System.Double beta_s = default(System.Double);
            System.Double alpha_s = default(System.Double);
            System.Double C_s_max = default(System.Double);
            System.Double C_s = default(System.Double);
            System.Double b_eff_ye = default(System.Double);
            System.Double Z_min_net = default(System.Double);
            System.Double chi = default(System.Double);
            RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet);
            System.String BC = "";
            System.Double tc_stf = default(System.Double);
            System.Double tc_pl = default(System.Double);
            System.Boolean isGreenSea = default(System.Boolean);
            System.String loadCondName = "";
            // Resets the locals declared above to their defaults and sets loadCondName from the
            // loading condition, which the hatch coaming call receives later.
            Variables9bb13b4d_df0b_4d87_99a4_9f7d385c8d4c(ref loadingCondition, ref sigma_hg, ref resultsSY, ref f_shr, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref t_w_min_ye, ref f_bdg, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref b_eff_ye, ref Z_min_net, ref chi, ref AC, ref BC, ref tc_stf, ref tc_pl, ref isGreenSea, ref loadCondName, Service);
            // A design load set of "-" skips both the yielding checks and the hatch coaming call.
            if (designLoadSet != "-")
            {
                // The yielding check applies to watertight stiffeners, to any sloshing scenario,
                // and to DL-1 or DL-2 only with positive total pressure. For example, a
                // non-watertight stiffener under DL-1 with p_tot 0 is skipped; the
                // non-short-circuit | and & evaluate every operand.
                if ((prStiffener.IsWatertight | loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH | (designLoadSet == "DL-1" & p_tot > 0) | (designLoadSet == "DL-2" & p_tot > 0)))
                {
                    if (prStiffener.IsBucklingStiffener)
                    {
                        Add_warning(ref prStiffener, Service);
                    }
                    else
                    {
                        System.Boolean innerBottomOrHopperBC = default(System.Boolean);
                        Calculate_Hull_Girder_Bending_Stress(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref prStiffener, ref z_N, ref I_y, ref I_z, ref sigma_hg, Service);
                        Initialize_Results_Objectc5fd05e3_43fe_4de7_8fac_e4b2a8c4621d(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, ref sigma_hg, ref resultsSY, ref tau_eH, Service);
                        // Web thickness is computed only outside sloshing, so SLH records carry no
                        // minimum web thickness.
                        if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH)
                        {
                            innerBottomOrHopperBC = default(System.Boolean);
                            Calculate_Minimum_Web_Plating_Thickness(ref loadingCondition, ref loadCase, ref loadScenario, ref designLoadSet, ref p_displayString, ref prStiffener, ref Ship, ref l_shr, ref resultsSY, ref f_shr, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref t_w_min_ye, ref chi, ref AC, ref tc_stf, ref tc_pl, ref innerBottomOrHopperBC, Service);
                        }
                        System.Boolean isLongitudinalStiffer = default(System.Boolean);
                        Calculate_Minimum_Section_Modulus(ref loadingCondition, ref loadCase, ref loadScenario, ref prStiffener, ref l_bdg, ref sigma_hg, ref resultsSY, ref f_bdg, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref chi, ref AC, ref BC, ref isLongitudinalStiffer, Service);
                        // Stiffeners on deck plating have their record relabelled before storing;
                        // all others are stored as built.
                        if ((prStiffener.AttacedPlating.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DECK))
                        {
                            Add_Results_Object6263fe2f_86a0_4d46_b406_2c0ab522888a(ref loadCase, ref loadScenario, ref prStiffener, ref resultsSY, Service);
                        }
                        else
                        {
                            Add_Results_Object82575e5c_5f76_4ae0_95c9_85db8346bb78(ref prStiffener, ref resultsSY, Service);
                        }
                    }
                }
                // Runs for every design load set other than "-", whether or not the yielding check
                // applied. p_tot and Ship are copied into locals, passed by ref and copied back,
                // so updates from the hatch coaming model reach the caller; isGreenSea is still
                // false from the reset.
                System.Double P_WB = default(System.Double);
                GALDALOR.Nauticus.Hull.Model.Ship theShip = default(GALDALOR.Nauticus.Hull.Model.Ship);
                P_WB = p_tot;
                theShip = Ship;
                Call_CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel_190001(ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref prStiffener, ref isGreenSea, ref loadCondName, ref P_WB, ref theShip, Service);
                p_tot = P_WB;
                Ship = theShip;
            }
            return true;
        }
    }
}
