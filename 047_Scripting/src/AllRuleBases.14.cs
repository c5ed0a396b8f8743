using System;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Runtime.Extensions;
using GALDALOR.BRIX.Rules.Variables;
using GALDALOR.BRIX.Rules.Variables.VariableExtensions;
using GALDALOR.BRIX.Rules.Variables.VariableExtensions.FuncGetTMExtension;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model.Base;
using GALDALOR.Brix.ResourceManager;
using System.Resources;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// It may be null. Every logging call and the exhaustive-evaluation setting are guarded so
		/// that the rules still run without it.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		IRuleRuntimeServices rts;
#endif

		/// <summary>
		/// These flags are only ever set to true in this file, never reset.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
#endif

		#region HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_S001
			
/// <summary>			
/// Script Description:
/// 4.3.2 The xG_DistributedLoad coordinate shall be taken as:
///
/// xG_DistributedLoad = xG_DistributedLoad_From_LocalStructure - (Lbp - L) for RIGEXT
///
/// The x coordinate of the centre of gravity of the axisymmetric distributed load from the local structural analysis 
/// with respect to the pontoon base line. This applies for floating columns of cylindrical form. For columns with other forms, for example box form, see Pt.6 Ch.3Sec.2.6.2.
/// 
/// Input Field : xG_DistributedLoad
/// Required : No
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRDesignLoads	
///  4.3.2 xG_DistributedLoad	No	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
public bool xG_DistributedLoad_OK(Ship shipHM, HSRDesignLoadsType HSRDesignLoads, out double xCg)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRDesignLoads"}, new object[]{shipHM,HSRDesignLoads});
				
	// 0.0 is the value the caller sees whenever the method returns false.
	xCg = 0.0;
		
	//Store Local Variables	
	double l_low_level_exter_semi_2_ballast_normal_XG_geometry_LCF = 0.0;
	double l_low_level_exter_semi_2_ballast_normal_Lbp = 0.0;
		
	// The flag is set before any input is evaluated, so it records that the rule was attempted,
	// not that it succeeded.
	HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = true;
	// L_OK writes into the variable named for LCF, and that value is used as L. Evaluation
	// short-circuits, so when L_OK fails, Lbp_OK is not called and the method returns false with
	// xCg at 0.0.
	b = L_OK(shipHM, out l_low_level_exter_semi_2_ballast_normal_XG_geometry_LCF) && Lbp_OK(shipHM, out l_low_level_exter_semi_2_ballast_normal_Lbp)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// Moves the x origin by the difference between Lbp and L. For example,
			// xCg_DistributedLoad 50, Lbp 100 and L 98 give 50 - (100 - 98) = 48.
			xCg = /*#AC*/ HSRDesignLoads.xCg_DistributedLoad - (l_low_level_exter_semi_2_ballast_normal_Lbp - l_low_level_exter_semi_2_ballast_normal_XG_geometry_LCF)/*#*/;
		} 
		catch (Exception ex) 
		{
			// An exception here is logged but b stays true, so the caller receives true together
			// with the initial 0.0.
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	// Paired with EnterPredicate above, and made under the same b_Log condition so that the report
	// trace stays balanced.
	if (b_Log)
		rts.ExitPredicate(new string[]{"xCg"}, new object[]{xCg});

	return b;	
}
#endif
#region HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_S002
			
/// <summary>			
/// Script Description:
/// 4.3.3 The yG_DistributedLoad coordinate shall be taken in m as:
///
/// yG_DistributedLoad = yG_DistributedLoad_From_LocalStructure / 1000 m
///
/// Input Field : yG_DistributedLoad
/// Required : No
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRDesignLoads	
///  4.3.3 yG_DistributedLoad	No	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
public bool yG_DistributedLoad_OK(HSRDesignLoadsType HSRDesignLoads, out double yCg)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads"}, new object[]{HSRDesignLoads});
				
	yCg = 0.0;
		
			
	HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = true;
			// The condition is constant, so this method always returns true. Its output is 0.0
			// only when the division throws.
			b = true
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// Converts the local-structure value to metres. For example, 2500 gives 2.5.
			yCg = /*#AC*/ HSRDesignLoads.yCg_DistributedLoad/* "/"*/ / /*#AC*/ 1000/*#*/ /*#*/;
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"yCg"}, new object[]{yCg});

	return b;	
}
#endif
#region HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_S002
			
/// <summary>			
/// Script Description:
/// 4.3.4 The zG_DistributedLoad coordinate shall be taken in m as:
///
/// zG_DistributedLoad = zG_DistributedLoad_From_LocalStructure / 1000 m
///
/// Input Field : zG_DistributedLoad
/// Required : No
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRDesignLoads	
///  4.3.4 zG_DistributedLoad	No	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
public bool zG_DistributedLoad_OK(HSRDesignLoadsType HSRDesignLoads, out double zCg)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads"}, new object[]{HSRDesignLoads});
				
	zCg = 0.0;
		
			
	HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = true;
			b = true
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// Converts the local-structure value to metres. For example, 12000 gives 12.
			zCg = /*#AC*/ HSRDesignLoads.zCg_DistributedLoad/* "/"*/ / /*#AC*/ 1000/*#*/ /*#*/;
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"zCg"}, new object[]{zCg});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_S3
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.1 a0 (For definitions see 3.1.5.5)
///
/// Input Field : a0
/// Required : Partially (a0M and a0F are required)
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  SimplifiedPrediction	
///  4.2.1 a0M	No	[default: 0]
///  4.2.1 a0F	No	[default: 0]
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
public bool a0_OK(Ship shipHM, out double a0)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
				
	a0 = 0.0;
		
	//Store Local Variables	
	double l_sp_L = 0.0;
	double l_sp_Cb = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = true;
	// L is read before Cb_OK. If the read throws, L stays 0.0, and the double arithmetic below
	// yields a non-finite a0 rather than an exception.
	try 
	{
		/*#AC*/  l_sp_L = shipHM.MainDimensions.L;/*#*/ 
	}
	catch (Exception ex) 
	{
		_PreActionExceptionLog(ex);
	}
	b = Cb_OK(shipHM, out l_sp_Cb)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// For example, Cb 0.8 and L 100 give (1.58 - 0.376) * (0.24 + 0.34 - 0.06) = 1.204 *
			// 0.52 ≈ 0.626.
			a0 = /*#AC*/ (1.58d - 0.47 * l_sp_Cb) * (2.4 / Math.Sqrt(l_sp_L) + 34d / l_sp_L - 600d / Math.Pow(l_sp_L, 2))/*#*/;
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"a0"}, new object[]{a0});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.2 aHeave (For notations see 9.3)
///
/// Input Field : aHeave
/// Required : Optional
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRCommon	
///  4.1.6 g	Yes	
///  HSRDesignLoads	
///  4.3.1 zCg_DistributedLoad	No	
///  AssessmentOptions	
///  Dynamic Load Cases -> User Specified Vertical Accelerations	No	
///  RulesApplicability	
///  User-specified HOGBM	No	
///  User-specified SOGBM	No	
///  Load conditions	Yes	
///  Heave acceleration	No	
///  	
///  Ship particulars	Yes	
///  Analysis procedure for fp	Yes	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
public bool aHeave_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aHeave)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
				
	aHeave = 0.0;
		
	//Store Local Variables	
	double l_low_level_AccelerationHeaveVertical_g = 0.0;
	double l_low_level_AccelerationHeaveVertical_fp = 0.0;
	double l_low_level_AccelerationHeaveVertical_L = 0.0;
	double l_low_level_AccelerationHeaveVertical_B = 0.0;
	double l_low_level_AccelerationHeaveVertical_Lc = 0.0;
	double l_low_level_AccelerationHeaveVertical_Cw = 0.0;
	double l_low_level_AccelerationHeaveVertical_C_wp = 0.0;
	double l_low_level_AccelerationHeaveVertical_Tlc = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = true;
	try 
	{
		/*#AC*/  L_OK(shipHM, out l_low_level_AccelerationHeaveVertical_L);
/*#RH*//*#AC*/  l_low_level_AccelerationHeaveVertical_Lc = 192 * Math.Pow(l_low_level_AccelerationHeaveVertical_L / rlsdef.Tlc, 0.35);
/*#RH*/ 
	}
	catch (Exception ex) 
	{
		_PreActionExceptionLog(ex);
	}
	// Evaluated left to right with short-circuiting. If B_OK fails, fp, Cw, Cwp and g are never
	// computed and stay 0.0.
	b = B_OK(shipHM, out l_low_level_AccelerationHeaveVertical_B) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.AccelerationHeaveVertical, out l_low_level_AccelerationHeaveVertical_fp) && Cw_OK(shipHM, l_low_level_AccelerationHeaveVertical_Lc, assessment, out l_low_level_AccelerationHeaveVertical_Cw) && Cwp_LC_OK(shipHM, rlsdef, out l_low_level_AccelerationHeaveVertical_C_wp) && g_OK(HSRCommon, out l_low_level_AccelerationHeaveVertical_g)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// A user value counts as entered only when it is above -1000, so -1000 or lower means
			// "not given". The order of precedence is user value, then direct calculated loads,
			// then the rule formula. Only a user value is scaled by fp, and only for offshore
			// counterbalanced deballasting or deck-box scenarios.
			if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration > -1000)
			{
				aHeave = shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration;
				if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Deballasting || rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Installation_RemovalOfDeckBox))
				{
					aHeave = aHeave * l_low_level_AccelerationHeaveVertical_fp ;
				}
			}
			else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.DesignAssessment)
			{
				aHeave = shipHM.DirectCalculatedLoads.aHeave((int) rlsdef.dynLoadCaseNo);
			}
			else
			{
				// For example, fp 1, g 9.81, Cw 1, L 100, B 20 and Cwp 0.8 give 56 * 9.81 * 0.0251
				// * 0.549 * 1.046 ≈ 7.93.
				aHeave = /*#AC*/ 56 * l_low_level_AccelerationHeaveVertical_fp * l_low_level_AccelerationHeaveVertical_g * l_low_level_AccelerationHeaveVertical_Cw * Math.Pow(l_low_level_AccelerationHeaveVertical_L, -0.8) * Math.Pow(l_low_level_AccelerationHeaveVertical_B, -0.2) * Math.Pow(l_low_level_AccelerationHeaveVertical_C_wp, -0.2)/*#*/;
			}
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"aHeave"}, new object[]{aHeave});

	return b;	
}
#endif
/// <summary>
/// Returns the first fp that one of the seventeen sub-rules accepts. When ExhaustiveEvaluation is
/// on, every sub-rule still runs, but sub-rules called after a match write into a scratch value,
/// so fp keeps the first match. The result is true if any sub-rule succeeded.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
private bool fp_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
	// in this method, only the first satisfied condition is executed 
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;

	b = fp_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp);
	double fpTmp;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub13(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub13(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub14(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub14(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub15(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub15(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub16(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub16(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;

	if (b_IgnoreTrue || !b) 
		b = (b ? fp_OK_Sub17(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fpTmp) : fp_OK_Sub17(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp)) || b;


	return b;
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.3 aSway (For notations see 9.3)
///
/// Input Field : aSway
/// Required : Optional
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRCommon	
///  4.1.6 g	Yes	
///  HSRDesignLoads	
///  4.3.1 zCg_DistributedLoad	No	
///  AssessmentOptions	
///  Dynamic Load Cases -> User Specified Vertical Accelerations	No	
///  RulesApplicability	
///  User-specified HOGBM	No	
///  User-specified SOGBM	No	
///  Load conditions	Yes	
///  Sway acceleration	No	
///  	
///  Ship particulars	Yes	
///  Analysis procedure for fp	Yes	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool aSway_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aSway)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
				
	aSway = 0.0;
		
	//Store Local Variables	
	double l_low_level_AccelerationSwayTransverse_g = 0.0;
	double l_low_level_AccelerationSwayTransverse_fp = 0.0;
	double l_low_level_AccelerationSwayTransverse_L = 0.0;
	double l_low_level_AccelerationSwayTransverse_B = 0.0;
	double l_low_level_AccelerationSwayTransverse_Lc = 0.0;
	double l_low_level_AccelerationSwayTransverse_Cw = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;
	try 
	{
		/*#AC*/  L_OK(shipHM, out l_low_level_AccelerationSwayTransverse_L);
// The return values of L_OK and B_OK are ignored, and only their out values feed Lc. For example,
// L 100 and B 20 give 132 * 5^0.65 ≈ 132 * 2.847 ≈ 376.
B_OK(shipHM, out l_low_level_AccelerationSwayTransverse_B);
/*#RH*//*#AC*/  l_low_level_AccelerationSwayTransverse_Lc = 132 * Math.Pow(l_low_level_AccelerationSwayTransverse_L / l_low_level_AccelerationSwayTransverse_B, 0.65);
/*#RH*/ 
	}
	catch (Exception ex) 
	{
		_PreActionExceptionLog(ex);
	}
	// Unlike heave, sway takes B from the pre-step, so a failed B_OK does not make this condition
	// false.
	b = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.AccelerationSwayTransverse, out l_low_level_AccelerationSwayTransverse_fp) && Cw_OK(shipHM, l_low_level_AccelerationSwayTransverse_Lc, assessment, out l_low_level_AccelerationSwayTransverse_Cw) && g_OK(HSRCommon, out l_low_level_AccelerationSwayTransverse_g)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration > -1000)
			{
				aSway = shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration;
				if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Deballasting || rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Installation_RemovalOfDeckBox))
				{
					aSway = aSway * l_low_level_AccelerationSwayTransverse_fp ;
				}
			}
			else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.DesignAssessment)
			{
				aSway = shipHM.DirectCalculatedLoads.aSway((int) rlsdef.dynLoadCaseNo);
			}
			else
			{
				// Tlc is read straight from the load scenario, with no check that it is positive.
				aSway = /*#AC*/ 11.1 * l_low_level_AccelerationSwayTransverse_fp/* "*" */ * l_low_level_AccelerationSwayTransverse_g/* "*" */ * l_low_level_AccelerationSwayTransverse_Cw/* "*" */ */*#RH*/ Math.Pow(l_low_level_AccelerationSwayTransverse_L, -0.35) * Math.Pow(l_low_level_AccelerationSwayTransverse_B, -0.5) * Math.Pow(rlsdef.Tlc, -0.15)/*#*/ /*#*/;
			}
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"aSway"}, new object[]{aSway});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.4 aSurge (For notations see 9.3)
///
/// Input Field : aSurge
/// Required : Optional
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRCommon	
///  4.1.6 g	Yes	
///  HSRDesignLoads	
///  4.3.1 zCg_DistributedLoad	No	
///  AssessmentOptions	
///  Dynamic Load Cases -> User Specified Vertical Accelerations	No	
///  RulesApplicability	
///  User-specified HOGBM	No	
///  User-specified SOGBM	No	
///  Load conditions	Yes	
///  Surge acceleration	No	
///  	
///  Ship particulars	Yes	
///  Analysis procedure for fp	Yes	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool aSurge_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aSurge)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
				
	aSurge = 0.0;
		
	//Store Local Variables	
	double l_low_level_AccelerationSurgeLongitudinal_g = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_fp = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_L = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_Lc = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_Cw = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_C_b = 0.0;
	double l_low_level_AccelerationSurgeLongitudinal_C_wp = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;
	try 
	{
		/*#AC*/  Cwp_LC_OK(shipHM, rlsdef, out l_low_level_AccelerationSurgeLongitudinal_C_wp);
/*#RH*//*#AC*/  l_low_level_AccelerationSurgeLongitudinal_Lc = 203 * Math.Pow(l_low_level_AccelerationSurgeLongitudinal_C_wp, -0.9);
/*#RH*/ 
	}
	catch (Exception ex) 
	{
		_PreActionExceptionLog(ex);
	}
	// Surge uses the block coefficient of the loading condition (Cb_LC_OK), while a0 uses Cb_OK.
	b = L_OK(shipHM, out l_low_level_AccelerationSurgeLongitudinal_L) && Cb_LC_OK(shipHM, rlsdef, out l_low_level_AccelerationSurgeLongitudinal_C_b) && Cw_OK(shipHM, l_low_level_AccelerationSurgeLongitudinal_Lc, assessment, out l_low_level_AccelerationSurgeLongitudinal_Cw) && g_OK(HSRCommon, out l_low_level_AccelerationSurgeLongitudinal_g) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.AccelerationSurgeLongitudinal, out l_low_level_AccelerationSurgeLongitudinal_fp)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration > -1000)
			{
				aSurge = shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration;
				if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Deballasting || rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Installation_RemovalOfDeckBox))
				{
					aSurge = aSurge * l_low_level_AccelerationSurgeLongitudinal_fp ;
				}
			}
			else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.DesignAssessment)
			{
				aSurge = shipHM.DirectCalculatedLoads.aSurge((int) rlsdef.dynLoadCaseNo);
			}
			else
			{
				// For example, fp 1, g 9.81, Cw 1, L 100, Tlc 5 and Cb 0.8 give 12.1 * 9.81 *
				// 100^-0.85 * 5^-0.15 * 0.8^-0.6.
				aSurge = /*#AC*/ 12.1 * l_low_level_AccelerationSurgeLongitudinal_fp/* "*" */ * l_low_level_AccelerationSurgeLongitudinal_g/* "*" */ * l_low_level_AccelerationSurgeLongitudinal_Cw/* "*" */ */*#RH*/ Math.Pow(l_low_level_AccelerationSurgeLongitudinal_L, -0.85) * Math.Pow(rlsdef.Tlc, -0.15) * Math.Pow(l_low_level_AccelerationSurgeLongitudinal_C_b, -0.6)/*#*/ /*#*/;
			}
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"aSurge"}, new object[]{aSurge});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.5 Tp (For notations see 9.3)
///
/// Input Field : Tp
/// Required : Optional
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRCommon	
///  4.1.5 pi	Yes	
///  4.1.6 g	Yes	
///  PitchPeriodAssessmentOptions
///  Automatic calculation	No	
///  ShipParticulars	
///  Rg - Roll radius of gyration (m)	No	
///  GZ value	No	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool Tp_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, out double Tp)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef"}, new object[]{shipHM,HSRCommon,rlsdef});
				
	Tp = 0.0;
		
	//Store Local Variables	
	double l_sp_PitchLambda = 0.0;
	double l_low_level_common_measures_pi = 0.0;
	double l_low_level_AccelerationHeaveVertical_g = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;
	b = pi_OK(HSRCommon, out l_low_level_common_measures_pi) && g_OK(HSRCommon, out l_low_level_AccelerationHeaveVertical_g) && PitchLambda_OK(shipHM, rlsdef, out l_sp_PitchLambda)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// Tp = sqrt(2 * pi * lambda / g). For example, lambda 60 and g 9.81 give sqrt(376.99 /
			// 9.81) ≈ sqrt(38.43) ≈ 6.20 s.
			Tp = /*#AC*/ Math.Sqrt(2 * l_low_level_common_measures_pi * l_sp_PitchLambda / l_low_level_AccelerationHeaveVertical_g);
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"Tp"}, new object[]{Tp});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_S3
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.6 Lambda for the pitch period calculation
///
/// Input Field : PitchLambda
/// Required : Partially (fp is required)
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  ShipParticulars	
///  L (m)	Yes	
///  PitchPeriodAssessmentOptions
///  Automatic calculation	No	
///  Analysis procedure for fp	Yes	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool PitchLambda_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double PitchLambda)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","rlsdef"}, new object[]{shipHM,rlsdef});
				
	PitchLambda = 0.0;
		
	//Store Local Variables	
	double sp_PitchLambda_fpEq1 = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;
	b = fT_OK(shipHM, rlsdef, out sp_PitchLambda_fpEq1)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			// L is read from MainDimensions directly rather than through L_OK. For example, fT 0.5
			// and L 100 give 0.6 * 1.5 * 100 = 90.
			PitchLambda =/*#AC*/ 0.6 * (1 + sp_PitchLambda_fpEq1) * shipHM.MainDimensions.L;
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"PitchLambda"}, new object[]{PitchLambda});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 -> 4.2.8 PitchAmplitude (For notations see 9.3)
///
/// Input Field : PitchAmplitude
/// Required : Optional
/// Tables  	
/// Input Name	Field Name	Req'd	Note
///  HSRCommon	
///  4.1.6 g	Yes	
///  HSRDesignLoads	
///  4.3.1 zCg_DistributedLoad	Yes	
///  AssessmentOptions	
///  Dynamic Load Cases -> User Specified Vertical Accelerations	No	
///  RulesApplicability	
///  User-specified HOGBM	No	
///  User-specified SOGBM	No	
/// 
///  Load conditions	Yes	
///  Pitch angle	No	
/// 
///  ShipParticulars	
///  L (m)	Yes	
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool PitchAmplitude_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool UsefpEq1, out double PitchAmplitude)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","UsefpEq1"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,UsefpEq1});
				
	PitchAmplitude = 0.0;
		
	//Store Local Variables	
	double sp_PitchAmplitude_fp = 0.0;
	double l_sp_L = 0.0;
	double l_sp_Cw = 0.0;
	double sp_PitchAmplitude_Cwp = 0.0;
	double l_low_level_PitchAmplitude_Fr1 = 0.0;
	double l_low_level_PitchAmplitude_nomenclature = 0.0;
		
	HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true;
	try 
	{
		// This fixed value is passed to Cw_OK in the argument position where the acceleration
		// methods pass their computed Lc.
		l_low_level_PitchAmplitude_nomenclature = 309;
	}
	catch (Exception ex) 
	{
		_PreActionExceptionLog(ex);
	}
	b = L_OK(shipHM, out l_sp_L) && Fr1_OK(shipHM, HSRCommon, out l_low_level_PitchAmplitude_Fr1) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.PitchAmplitude, out sp_PitchAmplitude_fp) && Cw_OK(shipHM, l_low_level_PitchAmplitude_nomenclature, assessment, out l_sp_Cw) && Cwp_LC_OK(shipHM, rlsdef, out sp_PitchAmplitude_Cwp)
	;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserPitchAngle > -1000)
			{
				PitchAmplitude = shipHM.Loads.CurrentLoadingCondition.UserPitchAngle;
				// When UsefpEq1 is true, a user pitch angle is taken unscaled. Pitch has no
				// direct-calculated-loads branch.
				if (UsefpEq1 == false && shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Deballasting || rlsdef.loadScenario == (int)LoadScenarioType.ROCounterbalanced_Installation_RemovalOfDeckBox))
				{
					PitchAmplitude =  PitchAmplitude * sp_PitchAmplitude_fp;
				}
			}
			else
			{
				// Forcing fp to 1 here means the fp computed in the condition still had to
				// succeed, even though it is not used.
				if (UsefpEq1)
					sp_PitchAmplitude_fp = 1;
				
				// For example, fp 1, Cw 1, L 100, Cwp 0.8 and Fr1 0.3 give 3650 / 100 * 0.8^-0.75
				// * 0.3^0.25 ≈ 36.5 * 1.182 * 0.740 ≈ 31.9.
				PitchAmplitude = /*#AC*/ 3650 * sp_PitchAmplitude_fp/* "*" */ * l_sp_Cw/* "*" */ */*#RH*/ Math.Pow(l_sp_L, -1) * Math.Pow(sp_PitchAmplitude_Cwp, -0.75) * Math.Pow(l_low_level_PitchAmplitude_Fr1, 0.25)/*#*/ /*#*/;
			}
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"PitchAmplitude"}, new object[]{PitchAmplitude});

	return b;	
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_S002
			
/// <summary>			
/// Script Description:
///  *	Where there is a bilge keel fitted, the rigid body motions roll, pitch and heave shall be multiplied by a factor 
///  *	of 1.2
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
private bool IsShipWithBilgeKeel_OK(Ship shipHM)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
				
	HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true;
			// This only reports the bilge keel flag. Applying any factor to roll, pitch or heave
			// is left to the caller.
			b = shipHM.GeneralShipData.BilgeKeel
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{}, new object[]{});

	return b;	
}
#endif
/// <summary>
/// First-match chain over two sub-rules. In exhaustive evaluation both run, and fBK still comes
/// from the first that holds.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool fBK_OK(Ship shipHM, out double fBK)
{
	// in this method, only the first satisfied condition is executed 
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;

	b = fBK_OK_Sub1(shipHM, out fBK);

	if (b_IgnoreTrue || !b) 
		if (fBK_OK_Sub2(shipHM, out var fBK2) && !b) { fBK = fBK2; b = true; }


	return b;
}
#endif
#region HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_S4
			
/// <summary>			
/// Script Description:
/// Sc2- Sec.4 ->Kr the roll radius of gyration, see Ch.4 Sec.4 [3.3.2]
/// </summary>
#endregion

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool kr_OK(RLOAD_SCENARIO rlsdef, out double kr)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
				
	kr = 0.0;
		
			
	HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true;
			// Only a strictly positive roll radius of gyration is accepted. Zero or a negative
			// value returns false with kr at 0.0.
			b = rlsdef.r_rollGyr > 0
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
			
		try 
		{
			kr = rlsdef.r_rollGyr;
		} 
		catch (Exception ex) 
		{
			_TrueActionExceptionLog (ex);
		}
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{"kr"}, new object[]{kr});

	return b;	
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
private bool IsFullLoadCondition_OK(RLOAD_SCENARIO rlsdef)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
				
	HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true;
			// ballastCond is compared as an int against the enum value. At most one of the three
			// condition checks can be true for a given scenario, and any other value makes all
			// three false.
			b = rlsdef.ballastCond == (int) BallastConditionType.FullLoad
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{}, new object[]{});

	return b;	
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
private bool IsNormalBallastCondition_OK(RLOAD_SCENARIO rlsdef)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
				
	HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true;
			b = rlsdef.ballastCond == (int) BallastConditionType.NormalBallast
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{}, new object[]{});

	return b;	
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
private bool IsHeavyBallastCondition_OK(RLOAD_SCENARIO rlsdef)
{
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;
	if (b_Log) // log only if reporting service level
		rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
				
	HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true;
			b = rlsdef.ballastCond == (int) BallastConditionType.HeavyBallast
			;

	// This is the main Then clause code
	if (b)
	{
		if (b_Log)
			_TrueLog ();
	}
	else if (!b)
	{
		if (b_Log)
			_FalseLog ();
		b = false;
	}

	if (b_Log)
		rts.ExitPredicate(new string[]{}, new object[]{});

	return b;	
}
#endif
/// <summary>
/// First-match chain over two sub-rules. In exhaustive evaluation both run, and Tr still comes
/// from the first that holds.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
public bool Tr_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
{
	// in this method, only the first satisfied condition is executed 
	bool b = false;
	bool b_IgnoreTrue = (rts != null) ? rts.ExhaustiveEvaluation : false;
	bool b_Log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Reporting) ? true : false;

	b = Tr_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);

	if (b_IgnoreTrue || !b) 
		if (Tr_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out var Tr2) && !b) { Tr = Tr2; b = true; }


	return b;
}
#endif
}
}
