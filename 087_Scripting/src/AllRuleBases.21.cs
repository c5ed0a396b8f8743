namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Each fnl_OK_SubN is one branch of the fnl rule: it returns true only when its load case,
		/// assessment type and operating condition all match, and only then is fnl meaningful. On a
		/// false return fnl stays 0, so callers must test the return value before using fnl rather
		/// than treating 0 as a valid factor.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			// Tracing through EnterPredicate, the True/False logs and ExitPredicate happens only
			// when a runtime service exists and is at Scoring level. At any other level the branch
			// computes the same fnl with no logging.
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				// Parameter names and values are passed as parallel arrays, so the two arrays must
				// stay in the same order and length as the method signature if a parameter is
				// added or removed.
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			// The Executed flag is set before the applicability test, so it records that this
			// branch was visited, not that it applied. Result scoring can tell an untried branch
			// from one that was tried and rejected.
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = true;
			// The && chain short-circuits, so fxl_OK runs last and only after the load case,
			// assessment and condition checks pass. A branch that does not apply therefore never
			// evaluates the relative position, and fxl keeps its initial 0.
			executed_Flag_383 = ((((IsLoadCaseFSM_2_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				// An exception thrown while interpolating is logged and swallowed, yet the method
				// still returns true. fnl then holds whatever was assigned before the throw, which
				// is the initial 0 when InterpolateValue_OK had not yet written it.
				try
				{
					// fxl is split into three ranges with inclusive upper bounds: up to 0.3, above
					// 0.3 up to 0.7, and above 0.7. Each range is linear between its end values,
					// and adjacent ranges share their end value, so fnl is continuous: 0.8 at 0.3
					// and 1 at 0.7. For example, fxl = 0.15 gives 1.25 + (0.8 - 1.25) * 0.5 =
					// 1.025.
					if ((fxl <= 0.3))
					{
						// InterpolateValue_OK appears to take the range start and end in fxl
						// followed by the fnl values at those two ends.
						InterpolateValue_OK(0, 0.3, 1.25, 0.8, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 0.8, 1, fxl, out fnl);
					}
					else
					{
						// Above 0.7 the chain ends in a plain else with no upper bound, so an fxl
						// beyond 1 reaches this call. Its result then depends on how
						// InterpolateValue_OK treats an input outside 0.7 to 1.
						InterpolateValue_OK(0.7, 1, 1, 1.1, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseFSM_2_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// These are the same three ranges as the FSM-2 ballast water exchange branch,
					// but the ends spread wider, 1.5 down to 0.6 and up to 1.2. For example, fxl =
					// 0.5 gives 0.6 + (1 - 0.6) * 0.5 = 0.8.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 1.5, 0.6, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 0.6, 1, fxl, out fnl);
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 1, 1.2, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseHSM_2_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// For HSM-2 under the extreme sea condition, the minimum sits at 0.3 with 0.4,
					// and the factor ends at 0.9 at 0.7 and 1.2 at 1. For example, fxl = 0.85
					// gives 0.9 + (1.2 - 0.9) * 0.5 = 1.05.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 1, 0.4, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 0.4, 0.9, fxl, out fnl);
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.9, 1.2, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseHSM_2_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// For HSM-2 ballast water exchange, the values are 1, 0.7, 0.95 and 1.1 at 0,
					// 0.3, 0.7 and 1, so the shape follows Sub3 with a shallower dip.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 1, 0.7, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 0.7, 0.95, fxl, out fnl);
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.95, 1.1, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = true;
			// Fatigue applies for any load case and condition, and it neither checks the load case
			// nor reads fxl, so x_dist plays no part here.
			executed_Flag_383 = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Annotated_);
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// The fatigue value 1E+66 is returned as a literal, not produced by
					// interpolation, so nothing in this branch limits it to the range of the
					// strength factors.
					fnl = 1E+66;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseHSA_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// For HSA the profile is a plateau: it rises from 0.7 to 0.9 over 0 to 0.3,
					// holds at 0.9 through 0.7, then falls to 0.6 at 1. For example, fxl = 0.85
					// gives 0.75.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 0.7, 0.9, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						fnl = ((double)(0.9));
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.9, 0.6, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;
			// BSR takes a constant factor, so fxl_OK is not called and the result does not depend
			// on x_dist. The same holds for the FSM-1 and OST branches.
			executed_Flag_383 = ((IsLoadCaseBSR_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					fnl = ((double)(1));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;
			executed_Flag_383 = ((IsLoadCaseBSR_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					fnl = ((double)(1));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub9(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseBSP_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// BSP uses the same plateau profile for both the extreme and the ballast water
					// exchange condition: 0.6 to 0.8, flat at 0.8, then back down to 0.6.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 0.6, 0.8, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						fnl = ((double)(0.8));
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub10(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseBSP_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 0.6, 0.8, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						fnl = ((double)(0.8));
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub11(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = true;
			executed_Flag_383 = ((IsLoadCaseFSM_1_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					fnl = ((double)(1));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub12(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((IsLoadCaseFSM_1_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					fnl = ((double)(1));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub13(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseHSM_1_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// For HSM-1 the factor is flat at 1 up to fxl = 0.3 and then falls linearly.
					// Here it falls to 0.8 at 0.7 and 0.6 at 1, so fxl = 0.5 gives 0.9.
					if ((fxl <= 0.3))
					{
						fnl = ((double)(1));
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 1, 0.8, fxl, out fnl);
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub14(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseHSM_1_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					if ((fxl <= 0.3))
					{
						// In the ballast water exchange case the HSM-1 drop is milder: 1 down to
						// 0.9 at 0.7 and 0.8 at 1.
						fnl = ((double)(1));
					}
					else if ((fxl <= 0.7))
					{
						InterpolateValue_OK(0.3, 0.7, 1, 0.9, fxl, out fnl);
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.9, 0.8, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub15(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((IsLoadCaseOST_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// OST uses 0.8 in the extreme sea condition but 0.9 in ballast water exchange
					// (Sub16), with no dependence on position in either.
					fnl = ((double)(0.8));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
		bool fnl_OK_Sub16(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
			executed_Flag_383 = ((IsLoadCaseOST_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsBallastWaterExchange_OK(rlsdef));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					fnl = ((double)(0.9));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
		bool fnl_OK_Sub17(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool executed_Flag_383 = false;
			if ((rts != null))
			{
				bool exhaustiveFlag = rts.ExhaustiveEvaluation;
			}
			bool flag384 = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Scoring);
			if (flag384)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" , "x_dist" , "rlsdef" , "HSRDesignLoads" , "assessment" }, new object[] { shipHM , x_dist , rlsdef , HSRDesignLoads , assessment } );
			}
			fnl = ((double)(0));
			double fxl = ((double)(0));
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
			executed_Flag_383 = ((((IsLoadCaseOSA_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Annotated_)) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl)));
			if (executed_Flag_383)
			{
				if (flag384)
				{
					_TrueLog();
				}
				try
				{
					// OSA matches the BSP plateau except that it starts lower, at 0.5 at fxl = 0;
					// for example, fxl = 0.15 gives 0.65.
					if ((fxl <= 0.3))
					{
						InterpolateValue_OK(0, 0.3, 0.5, 0.8, fxl, out fnl);
					}
					else if ((fxl <= 0.7))
					{
						fnl = ((double)(0.8));
					}
					else
					{
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if ((false == executed_Flag_383))
			{
				if (flag384)
				{
					_FalseLog();
				}
			}
			if (flag384)
			{
				rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl } );
			}
			return executed_Flag_383;
		}
#endif
	}
}
