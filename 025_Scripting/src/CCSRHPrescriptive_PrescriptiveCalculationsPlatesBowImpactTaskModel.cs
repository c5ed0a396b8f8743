/*
 * Works out the bow impact plate requirement for one EPP of a plate and stores the results on that
 * EPP and its plate. RunLinkCompiled is the entry point. It first checks whether the plate and EPP
 * lie in the strengthening zone, then handles only side or sheer strake EPPs. For those it gathers
 * angles and heights and fills two parallel input objects, BowImpactPlates and BowImpact. It then
 * gets the pressure and the net thickness from the shared rule instance and attaches the result
 * records. All intermediate values travel between the steps as ref locals, so each step depends on
 * the fields set by the step before it.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	/// <summary>
	/// Each public static method is one task step; every step returns true and hands back its real
	/// output through ref parameters.
	/// </summary>
	public class CCSRHPrescriptive_PrescriptiveCalculationsPlatesBowImpactTaskModel :
	GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Shared rule instance that supplies the pressure, alpha_p and net-thickness calculations
		/// used by the steps below.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
			
		}

		/// <summary>
		/// Works in two stages. Z coordinates are divided by 1000 before they are compared with
		/// T_BAL, so the points must reach or pass that level. When a cross section is available,
		/// the lowest points must also sit below the forecastle deck. The flag comes out false if
		/// either stage fails.
		/// </summary>
		public static bool Height_of_strengthening(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double T_BAL, ref double foreCastleDeckHeight, ref bool isInAreaOfStregthening, IRuleService  Service = null)
		{
			T_BAL = Ship.GeneralShipData.Tm;


			// The plate only needs its highest end to reach T_BAL. For example, a plate running
			// from Z 8000 to 12000 with T_BAL 9.5 gives 12.0 >= 9.5, so inZone is true.
			bool inZone = (Math.Max(prPlate.Plate.EndPoint.Z, prPlate.Plate.StartPoint.Z) / 1000) >= T_BAL;
			isInAreaOfStregthening = inZone && (Math.Max(prEPP.EndPoint.Z, prEPP.StartPoint.Z) / 1000) >= T_BAL;

			// Without a panel or cross section no upper limit is applied, and the result rests
			// only on the T_BAL test.
			if (isInAreaOfStregthening && prPanel != null && prPanel.prCrossSection != null)
			{
				// This height is compared directly with raw Z values, so it is in the same units
				// as the coordinates. Subtracting the tolerance excludes elements whose lowest
				// point sits at the deck height itself.
				foreCastleDeckHeight = prPanel.prCrossSection.GetForeCastleDeckHeightAtSide() - MConst.TOLERANCE;
				isInAreaOfStregthening = Math.Min(prPlate.Plate.EndPoint.Z, prPlate.Plate.StartPoint.Z) < foreCastleDeckHeight && Math.Min(prEPP.EndPoint.Z, prEPP.StartPoint.Z) < foreCastleDeckHeight;
			}
			return true;
		}


		/// <summary>
		/// Sets the waterline angle gamma_wl in degrees, the angle alpha_wl, and the load point and
		/// highest deck corner heights in metres. Service must be non-null whenever the warning
		/// branch is reached.
		/// </summary>
		public static bool Initialize_pressure_input_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool bowImpactAngleWarningAdded, ref double gamma_wl, ref double alpha_wl, ref double z_pos, ref double z_deck, ref double y_deck, IRuleService  Service = null)
		{
			double spoffnes = 0.0;
			// The rule calculator path takes the panel's curve angle in radians at the load point
			// and converts it to degrees; for example, 0.7854 becomes 45. The other path uses 90
			// minus the stored bow impact angle.
			if (prPanel.prCrossSection.IsRunningFromRuleCalculator)
				gamma_wl = prPanel.Panel.curAngle(prEPP.LCP.Position) * 180.0 / Math.PI;
			else
				gamma_wl = 90.0 - prEPP.LCP.AngleBowImpact;

			// The flag is passed by ref from the caller, so the warning is added once per run of
			// EPPs rather than once per EPP. It applies only from rule edition 202201 onward.
			if (Ship.ApplicableRules.RuleEdition >= 202201 && gamma_wl < 50.0 && !bowImpactAngleWarningAdded)
			{
				Service.ErrorList.AddWarning("Bow impact angle is less than 50 degrees and is subject to special consideration", "Panel: " + prPanel.Panel.Name + " Plate: " + prPlate.Plate.Name);
				bowImpactAngleWarningAdded = true;
			}

			alpha_wl = prEPP.LCP.AngleHorizontalPlane;
			z_pos = prEPP.LCP.Position.Z / 1000.0 + spoffnes/1000;
			z_deck = 0.0;
			y_deck = 0.0;
			// Reads the deck corner in coordinate units through the plate's own panel link and
			// converts both values to metres.
			prPlate.prPanel.prCrossSection.GetHighestDeckCorner(ref y_deck, ref z_deck);
			y_deck = y_deck / 1000.0;
			z_deck = z_deck / 1000.0 + spoffnes/1000;
			return true;
		}


		/// <summary>
		/// Fills both input objects with the same data and replaces any objects the caller passed.
		/// Heights are measured from the scantling draught T. For example, z_deck 18.0 with T 12.0
		/// gives h_fb 6.0, and z_pos 14.0 gives h_0 2.0.
		/// </summary>
		public static bool Initialize_Bow_Impact(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double XPositionInmm, ref double T_BAL, ref double gamma_wl, ref double alpha_wl, ref double z_pos, ref double z_deck, ref RuleInterfaces.CSRH.BowImpactPlates bowImpactPl, ref RuleInterfaces.CSRH.BowImpact bowImpact, IRuleService  Service = null)
		{
			bowImpactPl = new BowImpactPlates();
			bowImpactPl.Panel = prPanel.Panel.Name;
			bowImpactPl.Plate = prPlate.Plate.Name;
			bowImpactPl.Epp = prEPP.Id;
			bowImpactPl.Lpp = Ship.MainDimensions.Lbp;
			bowImpactPl.L = Ship.MainDimensions.L;
			bowImpactPl.T_SC = Ship.MainDimensions.T;
			bowImpactPl.T_bal = T_BAL;
			bowImpactPl.V = Ship.GeneralShipData.V;
			// The position is converted from millimetres to metres, the same unit as the heights.
			bowImpactPl.xAP = XPositionInmm / 1000.0;
			bowImpactPl.h_fb = z_deck - Ship.MainDimensions.T;
			bowImpactPl.h_0 = z_pos - Ship.MainDimensions.T;
			bowImpactPl.alfa_wl = alpha_wl;
			bowImpactPl.gamma_wl = gamma_wl;
			bowImpact = new BowImpact();
			bowImpact.Lpp = Ship.MainDimensions.Lbp;
			bowImpact.L = Ship.MainDimensions.L;
			bowImpact.T_SC = Ship.MainDimensions.T;
			bowImpact.T_bal = T_BAL;
			bowImpact.V = Ship.GeneralShipData.V;
			bowImpact.xAP = XPositionInmm / 1000.0;
			bowImpact.h_fb = z_deck - Ship.MainDimensions.T;
			bowImpact.h_0 = z_pos - Ship.MainDimensions.T;
			bowImpact.alfa_wl = alpha_wl;
			bowImpact.gamma_wl = gamma_wl;
			return true;
		}


		/// <summary>
		/// Builds a fresh yielding result record for reporting. Positions and point coordinates are
		/// kept unconverted, while the long side l_epp is converted to metres. The pressure and
		/// thicknesses are filled in by later steps.
		/// </summary>
		public static bool Initialize_Result_Object427a2c76_5c22_4f4b_b042_17477546d5a8(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.PlateYieldingResults resultsPY, IRuleService  Service = null)
		{
			resultsPY = new RuleInterfaces.CSRH.PlateYieldingResults();
			resultsPY.PlateScriptID = prPlate.ScriptId;
			resultsPY.Name = prPlate.Name;
			resultsPY.EPPId = prEPP.Id;
			resultsPY.XPos = XPositionInmm;
			resultsPY.StartY = prEPP.StartPoint.Y;
			resultsPY.StartZ = prEPP.StartPoint.Z;
			resultsPY.EndY = prEPP.EndPoint.Y;
			resultsPY.EndZ = prEPP.EndPoint.Z;
			resultsPY.s = prEPP.ShortSideLength;
			resultsPY.l_epp = prEPP.LongSideLength / 1000.0;
			resultsPY.y_l = prEPP.LCP.Position.Y;
			resultsPY.z_l = prEPP.LCP.Position.Z;
			resultsPY.t_act_net = prPlate.NetThickness;
			resultsPY.t_act_gr = prPlate.GrossThickness;
			resultsPY.t_c = prEPP.CorrosionAddition;
			resultsPY.Steel = prEPP.prPlate.Steel;
			resultsPY.R_eH = prEPP.Yield;
			resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
			resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
			// The scenario is fixed and does not depend on loadCase.
			resultsPY.loadScenario = CSRHLoadScenarioEnum.LongitudinalHullGirderTorsion.ToString();
			resultsPY.loadCondition = loadingCondition.Name;
			resultsPY.loadCase = loadCase.ToString();
			resultsPY.SagHog = sagHog.ToString();
			resultsPY.DesignLoadSet = "Bow Impact";
			resultsPY.LoadType = "Impact";
			resultsPY.PressurePlotSide = prEPP.PressurePlotSide;
			return true;
		}


		/// <summary>
		/// Must run after Initialize_Bow_Impact because the rule reads the inputs set there. Only
		/// bowImpact is handed to the rule, so the outputs it sets are copied by hand into the
		/// result record and the plate record.
		/// </summary>
		public static bool Calculate_pressure(ref RuleInterfaces.CSRH.BowImpactPlates bowImpactPl, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref RuleInterfaces.CSRH.PlateYieldingResults resultsPY, IRuleService  Service = null)
		{
			Rules.P_BowImpact(bowImpact);
			resultsPY.P = bowImpact.P_FB;
			bowImpactPl.P_FB = bowImpact.P_FB;
			bowImpactPl.f_FB = bowImpact.f_FB;
			bowImpactPl.c_FB = bowImpact.c_FB;
			bowImpactPl.V_im = bowImpact.V_im;
			return true;
		}
		/// <summary>
		/// Needs P_FB from Calculate_pressure. The gross requirement is the net thickness plus the
		/// EPP's corrosion addition; for example, 14.2 net with 3.0 addition gives 17.2.
		/// </summary>
		public static bool Calc_plate_requirement86b5bb14_d3df_4659_a28b_88989ab860e2(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.CSRH.BowImpactPlates bowImpactPl, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref RuleInterfaces.CSRH.PlateYieldingResults resultsPY, ref double alpha_p, ref double C_a, ref double t_min_net, IRuleService  Service = null)
		{
            // The long side is converted to metres here while the short side is passed as stored,
            // so the rule receives the same mixed units used in the result record.
            Rules.alpha_p_ForePart_OK(prEPP.ShortSideLength, prEPP.LongSideLength / 1000, out alpha_p);
            // The coefficient is fixed at 1 for this requirement and is reported unchanged in the
            // sea impact result.
            C_a = 1;
            Rules.t_net_BowImpact_OK(alpha_p, prEPP.ShortSideLength, bowImpact.P_FB, C_a, prEPP.Yield, out t_min_net);
            resultsPY.t_min_net = t_min_net;
            resultsPY.t_min_gr = t_min_net + prEPP.CorrosionAddition;
            bowImpactPl.t_req_net = t_min_net;
            return true;
		}


		/// <summary>
		/// Attaches the finished records to the EPP, so it must run after the pressure and
		/// thickness steps have filled them.
		/// </summary>
		public static bool Add_result_objecte7dc229a_7924_44f7_a92d_b55df9fcd05c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.CSRH.BowImpactPlates bowImpactPl, ref RuleInterfaces.CSRH.PlateYieldingResults resultsPY, IRuleService  Service = null)
		{
			prEPP.AddYieldingResult(resultsPY);
			prEPP.AddBowImpactResult(bowImpactPl);
			return true;
		}


		/// <summary>
		/// Builds a summary labelled with bow impact as the governing requirement. It recomputes
		/// the gross requirement the same way as the thickness step and registers the summary both
		/// in the plate's results container and on the EPP.
		/// </summary>
		public static bool Add_sea_impact_resultf9031a24_44e1_47f8_9bd7_0b5f79245f8a(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double XPositionInmm, ref double gamma_wl, ref double alpha_wl, ref RuleInterfaces.CSRH.BowImpact bowImpact, ref double alpha_p, ref double C_a, ref double t_min_net, ref RuleInterfaces.CSRH.PlateSeaImpactResult seaImpactResult, IRuleService  Service = null)
		{
			seaImpactResult = new RuleInterfaces.CSRH.PlateSeaImpactResult();

			seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
			seaImpactResult.Panel = prPanel.Name;
			seaImpactResult.PlateScriptID = prPlate.ScriptId;
			seaImpactResult.Name = prPlate.Name;
			seaImpactResult.GoverningReq = "Bow impact";
			seaImpactResult.EPPId = prEPP.Id;
			seaImpactResult.XPos = XPositionInmm;
			seaImpactResult.StartY = prEPP.StartPoint.Y;
			seaImpactResult.StartZ = prEPP.StartPoint.Z;
			seaImpactResult.EndY = prEPP.EndPoint.Y;
			seaImpactResult.EndZ = prEPP.EndPoint.Z;
			seaImpactResult.t_c = prEPP.CorrosionAddition;
			seaImpactResult.t_act_gr = prPlate.GrossThickness;
			seaImpactResult.t_req_gr = t_min_net + prEPP.CorrosionAddition;
			seaImpactResult.b = prEPP.ShortSideLength;
			seaImpactResult.P = bowImpact.P_FB;
			seaImpactResult.alpha_p = alpha_p;
			seaImpactResult.C_a = C_a;
			seaImpactResult.R_eH = prEPP.Yield;
			seaImpactResult.f_FB = bowImpact.f_FB;
			seaImpactResult.h_0 = bowImpact.h_0;
			seaImpactResult.h_fb = bowImpact.h_fb;
			seaImpactResult.alpha_wl = alpha_wl;
			seaImpactResult.gamma_wl = gamma_wl;
			prPlate.ResultsContainer.AddResult<RuleInterfaces.CSRH.PlateSeaImpactResult>(seaImpactResult);
			prEPP.AddSeaImpactResult(seaImpactResult);
			return true;
		}


		/// <summary>
		/// Runs the steps in a fixed order. Each intermediate local starts at its default value and
		/// is filled by the step that owns it.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref bool bowImpactAngleWarningAdded, IRuleService  Service = null)
		
		{
			// Falls back to the shared service when the caller passes none, so later steps such as
			// the angle warning have an error list to write to.
			Service = Service ?? GlobalService;
			Double T_BAL = default(Double);
			Double foreCastleDeckHeight = default(Double);
			Boolean isInAreaOfStregthening = default(Boolean);
			Height_of_strengthening(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);
			// EPPs outside the zone get no result records at all.
			if (isInAreaOfStregthening)
			{
				// Only side and sheer strake EPPs are assessed; other EPPs in the zone are skipped
				// without output.
				if (prEPP.IsSide || prEPP.IsSheerStrake)
				{
					Double gamma_wl = default(Double);
					Double alpha_wl = default(Double);
					Double z_pos = default(Double);
					Double z_deck = default(Double);
					Double y_deck = default(Double);
					Initialize_pressure_input_data(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref bowImpactAngleWarningAdded, ref gamma_wl, ref alpha_wl, ref z_pos, ref z_deck, ref y_deck, Service);
					BowImpactPlates bowImpactPl = default(BowImpactPlates);
					BowImpact bowImpact = default(BowImpact);
					Initialize_Bow_Impact(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref T_BAL, ref gamma_wl, ref alpha_wl, ref z_pos, ref z_deck, ref bowImpactPl, ref bowImpact, Service);
					PlateYieldingResults resultsPY = default(PlateYieldingResults);
					Initialize_Result_Object427a2c76_5c22_4f4b_b042_17477546d5a8(ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsPY, Service);
					Calculate_pressure(ref bowImpactPl, ref bowImpact, ref resultsPY, Service);
					Double alpha_p = default(Double);
					Double C_a = default(Double);
					Double t_min_net = default(Double);
					Calc_plate_requirement86b5bb14_d3df_4659_a28b_88989ab860e2(ref prEPP, ref bowImpactPl, ref bowImpact, ref resultsPY, ref alpha_p, ref C_a, ref t_min_net, Service);
					Add_result_objecte7dc229a_7924_44f7_a92d_b55df9fcd05c(ref prEPP, ref bowImpactPl, ref resultsPY, Service);
					PlateSeaImpactResult seaImpactResult = default(PlateSeaImpactResult);
					Add_sea_impact_resultf9031a24_44e1_47f8_9bd7_0b5f79245f8a(ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref gamma_wl, ref alpha_wl, ref bowImpact, ref alpha_p, ref C_a, ref t_min_net, ref seaImpactResult, Service);
				}
			}
			return true;
		}
	}
}
