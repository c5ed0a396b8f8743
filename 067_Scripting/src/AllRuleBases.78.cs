using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Common;
using GALDALOR.BRIX.Rules.Liaisons;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Tasks.Common;
using GALDALOR.BRIX.Rules.Tasks.Common.Entity;
using GALDALOR.BRIX.Rules.Tasks.Common.Expression;
using GALDALOR.BRIX.Rules.Tasks.Common.StatementBlock;
using GALDALOR.BRIX.Rules.Tasks.Common.Value;
using GALDALOR.BRIX.Rules.Tasks.Common.VariableDefinition;
using GALDALOR.BRIX.RuleBases.Tasks;
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// When this is null, no tracing happens, since isTracing also requires DebugMode.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set as soon as its predicate starts, before the condition is tested, so
        /// true means the branch was evaluated, not that it applied. Nothing here resets them.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
#endif
        
        /// <summary>
        /// Harbour hogging predicate. It returns true with a non-negative Msw only for a harbour
        /// scenario in hogging, and otherwise returns false with Msw at 0.
        /// </summary>
        private bool Msw_SectionScantlings_OK_Sub4(
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, 
                    out double Msw)
        {
            bool b4 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            // On entry the inputs are logged, and outputs are reported only on exit.
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "rlsdef" , 
                        "rhullgir" }, new object[]{ 
                        rlsdef , 
                        rhullgir }); }
            // An out parameter must be set on every path. 0 is what callers see whenever the
            // branch does not apply or the assignment throws.
            Msw = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = true;
            // The sign convention across the three still-water predicates is hogging positive and
            // sagging negative. Here the harbour hogging moment is taken as a magnitude, so the
            // input sign is ignored. The hogging test is skipped when the scenario is not a
            // harbour one.
            b4 = IsHarbourCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef);// (Conditional 'and') [DOVLassIntegration]
            if (b4)
            {
                if (isTracing)
                { _TrueLog(); }
                // An exception here is logged and swallowed, so the method still returns true,
                // with Msw left at 0.
                try
                {
                    // Line: 615
                    Msw = Math.Abs(rhullgir.Ms_hogHarb);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b4)
            {
                if (isTracing)
                { _FalseLog(); }
                b4 = false;
            }
            // On exit the out value is reported even when the branch did not apply, in which case
            // it shows 0.
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "Msw" }, 
                        new object[]{ 
                            Msw }); }
            return b4;
        }

        /// <summary>
        /// Intact sagging predicate. It returns true with a non-positive Msw, and otherwise returns
        /// false with Msw at 0.
        /// </summary>
        private bool Msw_SectionScantlings_OK_Sub5(
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, 
                    out double Msw)
        {
            bool b5 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "rlsdef" , 
                        "rhullgir" }, new object[]{ 
                        rlsdef , 
                        rhullgir }); }
            Msw = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = true;
            // The sagging moment is forced negative whatever sign Ms_sag is stored with. Example:
            // −3.0e5 and 3.0e5 both give −3.0e5.
            b5 = IsIntactCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef);// (Conditional 'and') [DOVLassIntegration]
            if (b5)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 616
                    Msw = -Math.Abs(rhullgir.Ms_sag);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b5)
            {
                if (isTracing)
                { _FalseLog(); }
                b5 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "Msw" }, 
                        new object[]{ 
                            Msw }); }
            return b5;
        }

        private bool Msw_SectionScantlings_OK_Sub6(
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, 
                    out double Msw)
        {
            bool b6 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "rlsdef" , 
                        "rhullgir" }, new object[]{ 
                        rlsdef , 
                        rhullgir }); }
            Msw = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = true;
            // This covers intact hogging, and the value is always non-negative. The harbour
            // hogging predicate uses Ms_hogHarb instead of Ms_hog.
            b6 = IsIntactCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef);// (Conditional 'and') [DOVLassIntegration]
            if (b6)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 617
                    Msw = Math.Abs(rhullgir.Ms_hog);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b6)
            {
                if (isTracing)
                { _FalseLog(); }
                b6 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "Msw" }, 
                        new object[]{ 
                            Msw }); }
            return b6;
        }

        /// <summary>
        /// Heading correction factor for full strength assessment of BSR or BSP load cases in
        /// seagoing extreme conditions.
        /// </summary>
        private bool fBeta_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double fBeta)
        {
            bool b7 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "rlsdef" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        rlsdef , 
                        assessment }); }
            fBeta = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = true;
            // 0.8 applies only to a full assessment of a BSR or BSP load case in a seagoing
            // extreme condition. Both load-case predicates are skipped unless the assessment is
            // FULL.
            b7 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FULL && IsLoadCaseBSRorBSP_OK( shipHM ,
rlsdef ) && IsSeagoingExtremeCondition_OK( rlsdef );// (Conditional 'and') [DOVLassIntegration]
            if (b7)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 76
                    fBeta = 0.8;
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b7)
            {
                if (isTracing)
                { _FalseLog(); }
                b7 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "fBeta" }, 
                        new object[]{ 
                            fBeta }); }
            return b7;
        }

        private bool fBeta_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double fBeta)
        {
            bool b8 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "rlsdef" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        rlsdef , 
                        assessment }); }
            fBeta = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = true;
            // Within FULL, this is the negation of the 0.8 test, so exactly one of the two applies
            // for the same inputs. The extreme-condition test runs first, so the load-case test is
            // skipped when the condition is not extreme.
            b8 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FULL && 
                (!IsSeagoingExtremeCondition_OK( rlsdef ) 
                || !IsLoadCaseBSRorBSP_OK( shipHM , rlsdef ))// (Conditional 'and') [DOVLassIntegration]
            ;
            if (b8)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 77
                    fBeta = 1.0;
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b8)
            {
                if (isTracing)
                { _FalseLog(); }
                b8 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "fBeta" }, 
                        new object[]{ 
                            fBeta }); }
            return b8;
        }

#if RV5_REPEAT // one copy: 087_Scripting/src/AllRuleBases.7.2.cs
        private bool fBeta_OK_Sub3(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double fBeta)
        {
            bool b9 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "rlsdef" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        rlsdef , 
                        assessment }); }
            fBeta = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = true;
            // Fatigue always gets 1.0, whatever the load case or condition. Any assessment other
            // than FULL or FATIGUE matches none of the three predicates.
            b9 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE;
            if (b9)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 78
                    fBeta = 1.0;
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b9)
            {
                if (isTracing)
                { _FalseLog(); }
                b9 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "fBeta" }, 
                        new object[]{ 
                            fBeta }); }
            return b9;
        }
#endif

        /// <summary>
        /// Sagging wave bending moment for one load scenario and position from the aft
        /// perpendicular. scalingFactorHog is accepted for a signature shared with the hogging
        /// branch.
        /// </summary>
        private bool MwvLC_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    double dist_AP, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    double scalingFactorSag, 
                    double scalingFactorHog, 
                    out double MwvLC)
        {
            bool b10 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "HSRCommon" , 
                        "dist_AP" , 
                        "rlsdef" , 
                        "HSRDesignLoads" , 
                        "assessment" , 
                        "scalingFactorSag" , 
                        "scalingFactorHog" }, new object[]{ 
                        shipHM , 
                        HSRCommon , 
                        dist_AP , 
                        rlsdef , 
                        HSRDesignLoads , 
                        assessment , 
                        scalingFactorSag , 
                        scalingFactorHog }); }
            MwvLC = new Double();
            double fBetaLC = new Double();
            double cWV = new Double();
            double mwvs = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = true;
            // All four tests sit in one short-circuit chain, so a failing fBeta_OK stops CWV_OK
            // and Mwvs_OK from being called. Mwvs_OK must succeed even when direct calculated
            // loads are used later. Only a strictly negative cWV is accepted, and a zero cWV is
            // left to the hogging branch.
            b10 = fBeta_OK(shipHM , rlsdef , assessment , out fBetaLC) && CWV_OK(shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging , false , out cWV) && cWV < 0.0 && Mwvs_OK(shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out mwvs);// (Conditional 'and') [DOVLassIntegration]
            if (b10)
            {
                if (isTracing)
                { _TrueLog(); }
                // With direct calculated loads, the result is scalingFactorSag × fBetaLC × the
                // stored Mwv for this dynamic load case and position. cWV is not applied, and the
                // sign comes from the stored value. Otherwise the rule moment is scaled, its sign
                // is dropped and cWV supplies the sign. Example: fBetaLC 0.8, cWV −1.0, mwvs
                // −2.0e6 and scale 1.0 give MwvLC = −1.6e6.
                try
                {
                    // Line: 153
                    if (shipHM.DirectCalculatedLoads.HasData)
                    { MwvLC = scalingFactorSag * fBetaLC * shipHM.DirectCalculatedLoads.Mwv(
                                        (int)rlsdef.dynLoadCaseNo ,
                                        dist_AP); }
                    else
                    {
                        // Line: 161
                        mwvs = scalingFactorSag * mwvs;
                        // Line: 164
                        MwvLC = fBetaLC * cWV * Math.Abs(mwvs);
                    }
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b10)
            {
                if (isTracing)
                { _FalseLog(); }
                b10 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "MwvLC" }, 
                        new object[]{ 
                            MwvLC }); }
            return b10;
        }

        private bool MwvLC_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    double dist_AP, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    double scalingFactorSag, 
                    double scalingFactorHog, 
                    out double MwvLC)
        {
            bool b11 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "HSRCommon" , 
                        "dist_AP" , 
                        "rlsdef" , 
                        "HSRDesignLoads" , 
                        "assessment" , 
                        "scalingFactorSag" , 
                        "scalingFactorHog" }, new object[]{ 
                        shipHM , 
                        HSRCommon , 
                        dist_AP , 
                        rlsdef , 
                        HSRDesignLoads , 
                        assessment , 
                        scalingFactorSag , 
                        scalingFactorHog }); }
            MwvLC = new Double();
            double fBetaLC = new Double();
            double cWV = new Double();
            double mwvh = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = true;
            // A zero cWV is accepted here (>= 0), while the sagging branch requires it to be
            // strictly negative. Mwvh_OK must succeed even when direct calculated loads are used.
            b11 = fBeta_OK(shipHM , rlsdef , assessment , out fBetaLC) && CWV_OK(shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging , false , out cWV) && cWV >= 0.0 && Mwvh_OK(shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out mwvh);// (Conditional 'and') [DOVLassIntegration]
            if (b11)
            {
                if (isTracing)
                { _TrueLog(); }
                // With direct calculated loads, the result is scalingFactorHog × fBetaLC × the
                // stored Mwv, with no cWV. Otherwise the scaled mwvh is multiplied with its own
                // sign. Example: fBetaLC 1.0, cWV 0.7, mwvh 1.5e6 and scale 1.2 give MwvLC =
                // 1.26e6.
                try
                {
                    // Line: 182
                    if (shipHM.DirectCalculatedLoads.HasData)
                    { MwvLC = scalingFactorHog * fBetaLC * shipHM.DirectCalculatedLoads.Mwv(
                                        (int)rlsdef.dynLoadCaseNo ,
                                        dist_AP); }
                    else
                    {
                        // Line: 190
                        mwvh = scalingFactorHog * mwvh;
                        // Line: 193
                        MwvLC = fBetaLC * cWV * mwvh;
                    }
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b11)
            {
                if (isTracing)
                { _FalseLog(); }
                b11 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "MwvLC" }, 
                        new object[]{ 
                            MwvLC }); }
            return b11;
        }

        /// <summary>
        /// Negative-side wave shear force, built the same way as the sagging moment but with no
        /// scaling factor.
        /// </summary>
        private bool QwvLC_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    double dist_AP, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double QwvLC)
        {
            bool b12 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "HSRCommon" , 
                        "dist_AP" , 
                        "rlsdef" , 
                        "HSRDesignLoads" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        HSRCommon , 
                        dist_AP , 
                        rlsdef , 
                        HSRDesignLoads , 
                        assessment }); }
            QwvLC = new Double();
            double fBetaLC = new Double();
            double qwvneg = new Double();
            double cQW = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;
            // Only a strictly negative cQW is accepted, and a zero cQW falls to the positive shear
            // branch. Qwvneg_OK must succeed even when direct calculated loads are used.
            b12 = fBeta_OK(shipHM , rlsdef , assessment , out fBetaLC) && CQW_OK(shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging , out cQW) && cQW < 0.0 && Qwvneg_OK(shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out qwvneg);// (Conditional 'and') [DOVLassIntegration]
            if (b12)
            {
                if (isTracing)
                { _TrueLog(); }
                // Direct calculated shear is multiplied by fBetaLC only, with no scaling factor
                // and no cQW. The rule value drops the sign of qwvneg, so cQW carries it. Example:
                // fBetaLC 1.0, cQW −0.9 and qwvneg −1.0e5 give −9.0e4.
                try
                {
                    // Line: 215
                    if (shipHM.DirectCalculatedLoads.HasData)
                    { QwvLC = fBetaLC *
                                    shipHM.DirectCalculatedLoads.Qwv(
                                                            (int)rlsdef.dynLoadCaseNo ,
                                                            dist_AP); }
                    else
                    {
                        // Line: 219
                        QwvLC = fBetaLC * cQW * Math.Abs(qwvneg);
                    }
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b12)
            {
                if (isTracing)
                { _FalseLog(); }
                b12 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "QwvLC" }, 
                        new object[]{ 
                            QwvLC }); }
            return b12;
        }

        private bool QwvLC_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    double dist_AP, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double QwvLC)
        {
            bool b13 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "HSRCommon" , 
                        "dist_AP" , 
                        "rlsdef" , 
                        "HSRDesignLoads" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        HSRCommon , 
                        dist_AP , 
                        rlsdef , 
                        HSRDesignLoads , 
                        assessment }); }
            QwvLC = new Double();
            double fBetaLC = new Double();
            double cQW = new Double();
            double qwvpos = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = true;
            // This branch accepts cQW >= 0. Qwvpos_OK must succeed even when direct calculated
            // loads are used.
            b13 = fBeta_OK(shipHM , rlsdef , assessment , out fBetaLC) && CQW_OK(shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging , out cQW) && cQW >= 0.0 && Qwvpos_OK(shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out qwvpos);// (Conditional 'and') [DOVLassIntegration]
            if (b13)
            {
                if (isTracing)
                { _TrueLog(); }
                // As in the negative branch, direct loads skip cQW. The rule value here uses
                // qwvpos with its own sign.
                try
                {
                    // Line: 241
                    if (shipHM.DirectCalculatedLoads.HasData)
                    { QwvLC = fBetaLC *
                                    shipHM.DirectCalculatedLoads.Qwv(
                                                            (int)rlsdef.dynLoadCaseNo ,
                                                            dist_AP); }
                    else
                    {
                        // Line: 245
                        QwvLC = fBetaLC * cQW * qwvpos;
                    }
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b13)
            {
                if (isTracing)
                { _FalseLog(); }
                b13 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "QwvLC" }, 
                        new object[]{ 
                            QwvLC }); }
            return b13;
        }

#if RV5_REPEAT // one copy: 087_Scripting/src/AllRuleBases.12.cs
        private bool fnlvs_2024_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double fnlvs)
        {
            bool b14 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        assessment }); }
            fnlvs = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = true;
            // Fatigue always uses 1.0, with no dependence on block coefficient. An assessment that
            // is neither FATIGUE nor FULL matches neither this predicate nor the next.
            b14 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE;
            if (b14)
            {
                if (isTracing)
                { _TrueLog(); }
                try
                {
                    // Line: 258
                    fnlvs = 1.0;
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b14)
            {
                if (isTracing)
                { _FalseLog(); }
                b14 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "fnlvs" }, 
                        new object[]{ 
                            fnlvs }); }
            return b14;
        }
#endif

        /// <summary>
        /// Nonlinear sagging factor for full strength assessment, which depends on the block
        /// coefficient.
        /// </summary>
#if RV5_REPEAT // one copy: 087_Scripting/src/AllRuleBases.13.cs
        private bool fnlvs_2024_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double fnlvs)
        {
            bool b15 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        assessment }); }
            fnlvs = new Double();
            double cb = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
            // Cb_OK must succeed, or the strength factor is left at 0 and the method returns
            // false.
            b15 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FULL && Cb_OK( shipHM ,
out cb );// (Conditional 'and') [DOVLassIntegration]
            if (b15)
            {
                if (isTracing)
                { _TrueLog(); }
                // Example: cb 0.7 gives 0.5789 × 1.4 / 0.7 ≈ 1.158, and cb 1.0 gives ≈ 0.984. A cb
                // of zero gives +Infinity in double arithmetic rather than an exception, so the
                // catch does not see it.
                try
                {
                    // Line: 259
                    fnlvs = 0.5789 * (cb + 0.7) / cb;
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b15)
            {
                if (isTracing)
                { _FalseLog(); }
                b15 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "fnlvs" }, 
                        new object[]{ 
                            fnlvs }); }
            return b15;
        }
#endif

        /// <summary>
        /// Fatigue sagging wave moment. The base moment comes from the loading condition, and
        /// container ships with S11A take theirs from MwvLC_FA_S11A_OK instead.
        /// </summary>
        private bool MwvLC_FA_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.RLOADS lo, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
                    double scalingFactorSag, 
                    double scalingFactorHog, 
                    out double MwvLC)
        {
            bool b16 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "lo" , 
                        "rlsdef" , 
                        "HSRCommon" , 
                        "HSRDesignLoads" , 
                        "loadingCondition" , 
                        "scalingFactorSag" , 
                        "scalingFactorHog" }, new object[]{ 
                        shipHM , 
                        lo , 
                        rlsdef , 
                        HSRCommon , 
                        HSRDesignLoads , 
                        loadingCondition , 
                        scalingFactorSag , 
                        scalingFactorHog }); }
            MwvLC = new Double();
            double cW_wave = new Double();
            double fBetaLC = new Double();
            // The type is nullable so that "no fatigue moment available" stays distinct from a
            // moment of zero.
            double? mwvsag = default(double?);
            double mwvsagTemp = new Double();
            double mwvhogTemp = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = true;
            // This call runs before the condition so the condition can test its result. If it
            // throws, the exception is logged, mwvsag stays null and the branch returns false.
            try
            {
                // Line: 1101
                mwvsag = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetVerticalWaveBendingMomentFA(loadingCondition ,
lo.dist_AP);
            }
            catch(System.Exception e)
            { _PreActionExceptionLog(e); }
            // MwvLC_FA_S11A_OK must succeed for every ship. Its outputs are used only for
            // container ships with S11A, but a false result from it makes the whole branch false.
            // fBeta_OK and CWV_OK are always asked for the FATIGUE assessment here, whatever the
            // caller is doing. The null test comes first, so nothing else is called when no
            // fatigue moment was found.
            b16 = mwvsag != null && fBeta_OK(
                        shipHM ,
                        rlsdef ,
                        RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE ,
                        out fBetaLC) && CWV_OK(
                                                shipHM ,
                                                lo.dist_AP ,
                                                rlsdef ,
                                                RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE ,
                                                GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging ,
                                                false ,
                                                out cW_wave) && cW_wave < 0.0 && MwvLC_FA_S11A_OK(
                                                                                                    shipHM ,
                                                                                                    lo ,
                                                                                                    rlsdef ,
                                                                                                    loadingCondition ,
                                                                                                    out mwvhogTemp ,
                                                                                                    out mwvsagTemp);// (Conditional 'and') [DOVLassIntegration]
            if (b16)
            {
                if (isTracing)
                { _TrueLog(); }
                // mwvsag is non-null when .Value is read. The condition required it, a replacement
                // is a plain double, and the lifted multiply keeps a non-null value. The absolute
                // value is taken, so the sign comes only from cW_wave. Example: fBetaLC 1.0,
                // cW_wave −0.9, mwvsag 3.0e6 and scale 1.1 give MwvLC = −2.97e6.
                try
                {
                    // Line: 1096
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                    { mwvsag = mwvsagTemp; }

                    // Line: 1109
                    mwvsag = scalingFactorSag * mwvsag;

                    // Line: 1111
                    MwvLC = fBetaLC * cW_wave * Math.Abs(mwvsag.Value);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b16)
            {
                if (isTracing)
                { _FalseLog(); }
                b16 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "MwvLC" }, 
                        new object[]{ 
                            MwvLC }); }
            return b16;
        }

        private bool MwvLC_FA_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    RuleInterfaces.MELVENIX_RV5.RLOADS lo, 
                    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
                    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
                    double scalingFactorSag, 
                    double scalingFactorHog, 
                    out double MwvLC)
        {
            bool b17 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "lo" , 
                        "rlsdef" , 
                        "HSRCommon" , 
                        "HSRDesignLoads" , 
                        "loadingCondition" , 
                        "scalingFactorSag" , 
                        "scalingFactorHog" }, new object[]{ 
                        shipHM , 
                        lo , 
                        rlsdef , 
                        HSRCommon , 
                        HSRDesignLoads , 
                        loadingCondition , 
                        scalingFactorSag , 
                        scalingFactorHog }); }
            MwvLC = new Double();
            double cW_wave = new Double();
            double fBetaLC = new Double();
            double? mwvhog = default(double?);
            double mwvsagTemp = new Double();
            double mwvhogTemp = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = true;
            // Hogging reads the same fatigue moment, from the same function and position, as
            // sagging. The two results differ only by the S11A replacement, the scaling factor and
            // the sign of cW_wave.
            try
            {
                // Line: 1103
                mwvhog = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetVerticalWaveBendingMomentFA(loadingCondition ,
lo.dist_AP);
            }
            catch(System.Exception e)
            { _PreActionExceptionLog(e); }
            b17 = mwvhog != null && fBeta_OK(
                        shipHM ,
                        rlsdef ,
                        RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE ,
                        out fBetaLC) && CWV_OK(
                                                shipHM ,
                                                lo.dist_AP ,
                                                rlsdef ,
                                                RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE ,
                                                GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging ,
                                                false ,
                                                out cW_wave) && cW_wave >= 0.0 && MwvLC_FA_S11A_OK(
                                                                                                    shipHM ,
                                                                                                    lo ,
                                                                                                    rlsdef ,
                                                                                                    loadingCondition ,
                                                                                                    out mwvhogTemp ,
                                                                                                    out mwvsagTemp);// (Conditional 'and') [DOVLassIntegration]
            if (b17)
            {
                if (isTracing)
                { _TrueLog(); }
                // The absolute value is taken here as well, so with non-negative fBetaLC the
                // result is zero or above, matching cW_wave >= 0.
                try
                {
                    // Line: 1097
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                    { mwvhog = mwvhogTemp; }

                    // Line: 1117
                    mwvhog = scalingFactorHog * mwvhog;

                    // Line: 1119
                    MwvLC = fBetaLC * cW_wave * Math.Abs(mwvhog.Value);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b17)
            {
                if (isTracing)
                { _FalseLog(); }
                b17 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "MwvLC" }, 
                        new object[]{ 
                            MwvLC }); }
            return b17;
        }

        /// <summary>
        /// Wave coefficient for ships at least Lref long. The companion predicate covers shorter
        /// ships, so the two never both apply for the same l and Lref.
        /// </summary>
        private bool Cw_OK_Sub1(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    double Lref, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double Cw)
        {
            bool b18 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "Lref" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        Lref , 
                        assessment }); }
            Cw = new Double();
            double l = new Double();
            double fx_shipOperationFactor = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;
            // l >= Lref keeps the base of the 1.8 power at zero or above. Math.Pow with a negative
            // base and a non-integer exponent returns NaN. l equal to Lref is handled here and
            // gives Cw = 1 before the factor. Example: l = 1.44 × Lref gives sqrt 1.2, 0.2^1.8 ≈
            // 0.0552, and Cw ≈ 1 − 0.9 × 0.0552 ≈ 0.950.
            b18 = L_OK( shipHM , out l ) && l >= Lref && fx_shipOperationFactor_OK( shipHM ,
Lref , assessment , out fx_shipOperationFactor );// (Conditional 'and') [DOVLassIntegration]
            if (b18)
            {
                if (isTracing)
                { _TrueLog(); }
                // The operation factor scales Cw by (fx + 1). A factor of 0 leaves Cw unchanged,
                // and 0.1 multiplies it by 1.1. It is applied after the length formula, so the
                // ≈0.950 of the example becomes ≈1.045 with fx = 0.1.
                try
                {
                    // Line: 1314
                    Cw = 1 - 0.9 * Math.Pow(Math.Pow(l / Lref , 0.5) - 1 , 1.8);
                    // Line: 1315
                    Cw = Cw * (fx_shipOperationFactor + 1.0);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b18)
            {
                if (isTracing)
                { _FalseLog(); }
                b18 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "Cw" }, 
                        new object[]{ 
                            Cw }); }
            return b18;
        }

        private bool Cw_OK_Sub2(
                    GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
                    double Lref, 
                    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
                    out double Cw)
        {
            bool b19 = false;
            IRuleRuntimeServices rts;
            rts = this.rts;
            bool isRecording = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugMode;
            if (isTracing)
            { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ 
                        "shipHM" , 
                        "Lref" , 
                        "assessment" }, new object[]{ 
                        shipHM , 
                        Lref , 
                        assessment }); }
            Cw = new Double();
            double l = new Double();
            double fx_shipOperationFactor = new Double();
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;
            // Only lengths strictly below Lref reach this formula. For l between 0 and Lref, 1 −
            // sqrt(l/Lref) lies in (0, 1], so the power stays real. Example: l = 0.64 × Lref gives
            // 1 − 0.8 = 0.2, and Cw ≈ 1 − 1.3 × 0.0552 ≈ 0.928. At l = Lref both formulas give 1,
            // so Cw has no jump across the boundary before the operation factor is applied.
            b19 = L_OK( shipHM , out l ) && l < Lref && fx_shipOperationFactor_OK( shipHM ,
Lref , assessment , out fx_shipOperationFactor );// (Conditional 'and') [DOVLassIntegration]
            if (b19)
            {
                if (isTracing)
                { _TrueLog(); }
                // The operation factor is applied the same way as in the long-ship branch, so with
                // fx = 0.1 the ≈0.928 example becomes ≈1.021.
                try
                {
                    // Line: 1330
                    Cw = 1 - 1.3 * Math.Pow(1 - Math.Pow(l / Lref , 0.5) , 1.8);
                    // Line: 1331
                    Cw = Cw * (fx_shipOperationFactor + 1.0);
                }
                catch(System.Exception e)
                { _TrueActionExceptionLog(e); }
            }
            else if (!b19)
            {
                if (isTracing)
                { _FalseLog(); }
                b19 = false;
            }
            if (isTracing)
            { rts.ExitPredicate(
                        new string[]{ 
                            "Cw" }, 
                        new object[]{ 
                            Cw }); }
            return b19;
        }
    }
}
