using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.DecisionSupportTool;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// This class is for storing non-shared rule base methods which are newly generated from the task library rule base methods.
	/// </summary>
	public partial class AllRuleBases
    {

	/// <summary>
	/// Gives kp for HSM load cases in the Ultimate assessment. Returns true only when every helper
	/// in the chain succeeds.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool kp_OK_Sub8(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		// Enter and Exit are guarded by the same flag, so they stay paired. Nothing is logged when
		// rts is null or the service level is below full logging.
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
		kp = 0;
		int Kappa = 0;
		double fyb = 0;
		double fT = 0;
		double fxl = 0;
		// The flag is set before the conditions are tested. It records that this rule was reached,
		// not that it applied.
		HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;
		// The order of this chain matters. Each helper runs only if everything before it held, and
		// kp_HSM_OK reads the Kappa, fxl, fT and fyb written by the earlier calls, so it must stay
		// last. If the chain stops before kp_HSM_OK, kp keeps the 0 set above.
		HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken = (assessment == AssessmentType.Ultimate && 
		        IsLoadCaseHSM_OK(rlsdef) && 
		        LC_OK(rlsdef, assessment, out Kappa) && 
		        fxl_OK(shipHM, x_dist, out fxl) && 
		        fT_OK(shipHM, rlsdef, out fT) && 
		        fyb_OK(shipHM, yl, rlsdef, out fyb) && 
		        kp_HSM_OK(Kappa, fxl, fT, fyb, out kp));
		if (HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken = false;
		}
		// Exit reports the final kp on both outcomes, so a false result is traced together with
		// the kp the caller receives.
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
		return HSR_Ch4_Sc5_ExternalPressure_Kp_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for the Fatigue assessment. Position, load case and condition play no part here.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub1(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (assessment == AssessmentType.Fatigue);
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				// For fatigue this value is used for every load case, condition and position. This
				// is the only predicate here that is not limited to the Ultimate assessment.
				fnl = 1e66;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for HSM_1 in extreme operation at sea under Ultimate. The value depends on the
	/// position fxl.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub2(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		// Callers receive fnl = 0 whenever this predicate returns false, because the curve below
		// is reached only on the true path.
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = true;
		// fxl_OK comes last, so the position along the length is evaluated only once the load
		// case, assessment and condition all match. Otherwise fxl stays 0 and is never read.
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseHSM_1_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				// An exception raised while setting fnl is logged and swallowed. The predicate
				// still returns true, with fnl holding whatever was assigned before the throw.
				try
				{
				
				// The coefficient follows a piecewise curve along the length. It rises from 0.7 at
				// fxl = 0 to 0.9 at fxl = 0.3, stays at 0.9 up to fxl = 0.7, then falls to 0.6 at
				// fxl = 1. The segment ends match the plateau, so there is no jump at 0.3 or 0.7.
				// For example, fxl = 0.15 gives 0.8 and fxl = 0.85 gives 0.75. Values below 0 or
				// above 1 are passed to the interpolation unchanged.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.7, 0.9, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.9, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for HSA in extreme operation at sea under Ultimate. It uses the same curve as
	/// HSM_1 and HSM_2 in this condition, so a change to one usually belongs in all three.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub3(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseHSA_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				// This curve goes 0.7 at fxl = 0, 0.9 from 0.3 to 0.7, and 0.6 at fxl = 1. For
				// example, fxl = 0.15 gives 0.8.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.7, 0.9, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.9, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for FSM_1 in extreme operation at sea under Ultimate. The value is constant along
	/// the length, so fxl is not evaluated.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub4(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseFSM_1_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 0.9;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for FSM_1 during ballast water exchange under Ultimate. The value is constant
	/// along the length.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub5(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseFSM_1_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 0.95;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for BSR in extreme operation at sea under Ultimate. The value is constant along
	/// the length.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub6(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseBSR_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 1;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for BSR during ballast water exchange under Ultimate. It is the same constant as
	/// in extreme operation at sea.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub7(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseBSR_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 1;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for BSP in extreme operation at sea under Ultimate. The value depends on the
	/// position fxl.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub8(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseBSP_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				// This curve goes 0.6 at fxl = 0, 0.8 from 0.3 to 0.7, and back to 0.6 at fxl = 1.
				// For example, fxl = 0.15 gives 0.7 and fxl = 0.85 gives 0.7.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.6, 0.8, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for HSA during ballast water exchange under Ultimate. The value depends on the
	/// position fxl.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub9(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseHSA_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				// This curve goes 0.85 at fxl = 0, 0.95 from 0.3 to 0.7, and 0.8 at fxl = 1. For
				// example, fxl = 0.15 gives 0.9 and fxl = 0.85 gives 0.875.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.85, 0.95, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.95;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.95, 0.8, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for BSP during ballast water exchange under Ultimate. It uses the same curve as
	/// BSP in extreme operation at sea.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub10(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseBSP_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.6, 0.8, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for OST during ballast water exchange under Ultimate. The value is constant along
	/// the length.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub11(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseOST_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 0.9;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for OSA in extreme operation at sea under Ultimate. The value depends on the
	/// position fxl.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub12(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseOSA_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				// This curve goes 0.5 at fxl = 0, 0.8 from 0.3 to 0.7, and 0.6 at fxl = 1. For
				// example, fxl = 0.15 gives 0.65 and fxl = 0.85 gives 0.7.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.5, 0.8, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for OSA during ballast water exchange under Ultimate. The value depends on the
	/// position fxl.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub13(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseOSA_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				// This curve goes 0.75 at fxl = 0, 0.9 from 0.3 to 0.7, and 0.8 at fxl = 1. For
				// example, fxl = 0.15 gives 0.825 and fxl = 0.85 gives 0.85.
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.75, 0.9, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.9, 0.8, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for HSM_2 during ballast water exchange under Ultimate. It uses the same curve as
	/// HSA in this condition.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub14(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseHSM_2_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsBallastWaterExchange_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.85, 0.95, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.95;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.95, 0.8, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for HSM_2 in extreme operation at sea under Ultimate. It uses the same curve as
	/// HSM_1 and HSA in this condition.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub15(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		double fxl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseHSM_2_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef) && 
		        fxl_OK(shipHM, x_dist, out fxl));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				
				if (fxl <= 0.3)
				{
					InterpolateValue_OK(0, 0.3, 0.7, 0.9, fxl, out fnl);
				}
				else if (fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7, 1, 0.9, 0.6, fxl, out fnl);
				}

				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}	
#endif

	/// <summary>
	/// Gives fnl for FSM_2 in extreme operation at sea under Ultimate. The value is constant along
	/// the length and matches FSM_1 in the same condition.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub16(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
	{
		bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		bool includeAllPredicatesInPathTree=((rts != null) && rts.ExhaustiveEvaluation);
		bool includePredicateInPathTree=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.FullLogging));
		if (includePredicateInPathTree)
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		fnl = 0;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = true;
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = (IsLoadCaseFSM_2_OK(rlsdef) && 
		        assessment == AssessmentType.Ultimate && 
		        IsSeagoingExtremeCondition_OK(rlsdef));
		if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == true )
		{
			if (includePredicateInPathTree)
				_TrueLog();
			{
				try
				{
				fnl = 0.9;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
		}
		else if (HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken == false)
		{
			if (includePredicateInPathTree)
				_FalseLog();
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken = false;
		}
		if (includePredicateInPathTree)
			rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
		return HSR_Ch4_Sc5_ExternalPressure_Fnl_OKReturnValueToken;
	}
#endif


    	}
}
