/*
 * Computes hull girder loads and stresses as rule predicates: a horizontal wave moment built on a
 * maximum horizontal wave shear force, total vertical bending moments that combine still-water and
 * wave parts with partial safety factors, longitudinal normal and shear stresses, their governing
 * magnitudes and a minimum stress range. Every predicate follows one shape. It zeroes its outputs,
 * optionally reports entry to the tracking runtime and sets its own Executed flag field. It then
 * runs parameter checks whose added log messages count as errors and calls prerequisite rules in a
 * short-circuit chain, computing only if all of that succeeded. The boolean result tells the
 * caller whether the formula ran; otherwise the outputs keep 0.0. The moment-to-stress predicates
 * multiply a moment by a lever arm and divide by an inertia, while the combining predicates take
 * stresses as plain inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;

using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;


using GALDALOR.Nauticus.Hull.Model;
using MtV = System.String;
using MtVnx2 = System.Collections.Generic.KeyValuePair<string, string>;




using global::RuleInterfaces.RU_NAV;

using System.Reflection;

namespace Scripting
{
public partial class AllRuleBases : OBBEBEX_ruleBase_AllClass
{
/// <summary>
/// Horizontal wave bending moment: after checking L and B, it requires three prerequisite rules to
/// succeed in order (RSA configuration, kM, QWHmax) and then scales L by QWHmax and by the
/// magnitude of the second output of the kM rule. Returns false with oMWH at 0.0 if any check logs
/// a message or any prerequisite returns false.
/// </summary>
public bool OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH( int iMode, 
  double iL,double iB,double iT,double iCB,string iRSA,double iXdL, 
  out double oMWH,out int oNumErr, GALDALOR.Common.MessageLog uMessageLog ) 
{
// Result flag; starts false so every path reports failure unless the guarded chain below succeeds.
bool B_bool_2=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
// Tracing is on only when a runtime service exists and runs at the tracking level; every
// EnterPredicate, TrueLog, FalseLog and ExitPredicate call below is gated on this same flag, so
// entry and exit reports stay paired.
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iL","iB","iT","iCB","iRSA","iXdL","uMessageLog" }, 
    new object[]{ iMode,iL,iB,iT,iCB,iRSA,iXdL,uMessageLog } );
// Outputs are assigned before the try block so they hold 0.0 even if the pre-action code throws;
// C# also requires out parameters to be assigned on every return path.
oMWH=0.0;
oNumErr=0;
int numErrIn1_intq=0;
int numErrIn2_intq=0;
double D_RUNAVAL_Pt_3_Ch_1_Sec_6_3_2_2_3_QWHmax_dblq=0.0;
double cfgRSA_dblq=0.0;
double B_unused12_RUNAVAL_Pt3_Ch01_Sec0406_215_1SfRSA_dbl=0.0;
double B_unused17_RUNAVAL_Pt3_Ch01_Sec0406_215_1kM_dbl=0.0;
// Marks this rule as run in shared object state before any check, so the flag is set even when the
// rule later returns false.
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oMWH=0.0;
  // Snapshot of the log size; every message the range checks below add is counted as an input
  // error by the subtraction that follows.
  numErrIn1_intq=      
    uMessageLog.Count;
  OBBEBEX_Check_Parameter_StrictWithin(
    "L",iL,0.0,1.0e99,out numErrIn2_intq,
    uMessageLog);
  OBBEBEX_Check_Parameter_NotStrictWithin(
    "B",iB,0.0,1.0e99,out numErrIn2_intq,
    uMessageLog);

  // oNumErr becomes the number of messages the checks added, e.g. 12 messages before and 13 after
  // gives 1, which makes the guard below false; the helpers' own count outputs do not decide this.
  oNumErr=uMessageLog.Count-numErrIn1_intq;
}
catch( Exception x4_exception ) { _PreActionExceptionLog( x4_exception ); }
//	EndPreActionCode
B_bool_2=( oNumErr <= 0 ) && 
MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(// Input
	                     iMode,
	                     iL,
	                     iRSA,
	                     // Output
	                     out cfgRSA_dblq,
	                     out oNumErr,
	                     uMessageLog) &&
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kM(// Input
	                     iMode,
	                     iXdL,
	                     iCB,
	                     // Output
	                     out B_unused12_RUNAVAL_Pt3_Ch01_Sec0406_215_1SfRSA_dbl,
	                     out B_unused17_RUNAVAL_Pt3_Ch01_Sec0406_215_1kM_dbl,
	                     out oNumErr,
	                     uMessageLog) &&
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWHmax(// Input
	                     iMode,
	                     iL,
	                     iB,
	                     iT,
	                     iRSA,
	                     iXdL,
	                     // Output
	                     out D_RUNAVAL_Pt_3_Ch_1_Sec_6_3_2_2_3_QWHmax_dblq,
	                     out oNumErr,
	                     uMessageLog);
// The && chain above short-circuits: a failed check or a false prerequisite stops later rules from
// running, and because each called rule rewrites oNumErr, its final value comes from the last rule
// reached.
if( B_bool_2 )
{ 
  if( bRTS_Debug ) _TrueLog();
  // An exception in the formula is logged and caught here; the flag stays true, so the caller sees
  // success with whatever output had been assigned before the throw.
  try
  { 
// Example: L = 100, QWHmax = 2 and a kM output of -1.5 give 0.32 * 100 * 2 * 1.5 = 96; the
// absolute value makes the sign of that output irrelevant.
oMWH=0.32*iL*D_RUNAVAL_Pt_3_Ch_1_Sec_6_3_2_2_3_QWHmax_dblq*System.Math.Abs(B_unused17_RUNAVAL_Pt3_Ch01_Sec0406_215_1kM_dbl);
// Mode 1 records which rule clause produced the value as an information message; it is added after
// the error count was taken, so it is not counted as an error.
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.4];MWH");

  }
  catch( Exception x11_exception ) { _TrueActionExceptionLog( x11_exception ); }
}
else if( !B_bool_2 )
{ 
  // Failure path: the outputs keep the 0.0 assigned on entry.
  if( bRTS_Debug ) _FalseLog();
  B_bool_2=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oMWH","oNumErr" }, 
    new object[]{ oMWH,oNumErr } );
// False when checks or prerequisites failed, true otherwise, including when the formula threw.
return B_bool_2;
}

/// <summary>
/// Maximum horizontal wave shear force, scaled by the RSA factor that MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0
/// resolves from the mode, L and RSA.
/// </summary>
public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWHmax( // Input
	                     int iMode,
	                     double iL,double iB,double iT,string iRSA,double iXdL,
	                     // Output
	                     out double oQWHmax,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
// Same predicate shape as MWH: checks L, B and T, then needs only the RSA configuration rule,
// whose cfgRSA output scales the result.
bool B_bool_4=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iL","iB","iT","iRSA","iXdL","uMessageLog" }, 
    new object[]{ iMode,iL,iB,iT,iRSA,iXdL,uMessageLog } );
oQWHmax=0.0;
oNumErr=0;
int numErrIn3_intq=0;
int numErrIn4_intq=0;
double cfgRSA_dblq=0.0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWHmax_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oQWHmax=0.0;
  numErrIn3_intq=      
    uMessageLog.Count;
  // L, B and T are each checked against bounds 0 and 1.0e99; only the growth of the log, not the
  // helpers' count outputs, decides the error count.
  OBBEBEX_Check_Parameter_StrictWithin(
    "L",iL,0.0,1.0e99,out numErrIn4_intq,
    uMessageLog);
  OBBEBEX_Check_Parameter_NotStrictWithin(
    "B",iB,0.0,1.0e99,out numErrIn4_intq,
    uMessageLog);
  OBBEBEX_Check_Parameter_NotStrictWithin(
    "T",iT,0.0,1.0e99,out numErrIn4_intq,
    uMessageLog);

  oNumErr=uMessageLog.Count-numErrIn3_intq;
}
catch( Exception x5_exception ) { _PreActionExceptionLog( x5_exception ); }
//	EndPreActionCode
B_bool_4=( oNumErr <= 0 ) && 
MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(// Input
	                     iMode,
	                     iL,
	                     iRSA,
	                     // Output
	                     out cfgRSA_dblq,
	                     out oNumErr,
	                     uMessageLog);
if( B_bool_4 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
// Example: L = 100, T = 4, B = 10 and cfgRSA = 1 give 0.00125 * sqrt(400) * 10 * 1 = 0.00125 * 20
// * 10 = 0.25.
oQWHmax=0.00125*System.Math.Sqrt(iL*iT)*iB*cfgRSA_dblq;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.3];QWHmax");

  }
  catch( Exception x13_exception ) { _TrueActionExceptionLog( x13_exception ); }
}
else if( !B_bool_4 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_4=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oQWHmax","oNumErr" }, 
    new object[]{ oQWHmax,oNumErr } );
return B_bool_4;
}

/// <summary>
/// Total vertical bending moments for hogging and sagging: takes gamma1, gamma2 and gamma3 from the
/// partial safety factor rule, chosen by iIsDamaged, and fQ from the fQ rule for iN. It then builds
/// three load combinations per case, keeps the one with the largest magnitude and scales it by
/// gamma3.
/// </summary>
public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_MT( // Input
	                     int iMode,
	                     bool iIsDamaged,
	                     int iN,
	                     double iMSWmax,double iMSWmin,double iMWVhogg,double iMWVsagg,
	                     // Output
	                     out double oMThogg,out double oMTsagg,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_6=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iIsDamaged","iN","iMSWmax","iMSWmin","iMWVhogg","iMWVsagg","uMessageLog" }, 
    new object[]{ iMode,iIsDamaged,iN,iMSWmax,iMSWmin,iMWVhogg,iMWVsagg,uMessageLog } );
oMThogg=0.0;
oMTsagg=0.0;
oNumErr=0;
int numErrIn5_intq=0;
double gamma1_dblq=0.0;
double gamma2_dblq=0.0;
double gamma3_dblq=0.0;
double fQ_dblq=0.0;
double MToCRV_dblq=0.0;
double MToCRW_dblq=0.0;
double MTcCRV_dblq=0.0;
double MTcCRW_dblq=0.0;
double MTrCRV_dblq=0.0;
double MTrCRW_dblq=0.0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_MT_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oMThogg=0.0;
  oMTsagg=0.0;
  // No parameter checks run between the snapshot and the subtraction, so the count comes out 0 and
  // success depends only on the two prerequisite rules.
  numErrIn5_intq=      
    uMessageLog.Count;
  oNumErr=uMessageLog.Count-numErrIn5_intq;
}
catch( Exception x123_exception ) { _PreActionExceptionLog( x123_exception ); }
//	EndPreActionCode
B_bool_6=( oNumErr <= 0 ) && 
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_1_1_2_Gamma(// Input
	                     iMode,
	                     iIsDamaged,
	                     // Output
	                     out gamma1_dblq,
	                     out gamma2_dblq,
	                     out gamma3_dblq,
	                     out oNumErr,
	                     uMessageLog) &&
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(// Input
	                     iMode,
	                     iN,
	                     // Output
	                     out fQ_dblq,
	                     out oNumErr,
	                     uMessageLog);
if( B_bool_6 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
// Three combinations per case: gamma1 on still water with gamma2 on wave, (2 - gamma1) on still
// water, and (2 - gamma2) on wave; the hogging set pairs MSWmax with MWVhogg, the sagging set
// MSWmin with MWVsagg.
MToCRV_dblq=gamma1_dblq*iMSWmax+fQ_dblq*gamma2_dblq*iMWVhogg;
MToCRW_dblq=gamma1_dblq*iMSWmin+fQ_dblq*gamma2_dblq*iMWVsagg;
MTcCRV_dblq=(2.0-gamma1_dblq)*iMSWmax+fQ_dblq*gamma2_dblq*iMWVhogg;
MTcCRW_dblq=(2.0-gamma1_dblq)*iMSWmin+fQ_dblq*gamma2_dblq*iMWVsagg;
MTrCRV_dblq=gamma1_dblq*iMSWmax+fQ_dblq*(2.0-gamma2_dblq)*iMWVhogg;
MTrCRW_dblq=gamma1_dblq*iMSWmin+fQ_dblq*(2.0-gamma2_dblq)*iMWVsagg;
oMThogg=MToCRV_dblq;
// Largest magnitude wins with its sign kept; strict > means an earlier candidate wins ties.
// Example: gamma1 = 1.1, gamma2 = 1.2, fQ = 0.8, MSWmax = 100, MWVhogg = 200 give 110 + 192 = 302,
// 90 + 192 = 282 and 110 + 128 = 238, so oMThogg = 302 before gamma3.
if( System.Math.Abs(MTcCRV_dblq) > System.Math.Abs(oMThogg) )
	                oMThogg=MTcCRV_dblq;
if( System.Math.Abs(MTrCRV_dblq) > System.Math.Abs(oMThogg) )
	                oMThogg=MTrCRV_dblq;
// Sagging uses the same selection on its three candidates, independently of the hogging result.
oMTsagg=MToCRW_dblq;
if( System.Math.Abs(MTcCRW_dblq) > System.Math.Abs(oMTsagg) )
	                oMTsagg=MTcCRW_dblq;
if( System.Math.Abs(MTrCRW_dblq) > System.Math.Abs(oMTsagg) )
	                oMTsagg=MTrCRW_dblq;
// gamma3 is applied last, only to the chosen combination of each case.
oMThogg=gamma3_dblq*oMThogg;
oMTsagg=gamma3_dblq*oMTsagg;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAVAL_Pt.3 Ch.1 Sec.6 [4.3];MT");

  }
  catch( Exception x141_exception ) { _TrueActionExceptionLog( x141_exception ); }
}
else if( !B_bool_6 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_6=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oMThogg","oMTsagg","oNumErr" }, 
    new object[]{ oMThogg,oMTsagg,oNumErr } );
return B_bool_6;
}

/// <summary>
/// Longitudinal normal stress: gets fQ and the deck partial safety factors from the Gamma rule for
/// iN, then adds the still-water stress to a wave part whose magnitude combines vertical and
/// horizontal wave stresses as sqrt(WV^2 + WH^2).
/// </summary>
public bool MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_SigmaL( // Input
	                     int iMode,
	                     GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum iSagHog,int iN,double iZN,double iZ,double iSigSW,double iSigSWmin_unused,double iSigWV,double iSigWVsagg_unused,double iSigWH,bool iFlooded,bool iUseGamma,
	                     // Output
	                     out double ofQ,out double oGammaS,out double oGammaW,
	                     out double oSigL,out double oSigL1min_unused,out double oSigL2max_unused,out double oSigL2min_unused,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_8=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iSagHog","iN","iZN","iZ","iSigSW","iSigSWmin_unused","iSigWV","iSigWVsagg_unused","iSigWH","iFlooded","iUseGamma","uMessageLog" }, 
    new object[]{ iMode,iSagHog,iN,iZN,iZ,iSigSW,iSigSWmin_unused,iSigWV,iSigWVsagg_unused,iSigWH,iFlooded,iUseGamma,uMessageLog } );
ofQ=0.0;
oGammaS=0.0;
oGammaW=0.0;
oSigL=0.0;
oSigL1min_unused=0.0;
oSigL2max_unused=0.0;
oSigL2min_unused=0.0;
oNumErr=0;
int numErrIn7_intq=0;
double B_unused18_RUNAVAL_Pt3_Ch01_Sec0406_4_3_2_fQ_dbl=0.0;
double gammaS_dbl=0.0;
double gammaW_dbl=0.0;
double gamma3_dbl=0.0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaL_Executed = true;
//	PreActionCode
try
{ 
  // Every output is reset again inside the pre-action step, so all of them read 0.0 when the rule
  // returns false.
  oNumErr=0;
  ofQ=0.0;
  oGammaS=0.0;
  oGammaW=0.0;
  oSigL=0.0;
  oSigL1min_unused=0.0;
  oSigL2max_unused=0.0;
  oSigL2min_unused=0.0;
  numErrIn7_intq=      
    uMessageLog.Count;
  oNumErr=uMessageLog.Count-numErrIn7_intq;
}
catch( Exception x143_exception ) { _PreActionExceptionLog( x143_exception ); }
//	EndPreActionCode
B_bool_8=( oNumErr <= 0 ) && 
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(// Input
	                     iMode,
	                     iN,
	                     // Output
	                     out B_unused18_RUNAVAL_Pt3_Ch01_Sec0406_4_3_2_fQ_dbl,
	                     out oNumErr,
	                     uMessageLog) &&
OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(// Input
	                     iMode,
	                     EnumPartialSaftyFactors.Deck,
	                     iN,
	                     // Output
	                     out B_unused18_RUNAVAL_Pt3_Ch01_Sec0406_4_3_2_fQ_dbl,
	                     out gammaS_dbl,
	                     out gammaW_dbl,
	                     out gamma3_dbl,
	                     out oNumErr,
	                     uMessageLog);
// Both prerequisite calls write fQ into the same local; the Gamma call runs second, so the fQ used
// below is the one it returns.
if( B_bool_8 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
ofQ=B_unused18_RUNAVAL_Pt3_Ch01_Sec0406_4_3_2_fQ_dbl;
oGammaS=gammaS_dbl;
oGammaW=gammaW_dbl;
// The sign of iSigWV sets the sign of the whole wave part, since the square root is never
// negative. Example: SigSW = 50, gammaS = gammaW = 1, fQ = 0.8, SigWV = -30 and SigWH = 40 give
// sqrt(900 + 1600) = 50 and oSigL = 50 - 0.8 * 50 = 10.
if( iSigWV < 0.0 )
	        oSigL=oGammaS*iSigSW-ofQ*oGammaW*System.Math.Sqrt(iSigWV*iSigWV+iSigWH*iSigWH);
	    else
	        oSigL=oGammaS*iSigSW+ofQ*oGammaW*System.Math.Sqrt(iSigWV*iSigWV+iSigWH*iSigWH);
// The three extra outputs all receive the same value as oSigL.
oSigL1min_unused=oSigL; oSigL2max_unused=oSigL; oSigL2min_unused=oSigL;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.3 Sec.3 [2];SigmaL");

  }
  catch( Exception x139_exception ) { _TrueActionExceptionLog( x139_exception ); }
}
else if( !B_bool_8 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_8=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "ofQ","oGammaS","oGammaW","oSigL","oSigL1min_unused","oSigL2max_unused","oSigL2min_unused","oNumErr" }, 
    new object[]{ ofQ,oGammaS,oGammaW,oSigL,oSigL1min_unused,oSigL2max_unused,oSigL2min_unused,oNumErr } );
return B_bool_8;
}

/// <summary>
/// Governing longitudinal stress: the largest absolute value among the four inputs, so the result
/// is never negative; there are no checks or prerequisites before the formula.
/// </summary>
public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaLm( // Input
	                     int iMode,
	                     double iSigL1,double iSigL2,double iSigL3,double iSigL4,
	                     // Output
	                     out double oSigLm,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_10=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iSigL1","iSigL2","iSigL3","iSigL4","uMessageLog" }, 
    new object[]{ iMode,iSigL1,iSigL2,iSigL3,iSigL4,uMessageLog } );
oSigLm=0.0;
oNumErr=0;
int numErrIn9_intq=0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaLm_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oSigLm=0.0;
  numErrIn9_intq=      
    uMessageLog.Count;
  oNumErr=uMessageLog.Count-numErrIn9_intq;
}
catch( Exception x145_exception ) { _PreActionExceptionLog( x145_exception ); }
//	EndPreActionCode
B_bool_10=( oNumErr <= 0 );
if( B_bool_10 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
// Example: inputs 120, -180, 90 and 150 give 180, since magnitudes are compared pairwise in three
// steps.
oSigLm=System.Math.Max(System.Math.Abs(iSigL1),System.Math.Abs(iSigL2));
oSigLm=System.Math.Max(oSigLm,System.Math.Abs(iSigL3));
oSigLm=System.Math.Max(oSigLm,System.Math.Abs(iSigL4));
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAVAL_Pt.3 Ch.1 Sec.6 [4.4.2.1];SigmaL");

  }
  catch( Exception x148_exception ) { _TrueActionExceptionLog( x148_exception ); }
}
else if( !B_bool_10 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_10=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oSigLm","oNumErr" }, 
    new object[]{ oSigLm,oNumErr } );
return B_bool_10;
}

/// <summary>
/// Longitudinal shear stress from still-water and wave parts, with partial factors of 1.15 only
/// when iUseGamma and iFlooded are both true; every other combination uses 1.0.
/// </summary>
public bool MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_TauL( // Input
	                     int iMode,
	                     int iN,double iTauSW,double iTauWV,bool iFlooded,bool iUseGamma,
	                     // Output
	                     out double oTauL,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_12=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iN","iTauSW","iTauWV","iFlooded","iUseGamma","uMessageLog" }, 
    new object[]{ iMode,iN,iTauSW,iTauWV,iFlooded,iUseGamma,uMessageLog } );
oTauL=0.0;
oNumErr=0;
int numErrIn11_intq=0;
double fQ_dblq=0.0;
double gammaS_dblq=0.0;
double gammaW_dblq=0.0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauL_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oTauL=0.0;
  // Factors start at 1.0 in the pre-action step; the formula block sets them again on every
  // branch.
  gammaS_dblq=1.0;
  gammaW_dblq=1.0;
  numErrIn11_intq=      
    uMessageLog.Count;
  oNumErr=uMessageLog.Count-numErrIn11_intq;
}
catch( Exception x147_exception ) { _PreActionExceptionLog( x147_exception ); }
//	EndPreActionCode
B_bool_12=( oNumErr <= 0 );
if( B_bool_12 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
// fQ is a constant here rather than coming from the fQ rule, so iN does not change the result.
fQ_dblq=0.75;
if( iUseGamma == false )
	    {
	        gammaS_dblq=1.0;
	        gammaW_dblq=1.0;
	    }
	    else
	    {
	        if( iFlooded )
	        {
	            gammaS_dblq=1.15;
	            gammaW_dblq=1.15;
	        }
	        else
	        {
	            gammaS_dblq=1.0;
	            gammaW_dblq=1.0;
	        }
	    }
	    
// Example: flooded with gammas on, TauSW = 20 and TauWV = 40 give 1.15 * 20 + 0.75 * 1.15 * 40 =
// 23 + 34.5 = 57.5; with either flag false the result is 20 + 30 = 50.
oTauL=gammaS_dblq*iTauSW+fQ_dblq*gammaW_dblq*iTauWV;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.5 Sec.3 [2];TauL");

  }
  catch( Exception x150_exception ) { _TrueActionExceptionLog( x150_exception ); }
}
else if( !B_bool_12 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_12=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oTauL","oNumErr" }, 
    new object[]{ oTauL,oNumErr } );
return B_bool_12;
}

/// <summary>
/// Governing shear stress: the larger magnitude of the two inputs, so -70 and 55 give 70; the
/// result is never negative.
/// </summary>
public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLm( // Input
	                     int iMode,
	                     double iTauLmin,double iTauLmax,
	                     // Output
	                     out double oTauLm,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_14=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iTauLmin","iTauLmax","uMessageLog" }, 
    new object[]{ iMode,iTauLmin,iTauLmax,uMessageLog } );
oTauLm=0.0;
oNumErr=0;
int numErrIn13_intq=0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLm_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oTauLm=0.0;
  numErrIn13_intq=      
    uMessageLog.Count;
  oNumErr=uMessageLog.Count-numErrIn13_intq;
}
catch( Exception x152_exception ) { _PreActionExceptionLog( x152_exception ); }
//	EndPreActionCode
B_bool_14=( oNumErr <= 0 );
if( B_bool_14 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
oTauLm=System.Math.Max(System.Math.Abs(iTauLmin),System.Math.Abs(iTauLmax));
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.5 Sec.3 [2];TauLm");

  }
  catch( Exception x155_exception ) { _TrueActionExceptionLog( x155_exception ); }
}
else if( !B_bool_14 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_14=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oTauLm","oNumErr" }, 
    new object[]{ oTauLm,oNumErr } );
return B_bool_14;
}

/// <summary>
/// Minimum stress range: the wave moment range times |ez| and fQ, divided by (4 - 0.02 n) * psi *
/// Iy, where psi depends on the ratio of the sagging moment to the moment range. Iy is
/// range-checked first and fQ comes from the fQ rule for i_n.
/// </summary>
public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_3_4_DSigmaRmin( // Input
	                     int iMode,
	                     double iMWVhogg,double iMWVsagg,double iez,int i_n,double iIy,
	                     // Output
	                     out double oDeltaSigmaRmin,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_16=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iMWVhogg","iMWVsagg","iez","i_n","iIy","uMessageLog" }, 
    new object[]{ iMode,iMWVhogg,iMWVsagg,iez,i_n,iIy,uMessageLog } );
oDeltaSigmaRmin=0.0;
oNumErr=0;
int numErrIn15_intq=0;
int temp=0;
double fQ_dblq=0.0;
double psi_dblq=0.0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_3_4_DSigmaRmin_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oDeltaSigmaRmin=0.0;
  numErrIn15_intq=      
    uMessageLog.Count;
  // The helper's own count goes into temp; only growth of the log counts toward oNumErr.
  OBBEBEX_Check_Parameter_StrictWithin(
    "Iy",iIy,0.0,1.0e99,out temp,
    uMessageLog);

  oNumErr=uMessageLog.Count-numErrIn15_intq;
}
catch( Exception x129_exception ) { _PreActionExceptionLog( x129_exception ); }
//	EndPreActionCode
B_bool_16=( oNumErr <= 0 ) && 
OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_fQ(// Input
	                     iMode,
	                     i_n,
	                     0.000001,
	                     // Output
	                     out fQ_dblq,
	                     out oNumErr,
	                     uMessageLog);
if( B_bool_16 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
// Equal moments would make the psi denominator zero, so psi is fixed at 1.0; the moment range is
// then 0 and the result is 0.
if( iMWVhogg == iMWVsagg )
    {
        psi_dblq=1.0;
    }
    else
    {
        // Example: hogg = 300 and sagg = -200 give a range of 500 and psi = 1 - 0.3 * (-200) / 500
        // = 1.12.
        psi_dblq=1.0-0.3*iMWVsagg/(iMWVhogg-iMWVsagg);
    }
    
// The denominator is built first in the output variable and then replaced by the quotient.
// Continuing the example: n = 50 and Iy = 2 give (4 - 1) * 1.12 * 2 = 6.72; with fQ = 1 and ez = 5
// the result is 500 * 5 / 6.72, about 372.0.
oDeltaSigmaRmin=(4.0-0.02*i_n)*psi_dblq*iIy;
oDeltaSigmaRmin=fQ_dblq*(iMWVhogg-iMWVsagg)*System.Math.Abs(iez)/oDeltaSigmaRmin;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAVAL_Pt.3 Ch.1 Sec.6 [4.4.3.4];DSigmaRmin");

  }
  catch( Exception x132_exception ) { _TrueActionExceptionLog( x132_exception ); }
}
else if( !B_bool_16 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_16=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oDeltaSigmaRmin","oNumErr" }, 
    new object[]{ oDeltaSigmaRmin,oNumErr } );
return B_bool_16;
}

/// <summary>
/// Still-water bending stresses at lever arm iez: each moment times iez over Iy, with signs
/// following the moments and iez. Example: MSWmax = 400, ez = 3 and Iy = 6 give 200.
/// </summary>
public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaSW( // Input
	                     int iMode,
	                     double iMSWmin,double iMSWmax,double iez,double iIy,
	                     // Output
	                     out double oSigmaSWmin,out double oSigmaSWmax,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_18=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iMSWmin","iMSWmax","iez","iIy","uMessageLog" }, 
    new object[]{ iMode,iMSWmin,iMSWmax,iez,iIy,uMessageLog } );
oSigmaSWmin=0.0;
oSigmaSWmax=0.0;
oNumErr=0;
int numErrIn17_intq=0;
int temp=0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaSW_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oSigmaSWmin=0.0;
  oSigmaSWmax=0.0;
  numErrIn17_intq=      
    uMessageLog.Count;
  // Iy is checked with bounds 0 and 1.0e99 before it is used as a divisor; any message that check
  // adds makes oNumErr positive and skips the division.
  OBBEBEX_Check_Parameter_StrictWithin(
    "Iy",iIy,0.0,1.0e99,out temp,
    uMessageLog);

  oNumErr=uMessageLog.Count-numErrIn17_intq;
}
catch( Exception x157_exception ) { _PreActionExceptionLog( x157_exception ); }
//	EndPreActionCode
B_bool_18=( oNumErr <= 0 );
if( B_bool_18 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
oSigmaSWmin=iMSWmin*iez/iIy;
oSigmaSWmax=iMSWmax*iez/iIy;
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.5 Sec.3 [2];SigmaSW");

  }
  catch( Exception x160_exception ) { _TrueActionExceptionLog( x160_exception ); }
}
else if( !B_bool_18 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_18=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oSigmaSWmin","oSigmaSWmax","oNumErr" }, 
    new object[]{ oSigmaSWmin,oSigmaSWmax,oNumErr } );
return B_bool_18;
}

/// <summary>
/// Same formula as SigmaSW applied to the hogging and sagging wave moments; both outputs share iez
/// and Iy, so they differ only through the moments.
/// </summary>
public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWV( // Input
	                     int iMode,
	                     double iMWVhogg,double iMWVsagg,double iez,double iIy,
	                     // Output
	                     out double oSigmaWVhogg,out double oSigmaWVsagg,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_20=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iMWVhogg","iMWVsagg","iez","iIy","uMessageLog" }, 
    new object[]{ iMode,iMWVhogg,iMWVsagg,iez,iIy,uMessageLog } );
oSigmaWVhogg=0.0;
oSigmaWVsagg=0.0;
oNumErr=0;
int numErrIn19_intq=0;
int temp=0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWV_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oSigmaWVhogg=0.0;
  oSigmaWVsagg=0.0;
  numErrIn19_intq=      
    uMessageLog.Count;
  // Same Iy check as in SigmaSW, again gating the division below through the log count.
  OBBEBEX_Check_Parameter_StrictWithin(
    "Iy",iIy,0.0,1.0e99,out temp,
    uMessageLog);

  oNumErr=uMessageLog.Count-numErrIn19_intq;
}
catch( Exception x162_exception ) { _PreActionExceptionLog( x162_exception ); }
//	EndPreActionCode
B_bool_20=( oNumErr <= 0 );
if( B_bool_20 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
oSigmaWVhogg=iMWVhogg*iez/iIy;
oSigmaWVsagg=iMWVsagg*iez/iIy;

if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.5 Sec.3 [2];SigmaWV");

  }
  catch( Exception x165_exception ) { _TrueActionExceptionLog( x165_exception ); }
}
else if( !B_bool_20 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_20=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oSigmaWVhogg","oSigmaWVsagg","oNumErr" }, 
    new object[]{ oSigmaWVhogg,oSigmaWVsagg,oNumErr } );
return B_bool_20;
}

/// <summary>
/// Horizontal wave bending stress: magnitude from iMWH * iey / iIz, returned as a symmetric pair.
/// </summary>
public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWH( // Input
	                     int iMode,
	                     double iMWH,double iey,double iIz,
	                     // Output
	                     out double oSigmaWHmin,out double oSigmaWHmax,
	                     out int oNumErr,
	                     GALDALOR.Common.MessageLog uMessageLog )
{
bool B_bool_22=false;
if( this.rts != null && this.rts.ExhaustiveEvaluation );
bool bRTS_Debug=       
  ( this.rts != null && 
    this.rts.ServiceLevel == 
      GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TrackingAPIServiceLevel );
if( bRTS_Debug ) 
  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), 
    new string[]{ "iMode","iMWH","iey","iIz","uMessageLog" }, 
    new object[]{ iMode,iMWH,iey,iIz,uMessageLog } );
oSigmaWHmin=0.0;
oSigmaWHmax=0.0;
oNumErr=0;
int numErrIn21_intq=0;
int temp=0;
OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWH_Executed = true;
//	PreActionCode
try
{ 
  oNumErr=0;
  oSigmaWHmin=0.0;
  oSigmaWHmax=0.0;
  numErrIn21_intq=      
    uMessageLog.Count;
  // Iz is the divisor here, so it gets the range check; a logged message skips the formula and
  // returns false.
  OBBEBEX_Check_Parameter_StrictWithin(
    "Iz",iIz,0.0,1.0e99,out temp,
    uMessageLog);

  oNumErr=uMessageLog.Count-numErrIn21_intq;
}
catch( Exception x167_exception ) { _PreActionExceptionLog( x167_exception ); }
//	EndPreActionCode
B_bool_22=( oNumErr <= 0 );
if( B_bool_22 )
{ 
  if( bRTS_Debug ) _TrueLog();
  try
  { 
oSigmaWHmax=iMWH*iey/iIz;
// The minimum is the exact negative of the maximum, e.g. MWH = 90, ey = 4 and Iz = 12 give 30 and
// -30; a negative iMWH or iey gives a negative maximum and a positive minimum.
oSigmaWHmin=-oSigmaWHmax; 
if( iMode == 1 )
uMessageLog.AddInformation("RULE","RUNAV_Pt.3 Ch.5 Sec.3 [2];SigmaWH");

  }
  catch( Exception x170_exception ) { _TrueActionExceptionLog( x170_exception ); }
}
else if( !B_bool_22 )
{ 
  if( bRTS_Debug ) _FalseLog();
  B_bool_22=false;
}
if( bRTS_Debug ) 
  rts.ExitPredicate( new string[]{ "oSigmaWHmin","oSigmaWHmax","oNumErr" }, 
    new object[]{ oSigmaWHmin,oSigmaWHmax,oNumErr } );
return B_bool_22;
}
}
}
