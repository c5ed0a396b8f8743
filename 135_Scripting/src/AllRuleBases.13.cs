using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using GALDALOR.Common;
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Picks the effective span factors for a stiffener from the load case and end fixing, all
		/// scaled by iL. Returns false and leaves all three spans at 0 when any input check logs a
		/// message.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_Tab4(int iMode, double iL, int iLc, int iBoundaryCondition, out double oL1AtBound, out double oL1Field, out double oL1InBound, out int oNumErr, MessageLog uMessageLog)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed;
			if (flag2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "iMode", "iL", "iLc", "iBoundaryCondition", "uMessageLog" }, new object[5] { iMode, iL, iLc, iBoundaryCondition, uMessageLog });
			}
			oL1AtBound = 0.0;
			oL1Field = 0.0;
			oL1InBound = 0.0;
			oNumErr = 0;
			int num = 0;
			int checkResult = 0;
			OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_Tab4_Executed = true;
			try
			{
				oNumErr = 0;
				// Errors are counted as the growth of the shared log, so messages already in it
				// from earlier checks are not counted here.
				num = uMessageLog.Count;
				// Range checks are inclusive, so LC may be 1 or 2 and BoundaryCondition 0, 1 or 2.
				OBBEBEX_Check_Parameter_NotStrictWithin("LC", iLc, 1.0, 2.0, out checkResult, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("BoundaryCondition", iBoundaryCondition, 0.0, 2.0, out checkResult, uMessageLog);
				oNumErr = uMessageLog.Count - num;
			}
			catch (Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			flag = oNumErr <= 0;
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					// Any LC other than 1 takes the second set of factors. For example, LC 1 with
					// fixing 1 and iL = 2.0 gives 2.0, 1.5 and 1.0.
					if (iLc == 1)
					{
						if (iBoundaryCondition == 0)
						{
							oL1AtBound = 0.42 * iL;
							oL1Field = 0.58 * iL;
							oL1InBound = 0.42 * iL;
						}
						else if (iBoundaryCondition == 1)
						{
							oL1AtBound = 1.0 * iL;
							oL1Field = 0.75 * iL;
							oL1InBound = 0.5 * iL;
						}
						else
						{
							oL1AtBound = 1.0 * iL;
							oL1Field = 1.0 * iL;
							oL1InBound = 1.0 * iL;
						}
					}
					else if (iBoundaryCondition == 0)
					{
						oL1AtBound = 0.5 * iL;
						oL1Field = 0.5 * iL;
						oL1InBound = 0.5 * iL;
					}
					else if (iBoundaryCondition == 1)
					{
						oL1AtBound = 1.0 * iL;
						oL1Field = 0.73 * iL;
						oL1InBound = 0.54 * iL;
					}
					else
					{
						oL1AtBound = 1.0 * iL;
						oL1Field = 1.0 * iL;
						oL1InBound = 1.0 * iL;
					}
					// The rule reference is logged only when iMode is 1, and only after the spans
					// are set.
					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [4.2.4];L1", null);
					}
				}
				catch (Exception __x2)
				{
					_TrueActionExceptionLog(__x2);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[4] { "oL1AtBound", "oL1Field", "oL1InBound", "oNumErr" }, new object[4] { oL1AtBound, oL1Field, oL1InBound, oNumErr });
			}
			return flag;
		}

		/// <summary>
		/// Effective flange breadth, beff = ib / (1 + 3.3·(iE/iG)·(ib/(2·iL1))²) + iWf. For
		/// example, ib = 1, iL1 = 1, iE/iG = 2 gives 1/(1 + 3.3·2·0.25) = 0.377, plus iWf.
		/// </summary>
		public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_beff(int iMode, double iE, double iG, double ib, double iL1, double iWf, out double oBeff, out int oNumErr, MessageLog uMessageLog)
		{
			bool flag = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed;
			if (flag2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "iMode", "iE", "iG", "ib", "iL1", "iWf", "uMessageLog" }, new object[7] { iMode, iE, iG, ib, iL1, iWf, uMessageLog });
			}
			oBeff = 0.0;
			oNumErr = 0;
			int num = 0;
			int checkResult = 0;
			OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_Beff_Executed = true;
			try
			{
				oNumErr = 0;
				oBeff = 0.0;
				num = uMessageLog.Count;
				// The checks are strict, so iG and iL1 must be above 0; this keeps both divisions
				// below finite. iE and ib are not checked.
				OBBEBEX_Check_Parameter_StrictWithin("G", iG, 0.0, 1E+99, out checkResult, uMessageLog);
				OBBEBEX_Check_Parameter_StrictWithin("l", iL1, 0.0, 1E+99, out checkResult, uMessageLog);
				oNumErr = uMessageLog.Count - num;
			}
			catch (Exception __x)
			{
				_PreActionExceptionLog(__x);
			}
			flag = oNumErr <= 0;
			if (flag)
			{
				if (flag2)
				{
					_TrueLog();
				}
				try
				{
					oBeff = ib / (2.0 * iL1);
					oBeff *= oBeff;
					oBeff = 1.0 + 3.3 * iE / iG * oBeff;
					// The divisor is 0 only when iE/iG makes the bracket exactly 0, and then beff
					// is 0 with iWf not added.
					if (oBeff == 0.0)
					{
						oBeff = 0.0;
					}
					else
					{
						oBeff = 1.0 / oBeff * ib + iWf;
					}
					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [4.2.4];beff", null);
					}
				}
				catch (Exception __x2)
				{
					_TrueActionExceptionLog(__x2);
				}
			}
			else if (!flag)
			{
				if (flag2)
				{
					_FalseLog();
				}
				flag = false;
			}
			if (flag2)
			{
				rts.ExitPredicate(new string[2] { "oBeff", "oNumErr" }, new object[2] { oBeff, oNumErr });
			}
			return flag;
		}

#if RUNAV_REPEAT // one copy: 004_Scripting/src/AllRuleBases.33.cs
		/// <summary>
		/// The exception is rethrown as ApplicationException with the original kept as inner, so a
		/// failed check ends the call instead of returning false.
		/// </summary>
		private void _PreActionExceptionLog(Exception __x)
		{
			string text = $"Pre action failed:\r\n{__x.Message}\r\nSource: {__x.Source}\r\nDetails:\r\n{__x.StackTrace}";
			// Failures are logged at both normal and detailed service levels, but the true/false
			// trace is logged only at detailed.
			if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed || rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kNormal))
			{
				rts.Logging.Log(text);
			}
			throw new ApplicationException(text, __x);
		}

		private void _TrueLog()
		{
			if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed)
			{
				rts.Logging.Log("Condition = true");
			}
		}

		private void _TrueActionExceptionLog(Exception __x)
		{
			string text = $"True action failed:\r\n{__x.Message}\r\nSource:   {__x.Source}\r\nDetails:\r\n{__x.StackTrace}";
			if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed || rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kNormal))
			{
				rts.Logging.Log(text);
			}
			throw new ApplicationException(text, __x);
		}

		private void _FalseLog()
		{
			if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed)
			{
				rts.Logging.Log("Condition = false");
			}
		}

		private void _FalseActionExceptionLog(Exception __x)
		{
			string text = $"False action failed:\r\n{__x.Message}\r\nSource: {__x.Source}\r\nDetails:\r\n{__x.StackTrace}";
			if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kDetailed || rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.kNormal))
			{
				rts.Logging.Log(text);
			}
			throw new ApplicationException(text, __x);
		}
#endif
	}
}
