using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting{
public partial class AllRuleBases{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool Py_cylindrical_shell(double ReH,double t,double R,out 
double Py){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
// Tracing happens only at the Diagnostic service level. EnterPredicate and ExitPredicate are
// guarded by the same flag so that they always come in pairs.
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"ReH","t","R"}, new object[] {ReH,t,R});}
Py=0;
// The Executed flag is set before the applicability check. It therefore records that the routine
// was called, not that it applied.
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Cylindrical_Shell_Executed = true;
try {
// Outputs are reset before evaluation, so a failed check or a caught exception leaves the default
// value in place instead of a stale one.
Py = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// A positive R is the only precondition. When R is zero or negative, Py is reported as 0 and the
// routine does not apply.
result = R > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with ReH = 235, t = 10 and R = 1000, Py = 2.35.
Py = ReH*t/R;
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}

result= false;
}
if (relevant) {
// The logged outputs are the final values, including defaults left by a false check or a caught
// exception.
rts.ExitPredicate(new string[]{"Py"}, new object[]{Py});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool Pc_dished_end(double E,double t,double R,out double 
Pc){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"E","t","R"}, new object[] {E,t,R});}
Pc=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Dished_End_Executed = true;
try {
Pc = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = R > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
Pc = 0.24*E*Math.Pow(t/R, 2);
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}

result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Pc"}, new object[]{Pc});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool Py_dished_end(double ReH,double t,double R,out double 
Py){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"ReH","t","R"}, new object[] {ReH,t,R});}
Py=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Dished_End_Executed = true;
try {
Py = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = R > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// This is twice the cylindrical-shell value for the same ReH, t and R.
Py = 2*ReH*t/R;
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Py"}, new object[]{Py});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool Ix_stiffening_rings_Ls(double D,double t,out 
double Ls){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"D","t"}, new object[] {D,t});}
Ls=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Ls_Executed = true;
try {
Ls = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// Non-negative D and t keep the square root real. With zero, Ls comes out as 0 but still counts as
// applied.
result = D >= 0 && t >= 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with D = 1000 and t = 10, Ls = 0.75 * sqrt(10000) = 75.
Ls = 0.75*Math.Sqrt(D*t);
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Ls"}, new object[]{Ls});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool Ix_stiffening_rings(double D,double Ped,double L,double Ds,double 
E,out double Ix){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"D","Ped","L","Ds","E"}, new object[] {D,Ped,L,Ds,E});}
Ix=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Executed = true;
try {
Ix = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = E >= 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// The result grows with the square of Ds. Doubling Ds quadruples Ix.
Ix = 0.18*D*Ped*L*Math.Pow(Ds, 2)/E;
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}

result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Ix"}, new object[]{Ix});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool ShellsAndDishedEndsTmin(double Da,double 
c,out double tmin){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Da","c"}, new object[] {Da,c});}
tmin=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_ShellsAndDishedEndsTmin_Executed = true;
try {
tmin = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = true;
if (result) {
if(relevant){
_TrueLog();
}
try {
// There is no precondition, so this routine always applies. Worked example: Da = 3000 and c = 1
// give 2 + 1 + 2 = 5.
tmin = 2+c+Da/1500;
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"tmin"}, new object[]{tmin});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool OpeningsNotRequiringReinforcement(double Di,double da,double 
ssa,out double di_max){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Di","da","ssa"}, new object[] {Di,da,ssa});}
di_max=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningsNotRequiringReinforcement_Executed = true;
try {
di_max = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// Both inputs must be positive. Otherwise di_max is reported as 0 and the routine does not apply.
result = Di > 0 && ssa > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with Di = 1000 and ssa = 10, the result is 0.3 * sqrt(1010 * 10) = 0.3 * 100.5 ≈
// 30.2.
di_max = 0.3*Math.Sqrt((Di+ssa)*ssa);
// Large shells are capped here. Whenever the root term exceeds 500, di_max is held at 150.
di_max = Math.Min(di_max, 150);
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"di_max"}, new object[]{di_max});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool OpeningRequiredReinforcement(bool has_cover,double di,double k,double sb,double 
ss,out double A){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"has_cover","di","k","sb","ss"}, new object[] {has_cover,di,k,sb,ss});}
A=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcement_Executed = true;
try {
A = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// There is no precondition, so this routine always applies. Negative inputs pass straight into A.
result = true;
if (result) {
if(relevant){
_TrueLog();
}
try {
// With no cover the half-opening is widened by sb. For example, k = 1, di = 100, sb = 5 and ss =
// 10 give 550, where the covered case gives 500.
if (!has_cover) {
A = k*(di/2+sb)*ss;
}
else {
A = k*di*ss/2;
}
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"A"}, new object[]{A});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool OpeningRequiredReinforcementLimitShell(double Di,double 
ssa,out double Ls){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Di","ssa"}, new object[] {Di,ssa});}
Ls=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitShell_Executed = true;
try {
Ls = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = Di > 0 && ssa > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with Di = 1000 and ssa = 10, Ls = sqrt(10100) ≈ 100.5.
Ls = Math.Sqrt((Di+ssa)*ssa);
}
catch (System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Ls"}, new object[]{Ls});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool OpeningRequiredReinforcementLimitBranch(double di,double sba,out double 
Lb){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"di","sba"}, new object[] {di,sba});}
Lb=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitBranch_Executed = true;
try {
Lb = default(System.Double);
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = di > 0 && sba > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// This is 0.8 of the same root form used for the shell. For example, di = 100 and sba = 10 give
// 0.8 * sqrt(1100) ≈ 26.5.
Lb = 0.8*Math.Sqrt((di+sba)*sba);
}
catch (System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"Lb"}, new object[]{Lb});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool CylindricalShellsTmin(double pc,double D0,double sigma_t,double v,double 
c,out double tmin){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"pc","D0","sigma_t","v","c"}, new object[] {pc,D0,sigma_t,v,c});}
tmin=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_CylindricalShellsTmin_Executed = true;
try {
// tmin is preset to c, so when the pressure check fails the reported minimum is c alone rather
// than 0.
tmin = c;
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// Requiring pc, sigma_t and v to be positive keeps the denominator above zero.
result = pc > 0 && sigma_t > 0 && v > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// pc appears in the denominator as well. Worked example: pc = 10, D0 = 1000, sigma_t = 100, v = 1
// and c = 1 give 10000 / 2010 + 1 ≈ 5.98.
tmin = pc*D0/(20*sigma_t*v+pc)+c;
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"tmin"}, new object[]{tmin});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool DishedEndsTmin(double pc,double D0,double beta,double sigma_t,double v,double 
c,out double tmin){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"pc","D0","beta","sigma_t","v","c"}, new object[] {pc,D0,beta,sigma_t,v,c});}
tmin=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_DishedEndsTmin_Executed = true;
try {
tmin = c;
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = pc > 0 && sigma_t > 0 && v > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Unlike the cylinder, the denominator here has no pc term, and beta scales the result directly.
// With the same numbers and beta = 1 the result is 10000 / 2000 + 1 = 6.
tmin = pc*D0*beta/(20*sigma_t*v)+c;
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"tmin"}, new object[]{tmin});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
public bool SphericalShellsTmin(double pc,double D0,double sigma_t,double v,double 
c,out double tmin){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"pc","D0","sigma_t","v","c"}, new object[] {pc,D0,sigma_t,v,c});}
tmin=0;
MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_SphericalShellsTmin_Executed = true;
try {
tmin = c;
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = pc > 0 && sigma_t > 0 && v > 0;
if (result) {
if(relevant){
_TrueLog();
}
try {
// The factor is 40 instead of 20, so for the same inputs a spherical shell comes out at about half
// the cylinder thickness above c. The example numbers give 10000 / 4010 + 1 ≈ 3.49.
tmin = pc*D0/(40*sigma_t*v+pc)+c;
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"tmin"}, new object[]{tmin});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool BucklingCoefficientBrackets_OK_Sub1(bool withEdgeStiff,double d_b,double l_b,out string dbOnlb_status,out 
double C){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"withEdgeStiff","d_b","l_b"}, new object[] {withEdgeStiff,d_b,l_b});}
dbOnlb_status=null;
C=0;
HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithEdgeStiffener_Executed = true;
try {
C = 0;
dbOnlb_status = "";
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
// Sub1 and Sub2 split on withEdgeStiff, so exactly one of them reports true for a given call.
result = withEdgeStiff;
if (result) {
if(relevant){
_TrueLog();
}
try {
// With an edge stiffener, C is a fixed 70 and does not depend on d_b or l_b. dbOnlb_status stays
// as the empty string set earlier.
C = 70;
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"dbOnlb_status","C"}, new object[]{dbOnlb_status,C});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool BucklingCoefficientBrackets_OK_Sub2(bool withEdgeStiff,double d_b,double l_b,out string dbOnlb_status,out 
double C){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"withEdgeStiff","d_b","l_b"}, new object[] {withEdgeStiff,d_b,l_b});}
dbOnlb_status=null;
C=0;
HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithoutEdgeStiffener_Executed = true;
try {
C = 0;
dbOnlb_status = "";
}
catch (System.Exception e) {
_PreActionExceptionLog(e);
}
result = !withEdgeStiff;
if (result) {
if(relevant){
_TrueLog();
}
try {
// Both bounds of the ratio are inclusive. If the ratio falls outside them, C stays 0 and only the
// status text changes, while the routine still reports true.
if (0.25 <= d_b/l_b && d_b/l_b <= 1) {
// The result is linear in the ratio: 0.25 gives 21, 0.5 gives 26 and 1 gives 36.
C = 20*d_b/l_b+16;
dbOnlb_status = "OK";
}
else {
dbOnlb_status = "db/lb NOT OK";
}
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"dbOnlb_status","C"}, new object[]{dbOnlb_status,C});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out 
double fp){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[] {shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});}
fp=0;
double fps=0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;
// The && short-circuits, so fps_OK runs only for StrengthAssessment. For any other assessment fps
// stays 0 and fp is reported as 0.
result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StrengthAssessment && fps_OK(shipHM,rlsdef,out fps);
if (result) {
if(relevant){
_TrueLog();
}
try {
fp = fps;
if (calc == RuleInterfaces.MELVENIX_RV5.fpEnum.VerticalShearForce) {
// Only VerticalShearForce scales fps by shipHM.ApplicableRules.fShear. Every other calc value
// returns fps unchanged.
fp = fps*shipHM.ApplicableRules.fShear;
}
		}
		catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out 
double fp){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[] {shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});}
fp=0;
double L=0;
double Cb_LC=0;
double TR_nonDim=0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;
// The conditions are checked left to right, and the helpers run only if everything before them
// holds. When an earlier one fails, the out values of the later helpers stay 0 and are never used.
result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueAssessment && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.RollMotionAndTorsionalMoment && L_OK(shipHM,out L) && Cb_LC_OK(shipHM,rlsdef,out Cb_LC) && TR_nonDim_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,out TR_nonDim);
if (result) {
if(relevant){
_TrueLog();
}
try {
fp = 0.805*Math.Pow(L, -0.2)*Math.Pow(TR_nonDim, -0.2)*Math.Pow(Cb_LC, -1.2);
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out 
double fp){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[] {shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});}
fp=0;
double L=0;
double B=0;
double Cwp_LC=0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;
// This follows the same short-circuit order as the roll case. B and Cwp_LC are fetched only after
// L_OK succeeds.
result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueAssessment && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.PitchMotionAndVerticalBendingMoment && L_OK(shipHM,out L) && B_OK(shipHM,out B) && Cwp_LC_OK(shipHM,rlsdef,out Cwp_LC);
if (result) {
if(relevant){
_TrueLog();
}
try {
fp = 0.86*Math.Pow(L, -0.15)*Math.Pow(B, -0.2)*Math.Pow(Cwp_LC, -0.2);
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out 
double fp){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[] {shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});}
fp=0;
double L=0;
double B=0;
double Tlc=0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;
try {
// Tlc is read before the applicability check, so it is read even when the routine does not apply.
// If reading it throws, the exception is logged and Tlc stays 0.
Tlc=rlsdef.Tlc;
}
catch(System.Exception e) {
_PreActionExceptionLog(e);
}
result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueAssessment && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.SurgeAccelerationBowSlamming && L_OK(shipHM,out L) && B_OK(shipHM,out B);
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with L = 100, B = 10 and Tlc = 1, fp = 1.03 * 0.398 * 0.708 ≈ 0.29.
fp = 1.03*Math.Pow(L, -0.2)*Math.Pow(B, -0.15)*Math.Pow(Tlc, -0.1);
		}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});}
return result;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out 
double fp){
bool result= false;

if (this.rts!=null) {bool exhaustive=this.rts.ExhaustiveEvaluation;
}
bool relevant= this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
if (relevant) {
rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[] {shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});}
fp=0;
double L=0;
double Cb_LC=0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;
result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueAssessment && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.HeaveAccelerationAndSectionCoefficient && L_OK(shipHM,out L) && Cb_LC_OK(shipHM,rlsdef,out Cb_LC);
if (result) {
if(relevant){
_TrueLog();
}
try {
// Worked example: with L = 100 and Cb_LC = 0.5, fp = 1.87 * 0.158 * 1.414 ≈ 0.42.
fp = 1.87*(Math.Pow(L, -0.4)*Math.Pow(Cb_LC, -0.5));
}
catch(System.Exception e) {
_TrueActionExceptionLog(e);
}
}
else if(!result) {
if (relevant) {
_FalseLog();
}
result= false;
}
if (relevant) {
rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});}
return result;
}
#endif
}
}
