using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Domain;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Domain;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Core;
namespace Scripting {
    public partial class AllRuleBases {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            // exhEval is read but not used anywhere in this method.
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double B = 0.0; // PredicateSupportingValue
            double Cb_LC = 0.0; // PredicateSupportingValue
            // Each sub sets its _Executed flag before its conditions are evaluated. The flag
            // therefore records that the rule was tried, not that it matched.
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;
            // The && chain short-circuits, so L, B and Cb_LC are only fetched once the assessment
            // type and the calc kind match. A false result leaves fp at 0.
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueHorizontalWBM) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: L = 100, B = 20, Cb_LC = 0.8 gives 2.44 * 0.0794 * 2.456 * 0.700,
                    // or about 0.333. Math.Pow does not throw on a zero or negative base; it
                    // returns infinity or NaN, so this catch does not guard against bad
                    // dimensions.
                    fp = 2.44d * Math.Pow(L, -0.55d) * Math.Pow(B, 0.3d) * Math.Pow(Cb_LC, 1.6d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                // When the predicate fails, fp stays at 0. Callers must check the returned bool
                // instead of relying on fp.
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double B = 0.0; // PredicateSupportingValue
            double Cb_LC = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSwayAcc) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: L = 100, B = 20, Cb_LC = 0.8 gives 0.55 * 0.692 * 0.638 * 1.023, or
                    // about 0.248.
                    fp = 0.55d * Math.Pow(L, -0.08d) * Math.Pow(B, -0.15d) * Math.Pow(Cb_LC, -0.1d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double Cb = 0.0; // PredicateSupportingValue
            double f_R = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;
            // The load case is checked before fT_OK, so the Cb lookup only runs for the FSM case.
            // The FSM, OST, BSP, BSR and HSM subs share the calc value OKFatigueSeaPressure and
            // differ only in which load case they match.
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSeaPressure) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out Cb) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // The Cb used here is the value returned by fT_OK, not by Cb_OK. Example: Cb =
                    // 0.8, L = 200 gives 0.21 + 0.016 + 2.8 * 200 * 1e-5 = 0.2316, which is then
                    // scaled by f_R.
                    fp = f_R * (0.21d + 0.02d * Cb + (6d - 4d * Cb) * shipHM.MainDimensions.L * Math.Pow(10d, -5d));
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double Cb = 0.0; // PredicateSupportingValue
            double f_R = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSeaPressure) && IsLoadCaseOST_OK(rlsdef) && Cb_OK(shipHM, out Cb) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: Cb = 0.8 gives 0.28 * 0.8 + 0.01 = 0.234, which is then multiplied
                    // by f_R. This case alone takes Cb from Cb_OK rather than fT_OK.
                    fp = f_R * (0.28d * Cb + 0.01d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double Cb = 0.0; // PredicateSupportingValue
            double f_R = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSeaPressure) && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out Cb) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: Cb = 0.8 gives 0.2 + (8 + 12.8) * 1e-3 = 0.2208, which is then
                    // multiplied by f_R.
                    fp = f_R * (0.2d + (8d + 16d * Cb) * Math.Pow(10d, -3d));
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double Cb = 0.0; // PredicateSupportingValue
            double d_BSR = 0.0; // PredicateSupportingValue
            double f_R = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSeaPressure) && IsLoadCaseBSR_OK(rlsdef) && fT_OK(shipHM, rlsdef, out Cb) && B_OK(shipHM, out d_BSR) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // d_BSR is filled by B_OK, so this term scales with the ship's breadth.
                    // Example: Cb = 0.8, B = 20 gives (9.6 - 2) * 20 * 1e-4 = 0.0152, so fp = f_R
                    // * (0.21 + 0.032 - 0.0152) = f_R * 0.2268.
                    fp = f_R * (0.21d + 0.04d * Cb - (12d * Cb - 2) * d_BSR * Math.Pow(10d, -4d));
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double Cb = 0.0; // PredicateSupportingValue
            double f_R = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueSeaPressure) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out Cb) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // This is the same expression as the FSM case above. If one of the two
                    // changes, check whether the other should change with it.
                    fp = f_R * (0.21d + 0.02d * Cb + (6d - 4d * Cb) * shipHM.MainDimensions.L * Math.Pow(10d, -5d));
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub13(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double Cwp_LC = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueVerticalWSF) && L_OK(shipHM, out L) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: L = 100, Cwp_LC = 0.9 gives 1.37 * 0.200 * 1.065, or about 0.292.
                    fp = 1.37d * Math.Pow(L, -0.35d) * Math.Pow(Cwp_LC, -0.6d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub14(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double Tlc = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;
            // Tlc is read outside the predicate, before any condition is checked. If the read
            // fails, the exception is logged and Tlc stays 0.
            try
            {
                Tlc = rlsdef.Tlc;
            }
            catch (Exception ex) { this._PreActionExceptionLog(ex); }
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueTorsionalWM) && L_OK(shipHM, out L));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // If Tlc is 0, Math.Pow(0, -0.45) returns positive infinity without throwing,
                    // so fp becomes infinity. Example: L = 100, Tlc = 10 gives 0.303 * 2.512 *
                    // 0.355, or about 0.270.
                    fp = 0.303d * Math.Pow(L, 0.2d) * Math.Pow(Tlc, -0.45d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub15(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double TR_nonDim = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueRollAcc) && L_OK(shipHM, out L) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: L = 100, TR_nonDim = 1 gives 5.45 * 0.126, or about 0.687.
                    fp = 5.45d * Math.Pow(L, -0.45d) * Math.Pow(TR_nonDim, -0.45d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub16(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double B = 0.0; // PredicateSupportingValue
            double Cwp_LC = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatiguePitchAcc) && B_OK(shipHM, out B) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: B = 20, Cwp_LC = 0.9 gives 0.72 * 0.407 * 1.065, or about 0.312.
                    fp = 0.72d * Math.Pow(B, -0.3d) * Math.Pow(Cwp_LC, -0.6d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fp_OK_Sub17(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            fp = 0.0; // OutputParameter: fp
            double L = 0.0; // PredicateSupportingValue
            double Cwp_LC = 0.0; // PredicateSupportingValue
            double f_vib_loaded = 0.0; // PredicateSupportingValue
            double f_vib_ballast = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;
            result = ((assessment == AssessmentType.SA) && (calc == fpEnum.OKFatigueVerticalWBM) && L_OK(shipHM, out L) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Example: L = 100, Cwp_LC = 0.9 gives 1.56 * 0.158 * 1.141, or about 0.281,
                    // before any vibration factor is applied.
                    fp = 1.56d * Math.Pow(L, -0.4d) * Math.Pow(Cwp_LC, -1.25d);
                    // Only the HSM load case adds a vibration factor. Ballast conditions (heavy or
                    // normal) take f_vib_ballast, and every other condition takes f_vib_loaded. In
                    // all other load cases fp keeps its base value.
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        if ((IsHeavyBallastCondition_OK(rlsdef) || IsNormalBallastCondition_OK(rlsdef)))
                        {
                            f_vib_ballast = shipHM.ApplicableRules.f_vib_ballast;
                            fp = f_vib_ballast * fp;
                        }
                        else
                        {
                            f_vib_loaded = shipHM.ApplicableRules.f_vib_loaded;
                            fp = f_vib_loaded * fp;
                        }
                    }
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fBK_OK_Sub1(Ship shipHM, out double fBK)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            fBK = 0.0; // OutputParameter: fBK
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true;
            result = IsNotShipWithBilgeKeel_OK(shipHM);
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // Without a bilge keel the factor is 1.2. With a bilge keel, fBK_OK_Sub2 sets
                    // it to 1.0.
                    fBK = 1.2d;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fBK" }, new object[] { fBK });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fBK_OK_Sub2(Ship shipHM, out double fBK)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            fBK = 0.0; // OutputParameter: fBK
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true;
            result = IsShipWithBilgeKeel_OK(shipHM);
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    fBK = 1.0d;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "fBK" }, new object[] { fBK });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool Tr_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads });
            Tr = 0.0; // OutputParameter: Tr
            double kr = 0.0; // PredicateSupportingValue
            double GM = 0.0; // PredicateSupportingValue
            double g = 0.0; // PredicateSupportingValue
            double pi = 0.0; // PredicateSupportingValue
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true;
            // This sub only applies when rlsdef.Tr is exactly 0. Tr_OK_Sub2 handles Tr > 0, so a
            // negative Tr matches neither sub.
            result = ((rlsdef.Tr == 0d) && kr_OK(rlsdef, out kr) && GM_OK(rlsdef, out GM) && pi_OK(HSRCommon, out pi) && g_OK(HSRCommon, out g));
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    // If g * GM is 0 or negative, the result is infinity or NaN rather than an
                    // exception. Example: kr = 8, GM = 2, g = 9.81 gives 2.3 * pi * 8 / 4.429, or
                    // about 13.05.
                    Tr = 2.3d * pi * kr / Math.Sqrt(g * GM);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "Tr" }, new object[] { Tr });
            return result;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool Tr_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
        {
            bool result = false;
            bool exhEval = this.rts is not null ? this.rts.ExhaustiveEvaluation : false;
            bool trInfo = this.rts is not null ? this.rts.ServiceLevel == RuntimeServiceLevel.TracedEvaluation : false;
            if (trInfo)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads });
            Tr = 0.0; // OutputParameter: Tr
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true;
            // A specified roll period is used as it is and overrides the calculation from GM and
            // kr.
            result = rlsdef.Tr > 0d;
            if (result)
            {
                if (trInfo) _TrueLog();
                try
                {
                    Tr = rlsdef.Tr;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (result == false)
            {
                if (trInfo) _FalseLog();
                result = false;
            }
            if (trInfo)
                rts.ExitPredicate(new string[] { "Tr" }, new object[] { Tr });
            return result;
        }
#endif
    }
}
