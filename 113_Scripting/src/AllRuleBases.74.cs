/*
 * Computes the coefficient C_WT_0 for several load cases, each in its own predicate method that
 * returns true only when its load case, and any factors it needs, are available. Every method
 * first stores a fallback in C_WT_0. It then checks its conditions in short-circuit order and, for
 * the assessment types it handles, picks the two table points around _x_prime (breakpoints 0 to 1
 * in steps of 0.1) and passes them to InterpolateValue_OK. When rts runs at Debug level, entry,
 * outcome and exit are traced through rts. A failing action goes to the logging helpers at the
 * end, which log and then throw an ApplicationException wrapping the original.
 */
namespace Scripting
{
    public partial class AllRuleBases
    {
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseOSA_OK(rlsdef)=true AND xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)=true AND fBL_OK(shipHM, out _f_BL)=true AND Cb_LC_OK(shipHM, rlsdef, out _Cb_LC)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Returns true only when the OSA load-case check and all three factor lookups succeed.
			// C_WT_0 then comes from the table below; otherwise it keeps the pre-action fallback.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			// Tracing is on only when rts exists and runs at Debug level. This one flag gates
			// EnterPredicate, the outcome logs and ExitPredicate, so on a normal return every
			// traced entry gets its exit.
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				// Records this method with its input names and values. The ExitPredicate call near
				// the end reports C_WT_0 for the same frame.
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			// The out parameter must be assigned on every path. The locals are initialised because
			// the compiler cannot tell that they are written whenever __ret is true.
			C_WT_0 = default(double);
			var _x_prime = default(double);
			var _f_BL = default(double);
			var _Cb_LC = default(double);
			var Cx_0_6_x = default(double);
			var Cx_0_6_y = default(double);
			var Cx_0_8_x = default(double);
			var Cx_0_8_y = default(double);
			// Set before the predicate runs, so it reads true even when the load case does not
			// match.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOSA_Executed = true;
			try {
				// Fallback result: it stays in C_WT_0 whenever the predicate below is false, and
				// ExitPredicate then reports it.
				C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
				
			}
			catch (System.Exception __x)
			{
				// The helper logs and then throws, so a failure here leaves the method before any
				// predicate is evaluated.
				_PreActionExceptionLog(__x);
			}
			// Order matters: xPrime_wtm_OK runs only after IsLoadCaseOSA_OK passes, and each
			// factor lookup runs only if the previous call returned true. The out values are
			// therefore meaningful only when __ret is true.
			__ret = IsLoadCaseOSA_OK(rlsdef)
				&& xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)
				&& fBL_OK(shipHM, out _f_BL)
				&& Cb_LC_OK(shipHM, rlsdef, out _Cb_LC);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//OSA
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						// Segments span 0 to 1 in steps of 0.1 and every test uses <=, so a
						// boundary value such as 0.1 falls in the lower segment as its right end.
						// Below 0 both points carry one y value, so that segment is flat at the
						// value for 0.
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							// Each y is linear in _f_BL and _Cb_LC. For example, _f_BL 0.01 and
							// _Cb_LC 0.8 give 1.64 + 0.021 - 1.04 = 0.621.
							Cx_0_6_y = 1.64 + 2.1 * _f_BL - 1.3 * _Cb_LC;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							// Each segment's left y repeats the previous segment's right-end
							// formula, so neighbouring segments meet at the shared breakpoint.
							Cx_0_6_y = 1.64 + 2.1 * _f_BL - 1.3 * _Cb_LC;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = 3.08 - 3.2 * _f_BL - 2.1 * _Cb_LC;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = 3.08 - 3.2 * _f_BL - 2.1 * _Cb_LC;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = 3.57 - 9.3 * _f_BL - 1.6 * _Cb_LC;
						}
						else if (_x_prime <= 0.3)
						{
							// Example: _x_prime 0.25 lands here. With _f_BL 0.01 and _Cb_LC 0.8,
							// the points are (0.2, 3.57 - 0.093 - 1.28 = 2.197) and (0.3, 2.95 -
							// 0.102 - 0.8 = 2.048).
							Cx_0_6_x = 0.2;
							Cx_0_6_y = 3.57 - 9.3 * _f_BL - 1.6 * _Cb_LC;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = 2.95 - 10.2 * _f_BL - 1.0 * _Cb_LC;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = 2.95 - 10.2 * _f_BL - 1.0 * _Cb_LC;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = 1.8 - 11.1 * _f_BL + 0.1 * _Cb_LC;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = 1.8 - 11.1 * _f_BL + 0.1 * _Cb_LC;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = 0.42 - 9.5 * _f_BL + 0.5 * _Cb_LC;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = 0.42 - 9.5 * _f_BL + 0.5 * _Cb_LC;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = -0.39 - 6.7 * _f_BL + 0.5 * _Cb_LC;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = -0.39 - 6.7 * _f_BL + 0.5 * _Cb_LC;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = 0.78 - 1.4 * _f_BL - 2.0 * _Cb_LC;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = 0.78 - 1.4 * _f_BL - 2.0 * _Cb_LC;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = 1.24 - 0.5 * _f_BL - 2.3 * _Cb_LC;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = 1.24 - 0.5 * _f_BL - 2.3 * _Cb_LC;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = 1.12 - 0.7 * _f_BL - 1.7 * _Cb_LC;
						}
						else if (_x_prime <= 1)
						{
							Cx_0_6_x = 0.9;
							Cx_0_6_y = 1.12 - 0.7 * _f_BL - 1.7 * _Cb_LC;
							Cx_0_8_x = 1;
							Cx_0_8_y = -0.48 + 1.1 * _f_BL + 0.8 * _Cb_LC;
						}
						else
						{
							// Above 1 the points are (1, y at 1) and (_x_prime, the same y), so
							// the segment is flat at the value for 1.
							Cx_0_6_x = 1;
							Cx_0_6_y = -0.48 + 1.1 * _f_BL + 0.8 * _Cb_LC;
							Cx_0_8_x = _x_prime;
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					// The points are passed as left x, right x, left y, right y, followed by
					// _x_prime, and the return value does not change __ret. For any assessment
					// other than OSA_SYMMETRICAL, all four points are still zero when they reach
					// this call.
					InterpolateValue_OK(Cx_0_6_x, Cx_0_8_x, Cx_0_6_y, Cx_0_8_y, _x_prime, out C_WT_0);

				}
				catch (System.Exception __x)
				{
					// Logs and rethrows, so a failure in the table or interpolation propagates to
					// the caller and ExitPredicate below is not reached.
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					// Only traces the outcome; C_WT_0 still holds the fallback 0 from the
					// pre-action.
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True means the OSA load case applied and the table path ran without an exception.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseOST_OK(rlsdef)=true AND xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Needs only the load case and _x_prime. The y values are fixed numbers, and two
			// assessment types have their own tables.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			var _x_prime = default(double);
			var Cx_0_6_x = default(double);
			var Cx_0_6_y = default(double);
			var Cx_0_8_x = default(double);
			var Cx_0_8_y = default(double);
			// Set before the predicate, whether or not the load case turns out to be OST.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOST_Executed = true;
			try {
				// Fallback kept in C_WT_0 when the load case is not OST or xPrime_wtm_OK fails.
				C_WT_0 = 10E+65;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// xPrime_wtm_OK runs only after IsLoadCaseOST_OK passes, so _x_prime is meaningful
			// only inside the true branch.
			__ret = IsLoadCaseOST_OK(rlsdef)
				&& xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//OST
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						// Example: _x_prime 0.55 gives the points (0.5, -0.5) and (0.6, 0.5). An
						// exact 0.6 would also land in that segment, as its right end.
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							Cx_0_6_y = 0.46;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							Cx_0_6_y = 0.46;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = -0.58;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = -0.58;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.3)
						{
							// From 0.2 to 0.4 both ends are -1.0, so the curve is flat there
							// whatever _x_prime is.
							Cx_0_6_x = 0.2;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = -0.5;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = -0.5;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = 0.5;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = 0.5;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = 0.86;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = 0.86;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = 0.92;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = 0.92;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = 0.56;
						}
						else if (_x_prime <= 1)
						{
							Cx_0_6_x = 0.9;
							Cx_0_6_y = 0.56;
							Cx_0_8_x = 1;
							Cx_0_8_y = -0.78;
						}
						else
						{
							Cx_0_6_x = 1;
							Cx_0_6_y = -0.78;
							Cx_0_8_x = _x_prime;
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.TV_RING_GROSS)
					{
						// Uses the same breakpoints as the OSA_SYMMETRICAL table with different y
						// values; the flat stretch at -1.0 again covers 0.2 to 0.4.
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							Cx_0_6_y = 0.03;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							Cx_0_6_y = 0.03;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = -0.65;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = -0.65;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.3)
						{
							Cx_0_6_x = 0.2;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = -1.0;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = -1.0;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = -0.42;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = -0.42;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = 0.46;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = 0.46;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = 0.71;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = 0.71;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = 0.61;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = 0.61;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = 0.36;
						}
						else if (_x_prime <= 1)
						{
							Cx_0_6_x = 0.9;
							Cx_0_6_y = 0.36;
							Cx_0_8_x = 1;
							Cx_0_8_y = -0.55;
						}
						else
						{
							Cx_0_6_x = 1;
							Cx_0_6_y = -0.55;
							Cx_0_8_x = _x_prime;
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					// Any assessment other than the two handled above leaves all four points at
					// zero when they reach this call.
					InterpolateValue_OK(Cx_0_6_x, Cx_0_8_x, Cx_0_6_y, Cx_0_8_y, _x_prime, out C_WT_0);

				}
				catch (System.Exception __x)
				{
					// Logs and rethrows; the exception leaves the method before ExitPredicate.
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					// Only traces; the large fallback stays in C_WT_0.
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True only for the OST load case with a valid _x_prime.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseBSP_OK(rlsdef)=true AND xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)=true AND fTL_LC_OK(shipHM, rlsdef, out _f_TL_LC)=true AND fBL_OK(shipHM, out _f_BL)=true AND Cb_LC_OK(shipHM, rlsdef, out _Cb_LC)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Needs four lookups because the two tables use different factors: the OSA_SYMMETRICAL
			// table uses _f_BL and _f_TL_LC, and every other assessment uses _f_TL_LC and _Cb_LC.
			// All of them are fetched before the branch.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			var _x_prime = default(double);
			var _f_TL_LC = default(double);
			var _f_BL = default(double);
			var _Cb_LC = default(double);
			var Cx_0_6_x = default(double);
			var Cx_0_6_y = default(double);
			var Cx_0_8_x = default(double);
			var Cx_0_8_y = default(double);
			// Set before the predicate, so it reads true even when the load case is not BSP.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSP_Executed = true;
			try {
				// Fallback kept when any of the five conditions below fails.
				C_WT_0 = 10E+65;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// Each call runs only if the previous one returned true, so a failed _f_TL_LC lookup
			// also skips fBL_OK and Cb_LC_OK.
			__ret = IsLoadCaseBSP_OK(rlsdef)
				&& xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)
				&& fTL_LC_OK(shipHM, rlsdef, out _f_TL_LC)
				&& fBL_OK(shipHM, out _f_BL)
				&& Cb_LC_OK(shipHM, rlsdef, out _Cb_LC);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//BSP
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							// Example: _x_prime 0.05 with _f_BL 0.01 and _f_TL_LC 0.02 lands in
							// the next segment, between (0, 3.73 - 0.057 - 0.628 = 3.045) and
							// (0.1, 1.2 + 0.048 - 0.686 = 0.562).
							Cx_0_6_y = 3.73 - 5.7 * _f_BL - 31.4 * _f_TL_LC;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							Cx_0_6_y = 3.73 - 5.7 * _f_BL - 31.4 * _f_TL_LC;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = 1.2 + 4.8 * _f_BL - 34.3 * _f_TL_LC;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = 1.2 + 4.8 * _f_BL - 34.3 * _f_TL_LC;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = 0.81 + 3.3 * _f_BL - 25.9 * _f_TL_LC;
						}
						else if (_x_prime <= 0.3)
						{
							Cx_0_6_x = 0.2;
							Cx_0_6_y = 0.81 + 3.3 * _f_BL - 25.9 * _f_TL_LC;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = 0.67 - 0.4 * _f_BL - 12.9 * _f_TL_LC;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = 0.67 - 0.4 * _f_BL - 12.9 * _f_TL_LC;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = 0.41 - 1.5 * _f_BL - 5.9 * _f_TL_LC;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = 0.41 - 1.5 * _f_BL - 5.9 * _f_TL_LC;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = 0.18 - 3.0 * _f_BL + 0.9 * _f_TL_LC;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = 0.18 - 3.0 * _f_BL + 0.9 * _f_TL_LC;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = -0.13 - 4.3 * _f_BL + 10.5 * _f_TL_LC;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = -0.13 - 4.3 * _f_BL + 10.5 * _f_TL_LC;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = -0.15 - 4.9 * _f_BL + 13.5 * _f_TL_LC;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = -0.15 - 4.9 * _f_BL + 13.5 * _f_TL_LC;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = -0.11 - 7.5 * _f_BL + 19.7 * _f_TL_LC;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = -0.11 - 7.5 * _f_BL + 19.7 * _f_TL_LC;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = -0.19 - 10.3 * _f_BL + 28.8 * _f_TL_LC;
						}
						else if (_x_prime <= 1)
						{
							Cx_0_6_x = 0.9;
							Cx_0_6_y = -0.19 - 10.3 * _f_BL + 28.8 * _f_TL_LC;
							Cx_0_8_x = 1;
							Cx_0_8_y = -0.21 - 1.0 * _f_BL + 0.1 * _f_TL_LC;
						}
						else
						{
							Cx_0_6_x = 1;
							Cx_0_6_y = -0.21 - 1.0 * _f_BL + 0.1 * _f_TL_LC;
							Cx_0_8_x = _x_prime;
							// Above 1 the segment is flat at the value for 1, as in the other
							// tables.
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					else if (_x_prime <= 0.0)
					{
						// This chain has no assessment test of its own, so every assessment except
						// OSA_SYMMETRICAL reaches it and gets a table here.
						Cx_0_6_x = _x_prime;
						Cx_0_6_y = 0.11 - 10.3 * _f_TL_LC + 1.19 * _Cb_LC;
						Cx_0_8_x = 0.0;
						Cx_0_8_y = Cx_0_6_y;
					}
					else if (_x_prime <= 0.1)
					{
						Cx_0_6_x = 0.0;
						Cx_0_6_y = 0.11 - 10.3 * _f_TL_LC + 1.19 * _Cb_LC;
						Cx_0_8_x = 0.1;
						// The y values in this table are linear in _f_TL_LC and _Cb_LC; _f_BL is
						// not used in it.
						Cx_0_8_y = 2.05 - 23.1 * _f_TL_LC - 1.08 * _Cb_LC;
					}
					else if (_x_prime <= 0.2)
					{
						Cx_0_6_x = 0.1;
						Cx_0_6_y = 2.05 - 23.1 * _f_TL_LC - 1.08 * _Cb_LC;
						Cx_0_8_x = 0.2;
						Cx_0_8_y = 1.21 - 15.9 * _f_TL_LC - 0.65 * _Cb_LC;
					}
					else if (_x_prime <= 0.3)
					{
						Cx_0_6_x = 0.2;
						Cx_0_6_y = 1.21 - 15.9 * _f_TL_LC - 0.65 * _Cb_LC;
						Cx_0_8_x = 0.3;
						Cx_0_8_y = 0.61 - 10.1 * _f_TL_LC - 0.28 * _Cb_LC;
					}
					else if (_x_prime <= 0.4)
					{
						Cx_0_6_x = 0.3;
						Cx_0_6_y = 0.61 - 10.1 * _f_TL_LC - 0.28 * _Cb_LC;
						Cx_0_8_x = 0.4;
						Cx_0_8_y = -0.05 - 6.5 * _f_TL_LC + 0.26 * _Cb_LC;
					}
					else if (_x_prime <= 0.5)
					{
						Cx_0_6_x = 0.4;
						Cx_0_6_y = -0.05 - 6.5 * _f_TL_LC + 0.26 * _Cb_LC;
						Cx_0_8_x = 0.5;
						Cx_0_8_y = -0.79 - 4.0 * _f_TL_LC + 1.0 * _Cb_LC;
					}
					else if (_x_prime <= 0.6)
					{
						Cx_0_6_x = 0.5;
						Cx_0_6_y = -0.79 - 4.0 * _f_TL_LC + 1.0 * _Cb_LC;
						Cx_0_8_x = 0.6;
						Cx_0_8_y = -1.71 - 0.8 * _f_TL_LC + 2.0 * _Cb_LC;
					}
					else if (_x_prime <= 0.7)
					{
						Cx_0_6_x = 0.6;
						Cx_0_6_y = -1.71 - 0.8 * _f_TL_LC + 2.0 * _Cb_LC;
						Cx_0_8_x = 0.7;
						Cx_0_8_y = -2.01 + 4.8 * _f_TL_LC + 2.06 * _Cb_LC;
					}
					else if (_x_prime <= 0.8)
					{
						Cx_0_6_x = 0.7;
						Cx_0_6_y = -2.01 + 4.8 * _f_TL_LC + 2.06 * _Cb_LC;
						Cx_0_8_x = 0.8;
						Cx_0_8_y = -2.03 + 7.3 * _f_TL_LC + 1.9 * _Cb_LC;
					}
					else if (_x_prime <= 0.9)
					{
						Cx_0_6_x = 0.8;
						Cx_0_6_y = -2.03 + 7.3 * _f_TL_LC + 1.9 * _Cb_LC;
						Cx_0_8_x = 0.9;
						Cx_0_8_y = -1.83 + 10.8 * _f_TL_LC + 1.36 * _Cb_LC;
					}
					else if (_x_prime <= 1)
					{
						Cx_0_6_x = 0.9;
						// Example: _x_prime 0.95 with _f_TL_LC 0.02 and _Cb_LC 0.8 gives the
						// points (0.9, -1.83 + 0.216 + 1.088 = -0.526) and (1, -1.81 + 0.212 +
						// 1.08 = -0.518).
						Cx_0_6_y = -1.83 + 10.8 * _f_TL_LC + 1.36 * _Cb_LC;
						Cx_0_8_x = 1;
						Cx_0_8_y = -1.81 + 10.6 * _f_TL_LC + 1.35 * _Cb_LC;
					}
					else
					{
						Cx_0_6_x = 1;
						Cx_0_6_y = -1.81 + 10.6 * _f_TL_LC + 1.35 * _Cb_LC;
						Cx_0_8_x = _x_prime;
						Cx_0_8_y = Cx_0_6_y;
					}
					// Because one of the two chains above always runs and each ends in an else,
					// the points are always set from a table before this call.
					InterpolateValue_OK(Cx_0_6_x, Cx_0_8_x, Cx_0_6_y, Cx_0_8_y, _x_prime, out C_WT_0);

				}
				catch (System.Exception __x)
				{
					// Logs and rethrows, so a table or interpolation failure leaves before
					// ExitPredicate.
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True only for the BSP load case when all four lookups succeeded.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseBSR_OK(rlsdef)=true AND xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Like the OST variant, it needs only the load case and _x_prime and uses fixed y
			// values for OSA_SYMMETRICAL and TV_RING_GROSS.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			var _x_prime = default(double);
			var Cx_0_6_x = default(double);
			var Cx_0_6_y = default(double);
			var Cx_0_8_x = default(double);
			var Cx_0_8_y = default(double);
			// Set before the predicate, whether or not the load case is BSR.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSR_Executed = true;
			try {
				// Fallback kept when the load case is not BSR or xPrime_wtm_OK fails.
				C_WT_0 = 10E+65;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// _x_prime is produced only after IsLoadCaseBSR_OK passes.
			__ret = IsLoadCaseBSR_OK(rlsdef)
				&& xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out _x_prime);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//BSR
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						// In this table both outer breakpoints are 1.0, so values at or beyond 0
						// and 1 stay at 1.0. Example: _x_prime 0.15 uses (0.1, 0.11) and (0.2,
						// -0.35).
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							Cx_0_6_y = 1.0;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							Cx_0_6_y = 1.0;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = 0.11;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = 0.11;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = -0.35;
						}
						else if (_x_prime <= 0.3)
						{
							Cx_0_6_x = 0.2;
							Cx_0_6_y = -0.35;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = -0.24;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = -0.24;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = -0.27;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = -0.27;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = -0.35;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = -0.35;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = -0.37;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = -0.37;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = -0.27;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = -0.27;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = -0.32;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = -0.32;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = -0.15;
						}
						else if (_x_prime <= 1)
						{
							// An _x_prime of exactly 1 lands here as the right end, with y 1.0.
							Cx_0_6_x = 0.9;
							Cx_0_6_y = -0.15;
							Cx_0_8_x = 1;
							Cx_0_8_y = 1.0;
						}
						else
						{
							Cx_0_6_x = 1;
							Cx_0_6_y = 1.0;
							Cx_0_8_x = _x_prime;
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.TV_RING_GROSS)
					{
						// Same breakpoints as above with its own y values, ending at 0.87 below 0
						// and at -0.43 above 1.
						if (_x_prime <= 0.0)
						{
							Cx_0_6_x = _x_prime;
							Cx_0_6_y = 0.87;
							Cx_0_8_x = 0.0;
							Cx_0_8_y = Cx_0_6_y;
						}
						else if (_x_prime <= 0.1)
						{
							Cx_0_6_x = 0.0;
							Cx_0_6_y = 0.87;
							Cx_0_8_x = 0.1;
							Cx_0_8_y = 0.1;
						}
						else if (_x_prime <= 0.2)
						{
							Cx_0_6_x = 0.1;
							Cx_0_6_y = 0.1;
							Cx_0_8_x = 0.2;
							Cx_0_8_y = -0.4;
						}
						else if (_x_prime <= 0.3)
						{
							Cx_0_6_x = 0.2;
							Cx_0_6_y = -0.4;
							Cx_0_8_x = 0.3;
							Cx_0_8_y = -0.27;
						}
						else if (_x_prime <= 0.4)
						{
							Cx_0_6_x = 0.3;
							Cx_0_6_y = -0.27;
							Cx_0_8_x = 0.4;
							Cx_0_8_y = -0.33;
						}
						else if (_x_prime <= 0.5)
						{
							Cx_0_6_x = 0.4;
							Cx_0_6_y = -0.33;
							Cx_0_8_x = 0.5;
							Cx_0_8_y = -0.47;
						}
						else if (_x_prime <= 0.6)
						{
							Cx_0_6_x = 0.5;
							Cx_0_6_y = -0.47;
							Cx_0_8_x = 0.6;
							Cx_0_8_y = -0.46;
						}
						else if (_x_prime <= 0.7)
						{
							Cx_0_6_x = 0.6;
							Cx_0_6_y = -0.46;
							Cx_0_8_x = 0.7;
							Cx_0_8_y = -0.61;
						}
						else if (_x_prime <= 0.8)
						{
							Cx_0_6_x = 0.7;
							Cx_0_6_y = -0.61;
							Cx_0_8_x = 0.8;
							Cx_0_8_y = -0.28;
						}
						else if (_x_prime <= 0.9)
						{
							Cx_0_6_x = 0.8;
							Cx_0_6_y = -0.28;
							Cx_0_8_x = 0.9;
							Cx_0_8_y = -0.3;
						}
						else if (_x_prime <= 1)
						{
							Cx_0_6_x = 0.9;
							Cx_0_6_y = -0.3;
							Cx_0_8_x = 1;
							Cx_0_8_y = -0.43;
						}
						else
						{
							Cx_0_6_x = 1;
							Cx_0_6_y = -0.43;
							Cx_0_8_x = _x_prime;
							Cx_0_8_y = Cx_0_6_y;
						}
					}
					// Any assessment other than the two handled above leaves all four points at
					// zero when they reach this call.
					InterpolateValue_OK(Cx_0_6_x, Cx_0_8_x, Cx_0_6_y, Cx_0_8_y, _x_prime, out C_WT_0);

				}
				catch (System.Exception __x)
				{
					// Logs and rethrows; ExitPredicate is skipped for this call.
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True only for the BSR load case with a valid _x_prime.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseHSA_OK(rlsdef)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Has no table: it checks only the load case, and x_distAP and shipHM are used only in
			// the trace.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			// Set before the load-case check runs.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSA_Executed = true;
			try {
				// This fallback is 0, the same as the value assigned in the true branch.
				C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// The only condition; no position or factor lookup is made.
			__ret = IsLoadCaseHSA_OK(rlsdef);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//HSA
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						// Only OSA_SYMMETRICAL assigns here, but other assessments keep the
						// pre-action 0, so a matching HSA load case yields 0 for every assessment.
						C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
					}
					
				}
				catch (System.Exception __x)
				{
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True for the HSA load case; C_WT_0 is 0 on both the true and the false path.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseFSM_OK(rlsdef)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// When the load case is FSM, both branches below assign 0, so the result is 0 whatever
			// the assessment. Otherwise the method returns false with the large fallback.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			// Set before the load-case check runs.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKFSM_Executed = true;
			try {
				// Fallback kept only when the load case is not FSM.
				C_WT_0 = 10E+65;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// The only condition; shipHM and x_distAP are not consulted.
			__ret = IsLoadCaseFSM_OK(rlsdef);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//FSM
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
					}
					else
					{
						// Same value as the OSA_SYMMETRICAL branch, so the assessment does not
						// change the result.
						C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
					}
					
				}
				catch (System.Exception __x)
				{
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True for the FSM load case, with C_WT_0 equal to 0.
			return __ret;
		}
		#endregion
		// ========================================================================
		#region "C_WT_0_OK(Ship, double, RLOAD_SCENARIO, AssessmentType, out double)"
		/// <summary>
		/// C_WT_0_OK(shipHM As Ship, x_distAP As double, rlsdef As RLOAD_SCENARIO, assessment As AssessmentType, C_WT_0 As out double) As boolean
		/// </summary><remarks>
		/// Rule module:
		/// CTasksForBucklingForPlateArray
		/// ----
		/// TS1_2_QSh5_1ConstantWithSetOfPredicates
		/// ----
		/// Branches:
		/// (1) If IsLoadCaseHSM_OK(rlsdef)=true Then ... Else ...
		/// </remarks>
		private bool C_WT_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double C_WT_0)
		{
			// Follows the FSM variant's pattern for the HSM load case: 0 when it matches, the
			// large fallback when it does not.
			bool __ret = false;
			if (rts != null/*As rule base*/)
			{
				var __always = rts.ExhaustiveEvaluation;
			}
			var shouldCheckIfAssertionsAreSatisfied = rts != null/*As rule base*/
				&& GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel;
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment"}, new object[] {shipHM, x_distAP, rlsdef, assessment});
			}
			
			C_WT_0 = default(double);
			// Set before the load-case check runs.
			LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSM_Executed = true;
			try {
				// Fallback kept only when the load case is not HSM.
				C_WT_0 = 10E+65;
				
			}
			catch (System.Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			// The only condition; no position or factor lookup is made.
			__ret = IsLoadCaseHSM_OK(rlsdef);
			
			if (__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_TrueLog();
				}
				
				try {
					//HSM
					if (assessment == RuleInterfaces.CSRH.AssessmentType.OSA_SYMMETRICAL)
					{
						C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
					}
					else
					{
						// Same value as the OSA_SYMMETRICAL branch, so the result is 0 for every
						// assessment.
						C_WT_0 = 0/* The constant is defined in the RuleModule associated with the Rule Base (this code was generated from a rule base).*/;
					}
					
				}
				catch (System.Exception __x)
				{
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__ret)
			{
				if (shouldCheckIfAssertionsAreSatisfied)
				{
					_FalseLog();
				}
				
				__ret = false;
			}
			
			if (shouldCheckIfAssertionsAreSatisfied)
			{
				rts.ExitPredicate(new string[] {"C_WT_0"}, new object[] {C_WT_0});
			}
			// True for the HSM load case, with C_WT_0 equal to 0.
			return __ret;
		}
		#endregion
		
		// ========================================================================		
		#region "_PreActionExceptionLog"
		private void _PreActionExceptionLog(System.Exception __x)
		{
			// The message is built once from the exception's message, source and stack trace, so
			// the logged text and the thrown exception carry the same content.
			string msg = string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (rts != null)
			{
				// Logs at Debug or Release level only. At any other level, or when rts is null,
				// nothing is logged, but the throw below still happens.
				if (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel || GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Release == rts.ServiceLevel)
				{
					rts.Logging.Log(msg);
				}
			}
			// Always throws, wrapping the original exception as the inner exception, so a catch
			// block that calls this never continues past the call.
			throw new System.ApplicationException(msg, __x);
		}
		#endregion		
		#region "_TrueLog"
		/// <summary>
		/// Writes "Condition = true" only at Debug level. Callers already check the same level, and
		/// the repeated check makes a call at other levels do nothing.
		/// </summary>
		private void _TrueLog()
		{
			if (rts != null)
			{
				if (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel)
				{
					rts.Logging.Log("Condition = true");
				}
			}
		}
		#endregion
		#region "_TrueActionExceptionLog"
		private void _TrueActionExceptionLog(System.Exception __x)
		{
			// Same log-then-throw pattern as _PreActionExceptionLog, used after the predicate
			// held; the message prefix tells the two failure points apart.
			string msg = string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (rts != null)
			{
				if (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel || GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Release == rts.ServiceLevel)
				{
					rts.Logging.Log(msg);
				}
			}
			// Always throws, so the true branch's catch block ends the predicate call with an
			// exception.
			throw new System.ApplicationException(msg, __x);
		}
		#endregion
		#region "_FalseLog"
		/// <summary>
		/// Writes "Condition = false" only at Debug level, and does nothing when rts is null.
		/// </summary>
		private void _FalseLog()
		{
			if (rts != null)
			{
				if (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel)
				{
					rts.Logging.Log("Condition = false");
				}
			}
		}
		#endregion
		#region "_FalseActionExceptionLog"
		private void _FalseActionExceptionLog(System.Exception __x)
		{
			// Same log-then-throw pattern, labelled for a failing false action.
			string msg = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (rts != null)
			{
				if (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug == rts.ServiceLevel || GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Release == rts.ServiceLevel)
				{
					rts.Logging.Log(msg);
				}
			}
			// Always throws with the original exception as the inner exception.
			throw new System.ApplicationException(msg, __x);
		}
		#endregion
		
	}
}
