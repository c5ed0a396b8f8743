/*
 * Computes steel coil loads on inner-bottom or hopper plating for one compartment and stores every
 * intermediate and final value in the shared output object. RunLinkCompiled sets the assessment
 * type and gets n2, and when n2 is not positive it skips everything except Debug_info. Otherwise
 * it finds the coil centre of gravity and then follows one of two paths. The inner-bottom path
 * computes the moment Msc and the static, dynamic and total forces. The hopper path computes the
 * hopper angle, the moment, the motion properties, and the static, dynamic and total forces. Both
 * paths finish with the support length and the K1 and K3 factors. Later steps read earlier results
 * from output rather than from their own parameters, so the call order matters.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
public class CCalneFen_SteelCoilLoads : TaskDiagramBase
{
    /// <summary>
    /// Each access returns the shared AllRuleBases.Instance, so every rule call here goes through
    /// one rule object.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
	
//----------------------subTask Init----------------------
public static bool 
Init(
	ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Init_outlink
//Load set up
	assessment = RuleInterfaces.MELVENIX_RV5.AssessmentType.Hull_Girder;
	return true;
}

//----------------------subTask Get_n2----------------------
public static bool 
Get_n2(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref int n2
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Get_n2_outlink
Rules.GetN2(input.isPlate, input.n3, input.l_st, input.floorSpacing, input.l_bdg, 
        	input.isBetweenFloors, out n2);
// n2 is also written to output because calc_Msc_ib, Calc_Msc_hs, Get_L_lp_ and K1_and_K3 read
// output.n2 rather than their n2 parameter.
output.n2 = n2;
	return true;
}

//----------------------subTask CoG----------------------
public static bool 
CoG(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad theLoad
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double XGsc
	, ref Double YGsc
	, ref Double ZGsc
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_CoG_outlink
	XGsc = 0;
YGsc = 0;
ZGsc = 0;
Rules.GetCoGsc(theCompartment, theLoad, out XGsc, out YGsc, out ZGsc);
// The centre coordinates go to output, where Fsc_InnerBottom_Dynamic reads x and y, and GetaR and
// the dynamic hopper force read y and z.
output.xGsc = XGsc;
output.yGsc = YGsc;
output.zGsc = ZGsc;
	return true;
}

//----------------------subTask calc_Msc_ib----------------------
public static bool 
calc_Msc_ib(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref int n2
	, ref Double Msc_ib
	, ref Double Ks
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_calc_Msc_ib_outlink
Rules.Msc_ib(input.n1, output.n2, input.n3, input.nKey, input.l_st, input.floorSpacing, 
              input.l_bdg, input.W, out Ks, out Msc_ib);
// Msc is stored in output.Msc, which the static and dynamic inner-bottom forces read back; Ks is
// only stored.
output.Ks = Ks;
output.Msc = Msc_ib;
	return true;
}

//----------------------subTask Fsc_InnerBottom_Static----------------------
public static bool 
Fsc_InnerBottom_Static(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double Fsc_ib_s
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_InnerBottom_Static_outlink
	Fsc_ib_s = 0;
// The static force is derived from output.Msc alone, so calc_Msc_ib must run first.
Rules.Fsc_ib_s(output.Msc, out Fsc_ib_s);
// Fsc_s, Fsc_d and Fsc are shared with the hopper path; only one path runs per call, so they hold
// the forces of that path.
output.Fsc_s = Fsc_ib_s;
	return true;
}

//----------------------subTask Fsc_InnerBottom_Dynamic----------------------
public static bool 
Fsc_InnerBottom_Dynamic(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
	, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
	, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType  HSRDesignLoads
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
	, ref Double aZ
	, ref Double Fsc_ib_d
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_InnerBottom_Dynamic_outlink
	Rules.aZ_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
    	        output.xGsc, output.yGsc, out aZ);
// The vertical acceleration is stored before the force call because Fsc_ib_d reads it back from
// output.a_z.
output.a_z = aZ;
Rules.Fsc_ib_d(output.Msc, output.a_z, out Fsc_ib_d);
output.Fsc_d = Fsc_ib_d;
	return true;
}

//----------------------subTask Fsc_InnerBottom_Total----------------------
public static bool 
Fsc_InnerBottom_Total(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
	, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
	, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType  HSRDesignLoads
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
	, ref Double PitchAmplitude
	, ref Double RollAmplitude
	, ref Double CXG
	, ref Double CYG
	, ref Double Fsc_ib_Total
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_InnerBottom_Total_outlink
	Rules.PitchAmplitude_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                            false, out PitchAmplitude);	
// Pitch and roll amplitudes and the CXG and CYG factors are computed from the ship and scenario
// data and stored in output before the total combines them.
Rules.RollAmplitude_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                       out RollAmplitude);
Rules.CXG_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
Rules.CYG_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);

output.PitchAmplitude = PitchAmplitude;
output.RollAmplitude = RollAmplitude;
output.CXG = CXG;
output.CYG = CYG;

// The total reads the static and dynamic forces from output, so both earlier inner-bottom steps
// must already have run.
Rules.Fsc_ib_Total(PitchAmplitude, RollAmplitude, CXG, CYG, 
	               output.Fsc_s, output.Fsc_d, out Fsc_ib_Total);
output.Fsc = Fsc_ib_Total;
	return true;
}

//----------------------subTask Get_Hopper_angle----------------------
public static bool 
Get_Hopper_angle(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double slope
	, ref Double HopperAngle
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Get_Hopper_angle_outlink
HopperAngle = slope;
// The hopper angle is the caller's slope value unchanged. It is copied to output because the
// static, dynamic and total hopper force steps read output.HopperAngle rather than their
// HopperAngle parameter.
output.HopperAngle = HopperAngle;
	return true;
}

//----------------------subTask Calc_Msc_hs----------------------
public static bool 
Calc_Msc_hs(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref int n2
	, ref Double Ck
	, ref Double Msc_hs
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Calc_Msc_hs_outlink
Rules.Msc_hs(input.n1, output.n2, input.n3, input.nKey, input.l_st, input.l_bdg, 
              input.W, out Ck, out Msc_hs);
// The hopper moment overwrites output.Msc; unlike the inner-bottom formula, it takes no floor
// spacing.
output.Ck = Ck;
output.Msc = Msc_hs;
	return true;
}

//----------------------subTask Calc_dynamic_properties----------------------
public static bool 
Calc_dynamic_properties(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
	, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
	, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType  HSRDesignLoads
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
	, ref Double PitchAmplitude
	, ref Double aSway
	, ref Double CYS
	, ref Double Tr
	, ref Double R
	, ref Double aR
	, ref Double CYR
	, ref Double RollAmplitude
	, ref Double CXG
	, ref Double CYG
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Calc_dynamic_properties_outlink
	Rules.CYR_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
// Each motion property is written to output right after it is computed, so the later hopper force
// steps can read them all from there.
output.CYR = CYR;
Rules.R_OK(theShip, rlsdef, out R);
output.RollCentre = R;
Rules.Tr_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
output.RollPeriod = Tr;
Rules.PitchAmplitude_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                         false, out PitchAmplitude);
output.PitchAmplitude = PitchAmplitude;
Rules.RollAmplitude_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                       out RollAmplitude);
output.RollAmplitude = RollAmplitude;
Rules.aSway_OK(theShip, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway);
output.a_sway = aSway;
Rules.CXG_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
output.CXG = CXG;
Rules.CYG_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
output.CYG = CYG;
Rules.CYS_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
output.CYS = CYS;
// GetaR reads the roll centre, roll period and roll amplitude from output, so they must be stored
// above before this call, together with the coil's y and z from CoG.
Rules.GetaR(output.yGsc, output.zGsc, output.RollCentre, output.RollAmplitude,
	        output.RollPeriod, out aR);
output.a_R = aR;
	return true;
}

//----------------------subTask Fsc_HopperPlate_Static----------------------
public static bool 
Fsc_HopperPlate_Static(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double HopperAngle
	, ref Double Fsc_hs_s
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_HopperPlate_Static_outlink
	Rules.Fsc_hs_s(output.HopperAngle, output.Msc, out Fsc_hs_s);
// The static hopper force uses output.HopperAngle and output.Msc, so Get_Hopper_angle and
// Calc_Msc_hs must run before it.
output.Fsc_s = Fsc_hs_s;
	return true;
}

//----------------------subTask Fsc_HopperPlate_Dynamic----------------------
public static bool 
Fsc_HopperPlate_Dynamic(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double CYS
	, ref Double CYR
	, ref Double HopperAngle
	, ref Double Fsc_hs_d
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_HopperPlate_Dynamic_outlink
	Fsc_hs_d = 0;
// The dynamic force combines roll terms (CYR, a_R, roll centre), sway terms (CYS, a_sway), the
// hopper angle, input.Epsilon and the coil's y and z, all taken from output, so
// Calc_dynamic_properties must run before it.
Rules.Fsc_hs_d(output.Msc, output.CYR, output.a_R, output.RollCentre, 
	           output.HopperAngle, output.CYS, output.a_sway, input.Epsilon,
	           output.yGsc, output.zGsc, out Fsc_hs_d);
output.Fsc_d = Fsc_hs_d;
	return true;
}

//----------------------subTask Fsc_HopperPlate_Total----------------------
public static bool 
Fsc_HopperPlate_Total(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref Double PitchAmplitude
	, ref Double HopperAngle
	, ref Double RollAmplitude
	, ref Double CXG
	, ref Double CYG
	, ref Double Fsc_hs_Total
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Fsc_HopperPlate_Total_outlink
	Fsc_hs_Total = 0;
// The total combines the hopper angle, Epsilon, the amplitudes and the CXG and CYG factors with
// output.Fsc_s and output.Fsc_d, so both earlier hopper force steps must have run.
Rules.Fsc_hs_Total(output.HopperAngle, input.Epsilon, output.PitchAmplitude, 
                    output.RollAmplitude, output.CXG, output.CYG, 
                    output.Fsc_s, output.Fsc_d, out Fsc_hs_Total);
output.Fsc = Fsc_hs_Total;
	return true;
}

//----------------------subTask Get_L_lp_----------------------
public static bool 
Get_L_lp_(
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref int n2
	, ref Double LlpOut
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Get_L_lp__outlink
//Get length between points of support : L_ls
Rules.GetLlp(input.Bdun, input.l_st, output.n2, input.n3, input.l_lp_input,
        input.floorSpacing, input.isBetweenFloors, out LlpOut);
// l_lp_used is the support length that K1_and_K3 reads, so this step must run before it.
output.l_lp_used = LlpOut;
	return true;
}

//----------------------subTask K1_and_K3----------------------
public static bool 
K1_and_K3(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref int n2
	, ref Double K1
	, ref Double K3
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_K1_and_K3_outlink
	if(input.floorSpacing < 0.0001) {
	    // A floor spacing below 0.0001, including zero, is reported as a fatal error naming the
	    // compartment. Service must be non-null here; RunLinkCompiled replaces a null one with the
	    // global service. The lines after the report still run unless FatalError itself stops
	    // execution.
	    Service.ErrorList.FatalError("Undefined floor spacing.", 
	       "Distance between floors is not defined for compartment " + theCompartment.Name 
	       + ". Can't calculate K1 and K3 for Steel Coil loads. Please update compartment data.");
	}
// K1 uses floor and stiffener spacing with the support length from Get_L_lp_; K3 uses l_bdg,
// output.n2 and the same length.
Rules.GetK1(input.floorSpacing, input.stiffenerSpacing, output.l_lp_used, out K1);
output.K1 = K1;
Rules.GetK3(input.l_bdg, output.n2, output.l_lp_used, out K3);
output.K3 = K3;
return true;
}

//----------------------subTask Debug_info----------------------
public static bool 
Debug_info(
		IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Debug_info_outlink
return true;
}


/// <summary>
/// Compiled part of the diagram RunLink ...
/// </summary>
public static bool RunLinkCompiled(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad theLoad
	, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
	, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
	, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType  HSRDesignLoads
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput  input
	, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput  output
	, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions
	, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
	, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
	, ref Double slope
	, IRuleService Service = null)
{
// A null service is replaced by the global one, so K1_and_K3 can report its error through it.
if(Service == null)
	Service = TaskDiagramBase.GlobalService;
//comp_dis_group_t_p_MELVENIX_RV5_RunLink_outlink
	RuleInterfaces.MELVENIX_RV5.AssessmentType _assessment_0 = RuleInterfaces.MELVENIX_RV5.AssessmentType.Hull_Girder;
	int _n2_1 = 0;
// Init fixes the assessment type before any rule call that takes it.
Init(
	ref _assessment_0
	, Service);
Get_n2(
	ref input
	, ref output
	, ref _n2_1
	, Service);
// A non-positive n2, such as 0, skips every load calculation, so output gets only n2 from this
// run; Debug_info still runs afterwards.
if (_n2_1 > 0){
	Double _XGsc_2 = 0;
	Double _YGsc_3 = 0;
	Double _ZGsc_4 = 0;
CoG(
	ref theCompartment
	, ref theLoad
	, ref output
	, ref _XGsc_2
	, ref _YGsc_3
	, ref _ZGsc_4
	, Service);
	// input.IsInnerBottom chooses the path. Both paths write output.Msc, Fsc_s, Fsc_d and Fsc, so
	// one output object holds the results of the chosen path only.
	if (input.IsInnerBottom){
		Double _Msc_ib_7 = 0;
		Double _Ks_8 = 0;
		Double _Fsc_ib_s_9 = 0;
		Double _aZ_10 = 0;
		Double _Fsc_ib_d_11 = 0;
		Double _PitchAmplitude_12 = 0;
		Double _RollAmplitude_13 = 0;
		Double _CXG_14 = 0;
		Double _CYG_15 = 0;
		Double _Fsc_ib_Total_16 = 0;
calc_Msc_ib(
	ref input
	, ref output
	, ref _n2_1
	, ref _Msc_ib_7
	, ref _Ks_8
	, Service);
Fsc_InnerBottom_Static(
	ref output
	, ref _Fsc_ib_s_9
	, Service);
Fsc_InnerBottom_Dynamic(
	ref theShip
	, ref rlsdef
	, ref HSRCommon
	, ref HSRDesignLoads
	, ref output
	, ref _assessment_0
	, ref _aZ_10
	, ref _Fsc_ib_d_11
	, Service);
Fsc_InnerBottom_Total(
	ref theShip
	, ref rlsdef
	, ref HSRCommon
	, ref HSRDesignLoads
	, ref output
	, ref _assessment_0
	, ref _PitchAmplitude_12
	, ref _RollAmplitude_13
	, ref _CXG_14
	, ref _CYG_15
	, ref _Fsc_ib_Total_16
	, Service);
	} else {
		Double _HopperAngle_17 = 0;
		Double _Ck_18 = 0;
		Double _Msc_hs_19 = 0;
		Double _PitchAmplitude_20 = 0;
		Double _aSway_21 = 0;
		Double _CYS_22 = 0;
		Double _Tr_23 = 0;
		Double _R_24 = 0;
		Double _aR_25 = 0;
		Double _CYR_26 = 0;
		Double _RollAmplitude_27 = 0;
		Double _CXG_28 = 0;
		Double _CYG_29 = 0;
		Double _Fsc_hs_s_30 = 0;
		Double _Fsc_hs_d_31 = 0;
		Double _Fsc_hs_Total_32 = 0;
// The hopper steps run in dependency order: angle and moment first, then the motion properties,
// then the static, dynamic and total force.
Get_Hopper_angle(
	ref output
	, ref slope
	, ref _HopperAngle_17
	, Service);
Calc_Msc_hs(
	ref input
	, ref output
	, ref _n2_1
	, ref _Ck_18
	, ref _Msc_hs_19
	, Service);
Calc_dynamic_properties(
	ref theShip
	, ref rlsdef
	, ref HSRCommon
	, ref HSRDesignLoads
	, ref output
	, ref _assessment_0
	, ref _PitchAmplitude_20
	, ref _aSway_21
	, ref _CYS_22
	, ref _Tr_23
	, ref _R_24
	, ref _aR_25
	, ref _CYR_26
	, ref _RollAmplitude_27
	, ref _CXG_28
	, ref _CYG_29
	, Service);
Fsc_HopperPlate_Static(
	ref output
	, ref _HopperAngle_17
	, ref _Fsc_hs_s_30
	, Service);
Fsc_HopperPlate_Dynamic(
	ref input
	, ref output
	, ref _CYS_22
	, ref _CYR_26
	, ref _HopperAngle_17
	, ref _Fsc_hs_d_31
	, Service);
Fsc_HopperPlate_Total(
	ref input
	, ref output
	, ref _PitchAmplitude_20
	, ref _HopperAngle_17
	, ref _RollAmplitude_27
	, ref _CXG_28
	, ref _CYG_29
	, ref _Fsc_hs_Total_32
	, Service);
	}
	// The support length and the K factors are computed for both paths, after the force
	// calculations.
	Double _L_lp__33 = 0;
Get_L_lp_(
	ref input
	, ref output
	, ref _n2_1
	, ref _L_lp__33
	, Service);
	Double _K1_34 = 0;
	Double _K3_35 = 0;
K1_and_K3(
	ref theCompartment
	, ref input
	, ref output
	, ref _n2_1
	, ref _K1_34
	, ref _K3_35
	, Service);
}
Debug_info(
	Service);

// Every sub-task result is ignored, and true is always returned.
return true;
}


}
} // Close namespace Scripting
