namespace Scripting
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Reflection;

    using GALDALOR.Shared.CrossTypeCollections;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.BRIX.Rules.Runtime;
    using RuleInterfaces.MELVENIX_RV5;
    
    /// <summary>
    /// Contains the methods that corresponds to rules in RBA RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.rbaxml.
    /// </summary>
    public partial class AllRuleBases
    {
        #region Predicate Methods
        
        /// <summary>
        /// Predicate: fp_OK
        /// Extracted from rules at: 
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub1@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub2@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub3@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub4@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub5@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub6@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub7@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub8@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub9@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub10@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub11@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub12@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub13@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub14@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub15@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub16@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fp_OK_Sub17@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool fp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out System.Double fp)
        {
            bool retVal = false;
            fp = 0.0;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            // Sub-rules are tried in order and the first one returning true wins; the later ones
            // run only while no earlier one has matched, unless exhaustive evaluation is on.
            retVal = fp_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp);
            
            // With exhaustive evaluation every sub-rule runs, and each one overwrites fp through
            // its out parameter, so the value returned is the one from the last sub-rule
            // evaluated, not the first one that matched.
            if ((!retVal || exhaustiveEvaluation))
            {
                // The "|| retVal" keeps a true result from an earlier sub-rule, so a later failing
                // sub-rule cannot turn the overall answer back to false.
                retVal = (fp_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub13(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub14(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub15(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub16(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fp_OK_Sub17(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || retVal);
            }
            
            // True if at least one sub-rule matched; when none matched, fp holds whatever the last
            // sub-rule wrote to it.
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: aSway_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.aSway_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aSway_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double aSway)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            aSway = 0.0;
            double Cx = 0.0;
            double L = 0.0;
            double B = 0.0;
            double Cwt = 0.0;
            double gt = 0.0;
            double fp = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;
            try
            {
                // These calls sit inside the pre-action try block so a failure only gets logged.
                // Their return values are ignored here, and if one throws, Cx stays at 0.0 and is
                // still passed on to Cw_OK below.
                L_OK(shipHM, out L);
                B_OK(shipHM, out B);
                // Cx grows with the length-to-breadth ratio. For example, L/B = 4 gives 4^0.65 ≈
                // 2.46, so Cx ≈ 132 * 2.46 ≈ 325.
                Cx = 132.0 * Math.Pow((L / B), 0.65);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Short-circuit order: Cw_OK and g_OK run only when fp_OK succeeds, and the fymps
            // variant of fp is requested here.
            retVal = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fymps, out fp) && (Cw_OK(shipHM, Cx, assessment, out Cwt) && g_OK(HSRCommon, out gt));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // A user value greater than -1000 overrides the rule formula, so -1000 or
                    // below acts as "not set".
                    if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration > -1000.0))
                    {
                        // NOTE: Use actual value from current loading condition
                        aSway = shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration;
                        // For these two load scenarios under the offshore rules, the user value is
                        // scaled by fp. In every other case it is used as given.
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16)))
                        {
                            aSway = aSway * fp;
                        }
                    }
                    else if (shipHM.DirectCalculatedLoads.HasData && (assessment == AssessmentType.atProduction))
                    {
                        aSway = shipHM.DirectCalculatedLoads.aSway((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // This is the rule formula. Tlc must be positive, because a zero draught
                        // gives 0^-0.15 = infinity. B and L must be positive for the same reason.
                        aSway = 11.1 * fp * gt * Cwt * Math.Pow(L, -0.35) * Math.Pow(B, -0.5) * Math.Pow(rlsdef.Tlc, -0.15);
                    }
                }
                catch (Exception ex)
                {
                    // An exception here is only logged. retVal stays true, and aSway keeps
                    // whatever value it had when the throw happened, possibly 0.0.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                // This check is always true inside the else branch; it only repeats the false-path
                // logging.
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "aSway" }, new object[] { aSway });
            
            return retVal;
        }
#endif

        /// <summary>
        /// Predicate: aSurge_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.aSurge_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aSurge_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double aSurge)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            aSurge = 0.0;
            double Cwp = 0.0;
            double Cx = 0.0;
            double Cwt = 0.0;
            double gt = 0.0;
            double L = 0.0;
            double Cb = 0.0;
            double fp = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;
            try
            {
                // If this throws, Cwp stays at 0.0, and Math.Pow(0, -0.9) then yields infinity for
                // Cx, which flows into Cw_OK.
                Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                // Cx falls as the waterplane coefficient rises. For example, Cwp = 0.8 gives
                // 0.8^-0.9 ≈ 1.22, so Cx ≈ 248.
                Cx = 203.0 * Math.Pow(Cwp, -0.9);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The chain short-circuits left to right, so fp_OK (fypd variant) is reached only when
            // L, Cb, Cw and g all succeed.
            retVal = L_OK(shipHM, out L) && (Cb_LC_OK(shipHM, rlsdef, out Cb) && (Cw_OK(shipHM, Cx, assessment, out Cwt) && (g_OK(HSRCommon, out gt) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fypd, out fp))));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // -1000 or below means no user value, and the rule formula is used instead.
                    if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration > -1000.0))
                    {
                        // NOTE: Use actual value from current loading condition
                        aSurge = shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration;
                        // The user value is scaled by fp only for offshore rules in load scenarios
                        // 3 and 16, just as for sway.
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16)))
                        {
                            aSurge = aSurge * fp;
                        }
                    }
                    else if (shipHM.DirectCalculatedLoads.HasData && (assessment == AssessmentType.atProduction))
                    {
                        aSurge = shipHM.DirectCalculatedLoads.aSurge((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // Cb and Tlc appear with negative exponents, so either one being zero
                        // makes the result infinite.
                        aSurge = 12.1 * fp * gt * Cwt * Math.Pow(L, -0.85) * Math.Pow(rlsdef.Tlc, -0.15) * Math.Pow(Cb, -0.6);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "aSurge" }, new object[] { aSurge });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: Tp_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.Tp_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool Tp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out System.Double Tp)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef" }, new object[] { shipHM, HSRCommon, rlsdef });
            Tp = 0.0;
            double Lambda = 0.0;
            double fi = 0.0;
            double g = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;
            // All three inputs must succeed before the period is computed.
            retVal = (pi_OK(HSRCommon, out fi) && (g_OK(HSRCommon, out g) && PitchLambda_OK(shipHM, rlsdef, out Lambda)));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // This is the deep-water wave period for wavelength Lambda: T = sqrt(2πλ/g),
                    // assuming fi is π. For example, Lambda = 60 m and g = 9.81 give Tp ≈
                    // sqrt(38.4) ≈ 6.2 s. A negative Lambda produces NaN rather than an exception.
                    Tp = Math.Sqrt((2.0 * fi * Lambda / g));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "Tp" }, new object[] { Tp });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: PitchLambda_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.PitchLambda_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool PitchLambda_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out System.Double PitchLambda)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            PitchLambda = 0.0;
            double L = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;
            // The value from fT_OK is stored in a local named L, but it is not the ship length;
            // the ship length is read from MainDimensions.L below.
            retVal = fT_OK(shipHM, rlsdef, out L);
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // For example, an fT value of 0.5 and a ship length of 40 m give 0.6 * 1.5 *
                    // 40 = 36.
                    PitchLambda = 0.6 * (1.0 + L) * shipHM.MainDimensions.L;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "PitchLambda" }, new object[] { PitchLambda });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: PitchAmplitude_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.PitchAmplitude_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool PitchAmplitude_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Boolean UsefpEq1, out System.Double PitchAmplitude)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "UsefpEq1" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, UsefpEq1 });
            PitchAmplitude = 0.0;
            double L = 0.0;
            double fp = 0.0;
            double Cx = 0.0;
            double Cwt = 0.0;
            double Cwp = 0.0;
            double Fn = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true;
            try
            {
                // This is a fixed coefficient for pitch; unlike sway and surge, it does not depend
                // on hull form.
                Cx = 309.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The fypa variant of fp is requested here. If any earlier call in the chain fails, fp
            // is never computed.
            retVal = L_OK(shipHM, out L) && (Fr1_OK(shipHM, HSRCommon, out Fn) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fypa, out fp) && (Cw_OK(shipHM, Cx, assessment, out Cwt) && Cwp_LC_OK(shipHM, rlsdef, out Cwp))));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // Forcing fp to 1 here comes after fp_OK has run, so fp_OK must still succeed
                    // even when its value is discarded.
                    if (UsefpEq1)
                    {
                        fp = 1.0;
                    }
                    if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserPitchAngle > -1000.0))
                    {
                        // NOTE: Use actual value from current loading condition
                        PitchAmplitude = shipHM.Loads.CurrentLoadingCondition.UserPitchAngle;
                        // When UsefpEq1 is set, the user pitch angle is never scaled, even in
                        // scenarios 3 and 16.
                        if (!UsefpEq1 && shipHM.ApplicableRules.IsOBBEBEX_Offshore && ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16)))
                        {
                            PitchAmplitude = PitchAmplitude * fp;
                        }
                    }
                    else
                    {
                        // For example, fp = 1, Cwt = 1, L = 40, Cwp = 0.8 and Fn = 1 give 3650/40
                        // * 0.8^-0.75 ≈ 91.25 * 1.18 ≈ 108.
                        PitchAmplitude = (3650.0 * fp * Cwt * Math.Pow(L, -1.0) * Math.Pow(Cwp, -0.75) * Math.Pow(Fn, 0.25));
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "PitchAmplitude" }, new object[] { PitchAmplitude });
            
            return retVal;
        }
#endif

        /// <summary>
        /// Predicate: IsShipWithBilgeKeel_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.IsShipWithBilgeKeel_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
        /// <param name="shipHM">ship: Ref: herself, Read: herself.GeneralShipData.BilgeKeel, Write: </param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true;
            retVal = shipHM.GeneralShipData.BilgeKeel;
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: fBK_OK
        /// Extracted from rules at: 
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fBK_OK_Sub1@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.fBK_OK_Sub2@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool fBK_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out System.Double fBK)
        {
            bool retVal = false;
            fBK = 0.0;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            // The first sub-rule that succeeds supplies fBK, unless exhaustive evaluation is on,
            // in which case the last one to run supplies it.
            retVal = fBK_OK_Sub1(shipHM, out fBK);
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (fBK_OK_Sub2(shipHM, out fBK) || retVal);
            }
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: kr_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.kr_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool kr_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out System.Double kr)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            kr = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true;
            // A radius of zero or less fails the predicate, and kr stays at 0.0.
            retVal = (rlsdef.r_rollGyr > 0.0);
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    kr = rlsdef.r_rollGyr;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "kr" }, new object[] { kr });
            
            return retVal;
        }
#endif

        /// <summary>
        /// Predicate: IsFullLoadCondition_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.IsFullLoadCondition_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
        /// <param name="rlsdef">rlsdef: Ref: , Read: rlsdef.ballastCond, Write: </param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsFullLoadCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true;
            // ballastCond codes: 0 means full load, 1 normal ballast and 2 heavy ballast. The
            // three predicates are mutually exclusive, and any other code matches none of them.
            retVal = (rlsdef.ballastCond == 0);
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            
            return retVal;
        }
#endif

        /// <summary>
        /// Predicate: IsNormalBallastCondition_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.IsNormalBallastCondition_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
        /// <param name="rlsdef">rlsdef: Ref: , Read: rlsdef.ballastCond, Write: </param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsNormalBallastCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true;
            retVal = (rlsdef.ballastCond == 1);
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            
            return retVal;
        }
#endif

        /// <summary>
        /// Predicate: IsHeavyBallastCondition_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.IsHeavyBallastCondition_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
        /// <param name="rlsdef">rlsdef: Ref: , Read: rlsdef.ballastCond, Write: </param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsHeavyBallastCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true;
            retVal = (rlsdef.ballastCond == 2);
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: Tr_OK
        /// Extracted from rules at: 
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.Tr_OK_Sub1@Ch4_Sc2_MotionsAndAccelerations.brxml
        ///   - HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.Tr_OK_Sub2@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool Tr_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out System.Double Tr)
        {
            bool retVal = false;
            Tr = 0.0;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            // Same first-match-wins scheme as fp_OK. With exhaustive evaluation, Tr ends up
            // holding the value from Sub2.
            retVal = Tr_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
            
            if ((!retVal || exhaustiveEvaluation))
            {
                retVal = (Tr_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) || retVal);
            }
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: RollAmplitude_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.RollAmplitude_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool RollAmplitude_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double RollAmplitude)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            RollAmplitude = 0.0;
            double fp = 0.0;
            double B = 0.0;
            double fBK = 0.0;
            double Tr = 0.0;
            double fitheta = 0.0;
            double fbilgeKeel = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true;
            // The outputs of Lref_OK and fx_shipOperationFactor_OK are stored in locals named
            // fitheta and fbilgeKeel. Only fbilgeKeel is used below.
            retVal = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fyra, out fp) && (B_OK(shipHM, out B) && (fBK_OK(shipHM, out fBK) && (Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && (Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out fitheta) && fx_shipOperationFactor_OK(shipHM, fitheta, assessment, out fbilgeKeel))))));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // This scaling is applied before the user-value branch, so the user roll angle
                    // in scenarios 3 and 16 is also multiplied by (fbilgeKeel + 1).
                    fp = fp * (fbilgeKeel + 1.0);
                    if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserRollAngle > -1000.0))
                    {
                        // NOTE: Use actual value from current loading condition
                        RollAmplitude = shipHM.Loads.CurrentLoadingCondition.UserRollAngle;
                        if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16)))
                        {
                            RollAmplitude = RollAmplitude * fp;
                        }
                    }
                    else
                    {
                        // For example, Tr = 10, fp = 1, fBK = 1 and B = 10 give 3050 * (1 - 10/54)
                        // / 61 ≈ 40.7. When Tr exceeds 54 the result turns negative.
                        RollAmplitude = (3050.0 * (1.0 - Tr / 54.0) * fp * fBK / (B + 51.0));
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "RollAmplitude" }, new object[] { RollAmplitude });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: aX_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.aX_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Double z, out System.Double aX)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z });
            aX = 0.0;
            double CXG = 0.0;
            double CXS = 0.0;
            double CXP = 0.0;
            double g = 0.0;
            double ftheta = 0.0;
            double gtheta = 0.0;
            double fy = 0.0;
            double aPitch = 0.0;
            double R = 0.0;
            double fbeta = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true;
            // The locals named fy and ftheta actually receive the surge acceleration and the pitch
            // amplitude in degrees. The pitch amplitude is computed with UsefpEq1 false, so its
            // own fp applies.
            retVal = (CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && (CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS) && (CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP) && (g_OK(HSRCommon, out g) && (aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fy) && (aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && (R_OK(shipHM, rlsdef, out R) && (fBeta_OK(shipHM, rlsdef, assessment, out fbeta) && (PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out ftheta) && DegreesToRadians_OK(HSRCommon, ftheta, out gtheta))))))))));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // The gravity component enters with a negative sign. The pitch term grows with
                    // height above R; for example, with z - R = 5 it adds 5 * CXP * aPitch.
                    aX = (fbeta * (-CXG * g * Math.Sin(gtheta) + CXS * fy + CXP * aPitch * (z - R)));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "aX" }, new object[] { aX });
            
            return retVal;
        }
#endif
        
        /// <summary>
        /// Predicate: aY_OK
        /// Extracted from rule: HSR_Ch4_Sc2_MotionsAndAccelerations.RBA_HSR_Ch4_Sc2_MotionsAndAccelerations.aY_OK@Ch4_Sc2_MotionsAndAccelerations.brxml
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Double z, out System.Double aY)
        {
            bool retVal = false;

            bool exhaustiveEvaluation = (rts != null) && rts.ExhaustiveEvaluation;
            bool logExecution = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.rslRuleExecution;
            
            if (logExecution)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z });
            aY = 0.0;
            double CYG = 0.0;
            double CYS = 0.0;
            double CYR = 0.0;
            double g = 0.0;
            double fy = 0.0;
            double fp = 0.0;
            double R = 0.0;
            double fbeta = 0.0;
            double gtheta = 0.0;
            double fRoll = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true;
            // Here fy holds the sway acceleration, fp holds the roll acceleration from aRoll_OK,
            // and fRoll holds the roll amplitude in degrees before it is converted to radians.
            retVal = (CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && (CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) && (CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) && (g_OK(HSRCommon, out g) && (aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fy) && (aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fp) && (R_OK(shipHM, rlsdef, out R) && (fBeta_OK(shipHM, rlsdef, assessment, out fbeta) && (RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fRoll) && DegreesToRadians_OK(HSRCommon, fRoll, out gtheta))))))))));
            if (retVal)
            {
                if (logExecution)
                    _TrueLog();
                try
                {
                    // Unlike aX, the gravity term is positive and the rotational term is
                    // subtracted, so points above R reduce aY when CYR * fp is positive.
                    aY = (fbeta * (CYG * g * Math.Sin(gtheta) + CYS * fy - CYR * fp * (z - R)));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (!retVal)
                {
                    if (logExecution)
                        _FalseLog();
                    retVal = false;
                }
            }
            if (logExecution)
                rts.ExitPredicate(new string[] { "aY" }, new object[] { aY });
            
            return retVal;
        }
#endif
        
        #endregion
    }
}
