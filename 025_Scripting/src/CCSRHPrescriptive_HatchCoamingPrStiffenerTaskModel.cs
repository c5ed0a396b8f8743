/*
 * Applies the hatch coaming net section modulus rule to a PrStiffener on a bulk carrier's weather
 * or forecastle deck, and attaches the result to the stiffener. RunLinkCompiled screens the case,
 * then runs three steps in order. They create the StiffenerYieldingResults, compute the pressure
 * and the required modulus into it, and add it to the stiffener. The results object and the rule
 * inputs are locals in RunLinkCompiled, passed by ref so each step can see the values the earlier
 * ones set.
 */
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
namespace Scripting
{
	public class CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		/// <summary>
		/// Replaces resultsSY with a new object filled from the stiffener's identity, position,
		/// material, corrosion additions, web data and section moduli. The R_eH and s parameters
		/// are not written here.
		/// </summary>
		public static bool Initialize_Result_Object8a4fc305_3810_4242_ae1d_51eb5daafd4f(ref PrStiffener prStiffener, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref string loadCondName, ref StiffenerYieldingResults resultsSY, ref double R_eH, ref double s, IRuleService Service = null)
		{
			resultsSY = new StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			resultsSY.Name = prStiffener.Stiffener.Name;
			resultsSY.profileType = prStiffener.ProfileTypeName;
			resultsSY.Dimension = prStiffener.DimensionsString;
			// The category is always recorded as "Longitudinal", whatever the stiffener.
			resultsSY.stiffCategory = "Longitudinal";
			resultsSY.XPos = XPositionInmm;
			resultsSY.YPos = prStiffener.Stiffener.Position.Y;
			resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
			resultsSY.s = prStiffener.Spacing;
			resultsSY.Steel = prStiffener.Steel;
			resultsSY.R_eH = prStiffener.Yield;
			resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
			resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
			// Green sea cases get fixed placeholder labels, and other loads take their labels from
			// the enums, e.g. a condition "Ballast" is shown as "Ballast-S21".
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
			resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
			resultsSY.tw_act_gr = prStiffener.WebThickness;
			// The load length comes from WebSpacing divided by 1000, e.g. 800 gives 0.8. The rule
			// length l in Hatch_coaming_rules comes from Span instead.
			resultsSY.l_load = prStiffener.WebSpacing / 1000.0;
			resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
			resultsSY.tw_act_gr = prStiffener.WebThickness;
			// The actual section moduli are read directly from the stiffener's properties and are
			// not computed here.
			resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
			resultsSY.Z_act_gr = prStiffener.ActualGrossSectionModulusYielding;
			resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
			return true;
		}
		/// <summary>
		/// Computes the coaming pressure and the minimum net section modulus, and writes Z_min_net
		/// and P into resultsSY. The earlier values of s, l and R_eH are overwritten from the
		/// stiffener.
		/// </summary>
		public static bool Hatch_coaming_rules(ref PrStiffener prStiffener, ref bool isGreenSea, ref double P_WB, ref StiffenerYieldingResults resultsSY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFittedAccCh1Sec1_1, ref double P_C, ref double R_eH, ref double Z_req, ref double s, ref double l, ref double f_bc, ref double c_p, IRuleService Service = null)
		{
			isNo1ForwardTransverseHatchCoaming = false;
			isForcastleFittedAccCh1Sec1_1 = false;
			// Fixed factors passed unchanged to HatchCoamingStiffenerNetSecMod_OK.
			f_bc = 16.0;
			c_p = 1.16;
			s = prStiffener.Spacing;
			l = prStiffener.Span / 1000.0;
			R_eH = prStiffener.Yield;
			if (isGreenSea)
			{
				Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1, out P_C);
			}
			else
			{
				P_C = P_WB;
			}
			// The sign is dropped before the rule runs, so a P_WB of -30 and one of 30 give the
			// same Z_req.
			P_C = Math.Abs(P_C);
			Rules.HatchCoamingStiffenerNetSecMod_OK(s, l, R_eH, P_C, f_bc, c_p, out Z_req);
			resultsSY.Z_min_net = Z_req;
			resultsSY.P = P_C;
			return true;
		}
		/// <summary>
		/// Must come last, so the results object holds both its initial data and the rule output
		/// when it is attached.
		/// </summary>
		public static bool Set_yielding_results(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{
			prStiffener.AddYieldingResult(resultsSY);
			return true;
		}
		/// <summary>
		/// Returns true in every case. The three nested screens decide whether a result is added:
		/// the ship type and rule edition, then the deck position, then green sea or a display
		/// string containing "WB". The string is read only when isGreenSea is false.
		/// </summary>
		public static bool RunLinkCompiled(ref PrStiffener prStiffener, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref double P_WB, ref string p_displayString, ref string loadCondName, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			if (theShip.ApplicableRules.IsBulkCarrier && theShip.ApplicableRules.RuleEdition >= 202101)
			{
				if (prStiffener.Level1Position == MEnumLevel1.WeatherDeck || prStiffener.Level1Position == MEnumLevel1.ForecastleDeck)
				{
					if (isGreenSea || p_displayString.Contains("WB"))
					{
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
						Initialize_Result_Object8a4fc305_3810_4242_ae1d_51eb5daafd4f(ref prStiffener, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref loadCondName, ref resultsSY, ref R_eH, ref s, Service);
						Hatch_coaming_rules(ref prStiffener, ref isGreenSea, ref P_WB, ref resultsSY, ref isNo1ForwardTransverseHatchCoaming, ref isForcastleFittedAccCh1Sec1_1, ref P_C, ref R_eH, ref Z_req, ref s, ref l, ref f_bc, ref c_p, Service);
						Set_yielding_results(ref prStiffener, ref resultsSY, Service);
					}
				}
			}
			return true;
		}
		public CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel()
		{
		}
	}
}
