/*
 * Picks numeric coefficients from a load scenario, a position and an assessment type, and brackets
 * a position along the length of the hull to derive C_WV_0. Every method follows one pattern. When
 * rts is non-null and at the CustomError service level, it traces entry with argument names and
 * values. It then zeroes its out value, sets its own _Executed field and evaluates a guard built
 * from IsLoadCase... checks. Only a true guard lets it assign the out value, inside a try whose
 * exceptions go to _TrueActionExceptionLog. Tracing ends with ExitPredicate on both paths, and the
 * guard is the return value.
 */
using System;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true only for scenarios that pass IsLoadCaseOSA_OK. F then depends on position
		/// for the Yield assessment, while any other assessment leaves F at 0.0 even though the
		/// method returns true.
		/// </summary>
		private bool f_coeff_OK_Sub2(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double F)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			// Tracing is on only when rts exists and runs at the CustomError level. Every
			// EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call below is gated on this
			// one value, so entry and exit traces stay paired.
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				// Argument names and values go in as parallel arrays in parameter order, so both
				// arrays must change together if the signature changes.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			// F is zeroed before the guard, so callers see 0.0 whenever the guard fails or no
			// branch below matches.
			F = 0.0;
			// The flag is raised before the guard is checked, so it records that this rule was
			// evaluated, not that it applied.
			ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = true;
			flag = IsLoadCaseOSA_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							// SinglePosition is tested first and takes a fixed value whatever OSA
							// sub-case the scenario is.
							F = 8.656;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							// Each remaining branch pairs mirrored cases: a position under the
							// 1P/2P sub-cases shares its value with the opposite side under 1S/2S.
							// For example, Port under 1P and Starboard under 1S both give 2.758.
							// Branches are tried in order, so the first match wins, and a scenario
							// passing none of the four sub-case checks leaves F at 0.0.
							F = 2.758;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							// Bottom under 1P/2P mirrors Top under 1S/2S.
							F = 1.874;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							F = 1.408;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							// The last pair is the far side: Starboard under 1P/2P, Port under
							// 1S/2S.
							F = 1.08;
						}
					}
				}
				catch (Exception exception)
				{
					// A throw from a sub-case check is logged here rather than propagated. Every
					// assignment comes after the last check that could throw, so F is still 0.0,
					// yet the method returns true.
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				// The guard failed: trace the false outcome and return false with F at 0.0.
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				// The exit trace reports the final F on both the true and the false path.
				rts.ExitPredicate(new string[1] { "F" }, new object[1] { F });
			}
			// The return value is the guard alone; a true result does not mean F was set to a
			// non-zero value.
			return flag;
		}

		/// <summary>
		/// Covers the HSM, FSM, HSA, BSP and BSR scenario families. For Yield and Buckling it
		/// assigns 0.0, the same as the start value, so F is 0.0 on every path and only the return
		/// value varies.
		/// </summary>
		private bool f_coeff_OK_Sub3(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double F)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			F = 0.0;
			// This field is distinct from the one the OSA rule for F sets, so each rule records
			// its own evaluation.
			ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
			// The || chain stops at the first family check that passes, so later checks are not
			// called for that scenario.
			flag = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						F = 0.0;
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.Buckling)
					{
						F = 0.0;
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				// Guard failed: the method returns false, with F still 0.0 from the start.
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "F" }, new object[1] { F });
			}
			return flag;
		}

		/// <summary>
		/// Works like the OSA rule for F but is keyed on IsLoadCaseOST_OK and its 1P/2P/1S/2S
		/// sub-cases, with separate tables for Yield and Buckling. Any other assessment type leaves
		/// G at 0.0 while returning true.
		/// </summary>
		private bool g_coeff_OK_Sub1(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double G)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			G = 0.0;
			ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = true;
			flag = IsLoadCaseOST_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							G = 0.214;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							G = 0.963;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							G = 0.249;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							G = 0.367;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							G = 0.339;
						}
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.Buckling)
					{
						// The Buckling table uses the same branch order and mirroring as the Yield
						// table above, only with different values.
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							G = 1.228;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							G = 0.531;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							// Negative values occur in the Buckling table. For example, Bottom
							// under an OST 1P scenario, or Top under 1S, gives -3.849.
							G = -3.849;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							G = 0.731;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							G = 0.145;
						}
					}
				}
				catch (Exception exception)
				{
					// Logged and swallowed. As in the other rules, G is still 0.0 when a sub-case
					// check throws, and the method returns true.
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				// Exit trace of G, paired with the EnterPredicate call above.
				rts.ExitPredicate(new string[1] { "G" }, new object[1] { G });
			}
			return flag;
		}

		/// <summary>
		/// OSA rule for G. Only Yield has a table, so Buckling returns true with G at 0.0.
		/// </summary>
		private bool g_coeff_OK_Sub2(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double G)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			G = 0.0;
			ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = true;
			flag = IsLoadCaseOSA_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							G = 0.231;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							G = 0.296;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							// The Port/Starboard pair above and this Bottom/Top pair both carry
							// 0.296, but they are separate branches; changing one value does not
							// change the other.
							G = 0.296;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							G = 0.264;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							G = 0.837;
						}
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "G" }, new object[1] { G });
			}
			return flag;
		}

		/// <summary>
		/// Uses the same scenario-family guard as the Sub3 rule for F. G is 0.0 on every path, so
		/// only the boolean result carries information.
		/// </summary>
		private bool g_coeff_OK_Sub3(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double G)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			G = 0.0;
			ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
			flag = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						G = 0.0;
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.Buckling)
					{
						G = 0.0;
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "G" }, new object[1] { G });
			}
			return flag;
		}

		/// <summary>
		/// OST rule for H with Yield and Buckling tables, structured like g_coeff_OK_Sub1. For
		/// example, Port under a 1P scenario gives H = 1.973 for Yield and -0.024 for Buckling.
		/// </summary>
		private bool h_coeff_OK_Sub1(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double H)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			H = 0.0;
			ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = true;
			flag = IsLoadCaseOST_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							H = 0.958;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							H = 1.973;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							H = 0.641;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							H = 0.708;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							H = 0.869;
						}
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.Buckling)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							H = 0.983;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							H = -0.024;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							// Bottom under 1P/2P, or Top under 1S/2S, gives -2.451 for Buckling.
							H = -2.451;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							H = 0.597;
						}
						else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							H = 0.61;
						}
					}
				}
				catch (Exception exception)
				{
					// A throw from a sub-case check leaves H at 0.0, and the method still returns
					// true.
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "H" }, new object[1] { H });
			}
			return flag;
		}

		/// <summary>
		/// OSA rule for H. Only Yield has values, so Buckling and other types return true with H at
		/// 0.0.
		/// </summary>
		private bool h_coeff_OK_Sub2(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double H)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			H = 0.0;
			ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = true;
			flag = IsLoadCaseOSA_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SinglePosition)
						{
							H = 0.851;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard))
						{
							H = 0.579;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top))
						{
							H = 0.578;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Top) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom))
						{
							H = 0.661;
						}
						else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Starboard) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Port))
						{
							// The far-side pair, Starboard under 1P/2P or Port under 1S/2S, has
							// the largest value in this table, 1.718.
							H = 1.718;
						}
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "H" }, new object[1] { H });
			}
			return flag;
		}

		/// <summary>
		/// Unlike the F and G rules for the same scenario families, this one sets H to 1.0 for
		/// Yield and Buckling. Any other assessment type still leaves H at 0.0 with a true result.
		/// </summary>
		private bool h_coeff_OK_Sub3(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double H)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "posEnum", "rlsdef", "assessment" }, new object[3] { posEnum, rlsdef, assessment });
			}
			H = 0.0;
			ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
			flag = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						H = 1.0;
					}
					else if (assessment == RuleInterfaces.CSRH.AssessmentType.Buckling)
					{
						H = 1.0;
					}
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[1] { "H" }, new object[1] { H });
			}
			return flag;
		}

		/// <summary>
		/// Brackets xPrime_vwbm between nodes 0.1 apart from 0 to 1, where each node value is a
		/// linear expression in fTL_LC and Cb_LC, and hands the bracket to InterpolateValue_OK to
		/// produce C_WV_0. Only OSA scenarios whose three helper values all resolve pass the guard.
		/// </summary>
		private bool C_WV_0_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CustomError;
			if (flag2)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[6] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
			}
			C_WV_0 = 0.0;
			// Locals start at 0.0 so that every out argument and bracket variable has a value even
			// when the guard stops early or the assessment is not Yield.
			double xPrime_vwbm = 0.0;
			double fTL_LC = 0.0;
			double Cb_LC = 0.0;
			double lower_x = 0.0;
			double upper_x = 0.0;
			double value_at_lower_x = 0.0;
			double value_at_upper_x = 0.0;
			LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOSA_Executed = true;
			// The && chain runs left to right and stops at the first false check, so xPrime_vwbm,
			// fTL_LC and Cb_LC are filled only as far as the chain got. All three must succeed for
			// the method to return true.
			flag = IsLoadCaseOSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					// The override comes after the guard, so xPrime_vwbm_OK must still succeed
					// even though its result is then replaced. Under Yield, 0.5 always lands in
					// the 0.4 to 0.5 bracket.
					if (calcAtxPrimeHalf)
					{
						xPrime_vwbm = 0.5;
					}
					// Only Yield fills the bracket. For any other assessment, all four bracket
					// values stay 0.0 when InterpolateValue_OK is called.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.Yield)
					{
						// Positions at or below 0 are clamped: the bracket runs from xPrime_vwbm
						// to 0 with the x = 0 node value at both ends, so the segment is flat.
						if (xPrime_vwbm <= 0.0)
						{
							lower_x = xPrime_vwbm;
							value_at_lower_x = 1.36 - 4.9 * fTL_LC - 0.3 * Cb_LC;
							upper_x = 0.0;
							value_at_upper_x = value_at_lower_x;
						}
						else if (xPrime_vwbm <= 0.1)
						{
							// Each bracket tests <= on its upper bound, so a position exactly on a
							// node, such as 0.1, falls into the lower bracket and sits at its
							// upper end. Each lower value repeats the previous bracket's upper
							// expression, which keeps adjacent brackets meeting at the same node
							// value, so edit both places together.
							lower_x = 0.0;
							value_at_lower_x = 1.36 - 4.9 * fTL_LC - 0.3 * Cb_LC;
							upper_x = 0.1;
							value_at_upper_x = 1.66 - 26.8 * fTL_LC + 0.3 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.2)
						{
							lower_x = 0.1;
							value_at_lower_x = 1.66 - 26.8 * fTL_LC + 0.3 * Cb_LC;
							upper_x = 0.2;
							value_at_upper_x = 2.53 - 12.7 * fTL_LC - 2.1 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.3)
						{
							lower_x = 0.2;
							value_at_lower_x = 2.53 - 12.7 * fTL_LC - 2.1 * Cb_LC;
							upper_x = 0.3;
							value_at_upper_x = 1.83 - 11.7 * fTL_LC - 1.3 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.4)
						{
							lower_x = 0.3;
							value_at_lower_x = 1.83 - 11.7 * fTL_LC - 1.3 * Cb_LC;
							upper_x = 0.4;
							value_at_upper_x = 1.45 - 10.4 * fTL_LC - 0.9 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.5)
						{
							// Example: xPrime_vwbm = 0.45 with fTL_LC = 0.1 and Cb_LC = 0.8 lands
							// here. The lower value is 1.45 - 1.04 - 0.72 = -0.31 and the upper
							// value is 1.17 - 0.96 - 0.48 = -0.27.
							lower_x = 0.4;
							value_at_lower_x = 1.45 - 10.4 * fTL_LC - 0.9 * Cb_LC;
							upper_x = 0.5;
							value_at_upper_x = 1.17 - 9.6 * fTL_LC - 0.6 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.6)
						{
							lower_x = 0.5;
							value_at_lower_x = 1.17 - 9.6 * fTL_LC - 0.6 * Cb_LC;
							upper_x = 0.6;
							value_at_upper_x = 0.76 - 9.1 * fTL_LC - 0.1 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.7)
						{
							lower_x = 0.6;
							value_at_lower_x = 0.76 - 9.1 * fTL_LC - 0.1 * Cb_LC;
							upper_x = 0.7;
							value_at_upper_x = 0.54 - 8.4 * fTL_LC + 0.1 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.8)
						{
							lower_x = 0.7;
							value_at_lower_x = 0.54 - 8.4 * fTL_LC + 0.1 * Cb_LC;
							upper_x = 0.8;
							value_at_upper_x = -0.7 - 13.1 * fTL_LC + 1.9 * Cb_LC;
						}
						else if (xPrime_vwbm <= 0.9)
						{
							lower_x = 0.8;
							value_at_lower_x = -0.7 - 13.1 * fTL_LC + 1.9 * Cb_LC;
							upper_x = 0.9;
							value_at_upper_x = -2.33 - 19.0 * fTL_LC + 3.9 * Cb_LC;
						}
						else if (xPrime_vwbm <= 1.0)
						{
							lower_x = 0.9;
							value_at_lower_x = -2.33 - 19.0 * fTL_LC + 3.9 * Cb_LC;
							upper_x = 1.0;
							value_at_upper_x = -1.79 - 8.0 * fTL_LC + 1.4 * Cb_LC;
						}
						else
						{
							// Positions beyond 1 are clamped the same way as those below 0, using
							// the x = 1 node value at both ends.
							lower_x = 1.0;
							value_at_lower_x = -1.79 - 8.0 * fTL_LC + 1.4 * Cb_LC;
							upper_x = xPrime_vwbm;
							value_at_upper_x = value_at_lower_x;
						}
					}
					// The bracket, its end values and the position are passed on, and C_WV_0 is
					// written through the out argument. The method's return value comes from the
					// guard, not from this call.
					InterpolateValue_OK(lower_x, upper_x, value_at_lower_x, value_at_upper_x, xPrime_vwbm, out C_WV_0);
				}
				catch (Exception exception)
				{
					// A throw anywhere in the block is logged here, and the method still returns
					// true.
					_TrueActionExceptionLog(exception);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					// Guard failed: C_WV_0 stays 0.0 and the method returns false.
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				// The exit trace reports the final C_WV_0 on both the true and the false path.
				rts.ExitPredicate(new string[1] { "C_WV_0" }, new object[1] { C_WV_0 });
			}
			return flag;
		}
	}
}
