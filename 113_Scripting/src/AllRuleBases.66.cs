/*
 * Six private predicates of the partial class AllRuleBases each test whether a load scenario
 * belongs to one family of load cases and, when it does, pick five pressure coefficients from a
 * fixed table keyed by assessment type and coefficient position. Every predicate follows the same
 * order: zero the outputs, set an executed flag, ask the family test for the boolean result, then
 * run the table lookup only when that result is true. Tracing goes to rts only at Debug service
 * level: entry, the true or false branch, and exit with the five coefficients. An exception inside
 * the lookup is passed to _TrueActionExceptionLog and does not change the returned result.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using System.Runtime.CompilerServices;

namespace Scripting
{
	public partial class AllRuleBases
	{
/// <summary>
/// Returns the result of IsLoadCaseBSR_OK and, on true, fills c1 to c5 for the ultimate strength or
/// combined assessment. Within an assessment, BOW is checked first and is independent of the case's
/// side. The side rows depend on whether the position lies on the same side as the load case (1P/2P
/// versus 1S/2S) or on the opposite side. A true result with all-zero outputs means the family
/// matched but no table row applied, for example a BSR scenario that satisfies none of the 1P, 2P,
/// 1S or 2S tests and has a non-BOW position.
/// </summary>
private bool c_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
// All rts calls are gated by this flag, so a null rts or a non-Debug service level skips tracing
// entirely and never dereferences rts.
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	// The name array lines up by index with the values that follow it, so adding a parameter to
	// the trace means extending both.
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
// Out parameters must be assigned on every path. Zero is therefore what callers receive when the
// family test fails, when the assessment is neither of the two handled types, or when no position
// row matches.
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// The flag is set before the family test, so it records that the predicate ran even when it
// returns false.
ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = true;
// The returned boolean comes only from this family test. The coefficient lookup below never
// changes it.
result = IsLoadCaseBSR_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		// A BOW position takes this row for any BSR scenario, whatever its P or S variant.
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			c1	= 15.8	 ;
			c2	= 30.2	 ;
			c3	= -55.3	 ;
			c4	= 0	 ;
			c5	= -16.8	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			// Reached when the case side matches the position side. Because && binds tighter than
			// ||, the condition reads (1P or 2P and SIDE_P) or (1S or 2S and SIDE_S). For example,
			// a 2S scenario at SIDE_S yields c1 = -22.9 with the other four left at zero.
			c1	= -22.9	 ;
			c2	= 0	 ;
			c3	= 0	 ;
			c4	= 0	 ;
			c5	= 0	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			// Same-side test as above, applied to the aft side positions: a P case at AFTSIDE_P or
			// an S case at AFTSIDE_S.
			c1	= -23.3	 ;
			c2	= 0	 ;
			c3	= 0	 ;
			c4	= 0	 ;
			c5	= 0	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			// Opposite-side aft row. A P case at AFTSIDE_S or an S case at AFTSIDE_P lands here,
			// because the same-side pairs were already taken by the previous branch.
			c1	= -8.2	 ;
			c2	= 23.3	 ;
			c3	= -5.9	 ;
			c4	= 6.1	 ;
			c5	= 1.2	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			// Opposite-side row for SIDE positions. A 1P scenario at SIDE_S gives c1 = 5.6, c2 =
			// 29.2, c3 = -64.1, c4 = -7.9 and c5 = -1.4.
			c1	= 5.6	 ;
			c2	= 29.2	 ;
			c3	= -64.1	 ;
			c4	= -7.9	 ;
			c5	= -1.4	 ;
		}
	}
	else if (assessment == AssessmentType.BUCKLING__OR__ULTIMATE__COMBINED__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			// The combined assessment repeats the branch order used for ultimate strength, with
			// its own values.
			c1	= -0.7	 ;
			c2	= -2.5	 ;
			c3	= 3.7	 ;
			c4	= 3.2	 ;
			c5	= 1.1	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			c1	= 0.1	 ;
			c2	= -0.1	 ;
			c3	= 0.4	 ;
			c4	= 0.4	 ;
			c5	= -0.6	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 0	 ;
			c2	= 0.2	 ;
			c3	= -1.6	 ;
			c4	= -0.1	 ;
			c5	= 0.1	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= -1.6	 ;
			c2	= -4.8	 ;
			c3	= 6.5	 ;
			c4	= -2.4	 ;
			c5	= 3.9	 ;
		}
		else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			c1	= -0.2	 ;
			c2	= -0.1	 ;
			c3	= 1.1	 ;
			c4	= 0.1	 ;
			c5	= 0	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		// The exception is handed off and not rethrown, so the method still returns true. Any
		// coefficients assigned before the throw are kept, and the rest stay at zero.
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	// False path: the scenario is not in the BSR family, so the outputs remain zero.
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	// The exit trace runs after both branches, so every EnterPredicate above is matched by one
	// ExitPredicate carrying the final coefficients.
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
return result;
}
/// <summary>
/// Same flow as the BSR predicate, but for the family accepted by IsLoadCaseBSP_OK, using its 1P,
/// 2P, 1S and 2S variant tests and a separate coefficient table. Same-side and opposite-side rows
/// are again distinguished for both the SIDE and AFTSIDE positions.
/// </summary>
private bool c_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// Set before the family test, so the flag is true after any call to this predicate.
ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = true;
result = IsLoadCaseBSP_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			c1	= 12.4	 ;
			c2	= 21.7	 ;
			c3	= -8.1	 ;
			c4	= -1.7	 ;
			c5	= 10.3	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			// Same-side SIDE row. For example, a 1P scenario at SIDE_P in the ultimate strength
			// assessment gives c1 = 72.8 and c2 = 34.4.
			c1	= 72.8	 ;
			c2	= 34.4	 ;
			c3	= -32.9	 ;
			c4	= 5.6	 ;
			c5	= -1.1	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= -18.4	 ;
			c2	= -28.6	 ;
			c3	= 31.9	 ;
			c4	= -11.6	 ;
			c5	= 7.3	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= -10.9	 ;
			c2	= -1.1	 ;
			c3	= 53.3	 ;
			c4	= 9.3	 ;
			c5	= 1.7	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			// Opposite-side SIDE row for ultimate strength: only c1 is nonzero, at -3.1.
			c1	= -3.1	 ;
			c2	= 0	 ;
			c3	= 0	 ;
			c4	= 0	 ;
			c5	= 0	 ;
		}
	}
	else if (assessment == AssessmentType.BUCKLING__OR__ULTIMATE__COMBINED__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			c1	= -2.1	 ;
			c2	= -2.5	 ;
			c3	= 41.4	 ;
			c4	= 2.6	 ;
			c5	= 0.1	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			c1	= 7.2	 ;
			c2	= 18	 ;
			c3	= 14.3	 ;
			c4	= -1.2	 ;
			c5	= 11.8	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 5.3	 ;
			c2	= 20.4	 ;
			c3	= -50	 ;
			c4	= 0.7	 ;
			c5	= -4.3	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= 8.6	 ;
			c2	= -0.7	 ;
			c3	= -50	 ;
			c4	= 8.4	 ;
			c5	= -13.7	 ;
		}
		else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			c1	= 6.3	 ;
			c2	= -8.9	 ;
			c3	= -45.3	 ;
			c4	= -6.7	 ;
			c5	= 6	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		// The result stays true after an exception, and the coefficients keep whatever was
		// assigned before it.
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	// Logs the final c1 to c5, including the zeros left on the false path.
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
return result;
}
/// <summary>
/// OST counterpart of the same predicate, driven by IsLoadCaseOST_OK and the OST 1P, 2P, 1S and 2S
/// variant tests. It covers both assessment types with the same five-branch order: BOW, same-side
/// SIDE, same-side AFTSIDE, opposite-side AFTSIDE, then opposite-side SIDE.
/// </summary>
private bool c_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// Marks the OST predicate as executed whether or not the scenario passes the family test.
ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = true;
result = IsLoadCaseOST_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			c1	= 29.1	 ;
			c2	= -12.9	 ;
			c3	= 24.2	 ;
			c4	= -15.9	 ;
			c5	= 32.2	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			c1	= 22.5	 ;
			c2	= 85.1	 ;
			c3	= -34.4	 ;
			c4	= 28.9	 ;
			c5	= -40.1	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			// A P case at AFTSIDE_P or an S case at AFTSIDE_S takes this row. The mirrored pairing
			// falls through to the next branch.
			c1	= 9.7	 ;
			c2	= 14	 ;
			c3	= -9.3	 ;
			c4	= -11.6	 ;
			c5	= 7.4	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= 14.3	 ;
			c2	= -11.7	 ;
			c3	= 36	 ;
			c4	= -16.5	 ;
			c5	= 26.7	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			c1	= 37.8	 ;
			c2	= -13.7	 ;
			c3	= 2.6	 ;
			c4	= -15.8	 ;
			c5	= 26.7	 ;
		}
	}
	else if (assessment == AssessmentType.BUCKLING__OR__ULTIMATE__COMBINED__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			// The BOW row for the combined assessment holds the largest magnitudes in this table,
			// for example c4 = -50.
			c1	= 21.6	 ;
			c2	= -30.6	 ;
			c3	= -0.4	 ;
			c4	= -50	 ;
			c5	= 40.7	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			c1	= -1.3	 ;
			c2	= 11.8	 ;
			c3	= -0.8	 ;
			c4	= 3	 ;
			c5	= -0.4	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= -3.1	 ;
			c2	= 9.7	 ;
			c3	= -25.1	 ;
			c4	= -2.8	 ;
			c5	= 9.5	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= -10.8	 ;
			c2	= 13.9	 ;
			c3	= 2.7	 ;
			c4	= 16.7	 ;
			c5	= -1.4	 ;
		}
		else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			c1	= 1.2	 ;
			c2	= -3.7	 ;
			c3	= -1.2	 ;
			c4	= -1	 ;
			c5	= 0.1	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		// A swallowed exception leaves result true, so callers cannot tell a failed lookup from an
		// unmatched row.
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
return result;
}
/// <summary>
/// OSA counterpart, driven by IsLoadCaseOSA_OK. Only the ultimate strength assessment has a table
/// here. A combined assessment on an OSA scenario therefore returns true with all five coefficients
/// at zero.
/// </summary>
private bool c_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// Marks the OSA predicate as executed before the family test decides the result.
ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = true;
result = IsLoadCaseOSA_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.BOW )
		{
			c1	= 11.8	 ;
			c2	= 12.3	 ;
			c3	= -64.1	 ;
			c4	= 6.7	 ;
			c5	= -1.4	 ;
		}
		else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			c1	= 11.3	 ;
			c2	= -40.4	 ;
			c3	= 58.3	 ;
			c4	= 13.8	 ;
			c5	= -9.5	 ;
		}
		else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 12.7	 ;
			c2	= -13.5	 ;
			c3	= -16	 ;
			c4	= 1.5	 ;
			c5	= -6.7	 ;
		}
		else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_S || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFTSIDE_P)
		{
			c1	= 20.5	 ;
			c2	= 0.2	 ;
			c3	= 0.7	 ;
			c4	= 0.4	 ;
			c5	= -0.1	 ;
		}
		else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_S || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_P)
		{
			// Opposite-side SIDE row: a 1P or 2P case at SIDE_S, or a 1S or 2S case at SIDE_P,
			// gives c1 = -59.3 and c4 = -20.9.
			c1	= -59.3	 ;
			c2	= 6.8	 ;
			c3	= 0.3	 ;
			c4	= -20.9	 ;
			c5	= 20.1	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
// The boolean depends only on IsLoadCaseOSA_OK, not on whether a coefficient row was found.
return result;
}
/// <summary>
/// HSA counterpart, driven by IsLoadCaseHSA_OK. This table ignores the P or S variant of the load
/// case: port and starboard positions share one row each. BOW is tested last rather than first.
/// Only the ultimate strength assessment is filled in, so a combined assessment returns true with
/// zeros.
/// </summary>
private bool c_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// Marks the HSA predicate as executed regardless of the outcome.
ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = true;
result = IsLoadCaseHSA_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.SIDE_P || posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			// SIDE_P and SIDE_S both receive these values, so no variant test of the scenario is
			// needed here.
			c1	= 8.6	 ;
			c2	= -0.3	 ;
			c3	= -41.3	 ;
			c4	= -0.8	 ;
			c5	= 9.1	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 12.5	 ;
			c2	= 3.3	 ;
			c3	= -57.4	 ;
			c4	= -5.7	 ;
			c5	= 6.8	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.BOW)
		{
			// BOW is checked after the side rows. Since each branch compares posEnum against
			// different values, the order does not change which row is chosen.
			c1	= 2.6	 ;
			c2	= 5.5	 ;
			c3	= -22.3	 ;
			c4	= -3	 ;
			c5	= 23.1	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		// After an exception the result stays true and unassigned coefficients remain zero.
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
return result;
}
/// <summary>
/// FSM counterpart, driven by IsLoadCaseFSM_OK. Like the HSA predicate, it uses one row per
/// position pair without checking the case's side. Unlike it, it has tables for both the ultimate
/// strength and the combined assessment.
/// </summary>
private bool c_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
	{
bool result = false;
bool bLevel1 = rts != null && rts.ExhaustiveEvaluation;
bool bLevel2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
if(bLevel2)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, posEnum, rlsdef, assessment);
}
c1 = 0;
c2 = 0;
c3 = 0;
c4 = 0;
c5 = 0;

// Marks the FSM predicate as executed before the family test.
ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = true;
result = IsLoadCaseFSM_OK(rlsdef);
if(result)
{
	if(bLevel2)
	{
		_TrueLog();
	}
	try
	{
		#region User script
	if(assessment == AssessmentType.ULTIMATE__STRENGTH__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.SIDE_P || posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			// For ultimate strength, either SIDE position yields c1 = 9.7, c2 = -7.5, c3 = 21.6,
			// c4 = 4.5 and c5 = -5.9.
			c1	= 9.7	 ;
			c2	= -7.5	 ;
			c3	= 21.6	 ;
			c4	= 4.5	 ;
			c5	= -5.9	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 8.3	 ;
			c2	= 0.4	 ;
			c3	= -3	 ;
			c4	= 5.3	 ;
			c5	= -6.8	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.BOW)
		{
			c1	= 2.6	 ;
			c2	= 16	 ;
			c3	= -17.4	 ;
			c4	= 15.5	 ;
			c5	= -9.9	 ;
		}
	}
	else if (assessment == AssessmentType.BUCKLING__OR__ULTIMATE__COMBINED__ASSESSMENT)
	{
		if(posEnum == PressureCoefficientPositionEnum.SIDE_P || posEnum == PressureCoefficientPositionEnum.SIDE_S)
		{
			// The combined assessment uses the same position grouping as ultimate strength, with
			// its own smaller values.
			c1	= 4.5	 ;
			c2	= 2.3	 ;
			c3	= 13	 ;
			c4	= -0.1	 ;
			c5	= -4.4	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.AFTSIDE_P || posEnum == PressureCoefficientPositionEnum.AFTSIDE_S)
		{
			c1	= 3.9	 ;
			c2	= 3.6	 ;
			c3	= 1.5	 ;
			c4	= 1.1	 ;
			c5	= -4.7	 ;
		}
		else if (posEnum == PressureCoefficientPositionEnum.BOW)
		{
			c1	= -2.4	 ;
			c2	= -4.1	 ;
			c3	= 0.6	 ;
			c4	= -1.6	 ;
			c5	= 3.5	 ;
		}
	}
		 #endregion
	}
	catch(Exception e)
	{
		// The exception is handed to _TrueActionExceptionLog, and the method still reports true.
		_TrueActionExceptionLog(e);
	}
}
else if(!result)
{
	if(bLevel2)
	{
		_FalseLog();
	}
	result = false;
}
if(bLevel2)
{
	// Closes the trace opened at entry with the coefficients returned to the caller.
	rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, c1, c2, c3, c4, c5);
}
return result;
}
	}
}
