using System;
using System.Linq;
using System.Timers;

using GALDALOR.Shared;
using GALDALOR.BRIX.Rules.Library.ComponentCalculation;
using CassUtilities = GALDALOR.BRIX.Rules.Library.ComponentCalculation.CassUtilities;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// This function calculates the a coefficients for position 1-5 for FSM.
		/// </summary>
		/// <param name="rlsdef">Used to get the a-coefficients from load case.</param>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
		private bool a_coeff_OK_Sub6(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
		{
			// Returns true exactly when rlsdef belongs to the FSM load case group. In that case
			// the five coefficients are chosen by assessment type and position. In every other
			// case they stay zero.
			bool __result__ = false;
			// Tracing runs only at Trace service level. The exit record below uses the same flag,
			// so each EnterPredicate is paired with one ExitPredicate.
			bool __trace__ = rts != null && rts.ExhaustiveEvaluation; bool __tracePradicate__ = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace); if (__tracePradicate__) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment});
			// The outputs are zeroed before the load case gate. This assigns every out parameter
			// on all paths and makes zero the fallback for a rejected load case, an unmatched
			// assessment type or an unmatched position.
			a1 = 0;
			a2 = 0;
			a3 = 0;
			a4 = 0;
			a5 = 0;

			// This flag is set before the gate, so it is true after any call, including calls
			// whose load case is rejected.
			ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = true;

			// The return value depends only on this group check. A matching load case with an
			// unmatched position still returns true with all coefficients zero.
			__result__ = IsLoadCaseFSM_OK(rlsdef);

			if (__result__)
			{if (__tracePradicate__) _TrueLog();
				// An exception here is logged and not rethrown. The method then still returns
				// true, and the outputs keep whatever was assigned before the throw, which is
				// zeros unless a branch had already run.
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate_Strength_Assessment)
					{
						// The Upper and Lower variants of the zero position share one coefficient
						// row, and so do the variants of the Plus_1 position.
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							a1 = 1.2;
							a2 = 4.8;
							a3 = -33.3;
							a4 = 8.2;
							a5 = -6.4;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							a1 = -1.5;
							a2 = 10.7;
							a3 = -10.3;
							a4 = 7.7;
							a5 = -4.4;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// Only the Upper variant of the Plus_Half position has a row. Any
							// other position falls through and leaves the zeros.
							a1 = -4.3;
							a2 = 15.9;
							a3 = 4.6;
							a4 = 15.7;
							a5 = -7.6;
						}
					}
					else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							a1 = 0.4;
							a2 = 1;
							a3 = -8.2;
							a4 = 3.7;
							a5 = -3.3;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							a1 = 0.8;
							a2 = 3.5;
							a3 = -8.9;
							a4 = 4.5;
							a5 = -4.8;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							a1 = 0.4;
							a2 = 3.2;
							a3 = -3.4;
							a4 = 3.7;
							a5 = -3.6;
						}
					}
				}
				catch (Exception e_) {_TrueActionExceptionLog(e_);}

			}
			else if(!__result__) {
				if (__tracePradicate__)_FalseLog();
				__result__ = false;
			}
			// The outputs are recorded in the trace on both the accepted and rejected paths, so a
			// rejected load case shows up as five zeros.
			if (__tracePradicate__) rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] { a1, a2, a3, a4, a5});
			return __result__;
		}
#endif
		/// <summary>
		/// This function calculates the a coefficients for position 1-5 for HSM.
		/// </summary>
		/// <param name="rlsdef">Used to get the a-coefficients from load case.</param>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
		private bool a_coeff_OK_Sub7(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
		{
			// This method has the same contract and position layout as the FSM method. It is gated
			// by IsLoadCaseHSM_OK instead, and it uses its own coefficient rows.
			bool __result__ = false;
			bool __trace__ = rts != null && rts.ExhaustiveEvaluation; bool __tracePradicate__ = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace); if (__tracePradicate__) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment});
			a1 = 0;
			a2 = 0;
			a3 = 0;
			a4 = 0;
			a5 = 0;

			// This flag is set even when the HSM gate rejects the load case.
			ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = true;

			// The return value follows only this check, not whether a position row matched.
			__result__ = IsLoadCaseHSM_OK(rlsdef);

			if (__result__)
			{if (__tracePradicate__) _TrueLog();
				// An exception is logged and swallowed, and the method still returns true.
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate_Strength_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							a1 = -15.1;
							a2 = -19.7;
							a3 = 26.8;
							a4 = -0.3;
							a5 = 12.1;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							a1 = -16.2;
							a2 = -18.8;
							a3 = 39.4;
							a4 = -0.4;
							a5 = 13.8;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							a1 = -13.7;
							a2 = -22.3;
							a3 = 33.2;
							a4 = -5.1;
							a5 = 14.1;
						}
					}
					else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							a1 = -7.3;
							a2 = 1.7;
							a3 = -0.8;
							a4 = -3.4;
							a5 = 9.4;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							a1 = -6.2;
							a2 = -2.2;
							a3 = 7.3;
							a4 = -2.9;
							a5 = 8.1;
						}
						else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							a1 = -3.8;
							a2 = -10.3;
							a3 = 7.2;
							a4 = -7;
							a5 = 9.5;
						}
					}
				}
				catch (Exception e_) {_TrueActionExceptionLog(e_);}

			}
			else if(!__result__) {
				if (__tracePradicate__)_FalseLog();
				__result__ = false;
			}
			if (__tracePradicate__) rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] { a1, a2, a3, a4, a5});
			return __result__;
		}
#endif
		/// <summary>
		/// This function calculates the b coefficients for position 1-5 for BSR.
		/// </summary>
		/// <param name="rlsdef">Used to get the b-coefficients from load case.</param>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
		private bool b_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
		{
			// Returns true exactly when rlsdef belongs to the BSR group. Unlike the a-coefficient
			// methods, most rows here also depend on which side the load case is on, through the
			// 1P/2P/1S/2S sub-checks.
			bool __result__ = false;
			bool __trace__ = rts != null && rts.ExhaustiveEvaluation; bool __tracePradicate__ = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace); if (__tracePradicate__) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment});
			b1 = 0;
			b2 = 0;
			b3 = 0;
			b4 = 0;
			b5 = 0;

			// This flag is set before the gate and so is true even for a rejected load case.
			ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = true;

			// This is only the group gate. If a BSR load case passes none of the four side
			// sub-checks, only the Plus_Half Upper row can apply, and every other position returns
			// true with zeros.
			__result__ = IsLoadCaseBSR_OK(rlsdef);

			if (__result__)
			{if (__tracePradicate__) _TrueLog();
				try
				{
					// Any assessment type other than these two returns true with all five
					// coefficients zero.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate_Strength_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// The Plus_Half Upper row does not test the side, so it applies to
							// every accepted BSR load case.
							b1 = -0.4;
							b2 = -6.5;
							b3 = 7.6;
							b4 = -3.7;
							b5 = 2.2;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							// Because && binds tighter than ||, this condition reads as (P-side
							// and Zero_Upper) or (S-side and Zero_Lower). The Upper and Lower
							// positions swap between the two sides. For example, a 1S load case at
							// Zero_Lower gets b1 = 12.4 and b5 = 18.2, the same values a 1P load
							// case gets at Zero_Upper.
							b1 = 12.4; b2 = -84.4; b3 = 55.9; b4 = -4.1; b5 = 18.2;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = 0.1; b2 = -25.4; b3 = 46.5; b4 = -6.4; b5 = 14.5;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							// This is the mirror of the previous row: Plus_1 Lower on the P side
							// pairs with Plus_1 Upper on the S side.
							b1 = 1.9; b2 = 5.8; b3 = 23.7; b4 = -5; b5 = -0.8;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							// Zero_Lower on the P side pairs with Zero_Upper on the S side.
							b1 = 15.5; b2 = 22.5; b3 = -24.3; b4 = 0.3; b5 = -20.3;
						}
					}
					else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// The fatigue rows follow the same side mirroring as the
							// ultimate-strength rows. Only the Plus_Half Upper row ignores the
							// side.
							b1 = -0.1;
							b2 = -2.1;
							b3 = 3.9;
							b4 = 3.6;
							b5 = 0.1;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							// This row applies to P-side at Zero_Upper or S-side at Zero_Lower.
							b1 = -1.1; b2 = 1.4; b3 = -0.5; b4 = -0.1; b5 = 1.3;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = -0.4; b2 = 0.6; b3 = 0.8; b4 = -0.9; b5 = 1.3;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							b1 = 0.2; b2 = 3.6; b3 = -2.7; b4 = 2.6; b5 = -2.2;
						}
						else if (	(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							b1 = -0.1; b2 = -1.3; b3 = 3; b4 = 0.4; b5 = -0.2;
						}
					}
				}
				catch (Exception e_) {_TrueActionExceptionLog(e_);}
				
			}
			else if(!__result__) {
				if (__tracePradicate__)_FalseLog();
				__result__ = false;
			}
			// The trace records the final outputs on both paths.
			if (__tracePradicate__) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"},new object[] { b1, b2, b3, b4, b5});
			return __result__;
		}
#endif
		/// <summary>
		/// This function calculates the b coefficients for position 1-5 for BSP.
		/// </summary>
		/// <param name="rlsdef">Used to get the b-coefficients from load case.</param>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.59.cs
		private bool b_coeff_OK_Sub2(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
		{
			// This method has the same contract as the BSR method, gated by IsLoadCaseBSP_OK, with
			// sides taken from the BSP sub-checks.
			bool __result__ = false;
			bool __trace__ = rts != null && rts.ExhaustiveEvaluation; bool __tracePradicate__ = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace); if (__tracePradicate__) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment});
			b1 = 0;
			b2 = 0;
			b3 = 0;
			b4 = 0;
			b5 = 0;

			// This flag is set before the gate, so it is true even for a rejected load case.
			ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = true;

			// A BSP load case that passes none of the 1P/2P/1S/2S sub-checks only gets values at
			// the Plus_Half Upper position.
			__result__ = IsLoadCaseBSP_OK(rlsdef);
			if (__result__)
			{if (__tracePradicate__) _TrueLog();
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate_Strength_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// This row applies regardless of side.
							b1 = 18.7;
							b2 = -1.6;
							b3 = 63.8;
							b4 = 0.1;
							b5 = -1.2;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							// This row applies to P-side at Zero_Upper or S-side at Zero_Lower.
							// The following rows keep the same Upper/Lower swap between sides.
							b1 = 7.4; b2 = 22.9; b3 = 1.5; b4 = 16.5; b5 = 1.5;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = -13.9; b2 = 15.6; b3 = 93.3; b4 = 10; b5 = 16;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							b1 = -3.4; b2 = -21.1; b3 = 119.8; b4 = 5.1; b5 = -0.2;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							b1 = -2.2; b2 = -24.4; b3 = 139.3; b4 = 15.8; b5 = -4.5;
						}
					}
					else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// The fatigue rows use the same side mapping as the ultimate-strength
							// rows above.
							b1 = 0.2;
							b2 = -3.9;
							b3 = 50;
							b4 = 2;
							b5 = -2.8;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							b1 = 12.3; b2 = -8.7; b3 = -50; b4 = 16.4; b5 = -16.9;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = -1.9; b2 = -2.2; b3 = 33.4; b4 = 7.5; b5 = -5.9;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							b1 = 11.3; b2 = 2.5; b3 = 28.4; b4 = 16.5; b5 = -27.7;
						}
						else if (	(IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							b1 = 18.8; b2 = -2.5; b3 = -50; b4 = 12.3; b5 = -24.1;
						}
					}
				}
				catch (Exception e_) {_TrueActionExceptionLog(e_);}

			}
			else if(!__result__) {
				if (__tracePradicate__)_FalseLog();
				__result__ = false;
			}
			if (__tracePradicate__) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"},new object[] { b1, b2, b3, b4, b5});
			return __result__;
		}
#endif
		/// <summary>
		/// This function calculates the b coefficients for position 1-5 for OST.
		/// </summary>
		/// <param name="rlsdef">Used to get the b-coefficients from load case.</param>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.59.cs
		private bool b_coeff_OK_Sub3(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
		{
			// This method has the same contract as the BSR method, gated by IsLoadCaseOST_OK, with
			// sides taken from the OST sub-checks.
			bool __result__ = false;
			bool __trace__ = rts != null && rts.ExhaustiveEvaluation; bool __tracePradicate__ = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace); if (__tracePradicate__) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment});
			b1 = 0;
			b2 = 0;
			b3 = 0;
			b4 = 0;
			b5 = 0;

			// This flag is set before the gate, so it is true even for a rejected load case.
			ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = true;

			// An OST load case that passes none of the side sub-checks only gets values at the
			// Plus_Half Upper position. Any other position returns true with zeros.
			__result__ = IsLoadCaseOST_OK(rlsdef);
			if (__result__)
			{if (__tracePradicate__) _TrueLog();
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate_Strength_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// This row applies regardless of side.
							b1 = -108.8;
							b2 = -2.6;
							b3 = 2.5;
							b4 = 1.1;
							b5 = 0.6;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							// This row applies to P-side at Zero_Upper or S-side at Zero_Lower.
							// The following rows swap Upper and Lower between sides in the same
							// way.
							b1 = -183; b2 = -3.3; b3 = -14.2; b4 = 0; b5 = 10.2;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = -13.3; b2 = 28.2; b3 = -128.5; b4 = 19.2; b5 = -35.9;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							b1 = -71.1; b2 = -0.5; b3 = -0.5; b4 = -0.3; b5 = -0.1;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							b1 = -116.3; b2 = -0.1; b3 = 0.1; b4 = 0; b5 = 0;
						}
					}
					else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_Half_at_x_L_s_Upper)
						{
							// The fatigue rows use the same side mapping as the ultimate-strength
							// rows.
							b1 = -46.7;
							b2 = 40.3;
							b3 = 18.7;
							b4 = 39.1;
							b5 = -21.3;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower)
						{
							b1 = 2.1; b2 = -14.9; b3 = -5.6; b4 = -14.3; b5 = 11.5;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower)
						{
							b1 = -50; b2 = -16.4; b3 = -14.1; b4 = -27.7; b5 = 41.2;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Lower
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Plus_1_at_x_L_s_Upper)
						{
							b1 = -11.1; b2 = -12.8; b3 = -25.6; b4 = -10.4; b5 = 26.2;
						}
						else if (	(IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Lower
									|| (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Zero_Upper)
						{
							b1 = -10.4; b2 = -11.2; b3 = -5.7; b4 = -26.8; b5 = 36.3;
						}
					}
				}
				catch (Exception e_) {_TrueActionExceptionLog(e_);}
				
			}
			else if(!__result__) {
				if (__tracePradicate__)_FalseLog();
				__result__ = false;
			}
			// The trace records the final outputs on both paths.
			if (__tracePradicate__) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"},new object[] { b1, b2, b3, b4, b5});
			return __result__;
		}
#endif
	}
}
