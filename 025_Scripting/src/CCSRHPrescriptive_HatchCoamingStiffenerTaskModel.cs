/*
 * Applies the hatch coaming net section modulus rule to a stiffener span on a bulk carrier's
 * weather or forecastle deck. Unlike the plate and PrStiffener checks, it first computes the
 * actual net and gross section moduli itself. To do so it briefly changes the span's attached
 * plate properties and then puts them back. RunLinkCompiled screens the case and calls four steps
 * in order: the section moduli, the results object built from them, the rule check, and adding the
 * result to the span. All intermediate values are locals passed by ref between the steps.
 */
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
namespace Scripting
{
	public class CCSRHPrescriptive_HatchCoamingStiffenerTaskModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		/// <summary>
		/// Computes Z_act_net and Z_act_gr by setting the span's effective width and plate
		/// thickness to rule values and asking the span for its section modulus. It saves the three
		/// plate properties first and writes them back at the end, so the span keeps its original
		/// values for later users. The net pass runs before the gross pass, and each recomputes
		/// b_eff_ye from its own thickness.
		/// </summary>
		public static bool Calculate_actual_section_modulus(ref IPcStiffenerSpan pcStiffenerSpan, ref double b_eff_ye, ref double netSecStiffPerpAttPlate, ref double grossSecStiffPerpAttPlate, ref double plateEffectiveWidthOrig, ref double plateNetThicknessOrig, ref double plateGrossThicknessOrig, ref double Z_act_net, ref double Z_act_gr, IRuleService Service = null)
		{
			plateEffectiveWidthOrig = pcStiffenerSpan.PlateEffectiveWidth;
			plateNetThicknessOrig = pcStiffenerSpan.PlateNetThickness;
			plateGrossThicknessOrig = pcStiffenerSpan.PlateGrossThickness;
			// The effective width for the net modulus is based on the attached plating's net
			// thickness, and the span's own width and net thickness are replaced before the
			// modulus is queried.
			Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000.0, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.NetThickness, out b_eff_ye);
			pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
			pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;
			netSecStiffPerpAttPlate = pcStiffenerSpan.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate();
			// The web slope angle and the modulus perpendicular to the plate are turned into the
			// net elastic section modulus.
			Rules.NetElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, netSecStiffPerpAttPlate, out Z_act_net);
			// b_eff_ye is recomputed from the gross thickness, so the net width value is
			// overwritten here. Only the gross width reaches the caller.
			Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000.0, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.GrossThickness, out b_eff_ye);
			pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
			pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;
			grossSecStiffPerpAttPlate = pcStiffenerSpan.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate();
			Rules.GrossElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, grossSecStiffPerpAttPlate, out Z_act_gr);
			// Restores the saved values, undoing the three temporary changes made above.
			pcStiffenerSpan.PlateEffectiveWidth = plateEffectiveWidthOrig;
			pcStiffenerSpan.PlateNetThickness = plateNetThicknessOrig;
			pcStiffenerSpan.PlateGrossThickness = plateGrossThicknessOrig;
			return true;
		}
		/// <summary>
		/// Builds a new results object. Z_act_net and Z_act_gr must already come from
		/// Calculate_actual_section_modulus, or the zeros set in RunLinkCompiled are recorded.
		/// </summary>
		public static bool Initialize_Result_Object38c64641_451b_4d10_9067_aaa31c35ac3a(ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref string loadCondName, ref double Z_act_net, ref double Z_act_gr, ref StiffenerYieldingResults resultsSY, ref double R_eH, ref double s, IRuleService Service = null)
		{
			resultsSY = new StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
			resultsSY.Name = pcStiffenerSpan.Name;
			resultsSY.SpanId = pcStiffenerSpan.SpanId;
			resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
			resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
			resultsSY.XPos = XPositionInmm;
			resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
			resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
			resultsSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
			resultsSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
			resultsSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
			resultsSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;
			resultsSY.s = pcStiffenerSpan.Spacing;
			resultsSY.Steel = pcStiffenerSpan.Steel;
			resultsSY.R_eH = pcStiffenerSpan.Yield;
			resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
			resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
			// Green sea results get placeholder labels. Other loads use the enums and the
			// condition name with "-S21" appended.
			if (isGreenSea)
			{
				resultsSY.loadScenario = "-";
				resultsSY.loadCondition = "S21";
				resultsSY.loadCase = "-";
				resultsSY.SagHog = "";
				resultsSY.DesignLoadSet = "";
				resultsSY.LoadType = "-";
			}
			else
			{
				resultsSY.loadScenario = loadScenario.ToString();
				resultsSY.loadCondition = loadCondName + "-S21";
				resultsSY.loadCase = loadCase.ToString();
				resultsSY.SagHog = sagHog.ToString();
				resultsSY.DesignLoadSet = designLoadSet;
				resultsSY.LoadType = "";
			}
			// The load length here is the span divided by 1000, e.g. 3200 gives 3.2, the same
			// value used for l in the rule step.
			resultsSY.l_load = pcStiffenerSpan.Span / 1000.0;
			resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
			resultsSY.tw_act_gr = pcStiffenerSpan.WebThickness;
			resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
			resultsSY.Z_act_net = Z_act_net;
			resultsSY.Z_act_gr = Z_act_gr;
			resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
			resultsSY.tw_act_gr = pcStiffenerSpan.WebThickness;
			resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
			return true;
		}
		/// <summary>
		/// Sets the fixed factors and reads spacing, span and yield from the span. It takes P_C
		/// from the green sea rule or from P_WB, then writes the required net modulus and the
		/// pressure into resultsSY.
		/// </summary>
		public static bool Hatch_coaming_rules0fc80d75_e7ae_432c_8663_c7125ce10a6c(ref IPcStiffenerSpan pcStiffenerSpan, ref bool isGreenSea, ref double P_WB, ref StiffenerYieldingResults resultsSY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFittedAccCh1Sec1_1, ref double P_C, ref double R_eH, ref double Z_req, ref double s, ref double l, ref double f_bc, ref double c_p, IRuleService Service = null)
		{
			isNo1ForwardTransverseHatchCoaming = false;
			isForcastleFittedAccCh1Sec1_1 = false;
			// Constant rule factors, passed unchanged to HatchCoamingStiffenerNetSecMod_OK.
			f_bc = 16.0;
			c_p = 1.16;
			s = pcStiffenerSpan.Spacing;
			l = pcStiffenerSpan.Span / 1000.0;
			R_eH = pcStiffenerSpan.Yield;
			if (isGreenSea)
			{
				// Both flags were just set to false, so this always requests the pressure for that
				// case.
				Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1, out P_C);
			}
			else
			{
				P_C = P_WB;
			}
			// Only the magnitude is used: -18.5 and 18.5 give the same Z_req.
			P_C = Math.Abs(P_C);
			Rules.HatchCoamingStiffenerNetSecMod_OK(s, l, R_eH, P_C, f_bc, c_p, out Z_req);
			resultsSY.Z_min_net = Z_req;
			resultsSY.P = P_C;
			return true;
		}
		/// <summary>
		/// Adds the finished results object to the span's yielding results. It is called only after
		/// the rule step has filled Z_min_net and P.
		/// </summary>
		public static bool Set_yielding_results5b58503b_3dbe_41b4_95d7_7b5f228770d5(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{
			pcStiffenerSpan.AddYieldingResult(resultsSY);
			return true;
		}
		/// <summary>
		/// Returns true whether or not the check runs. When the ship, deck position or load screens
		/// fail, the span is left untouched and gets no result.
		/// </summary>
		public static bool RunLinkCompiled(ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref double P_WB, ref string p_displayString, ref string loadCondName, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			if (theShip.ApplicableRules.IsBulkCarrier && theShip.ApplicableRules.RuleEdition >= 202101)
			{
				if (pcStiffenerSpan.Level1Position == MEnumLevel1.WeatherDeck || pcStiffenerSpan.Level1Position == MEnumLevel1.ForecastleDeck)
				{
					// The display string is only searched for "WB" when isGreenSea is false,
					// because || stops at the first true operand.
					if (isGreenSea || p_displayString.Contains("WB"))
					{
						double b_eff_ye = 0.0;
						double netSecStiffPerpAttPlate = 0.0;
						double grossSecStiffPerpAttPlate = 0.0;
						double plateEffectiveWidthOrig = 0.0;
						double plateNetThicknessOrig = 0.0;
						double plateGrossThicknessOrig = 0.0;
						double Z_act_net = 0.0;
						double Z_act_gr = 0.0;
						StiffenerYieldingResults resultsSY = null;
						bool isNo1ForwardTransverseHatchCoaming = false;
						bool isForcastleFittedAccCh1Sec1_1 = false;
						double P_C = 0.0;
						double R_eH = 0.0;
						double Z_req = 0.0;
						double s = 0.0;
						double l = 0.0;
						double f_bc = 0.0;
						double c_p = 0.0;
						// Must run first. It gives the section moduli to the initializer and
						// restores the span's plate properties before the other steps read the
						// span.
						Calculate_actual_section_modulus(ref pcStiffenerSpan, ref b_eff_ye, ref netSecStiffPerpAttPlate, ref grossSecStiffPerpAttPlate, ref plateEffectiveWidthOrig, ref plateNetThicknessOrig, ref plateGrossThicknessOrig, ref Z_act_net, ref Z_act_gr, Service);
						Initialize_Result_Object38c64641_451b_4d10_9067_aaa31c35ac3a(ref pcStiffenerSpan, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref loadCondName, ref Z_act_net, ref Z_act_gr, ref resultsSY, ref R_eH, ref s, Service);
						Hatch_coaming_rules0fc80d75_e7ae_432c_8663_c7125ce10a6c(ref pcStiffenerSpan, ref isGreenSea, ref P_WB, ref resultsSY, ref isNo1ForwardTransverseHatchCoaming, ref isForcastleFittedAccCh1Sec1_1, ref P_C, ref R_eH, ref Z_req, ref s, ref l, ref f_bc, ref c_p, Service);
						Set_yielding_results5b58503b_3dbe_41b4_95d7_7b5f228770d5(ref pcStiffenerSpan, ref resultsSY, Service);
					}
				}
			}
			return true;
		}
		public CCSRHPrescriptive_HatchCoamingStiffenerTaskModel()
		{
		}
	}
}
