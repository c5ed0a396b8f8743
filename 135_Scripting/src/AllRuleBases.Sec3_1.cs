using System;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules.Runtime;

// Own code missing from every part: the RU-Yacht wave and load coefficients of Pt.3 Ch.3 Sec.3 [1] (C0, CRW, Cv, fQ)
// and the fL radicand check of Pt.3 Ch.4 Sec.3 [5], which 135's predicates call (their executed flags stand in
// 135's AllRuleBases.cs). Each follows the code that shows what it computes: 135's ZC0 is (L/25 + 4.1) or
// 10.75 - ((300 - L)/100)^1.5, scaled by Crw, which is 004's RU-NAV c0 (Pt.3 Ch.4 Sec.1 [1.6]) scaled by cW; so C0
// is that c0 with CRW, CRW is cW's factor per restricted area (the same RSA notations, checked by OBBEBEX_Check_RSA),
// Cv is 004's cv of the same arguments; fQ takes 135's own Q0 and GetQfromfQ's Q range (1e-8..1e-5) as 004's
// RU-NAV fQ does; CheckfL is 004's RU-NAV CheckfL, whose radicands are the ones 135's fL takes the root of.
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Wave coefficient C0 from length L, scaled by the restricted-service factor CRW.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(int iMode, double iL, string iRSA, out double oC0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iRSA", "uMessageLog" }, new object[] { iMode, iL, iRSA, uMessageLog });
			}
			double oC0_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oCrw_Local = 0;
			// The executed flag is set before any check, so it marks a call even when the
			// predicate returns false.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0_Executed = true;
			try {
				oNumErr_Local = 0;
				oCrw_Local = 0;
				// Errors are counted as the messages the checks add to the log from here on, so
				// any message they add fails the predicate.
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// CRW runs only when L passes, and its call then overwrites oNumErr_Local with its own
			// count. When L fails, oCrw and oC0 stay 0.
			PredicateTrueFalseVariable = ((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_CRW(iMode, iRSA, out oCrw_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					if (iL < 90)
					{
						// Example with CRW 0.8: L = 50 gives (2 + 4.1) * 0.8 = 4.88, and L = 200
						// gives (10.75 - 1) * 0.8 = 7.8. The branches nearly meet at 90: 7.7 just
						// below it, about 7.707 at 90.
						oC0_Local = (((iL / 25) + 4.1) * oCrw_Local);
					}
					else if (iL <= 300)
					{
						oC0_Local = ((10.75 - (Math.Pow((300 - iL) / 100, 1.5))) * oCrw_Local);
					}
					else
					{
						// Above 300, C0 is held at its value at L = 300.
						oC0_Local = (10.75 * oCrw_Local);
					}
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];C0", null);
					}
				}
				catch (Exception __xEx)
				{
					_TrueActionExceptionLog(__xEx);
				}
			}
			else if (!PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _FalseLog(); }
				PredicateTrueFalseVariable = false;
			}
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.ExitPredicate(new string[] { "oC0", "oNumErr" }, new object[] { oC0_Local, oNumErr_Local });
			}
			oC0 = oC0_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Restricted-service factor CRW for the area of navigation RSA; an unknown area is taken as unlimited
		/// service (1) with a warning.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_CRW(int iMode, string iRSA, out double oCrw, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iRSA", "uMessageLog" }, new object[] { iMode, iRSA, uMessageLog });
			}
			double oCrw_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_CRW_Executed = true;
			try {
				oNumErr_Local = 0;
				oCrw_Local = 1;
				_NumMsg_Local = uMessageLog.Count;
				// Any message Check_RSA logs fails the predicate, so the unknown-area branch below
				// only sees values it passed without a message.
				OBBEBEX_Check_RSA(iRSA, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			PredicateTrueFalseVariable = (oNumErr_Local <= 0);
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					// Comparisons are exact and case-sensitive, so "r1" reaches the unknown-area
					// branch. Only "none" is accepted in two spellings.
					if (iRSA == "R1")
					{
						oCrw_Local = 0.9;
					}
					else if (iRSA == "R2")
					{
						oCrw_Local = 0.8;
					}
					else if (iRSA == "R3")
					{
						oCrw_Local = 0.6;
					}
					else if (iRSA == "R4")
					{
						oCrw_Local = 0.5;
					}
					else if (iRSA == "RE")
					{
						oCrw_Local = 0.4;
					}
					else if (iRSA == "R0" || iRSA == "none" || iRSA == "None")
					{
						oCrw_Local = 1;
					}
					else
					{
						oCrw_Local = 1;
						if ((iMode == 1))
						{
							// The warning is logged after the error count is taken and only in
							// mode 1, so it never fails the predicate.
							uMessageLog.AddWarning("WNG", "RSA: unknown restricted area. Umlimited service range assumed.", null);
						}
					}
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];CRW", null);
					}
				}
				catch (Exception __xEx)
				{
					_TrueActionExceptionLog(__xEx);
				}
			}
			else if (!PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _FalseLog(); }
				PredicateTrueFalseVariable = false;
			}
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.ExitPredicate(new string[] { "oCrw", "oNumErr" }, new object[] { oCrw_Local, oNumErr_Local });
			}
			oCrw = oCrw_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Speed coefficient Cv: the cube root of V0 over max(1.6 sqrt(L), 14), at least 1.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv(int iMode, double iL, double iV0, out double oCv, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iV0", "uMessageLog" }, new object[] { iMode, iL, iV0, uMessageLog });
			}
			double oCv_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 1e+99, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("V0", iV0, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			PredicateTrueFalseVariable = (oNumErr_Local <= 0);
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					// The divisor is 14 up to L = 76.5625, where 1.6 sqrt(L) reaches 14. Example:
					// L = 100 and V0 = 40 give (40 / 16)^(1/3) ≈ 1.357. A V0 below the divisor is
					// raised to 1.
					oCv_Local = Math.Pow(iV0 / Math.Max(1.6 * Math.Sqrt(iL), 14.0), 1.0 / 3.0);
					oCv_Local = Math.Max(oCv_Local, 1.0);
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Cv", null);
					}
				}
				catch (Exception __xEx)
				{
					_TrueActionExceptionLog(__xEx);
				}
			}
			else if (!PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _FalseLog(); }
				PredicateTrueFalseVariable = false;
			}
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.ExitPredicate(new string[] { "oCv", "oNumErr" }, new object[] { oCv_Local, oNumErr_Local });
			}
			oCv = oCv_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Probability factor fQ = log10(25/n * Q) / log10(Q0) for n load cycles at exceedance probability Q.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_fQ(int iMode, int iN, double iQ, out double ofQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iN", "iQ", "uMessageLog" }, new object[] { iMode, iN, iQ, uMessageLog });
			}
			double ofQ_Local = 0;
			double oQ0_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_FQ_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				// Both ranges are inclusive: n from 25 to 1000, Q from 1e-8 to 1e-5.
				OBBEBEX_Check_Parameter_NotStrictWithin("n", iN, 25, 1000, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("Q", iQ, Math.Pow(10, -8), Math.Pow(10, -5), out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// Q0 is read only when n and Q pass, and its call replaces oNumErr_Local with its own
			// count.
			PredicateTrueFalseVariable = ((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Q0(iMode, out oQ0_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					// 25.0 keeps the division in floating point; with the integer 25 it would be 0
					// for any n above 25. Example: n = 100 and Q = 1e-8 give log10(2.5e-9) ≈
					// -8.602, which is then divided by log10(Q0).
					ofQ_Local = Math.Log10(25.0 / iN * iQ) / Math.Log10(oQ0_Local);
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];fQ", null);
					}
				}
				catch (Exception __xEx)
				{
					_TrueActionExceptionLog(__xEx);
				}
			}
			else if (!PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _FalseLog(); }
				PredicateTrueFalseVariable = false;
			}
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.ExitPredicate(new string[] { "ofQ", "oNumErr" }, new object[] { ofQ_Local, oNumErr_Local });
			}
			ofQ = ofQ_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// True when the radicand of fL is not negative: 1 - 3 (tau/Ry)^2 - 0.786 (sigma/Ry)^2 for longitudinally
		/// stiffened plating, 1 - 3 (tau/Ry)^2 otherwise.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_CheckfL(bool iIsLongitudinalStiffened, bool iIsShellOrStrengthDeck, double iRy, double iSigmaL, double iTauL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "iRy", "iSigmaL", "iTauL", "uMessageLog" }, new object[] { iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, uMessageLog });
			}
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_CheckfL_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				// Ry must lie strictly between 0 and 686. When it fails, the radicand is never
				// evaluated, so a zero Ry cannot reach the division.
				OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// A negative radicand returns false with oNumErr 0 and logs nothing, while an oNumErr
			// above 0 means Ry was rejected. Example: tau/Ry = 0.5 gives 0.25 without sigma, and
			// adding sigma/Ry = 0.6 gives 0.25 - 0.283 < 0. Any tau/Ry above about 0.577 fails
			// both forms.
			PredicateTrueFalseVariable = (oNumErr_Local <= 0) &&
				(iIsLongitudinalStiffened && 1 - 3 * Math.Pow(iTauL / iRy, 2) - 0.786 * Math.Pow(iSigmaL / iRy, 2) >= 0 || !iIsLongitudinalStiffened && 1 - 3 * Math.Pow(iTauL / iRy, 2) >= 0);
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
			}
			else if (!PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _FalseLog(); }
				PredicateTrueFalseVariable = false;
			}
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.ExitPredicate(new string[] { "oNumErr" }, new object[] { oNumErr_Local });
			}
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
	}
}
