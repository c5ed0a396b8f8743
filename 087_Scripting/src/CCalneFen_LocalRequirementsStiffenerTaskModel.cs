/*
 * Runs a stiffener yielding check for one load case and adds the result to the stiffener.
 * RunLinkCompiled is the entry point: it resets the shared working values and reads the material,
 * then stops unless the design load set, the applicability flag and the watertight, dry-docking or
 * load-set test all allow the check. When the check runs, it computes the hull girder bending
 * stress, builds a StiffenerYieldingResults record, and follows one of three section-modulus
 * paths. Steps run in order and hand values on through ref parameters and through fields of the
 * record, which later steps read back. Every step returns true.
 */
using System;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Panel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Holds the steps of the yielding check as static methods that share no fields. All values
    /// pass between steps through ref parameters and the results record built in RunLinkCompiled.
    /// </summary>
    public class CCalneFen_LocalRequirementsStiffenerTaskModel : TaskDiagramBase
    {
        #region Public Methods
        /// <summary>
        /// Every rule formula below goes through this one shared instance; each call writes its
        /// result to an out parameter.
        /// </summary>
        public static AllRuleBases Rules { get => AllRuleBases.Instance; }

        /// <summary>
        /// Resets the outputs of earlier calls so that nothing carries over between runs, because
        /// RunLinkCompiled passes its locals here first. Only k_factor and the three material
        /// values are computed. MaterialFactor_k_OK takes the yield stress from the stiffener, not
        /// from the material object.
        /// </summary>
        public static bool Variablese758cde6_b0d6_4dc6_be65_c9c409bd5c6b(ref PrStiffener prStiffener, ref Double sigma_hg, ref StiffenerYieldingResults resultsSY, ref Double f_shr, ref Double d_shr, ref Double t_p, ref Double C_t, ref Double tau_eH, ref Double t_w_min_ye, ref Double f_bdg, ref Double f_m, ref Double beta_s, ref Double alpha_s, ref Double C_s_max, ref Double C_s, ref Double b_eff_ye, ref Double Z_min_net, ref String BC, ref Double f_u, ref Double Z_min_net_superstructure, ref Double Z_1, ref Double k_factor, ref MEnumSteelType steelType, ref Double tensileRm, ref String materialName, ref Boolean noSteelFender, IRuleService Service = null)
        {
            sigma_hg = 0.0;
            resultsSY = null;
            f_shr = 0.0;
            d_shr = 0.0;
            t_p = 0.0;
            C_t = 0.0;
            tau_eH = 0.0;
            t_w_min_ye = 0.0;
            f_bdg = 0.0;
            f_m = 0.0;
            beta_s = 0.0;
            alpha_s = 0.0;
            C_s_max = 0.0;
            C_s = 0.0;
            b_eff_ye = 0.0;
            Z_min_net = 0.0;
            // BC starts as "F-F" rather than zero like the other outputs.
            BC = "F-F";
            f_u = 0.0;
            Z_min_net_superstructure = 0.0;
            Z_1 = 0.0;
            steelType = prStiffener.Stiffener.Material.MaterialTypeId;
            tensileRm = prStiffener.Stiffener.Material.TensileStrength;
            materialName = ((MPilotObject)prStiffener.Stiffener.Material).Name;
            Rules.MaterialFactor_k_OK(steelType, prStiffener.Yield, tensileRm, materialName, out k_factor);
            noSteelFender = false;
            return true;
        }

        /// <summary>
        /// Adds the vertical and horizontal hull girder bending stress, the warping stress and, in
        /// dynamic conditions, the wave warping stress. It then scales the sum by the bending
        /// efficiency of the attached plating. It must run before Initialize_Results_Object, which
        /// copies sigma_hg into the record.
        /// </summary>
        public static bool Calculate_Hull_Girder_Bending_Stress(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref PrStiffener prStiffener, ref Double z_N, ref Double I_y, ref Double I_z, ref Ship Ship, ref Double I_omega, ref Double M_sig_st, ref Double M_sig_wt_LC, ref Double factor_sig_st, ref Double sigma_hg, ref Double sigma_st, ref Double sigma_wt_LC, ref Double C_ht, IRuleService Service = null)
        {
            // Both warping terms are cleared first, so on the skip branch they come back as 0 and
            // C_ht keeps its incoming value.
            sigma_st = 0.0;
            sigma_wt_LC = 0.0;
            // A plating efficiency of 0 or less, or a buckling stiffener, gives zero girder stress
            // and skips every rule call.
            if (prStiffener.AttacedPlating.BendingEfficiency <= 0 || prStiffener.Stiffener.IsBucklingStiffener) { sigma_hg = 0; }
            else
            {
                //Calculation of bending stresses
                Rules.C_ht_OK(Ship, loadCase, out C_ht);
                // The horizontal moment is multiplied by C_ht before it is passed in. The
                // stiffener reference point is divided by 1000, from millimetres to the unit the
                // rule expects.
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC, I_y, z_N, C_ht * M_wh_LC, I_z, prStiffener.ReferencePointY / 1000.0, prStiffener.ReferencePointZ / 1000.0, out sigma_hg);
                // sigma_st is computed in both branches. Only dynamic load cases add the wave
                // warping term; static ones force it to 0.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, prStiffener.UnitWarping, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, prStiffener.UnitWarping, I_omega, out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(M_sig_st, prStiffener.UnitWarping, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }

                // The warping stress is always added as a positive value. Example: a girder stress
                // of 100, factor_sig_st 0.5, sigma_st of -20 and sigma_wt_LC of 10 give 100 + 10 +
                // 10 = 120.
                sigma_hg = sigma_hg + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
                // Efficiencies of 100 or more leave the stress unchanged. An efficiency of 80
                // turns the 120 above into 96.
                if (prStiffener.AttacedPlating.BendingEfficiency < 100.0) { sigma_hg = sigma_hg * prStiffener.AttacedPlating.BendingEfficiency / 100.0; }
            }
            return true;
        }

        /// <summary>
        /// Builds the results record from the load-case inputs and the stiffener geometry, and sets
        /// requirement fields to 0 until later steps fill them. Later steps read s, R_eH, P,
        /// sigma_hg, l_bdg, l_shr, tau_eH and Z_act_net back from this record. That is why it must
        /// run before any section-modulus step.
        /// </summary>
        public static bool Initialize_Results_Objectb271d4ab_6fbd_411f_9c70_31cb5261666b(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref DNVRV5LoadingCondition loadingCondition, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref String designLoadSet, ref String p_displayString, ref Double draught, ref Double a_x, ref Double a_y, ref Double a_z, ref Double x_0, ref Double y_0, ref Double z_0, ref Double p_tot, ref PrStiffener prStiffener, ref Ship Ship, ref Double p_s_tot, ref Double p_d_tot, ref Double p_ls, ref Double p_ST, ref Double M_sig_st, ref Double M_sig_wt_LC, ref Double M_st, ref Double l_bdg, ref Double l_shr, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref Int32 tierNo, ref Double sigma_hg, ref StiffenerYieldingResults resultsSY, ref Double f_shr, ref Double d_shr, ref Double C_t, ref Double tau_eH, ref Double Z_min_net, ref Boolean xSpecialWB3, IRuleService Service = null)
        {
            xSpecialWB3 = false;
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = ((MPilotObject)prStiffener.Stiffener).ScriptId;
            resultsSY.Name = ((MPilotObject)prStiffener.Stiffener).Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Yielding.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = ((MPanelObject)prStiffener.Stiffener).Position.Y;
            resultsSY.ZPos = ((MPanelObject)prStiffener.Stiffener).Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultsSY.loadScenario = loadScenario.ToString();
            // For offshore rules in the sailing scenario, the stored scenario text is replaced by
            // the label "Transit_SD".
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Sailing)
            {
                resultsSY.loadScenario = "Transit_SD";
            }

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
            resultsSY.P_ls = p_ls;
            resultsSY.P_ST = p_ST;
            resultsSY.P_d = p_d_tot;
            resultsSY.TierNo = tierNo;
            resultsSY.P = p_tot;
            resultsSY.Msw = M_sw;
            resultsSY.Mwv = M_wv_LC;
            resultsSY.Mwh = M_wh_LC;
            resultsSY.Mst = M_st;
            resultsSY.Msig_st = M_sig_st;
            resultsSY.Msig_wt_LC = M_sig_wt_LC;
            // This is the value left by Calculate_Hull_Girder_Bending_Stress. If that step were
            // skipped or reordered, C_s would later be computed from a stale or zero stress.
            resultsSY.sigma_hg = sigma_hg; //Calculate_Hull_Girder_Bending_Stress
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.t_w_act_gross = prStiffener.WebThickness;
            resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            // The "WB-3" special case applies only under this acceptance criterion. It marks side
            // stiffeners, container-hold stiffeners that are not on the inner bottom, and
            // transverse bulkhead or web frame stiffeners.
            if (iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.TRESHOLD_CRITERIA_WITH_HATCHWIDTH2LIMIT)
            {
                if (designLoadSet == "WB-3")
                {
                    if (prStiffener.IsSide)
                    {
                        xSpecialWB3 = true;
                    }
                    else
                    {
                        if (prStiffener.IsAtContainerHold && !prStiffener.IsInnerBottom)
                        {
                            xSpecialWB3 = true;
                        }
                        else
                        {
                            if (prStiffener.IsTransverseBulkhead || prStiffener.IsTransverseWebFrame) { xSpecialWB3 = true; }
                        }
                    }
                }

                // For the marked stiffeners, the net modulus compared against the requirement is
                // replaced by the TresSectionModulus value. The gross modulus below is not
                // changed.
                if (xSpecialWB3) { resultsSY.Z_act_net = prStiffener.ActualTresSectionModulusYielding; }
            }

            resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Z_min_net = 0;
            resultsSY.f_shr = 0;
            resultsSY.d_shr = 0;
            resultsSY.C_t = 0;
            // The shear yield stress is derived from the stiffener yield stress. It is returned to
            // the caller and stored in the record for the web thickness step.
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            resultsSY.t_w_min_net = 0;
            resultsSY.t_w_min_gross = 0;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }

        /// <summary>
        /// Handles the DESIGN_VERIFICATION_WITH_BUCKLING path. It computes the bending moment
        /// factor and C_s, then the superstructure net section modulus from the total pressure. It
        /// does not write coefficients to the record; Update_results_object887 stores them
        /// afterwards.
        /// </summary>
        public static bool Calculate_min_section_modulus_superstructure(ref CSRHLoadScenarioEnum loadScenario, ref Double p_tot, ref PrStiffener prStiffener, ref Double l_bdg, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref Double sigma_hg, ref StiffenerYieldingResults resultsSY, ref Double f_bdg, ref Double f_m, ref Double beta_s, ref Double alpha_s, ref Double C_s_max, ref Double C_s, ref Double Z_min_net_superstructure, ref MEnumSteelType steelType, ref Double tensileRm, ref String materialName, ref Boolean isLongitudinalMember, IRuleService Service = null)
        {
            // These four are cleared so that a transverse member, which skips the rule lookup,
            // reports zeros.
            alpha_s = 0;
            beta_s = 0;
            C_s_max = 0;
            C_s = 0;
            f_m = 0;
            // A user-set f_bdg is used only when it is overridden and the cross section runs from
            // the rule calculator. In every other case the rule value for the stiffener end fixity
            // applies.
            if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator) { f_bdg = prStiffener.FbdgOverridden; }
            else { Rules.f_bdg_OK(false, false, prStiffener.EndFixity, out f_bdg); }

            //Calculation of C_s
            isLongitudinalMember = prStiffener.IsLongMember;
            if (isLongitudinalMember)
            {
                // This path always uses the DESIGN_VERIFICATION criteria set and ignores the AC
                // passed to RunLinkCompiled. A negative stored pressure selects the other-side
                // case in C_s_OK.
                Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, EnumAcceptanceCriteriaSet.DESIGN_VERIFICATION, isLongitudinalMember, loadScenario, out alpha_s, out beta_s, out C_s_max);
                Rules.f_m_OK(EnumAcceptanceCriteriaSet.DESIGN_VERIFICATION, false, false, prStiffener.EndFixity, out f_m);
                Rules.C_s_OK(resultsSY.P < 0, alpha_s, beta_s, resultsSY.sigma_hg, resultsSY.R_eH, C_s_max, f_m, prStiffener.EndFixity, out C_s);
            }
            else
            {
                // Transverse members take a fixed C_s of 0.95 instead of the stress-dependent
                // value.
                C_s = 0.95;
            }

            // Span and spacing come from the record, which holds the same l_bdg that was passed
            // in.
            Rules.Z_min_net_superstructure(p_tot, resultsSY.s, resultsSY.l_bdg, steelType, resultsSY.R_eH, tensileRm, materialName, f_bdg, C_s, out Z_min_net_superstructure);
            resultsSY.Requirement = "Sec.mod. superstructure";
            return true;
        }

        /// <summary>
        /// Raises the superstructure requirement for superstructure side stiffeners. Both factors
        /// can apply: 1.15 then 1.25 compound to 1.4375. The requirement label then ends as the
        /// STBV text, because it is written last.
        /// </summary>
        public static bool Increased_req__for_OSV_and_STBV(ref PrStiffener prStiffener, ref Ship Ship, ref StiffenerYieldingResults resultsSY, ref Double Z_min_net_superstructure, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsOSVNone && prStiffener.IsSuperstructureSide)
            {
                Z_min_net_superstructure = 1.15 * Z_min_net_superstructure;
                resultsSY.Requirement = "Sec.mod. OSV superstructure side";
            }

            if (Ship.ApplicableRules.IsStandbyVesselNone && prStiffener.IsSuperstructureSide)
            {
                Z_min_net_superstructure = 1.25 * Z_min_net_superstructure;
                resultsSY.Requirement = "Sec.mod. STBV superstructure side";
            }

            return true;
        }

        /// <summary>
        /// Stores the final superstructure requirement as Z_min_net in the record. The incoming
        /// Z_min_net argument is not read. The C_s and bending coefficients are stored only for
        /// rule editions at or above the one tested; older editions keep the zeros set at
        /// initialisation.
        /// </summary>
        public static bool Update_results_object887aa8a9_f122_42c7_915d_66da36120908(ref Ship Ship, ref StiffenerYieldingResults resultsSY, ref Double f_bdg, ref Double f_m, ref Double beta_s, ref Double alpha_s, ref Double C_s_max, ref Double C_s, ref Double Z_min_net, ref Double Z_min_net_superstructure, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.RuleEdition >= 201801)
            {
                resultsSY.alpha_s = alpha_s;
                resultsSY.beta_s = beta_s;
                resultsSY.C_s_max = C_s_max;
                resultsSY.C_s = C_s;
                resultsSY.f_m = f_m;
                resultsSY.f_bdg = f_bdg;
            }

            resultsSY.Z_min_net = Z_min_net_superstructure;
            return true;
        }

        /// <summary>
        /// Needed before either non-buckling section-modulus step, because both read f_bdg from the
        /// record rather than from their own parameter. It uses the same override rule as the
        /// buckling path.
        /// </summary>
        public static bool Calculate_bending_moment_factor(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref Double f_bdg, IRuleService Service = null)
        {
            if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator) { f_bdg = prStiffener.FbdgOverridden; }
            else { Rules.f_bdg_OK(false, false, prStiffener.EndFixity, out f_bdg); }

            resultsSY.f_bdg = f_bdg;
            return true;
        }

        /// <summary>
        /// The unsymmetrical-profile factor depends only on the stiffener type. It is stored as fu
        /// and passed as f_u into Z_min_net_OK.
        /// </summary>
        public static bool Calculate_factor_for_unsymmetrical_profiles(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref Double f_u, IRuleService Service = null)
        {
            Rules.f_u_OK(prStiffener.StiffenerType, out f_u);
            resultsSY.fu = f_u;
            return true;
        }

        /// <summary>
        /// Handles stiffeners above the freeboard deck under the OSV+ or STBV(S) notation. It takes
        /// the larger of two requirements: one from the design pressure floored at a location
        /// minimum with a fixed C_s, and one from the total pressure scaled by 1.25. p_position is
        /// changed in place, and the caller passes the floored value on to the record update.
        /// </summary>
        public static bool Calculate_min_section_modulus_superstructurebeea3da4_f64b_478c_af80_b6216c9b37b1(ref Double XPositionInmm, ref CSRHLoadScenarioEnum loadScenario, ref String designLoadSet, ref Double p_tot, ref PrStiffener prStiffener, ref Ship Ship, ref EnumAcceptanceCriteriaSet AC, ref Double p_position, ref Double l_bdg, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref Double sigma_hg, ref StiffenerYieldingResults resultsSY, ref Double f_bdg, ref Double f_m, ref Double C_s, ref Double f_u, ref Double Z_min_net_superstructure, ref MEnumSteelType steelType, ref Double tensileRm, ref String materialName, ref Double p_min_sup, ref Double Z_min_net_superstructure_Pt5, ref Double Z_min_net_superstructure_Pt3, ref Double alpha_ss, ref Double beta_ss, ref Double C_ss_max, ref Double C_ss, ref Boolean isLongitudinalMember, IRuleService Service = null)
        {
            // The floor stays 0 for stiffeners that match none of the deck types below, so
            // p_position is then unchanged.
            p_min_sup = 0;
            if (prStiffener.IsWeatherDeck) { p_min_sup = 10; }
            else
            {
                if (prStiffener.IsSuperstructureTop || prStiffener.IsDeckhouseTop) { p_min_sup = 5; }
                else
                {
                    if (prStiffener.IsAccommodationDeck)
                    {
                        // Position is converted from millimetres and compared with 20% and 80% of
                        // the ship length. Example: with L = 100, x = 15000 mm gives 15 < 20, so
                        // 8; x = 50000 mm gives 50, so 6.5.
                        if (XPositionInmm / 1000.0 < 0.2 * Ship.MainDimensions.L || XPositionInmm / 1000.0 > 0.8 * Ship.MainDimensions.L) { p_min_sup = 8; }
                        else { p_min_sup = 6.5; }
                    }
                }
            }

            p_position = Math.Max(p_position, p_min_sup);
            // C_s here is 0.75 for every design load set except "UDL-2", which takes 1.0. This
            // value, not C_ss, is written to the record later.
            if (designLoadSet != "UDL-2") { C_s = 0.75; }
            else
            {
                C_s = 1.0;
            }

            // Uses the floored p_position and the f_bdg already stored by
            // Calculate_bending_moment_factor.
            Rules.Z_min_net_OK(f_u, p_position, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, C_s, resultsSY.R_eH, out Z_min_net_superstructure_Pt5);
            //Calculation of C_s
            isLongitudinalMember = prStiffener.IsLongMember;
            if (isLongitudinalMember)
            {
                // This lookup uses the AC passed in, unlike the buckling path. Its alpha, beta and
                // maximum go to separate _ss outputs and are never stored in the record.
                Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, AC, isLongitudinalMember, loadScenario, out alpha_ss, out beta_ss, out C_ss_max);
                Rules.f_m_OK(AC, false, false, prStiffener.EndFixity, out f_m);
                Rules.C_s_OK(resultsSY.P < 0, alpha_ss, beta_ss, resultsSY.sigma_hg, resultsSY.R_eH, C_ss_max, f_m, prStiffener.EndFixity, out C_ss);
            }
            else
            {
                C_ss = 0.95;
            }

            Rules.Z_min_net_superstructure(p_tot, resultsSY.s, resultsSY.l_bdg, steelType, resultsSY.R_eH, tensileRm, materialName, resultsSY.f_bdg, C_ss, out Z_min_net_superstructure_Pt3);
            // Example: a Pt3 value of 100 and a Pt5 value of 110 give max(125, 110) = 125.
            Z_min_net_superstructure = Math.Max(1.25 * Z_min_net_superstructure_Pt3, Z_min_net_superstructure_Pt5);
            resultsSY.Requirement = "Sec.mod. OSV+/STBV(S) superstructure";
            return true;
        }

        /// <summary>
        /// For side or superstructure side plating under OSV+, it applies the OSV+ side requirement
        /// Z_1 up to the second-deck height, as a lower limit on the superstructure modulus. The
        /// missing-steel-fender flag is set here and fed into that rule.
        /// </summary>
        public static bool Increased_sect_modulus_req__stiff_on_side_plate(ref PrStiffener prStiffener, ref Ship Ship, ref Double l_bdg, ref StiffenerYieldingResults resultsSY, ref Double Z_min_net_superstructure, ref Double Z_1, ref Double k_factor, ref Boolean noSteelFender, ref Double z_2ndDeck, ref Double z_stiff, IRuleService Service = null)
        {
            if (prStiffener.AttacedPlating.IsSuperstructureSide || prStiffener.AttacedPlating.IsSide)
            {
                if (Ship.ApplicableRules.IsOSVPlus)
                {
                    if (!Ship.ApplicableRules.IsSteelFendersFitted) { noSteelFender = true; }
                    // A tier height of -1 means the tier is not found. The search falls back from
                    // tier 2 to tier 1, then to Dll converted to millimetres. Unlike
                    // Min_section_modulus_OSV_and_STBV, it has no rule-calculator branch.
                    z_2ndDeck = prStiffener.prPanel.prCrossSection.GetSuperstructureTierHeight(2);
                    if (z_2ndDeck == -1) { z_2ndDeck = prStiffener.prPanel.prCrossSection.GetSuperstructureTierHeight(1); }
                    if (z_2ndDeck == -1) { z_2ndDeck = Ship.MainDimensions.Dll * 1000.0; }
                    z_stiff = prStiffener.LCP.Position.Z;
                    // Stiffeners at or below the second-deck height get Z_1 as a floor. Stiffeners
                    // above keep the superstructure value.
                    if (z_stiff <= z_2ndDeck)
                    {
                        Rules.Z_min_net_OSVplus_Side_OK(Ship.MainDimensions.L, resultsSY.l_bdg, resultsSY.s, k_factor, noSteelFender, out Z_1);
                        Z_min_net_superstructure = Math.Max(Z_min_net_superstructure, Z_1);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Finishes the record for the OSV+/STBV(S) superstructure path. alpha, beta, C_s_max and
        /// f_m are stored as 0 because the C_ss values of that path are not kept. The stored C_s is
        /// the fixed Pt5 value, which Calculate_C_m then reads from the record.
        /// </summary>
        public static bool Update_results_objecte18e4229_8793_4900_9344_a202a1d175eb(ref String designLoadSet, ref Ship Ship, ref Double p_position, ref StiffenerYieldingResults resultsSY, ref Double f_m, ref Double beta_s, ref Double alpha_s, ref Double C_s_max, ref Double C_s, ref Double Z_min_net, ref Double Z_min_net_superstructure, IRuleService Service = null)
        {
            resultsSY.alpha_s = 0;
            resultsSY.beta_s = 0;
            resultsSY.C_s_max = 0;
            resultsSY.C_s = C_s;
            resultsSY.f_m = 0;
            // For load sets other than "UDL-1" and "UDL-2", the stored pressure becomes the
            // floored p_position. The later web thickness step then reads this P instead of the
            // total pressure.
            if (designLoadSet != "UDL-1" && designLoadSet != "UDL-2")
            {
                resultsSY.P_d = p_position;
                resultsSY.P = p_position;
            }

            if (designLoadSet == "UDL-1" || designLoadSet == "UDL-2")
            {
                // For the UDL sets, the pressure is replaced only under OSV+ or STBV(S).
                // RunLinkCompiled calls this method only when one of these already holds.
                if (Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselS)
                {
                    resultsSY.P_d = p_position;
                    resultsSY.P = p_position;
                }
            }

            resultsSY.Z_min_net = Z_min_net_superstructure;
            return true;
        }

        /// <summary>
        /// Main non-superstructure path. It looks up alpha_s, beta_s and C_s_max for the member
        /// direction and scenario. For bulk-carrier threshold criteria it may lower beta_s for
        /// longitudinal double-bottom stiffeners in the cargo region. It then derives f_m, C_s and
        /// the net section modulus requirement and stores each in the record.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus(ref CSRHLoadScenarioEnum loadScenario, ref String designLoadSet, ref PrStiffener prStiffener, ref Ship Ship, ref EnumAcceptanceCriteriaSet AC, ref Double l_bdg, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref Boolean isInCargoRegion, ref Double sigma_hg, ref StiffenerYieldingResults resultsSY, ref Double f_bdg, ref Double f_m, ref Double beta_s, ref Double alpha_s, ref Double C_s_max, ref Double C_s, ref Double b_eff_ye, ref Double Z_min_net, ref Double f_u, ref Boolean longitudinalMemberOuterBottom, ref Boolean longitudinalMemberInnerBottom, ref Boolean isLongitudinalMember, IRuleService Service = null)
        {
            isLongitudinalMember = prStiffener.IsLongMember;
            Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, AC, isLongitudinalMember, loadScenario, out alpha_s, out beta_s, out C_s_max);
            // The non-short-circuit & gives the same result as && here. All three conditions must
            // hold before the beta adjustment is considered.
            if ((iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.THRESHOLD_CRITERIA_BULK_HC || iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.THRESHOLD_CRITERIA_BULK_OC) & isInCargoRegion & isLongitudinalMember)
            {
                // The inner- and outer-bottom flags are set only inside this branch. Otherwise
                // they keep the false values set by the caller.
                if (prStiffener.Stiffener.DoubleBottomStressesCategory != MEnumDoubleBottomStressesCategory.StiffenerNotOnInnerOrOuterBottom)
                {
                    longitudinalMemberInnerBottom = prStiffener.Stiffener.DoubleBottomStressesCategory == MEnumDoubleBottomStressesCategory.StiffenerOnInnerBottom;
                    longitudinalMemberOuterBottom = prStiffener.Stiffener.DoubleBottomStressesCategory == MEnumDoubleBottomStressesCategory.StiffenerOnOuterBottom;
                    // A missing use-rule-beta setting counts as true. In that case the rule
                    // functions for the HC or OC criterion adjust beta_s from its looked-up value.
                    if (Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmUseBetaRuleValueNull() || (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmUseBetaRuleValueNull() && Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mUseBetaRuleValue))
                    {
                        if (iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.THRESHOLD_CRITERIA_BULK_HC)
                        {
                            Rules.StiffeningAcceptanceCriteriaPt6Ch1Sec4BulkHc_OK(AC, longitudinalMemberInnerBottom, longitudinalMemberOuterBottom, beta_s, out beta_s);
                        }
                        else if (iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.THRESHOLD_CRITERIA_BULK_OC)
                        {
                            Rules.StiffeningAcceptanceCriteriaPt6Ch1Sec5BulkOc_OK(AC, longitudinalMemberInnerBottom, longitudinalMemberOuterBottom, beta_s, out beta_s);
                        }
                    }
                    else if (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmUseBetaRuleValueNull() && !Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mUseBetaRuleValue)
                    {
                        if (AC == EnumAcceptanceCriteriaSet.THRESHOLD_CRITERIA_WITH_HATCHWIDTH2LIMIT)
                        {
                            if (longitudinalMemberInnerBottom)
                            {
                                if (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmBeta_ACI_InnerBottomNull()) { beta_s = Math.Min(beta_s, Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mBeta_ACI_InnerBottom); }
                            }
                            else
                            {
                                if (longitudinalMemberOuterBottom)
                                {
                                    if (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmBeta_ACI_OuterBottomNull()) { beta_s = Math.Min(beta_s, Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mBeta_ACI_OuterBottom); }
                                }
                            }
                        }
                        else
                        {
                            if (AC == EnumAcceptanceCriteriaSet.DESIGN_VERIFICATION)
                            {
                                if (longitudinalMemberInnerBottom)
                                {
                                    if (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmBeta_ACII_InnerBottomNull()) { beta_s = Math.Min(beta_s, Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mBeta_ACII_InnerBottom); }
                                }
                                else
                                {
                                    if (longitudinalMemberOuterBottom)
                                    {
                                        if (!Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmBeta_ACII_OuterBottomNull()) { beta_s = Math.Min(beta_s, Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mBeta_ACII_OuterBottom); }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            resultsSY.beta_s = beta_s;
            resultsSY.alpha_s = alpha_s;
            resultsSY.C_s_max = C_s_max;
            Rules.f_m_OK(AC, false, false, prStiffener.EndFixity, out f_m);
            resultsSY.f_m = f_m;
            // C_s is computed from the record fields just written, so the adjusted beta_s takes
            // effect.
            Rules.C_s_OK(resultsSY.P < 0, resultsSY.alpha_s, resultsSY.beta_s, resultsSY.sigma_hg, resultsSY.R_eH, resultsSY.C_s_max, f_m, prStiffener.EndFixity, out C_s);
            // For the "NAABSA" load set, the stress-dependent C_s is replaced by its maximum.
            if (designLoadSet == "NAABSA") { C_s = C_s_max; }
            resultsSY.C_s = C_s;
            // Uses the pressure, spacing, span and f_bdg stored in the record, the last of which
            // is set by Calculate_bending_moment_factor.
            Rules.Z_min_net_OK(f_u, resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.C_s, resultsSY.R_eH, out Z_min_net);
            resultsSY.Z_min_net = Z_min_net;
            // Web spacing is divided by 1000 before the call. The effective breadth is returned
            // only through the ref parameter.
            Rules.b_eff_ye_OK(true, prStiffener.WebSpacing / 1000.0, prStiffener.Spacing, prStiffener.AttacedPlating.NetThickness, out b_eff_ye);
            return true;
        }

        /// <summary>
        /// Raises the side requirement for OSV and standby notations. Factors compound when several
        /// conditions hold: 1.15 × 1.25 = 1.4375. Under OSV+ it also applies the OSV+ side
        /// requirement as a floor up to the second-deck height.
        /// </summary>
        public static bool Min_section_modulus_OSV_and_STBV(ref PrStiffener prStiffener, ref Ship Ship, ref Double l_bdg, ref StiffenerYieldingResults resultsSY, ref Double Z_min_net, ref Double Z_1, ref Double k_factor, ref Boolean noSteelFender, ref Double z_stiff, ref Double z_2ndDeck, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsOSVNone)
            {
                Z_min_net = 1.15 * Z_min_net;
                resultsSY.Requirement = "Sec.mod. OSV side";
            }

            // The 1.25 factor applies for OSV+ on any stiffener that reaches here. For standby
            // notations it applies only when the stiffener is not the transom.
            if (Ship.ApplicableRules.IsOSVPlus || ((Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS) && !prStiffener.IsTransom))
            {
                Z_min_net = 1.25 * Z_min_net;
                resultsSY.Requirement = "Sec.mod. OSV+/STBV/STBV(S) side";
            }

            if (Ship.ApplicableRules.IsOSVPlus)
            {
                if (!Ship.ApplicableRules.IsSteelFendersFitted) { noSteelFender = true; }
                // When run from the rule calculator, the cut-off height comes from its settings.
                // Otherwise it falls back from tier 2 to tier 1, then to Dll in millimetres, with
                // -1 meaning the tier is not found.
                if (prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator) { z_2ndDeck = prStiffener.prPanel.prCrossSection.RuleCalculatorSettings.HighestZposAboveFreeboardDeck; }
                else
                {
                    z_2ndDeck = prStiffener.prPanel.prCrossSection.GetSuperstructureTierHeight(2);
                    if (z_2ndDeck == -1) { z_2ndDeck = prStiffener.prPanel.prCrossSection.GetSuperstructureTierHeight(1); }
                    if (z_2ndDeck == -1) { z_2ndDeck = Ship.MainDimensions.Dll * 1000.0; }
                }

                z_stiff = prStiffener.LCP.Position.Z;
                if (z_stiff <= z_2ndDeck)
                {
                    Rules.Z_min_net_OSVplus_Side_OK(Ship.MainDimensions.L, resultsSY.l_bdg, resultsSY.s, k_factor, noSteelFender, out Z_1);
                    // The label changes only if Z_1 actually governs. An equal value keeps the
                    // earlier label.
                    if (Z_1 > Z_min_net) { resultsSY.Requirement = "Sec.mod. OSV+ up to 2nd deck"; }
                    Z_min_net = Math.Max(Z_min_net, Z_1);
                }
            }

            resultsSY.Z_min_net = Z_min_net;
            return true;
        }

        /// <summary>
        /// Must run after the section modulus is final. C_m_OK reads C_s, Z_min_net and Z_act_net
        /// from the record rather than from the ref parameters, and the web thickness step then
        /// reads the stored C_m.
        /// </summary>
        public static bool Calculate_C_m(ref PrStiffener prStiffener, ref Ship Ship, ref StiffenerYieldingResults resultsSY, ref Double C_s, ref Double Z_min_net, ref Double c_m, IRuleService Service = null)
        {
            Rules.C_m_OK(Ship, prStiffener, resultsSY.C_s, resultsSY.R_eH, resultsSY.Z_min_net, resultsSY.Z_act_net, out c_m);
            resultsSY.C_m = c_m;
            return true;
        }

        /// <summary>
        /// Computes the net minimum web thickness from the shear factor, shear depth, C_t and the
        /// record's C_m, pressure, spacing, shear span and tau_eH. It then converts it to a gross
        /// thickness with the web corrosion addition, taking any override flag into account.
        /// </summary>
        public static bool Calculate_Minimum_Web_Plating_Thickness(ref PrStiffener prStiffener, ref EnumAcceptanceCriteriaSet AC, ref Double l_shr, ref StiffenerYieldingResults resultsSY, ref Double f_shr, ref Double d_shr, ref Double t_p, ref Double C_t, ref Double tau_eH, ref Double t_w_min_ye, ref Double t_w_min_ye_gr, IRuleService Service = null)
        {
            Rules.f_shr_OK(false, false, prStiffener.EndFixity, out f_shr);
            resultsSY.f_shr = f_shr;
            t_p = 0.0;
            // With no attached plating, the plate thickness stays 0 in the shear depth
            // calculation.
            if (prStiffener.AttacedPlating != null) { t_p = prStiffener.AttacedPlating.NetThickness; }
            Rules.d_shr_OK(prStiffener.Height, t_p, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;
            Rules.C_t_OK(AC, out C_t);
            resultsSY.C_t = C_t;
            Rules.t_w_min_ye_OK(resultsSY.C_m, resultsSY.f_shr, resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.C_t, resultsSY.tau_eH, out t_w_min_ye);
            resultsSY.t_w_min_net = t_w_min_ye;
            Rules.GetGrossRequiredThickness(t_w_min_ye, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_w_min_ye_gr);
            resultsSY.t_w_min_gross = t_w_min_ye_gr;
            return true;
        }

        /// <summary>
        /// Adds the completed record to the stiffener. It is the last step and runs on every path
        /// that passes the gates in RunLinkCompiled.
        /// </summary>
        public static bool Add_Results_Objectb9820c26_fd20_4585_9bbc_7af54cd029c3(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }
        #endregion // Public Methods

        #region Constructor
        public CCalneFen_LocalRequirementsStiffenerTaskModel()
        { }
        #endregion // Constructor

        #region Run Link

        /// <summary>
        /// Entry point. It creates the shared working values as locals, resets them and reads the
        /// material. It then runs the checks only when all gates pass. If any gate fails, no record
        /// is added and the method still returns true.
        /// </summary>
        public static bool RunLinkCompiled(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref DNVRV5LoadingCondition loadingCondition, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref String designLoadSet, ref String p_displayString, ref Double draught, ref Double a_x, ref Double a_y, ref Double a_z, ref Double x_0, ref Double y_0, ref Double z_0, ref Double p_tot, ref PrStiffener prStiffener, ref Double z_N, ref Double I_y, ref Double I_z, ref Ship Ship, ref Double p_s_tot, ref Double p_d_tot, ref Boolean pressureFromOneSideOnly, ref Double p_ls, ref Double p_ST, ref Double I_t, ref Double I_omega, ref Double M_sig_st, ref Double M_sig_wt_LC, ref Double factor_sig_st, ref Boolean yieldingCalcApplicable, ref Double M_st, ref EnumAcceptanceCriteriaSet AC, ref Double p_position, ref Double l_bdg, ref Double l_shr, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref Boolean isInCargoRegion, ref Int32 tierNo, IRuleService Service = null)
        {
            // With no service given, the global service is passed to every step.
            if (Service == null) Service = GlobalService;
            Double sigma_hg = 0;
            StiffenerYieldingResults resultsSY = null;
            Double f_shr = 0;
            Double d_shr = 0;
            Double t_p = 0;
            Double C_t = 0;
            Double tau_eH = 0;
            Double t_w_min_ye = 0;
            Double f_bdg = 0;
            Double f_m = 0;
            Double beta_s = 0;
            Double alpha_s = 0;
            Double C_s_max = 0;
            Double C_s = 0;
            Double b_eff_ye = 0;
            Double Z_min_net = 0;
            String BC = null;
            Double f_u = 0;
            Double Z_min_net_superstructure = 0;
            Double Z_1 = 0;
            Double k_factor = 0;
            MEnumSteelType steelType = 0;
            Double tensileRm = 0;
            String materialName = null;
            Boolean noSteelFender = false;
            Variablese758cde6_b0d6_4dc6_be65_c9c409bd5c6b(ref prStiffener, ref sigma_hg, ref resultsSY, ref f_shr, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref t_w_min_ye, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref b_eff_ye, ref Z_min_net, ref BC, ref f_u, ref Z_min_net_superstructure, ref Z_1, ref k_factor, ref steelType, ref tensileRm, ref materialName, ref noSteelFender, Service);
            // A design load set of "-" skips the whole check, as does a false applicability flag.
            if (designLoadSet != "-")
            {
                if (yieldingCalcApplicable)
                {
                    // The check runs only for watertight stiffeners, the dry-docking scenario, or
                    // the "UDL-1", "UDL-2" and "INT-1" load sets.
                    if (prStiffener.IsWatertight || loadScenario == CSRHLoadScenarioEnum.DryDocking || designLoadSet == "UDL-1" || designLoadSet == "UDL-2" || designLoadSet == "INT-1")
                    {
                        Double sigma_st = 0;
                        Double sigma_wt_LC = 0;
                        Double C_ht = 0;
                        Boolean xSpecialWB3 = false;
                        // The stress must come first, because Initialize_Results_Object copies
                        // sigma_hg into the record that every later step reads.
                        Calculate_Hull_Girder_Bending_Stress(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref loadCase, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref sigma_hg, ref sigma_st, ref sigma_wt_LC, ref C_ht, Service);
                        Initialize_Results_Objectb271d4ab_6fbd_411f_9c70_31cb5261666b(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref Ship, ref p_s_tot, ref p_d_tot, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref tierNo, ref sigma_hg, ref resultsSY, ref f_shr, ref d_shr, ref C_t, ref tau_eH, ref Z_min_net, ref xSpecialWB3, Service);
                        // This acceptance set takes the superstructure path and skips C_m and web
                        // thickness. Every other set goes to the else branch.
                        if (AC == EnumAcceptanceCriteriaSet.DESIGN_VERIFICATION_WITH_BUCKLING)
                        {
                            Boolean isLongitudinalMember = false;
                            Calculate_min_section_modulus_superstructure(ref loadScenario, ref p_tot, ref prStiffener, ref l_bdg, ref iWhichAcceptanceCriteria, ref sigma_hg, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net_superstructure, ref steelType, ref tensileRm, ref materialName, ref isLongitudinalMember, Service);
                            Increased_req__for_OSV_and_STBV(ref prStiffener, ref Ship, ref resultsSY, ref Z_min_net_superstructure, Service);
                            Update_results_object887aa8a9_f122_42c7_915d_66da36120908(ref Ship, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref Z_min_net_superstructure, Service);
                        }
                        else
                        {
                            // Both factors are stored in the record before any section-modulus
                            // step reads them.
                            Calculate_bending_moment_factor(ref prStiffener, ref resultsSY, ref f_bdg, Service);
                            Calculate_factor_for_unsymmetrical_profiles(ref prStiffener, ref resultsSY, ref f_u, Service);
                            Boolean superstructureRequirementApplied = false;
                            // The OSV+/STBV(S) superstructure requirement replaces the usual one
                            // only for structure above the freeboard deck that does not contribute
                            // to longitudinal strength, under one of those notations, and not on
                            // the transom.
                            if (prStiffener.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength)
                            {
                                if (Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselS)
                                {
                                    if (!prStiffener.IsTransom)
                                    {
                                        Double p_min_sup = 0;
                                        Double Z_min_net_superstructure_Pt5 = 0;
                                        Double Z_min_net_superstructure_Pt3 = 0;
                                        Double alpha_ss = 0;
                                        Double beta_ss = 0;
                                        Double C_ss_max = 0;
                                        Double C_ss = 0;
                                        Double z_2ndDeck = 0;
                                        Double z_stiff = 0;
                                        Boolean isLongitudinalMember = false;
                                        Calculate_min_section_modulus_superstructurebeea3da4_f64b_478c_af80_b6216c9b37b1(ref XPositionInmm, ref loadScenario, ref designLoadSet, ref p_tot, ref prStiffener, ref Ship, ref AC, ref p_position, ref l_bdg, ref iWhichAcceptanceCriteria, ref sigma_hg, ref resultsSY, ref f_bdg, ref f_m, ref C_s, ref f_u, ref Z_min_net_superstructure, ref steelType, ref tensileRm, ref materialName, ref p_min_sup, ref Z_min_net_superstructure_Pt5, ref Z_min_net_superstructure_Pt3, ref alpha_ss, ref beta_ss, ref C_ss_max, ref C_ss, ref isLongitudinalMember, Service);
                                        // Runs after the superstructure modulus is computed, so
                                        // Z_1 can only raise it. The record update then stores the
                                        // result.
                                        Increased_sect_modulus_req__stiff_on_side_plate(ref prStiffener, ref Ship, ref l_bdg, ref resultsSY, ref Z_min_net_superstructure, ref Z_1, ref k_factor, ref noSteelFender, ref z_2ndDeck, ref z_stiff, Service);
                                        Update_results_objecte18e4229_8793_4900_9344_a202a1d175eb(ref designLoadSet, ref Ship, ref p_position, ref resultsSY, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref Z_min_net_superstructure, Service);
                                        superstructureRequirementApplied = true;
                                    }
                                }
                            }

                            // Every stiffener not handled above uses the standard requirement. The
                            // OSV and standby increases apply to side, sheer strake,
                            // superstructure side and transom stiffeners.
                            if (!superstructureRequirementApplied)
                            {
                                Boolean longitudinalMemberOuterBottom = false;
                                Boolean longitudinalMemberInnerBottom = false;
                                Boolean isLongitudinalMember = false;
                                Calculate_Minimum_Section_Modulus(ref loadScenario, ref designLoadSet, ref prStiffener, ref Ship, ref AC, ref l_bdg, ref iWhichAcceptanceCriteria, ref isInCargoRegion, ref sigma_hg, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref b_eff_ye, ref Z_min_net, ref f_u, ref longitudinalMemberOuterBottom, ref longitudinalMemberInnerBottom, ref isLongitudinalMember, Service);
                                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
                                {
                                    if (prStiffener.IsSide || prStiffener.IsSheerStrake || prStiffener.IsSuperstructureSide || prStiffener.IsTransom)
                                    {
                                        Double z_stiff = 0;
                                        Double z_2ndDeck = 0;
                                        Min_section_modulus_OSV_and_STBV(ref prStiffener, ref Ship, ref l_bdg, ref resultsSY, ref Z_min_net, ref Z_1, ref k_factor, ref noSteelFender, ref z_stiff, ref z_2ndDeck, Service);
                                    }
                                }
                            }

                            // Dry docking skips C_m and web thickness, so those record fields keep
                            // the zeros set at initialisation.
                            if (loadScenario != CSRHLoadScenarioEnum.DryDocking)
                            {
                                Double c_m = 0;
                                Double t_w_min_ye_gr = 0;
                                Calculate_C_m(ref prStiffener, ref Ship, ref resultsSY, ref C_s, ref Z_min_net, ref c_m, Service);
                                Calculate_Minimum_Web_Plating_Thickness(ref prStiffener, ref AC, ref l_shr, ref resultsSY, ref f_shr, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref t_w_min_ye, ref t_w_min_ye_gr, Service);
                            }
                        }

                        Add_Results_Objectb9820c26_fd20_4585_9bbc_7af54cd029c3(ref prStiffener, ref resultsSY, Service);
                    }
                }
            }

            return true;
        }

        #endregion // Run Link
    }
}
