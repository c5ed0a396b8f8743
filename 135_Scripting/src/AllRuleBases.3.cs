/*
 * Evaluates a chain of rule predicates that ends in PS, the sum of a static term that grows as z
 * falls below T and a dynamic term built from several coefficients. Every predicate follows one
 * pattern: reset its outputs, run range checks that write to the shared MessageLog, count the new
 * log entries as errors, call its prerequisite rules in a short-circuit chain, and only then
 * compute its outputs and return true. PS calls PSstat and PSdyn. PSdyn calls P0, kFcZ, Cp, C0,
 * n1_n2_n3 and PSmin, and kFcZ and n1_n2_n3 call further rules of their own. Optional tracing goes
 * through rts, and each rule sets its own executed flag on the instance.
 */
#nullable enable
using System;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Common;
using Message = GALDALOR.Common.Message;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns kF and cZ as piecewise functions of XdL in four bands, taking C0 (of), calpha
		/// (oe) and Cv (og) as inputs; the band from 0.25 to below 0.7 fixes kF at 1 and cZ at 0.
		/// In the other bands cZ is (z - T) / C0 minus an offset, floored at 0, and kF is floored
		/// at 1 after cZ is subtracted, so a high point can pull kF down but never below 1.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_kFcZ(int iMode, System.Double iL, System.Double iXdL, System.Double iCB, System.Double iT, System.Double iV0, System.Double iz, System.String iRSA, System.Int32 iElementType, System.Double iAlpha, out System.Double okF, out System.Double ocZ, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			// Tracing runs only when rts exists and its service level is Debug; every trace call
			// below is guarded by this flag, so rts may be null.
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iCB", "iT", "iV0", "iz", "iRSA", "iElementType", "iAlpha", "uMessageLog"}, new object[]{iMode, iL, iXdL, iCB, iT, iV0, iz, iRSA, iElementType, iAlpha, uMessageLog});
			okF = 0;
			ocZ = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			System.Double oe = 0;
			System.Double of = 0;
			System.Double og = 0;
			// Set on entry, before any check, so the flag records that this rule was reached even
			// when it later returns false.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_KFcZ_Executed = true;
			try {
				oNumErr = 0;
				okF = 0;
				ocZ = 0;
				// Errors are counted as the growth of the log across the checks, so any entry the
				// checks add, whatever its kind, makes oNumErr positive and the rule false.
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("XdL",iXdL,0,1,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("CB",iCB,0,1e+99,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("T",iT,0,1e+99,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0,1e+99,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				// An exception during the checks is only logged; oNumErr keeps the 0 set at the
				// top of the try, so evaluation goes on to the prerequisite chain.
				_PreActionExceptionLog(ex);
			}
			// The && chain short-circuits left to right: a failing check or rule stops it and
			// leaves the later outputs at 0. Each rule also overwrites oNumErr, so on return it
			// holds the count from the last rule that ran.
			rb_Value = (
				((oNumErr <= 0)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out of, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_calpha(iMode, iAlpha, iElementType, out oe, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv(iMode, iL, iV0, out og, out oNumErr, uMessageLog))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// Worked case: XdL = 0.1, CB = 0.4, oe = 1 and z = T give cZ = max(-0.5, 0) =
					// 0 and kF = 1 + (7 / 2.2) * 0.15 ≈ 1.48. An XdL that matches no band, such as
					// NaN, leaves both outputs at 0.
					if (0 <= iXdL && iXdL < 0.25) {
						ocZ=((iz-iT)/of)-0.5;
						ocZ=Math.Max(ocZ, 0);
						okF=(1+((6+Math.Pow(oe, 2))/(1+3*iCB))*(0.25-iXdL))-ocZ;
						okF=Math.Max(okF, 1);
					}
					else if (0.25 <= iXdL && iXdL < 0.7) {
						ocZ=0;
						okF=1;
					}
					else if (0.7 <= iXdL && iXdL < 0.9) {
						ocZ=((iz-iT)/of)-1;
						ocZ=Math.Max(ocZ, 0);
						// At XdL = 0.9 the factor (0.9 - 0.7)^2 equals 0.04 = 1/25, so this band
						// meets the next one, whose term divides by 25 * CB.
						okF=((1+((20+Math.Pow(oe+og, 2))/iCB) * Math.Pow(iXdL-0.7, 2)))-ocZ;
						okF=Math.Max(okF, 1);
					}
					else if (0.9 <= iXdL && iXdL <= 1.0) {
						ocZ=((iz-iT)/of)-1;
						ocZ=Math.Max(ocZ, 0);
						okF=((1+((20+Math.Pow(oe+og, 2))/(25*iCB))))-ocZ;
						okF=Math.Max(okF, 1);
					}

					// Mode 1 adds an information entry naming the source table, and only on the
					// success path; it comes after the error count is taken, so it never counts
					// toward oNumErr.
					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3] Tab.5;kF;cZ", null);
					}
				} catch (System.Exception ex) {
					// An exception here is only logged and the rule still returns true, with the
					// outputs holding whatever was assigned before the throw.
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			// The exit trace reports the outputs as they stand, including the zeros of a failed
			// rule.
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"okF", "ocZ", "oNumErr"}, new object[]{okF, ocZ, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns n4 from XdL alone after checking XdL against 0..1. It rises from 0.75 toward 1
		/// over the first band, stays at 1 up to 0.7, then falls linearly.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_n4(int iMode, System.Double iXdL, out System.Double on4, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iXdL", "uMessageLog"}, new object[]{iMode, iXdL, uMessageLog});
			on4 = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_N4_Executed = true;
			try {
				oNumErr = 0;
				on4 = 0;
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("XdL",iXdL,0,1,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			rb_Value = (
				((oNumErr <= 0))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// For example, XdL = 0.1 gives 0.85, and the values approach 1 as XdL nears
					// 0.25, meeting the constant band.
					if (0 <= iXdL && iXdL < 0.25) {
						on4 = 0.75+iXdL;
					}
					else if (0.25 <= iXdL && iXdL < 0.7) {
						on4 = 1.0;
					}
					else if (0.7 <= iXdL && iXdL <= 0.9) {
						// 3.94 - 4.2 * 0.7 = 1, so the line starts where the constant band ends.
						// It gives 0.58 at 0.8, 0.16 at 0.9 and -0.26 at 1.0, and the next branch
						// uses the same formula, so the split at 0.9 changes nothing.
						on4 = 3.94-(4.2 * iXdL);
					}
					else if (0.9 < iXdL && iXdL <= 1.0) {
						on4 = 3.94-(4.2 * iXdL);
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3] Tab.5;n4", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"on4", "oNumErr"}, new object[]{on4, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns n1, n2 and n3 chosen by iSurfType, plus n4 passed through from the n4 rule; it
		/// draws on n4 (of), C0 (og) and hN (oh). The types that use the formulas clamp n1 to
		/// 0.25..1 and scale n2 with the ratio b'/B'.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_n1_n2_n3(int iMode, System.Double iL, System.Double iXdL, System.Double iT, System.Double iz, System.Int32 iSurfType, System.String iRSA, System.Double ibprime, System.Double iBprime, out System.Double on1, out System.Double on2, out System.Double on3, out System.Double on4, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iT", "iz", "iSurfType", "iRSA", "ibprime", "iBprime", "uMessageLog"}, new object[]{iMode, iL, iXdL, iT, iz, iSurfType, iRSA, ibprime, iBprime, uMessageLog});
			on1 = 0;
			on2 = 0;
			on3 = 0;
			on4 = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			System.Double of = 0;
			System.Double og = 0;
			System.Double oh = 0;
			System.Double or = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_N1_N2_N3_Executed = true;
			try {
				oNumErr = 0;
				on1 = 0;
				on2 = 0;
				on3 = 0;
				on4 = 0;
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("XdL",iXdL,0,1,out iNumErr,uMessageLog);
				// L is checked twice under the same name, first against 0..300 and then against
				// the narrower 24..300.
				OBBEBEX_Check_Parameter_NotStrictWithin("L",iL,0,300,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L",iL,24,300,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("T",iT,0,1e+99,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0,1e+99,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("b'",ibprime,0,iBprime,out iNumErr,uMessageLog);
				// The lower bound for B' is b' but at least 0.0001, so the bound the B' check uses
				// never drops to 0, even when b' is 0.
				or=Math.Max(ibprime, 0.0001);
				OBBEBEX_Check_Parameter_NotStrictWithin("B'",iBprime,or,1e+99,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// n4 lands in of, C0 in og and hN in oh; a failure stops the chain and leaves the
			// later ones at 0.
			rb_Value = (
				((oNumErr <= 0)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_n4(iMode, iXdL, out of, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out og, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_hN(iMode, iL, out oh, out oNumErr, uMessageLog))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// n4 is passed through unchanged so callers get it alongside n1..n3.
					on4 = of;
					// These types take no reduction: all three factors are 1.
					if (((iSurfType == 0) || (iSurfType == 1) || (iSurfType == 2) || (iSurfType == 3) || (iSurfType == 4) || (iSurfType == 11) || (iSurfType == 12) || (iSurfType == 13) || (iSurfType == 14) || (iSurfType == 15) || (iSurfType == 16) || (iSurfType == 17))) {
						on1 = 1;
						on2 = 1;
						on3 = 1;
					}
					else if (iSurfType == 5) {
						on1 = 0.25;
						on2 = 1;
						on3 = 1;
					}
					else if (iSurfType == 7) {
						// Example: of = 1, L = 50, z - T = 2 and og = 10 give 1 - 1 * (2 - 1 -
						// 0.5) / 10 = 0.95, and the clamps keep n1 within 0.25..1. n2 runs from
						// 0.3 at b' = 0 to 1 at b' = B'.
						on1 = 1-(of*(((iz-iT)-(0.02*iL))-0.5)/og);
						on1 = Math.Max(0.25, on1);
						on1 = Math.Min(1, on1);
						on2 = 0.3+((0.7 * ibprime)/iBprime);
						// Example: T = 3, z = 4 and L = 50 (so hN = 1.3) give 2 + (3 - 4 + 1.3) /
						// 2 = 2.15. n3 reaches its floor of 1 once z - T is at least hN + 0.02 * L
						// + 1.
						on3 = 2+((iT-iz+oh)/((0.02 * iL)+1));
						on3 = Math.Max(on3, 1);
					}
					else if ((iSurfType == 6) || (iSurfType == 8) || (iSurfType == 10)) {
						on1 = 1-(of*(((iz-iT)-(0.02*iL))-0.5)/og);
						on1 = Math.Max(0.25, on1);
						on1 = Math.Min(1, on1);
						on2 = 0.3+((0.7 * ibprime)/iBprime);
						on3 = 1;
					}
					else if (iSurfType == 9) {
						on1 = 1-(of*(((iz-iT)-(0.02*iL))-0.5)/og);
						on1 = Math.Max(0.25, on1);
						on1 = Math.Min(1, on1);
						on2 = 0.3+((0.7 * ibprime)/iBprime);
						// Example: XdL = 0.5 gives 0.75, while XdL = 0.8 gives 0.36, which is
						// raised to the floor of 0.6.
						on3 = 1-(iXdL * iXdL);
						on3 = Math.Max(on3, 0.6);
					}
					else {
						// Any other type, including negatives and values above 17, sets all three
						// factors to 0. That zeroes the product in the above-T branch of PSdyn
						// before its PSmin floor.
						on1 = 0;
						on2 = 0;
						on3 = 0;
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3] Tab.6;n1;n2;n3", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"on1", "on2", "on3", "on4", "oNumErr"}, new object[]{on1, on2, on3, on4, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns hN = 0.8 + 0.01 * L, capped at 2.3, after checking L.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_hN(int iMode, System.Double iL, out System.Double ohN, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "uMessageLog"}, new object[]{iMode, iL, uMessageLog});
			ohN = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_HN_Executed = true;
			try {
				oNumErr = 0;
				ohN = 0;
				iNumErrorPre = uMessageLog.Count;
				// L is checked with the strict variant against 0..300 and with the non-strict
				// variant against 24..300.
				OBBEBEX_Check_Parameter_StrictWithin("L",iL,0,300,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L",iL,24,300,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			rb_Value = (
				((oNumErr <= 0))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// The cap takes over from L = 150; L = 50 gives 1.3 and L = 24 gives 1.04.
					ohN=0.8+(0.01 * iL);
					ohN=Math.Min(ohN, 2.3);

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3] Tab.6;hN", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"ohN", "oNumErr"}, new object[]{ohN, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Maps iSurfType to a fixed minimum of 4, 3, 2.5 or 0, after checking the type against
		/// 0..10.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSmin(int iMode, System.Int32 iSurfType, out System.Double oPSmin, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iSurfType", "uMessageLog"}, new object[]{iMode, iSurfType, uMessageLog});
			oPSmin = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSmin_Executed = true;
			try {
				oNumErr = 0;
				oPSmin = 0;
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("Type",iSurfType,0,10,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			rb_Value = (
				((oNumErr <= 0))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					if (((iSurfType == 5) || (iSurfType == 7))) {
						oPSmin = 4;
					}
					else if (iSurfType == 10) {
						oPSmin = 2.5;
					}
					else if ((iSurfType == 6) || (iSurfType == 8) || (iSurfType == 9)) {
						oPSmin = 3;
					}
					else {
						oPSmin = 0;
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.1];PSmin", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"oPSmin", "oNumErr"}, new object[]{oPSmin, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns 10 * (T - z) for a point below T and 0 otherwise, after checking T and z.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSstat(int iMode, System.Double iT, System.Double iz, out System.Double oPSstat, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iT", "iz", "uMessageLog"}, new object[]{iMode, iT, iz, uMessageLog});
			oPSstat = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSstat_Executed = true;
			try {
				oNumErr = 0;
				oPSstat = 0;
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("T",iT,0,1e+99,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0,1e+99,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			rb_Value = (
				((oNumErr <= 0))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// Example: T = 3 and z = 1 give 20; z = T takes the else branch and gives 0.
					if ((iz < iT)) {
						oPSstat = (10*(iT-iz));
					}
					else {
						oPSstat = 0;
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.1];PSstat", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"oPSstat", "oNumErr"}, new object[]{oPSstat, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Combines P0, kF and Cp into the dynamic term, with one formula below T and another from
		/// T upward. It runs no range checks of its own and relies on those of the rules it calls.
		/// Cp receives iLength, not iL, as its length.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSdyn(int iMode, System.Double iL, System.Double iXdL, System.Double iT, System.Double iCB, System.Double iV0, System.String iRSA, System.Int32 iN, System.Double iz, System.Int32 iCPType, System.Int32 iElementType, System.Int32 iSurfType, System.Double iAlpha, System.Double iLength, System.Double ibprime, System.Double iBprime, out System.Double oPSdyn, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iT", "iCB", "iV0", "iRSA", "iN", "iz", "iCPType", "iElementType", "iSurfType", "iAlpha", "iLength", "ibprime", "iBprime", "uMessageLog"}, new object[]{iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, uMessageLog});
			oPSdyn = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Double oF = 0;
			System.Double oY = 0;
			System.Double oe = 0;
			System.Double of = 0;
			System.Double og = 0;
			System.Double oh = 0;
			System.Double oi = 0;
			System.Double oj = 0;
			System.Double ol = 0;
			System.Double om = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSdyn_Executed = true;
			try {
				oNumErr = 0;
				oPSdyn = 0;
				iNumErrorPre = uMessageLog.Count;
				// No checks run between the two reads of Count, so oNumErr is 0 here.
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Outputs map as follows: P0 to oe, kF to of (cZ to oF), Cp to og, C0 to oh, n1, n2,
			// n3 and n4 to oi, oj, oY and ol, and PSmin to om. C0 is evaluated here and again
			// inside kFcZ and n1_n2_n3.
			rb_Value = (
				((oNumErr <= 0)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0(iMode, iL, iCB, iV0, iRSA, iN, out oe, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_kFcZ(iMode, iL, iXdL, iCB, iT, iV0, iz, iRSA, iElementType, iAlpha, out of, out oF, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_Cp(iMode, iCPType, iLength, out og, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out oh, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_n1_n2_n3(iMode, iL, iXdL, iT, iz, iSurfType, iRSA, ibprime, iBprime, out oi, out oj, out oY, out ol, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSmin(iMode, iSurfType, out om, out oNumErr, uMessageLog))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					if ((iz < iT)) {
						// Below T the n factors and PSmin play no part, and the bracket grows from
						// 1 at z = 0 to 2 as z nears T.
						oPSdyn = (oe*of*og*(1+Math.Pow(iz/iT, 0.75)));
					}
					else {
						// The ratio is 1 at z = T, which gives a factor of 0.25 + 1.75 = 2, the
						// same bracket the below-T formula approaches, before the n factors apply.
						// At z - T = C0 the ratio is 2 and the factor is 1.125.
						oPSdyn=1+((iz-iT)/oh);
						oPSdyn=(oe * of * og * (0.25+(1.75/oPSdyn)) * oi * oj * oY);
						// PSmin floors only this branch.
						oPSdyn=Math.Max(oPSdyn, om);
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.1];PSdyn", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"oPSdyn", "oNumErr"}, new object[]{oPSdyn, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns PS = PSstat + PSdyn and also outputs both parts.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PS(int iMode, System.Double iL, System.Double iXdL, System.Double iT, System.Double iCB, System.Double iV0, System.String iRSA, System.Int32 iN, System.Double iz, System.Int32 iCPType, System.Int32 iElementType, System.Int32 iSurfType, System.Double iAlpha, System.Double iLength, System.Double ibprime, System.Double iBprime, out System.Double oPS, out System.Double oPSstat, out System.Double oPSdyn, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iT", "iCB", "iV0", "iRSA", "iN", "iz", "iCPType", "iElementType", "iSurfType", "iAlpha", "iLength", "ibprime", "iBprime", "uMessageLog"}, new object[]{iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, uMessageLog});
			oPS = 0;
			oPSstat = 0;
			oPSdyn = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PS_Executed = true;
			try {
				oNumErr = 0;
				oPS = 0;
				oPSstat = 0;
				oPSdyn = 0;
				iNumErrorPre = uMessageLog.Count;
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// If PSstat fails, PSdyn never runs and stays 0. If PSdyn fails, oPSstat keeps its
			// computed value while oPS stays 0.
			rb_Value = (
				((oNumErr <= 0)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSstat(iMode, iT, iz, out oPSstat, out oNumErr, uMessageLog)) && 
				(OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSdyn(iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, out oPSdyn, out oNumErr, uMessageLog))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					oPS=oPSstat+oPSdyn;

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.1];PS", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"oPS", "oPSstat", "oPSdyn", "oNumErr"}, new object[]{oPS, oPSstat, oPSdyn, oNumErr});
			return rb_Value;
		}
		/// <summary>
		/// Returns cP from a type and a length: type 0 fixes it at 1, while types 1 and 2 use 1.1 -
		/// 0.2 * L floored at 0.75 and 0.6.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_Cp(int iMode, System.Int32 iCPType, System.Double iL, out System.Double ocP, out System.Int32 oNumErr, MessageLog uMessageLog)
		{
			System.Boolean rb_Value = false;
			System.Boolean _rb_ExhaustiveEvaluation = rts is not null && rts.ExhaustiveEvaluation;
			System.Boolean _rb_TraceRuleBase = (rts is not null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (_rb_TraceRuleBase) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iCPType", "iL", "uMessageLog"}, new object[]{iMode, iCPType, iL, uMessageLog});
			ocP = 0;
			oNumErr = 0;
			System.Int32 iNumErrorPre = 0;
			System.Int32 iNumErr = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_Cp_Executed = true;
			try {
				oNumErr = 0;
				iNumErrorPre = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("Type",iCPType,0,2,out iNumErr,uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L",iL,0,300,out iNumErr,uMessageLog);
				oNumErr = (uMessageLog.Count - iNumErrorPre);
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			rb_Value = (
				((oNumErr <= 0))
			);
			if (rb_Value) {
				if (_rb_TraceRuleBase) _TrueLog();
				try {
					// Example: L = 2 gives 0.7, which type 2 keeps and type 1 raises to 0.75; L =
					// 0.5 gives 1.0 for both. A type outside 0..2 that reaches here keeps the
					// unfloored 1.1 - 0.2 * L.
					ocP=1.1-(0.2*iL);
					if (iCPType==0) {
						ocP=1;
					}
					else if (iCPType==1) {
						ocP=Math.Max(ocP, 0.75);
					}
					else if (iCPType==2) {
						ocP=Math.Max(ocP, 0.6);
					}

					if (iMode==1) {
						uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.1];Cp", null);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if ( !rb_Value  ) {
				if (_rb_TraceRuleBase) _FalseLog();
				rb_Value = false;
			}
			if (_rb_TraceRuleBase) rts.ExitPredicate(new string[]{"ocP", "oNumErr"}, new object[]{ocP, oNumErr});
			return rb_Value;
		}
	}
}
