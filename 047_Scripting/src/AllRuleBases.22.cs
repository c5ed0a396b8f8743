namespace Scripting
{
    using System;
    using System.Linq;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Brix.Units;
    using CS = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum;
    using FP = RuleInterfaces.MELVENIX_RV5.fpEnum;

    public partial class AllRuleBases
    {
        /// <summary>
        /// When rts is null, both debug logging and exhaustive evaluation are off.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set on entry to its predicate, before prerequisites are checked. True
        /// therefore means the predicate was called, not that it succeeded.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean fqneg_buckling_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double x_dist, CS saghogVBM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double fqneg, out Double fqneg_buckling)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "x_dist", "saghogVBM", "rlsdef", "assessment" }, new Object[] { shipHM, x_dist, saghogVBM, rlsdef, assessment });
            }
            // The out parameters need definite assignment. Callers see 0 when a prerequisite
            // fails.
            fqneg = default(Double);
            fqneg_buckling = default(Double);
            Double tempfqneg_log_by_assignment = default(Double);
            Double tempC_AV = default(Double);
            Double tempC_AF = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
            // fqneg_max is evaluated first, and its value is the upper value used for large flare.
            // && stops at the first failing predicate, so later out values and fqneg_buckling stay
            // 0.
            _result = (fqneg_max_OK(shipHM, x_dist, rlsdef, assessment, out tempfqneg_log_by_assignment) && fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg) &&
                    C_AV_OK(shipHM, out tempC_AV) && C_AF_OK(shipHM, out tempC_AF));
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    fqneg_buckling = fqneg;
                    // Without large flare, fqneg_buckling keeps the plain fqneg set above.
                    if(shipHM.GeneralShipData.HasLargeFlare)
                    {
                        if(saghogVBM == CS.c_VBM_Hogging)
                        {
                            // Hogging changes the factor only while C_AF < 0.5; otherwise fqneg
                            // applies.
                            if(tempC_AF < (Double)0.5)
                            {
                                // Within 0.28 < C_AV < 0.32 the value lies between fqneg and
                                // fqneg_max. From 0.32 up, fqneg_max applies; at 0.28 and below,
                                // fqneg applies.
                                if((tempC_AV > (Double)0.28) && (tempC_AV < (Double)0.32))
                                {
                                    // The call gets the C_AV bounds, the values belonging to them
                                    // (fqneg at 0.28, fqneg_max at 0.32) and C_AV itself. Its bool
                                    // result is not checked.
                                    InterpolateValue_OK((Double)0.28, (Double)0.32, fqneg, tempfqneg_log_by_assignment, tempC_AV, out fqneg_buckling);
                                }
                                else if(tempC_AV >= (Double)0.32)
                                {
                                    fqneg_buckling = tempfqneg_log_by_assignment;
                                }
                                else
                                {
                                    fqneg_buckling = fqneg;
                                }
                            }
                            else
                            {
                                fqneg_buckling = fqneg;
                            }
                        }
                        else
                        {
                            // Every saghogVBM other than c_VBM_Hogging takes this branch. Two
                            // candidates are formed, one keyed on C_AF and one on C_AV as in
                            // hogging, and the larger one is used.
                            Double tempfqneg1 = fqneg;
                            // This follows the same pattern on C_AF: between 0.4 and 0.5 the value
                            // lies between fqneg and fqneg_max, and from 0.5 up fqneg_max applies.
                            if((tempC_AF > (Double)0.4) && (tempC_AF < (Double)0.5))
                            {
                                InterpolateValue_OK((Double)0.4, (Double)0.5, fqneg, tempfqneg_log_by_assignment, tempC_AF, out tempfqneg1);
                            }
                            else if(tempC_AF >= (Double)0.5)
                            {
                                tempfqneg1 = tempfqneg_log_by_assignment;
                            }
                            else
                            {
                                tempfqneg1 = fqneg;
                            }
                            // When C_AF >= 0.5, tempfqneg2 keeps fqneg. Math.Max then takes
                            // tempfqneg1, which is fqneg_max there.
                            Double tempfqneg2 = fqneg;
                            if(tempC_AF < (Double)0.5)
                            {
                                if((tempC_AV > (Double)0.28) && (tempC_AV < (Double)0.32))
                                {
                                    InterpolateValue_OK((Double)0.28, (Double)0.32, fqneg, tempfqneg_log_by_assignment, tempC_AV, out tempfqneg2);
                                }
                                else if(tempC_AV >= (Double)0.32)
                                {
                                    tempfqneg2 = tempfqneg_log_by_assignment;
                                }
                            }
                            fqneg_buckling = Math.Max(tempfqneg1, tempfqneg2);
                        }
                    }
                }
                catch(Exception e)
                {
                    // An exception here is logged, and the predicate still returns true with
                    // whatever outputs were set before it.
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                // Outputs are reported on both the success and the failure paths, balancing
                // EnterPredicate.
                rts.ExitPredicate(new [] { "fqneg", "fqneg_buckling" }, new Object[] { fqneg, fqneg_buckling });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean addHullGirderLoadToList(Double xPos, String loadScenario, String loadCondition, String loadCase, String loadName, Double loadValue, RuleInterfaces.MELVENIX_RV5.ListHullGirderLoad hullGirderLoadsList)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "xPos", "loadScenario", "loadCondition", "loadCase", "loadName", "loadValue", "hullGirderLoadsList" }, new Object[] { xPos, loadScenario, loadCondition, loadCase, loadName, loadValue, hullGirderLoadsList });
            }
            RuleInterfaces.MELVENIX_RV5.HullGirderLoad holg = null;
            HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = true;
            // There are no prerequisites, so this predicate always holds.
            _result = true;
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    holg = new RuleInterfaces.MELVENIX_RV5.HullGirderLoad();
                    holg.XPos = xPos;
                    holg.LoadScenario = loadScenario;
                    holg.LoadCondition = loadCondition;
                    holg.LoadCase = loadCase;
                    holg.LoadName = loadName;
                    holg.LoadValue = loadValue;
                    // Each call adds a new record. Nothing here checks for an existing entry with
                    // the same position or name.
                    hullGirderLoadsList.Add(holg);
                }
                catch(Exception e)
                {
                    // An exception, including one from a null list, is logged, and the method
                    // still returns true.
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                // This predicate has no outputs, so the arrays are empty.
                rts.ExitPredicate(new String[] {  }, new Object[] {  });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean f_R_OK(RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, Boolean isFPSO, out Double f_R)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "assessment", "isFPSO" }, new Object[] { assessment, isFPSO });
            }
            f_R = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = true;
            _result = true;
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    if(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ShortTerm)
                    {
                        // Short-term assessment gets 0.76; every other assessment type gets 0.85.
                        f_R = (Double)0.76;
                    }
                    else
                    {
                        f_R = (Double)0.85;
                    }
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "f_R" }, new Object[] { f_R });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean Cw_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double Cw)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            _result = Cw_OK_Sub1(shipHM, Lref, assessment, out Cw);
            // Sub2 runs when Sub1 fails, and also in exhaustive evaluation after Sub1 has
            // succeeded. In that case Sub1's Cw is kept. The result is true if
            // either branch held.
            if(!_result | _traceEnabled)
            {
                Double tempCwSub2;
                Boolean _sub2Result = Cw_OK_Sub2(shipHM, Lref, assessment, out tempCwSub2);
                if(!_result)
                {
                    Cw = tempCwSub2;
                }
                _result = _sub2Result | _result;
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean fx_shipOperationFactor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double fx)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            _result = fx_shipOperationFactor_OK_Sub1(shipHM, Lref, assessment, out fx);
            // Same fallback as Cw_OK. In exhaustive evaluation Sub2 runs even after Sub1
            // succeeded, and its fx overwrites Sub1's.
            if(!_result | _traceEnabled)
            {
                _result = fx_shipOperationFactor_OK_Sub2(shipHM, Lref, assessment, out fx) | _result;
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean xPrime_vwsf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, Double dist_AP, CS sagHog, out Double xPrime_vwsf)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            _result = xPrime_vwsf_OK_Sub1(shipHM, rlsdef, assessment, dist_AP, sagHog, out xPrime_vwsf);
            // Same fallback rule. Sub2's xPrime_vwsf is the value returned only when Sub1
            // failed.
            if(!_result | _traceEnabled)
            {
                Double tempXPrimeSub2;
                Boolean _sub2Result = xPrime_vwsf_OK_Sub2(shipHM, rlsdef, assessment, dist_AP, sagHog, out tempXPrimeSub2);
                if(!_result)
                {
                    xPrime_vwsf = tempXPrimeSub2;
                }
                _result = _sub2Result | _result;
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean xPrime_vwbm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, CS sagHog, out Double xPrime_vwbm)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            _result = xPrime_vwbm_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime_vwbm);
            // Same fallback rule. Whenever Sub2 runs, its xPrime_vwbm replaces Sub1's.
            if(!_result | _traceEnabled)
            {
                _result = xPrime_vwbm_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime_vwbm) | _result;
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public Boolean xPrime_wtm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out Double xPrime_wtm)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "dist_AP", "rlsdef" }, new Object[] { shipHM, dist_AP, rlsdef });
            }
            xPrime_wtm = default(Double);
            Double L_by_assignment = default(Double);
            Double tempb1 = default(Double);
            Double tempb2 = default(Double);
            Double tempx = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = true;
            // --- Preaction starts
            try
            {
                // These are fixed bounds, set before L_OK is evaluated and independent of the
                // ship.
                tempb1 = (Double)(-0.05);
                tempb2 = (Double)1.07;
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = L_OK(shipHM, out L_by_assignment) && x_OK(shipHM, dist_AP, out tempx);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // This maps x/L linearly so that x = -0.05L gives 0 and x = 1.07L gives 1. For
                    // example, x/L = 0.5 gives 0.55/1.12 ≈ 0.491. This is double division, so L =
                    // 0 gives infinity or NaN instead of throwing, and the catch does not see it.
                    xPrime_wtm = (tempx/L_by_assignment - tempb1)/(tempb2 - tempb1);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "xPrime_wtm" }, new Object[] { xPrime_wtm });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean xPrime_hwbm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out Double xPrime_hwbm)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "dist_AP", "rlsdef" }, new Object[] { shipHM, dist_AP, rlsdef });
            }
            xPrime_hwbm = default(Double);
            Double L_by_assignment = default(Double);
            Double tempCb_LC = default(Double);
            Double tempb1 = default(Double);
            Double tempb2 = default(Double);
            Double tempx = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = true;
            _result = Cb_LC_OK(shipHM, rlsdef, out tempCb_LC) && L_OK(shipHM, out L_by_assignment) && x_OK(shipHM, dist_AP, out tempx);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    tempb2 = (Double)1;
                    // b1 depends on the loading-condition block coefficient. Cb_LC = 0.8 gives b1
                    // = 0.01, and then x/L = 0.5 gives 0.49/0.99 ≈ 0.495. The denominator is 1.31
                    // − 0.4·Cb_LC.
                    tempb1 = (Double)((-0.31) + 0.4 * tempCb_LC);
                    xPrime_hwbm = (tempx/L_by_assignment - tempb1)/(tempb2 - tempb1);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "xPrime_hwbm" }, new Object[] { xPrime_hwbm });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean Qwvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, Double dist_AP, out Double Qwvh)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            }
            Qwvh = default(Double);
            Double tempc = default(Double);
            Double tempVFS_Aft = default(Double);
            Double tempVFS_Mid = default(Double);
            Double tempVFS_Fore = default(Double);
            Double tempfax = default(Double);
            Double tempfmx = default(Double);
            Double tempffx = default(Double);
            Double tempfp = default(Double);
            Double tempfnlvh = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = true;
            // One normalised position for hogging feeds all three distribution functions. fp is
            // taken for FP.AFT, as in Qwvs.
            _result = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CS.c_VBM_Hogging, out tempc) && VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Fore) && fax_waveShearForce_OK(tempc, HSRCommon, out tempfax) && fmx_waveShearForce_OK(tempc, HSRCommon, out tempfmx) && ffx_waveShearFore_OK(tempc, HSRCommon, out tempffx) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, FP.AFT, out tempfp) && fnlvh_OK(shipHM, rlsdef, assessment, out tempfnlvh);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // The aft part is scaled by 0.53 + 0.53·fnlvh and the fore part by −0.27 +
                    // 1.35·fnlvh; the mid part is unscaled. fnlvh = 1 gives 1.06 and 1.08. The
                    // whole sum is multiplied by fp.
                    Qwvh = tempfp * (tempVFS_Aft * tempfax * (0.53 + 0.53 * tempfnlvh) + tempVFS_Mid * tempfmx + tempVFS_Fore * tempffx * ((-0.27) + 1.35 * tempfnlvh));
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "Qwvh" }, new Object[] { Qwvh });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean Qwvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, Double dist_AP, out Double Qwvs)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            }
            Qwvs = default(Double);
            Double tempc = default(Double);
            Double tempVFS_Aft = default(Double);
            Double tempVFS_Mid = default(Double);
            Double tempVFS_Fore = default(Double);
            Double tempfax = default(Double);
            Double tempfmx = default(Double);
            Double tempffx = default(Double);
            Double tempfp = default(Double);
            Double tempfnlvs = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = true;
            // Sagging uses the sagging normalised position; the rest of the chain matches hogging.
            _result = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CS.c_VBM_Sagging, out tempc) && VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out tempVFS_Fore) && fax_waveShearForce_OK(tempc, HSRCommon, out tempfax) && fmx_waveShearForce_OK(tempc, HSRCommon, out tempfmx) && ffx_waveShearFore_OK(tempc, HSRCommon, out tempffx) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, FP.AFT, out tempfp) && fnlvs_OK(shipHM, rlsdef, assessment, out tempfnlvs);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // The sagging weights are 0.12 + 0.85·fnlvs for the aft part and 0.38 +
                    // 0.64·fnlvs for the fore part. fnlvs = 1 gives 0.97 and 1.02.
                    Qwvs = tempfp * (tempVFS_Aft * tempfax * (0.12 + 0.85 * tempfnlvs) + tempVFS_Mid * tempfmx + tempVFS_Fore * tempffx * (0.38 + 0.64 * tempfnlvs));
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "Qwvs" }, new Object[] { Qwvs });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean VSF_aft_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double VSF_aft)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new Object[] { shipHM, HSRCommon, rlsdef, assessment });
            }
            VSF_aft = default(Double);
            Double temprho_seawater = default(Double);
            Double tempg = default(Double);
            Double tempCw = default(Double);
            Double tempCwp = default(Double);
            Double tempL = default(Double);
            Double tempB = default(Double);
            Double tempLref_local = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = true;
            // --- Preaction starts
            try
            {
                L_OK(shipHM, out tempL);
                Cwp_OK(shipHM, out tempCwp);
                // Lref is derived here, before the predicate chain, because Cw_OK in that chain
                // needs it. For example, Cwp = 0.8 gives 0.8^-1.3 ≈ 1.337, so Lref ≈ 501. The bool
                // results of L_OK and Cwp_OK are not checked. On failure L or Cwp stays 0, and Cwp
                // = 0 makes Lref positive infinity.
                tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = rho_seawater_OK(HSRCommon, out temprho_seawater) && g_OK(HSRCommon, out tempg) && B_OK(shipHM, out tempB) && Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // For short-term assessment, Cwp is replaced by the loading-condition value
                    // for rlsdef, and Lref and Cw are recomputed from it. Both Cw and the Cwp
                    // power below then follow the loading condition, while L and B stay from the
                    // ship data. The first Cw_OK call still decides the result, and the return
                    // values of these two recalls are not checked.
                    if(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ShortTerm)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out tempCwp);
                        tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
                        Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
                    }
                    // The aft part is 0.395·ρ·g·Cw·L^1.3·B^0.7·Cwp^1.1. The mid and fore parts use
                    // the same inputs with a different coefficient and different exponents.
                    VSF_aft = 0.395 * temprho_seawater * tempg * tempCw * Math.Pow(tempL, 1.3) * Math.Pow(tempB, 0.7) * Math.Pow(tempCwp, 1.1);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "VSF_aft" }, new Object[] { VSF_aft });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean VSF_mid_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double VSF_mid)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new Object[] { shipHM, HSRCommon, rlsdef, assessment });
            }
            VSF_mid = default(Double);
            Double temprho_seawater = default(Double);
            Double tempg = default(Double);
            Double tempCw = default(Double);
            Double tempCwp = default(Double);
            Double tempL = default(Double);
            Double tempB = default(Double);
            Double tempLref_local = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = true;
            // --- Preaction starts
            try
            {
                L_OK(shipHM, out tempL);
                Cwp_OK(shipHM, out tempCwp);
                tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = rho_seawater_OK(HSRCommon, out temprho_seawater) && g_OK(HSRCommon, out tempg) && B_OK(shipHM, out tempB) && Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // Same short-term replacement of Cwp, Lref and Cw as for the aft part.
                    if(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ShortTerm)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out tempCwp);
                        tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
                        Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
                    }
                    VSF_mid = 0.09 * temprho_seawater * tempg * tempCw * Math.Pow(tempL, 1.7) * Math.Pow(tempB, 0.3) * Math.Pow(tempCwp, 1.2);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "VSF_mid" }, new Object[] { VSF_mid });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean VSF_fore_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double VSF_fore)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new Object[] { shipHM, HSRCommon, rlsdef, assessment });
            }
            VSF_fore = default(Double);
            Double temprho_seawater = default(Double);
            Double tempg = default(Double);
            Double tempCw = default(Double);
            Double tempCwp = default(Double);
            Double tempL = default(Double);
            Double tempB = default(Double);
            Double tempLref_local = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = true;
            // --- Preaction starts
            try
            {
                L_OK(shipHM, out tempL);
                Cwp_OK(shipHM, out tempCwp);
                tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = rho_seawater_OK(HSRCommon, out temprho_seawater) && g_OK(HSRCommon, out tempg) && B_OK(shipHM, out tempB) && Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // Same short-term replacement of Cwp, Lref and Cw as for the aft part.
                    if(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ShortTerm)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out tempCwp);
                        tempLref_local = 375 * Math.Pow(System.Convert.ToDouble(tempCwp), (-1.3));
                        Cw_OK(shipHM, tempLref_local, assessment, out tempCw);
                    }
                    VSF_fore = 0.718 * temprho_seawater * tempg * tempCw * tempL * tempB * Math.Pow(tempCwp, 0.9);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "VSF_fore" }, new Object[] { VSF_fore });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean fax_waveShearForce_OK(Double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out Double fax)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "x_marked", "HSRCommon" }, new Object[] { x_marked, HSRCommon });
            }
            fax = default(Double);
            Double temppi = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = true;
            // --- Preaction starts
            try
            {
                // This is preset to 0, so positions outside the range, or a failing pi_OK, leave
                // fax at 0.
                fax = 0;
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = pi_OK(HSRCommon, out temppi);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // fax is nonzero only for 0 <= x' < 0.5. sin²(2πx') rises from 0 at x' = 0 to
                    // 1 at 0.25 and falls back to 0 at 0.5. 0.5F is exact as a float, so the
                    // comparison is the same as with 0.5.
                    if(x_marked < 0.5F)
                    {
                        if(x_marked < 0)
                        {
                            fax = 0;
                        }
                        else
                        {
                            fax = Math.Pow(Math.Sin(2 * temppi * x_marked), 2);
                        }
                    }
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "fax" }, new Object[] { fax });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean ffx_waveShearFore_OK(Double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out Double ffx)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "x_marked", "HSRCommon" }, new Object[] { x_marked, HSRCommon });
            }
            ffx = default(Double);
            Double temppi = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = true;
            // --- Preaction starts
            try
            {
                // This is preset to 0, so positions at or below 0.5 or above 1, or a failing
                // pi_OK, leave ffx at 0.
                ffx = 0;
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = pi_OK(HSRCommon, out temppi);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // ffx is nonzero only for 0.5 < x' <= 1, peaking at 1 at x' = 0.75. At x' = 1
                    // it is sin²(2π), which is zero up to rounding.
                    if(x_marked > 0.5F)
                    {
                        if(x_marked > 1)
                        {
                            ffx = 0;
                        }
                        else
                        {
                            ffx = Math.Pow(Math.Sin(2 * temppi * x_marked), 2);
                        }
                    }
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "ffx" }, new Object[] { ffx });
            }
            return _result;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public Boolean fmx_waveShearForce_OK(Double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out Double fmx)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if(_debugEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] { "x_marked", "HSRCommon" }, new Object[] { x_marked, HSRCommon });
            }
            fmx = default(Double);
            Double temppi = default(Double);
            HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = true;
            // --- Preaction starts
            try
            {
                // This is preset to 0 for positions outside the open range (0.25, 0.75) and for a
                // failing pi_OK.
                fmx = 0;
            }
            catch(Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // --- Preaction ends
            _result = pi_OK(HSRCommon, out temppi);
            if(_result)
            {
                if(_debugEnabled)
                {
                    _TrueLog();
                }
                try 
                {
                    // The 0.25 shift puts the peak of 1 at x' = 0.5 and zeros at both bounds. At
                    // x' = 0.5, fax and ffx are both 0, so the mid part alone carries the load.
                    if(x_marked > 0.25F && x_marked < 0.75F)
                    {
                        fmx = Math.Pow(Math.Sin(2 * temppi * (x_marked - 0.25F)), 2);
                    }
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!_result)
            {
                if(_debugEnabled)
                {
                    _FalseLog();
                }
                _result = false;
            }
            if(_debugEnabled)
            {
                rts.ExitPredicate(new [] { "fmx" }, new Object[] { fmx });
            }
            return _result;
        }
#endif
        /// <summary>
        /// Without an access modifier this predicate is private, unlike the public ones above.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        Boolean fnlvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double fnlvh)
        {
            Boolean _result = false;
            Boolean _traceEnabled = rts != null && rts.ExhaustiveEvaluation;
            Boolean _debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            _result = fnlvh_OK_Sub1(shipHM, rlsdef, assessment, out fnlvh);
            // Same fallback rule. Whenever Sub2 runs, its fnlvh is the value returned.
            if(!_result | _traceEnabled)
            {
                _result = fnlvh_OK_Sub2(shipHM, rlsdef, assessment, out fnlvh) | _result;
            }
            return _result;
        }
#endif
    }
}
