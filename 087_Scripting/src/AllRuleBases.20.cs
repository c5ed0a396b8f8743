/*
 * Computes signed coefficients named CZP, CZH, CZR, CWV, CWH and CQW for dynamic load cases, as
 * boolean predicates that report success and return the value through an out parameter. Each
 * method first sets its own Executed flag, then requires a matching assessment type (CalneFen or
 * MELVENIX_RV5_Fatigue) and chains helper predicates with && to fill its inputs; it computes only
 * if every link holds. CalneFen variants read from shipHM.DirectCalculatedLoads when it has data,
 * and otherwise pick a formula or a sign by testing rlsdef against the IsLoadCase predicates in
 * order. Fatigue variants take a base value from a *_0_OK helper and negate it for certain load
 * cases. When the shared rts service is present at Diagnostic level, each call is traced with
 * EnterPredicate and ExitPredicate, with _TrueLog or _FalseLog in between.
 */
namespace Scripting
{
    using System;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Common.MelvenixIoc;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using RuleInterfaces = MELVENIX.ShipRules.RuleInterfaces;

    public partial class AllRuleBases
    {
        #region Group

        /// <summary>
        /// Returns true only for CalneFen assessments whose four helper predicates all succeed. CZP
        /// is then read from direct calculated loads for the scenario's load case number or,
        /// without them, set from a per-load-case formula and clamped to [-1, 1]; on false CZP
        /// stays 0.
        /// </summary>
        private bool CZP_OK_Sub2(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CZP
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            // Tracing happens only when a runtime service is attached and set to Diagnostic. The
            // null test comes first, so rts is not dereferenced when it is absent.
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                // Parameter names and values go in two parallel arrays matched by position, so
                // both must change together when a parameter is added or removed.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }

            // An out parameter must be assigned on every path; setting it to 0 up front makes 0
            // the result whenever the guard fails or no load case matches.
            CZP = 0;
            // These locals receive the out values of the helper predicates below. If the && chain
            // stops early, the later helpers never run and their locals stay 0, but igResult is
            // then false and the formulas are skipped.
            double D_normal = 0;
            double Thk_1_min = 0;
            double Ds_1 = 0;
            double Dscr = 0;

            {
                // The flag is set before the guard is evaluated, so it records that this rule was
                // reached even when it then returns false.
                HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;
                // The && chain short-circuits left to right: a non-CalneFen assessment skips every
                // helper, and each helper runs only if those before it succeeded. Reordering the
                // helpers changes which ones run for failing inputs.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    L_OK(shipHM, out Thk_1_min) &&
                    B_OK(shipHM, out Ds_1) &&
                    Cwp_LC_OK(shipHM, rlsdef, out D_normal) &&
                    Fr1_OK(shipHM, HSRCommon, out Dscr);
                if (igResult)
                {
                    // _TrueLog runs before the computation, so the trace records the guard's
                    // success even if the block below throws.
                    if (rtsLogging) { _TrueLog(); }
                    // If anything inside throws, _TrueActionExceptionLog records it and igResult
                    // stays true, so the caller receives whatever CZP held at that moment (0 if no
                    // assignment had happened yet).
                    try
                    {
                        // When direct calculated loads are available they take precedence over
                        // every formula. The value read here also bypasses the clamp, which sits
                        // inside the else branch.
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            // The scenario's load case number, converted to int, selects which
                            // stored coefficient is read.
                            CZP = shipHM.DirectCalculatedLoads.Czp((int)rlsdef.dynLoadCaseNo);
                        }
                        else
                        {
                            // The load case tests run top to bottom and the first true one decides
                            // CZP. A scenario that matches none leaves CZP at 0, which the clamp
                            // keeps.
                            if (IsLoadCaseHSM_1_OK(rlsdef))
                            {
                                // Example: D_normal = 0.8 and Dscr = 0.02 give -0.43 + 0.28 - 0.14
                                // = -0.29.
                                CZP = (-0.43) + (0.35 * D_normal) - (7 * Dscr);
                            }
                            else if (IsLoadCaseHSM_2_OK(rlsdef))
                            {
                                // This is the exact negation of the HSM_1 formula, so the same
                                // inputs yield +0.29.
                                CZP = -((-0.43) + (0.35 * D_normal) - (7 * Dscr));
                            }
                            else if (IsLoadCaseHSA_1_OK(rlsdef))
                            {
                                // The HSA and FSM pairs use fixed constants of opposite sign
                                // rather than formulas.
                                CZP = -1.0;
                            }
                            else if (IsLoadCaseHSA_2_OK(rlsdef))
                            {
                                CZP = 1.0;
                            }
                            else if (IsLoadCaseFSM_1_OK(rlsdef))
                            {
                                CZP = -0.04;
                            }
                            else if (IsLoadCaseFSM_2_OK(rlsdef))
                            {
                                CZP = 0.04;
                            }
                            else if (IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef))
                            {
                                // BSR and BSP cases share a zero value here.
                                CZP = 0.0;
                            }
                            else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                            {
                                // Example: Ds_1 = 20 and Thk_1_min = 250 give 0.39 + 1.6 × 0.08 =
                                // 0.518. Division follows double rules, so a Thk_1_min of 0 with
                                // non-zero Ds_1 gives an infinite result that the clamp reduces to
                                // 1 or -1.
                                CZP = 0.39 + 1.6 * Ds_1 / Thk_1_min;
                            }
                            else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                            {
                                // The _2 cases negate the matching _1 formula, for P and S alike.
                                CZP = -(0.39 + 1.6 * Ds_1 / Thk_1_min);
                            }
                            else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                            {
                                CZP = 1.0;
                            }
                            else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                            {
                                CZP = -1.0;
                            }
                            // Min then Max limits CZP to [-1, 1]; for example, 1.3 becomes 1.0 and
                            // -1.4 becomes -1.0. A NaN passes through both calls unchanged.
                            CZP = Math.Min(CZP, 1.0);
                            CZP = Math.Max(CZP, -1.0);
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            // The exit trace reports CZP as it leaves the method, including the 0 left by a failed
            // guard.
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CZP" }, new object[] { CZP }); }
            return igResult;
        }

        /// <summary>
        /// Fatigue counterpart: succeeds only for MELVENIX_RV5_Fatigue assessments when CZH_0_OK
        /// supplies a base CZH. That base is negated for the listed _2 load cases and otherwise
        /// returned as is, with no clamp and no use of direct calculated loads.
        /// </summary>
        private bool CZH_OK_Sub1(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CZH
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }

            CZH = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;
                // CZH_0_OK writes straight into the out parameter, so its value is what the caller
                // gets, apart from the sign flip below.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.MELVENIX_RV5_Fatigue) &&
                    CZH_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // HSA and OSA cases are not in this list, so their base value keeps its
                        // sign. For BSR, BSP and OST, both the 2P and 2S cases are negated.
                        // Example: a base of 0.6 under FSM_2 returns -0.6.
                        if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||
                            IsLoadCaseOST_2P_OK(rlsdef) ||
                            IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) ||
                            IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CZH = -CZH;
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CZH" }, new object[] { CZH }); }
            return igResult;
        }

        /// <summary>
        /// CalneFen variant of CZH: it needs five helper predicates to succeed, then reads CZH from
        /// direct calculated loads or picks a load-case formula clamped to [-1, 1]. A failed guard
        /// or an unmatched case leaves 0.
        /// </summary>
        private bool CZH_OK_Sub2(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CZH
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }

            CZH = 0;
            // The helpers in the guard fill these inputs in order. Cb is used only by the FSM, OST
            // and OSA formulas.
            double TR_nonDim = 0;
            double Thk_1_min = 0;
            double Ds_1 = 0;
            double D_normal = 0;
            double Cb = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;
                // TR_nonDim_OK takes HSRCommon before rlsdef, unlike the other calls here. The
                // order of the chain decides which helpers run when an earlier one fails.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim) &&
                    L_OK(shipHM, out Thk_1_min) &&
                    B_OK(shipHM, out Ds_1) &&
                    Cwp_LC_OK(shipHM, rlsdef, out D_normal) &&
                    Cb_LC_OK(shipHM, rlsdef, out Cb);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // Direct calculated loads bypass both the formulas and the clamp.
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            CZH = shipHM.DirectCalculatedLoads.Czh((int)rlsdef.dynLoadCaseNo);
                        }
                        else
                        {
                            // The formulas are tried top to bottom and the first matching load
                            // case sets CZH. Each _1/_2 pair is an exact negation, so a sign
                            // change must be made in both branches.
                            if (IsLoadCaseHSM_1_OK(rlsdef))
                            {
                                // Example: Tlc = 10 and Thk_1_min = 250 give a ratio of 0.04, so
                                // -0.11 + 8.6 × 0.04 = 0.234. HSM_2 with the same inputs gives
                                // -0.234.
                                CZH = (-0.11) + (8.6 * rlsdef.Tlc / Thk_1_min);
                            }
                            else if (IsLoadCaseHSM_2_OK(rlsdef))
                            {
                                CZH = 0.11 - (8.6 * rlsdef.Tlc / Thk_1_min);
                            }
                            else if (IsLoadCaseHSA_1_OK(rlsdef))
                            {
                                // The HSA pair depends only on the Tlc to Thk_1_min ratio; a ratio
                                // of 0.04 gives 0.284 and -0.284.
                                CZH = 7.1 * rlsdef.Tlc / Thk_1_min;
                            }
                            else if (IsLoadCaseHSA_2_OK(rlsdef))
                            {
                                CZH = -7.1 * rlsdef.Tlc / Thk_1_min;
                            }
                            else if (IsLoadCaseFSM_1_OK(rlsdef))
                            {
                                // Example: Cb = 0.8 gives 0.04 + 0.056 = 0.096.
                                CZH = 0.04 + 0.07 * (Cb);
                            }
                            else if (IsLoadCaseFSM_2_OK(rlsdef))
                            {
                                CZH = -0.04 - 0.07 * (Cb);
                            }
                            else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                            {
                                // Example: Ds_1 = 20, Thk_1_min = 250 and TR_nonDim = 1.5 give
                                // 0.48 + 0.1072 - 0.15 = 0.4372. The P and S variants share one
                                // formula here.
                                CZH = 0.48 + 1.34 * Ds_1 / Thk_1_min - 0.1 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                            {
                                CZH = -0.48 - 1.34 * Ds_1 / Thk_1_min + 0.1 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
                            {
                                // With the same inputs, 1.42 - 0.1488 - 0.0675 = 1.2037, which the
                                // clamp reduces to 1.0.
                                CZH = 1.42 - 1.86 * Ds_1 / Thk_1_min - 0.045 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
                            {
                                CZH = -1.42 + 1.86 * Ds_1 / Thk_1_min + 0.045 * TR_nonDim;

                            }
                            else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                            {
                                // Example: Tlc / Thk_1_min = 0.04, Cb = 0.8 and D_normal = 0.5
                                // give 0.70 - 0.152 + 0.72 - 0.7 = 0.568.
                                CZH = 0.70 - 3.8 * rlsdef.Tlc / Thk_1_min + 0.9 * Cb - 1.4 * D_normal;
                            }
                            else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                            {
                                CZH = -0.7 + 3.8 * rlsdef.Tlc / Thk_1_min - 0.9 * Cb + 1.4 * D_normal;
                            }
                            else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                            {
                                // This formula combines both ratios. With Ds_1 / Thk_1_min = 0.08,
                                // Tlc / Thk_1_min = 0.04, Cb = 0.8 and TR_nonDim = 1.5, the result
                                // is -0.33 - 0.356 + 0.3732 + 0.848 - 0.12 = 0.4152.
                                CZH = -0.33 - 4.45 * Ds_1 / Thk_1_min + 9.33 * rlsdef.Tlc / Thk_1_min + 1.06 * Cb - 0.08 * TR_nonDim;
                            }
                            else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                            {
                                CZH = 0.33 + 4.45 * Ds_1 / Thk_1_min - 9.33 * rlsdef.Tlc / Thk_1_min - 1.06 * Cb + 0.08 * TR_nonDim;
                            }
                            // The clamp applies only to formula results and to the 0 left by an
                            // unmatched case.
                            CZH = Math.Min(CZH, 1.0);
                            CZH = Math.Max(CZH, -1.0);
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CZH" }, new object[] { CZH }); }
            return igResult;
        }

        /// <summary>
        /// Fatigue variant of CZR: after CZR_0_OK supplies a base value, the sign is flipped for a
        /// set that pairs 1S with 2P, unlike the CZH fatigue rule, which flips every _2 case. No
        /// clamp is applied.
        /// </summary>
        private bool CZR_OK_Sub1(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CZR
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }

            CZR = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.MELVENIX_RV5_Fatigue) &&
                    CZR_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // HSM_2 and FSM_2 flip as elsewhere, but for BSR, BSP and OST it is 1S and
                        // 2P that flip, while 1P and 2S keep the base sign. Example: a base of 0.5
                        // under BSR_1S returns -0.5, and under BSR_1P it stays 0.5.
                        if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) ||
                            IsLoadCaseOST_1S_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||
                            IsLoadCaseOST_2P_OK(rlsdef))
                        {
                            CZR = -CZR;
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CZR" }, new object[] { CZR }); }
            return igResult;
        }

        /// <summary>
        /// CalneFen variant of CZR: once four helper predicates succeed, CZR comes from direct
        /// calculated loads or from a load-case formula clamped to [-1, 1].
        /// </summary>
        private bool CZR_OK_Sub2(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CZR
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
            }

            CZR = 0;
            double TR_nonDim = 0;
            double Thk_1_min = 0;
            double Ds_1 = 0;
            double D_normal = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;
                // Unlike the CZH rule, the chain has no Cb helper, and no CZR formula below uses
                // Cb.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim) &&
                    L_OK(shipHM, out Thk_1_min) &&
                    B_OK(shipHM, out Ds_1) &&
                    Cwp_LC_OK(shipHM, rlsdef, out D_normal);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            CZR = shipHM.DirectCalculatedLoads.Czr((int)rlsdef.dynLoadCaseNo);
                        }
                        else
                        {
                            // All HSM, HSA and FSM cases give 0. They are tested through the
                            // family-wide predicates rather than the _1/_2 ones.
                            if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef))
                            {
                                CZR = 0;
                            }
                            else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                            {
                                // Here 1P is paired with 2S and 2P with 1S. Example: Tlc /
                                // Thk_1_min = 0.04 and TR_nonDim = 1.5 give 1.27 + 0.216 - 0.24 =
                                // 1.246, which is clamped to 1.0.
                                CZR = 1.27 + 5.4 * rlsdef.Tlc / Thk_1_min - 0.16 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                            {
                                CZR = -1.27 - 5.4 * rlsdef.Tlc / Thk_1_min + 0.16 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
                            {
                                // With the same inputs, 0.37 + 0.352 - 0.27 = 0.452, which is
                                // inside the clamp range.
                                CZR = 0.37 + 8.8 * rlsdef.Tlc / Thk_1_min - 0.18 * TR_nonDim;
                            }
                            else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
                            {
                                CZR = -0.37 - 8.8 * rlsdef.Tlc / Thk_1_min + 0.18 * TR_nonDim;
                            }
                            else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                            {
                                // Example: D_normal = 0.5 and TR_nonDim = 1.5 give -1.66 + 0.75 +
                                // 0.24 = -0.67.
                                CZR = -1.66 + 1.5 * (D_normal) + 0.16 * TR_nonDim;
                            }
                            else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                            {
                                CZR = 1.66 - 1.5 * (D_normal) - 0.16 * TR_nonDim;
                            }
                            else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                            {
                                // Example: Ds_1 / Thk_1_min = 0.08 and D_normal = 0.5 give 0.31 +
                                // 0.2456 - 0.455 = 0.1006.
                                CZR = 0.31 + 3.07 * Ds_1 / Thk_1_min - 0.91 * D_normal;

                            }
                            else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                            {
                                CZR = -0.31 - 3.07 * Ds_1 / Thk_1_min + 0.91 * D_normal;
                            }
                            // As in the CZP and CZH CalneFen rules, the clamp sits inside the else
                            // branch, so direct calculated values come back unclamped.
                            CZR = Math.Min(CZR, 1.0);
                            CZR = Math.Max(CZR, -1.0);
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CZR" }, new object[] { CZR }); }
            return igResult;
        }

        /// <summary>
        /// Fatigue variant of CWV: the base value comes from C_WV_0_OK, which also receives
        /// dist_AP, sagHog and calcAtxPrimeHalf. It is negated for every _2 case of HSM, FSM, BSR,
        /// BSP and OST, then clamped to [-1, 1].
        /// </summary>
        private bool CWV_OK_Sub1(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            CSRHSagHogEnum sagHog,
            bool calcAtxPrimeHalf,
            out double CWV
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf});
            }

            CWV = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.MELVENIX_RV5_Fatigue) &&
                    C_WV_0_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // Example: a base of 0.7 under OST_2S becomes -0.7, and a base of 1.3
                        // under HSM_1 keeps its sign and is clamped to 1.0.
                        if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||
                            IsLoadCaseOST_2P_OK(rlsdef) ||
                            IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) ||
                            IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CWV = -1.0 * CWV;
                        }
                        // Unlike the CZH and CZR fatigue rules, this rule clamps its result.
                        CWV = Math.Min(CWV, 1.0);
                        CWV = Math.Max(CWV, -1.0);
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV }); }
            return igResult;
        }

        /// <summary>
        /// CalneFen variant of CWV: LC_OK must succeed before C_WV_0_OK supplies a base value.
        /// Direct calculated loads replace that base when present; otherwise it is negated for
        /// every _2 case, including HSA_2 and OSA_2. Both paths are clamped.
        /// </summary>
        private bool CWV_OK_Sub2(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            CSRHSagHogEnum sagHog,
            bool calcAtxPrimeHalf,
            out double CWV
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf});
            }

            CWV = 0;
            int LC_Factor_Index = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;
                // C_WV_0_OK runs even when direct calculated loads exist, so its failure still
                // makes the rule return false, even though its value would be replaced.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    LC_OK(rlsdef, assessment, out LC_Factor_Index) &&
                    C_WV_0_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            CWV = shipHM.DirectCalculatedLoads.Cwv((int)rlsdef.dynLoadCaseNo);
                        }
                        else
                        {
                            // The list covers every _2 load case, P and S alike, so any _1 case
                            // keeps the base sign.
                            if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ||
                            IsLoadCaseOSA_2P_OK(rlsdef) ||
                            IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) ||IsLoadCaseOST_2S_OK(rlsdef) ||
                            IsLoadCaseOSA_2S_OK(rlsdef))
                            {
                                CWV = -1.0 * CWV;
                            }
                        }
                        // This clamp is outside the else branch, so direct calculated values are
                        // also limited to [-1, 1], unlike in the CZP, CZH and CZR rules.
                        CWV = Math.Min(CWV, 1.0);
                        CWV = Math.Max(CWV, -1.0);
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV }); }
            return igResult;
        }

        /// <summary>
        /// CalneFen variant of CWH built on C_WH_0_OK. The base value is replaced by direct
        /// calculated loads when present; otherwise it is negated for HSM_2, HSA_2, FSM_2 and the
        /// 1S and 2P cases of BSR, BSP, OST and OSA. The result is clamped on both paths.
        /// </summary>
        private bool CWH_OK_Sub1(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CWH
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment});
            }

            CWH = 0;
            int LC_Factor_Index = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength_Executed = true;
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    LC_OK(rlsdef, assessment, out LC_Factor_Index) &&
                    C_WH_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWH);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            CWH = shipHM.DirectCalculatedLoads.Cwh((int)rlsdef.dynLoadCaseNo);
                        }
                        else
                        {
                            // In this flip set, 1S and 2P flip while 1P and 2S keep the sign.
                            // Example: a base of 0.4 under OSA_1S returns -0.4, and under OSA_2S
                            // it stays 0.4.
                            if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) ||
                            IsLoadCaseOSA_1S_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||IsLoadCaseOST_2P_OK(rlsdef) ||
                            IsLoadCaseOSA_2P_OK(rlsdef))
                            {
                                CWH = -1.0 * CWH;
                            }
                        }
                        // The clamp covers both the direct value and the value derived from the
                        // base.
                        CWH = Math.Min(CWH, 1.0);
                        CWH = Math.Max(CWH, -1.0);
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH }); }
            return igResult;
        }

        /// <summary>
        /// Fatigue variant of CWH: it uses the same 1S/2P flip pattern as the CalneFen rule but
        /// without the HSA_2 and OSA cases. It does not read direct calculated loads, and it ends
        /// with a clamp.
        /// </summary>
        private bool CWH_OK_Sub2(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CWH
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment});
            }

            CWH = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = true;
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.MELVENIX_RV5_Fatigue) &&
                    C_WH_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWH);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // OSA cases are absent from this list, so in fatigue assessments they keep
                        // the base sign.
                        if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||IsLoadCaseOST_2P_OK(rlsdef))
                        {
                            CWH = -1.0 * CWH;
                        }
                        CWH = Math.Min(CWH, 1.0);
                        CWH = Math.Max(CWH, -1.0);
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH }); }
            return igResult;
        }

        /// <summary>
        /// A further CalneFen CWH rule: CWH comes from LoadCombinationFactors_OK for the index
        /// given by LC_OK, and is replaced by the direct calculated value when one exists. Neither
        /// value is sign-flipped or clamped.
        /// </summary>
        private bool CWH_OK_Sub3(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double CWH
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment});
            }

            CWH = 0;
            // These locals only receive the other outputs of LoadCombinationFactors_OK; the method
            // returns none of them.
            double k = 0;
            double kh = 0;
            double cl = 0;
            double fb = 0;
            double Dsn = 0;
            double fDB = 0;
            double fDL = 0;
            double ctb = 0;
            double k1 = 0;
            double k2 = 0;
            double k3 = 0;
            double k4 = 0;
            int LC_Factor_Index = 0;
            double fT = 0;
            double L_1_minThk = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = true;
                // The chain order matters: LC_OK supplies LC_Factor_Index, fT_OK supplies fT and
                // L_1_minThk_OK supplies L_1_minThk, and all three feed LoadCombinationFactors_OK,
                // whose third output is CWH. The three zeros are passed as fixed inputs.
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CalneFen) &&
                    LC_OK(rlsdef, assessment, out LC_Factor_Index) &&
                    fT_OK(shipHM, rlsdef, out fT) &&
                    L_1_minThk_OK(shipHM.MainDimensions.L, out L_1_minThk) &&
                    LoadCombinationFactors_OK(LC_Factor_Index, 0, 0, 0, fT, L_1_minThk, out k, out kh, out CWH, out fb, out Dsn, out fDB, out fDL, out ctb, out cl, out k1, out k2, out k3, out k4);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // Without direct loads, the CWH from LoadCombinationFactors_OK is returned
                        // as is.
                        if (shipHM.DirectCalculatedLoads.HasData)
                        {
                            CWH = shipHM.DirectCalculatedLoads.Cwh((int)rlsdef.dynLoadCaseNo);
                        }
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH }); }
            return igResult;
        }

        /// <summary>
        /// Fatigue variant of CQW: the base value from C_QW_0_OK is negated for every _2 case of
        /// HSM, FSM, BSR, BSP and OST, then clamped to [-1, 1].
        /// </summary>
        private bool CQW_OK_Sub1(
            Ship shipHM,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            CSRHSagHogEnum sagHog,
            out double CQW
        )
        {
            bool igResult = false;
            bool rtsExhaustive = ((rts != null) && rts.ExhaustiveEvaluation);
            bool rtsLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
            if (rtsLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog"  }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog});
            }

            CQW = 0;

            {
                HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = true;
                igResult =
                    (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.MELVENIX_RV5_Fatigue) &&
                    C_QW_0_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, out CQW);
                if (igResult)
                {
                    if (rtsLogging) { _TrueLog(); }
                    try
                    {
                        // This is the same flip set as the CZH and CWV fatigue rules; HSA and OSA
                        // cases keep their sign. Example: a base of -1.2 under BSP_2P becomes 1.2
                        // and is then clamped to 1.0.
                        if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                            IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||
                            IsLoadCaseOST_2P_OK(rlsdef) ||
                            IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) ||
                            IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CQW = -1.0 * CQW;
                        }
                        CQW = Math.Min(CQW, 1.0);
                        CQW = Math.Max(CQW, -1.0);
                    }
                    catch (Exception e)
                    {
                        _TrueActionExceptionLog(e);
                    }
                }
                else
                {
                    if (rtsLogging) { _FalseLog(); }
                    igResult = false;
                }
            }
            if (rtsLogging) { rts.ExitPredicate(new string[] { "CQW" }, new object[] { CQW }); }
            return igResult;
        }
        #endregion Group
    }
}
