using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using GALDALOR.ShipRules.RuleServiceLibrary;



using RuleInterfaces.MELVENIX_RV5;


using System;
using System.Linq;



using GALDALOR.Nauticus.Hull.Model;

                


namespace Scripting
{
public partial class AllRuleBases
{

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif


#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aXenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double T_LC, out double aXenv)
{
// Because exhaustive is a constant true, the false branch always runs whenever retVal is false. A
// null rts leaves tracing off and exhaustiveSpecified false.
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
// Enter and exit tracing happen only at the Trace service level.
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "T_LC"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, T_LC});
}

aXenv = default(double);
double aSurge = default(double);
double L = default(double);
double g = default(double);
double deltaRoll = default(double);
double aPitch = default(double);
double DEG_2_RAD = default(double);
// The flag is set on entry, before any input is fetched, so it records an attempt, not a success.
HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed= true;
// The && operator stops at the first failing input, which leaves later outputs and aXenv at 0.
// Here deltaRoll receives the result of PitchAmplitude_OK called with false, and that value is
// converted for the sine term.
retVal = aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurge)
 && L_OK(shipHM, out L)
 && g_OK(HSRCommon, out g)
 && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out deltaRoll)
 && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch)
 && DegreesToRadians_OK(HSRCommon, deltaRoll, out DEG_2_RAD);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	// An exception from the formula is logged and swallowed. The method still returns true, with
	// aXenv at 0 if the throw came before the assignment.
	try
	{
// Surge is subtracted. The length factor scales both the gravity component and aPitch * z.
// Example: L = 120 gives 0.87 + 120/2700 ≈ 0.914.
aXenv = -aSurge + (0.87 + L/2700) * (g * Math.Sin(DEG_2_RAD) + aPitch * z);

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aXenv"}, new object[] {aXenv});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aYenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aYenv)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z});
}

aYenv = default(double);
double aSway = default(double);
double g = default(double);
double deltaRoll = default(double);
double aRoll = default(double);
double DEG_2_RAD = default(double);
double rP = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed= true;
retVal = aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway)
 && g_OK(HSRCommon, out g)
 && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out deltaRoll)
 && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll)
 && DegreesToRadians_OK(HSRCommon, deltaRoll, out DEG_2_RAD)
 && R_OK(shipHM, rlsdef, out rP);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// Roll acts about a lever of z - 1.66 * rP. Example: z = 5 and rP = 2 give a lever of 1.68. Sway
// is weighted 0.48 and roll 0.9.
aYenv = 0.48 * aSway + g * Math.Sin(DEG_2_RAD) + 0.9 * aRoll * (z - 1.66 * rP);

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aYenv"}, new object[] {aYenv});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aZenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, double y, out double aZenv)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y});
}

aZenv = default(double);
double aHeave = default(double);
double L = default(double);
double aPitch = default(double);
double aRoll = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed= true;
retVal = aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave)
 && L_OK(shipHM, out L)
 && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch)
 && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// The components are combined as a root sum of squares, so the result is never negative. The pitch
// lever is measured from 0.47 L. Example: L = 100, x = 47 and y = 0 zero both lever terms, leaving
// aZenv equal to |aHeave|.
aZenv = Math.Sqrt(Math.Pow(aHeave, 2) + Math.Pow(0.92 * aPitch * (x - 0.47 * L), 2) + Math.Pow(1.43 * aRoll * y, 2));

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aZenv"}, new object[] {aZenv});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool fps_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
fps = default(double);
retVal = fps_OK_Sub1(shipHM, rlsdef, out fps);
// Sub2 and Sub3 run only when every earlier Sub failed, or always when the runtime asks for
// exhaustive evaluation. fps is taken only from the first Sub that succeeds, in exhaustive mode
// too. retVal is true if any Sub succeeded.
if (!retVal || exhaustiveSpecified)
{
	if (fps_OK_Sub2(shipHM, rlsdef, out var fps2) && !retVal) { fps = fps2; retVal = true; }
}
if (!retVal || exhaustiveSpecified)
{
	if (fps_OK_Sub3(shipHM, rlsdef, out var fps3) && !retVal) { fps = fps3; retVal = true; }
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
private bool ffa_OK(out double ffa)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {}, new object[] {});
}

ffa = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed= true;
retVal = true;
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// This is a constant with no inputs, so the method always returns true.
ffa = 0.85;

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"ffa"}, new object[] {ffa});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
private bool f_vib_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double f_vib)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
}

f_vib = default(double);
double B = default(double);
double fVibL = default(double);
double V0 = default(double);
double fVibPart = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed= true;
try
{
// This is the upper value for widths of 40 and above, unless the cargo rule below lowers it to
// 1.15.
fVibL = 1.2;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = B_OK(shipHM, out B);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// This must run before the width banding, because the banding reads fVibL as its upper value.
if (shipHM.GeneralShipData.Trading == TradingEnum.Cargo && !shipHM.ApplicableRules.HasLargeDeckOpening)
{
 fVibL = 1.15;

}

// B up to 28 gives 1.1 and B of 40 or more gives fVibL. Between those, InterpolateValue_OK runs
// from 1.1 at B = 28 to fVibL at B = 40.
if (B <= 28)
{
 f_vib = 1.1;

}
else if (B < 40)
{
 InterpolateValue_OK(28, 40, 1.1, fVibL, B, out f_vib);

}
else
{
 f_vib = fVibL;

}

if (shipHM.ApplicableRules.IsContainerCarrier && shipHM.ApplicableRules.IsWIV)
{
 // A positive GammaWH_V takes precedence over the service speed V.
 if (shipHM.ApplicableRules.GammaWH_V > 0)
 {
   V0 = shipHM.ApplicableRules.GammaWH_V;

 }
 else
 {
   V0 = shipHM.GeneralShipData.V;

 }

 if (shipHM.ApplicableRules.GammaWH_Alpha > 0.01)
 {
   // GammaWH_Alpha is in degrees and is converted to radians for Tan. Where its tangent equals
   // 0.45 the bracket is zero and the part is exactly 1. Above that it grows with L and with (V0 +
   // 4.1) squared. Example: L = 300, V0 = 25 and tan = 0.55 give 1 + 1.2E-6 * 1400 * 846.81 * 0.1
   // ≈ 1.142.
   fVibPart = 1.0 + 1.2E-6 * (shipHM.MainDimensions.L + 1100) * Math.Pow(V0 + 4.1, 2.0) * (Math.Tan(Math.PI * shipHM.ApplicableRules.GammaWH_Alpha / 180.0) - 0.45);
   // Cube root, so 1.142 from the example becomes about 1.045.
   fVibPart = Math.Pow(fVibPart, 1.0 / 3.0);

 }
 else
 {
   // With GammaWH_Alpha at or below 0.01 the part is 999, so the Max below sets f_vib to 999 for a
   // container carrier with IsWIV set.
   fVibPart = 999;

 }

 // Max means the speed and angle term can only raise the factor from the width rule, never lower
 // it.
 f_vib = Math.Max(f_vib, fVibPart);

}

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"f_vib"}, new object[] {f_vib});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
public bool f_r_OK(bool isOBBEBEX_Offshore, GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double f_r)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"isOBBEBEX_Offshore", "shipHM"}, new object[] {isOBBEBEX_Offshore, shipHM});
}

f_r = default(double);
RestrictedServiceTypes serviceCode = default(RestrictedServiceTypes);
var HSRCommon = default(RuleInterfaces.MELVENIX_RV5.HSRCommonType);
double maxHs = default(double);
double Hs_max = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed= true;
try
{
// f_r starts at 1, so any service code not matched below keeps the value 1.
f_r = 1;

serviceCode = shipHM.ApplicableRules.ServiceCode;

// Cw_2024_OK gets a newly created HSRCommon with only C set to 0, not one passed in by a caller.
HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();

HSRCommon.C = 0;

maxHs = shipHM.ApplicableRules.UserDefinedMaxHs;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
// The result depends only on Cw_2024_OK. If it fails, false is returned with f_r still at the 1
// set above.
retVal = Cw_2024_OK(shipHM, HSRCommon, out Hs_max);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// The offshore flag is tested first, so it overrides any service code.
if (isOBBEBEX_Offshore)
{
 f_r = 1;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedNavigationoperation && maxHs >= 0 && Hs_max >= 0 )
{
 f_r = Math.Min(1, maxHs / Hs_max);

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS1_0_6)
{
 f_r = 1.0;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS2_0_5)
{
 f_r = 0.9;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS3_0_4)
{
 f_r = 0.8;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS41_0_3)
{
 f_r = 0.7;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS42_0_2)
{
 f_r = 0.6;

}
else if (serviceCode == RestrictedServiceTypes.RestrictedInSheltedWatersIncludingOpenSeaPartialLoadingonlyCCSRR)
{
 f_r = 0.5;

}
	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"f_r"}, new object[] {f_r});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
private bool f_L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, double T_LC, out double f_L)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "z", "T_LC"}, new object[] {shipHM, z, T_LC});
}

f_L = default(double);
double L = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed= true;
try
{
L = shipHM.MainDimensions.L;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = true;
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// The pieces join without jumps. L = 90 gives 1.0, L = 150 gives 0.8, and L = 120 gives 0.9.
if (L < 90)
{
 f_L = 1;

}
else if (L < 150)
{
 f_L = 1.3 - L / 300;

}
else
{
 f_L = 0.8;

}

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"f_L"}, new object[] {f_L});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
private bool f_v_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, double T_LC, out double f_v)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "z", "T_LC"}, new object[] {shipHM, z, T_LC});
}

f_v = default(double);
double fv = default(double);
double L = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed= true;
try
{
L = shipHM.MainDimensions.L;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = true;
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// fv is 0 below L = 100 and 5 from L = 150, and is interpolated between those lengths.
if (L < 100)
{
 fv = 0;

}
else if (L < 150)
{
 InterpolateValue_OK(100, 150, 0, 5, L, out fv);

}
else
{
 fv = 5;

}

// With fv at 0 the factor is 0. With fv = 5, z = 0.875 T_LC gives -0.105 and z = T_LC gives -0.09.
// T_LC must be non-zero. Division by zero in double yields infinity or NaN without throwing, so
// the catch does not see it.
f_v = 0.2 * fv * (-0.105 + 0.12 * (z - 0.875 * T_LC) / T_LC);

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"f_v"}, new object[] {f_v});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
public bool aZenv_pitch_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, out double aZenv_pitch)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE});
}

aZenv_pitch = default(double);
double aHeave = default(double);
double APitchZ = default(double);
double L = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed= true;
try
{
L = shipHM.MainDimensions.L;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave)
 && aPitchZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, out APitchZ);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// The pitch weight is 0.95 + e^(-L/15). L = 30 gives about 1.085, L = 90 about 0.952, and the
// weight tends to 0.95 for long hulls. If reading L throws, L stays 0 and the weight is 1.95.
aZenv_pitch = Math.Sqrt(Math.Pow(aHeave, 2) + Math.Pow((0.95 + Math.Pow(Math.E,(-L / 15))) * APitchZ, 2));

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aZenv_pitch"}, new object[] {aZenv_pitch});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
public bool aZenv_roll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double y, out double aZenv_roll)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "y"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y});
}

aZenv_roll = default(double);
double aHeave = default(double);
double ARollZ = default(double);
double L = default(double);
HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed= true;
try
{
L = shipHM.MainDimensions.L;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave)
 && aRollZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out ARollZ);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// ARollZ is weighted 1.2 and combined with heave as a root sum of squares. With ARollZ at 0 the
// result is |aHeave|.
aZenv_roll = Math.Sqrt(Math.Pow(aHeave, 2) + Math.Pow(1.20 * ARollZ, 2));

	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aZenv_roll"}, new object[] {aZenv_roll});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
public bool aX_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, double z, double T_LC, out double aX_U)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y", "z", "T_LC"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, z, T_LC});
}

aX_U = default(double);
double aXenv = default(double);
double aZ = default(double);
CSRHLoadCaseEnum HSR_LC_Enum = default(CSRHLoadCaseEnum);
HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed= true;
try
{
// This 0 is the result for every load case not listed below.
aX_U = 0;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = aXenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, T_LC, out aXenv)
 && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out aZ)
 && LC_enum_OK(rlsdef, out HSR_LC_Enum);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_01 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_03)
{
  //CASE1
  aX_U = aXenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_02 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_04)
{
  //CASE2
  aX_U = aXenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_15 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_17 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_19 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_21)
{
  //CASE3
  aX_U = 0.6 * aXenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_16 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_18 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_20 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_22)
{
  //CASE4
  aX_U = 0.6 * aXenv;

}


	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aX_U"}, new object[] {aX_U});
}
return retVal;
}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
public bool aY_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, double z, out double aY_U)
{
const bool exhaustive = true;
var exhaustiveSpecified = (rts != null ? rts.ExhaustiveEvaluation : default(bool));
bool retVal = false;
var contextSpecified = (rts != null);
var servicexLevel = (rts != null) ? rts.ServiceLevel : default(GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel);
bool traceSpecified = (contextSpecified && servicexLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
if (traceSpecified)
{
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y", "z"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, z});
}

aY_U = default(double);
double aYenv = default(double);
double aZ = default(double);
CSRHLoadCaseEnum HSR_LC_Enum = default(CSRHLoadCaseEnum);
HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed= true;
try
{
// This 0 is the result for every load case not listed below.
aY_U = 0;

}
catch (System.Exception ex)
{
	_PreActionExceptionLog(ex);
}
retVal = aYenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aYenv)
 && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out aZ)
 && LC_enum_OK(rlsdef, out HSR_LC_Enum);
if (retVal)
{
	if (traceSpecified)
	{
_TrueLog();

	}
	try
	{
// Only the listed load cases give a value. Any other case leaves aY_U at 0 and still returns true.
// Cases 07 to 14 take the full envelope, and cases 15 to 22 take 60 %.
if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_07 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_09 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_11 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_13)
{
  //CASE1
  aY_U = aYenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_08 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_10 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_12 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_14)
{
  //CASE2
  aY_U = aYenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_15 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_17 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_19 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_21)
{
  //CASE3
  aY_U = 0.6 * aYenv;

}
else if (HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_16 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_18 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_20 || HSR_LC_Enum == CSRHLoadCaseEnum.HSR_LC_22)
{
  //CASE4
  aY_U = 0.6 * aYenv;

}


	}
	catch (System.Exception ex)
	{
		_TrueActionExceptionLog(ex);
	}
}
else if(!retVal && (!exhaustiveSpecified || exhaustive))
{
	if (traceSpecified)
	{
_FalseLog();

	}
retVal = false;
}

if (traceSpecified)
{
	rts.ExitPredicate(new string[] {"aY_U"}, new object[] {aY_U});
}
return retVal;
}
#endif




}
}
