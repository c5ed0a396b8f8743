/*
 * Six private predicates look up a row of five coefficients for a given pressure coefficient
 * position, load scenario and assessment type. Each row lookup is gated by one load-case predicate
 * on the scenario. Every method zeroes its five out parameters, sets its own executed flag on the
 * instance, then asks its gate predicate whether rlsdef belongs to its load case. Only when the
 * gate holds does it pick a row, by assessment and then by position. The returned bool reports the
 * gate alone, so a true result can still come back with all five outputs at zero when no row
 * matches. When rts exists at TestAndDebug level, each call is bracketed by EnterPredicate with
 * the inputs and ExitPredicate with the outputs.
 */
#region Using Directives
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces = RuleInterfaces.MELVENIX_RV5;
#endregion

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns whether rlsdef passes IsLoadCaseOSA_OK and, for Strength only, fills b1 to b5
        /// from a table keyed by position and by which of the 1P, 2P, 1S or 2S variant predicates
        /// holds. Example: posEnum p2 with IsLoadCaseOSA_1S_OK true selects the second row, giving
        /// b1 = -32.2 and b5 = 7.8. That same row serves p1 when a 1P or 2P predicate holds, so the
        /// P and S lookups are mirror images of each other.
        /// </summary>
        private bool b_coeff_OK_Sub4(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			// The null test comes first, so a missing rts turns logging off instead of failing on
			// the ServiceLevel read.
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			b1 = 0;
            // The outputs are zeroed before any branch, so every exit returns defined values: a
            // failed gate, a caught exception, or no matching row. C# also requires each out
            // parameter to be assigned before the method returns.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // The flag is set before the gate is evaluated, so it records that this lookup was
            // attempted even when rlsdef fails IsLoadCaseOSA_OK or that call throws.
            this.ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = true;
            // The gate call sits outside the try block, so an exception from IsLoadCaseOSA_OK
            // propagates to the caller and ExitPredicate is never reached.
            result = IsLoadCaseOSA_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		// Only Strength has a table in this method; for Fatigue or any other
            		// assessment no row is chosen and the method returns true with all zeros.
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			// AvgOfAllPositions is tested first and needs no variant predicate, so it
            			// applies to any scenario that passed the gate.
            			if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				b1 = -31.2;
            				b2 = -21.3;
            				b3 = 46.5;
            				b4 = -11.0;
            				b5 = 13.1;
            			}
            			else if ((((IsLoadCaseOSA_1P_OK(rlsdef) == true) || (IsLoadCaseOSA_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)) || (((IsLoadCaseOSA_1S_OK(rlsdef) == true) || (IsLoadCaseOSA_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				// Reached for p1 under a 1P or 2P variant, or for p2 under a 1S or 2S
            				// variant. The later rows follow the same swap: p3 pairs with p4, p4
            				// with p3, and p2 with p1.
            				b1 = -32.2;
            				b2 = -17.5;
            				b3 = -160.2;
            				b4 = 12.2;
            				b5 = 7.8;
            			}
            			else if ((((IsLoadCaseOSA_1P_OK(rlsdef) == true) || (IsLoadCaseOSA_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)) || (((IsLoadCaseOSA_1S_OK(rlsdef) == true) || (IsLoadCaseOSA_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = -42.6;
            				b2 = -16.9;
            				b3 = -133.6;
            				b4 = 12.6;
            				b5 = 23.0;
            			}
            			else if ((((IsLoadCaseOSA_1P_OK(rlsdef) == true) || (IsLoadCaseOSA_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)) || (((IsLoadCaseOSA_1S_OK(rlsdef) == true) || (IsLoadCaseOSA_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)))
            			{
            				b1 = -97.1;
            				b2 = 24.9;
            				b3 = -37.3;
            				b4 = 5.8;
            				b5 = 33.4;
            			}
            			else if ((((IsLoadCaseOSA_1P_OK(rlsdef) == true) || (IsLoadCaseOSA_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)) || (((IsLoadCaseOSA_1S_OK(rlsdef) == true) || (IsLoadCaseOSA_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)))
            			{
            				// The first matching row wins. For example, p2 with both 1P and 1S
            				// true takes the second row, not this one. If none of the four variant
            				// predicates holds, p1 to p4 fall through every branch, so the outputs
            				// stay zero while result is true.
            				b1 = -157.3;
            				b2 = 0.6;
            				b3 = -148.1;
            				b4 = 42.0;
            				b5 = -14.8;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// Exceptions from the variant predicates inside the branch conditions are
            		// logged here and swallowed, and result stays true. Each row assigns only
            		// constants after its condition succeeds, so a throw leaves all five outputs
            		// at zero.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	// The gate failed, so the coefficients keep their zero defaults and false is
            	// returned.
            	result = false;
            }
			// ExitPredicate receives the final coefficient values and pairs with the
			// EnterPredicate call made on entry under the same logging condition.
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"}, new object[] {b1, b2, b3, b4, b5});
			return result;
        }
        /// <summary>
        /// Gated by IsLoadCaseHSA_OK, with rows that depend only on position pairs and not on any
        /// variant predicate: p1 and p2 share one row, p3 and p4 another. Only Strength is filled.
        /// Example: Strength with p4 gives b1 = 71.3, b2 = -5.5, b3 = -33.8, b4 = -10.3 and b5 =
        /// -18.8.
        /// </summary>
        private bool b_coeff_OK_Sub5(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the gate, as in b_coeff_OK_Sub4, so a failed or throwing IsLoadCaseHSA_OK
            // still leaves the flag true.
            this.ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = true;
            result = IsLoadCaseHSA_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		// There is no Fatigue table, so a Fatigue request that passes the gate returns
            		// true with all outputs at zero.
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				b1 = 49.1;
            				b2 = -0.9;
            				b3 = 0.8;
            				b4 = -1.6;
            				b5 = -1.4;
            			}
            			else if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = 71.3;
            				b2 = -5.5;
            				b3 = -33.8;
            				b4 = -10.3;
            				b5 = -18.8;
            			}
            			else if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				// AvgOfAllPositions is checked last here, unlike in b_coeff_OK_Sub4.
            				// The order changes nothing because the three position tests cannot
            				// overlap.
            				b1 = 69.3;
            				b2 = -4.2;
            				b3 = 2.9;
            				b4 = -2.4;
            				b5 = -2.2;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// Only the constant assignments run inside this try, so the handler mirrors
            		// the other methods without a distinct failure path of its own; a caught
            		// exception still returns true.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	result = false;
            }
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"}, new object[] {b1, b2, b3, b4, b5});
			return result;
        }
        /// <summary>
        /// Gated by IsLoadCaseFSM_OK, with separate Strength and Fatigue tables, each split into a
        /// p1/p2 row, a p3/p4 row and an average row. The same position yields different rows per
        /// assessment: p1 gives b3 = 59.5 for Strength but b3 = 14.5 for Fatigue.
        /// </summary>
        private bool b_coeff_OK_Sub6(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // The FSM flag is raised before the gate, matching the ordering used by the other
            // lookups.
            this.ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = true;
            result = IsLoadCaseFSM_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				b1 = 4.9;
            				b2 = -9.4;
            				b3 = 59.5;
            				b4 = -11.2;
            				b5 = 4.3;
            			}
            			else if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = 9.5;
            				b2 = -8.7;
            				b3 = 39.4;
            				b4 = -4.6;
            				b5 = -5.7;
            			}
            			else if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				b1 = 6.9;
            				b2 = 15.4;
            				b3 = -18.1;
            				// A coefficient of 0.0 here is a table value returned with a true
            				// result. It cannot be told apart from the zero default by value
            				// alone.
            				b4 = 0.0;
            				b5 = -7.7;
            			}
            		}
            		// This is a separate if rather than an else. For an assessment that is neither
            		// Strength nor Fatigue, both blocks are skipped and zeros are returned with a
            		// true result.
            		if ((assessment == RuleInterfaces.AssessmentType.Fatigue))
            		{
            			if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				b1 = 2.4;
            				b2 = -0.2;
            				b3 = 14.5;
            				b4 = -5.1;
            				b5 = 1.3;
            			}
            			else if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = 1.9;
            				b2 = -0.8;
            				b3 = 16.6;
            				b4 = -5.1;
            				b5 = 1.9;
            			}
            			else if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				b1 = 1.6;
            				b2 = 3.1;
            				b3 = 4.3;
            				b4 = -3.1;
            				b5 = 0.3;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// A caught exception is logged and the method still returns true with the zero
            		// defaults.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	// The gate failed, so false is returned with the zero defaults.
            	result = false;
            }
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"}, new object[] {b1, b2, b3, b4, b5});
			return result;
        }
        /// <summary>
        /// Gated by IsLoadCaseHSM_OK, with the same shape as b_coeff_OK_Sub6: Strength and Fatigue
        /// tables keyed by position pair or by average. Example: Strength with p3 gives b1 = 30.7,
        /// b2 = 60.0, b3 = 130.4, b4 = -5.5 and b5 = -29.3. Fatigue with p3 gives b1 = 14.2
        /// instead.
        /// </summary>
        private bool b_coeff_OK_Sub7(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // The flag is set unconditionally, before IsLoadCaseHSM_OK is consulted.
            this.ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = true;
            result = IsLoadCaseHSM_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				b1 = 25.9;
            				b2 = 61.1;
            				b3 = 198.4;
            				b4 = -4.5;
            				b5 = -26.9;
            			}
            			else if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = 30.7;
            				b2 = 60.0;
            				b3 = 130.4;
            				b4 = -5.5;
            				b5 = -29.3;
            			}
            			else if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				b1 = 22.4;
            				b2 = 36.6;
            				b3 = 85.0;
            				b4 = 2.3;
            				b5 = -14.0;
            			}
            		}
            		// Fatigue is evaluated independently of the Strength block. Any other
            		// assessment value passes through both blocks and returns true with zeros.
            		if ((assessment == RuleInterfaces.AssessmentType.Fatigue))
            		{
            			if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				b1 = 17.2;
            				b2 = -13.2;
            				b3 = 106.6;
            				b4 = 9.5;
            				b5 = -25.1;
            			}
            			else if (((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3) || (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				b1 = 14.2;
            				b2 = 6.0;
            				b3 = 55.2;
            				b4 = 8.4;
            				b5 = -21.9;
            			}
            			else if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				b1 = 7.4;
            				b2 = 23.7;
            				b3 = 25.4;
            				b4 = 16.5;
            				b5 = -21.3;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// Swallowed exceptions leave result true, so callers see only the log entry
            		// written by _TrueActionExceptionLog.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	result = false;
            }
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"}, new object[] {b1, b2, b3, b4, b5});
			return result;
        }
        /// <summary>
        /// Gated by IsLoadCaseBSR_OK, filling c1 to c5 for both Strength and Fatigue with the
        /// mirrored variant selection used in b_coeff_OK_Sub4. The BSR predicates replace the OSA
        /// ones. Several Strength rows set only c1: for example, p1 under a 1P or 2P variant yields
        /// c1 = -22.9 and c2 to c5 = 0.0.
        /// </summary>
        private bool c_coeff_OK_Sub1(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			c1 = 0;
            c2 = 0;
            c3 = 0;
            c4 = 0;
            c5 = 0;
            // Set before the gate so the attempt is recorded regardless of the outcome.
            this.ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = true;
            result = IsLoadCaseBSR_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			// The average row comes first and needs only the gate, not a variant
            			// predicate.
            			if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				c1 = 15.8;
            				c2 = 30.2;
            				c3 = -55.3;
            				c4 = 0.0;
            				c5 = -16.8;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				// Matches p1 with a 1P/2P variant or p2 with a 1S/2S variant. Each
            				// later condition calls the variant predicates again, so one lookup
            				// can invoke them many times.
            				c1 = -22.9;
            				c2 = 0.0;
            				c3 = 0.0;
            				c4 = 0.0;
            				c5 = 0.0;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				c1 = -23.3;
            				c2 = 0.0;
            				c3 = 0.0;
            				c4 = 0.0;
            				c5 = 0.0;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)))
            			{
            				c1 = -8.2;
            				c2 = 23.3;
            				c3 = -5.9;
            				c4 = 6.1;
            				c5 = 1.2;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)))
            			{
            				c1 = 5.6;
            				c2 = 29.2;
            				c3 = -64.1;
            				c4 = -7.9;
            				c5 = -1.4;
            			}
            		}
            		// Fatigue repeats the same five-way mirrored selection with its own values.
            		// The earlier rows take precedence when several variants hold for one
            		// scenario.
            		if ((assessment == RuleInterfaces.AssessmentType.Fatigue))
            		{
            			if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				c1 = -0.7;
            				c2 = -2.5;
            				c3 = 3.7;
            				c4 = 3.2;
            				c5 = 1.1;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				c1 = 0.1;
            				c2 = -0.1;
            				c3 = 0.4;
            				c4 = 0.4;
            				c5 = -0.6;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				c1 = 0.0;
            				c2 = 0.2;
            				c3 = -1.6;
            				c4 = -0.1;
            				c5 = 0.1;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)))
            			{
            				c1 = -1.6;
            				c2 = -4.8;
            				c3 = 6.5;
            				c4 = -2.4;
            				c5 = 3.9;
            			}
            			else if ((((IsLoadCaseBSR_1P_OK(rlsdef) == true) || (IsLoadCaseBSR_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)) || (((IsLoadCaseBSR_1S_OK(rlsdef) == true) || (IsLoadCaseBSR_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)))
            			{
            				// Worked case: Fatigue, p1, IsLoadCaseBSR_2S_OK true and both P
            				// variants false. The average test fails, and the next three
            				// conditions need p1 with a P variant or p2, p4 or p3 with an S
            				// variant, so they fail too. This row matches through S with p1,
            				// giving c1 = -0.2, c2 = -0.1, c3 = 1.1, c4 = 0.1 and c5 = 0.0.
            				c1 = -0.2;
            				c2 = -0.1;
            				c3 = 1.1;
            				c4 = 0.1;
            				c5 = 0.0;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// A throw from a variant predicate during selection is caught here. All five
            		// outputs remain zero and result stays true.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	result = false;
            }
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, new object[] {c1, c2, c3, c4, c5});
			return result;
        }
        /// <summary>
        /// Gated by IsLoadCaseBSP_OK, with the same structure as c_coeff_OK_Sub1 but using the BSP
        /// variant predicates. Example: Strength, p2 with a 1P or 2P variant reaches the last
        /// Strength row, giving c1 = -3.1 and c2 to c5 = 0.0. With a 1S or 2S variant, p2 takes the
        /// second row instead (c1 = 72.8).
        /// </summary>
        private bool c_coeff_OK_Sub2(RuleInterfaces.PressureCoefficientPositionEnum posEnum, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
        {
			bool result = false; 
            bool _tracingEnabled = rts == null || rts.ExhaustiveEvaluation;
			bool _loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestAndDebug;
			// START RuleLog message 
			if (_loggingEnabled == true)
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment});
			// END RuleLog 
			c1 = 0;
            c2 = 0;
            c3 = 0;
            c4 = 0;
            c5 = 0;
            // The BSP flag is written before IsLoadCaseBSP_OK runs, so it is true even when the
            // gate rejects the scenario.
            this.ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = true;
            result = IsLoadCaseBSP_OK(rlsdef);
            if ((result))
            {
            	if (_loggingEnabled == true)
            	_TrueLog();
            	try
            	{
            		if ((assessment == RuleInterfaces.AssessmentType.Strength))
            		{
            			// Average of all positions is resolved before any variant predicate is
            			// called.
            			if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				c1 = 12.4;
            				c2 = 21.7;
            				c3 = -8.1;
            				c4 = -1.7;
            				c5 = 10.3;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				c1 = 72.8;
            				c2 = 34.4;
            				c3 = -32.9;
            				c4 = 5.6;
            				c5 = -1.1;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				c1 = -18.4;
            				c2 = -28.6;
            				c3 = 31.9;
            				c4 = -11.6;
            				c5 = 7.3;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)))
            			{
            				c1 = -10.9;
            				c2 = -1.1;
            				c3 = 53.3;
            				c4 = 9.3;
            				c5 = 1.7;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)))
            			{
            				c1 = -3.1;
            				c2 = 0.0;
            				c3 = 0.0;
            				c4 = 0.0;
            				c5 = 0.0;
            			}
            		}
            		// This independent Fatigue block uses the mirrored pairs again. For instance,
            		// p3 with a 1S/2S variant, or p4 with a 1P/2P variant, gives c3 = -50.0 with
            		// c5 = -13.7.
            		if ((assessment == RuleInterfaces.AssessmentType.Fatigue))
            		{
            			if ((posEnum == RuleInterfaces.PressureCoefficientPositionEnum.AvgOfAllPositions))
            			{
            				c1 = -2.1;
            				c2 = -2.5;
            				c3 = 41.4;
            				c4 = 2.6;
            				c5 = 0.1;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)))
            			{
            				c1 = 7.2;
            				c2 = 18.0;
            				c3 = 14.3;
            				c4 = -1.2;
            				c5 = 11.8;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)))
            			{
            				c1 = 5.3;
            				c2 = 20.4;
            				c3 = -50.0;
            				c4 = 0.7;
            				c5 = -4.3;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p4)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p3)))
            			{
            				c1 = 8.6;
            				c2 = -0.7;
            				c3 = -50.0;
            				c4 = 8.4;
            				c5 = -13.7;
            			}
            			else if ((((IsLoadCaseBSP_1P_OK(rlsdef) == true) || (IsLoadCaseBSP_2P_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p2)) || (((IsLoadCaseBSP_1S_OK(rlsdef) == true) || (IsLoadCaseBSP_2S_OK(rlsdef) == true)) && (posEnum == RuleInterfaces.PressureCoefficientPositionEnum.p1)))
            			{
            				c1 = 6.3;
            				c2 = -8.9;
            				c3 = -45.3;
            				c4 = -6.7;
            				c5 = 6.0;
            			}
            		}
            	}
                catch (Exception _ex)
            	{
            		// Logged and swallowed, so the method still returns the gate result of true.
            		_TrueActionExceptionLog(_ex);
            	}
            }
            else if ((!result))
            {
            	if (_loggingEnabled == true)
            	_FalseLog();
            	// The gate is false, so no table is consulted and zeros are returned.
            	result = false;
            }
			if (_loggingEnabled == true)
			rts.ExitPredicate(new string[] {"c1", "c2", "c3", "c4", "c5"}, new object[] {c1, c2, c3, c4, c5});
			// The result reflects only IsLoadCaseBSP_OK. Callers must not read a true value as
			// proof that a coefficient row was found.
			return result;
        }
    }
}
