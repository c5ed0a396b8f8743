using System;
using Region = System.Collections.Generic.Dictionary<string, object>;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Catalog;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullModel;
using Allegro.Core.Diagnostics.Logging;

using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Picks the five pressure coefficients for a BSP scenario from the hull position and the
		/// assessment type. Returns false with all five at zero when the scenario is not a BSP
		/// case. Otherwise it returns true, whether or not a branch below assigns values.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
		private bool d_coeff_OK_Sub2(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			// Tracing calls are made only when a runtime service exists and runs at
			// predicate-evaluation level.
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			// out parameters must be assigned on every path, and ExitPredicate reports them. Any
			// position and assessment combination that matches no branch below keeps these zeros
			// while result stays true.
			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			// This is set before the load-case test, so it records that the check ran even when
			// the scenario does not apply.
			ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = true;

			// Only this test sets the return value; the position and assessment branches below
			// never change it.
			result = IsLoadCaseBSP_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom)
						{
							// Bottom is tested before any side-specific case check, so every
							// accepted scenario takes this set at the bottom whatever side it
							// names.
							d1 = -0.994;
							d2 = -0.016;
							d3 = 0.481;
							d4 = 1.287;
							d5 = -1.437;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							// && binds tighter than ||, so this reads (1P or 2P case at PortUpper)
							// or (1S or 2S case at StbdUpper). The set goes to the upper position
							// on the side named by the case.
							d1 = 0.717;
							d2 = -0.250;
							d3 = 1.503;
							d4 = 0.580;
							d5 = -0.964;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = -2.340;
							d2 = 19.483;
							d3 = -26.525;
							d4 = -0.038;
							d5 = -7.042;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower))
						{
							// This is the lower-side mirror: the lower position opposite the side
							// named by the case takes this set.
							d1 = 13.639;
							d2 = -22.862;
							d3 = -15.472;
							d4 = -6.449;
							d5 = -0.157;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper))
						{
							// This is the mirror of the upper pairing above. For a 1P case
							// StbdUpper gets d1 = -3.639 and PortUpper gets 0.717; for a 1S case
							// the two sides swap. Keep the paired branches in step when editing
							// either one.
							d1 = -3.639;
							d2 = -3.533;
							d3 = 27.909;
							d4 = 3.865;
							d5 = -1.629;
						}
					}
					else if (assessment == MELVENIX_RV5.AssessmentType.BucklingAssessment)
					{
						// Buckling uses its own table. The position tests repeat the yield branch,
						// so any change to the side pairing there must be made here too.
						if (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom)
						{
							d1 = -2.53;
							d2 = 3.736;
							d3 = 1.473;
							d4 = -1.881;
							d5 = 5.793;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = 0.780;
							d2 = -2.220;
							d3 = 13.669;
							d4 = 3.842;
							d5 = 1.463;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.576;
							d2 = -1.753;
							d3 = 10.768;
							d4 = -0.262;
							d5 = 3.660;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower))
						{
							d1 = -4.245;
							d2 = -10.666;
							d3 = 50.000;
							d4 = -19.671;
							d5 = 25.814;
						}
						else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper) || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper))
						{
							d1 = 0.377;
							d2 = -2.686;
							d3 = 49.936;
							d4 = -8.439;
							d5 = 8.751;
						}
					}
				}
				catch (Exception ex)
				{
					// An exception from a load-case check is logged and not rethrown. result stays
					// true, and the coefficients keep their zero start values.
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			// Every path reaches this point, so with tracing on it always closes the
			// EnterPredicate call above. An early return anywhere in the method would leave that
			// call unpaired.
			if (peVerbose)
			{
				// The values reported here are the final coefficients, including the zero defaults
				// when no branch matched or the case was rejected.
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif

		/// <summary>
		/// Picks the five pressure coefficients for an OST scenario. Side handling, return value
		/// and zero defaults are the same as in the BSP selection above.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
		private bool d_coeff_OK_Sub3(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = true;

			result = IsLoadCaseOST_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom)
						{
							d1 = -0.140;
							d2 = 0.370;
							d3 = -2.998;
							d4 = 0.719;
							d5 = -1.390;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							// Same precedence as in the BSP selection: the set applies to the
							// upper position on the side named by the 1P/2P or 1S/2S case.
							d1 = 0.199;
							d2 = -0.031;
							d3 = 0.019;
							d4 = 0.019;
							d5 = -0.040;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 1.118;
							d2 = -0.765;
							d3 = -10.078;
							d4 = 0.895;
							d5 = -1.868;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower))
						{
							d1 = 0.445;
							d2 = -0.033;
							d3 = -8.632;
							d4 = 1.453;
							d5 = -2.323;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper))
						{
							// This mirrors the branch at d1 = 0.199. The upper position opposite
							// the case's side takes this set.
							d1 = 0.051;
							d2 = -0.218;
							d3 = -3.599;
							d4 = 0.736;
							d5 = -1.330;
						}
					}
					else if (assessment == MELVENIX_RV5.AssessmentType.BucklingAssessment)
					{
						// The buckling position tests repeat the yield branch above and must stay
						// in step with it.
						if (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom)
						{
							d1 = 1.058;
							d2 = -0.347;
							d3 = -0.261;
							d4 = -1.628;
							d5 = 1.600;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = 0.431;
							d2 = 0.886;
							d3 = -1.234;
							d4 = -0.090;
							d5 = 0.535;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.580;
							d2 = -0.391;
							d3 = -0.430;
							d4 = -0.395;
							d5 = 1.084;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower))
						{
							d1 = 7.983;
							d2 = 28.687;
							d3 = -5.148;
							d4 = 49.999;
							d5 = -37.954;
						}
						else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper) || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper))
						{
							d1 = -0.504;
							d2 = 9.912;
							d3 = 19.512;
							d4 = 10.076;
							d5 = -3.904;
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			if (peVerbose)
			{
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif

		/// <summary>
		/// Picks the five pressure coefficients for an OSA scenario. Only a yield assessment
		/// assigns values here; any other assessment type returns true with all five at zero.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
		private bool d_coeff_OK_Sub4(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = true;

			result = IsLoadCaseOSA_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom)
						{
							d1 = 1.234;
							d2 = 0.451;
							d3 = -2.049;
							d4 = 0.532;
							d5 = 0.127;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							// For a 1P or 2P case this is PortUpper, and for a 1S or 2S case it is
							// StbdUpper. The StbdUpper/PortUpper branch further down takes the
							// opposite side.
							d1 = 0.652;
							d2 = -0.131;
							d3 = -1.807;
							d4 = 0.034;
							d5 = -0.119;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.708;
							d2 = -0.022;
							d3 = -0.972;
							d4 = 0.093;
							d5 = -0.255;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower) || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower))
						{
							d1 = 0.724;
							d2 = 0.274;
							d3 = 0.099;
							d4 = 0.441;
							d5 = -0.164;
						}
						else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper) || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper))
						{
							d1 = 0.760;
							d2 = -0.107;
							d3 = 0.107;
							d4 = -0.004;
							d5 = -0.006;
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			if (peVerbose)
			{
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif

		/// <summary>
		/// Picks the five pressure coefficients for an HSA scenario. No side-specific case test is
		/// made, so port and starboard at the same height get the same set. Only a yield assessment
		/// assigns values; other types return true with zeros.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
		private bool d_coeff_OK_Sub5(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = true;

			result = IsLoadCaseHSA_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							// Port and starboard upper share one set here, unlike the mirrored
							// side pairing in the BSP, OST and OSA selections.
							d1 = 0.573;
							d2 = -0.581;
							d3 = -2.328;
							d4 = 0.644;
							d5 = -0.902;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.569;
							d2 = -0.461;
							d3 = -2.390;
							d4 = 0.724;
							d5 = -0.994;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom))
						{
							// Bottom is tested last here, but the branches cannot overlap, so the
							// order does not change the result.
							d1 = 0.566;
							d2 = -0.327;
							d3 = -2.408;
							d4 = 0.802;
							d5 = -1.141;
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			if (peVerbose)
			{
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif

		/// <summary>
		/// Picks the five pressure coefficients for an FSM scenario for both yield and buckling. As
		/// in the HSA selection, port and starboard at the same height share one set.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.61.cs
		private bool d_coeff_OK_Sub6(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = true;

			result = IsLoadCaseFSM_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = 0.412;
							d2 = -0.171;
							d3 = 0.068;
							d4 = 0.265;
							d5 = -0.778;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.541;
							d2 = -0.678;
							d3 = -0.759;
							d4 = 0.146;
							d5 = -0.740;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom))
						{
							d1 = 0.867;
							d2 = -1.928;
							d3 = -0.730;
							d4 = -0.601;
							d5 = -0.440;
						}
					}
					else if (assessment == MELVENIX_RV5.AssessmentType.BucklingAssessment)
					{
						if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = 0.713;
							d2 = 0.529;
							d3 = -1.323;
							d4 = 0.583;
							d5 = -0.207;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.954;
							d2 = 2.797;
							d3 = -3.851;
							d4 = 2.172;
							d5 = -0.799;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom))
						{
							d1 = 0.275;
							d2 = 3.386;
							d3 = -3.321;
							d4 = 2.150;
							d5 = -0.572;
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			if (peVerbose)
			{
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif

		/// <summary>
		/// Picks the five pressure coefficients for an HSM scenario for both yield and buckling,
		/// with port and starboard sharing a set per height band. Returns false with zeros when the
		/// scenario is not an HSM case.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.61.cs
		private bool d_coeff_OK_Sub7(MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment,
			out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool result = false;

			bool exhEval = rts?.ExhaustiveEvaluation == true;
			bool peVerbose = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateEvaluation;
			if (peVerbose)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
					{ "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}

			d1 = 0;
			d2 = 0;
			d3 = 0;
			d4 = 0;
			d5 = 0;

			ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = true;

			result = IsLoadCaseHSM_OK(rlsdef);

			if (result)
			{
				if (peVerbose) _TrueLog();
				try
				{
					if (assessment == MELVENIX_RV5.AssessmentType.YieldAssessment)
					{
						if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = 0.540;
							d2 = 0.210;
							d3 = -0.870;
							d4 = 0.320;
							d5 = -0.240;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = 0.530;
							d2 = -0.070;
							d3 = -2.600;
							d4 = 0.400;
							d5 = -0.800;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom))
						{
							d1 = 0.580;
							d2 = 0.720;
							d3 = -2.070;
							d4 = 0.300;
							d5 = -0.970;
						}
					}
					else if (assessment == MELVENIX_RV5.AssessmentType.BucklingAssessment)
					{
						if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortUpper) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdUpper))
						{
							d1 = -0.054;
							d2 = 0.935;
							d3 = 6.270;
							d4 = 0.122;
							d5 = 1.442;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.PortLower) || (posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.StbdLower))
						{
							d1 = -0.286;
							d2 = 3.351;
							d3 = -0.422;
							d4 = 0.616;
							d5 = 0.566;
						}
						else if ((posEnum == MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom))
						{
							d1 = -0.616;
							d2 = 4.504;
							d3 = -3.368;
							d4 = 1.378;
							d5 = 0.423;
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result && peVerbose)
				{
					_FalseLog();
				}
				result = false;
			}

			if (peVerbose)
			{
				rts.ExitPredicate(new string[] { "d1", "d2", "d3", "d4", "d5" }, new object[] { d1, d2, d3, d4, d5 });
			}
			return result;
		}
#endif
	}
}
