using System;

using Wrapper = RuleInterfaces.MELVENIX_RV5;
using Wrapper_RV5 = RuleInterfaces.MELVENIX_RV5;

using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;


namespace Scripting {
    /// <summary>
    /// Rule predicates for motions and accelerations. Each returns true only when all its inputs
    /// could be obtained, and hands its value back through an out parameter. On failure that value
    /// stays at 0.
    /// </summary>
    public partial class AllRuleBases {
        #pragma warning disable 649, 162, 219, 109, 105, 169, 168
        /// <summary>
        /// Predicate tracing happens only when this is non-null and its ServiceLevel is REFERENCE.
        /// Otherwise the rules run silently.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set to true as soon as its rule is entered, before any input is checked. It
        /// records that the rule was attempted, not that it passed.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed;
#endif
        #pragma warning restore 649, 162, 219, 109, 105, 169, 168
        
        /// <summary>
        /// Roll amplitude. A user-defined roll angle on the current loading condition takes
        /// precedence over the rule formula. aY_OK converts the result with DegreesToRadians_OK, so
        /// the value is in degrees.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool RollAmplitude_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, out double RollAmplitude) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            // Entry is logged with parameter names and values in matching order. The name and
            // value arrays must stay aligned.
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
            RollAmplitude = default(double);
            double RollAmplitudeServiceBasis_gamma_r = default(double);
            double B_f = default(double);
            double fBK_f = default(double);
            double Tr = default(double);
            double Lref = default(double);
            double aidding_fx_shipOperationFactor = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true;
            // The && chain short-circuits. After the first failing input the rest are not
            // evaluated and keep their default 0. BL_0_25 selects the fp variant for roll
            // amplitude; aRoll_OK and aPitch_OK pass their own selectors.
            rule_result = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, Wrapper_RV5.fpEnum.BL_0_25, out RollAmplitudeServiceBasis_gamma_r)
                        && B_OK(shipHM, out B_f)
                        && fBK_OK(shipHM, out fBK_f)
                        && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)
                        && Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref)
                        && fx_shipOperationFactor_OK(shipHM, Lref, assessment, out aidding_fx_shipOperationFactor);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // The ship-operation factor is added to 1 and multiplies gamma_r, so fx = 0
                    // leaves gamma_r unchanged. Example: gamma_r 0.9 and fx 0.1 give 0.99. This
                    // happens before the user-value branch, so the offshore scaling below already
                    // includes fx.
                    RollAmplitudeServiceBasis_gamma_r *= aidding_fx_shipOperationFactor + 1;
                    // Fetch user defined roll angle if available
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserRollAngle > -1000)
                    {
                        RollAmplitude = shipHM.Loads.CurrentLoadingCondition.UserRollAngle;
                        // need to apply RollAmplitudeServiceBasis_gamma_r to user defined roll motion when relevant
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02 || rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02b))
                        {
                            RollAmplitude = RollAmplitude * RollAmplitudeServiceBasis_gamma_r;
                        }
                    }
                    else
                    {
                        // Example: Tr 12, gamma_r 1, fBK 1.2 and B 32 give 3050 * 0.7778 * 1.2 /
                        // 83 ≈ 34.3. Tr at or above 54 makes the result zero or negative.
                        RollAmplitude = 3050    * (1 - Tr/54)
                                        * RollAmplitudeServiceBasis_gamma_r * fBK_f
                                        / (B_f + 51);
                    }
                }
                catch (Exception e)
                {
                    // An exception here is only logged. rule_result stays true, and the output
                    // keeps whatever was last assigned to it.
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            // The output is reported on exit whether the rule passed or failed. On failure it is
            // 0.
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"RollAmplitude"}, new object[]{RollAmplitude});
            return rule_result;
        }
#endif

        /// <summary>
        /// Longitudinal reference acceleration at height z. It combines a gravity component from
        /// the pitch angle, surge, and pitch acting about the rotation centre height R.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aX_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double z, out double aX) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z});
            aX = default(double);
            double CXG_f = default(double);
            double CXS_f = default(double);
            double CXP_f = default(double);
            double aidding_g = default(double);
            double PitchAmplitude = default(double);
            double theta = default(double);
            double aSurge_f = default(double);
            double aPitch_f = default(double);
            double R_f = default(double);
            double aFactor_fBeta = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true;
            // All ten inputs must succeed. The pitch amplitude must come before its radian
            // conversion, because theta depends on it.
            rule_result = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG_f)
                        && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS_f)
			            && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP_f)
                        && g_OK(HSRCommon, out aidding_g)
			            && aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurge_f)
			            && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch_f)
                        && R_OK(shipHM, rlsdef, out R_f)
                        && fBeta_OK(shipHM, rlsdef, assessment, out aFactor_fBeta)
                        && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out PitchAmplitude)
                        && DegreesToRadians_OK(HSRCommon, PitchAmplitude, out theta);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // The gravity term is subtracted while surge and pitch are added. Pitch acts
                    // on the lever (z - R), so points above R and below R get opposite signs.
                    // Everything is scaled by fBeta.
                    aX = aFactor_fBeta * (  - CXG_f * aidding_g * Math.Sin(theta)
                                        + CXS_f * aSurge_f
                                        + CXP_f * aPitch_f * (z - R_f));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aX"}, new object[]{aX});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Transverse reference acceleration at height z. It uses roll amplitude, sway and roll
        /// acceleration about R.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aY_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double z, out double aY) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z});
            aY = default(double);
            double CYG_f = default(double);
            double CYS_f = default(double);
            double CYR_f = default(double);
            double aidding_g = default(double);
            double RollAmplitude = default(double);
            double theta = default(double);
            double aSway_f = default(double);
            double aRoll_f = default(double);
            double R_f = default(double);
            double aFactor_fBeta = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true;
            // RollAmplitude_OK and aRoll_OK each evaluate fp, fBK, B, Tr, Lref and fx again. Each
            // call writes its own Executed flags and log entries.
            rule_result = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG_f)
                        && CYS_OK(shipHM, rlsdef, HSRCommon,HSRDesignLoads, assessment, out CYS_f)
			            && CYR_OK(shipHM, rlsdef, HSRCommon,HSRDesignLoads, assessment, out CYR_f)
                        && g_OK(HSRCommon, out aidding_g)
			            && aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway_f)
			            && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll_f)
                        && R_OK(shipHM, rlsdef, out R_f)
                        && fBeta_OK(shipHM, rlsdef, assessment, out aFactor_fBeta)
                        && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude)
                        && DegreesToRadians_OK(HSRCommon, RollAmplitude, out theta);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // The sign pattern is the mirror of aX_OK. The gravity term is added and the
                    // roll term subtracted, with the same (z - R) lever.
                    aY = aFactor_fBeta * (     CYG_f * aidding_g * Math.Sin(theta)
                                        + CYS_f * aSway_f
                                        - CYR_f * aRoll_f * (z - R_f));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aY"}, new object[]{aY});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Vertical reference acceleration at (x, y). No gravity or rotation centre is needed here,
        /// so g_OK and R_OK are not called.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aZ_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double x, double y, out double aZ) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y});
            aZ = default(double);
            double CZH_f = default(double);
            double CZR_f = default(double);
            double CZP_f = default(double);
            double aHeave_f = default(double);
            double aRoll_f = default(double);
            double aPitch_f = default(double);
            double aFactor_fBeta = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true;
            rule_result = CZH_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH_f)
                        && CZR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR_f)
                        && CZP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP_f)
                        && aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave_f)
                        && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll_f)
                        && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch_f)
                        && fBeta_OK(shipHM, rlsdef, assessment, out aFactor_fBeta);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // Roll acts on the transverse offset y. Pitch acts on the distance from 0.523
                    // L. Example: L 200 and x 150 give a lever of 150 - 104.6 = 45.4.
                    aZ = aFactor_fBeta * (  CZH_f * aHeave_f + CZR_f * aRoll_f * y
                                        - CZP_f * aPitch_f * (x - 0.523 * shipHM.MainDimensions.L));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aZ"}, new object[]{aZ});
            return rule_result;
        }
#endif

        /// <summary>
        /// Vertical coordinate of the rotation centre, built from depth D and loading-condition
        /// draught Tlc.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool R_OK(Ship shipHM, Wrapper_RV5.RLOAD_SCENARIO rlsdef, out double R) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
            R = default(double);
            double D_f = default(double);
            double Tlc_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true;
            rule_result = D_OK(shipHM, out D_f)
			            && Tlc_OK(rlsdef, out Tlc_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // Example: D 20 and Tlc 10 give 3.41 + 0.17 * 20 * 1.995 ≈ 10.19. A negative
                    // Tlc makes Math.Pow return NaN. This does not throw, so the catch does not
                    // see it.
                    R = 3.41 + 0.17 * D_f * Math.Pow(Tlc_f, 0.3);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"R"}, new object[]{R});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Longitudinal acceleration from pitch alone. It uses the same (z - R) lever as the pitch
        /// term in aX_OK, without the CXP and fBeta factors.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitchX_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double z, out double aPitchX) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z});
            aPitchX = default(double);
            double aPitch_f = default(double);
            double R_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true;
            rule_result = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch_f)
                        && R_OK(shipHM, rlsdef, out R_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // At z equal to R the result is 0.
                    aPitchX = aPitch_f * (z - R_f);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aPitchX"}, new object[]{aPitchX});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Transverse acceleration from roll alone. It uses the same (z - R) lever as aY_OK,
        /// without the CYR and fBeta factors.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRollY_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double z, out double aRollY) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z});
            aRollY = default(double);
            double aRoll_f = default(double);
            double R_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true;
            rule_result = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll_f)
                        && R_OK(shipHM, rlsdef, out R_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    aRollY = aRoll_f * (z - R_f);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aRollY"}, new object[]{aRollY});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Vertical acceleration from roll alone. It is the roll term of aZ_OK without CZR and
        /// fBeta.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRollZ_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double y, out double aRollZ) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "y"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y});
            aRollZ = default(double);
            double aRoll_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true;
            rule_result = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // Zero on the centreline (y = 0). The sign follows the side of y.
                    aRollZ = aRoll_f * y;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aRollZ"}, new object[]{aRollZ});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Vertical acceleration from pitch alone. Its lever differs from aZ_OK's (x - 0.523 L), so
        /// the two do not agree term for term.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitchZ_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, double x, out double aPitchZ) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x});
            aPitchZ = default(double);
            double aPitch_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true;
            rule_result = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // The lever is zero at x = 0.45 / 1.08 L ≈ 0.417 L. Example: L 200 and x 150
                    // give 162 - 90 = 72.
                    aPitchZ = aPitch_f * (1.08 * x - 0.45 * shipHM.MainDimensions.L);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aPitchZ"}, new object[]{aPitchZ});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// True only when the ship has no bilge keel. It has no output value, so exit is logged
        /// with empty arrays.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        private bool IsNotShipWithBilgeKeel_OK(Ship shipHM) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true;
            rule_result = !shipHM.GeneralShipData.BilgeKeel;
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return rule_result;
        }
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        private bool Ts_OK(Ship shipHM, out double Ts) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            Ts = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true;
            // A positive scantling draught is required. fT_OK divides by this value, so the check
            // keeps that division from being by zero or a negative.
            rule_result = shipHM.MainDimensions.T > 0;
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    Ts = shipHM.MainDimensions.T;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"Ts"}, new object[]{Ts});
            return rule_result;
        }
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool GM_OK(Wrapper_RV5.RLOAD_SCENARIO rlsdef, out double GM) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
            GM = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;
            // Only a positive metacentric height is accepted. Zero or negative GM fails the rule
            // and GM stays 0.
            rule_result = rlsdef.GM > 0;
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    GM = rlsdef.GM;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"GM"}, new object[]{GM});
            return rule_result;
        }
#endif

        /// <summary>
        /// Ratio of loading-condition draught to scantling draught, limited to the range 0.5 to 1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool fT_OK(Ship shipHM, Wrapper_RV5.RLOAD_SCENARIO rlsdef, out double fT) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
            fT = default(double);
            double Tlc_f = default(double);
            double Ts_f = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;
            // Ts_OK comes first and guarantees Ts > 0 before the division.
            rule_result = Ts_OK(shipHM, out Ts_f)
			            && Tlc_OK(rlsdef, out Tlc_f);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // Example with Ts 15: Tlc 6 gives 0.4, which is raised to 0.5. Tlc 18 gives
                    // 1.2, which is cut to 1. Tlc 12 stays at 0.8.
                    fT = Math.Max(Tlc_f / Ts_f, 0.5);
                    fT = Math.Min(fT, 1);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"fT"}, new object[]{fT});
            return rule_result;
        }
#endif

        /// <summary>
        /// Roll acceleration. The order of precedence is the user value, then directly calculated
        /// loads (Basic assessment only), then the rule formula.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRoll_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, out double aRoll) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
            aRoll = default(double);
            double aRollServiceBasis_gamma_r = default(double);
            double fBK_f = default(double);
            double Cwp_LC_f = default(double);
            double Tr = default(double);
            double B_f = default(double);
            double Lref = default(double);
            double aidding_fx_shipOperationFactor = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;
            // BL_11_51 selects the fp variant for roll acceleration. Cwp_LC comes from the loading
            // condition in rlsdef.
            rule_result = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, Wrapper_RV5.fpEnum.BL_11_51, out aRollServiceBasis_gamma_r)
                        && fBK_OK(shipHM, out fBK_f)
                        && B_OK(shipHM, out B_f)
			            && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC_f)
                        && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)
			            && Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref)
                        && fx_shipOperationFactor_OK(shipHM, Lref, assessment, out aidding_fx_shipOperationFactor);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // As in RollAmplitude_OK, fx is folded into gamma_r before any branch. Only
                    // the user-value and formula branches use the result.
                    aRollServiceBasis_gamma_r *= aidding_fx_shipOperationFactor + 1;
                    // Fetch user defined roll acceleration if available
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration > -1000)
                    {
                        aRoll = shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration;
                        // need to apply aRollServiceBasis_gamma_r to user defined acceleration when relevant
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02 || rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02b))
                        {
                            aRoll = aRoll * aRollServiceBasis_gamma_r;
                        }
                    }
                    // Alternatively fetch calculated acceleration
                    else if (shipHM.DirectCalculatedLoads.HasData && assessment == Wrapper.AssessmentType.Basic)
                    {
                        // Directly calculated loads are looked up by dynamic load case number.
                        // They are used without gamma_r or fBK.
                        aRoll = shipHM.DirectCalculatedLoads.aRoll((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // Example: Tr 12, gamma_r 1, fBK 1.2, Cwp 0.8 and B 32 give 126.25 /
                        // (19.73 * 0.748 * 48) ≈ 0.178. Tr or Cwp of 0 makes the double division
                        // yield Infinity rather than throw.
                        aRoll = 136 * (1 - Tr/53)
                                * aRollServiceBasis_gamma_r * fBK_f / (Math.Pow(Tr,1.2) * Math.Pow(Cwp_LC_f,1.3) * (B_f + 16));
                                 
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aRoll"}, new object[]{aRoll});
            return rule_result;
        }
#endif
        
        /// <summary>
        /// Pitch acceleration. It uses the same precedence as aRoll_OK: user value, then directly
        /// calculated loads (Basic only), then the formula.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitch_OK(Ship shipHM, Wrapper.HSRCommonType HSRCommon, Wrapper_RV5.RLOAD_SCENARIO rlsdef, Wrapper.HSRDesignLoadsType HSRDesignLoads, Wrapper.AssessmentType assessment, out double aPitch) {
            bool rule_result = false;
            if (rts != null) {
                bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool IsServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.REFERENCE;
            if (IsServiceLevel) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
            aPitch = default(double);
            double aPitchServiceBasis_gamma_r = default(double);
            double Cw = default(double);
            double B = default(double);
            double Cw_LC_f = default(double);
            double aidding_g = default(double);
            double L = default(double);
            double Cwp_LC_f = default(double);
            double Fr1 = default(double);
            HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = true;
            // Cw is computed before the rule chain because Cw_OK takes it as an input. The results
            // of L_OK and B_OK are not checked here, so Cw uses whatever L and B they assigned.
            // Example: L 200 and B 32 give 132 * 6.25^0.8 ≈ 571.8.
            try
            {
                L_OK(shipHM, out L);
                B_OK(shipHM, out B);
                Cw = 132 * Math.Pow(L/B, 0.8);
            }
            catch(Exception e)
            {
                // A failure here is logged as a pre-action exception. The chain below still runs
                // with the Cw, L and B values reached so far.
                _PreActionExceptionLog(e);
            }
            // BL_4_5 selects the fp variant for pitch. Unlike the roll rules, gamma_r is not
            // multiplied by the ship-operation factor here.
            rule_result = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, Wrapper_RV5.fpEnum.BL_4_5, out aPitchServiceBasis_gamma_r)
			            && Cw_OK(shipHM, Cw, assessment, out Cw_LC_f)
                        && g_OK(HSRCommon, out aidding_g)
                        && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC_f)
			            && Fr1_OK(shipHM, HSRCommon, out Fr1);
            if (rule_result)
            {
                if (IsServiceLevel) _TrueLog();
                try
                {
                    // Fetch user defined pitch acceleration if available
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration > -1000)
                    {
                        aPitch = shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration;
                        // need to apply aPitchServiceBasis_gamma_r to user defined acceleration when relevant
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02 || rlsdef.loadScenario == (int)Wrapper_RV5.loadScenario.ScatLoad02b))
                        {
                            aPitch = aPitch * aPitchServiceBasis_gamma_r;
                        }
                    }
                    // Alternatively fetch calculated acceleration
                    else if (shipHM.DirectCalculatedLoads.HasData && assessment == Wrapper.AssessmentType.Basic)
                    {
                        aPitch = shipHM.DirectCalculatedLoads.aPitch((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // L, B and Cwp enter with negative exponents, so the result falls as they
                        // grow. A zero in any of them gives Infinity, not an exception. L and B
                        // come from the pre-chain step above.
                        aPitch = 182 * aPitchServiceBasis_gamma_r * aidding_g * Cw_LC_f
			                      * Math.Pow(L,-1.4) * Math.Pow(B,-0.6) * Math.Pow(Cwp_LC_f,-1.4)
			                      * Math.Pow(Fr1,0.3);
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (IsServiceLevel) _FalseLog();
                rule_result = false;
            }
            if (IsServiceLevel) rts.ExitPredicate(new string[]{"aPitch"}, new object[]{aPitch});
            return rule_result;
        }
#endif
    }
}
