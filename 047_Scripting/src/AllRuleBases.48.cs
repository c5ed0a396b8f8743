using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region HSR_Ch4_Sc4_LoadCases
        #region FatigueCases
        #region AccelerationDueToWave
        //----------
        // Fatigue --
        //----------
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
        private bool CWH_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef,
            AssessmentType assessment, out double CWH)
        {
            // Fatigue rule for the wave factor CWH. It takes the base value from C_WH_0_OK,
            // reverses its sign for the listed load cases and limits it to the range -1 to 1. It
            // returns false when the assessment is not fatigue or the base value cannot be
            // obtained.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            // Statement tracing runs only when a runtime is present at the ExecuteAndLogStatements
            // level. The same flag guards both EnterPredicate and ExitPredicate, so every traced
            // entry is also traced on exit.
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment} );
            }
            // Outputs are zeroed first, so the false path and the exit trace always carry a
            // defined value.
            CWH = default;
            // The flag is set before the condition is evaluated, so it shows that the rule was
            // tried, not that it applied.
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed=true;
            // Because && short-circuits, C_WH_0_OK runs only for fatigue assessments.
            retVal=((assessment == AssessmentType.Fatigue) 
                    && C_WH_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWH));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    // These load cases take the base value with the opposite sign. The CQW list
                    // differs from this one, so keep each list on its own.
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef))
                    {
                        CWH = ((-1) * CWH);
                    }
                    // The limit is applied after the sign change, so it bounds the final signed
                    // value. For example, 1.3 becomes 1 and -1.3 becomes -1.
                    CWH=Math.Min(CWH, 1);
                    CWH=Math.Max(CWH, -1);
                }
                catch (Exception te)
                {
                    // An exception here is logged and swallowed. The method still returns true,
                    // with CWH holding the value it had when the exception was thrown.
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CWH"}, new object[] {(object)CWH} );
            }
            return retVal;
        }
#endif
        private bool CWH_OK_Sub3(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef,
            AssessmentType assessment, out double CWH)
        {
            // Yielding rule for CWH. The value comes from the load combination factors for this
            // load case, and direct calculated loads replace it when present. No sign change or
            // limit is applied in this rule.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment} );
            }
            CWH = default;
            double C_WH_1 = default;
            double C_WH_2 = default;
            double C = default;
            double C_WV_0 = default;
            double C_WV_1 = default;
            double C_WV_2 = default;
            double C_PS_0 = default;
            double C_PS_1 = default;
            double C_PS_2 = default;
            double C_PD_0 = default;
            double C_PD_1 = default;
            double C_PD_2 = default;
            int LC = default;
            double fT = default;
            double L_1_minThk = default;
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed=true;
            // The chain runs left to right, so LC, fT and L_1_minThk are all set before
            // LoadCombinationFactors_OK uses them. CWH is taken from its third factor output. The
            // three zero arguments are the same for every load case.
            retVal=(assessment == AssessmentType.Yielding) && LC_OK(rlsdef, assessment, out LC) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L_1_minThk)
                    && LoadCombinationFactors_OK(LC, 0, 0, 0, fT, L_1_minThk, out C_WV_0, out C_WV_1, out CWH,
                        out C_WH_1, out C_PS_0, out C_PS_1, out C_PS_2, out C_PD_0, out C_PD_1, out C_PD_2, out C, out C_WV_2,
                        out C_WH_2);
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
#pragma warning disable CS0472
                    if (shipHM.DirectCalculatedLoads.HasData == true)
                    {
                        // The direct value is looked up by the one-based dynamic load case number,
                        // not by LC. It passes through without the -1 to 1 limit.
                        CWH = shipHM.DirectCalculatedLoads.Cwh((int)rlsdef.dynLoadCaseNo);
                    }
#pragma warning restore CS0472
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CWH"}, new object[] {(object)CWH} );
            }
            return retVal;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool CQW_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef,
            AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
        {
            // Fatigue rule for CQW. It has the same shape as the fatigue CWH rule, but its
            // sign-reversed set uses the 2P and 2S variants instead of 1S and 2P.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog} );
            }
            CQW = default;
            HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed=true;
            retVal=((assessment == AssessmentType.Fatigue) 
                    && C_QW_0_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, out CQW));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    // HSM_2 and FSM_2 appear in every sign-reversal list, while the side-dependent
                    // cases differ between CQW and CWH.
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))
                    {
                        CQW = ((-1) * CQW);
                    }
                    // The limit to -1..1 follows the sign change, as in the other fatigue factors.
                    CQW=Math.Min(CQW, 1);
                    CQW=Math.Max(CQW, -1);
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CQW"}, new object[] {(object)CQW} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool CQW_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef,
            AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
        {
            // Yielding rule for CQW. LC_OK must succeed for the rule to apply. The base value is
            // C_QW_0_OK, the same source the fatigue rule uses.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment", "sagHog"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog} );
            }
            CQW = default;
            int LC = default;
            HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed=true;
            retVal=((assessment == AssessmentType.Yielding) 
                    && LC_OK(rlsdef, assessment, out LC) 
                    && C_QW_0_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, out CQW));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
#pragma warning disable CS0472
                    // Direct calculated loads replace the rule value and skip the sign reversal.
                    // The reversal list applies only to the rule value and, unlike the fatigue
                    // list, also includes the HSA and OSA cases.
                    if (shipHM.DirectCalculatedLoads.HasData == true)
                    {
                        CQW = shipHM.DirectCalculatedLoads.Cqw((int)rlsdef.dynLoadCaseNo);
                    }
                    else if (IsLoadCaseHSM_2_OK(rlsdef) 
                        || IsLoadCaseHSA_2_OK(rlsdef)
                        || IsLoadCaseFSM_2_OK(rlsdef)
                        || IsLoadCaseBSR_2P_OK(rlsdef)
                        || IsLoadCaseBSP_2P_OK(rlsdef)
                        || IsLoadCaseOST_2P_OK(rlsdef)
                        || IsLoadCaseOSA_2P_OK(rlsdef)
                        || IsLoadCaseBSR_2S_OK(rlsdef)
                        || IsLoadCaseBSP_2S_OK(rlsdef)
                        || IsLoadCaseOST_2S_OK(rlsdef)
                        || IsLoadCaseOSA_2S_OK(rlsdef)
                        )
                    {
                        CQW = ((-1) * CQW);
                    }
#pragma warning restore CS0472
                    // Here the limit applies to both branches, so a direct calculated CQW outside
                    // -1..1 is also bounded. The yielding CWH rule, by contrast, passes its direct
                    // value through unbounded.
                    CQW=Math.Min(CQW, 1);
                    CQW=Math.Max(CQW, -1);
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CQW"}, new object[] {(object)CQW} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool CWT_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT)
        {
            // Fatigue rule for CWT. Its sign-reversal list is the same as the fatigue CWH list.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment} );
            }
            CWT = default;
            HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed=true;
            retVal=((assessment == AssessmentType.Fatigue) 
                    && C_WT_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWT));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef))
                    {
                        CWT = ((-1) * CWT);
                    }
                    CWT=Math.Min(CWT, 1);
                    CWT=Math.Max(CWT, -1);
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CWT"}, new object[] {(object)CWT} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool CWT_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, 
            AssessmentType assessment, out double CWT)
        {
            // Yielding rule for CWT, with the same structure as the yielding CQW rule.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "dist_AP", "rlsdef", "assessment"}, 
                    new object[] {shipHM, dist_AP, rlsdef, assessment} );
            }
            CWT = default;
            int LC = default;
            HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed=true;
            retVal=((assessment == AssessmentType.Yielding) 
                    && LC_OK(rlsdef, assessment, out LC) 
                    && C_WT_0_OK(shipHM, dist_AP, rlsdef, assessment, out CWT));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
#pragma warning disable CS0472
                    // Direct calculated loads bypass the sign reversal. The rule-value list covers
                    // the 1S and 2P cases, including HSA and OSA, whereas the yielding CQW list
                    // uses 2P and 2S.
                    if (shipHM.DirectCalculatedLoads.HasData == true)
                    {
                        CWT = shipHM.DirectCalculatedLoads.Cwt((int)rlsdef.dynLoadCaseNo);
                    }
                    else if (IsLoadCaseHSM_2_OK(rlsdef) 
                        || IsLoadCaseHSA_2_OK(rlsdef)
                        || IsLoadCaseFSM_2_OK(rlsdef)
                        || IsLoadCaseBSR_1S_OK(rlsdef)
                        || IsLoadCaseBSP_1S_OK(rlsdef)
                        || IsLoadCaseOST_1S_OK(rlsdef)
                        || IsLoadCaseOSA_1S_OK(rlsdef)
                        || IsLoadCaseBSR_2P_OK(rlsdef)
                        || IsLoadCaseBSP_2P_OK(rlsdef)
                        || IsLoadCaseOST_2P_OK(rlsdef)
                        || IsLoadCaseOSA_2P_OK(rlsdef))
                    {
                        CWT = ((-1) * CWT);
                    }
#pragma warning restore CS0472
                    // Both the direct value and the rule value are limited to -1..1.
                    CWT=Math.Min(CWT, 1);
                    CWT=Math.Max(CWT, -1);
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"CWT"}, new object[] {(object)CWT} );
            }
            return retVal;
        }
#endif
        #endregion
        #region LC_OK_1
        // Calculation of the factor Load Combination (LC)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool LC_OK_Sub1(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC)
        {
            // Static scenarios get LC = -1, which keeps them apart from dynamic numbers; those
            // start at 0 when dynLoadCaseNo starts at 1. This rule and the dynamic one test
            // opposite results of IsStaticLoadScenario_OK, so only one of them applies to a given
            // scenario.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"rlsdef", "assessment"}, 
                    new object[] {rlsdef, assessment} );
            }
            LC = default;
            HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed=true;
            retVal=IsStaticLoadScenario_OK(rlsdef, assessment);
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    LC=-1;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"LC"}, new object[] {(object)LC} );
            }
            return retVal;
        }
#endif
        #endregion
        #region LC_OK_2
        // Calculation of the factor Load Combination (LC)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool LC_OK_Sub2(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC)
        {
            // Dynamic scenarios turn the one-based dynLoadCaseNo into a zero-based LC: case 1
            // gives 0 and case 5 gives 4. A dynLoadCaseNo of 0 would give -1, the same value as
            // the static marker.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"rlsdef", "assessment"}, 
                    new object[] {rlsdef, assessment} );
            }
            LC = default;
            HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed=true;
            retVal=!(IsStaticLoadScenario_OK(rlsdef, assessment));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    LC=rlsdef.dynLoadCaseNo - 1;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"LC"}, new object[] {(object)LC} );
            }
            return retVal;
        }
#endif
        #endregion
        #endregion
        #endregion
        #region HSR_Ch4_Sc5_ExternalPressure
        #region PExternalPressure
        //Region PExternalPressure
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, 
            double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            // Pressure on superstructure end bulkheads and deckhouse sides, for yielding in
            // non-flooded conditions. All of pA is reported as dynamic with a zero static part, so
            // p equals pA.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, 
                    new object[] {shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA} );
            }
            p = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            p_position = default;
            double pA = 0;
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed=true;
            retVal=(assessment == AssessmentType.Yielding) && IsNotFloodedCondition_OK(rlsdef) && (IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads) || IsDeckhouseSide(level1Pos, HSRDesignLoads)) && pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, out pA);
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    // This writes the label into the HSRDesignLoads object passed in, so any later
                    // reader of PressureType sees "P_A" after this rule applies.
                    HSRDesignLoads.PressureType = "P_A";
                    p_position = pA;
                    pStatic = 0;
                    pDynamic = pA;
                    p = pStatic + pDynamic;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, new object[] {(object)p, (object)pStatic, (object)pDynamic, (object)p_position} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, 
            double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            // External sea pressure in flooded conditions. Only the hydrostatic part pS is used,
            // with no wave part.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, 
                    new object[] {shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA} );
            }
            p = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            p_position = default;
            double T = 0;
            double pS = 0;
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed=true;
            // This uses the ship draught T from T_OK, not the load case draught Tlci used by the
            // non-flooded rule. This branch has no assessment-type filter.
            retVal=(IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos)) 
                    && IsFloodedCondition_OK(rlsdef) 
                    && T_OK(shipHM, out T)
                    && ps_OK(HSRCommon, zl, T, out pS);
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    p_position = 0;
                    // Only p is floored at zero, while pStatic keeps the raw pS. A pS of -12 is
                    // reported as pStatic -12 with p 0.
                    p = Math.Max(pS, 0);
                    pStatic = pS;
                    pDynamic = 0;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, new object[] {(object)p, (object)pStatic, (object)pDynamic, (object)p_position} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, 
            double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            // Exposed deck pressure, taken wholly as dynamic. The guard checks neither assessment
            // type nor flooded condition; both are passed on to
            // pDExternalPressureOnExposedDeck_OK.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, 
                    new object[] {shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA} );
            }
            p = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            p_position = default;
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed=true;
            retVal=(IsExposedDeck_OK(level1Pos) && pDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out p));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    // For exposed decks, p_position holds the full deck pressure.
                    p_position = p;
                    pStatic = 0;
                    pDynamic = p;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, new object[] {(object)p, (object)pStatic, (object)pDynamic, (object)p_position} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, 
            double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            // Side of superstructure, non-flooded. Both pSI and pW must be obtainable for the rule
            // to apply, even though pW only enters the result for yielding.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, 
                    new object[] {shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA} );
            }
            p = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            p_position = default;
            double pSI = 0;
            double pW = 0;
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed=true;
            retVal=(IsSuperstructureSide(level1Pos, HSRDesignLoads) && IsNotFloodedCondition_OK(rlsdef) 
                    && pSI_LateralPressureForSideOfSupestructure_OK(shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA, out pSI)
                    && pW_IACS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW));
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    pStatic = 0;
                    // Yielding takes the larger of pSI and pW, while p_position always stays pSI.
                    // For example, pSI 25 and pW 30 give p 30 and p_position 25.
                    if (assessment == AssessmentType.Yielding)
                    {
                        p_position = pSI;
                        pDynamic = Math.Max(pSI, pW);
                        // A tie goes to P_SI. When pW is larger, PressureType is not written here
                        // and keeps the value it already had.
                        if (pSI >= pW)
                        {
                            HSRDesignLoads.PressureType = "P_SI";
                        }
                    }
                    else
                    {
                        // Other assessments use pSI alone and leave p_position at 0.
                        pDynamic = pSI;
                        HSRDesignLoads.PressureType = "P_SI";
                    }
                    p = pDynamic;
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else if (!retVal)
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, new object[] {(object)p, (object)pStatic, (object)pDynamic, (object)p_position} );
            }
            return retVal;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, 
            double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            // General external sea pressure in non-flooded conditions: the static part pS at the
            // load case draught Tlci plus the wave part pW. Superstructure sides, end bulkheads
            // and deckhouse sides are left out because the superstructure and deckhouse rules
            // handle them.
            bool retVal=false;
            // Debug tracing state
            RuntimeLogLevel logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                    logLevel = RuntimeLogLevel.LogActionsAndStatementsOnly;
                else
                    logLevel = RuntimeLogLevel.LogActionsOnly;
            }
            bool isStatement = (rts != null) &&
                    (rts.ServiceLevel == RuntimeServiceLevel.ExecuteAndLogStatements);
            if (isStatement)
            {
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), 
                    new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, 
                    new object[] {shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA} );
            }
            p = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            p_position = default;
            double Tlci = 0;
            double pS = 0;
            double pW = 0;
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed=true;
            // These exclusions mirror the guards of the superstructure and deckhouse rules, so
            // those positions do not also receive the general sea pressure. Keep the two sides in
            // step when a member type is added.
            retVal=(IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && !IsSuperstructureSide(level1Pos, HSRDesignLoads) && (!IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads)) && !IsDeckhouseSide(level1Pos, HSRDesignLoads) && 
                    IsNotFloodedCondition_OK(rlsdef) && Tlci_OK(rlsdef, out Tlci) 
                    && ps_OK(HSRCommon, zl, Tlci, out pS)
                    && pW_IACS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW)
                    );
            if (retVal)
            {
                if (isStatement)
                    _TrueLog();
                try
                {
                    // Sea pressure rules leave p_position at 0; only the superstructure, deckhouse
                    // and deck rules fill it.
                    p_position = 0;
                    pStatic = pS;
                    pDynamic = pW;
                    // The sum is floored at zero, while pStatic and pDynamic keep their raw
                    // values. For example, pS 40 and pW -55 give p 0, with 40 and -55 still
                    // reported.
                    p = Math.Max((pStatic + pDynamic), 0);
                }
                catch (Exception te)
                {
                    _TrueActionExceptionLog(te);
                }
            }
            else
            {
                if (isStatement)
                    _FalseLog();
                retVal=false;
            }
            if (isStatement)
            {
                rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, new object[] {(object)p, (object)pStatic, (object)pDynamic, (object)p_position} );
            }
            return retVal;
        }
#endif
        #endregion
        #endregion
    }
}
