/*
 * Computes the local yielding requirements for one stiffener under one load case. A working set of
 * values is reset, the hull girder bending stress at the stiffener is found, and a results record
 * is filled from the stiffener and load data. The minimum net web thickness and minimum net
 * section modulus are then derived, and the record is attached to the stiffener. Every
 * intermediate value is passed by ref, and the later steps read their inputs back from the results
 * record rather than from their own parameters, so the steps must run in that order. Sloshing
 * (SLH) scenarios take separate factor and criteria paths, and a hatch coaming calculation is
 * handed to another task model.
 */
namespace Scripting
{
    public partial class CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Single access point to the rule formulas; each step calls AllRuleBases.Instance and
        /// receives its results through out parameters.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Resets every working value to zero or null, sets the acceptance criteria to AC_S and the
        /// boundary condition to "F-F" as defaults, and copies the loading condition's name, so
        /// loadingCondition must not be null.
        /// </summary>
        public static bool Variables9bb13b4d_df0b_4d87_99a4_9f7d385c8d4c(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref System.Double sigma_hg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double f_shr, ref System.Double d_shr, ref System.Double t_p, ref System.Double C_t, ref System.Double tau_eH, ref System.Double t_w_min_ye, ref System.Double f_bdg, ref System.Double beta_s, ref System.Double alpha_s, ref System.Double C_s_max, ref System.Double C_s, ref System.Double b_eff_ye, ref System.Double Z_min_net, ref System.Double chi, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref System.String BC, ref System.Double tc_stf, ref System.Double tc_pl, ref System.Boolean isGreenSea, ref System.String loadCondName, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sigma_hg = 0;
            resultsSY = null;
            f_shr = 0;
            d_shr = 0;
            t_p = 0;
            C_t = 0;
            tau_eH = 0;
            t_w_min_ye = 0;
            f_bdg = 0;
            beta_s = 0;
            alpha_s = 0;
            C_s_max = 0;
            C_s = 0;
            b_eff_ye = 0;
            Z_min_net = 0;
            chi = 0;
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_S;
            BC = @"F-F";
            tc_stf = 0;
            tc_pl = 0;
            isGreenSea = false;
            loadCondName = loadingCondition.Name;
            return true;
        }
        /// <summary>
        /// The message text depends only on the stiffener and panel names, so every load case for
        /// one stiffener produces identical text, which is handed to AddWarningIfUnique; Service
        /// must be non-null here.
        /// </summary>
        public static bool Add_warning(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service.ErrorList.AddWarningIfUnique(@"Local requirements", @"Stiffener """ + prStiffener.Name + @""" on panel """ + prStiffener.prPanel.Name + @""" has sniped ends. A direct analysis needs to be performed.");
            return true;
        }
        public static bool Calculate_Hull_Girder_Bending_Stress(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref System.Double sigma_hg, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Bending efficiency is read as a percentage: zero or negative means no hull girder
            // bending is carried, so the stress is set to zero without calling the rule.
            if ((prStiffener.AttacedPlating.BendingEfficiency <= 0))
            {
                sigma_hg = 0;
            }
            else
            {
                // The stiffener's reference point coordinates are divided by 1000 before being
                // passed, while the moments, neutral axis and inertias go in unchanged.
                Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, (prStiffener.ReferencePointY / 1000), (prStiffener.ReferencePointZ / 1000), out sigma_hg);
                // Only efficiencies below 100 reduce the stress, so 100 or more keeps the full
                // value and it is never amplified. Example: a computed 120 with efficiency 75
                // gives 120 * 75 / 100 = 90.
                if ((prStiffener.AttacedPlating.BendingEfficiency < 100))
                {
                    sigma_hg = ((sigma_hg * prStiffener.AttacedPlating.BendingEfficiency) / 100);
                }
            }
            return true;
        }
        /// <summary>
        /// Creates a fresh results record for this load case and copies the stiffener's geometry,
        /// material and corrosion additions, together with the load data, into it. It must run
        /// after the bending stress step because it stores sigma_hg as it is at that moment, and
        /// its fields are the inputs the later steps read back.
        /// </summary>
        public static bool Initialize_Results_Objectc5fd05e3_43fe_4de7_8fac_e4b2a8c4621d(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.String designLoadSet, ref System.String p_displayString, ref System.Double draught, ref System.Double a_x, ref System.Double a_y, ref System.Double a_z, ref System.Double x_0, ref System.Double y_0, ref System.Double z_0, ref System.Double p_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double p_s_tot, ref System.Double p_d_tot, ref System.Double l_bdg, ref System.Double l_shr, ref System.Double sigma_hg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double tau_eH, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsSY = new RuleInterfaces.CSRH.StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            // The category is fixed to Longitudinal for whatever stiffener is passed.
            resultsSY.stiffCategory = (@"Longitudinal");
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultsSY.loadScenario = loadScenario.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = p_displayString;
            resultsSY.Draught = draught;
            resultsSY.a_x = a_x;
            resultsSY.a_y = a_y;
            resultsSY.a_z = a_z;
            resultsSY.x_0 = x_0;
            resultsSY.y_0 = y_0;
            resultsSY.z_0 = z_0;
            resultsSY.P_s = p_s_tot;
            resultsSY.P_d = p_d_tot;
            resultsSY.P = p_tot;
            resultsSY.Msw = M_sw;
            resultsSY.Mwv = M_wv_LC;
            resultsSY.Mwh = M_wh_LC;
            resultsSY.sigma_hg = sigma_hg;
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            // Web spacing divided by 1000 is stored as the load length, while l_shr and l_bdg are
            // stored exactly as received.
            resultsSY.l_load = (prStiffener.WebSpacing / 1000);
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.tw_act_gr = prStiffener.WebThickness;
            resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            resultsSY.Z_act_gr = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            // tau_eH is derived from the stiffener yield, returned by ref and stored in the
            // record, where the web thickness step reads it.
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            return true;
        }
        /// <summary>
        /// Derives the minimum net web thickness from the shear factors, chi, C_t and the values
        /// already in the record, and stores both the net and gross figures.
        /// </summary>
        public static bool Calculate_Minimum_Web_Plating_Thickness(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref System.String designLoadSet, ref System.String p_displayString, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double f_shr, ref System.Double d_shr, ref System.Double t_p, ref System.Double C_t, ref System.Double tau_eH, ref System.Double t_w_min_ye, ref System.Double chi, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref System.Double tc_stf, ref System.Double tc_pl, ref System.Boolean innerBottomOrHopperBC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // f_shr is requested with both flags false for every stiffener.
            Rules.f_shr_OK(false, false, out f_shr);
            resultsSY.f_shr = f_shr;
            // Net plate thickness stays zero when the stiffener has no attached plating.
            t_p = default(System.Double);
            if (prStiffener.AttacedPlating != null)
            {
                t_p = prStiffener.AttacedPlating.NetThickness;
            }
            tc_pl = prStiffener.CorrosionAdditionPlate;
            // The stiffener corrosion addition used for the shear depth is the flange value, not
            // the web value added later for the gross thickness.
            tc_stf = prStiffener.CorrosionAdditionFlange;
            Rules.d_shr_OK(prStiffener.Height, t_p, tc_stf, tc_pl, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;
            // The inner bottom/hopper flag for chi is set only under bulk carrier rules for a
            // stiffener on the inner bottom or hopper tank top. On a CSR combination carrier it is
            // cleared again when the design load set contains "OT", or contains "SLH" while the
            // display string contains "Oil".
            innerBottomOrHopperBC = false;
            if (Ship.ApplicableRules.Bulkcarrier > 0)
            {
                if (prStiffener.IsInnerBottom | prStiffener.IsHopperTankTop)
                {
                    innerBottomOrHopperBC = true;
                    if (Ship.ApplicableRules.IsCSRCombinationCarrier)
                    {
                        // The non-short-circuit | evaluates every Contains call, so designLoadSet
                        // must be non-null, and p_displayString too whenever "SLH" is present.
                        if ((designLoadSet.Contains("OT") | (designLoadSet.Contains("SLH") && p_displayString.Contains("Oil"))))
                        {
                            innerBottomOrHopperBC = false;
                        }
                    }
                }
            }
            chi = default(System.Double);
            Rules.chi_st_OK(loadScenario, false, innerBottomOrHopperBC, out chi);
            resultsSY.Chi = chi;
            // AC_S applies unless the loading condition reports the load case as dynamic, which
            // switches to AC_SD; the chosen set then selects C_t.
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_S;
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_SD;
            }
            Rules.C_t_OK(AC, out C_t);
            resultsSY.C_t = C_t;
            // The inputs come from resultsSY, not from the ref parameters, so P, s, l_shr and
            // tau_eH must already be set by the results initialisation step, and Chi and C_t by
            // the lines above.
            Rules.t_w_min_ye_OK(resultsSY.f_shr, resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.Chi, resultsSY.C_t, resultsSY.tau_eH, out t_w_min_ye);
            resultsSY.t_w_min_net = t_w_min_ye;
            // Gross thickness adds the web corrosion addition to the net minimum; for example, 7.2
            // net plus 2.0 gives 9.2.
            resultsSY.tw_min_gr = (t_w_min_ye + prStiffener.CorrosionAdditionWeb);
            return true;
        }
        /// <summary>
        /// Chooses the bending factor, acceptance criteria and permissible stress coefficient C_s,
        /// then feeds the record's pressure, spacing, span, chi and yield into the section modulus
        /// rule.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_bdg, ref System.Double sigma_hg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref System.Double f_bdg, ref System.Double beta_s, ref System.Double alpha_s, ref System.Double C_s_max, ref System.Double C_s, ref System.Double Z_min_net, ref System.Double chi, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref System.String BC, ref System.Boolean isLongitudinalStiffer, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A user override of f_bdg is used only when the flag is set and the cross-section
            // runs from the rule calculator. Otherwise the rule value applies, and SLH uses the
            // sloshing variant keyed on the stiffener not being a buckling stiffener.
            if (prStiffener.IsFbdgOverridden && ((prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)))
            {
                f_bdg = prStiffener.FbdgOverridden;
            }
            else
            {
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH)
                {
                    Rules.f_bdg_slh_OK(!prStiffener.Stiffener.IsBucklingStiffener, out f_bdg);
                }
                else
                {
                    Rules.f_bdg_OK(false, false, out f_bdg);
                }
            }
            resultsSY.f_bdg = f_bdg;
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_S;
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_SD;
            }
            // For sloshing, the criteria also depend on vessel area and direction: a stiffener on
            // a transverse bulkhead is treated as not longitudinal, and every other stiffener as
            // longitudinal.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH)
            {
                isLongitudinalStiffer = true;
                if (prStiffener.IsTransverseBulkhead)
                {
                    isLongitudinalStiffer = false;
                }
                Rules.StiffeningAcceptanceCriteriaSloshing_OK(AC, prStiffener.GetVesselArea(), true, isLongitudinalStiffer, out alpha_s, out beta_s, out C_s_max);
            }
            else
            {
                Rules.StiffeningAcceptanceCriteria_OK(AC, true, out alpha_s, out beta_s, out C_s_max);
            }
            resultsSY.beta_s = beta_s;
            resultsSY.alpha_s = alpha_s;
            resultsSY.C_s_max = C_s_max;
            // For sloshing, C_s takes a boundary-condition string, "F-F" by default and "S-S" for
            // a buckling stiffener; other scenarios pass whether the pressure is negative instead.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH)
            {
                BC = (@"F-F");
                if (prStiffener.IsBucklingStiffener)
                {
                    BC = (@"S-S");
                }
                Rules.C_s_slh_rule_OK(resultsSY.sigma_hg, resultsSY.P, BC, resultsSY.alpha_s, resultsSY.beta_s, resultsSY.R_eH, resultsSY.C_s_max, out C_s);
            }
            else
            {
                Rules.C_s_OK((resultsSY.P < 0), resultsSY.alpha_s, resultsSY.beta_s, resultsSY.sigma_hg, resultsSY.R_eH, resultsSY.C_s_max, out C_s);
            }
            resultsSY.C_s = C_s;
            // In sloshing, chi is forced to 1 in both the variable and the record. The web
            // thickness step that sets Chi otherwise is not run for SLH, so without this line the
            // modulus would use whatever Chi the record held.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLH)
            {
                chi = 1;
                resultsSY.Chi = 1;
            }
            // l_bdg is read from the record as stored by the results initialisation step, not from
            // the l_bdg parameter.
            Rules.Z_min_net_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.Chi, resultsSY.C_s, resultsSY.R_eH, out Z_min_net);
            resultsSY.Z_min_net = Z_min_net;
            return true;
        }
        /// <summary>
        /// Used for stiffeners on deck plating. The record is relabelled in place before it is
        /// added: ", super-side" is appended to the scenario text, and the design load set and load
        /// case are overwritten with "SEA-2" and "Static".
        /// </summary>
        public static bool Add_Results_Object6263fe2f_86a0_4d46_b406_2c0ab522888a(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsSY.loadScenario = (resultsSY.loadScenario + (@", super-side"));
            resultsSY.DesignLoadSet = (@"SEA-2");
            resultsSY.loadCase = (@"Static");
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }
        /// <summary>
        /// Adds the record unchanged for stiffeners not on deck plating.
        /// </summary>
        public static bool Add_Results_Object82575e5c_5f76_4ae0_95c9_85db8346bb78(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }
        /// <summary>
        /// Forwards to the hatch coaming task model, reordering the arguments to its signature;
        /// P_WB and theShip are passed by ref, so changes made there reach the caller's variables.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel_190001(ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.String designLoadSet, ref System.String p_displayString, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Boolean isGreenSea, ref System.String loadCondName, ref double P_WB, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service);
            return true;
        }
    }
}
