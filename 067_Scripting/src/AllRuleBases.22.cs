using System;
using System.Linq;
// Task base support
using Allegro.TaskExecution.TaskModels;
using GALDALOR.BRIX.Rules.Tasks;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.BusinessRules;
using GALDALOR.BRIX.Rules.DataModel;
using GALDALOR.BRIX.Rules.DataTypes;
using GALDALOR.BRIX.Rules.Formatting;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Utility;

using GALDALOR.Nauticus.Hull.Model;
using HullModel = GALDALOR.Nauticus.Hull.Model;
using HullModelCommon = GALDALOR.Nauticus.Hull.Model.Common.MeasuredValueNavigationClasses;
using GALDALOR.BRIX.Rules.RuleLibrary.Numeric;
using GALDALOR.BRIX.Rules.RuleLibrary.Text;
using GALDALOR.BRIX.Rules.Tasks.CompareRulesResults;
namespace Scripting
{
    /// <summary>
    /// Class with all RuleBases.
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services may be null, and every rule base tests for null before using them.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each _Executed flag is set as soon as its rule base starts evaluating, before any
        /// dependency is called. It is true even when that rule base returns false or an action
        /// throws.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed;
#endif

        #region Section(4/2/Motions and Accelerations)
        /// <summary>
        /// RuleBase ffa_OK (Fatigue coefficient)
        /// </summary>
        private bool ffa_OK(out double ffa)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            // Tracing is on only at the Simulation level. Other levels skip every Enter, Exit,
            // True and False log call.
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[0], new object[0]);
            ffa = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = true;
            // The result is set to true unconditionally, so ffa_OK always returns true with ffa =
            // 0.85 and its false branch is never taken.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient = true;
            #region Attribute 'Evaluate' - Sequential expression (And)
           
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient)
            {
                if (eventLogging) _TrueLog();
                // Exceptions in an action are logged and swallowed. The output keeps whatever
                // value it had before the failing statement, and the rule base still returns true.
                // Every rule base here follows this pattern.
                try
                {
                     ffa = 0.85;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient = false;
            }
            #endregion
            // The Exit event records the output after the branch has run, so it shows the value
            // left behind even when an action exception was swallowed.
            if (eventLogging) rts.ExitPredicate(new string[1]{"ffa"}, new object[1]{ffa});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient;
            
        }
        /// <summary>
        /// RuleBase f_vib_OK
        /// </summary>
        private bool f_vib_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double f_vib)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]{"shipHM"}, new object[1]{shipHM});
            f_vib = 0;
            double B = 0;
            double B_VIB = 0;
            double F = 0;
            double gammaWH = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed = true;
            #region Compute action - Inline action
            try
            {
                // B_VIB gets its default before B_OK runs. The tanker override further down
                // replaces it only inside the true branch.
                B_VIB = 1.2;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // B comes from B_OK. If that call fails, f_vib stays 0 and the rule base returns
            // false.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK = B_OK(shipHM, out B);
            #region Attribute 'Evaluate' - And
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK)
            {
                if (eventLogging) _TrueLog();
                try
                {
                    
                    // This override has to come before the interpolation, because B_VIB is the
                    // value used for B of 40 and above and is the upper endpoint of the 28 to 40
                    // range. B of 28 or less gives 1.1 whatever the ship type.
                    if ((shipHM.GeneralShipData.Trading == GALDALOR.Nauticus.Hull.CsisModel.Enums.TradingEnum.Tanker)
                        && !shipHM.ApplicableRules.HasLargeDeckOpening) 
                        B_VIB = 1.15;
                    
                    // Interpolation for f_vib
                    if (B <= 28)
                        f_vib = 1.1;
                    else if (B < 40)
                        InterpolateValue_OK(28, 40, 1.1, B_VIB, B, out f_vib);
                    else
                        f_vib = B_VIB;
                    
                    // The container tower correction applies only when both flags hold. The speed
                    // F is GammaWH_V when that is positive; zero or negative falls back to the
                    // general ship speed V.
                    if (shipHM.ApplicableRules.IsContainerCarrier && shipHM.ApplicableRules.IsWIV)
                    {
                        // Vib. factor correction for container towers
                        
                        if (shipHM.ApplicableRules.GammaWH_V > 0)
                            F = shipHM.ApplicableRules.GammaWH_V;
                        else
                            F = shipHM.GeneralShipData.V;
                        
                        // An alpha at or below 0.01 degrees is treated as not analysed and goes to
                        // the 999 branch.
                        if (shipHM.ApplicableRules.GammaWH_Alpha > 0.01)
                        {
                            // Worked example: L = 300, F = 20 and alpha = 45 degrees give 1.2E-06
                            // × 1400 × 24.1² × (1 − 0.45) ≈ 0.537, so gammaWH is about 1.537
                            // before the cube root. GammaWH_Alpha is in degrees and is converted
                            // to radians for Math.Tan.
                            gammaWH = 1 + 1.2E-06 * (shipHM.MainDimensions.L + 1100) * Math.Pow((F + 4.1), 2) 
                                * (Math.Tan(Math.PI * shipHM.ApplicableRules.GammaWH_Alpha / 180) - 0.45);
                            // The cube root of the example above is about 1.154. Math.Pow returns
                            // NaN for a negative base with a fractional exponent. That happens
                            // when the tangent term drives gammaWH below zero.
                            gammaWH = Math.Pow(gammaWH, (1.0 / 3.0));
                        }
                        else
                        {
                            // The request was not analyzed for vibration
                            gammaWH = 999;
                        }
                        
                        // f_vib never drops below the breadth-based value. When alpha was not
                        // analysed, the 999 from the else branch wins, so f_vib comes out as 999.
                        // A NaN gammaWH makes Math.Max return NaN.
                        f_vib = Math.Max(f_vib, gammaWH);
                    }
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"f_vib"}, new object[1]{f_vib});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK;
            
        }
        /// <summary>
        /// RuleBase f_r_OK
        /// </summary>
        public bool f_r_OK(bool isOBBEBEX_Offshore, GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double f_r)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]{"isOBBEBEX_Offshore",
                		"shipHM"}, new object[2]{isOBBEBEX_Offshore,
                		shipHM});
            f_r = 0;
            var service = new GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes();
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
            double maxHs = 0;
            double Hs_dim_L =0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = true;
            #region Compute action - Inline action
            try
            {
                // f_r is set to 1 first, so it still holds 1 if a later statement in this block
                // throws. It also stays 1 for any service code not matched below.
                f_r = 1;
                service = shipHM.ApplicableRules.ServiceCode;
                HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
                HSRCommon.C = 0;
                maxHs = shipHM.ApplicableRules.UserDefinedMaxHs;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // HSRCommon is a fresh instance with C = 0, passed here only to obtain Hs_dim_L. If
            // Cw_2024_OK fails, f_r is left at 1 and the rule base returns false.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK = Cw_2024_OK(shipHM, HSRCommon, out Hs_dim_L);
            #region Attribute 'Evaluate' - And
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK)
            {
                if (eventLogging) _TrueLog();
                try
                {
                    // The offshore flag takes precedence over the service code and gives 1.0
                    // whatever restriction is recorded.
                    if (isOBBEBEX_Offshore) 
                        f_r = 1.0;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted)
                    { 
                        // Restricted service scales by the user maximum Hs over Hs_dim_L, capped
                        // at 1. For example, maxHs = 4 and Hs_dim_L = 8 give 0.5, while maxHs = 10
                        // gives 1. A negative maxHs or Hs_dim_L keeps f_r at 1. Hs_dim_L = 0 with
                        // a positive maxHs gives infinity, which is capped to 1. Both at zero give
                        // NaN, and Math.Min passes NaN through.
                        if (maxHs >= 0 && Hs_dim_L >= 0)
                            f_r = Math.Min(1, maxHs / Hs_dim_L);
                    }
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted15)
                        f_r = 1.0;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted12)
                        f_r = 0.9;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted9)
                        f_r = 0.8;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted6)
                        f_r = 0.7;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Restricted3)
                        f_r = 0.6;
                    else if (service == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Unrestricted)
                        f_r = 1.0;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"f_r"}, new object[1]{f_r});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK;
            
        }
        /// <summary>
        /// RuleBase f_L_OK (Correction factor based on L (Envelope acceleration, x))
        /// </summary>
        private bool f_L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, double T_LC, out double f_L)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3]{"shipHM",
                		"z",
                		"T_LC"}, new object[3]{shipHM,
                		z,
                		T_LC});
            f_L = 0;
            double L = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed = true;
            #region Compute action - Inline action
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX = true;
            #region Attribute 'Evaluate' - Sequential expression (And)
            
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX)
            {
                if (eventLogging) _TrueLog();
                try
                {
                     // f_L is continuous at both breakpoints. L = 90 gives 1.3 − 0.3 = 1.0, L =
                     // 120 gives 0.9, and L = 150 gives 0.8. The result flag is set to true just
                     // above, so this rule base always returns true.
                     if (L < 90)
                        f_L = 1;
                    else if (L < 150)
                        f_L = 1.3 - L / 300;
                    else
                        f_L = 0.8;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"f_L"}, new object[1]{f_L});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX;
            
        }
        /// <summary>
        /// RuleBase f_v_OK (Correction factor based on speed (Envelope acceleration, x))
        /// </summary>
        private bool f_v_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, double T_LC, out double f_v)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3]{"shipHM",
                		"z",
                		"T_LC"}, new object[3]{shipHM,
                		z,
                		T_LC});
            f_v = 0;
            double B = 0;
            double L = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed = true;
            #region Compute action - Inline action
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX = true;
            #region Attribute 'Evaluate' - Sequential expression (And)
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX)
            {
                if (eventLogging) _TrueLog();
                try
                {
                    // This B is derived from L alone: 0 below 100, 5 from 150 up, and
                    // InterpolateValue_OK between 0 and 5 for L from 100 to under 150.
                    if (L < 100)
                        B = 0;
                    else if (L < 150)
                        InterpolateValue_OK(100, 150, 0, 5, L, out B);
                    else 
                        B = 5;
                    // Worked example: L = 160 (so B = 5) and z = T_LC = 10 give 0.2 × 5 × (−0.105
                    // + 0.12 × 1.25 / 10) = −0.105 + 0.015 = −0.09. f_v is negative until z
                    // exceeds 1.75 × T_LC, and it is 0 for L below 100. T_LC must be non-zero,
                    // because double division by zero yields infinity or NaN instead of throwing.
                    f_v = 0.2 * B * (-0.105 + 0.12 * (z - 0.875 * T_LC) / T_LC);
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"f_v"}, new object[1]{f_v});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX;
            
        }
        /// <summary>
        /// RuleBase aZenv_pitch_OK (Envelope vertical acceleration in head sea)
        /// </summary>
        public bool aZenv_pitch_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, out double aZenv_pitch)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6]{"shipHM",
                		"HSRCommon",
                		"rlsdef",
                		"HSRDesignLoads",
                		"assessment",
                		"xAE"}, new object[6]{shipHM,
                		HSRCommon,
                		rlsdef,
                		HSRDesignLoads,
                		assessment,
                		xAE});
            aZenv_pitch = 0;
            double a_heave = 0;
            double a_pitchZ = 0;
            double L = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed = true;
            #region Compute action - Inline action
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // && short-circuits. If aHeave_OK fails, aPitchZ_OK is not called, and both a_pitchZ
            // and aZenv_pitch stay 0.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea = aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out a_heave) 
                && aPitchZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, out a_pitchZ);
            #region Attribute 'Evaluate' - And
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea)
            {
                if (eventLogging) _TrueLog();
                try
                {
                    // The pitch term is scaled by 0.95 + e^(−L/15). That factor is about 1.318 at
                    // L = 15 and about 0.951 at L = 100. Example with large L: a_heave = 3 and
                    // a_pitchZ = 4 give √(9 + 3.8²) = √23.44 ≈ 4.84.
                    aZenv_pitch = Math.Sqrt(Math.Pow(a_heave, 2) + Math.Pow((0.95 + Math.Pow(Math.E, (-L/15))) * a_pitchZ, 2));
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"aZenv_pitch"}, new object[1]{aZenv_pitch});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea;
            
        }
        /// <summary>
        /// RuleBase aZenv_roll_OK (Envelope vertical acceleration in beam sea)
        /// </summary>
        public bool aZenv_roll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double y, out double aZenv_roll)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6]{"shipHM",
                		"HSRCommon",
                		"rlsdef",
                		"HSRDesignLoads",
                		"assessment",
                		"y"}, new object[6]{shipHM,
                		HSRCommon,
                		rlsdef,
                		HSRDesignLoads,
                		assessment,
                		y});
            aZenv_roll = 0;
            double a_heave = 0;
            double a_rollZ = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed = true;
            #region Compute action - Inline action
            try
            {
                double L = shipHM.MainDimensions.L;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // If aHeave_OK fails, aRollZ_OK is not called and aZenv_roll stays 0.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea = aHeave_OK(shipHM, 
                    HSRCommon, rlsdef, HSRDesignLoads, assessment, out a_heave)
                && aRollZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out a_rollZ);
            #region Attribute 'Evaluate' - And
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea)
            {
                if (eventLogging) _TrueLog();
                try
                {
                    // The roll term is weighted by 1.2. For example, a_heave = 3 and a_rollZ = 2.5
                    // give √(9 + 9) ≈ 4.24.
                    aZenv_roll = Math.Sqrt(Math.Pow(a_heave, 2) + Math.Pow(1.2 * a_rollZ, 2));
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"aZenv_roll"}, new object[1]{aZenv_roll});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea;
        }
        
        /// <summary>
        /// RuleBase aX_U_OK (Envelope longitudinal acceleration for deck cargo units and heavy equipment)
        /// </summary>
        public bool aX_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, double z, double T_LC, out double aX_U)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[9]{"shipHM",
                		"HSRCommon",
                		"rlsdef",
                		"HSRDesignLoads",
                		"assessment",
                		"xAE",
                		"y",
                		"z",
                		"T_LC"}, new object[9]{shipHM,
                		HSRCommon,
                		rlsdef,
                		HSRDesignLoads,
                		assessment,
                		xAE,
                		y,
                		z,
                		T_LC});
            aX_U = 0;
            double aX_env = 0;
            double a_Z = 0;
            // A new enum value holds its default member until LC_enum_OK assigns it.
            var LoadCaseType = new GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum();
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
            #region Compute action - Inline action
            try
            {
                aX_U = 0.0;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // All three lookups must succeed, in this order, and the first failure leaves aX_U at
            // 0. a_Z affects only whether the condition succeeds, not the output value.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment = aXenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                    z, T_LC, out aX_env)
                && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out a_Z)
                && LC_enum_OK(rlsdef, out LoadCaseType);
            #region Attribute 'Evaluate' - Sequential expression (And)
            
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _TrueLog();
                try
                {
                     // LC_F/F1 and LC_A/A1 take the full longitudinal envelope. The two listed
                     // oblique groups take 60 %, so aX_env = 2.0 gives 1.2. Any other load case,
                     // including the beam-sea cases, leaves aX_U at 0.
                     if (LoadCaseType == CSRHLoadCaseEnum.LC_F || LoadCaseType == CSRHLoadCaseEnum.LC_F1)
                        aX_U = aX_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_A || LoadCaseType == CSRHLoadCaseEnum.LC_A1)
                        aX_U = aX_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II1 
                        || LoadCaseType == CSRHLoadCaseEnum.LC_III1
                        || LoadCaseType == CSRHLoadCaseEnum.LC_V2 
                        || LoadCaseType == CSRHLoadCaseEnum.LC_VII2)
                        aX_U = 0.6 * aX_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_IV1
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VI1 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VIII2)
                        aX_U = 0.6 * aX_env;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"aX_U"}, new object[1]{aX_U});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment;
            
        }
        /// <summary>
        /// RuleBase aY_U_OK (Envelope tRansverse acceleration for deck cargo units and heavy equipment)
        /// </summary>
        public bool aY_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, double z, out double aY_U)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[8]{"shipHM",
                		"HSRCommon",
                		"rlsdef",
                		"HSRDesignLoads",
                		"assessment",
                		"xAE",
                		"y",
                		"z"}, new object[8]{shipHM,
                		HSRCommon,
                		rlsdef,
                		HSRDesignLoads,
                		assessment,
                		xAE,
                		y,
                		z});
            aY_U = 0;
            double aY_env = 0;
            double a_Z = 0;
            var LoadCaseType = new GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum();
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
            #region Compute action - Inline action
            try
            {
                aY_U = 0.0;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // The first failing lookup skips the rest and leaves aY_U at 0. a_Z affects only
            // whether the condition succeeds.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment = aYenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                    z, out aY_env)
                && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out a_Z)
                && LC_enum_OK(rlsdef, out LoadCaseType);
            #region Attribute 'Evaluate' - Sequential expression (And)
            
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _TrueLog();
                try
                {
                     // The beam-sea cases LC_VII to LC_XIV take the full transverse envelope, and
                     // the same oblique groups take 60 %. Every other load case, including LC_F
                     // and LC_A, leaves aY_U at 0.
                     if (LoadCaseType == CSRHLoadCaseEnum.LC_VII || LoadCaseType == CSRHLoadCaseEnum.LC_IX
                          || LoadCaseType == CSRHLoadCaseEnum.LC_XI || LoadCaseType == CSRHLoadCaseEnum.LC_XIII)
                        aY_U = aY_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_VIII || LoadCaseType == CSRHLoadCaseEnum.LC_X 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_XII || LoadCaseType == CSRHLoadCaseEnum.LC_XIV)
                        aY_U = aY_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II1 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_III1
                          || LoadCaseType == CSRHLoadCaseEnum.LC_V2 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VII2)
                        aY_U = 0.6 * aY_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_IV1 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VI1
                            || LoadCaseType == CSRHLoadCaseEnum.LC_VIII2)
                        aY_U = 0.6 * aY_env;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"aY_U"}, new object[1]{aY_U});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment;
            
        }
        /// <summary>
        /// RuleBase aZ_U_OK (Envelope vertical acceleration for deck cargo units and heavy equipment)
        /// </summary>
        public bool aZ_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, out double aZ_U)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7]{"shipHM",
                		"HSRCommon",
                		"rlsdef",
                		"HSRDesignLoads",
                		"assessment",
                		"xAE",
                		"y"}, new object[7]{shipHM,
                		HSRCommon,
                		rlsdef,
                		HSRDesignLoads,
                		assessment,
                		xAE,
                		y});
            aZ_U = 0;
            double aZ_env = 0;
            double aZ_pitch = 0;
            double aZ_roll = 0;
            double a_Z = 0;
            var LoadCaseType = new GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum();
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
            #region Compute action - Inline action
            try
            {
                aZ_U = 0;
            }
            catch (Exception _ex1)
            {
                _PreActionExceptionLog(_ex1);
            }
            #endregion
            // The five dependencies are evaluated left to right and all must pass; the first
            // failure skips the rest and leaves aZ_U at 0. aHeave_OK runs inside both
            // aZenv_pitch_OK and aZenv_roll_OK.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment = aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, 
                    xAE, y, out aZ_env)
                && aZenv_pitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, out aZ_pitch)
                && aZenv_roll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out aZ_roll)
                && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out a_Z)
                && LC_enum_OK(rlsdef, out LoadCaseType);
            #region Attribute 'Evaluate' - Sequential expression (And)
            
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _TrueLog();
                try
                {
                     // Signs follow the load case. LC_F/F1 take +aZ_pitch and LC_A/A1 take
                     // −aZ_pitch. LC_VII, IX, XI and XIII take +aZ_roll, while LC_VIII, X, XII and
                     // XIV take −aZ_roll. The first oblique group takes +aZ_env and the second
                     // takes −aZ_env. Unlisted load cases leave aZ_U at 0.
                     if (LoadCaseType == CSRHLoadCaseEnum.LC_F || LoadCaseType == CSRHLoadCaseEnum.LC_F1)
                        aZ_U = aZ_pitch;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_A || LoadCaseType == CSRHLoadCaseEnum.LC_A1)
                        aZ_U = -aZ_pitch;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_VII || LoadCaseType == CSRHLoadCaseEnum.LC_IX
                          || LoadCaseType == CSRHLoadCaseEnum.LC_XI || LoadCaseType == CSRHLoadCaseEnum.LC_XIII)
                        aZ_U = aZ_roll;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_VIII || LoadCaseType == CSRHLoadCaseEnum.LC_X 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_XII || LoadCaseType == CSRHLoadCaseEnum.LC_XIV)
                        aZ_U = -aZ_roll;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II1 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_III1
                          || LoadCaseType == CSRHLoadCaseEnum.LC_V2
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VII2)
                        aZ_U = aZ_env;
                    else if (LoadCaseType == CSRHLoadCaseEnum.LC_II 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_IV1
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VI1 
                          || LoadCaseType == CSRHLoadCaseEnum.LC_VIII2)
                        aZ_U = -aZ_env;
                }
                catch (Exception _ex1)
                {
                    _TrueActionExceptionLog(_ex1);
                }
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[1]{"aZ_U"}, new object[1]{aZ_U});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment;
            
        }
        /// <summary>
        /// RuleBase LoadCombinationFactors_OK
        /// </summary>
        public bool LoadCombinationFactors_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
        {
            bool ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK = false;
            if (rts != null && rts.ExhaustiveEvaluation) {}
            bool eventLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Simulation;
            if (eventLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6]{"LC",
                		"flp",
                		"flp_OST",
                		"flp_OSA",
                		"fT",
                		"L1"}, new object[6]{LC,
                		flp,
                		flp_OST,
                		flp_OSA,
                		fT,
                		L1});
            // Each out parameter is assigned before any other step, as C# requires on every return
            // path. LCF_Jul2018_OK then overwrites all thirteen.
            CWV = 0;
            CQW = 0;
            CWH = 0;
            CWT = 0;
            CXS = 0;
            CXP = 0;
            CXG = 0;
            CYS = 0;
            CYR = 0;
            CYG = 0;
            CZH = 0;
            CZR = 0;
            CZP = 0;
            
            HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = true;
            // All thirteen factors come straight from LCF_Jul2018_OK. This rule base adds only
            // tracing, and it returns that call's result.
            ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK = LCF_Jul2018_OK(LC, flp, flp_OST, flp_OSA, fT, L1, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
            #region Attribute 'Evaluate' - CalloutISE
            if (ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK)
            {
                if (eventLogging) _TrueLog();
            }
            else if (!ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK)
            {
                if (eventLogging) _FalseLog();
                ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK = false;
            }
            #endregion
            if (eventLogging) rts.ExitPredicate(new string[13]{"CWV",
                "CQW",
                "CWH",
                "CWT",
                "CXS",
                "CXP",
                "CXG",
                "CYS",
                "CYR",
                "CYG",
                "CZH",
                "CZR",
                "CZP"}, new object[13]{CWV,
                CQW,
                CWH,
                CWT,
                CXS,
                CXP,
                CXG,
                CYS,
                CYR,
                CYG,
                CZH,
                CZR,
                CZP});
            return ruleBaseResult_HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK;
            
        }
        #endregion	
    }
}
