using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.Base;
using GALDALOR.Port;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.NAUTICUS.Common;



namespace Scripting 
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Sagging variant of the fatigue load-case wave bending moment. It applies only when the
        /// sign test on the wave coefficient gives a negative value. The hogging variant below
        /// takes zero and above, so for a given input exactly one of the two applies.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private Boolean MwvLC_FA_OK_Sub1(Ship shipHM, RLOADS lo, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, DNVRV5LoadingCondition loadingCondition, Double scalingFactorSag, Double scalingFactorHog, out Double MwvLC)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","lo","rlsdef","HSRCommon","HSRDesignLoads","loadingCondition","scalingFactorSag","scalingFactorHog"}, new object[] {shipHM,lo,rlsdef,HSRCommon,HSRDesignLoads,loadingCondition,scalingFactorSag,scalingFactorHog});
            // C# requires out parameters to be assigned on every path. A failed guard therefore
            // returns false with the output at 0.0.
            MwvLC = (Double)(0.0); // Init all declared output variables...
            var fBeta_FA_OK = (Double)(0.0);
            var CWVsk_FA_OK = (Double)(0.0);
            var Mwvs_FA_OK = (Double)(0.0);
            var MwvLC_FA_S11A_value = (Double)(0.0);
            var Mwvc_OK = (Double)(0.0);
            // Each rule sets its _Executed flag before its own guard is tested. The flag therefore
            // records that the rule was tried, not that it applied.
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = true;
            // CWV_OK is called twice. The first call, with potentialZero: true, is used only for
            // the sign test. The second call overwrites CWVsk_FA_OK with the value used in the
            // formula. Because && short-circuits, nothing after a failed step is called.
            // MwvLC_FA_S11A_OK must also succeed for every ship type, not only containers.
            Success = fBeta_OK(shipHM, rlsdef, assessment: AssessmentType.FatigueAssessment, out fBeta_FA_OK) &&
                                    CWV_OK(shipHM, lo.dist_AP, rlsdef, assessment: AssessmentType.FatigueAssessment, sagHog: CSRHSagHogEnum.Sag, potentialZero: true, out CWVsk_FA_OK) &&
                                    CWVsk_FA_OK < 0 &&
                                    CWV_OK(shipHM, lo.dist_AP, rlsdef, assessment: AssessmentType.FatigueAssessment, sagHog: CSRHSagHogEnum.Sag, potentialZero: false, out CWVsk_FA_OK) &&
                                    Mwvs_OK(shipHM, HSRCommon, lo.dist_AP, rlsdef, HSRDesignLoads, assessment: AssessmentType.FatigueAssessment, out Mwvs_FA_OK) &&
                                    MwvLC_FA_S11A_OK(shipHM, lo, rlsdef, loadingCondition, out MwvLC_FA_S11A_value, out Mwvc_OK);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // For container ships under S11A, the sagging moment is replaced by the second
                    // output of MwvLC_FA_S11A_OK. The hogging variant uses the first output.
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                        Mwvs_FA_OK = Mwvc_OK;    // Only relevant for Container

                    // The scaling is applied before Math.Abs below. A negative scaling factor
                    // therefore changes only the magnitude, never the sign of the result.
                    Mwvs_FA_OK = scalingFactorSag * Mwvs_FA_OK;
                    // The sign comes only from the wave coefficient, because the moment enters as
                    // a magnitude. Example: fBeta 0.8, CWV -0.5 and a scaled Mwvs of -2000 give
                    // 0.8 * -0.5 * 2000 = -800.
                    MwvLC = fBeta_FA_OK * CWVsk_FA_OK * System.Math.Abs(Mwvs_FA_OK);
                }
                catch (Exception __tex)
                {
                    // An exception is only logged. Success stays true, and MwvLC keeps 0.0 unless
                    // the final assignment completed.
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
// ExitPredicate runs on both the true and false paths, so every traced EnterPredicate is matched.
rts.ExitPredicate(new[] {"MwvLC"}, new object[] {MwvLC});			}
			return Success; 
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private Boolean MwvLC_FA_OK_Sub2(Ship shipHM, RLOADS lo, RLOAD_SCENARIO rlsdef,
                HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, DNVRV5LoadingCondition loadingCondition, Double scalingFactorSag, Double scalingFactorHog, out Double MwvLC)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","lo","rlsdef","HSRCommon","HSRDesignLoads","loadingCondition","scalingFactorSag","scalingFactorHog"}, new object[] {shipHM,lo,rlsdef,HSRCommon,HSRDesignLoads,loadingCondition,scalingFactorSag,scalingFactorHog});
            MwvLC = (Double)(0.0); // Init all declared output variables...
            var fBeta_FA_OK = (Double)(0.0);
            var CWVsk_FA_OK = (Double)(0.0);
            var Mwvh_FA_OK = (Double)(0.0);
            var MwvLC_FA_S11A_value = (Double)(0.0);
            var Mwvc_OK = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = true;
            // The zero coefficient falls here, on the hogging side, so the sagging and hogging
            // variants never both apply.
            Success = fBeta_OK(shipHM, rlsdef, assessment: AssessmentType.FatigueAssessment, out fBeta_FA_OK) &&
                                    CWV_OK(shipHM, lo.dist_AP, rlsdef, assessment: AssessmentType.FatigueAssessment, sagHog: CSRHSagHogEnum.Hog, potentialZero: true, out CWVsk_FA_OK) &&
                                    CWVsk_FA_OK >= 0 &&
                                    CWV_OK(shipHM, lo.dist_AP, rlsdef, assessment: AssessmentType.FatigueAssessment, sagHog: CSRHSagHogEnum.Hog, potentialZero: false, out CWVsk_FA_OK) &&
                                    Mwvh_OK(shipHM, HSRCommon, lo.dist_AP, rlsdef, HSRDesignLoads, assessment: AssessmentType.FatigueAssessment, out Mwvh_FA_OK) &&
                                    MwvLC_FA_S11A_OK(shipHM, lo, rlsdef, loadingCondition, out MwvLC_FA_S11A_value, out Mwvc_OK);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // For container ships under S11A, the hogging moment is replaced by the first
                    // output of MwvLC_FA_S11A_OK.
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                        Mwvh_FA_OK = MwvLC_FA_S11A_value; // Only relevant for Container

                    Mwvh_FA_OK = scalingFactorHog * Mwvh_FA_OK;
                    MwvLC = fBeta_FA_OK * CWVsk_FA_OK * System.Math.Abs(Mwvh_FA_OK);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"MwvLC"}, new object[] {MwvLC});			}
			return Success; 
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private Boolean Cw_OK_Sub1(Ship shipHM, Double Lref, AssessmentType assessment, out Double Cw)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","Lref","assessment"}, new object[] {shipHM,Lref,assessment});
            Cw = (Double)(0.0); // Init all declared output variables...
            var L_OK_value = (Double)(0.0);
            var fx_shipOperationFactor_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;
            // L >= Lref selects this variant and L < Lref selects the other, so any finite L picks
            // exactly one. A NaN length fails both.
            Success = L_OK(shipHM, out L_OK_value) &&
                                    L_OK_value >= Lref &&
                                    fx_shipOperationFactor_OK(shipHM, Lref, assessment, out fx_shipOperationFactor_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // The base (sqrt(L/Lref) - 1) is never negative here, so Math.Pow with the 1.8
                    // exponent does not return NaN. Example: L/Lref 1.44 gives sqrt 1.2, 0.2^1.8 ≈
                    // 0.0552, and Cw ≈ 1 - 0.0497 = 0.950. L equal to Lref gives exactly 1.
                    Cw = 1.0 - 0.9*System.Math.Pow((System.Math.Pow(L_OK_value / Lref, 0.5) - 1) , 1.8);
                    // The operation factor scales Cw as (fx + 1), so fx = 0 leaves it unchanged.
                    // Example: fx 0.233 turns 0.950 into about 1.171.
                    Cw = Cw * (fx_shipOperationFactor_OK_value + 1);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"Cw"}, new object[] {Cw});			}
			return Success; 
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private Boolean Cw_OK_Sub2(Ship shipHM, Double Lref, AssessmentType assessment, out Double Cw)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","Lref","assessment"}, new object[] {shipHM,Lref,assessment});
            Cw = (Double)(0.0); // Init all declared output variables...
            var L_OK_value = (Double)(0.0);
            var fx_shipOperationFactor_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;
            Success = L_OK(shipHM, out L_OK_value) &&
                                    L_OK_value < Lref &&
                                    fx_shipOperationFactor_OK(shipHM, Lref, assessment, out fx_shipOperationFactor_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // The base (1 - sqrt(L/Lref)) is positive because L < Lref, which keeps
                    // Math.Pow real. Example: L/Lref 0.64 gives sqrt 0.8, 0.2^1.8 ≈ 0.0552, and Cw
                    // ≈ 1 - 0.0718 = 0.928.
                    Cw = 1.0 - 1.3*System.Math.Pow((1.0 - System.Math.Pow(L_OK_value / Lref, 0.5)) , 1.8);
                    Cw = Cw * (fx_shipOperationFactor_OK_value + 1);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"Cw"}, new object[] {Cw});			}
			return Success; 
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean fx_shipOperationFactor_OK_Sub1(Ship shipHM, Double Lref, AssessmentType assessment, out Double fx)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","Lref","assessment"}, new object[] {shipHM,Lref,assessment});
            fx = (Double)(0.0); // Init all declared output variables...
            var L_OK_value = (Double)(0.0);
            var shipOperationFactorNumber = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;

            // The ratio is computed before the assessment check, so it is evaluated even when this
            // variant does not apply. An exception here is only logged.
            try
            {
                L_OK(shipHM, out L_OK_value);
                shipOperationFactorNumber = L_OK_value / Lref;
            }
            catch (Exception __tex)
            {
                _PreActionExceptionLog(__tex);


            }

            Success = assessment == AssessmentType.FatigueAssessment;

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Any operation type other than the four listed leaves fx at 0, the same as
                    // General. The exponents 1 / 1.152 and so on divide by double literals, giving
                    // about 0.868, 0.931 and 0.813. Example at L/Lref = 1: Tanker -0.851 + 1 +
                    // 0.084 = 0.233, Bulk 0.111, Container 0.367.
                    if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.General) 
                        fx = 0;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Tanker) 
                        fx = -0.851 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.152)) + 0.084;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Bulk) 
                        fx = -0.932 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.074)) + 0.043;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Container) 
                        fx = -0.762 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.23)) + 0.129;
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fx"}, new object[] {fx});			}
			return Success; 
        }
#endif

        // difference is that those are for strength area
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean fx_shipOperationFactor_OK_Sub2(Ship shipHM, Double Lref, AssessmentType assessment, out Double fx)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","Lref","assessment"}, new object[] {shipHM,Lref,assessment});
            fx = (Double)(0.0);
            var L_OK_value = (Double)(0.0);
            var shipOperationFactorNumber = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;

            try
            {
                L_OK(shipHM, out L_OK_value);
                shipOperationFactorNumber = L_OK_value / Lref;
            }
            catch (Exception __tex)
            {
                _PreActionExceptionLog(__tex);


            }

            Success = assessment == AssessmentType.SimplifiedStrengthAssessment;

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Strength coefficients differ from the fatigue ones. Other operation types
                    // leave fx at 0. Example at L/Lref = 1: Tanker -0.852 + 1 + 0.044 = 0.192,
                    // Bulk 0.051, Container 0.232.
                    if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.General) 
                        fx = 0;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Tanker) 
                        fx = -0.852 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.15)) + 0.044;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Bulk) 
                        fx = -0.969 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.007)) + 0.02;
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperation.Container)
                        fx = -0.828 * shipOperationFactorNumber + System.Math.Pow(shipOperationFactorNumber , (1 / 1.151)) + 0.06;
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fx"}, new object[] {fx});			}
			return Success; 
        }
#endif

        // vwsf - Vertical wave shear force
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean xPrime_vwsf_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, Double dist_AP, CSRHSagHogEnum sagHog, out Double xPrime_vwsf)
        {
            // The fatigue limits use the loading-condition draught Tlc and the loading-condition
            // Cb and Cwp, with one set of limits for both sagging and hogging.
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment","dist_AP","sagHog"}, new object[] {shipHM,rlsdef,assessment,dist_AP,sagHog});
            xPrime_vwsf = (Double)(0.0);
            var Cwp_LC_OK_value = (Double)(0.0);
            var L_OK_value = (Double)(0.0);
            var Cb_LC_OK_value = (Double)(0.0);
            var x_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;
            Success = // Fatigue Assessment...
                                    assessment == AssessmentType.FatigueAssessment &&
                                    L_OK(shipHM, out L_OK_value) &&
                                    Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC_OK_value) &&
                                    Cb_LC_OK(shipHM, rlsdef, out Cb_LC_OK_value) &&
                                    x_OK(shipHM, dist_AP, out x_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Example: Cb 0.8, Cwp 0.9 and Tlc/L 0.05 give a lower limit of -0.06 and an
                    // upper limit of 1.045.
                    var vwsf_xPrime_aLowerLimit = 0.39 + 0.4 * Cb_LC_OK_value - 0.8 * Cwp_LC_OK_value - 1 * rlsdef.Tlc / L_OK_value;
                    var vwsf_xPrime_anUpperLimit = 0.89 + 0.4 * Cb_LC_OK_value - 0.2 * Cwp_LC_OK_value + 0.3 * rlsdef.Tlc / L_OK_value;

                    // This maps x/L linearly so that the lower limit gives 0 and the upper limit
                    // gives 1. The result is not clamped, so positions outside the band give
                    // values below 0 or above 1. The span is 0.5 + 0.6·Cwp + 1.3·T/L, which is
                    // positive for non-negative inputs. With the numbers above, x/L = 0.5 gives
                    // 0.56 / 1.105 ≈ 0.507.
                    xPrime_vwsf = (x_OK_value / L_OK_value - vwsf_xPrime_aLowerLimit) / (vwsf_xPrime_anUpperLimit - vwsf_xPrime_aLowerLimit);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"xPrime_vwsf"}, new object[] {xPrime_vwsf});			}
			return Success; 
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean xPrime_vwsf_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, Double dist_AP, CSRHSagHogEnum sagHog, out Double xPrime_vwsf)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment","dist_AP","sagHog"}, new object[] {shipHM,rlsdef,assessment,dist_AP,sagHog});
            xPrime_vwsf = (Double)(0.0);
            var Cwp_OK_value = (Double)(0.0);
            var L_OK_value = (Double)(0.0);
            var Cb_OK_value = (Double)(0.0);
            var x_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;

            // The strength limits use the main-dimension draught T and the ship's Cb and Cwp
            // rather than the loading-condition values.
            Success = // Strength Assessment...
                                    assessment == AssessmentType.SimplifiedStrengthAssessment &&
                                    L_OK(shipHM, out L_OK_value) &&
                                    Cwp_OK(shipHM, out Cwp_OK_value) && 
                                    Cb_OK(shipHM, out Cb_OK_value) && 
                                    x_OK(shipHM, dist_AP, out x_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Any value other than Hog takes the sagging limits.
                    if (sagHog == CSRHSagHogEnum.Hog)
                    {
                        var vwsfh_xPrime_aLowerLimit = 0.4 + 0.2 * Cb_OK_value - 0.6 * Cwp_OK_value - 0.6 * shipHM.MainDimensions.T / L_OK_value;
                        var vwsfh_xPrime_anUpperLimit = 0.88 + 0.4 * Cb_OK_value - 0.2 * Cwp_OK_value + 0.8 * shipHM.MainDimensions.T / L_OK_value;
                        // The span is 0.48 + 0.2·Cb + 0.4·Cwp + 1.4·T/L.
                        xPrime_vwsf = (x_OK_value / L_OK_value - vwsfh_xPrime_aLowerLimit) / (vwsfh_xPrime_anUpperLimit - vwsfh_xPrime_aLowerLimit);
                    }
                    else
                    {
                        var vwsfs_xPrime_aLowerLimit = 0.01 + 0.1 * Cb_OK_value - 0.2 * Cwp_OK_value + 0.1 * shipHM.MainDimensions.T / L_OK_value;
                        var vwsfs_xPrime_anUpperLimit = 0.89 + 0.1 * Cb_OK_value + 0.1 * Cwp_OK_value + 0.4 * shipHM.MainDimensions.T / L_OK_value;
                        // The span is 0.88 + 0.3·Cwp + 0.3·T/L, independent of Cb.
                        xPrime_vwsf = (x_OK_value / L_OK_value - vwsfs_xPrime_aLowerLimit) / (vwsfs_xPrime_anUpperLimit - vwsfs_xPrime_aLowerLimit);
                    }
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"xPrime_vwsf"}, new object[] {xPrime_vwsf});			}
			return Success; 
        }
#endif

        //vwbm - Vertical wave bending moment
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean xPrime_vwbm_OK_Sub1(Ship shipHM, Double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out Double xPrime_vwbm)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","dist_AP","rlsdef","assessment","sagHog"}, new object[] {shipHM,dist_AP,rlsdef,assessment,sagHog});
            xPrime_vwbm = (Double)(0.0);
            var LR_vwbmm_OK = (Double)(0.0);
            var draughtLR_vwbmm_OK = (Double)(0.0);
            var Cb_LC_OK_value = (Double)(0.0);
            var Cwp_LC_OK_value = (Double)(0.0);
            var x_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;

            // L and Tlc are read before the assessment check, and L is taken directly from
            // MainDimensions rather than through L_OK. An exception here is only logged, and the
            // zeros then feed the division below.
            try
            {
                LR_vwbmm_OK = shipHM.MainDimensions.L;
                draughtLR_vwbmm_OK = rlsdef.Tlc;
            }
            catch (Exception __tex)
            {
                _PreActionExceptionLog(__tex);


            }

            Success = // Fatigue Assessment...
                                    assessment == AssessmentType.FatigueAssessment &&
                                    Cb_LC_OK(shipHM, rlsdef, out Cb_LC_OK_value) &&
                                    Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC_OK_value) &&
                                    x_OK(shipHM, dist_AP, out x_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    var vwbm_xPrime_aLowerLimit = 0.34 + 0.3 * Cb_LC_OK_value - 0.6 * Cwp_LC_OK_value - draughtLR_vwbmm_OK / LR_vwbmm_OK;
                    var vwbm_xPrime_anUpperLimit = 0.95 + 0.5 * Cb_LC_OK_value - 0.4 * Cwp_LC_OK_value + 0.1 * draughtLR_vwbmm_OK / LR_vwbmm_OK;

                    // Same normalisation as for shear force, unclamped. The span is 0.61 + 0.2·Cb
                    // + 0.2·Cwp + 1.1·T/L.
                    xPrime_vwbm = (x_OK_value / LR_vwbmm_OK - vwbm_xPrime_aLowerLimit) / (vwbm_xPrime_anUpperLimit - vwbm_xPrime_aLowerLimit);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"xPrime_vwbm"}, new object[] {xPrime_vwbm});			}
			return Success; 
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean xPrime_vwbm_OK_Sub2(Ship shipHM, Double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out Double xPrime_vwbm)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","dist_AP","rlsdef","assessment","sagHog"}, new object[] {shipHM,dist_AP,rlsdef,assessment,sagHog});
            xPrime_vwbm = (Double)(0.0);
            var LR_vwbm_OK = (Double)(0.0);
            var draughtLR_vwbm_OK = (Double)(0.0);
            var Cb_OK_value = (Double)(0.0);
            var Cwp_OK_value = (Double)(0.0);
            var x_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;
            // The length and design draught T are read before the assessment check. An exception
            // here is only logged.
            try
            {
                LR_vwbm_OK = shipHM.MainDimensions.L;
                draughtLR_vwbm_OK = shipHM.MainDimensions.T;
            }
            catch (Exception __tex)
            {
                _PreActionExceptionLog(__tex);


            }

            Success = assessment == AssessmentType.SimplifiedStrengthAssessment &&
                                    Cb_OK(shipHM, out Cb_OK_value) &&
                                    Cwp_OK(shipHM, out Cwp_OK_value) &&
                                    x_OK(shipHM, dist_AP, out x_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    double vwbm_xPrime_aLowerLimit;
                    double vwbm_xPrime_anUpperLimit;

                    // Any value other than Hog takes the sagging limits.
                    if (sagHog == CSRHSagHogEnum.Hog)
                    {
                        vwbm_xPrime_aLowerLimit = 0.46 + 0.3 * Cb_OK_value - 0.7 * Cwp_OK_value - 0.7 * draughtLR_vwbm_OK / LR_vwbm_OK;
                        vwbm_xPrime_anUpperLimit = 0.74 + 0.3 * Cb_OK_value + 0.8 * draughtLR_vwbm_OK / LR_vwbm_OK;
                    }
                    else
                    {
                        vwbm_xPrime_aLowerLimit = 0.01 + 0.2 * Cb_OK_value - 0.2 * Cwp_OK_value - 0.5 * draughtLR_vwbm_OK / LR_vwbm_OK;
                        vwbm_xPrime_anUpperLimit = 0.91 + 0.1 * Cb_OK_value + 0.9 * draughtLR_vwbm_OK / LR_vwbm_OK;
                    }

                    // The hogging span is 0.28 + 0.7·Cwp + 1.5·T/L. The sagging span is 0.90 -
                    // 0.1·Cb + 0.2·Cwp + 1.4·T/L. Neither is clamped.
                    xPrime_vwbm = (x_OK_value / LR_vwbm_OK - vwbm_xPrime_aLowerLimit) / (vwbm_xPrime_anUpperLimit - vwbm_xPrime_aLowerLimit);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"xPrime_vwbm"}, new object[] {xPrime_vwbm});			}
			return Success; 
        }
#endif
        private Boolean fnlvh_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double fnlvh)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM,rlsdef,assessment});
            fnlvh = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatiguehAssessment_Executed = true;

            Success = assessment == AssessmentType.FatigueAssessment;

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Fatigue applies no nonlinear correction for hogging.
                    fnlvh = 1.0;
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fnlvh"}, new object[] {fnlvh});			}
			return Success; 
        }

        private Boolean fnlvh_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double fnlvh)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM,rlsdef,assessment});
            fnlvh = (Double)(0.0);
            var Cb_OK_value = (Double)(0.0);
            var L_OK_value = (Double)(0.0);
            var B_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;

            Success = assessment == AssessmentType.SimplifiedStrengthAssessment &&
                                    L_OK(shipHM, out L_OK_value) &&
                                    B_OK(shipHM, out B_OK_value) &&
                                    Cb_OK(shipHM, out Cb_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // B·T/L carries a length unit, so this factor depends on the unit of the
                    // dimensions. Example: B 32, T 12, L 200 give 1.92^0.15 ≈ 1.103. With Cb 0.8,
                    // 0.8^0.6 ≈ 0.875, so fnlvh ≈ 1.06 × 1.103 × 0.875 ≈ 1.02.
                    fnlvh = 1.06*System.Math.Pow(B_OK_value * shipHM.MainDimensions.T / L_OK_value, 0.15) * System.Math.Pow(Cb_OK_value, 0.6);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fnlvh"}, new object[] {fnlvh});			}
			return Success; 
        }
        private Boolean fnlvs_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double fnlvs)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM,rlsdef,assessment});
            fnlvs = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed = true;

            Success = assessment == AssessmentType.FatigueAssessment;

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Fatigue applies no nonlinear correction for sagging.
                    fnlvs = 1.0;
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fnlvs"}, new object[] {fnlvs});			}
			return Success; 
        }
        private Boolean fnlvs_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double fnlvs)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM,rlsdef,assessment});
            fnlvs = (Double)(0.0);
            var L_OK_value = (Double)(0.0);
            var B_OK_value = (Double)(0.0);
            var Cb_OK_value = (Double)(0.0);
            var Cwp_OK_value = (Double)(0.0);
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;

            Success = assessment == AssessmentType.SimplifiedStrengthAssessment &&
                                    L_OK(shipHM, out L_OK_value) &&
                                    B_OK(shipHM, out B_OK_value) &&
                                    Cb_OK(shipHM, out Cb_OK_value) &&
                                    Cwp_OK(shipHM, out Cwp_OK_value);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // The negative exponent makes the factor grow as fullness drops. Example: Cb
                    // 0.8 and Cwp 0.9 give 0.72^-0.6 ≈ 1.218, so fnlvs ≈ 1.19. A zero product
                    // gives +Infinity rather than an exception.
                    fnlvs = 0.98 * System.Math.Pow(Cb_OK_value * Cwp_OK_value, -0.6);
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }
            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"fnlvs"}, new object[] {fnlvs});			}
			return Success; 
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private Boolean CXG_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double CXG)
        {
            var Success = false;
            var __exhaustive = rts?.ExhaustiveEvaluation ?? false;
            var __trace = rts is { ServiceLevel: RuntimeServiceLevel.Traced };
if (__trace) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, new object[] {shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment});
            CXG = (Double)(0.0);
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;

            // CXG_0_OK writes straight into the output, so the sign flip below acts on that value.
            Success = assessment == AssessmentType.FatigueAssessment &&
                                    CXG_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);

            if (Success &&
                __trace)
            {
                _TrueLog();
            }

            if (Success)
            {
                try
                {
                    // Only the listed load cases take the opposite sign of the base factor. Every
                    // other load case keeps the value from CXG_0_OK unchanged.
                    if (IsLoadCaseHSM_2_OK(rlsdef) ||
                        IsLoadCaseFSM_2_OK(rlsdef) ||
                        IsLoadCaseBSR_2P_OK(rlsdef) ||
                        IsLoadCaseBSP_2P_OK(rlsdef) ||
                        IsLoadCaseOST_2P_OK(rlsdef) ||
                        IsLoadCaseBSR_2S_OK(rlsdef) ||
                        IsLoadCaseBSP_2S_OK(rlsdef) ||
                        IsLoadCaseOST_2S_OK(rlsdef))
                        CXG = -CXG;
                }
                catch (Exception __tex)
                {
                    _TrueActionExceptionLog(__tex);


                }
            }

            if (!Success)
            {
                if (__trace)
                {
                    _FalseLog();
                }

                Success = false;
            }
        
            if (__trace)
            {
rts.ExitPredicate(new[] {"CXG"}, new object[] {CXG});			}
			return Success; 
        }
#endif
    } // end class
} // namespace
