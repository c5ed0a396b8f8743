/*
 * Computes design accelerations and hull-girder loads for high-speed craft from a ship model, as
 * boolean rule predicates that report whether they apply and hand their numbers back through out
 * parameters. Small predicates such as acg, kh, cHSLC and cRW supply base factors; the load rules
 * chain them with && so that a false condition stops evaluation and leaves outputs at 0.0. Nothing
 * is cached: every rule that needs acg calls it again, so at → Hsi → acg re-runs the whole chain.
 * Each method sets its own _Executed flag, reads ship data in one try block and computes in
 * another, logging exceptions instead of rethrowing. When rts is at the Detailed level, calls are
 * bracketed by EnterPredicate/ExitPredicate, so nested calls appear as nested entries.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Allegro.Core;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using System.Diagnostics.CodeAnalysis;
using Ship = GALDALOR.Nauticus.Hull.Model.Ship;

namespace Scripting
{
public partial class AllRuleBases
{
/// <summary>
/// Applies only to ships with exactly two hulls and L of at least 50. Ms0 = 4.91·Δ·(Bdist/2 −
/// 0.4·B^0.88). Example: Δ = 100, Bdist = 20, B = 10 gives 10^0.88 ≈ 7.586, so Ms0 ≈ 4.91·100·(10 −
/// 3.034) ≈ 3420.
/// </summary>
public bool MB_twin_SW_Pt3_Ch1_Sc4_225_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Ms0)
{
bool res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
// Detailed tracing is decided once per call. With rts null, no Enter/Exit or true/false logging
// happens and only the computation runs.
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
// Passes this method and its inputs to the tracer. The matching ExitPredicate at the end runs on
// both the true and false paths, so every entry is closed.
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Ms0 = 0.0;
double L = 0.0;
double Bdist = 0.0;
double Displacement = 0.0;
double Number_of_hulls = 0.0;
double B = 0.0;
// Marks the rule as run before any ship data is read, so the flag is set even when the rule later
// returns false or throws.
HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SW_Pt3_Ch1_Sc4_225_OK_Executed = true;
try{
L = shipHM.MainDimensions.L;
B = shipHM.MainDimensions.B;
// Only half of GeneralShipData.Bdist enters this formula; the torsional rule below uses the full
// value.
Bdist = ((0.5) * shipHM.GeneralShipData.Bdist);
Displacement = shipHM.MainDimensions.DisplacementHSLC;
}
catch (Exception e_sys_predicates)
{
// A failed read is logged and execution continues with the 0.0 defaults; here L then stays 0.0, so
// the L >= 50 test fails and the rule returns false.
this._PreActionExceptionLog(e_sys_predicates);
}

// && short-circuits left to right: if the hull-count predicate returns false, the count and length
// tests are not evaluated. The exact comparison with 2.0 relies on the hull count holding an
// integral value.
res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK = Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Number_of_hulls) && (Number_of_hulls == 2.0) && (L >= 50.0);
if(res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK)
{
if(rts_detailed)
{
// _TrueLog and _FalseLog record which way the gate went, and only at the Detailed level.
this._TrueLog();
}
try{
Ms0 = ((((4.91) * Displacement) * ((Bdist - (0.4 * System.Math.Pow(B, 0.88))))));
}
catch (Exception e_MB_twin_SW_Pt3_Ch1_Sc4_225_OK)
{
this._TrueActionExceptionLog(e_MB_twin_SW_Pt3_Ch1_Sc4_225_OK);
}
}
else if (!res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK = false;
}
if(rts_detailed)
{
// Reports the output to the tracer; on the false path it is the 0.0 set at entry.
rts.ExitPredicate(new string[]{"Ms0"}, new object[]{Ms0});
}

return res_MB_twin_SW_Pt3_Ch1_Sc4_225_OK;
}

/// <summary>
/// Requires acg, the Table 1 factors and a hull count of exactly 2, then divides Δ·acg by kb.
/// </summary>
public bool Q_twin_S_Pt3_Ch1_Sc4_223_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double S)
{
bool res_Q_twin_S_Pt3_Ch1_Sc4_223_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

S = 0.0;
double DisplacementHSLC = 0.0;
double fs = 0.0;
double kb = 0.0;
double fsi = 0.0;
double number_of_hulls = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Twin_S_Pt3_Ch1_Sc4_223_OK_Executed = true;
try{
DisplacementHSLC = shipHM.MainDimensions.DisplacementHSLC;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// acg is received into fsi and the Table 1 predicate supplies kb. If acg fails, the table and
// hull-count predicates are not called and kb stays 0.0.
res_Q_twin_S_Pt3_Ch1_Sc4_223_OK = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out fsi) && Table1_Factors_s_q_Pt3_Ch1_Sc4_221_OK(shipHM, out fs, out kb) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out number_of_hulls) && (number_of_hulls == 2.0);
if(res_Q_twin_S_Pt3_Ch1_Sc4_223_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
// Double division does not throw, so kb of 0.0 gives an infinite or NaN S instead of reaching the
// catch. Example: Δ = 100, acg = 9.81, kb = 2 gives S = 490.5.
S = DisplacementHSLC * fsi / kb;
}
catch (Exception e_Q_twin_S_Pt3_Ch1_Sc4_223_OK)
{
this._TrueActionExceptionLog(e_Q_twin_S_Pt3_Ch1_Sc4_223_OK);
}
}
else if (!res_Q_twin_S_Pt3_Ch1_Sc4_223_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_Q_twin_S_Pt3_Ch1_Sc4_223_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"S"}, new object[]{S});
}

return res_Q_twin_S_Pt3_Ch1_Sc4_223_OK;
}

/// <summary>
/// Longitudinal moment for twin hulls: Mp = Δ·acg·L/8. Example: Δ = 100, acg = 9.81, L = 40 gives
/// Mp = 4905.
/// </summary>
public bool MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mp)
{
bool res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Mp = 0.0;
double DisplacementHSLC = 0.0;
double acg = 0.0;
double number_of_hulls = 0.0;
double L = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Pitch_Pt3_Ch1_Sc4_231_OK_Executed = true;
try{
DisplacementHSLC = shipHM.MainDimensions.DisplacementHSLC;
L = shipHM.MainDimensions.L;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// Unlike the still-water rule, no minimum length is required; only a successful acg and a hull
// count of 2.
res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out number_of_hulls) && (number_of_hulls == 2.0);
if(res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
Mp = ((((DisplacementHSLC * acg) * L) / (8.00)));
}
catch (Exception e_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK)
{
this._TrueActionExceptionLog(e_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK);
}
}
else if (!res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"Mp"}, new object[]{Mp});
}

return res_MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK;
}

/// <summary>
/// Torsional moment for twin hulls: Mt = Δ·acg·Bdist/4 with the full Bdist. Example: Δ = 100, acg =
/// 9.81, Bdist = 12 gives Mt = 2943.
/// </summary>
public bool MB_twin_torsional_Pt3_Ch1_Sc4_241_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mt)
{
bool res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Mt = 0.0;
double DisplacementHSLC = 0.0;
double acg = 0.0;
double number_of_hulls = 0.0;
double Bdist = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Torsional_Pt3_Ch1_Sc4_241_OK_Executed = true;
try{
DisplacementHSLC = shipHM.MainDimensions.DisplacementHSLC;
Bdist = shipHM.GeneralShipData.Bdist;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out number_of_hulls) && (number_of_hulls == 2.0);
if(res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
Mt = ((((DisplacementHSLC * acg) * Bdist) / (4.00)));
}
catch (Exception e_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK)
{
this._TrueActionExceptionLog(e_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK);
}
}
else if (!res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"Mt"}, new object[]{Mt});
}

return res_MB_twin_torsional_Pt3_Ch1_Sc4_241_OK;
}

/// <summary>
/// Gated on two hulls and the SlenderCatamaran hull type; Ms = 0.9·T·Δ^0.67·fR·fA·(WSA − 0.5·T).
/// fR, fc and fA are computed in the same try as the reads, so a read that throws leaves them at
/// 0.0 and makes Ms 0.0 even if the gate passes.
/// </summary>
public bool MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Ms)
{
bool res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Ms = 0.0;
double T = 0.0;
double WSA = 0.0;
double Displacement = 0.0;
double Number_of_hulls = 0.0;
double Alat = 0.0;
double fc = 0.0;
double fA = 0.0;
double fR = 0.0;
// Starts at the enum's default value, which is what the gate compares against if reading
// ApplicableRules throws.
GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums HullType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums);
HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SWATH_Pt3_Ch1_Sc4_222_OK_Executed = true;
try{
T = shipHM.MainDimensions.T;
WSA = shipHM.MainDimensions.B;
Alat = shipHM.GeneralShipData.Alat;
Displacement = shipHM.MainDimensions.DisplacementHSLC;
HullType = shipHM.ApplicableRules.HSLC_HullType;
WSA = shipHM.GeneralShipData.ZWet;
// fR falls from 1.55 at zero displacement toward 0.80 for large Δ. Example: Δ = 11000 gives
// tanh(1) ≈ 0.762 and fR ≈ 0.979.
fR = 1.55 - 0.75 * System.Math.Tanh(Displacement / 11000);
// T or Δ of zero makes fc infinite rather than throwing, and tanh then maps it to 1.
fc = 0.137 * Alat / (T * System.Math.Pow(Displacement, 0.333));
// For fc ≥ 0, tanh lies in [0, 1), so fA lies between −0.725 and just under 2.265. fc below about
// 0.25 makes fA, and with it Ms, negative; fc = 0.2 gives fA ≈ −0.136.
fA = 2.99 * System.Math.Tanh(fc) - 0.725;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK = Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Number_of_hulls) && (Number_of_hulls == 2.0) && (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.SlenderCatamaran);
if(res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
Ms = ((((((((0.90) * T) * System.Math.Pow(Displacement, 0.67)) * fR) * fA) * ((WSA - 0.50 * T)))));
}
catch (Exception e_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK)
{
this._TrueActionExceptionLog(e_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK);
}
}
else if (!res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"Ms"}, new object[]{Ms});
}

return res_MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK;
}

/// <summary>
/// Computes a vertical acceleration from a given kh with one of three formulas chosen by the
/// speed-length ratio. VoverL is set from VoverSqrtL in the gate below before any formula uses it.
/// </summary>
public bool acgi_Pt3_Ch1_Sc3_221_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double kh, double VoverL, double Hs, out double acgi)
{
bool result_acgi_Pt3_Ch1_Sc3_221_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "kh", "VoverL", "Hs"}, new object[]{shipHM, kh, VoverL, Hs});
}

acgi = 0.0;
double L = 0.0;
double T = 0.0;
double V = 0.0;
double Bwl = 0.0;
double f1 = 0.0;
double F = 0.0;
double Number_of_hulls = 0.0;
double DeadriseAngle = 0.0;
double Displacement = 0.0;
double acceleration_of_gravity = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Acgi_Pt3_Ch1_Sc3_221_OK_Executed = true;
try{
L = shipHM.MainDimensions.L;
T = shipHM.MainDimensions.T;
V = shipHM.GeneralShipData.V;
Bwl = shipHM.MainDimensions.Bwl2;
DeadriseAngle = shipHM.GeneralShipData.DeadriseAngle;
Displacement = shipHM.MainDimensions.DisplacementHSLC;
Hs = 1.00;
acceleration_of_gravity = 9.81;
// F scales 0.5144·V by √(g·Δ^0.333) and enters only the high-speed formula; if an earlier read
// throws, F stays 0.0.
F = (0.5144 * V) / (System.Math.Pow(acceleration_of_gravity * System.Math.Pow(Displacement, 0.333), 0.5));
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// Number_of_hulls is fetched only for the high-speed formula; this gate does not require any
// particular hull count.
result_acgi_Pt3_Ch1_Sc3_221_OK = VoverSqrtL(shipHM, out VoverL) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Number_of_hulls);
if(result_acgi_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
// f1 falls linearly with VoverL, is about 1.0 at the 10.86 threshold and reaches its 0.50 floor
// from VoverL ≈ 21.7 upward.
f1 = System.Math.Max(1.50 - 0.046 * VoverL, 0.50);
// Thresholds are tested from the highest down, so exactly one branch assigns acgi. Only the middle
// branch uses kh; Number_of_hulls, F and V enter only the top branch. Example for the low branch:
// Hs = 1, L = 40, VoverL = 2 gives 6·0.025·1.55·9.81 ≈ 2.28.
if (VoverL >= 10.86)
	acgi = ((((((((((((8.38 * acceleration_of_gravity) * f1) / (System.Math.Pow(L / System.Math.Pow(Displacement, 0.333), 0.35))) * (((Hs / Bwl) + 0.084))) * ((50 - DeadriseAngle))) * L) * Number_of_hulls) * F) * V) * System.Math.Pow(L, 0.5)) * Bwl) * Bwl) / ((1000 * Displacement));
else if (VoverL >= 3.00)
	acgi = ((((((((kh * acceleration_of_gravity) / 1650) * (((Hs / Bwl) + 0.084))) * ((50 - DeadriseAngle))) * System.Math.Pow(VoverL, 2)) * L) * Bwl) * Bwl) / Displacement;
else
	acgi = ((((6.00 * (Hs / L)) * ((0.85 + (0.35 * VoverL)))) * acceleration_of_gravity));
}
catch (Exception e_acgi_Pt3_Ch1_Sc3_221_OK)
{
this._TrueActionExceptionLog(e_acgi_Pt3_Ch1_Sc3_221_OK);
}
}
else if (!result_acgi_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
result_acgi_Pt3_Ch1_Sc3_221_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"acgi"}, new object[]{acgi});
}

return result_acgi_Pt3_Ch1_Sc3_221_OK;
}

/// <summary>
/// Maps the HSLC hull type to kh: 0.9 for semi-planing, 0.8 for either high-breadth trimaran type,
/// 0.7 for conventional or slender catamarans, 1.00 for any other type. It always returns true, so
/// callers' &amp;&amp; chains never stop here.
/// </summary>
public bool Hulltype_Pt3_Ch1_Sc3_221Table3_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double kh)
{
bool result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

kh = 0.0;
GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums HullType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums);
HSLC_Pt3_Ch1_Sc3_DesignLoads_Hulltype_Pt3_Ch1_Sc3_221Table3_OK_Executed = true;
try{
HullType = shipHM.ApplicableRules.HSLC_HullType;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK = true;
if(result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
// Assigned first so that any hull type not matched below keeps 1.00.
kh = 1.00;
if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.SemiPlaning)
	kh = 0.9;
else if ((HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.HighBreadthTrimaranMonohull) || (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.HighBreadthTrimaranCatamaran))
	kh = 0.8;
else if ((HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.ConventionalCatamaran) || (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.SlenderCatamaran))
	kh = 0.7;
}
catch (Exception e_Hulltype_Pt3_Ch1_Sc3_221Table3_OK)
{
this._TrueActionExceptionLog(e_Hulltype_Pt3_Ch1_Sc3_221Table3_OK);
}
}
else if (!result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"kh"}, new object[]{kh});
}

return result_Hulltype_Pt3_Ch1_Sc3_221Table3_OK;
}

/// <summary>
/// Design vertical acceleration: cgi = cHSLC·cRW·(value from VoverSqrtL)·g, then the largest of
/// cgi, DesignAcceleration and a floor, capped at 6g. Example: cHSLC 0.24, cRW 0.9, ratio 5 gives
/// cgi ≈ 10.59, above the 1g floor of 9.81, so acg ≈ 10.59 unless DesignAcceleration is larger.
/// </summary>
public bool acg_Pt3_Ch1_Sc3_221_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double acg)
{
bool res_acg_Pt3_Ch1_Sc3_221_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

acg = 0.0;
double cgi = 0.0;
double agi = 0.0;
double cHSLC = 0.0;
double cRW = 0.0;
double acceleration_of_gravity = 0.0;
double designAcceleration = 0.0;
GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes serviceLevel = default(GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes);
HSLC_Pt3_Ch1_Sc3_DesignLoads_Acg_Pt3_Ch1_Sc3_221_OK_Executed = true;
try{
acceleration_of_gravity = 9.81;
designAcceleration = shipHM.GeneralShipData.DesignAcceleration;
serviceLevel = shipHM.ApplicableRules.HSLCServiceCode;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// agi receives VoverSqrtL's output. All three predicates must succeed, and each is re-evaluated on
// every call.
res_acg_Pt3_Ch1_Sc3_221_OK = cHSLC_Pt3_Ch1_Sc3_221_OK(shipHM, out cHSLC) && cRW_Pt3_Ch1_Sc3_221_OK(shipHM, out cRW) && VoverSqrtL(shipHM, out agi);
if(res_acg_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
cgi = (((cHSLC * cRW) * agi)) * acceleration_of_gravity;
// The two OverL9 service codes get a 0.5g floor instead of 1g. cRW is 0.0 for these codes, so cgi
// is 0 and acg becomes max(DesignAcceleration, 4.905).
if ((serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL9FormerHSCCarPassengerHighSpeed) || (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL9FormerHSCCarPassengerLimitedSpeed))
	acg = Math.Max(Math.Max(cgi, designAcceleration), 0.5 * acceleration_of_gravity);
else
	acg = Math.Max(Math.Max(cgi, designAcceleration), 1.00 * acceleration_of_gravity);
// The cap is applied after the floors, so a DesignAcceleration above 6g (58.86) is reduced to 6g
// as well.
if (acg > 6.0 * acceleration_of_gravity)
	acg = 6.0 * acceleration_of_gravity;
}
catch (Exception e_acg_Pt3_Ch1_Sc3_221_OK)
{
this._TrueActionExceptionLog(e_acg_Pt3_Ch1_Sc3_221_OK);
}
}
else if (!res_acg_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_acg_Pt3_Ch1_Sc3_221_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"acg"}, new object[]{acg});
}

return res_acg_Pt3_Ch1_Sc3_221_OK;
}

/// <summary>
/// Returns 0.24, or 0.36 for ships flagged IsPatrolM or IsPatrolS; it always returns true.
/// </summary>
public bool cHSLC_Pt3_Ch1_Sc3_221_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double cHSLC)
{
bool res_cHSLC_Pt3_Ch1_Sc3_221_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

cHSLC = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_CHSLC_Pt3_Ch1_Sc3_221_OK_Executed = true;
res_cHSLC_Pt3_Ch1_Sc3_221_OK = true;
if(res_cHSLC_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
// Set before the flags are read, so if reading ApplicableRules throws the value stays 0.24 rather
// than 0.0.
cHSLC = 0.24;
if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
	cHSLC = 0.36;
}
catch (Exception e_cHSLC_Pt3_Ch1_Sc3_221_OK)
{
this._TrueActionExceptionLog(e_cHSLC_Pt3_Ch1_Sc3_221_OK);
}
}
else if (!res_cHSLC_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_cHSLC_Pt3_Ch1_Sc3_221_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"cHSLC"}, new object[]{cHSLC});
}

return res_cHSLC_Pt3_Ch1_Sc3_221_OK;
}

/// <summary>
/// Reduction factor by restricted service code: 1.00 by default, lower for the listed codes down to
/// 0.6 for L30to90Offshore, and 0.0 for the two OverL9 codes; it always returns true.
/// </summary>
public bool cRW_Pt3_Ch1_Sc3_221_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double cRW)
{
bool res_cRW_Pt3_Ch1_Sc3_221_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

cRW = 0.0;
// If HSLCServiceCode cannot be read, serviceLevel keeps the enum's default value and is matched
// against the table like any other code.
GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes serviceLevel = default(GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes);
HSLC_Pt3_Ch1_Sc3_DesignLoads_CRW_Pt3_Ch1_Sc3_221_OK_Executed = true;
try{
serviceLevel = shipHM.ApplicableRules.HSLCServiceCode;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

res_cRW_Pt3_Ch1_Sc3_221_OK = true;
if(res_cRW_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
cRW = 1.00;
if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL20FormerHSCCarPassenger)
	cRW = 0.9;
else if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.L12to20FormerHSCCarPassenger)
	cRW = 0.75;
else if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL30OffshorePassenger)
	cRW = 0.66;
else if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.L30to90Offshore)
	cRW = 0.6;
else if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL9FormerHSCCarPassengerHighSpeed)
	cRW = 0.00;
else if (serviceLevel == GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes.OverL9FormerHSCCarPassengerLimitedSpeed)
	cRW = 0.00;
}
catch (Exception e_cRW_Pt3_Ch1_Sc3_221_OK)
{
this._TrueActionExceptionLog(e_cRW_Pt3_Ch1_Sc3_221_OK);
}
}
else if (!res_cRW_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_cRW_Pt3_Ch1_Sc3_221_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"cRW"}, new object[]{cRW});
}

return res_cRW_Pt3_Ch1_Sc3_221_OK;
}

/// <summary>
/// av = kv·acg, so position along the ship matters only through kv. Example: L = 40, xR = 30, acg =
/// 9.81 gives kv = 1.5 and av ≈ 14.72.
/// </summary>
public bool av_Pt3_Ch1_Sc3_222_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double av)
{
bool res_av_Pt3_Ch1_Sc3_222_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "xR"}, new object[]{shipHM, xR});
}

av = 0.0;
double kv = 0.0;
double abar = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Av_Pt3_Ch1_Sc3_222_OK_Executed = true;
// kv always returns true, so av fails only when acg fails.
res_av_Pt3_Ch1_Sc3_222_OK = kv_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out kv) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out abar);
if(res_av_Pt3_Ch1_Sc3_222_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
av = kv * abar;
}
catch (Exception e_av_Pt3_Ch1_Sc3_222_OK)
{
this._TrueActionExceptionLog(e_av_Pt3_Ch1_Sc3_222_OK);
}
}
else if (!res_av_Pt3_Ch1_Sc3_222_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_av_Pt3_Ch1_Sc3_222_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"av"}, new object[]{av});
}

return res_av_Pt3_Ch1_Sc3_222_OK;
}

/// <summary>
/// kv is 1.0 up to xR/L = 0.5 and rises linearly to 2.0 at xR = L; the two pieces meet at the
/// break, since 2·0.5 = 1.
/// </summary>
public bool kv_Pt3_Ch1_Sc3_222_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double kv)
{
bool res_kv_Pt3_Ch1_Sc3_222_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "xR"}, new object[]{shipHM, xR});
}

kv = 0.0;
double L = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Kv_Pt3_Ch1_Sc3_222_OK_Executed = true;
try{
// Set before L is read, so a failed read still leaves kv at 1.0. L then stays 0.0, and for
// positive xR the ratio is infinite, so kv becomes infinite without an exception.
kv = 1.00;
L = shipHM.MainDimensions.L;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

res_kv_Pt3_Ch1_Sc3_222_OK = true;
if(res_kv_Pt3_Ch1_Sc3_222_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
if ((xR / L) > 0.5)
	kv = 2 * (xR / L);
}
catch (Exception e_kv_Pt3_Ch1_Sc3_222_OK)
{
this._TrueActionExceptionLog(e_kv_Pt3_Ch1_Sc3_222_OK);
}
}
else if (!res_kv_Pt3_Ch1_Sc3_222_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_kv_Pt3_Ch1_Sc3_222_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"kv"}, new object[]{kv});
}

return res_kv_Pt3_Ch1_Sc3_222_OK;
}

/// <summary>
/// ali = max(acg/6, 0.25g). With acg at most 6g, acg/6 is at most g, so ali ranges from 2.4525 to
/// 9.81. Example: acg = 19.62 gives 3.27.
/// </summary>
public bool ali_Pt3_Ch1_Sc3_231_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double ali)
{
bool res_ali_Pt3_Ch1_Sc3_231_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

ali = 0.0;
double abar = 0.0;
double acceleration_of_gravity = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Ali_Pt3_Ch1_Sc3_231_OK_Executed = true;
try{
acceleration_of_gravity = 9.81;
}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

res_ali_Pt3_Ch1_Sc3_231_OK = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out abar);
if(res_ali_Pt3_Ch1_Sc3_231_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
ali = Math.Max(abar / 6.00, 0.25 * acceleration_of_gravity);
}
catch (Exception e_ali_Pt3_Ch1_Sc3_231_OK)
{
this._TrueActionExceptionLog(e_ali_Pt3_Ch1_Sc3_231_OK);
}
}
else if (!res_ali_Pt3_Ch1_Sc3_231_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_ali_Pt3_Ch1_Sc3_231_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"ali"}, new object[]{ali});
}

return res_ali_Pt3_Ch1_Sc3_231_OK;
}

/// <summary>
/// Transverse acceleration at height z: a roll period T_R from L and V, a roll angle theta_r from a
/// wave height, then at = (6.28/T_R)²·theta_r·(z − f2), plus 9.81·sin(theta_r) for points above f2.
/// The intermediate values are also returned.
/// </summary>
public bool at_Pt3_Ch1_Sc3_232_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, out double theta_r, out double r_r, out double T_R, out double at, out double atStatic)
{
bool res_at_Pt3_Ch1_Sc3_232_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "z"}, new object[]{shipHM, z});
}

theta_r = 0.0;
r_r = 0.0;
T_R = 0.0;
at = 0.0;
atStatic = 0.0;
double L = 0.0;
double f2 = 0.0;
double Number_of_hulls = 0.0;
double D = 0.0;
double theta_amp = 0.0;
double V = 0.0;
double ahat = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_At_Pt3_Ch1_Sc3_232_OK_Executed = true;
try{
L = shipHM.MainDimensions.L;
D = shipHM.MainDimensions.D;
V = shipHM.GeneralShipData.V;
atStatic = 0.0;
T_R = System.Math.Sqrt(L) / (1.05 + 0.175 * Math.Min(V / System.Math.Sqrt(L), 4.00));
// Reference height: half of D by default, replaced by T for multihulls once the gate passes.
f2 = 0.5 * D;

}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// theta_amp comes from Cw_Pt3_Ch1_Sc3_121_OK and ahat from the wave-height rule at 0.7·V, which
// itself calls acg; all three must succeed.
res_at_Pt3_Ch1_Sc3_232_OK = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out theta_amp) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Number_of_hulls) && Hsi_07VMax_Pt3_Ch1_Sc3_221_OK(shipHM, out ahat);
if(res_at_Pt3_Ch1_Sc3_232_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
if (Number_of_hulls > 1.00)
	f2 = shipHM.MainDimensions.T;
// The larger of 0.6·theta_amp and that wave height is used.
ahat = Math.Max(0.6 * theta_amp, ahat);
// Example: ahat = 2, L = 36 gives theta_r = 6.28/72 ≈ 0.0872.
theta_r = ((3.14 * ahat) / (2.00 * L));
// r_r is negative below f2, which makes the dynamic term negative there.
r_r = z - f2;
at = ((System.Math.Pow(6.28 / T_R, 2)) * theta_r) * r_r;
// The static term is added only above f2; at or below it, atStatic stays at the 0.0 it was given
// on entry.
if (r_r > 0.00)
	atStatic = 9.81 * System.Math.Sin(theta_r);
at = at + atStatic;
}
catch (Exception e_at_Pt3_Ch1_Sc3_232_OK)
{
this._TrueActionExceptionLog(e_at_Pt3_Ch1_Sc3_232_OK);
}
}
else if (!res_at_Pt3_Ch1_Sc3_232_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
res_at_Pt3_Ch1_Sc3_232_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"theta_r", "r_r", "T_R", "at", "atStatic"}, new object[]{theta_r, r_r, T_R, at, atStatic});
}

return res_at_Pt3_Ch1_Sc3_232_OK;
}

public bool HS_Pt3_Ch1_Sc3_212_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Hs)
{
bool result_HS_Pt3_Ch1_Sc3_212_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Hs = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_HS_Pt3_Ch1_Sc3_212_OK_Executed = true;
result_HS_Pt3_Ch1_Sc3_212_OK = true;
if(result_HS_Pt3_Ch1_Sc3_212_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
}
else if (!result_HS_Pt3_Ch1_Sc3_212_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
result_HS_Pt3_Ch1_Sc3_212_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"Hs"}, new object[]{Hs});
}

return result_HS_Pt3_Ch1_Sc3_212_OK;
}

/// <summary>
/// Solves each of the three acgi formulas for the wave height, using acg in place of acgi and 0.7
/// of the ship's speed, so it returns the height that would produce the design acceleration. The
/// branch is chosen by the ratio from V07overSqrtL, with the same 10.86 and 3.00 thresholds as
/// acgi.
/// </summary>
public bool Hsi_07VMax_Pt3_Ch1_Sc3_221_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Hsi)
{
bool result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK = false;
if(rts != null)
{
if(rts.ExhaustiveEvaluation) {}
}
bool rts_detailed = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
if(rts_detailed)
{
rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
}

Hsi = 0.0;
double L = 0.0;
double T = 0.0;
double V = 0.0;
double Bwl = 0.0;
double f1 = 0.0;
double F = 0.0;
double Number_of_hulls = 0.0;
double acg = 0.0;
double DeadriseAngle = 0.0;
double Displacement = 0.0;
double f_Number_of_hulls_2 = 0.0;
double f_V_over_SqrtL = 0.0;
double acceleration_of_gravity = 0.0;
HSLC_Pt3_Ch1_Sc3_DesignLoads_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK_Executed = true;
try{
L = shipHM.MainDimensions.L;
T = shipHM.MainDimensions.T;
// The 0.7 factor reaches both V and F, which appear only in the high-speed branch.
V = (shipHM.GeneralShipData.V) * (0.7);
Bwl = shipHM.MainDimensions.Bwl2;
DeadriseAngle = shipHM.GeneralShipData.DeadriseAngle;
Displacement = shipHM.MainDimensions.DisplacementHSLC;
acceleration_of_gravity = 9.81;
F = (0.5144 * V) / (System.Math.Pow(acceleration_of_gravity * System.Math.Pow(Displacement, 0.333), 0.5));

}
catch (Exception e_sys_predicates)
{
this._PreActionExceptionLog(e_sys_predicates);
}

// f_Number_of_hulls_2 receives kh from the hull-type table, not a hull count, and plays kh's role
// in the middle branch.
result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK = V07overSqrtL(shipHM, out f_V_over_SqrtL) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Number_of_hulls) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg) && Hulltype_Pt3_Ch1_Sc3_221Table3_OK(shipHM, out f_Number_of_hulls_2);
if(result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._TrueLog();
}
try{
f1 = System.Math.Max(1.50 - 0.046 * f_V_over_SqrtL, 0.50);
// Each branch divides by the factors acgi multiplies, then subtracts 0.084 and multiplies by Bwl
// to undo the (Hs/Bwl + 0.084) term. Example for the low branch: acg = 9.81, L = 40, ratio 2 gives
// 9.81/6·40/1.55/9.81 ≈ 4.30, and acgi with Hs = 4.30 gives back 9.81.
if (f_V_over_SqrtL >= 10.86)
	Hsi = (((((((acg / ((8.38 * acceleration_of_gravity) * f1 / (System.Math.Pow(L / System.Math.Pow(Displacement, 0.333), 0.35)))) / ((50 - DeadriseAngle))) / L / Number_of_hulls / F / V / System.Math.Pow(L, 0.5) / Bwl) / Bwl) * ((1000 * Displacement))) - 0.084) * Bwl);
else if (f_V_over_SqrtL >= 3.00)
	Hsi = (((((((acg / ((f_Number_of_hulls_2 * acceleration_of_gravity) / 1650)) / ((50 - DeadriseAngle))) / System.Math.Pow(f_V_over_SqrtL, 2)) / L / Bwl) / Bwl) * Displacement) - 0.084) * Bwl;
else
	Hsi = acg / 6.00 * L / (0.85 + 0.35 * f_V_over_SqrtL) / acceleration_of_gravity;
}
catch (Exception e_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK)
{
this._TrueActionExceptionLog(e_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK);
}
}
else if (!result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK)
{
if(rts_detailed)
{
this._FalseLog();
}
result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK = false;
}
if(rts_detailed)
{
rts.ExitPredicate(new string[]{"Hsi"}, new object[]{Hsi});
}

return result_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK;
}
}
}
