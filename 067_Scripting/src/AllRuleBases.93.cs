/*
 * Holds alternative rule branches on the partial AllRuleBases class, covering the ullage factor
 * full_t, the dynamic liquid pressure Pld, the centre of gravity height zg and the buckling
 * reduction factor C_x. Each branch follows the same sequence. It may report entry to the rts
 * tracing service, zeroes its out values, sets an instance flag recording that it ran, and
 * evaluates a condition. When that condition holds, it computes its outputs inside a try block
 * whose exceptions are logged and not rethrown. The bool return tells whether the branch applied,
 * and when it is false the outputs keep their zero defaults.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;




namespace Scripting
{
	public partial class AllRuleBases
	{
		
		/// <summary>
		/// Ullage branch for cargo hold or cargo tank fatigue assessment, used when the condition
		/// is not flooded, the compartment is full, and it is a cargo tank or a bulk cargo hold. It
		/// returns full_t = 0.5 + |z0 - z| / (b_top * theta in radians), clamped to [0, 1], along
		/// with the breadth and roll angle it used.
		/// </summary>
		private bool @full_t_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, System.Double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Double z0, System.Boolean isPartiallyFilled, out System.Double b_top, out System.Double theta, out System.Double full_t)
		{
			var result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				var needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			// Tracing is on only when a runtime service exists and its level is
			// InternalStateTracing; every later log call checks this flag, so the method also runs
			// with rts null.
			var predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        // Passes the parameter names and their values in matching order, so the trace can
		        // pair each name with its value.
		        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled"}, new object[] {shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled});
		    }
		    // The out values are zeroed before any test, so a false return always leaves b_top,
		    // theta and full_t at 0.
		    b_top = 0.0;
			theta = 0.0;
			full_t = 0.0;
			System.Double temp1 = 0.0;
			
			// The flag is set before the condition is tested, so it reads true whenever this
			// branch was evaluated, including when it did not apply.
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = true;
			try
			{
				// Any exception here goes to the pre-action log and evaluation continues with the
				// condition below.
				theta = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// The && chain short-circuits from left to right, so RollAmplitude_OK writes theta and
			// z_OK writes temp1 only when every earlier test passed. If an earlier test fails,
			// theta and temp1 stay 0.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.cargoHoldCargoTankFatigueStrength && !this.IsFloodedCondition_OK(rlsdef) && !isPartiallyFilled && (this.IsCargoTank_OK(compartment.Type, compLoad.LoadType) || this.IsBulkCargoHold_OK(compartment.Type)) && this.RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta) && this.z_OK(zl, out temp1));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// The breadth source depends on the same cargo tank test as the condition: a
					// cargo tank uses its tank top breadth, and otherwise the bulk hold's hatch
					// breadth is used.
					if (this.IsCargoTank_OK(compartment.Type, compLoad.LoadType))
					{
						b_top = compartment.TankTopBreadth;
					}
					else
					{
						b_top = compartment.BreadthOfHatch;
					}
					// Multiplying by 180 / (theta * pi) converts the roll amplitude from degrees
					// to radians in the divisor. For example, z0 = 10, temp1 = 8, b_top = 20 and
					// theta = 30 give 2 / 20 * 180 / 94.25 = 0.191, so full_t = 0.691.
					full_t = 0.5 + System.Math.Abs(z0 - temp1) / b_top * 180.0 / (theta * System.Math.PI);
					// Clamping to [0, 1] means a large height offset or a small breadth or roll
					// angle yields 1, and an infinite quotient is also clamped to 1.
					full_t = System.Math.Max(0.0, full_t);
					full_t = System.Math.Min(full_t, 1.0);
				}
				catch (Exception __trueActionException)
				{
					// After a logged exception the method still returns true, and the outputs hold
					// whatever was assigned before the throw.
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				// Records the final output values on exit, whichever way the condition went.
				rts.ExitPredicate(new [] {"b_top", "theta", "full_t"}, new object[] {b_top, theta, full_t});
			}
			return result;
		}

		/// <summary>
		/// Ullage branch for the cargoTankOther assessment, used when the compartment is not a
		/// cargo tank, the condition is flooded, or the tank is partially filled. In those cases it
		/// sets full_t to 1, and b_top and theta stay 0.
		/// </summary>
		private bool @full_t_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, System.Double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Double z0, System.Boolean isPartiallyFilled, out System.Double b_top, out System.Double theta, out System.Double full_t)
		{
			var result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				var needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			var predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled"}, new object[] {shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled});
		    }
		    b_top = 0.0;
			theta = 0.0;
			full_t = 0.0;
			
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = true;
			try
			{
				theta = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// The single | between the grouped test and isPartiallyFilled evaluates both sides.
			// The cargo tank and flooding helpers therefore still run when isPartiallyFilled is
			// true, and the result is the ordinary logical OR.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.cargoTankOther && ((!this.IsCargoTank_OK(compartment.Type, compLoad.LoadType) || this.IsFloodedCondition_OK(rlsdef)) | isPartiallyFilled));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// Only full_t is set in this branch; b_top and theta keep their zero defaults
					// on the true path as well.
					full_t = 1.0;
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"b_top", "theta", "full_t"}, new object[] {b_top, theta, full_t});
			}
			return result;
		}

		/// <summary>
		/// Ullage branch for the cargoTankOther assessment when the compartment is a full cargo
		/// tank in an unflooded condition. In that case full_t is the fixed value 0.67.
		/// </summary>
		private bool @full_t_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, System.Double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Double z0, System.Boolean isPartiallyFilled, out System.Double b_top, out System.Double theta, out System.Double full_t)
		{
			var result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				var needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			var predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled"}, new object[] {shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled});
		    }
		    b_top = 0.0;
			theta = 0.0;
			full_t = 0.0;
			
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = true;
			try
			{
				theta = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// For the cargoTankOther assessment, this condition is the exact negation of the one
			// in full_t_OK_Sub3, provided the helper tests return the same answer each time.
			// Exactly one of the two branches applies, giving full_t of 0.67 or 1.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.cargoTankOther && this.IsCargoTank_OK(compartment.Type, compLoad.LoadType) && !isPartiallyFilled && !this.IsFloodedCondition_OK(rlsdef));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					full_t = 0.67;
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"b_top", "theta", "full_t"}, new object[] {b_top, theta, full_t});
			}
			return result;
		}


		
		/// <summary>
		/// Dynamic liquid pressure branch for a liquid load in a segment that IsSegmentOpen_OK
		/// accepts from isWatertight. In that case Pld is set to 0 and pressureData is not touched.
		/// </summary>
		private bool @Pld_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, System.Double x_dist, System.Double yl, System.Double zl, System.Double innerBottomHeightAtCL, System.Boolean isWatertight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Int32 k, System.Boolean isCurrentTank, out System.Double Pld)
		{
			var result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				var needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			var predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"}, new object[] {shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank});
		    }
		    Pld = 0.0;
			
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = true;
			result = (this.IsLiquidLoad_OK(compLoad.LoadType) && this.IsSegmentOpen_OK(isWatertight));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// No pressure is computed for this case; the true return reports a zero Pld.
					Pld = 0.0;
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"Pld"}, new object[] {Pld});
			}
			return result;
		}

		/// <summary>
		/// General dynamic liquid pressure branch. It chains the helper predicates that produce
		/// centre of gravity, accelerations and reference point, then passes them to Pld_Param_OK
		/// for Pld and its intermediate values. When all of them succeed, it copies those values
		/// into one of four slots of pressureData.
		/// </summary>
		private bool @Pld_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, System.Double x_dist, System.Double yl, System.Double zl, System.Double innerBottomHeightAtCL, System.Boolean isWatertight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Int32 k, System.Boolean isCurrentTank, out System.Double Pld)
		{
			var result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				var needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			var predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"}, new object[] {shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank});
		    }
		    Pld = 0.0;
			System.Double temp1 = 0.0;
			System.Double temp2 = 0.0;
			System.Double temp3 = 0.0;
			System.Double temp4 = 0.0;
			System.Double temp5 = 0.0;
			System.Double temp6 = 0.0;
			System.Double temp7 = 0.0;
			System.Double temp8 = 0.0;
			System.Double temp9 = 0.0;
			System.Double temp12 = 0.0;
			System.Double temp13 = 0.0;
			System.Double temp14 = 0.0;
			System.Double temp15 = 0.0;
			System.Double temp16 = 0.0;
			System.Double temp17 = 0.0;
			System.Double temp18 = 0.0;
			// temp19 is always false when it reaches Pld_Param_OK; the try block only resets it.
			System.Boolean temp19 = false;
			
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = true;
			try
			{
				temp19 = false;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// The order carries data forward: xG, yG and zG results (temp7, temp8, temp9) feed the
			// acceleration helpers, and the accelerations (temp1 to temp3) feed ReferencePoint_OK,
			// which yields temp4 to temp6. yCg and zCg are multiplied by 1000 here but xCg is not,
			// and the zG branches below divide zCg by 1000 again. Short-circuiting means any
			// failing helper stops the chain and leaves Pld at 0.
			result = (this.xG_OK(shipHM, compartment.xCg, out temp7) && this.yG_OK(compartment.yCg * 1000.0, out temp8) && this.zG_OK(compLoad, innerBottomHeightAtCL, compartment.zCg * 1000.0, out temp9) && this.aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, temp9, out temp1) && this.aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, temp9, out temp2) && this.aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, temp7, temp8, out temp3) && this.ReferencePoint_OK(compartment, temp1, temp2, temp3, out temp4, out temp5, out temp6) && this.Pld_Param_OK(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, temp1, temp2, temp3, temp4, temp5, temp6, temp7, temp8, isWatertight, rlsdef, HSRDesignLoads, assessment, isCurrentTank, temp19, out Pld, out temp12, out temp13, out temp14, out temp15, out temp16, out temp17, out temp18));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// The slot is chosen by current versus adjacent tank and k. For example,
					// isCurrentTank false with k = 2 fills the *_adj_2 fields. A k other than 1 or
					// 2 stores nothing, but the method still returns true with Pld.
					if (isCurrentTank == true && k == 1)
					{
						pressureData.a_x_curr_1 = temp1;
						pressureData.a_y_curr_1 = temp2;
						pressureData.a_z_curr_1 = temp3;
						pressureData.f_ull_l_curr_1 = temp13;
						pressureData.f_ull_t_curr_1 = temp14;
						pressureData.x0_curr_1 = temp4;
						pressureData.y0_curr_1 = temp5;
						pressureData.z0_curr_1 = temp6;
						// temp12 to temp18 map to rho_l, f_ull_l, f_ull_t, l_fs, b_top, phi and
						// theta in that order, while fbeta is stored as the constant 1.0 in every
						// slot.
						pressureData.fbeta_curr_1 = 1.0;
						pressureData.rho_l_curr_1 = temp12;
						pressureData.l_fs_curr_1 = temp15;
						pressureData.b_top_curr_1 = temp16;
						pressureData.phi_curr_1 = temp17;
						pressureData.theta_curr_1 = temp18;
					}
					else if (isCurrentTank == true && k == 2)
					{
						pressureData.a_x_curr_2 = temp1;
						pressureData.a_y_curr_2 = temp2;
						pressureData.a_z_curr_2 = temp3;
						pressureData.f_ull_l_curr_2 = temp13;
						pressureData.f_ull_t_curr_2 = temp14;
						pressureData.x0_curr_2 = temp4;
						pressureData.y0_curr_2 = temp5;
						pressureData.z0_curr_2 = temp6;
						pressureData.fbeta_curr_2 = 1.0;
						pressureData.rho_l_curr_2 = temp12;
						pressureData.l_fs_curr_2 = temp15;
						pressureData.b_top_curr_2 = temp16;
						pressureData.phi_curr_2 = temp17;
						pressureData.theta_curr_2 = temp18;
					}
					else if (isCurrentTank == false && k == 1)
					{
						pressureData.a_x_adj_1 = temp1;
						pressureData.a_y_adj_1 = temp2;
						pressureData.a_z_adj_1 = temp3;
						pressureData.f_ull_l_adj_1 = temp13;
						pressureData.f_ull_t_adj_1 = temp14;
						pressureData.x0_adj_1 = temp4;
						pressureData.y0_adj_1 = temp5;
						pressureData.z0_adj_1 = temp6;
						pressureData.fbeta_adj_1 = 1.0;
						pressureData.rho_l_adj_1 = temp12;
						pressureData.l_fs_adj_1 = temp15;
						pressureData.b_top_adj_1 = temp16;
						pressureData.phi_adj_1 = temp17;
						pressureData.theta_adj_1 = temp18;
					}
					else if (isCurrentTank == false && k == 2)
					{
						pressureData.a_x_adj_2 = temp1;
						pressureData.a_y_adj_2 = temp2;
						pressureData.a_z_adj_2 = temp3;
						pressureData.f_ull_l_adj_2 = temp13;
						pressureData.f_ull_t_adj_2 = temp14;
						pressureData.x0_adj_2 = temp4;
						pressureData.y0_adj_2 = temp5;
						pressureData.z0_adj_2 = temp6;
						pressureData.fbeta_adj_2 = 1.0;
						pressureData.rho_l_adj_2 = temp12;
						pressureData.l_fs_adj_2 = temp15;
						pressureData.b_top_adj_2 = temp16;
						pressureData.phi_adj_2 = temp17;
						pressureData.theta_adj_2 = temp18;
					}
				}
				catch (Exception __trueActionException)
				{
					// pressureData is the caller's object, so a throw partway through the
					// assignments can leave a slot only partly updated.
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"Pld"}, new object[] {Pld});
			}
			return result;
		}


		
		/// <summary>
		/// Centre of gravity height for a dry bulk load whose type is BULK or one of the HOLD_
		/// types listed. Grain uses the given zCg scaled back down by 1000, and the other listed
		/// types take the midpoint between the value from hDB_OK and the filling height.
		/// </summary>
		private bool @zG_OK_Sub1(DNVRV5CompartmentLoad compLoad, System.Double innerBottomHeightAtCL, System.Double zCg, out System.Double zg)
		{
			bool result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				bool needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			bool predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"compLoad", "innerBottomHeightAtCL", "zCg"}, new object[] {compLoad, innerBottomHeightAtCL, zCg});
		    }
		    zg = 0.0;
			System.Double temp1 = 0.0;
			System.Double temp2 = 0.0;
			
			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;
			// hDB_OK is the last test in the chain, so it runs and sets temp1 only when the load
			// type tests pass. If it fails, this branch returns false even for a listed bulk type.
			result = (IsDryBulkCargo_OK(compLoad.LoadType) && (compLoad.LoadType == CompLoadTypeEnum.BULK || compLoad.LoadType == CompLoadTypeEnum.HOLD_BULK || compLoad.LoadType == CompLoadTypeEnum.HOLD_GRAIN || compLoad.LoadType == CompLoadTypeEnum.HOLD_COAL || compLoad.LoadType == CompLoadTypeEnum.HOLD_ORE) && hDB_OK(innerBottomHeightAtCL, out temp1));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					if (compLoad.LoadType == CompLoadTypeEnum.HOLD_GRAIN)
					{
						// zCg arrives multiplied by 1000 from Pld_OK_Sub2, so dividing by 1000
						// restores the original scale.
						zg = zCg / 1000.0;
					}
					else
					{
						// temp2 is the filled height above temp1, and zg lies halfway up it. For
						// example, temp1 = 2 and FillingHeight = 12 give temp2 = 10 and zg = 7.
						temp2 = compLoad.FillingHeight - temp1;
						zg = temp1 + temp2 / 2.0;
					}
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"zg"}, new object[] {zg});
			}
			return result;
		}

		/// <summary>
		/// General centre of gravity branch for every load that zG_OK_Sub1 does not treat as listed
		/// dry bulk. It returns zCg scaled down by 1000.
		/// </summary>
		private bool @zG_OK_Sub2(DNVRV5CompartmentLoad compLoad, System.Double innerBottomHeightAtCL, System.Double zCg, out System.Double zg)
		{
			bool result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				bool needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			bool predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"compLoad", "innerBottomHeightAtCL", "zCg"}, new object[] {compLoad, innerBottomHeightAtCL, zCg});
		    }
		    zg = 0.0;
			
			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;
			// This condition is the negation of the two load type tests in zG_OK_Sub1, but it does
			// not include hDB_OK. A listed dry bulk load for which hDB_OK fails is therefore
			// matched by neither branch.
			result = (!IsDryBulkCargo_OK(compLoad.LoadType) || (compLoad.LoadType != CompLoadTypeEnum.BULK && compLoad.LoadType != CompLoadTypeEnum.HOLD_BULK && compLoad.LoadType != CompLoadTypeEnum.HOLD_GRAIN && compLoad.LoadType != CompLoadTypeEnum.HOLD_COAL && !(compLoad.LoadType == CompLoadTypeEnum.HOLD_ORE)));
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// The division undoes the multiplication by 1000 applied to compartment.zCg
					// before zG_OK was called.
					zg = zCg / 1000.0;
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"zg"}, new object[] {zg});
			}
			return result;
		}


		
		/// <summary>
		/// Reduction factor C_x for plane plate buckling cases 3, 4 and 5. Compression or zero
		/// stress gives 1, and otherwise the curve depends on the assessment method. c and lambda_c
		/// are zeroed and returned as 0.
		/// </summary>
		private bool @C_x_ppp_OK_Sub1(System.Double sigma_x, EnumPlanePlateBucklingCase Case, System.Double lambda, System.Double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out System.Double c, out System.Double lambda_c, out System.Double C_x)
		{
			bool result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				bool needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			bool predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, new object[] {sigma_x, Case, lambda, psi, assessmentMethod});
		    }
		    c = 0.0;
			lambda_c = 0.0;
			C_x = 0.0;
			
			HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = true;
			try
			{
				c = 0.0;
				lambda_c = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// Only the Case value decides applicability; sigma_x, lambda and assessmentMethod only
			// shape the result.
			result = (Case == EnumPlanePlateBucklingCase.planePlateBucklingCase3 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase4 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase5);
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// A sigma_x of zero or below yields C_x = 1 before the assessment method is
					// examined.
					if (sigma_x <= 0.0)
					{
						C_x = 1.0;
					}
					else if (assessmentMethod == EnumAssessmentMethod.NONE || assessmentMethod == EnumAssessmentMethod.general || assessmentMethod == EnumAssessmentMethod.regulatoryOnly)
					{
						// For NONE, general and regulatoryOnly, C_x = 0.75 / lambda above 0.75,
						// which meets 1 at the limit. For example, lambda = 1.5 gives 0.5.
						if (lambda <= 0.75)
						{
							C_x = 1.0;
						}
						else
						{
							C_x = 0.75 / lambda;
						}
					}
					else if (lambda <= 0.7)
					{
						C_x = 1.0;
					}
					else
					{
						// For other methods, C_x = 1 / (lambda^2 + 0.51), which equals 1 at lambda
						// = 0.7 and so joins the flat part. For example, lambda = 1.0 gives 1 /
						// 1.51 = 0.662.
						C_x = 1.0 / (System.Math.Pow(lambda, 2.0) + 0.51);
					}
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"c", "lambda_c", "C_x"}, new object[] {c, lambda_c, C_x});
			}
			return result;
		}

		/// <summary>
		/// Reduction factor branch for every buckling case outside 1, 3, 4, 5, 9, 11 and 13. For
		/// these cases C_x is 1 regardless of stress or slenderness.
		/// </summary>
		private bool @C_x_ppp_OK_Sub2(System.Double sigma_x, EnumPlanePlateBucklingCase Case, System.Double lambda, System.Double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out System.Double c, out System.Double lambda_c, out System.Double C_x)
		{
			bool result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				bool needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			bool predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, new object[] {sigma_x, Case, lambda, psi, assessmentMethod});
		    }
		    c = 0.0;
			lambda_c = 0.0;
			C_x = 0.0;
			
			HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = true;
			try
			{
				c = 0.0;
				lambda_c = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			// Cases 3, 4, 5 and 9, 11, 13 belong to C_x_ppp_OK_Sub1 and C_x_ppp_OK_Sub3. Case 1 is
			// excluded here and is matched by neither of those two branches.
			result = !(Case == EnumPlanePlateBucklingCase.planePlateBucklingCase1 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase3 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase4 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase5 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase9 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase11 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase13);
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// c and lambda_c stay at 0 and only C_x is set.
					C_x = 1.0;
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				rts.ExitPredicate(new [] {"c", "lambda_c", "C_x"}, new object[] {c, lambda_c, C_x});
			}
			return result;
		}

		/// <summary>
		/// Reduction factor for buckling cases 9, 11 and 13, using one slenderness curve with no
		/// dependence on assessment method. c and lambda_c stay 0.
		/// </summary>
		private bool @C_x_ppp_OK_Sub3(System.Double sigma_x, EnumPlanePlateBucklingCase Case, System.Double lambda, System.Double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out System.Double c, out System.Double lambda_c, out System.Double C_x)
		{
			bool result = false;
			if (rts != null)
			{
				

                // Does exhaustive evaluation require a fully evaluated value?
				bool needFullyEvaluatedValue = rts.ExhaustiveEvaluation;
			}
			
			bool predicateEvalLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.InternalStateTracing;

		    if (predicateEvalLog)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, new object[] {sigma_x, Case, lambda, psi, assessmentMethod});
		    }
		    c = 0.0;
			lambda_c = 0.0;
			C_x = 0.0;
			
			HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = true;
			try
			{
				c = 0.0;
				lambda_c = 0.0;
			}
			catch (Exception __preActionException)
			{
				_PreActionExceptionLog(__preActionException);
			}
			result = (Case == EnumPlanePlateBucklingCase.planePlateBucklingCase9 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase11 || Case == EnumPlanePlateBucklingCase.planePlateBucklingCase13);
			if (result)
			{
				if (predicateEvalLog)
				{
					_TrueLog();
				}
				try
				{
					// A sigma_x of zero or below yields 1 no matter how large lambda is.
					if (sigma_x <= 0.0)
					{
						C_x = 1.0;
					}
					else if (lambda <= 0.83)
					{
						C_x = 1.0;
					}
					else
					{
						// Above lambda = 0.83, C_x = 1.13 * (1 / lambda - 0.22 / lambda^2). This
						// gives about 1.0006 at 0.83, so it joins the flat part almost
						// continuously. For example, lambda = 1.0 gives 1.13 * 0.78 = 0.881.
						C_x = 1.13 * (1.0 / lambda - 0.22 / System.Math.Pow(lambda, 2.0));
					}
				}
				catch (Exception __trueActionException)
				{
					_TrueActionExceptionLog(__trueActionException);
				}
			}
			else if (!result)
			{
				if (predicateEvalLog)
				{
					_FalseLog();
				}
				result = false;
			}
			if (predicateEvalLog)
			{
				// Traces all three outputs on exit, including c and lambda_c, which this branch
				// leaves at 0.
				rts.ExitPredicate(new [] {"c", "lambda_c", "C_x"}, new object[] {c, lambda_c, C_x});
			}
			return result;
		}

	}
}
