/*
 * Computes a stern slamming pressure and the matching minimum plate thickness for one EPP, then
 * records the outcome. RunLinkCompiled first turns the plate angle at the EPP's LCP into a flare
 * angle alpha_ss. It runs the remaining steps only when that angle lies within 30 degrees of
 * horizontal and the EPP is bottom, bilge or side. Those steps run in a fixed order and pass
 * values through ref locals: vertical position, a yielding result object, the rule-library
 * pressure, the net and gross thickness requirement, and finally result records attached to the
 * EPP, plate and cross-section.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    public class CCalneFen_PrescriptiveCalculationsPlatesSternSlammingTaskModel : TaskDiagramBase
    {
		#region Tasks
		
				/// <summary>
				/// Converts the panel's curAngle at the LCP to degrees by multiplying by 180/π,
				/// then picks alpha_ss from the band the angle falls in; always returns true.
				/// </summary>
				public static bool Flare_angle_of_lower_shell_plate(ref PrPanel prPanel, ref PrEPP prEPP, ref bool isInAreaOfStregthening, ref double alpha_ss, ref double PlateAngle, IRuleService Service=null)
        {
        	// Both outputs are reset first, so a plate outside every band reports false and an
        	// angle of 0 whatever the caller passed in.
        	isInAreaOfStregthening = false;
        	alpha_ss = 0;
			PlateAngle = prPanel.Panel.curAngle(prEPP.LCP.Position)*180/Math.PI;
			
			// Angles up to 30 or between 150 and 210 take the distance from vertical, e.g. 20
			// gives 70 and 170 gives 80; a negative angle such as -20 also lands here and gives
			// 110.
			if(PlateAngle <= 30 || Math.Abs(180 - PlateAngle) <= 30 )
			{
				alpha_ss = Math.Abs(PlateAngle - 90);
				isInAreaOfStregthening = true;
			}
			else if(360 - PlateAngle <= 30)
			{
				// Covers angles of 330 and above, e.g. 340 gives 90 + 20 = 110, the same result as
				// -20 in the branch above.
				alpha_ss = 90 + (360-PlateAngle);
				isInAreaOfStregthening = true;
			}
			return true;
        }
        
        public static bool Initialize_pressure_input_datad5a11f57_d94c_4bbb_8ff3_cdcad9581b76(ref Ship Ship, ref PrPanel prPanel, ref PrEPP prEPP, ref double z_pos, IRuleService Service=null)
        {
			// LCP Z is divided by 1000, matching the X position that Calculate_pressure also
			// divides by 1000 before calling P_SS_OK.
			z_pos = prEPP.LCP.Position.Z/1000;
			// A zero Tnba only raises the cross-section warning flag; the pressure calculation
			// still proceeds with it.
			if (Ship.GeneralShipData.Tnba == 0)
			{
				prPanel.prCrossSection.GiveSternSlammingT_BAWarningMessage = true;
			}
			
			return true;
        }
        
        public static bool Initialize_Result_Object2e2684d1_91c7_4039_acff_b04240d10643(ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref PlateYieldingResults resultsPY, IRuleService Service=null)
        {
        	// A fresh object is created for every call, so no values carry over between EPPs. Side
        	// length s is stored unscaled, while l_epp is divided by 1000.
        	resultsPY = new PlateYieldingResults();
			resultsPY.PlateScriptID = prPlate.ScriptId;
	 		resultsPY.Name = prPlate.Name;
	 		resultsPY.EPPId = prEPP.Id;
	 		resultsPY.XPos = XPositionInmm;
	 		resultsPY.StartY = prEPP.StartPoint.Y;
	 		resultsPY.StartZ = prEPP.StartPoint.Z;
	 		resultsPY.EndY = prEPP.EndPoint.Y;
	 		resultsPY.EndZ = prEPP.EndPoint.Z;
	 		resultsPY.s = prEPP.ShortSideLength;
	 		resultsPY.l_epp = prEPP.LongSideLength/1000;
	 		resultsPY.y_l = prEPP.LCP.Position.Y;
	 		resultsPY.z_l = prEPP.LCP.Position.Z;
	 		resultsPY.R = 0;
	 		resultsPY.s_b = 0;
	 		// Net actual thickness is gross thickness minus the EPP corrosion addition, e.g. 15 −
	 		// 3 = 12.
	 		resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
	 		resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
	 		resultsPY.t_c = prEPP.CorrosionAddition;
	 		resultsPY.Steel = prEPP.prPlate.Steel;
	 		resultsPY.R_eH = prEPP.Yield;
	 		resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
	 		resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
	 		resultsPY.loadScenario = CSRHLoadScenarioEnum.CSRH_SS_FULL.ToString();
	 		resultsPY.loadCondition = loadingCondition.Name;
	 		resultsPY.loadCase = loadCase.ToString();
	 		resultsPY.SagHog = sagHog.ToString();
	 		// DesignLoadSet is copied later onto the pressure record, so both records carry the
	 		// same label.
	 		resultsPY.DesignLoadSet = "Stern Slamming";
	 		resultsPY.LoadType = "Impact";
	 		resultsPY.sigma_hg  = 0;
        
            return true;
        }
        
        public static bool Calculate_pressured28a6d9f_ce4a_4504_b710_9fba766ecff9(ref Ship Ship, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref double alpha_ss, ref double z_pos, ref PlateYieldingResults resultsPY, ref double C, ref double h_0, ref double P_SS, ref double fwv_uls, IRuleService Service=null)
        {
            	// The pressure is stored in resultsPY.P because the thickness step reads it from
            	// there rather than from P_SS.
            	Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, XPositionInmm/1000, z_pos, out C, out h_0, out fwv_uls, out P_SS);
	 	  		resultsPY.P = P_SS;
        
            return true;
        }
        
        public static bool Calc_plate_requirement3b469d4f_5aea_4449_9666_39a669fdfcd6(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double k_a, ref double C_d, ref double t_min_net, ref double tmp_t_min_gr, IRuleService Service=null)
        {
           // This must run after Calculate_pressure, since it takes the pressure and yield stress
           // from resultsPY. Side lengths go in unscaled, with 0 and false for the remaining
           // inputs.
           Rules.t_min_bi_OK(prEPP.LongSideLength, prEPP.ShortSideLength, 0, false, resultsPY.P, resultsPY.R_eH, out k_a, out C_d, out t_min_net);
 	 		resultsPY.t_min_net = t_min_net;
 	 		// Gross requirement is derived from the net value, the corrosion addition and whether
 	 		// that addition is overridden.
 	 		Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
 	 		resultsPY.t_min_gr = tmp_t_min_gr;
        
            return true;
        }
        
        public static bool Add_result_object1c3cd53a_2a16_4d3c_99fa_c822461d8cbf(ref PrPanel prPanel, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref DNVRV5CompartmentData adjCompData, ref PlateYieldingResults resultsPY, ref EppPressureData eppPressureData, IRuleService Service=null)
        {
            	// The yielding result is attached to the EPP before the pressure record is built
            	// from the same values.
            	prEPP.AddYieldingResult(resultsPY);
 	 		eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
 	 		eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
 	 		// Start and end values are equal, which gives a uniform pressure across the EPP.
 	 		eppPressureData.StartValue = resultsPY.P;
 	 		eppPressureData.EndValue = resultsPY.P;
 	 		// The direction is reversed when the adjacent compartment is external.
 	 		if (adjCompData.IsExternal) { eppPressureData.Reverse(); }
 	 		prPanel.prCrossSection.ResultsContainer.AddResult(eppPressureData);
        
            return true;
        }
        
        public static bool Add_sea_impact_resulta4e098a3_93ae_4b4d_a5e4_feea4a514ebb(ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref double alpha_ss, ref double C, ref double h_0, ref double P_SS, ref double fwv_uls, ref double k_a, ref double C_d, ref double t_min_net, ref PlateSeaImpactResult seaImpactResult, IRuleService Service=null)
        {
            	seaImpactResult = new PlateSeaImpactResult();
	 		seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
			seaImpactResult.Panel = prPanel.Name;
			seaImpactResult.PlateScriptID = prPlate.ScriptId;
			seaImpactResult.Name = prPlate.Name;
			seaImpactResult.GoverningReq = "Stern slamming";
			seaImpactResult.EPPId = prEPP.Id;
			seaImpactResult.XPos = XPositionInmm;
			seaImpactResult.StartY = prEPP.StartPoint.Y;
			seaImpactResult.StartZ = prEPP.StartPoint.Z;
			seaImpactResult.EndY = prEPP.EndPoint.Y;
			seaImpactResult.EndZ = prEPP.EndPoint.Z;
 			seaImpactResult.t_c = prEPP.CorrosionAddition;
			seaImpactResult.t_act_gr = prEPP.prPlate.GrossThickness;
			// Required gross thickness here is simply t_min_net plus the EPP corrosion addition.
			seaImpactResult.t_req_gr = t_min_net + prEPP.CorrosionAddition;
			seaImpactResult.b = prEPP.ShortSideLength;
			seaImpactResult.P = P_SS;
			seaImpactResult.fwv_uls = fwv_uls; 
			seaImpactResult.k_a = k_a;
			seaImpactResult.C_d = C_d;
			seaImpactResult.R_eH = prEPP.Yield;
			seaImpactResult.C = C;
			seaImpactResult.h_0 = h_0;
			seaImpactResult.alpha = alpha_ss;
			// The same result object is registered both on the plate's container and on the EPP.
			prPlate.ResultsContainer.AddResult(seaImpactResult);
			prEPP.AddSeaImpactResult(seaImpactResult);
        
            return true;
        }
		#endregion

		#region MainTask
		public static bool RunLinkCompiled(ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, IRuleService Service=null)
        {
        	// Callers that pass no service fall back to GlobalService, which is then handed to
        	// every step.
        	if (Service == null)
			{
				Service = GlobalService;
			}
        	bool isInAreaOfStregthening = false;
			double alpha_ss = 0;
			double PlateAngle = 0;
			// The boolean return is ignored; only the isInAreaOfStregthening flag and alpha_ss
			// decide what follows.
			Flare_angle_of_lower_shell_plate(ref prPanel, ref prEPP, ref isInAreaOfStregthening, ref alpha_ss, ref PlateAngle, Service);
			if (isInAreaOfStregthening)
			{
				// Both the angle band and one of the bottom, bilge or side flags must hold;
				// otherwise nothing is calculated or recorded.
				if((prEPP.IsBottom || prEPP.IsBilge || prEPP.IsSide))
				{
		        	double z_pos = 0;
		        	PlateYieldingResults resultsPY = null;
		        	double C = 0;
        			double h_0 = 0;
        			double P_SS = 0;
        			double fwv_uls = 0;
					double k_a = 0;
					double C_d = 0;
					double t_min_net = 0;
					double tmp_t_min_gr = 0;
		        	EppPressureData eppPressureData = null;
					PlateSeaImpactResult seaImpactResult = null;
					// The order matters: z_pos and resultsPY must exist before the pressure is
					// computed, and resultsPY.P must be set before the thickness step and the
					// result records read it.
					Initialize_pressure_input_datad5a11f57_d94c_4bbb_8ff3_cdcad9581b76(ref Ship, ref prPanel, ref prEPP, ref z_pos, Service);
					Initialize_Result_Object2e2684d1_91c7_4039_acff_b04240d10643(ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsPY, Service);
					Calculate_pressured28a6d9f_ce4a_4504_b710_9fba766ecff9(ref Ship, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref alpha_ss, ref z_pos, ref resultsPY, ref C, ref h_0, ref P_SS, ref fwv_uls, Service);
		        	Calc_plate_requirement3b469d4f_5aea_4449_9666_39a669fdfcd6(ref prEPP, ref resultsPY, ref k_a, ref C_d, ref t_min_net, ref tmp_t_min_gr, Service);
		        	Add_result_object1c3cd53a_2a16_4d3c_99fa_c822461d8cbf(ref prPanel, ref prEPP, ref loadingCondition, ref loadCase, ref adjCompData, ref resultsPY, ref eppPressureData, Service);
		        	Add_sea_impact_resulta4e098a3_93ae_4b4d_a5e4_feea4a514ebb(ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref alpha_ss, ref C, ref h_0, ref P_SS, ref fwv_uls, ref k_a, ref C_d, ref t_min_net, ref seaImpactResult, Service);
					
				}
			}
            // Returns true even when the plate was skipped.
            return true;
        }
		#endregion

		/// <summary>
		/// Each access returns the AllRuleBases.Instance singleton, which holds the rule calls
		/// P_SS_OK, t_min_bi_OK and GetGrossRequiredThickness.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

    }
}
