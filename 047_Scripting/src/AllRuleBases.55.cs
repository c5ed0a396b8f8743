namespace Scripting
{
    using System;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.Nauticus.Hull;
    using GALDALOR.Nauticus.Hull.Model;
    using MELVENIX_Rule = RuleInterfaces.MELVENIX_RV5; 
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using Nauticus = GALDALOR.Nauticus.Hull.CoreUtilities.HullHelpers;
    using System.Reflection;
    using System.Linq.Expressions;

    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes PBSR for fatigue assessment under load case BSR-1P or BSR-2P. It returns false
        /// with PBSR left at 0 when any condition fails. Only the current loading condition's
        /// factor is applied here; directly calculated loads are never consulted.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
        private bool PBSR_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl, 
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef, 
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads, 
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double PBSR
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                // Tracing runs only at the Query service level. Every EnterPredicate is paired
                // with the ExitPredicate at the end, and neither path returns early between them.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            PBSR = 0d;
            /*</DefineVar>*/
            System.Double _y_ = 0;
            System.Double _rollAng_ = 0;
            System.Double _rollAngRad_ = 0;
            System.Double _fp_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _fyb1_ = 0;
            System.Double _predict_factor_ = 0;
            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = (((assessment == MELVENIX_Rule.AssessmentType.FatigueControll) && (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef))) && (RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _rollAng_) && DegreesToRadians_OK(HSRCommon, _rollAng_, out _rollAngRad_) && y_OK(yl, out _y_) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, MELVENIX_Rule.fpEnum.Fatigue, out _fp_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_)) && fyb1_OK(shipHM, yl, out _fyb1_));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            // The condition chains its helpers with &&, so once one returns false the later
            // helpers are not called and their out values stay 0. DegreesToRadians_OK must stay
            // after RollAmplitude_OK because it reads the _rollAng_ that RollAmplitude_OK writes.
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // PBSR = 10*y*sin(roll) + 0.88*fp*Cw*sqrt((L2 + lambda - 125)/L2)*(fyb1 + 1).
                // Example: y = 5 and a roll of 10 degrees give 10*5*0.1736 = 8.68; L2 = 100 and
                // lambda = 75 give sqrt(50/100) = 0.707. If L2 + lambda is below 125, Math.Sqrt
                // returns NaN and the NaN carries into PBSR.
                try
                {
                    //<OKAction>
                    PBSR = (((10d * /*<*/_y_/*>*/) * /*<*/Math.Sin(_rollAngRad_)/*>*/) + ((((0.88 * /*<*/_fp_/*>*/) * /*<*/_Cw_2024_/*>*/) * /*<*/Math.Sqrt(((/*<*/_L2_/*>*/ + /*<*/_lambda_/*>*/) - 125) / _L2_)/*>*/) * /*<*/(_fyb1_ + 1)/*>*/));
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    System.Double __factor_query_result__ = default(System.Double);
                    // With no current loading condition, PBSR is returned unscaled.
                    if (/*<*/shipHM.Loads.CurrentLoadingCondition/*>*/ != null/*>*/)
                    {
                        __factor_query_result__ = /*<*/shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor()/*>*/;
                        _predict_factor_ = __factor_query_result__;
                        PBSR = _predict_factor_ * PBSR;
                    }
                    //</OKAction>
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, and the method still returns true.
                    // PBSR then holds whatever value it last received, which may be before or
                    // after scaling.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                // On the false path PBSR keeps the 0 assigned at entry.
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                // This reports the final output value, which is 0 on the false path.
                rts.ExitPredicate(new[]{
                    "PBSR"
                }, new object[]{
                    PBSR
                });
            }
            return __cs_pre_result__;
        }
#endif

        /// <summary>
        /// Computes PBSR for strength assessment under load case BSR-1S or BSR-2S. Unlike the 1P/2P
        /// variant, the roll term here is subtracted. Directly calculated loads, when present, take
        /// priority over the loading-condition factor.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
        private bool PBSR_OK_Sub3(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl, 
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef, 
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads, 
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double PBSR
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            PBSR = 0d;
            /*</DefineVar>*/
            System.Double _y_ = 0;
            System.Double _fnl_ = 0;
            System.Double _rollAng_ = 0;
            System.Double _rollAngRad_ = 0;
            System.Double _fps_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _fyb1_ = 0;
            System.Double _fBeta_ = 0;
            System.Double _predict_factor_ = 0;
            MELVENIX_Rule.RLOAD_SCENARIO _locrlsdef_ = default(MELVENIX_Rule.RLOAD_SCENARIO);
            System.Double _sea_press_pn_domain_ = 0d;
            System.Double _HSRDesignLoad_BSR_BSP_ = 0d;

            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = (((assessment == MELVENIX_Rule.AssessmentType.StrengthAssesment) && (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))) && (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out _fnl_) && RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _rollAng_) && DegreesToRadians_OK(HSRCommon, _rollAng_, out _rollAngRad_) && y_OK(yl, out _y_) && fps_OK(shipHM, rlsdef, out _fps_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && fyb1_OK(shipHM, yl, out _fyb1_)) && fBeta_OK(shipHM, rlsdef, assessment, out _fBeta_));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            // The helpers short-circuit in the order written, so a helper that fails leaves every
            // later out value at 0. Keep RollAmplitudeForPBSR_OK ahead of DegreesToRadians_OK,
            // because the second reads _rollAng_.
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // fBeta and fnl scale the whole bracket, and the roll term enters as
                // -10*y*sin(roll). Example: fBeta = 1, fnl = 0.9, a roll term of 8.68 and a wave
                // term of 20 give 0.9*(20 - 8.68) = 10.19.
                try
                {
                    //<OKAction>
                    PBSR = (_fBeta_ * _fnl_ * ((((-10d) * _y_) * Math.Sin(_rollAngRad_)) + ((((0.88 * _fps_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_)) * (_fyb1_ + 1))));
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    if (shipHM.DirectCalculatedLoads.HasData )
                    {
                        // The stored factor is keyed only by load case number and yl. PBSR, PBSP
                        // and POST in their strength variants all read and write the same key, so
                        // a factor derived by one of them is reused by the others.
                        _predict_factor_ = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
                        // A stored value of 0 means no factor has been derived yet, and the ratio
                        // below is computed and stored. A factor that really is 0 would be derived
                        // again on every call.
                        if (Math.Abs(_predict_factor_) > 0d)
                        {
                            PBSR = _predict_factor_ * PBSR;
                        }
                        else
                        {
                            var _sea_press_coord_x = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
                            // The y and z coordinates are multiplied by 1000 here, and Tlc divides
                            // z back down below. Example: a raw z of 3.2 becomes 3200, and Tlc
                            // becomes 3.2 again.
                            var _sea_press_coord_y = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000; //is in (m)
                            var _sea_press_coord_z = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000; //is in (m)
                            var _sea_press_pn = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
                            _HSRDesignLoad_BSR_BSP_ = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);

                            // This builds a separate scenario at the point where the directly
                            // calculated pressure applies, so the caller's rlsdef is never
                            // changed. GM and the roll gyration radius are copied so that the roll
                            // amplitude uses the same stability data. probLevel is forced to 0.
                            _locrlsdef_ = new MELVENIX_Rule.RLOAD_SCENARIO();
                            _locrlsdef_.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            _locrlsdef_.probLevel = 0;
                            _locrlsdef_.loadScenario = rlsdef.loadScenario;
                            _locrlsdef_.Tlc = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.TlcMid = _sea_press_coord_z / 1000; //wave hight in [m]
                            // The breadth is twice the absolute scaled y. Example: a raw y of -4.5
                            // scales to -4500 and gives 9000.
                            _locrlsdef_.wlBreadth_Tlc = 2 * Math.Abs(_sea_press_coord_y); //wl breadth in [m]
                            _locrlsdef_.GM = rlsdef.GM;
                            _locrlsdef_.r_rollGyr = rlsdef.r_rollGyr;

                            // The return values of these helpers are ignored, and each term takes
                            // whatever its helper writes to the out value. Cw_2024 and L2 are not
                            // recomputed because their helpers take no scenario or position.
                            RollAmplitude_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _rollAng_);
                            DegreesToRadians_OK(HSRCommon, _rollAng_, out _rollAngRad_);
                            y_OK(_sea_press_coord_y, out _y_);
                            fps_OK(shipHM, _locrlsdef_, out _fps_);
                            lambda_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _lambda_);
                            fyb1_OK(shipHM, _sea_press_coord_y, out _fyb1_);

                            // This is the rule pressure evaluated at the direct-load point and
                            // multiplied by the sign from GetSeaPressurePosNeg. It leaves out
                            // fBeta and fnl, so those two stay in PBSR after scaling.
                            _sea_press_pn_domain_ = _sea_press_pn * (((-10d) * _y_ * Math.Sin(_rollAngRad_)) + ((((0.88 * _fps_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_)) * (_fyb1_ + 1)));
                            // The factor is the directly calculated pressure divided by the rule
                            // pressure at the same point. Example: 30 / 25 = 1.2, so a PBSR of
                            // 10.19 becomes 12.23.
                            _predict_factor_ = _HSRDesignLoad_BSR_BSP_ / _sea_press_pn_domain_;

                            PBSR = _predict_factor_ * PBSR;
                            // The factor is stored only after PBSR is scaled. Later calls with the
                            // same load case and yl take the cached branch above.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, _predict_factor_);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        // This fallback runs only when no directly calculated loads exist. If
                        // there is also no current loading condition, PBSR stays unscaled.
                        _predict_factor_ = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSR = _predict_factor_ * PBSR;
                    }

                    //</OKAction>
                }
                catch (Exception ex)
                {
                    // The exception is swallowed and true is still returned. If it happens after
                    // scaling but before the store, the factor is derived again on the next call.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "PBSR"
                }, new object[]{
                    PBSR
                });
            }
            return __cs_pre_result__;
        }
#endif

        /// <summary>
        /// Computes PBSR for strength assessment under load case BSR-1P or BSR-2P. It matches the
        /// 1S/2S variant except that the roll term is added, both in the result and in the domain
        /// used for the factor.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool PBSR_OK_Sub4(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl, 
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef, 
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads, 
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double PBSR
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            PBSR = 0d;
            /*</DefineVar>*/
            System.Double _y_ = 0;
            System.Double _fnl_ = 0;
            System.Double _rollAng_ = 0;
            System.Double _rollAngRad_ = 0;
            System.Double _fps_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _fyb1_ = 0;
            System.Double _fBeta_ = 0;
            System.Double _predict_factor_ = 0;
            MELVENIX_Rule.RLOAD_SCENARIO _locrlsdef_ = default(MELVENIX_Rule.RLOAD_SCENARIO);
            System.Double _sea_press_pn_domain_ = 0d;
            System.Double _HSRDesignLoad_BSR_BSP_ = 0d;

            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = (((assessment == MELVENIX_Rule.AssessmentType.StrengthAssesment) && (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef))) && (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out _fnl_) && RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _rollAng_) && DegreesToRadians_OK(HSRCommon, _rollAng_, out _rollAngRad_) && y_OK(yl, out _y_) && fps_OK(shipHM, rlsdef, out _fps_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && fyb1_OK(shipHM, yl, out _fyb1_)) && fBeta_OK(shipHM, rlsdef, assessment, out _fBeta_));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // Example: fBeta = 1, fnl = 0.9, a roll term of 8.68 and a wave term of 20 give
                // 0.9*(20 + 8.68) = 25.81.
                try
                {
                    //<OKAction>
                    PBSR = (_fBeta_ * _fnl_ * (((10d * _y_) * Math.Sin(_rollAngRad_)) + ((((0.88 * _fps_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_)) * (_fyb1_ + 1))));
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    if (shipHM.DirectCalculatedLoads.HasData )
                    {
                        // The same load-case and yl key is shared with the 1S/2S, PBSP and POST
                        // strength methods.
                        _predict_factor_ = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
                        if (Math.Abs(_predict_factor_) > 0d)
                        {
                            PBSR = _predict_factor_ * PBSR;
                        }
                        else
                        {
                            var _sea_press_coord_x = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
                            var _sea_press_coord_y = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000; //is in (m)
                            var _sea_press_coord_z = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000; //is in (m)
                            var _sea_press_pn = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
                            _HSRDesignLoad_BSR_BSP_ = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);

                            _locrlsdef_ = new MELVENIX_Rule.RLOAD_SCENARIO();
                            _locrlsdef_.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            _locrlsdef_.probLevel = 0;
                            _locrlsdef_.loadScenario = rlsdef.loadScenario;
                            _locrlsdef_.Tlc = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.TlcMid = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.wlBreadth_Tlc = 2 * Math.Abs(_sea_press_coord_y); //wl breadth in [m]
                            _locrlsdef_.GM = rlsdef.GM;
                            _locrlsdef_.r_rollGyr = rlsdef.r_rollGyr;

                            RollAmplitude_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _rollAng_);
                            DegreesToRadians_OK(HSRCommon, _rollAng_, out _rollAngRad_);
                            y_OK(_sea_press_coord_y, out _y_);
                            fps_OK(shipHM, _locrlsdef_, out _fps_);
                            lambda_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _lambda_);
                            fyb1_OK(shipHM, _sea_press_coord_y, out _fyb1_);

                            // The domain uses +10*y*sin(roll) to match this variant's result
                            // formula, and fBeta and fnl are left out.
                            _sea_press_pn_domain_ = _sea_press_pn * (((10d * _y_ * Math.Sin(_rollAngRad_)) + ((((0.88 * _fps_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_)) * (_fyb1_ + 1))));
                            _predict_factor_ = _HSRDesignLoad_BSR_BSP_ / _sea_press_pn_domain_;

                            PBSR = _predict_factor_ * PBSR;
                            // Writing the factor here makes every later call for this key skip the
                            // derivation.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, _predict_factor_);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        _predict_factor_ = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSR = _predict_factor_ * PBSR;
                    }

                    //</OKAction>
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "PBSR"
                }, new object[]{
                    PBSR
                });
            }
            return __cs_pre_result__;
        }
#endif

        /// <summary>
        /// Computes PBSP for fatigue assessment under load case BSP. Only the loading-condition
        /// factor is applied; directly calculated loads are not used.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool PBSP_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            MELVENIX_Rule.HSRCommonType HSRCommon,
            System.Double x_dist,
            System.Double yl,
            System.Double zl,
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef,
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads,
            MELVENIX_Rule.AssessmentType assessment,
            out System.Double PBSP
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "zl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    zl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            PBSP = 0d;
            /*</DefineVar>*/
            System.Double _fp_ = 0;
            System.Double _fyz_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _corr1 = 0;
            System.Double _corr2 = 0;
            System.Double _predict_factor_ = 0;
            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = ((assessment == MELVENIX_Rule.AssessmentType.FatigueControll) && IsLoadCaseBSP_OK(rlsdef) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, MELVENIX_Rule.fpEnum.Fatigue, out _fp_) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out _fyz_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && corr1_BSP_OK(shipHM, rlsdef, out _corr1) && corr2_BSP_OK(shipHM, out _corr2));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // PBSP = 4.5*corr1*corr2*fp*fyz*Cw*sqrt((L2 + lambda - 125)/L2). Example: with
                // corr1 = corr2 = fp = fyz = 1, Cw = 5 and a root of 0.707, PBSP = 4.5*5*0.707 =
                // 15.9.
                try
                {
                    //<OKAction>
                    PBSP = ((((((4.5 * _corr1) * _corr2) * _fp_) * _fyz_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_));
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    System.Double __factor_query_result__ = default(System.Double);
                    // With no current loading condition, PBSP is returned unscaled.
                    if (/*<*/shipHM.Loads.CurrentLoadingCondition/*>*/ != null)
                    {
                        __factor_query_result__ = /*<*/shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor()/*>*/;
                        _predict_factor_ = __factor_query_result__;
                        PBSP = _predict_factor_ * PBSP;
                    }
                    //</OKAction>
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "PBSP"
                }, new object[]{
                    PBSP
                });
            }
            return __cs_pre_result__;
        }
#endif

        /// <summary>
        /// Computes PBSP for strength assessment under load case BSP. fps_OK writes to _fp_ and
        /// fnl_OK writes to _factor_, so in this method those names hold those values.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool PBSP_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl,
            System.Double zl,
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef,
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads, 
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double PBSP
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "zl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    zl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            PBSP = 0d;
            /*</DefineVar>*/
            System.Double _fp_ = 0;
            System.Double _fyz_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _corr1 = 0;
            System.Double _corr2 = 0;
            System.Double _predict_factor_ = 0;
            System.Double _factor_ = 1;
            System.Double _factor_part_ship_ = 1;
            System.Double _factor_container_part_ship_ = 1;
            MELVENIX_Rule.RLOAD_SCENARIO _locrlsdef_ = default(MELVENIX_Rule.RLOAD_SCENARIO);
            System.Double _fBeta_ = 0;
            System.Double _ls_C_B_ = 0;
            System.Double _sea_press_pn_domain_ = 0d;
            System.Double _HSRDesignLoad_BSR_BSP_ = 0d;
            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = ((assessment == MELVENIX_Rule.AssessmentType.StrengthAssesment) && IsLoadCaseBSP_OK(rlsdef) && fps_OK(shipHM, rlsdef, out _fp_) && fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out _factor_) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out _fyz_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && fBeta_OK(shipHM, rlsdef, assessment, out _fBeta_) && Cb_OK(shipHM, out _ls_C_B_) && corr1_BSP_OK(shipHM, rlsdef, out _corr1) && corr2_BSP_OK(shipHM, out _corr2));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                try
                {
                    //<OKAction>
                    //<AssignExpr>
                    _factor_part_ship_ = 1;
                    // Both factors start at 1, so a full-ship analysis leaves PBSP unaffected by
                    // them.
                    _factor_container_part_ship_ = 1;
                    //</AssignExpr>
                    //<IfThen_2>
                    //<IfThenCondition_3>
                    if (/*<*/shipHM.Calculations.IsPartialShipStructuralAnalysis/*>*/ == true/*>*/)
                    {
                        // Partial-ship analysis reduces the pressure to 0.9 times its value. A
                        // container carrier also gets the second 0.9, for 0.81 combined.
                        _factor_part_ship_ = 0.9;
                        //<IfThenCondition_4>
                        if (/*<*/shipHM.ApplicableRules.IsContainerCarrier/*>*/ == true/*>*/)
                        {
                            // Example: with both factors at 0.81 combined and fBeta = fnl = 1, a
                            // base of 15.9 becomes 12.88.
                            _factor_container_part_ship_ = 0.9;
                        }
                        //</IfThenCondition_4>
                    }
                    //</IfThenCondition_3>
                    //</IfThen_2>
                    PBSP = (((((((((4.5 * _corr1) * _corr2) * _factor_part_ship_) * _factor_container_part_ship_) * _fBeta_) * _fp_) * _factor_) * _fyz_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_);
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        _predict_factor_ = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
                        if (Math.Abs(_predict_factor_) > 0d)
                        {
                            PBSP = _predict_factor_ * PBSP;
                        }
                        else
                        {
                            var _sea_press_coord_x = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
                            var _sea_press_coord_y = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000; //is in (m)
                            var _sea_press_coord_z = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000; //is in (m)
                            var _sea_press_pn = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
                            _HSRDesignLoad_BSR_BSP_ = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);

                            _locrlsdef_ = new MELVENIX_Rule.RLOAD_SCENARIO();
                            _locrlsdef_.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            _locrlsdef_.probLevel = 0;
                            _locrlsdef_.loadScenario = rlsdef.loadScenario;
                            _locrlsdef_.Tlc = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.TlcMid = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.wlBreadth_Tlc = 2 * Math.Abs(_sea_press_coord_y); //wl breadth in [m]
                            _locrlsdef_.GM = rlsdef.GM;
                            _locrlsdef_.r_rollGyr = rlsdef.r_rollGyr;

                            // fp, fyz, lambda and corr1 are recomputed at the scaled direct-load
                            // coordinates. corr2, Cw_2024 and L2 keep the values from the
                            // condition, since their helpers take no scenario or position.
                            fps_OK(shipHM, _locrlsdef_, out _fp_);
                            fyz_OK(shipHM, _sea_press_coord_x, _sea_press_coord_y, _sea_press_coord_z, _locrlsdef_, HSRDesignLoads, assessment, out _fyz_);
                            lambda_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _lambda_);
                            corr1_BSP_OK(shipHM, _locrlsdef_, out _corr1);

                            // The domain leaves out the partial-ship factors, fBeta and fnl, so
                            // all of them remain in PBSP after the ratio is applied.
                            _sea_press_pn_domain_ = _sea_press_pn * (4.5 * _corr1 * _corr2 * _fp_ * _fyz_ * _Cw_2024_ * Math.Sqrt(((_L2_ + _lambda_) - 125) / _L2_));
                            _predict_factor_ = _HSRDesignLoad_BSR_BSP_ / _sea_press_pn_domain_;

                            PBSP = _predict_factor_ * PBSP;
                            // This uses the same key as PBSR, so a factor already stored by a PBSR
                            // call for this load case and yl is the one read above.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, _predict_factor_);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        _predict_factor_ = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSP = _predict_factor_ * PBSP;
                    }
                    //</OKAction>
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "PBSP"
                }, new object[]{
                    PBSP
                });
            }
            return __cs_pre_result__;
        }
#endif

        /// <summary>
        /// Computes POST for fatigue assessment under load case OST. Only the loading-condition
        /// factor is applied.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool POST_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl,
            System.Double zl,
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef, 
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads,
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double POST
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "zl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    zl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            POST = 0d;
            /*</DefineVar>*/
            System.Double _fp_ = 0;
            System.Double _ka_ = 0;
            System.Double _kp_ = 0;
            System.Double _fyz_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _fT_ = 0;
            System.Double _predict_factor_ = 0;
            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = ((assessment == MELVENIX_Rule.AssessmentType.FatigueControll) && IsLoadCaseOST_OK(rlsdef) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, MELVENIX_Rule.fpEnum.Fatigue, out _fp_) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out _ka_) && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out _kp_) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out _fyz_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && fT_OK(shipHM, rlsdef, out _fT_));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // POST = 1.38*(1.15 - 0.3*fT)*fp*ka*kp*fyz*Cw*sqrt((L2 + lambda - 125)/L), where
                // the root divides by MainDimensions.L rather than L2. Example: fT = 1 gives
                // 1.38*0.85 = 1.173.
                try
                {
                    //<OKAction>
                    POST = ((((((1.38 * (1.15 - (0.3 * _fT_))) * _fp_) * _ka_) * _kp_) * _fyz_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / shipHM.MainDimensions.L);
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    System.Double __factor_query_result__ = default(System.Double);
                    // With no current loading condition, POST is returned unscaled.
                    if (/*<*/shipHM.Loads.CurrentLoadingCondition/*>*/ != null)
                    {
                        __factor_query_result__ = /*<*/shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor()/*>*/;
                        _predict_factor_ = __factor_query_result__;
                        POST = _predict_factor_ * POST;
                    }
                    //</OKAction>
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "POST"
                }, new object[]{
                    POST
                });
            }
            return __cs_pre_result__;

        }
#endif

        /// <summary>
        /// Computes POST for strength assessment under load case OST, using corr_OST_OK for _corr1.
        /// Directly calculated loads take priority over the loading-condition factor.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool POST_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            MELVENIX_Rule.HSRCommonType HSRCommon, 
            System.Double x_dist, 
            System.Double yl, 
            System.Double zl, 
            MELVENIX_Rule.RLOAD_SCENARIO rlsdef, 
            MELVENIX_Rule.HSRDesignLoadsType HSRDesignLoads, 
            MELVENIX_Rule.AssessmentType assessment, 
            out System.Double POST
            )
        {
            bool __cs_pre_result__ = false;
            bool __cs_satisfied__ = false;
            if ((rts != null) && (/*<*/rts.ExhaustiveEvaluation/*>*/ == false))
            {
            }
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[]{
                    "shipHM",
                    "HSRCommon",
                    "x_dist",
                    "yl",
                    "zl",
                    "rlsdef",
                    "HSRDesignLoads",
                    "assessment"
                }, new object[] {
                    shipHM,
                    HSRCommon,
                    x_dist,
                    yl,
                    zl,
                    rlsdef,
                    HSRDesignLoads,
                    assessment
                });
            }
            /*<DefineVar>*/
            POST = 0d;
            /*</DefineVar>*/
            System.Double _fp_ = 0;
            System.Double _fnl_ = 0;
            System.Double _ka_ = 0;
            System.Double _kp_ = 0;
            System.Double _fyz_ = 0;
            System.Double _Cw_2024_ = 0;
            System.Double _L2_ = 0;
            System.Double _lambda_ = 0;
            System.Double _fT_ = 0;
            System.Double _corr1 = 0;
            System.Double _predict_factor_ = 0;
            MELVENIX_Rule.RLOAD_SCENARIO _locrlsdef_ = default(MELVENIX_Rule.RLOAD_SCENARIO);
            System.Double _sea_press_pn_domain_ = 0d;
            System.Double _HSRDesignLoad_BSR_BSP_ = 0d;
            //<RuleSection>
            //<Predicates>
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = true;
            /*<OKCondition>*/
            __cs_pre_result__ = ((assessment == MELVENIX_Rule.AssessmentType.StrengthAssesment) && IsLoadCaseOST_OK(rlsdef) && fps_OK(shipHM, rlsdef, out _fp_) && fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out _fnl_) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out _ka_) && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out _kp_) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out _fyz_) && Cw_2024_OK(shipHM, HSRCommon, out _Cw_2024_) && L2_OK(shipHM, out _L2_) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out _lambda_) && fT_OK(shipHM, rlsdef, out _fT_) && corr_OST_OK(shipHM, rlsdef, out _corr1));
            /*</OKCondition>*/
            __cs_satisfied__ = __cs_pre_result__;
            if (__cs_satisfied__)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _TrueLog();
                }
                // The result line uses corr1, fnl and the (1.15 - 0.3*fT) term, as does the domain
                // below apart from fnl. The root divides by MainDimensions.L.
                try
                {
                    //<OKAction>
                    POST = ((((((((1.38 * _corr1) * (1.15 - (0.3 * _fT_))) * _fp_) * _fnl_) * _ka_) * _kp_) * _fyz_) * _Cw_2024_) * Math.Sqrt(((_L2_ + _lambda_) - 125) / shipHM.MainDimensions.L);
                    /*<AssignExpr>*/
                    //nop, alredy done above!
                    /*</AssignExpr>*/
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        _predict_factor_ = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
                        if (Math.Abs(_predict_factor_) > 0d)
                        {
                            POST = _predict_factor_ * POST;
                        }
                        else
                        {
                            var _sea_press_coord_x = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
                            var _sea_press_coord_y = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000; //is in (m)
                            var _sea_press_coord_z = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000; //is in (m)
                            var _sea_press_pn = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
                            _HSRDesignLoad_BSR_BSP_ = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);

                            _locrlsdef_ = new MELVENIX_Rule.RLOAD_SCENARIO();
                            _locrlsdef_.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            _locrlsdef_.probLevel = 0;
                            _locrlsdef_.loadScenario = rlsdef.loadScenario;
                            _locrlsdef_.Tlc = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.TlcMid = _sea_press_coord_z / 1000; //wave hight in [m]
                            _locrlsdef_.wlBreadth_Tlc = 2 * Math.Abs(_sea_press_coord_y); //wl breadth in [m]
                            _locrlsdef_.GM = rlsdef.GM;
                            _locrlsdef_.r_rollGyr = rlsdef.r_rollGyr;

                            fps_OK(shipHM, _locrlsdef_, out _fp_);
                            // ka, kp and fyz are evaluated at the direct-load x and scaled y (and
                            // z for fyz), not at x_dist and yl.
                            ka_OK(shipHM, _sea_press_coord_x, _sea_press_coord_y, _locrlsdef_, HSRDesignLoads, assessment, out _ka_);
                            kp_OK(shipHM, _sea_press_coord_x, _sea_press_coord_y, _locrlsdef_, HSRDesignLoads, assessment, out _kp_);
                            fyz_OK(shipHM, _sea_press_coord_x, _sea_press_coord_y, _sea_press_coord_z, _locrlsdef_, HSRDesignLoads, assessment, out _fyz_);
                            lambda_OK(shipHM, HSRCommon, _locrlsdef_, HSRDesignLoads, assessment, out _lambda_);
                            fT_OK(shipHM, _locrlsdef_, out _fT_);

                            // The domain is 1.38*corr1*(1.15 - 0.3*fT)*fp*ka*kp*fyz*Cw*root, times
                            // the sign from GetSeaPressurePosNeg, and fnl is left out. corr1, Cw
                            // and L2 keep the values from the condition.
                            _sea_press_pn_domain_ = _sea_press_pn * (1.38 * _corr1 * ((-0.3 * _fT_) + 1.15) * _fp_ * _ka_ * _kp_ * _fyz_ * _Cw_2024_ * Math.Sqrt(((_L2_ + _lambda_) - 125) / shipHM.MainDimensions.L));
                            _predict_factor_ = _HSRDesignLoad_BSR_BSP_ / _sea_press_pn_domain_;

                            POST = _predict_factor_ * POST;
                            // The factor is shared through the same load-case and yl key with the
                            // PBSR and PBSP strength methods.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, _predict_factor_);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        _predict_factor_ = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        POST = _predict_factor_ * POST;
                    }
                    //</OKAction>
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (/*<*/!__cs_pre_result__/*>*/)
            {
                if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
                {
                    _FalseLog();
                }
                __cs_pre_result__ = false;
                __cs_satisfied__ = false;
            }
            //</Predicates>
            //</RuleSection>
            if ((rts != null) && (/*<*/rts.ServiceLevel/*>*/ == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.@Query))
            {
                rts.ExitPredicate(new[]{
                    "POST"
                }, new object[]{
                    POST
                });
            }
            return __cs_pre_result__;
        }
#endif

    }
}
