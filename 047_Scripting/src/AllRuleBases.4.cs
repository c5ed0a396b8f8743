using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Markers;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary.DRM;
using GALDALOR.ShipRules.RuleServiceLibrary.Enums;

namespace Scripting {
public partial class AllRuleBases
 {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
public bool pWFatigue_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    // Names and values are matched by position. Keep both arrays in parameter order.
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL"}, new object[] {LC, z, TLC, hW, PHS, rho, g, PWWL});
    // pW stays 0 on every path where no row applies, so callers must check the return value before
    // using it.
    pW = default(double);
    bool isCondition0Satisfied = false;
  // The flag is set before the table is evaluated, so it records that the table was reached, even
  // when no row applies or an exception is logged.
  PWFatigue_HSM_Tablerule_Executed = true;

    // An exception from the table is logged by _PreActionExceptionLog and not rethrown.
    try {
    isCondition0Satisfied = true;
    // LC 0 floors the submerged value at -PHS and LC 1 at +PHS. For positive rho and g, rho * g *
    // (z - TLC) <= 0 below TLC. Only a NaN z reaches the inner else.
    if (LC == 0) { if (z <= TLC) 
		pW = Math.Max(-PHS, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else if (LC == 1) { if (z <= TLC) 
		pW = Math.Max(PHS, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    // The exit trace records pW even when no row applied, in which case it is 0.
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
public bool pWFatigue_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "z", "TLC", "hW", "POST", "rho", "g", "PWWL"}, new object[] {LC, z, TLC, hW, POST, rho, g, PWWL});
    pW = default(double);
    bool isCondition0Satisfied = false;
  PWFatigue_OST_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // LC 14 and 16 floor at +POST, and 15 and 17 at -POST. The rest matches pWFatigue_HSM_OK.
    if (LC == 14) { if (z <= TLC) 
		pW = Math.Max(POST, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else if (LC == 15) { if (z <= TLC) 
		pW = Math.Max(-POST, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else if (LC == 16) { if (z <= TLC) 
		pW = Math.Max(POST, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else if (LC == 17) { if (z <= TLC) 
		pW = Math.Max(-POST, rho*g*(z - TLC)) ; else if (( TLC < z && z <= 2 * hW + TLC)) 
		pW = PWWL - 0.5*rho*g*(z - TLC) ; else if (( z > 2 * hW + TLC)) 
		pW = 0 ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
	return OK;
}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
private bool ka_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fyb", "fT", "Cb"}, new object[] {LC, fxl, fyb, fT, Cb});
    ka = default(double);
    bool isCondition0Satisfied = false;
  Ka_FSM_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // Example with fxl = 0.1, fT = 0.5, fyb = 0.2: 1 + 2.75 * 0.5 * 0.8 = 2.1. Any LC other than 4
    // or 5 returns false with ka = 0.
    if (fxl < 0.2) { if (LC == 4 || LC == 5) 
		ka = (1 + (3.750000000000000e+000 - 2 * fT) * (1 - 5 * fxl) * (1 - fyb)) ; else isCondition0Satisfied = false; } 
else if (( (0.2 <= fxl) && (fxl < 0.9) )) { if (LC == 4 || LC == 5) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.9 )) { if (LC == 4 || LC == 5) 
		ka = (1 + 20 * (1 - fyb) * (fxl - 0.9)) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
private bool ka_HSA_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fyb", "fT", "Cb"}, new object[] {LC, fxl, fyb, fT, Cb});
    ka = default(double);
    bool isCondition0Satisfied = false;
  Ka_HSA_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // Same formulas as ka_HSM_OK, selected by LC 2 and 3 instead of 0 and 1. Keep the two methods
    // in step.
    if (fxl < 0.15) { if (LC == 2 || LC == 3) 
		ka = ((0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 2.2222222222222223 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 6.666666666666666e-001 * (1 - fT)) ; else isCondition0Satisfied = false; } 
else if (( (0.15 <= fxl) && (fxl < 0.7) )) { if (LC == 2 || LC == 3) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.7 )) { if (LC == 2 || LC == 3) 
		ka = (1 + (fxl - 0.7) * (13.333333333333334 * fT - 5 + 2 * (1 - fyb) * (18 / Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT)))) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
private bool ka_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fyb", "fT", "Cb"}, new object[] {LC, fxl, fyb, fT, Cb});
    ka = default(double);
    bool isCondition0Satisfied = false;
  Ka_HSM_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // For LC 0 and 1 the three bands meet at ka = 1. At fxl = 0.15, 2.2222222222222223 * 0.15 =
    // 1/3 cancels the sqrt(fyb) terms, leaving (0.5 + fT) * 2/3 + 2/3 * (1 - fT) = 1. The last
    // band starts at 1 because fxl - 0.7 = 0 there.
    if (fxl < 0.15) { if (LC == 0 || LC == 1) 
		ka = ((0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 2.2222222222222223 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 6.666666666666666e-001 * (1 - fT)) ; else isCondition0Satisfied = false; } 
else if (( (0.15 <= fxl) && (fxl < 0.7) )) { if (LC == 0 || LC == 1) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.7 )) { if (LC == 0 || LC == 1) 
		ka = (1 + (fxl - 0.7) * (13.333333333333334 * fT - 5 + 2 * (1 - fyb) * (18 / Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT)))) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
public bool ka_OSA_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, out double ka)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "y", "fxl", "fyb", "fT", "ka1", "ka2"}, new object[] {LC, y, fxl, fyb, fT, ka1, ka2});
    ka = default(double);
    bool isCondition0Satisfied = false;
  Ka_OSA_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // The sign of y swaps the roles of LC 18/19 and 20/21: for y < 0 each pair takes the other's y
    // >= 0 formulas. The cosine terms vanish at fxl = 0.275 and fxl = 0.7 (argument pi/2), so ka
    // joins ka1 there. A NaN y or fxl matches no branch and returns false.
    if (y >= 0) { if (fxl <= 0.275) { if (LC == 18 || LC == 19) 
		ka = (ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(3.141592653589793e+000 * (fxl - 0.05) / 0.45)) ; else if (LC == 20 || LC == 21) 
		ka = (1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(1.5707963267948966 * (5 * fxl - 0.75))) ; else isCondition0Satisfied = false; } 
else if (( (0.275 < fxl) && (fxl <= 0.35) )) { if (LC == 18 || LC == 19) 
		ka = ka1 ; else if (LC == 20 || LC == 21) 
		ka = (1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(1.5707963267948966 * (5 * fxl - 0.75))) ; else isCondition0Satisfied = false; } 
else if (( (0.35 < fxl) && (fxl <= 0.65) )) { if (LC == 18 || LC == 19) 
		ka = ka1 ; else if (LC == 20 || LC == 21) 
		ka = ka2 ; else isCondition0Satisfied = false; } 
else if (( (0.65 < fxl) && (fxl <= 0.7) )) { if (LC == 18 || LC == 19) 
		ka = ka1 ; else if (LC == 20 || LC == 21) 
		ka = (ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb) ; else isCondition0Satisfied = false; } 
else if (( fxl > 0.7 )) { if (LC == 18 || LC == 19) 
		ka = (ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(3.141592653589793e+000 * (fxl - 0.4) / 0.6)) ; else if (LC == 20 || LC == 21) 
		ka = (ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else if (( y < 0 )) { if (fxl <= 0.275) { if (LC == 18 || LC == 19) 
		ka = (1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(1.5707963267948966 * (5 * fxl - 0.75))) ; else if (LC == 20 || LC == 21) 
		ka = (ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(3.141592653589793e+000 * (fxl - 0.05) / 0.45)) ; else isCondition0Satisfied = false; } 
else if (( (0.275 < fxl) && (fxl <= 0.35) )) { if (LC == 18 || LC == 19) 
		ka = (1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(1.5707963267948966 * (5 * fxl - 0.75))) ; else if (LC == 20 || LC == 21) 
		ka = ka1 ; else isCondition0Satisfied = false; } 
else if (( (0.35 < fxl) && (fxl <= 0.65) )) { if (LC == 18 || LC == 19) 
		ka = ka2 ; else if (LC == 20 || LC == 21) 
		ka = ka1 ; else isCondition0Satisfied = false; } 
else if (( (0.65 < fxl) && (fxl <= 0.7) )) { if (LC == 18 || LC == 19) 
		ka = (ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb) ; else if (LC == 20 || LC == 21) 
		ka = ka1 ; else isCondition0Satisfied = false; } 
else if (( fxl > 0.7 )) { if (LC == 18 || LC == 19) 
		ka = (ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb) ; else if (LC == 20 || LC == 21) 
		ka = (ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(3.141592653589793e+000 * (fxl - 0.4) / 0.6)) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
private bool ka_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka)
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "y", "fxl", "fyb", "fT"}, new object[] {LC, y, fxl, fyb, fT});
    ka = default(double);
    bool isCondition0Satisfied = false;
  Ka_OST_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // The sign of y swaps LC 14/15 with 16/17. fxl = 0.2 passes both the first and second tests
    // and goes to the first band, where 1 - 5 * fxl = 0 gives 1. fxl = 0.8 goes to the middle
    // band, and 5 * fxl - 4 = 0 makes the last band also start at 1.
    if (y >= 0) { if (fxl <= 0.2) { if (LC == 14 || LC == 15) 
		ka = (1 + 3.5 * (1 - fyb) * (1 - 5 * fxl)) ; else if (LC == 16 || LC == 17) 
		ka = (1 + (3.5 - (4 * fT - 0.5) * fyb) * (1 - 5 * fxl)) ; else isCondition0Satisfied = false; } 
else if (( 0.2 <= fxl && fxl <= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = (1 + 4 * (1 - fT) * fyb * (5 * fxl - 4)) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else if (( y < 0 )) { if (fxl <= 0.2) { if (LC == 14 || LC == 15) 
		ka = (1 + (3.5 - (4 * fT - 0.5) * fyb) * (1 - 5 * fxl)) ; else if (LC == 16 || LC == 17) 
		ka = (1 + 3.5 * (1 - fyb) * (1 - 5 * fxl)) ; else isCondition0Satisfied = false; } 
else if (( 0.2 <= fxl && fxl <= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = (1 + 4 * (1 - fT) * fyb * (5 * fxl - 4)) ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
private bool kaFatigue_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)//kaFatigue_FSM_OK
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fyb", "fT", "Cb"}, new object[] {LC, fxl, fyb, fT, Cb});
    ka = default(double);
    bool isCondition0Satisfied = false;
  KaFatigue_FSM_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // This differs from ka_FSM_OK only in 3.5 instead of 3.75 and slope 15 instead of 20. Both
    // outer bands still meet the middle band at 1, since 1 - 5 * 0.2 = 0 and fxl - 0.9 = 0.
    if (fxl < 0.2) { if (LC == 4 || LC == 5) 
		ka = (1 + (3.500000000000000e+000 - 2 * fT) * (1 - 5 * fxl) * (1 - fyb)) ; else isCondition0Satisfied = false; } 
else if (( (0.2 <= fxl) && (fxl < 0.9) )) { if (LC == 4 || LC == 5) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.9 )) { if (LC == 4 || LC == 5) 
		ka = (1 + 15 * (1 - fyb) * (fxl - 0.9)) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
private bool kaFatigue_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)//kaFatigue_HSM_OK
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fyb", "fT", "Cb"}, new object[] {LC, fxl, fyb, fT, Cb});
    ka = default(double);
    bool isCondition0Satisfied = false;
  KaFatigue_HSM_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // At fxl = 0.2 the fxl term becomes (1 + fT) fyb - 3 fT and cancels the rest, so ka = 1 and
    // the middle band joins. At fxl = 0 with fT = 0.5, fyb = 0.2: 1 + 1.5 - 0.3 = 2.2.
    if (fxl < 0.2) { if (LC == 0 || LC == 1) 
		ka = (1 + 3 * fT - (1 + fT) * fyb + (5 * (1 + fT) * fyb - 15 * fT) * fxl) ; else isCondition0Satisfied = false; } 
else if (( (0.2 <= fxl) && (fxl < 0.6) )) { if (LC == 0 || LC == 1) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.6 )) { if (LC == 0 || LC == 1) 
		ka = (1 + (fxl - 0.6) * ((13.50000000000000e+000 - 3.5 * fT) * fyb + (14.5 * fT - 17) + 40 * (1 - fyb) * (fxl - 0.6))) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
private bool kaFatigue_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka)//kaFatigue_OST_OK
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "y", "fxl", "fyb", "fT"}, new object[] {LC, y, fxl, fyb, fT});
    ka = default(double);
    bool isCondition0Satisfied = false;
  KaFatigue_OST_OK_Tablerule_Executed = true;

    try {
    isCondition0Satisfied = true;
    // At fxl = 0.2 both formulas collapse to 1: (10 fT - 17.5) * 0.2 cancels 3.5 - 2 fT, and 7.5
    // fyb * 0.2 cancels -1.5 fyb. Example for y >= 0, LC 14, fT = 0.5, fyb = 0.2, fxl = 0.1: (2.5
    // - 1.25) * 0.8 = 1.0, so ka = 2.0.
    if (y >= 0) { if (fxl <= 0.2) { if (LC == 14 || LC == 15) 
		ka = (1 + (3.500000000000000e+000 - 2 * fT + (1.000000000000000e+001 * fT - 1.750000000000000e+001) * fxl) * (1 - fyb)) ; else if (LC == 16 || LC == 17) 
		ka = (1 + (3.500000000000000e+000 - 2 * fT - 1.500000000000000e+000 * fyb) + (1.000000000000000e+001 * fT - 1.750000000000000e+001 + 7.500000000000000e+000 * fyb) * fxl) ; else isCondition0Satisfied = false; } 
else if (( 0.2 <= fxl && fxl <= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = (1 + 2 * (1 - fT) * (5 * fxl - 4) * fyb) ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else if (( y < 0 )) { if (fxl <= 0.2) { if (LC == 14 || LC == 15) 
		ka = (1 + (3.500000000000000e+000 - 2 * fT - 1.500000000000000e+000 * fyb) + (1.000000000000000e+001 * fT - 1.750000000000000e+001 + 7.500000000000000e+000 * fyb) * fxl) ; else if (LC == 16 || LC == 17) 
		ka = (1 + (3.500000000000000e+000 - 2 * fT + (1.000000000000000e+001 * fT - 1.750000000000000e+001) * fxl) * (1 - fyb)) ; else isCondition0Satisfied = false; } 
else if (( 0.2 <= fxl && fxl <= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = 1.000000000000000e+000 ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else if (( fxl >= 0.8 )) { if (LC == 14 || LC == 15) 
		ka = (1 + 2 * (1 - fT) * (5 * fxl - 4) * fyb) ; else if (LC == 16 || LC == 17) 
		ka = 1.000000000000000e+000 ; else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; } 
else isCondition0Satisfied = false; 
    } catch (Exception e) { _PreActionExceptionLog(e); }
    OK = isCondition0Satisfied;

    if (OK) {
        if (traceEnabled) this._TrueLog();
    }
    else if (!OK) {
        if (traceEnabled) this._FalseLog();
    }
    if (traceEnabled)  this.rts.ExitPredicate(new string[] {"ka"}, new object[] {ka});
	return OK;
}
#endif



/// <summary>
/// Parameters run fT then fyb here and in kp_HSA_OK, the reverse of the ka methods. Both are
/// double, so a swapped call still compiles and silently gives another kp.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
private bool kp_FSM_OK(int LC, double fxl, double fT, double fyb, out double kp)//kp_FSM_OK
{
    bool OK = false;

    if (this.rts != null && this.rts.ExhaustiveEvaluation) {};
    var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
    if (traceEnabled)  this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fT", "fyb"}, new object[] {LC, fxl, fT, fyb});
    kp = default(double);
    bool isCondition0Satisfied = false;
	Kp_FSM_Tablerule_Executed = true;

    try {
			isCondition0Satisfied = true;

			// Bands are tested in order, and each shared edge passes both neighbouring tests, so
			// an edge value goes to the lower band. The bounds move with fT: fT = 1 gives 0–0.25,
			// 0.25–0.30, 0.30–0.75, 0.75–0.80 and 0.80–1. The second band is empty once fT > 1.5.
			// An fxl outside [0, 1] returns false.
			if (fxl >= 0 && fxl <= 0.35 - 0.10 * fT)
			{
				if (LC == 4 || LC == 5)
				{
					// The -1 passed here is also the first end value of the next band. Keep end
					// values paired across neighbouring bands when editing.
					this.InterpolateValue_OK(0, 0.35 - 0.10 * fT, -0.75 - 0.25 * fyb, -1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.35 - 0.10 * fT && fxl <= 0.50 - 0.20 * fT)
			{
				if (LC == 4 || LC == 5)
				{
					this.InterpolateValue_OK(0.35 - 0.10 * fT, 0.50 - 0.20 * fT, -1, 1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.50 - 0.20 * fT && fxl <= 0.75)
			{
				if (LC == 4 || LC == 5)
				{
					kp = 1;
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.75 && fxl <= 0.80)
			{
				if (LC == 4 || LC == 5)
				{
					this.InterpolateValue_OK(0.75, 0.80, 1, -1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.80 && fxl <= 1)
			{
				if (LC == 4 || LC == 5)
				{
					this.InterpolateValue_OK(0.80, 1, -1, -0.75 - 0.25 * fyb, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else
			{
				isCondition0Satisfied = false;
			}
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		OK = isCondition0Satisfied;

		if (OK)
		{
			if (traceEnabled)
			{
				this._TrueLog();
			}
		}
		else if (!OK)
		{
			if (traceEnabled)
			{
				this._FalseLog();
			}
		}
		if (traceEnabled)
		{
			this.rts.ExitPredicate(new string[] {"kp"}, new object[] {kp});
		}
		return OK;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
	private bool kp_HSA_OK(int LC, double fxl, double fT, double fyb, out double kp)//kp_HSA_OK
	{
		bool OK = false;

		if (this.rts != null && this.rts.ExhaustiveEvaluation)
		{
		}
		var traceEnabled = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace);
		if (traceEnabled)
		{
			this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC", "fxl", "fT", "fyb"}, new object[] {LC, fxl, fT, fyb});
		}
		kp = default(double);
		bool isCondition0Satisfied = false;
		Kp_HSA_OK_Tablerule_Executed = true;

		try
		{
			isCondition0Satisfied = true;

			// fT = 1 gives the bands 0–0.2, 0.2–0.3, 0.3–0.6, 0.6–0.7 and 0.7–1. The second band
			// is empty once fT > 2. The last band is a constant -1, and an fxl outside [0, 1]
			// returns false.
			if (fxl >= 0 && fxl <= 0.3 - 0.1 * fT)
			{
				if (LC == 2 || LC == 3)
				{
					this.InterpolateValue_OK(0, 0.3 - 0.1 * fT, 1.5 - fT - 0.5 * fyb, -1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.3 - 0.1 * fT && fxl <= 0.5 - 0.2 * fT)
			{
				if (LC == 2 || LC == 3)
				{
					this.InterpolateValue_OK(0.3 - 0.1 * fT, 0.5 - 0.2 * fT, -1, 1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.5 - 0.2 * fT && fxl <= 0.8 - 0.2 * fT)
			{
				if (LC == 2 || LC == 3)
				{
					kp = 1;
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.8 - 0.2 * fT && fxl <= 0.9 - 0.2 * fT)
			{
				if (LC == 2 || LC == 3)
				{
					this.InterpolateValue_OK(0.8 - 0.2 * fT, 0.9 - 0.2 * fT, 1, -1, fxl, out kp);
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else if (fxl >= 0.9 - 0.2 * fT && fxl <= 1)
			{
				if (LC == 2 || LC == 3)
				{
					kp = -1;
				}
				else
				{
					isCondition0Satisfied = false;
				}
			}
			else
			{
				isCondition0Satisfied = false;
			}
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		OK = isCondition0Satisfied;

		if (OK)
		{
			if (traceEnabled)
			{
				this._TrueLog();
			}
		}
		else if (!OK)
		{
			if (traceEnabled)
			{
				this._FalseLog();
			}
		}
		if (traceEnabled)
		{
			this.rts.ExitPredicate(new string[] {"kp"}, new object[] {kp});
		}
		return OK;
	}
#endif
}
}
