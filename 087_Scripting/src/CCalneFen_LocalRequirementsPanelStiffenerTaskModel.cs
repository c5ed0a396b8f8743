/*
 * Runs the local yielding check for one stiffener span under one loading case and stores the
 * outcome on the span. RunLinkCompiled calls the other static step methods in turn. It first reads
 * the span's material data. Then, when a design load set is given and the span qualifies, it
 * computes hull girder stress, builds a results record and picks a section modulus route: AC_III
 * superstructure, OSV+/STBV(S) superstructure, or main frame plus general. Outside flooding it
 * also works out web thickness, and finally it attaches the record to the span. The steps share
 * state only through RunLinkCompiled's locals and ref parameters, so their order matters: any step
 * that writes into resultsSY or resultsMY needs Initialize_Results_Object to have created that
 * record first.
 */
using Allegro.GenUtil;
using Allegro.MessageHandler;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Linq;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.StructureCommon;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Extension;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.BasisCurveTypes;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    /// <summary>
    /// The class holds no instance state; every step is a static method that takes inputs and
    /// outputs by ref and returns true. GlobalService, the fallback rule service in
    /// RunLinkCompiled, is not declared here and so is inherited through TaskDiagramBase.
    /// </summary>
    public class CCalneFen_LocalRequirementsPanelStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
    #region Constants

        /// <summary>
        /// Every rule formula below is reached through this property, which returns the shared
        /// AllRuleBases.Instance on each access rather than a copy held by this class.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
    #endregion


        #region Receiver blocks
        #region Receiver: N9EJAmPgY0aZA9YIL4LJSw
        /// <summary>
        /// Material setup step, run first and unconditionally by RunLinkCompiled. It sets both
        /// result records to null, so a record exists later only if Initialize_Results_Object
        /// creates one. It also zeroes Z_min_net_superstructure and Z_1, so the superstructure
        /// steps start from 0. The k_factor computed here is later passed to the OSV+ side
        /// requirement rule.
        /// </summary>
        public static bool Variables8df64232_a948_431c_9912_721def2cee17(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double Z_min_net_superstructure, 
			            ref double Z_1, 
			            ref double k_factor, 
			            ref MEnumSteelType steelType, 
			            ref double tensileRm, 
			            ref string materialName, 
			            ref bool noSteelFender, 
			            IRuleService Service = null)
        {
            resultsSY = null;
            resultsMY = null;
            Z_min_net_superstructure = 0;
            Z_1 = 0;
            // Material type, tensile strength and name are copied into the shared locals so the
            // superstructure section modulus calls can pass them alongside the span's yield
            // stress.
            steelType = pcStiffenerSpan.MaterialTypeId;
            tensileRm = pcStiffenerSpan.TensileStrength;
            materialName = pcStiffenerSpan.MaterialName;
            Rules.MaterialFactor_k_OK(steelType , pcStiffenerSpan.Yield , tensileRm , materialName , out k_factor);
            // Starts false; only the OSV+ steps switch it to true, when no steel fenders are
            // fitted, and nothing switches it back afterwards.
            noSteelFender = false;
            return true;
        }
        #endregion




        #region Receiver: AO1YVXAvMkeetJb6UIVoAg
        /// <summary>
        /// Hull girder bending stress step. It produces sigma_hg for the span by combining the rule
        /// bending stress with the torsional warping stresses, then scaling the total by the span's
        /// bending efficiency. sigma_hg then goes into the results record and into every C_s
        /// calculation that follows, so this step must run before them.
        /// </summary>
        public static bool Calculate_Hull_Girder_Bending_Stress1226326c_e16b_42af_95e4_93e56638367c(ref double M_sw, 
			            ref double M_wv_LC, 
			            ref double M_wh_LC, 
			            ref DNVRV5LoadingCondition loadingCondition, 
			            ref CSRHLoadCaseEnum loadCase, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref double z_N, 
			            ref double I_y, 
			            ref double I_z, 
			            ref Ship Ship, 
			            ref double I_omega, 
			            ref double M_sig_st, 
			            ref double M_sig_wt_LC, 
			            ref double factor_sig_st, 
			            ref bool IsTrvBhd, 
			            ref double sigma_hg, 
			            ref double sigma_st, 
			            ref double sigma_wt_LC, 
			            ref double C_ht,
			            IRuleService Service = null)
        {
            sigma_st = 0;
            sigma_wt_LC = 0;
            // Spans with no positive bending efficiency, buckling stiffeners and transverse
            // bulkhead members get zero hull girder stress. In that case sigma_st and sigma_wt_LC
            // stay at the 0 set just above, and C_ht is not computed.
            if (pcStiffenerSpan.GetBendingEfficiency() <= 0 || pcStiffenerSpan.IsBucklingStiffener || IsTrvBhd)
            {
                sigma_hg = 0;
            }
            else
            {
                // Task: StiffenersYielding_SigmaCalculations
                    Rules.C_ht_OK(Ship , loadCase , out C_ht);
                    // The horizontal wave moment enters already multiplied by C_ht. The load
                    // calculation point's Y and Z are divided by 1000, the same scaling applied to
                    // XPositionInmm where it is compared with ship length.
                    Rules.sigma_hg_OK(Ship , M_sw , M_wv_LC , I_y , z_N , C_ht * M_wh_LC , I_z , pcStiffenerSpan.PcLCP.pcPosition.Y / 1000 , pcStiffenerSpan.PcLCP.pcPosition.Z / 1000 , out sigma_hg);

                // Dynamic loading conditions take both warping terms. Any other condition takes
                // only the still-water warping stress and forces the wave term to zero, so
                // sigma_wt_LC contributes only in dynamic cases.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, pcStiffenerSpan.UnitWarpingLCP, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, pcStiffenerSpan.UnitWarpingLCP, I_omega, out sigma_wt_LC);
                }
                else
                {
                    // Task: BHWarp_stiffener_decisionSwitch
                    Rules.sigma_st_OK(M_sig_st, pcStiffenerSpan.UnitWarpingLCP, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }

                // Still-water warping is added as a magnitude while the wave term keeps its sign.
                // Example: sigma_hg 100, factor_sig_st 0.5, sigma_st -40 and sigma_wt_LC 10 give
                // 100 + 0.5*40 + 10 = 130.
                sigma_hg = sigma_hg + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
                // Bending efficiency acts as a percentage and can only reduce the stress: with 80
                // the 130 above becomes 130*80/100 = 104, while 100 or more leaves it unchanged.
                if (pcStiffenerSpan.GetBendingEfficiency() < 100)
                {
                    sigma_hg = sigma_hg * pcStiffenerSpan.GetBendingEfficiency() / 100;
                }
            }
            return true;
        }
        #endregion




        #region Receiver: VsXJzXAbiEaJDcsvN2thNg
        /// <summary>
        /// Results initialisation step. It first computes tau_eH from the yield stress, which the
        /// shear area and web thickness steps read later. It then creates exactly one record:
        /// MainFrameYieldingResults for main frames, StiffenerYieldingResults otherwise, leaving
        /// the other null. The record captures position, geometry, material, load case identity,
        /// accelerations, pressures, moments and sigma_hg, so the stress step has to run before
        /// this one.
        /// </summary>
        public static bool Initialize_Results_Object75827dfa_5287_4ac3_8dec_1cc291b9dc51(ref double M_sw, 
			            ref double M_wv_LC, 
			            ref double M_wh_LC, 
			            ref DNVRV5LoadingCondition loadingCondition, 
			            ref double XPositionInmm, 
			            ref CSRHLoadCaseEnum loadCase, 
			            ref CSRHLoadScenarioEnum loadScenario, 
			            ref CSRHSagHogEnum sagHog, 
			            ref string designLoadSet, 
			            ref string p_displayString, 
			            ref double draught, 
			            ref double a_x, 
			            ref double a_y, 
			            ref double a_z, 
			            ref double x_0, 
			            ref double y_0, 
			            ref double z_0, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref double p_s_tot, 
			            ref double p_d_tot, 
			            ref double p_ls, 
			            ref double p_ST, 
			            ref double M_sig_st, 
			            ref double M_sig_wt_LC, 
			            ref double M_st, 
			            ref double l_bdg, 
			            ref double l_shr, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref int tierNo, 
			            ref double sigma_hg, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double tau_eH, 
			            IRuleService Service = null)
        {
            // Task: CommonMELVENIXTasks:Initialize_Results_Object
            Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);//shearstress_eH
            // The two records are filled differently. Only the stiffener record gets span id,
            // start and end points, steel, category, tier number, M_st and the warping moments;
            // only the main frame record gets the lower bracket length.
            if (pcStiffenerSpan.IsMainFrame)
            {
                // Main frame
                resultsMY = new MainFrameYieldingResults();
                resultsMY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
                resultsMY.Name             = pcStiffenerSpan.Name;
                resultsMY.profileType      = pcStiffenerSpan.ProfileTypeName;
                resultsMY.Dimension        = pcStiffenerSpan.ProfileDimensionString;
                resultsMY.XPos = XPositionInmm;
                resultsMY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
                resultsMY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
                resultsMY.s                = pcStiffenerSpan.Spacing;
                resultsMY.R_eH = pcStiffenerSpan.Yield;
                resultsMY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
                resultsMY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
                resultsMY.loadScenario = loadScenario.ToString();
                // Overrides the enum name written on the line above, so this assignment has to
                // stay after it.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Intact)
                    resultsMY.loadScenario = "Transit_SD"; //Loadscenario intact doesn't correlate between MELVENIX RVC and OFC. The 'special' value is just used in reporting.
                resultsMY.loadCondition    = loadingCondition.Name;
                resultsMY.loadCase         = loadCase.ToString();
                resultsMY.SagHog = sagHog.ToString();
                resultsMY.DesignLoadSet = designLoadSet;
                resultsMY.LoadType = p_displayString;
                resultsMY.Draught = draught;
                resultsMY.a_x = a_x;
                resultsMY.a_y = a_y;
                resultsMY.a_z = a_z;
                resultsMY.x_0 = x_0;
                resultsMY.y_0 = y_0;
                resultsMY.z_0 = z_0;
                resultsMY.P_s = p_s_tot;
                resultsMY.P_ls = p_ls;
                resultsMY.P_ST = p_ST;
                resultsMY.P_d = p_d_tot;
                resultsMY.P = p_tot;
                resultsMY.Msw        = M_sw;
                resultsMY.Mwv        = M_wv_LC;
                resultsMY.Mwh        = M_wh_LC;
                resultsMY.sigma_hg   = sigma_hg;
                resultsMY.l_shr      = l_shr;
                // The lower bracket length is divided by 1000 before storing, the same scaling the
                // shear area step applies to l_B.
                resultsMY.l_B     = pcStiffenerSpan.LengthLowerBracket / 1000;
                resultsMY.l_bdg      = l_bdg;
                resultsMY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
                resultsMY.tw_act_gr = pcStiffenerSpan.WebThickness;
                resultsMY.Z_act_net  = pcStiffenerSpan.ActualNetSectionModulusYielding;
                resultsMY.Z_act_gr = pcStiffenerSpan.ActualGrossSectionModulusYielding;
                resultsMY.tau_eH     = tau_eH;
                resultsMY.Phi_w      = pcStiffenerSpan.AngleBetweenWebAndPlate;
            }
            else
            {
                // Stiffener
                resultsSY = new StiffenerYieldingResults();
                resultsSY.StiffenerScriptID   = pcStiffenerSpan.ScriptId;
                resultsSY.Name                = pcStiffenerSpan.Name;
                resultsSY.profileType         = pcStiffenerSpan.ProfileTypeName;
                resultsSY.SpanId = pcStiffenerSpan.SpanId;
                resultsSY.Dimension           = pcStiffenerSpan.ProfileDimensionString;
                // Every stiffener record gets the same category string, the name of
                // EnumStiffenerCategory.StiffenerSpan.
                resultsSY.stiffCategory = EnumStiffenerCategory.StiffenerSpan.ToString();
                resultsSY.XPos = XPositionInmm;
                resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
                resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
                resultsSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
                resultsSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
                resultsSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
                resultsSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;
                resultsSY.s                = pcStiffenerSpan.Spacing;
                resultsSY.Steel = pcStiffenerSpan.Steel;
                resultsSY.R_eH = pcStiffenerSpan.Yield;
                resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
                resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
                resultsSY.loadScenario = loadScenario.ToString();
                // Same offshore intact substitution as for main frames; it must follow the plain
                // assignment above to take effect.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Intact)
                    resultsSY.loadScenario = "Transit_SD"; //Loadscenario intact doesn't correlate between MELVENIX RVC and OFC. The 'special' value is just used in reporting.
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
                resultsSY.P          = p_tot;
                resultsSY.Msw        = M_sw;
                resultsSY.Mwv        = M_wv_LC;
                resultsSY.Mwh        = M_wh_LC;
                resultsSY.Mst        = M_st;
                resultsSY.Msig_st = M_sig_st;
                resultsSY.Msig_wt_LC = M_sig_wt_LC;
                resultsSY.sigma_hg = sigma_hg;
                resultsSY.l_shr      = l_shr;
                resultsSY.l_bdg      = l_bdg;
                resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
                resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
                resultsSY.Z_act_net  = pcStiffenerSpan.ActualNetSectionModulusYielding;
                resultsSY.Z_act_gross = pcStiffenerSpan.ActualGrossSectionModulusYielding;
                // For reliability acceptance criteria with design load set "WB-3",
                // ActualTresSectionModulusYielding replaces the net modulus written just above, so
                // this check must stay after that assignment. Every other case keeps the yielding
                // net modulus.
                if (iWhichAcceptanceCriteria == WhichAcceptanceCriteriaEnum.Reliability && designLoadSet == "WB" + "-" + "3")
                    resultsSY.Z_act_net = pcStiffenerSpan.ActualTresSectionModulusYielding;
                resultsSY.tau_eH     = tau_eH;
                resultsSY.Phi_w      = pcStiffenerSpan.AngleBetweenWebAndPlate;
            }
            return true;
        }
        #endregion




        #region Receiver: bcTxwHNKkarvTAglDGHNig
        /// <summary>
        /// AC_III superstructure section modulus step, reached for non-main-frame spans when the
        /// acceptance set is AC_III. Bending coefficients come from the span's inclination, end
        /// fixity and lower-end flag, and C_s from the acceptance criteria and sigma_hg.
        /// Z_min_net_superstructure then follows from pressure, spacing, bending length, material
        /// and those factors. It writes into resultsSY, which exists here because
        /// Initialize_Results_Object creates it for every non-main-frame span.
        /// </summary>
        public static bool Calculate_minimum_section_modulus_for_superstruckture_(ref CSRHLoadScenarioEnum loadScenario, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref double l_bdg, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref double sigma_hg, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net_superstructure, 
			            ref MEnumSteelType steelType, 
			            ref double tensileRm, 
			            ref string materialName,
			            IRuleService Service = null)
        {
            // Task: CalculateMinimumSectionModulusForSuperstruckture
            Rules.BendingMomentCoefficientsForTransverseStiffener(EnumAcceptanceCriteriaSet.AC_III, pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane(), pcStiffenerSpan.EndFixity, pcStiffenerSpan.IsLowerEnd, out f_bdg, out f_m);
            // A span-supplied f_bdg replaces the computed one only when the override flag is set
            // and the run comes from the rule calculator; otherwise the rule value stands.
            if (pcStiffenerSpan.IsFbdgOverridden)
            {
                if (pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
                    f_bdg = pcStiffenerSpan.FbdgOverridden;
            }
            // The acceptance set is passed as AC_III directly; RunLinkCompiled only reaches this
            // step when AC equals AC_III, so the two agree.
            Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, EnumAcceptanceCriteriaSet.AC_III, false, loadScenario, out alpha_s, out beta_s, out C_s_max);
            // The first argument is true when total pressure is negative, so the pressure's sign
            // reaches the C_s rule separately from the other factors.
            Rules.C_s_OK(p_tot < 0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, f_m, pcStiffenerSpan.EndFixity, out C_s);
            Rules.Z_min_net_superstructure(p_tot, pcStiffenerSpan.Spacing, l_bdg, steelType, pcStiffenerSpan.Yield, tensileRm, materialName, f_bdg, C_s, out Z_min_net_superstructure);
            // Names the governing requirement in the report; the OSV and STBV step that follows
            // may replace this label.
            resultsSY.Requirement = "Sec.mod. superstructure";
            return true;
        }
        #endregion




        #region Receiver: Qx7GSX4Wnk6tUYWC2xyPGw
        /// <summary>
        /// Raises the superstructure requirement for OSV and standby vessel notations, on
        /// superstructure side spans only. The two checks are independent and compound when both
        /// notations hold: 100 becomes 115 after the first and 143.75 after the second, and the
        /// second label overwrites the first.
        /// </summary>
        public static bool Increased_req__for_OSV_and_STBV36df0f0e_8dea_46dc_ba02_8cbc040eaff0(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double Z_min_net_superstructure, 
			            IRuleService Service = null)
        {
            // Task: CalculateIncreasedReqForOSVandSTBV
            if (Ship.ApplicableRules.IsOSVNone && pcStiffenerSpan.IsSuperstructureSide)
            {
                Z_min_net_superstructure = 1.15 * Z_min_net_superstructure;
                resultsSY.Requirement = "Sec.mod. OSV superstructure side";
            }
            if (Ship.ApplicableRules.IsStandbyVesselNone && pcStiffenerSpan.IsSuperstructureSide)
            {
                Z_min_net_superstructure = 1.25 * Z_min_net_superstructure;
                resultsSY.Requirement = "Sec.mod. STBV superstructure side";
            }
            return true;
        }
        #endregion




        #region Receiver: GZW98t1y9k2ZhIO5HoyKHw
        /// <summary>
        /// Reporting step for the AC_III superstructure path. The coefficients are copied only when
        /// the rule edition value is at least 201801, while resultsSY.Z_min_net is set in every
        /// case. On this path the f_u step has not run, so fu receives f_u's initial 0.
        /// </summary>
        public static bool Update_result_object(ref Ship Ship, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double f_u, 
			            ref double Z_min_net_superstructure, 
			            IRuleService Service = null)
        {
            // Task: UpdateResultObject
            if (Ship.ApplicableRules.RuleEdition >= 201801)  // Edited: 28.06.2017 - Effective 2018, reporting due to above changes.
            {
                resultsSY.beta_s = beta_s;
                resultsSY.alpha_s = alpha_s;
                resultsSY.C_s_max = C_s_max;
                resultsSY.C_s = C_s;
                resultsSY.fu = f_u;
                resultsSY.f_bdg = f_bdg;
                resultsSY.f_m = f_m;
            }
            // The reported minimum is the superstructure value, including any OSV or STBV increase
            // from the previous step, not the general Z_min_net passed in.
            resultsSY.Z_min_net = Z_min_net_superstructure; // Added: 10.03.2014 to get minimum requirement reported correctly.
            return true;
        }
        #endregion




        #region Receiver: g3pMk4FNWUGTj7bnrlLArQ
        /// <summary>
        /// Bending coefficient step for every span not on the AC_III superstructure path. It
        /// computes f_bdg and f_m for the given acceptance set and stores them in whichever record
        /// exists. The superstructure step later reads resultsSY.f_bdg from here.
        /// </summary>
        public static bool Calculate_bending_moment_factor_and_bending_moment_ratio(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double f_bdg, 
			            ref double f_m,
			            IRuleService Service = null)
        {
            // Task: CalculateBendingMomentFactorAndBendingMomentRatio
            Rules.BendingMomentCoefficientsForTransverseStiffener(AC, pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane(), pcStiffenerSpan.EndFixity, pcStiffenerSpan.IsLowerEnd, out f_bdg, out f_m);
            // Same override rule as in the AC_III step: both the override flag and a rule
            // calculator run are needed.
            if (pcStiffenerSpan.IsFbdgOverridden)
            {
                if (pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
                    f_bdg = pcStiffenerSpan.FbdgOverridden;
            }
            // Main frame records keep only f_bdg here, and the main frame section modulus step
            // later replaces it with the value from f_bdg_mf_OK.
            if (pcStiffenerSpan.IsMainFrame)
            {
                resultsMY.f_bdg = f_bdg;
            }
            else
            {
                resultsSY.f_bdg = f_bdg;
                resultsSY.f_m = f_m;
            }
            return true;
        }
        #endregion




        #region Receiver: bLb8OYnkU007BJPVyEgw7w
        /// <summary>
        /// Reduction factor for unsymmetrical profiles, chosen by stiffener type. It feeds the
        /// general and superstructure section modulus formulas and is reported as fu.
        /// </summary>
        public static bool Calculate_factor_for_unsymmetrical_profiles963c63fd_3f66_4225_8407_778cbcb46e32(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref double f_u,
			            IRuleService Service = null)
        {
            // Task: GetReductionFactorUprofile
            Rules.f_u_OK(pcStiffenerSpan.StiffenerType, out f_u);
            return true;
        }
        #endregion




        #region Receiver: f4h4MQZ3QEmGq7EYJ_rwPw
        /// <summary>
        /// OSV+/STBV(S) superstructure step. It computes two requirements and the larger governs.
        /// One uses the design pressure raised to a deck-dependent minimum; the other uses the
        /// superstructure formula with its own C_s. It relies on resultsSY already holding spacing,
        /// bending length, f_bdg and yield stress, which Initialize_Results_Object and the bending
        /// coefficient step put there.
        /// </summary>
        public static bool Calculate_min_section_modulus_superstructurec6fbd4e4_d4a3_4307_b642_2c4f20605d66(ref double XPositionInmm, 
			            ref CSRHLoadScenarioEnum loadScenario, 
			            ref string designLoadSet, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref double p_position, 
			            ref double l_bdg, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref double sigma_hg, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double f_u, 
			            ref double Z_min_net_superstructure, 
			            ref MEnumSteelType steelType, 
			            ref double tensileRm, 
			            ref string materialName, 
			            ref double p_min_sup, 
			            ref double Z_min_net_superstructure_Pt5,  
			            ref double Z_min_net_superstructure_Pt3, 
			            ref double C_ss,
			            IRuleService Service = null)
        {
            // Task: StiffTask_CalculateTransverseMinSeckMod_ForSuperstructure
            p_min_sup = 0;
            // Minimum pressure by deck type, tested in this order so a span with several flags
            // takes the first match: weather deck 10, superstructure or deckhouse top 5,
            // accommodation deck 8 or 6.5. Any other span keeps 0, which leaves a non-negative
            // p_position unchanged.
            if (pcStiffenerSpan.IsWeatherDeck)
            {
                p_min_sup = 10;
            }
            else if (pcStiffenerSpan.IsSuperstructureTop || pcStiffenerSpan.IsDeckhouseTop)
            {
                p_min_sup = 5;
            }
            else if (pcStiffenerSpan.IsAccommodationDeck)
            {
                // Position is divided by 1000 and compared with ship length. Example with L = 80:
                // X = 10000 gives 10, below 0.2*80 = 16, so 8; X = 40000 gives 40, between 16 and
                // 64, so 6.5. A position exactly at 16 or 64 gets 6.5.
                if (XPositionInmm/ 1000 < 0.2 * Ship.MainDimensions.L || XPositionInmm/ 1000 > 0.8 * Ship.MainDimensions.L)
                    p_min_sup = 8;
                else
                    p_min_sup = 6.5;
            }

            // p_position is a ref parameter, so the raised value flows back to RunLinkCompiled and
            // is later written to the record as the reported pressure. Example: p_position 4 on a
            // weather deck becomes 10.
            p_position = Math.Max(p_position , p_min_sup);

            // "UDL-2" gets 1.0 and every other load set 0.75. This C_s is what gets reported; the
            // formula value computed below is kept apart in C_ss.
            if (designLoadSet != "UDL" + "-" + "2") // Removed check to find the correct table for minimum local design pressures since the information cannot be found.
                C_s = 0.75;
            else
                C_s = 1.0;
            // This requirement takes spacing, bending length, f_bdg and yield stress from the
            // record rather than from the span, so the bending coefficient step must have stored
            // f_bdg first.
            Rules.Z_min_net_OK(f_u, p_position, resultsSY.s, resultsSY.l_bdg,resultsSY.f_bdg,  C_s, resultsSY.R_eH, out Z_min_net_superstructure_Pt5);
            Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, AC, false, loadScenario, out alpha_s, out beta_s, out C_s_max);
            // C_ss holds the formula value so that C_s, which the update step reports, still holds
            // 0.75 or 1.0.
            Rules.C_s_OK(p_tot < 0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, f_m, pcStiffenerSpan.EndFixity, out C_ss);
            Rules.Z_min_net_superstructure(p_tot, pcStiffenerSpan.Spacing, l_bdg, steelType, pcStiffenerSpan.Yield, tensileRm, materialName, f_bdg, C_ss, out Z_min_net_superstructure_Pt3);
            // The formula result is raised by 25 percent before the comparison. Example: Pt3 = 40
            // and Pt5 = 45 give max(50, 45) = 50, while Pt3 = 30 and Pt5 = 45 give 45.
            Z_min_net_superstructure = Math.Max(1.25 * Z_min_net_superstructure_Pt3, Z_min_net_superstructure_Pt5); // Task: CheckCommercialScantlings, CalculateIncreasedReqForOSVandSTBV
            resultsSY.Requirement = "Sec.mod. OSV+/STBV(S) superstructure";
            return true;
        }
        #endregion




        #region Receiver: j_qag7SKz0eryh3zIgQatA
        /// <summary>
        /// OSV+ side requirement, applied after the superstructure step for superstructure side or
        /// side spans on OSV+ ships. For spans at or below a reference height, Z_1 is computed from
        /// ship length, bending length, spacing, k_factor and the fender flag. It becomes the
        /// requirement only if it is larger, so this step never lowers the value.
        /// </summary>
        public static bool Increased_sect_modulus_req__stiff_on_side_plate0a7ba5c9_1ee9_469e_85f6_1f6a40619066(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref double l_bdg, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double Z_min_net_superstructure, 
			            ref double Z_1, 
			            ref double k_factor, 
			            ref bool noSteelFender, 
			            ref double z_2ndDeck, 
			            ref double z_stiff,
			            IRuleService Service = null)
        {
            // Task: IncreasedSectionModulusReq_stiff_on_Side_plate
            // Increase yielding requirement when superstructure and side plate are fitted.
            // Condition limits the increase to the part of the ship that requires it.
            if (pcStiffenerSpan.IsSuperstructureSide || pcStiffenerSpan.IsSide)
            {
                if (Ship.ApplicableRules.IsOSVPlus)
                {
                    // The flag only ever switches on here; a ship with fenders fitted keeps the
                    // false set in the material step.
                    if (!Ship.ApplicableRules.IsSteelFendersFitted)
                        noSteelFender = true;	// STBV and STBV(S) and OSV are handeled with the tables below
                    z_2ndDeck = pcStiffenerSpan.PcPanel.PcStructurePart.GetSuperstructureTierHeight(2);
                    // A height of -1 is treated as no result. Tier 2 is tried first, then tier 1,
                    // then Dll multiplied by 1000. Example: tier 2 returning -1 and tier 1
                    // returning 5000 gives 5000.
                    if (z_2ndDeck == -1)
                    {
                        z_2ndDeck = pcStiffenerSpan.PcPanel.PcStructurePart.GetSuperstructureTierHeight(1);
                    }
                    if (z_2ndDeck == -1)
                    {
                        z_2ndDeck = Ship.MainDimensions.Dll * 1000; // These values are used for spans in the superstructure box
                    }
                    z_stiff = pcStiffenerSpan.PcLCP.pcPosition.Z;
                    // The comparison is inclusive: a stiffener exactly at the reference height
                    // still gets the Z_1 check.
                    if (z_stiff <= z_2ndDeck)
                    {
                        Rules.Z_min_net_OSVplus_Side_OK(Ship.MainDimensions.L, resultsSY.l_bdg, resultsSY.s, k_factor, noSteelFender, out Z_1);
                        // The label changes only when Z_1 is strictly larger; on a tie the earlier
                        // label stays and the value is unchanged.
                        if (Z_1 > Z_min_net_superstructure)
                            resultsSY.Requirement = "Sec.mod. OSV+ up to 2nd deck";
                        Z_min_net_superstructure = Math.Max(Z_min_net_superstructure, Z_1);
                    }
                }
            }
            return true;
        }
        #endregion




        #region Receiver: pCIZl0enLUSr9Hn9xPXA9A
        /// <summary>
        /// Reporting step for the OSV+/STBV(S) superstructure path. f_m, beta_s, alpha_s and
        /// C_s_max are stored as zero, and C_s holds the fixed 0.75 or 1.0 rather than C_ss. The
        /// reported minimum is the superstructure value after the OSV+ side step.
        /// </summary>
        public static bool Update_result_object17bf35a2_90ee_4fb8_84e4_ed4923c6d354(ref string designLoadSet, 
			            ref Ship Ship, 
			            ref double p_position, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double f_u, 
			            ref double Z_min_net_superstructure, 
			            IRuleService Service = null)
        {
            // Task: UpdateResultObject
            resultsSY.f_bdg = f_bdg;
            resultsSY.f_m = 0;
            resultsSY.beta_s = 0;
            resultsSY.alpha_s = 0;
            resultsSY.C_s_max = 0;
            resultsSY.C_s = C_s;
            resultsSY.fu = f_u;
            // The two checks together mean UDL-1 and UDL-2 keep their original pressure unless the
            // ship is OSV+ or STBV(S). RunLinkCompiled enters this step only when one of those
            // notations holds, so from there P and P_d become p_position for any load set.
            if (designLoadSet != "UDL" + "-" + "1" && designLoadSet != "UDL" + "-" + "2")
            {
                resultsSY.P_d = p_position;
                resultsSY.P = p_position;
            }
            if (designLoadSet == "UDL" + "-" + "1" || designLoadSet == "UDL" + "-" + "2")
            {
                if (Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselS)
                {
                    resultsSY.P_d = p_position;
                    resultsSY.P = p_position;
                }
            }
            resultsSY.Z_min_net = Z_min_net_superstructure;
            return true;
        }
        #endregion




        #region Receiver: XnNUpVfmZky1L_oM9LrcPw
        /// <summary>
        /// Gathers main frame inputs: whether the ship is bulk carrier or dry cargo, whether the
        /// current hold is empty, and l_SF from the span divided by 1000 together with D from the
        /// main dimensions. l_SF is also stored on the record.
        /// </summary>
        public static bool Get_main_frame_data(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref DNVRV5CompartmentData curCompData, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double l_SF, 
			            ref bool isEmptyHold, 
			            ref bool isBulkCarrierOrDryCargo,
			            IRuleService Service = null)
        {
            // Task: GetMainFrameData
            isBulkCarrierOrDryCargo = Ship.ApplicableRules.IsBulkCarrier || Ship.ApplicableRules.IsDryCargo;
            // Without compartment data, isEmptyHold keeps its incoming value, which is false from
            // RunLinkCompiled's local.
            if (curCompData != null)
                isEmptyHold = Ship.ApplicableRules.IsEmptyHold(curCompData.HoldNo);
            Rules.l_SF_OK(pcStiffenerSpan.Span / 1000, Ship.MainDimensions.D, out l_SF);
            resultsMY.l_SF = l_SF;
            return true;
        }
        #endregion




        #region Receiver: SzmTv8h7Gkedby3YnooG0w
        /// <summary>
        /// Main frame section modulus step. alpha_m depends on the empty hold flag and the loading
        /// condition, and f_bdg is replaced with the main frame value. C_s comes from the
        /// acceptance set alone for bulk carrier or dry cargo, otherwise from the general
        /// acceptance criteria and sigma_hg. The result is stored as resultsMY.Z_min_net and left
        /// in Z_min_net for the caller.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus23edab90_0e24_402f_8a49_4fb13eca5e57(ref DNVRV5LoadingCondition loadingCondition, 
			            ref CSRHLoadScenarioEnum loadScenario, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref double sigma_hg, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double alpha_m, 
			            ref double l_SF, 
			            ref bool isEmptyHold, 
			            ref bool isBulkCarrierOrDryCargo,
			            IRuleService Service = null)
        {
            // Task: Calculate_Minimum_Section_Modulus
            Rules.alpha_m_OK(isEmptyHold, loadingCondition, out alpha_m);
            resultsMY.alpha_m = alpha_m;
            Rules.f_bdg_mf_OK(out f_bdg);
            resultsMY.f_bdg = f_bdg;
            // On this branch alpha_s, beta_s and C_s_max are not computed, so the record fields
            // and the ref locals keep whatever they held before.
            if (isBulkCarrierOrDryCargo)
            {
                Rules.C_s_mf_OK(AC, out C_s);
            }
            else
            {
                Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, AC, false, loadScenario, out alpha_s, out beta_s, out C_s_max);
                Rules.C_s_OK(p_tot < 0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, f_m, pcStiffenerSpan.EndFixity, out C_s);
                resultsMY.alpha_s = alpha_s;
                resultsMY.beta_s = beta_s;
                resultsMY.C_s_max = C_s_max;
            }
            resultsMY.C_s = C_s;
            // Uses l_SF in place of the bending length used for ordinary stiffeners.
            Rules.Z_min_net_mf_OK(alpha_m, p_tot, pcStiffenerSpan.Spacing, l_SF, f_bdg, C_s, pcStiffenerSpan.Yield, out Z_min_net);
            resultsMY.Z_min_net = Z_min_net;
            return true;
        }
        #endregion




        #region Receiver: YCsTw1U5rEKPRsCwOGlJEg
        /// <summary>
        /// Main frame shear area step. The required net area comes from alpha_S, pressure, spacing,
        /// l_SF, C_t, tau_eH and lower bracket length. Actual net and gross areas come from the
        /// effective shear depth times web thickness. tau_eH must already have been set by
        /// Initialize_Results_Object.
        /// </summary>
        public static bool Calculate_Minimum_Shear_Area(ref DNVRV5LoadingCondition loadingCondition, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double d_shr, 
			            ref double t_p, 
			            ref double C_t, 
			            ref double tau_eH, 
			            ref double alpha_s, 
			            ref double l_B, 
			            ref double alpha_S, 
			            ref double l_SF, 
			            ref bool isEmptyHold, 
			            ref bool isBulkCarrierOrDryCargo, 
			            ref double A_sh_min, 
			            ref double t_p_gr, 
			            ref double d_shr_gr,
			            IRuleService Service = null)
        {
            // Task: Calculate_Minimum_Shear_Area
            Rules.alpha_S_mf_OK(isEmptyHold, loadingCondition, out alpha_S);
            // The shear factor goes into resultsMY.alpha_s, replacing any alpha_s the section
            // modulus step stored just before.
            resultsMY.alpha_s = alpha_S;
            // Bulk carrier and dry cargo use the main frame C_t rule, others the general one; the
            // later web thickness step uses the general rule in both cases.
            if (isBulkCarrierOrDryCargo)
            {
                Rules.C_t_mf_OK(AC, out C_t);
            }
            else
            {
                Rules.C_t_OK(AC, out C_t);
            }
            resultsMY.C_t = C_t;
            l_B = pcStiffenerSpan.LengthLowerBracket / 1000;
            resultsMY.l_B = l_B;
            Rules.A_sh_min_mf_OK(alpha_S, p_tot, pcStiffenerSpan.Spacing, l_SF, C_t, tau_eH, l_B, out A_sh_min);
            resultsMY.A_sh_min_net = A_sh_min;
            // Without attached plating, t_p and t_p_gr keep their incoming values, which are still
            // the 0 initial values of RunLinkCompiled's locals at this point.
            if (pcStiffenerSpan.AttachedPlating != null)
            {
                t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
                t_p_gr = pcStiffenerSpan.AttachedPlating.GrossThickness;
            }
            Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
            // Computed a second time with gross plate thickness, so the net and gross actual areas
            // each use a depth matching their thickness.
            Rules.d_shr_OK(pcStiffenerSpan.Height, t_p_gr, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr_gr);
            // Area is depth times thickness divided by 100. Example: d_shr 400 and net web
            // thickness 10 give 400*10/100 = 40.
            resultsMY.A_sh_act_net = d_shr * pcStiffenerSpan.WebThicknessNet / 100.0;
            resultsMY.A_sh_act_gr = d_shr_gr * pcStiffenerSpan.WebThickness / 100.0;
            return true;
        }
        #endregion




        #region Receiver: xXuN_NBW20q8mdzJtsjGLA
        /// <summary>
        /// General section modulus step. The acceptance criteria for the given set give alpha_s,
        /// beta_s and C_s_max; C_s follows from them, sigma_hg and the pressure sign. Z_min_net
        /// then comes from f_u, pressure, spacing, bending length, f_bdg, C_s and yield stress. For
        /// a main frame under WB-4, WB-5 or WB-6, this overwrites the main frame value held in the
        /// local and uses the main frame f_bdg.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus01fe9627_6a17_430d_b736_ee6390d0364f(ref CSRHLoadScenarioEnum loadScenario, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref double l_bdg, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref double sigma_hg, 
			            ref double f_bdg, 
			            ref double f_m, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double f_u,
			            IRuleService Service = null)
        {
            // Task: Calculate_Minimum_Section_Modulus
            Rules.StiffeningAcceptanceCriteriaRule_OK(iWhichAcceptanceCriteria, AC, false, loadScenario, out alpha_s, out beta_s, out C_s_max);
            Rules.C_s_OK(p_tot < 0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, f_m, pcStiffenerSpan.EndFixity, out C_s);
            Rules.Z_min_net_OK(f_u, p_tot, pcStiffenerSpan.Spacing, l_bdg, f_bdg, C_s, pcStiffenerSpan.Yield, out Z_min_net);
            return true;
        }
        #endregion




        #region Receiver: KjJnk5WNA0K4oTfUeO4TFg
        /// <summary>
        /// OSV and STBV side step. It multiplies Z_min_net by notation-dependent factors, then for
        /// OSV+ compares it with Z_1 up to a reference height and keeps the larger. The result
        /// stays in Z_min_net and reaches the record through the following update step.
        /// </summary>
        public static bool Min_section_modulus_OSV_and_STBV6d7580a4_0af5_40a3_b6a7_2d04777b4d2d(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref double l_bdg, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref double Z_min_net, 
			            ref double Z_1, 
			            ref double k_factor, 
			            ref bool noSteelFender, 
			            ref double z_stiff, 
			            ref double z_2ndDeck,
			            IRuleService Service = null)
        {
            // Task: MinSectionModulus_OSV_and_STBV
            if (Ship.ApplicableRules.IsOSVNone)
            {
                Z_min_net = 1.15 * Z_min_net;
                resultsSY.Requirement = "Sec.mod. OSV side";
            }
            // && binds tighter than ||, so this reads as OSV+ or (STBV or STBV(S), and not a
            // transom). An OSV+ transom still gets 1.25 while an STBV transom does not. If the
            // 1.15 above also applied, 100 becomes 143.75.
            if (Ship.ApplicableRules.IsOSVPlus || (Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS) && !pcStiffenerSpan.IsTransom)
            {
                Z_min_net = 1.25 * Z_min_net;
                resultsSY.Requirement = "Sec.mod. OSV+/STBV/STBV(S) side";
            }
            if (Ship.ApplicableRules.IsOSVPlus)
            {
                if (!Ship.ApplicableRules.IsSteelFendersFitted)
                    noSteelFender = true;
                z_2ndDeck = pcStiffenerSpan.PcPanel.PcStructurePart.GetSuperstructureTierHeight(2);
                // From the rule calculator the reference height comes from its settings,
                // discarding the tier 2 lookup and skipping the -1 fallbacks. Otherwise tier 2,
                // tier 1 and Dll*1000 are tried in turn.
                if (pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
                    z_2ndDeck = pcStiffenerSpan.PcPanel.PcStructurePart.RuleCalculatorSettings.HighestZposAboveFreeboardDeck;
                else
                {
                    if (z_2ndDeck == -1)
                    {
                        z_2ndDeck = pcStiffenerSpan.PcPanel.PcStructurePart.GetSuperstructureTierHeight(1);
                    }
                    if (z_2ndDeck == -1)
                    {
                        z_2ndDeck = Ship.MainDimensions.Dll * 1000; // These values are used for spans in the superstructure box
                    }
                }
                z_stiff = pcStiffenerSpan.PcLCP.pcPosition.Z;
                // Same inclusive height test and larger-wins rule as the superstructure side step;
                // the label changes only when Z_1 is strictly larger.
                if (z_stiff <= z_2ndDeck)
                {
                    Rules.Z_min_net_OSVplus_Side_OK(Ship.MainDimensions.L, resultsSY.l_bdg, resultsSY.s, k_factor, noSteelFender, out Z_1);
                    if (Z_1 > Z_min_net)
                        resultsSY.Requirement = "Sec.mod. OSV+ up to 2nd deck";
                    Z_min_net = Math.Max(Z_min_net, Z_1);
                }
            }
            return true;
        }
        #endregion




        #region Receiver: qAbSud_CW0un1BQRfhwMTg
        /// <summary>
        /// General reporting step. For main frames, the general Z_min_net and its coefficients
        /// replace the stored ones only when larger, so the record keeps the higher of the main
        /// frame and general results: stored 300 against general 280 keeps 300. Stiffener records
        /// are overwritten unconditionally, including fu.
        /// </summary>
        public static bool Update_result_objectaadcc8a6_0e31_4776_b1bb_3880023c7821(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double beta_s, 
			            ref double alpha_s, 
			            ref double C_s_max, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double f_u,
			            IRuleService Service = null)
        {
            // Task: Update_result_object
            if (pcStiffenerSpan.IsMainFrame)
            {
                if (Z_min_net > resultsMY.Z_min_net)
                {
                    resultsMY.beta_s = beta_s;
                    resultsMY.alpha_s = alpha_s;
                    resultsMY.C_s_max = C_s_max;
                    resultsMY.C_s = C_s;
                    resultsMY.Z_min_net = Z_min_net;
                }
            }
            else
            {
                resultsSY.beta_s = beta_s;
                resultsSY.alpha_s = alpha_s;
                resultsSY.C_s_max = C_s_max;
                resultsSY.C_s = C_s;
                resultsSY.Z_min_net = Z_min_net;
                resultsSY.fu = f_u;
            }
            return true;
        }
        #endregion




        #region Receiver: l5OmC8o6UkigK1gydrLwlw
        /// <summary>
        /// Computes c_m from the span's web height, stiffener type and net web thickness, together
        /// with C_s, yield stress and the required and actual net modulus read from the record. The
        /// section modulus update must therefore have run first. Only stiffener records store c_m;
        /// for main frames it comes back through the ref parameter alone.
        /// </summary>
        public static bool Calculate_C_ma5498fb5_dd57_46c2_b0a8_3b0ac8905950(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double C_s, 
			            ref double Z_min_net, 
			            ref double c_m, 
			            ref double prGeneralStiffener_WebThicknessNet, 
			            ref double prGeneralStiffener_hw, 
			            ref StiffenerTypeEnum prGeneralStiffener_Type,
			            IRuleService Service = null)
        {
            // Task: GeneralStiffenerRequirement
            prGeneralStiffener_hw = pcStiffenerSpan.prGeneralStiffener_hw;
            prGeneralStiffener_Type = pcStiffenerSpan.StiffenerType;
            prGeneralStiffener_WebThicknessNet = pcStiffenerSpan.WebThicknessNet;
            if (pcStiffenerSpan.IsMainFrame)
            {
                Rules.C_m_Ex_OK(Ship, prGeneralStiffener_hw, prGeneralStiffener_Type, prGeneralStiffener_WebThicknessNet, resultsMY.C_s, resultsMY.R_eH, resultsMY.Z_min_net, resultsMY.Z_act_net, out c_m);
            }
            else
            {
                Rules.C_m_Ex_OK(Ship, prGeneralStiffener_hw, prGeneralStiffener_Type, prGeneralStiffener_WebThicknessNet, resultsSY.C_s, resultsSY.R_eH, resultsSY.Z_min_net, resultsSY.Z_act_net, out c_m);
                resultsSY.C_m = c_m;
            }

            return true;
        }
        #endregion




        #region Receiver: l9ZJQreBmUqnIqJoZk1yFA
        /// <summary>
        /// Minimum web thickness step. f_shr depends on whether the span's angle to the horizontal
        /// plane exceeds 45, and d_shr on height, net plate thickness and web angle. t_w_min_ye
        /// then combines c_m, f_shr, pressure, spacing, shear length, d_shr, C_t and tau_eH. The
        /// gross value is derived from it using the web corrosion addition and its override flag.
        /// </summary>
        public static bool Calculate_Minimum_Web_Plating_Thickness47f73e1a_65c7_4dc4_a179_4c48924dce9a(ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref Ship Ship, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref double l_shr, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double f_shr, 
			            ref double d_shr, 
			            ref double t_p, 
			            ref double C_t, 
			            ref double tau_eH, 
			            ref double t_w_min_ye, 
			            ref double c_m, 
			            ref bool innerBottomOrHopperBC, 
			            ref double t_w_min_ye_gr,
			            IRuleService Service = null)
        {
            // Task: Calculate_Minimum_Web_Plating_Thickness
            if (pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane() > 45)
                Rules.f_shr_OK(true, pcStiffenerSpan.IsLowerEnd, pcStiffenerSpan.EndFixity, out f_shr);
            else
                Rules.f_shr_OK(false, false, pcStiffenerSpan.EndFixity, out f_shr);
            // Without attached plating, t_p keeps its incoming value: the net thickness from the
            // shear area step for main frames whose plating was found there, otherwise 0.
            if (pcStiffenerSpan.AttachedPlating != null)
            {
                t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
            }
            Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
            // Inner bottom or BC
            innerBottomOrHopperBC = false;
            // The flag is reset to false on every call and switched on only for non-offshore ships
            // with a positive Bulkcarrier value, on inner bottom or hopper tank top spans. It is
            // handed back through the ref parameter.
            if (!Ship.ApplicableRules.IsOBBEBEX_Offshore && Ship.ApplicableRules.Bulkcarrier > 0)
            {
                // Inner bottom or BC
                if (pcStiffenerSpan.IsInnerBottom || pcStiffenerSpan.IsHopperTankTop)
                    innerBottomOrHopperBC = true;	// Only relevant for MELVENIX-RU-S
            }
            // Uses the general C_t rule for every span, even bulk carriers where the shear area
            // step used the main frame rule.
            Rules.C_t_OK(AC, out C_t);
            Rules.t_w_min_ye_OK(c_m, f_shr, p_tot, pcStiffenerSpan.Spacing, l_shr, d_shr, C_t, tau_eH, out t_w_min_ye);
            //--Task Calculate_Gross_Thickness_From_Required_Net
            Rules.GetGrossRequiredThickness(t_w_min_ye, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out t_w_min_ye_gr);

            if (pcStiffenerSpan.IsMainFrame)
            {
                resultsMY.f_shr = f_shr;
                resultsMY.d_shr = d_shr;
                resultsMY.C_t = C_t;
                resultsMY.t_w_min_net = t_w_min_ye;
                resultsMY.tw_loc_gr = t_w_min_ye_gr;
            }
            else
            {
                resultsSY.f_shr = f_shr;
                resultsSY.d_shr = d_shr;
                resultsSY.C_t = C_t;
                resultsSY.t_w_min_net = t_w_min_ye;
                resultsSY.t_w_min_gross = t_w_min_ye_gr;
            }
            return true;
        }
        #endregion




        #region Receiver: Ec9O8jxVR02_g_cy2uGA7g
        /// <summary>
        /// Final step: hands the record to the span. For main frames it also raises
        /// RequiredSectionModulusMainFrame to the largest Z_min_net seen: stored 300 with a new 350
        /// becomes 350, while a new 250 leaves 300.
        /// </summary>
        public static bool Add_Results_Object2ae5e3c9_6213_479d_b837_be5ed160b99c(ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref StiffenerYieldingResults resultsSY, 
			            ref MainFrameYieldingResults resultsMY, 
			            ref double Z_min_net,
			            IRuleService Service = null)
        {
            if (pcStiffenerSpan.IsMainFrame)
            {
                pcStiffenerSpan.AddMainFrameYieldingResult(resultsMY);
                if (pcStiffenerSpan.RequiredSectionModulusMainFrame < resultsMY.Z_min_net)
                    pcStiffenerSpan.RequiredSectionModulusMainFrame = resultsMY.Z_min_net;
            }
            else
            {
                pcStiffenerSpan.AddYieldingResult(resultsSY);
            }
            return true;
        }
        #endregion




        #region Receiver: ROOT_STARTER_TASKBLOCK

        /// <summary>
        /// Entry point for one span and one loading case. Inputs arrive by ref, so values the steps
        /// change, such as p_position, flow back to the caller. Whether a check ran shows only as a
        /// record added to the span, not in the return value.
        /// </summary>
        public static bool RunLinkCompiled(ref double M_sw, 
			            ref double M_wv_LC, 
			            ref double M_wh_LC, 
			            ref DNVRV5LoadingCondition loadingCondition, 
			            ref double XPositionInmm, 
			            ref CSRHLoadCaseEnum loadCase, 
			            ref CSRHLoadScenarioEnum loadScenario, 
			            ref CSRHSagHogEnum sagHog, 
			            ref string designLoadSet, 
			            ref string p_displayString, 
			            ref double draught, 
			            ref double a_x, 
			            ref double a_y, 
			            ref double a_z, 
			            ref double x_0, 
			            ref double y_0, 
			            ref double z_0, 
			            ref double p_tot, 
			            ref IPcStiffenerSpan pcStiffenerSpan, 
			            ref double z_N, 
			            ref double I_y, 
			            ref double I_z, 
			            ref Ship Ship, 
			            ref DNVRV5CompartmentData curCompData, 
			            ref double p_s_tot, 
			            ref double p_d_tot, 
			            ref bool pressureFromOneSideOnly, 
			            ref double p_ls, 
			            ref double p_ST, 
			            ref double I_t, 
			            ref double I_omega, 
			            ref double M_sig_st, 
			            ref double M_sig_wt_LC, 
			            ref double factor_sig_st, 
			            ref bool yieldingCalcApplicable, 
			            ref double M_st, 
			            ref EnumAcceptanceCriteriaSet AC, 
			            ref double p_position, 
			            ref double l_bdg, 
			            ref double l_shr, 
			            ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, 
			            ref bool IsTrvBhd, 
			            ref int tierNo,
			            IRuleService Service = null)
        {
        // A caller that passes no service gets GlobalService, and the resolved value is handed to
        // every step.
        Service = Service ?? GlobalService;		// Ensure that the variable service is set for the below converted tasks

        // Shared working state for the steps. The zero defaults matter: for example, t_p stays 0
        // for a span without attached plating, and f_u stays 0 on the AC_III path.
        double sigma_hg = 0.0;
        StiffenerYieldingResults resultsSY = null;
        MainFrameYieldingResults resultsMY = null;
        double beta_s = 0.0;
        double f_bdg = 0.0;
        double f_m = 0.0;
        double alpha_s = 0.0;
        double C_s_max = 0.0;
        double C_s = 0.0;
        double Z_min_net = 0.0;
        double d_shr = 0.0;
        double t_p = 0.0;
        double C_t = 0.0;
        double tau_eH = 0.0;
        double l_B = 0.0;
        double f_shr = 0.0;
        double t_w_min_ye = 0.0;
        double f_u = 0.0;
        // Starts as the enum's zero value; the material step sets it from the span before any use.
        MEnumSteelType steelType = 0;
        double tensileRm = 0.0;
        string materialName = "";
        double k_factor = 0.0;
        bool noSteelFender = false;
        double p_min_sup = 0.0;
        double Z_min_net_superstructure = 0.0;
        double Z_min_net_superstructure_Pt5 = 0.0;
        double Z_min_net_superstructure_Pt3 = 0.0;
        double C_ss = 0.0;
        double Z_1 = 0.0;
        double z_2ndDeck = 0.0;
        double z_stiff = 0.0;
        double prGeneralStiffener_WebThicknessNet = 0.0;
        double A_sh_min = 0.0;
        double t_p_gr = 0.0;
        double d_shr_gr = 0.0;
        double sigma_st = 0.0;
        double sigma_wt_LC = 0.0;
        double C_ht = 0.0;
        bool isEmptyHold = false;

        bool result = true;
        // Task logic

        // Task: StiffeningMaterial
        result = Variables8df64232_a948_431c_9912_721def2cee17(ref pcStiffenerSpan, ref resultsSY, ref resultsMY, ref Z_min_net_superstructure, ref Z_1, ref k_factor, ref steelType, ref tensileRm, ref materialName, ref noSteelFender, Service);
        // A design load set of "-" runs only the material step: no record is created or added, and
        // the method still returns true.
        if (designLoadSet != "-")
        {
            // When this flag is false, nothing beyond the material step runs and no record is
            // added.
            if (yieldingCalcApplicable)  // Task: Check if a yielding calculation block is applicable
                                         // Yielding check is not valid for parts of the ship that are not watertight.
            {
                // The span must be watertight, or the scenario flooding, or the load set one of
                // "UDL-1", "UDL-2" or "INT-1"; otherwise no record is created or attached.
                if (pcStiffenerSpan.IsWatertight || loadScenario == CSRHLoadScenarioEnum.Flooding || designLoadSet == "UDL" + "-" + "1" || designLoadSet == "UDL" + "-" + "2" || designLoadSet == "INT" + "-" + "1") // RV-noflood condition removed.
                {
                    // Task: Calculate_Hull_Girder_Bending_Stress
                    result = Calculate_Hull_Girder_Bending_Stress1226326c_e16b_42af_95e4_93e56638367c(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref loadCase, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref IsTrvBhd, ref sigma_hg, ref sigma_st, ref sigma_wt_LC, ref C_ht, Service);
                    // Task: Initialize_Results_Object
                    result = Initialize_Results_Object75827dfa_5287_4ac3_8dec_1cc291b9dc51(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref Ship, ref p_s_tot, ref p_d_tot, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref tierNo, ref sigma_hg, ref resultsSY, ref resultsMY, ref tau_eH, Service);
                    // Task: CalculateMinimumSectionModulusForSuperstruckture # The check applies for superstructure deck stiffeners
                    if (AC == EnumAcceptanceCriteriaSet.AC_III && !pcStiffenerSpan.IsMainFrame)
                    {
                        // AC_III on a non-main-frame span takes the superstructure route: section
                        // modulus, OSV/STBV increase, then reporting. This route skips the bending
                        // coefficient, f_u, general section modulus, c_m and web thickness steps,
                        // but the record is still added afterwards.
                        result = Calculate_minimum_section_modulus_for_superstruckture_(ref loadScenario, ref p_tot, ref pcStiffenerSpan, ref l_bdg, ref iWhichAcceptanceCriteria, ref sigma_hg, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net_superstructure, ref steelType, ref tensileRm, ref materialName, Service);
                        // Task: CalculateIncreasedReqForOSVandSTBV # The check only applies to superstructure side plating and the same plating as when calculating local requirements.
                        result = Increased_req__for_OSV_and_STBV36df0f0e_8dea_46dc_ba02_8cbc040eaff0(ref pcStiffenerSpan, ref Ship, ref resultsSY, ref Z_min_net_superstructure, Service);
                        // Task: UpdateResultObject
                        result = Update_result_object(ref Ship, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref f_u, ref Z_min_net_superstructure, Service);
                    }
                    else
                    {
                        // Task: CalculateBendingMomentFactorAndBendingMomentRatio
                        result = Calculate_bending_moment_factor_and_bending_moment_ratio(ref pcStiffenerSpan, ref AC, ref resultsSY, ref resultsMY, ref f_bdg, ref f_m, Service);
                        // Task: GetReductionFactorUprofile
                        result = Calculate_factor_for_unsymmetrical_profiles963c63fd_3f66_4225_8407_778cbcb46e32(ref pcStiffenerSpan, ref f_u, Service);
                        // Task: ReductionFactorForSuperstructureTwoCases
                        if (pcStiffenerSpan.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength && (Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselS) && !pcStiffenerSpan.IsMainFrame && !pcStiffenerSpan.IsTransom)
                        {
                            // Task: StiffTask_CalculateTransverseMinSeckMod_ForSuperstructure
                            result = Calculate_min_section_modulus_superstructurec6fbd4e4_d4a3_4307_b642_2c4f20605d66(ref XPositionInmm, ref loadScenario, ref designLoadSet, ref p_tot, ref pcStiffenerSpan, ref Ship, ref AC, ref p_position, ref l_bdg, ref iWhichAcceptanceCriteria, ref sigma_hg, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref f_u, ref Z_min_net_superstructure, ref steelType, ref tensileRm, ref materialName, ref p_min_sup, ref Z_min_net_superstructure_Pt5, ref Z_min_net_superstructure_Pt3, ref C_ss, Service);
                            // Task: IncreasedSectionModulusReq_stiff_on_Side_plate
                            result = Increased_sect_modulus_req__stiff_on_side_plate0a7ba5c9_1ee9_469e_85f6_1f6a40619066(ref pcStiffenerSpan, ref Ship, ref l_bdg, ref resultsSY, ref Z_min_net_superstructure, ref Z_1, ref k_factor, ref noSteelFender, ref z_2ndDeck, ref z_stiff, Service);
                            // Task: UpdateResultObject
                            result = Update_result_object17bf35a2_90ee_4fb8_84e4_ed4923c6d354(ref designLoadSet, ref Ship, ref p_position, ref resultsSY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref f_u, ref Z_min_net_superstructure, Service);
                        }
                        else
                        {
                            // Task: AfterDecisionsMainFrame
                            if (pcStiffenerSpan.IsMainFrame)
                            {
                                // Main frame route: frame data, then section modulus, then shear
                                // area, with frame-only values kept in these locals. The general
                                // section modulus block below may follow for WB-4, WB-5 or WB-6.
                                bool isHoldBulkCarrierOrDryCargo = false;
                                double l_SF_mf = 0;
                                double alpha_m_mf = 0;
                                double alpha_S_mf = 0;
                                // Task: GetMainFrameData
                                result = Get_main_frame_data(ref pcStiffenerSpan, ref Ship, ref curCompData, ref resultsMY, ref l_SF_mf, ref isEmptyHold, ref isHoldBulkCarrierOrDryCargo, Service);
                                // Task: Calculate_Minimum_Section_Modulus
                                result = Calculate_Minimum_Section_Modulus23edab90_0e24_402f_8a49_4fb13eca5e57(ref loadingCondition, ref loadScenario, ref p_tot, ref pcStiffenerSpan, ref AC, ref iWhichAcceptanceCriteria, ref sigma_hg, ref resultsMY, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref alpha_m_mf, ref l_SF_mf, ref isEmptyHold, ref isHoldBulkCarrierOrDryCargo, Service);
                                // Task: Calculate_Minimum_Shear_Area
                                result = Calculate_Minimum_Shear_Area(ref loadingCondition, ref p_tot, ref pcStiffenerSpan, ref AC, ref resultsMY, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref alpha_s, ref l_B, ref alpha_S_mf, ref l_SF_mf, ref isEmptyHold, ref isHoldBulkCarrierOrDryCargo, ref A_sh_min, ref t_p_gr, ref d_shr_gr, Service);
                            }
                            // Non-main-frame spans always reach this block once the OSV+/STBV(S)
                            // superstructure branch is not taken. Main frames reach it only under
                            // "WB-4", "WB-5" or "WB-6", where the general result competes with the
                            // main frame one in the update step.
                            if (!pcStiffenerSpan.IsMainFrame || designLoadSet == "WB" + "-" + "4" || designLoadSet == "WB" + "-" + "5" || designLoadSet == "WB" + "-" + "6")
                            {
                                // Task: Calculate_Minimum_Section_Modulus
                                result = Calculate_Minimum_Section_Modulus01fe9627_6a17_430d_b736_ee6390d0364f(ref loadScenario, ref p_tot, ref pcStiffenerSpan, ref AC, ref l_bdg, ref iWhichAcceptanceCriteria, ref sigma_hg, ref f_bdg, ref f_m, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref f_u, Service);
                                // Task: CheckStiffeningNormalized # The check is included in CheckSideplatesNormalized
                                // Task: Task_CheckSideplatesNormalized # The normalized comparison is only to be done for sideplates for yielding
                                // Task: MinSectionModulus_OSV_and_STBV # The below only applies to side plates.
                                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
                                {
                                    // Inside the notation check, only non-main-frame spans on
                                    // side, sheer strake, superstructure side or transom get the
                                    // OSV and STBV factors.
                                    if (!pcStiffenerSpan.IsMainFrame) // Added 10.03.2014 to exclude design pressures acting
                                    {
                                        if (pcStiffenerSpan.IsSide || pcStiffenerSpan.IsSheerStrake || pcStiffenerSpan.IsSuperstructureSide || pcStiffenerSpan.IsTransom)
                                        {
                                            // Task: MinSectionModulus_OSV_and_STBV
                                            result = Min_section_modulus_OSV_and_STBV6d7580a4_0af5_40a3_b6a7_2d04777b4d2d(ref pcStiffenerSpan, ref Ship, ref l_bdg, ref resultsSY, ref Z_min_net, ref Z_1, ref k_factor, ref noSteelFender, ref z_2ndDeck, ref z_stiff, Service);
                                        }
                                    }
                                }
                                // Task: Update_result_object
                                result = Update_result_objectaadcc8a6_0e31_4776_b1bb_3880023c7821(ref pcStiffenerSpan, ref resultsSY, ref resultsMY, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref f_u, Service);
                            }
                        }
                        // Flooding skips c_m and web thickness; otherwise the same span filter as
                        // above applies. c_m is computed first because the web thickness formula
                        // takes it as input.
                        if (loadScenario != CSRHLoadScenarioEnum.Flooding)
                        {
                            if (!pcStiffenerSpan.IsMainFrame || designLoadSet == "WB" + "-" + "4" || designLoadSet == "WB" + "-" + "5" || designLoadSet == "WB" + "-" + "6")
                            {
                                // Fresh on every call; c_m_mf carries c_m from the C_m step into
                                // the web thickness step, and the other outputs are not read
                                // again.
                                double c_m_mf = 0;
                                StiffenerTypeEnum prGeneralStiffener_Type_mf = StiffenerTypeEnum.HP;
                                double prGeneralStiffener_hw_mf = 0;
                                bool innerBottomOrHopperBC_mf = false;
                                double t_w_min_ye_gr_mf = 0;
                                // Task: Calculate_C_m
                                result = Calculate_C_ma5498fb5_dd57_46c2_b0a8_3b0ac8905950(ref pcStiffenerSpan, ref Ship, ref resultsSY, ref resultsMY, ref C_s, ref Z_min_net, ref c_m_mf, ref prGeneralStiffener_WebThicknessNet, ref prGeneralStiffener_hw_mf, ref prGeneralStiffener_Type_mf, Service);
                                // Task: Calculate_Minimum_Web_Plating_Thickness
                                result = Calculate_Minimum_Web_Plating_Thickness47f73e1a_65c7_4dc4_a179_4c48924dce9a(ref p_tot, ref pcStiffenerSpan, ref Ship, ref AC, ref l_shr, ref resultsSY, ref resultsMY, ref f_shr, ref d_shr, ref t_p, ref C_t, ref tau_eH, ref t_w_min_ye, ref c_m_mf, ref innerBottomOrHopperBC_mf, ref t_w_min_ye_gr_mf, Service);
                            }
                        }
                    }
                    // Task: AddResultsObject
                    result = Add_Results_Object2ae5e3c9_6213_479d_b837_be5ed160b99c(ref pcStiffenerSpan, ref resultsSY, ref resultsMY, ref Z_min_net, Service);
                }
            }
        }
        // Always true, since the result starts true and every step returns true.
        return result;
        }
        #endregion
        #endregion


        /// <summary>
        /// Empty; all the logic lives in the static step methods.
        /// </summary>
        public CCalneFen_LocalRequirementsPanelStiffenerTaskModel()
        {
        }
    }
}
