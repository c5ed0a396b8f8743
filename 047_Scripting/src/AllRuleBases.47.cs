using System;
using System.Linq;
using Allegro.Core;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.Core;
using GALDALOR.BRIX.Rules.Services.Item;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Meta;
using GALDALOR.BRIX.Rules.Meta.Validation;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    public partial class AllRuleBases
    {

        #region HSR_Ch4_Sc4_LoadCases_CYS_OKLCF

        /// <summary>
        /// Gives the signed CYS combination factor for the selected dynamic load case, and only for
        /// low-cycle fatigue assessments. It returns false for any other assessment or when an
        /// input predicate fails, and CYS is then 0. It returns true whenever the gate passes, even
        /// if computing the value later throws.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CYS_OK_Sub2([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYS)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            // Tracing is on only at full service level. Every Enter/True/False/Exit call below is
            // guarded by this same flag, so the trace stays balanced when no exception escapes.
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            // Out parameters must be assigned on every path. Starting at 0 also fixes the result
            // for failed gates and unmatched load cases.
            CYS = 0.0;
            double TRnonDim = 0.0;
            double Cwp_LC = 0.0;
            double Lbp = 0.0;
            // This flag is set before the gate, so it records that the rule was attempted even
            // when the result is false.
            HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;
            // The && chain short-circuits, so predicates after a failing one never run and their
            // out values stay at 0. Keep the assessment test first so the input predicates are
            // skipped for other assessments.
            allIsWell = assessment == AssessmentType.LCF && TR_nonDim_OK(shipHM, HSRCommon, rlsdef,
                                        HSRDesignLoads, out TRnonDim)
                        && L_OK(shipHM, out Lbp)
                        && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    // Directly calculated factors are used exactly as stored. The ±1 limit below
                    // sits inside the rule-formula branch, so it does not apply to them.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CYS = shipHM.DirectCalculatedLoads.Cys((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // A load case that matches none of these branches leaves CYS at the 0 set
                        // above. Starboard cases mirror port ones crosswise: 1P pairs with 2S, and
                        // 2P with 1S.
                        if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef))
                        {
                            CYS = 0.0;
                        }
                        else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                        {
                            // For example, TRnonDim = 2 gives 0.33 - 0.14 = 0.19. The mirrored
                            // cases below give -0.19.
                            CYS = 0.33 - 0.07 * TRnonDim;
                        }
                        else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                        {
                            CYS = - 0.33 + 0.07 *  TRnonDim;
                        }
                        else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
                        {
                            // For example, Tlc = 5, Lbp = 100 and Cwp_LC = 0.8 give -0.77 + 0.25 -
                            // 0.28 = -0.80. A zero Lbp does not throw in double arithmetic; it
                            // gives an infinite term, which the limit then pins to ±1.
                            CYS = - 0.77 + 5.0 * rlsdef.Tlc / Lbp - 0.35 * Cwp_LC;
                        }
                        else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
                        {
                            CYS = 0.77 - 5.0 * rlsdef.Tlc / Lbp + 0.35 * Cwp_LC;
                        }
                        else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CYS = 0.07;
                        }
                        else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                        {
                            CYS = - 0.07;
                        }
                        else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                        {
                            CYS = - 0.15;
                        }
                        else if ((IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)))
                        {
                            CYS = 0.15;
                        }
                        // This limits the factor to [-1, 1]. Math.Min and Math.Max return NaN when
                        // given NaN, so a 0/0 quotient (Tlc and Lbp both 0) passes through
                        // unchanged.
                        CYS = Math.Min(CYS, 1.0);
                        CYS = Math.Max(CYS, -1.0);
                    }
                }
                catch (Exception trx)
                {
                    // The exception is only logged. The method still returns true, and CYS keeps
                    // whatever was assigned before the throw. The try block does not cover the
                    // gate predicates.
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                // ExitPredicate reports the final, possibly limited value. It is skipped only if a
                // gate predicate throws, because those calls lie outside the try block.
                rts.ExitPredicate(new string[]{"CYS"},new object[]{ CYS });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CYS_OKLCF

        #region HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue

        /// <summary>
        /// This is the fatigue-assessment variant of CZP. It has no direct-calculation branch and
        /// no ±1 limit. The base value comes from CZP_0_OK and is negated for the second-phase
        /// cases.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZP_OK_Sub1([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZP = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;
            // CZP_0_OK writes CZP directly. If it fails, CZP holds whatever it left, not
            // necessarily 0.
            allIsWell = assessment == AssessmentType.FATIGUE && CZP_0_OK(shipHM, rlsdef, HSRCommon,
                                    HSRDesignLoads, assessment, out CZP);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    // The sign flips for the "_2" cases (HSM, FSM, BSP, OST, BSR, port and
                    // starboard). For example, 0.3 from CZP_0_OK becomes -0.3.
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) ||
                        IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef) ||
                        IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                    {
                        CZP = -CZP;
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZP"},new object[]{ CZP });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue

        #region HSR_Ch4_Sc4_LoadCases_CZP_OKLCF

        /// <summary>
        /// This is the low-cycle fatigue variant of CZP. It uses directly calculated loads when
        /// present, and otherwise case-specific rule formulas limited to ±1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZP_OK_Sub2([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZP = 0.0;
            double Cwp_LC = 0.0;
            double Lbp = 0.0;
            double bulwarkHeight = 0.0;
            double G1 = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;
            // G1 comes from Fr1_OK, and the value named bulwarkHeight comes from B_OK.
            allIsWell = assessment == AssessmentType.LCF && L_OK(shipHM, out Lbp) && B_OK(shipHM, out bulwarkHeight) &&
                         Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) && Fr1_OK(shipHM, HSRCommon, out G1);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CZP = shipHM.DirectCalculatedLoads.Czp((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // Each "_1"/"_2" pair is an exact sign mirror. A case matching no branch
                        // keeps CZP at 0.
                        if (IsLoadCaseHSM_1_OK(rlsdef))
                        {
                            // For example, Cwp_LC = 0.8 and G1 = 0.01 give -0.43 + 0.28 - 0.07 =
                            // -0.22. HSM_2 below gives +0.22.
                            CZP = -0.43 + 0.35 * Cwp_LC - 7.0 * G1;
                        }
                        else if (IsLoadCaseHSM_2_OK(rlsdef))
                        {
                            CZP = -(-0.43 + 0.35 * Cwp_LC - 7.0 * G1);
                        }
                        else if (IsLoadCaseHSA_1_OK(rlsdef))
                        {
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
                            // Every BSR and BSP case has zero CZP, whatever the side.
                            CZP = 0.0;
                        }
                        else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                        {
                            // For example, bulwarkHeight = 1 and Lbp = 100 give 0.39 + 0.016 =
                            // 0.406.
                            CZP = 0.39 + 1.6 * bulwarkHeight / Lbp;
                        }
                        else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CZP = -0.39 - 1.6 * bulwarkHeight / Lbp;
                        }
                        else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                        {
                            CZP = 1.0;
                        }
                        else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                        {
                            CZP = -1.0;
                        }
                        // This limit applies only to rule-formula values, never to the directly
                        // calculated ones above.
                        CZP = Math.Min(CZP, 1.0);
                        CZP = Math.Max(CZP, -1.0);
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZP"},new object[]{ CZP });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZP_OKLCF

        #region HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue

        /// <summary>
        /// This is the fatigue variant of CZH. The value from CZH_0_OK is negated for the "_2"
        /// cases, with no ±1 limit and no direct-load branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZH_OK_Sub1([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZH = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;
            // CZH_0_OK writes CZH directly. On failure it holds whatever that call left.
            allIsWell = assessment == AssessmentType.FATIGUE && CZH_0_OK(shipHM, rlsdef, HSRCommon,
                                    HSRDesignLoads, assessment, out CZH);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) ||
                        IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef) || 
                        IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                    {
                        CZH = -CZH;
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZH"},new object[]{ CZH });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue

        #region HSR_Ch4_Sc4_LoadCases_CZH_OKLCF

        /// <summary>
        /// This is the low-cycle fatigue variant of CZH. All six inputs must be available before
        /// any formula runs, even though each case uses only some of them.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZH_OK_Sub2([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZH = 0.0;
            double TRnonDim = 0.0;
            double Cwp_LC = 0.0;
            double Lbp = 0.0;
            double bulwarkHeight = 0.0;
            double Cb_LC = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;
            allIsWell = assessment == AssessmentType.LCF && TR_nonDim_OK(shipHM, HSRCommon, rlsdef,
                                        HSRDesignLoads, out TRnonDim) && L_OK(shipHM, out Lbp) && B_OK(shipHM, out bulwarkHeight)
                        && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC)
                        && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CZH = shipHM.DirectCalculatedLoads.Czh((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        // Here 1P and 1S share a formula and 2P/2S is its negation. This differs
                        // from CYS and CZR, which pair sides crosswise.
                        if (IsLoadCaseHSM_1_OK(rlsdef))
                        {
                            // For example, Tlc = 5 and Lbp = 100 give -0.11 + 0.43 = 0.32.
                            CZH = -0.11 + 8.6 * rlsdef.Tlc / Lbp;
                        }
                        else if (IsLoadCaseHSM_2_OK(rlsdef))
                        {
                            CZH = 0.11 - 8.6 * rlsdef.Tlc / Lbp;
                        }
                        else if (IsLoadCaseHSA_1_OK(rlsdef))
                        {
                            // For example, Tlc/Lbp = 0.05 gives 0.355.
                            CZH = 7.1 * rlsdef.Tlc / Lbp;
                        }
                        else if (IsLoadCaseHSA_2_OK(rlsdef))
                        {
                            CZH = -7.1 * rlsdef.Tlc / Lbp;
                        }
                        else if (IsLoadCaseFSM_1_OK(rlsdef))
                        {
                            // For example, Cb_LC = 0.5 gives 0.04 + 0.035 = 0.075.
                            CZH = 0.04 + 0.07 * Cb_LC;
                        }
                        else if (IsLoadCaseFSM_2_OK(rlsdef))
                        {
                            CZH = -0.04 - 0.07 * Cb_LC;
                        }
                        else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                        {
                            // For example, bulwarkHeight = 1, Lbp = 100 and TRnonDim = 2 give 0.48
                            // + 0.0134 - 0.2 = 0.2934.
                            CZH = 0.48 + 1.34 * bulwarkHeight / Lbp - 0.10 * TRnonDim;
                        }
                        else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                        {
                            CZH = -0.48 - 1.34 * bulwarkHeight / Lbp + 0.10 * TRnonDim;
                        }
                        else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
                        {
                            // For example, bulwarkHeight = 1, Lbp = 100 and TRnonDim = 2 give 1.42
                            // - 0.0186 - 0.09 = 1.3114, which the limit below cuts to 1.0.
                            CZH = 1.42 - 1.86 * bulwarkHeight / Lbp - 0.045 * TRnonDim;
                        }
                        else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
                        {
                            CZH = -1.42 + 1.86 * bulwarkHeight / Lbp + 0.045 * TRnonDim;
                        }
                        else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                        {
                            // For example, Tlc/Lbp = 0.05, Cb_LC = 0.5 and Cwp_LC = 0.8 give 0.7 -
                            // 0.19 + 0.45 - 1.12 = -0.16.
                            CZH = 0.7 - 3.8 * rlsdef.Tlc / Lbp + 0.9 * Cb_LC - 1.4 * Cwp_LC;
                        }
                        else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            CZH = -0.7 + 3.8 * rlsdef.Tlc / Lbp - 0.9 * Cb_LC + 1.4 * Cwp_LC;
                        }
                        else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                        {
                            // For example, bulwarkHeight = 1, Lbp = 100, Tlc = 5, Cb_LC = 0.5 and
                            // TRnonDim = 2 give -0.3745 + 0.4665 + 0.53 - 0.16 = 0.462.
                            CZH = -0.33 - 4.45 * bulwarkHeight / Lbp + 9.33 * rlsdef.Tlc / Lbp + 1.06 * Cb_LC - 0.08 * TRnonDim;
                        }
                        else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                        {
                            CZH = 0.33 + 4.45 * bulwarkHeight / Lbp - 9.33 * rlsdef.Tlc / Lbp - 1.06 * Cb_LC + 0.08 * TRnonDim;
                        }

                        // This applies to rule-formula values only. Directly calculated CZH is
                        // returned unlimited.
                        CZH = Math.Min(CZH, 1.0);
                        CZH = Math.Max(CZH, -1.0);
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZH"},new object[]{ CZH });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZH_OKLCF

        #region HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue

        /// <summary>
        /// This is the fatigue variant of CZR. The value from CZR_0_OK is negated, with no ±1
        /// limit.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZR_OK_Sub1([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZR = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;
            allIsWell = assessment == AssessmentType.FATIGUE && CZR_0_OK(shipHM, rlsdef, HSRCommon,
                                    HSRDesignLoads, assessment, out CZR);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    // Unlike CZP and CZH, the flip here covers 1S and 2P, not 2S. For example, 0.4
                    // becomes -0.4 for BSR_1S.
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) ||
                        IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) ||
                        IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef))
                    {
                        CZR = -CZR;
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZR"},new object[]{ CZR });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue


        #region HSR_Ch4_Sc4_LoadCases_CZR_OKLCF

        /// <summary>
        /// This is the low-cycle fatigue variant of CZR. HSM, HSA and FSM cases give 0, and the
        /// other cases pair 1P with 2S and 2P with 1S.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CZR_OK_Sub2([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.OtherCore, "HSRCommon", null, null)] RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, [RuleParameter(LookupCategory.OtherCore, "HSRDesignLoads", null, null)] RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                                                      new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }
            CZR = 0.0;
            double TRnonDim = 0.0;
            double Cwp_LC = 0.0;
            double Lbp = 0.0;
            double bulwarkHeight = 0.0;
            HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;
            allIsWell = assessment == AssessmentType.LCF && TR_nonDim_OK(shipHM, HSRCommon, rlsdef,
                                        HSRDesignLoads, out TRnonDim) && L_OK(shipHM, out Lbp) && B_OK(shipHM, out bulwarkHeight)
                        && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CZR = shipHM.DirectCalculatedLoads.Czr((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    {
                        if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef))
                        {
                            CZR = 0.0;
                        }
                        else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                        {
                            // For example, Tlc/Lbp = 0.05 and TRnonDim = 2 give 1.27 + 0.27 - 0.32
                            // = 1.22, which the limit cuts to 1.0.
                            CZR = 1.27 + 5.4 * rlsdef.Tlc / Lbp - 0.16 * TRnonDim;
                        }
                        else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                        {
                            CZR = -1.27 - 5.4 * rlsdef.Tlc / Lbp + 0.16 * TRnonDim;
                        }
                        else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
                        {
                            // For example, Tlc/Lbp = 0.05 and TRnonDim = 2 give 0.37 + 0.44 - 0.36
                            // = 0.45.
                            CZR = 0.37 + 8.8 * rlsdef.Tlc / Lbp - 0.18 * TRnonDim;
                        }
                        else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
                        {
                            CZR = -0.37 - 8.8 * rlsdef.Tlc / Lbp + 0.18 * TRnonDim;
                        }
                        else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                        {
                            // For example, Cwp_LC = 0.8 and TRnonDim = 2 give -1.66 + 1.2 + 0.32 =
                            // -0.14.
                            CZR = -1.66 + 1.5 * Cwp_LC + 0.16 * TRnonDim;
                        }
                        else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef))
                        {
                            CZR = 1.66 - 1.5 * Cwp_LC - 0.16 * TRnonDim;
                        }
                        else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                        {
                            // For example, bulwarkHeight = 1, Lbp = 100 and Cwp_LC = 0.8 give 0.31
                            // + 0.0307 - 0.728 = -0.3873.
                            CZR = 0.31 + 3.07 * bulwarkHeight / Lbp - 0.91 * Cwp_LC;
                        }
                        else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef))
                        {
                            CZR = -0.31 - 3.07 * bulwarkHeight / Lbp + 0.91 * Cwp_LC;
                        }
                        // Only rule-formula values pass through this limit.
                        CZR = Math.Min(CZR, 1.0);
                        CZR = Math.Max(CZR, -1.0);
                    }
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CZR"},new object[]{ CZR });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CZR_OKLCF

        #region HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue

        /// <summary>
        /// This is the fatigue variant of CWV. The base value from C_WV_0_OK is negated for the
        /// "_2" cases and, unlike the other fatigue variants, limited to ±1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CWV_OK_Sub1([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.Distance, null, null, null)] double dist_AP, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, [RuleParameter(LookupCategory.OtherCore, "Applicable sagging or hogging alternative point", null, null)] GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, [RuleParameter(LookupCategory.OtherCore, null, null, null)] bool calcAtxPrimeHalf, out double CWV)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" },
                                                      new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
            }
            CWV = 0.0;
            HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;
            // C_WV_0_OK writes CWV directly, so a failed call leaves its value in CWV.
            allIsWell = assessment == AssessmentType.FATIGUE && C_WV_0_OK(shipHM, dist_AP, rlsdef, assessment,
                                    sagHog, calcAtxPrimeHalf, out CWV);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) ||
                        IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)
                        || IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                    {
                        CWV = -1.0 * CWV;
                    }
                    // The limit runs after the sign flip. A base of 1.2 becomes -1.2 for an "_2"
                    // case and is then limited to -1.0.
                    CWV = Math.Min(CWV, 1.0);
                    CWV = Math.Max(CWV, -1.0);
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CWV"},new object[]{ CWV });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue

        #region HSR_Ch4_Sc4_LoadCases_CWV_OKLCF

        /// <summary>
        /// This is the low-cycle fatigue variant of CWV. It needs both LC_OK and C_WV_0_OK, and the
        /// value from C_WV_0_OK is used only when no direct calculation exists.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CWV_OK_Sub2([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.Distance, null, null, null)] double dist_AP, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, [RuleParameter(LookupCategory.OtherCore, "Applicable sagging or hogging alternative point", null, null)] GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, [RuleParameter(LookupCategory.OtherCore, null, null, null)] bool calcAtxPrimeHalf, out double CWV)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" },
                                                      new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
            }
            CWV = 0.0;
            int flag = 0;
            HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;
            allIsWell = assessment == AssessmentType.LCF && LC_OK(rlsdef, assessment, out flag) &&
                                    C_WV_0_OK(shipHM, dist_AP, rlsdef, assessment,
                                      sagHog, calcAtxPrimeHalf, out CWV);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    // A directly calculated CWV replaces the C_WV_0_OK value and is not
                    // sign-flipped.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CWV = shipHM.DirectCalculatedLoads.Cwv((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || 
                        IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || 
                        IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)
                        || IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))
                    {
                        CWV = -1.0 * CWV;
                    }
                    // These limits sit outside the if/else, so directly calculated CWV is limited
                    // to ±1 here, unlike CYS, CZP, CZH and CZR.
                    CWV = Math.Min(CWV, 1.0);
                    CWV = Math.Max(CWV, -1.0);
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CWV"},new object[]{ CWV });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CWV_OKLCF

        #region HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength

        /// <summary>
        /// This gives the signed CWH factor. It runs only for low-cycle fatigue assessments, and
        /// the base value comes from C_WH_0_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CWH_OK_Sub1([RuleParameter(LookupCategory.DimensionlessParameter, null, null, null)] GALDALOR.Nauticus.Hull.Model.Ship shipHM, [RuleParameter(LookupCategory.Distance, null, null, null)] double dist_AP, [RuleParameter(LookupCategory.OtherCore, "dynLoadCaseSelection", null, null)] RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, [RuleParameter(LookupCategory.Assessment, "Assessment", null, null)] RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CWH)
        {
            bool allIsWell = false;            
            bool exhaustiveSub = false;            
            if (rts != null)
            {
                exhaustiveSub = rts.ExhaustiveEvaluation;
            }
            bool traceSub = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if (traceSub)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP", "rlsdef", "assessment" },
                                                      new object[] { shipHM, dist_AP, rlsdef, assessment });
            }
            CWH = 0.0;
            int flag = 0;
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength_Executed = true;
            allIsWell = assessment == AssessmentType.LCF && LC_OK(rlsdef, assessment, out flag) &&
                                        C_WH_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWH);
            if (allIsWell)// Then
            {
                if (traceSub)
                {
                    _TrueLog();
                }
                try
                {
                    // A directly calculated CWH replaces the base value and is not sign-flipped.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CWH = shipHM.DirectCalculatedLoads.Cwh((int)rlsdef.dynLoadCaseNo);
                    }
                    else
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) ||
                        IsLoadCaseBSR_1S_OK(rlsdef) 
                        || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)
                        || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef))
                    {
                        CWH = -1.0 * CWH;
                    }
                    // This limit also applies to directly calculated CWH, since it follows the
                    // whole if/else.
                    CWH = Math.Min(CWH, 1.0);
                    CWH = Math.Max(CWH, -1.0);
                }
                catch (Exception trx)
                {
                    _TrueActionExceptionLog(trx);
                }
            }
            else if (!allIsWell)// then
            {
                if (traceSub)
                {
                    _FalseLog();
                }
                allIsWell = false;
            }
            if (traceSub)
            {
                rts.ExitPredicate(new string[]{"CWH"},new object[]{ CWH });
            }
            return allIsWell;
        }
#endif

        #endregion  // HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength
    }
}
