/*
 * Each method here is one alternative branch of a coefficient predicate. When its guard holds it
 * returns true with the coefficient in its out parameter; otherwise it returns false, and the out
 * is either 0 or whatever a called helper left in it. Guards mostly test the assessment type
 * (Fatigue or Ultimate_Global) and chain other *_OK predicates with &&, so a helper's out value
 * feeds the formula only after that helper succeeds. Every method sets its own _Executed flag
 * before testing its guard. When the shared rts runtime is at Full service level, each method
 * wraps its work in EnterPredicate and ExitPredicate calls. Exceptions inside a formula are logged
 * and swallowed, so a true result can carry a partial value.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using ShipOperationEnum = GALDALOR.ShipRules.Model.ModelDataSetInterface.ShipOperationEnum;

namespace Scripting
{
    public partial class AllRuleBases
    {
        

        

         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool fnlvh_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.AssessmentType assessment, out double fnlvh)
        {
            // This branch's guard is the constant true, so it yields fnlvh = 1 for every
            // assessment type and never reports false.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            // The trace flag is computed once and reused for the enter, true/false and exit calls,
            // so EnterPredicate and ExitPredicate stay paired. With rts null, no tracing happens
            // at all.
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                // EnterPredicate receives the method found by reflection and two arrays of
                // parameter names and values, written in matching order.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "assessment"},
                    new object[] {shipHM, assessment});
            }
    
            // The out parameter is assigned before any guard, so the false path returns 0 and the
            // language's definite-assignment rule for out parameters is met on every path.
            fnlvh = 0;
    
            // Marks this branch as evaluated whether or not it applies. The flag is set before the
            // guard, so it records attempts, not successes.
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;
            
            _Result = true;
            if (_Result)
            {
                // _TrueLog and _FalseLog are called only at Full service level, so at lower levels
                // the branch outcome leaves no trace.
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                // An exception from the assignment is logged and swallowed. _Result is already
                // true, so the caller still sees success.
                try{  
                    fnlvh = 1;
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                // Exit tracing reports the out value on both outcomes, which is 0 after a false
                // guard.
                rts.ExitPredicate(new string[] {"fnlvh"}, 
                    new object[] {fnlvh});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool fnlvs_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.AssessmentType assessment, out double fnlvs)
        {
            // Applies only to Fatigue assessments, where fnlvs is the fixed value 1. Any other
            // assessment returns false with fnlvs = 0.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "assessment"},
                    new object[] {shipHM, assessment});
            }
    
            fnlvs = 0;
            
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed = true;
            
            // The comparison alone decides this branch; no helper predicate is consulted.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue);
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    fnlvs = 1;
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"fnlvs"}, 
                    new object[] {fnlvs});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool fnlvs_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.AssessmentType assessment, out double fnlvs)
        {
            // Applies only to Ultimate_Global assessments. The && order means Cb_OK is not called
            // for other assessment types, and if Cb_OK returns false the formula is skipped and
            // fnlvs stays 0.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "assessment"},
                    new object[] {shipHM, assessment});
            }
    
            fnlvs = 0;
            double Cb = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
            
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global) && (Cb_OK(shipHM, out Cb));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // fnlvs = 0.58(Cb + 0.7)/Cb. For Cb = 0.8 that is 0.58 × 1.5 / 0.8 = 1.0875,
                    // and the value grows as Cb falls. A Cb of 0 gives infinity rather than an
                    // exception because double division does not throw, so the catch below does
                    // not intercept it.
                    fnlvs = 0.58* (Cb + 0.7)/Cb;
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"fnlvs"}, 
                    new object[] {fnlvs});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool Cw_IACS_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double Cw)
        {
            // Branch for ships longer than Lref. L_OK runs first, then the length test, then
            // fx_shipOperationFactor_OK, all short-circuited, so the factor is only evaluated when
            // L > Lref. A false from the factor predicate makes the whole branch false.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "Lref", "assessment"},
                    new object[] {shipHM, Lref, assessment});
            }
    
            Cw = 0;
            double L = 0;
            double fx_shipOperationFactor = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient2_Executed = true;
            
            _Result = (L_OK(shipHM, out L) && (L > Lref) && (fx_shipOperationFactor_OK(shipHM, Lref, assessment, out fx_shipOperationFactor)));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // With L > Lref the base √(L/Lref) − 1 is positive, so Math.Pow never sees a
                    // negative base, which would give NaN for the 1.8 exponent. Example: L/Lref =
                    // 1.21 gives √ = 1.1, 0.1^1.8 ≈ 0.0158 and Cw ≈ 1 − 0.0143 = 0.9857. As L
                    // approaches Lref the value tends to 1, the value Cw_IACS_OK_Sub2 gives at L =
                    // Lref, so the two branches meet without a jump.
                    Cw = 1- 0.9*Math.Pow(Math.Pow(L/Lref, 0.5)- 1, 1.8);
                    // The base coefficient is scaled by (1 + fx). An fx of 0 leaves it unchanged,
                    // and an fx of 0.233 raises it by 23.3 %.
                    Cw = Cw *(fx_shipOperationFactor + 1);
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"Cw"}, 
                    new object[] {Cw});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool Cw_IACS_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double Cw)
        {
            // Branch for ships no longer than Lref. Together with Cw_IACS_OK_Sub1 it covers every
            // L that L_OK produces except NaN, for which both comparisons are false.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "Lref", "assessment"},
                    new object[] {shipHM, Lref, assessment});
            }
    
            Cw = 0;
            double L = 0;
            double fx_shipOperationFactor = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient1_Executed = true;
            
            // The single & binds tighter than && and does not short-circuit. So
            // fx_shipOperationFactor_OK runs, setting its own executed flag and tracing, whenever
            // L_OK succeeds, even when L exceeds Lref. The branch is still true only if both
            // operands are true.
            _Result = (L_OK(shipHM, out L) && (L <= Lref) & (fx_shipOperationFactor_OK(shipHM, Lref, assessment, out fx_shipOperationFactor)));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // For 0 < L ≤ Lref the base 1 − √(L/Lref) lies in [0, 1), so the power stays
                    // real. Example: L/Lref = 0.64 gives √ = 0.8, 0.2^1.8 ≈ 0.0552 and Cw ≈ 1 −
                    // 1.3 × 0.0552 ≈ 0.928. At L = Lref the result is exactly 1 before the (1 +
                    // fx) scaling.
                    Cw = 1- 1.3*Math.Pow(1-Math.Pow(L/Lref, 0.5), 1.8);
                    Cw = Cw *(fx_shipOperationFactor + 1);
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"Cw"}, 
                    new object[] {Cw});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool fx_shipOperationFactor_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double fx)
        {
            // Fatigue variant of the ship-operation factor fx. The ratio L/Lref is computed
            // outside and before the guard, so it runs for every assessment type. L_OK's return
            // value is ignored, and its out value for L is used even when it reports false.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "Lref", "assessment"},
                    new object[] {shipHM, Lref, assessment});
            }
    
            fx = 0;
            double L = 0;
            double LoverLref = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;
            
            // Exceptions here are logged through _PreActionExceptionLog and swallowed, so
            // evaluation continues with whatever L and LoverLref hold. A zero Lref does not throw
            // but gives an infinite or NaN ratio.
            try 
            {
                L_OK(shipHM, out L);
                LoverLref = L/Lref; 
            }
            catch(Exception _exception)
            {_PreActionExceptionLog(_exception);}
            
            
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue);
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // Picks the formula by operation type. DISPLCMT gives 0, and a type matching
                    // none of the four branches also leaves fx at 0 while the method still returns
                    // true. At ratio 1 the tanker, bulk carrier and container forms give −0.851 +
                    // 1 + 0.084 = 0.233, −0.932 + 1 + 0.043 = 0.111 and −0.762 + 1 + 0.129 =
                    // 0.367. A null ApplicableRules throws inside this try and is logged, leaving
                    // fx at 0 with a true result.
                    if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.DISPLCMT){ fx = 0;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.TANKER){ fx = -0.851* LoverLref + System.Math.Pow(LoverLref, 0.8680555555555556)+ 0.084;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.BULKCARR){ fx = -0.932* LoverLref + System.Math.Pow(LoverLref, 0.9/0.9666)+ 0.043;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.CONTAINR){ fx = -0.762* LoverLref + System.Math.Pow(LoverLref, 0.8130081300813008)+ 0.129;}
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"fx"}, 
                    new object[] {fx});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool fx_shipOperationFactor_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double fx)
        {
            // Ultimate_Global counterpart of fx_shipOperationFactor_OK_Sub1. It has the same
            // pre-computed ratio, the same swallowing of pre-action exceptions and the same
            // fall-through to fx = 0 for unmatched operation types; only the coefficients differ.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "Lref", "assessment"},
                    new object[] {shipHM, Lref, assessment});
            }
    
            fx = 0;
            double L = 0;
            double LoverLref = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;
            
            try 
            {
                L_OK(shipHM, out L);
                LoverLref = L/Lref; 
            }
            catch(Exception _exception)
            {_PreActionExceptionLog(_exception);}
            
            
            // For any assessment other than Ultimate_Global the method returns false with fx = 0,
            // even though the ratio above was already computed.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global);
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // At ratio 1 the tanker, bulk carrier and container forms give −0.852 + 1 +
                    // 0.044 = 0.192, −0.969 + 1 + 0.02 = 0.051 and −0.828 + 1 + 0.06 = 0.232. Each
                    // is smaller than the matching Fatigue value.
                    if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.DISPLCMT){ fx = 0;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.TANKER){ fx = -0.852* LoverLref + System.Math.Pow(LoverLref, 0.9/1.035)+ 0.044;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.BULKCARR){ fx = -0.969* LoverLref + System.Math.Pow(LoverLref, 0.99304865938431)+ 0.02;}
                    else if(shipHM.ApplicableRules.ShipOperationType == ShipOperationEnum.CONTAINR){ fx = -0.828* LoverLref + System.Math.Pow(LoverLref, 0.8688097306689835)+ 0.06;}
                }
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"fx"}, 
                    new object[] {fx});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool xPrime_vwsf_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, double dist_AP, CSRHSagHogEnum sagHog, out double xPrime_vwsf)
        {
            // Fatigue variant that maps the position x/L onto a 0-to-1 scale between a lower and
            // an upper bound. The bounds depend on the loading-condition coefficients from
            // Cb_LC_OK and Cwp_LC_OK and on rlsdef.Tlc. The guard chain short-circuits, so a
            // failure in any helper leaves later helpers uncalled and xPrime_vwsf at 0.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "assessment", "dist_AP", "sagHog"},
                    new object[] {shipHM, rlsdef, assessment, dist_AP, sagHog});
            }
    
            xPrime_vwsf = 0;
            double Cwp = 0;
            double L = 0;
            double Cb = 0;
            double x = 0;
            double xSagLHSMinDenom = 0;
            double xSagRHSMaxDenom = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;
            
            // Cwp_LC_OK and Cb_LC_OK take rlsdef, so the bounds follow the load scenario rather
            // than the ship-level values used by the Ultimate_Global variant.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && (L_OK(shipHM, out L)) && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)) && (Cb_LC_OK(shipHM, rlsdef, out Cb)) && (x_OK(shipHM, dist_AP, out x));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // xSagLHSMinDenom is where the mapped value is 0 and xSagRHSMaxDenom is where
                    // it is 1. Positions outside that span give results below 0 or above 1, since
                    // nothing clamps them.
                    xSagLHSMinDenom = 0.39 + 0.4*Cb - 0.8*Cwp - 1.0*rlsdef.Tlc/L;
                    xSagRHSMaxDenom = 0.89 + 0.4*Cb - 0.2*Cwp + 0.3*rlsdef.Tlc/L;
                
                    // Example: Cb = 0.8, Cwp = 0.9 and Tlc/L = 0.05 give bounds −0.06 and 1.045,
                    // so x/L = 0.5 maps to 0.56 / 1.105 ≈ 0.507. Equal bounds, or L = 0, make the
                    // double division produce infinity or NaN instead of throwing.
                    xPrime_vwsf = (((x/L)- xSagLHSMinDenom)/(xSagRHSMaxDenom - xSagLHSMinDenom));}
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"xPrime_vwsf"}, 
                    new object[] {xPrime_vwsf});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool xPrime_vwsf_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, double dist_AP, CSRHSagHogEnum sagHog, out double xPrime_vwsf)
        {
            // Ultimate_Global variant of the same mapping. It uses the ship-level Cb_OK and Cwp_OK
            // and shipHM.MainDimensions.T instead of the scenario's loading-condition values, and
            // picks its bounds by sagHog.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "assessment", "dist_AP", "sagHog"},
                    new object[] {shipHM, rlsdef, assessment, dist_AP, sagHog});
            }
    
            xPrime_vwsf = 0;
            double Cwp = 0;
            double L = 0;
            double Cb = 0;
            double x = 0;
            double xSagLHSMinDenom = 0;
            double xSagRHSMaxDenom = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;
            
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global) && (L_OK(shipHM, out L)) && (Cwp_OK(shipHM, out Cwp)) && (Cb_OK(shipHM, out Cb)) && (x_OK(shipHM, dist_AP, out x));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // Only HOG selects the first pair of bounds; every other sagHog value falls to
                    // the second pair.
                    if(sagHog == CSRHSagHogEnum.HOG)
                    {
                        xSagLHSMinDenom = 0.4 + 0.2*Cb - 0.6*Cwp - 0.6*shipHM.MainDimensions.T/L;
                        xSagRHSMaxDenom = 0.88 + 0.4*Cb - 0.2*Cwp + 0.8*shipHM.MainDimensions.T/L;
                    }
                    else
                    {
                        xSagLHSMinDenom = 0.01 + 0.1*Cb - 0.2*Cwp + 0.1*shipHM.MainDimensions.T/L;
                        xSagRHSMaxDenom = 0.89 + 0.1*Cb + 0.1*Cwp + 0.4*shipHM.MainDimensions.T/L;
                    }
                
                    // Example with Cb = 0.8, Cwp = 0.9 and T/L = 0.05: the hog bounds are −0.01
                    // and 1.06, so x/L = 0.5 maps to 0.51 / 1.07 ≈ 0.477. The other pair, −0.085
                    // and 1.08, maps it to 0.585 / 1.165 ≈ 0.502.
                    xPrime_vwsf = (((x/L)- xSagLHSMinDenom)/(xSagRHSMaxDenom - xSagLHSMinDenom));}
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"xPrime_vwsf"}, 
                    new object[] {xPrime_vwsf});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool xPrime_vwbm_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, out double xPrime_vwbm)
        {
            // Fatigue variant for the bending-moment position factor. Unlike the shear-force
            // methods, it reads L straight from shipHM.MainDimensions.L in a pre-action block
            // rather than through L_OK, so L is not part of the guard.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog"},
                    new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog});
            }
    
            xPrime_vwbm = 0;
            double L = 0;
            double Tlc = 0;
            double Cb = 0;
            double Cwp = 0;
            double x = 0;
            double xSagLHSMinDenom = 0;
            double xSagRHSMaxDenom = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;
            
            // If reading L or Tlc throws, the exception is logged and the values may stay 0. The
            // guard can still pass, and the later x/L and Tlc/L divisions then yield infinity or
            // NaN rather than an exception.
            try 
            {
                L = shipHM.MainDimensions.L;
                Tlc = rlsdef.Tlc;
            }
            catch(Exception _exception)
            {_PreActionExceptionLog(_exception);}
            
            
            // L and Tlc are read for every assessment type because the pre-action block runs
            // before this guard; only the coefficient helpers are short-circuited.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && (Cb_LC_OK(shipHM, rlsdef, out Cb)) && (Cwp_LC_OK(shipHM, rlsdef, out Cwp)) && (x_OK(shipHM, dist_AP, out x));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // Example: Cb = 0.8, Cwp = 0.9 and Tlc/L = 0.05 give bounds −0.01 and 0.995,
                    // so x/L = 0.5 maps to 0.51 / 1.005 ≈ 0.507.
                    xSagLHSMinDenom = 0.34 + 0.3*Cb - 0.6*Cwp - Tlc/L;
                    xSagRHSMaxDenom = 0.95 + 0.5*Cb - 0.4*Cwp + 0.1*Tlc/L;
                    
                    xPrime_vwbm = (((x/L)- xSagLHSMinDenom)/(xSagRHSMaxDenom - xSagLHSMinDenom));}
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"xPrime_vwbm"}, 
                    new object[] {xPrime_vwbm});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool xPrime_vwbm_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, out double xPrime_vwbm)
        {
            // Ultimate_Global variant that takes L and T from shipHM.MainDimensions in a
            // pre-action block and Cb and Cwp from Cb_OK and Cwp_OK, choosing its bounds by
            // sagHog.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog"},
                    new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog});
            }
    
            xPrime_vwbm = 0;
            double L = 0;
            double T = 0;
            double Cb = 0;
            double Cwp = 0;
            double x = 0;
            double xSagLHSMinDenom = 0;
            double xSagRHSMaxDenom = 0;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;
            
            // As in the Fatigue variant, a failure here is only logged. L and T may stay 0, and
            // the guard does not check them.
            try 
            {
                L = shipHM.MainDimensions.L;
                T = shipHM.MainDimensions.T;
            }
            catch(Exception _exception)
            {_PreActionExceptionLog(_exception);}
            
            
            // L and T were read before this guard, so they are set even when the assessment is not
            // Ultimate_Global.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global) && (Cb_OK(shipHM, out Cb)) && (Cwp_OK(shipHM, out Cwp)) && (x_OK(shipHM, dist_AP, out x));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
                try{  
                    // Only HOG selects the first pair. In both pairs the upper bound does not
                    // depend on Cwp, unlike the shear-force version.
                    if(sagHog == CSRHSagHogEnum.HOG)
                    {
                        xSagLHSMinDenom = 0.46 + 0.3*Cb - 0.7*Cwp - 0.7*T/L;
                        xSagRHSMaxDenom = 0.74 + 0.3*Cb + 0.8*T/L;
                    }
                    else
                    {
                        xSagLHSMinDenom = 0.01 + 0.2*Cb - 0.2*Cwp - 0.5*T/L;
                        xSagRHSMaxDenom = 0.91 + 0.1*Cb + 0.9*T/L;
                    }
                
                    // Example with Cb = 0.8, Cwp = 0.9 and T/L = 0.05: the hog bounds 0.035 and
                    // 1.02 map x/L = 0.5 to 0.465 / 0.985 ≈ 0.472. The other pair, −0.035 and
                    // 1.035, maps it to 0.535 / 1.07 = 0.5.
                    xPrime_vwbm = (((x/L)- xSagLHSMinDenom)/(xSagRHSMaxDenom - xSagLHSMinDenom));}
                catch(Exception _exception)
                {_TrueActionExceptionLog(_exception);}
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"xPrime_vwbm"}, 
                    new object[] {xPrime_vwbm});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool CXG_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double CXG)
        {
            // Fatigue branch for CXG that computes nothing itself. The guard chain LC_OK, fT_OK,
            // alpha_vib_OK and LCFFatigue_OK supplies nTsct, fT and alpha_vib in that order.
            // LCFFatigue_OK then writes CXG directly through its out parameter, along with many
            // sibling values that this method does not return.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"},
                    new object[] {shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }
    
            CXG = 0;
            double CwvMidShip = 0;
            double CwvMidShipModeT = 0;
            double CsaMidShip = 0;
            double CXS = 0;
            double CXP = 0;
            double sin45 = 0;
            double combinedM_V = 0;
            double LFPPt_V_nmlzed = 0;
            double LFPPt_H_nmlzed = 0;
            double kValue = 0;
            double LFPPt_BM_stress_w_margin = 0;
            int nTsct = 0;
            double vmax = 0;
            double fT = 0;
            double alpha_vib = 0;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;
            
            // CwvMidShip and CwvMidShipModeT appear both as by-value inputs and as out targets.
            // The inputs are evaluated before the call, so LCFFatigue_OK receives 0 for both. If
            // an earlier helper fails, LCFFatigue_OK is not called and CXG stays 0. If it is
            // called and returns false, CXG keeps whatever it assigned, and the exit trace logs
            // that value.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && (LC_OK(rlsdef, assessment, out nTsct)) && (fT_OK(shipHM, rlsdef, out fT)) && (alpha_vib_OK(rlsdef, out alpha_vib)) && (LCFFatigue_OK(nTsct, CwvMidShip, CwvMidShipModeT, fT, alpha_vib, out CwvMidShip, out CwvMidShipModeT, out CsaMidShip, out vmax, out CXS, out CXP, out CXG, out sin45, out combinedM_V, out LFPPt_V_nmlzed, out LFPPt_H_nmlzed, out kValue, out LFPPt_BM_stress_w_margin));
            // No action block follows the guard because the result value was already produced as a
            // side effect of evaluating the guard.
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"CXG"}, 
                    new object[] {CXG});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool CXG_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double CXG)
        {
            // Ultimate_Global branch for CXG. It uses the same chain without alpha_vib_OK and ends
            // in LCF_OK, which also takes CsaMidShip as an input (0 here) alongside CwvMidShip and
            // CwvMidShipModeT.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"},
                    new object[] {shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }
    
            CXG = 0;
            double CwvMidShip = 0;
            double CwvMidShipModeT = 0;
            double CsaMidShip = 0;
            double CXS = 0;
            double CXP = 0;
            double sin45 = 0;
            double combinedM_V = 0;
            double LFPPt_V_nmlzed = 0;
            double LFPPt_H_nmlzed = 0;
            double kValue = 0;
            double LFPPt_BM_stress_w_margin = 0;
            int nTsct = 0;
            double vmax = 0;
            double fT = 0;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;
            
            // The same short-circuit rules apply: CXG stays 0 unless LCF_OK runs, and once it runs
            // CXG holds its output even if it returns false.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global) && (LC_OK(rlsdef, assessment, out nTsct)) && (fT_OK(shipHM, rlsdef, out fT)) && (LCF_OK(nTsct, CwvMidShip, CwvMidShipModeT, CsaMidShip, fT, out CwvMidShip, out CwvMidShipModeT, out CsaMidShip, out vmax, out CXS, out CXP, out CXG, out sin45, out combinedM_V, out LFPPt_V_nmlzed, out LFPPt_H_nmlzed, out kValue, out LFPPt_BM_stress_w_margin));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"CXG"}, 
                    new object[] {CXG});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool CXP_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.AssessmentType assessment, out double CXP)
        {
            // Fatigue branch for CXP, identical in chain and inputs to CXG_OK_Sub1. Only the out
            // of LCFFatigue_OK that is passed back differs, so each call evaluates the whole chain
            // to obtain one value.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "HSRCommon", "assessment"},
                    new object[] {shipHM, rlsdef, HSRCommon, assessment});
            }
    
            CXP = 0;
            double CwvMidShip = 0;
            double CwvMidShipModeT = 0;
            double CsaMidShip = 0;
            double CXS = 0;
            double CXG = 0;
            double sin45 = 0;
            double combinedM_V = 0;
            double LFPPt_V_nmlzed = 0;
            double LFPPt_H_nmlzed = 0;
            double kValue = 0;
            double LFPPt_shear_stress_w_margin = 0;
            int nTsct = 0;
            double fT = 0;
            double vmax = 0;
            double alpha_vib = 0;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;
            
            // The last out of LCFFatigue_OK lands in LFPPt_shear_stress_w_margin, which is local
            // to this method; the value passed back is CXP.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && (LC_OK(rlsdef, assessment, out nTsct)) && (fT_OK(shipHM, rlsdef, out fT)) && (alpha_vib_OK(rlsdef, out alpha_vib)) && (LCFFatigue_OK(nTsct, CwvMidShip, CwvMidShipModeT, fT, alpha_vib, out CwvMidShip, out CwvMidShipModeT, out CsaMidShip, out vmax, out CXS, out CXP, out CXG, out sin45, out combinedM_V, out LFPPt_V_nmlzed, out LFPPt_H_nmlzed, out kValue, out LFPPt_shear_stress_w_margin));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"CXP"}, 
                    new object[] {CXP});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool CXP_OK_Sub2 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.AssessmentType assessment, out double CXP)
        {
            // Ultimate_Global branch for CXP. It mirrors CXG_OK_Sub2 through LCF_OK, with
            // CsaMidShip passed in as 0, and returns CXP instead.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "HSRCommon", "assessment"},
                    new object[] {shipHM, rlsdef, HSRCommon, assessment});
            }
    
            CXP = 0;
            double CwvMidShip = 0;
            double CwvMidShipModeT = 0;
            double CsaMidShip = 0;
            double CXS = 0;
            double CXG = 0;
            double sin45 = 0;
            double combinedM_V = 0;
            double LFPPt_V_nmlzed = 0;
            double LFPPt_H_nmlzed = 0;
            double kValue = 0;
            double LFPPt_shear_stress_w_margin = 0;
            int nTsct = 0;
            double fT = 0;
            double vmax = 0;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;
            
            // If LC_OK or fT_OK fails, LCF_OK is skipped and CXP stays 0. Otherwise CXP holds
            // LCF_OK's output whatever it returns.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate_Global) && (LC_OK(rlsdef, assessment, out nTsct)) && (fT_OK(shipHM, rlsdef, out fT)) && (LCF_OK(nTsct, CwvMidShip, CwvMidShipModeT, CsaMidShip, fT, out CwvMidShip, out CwvMidShipModeT, out CsaMidShip, out vmax, out CXS, out CXP, out CXG, out sin45, out combinedM_V, out LFPPt_V_nmlzed, out LFPPt_H_nmlzed, out kValue, out LFPPt_shear_stress_w_margin));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"CXP"}, 
                    new object[] {CXP});
            }
            return _Result;
        }
        
         
        /// <summary>
        /// Generated Code
        /// </summary>
        private bool CXS_OK_Sub1 (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.AssessmentType assessment, out double CXS)
        {
            // Fatigue branch for CXS. It uses the same LC_OK, fT_OK, alpha_vib_OK and
            // LCFFatigue_OK chain as CXG_OK_Sub1 and CXP_OK_Sub1 and returns CXS from that
            // computation.
            bool _Result = false;
            // Exhaustive evaluation can have a very high impact on performance. 
            // Therefore, it is only available in some evaluation contexts, 
            // like macro expansion or verification.            
            if(rts != null && rts.ExhaustiveEvaluation)
            {
            }
    
            bool _traceServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;            
            if(_traceServiceLevel)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] {"shipHM", "rlsdef", "HSRCommon", "assessment"},
                    new object[] {shipHM, rlsdef, HSRCommon, assessment});
            }
    
            CXS = 0;
            double CwvMidShip = 0;
            double CwvMidShipModeT = 0;
            double CsaMidShip = 0;
            double CXP = 0;
            double CXG = 0;
            double sin45 = 0;
            double combinedM_V = 0;
            double LFPPt_V_nmlzed = 0;
            double LFPPt_H_nmlzed = 0;
            double kValue = 0;
            double LFPPt_shear_stress_w_margin = 0;
            int nTsct = 0;
            double fT = 0;
            double vmax = 0;
            double alpha_vib = 0;
            HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;
            
            // CXS is 0 if any helper before LCFFatigue_OK fails. Otherwise it holds
            // LCFFatigue_OK's output regardless of that call's result, and the exit trace reports
            // it either way.
            _Result = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && (LC_OK(rlsdef, assessment, out nTsct)) && (fT_OK(shipHM, rlsdef, out fT)) && (alpha_vib_OK(rlsdef, out alpha_vib)) && (LCFFatigue_OK(nTsct, CwvMidShip, CwvMidShipModeT, fT, alpha_vib, out CwvMidShip, out CwvMidShipModeT, out CsaMidShip, out vmax, out CXS, out CXP, out CXG, out sin45, out combinedM_V, out LFPPt_V_nmlzed, out LFPPt_H_nmlzed, out kValue, out LFPPt_shear_stress_w_margin));
            if (_Result)
            {
                if(_traceServiceLevel)
                {
                    _TrueLog();
                }
             }
            else if (_Result == false)
            {
                if(_traceServiceLevel)
                {
                   _FalseLog();
                }
                _Result = false;
             }

            
            if(_traceServiceLevel)
            {
                rts.ExitPredicate(new string[] {"CXS"}, 
                    new object[] {CXS});
            }
            return _Result;
        }
    }
}
