using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts = null;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = false;
#endif

        /// <summary>
        /// Picks the d coefficients for a pressure position and load scenario by trying the
        /// alternatives d_coeff_OK_Sub1 to Sub7 in order. Normally it stops at the first one that
        /// returns true. The out values always come from the last alternative called.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
        public bool d_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
        {
            bool conclusion = false;
            // With no runtime services attached, exhaustive evaluation and tracing are both off,
            // so the plain first-match order applies.
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = d_coeff_OK_Sub1(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5);
            // A later alternative runs only when nothing has matched yet, or when exhaustive
            // evaluation is on. The trailing "|| conclusion" keeps an earlier true result, so a
            // later failing alternative cannot turn it back to false.
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub2(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            // In exhaustive mode every alternative still runs after a match, and each call must
            // assign all five outs. So d1..d5 end up holding Sub7's values, even when Sub7 itself
            // returned false.
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub3(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub4(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub5(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub6(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            if (!conclusion || xevalll) conclusion = d_coeff_OK_Sub7(posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5) || conclusion;
            
            return conclusion;
        }
#endif

        /// <summary>
        /// Same first-match chain as d_coeff_OK over seven alternatives, filling e1..e5. In
        /// exhaustive mode e1..e5 likewise hold the values from the last alternative called.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
        public bool e_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = e_coeff_OK_Sub1(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5);
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub2(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub3(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub4(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub5(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub6(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            if (!conclusion || xevalll) conclusion = e_coeff_OK_Sub7(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5) || conclusion;
            
            return conclusion;
        }
#endif

        /// <summary>
        /// Resolves Lref by trying six alternatives in order. It stops at the first true one unless
        /// exhaustive evaluation is on, in which case Lref holds the last alternative's value.
        /// </summary>
        public bool Lref_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = Lref_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref);
            if (!conclusion || xevalll) conclusion = Lref_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || conclusion;
            if (!conclusion || xevalll) conclusion = Lref_OK_Sub3(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || conclusion;
            if (!conclusion || xevalll) conclusion = Lref_OK_Sub4(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || conclusion;
            if (!conclusion || xevalll) conclusion = Lref_OK_Sub5(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || conclusion;
            if (!conclusion || xevalll) conclusion = Lref_OK_Sub6(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) || conclusion;
            
            return conclusion;
        }

        /// <summary>
        /// Three-way first-match chain for F. g_coeff_OK and h_coeff_OK below follow the same
        /// pattern for G and H.
        /// </summary>
        public bool f_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = f_coeff_OK_Sub1(posEnum, rlsdef, assessment, out F);
            if (!conclusion || xevalll) conclusion = f_coeff_OK_Sub2(posEnum, rlsdef, assessment, out F) || conclusion;
            if (!conclusion || xevalll) conclusion = f_coeff_OK_Sub3(posEnum, rlsdef, assessment, out F) || conclusion;
            
            return conclusion;
        }

        public bool g_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = g_coeff_OK_Sub1(posEnum, rlsdef, assessment, out G);
            if (!conclusion || xevalll) conclusion = g_coeff_OK_Sub2(posEnum, rlsdef, assessment, out G) || conclusion;
            if (!conclusion || xevalll) conclusion = g_coeff_OK_Sub3(posEnum, rlsdef, assessment, out G) || conclusion;
            					
            return conclusion;
        }

        public bool h_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double H)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = h_coeff_OK_Sub1(posEnum, rlsdef, assessment, out H);
            if (!conclusion || xevalll) conclusion = h_coeff_OK_Sub2(posEnum, rlsdef, assessment, out H) || conclusion;
            if (!conclusion || xevalll) conclusion = h_coeff_OK_Sub3(posEnum, rlsdef, assessment, out H) || conclusion;
            
            return conclusion;
        }

        /// <summary>
        /// Positive vertical wave shear force. It applies only when the hogging CQW at dist_AP is
        /// zero or positive, and then takes Qwv from Qwvpos_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QWV_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qwv)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            // The name array and the value array are read as pairs by position. Adding or
            // reordering a parameter means changing both in step. dist_AP is a double and is boxed
            // by the object array.
            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)HSRDesignLoads, (object)stiffener, (object)bucklinginf, (object)assessment });

            // Qwv must be set before the condition, because short-circuiting can skip the call
            // that would fill it. C# requires an out parameter to be assigned on every path, and
            // the trace exit reads it too.
            Qwv = 0;
            double scen_CQW = 0;

            // The Executed flags are set before the condition is tested and are never cleared
            // here. They record that the rule was attempted, not that it matched.
            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = true;
            // The order matters. CQW_OK must succeed before scen_CQW is tested, and Qwvpos_OK only
            // runs for a non-negative CQW. A CQW of exactly 0 is treated as positive here.
            conclusion = CQW_OK(shipHM, dist_AP, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out scen_CQW) && (scen_CQW >= 0) && Qwvpos_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qwv" }, new object[] { (object)Qwv });

            return conclusion;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QWV_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qwv)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)HSRDesignLoads, (object)stiffener, (object)bucklinginf, (object)assessment });

            Qwv = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = true;
            // Negative counterpart of Sub1. It uses the sagging CQW instead of the hogging one and
            // requires it to be strictly below zero, then takes Qwv from Qwvneg_OK.
            conclusion = CQW_OK(shipHM, dist_AP, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out scen_CQW) && (scen_CQW < 0) && Qwvneg_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qwv" }, new object[] { (object)Qwv });

            return conclusion;
        }
#endif

        /// <summary>
        /// Still-water bending moment for the harbour condition. It is skipped when the design
        /// loads are in section-scantlings mode, which Msw_OK_Sub2 handles on its own.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)rhullgir, (object)HSRDesignLoads, (object)stiffener, (object)bucklinginf, (object)assessment });

            Msw = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = true;
            // Mswp_OK runs only after both condition checks pass. Otherwise Msw stays 0 and the
            // rule reports false.
            conclusion = IsNotSectionScantlings_OK(HSRDesignLoads) && IsHarbourCondition_OK(rlsdef) && Mswp_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Msw" }, new object[] { (object)Msw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Section-scantlings mode. Here Msw comes from rhullgir through Msw_SectionScantlings_OK
        /// and does not depend on the ship model or the position.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)rhullgir, (object)HSRDesignLoads, (object)stiffener, (object)bucklinginf, (object)assessment });

            Msw = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = true;
            // IsSectionScantlings_OK is the opposite test of the IsNotSectionScantlings_OK guard
            // in Sub1 and Sub3. So this rule and those two are not meant to hold for the same
            // design loads.
            conclusion = IsSectionScantlings_OK(HSRDesignLoads) && Msw_SectionScantlings_OK(rlsdef, rhullgir, out Msw);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Msw" }, new object[] { (object)Msw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Seagoing (intact) still-water moment. It uses the minimum hogging moment for hogging
        /// scenarios and the minimum sagging moment for sagging scenarios.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)rhullgir, (object)HSRDesignLoads, (object)stiffener, (object)bucklinginf, (object)assessment });

            Msw = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = true;
            // If the scenario is hogging but Mswhmin_OK fails, the sagging branch is still tried.
            // Whichever branch runs last sets Msw, even when it returns false.
            conclusion = IsNotSectionScantlings_OK(HSRDesignLoads) && IsIntactCondition_OK(rlsdef) && ((IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)) || (IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)));
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Msw" }, new object[] { (object)Msw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Sagging wave bending moment. It applies only to sagging scenarios and takes Mwv from
        /// Mwvs_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Mwv_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwv)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)HSRDesignLoads, (object)bucklinginf, (object)assessment });

            Mwv = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = true;
            // When the scenario is not sagging, Mwvs_OK is not called and Mwv stays 0.
            conclusion = IsSaggingCondition_OK(rlsdef) && Mwvs_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Mwv" }, new object[] { (object)Mwv });

            return conclusion;
        }
#endif

        /// <summary>
        /// Hogging wave bending moment. It applies only to hogging scenarios and takes Mwv from
        /// Mwvh_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Mwv_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwv)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { (object)shipHM, (object)HSRCommon, dist_AP, (object)rlsdef, (object)HSRDesignLoads, (object)bucklinginf, (object)assessment });

            Mwv = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = true;
            conclusion = IsHoggingCondition_OK(rlsdef) && Mwvh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Mwv" }, new object[] { (object)Mwv });

            return conclusion;
        }
#endif

        /// <summary>
        /// Positive still-water shear force for the flooded condition. The value is read straight
        /// from rhullgir once the scenario and the sign of the sagging CQW at x_dist match.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { (object)shipHM, x_dist, (object)rlsdef, (object)rhullgir, (object)assessment });

            Qsw = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = true;
            // A CQW of exactly 0 passes this test (>= 0) and fails the hogging rules' test (< 0).
            conclusion = IsFloodedSDCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out scen_CQW) && (scen_CQW >= 0);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
                // Qsw is read only after the condition holds. If the read throws, the exception is
                // logged and Qsw stays 0, but the rule still returns true. That exception log is
                // written whether tracing is on or off.
                try { Qsw = rhullgir.Qs_posFlood; }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qsw" }, new object[] { (object)Qsw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Harbour counterpart of Sub1. It uses the same sagging CQW sign test and takes
        /// Qs_posHarb.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { (object)shipHM, x_dist, (object)rlsdef, (object)rhullgir, (object)assessment });

            Qsw = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = true;
            conclusion = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out scen_CQW) && (scen_CQW >= 0);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
                try { Qsw = rhullgir.Qs_posHarb; }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qsw" }, new object[] { (object)Qsw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Flooded condition with a negative shear force. It uses the hogging CQW, which must be
        /// strictly below zero, and takes Qs_negFlood.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { (object)shipHM, x_dist, (object)rlsdef, (object)rhullgir, (object)assessment });

            Qsw = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = true;
            // This tests the hogging CQW, while Sub1 tests the sagging one. So Sub1 and Sub3 are
            // separate evaluations rather than two sides of a single sign test.
            conclusion = IsFloodedSDCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out scen_CQW) && (scen_CQW < 0);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
                try { Qsw = rhullgir.Qs_negFlood; }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qsw" }, new object[] { (object)Qsw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Harbour condition with a negative shear force. It uses the hogging CQW (strictly below
        /// zero) and takes Qs_negHarb.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { (object)shipHM, x_dist, (object)rlsdef, (object)rhullgir, (object)assessment });

            Qsw = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = true;
            conclusion = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out scen_CQW) && (scen_CQW < 0);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
                try { Qsw = rhullgir.Qs_negHarb; }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qsw" }, new object[] { (object)Qsw });

            return conclusion;
        }
#endif

        /// <summary>
        /// Intact (seagoing) condition with a positive shear force. It uses the sagging CQW, which
        /// must be zero or above, and takes Qs_pos.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            if (xtracell) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "rhullgir", "assessment" }, new object[] { (object)shipHM, x_dist, (object)rlsdef, (object)rhullgir, (object)assessment });

            Qsw = 0;
            double scen_CQW = 0;

            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = true;
            conclusion = IsIntactCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out scen_CQW) && (scen_CQW >= 0);
            if (conclusion == true)
            {
                if (xtracell) _TrueLog();
                // As in the other shear rules, a failing read is logged rather than rethrown. The
                // rule then returns true with Qsw still 0.
                try { Qsw = rhullgir.Qs_pos; }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (conclusion == false)
            {

                if (xtracell) _FalseLog();
                conclusion = false;
            }
            if (xtracell) rts.ExitPredicate(new string[] { "Qsw" }, new object[] { (object)Qsw });

            return conclusion;
        }
#endif
    }
}
