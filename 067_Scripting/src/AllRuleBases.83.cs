using COX = GALDALOR.Nauticus.Hull.ExecutionContext;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using CIM = GALDALOR.Nauticus.Hull.Common;
using IM = GALDALOR.Nauticus.Hull.Model;
using HM = GALDALOR.Nauticus.Hull.ProductInterface;
using GALDALOR.Nauticus.Hull.CodeReviewAttributes;
using System;

namespace Scripting
{
public partial class AllRuleBases
{
	// Template/BaseSearchPredicate
	private bool kp_OK_Sub8(IM.Ship shipHM, double x_dist, double yl, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double kp)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// Matches only a plate evaluation of an HSM load case, then builds kp from LC, fxl, fT and
		// fyb. When the chain stops before kp_HSM_OK, the method returns false and kp stays at its
		// initial 0.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		// Tracing is on only when the runtime service exists and runs at measurement level. Every
		// Enter, Exit and log call below sits behind this flag, so a null rts is never
		// dereferenced.
		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			// The name array and the value array are read in parallel. When a parameter is added,
			// keep both the same length and in the same order.
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		kp = 0.00;
		// These locals are filled through out arguments in the chain below. Each one is read only
		// after the call that sets it has returned true.
		int LC = 0; // Int
		double fT = 0.00; // double
		double fxl = 0.00; // double
		double fyb = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;
		// The && chain short-circuits, so its order matters. The cheap enum tests run first, and
		// LC, fxl, fT and fyb are set one after another before kp_HSM_OK consumes them. Moving
		// kp_HSM_OK earlier would pass it the zero defaults. The executed flag above is already
		// set at this point, so it records that this case was tried, not that it matched.
		expressionResult = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) &&	kp_HSM_OK(LC, fxl, fT, fyb, out kp);
		
		// Exactly one of the true log and the false log runs per call, and only while tracing.
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			// The exit record is written after both branches, so the trace shows the final kp,
			// including 0 when there was no match.
			rts.ExitPredicate(new string[]{ "kp"}, new object[]{kp});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub1(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// Fatigue case: it matches on the assessment type alone and ignores ship, position and
		// load scenario. fnl stays 0 when the assessment is anything else.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = true;
		// The executed flag is set before this test, so it also marks calls that fail to match.
		expressionResult = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueCheck;
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				// This fixed value is used for every fatigue check, whatever the ship or position.
				fnl = 1.00E+66;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub2(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// HSM-1 load case under extreme operation at sea, plate evaluation only. fnl varies with
		// the longitudinal factor fxl: a rising ramp, a plateau and a falling tail.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = true;
		// fxl_OK is placed last, so the ship and position are only evaluated once the load case,
		// assessment and condition all match. If fxl_OK fails, the result is false and fnl stays
		// 0.
		expressionResult = IsLoadCaseHSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			// An exception inside the action is logged and then swallowed. The result stays true
			// and fnl keeps whatever value it had before the throw, so a caller can see a match
			// with fnl at 0.
			try
			{
				// Both bounds are inclusive on the lower branch, so fxl exactly 0.3 interpolates
				// and fxl exactly 0.7 takes the plateau. The end values are chosen so the curve
				// has no jump at either point. fxl is not clamped here: anything below 0 goes to
				// the first call and anything above 1.0 to the last.
				if(fxl <= 0.3)
				{
					// The arguments are the two fxl bounds followed by the factor at each bound.
					// At fxl 0 the factor is 0.7, and it reaches 0.9 at 0.3. Blended along a
					// straight line, fxl 0.15 gives 0.8.
					InterpolateValue_OK(0.00,0.3,0.7,0.9,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					// Midship plateau: fnl is 0.9 for every fxl above 0.3 and up to 0.7.
					fnl = 0.9;
				}
				else
				{
					// The tail falls from 0.9 at fxl 0.7 to 0.6 at 1.0. Along a straight line, fxl
					// 0.85 gives 0.75.
					InterpolateValue_OK(0.7,1.0,0.9,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub3(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// HSA load case under extreme operation at sea. Its curve uses the same numbers as the
		// HSM-1 and HSM-2 extreme cases, but each is a separate copy, so a change to one has to be
		// repeated in the others on purpose.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseHSA_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					InterpolateValue_OK(0.00,0.3,0.7,0.9,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7,1.0,0.9,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub4(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// FSM-1 under extreme operation at sea. The value is fixed and no position is read, so fxl
		// is never computed and fxl_OK cannot make this case fail.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseFSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 0.9;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub5(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// FSM-1 under ballast water exchange. It uses 0.95, where the extreme-operation case of
		// the same load case uses 0.9.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseFSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 0.95;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub6(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// BSR under extreme operation at sea. The fixed value of 1.0 applies at every position.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseBSR_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 1.0;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub7(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// BSR under ballast water exchange. It also uses 1.0, so both BSR conditions give the same
		// factor.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseBSR_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 1.0;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub8(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// BSP under extreme operation at sea. The curve runs 0.6, then 0.8 across the plateau,
		// then 0.6, and BSP under ballast water exchange uses identical numbers.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseBSP_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					// Ramp from 0.6 at fxl 0 to 0.8 at 0.3. Along a straight line, fxl 0.15 gives
					// 0.7.
					InterpolateValue_OK(0.00,0.3,0.6,0.8,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					// Tail from 0.8 at fxl 0.7 back to 0.6 at 1.0, so both hull ends get the same
					// factor.
					InterpolateValue_OK(0.7,1.0,0.8,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub9(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// HSA under ballast water exchange. Its curve runs 0.85, then 0.95, then 0.8, the same
		// numbers as HSM-2 under ballast water exchange.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseHSA_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					// Ramp from 0.85 at fxl 0 to 0.95 at 0.3. Along a straight line, fxl 0.15
					// gives 0.9.
					InterpolateValue_OK(0.00,0.3,0.85,0.95,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.95;
				}
				else
				{
					// Tail from 0.95 at fxl 0.7 to 0.8 at 1.0. The aft and fore ends differ here,
					// 0.85 against 0.8.
					InterpolateValue_OK(0.7,1.0,0.95,0.8,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub10(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// BSP under ballast water exchange. It has the same numbers as the BSP extreme-operation
		// case, so the condition does not change the factor for BSP.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseBSP_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					InterpolateValue_OK(0.00,0.3,0.6,0.8,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					InterpolateValue_OK(0.7,1.0,0.8,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub11(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// OST under ballast water exchange, with a fixed 0.9 at every position. Only this
		// condition is matched for OST in these cases.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseOST_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 0.9;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub12(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// OSA under extreme operation at sea. It has the lowest starting value of the curves: 0.5
		// at fxl 0, then a plateau of 0.8, then 0.6 at fxl 1.0.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseOSA_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					// Ramp from 0.5 to 0.8 over fxl 0 to 0.3. Along a straight line, fxl 0.15
					// gives 0.65 and fxl 0.1 gives 0.6.
					InterpolateValue_OK(0.00,0.3,0.5,0.8,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.8;
				}
				else
				{
					InterpolateValue_OK(0.7,1.0,0.8,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub13(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// OSA under ballast water exchange. The curve runs 0.75, then 0.9, then 0.8, higher
		// throughout than the same load case under extreme operation.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseOSA_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					// Ramp from 0.75 at fxl 0 to 0.9 at 0.3. Along a straight line, fxl 0.15 gives
					// 0.825.
					InterpolateValue_OK(0.00,0.3,0.75,0.9,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					// Tail from 0.9 at fxl 0.7 to 0.8 at 1.0. Along a straight line, fxl 0.85
					// gives 0.85.
					InterpolateValue_OK(0.7,1.0,0.9,0.8,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub14(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// HSM-2 under ballast water exchange. Its curve is a separate copy of the HSA ballast
		// water exchange numbers.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = true;
		expressionResult = IsLoadCaseHSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsBallastWaterExchange_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					InterpolateValue_OK(0.00,0.3,0.85,0.95,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.95;
				}
				else
				{
					InterpolateValue_OK(0.7,1.0,0.95,0.8,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub15(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// HSM-2 under extreme operation at sea. Its curve is a separate copy of the HSM-1 and HSA
		// extreme numbers, 0.7, then 0.9, then 0.6.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		double fxl = 0.00; // double
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseHSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef) &&	fxl_OK(shipHM, x_dist, out fxl);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				if(fxl <= 0.3)
				{
					InterpolateValue_OK(0.00,0.3,0.7,0.9,fxl, out fnl);
				}
				else
				if(fxl <= 0.7)
				{
					fnl = 0.9;
				}
				else
				{
					InterpolateValue_OK(0.7,1.0,0.9,0.6,fxl, out fnl);
				} // end else
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

	// Template/BaseSearchPredicate
	private bool fnl_OK_Sub16(IM.Ship shipHM, double x_dist, 	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,	out double fnl)
	{ 
		// BEGIN LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES
		// END LOCAL CLASS-VARIABLE DECLARATIONS PREDICATES

		 bool expressionResult = false; // Initialize the result as false
		// FSM-2 under extreme operation at sea, with a fixed 0.9 that matches FSM-1. No position
		// is read, so x_dist has no effect.
		bool rv =  false; // traceEnabled

		if(rts != null)
		{
			var exhaustiveEvaluation = rts.ExhaustiveEvaluation;
		} // End if(rts != null)

		rv =  ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MEASUREMENT));
		if(rv)
		{
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
		} // End if(rts

		// BEGIN PREDICATES INITIALISATIONS
		fnl = 0.00;
		// END PREDICATES INITIALISATIONS

		// indicate that this predicate was executed
		HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = true;
		expressionResult = IsLoadCaseFSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.EvaluatePlate && IsSeagoingExtremeCondition_OK(rlsdef);
		
		if(expressionResult)
		{
			if(rv)
			{
				_TrueLog();
			} // End if(rv)
			
			try
			{
				fnl = 0.9;
			}
			catch(Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			} // end TrueActionException
		} // End if(expressionResult)
		
		if(!expressionResult)
		{
			if(rv)
			{
				_FalseLog();
			} // End if(rv)
			
			expressionResult = false;
		} // End if(!expressionResult)
		

		if(rv)
		{
			rts.ExitPredicate(new string[]{ "fnl"}, new object[]{fnl});
		}

		return expressionResult;
	}

}
}
