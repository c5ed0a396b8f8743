/*
 * Looks up a row of five coefficient values, a1 to a5 or b1 to b5, for one position, load scenario
 * and assessment type, with one method per load-case family. Each method first zeroes its outputs
 * and sets its own Executed flag. It then asks a family predicate such as IsLoadCaseOST_OK whether
 * rlsdef belongs to that family, and only on a match walks a nested if/else table keyed by
 * assessment, then by position. In some methods the side positions are also keyed by the 1P, 2P,
 * 1S or 2S sub-case predicates. The bool returned is the family match alone, not whether a table
 * row was hit, and with tracing on, inputs and final outputs are reported to rts.
 */
using System;
using System.Reflection;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using ss = System.Collections.Specialized;
using rts = System.Runtime.Serialization;
using string_ = System.String;

using scriptnamespace_ = Scripting;

namespace Scripting {
    public partial class AllRuleBases {

        /// <summary>
        /// Resolves a1 to a5 for the OST family and returns true whenever IsLoadCaseOST_OK(rlsdef)
        /// holds. Both Buckling and Control have their own table. Side rows are picked by pairing
        /// the OST sub-case predicates with a port or starboard position.
        /// </summary>
        private bool a_coeff_OK_Sub3(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            // Tracing needs both a non-null rts and the LogExecutionTrace level. The null check
            // lets the rule run with no runtime service attached, and every later rts call is
            // guarded by this flag.
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            // The outputs are zeroed before the family check so that every out parameter is
            // assigned on all paths. A caller therefore gets 0.0 for all five on a false return,
            // and also on a true return when no table row matches.
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
    		// The flag is set before the predicate, so it records that this rule was tried even
    		// when the load case turns out not to be OST.
    		ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = true;
    		// This value is what the method returns. Nothing in the table below changes it, so a
    		// true result does not imply that the outputs were filled.
    		match = IsLoadCaseOST_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                // An exception thrown by a sub-case predicate inside this block is caught and
                // logged below. The method still returns true, and the outputs keep whatever was
                // assigned before the throw, which is all zeros if the throw came from a
                // condition.
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
// Bottom is tested first and needs no sub-case predicate, so it matches for any OST scenario.
if((( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )))
{

a1 = 65.1;
a2 = 25.8;
a3 = -97.0;
a4 = 26.2;
a5 = -34.6;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) ) )
{

// Chosen for a 1P or 2P case with SideUpper_Port, or for a 1S or 2S case with SideUpper_Starboard.
// The two pairings share one row. Because the conditions are tested in order, the first row whose
// pairing holds wins.
a1 = 87.4;
a2 = 11.2;
a3 = -52.9;
a4 = 5.9;
a5 = -12.3;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) ) )
{

// Chosen for 1P or 2P with SideLower_Port, or for 1S or 2S with SideLower_Starboard, the same
// pairing rule as the upper row above.
a1 = 0.7;
a2 = 41.5;
a3 = 52.9;
a4 = -0.2;
a5 = 9.0;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) ) )
{

// Chosen for the crossed pairing. For example, a scenario passing IsLoadCaseOST_1S_OK with
// SideLower_Port fails the Bottom test, fails the row at 45, and fails the row at 55, which wants
// Lower_Starboard for S cases. It then matches here and gets a1 = 50.7 through a5 = -39.7.
a1 = 50.7;
a2 = 7.3;
a3 = -70.5;
a4 = 30.8;
a5 = -39.7;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) ) )
{

// This is the last Buckling row. If rlsdef passes none of the four sub-case predicates, every side
// position falls through all rows and keeps its zeros while match stays true.
a1 = 78.2;
a2 = 12.9;
a3 = -109.8;
a4 = 28.3;
a5 = -40.9;
}}}}}}
else { if( (( assessment == RuleInterfaces.CSRH.AssessmentType.Control )))
{
// Control uses the same row layout and order as Buckling, with different values. Any other
// assessment value skips both tables and returns true with zeros.
if((( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )))
{

a1 = 20.2;
a2 = -11.5;
a3 = -47.6;
a4 = -33.8;
a5 = 28.7;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) ) )
{

// Same pairing as the Buckling row at 45: 1P or 2P with SideUpper_Port, or 1S or 2S with
// SideUpper_Starboard.
a1 = -7.0;
a2 = 9.1;
a3 = -22.3;
a4 = -2.6;
a5 = 10.2;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) ) )
{

// Same pairing as the Buckling row at 55: 1P or 2P with SideLower_Port, or 1S or 2S with
// SideLower_Starboard.
a1 = 16.9;
a2 = 8.9;
a3 = -15.6;
a4 = 5.3;
a5 = -5.1;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) ) )
{

// Crossed pairing, as in the Buckling row at 65: 1P or 2P with SideLower_Starboard, or 1S or 2S
// with SideLower_Port.
a1 = -0.6;
a2 = 23.1;
a3 = 18.0;
a4 = 15.9;
a5 = -16.3;
}

else { if( (( (( IsLoadCaseOST_1P_OK(rlsdef)  || IsLoadCaseOST_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )  || (( (( IsLoadCaseOST_1S_OK(rlsdef)  || IsLoadCaseOST_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) ) )
{

// Crossed upper pairing. When no sub-case predicate holds, this table also leaves side positions
// at zero.
a1 = 9.0;
a2 = 8.8;
a3 = -12.7;
a4 = 12.1;
a5 = -21.3;
}}}}}
}}

} catch(Exception ex_) {
// The exception is logged and swallowed. The method does not rethrow, so callers see a normal true
// return.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        // Only the false path logs the miss. The outputs are still the zeros set above.
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            // Reports the final output values, zeros included, so a trace shows both matched rows
            // and fall-throughs.
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] {a1,a2,a3,a4,a5});
            return match;
        }

        /// <summary>
        /// Resolves a1 to a5 for the OSA family using the same side pairing as the OST method.
        /// There is only a Buckling table, so an OSA scenario with a Control or any other
        /// assessment returns true with all five at 0.0.
        /// </summary>
        private bool a_coeff_OK_Sub4(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
    		// As in the OST method, the flag is set before the family check and whatever its
    		// outcome.
    		ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = true;
    		match = IsLoadCaseOSA_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
// Bottom again needs only the family match and no sub-case predicate.
if((( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )))
{

a1 = 15.2;
a2 = 0.5;
a3 = -1.6;
a4 = 18.5;
a5 = -18.0;
}

else { if( (( (( IsLoadCaseOSA_1P_OK(rlsdef)  || IsLoadCaseOSA_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) )  || (( (( IsLoadCaseOSA_1S_OK(rlsdef)  || IsLoadCaseOSA_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) ) )
{

// Chosen for 1P or 2P with SideUpper_Port, or 1S or 2S with SideUpper_Starboard, tested before the
// lower and crossed rows.
a1 = 15.5;
a2 = -8.6;
a3 = 116.5;
a4 = 18.7;
a5 = -22.6;
}

else { if( (( (( IsLoadCaseOSA_1P_OK(rlsdef)  || IsLoadCaseOSA_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) )  || (( (( IsLoadCaseOSA_1S_OK(rlsdef)  || IsLoadCaseOSA_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) ) )
{

a1 = 20.3;
a2 = -7.8;
a3 = 92.3;
a4 = 14.1;
a5 = -26.6;
}

else { if( (( (( IsLoadCaseOSA_1P_OK(rlsdef)  || IsLoadCaseOSA_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )  || (( (( IsLoadCaseOSA_1S_OK(rlsdef)  || IsLoadCaseOSA_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) ) )
{

// Crossed lower pairing: 1P or 2P with SideLower_Starboard, or 1S or 2S with SideLower_Port.
a1 = 43.5;
a2 = -30.3;
a3 = -3.1;
a4 = 25.9;
a5 = -36.3;
}

else { if( (( (( IsLoadCaseOSA_1P_OK(rlsdef)  || IsLoadCaseOSA_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )  || (( (( IsLoadCaseOSA_1S_OK(rlsdef)  || IsLoadCaseOSA_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) ) )
{

// This is the last row. A scenario passing none of the OSA sub-case predicates leaves every side
// position at zero.
a1 = 63.4;
a2 = -28.5;
a3 = 83.3;
a4 = -0.3;
a5 = -3.7;
}}}}}}

} catch(Exception ex_) {
// The exception is swallowed, and the return value stays true from the family check.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] {a1,a2,a3,a4,a5});
            return match;
        }

        /// <summary>
        /// Resolves a1 to a5 for the HSA family, Buckling only. Port and starboard are not told
        /// apart, so rlsdef is consulted just once, by IsLoadCaseHSA_OK, and each row covers both
        /// sides of one level.
        /// </summary>
        private bool a_coeff_OK_Sub5(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
    		// The flag is set before the HSA check and whatever its outcome.
    		ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = true;
    		match = IsLoadCaseHSA_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
if((( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )))
{

a1 = -30.8;
a2 = 3.5;
a3 = 134.5;
a4 = -15.3;
a5 = 19.5;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )
{

// Both lower side positions share this row.
a1 = -38.9;
a2 = 9.7;
a3 = 127.3;
a4 = -15.2;
a5 = 28.7;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )) )
{

// Bottom is tested last here, unlike in the OST and OSA methods. The order has no effect because
// each test compares posEnum for equality with distinct enum values.
a1 = -40.2;
a2 = 7.6;
a3 = 103.2;
a4 = -31.7;
a5 = 35.4;
}}}}

} catch(Exception ex_) {
// The only calls inside the try are enum comparisons and assignments, and any exception is logged
// and swallowed.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] {a1,a2,a3,a4,a5});
            return match;
        }

        /// <summary>
        /// Resolves a1 to a5 for the FSM family. It has Buckling and Control tables with the same
        /// side-agnostic layout as the HSA method, so port and starboard at one level always share
        /// values.
        /// </summary>
        private bool a_coeff_OK_Sub6(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
    		// The flag is set before the FSM check and whatever its outcome.
    		ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = true;
    		match = IsLoadCaseFSM_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
if((( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )))
{

// In the Buckling table, upper side rows match either port or starboard.
a1 = 1.2;
a2 = 4.8;
a3 = -33.3;
a4 = 8.2;
a5 = -6.4;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )
{

a1 = -1.5;
a2 = 10.7;
a3 = -10.3;
a4 = 7.7;
a5 = -4.4;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )) )
{

// Bottom in Buckling. Any posEnum other than the five listed positions leaves zeros.
a1 = -4.3;
a2 = 15.9;
a3 = 4.6;
a4 = 15.7;
a5 = -7.6;
}}}}
else { if( (( assessment == RuleInterfaces.CSRH.AssessmentType.Control )))
{
// The Control table repeats the Buckling layout. Assessments other than Buckling and Control
// return true with zeros.
if((( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )))
{

// Control values for both upper sides.
a1 = 0.4;
a2 = 1.0;
a3 = -8.2;
a4 = 3.7;
a5 = -3.3;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )
{

a1 = 0.8;
a2 = 3.5;
a3 = -8.9;
a4 = 4.5;
a5 = -4.8;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )) )
{

// Control values for Bottom, the last row.
a1 = 0.4;
a2 = 3.2;
a3 = -3.4;
a4 = 3.7;
a5 = -3.6;
}}}}}

} catch(Exception ex_) {
// The exception is logged, and the method still returns the family match.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] {a1,a2,a3,a4,a5});
            return match;
        }

        /// <summary>
        /// Resolves a1 to a5 for the HSM family with the same Buckling and Control, side-agnostic
        /// layout as the FSM method, differing only in the family predicate, the flag and the
        /// values.
        /// </summary>
        private bool a_coeff_OK_Sub7(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            a1 = 0.0;
            a2 = 0.0;
            a3 = 0.0;
            a4 = 0.0;
            a5 = 0.0;
    		// The flag is set before the HSM check and whatever its outcome.
    		ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = true;
    		match = IsLoadCaseHSM_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
if((( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )))
{

// Buckling values for either upper side.
a1 = -15.1;
a2 = -19.7;
a3 = 26.8;
a4 = -0.3;
a5 = 12.1;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )
{

a1 = -16.2;
a2 = -18.8;
a3 = 39.4;
a4 = -0.4;
a5 = 13.8;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )) )
{

a1 = -13.7;
a2 = -22.3;
a3 = 33.2;
a4 = -5.1;
a5 = 14.1;
}}}}
else { if( (( assessment == RuleInterfaces.CSRH.AssessmentType.Control )))
{
if((( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )))
{

// Control values for either upper side. As before, any other assessment falls through with zeros.
a1 = -7.3;
a2 = 1.7;
a3 = -0.8;
a4 = -3.4;
a5 = 9.4;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) || (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )
{

a1 = -6.2;
a2 = -2.2;
a3 = 7.3;
a4 = -2.9;
a5 = 8.1;
}

else { if( (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )) )
{

a1 = -3.8;
a2 = -10.3;
a3 = 7.2;
a4 = -7.0;
a5 = 9.5;
}}}}}

} catch(Exception ex_) {
// The exception is swallowed, and the return value stays true.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"a1", "a2", "a3", "a4", "a5"},new object[] {a1,a2,a3,a4,a5});
            return match;
        }

        /// <summary>
        /// Resolves b1 to b5 for the BSR family with the same structure as the OST method. Bottom
        /// comes first, then four side rows chosen by pairing the BSR 1P, 2P, 1S and 2S predicates
        /// with port or starboard positions, for both Buckling and Control.
        /// </summary>
        private bool b_coeff_OK_Sub1(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool match = false;
            bool exhaustiveEvaluation = null != rts && rts.ExhaustiveEvaluation;
            bool loggingEvaluation = null != rts &&  rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogExecutionTrace;
            if (loggingEvaluation) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"posEnum", "rlsdef", "assessment"},new object[] {posEnum,rlsdef,assessment});
            b1 = 0.0;
            b2 = 0.0;
            b3 = 0.0;
            b4 = 0.0;
            b5 = 0.0;
    		// This is the B-coefficient flag. It is set before the BSR check and whatever its
    		// outcome.
    		ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = true;
    		match = IsLoadCaseBSR_OK(rlsdef);
            if(match) {
                if(loggingEvaluation)_TrueLog();
                try {if((( assessment == RuleInterfaces.CSRH.AssessmentType.Buckling )))
{
if((( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )))
{

b1 = -0.4;
b2 = -6.5;
b3 = 7.6;
b4 = -3.7;
b5 = 2.2;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) ) )
{

// Chosen for 1P or 2P with SideUpper_Port, or 1S or 2S with SideUpper_Starboard.
b1 = 12.4;
b2 = -84.4;
b3 = 55.9;
b4 = -4.1;
b5 = 18.2;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) ) )
{

b1 = 0.1;
b2 = -25.4;
b3 = 46.5;
b4 = -6.4;
b5 = 14.5;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) ) )
{

// Crossed lower pairing. For example, IsLoadCaseBSR_2P_OK with SideLower_Starboard skips the two
// rows above and lands here, giving b1 = 1.9.
b1 = 1.9;
b2 = 5.8;
b3 = 23.7;
b4 = -5.0;
b5 = -0.8;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) ) )
{

// This is the last Buckling row. A scenario passing no BSR sub-case predicate leaves side
// positions at zero.
b1 = 15.5;
b2 = 22.5;
b3 = -24.3;
b4 = 0.3;
b5 = -20.3;
}}}}}}
else { if( (( assessment == RuleInterfaces.CSRH.AssessmentType.Control )))
{
// The Control table mirrors the Buckling row order with its own values.
if((( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.Bottom )))
{

b1 = -0.1;
b2 = -2.1;
b3 = 3.9;
b4 = 3.6;
b5 = 0.1;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) ) )
{

b1 = -1.1;
b2 = 1.4;
b3 = -0.5;
b4 = -0.1;
b5 = 1.3;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) ) )
{

b1 = -0.4;
b2 = 0.6;
b3 = 0.8;
b4 = -0.9;
b5 = 1.3;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Starboard )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideLower_Port )) ) )
{

b1 = 0.2;
b2 = 3.6;
b3 = -2.7;
b4 = 2.6;
b5 = -2.2;
}

else { if( (( (( IsLoadCaseBSR_1P_OK(rlsdef)  || IsLoadCaseBSR_2P_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Starboard )) )  || (( (( IsLoadCaseBSR_1S_OK(rlsdef)  || IsLoadCaseBSR_2S_OK(rlsdef) )) ) && (( posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.SideUpper_Port )) ) )
{

// Crossed upper pairing in Control. Unmatched assessments or positions keep zeros.
b1 = -0.1;
b2 = -1.3;
b3 = 3.0;
b4 = 0.4;
b5 = -0.2;
}}}}}
}}

} catch(Exception ex_) {
// The exception is logged, and the method returns true with whatever was assigned before it.
_TrueActionExceptionLog(ex_);
 }
            }
            else if(!match) {
		        if(loggingEvaluation)_FalseLog();
                match = false;
            }
            // The output names logged are b1 to b5, matching this method's out parameters.
            if(loggingEvaluation)rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5"},new object[] {b1,b2,b3,b4,b5});
            return match;
        }

    }

}
