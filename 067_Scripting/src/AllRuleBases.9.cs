using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Decimal = System.Decimal;
using Math = System.Math;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
/// <summary>
/// Rule Bases
/// </summary>
namespace Scripting {
public partial class AllRuleBases {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    IRuleRuntimeServices rts;
public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed = false;
public bool TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed = false;
public bool TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed = false;
public bool TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed = false;
public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
#endif
    
    
public bool Tbl_Dunnage_Llp(	int n2, int n3,	double Lst,	double Bdun, out double Llp	)
{ // tablerule
// The runtime is optional. With rts null, or a service level other than Application, nothing is
// logged, but the table is still evaluated. EnterPredicate here is paired with ExitPredicate at
// the end under the same flag f.
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"n2","n3","Lst","Bdun"},new Object[]{n2,n3,Lst,Bdun});}
// Outputs start at zero, so a call that matches no row returns false with Llp of 0, and that zero
// is what gets logged.
Llp = 0d;
bool ret=false;
// The executed flag is set on every call, whether or not a row matches.
this.TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed=true;
// ret starts true, and each unmatched branch sets it false. An exception is logged and not
// rethrown.
try { ret=true;
// n2 must be 1 to 10 and n3 must be 2 to 5. For n2 of 1, every valid n3 gives Bdun, but n3 is
// still range-checked.
if(	n2	==	 1	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Bdun	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Bdun	;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Bdun	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Bdun	;}
else { ret = false; }	}
}
else	if(	n2	==	 2	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*0.5	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*0.33	;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*0.25	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*0.2	;}
else { ret = false; }	}
}
else	if(	n2	==	 3	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*1.2	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*0.67	;}
else	if(	n3	==	 4	)	{ 
		// Example: n2 = 3, n3 = 4, Lst = 2.0 gives Llp = 1.0.
		Llp	=	Lst*0.5	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*0.4	;}
else { ret = false; }	}
}
else	if(	n2	==	 4	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*1.7	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*1.2	;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*0.75	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*0.6	;}
else { ret = false; }	}
}
else	if(	n2	==	 5	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*2.4	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*1.53;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*1.2	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*0.8	;}
else { ret = false; }	}
}
else	if(	n2	==	 6	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*2.9	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*1.87;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*1.45;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*1.2	;}
else { ret = false; }	}
}
else	if(	n2	==	 7	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*3.6	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*2.4	;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*1.7	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*1.4	;}
else { ret = false; }	}
}
else	if(	n2	==	 8	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*4.1	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*2.73;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*1.95;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*1.6	;}
else { ret = false; }	}
}
else	if(	n2	==	 9	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*4.8	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*3.07;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*2.4	;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*1.8	;}
else { ret = false; }	}
}
else	if(	n2	==	 10	)	{
{
    if( 	n3	==	 2	)	{ 
		Llp	=	Lst*5.3	;}
else	if(	n3	==	 3	)	{ 
		Llp	=	Lst*3.6	;}
else	if(	n3	==	 4	)	{ 
		Llp	=	Lst*2.65;}
else	if(	n3	==	 5	)	{ 
		Llp	=	Lst*2	;}
else { ret = false; }	}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
// Outputs are logged even on a false result, when they still hold their zero defaults.
if(f)this.rts.ExitPredicate(new string[]{"Llp"},new Object[]{Llp});return cond; // tablerule
}

public bool Tbl_K3(	double floorSpacing,	int n2,	double Llp,	out double K3	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"floorSpacing","n2","Llp"},new Object[]{floorSpacing,n2,Llp});}
K3 = 0d;
bool ret=false;
this.TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed=true;
try { ret=true;
// n2 of 1 ignores Llp. Rows 2 to 10 subtract c * Llp² / floorSpacing, with c taking the values 1,
// 2/3, 5/9, 1/2, 7/15, 4/9, 3/7, 5/12 and 11/27. Any other n2 returns false with K3 of 0.
if(	n2	==	 1	)	{
{
 K3	=	floorSpacing	;}
}
else	if(	n2	==	 2	)	{
{
// Example: floorSpacing = 2.0, Llp = 1.0 gives 2 - 1/2 = 1.5. A floorSpacing of zero gives an
// infinite or NaN result in double arithmetic rather than an exception.
K3	=	floorSpacing-(Math.Pow(Llp ,2)/floorSpacing)	;}
}
else	if(	n2	==	 3	)	{
{
K3	=	floorSpacing-(2*Math.Pow(Llp ,2)/(3*floorSpacing))	;}
}
else	if(	n2	==	 4	)	{
{
K3	=	floorSpacing-(5*Math.Pow(Llp ,2)/(9*floorSpacing))	;}
}
else	if(	n2	==	 5	)	{
{
K3	=	floorSpacing-(Math.Pow(Llp ,2)/(2*floorSpacing))	;}
}
else	if(	n2	==	 6	)	{
{
K3	=	floorSpacing-(7*Math.Pow(Llp ,2)/(15*floorSpacing))	;}
}
else	if(	n2	==	 7	)	{
{
K3	=	floorSpacing-(4*Math.Pow(Llp,2)/(9*floorSpacing))	;}
}
else	if(	n2	==	 8	)	{
{
K3	=	floorSpacing-(3*Math.Pow(Llp,2)/(7*floorSpacing))	;}
}
else	if(	n2	==	 9	)	{
{
K3	=	floorSpacing-(5*Math.Pow(Llp,2)/(12*floorSpacing))	;}
}
else	if(	n2	==	 10	)	{
{
K3	=	floorSpacing-(11*Math.Pow(Llp,2)/(27*floorSpacing))	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"K3"},new Object[]{K3});return cond; // tablerule
}

public bool Tbl1_HPbulb(	double h_stf,	out        double  d_w, out          double b_f_gr, out          double t_f_gr, out          double b_f_ctr, out          double h_f_ctr	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"h_stf"},new Object[]{h_stf});}
d_w = 0d;
b_f_gr = 0d;
t_f_gr = 0d;
b_f_ctr = 0d;
h_f_ctr = 0d;
bool ret=false;
this.TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed=true;
try { ret=true;
if(	h_stf	<	 200.1	&&	 h_stf	>	 199.9	)	{
{
 d_w	=	171	;
 b_f_gr	=	40	;
 t_f_gr	=	14.4	;
 b_f_ctr	=	10.9	;
 h_f_ctr	=	188	;}
}
else	if(	h_stf	<	 220.1	&&	 h_stf	>	 219.9	)	{
{
 d_w	=	188	;
 b_f_gr	=	44	;
 t_f_gr	=	16.2	;
 b_f_ctr	=	12.1	;
 h_f_ctr	=	206	;}
}
else	if(	h_stf	<	 240.1	&&	 h_stf	>	 239.9	)	{
{
 d_w	=	205	;
 b_f_gr	=	49	;
 t_f_gr	=	17.7	;
 b_f_ctr	=	13.3	;
 h_f_ctr	=	225	;}
}
else	if(	h_stf	<	 260.1	&&	 h_stf	>	 259.9	)	{
{
 d_w	=	221	;
 b_f_gr	=	53	;
 t_f_gr	=	19.5	;
 b_f_ctr	=	14.5	;
 h_f_ctr	=	244	;}
}
else	if(	h_stf	<	 280.1	&&	 h_stf	>	 279.9	)	{
{
 d_w	=	238	;
 b_f_gr	=	57	;
 t_f_gr	=	21.3	;
 b_f_ctr	=	15.8	;
 h_f_ctr	=	263	;}
}
else	if(	h_stf	<	 300.1	&&	 h_stf	>	 299.9	)	{
{
 d_w	=	255	;
 b_f_gr	=	62	;
 t_f_gr	=	22.8	;
 b_f_ctr	=	16.9	;
 h_f_ctr	=	281	;}
}
else	if(	h_stf	<	 320.1	&&	 h_stf	>	 319.9	)	{
{
 d_w	=	271	;
 b_f_gr	=	65	;
 t_f_gr	=	25	;
 b_f_ctr	=	18.1	;
 h_f_ctr	=	300	;}
}
else	if(	h_stf	<	 340.1	&&	 h_stf	>	 339.9	)	{
{
 d_w	=	288	;
 b_f_gr	=	70	;
 t_f_gr	=	26.4	;
 b_f_ctr	=	19.3	;
 h_f_ctr	=	318	;}
}
else	if(	h_stf	<	 370.1	&&	 h_stf	>	 369.9	)	{
{
 d_w	=	313	;
 b_f_gr	=	77	;
 t_f_gr	=	28.8	;
 b_f_ctr	=	21.1	;
 h_f_ctr	=	346	;}
}
else	if(	h_stf	<	 400.1	&&	 h_stf	>	 399.9	)	{
{
 d_w	=	338	;
 b_f_gr	=	83	;
 t_f_gr	=	31.5	;
 b_f_ctr	=	22.9	;
 h_f_ctr	=	374	;}
}
else	if(	h_stf	<	 430.1	&&	 h_stf	>	 429.9	)	{
{
 d_w	=	363	;
 b_f_gr	=	90	;
 t_f_gr	=	33.9	;
 b_f_ctr	=	24.7	;
 h_f_ctr	=	402	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"d_w", "b_f_gr", "t_f_gr", "b_f_ctr", "h_f_ctr"},new Object[]{d_w, b_f_gr, t_f_gr, b_f_ctr, h_f_ctr});return cond; // tablerule
}

public bool Tbl2_JISbulb(	double h_stf,	out        double d_w, out          double b_f_gr, out          double t_f_gr, out          double b_f_ctr, out          double h_f_ctr	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"h_stf"},new Object[]{h_stf});}
d_w = 0d;
b_f_gr = 0d;
t_f_gr = 0d;
b_f_ctr = 0d;
h_f_ctr = 0d;
bool ret=false;
this.TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed=true;
try { ret=true;
// The JIS sizes listed are 180, 200, 230 and 250. A height valid only in the HP table returns
// false here.
if(	h_stf	<	 180.1	&&	 h_stf	>	 179.9	)	{
{
 d_w	=	156	;
 b_f_gr	=	34	;
 t_f_gr	=	11.9	;
 b_f_ctr	=	9	;
 h_f_ctr	=	170	;}
}
else	if(	h_stf	<	 200.1	&&	 h_stf	>	 199.9	)	{
{
 d_w	=	172	;
 b_f_gr	=	39	;
 t_f_gr	=	13.7	;
 b_f_ctr	=	10.4	;
 h_f_ctr	=	188	;}
}
else	if(	h_stf	<	 230.1	&&	 h_stf	>	 229.9	)	{
{
 d_w	=	198	;
 b_f_gr	=	45	;
 t_f_gr	=	15.2	;
 b_f_ctr	=	11.7	;
 h_f_ctr	=	217	;}
}
else	if(	h_stf	<	 250.1	&&	 h_stf	>	 249.9	)	{
{
 d_w	=	215	;
 b_f_gr	=	49	;
 t_f_gr	=	17.1	;
 b_f_ctr	=	12.9	;
 h_f_ctr	=	235	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"d_w", "b_f_gr", "t_f_gr", "b_f_ctr", "h_f_ctr"},new Object[]{d_w, b_f_gr, t_f_gr, b_f_ctr, h_f_ctr});return cond; // tablerule
}

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool z_F_trvbhd_OK(	bool IsBCLessThan50000dwtAndBFreeboard,	bool bulkDensityLessThan1p78,	bool foremostBhd,	double D1,	out        double z_F	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"IsBCLessThan50000dwtAndBFreeboard","bulkDensityLessThan1p78","foremostBhd","D1"},new Object[]{IsBCLessThan50000dwtAndBFreeboard,bulkDensityLessThan1p78,foremostBhd,D1});}
z_F = 0d;
bool ret=false;
this.TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed=true;
try { ret=true;
// The flags are plain booleans, so every combination reaches a row and the inner else branches are
// never taken. Each non-foremost bulkhead row is 0.1 * D1 below the foremost row.
if(	IsBCLessThan50000dwtAndBFreeboard	)	{
{
    if( 	!bulkDensityLessThan1p78	)	{ 
{
 // Example: D1 = 20 with a foremost bulkhead gives 0.95 * 20 = 19.
 if(	foremostBhd	){   z_F	=	0.95*D1 ;}
else if(	!foremostBhd	){   z_F	=	0.85*D1 ;}
else { ret = false; }	}
}
else	if(	bulkDensityLessThan1p78	)	{
{
 if(	foremostBhd	){   z_F	=	0.9*D1 ;}
else if(	!foremostBhd	){   z_F	=	0.8*D1 ;}
else { ret = false; }	}
}
else { ret = false; }	}
}
else	if(	!IsBCLessThan50000dwtAndBFreeboard	)	{
{
    if( 	!bulkDensityLessThan1p78	)	{ 
{
 if(	foremostBhd	){   z_F	=	D1 ;}
else if(	!foremostBhd	){   z_F	=	(0.9*D1) ;}
else { ret = false; }	}
}
else	if(	bulkDensityLessThan1p78	)	{
{
 if(	foremostBhd	){   z_F	=	0.95*D1 ;}
else if(	!foremostBhd	){   z_F	=	0.85*D1 ;}
else { ret = false; }	}
}
else { ret = false; }	}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"z_F"},new Object[]{z_F});return cond; // tablerule
}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool P_bf_s_trvbhd_OK(	double z_C ,	double	z_F	,	                double h_DB , double	z,	   double rho_C	,	double rho	,	double K_C_f,	double perm,	    out double	P_bf_s	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"z_C","z_F","h_DB","z","rho_C","rho","K_C_f","perm"},new Object[]{z_C,z_F,h_DB,z,rho_C,rho,K_C_f,perm});}
P_bf_s = 0d;
bool ret=false;
this.TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed=true;
try { ret=true;
// This branch covers a cargo level above the flooding level. The next branch requires h_DB <= z_C
// <= z_F. A z_C below h_DB, or a point z below h_DB, matches no row and returns false with a
// pressure of 0.
if(	z_C	>	 z_F	)	{
{
    if( 	z	>	 z_C	)	{ 
		P_bf_s	=	0	;}
else	if(	z_C	>=	 z	&&	 z	>=	 z_F	)	{ 
		// Example: rho_C = 1.0, z_C = 10, z = 6, K_C_f = 0.5 gives 1.0 * 9.81 * 4 * 0.5 = 19.62.
		P_bf_s	=	rho_C*9.81*(z_C	-	z)	*	K_C_f	;}
else	if(	z_F	>	 z	&&	 z	>=	 h_DB	)	{ 
		P_bf_s	=	rho*9.81*(z_F-z)+(rho_C*(z_C-z)-rho*(1.0-perm)*(z_F-z))*9.81*K_C_f	;}
else { ret = false; }	}
}
else	if(	h_DB	<=	z_C	&&	 z_C	<=	 z_F	)	{
{
    if( 	z	>	 z_F	)	{ 
		P_bf_s	=	0	;}
else	if(	z_F	>=	 z	&&	 z	>=	 z_C	)	{ 
		P_bf_s	=	rho*9.81*(z_F-z)	;}
else	if(	z_C	>	 z	&&	 z	>=	 h_DB	)	{ 
		P_bf_s	=	rho*9.81*(z_F - z)+(rho_C-rho*(1.0-perm))*9.81*(z_C - z)	*	K_C_f	;}
else { ret = false; }	}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"P_bf_s"},new Object[]{P_bf_s});return cond; // tablerule
}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool F_bf_s_trvbhd_OK(	double z_C,	double	z_F	,	double s_C	,	double rho_C	,	double rho	,	double K_C_f	,	double P_bf_s_LE	,	                double h_DB	,	                double h_LS	,	            out double  F_bf_s	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"z_C","z_F","s_C","rho_C","rho","K_C_f","P_bf_s_LE","h_DB","h_LS"},new Object[]{z_C,z_F,s_C,rho_C,rho,K_C_f,P_bf_s_LE,h_DB,h_LS});}
F_bf_s = 0d;
bool ret=false;
this.TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed=true;
try { ret=true;
// When z_C equals z_F, the second formula applies. For finite inputs the two tests cover every
// case. Only a NaN level reaches the false branch.
if(	z_C	>	 z_F	)	{
{
 F_bf_s	=	s_C	*	(rho_C*9.81	*	Math.Pow(z_C	-	z_F	,2.0)	/	2	*	K_C_f	+	(rho_C*9.81	*	(z_C	-	z_F) *K_C_f	+	P_bf_s_LE	)	/	2	*	(z_F	-	h_DB	-	h_LS	))	;}
}
else	if(	z_F	>=	 z_C	)	{
{
 // The force is s_C times the area of the pressure profile: a triangle from z_F down to z_C, then
 // a trapezoid down to h_DB + h_LS that ends at P_bf_s_LE.
 F_bf_s	=	s_C	*	(rho*9.81	*	Math.Pow(z_F	-	z_C,2)	/	2	+	(rho*9.81	*	(z_F	-	z_C)	+	P_bf_s_LE	)	/	2	*	(z_C	-	h_DB	-	h_LS	))	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"F_bf_s"},new Object[]{F_bf_s});return cond; // tablerule
}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool P_R_trvbhd_OK(	LoadingTypeEnum condition,	double P_bf_s, 	                              double P_bs,	    out double P_R	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"condition","P_bf_s","P_bs"},new Object[]{condition,P_bf_s,P_bs});}
P_R = 0d;
bool ret=false;
this.TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed=true;
try { ret=true;
// Floading subtracts 0.8 of P_bs, and Board takes the flooded pressure alone. Any other
// LoadingTypeEnum value returns false with P_R of 0.
if(	condition == LoadingTypeEnum.Floading	)	{
{
 P_R	=	P_bf_s	-	0.8*P_bs	;}
}
else	if(	condition == LoadingTypeEnum.Board	)	{
{
 P_R	=	P_bf_s	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"P_R"},new Object[]{P_R});return cond; // tablerule
}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool F_R_trvbhd_OK(	LoadingTypeEnum condition,	double F_bf_s, 	                double F_bs,	    out double F_R	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"condition","F_bf_s","F_bs"},new Object[]{condition,F_bf_s,F_bs});}
F_R = 0d;
bool ret=false;
this.TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed=true;
try { ret=true;
// This follows the same rule as the resultant pressure: Floading subtracts 0.8 of F_bs, and other
// values return false.
if(	condition == LoadingTypeEnum.Floading	)	{
{
 F_R	=	F_bf_s	-	0.8*F_bs	;}
}
else	if(	condition == LoadingTypeEnum.Board	)	{
{
 F_R	=	F_bf_s	;}
}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"F_R"},new Object[]{F_R});return cond; // tablerule
}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
public bool z_ST_OK(	double zBulkheadDeck,	DNVRV5CompartmentData compData,	double pressureValveSettingS,	out double	z_ST	)
{ // tablerule
bool cond=false;if(this.rts!=null)_=this.rts.ExhaustiveEvaluation;bool f = this.rts!=null ? this.rts.ServiceLevel == RuntimeServiceLevel.Application : false; if(f) {rts.EnterPredicate((MethodBase)MethodInfo.GetCurrentMethod(),new string[]{"zBulkheadDeck","compData","pressureValveSettingS"},new Object[]{zBulkheadDeck,compData,pressureValveSettingS});}
z_ST = 0d;
bool ret=false;
this.TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed=true;
try { ret=true;
    // The branches are tested in order. A tank in area M or D takes this row whatever its type or
    // ballast-duct flag, so a T or U tank there never reaches the hatch rule below.
    if( 	compData.IsTank	&&	(compData.VesselArea == VesselAreaEnum.M || 	compData.VesselArea == VesselAreaEnum.D)	)	{ 
		// MaxZ is divided by 1000 to put it on the same scale as TopOfAirPipe. Example: MaxZ =
		// 15000, TopOfAirPipe = 16.0 gives max(16.0, 17.4) = 17.4.
		z_ST	=	Math.Max(compData.TopOfAirPipe,compData.MaxZ/1000.0+2.4)	;}
else	if(	compData.IsTank 	&&	 compData.Type != CSRCompartmentTypeEnum.T	&&	 compData.Type != CSRCompartmentTypeEnum.U	&&	 compData.Type != CSRCompartmentTypeEnum.O	&&	 !compData.IsBallastDuct	&&	 compData.VesselArea != VesselAreaEnum.M	&&	 compData.VesselArea != VesselAreaEnum.D 	&&	 compData.IsPressureValveEnabled	)	{ 
		// Example: with the values above and pressureValveSettingS = 25, the valve term is 15 +
		// 2.5 = 17.5, which exceeds 17.4, so z_ST = 17.5.
		z_ST	=	Math.Max(Math.Max(compData.TopOfAirPipe,compData.MaxZ/1000.0+2.4),compData.MaxZ/1000.0+0.1*pressureValveSettingS)	;}
else	if(	compData.IsTank 	&&	 compData.Type != CSRCompartmentTypeEnum.T	&&	 compData.Type != CSRCompartmentTypeEnum.U &&	 compData.Type != CSRCompartmentTypeEnum.O 	&&	 !compData.IsBallastDuct	&&	 compData.VesselArea != VesselAreaEnum.M 	&&	 compData.VesselArea != VesselAreaEnum.D	&&	 !compData.IsPressureValveEnabled	)	{ 
		z_ST	=	Math.Max(compData.TopOfAirPipe,compData.MaxZ/1000.0+2.4)	;}
else	if( 	compData.Type == CSRCompartmentTypeEnum.T	||	 compData.Type == CSRCompartmentTypeEnum.U	)	{ 
		z_ST	=	Math.Max(compData.TopOfHatch, compData.MaxZ/1000.0) + 0.9	;}
else	if(	compData.Type == CSRCompartmentTypeEnum.O 	&&	 compData.VesselArea != VesselAreaEnum.M 	)	{ 
		z_ST	=	compData.MaxZ/1000.0	;}
else	if(	compData.IsBallastDuct	)	{ 
		z_ST	=	compData.OverpumpingPressure/10.0	;}
else { ret = false; }	}
catch (Exception e1) {
_PreActionExceptionLog(e1);
}
cond=ret;
if(cond){


if(f)
_TrueLog();
}else if(!cond){


if(f)
_FalseLog();
cond=false;}
if(f)this.rts.ExitPredicate(new string[]{"z_ST"},new Object[]{z_ST});return cond; // tablerule
}
#endif
}
}
