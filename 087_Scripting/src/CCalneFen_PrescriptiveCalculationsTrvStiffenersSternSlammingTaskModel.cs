/*
 * Checks transverse stiffener spans against stern slamming and records the results on each span.
 * RunLinkCompiled drives the work: the flare-angle step decides from the shell plate angle whether
 * the span lies in the strengthening area, and only bottom, bilge or side spans there go on. The
 * remaining steps build a yielding-result object, derive factors and the slamming pressure,
 * compute the required web thickness and plastic section modulus, then the actual moduli, and
 * finally attach a yielding result and a sea-impact result to the span. Steps share state through
 * ref locals and through fields of resultsSY, so later steps depend on values written by earlier
 * ones.
 */
using System;
using System.Threading.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.CSR_HSC;
using RuleInterfaces.Units;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CSIS2;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirder;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary.Common.Misc;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
	/// <summary>
	/// Task model running prescriptive strength assessment.
	/// </summary>
	public class CCalneFen_PrescriptiveCalculationsTrvStiffenersSternSlammingTaskModel 
	     :  TaskDiagramBase
	{   
		/// <summary>
		/// Every rule formula in this class goes through this shared AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

		/// <summary>
		/// Resets both outputs first, so a span outside the angle windows ends with
		/// isInAreaOfStregthening false and alpha_ss 0, and RunLinkCompiled then skips it. The
		/// casts to PrStiffenerSpan and PrPanel throw InvalidCastException if the span or its panel
		/// is another implementation.
		/// </summary>
		public static  bool Flare_angle_of_lower_shell_plate57cf1769_ab43_4d8a_b4c0_5f8a693861c2(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isInAreaOfStregthening, ref double alpha_ss, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double PlateAngle, IRuleService Service = null)
		{
		      isInAreaOfStregthening = false;
		      alpha_ss = 0.0;
		      prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
		      prPanel = (PrPanel)pcStiffenerSpan.PcPanel;
		      
		      // curAngle is taken at the span's load calculation point and converted from radians
		      // to degrees.
		      PlateAngle = prPanel.Panel.curAngle(prStiffenerSpan.LCP.Position) * 180 / Math.PI;
		      // Plates near horizontal in either direction qualify. For example, 20° gives
		      // alpha_ss = |20 − 90| = 70, and 170° passes through |180 − 170| = 10 and gives
		      // alpha_ss = 80. A negative angle such as −10° also passes the first test and gives
		      // 100.
		      if (PlateAngle <= 30 || Math.Abs(180 - PlateAngle) <= 30)
		      {
		         alpha_ss = Math.Abs(PlateAngle - 90);
		         isInAreaOfStregthening = true;
		      }
		      else if (360 - PlateAngle <= 30)
		      {
		         alpha_ss = 90 + (360 - PlateAngle);
		         isInAreaOfStregthening = true;
		      }
		   return true;
		}

		/// <summary>
		/// Produces the vertical position passed to the pressure formula and flags a missing ship
		/// input.
		/// </summary>
		public static  bool Initialize_pressure_input_data2aa27815_5bde_4808_b955_6ce670c36ff7(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double z_pos, IRuleService Service = null)
		{
		      // Divides by 1000, the same scaling Calculate_pressure applies to XPositionInmm, so
		      // both coordinates reach P_SS_OK in the same unit.
		      z_pos = pcStiffenerSpan.PcLCP.pcPosition.Z / 1000;
		      
		      // A zero Tnba only sets a warning flag on the cross-section. The calculation still
		      // continues with that value.
		      if (Ship.GeneralShipData.Tnba == 0)
		      {
		         prPanel.prCrossSection.GiveSternSlammingT_BAWarningMessage = true;
		      }
		   return true;
		}

		/// <summary>
		/// Creates a new StiffenerYieldingResults on every run and fills it with identity,
		/// geometry, material, corrosion and load-case labels from the span. Later steps read s,
		/// R_eH, l_shr, l_bdg and t_w_act_net back from this object, so it must run before them.
		/// </summary>
		public static  bool Initialize_Result_Objecte3c6e017_6593_40b0_8b4a_a3987fec9060(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{
		   resultsSY = new StiffenerYieldingResults();
		      resultsSY.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
		      resultsSY.Name = pcStiffenerSpan.PcStiffener.Name;
		      resultsSY.SpanId = pcStiffenerSpan.SpanId;
		      resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
		      resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
		      resultsSY.stiffCategory = EnumStiffenerCategory.Primary.ToString();
		      resultsSY.XPos = XPositionInmm;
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
		      resultsSY.loadScenario = CSRHLoadScenarioEnum.SternSlamming.ToString();
		      resultsSY.loadCondition = loadingCondition.Name;
		      resultsSY.loadCase = loadCase.ToString();
		      resultsSY.SagHog = sagHog.ToString();
		      resultsSY.DesignLoadSet = "Stern Slamming";
		      resultsSY.LoadType = "Impact";
		      resultsSY.l_shr = l_shr;
		      resultsSY.l_bdg = l_bdg;
		      resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
		      resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
		      resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
		   return true;
		}

		/// <summary>
		/// Fixes the safety factor n_s at 2.0 and derives shear yield stress, shear depth and web
		/// height, storing tau_eH and d_shr on resultsSY for the requirement step.
		/// </summary>
		public static  bool Calculate_misc_factorsa398919a_e88d_499c_80fb_45220906010b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double t_c_p, ref double d_shr, ref double h_w, IRuleService Service = null)
		{
		      n_s = 2.0;
		      Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);
		      resultsSY.tau_eH = tau_eH;
		      
		      // Without attached plating, plate thickness and its corrosion addition stay 0, and
		      // d_shr and h_w are computed with no plate.
		      t_p = 0.0;
		      t_c_p = 0.0;
		      if (pcStiffenerSpan.AttachedPlating != null)
		      {
		         t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
		         t_c_p = pcStiffenerSpan.AttachedPlating.CorrosionAddition;
		      }
		      
		      Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
		      resultsSY.d_shr = d_shr;
		      
		      Rules.h_w_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.Height, pcStiffenerSpan.FlangeThickness, pcStiffenerSpan.CorrosionAdditionFlange, t_c_p, out h_w);
		   return true;
		}

		/// <summary>
		/// Converts the longitudinal position by dividing XPositionInmm by 1000, then gets P_SS
		/// along with its intermediate values C, h_0 and fwv_uls.
		/// </summary>
		public static  bool Calculate_pressure004c5f94_847b_4395_9d01_e98cb1d48a79(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref double alpha_ss, ref double z_pos, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double C, ref double h_0, ref double P_SS, ref double fwv_uls, IRuleService Service = null)
		{
		      Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, XPositionInmm / 1000, z_pos,
		          out C,
		          out h_0,
		          out fwv_uls,
		          out P_SS);
		      
		      // Only half of P_SS is stored as the design pressure. For example, P_SS = 200 gives
		      // P = 100. Both requirement formulas read resultsSY.P, not P_SS.
		      resultsSY.P = 0.5 * P_SS;
		   return true;
		}

		/// <summary>
		/// Computes the net required web thickness, its gross value and the net required plastic
		/// section modulus from the values that earlier steps put on resultsSY.
		/// </summary>
		public static  bool Calc_side_shell_stiffener_requirement2e7c65b9_23ef_4f8d_8254_73a03dd599a1(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double d_shr, ref double h_w, ref double t_w_min, ref double Z_pl_min, ref double f_pl, ref double t_w_min_gr, IRuleService Service = null)
		{
		      // The span's overridden f_pl is used only when the override flag is set and the run
		      // comes from the rule calculator. Otherwise f_pl is derived from n_s.
		      if (pcStiffenerSpan.IsFplOverridden && pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
		      {
		         f_pl = pcStiffenerSpan.FplOverridden;
		      }
		      else
		      {
		         Rules.f_pl_bi_OK(n_s,
		                          out f_pl);
		      }
		      resultsSY.f_pl = f_pl;
		      
		      // Needs resultsSY.P, s, l_shr, d_shr and tau_eH to be set already, which holds only
		      // after the pressure, result-object and misc-factor steps have run.
		      Rules.t_w_min_bi_OK(resultsSY.P,
		              resultsSY.s,
		              resultsSY.l_shr, 
		              resultsSY.d_shr,
		              resultsSY.tau_eH,
		              out t_w_min);
		      
		      resultsSY.t_w_min_net = t_w_min;
		      
		      // Gross thickness comes from the rule helper, which also receives whether the web
		      // corrosion addition is overridden.
		      Rules.GetGrossRequiredThickness(t_w_min, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out t_w_min_gr);
		      resultsSY.t_w_min_gross = t_w_min_gr;
		      
		      
		      Z_pl_min = 0.0;
		      // The modulus requirement takes both the required net web thickness just computed
		      // and the actual net web thickness, together with h_w, t_p and f_pl.
		      Rules.Z_pl_min_bi_OK(resultsSY.P,
		          resultsSY.s,
		          resultsSY.l_bdg,
		          resultsSY.R_eH,
		          n_s,
		          resultsSY.t_w_min_net,
		          resultsSY.t_w_act_net,
		          h_w,
		          t_p,
		          f_pl,
		          out Z_pl_min);
		      resultsSY.Z_min_net = Z_pl_min;
		      
		   return true;
		}

		/// <summary>
		/// Writes the attached plating's gross thickness onto the span, then passes the span itself
		/// to the rule routines for the net and gross effective plastic moduli of a transverse
		/// stiffener.
		/// </summary>
		public static  bool Effective_net_plastic_section_modulus___Z_act_net_0f447741_753b_49fe_a3bd_76e67827f8e6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double Z_pl_act, ref double Z_pl_gr, IRuleService Service = null)
		{
		      pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;
		      Rules.EffectiveNetPlacticModulusOfTrvStiffener(pcStiffenerSpan,
		              out Z_pl_act);  
		      resultsSY.Z_act_net = Z_pl_act;
		      
		      Rules.EffectiveGrossPlacticModulusOfTrvStiffener(pcStiffenerSpan,
		              out Z_pl_gr); 
		      resultsSY.Z_act_gross = Z_pl_gr;
		   return true;
		}

		/// <summary>
		/// Appends the completed yielding result to the span's own result list.
		/// </summary>
		public static  bool Add_result_objectc5958d17_ca53_41f0_92f4_744e3f02391c(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{
		      pcStiffenerSpan.AddYieldingResult(resultsSY);
		   return true;
		}

		/// <summary>
		/// Builds a separate sea-impact summary from the same inputs and outputs and adds it to the
		/// span's results container.
		/// </summary>
		public static  bool Add_sea_impact_result1706f97e_9703_4db2_96cc_467f048cfc2e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double alpha_ss, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double n_s, ref double t_p, ref double d_shr, ref double C, ref double h_0, ref double fwv_uls, ref double t_w_min, ref double Z_pl_min, ref double f_pl, ref double Z_pl_act, ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
		{
		   seaImpactResult = new StiffenerSeaImpactResult();
		
		      seaImpactResult.PanelScriptID = pcStiffenerSpan.PcPanel.ScriptId;
		      seaImpactResult.Panel = pcStiffenerSpan.PcPanel.Name;
		      seaImpactResult.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
		      seaImpactResult.Name = pcStiffenerSpan.PcStiffener.Name;
		      seaImpactResult.SpanId = pcStiffenerSpan.SpanId;
		      seaImpactResult.GoverningReq = "Stern slamming";
		      seaImpactResult.XPos = XPositionInmm;
		      seaImpactResult.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
		      seaImpactResult.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
		      seaImpactResult.StartY = (pcStiffenerSpan.MinY);
		      seaImpactResult.StartZ = (pcStiffenerSpan.MinZ);
		      seaImpactResult.EndY = (pcStiffenerSpan.MaxY);
		      seaImpactResult.EndZ = (pcStiffenerSpan.MaxZ);
		      seaImpactResult.ProfileType = pcStiffenerSpan.ProfileTypeName;
		      seaImpactResult.Dimension = pcStiffenerSpan.ProfileDimensionString;
		      seaImpactResult.tc_w = (pcStiffenerSpan.CorrosionAdditionWeb);
		      seaImpactResult.tc_f = (pcStiffenerSpan.CorrosionAdditionFlange);
		      // Utilisation is shown as actual over required modulus in percent. For example, 550
		      // over 500 gives 110. A required modulus of 0 makes this double division give
		      // Infinity, or NaN if both are 0.
		      seaImpactResult.RelZ = (Z_pl_act / Z_pl_min) * 100;
		      seaImpactResult.Z_act_net = (Z_pl_act);
		      seaImpactResult.Z_req_net = (Z_pl_min);
		      seaImpactResult.tw_act_gr = (pcStiffenerSpan.WebThickness);
		      // Required gross web thickness is found here by adding the web corrosion addition to
		      // t_w_min, not by reading resultsSY.t_w_min_gross from the rule helper.
		      seaImpactResult.tw_req_gr = (t_w_min + pcStiffenerSpan.CorrosionAdditionWeb);
		      seaImpactResult.P = (resultsSY.P);
		      seaImpactResult.fwv_uls = (fwv_uls);
		      seaImpactResult.s = (pcStiffenerSpan.Spacing);
		      seaImpactResult.R_eH = (pcStiffenerSpan.Yield);
		      seaImpactResult.l_bdg = (l_bdg);
		      seaImpactResult.l_shr = (l_shr);
		      // f_shr is written as the constant 0.7. No calculation in this class uses that
		      // value.
		      seaImpactResult.f_shr = (0.7);
		      seaImpactResult.d_shr = (d_shr);
		      seaImpactResult.f_pl = (f_pl);
		      seaImpactResult.n_s = (n_s);
		      seaImpactResult.t_p = (t_p);
		      seaImpactResult.C = (C);
		      seaImpactResult.h_0 = (h_0);
		      seaImpactResult.alpha = (alpha_ss);
		      
		      pcStiffenerSpan.ResultsContainer.AddResult(seaImpactResult);
		   return true;
		}

		/// <summary>
		/// Entry point for one span and load case. It falls back to GlobalService when no service
		/// is passed. It returns true in every path, whether or not the span was assessed.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, IRuleService Service = null)
		{
		if (Service == null)
		{
		   Service = GlobalService;
		}
		   bool isInAreaOfStregthening = false;
		   double alpha_ss = 0.0;
		   PrStiffenerSpan prStiffenerSpan = null;
		   PrPanel prPanel = null;
		   double PlateAngle =0.0;
		   // Fills prPanel, which the pressure-input step needs, so this step must run first.
		   Flare_angle_of_lower_shell_plate57cf1769_ab43_4d8a_b4c0_5f8a693861c2(ref pcStiffenerSpan, ref isInAreaOfStregthening, ref alpha_ss, ref prStiffenerSpan, ref prPanel, ref PlateAngle, Service);
		      if 
		   (isInAreaOfStregthening == true)
		   {
		      // Even inside the angle windows, only spans classed as bottom, bilge or side are
		      // assessed. Other spans get no results.
		      if (pcStiffenerSpan.IsBottom || pcStiffenerSpan.IsBilge || pcStiffenerSpan.IsSide)
		      {
		         double z_pos = 0.0;
		         RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
		         double n_s = 0.0;
		         double tau_eH = 0.0;
		         double t_p = 0.0;
		         double t_c_p = 0.0;
		         double d_shr = 0.0;
		         double h_w = 0.0;
		         double C = 0.0;
		         double h_0 = 0.0;
		         double P_SS = 0.0;
		         double fwv_uls = 0.0;
		         double t_w_min = 0.0;
		         double Z_pl_min = 0.0;
		         double f_pl = 0.0;
		         double t_w_min_gr = 0.0;
		         double Z_pl_act = 0.0;
		         double Z_pl_gr = 0.0;
		         RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult = null;
		         // The order below matters: each step reads locals or resultsSY fields written by
		         // the steps before it, and the two result objects are stored only after all
		         // values exist.
		         Initialize_pressure_input_data2aa27815_5bde_4808_b955_6ce670c36ff7(ref Ship, ref pcStiffenerSpan, ref prPanel, ref z_pos, Service);
		         
		Initialize_Result_Objecte3c6e017_6593_40b0_8b4a_a3987fec9060(ref pcStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);

		         
		Calculate_misc_factorsa398919a_e88d_499c_80fb_45220906010b(ref pcStiffenerSpan, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref t_c_p, ref d_shr, ref h_w, Service);

		         
		Calculate_pressure004c5f94_847b_4395_9d01_e98cb1d48a79(ref Ship, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref alpha_ss, ref z_pos, ref resultsSY, ref C, ref h_0, ref P_SS, ref fwv_uls, Service);

		         
		Calc_side_shell_stiffener_requirement2e7c65b9_23ef_4f8d_8254_73a03dd599a1(ref pcStiffenerSpan, ref l_bdg, ref l_shr, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref d_shr, ref h_w, ref t_w_min, ref Z_pl_min, ref f_pl, ref t_w_min_gr, Service);

		         
		Effective_net_plastic_section_modulus___Z_act_net_0f447741_753b_49fe_a3bd_76e67827f8e6(ref pcStiffenerSpan, ref resultsSY, ref Z_pl_act, ref Z_pl_gr, Service);

		         
		Add_result_objectc5958d17_ca53_41f0_92f4_744e3f02391c(ref pcStiffenerSpan, ref resultsSY, Service);

		         
		Add_sea_impact_result1706f97e_9703_4db2_96cc_467f048cfc2e(ref pcStiffenerSpan, ref XPositionInmm, ref l_bdg, ref l_shr, ref alpha_ss, ref resultsSY, ref n_s, ref t_p, ref d_shr, ref C, ref h_0, ref fwv_uls, ref t_w_min, ref Z_pl_min, ref f_pl, ref Z_pl_act, ref seaImpactResult, Service);
		      }
		   }
		   return true;
		}

	}
}
