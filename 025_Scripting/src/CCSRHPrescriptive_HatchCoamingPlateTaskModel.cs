/*
 * Checks a hatch coaming plate panel on a bulk carrier's weather or forecastle deck against the
 * net thickness rule, and stores the outcome on the panel. RunLinkCompiled is the entry point. It
 * screens on ship type, rule edition, deck position and load kind, then calls the other methods in
 * a fixed order. One PlateYieldingResults object is passed by ref through all of them.
 * Initialize_Results_Object creates and fills it, Hatch_coaming_rule writes the pressure and
 * required thicknesses into it, and Add__to_yielding_results attaches it to the panel.
 */
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
namespace Scripting
{
	public class CCSRHPrescriptive_HatchCoamingPlateTaskModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		/// <summary>
		/// Does no work and always returns true; RunLinkCompiled calls it and ignores the result.
		/// </summary>
		public static bool Init(IRuleService Service = null)
		{
			return true;
		}
		/// <summary>
		/// Assigns a new results object to resultsPY, so any object passed in is replaced.
		/// Geometry, thickness and material come from the panel, while the load and rule output
		/// fields start at zero or empty for Hatch_coaming_rule to fill.
		/// </summary>
		public static bool Initialize_Results_Object(ref IPcRectPanel pcEPP, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref string loadCondName, ref PlateYieldingResults resultsPY, ref double R_eH, IRuleService Service = null)
		{
			resultsPY = new PlateYieldingResults();
			resultsPY.Panel = pcEPP.PcPlate.PcPanel.Name;
			resultsPY.PlateScriptID = pcEPP.PcPlate.ScriptId;
			resultsPY.Name = pcEPP.PcPlate.Name;
			resultsPY.EPPId = pcEPP.Id;
			resultsPY.XPos = XPositionInmm;
			resultsPY.StartY = pcEPP.GetIPcLocalScantlings().pcStartPoint.Y;
			resultsPY.StartZ = pcEPP.GetIPcLocalScantlings().pcStartPoint.Z;
			resultsPY.EndY = pcEPP.GetIPcLocalScantlings().pcEndPoint.Y;
			resultsPY.EndZ = pcEPP.GetIPcLocalScantlings().pcEndPoint.Z;
			resultsPY.s = pcEPP.ShortSideLength;
			// The long side is divided by 1000 and the short side is kept as it is, e.g. a long
			// side of 2400 is stored as 2.4.
			resultsPY.l_epp = pcEPP.LongSideLength / 1000.0;
			resultsPY.y_l = pcEPP.PcLCP.pcPosition.Y;
			resultsPY.z_l = pcEPP.PcLCP.pcPosition.Z;
			resultsPY.R = 0.0;
			resultsPY.s_b = 0.0;
			resultsPY.t_act_gr = pcEPP.PcPlate.GrossThickness;
			resultsPY.t_act_net = pcEPP.PcPlate.NetThickness;
			resultsPY.t_c = pcEPP.CorrosionAddition;
			resultsPY.Steel = pcEPP.PcPlate.Steel;
			resultsPY.R_eH = pcEPP.Yield;
			resultsPY.Eff = pcEPP.PcPlate.BendingEfficiency;
			resultsPY.ShearEff = pcEPP.PcPlate.ShearEfficiency;
			// Green sea results have no load case, so fixed placeholder labels are written.
			// Otherwise the labels come from the enums and the condition name gets a suffix, e.g.
			// "Full" becomes "Full-S21".
			if (isGreenSea)
			{
				resultsPY.loadScenario = "-";
				resultsPY.loadCondition = "S21";
				resultsPY.loadCase = "-";
				resultsPY.SagHog = "";
				resultsPY.DesignLoadSet = "";
				resultsPY.LoadType = "-";
			}
			else
			{
				resultsPY.loadScenario = loadScenario.ToString();
				resultsPY.loadCondition = loadCondName + "-S21";
				resultsPY.loadCase = loadCase.ToString();
				resultsPY.SagHog = sagHog.ToString();
				resultsPY.DesignLoadSet = designLoadSet;
				resultsPY.LoadType = "";
			}
			resultsPY.a_x = 0.0;
			resultsPY.a_y = 0.0;
			resultsPY.a_z = 0.0;
			resultsPY.x_0 = 0.0;
			resultsPY.y_0 = 0.0;
			resultsPY.z_0 = 0.0;
			resultsPY.P_s = 0.0;
			resultsPY.P_d = 0.0;
			resultsPY.P = 0.0;
			resultsPY.Msw = 0.0;
			resultsPY.Mwv = 0.0;
			resultsPY.Mwh = 0.0;
			resultsPY.sigma_hg = 0.0;
			resultsPY.alpha = 0.0;
			resultsPY.beta = 0.0;
			resultsPY.C_a_max = 0.0;
			resultsPY.C_a = 0.0;
			resultsPY.chi = 0.0;
			resultsPY.alpha_p = 0.0;
			resultsPY.t_min_net = 0.0;
			resultsPY.isOK = "";
			return true;
		}
		/// <summary>
		/// Both flags are forced to false before use, so the green sea pressure is always requested
		/// for that same case whatever the caller passes.
		/// </summary>
		public static bool Hatch_coaming_rule(ref IPcRectPanel pcEPP, ref bool isGreenSea, ref double P_WB, ref PlateYieldingResults resultsPY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFittedAccCh1Sec1_1, ref double P_C, ref double b, ref double R_eH, ref double t_net, IRuleService Service = null)
		{
			isNo1ForwardTransverseHatchCoaming = false;
			isForcastleFittedAccCh1Sec1_1 = false;
			b = pcEPP.GetSpacing();
			// The requirement uses MinYield, while the results object keeps the Yield value copied
			// at initialization, so the two can differ.
			R_eH = pcEPP.MinYield;
			if (isGreenSea)
			{
				Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1, out P_C);
			}
			else
			{
				P_C = P_WB;
			}
			// Only the size of the pressure counts: a P_WB of -25 gives a P_C of 25, so negative
			// and positive pressures yield the same thickness.
			P_C = Math.Abs(P_C);
			Rules.HatchCoamingPlateNetThickness_OK(b, R_eH, P_C, out t_net);
			resultsPY.P = P_C;
			resultsPY.t_min_net = t_net;
			// Depends on t_c having been set by Initialize_Results_Object first, e.g. a t_net of
			// 10.5 plus a t_c of 2.0 gives 12.5.
			resultsPY.t_min_gr = t_net + resultsPY.t_c;
			return true;
		}
		public static bool Add__to_yielding_results(ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
		{
			pcEPP.AddYieldingResult(resultsPY);
			return true;
		}
		/// <summary>
		/// Returns true both when the check runs and when a screen skips it. No result is added to
		/// the panel when it is skipped.
		/// </summary>
		public static bool RunLinkCompiled(ref IPcRectPanel pcEPP, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref bool isGreenSea, ref double P_WB, ref string p_displayString, ref string loadCondName, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
		{
			// Falls back to GlobalService from TaskDiagramBase when no service is passed in.
			Service = Service ?? GlobalService;
			PlateYieldingResults resultsPY = null;
			Init(Service);
			if (theShip.ApplicableRules.IsBulkCarrier && theShip.ApplicableRules.RuleEdition >= 202101)
			{
				if (pcEPP.Level1Position == MEnumLevel1.WeatherDeck || pcEPP.Level1Position == MEnumLevel1.ForecastleDeck)
				{
					// When isGreenSea is true the display string is never read, so Contains is
					// only called for non green sea loads.
					if (isGreenSea || p_displayString.Contains("WB"))
					{
						bool isNo1ForwardTransverseHatchCoaming = false;
						bool isForcastleFittedAccCh1Sec1_1 = false;
						double P_C = 0.0;
						double b = 0.0;
						double R_eH = 0.0;
						double t_net = 0.0;
						Initialize_Results_Object(ref pcEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref loadCondName, ref resultsPY, ref R_eH, Service);
						Hatch_coaming_rule(ref pcEPP, ref isGreenSea, ref P_WB, ref resultsPY, ref isNo1ForwardTransverseHatchCoaming, ref isForcastleFittedAccCh1Sec1_1, ref P_C, ref b, ref R_eH, ref t_net, Service);
						Add__to_yielding_results(ref pcEPP, ref resultsPY, Service);
					}
				}
			}
			return true;
		}
		public CCSRHPrescriptive_HatchCoamingPlateTaskModel()
		{
		}
	}
}
