/*
 * Computes and records corrugated bulkhead yield results for tanker plates as a chain of static
 * steps that hand data along through ref parameters. Get_breadth_length_of_cargo_hold turns
 * compartment geometry into b_ib, b_dk, l_ib and l_dk, and those values feed the rule calculator
 * call. That call fills resultsCBHDLMU with Lower, Middle and Upper zone results.
 * Initialize_results_object_for_Tanker creates the web, flange and section modulus objects. The
 * Update methods copy zone values into those objects by comparing plate z limits with zPosLowMid
 * and zPosMidUpp, and Add_yield_results_for_Tanker attaches them to the EPP.
 */
using System;
using System.Linq;
using Scripting;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Gets each breadth as the y distance between a compartment's extreme points after
        /// rotating it one way and the other about the X axis. The two breadths take the larger
        /// value from the current and adjacent compartments. The lengths use only the current
        /// compartment rotated about the Y axis. Every ref vector and rotAngle is overwritten, so
        /// incoming values are ignored.
        /// </summary>
        public static bool Get_breadth_length_of_cargo_hold(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref  GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double b_ib, ref double b_dk, ref double l_ib, ref double l_dk, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector adjHighestPointRotNeg, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector adjHighestPointRotPos, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector curHighestPointRotNeg, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector curHighestPointRotPos, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector adjLowestPointRotNeg, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector adjLowestPointRotPos, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector curLowestPointRotNeg, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector curLowestPointRotPos, ref double rotAngle, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector LowestPointRotPos, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector LowestPointRotNeg, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector HighestPointRotPos, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector HeigherPointRotNeg, IRuleService Service = null)
         {
            
            
        	// The angle is fixed here, so whatever rotAngle the caller passed has no effect; the
        	// same magnitude is used with both signs below.
        	rotAngle = 10.0;
			curLowestPointRotPos = curCompData.GetLowestPointRotatedXaxis(rotAngle);
			curLowestPointRotNeg = curCompData.GetLowestPointRotatedXaxis(-rotAngle);
			adjLowestPointRotPos = adjCompData.GetLowestPointRotatedXaxis(rotAngle);
			adjLowestPointRotNeg = adjCompData.GetLowestPointRotatedXaxis(-rotAngle);
			// Abs makes the order of the two rotated points irrelevant. Example: current y values
			// 5000 and -4800 give 9800, adjacent gives 9500, so b_ib = 9800.
			b_ib = Math.Max(Math.Abs(curLowestPointRotPos.y-curLowestPointRotNeg.y), Math.Abs(adjLowestPointRotPos.y-adjLowestPointRotNeg.y));
			curHighestPointRotPos = curCompData.GetHighestPointRotatedXaxis(rotAngle);
			curHighestPointRotNeg = curCompData.GetHighestPointRotatedXaxis(-rotAngle);
			adjHighestPointRotPos = adjCompData.GetHighestPointRotatedXaxis(rotAngle);
			adjHighestPointRotNeg = adjCompData.GetHighestPointRotatedXaxis(-rotAngle);
			// Same rule for the highest points: the wider of the two compartments sets b_dk.
			b_dk = Math.Max(Math.Abs(curHighestPointRotPos.y-curHighestPointRotNeg.y), Math.Abs(adjHighestPointRotPos.y-adjHighestPointRotNeg.y));
			
			// Lengths come from the current compartment alone, so adjCompData does not affect l_ib
			// or l_dk.
			LowestPointRotPos = curCompData.GetLowestPointRotatedYaxis(rotAngle);
			LowestPointRotNeg = curCompData.GetLowestPointRotatedYaxis(-rotAngle);
			// Example: rotated x values 12000 and -11500 give l_ib = 23500.
			l_ib = Math.Abs(LowestPointRotPos.x-LowestPointRotNeg.x);
			HighestPointRotPos = curCompData.GetHighestPointRotatedYaxis(rotAngle);
			HeigherPointRotNeg = curCompData.GetHighestPointRotatedYaxis(-rotAngle);
			// HeigherPointRotNeg is the negative-rotation partner of HighestPointRotPos, and l_dk
			// is their x gap.
			l_dk = Math.Abs(HighestPointRotPos.x-HeigherPointRotNeg.x);

            // No failure is reported; the result is true even when the geometry yields zero
            // breadths.
            return (true);
        }
        /// <summary>
        /// Replaces the three references with freshly constructed objects. Fields set for an
        /// earlier plate are therefore not carried into the Update methods, which write into these
        /// objects and only assign some fields depending on the plate's zone.
        /// </summary>
        public static bool Initialize_results_object_for_Tanker(ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb resultsCSACorrBhdPlatesWeb, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange resultsCSACorrBhdPlatesFlange, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod resultsCSACorrBhdPlatesSectMod, IRuleService Service = null)
         {
            
            // Initialize results object  
			resultsCSACorrBhdPlatesWeb = new RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb();
			resultsCSACorrBhdPlatesFlange = new RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange();
			resultsCSACorrBhdPlatesSectMod = new RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod();
			
            return (true);
        }
        /// <summary>
        /// Forwards every argument by ref to RunLinkCompiled and returns true. The zone results
        /// land in resultsCBHDLMU, which the Update methods later read. b_ib, b_dk, l_ib and l_dk
        /// are expected to come from Get_breadth_length_of_cargo_hold.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_1900019c7cd381_61bb_496a_9d65_e4eccde3e432(
        	ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
       		ref bool isRunningFromRuleCalculator,
			ref double z_N,
			ref double I_y,
			ref double I_z,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray,
			ref double a,
			ref double c,
			ref double sc,
			ref double d,
			ref bool isTransverseBulkhead,
			ref string adjacentCompartmentOID,
			ref string currentCompartmentOID,
			ref double xPosInmm,
			ref double yPosInmm,
			ref double zPosInmm,
			ref double zInnerBottomAtCLInmm,
			ref double zBtInmm,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
			ref bool webContinuityLowerEnd,
			ref bool webContinuityUpperEnd,
			ref bool calculateSMRequirement,
			ref double A_dt,
			ref double A_bt,
			ref double b_av_t,
			ref bool isCorrosionAdditionOverridden,
			ref double corrosionAdditionOverrideValue,
			ref double heightOfLowerStool,
			ref double A_bl,
			ref double b_av_l,
			ref double h_sl,
			ref double h_st,
			ref double heightOfUpperStool,
			ref double A_dl,
			ref double z_Lower_Inmm,
			ref double z_Upper_Inmm,
			ref double lowest_z_Pos_Lower,
			ref double lowest_z_Pos_Middle,
			ref double lowest_z_Pos_Upper,
			ref bool isBuiltUpCorrugation,
			ref string structuralComponentString,
			ref double b_ib,
			ref double b_dk,
			ref double l_ib,
			ref double l_dk,
			ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
			ref double t_f_gr_Lower,
			ref double t_w_gr_Lower,
			ref double t_c_Lower,
			ref double ReH_Lower,
			ref double t_f_gr_Middle,
			ref double t_w_gr_Middle,
			ref double t_c_Middle,
			ref double ReH_Middle,
			ref double t_f_gr_Upper,
			ref double t_w_gr_Upper,
			ref double t_c_Upper,
			ref double ReH_Upper,
			ref bool isLowerStool,
			ref bool isUpperStool
              , IRuleService Service = null) 
          {
            // The argument order here differs from this method's parameter order, so a new or
            // renamed parameter must be matched by name, not position. Mixing up two doubles would
            // compile silently.
            CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator.RunLinkCompiled (ref Ship, ref currentCompartmentOID, ref adjacentCompartmentOID, ref isTransverseBulkhead, 
			ref structuralComponentString, ref steelType, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref a, ref c, ref sc, ref d, ref isBuiltUpCorrugation, ref webContinuityLowerEnd, ref zInnerBottomAtCLInmm, 
			ref zBtInmm, ref heightOfLowerStool, ref heightOfUpperStool, ref A_dt, ref A_dl, ref A_bt, ref A_bl, ref b_av_t, ref b_av_l, ref h_st, ref h_sl, ref b_ib, ref b_dk, ref l_ib, ref l_dk, ref z_Lower_Inmm, 
			ref z_Upper_Inmm, ref calculateSMRequirement, ref loadScenariosArray, ref z_N, ref I_y, ref I_z, ref lowest_z_Pos_Lower, ref t_f_gr_Lower, ref t_w_gr_Lower, ref t_c_Lower, ref ReH_Lower, 
			ref lowest_z_Pos_Middle, ref t_f_gr_Middle, ref t_w_gr_Middle, ref t_c_Middle, ref ReH_Middle, ref lowest_z_Pos_Upper, ref t_f_gr_Upper, ref t_w_gr_Upper, ref t_c_Upper, ref ReH_Upper, ref resultsCBHDLMU, 
			ref webContinuityUpperEnd, ref isLowerStool, ref isUpperStool, ref isRunningFromRuleCalculator, ref isCorrosionAdditionOverridden, ref corrosionAdditionOverrideValue, Service);
            // true is returned unconditionally; the outcome of the calculation is only visible
            // through resultsCBHDLMU and the ref values.
            return (true);
        }
        /// <summary>
        /// Fills the web result from the Lower zone only, with no z test, unlike the flange and
        /// section modulus methods. Geometry values sc, d and l_c come from the caller, while
        /// required thickness, shear and pressures come from resultsCBHDLMU.Lower.
        /// </summary>
        public static bool Update_results_object_Plates_Web(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double sc, ref double d, ref double xPosInmm, ref double l_c, ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU, ref  RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb resultsCSACorrBhdPlatesWeb, IRuleService Service = null)
         {
            
            
            // Add required output for Tanker results
			//-------------------------------------------------------------
			
			// General data 
			resultsCSACorrBhdPlatesWeb.PanelScriptID = " ";
			// Panel identifiers are set to a single space rather than left unset.
			resultsCSACorrBhdPlatesWeb.Panel = " ";
			resultsCSACorrBhdPlatesWeb.PlateScriptID = prPlate.ScriptId;
			resultsCSACorrBhdPlatesWeb.Name = prPlate.Name;
			resultsCSACorrBhdPlatesWeb.EPPId = prEPP.Id;
			
			// Add xPos
			resultsCSACorrBhdPlatesWeb.XPos = xPosInmm;
			
			// Extract node position values from prEPP
			resultsCSACorrBhdPlatesWeb.StartY = prEPP.StartPoint.Y;
			resultsCSACorrBhdPlatesWeb.StartZ = prEPP.StartPoint.Z;
			resultsCSACorrBhdPlatesWeb.EndY = prEPP.EndPoint.Y;
			resultsCSACorrBhdPlatesWeb.EndZ = prEPP.EndPoint.Z;
				
			// Position of the plate
			resultsCSACorrBhdPlatesWeb.Position = "Lower";
			// isOK is left as a blank placeholder; no pass or fail is decided in this method.
			resultsCSACorrBhdPlatesWeb.isOK = " ";

			// The actual gross thickness comes from the plate, and the required one comes from the
			// Lower zone's t_w_min_gr_222 for comparison.
			resultsCSACorrBhdPlatesWeb.t_web_act_gr = prPlate.GrossThickness;
			resultsCSACorrBhdPlatesWeb.t_web_yield_gr = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.t_w_min_gr_222;
			resultsCSACorrBhdPlatesWeb.t_c = resultsCBHDLMU.Lower.t_c;
			resultsCSACorrBhdPlatesWeb.Q_cg = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.Q_cg;
			// Spacing, span and depth are copied from the caller's inputs rather than from the
			// rule results.
			resultsCSACorrBhdPlatesWeb.s_cg = sc;
			resultsCSACorrBhdPlatesWeb.l_cg = l_c;
			resultsCSACorrBhdPlatesWeb.P_l = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.P_l_222;
			resultsCSACorrBhdPlatesWeb.P_u = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.P_u_222;
			resultsCSACorrBhdPlatesWeb.d_cg = d;
			resultsCSACorrBhdPlatesWeb.C_t_cg = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.C_t_cg;
			resultsCSACorrBhdPlatesWeb.tau_eH = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.tau_eH;
            return (true);
        }
        /// <summary>
        /// The six zone tests have no else, so every matching block runs and the last one decides
        /// Position. With zPosLowMid 3000 and zPosMidUpp 9000, a plate spanning 2000–4000 gives
        /// "Low/Mid" and a plate spanning 2000–10000 gives "Low/Mid/Upp". A plate spanning
        /// 5000–10000 gives "Mid/Upp", and one spanning 9000–12000 matches Mid/Upp and then Upper,
        /// ending as "Upper".
        /// </summary>
        public static bool Update_results_object_Plates_Flange(ref double t_f_gr_Lower_Tanker, ref double t_f_gr_Middle_Tanker, ref double t_f_gr_Upper_Tanker, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double a, ref double c, ref double xPosInmm, ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU, ref double zPosMidUpp, ref double zPosLowMid, ref double zPlateMax, ref double zPlateMin, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange resultsCSACorrBhdPlatesFlange, IRuleService Service = null)
         {
            
            
            // Add required output for Tanker results
			//-------------------------------------------------------------                                                                                                    
			resultsCSACorrBhdPlatesFlange.PanelScriptID = " ";       
			resultsCSACorrBhdPlatesFlange.Panel = " ";    
			resultsCSACorrBhdPlatesFlange.PlateScriptID = prPlate.ScriptId;   
			resultsCSACorrBhdPlatesFlange.Name = prPlate.Name;
			resultsCSACorrBhdPlatesFlange.EPPId = prEPP.Id;
			
			// Add xPos
			resultsCSACorrBhdPlatesFlange.XPos = xPosInmm;
			
			// Extract node position values from prEPP
			resultsCSACorrBhdPlatesFlange.StartY = prEPP.StartPoint.Y;  
			resultsCSACorrBhdPlatesFlange.StartZ = prEPP.StartPoint.Z;    
			resultsCSACorrBhdPlatesFlange.EndY = prEPP.EndPoint.Y;    
			resultsCSACorrBhdPlatesFlange.EndZ = prEPP.EndPoint.Z; 
			resultsCSACorrBhdPlatesFlange.isOK = " ";
			
			// Any plate starting below the lower/middle boundary takes its actual thickness and
			// Lower fields here; the combined blocks below only add fields.
			if(zPlateMin < zPosLowMid ) // Lower
			{
				resultsCSACorrBhdPlatesFlange.Position = "Lower";
				resultsCSACorrBhdPlatesFlange.t_f_act_gr = t_f_gr_Lower_Tanker;
				resultsCSACorrBhdPlatesFlange.t_f_yield_low_gr = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low;
				resultsCSACorrBhdPlatesFlange.t_c = prPlate.CorrosionAddition;
				resultsCSACorrBhdPlatesFlange.sigma_bdg_max_low = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.sigma_bdg_max_low;
				resultsCSACorrBhdPlatesFlange.M_cg_low =  resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.M_cg_low;
				resultsCSACorrBhdPlatesFlange.Z_cg_act_low =  resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_act_low;
				resultsCSACorrBhdPlatesFlange.C_f = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.C_f;
				resultsCSACorrBhdPlatesFlange.b_w_cg = c; 
				resultsCSACorrBhdPlatesFlange.b_f_cg = a;
			}
			// A plate crossing the lower/middle boundary keeps the Lower thickness and C_f and
			// gains middle values. These are read from the Middle result's *_low fields.
			if(zPlateMin < zPosLowMid  && zPlateMax > zPosLowMid) // Low/Mid
			{
				resultsCSACorrBhdPlatesFlange.Position = "Low/Mid";
				resultsCSACorrBhdPlatesFlange.t_f_yield_mid_gr = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low;
				resultsCSACorrBhdPlatesFlange.sigma_bdg_max_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.sigma_bdg_max_low;
				resultsCSACorrBhdPlatesFlange.M_cg_mid =  resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.M_cg_low;
				resultsCSACorrBhdPlatesFlange.Z_cg_act_mid =  resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_act_low;
			}
			
			// When zPosMidUpp lies above zPosLowMid, this case implies the Low/Mid block also ran,
			// so both the middle and upper fields are filled.
			if(zPlateMin < zPosLowMid  && zPlateMax > zPosMidUpp) // Low/Mid/Upper
			{
				resultsCSACorrBhdPlatesFlange.Position = "Low/Mid/Upp";
				// The upper required thickness comes from t_f_min_gr_221, not the t_f_yield_gr_low
				// field used for the other zones.
				resultsCSACorrBhdPlatesFlange.t_f_yield_upp_gr = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221;
			}
			
			// Starting at or above zPosLowMid excludes the Lower block, so the actual thickness
			// becomes the Middle one.
			if(zPlateMin >= zPosLowMid  && zPlateMin < zPosMidUpp) // Middle
			{
				resultsCSACorrBhdPlatesFlange.Position = "Middle";
				resultsCSACorrBhdPlatesFlange.t_f_act_gr = t_f_gr_Middle_Tanker;
				resultsCSACorrBhdPlatesFlange.t_f_yield_mid_gr = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low;
				resultsCSACorrBhdPlatesFlange.t_c = prPlate.CorrosionAddition;
				resultsCSACorrBhdPlatesFlange.sigma_bdg_max_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.sigma_bdg_max_low;
				resultsCSACorrBhdPlatesFlange.M_cg_mid =  resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.M_cg_low;
				resultsCSACorrBhdPlatesFlange.Z_cg_act_mid =  resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_act_low;
				// C_f is still read from the Lower result even for a Middle plate.
				resultsCSACorrBhdPlatesFlange.C_f = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.C_f;
				resultsCSACorrBhdPlatesFlange.b_w_cg = c; 
				resultsCSACorrBhdPlatesFlange.b_f_cg = a;
			}
			// Adds the upper required thickness for plates that start in the middle band and reach
			// past zPosMidUpp.
			if(zPlateMin >= zPosLowMid  && zPlateMax > zPosMidUpp) // Mid/Upp
			{
				resultsCSACorrBhdPlatesFlange.Position = "Mid/Upp";
				resultsCSACorrBhdPlatesFlange.t_f_yield_upp_gr = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221;
			}
			
			// Runs last, so an upper plate ends labelled "Upper" even after Mid/Upp also matched.
			// It resets the middle values and widths to 0, so they do not show Middle data.
			if(zPlateMin >= zPosMidUpp ) // Upper
			{
				resultsCSACorrBhdPlatesFlange.Position = "Upper";
				resultsCSACorrBhdPlatesFlange.t_f_act_gr = t_f_gr_Upper_Tanker;
				resultsCSACorrBhdPlatesFlange.t_f_yield_upp_gr = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221;
				resultsCSACorrBhdPlatesFlange.t_c = prPlate.CorrosionAddition;
				resultsCSACorrBhdPlatesFlange.sigma_bdg_max_mid = 0;
				resultsCSACorrBhdPlatesFlange.M_cg_mid =  0;
				resultsCSACorrBhdPlatesFlange.Z_cg_act_mid =  0;
				resultsCSACorrBhdPlatesFlange.C_f = 0;
				resultsCSACorrBhdPlatesFlange.b_w_cg = 0;
				resultsCSACorrBhdPlatesFlange.b_f_cg = 0;
			}
            return (true);
        }
        /// <summary>
        /// Uses the same overlapping zone tests as the flange method, with the last matching block
        /// setting Position. The common properties at the end are written for every plate
        /// regardless of zone.
        /// </summary>
        public static bool Update_results_object_Plates_Sect_Mod(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double sc, ref double xPosInmm, ref double A_bl, ref double b_av_l, ref double h_sl, ref double A_dl, ref double b_ib, ref double l_ib, ref double l_dk, ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU, ref double zPosMidUpp, ref double zPosLowMid, ref double zPlateMax, ref double zPlateMin, ref double ReH, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod resultsCSACorrBhdPlatesSectMod, IRuleService Service = null)
         {
            
            
            // Add required output for Tanker results
			//-------------------------------------------------------------															   
			
			// General 
			resultsCSACorrBhdPlatesSectMod.PanelScriptID = " ";    
			resultsCSACorrBhdPlatesSectMod.Panel = " ";    
			resultsCSACorrBhdPlatesSectMod.PlateScriptID = prPlate.ScriptId;   
			resultsCSACorrBhdPlatesSectMod.Name = prPlate.Name;
			resultsCSACorrBhdPlatesSectMod.EPPId = prEPP.Id;
			
			// xPos
			resultsCSACorrBhdPlatesSectMod.XPos = xPosInmm;
			
			// Extract node position values from prEPP
			resultsCSACorrBhdPlatesSectMod.StartY = prEPP.StartPoint.Y;  
			resultsCSACorrBhdPlatesSectMod.StartZ = prEPP.StartPoint.Z;    
			resultsCSACorrBhdPlatesSectMod.EndY = prEPP.EndPoint.Y;    
			resultsCSACorrBhdPlatesSectMod.EndZ = prEPP.EndPoint.Z; 
			resultsCSACorrBhdPlatesSectMod.isOK = " ";
			
			// For a plate starting below zPosLowMid, the actual net section modulus and the lower
			// requirement come from the Lower result.
			if(zPlateMin < zPosLowMid ) // Lower
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Lower";
				// Z_cg_act_net is only set in the three single-zone blocks, so a combined-zone
				// plate keeps the value of the block where it starts.
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus;
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_low = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				resultsCSACorrBhdPlatesSectMod.M_cg_low = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.M_cg_low;
				resultsCSACorrBhdPlatesSectMod.C_3_low = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.C_3_low;
				resultsCSACorrBhdPlatesSectMod.a_3 = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.a_3;
				resultsCSACorrBhdPlatesSectMod.b_3 =  resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.b_3;
			}
			if(zPlateMin < zPosLowMid  && zPlateMax > zPosLowMid) // Low/Mid
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Low/Mid";
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				// Unlike the flange method, the middle moment here comes from the M_cg_mid field.
				resultsCSACorrBhdPlatesSectMod.M_cg_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.M_cg_mid;
				resultsCSACorrBhdPlatesSectMod.C_m3_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.C_m3_mid;
				resultsCSACorrBhdPlatesSectMod.a_m3 = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.a_m3;
				resultsCSACorrBhdPlatesSectMod.b_m3 = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.b_m3;
			}
			
			if(zPlateMin < zPosLowMid  && zPlateMax > zPosMidUpp) // Low/Mid/Upper
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Low/Mid/Upp";
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				resultsCSACorrBhdPlatesSectMod.M_cg_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.M_cg_upp;
				// C_m3_upp is filled from the C_3_upp field of the Upper result.
				resultsCSACorrBhdPlatesSectMod.C_m3_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.C_3_upp;
			}
			
			if(zPlateMin >= zPosLowMid  && zPlateMin < zPosMidUpp) // Middle
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Middle";
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus;
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				resultsCSACorrBhdPlatesSectMod.M_cg_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.M_cg_mid;
				resultsCSACorrBhdPlatesSectMod.C_m3_mid = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.C_m3_mid;
				resultsCSACorrBhdPlatesSectMod.a_m3 = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.a_m3;
				resultsCSACorrBhdPlatesSectMod.b_m3 = resultsCBHDLMU.Middle.ResultsTanker_Pt2_Ch2_Sec3.b_m3;
			}
			
			// Adds upper requirements for plates starting in the middle band and extending above
			// zPosMidUpp.
			if(zPlateMin >= zPosLowMid  && zPlateMax > zPosMidUpp) // Mid/Upp
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Mid/Upp";
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				resultsCSACorrBhdPlatesSectMod.M_cg_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.M_cg_upp;
				resultsCSACorrBhdPlatesSectMod.C_m3_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.C_3_upp;
			}
			
			// Runs last, so it sets the final Position and the actual modulus for plates starting
			// at or above zPosMidUpp.
			if(zPlateMin >= zPosMidUpp ) // Upper
			{
				resultsCSACorrBhdPlatesSectMod.Position = "Upper";
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus;
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req;
				resultsCSACorrBhdPlatesSectMod.M_cg_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.M_cg_upp;
				resultsCSACorrBhdPlatesSectMod.C_m3_upp = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.C_3_upp;
				resultsCSACorrBhdPlatesSectMod.a_m3 = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.a_m3;
				resultsCSACorrBhdPlatesSectMod.b_m3 = resultsCBHDLMU.Upper.ResultsTanker_Pt2_Ch2_Sec3.b_m3;
			}
			
			// Common properties
			resultsCSACorrBhdPlatesSectMod.R_eH = ReH;
			// Pressures, l_0 and R_bl are always read from the Lower result, whatever the plate's
			// zone.
			resultsCSACorrBhdPlatesSectMod.P_l = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.P_l_Z_req;
			resultsCSACorrBhdPlatesSectMod.P_u = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.P_u_Z_req;
			resultsCSACorrBhdPlatesSectMod.s_cg = sc;
			resultsCSACorrBhdPlatesSectMod.l_0 =resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.l_0;
			resultsCSACorrBhdPlatesSectMod.R_bl = resultsCBHDLMU.Lower.ResultsTanker_Pt2_Ch2_Sec3.R_bl;
			// Stool and hold dimensions come straight from the caller's inputs, so they match what
			// was passed to the rule calculator.
			resultsCSACorrBhdPlatesSectMod.A_dl = A_dl;
			resultsCSACorrBhdPlatesSectMod.A_bl = A_bl;
			resultsCSACorrBhdPlatesSectMod.l_dk = l_dk;
			resultsCSACorrBhdPlatesSectMod.l_ib= l_ib;
			resultsCSACorrBhdPlatesSectMod.b_ib =b_ib;
			resultsCSACorrBhdPlatesSectMod.b_av_l = b_av_l;
			resultsCSACorrBhdPlatesSectMod.h_sl = h_sl;

            return (true);
        }
          /// <summary>
          /// Section modulus results are always attached to the EPP. Web and flange results are
          /// attached only when there is a lower stool. Without one, this call leaves those two EPP
          /// properties as they were.
          /// </summary>
          public static bool Add_yield_results_for_Tanker(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool HasLowerStool, ref double lowest_z_Pos_Middle, ref double zPlateMin, ref  RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb resultsCSACorrBhdPlatesWeb,  ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange resultsCSACorrBhdPlatesFlange, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod resultsCSACorrBhdPlatesSectMod, IRuleService Service = null) 
          {     
          		// Check if any lower stool
				//----------------------------------------------------
			if(HasLowerStool)
			{
				// CSAweb calc
				//----------------------------------------
				if(zPlateMin <= lowest_z_Pos_Middle)
				{
					// The web result is attached only for plates starting at or below
					// lowest_z_Pos_Middle. Example: with 3500, a plate starting at 2000 gets it
					// and one starting at 4000 does not.
					prEPP.YieldingResultsCorrBhdPlatesWeb = resultsCSACorrBhdPlatesWeb;
				}													    
				
				// Flange calc CSAflange
				//----------------------------------------						
				prEPP.YieldingResultsCorrBhdPlatesFlange = resultsCSACorrBhdPlatesFlange;
			}
			
			// Section modulus  CSAsectMod calc
			//----------------------------------------------------								
			prEPP.YieldingResultsCorrBhdPlatesSectMod = resultsCSACorrBhdPlatesSectMod;
			
           // Always returns true; which results were attached can only be seen from the EPP's
           // properties.
           return (true);
      }
    }
}
