/*
 * Checks whether a stiffener span lies in the bow-impact strengthening zone and, for side or
 * sheer-strake spans there, works out its actual and required bow-impact scantlings. The zone runs
 * from the ballast draught up to just below the forecastle deck at side. RunLinkCompiled calls
 * every step in a fixed order and passes values between them through ref locals. Two result
 * objects carry values between steps: StiffenerYieldingResults (read back by the requirement
 * formulas) and BowImpact (per load point). The span's LCPs are changed along the way: their
 * pressures are reset and then overwritten, and the span's LCP reference is saved and later
 * restored. The finished records end up on the span: per-LCP bow-impact entries, a sea-impact
 * result and a yielding result.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull;

namespace Scripting
{
	/// <summary>
	/// Each step is a static method that returns true and passes its results through ref
	/// parameters, so the steps share no instance state.
	/// </summary>
	public class CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Shortcut to the singleton rule library whose *_OK and P_BowImpact methods do the rule
		/// formulas.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		///<summary>
		///Determine the height to which strengthening is required 
		///</summary>
		public static bool Height_of_strengthening0579f6df_5d3c_4a13_bc1e_c8f99f73c2d9(ref Ship Ship, ref PrStiffenerSpan prStiffenerSpan, ref double T_BAL, ref double foreCastleDeckHeight, ref bool isInAreaOfStregthening, IRuleService Service = null)
		{
			// The ballast draught is taken from the ship's Tm; the span's Z values below are
			// divided by 1000 so they are on the same scale as this value.
			T_BAL = Ship.GeneralShipData.Tm; 
			// The span counts as reaching the zone if either end is at or above the draught.
			// Example: ends at Z 8000 and 12000 with T_BAL 9.5 give max 12.0 >= 9.5, so true.
			isInAreaOfStregthening = Math.Max(prStiffenerSpan.StartPoint.Z/1000, prStiffenerSpan.EndPoint.Z/1000) >= T_BAL;
			// Without a panel or cross-section, the draught test alone decides and
			// foreCastleDeckHeight keeps its incoming value.
			if (isInAreaOfStregthening && prStiffenerSpan.prPanel != null && prStiffenerSpan.prPanel.prCrossSection != null)
			{
				// The tolerance lowers the limit slightly, so a span whose lowest point sits
				// exactly at deck height falls outside the zone.
				foreCastleDeckHeight = prStiffenerSpan.prPanel.prCrossSection.GetForeCastleDeckHeightAtSide() - MConst.TOLERANCE;
				// MinZ is compared unscaled with the deck height, so this test replaces the
				// draught result rather than combining with it.
				isInAreaOfStregthening = prStiffenerSpan.MinZ < foreCastleDeckHeight;
			}
			return true;
		}
		///<summary>
		///Initialize Results Object
		///</summary>
		public static bool Initialize_Result_Objectb17b55cd_4592_48ba_9f25_1e8db7426d60(ref PrStiffenerSpan prStiffenerSpan, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{
			// A fresh yielding record is made on each call. Later steps fill in more fields, and
			// the requirement formulas read spacing and span lengths back from it.
			resultsSY = new StiffenerYieldingResults();
			resultsSY.StiffenerScriptID	= prStiffenerSpan.ScriptId;
			resultsSY.Name	= prStiffenerSpan.Name;
			resultsSY.SpanId	= prStiffenerSpan.SpanId;
			resultsSY.profileType	= prStiffenerSpan.ProfileTypeName;
			resultsSY.Dimension	= prStiffenerSpan.DimensionsString;
			// Category, scenario, design load set and load type are fixed labels for this
			// bow-impact check, whatever the loading condition passed in.
			resultsSY.stiffCategory	= EnumStiffenerCategory.Normal.ToString();
			resultsSY.XPos	= XPositionInmm;
			resultsSY.YPos	= prStiffenerSpan.PcLCP.pcPosition.Y;
			resultsSY.ZPos	= prStiffenerSpan.PcLCP.pcPosition.Z;
			resultsSY.StartY	= prStiffenerSpan.MinY;
			resultsSY.StartZ	= prStiffenerSpan.MinZ;
			resultsSY.EndY	= prStiffenerSpan.MaxY;
			resultsSY.EndZ	= prStiffenerSpan.MaxZ;
			resultsSY.s	= prStiffenerSpan.Spacing;
			resultsSY.Steel	= prStiffenerSpan.Steel;
			resultsSY.t_c_w	= prStiffenerSpan.CorrosionAdditionWeb;
			resultsSY.t_c_f	= prStiffenerSpan.CorrosionAdditionFlange;
			resultsSY.loadScenario	= CSRHLoadScenarioEnum.HarbourAndSeaCond.ToString();
			resultsSY.loadCondition	= loadingCondition.Name;
			resultsSY.loadCase	= loadCase.ToString();
			resultsSY.SagHog	= sagHog.ToString();
			resultsSY.DesignLoadSet	= "Bow Impact";
			resultsSY.LoadType	= "Impact";
			// Bending and shear span lengths come from the caller. The requirement steps read them
			// from here, not from their own parameters.
			resultsSY.l_bdg	= l_bdg;
			resultsSY.l_shr	= l_shr;
			resultsSY.t_w_act_net	= prStiffenerSpan.WebThicknessNet;
			resultsSY.tw_act_gr	= prStiffenerSpan.WebThickness;
			resultsSY.Phi_w	= prStiffenerSpan.AngleBetweenWebAndPlate;
			return true;
		}
		///<summary>
		///Variables for plastic sect mod (Z_pl_act)
		///</summary>
		public static bool Variables_for_plastic_sect_mod17c37159_6253_4366_ae95_bcea9c52a9de(ref PrStiffenerSpan prStiffenerSpan, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double f_bdg, ref double C_s, IRuleService Service = null)
		{
			// n_s is fixed at 2.0 and is the only input the rule library gets for computing f_bdg.
			n_s = 2.0;
			// A user-set f_bdg is honoured only when running from the rule calculator; otherwise
			// the rule value is always computed.
			if (prStiffenerSpan.IsFbdgOverridden && prStiffenerSpan.prPanel.prCrossSection.IsRunningFromRuleCalculator)
			{
				f_bdg = prStiffenerSpan.FbdgOverridden;
			}
			else
			{
				Rules.f_bdg_ForePart_OK(n_s, out f_bdg);
			}
			resultsSY.f_bdg	= f_bdg;
			// C_s and the yield stress R_eH are stored on the record because the plastic-modulus
			// requirement reads them from there.
			C_s = 0.9;
			resultsSY.C_s	= C_s;
			resultsSY.R_eH	= prStiffenerSpan.Yield;
			return true;
		}
		///<summary>
		///Effective net plastic section modulus = Z_act_net
		///</summary>
		public static bool Effective_net_plastic_section_modulus___Z_act_net_697d89f6_9563_4b47_8c49_3a7be2231516(ref PrStiffenerSpan prStiffenerSpan, ref double l_shr, ref StiffenerYieldingResults resultsSY, ref double t_w, ref double h_w, ref double f_w, ref double beta, ref double gamma, ref double A_f, ref double h_f_ctr, ref double phi_w, ref double b_f, ref double b_f_ctr, ref double f_b, ref double t_f, ref double Z_pl_act_impact, ref bool useTables, IRuleService Service = null)
		{
			// Net scantlings are used here; the gross method below repeats the same steps with
			// gross values.
			t_w = prStiffenerSpan.WebThicknessNet;
			// Web factor 0.75, raised to 1.0 for flat-plate stiffeners.
			f_w = 0.75;
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { f_w = 1.0; }
			f_b = 0.8;
			// Table dimensions are tried first. When the lookup returns false, web height, flange
			// size and flange centroid are derived from the span geometry below.
			useTables = Rules.BulbDimensionsNet_OK(prStiffenerSpan, prStiffenerSpan.StType, out h_w, out b_f, out t_f, out b_f_ctr, out h_f_ctr);
			if (useTables == false)
			{
				h_w = 0.0;
				// Troughs, asymmetric troughs and the fallback case subtract the net flange
				// thickness from the height; plates use the full height; bulbs use WebHeight.
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough || prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AsymmetricTrough) { h_w = prStiffenerSpan.Height - prStiffenerSpan.FlangeThicknessNet; }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { h_w = prStiffenerSpan.Height; }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { h_w = prStiffenerSpan.WebHeight; }
				else { h_w = prStiffenerSpan.Height - prStiffenerSpan.FlangeThicknessNet; }
				// For StType 36, the full height is used as the web height, replacing the
				// type-based choice above.
				if (prStiffenerSpan.StType == 36)
				{
					h_w = prStiffenerSpan.Height;
				}
				// Bulbs use equivalent flange thickness and breadth in place of the actual flange
				// values.
				t_f = prStiffenerSpan.FlangeThicknessNet;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { t_f = prStiffenerSpan.EquivalentBulbFlangeThicknessNet; }
				b_f = prStiffenerSpan.FlangeBreadthNet;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { b_f = prStiffenerSpan.EquivalentBulbFlangeBreadthNet; }
				// Flange centroid height is the height minus half the flange thickness. Example:
				// height 300 and t_f 15 give 292.5.
				h_f_ctr = prStiffenerSpan.Height - 0.5 * t_f;
				if (prStiffenerSpan.StType == 36)
				{
					// For StType 36 a further 12.0 is subtracted. Example: 300 - 12 - 7.5 = 280.5.
					h_f_ctr = prStiffenerSpan.Height - 12.0 - 0.5 * t_f;
				}
				// Flange centroid offset from the web applies only to troughs and bulbs and uses
				// the gross WebThickness. Example: b_f 90 and web 10 give 40.
				b_f_ctr = 0.0;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough) { b_f_ctr = 0.5 * (b_f - prStiffenerSpan.WebThickness); }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { b_f_ctr = 0.5 * (b_f - prStiffenerSpan.WebThickness); }
				// A web wider than the flange would give a negative offset, so it is clamped to
				// zero.
				b_f_ctr = Math.Max(b_f_ctr, 0.0);
			}
			// beta stays 0.5 except for troughs, where the formula result is capped at 0.5, so
			// beta never exceeds 0.5.
			beta = 0.5;
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough) { beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1e6 + t_w / (2 * b_f); beta = Math.Min(beta, 0.5); }
			// Example: beta 0.5 gives (1 + sqrt(9)) / 4 = 1.0; beta 0 gives about 0.683.
			gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
			A_f = b_f * t_f;
			// Flat plates have no flange, so their flange area is zeroed even if b_f and t_f were
			// filled.
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { A_f = 0.0; }
			phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;
			Z_pl_act_impact = -1;
			Rules.Z_pl_impact_OK(f_w, h_w, t_w, gamma, A_f, h_f_ctr, b_f_ctr, phi_w, out Z_pl_act_impact);
			// This net value is the one RunLinkCompiled later passes as the actual modulus for the
			// sea-impact result.
			resultsSY.Z_act_net	= Z_pl_act_impact;
			return true;
		}
		///<summary>
		///Effective gross plastic section modulus = Z_act_gr
		///</summary>
		public static bool Effective_gross_plastic_section_modulus___Z_act_gr_efbd0678_b19a_4fee_930f_0f6c37a15017(ref PrStiffenerSpan prStiffenerSpan, ref double l_shr, ref StiffenerYieldingResults resultsSY, ref double f_w, ref double beta, ref double gamma, ref double h_f_ctr, ref double phi_w, ref double b_f_ctr, ref double f_b, ref bool useTables, ref double t_w_gr, ref double h_w_gr, ref double A_f_gr, ref double b_f_gr, ref double t_f_gr, ref double Z_pl_gr_impact, IRuleService Service = null)
		{
			// Gross web thickness; the steps match the net method, but with gross flange and web
			// values.
			t_w_gr = prStiffenerSpan.WebThickness;
			f_w = 0.75;
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { f_w = 1.0; }
			f_b = 0.8;
			// f_w, f_b, beta, gamma, h_f_ctr, b_f_ctr, phi_w and useTables are shared ref locals,
			// so after this call they hold gross-based values, not net ones.
			useTables = Rules.BulbDimensionsGross_OK(prStiffenerSpan, prStiffenerSpan.StType, out h_w_gr, out b_f_gr, out t_f_gr, out b_f_ctr , out h_f_ctr);
			if (useTables == false)
			{
				h_w_gr = 0.0;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough || prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AsymmetricTrough) { h_w_gr = prStiffenerSpan.Height - prStiffenerSpan.FlangeThickness; }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { h_w_gr = prStiffenerSpan.Height; }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { h_w_gr = prStiffenerSpan.WebHeight; }
				else { h_w_gr = prStiffenerSpan.Height - prStiffenerSpan.FlangeThickness; }
				if (prStiffenerSpan.StType == 36)
				{
					h_w_gr = prStiffenerSpan.Height;
				}
				t_f_gr = prStiffenerSpan.FlangeThickness;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { t_f_gr = prStiffenerSpan.EquivalentBulbFlangeThickness; }
				b_f_gr = prStiffenerSpan.FlangeBreadth;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { b_f_gr = prStiffenerSpan.EquivalentBulbFlangeBreadth; }
				h_f_ctr = prStiffenerSpan.Height - 0.5 * t_f_gr;
				if (prStiffenerSpan.StType == 36)
				{
					h_f_ctr = prStiffenerSpan.Height - 12.0 - 0.5 * t_f_gr;
				}
				b_f_ctr = 0.0;
				if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough) { b_f_ctr = 0.5 * (b_f_gr - prStiffenerSpan.WebThickness); }
				else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb) { b_f_ctr = 0.5 * (b_f_gr - prStiffenerSpan.WebThickness); }
				b_f_ctr = Math.Max(b_f_ctr, 0.0);
			}
			beta = 0.5;
			// Same trough formula as the net case, fed with gross thicknesses and breadth; still
			// capped at 0.5.
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Trough) { beta = Math.Pow(t_w_gr, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f_gr, 2) * t_f_gr * h_f_ctr) * 1e6 + t_w_gr / (2 * b_f_gr); beta = Math.Min(beta, 0.5); }
			gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
			A_f_gr = b_f_gr * t_f_gr;
			if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Plate) { A_f_gr = 0.0; }
			phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;
			Z_pl_gr_impact = -1;
			Rules.Z_pl_impact_OK(f_w, h_w_gr, t_w_gr, gamma, A_f_gr, h_f_ctr, b_f_ctr, phi_w, out Z_pl_gr_impact);
			// Only Z_act_gr on the record receives the gross modulus; Z_pl_gr_impact is not used
			// again.
			resultsSY.Z_act_gr	= Z_pl_gr_impact;
			return true;
		}
		///<summary>
		///Variables for web thickness
		///</summary>
		public static bool Variables_for_web_thickness3d878ac4_c8e0_4211_999c_a4f8dc8c11e0(ref PrStiffenerSpan prStiffenerSpan, ref StiffenerYieldingResults resultsSY, ref double t_p, ref double tc_stf, ref double tc_pl, ref double d_shr, ref double C_t, ref double tau_eH, IRuleService Service = null)
		{
			// With no attached plating, a plate thickness of zero goes into the d_shr formula.
			t_p = 0;
			if (prStiffenerSpan.AttacedPlating != null)
			{
				t_p = prStiffenerSpan.AttacedPlating.NetThickness;
			}
			// The stiffener corrosion addition passed to d_shr is the flange value, not the web
			// value.
			tc_stf = prStiffenerSpan.CorrosionAdditionFlange;
			tc_pl = prStiffenerSpan.CorrosionAdditionPlate;
			// Effective shear depth comes from the height, plate thickness, both corrosion
			// additions and the web angle, and is stored on the record for the web requirement.
			Rules.d_shr_OK(prStiffenerSpan.Height, t_p, tc_stf, tc_pl, prStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
			resultsSY.d_shr	= d_shr;
			// C_t is fixed at 1.0; tau_eH is derived from the yield stress. Both are read back
			// from the record by the web-thickness requirement.
			C_t = 1.0;
			resultsSY.C_t	= C_t;
			Rules.tau_eH_OK(prStiffenerSpan.Yield, out tau_eH);
			resultsSY.tau_eH	= tau_eH;
			return true;
		}
		///<summary>
		///Initialize
		///</summary>
		public static bool Initializebe7dbf1f_905a_4acf_b9c3_77218f6da00f(ref PrStiffenerSpan prStiffenerSpan, ref PrLCP origLCP, ref int middleLCP, ref double count, ref double middle_y, ref double middle_z, ref double middle_gamma_wl, ref double middle_alpha_wl, ref double middle_f_FB, ref double middle_h0, ref double middle_h_fb, IRuleService Service = null)
		{
			// The current LCP reference is kept so Calculate_design_pressure can put it back after
			// the per-LCP loop.
			origLCP = null;
			origLCP = prStiffenerSpan.LCP;
			//Reset lcp pressures (to avoid sum with previous calculations).
			prStiffenerSpan.ResetLCPPressures();
			// Count / 2 is integer division, so Math.Round has no effect. count starts at 0, so
			// the middle LCP is the one at 0-based index Count/2. For example, 5 LCPs give 2,
			// the third LCP (index 2). With a single LCP this gives 0, the only LCP.
			middleLCP = (int)Math.Round((double)(prStiffenerSpan.LCPList.Count / 2));
			// Starts at 0 so that it is a 0-based index, matched against middleLCP in
			// Save_calculated_pressure.
			count = 0.0;
			// If the LCP list is empty, these middle values stay zero and are reported as zeros in
			// the sea-impact result.
			middle_y = 0.0;
			middle_z = 0.0;
			middle_gamma_wl = 0.0;
			middle_alpha_wl = 0.0;
			middle_f_FB = 0.0;
			middle_h0 = 0.0;
			middle_h_fb   = 0.0;
			return true;
		}
		///<summary>
		///Initialize pressure input data
		///</summary>
		public static bool Initialize_pressure_input_data5171502d_9ce7_42ed_bd2c_5f9f2978b583(ref PrStiffenerSpan prStiffenerSpan, ref PrLCP curLCP, ref double gamma_wl, ref double alpha_wl, ref double z_pos, ref double z_deck, ref double y_deck, IRuleService Service = null)
		{
			// In the rule calculator the waterline angle comes from the panel curve at the
			// stiffener's LCP position, converted from radians to degrees. Otherwise it is 90
			// minus the LCP's bow-impact angle; for example, 30 gives 60.
			if (prStiffenerSpan.prPanel.prCrossSection.IsRunningFromRuleCalculator)
				gamma_wl = prStiffenerSpan.prPanel.Panel.curAngle(prStiffenerSpan.PrTrvStiffener.LCP.Position) * 180.0 / Math.PI;
			else
				gamma_wl = 90.0 - curLCP.AngleBowImpact;
			alpha_wl = curLCP.AngleHorizontalPlane;
			// LCP height converted to the same scale as the draughts.
			z_pos  = curLCP.pcPosition.Z / 1000.0;
			z_deck = 0.0;
			y_deck = 0.0;
			// Fills the highest deck corner coordinates; both are scaled by 1/1000 afterwards.
			prStiffenerSpan.prPanel.prCrossSection.GetHighestDeckCorner(ref y_deck, ref z_deck);
			y_deck = y_deck / 1000.0;
			z_deck = z_deck / 1000.0;
			return true;
		}
		///<summary>
		///Initialize
		///</summary>
		public static bool Initialize_Bow_Impactf16274b8_c5f9_4673_8edc_a02aaabd2223(ref Ship Ship, ref PrStiffenerSpan prStiffenerSpan, ref double XPositionInmm, ref double T_BAL, ref PrLCP curLCP, ref double gamma_wl, ref double alpha_wl, ref double z_pos, ref double z_deck, ref BowImpactStiffener bowImpactStiff, ref BowImpact bowImpact, IRuleService Service = null)
		{
			// Two objects get the same rule inputs. bowImpactStiff is the per-LCP record, which
			// also carries names and the unscaled Zpos; bowImpact is the one handed to the rule
			// calculation.
			bowImpactStiff = new BowImpactStiffener();
			bowImpactStiff.Panel		   = prStiffenerSpan.prPanel.Name;
			bowImpactStiff.Stiffener		= prStiffenerSpan.Name;
			bowImpactStiff.Zpos = curLCP.pcPosition.Z;
			bowImpactStiff.Lpp			  = Ship.MainDimensions.Lbp;
			bowImpactStiff.L				= Ship.MainDimensions.L;
			bowImpactStiff.T_SC		  	  = Ship.MainDimensions.T;
			bowImpactStiff.T_bal			  = T_BAL;
			bowImpactStiff.V				  = Ship.GeneralShipData.V;
			// The caller's X position is divided by 1000 to match the other lengths.
			bowImpactStiff.xAP			 = XPositionInmm / 1000;
			// Freeboard height is the deck height above the scantling draught T, not above T_BAL.
			// Example: z_deck 25.0 and T 12.0 give 13.0.
			bowImpactStiff.h_fb	 = z_deck - Ship.MainDimensions.T;
			// Height of the load point above T. Example: z_pos 14.5 and T 12.0 give 2.5; a point
			// below T gives a negative value.
			bowImpactStiff.h_0			 = z_pos  - Ship.MainDimensions.T;
			bowImpactStiff.alfa_wl		  = alpha_wl;
			bowImpactStiff.gamma_wl		 = gamma_wl;

			bowImpact = new BowImpact();
			bowImpact.Lpp			  = Ship.MainDimensions.Lbp;
			bowImpact.L				= Ship.MainDimensions.L;
			bowImpact.T_SC		  	  = Ship.MainDimensions.T;
			bowImpact.T_bal			  = T_BAL;
			bowImpact.V				  = Ship.GeneralShipData.V;
			bowImpact.xAP			 = XPositionInmm / 1000;
			bowImpact.h_fb	 = z_deck - Ship.MainDimensions.T;
			bowImpact.h_0			 = z_pos  - Ship.MainDimensions.T;
			bowImpact.alfa_wl		  = alpha_wl;
			bowImpact.gamma_wl		 = gamma_wl;
			return true;
		}
		///<summary>
		///Calculate pressure
		///</summary>
		public static bool Calculate_pressure5595cefd_9712_4bbf_9838_04e19ac88073(ref BowImpactStiffener bowImpactStiff, ref BowImpact bowImpact, IRuleService Service = null)
		{
			// The rule call fills P_FB, f_FB, c_FB and V_im on bowImpact; these are copied to the
			// per-LCP record so that it holds them as well.
			Rules.P_BowImpact(bowImpact);
			bowImpactStiff.P_FB			= bowImpact.P_FB;
			bowImpactStiff.f_FB			= bowImpact.f_FB;
			bowImpactStiff.c_FB			= bowImpact.c_FB;
			bowImpactStiff.V_im			= bowImpact.V_im;
			return true;
		}
		///<summary>
		///Save calculated pressure
		///</summary>
		public static bool Save_calculated_pressure(ref int middleLCP, ref double count, ref double middle_y, ref double middle_z, ref double middle_gamma_wl, ref double middle_alpha_wl, ref double middle_f_FB, ref double middle_h0, ref double middle_h_fb, ref PrLCP curLCP, ref double gamma_wl, ref BowImpact bowImpact, IRuleService Service = null)
		{
			//Pressures
			curLCP.PCurrentS			= 0;
			// The impact pressure is written as the dynamic part and the total, with the static
			// and reduced static parts zeroed, so the design-pressure step sees pure impact load.
			curLCP.PCurrentD		   = bowImpact.P_FB;
			curLCP.PCurrentSred		 = 0;
			curLCP.PCurrentTot		  = bowImpact.P_FB;
			// count is a double compared with the int index. Example: 5 LCPs give middleLCP 2,
			// which matches on the third call.
			if (count == middleLCP)
			{
				middle_y			= curLCP.pcPosition.Y;
				middle_z			= curLCP.pcPosition.Z;
				// Angles and heights are read back from bowImpact, so the middle values match
				// exactly what fed the pressure formula.
				middle_gamma_wl	 = bowImpact.gamma_wl;
				middle_alpha_wl	 = bowImpact.alfa_wl;
				middle_f_FB		 = bowImpact.f_FB;
				middle_h0		 = bowImpact.h_0;
				middle_h_fb   	 = bowImpact.h_fb;
			}
			// Incremented after the comparison, so the first call is treated as index 0.
			count = count + 1;
			return true;
		}
		///<summary>
		///Add result object
		///</summary>
		public static bool Add_result_object7e39d318_fe8c_4fb2_a8d5_c7dbbfef5b56(ref PrStiffenerSpan prStiffenerSpan, ref BowImpactStiffener bowImpactStiff, IRuleService Service = null)
		{
			// One bow-impact record is stored on the span per LCP, whatever the pressure.
			prStiffenerSpan.AddBowImpactResult(bowImpactStiff);
			return true;
		}
		///<summary>
		///Calculate design pressure
		///</summary>
		public static bool Calculate_design_pressure(ref PrStiffenerSpan prStiffenerSpan, ref PrLCP origLCP, ref double p_tot, ref double p_s, ref double p_d, IRuleService Service = null)
		{
			// Outputs are zeroed first. The rule then evaluates the span's PcLCPList for external
			// pressure, after the loop has written impact pressures onto the LCPs.
			p_tot = 0.0;
			p_s   = 0.0;
			p_d   = 0.0;
			Rules.p_trvStiffener_OK(prStiffenerSpan.PcLCPList, PressureSideEnum.External, out p_s, out p_d, out p_tot);
			// Restores the LCP reference captured in Initialize.
			prStiffenerSpan.LCP = origLCP;
			return true;
		}
		///<summary>
		///Calc side shell stiffener - web req
		///</summary>
		public static bool Calc_side_shell_stiffener_web_req6ef29eec_8917_4cd8_9253_304d5bb70fed(ref double l_shr, ref StiffenerYieldingResults resultsSY, ref double d_shr, ref double C_t, ref double tau_eH, ref double p_tot, ref double t_w_net, IRuleService Service = null)
		{
			// Apart from p_tot, every input is read from resultsSY rather than from the ref
			// parameters, so the record must be filled by the earlier steps before this runs.
			Rules.t_w_BowImpact_OK(p_tot, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.C_t, resultsSY.tau_eH, out t_w_net);
			return true;
		}
		///<summary>
		///Calc side shell stiffener - plastic sect mod
		///</summary>
		public static bool Calc_side_shell_stiffener_plastic_sect_modd0cf8d8f_d95f_4508_b75c_ecae91bd16fe(ref double l_bdg, ref StiffenerYieldingResults resultsSY, ref double f_bdg, ref double C_s, ref double p_tot, ref double Z_pl_net, IRuleService Service = null)
		{
			// f_bdg, C_s and R_eH come from resultsSY, as set in Variables_for_plastic_sect_mod;
			// the ref parameters other than p_tot go unused.
			Rules.Z_pl_BowImpact_OK(p_tot, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.C_s, resultsSY.R_eH, out Z_pl_net);
			return true;
		}
		///<summary>
		///Add sea impact result
		///</summary>
		public static bool Add_sea_impact_result5a983415_5ebe_4a9d_bd1a_158b0f8cc690(ref PrStiffenerSpan prStiffenerSpan, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double f_bdg, ref double C_s, ref double Z_pl_act_impact, ref double d_shr, ref double C_t, ref double middle_y, ref double middle_z, ref double middle_gamma_wl, ref double middle_alpha_wl, ref double middle_f_FB, ref double middle_h0, ref double middle_h_fb, ref double p_tot, ref double t_w_net, ref double Z_pl_net, ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
		{
			// A single sea-impact result per span. Its Y and Z position and its bow-impact
			// parameters are taken from the middle LCP.
			seaImpactResult = new StiffenerSeaImpactResult();
			seaImpactResult.PanelScriptID	= prStiffenerSpan.prPanel.Panel.ScriptId;
			seaImpactResult.Panel	= prStiffenerSpan.prPanel.Panel.Name;
			seaImpactResult.StiffenerScriptID	= prStiffenerSpan.ScriptId;
			seaImpactResult.Name	= prStiffenerSpan.Name;
			seaImpactResult.SpanId	= prStiffenerSpan.SpanId;
			seaImpactResult.GoverningReq	= "Bow impact";
			seaImpactResult.XPos	= XPositionInmm;
			seaImpactResult.YPos	= middle_y;
			seaImpactResult.ZPos	= middle_z;
			seaImpactResult.StartY	= prStiffenerSpan.MinY;
			seaImpactResult.StartZ	= prStiffenerSpan.MinZ;
			seaImpactResult.EndY	= prStiffenerSpan.MaxY;
			seaImpactResult.EndZ	= prStiffenerSpan.MaxZ;
			seaImpactResult.ProfileType	= prStiffenerSpan.ProfileTypeName;
			seaImpactResult.Dimension	= prStiffenerSpan.DimensionsString;
			seaImpactResult.tc_w	= prStiffenerSpan.CorrosionAdditionWeb;
			seaImpactResult.tc_f	= prStiffenerSpan.CorrosionAdditionFlange;
			// Actual-to-required ratio in percent. Example: 600 actual and 500 required give 120.
			// A zero requirement gives an infinite or NaN double, not an exception.
			seaImpactResult.RelZ	= Z_pl_act_impact / Z_pl_net * 100;
			seaImpactResult.Z_act_net	= Z_pl_act_impact;
			seaImpactResult.Z_req_net	= Z_pl_net;
			seaImpactResult.tw_act_gr	= prStiffenerSpan.WebThickness;
			// The required gross web thickness adds the web corrosion addition to the net
			// requirement. Example: 9.2 + 1.5 gives 10.7.
			seaImpactResult.tw_req_gr	= t_w_net + prStiffenerSpan.CorrosionAdditionWeb;
			seaImpactResult.P	= p_tot;
			seaImpactResult.s	= prStiffenerSpan.Spacing;
			seaImpactResult.R_eH	= prStiffenerSpan.Yield;
			seaImpactResult.l_shr	= l_shr;
			seaImpactResult.l_bdg	= l_bdg;
			seaImpactResult.C_t	= C_t;
			seaImpactResult.C_s	= C_s;
			seaImpactResult.d_shr	= d_shr;
			seaImpactResult.f_bdg	= f_bdg;
			seaImpactResult.f_FB	= middle_f_FB;
			seaImpactResult.h_0	= middle_h0;
			seaImpactResult.h_fb	= middle_h_fb;
			seaImpactResult.alpha_wl = middle_alpha_wl;
			seaImpactResult.gamma_wl = middle_gamma_wl;
			
			// Filed by type in the span's results container.
			prStiffenerSpan.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
			return true;
		}
		///<summary>
		///Add result object
		///</summary>
		public static bool Add_result_objectf7bf68bd_65f6_4422_a2e4_69cc49fa3afb(ref PrStiffenerSpan prStiffenerSpan, ref StiffenerYieldingResults resultsSY, ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
		{
			// The yielding record takes over the middle-LCP position and design pressure from the
			// sea-impact result.
			resultsSY.YPos	= seaImpactResult.YPos;
			resultsSY.ZPos	= seaImpactResult.ZPos;
			resultsSY.P	= seaImpactResult.P;
			// Subtracting the same corrosion addition recovers the net web requirement computed
			// earlier.
			resultsSY.t_w_min_net	= seaImpactResult.tw_req_gr - prStiffenerSpan.CorrosionAdditionWeb;
			resultsSY.tw_min_gr	= seaImpactResult.tw_req_gr;
			resultsSY.Z_min_net	= seaImpactResult.Z_req_net;
			// This is the last step; the record now holds inputs, actual moduli and requirements.
			prStiffenerSpan.AddYieldingResult(resultsSY);
			return true;
		}
		/// <summary>
		///Main module calling up all the other modules in the right order
		/// </summary>
		public new static bool RunLinkCompiled(ref Ship Ship, ref PrStiffenerSpan prStiffenerSpan, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			// Falls back to the global service when none is passed, and then uses it for every
			// step.
			IRuleService service = Service;
			if(Service == null) service = TaskDiagramBase.GlobalService;
			Service = service;
			
			double T_BAL = 0.0;
			double foreCastleDeckHeight = 0.0;
			bool isInAreaOfStregthening = false;
			Height_of_strengthening0579f6df_5d3c_4a13_bc1e_c8f99f73c2d9(ref Ship, ref prStiffenerSpan, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);
			// Spans outside the strengthening zone, or not on the side or sheer strake, get no
			// bow-impact, sea-impact or yielding records.
			if (isInAreaOfStregthening)
			{
				if (prStiffenerSpan.IsSide || prStiffenerSpan.IsSheerStrake)
				{
					StiffenerYieldingResults resultsSY = null;
					Initialize_Result_Objectb17b55cd_4592_48ba_9f25_1e8db7426d60(ref prStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);
					double n_s = 0.0;
					double f_bdg = 0.0;
					double C_s = 0.0;
					Variables_for_plastic_sect_mod17c37159_6253_4366_ae95_bcea9c52a9de(ref prStiffenerSpan, ref resultsSY, ref n_s, ref f_bdg, ref C_s, Service);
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
					// Net modulus first. The gross call that follows overwrites several shared
					// locals (beta, gamma, f_w, h_f_ctr, b_f_ctr), but only Z_pl_act_impact from
					// this call is used later.
					Effective_net_plastic_section_modulus___Z_act_net_697d89f6_9563_4b47_8c49_3a7be2231516(ref prStiffenerSpan, ref l_shr, ref resultsSY, ref t_w, ref h_w, ref f_w, ref beta, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref Z_pl_act_impact, ref useTables, Service);
					double t_w_gr = 0.0;
					double h_w_gr = 0.0;
					double A_f_gr = 0.0;
					double b_f_gr = 0.0;
					double t_f_gr = 0.0;
					double Z_pl_gr_impact = 0.0;
					Effective_gross_plastic_section_modulus___Z_act_gr_efbd0678_b19a_4fee_930f_0f6c37a15017(ref prStiffenerSpan, ref l_shr, ref resultsSY, ref f_w, ref beta, ref gamma, ref h_f_ctr, ref phi_w, ref b_f_ctr, ref f_b, ref useTables, ref t_w_gr, ref h_w_gr, ref A_f_gr, ref b_f_gr, ref t_f_gr, ref Z_pl_gr_impact, Service);
					double t_p = 0.0;
					double tc_stf = 0.0;
					double tc_pl = 0.0;
					double d_shr = 0.0;
					double C_t = 0.0;
					double tau_eH = 0.0;
					// Fills d_shr, C_t and tau_eH on resultsSY, which the web requirement reads
					// after the loop.
					Variables_for_web_thickness3d878ac4_c8e0_4211_999c_a4f8dc8c11e0(ref prStiffenerSpan, ref resultsSY, ref t_p, ref tc_stf, ref tc_pl, ref d_shr, ref C_t, ref tau_eH, Service);
					PrLCP origLCP = null;
					int middleLCP = 0;
					double count = 0.0;
					double middle_y = 0.0;
					double middle_z = 0.0;
					double middle_gamma_wl = 0.0;
					double middle_alpha_wl = 0.0;
					double middle_f_FB = 0.0;
					double middle_h0 = 0.0;
					double middle_h_fb = 0.0;
					// Must run before the loop: it resets LCP pressures, saves the LCP reference
					// and picks the middle index.
					Initializebe7dbf1f_905a_4acf_b9c3_77218f6da00f(ref prStiffenerSpan, ref origLCP, ref middleLCP, ref count, ref middle_y, ref middle_z, ref middle_gamma_wl, ref middle_alpha_wl, ref middle_f_FB, ref middle_h0, ref middle_h_fb, Service);
					int lcpCount = prStiffenerSpan.LCPList.Count;
					// LCPs are visited in list order, which is what lets the running count line up
					// with the middle index.
					for (int lcpIndex = 0; lcpIndex < lcpCount; lcpIndex++)
					{
						PrLCP curLCP = prStiffenerSpan.LCPList[lcpIndex];
						double gamma_wl = 0.0;
						double alpha_wl = 0.0;
						double z_pos = 0.0;
						double z_deck = 0.0;
						double y_deck = 0.0;
						// The angles, heights and deck corner are recomputed for each LCP from
						// that LCP's own data.
						Initialize_pressure_input_data5171502d_9ce7_42ed_bd2c_5f9f2978b583(ref prStiffenerSpan, ref curLCP, ref gamma_wl, ref alpha_wl, ref z_pos, ref z_deck, ref y_deck, Service);
						BowImpactStiffener bowImpactStiff = null;
						BowImpact bowImpact = null;
						Initialize_Bow_Impactf16274b8_c5f9_4673_8edc_a02aaabd2223(ref Ship, ref prStiffenerSpan, ref XPositionInmm, ref T_BAL, ref curLCP, ref gamma_wl, ref alpha_wl, ref z_pos, ref z_deck, ref bowImpactStiff, ref bowImpact, Service);
						Calculate_pressure5595cefd_9712_4bbf_9838_04e19ac88073(ref bowImpactStiff, ref bowImpact, Service);
						Save_calculated_pressure(ref middleLCP, ref count, ref middle_y, ref middle_z, ref middle_gamma_wl, ref middle_alpha_wl, ref middle_f_FB, ref middle_h0, ref middle_h_fb, ref curLCP, ref gamma_wl, ref bowImpact, Service);
						Add_result_object7e39d318_fe8c_4fb2_a8d5_c7dbbfef5b56(ref prStiffenerSpan, ref bowImpactStiff, Service);
					}
					double p_tot = 0.0;
					double p_s = 0.0;
					double p_d = 0.0;
					// Must follow the loop, because it depends on the pressures written onto each
					// LCP and restores the saved LCP reference.
					Calculate_design_pressure(ref prStiffenerSpan, ref origLCP, ref p_tot, ref p_s, ref p_d, Service);
					double t_w_net = 0.0;
					// Both requirements use the single design pressure p_tot from the previous
					// step.
					Calc_side_shell_stiffener_web_req6ef29eec_8917_4cd8_9253_304d5bb70fed(ref l_shr, ref resultsSY, ref d_shr, ref C_t, ref tau_eH, ref p_tot, ref t_w_net, Service);
					double Z_pl_net = 0.0;
					Calc_side_shell_stiffener_plastic_sect_modd0cf8d8f_d95f_4508_b75c_ecae91bd16fe(ref l_bdg, ref resultsSY, ref f_bdg, ref C_s, ref p_tot, ref Z_pl_net, Service);
					StiffenerSeaImpactResult seaImpactResult = null;
					// The actual modulus reported here is the net one from the net-modulus step.
					Add_sea_impact_result5a983415_5ebe_4a9d_bd1a_158b0f8cc690(ref prStiffenerSpan, ref XPositionInmm, ref l_bdg, ref l_shr, ref f_bdg, ref C_s, ref Z_pl_act_impact, ref d_shr, ref C_t, ref middle_y, ref middle_z, ref middle_gamma_wl, ref middle_alpha_wl, ref middle_f_FB, ref middle_h0, ref middle_h_fb, ref p_tot, ref t_w_net, ref Z_pl_net, ref seaImpactResult, Service);
					Add_result_objectf7bf68bd_65f6_4422_a2e4_69cc49fa3afb(ref prStiffenerSpan, ref resultsSY, ref seaImpactResult, Service);
				}
			}
			// Always returns true, whether or not the span was checked.
			return true;
		}
	}
}
