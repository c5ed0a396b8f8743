/*
 * Evaluates hull structural rule formulas as boolean predicates. Each returns whether it applied
 * and passes its results through out parameters or by writing fields of a shared SlamRes object.
 * Most methods share one frame: optional tracing through rts when its service level is
 * ActionExceptions, a flag field set to mark the rule as executed, a guarded pre-step, a condition
 * and a guarded action whose exceptions are logged rather than rethrown. The slamming chain starts
 * at Pslam, which derives a position and then runs the empty and full tank routines. Each of those
 * routines has f_SL (after C2), a CSL term and C1 store coefficients on slP before the pressure
 * formula reads them, so those calls must come first. The remaining members compute minimum
 * scantlings, a material factor and the yield stress derived from it, a grade label, design load
 * set choices, angle conversions and linear interpolation.
 */
using System;
using System.Reflection;
using System.Linq;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis;
namespace Scripting {
public partial class AllRuleBases {
/// <summary>
/// Net web thickness grows linearly with breadth and with sqrt(ReH/235). Breadth 700 with ReH 235
/// gives 700/70*1 = 10, and ReH 470 raises that by sqrt(2) to about 14.1. The condition is fixed
/// true, so the method always returns true.
/// </summary>
public bool t_web_min_net_BottomSlamming(double plateBreadthInMm, double ReH, out double t_web_min_net) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
// Tracing happens only at the ActionExceptions service level. When rts is null nothing is traced,
// but the rule still computes its result.
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"plateBreadthInMm","ReH"},new object[]{ plateBreadthInMm, ReH});}
// The out value is zeroed first, so it holds 0 if a guarded step below throws; caught exceptions
// are only logged, never rethrown.
t_web_min_net = new double();
double result_Pre = new double();
// The executed flag is set before any computation, so it reads true even when a later step fails.
HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed = true;
try{
result_Pre = plateBreadthInMm;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
t_web_min_net = result_Pre / 70.0 * Math.Sqrt(ReH / 235.0);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"t_web_min_net"},new object[]{ t_web_min_net});};
return conditionValue_OK;
}
/// <summary>
/// With C_t fixed at 1, P_SL 200, spacing 0.8, Lshr 2, d_shr 0.8 and tau_eH 100 give
/// 320/(2*0.8*1*100) = 2.0.
/// </summary>
public bool t_w_min_BottomSlamming_OK(double P_SL, double spacing, double Lshr, double d_shr, double tau_eH, out double C_t, out double t_w_min_ye) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"P_SL","spacing","Lshr","d_shr","tau_eH"},new object[]{ P_SL, spacing, Lshr, d_shr, tau_eH});}
C_t = new double();
t_w_min_ye = new double();
HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed = true;
try{
C_t = 1;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// Because this is double arithmetic, a zero d_shr or tau_eH yields infinity or NaN rather than an
// exception, so the catch does not cover that case.
t_w_min_ye = P_SL * spacing * Lshr / (2.0 * d_shr * C_t * tau_eH);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"C_t","t_w_min_ye"},new object[]{ C_t, t_w_min_ye});};
return conditionValue_OK;
}
/// <summary>
/// With C_s fixed at 0.9, P_SL 100, spacing 0.8, l_bdg 2, f_bdg 16 and R_eH 235 give 320/3384 ≈
/// 0.0946. Since l_bdg is squared, doubling it quadruples the result.
/// </summary>
public bool Z_min_net_BottomSlamming_OK(double P_SL, double spacing, double l_bdg, double f_bdg, double R_eH, out double C_s, out double Z_min) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"P_SL","spacing","l_bdg","f_bdg","R_eH"},new object[]{ P_SL, spacing, l_bdg, f_bdg, R_eH});}
C_s = new double();
Z_min = new double();
HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed = true;
try{
C_s = 0.9;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
Z_min = P_SL * spacing * l_bdg * l_bdg / (f_bdg * C_s * R_eH);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"C_s","Z_min"},new object[]{ C_s, Z_min});};
return conditionValue_OK;
}
/// <summary>
/// Results are written onto slP rather than returned, which is why ExitPredicate records no outputs
/// here.
/// </summary>
public bool Pslam(SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"slP"},new object[]{ slP});}
double xR = new double();
double result_Pre = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed = true;
try{
// Same position formula as x_Rule: xAP 50, Lpp 210 and L 205 give 45. If slP is null this throws,
// the exception is logged and xR stays 0.
result_Pre = slP.xAP - (slP.Lpp - slP.L);
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
xR = result_Pre;
conditionValue_OK = false;
// Because && short-circuits, a false result from the empty tank step skips the full tank step and
// leaves P_SL unchanged.
if (!conditionValue_OK){ conditionValue_OK = P_SL_empty(xR, slP)
   && P_SL_full(xR, slP)
   ; }
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// Both inputs are clamped at zero by their own routines, so P_SL is never negative once this line
// runs.
slP.P_SL = Math.Max(slP.P_SL_et, slP.P_SL_ft);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// P_SL_et is reset to 0 first, so a failed or skipped calculation leaves 0 rather than a value
/// from an earlier call.
/// </summary>
public bool P_SL_empty(double xR, SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"xR","slP"},new object[]{ xR, slP});}
double g = new double();
double arg = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed = true;
try{
g = 9.81;
slP.P_SL_et = 0.0;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = false;
// Each of these calls stores its coefficient on slP, and the formula below reads those fields, so
// they must run first.
if (!conditionValue_OK){ conditionValue_OK = f_SL(xR, slP)
   && CSL_et(slP)
   && C1(slP)
   ; }
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// Below L 170 the pressure scales with sqrt(L): L 150, f_SL 1 and C_SL_et 0.7 give
// 10*9.81*12.25*0.7 ≈ 841. From 170 up the exp(C1) factor applies, and because C1 is 0 up to L
// 180, that factor is 1 there.
if (slP.L < 170) {
arg = 10 * g * Math.Sqrt(slP.L) * slP.f_SL * slP.C_SL_et;
} else {
arg = 130 * g * slP.f_SL * slP.C_SL_et * Math.Pow(Math.E, slP.C1);
}
// C_SL_et turns negative once Tf_e/L exceeds about 0.0584, and the clamp then turns the negative
// arg into 0.
slP.P_SL_et = Math.Max(0.0, arg);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// Differs from the empty tank routine in two ways: it uses the Tf_f based coefficient and
/// subtracts a head term 1.25*rho*g*(zTop - zPos).
/// </summary>
public bool P_SL_full(double xR, SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"xR","slP"},new object[]{ xR, slP});}
double g = new double();
double rho = new double();
double arg = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed = true;
try{
g = 9.81;
// rho has a floor of 1.025, so a smaller or zero slP.rho is raised to that value.
rho = Math.Max(1.025, slP.rho);
slP.P_SL_ft = 0.0;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = false;
if (!conditionValue_OK){ conditionValue_OK = f_SL(xR, slP)
   && CSL_ft(slP)
   && C1(slP)
   ; }
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
if (slP.L < 170) {
// With rho 1.025 and zTop - zPos of 2, the subtracted term is 1.25*1.025*9.81*2 ≈ 25.1. A larger
// height difference lowers the pressure until the zero clamp below takes over.
arg = 10 * g * Math.Sqrt(slP.L) * slP.f_SL * slP.C_SL_ft - 1.25 * rho * g * (slP.zTop - slP.zPos);
} else {
arg = 130 * g * slP.f_SL * slP.C_SL_ft * Math.Pow(Math.E, slP.C1) - 1.25 * rho * g * (slP.zTop - slP.zPos);
}
slP.P_SL_ft = Math.Max(0.0, arg);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// The condition call computes C2 first, because the branches below read slP.C2.
/// </summary>
private bool f_SL(double xR, SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"xR","slP"},new object[]{ xR, slP});}
double fSL = new double();
double xRRel = new double();
double fSLxR = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_F_SL_Executed = true;
try{
fSL = 0.0;
// An L of zero gives infinity or NaN here instead of an exception. NaN fails every comparison
// below, which leaves f_SL at 0.
xRRel = xR / slP.L;
fSLxR = Math.Max(0.0, xRRel);
fSLxR = Math.Min(1.0, fSLxR);
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = C2(slP); // calculate C2
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
fSL = 0.0;
if (xRRel > 0.5 && xRRel < 0.5 + slP.C2) {
GetLinYofX(0.5, 0.5 + slP.C2, 0.0, 1.0, xRRel, out fSL);
} else if (xRRel >= 0.5 + slP.C2 && xRRel <= 0.65 + slP.C2) {
fSL = 1.0;
} else if (xRRel >= 0.65 + slP.C2 && xRRel < 1.0) {
GetLinYofX(0.65 + slP.C2, 1.0, 1.0, 0.5, xRRel, out fSL);
} else if (xRRel >= 1.0) {
fSL = 0.5;
}
// The boolean result of GetLinYofX is not checked; the value comes only through its out parameter.
slP.f_SL = fSL;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// The value is capped at 0.35. CB 0.8 with L 200 gives 0.344, while CB 0.85 with L 300 gives
/// 0.4005, which is capped to 0.35.
/// </summary>
private bool C2(SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"slP"},new object[]{ slP});}
HSR_Ch4_Sc5_32_BottomSlammingPressure_C2_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
slP.C2 = Math.Min(0.35, 0.33 * slP.CB + slP.L / 2500.0);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
private bool CSL_et(SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"slP"},new object[]{ slP});}
double tmpLoc = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Et_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// Tf_e 6 with L 200 gives 0.03^0.2 ≈ 0.496, so C_SL_et ≈ 5.95 - 5.21 = 0.74. The coefficient falls
// as the ratio grows.
tmpLoc = Math.Pow(slP.Tf_e / slP.L, 0.2);
slP.C_SL_et = 5.95 - 10.5 * tmpLoc;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
private bool C1(SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"slP"},new object[]{ slP});}
HSR_Ch4_Sc5_32_BottomSlammingPressure_C1_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
slP.C1 = 0.0;
if (slP.L > 180.0) {
// C1 is 0 up to L 180 and negative beyond it. L 200 gives -0.0125*20^0.705 ≈ -0.103, so exp(C1) ≈
// 0.90 in the pressure formula.
slP.C1 = -0.0125 * Math.Pow(slP.L - 180.0, 0.705);
}
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// Same formula as CSL_et, except that it reads Tf_f and writes C_SL_ft.
/// </summary>
private bool CSL_ft(SlamRes slP) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"slP"},new object[]{ slP});}
double tmpLoc = new double();
HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Ft_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
tmpLoc = Math.Pow(slP.Tf_f / slP.L, 0.2);
slP.C_SL_ft = 5.95 - 10.5 * tmpLoc;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {},new object[]{});};
return conditionValue_OK;
}
/// <summary>
/// k is piecewise linear through (235,1), (315,0.78), (355,0.72) and (390,0.68), and constant
/// outside that range. Reh 275 gives 0.89 and Reh 340 gives 0.7425. Each segment ends where the
/// next one starts, so k has no jumps.
/// </summary>
public bool MaterialFactor_k_OK(double Reh, out double k) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"Reh"},new object[]{ Reh});}
k = new double();
HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
if (Reh < 235) {
k = 1;
} else if (Reh < 315) {
k = 1.0 + (Reh - 235) * (0.78 - 1) / (315 - 235);
} else if (Reh < 355) {
k = 0.78 + (Reh - 315) * (0.72 - 0.78) / (355 - 315);
} else if (Reh <= 390) {
k = 0.72 + (Reh - 355) * (0.68 - 0.72) / (390 - 355);
} else {
k = 0.68;
}
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"k"},new object[]{ k});};
return conditionValue_OK;
}
/// <summary>
/// Lower bounds are inclusive: Reh 315 gets the third label and 314.9 gets the second. Below 235
/// the grade is the empty string, and the method still returns true.
/// </summary>
public bool GetSteelGradeFromYield(double Reh, out string steelGrade) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"Reh"},new object[]{ Reh});}
steelGrade = new string(new char[]{});
HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
if (Reh < 235) {
steelGrade = "";
} else if (Reh < 265) {
steelGrade = "VL-NS";
} else if (Reh < 315) {
steelGrade = "VL-27";
} else if (Reh < 355) {
steelGrade = "VL-32";  
} else if (Reh < 390) {
steelGrade = "VL-36";
} else if (Reh < 460) {
steelGrade = "VL-40";
} else {
steelGrade = "VL-47";
}
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"steelGrade"},new object[]{ steelGrade});};
return conditionValue_OK;
}
public bool Ry_OK(double Reh, out double Ry) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"Reh"},new object[]{ Reh});}
Ry = new double();
double k = new double();
HSR_Ch3_Sc1_Material_Ry_OKNominalYieldStress_Executed = true;
try{
// This preset keeps Ry at 235 if the material factor call fails.
Ry = 235;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = MaterialFactor_k_OK(Reh, out k);
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// Reh 315 gives k 0.78 and Ry ≈ 301.3. Below Reh 235, k is 1, so Ry stays 235.
Ry = 235 / k;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"Ry"},new object[]{ Ry});};
return conditionValue_OK;
}
/// <summary>
/// Returns false for non-tankers and for the two excluded scenarios, leaving the defaults "-", 0
/// and false. A true result can also keep those defaults when no branch below matches, so callers
/// must check that designLoadSet is not "-". subtractPex is set only for OT-4 and OT-5.
/// </summary>
public bool DesignLoadSetForPSM_Tanker_OK(bool isTanker, CSRHLoadScenarioEnum scenario, LoadingTypeEnum condition, CompLoadTypeEnum loadType, string PSMtype, bool isExternal, bool dynamic, double Tlc, double Tsc, bool hasCLBHD, out double draught, out bool subtractPex, out string designLoadSet) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"isTanker","scenario","condition","loadType","PSMtype","isExternal","dynamic","Tlc","Tsc","hasCLBHD"},new object[]{ isTanker, scenario, condition, loadType, PSMtype, isExternal, dynamic, Tlc, Tsc, hasCLBHD});}
draught = new double();
subtractPex = new bool();
designLoadSet = new string(new char[]{});
HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Tanker_OKTanker_Executed = true;
try{
designLoadSet = "-";
draught = 0.0;
subtractPex = false;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = isTanker && (scenario != CSRHLoadScenarioEnum.CargoHoldEmptyOrBallastFull) && (scenario != CSRHLoadScenarioEnum.CargoHoldFullOrLoaded);
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
// PSMtype is compared with ordinal, case-sensitive string equality, and any other value keeps the
// defaults.
if (PSMtype == "DoubleBottomFloorsAndGirders") {
// Dynamic sets need a return voyage or harbour condition and exclude LightShip, while static sets
// apply only on ReturnVoyage. Internal static sets also need a cargo load.
if (dynamic) {
if (isExternal) {
if (condition == LoadingTypeEnum.ReturnVoyage && scenario != CSRHLoadScenarioEnum.LightShip) {
designLoadSet = "SEA-1";
draught = 0.9 * Tsc;
}
} else {
if (condition == LoadingTypeEnum.Harbor && loadType == CompLoadTypeEnum.Cargo && scenario != CSRHLoadScenarioEnum.LightShip) {
designLoadSet = "OT-4";
subtractPex = true;
draught = Tlc;
}
}
} else if (condition == LoadingTypeEnum.ReturnVoyage) {
if (isExternal) {
designLoadSet = "SEA-2";
draught = Tlc;
} else if (loadType == CompLoadTypeEnum.Cargo) {
designLoadSet = "OT-5";
subtractPex = true;
// With Tsc 20, the draught is 6.6 when hasCLBHD is true and 5.0 when it is false.
if (hasCLBHD) {
draught = 0.33 * Tsc;
} else { 
draught = 0.25 * Tsc;
}
}
}
} else if (PSMtype == "SideTransverses") {
if (dynamic) {
if (isExternal) {
if (condition == LoadingTypeEnum.ReturnVoyage && scenario != CSRHLoadScenarioEnum.LightShip) {
designLoadSet = "SEA-1";
draught = 0.9 * Tsc;
}
} else {
if (loadType == CompLoadTypeEnum.Cargo && scenario != CSRHLoadScenarioEnum.LightShip) {
if (condition == LoadingTypeEnum.Harbor) {
designLoadSet = "OT-2";
draught = Tlc;
} else if (condition == LoadingTypeEnum.ReturnVoyage) {
designLoadSet = "OT-1";
draught = Tlc;
}
}
}
} else if (condition == LoadingTypeEnum.ReturnVoyage) {
if (isExternal) {
designLoadSet = "SEA-2";
draught = Tlc;
} else if (loadType == CompLoadTypeEnum.Cargo) {
designLoadSet = "OT-3";
draught = Tlc;
}
}
}
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"draught","subtractPex","designLoadSet"},new object[]{ draught, subtractPex, designLoadSet});};
return conditionValue_OK;
}
/// <summary>
/// Tries Sub1 first and calls Sub2 only if Sub1 fails or exhaustive evaluation is on. Sub2's
/// out values are used only when Sub1 had not succeeded. The result is true if either one
/// succeeded.
/// </summary>
public bool DesignLoadSetForPSM_Bulker_OK(bool isBulker, bool isExternal, CompLoadTypeEnum loadType, CSRCompartmentTypeEnum compType, bool dynamic, LoadingTypeEnum condition, CSRHLoadScenarioEnum scenario, bool isCompartmentNotCarryingLiquids, bool isCargoHoldWithWaterBallastLoad, out bool subtractPex, out string designLoadSet) {
bool conditionValue_OK = false;
bool doExhaustiveEval = rts != null ? rts.ExhaustiveEvaluation : false;
bool doTracing = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ActionExceptions : false;
conditionValue_OK = DesignLoadSetForPSM_Bulker_OK_Sub1(isBulker, isExternal, loadType, compType, dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad, out subtractPex, out designLoadSet);
if (!conditionValue_OK || doExhaustiveEval) {
// Sub2 is the left operand of &&, so it runs whenever this block is entered, even when Sub1 has
// already succeeded under exhaustive evaluation. In that case Sub2's out values are discarded.
if (DesignLoadSetForPSM_Bulker_OK_Sub2(isBulker, isExternal, loadType, compType, dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad, out var subtractPex2, out var designLoadSet2) && !conditionValue_OK) { subtractPex = subtractPex2; designLoadSet = designLoadSet2; conditionValue_OK = true; }
}
return conditionValue_OK;
}
/// <summary>
/// xAP 50, Lpp 210 and L 205 give xR = 50 - 5 = 45. When Lpp equals L, xR is simply xAP.
/// </summary>
public bool x_Rule(double xAP, double Lpp, double L, out double xR) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"xAP","Lpp","L"},new object[]{ xAP, Lpp, L});}
xR = new double();
CommonFunctions_X_Rule_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
xR = xAP - (Lpp - L);
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"xR"},new object[]{ xR});};
return conditionValue_OK;
}
/// <summary>
/// An input of 180 gives π, and 90 gives π/2.
/// </summary>
public bool Deg2Rad(double angDeg, out double angRad) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"angDeg"},new object[]{ angDeg});}
angRad = new double();
CommonFunctions_Deg2Rad_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
angRad = angDeg * Math.PI / 180.0;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"angRad"},new object[]{ angRad});};
return conditionValue_OK;
}
/// <summary>
/// An input of π gives 180, and π/2 gives 90.
/// </summary>
public bool Rad2Deg(double angRad, out double angDeg) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"angRad"},new object[]{ angRad});}
angDeg = new double();
CommonFunctions_Rad2Deg_Executed = true;
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
angDeg = angRad * 180.0 / Math.PI;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"angDeg"},new object[]{ angDeg});};
return conditionValue_OK;
}
/// <summary>
/// Evaluates the straight line through (x1,y1) and (x2,y2), and also extrapolates outside [x1,x2].
/// Inputs 0.5, 0.844, 0, 1 and 0.6 give ≈0.291. If x1 equals x2, the result is infinity or NaN
/// rather than an exception.
/// </summary>
public bool GetLinYofX(double x1, double x2, double y1, double y2, double Xpos, out double YofX) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"x1","x2","y1","y2","Xpos"},new object[]{ x1, x2, y1, y2, Xpos});}
YofX = new double();
CommonFunctions_LinIntYofX_Executed = true;
try{
YofX = 0.0;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
try {
YofX = (Xpos - x1) * (y2 - y1) / (x2 - x1) + y1;
} catch (Exception _ex){ _TrueActionExceptionLog( _ex ); }
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"YofX"},new object[]{ YofX});};
return conditionValue_OK;
}
public bool GetSplineYofX(double[] x, double[] y, double Xpos, out double YofX) {
bool conditionValue_OK = false;
if (rts != null) { rts.ExhaustiveEvaluation.ToString(); }
bool doTracing = (rts != null && rts.ServiceLevel==RuntimeServiceLevel.ActionExceptions);
if (doTracing) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"x","y","Xpos"},new object[]{ x, y, Xpos});}
YofX = new double();
CommonFunctions_InterpolCubSpline_Executed = true;
try{
YofX = 0.0;
}catch (Exception _ex){ _PreActionExceptionLog( _ex ); }
conditionValue_OK = true;
if (conditionValue_OK == true) {
if (doTracing) { _TrueLog(); };
} else if (conditionValue_OK == false) {
if (doTracing) { _FalseLog(); };
conditionValue_OK = false;
}
if (doTracing) {rts.ExitPredicate( new string[] {"YofX"},new object[]{ YofX});};
return conditionValue_OK;
}
}
}
