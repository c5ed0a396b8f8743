/*
 * Selects fixed pressure coefficients F, G and H for a deck position, load scenario and assessment
 * type, and computes a wave bending coefficient C_WV_0 from piecewise values along the hull. Every
 * method is a predicate. It first tests whether rlsdef belongs to the load-case family it covers
 * and returns that test as its bool. Only when the test holds does it fill its out value. The Sub
 * variants of one coefficient guard on different families: OST, OSA, or the HSM/FSM/HSA/BSP/BSR
 * group. At Debug service level each method reports its entry arguments, the true/false outcome
 * and its exit value to rts, and every method sets a per-rule Executed flag on the partial class.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting { public partial class AllRuleBases {

/// <summary>
/// Returns true only when rlsdef is an OSA load case, and then sets F from a fixed table keyed by
/// posEnum and the OSA side subtype. Only the General assessment has entries here, so any other
/// assessment returns true with F left at 0.
/// </summary>
private bool f_coeff_OK_Sub2(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
// The null-conditional makes actionDebug false when rts is null, so the later rts calls in this
// method run only with a non-null rts.
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            // Names and values are passed as parallel arrays in the same order, so both arrays
            // must change together if a parameter is added.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
// The out value must be assigned on every path. Starting it at 0 means a failed guard, a table
// miss or a swallowed exception all leave F at 0.
F = default(double);
// The flag is set before the guard is evaluated, so it records that this rule was reached even
// when the method then returns false.
this.ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = true;
// This guard alone becomes the return value. The table below can change F but never the bool
// result.
retVal =  IsLoadCaseOSA_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		// Because && binds tighter than ||, each row reads as (1P or 2P at a portside-named
		// position) or (1S or 2S at a mirrored position). For example, OSA 1P at MidDeck1Portside
		// and OSA 1S at MidDeck2Starboard both give 2.758, and 1P at MidDeck4Starboard pairs with
		// 1S at MidDeck3Portside at 1.408.
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // SlammingForce is tested before any subtype check, so it gives 8.656 for
                    // every OSA case. An OSA case that is none of 1P, 2P, 1S or 2S at a mid-deck
                    // position falls through every row, and F stays 0 while the method still
                    // returns true.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        F = 8.656;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        F = 2.758;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        F = 1.874;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        F = 1.408;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        F = 1.08;
                }
	}
	catch(System.Exception actionException)
	{
		// An exception thrown inside the table is logged and not rethrown. retVal stays true and F
		// keeps whatever was last assigned, normally 0.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				// Only the output is reported on exit. This runs after either guard outcome, so
				// every Debug entry above is paired with an exit.
				rts.ExitPredicate(new string[] { nameof(F) }, new object[] { F });
			}
			return retVal;
		}

/// <summary>
/// Guards on the HSM, FSM, HSA, BSP and BSR families together. Every case in that group gives F =
/// 0, so the bool result is what distinguishes this group.
/// </summary>
private bool f_coeff_OK_Sub3(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
F = default(double);
this.ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
// The || chain stops at the first family helper that returns true, so the remaining helpers are
// not called for that scenario.
retVal =  IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		// Both assessment branches write the same 0 that F already holds from its default, so for
		// this group F is 0 for any assessment value.
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    F = 0.0;
                }
                else if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.CompleteBucklingPanel)
                {
                    F = 0.0;
                }
	}
	catch(System.Exception actionException)
	{
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(F) }, new object[] { F });
			}
			return retVal;
		}

/// <summary>
/// Returns true only for OST load cases and fills G from separate tables for the General and
/// CompleteBucklingPanel assessments. Any other assessment returns true with G at 0.
/// </summary>
private bool g_coeff_OK_Sub1(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
G = default(double);
// This flag is distinct from the OSA and grouped-case flags for G, so each Sub variant records its
// own execution.
this.ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = true;
retVal =  IsLoadCaseOST_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		// The General table for OST uses the same mirrored portside/starboard pairing as the other
		// tables. For example, OST 2P at MidDeck3Portside and OST 2S at MidDeck4Starboard both
		// give 0.249.
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // SlammingForce is matched before the subtype checks, so any OST case at that
                    // position takes this row regardless of its side subtype.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        G = 0.214;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        G = 0.963;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        G = 0.249;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        G = 0.367;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        G = 0.339;
                }
                else if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.CompleteBucklingPanel)
                {
                    // CompleteBucklingPanel has its own value set for the same positions,
                    // including a negative entry. OST 1P at MidDeck3Portside gives -3.849 here
                    // against 0.249 under General.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        G = 1.228;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        G = 0.531;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        G = -3.849;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        G = 0.731;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        G = 0.145;
                }
	}
	catch(System.Exception actionException)
	{
		// A failing subtype helper leaves G at the last value written. The guard result already
		// chosen is returned unchanged.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(G) }, new object[] { G });
			}
			return retVal;
		}

/// <summary>
/// Returns true only for OSA load cases. Only the General assessment has a table, so
/// CompleteBucklingPanel and other assessments return true with G at 0.
/// </summary>
private bool g_coeff_OK_Sub2(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
G = default(double);
this.ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = true;
retVal =  IsLoadCaseOSA_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // The first two mid-deck rows both give 0.296. OSA 1P at MidDeck1Portside and
                    // OSA 2P at MidDeck3Portside therefore yield the same G, while 1P at
                    // MidDeck2Starboard gives 0.837.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        G = 0.231;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        G = 0.296;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        G = 0.296;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        G = 0.264;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        G = 0.837;
                }
	}
	catch(System.Exception actionException)
	{
		// An exception is logged and swallowed here as in the other variants, and the method still
		// returns the guard result.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(G) }, new object[] { G });
			}
			return retVal;
		}

/// <summary>
/// Returns true for the HSM/FSM/HSA/BSP/BSR group and sets G to 0 for both assessment kinds.
/// </summary>
private bool g_coeff_OK_Sub3(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
G = default(double);
this.ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
// The F, G and H Sub3 methods all use this same five-family guard, so the three coefficients cover
// identical load cases in this group.
retVal =  IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // Both branches write the value G already has from its default, so the outcome
                    // does not depend on assessment.
                    G = 0.0;
                }
                else if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.CompleteBucklingPanel)
                {
                    G = 0.0;
                }
	}
	catch(System.Exception actionException)
	{
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(G) }, new object[] { G });
			}
			return retVal;
		}

/// <summary>
/// Returns true only for OST load cases and fills H from General and CompleteBucklingPanel tables
/// keyed by position and OST side subtype.
/// </summary>
private bool h_coeff_OK_Sub1(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double H)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
H = default(double);
// This flag is set on entry, before IsLoadCaseOST_OK is checked, like the flags in the other
// coefficient methods.
this.ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = true;
retVal =  IsLoadCaseOST_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                // Under General, OST 1P at MidDeck1Portside and OST 1S at MidDeck2Starboard both
                // give 1.973. SlammingForce gives 0.958 for every OST case.
                if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        H = 0.958;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        H = 1.973;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        H = 0.641;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        H = 0.708;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        H = 0.869;
                }
                else if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.CompleteBucklingPanel)
                {
                    // This table has two negative entries. OST 1P at MidDeck1Portside gives -0.024
                    // and at MidDeck3Portside gives -2.451, so callers must accept H below zero.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        H = 0.983;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        H = -0.024;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        H = -2.451;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        H = 0.597;
                    else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        H = 0.61;
                }
	}
	catch(System.Exception actionException)
	{
		// The exception is logged and the guard result is still returned, so the bool result on
		// its own does not show that H was set.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(H) }, new object[] { H });
			}
			return retVal;
		}

/// <summary>
/// Returns true only for OSA load cases and fills H from a General-only table. Other assessments
/// return true with H at 0.
/// </summary>
private bool h_coeff_OK_Sub2(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double H)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
H = default(double);
this.ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = true;
retVal =  IsLoadCaseOSA_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // OSA 2S at MidDeck1Portside matches the last row and gives 1.718. The same
                    // subtype at MidDeck2Starboard matches the first mid-deck row and gives 0.579.
                    if(posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.SlammingForce)
                        H = 0.851;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard)
                        H = 0.579;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard)
                        H = 0.578;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck4Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck3Portside)
                        H = 0.661;
                    else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside)
                        H = 1.718;
                }
	}
	catch(System.Exception actionException)
	{
		// An exception from a subtype helper is logged, not rethrown, and the method still returns
		// true.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(H) }, new object[] { H });
			}
			return retVal;
		}

/// <summary>
/// Unlike the F and G group variants, H is 1.0 for the HSM/FSM/HSA/BSP/BSR group under both
/// assessments. Any other assessment value still leaves H at its default of 0.
/// </summary>
private bool h_coeff_OK_Sub3(global::RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double H)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(posEnum), nameof(rlsdef), nameof(assessment) }, new object[] { posEnum, rlsdef, assessment });
}
H = default(double);
this.ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
retVal =  IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
		if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // Both branches write 1.0, so General and CompleteBucklingPanel cannot give
                    // different H values for this group.
                    H = 1.0;
                }
                else if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.CompleteBucklingPanel)
                {
                    H = 1.0;
                }
	}
	catch(System.Exception actionException)
	{
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				rts.ExitPredicate(new string[] { nameof(H) }, new object[] { H });
			}
			return retVal;
		}

/// <summary>
/// Computes C_WV_0 for OSA load cases at a position along the hull. It first obtains a normalised
/// station xPrime_vwbm plus the factors fTL_LC and Cb_LC from helper predicates. It then picks the
/// tabulated segment that brackets the station and passes its end points to InterpolateValue_OK.
/// </summary>
private bool C_WV_0_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
{
bool retVal = false;
bool basicDebug = rts != null && rts.ExhaustiveEvaluation;
bool actionDebug = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
if (actionDebug)
{
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { nameof(shipHM), nameof(x_distAP), nameof(rlsdef), nameof(assessment), nameof(sagHog), nameof(calcAtxPrimeHalf) }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
}
C_WV_0 = default(double);
// These locals receive the helper outputs and the bracketing segment (x1, y1) to (x2, y2). They
// start at 0 so that paths not reaching the table still hold defined values.
double xPrime_vwbm = default(double);
double fTL_LC = default(double);
double Cb_LC = default(double);
double x1 = default(double);
double y1 = default(double);
double x2 = default(double);
double y2 = default(double);
// The flag is set on entry, so it is true even when one of the helper predicates below fails.
this.LoadCalculationFactors_C_WV_0_OKOSA_Executed = true;
// The && chain short-circuits. If the load case is not OSA, no helper runs. If xPrime_vwbm_OK
// fails, fTL_LC_OK and Cb_LC_OK are skipped. In either case C_WV_0 stays 0 and the method returns
// false.
retVal =  IsLoadCaseOSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
if (retVal)
{
	if (actionDebug)
	{
		this._TrueLog();
	}
	try
	{
	        // When calcAtxPrimeHalf is set, the station from xPrime_vwbm_OK is discarded. The
	        // value is then taken at 0.5, which falls in the 0.4 to 0.5 segment below, with x2 =
	        // 0.5 and y2 = 1.17 - 9.6*fTL_LC - 0.6*Cb_LC.
	        if(calcAtxPrimeHalf)
                xPrime_vwbm = 0.5;
        
                // Only General builds a segment. For any other assessment, x1, x2, y1 and y2 all
                // stay 0, and those zeros are what InterpolateValue_OK receives.
                if(assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.General)
                {
                    // Stations at or below 0 get a flat span whose two ends carry the 0.0 station
                    // value. For xPrime_vwbm = -0.05, x1 = -0.05, x2 = 0, and y1 = y2 = 1.36 -
                    // 4.9*fTL_LC - 0.3*Cb_LC.
                    if(xPrime_vwbm <= 0.0)
                    {
                        x1 = xPrime_vwbm;
                        y1 = (1.36 - 4.9*fTL_LC - 0.3*Cb_LC);
                        x2 = 0.0;
                        y2 = y1;
                    }
                    else if(xPrime_vwbm <= 0.1)
                    {
                        x1 = 0.0;
                        y1 = (1.36 - 4.9*fTL_LC - 0.3*Cb_LC);
                        x2 = 0.1;
                        y2 = (1.66 - 26.8*fTL_LC + 0.3*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.2)
                    {
                        x1 = 0.1;
                        y1 = (1.66 - 26.8*fTL_LC + 0.3*Cb_LC);
                        x2 = 0.2;
                        y2 = (2.53 - 12.7*fTL_LC - 2.1*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.3)
                    {
                        x1 = 0.2;
                        y1 = (2.53 - 12.7*fTL_LC - 2.1*Cb_LC);
                        x2 = 0.3;
                        y2 = (1.83 - 11.7*fTL_LC - 1.3*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.4)
                    {
                        x1 = 0.3;
                        y1 = (1.83 - 11.7*fTL_LC - 1.3*Cb_LC);
                        x2 = 0.4;
                        y2 = (1.45 - 10.4*fTL_LC - 0.9*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.5)
                    {
                        x1 = 0.4;
                        y1 = (1.45 - 10.4*fTL_LC - 0.9*Cb_LC);
                        x2 = 0.5;
                        y2 = (1.17 - 9.6*fTL_LC - 0.6*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.6)
                    {
                        x1 = 0.5;
                        y1 = (1.17 - 9.6*fTL_LC - 0.6*Cb_LC);
                        x2 = 0.6;
                        y2 = (0.76 - 9.1*fTL_LC - 0.1*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.7)
                    {
                        x1 = 0.6;
                        y1 = (0.76 - 9.1*fTL_LC - 0.1*Cb_LC);
                        x2 = 0.7;
                        y2 = (0.54 - 8.4*fTL_LC + 0.1*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.8)
                    {
                        // From 0.7 onward the Cb_LC terms turn positive and the constant terms go
                        // negative. At Cb_LC = 0.8 and fTL_LC = 0.05, the 0.8 station value is
                        // -0.7 - 0.655 + 1.52 = 0.165.
                        x1 = 0.7;
                        y1 = (0.54 - 8.4*fTL_LC + 0.1*Cb_LC);
                        x2 = 0.8;
                        y2 = (-0.7 - 13.1*fTL_LC + 1.9*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 0.9)
                    {
                        x1 = 0.8;
                        y1 = (-0.7 - 13.1*fTL_LC + 1.9*Cb_LC);
                        x2 = 0.9;
                        y2 = (-2.33 - 19.0*fTL_LC + 3.9*Cb_LC);
                    }
                    else if(xPrime_vwbm <= 1.0)
                    {
                        x1 = 0.9;
                        y1 = (-2.33 - 19.0*fTL_LC + 3.9*Cb_LC);
                        x2 = 1.0;
                        y2 = (-1.79 - 8.0*fTL_LC + 1.4*Cb_LC);
                    }
                    else
                    {
                        x1 = 1.0;
                        y1 = (-1.79 - 8.0*fTL_LC + 1.4*Cb_LC);
                        x2 = xPrime_vwbm;
                        y2 = y1;
                    }
                }
        
        
                // The helper receives the bracketing stations, their values and the station
                // itself, and writes C_WV_0. fTL_LC and Cb_LC affect the result only through y1
                // and y2.
                InterpolateValue_OK(x1,x2,y1,y2,xPrime_vwbm, out C_WV_0);
	}
	catch(System.Exception actionException)
	{
		// If a helper or the interpolation throws, the exception is logged and the method still
		// returns true. C_WV_0 then keeps its last value, normally 0.
		this._TrueActionExceptionLog(actionException);
	}
}
else if(!retVal)
{
	if (actionDebug)
	{
		this._FalseLog();
	}
	retVal = false;
}			if(actionDebug)
			{
				// Only C_WV_0 is reported on exit. The intermediate station, factors and segment
				// ends are not reported.
				rts.ExitPredicate(new string[] { nameof(C_WV_0) }, new object[] { C_WV_0 });
			}
			return retVal;
		}
		}
		
		}
