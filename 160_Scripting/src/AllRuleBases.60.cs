/*
 * Six lookup predicates each return five fixed coefficients, c1 to c5, for one load-case family.
 * The row is chosen by assessment type and by where the position lies. Every method follows the
 * same path: zero the outputs, set its own Executed flag on the instance, and test the family
 * predicate on rlsdef. Only when that test holds does it walk a nested if/else table, first on
 * assessment and then on position. The boolean result reports only whether the family predicate
 * matched, so a combination with no table row still returns true with all coefficients at zero.
 * When rts is present at Trace level, EnterPredicate and ExitPredicate bracket each call to record
 * the inputs and the chosen outputs.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;


namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Coefficient table for load cases accepted by IsLoadCaseBSR_OK, with a RAW branch and an
		/// RU branch. A Middle row applies whatever the side. The other rows are matched as same
		/// side (1P/2P with a port position, or 1S/2S with a starboard position) or opposite side
		/// (the reverse pairing), and each of those is split into hull and keel.
		/// </summary>
		private bool c_coeff_OK_Sub1(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			// __result starts true, but the load-case test overwrites it before it is ever read,
			// so the initial value never reaches the caller.
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			// Trace is decided once per call so the enter and exit records stay paired; if rts is
			// null, both calls and the log helpers are skipped.
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			// Out parameters must be assigned on every path. Zeroing them first means that a
			// rejected load case, an unmatched position or an exception before any row is reached
			// all yield 0 for all five.
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			// The flag is set before the load-case test, so it records that this lookup was
			// attempted even when the predicate then returns false.
			this.ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = true;
			// The family predicate alone decides the return value; the position and assessment
			// only pick which coefficients are filled in.
			__result = (this.IsLoadCaseBSR_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				// Exceptions raised by the side checks inside the table are logged and swallowed.
				// __result stays true, and the coefficients keep the zeros set above, because
				// every row assigns only constants after its condition has been evaluated.
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						// Middle is tested first and needs no side check, so it wins for every
						// load case in the family, whichever side that case names.
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							c1 = 15.8d;
							c2 = 30.2d;
							c3 = -55.3d;
							c4 = 0d;
							c5 = -16.8d;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							// && binds tighter than ||, so the condition above reads as (1P or 2P
							// with PortSideAtHull) or (1S or 2S with StarboardSideAtHull), that
							// is, the hull position on the side the load case names. Only c1 is
							// nonzero in this row.
							c1 = -22.9d;
							c2 = 0d;
							c3 = 0d;
							c4 = 0d;
							c5 = 0d;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							// Same-side keel row, matched by the same pairing as the hull row but
							// with the keel positions.
							c1 = -23.3d;
							c2 = 0d;
							c3 = 0d;
							c4 = 0d;
							c5 = 0d;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							// Opposite-side keel row. Example: a case passing IsLoadCaseBSR_1P_OK
							// with StarboardSideAtKeel and RAW skips Middle and both same-side
							// rows, then lands here with c1 = -8.2, c2 = 23.3, c3 = -5.9, c4 =
							// 6.1, c5 = 1.2.
							c1 = -8.2d;
							c2 = 23.3d;
							c3 = -5.9d;
							c4 = 6.1d;
							c5 = 1.2 ;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							// Opposite-side hull row. A family case that passes none of the four
							// 1P/2P/1S/2S checks reaches no side row, so it keeps all zeros unless
							// the position is Middle.
							c1 = 5.6d;
							c2 = 29.2d;
							c3 = -64.1d;
							c4 = -7.9d;
							c5 = -1.4 ;
						}

					} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RU)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							// RU uses the same row order and the same side matching as RAW; only
							// the values differ.
							c1 = -0.7d;
							c2 = -2.5d;
							c3 = 3.7d;
							c4 = 3.2d;
							c5 = 1.1 ;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							c1 = 0.1d;
							c2 = -0.1d;
							c3 = 0.4d;
							c4 = 0.4d;
							c5 = -0.6 ;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							// c1 is written as 0 explicitly here, so this row leaves c1 at zero
							// even though it is a matched row.
							c1 = 0d;
							c2 = 0.2d;
							c3 = -1.6d;
							c4 = -0.1d;
							c5 = 0.1 ;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							c1 = -1.6d;
							c2 = -4.8d;
							c3 = 6.5d;
							c4 = -2.4d;
							c5 = 3.9 ;

						} else if ((this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							c1 = -0.2d;
							c2 = -0.1d;
							c3 = 1.1d;
							c4 = 0.1d;
							c5 = 0 ;
						} // end else if
					} // Else if assessment is RU
				} // end try

				catch (Exception e)
				{
					// Logging replaces rethrowing, so the caller sees a normal true result and
					// cannot tell from the return value that the table lookup failed part way.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					// The false outcome is logged only under trace. The outputs keep the zeros
					// assigned before the load-case test.
					_FalseLog();
				}
				// This branch is reached only when the predicate already returned false, so the
				// assignment leaves the value as it was.
				__result = false;
			} // end if __result
			if (__trace)
			{
				// ExitPredicate receives the final values, including the zeros left on a rejected,
				// unmatched or failed call, so the trace shows exactly what the caller gets.
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK

		/// <summary>
		/// Same lookup as the BSR table, but gated by IsLoadCaseBSP_OK and its own 1P/2P/1S/2S
		/// checks, with separate RAW and RU values and its own Executed flag.
		/// </summary>
		private bool c_coeff_OK_Sub2(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			// Each of the six methods sets a different flag, so together the flags show which
			// family lookups have run on this instance.
			this.ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = true;
			__result = (this.IsLoadCaseBSP_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						// As in the BSR table, Middle is checked before any side test and so takes
						// precedence for every BSP case.
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							c1 = 12.4d;
							c2 = 21.7d;
							c3 = -8.1d;
							c4 = -1.7d;
							c5 = 10.3 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							// Example: a case passing IsLoadCaseBSP_2S_OK with StarboardSideAtHull
							// and RAW fails the port half of the condition, matches its starboard
							// half, and gets c1 = 72.8, c2 = 34.4, c3 = -32.9, c4 = 5.6, c5 =
							// -1.1.
							c1 = 72.8d;
							c2 = 34.4d;
							c3 = -32.9d;
							c4 = 5.6d;
							c5 = -1.1 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = -18.4d;
							c2 = -28.6d;
							c3 = 31.9d;
							c4 = -11.6d;
							c5 = 7.3 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							c1 = -10.9d;
							c2 = -1.1d;
							c3 = 53.3d;
							c4 = 9.3d;
							c5 = 1.7 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							// In this opposite-side hull row only c1 is nonzero; the other four
							// are still written so the row fully defines the outputs.
							c1 = -3.1d;
							c2 = 0d;
							c3 = 0d;
							c4 = 0d;
							c5 = 0 ;
						}

					} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RU)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							// RU Middle row for BSP, reached for any BSP case whose position is
							// Middle.
							c1 = -2.1d;
							c2 = -2.5d;
							c3 = 41.4d;
							c4 = 2.6d;
							c5 = 0.1 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							c1 = 7.2d;
							c2 = 18d;
							c3 = 14.3d;
							c4 = -1.2d;
							c5 = 11.8 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = 5.3d;
							c2 = 20.4d;
							// This RU keel row and the following RU opposite-side keel row share
							// c3 = -50 but differ in the other four coefficients.
							c3 = -50d;
							c4 = 0.7d;
							c5 = -4.3 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							c1 = 8.6d;
							c2 = -0.7d;
							c3 = -50d;
							c4 = 8.4d;
							c5 = -13.7 ;

						} else if ((this.IsLoadCaseBSP_1P_OK(rlsdef) || this.IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseBSP_1S_OK(rlsdef) || this.IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							c1 = 6.3d;
							c2 = -8.9d;
							c3 = -45.3d;
							c4 = -6.7d;
							c5 = 6 ;
						} // end else if
					} // Else if assessment is RU
				} // end try

				catch (Exception e)
				{
					// As in the other tables, the exception is logged, the result stays true and
					// the coefficients remain zero.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					_FalseLog();
				}
				__result = false;
			} // end if __result
			if (__trace)
			{
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK

		/// <summary>
		/// OST family table, gated by IsLoadCaseOST_OK and structured like the BSR and BSP tables:
		/// a Middle row first, then same-side hull, same-side keel, opposite-side keel and
		/// opposite-side hull, for both RAW and RU.
		/// </summary>
		private bool c_coeff_OK_Sub3(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			this.ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = true;
			// A rejected OST case returns false before any branch of the table is evaluated.
			__result = (this.IsLoadCaseOST_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							c1 = 29.1d;
							c2 = -12.9d;
							c3 = 24.2d;
							c4 = -15.9d;
							c5 = 32.2 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							// Example: a case passing IsLoadCaseOST_1P_OK with PortSideAtHull and
							// RAW matches this same-side hull row with c1 = 22.5 and c2 = 85.1.
							c1 = 22.5d;
							c2 = 85.1d;
							c3 = -34.4d;
							c4 = 28.9d;
							c5 = -40.1 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = 9.7d;
							c2 = 14d;
							c3 = -9.3d;
							c4 = -11.6d;
							c5 = 7.4 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							c1 = 14.3d;
							c2 = -11.7d;
							c3 = 36d;
							c4 = -16.5d;
							c5 = 26.7 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							// This row and the opposite-side keel row share c5 = 26.7 but differ
							// in c1 to c4, so the hull/keel split still matters for opposite-side
							// positions.
							c1 = 37.8d;
							c2 = -13.7d;
							c3 = 2.6d;
							c4 = -15.8d;
							c5 = 26.7 ;
						}

					} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RU)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							// RU Middle row; c4 = -50 here.
							c1 = 21.6d;
							c2 = -30.6d;
							c3 = -0.4d;
							c4 = -50d;
							c5 = 40.7 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							c1 = -1.3d;
							c2 = 11.8d;
							c3 = -0.8d;
							c4 = 3d;
							c5 = -0.4 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = -3.1d;
							c2 = 9.7d;
							c3 = -25.1d;
							c4 = -2.8d;
							c5 = 9.5 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							c1 = -10.8d;
							c2 = 13.9d;
							c3 = 2.7d;
							c4 = 16.7d;
							c5 = -1.4 ;

						} else if ((this.IsLoadCaseOST_1P_OK(rlsdef) || this.IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseOST_1S_OK(rlsdef) || this.IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							// The last RU row; a position that matches none of these conditions
							// leaves all five at zero with a true result.
							c1 = 1.2d;
							c2 = -3.7d;
							c3 = -1.2d;
							c4 = -1d;
							c5 = 0.1 ;
						} // end else if
					} // Else if assessment is RU
				} // end try

				catch (Exception e)
				{
					// Failures in the OST side checks are handled the same way as in the other
					// tables.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					_FalseLog();
				}
				__result = false;
			} // end if __result
			if (__trace)
			{
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK

		/// <summary>
		/// OSA family table. Unlike the BSR, BSP and OST tables, it has only a RAW branch, so for
		/// any other assessment value a passing load case returns true with c1 to c5 all zero.
		/// </summary>
		private bool c_coeff_OK_Sub4(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			this.ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = true;
			// The OSA predicate gates the table exactly as in the other methods.
			__result = (this.IsLoadCaseOSA_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				try
				{
					// The side matching below pairs 1P/2P with port positions and 1S/2S with
					// starboard positions, the same as in the BSR table.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							c1 = 11.8d;
							c2 = 12.3d;
							c3 = -64.1d;
							c4 = 6.7d;
							c5 = -1.4 ;

						} else if ((this.IsLoadCaseOSA_1P_OK(rlsdef) || this.IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || (this.IsLoadCaseOSA_1S_OK(rlsdef) || this.IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
							{
							c1 = 11.3d;
							c2 = -40.4d;
							c3 = 58.3d;
							c4 = 13.8d;
							c5 = -9.5 ;

						} else if ((this.IsLoadCaseOSA_1P_OK(rlsdef) || this.IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || (this.IsLoadCaseOSA_1S_OK(rlsdef) || this.IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = 12.7d;
							c2 = -13.5d;
							c3 = -16d;
							c4 = 1.5d;
							c5 = -6.7 ;

						} else if ((this.IsLoadCaseOSA_1P_OK(rlsdef) || this.IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel || (this.IsLoadCaseOSA_1S_OK(rlsdef) || this.IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel)
							{
							// Opposite-side keel row. Example: a case passing IsLoadCaseOSA_2P_OK
							// with StarboardSideAtKeel gets c1 = 20.5, c2 = 0.2, c3 = 0.7, c4 =
							// 0.4, c5 = -0.1.
							c1 = 20.5d;
							c2 = 0.2d;
							c3 = 0.7d;
							c4 = 0.4d;
							c5 = -0.1 ;

						} else if ((this.IsLoadCaseOSA_1P_OK(rlsdef) || this.IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull || (this.IsLoadCaseOSA_1S_OK(rlsdef) || this.IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull)
							{
							// Opposite-side hull row, with c1 = -59.3.
							c1 = -59.3d;
							c2 = 6.8d;
							c3 = 0.3d;
							c4 = -20.9d;
							c5 = 20.1 ;
						}
					}
				} // end try

				catch (Exception e)
				{
					// Logged and swallowed like the other tables; the result stays true.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					_FalseLog();
				}
				__result = false;
			} // end if __result
			if (__trace)
			{
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK

		/// <summary>
		/// HSA family table, with a RAW branch only. Position is matched without any 1P/2P/1S/2S
		/// side check, so port and starboard share one hull row and one keel row.
		/// </summary>
		private bool c_coeff_OK_Sub5(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			this.ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = true;
			// No side predicates are called after this test, so inside the try only the enum
			// comparisons run.
			__result = (this.IsLoadCaseHSA_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						// Hull is tested before Middle here, unlike the side-matched tables. The
						// positions are distinct enum values, so this order does not change which
						// row is chosen.
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
						{
							c1 = 8.6d;
							c2 = -0.3d;
							c3 = -41.3d;
							c4 = -0.8d;
							c5 = 9.1 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							// Example: RAW with StarboardSideAtKeel skips the hull row and gets c1
							// = 12.5, c2 = 3.3, c3 = -57.4, c4 = -5.7, c5 = 6.8.
							c1 = 12.5d;
							c2 = 3.3d;
							c3 = -57.4d;
							c4 = -5.7d;
							c5 = 6.8 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							// Middle comes last; any other position value falls through and leaves
							// the coefficients at zero.
							c1 = 2.6d;
							c2 = 5.5d;
							c3 = -22.3d;
							c4 = -3d;
							c5 = 23.1 ;
						}
					}
				} // end try

				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					_FalseLog();
				}
				__result = false;
			} // end if __result
			if (__trace)
			{
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK

		/// <summary>
		/// FSM family table with RAW and RU branches. Each branch uses the side-independent hull,
		/// keel and Middle grouping of the HSA table rather than the 1P/2P/1S/2S pairing.
		/// </summary>
		private bool c_coeff_OK_Sub6(
			RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out 
			double c1, out
			double c2, out
			double c3, out
			double c4, out
			double c5
		)
		{
			bool __result = true; // return value
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool __trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if (__trace)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
			}
			c1 = 0;
			c2 = 0;
			c3 = 0;
			c4 = 0;
			c5 = 0;
			this.ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = true;
			// Only this FSM predicate touches rlsdef; the rows below depend on assessment and
			// posEnum alone.
			__result = (this.IsLoadCaseFSM_OK(rlsdef));
			if (__result)
			{
				if (__trace)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RAW)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
						{
							// Port and starboard hull positions share these values under RAW.
							c1 = 9.7d;
							c2 = -7.5d;
							c3 = 21.6d;
							c4 = 4.5d;
							c5 = -5.9 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							c1 = 8.3d;
							c2 = 0.4d;
							c3 = -3d;
							c4 = 5.3d;
							c5 = -6.8 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							c1 = 2.6d;
							c2 = 16d;
							c3 = -17.4d;
							c4 = 15.5d;
							c5 = -9.9 ;
						}

					} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.RU)
					{
						if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtHull || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtHull)
						{
							// RU rows repeat the RAW grouping in the same order with different
							// values.
							c1 = 4.5d;
							c2 = 2.3d;
							c3 = 13d;
							c4 = -0.1d;
							c5 = -4.4 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.PortSideAtKeel || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.StarboardSideAtKeel)
							{
							// Example: RU with PortSideAtKeel skips the hull row and gets c1 =
							// 3.9, c2 = 3.6, c3 = 1.5, c4 = 1.1, c5 = -4.7.
							c1 = 3.9d;
							c2 = 3.6d;
							c3 = 1.5d;
							c4 = 1.1d;
							c5 = -4.7 ;

						} else if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Middle)
						{
							// The RU Middle row is the final fallback; a position matching none of
							// the three rows keeps all five at zero.
							c1 = -2.4d;
							c2 = -4.1d;
							c3 = 0.6d;
							c4 = -1.6d;
							c5 = 3.5 ;
						} // end else if
					} // Else if assessment is RU
				} // end try

				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!__result)
			{
				if (__trace)
				{
					_FalseLog();
				}
				__result = false;
			} // end if __result
			if (__trace)
			{
				// The exit record mirrors the other tables and lists the five coefficients in
				// output order.
				rts.ExitPredicate(new string[] { "c1", "c2", "c3", "c4", "c5" }, new object[] { c1, c2, c3, c4, c5 });
			}
			return __result;
		} // end function c_coeff_OK
	}
}
