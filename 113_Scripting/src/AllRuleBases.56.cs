/*
 * Alternative branches of rule predicates for exposed-deck pressure, minimum lateral pressure,
 * deck and block coefficients, position and waterline tests, and the fh factor. Each method
 * returns true, and fills its out value, only when its guard holds. Every method follows the same
 * sequence: report entry to the runtime service rts, zero the out value, set its own _Executed
 * flag, and evaluate a short-circuit && guard whose helper predicates also produce intermediate
 * values. It then computes the result inside a try block, logs any exception instead of rethrowing
 * it, and reports exit with the out value. Sibling methods that share a base name divide the input
 * space between them by load case, assessment type, position or ship length L. pD's Sub3 consumes
 * the coefficient c and the pWD pressure produced by the other predicates.
 */
namespace Scripting
{
    public partial class AllRuleBases {
        /// <summary>
        /// Executable representation of the local predicate pDExternalPressureOnExposedDeck_OK.
        /// </summary>
        private bool pDExternalPressureOnExposedDeck_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double pD) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            // Computed once and used to gate every tracing call, so EnterPredicate and
            // ExitPredicate are either both made or both skipped. When rts is null, or its
            // ServiceLevel is anything other than Ruleset, the method runs with no logging at all.
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                // The name array and value array are positional pairs and must list the parameters
                // in the same order. Adding or removing a parameter means editing both arrays, or
                // the trace will attribute values to the wrong names.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" },
                    new object[] {shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
            }
            // Zeroing first means a false guard, or an exception thrown inside the action, leaves
            // pD at 0 in the out parameter and in the exit trace.
            pD = 0;
            double pWD = 0;
            double c = 0;
            // The flag is set before the guard is evaluated, so it records that this alternative
            // was tried, not that it matched.
            HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFreeboardDeck_Executed = true;
            // Order matters here. The coefficient c is obtained before pWD because it is passed to
            // pWDExternalPressureOnExposedDeck_OK as its chi argument. Because && short-circuits,
            // a non-yielding assessment or a non-freeboard level1Pos stops evaluation before
            // either helper runs, leaving c and pWD at 0.
            retval = assessment == RuleInterfaces.CSRH.AssessmentType.POT_YIELDING_AND_BUCKLING && IsFreeboardDeck_OK(level1Pos) && CoefficientForPressureOnExposedDecks_OK(level1Pos, HSRDesignLoads, out c) && pWDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, c, superPartOfShell, out pWD);
            if (retval) {
                if (isServiceLevel) {
                    // Reports the true outcome to the tracing service only, before the value is
                    // computed.
                    _TrueLog();
                }
                try {
                    // Negative wave pressure is clamped to zero before scaling. For example, with
                    // c = 0.8, pWD = -5 gives pD = 0, while pWD = 20 gives pD = 16.
                    pD = c * System.Math.Max(pWD, 0);
                } catch (System.Exception ruleSetError) {
                    // An exception here is logged and swallowed, and the method still returns
                    // true, with pD holding whatever it had before the throw.
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                // The exit trace reports pD on both paths, so a false outcome is logged with pD =
                // 0.
                rts.ExitPredicate(new string[] { "pD" }, new object[] {pD });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pAmin_OK.
        /// </summary>
        private bool pAmin_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" },
                    new object[] {shipHM, level1Pos, HSRDesignLoads });
            }
            pAmin = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc55_Executed = true;
            // This alternative requires the 4th-or-above deckhouse tier and L of at least 90. L_OK
            // is only called when the tier test passes, so on a non-matching tier L stays 0.
            retval = Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads) && L_OK(shipHM, out L) && L >= 90;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // The minimum is a constant 12.5, independent of L, once the guard accepts.
                    pAmin = 12.5;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pAmin" }, new object[] {pAmin });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pAmin_OK.
        /// </summary>
        private bool pAmin_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" },
                    new object[] {shipHM, level1Pos, HSRDesignLoads });
            }
            pAmin = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc54_Executed = true;
            // This alternative excludes both the lowest tier of unprotected fronts and the
            // 4th-or-above tier. It takes only strictly L > 250, and leaves 90 < L <= 250 to Sub3.
            retval = !IsLowestTierOfUnprotectedFronts_OK(HSRDesignLoads) && !Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads) && L_OK(shipHM, out L) && L > 250;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // 25 matches Sub3's formula at its upper end: 12.5 + 250 / 20 = 25. The
                    // minimum therefore does not jump when L crosses 250.
                    pAmin = 25;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pAmin" }, new object[] {pAmin });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pAmin_OK.
        /// </summary>
        private bool pAmin_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" },
                    new object[] {shipHM, level1Pos, HSRDesignLoads });
            }
            pAmin = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc53_Executed = true;
            // This uses the same tier exclusions as Sub2 over the band 90 < L <= 250. L exactly 90
            // does not satisfy this guard, because the lower bound is strict.
            retval = !IsLowestTierOfUnprotectedFronts_OK(HSRDesignLoads) && !Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads) && L_OK(shipHM, out L) && L > 90 && L <= 250;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // Linear in L. For example, L = 150 gives 12.5 + 7.5 = 20, and L = 250 gives
                    // 25.
                    pAmin = 12.5 + L / 20;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pAmin" }, new object[] {pAmin });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pAmin_OK.
        /// </summary>
        private bool pAmin_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" },
                    new object[] {shipHM, level1Pos, HSRDesignLoads });
            }
            pAmin = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc52_Executed = true;
            // The unprotected-front test uses level1Pos together with the
            // IsFrontBhdProtectedBehindOtherDeckhouse flag read from HSRDesignLoads. This
            // alternative covers the first tier for L strictly above 250, and Sub5 takes 90 <= L
            // <= 250.
            retval = IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse) && Is1stTierOfDeckhouse_OK(HSRDesignLoads) && L_OK(shipHM, out L) && L > 250;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // 50 equals Sub5's formula at L = 250 (25 + 250 / 10), so the two first-tier
                    // alternatives meet without a step.
                    pAmin = 50;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pAmin" }, new object[] {pAmin });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pAmin_OK.
        /// </summary>
        private bool pAmin_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" },
                    new object[] {shipHM, level1Pos, HSRDesignLoads });
            }
            pAmin = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc5_Executed = true;
            // Both bounds are inclusive here, unlike Sub3, so L = 90 and L = 250 are both
            // accepted.
            retval = IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse) && Is1stTierOfDeckhouse_OK(HSRDesignLoads) && L_OK(shipHM, out L) && L >= 90 && L <= 250;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // For example, L = 90 gives 25 + 9 = 34, L = 200 gives 45, and L = 250 gives
                    // 50.
                    pAmin = 25 + L / 10;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pAmin" }, new object[] {pAmin });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate cOfCh4Sc5ExposedDeck_OK.
        /// </summary>
        private bool cOfCh4Sc5ExposedDeck_OK_Sub1(RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double c) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "HSRDesignLoads" },
                    new object[] {HSRCommon, HSRDesignLoads });
            }
            c = 0;
            double b = 0;
            double B1 = 0;
            HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK2_Executed = true;
            // The guard covers the case that is not an exposed part of a machinery casing. B1
            // comes from B1_OK and b from b1_OK, both read from HSRDesignLoads, and both must
            // succeed before the formula runs.
            retval = IsNotExposedPartOfMachineryCasing_OK(HSRDesignLoads) && B1_OK(HSRDesignLoads, out B1) && b1_OK(HSRDesignLoads, out b);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // The ratio b / B1 scales the coefficient between 0.3 at b = 0 and 1.0 at b =
                    // B1. For example, b / B1 = 0.5 gives 0.65. A B1 of zero does not throw,
                    // because double division yields infinity or NaN instead.
                    c = 0.3 + 0.7 * (b / B1);
                    // This floors the coefficient at 0.475, which the formula reaches at b / B1 =
                    // 0.25. For example, b / B1 = 0.1 gives 0.37, which is raised to 0.475. If the
                    // value is NaN, Math.Max passes the NaN through.
                    c = System.Math.Max(c, 0.475);
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "c" }, new object[] {c });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate cOfCh4Sc5ExposedDeck_OK.
        /// </summary>
        private bool cOfCh4Sc5ExposedDeck_OK_Sub2(RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double c) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "HSRDesignLoads" },
                    new object[] {HSRCommon, HSRDesignLoads });
            }
            c = 0;
            double b = 0;
            double B1 = 0;
            HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = true;
            // The guard is the exposed-machinery-casing counterpart of Sub1, with the same B1 and
            // b inputs.
            retval = IsExposedPartOfMachineryCasing_OK(HSRDesignLoads) && B1_OK(HSRDesignLoads, out B1) && b1_OK(HSRDesignLoads, out b);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // This is the same linear expression as in Sub1. With b / B1 = 0.5 it is 0.65
                    // before the floor below is applied.
                    c = 0.3 + 0.7 * (b / B1);
                    // Flooring at 1 means the result is never below 1. For any b / B1 of 1 or
                    // less, c is exactly 1. For example, 0.65 becomes 1.
                    c = System.Math.Max(c, 1);
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "c" }, new object[] {c });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate CbOfCh4Sc5ExposedDeck_OK.
        /// </summary>
        private bool CbOfCh4Sc5ExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "x_dist" },
                    new object[] {shipHM, HSRCommon, level1Pos, x_dist });
            }
            Cb = 0;
            double Cb_0 = 0;
            HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = true;
            // The position test is an OR: not an aft end bulkhead, or not forward of amidships.
            // Sub2 takes the case where both are true. Whichever branch applies, Cb_OK must also
            // succeed for the guard to hold.
            retval = (IsNotAftEndBulkhead_OK(level1Pos) || IsNotForwardOfAmidships_OK(shipHM, x_dist)) && Cb_OK(shipHM, out Cb_0);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // This clamps the block coefficient from Cb_OK into the range 0.6 to 0.8. For
                    // example, 0.55 becomes 0.6, 0.7 stays 0.7, and 0.85 becomes 0.8.
                    Cb = System.Math.Min(System.Math.Max(Cb_0, 0.6), 0.8);
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "Cb" }, new object[] {Cb });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate CbOfCh4Sc5ExposedDeck_OK.
        /// </summary>
        private bool CbOfCh4Sc5ExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "x_dist" },
                    new object[] {shipHM, HSRCommon, level1Pos, x_dist });
            }
            Cb = 0;
            double Cb_0 = 0;
            HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = true;
            // This matches only an aft end bulkhead that is also forward of amidships. The guard
            // still requires Cb_OK to succeed.
            retval = IsAftEndBulkhead_OK(level1Pos) && IsForwardOfAmidships_OK(shipHM, x_dist) && Cb_OK(shipHM, out Cb_0);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // The fixed value equals the upper bound of Sub1's clamp, so this case always
                    // uses the largest coefficient.
                    Cb = 0.8;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "Cb" }, new object[] {Cb });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate IsSideOfSuperstructure_OK.
        /// </summary>
        private bool IsSideOfSuperstructure_OK_Sub1(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 position) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "position" },
                    new object[] {position });
            }
            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = true;
            // True only for the Aftperp and Foreperp members of MEnumLevel1. Every other position
            // yields false.
            retval = position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Aftperp || position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Foreperp;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
        } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                // These position predicates produce no out value, so the exit trace carries empty
                // name and value arrays.
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate IsSideOfSuperstructure_OK.
        /// </summary>
        private bool IsSideOfSuperstructure_OK_Sub2(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 position) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "position" },
                    new object[] {position });
            }
            HSR_Ch4_Sc5_ExternalPressure_IsSideOfSuperstructure_OK_Executed = true;
            // True only for CentreRight. Any other position, including the perpendicular values
            // tested in Sub1, yields false.
            retval = position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.CentreRight;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
        } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate IsUnderWaterline_OK.
        /// </summary>
        private bool IsUnderWaterline_OK_Sub1(double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zl", "rlsdef" },
                    new object[] {zl, rlsdef });
            }
            double zWaterline = 0;
            double z = 0;
            HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = true;
            // Both zWaterLine_OK (for the load scenario) and z_OK (from zl) must succeed. This
            // alternative then accepts only a strictly positive z.
            retval = zWaterLine_OK(rlsdef, out zWaterline) && z_OK(zl, out z) && z > 0;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
        } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate IsUnderWaterline_OK.
        /// </summary>
        private bool IsUnderWaterline_OK_Sub2(double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zl", "rlsdef" },
                    new object[] {zl, rlsdef });
            }
            double zWaterline = 0;
            double z = 0;
            HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = true;
            // This accepts z <= 0, so z exactly 0 falls here and not in Sub1. When both helpers
            // succeed, exactly one of the two alternatives holds.
            retval = zWaterLine_OK(rlsdef, out zWaterline) && z_OK(zl, out z) && z <= 0;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
        } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pWDExternalPressureOnExposedDeck_OK.
        /// </summary>
        private bool pWDExternalPressureOnExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, double chi, bool superPartOfShell, out double pWD) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "chi", "superPartOfShell" },
                    new object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, chi, superPartOfShell });
            }
            pWD = 0;
            double Lll = 0;
            double a = 0;
            double pDmin = 0;
            double pWD_0 = 0;
            double xll = 0;
            double _y_dc = 0;
            double _z_dc = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = true;
            // The design point coordinates are copied before the guard so they can be passed to
            // pW_OK. If reading them throws, the error goes to _PreActionExceptionLog and the
            // guard still runs with whatever values were copied, 0 for any that were not.
            try {
                _y_dc = HSRDesignLoads.y_dc;
                _z_dc = HSRDesignLoads.z_dc;
            } catch (System.Exception ruleSetError) {
                _PreActionExceptionLog(ruleSetError);
            }
            // This covers the HSM, HSA and FSM load cases. xll, Lll and a are computed first
            // because pDmin_OK takes all three, along with isFEA. pW_OK is then evaluated at the
            // single design point (y_dc, z_dc).
            retval = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && xLL_OK(shipHM, x_dist, out xll) && Lll_OK(shipHM, out Lll) && CoefficientaInTableForExternalPressureOnExposedDecks_OK(shipHM, out a) && pDmin_OK(xll, Lll, a, isFEA, out pDmin) && pW_OK(shipHM, HSRCommon, x_dist, _y_dc, _z_dc, rlsdef, HSRDesignLoads, assessment, out pWD_0);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // The wave pressure is floored by the deck minimum, which is scaled by chi
                    // only when superPartOfShell is true. For example, with pWD_0 = 10, pDmin = 15
                    // and chi = 0.5, the shell case gives max(10, 7.5) = 10, and the other case
                    // gives 15.
                    if (superPartOfShell) { pWD = System.Math.Max(pWD_0, chi * pDmin); } else { pWD = System.Math.Max(pWD_0, pDmin); }
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pWD" }, new object[] {pWD });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate pWDExternalPressureOnExposedDeck_OK.
        /// </summary>
        private bool pWDExternalPressureOnExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, double chi, bool superPartOfShell, out double pWD) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "chi", "superPartOfShell" },
                    new object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, chi, superPartOfShell });
            }
            pWD = 0;
            double pWDStarboard = 0;
            double pWDPort = 0;
            double _y_dc = 0;
            double _neg_y_dc = 0;
            double _z_dc = 0;
            double B = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = true;
            // The negated coordinate provides the mirror point on the other side, so pressure can
            // be evaluated at both +y_dc and -y_dc.
            try {
                _y_dc = HSRDesignLoads.y_dc;
                _neg_y_dc = -HSRDesignLoads.y_dc;
                _z_dc = HSRDesignLoads.z_dc;
            } catch (System.Exception ruleSetError) {
                _PreActionExceptionLog(ruleSetError);
            }
            // This covers the BSR, BSP, OST and OSA load cases. pW_OK runs twice with the same
            // x_dist and z_dc: once at +y_dc (stored as pWDStarboard) and once at -y_dc (stored as
            // pWDPort). B_OK must also succeed for the guard to hold.
            retval = (IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseOST_OK(rlsdef) || IsLoadCaseOSA_OK(rlsdef)) && B_OK(shipHM, out B) && pW_OK(shipHM, HSRCommon, x_dist, _y_dc, _z_dc, rlsdef, HSRDesignLoads, assessment, out pWDStarboard) && pW_OK(shipHM, HSRCommon, x_dist, _neg_y_dc, _z_dc, rlsdef, HSRDesignLoads, assessment, out pWDPort);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // InterpolateValue_OK receives the two y positions, the two pressures and the
                    // query position yl, and writes pWD through its out parameter. Any return
                    // value is discarded. It reads y_dc from HSRDesignLoads again rather than
                    // using the local copies.
                    InterpolateValue_OK(HSRDesignLoads.y_dc, -HSRDesignLoads.y_dc, pWDStarboard, pWDPort, yl, out pWD);
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "pWD" }, new object[] {pWD });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate fh_OK.
        /// </summary>
        private bool fh_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double fh) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] {shipHM, rlsdef, HSRDesignLoads, assessment });
            }
            fh = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = true;
            // This matches the FSM load case under a fatigue assessment only.
            retval = IsLoadCaseFSM_OK(rlsdef) && assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // Fatigue FSM uses the same constant 2.6 as the yielding-and-buckling FSM case
                    // in Sub3.
                    fh = 2.6;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "fh" }, new object[] {fh });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate fh_OK.
        /// </summary>
        private bool fh_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double fh) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] {shipHM, rlsdef, HSRDesignLoads, assessment });
            }
            fh = 0;
            double fT = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = true;
            // fT is obtained only after the load case and assessment checks pass, so it is
            // computed only for HSM under fatigue.
            retval = IsLoadCaseHSM_OK(rlsdef) && assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE && fT_OK(shipHM, rlsdef, out fT);
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    // fh falls linearly as fT grows. For example, fT = 0.5 gives 2.75 * 0.88 =
                    // 2.42, and fT = 1 gives 2.75 * 0.55 = 1.5125. It reaches zero near fT = 1.83.
                    fh = 2.75 * (1.21 - 0.66 * fT);
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "fh" }, new object[] {fh });
            }
            return retval;
        }
        /// <summary>
        /// Executable representation of the local predicate fh_OK.
        /// </summary>
        private bool fh_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double fh) {
            bool retval = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool isServiceLevel = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Ruleset;
            if (isServiceLevel) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] {shipHM, rlsdef, HSRDesignLoads, assessment });
            }
            fh = 0;
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = true;
            // This matches FSM under the yielding-and-buckling assessment. Together with Sub1, FSM
            // gives fh = 2.6 for both of these assessment types.
            retval = IsLoadCaseFSM_OK(rlsdef) && assessment == RuleInterfaces.CSRH.AssessmentType.POT_YIELDING_AND_BUCKLING;
            if (retval) {
                if (isServiceLevel) {
                    _TrueLog();
                }
                try {
                    fh = 2.6;
                } catch (System.Exception ruleSetError) {
                    _TrueActionExceptionLog(ruleSetError);
                }
            } else if (!retval) {
                if (isServiceLevel) {
                    _FalseLog();
                }
                retval = false;
            }
            if (isServiceLevel) {
                rts.ExitPredicate(new string[] { "fh" }, new object[] {fh });
            }
            return retval;
        }
    }
}
