using System;
using GALDALOR.Common.UnitConv;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PanelInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.OtherStructure;

namespace Scripting {
    public partial class AllRuleBases {
        /// <summary>
        /// When rts is null all tracing is skipped; every method checks it before calling anything
        /// on it.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set to true by its matching b_coeff_OK_Sub method on every call, whether or
        /// not the load case matches. Nothing here resets a flag to false.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed;
#endif
        /// <summary>
        /// Gives the five pressure factors for load cases accepted by IsLoadCaseBSP_OK. If the load
        /// case does not match, it returns false with all factors 0. If it matches, it returns true
        /// even when no position branch applies, and then all factors stay 0. AMIDSHIP_BP gets one
        /// set whatever the side. The bulkhead positions also need one of the 1P, 2P, 1S or 2S
        /// tests to pass.
        /// </summary>
        private bool b_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            // Only the Explained level drives EnterPredicate, ExitPredicate and the true/false
            // logs. Any other level, or a null rts, skips them all.
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            // Outputs start at 0 so that every return path hands back defined values. This covers
            // a non-matching load case, an unmatched position and a swallowed exception.
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the load-case test, so it records that this rule ran, not that it
            // matched.
            ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = true;
            _result = IsLoadCaseBSP_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    // Any assessment other than STEEL or BUCKLING leaves all factors at 0 while
                    // still returning true.
                    if (assessment == AssessmentType.STEEL) {
                        // AMIDSHIP_BP is tested before any side test, so every BSP load case gets
                        // these factors there.
                        if (posEnum == PressureCoefficientPositionEnum.AMIDSHIP_BP) {
                            b1 = 18.7;
                            b2 = -1.6;
                            b3 = 63.8;
                            b4 = 0.1;
                            b5 = -1.2;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S)) {
                            // Same-side forward bulkhead: a P load case with FWD_BHD_P, or an S
                            // load case with FWD_BHD_S. Branches are tried in order and the first
                            // match wins, so if rlsdef passed both a P and an S test, the
                            // same-side branches would take it first.
                            b1 = 7.4;
                            b2 = 22.9;
                            b3 = 1.5;
                            b4 = 16.5;
                            b5 = 1.5;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S)) {
                            // Same-side aft bulkhead: a P load case with AFT_BHD_P, or an S load
                            // case with AFT_BHD_S.
                            b1 = -13.9;
                            b2 = 15.6;
                            b3 = 93.3;
                            b4 = 10.0;
                            b5 = 16.0;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P)) {
                            // Opposite-side aft bulkhead: a P load case with AFT_BHD_S, or an S
                            // load case with AFT_BHD_P.
                            b1 = -3.4;
                            b2 = -21.1;
                            b3 = 119.8;
                            b4 = 5.1;
                            b5 = -0.2;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P)) {
                            // Opposite-side forward bulkhead, mirrored the same way as the aft
                            // case above.
                            b1 = -2.2;
                            b2 = -24.4;
                            b3 = 139.3;
                            b4 = 15.8;
                            b5 = -4.5;
                        }
                    }
                    else if (assessment == AssessmentType.BUCKLING) {
                        // Buckling uses its own table, with the same position and side-matching
                        // rules as the STEEL branch.
                        if (posEnum == PressureCoefficientPositionEnum.AMIDSHIP_BP) {
                            b1 = 0.2;
                            b2 = -3.9;
                            b3 = 50.0;
                            b4 = 2.0;
                            b5 = -2.8;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S)) {
                            b1 = 12.3;
                            b2 = -8.7;
                            b3 = -50.0;
                            b4 = 16.4;
                            b5 = -16.9;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S)) {
                            b1 = -1.9;
                            b2 = -2.2;
                            b3 = 33.4;
                            b4 = 7.5;
                            b5 = -5.9;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P)) {
                            b1 = 11.3;
                            b2 = 2.5;
                            b3 = 28.4;
                            b4 = 16.5;
                            b5 = -27.7;
                        }
                        else if (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S) || ((IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P)) {
                            b1 = 18.8;
                            b2 = -2.5;
                            b3 = -50.0;
                            b4 = 12.3;
                            b5 = -24.1;
                        }
                    }
                } catch (Exception ex) {
                    // The exception is logged and swallowed, and the method still returns true. A
                    // throw can only come from the load-case tests in the branch conditions,
                    // before the chosen branch sets any factor, so all five factors stay 0.
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    // The false log is written only in explained mode; the factors keep their 0
                    // start values.
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            // Reached on both the matching and the non-matching path, so the traced outputs are
            // whatever was returned, zeros included.
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
        /// <summary>
        /// Same layout and rules as b_coeff_OK_Sub2, for load cases accepted by IsLoadCaseOST_OK.
        /// The OST 1P, 2P, 1S and 2S tests pick the bulkhead side.
        /// </summary>
        private bool b_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the match test, so it records that the OST rule ran, not that it matched.
            ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = true;
            _result = IsLoadCaseOST_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    if (assessment == AssessmentType.STEEL) {
                        // Matched before any side test, so every OST load case gets these factors
                        // at AMIDSHIP_BP.
                        if (posEnum == PressureCoefficientPositionEnum.AMIDSHIP_BP) {
                            b1 = -108.8;
                            b2 = -2.6;
                            b3 = 2.5;
                            b4 = 1.1;
                            b5 = 0.6;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S)) {
                            b1 = -183.0;
                            b2 = -3.3;
                            b3 = -14.2;
                            b4 = 0.0;
                            b5 = 10.2;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S)) {
                            b1 = -13.3;
                            b2 = 28.2;
                            b3 = -128.5;
                            b4 = 19.2;
                            b5 = -35.9;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P)) {
                            b1 = -71.1;
                            b2 = -0.5;
                            b3 = -0.5;
                            b4 = -0.3;
                            b5 = -0.1;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P)) {
                            b1 = -116.3;
                            b2 = -0.1;
                            b3 = 0.1;
                            b4 = 0.0;
                            b5 = 0.0;
                        }
                    }
                    else if (assessment == AssessmentType.BUCKLING) {
                        // Buckling table for OST, with the same side pairing as the STEEL branch.
                        if (posEnum == PressureCoefficientPositionEnum.AMIDSHIP_BP) {
                            b1 = -46.7;
                            b2 = 40.3;
                            b3 = 18.7;
                            b4 = 39.1;
                            b5 = -21.3;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S)) {
                            b1 = 2.1;
                            b2 = -14.9;
                            b3 = -5.6;
                            b4 = -14.3;
                            b5 = 11.5;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S)) {
                            b1 = -50.0;
                            b2 = -16.4;
                            b3 = -14.1;
                            b4 = -27.7;
                            b5 = 41.2;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P)) {
                            b1 = -11.1;
                            b2 = -12.8;
                            b3 = -25.6;
                            b4 = -10.4;
                            b5 = 26.2;
                        }
                        else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P)) {
                            b1 = -10.4;
                            b2 = -11.2;
                            b3 = -5.7;
                            b4 = -26.8;
                            b5 = 36.3;
                        }
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
        /// <summary>
        /// Same layout for load cases accepted by IsLoadCaseOSA_OK, but only a STEEL table exists.
        /// A matching load case with BUCKLING returns true with all five factors 0.
        /// </summary>
        private bool b_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the match test, so it records that the OSA rule ran, not that it matched.
            ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = true;
            _result = IsLoadCaseOSA_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    if (assessment == AssessmentType.STEEL) {
                        // AMIDSHIP_BP needs no side test; the bulkhead branches below pair sides
                        // as in b_coeff_OK_Sub2.
                        if (posEnum == PressureCoefficientPositionEnum.AMIDSHIP_BP) {
                            b1 = -31.2;
                            b2 = -21.3;
                            b3 = 46.5;
                            b4 = -11.0;
                            b5 = 13.1;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S)) {
                            b1 = -32.2;
                            b2 = -17.5;
                            b3 = -160.2;
                            b4 = 12.2;
                            b5 = 7.8;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S)) {
                            b1 = -42.6;
                            b2 = -16.9;
                            b3 = -133.6;
                            b4 = 12.6;
                            b5 = 23.0;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_S) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.AFT_BHD_P)) {
                            b1 = -97.1;
                            b2 = 24.9;
                            b3 = -37.3;
                            b4 = 5.8;
                            b5 = 33.4;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_S) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.FWD_BHD_P)) {
                            b1 = -157.3;
                            b2 = 0.6;
                            b3 = -148.1;
                            b4 = 42.0;
                            b5 = -14.8;
                        }
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
        /// <summary>
        /// HSA load cases select by forward position, not by side. FP and FP_HSA share one set, FSC
        /// and FSC_HSA share another, and FSM has its own. Only STEEL has values. A matching load
        /// case with BUCKLING, or with any other position, returns true with all factors 0.
        /// </summary>
        private bool b_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the match test, so it records that the HSA rule ran, not that it matched.
            ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = true;
            _result = IsLoadCaseHSA_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    if (assessment == AssessmentType.STEEL) {
                        // FP_HSA takes exactly the same factors as FP.
                        if (((posEnum == PressureCoefficientPositionEnum.FP) || (posEnum == PressureCoefficientPositionEnum.FP_HSA))) {
                            b1 = 49.1;
                            b2 = -0.9;
                            b3 = 0.8;
                            b4 = -1.6;
                            b5 = -1.4;
                        }
                        else if (((posEnum == PressureCoefficientPositionEnum.FSC) || (posEnum == PressureCoefficientPositionEnum.FSC_HSA))) {
                            // FSC_HSA takes exactly the same factors as FSC.
                            b1 = 71.3;
                            b2 = -5.5;
                            b3 = -33.8;
                            b4 = -10.3;
                            b5 = -18.8;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.FSM) {
                            b1 = 69.3;
                            b2 = -4.2;
                            b3 = 2.9;
                            b4 = -2.4;
                            b5 = -2.2;
                        }
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
        /// <summary>
        /// FSM load cases use the same FP, FSC and FSM grouping as b_coeff_OK_Sub5, with both a
        /// STEEL and a BUCKLING table. Any other position returns true with all factors 0 when the
        /// load case matches.
        /// </summary>
        private bool b_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the match test, so it records that the FSM rule ran, not that it matched.
            ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = true;
            _result = IsLoadCaseFSM_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    if (assessment == AssessmentType.STEEL) {
                        if (((posEnum == PressureCoefficientPositionEnum.FP) || (posEnum == PressureCoefficientPositionEnum.FP_HSA))) {
                            b1 = 4.9;
                            b2 = -9.4;
                            b3 = 59.5;
                            b4 = -11.2;
                            b5 = 4.3;
                        }
                        else if (((posEnum == PressureCoefficientPositionEnum.FSC) || (posEnum == PressureCoefficientPositionEnum.FSC_HSA))) {
                            b1 = 9.5;
                            b2 = -8.7;
                            b3 = 39.4;
                            b4 = -4.6;
                            b5 = -5.7;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.FSM) {
                            b1 = 6.9;
                            b2 = 15.4;
                            b3 = -18.1;
                            b4 = 0.0;
                            b5 = -7.7;
                        }
                    }
                    else if (assessment == AssessmentType.BUCKLING) {
                        // Buckling keeps the same position grouping as the STEEL branch: FP with
                        // FP_HSA, FSC with FSC_HSA, and FSM alone.
                        if (((posEnum == PressureCoefficientPositionEnum.FP) || (posEnum == PressureCoefficientPositionEnum.FP_HSA))) {
                            b1 = 2.4;
                            b2 = -0.2;
                            b3 = 14.5;
                            b4 = -5.1;
                            b5 = 1.3;
                        }
                        else if (((posEnum == PressureCoefficientPositionEnum.FSC) || (posEnum == PressureCoefficientPositionEnum.FSC_HSA))) {
                            b1 = 1.9;
                            b2 = -0.8;
                            b3 = 16.6;
                            b4 = -5.1;
                            b5 = 1.9;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.FSM) {
                            b1 = 1.6;
                            b2 = 3.1;
                            b3 = 4.3;
                            b4 = -3.1;
                            b5 = 0.3;
                        }
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
        /// <summary>
        /// HSM load cases use the same grouping and the same two tables as b_coeff_OK_Sub6. Side
        /// plays no part in selection here.
        /// </summary>
        private bool b_coeff_OK_Sub7(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
            bool _result = false;
            bool __predicateProbeEnabled = rts != null && rts.ExhaustiveEvaluation;
            bool __isExplained = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explained;
            if (__isExplained) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"posEnum", "rlsdef", "assessment"}, new object[] {posEnum, rlsdef, assessment });
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // Set before the match test, so it records that the HSM rule ran, not that it matched.
            ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = true;
            _result = IsLoadCaseHSM_OK(rlsdef);
            if (_result) {
                if (__isExplained) _TrueLog();
                try {
                    if (assessment == AssessmentType.STEEL) {
                        if (((posEnum == PressureCoefficientPositionEnum.FP) || (posEnum == PressureCoefficientPositionEnum.FP_HSA))) {
                            b1 = 25.9;
                            b2 = 61.1;
                            b3 = 198.4;
                            b4 = -4.5;
                            b5 = -26.9;
                        }
                        else if (((posEnum == PressureCoefficientPositionEnum.FSC) || (posEnum == PressureCoefficientPositionEnum.FSC_HSA))) {
                            b1 = 30.7;
                            b2 = 60.0;
                            b3 = 130.4;
                            b4 = -5.5;
                            b5 = -29.3;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.FSM) {
                            b1 = 22.4;
                            b2 = 36.6;
                            b3 = 85.0;
                            b4 = 2.3;
                            b5 = -14.0;
                        }
                    }
                    else if (assessment == AssessmentType.BUCKLING) {
                        // Buckling keeps the STEEL grouping; an unlisted position leaves all
                        // factors at 0.
                        if (((posEnum == PressureCoefficientPositionEnum.FP) || (posEnum == PressureCoefficientPositionEnum.FP_HSA))) {
                            b1 = 17.2;
                            b2 = -13.2;
                            b3 = 106.6;
                            b4 = 9.5;
                            b5 = -25.1;
                        }
                        else if (((posEnum == PressureCoefficientPositionEnum.FSC) || (posEnum == PressureCoefficientPositionEnum.FSC_HSA))) {
                            b1 = 14.2;
                            b2 = 6.0;
                            b3 = 55.2;
                            b4 = 8.4;
                            b5 = -21.9;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.FSM) {
                            b1 = 7.4;
                            b2 = 23.7;
                            b3 = 25.4;
                            b4 = 16.5;
                            b5 = -21.3;
                        }
                    }
                } catch (Exception ex) {
                    // Logged and swallowed as in the other methods; the method returns true with
                    // all factors at 0.
                    _TrueActionExceptionLog(ex);
                }
            } else {
                if (!_result) {
                    if (__isExplained) _FalseLog();
                    _result = false;
                }
            }
            if (__isExplained) rts.ExitPredicate(new string[] {"b1", "b2", "b3", "b4", "b5" }, new object[] { b1, b2, b3, b4, b5 });
            return _result;
        }
    }
}
