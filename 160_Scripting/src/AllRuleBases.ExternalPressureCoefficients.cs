/*
 * Supplies five-term coefficient sets for an external pressure profile, with one method per
 * load-case family, chosen by hull position and assessment type. Each method first asks a
 * load-case predicate whether the scenario belongs to its family. If it does not, the method
 * returns false with all outputs at zero. If it does, the method returns true and fills the
 * outputs from a constant table, leaving zeros where no row matches. The methods share the rts
 * runtime service for tracing, and each one sets its own _Executed field before testing the
 * scenario. Callers must read the bool and the outputs together, because true can still come with
 * all-zero outputs.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// C coefficients for the external pressure profile, head sea (HSM) load cases.
		/// </summary>
		private bool c_coeff_OK_Sub7(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			// Tracing is on only when a runtime service is present and set to the full service
			// level. Every rts call and log call below is gated by this flag, so a null rts is
			// never reached.
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				// Records entry with the three inputs. The matching ExitPredicate at the end sits
				// under the same flag, so the two stay paired on every path, including the false
				// branch and a caught exception.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			// The outputs are zeroed first because C# requires every out parameter to be assigned
			// on all paths. Zero is also what the caller receives when the scenario is rejected or
			// when no position/assessment row matches.
			c1 = 0.0;
			c2 = 0.0;
			c3 = 0.0;
			c4 = 0.0;
			c5 = 0.0;

			// The flag is set before the load-case test, so it records that this method was
			// called, not that the scenario matched.
			ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = true;
			// The return value is decided by this predicate alone, and the table lookup below
			// never changes it. True with zero coefficients is therefore possible, for example for
			// an assessment value other than Strength or Fatigue.
			result = IsLoadCaseHSM_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				// An exception escaping the lookup is logged and swallowed. The result stays true
				// and the outputs keep whatever values they held when it was thrown.
				try
				{
					if (assessment == AssessmentType.Strength)
					{
						// Head sea rows are symmetric: the port and starboard variants of a
						// position share one row, so each assessment type has three rows.
						if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							// Example: a Strength assessment at WaterlineStarboard lands here and
							// gets c1 = -5.8, c2 = 0.0, c3 = -45.7, c4 = -1.7, c5 = -0.1, exactly
							// as WaterlinePort does.
							c1 = -5.8; c2 = 0.0; c3 = -45.7; c4 = -1.7; c5 = -0.1;
						}
						else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							c1 = 7.0; c2 = 5.8; c3 = 13.5; c4 = 0.2; c5 = -2.2;
						}
						else if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							c1 = 2.2; c2 = -0.3; c3 = 15.9; c4 = 6.4; c5 = 0.2;
						}
					}
					else if (assessment == AssessmentType.Fatigue)
					{
						// Fatigue keeps the Strength layout with its own values. For example,
						// BilgePort yields c2 = 8.8 here against 5.8 under Strength.
						if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							c1 = -0.9; c2 = -1.2; c3 = -19.3; c4 = 0.8; c5 = -0.6;
						}
						else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							c1 = 0.6; c2 = 8.8; c3 = 6.7; c4 = -0.2; c5 = -0.7;
						}
						else if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							c1 = -1.4; c2 = 14.6; c3 = -3.1; c4 = 4.2; c5 = -2.2;
						}
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				// A rejected scenario is logged as false, and its five outputs remain at their
				// zero defaults for the exit trace and the caller.
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				// The exit trace reports all five outputs whatever the outcome, so a rejected
				// scenario shows up as five zeros.
				rts.ExitPredicate(
					new string[] { "c1", "c2", "c3", "c4", "c5" },
					new object[] { c1, c2, c3, c4, c5 });
			}
			return result;
		}

		/// <summary>
		/// D coefficients for the external pressure profile, beam sea (BSR) load cases.
		/// </summary>
		private bool d_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0.0;
			d2 = 0.0;
			d3 = 0.0;
			d4 = 0.0;
			d5 = 0.0;

			// This method follows the same contract as the head sea method: the flag is set first,
			// and the result is fixed by IsLoadCaseBSR_OK alone.
			ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = true;
			result = IsLoadCaseBSR_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				try
				{
					if (assessment == AssessmentType.Strength)
					{
						// Apart from Centreline, the row depends on two things: whether the
						// scenario is a port variant (1P or 2P) or a starboard variant (1S or 2S),
						// and which side the position lies on. Centreline takes one row regardless
						// of side.
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							d1 = -14.28; d2 = -11.838; d3 = 26.531; d4 = 12.386; d5 = 3.081;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							// Because && binds tighter than ||, the condition above reads as (port
							// case and WaterlinePort) or (starboard case and WaterlineStarboard),
							// meaning the waterline on the case's own side. Example: a scenario
							// matching only IsLoadCaseBSR_1S_OK, at WaterlineStarboard, gets d1 =
							// 1.694, d2 = -33.81, d3 = 45.153, d4 = -10.644, d5 = -3.341.
							d1 = 1.694; d2 = -33.81; d3 = 45.153; d4 = -10.644; d5 = -3.341;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							// This is the bilge on the case's own side; a port-only scenario at
							// BilgePort gets d3 = 131.536 here.
							d1 = 15.715; d2 = -84.594; d3 = 131.536; d4 = -53.334; d5 = -0.763;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// Here the sides are crossed: a port case at BilgeStarboard and a
							// starboard case at BilgePort both take this row.
							d1 = 0.472; d2 = -1.118; d3 = 0.238; d4 = 1.285; d5 = -0.794;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							// This is the crossed waterline: the starboard-only scenario from the
							// earlier example, now at WaterlinePort, gets d1 = -2.277 instead of
							// 1.694. The chain is tested top to bottom, so a scenario satisfying
							// both a port and a starboard predicate would match the same-side rows
							// first. A scenario satisfying none of the four side predicates gets
							// values only at Centreline, with the other positions left at zero and
							// a true result.
							d1 = -2.277; d2 = -2.727; d3 = -39.012; d4 = -0.163; d5 = 0.427;
						}
					}
					else if (assessment == AssessmentType.Fatigue)
					{
						// Fatigue repeats the five-row layout with its own values. Each condition
						// calls the side predicates again, so a position near the bottom of the
						// chain can trigger several calls to them.
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							d1 = -0.426; d2 = 0.32; d3 = -0.264; d4 = -0.322; d5 = -0.58;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							d1 = 0.94; d2 = -0.667; d3 = -1.048; d4 = 1.21; d5 = -1.886;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 0.771; d2 = -0.206; d3 = 0.332; d4 = 0.835; d5 = -1.103;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// Example: a Fatigue scenario matching only IsLoadCaseBSR_2P_OK, at
							// BilgeStarboard, fails the first three tests and takes this row,
							// giving d4 = 5.263 and d5 = -3.618.
							d1 = -2.419; d2 = -0.582; d3 = -0.105; d4 = 5.263; d5 = -3.618;
						}
						else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							d1 = 0.591; d2 = 0.003; d3 = -0.529; d4 = 0.718; d5 = -0.802;
						}
					}
				}
				catch (Exception exception)
				{
					// Within the try block, only the IsLoadCaseBSR_* side predicates are calls
					// that could throw. Such an exception is logged here, and the method still
					// returns true.
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				rts.ExitPredicate(
					new string[] { "d1", "d2", "d3", "d4", "d5" },
					new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}

		/// <summary>
		/// D coefficients for the external pressure profile, beam sea (BSP) load cases.
		/// </summary>
		private bool d_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0.0;
			d2 = 0.0;
			d3 = 0.0;
			d4 = 0.0;
			d5 = 0.0;

			// This method has the same contract and row layout as the BSR method, but it is
			// selected by the BSP predicates and carries its own values.
			ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = true;
			result = IsLoadCaseBSP_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				try
				{
					if (assessment == AssessmentType.Strength)
					{
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							// Centreline ignores the scenario's side, so every BSP scenario under
							// Strength gets d1 = -0.994 here.
							d1 = -0.994; d2 = -0.016; d3 = 0.481; d4 = 1.287; d5 = -1.437;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							d1 = 0.717; d2 = -0.25; d3 = 1.503; d4 = 0.58; d5 = -0.964;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = -2.34; d2 = 19.483; d3 = -26.525; d4 = -0.038; d5 = -7.042;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// These are crossed-side bilge values; for example, a starboard-only
							// scenario at BilgePort gets d1 = 13.639 and d2 = -22.862.
							d1 = 13.639; d2 = -22.862; d3 = -15.472; d4 = -6.449; d5 = -0.157;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							// This is the last Strength row. A position outside the five named
							// ones, or a scenario with no side predicate true, leaves the zeros in
							// place.
							d1 = -3.639; d2 = -3.533; d3 = 27.909; d4 = 3.865; d5 = -1.629;
						}
					}
					else if (assessment == AssessmentType.Fatigue)
					{
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							d1 = -2.53; d2 = 3.736; d3 = 1.473; d4 = -1.881; d5 = 5.793;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							d1 = 0.78; d2 = -2.22; d3 = 13.669; d4 = 3.842; d5 = 1.463;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 0.576; d2 = -1.753; d3 = 10.768; d4 = -0.262; d5 = 3.66;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// Example trace: a Fatigue scenario matching only IsLoadCaseBSP_2S_OK,
							// at BilgePort, fails the Centreline, same-side waterline and
							// same-side bilge tests. It then matches here as the crossed bilge,
							// giving d3 = 50.0 and d5 = 25.814.
							d1 = -4.245; d2 = -10.666; d3 = 50.0; d4 = -19.671; d5 = 25.814;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							d1 = 0.377; d2 = -2.686; d3 = 49.936; d4 = -8.439; d5 = 8.751;
						}
					}
				}
				catch (Exception exception)
				{
					// A caught exception leaves result true and any outputs already set in place;
					// the exit trace below still runs.
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				rts.ExitPredicate(
					new string[] { "d1", "d2", "d3", "d4", "d5" },
					new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}

		/// <summary>
		/// D coefficients for the external pressure profile, oblique sea (OST) load cases.
		/// </summary>
		private bool d_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0.0;
			d2 = 0.0;
			d3 = 0.0;
			d4 = 0.0;
			d5 = 0.0;

			// This method also follows the shared contract: the flag is set, then the oblique sea
			// predicate IsLoadCaseOST_OK alone decides the return value.
			ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = true;
			result = IsLoadCaseOST_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				try
				{
					if (assessment == AssessmentType.Strength)
					{
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							// Centreline under Strength takes one side-independent row, with d3 =
							// -2.998.
							d1 = -0.14; d2 = 0.37; d3 = -2.998; d4 = 0.719; d5 = -1.39;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							// Example: a scenario matching only IsLoadCaseOST_1P_OK, at
							// WaterlinePort, takes this same-side row with d1 = 0.199 and d5 =
							// -0.04.
							d1 = 0.199; d2 = -0.031; d3 = 0.019; d4 = 0.019; d5 = -0.04;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 1.118; d2 = -0.765; d3 = -10.078; d4 = 0.895; d5 = -1.868;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// This is the crossed bilge: a port case at BilgeStarboard or a
							// starboard case at BilgePort.
							d1 = 0.445; d2 = -0.033; d3 = -8.632; d4 = 1.453; d5 = -2.323;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							d1 = 0.051; d2 = -0.218; d3 = -3.599; d4 = 0.736; d5 = -1.33;
						}
					}
					else if (assessment == AssessmentType.Fatigue)
					{
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							// The Fatigue rows are tested in the same order as the Strength rows
							// above: Centreline, same-side waterline, same-side bilge, crossed
							// bilge, crossed waterline.
							d1 = 1.058; d2 = -0.347; d3 = -0.261; d4 = -1.628; d5 = 1.6;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							d1 = 0.431; d2 = 0.886; d3 = -1.234; d4 = -0.09; d5 = 0.535;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 0.58; d2 = -0.391; d3 = -0.43; d4 = -0.395; d5 = 1.084;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// Example: a Fatigue scenario matching only IsLoadCaseOST_2S_OK, at
							// BilgePort, reaches this crossed-bilge row and gets d4 = 49.999 and
							// d5 = -37.954.
							d1 = 7.983; d2 = 28.687; d3 = -5.148; d4 = 49.999; d5 = -37.954;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							d1 = -0.504; d2 = 9.912; d3 = 19.512; d4 = 10.076; d5 = -3.904;
						}
					}
				}
				catch (Exception exception)
				{
					// Exceptions from the OST side predicates end here; they are logged, not
					// rethrown, and the method returns true.
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				rts.ExitPredicate(
					new string[] { "d1", "d2", "d3", "d4", "d5" },
					new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}

		/// <summary>
		/// D coefficients for the external pressure profile, oblique sea (OSA) load cases.
		/// </summary>
		private bool d_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0.0;
			d2 = 0.0;
			d3 = 0.0;
			d4 = 0.0;
			d5 = 0.0;

			// This method has the same contract again, with IsLoadCaseOSA_OK deciding the result.
			ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = true;
			result = IsLoadCaseOSA_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				try
				{
					// Only Strength is tabulated here. A Fatigue assessment on an OSA scenario
					// returns true with all five outputs at zero, unlike the BSR, BSP and OST
					// methods, which have Fatigue rows.
					if (assessment == AssessmentType.Strength)
					{
						if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							// Centreline gets d1 = 1.234 for any OSA scenario, whatever its side.
							d1 = 1.234; d2 = 0.451; d3 = -2.049; d4 = 0.532; d5 = 0.127;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort
							|| (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							d1 = 0.652; d2 = -0.131; d3 = -1.807; d4 = 0.034; d5 = -0.119;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort
							|| (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 0.708; d2 = -0.022; d3 = -0.972; d4 = 0.093; d5 = -0.255;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgeStarboard
							|| (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.BilgePort)
						{
							// This is the crossed bilge. For example, a scenario matching only
							// IsLoadCaseOSA_1P_OK, at BilgeStarboard, gets d2 = 0.274 and d4 =
							// 0.441.
							d1 = 0.724; d2 = 0.274; d3 = 0.099; d4 = 0.441; d5 = -0.164;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlineStarboard
							|| (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.WaterlinePort)
						{
							// The crossed waterline is the last row, so an unmatched position or a
							// scenario with no side predicate true keeps its zeros.
							d1 = 0.76; d2 = -0.107; d3 = 0.107; d4 = -0.004; d5 = -0.006;
						}
					}
				}
				catch (Exception exception)
				{
					// A logged exception here leaves the result true; the exit trace still reports
					// whatever outputs were set.
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				rts.ExitPredicate(
					new string[] { "d1", "d2", "d3", "d4", "d5" },
					new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}

		/// <summary>
		/// D coefficients for the external pressure profile, head sea (HSA) load cases.
		/// </summary>
		private bool d_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[] { "posEnum", "rlsdef", "assessment" },
					new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0.0;
			d2 = 0.0;
			d3 = 0.0;
			d4 = 0.0;
			d5 = 0.0;

			// This method has the same contract, with IsLoadCaseHSA_OK deciding the result.
			ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = true;
			result = IsLoadCaseHSA_OK(rlsdef);
			if (result)
			{
				if (tracing)
					_TrueLog();

				try
				{
					// As in the HSM method, head sea rows ignore the side. Unlike the HSM method,
					// only Strength is tabulated, so a Fatigue assessment returns true with zeros.
					if (assessment == AssessmentType.Strength)
					{
						if (posEnum == PressureCoefficientPositionEnum.WaterlinePort || posEnum == PressureCoefficientPositionEnum.WaterlineStarboard)
						{
							// Example: a Strength assessment at WaterlinePort or
							// WaterlineStarboard gets d1 = 0.573, d2 = -0.581, d3 = -2.328, d4 =
							// 0.644, d5 = -0.902.
							d1 = 0.573; d2 = -0.581; d3 = -2.328; d4 = 0.644; d5 = -0.902;
						}
						else if (posEnum == PressureCoefficientPositionEnum.BilgePort || posEnum == PressureCoefficientPositionEnum.BilgeStarboard)
						{
							d1 = 0.569; d2 = -0.461; d3 = -2.39; d4 = 0.724; d5 = -0.994;
						}
						else if (posEnum == PressureCoefficientPositionEnum.Centreline)
						{
							// Centreline is tested last here, after the waterline and bilge pairs,
							// whereas the side-dependent methods test it first. Since these
							// conditions are plain enum comparisons, the order does not change the
							// outcome.
							d1 = 0.566; d2 = -0.327; d3 = -2.408; d4 = 0.802; d5 = -1.141;
						}
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else
			{
				if (tracing)
					_FalseLog();
				result = false;
			}

			if (tracing)
			{
				// The exit trace logs the five d values, including the zeros of a rejected or
				// unmatched case.
				rts.ExitPredicate(
					new string[] { "d1", "d2", "d3", "d4", "d5" },
					new object[] { d1, d2, d3, d4, d5 });
			}
			// The result comes from IsLoadCaseHSA_OK and nothing else, so the caller must inspect
			// the outputs to tell a tabulated row from the zero defaults.
			return result;
		}
	}
}
