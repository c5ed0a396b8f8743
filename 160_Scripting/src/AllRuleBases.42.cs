#region Imported types

using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.Units;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using PanelCalcComponent = GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using EnumLongiStressMap = GALDALOR.Nauticus.Hull.CSISEvaluator.EnumLongiStressMap;
using MeasurementUnitMetricType = GALDALOR.Nauticus.MeasurementUnit.MeasurementUnitMetricType;


/* Additional types: 'GALDALOR.Nauticus.Hull.Model.TreeItem',
  'GALDALOR.Nauticus.Hull.PanelCalcComponent.EvaluateOptions',
  'GALDALOR.Nauticus.Hull.Model.Framing', 'GALDALOR.Nauticus.Hull.Model.Material',
  'GALDALOR.Nauticus.Hull.Model.ReductionOption', 'GALDALOR.Nauticus.Hull.Model.Panel',
  'GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition',
  'GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum',
  'GALDALOR.Nauticus.Hull.Model.BracketType', 'GALDALOR.Nauticus.Hull.Model.ShipType',
  'GALDALOR.Nauticus.Hull.Model.UtilityMethods',
  'GALDALOR.Nauticus.Hull.Model.ReductionOptionEnum',
  'GALDALOR.Nauticus.Hull.Model.HMEvents',
  'GALDALOR.Nauticus.Hull.CSISEvaluator.EnumLongiStressMap' */
#endregion

namespace Scripting
{
    #region class AllRuleBases
    /// <summary>
    /// Contains rule base definitions for rule book: CTasks_MELVENIX_RV5_MinThickService_201807.
    /// </summary>
    public partial class AllRuleBases
    {
        #region  Predicates 

        /// <summary>Predicate: MwvLC_FA_OK_Sub2 of rule: MwvLC_FA_OK_Test</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool  MwvLC_FA_OK_Sub2 ( Ship shipHM , RLOADS lo , RLOAD_SCENARIO rlsdef , HSRCommonType HSRCommon , HSRDesignLoadsType HSRDesignLoads , DNVRV5LoadingCondition loadingCondition , double scalingFactorSag , double scalingFactorHog , out double MwvLC )
        {
            // Every predicate follows the same protocol: a false result leaves the out value at
            // zero, and an exception in the action is logged but does not change an already true
            // result.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "lo", "rlsdef", "HSRCommon", "HSRDesignLoads", "loadingCondition", "scalingFactorSag", "scalingFactorHog" }, 
                  new object[ ] { shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog });
            }

            MwvLC = 0;
            double Cw = 0;
            double finalFS = 0;
            double MwvHog = 0;
            double? mwvFA;
            mwvFA = default( double? );
            double finalXPrime = 0;
            double adjustXPrime = 0;
//"// MwvLC"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = true;

            try
            {
                // A failure here is logged and leaves mwvFA null, which makes the HasValue test
                // below fail the predicate instead of throwing.
                mwvFA = UtilityMethods.GetVerticalWaveBendingMomentFA( loadingCondition, lo.dist_AP );

            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }


            // Order matters: the && chain stops at the first failing check, so later out values
            // (Cw, adjustXPrime) keep their zero defaults when an earlier check fails.
            result = (mwvFA.HasValue
              && fBeta_OK( shipHM, rlsdef, AssessmentType.Fatigue, out finalFS)
              && CWV_OK( shipHM, lo.dist_AP, rlsdef, AssessmentType.Fatigue, CSRHSagHogEnum.Hogging, false, out Cw)
              && Cw >= 0.0 
              && MwvLC_FA_S11A_OK( shipHM, lo, rlsdef, loadingCondition, out adjustXPrime, out finalXPrime));

            if (result)
            {
              


                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {

                    //"// MWV_NoLC, MWV_FAhogging"
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                    {
                        // For containers with S11A the adjusted x-prime value replaces the
                        // loading-condition moment outright, so the hogging scaling below is
                        // applied to it instead.
                        mwvFA = adjustXPrime;
                    }

                    // The cast is safe here only because HasValue was checked in the guard and the
                    // S11A branch assigns a non-null value.
                    MwvHog = scalingFactorHog * (double)mwvFA;

                    //"// Effective bending moment, in [kNm]"     
                    MwvLC = finalFS * Cw * Math.Abs(MwvHog);
                }
                catch( Exception ex )
                {
                    // If the action throws, result stays true while MwvLC may still be zero or
                    // partially computed.
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"MwvLC" }, new object[ ]{MwvLC});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: Cw_OK_Sub1 of rule: Cw_OK_Test</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool  Cw_OK_Sub1 ( Ship shipHM , double Lref , AssessmentType assessment , out double Cw )
        {
            // Cw for ships at or above the reference length; Cw_OK_Sub2 covers L below Lref, so
            // exactly one of the two matches any L.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "Lref", "assessment" }, 
                  new object[ ] { shipHM, Lref, assessment });
            }

            Cw = 0;
            double L = 0;
            double shipOperationFactor = 0;
//"// Cw"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;

            // The L >= Lref test keeps sqrt(L/Lref) - 1 non-negative, so Math.Pow with the
            // fractional exponent 1.8 never gets a negative base and never returns NaN.
            result = (L_OK( shipHM, out L)
              && L >= Lref 
              && fx_shipOperationFactor_OK( shipHM, Lref, assessment, out shipOperationFactor));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: L = 400 and Lref = 300 give sqrt(1.333) - 1 = 0.1547, raised
                    // to the power 1.8 that is about 0.0348, so Cw = 1 - 0.9 * 0.0348 = 0.969
                    // before the operation factor is applied.
                    Cw = 1 - 0.9 * (Math.Pow((Math.Pow(((double)L / (double)Lref), 0.5) - 1), 1.8));

                    //"// Multiply wave coefficient by (shipOperationFactor + 1)"
                    Cw *= (shipOperationFactor + 1);

                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"Cw" }, new object[ ]{Cw});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: Cw_OK_Sub2 of rule: Cw_OK_Test</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool  Cw_OK_Sub2 ( Ship shipHM , double Lref , AssessmentType assessment , out double Cw )
        {
            // Cw for ships shorter than the reference length; this is the counterpart of
            // Cw_OK_Sub1.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "Lref", "assessment" }, 
                  new object[ ] { shipHM, Lref, assessment });
            }

            Cw = 0;
            double L = 0;
            double shipOperationFactor = 0;
//"// Cw"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;

            // The L < Lref test keeps 1 - sqrt(L/Lref) positive, so the fractional power stays
            // defined.
            result = (L_OK( shipHM, out L)
              && L < Lref 
              && fx_shipOperationFactor_OK( shipHM, Lref, assessment, out shipOperationFactor));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {

                    // Worked example: L = 200 and Lref = 300 give 1 - sqrt(0.667) = 0.1835, raised
                    // to the power 1.8 that is about 0.0472, so Cw = 1 - 1.3 * 0.0472 = 0.939.
                    Cw = 1 - 1.3 * (Math.Pow(1 - (Math.Pow(((double)L / (double)Lref), 0.5)), 1.8));

                    //"// Multiply wave coefficient by (shipOperationFactor + 1)"
                    Cw *= (shipOperationFactor + 1);

                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"Cw" }, new object[ ]{Cw});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fx_shipOperationFactor_OK_Sub1 of rule: fx_shipOperationFactor_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  fx_shipOperationFactor_OK_Sub1 ( Ship shipHM , double Lref , AssessmentType assessment , out double fx )
        {
            // Ship operation factor for fatigue; Sub2 holds the strength coefficients, and the
            // assessment type picks which predicate succeeds.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "Lref", "assessment" }, 
                  new object[ ] { shipHM, Lref, assessment });
            }

            fx = 0;
            double L = 0;
            double LBYL = 0;
//"// fx"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;

            // L is read before the guard, so a failing L_OK is not caught here; L keeps whatever
            // L_OK wrote, and a zero Lref would make LBYL infinite or NaN.
            try
            {
              L_OK( shipHM, out L);
              LBYL = L / Lref;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }


            result = (assessment == AssessmentType.Fatigue);

            if (result)
            {
                

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Any operation type not listed in this chain leaves fx at 0, which is the
                    // same as Explicit, so the wave coefficient multiplier stays at 1.
                    if(shipHM.ApplicableRules.ShipOperationType == ShipOperationType.Explicit)
                    {
                      fx = 0;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.TwoShipsInTandemLowSpeed)
                    {
                      //"// 2 ships in tandem, low speed"
                      fx = ((0 +       (-0.851 * LBYL)) +       Math.Pow(LBYL,(((double)125)/((double)144))))       + 0.084;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.TwoShipsInTandemHighSpeed)
                    {
                      //"// 2 ships in tandem, high speed"
                      fx = ((0 +       (-0.932 * LBYL)) +       Math.Pow(LBYL,(((double)500)/((double)537)))) + 0.043;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.Sidebyside)
                    {
                      //"// Double banking / hub and spoke"
                      fx = ((0 +       (-0.762 * LBYL)) +       Math.Pow(LBYL,(((double)100)/((double)123)))) + 0.129;
                    }
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fx" }, new object[ ]{fx});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fx_shipOperationFactor_OK_Sub2 of rule: fx_shipOperationFactor_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  fx_shipOperationFactor_OK_Sub2 ( Ship shipHM , double Lref , AssessmentType assessment , out double fx )
        {
            // Ship operation factor for strength; it has the same structure as the fatigue
            // version, with different coefficients and exponents.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "Lref", "assessment" }, 
                  new object[ ] { shipHM, Lref, assessment });
            }

            fx = 0;
            double L = 0;
            double LBYL = 0;
//"// fx"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;

            try
            {
              L_OK( shipHM, out L);
              LBYL = L / Lref;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }


            result = (assessment == AssessmentType.Strength);

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    if(shipHM.ApplicableRules.ShipOperationType == ShipOperationType.Explicit)
                    {
                      fx = 0;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.TwoShipsInTandemLowSpeed)
                    {
                      //"// 2 ships in tandem, low speed"
                      fx = ((0 +       (-0.852 * LBYL)) +       Math.Pow(LBYL,(((double)20)/((double)23)))) + 0.044;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.TwoShipsInTandemHighSpeed)
                    {
                      //"// 2 ships in tandem, high speed"
                      fx = ((0 +       (-0.969 * LBYL)) +       Math.Pow(LBYL,(((double)1000)/((double)1007)))) + 0.02;
                    }
                    else if (shipHM.ApplicableRules.ShipOperationType == ShipOperationType.Sidebyside)
                    {
                      //"// Double banking / hub and spoke"
                      fx = ((0 +       (-0.828 * LBYL)) +       Math.Pow(LBYL,(((double)1000)/((double)1151)))) + 0.06;
                    }
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fx" }, new object[ ]{fx});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: xPrime_vwsf_OK_Sub1 of rule: xPrime_vwsf_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  xPrime_vwsf_OK_Sub1 ( Ship shipHM , RLOAD_SCENARIO rlsdef , AssessmentType assessment , double dist_AP , CSRHSagHogEnum sagHog , out double xPrime_vwsf )
        {
            // Normalised longitudinal position for the fatigue vertical wave shear force, using
            // the loading-condition draught Tlc and the loading-condition Cb and Cwp; sagHog is
            // not used here.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "rlsdef", "assessment", "dist_AP", "sagHog" }, 
                  new object[ ] { shipHM, rlsdef, assessment, dist_AP, sagHog });
            }

            xPrime_vwsf = 0;
            double Cwp = 0;
            double Cb = 0;
            double L = 0;
            double x = 0.0;
            double x1 = 0;
            double x2 = 0;
//"// Outputs of XPrime_Vwsf"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;

            result = ((assessment == AssessmentType.Fatigue)
              && L_OK( shipHM, out L)
              && Cwp_LC_OK( shipHM, rlsdef, out Cwp)
              && Cb_LC_OK( shipHM, rlsdef, out Cb)
              && x_OK( shipHM, dist_AP, out x ));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // x1 and x2 bound the transition zone as fractions of L. xPrime is 0 at x1 and
                    // 1 at x2, and it lies outside [0, 1] beyond them because no clamping is done
                    // here.
                    x1 = ((((0.39) + ((0.4) * Cb)) - ((0.8) * Cwp)) - ((1.0) * (rlsdef.Tlc / L)));
                    x2 = ((((0.89) + ((0.4) * Cb)) - ((0.2) * Cwp)) + ((0.3) * (rlsdef.Tlc / L)));

                    // If x2 equals x1 this divides by zero and gives infinity or NaN rather than
                    // throwing, because the operands are doubles.
                    xPrime_vwsf = ((x / L - x1) / (x2 - x1));
                    
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"xPrime_vwsf" }, new object[ ]{xPrime_vwsf});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: xPrime_vwsf_OK_Sub2 of rule: xPrime_vwsf_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  xPrime_vwsf_OK_Sub2 ( Ship shipHM , RLOAD_SCENARIO rlsdef , AssessmentType assessment , double dist_AP , CSRHSagHogEnum sagHog , out double xPrime_vwsf )
        {
            // Strength version of the shear-force position; it uses the scantling draught T and
            // the ship Cb and Cwp, with separate coefficient sets for hogging and sagging.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "rlsdef", "assessment", "dist_AP", "sagHog" }, 
                  new object[ ] { shipHM, rlsdef, assessment, dist_AP, sagHog });
            }

            xPrime_vwsf = 0;
            double Cwp = 0;
            double L = 0;
            double Cb = 0;
            double x = 0;
            double x1 = 0;
            double x2 = 0;
//"// Outputs of XPrime_Vwsf"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;

            result = ((assessment == AssessmentType.Strength)
              && L_OK( shipHM, out L)
              && Cwp_OK( shipHM, out Cwp)
              && Cb_OK( shipHM, out Cb)
              && x_OK( shipHM, dist_AP, out x ));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Any value other than Hogging takes the sagging coefficients.
                    if (sagHog == CSRHSagHogEnum.Hogging)
                    {
                        x1 = ((((0.4) + ((0.2) * Cb)) - ((0.6) * Cwp)) - ((0.6) * (shipHM.MainDimensions.T / L)));
                        x2 = ((((0.88) + ((0.4) * Cb)) - ((0.2) * Cwp)) + ((0.8) * (shipHM.MainDimensions.T / L)));
                    }
                    else
                    {
                        x1 = ((((0.01) + ((0.1) * Cb)) - ((0.2) * Cwp)) + ((0.1) * (shipHM.MainDimensions.T / L)));
                        x2 = ((((0.89) + ((0.1) * Cb)) + ((0.1) * Cwp)) + ((0.4) * (shipHM.MainDimensions.T / L)));
                    }
                    

                    xPrime_vwsf = ((x / L - x1) / (x2 - x1));
                    
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"xPrime_vwsf" }, new object[ ]{xPrime_vwsf});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: xPrime_vwbm_OK_Sub1 of rule: xPrime_vwbm_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  xPrime_vwbm_OK_Sub1 ( Ship shipHM , double dist_AP , RLOAD_SCENARIO rlsdef , AssessmentType assessment , CSRHSagHogEnum sagHog , out double xPrime_vwbm )
        {
            // Fatigue version of the bending-moment position. L and Tlc are read directly here
            // rather than through L_OK, so a failure in that read is only logged and L stays 0,
            // which makes x / L non-finite.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog" }, 
                  new object[ ] { shipHM, dist_AP, rlsdef, assessment, sagHog });
            }

            xPrime_vwbm = 0;
            double L = 0;
            double Tlc = 0;
            double Cb = 0;
            double Cwp = 0;
            double x = 0;
            double x1 = 0;
            double x2 = 0;
//"// Outputs of XPrime_Vwbm"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;

            try
            {
              L = shipHM.MainDimensions.L;
              Tlc = rlsdef.Tlc;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }


            result = ((assessment == AssessmentType.Fatigue)
              && Cb_LC_OK( shipHM, rlsdef, out Cb)
              && Cwp_LC_OK( shipHM, rlsdef, out Cwp)
              && x_OK( shipHM, dist_AP, out x ));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Unlike the other x1 formulas, the Tlc / L term here has a coefficient of 1.
                    x1 = ((((0.34) + ((0.3) * Cb)) - ((0.6) * Cwp)) - ((Tlc) / L));
                    x2 = ((((0.95) + ((0.5) * Cb)) - ((0.4) * Cwp)) + ((0.1) * (Tlc / L)));

                    //"// Calculate xPrime_vwbm"
                    xPrime_vwbm = ((x / L - (x1) ) / (x2 - x1));
                    
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"xPrime_vwbm" }, new object[ ]{xPrime_vwbm});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: xPrime_vwbm_OK_Sub2 of rule: xPrime_vwbm_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool  xPrime_vwbm_OK_Sub2 ( Ship shipHM , double dist_AP , RLOAD_SCENARIO rlsdef , AssessmentType assessment , CSRHSagHogEnum sagHog , out double xPrime_vwbm )
        {
            // Strength version of the bending-moment position. Its x2 formulas have no Cwp term in
            // either branch.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog" }, 
                  new object[ ] { shipHM, dist_AP, rlsdef, assessment, sagHog });
            }

            xPrime_vwbm = 0;
            double L = 0;
            double T = 0;
            double Cb = 0;
            double Cwp = 0;
            double x = 0;
            double x1 = 0;
            double x2 = 0;
//"// Outputs of XPrime_Vwbm"
            // Execution flag for Action
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;

            try
            {
              L = shipHM.MainDimensions.L;
              T = shipHM.MainDimensions.T;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }


            result = ((assessment == AssessmentType.Strength)
              && Cb_OK( shipHM, out Cb)
              && Cwp_OK( shipHM, out Cwp)
              && x_OK( shipHM, dist_AP, out x ));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Any value other than Hogging takes the sagging coefficients.
                    if (sagHog == CSRHSagHogEnum.Hogging)
                    {
                        x1 = ((((0.46) + ((0.3) * Cb)) - ((0.7) * Cwp)) - ((0.7) * (T / L)));
                        x2 = (((0.74) + ((0.3) * Cb)) + ((0.8) * (T / L)));
                    }
                    else
                    {
                        x1 = ((((0.01) + ((0.2) * Cb)) - ((0.2) * Cwp)) - ((0.5) * (T / L)));
                        x2 = (((0.91) + ((0.1) * Cb)) + ((0.9) * (T / L)));
                    }
                    

                    //"// Calculate xPrime_vwbm"
                    xPrime_vwbm = ((x / L - (x1)) / (x2 - x1));
                    
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"xPrime_vwbm" }, new object[ ]{xPrime_vwbm});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fp_OK_Sub1 of rule: fp_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool  fp_OK_Sub1 ( Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , fpEnum calc , out double fp )
        {
            // Fatigue roll motion factor. The calc guard makes sure that only one of the fp_OK_Sub
            // predicates matches a given fpEnum.
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, 
                  new object[ ] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;
            double fT = 0;
            double B = 0;
            double f_R = 0;
//"// Equations are all taken as long term analysis values"
            // Execution flag for Action
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;

            result = ((assessment == AssessmentType.Fatigue)
              && (calc == fpEnum.FatigueRollMotion)
              && fT_OK( shipHM, rlsdef, out fT)
              && B_OK( shipHM, out B)
              && f_R_OK( assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: with f_R = 1, fT = 1 and B = 50, the result is 0.23 - 4 *
                    // 50e-4 = 0.21.
                    fp = f_R * (0.23 - 4.0 * fT * B * Math.Pow(10,-4));
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fp" }, new object[ ]{fp});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fp_OK_Sub2 of rule: fp_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool  fp_OK_Sub2 ( Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , fpEnum calc , out double fp )
        {
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, 
                  new object[ ] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;
            double fT = 0;
            double f_R = 0;
//"// Equations are all taken as long term analysis values"
            // Execution flag for Action
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;

            result = ((assessment == AssessmentType.Fatigue)
              && (calc == fpEnum.FatiguePitchMotion)
              && fT_OK( shipHM, rlsdef, out fT)
              && f_R_OK( assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: with f_R = 1, fT = 1 and L = 300, the result is 0.27 - 0.02
                    // - 8 * 300e-5 = 0.226.
                    fp = f_R * ((0.27) - (0.02) * fT - (13.0 - 5.0 * fT) * shipHM.MainDimensions.L * Math.Pow(10,-5));
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fp" }, new object[ ]{fp});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fp_OK_Sub3 of rule: fp_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool  fp_OK_Sub3 ( Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , fpEnum calc , out double fp )
        {
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, 
                  new object[ ] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;
            double fT = 0;
            double f_R = 0;
//"// Equations are all taken as long term analysis values"
            // Execution flag for Action
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;

            result = ((assessment == AssessmentType.Fatigue)
              && (calc == fpEnum.FatigueSurgeAcc)
              && fT_OK( shipHM, rlsdef, out fT)
              && f_R_OK( assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: with f_R = 1, fT = 1 and L = 300, the result is 0.27 - 19 *
                    // 300e-5 = 0.213.
                    fp = f_R * ((0.27) - (15.0 + 4.0 * fT) * shipHM.MainDimensions.L * Math.Pow(10,-5));
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fp" }, new object[ ]{fp});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fp_OK_Sub4 of rule: fp_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool  fp_OK_Sub4 ( Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , fpEnum calc , out double fp )
        {
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, 
                  new object[ ] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;
            double fT = 0;
            double f_R = 0;
//"// Equations are all taken as long term analysis values"
            // Execution flag for Action
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;

            result = ((assessment == AssessmentType.Fatigue)
              && (calc == fpEnum.FatigueHeaveAcceleration)
              && fT_OK( shipHM, rlsdef, out fT)
              && f_R_OK( assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: with f_R = 1, fT = 1 and L = 300, the result is 0.27 + 0.02
                    // - 17 * 300e-5 = 0.239.
                    fp = f_R * ((0.27) + (0.02) * fT - (17.0) * shipHM.MainDimensions.L * Math.Pow(10,-5));
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fp" }, new object[ ]{fp});
            }
            
            return result;
        }
#endif
        #endregion
        #region  Predicates 

        /// <summary>Predicate: fp_OK_Sub5 of rule: fp_OK</summary>
        /// <return>True, if the predicate and action executed successfully.</return>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool  fp_OK_Sub5 ( Ship shipHM , HSRCommonType HSRCommon , RLOAD_SCENARIO rlsdef , HSRDesignLoadsType HSRDesignLoads , AssessmentType assessment , fpEnum calc , out double fp )
        {
            bool result = false;
            
            // If tracing service is enabled, determine if we are to execute all predicates explicitly.
            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[ ] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, 
                  new object[ ] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;
            double fT = 0;
            double ffa = 0;
//"// Equations are all taken as long term analysis values"
            // Execution flag for Action
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;

            // The horizontal wave bending moment is scaled by ffa instead of f_R, so the
            // production and storage unit flag has no effect here.
            result = ((assessment == AssessmentType.Fatigue)
              && (calc == fpEnum.FatigueHorizontalWBM)
              && fT_OK( shipHM, rlsdef, out fT)
              && ffa_OK( out ffa));

            if (result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: with ffa = 1, fT = 1 and L = 300, the result is 0.2 + 0.04 +
                    // 3 * 300e-5 = 0.249.
                    fp = ffa * ((0.2) + (0.04) * fT + (11.0 - 8.0 * fT) * shipHM.MainDimensions.L * Math.Pow(10,-5));
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex ); 
                }

            }else if (!result)
            {
               

                if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
                {
                    _FalseLog();
                }

                result = false;
            }

            if (null != rts && (RuntimeServiceLevel.TracePredicates == rts.ServiceLevel))
            {
                rts.ExitPredicate(new string[ ]{"fp" }, new object[ ]{fp});
            }
            
            return result;
        }
#endif
        #endregion
    }
    #endregion
}
