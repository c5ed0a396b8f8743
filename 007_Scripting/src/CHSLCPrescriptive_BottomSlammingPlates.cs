/*
 * Works out the bottom slamming plate thickness requirement for one elementary plate panel (EPP)
 * and records the results. RunLinkCompiled acts only on bottom or bilge EPPs where the current or
 * the adjacent compartment is external, and calls the other static steps in a fixed order. The
 * steps share state only through ref locals declared in RunLinkCompiled, and later steps read what
 * earlier ones wrote. Two result records are built, the slamming pressure and deadrise are
 * computed, and allowable stress and minimum thickness follow by either the aluminium or the steel
 * rule. The results are then attached to the EPP, the cross-section container and the plate
 * container.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;

namespace Scripting
{
	/// <summary>
	/// Holds only static step methods, and each one returns true whatever it computes.
	/// </summary>
	public class CHSLCPrescriptive_BottomSlammingPlates : GALDALOR.ShipRules.Common.TaskDiagramBase{
		/// <summary>
		/// Gives every step one shared access point to the rule formula library.
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;
		/// <summary>
		/// Derives the metre position the rule formulas need from the millimetre input, so 12500 mm
		/// gives 12.5 m, while the result record keeps the millimetre value. It fills ship-level
		/// data (L, T, V, deadrise angle) and the EPP's z extent into a new bottom slamming record.
		/// </summary>
		public static bool Initialize_bottom_slamming_object(ref Ship shipHM , ref PrPanel prPanel , ref PrPlate prPlate , ref PrEPP prEPP , ref double XPositionInmm , ref double XPositionInm , ref RuleInterfaces.HSLC.BottomSlammingPlates bottomSlammingRes , IRuleService Service = null)
	{
		XPositionInm = XPositionInmm / 1000.0;
		bottomSlammingRes = new RuleInterfaces.HSLC.BottomSlammingPlates();
		bottomSlammingRes.Panel = prPanel.Panel.Name;
		bottomSlammingRes.Plate = prPlate.Plate.Name;
		bottomSlammingRes.EPP = prEPP.Id;
		bottomSlammingRes.StartZ = prEPP.StartPoint.Z;
		bottomSlammingRes.EndZ = prEPP.EndPoint.Z;
		bottomSlammingRes.L = shipHM.MainDimensions.L;
		bottomSlammingRes.T = shipHM.MainDimensions.T;
		bottomSlammingRes.V = shipHM.GeneralShipData.V;
		bottomSlammingRes.XPos = XPositionInmm;
		bottomSlammingRes.Betacg = shipHM.GeneralShipData.DeadriseAngle;
		return true;
	}
	/// <summary>
	/// Builds the yielding record for this EPP under the bottom slamming load scenario. s_b and
	/// sigma_hg are set to zero and SagHogCreHol to "-" rather than computed. Draught and z_l set
	/// here are read by the pressure step for the deadrise lookup.
	/// </summary>
	public static bool Initialize_Result_Object94e6a18d_f7d3_42c3_b339_8636f8219999(ref Ship shipHM , ref PrPlate prPlate , ref PrEPP prEPP , ref HSLCLoadingCondition loadingCondition , ref double XPositionInmm , ref HSLCLoadCaseEnum loadCase , ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY , IRuleService Service = null)
	{
		resultsPY = new RuleInterfaces.HSLC.PlateYieldingResults();
		resultsPY.PlateScriptID = prPlate.ScriptId;
		resultsPY.Name = prPlate.Name;
		resultsPY.EPPId = prEPP.Id;
		resultsPY.XPos = XPositionInmm;
		resultsPY.StartY = prEPP.StartPoint.Y;
		resultsPY.StartZ = prEPP.StartPoint.Z;
		resultsPY.EndY = prEPP.EndPoint.Y;
		resultsPY.EndZ = prEPP.EndPoint.Z;
		resultsPY.s = prEPP.ShortSideLength;
		resultsPY.l_epp = prEPP.LongSideLength;
		resultsPY.y_l = prEPP.LCP.Position.Y;
		resultsPY.z_l = prEPP.LCP.Position.Z;
		resultsPY.s_b = 0;
		resultsPY.Draught = shipHM.MainDimensions.T;
		resultsPY.t_act = prEPP.prPlate.GrossThickness;
		resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
		resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
		resultsPY.loadScenario = HSLCLoadScenarioEnum.Bottom_Slamming.ToString();
		resultsPY.loadingCondition = loadingCondition.Name;
		resultsPY.loadCase = loadCase.ToString();
		resultsPY.SagHogCreHol = "-";
		resultsPY.DesignLoadSet = "Bottom slamming";
		resultsPY.LoadType = "Impact";
		resultsPY.sigma_hg = 0;
		return true;
	}
	/// <summary>
	/// Sets x_Beta and Psl and writes both into both result records, so Initialize_Result_Object
	/// must have run first for resultsPY.Draught and z_l.
	/// </summary>
	public static bool Calculate_pressure11b1b13f_5879_45f3_91a2_9fda955798cf(ref Ship shipHM , ref PrPanel prPanel , ref PrEPP prEPP , ref PrCrossSection prCrossSection , ref double XPositionInm , ref RuleInterfaces.HSLC.BottomSlammingPlates bottomSlammingRes , ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY , ref double Psl , ref double x_Beta , ref bool isPlate , IRuleService Service = null)
	{
		// Calculate Slamming requirements for bottom slamming plates according to Pt.3 Ch.1 Sec.3 [3.2.1]
		isPlate = true;
		// From the rule calculator the EPP's stored deadrise is used. Otherwise deadrise is taken
		// from the panel segment containing the load calculation point, at the ship draught and
		// the point's z.
		if (prEPP.prPanel.prCrossSection.IsRunningFromRuleCalculator)
		{
			x_Beta = prEPP.Deadrise;
		}
		else
		{
			x_Beta = prCrossSection.GetDeadriseAngleSeg(prPanel.GetSegment(prEPP.LCP.Position), resultsPY.Draught, resultsPY.z_l );
		}
		
		// Psl depends on the EPP side lengths, the position in metres and x_Beta, with isPlate
		// true selecting the plate variant of the formula.
		Rules.Psl_Pt3_Ch1_Sc3_321_OK( shipHM , isPlate , prEPP.ShortSideLength , prEPP.LongSideLength , XPositionInm , x_Beta , out Psl );
		bottomSlammingRes.P = Psl
		;
		
		bottomSlammingRes.x_Beta = x_Beta;
		// The aluminium branch later reads the pressure from resultsPY.P, so this copy must match
		// Psl.
		resultsPY.P = Psl;
		resultsPY.x_Beta = x_Beta;
		return true;
	}
	/// <summary>
	/// Sets the material and load flags both thickness branches need. yield is scaled from 235 by
	/// the welded material factor, so f1 = 0.8 gives 188. SeaPressure false with Slamming true
	/// selects the slamming case in the allowable stress rules. ka and kr start at zero and are
	/// overwritten by the thickness formula, while ZAct and ZReq stay zero when passed on.
	/// </summary>
	public static bool Variablese3bfb7d6_974d_45f3_9621_db913caafed4(ref PrPlate prPlate , ref PrEPP prEPP , ref bool SeaPressure , ref bool Slamming , ref double f1 , ref double yield , ref double ka , ref double kr , ref double ZAct , ref double ZReq , IRuleService Service = null)
	{
		f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;
		yield = 235 * f1;
		SeaPressure = false;
		Slamming = true;
		ka = 0;
		kr = 0;
		ZAct = 0;
		ZReq = 0;
		return true;
	}
	/// <summary>
	/// Aluminium path: allowable stress comes from the welded flag and f1 rather than yield, then
	/// t_min, ka and kr come from the EPP side lengths, its maximum radius, resultsPY.P and that
	/// stress.
	/// </summary>
	public static bool Calc_plate_requirement09333594_56f1_4bf9_9e04_342096088b1a(ref Ship shipHM , ref PrPlate prPlate , ref PrEPP prEPP , ref bool isWelded , ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY , ref bool isPlate , ref bool SeaPressure , ref bool Slamming , ref double t_min , ref double sigma , ref double f1 , ref double ka , ref double kr ,
	IRuleService Service = null)
	{
		Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131( shipHM , prPlate , isWelded , isPlate , SeaPressure , Slamming , f1 , out sigma);
		
		Rules.t_Pt3_Ch3_Sc5_232Slamming_OK( prEPP.ShortSideLength , prEPP.LongSideLength , prEPP.MaxRadius , resultsPY.P , sigma , out t_min , out ka , out kr );
		
		return true;
	}
	/// <summary>
	/// Steel path: allowable stress depends on where the plate lies relative to the bottom, the
	/// neutral axis and the main deck at centre line, all read from the cross-section. Stiffening
	/// direction is passed as the negation of IsTransverselyStiffened. Thickness then uses Psl
	/// directly.
	/// </summary>
	public static bool Calc_plate_requirement7a8dbe24_6fe9_4939_9710_73d585ae418b(ref Ship shipHM , ref PrPlate prPlate , ref PrEPP prEPP , ref PrCrossSection prCrossSection , ref double XPositionInm , ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY , ref double Psl , ref bool isPlate , ref bool SeaPressure , ref bool Slamming , ref double t_min , ref double sigma , ref double yield , ref double ka , ref double kr , ref double ZAct , ref double ZReq , ref double bottomHeight , ref double neutralaxisHeight , ref double maindeckHeight , IRuleService Service = null)
	{
		bottomHeight = prCrossSection.GetMinBottomHeight();
		neutralaxisHeight = prCrossSection.Zn;
		maindeckHeight = prCrossSection.GetDeckHeightAtCL();
		Rules.AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131( shipHM , prPlate , isPlate , SeaPressure , Slamming , !prEPP.IsTransverselyStiffened , bottomHeight , neutralaxisHeight , maindeckHeight , XPositionInm , yield , ZAct , ZReq , resultsPY.z_l , out sigma );
		
		Rules.t_Pt3_Ch2_Sc5_222_OK( prEPP.ShortSideLength , prEPP.LongSideLength , prEPP.MaxRadius , Psl , sigma , out t_min , out ka , out kr );
		
		return true;
	}
	/// <summary>
	/// Copies t_min and sigma into both records, attaches both records to the EPP, and publishes a
	/// pressure record to the cross-section results.
	/// </summary>
	public static bool Add_result_object2c642e23_d972_40e7_8292_c75edeacb142(ref PrPanel prPanel , ref PrEPP prEPP , ref HSLCLoadingCondition loadingCondition , ref HSLCLoadCaseEnum loadCase , ref HSLCCompartmentData adjCompData , ref PrCrossSection prCrossSection , ref RuleInterfaces.HSLC.BottomSlammingPlates bottomSlammingRes , ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY , ref double t_min , ref double sigma , ref double f1 , ref double ka , ref double kr , ref EppPressureData eppPressureData , IRuleService Service = null)
	{
		bottomSlammingRes.t_req = t_min;
		bottomSlammingRes.sigma_all = sigma;
		resultsPY.t_min = t_min;
		resultsPY.sigma_all = sigma;
		resultsPY.k_a = ka;
		resultsPY.k_r = kr;
		resultsPY.f1 = f1;
		prEPP.AddYieldingResult( resultsPY );
		prEPP.AddBottomSlammingResult( bottomSlammingRes );
		// Pressure is constant over the EPP, so start and end values are both P.
		eppPressureData = new EppPressureData( prEPP , loadingCondition.Name , loadCase.ToString() );
		eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
		eppPressureData.StartValue = resultsPY.P;
		eppPressureData.EndValue = resultsPY.P;
		// Only the adjacent compartment's flag decides the reversal. When just the current
		// compartment is external, the record stays as built.
		if( adjCompData.IsExternal )
		{
			eppPressureData.Reverse();
		}
		prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>( eppPressureData );
		return true;
	}
	/// <summary>
	/// Builds a summary record for the plate with the governing requirement fixed to bottom
	/// slamming, b taken as the EPP short side, and the same t_min, sigma, ka, kr and f1 stored
	/// above.
	/// </summary>
	public static bool Add_sea_impact_result5a12d944_508f_4b44_bec7_7089a7237cd8(ref PrPanel prPanel , ref PrPlate prPlate , ref PrEPP prEPP , ref double XPositionInmm , ref double Psl , ref double x_Beta , ref double t_min , ref double sigma , ref double f1 , ref double ka , ref double kr , ref RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult , IRuleService Service = null)
	{
		seaImpactResult = new RuleInterfaces.HSLC.PlateSeaImpactResult();
		seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
		seaImpactResult.Panel = prPanel.Name;
		seaImpactResult.PlateScriptID = prPlate.ScriptId;
		seaImpactResult.Name = prPlate.Name;
		seaImpactResult.GoverningReq = "Bottom slamming";
		seaImpactResult.EPPId = prEPP.Id;
		seaImpactResult.XPos = XPositionInmm;
		seaImpactResult.StartY = prEPP.StartPoint.Y;
		seaImpactResult.StartZ = prEPP.StartPoint.Z;
		seaImpactResult.EndY = prEPP.EndPoint.Y;
		seaImpactResult.EndZ = prEPP.EndPoint.Z;
		seaImpactResult.t_act = prEPP.prPlate.GrossThickness;
		seaImpactResult.t_req = t_min;
		seaImpactResult.b = prEPP.ShortSideLength;
		seaImpactResult.P = Psl;
		seaImpactResult.k_a = ka;
		seaImpactResult.k_r = kr;
		seaImpactResult.sigma_all = sigma;
		seaImpactResult.x_Beta = x_Beta;
		seaImpactResult.f1 = f1;
		prPlate.ResultsContainer.AddResult<RuleInterfaces.HSLC.PlateSeaImpactResult>(seaImpactResult);
		return true;
	}
	/// <summary>
	/// Entry point. EPPs that fail either filter leave every result container unchanged and still
	/// return true.
	/// </summary>
	public static bool RunLinkCompiled(ref Ship shipHM , ref PrPanel prPanel , ref PrPlate prPlate , ref PrEPP prEPP , ref HSLCLoadingCondition loadingCondition , ref double XPositionInmm , ref HSLCSagHogCreHolEnum sagHogCreHol , ref HSLCLoadCaseEnum loadCase , ref HSLCCompartmentData curCompData , ref HSLCCompartmentData adjCompData , ref PrCrossSection prCrossSection , ref bool isAluminium , ref bool isWelded , IRuleService Service = null)
	{
		// A null Service falls back to the global service before it is passed on to each step.
		if(Service == null) Service = TaskDiagramBase.GlobalService;
		if( prEPP.IsBottom || prEPP.IsBilge )
		{
			if( (curCompData.IsExternal || adjCompData.IsExternal ))
			{
				// These locals carry state between steps by ref, so their defaults matter only
				// until the step that sets each of them runs.
				double XPositionInm = 0;
				RuleInterfaces.HSLC.BottomSlammingPlates bottomSlammingRes = null;
				RuleInterfaces.HSLC.PlateYieldingResults resultsPY = null;
				double Psl = 0;
				double x_Beta = 0;
				bool isPlate = false;
				bool SeaPressure = false;
				bool Slamming = false;
				double t_min = 0;
				double sigma = 0;
				double f1 = 0;
				double yield = 0;
				double ka = 0;
				double kr = 0;
				double ZAct = 0;
				double ZReq = 0;
				EppPressureData eppPressureData = null;
				RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult = null;
// Order matters: initialisation, pressure, variables, then the requirement, because each step
// reads outputs of the earlier ones.
Initialize_bottom_slamming_object( ref shipHM , ref prPanel , ref prPlate , ref prEPP , ref XPositionInmm , ref XPositionInm , ref bottomSlammingRes
, Service)
;
Initialize_Result_Object94e6a18d_f7d3_42c3_b339_8636f8219999( ref shipHM , ref prPlate , ref prEPP , ref loadingCondition , ref XPositionInmm , ref loadCase , ref resultsPY
, Service)
;
Calculate_pressure11b1b13f_5879_45f3_91a2_9fda955798cf( ref shipHM , ref prPanel , ref prEPP , ref prCrossSection , ref XPositionInm , ref bottomSlammingRes , ref resultsPY , ref Psl , ref x_Beta , ref isPlate
, Service)
;
Variablese3bfb7d6_974d_45f3_9621_db913caafed4( ref prPlate , ref prEPP , ref SeaPressure , ref Slamming , ref f1 , ref yield , ref ka , ref kr , ref ZAct , ref ZReq
, Service)
;
// Exactly one thickness branch runs, chosen by the isAluminium argument.
if( isAluminium )
{
Calc_plate_requirement09333594_56f1_4bf9_9e04_342096088b1a( ref shipHM , ref prPlate , ref prEPP , ref isWelded , ref resultsPY , ref isPlate , ref SeaPressure , ref Slamming , ref t_min , ref sigma , ref f1 , ref ka , ref kr
, Service)
;
}
else
{
// These heights are filled by the steel step but not read after it returns.
double bottomHeight = 0;
double neutralaxisHeight = 0;
double maindeckHeight = 0;
Calc_plate_requirement7a8dbe24_6fe9_4939_9710_73d585ae418b( ref shipHM , ref prPlate , ref prEPP , ref prCrossSection , ref XPositionInm , ref resultsPY , ref Psl , ref isPlate , ref SeaPressure , ref Slamming , ref t_min , ref sigma , ref yield , ref ka , ref kr , ref ZAct , ref ZReq , ref bottomHeight , ref neutralaxisHeight , ref maindeckHeight
, Service)
;
}
// Runs after either branch, so t_min, sigma, ka and kr come from whichever rule was applied. f1 is
// the value set in the variables step.
Add_result_object2c642e23_d972_40e7_8292_c75edeacb142( ref prPanel , ref prEPP , ref loadingCondition , ref loadCase , ref adjCompData , ref prCrossSection , ref bottomSlammingRes , ref resultsPY , ref t_min , ref sigma , ref f1 , ref ka , ref kr , ref eppPressureData
, Service)
;
// Adds the plate-level summary last, reusing the values already stored on the EPP.
Add_sea_impact_result5a12d944_508f_4b44_bec7_7089a7237cd8( ref prPanel , ref prPlate , ref prEPP , ref XPositionInmm , ref Psl , ref x_Beta , ref t_min , ref sigma , ref f1 , ref ka , ref kr , ref seaImpactResult
, Service)
;
				 }
		}

		// Returns true whether or not the EPP qualified for the check.
		return true;
	}}}
