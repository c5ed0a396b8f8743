/*
 * Runs a prescriptive hull-girder plate buckling check for one plate under one loading condition
 * and load case. Intermediate stresses are stored on the plate, and buckling result records on its
 * elementary plate panel (prEPP). RunLinkCompiled is the entry point: it resolves the rule service
 * and skips plates that do not contribute to hull girder strength. It then initialises the shared
 * working values and loops over one or two still-water shear force sign values and, inside that,
 * over stress combinations 1 and 2. Every step is a static method that exchanges data only through
 * ref arguments, prEPP and prPlate, so the steps must run in the order RunLinkCompiled uses.
 * Curved panels are checked as both curved and plane plates and the one with the larger gamma_c is
 * marked valid; other panels get a single plane-plate record.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using Scripting;

namespace Scripting
{
	/// <summary>
	/// Collection of static task steps. Each step returns true, and the class holds no state
	/// besides the shared Rules accessor, so every intermediate value passes between steps as a ref
	/// argument owned by RunLinkCompiled.
	/// </summary>
	public class CRUNAVPrescriptive_RUShipBucklingPlateTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Shared rule library used by every step for rule formulas and lookups; each access reads
		/// AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;
		/// <summary>
		/// Sets every shared working variable to its starting value for one run. It also derives
		/// the per-run settings: the cross section, the shear force sign values to loop over, the
		/// label strings copied into results, the rule edition, the permissible load limit flag and
		/// the acceptance criteria set. It must run before any other step, because later steps read
		/// prCrossSection, posNegSWSFArray, AC, ruleEdition and hasPermissibleLoadLimits without
		/// setting them. Service must not be null here, which is why RunLinkCompiled substitutes
		/// the global service first.
		/// </summary>
		public static bool Variables2ae1ee03_b441_4459_a3f8_8b6cc4daa827(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray, ref ListInt stressCombinationArray, ref System.Int32 stressCombination, ref System.Double Q_sw, ref System.Double Q_v_tot, ref System.Boolean isCurved, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double sigma_ax, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double q_v_2, ref System.Double sigma_st_1, ref System.Double sigma_st_2, ref System.Double sigma_wt_LC_1, ref System.Double sigma_wt_LC_2, ref System.Double tau_st_1, ref System.Double tau_st_2, ref System.Double tau_wt_LC_1, ref System.Double tau_wt_LC_2, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double sigma_ax_comb, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, ref RuleInterfaces.RU_NAV.IBucklingVertCorrBhd IBVCB, ref System.Double t_p_current, ref System.Double t_eff_current, ref System.Boolean thiknessOK, ref System.Double E, ref System.Double nu, ref System.Boolean isVerticallyCorrugatedBhd, ref System.Double bf, ref System.Double bw, ref System.Double bfw, ref System.Double fm, ref System.Double fm_buc, ref System.Double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, ref RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC, ref System.Boolean calcOnlyC_x, ref System.String loadingConditionString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref System.Double eta_all, ref System.Boolean IsVerticallyStiffenedPlateWithin0p7Z1, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref GALDALOR.ShipRules.Common.RuleService currentRuleService, ref System.Int32 ruleEdition, ref System.Boolean hasPermissibleLoadLimits, ref System.Boolean isCollisionBulkhead, IRuleService Service = null)
		{
			// The cross section is reached through prEPP's panel; Calculate_Stresses later
			// reassigns it from prPlate's panel, and the caller sees that through the ref
			// argument.
			prCrossSection = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).prPanel.prCrossSection;
			// Enum value 1 is always looped over. Value 2 is added only for cross sections that
			// are not S11A, so an S11A section gives one outer pass and any other section gives
			// two.
			posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
			((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum>)posNegSWSFArray).Add((GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum)1);
			if (!prCrossSection.IsS11A)
			{
				((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum>)posNegSWSFArray).Add((GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum)2);
			}
			// All stress and shear outputs start at zero; Calculate_total_shear_force and
			// Calculate_Stresses overwrite them in every outer pass before anything reads them.
			Q_sw = 0.0;
			Q_v_tot = 0.0;
			isCurved = false;
			sigma_hg_1 = 0.0;
			sigma_hg_2 = 0.0;
			sigma_ax = 0.0;
			max_sigma_hg = 0.0;
			min_sigma_hg = 0.0;
			tau_1 = 0.0;
			tau_2 = 0.0;
			q_v_1 = 0.0;
			q_v_2 = 0.0;
			sigma_st_1 = 0.0;
			sigma_st_2 = 0.0;
			sigma_wt_LC_1 = 0.0;
			sigma_wt_LC_2 = 0.0;
			tau_st_1 = 0.0;
			tau_st_2 = 0.0;
			tau_wt_LC_1 = 0.0;
			tau_wt_LC_2 = 0.0;
			sigma_x = 0.0;
			sigma_y = 0.0;
			sigma_ax_comb = 0.0;
			tau = 0.0;
			// Left null here and built by Initialize_Stress_Combination_array, which must run
			// before the combination loop reads its Count.
			stressCombinationArray = null;
			// Placeholder only; the inner loop assigns each entry of stressCombinationArray before
			// Specify_Stress_Combination reads it.
			stressCombination = 1;
			psi_x = 0.0;
			psi_y = 0.0;
			// Interface and result objects start null and are created new in every combination
			// pass by the initialise and create steps.
			IBPP = null;
			IBCP = null;
			resultsPB = null;
			resultsPBP = null;
			resultsPBC = null;
			IBVCB = null;
			t_p_current = 0.0;
			t_eff_current = 0.0;
			// Defaults to true; Check_thikness can only turn it false for panels whose
			// LongSideDirection is 1.
			thiknessOK = true;
			// E and nu are set once here and passed unchanged to both the curved and the plane
			// plate initialisers in every pass.
			E = 206000.0;
			nu = 0.3;
			isVerticallyCorrugatedBhd = false;
			bf = 0.0;
			bw = 0.0;
			bfw = 0.0;
			fm = 0.0;
			fm_buc = 0.0;
			M_wv_LC_buc = 0.0;
			// Starting value only; Adjust_vertical_wave_BM sets it from the sign of M_wv_LC.
			sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)1;
			calcOnlyC_x = false;
			// Label strings copied into every intermediate and final record; the three enum labels
			// use their ToString names.
			loadingConditionString = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)loadingCondition).Name;
			loadScenarioString = iLoadScenario.ToString();
			loadCaseString = iLoadCase.ToString();
			sagHogString = iSagHog.ToString();
			eta_all = 0.0;
			bf = 0.0;
			bw = 0.0;
			bfw = 0.0;
			// For S11A cross sections the load case label becomes the fixed text S11A, while
			// iLoadCase itself keeps the value passed in.
			if (prCrossSection.IsS11A)
			{
				loadCaseString = "S11A";
			}
			IsVerticallyStiffenedPlateWithin0p7Z1 = false;
			// The shell plate is flagged as divided by main frame tripping brackets only when the
			// run comes from NEO and the panel has at least one such bracket; otherwise the flag
			// on prEPP is left unchanged.
			if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).prPanel.prCrossSection.IsRunningFromNEO && prEPP.MainFrameTrippingBrackets > 0)
			{
				prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = true;
			}
			ruleServiceInterface = Service;
			// The as cast yields null rather than throwing when the service is not a RuleService.
			currentRuleService = (object)ruleServiceInterface as RuleService;
			// ruleEdition feeds AllowableBucklingUtilizationFactor_OK in every result step of this
			// run.
			ruleEdition = ruleServiceInterface.CurrentRuleEdition;
			// Looked up once per run from the ship and load scenario; the flag is passed into each
			// allowable utilisation lookup.
			Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, iLoadScenario, out hasPermissibleLoadLimits);
			isCollisionBulkhead = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).IsCollisionBulkhead;
			// The acceptance criteria set depends on the load scenario and on whether the panel is
			// a collision bulkhead, and is used for every eta_all lookup in this run.
			Rules.AcceptanceCriteriaForBuckling_OK(iLoadScenario, isCollisionBulkhead, out AC);
			return true;
		}
		/// <summary>
		/// Decides whether records from this run are marked acceptable (isValid 1) or
		/// thickness-mismatched (isValid 2). For panels with LongSideDirection 1, the EPP's minimum
		/// gross thickness must match the plate's gross thickness within 0.01: 12.0 against 12.005
		/// passes, and 12.0 against 12.5 fails. Panels with any other direction always pass.
		/// </summary>
		public static bool Check_thikness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Boolean thiknessOK, IRuleService Service = null)
		{
			thiknessOK = true;
			if ((int)prEPP.LongSideDirection == 1)
			{
				// The absolute difference makes the test symmetric, so a plate thicker or thinner
				// than the EPP minimum by 0.01 or more fails equally.
				thiknessOK = System.Math.Abs(((double)(prEPP.MinGrossThickness))-((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness)<0.01;
			}
			return true;
		}

		/// <summary>
		/// Asks prEPP whether the panel is a vertically corrugated bulkhead; prEPP fills bf and bw
		/// through the ref arguments during the same call.
		/// </summary>
		public static bool Is_vertically_corrugated_bulkhead_(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Boolean isVerticallyCorrugatedBhd, ref System.Double bf, ref System.Double bw, IRuleService Service = null)
		{
			isVerticallyCorrugatedBhd = prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw);
			return true;
		}
		/// <summary>
		/// Chooses the net and effective thicknesses used for the curvature test and both buckling
		/// models. The chosen values stay fixed for the whole run.
		/// </summary>
		public static bool Initilaize_Plate_Thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Double t_p_current, ref System.Double t_eff_current, IRuleService Service = null)
		{
			if ((int)prEPP.LongSideDirection == 1)
			{
				// With LongSideDirection 1 the EPP's own minimum net values are taken directly,
				// with no corrosion deduction here.
				t_p_current = prEPP.MinNetThickness;
				t_eff_current = prEPP.MinNetThicknessEffective;
			}
			else
			{
				// Otherwise the full corrosion addition comes off the gross thickness and half of
				// it off the effective gross thickness. For example, gross 15, effective gross 15
				// and corrosion 3 give t_p_current 12 and t_eff_current 13.5.
				t_p_current = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness-prEPP.CorrosionAddition;
				t_eff_current = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThicknessEffective-0.5*prEPP.CorrosionAddition;
			}
			return true;

		}
		/// <summary>
		/// Every shear force sign value is checked under both stress combinations.
		/// Specify_Stress_Combination treats 1 as combination 1 and any other value as combination
		/// 2.
		/// </summary>
		public static bool Initialize_Stress_Combination_array(ref ListInt stressCombinationArray, IRuleService Service = null)
		{
			stressCombinationArray = new ListInt();
			((System.Collections.Generic.List<int>)stressCombinationArray).Add(1);
			((System.Collections.Generic.List<int>)stressCombinationArray).Add(2);
			return true;
		}
		/// <summary>
		/// Copies the vertical wave moment into M_wv_LC_buc and records its sign in sagHogMwv: enum
		/// value 2 for zero or positive moments and 1 for negative ones. So -350 gives 1, and 0
		/// gives 2.
		/// </summary>
		public static bool Adjust_vertical_wave_BM(ref System.Double M_wv_LC, ref System.Double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, IRuleService Service = null)
		{
			M_wv_LC_buc = M_wv_LC;
			sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)2;
			if (M_wv_LC<0.0)
			{
				sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)1;
			}
			return true;
		}
		/// <summary>
		/// Picks the still-water shear force for the current sign value and adds the wave shear
		/// force. Enum value 1 takes Q_sw_pos and every other value takes Q_sw_neg. For example,
		/// Q_sw_pos 800, Q_sw_neg -650 and Q_wv_LC 400 with value 2 give Q_sw -650 and Q_v_tot
		/// -250.
		/// </summary>
		public static bool Calculate_total_shear_force(ref System.Double Q_sw_pos, ref System.Double Q_sw_neg, ref System.Double Q_wv_LC, ref System.Double Q_sw, ref System.Double Q_v_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, IRuleService Service = null)
		{
			Q_sw = 0.0;
			if ((int)posNegSWSF==1)
			{
				Q_sw = Q_sw_pos;
			}
			else
			{
				Q_sw = Q_sw_neg;
			}
			Q_v_tot = Q_wv_LC+Q_sw;
			return true;
		}
		/// <summary>
		/// Treats the panel as curved when its radius and thickness are both positive and the
		/// radius-to-thickness ratio is at most 2500. Radius 5000 with thickness 10 gives 500 and
		/// is curved; radius 30000 gives 3000 and is handled as plane.
		/// </summary>
		public static bool Check_if_it_is_a_curved_panel(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Boolean isCurved, ref System.Double t_p_current, IRuleService Service = null)
		{
			isCurved = false;
			// The && short-circuits, so a zero thickness never reaches the division, and a zero
			// radius also means plane.
			if (prEPP.MaxRadius>0.0 && t_p_current>0.0 && prEPP.MaxRadius/t_p_current<=2500.0)
			{
				isCurved = true;
			}
			return true;
		}
		/// <summary>
		/// Computes hull girder normal stresses at the EPP's start and end points and shear
		/// stresses at both ends. It then scales, re-signs and orders them for the stress
		/// combination step. Normal stresses come from the rule's SigmaLEx formula at each point,
		/// and shear stresses from the plate's unit shear forces. The x-prefixed values and the
		/// component stresses are working values the caller resets in each outer pass.
		/// </summary>
		public static bool Calculate_Stresses(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref System.Double Q_wv_LC, ref System.Double z_N, ref System.Double I_y, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Double Q_sw, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double sigma_ax, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double q_v_2, ref System.Boolean IsVerticallyStiffenedPlateWithin0p7Z1, ref System.Double xGammaS, ref System.Double xGammaW, ref System.Double xGammaM, ref System.Double xfQ, ref System.Int32 xN_years, ref System.Int32 xNumErr, ref System.Double sigma_sw, ref System.Double sigma_wv_LC, ref System.Double sigma_wh_LC, ref System.Double tau_sw, ref System.Double tau_wv_LC, ref System.Double xFshear_1, ref System.Double xFshear_2, IRuleService Service = null)
		{
			sigma_hg_1 = 0.0;
			sigma_hg_2 = 0.0;
			sigma_sw = 0.0;
			sigma_wv_LC = 0.0;
			sigma_wh_LC = 0.0;
			// Design life is converted to a whole number of years. Convert.ToInt32 rounds to the
			// nearest integer, with halves going to the even neighbour, so 25.5 gives 26 and 24.5
			// gives 24.
			xN_years = System.Convert.ToInt32(Ship.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
			// Partial safety factors for the design life. The SigmaLEx calls below write xfQ,
			// xGammaS and xGammaW again, so their final values come from the last of those calls,
			// while xGammaM is set only here.
			Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(0, (RuleInterfaces.RU_NAV.EnumPartialSaftyFactors)21, xN_years, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr, prCrossSection.Messages);
			// Sag/hog enum value 1 maps to rule enum value 1 and every other value to 2. The start
			// point's Y and Z and the three moments are scaled by 0.001 before the call, and the
			// combined stress lands in sigma_hg_1.
			if ((int)iSagHog==1)
			{
				Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)1, xN_years, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z, 0.001*M_sw, 0.001*M_wv_LC, 0.001*M_wh_LC, z_N, I_y, prCrossSection.Iz, out xfQ, out xGammaS, out xGammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg_1, out xNumErr, prCrossSection.Messages);
			}
			else
			{
				Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)2, xN_years, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z, 0.001*M_sw, 0.001*M_wv_LC, 0.001*M_wh_LC, z_N, I_y, prCrossSection.Iz, out xfQ, out xGammaS, out xGammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg_1, out xNumErr, prCrossSection.Messages);
			}
			// Only the magnitude of the horizontal wave stress component is kept.
			sigma_wh_LC = System.Math.Abs(sigma_wh_LC);
			// Same rule call at the EPP's end point, with the same sag/hog mapping and scaling,
			// giving sigma_hg_2.
			if ((int)iSagHog==1)
			{
				Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)1, xN_years, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z, 0.001*M_sw, 0.001*M_wv_LC, 0.001*M_wh_LC, z_N, I_y, prCrossSection.Iz, out xfQ, out xGammaS, out xGammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg_2, out xNumErr, prCrossSection.Messages);
			}
			else
			{
				Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)2, xN_years, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y, 0.001*((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z, 0.001*M_sw, 0.001*M_wv_LC, 0.001*M_wh_LC, z_N, I_y, prCrossSection.Iz, out xfQ, out xGammaS, out xGammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg_2, out xNumErr, prCrossSection.Messages);
			}
			sigma_wh_LC = System.Math.Abs(sigma_wh_LC);
			// Scales by the plate's bending efficiency percentage; for example, 120 at 80 percent
			// becomes 120*80/100 = 96.
			sigma_hg_1 = sigma_hg_1*((double)(prPlate.BendingEfficiency))/100.0;
			sigma_hg_2 = sigma_hg_2*((double)(prPlate.BendingEfficiency))/100.0;
			// When the rule reports true for this prEPP, both ends get their average. For example,
			// 80 and 120 both become 100, which makes the stress uniform and leaves psi at 1 in
			// the combination step.
			Rules.IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP, out IsVerticallyStiffenedPlateWithin0p7Z1);
			// The cross section is re-read from prPlate's panel; its message list collects
			// diagnostics from the shear calls below.
			prCrossSection = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).prPanel.prCrossSection;
			if (IsVerticallyStiffenedPlateWithin0p7Z1)
			{
				sigma_hg_1 = (sigma_hg_1+sigma_hg_2)/2.0;
				sigma_hg_2 = sigma_hg_1;
			}
			tau_1 = 0.0;
			tau_2 = 0.0;
			// Both unit shear forces are negated, for the stored q_v values and for the shear
			// terms alike.
			q_v_1 = -prEPP.UnitShearForceZStart;
			q_v_2 = -prEPP.UnitShearForceZEnd;
			// Unit shear force times 1000 divided by gross thickness. For example, a start value
			// of -0.5 with gross thickness 20 gives xFshear_1 = 0.5*1000/20 = 25.
			xFshear_1 = -prEPP.UnitShearForceZStart*1000.0/((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness;
			xFshear_2 = -prEPP.UnitShearForceZEnd*1000.0/((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness;
			// Start point shear: TauSW and TauWV give the still-water and wave parts and TauL
			// combines them. TauLEx then recomputes the parts and the combined value from the same
			// inputs, so tau_1 ends up holding the TauLEx result.
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW(0, Q_sw, xFshear_1, out tau_sw, out xNumErr, prCrossSection.Messages);
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV(0, Q_wv_LC, xFshear_1, out tau_wv_LC, out xNumErr, prCrossSection.Messages);
			Rules.MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_TauL(0, xN_years, tau_sw, tau_wv_LC, false, true, out tau_1, out xNumErr, prCrossSection.Messages);
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear_1, Q_sw, Q_wv_LC, out tau_sw, out tau_wv_LC, out tau_1, out xNumErr, prCrossSection.Messages);
			// Same sequence for the end point, leaving tau_2 with the TauLEx result.
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW(0, Q_sw, xFshear_2, out tau_sw, out xNumErr, prCrossSection.Messages);
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV(0, Q_wv_LC, xFshear_2, out tau_wv_LC, out xNumErr, prCrossSection.Messages);
			Rules.MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_TauL(0, xN_years, tau_sw, tau_wv_LC, false, true, out tau_2, out xNumErr, prCrossSection.Messages);
			Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear_2, Q_sw, Q_wv_LC, out tau_sw, out tau_wv_LC, out tau_2, out xNumErr, prCrossSection.Messages);
			// The shear efficiency percentage scales both shear stresses; for example, 50 at 90
			// percent gives 45.
			tau_1 = tau_1*((double)(prPlate.ShearEfficiency))/100.0;
			tau_2 = tau_2*((double)(prPlate.ShearEfficiency))/100.0;
			// The sign is reversed here, so the final records carry the opposite sign to the rule
			// output, while Save_intermediate_data negates them back.
			sigma_hg_1 = sigma_hg_1*-1.0;
			sigma_hg_2 = sigma_hg_2*-1.0;
			// Orders the two end stresses after the sign change; equal values take the else branch
			// with the same outcome. For example, 60 and -20 give max 60 and min -20.
			if (sigma_hg_1>sigma_hg_2)
			{
				max_sigma_hg = sigma_hg_1;
				min_sigma_hg = sigma_hg_2;
			}
			else
			{
				max_sigma_hg = sigma_hg_2;
				min_sigma_hg = sigma_hg_1;
			}
			// sigma_ax is the mean of the two end stresses, so 60 and -20 give 20; only the curved
			// plate check uses it.
			sigma_ax = (sigma_hg_1+sigma_hg_2)/2.0;
			return true;
		}
		/// <summary>
		/// Records one intermediate result per shear force sign value in prPlate's results
		/// container, with the end stresses, the shears and the panel, plate and EPP identifiers.
		/// It must run after Calculate_Stresses in the same outer pass. The normal stresses are
		/// stored with the sign they had before Calculate_Stresses reversed them.
		/// </summary>
		public static bool Save_intermediate_data(ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double tau_1, ref System.Double tau_2, ref System.String loadingConditionString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult plateBucklingIntermediateResult, IRuleService Service = null)
		{
			plateBucklingIntermediateResult = new RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult();
			plateBucklingIntermediateResult.PanelScriptId = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).prPanel.Panel).ScriptId;
			plateBucklingIntermediateResult.PanelName = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).prPanel.Name;
			plateBucklingIntermediateResult.PlateScriptId = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).ScriptId;
			plateBucklingIntermediateResult.PlateName = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).Name;
			plateBucklingIntermediateResult.EppScriptId = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).Id;
			plateBucklingIntermediateResult.XPos = XPositionInmm;
			plateBucklingIntermediateResult.StartY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y;
			plateBucklingIntermediateResult.StartZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z;
			plateBucklingIntermediateResult.EndY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y;
			plateBucklingIntermediateResult.EndZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z;
			plateBucklingIntermediateResult.loadScenario = loadScenarioString;
			plateBucklingIntermediateResult.loadCondition = loadingConditionString;
			plateBucklingIntermediateResult.loadCase = loadCaseString;
			plateBucklingIntermediateResult.SagHog = sagHogString;
			// The sign value is stored by its enum name, matching the PosNeg field of the final
			// records.
			plateBucklingIntermediateResult.PosNeg = posNegSWSF.ToString();
			plateBucklingIntermediateResult.sigma_hg1 = -sigma_hg_1;
			plateBucklingIntermediateResult.sigma_hg2 = -sigma_hg_2;
			plateBucklingIntermediateResult.tau_hg1 = tau_1;
			plateBucklingIntermediateResult.tau_hg2 = tau_2;
			((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).ResultsContainer.AddResult<RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult>(plateBucklingIntermediateResult);
			return true;
		}
		/// <summary>
		/// Builds the in-plane loads for one stress combination. Combination 1 keeps the normal
		/// stress and scales the mean shear by stressComb1FactorTau. Any other value scales the
		/// normal stress and sigma_ax by stressComb2FactorSig and keeps the plain mean shear. The
		/// normal stress goes to sigma_x when LongSideDirection is 1 and to sigma_y otherwise, with
		/// zero in the other direction.
		/// </summary>
		public static bool Specify_Stress_Combination(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Double stressComb2FactorSig, ref System.Double stressComb1FactorTau, ref System.Int32 stressCombination, ref System.Double sigma_ax, ref System.Double max_sigma_hg, ref System.Double min_sigma_hg, ref System.Double tau_1, ref System.Double tau_2, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double sigma_ax_comb, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, IRuleService Service = null)
		{
			// psi stays 1.0 unless max_sigma_hg is non-zero, which also keeps the ratios below
			// from dividing by zero.
			psi_x = 1.0;
			psi_y = 1.0;
			if (stressCombination == 1)
			{
				sigma_ax_comb = sigma_ax;
				if ((int)prEPP.LongSideDirection == 1)
				{
					sigma_x = max_sigma_hg;
					sigma_y = 0.0;
					// For example, tau_1 30, tau_2 50 and factor 0.6 give tau = 0.6*40 = 24.
					tau = stressComb1FactorTau*(tau_1+tau_2)/2.0;
					if (System.Math.Abs(((double)(max_sigma_hg)))>0.0)
					{
						// Stress ratio across the plate: max 100 and min 40 give 0.4. When both
						// are negative, max -40 and min -100 give 2.5.
						psi_x = ((double)(min_sigma_hg))/((double)(max_sigma_hg));
					}
				}
				else
				{
					sigma_x = 0.0;
					// Same rule as the branch above, but the normal stress and its ratio are
					// placed in the y direction.
					sigma_y = max_sigma_hg;
					tau = stressComb1FactorTau*(tau_1+tau_2)/2.0;
					if (System.Math.Abs(((double)(max_sigma_hg)))>0.0)
					{
						psi_y = ((double)(min_sigma_hg))/((double)(max_sigma_hg));
					}
				}
			}
			else
			{
				// For example, factor 0.7 with sigma_ax 20 and max 100 gives sigma_ax_comb 14 and
				// a normal stress of 70, while tau is the plain mean of tau_1 and tau_2.
				sigma_ax_comb = stressComb2FactorSig*sigma_ax;
				if ((int)prEPP.LongSideDirection == 1)
				{
					sigma_x = stressComb2FactorSig*max_sigma_hg;
					sigma_y = 0.0;
					tau = (tau_1+tau_2)/2.0;
					if (System.Math.Abs(((double)(max_sigma_hg)))>0.0)
					{
						psi_x = ((double)(min_sigma_hg))/((double)(max_sigma_hg));
					}
				}
				else
				{
					sigma_x = 0.0;
					sigma_y = stressComb2FactorSig*max_sigma_hg;
					tau = (tau_1+tau_2)/2.0;
					if (System.Math.Abs(((double)(max_sigma_hg)))>0.0)
					{
						psi_y = ((double)(min_sigma_hg))/((double)(max_sigma_hg));
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Sets up the curved plate check. The safety factor S is looked up with both the local
		/// load and bulk carrier stiffener flags false. A new IBCP then receives the panel,
		/// thickness, E, nu, sigma_ax_comb, a zero in the next argument, the shear tau and S.
		/// </summary>
		public static bool Initialize_curved_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Double sigma_ax_comb, ref System.Double tau, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref System.Double t_p_current, ref System.Double E, ref System.Double nu, ref System.Double S, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, IRuleService Service = null)
		{
			S = 1.0;
			exposedToLocalLoads = false;
			specialBulkCarrierStiffener = false;
			// The S = 1.0 set above is replaced by the rule's output here.
			Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			IBCP = new RuleInterfaces.RU_NAV.IBucklingCurvedPlate();
			Rules.Initialize_IBucklingCurvedPlate_OK(prEPP, t_p_current, E, nu, sigma_ax_comb, 0.0, tau, S, IBCP);
			return true;
		}
		/// <summary>
		/// Passes IBCP by ref to CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled;
		/// Create_Results_Object reads IBCP's fields afterwards, so it must come after this call.
		/// </summary>
		public static bool Call_CRUNAVPrescriptive_BucklingCurvedPlateTaksModel_190001(ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{
			CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
			return true;
		}
		/// <summary>
		/// Builds the curved plate record from prEPP geometry, the load inputs, the hull girder
		/// stresses and IBCP's fields after its model has run. Fields that apply only to plane
		/// plates are set to zero, and both psi values to 1.0. The allowable utilisation is looked
		/// up for structural component 1 and written to both the record and IBCP; the caller needs
		/// it on IBCP before dividing eta_act by eta_all.
		/// </summary>
		public static bool Create_Results_Object(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref System.Double Q_wv_LC, ref System.Double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Int32 stressCombination, ref System.Double Q_sw, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double sigma_ax, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double q_v_2, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, ref System.Double t_eff_current, ref System.Double E, ref RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC, ref System.String loadingConditionString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref System.Double eta_all, ref System.Int32 ruleEdition, ref System.Boolean hasPermissibleLoadLimits, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref System.Double S, IRuleService Service = null)
		{
			resultsPBC = new RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP();
			resultsPBC.PlateScriptID = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).ScriptId;
			resultsPBC.Name = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).Name;
			resultsPBC.EPPId = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).Id;
			resultsPBC.XPos = XPositionInmm;
			resultsPBC.StartY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y;
			resultsPBC.StartZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z;
			resultsPBC.EndY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y;
			resultsPBC.EndZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z;
			resultsPBC.b = prEPP.ShortSideLengthBuckling;
			resultsPBC.a = prEPP.LongSideLength;
			// Unlike the plane records, which take s from IBPP, spacing here comes straight from
			// prEPP.
			resultsPBC.s = prEPP.GetSpacing();
			resultsPBC.radius = prEPP.MaxRadius;
			// Computed here as long side over buckling short side, so 2400/800 gives 3; the plane
			// records take alpha from IBPP instead.
			resultsPBC.alpha = resultsPBC.a/resultsPBC.b;
			resultsPBC.t_c = prEPP.CorrosionAddition;
			resultsPBC.t_p = IBCP.t_p;
			resultsPBC.t_p_gr = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness;
			resultsPBC.t_i_n50 = t_eff_current;
			resultsPBC.R_eH_P = IBCP.R_eH_P;
			resultsPBC.loadScenario = loadScenarioString;
			// When the ship's applicable rules report IsOBBEBEX_Offshore and iLoadScenario has
			// value 2, the scenario label is replaced by Transit_SD.
			if (((GALDALOR.ShipRules.Common.ShipApplicableRule)Ship.ApplicableRules).IsOBBEBEX_Offshore && (int)iLoadScenario==2)
			{
				resultsPBC.loadScenario = "Transit_SD";
			}
			resultsPBC.loadCondition = loadingConditionString;
			resultsPBC.loadCase = loadCaseString;
			resultsPBC.SagHog = sagHogString;
			resultsPBC.PosNeg = posNegSWSF.ToString();
			resultsPBC.Msw = M_sw;
			resultsPBC.Mwv = M_wv_LC;
			resultsPBC.Mwh = M_wh_LC;
			resultsPBC.Qsw = Q_sw;
			resultsPBC.Qwv = Q_wv_LC;
			resultsPBC.deltaQmdf = deltaQ_mdf;
			// Stored with the sign set by Calculate_Stresses, which is opposite to the
			// intermediate record.
			resultsPBC.sigma_hg1 = sigma_hg_1;
			resultsPBC.sigma_hg2 = sigma_hg_2;
			resultsPBC.q_v1 = q_v_1;
			resultsPBC.q_v2 = q_v_2;
			resultsPBC.tau1 = tau_1;
			resultsPBC.tau2 = tau_2;
			resultsPBC.stressCombinationCase = stressCombination;
			// sigma_x and sigma_y come from IBCP's axial and second stresses, not from the sigma_x
			// and sigma_y arguments.
			resultsPBC.sigma_x = IBCP.sigma_ax;
			resultsPBC.sigma_y = IBCP.sigma_tg;
			resultsPBC.tau = IBCP.tau;
			resultsPBC.psi_x = 1.0;
			resultsPBC.psi_y = 1.0;
			resultsPBC.tableCase_sigma = IBCP.tableCase_ax.ToString();
			resultsPBC.tableCase_tau = IBCP.tableCase_tau.ToString();
			resultsPBC.K_x = IBCP.K_ax;
			resultsPBC.K_y = IBCP.K_tg;
			resultsPBC.K_tau = IBCP.K_tau;
			resultsPBC.C_x = IBCP.C_ax;
			resultsPBC.C_y = IBCP.C_tg;
			resultsPBC.C_tau = IBCP.C_tau;
			resultsPBC.sigma_cx = IBCP.sigma_cax;
			resultsPBC.sigma_cy = IBCP.sigma_ctg;
			resultsPBC.tau_c = IBCP.tau_c;
			resultsPBC.sigma_E = IBCP.sigma_E;
			resultsPBC.lambda_x = IBCP.lambda_ax;
			resultsPBC.lambda_y = IBCP.lambda_tg;
			resultsPBC.lambda_tau = IBCP.lambda_tau;
			// Plane-plate-only quantities are fixed at zero so the shared record type has defined
			// values for a curved check.
			resultsPBC.c_x = 0.0;
			resultsPBC.c_y = 0.0;
			resultsPBC.lambda_cx = 0.0;
			resultsPBC.lambda_cy = 0.0;
			resultsPBC.F_long = 0.0;
			resultsPBC.F_tran = 0.0;
			resultsPBC.R = 0.0;
			resultsPBC.F = 0.0;
			resultsPBC.H = 0.0;
			resultsPBC.T = 0.0;
			resultsPBC.lambdap_sqr = 0.0;
			resultsPBC.c_1 = 0.0;
			resultsPBC.B = 0.0;
			resultsPBC.S = IBCP.S;
			resultsPBC.gamma_c = IBCP.gamma_c;
			resultsPBC.eta_act = IBCP.eta_act;
			resultsPBC.E = IBCP.E;
			resultsPBC.gamma_c = IBCP.gamma_c;
			resultsPBC.eta_act = IBCP.eta_act;
			// The structural component is always value 1 for the curved record, whatever the panel
			// type.
			Rules.AllowableBucklingUtilizationFactor_OK((RuleInterfaces.RU_NAV.EnumStructuralComponent)1, AC, 0.0, ruleEdition, hasPermissibleLoadLimits, out eta_all);
			resultsPBC.eta_all = eta_all;
			IBCP.eta_all = eta_all;
			return true;
		}
		/// <summary>
		/// Adds the curved record to prEPP before its validity is decided; Update_Results_Object or
		/// its counterpart later sets isValid on the same object reference.
		/// </summary>
		public static bool Add_results_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, IRuleService Service = null)
		{
			prEPP.AddBucklingResult((object)resultsPBC);
			return true;
		}
		/// <summary>
		/// Sets up the plane plate check for a curved panel from the sigma_x, sigma_y, tau and psi
		/// values prepared by Specify_Stress_Combination. S is looked up as for the curved check,
		/// and isBulkCarrier is read from the ship. IBPP receives the panel, thickness, two zeros,
		/// E, nu, the loads, both psi values and S.
		/// </summary>
		public static bool Initialize_plane_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref System.Double t_p_current, ref System.Double E, ref System.Double nu, ref System.Double S, ref System.Boolean exposedToLocalLoads, ref System.Boolean specialBulkCarrierStiffener, ref System.Boolean isBulkCarrier, IRuleService Service = null)
		{
			exposedToLocalLoads = false;
			specialBulkCarrierStiffener = false;
			Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			isBulkCarrier = Rules.IsBulkCarrier(Ship);
			IBPP = new RuleInterfaces.RU_NAV.IBucklingPlanePlate();
			Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p_current, 0.0, 0.0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);
			return true;
		}
		/// <summary>
		/// calcOnlyC_x is set to false by the variables step and is passed by ref to the plane
		/// plate model on every pass.
		/// </summary>
		public static bool Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref System.Boolean calcOnlyC_x, IRuleService Service = null)
		{
			CRUNAVPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
			return true;
		}
		/// <summary>
		/// Builds the plane plate record for a curved panel from prEPP geometry, the load inputs
		/// and IBPP's fields after its model has run. The normal stress table case comes from the x
		/// direction when LongSideDirection is 1 and from y otherwise. Corrugated bulkheads,
		/// horizontal or vertical, use structural component 7 for the allowable utilisation; all
		/// other panels use component 1.
		/// </summary>
		public static bool Create_Results_Objectad46f718_5e66_4909_9638_9cdac528f2d1(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref System.Double Q_wv_LC, ref System.Double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Int32 stressCombination, ref System.Double Q_sw, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double q_v_2, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, ref System.Double t_eff_current, ref System.Double E, ref System.Double bf, ref System.Double bw, ref System.Double bfw, ref RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC, ref System.String loadingConditionString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref System.Double eta_all, ref RuleInterfaces.RU_NAV.EnumStructuralComponent structuralComponent, ref System.Int32 ruleEdition, ref System.Boolean hasPermissibleLoadLimits, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref System.Double S, IRuleService Service = null)
		{
			resultsPBP = new RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP();
			resultsPBP.PlateScriptID = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).ScriptId;
			resultsPBP.Name = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).Name;
			resultsPBP.EPPId = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).Id;
			resultsPBP.XPos = XPositionInmm;
			resultsPBP.StartY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y;
			resultsPBP.StartZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z;
			resultsPBP.EndY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y;
			resultsPBP.EndZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z;
			resultsPBP.b = prEPP.ShortSideLengthBuckling;
			resultsPBP.a = prEPP.LongSideLength;
			// Spacing and alpha are taken from IBPP, so they reflect what the plane initialiser
			// derived rather than the values computed in the curved record.
			resultsPBP.s = IBPP.s;
			resultsPBP.radius = prEPP.MaxRadius;
			resultsPBP.alpha = IBPP.alpha;
			resultsPBP.t_c = prEPP.CorrosionAddition;
			resultsPBP.t_p = IBPP.t_p;
			resultsPBP.t_p_gr = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness;
			resultsPBP.t_i_n50 = t_eff_current;
			resultsPBP.R_eH_P = IBPP.R_eH_P;
			resultsPBP.loadScenario = loadScenarioString;
			if (((GALDALOR.ShipRules.Common.ShipApplicableRule)Ship.ApplicableRules).IsOBBEBEX_Offshore && (int)iLoadScenario==2)
			{
				resultsPBP.loadScenario = "Transit_SD";
			}
			resultsPBP.loadCondition = loadingConditionString;
			resultsPBP.loadCase = loadCaseString;
			resultsPBP.SagHog = sagHogString;
			resultsPBP.PosNeg = posNegSWSF.ToString();
			resultsPBP.Msw = M_sw;
			resultsPBP.Mwv = M_wv_LC;
			resultsPBP.Mwh = M_wh_LC;
			resultsPBP.Qsw = Q_sw;
			resultsPBP.Qwv = Q_wv_LC;
			resultsPBP.deltaQmdf = deltaQ_mdf;
			resultsPBP.sigma_hg1 = sigma_hg_1;
			resultsPBP.sigma_hg2 = sigma_hg_2;
			resultsPBP.q_v1 = q_v_1;
			resultsPBP.q_v2 = q_v_2;
			resultsPBP.tau1 = tau_1;
			resultsPBP.tau2 = tau_2;
			resultsPBP.stressCombinationCase = stressCombination;
			resultsPBP.sigma_x = IBPP.sigma_x;
			resultsPBP.sigma_y = IBPP.sigma_y;
			resultsPBP.tau = IBPP.tau;
			resultsPBP.psi_x = IBPP.psi_x;
			resultsPBP.psi_y = IBPP.psi_y;
			if ((int)prEPP.LongSideDirection == 1)
			{
				resultsPBP.tableCase_sigma = IBPP.tableCase_x.ToString();
			}
			else
			{
				resultsPBP.tableCase_sigma = IBPP.tableCase_y.ToString();
			}
			resultsPBP.tableCase_tau = IBPP.tableCase_tau.ToString();
			resultsPBP.K_x = IBPP.K_x;
			resultsPBP.K_y = IBPP.K_y;
			resultsPBP.K_tau = IBPP.K_tau;
			resultsPBP.C_x = IBPP.C_x;
			resultsPBP.C_y = IBPP.C_y;
			resultsPBP.C_tau = IBPP.C_tau;
			resultsPBP.sigma_cx = IBPP.sigma_cx;
			resultsPBP.sigma_cy = IBPP.sigma_cy;
			resultsPBP.tau_c = IBPP.tau_c;
			resultsPBP.sigma_E = IBPP.sigma_E;
			resultsPBP.lambda_x = IBPP.lambda_x;
			resultsPBP.lambda_y = IBPP.lambda_y;
			resultsPBP.lambda_tau = IBPP.lambda_tau;
			resultsPBP.c_x = IBPP.c_x;
			resultsPBP.c_y = IBPP.c_y;
			resultsPBP.lambda_cx = IBPP.lambda_c_x;
			resultsPBP.lambda_cy = IBPP.lambda_c_y;
			resultsPBP.F_long = IBPP.F_long;
			resultsPBP.F_tran = IBPP.F_tran;
			resultsPBP.R = IBPP.R;
			resultsPBP.F = IBPP.F;
			resultsPBP.H = IBPP.H;
			resultsPBP.T = IBPP.T;
			resultsPBP.lambdap_sqr = IBPP.lambda_p_sqr;
			resultsPBP.c_1 = IBPP.c_1;
			resultsPBP.B = IBPP.B;
			resultsPBP.S = IBPP.S;
			resultsPBP.E = IBPP.E;
			resultsPBP.gamma_c = IBPP.gamma_c;
			resultsPBP.eta_act = IBPP.eta_act;
			structuralComponent = (RuleInterfaces.RU_NAV.EnumStructuralComponent)1;
			// The || short-circuits. When the horizontal test is true the vertical test is not
			// called, so bf and bw keep their earlier values; when it is false, the vertical test
			// refreshes bf and bw.
			if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw) || prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw))
			{
				structuralComponent = (RuleInterfaces.RU_NAV.EnumStructuralComponent)7;
			}
			// eta_all is written to both the record and IBPP, and the caller divides IBPP.eta_act
			// by IBPP.eta_all right after.
			Rules.AllowableBucklingUtilizationFactor_OK(structuralComponent, AC, 0.0, ruleEdition, hasPermissibleLoadLimits, out eta_all);
			resultsPBP.eta_all = eta_all;
			IBPP.eta_all = eta_all;
			return true;
		}
		/// <summary>
		/// Adds the plane record for a curved panel to prEPP; as with the curved record, its
		/// isValid is set afterwards by one of the update steps.
		/// </summary>
		public static bool Add_results_object471f5947_ed04_4c25_b447_027eab618272(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, IRuleService Service = null)
		{
			prEPP.AddBucklingResult((object)resultsPBP);
			return true;
		}
		/// <summary>
		/// Used when the curved check governs. The plane record is marked 0, and the curved record
		/// is marked 1 if thiknessOK holds and 2 otherwise. Only a record marked 1 can become
		/// prEPP's governing result.
		/// </summary>
		public static bool Update_Results_Object(ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, ref System.Boolean thiknessOK, IRuleService Service = null)
		{
			resultsPBP.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)0;
			if (thiknessOK)
			{
				resultsPBC.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1;
			}
			else
			{
				resultsPBC.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)2;
			}
			return true;
		}
		/// <summary>
		/// Makes the curved result prEPP's governing one, but only if the record is marked 1. The
		/// caller has already checked that eta_act/eta_all beats the stored maximum, for example
		/// 0.72/0.9 = 0.8 against a stored 0.65. IBCP.eta_all was set by Create_Results_Object, and
		/// the eta_all argument is not read here.
		/// </summary>
		public static bool Update_EPP(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, ref System.Double eta_all, IRuleService Service = null)
		{
			if (resultsPBC.isValid == (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1)
			{
				prEPP.MaxBucklingUtilisation = IBCP.eta_act/IBCP.eta_all;
				// The interface object and the record are stored together, so prEPP keeps both the
				// model inputs and outputs behind its maximum.
				prEPP.MaxBucklingUtilisationRuleInterfaceObject = (object)IBCP;
				prEPP.MaxBucklingUtilisationResultsObject = (object)resultsPBC;
				prEPP.MaxBucklingUtilisationCurvedPanel = true;
			}
			return true;
		}
		/// <summary>
		/// Counterpart of Update_Results_Object for when the plane check governs: the plane record
		/// gets 1 or 2 from thiknessOK, and the curved record gets 0.
		/// </summary>
		public static bool Update_Results_Object28bc9e7a_197b_4b07_9c46_dbfe0722cbf2(ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC, ref System.Boolean thiknessOK, IRuleService Service = null)
		{
			if (thiknessOK)
			{
				resultsPBP.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1;
			}
			else
			{
				resultsPBP.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)2;
			}
			resultsPBC.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)0;
			return true;
		}
		/// <summary>
		/// Plane counterpart of Update_EPP for curved panels. It applies only to a record marked 1
		/// and marks the stored maximum as not coming from the curved check.
		/// </summary>
		public static bool Update_EPP55563871_0d46_45ca_8aa8_25c4e95cf88c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP, ref System.Double eta_all, IRuleService Service = null)
		{
			if (resultsPBP.isValid == (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1)
			{
				prEPP.MaxBucklingUtilisation = IBPP.eta_act/IBPP.eta_all;
				prEPP.MaxBucklingUtilisationRuleInterfaceObject = (object)IBPP;
				prEPP.MaxBucklingUtilisationResultsObject = (object)resultsPBP;
				prEPP.MaxBucklingUtilisationCurvedPanel = false;
			}
			return true;
		}

		/// <summary>
		/// Plane plate setup for a panel that is not curved; it performs the same steps as
		/// Initialize_plane_plate_interface_object with the arguments in a different order.
		/// </summary>
		public static bool Initialize_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref System.Double t_p_current, ref System.Double E, ref System.Double nu, ref System.Boolean isBulkCarrier, ref System.Double S, ref System.Boolean specialBulkCarrierStiffener, ref System.Boolean exposedToLocalLoads, IRuleService Service = null)
		{
			exposedToLocalLoads = false;
			specialBulkCarrierStiffener = false;
			Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
			isBulkCarrier = Rules.IsBulkCarrier(Ship);
			IBPP = new RuleInterfaces.RU_NAV.IBucklingPlanePlate();
			Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p_current, 0.0, 0.0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);
			return true;
		}
		/// <summary>
		/// Runs the plane plate model on IBPP for a panel that is not curved.
		/// </summary>
		public static bool Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_19000189f4cdb5_1536_4d4a_abf6_ffe8ab18d2f1(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref System.Boolean calcOnlyC_x, IRuleService Service = null)
		{
			CRUNAVPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
			return true;
		}
		/// <summary>
		/// Builds the single record for a panel that is not curved. It follows the same field
		/// mapping and structural component choice as the plane record for curved panels. It starts
		/// by zeroing eta_all and sets isValid itself from thiknessOK, 1 when it passed and 2
		/// otherwise, since there is no competing curved record.
		/// </summary>
		public static bool Create_Results_Object278c564d_8de8_456a_bc56_4819c81b0c11(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref System.Double Q_wv_LC, ref System.Double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Int32 stressCombination, ref System.Double Q_sw, ref System.Double sigma_hg_1, ref System.Double sigma_hg_2, ref System.Double tau_1, ref System.Double tau_2, ref System.Double q_v_1, ref System.Double q_v_2, ref System.Double sigma_x, ref System.Double sigma_y, ref System.Double tau, ref System.Double psi_x, ref System.Double psi_y, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, ref System.Double t_eff_current, ref System.Boolean thiknessOK, ref System.Double E, ref System.Double bf, ref System.Double bw, ref System.Double bfw, ref RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC, ref System.String loadingConditionString, ref System.String loadScenarioString, ref System.String loadCaseString, ref System.String sagHogString, ref System.Double eta_all, ref RuleInterfaces.RU_NAV.EnumStructuralComponent structuralComponent, ref System.Int32 ruleEdition, ref System.Boolean hasPermissibleLoadLimits, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref System.Double S, IRuleService Service = null)
		{
			eta_all = 0.0;
			resultsPB = new RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP();
			resultsPB.PlateScriptID = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).ScriptId;
			resultsPB.Name = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).Name;
			resultsPB.EPPId = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).Id;
			resultsPB.XPos = XPositionInmm;
			resultsPB.StartY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Y;
			resultsPB.StartZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z;
			resultsPB.EndY = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Y;
			resultsPB.EndZ = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z;
			resultsPB.b = prEPP.ShortSideLengthBuckling;
			resultsPB.a = prEPP.LongSideLength;
			resultsPB.s = IBPP.s;
			resultsPB.radius = prEPP.MaxRadius;
			resultsPB.alpha = IBPP.alpha;
			resultsPB.t_c = prEPP.CorrosionAddition;
			resultsPB.t_p = IBPP.t_p;
			resultsPB.t_p_gr = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).GrossThickness;
			resultsPB.t_i_n50 = t_eff_current;
			resultsPB.R_eH_P = IBPP.R_eH_P;
			resultsPB.loadScenario = loadScenarioString;
			if (((GALDALOR.ShipRules.Common.ShipApplicableRule)Ship.ApplicableRules).IsOBBEBEX_Offshore && (int)iLoadScenario==2)
			{
				resultsPB.loadScenario = "Transit_SD";
			}
			resultsPB.loadCondition = loadingConditionString;
			resultsPB.loadCase = loadCaseString;
			resultsPB.SagHog = sagHogString;
			resultsPB.PosNeg = posNegSWSF.ToString();
			resultsPB.Msw = M_sw;
			resultsPB.Mwv = M_wv_LC;
			resultsPB.Mwh = M_wh_LC;
			resultsPB.Qsw = Q_sw;
			resultsPB.Qwv = Q_wv_LC;
			resultsPB.deltaQmdf = deltaQ_mdf;
			resultsPB.sigma_hg1 = sigma_hg_1;
			resultsPB.sigma_hg2 = sigma_hg_2;
			resultsPB.q_v1 = q_v_1;
			resultsPB.q_v2 = q_v_2;
			resultsPB.tau1 = tau_1;
			resultsPB.tau2 = tau_2;
			resultsPB.stressCombinationCase = stressCombination;
			resultsPB.sigma_x = IBPP.sigma_x;
			resultsPB.sigma_y = IBPP.sigma_y;
			resultsPB.tau = IBPP.tau;
			resultsPB.psi_x = IBPP.psi_x;
			resultsPB.psi_y = IBPP.psi_y;
			// The table case for normal stress follows the loaded direction set in
			// Specify_Stress_Combination: x for LongSideDirection 1, y otherwise.
			if ((int)prEPP.LongSideDirection == 1)
			{
				resultsPB.tableCase_sigma = IBPP.tableCase_x.ToString();
			}
			else
			{
				resultsPB.tableCase_sigma = IBPP.tableCase_y.ToString();
			}
			resultsPB.tableCase_tau = IBPP.tableCase_tau.ToString();
			resultsPB.K_x = IBPP.K_x;
			resultsPB.K_y = IBPP.K_y;
			resultsPB.K_tau = IBPP.K_tau;
			resultsPB.C_x = IBPP.C_x;
			resultsPB.C_y = IBPP.C_y;
			resultsPB.C_tau = IBPP.C_tau;
			resultsPB.sigma_cx = IBPP.sigma_cx;
			resultsPB.sigma_cy = IBPP.sigma_cy;
			resultsPB.tau_c = IBPP.tau_c;
			resultsPB.sigma_E = IBPP.sigma_E;
			resultsPB.lambda_x = IBPP.lambda_x;
			resultsPB.lambda_y = IBPP.lambda_y;
			resultsPB.lambda_tau = IBPP.lambda_tau;
			resultsPB.c_x = IBPP.c_x;
			resultsPB.c_y = IBPP.c_y;
			resultsPB.lambda_cx = IBPP.lambda_c_x;
			resultsPB.lambda_cy = IBPP.lambda_c_y;
			resultsPB.F_long = IBPP.F_long;
			resultsPB.F_tran = IBPP.F_tran;
			resultsPB.R = IBPP.R;
			resultsPB.F = IBPP.F;
			resultsPB.H = IBPP.H;
			resultsPB.T = IBPP.T;
			resultsPB.lambdap_sqr = IBPP.lambda_p_sqr;
			resultsPB.c_1 = IBPP.c_1;
			resultsPB.B = IBPP.B;
			resultsPB.S = IBPP.S;
			resultsPB.E = IBPP.E;
			resultsPB.gamma_c = IBPP.gamma_c;
			resultsPB.eta_act = IBPP.eta_act;
			structuralComponent = (RuleInterfaces.RU_NAV.EnumStructuralComponent)1;
			// Same short-circuit as in the curved-panel plane record: bf and bw change only when
			// the horizontal test is false.
			if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw) || prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw))
			{
				structuralComponent = (RuleInterfaces.RU_NAV.EnumStructuralComponent)7;
			}
			Rules.AllowableBucklingUtilizationFactor_OK(structuralComponent, AC, 0.0, ruleEdition, hasPermissibleLoadLimits, out eta_all);
			resultsPB.eta_all = eta_all;
			IBPP.eta_all = eta_all;
			// The validity must be set here, before Update_EPP81feaca3... tests it; otherwise
			// prEPP's maximum would never be updated for plane panels.
			if (thiknessOK)
			{
				resultsPB.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1;
			}
			else
			{
				resultsPB.isValid = (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)2;
			}
			return true;
		}
		/// <summary>
		/// Makes the record for a panel that is not curved prEPP's governing result when it is
		/// marked 1. It is called before the record's required thickness is filled in and before
		/// the record is added to prEPP.
		/// </summary>
		public static bool Update_EPP81feaca3_fbfb_4ffa_a137_466e372cad9c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, ref System.Double eta_all, IRuleService Service = null)
		{
			if (resultsPB.isValid == (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)1)
			{
				prEPP.MaxBucklingUtilisation = IBPP.eta_act/IBPP.eta_all;
				prEPP.MaxBucklingUtilisationRuleInterfaceObject = (object)IBPP;
				prEPP.MaxBucklingUtilisationResultsObject = (object)resultsPB;
				prEPP.MaxBucklingUtilisationCurvedPanel = false;
			}
			return true;
		}
		/// <summary>
		/// Copies the required net plate thickness from IBPP and derives the gross requirement by
		/// adding the plate's corrosion addition, e.g. 10.2 + 3.0 = 13.2, then adds the record to
		/// prEPP. Within this class, only records for panels that are not curved receive these two
		/// fields.
		/// </summary>
		public static bool Add_results_objecte712f469_a823_465a_a1ca_131da50bfd61(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, IRuleService Service = null)
		{
			resultsPB.t_p_req = IBPP.t_p_req;
			resultsPB.t_p_req_gr = IBPP.t_p_req+((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlateBase)prPlate).CorrosionAddition;
			prEPP.AddBucklingResult((object)resultsPB);
			return true;
		}
		/// <summary>
		/// Entry point for one plate, one loading condition and one load case. It always returns
		/// true; the results arrive through prEPP and prPlate, not the return value.
		/// stressComb1FactorTau and stressComb2FactorSig are the combination factors consumed by
		/// Specify_Stress_Combination.
		/// </summary>
		public static bool RunLinkCompiled(ref System.Double M_sw, ref System.Double M_wv_LC, ref System.Double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref System.Double Q_sw_pos, ref System.Double Q_sw_neg, ref System.Double Q_wv_LC, ref System.Double deltaQ_mdf, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double stressComb2FactorSig, ref System.Double stressComb1FactorTau, IRuleService Service = null)
		{
			// A null Service falls back to the global service, so the variables step can read the
			// rule edition and every step receives a service.
			IRuleService iRuleService = Service;
			if (Service == null)
			{
				iRuleService = TaskDiagramBase.GlobalService;
			}
			Service = iRuleService;
			// Plates the rule does not count as contributing to hull girder strength are skipped,
			// and no intermediate or final records are added for them.
			if (Rules.IsPlateContributingToHullGirderStrength(prPlate))
			{
				// Locals shared by all steps. The variables step overwrites most of them, so these
				// declared values matter only for those it leaves alone, such as
				// structuralComponent.
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
				GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
				ListInt stressCombinationArray = null;
				System.Int32 stressCombination = 0;
				System.Double Q_sw = 0.0;
				System.Double Q_v_tot = 0.0;
				System.Boolean isCurved = false;
				System.Double sigma_hg_1 = 0.0;
				System.Double sigma_hg_2 = 0.0;
				System.Double sigma_ax = 0.0;
				System.Double max_sigma_hg = 0.0;
				System.Double min_sigma_hg = 0.0;
				System.Double tau_1 = 0.0;
				System.Double tau_2 = 0.0;
				System.Double q_v_1 = 0.0;
				System.Double q_v_2 = 0.0;
				System.Double sigma_st_1 = 0.0;
				System.Double sigma_st_2 = 0.0;
				System.Double sigma_wt_LC_1 = 0.0;
				System.Double sigma_wt_LC_2 = 0.0;
				System.Double tau_st_1 = 0.0;
				System.Double tau_st_2 = 0.0;
				System.Double tau_wt_LC_1 = 0.0;
				System.Double tau_wt_LC_2 = 0.0;
				System.Double sigma_x = 0.0;
				System.Double sigma_y = 0.0;
				System.Double sigma_ax_comb = 0.0;
				System.Double tau = 0.0;
				System.Double psi_x = 0.0;
				System.Double psi_y = 0.0;
				RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP = null;
				RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP = null;
				RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB = null;
				RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBP = null;
				RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPBC = null;
				RuleInterfaces.RU_NAV.IBucklingVertCorrBhd IBVCB = null;
				System.Double t_p_current = 0.0;
				System.Double t_eff_current = 0.0;
				System.Boolean thiknessOK = false;
				System.Double E = 0.0;
				System.Double nu = 0.0;
				System.Boolean isVerticallyCorrugatedBhd = false;
				System.Double bf = 0.0;
				System.Double bw = 0.0;
				System.Double bfw = 0.0;
				System.Double fm = 0.0;
				System.Double fm_buc = 0.0;
				System.Double M_wv_LC_buc = 0.0;
				GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)0;
				RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC = (RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet)0;
				System.Boolean calcOnlyC_x = false;
				System.String loadingConditionString = "";
				System.String loadScenarioString = "";
				System.String loadCaseString = "";
				System.String sagHogString = "";
				System.Double eta_all = 0.0;
				RuleInterfaces.RU_NAV.EnumStructuralComponent structuralComponent = (RuleInterfaces.RU_NAV.EnumStructuralComponent)0;
				System.Boolean IsVerticallyStiffenedPlateWithin0p7Z1 = false;
				GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface = null;
				GALDALOR.ShipRules.Common.RuleService currentRuleService = null;
				System.Int32 ruleEdition = 0;
				System.Boolean hasPermissibleLoadLimits = false;
				System.Boolean isCollisionBulkhead = false;
				// Must come first, because it builds posNegSWSFArray, prCrossSection, AC,
				// ruleEdition and hasPermissibleLoadLimits, which every later step reads.
				Variables2ae1ee03_b441_4459_a3f8_8b6cc4daa827(ref loadingCondition, ref iLoadCase, ref iLoadScenario, ref iSagHog, ref prEPP, ref Ship, ref prCrossSection, ref posNegSWSFArray, ref stressCombinationArray, ref stressCombination, ref Q_sw, ref Q_v_tot, ref isCurved, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_st_1, ref sigma_st_2, ref sigma_wt_LC_1, ref sigma_wt_LC_2, ref tau_st_1, ref tau_st_2, ref tau_wt_LC_1, ref tau_wt_LC_2, ref sigma_x, ref sigma_y, ref sigma_ax_comb, ref tau, ref psi_x, ref psi_y, ref IBPP, ref IBCP, ref resultsPB, ref resultsPBP, ref resultsPBC, ref IBVCB, ref t_p_current, ref t_eff_current, ref thiknessOK, ref E, ref nu, ref isVerticallyCorrugatedBhd, ref bf, ref bw, ref bfw, ref fm, ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, ref AC, ref calcOnlyC_x, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref IsVerticallyStiffenedPlateWithin0p7Z1, ref ruleServiceInterface, ref currentRuleService, ref ruleEdition, ref hasPermissibleLoadLimits, ref isCollisionBulkhead, Service);
				// Thickness agreement is checked once per run and controls the isValid value of
				// every record produced below.
				Check_thikness(ref prEPP, ref prPlate, ref thiknessOK, Service);
				// Fills isVerticallyCorrugatedBhd, bf and bw once; the result steps may refresh
				// bf, bw and bfw when they test the corrugation again.
				Is_vertically_corrugated_bulkhead_(ref prEPP, ref isVerticallyCorrugatedBhd, ref bf, ref bw, Service);
				// The thicknesses chosen here stay fixed for every pass, in both the curvature
				// test and the interface objects.
				Initilaize_Plate_Thickness(ref prEPP, ref prPlate, ref t_p_current, ref t_eff_current, Service);
				Initialize_Stress_Combination_array(ref stressCombinationArray, Service);
				// Runs once, before the loops, so M_wv_LC_buc and sagHogMwv reflect the moment
				// passed in.
				Adjust_vertical_wave_BM(ref M_wv_LC, ref M_wv_LC_buc, ref sagHogMwv, Service);
				{
					// Outer loop: one pass per shear force sign value, giving one pass for S11A
					// sections and two otherwise.
					System.Int32 posNegIndex = 0;
					System.Int32 posNegCount = posNegSWSFArray.Count;
					for (; posNegIndex<posNegCount; posNegIndex++)
					{
						GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF = (GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum)0;
						posNegSWSF = posNegSWSFArray[posNegIndex];
						// Working values for Calculate_Stresses are reset at the start of each
						// pass, while the shared stresses declared above carry over and are
						// overwritten.
						System.Double xGammaS = 0.0;
						System.Double xGammaW = 0.0;
						System.Double xGammaM = 0.0;
						System.Double xfQ = 0.0;
						System.Int32 xN_years = 0;
						System.Int32 xNumErr = 0;
						System.Double sigma_sw = 0.0;
						System.Double sigma_wv_LC = 0.0;
						System.Double sigma_wh_LC = 0.0;
						System.Double tau_sw = 0.0;
						System.Double tau_wv_LC = 0.0;
						System.Double xFshear_1 = 0.0;
						System.Double xFshear_2 = 0.0;
						RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult plateBucklingIntermediateResult = null;
						// Q_sw from this step feeds the still-water shear terms in
						// Calculate_Stresses during the same pass.
						Calculate_total_shear_force(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref Q_sw, ref Q_v_tot, ref posNegSWSF, Service);
						// Curvature depends only on prEPP and t_p_current, so every pass gives the
						// same answer.
						Check_if_it_is_a_curved_panel(ref prEPP, ref isCurved, ref t_p_current, Service);
						Calculate_Stresses(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref iSagHog, ref Q_wv_LC, ref z_N, ref I_y, ref prEPP, ref prPlate, ref Ship, ref prCrossSection, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref IsVerticallyStiffenedPlateWithin0p7Z1, ref xGammaS, ref xGammaW, ref xGammaM, ref xfQ, ref xN_years, ref xNumErr, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref tau_sw, ref tau_wv_LC, ref xFshear_1, ref xFshear_2, Service);
						// One intermediate record per pass, written before any stress combination
						// is checked.
						Save_intermediate_data(ref XPositionInmm, ref prEPP, ref prPlate, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref plateBucklingIntermediateResult, Service);
						{
							// Inner loop over stress combinations 1 and 2. Each pass adds two
							// records for a curved panel and one for a plane panel, so a non-S11A
							// curved panel adds eight records per run.
							System.Int32 combinationIndex = 0;
							System.Int32 combinationCount = stressCombinationArray.Count;
							for (; combinationIndex<combinationCount; combinationIndex++)
							{
								stressCombination = stressCombinationArray[combinationIndex];
								// Recomputes sigma_x, sigma_y, sigma_ax_comb, tau and both psi
								// values from the same hull girder stresses for each combination.
								Specify_Stress_Combination(ref prEPP, ref stressComb2FactorSig, ref stressComb1FactorTau, ref stressCombination, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref sigma_x, ref sigma_y, ref sigma_ax_comb, ref tau, ref psi_x, ref psi_y, Service);
								// Curved panels are checked both ways, so the check with the
								// higher gamma_c can be chosen as governing.
								if (isCurved)
								{
									// S and the flags are fresh per pass, and both initialisers
									// below write S through the rule lookup.
									System.Double S = 0.0;
									System.Boolean exposedToLocalLoads = false;
									System.Boolean specialBulkCarrierStiffener = false;
									System.Boolean isBulkCarrier = false;
									Initialize_curved_plate_interface_object(ref prEPP, ref sigma_ax_comb, ref tau, ref IBCP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
									Call_CRUNAVPrescriptive_BucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
									// The curved record must be built after the model runs,
									// because it copies IBCP's outputs and sets IBCP.eta_all,
									// which the comparison below divides by.
									Create_Results_Object(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref iLoadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBCP, ref resultsPBC, ref t_eff_current, ref E, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
									Add_results_object(ref prEPP, ref resultsPBC, Service);
									// The plane check reuses sigma_x, sigma_y, tau and psi from
									// Specify_Stress_Combination, whereas the curved check used
									// sigma_ax_comb and tau.
									Initialize_plane_plate_interface_object(ref prEPP, ref Ship, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, ref isBulkCarrier, Service);
									Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001(ref IBPP, ref calcOnlyC_x, Service);
									Create_Results_Objectad46f718_5e66_4909_9638_9cdac528f2d1(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref iLoadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPBP, ref t_eff_current, ref E, ref bf, ref bw, ref bfw, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref structuralComponent, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
									Add_results_object471f5947_ed04_4c25_b447_027eab618272(ref prEPP, ref resultsPBP, Service);
									// The check with the larger gamma_c governs, and a tie goes to
									// the curved check. For example, curved 1.4 against plane 1.2
									// keeps the curved record and marks the plane one 0.
									if (IBCP.gamma_c>=IBPP.gamma_c)
									{
										Update_Results_Object(ref resultsPBP, ref resultsPBC, ref thiknessOK, Service);
										// prEPP's maximum is a running maximum across all passes,
										// starting from whatever prEPP held before this run.
										// Update_EPP then applies it only if the governing record
										// is marked 1.
										if (IBCP.eta_act/IBCP.eta_all>prEPP.MaxBucklingUtilisation)
										{
											Update_EPP(ref prEPP, ref IBCP, ref resultsPBC, ref eta_all, Service);
										}
									}
									else
									{
										Update_Results_Object28bc9e7a_197b_4b07_9c46_dbfe0722cbf2(ref resultsPBP, ref resultsPBC, ref thiknessOK, Service);
										// The plane governing case follows the same comparison,
										// using IBPP's ratio against the stored maximum.
										if (IBPP.eta_act/IBPP.eta_all>prEPP.MaxBucklingUtilisation)
										{
											Update_EPP55563871_0d46_45ca_8aa8_25c4e95cf88c(ref prEPP, ref IBPP, ref resultsPBP, ref eta_all, Service);
										}
									}
								}
								else
								{
									// Plane panel path: one plane check and one record per pass.
									System.Boolean exposedToLocalLoads = false;
									System.Boolean specialBulkCarrierStiffener = false;
									System.Double S = 0.0;
									System.Boolean isBulkCarrier = false;
									Initialize_interface_object(ref prEPP, ref Ship, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref isBulkCarrier, ref S, ref specialBulkCarrierStiffener, ref exposedToLocalLoads, Service);
									Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_19000189f4cdb5_1536_4d4a_abf6_ffe8ab18d2f1(ref IBPP, ref calcOnlyC_x, Service);
									Create_Results_Object278c564d_8de8_456a_bc56_4819c81b0c11(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref iLoadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPB, ref t_eff_current, ref thiknessOK, ref E, ref bf, ref bw, ref bfw, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref structuralComponent, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
									// The governing result is updated before the record is
									// completed and added, so prEPP may briefly reference a record
									// whose required thickness fields the next step fills in.
									if (IBPP.eta_act/IBPP.eta_all>prEPP.MaxBucklingUtilisation)
									{
										Update_EPP81feaca3_fbfb_4ffa_a137_466e372cad9c(ref prEPP, ref IBPP, ref resultsPB, ref eta_all, Service);
									}
									Add_results_objecte712f469_a823_465a_a1ca_131da50bfd61(ref prEPP, ref prPlate, ref IBPP, ref resultsPB, Service);
								}
							}
						}
					}
				}
			}
			// Returns true whether or not the plate was checked.
			return true;
		}
	}
}
