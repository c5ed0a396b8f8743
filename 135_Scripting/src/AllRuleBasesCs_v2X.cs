/*
 * Computes rule-book quantities for a hull as predicate methods of the partial class AllRuleBases.
 * These include a0, kv, Q values, the ax, ay and az outputs, speed and light-craft coefficients,
 * ZC0, kM factors and the MWV and QWV pairs. Most methods take the same path: optional debug entry
 * tracing through rts, then range checks that write to the shared MessageLog, then a success flag
 * built from the number of entries those checks added and from calls to other rule methods. After
 * that come the formula, an information entry when iMode is 1, and debug exit tracing. Results
 * leave only through out parameters, which are copied from locals at the end. Composite rules call
 * simpler ones first, and short-circuit evaluation stops the chain at the first rule that fails.
 */
using System;
using System.Linq;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true and sets oa0 only when the range checks add no entries and C0 succeeds; the
		/// C0 value feeds a0 = C0 * CB / L² * (0.6 V0 + 2.3 √L)². For example, with L = 100, V0 =
		/// 10, CB = 0.5 and a C0 result of 7, the bracket is 6 + 23 = 29 and its square is 841, so
		/// a0 = 7 * 0.5 / 10000 * 841 ≈ 0.294. On the false path oa0 stays 0.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_a0(int iMode, string iRSA, double iCB, double iL, double iV0, out double oa0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			// Tracing is decided once here, so EnterPredicate, _TrueLog or _FalseLog, and
			// ExitPredicate are either all called or none are; a null rts means no tracing.
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iRSA", "iCB", "iL", "iV0", "uMessageLog" }, new object[] { iMode, iRSA, iCB, iL, iV0, uMessageLog });
			}
			double oa0_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oC0_Local = 0;
			// The flag is set before any check runs, so it marks that the rule was entered even
			// when the checks then fail.
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_A0_Executed = true;
			try {
				oNumErr_Local = 0;
				oa0_Local = 0;
				// Errors are counted as the number of entries the checks below add to uMessageLog
				// after this baseline; L is checked against both 0 to 300 and 24 to 300, using the
				// two check variants.
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("CB", iCB, 0, 1e+99, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("V0", iV0, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				// An exception during the checks is logged and not rethrown, and evaluation
				// carries on with the current value of oNumErr_Local.
				_PreActionExceptionLog(__xEx);
			}
			// && short-circuits, so C0 runs only when the checks added nothing; C0 then overwrites
			// oNumErr_Local with its own count, which becomes the returned oNumErr.
			PredicateTrueFalseVariable = ((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out oC0_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					oa0_Local = ((oC0_Local * iCB) / (iL * iL) * Math.Pow((0.6 * iV0 + 2.3 * Math.Sqrt(iL)), 2));
					if ((iMode == 1))
					{
						// With iMode 1 the rule reference is recorded as an information entry;
						// other modes add nothing to the log here.
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];a0", null);
					}
				}
				catch (Exception __xEx)
				{
					// An exception here, for example from AddInformation, is logged; the method
					// still returns true, and oa0 keeps any value already assigned.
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
				rts.ExitPredicate(new string[] { "oa0", "oNumErr" }, new object[] { oa0_Local, oNumErr_Local });
			}
			// Out parameters are written only here, from the locals, so the false path and the
			// exception paths also return defined values.
			oa0 = oa0_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Piecewise factor of XdL that is 1 from 0.3 to 0.6 and rises linearly on both sides; the
		/// pieces meet at 1 at both joints.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_kv(int iMode, double iXdL, out double okv, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXdL", "uMessageLog" }, new object[] { iMode, iXdL, uMessageLog });
			}
			double okv_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Kv_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// Only the XdL range check gates this rule; no other rule is called.
			PredicateTrueFalseVariable = (oNumErr_Local <= 0);
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					if (iXdL < 0.3)
					{
						// At XdL = 0 this gives 1.8, and at 0.3 it would give 1.8 - 0.8 = 1,
						// matching the middle piece.
						okv_Local = 1.8 - ((16.0/6.0) * iXdL);
					}
					else if ((0.3 <= iXdL) && (iXdL <= 0.6))
					{
						okv_Local = 1;
					}
					else
					{
						// At 0.6 this gives 3.3 - 2.3 = 1, and at XdL = 1 it gives 3.2.
						okv_Local = (5.5 * iXdL - 2.3);
					}
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];kv", null);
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
				rts.ExitPredicate(new string[] { "okv", "oNumErr" }, new object[] { okv_Local, oNumErr_Local });
			}
			okv = okv_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Has nothing to check: the predicate is set true directly, oQ0 is 1e-8 and oNumErr is 0
		/// on every call.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Q0(int iMode, out double oQ0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "uMessageLog" }, new object[] { iMode, uMessageLog });
			}
			double oQ0_Local = 0;
			int oNumErr_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Q0_Executed = true;
			PredicateTrueFalseVariable = true;
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					oQ0_Local = (Math.Pow(10, -8));
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Q0", null);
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
				rts.ExitPredicate(new string[] { "oQ0", "oNumErr" }, new object[] { oQ0_Local, oNumErr_Local });
			}
			oQ0 = oQ0_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Maps iFQ2Type to Q: 0 gives 1e-8, 1 gives 1e-6, and any other value that passes the 0 to
		/// 3 check gives 1e-5. The result is passed into fQ by ax_ay_az.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_GetQfromfQ(int iMode, int iFQ2Type, out double oQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iFQ2Type", "uMessageLog" }, new object[] { iMode, iFQ2Type, uMessageLog });
			}
			double oQ_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_GetQfromfQ_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin("Type", iFQ2Type, 0, 3, out oResultCode_Local, uMessageLog);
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
					if (iFQ2Type == 0)
					{
						oQ_Local = (Math.Pow(10, -8));
					}
					else if (iFQ2Type == 1)
					{
						oQ_Local = (Math.Pow(10, -6));
					}
					else
					{
						oQ_Local = (Math.Pow(10, -5));
					}
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Q", null);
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
				rts.ExitPredicate(new string[] { "oQ", "oNumErr" }, new object[] { oQ_Local, oNumErr_Local });
			}
			oQ = oQ_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Combines a0, kv, the fQ result and C0 into three outputs, each scaled by the fQ result.
		/// fQ derives that result from iN and the Q that GetQfromfQ picks for iFQType.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(int iMode, double iXdL, double iL, double iCB, double iB, double iV0, int iN, string iRSA, int iFQType, double iz, out double oax, out double oay, out double oaz, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXdL", "iL", "iCB", "iB", "iV0", "iN", "iRSA", "iFQType", "iz", "uMessageLog" }, new object[] { iMode, iXdL, iL, iCB, iB, iV0, iN, iRSA, iFQType, iz, uMessageLog });
			}
			double oax_Local = 0;
			double oay_Local = 0;
			double oaz_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oa0_Local = 0;
			double oCoeff_Local = 0;
			double oCoeff_Local1 = 0;
			double oCoeff_Local2 = 0;
			double oKv_Local = 0;
			double oQ_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Ax_Ay_Az_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				// Only B is checked here because it divides in the ay formula. L, CB, V0, XdL and
				// iFQType are checked inside the sub-rules that take them.
				OBBEBEX_Check_Parameter_StrictWithin("B", iB, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// Sub-rules run left to right and stop at the first false result. Each one overwrites
			// oNumErr_Local, so the returned count is that of the last rule that ran. C0 is called
			// again here because a0 keeps its own C0 value internal.
			PredicateTrueFalseVariable = (((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_a0(iMode, iRSA, iCB, iL, iV0, out oa0_Local, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_kv(iMode, iXdL, out oKv_Local, out oNumErr_Local, uMessageLog))) && ((OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_GetQfromfQ(iMode, iFQType, out oQ_Local, out oNumErr_Local, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_fQ(iMode, iN, oQ_Local, out oCoeff_Local2, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out oCoeff_Local, out oNumErr_Local, uMessageLog));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					// oCoeff_Local2 holds the fQ result, and oCoeff_Local holds the C0 result
					// until the reassignment two lines below.
					oaz_Local = (oa0_Local * oKv_Local * oCoeff_Local2);
					oCoeff_Local1 = (0.35 * (1 + (oKv_Local * oa0_Local)) * oCoeff_Local2);
					// oCoeff_Local is overwritten in place with C0 * z / B² * fQ; the ay
					// comparison below reads this new value, not the raw C0.
					oCoeff_Local = (((oCoeff_Local * iz) / (iB * iB)) * oCoeff_Local2);
					// ay is the largest of the two candidates and 0.5, and the 0.5 floor is not
					// scaled by fQ. For example, with a0 = 0.3, kv = 1, fQ = 1, C0 = 7, z = 5 and
					// B = 4, the candidates are 0.455 and about 2.19, so ay ≈ 2.19.
					oay_Local = Math.Max(oCoeff_Local1, oCoeff_Local);
					oay_Local = Math.Max(oay_Local, 0.5);
					// Evaluated as ((5.8 a0 z) / L) * fQ and then floored at 0.3 fQ; with a0 =
					// 0.3, z = 5, L = 100 and fQ = 1 this gives 0.087, so ax becomes 0.3.
					oax_Local = ((5.8 * oa0_Local) * iz) / iL * oCoeff_Local2;
					oax_Local = Math.Max(oax_Local, (0.3 * oCoeff_Local2));
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Ax;Ay;Az", null);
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
				rts.ExitPredicate(new string[] { "oax", "oay", "oaz", "oNumErr" }, new object[] { oax_Local, oay_Local, oaz_Local, oNumErr_Local });
			}
			oax = oax_Local;
			oay = oay_Local;
			oaz = oaz_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Returns V0 / (7.16 * Delta^(1/6)). For example, Delta = 64 has a sixth root of 2, giving
		/// a divisor of 14.32, so V0 = 28.64 yields 2. The V0 and Delta checks gate the division.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_HighSpeedCoefficient(int iMode, double iV0, double iDelta, out double oCoeff, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iV0", "iDelta", "uMessageLog" }, new object[] { iMode, iV0, iDelta, uMessageLog });
			}
			double oCoeff_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_HighSpeedCoefficient_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("V0", iV0, 0, 1e+99, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("Delta", iDelta, 0, 1e+99, out oResultCode_Local, uMessageLog);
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
					// The coefficient is built in place, first the divisor and then the quotient
					// that overwrites it.
					oCoeff_Local = 0;
					oCoeff_Local = (7.16 * Math.Pow(iDelta, (1.0/6.0)));
					oCoeff_Local = (iV0/oCoeff_Local);
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Coeff", null);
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
				rts.ExitPredicate(new string[] { "oCoeff", "oNumErr" }, new object[] { oCoeff_Local, oNumErr_Local });
			}
			oCoeff = oCoeff_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Returns Delta / (0.13 L B)^1.5. For example, with L = 50 and B = 10 the base is 65 and
		/// 65^1.5 ≈ 524, so Delta = 524 gives about 1.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_LightCraftCoefficient(int iMode, double iL, double iB, double iDelta, out double oCoeff, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iDelta", "uMessageLog" }, new object[] { iMode, iL, iB, iDelta, uMessageLog });
			}
			double oCoeff_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_LightCraftCoefficient_Executed = true;
			try {
				oNumErr_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("B", iB, 0, 1e+99, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("Delta", iDelta, 0, 1e+99, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out oResultCode_Local, uMessageLog);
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
					oCoeff_Local = 0;
					oCoeff_Local = Math.Pow((0.13 * iL * iB), 1.5);
					oCoeff_Local = (iDelta/oCoeff_Local);
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];Coeff", null);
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
				rts.ExitPredicate(new string[] { "oCoeff", "oNumErr" }, new object[] { oCoeff_Local, oNumErr_Local });
			}
			oCoeff = oCoeff_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Computes ZC0 = T + Crw * f(L) / 2, where Crw comes from CRW for iRSA and f depends on L;
		/// CRW runs only if the L and T checks added nothing.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ZC0(int iMode, double iL, double iT, string iRSA, out double oZC0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iT", "iRSA", "uMessageLog" }, new object[] { iMode, iL, iT, iRSA, uMessageLog });
			}
			double oZC0_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oCrw_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ZC0_Executed = true;
			try {
				oNumErr_Local = 0;
				oCrw_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			PredicateTrueFalseVariable = ((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_CRW(iMode, iRSA, out oCrw_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					oZC0_Local = 0;
					// For L below 90, f = L/25 + 4.1; from 90 to below 300, f = 10.75 - ((300 -
					// L)/100)^1.5. The pieces nearly meet at 90 (7.7 against about 7.71). At L of
					// 300 or more neither branch runs, so ZC0 equals T.
					if (iL < 90)
					{
						oZC0_Local = (((iL / 25) + 4.1) * oCrw_Local);
					}
					else if (iL < 300)
					{
						oZC0_Local = ((10.75 - (Math.Pow((300 - iL) / 100, 1.5))) * oCrw_Local);
					}
					// For example, L = 50, Crw = 1 and T = 3 give f = 6.1 and ZC0 = 3 + 3.05 =
					// 6.05.
					oZC0_Local = iT + oZC0_Local / 2;
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [1];ZC0", null);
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
				rts.ExitPredicate(new string[] { "oZC0", "oNumErr" }, new object[] { oZC0_Local, oNumErr_Local });
			}
			oZC0 = oZC0_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Returns okMhogg and okMsagg as piecewise-linear functions of XdL, with okMhogg scaled by
		/// √CB. Both are continuous: at 0.4, okMhogg reaches 0.9√CB and okMsagg reaches -0.02 -
		/// 0.98 = -1. Both hold those values up to 0.6, and at 1 okMhogg falls to 0 while okMsagg
		/// rises to -0.05.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_kM(int iMode, double iXdL, double iCB, out double okMhogg, out double okMsagg, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXdL", "iCB", "uMessageLog" }, new object[] { iMode, iXdL, iCB, uMessageLog });
			}
			double okMhogg_Local = 0;
			double okMsagg_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_KM_Executed = true;
			try {
				oNumErr_Local = 0;
				okMhogg_Local = 0;
				okMsagg_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter("XdL", iXdL, 0, 1, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("CB", iCB, 0, 1e+99, out oResultCode_Local, uMessageLog);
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
					// No branch matches outside 0 to 1, which would leave both factors at 0.
					// Inside that range okMsagg stays between -1 and -0.02.
					if ((0 <= iXdL) && (iXdL < 0.4))
					{
						okMhogg_Local = 2.25 * Math.Sqrt(iCB) * iXdL;
						okMsagg_Local = -0.02-2.45 * iXdL;
					}
					else if ((0.4 <= iXdL) && (iXdL < 0.6))
					{
						okMhogg_Local = 0.9 * Math.Sqrt(iCB);
						okMsagg_Local = -1;
					}
					else if ((0.6 <= iXdL) && (iXdL <= 1))
					{
						okMhogg_Local = (0.9-2.25 * (iXdL-0.6)) * Math.Sqrt(iCB);
						okMsagg_Local = (-1+2.375 * (iXdL-0.6));
					}
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.1] Tab.1;kM", null);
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
				rts.ExitPredicate(new string[] { "okMhogg", "okMsagg", "oNumErr" }, new object[] { okMhogg_Local, okMsagg_Local, oNumErr_Local });
			}
			okMhogg = okMhogg_Local;
			okMsagg = okMsagg_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Computes 0.00024 L² B √CB C0 Cv times okMhogg or okMsagg, after C0, Cv and kM succeed in
		/// that order. Because okMsagg is never positive, oMWVsagg is never positive for positive
		/// inputs.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_MWV(int iMode, double iL, double iB, double iCB, double iV0, double iXdL, string iRSA, bool iIsFlooded, out double oMWVhogg, out double oMWVsagg, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iCB", "iV0", "iXdL", "iRSA", "iIsFlooded", "uMessageLog" }, new object[] { iMode, iL, iB, iCB, iV0, iXdL, iRSA, iIsFlooded, uMessageLog });
			}
			double oMWVhogg_Local = 0;
			double oMWVsagg_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oC0_Local = 0;
			double oCv_Local = 0;
			double okMhogg_Local = 0;
			double okMsagg_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_MWV_Executed = true;
			try {
				oNumErr_Local = 0;
				oMWVhogg_Local = 0;
				oMWVsagg_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			PredicateTrueFalseVariable = ((((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out oC0_Local, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv(iMode, iL, iV0, out oCv_Local, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_kM(iMode, iXdL, iCB, out okMhogg_Local, out okMsagg_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					// iIsFlooded replaces the Cv result with 1 only after Cv has run, so Cv's own
					// checks still gate the rule. An extra information entry marks this case when
					// iMode is 1.
					if (iIsFlooded)
					{
						oCv_Local = 1;
						if ((iMode == 1))
						{
							uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.1];MWVf", null);
						}
					}
					// For example, L = 100, B = 20, CB = 0.64, C0 = 7, Cv = 1 and okMhogg = 0.72
					// give 2.4 * 20 * 0.8 * 7 * 0.72 ≈ 193.5, while okMsagg = -1 gives -268.8.
					oMWVhogg_Local = 0.00024 * iL * iL * iB * Math.Sqrt(iCB) * oC0_Local * oCv_Local * okMhogg_Local;
					oMWVsagg_Local = 0.00024 * iL * iL * iB * Math.Sqrt(iCB) * oC0_Local * oCv_Local * okMsagg_Local;
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.1];MWV", null);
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
				rts.ExitPredicate(new string[] { "oMWVhogg", "oMWVsagg", "oNumErr" }, new object[] { oMWVhogg_Local, oMWVsagg_Local, oNumErr_Local });
			}
			oMWVhogg = oMWVhogg_Local;
			oMWVsagg = oMWVsagg_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
		/// <summary>
		/// Follows the same flow as MWV, with kQ in place of kM and 0.001 L B instead of 0.00024
		/// L². The two results use okQpos and okQneg.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_QWV(int iMode, double iL, double iB, double iCB, double iV0, double iXdL, string iRSA, bool iIsFlooded, out double oQWVpos, out double oQWVneg, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			bool PredicateTrueFalseVariable = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __runtimeDebugUnitIsRegistered = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (__runtimeDebugUnitIsRegistered)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iCB", "iV0", "iXdL", "iRSA", "iIsFlooded", "uMessageLog" }, new object[] { iMode, iL, iB, iCB, iV0, iXdL, iRSA, iIsFlooded, uMessageLog });
			}
			double oQWVpos_Local = 0;
			double oQWVneg_Local = 0;
			int oNumErr_Local = 0;
			int _NumMsg_Local = 0;
			int oResultCode_Local = 0;
			double oC0_Local = 0;
			double oCv_Local = 0;
			double okQpos_Local = 0;
			double okQneg_Local = 0;
			OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_QWV_Executed = true;
			try {
				oNumErr_Local = 0;
				oQWVpos_Local = 0;
				oQWVneg_Local = 0;
				_NumMsg_Local = uMessageLog.Count;
				OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out oResultCode_Local, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0, 1e+99, out oResultCode_Local, uMessageLog);
				oNumErr_Local = (uMessageLog.Count - _NumMsg_Local);
			}
			catch (Exception __xEx)
			{
				_PreActionExceptionLog(__xEx);
			}
			// kQ is called last, so when all three sub-rules succeed the returned oNumErr is kQ's
			// count.
			PredicateTrueFalseVariable = ((((oNumErr_Local <= 0) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out oC0_Local, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv(iMode, iL, iV0, out oCv_Local, out oNumErr_Local, uMessageLog))) && (OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_kQ(iMode, iXdL, iCB, out okQpos_Local, out okQneg_Local, out oNumErr_Local, uMessageLog)));
			if (PredicateTrueFalseVariable)
			{
				if (__runtimeDebugUnitIsRegistered) { _TrueLog(); }
				try
				{
					if (iIsFlooded)
					{
						oCv_Local = 1;
						if ((iMode == 1))
						{
							uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.2];QWVf", null);
						}
					}
					// For example, L = 100, B = 20, CB = 0.64, C0 = 7, Cv = 1 and okQpos = 1 give
					// 0.001 * 2000 * 0.8 * 7 = 11.2.
					oQWVpos_Local = 0.001 * iL * iB * Math.Sqrt(iCB) * oC0_Local * oCv_Local * okQpos_Local;
					oQWVneg_Local = 0.001 * iL * iB * Math.Sqrt(iCB) * oC0_Local * oCv_Local * okQneg_Local;
					if ((iMode == 1))
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.2];QWV", null);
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
				rts.ExitPredicate(new string[] { "oQWVpos", "oQWVneg", "oNumErr" }, new object[] { oQWVpos_Local, oQWVneg_Local, oNumErr_Local });
			}
			oQWVpos = oQWVpos_Local;
			oQWVneg = oQWVneg_Local;
			oNumErr = oNumErr_Local;
			return PredicateTrueFalseVariable;
		}
	}
}
