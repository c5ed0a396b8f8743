/*
 * Computes the bow impact plate requirement for one plate panel element (EPP) and records the
 * results on the EPP, the cross section and the plate. RunLinkCompiled is the entry point: it
 * screens the EPP, then calls the other static steps in a fixed order and passes all intermediate
 * state between them through ref locals. The early steps create two result objects and compute the
 * impact pressure and h0. A middle step sets the slamming flags and material factor, and then one
 * of two rule sets gives the allowable stress and minimum thickness. The last two steps copy those
 * values into the result objects and attach them to the model.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;


namespace Scripting
{
	/// <summary>
	/// Every method is static and returns true on every shown path, so callers get no failure
	/// signal from the return value.
	/// </summary>
	public class CHSLCPrescriptive_BowAndForebodySideImpactPlates : TaskDiagramBase
    {
		/// <summary>
		/// Shared rule-base singleton through which every rule formula in this class is called.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}



		/// <summary>
		/// Creates the BowImpactPlates record and converts X from millimetres to metres, e.g. 45000
		/// mm gives 45.0 m. XPos keeps the millimetre value, while later rule calls use the metre
		/// value. This must run before Initialize_pressure_input_data and Calculate_pressure, which
		/// write into bowImpactRes.
		/// </summary>
		public static bool Initialize_bow_impact_object( ref Ship shipHM, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref double XPositionInm, ref BowImpactPlates bowImpactRes, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{

			XPositionInm = XPositionInmm / 1000.0;
			bowImpactRes = new BowImpactPlates();
			bowImpactRes.Panel = ((MPilotObject)(prPanel.Panel)).Name;
			bowImpactRes.Plate = ((MPilotObject)(prPlate.Plate)).Name;
			bowImpactRes.EPP = prEPP.Id;
			bowImpactRes.StartZ = ((PrLocalScantling)prEPP).StartPoint.Z;
			bowImpactRes.EndZ = ((PrLocalScantling)prEPP).EndPoint.Z;
			bowImpactRes.L = shipHM.MainDimensions.L;
			bowImpactRes.T = shipHM.MainDimensions.T;
			bowImpactRes.V = shipHM.GeneralShipData.V;
			bowImpactRes.XPos = XPositionInmm;

			return true;
		}




		/// <summary>
		/// Reads the bow impact angle and the angle to the horizontal plane from the EPP's load
		/// calculation point (LCP). They are stored here and later passed to the pressure rule and
		/// the sea impact result.
		/// </summary>
		public static bool Initialize_pressure_input_data( ref PrEPP prEPP, ref BowImpactPlates bowImpactRes, ref double alpha_bi, ref double beta_bi, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			alpha_bi = ((PrLocalScantling)prEPP).LCP.AngleBowImpact;
			beta_bi = ((PrLocalScantling)prEPP).LCP.AngleHorizontalPlane;
			bowImpactRes.alpha = alpha_bi;
			bowImpactRes.beta = beta_bi;


			return true;
		}



		/// <summary>
		/// Creates the yielding result for the impact scenario. Hull girder stress, still water and
		/// wave moments and s_b are fixed at zero, and the sag/hog label is "-", because these have
		/// no part in an impact load. Pressure and thickness fields are filled by later steps.
		/// </summary>
		public static bool Initialize_Result_Object( ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref PlateYieldingResults resultsPY, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			resultsPY = new PlateYieldingResults();
			resultsPY.PlateScriptID = prPlate.ScriptId;
			resultsPY.Name = prPlate.Name;
			resultsPY.EPPId = prEPP.Id;
			resultsPY.XPos = XPositionInmm;
			resultsPY.StartY = ((PrLocalScantling)prEPP).StartPoint.Y;
			resultsPY.StartZ = ((PrLocalScantling)prEPP).StartPoint.Z;
			resultsPY.EndY = ((PrLocalScantling)prEPP).EndPoint.Y;
			resultsPY.EndZ = ((PrLocalScantling)prEPP).EndPoint.Z;
			resultsPY.s = prEPP.ShortSideLength;
			resultsPY.l_epp = prEPP.LongSideLength;
			resultsPY.y_l = ((PrLocalScantling)prEPP).LCP.Position.Y;
			resultsPY.z_l = ((PrLocalScantling)prEPP).LCP.Position.Z;
			resultsPY.Draught = shipHM.MainDimensions.T;
			resultsPY.s_b = 0.0;
			resultsPY.t_act = prEPP.prPlate.GrossThickness;
			resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
			resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
			resultsPY.loadScenario = ((HSLCLoadScenarioEnum)(HSLCLoadScenarioEnum.Impact)).ToString();
			resultsPY.loadingCondition = ((LoadingCondition)loadingCondition).Name;
			resultsPY.loadCase = loadCase.ToString();
			resultsPY.SagHogCreHol = "-";
			// Add_result_object later copies this label into the pressure data record.
			resultsPY.DesignLoadSet = "Bow Impact";
			resultsPY.LoadType = "Impact";
			resultsPY.sigma_hg = 0.0;
			resultsPY.Msw = 0.0;
			resultsPY.Mw = 0.0;


			return true;
		}




		/// <summary>
		/// Gets the bow impact pressure and h0 from the rule, using the LCP height in millimetres,
		/// the EPP side lengths and a last argument of 0.0. The pressure is written into both
		/// result objects. Calc_plate_requirement reads resultsPY.P, so this step must come before
		/// it.
		/// </summary>
		public static bool Calculate_pressure( ref Ship shipHM, ref PrEPP prEPP, ref double XPositionInm, ref BowImpactPlates bowImpactRes, ref double alpha_bi, ref double beta_bi, ref PlateYieldingResults resultsPY, ref double ZPositionInmm, ref double Pbow, ref double h0, ref bool isPlate, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			ZPositionInmm = ((PrLocalScantling)prEPP).LCP.Position.Z;
			isPlate = true;
			Rules.Pbow_Pt3_Ch1_Sc3_331_OK( shipHM, isPlate, XPositionInm, ZPositionInmm, alpha_bi, beta_bi, prEPP.ShortSideLength, prEPP.LongSideLength, 0.0, out h0, out Pbow );
			resultsPY.P = Pbow;
			bowImpactRes.P = Pbow;
			bowImpactRes.h_0 = h0;

			return true;
		}




		/// <summary>
		/// Marks the load as slamming rather than sea pressure and derives a yield value of 235 ×
		/// f1. For example, f1 = 1.0 gives 235 and f1 = 1.2 gives 282. ZAct and ZReq stay zero and
		/// are passed unchanged to the non-aluminium stress rule. ka and kr are reset here and
		/// later overwritten by the thickness rule.
		/// </summary>
		public static bool Variables1e7ea58e_b4ad_44c0_bd2e_e0d465f457fd( ref PrPlate prPlate, ref PrEPP prEPP, ref double ZPositionInmm, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double yield, ref double ka, ref double kr, ref double ZAct, ref double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			ZPositionInmm = ((PrLocalScantling)prEPP).LCP.Position.Z;
			SeaPressure = false;
			Slamming = true;
			f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;
			yield = 235.0 * f1;
			ka = 0.0;
			kr = 0.0;
			ZAct = 0.0;
			ZReq = 0.0;


			return true;
		}




		/// <summary>
		/// Aluminium branch: first gets the allowable stress, which depends on isWelded and the
		/// slamming flags. It then uses the slamming thickness rule with the side lengths,
		/// MaxRadius and resultsPY.P, which equals Pbow, to get t_min, ka and kr.
		/// </summary>
		public static bool Calc_plate_requirement( ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref bool isWelded, ref PlateYieldingResults resultsPY, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131( shipHM, prPlate, isWelded, isPlate, SeaPressure, Slamming, f1, out sigma );
			Rules.t_Pt3_Ch3_Sc5_232Slamming_OK( prEPP.ShortSideLength, prEPP.LongSideLength, prEPP.MaxRadius, resultsPY.P, sigma, out t_min, out ka, out kr );

			return true;
		}




		/// <summary>
		/// Non-aluminium branch: reads the bottom, neutral axis and main deck heights from the
		/// cross section to position the plate for the allowable stress rule. The rule also
		/// receives yield, the X position in metres and whether the EPP is not transversely
		/// stiffened. The thickness rule uses Pbow directly.
		/// </summary>
		public static bool Calc_plate_requirement3a051ee8_4398_4d93_8129_b4b938c475bf( ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref PrCrossSection prCrossSection, ref double XPositionInm, ref double ZPositionInmm, ref double Pbow, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double t_min, ref double sigma, ref double yield, ref double ka, ref double kr, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			bottomHeight = prCrossSection.GetMinBottomHeight();
			neutralaxisHeight = prCrossSection.Zn;
			maindeckHeight = prCrossSection.GetDeckHeightAtCL();
			Rules.AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131( shipHM, prPlate, isPlate, SeaPressure, Slamming, !(prEPP.IsTransverselyStiffened), bottomHeight, neutralaxisHeight, maindeckHeight, XPositionInm, yield, ZAct, ZReq, ZPositionInmm, out sigma );
			Rules.t_Pt3_Ch2_Sc5_222_OK( prEPP.ShortSideLength, prEPP.LongSideLength, prEPP.MaxRadius, Pbow, sigma, out t_min, out ka, out kr );

			return true;
		}




		/// <summary>
		/// Writes the computed thickness, stress and factors into both result objects and attaches
		/// them to the EPP. It then builds a pressure data record with the same start and end
		/// value, which is the single impact pressure.
		/// </summary>
		public static bool Add_result_object( ref PrPanel prPanel, ref PrEPP prEPP, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref HSLCCompartmentData adjCompData, ref PrCrossSection prCrossSection, ref BowImpactPlates bowImpactRes, ref PlateYieldingResults resultsPY, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, ref EppPressureData eppPressureData, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			resultsPY.t_min = t_min;
			resultsPY.sigma_all = sigma;
			resultsPY.k_a = ka;
			resultsPY.k_r = kr;
			resultsPY.f1 = f1;
			bowImpactRes.t_req = t_min;
			bowImpactRes.sigma_all = sigma;
			prEPP.AddYieldingResult(resultsPY);
			prEPP.AddBowImpactResult(bowImpactRes);
			eppPressureData = new EppPressureData(prEPP, ((LoadingCondition)loadingCondition).Name, loadCase.ToString());
			eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
			eppPressureData.StartValue = resultsPY.P;
			eppPressureData.EndValue = resultsPY.P;
			// When the adjacent compartment is the external one, the pressure record is reversed
			// before storing.
			if ( ((CompartmentData)adjCompData).IsExternal )
			{
				eppPressureData.Reverse();
			}
			// The record goes to the panel's own cross section results container, not the
			// prCrossSection argument.
			prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>(eppPressureData);


			return true;
		}




		/// <summary>
		/// Builds a summary for the plate with bow impact as the governing requirement. The panel
		/// width b is the EPP's short side. The summary is stored in the plate's results container,
		/// so each run that passes the checks adds one more entry.
		/// </summary>
		public static bool Add_sea_impact_result( ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref double alpha_bi, ref double beta_bi, ref double Pbow, ref double h0, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, ref PlateSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{

			seaImpactResult = new PlateSeaImpactResult();
			seaImpactResult.PanelScriptID = ((MPilotObject)(prPanel.Panel)).ScriptId;
			seaImpactResult.Panel = prPanel.Name;
			seaImpactResult.PlateScriptID = prPlate.ScriptId;
			seaImpactResult.Name = prPlate.Name;
			seaImpactResult.GoverningReq = "Bow impact";
			seaImpactResult.EPPId = prEPP.Id;
			seaImpactResult.XPos = XPositionInmm;
			seaImpactResult.StartY = ((PrLocalScantling)prEPP).StartPoint.Y;
			seaImpactResult.StartZ = ((PrLocalScantling)prEPP).StartPoint.Z;
			seaImpactResult.EndY = ((PrLocalScantling)prEPP).EndPoint.Y;
			seaImpactResult.EndZ = ((PrLocalScantling)prEPP).EndPoint.Z;
			seaImpactResult.t_act = prEPP.prPlate.GrossThickness;
			seaImpactResult.t_req = t_min;
			seaImpactResult.b = prEPP.ShortSideLength;
			seaImpactResult.P = Pbow;
			seaImpactResult.k_a = ka;
			seaImpactResult.k_r = kr;
			seaImpactResult.sigma_all = sigma;
			seaImpactResult.h_0 = h0;
			seaImpactResult.alpha = alpha_bi;
			seaImpactResult.beta = beta_bi;
			seaImpactResult.f1 = f1;
			((PrLocalScantling)prPlate).ResultsContainer.AddResult<PlateSeaImpactResult>(seaImpactResult);


			return true;
		}




		/// <summary>
		/// Entry point. It uses the global service when none is given and runs the whole chain only
		/// for qualifying EPPs. Otherwise it returns true without recording anything.
		/// </summary>
		public static bool RunLinkCompiled( ref Ship shipHM, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref PrCrossSection prCrossSection, ref bool isAluminium, ref bool isWelded, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			Service = Service ?? TaskDiagramBase.GlobalService;
			// Only side, bottom, sheer strake or bilge elements are checked for bow impact.
			if ( ((PrLocalScantling)prEPP).IsSide || ((PrLocalScantling)prEPP).IsBottom || ((PrLocalScantling)prEPP).IsSheerStrake || ((PrLocalScantling)prEPP).IsBilge )
			{
				// At least one side of the plate must face an external compartment, such as the
				// sea.
				if ( ((CompartmentData)curCompData).IsExternal || ((CompartmentData)adjCompData).IsExternal )
				{
					// These locals carry state between the steps; each step fills some of them by
					// ref for the later steps.
					double xPositionInm = 0.0;
					BowImpactPlates bowImpactRes = null;
					double alphaBi = 0.0;
					double betaBi = 0.0;
					PlateYieldingResults resultsPY = null;
					double zPositionInmm = 0.0;
					double pBow = 0.0;
					double h0 = 0.0;
					bool isPlate = false;
					bool seaPressure = false;
					bool slamming = false;
					double tMin = 0.0;
					double sigma = 0.0;
					double f1 = 0.0;
					double yieldStress = 0.0;
					double ka = 0.0;
					double kr = 0.0;
					double zAct = 0.0;
					double zReq = 0.0;
					EppPressureData eppPressureData = null;
					PlateSeaImpactResult seaImpactResult = null;
					// The call order matters: the result objects must exist before the pressure is
					// written into them, and the pressure must be known before the thickness rules
					// run.
					Initialize_bow_impact_object( ref shipHM, ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref xPositionInm, ref bowImpactRes, Service );
					Initialize_pressure_input_data( ref prEPP, ref bowImpactRes, ref alphaBi, ref betaBi, Service );
					Initialize_Result_Object( ref shipHM, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref resultsPY, Service );
					Calculate_pressure( ref shipHM, ref prEPP, ref xPositionInm, ref bowImpactRes, ref alphaBi, ref betaBi, ref resultsPY, ref zPositionInmm, ref pBow, ref h0, ref isPlate, Service );
					Variables1e7ea58e_b4ad_44c0_bd2e_e0d465f457fd( ref prPlate, ref prEPP, ref zPositionInmm, ref seaPressure, ref slamming, ref f1, ref yieldStress, ref ka, ref kr, ref zAct, ref zReq, Service );
					// The material flag chooses between the aluminium rule set and the
					// non-aluminium rule set.
					if ( isAluminium )
					{
						Calc_plate_requirement( ref shipHM, ref prPlate, ref prEPP, ref isWelded, ref resultsPY, ref isPlate, ref seaPressure, ref slamming, ref tMin, ref sigma, ref f1, ref ka, ref kr, Service );
					}
					else
					{
						// These heights are filled by the requirement step itself; they start at
						// zero only so they can be passed by ref.
						double bottomHeight = 0.0;
						double neutralaxisHeight = 0.0;
						double maindeckHeight = 0.0;
						Calc_plate_requirement3a051ee8_4398_4d93_8129_b4b938c475bf( ref shipHM, ref prPlate, ref prEPP, ref prCrossSection, ref xPositionInm, ref zPositionInmm, ref pBow, ref isPlate, ref seaPressure, ref slamming, ref tMin, ref sigma, ref yieldStress, ref ka, ref kr, ref zAct, ref zReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service );
					}
					// Both result steps run in either material branch and use the t_min and sigma
					// the chosen branch produced.
					Add_result_object( ref prPanel, ref prEPP, ref loadingCondition, ref loadCase, ref adjCompData, ref prCrossSection, ref bowImpactRes, ref resultsPY, ref tMin, ref sigma, ref f1, ref ka, ref kr, ref eppPressureData, Service );
					Add_sea_impact_result( ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref alphaBi, ref betaBi, ref pBow, ref h0, ref tMin, ref sigma, ref f1, ref ka, ref kr, ref seaImpactResult, Service );
				}
			}


			// Reached on every path, whether or not the EPP qualified.
			return true;
		}
	}
}
