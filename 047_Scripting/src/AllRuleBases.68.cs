namespace Scripting {
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using System;

public partial class AllRuleBases
{
/// <summary>
/// Picks the five e coefficients for the HSM scenario by assessment approach and hull position.
/// Upper and lower deck share one row, and the two bilges share another. An unmatched approach or
/// position leaves all five at 0 but still returns true.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool e_coeff_OK_Sub7(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	// Tracing runs only when a runtime exists and its service level is Trace. With no runtime, no
	// trace calls are made.
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 // The parameter names and values are recorded in the same order so the trace can pair them.
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment});
	 }
	// C# needs every out value assigned on every path. These zeros are also what the caller
	// receives when the scenario does not match.
	e1 = 0d;
	e2 = 0d;
	e3 = 0d;
	e4 = 0d;
	e5 = 0d;
	// The executed flag is set before the scenario check, so it records that the rule was tried,
	// not that it matched.
	ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = true;
	// Only the HSM scenario is handled here. Any other scenario returns false with all
	// coefficients at 0.
	b__rv = IsLoadCaseHSM_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SimplifiedFatigueAssessmentApproach)
			{
			// Simplified-approach table. Each row holds e1 to e5 for one position group.
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				e1 = 0.09;
				e2 = 0.51;
				e3 = 3.26;
				e4 = -0.25;
				e5 = 1.11;
				}
			else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				e1 = 0.02;
				e2 = 0.86;
				e3 = 3.4;
				e4 = -0.07;
				e5 = 0.99;
				}
			else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				e1 = -0.25;
				e2 = -0.97;
				e3 = 2.04;
				e4 = 0.35;
				e5 = 1.62;
				}
			}
		else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DirectCalculationApproach)
			{
			// Direct-calculation table. It uses the same position groups with different values.
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				e1 = -0.387;
				e2 = 0.383;
				e3 = 5.565;
				e4 = -0.35;
				e5 = 1.756;
				}
			else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				e1 = -1.03;
				e2 = 4.153;
				e3 = 0.705;
				e4 = 0.241;
				e5 = 1.594;
				}
			else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				e1 = -1.388;
				e2 = 5.592;
				e3 = -3.324;
				e4 = 1.128;
				e5 = 1.34;
				}
			}
	}
	catch (Exception e__Exception)
	{
		// Any exception is logged and swallowed. The method still returns true, with the outputs
		// holding whatever was assigned before the throw.
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 // Exit is logged on both the true and false paths, so every traced EnterPredicate gets a
	 // matching ExitPredicate.
	 rts.ExitPredicate(new string[]{"e1", "e2", "e3", "e4", "e5"}, new object[]{e1, e2, e3, e4, e5});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives the reference length Lref for the BSR scenario. L, g and Tr must all be obtained,
/// otherwise the method returns false with Lref 0.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	// Lref starts at 0, which is the value returned whenever the scenario or an input check fails.
	Lref = 0d;
	double L = 0;
	double g = 0;
	double Tr = 0;
	ExternalPressure_Coefficients_Lref_OKBSR_Executed = true;
	// The && chain stops at the first failure, so later out values keep their initial 0. They are
	// used only when every check succeeded.
	b__rv = IsLoadCaseBSR_OK(rlsdef) && L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// Tr is capped at 30 before being squared. For example, L = 300, g = 9.81 and Tr = 20 give
		// 2530 × 300 / (9.81 × 400) ≈ 193.4. Tr = 40 is treated as 30, giving ≈ 86.0.
		Tr = Math.Min(Tr, 30.0);
		// Double division does not throw. A g or Tr of 0 gives infinity or NaN here, which the
		// catch below does not see.
		Lref = 2530.0 * (L / (g * Math.Pow(Tr, 2)));
	}
	catch (Exception e__Exception)
	{
		// An exception thrown during the computation is logged. The method still returns true, and
		// Lref may still be 0.
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives Lref for the BSP scenario. The draught comes from rlsdef.Tlc, not from Tr_OK.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	Lref = 0d;
	double L = 0;
	ExternalPressure_Coefficients_Lref_OKBSP_Executed = true;
	b__rv = IsLoadCaseBSP_OK(rlsdef) && L_OK(shipHM, out L);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// For example, L = 300 and Tlc = 15 give 302 × 20^0.4 ≈ 302 × 3.314 ≈ 1001.
		Lref = 302.0 * Math.Pow(L / rlsdef.Tlc, 0.4);
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives Lref for the OST scenario. It has the same shape as the BSP rule but a different factor
/// and exponent.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	Lref = 0d;
	double L = 0;
	ExternalPressure_Coefficients_Lref_OKOST_Executed = true;
	b__rv = IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out L);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// For example, L = 300 and Tlc = 15 give 375 × 20^0.3 ≈ 375 × 2.456 ≈ 921.
		Lref = 375.0 * Math.Pow(L / rlsdef.Tlc, 0.3);
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives Lref for the OSA scenario from the length-to-breadth ratio. Both L and B must be obtained.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	Lref = 0d;
	double L = 0;
	double B = 0;
	ExternalPressure_Coefficients_Lref_OKOSA_Executed = true;
	b__rv = IsLoadCaseOSA_OK(rlsdef) && L_OK(shipHM, out L) && B_OK(shipHM, out B);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// For example, L = 300 and B = 50 give 132 × 6^0.8 ≈ 132 × 4.193 ≈ 553.
		Lref = 132.0 * Math.Pow(L / B, 0.8);
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// The HSA scenario uses a fixed Lref that does not depend on the ship.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	Lref = 0d;
	ExternalPressure_Coefficients_Lref_OKHSA_Executed = true;
	b__rv = IsLoadCaseHSA_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		Lref = 522.0;
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives Lref for the HSM and FSM scenarios from the scenario's waterplane coefficient. Either
/// scenario qualifies, but Cwp must also be obtained.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool Lref_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
	 }
	Lref = 0d;
	double Cwp = 0;
	ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = true;
	// If neither HSM nor FSM matches, Cwp_LC_OK is not called and Cwp stays 0.
	b__rv = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && Cwp_LC_OK(shipHM, rlsdef, out Cwp);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// The negative exponent makes Lref grow as Cwp shrinks. For example, Cwp = 0.8 gives 358 ×
		// 0.8^-1.3 ≈ 358 × 1.337 ≈ 479. Math.Pow returns infinity for Cwp = 0.
		Lref = 358.0 * Math.Pow(Cwp, -1.3);
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"Lref"}, new object[]{Lref});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives F for the OST scenario. It returns true for any OST scenario, even when no position branch
/// matches (for example, an OST case that is none of 1P, 2P, 1S or 2S). In that case F stays 0.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
private bool f_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment});
	 }
	F = 0d;
	ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = true;
	b__rv = IsLoadCaseOST_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SimplifiedFatigueAssessmentApproach)
			{
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				// AtKeel sits on the centreline, so it takes one value whatever the port or
				// starboard variant of the scenario.
				F = 7.528;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				// && binds tighter than ||, so this reads as (port case at lower deck) or
				// (starboard case at upper deck). The table is mirrored: a starboard case at one
				// side takes the port case's value at the opposite side. The later bilge and deck
				// branches follow the same pattern.
				F = 72.176;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				F = 4.143;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge)
				{
				F = 2.624;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck)
				{
				F = 9.557;
				}
			}
		else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DirectCalculationApproach)
			{
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				F = 1.646;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				F = 0.299;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				F = 19.607;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge)
				{
				// Direct-calculation F values can be negative, unlike the simplified ones, so
				// callers must not treat F as a magnitude.
				F = -0.496;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck)
				{
				F = -1.043;
				}
			}
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"F"}, new object[]{F});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives F for the OSA scenario. Only the simplified approach has values. Under
/// DirectCalculationApproach, F stays 0 and the method still returns true.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
private bool f_coeff_OK_Sub2(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment});
	 }
	F = 0d;
	ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = true;
	b__rv = IsLoadCaseOSA_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// Under the simplified approach, a position that matches no branch leaves F at 0.
		if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SimplifiedFatigueAssessmentApproach)
			{
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				F = 8.656;
				}
			else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				F = 2.758;
				}
			else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				F = 1.874;
				}
			else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge)
				{
				F = 1.408;
				}
			else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck)
				{
				// This value is far larger than the other entries in the same table. It is used as
				// it stands.
				F = 1.08;
				}
			}
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"F"}, new object[]{F});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Covers the scenarios whose F is zero under both approaches. Returning true tells the caller the
/// scenario was matched, so a 0 here is a real table value and not a miss.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
private bool f_coeff_OK_Sub3(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment});
	 }
	F = 0d;
	ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
	// Any one of the five scenarios is enough, and the checks stop at the first that matches.
	b__rv = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		// Both approaches give 0. The branches are kept so the table has an entry for each
		// approach.
		if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SimplifiedFatigueAssessmentApproach)
			{
			F = 0d;
			}
		else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DirectCalculationApproach)
			{
			F = 0d;
			}
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"F"}, new object[]{F});
	 }
	return b__rv;
}
#endif
/// <summary>
/// Gives G for the OST scenario, using the same mirrored port and starboard layout as
/// f_coeff_OK_Sub1. Unmatched positions leave G at 0 with a true result.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
private bool g_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
{
	 var b__rv = false;
	 //predicate trace
	var __traceRuntime = rts;
	var __traceIsExhaustive = __traceRuntime?.ExhaustiveEvaluation ?? false;
	var __traceIsTrace = __traceRuntime != null && __traceRuntime.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
	 if (__traceIsTrace) {
	 rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment});
	 }
	G = 0d;
	ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = true;
	b__rv = IsLoadCaseOST_OK(rlsdef);
	 if ((b__rv))
	 {
	 	if (__traceIsTrace) { _TrueLog(); }
	try
	{
		if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SimplifiedFatigueAssessmentApproach)
			{
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				// As in the F table, AtKeel ignores the port or starboard variant.
				G = 0.214;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				// The same mirrored condition as in the F table: a port case at lower deck pairs
				// with a starboard case at upper deck.
				G = 0.963;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				G = 0.249;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge)
				{
				G = 0.367;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck)
				{
				G = 0.339;
				}
			}
		else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DirectCalculationApproach)
			{
			if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.AtKeel)
				{
				G = 1.228;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck)
				{
				G = 0.531;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge)
				{
				// Only this entry is strongly negative. Sign and size are kept exactly as given.
				G = -3.849;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtBilge || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardAtBilge)
				{
				G = 0.731;
				}
			else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.UpperDeck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.LowerDeck)
				{
				G = 0.145;
				}
			}
	}
	catch (Exception e__Exception)
	{
		_TrueActionExceptionLog(e__Exception);
	}
	}
	 else if (!(b__rv))
	 {
	 	if (__traceIsTrace) { _FalseLog(); }
	b__rv = false;
	}
	 if (__traceIsTrace) {
	 rts.ExitPredicate(new string[]{"G"}, new object[]{G});
	 }
	return b__rv;
}
#endif
}
}
