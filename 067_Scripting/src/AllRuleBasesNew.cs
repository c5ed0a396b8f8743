using System;
using System.Reflection;

using RuleInterfaces.MELVENIX_RV5;

using GALDALOR.BRIX.Rules.Runtime;

using Scripting;

using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes the wave torsion coefficient C_WT_0 for load case OSA. It returns false when
		/// rlsdef is not OSA or when any input predicate fails, and C_WT_0 is then left at its
		/// pre-action value of 0. Each ULS breakpoint value is linear in fBL and Cb_LC.
		/// </summary>
		private bool C_WT_0_OK_Sub1(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			// Full enter, exit and condition tracing happens only at ServiceLogging. Reading the
			// level through __rts with ?. lets a null rts count as no tracing. The field rts is
			// used directly inside the guards, which are only entered when it was non-null.
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			double xPrime_wtm = 0;
			double fBL = 0;
			double Cb_LC = 0;
			double lower_limit_x_wtm = 0;
			double upper_limit_x_wtm = 0;
			double lower_limit_f_value = 0;
			double upper_limit_f_value = 0;
			// The flag is set before the when-clause runs. It therefore records that this rule was
			// attempted even when the load case does not match or a later step throws.
			LoadCalculationFactors_C_WT_0_OKOSA_Executed = true;
			try
			{
				{
					C_WT_0 = 0;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = true
			 && IsLoadCaseOSA_OK(rlsdef)
			 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out xPrime_wtm)
			 && fBL_OK(shipHM, out fBL)
			 && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
			// The && chain stops at the first false predicate. So xPrime_wtm, fBL and Cb_LC are
			// only computed once the load case matches. On a false result they keep their zero
			// defaults and are never read.
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						// Only the ULS branch picks table limits in this rule. The rows are 0.1
						// apart in xPrime_wtm, and each row's upper value equals the next row's
						// lower value, so the coefficient is continuous across breakpoints. The
						// upper bounds use <=, so an exact breakpoint such as 0.1 falls in the
						// lower row.
						if (assessment == AssessmentType.ULS)
						{
							// Below 0 the lower x limit becomes xPrime_wtm itself and both
							// f-values are equal. The value at 0 is therefore held constant rather
							// than extrapolated.
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								// Example: fBL 0.1 and Cb_LC 0.8 give 1.64 + 0.21 - 1.04 = 0.81.
								lower_limit_f_value = 1.64 + 2.1 * fBL - 1.3 * Cb_LC;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 1.64 + 2.1 * fBL - 1.3 * Cb_LC;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = 3.08 - 3.2 * fBL - 2.1 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = 3.08 - 3.2 * fBL - 2.1 * Cb_LC;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = 3.57 - 9.3 * fBL - 1.6 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = 3.57 - 9.3 * fBL - 1.6 * Cb_LC;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = 2.95 - 10.2 * fBL - 1 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = 2.95 - 10.2 * fBL - 1 * Cb_LC;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = 1.8 - 11.1 * fBL + 0.1 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = 1.8 - 11.1 * fBL + 0.1 * Cb_LC;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = 0.42 - 9.5 * fBL + 0.5 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.6)
							{
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = 0.42 - 9.5 * fBL + 0.5 * Cb_LC;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = -0.39 - 6.7 * fBL + 0.5 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = -0.39 - 6.7 * fBL + 0.5 * Cb_LC;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = 0.78 - 1.4 * fBL - 2 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = 0.78 - 1.4 * fBL - 2 * Cb_LC;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = 1.24 - 0.5 * fBL - 2.3 * Cb_LC;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = 1.24 - 0.5 * fBL - 2.3 * Cb_LC;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = 1.12 - 0.7 * fBL - 1.7 * Cb_LC;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = 1.12 - 0.7 * fBL - 1.7 * Cb_LC;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = -0.48 + 1.1 * fBL + 0.8 * Cb_LC;
							}
							else
							{
								// Above 1 the end value is held in the same way, with the upper x
								// limit stretched to xPrime_wtm.
								lower_limit_x_wtm = 1;
								lower_limit_f_value = -0.48 + 1.1 * fBL + 0.8 * Cb_LC;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = lower_limit_f_value;
							}
						}
						
						// The interpolation writes C_WT_0 and replaces the 1e+66 or 0 default set
						// by the pre-action.
						InterpolateValue_OK(lower_limit_x_wtm, upper_limit_x_wtm, lower_limit_f_value, upper_limit_f_value, xPrime_wtm, out C_WT_0);
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				// The exit trace records C_WT_0 as returned. On the false path this is the
				// pre-action default, not a table value.
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Computes C_WT_0 for load case OST from constant ULS and FLS tables on the same 0.1 grid.
		/// Unlike OSA, this rule needs neither fBL nor Cb_LC.
		/// </summary>
		private bool C_WT_0_OK_Sub2(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			double xPrime_wtm = 0;
			double lower_limit_x_wtm = 0;
			double upper_limit_x_wtm = 0;
			double lower_limit_f_value = 0;
			double upper_limit_f_value = 0;
			LoadCalculationFactors_C_WT_0_OKOST_Executed = true;
			try
			{
				{
					// Here the pre-action default is 1e+66, not 0. Callers receive this value
					// whenever the method returns false.
					C_WT_0 = 1e+66;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = true
			 && IsLoadCaseOST_OK(rlsdef)
			 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out xPrime_wtm);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								lower_limit_f_value = 0.46;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 0.46;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = -0.58;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = -0.58;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = -0.5;
							}
							else if (xPrime_wtm <= 0.6)
							{
								// Across this row the coefficient rises from -0.5 to 0.5. With
								// linear interpolation, xPrime_wtm 0.55 gives 0.0.
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = -0.5;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = 0.5;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = 0.5;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = 0.86;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = 0.86;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = 0.92;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = 0.92;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = 0.56;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = 0.56;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = -0.78;
							}
							else
							{
								lower_limit_x_wtm = 1;
								lower_limit_f_value = -0.78;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = -0.78;
							}
						}
						else if (assessment == AssessmentType.FLS)
						{
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								lower_limit_f_value = 0.03;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 0.03;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = -0.65;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = -0.65;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = -1;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = -1;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = -0.42;
							}
							else if (xPrime_wtm <= 0.6)
							{
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = -0.42;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = 0.46;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = 0.46;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = 0.71;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = 0.71;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = 0.61;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = 0.61;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = 0.36;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = 0.36;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = -0.55;
							}
							else
							{
								lower_limit_x_wtm = 1;
								lower_limit_f_value = -0.55;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = -0.55;
							}
						}
						
						InterpolateValue_OK(lower_limit_x_wtm, upper_limit_x_wtm, lower_limit_f_value, upper_limit_f_value, xPrime_wtm, out C_WT_0);
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Computes C_WT_0 for load case BSP. All of fTL_LC, fBL and Cb_LC must succeed before any
		/// table is used. Yet ULS rows use only fBL and fTL_LC, while the other table uses only
		/// fTL_LC and Cb_LC.
		/// </summary>
		private bool C_WT_0_OK_Sub3(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			double xPrime_wtm = 0;
			double fTL_LC = 0;
			double fBL = 0;
			double Cb_LC = 0;
			double lower_limit_x_wtm = 0;
			double upper_limit_x_wtm = 0;
			double lower_limit_f_value = 0;
			double upper_limit_f_value = 0;
			LoadCalculationFactors_C_WT_0_OKBSP_Executed = true;
			try
			{
				{
					C_WT_0 = 1e+66;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = true
			 && IsLoadCaseBSP_OK(rlsdef)
			 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out xPrime_wtm)
			 && fTL_LC_OK(shipHM, rlsdef, out fTL_LC)
			 && fBL_OK(shipHM, out fBL)
			 && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								// Example: fBL 0.1 and fTL_LC 0.05 give 3.73 - 0.57 - 1.57 = 1.59.
								lower_limit_f_value = 3.73 - 5.7 * fBL - 31.4 * fTL_LC;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 3.73 - 5.7 * fBL - 31.4 * fTL_LC;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = 1.2 + 4.8 * fBL - 34.3 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = 1.2 + 4.8 * fBL - 34.3 * fTL_LC;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = 0.81 + 3.3 * fBL - 25.9 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = 0.81 + 3.3 * fBL - 25.9 * fTL_LC;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = 0.67 - 0.4 * fBL - 12.9 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = 0.67 - 0.4 * fBL - 12.9 * fTL_LC;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = 0.41 - 1.5 * fBL - 5.9 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = 0.41 - 1.5 * fBL - 5.9 * fTL_LC;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = 0.18 - 3 * fBL + 0.9 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.6)
							{
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = 0.18 - 3 * fBL + 0.9 * fTL_LC;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = -0.13 - 4.3 * fBL + 10.5 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = -0.13 - 4.3 * fBL + 10.5 * fTL_LC;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = -0.15 - 4.9 * fBL + 13.5 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = -0.15 - 4.9 * fBL + 13.5 * fTL_LC;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = -0.11 - 7.5 * fBL + 19.7 * fTL_LC;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = -0.11 - 7.5 * fBL + 19.7 * fTL_LC;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = -0.19 - 10.3 * fBL + 28.8 * fTL_LC;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = -0.19 - 10.3 * fBL + 28.8 * fTL_LC;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = -0.21 - 1 * fBL + 0.1 * fTL_LC;
							}
							else
							{
								lower_limit_x_wtm = 1;
								lower_limit_f_value = -0.21 - 1 * fBL + 0.1 * fTL_LC;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = lower_limit_f_value;
							}
						}
						else if (xPrime_wtm <= 0)
						{
							// This chain is attached to the ULS test as its else branch. FLS and
							// every other non-ULS assessment therefore land here, with no separate
							// FLS check.
							lower_limit_x_wtm = xPrime_wtm;
							// Example: fTL_LC 0.05 and Cb_LC 0.8 give 0.11 - 0.515 + 0.952 =
							// 0.547.
							lower_limit_f_value = 0.11 - 10.3 * fTL_LC + 1.19 * Cb_LC;
							upper_limit_x_wtm = 0;
							upper_limit_f_value = lower_limit_f_value;
						}
						else if (xPrime_wtm <= 0.1)
						{
							lower_limit_x_wtm = 0;
							lower_limit_f_value = 0.11 - 10.3 * fTL_LC + 1.19 * Cb_LC;
							upper_limit_x_wtm = 0.1;
							upper_limit_f_value = 2.05 - 23.1 * fTL_LC - 1.08 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.2)
						{
							lower_limit_x_wtm = 0.1;
							lower_limit_f_value = 2.05 - 23.1 * fTL_LC - 1.08 * Cb_LC;
							upper_limit_x_wtm = 0.2;
							upper_limit_f_value = 1.21 - 15.9 * fTL_LC - 0.65 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.3)
						{
							lower_limit_x_wtm = 0.2;
							lower_limit_f_value = 1.21 - 15.9 * fTL_LC - 0.65 * Cb_LC;
							upper_limit_x_wtm = 0.3;
							upper_limit_f_value = 0.61 - 10.1 * fTL_LC - 0.28 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.4)
						{
							lower_limit_x_wtm = 0.3;
							lower_limit_f_value = 0.61 - 10.1 * fTL_LC - 0.28 * Cb_LC;
							upper_limit_x_wtm = 0.4;
							upper_limit_f_value = -0.05 - 6.5 * fTL_LC + 0.26 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.5)
						{
							lower_limit_x_wtm = 0.4;
							lower_limit_f_value = -0.05 - 6.5 * fTL_LC + 0.26 * Cb_LC;
							upper_limit_x_wtm = 0.5;
							upper_limit_f_value = -0.79 - 4 * fTL_LC + 1 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.6)
						{
							lower_limit_x_wtm = 0.5;
							lower_limit_f_value = -0.79 - 4 * fTL_LC + 1 * Cb_LC;
							upper_limit_x_wtm = 0.6;
							upper_limit_f_value = -1.71 - 0.8 * fTL_LC + 2 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.7)
						{
							lower_limit_x_wtm = 0.6;
							lower_limit_f_value = -1.71 - 0.8 * fTL_LC + 2 * Cb_LC;
							upper_limit_x_wtm = 0.7;
							upper_limit_f_value = -2.01 + 4.8 * fTL_LC + 2.06 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.8)
						{
							lower_limit_x_wtm = 0.7;
							lower_limit_f_value = -2.01 + 4.8 * fTL_LC + 2.06 * Cb_LC;
							upper_limit_x_wtm = 0.8;
							upper_limit_f_value = -2.03 + 7.3 * fTL_LC + 1.9 * Cb_LC;
						}
						else if (xPrime_wtm <= 0.9)
						{
							lower_limit_x_wtm = 0.8;
							lower_limit_f_value = -2.03 + 7.3 * fTL_LC + 1.9 * Cb_LC;
							upper_limit_x_wtm = 0.9;
							upper_limit_f_value = -1.83 + 10.8 * fTL_LC + 1.36 * Cb_LC;
						}
						else if (xPrime_wtm <= 1)
						{
							lower_limit_x_wtm = 0.9;
							lower_limit_f_value = -1.83 + 10.8 * fTL_LC + 1.36 * Cb_LC;
							upper_limit_x_wtm = 1;
							upper_limit_f_value = -1.81 + 10.6 * fTL_LC + 1.35 * Cb_LC;
						}
						else
						{
							lower_limit_x_wtm = 1;
							lower_limit_f_value = -1.81 + 10.6 * fTL_LC + 1.35 * Cb_LC;
							upper_limit_x_wtm = xPrime_wtm;
							upper_limit_f_value = lower_limit_f_value;
						}
						
						InterpolateValue_OK(lower_limit_x_wtm, upper_limit_x_wtm, lower_limit_f_value, upper_limit_f_value, xPrime_wtm, out C_WT_0);
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Computes C_WT_0 for load case BSR from constant ULS and FLS tables. Only the load case
		/// and xPrime_wtm predicates gate it.
		/// </summary>
		private bool C_WT_0_OK_Sub4(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			double xPrime_wtm = 0;
			double lower_limit_x_wtm = 0;
			double upper_limit_x_wtm = 0;
			double lower_limit_f_value = 0;
			double upper_limit_f_value = 0;
			LoadCalculationFactors_C_WT_0_OKBSR_Executed = true;
			try
			{
				{
					C_WT_0 = 1e+66;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = true
			 && IsLoadCaseBSR_OK(rlsdef)
			 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out xPrime_wtm);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								lower_limit_f_value = 1;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 1;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = 0.11;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = 0.11;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = -0.35;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = -0.35;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = -0.24;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = -0.24;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = -0.27;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = -0.27;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = -0.35;
							}
							else if (xPrime_wtm <= 0.6)
							{
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = -0.35;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = -0.37;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = -0.37;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = -0.27;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = -0.27;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = -0.32;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = -0.32;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = -0.15;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = -0.15;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = 1;
							}
							else
							{
								// For ULS the value 1 applies both at and below 0 and at and above
								// 1.
								lower_limit_x_wtm = 1;
								lower_limit_f_value = 1;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = lower_limit_f_value;
							}
						}
						else if (assessment == AssessmentType.FLS)
						{
							if (xPrime_wtm <= 0)
							{
								lower_limit_x_wtm = xPrime_wtm;
								lower_limit_f_value = 0.87;
								upper_limit_x_wtm = 0;
								upper_limit_f_value = lower_limit_f_value;
							}
							else if (xPrime_wtm <= 0.1)
							{
								lower_limit_x_wtm = 0;
								lower_limit_f_value = 0.87;
								upper_limit_x_wtm = 0.1;
								upper_limit_f_value = 0.1;
							}
							else if (xPrime_wtm <= 0.2)
							{
								lower_limit_x_wtm = 0.1;
								lower_limit_f_value = 0.1;
								upper_limit_x_wtm = 0.2;
								upper_limit_f_value = -0.4;
							}
							else if (xPrime_wtm <= 0.3)
							{
								lower_limit_x_wtm = 0.2;
								lower_limit_f_value = -0.4;
								upper_limit_x_wtm = 0.3;
								upper_limit_f_value = -0.27;
							}
							else if (xPrime_wtm <= 0.4)
							{
								lower_limit_x_wtm = 0.3;
								lower_limit_f_value = -0.27;
								upper_limit_x_wtm = 0.4;
								upper_limit_f_value = -0.33;
							}
							else if (xPrime_wtm <= 0.5)
							{
								lower_limit_x_wtm = 0.4;
								lower_limit_f_value = -0.33;
								upper_limit_x_wtm = 0.5;
								upper_limit_f_value = -0.47;
							}
							else if (xPrime_wtm <= 0.6)
							{
								lower_limit_x_wtm = 0.5;
								lower_limit_f_value = -0.47;
								upper_limit_x_wtm = 0.6;
								upper_limit_f_value = -0.46;
							}
							else if (xPrime_wtm <= 0.7)
							{
								lower_limit_x_wtm = 0.6;
								lower_limit_f_value = -0.46;
								upper_limit_x_wtm = 0.7;
								upper_limit_f_value = -0.61;
							}
							else if (xPrime_wtm <= 0.8)
							{
								lower_limit_x_wtm = 0.7;
								lower_limit_f_value = -0.61;
								upper_limit_x_wtm = 0.8;
								upper_limit_f_value = -0.28;
							}
							else if (xPrime_wtm <= 0.9)
							{
								lower_limit_x_wtm = 0.8;
								lower_limit_f_value = -0.28;
								upper_limit_x_wtm = 0.9;
								upper_limit_f_value = -0.3;
							}
							else if (xPrime_wtm <= 1)
							{
								lower_limit_x_wtm = 0.9;
								lower_limit_f_value = -0.3;
								upper_limit_x_wtm = 1;
								upper_limit_f_value = -0.43;
							}
							else
							{
								lower_limit_x_wtm = 1;
								lower_limit_f_value = -0.43;
								upper_limit_x_wtm = xPrime_wtm;
								upper_limit_f_value = lower_limit_f_value;
							}
						}
						
						InterpolateValue_OK(lower_limit_x_wtm, upper_limit_x_wtm, lower_limit_f_value, upper_limit_f_value, xPrime_wtm, out C_WT_0);
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Handles load case HSA. The pre-action and the ULS branch both give 0, so C_WT_0 is 0 on
		/// every path. The return value only tells whether rlsdef is HSA.
		/// </summary>
		private bool C_WT_0_OK_Sub5(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			LoadCalculationFactors_C_WT_0_OKHSA_Executed = true;
			try
			{
				{
					C_WT_0 = 0;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = IsLoadCaseHSA_OK(rlsdef);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							C_WT_0 = 0;
						}
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Handles load case FSM. Both ULS and FLS give 0. Any other assessment, and a non-matching
		/// load case, leave the pre-action value 1e+66.
		/// </summary>
		private bool C_WT_0_OK_Sub6(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			LoadCalculationFactors_C_WT_0_OKFSM_Executed = true;
			try
			{
				{
					C_WT_0 = 1e+66;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = IsLoadCaseFSM_OK(rlsdef);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							C_WT_0 = 0;
						}
						else if (assessment == AssessmentType.FLS)
						{
							C_WT_0 = 0;
						}
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Handles load case HSM with the same outcomes as FSM. ULS and FLS give 0, and any other
		/// path keeps 1e+66.
		/// </summary>
		private bool C_WT_0_OK_Sub7(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
			}
			C_WT_0 = 0;
			LoadCalculationFactors_C_WT_0_OKHSM_Executed = true;
			try
			{
				{
					C_WT_0 = 1e+66;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = IsLoadCaseHSM_OK(rlsdef);
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						if (assessment == AssessmentType.ULS)
						{
							C_WT_0 = 0;
						}
						else if (assessment == AssessmentType.FLS)
						{
							C_WT_0 = 0;
						}
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "C_WT_0" }, new object[] { C_WT_0 });
			}
			return __result;
		}

		/// <summary>
		/// Wave lateral pressure for every hatch coaming except the No. 1 forward transverse one.
		/// The result is 220 whether or not a forecastle is fitted; isForcastleFitted is only
		/// traced. This condition and the one in Sub2 are complements, so exactly one of the two
		/// returns true for a given coaming.
		/// </summary>
		private bool WaveLateralPressureHatchCoaming_OK_Sub1(bool isNo1ForwardTransverseHatchCoaming, bool isForcastleFitted, out double P_Coam)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "isNo1ForwardTransverseHatchCoaming", "isForcastleFitted" }, new object[] { isNo1ForwardTransverseHatchCoaming, isForcastleFitted });
			}
			// The out parameter is assigned before the try so that it is definitely set on every
			// path, including the false one, where it stays 0.
			P_Coam = 0;
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_WaveLateralPressureHatchCoaming_OKOtherThanNo1HatchCoaming_Executed = true;
			try
			{
				{
					P_Coam = 0;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = !isNo1ForwardTransverseHatchCoaming;
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						P_Coam = 220;
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "P_Coam" }, new object[] { P_Coam });
			}
			return __result;
		}

		private bool WaveLateralPressureHatchCoaming_OK_Sub2(bool isNo1ForwardTransverseHatchCoaming, bool isForcastleFitted, out double P_Coam)
		{
			bool __result = false;
			IRuleRuntimeServices __rts = rts;
			bool exhaustiveEvaluation = __rts?.ExhaustiveEvaluation == true;
			bool doTracingAndLogging = __rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging;
			if (doTracingAndLogging)
			{
				// ENTER
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "isNo1ForwardTransverseHatchCoaming", "isForcastleFitted" }, new object[] { isNo1ForwardTransverseHatchCoaming, isForcastleFitted });
			}
			P_Coam = 0;
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_WaveLateralPressureHatchCoaming_OKNo1HatchCoaming_Executed = true;
			try
			{
				{
					P_Coam = 0;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// RULE when
			__result = isNo1ForwardTransverseHatchCoaming;
			if (__result)
			{
				if (doTracingAndLogging)
				{
					_TrueLog();
				}
				// RULE then
				try
				{
					{
						// With a forecastle, the No. 1 forward transverse coaming gets the same
						// 220 as the other coamings. Without one, it gets 290.
						if (isForcastleFitted)
						{
							P_Coam = 220;
						}
						else
						{
							P_Coam = 290;
						}
					}
				}
				catch (Exception ex)
				{	
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!__result)
			{
				if (doTracingAndLogging)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (doTracingAndLogging)
			{
				rts.ExitPredicate(new[] { "P_Coam" }, new object[] { P_Coam });
			}
			return __result;
		}

		/// <summary>
		/// Logs at both ServiceLogging and ServiceTracing, then always throws an
		/// ApplicationException with the original exception as its inner exception. The catch
		/// blocks in the rule methods therefore never swallow a failure. The method ends there
		/// without reaching its exit trace.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _PreActionExceptionLog(Exception __x)
		{
			// The message keeps the original text, source and stack trace on separate
			// CRLF-delimited lines, so the wrapped exception and the log entry carry the same
			// detail.
			string msg = $"Pre action failed:\r\n{__x.Message}\r\nSource: {__x.Source}\r\nDetails:\r\n{__x.StackTrace}";
			if (rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging || rts?.ServiceLevel == RuntimeServiceLevel.ServiceTracing)
			{
				rts.Logging.Log( msg );
			}
			throw new ApplicationException( msg, __x );
		}
#endif

		/// <summary>
		/// Condition results are logged only at ServiceLogging, while the exception handlers also
		/// log at ServiceTracing.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _TrueLog()
		{
			if (rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging)
			{
				rts.Logging.Log( "Condition = true" );
			}
		}
#endif

		/// <summary>
		/// Behaves like the pre-action handler but labels the failure as coming from the then-part.
		/// It also always throws, so an interpolation or table error surfaces to the caller.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _TrueActionExceptionLog(Exception __x)
		{
			string msg = $"True action failed:\r\n{__x.Message}\r\nSource:   {__x.Source}\r\nDetails:\r\n{__x.StackTrace}";
			if (rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging || rts?.ServiceLevel == RuntimeServiceLevel.ServiceTracing)
			{
				rts.Logging.Log( msg );
			}
			throw new ApplicationException( msg, __x );
		}
#endif

#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _FalseLog()
		{
			if (rts?.ServiceLevel == RuntimeServiceLevel.ServiceLogging)
			{
				rts.Logging.Log( "Condition = false" );
			}
		}
#endif
	}
}
