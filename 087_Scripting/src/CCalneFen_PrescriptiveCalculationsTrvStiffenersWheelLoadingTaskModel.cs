/*
 * Runs the wheel-loading yielding check for the stiffener span of one load case. RunLinkCompiled
 * first decides whether wheel loading applies and picks the design load set and acceptance
 * criteria. It then computes the hull girder stress once. For each wheel load on the span it gets
 * pressures from CCalneFen_WheelLoadPressureTaskModel, fills a new StiffenerYieldingResults
 * record, computes the required net section modulus and web thickness, and adds the record to the
 * span. Steps share state only through the ref locals of RunLinkCompiled, so their order matters:
 * later steps read AC, sigma_hg, p_tot, tau_eH, a_1, b_1, b and resultsSY written by earlier ones.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Basics;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Units;
using GALDALOR.BRIX.Rules.CalcResult;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
namespace Scripting
{
    /// <summary>
    /// Holds the steps of the wheel-loading task as static methods. Each step always returns true
    /// and hands its results back through ref parameters, so the caller sees outcomes only as
    /// written values.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsTrvStiffenersWheelLoadingTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared entry point to the rule formulas used by every step. It returns
        /// AllRuleBases.Instance on each access, so no step keeps its own copy.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }


        /// <summary>
        /// Determine if wheel loading should be applied
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="loadScenario"></param>
        /// <param name="loadCase"></param>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="designLoadSet"></param>
        /// <param name="AC"></param>
        /// <param name="prStiffenerSpan"></param>
        /// <returns></returns>
        public static bool Is_wheel_loading_applicableaec54010_49fa_40e9_a22c_0651ac4cf202(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref IPcStiffenerSpan pcStiffenerSpan, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            designLoadSet = "";     // Default value empty. If not changed, then this stiffener span shall not be investigated for wheel loading.

            // The explicit cast throws InvalidCastException if the span is not a PrStiffenerSpan.
            // The cast is needed to reach WheelLoads, and the caller keeps prStiffenerSpan
            // afterwards.
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;

            // With no wheel loads on the span, designLoadSet stays empty and AC keeps the caller's
            // value, so RunLinkCompiled skips all wheel-load work.
            if (prStiffenerSpan.WheelLoads.Count > 0)
            {
                // Full-load and transfer-only sea scenarios always get WL-2, whatever the load
                // case or rule edition.
                if (loadScenario == CSRHLoadScenarioEnum.SeaLoadsFullLoadCondition || loadScenario == CSRHLoadScenarioEnum.SeaLoadsTransferOnlyCondition)
                {
                    designLoadSet = "WL-2";
                    AC = EnumAcceptanceCriteriaSet.WL_2;
                }
                else if (loadScenario == CSRHLoadScenarioEnum.SeaLoadsBallastCondition || loadScenario == CSRHLoadScenarioEnum.HarbourConditionBallast)
                {
                    // For ballast sea and harbour ballast scenarios, WL-1 applies to every load
                    // case when the rule edition number is 202207 or higher. Below that edition it
                    // applies only to the listed extreme torsion load cases; any other load case
                    // leaves designLoadSet empty. Scenarios not named in either branch also leave
                    // it empty.
                    if (Ship.ApplicableRules.RuleEdition >= 202207 ||
                        loadCase == CSRHLoadCaseEnum.LC7_FullLoadExtremeTorsion_CrestInMS ||
                        loadCase == CSRHLoadCaseEnum.LC8_FullLoadExtremeTorsion_TroughInMS ||
                        loadCase == CSRHLoadCaseEnum.LC17_BallastExtremeTorsion_CrestInMS ||
                        loadCase == CSRHLoadCaseEnum.LC18_BallastExtremeTorsion_TroughInMS ||
                        loadCase == CSRHLoadCaseEnum.HRC15_BallastExtremeTorsion_CrestInMS ||
                        loadCase == CSRHLoadCaseEnum.HRC16_BallastExtremeTorsion_TroughInMS)
                    {
                        designLoadSet = "WL-1";
                        AC = EnumAcceptanceCriteriaSet.WL_1;
                    }
                }
            }

            // The returned value carries no decision; applicability is read from designLoadSet.
            return true;
        }

        /// <summary>
        /// Task: {6DBB066E-D6E1-4fa6-A183-3B6CF96B00F2}
        /// Position: (1134, 292)
        /// Calculate hull girder bending stress acc. Ch 6 Sec 5 [3]
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="loadCase"></param>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="M_sw"></param>
        /// <param name="M_wv_LC"></param>
        /// <param name="M_wh_LC"></param>
        /// <param name="M_sig_st"></param>
        /// <param name="M_sig_wt_LC"></param>
        /// <param name="factor_sig_st"></param>
        /// <param name="I_y"></param>
        /// <param name="z_N"></param>
        /// <param name="I_z"></param>
        /// <param name="I_omega"></param>
        /// <param name="sigma_hg"></param>
        /// <param name="sigma_st"></param>
        /// <param name="sigma_wt_LC"></param>
        /// <param name="C_ht"></param>
        public static bool Calculate_Hull_Girder_Bending_Stress827d593a_5da6_4a20_8193_0640f0a17869(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref IPcStiffenerSpan pcStiffenerSpan, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref double I_y, ref double z_N, ref double I_z, ref double I_omega, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double C_ht, IRuleService Service = null)
        {
            // All three stresses are reset first, so the zero-efficiency branch returns zeros
            // rather than the caller's earlier values. C_ht is not reset and keeps whatever the
            // caller passed in that branch.
            sigma_hg = 0.0;
            sigma_st = 0.0;
            sigma_wt_LC = 0.0;
            // The efficiency is handled as a percentage: 100 or more leaves the stress unchanged,
            // and lower values scale it down proportionally (see below).
            double bendingEfficiency = pcStiffenerSpan.GetBendingEfficiency();
            // An efficiency of zero or below means the span takes no hull girder bending, so no
            // rule formula is called.
            if (bendingEfficiency <= 0.0)
            {
                sigma_hg = 0.0;
            }
            else
            {
                // C_ht must be found before sigma_hg because it scales the horizontal wave bending
                // moment passed in the next call.
                Rules.C_ht_OK(Ship, loadCase, out C_ht);
                // Positions are stored in millimetres and divided by 1000 to give metres; for
                // example Z = 12500 mm becomes z = 12.5. The transverse Y coordinate is passed as
                // the x argument of the formula.
                Rules.sigma_hg_OK(
                    Ship: Ship,
                    M_sw: M_sw,
                    M_wv_LC: M_wv_LC,
                    I_y: I_y,
                    z_N: z_N,
                    M_wh_LC: C_ht * M_wh_LC, // MELVENIX RV5 2022 [6 5 3.3] the horizontal hull girder bending moment shall be multiplied by a factor C_ht
                    I_z: I_z,
                    z: pcStiffenerSpan.PcLCP.pcPosition.Z / 1000.0,
                    x: pcStiffenerSpan.PcLCP.pcPosition.Y / 1000.0,
                    sigma_hg: out sigma_hg);

                // Dynamic load cases combine the static torsion stress with the wave torsion
                // stress. Static cases use only the static torsion stress.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(
                        M_sig_st: M_sig_st,
                        F_x: pcStiffenerSpan.UnitWarpingLCP,
                        I_omega: I_omega,
                        sigma_st: out sigma_st);

                    Rules.sigma_wt_LC_OK(
                        M_sig_wt_LC: M_sig_wt_LC,
                        F_x: pcStiffenerSpan.UnitWarpingLCP,
                        I_omega: I_omega,
                        sigma_wt_LC: out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(
                        M_sig_st: M_sig_st,
                        F_x: pcStiffenerSpan.UnitWarpingLCP,
                        I_omega: I_omega,
                        sigma_st: out sigma_st);

                    sigma_wt_LC = 0.0;  // Not used for static torsion condition
                }

                // The static torsion stress adds in absolute value, scaled by factor_sig_st, while
                // the wave torsion stress adds with its sign. Example: sigma_hg 100, factor 0.5,
                // sigma_st -40 and sigma_wt_LC 10 give 100 + 20 + 10 = 130.
                sigma_hg += factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

                // Reduce the effect of the hull girder bending if the stiffener is placed at a neural axis or close to the neutral axis
                if (bendingEfficiency < 100.0)
                {
                    // Continuing the example, an efficiency of 60 gives 130 × 0.6 = 78.
                    // Efficiencies at or above 100 are never applied, so the stress is never
                    // amplified.
                    sigma_hg *= (bendingEfficiency / 100.0);
                }
            }

            return true;
        }

        /// <summary>
        /// Convert pc_model script object to pr_model script object
        /// </summary>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="prStiffenerSpan"></param>
        public static bool Convert_to_pr_model(ref IPcStiffenerSpan pcStiffenerSpan, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            // Same cast as in the applicability step. It assigns the span object to
            // prStiffenerSpan so the wheel-load loop can read its WheelLoads; a span of another
            // type throws here.
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;

            return true;
        }

        /// <summary>
        /// Variables in possible merge calculation
        /// </summary>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="resultsSY"></param>
        /// <param name="f_shr"></param>
        /// <param name="d_shr"></param>
        /// <param name="t_p"></param>
        /// <param name="C_t"></param>
        /// <param name="tau_eH"></param>
        /// <param name="t_w_min_ye"></param>
        /// <param name="f_bdg"></param>
        /// <param name="f_m"></param>
        /// <param name="beta_s"></param>
        /// <param name="alpha_s"></param>
        /// <param name="C_s_max"></param>
        /// <param name="C_s"></param>
        /// <param name="Z_min_net"></param>
        /// <param name="f_u"></param>
        /// <param name="b"></param>
        public static bool Variables158d87ae_c4fa_43fa_bfc7_3f94cb3d14e5(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultsSY, ref double f_shr, ref double d_shr, ref double t_p, ref double C_t, ref double tau_eH, ref double t_w_min_ye, ref double f_bdg, ref double f_m, ref double beta_s, ref double alpha_s, ref double C_s_max, ref double C_s, ref double Z_min_net, ref double f_u, ref double b, IRuleService Service = null)
        {
            // Resets every per-wheel-load value so that nothing from the previous wheel load
            // carries into the next one. resultsSY is nulled here and created later by the
            // results-initialisation step.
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
            Z_min_net = 0.0;
            f_u = 0.0;
            // b is the only value given a real start: the stiffener spacing. Later steps pass it
            // as the s or b argument of the load-area, section-modulus and web-thickness formulas.
            b = pcStiffenerSpan.Spacing;
            return true;
        }

        /// <summary>
        /// Task: {4507bd8e-8f46-4c05-b057-432b3f54ef8f}
        /// Position: (757, 258)
        /// Call CCalneFen_WheelLoadPressureTaskModel
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="XPositionInmm"></param>
        /// <param name="loadCase"></param>
        /// <param name="HSRCommon"></param>
        /// <param name="rlsdef"></param>
        /// <param name="HSRDesignLoads"></param>
        /// <param name="prWheelLoad"></param>
        /// <param name="p_s"></param>
        /// <param name="p_d"></param>
        /// <param name="p_tot"></param>
        /// <param name="a_z"></param>
        public static bool Call_CCalneFen_WheelLoadPressureTaskModel_19000172dc4820_1219_462f_ba1f_804deb13b899(ref Ship Ship, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref PrWheelLoad prWheelLoad, ref double p_s, ref double p_d, ref double p_tot, ref double a_z, IRuleService Service = null)
        {
            // Put input parameters, execute, get result values. Object name: CCalneFen_WheelLoadPressureTaskModel
            CCalneFen_WheelLoadPressureTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPositionInmm, ref prWheelLoad, ref loadCase, ref a_z, ref p_s, ref p_d, ref p_tot, Service);

            // The pressure model writes a_z, p_s, p_d and p_tot straight into the ref arguments.
            // This wrapper returns true regardless of what that model did.
            return true;
        }

        /// <summary>
        /// Builds a new results record for one wheel load. It copies span identification, geometry,
        /// material, load labels, pressures and hull girder moments into the record. It leaves zero
        /// placeholders for the values computed later, and it computes tau_eH, which goes back to
        /// the caller by ref because the web-thickness step needs it.
        /// </summary>
        public static bool Initialize_Results_Objectc6118519_5beb_472b_8f58_afe8087a3750(ref double XPositionInmm, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref IPcStiffenerSpan pcStiffenerSpan, ref CSRHSagHogEnum sagHog, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_st, ref double M_sig_st, ref double M_sig_wt_LC, ref double l_bdg, ref double l_shr, ref string designLoadSet, ref double sigma_hg, ref PrWheelLoad prWheelLoad, ref StiffenerYieldingResults resultsSY, ref double f_shr, ref double d_shr, ref double C_t, ref double tau_eH, ref double p_s, ref double p_d, ref double p_tot, ref double a_z, IRuleService Service = null)
        {
            // A new record is made for each call, so every wheel load gets its own record rather
            // than sharing one.
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            resultsSY.Name = pcStiffenerSpan.PcStiffener.Name;
            resultsSY.SpanId = pcStiffenerSpan.SpanId;
            resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
            // Every record from this task is categorised as a hull basis stiffener, whatever the
            // span's actual role.
            resultsSY.stiffCategory = EnumStiffenerCategory.HullBasisStiffener.ToString();
            resultsSY.XPos = XPositionInmm;
            // Positions are kept in millimetres here, unlike the metre values used in the stress
            // formula.
            resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            resultsSY.StartY = pcStiffenerSpan.MinY;
            resultsSY.StartZ = pcStiffenerSpan.MinZ;
            resultsSY.EndY = pcStiffenerSpan.MaxY;
            resultsSY.EndZ = pcStiffenerSpan.MaxZ;
            resultsSY.s = pcStiffenerSpan.Spacing;
            resultsSY.Steel = pcStiffenerSpan.Steel;
            resultsSY.R_eH = pcStiffenerSpan.Yield;
            resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
            resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
            resultsSY.loadScenario = loadScenario.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = prWheelLoad.WheelLoad.Name;
            resultsSY.Draught = loadingCondition.TlcMid;       // Average offshore draught
            // Only the vertical acceleration comes from the pressure model. The other
            // accelerations and the reference point coordinates are recorded as zero.
            resultsSY.a_x = 0;
            resultsSY.a_y = 0;
            resultsSY.a_z = a_z;
            resultsSY.x_0 = 0.0;
            resultsSY.y_0 = 0.0;
            resultsSY.z_0 = 0.0;
            resultsSY.P_s = p_s;
            resultsSY.P_ls = 0.0;   // Wheel loading is pressure only
            resultsSY.P_ST = 0.0;   // Sloshing loading is pressure only
            resultsSY.P_d = p_d;
            resultsSY.P = p_tot;

            // Hull girder bending stress acc. Ch 6 Sec 5 [3]:
            resultsSY.Msw = M_sw;
            resultsSY.Mwv = M_wv_LC;
            resultsSY.Mwh = M_wh_LC;
            resultsSY.Mst = M_st;
            resultsSY.Msig_st = M_sig_st;
            resultsSY.Msig_wt_LC = M_sig_wt_LC;
            // sigma_hg is the value already reduced by bending efficiency and combined with
            // torsion stresses, and it is the same for every wheel load of this call.
            resultsSY.sigma_hg = sigma_hg;

            resultsSY.l_shr = l_shr;
            // The section-modulus step reads l_bdg back from this record rather than from its own
            // parameter, so this step must run before it.
            resultsSY.l_bdg = l_bdg;
            resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
            resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
            // Actual net and gross section moduli are stored here for comparison with the required
            // Z_min_net written later.
            resultsSY.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;
            resultsSY.Z_act_gross = pcStiffenerSpan.ActualGrossSectionModulusYielding;
            // These zeros are placeholders that the web-thickness step overwrites; if that step
            // did not run they would stay zero.
            resultsSY.f_shr = 0.0;
            resultsSY.d_shr = 0.0;
            resultsSY.C_t = 0.0;
            // tau_eH is derived from the span's yield stress and written both to the record and to
            // the caller's local. The web-thickness step uses that local as its shear stress
            // limit.
            Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            resultsSY.t_w_min_net = 0.0;
            resultsSY.t_w_min_gross = 0.0;
            resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;

            return true;
        }

        /// <summary>
        /// Calculate minimum section modulus
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="l_bdg"></param>
        /// <param name="AC"></param>
        /// <param name="sigma_hg"></param>
        /// <param name="prWheelLoad"></param>
        /// <param name="resultsSY"></param>
        /// <param name="f_bdg"></param>
        /// <param name="f_m"></param>
        /// <param name="beta_s"></param>
        /// <param name="alpha_s"></param>
        /// <param name="C_s_max"></param>
        /// <param name="C_s"></param>
        /// <param name="Z_min_net"></param>
        /// <param name="p_tot"></param>
        /// <param name="a_1"></param>
        /// <param name="b_1"></param>
        /// <param name="b"></param>
        /// <param name="r"></param>
        public static bool Calculate_Minimum_Section_Modulus46679085_ad0b_46b9_93c3_1860d59bf901(ref Ship Ship, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref EnumAcceptanceCriteriaSet AC, ref double sigma_hg, ref PrWheelLoad prWheelLoad, ref StiffenerYieldingResults resultsSY, ref double f_bdg, ref double f_m, ref double beta_s, ref double alpha_s, ref double C_s_max, ref double C_s, ref double Z_min_net, ref double p_tot, ref double a_1, ref double b_1, ref double b, ref double r, IRuleService Service = null)
        {
            // The bending coefficients depend on the acceptance criteria set and the span's slope,
            // end fixity and lower-end flag.
            Rules.BendingMomentCoefficientsForTransverseStiffener(AC, pcStiffenerSpan.Slope, pcStiffenerSpan.EndFixity, pcStiffenerSpan.IsLowerEnd, out f_bdg, out f_m);

            // A user-overridden f_bdg replaces the rule value only when the run comes from the
            // rule calculator; in other runs the override is ignored.
            if (pcStiffenerSpan.IsFbdgOverridden && pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
            {
                f_bdg = pcStiffenerSpan.FbdgOverridden;
            }

            // This runs after the coefficient lookup, so for rule edition 202207 and later any f_m
            // from the rules is replaced by 1.0.
            if (Ship.ApplicableRules.RuleEdition >= 202207)
            {
                // Reset f_m for models with Rule edition 2022 and above
                f_m = 1.0;
            }

            resultsSY.f_bdg = f_bdg;
            resultsSY.f_m = f_m;
            // alpha_s, beta_s and C_s_max depend only on the acceptance criteria set here, because
            // the user-override flag is passed as false.
            Rules.StiffeningAcceptanceCriteria_OK(
                acceptanceCriteria: AC,
                f_bdg_override_from_user: false,    // Wheel Loading BC does not apply a minimum requirement here
                alpha_s: out alpha_s,
                beta_s: out beta_s,
                C_s_max: out C_s_max);
            resultsSY.beta_s = beta_s;
            resultsSY.alpha_s = alpha_s;
            resultsSY.C_s_max = C_s_max;
            C_s = 0.0;  // Initial value
            // A negative total pressure sets the opposite-direction flag, which tells the C_s
            // formula that pressure and hull girder stress act on opposite sides. The formula also
            // uses sigma_hg from the stress step and the span's yield stress.
            Rules.C_s_OK(
                pressure_stain_diff_opposite_direction: p_tot < 0.0,
                alpha_s: alpha_s,
                beta_s: beta_s,
                sigma_hg: sigma_hg,
                R_eH: pcStiffenerSpan.Yield,
                C_s_max: C_s_max,
                f_m: f_m,
                end_fixity: pcStiffenerSpan.EndFixity,
                C_s: out C_s);
            resultsSY.C_s = C_s;

            // A stored positive load-area length is used as given. Zero or below means none is
            // stored yet, so it is computed from the wheel data and the spacing b and written back
            // to the wheel load, where any later read finds it already set.
            a_1 = prWheelLoad.LoadAreaParallelToStiffeners;
            if (a_1 <= 0.0)
            {
                Rules.a_1_wl_OK(
                    n: prWheelLoad.WheelLoad.WheelsInGroup,
                    P: prWheelLoad.WheelLoad.AxleLoad,
                    n_b: prWheelLoad.WheelLoad.LoadAreasPerAxle,
                    p_m: prWheelLoad.WheelLoad.MaximumTyrePressure,
                    s: b,
                    applies_to_b: true,
                    applies_to_length: false,
                    a_1: out a_1);
                prWheelLoad.LoadAreaParallelToStiffeners = a_1;
            }

            // Same rule as a_1: a positive stored width is kept, and otherwise it is computed and
            // stored on the wheel load.
            b_1 = prWheelLoad.LoadAreaPerpendicularToStiffeners;
            if (b_1 <= 0.0)
            {
                Rules.b_1_wl_OK(
                    n: prWheelLoad.WheelLoad.WheelsInGroup,
                    P: prWheelLoad.WheelLoad.AxleLoad,
                    n_b: prWheelLoad.WheelLoad.LoadAreasPerAxle,
                    p_m: prWheelLoad.WheelLoad.MaximumTyrePressure,
                    s: b,
                    applies_to_b: true,
                    applies_to_length: false,
                    b_1: out b_1);
                prWheelLoad.LoadAreaPerpendicularToStiffeners = b_1;
            }

            // Check that the stiffeners are not rigidly supported at all girders.
            if (prWheelLoad.ApplicationArea.StiffenersRigidlySupportedAtGirders)
            {
                // Rigid support at girders gives r = 38; any other support gives r = 29. r is
                // passed to the section-modulus formula.
                r = 38.0;
            }
            else
            {
                r = 29.0;
            }

            // The span is converted from millimetres to metres, for example 3200 mm to 3.2. l_bdg
            // and R_eH are read from the results record filled by the initialisation step, and the
            // pressure is the total from the pressure model.
            Rules.Z_min_net_wl_OK(
                a_1: a_1,
                b_1: b_1,
                b: b,
                l: pcStiffenerSpan.Span / 1000.0,
                l_bdg: resultsSY.l_bdg,
                p: p_tot,
                C_s: C_s,
                R_eH: resultsSY.R_eH,
                r: r,
                Z_min_net: out Z_min_net);
            // Only the net requirement is stored; no gross section modulus requirement is derived
            // in this step.
            resultsSY.Z_min_net = Z_min_net;

            return true;
        }

        /// <summary>
        /// Task: {d58b5a2d-0441-4773-8c69-9e54ec9637ac}
        /// Position: (1331, 329)
        /// Calculate minimum web plating thickness
        /// </summary>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="AC"></param>
        /// <param name="resultsSY"></param>
        /// <param name="f_shr"></param>
        /// <param name="d_shr"></param>
        /// <param name="t_p"></param>
        /// <param name="C_t"></param>
        /// <param name="tau_eH"></param>
        /// <param name="t_w_min_ye"></param>
        /// <param name="p_tot"></param>
        /// <param name="a_1"></param>
        /// <param name="b_1"></param>
        /// <param name="b"></param>
        /// <param name="t_w_min_ye_gr"></param>
        public static bool Calculate_Minimum_Web_Plating_Thicknessaabd888b_b0a8_4a61_84d0_fd56b8e1cd0e(ref IPcStiffenerSpan pcStiffenerSpan, ref EnumAcceptanceCriteriaSet AC, ref StiffenerYieldingResults resultsSY, ref double f_shr, ref double d_shr, ref double t_p, ref double C_t, ref double tau_eH, ref double t_w_min_ye, ref double p_tot, ref double a_1, ref double b_1, ref double b, ref double t_w_min_ye_gr, IRuleService Service = null)
        {
            // f_shr depends on the load-area length a_1 found in the section-modulus step and on
            // the span in metres, so that step must run first.
            Rules.f_shr_wl_OK(a_1, pcStiffenerSpan.Span / 1000.0, out f_shr);
            resultsSY.f_shr = f_shr;

            // Net attached plate thickness
            t_p = 0.0;
            // With no attached plating, the net plate thickness used for the shear depth stays 0.
            if (pcStiffenerSpan.AttachedPlating != null)
            {
                t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
            }

            // The effective shear depth comes from the web height, the net plate thickness and the
            // angle between web and plate.
            Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;

            // C_t depends only on the acceptance criteria set chosen in the applicability step.
            Rules.C_t_OK(AC, out C_t);
            resultsSY.C_t = C_t;

            // The net requirement goes into t_w_min_ye. It uses the same pressure, load-area sizes
            // and spacing as the section-modulus step, and tau_eH from the initialisation step.
            Rules.t_w_min_net_wl_OK(
                f_shr: f_shr,
                p: p_tot,
                a_1: a_1,
                b_1: b_1,
                s: b,
                l: pcStiffenerSpan.Span / 1000.0,
                d_shr: d_shr,
                C_t: C_t,
                tau_eH: tau_eH,
                t_w_min_net: out t_w_min_ye);

            resultsSY.t_w_min_net = t_w_min_ye;

            // Converts the net requirement to a gross one using the web corrosion addition and
            // whether that addition is overridden on the span.
            Rules.GetGrossRequiredThickness(t_w_min_ye, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out t_w_min_ye_gr);
            resultsSY.t_w_min_gross = t_w_min_ye_gr;

            return true;
        }

        /// <summary>
        /// Task: {b9332f93-f182-4daa-9a43-73284413f6e6}
        /// Position: (1549, 260)
        ///  Add results object to the collection
        /// </summary>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="resultsSY"></param>
        public static bool Add_Results_Object57ab591d_2335_4b1c_a577_b526bf261003(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            // Adds the finished record to the span. Each wheel load processed adds one record, and
            // skipped wheel loads add none.
            pcStiffenerSpan.AddYieldingResult(resultsSY);

            return true;
        }

        /// <summary>
        /// Compiled execution link to run the task diagrams
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="XPositionInmm"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="loadScenario"></param>
        /// <param name="loadCase"></param>
        /// <param name="HSRCommon"></param>
        /// <param name="rlsdef"></param>
        /// <param name="HSRDesignLoads"></param>
        /// <param name="pcStiffenerSpan"></param>
        /// <param name="sagHog"></param>
        /// <param name="M_sw"></param>
        /// <param name="M_wv_LC"></param>
        /// <param name="M_wh_LC"></param>
        /// <param name="M_st"></param>
        /// <param name="M_sig_st"></param>
        /// <param name="M_sig_wt_LC"></param>
        /// <param name="factor_sig_st"></param>
        /// <param name="I_y"></param>
        /// <param name="z_N"></param>
        /// <param name="I_z"></param>
        /// <param name="I_omega"></param>
        /// <param name="l_bdg"></param>
        /// <param name="l_shr"></param>
        public static bool RunLinkCompiled(ref Ship Ship, ref double XPositionInmm, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref IPcStiffenerSpan pcStiffenerSpan, ref CSRHSagHogEnum sagHog, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_st, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref double I_y, ref double z_N, ref double I_z, ref double I_omega, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            // Create Service if it is null
            if (Service == null) Service = TaskDiagramBase.GlobalService;

            // Buffer input variables
            // Wheel loading applicable?:
            string designLoadSet = "";
            // AC starts at the enum's zero value and keeps it when wheel loading does not apply.
            EnumAcceptanceCriteriaSet AC = 0;

            // Get wheel loads and area of application data
            PrStiffenerSpan prStiffenerSpan = null;
            // Sets designLoadSet, AC and prStiffenerSpan. An empty designLoadSet afterwards means
            // the span is skipped for this load case.
            Is_wheel_loading_applicableaec54010_49fa_40e9_a22c_0651ac4cf202(ref Ship, ref loadScenario, ref loadCase, ref pcStiffenerSpan, ref designLoadSet, ref AC, ref prStiffenerSpan, Service);

            // Wheel Loading Applicable:
            if (designLoadSet != "")
            {
                // Hull girder bending stress:
                double sigma_hg = 0.0;
                // The stress outputs are declared outside the loop because hull girder stress
                // depends only on the span and the load case. It is computed once and shared by
                // every wheel load.
                double sigma_st = 0.0;
                double sigma_wt_LC = 0.0;
                double C_ht = 0.0;
                // Uses the moments, section properties and factor_sig_st passed in by the caller;
                // C_ht comes back but is used only inside that step.
                Calculate_Hull_Girder_Bending_Stress827d593a_5da6_4a20_8193_0640f0a17869(ref Ship, ref loadingCondition, ref loadCase, ref pcStiffenerSpan, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref I_y, ref z_N, ref I_z, ref I_omega, ref sigma_hg, ref sigma_st, ref sigma_wt_LC, ref C_ht, Service);

                // Convert pc script datamodel to pr script datamodel
                Convert_to_pr_model(ref pcStiffenerSpan, ref prStiffenerSpan, Service);

                // Wheel Loading:
                for (int i = 0, n = prStiffenerSpan.WheelLoads.Count; i < n; i++)
                {
                    // n is read once before the loop, so it uses the wheel-load count at that
                    // moment.
                    PrWheelLoad prWheelLoad = null;
                    // The next line skips harbour-only wheel loads when the set is WL-1, so they
                    // produce no results record; under WL-2 they are processed.
                    prWheelLoad = prStiffenerSpan.WheelLoads[i];

                    // Skip Harbour loads for WL-1 sets 
                    if (prWheelLoad.WheelLoad.HarbourOnly && designLoadSet == "WL-1") continue;

                    // Load StiffenerYieldingResults Global variables for stiffeners 
                    StiffenerYieldingResults resultsSY = null;
                    // Declared inside the loop so every wheel load starts from fresh values; the
                    // reset step then sets them explicitly.
                    double f_shr = 0.0;
                    double d_shr = 0.0;
                    double t_p = 0.0;
                    double C_t = 0.0;
                    double tau_eH = 0.0;
                    double t_w_min_ye = 0.0;
                    double f_bdg = 0.0;
                    double f_m = 0.0;
                    double beta_s = 0.0;
                    double alpha_s = 0.0;
                    double C_s_max = 0.0;
                    double C_s = 0.0;
                    double Z_min_net = 0.0;
                    double f_u = 0.0;
                    double b = 0.0;
                    double r = 0.0;
                    double t_w_min_ye_gr = 0.0;
                    // Must run first in each iteration because it supplies the spacing b used by
                    // both requirement steps.
                    Variables158d87ae_c4fa_43fa_bfc7_3f94cb3d14e5(
                        pcStiffenerSpan: ref pcStiffenerSpan,
                        resultsSY: ref resultsSY,
                        f_shr: ref f_shr,
                        d_shr: ref d_shr,
                        t_p: ref t_p,
                        C_t: ref C_t,
                        tau_eH: ref tau_eH,
                        t_w_min_ye: ref t_w_min_ye,
                        f_bdg: ref f_bdg,
                        f_m: ref f_m,
                        beta_s: ref beta_s,
                        alpha_s: ref alpha_s,
                        C_s_max: ref C_s_max,
                        C_s: ref C_s,
                        Z_min_net: ref Z_min_net,
                        f_u: ref f_u,
                        b: ref b,
                        Service: Service);

                    // Variables Task: {158d87ae-c4fa-43fa-bfc7-3f94cb3d14e5}
                    // Position: (286, 252)
                    // Local variable and intermediates calculation

                    // Call CCalneFen_WheelLoadPressureTaskModel
                    // Calculation of wheel loads and pressures
                    // Task:  {4507bd8e-8f46-4c05-b057-432b3f54ef8f} 
                    double a_z = 0.0;
                    // The pressures depend on the wheel load, the load case and the X position, so
                    // they are recomputed for each wheel load.
                    double p_s = 0.0;
                    double p_d = 0.0;
                    double p_tot = 0.0;
                    Call_CCalneFen_WheelLoadPressureTaskModel_19000172dc4820_1219_462f_ba1f_804deb13b899(
                        Ship: ref Ship,
                        XPositionInmm: ref XPositionInmm,
                        loadCase: ref loadCase,
                        HSRCommon: ref HSRCommon,
                        rlsdef: ref rlsdef,
                        HSRDesignLoads: ref HSRDesignLoads,
                        prWheelLoad: ref prWheelLoad,
                        p_s: ref p_s,
                        p_d: ref p_d,
                        p_tot: ref p_tot,
                        a_z: ref a_z,
                        Service: Service);

                    // Initialize StiffenerYieldingResults for each stiffener
                    // Task: {c6118519-5beb-472b-8f58-afe8087a3750} 
                    // Position: (1196, 441)
                    Initialize_Results_Objectc6118519_5beb_472b_8f58_afe8087a3750(
                        XPositionInmm: ref XPositionInmm,
                        loadingCondition: ref loadingCondition,
                        loadScenario: ref loadScenario,
                        loadCase: ref loadCase,
                        pcStiffenerSpan: ref pcStiffenerSpan,
                        sagHog: ref sagHog,
                        M_sw: ref M_sw,
                        M_wv_LC: ref M_wv_LC,
                        M_wh_LC: ref M_wh_LC,
                        M_st: ref M_st,
                        M_sig_st: ref M_sig_st,
                        M_sig_wt_LC: ref M_sig_wt_LC,
                        l_bdg: ref l_bdg,
                        l_shr: ref l_shr,
                        designLoadSet: ref designLoadSet,
                        sigma_hg: ref sigma_hg,
                        prWheelLoad: ref prWheelLoad,
                        resultsSY: ref resultsSY,
                        f_shr: ref f_shr,
                        d_shr: ref d_shr,
                        C_t: ref C_t,
                        tau_eH: ref tau_eH,
                        p_s: ref p_s,
                        p_d: ref p_d,
                        p_tot: ref p_tot,
                        a_z: ref a_z,
                        Service: Service);

                    // Calculate minimum section modulus
                    // Task: {46679085-ad0b-46b9-93c3-1860d59bf901} 
                    // Position: (1313, 320)
                    double a_1 = 0.0;
                    // a_1 and b_1 start at zero and are filled by the section-modulus step, either
                    // from the stored wheel-load values or from the formulas. The web-thickness
                    // step then reuses them.
                    double b_1 = 0.0;
                    // Runs after initialisation because it reads l_bdg and R_eH from resultsSY,
                    // and before the web-thickness step, which needs a_1 and b_1.
                    Calculate_Minimum_Section_Modulus46679085_ad0b_46b9_93c3_1860d59bf901(
                        Ship: ref Ship,
                        pcStiffenerSpan: ref pcStiffenerSpan,
                        l_bdg: ref l_bdg,
                        AC: ref AC,
                        sigma_hg: ref sigma_hg,
                        prWheelLoad: ref prWheelLoad,
                        resultsSY: ref resultsSY,
                        f_bdg: ref f_bdg,
                        f_m: ref f_m,
                        beta_s: ref beta_s,
                        alpha_s: ref alpha_s,
                        C_s_max: ref C_s_max,
                        C_s: ref C_s,
                        Z_min_net: ref Z_min_net,
                        p_tot: ref p_tot,
                        a_1: ref a_1,
                        b_1: ref b_1,
                        b: ref b,
                        r: ref r,
                        Service: Service);

                    // Calculate_Minimum_Web_Plating_Thickness
                    Calculate_Minimum_Web_Plating_Thicknessaabd888b_b0a8_4a61_84d0_fd56b8e1cd0e(
                        pcStiffenerSpan: ref pcStiffenerSpan,
                        AC: ref AC,
                        resultsSY: ref resultsSY,
                        f_shr: ref f_shr,
                        d_shr: ref d_shr,
                        t_p: ref t_p,
                        C_t: ref C_t,
                        tau_eH: ref tau_eH,
                        t_w_min_ye: ref t_w_min_ye,
                        p_tot: ref p_tot,
                        a_1: ref a_1,
                        b_1: ref b_1,
                        b: ref b,
                        t_w_min_ye_gr: ref t_w_min_ye_gr,
                        Service: Service);

                    // Results:
                    Add_Results_Object57ab591d_2335_4b1c_a577_b526bf261003(ref pcStiffenerSpan, ref resultsSY, Service);
                }
            }

            // Returns true whether or not any wheel load was processed; the outcome shows only as
            // records added to the span.
            return true;
        }
    }
}
