/*
 * Applies a set of design-rule formulas: each public method range-checks its inputs, computes one
 * or more load values, and returns true only when the inputs passed. Validation works by noting
 * the message log's entry count, running the range checks, and treating any entries they added as
 * errors. Composite rules call their prerequisite rules through a short-circuiting && chain, so a
 * failing prerequisite stops the rest and leaves the outputs at 0. Every method also sets its own
 * _Executed flag. When rts is in Debug service level, each method reports its inputs on entry and
 * its outputs on exit. In mode 1, a successful method adds an information entry naming the rule to
 * the shared message log.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Common.Units;
using GALDALOR.Nauticus.Core;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.BRIX.Rules.Runtime;
using S = System;
using P = System.Reflection.MethodBase;


namespace Scripting 
{ 
	public partial class AllRuleBases
	{


           /// <summary>
       /// Ruyacht rule. Ch.3   Sec.2    [2.2.2]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iL">L</param>
       /// <param name="iXbL">XbL</param>
       /// <param name="iXbLSLStart">xXbLSLStart</param>
       /// <param name="iXbLSLEnd">xXbLSLEnd</param>
       /// <param name="oKWD">KWD</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_KWD(int iMode, double iL, double iXbL, double iXbLSLStart, double iXbLSLEnd, out double oKWD, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when validation adds no errors; oKWD is then a factor from 0 to 1 that
			// ramps linearly as iXbL moves from the start position to the end position.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			// Tracing calls are made only in Debug service level, so this flag is computed once
			// and reused at entry, at true/false and at exit.
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			// Only the inputs and the log are recorded on entry; the out values are recorded by
			// ExitPredicate at the end.
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iL", "iXbL", "iXbLSLStart", "iXbLSLEnd", "uMessageLog" }, new S.Object[] { iMode, iL, iXbL, iXbLSLStart, iXbLSLEnd, uMessageLog });}
			// The out parameters get a value before the try block so they are definitely assigned
			// on every path, including when a check throws and control skips the second reset
			// inside the try.
			oKWD=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			int nDummy=0; 
			double xXbLSLEnd=0;
			double xXbLSLStart=0;
			
			
			// The flag is set before validation, so it records that the rule was called, not that
			// it passed.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_KWD_Executed = true;
			try {	 
				oNumErr=0;
				oKWD=0;
				// The count is taken before the checks, so entries the caller logged earlier are
				// not counted as errors here.
				nNumErrBase = uMessageLog.Count;
				// L goes through two range checks, one with bounds 0..300 and one with 24..300;
				// for example, L = 10 would fall outside the second range, and any entry either
				// check adds counts as an error.
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("XbL", iXbL, 0, 1, out nDummy,  uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("xXbLSLStart", iXbLSLStart, 0, 1, out nDummy,  uMessageLog);
				// The end position's lower bound is the start position unless the end is 0,
				// because 0 means "use the default end" and must not be rejected against a
				// non-zero start.
				OBBEBEX_Check_Parameter_NotStrictWithin("xXbLSLEnd", iXbLSLEnd, iXbLSLEnd==0 ? 0 : iXbLSLStart, 1, out nDummy,  uMessageLog);
				// If any check throws, this line is skipped, so oNumErr keeps the 0 set above, the
				// exception goes to _PreActionExceptionLog, and the rule still goes on to compute.
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// The result is decided only by the error count from the checks; no separate condition
			// is tested.
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					 // A zero end position is replaced by 0.6 before the start default is derived,
					 // because the start default depends on the end.
					 xXbLSLEnd = iXbLSLEnd;
					if (iXbLSLEnd==0) { xXbLSLEnd=0.6;}
					xXbLSLStart = iXbLSLStart;
					// A zero start becomes 0.15 before the end; with both inputs 0 the window is
					// 0.45 to 0.6.
					if (iXbLSLStart==0) { xXbLSLStart=xXbLSLEnd - 0.15;}
					
					// With the window 0.45 to 0.6, iXbL = 0.4 gives 0, iXbL = 0.7 gives 1, and
					// iXbL = 0.5 gives (0.5 - 0.45) / 0.15 ≈ 0.333.
					if (iXbL < xXbLSLStart) {
												oKWD=0;
					} else if (iXbL > xXbLSLEnd) {
												oKWD=1;
					} else {
												// If the start and end positions are equal and iXbL
												// equals both, this divides 0 by 0 and the double
												// result is NaN rather than an exception.
												oKWD=( iXbL - xXbLSLStart ) / ( xXbLSLEnd - xXbLSLStart );
					} 
					
					// Mode 1 adds one information entry per successful rule. This happens after
					// the validation count is taken, so it never counts as an error for this rule.
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];KWD", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oKWD", "oNumErr" }, new S.Object[] { oKWD, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2    [2.2.2]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iL">L</param>
       /// <param name="oHs">Hs</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Hs(int iMode, double iL, out double oHs, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when L passes its two range checks; oHs is then derived from L alone.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iL", "uMessageLog" }, new S.Object[] { iMode, iL, uMessageLog });}
			oHs=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			
			int nDummy=0; 
			
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Hs_Executed = true;
			try {	 
				oNumErr=0;
				oHs=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// L is raised to the power 1.333 and the result is divided by 36; for L = 27,
					// 27^1.333 ≈ 80.9, so oHs ≈ 2.25.
					oHs = System.Math.Pow(iL,1.333) / 36 ;
					
					
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];Hs", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oHs", "oNumErr" }, new S.Object[] { oHs, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2    [2.2.2]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iL">L</param>
       /// <param name="oVsl">Vsl</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Vsl(int iMode, double iL, out double oVsl, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when L passes its own checks and the Hs rule also passes; oVsl is built
			// from that rule's Hs value and L.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iL", "uMessageLog" }, new S.Object[] { iMode, iL, uMessageLog });}
			oVsl=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			
			int nDummy=0; 
			
			// Holds the Hs value returned by the called rule; it is not one of this method's
			// outputs.
			double iHs=0;
			
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Vsl_Executed = true;
			try {	 
				oNumErr=0;
				oVsl=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// The Hs rule runs only when this method's own checks logged nothing. When the Hs rule
			// runs, it overwrites oNumErr with its own count and writes its own information entry
			// in mode 1.
			rule = oNumErr<=0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Hs(iMode, iL, out iHs, out oNumErr, uMessageLog);
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// With L = 27 and Hs ≈ 2.25: 4 × 2.25 / √27 ≈ 9 / 5.196 ≈ 1.73, plus 1 gives
					// oVsl ≈ 2.73.
					oVsl = (4 * iHs) / System.Math.Sqrt(iL) + 1;
					
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];Vsl", null);
					}
					
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oVsl", "oNumErr" }, new S.Object[] { oVsl, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2    [2.2.2]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iL">L</param>
       /// <param name="iXbL">XbL</param>
       /// <param name="i_s">s</param>
       /// <param name="iDelta">Delta</param>
       /// <param name="iTH">Td</param>
       /// <param name="iSLType">SLType</param>
       /// <param name="iSLAlpha">SLAlpha</param>
       /// <param name="iGZ">GZ</param>
       /// <param name="iXbLSLStart">xXbLSLStart</param>
       /// <param name="iXbLSLEnd">xXbLSLEnd</param>
       /// <param name="oPsl">Psl</param>
       /// <param name="oV0">V0</param>
       /// <param name="oVsl">Vsl</param>
       /// <param name="oCvs">Cvs</param>
       /// <param name="oCc">Cc</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Psl(int iMode, double iL, double iXbL, double i_s, double iDelta, double iTH, int iSLType, double iSLAlpha, double iGZ, double iXbLSLStart, double iXbLSLEnd, out double oPsl, out double oV0, out double oVsl, out double oCvs, out double oCc, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Combines five other rules into one product. Their outputs for V0, Cvs, Cc and Vsl
			// are passed straight through as this method's outputs, and the three K factors stay
			// in locals.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iL", "iXbL", "i_s", "iDelta", "iTH", "iSLType", "iSLAlpha", "iGZ", "iXbLSLStart", "iXbLSLEnd", "uMessageLog" }, new S.Object[] { iMode, iL, iXbL, i_s, iDelta, iTH, iSLType, iSLAlpha, iGZ, iXbLSLStart, iXbLSLEnd, uMessageLog });}
			oPsl=0;
			oV0=0;
			oVsl=0;
			oCvs=0;
			oCc=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			
			// These locals receive the factors from the K2, K3 and KWD rules and are used only in
			// the product below.
			double iKTd=0;
			double iKAlpha=0;
			double iKWD=0;
			
			
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Psl_Executed = true;
			try {	 
				oNumErr=0;
				oPsl=0;
				nNumErrBase = uMessageLog.Count;
				// No range checks run between the two count reads, so the difference is 0 unless
				// the log changes in between. Validation of the inputs is left to the chained
				// rules.
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// The rules run in the order K2, K3, KWD, V0, Vsl, and evaluation stops at the first
			// one that returns false. Each rule that runs writes oNumErr, so after a failure it
			// holds the count from the rule that failed. K2 receives the constant arguments true
			// and 29 ahead of i_s, iTH, iDelta and iSLType.
			rule = oNumErr<=0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K2(iMode, true, 29, i_s, iTH, iDelta, iSLType, out iKTd, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K3(iMode, iSLAlpha, out iKAlpha, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_KWD(iMode, iL, iXbL, iXbLSLStart, iXbLSLEnd, out iKWD, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_V0(iMode, iL, iDelta, iGZ, out oV0, out oCvs, out oCc, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Vsl(iMode, iL, out oVsl, out oNumErr, uMessageLog);
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// oPsl is the product of 3 and the five chained results; for example, with KTd
					// = 1, KAlpha = 1, KWD = 0.5, V0 = 2 and Vsl = 2.73, oPsl ≈ 3 × 0.5 × 2 × 2.73
					// ≈ 8.19.
					oPsl =( 3 * iKTd * iKAlpha * iKWD *oV0 * oVsl) ;
					
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];Psl", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			// Returns true when L, TH and z pass their checks and the CD rule passes. oPD is a
			// square-root formula in L and z, held at the floor oPDmin, and oPDmin is always
			// reported as 6 on success.
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPsl", "oV0", "oVsl", "oCvs", "oCc", "oNumErr" }, new S.Object[] { oPsl, oV0, oVsl, oCvs, oCc, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.3]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iL">L</param>
       /// <param name="iXbL">XbL</param>
       /// <param name="iTH">Td</param>
       /// <param name="iz">z</param>
       /// <param name="oPD">PD</param>
       /// <param name="oPDmin">PDmin</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_PD(int iMode, double iL, double iXbL, double iTH, double iz, out double oPD, out double oPDmin, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iL", "iXbL", "iTH", "iz", "uMessageLog" }, new S.Object[] { iMode, iL, iXbL, iTH, iz, uMessageLog });}
			oPD=0;
			oPDmin=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			int nDummy=0; 
			double iCD=0;
			double iT_z=0;
			
			
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_PD_Executed = true;
			try {	 
				oNumErr=0;
				oPD=0;
				oPDmin=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out nDummy, uMessageLog);
				// An upper bound of 1e99 leaves TH and z effectively unbounded above, so these
				// checks reject only values below 0.
				OBBEBEX_Check_Parameter_NotStrictWithin("TH", iTH, 0, 1e99, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, 0, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// The CD rule checks iXbL itself and supplies the coefficient. Because it runs only
			// when this method logged no errors, an out-of-range L never reaches it.
			rule = oNumErr<=0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_CD(iMode, iXbL, out iCD, out oNumErr, uMessageLog);
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					oPDmin=6;
					// iT_z is z minus TH, so the denominator on the next line, TH + iT_z, equals
					// z; the value under the root is effectively L / z.
					iT_z=iz - iTH;
					// z = 0 passes the check above and makes this division give positive infinity,
					// which then stays through the Max below.
					oPD = iL / (iTH + iT_z);
					// With L = 30, z = 1.2 and CD = 1: √(30 / 1.2) = 5, so oPD = 2.7 × 5 = 13.5,
					// which is above the floor.
					oPD = 2.7 * iCD * System.Math.Sqrt(oPD);
					// The floor applies after the coefficient, so a small result such as 4 is
					// raised to 6; the caller cannot tell a floored value from a computed one.
					oPD = System.Math.Max(oPD, oPDmin);
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.3];PD;PDmin", null);
					}
					
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPD", "oPDmin", "oNumErr" }, new S.Object[] { oPD, oPDmin, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.3]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iXbL">XbL</param>
       /// <param name="oCD">CD</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_CD(int iMode, double iXbL, out double oCD, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when iXbL lies within -0.2..1. oCD is then a piecewise coefficient of
			// position that is 1 in the middle band and rises toward each end.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iXbL", "uMessageLog" }, new S.Object[] { iMode, iXbL, uMessageLog });}
			oCD=0;
			oNumErr=0;
			
			//locals
			int nNumErrBase=0; 
			
			int nDummy=0; 
			
			
			// This rule is also reached through the PD and PL rules, so its flag is set whenever
			// either of them gets past its own checks.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_CD_Executed = true;
			try {	 
				oCD=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("XbL", iXbL, -0.2, 1, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					
					// The pieces join without jumps: 1.25 - x gives 1.2 at x = 0.05 and 1.0 at x =
					// 0.25, and 2.5x - 0.75 gives 1.0 at x = 0.7 and 1.5 at x = 0.9. For example,
					// x = 0.8 gives 1.25.
					if (iXbL < 0.05) {
												oCD=1.2;
					} else {
												if (iXbL < 0.25) {
																			oCD=1.25 - iXbL;
												} else {
																			// The upper boundary 0.7 is inclusive here, while
																			// the other boundaries use strict less-than. At 0.7
																			// both neighbouring formulas give 1, so the result
																			// is the same either way.
																			if (iXbL <= 0.7) {    
																									oCD=1;
																			} else {
																									if (iXbL < 0.9) {
																															oCD=2.5 * iXbL - 0.75;
																									} else {
																															oCD=1.5;
																									}
																			} 
												} 
					} 
					
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.3];CD", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oCD", "oNumErr" }, new S.Object[] { oCD, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.4]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iPD">PD</param>
       /// <param name="iPDmin">PDmin</param>
       /// <param name="oPAFW">PAFW</param>
       /// <param name="oPASW">PASW</param>
       /// <param name="oPAAW">PAAW</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_4_PAxW(int iMode, double iPD, double iPDmin, out double oPAFW, out double oPASW, out double oPAAW, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when iPD is at least the floor iPDmin, and then scales it into three
			// fixed-ratio outputs.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iPD", "iPDmin", "uMessageLog" }, new S.Object[] { iMode, iPD, iPDmin, uMessageLog });}
			oPAFW=0;
			oPASW=0;
			oPAAW=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_4_PAxW_Executed = true;
			try {	 
				oNumErr=0;
				oPAFW=0;
				oPASW=0;
				oPAAW=0;
				nNumErrBase = uMessageLog.Count;
				// iPDmin is the lower bound of the check, so it must be supplied by the caller,
				// for example the oPDmin reported by the PD rule.
				OBBEBEX_Check_Parameter_NotStrictWithin("PD", iPD, iPDmin, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// The three outputs are iPD multiplied by 1.5, 1.2 and 0.8; iPD = 10 gives 15,
					// 12 and 8.
					oPAFW = 1.5 * iPD;
					oPASW = 1.2 * iPD;
					oPAAW = 0.8 * iPD;
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.4];PAFW;PASW;PAAW", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPAFW", "oPASW", "oPAAW", "oNumErr" }, new S.Object[] { oPAFW, oPASW, oPAAW, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.5]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iH">H</param>
       /// <param name="iTH">Td</param>
       /// <param name="iz">z</param>
       /// <param name="iPD">PD</param>
       /// <param name="oPDA">PDA</param>
       /// <param name="oPDAmin">PDAmin</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_PDA(int iMode, double iH, double iTH, double iz, double iPD, out double oPDA, out double oPDAmin, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when iPD is non-negative and the n rule passes. oPDA is iPD scaled by n
			// and held at the floor 4, and oPDAmin is reported as 4.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iH", "iTH", "iz", "iPD", "uMessageLog" }, new S.Object[] { iMode, iH, iTH, iz, iPD, uMessageLog });}
			oPDA=0;
			oPDAmin=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			double i_n=0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_PDA_Executed = true;
			try {	 
				oNumErr=0;
				oPDA=0;
				oPDAmin=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("PD", iPD, 0, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// The n rule validates H, TH and z; this method itself checks only iPD.
			rule = oNumErr<=0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_n(iMode, iH, iTH, iz, out i_n, out oNumErr, uMessageLog);
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					oPDAmin=4;
					// With iPD = 10 and n = 0.8, oPDA = 8. If n drops to 0 or below, the product
					// is at most 0 and the Max on the next line returns the floor of 4.
					oPDA = iPD * i_n;
					oPDA = System.Math.Max(oPDA, oPDAmin);
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.5];PDA;PDAmin", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPDA", "oPDAmin", "oNumErr" }, new S.Object[] { oPDA, oPDAmin, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.5]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iH">H</param>
       /// <param name="iTH">Td</param>
       /// <param name="iz">z</param>
       /// <param name="on">n</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_n(int iMode, double iH, double iTH, double iz, out double on, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when H, TH and z satisfy their linked bounds. The output on is then a
			// factor that falls linearly with the height of z above H - TH.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iH", "iTH", "iz", "uMessageLog" }, new S.Object[] { iMode, iH, iTH, iz, uMessageLog });}
			on=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_N_Executed = true;
			try {	 
				oNumErr=0;
				on=0;
				nNumErrBase = uMessageLog.Count;
				// The bounds are chained: TH may not exceed H, and z may not be below H - TH. Each
				// later check uses the previous input as a bound, so all three are checked against
				// the values as passed.
				OBBEBEX_Check_Parameter_NotStrictWithin("H", iH, 0, 50, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("TH", iTH, 0, iH, out nDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, iH - iTH, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// The result is 1 at z = H - TH and falls by 0.1 per unit above it. For H = 3,
					// TH = 1 and z = 4, the height is 2, so on = 0.8. It reaches 0 at 10 units
					// above and goes negative beyond that.
					on = iz - (iH - iTH);
					on = 1 - on / 10;
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.5];n", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "on", "oNumErr" }, new S.Object[] { on, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.6]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="iXbL">XbL</param>
       /// <param name="iPC">PC</param>
       /// <param name="oPL">PL</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_PL(int iMode, double iXbL, double iPC, out double oPL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when iPC is at least 3.5 and the CD rule passes; oPL is iPC scaled by
			// the position coefficient.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "iXbL", "iPC", "uMessageLog" }, new S.Object[] { iMode, iXbL, iPC, uMessageLog });}
			oPL=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			double iCD=0;
			// The flag set here names section 2.6, matching the summary, while the method name
			// carries 2_5.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_6_PL_Executed = true;
			try {	 
				oNumErr=0;
				oPL=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("PC", iPC, 3.5, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			// Unlike the PD rule, iXbL is not checked here before the call, so its range is
			// enforced only by the CD rule's own check.
			rule = oNumErr<=0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_CD(iMode, iXbL, out iCD, out oNumErr, uMessageLog);
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// With iPC = 5 and iXbL = 0.02, CD is 1.2, so oPL = 6.
					oPL = iPC * iCD;
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.6];PL", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPL", "oNumErr" }, new S.Object[] { oPL, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.8]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="izBH">zBH</param>
       /// <param name="oPBH">PBH</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_8_PBH(int iMode, double izBH, out double oPBH, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Returns true when izBH is non-negative; oPBH is then proportional to izBH.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "izBH", "uMessageLog" }, new S.Object[] { iMode, izBH, uMessageLog });}
			oPBH=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_8_PBH_Executed = true;
			try {	 
				oNumErr=0;
				oPBH=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("zBH", izBH, 0, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// The factor is 11.5, so izBH = 2 gives 23. The section 2.9 rule below takes
					// the same input with a factor of 10.
					oPBH = 11.5 * izBH;
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.8];PBH", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPBH", "oNumErr" }, new S.Object[] { oPBH, oNumErr });}
			return rule;
		}
		/// <summary>
       /// Ruyacht rule. Ch.3   Sec.2   [2.9]
       /// </summary>
       /// <param name="iMode">Mode</param>
       /// <param name="izBH">zBH</param>
       /// <param name="oPBH">PBH</param>
       /// <param name="oNumErr">#errors</param>
       /// <param name="uMessageLog">messagelog</param>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_9_PBH(int iMode, double izBH, out double oPBH, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog){
			// Same input check and shape as the section 2.8 rule; only the multiplier and the
			// logged section differ.
			bool rule = false;
			if (rts!=null){var level=rts.ExhaustiveEvaluation;}
			bool rtsServiceLevel = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (rtsServiceLevel) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new S.String[] { "iMode", "izBH", "uMessageLog" }, new S.Object[] { iMode, izBH, uMessageLog });}
			oPBH=0;
			oNumErr=0;
			int nNumErrBase=0; 
			int nDummy=0; 
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_9_PBH_Executed = true;
			try {	 
				oNumErr=0;
				oPBH=0;
				nNumErrBase = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("zBH", izBH, 0, 1e99, out nDummy, uMessageLog);
				oNumErr = uMessageLog.Count - nNumErrBase;
				} catch (S.Exception exc) { _PreActionExceptionLog (exc); }
			rule = oNumErr<=0;
			if (rule)
			{
				if (rtsServiceLevel) {_TrueLog();}
				try
				{
					// izBH = 2 gives oPBH = 20 here, against 23 from the section 2.8 rule.
					oPBH = 10 * izBH;
					if (iMode == 1) {
									uMessageLog.AddInformation( "RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.9];PBH", null);
					}
					
				} catch (S.Exception exc) { _TrueActionExceptionLog(exc); }
			}
			else if (!rule)
			{
				if (rtsServiceLevel) {_FalseLog();}
				rule=false;
			}
			if (rtsServiceLevel) {rts.ExitPredicate(new S.String[] { "oPBH", "oNumErr" }, new S.Object[] { oPBH, oNumErr });}
			return rule;
		}
	}
} //namespace
