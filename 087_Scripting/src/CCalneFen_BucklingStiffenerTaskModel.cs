/*
 * Runs the buckling check for one stiffener of a hull cross-section. RunLinkCompiled first checks
 * that the stiffener qualifies and sets up shared values through a fixed series of step methods.
 * It then loops over positive and negative still-water shear force, each net plate thickness, two
 * stress combinations and two buckling modes. For each combination it gets the edge factors
 * C_x1/C_x2 and spacings b_1/b_2 of the two attached plate fields, either from plate buckling
 * results already stored on them or by running the plate task. It then derives the stiffener's
 * stresses, effective breadth and net section, and fills an IBucklingStiffener that the
 * interaction task evaluates. Results are stored on the stiffener, which also keeps the worst
 * utilisation; the step methods share data through ref locals of RunLinkCompiled and the stiffener
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
	/// <summary>
	/// Holds only static members and keeps no state of its own, so everything a run needs lives in
	/// RunLinkCompiled's locals and in the objects passed in.
	/// </summary>
	public class CCalneFen_BucklingStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{

		/// <summary>
		/// Each access returns AllRuleBases.Instance; every rule formula used below goes through
		/// it.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// Sets the start values for the whole run. The shear-force sign list holds Pos then Neg,
		/// so the outer loop runs exactly twice. thkIdx starts at -1 so the first
		/// Get_effective_thickness reads entry 0. fm, fm_buc and M_wv_LC_buc stay at zero until
		/// Adjust_vertical_wave_BM sets them.
		/// </summary>
		public static bool Variablesba2f7f03_8654_4d21_a09b_c6e730f094b1(ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Double E, ref System.Double nu, ref System.Double t_eff_current, ref System.Int32 thkIdx, ref System.Double fm, ref System.Double fm_buc, ref System.Double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Pos);
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Neg);

            IBST = null;

            // These two material constants are copied unchanged into every IBucklingStiffener and
            // passed to each plate task call.
            E = 206000;
            nu = 0.3;

            t_eff_current = 0;
            thkIdx = -1;

            fm = 0;
            fm_buc = 0;
            M_wv_LC_buc = 0;

            sagHogMwv = CSRHSagHogEnum.Sag;

            return true;
		}
		/// <summary>
		/// Builds the load scenario from the loading condition and derives M_wv_LC_buc, the
		/// vertical wave bending moment used for all buckling stresses. The sign of M_wv_LC picks
		/// the state: negative gives Sag, zero or positive gives Hog. For container ships flagged
		/// with S11A the moment is taken unchanged. Otherwise the rule supplies fm and fm_buc at
		/// the stiffener's x-position, and the moment is scaled by fm_buc / fm.
		/// </summary>
		public static bool Adjust_vertical_wave_BM0a6ea8eb_ac78_482f_8f3f_b18ebd004f1c(ref System.Double M_wv_LC, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double fm, ref System.Double fm_buc, ref System.Double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			rlsdef = new RLOAD_SCENARIO();
            rlsdef.Tlc = loadingCondition.TlcMid;
            // Waterplane area and displacement are filled in only when the IACS flag is set;
            // otherwise the scenario carries only the draught.
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
                rlsdef.displacement = loadingCondition.Displacement;
            }

            // Default result, which is kept whenever the factor branch below does not scale the
            // moment.
            M_wv_LC_buc = M_wv_LC;

            sagHogMwv = CSRHSagHogEnum.Hog;
            if (M_wv_LC < 0)
            {
                sagHogMwv = CSRHSagHogEnum.Sag;
            }

            if (Ship.ApplicableRules.IsContainerWithS11A)
            {
                M_wv_LC_buc = M_wv_LC;
            }
            else
            {
                // XPositionInmm is divided by 1000 before the call, the same scaling the other
                // rule calls in this class apply to positions.
                Rules.fm_buckling_OK(Ship, XPositionInmm / 1000, sagHogMwv, rlsdef, out fm, out fm_buc);
                
                // The moment is scaled only when both factors are positive, which also keeps a
                // zero fm out of the divisor. Example: M_wv_LC = -2000, fm = 1.0 and fm_buc = 0.8
                // give M_wv_LC_buc = -1600 with Sag. With fm = 0 the moment stays -2000.
                if(fm > 0 && fm_buc > 0)
                    M_wv_LC_buc = M_wv_LC * fm_buc / fm;

            }

            return true;
		}
		/// <summary>
		/// Reads the net flange breadth and thickness, web height and net web thickness from the
		/// stiffener, and resets the edge factors and spacings to zero. When at least one EPP
		/// reference is non-null, it also makes both of them non-null. Bulb profiles use the
		/// equivalent flange values in place of real flange dimensions.
		/// </summary>
		public static bool Get_stiffener_dimensions(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref System.Double b_f, ref System.Double t_f, ref System.Double h_w, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref System.Double t_w_org, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{

            if (prStiffener.StiffenerType == StiffenerTypeEnum.Bulb)
            {
                b_f = prStiffener.EquivalentBulbFlangeBreadthNet;  //stiffener flange breadth
                t_f = prStiffener.EquivalentBulbFlangeThicknessNet; //stiffener flange thickness
            }
            else
            {
                b_f = prStiffener.FlangeBreadthNet;  //stiffener flange breadth
                t_f = prStiffener.FlangeThicknessNet; //stiffener flange thickness				
            }

            // h_w comes from the rule, using gross height and flange thickness together with the
            // flange and plate corrosion additions, so it is not read from a net property.
            Rules.h_w_OK(prStiffener.StiffenerType, prStiffener.Height, prStiffener.FlangeThickness, prStiffener.CorrosionAdditionFlange, prStiffener.CorrosionAdditionPlate, out h_w);

            C_x1 = 0;
            C_x2 = 0;

            b_1 = 0; // start spacing
            b_2 = 0; // end spacing

            t_w_org = prStiffener.WebThicknessNet; //stiffener web thickness		

            // If only one plate field exists, both references name it afterwards; later steps
            // dereference both, and R_eH_plate then becomes that field's yield. If both are null,
            // both stay null.
            if (prEPP1 == null)
                prEPP1 = prEPP2;
            if (prEPP2 == null)
                prEPP2 = prEPP1;

            return true;
		}
		/// <summary>
		/// Turns the enum inputs into the strings written to the results. The category is forced to
		/// Normal whatever was passed, so stiffCategory and its string never vary.
		/// </summary>
		public static bool Set_properties(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref System.String stiffCategoryString, ref System.String endConstraintString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			stiffCategory = EnumStiffenerCategory.Normal; //additional stiffener, which was stiffCategory = stiffener.Category, is not needed anymore (it was background of requirement not to have stiffener category and profile type different
			stiffCategoryString = stiffCategory.ToString();

			endConstraintString = endConstraint.ToString();
			loadScenarioString = loadScenario.ToString();
			loadCaseString = loadCase.ToString();
			sagHogString = sagHog.ToString();

			return true;
		}

		/// <summary>
		/// Defines the two buckling modes run for each stress combination, stiffener-induced (SI)
		/// then plate-induced (PI). The string goes into the results, and the enum drives
		/// Set_Buckling_Mode's choice of section modulus.
		/// </summary>
		public static bool Set_buckling_modes(ref System.Collections.Generic.List<System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, System.String>> bucklingModeArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            bucklingModeArray = new List<Tuple<EnumStiffenerBucklingMode, string>>();
			bucklingModeArray.Add(new Tuple<EnumStiffenerBucklingMode, string>(EnumStiffenerBucklingMode.StiffenerBuckling, "SI"));
            bucklingModeArray.Add(new Tuple<EnumStiffenerBucklingMode, string>(EnumStiffenerBucklingMode.PlateInducedBuckling, "PI"));

			return true;
		}
		/// <summary>
		/// Fills a list with combinations 1 and 2. The stress combination loop in RunLinkCompiled
		/// builds its own 0/1 index list, which Initialize__EPP_Loops maps to 1 and 2.
		/// </summary>
		public static bool Initialize_Stress_Combination_arraye1f317b7_c23e_4a74_a59d_7e0e3937b39e(ref ListInt stressCombinationArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            stressCombinationArray = new ListInt();
            stressCombinationArray.Add(1);
            stressCombinationArray.Add(2);

			return true;
		}
		/// <summary>
		/// Picks the still-water shear force for the current sign and adds the wave shear force;
		/// any value other than Pos takes Q_sw_neg. Example: Q_wv_LC = 200, Q_sw_pos = 150 and
		/// Q_sw_neg = -120 give Q_v_tot = 350 in the Pos pass and 80 in the Neg pass.
		/// </summary>
		public static bool Calculate_total_shear_force081555d5_0c87_495f_ae56_f7e3f67d9d4b(ref System.Double Q_sw_pos, ref System.Double Q_sw_neg, ref System.Double Q_wv_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref System.Double Q_sw, ref System.Double Q_v_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Q_sw = 0;
			Q_v_tot = 0;
            if (posNegSWSF == CSRHPosNegSWSFEnum.Pos)
            {
                Q_sw = Q_sw_pos;
            }
            else
            {
                Q_sw = Q_sw_neg;
            }

            Q_v_tot = Q_wv_LC + Q_sw;
			return true;
		}
		/// <summary>
		/// Computes hull-girder normal stresses on the stiffener itself (sigma_hg_PI, later used
		/// for the stiffener's sigma_x) and at the start and end of both attached plate fields. It
		/// reduces the four corner values to a maximum, a minimum and a stress ratio psi. It also
		/// selects the edge shear flow q_v_2 and sectorial moment S_omega_2 for the stiffener's
		/// shear stress. S11A sections use a dedicated rule routine given only the vertical
		/// moments, I_y, z_N and the point's z. Other sections use sigma_hg_OK with horizontal
		/// moment C_ht * M_wh_LC, plus warping terms.
		/// </summary>
		public static bool Calculate_Stress(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double M_sw, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double I_omega, ref System.Double M_sig_st, ref System.Double M_sig_wt_LC, ref System.Double factor_sig_st, ref System.Double M_wv_LC_buc, ref System.Double sigma_hg_11, ref System.Double sigma_hg_12, ref System.Double sigma_hg_21, ref System.Double sigma_hg_22, ref System.Double temp_min_1, ref System.Double temp_min_2, ref System.Double sigma_st, ref System.Double sigma_wt_LC, ref System.Double sigma_hg_PI, ref System.Double C_ht, ref System.Int32 xNumErr, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double psi, ref System.Double tau_temp, ref System.Double q_v_2, ref System.Double S_omega_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			sigma_hg_11 = 0;
			sigma_hg_12 = 0;
			sigma_hg_21 = 0;
			sigma_hg_22 = 0;
			temp_min_1 = 0;
			temp_min_2 = 0;
			sigma_st = 0;
			sigma_wt_LC = 0;

			// C_ht scales M_wh_LC in every sigma_hg_OK call below; the S11A branch does not use
			// it.
			Rules.C_ht_OK(Ship, loadCase, out C_ht);

            if (prCrossSection.IsS11A)
            {
                // Point coordinates are divided by 1000, like XPositionInmm. xNumErr is
                // overwritten by each call, so after the block it reflects only the last one.
                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC_buc, I_y, z_N, prStiffener.LCP.Position.Z / 1000, out sigma_hg_PI, out xNumErr);
                // The sign is reversed and the value is scaled by the plating's bending efficiency
                // in percent. For example, a rule value of 100 with efficiency 80 becomes -80.
                sigma_hg_PI = sigma_hg_PI * -1;
                sigma_hg_PI = sigma_hg_PI * prStiffener.AttacedPlating.BendingEfficiency / 100;

                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC_buc, I_y, z_N, prEPP1.StartPoint.Z / 1000, out sigma_hg_11, out xNumErr);
                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC_buc, I_y, z_N, prEPP1.EndPoint.Z / 1000, out sigma_hg_12, out xNumErr);
                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC_buc, I_y, z_N, prEPP2.StartPoint.Z / 1000, out sigma_hg_21, out xNumErr);
                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC_buc, I_y, z_N, prEPP2.EndPoint.Z / 1000, out sigma_hg_22, out xNumErr);
            }
            else
            {
                sigma_hg_PI = 0;
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prStiffener.LCP.Position.Y / 1000, prStiffener.LCP.Position.Z / 1000, out sigma_hg_PI);
                // Dynamic load cases add both the static warping stress and the wave warping
                // stress; other cases use only the static part and keep sigma_wt_LC at 0.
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
                // The static warping stress enters as its magnitude times factor_sig_st, whatever
                // its sign, while the wave part keeps its sign. Example: 120 + 0.5 * |-40| + 10 =
                // 150, which becomes -135 after the sign flip and 90 % efficiency.
                sigma_hg_PI = sigma_hg_PI + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
                sigma_hg_PI = sigma_hg_PI * -1;
                sigma_hg_PI = sigma_hg_PI * prStiffener.AttacedPlating.BendingEfficiency / 100;

                // The same three-part sum is repeated for each corner: EPP1 start and end, then
                // EPP2 start and end, each with that corner's warping coordinate. sigma_st and
                // sigma_wt_LC are reset before each corner so none inherits the previous corner's
                // values; after the block they hold the EPP2 end values.
                sigma_hg_11 = 0;
                sigma_st = 0;
                sigma_wt_LC = 0;
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP1.StartPoint.Y / 1000, prEPP1.StartPoint.Z / 1000, out sigma_hg_11);
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingStart, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP1.UnitWarpingStart, I_omega, out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingStart, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }
                sigma_hg_11 = sigma_hg_11 + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

                sigma_hg_12 = 0;
                sigma_st = 0;
                sigma_wt_LC = 0;
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP1.EndPoint.Y / 1000, prEPP1.EndPoint.Z / 1000, out sigma_hg_12);
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingEnd, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP1.UnitWarpingEnd, I_omega, out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingEnd, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }
                sigma_hg_12 = sigma_hg_12 + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

                sigma_hg_21 = 0;
                sigma_st = 0;
                sigma_wt_LC = 0;
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP2.StartPoint.Y / 1000, prEPP2.StartPoint.Z / 1000, out sigma_hg_21);
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP2.UnitWarpingStart, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP2.UnitWarpingStart, I_omega, out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP2.UnitWarpingStart, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }
                sigma_hg_21 = sigma_hg_21 + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

                sigma_hg_22 = 0;
                sigma_st = 0;
                sigma_wt_LC = 0;
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP2.EndPoint.Y / 1000, prEPP2.EndPoint.Z / 1000, out sigma_hg_22);
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP2.UnitWarpingEnd, I_omega, out sigma_st);
                    Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP2.UnitWarpingEnd, I_omega, out sigma_wt_LC);
                }
                else
                {
                    Rules.sigma_st_OK(M_sig_st, prEPP2.UnitWarpingEnd, I_omega, out sigma_st);
                    sigma_wt_LC = 0;
                }
                sigma_hg_22 = sigma_hg_22 + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
            }

			// Both branches meet here. The four corner stresses get the bending efficiency once
			// and are then sign-reversed; in the S11A branch these are the only scaling and
			// negation they receive.
			sigma_hg_11 = sigma_hg_11 * prStiffener.AttacedPlating.BendingEfficiency / 100;
			sigma_hg_12 = sigma_hg_12 * prStiffener.AttacedPlating.BendingEfficiency / 100;
			sigma_hg_21 = sigma_hg_21 * prStiffener.AttacedPlating.BendingEfficiency / 100;
			sigma_hg_22 = sigma_hg_22 * prStiffener.AttacedPlating.BendingEfficiency / 100;

			sigma_hg_11 = sigma_hg_11 * -1;
			sigma_hg_12 = sigma_hg_12 * -1;
			sigma_hg_21 = sigma_hg_21 * -1;
			sigma_hg_22 = sigma_hg_22 * -1;
			// Example: corners 120, 100, 90 and 60 give max 120, min 60 and psi 0.5. A negative
			// minimum makes psi negative, and psi stays 0 when the maximum is exactly 0.
			sigma_hg_1 = Math.Max(sigma_hg_11, sigma_hg_12);
			sigma_hg_2 = Math.Max(sigma_hg_21, sigma_hg_22);
			temp_min_1 = Math.Min(sigma_hg_11, sigma_hg_12);
			temp_min_2 = Math.Min(sigma_hg_21, sigma_hg_22);
			max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
			min_sigma_hg = Math.Min(temp_min_1, temp_min_2);
			psi = 0;
			if (max_sigma_hg != 0)
            {
                psi = min_sigma_hg / max_sigma_hg;
			}
			tau_temp = 0;
			q_v_2 = 0;
			S_omega_2 = 0;
			// If the stiffener's point coincides with EPP1's end point within 0.001 in both y and
			// z, EPP1's end is compared with EPP2's start; otherwise EPP1's start is compared with
			// EPP2's end. The edge with the larger absolute shear flow wins, and a tie picks EPP2.
			// Its shear flow and sectorial moment are taken with reversed sign. Example: EPP1 end
			// 0.3 and EPP2 start -0.5 give q_v_2 = 0.5 from EPP2.
			if (Math.Abs(prStiffener.LCP.Position.Z - prEPP1.EndPoint.Z) < 0.001 && Math.Abs(prStiffener.LCP.Position.Y - prEPP1.EndPoint.Y) < 0.001)
			{
				if(Math.Abs(prEPP1.UnitShearForceZEnd) > Math.Abs(prEPP2.UnitShearForceZStart))
                {
                    q_v_2 = -prEPP1.UnitShearForceZEnd;
                    S_omega_2 = -prEPP1.StaticSectorialMomentEnd;
                }
				else
                {
                    q_v_2 = -prEPP2.UnitShearForceZStart;
                    S_omega_2 = -prEPP2.StaticSectorialMomentStart;
                }
			}
			else
			{
				if(Math.Abs(prEPP1.UnitShearForceZStart) > Math.Abs(prEPP2.UnitShearForceZEnd))
                {
                    q_v_2 = -prEPP1.UnitShearForceZStart;
                    S_omega_2 = -prEPP1.StaticSectorialMomentStart;
                }
				else
                {
                    q_v_2 = -prEPP2.UnitShearForceZEnd;
                    S_omega_2 = -prEPP2.StaticSectorialMomentEnd;
                }
			}

            //torsional and warping shear stress due to combined torsional and warping moment must not be considered
            //in case of stiffener ship section in accordance with UR S11A. 
            if (prCrossSection.IsS11A == true)
            {
                S_omega_2 = 0;
            }

			return true;
		}
		/// <summary>
		/// Resets thkIdx to -1 before each plate loop so it runs in step with plateIdx. Without
		/// this reset, the second shear-force pass would read past the end of the effective
		/// thickness list.
		/// </summary>
		public static bool Initialize_thickness_index(ref System.Int32 thkIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            thkIdx = -1;
			return true;
		}
		/// <summary>
		/// Advances thkIdx first and then reads, so the n-th call in a plate loop reads entry n-1.
		/// plateThicknessEffectiveArray must have at least as many entries as plateThicknessArray.
		/// The effective thickness read here is used for all shear stresses, while t_p is used for
		/// the plate task and the section properties.
		/// </summary>
		public static bool Get_effective_thickness(ref ListDouble plateThicknessEffectiveArray, ref System.Double t_eff_current, ref System.Int32 thkIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            thkIdx = thkIdx + 1;
            t_eff_current = plateThicknessEffectiveArray[thkIdx];
            return true;
		}
		/// <summary>
		/// Resets the values for each stress combination: S = 1, both safety-factor flags off,
		/// psi_x = psi_y = 1, and a non-transverse stiffener. The EPP branches may then overwrite
		/// S, psi_x and psi_y.
		/// </summary>
		public static bool Varibales(ref System.Double S, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, ref System.Double psi_x, ref System.Double psi_y, ref System.Boolean isTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;

            psi_x = 1;
            psi_y = 1;

            isTrvStiffener = false;
			return true;
		}
		/// <summary>
		/// Prepares the search through the plate fields' stored buckling results for one stress
		/// combination. It clears the edge factors and spacings and maps index 0/1 to combination
		/// 1/2. It sets each EPP index to its result count, so the first decrement in C_x1_and_b1
		/// or C_x2_and_b2 reads the last stored result. In S11A sections, resultsEPP is left
		/// holding the EPP2 entry where the search stopped; in other sections it stays null.
		/// </summary>
		public static bool Initialize__EPP_Loops(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Int32 stressCombination, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref System.String sagHogString, ref System.Int32 stressCombinationIndex, ref System.Int32 EPP1Index, ref System.Int32 EPP2Index, ref System.Boolean outOfLoop1, ref System.Boolean outOfLoop2, ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP, ref RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate IBCP, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            C_x1 = 0;
            C_x2 = 0;
            b_1 = 0; // start spacing
            b_2 = 0; // end spacing

            EPP1Index = prEPP1.BucklingResults.Count; // -1 to be deducted in following loop;
            EPP2Index = prEPP2.BucklingResults.Count; // -1 to be deducted in following loop;

            outOfLoop1 = false;
            outOfLoop2 = false;

            if (stressCombinationIndex == 0)
                stressCombination = 1;
            else
                stressCombination = 2;

            IBPP = null;
            IBCP = null;

            //in case of stiffener ship section in accordance with UR S11A for SagHog loadcase the BucklingResults-list is running through in
            //the same order -> first S11A-Loadcase (for cross-calculating pursoses only) and then for each loadcase sag hog scenarios.
            //therfore it is essential to find the EPP1Index where 'Sag/'Hog and loadCase S11A 
            if (prCrossSection.IsS11A == true)
            {
                // Steps back over entries from the end that are S11A with a different sag/hog
                // label, then adds 1 back. Example: 6 results, the last two S11A Hog, with
                // sagHogString Sag: the index goes 5, 4, 3, stops at 3 and ends at 4, so the next
                // decrement reads entry 3.
                EPP1Index = EPP1Index - 1;
                resultsEPP = (PlateBucklingResults)prEPP1.BucklingResults[EPP1Index];

                while ((EPP1Index >= 0) && (resultsEPP.loadCase == "S11A") && (resultsEPP.SagHog != sagHogString))
                {
                    EPP1Index = EPP1Index - 1;
                    resultsEPP = (PlateBucklingResults)prEPP1.BucklingResults[EPP1Index];
                }

                EPP1Index = EPP1Index + 1;


                EPP2Index = EPP2Index - 1;
                resultsEPP = (PlateBucklingResults)prEPP2.BucklingResults[EPP2Index];

                while ((EPP2Index >= 0) && (resultsEPP.loadCase == "S11A") && (resultsEPP.SagHog != sagHogString))
                {
                    EPP2Index = EPP2Index - 1;
                    resultsEPP = (PlateBucklingResults)prEPP2.BucklingResults[EPP2Index];
                }
                EPP2Index = EPP2Index + 1;
            }

			return true;
		}


		/// <summary>
		/// One step of the backward walk through EPP1's stored plate results: it moves the index
		/// back by one and reads that entry. A different sag/hog label ends the walk. In S11A
		/// sections, the walk also ends when resultsEPP (set by Initialize__EPP_Loops, not the
		/// entry just read) is not labelled S11A. A matching entry with the current stress
		/// combination and a result not marked Invalid supplies C_x1 and b_1. Later steps overwrite
		/// earlier ones, so the earliest-stored match reached before the walk ends is kept.
		/// </summary>
		public static bool C_x1_and_b1(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Int32 stressCombination, ref System.Double C_x1, ref System.Double b_1, ref System.String sagHogString, ref System.Int32 EPP1Index, ref System.Boolean outOfLoop1, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP1, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{


            EPP1Index = EPP1Index - 1;
            resultsEPP1 = (PlateBucklingResults)prEPP1.BucklingResults[EPP1Index];

            if (resultsEPP1.SagHog == sagHogString)
            {
                //in case of stiffener ship section in accordance with UR S11A for S11A-Loadcase (for cross-calculating pursoses only) no exaciton for plate job takes place!
                if ((prCrossSection.IsS11A == true) && (resultsEPP.loadCase != "S11A"))
                {
                    outOfLoop1 = true;  // to exclude 'dummy' S11A-Loadcase (for cross-calculating pursoses only )
                }
                else
                {
                    if ((resultsEPP1.stressCombinationCase == stressCombination) && (resultsEPP1.isValid != EnumPlateBucklingResultValid.Invalid))
                    {
                        C_x1 = resultsEPP1.C_x;
                        b_1 = resultsEPP1.s; //current buckling panel width (for specified hold area)
                    }
                }
            }
            else
            {
                // The caller's loop stops once outOfLoop1 is set; any C_x1 and b_1 already found
                // are kept.
                outOfLoop1 = true; 	
            }


			return true;
		}
		/// <summary>
		/// Computes EPP1's plate stresses when its long side is not horizontal, so that the plate
		/// task is run here instead of reading stored results. Normal stresses at the field's start
		/// and end get hull-girder bending plus warping terms, then sign reversal and bending
		/// efficiency. Shear stresses at both edges get vertical shear from Q_v_tot plus torsion
		/// shear terms, then shear efficiency.
		/// </summary>
		public static bool Calculate_Stresses17a6f99f_df8e_4a12_ab47_b51c3db3ed3c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double M_sw, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double I_omega, ref System.Double M_sig_st, ref System.Double M_tau_st, ref System.Double M_sig_wt_LC, ref System.Double M_tau_wt_LC, ref System.Double factor_sig_st, ref System.Double factor_tau_st, ref System.Double t_eff_current, ref System.Double M_wv_LC_buc, ref System.Double Q_v_tot, ref System.Double C_ht, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double psi, ref System.Double q_v_2, ref System.Double psi_x, ref System.Double psi_y, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Double sigma_st_1, ref System.Double sigma_st_2, ref System.Double sigma_wt_LC_1, ref System.Double sigma_wt_LC_2, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double tau_st_1, ref System.Double tau_st_2, ref System.Double tau_wt_LC_1, ref System.Double tau_wt_LC_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			prEPP = prEPP1;

			Rules.C_ht_OK(Ship, loadCase, out C_ht);

			sigma_hg_1 = 0;
			sigma_hg_2 = 0;
			Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.StartPoint.Y / 1000, prEPP.StartPoint.Z / 1000, out sigma_hg_1);
			Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.EndPoint.Y / 1000, prEPP.EndPoint.Z / 1000, out sigma_hg_2);

			sigma_st_1 = 0;
			sigma_st_2 = 0;
			sigma_wt_LC_1 = 0;
			sigma_wt_LC_2 = 0;

            // For SeagoingConditionWithTorsion only the static warping stress is computed and the
            // wave parts stay 0; every other load case gets both.
            if (loadCase != CSRHLoadCaseEnum.SeagoingConditionWithTorsion)
			{
				Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingStart, I_omega, out sigma_st_1);
				Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingEnd, I_omega, out sigma_st_2);
				Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP.UnitWarpingStart, I_omega, out sigma_wt_LC_1);
				Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP.UnitWarpingEnd, I_omega, out sigma_wt_LC_2);
			}
			else
			{
				Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingStart, I_omega, out sigma_st_1);
				Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingEnd, I_omega, out sigma_st_2);
			}

			sigma_hg_1 = sigma_hg_1 + factor_sig_st * Math.Abs(sigma_st_1) + sigma_wt_LC_1;
			sigma_hg_2 = sigma_hg_2 + factor_sig_st * Math.Abs(sigma_st_2) + sigma_wt_LC_2;

			sigma_hg_1 = sigma_hg_1 * -1;
			sigma_hg_2 = sigma_hg_2 * -1;

			sigma_hg_1 = sigma_hg_1 * prStiffener.AttacedPlating.BendingEfficiency / 100;
			sigma_hg_2 = sigma_hg_2 * prStiffener.AttacedPlating.BendingEfficiency / 100;

			// For a transversely framed field of a single-side bulk carrier, the two edge stresses
			// are averaged and treated as uniform with psi = 1; for example, 100 and 60 give 80
			// for both. Otherwise max, min and psi follow the same rule as in Calculate_Stress.
			if (prEPP.IsTransFramedEPPofSingleSideBC)
			{
				max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
				min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
				psi = 1;
			}
			else
			{
				max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
				min_sigma_hg = Math.Min(sigma_hg_1, sigma_hg_2);
				psi = 0;
				if (max_sigma_hg != 0.0)
				{
                    psi = min_sigma_hg / max_sigma_hg;
				}
			}


			tau_1 = 0;
			tau_2 = 0;

			// q_v_1 and q_v_2 are the field's own edge shear flows, which tau_hg_OK combines with
			// Q_v_tot and t_eff_current.
			q_v_1 = prEPP.UnitShearForceZStart;
			q_v_2 = prEPP.UnitShearForceZEnd;
			Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
			Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);

			tau_st_1 = 0;
			tau_st_2 = 0;
			tau_wt_LC_1 = 0;
			tau_wt_LC_2 = 0;

			if (loadCase != CSRHLoadCaseEnum.SeagoingConditionWithTorsion)
			{
				// Sectorial moments are passed with reversed sign, matching the reversal applied
				// in Calculate_Stress.
				Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, -prEPP.StaticSectorialMomentStart, I_omega, t_eff_current, out tau_st_1);
				Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, -prEPP.StaticSectorialMomentEnd, I_omega, t_eff_current, out tau_st_2);
				Rules.tau_wt_LC_OK(M_tau_wt_LC, -prEPP.StaticSectorialMomentStart, I_omega, t_eff_current, out tau_wt_LC_1);
				Rules.tau_wt_LC_OK(M_tau_wt_LC, -prEPP.StaticSectorialMomentEnd, I_omega, t_eff_current, out tau_wt_LC_2);
			}
			else
			{
				Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, -prEPP.StaticSectorialMomentStart, I_omega, t_eff_current, out tau_st_1);
				Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, -prEPP.StaticSectorialMomentEnd, I_omega, t_eff_current, out tau_st_2);
			}

			// As with normal stress, the static torsion shear enters as its magnitude times
			// factor_tau_st, and the wave part keeps its sign.
			tau_1 = tau_1 + factor_tau_st * Math.Abs(tau_st_1) + tau_wt_LC_1;
			tau_2 = tau_2 + factor_tau_st * Math.Abs(tau_st_2) + tau_wt_LC_2;

			tau_1 = tau_1 * prStiffener.AttacedPlating.ShearEfficiency / 100;
			tau_2 = tau_2 * prStiffener.AttacedPlating.ShearEfficiency / 100;

			// psi_x is fixed at 1 and psi_y takes the field's stress ratio; these two, not psi,
			// are what the plate task receives.
			psi_x = 1;
			psi_y = psi;


			return true;
		}
		/// <summary>
		/// Combination 1 takes the full normal stress and 70 % of the mean edge shear; combination
		/// 2 takes 70 % of the normal stress and the full mean shear. Example: max_sigma_hg = 100,
		/// tau_1 = 40 and tau_2 = 60 give sigma_x = 100 and tau = 35 for 1, and sigma_x = 70 and
		/// tau = 50 for 2. Any value other than 1 is treated as combination 2, and sigma_y is
		/// always 0.
		/// </summary>
		public static bool Specify_Stress_Combination117989bc_4075_4d15_ac2b_4bd4ba3edbfc(ref System.Int32 stressCombination, ref System.Double max_sigma_hg, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double tau_1, ref System.Double tau_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            if (stressCombination == 1)
            {
                sigma_x = max_sigma_hg;
                sigma_y = 0;
                tau = 0.7 * ((tau_1 + tau_2) / 2);
            }
            else
            {
                sigma_x = 0.7 * max_sigma_hg;
                sigma_y = 0;
                tau = (tau_1 + tau_2) / 2;
            }

			return true;
		}
		/// <summary>
		/// Both flags are forced false before the rule call, so the plate check always gets the
		/// factor for an ordinary stiffener. The special bulk carrier case is decided only later,
		/// for the stiffener itself, in Initialize_interface_object.
		/// </summary>
		public static bool Calculate_Partial_safety_factor(ref System.Double S, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;

            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			return true;
		}
		/// <summary>
		/// Runs the plate buckling task on EPP1 with the stresses just derived. C_x1 and b_1 are
		/// passed by reference as C_x and b, so whatever the plate task assigns to them is what
		/// Calculate_b_eff and the stiffener interface use for this combination.
		/// </summary>
		public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001(ref System.Double E, ref System.Double nu, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double S, ref System.Double psi_x, ref System.Double psi_y, ref System.Boolean isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Double t_p, ref System.Double C_x, ref System.Double b, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
			return true;
		}
		/// <summary>
		/// Mirror of C_x1_and_b1 for EPP2's stored results, filling C_x2 and b_2; a sag/hog label
		/// change sets outOfLoop2.
		/// </summary>
		public static bool C_x2_and_b2(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Int32 stressCombination, ref System.Double C_x2, ref System.Double b_2, ref System.String sagHogString, ref System.Int32 EPP2Index, ref System.Boolean outOfLoop1, ref System.Boolean outOfLoop2, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{


            EPP2Index = EPP2Index - 1;
            resultsEPP2 = (PlateBucklingResults)prEPP2.BucklingResults[EPP2Index];

            if (resultsEPP2.SagHog == sagHogString)
            {
                //in case of stiffener ship section in accordance with UR S11A for S11A-Loadcase (for cross-calculating pursoses only) no exaciton for plate job takes place!
                if ((prCrossSection.IsS11A == true) && (resultsEPP.loadCase != "S11A"))
                {
                    outOfLoop1 = true;  // to exclude 'dummy' S11A-Loadcase (for cross-calculating pursoses only )
                }
                else
                {
                    if ((resultsEPP2.stressCombinationCase == stressCombination) && (resultsEPP2.isValid != EnumPlateBucklingResultValid.Invalid))
                    {
                        C_x2 = resultsEPP2.C_x;
                        b_2 = resultsEPP2.s;
                    }
                }
            }
            else
            {
                outOfLoop2 = true;
            }

			return true;
		}
		/// <summary>
		/// Counterpart of the EPP1 stress step for EPP2. Normal stresses come from hull-girder
		/// bending only and shear stresses from vertical shear only, with no warping or torsion
		/// terms. The same sign reversal, efficiencies, single-side bulk carrier averaging and
		/// psi_x/psi_y setting follow.
		/// </summary>
		public static bool Calculate_Stresses17d46691_5dfd_44ef_8d8a_4e0f734624d3(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double M_sw, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double t_eff_current, ref System.Double M_wv_LC_buc, ref System.Double Q_v_tot, ref System.Double C_ht, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double psi, ref System.Double q_v_2, ref System.Double psi_x, ref System.Double psi_y, ref System.Double q_v_1, ref System.Double tau_2, ref System.Double tau_1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			prEPP = prEPP2;

			Rules.C_ht_OK(Ship, loadCase, out C_ht);

			sigma_hg_1 = 0;
			sigma_hg_2 = 0;

			Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.StartPoint.Y / 1000, prEPP.StartPoint.Z / 1000, out sigma_hg_1);
			Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.EndPoint.Y / 1000, prEPP.EndPoint.Z / 1000, out sigma_hg_2);
			sigma_hg_1 = sigma_hg_1 * -1;
			sigma_hg_2 = sigma_hg_2 * -1;

			sigma_hg_1 = sigma_hg_1 * prStiffener.AttacedPlating.BendingEfficiency / 100;
			sigma_hg_2 = sigma_hg_2 * prStiffener.AttacedPlating.BendingEfficiency / 100;

			if (prEPP.IsTransFramedEPPofSingleSideBC)
			{
				max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
				min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
				psi = 1;
			}
			else
			{
				max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
				min_sigma_hg = Math.Min(sigma_hg_1, sigma_hg_2);
				psi = 0;
				if (max_sigma_hg != 0.0)
				{
                    psi = min_sigma_hg / max_sigma_hg;
				}
			}

			tau_1 = 0;
			tau_2 = 0;

			q_v_1 = prEPP.UnitShearForceZStart;
			q_v_2 = prEPP.UnitShearForceZEnd;
			Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
			Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);

			tau_1 = tau_1 * prStiffener.AttacedPlating.ShearEfficiency / 100;
			tau_2 = tau_2 * prStiffener.AttacedPlating.ShearEfficiency / 100;

			psi_x = 1;
			psi_y = psi;


			return true;
		}
		/// <summary>
		/// Same rule as the EPP1 combination step; 0.7 * (tau_1 + tau_2) / 2 gives the same value
		/// as the bracketed form there.
		/// </summary>
		public static bool Specify_Stress_Combination3997eaff_9b92_4d82_826a_8dd58fac7761(ref System.Int32 stressCombination, ref System.Double max_sigma_hg, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double tau_2, ref System.Double tau_1, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            if (stressCombination == 1)
            {
                sigma_x = max_sigma_hg;
                sigma_y = 0;
                tau = 0.7 * (tau_1 + tau_2)/2;
            }
            else
            {
                sigma_x = 0.7 * max_sigma_hg;
                sigma_y = 0;
                tau = (tau_1 + tau_2) / 2;
            }
			return true;
		}
		/// <summary>
		/// Same as the EPP1 safety-factor step, giving the EPP2 plate check the ordinary-stiffener
		/// factor.
		/// </summary>
		public static bool Calculate_Partial_safety_factor10a268be_1d70_4def_bbb8_e6f836fa6c2f(ref System.Double S, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;

            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			return true;
		}
		/// <summary>
		/// EPP2 plate task call; C_x2 and b_2 take whatever the task writes to C_x and b.
		/// </summary>
		public static bool Call_CCalneFen_BucklingPlateForSITaskModel_1900018d08b2bf_694b_4b84_be91_7007a861baae(ref System.Double E, ref System.Double nu, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double S, ref System.Double psi_x, ref System.Double psi_y, ref System.Boolean isTrvStiffener, ref System.Double b, ref System.Double C_x, ref System.Double t_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
			return true;
		}
		/// <summary>
		/// Builds the stresses actually applied to the stiffener for the current combination,
		/// overwriting the sigma_x and tau left by the EPP steps. For shear, S11A sections call a
		/// dedicated rule routine at edge shear flow q_v_2. Other sections use Q_v_tot at q_v_2
		/// plus torsion terms at S_omega_2. Shear efficiency then applies to either result. Normal
		/// stress is sigma_hg_PI from Calculate_Stress, with negative values replaced by 0.
		/// </summary>
		public static bool Specify_Stress_Combinationd980146a_3ebf_4aa4_b2e2_83b16f2a8cde(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double Q_sw_pos, ref System.Double Q_wv_LC, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double I_omega, ref System.Double M_tau_st, ref System.Double M_tau_wt_LC, ref System.Double stressComb2FactorSig, ref System.Double stressComb1FactorTau, ref System.Double factor_tau_st, ref System.Int32 stressCombination, ref System.Double t_eff_current, ref System.Double Q_v_tot, ref System.Double sigma_hg_PI, ref System.Int32 xNumErr, ref System.Double tau_temp, ref System.Double q_v_2, ref System.Double S_omega_2, ref System.Double tau_st, ref System.Double tau_wt_LC, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            tau_st = 0;
            tau_wt_LC = 0;
            xNumErr = 0;
            if (prCrossSection.IsS11A)
            {
                // Only Q_sw_pos and Q_wv_LC are passed, not Q_v_tot, so in this branch both
                // shear-force passes give the same tau_temp.
                Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(0, Q_sw_pos, Q_wv_LC, t_eff_current, q_v_2, out tau_temp, out xNumErr);
            }
            else
            {
                Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_temp);
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, S_omega_2, I_omega, t_eff_current, out tau_st);
                    Rules.tau_wt_LC_OK(M_tau_wt_LC, S_omega_2, I_omega, t_eff_current, out tau_wt_LC);
                }
                else
                {
                    Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st, S_omega_2, I_omega, t_eff_current, out tau_st);
                    tau_wt_LC = 0;
                }
                tau_temp = tau_temp + factor_tau_st * Math.Abs(tau_st) + tau_wt_LC;
            }

            tau_temp = tau_temp * prStiffener.AttacedPlating.ShearEfficiency / 100;		

			// Example: sigma_hg_PI = 150, tau_temp = 40 and stressComb1FactorTau = 0.7 give
			// sigma_x = 150 and tau = 28 in combination 1. With stressComb2FactorSig = 0.7,
			// combination 2 gives sigma_x = 105 and tau = 40. sigma_hg_PI = -20 gives sigma_x = 0
			// in both.
			if (stressCombination == 1)
			{
				if (sigma_hg_PI < 0)
                {
					sigma_x = 0;
				}
				else
                {
					sigma_x = sigma_hg_PI;  // stressComb1FactorSig alaways = 1
				}
				sigma_y = 0;
				tau = stressComb1FactorTau * tau_temp;
			}
			else
			{
				if (sigma_hg_PI < 0)
                {
					sigma_x = 0;
				}
				else
                {
					sigma_x = stressComb2FactorSig * sigma_hg_PI;
                }

				sigma_y = 0;
				tau = tau_temp;  // stressComb2FactorTau alaways = 1
			}
			return true;
		}
		/// <summary>
		/// Effective breadth of the attached plating, from both edge factors and spacings, the
		/// effective length, the stiffener spacing and the applied sigma_x. The caller skips the
		/// stiffener checks for this combination when the result is below 0.001 in magnitude.
		/// </summary>
		public static bool Calculate_b_eff(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_eff, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref System.Double sigma_x, ref System.Double b_eff, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            Rules.b_eff_sc_OK(C_x1, C_x2, l_eff, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff);
			return true;
		}
		/// <summary>
		/// Derives the net section of stiffener plus effective plate for the current plate
		/// thickness: b_eff_1, a reduced web thickness for flat bars, areas, neutral axis, moment
		/// of inertia, and top and bottom section moduli. It also writes onto prStiffener the
		/// flat-bar lateral deformation addition and the plate net thickness and effective width.
		/// Those properties therefore reflect the latest combination processed.
		/// </summary>
		public static bool Stiffener_sectional_properties(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double h_w, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref System.Double t_w_org, ref System.Double t_p_current, ref System.Double sigma_x, ref System.Double b_eff, ref System.Double Z_bott, ref System.Double Z_top, ref System.Double I, ref System.Double w_na, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp, ref System.Double angleWebToPl, ref System.Double A_s, ref System.Double A_f, ref System.Double A_w, ref System.Double LateralDeformationAddition, ref System.Double t_w_red, ref System.Double b_eff_1, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            Rules.b_eff_1_sc_OK(C_x1, C_x2, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff_1);
            t_w_red = 0;
			LateralDeformationAddition = 0;
			if (prStiffener.StiffenerType.Equals(StiffenerTypeEnum.FlatBar))
			{
				// Only flat bars get a reduced web thickness. It is capped at the original, and a
				// reduction above 0.00001 is recorded as LateralDeformationAdditionWeb, otherwise
				// 0. Example: t_w_org = 12 and t_w_red = 10.5 store 1.5. For other profiles
				// t_w_red stays 0.
				Rules.t_w_reduced_sc_OK(t_w_org, h_w, prStiffener.Spacing, b_eff_1, 3, out t_w_red);
				if (t_w_red > t_w_org) { t_w_red = t_w_org; }
				if (t_w_org - t_w_red > 0.00001)
				{
					prStiffener.LateralDeformationAdditionWeb = t_w_org - t_w_red;
				}
				else
				{
					prStiffener.LateralDeformationAdditionWeb = 0;
				}
			}
			angleWebToPl = prStiffener.WebSlopeAngleInDegrees;

			netSectProp = prStiffener.GetNetPropertiesWithPlate(t_p_current, b_eff, angleWebToPl, false);
			// The areas are the section's net areas multiplied by 100, and A_f is the total net
			// area minus the web area.
			A_w = 100.0 * netSectProp.NetWebArea;
			A_f = 100.0 * (netSectProp.NetArea - netSectProp.NetWebArea);
			A_s = 100.0 * netSectProp.NetArea;
			w_na = netSectProp.NetNeutralAxisPlateEffectiveWidth;
			// Written before the inertia call, which is given only prStiffener, so the object
			// carries this iteration's net plate thickness and effective width at that point.
			prStiffener.PlateNetThickness = t_p_current;
			prStiffener.PlateEffectiveWidth = b_eff;
			Rules.NetElasticMomentOfInertiaOfStiffener(prStiffener, out I);
			Z_top = netSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
			Z_bott = netSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
			return true;
		}
		/// <summary>
		/// Starts a fresh pair of result objects for each buckling mode and advances
		/// StiffenerRowId. The main and intermediate result of one mode share a row number. Because
		/// the id is a ref from the caller, numbering continues across runs.
		/// </summary>
		public static bool Initialize_Results_Object1d34b5e6_90de_4082_b240_45cfa8acd2eb(ref System.Int32 StiffenerRowId, ref System.Double eta_all, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			eta_all = 0;
			StiffenerRowId = StiffenerRowId + 1;
			resultsSB = new StiffenerBucklingResults();
			resultsSBI = new StiffenerIntermediateBucklingResults();
			return true;
		}
		/// <summary>
		/// Creates a new IBucklingStiffener for each buckling mode and fills it with geometry,
		/// section properties, material data, stresses and spacings. It then decides whether the
		/// special bulk carrier case applies and sets the safety factor S from it. psi here is the
		/// stiffener-level stress ratio from Calculate_Stress, and the required values start at 0.
		/// </summary>
		public static bool Initialize_interface_object39083ffc_d23c_46b2_bcc3_36bc5a931bb9(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref System.Double l_stf, ref System.Double l_eff, ref System.Double p_tot, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Double E, ref System.Double nu, ref System.Double b_f, ref System.Double t_f, ref System.Double h_w, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref System.Double t_w_org, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref System.Double psi, ref System.Double t_p_current, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double b_eff, ref System.Double I, ref System.Double w_na, ref System.Double A_s, ref System.Double A_f, ref System.Double A_w, ref System.Double t_w_red, ref System.Double b_eff_1, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector direction, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, ref System.Boolean checkForSecialBulkCarrierStiffener, ref System.Double S, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
            IBST = new IBucklingStiffener();
            IBST.stiffCategory = stiffCategory;
            IBST.profileType = prStiffener.StiffenerType;
            IBST.endConstraint = endConstraint;
            IBST.l_stf = l_stf;
            IBST.l_eff = l_eff;
            IBST.b_eff = b_eff;
            IBST.b_eff_1 = b_eff_1;
            IBST.h_w = h_w;
            IBST.b_f = b_f;
            IBST.t_f = t_f;
            IBST.A_w = A_w;
            IBST.A_f = A_f;
            IBST.t_w = t_w_org;
            IBST.t_w_red = t_w_red;
            IBST.A_s = A_s;
            IBST.P = p_tot;
            IBST.E = E;
            IBST.nu = nu;
            IBST.spacPrev = b_1; //start spacing
            IBST.spacNext = b_2; //end spacing
            IBST.spacing = prStiffener.Spacing; //stiffener spacing
            IBST.t_p = t_p_current; // current net thickness
            IBST.R_eH_stiff = prStiffener.Yield; //stiffener material yield stress
            // Plate yield is the mean of both fields; for example, 315 and 355 give 335. With one
            // field present, both references name it, so its own yield is used.
            IBST.R_eH_plate = (prEPP1.Yield + prEPP2.Yield) / 2; //stiffener attached plate material yield stress
            IBST.sigma_x = sigma_x;
            // The corrected stresses start equal to the applied ones.
            IBST.sigma_x_cor = sigma_x;
            IBST.psi = psi;
            IBST.sigma_y = sigma_y;
            IBST.sigma_y_cor = sigma_y;
            IBST.tau = tau;
            IBST.C_x1 = C_x1;
            IBST.C_x2 = C_x2;
            IBST.I = I;
            IBST.w_na = w_na;
            IBST.t_f_req = 0;
            IBST.h_w_req = 0;
            IBST.Z_req = 0;
            IBST.t_p_req = 0;

            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;
            // The check is enabled for BC_A_Notation ships with IsSBC set. It is also enabled for
            // ships with Lll of at least 150 and MaxCargoDensity of at least 1 carrying BC_A, BC_B
            // or BC_C notation. For example, Lll 140 with BC_B leaves it off.
            checkForSecialBulkCarrierStiffener = false;

            //avoid calculation for Pitch stiffener on side framed in tht Cargo Hold if Special BC material factor instead of S_F shell be used, refer Pt5.Ch2.Sec2.4.4  	

            if (Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BC_A_Notation && Ship.ApplicableRules.IsSBC)
            {
                checkForSecialBulkCarrierStiffener = true;
            }
            else if (Ship.MainDimensions.Lll >= 150 && Ship.ApplicableRules.MaxCargoDensity >= 1)
            {
                if (Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BC_A_Notation ||
                    Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BC_B_Notation ||
                    Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BC_C_Notation)
                {
                    checkForSecialBulkCarrierStiffener = true;
                }
            }
			
			//for any stiffeners check if it is in Cargo hold, if special stiffener masterial factor is applicable
			if (checkForSecialBulkCarrierStiffener == true)
			{
				// When either adjacent compartment is cargo, side stiffeners qualify only if they
				// are in a cargo hold on single-side bulk carriers or BC_A/IsSBC ships. Otherwise
				// hopper tank top, inner bottom, inner side, hatch coaming and longitudinal
				// bulkhead stiffeners qualify, as do topside tank bottom stiffeners on a sloping
				// panel. Away from cargo, only hatch coamings qualify.
				if (currCompdata.Type == (CSRCompartmentTypeEnum)CSRHCompartmentTypeEnum.Cargo || adjCompdata.Type == (CSRCompartmentTypeEnum)CSRHCompartmentTypeEnum.Cargo)
				{
					 if (prCrossSection.IsSingleSidedBulkCarrier && prStiffener.IsSide || Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BC_A_Notation && Ship.ApplicableRules.IsSBC && prStiffener.IsSide)
					{
						if (prStiffener.IsInCargoHold)
						{
							specialBulkCarrierStiffener = true;
						}
					}
					else
					{
						if (prStiffener.IsHopperTankTop || prStiffener.IsInnerBottom || prStiffener.IsInnerSide || prStiffener.IsHatchCoaming || prStiffener.IsLongitudinalBulkhead)
						{
							
							specialBulkCarrierStiffener = true;
						}
						else if (prStiffener.IsTopSideTankBottom)
						{
							direction = prPanel.GetDirectionVector(prStiffener.LCP.Position);
							// The direction's y component must be neither about 0 nor about 1,
							// within 0.001; for example, 0.7 qualifies, while 0 and 1 do not.
							if (Math.Abs(direction.y) > 0.001 && Math.Abs(direction.y - 1) > 0.001) // orientation is not abeam (no x) or vertical (no z) -> sloping top/bottom of side tank
							{
								specialBulkCarrierStiffener = true;
							}
						}
					}
				}
				else
				{
					if (prStiffener.IsHatchCoaming)
					{
                        specialBulkCarrierStiffener = true;
					}
				}
			}

            // Unlike the plate steps, the special bulk carrier flag can be true here, so S may
            // differ from the plate checks' factor; exposedToLocalLoads is still false.
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			IBST.S = S;
			IBST.exposed_local_loads = exposedToLocalLoads;
			IBST.bulk_carrier_stiffener = specialBulkCarrierStiffener;


			//initial assignments for double hull laterally loaded buckling check
			IBST.isTransFramedEPPofSingleSideBC = false;
			return true;
		}
		/// <summary>
		/// Copies the mode into the interface and its short label into the results.
		/// Stiffener-induced buckling uses the top section modulus, and plate-induced buckling uses
		/// the bottom one. This must run after Initialize_interface_object, which creates the IBST
		/// it writes to, and before the interaction task.
		/// </summary>
		public static bool Set_Buckling_Mode(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, System.String> bucklingMode, ref System.Double Z_bott, ref System.Double Z_top, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			IBST.bucklingMode = bucklingMode.Item1;							// Buckling type
			resultsSB.bucklingMode = bucklingMode.Item2;						//a string of "PI" or "SI" is assigned into the results object								

			if (IBST.bucklingMode == EnumStiffenerBucklingMode.StiffenerBuckling)
			{
				IBST.Z = Z_top;
			}
			else
			{
				IBST.Z = Z_bott;
			}
			return true;
		}
		/// <summary>
		/// Runs the stiffener interaction task on IBST. Fields that Update_Results_Object reads
		/// afterwards, such as eta_act, I_P or iterations, are not set in this class before this
		/// call.
		/// </summary>
		public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
			return true;
		}
		/// <summary>
		/// Copies identifiers, load labels and the inputs and outputs of the interaction check into
		/// the two result objects, and sets the required values to 0. It then determines the
		/// allowable utilisation eta_all from the acceptance criteria and stores it in both the
		/// results and IBST. It reads the rule edition from Service, which RunLinkCompiled makes
		/// non-null by falling back to the global service.
		/// </summary>
		public static bool Update_Results_Object4733ec3f_03b3_4af6_ad43_604040618b50(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double l_stf, ref System.Double l_eff, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref System.Int32 StiffenerRowId, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.String designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.String LoadType, ref System.Int32 stressCombination, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Double E, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref System.Double b_f, ref System.Double t_f, ref System.Double h_w, ref System.Double C_x1, ref System.Double C_x2, ref System.Double b_1, ref System.Double b_2, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref System.String stiffCategoryString, ref System.String endConstraintString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref System.Double psi, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double b_eff, ref System.Double I, ref System.Double w_na, ref System.Double A_s, ref System.Double A_f, ref System.Double A_w, ref System.Double t_w_red, ref System.Double b_eff_1, ref System.Int32 ruleEdition, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref System.Boolean isCollisionBulkhead, ref System.Boolean hasPermissibleLoadLimits, ref System.Double eta_all, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI, ref System.Double S, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			resultsSB.RowID = StiffenerRowId;
			resultsSBI.RowID = StiffenerRowId;

			resultsSB.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			resultsSB.Name = prStiffener.Stiffener.Name;
			resultsSBI.Name = prStiffener.Stiffener.Name;

			resultsSB.XPos = XPositionInmm;
			resultsSBI.XPos = XPositionInmm;
			resultsSB.YPos = prStiffener.LCP.Position.Y;
			resultsSB.ZPos = prStiffener.LCP.Position.Z;
			resultsSB.profileType = prStiffener.ProfileTypeName;
			resultsSB.Dimension = prStiffener.DimensionsString;
			resultsSB.stiffCategory = stiffCategoryString;

			resultsSBI.endConstraint = endConstraintString;
			resultsSB.loadScenario = loadScenarioString;
			// Offshore rules relabel the Regular scenario as Transit_SD. S11A sections get load
			// case S11A and a blank design load set, whatever was passed in.
			if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Regular)
			{
				resultsSB.loadScenario = "Transit_SD";
			}
			resultsSB.loadCondition = loadingCondition.Name;
			resultsSB.loadCase = loadCaseString;
			if (prCrossSection.IsS11A)
			{
				resultsSB.loadCase = "S11A";
			}
			resultsSB.SagHog = sagHogString;
			resultsSB.designLoadSet = designLoadSet;
			if (prCrossSection.IsS11A)
			{
				resultsSB.designLoadSet = " ";
			}
			resultsSB.stressCombinationCase = stressCombination;
			resultsSB.loadType = LoadType;
			resultsSB.Draught = loadingCondition.TlcMid;
			// Booleans are stored as 1 or 0 in the results.
			if (IBST.bulk_carrier_stiffener)
            {
				resultsSBI.bulk_carrier_stiffener = 1;
			}
			else
            {
				resultsSBI.bulk_carrier_stiffener = 0;
			}
			resultsSBI.h_w = IBST.h_w;
			resultsSBI.b_f = IBST.b_f;
			resultsSBI.t_w = IBST.t_w;
			resultsSBI.t_w_red = IBST.t_w_red;
			resultsSBI.t_f = IBST.t_f;
			resultsSBI.A_w = IBST.A_w;
			resultsSBI.A_f = IBST.A_f;
			resultsSBI.A_s = IBST.A_s;
			resultsSB.l_stf = IBST.l_stf;
			resultsSB.P = IBST.P;
			resultsSBI.E = IBST.E;
			resultsSBI.spacPrev = IBST.spacPrev;
			resultsSBI.spacNext = IBST.spacNext;
			resultsSB.spacing = IBST.spacing;
			resultsSB.t_p = IBST.t_p;
			resultsSB.t_p_gr = prStiffener.AttacedPlating.GrossThickness;
			resultsSB.R_eH_stiff = IBST.R_eH_stiff;
			resultsSB.R_eH_plate = IBST.R_eH_plate;
			resultsSBI.y_w = IBST.y_w;
			resultsSBI.e_f = IBST.e_f;
			resultsSBI.l_eff = IBST.l_eff;
			resultsSB.b_eff = IBST.b_eff;
			resultsSB.b_eff_1 = IBST.b_eff_1;
			resultsSB.Z_act = IBST.Z;
			resultsSBI.I_P = IBST.I_P;
			resultsSBI.I_T = IBST.I_T;
			resultsSB.I_w = IBST.I_w;
			resultsSBI.I_used = IBST.I_used;
			resultsSBI.C_x1 = IBST.C_x1;
			resultsSBI.C_x2 = IBST.C_x2;
			// b_1 and b_2 come from the locals, which were also copied into IBST.spacPrev and
			// spacNext.
			resultsSBI.b_1 = b_1;
			resultsSBI.b_2 = b_2;
			resultsSBI.w_0 = IBST.w_0;
			resultsSBI.w_na = IBST.w_na;
			resultsSBI.w_1 = IBST.w_1;
			resultsSBI.epsilon = IBST.epsilon;
			resultsSB.sigma_warping = IBST.sigma_warping;
			resultsSB.sigma_b = IBST.sigma_b;
			resultsSB.I_minReq = IBST.I_minReq;
			resultsSB.I_act = IBST.I;
			resultsSB.sigma_x = IBST.sigma_x;
			resultsSBI.R_eH = IBST.R_eH;
			resultsSB.sigma_a = IBST.sigma_a;
			resultsSBI.M_0 = IBST.M_0;
			resultsSBI.M_1 = IBST.M_1;
			resultsSBI.C_i = IBST.C_i;
			resultsSBI.F_E = IBST.F_E;
			resultsSBI.P_z = IBST.P_z;
			resultsSBI.c_f = IBST.c_f;
			resultsSBI.psi = IBST.psi; //stress ratio
			resultsSB.sigma_y = IBST.sigma_y;
			resultsSB.tau = IBST.tau;
			resultsSBI.tau_1 = IBST.tau_1;
			resultsSBI.sigma_xl = IBST.sigma_xl;
			resultsSBI.sigma_ET = IBST.sigma_ET;
			resultsSBI.S = IBST.S;
			resultsSBI.gamma_c = IBST.gamma_c;
			resultsSB.eta_act = IBST.eta_act;
			resultsSBI.alpha = IBST.alpha;
			resultsSBI.iterations = IBST.iterations;
			if (IBST.validState)
			{
				resultsSB.validState = 1;
			}
			else
			{
				resultsSB.validState = 0;
			}

			//initial required values
			resultsSB.t_f_req = 0;
			resultsSB.h_w_req = 0;
			resultsSB.t_w_req = 0;
			resultsSB.b_f_req = 0;
			resultsSB.Z_req = 0;
			resultsSB.t_p_req = 0;

			//acceptance criteria from table at Ch2.Sec4.1.2
			Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, loadScenario, out hasPermissibleLoadLimits);
			isCollisionBulkhead = prStiffener.IsCollisionBulkhead;
			// The acceptance set depends on the load scenario and collision bulkhead status. The
			// allowable factor for the stiffener task then depends on that set, the rule edition
			// and the permissible-load flag.
			Rules.AcceptanceCriteriaForBuckling_OK(loadScenario, isCollisionBulkhead, out AC);
			ruleServiceInterface = Service;
			ruleEdition = ruleServiceInterface.CurrentRuleEdition;
			Rules.AllowableBucklingUtilizationFactor_OK(EnumStructuralComponent.StiffenerTask, AC, 0, ruleEdition, hasPermissibleLoadLimits, out eta_all);
			resultsSB.eta_all = eta_all;
			IBST.eta_all = eta_all;
			return true;
		}
		/// <summary>
		/// Stores both result objects on the stiffener and tracks the governing case, with
		/// utilisation = eta_act / eta_all. A higher value replaces the stored worst case. A value
		/// within 0.0001 of it replaces it only when its absolute shear stress is lower than
		/// MinBucklingTau. Example: stored 0.85 with tau 30; a new 0.85004 with tau 20 replaces it,
		/// one with tau 40 does not, and 0.90 replaces it whatever its tau. Each mode builds a new
		/// interface object, so the stored IBST is not changed later.
		/// </summary>
		public static bool Add_Result_Objectb2abd8d5_450c_4055_a1d4_ea04f0736211(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Double tau, ref System.Double eta_all, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI, ref System.Double utilisation, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			prStiffener.AddBucklingResult(resultsSB);
			prStiffener.AddBucklingIntermediateResult(resultsSBI);

			utilisation = IBST.eta_act / IBST.eta_all;
            if (Math.Abs(utilisation - prStiffener.MaxBucklingUtilisation) < 0.0001)
            {
                if (Math.Abs(IBST.tau) < prStiffener.MinBucklingTau)
                {
                    prStiffener.MaxBucklingUtilisation = utilisation;
                    prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                    prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
                    prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject = resultsSBI;
                    prStiffener.MinBucklingTau = Math.Abs(IBST.tau);
                }
            }
            else if(utilisation > prStiffener.MaxBucklingUtilisation )
			{
				prStiffener.MaxBucklingUtilisation = utilisation;
				prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
				prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
				prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject = resultsSBI;
                prStiffener.MinBucklingTau = Math.Abs(IBST.tau);
            }
            return true;
		}
		/// <summary>
		/// Marks the check as done. This is reached only when every gate in RunLinkCompiled passed,
		/// so isBucklingCheckDone is left untouched for skipped stiffeners.
		/// </summary>
		public static bool Finalize_buckling_check(ref System.Boolean isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isBucklingCheckDone = true;
			return true;
		}
		/// <summary>
		/// Entry point; the step methods must run in the order shown. Setup values feed the
		/// shear-force passes, Calculate_Stress feeds the plate and stiffener stress steps, and the
		/// EPP steps must set C_x1/C_x2 and b_1/b_2 before Calculate_b_eff. For n plate thicknesses
		/// it produces up to 2 × n × 2 × 2 result pairs (shear sign, thickness, stress combination,
		/// buckling mode), fewer when the effective breadth is near 0.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref System.Double M_sw, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref System.Double Q_sw_pos, ref System.Double Q_sw_neg, ref System.Double Q_wv_LC, ref System.Double deltaQ_mdf, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref System.Double l_stf, ref System.Double l_eff, ref System.Double p_tot, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref System.Int32 StiffenerRowId, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref System.String designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ListDouble plateThicknessEffectiveArray, ref System.Boolean isBucklingCheckDone, ref System.Double I_t, ref System.Double I_omega, ref System.Double M_sig_st, ref System.Double M_tau_st, ref System.Double M_sig_wt_LC, ref System.Double M_tau_wt_LC, ref System.Double stressComb2FactorSig, ref System.Double stressComb1FactorTau, ref System.Double factor_sig_st, ref System.Double factor_tau_st, ref System.String LoadType, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// Update_Results_Object reads the rule edition from Service, so a null service is replaced
		// first.
		if (Service == null)
			Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

		// The check runs only for plating that contributes to hull girder strength. At least one
		// attached field must be present with a horizontal long side, and each null test comes
		// before its direction test. The design load set must not be -, BC-9 or BC-10, and the
		// condition must not be the preferred initial seafast one. Otherwise the method returns
		// true without touching isBucklingCheckDone.
		if (Rules.IsPlateContributingToHullGirderStrength(prStiffener.AttacedPlating))
		{
			if ((prEPP1 != null) && (prEPP1.LongSideDirection == LongSideDirectionEnum.Horizontal) ||
			(prEPP2 != null) && (prEPP2.LongSideDirection == LongSideDirectionEnum.Horizontal))
			{
				if (designLoadSet != "-" && designLoadSet != "BC-9" && designLoadSet != "BC-10" && loadingCondition.Condition != LoadingTypeEnum.InitialSeafastConditionPreferred)
				{
					//******declared inputs with values for internal use******
					ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
					ListInt stressCombinationArray = null;
					Int32 stressCombination = 0;
					RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST = null;
					Double E = 0;
					Double nu = 0;
					Double t_eff_current = 0;	//current effective thickness
					Int32 thkIdx = 0;
					Double fm = 0;
					Double fm_buc = 0;
					Double M_wv_LC_buc = 0;
					CSRHSagHogEnum sagHogMwv = default(CSRHSagHogEnum);
					EnumAcceptanceCriteriaSet AC = default(EnumAcceptanceCriteriaSet);
					RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;

					//** stiffener dimensions*******
					Double b_f = 0;
					Double t_f = 0;
					Double h_w = 0;
					Double C_x1 = 0;
					Double C_x2 = 0;
					Double b_1 = 0;
					Double b_2 = 0;
					Double t_w_org = 0;

					//***properties and class code*********
					EnumStiffenerCategory stiffCategory = default(EnumStiffenerCategory);
					String stiffCategoryString = "";
					String endConstraintString = "";
					String loadScenarioString = "";
					String loadCaseString = "";
					String sagHogString = "";

					//**buckling modes***
					List<Tuple<EnumStiffenerBucklingMode, String>> bucklingModeArray = null;	//Enumerable for buckling modes (PI or SI)

					// These setup steps run once per call, before any loop. The sign list,
					// M_wv_LC_buc, dimensions, label strings and mode list they produce are read
					// unchanged by all later iterations.
					Variablesba2f7f03_8654_4d21_a09b_c6e730f094b1(ref posNegSWSFArray, ref IBST, ref E, ref nu, ref t_eff_current, ref thkIdx, ref fm, ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, Service);
					Adjust_vertical_wave_BM0a6ea8eb_ac78_482f_8f3f_b18ebd004f1c(ref M_wv_LC, ref XPositionInmm, ref loadingCondition, ref Ship, ref fm, ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, ref rlsdef, Service);
					Get_stiffener_dimensions(ref prStiffener, ref prEPP1, ref prEPP2, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, Service);
					Set_properties(ref sagHog, ref loadCase, ref loadScenario, ref endConstraint, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, Service);
					Set_buckling_modes(ref bucklingModeArray, Service);

					//*****stress combination*****
					Initialize_Stress_Combination_arraye1f317b7_c23e_4a74_a59d_7e0e3937b39e(ref stressCombinationArray, Service);

					//*********POSNEG LOOP*******************
					for (Int32 posNegIdx = 0, posNegCount = posNegSWSFArray.Count; posNegIdx < posNegCount; posNegIdx++)
					{
						// Only the shear force differs between the two passes; Calculate_Stress
						// runs again in each but gets the same inputs and so gives the same normal
						// stresses.
						CSRHPosNegSWSFEnum posNegSWSF = posNegSWSFArray[posNegIdx];

						//****SHEAR FORCE
						Double Q_sw = 0;
						Double Q_v_tot = 0;
						//***STRESSES
						Double sigma_hg_11 = 0;
						Double sigma_hg_12 = 0;
						Double sigma_hg_21 = 0;
						Double sigma_hg_22 = 0;
						Double temp_min_1 = 0;
						Double temp_min_2 = 0;
						Double sigma_st = 0;
						Double sigma_wt_LC = 0;
						Double sigma_hg_PI = 0;
						Double C_ht = 0;
						Int32 xNumErr = 0;
						Double sigma_hg_1 = 0;
						Double sigma_hg_2 = 0;
						Double max_sigma_hg = 0;
						Double min_sigma_hg = 0;
						Double psi = 0;
						Double tau_temp = 0;
						Double q_v_2 = 0;
						Double S_omega_2 = 0;

						Calculate_total_shear_force081555d5_0c87_495f_ae56_f7e3f67d9d4b(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref posNegSWSF, ref Q_sw, ref Q_v_tot, Service);
						Calculate_Stress(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wh_LC, ref prEPP1, ref prEPP2, ref loadingCondition, ref loadCase, ref prCrossSection, ref Ship, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref M_wv_LC_buc, ref sigma_hg_11, ref sigma_hg_12, ref sigma_hg_21, ref sigma_hg_22, ref temp_min_1, ref temp_min_2, ref sigma_st, ref sigma_wt_LC, ref sigma_hg_PI, ref C_ht, ref xNumErr, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref tau_temp, ref q_v_2, ref S_omega_2, Service);

						//***PLATE LOOP*******************
						Initialize_thickness_index(ref thkIdx, Service);
						// thkIdx has just been reset to -1, keeping it aligned with plateIdx in
						// every shear-force pass. t_p is the net thickness, and the matching
						// effective thickness is fetched by position.
						for (Int32 plateIdx = 0, plateCount = plateThicknessArray.Count; plateIdx < plateCount; plateIdx++)
						{
							Double t_p = plateThicknessArray[plateIdx];
							ListInt stressCombinationIndexArray = null;
							Get_effective_thickness(ref plateThicknessEffectiveArray, ref t_eff_current, ref thkIdx, Service);

							// The index list 0, 1 is built between task start and completion
							// notifications keyed by a fixed identifier.
							GALDALOR.ShipRules.Common.TaskDiagramBase.TaskStarted("add4bacc-1984-4483-950c-152e8b7e0920");
							stressCombinationIndexArray = new ListInt();
							for (Int32 index = 0; index <= 1; index++)
							{
								stressCombinationIndexArray.Add(index);
							}
							GALDALOR.ShipRules.Common.TaskDiagramBase.TaskCompleted("add4bacc-1984-4483-950c-152e8b7e0920");

							//***STRESS COMBINATION LOOP*******************
							for (Int32 combIdx = 0, combCount = stressCombinationIndexArray.Count; combIdx < combCount; combIdx++)
							{
								Int32 stressCombinationIndex = stressCombinationIndexArray[combIdx];
								Double tau_st = 0;
								Double tau_wt_LC = 0;
								Double sigma_x = 0;
								Double sigma_y = 0;
								Double tau = 0;
								Double b_eff = 0;
								Double S = 0;
								Boolean exposedToLocalLoads = false;
								Boolean specialBulkCarrierStiffener = false;
								Double psi_x = 0;
								Double psi_y = 0;
								Boolean isTrvStiffener = false;
								Int32 EPP1Index = 0;
								Int32 EPP2Index = 0;
								Boolean outOfLoop1 = false;
								Boolean outOfLoop2 = false;
								IBucklingPlanePlate IBPP = null;
								IBucklingCurvedPlate IBCP = null;
								PlateBucklingResults resultsEPP = null;

								//***INITIALIZE variables***
								Varibales(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, ref psi_x, ref psi_y, ref isTrvStiffener, Service);
								// Runs for every combination, resetting C_x1, C_x2, b_1, b_2 and
								// the result indices so values from the previous combination never
								// carry over.
								Initialize__EPP_Loops(ref prEPP1, ref prEPP2, ref loadCase, ref prCrossSection, ref stressCombination, ref C_x1, ref C_x2, ref b_1, ref b_2, ref sagHogString, ref stressCombinationIndex, ref EPP1Index, ref EPP2Index, ref outOfLoop1, ref outOfLoop2, ref IBPP, ref IBCP, ref resultsEPP, Service);

								// A horizontal EPP1 reuses stored plate results through the
								// backward walk, which ends at index 0 or when outOfLoop1 is set.
								// Otherwise the plate stresses are computed and the plate task is
								// run here.
								if (prEPP1.LongSideDirection == LongSideDirectionEnum.Horizontal)
								{
									while ((EPP1Index > 0) && (outOfLoop1 == false))
									{
										//*** EPP 1 ***
										PlateBucklingResults resultsEPP1 = null;
										C_x1_and_b1(ref prEPP1, ref loadCase, ref prCrossSection, ref stressCombination, ref C_x1, ref b_1, ref sagHogString, ref EPP1Index, ref outOfLoop1, ref resultsEPP, ref resultsEPP1, Service);
									}
								}
								else
								{
									// Stresses for each EPP
									PrEPP prEPP = null;
									Double sigma_st_1 = 0;
									Double sigma_st_2 = 0;
									Double sigma_wt_LC_1 = 0;
									Double sigma_wt_LC_2 = 0;
									Double tau_1 = 0;
									Double tau_2 = 0;
									Double q_v_1 = 0;
									// The EPP's own edge shear flow and stress ratio; q_v_2 and psi keep the stiffener's from Calculate_Stress.
									Double q_v_2_EPP = 0;
									Double psi_EPP = 0;
									Double tau_st_1 = 0;
									Double tau_st_2 = 0;
									Double tau_wt_LC_1 = 0;
									Double tau_wt_LC_2 = 0;

									Calculate_Stresses17a6f99f_df8e_4a12_ab47_b51c3db3ed3c(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wh_LC, ref prEPP1, ref XPositionInmm, ref loadCase, ref Ship, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref factor_sig_st, ref factor_tau_st, ref t_eff_current, ref M_wv_LC_buc, ref Q_v_tot, ref C_ht, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi_EPP, ref q_v_2_EPP, ref psi_x, ref psi_y, ref prEPP, ref sigma_st_1, ref sigma_st_2, ref sigma_wt_LC_1, ref sigma_wt_LC_2, ref tau_1, ref tau_2, ref q_v_1, ref tau_st_1, ref tau_st_2, ref tau_wt_LC_1, ref tau_wt_LC_2, Service);
									Specify_Stress_Combination117989bc_4075_4d15_ac2b_4bd4ba3edbfc(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_1, ref tau_2, Service);
									Calculate_Partial_safety_factor(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
									Call_CCalneFen_BucklingPlateForSITaskModel_190001(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP, ref t_p, ref C_x1, ref b_1, Service);
								} // of EPP 1 job
								// Same choice for EPP2. The EPP steps overwrite the shared
								// sigma_x, tau, psi_x, psi_y and S; sigma_x and tau are rebuilt
								// for the stiffener in the next step.
								if (prEPP2.LongSideDirection == LongSideDirectionEnum.Horizontal)
								{
									while ((EPP2Index > 0) && (outOfLoop2 == false))
									{
										//*** EPP 2 ***
										PlateBucklingResults resultsEPP2 = null;
										C_x2_and_b2(ref prEPP2, ref loadCase, ref prCrossSection, ref stressCombination, ref C_x2, ref b_2, ref sagHogString, ref EPP2Index, ref outOfLoop1, ref outOfLoop2, ref resultsEPP, ref resultsEPP2, Service);
									}
								}
								else
								{
									//	***EPP2  STRESSES****
									PrEPP prEPP = null;
									Double tau_1 = 0;
									Double tau_2 = 0;
									Double q_v_1 = 0;
									Double q_v_2_EPP = 0;
									Double psi_EPP = 0;

									Calculate_Stresses17d46691_5dfd_44ef_8d8a_4e0f734624d3(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wh_LC, ref prEPP2, ref loadCase, ref Ship, ref t_eff_current, ref M_wv_LC_buc, ref Q_v_tot, ref C_ht, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi_EPP, ref q_v_2_EPP, ref psi_x, ref psi_y, ref q_v_1, ref tau_2, ref tau_1, ref prEPP, Service);
									Specify_Stress_Combination3997eaff_9b92_4d82_826a_8dd58fac7761(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_2, ref tau_1, Service);
									Calculate_Partial_safety_factor10a268be_1d70_4def_bbb8_e6f836fa6c2f(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
									Call_CCalneFen_BucklingPlateForSITaskModel_1900018d08b2bf_694b_4b84_be91_7007a861baae(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref b_2, ref C_x2, ref t_p, ref prEPP, Service);
								} // of EPP 2 job

								//***Combined/resulting stress***
								Specify_Stress_Combinationd980146a_3ebf_4aa4_b2e2_83b16f2a8cde(ref prStiffener, ref Q_sw_pos, ref Q_wv_LC, ref XPositionInmm, ref loadingCondition, ref loadCase, ref prCrossSection, ref Ship, ref I_omega, ref M_tau_st, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_tau_st, ref stressCombination, ref t_eff_current, ref Q_v_tot, ref sigma_hg_PI, ref xNumErr, ref tau_temp, ref q_v_2, ref S_omega_2, ref tau_st, ref tau_wt_LC, ref sigma_x, ref sigma_y, ref tau, Service);

								//***EFFECTIVE  BREADTH***
								Calculate_b_eff(ref prStiffener, ref l_eff, ref C_x1, ref C_x2, ref b_1, ref b_2, ref sigma_x, ref b_eff, Service);

								// When the effective breadth is about 0, no section properties or
								// buckling modes are computed and no result is added for this
								// combination.
								if (!(Math.Abs(b_eff) < 0.001))
								{
									Double b_eff_1 = 0;
									Double t_w_red = 0;
									Double LateralDeformationAddition = 0;
									Double A_w = 0;
									Double A_f = 0;
									Double A_s = 0;
									Double angleWebToPl = 0;
									SectionVariableProperties netSectProp = null;
									Double w_na = 0;
									Double I = 0;
									Double Z_top = 0;
									Double Z_bott = 0;

									Stiffener_sectional_properties(ref prStiffener, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref t_p, ref sigma_x, ref b_eff, ref Z_bott, ref Z_top, ref I, ref w_na, ref netSectProp, ref angleWebToPl, ref A_s, ref A_f, ref A_w, ref LateralDeformationAddition, ref t_w_red, ref b_eff_1, Service);

									//**BUCKLING MODE LOOP***
									for (Int32 modeIdx = 0, modeCount = bucklingModeArray.Count; modeIdx < modeCount; modeIdx++)
									{
										// Both modes use the same section and stresses; only the
										// section modulus and the result label differ.
										Tuple<EnumStiffenerBucklingMode, String> bucklingMode = bucklingModeArray[modeIdx];
										Double eta_all = 0;
										StiffenerBucklingResults resultsSB = null;
										StiffenerIntermediateBucklingResults resultsSBI = null;
										Double S2 = 0;
										Boolean exposedToLocalLoads2 = false;
										Boolean specialBulkCarrierStiffener2 = false;
										Boolean checkForSecialBulkCarrierStiffener = false;
										Vector direction = null;
										Boolean hasPermissibleLoadLimits = false;
										Boolean isCollisionBulkhead = false;
										GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface = null;
										Int32 ruleEdition = 0;
										Double utilisation = 0;

										Initialize_Results_Object1d34b5e6_90de_4082_b240_45cfa8acd2eb(ref StiffenerRowId, ref eta_all, ref resultsSB, ref resultsSBI, Service);
										// IBST receives psi from Calculate_Stress and the stresses
										// from the stiffener combination step, not the EPP values.
										// S2 and its two flags are separate from the plate-level S
										// and flags.
										Initialize_interface_object39083ffc_d23c_46b2_bcc3_36bc5a931bb9(ref prStiffener, ref prEPP1, ref prEPP2, ref l_stf, ref l_eff, ref p_tot, ref endConstraint, ref prCrossSection, ref prPanel, ref Ship, ref currCompdata, ref adjCompdata, ref IBST, ref E, ref nu, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref stiffCategory, ref psi, ref t_p, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref I, ref w_na, ref A_s, ref A_f, ref A_w, ref t_w_red, ref b_eff_1, ref direction, ref exposedToLocalLoads2, ref specialBulkCarrierStiffener2, ref checkForSecialBulkCarrierStiffener, ref S2, Service);
										Set_Buckling_Mode(ref IBST, ref bucklingMode, ref Z_bott, ref Z_top, ref resultsSB, Service);
										Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001(ref IBST, Service);
										// Sets IBST.eta_all, which Add_Result_Object divides by,
										// so it must run after the interaction task and before the
										// result is added.
										Update_Results_Object4733ec3f_03b3_4af6_ad43_604040618b50(ref prStiffener, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref designLoadSet, ref Ship, ref LoadType, ref stressCombination, ref IBST, ref E, ref AC, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref psi, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref I, ref w_na, ref A_s, ref A_f, ref A_w, ref t_w_red, ref b_eff_1, ref ruleEdition, ref ruleServiceInterface, ref isCollisionBulkhead, ref hasPermissibleLoadLimits, ref eta_all, ref resultsSB, ref resultsSBI, ref S2, Service);

										//****** ADD RESULTS OBJECTS*************
										Add_Result_Objectb2abd8d5_450c_4055_a1d4_ea04f0736211(ref prStiffener, ref IBST, ref tau, ref eta_all, ref resultsSB, ref resultsSBI, ref utilisation, Service);
									} //of buckling mode loop
								}
							} //of stress combination loop	
						} //of plate loop
					} //of PosNeg loop
					Finalize_buckling_check(ref isBucklingCheckDone, Service);
				}
			}
		} //end of panel checks
		return true;
	}
	}
}
