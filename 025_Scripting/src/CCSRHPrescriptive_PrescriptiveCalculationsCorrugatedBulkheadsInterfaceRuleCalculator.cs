using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.CSRH;

namespace Scripting {
public class CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator : TaskDiagramBase {
	public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
	/// <summary>
	/// Copies the corrugation geometry, the per-part thickness and material data and the end
	/// continuity flags into one Corrugation object. It always returns true; the inputs are read
	/// but not changed.
	/// </summary>
	public static bool Transfer_input_to_corrugation_object( 
			ref Double a 	/* Web spacing */, 
			ref Double c 	/* Flange projection */, 
			ref Double sc 	/* Flange width */, 
			ref Double d 	/* Angle between web and flange plane */, 
			ref Boolean isBuiltUpCorrugation 	/* If built-up, then true */, 
			ref Boolean webContinuityLowerEnd 	/* If continuous, then true */, 
			ref Double z_Lower_Inmm, 
			ref Double z_Upper_Inmm, 
			ref Double lowest_z_Pos_Lower 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Lower 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Lower 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Lower 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Lower 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref Double lowest_z_Pos_Middle 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Middle 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Middle 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Middle 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Middle 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref Double lowest_z_Pos_Upper 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Upper 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Upper 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Upper 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Upper 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref Boolean webContinuityUpperEnd 	/* If continuous, then true */, 
			ref Corrugation corrugation,  
			IRuleService Service = null) {
				// A new Corrugation always replaces whatever the caller passed in, so any earlier
				// object held by the caller is not modified.
				corrugation = new Corrugation() ;
				corrugation.a=  a ; 
				corrugation.c=  c ; 
				corrugation.d=  d ; 
				// The corrugation span l_c is the vertical distance between the upper and lower
				// ends, converted from mm to m. Example: 18500 and 4500 give 14.0. If the upper
				// end lies below the lower end, l_c comes out negative and nothing here rejects
				// it.
				corrugation.sc=  sc ;  		corrugation.l_c=  ((  z_Upper_Inmm  - z_Lower_Inmm   )/  1000 ) ; 
				corrugation.isBuiltUpCorrugation=  isBuiltUpCorrugation ; 
				corrugation.webContinuityLowerEnd=  webContinuityLowerEnd ; 
				corrugation.webContinuityUpperEnd=  webContinuityUpperEnd ; 
				corrugation.lowest_z_Pos_Lower=  lowest_z_Pos_Lower ; 
				corrugation.lowest_z_Pos_Middle=  lowest_z_Pos_Middle ; 
				corrugation.lowest_z_Pos_Upper=  lowest_z_Pos_Upper ; 
				corrugation.t_f_gr_Lower=  t_f_gr_Lower ; 
				corrugation.t_f_gr_Middle=  t_f_gr_Middle ; 
				corrugation.t_f_gr_Upper=  t_f_gr_Upper ; 
				corrugation.t_w_gr_Lower=  t_w_gr_Lower ; 
				corrugation.t_w_gr_Middle=  t_w_gr_Middle ; 
				corrugation.t_w_gr_Upper=  t_w_gr_Upper ; 
				corrugation.t_c_Lower=  t_c_Lower ; 
				corrugation.t_c_Middle=  t_c_Middle ; 
				corrugation.t_c_Upper=  t_c_Upper ; 
				// A cheek thickness counts as user defined only when strictly positive, so zero or
				// a negative value marks it as not supplied. The raw value is still stored
				// unchanged in t_c_Lower.
				corrugation.is_t_c_Lower_UserDefined=  ( t_c_Lower > ( 0 )) ; 
				// Same rule as for the lower part: zero or below means no user cheek thickness.
				corrugation.is_t_c_Middle_UserDefined=  ( t_c_Middle > ( 0 )) ; 
				// Same rule as for the lower part: zero or below means no user cheek thickness.
				corrugation.is_t_c_Upper_UserDefined=  ( t_c_Upper > ( 0 )) ; 
				corrugation.ReH_Lower=  ReH_Lower ; 
				corrugation.ReH_Middle=  ReH_Middle ; 
				corrugation.ReH_Upper=  ReH_Upper ; 
			return true;
		} /* Transfer_input_to_corrugation_object */
	/// <summary>
	/// Builds the Tanker input object from tank, stool and shear area data. It always returns true.
	/// </summary>
	public static bool Transfer_input_to_Tanker_object( 
			ref Boolean isTransverseBulkhead, 
			ref Double zInnerBottomAtCLInmm, 
			ref Double heightOfLowerStool 	/* Height of lower stool */, 
			ref Double heightOfUpperStool 	/* Height of upper stool */, 
			ref Double A_dt 	/* Shear area of the double bottom of an adjacent tank */, 
			ref Double A_dl 	/* Shear area of the double sides of an adjacent ballast tank */, 
			ref Double A_bt 	/* Shear area of the cargo tank bulkheads below the deck */, 
			ref Double A_bl 	/* Shear area of the cargo tank bulkheads below the deck */, 
			ref Double b_av_t 	/* Breadth */, 
			ref Double b_av_l 	/* Average breadth of longitudinal bulkhead */, 
			ref Double h_st 	/* The height of the structure */, 
			ref Double h_sl 	/* The height of the structure */, 
			ref Double b_ib 	/* Breadth of inner bottom plating between corresponding inner bottom longitudinal girders or center tanks and the hopper sides in way of the transverse bulkhead under consideration */, 
			ref Double b_dk 	/* Breadth of weather deck between adjacent longitudinal girders or between vertical continuation of inner hull sides of ships with wing tanks at exposed deck in way of the transverse bulkhead under consideration */, 
			ref Double l_ib 	/* Length of the tanks adjacent to the structure */, 
			ref Double l_dk 	/* Length of the tanks adjacent to the structure on the upper level of the structure */, 
			ref Double z_Lower_Inmm, 
			ref Double z_Upper_Inmm, 
			ref Boolean calculateSMRequirement 	/* If true, calculate minimum section modulus */, 
			ref Boolean isLowerStool, 
			ref Boolean isUpperStool, 
			ref Tanker tankerOnly, 
			IRuleService Service = null) {
				// A new Tanker always replaces the caller's object, in the same way as the
				// corrugation.
				tankerOnly = new Tanker() ;
				// Only longitudinal bulkheads use the supplied h_st and lower stool height as
				// given.
				if (!(  isTransverseBulkhead   )) { 
					tankerOnly.h_st=  h_st; 
					tankerOnly.HeightOfLowerStool=  heightOfLowerStool; 
				} /* if block end */ 
				else { 
					// For a transverse bulkhead h_st and the lower stool height are both taken as
					// the corrugation's lower end height above the inner bottom at centreline,
					// converted from mm to m; the h_st and heightOfLowerStool arguments are
					// ignored. Example: z_Lower_Inmm 4500 and zInnerBottomAtCLInmm 2000 give 2.5
					// for both.
					tankerOnly.h_st=  ( (z_Lower_Inmm - zInnerBottomAtCLInmm)  / 1000); 
					tankerOnly.HeightOfLowerStool=  ( (z_Lower_Inmm - zInnerBottomAtCLInmm)  / 1000); 
				} /* else block end */ 
				tankerOnly.HeightOfUpperStool=  heightOfUpperStool ; 
				tankerOnly.A_dt=  A_dt ; 
				tankerOnly.A_dl=  A_dl ; 
				tankerOnly.A_bt=  A_bt ; 
				tankerOnly.A_bl=  A_bl ; 
				tankerOnly.b_av_t=  b_av_t ; 
				tankerOnly.b_av_l=  b_av_l ; 
				tankerOnly.h_sl=  h_sl ; 
				tankerOnly.b_ib=  b_ib ; 
				tankerOnly.b_dk=  b_dk ; 
				tankerOnly.l_ib=  l_ib ; 
				tankerOnly.l_dk=  l_dk ; 
				// The raw end positions stay in mm here, while h_st and the stool heights for
				// transverse bulkheads are in m.
				tankerOnly.z_Lower_Inmm=  z_Lower_Inmm ; 
				tankerOnly.z_Upper_Inmm=  z_Upper_Inmm ; 
				tankerOnly.calculateSMRequirement=  calculateSMRequirement ; 
				tankerOnly.isLowerStool=  isLowerStool ; 
				tankerOnly.isUpperStool=  isUpperStool ; 
			return true;
		} /* Transfer_input_to_Tanker_object */
	/// <summary>
	/// Passes everything to the prescriptive calculation. The argument order differs from this
	/// method's parameter list: corrugation comes after zPosInmm, tankerOnly after zBtInmm, and
	/// runningFromRuleCalculator before the corrosion arguments. Keep the order matching
	/// RunLinkCompiled when editing. Results come back through resultsCBHDLMU.
	/// </summary>
	public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheads_190001( 
			ref Ship Ship,
			ref System.String currentCompartmentOID,
			ref System.String adjacentCompartmentOID,
			ref Boolean isTransverseBulkhead,
			ref System.String structuralComponentString,
			ref MEnumSteelType steelType,
			ref Double xPosInmm,
			ref Double yPosInmm,
			ref Double zPosInmm,
			ref Double zInnerBottomAtCLInmm,
			ref Double zBtInmm,
			ref ListCSRHLoadScenarioEnum loadScenariosArray,
			ref Double z_N,
			ref Double I_y,
			ref Double I_z,
			ref ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
			ref Boolean isCorrosionAdditionOverridden,
			ref Double corrosionAdditionOverrideValue,
			ref Corrugation corrugation,
			ref Tanker tankerOnly,
			ref Boolean runningFromRuleCalculator,
			IRuleService Service = null) {  
				CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheads.RunLinkCompiled(
			ref Ship,
			ref currentCompartmentOID,
			ref adjacentCompartmentOID,
			ref isTransverseBulkhead,
			ref structuralComponentString,
			ref steelType,
			ref xPosInmm,
			ref yPosInmm,
			ref zPosInmm,
			ref corrugation,
			ref zInnerBottomAtCLInmm,
			ref zBtInmm,
			ref tankerOnly,
			ref loadScenariosArray,
			ref z_N,
			ref I_y,
			ref I_z,
			ref resultsCBHDLMU,
			ref runningFromRuleCalculator,
			ref isCorrosionAdditionOverridden,
			ref corrosionAdditionOverrideValue,
		Service);
				// The return value does not reflect whether the calculation succeeded.
				return true;
		} /* Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheads_190001 */
	/// <summary>
	/// Entry point that takes the flat inputs, packs them into Corrugation and Tanker objects, then
	/// runs the lower, middle and upper bulkhead calculation. It always returns true.
	/// </summary>
	public static bool RunLinkCompiled( 
			ref Ship Ship  /* This is the Ship Model */ , 
			ref System.String currentCompartmentOID, 
			ref System.String adjacentCompartmentOID, 
			ref Boolean isTransverseBulkhead, 
			ref System.String structuralComponentString, 
			ref MEnumSteelType steelType, 
			ref Double xPosInmm, 
			ref Double yPosInmm, 
			ref Double zPosInmm, 
			ref Double a 	/* Web spacing */, 
			ref Double c 	/* Flange projection */, 
			ref Double sc 	/* Flange width */, 
			ref Double d 	/* Angle between web and flange plane */, 
			ref Boolean isBuiltUpCorrugation 	/* If built-up, then true */, 
			ref Boolean webContinuityLowerEnd 	/* If continuous, then true */, 
			ref Double zInnerBottomAtCLInmm, 
			ref Double zBtInmm, 
			ref Double heightOfLowerStool 	/* Height of lower stool */, 
			ref Double heightOfUpperStool 	/* Height of upper stool */, 
			ref Double A_dt 	/* Shear area of the double bottom of an adjacent tank */, 
			ref Double A_dl 	/* Shear area of the double sides of an adjacent ballast tank */, 
			ref Double A_bt 	/* Shear area of the cargo tank bulkheads below the deck */, 
			ref Double A_bl 	/* Shear area of the cargo tank bulkheads below the deck */, 
			ref Double b_av_t 	/* Breadth */, 
			ref Double b_av_l 	/* Average breadth of longitudinal bulkhead */, 
			ref Double h_st 	/* The height of the structure */, 
			ref Double h_sl 	/* The height of the structure */, 
			ref Double b_ib 	/* Breadth of inner bottom plating between corresponding inner bottom longitudinal girders or center tanks and the hopper sides in way of the transverse bulkhead under consideration */, 
			ref Double b_dk 	/* Breadth of weather deck between adjacent longitudinal girders or between vertical continuation of inner hull sides of ships with wing tanks at exposed deck in way of the transverse bulkhead under consideration */, 
			ref Double l_ib 	/* Length of the tanks adjacent to the structure */, 
			ref Double l_dk 	/* Length of the tanks adjacent to the structure on the upper level of the structure */, 
			ref Double z_Lower_Inmm, 
			ref Double z_Upper_Inmm, 
			ref Boolean calculateSMRequirement 	/* If true, calculate minimum section modulus */, 
			ref ListCSRHLoadScenarioEnum loadScenariosArray 	/* Array of load scenario enumerations */, 
			ref Double z_N 	/* The vertical distance from the baseline to the neutral axis of the girder */, 
			ref Double I_y 	/* The moment of inertia of the transverse bulkhead */, 
			ref Double I_z 	/* The moment of inertia of the longitudinal bulkhead */, 
			ref Double lowest_z_Pos_Lower 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Lower 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Lower 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Lower 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Lower 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref Double lowest_z_Pos_Middle 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Middle 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Middle 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Middle 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Middle 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref Double lowest_z_Pos_Upper 	/* Distance from baseline of lowest corrugation to corrugation being evaluated */, 
			ref Double t_f_gr_Upper 	/* Gross thickness of corrugation flanges */, 
			ref Double t_w_gr_Upper 	/* Gross thickness of corrugation webs */, 
			ref Double t_c_Upper 	/* User supplied thickness of corrugation cheeks */, 
			ref Double ReH_Upper 	/* Specified minimum yield stress of the material of corrugated bulkhead part being evaluated */, 
			ref ResultsCBHDLowerMiddleUpper resultsCBHDLMU, 
			ref Boolean webContinuityUpperEnd 	/* If continuous, then true */, 
			ref Boolean isLowerStool, 
			ref Boolean isUpperStool, 
			ref Boolean isRunningFromRuleCalculator 	/* Flag telling that the calculation is run from rule calculator */, 
			ref Boolean isCorrosionAdditionOverridden, 
			ref Double corrosionAdditionOverrideValue, 
			IRuleService Service = null) { 
				// Falls back to the shared service when the caller passes none. This must happen
				// before the helpers below are called, since they receive Service.
				if (Service == null) Service = GlobalService ; 
				Corrugation CorrugationJoin = null ; 
				Tanker TankerJoin = null ; 
				// Both input objects must be built before the calculation call, which takes them
				// by reference.
				Transfer_input_to_corrugation_object(ref a, ref c, ref sc, ref d, ref isBuiltUpCorrugation, ref webContinuityLowerEnd, ref z_Lower_Inmm, ref z_Upper_Inmm, ref lowest_z_Pos_Lower, ref t_f_gr_Lower, ref t_w_gr_Lower, ref t_c_Lower, ref ReH_Lower, ref lowest_z_Pos_Middle, ref t_f_gr_Middle, ref t_w_gr_Middle, ref t_c_Middle, ref ReH_Middle, ref lowest_z_Pos_Upper, ref t_f_gr_Upper, ref t_w_gr_Upper, ref t_c_Upper, ref ReH_Upper, ref webContinuityUpperEnd, ref CorrugationJoin, Service);
				Transfer_input_to_Tanker_object(ref isTransverseBulkhead, ref zInnerBottomAtCLInmm, ref heightOfLowerStool, ref heightOfUpperStool, ref A_dt, ref A_dl, ref A_bt, ref A_bl, ref b_av_t, ref b_av_l, ref h_st, ref h_sl, ref b_ib, ref b_dk, ref l_ib, ref l_dk, ref z_Lower_Inmm, ref z_Upper_Inmm, ref calculateSMRequirement, ref isLowerStool, ref isUpperStool, ref TankerJoin, Service);
				// The flag goes through a local so the calculation can change it and the new value
				// can be copied back afterwards.
				Boolean runningFromRuleCalculatorJoin = false ; 
				
	// Wire Literal node
	runningFromRuleCalculatorJoin = isRunningFromRuleCalculator;
              
				// All arguments are passed by reference, so the calculation may overwrite the
				// caller's Ship, positions and results.
				Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheads_190001( ref /* out */ Ship, ref /* out */ currentCompartmentOID, ref /* out */ adjacentCompartmentOID, ref /* out */ isTransverseBulkhead, ref /* out */ structuralComponentString, ref /* out */ steelType, ref /* out */ xPosInmm, ref /* out */ yPosInmm, ref /* out */ zPosInmm, ref /* out */ zInnerBottomAtCLInmm, ref /* out */ zBtInmm, ref /* out */ loadScenariosArray, ref /* out */ z_N, ref /* out */ I_y, ref /* out */ I_z, ref /* out */ resultsCBHDLMU, ref /* out */ isCorrosionAdditionOverridden, ref /* out */ corrosionAdditionOverrideValue, ref CorrugationJoin, ref TankerJoin, ref /* out */ runningFromRuleCalculatorJoin, Service);
				
	// Wire Literal node
	isRunningFromRuleCalculator = runningFromRuleCalculatorJoin;
              
			return true;
	} /* RunLinkCompiled */
} /* class CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator */
} /* namespace Scripting */
