/*
 * Provides rule predicates that each decide whether one case of a factor applies to a load
 * scenario and assessment type; on a match the method returns true and delivers the factor through
 * its out parameter. The fnl predicates combine a load-case test, the ULSES assessment and a
 * sea-condition test, then assign either a constant or a value that depends on fxl from fxl_OK.
 * The kp predicates test the assessment first, then a load case, and gather LC, fxl, fT, fyb and
 * sometimes y from helper predicates for a case-specific kp calculation. Every method sets its own
 * ..._Executed field, starts its output at 0 and, when rts is at DebugService level, traces entry
 * with parameter names and values and exit with the output.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Applies when the scenario passes IsLoadCaseBSR_OK and IsBallastWaterExchange_OK under a
        /// ULSES assessment. On a match fnl is 1 and the method returns true; otherwise fnl is 0
        /// and it returns false. The other fnl_OK_Sub methods follow the same layout, so the notes
        /// on this method carry over to them.
        /// </summary>
        private bool fnl_OK_Sub7(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            // Holds the verdict returned at the end; only the condition chain below can make it
            // true, so it starts false.
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Decided once, so the entry trace, the branch trace and the exit trace are either all
            // written or all skipped. Testing rts for null first keeps a missing runtime service
            // from being dereferenced here or in the later trace calls.
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                // Names and values go in as two parallel arrays, so their order and length must
                // match. A parameter added to the signature has to be added to both arrays.
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            // Gives fnl its value on every path where the case does not match. It also meets the
            // rule that an out parameter is assigned before the method returns.
            fnl = 0;
            // Set before the condition is tested, so the field records that this predicate ran
            // even when its case does not apply. Nothing in these methods sets it back to false.
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;
            // The && operators stop at the first false test, so a scenario that is not a BSR load
            // case never reaches the ballast water exchange check. A Fatigue assessment makes the
            // result false whatever the scenario.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseBSR_OK(rlsdef) && assessment == AssessmentType.ULSES && IsBallastWaterExchange_OK(rlsdef);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    fnl = 1;
                }
                catch (Exception e)
                {
                    // Any exception raised while assigning the result is logged rather than
                    // rethrown, and the method still returns true.
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            // Only fnl is reported here, not the boolean result. In this method the two still line
            // up, because a match gives 1 and a miss gives 0.
            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Same layout as fnl_OK_Sub7, with IsSeagoingExtremeCondition_OK in place of the ballast
        /// water exchange test. A BSR scenario under ULSES that passes it also yields fnl 1.
        /// </summary>
        private bool fnl_OK_Sub8(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            // This flag is separate from the one in fnl_OK_Sub7, so the two cases record their
            // runs independently even though both give the same fnl.
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;
            // A scenario that is neither BSR nor seagoing-extreme fails at the first test, leaving
            // fnl at 0.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseBSR_OK(rlsdef) && assessment == AssessmentType.ULSES && IsSeagoingExtremeCondition_OK(rlsdef);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    fnl = 1;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// For an FSM scenario under ULSES with ballast water exchange, fnl is 0.95. Compared with
        /// fnl_OK_Sub7, only the load-case test and the constant differ.
        /// </summary>
        private bool fnl_OK_Sub9(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMBallastWaterExchange_Executed = true;
            // If IsLoadCaseFSM_OK is false, the assessment and ballast water exchange checks are
            // skipped and fnl stays 0.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.ULSES && IsBallastWaterExchange_OK(rlsdef);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    fnl = 0.95;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// For an FSM scenario in a seagoing extreme condition, fnl is 0.9. This is lower than the
        /// 0.95 that fnl_OK_Sub9 gives the ballast water exchange case.
        /// </summary>
        private bool fnl_OK_Sub10(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMExtremeOperationAtSea_Executed = true;
            // All three tests must hold. For example, an FSM scenario under ULSES that fails
            // IsSeagoingExtremeCondition_OK returns false with fnl 0.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.ULSES && IsSeagoingExtremeCondition_OK(rlsdef);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    fnl = 0.9;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// For an HSA scenario under ULSES in a seagoing extreme condition, fnl follows a piecewise
        /// curve in fxl. The value of fxl comes from fxl_OK, which is given shipHM and x_dist.
        /// </summary>
        private bool fnl_OK_Sub11(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            // Zeroed below because the compiler cannot see that the branch reading fxl runs only
            // after fxl_OK has assigned it through the && chain.
            double fxl;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            fxl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;
            // fxl_OK sits last, so it runs only after the HSA, ULSES and seagoing-extreme tests
            // pass. A false from fxl_OK alone still rejects the case and leaves fnl at 0.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.ULSES && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    // Three pieces split at fxl 0.3 and 0.7. The first piece rises from 0.7 to
                    // 0.9, the middle holds 0.9, and the last falls from 0.9 to 0.6 at fxl 1.0.
                    // Each boundary belongs to the lower piece, so fxl 0.3 takes the first call
                    // and fxl 0.7 takes the plateau.
                    if(fxl <= 0.3){
                        // The arguments pair the fxl range 0.0–0.3 with the values 0.7–0.9.
                        // Because 0.9 is also the plateau value, the pieces agree at fxl 0.3.
                        InterpolateValue_OK(0.0, 0.3, 0.7, 0.9, fxl, out fnl);
                    }else if( fxl <= 0.7){
                        // Covers 0.3 < fxl <= 0.7 without calling the interpolation. For example,
                        // fxl = 0.5 gives fnl 0.9.
                        fnl = 0.9;
                    }else{
                        // Every fxl above 0.7 lands here, including values past 1.0, which lie
                        // outside the 0.7–1.0 range handed over. The result for those values
                        // depends on InterpolateValue_OK.
                        InterpolateValue_OK(0.7, 1.0, 0.9, 0.6, fxl, out fnl);
                    }
                }
                catch (Exception e)
                {
                    // If InterpolateValue_OK throws, the exception is logged and the method still
                    // returns true. fnl then keeps the last value written to it, which is 0 unless
                    // the callee had already assigned it.
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Same steps and the same curve as fnl_OK_Sub11, but for an HSM load case. The curve
        /// constants are written out again here, so editing one copy leaves the other unchanged.
        /// </summary>
        private bool fnl_OK_Sub12(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            double fxl;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            fxl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMExtremeOperationAtSea_Executed = true;
            // Short-circuit order as in fnl_OK_Sub11: fxl_OK runs only for an HSM, ULSES,
            // seagoing-extreme scenario.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.ULSES && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    // For example, fxl = 0.2 falls in the first piece, between the 0.7 passed for
                    // fxl 0.0 and the 0.9 passed for fxl 0.3.
                    if(fxl <= 0.3){
                        InterpolateValue_OK(0.0, 0.3, 0.7, 0.9, fxl, out fnl);
                    }else if( fxl <= 0.7){
                        fnl = 0.9;
                    }else{
                        InterpolateValue_OK(0.7, 1.0, 0.9, 0.6, fxl, out fnl);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// For an HSA scenario with ballast water exchange, the curve keeps the 0.3 and 0.7
        /// breakpoints of fnl_OK_Sub11 but runs higher and flatter. It rises from 0.85 to a 0.95
        /// plateau and falls to 0.8 at fxl 1.0.
        /// </summary>
        private bool fnl_OK_Sub13(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            double fxl;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            fxl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;
            // A scenario that is HSA and seagoing-extreme but not ballast water exchange stops at
            // IsBallastWaterExchange_OK. In that case fnl_OK_Sub11, not this method, is the one
            // that matches.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.ULSES && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    if(fxl <= 0.3){
                        InterpolateValue_OK(0.0, 0.3, 0.85, 0.95, fxl, out fnl);
                    }else if( fxl <= 0.7){
                        // The plateau value 0.95 equals the end value of the first call and the
                        // start value of the last, so the three pieces meet at fxl 0.3 and 0.7.
                        fnl = 0.95;
                    }else{
                        // For example, fxl = 0.85 falls here, between the 0.95 passed for fxl 0.7
                        // and the 0.8 passed for fxl 1.0.
                        InterpolateValue_OK(0.7, 1.0, 0.95, 0.8, fxl, out fnl);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// HSM counterpart of fnl_OK_Sub13, with the same ballast water exchange curve. Only the
        /// load-case test and the executed flag differ.
        /// </summary>
        private bool fnl_OK_Sub14(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            double fxl;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            fxl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMBallastWaterExchange_Executed = true;
            // fxl_OK again comes last, so an HSM scenario in ballast water exchange is the only
            // input that reaches the fxl calculation here.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.ULSES && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    // For example, fxl = 0.3 takes this branch, at the end of the 0.0–0.3 range
                    // where the value passed is 0.95.
                    if(fxl <= 0.3){
                        InterpolateValue_OK(0.0, 0.3, 0.85, 0.95, fxl, out fnl);
                    }else if( fxl <= 0.7){
                        fnl = 0.95;
                    }else{
                        InterpolateValue_OK(0.7, 1.0, 0.95, 0.8, fxl, out fnl);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// For an HSA scenario under ULSES in harbour condition, fnl is 1 without consulting fxl.
        /// This differs from the seagoing and ballast water exchange HSA cases in fnl_OK_Sub11 and
        /// fnl_OK_Sub13.
        /// </summary>
        private bool fnl_OK_Sub15(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
            }

            fnl = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAHarbourAndShelteredWater_Executed = true;
            // No fxl_OK call appears in this chain, so the result rests only on the load case, the
            // assessment and the harbour test.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.ULSES && IsHarbourCondition_OK(rlsdef);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
                try
                {
                    fnl = 1;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "fnl" },
                    new object[] { fnl } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a Fatigue assessment of an OST scenario. It gathers LC, y, fxl, fT and fyb from
        /// helper predicates and passes them to kpFatigue_OST_OK, which supplies kp.
        /// </summary>
        private bool kp_OK_Sub1(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double y;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            // kp starts at 0, so a chain that stops before its final call reports 0.
            kp = 0;
            LC = 0;
            y = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            // The flag name does not carry the Fatigue suffix the way the method's case does; it
            // is still a separate field from the ULSES OST flag set in kp_OK_Sub5.
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;
            // Order matters: each helper produces its out value before kpFatigue_OST_OK reads it,
            // and the first false stops the chain. If only the last call returns false, kp holds
            // whatever that call wrote, because a callee must assign its out parameter. So kp is
            // not guaranteed to be 0 on a false return.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.Fatigue && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_OST_OK(LC, y, fxl, fT, fyb, out kp);
                
            
            // The true branch only traces, since the chain has already written kp.
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            // The exit record carries kp alone. On a false return it may still be non-zero, for
            // the reason noted at the condition chain.
            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a Fatigue assessment of an FSM scenario. Unlike the OST case there is no y step,
        /// so within the chain yl reaches the calculation only through fyb_OK.
        /// </summary>
        private bool kp_OK_Sub2(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;
            // Five tests and lookups precede kpFatigue_FSM_OK. A scenario that is not FSM skips
            // LC_OK and every later helper, and kp stays 0.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.Fatigue && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_FSM_OK(LC, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a Fatigue assessment of an HSM scenario. It takes the same inputs as kp_OK_Sub2
        /// and hands them to kpFatigue_HSM_OK.
        /// </summary>
        private bool kp_OK_Sub3(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;
            // fT_OK and fyb_OK both take rlsdef as well as shipHM. Their results therefore depend
            // on the scenario, and they are evaluated only after the load case is confirmed as
            // HSM.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.Fatigue && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_HSM_OK(LC, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a ULSES assessment of an OSA scenario. It collects the same five values as
        /// kp_OK_Sub1, including y from y_OK(yl), and lets kp_OSA_OK compute kp.
        /// </summary>
        private bool kp_OK_Sub4(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double y;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            y = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;
            // The assessment is tested first, so a Fatigue run returns false at once without
            // calling IsLoadCaseOSA_OK or any helper. LC_OK receives the assessment as well as
            // rlsdef.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.ULSES && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OSA_OK(LC, y, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a ULSES assessment of an OST scenario. It matches kp_OK_Sub1 step for step
        /// except for the accepted assessment and the final call, kp_OST_OK. Since assessment
        /// cannot be both Fatigue and ULSES, at most one of the two returns true for a given call.
        /// </summary>
        private bool kp_OK_Sub5(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double y;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            y = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;
            // y_OK is evaluated before fxl_OK here. A false from y_OK therefore stops the chain
            // before any ship-based helper runs.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.ULSES && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OST_OK(LC, y, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a ULSES assessment of an FSM scenario, the counterpart of kp_OK_Sub2. It uses
        /// the same helpers without y and ends in kp_FSM_OK.
        /// </summary>
        private bool kp_OK_Sub6(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;
            // With a Fatigue assessment the first test fails, so kp_OK_Sub2, not this method, is
            // the one that can match an FSM scenario in that case.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.ULSES && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_FSM_OK(LC, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a ULSES assessment of an HSA scenario. It collects LC, fxl, fT and fyb and
        /// passes them to kp_HSA_OK.
        /// </summary>
        private bool kp_OK_Sub7(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;
            // As in the other kp predicates, kp_HSA_OK is reached only after every helper has
            // returned true, so all four inputs it reads are the helpers' values rather than the
            // zero defaults.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.ULSES && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSA_OK(LC, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }

        /// <summary>
        /// Handles a ULSES assessment of an HSM scenario, the counterpart of kp_OK_Sub3. The final
        /// call is kp_HSM_OK.
        /// </summary>
        private bool kp_OK_Sub8(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            int LC;
            double fxl;
            double fT;
            double fyb;
            
            if (rts != null)
            {
                var b_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            var bool_DebugLoggingOn = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugService;
            if (bool_DebugLoggingOn)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new[]
                    { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
            }

            kp = 0;
            LC = 0;
            fxl = 0;
            fT = 0;
            fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;
            // An HSM scenario under ULSES that fails LC_OK, fxl_OK, fT_OK or fyb_OK returns false
            // with kp still 0. Only a false from kp_HSM_OK itself can leave a non-zero kp.
            l_Bucking_HSR_Ch4_Sec3_Pt4 = assessment == AssessmentType.ULSES && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSM_OK(LC, fxl, fT, fyb, out kp);
                
            
            if( l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_TrueLog();}
            }
            else if( !l_Bucking_HSR_Ch4_Sec3_Pt4 )
            {
                if (bool_DebugLoggingOn)
                     {_FalseLog();}
                l_Bucking_HSR_Ch4_Sec3_Pt4 = false;
            }
            

            if (bool_DebugLoggingOn)
            {
                rts.ExitPredicate(
                    new[] { "kp" },
                    new object[] { kp } );
            }

            // The result can be true only when the whole chain passed. In that case kp holds the
            // value written by kp_HSM_OK.
            return l_Bucking_HSR_Ch4_Sec3_Pt4;
        }
    }
}
