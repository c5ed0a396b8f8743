using System;
using System.Reflection;
using System.Transactions;
using Scripting;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;

using Model = GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies only to a BSR load case in a static assessment under ballast water exchange. fnl
        /// is then 1, so the external pressure is not reduced. Otherwise the method returns false
        /// with fnl at 0.
        /// </summary>
        private bool fnl_OK_Sub7(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    // Read once so that EnterPredicate and ExitPredicate are either both called or
                    // both skipped. A null rts turns all tracing off.
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        // The name array and the value array are matched by position, so a new
                        // parameter must go into both at the same index. The reflection lookup
                        // here runs only under full tracing.
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    // The out value must be set on every path. 0 is what callers and the trace see
                    // when the case does not apply.
                    fnl = 0;
                    // Set before the condition is evaluated, so it records that this rule was
                    // tried, not that it matched.
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;

                    // && stops at the first false test, so the scenario test runs only for BSR
                    // static cases.
                    ret_val = ( IsLoadCaseBSR_OK(rlsdef) && assessment == AssessmentType.Static && IsBallastWaterExchange_OK(rlsdef));

                    if ( ret_val )
                    {
                        // _TrueLog and _FalseLog run only under full tracing, between the paired
                        // entry and exit calls.
                        if (service_level_check)
                            _TrueLog();

                        // An exception raised while setting fnl is logged here, and the method
                        // still returns true.
                        try
                        {
                            fnl = 1;

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    // Runs on both outcomes, so the trace shows fnl as 0 when the rule did not
                    // apply. The single return below keeps this exit paired with the entry.
                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Same as Sub7 but for extreme sea-going conditions. fnl is again 1.
        /// </summary>
        private bool fnl_OK_Sub8(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;

                    ret_val = ( IsLoadCaseBSR_OK(rlsdef) && assessment == AssessmentType.Static && IsSeagoingExtremeCondition_OK(rlsdef));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            fnl = 1;

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies to an FSM load case under ballast water exchange. External pressure is reduced
        /// by a flat factor of 0.95.
        /// </summary>
        private bool fnl_OK_Sub9(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMBallastWaterExchange_Executed = true;

                    ret_val = ( IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.Static && IsBallastWaterExchange_OK(rlsdef));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            fnl = 0.95;

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies to an FSM load case in extreme sea-going conditions. The flat factor is 0.90,
        /// below the 0.95 used for ballast water exchange.
        /// </summary>
        private bool fnl_OK_Sub10(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMExtremeOperationAtSea_Executed = true;

                    ret_val = ( IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.Static && IsSeagoingExtremeCondition_OK(rlsdef));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            fnl = 0.90;

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies to an HSA load case in extreme sea-going conditions. fnl depends on fxl in three
        /// bands: up to 0.30, from 0.30 to 0.70, and above 0.70.
        /// </summary>
        private bool fnl_OK_Sub11(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    // Must start with a value because the compiler cannot prove that fxl_OK ran
                    // when fxl is read inside the if block. fxl stays 0.00 if an earlier test
                    // fails.
                    double fxl=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;

                    // fxl_OK comes last, so fxl is computed only after the load case, assessment
                    // and scenario tests have passed.
                    ret_val = ( IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.Static && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            // The bound is inclusive, so fxl of exactly 0.30 takes this branch.
                            // Its upper end value, 0.90, equals the flat band, so the result does
                            // not jump at the boundary.
                            if ( fxl<=0.30 )
                                    {
                                        // Between fxl 0 and 0.30 the end values passed are 0.70
                                        // and 0.90.
                                        InterpolateValue_OK(0, 0.30, 0.70, 0.90, fxl, out fnl);
                                    }
                                    else if ( fxl<=0.70 )
                                    {
                                        // Covers 0.30 < fxl <= 0.70.
                                        fnl = 0.90;
                                    }
                                    else
                                    {
                                        // From fxl 0.70 to 1.00 the end values passed are 0.90 and
                                        // 0.60. The start matches the flat band at 0.70.
                                        InterpolateValue_OK(0.70, 1.00, 0.90, 0.60, fxl, out fnl);
                                    }

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// HSM counterpart of Sub11, using the same bands and the same values 0.70, 0.90 and 0.60.
        /// </summary>
        private bool fnl_OK_Sub12(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    double fxl=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMExtremeOperationAtSea_Executed = true;

                    ret_val = ( IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.Static && IsSeagoingExtremeCondition_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            if ( fxl<=0.30 )
                                    {
                                        InterpolateValue_OK(0, 0.30, 0.70, 0.90, fxl, out fnl);
                                    }
                                    else if ( fxl<=0.70 )
                                    {
                                        fnl = 0.90;
                                    }
                                    else
                                    {
                                        InterpolateValue_OK(0.70, 1.00, 0.90, 0.60, fxl, out fnl);
                                    }

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies to an HSA load case under ballast water exchange. It uses the same fxl bands as
        /// in extreme conditions but milder values: 0.85 rising to 0.95, flat at 0.95, then falling
        /// to 0.80.
        /// </summary>
        private bool fnl_OK_Sub13(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    double fxl=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;

                    ret_val = ( IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.Static && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            // At fxl 0.30 this branch and the flat band both give 0.95. At 0.70
                            // the flat band and the last branch both give 0.95 as well.
                            if ( fxl<=0.30 )
                                    {
                                        InterpolateValue_OK(0, 0.30, 0.85, 0.95, fxl, out fnl);
                                    }
                                    else if ( fxl<=0.70 )
                                    {
                                        fnl = 0.95;
                                    }
                                    else
                                    {
                                        InterpolateValue_OK(0.70, 1.00, 0.95, 0.80, fxl, out fnl);
                                    }

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// HSM counterpart of Sub13, using the same bands and values 0.85, 0.95 and 0.80.
        /// </summary>
        private bool fnl_OK_Sub14(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    double fxl=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMBallastWaterExchange_Executed = true;

                    ret_val = ( IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.Static && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            if ( fxl<=0.30 )
                                    {
                                        InterpolateValue_OK(0, 0.30, 0.85, 0.95, fxl, out fnl);
                                    }
                                    else if ( fxl<=0.70 )
                                    {
                                        fnl = 0.95;
                                    }
                                    else
                                    {
                                        InterpolateValue_OK(0.70, 1.00, 0.95, 0.80, fxl, out fnl);
                                    }

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Applies to an HSA load case in harbour and sheltered water. fnl is 1 regardless of
        /// position, so fxl is never evaluated.
        /// </summary>
        private bool fnl_OK_Sub15(Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});
                    }
                    fnl = 0;
                    HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAHarbourAndShelteredWater_Executed = true;

                    ret_val = ( IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.Static && IsHarbourCondition_OK(rlsdef));

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();

                        try
                        {
                            fnl = 1;

                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Fatigue kp for the OST load case. kp comes straight from the last call in the chain;
        /// there is no separate action block.
        /// </summary>
        private bool kp_OK_Sub1(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    // If the chain stops before its final call, kp stays 0. If kpFatigue_OST_OK
                    // runs and returns false, kp holds what that call wrote, and that value is
                    // traced.
                    kp = 0;
                    // These locals are outputs of the earlier tests and inputs to the final one.
                    // They start at zero so every use is definitely assigned.
                    int LCNumber=0;
                    double yLocPos=0.00;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;

                    // Order matters. LC_OK must run before the final call because it supplies
                    // LCNumber. y_OK, fxl_OK, fT_OK and fyb_OK each supply one more argument. A
                    // false from any of them skips the rest. LC_OK is given the assessment type as
                    // well as the scenario.
                    ret_val = ( assessment == AssessmentType.Fatigue && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && y_OK(yl,out yLocPos) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_OST_OK(LCNumber, yLocPos, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        // Traces kp on both outcomes, including any value left by a failed chain.
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Fatigue kp for the FSM load case. Unlike OST there is no y_OK step, and yl reaches the
        /// result only through fyb_OK.
        /// </summary>
        private bool kp_OK_Sub2(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;

                    // The same ordering rule applies here. kpFatigue_FSM_OK takes LCNumber, fxl,
                    // fT and fyb, so all four must be produced first.
                    ret_val = ( assessment == AssessmentType.Fatigue && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_FSM_OK(LCNumber, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Fatigue kp for the HSM load case. It takes the same inputs as the FSM fatigue rule and
        /// has no y_OK step.
        /// </summary>
        private bool kp_OK_Sub3(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;

                    ret_val = ( assessment == AssessmentType.Fatigue && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_HSM_OK(LCNumber, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Static kp for the OSA load case. Like the OST rules, it needs yLocPos from y_OK in
        /// addition to fxl, fT and fyb.
        /// </summary>
        private bool kp_OK_Sub4(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double yLocPos=0.00;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;

                    // The assessment test comes first, so a fatigue run rejects this rule before
                    // any load case or position work.
                    ret_val = ( assessment == AssessmentType.Static && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && y_OK(yl,out yLocPos) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OSA_OK(LCNumber, yLocPos, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Static kp for the OST load case. The chain is the same as in the OST fatigue rule but
        /// ends in kp_OST_OK instead of kpFatigue_OST_OK.
        /// </summary>
        private bool kp_OK_Sub5(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double yLocPos=0.00;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;

                    ret_val = ( assessment == AssessmentType.Static && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && y_OK(yl,out yLocPos) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OST_OK(LCNumber, yLocPos, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Static kp for the FSM load case, without the y_OK step.
        /// </summary>
        private bool kp_OK_Sub6(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;

                    ret_val = ( assessment == AssessmentType.Static && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_FSM_OK(LCNumber, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Static kp for the HSA load case, without the y_OK step.
        /// </summary>
        private bool kp_OK_Sub7(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;

                    ret_val = ( assessment == AssessmentType.Static && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSA_OK(LCNumber, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.Standards.cs
        /// <summary>
        /// Static kp for the HSM load case, without the y_OK step.
        /// </summary>
        private bool kp_OK_Sub8(Model.Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp )
                {
                    bool ret_val = false;
                    if( this.rts != null && this.rts.ExhaustiveEvaluation){}
                    bool service_level_check = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
                    if (service_level_check)
                    {
                        this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
                    }
                    kp = 0;
                    int LCNumber=0;
                    double fxl=0.00;
                    double fT=0.00;
                    double fyb=0.00;
                    HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;

                    ret_val = ( assessment == AssessmentType.Static && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment,out LCNumber) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSM_OK(LCNumber, fxl, fT, fyb, out kp) );

                    if ( ret_val )
                    {
                        if (service_level_check)
                            _TrueLog();
                    }
                    else if (!ret_val)
                    {
                        if (service_level_check)
                            _FalseLog();

                        ret_val = false;
                    }



                    if (service_level_check)
                    {
                        this.rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});
                    }

                    return ret_val;
                }
#endif
    }
}
