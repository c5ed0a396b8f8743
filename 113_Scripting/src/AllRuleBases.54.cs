/*
 * Evaluates variants of two quantities for the external-pressure calculation: a wave length
 * lambda, chosen by assessment type (fatigue or ultimate strength) and load case, and a factor
 * fnl, chosen by load case and seagoing condition and shaped along the ship by the fxl position
 * value. Every method follows one shape: read the tracing level from rts, announce entry, zero the
 * out value, set its own _Executed flag, then test a short-circuit && chain of helper predicates
 * that both check conditions and supply inputs through out parameters. Only when the whole chain
 * holds is the formula applied, inside a try block, so a variant that does not apply returns false
 * with its out value at 0. The BSP, BSR, FSM and HSM lambda formulas appear once for each
 * assessment type, so for those load cases only the assessment test tells the paired variants
 * apart.
 */
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System;
using GALDALOR.BRIX.Rules;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;

namespace Scripting
{
    /// ----------------------------------------------------------------------
    /// Class representing all conditions from the rule base
    /// ----------------------------------------------------------------------
    public partial class AllRuleBases
    {
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:1
        private bool lambda_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing happens only when a runtime service is attached and set to event support.
            // The same local guards both EnterPredicate and ExitPredicate, so the two calls stay
            // paired on every normal return.
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            // Argument names and values go in as parallel arrays in the same order, so adding a
            // parameter means extending both arrays at the same position.
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            // The out value is zeroed first so every path leaves it defined and a false result
            // reports 0.
            lambda = 0.0d;
            // L and fT stay 0 unless L_OK and fT_OK are reached in the chain below and fill them.
            var L = 0.0d;
            var fT = 0.0d;
            // The flag is set before the condition is tested, so it records that this variant was
            // evaluated, not that it applied.
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;
            // && short-circuits: when the assessment is not Fatigue or the load case is not BSP,
            // L_OK and fT_OK are never called, so their own work and tracing do not happen. L_OK
            // runs before fT_OK, so a failing L_OK also skips fT_OK.
            r = ((assessment == AssessmentType.Fatigue && IsLoadCaseBSP_OK(rlsdef)) && L_OK(shipHM, out L)) && fT_OK(shipHM, rlsdef, out fT);
            if (r)
            {
                // _TrueLog runs before the formula, so the trace shows the condition as true even
                // if the computation then throws.
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.5 and L = 200 give 0.2 × (1 + 2 × 0.5) × 200 = 80.
                    lambda = 0.2 * (1.0d + (2.0d * fT)) * L;
                }
                catch (Exception _e)
                {
                    // A caught exception is logged but r stays true, so the caller sees success
                    // while lambda keeps its earlier value of 0.
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            // The exit trace reports the final lambda, which is 0 whenever the result is false.
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:4
        private bool lambda_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            // Tr, pi and g stay 0 when an earlier link in the chain fails.
            var Tr = 0.0d;
            var pi = 0.0d;
            var g = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;
            // Tr_OK receives all four model inputs, while pi and g are read from HSRCommon, so the
            // constants in the formula come from that object and not from Math.PI.
            r = ((((assessment == AssessmentType.Fatigue && IsLoadCaseBSR_OK(rlsdef)) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)) && pi_OK(HSRCommon, out pi)) && g_OK(HSRCommon, out g));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: g = 9.81, pi = 3.1416 and Tr = 10 give 9.81 / 6.2832 × 100 ≈ 156.1.
                    // A pi of 0 divides a double by zero, which yields infinity instead of
                    // throwing, so the catch block would not see it.
                    lambda = (g / (2.0d * pi)) * Math.Pow(Tr, 2.0d);
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:11
        private bool lambda_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            // Fatigue counterpart of lambda_OK_Sub9, which applies the same formula under ultimate
            // strength.
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;
            // Unlike the BSP and HSM variants, fT_OK is evaluated before L_OK here, so a failing
            // fT_OK keeps L_OK from running.
            r = ((assessment == AssessmentType.Fatigue && IsLoadCaseFSM_OK(rlsdef)) && fT_OK(shipHM, rlsdef, out fT)) && L_OK(shipHM, out L);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.6 and L = 200 give 0.6 × (1 + 0.4) × 200 = 168. 2.0d / 3.0d
                    // is floating-point division; with integer literals it would evaluate to 0.
                    lambda = (0.6d * (1.0d + ((2.0d / 3.0d) * fT))) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:12
        private bool lambda_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;
            // HSM under fatigue; lambda_OK_Sub11 applies the same formula under ultimate strength,
            // and lambda_OK_Sub12 uses it for HSA.
            r = ((assessment == AssessmentType.Fatigue && IsLoadCaseHSM_OK(rlsdef)) && L_OK(shipHM, out L)) && fT_OK(shipHM, rlsdef, out fT);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.5 and L = 200 give 0.6 × 1.5 × 200 = 180; fT = 0 reduces
                    // this to 0.6 × L.
                    lambda = (0.6d * (1.0d + fT)) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:13
        private bool lambda_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;
            // OSA is tested only under ultimate strength here, and its formula needs no fT, so
            // fT_OK is never called.
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseOSA_OK(rlsdef)) && L_OK(shipHM, out L));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: L = 200 gives 0.7 × 200 = 140.
                    lambda = 0.7d * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:14
        private bool lambda_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;
            // Same chain as the OSA variant but for OST, again with only L needed.
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseOST_OK(rlsdef)) && L_OK(shipHM, out L));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: L = 200 gives 90, below the OSA value of 140 for the same L.
                    lambda = 0.45d * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:15
        private bool lambda_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;
            // Same chain as lambda_OK_Sub2 with the assessment switched to UltimateStrength; the
            // two must be kept in step if the BSP rule changes.
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseBSP_OK(rlsdef)) && L_OK(shipHM, out L)) && fT_OK(shipHM, rlsdef, out fT);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.25 and L = 150 give 0.2 × (1 + 0.5) × 150 = 45.
                    lambda = 0.2 * (1.0d + (2.0d * fT)) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:16
        private bool lambda_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;
            // fT_OK is again checked before L_OK, matching the fatigue FSM variant.
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseFSM_OK(rlsdef)) && fT_OK(shipHM, rlsdef, out fT)) && L_OK(shipHM, out L);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0 gives 0.6 × L; fT = 1.5 gives 0.6 × 2 × L = 1.2 × L.
                    lambda = (0.6d * (1.0d + ((2.0d / 3.0d) * fT))) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:17
        private bool lambda_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var Tr = 0.0d;
            var pi = 0.0d;
            var g = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;
            // Identical to lambda_OK_Sub3 except for the UltimateStrength test; Tr, pi and g are
            // fetched in the same order.
            r = ((((assessment == AssessmentType.UltimateStrength && IsLoadCaseBSR_OK(rlsdef)) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)) && pi_OK(HSRCommon, out pi)) && g_OK(HSRCommon, out g));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: Tr = 12 with g = 9.81 and pi = 3.1416 gives about 1.5613 × 144 ≈
                    // 224.8.
                    lambda = (g / (2.0d * pi)) * Math.Pow(Tr, 2.0d);
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:18
        private bool lambda_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseHSM_OK(rlsdef)) && L_OK(shipHM, out L)) && fT_OK(shipHM, rlsdef, out fT);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.2 and L = 250 give 0.6 × 1.2 × 250 = 180.
                    lambda = (0.6d * (1.0d + fT)) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, lambda_OK, id:19
        private bool lambda_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            lambda = 0.0d;
            var L = 0.0d;
            var fT = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;
            // HSA shares the HSM formula; the two variants differ only in the load-case test, so
            // either can be changed without touching the other.
            r = ((assessment == AssessmentType.UltimateStrength && IsLoadCaseHSA_OK(rlsdef)) && L_OK(shipHM, out L)) && fT_OK(shipHM, rlsdef, out fT);
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Example: fT = 0.4 and L = 100 give 0.6 × 1.4 × 100 = 84.
                    lambda = (0.6d * (1.0d + fT)) * L;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:22
        private bool fnl_OK_Sub1(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            // fxl is set only by fxl_OK, the last link of the chain, so it stays 0 if an earlier
            // test fails.
            var fxl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;
            // Here the load case is tested before the assessment type, and the
            // ballast-water-exchange condition must also hold. x_dist is used only by fxl_OK,
            // which turns it into the fxl value that picks the band below.
            r = (((IsLoadCaseOSA_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // The branches split fxl into three bands: up to 0.3, above 0.3 up to 0.7, and
                    // above 0.7, with each boundary value falling into the lower band. Any fxl
                    // below 0 goes to the first band and any above 1.0 to the last.
                    if (fxl <= 0.3)
                    {
                        // Read as x-range (0, 0.3) then y-range (0.75, 0.9), the end value 0.9
                        // meets the flat band; if InterpolateValue_OK is linear, fxl = 0.15 gives
                        // 0.825. Its bool result is discarded, so only the out value counts.
                        InterpolateValue_OK(0.0d, 0.3, 0.75, 0.9, fxl, out fnl);
                    }
                    else if (fxl <= 0.7)
                    {
                        // Flat middle band: every fxl from just above 0.3 up to 0.7 gives 0.9.
                        fnl = 0.9;
                    }
                    else
                    {
                        // Runs from 0.9 at fxl = 0.7 down to 0.8 at 1.0; fxl = 0.85 would give
                        // 0.85 under linear interpolation.
                        InterpolateValue_OK(0.7, 1.0d, 0.9, 0.8, fxl, out fnl);
                    }
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            // The exit trace reports fnl, which is 0 when the chain failed.
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:23
        private bool fnl_OK_Sub2(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            var fxl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
            // Same shape as fnl_OK_Sub1 but for the extreme seagoing condition, with lower factors
            // in every band.
            r = (((IsLoadCaseOSA_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    if (fxl <= 0.3)
                    {
                        // Runs from 0.5 at fxl = 0 up to 0.8 at 0.3; fxl = 0.15 gives 0.65 under
                        // linear interpolation.
                        InterpolateValue_OK(0.0d, 0.3, 0.5, 0.8, fxl, out fnl);
                    }
                    else if (fxl <= 0.7)
                    {
                        fnl = 0.8;
                    }
                    else
                    {
                        // Falls from 0.8 at fxl = 0.7 to 0.6 at 1.0, mirroring the shape of the
                        // ballast-water-exchange curve.
                        InterpolateValue_OK(0.7, 1.0d, 0.8, 0.6, fxl, out fnl);
                    }
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:24
        private bool fnl_OK_Sub3(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
            // No fxl is fetched, so the result does not depend on x_dist or on position along the
            // ship.
            r = ((IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsBallastWaterExchange_OK(rlsdef));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Constant 0.9, equal to the flat band of the OSA ballast-water-exchange
                    // variant.
                    fnl = 0.9;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:25
        private bool fnl_OK_Sub4(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;
            // Same test as fnl_OK_Sub3 with the extreme seagoing condition in place of ballast
            // water exchange.
            r = ((IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsSeagoingExtremeCondition_OK(rlsdef));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    // Constant 0.8, equal to the flat band of the OSA extreme-condition variant.
                    fnl = 0.8;
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:27
        private bool fnl_OK_Sub5(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            var fxl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
            // BSP under ultimate strength with ballast water exchange; fxl is fetched last, as in
            // the OSA variants.
            r = (((IsLoadCaseBSP_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    if (fxl <= 0.3)
                    {
                        // Runs from 0.6 at fxl = 0 up to 0.8 at 0.3; fxl = 0.15 gives 0.7 under
                        // linear interpolation.
                        InterpolateValue_OK(0.0d, 0.3, 0.6, 0.8, fxl, out fnl);
                    }
                    else if (fxl <= 0.7)
                    {
                        fnl = 0.8;
                    }
                    else
                    {
                        // Falls from 0.8 at fxl = 0.7 to 0.6 at 1.0.
                        InterpolateValue_OK(0.7, 1.0d, 0.8, 0.6, fxl, out fnl);
                    }
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
        // HSR: Ch.4 Sc.5, Initial Scantlings, External Pressure, fnl_OK, id:28
        private bool fnl_OK_Sub6(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            var r = false;
            var exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
            var eventServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.EventSupport;
            if (eventServiceLevel) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
            fnl = 0.0d;
            var fxl = 0.0d;
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
            // Same bands and values as fnl_OK_Sub5; only the seagoing-condition test differs, so
            // BSP yields the same fnl in both conditions.
            r = (((IsLoadCaseBSP_OK(rlsdef) && assessment == AssessmentType.UltimateStrength) && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl));
            if (r)
            {
                if (eventServiceLevel) this._TrueLog();
                try
                {
                    if (fxl <= 0.3)
                    {
                        // Identical rising segment to the ballast-water-exchange variant: 0.6 at
                        // fxl = 0 to 0.8 at 0.3.
                        InterpolateValue_OK(0.0d, 0.3, 0.6, 0.8, fxl, out fnl);
                    }
                    else if (fxl <= 0.7)
                    {
                        fnl = 0.8;
                    }
                    else
                    {
                        InterpolateValue_OK(0.7, 1.0d, 0.8, 0.6, fxl, out fnl);
                    }
                }
                catch (Exception _e)
                {
                    this._TrueActionExceptionLog(_e);
                }
            }
            else if (!r)
            {
                if (eventServiceLevel) this._FalseLog();
                r = false;
            }
            if (eventServiceLevel) this.rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl});
            return r;
        }
    }
}
