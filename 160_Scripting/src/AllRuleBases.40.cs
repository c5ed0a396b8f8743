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
        /// returns true. The out values come from the first alternative that returns true.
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
            // evaluation is on. The trailing "&& !conclusion" keeps an earlier true result and its
            // values, so a later alternative cannot change them.
            if (!conclusion || xevalll) if (d_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var d12, out var d22, out var d32, out var d42, out var d52) && !conclusion) { d1 = d12; d2 = d22; d3 = d32; d4 = d42; d5 = d52; conclusion = true; }
            // In exhaustive mode every alternative still runs after a match, but d1..d5 keep the
            // values of the first match.
            if (!conclusion || xevalll) if (d_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var d13, out var d23, out var d33, out var d43, out var d53) && !conclusion) { d1 = d13; d2 = d23; d3 = d33; d4 = d43; d5 = d53; conclusion = true; }
            if (!conclusion || xevalll) if (d_coeff_OK_Sub4(posEnum, rlsdef, assessment, out var d14, out var d24, out var d34, out var d44, out var d54) && !conclusion) { d1 = d14; d2 = d24; d3 = d34; d4 = d44; d5 = d54; conclusion = true; }
            if (!conclusion || xevalll) if (d_coeff_OK_Sub5(posEnum, rlsdef, assessment, out var d15, out var d25, out var d35, out var d45, out var d55) && !conclusion) { d1 = d15; d2 = d25; d3 = d35; d4 = d45; d5 = d55; conclusion = true; }
            if (!conclusion || xevalll) if (d_coeff_OK_Sub6(posEnum, rlsdef, assessment, out var d16, out var d26, out var d36, out var d46, out var d56) && !conclusion) { d1 = d16; d2 = d26; d3 = d36; d4 = d46; d5 = d56; conclusion = true; }
            if (!conclusion || xevalll) if (d_coeff_OK_Sub7(posEnum, rlsdef, assessment, out var d17, out var d27, out var d37, out var d47, out var d57) && !conclusion) { d1 = d17; d2 = d27; d3 = d37; d4 = d47; d5 = d57; conclusion = true; }
            
            return conclusion;
        }
#endif

        /// <summary>
        /// Same first-match chain as d_coeff_OK over seven alternatives, filling e1..e5. In
        /// exhaustive mode e1..e5 likewise hold the values of the first match.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
        public bool e_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = e_coeff_OK_Sub1(posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5);
            if (!conclusion || xevalll) if (e_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var e12, out var e22, out var e32, out var e42, out var e52) && !conclusion) { e1 = e12; e2 = e22; e3 = e32; e4 = e42; e5 = e52; conclusion = true; }
            if (!conclusion || xevalll) if (e_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var e13, out var e23, out var e33, out var e43, out var e53) && !conclusion) { e1 = e13; e2 = e23; e3 = e33; e4 = e43; e5 = e53; conclusion = true; }
            if (!conclusion || xevalll) if (e_coeff_OK_Sub4(posEnum, rlsdef, assessment, out var e14, out var e24, out var e34, out var e44, out var e54) && !conclusion) { e1 = e14; e2 = e24; e3 = e34; e4 = e44; e5 = e54; conclusion = true; }
            if (!conclusion || xevalll) if (e_coeff_OK_Sub5(posEnum, rlsdef, assessment, out var e15, out var e25, out var e35, out var e45, out var e55) && !conclusion) { e1 = e15; e2 = e25; e3 = e35; e4 = e45; e5 = e55; conclusion = true; }
            if (!conclusion || xevalll) if (e_coeff_OK_Sub6(posEnum, rlsdef, assessment, out var e16, out var e26, out var e36, out var e46, out var e56) && !conclusion) { e1 = e16; e2 = e26; e3 = e36; e4 = e46; e5 = e56; conclusion = true; }
            if (!conclusion || xevalll) if (e_coeff_OK_Sub7(posEnum, rlsdef, assessment, out var e17, out var e27, out var e37, out var e47, out var e57) && !conclusion) { e1 = e17; e2 = e27; e3 = e37; e4 = e47; e5 = e57; conclusion = true; }
            
            return conclusion;
        }
#endif

        /// <summary>
        /// Resolves Lref by trying six alternatives in order. It stops at the first true one unless
        /// exhaustive evaluation is on, in which case every alternative runs, but Lref still holds
        /// the first true one's value.
        /// </summary>
        public bool Lref_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = Lref_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref);
            if (!conclusion || xevalll) if (Lref_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Lref2) && !conclusion) { Lref = Lref2; conclusion = true; }
            if (!conclusion || xevalll) if (Lref_OK_Sub3(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Lref3) && !conclusion) { Lref = Lref3; conclusion = true; }
            if (!conclusion || xevalll) if (Lref_OK_Sub4(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Lref4) && !conclusion) { Lref = Lref4; conclusion = true; }
            if (!conclusion || xevalll) if (Lref_OK_Sub5(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Lref5) && !conclusion) { Lref = Lref5; conclusion = true; }
            if (!conclusion || xevalll) if (Lref_OK_Sub6(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Lref6) && !conclusion) { Lref = Lref6; conclusion = true; }
            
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
            if (!conclusion || xevalll) if (f_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var F2) && !conclusion) { F = F2; conclusion = true; }
            if (!conclusion || xevalll) if (f_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var F3) && !conclusion) { F = F3; conclusion = true; }
            
            return conclusion;
        }

        public bool g_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double G)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = g_coeff_OK_Sub1(posEnum, rlsdef, assessment, out G);
            if (!conclusion || xevalll) if (g_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var G2) && !conclusion) { G = G2; conclusion = true; }
            if (!conclusion || xevalll) if (g_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var G3) && !conclusion) { G = G3; conclusion = true; }
            					
            return conclusion;
        }

        public bool h_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double H)
        {
            bool conclusion = false;
            bool xevalll = rts != null ? rts.ExhaustiveEvaluation : false;
            bool xtracell = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.x3 : false;

            conclusion = h_coeff_OK_Sub1(posEnum, rlsdef, assessment, out H);
            if (!conclusion || xevalll) if (h_coeff_OK_Sub2(posEnum, rlsdef, assessment, out var H2) && !conclusion) { H = H2; conclusion = true; }
            if (!conclusion || xevalll) if (h_coeff_OK_Sub3(posEnum, rlsdef, assessment, out var H3) && !conclusion) { H = H3; conclusion = true; }
            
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
