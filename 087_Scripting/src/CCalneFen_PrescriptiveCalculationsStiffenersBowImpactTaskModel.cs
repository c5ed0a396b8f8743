/*
 * Works out the bow impact requirement for one stiffener and records the results on that
 * stiffener. RunLinkCompiled is the entry point and calls the step methods in a fixed order,
 * passing shared state through ref locals. First it resets the pressure outputs and checks whether
 * the stiffener lies in the strengthening zone: at or above Tm scaled by 1000 and, when the
 * cross-section is known, below the forecastle deck height at side. Only side, superstructure-side
 * and sheer-strake stiffeners in that zone go on. For those, the steps gather flare and horizontal
 * angles, rule factors and the impact pressure at mid-span and both ends. They then compute the
 * required web thickness and plastic section modulus and the actual modulus, and attach three
 * result objects to the stiffener.
 */
using System;
using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.GenericType;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Core;
using DShipRules = GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
 


namespace Scripting
{
	/// <summary>
	/// Each step is a static method that communicates only through its ref parameters, so
	/// RunLinkCompiled's locals are the only state carried between steps.
	/// </summary>
	public class CCalneFen_PrescriptiveCalculationsStiffenersBowImpactTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Rule formulas used by the steps are all reached through this shared instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

		///<summary>
		///Initialize
		///</summary>
		public static bool Initialize75c75e1b_705d_454a_9f2f_261ff04f9ba3(ref bool bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Clears the caller's outputs first, so a stiffener that fails the zone or side test
			// returns false and zero pressures rather than whatever values were passed in.
			bowImpactCalculated = false;
			P_FB = 0.0;
			P_FB_aft = 0.0;
			P_FB_fwd = 0.0;
			return true;
		}




		///<summary>
		///Height of strengthening
		///</summary>
		public static bool Height_of_strengtheningff497cd9_1f11_40bd_88b9_4cf5bae401ce([RefDataContext("Ship")] ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double T_BAL, ref double foreCastleDeckHeight, ref bool isInAreaOfStregthening, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Tm is scaled by 1000 so it can be compared directly with the stiffener's Z position.
			T_BAL = Ship.GeneralShipData.Tm * 1000;
			// The lower bound is inclusive: a stiffener exactly at T_BAL counts as inside.
			isInAreaOfStregthening = prStiffener.Stiffener.Position.Z >= T_BAL;
			// The upper bound is only applied when the panel and cross-section are available;
			// otherwise every stiffener at or above T_BAL stays inside with no upper limit.
			if (isInAreaOfStregthening && prStiffener.prPanel != null && prStiffener.prPanel.prCrossSection != null)
			{
				// Subtracting the tolerance excludes stiffeners at the deck itself. For example,
				// with Tm 5.2 (T_BAL 5200) and deck height 9000, Z 7000 is inside, but Z 9000
				// fails 9000 < 9000 - tolerance.
				foreCastleDeckHeight = prStiffener.prPanel.prCrossSection.GetForeCastleDeckHeightAtSide() - GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
				isInAreaOfStregthening = prStiffener.Stiffener.Position.Z < foreCastleDeckHeight;
			}
			
			// Always succeeds; the decision is passed back only through isInAreaOfStregthening.
			return true;
		}




		///<summary>
		///Initialize bow impact result object
		///</summary>
		public static bool Initialize_bow_impact_result_object([RefDataContext("Ship")] ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double T_BAL, ref BowImpactStiffener bowImpactRes, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Initiate result object
			bowImpactRes = new BowImpactStiffener();

			// A new result object is made for each stiffener, so nothing is carried over from an
			// earlier run. xAP takes the same X position that is later used for the mid-span
			// pressure.
			bowImpactRes.Panel = prStiffener.Stiffener.Panel.Name;
			bowImpactRes.Stiffener = prStiffener.Stiffener.Name;
			bowImpactRes.Zpos = prStiffener.Stiffener.Position.Z;
			bowImpactRes.Lpp = Ship.MainDimensions.Lbp;
			bowImpactRes.L = Ship.MainDimensions.L;
			bowImpactRes.T_bal = T_BAL;
			bowImpactRes.T_SC = Ship.MainDimensions.T;
			bowImpactRes.xAP = XPositionInmm;
			bowImpactRes.V = Ship.GeneralShipData.V;
			return true;
		}




		///<summary>
		///Initialize pressure input data
		///</summary>
		public static bool Initialize_pressure_input_data446e08be_238e_4cab_b835_a1012447a93f([RefDataContext("Ship")] ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref BowImpactStiffener bowImpactRes, ref AssessmentType assessment, ref double alpha_bi, ref double alpha_bi_aft, ref double alpha_bi_fwd, ref double PlateAngle, ref double beta_bi, ref double beta_bi_aft, ref double beta_bi_fwd, ref double z_pos, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// This is the only assessment type set here, and it is passed unchanged to every
			// pressure call.
			assessment = AssessmentType.Hull_assessment;
			// The flare angle comes from one of two sources. Under the rule calculator it is
			// derived from the panel geometry at the load calculation point, and the same value is
			// used for all three positions.
			if (prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
			{
				// curAngle gives radians and is converted to degrees. The angle is then measured
				// from vertical: 120 gives alpha 30 through the first branch, and 250 gives |250 -
				// 270| = 20 through the second.
				PlateAngle = prStiffener.prPanel.Panel.curAngle(prStiffener.LCP.Position) * 180 / Math.PI;
				if (PlateAngle <= 180)
				{
					alpha_bi = Math.Abs(90 - PlateAngle);
				}
				else
				{
					alpha_bi = Math.Abs(PlateAngle - 270);
				}
				alpha_bi_aft = alpha_bi;
				alpha_bi_fwd = alpha_bi;
			}
			else
			{
				// Otherwise separate precomputed mid, aft and forward flare angles are read from
				// the load calculation point.
				alpha_bi = prStiffener.LCP.AngleBowImpact;
				alpha_bi_aft = prStiffener.LCP.AngleBowImpactAft;
				alpha_bi_fwd = prStiffener.LCP.AngleBowImpactFwd;
			}
			// Only the mid-span angle is checked, and only for rule editions numbered 201907 or
			// later. The warning is added to ErrorList, but the calculation continues with the
			// same angle.
			if (Ship.ApplicableRules.RuleEdition >= 201907 && alpha_bi > 70)
			{
				
				ErrorList.AddWarning("Flare angle exceeds 70 degrees and is subject to special consideration", "Panel: " + prStiffener.Stiffener.Panel.Name + " Stiffener: " + prStiffener.Stiffener.Name);
					
			}
			// The horizontal-plane angles are always read from the load calculation point,
			// whichever branch supplied alpha.
			beta_bi = prStiffener.LCP.AngleHorizontalPlane;
			beta_bi_aft = prStiffener.LCP.AngleHorizontalPlaneAft;
			beta_bi_fwd = prStiffener.LCP.AngleHorizontalPlaneFwd;
			// Only the mid-span angles are kept in the bow impact result.
			bowImpactRes.alpha = alpha_bi;
			bowImpactRes.beta = beta_bi;
			// The division by 1000 puts z on the scale of Tm for the pressure formula (Z 7000
			// becomes 7.0). This uses the load calculation point's Z, not the stiffener position
			// used for the zone test.
			z_pos = prStiffener.LCP.Position.Z / 1000;
			return true;
		}




		///<summary>
		///Initialize Result Object
		///</summary>
		public static bool Initialize_Result_Object3d3d0639_2cfd_4933_833f_0f4e40927ee0([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, [RefDataContext("LoadingConditions")] ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, ref StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Later steps read their inputs back from this object rather than from locals, for
			// example s, l_shr and l_bdg in the requirement step. It must therefore be filled
			// before those steps run.
			resultsSY = new StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			resultsSY.Name = prStiffener.Stiffener.Name;
			resultsSY.profileType = prStiffener.ProfileTypeName;
			resultsSY.Dimension = prStiffener.DimensionsString;
			resultsSY.stiffCategory = EnumStiffenerCategory.Stiffener.ToString();
			resultsSY.XPos = XPositionInmm;
			resultsSY.YPos = prStiffener.Stiffener.Position.Y;
			resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
			resultsSY.s = prStiffener.Spacing;
			resultsSY.Steel = prStiffener.Steel;
			resultsSY.R_eH = prStiffener.Yield;
			resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
			resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
			// The enum member name is stored as text exactly as it stands.
			resultsSY.loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sea_Losd_Impact.ToString();
			resultsSY.loadCondition = loadingCondition.Name;
			resultsSY.loadCase = loadCase.ToString();
			resultsSY.SagHog = sagHog.ToString();
			resultsSY.DesignLoadSet = "Bow Impact";
			resultsSY.LoadType = "Impact";
			// The spans are taken unchanged from RunLinkCompiled's inputs. Nothing in this file
			// computes them.
			resultsSY.l_shr = l_shr;
			resultsSY.l_bdg = l_bdg;

			// The net web thickness stored here feeds the required plastic modulus calculation
			// later.
			resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
			resultsSY.t_w_act_gross = prStiffener.WebThickness;
			resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
			return true;
		}




		///<summary>
		///Calculate misc. factors
		///</summary>
		public static bool Calculate_misc_factors65857846_f1cf_461a_a57a_92ce7c8de377([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double t_c_p, ref double d_shr, ref double h_w, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// n_s is used later both to compute f_pl and in the required modulus.
			Rules.n_s(prStiffener, out n_s);
			Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
			// Written to resultsSY because the web thickness requirement reads tau_eH from there,
			// not from the local.
			resultsSY.tau_eH = tau_eH;
			// With no attached plating, the plate thickness and its corrosion addition stay zero.
			// d_shr, h_w and the required modulus are then computed with zero plate thickness.
			t_p = 0; t_c_p = 0;
			if (prStiffener.AttacedPlating != null)
			{
				t_p = prStiffener.AttacedPlating.NetThickness;
				t_c_p = prStiffener.AttacedPlating.CorrosionAddition;
			}
			Rules.d_shr_OK(prStiffener.Height, t_p, prStiffener.AngleBetweenWebAndPlate, out d_shr);
			// Stored for the same reason as tau_eH: the requirement step reads d_shr from
			// resultsSY.
			resultsSY.d_shr = d_shr;
			Rules.h_w_OK(prStiffener.StiffenerType, prStiffener.Height, prStiffener.FlangeThickness, prStiffener.CorrosionAdditionFlange, t_c_p, out h_w);
			return true;
		}




		///<summary>
		///Calculate pressure
		///</summary>
		public static bool Calculate_pressurec6a41fb9_ce58_4a66_b414_0a385fc96077([RefDataContext("Ship")] ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, ref BowImpactStiffener bowImpactRes, ref AssessmentType assessment, ref double alpha_bi, ref double alpha_bi_aft, ref double alpha_bi_fwd, ref double beta_bi, ref double beta_bi_aft, ref double beta_bi_fwd, ref double z_pos, ref StiffenerYieldingResults resultsSY, ref double C, ref double h_0, ref double C_f, ref double fwv_uls, ref double fwv_ulsAft, ref double fwv_ulsFwd, ref bool isBowDoor, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// The pressure is evaluated three times: at the stiffener's X position with the mid
			// angles, then at the aft and forward end connections with their own angles, all at
			// the same z_pos. C, h_0 and C_f are overwritten by each call, so after the third call
			// they hold the forward-end values. Those are the values recorded in both result
			// objects.
			isBowDoor = prStiffener.IsBowDoor;
			Rules.P_FB_bi_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha_bi, beta_bi, XPositionInmm, z_pos, isBowDoor, out C, out h_0, out C_f, out fwv_uls, out P_FB);
			Rules.P_FB_bi_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha_bi_aft, beta_bi_aft, prStiffener.Stiffener.EndConnectionAft.XPos2, z_pos, isBowDoor, out C, out h_0, out C_f, out fwv_ulsAft, out P_FB_aft);
			Rules.P_FB_bi_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha_bi_fwd, beta_bi_fwd, prStiffener.Stiffener.EndConnectionFwd.XPos2, z_pos, isBowDoor, out C, out h_0, out C_f, out fwv_ulsFwd, out P_FB_fwd);
			// Half of the mid-span pressure is used as the design pressure, so P_FB 400 gives P
			// 200. The unhalved mid, aft and forward pressures are returned to the caller
			// unchanged.
			resultsSY.P = 0.5 * P_FB;
			bowImpactRes.P_FB = 0.5 * P_FB;
			bowImpactRes.C = C;
			bowImpactRes.C_f = C_f;
			// This is the only place the flag is set to true, so it shows the whole pressure step
			// was reached.
			bowImpactCalculated = true;			
			return true;
		}




		///<summary>
		///Calc. side shell stiffener requirement
		///</summary>
		public static bool Calc_side_shell_stiffener_requirement278fb14e_0f2b_44c4_92bc_13f7a58fe23d([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref double l_shr, ref BowImpactStiffener bowImpactRes, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double d_shr, ref double h_w, ref double t_w_min, ref double Z_pl_min, ref double t_w_min_gr, ref double f_pl, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// All inputs come from resultsSY. This needs P from the pressure step, s and l_shr
			// from result initialisation, and d_shr and tau_eH from the misc-factor step.
			Rules.t_w_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out t_w_min);
			resultsSY.t_w_min_net = t_w_min;
			// The gross requirement is derived from the net one using the web corrosion addition,
			// taking into account whether that addition was overridden.
			Rules.GetGrossRequiredThickness(t_w_min, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_w_min_gr);
			resultsSY.t_w_min_gross = t_w_min_gr;
			bowImpactRes.tw_req_net = t_w_min;

			
			// An overridden f_pl is used only when both the override flag is set and the run comes
			// from the rule calculator. In every other case it is computed from n_s.
			if (prStiffener.IsFplOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
			{
				f_pl = prStiffener.FplOverridden;
			}
			else
			{
				Rules.f_pl_bi_OK(n_s, out f_pl);
			}
			resultsSY.f_pl = f_pl;
			// Reset before the call, so a failed formula cannot leave a previous stiffener's value
			// in place.
			Z_pl_min = 0;
			// The requirement combines the required net web thickness with the actual net web
			// thickness, along with h_w, t_p and f_pl.
			Rules.Z_pl_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.R_eH, n_s, resultsSY.t_w_min_net, resultsSY.t_w_act_net, h_w, t_p, f_pl, out Z_pl_min);
			resultsSY.Z_min_net = Z_pl_min;
			bowImpactRes.Z_pl_req_net = Z_pl_min;
			return true;
		}




		///<summary>
		///Effective net plastic section modulus - Z_act_net
		///</summary>
		public static bool Effective_net_plastic_section_modulus___Z_act_net_73006fc9_0b7b_4aa0_8cf5_4517d3b3091a([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref double Z_pl_act, ref double Z_pl_gr, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// The plate gross thickness is written to the stiffener before the modulus calls,
			// which read it from the stiffener. As in the misc-factor step, with no attached
			// plating the plate thickness is taken as zero.
			prStiffener.PlateGrossThickness = prStiffener.AttacedPlating != null ? prStiffener.AttacedPlating.GrossThickness : 0;
			// The net modulus is the actual value compared against Z_pl_min in the sea impact
			// result.
			Rules.EffectiveNetPlacticModulusOfStiffener(prStiffener, out Z_pl_act);
			resultsSY.Z_act_net = Z_pl_act;
			Rules.EffectiveGrossPlacticModulusOfStiffener(prStiffener, out Z_pl_gr);
			resultsSY.Z_act_gross = Z_pl_gr;
			return true;
		}






		///<summary>
		///Add result object
		///</summary>
		public static bool Add_result_object4e589676_ac10_4e63_8b2f_9a91cd15e1df([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref BowImpactStiffener bowImpactRes, ref StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Runs after every field of both objects has been filled by the earlier steps.
			prStiffener.AddYieldingResult(resultsSY);
			prStiffener.AddBowImpactResult(bowImpactRes);
			return true;
		}




		///<summary>
		///Add sea impact result
		///</summary>
		public static bool Add_sea_impact_result76a1fb2d_feba_4c1d_9b3c_32d12bd2f6af([RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double alpha_bi, ref double beta_bi, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double t_p, ref double d_shr, ref double C, ref double h_0, ref double fwv_uls, ref double Z_pl_min, ref double t_w_min_gr, ref double f_pl, ref double Z_pl_act, ref StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			seaImpactResult = new StiffenerSeaImpactResult();
			seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
			seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
			seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			seaImpactResult.Name = prStiffener.Stiffener.Name;
			seaImpactResult.GoverningReq = "Bow impact";
			seaImpactResult.XPos = XPositionInmm;
			seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
			seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
			seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
			seaImpactResult.Dimension = prStiffener.DimensionsString;
			seaImpactResult.tc_w = prStiffener.CorrosionAdditionWeb;
			seaImpactResult.tc_f = prStiffener.CorrosionAdditionFlange;
			// Utilisation as a percentage: Z_pl_act 450 against Z_pl_min 500 gives 90. A zero
			// requirement gives infinity, or NaN if both are zero, through double division rather
			// than an exception.
			seaImpactResult.RelZ = Z_pl_act / Z_pl_min * 100;
			seaImpactResult.Z_act_net = Z_pl_act;
			seaImpactResult.Z_req_net = Z_pl_min;
			seaImpactResult.tw_act_gr = prStiffener.WebThickness;
			// This record compares gross web thicknesses, while the modulus is compared on net
			// values.
			seaImpactResult.tw_req_gr = t_w_min_gr;
			// This is the halved design pressure, not P_FB.
			seaImpactResult.P = resultsSY.P;
			seaImpactResult.fwv_uls = fwv_uls;
			seaImpactResult.s = prStiffener.Spacing;
			seaImpactResult.R_eH = prStiffener.Yield;
			seaImpactResult.l_bdg = l_bdg;
			seaImpactResult.l_shr = l_shr;
			// A fixed value recorded with the result. It is not passed to the web thickness
			// formula here.
			seaImpactResult.f_shr = 0.7;
			seaImpactResult.d_shr = d_shr;
			seaImpactResult.f_pl = f_pl;
			seaImpactResult.n_s = n_s;
			seaImpactResult.t_p = t_p;
			// C and h_0 here are the values from the forward-end pressure call, the last of the
			// three.
			seaImpactResult.C = C;
			seaImpactResult.h_0 = h_0;
			seaImpactResult.alpha = alpha_bi;
			seaImpactResult.beta = beta_bi;
			// A third result, kept in the stiffener's results container next to the yielding and
			// bow impact results.
			prStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
			return true;
		}




		/// <summary>
		/// Runs the bow impact check for one stiffener in one loading condition and load case. It
		/// always returns true; whether pressure was calculated is reported through
		/// bowImpactCalculated.
		/// </summary>
		public static bool RunLinkCompiled([RefDataContext("Ship")] ref GALDALOR.Nauticus.Hull.Model.Ship Ship, [RefDataContext("Stiffeners")] ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, [RefDataContext("LoadingConditions")] ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, [GetOutOfLink("a2066281-f308-4aac-ab64-821a91763189")] ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, [GetOutOfLink("f011acdf-3f00-4362-a9aa-96be2da3e2fd")] ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, [GetOutOfLink("7f28d82e-0b56-4d8a-b96b-e1d38ec36f09")] ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, [GetOutOfLink("5b3bddb9-049a-4f8f-aabf-e4575da69a25")] ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double l_bdg, ref double l_shr, ref bool bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
			// Falls back to the global service when the caller passes none.
			if (Service==null)
				Service=GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
		// These locals carry intermediate values between the steps; each step reads the ones
		// earlier steps have filled.
		double  T_BAL = 0.0;
		double  foreCastleDeckHeight = 0.0;
		bool isInAreaOfStregthening = false;
		BowImpactStiffener bowImpactRes = null;
		AssessmentType  assessment = AssessmentType.Hull_assessment;
		double  alpha_bi = 0.0;
		double  alpha_bi_aft = 0.0;
		double  alpha_bi_fwd = 0.0;
		double  PlateAngle = 0.0;
		double  beta_bi = 0.0;
		double  beta_bi_aft = 0.0;
		double  beta_bi_fwd = 0.0;
		double  z_pos = 0.0;
		StiffenerYieldingResults  resultsSY = null;
		double  n_s = 0.0;
		double  tau_eH = 0.0;
		double  t_p = 0.0;
		double  t_c_p = 0.0;
		double  d_shr = 0.0;
		double  h_w = 0.0;
		double  C = 0.0;
		double  h_0 = 0.0;
		double  C_f = 0.0;
		double  fwv_uls = 0.0;
		double  fwv_ulsAft = 0.0;
		double  fwv_ulsFwd = 0.0;
		bool isBowDoor = false;
		double  t_w_min = 0.0;
		double  Z_pl_min = 0.0;
		double  t_w_min_gr = 0.0;
		double  f_pl = 0.0;
		double  Z_pl_act = 0.0;
		double  Z_pl_gr = 0.0;
		StiffenerSeaImpactResult  seaImpactResult = null;


		// Resetting must come before the zone test so the outputs are defined even when the
		// stiffener is skipped.
		Initialize75c75e1b_705d_454a_9f2f_261ff04f9ba3(ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, Service);
		Height_of_strengtheningff497cd9_1f11_40bd_88b9_4cf5bae401ce(ref Ship, ref prStiffener, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);
		// Stiffeners outside the strengthening zone get no results at all.
		if (isInAreaOfStregthening)
		{
		// Within the zone, only side, superstructure-side and sheer-strake stiffeners are checked.
		if (prStiffener.IsSide || prStiffener.IsSuperstructureSide || prStiffener.IsSheerStrake)
		{
		// The order matters. The bow impact result must exist before the angle step writes to it.
		// resultsSY must exist before the factor, pressure and requirement steps write to or read
		// from it. The pressure must be set before the requirements, and both result objects must
		// be attached only after everything is filled.
		Initialize_bow_impact_result_object(ref Ship, ref prStiffener, ref XPositionInmm, ref T_BAL, ref bowImpactRes, Service);
		Initialize_pressure_input_data446e08be_238e_4cab_b835_a1012447a93f(ref Ship, ref prStiffener, ref ErrorList, ref bowImpactRes, ref assessment, ref alpha_bi, ref alpha_bi_aft, ref alpha_bi_fwd, ref PlateAngle, ref beta_bi, ref beta_bi_aft, ref beta_bi_fwd, ref z_pos, Service);
		Initialize_Result_Object3d3d0639_2cfd_4933_833f_0f4e40927ee0(ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);
		Calculate_misc_factors65857846_f1cf_461a_a57a_92ce7c8de377(ref prStiffener, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref t_c_p, ref d_shr, ref h_w, Service);
		Calculate_pressurec6a41fb9_ce58_4a66_b414_0a385fc96077(ref Ship, ref prStiffener, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, ref bowImpactRes, ref assessment, ref alpha_bi, ref alpha_bi_aft, ref alpha_bi_fwd, ref beta_bi, ref beta_bi_aft, ref beta_bi_fwd, ref z_pos, ref resultsSY, ref C, ref h_0, ref C_f, ref fwv_uls, ref fwv_ulsAft, ref fwv_ulsFwd, ref isBowDoor, Service);
		Calc_side_shell_stiffener_requirement278fb14e_0f2b_44c4_92bc_13f7a58fe23d(ref prStiffener, ref l_bdg, ref l_shr, ref bowImpactRes, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref d_shr, ref h_w, ref t_w_min, ref Z_pl_min, ref t_w_min_gr, ref f_pl, Service);
		// Comes after the requirement step so both Z_pl_min and Z_pl_act are ready for the sea
		// impact record.
		Effective_net_plastic_section_modulus___Z_act_net_73006fc9_0b7b_4aa0_8cf5_4517d3b3091a(ref prStiffener, ref resultsSY, ref Z_pl_act, ref Z_pl_gr, Service);
		Add_result_object4e589676_ac10_4e63_8b2f_9a91cd15e1df(ref prStiffener, ref bowImpactRes, ref resultsSY, Service);
		Add_sea_impact_result76a1fb2d_feba_4c1d_9b3c_32d12bd2f6af(ref prStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref alpha_bi, ref beta_bi, ref resultsSY, ref n_s, ref t_p, ref d_shr, ref C, ref h_0, ref fwv_uls, ref Z_pl_min, ref t_w_min_gr, ref f_pl, ref Z_pl_act, ref seaImpactResult, Service);
		}
		}
		// Returns true whether or not the stiffener was checked.
		return true;
		}
	}
}
