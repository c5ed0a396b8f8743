using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Stores shared parameters and methods for all rules in this file
    /// </summary>

	public partial class AllRuleBases
	{
		/// <summary>
        /// A variable that can be used to store a runtime service reference.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullLOKUllageFactorLongAccOtherFatigue rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullLOKUllageFactorLongAccCargoFatigue rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullLOKUllageFactorLongAccOther rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullLOKUllageFactorLongAccCargo rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullTOKUllageFactorTransAccOtherFatigue rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullTOKUllageFactorTransAccCargoFatigue rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullTOKUllageFactorTransAccOther rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesFullTOKUllageFactorTransAccCargo rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesPldOKDynamicLiquidPressureOpenSegment rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
#endif
        /// <summary>
        /// Flag to indicate if the HSRCh4Sc6InternalPressuresAndForcesPldOKDynamicLiquidPressure rule base has
        /// already been executed at least once
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
#endif

		#region Generated methods

        /// <summary>
        /// Ullage factor full_l for fatigue when the tank is not a cargo tank and is not a dry bulk
        /// hold, or is flooded. The tank then counts as full, so full_l is 1.0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            // Tracing runs only at the Checkers service level. It does not change the result or
            // any output.
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            // Out parameters must be assigned on every path. They are also reported by
            // ExitPredicate when the rule does not apply, so they start at zero.
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            

          // The flag is set before the condition is tested, so it marks that the rule was
          // evaluated, not that it applied.
          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = true;
           try
           {
            phi = 0.000;
           } 
           catch (Exception exception)
           {
             // A failure while setting the start values is logged and evaluation goes on. The
             // condition below then sees whatever values were set before the failure.
             _PreActionExceptionLog(exception);
           }
           // Because && binds tighter than ||, this reads as (Fatigue && not cargo tank && (not
           // bulk hold || flooded)) || isPartiallyFilled. A partially filled tank therefore
           // returns true and gets full_l = 1.0 for any assessment type, StrengthULS_ALS included.
           result =
        (assessment == AssessmentType.Fatigue)
        && (IsNotCargoTank_OK(compartment.Type, compLoad.LoadType)
        && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef)))
        || isPartiallyFilled
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    full_l = 1.000;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"l_fs", "phi", "full_l" }, l_fs, phi, full_l);
            }
            return result;
        }
#endif

        /// <summary>
        /// Ullage factor full_l for fatigue on a cargo tank or bulk cargo hold that is neither
        /// flooded nor partially filled. It uses the pitch amplitude, the tank top length and the
        /// height difference between z0 and z_fs, clamped to the range 0 to 1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            double z_fs = 0.0;


          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = true;
           try
           {
            // l_fs is taken before the condition is tested, so it is reported through
            // ExitPredicate even when this rule does not apply.
            l_fs = compartment.TankTopLength;
            phi = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Terms short-circuit from left to right. z_fs is set only when z_OK is reached. phi is
           // overwritten by PitchAmplitude_OK only when every earlier term is true, and otherwise
           // stays 0.
           result =
        (assessment == AssessmentType.Fatigue)
        && !IsFloodedCondition_OK(rlsdef)
        && !isPartiallyFilled
        && (IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        || IsBulkCargoHold_OK(compartment.Type))
        && z_OK(zl, out z_fs)
        && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out phi)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    // 180/(phi*PI) turns the pitch angle phi from degrees to radians and inverts
                    // it. Example: |z0-z_fs| = 0.5, l_fs = 40, phi = 4 gives 0.0125 * 14.324 =
                    // 0.179, so full_l = 0.679. With |z0-z_fs| = 2, l_fs = 20, phi = 5 it gives
                    // 0.5 + 1.146 = 1.646, which the next lines cut to 1.0.
                    full_l = 0.5000 + Math.Abs(z0-z_fs)/l_fs * 180.000/(phi*Math.PI);
                    // Double division does not throw, so phi or l_fs equal to zero gives infinity,
                    // which the clamp turns into 1.0. If the height difference is also zero the
                    // result is NaN. Math.Max and Math.Min return NaN when either argument is NaN,
                    // so the clamp does not bound it.
                    full_l = Math.Max(0.0, full_l);
                    full_l = Math.Min(full_l, 1.0);
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"l_fs", "phi", "full_l" }, l_fs, phi, full_l);
            }
            return result;
        }
#endif

        /// <summary>
        /// Ullage factor full_l for strength assessment. Any tank that is not a cargo tank, or is
        /// flooded or partially filled, counts as full.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = true;
           try
           {
            phi = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Within StrengthULS_ALS this is the exact complement of full_l_OK_Sub4. For one input
           // exactly one of the two returns true.
           result =
        (assessment == AssessmentType.StrengthULS_ALS)
        && (!IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        || IsFloodedCondition_OK(rlsdef)
        || isPartiallyFilled)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    full_l = 1.000;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"l_fs", "phi", "full_l" }, l_fs, phi, full_l);
            }
            return result;
        }
#endif

        /// <summary>
        /// Ullage factor full_l for strength assessment on a full cargo tank that is not flooded,
        /// using a constant factor.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = true;
           try
           {
            phi = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Within StrengthULS_ALS this is the exact complement of full_l_OK_Sub3. It covers only
           // a cargo tank that is neither partially filled nor flooded.
           result =
        (assessment == AssessmentType.StrengthULS_ALS)
        && IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        && !isPartiallyFilled
        && !IsFloodedCondition_OK(rlsdef)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    // A fixed factor that does not depend on pitch angle, tank length or height.
                    // phi stays 0.
                    full_l = 0.620;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"l_fs", "phi", "full_l" }, l_fs, phi, full_l);
            }
            return result;
        }
#endif

        /// <summary>
        /// Transverse counterpart of full_l_OK_Sub1. It sets full_t to 1.0 under the same
        /// conditions.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_t_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = true;
           try
           {
            theta = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Because && binds tighter than ||, this reads as (Fatigue && not cargo tank && (not
           // bulk hold || flooded)) || isPartiallyFilled. A partially filled tank therefore
           // returns true and gets full_t = 1.0 for any assessment type, StrengthULS_ALS included.
           result =
        (assessment == AssessmentType.Fatigue)
        && (IsNotCargoTank_OK(compartment.Type, compLoad.LoadType)
        && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef)))
        || isPartiallyFilled
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    full_t = 1.000;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"b_top", "theta", "full_t" }, b_top, theta, full_t);
            }
            return result;
        }
#endif

        /// <summary>
        /// Transverse counterpart of full_l_OK_Sub2. It uses the roll amplitude and a breadth that
        /// depends on whether the space is a cargo tank or a bulk hold.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            double z_fs = 0.0;


          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = true;
           try
           {
            theta = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // RollAmplitude_OK runs before z_OK here, the reverse of the longitudinal rule. theta
           // is set only when the terms before it are true.
           result =
        (assessment == AssessmentType.Fatigue)
        && !IsFloodedCondition_OK(rlsdef)
        && !isPartiallyFilled
        && (IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        || IsBulkCargoHold_OK(compartment.Type))
        && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta)
        && z_OK(zl, out z_fs)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    // A cargo tank uses its tank top breadth. A bulk cargo hold, the only other
                    // case that can reach here, uses the hatch breadth.
                    if (IsCargoTank_OK(compartment.Type, compLoad.LoadType))
                    {
                        b_top = compartment.TankTopBreadth;
                    }
                    else
                    {
                        b_top = compartment.BreadthOfHatch;
                    }
                    // Same form as the longitudinal factor, using the roll angle theta in degrees
                    // and b_top. Example: |z0-z_fs| = 1, b_top = 20, theta = 10 gives 0.05 * 5.730
                    // = 0.286, so full_t = 0.786. A zero theta or b_top gives infinity, which
                    // clamps to 1.0. A NaN result passes through Math.Max and Math.Min unchanged.
                    full_t = 0.5000 + Math.Abs(z0-z_fs)/b_top * 180.000/(theta*Math.PI);
                    full_t = Math.Max(0.0, full_t);
                    full_t = Math.Min(full_t, 1.0);
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"b_top", "theta", "full_t" }, b_top, theta, full_t);
            }
            return result;
        }
#endif

        /// <summary>
        /// Transverse counterpart of full_l_OK_Sub3.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = true;
           try
           {
            theta = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Within StrengthULS_ALS this is the exact complement of full_t_OK_Sub4. For one input
           // exactly one of the two returns true.
           result =
        (assessment == AssessmentType.StrengthULS_ALS)
        && (!IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        || IsFloodedCondition_OK(rlsdef)
        || isPartiallyFilled)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    full_t = 1.000;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"b_top", "theta", "full_t" }, b_top, theta, full_t);
            }
            return result;
        }
#endif

        /// <summary>
        /// Transverse counterpart of full_l_OK_Sub4, with its own constant.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled" }, shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled);
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = true;
           try
           {
            theta = 0.000;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // Within StrengthULS_ALS this is the exact complement of full_t_OK_Sub3.
           result =
        (assessment == AssessmentType.StrengthULS_ALS)
        && IsCargoTank_OK(compartment.Type, compLoad.LoadType)
        && !isPartiallyFilled
        && !IsFloodedCondition_OK(rlsdef)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    // A fixed factor that does not depend on roll angle, breadth or height. theta
                    // and b_top stay 0.
                    full_t = 0.670;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"b_top", "theta", "full_t" }, b_top, theta, full_t);
            }
            return result;
        }
#endif

        /// <summary>
        /// Dynamic liquid pressure at a point in an open segment, which is always zero. Nothing is
        /// stored in pressureData.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool Pld_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank);
            }
            Pld = 0.0;
            

          HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = true;
           // A liquid load in a segment that is not watertight gives no dynamic pressure, so Pld
           // is 0. Any other case is left to the other Pld rules.
           result =
        IsLiquidLoad_OK(compLoad.LoadType)
        && IsSegmentOpen_OK(isWatertight)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    Pld = 0.000;
                } 
                catch (Exception exception)
                {
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"Pld" }, Pld);
            }
            return result;
        }
#endif

        /// <summary>
        /// Dynamic liquid pressure at a point. On success it stores the accelerations, reference
        /// point, ullage factors and tank geometry in the pressureData slot chosen by isCurrentTank
        /// and k.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool Pld_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool result = false;
            if (rts != null)
            {
                bool runAllCheckers = rts.ExhaustiveEvaluation;
            }
            bool checkersEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Checkers);
            if (checkersEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank);
            }
            Pld = 0.0;
            double a_x = 0.0;
            double a_y = 0.0;
            double a_z = 0.0;
            double x0 = 0.0;
            double y0 = 0.0;
            double z0 = 0.0;
            double x_f = 0.0;
            double y_f = 0.0;
            double z_f = 0.0;
            double f_ull_l = 0.0;
            double f_ull_t = 0.0;
            double rho_l = 0.0;
            double phi = 0.0;
            double l_fs = 0.0;
            double theta = 0.0;
            double b_top = 0.0;
            bool isHeavyLiquid = false;


          HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = true;
           try
           {
            // Always false in this rule. Pld_Param_OK is therefore always asked for the ordinary
            // liquid case here.
            isHeavyLiquid = false;
           } 
           catch (Exception exception)
           {
             _PreActionExceptionLog(exception);
           }
           // The order matters. aX and aY use z_f, and aZ uses x_f and y_f, so the centre of
           // gravity terms must come first. ReferencePoint_OK needs all three accelerations, and
           // Pld_Param_OK needs every value before it. Short-circuiting leaves any later out value
           // at its zero start value once an earlier term fails. yCg and zCg are scaled by 1000
           // before use, while xCg is passed as it is.
           result =
        xG_OK(shipHM, compartment.xCg, out x_f)
        && yG_OK(compartment.yCg*1000.000, out y_f)
        && zG_OK(compLoad, innerBottomHeightAtCL, compartment.zCg*1000.000, out z_f)
        && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z_f, out a_x)
        && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z_f, out a_y)
        && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x_f, y_f, out a_z)
        && ReferencePoint_OK(compartment, a_x, a_y, a_z, out x0, out y0, out z0)
        && Pld_Param_OK(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, a_x, a_y, a_z, x0, y0, z0, x_f, y_f, isWatertight, rlsdef, HSRDesignLoads, assessment, isCurrentTank, isHeavyLiquid, out Pld, out rho_l, out f_ull_l, out f_ull_t, out l_fs, out b_top, out phi, out theta)
         ;
            if (result) 
            {
                if (checkersEnabled)
                {
                    _TrueLog();                
                }
                try{
                    // isCurrentTank and k pick one of four slot sets in pressureData. Any k other
                    // than 1 or 2 stores nothing, yet the method still returns true and passes
                    // back Pld.
                    if (isCurrentTank && k == 1)
                    {
                        pressureData.a_x_curr_1 = a_x;
                        pressureData.a_y_curr_1 = a_y;
                        pressureData.a_z_curr_1 = a_z;
                        pressureData.f_ull_l_curr_1 = f_ull_l;
                        pressureData.f_ull_t_curr_1 = f_ull_t;
                        pressureData.x0_curr_1 = x0;
                        pressureData.y0_curr_1 = y0;
                        pressureData.z0_curr_1 = z0;
                        // fbeta is fixed at 1.0 for every slot this rule fills.
                        pressureData.fbeta_curr_1 = 1.000;
                        pressureData.rho_l_curr_1 = rho_l;
                        pressureData.l_fs_curr_1 = l_fs;
                        pressureData.b_top_curr_1 = b_top;
                        pressureData.phi_curr_1 = phi;
                        pressureData.theta_curr_1 = theta;
                    }
                    else if (isCurrentTank && k == 2)
                    {
                        pressureData.a_x_curr_2 = a_x;
                        pressureData.a_y_curr_2 = a_y;
                        pressureData.a_z_curr_2 = a_z;
                        pressureData.f_ull_l_curr_2 = f_ull_l;
                        pressureData.f_ull_t_curr_2 = f_ull_t;
                        pressureData.x0_curr_2 = x0;
                        pressureData.y0_curr_2 = y0;
                        pressureData.z0_curr_2 = z0;
                        pressureData.fbeta_curr_2 = 1.000;
                        pressureData.rho_l_curr_2 = rho_l;
                        pressureData.l_fs_curr_2 = l_fs;
                        pressureData.b_top_curr_2 = b_top;
                        pressureData.phi_curr_2 = phi;
                        pressureData.theta_curr_2 = theta;
                    }
                    else if (!isCurrentTank && k == 1)
                    {
                        pressureData.a_x_adj_1 = a_x;
                        pressureData.a_y_adj_1 = a_y;
                        pressureData.a_z_adj_1 = a_z;
                        pressureData.f_ull_l_adj_1 = f_ull_l;
                        pressureData.f_ull_t_adj_1 = f_ull_t;
                        pressureData.x0_adj_1 = x0;
                        pressureData.y0_adj_1 = y0;
                        pressureData.z0_adj_1 = z0;
                        pressureData.fbeta_adj_1 = 1.000;
                        pressureData.rho_l_adj_1 = rho_l;
                        pressureData.l_fs_adj_1 = l_fs;
                        pressureData.b_top_adj_1 = b_top;
                        pressureData.phi_adj_1 = phi;
                        pressureData.theta_adj_1 = theta;
                    }
                    else if (!isCurrentTank && k == 2)
                    {
                        pressureData.a_x_adj_2 = a_x;
                        pressureData.a_y_adj_2 = a_y;
                        pressureData.a_z_adj_2 = a_z;
                        pressureData.f_ull_l_adj_2 = f_ull_l;
                        pressureData.f_ull_t_adj_2 = f_ull_t;
                        pressureData.x0_adj_2 = x0;
                        pressureData.y0_adj_2 = y0;
                        pressureData.z0_adj_2 = z0;
                        pressureData.fbeta_adj_2 = 1.000;
                        pressureData.rho_l_adj_2 = rho_l;
                        pressureData.l_fs_adj_2 = l_fs;
                        pressureData.b_top_adj_2 = b_top;
                        pressureData.phi_adj_2 = phi;
                        pressureData.theta_adj_2 = theta;
                    }
                } 
                catch (Exception exception)
                {
                  // An exception here is logged and swallowed, and the result stays true. Slots
                  // written before the exception keep their new values, and the rest keep their
                  // earlier ones.
                  _TrueActionExceptionLog(exception);
                }
            } 
            else if (!result)
            {
                if (checkersEnabled)
                {
                    _FalseLog();                
                }
                result = false;
            }
            if (checkersEnabled)
            {
                rts.ExitPredicate(new string[]{"Pld" }, Pld);
            }
            return result;
        }
#endif

		#endregion  // Generated methods

	}
}
