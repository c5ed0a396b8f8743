using System.Reflection;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using System.Linq;

namespace Scripting
{
    public partial class AllRuleBases
    {
        // @"Define kr and GM Defaults [4.2.2.1]: The rule base is executed if
        // (MotionsAndAccelerations.Scenario2.Setup.B_OK() = true)"
        //
        // Implements rule {52A9A4C7-34F6-459c-9FA9-F47EB7F4C213}.
        private bool krAndGMDefaultsNormalBallastConition_OK(Ship shipHM, out double kr, out double GM)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded, and a null rts skips the read.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            // Detailed logging runs only at the InteractiveEvaluation service level. When it is
            // on, the EnterPredicate call here must be matched by the ExitPredicate call at the
            // end of the method.
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            kr = 0.0;
            // Both outputs start at zero, so a false result always hands the caller kr = 0 and GM
            // = 0 rather than an unassigned value.
            GM = 0.0;
            // Local variables.
            // B: Greatest moulded breadth [m]
            double B = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsNormalBallastConition_OK_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = B_OK(shipHM, out B);
            // B_OK supplies the breadth. When it fails, no default is derived and the zeros set
            // above are returned with false.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // These are the normal ballast defaults. For B = 32 m this gives kr = 0.45 *
                    // 32 = 14.4 m.
                    kr = 0.45 * B;
                    // For B = 32 m this gives GM = 0.33 * 32 = 10.56 m. Heavy ballast uses smaller
                    // factors in the next method.
                    GM = 0.33 * B;
                }
                catch (System.Exception e)
                {
                    // A failure while assigning is logged and swallowed. The method still returns
                    // true, with whatever outputs were set before the failure.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // This point is always reached, because exceptions in the actions are caught above, so
            // an EnterPredicate is never left without its ExitPredicate.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "kr", "GM" }, new object[] { kr, GM });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Define kr and GM Defaults [4.2.2.1]: The rule base is executed if
        // (MotionsAndAccelerations.Scenario2.Setup.B_OK() = true)"
        //
        // Implements rule {EEF4A00A-3442-4aef-AE51-7F7318AA9865}.
        private bool krAndGMDefaultsHeavyBallastConition_OK(Ship shipHM, out double kr, out double GM)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded, and a null rts skips the read.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            kr = 0.0;
            // Both outputs start at zero, so a false result returns kr = 0 and GM = 0.
            GM = 0.0;
            // Local variables.
            // B: Greatest moulded breadth [m]
            double B = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsHeavyBallastConition_OK_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = B_OK(shipHM, out B);
            // Without a breadth from B_OK, the heavy ballast defaults are not derived and the
            // zeros are returned.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // These are the heavy ballast defaults. For B = 32 m this gives kr = 0.4 * 32
                    // = 12.8 m.
                    kr = 0.4 * B;
                    // For B = 32 m this gives GM = 0.25 * 32 = 8.0 m, against 10.56 m for normal
                    // ballast.
                    GM = 0.25 * B;
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "kr", "GM" }, new object[] { kr, GM });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Metacentric Height [4.2.2.2]: The rule base is executed if none of the above items 1) or 2) is
        // fulfilled.
        // The value of GM defined in cl.4.2.2.2 is applied for the scantling condition if GM > 0, otherwise it
        // is to be assessed for each loading condition to be investigated.
        // For Standard Equipment:
        // GM = 0.33 B metres for normal ballast condition, and
        // GM = 0.25 B metres for heavy ballast condition
        // respectively. Standard rolling parameters are also assumed."
        //
        // Implements rule {415B98FC-E361-4287-A7B6-9976C3273C74}.
        public bool GM_OK(RLOAD_SCENARIO rlsdef, out double GM)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            GM = 0.0;
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = rlsdef.GM > 0.0;
            // Only a strictly positive GM from the load scenario is accepted. A zero or negative
            // value returns false with GM = 0, and the caller has to get GM another way.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // Assignment to normal rule's out parameter interface.
                    GM = rlsdef.GM;
                }
                catch (System.Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // The method always reaches this point, even after a logged exception.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "GM" }, new object[] { GM });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Coefficient fT [4.2.3]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.Ts_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Tlc_OK() = true )"
        //
        // Implements rule {DD6E7F05-2D9C-44F2-B9E8-7BF885D71D10}.
        public bool fT_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fT)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            fT = 0.0;
            // Local variables.
            // Tlc: Draght at the load condition to be analysed, m
            double Tlc = default(double);
            // Ts: Scantling draught, in m
            double Ts = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = Ts_OK(shipHM, out Ts) && Tlc_OK(rlsdef, out Tlc);
            // The && short-circuits. If Ts_OK fails, Tlc_OK is never evaluated, Tlc stays 0 and fT
            // stays 0.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The ratio is floored at 0.5. Example: Tlc = 6 m and Ts = 15 m give 0.4,
                    // which is raised to 0.5. Dividing doubles by a zero Ts does not throw: a
                    // positive Tlc gives +Infinity, and 0/0 gives NaN, which Math.Max passes
                    // through.
                    fT = System.Math.Max(Tlc / Ts, 0.5);
                    // The ratio is capped at 1.0, so fT always lies in [0.5, 1.0] for finite
                    // inputs. Example: Tlc = 18 m and Ts = 15 m give 1.2, which is lowered to 1.0.
                    // An infinite ratio also ends up as 1.0.
                    fT = System.Math.Min(fT, 1.0);
                }
                catch (System.Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on, after the actions have run or failed.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "fT" }, new object[] { fT });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Roll acceleration [4.3.1.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.fp_OK(fp > 0) )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.fp_OK(V > 0) )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.RollAmplitude_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.pi_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Tr_OK() = true )"
        //
        // Implements rule {186D3DEE-286D-4e4c-A98E-3A8EF56C8F1C}.
        public bool aRoll_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aRoll)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            aRoll = 0.0;
            // Local variables.
            // fp12: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp12 = default(double);
            // Tr: Roll Period (see 2.2.6 and 2.2.5)
            double Tr = default(double);
            // pi: National Constant (see 2.3.1)
            double pi = default(double);
            // fp1: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp1 = default(double);
            // RollAmplitude: Maximum Roll Angle (see 2.2.2)
            double RollAmplitude = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed12, out fp12) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed, out fp1) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude) && pi_OK(HSRCommon, out pi) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
            // The conditions are evaluated left to right and stop at the first failure. Any out
            // value after that failure keeps its default of 0, but none of them is used, because
            // the true branch is skipped.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The amplitude is divided by fp1 before fp12 is applied, so the net scaling
                    // is fp12 / fp1. Example: fp1 = 0.8 and a 20 degree amplitude give 25 degrees.
                    // A zero fp1 gives Infinity with double arithmetic and does not throw.
                    RollAmplitude = 1.0 / fp1 * RollAmplitude;
                    // This converts degrees to radians and multiplies by the squared angular
                    // frequency. Example: fp12 = 1, amplitude 20 degrees, pi = 3.14159 and Tr = 10
                    // s give 0.349 rad * (0.628)^2, which is about 0.138 m/s2. Tr = 0 yields
                    // Infinity rather than an exception.
                    aRoll = fp12 * RollAmplitude * pi / 180.0 * System.Math.Pow(2.0 * pi / Tr, 2.0);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true with aRoll possibly
                    // still 0.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "aRoll" }, new object[] { aRoll });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Pitch acceleration [4.3.1.2]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.fp_OK(fp > 0) )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.fp_OK(fp > 0) )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.g_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.pi_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.PitchAmplitude_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Tp_OK() = true )"
        //
        // Implements rule {0BAE35E4-AA89-476d-8E5A-4E430D393921}.
        public bool aPitch_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aPitch)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            aPitch = 0.0;
            // Local variables.
            // fp6: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp6 = default(double);
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // g: Gravitational Acceleration (see 2.3.3)
            double g = default(double);
            // Tp: Pitch Period (see 2.2.5)
            double Tp = default(double);
            // pi: National Constant (see 2.3.1)
            double pi = default(double);
            // PitchAmplitude: Maximum Pitch Angle (see 2.2.3)
            double PitchAmplitude = default(double);
            // fp2: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp2 = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed6, out fp6) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed2, out fp2) && g_OK(HSRCommon, out g) && L_OK(shipHM, out L) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out PitchAmplitude) && Tp_OK(shipHM, HSRCommon, rlsdef, out Tp) && pi_OK(HSRCommon, out pi);
            // This is a short-circuit chain. After the first failing predicate the remaining
            // outputs stay 0, and aPitch is returned as 0 with false.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The net amplitude scaling is fp6 / fp2, as in the roll acceleration. A zero
                    // fp2 produces Infinity rather than an exception.
                    PitchAmplitude = 1.0 / fp2 * PitchAmplitude;
                    // This is the speed-dependent factor (3.1 / sqrt(L g) + 1) times the amplitude
                    // in radians times (2 pi / Tp)^2. Example: L = 100 m, g = 9.81 and fp6 = 1
                    // give 3.1 / 31.32 + 1 = 1.099. With a 5 degree amplitude (0.0873 rad) and Tp
                    // = 8 s (0.785 rad/s, squared 0.617), aPitch is about 0.059 m/s2.
                    aPitch = fp6 * (3.1 / System.Math.Sqrt(L * g) + 1.0) * PitchAmplitude * pi / 180.0 * System.Math.Pow(2.0 * pi / Tp, 2.0);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "aPitch" }, new object[] { aPitch });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Peak envelope longitudinal acceleration [4.3.2.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.aSurge_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.g_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.PitchAmplitude_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.aPitchX_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.DegreesToRadians_OK() = true )"
        //
        // Implements rule {A2B59376-30E9-4cf9-812A-4C5C8B17BB76}.
        public bool aXenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aXenv)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            aXenv = 0.0;
            // Local variables.
            // ax: Acceleration amplitude for a ship surge, m/s2
            double ax = default(double);
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // g: Gravitational Acceleration (see 2.3.3)
            double g = default(double);
            // PitchAmplitude: Maximum Pitch Angle (see 2.2.3)
            double PitchAmplitude = default(double);
            // theta: Maximum input motion angle for a ship pitch, degrees
            double theta = default(double);
            // aPitchX: Acceleration amplitude for a ship pitch, m / s2
            double aPitchX = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out ax) && L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out PitchAmplitude) && aPitchX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aPitchX) && DegreesToRadians_OK(HSRCommon, PitchAmplitude, out theta);
            // DegreesToRadians_OK runs last and needs PitchAmplitude from the earlier call, so the
            // order of this chain matters.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // theta is used in radians by Math.Sin. The pitch term is scaled by L/325 and
                    // the whole result by 0.7. Example: ax = 1.0, L = 325, g = 9.81, theta =
                    // 0.0873 and aPitchX = 0.5 give a pitch term of 9.81 * 0.0872 + 0.5 = 1.355.
                    // Then aXenv = 0.7 * sqrt(1 + 1.836), which is about 1.18 m/s2.
                    aXenv = 0.7 * System.Math.Sqrt(System.Math.Pow(ax, 2.0) + System.Math.Pow(L / 325.0 * (g * System.Math.Sin(theta) + aPitchX), 2.0));
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "aXenv" }, new object[] { aXenv });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Peak envelope transverse acceleration [4.3.3.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.aSway_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.g_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.RollAmplitude_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.aRollY_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.DegreesToRadians_OK() = true )"
        //
        // Implements rule {99954296-4FE9-41e1-B04C-CF03E67D98B8}.
        public bool aYenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aYenv)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            aYenv = 0.0;
            // Local variables.
            // ay: Acceleration amplitude for a ship swaying, m/s2
            double ay = default(double);
            // g: Gravitational Acceleration (see 2.3.3)
            double g = default(double);
            // RollAmplitude: Maximum Roll Angle (see 2.2.2)
            double RollAmplitude = default(double);
            // aRollY: Acceleration amplitude for a ship roll, m / s2
            double aRollY = default(double);
            // theta: Maximum input motion angle for a ship roll, degrees
            double theta = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out ay) && g_OK(HSRCommon, out g) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude) && aRollY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aRollY) && DegreesToRadians_OK(HSRCommon, RollAmplitude, out theta);
            // theta depends on RollAmplitude from the earlier call in the same chain, so the order
            // here matters.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This combines the sway and roll contributions as a root sum of squares, with
                    // no 0.7 reduction or length scaling. Example: ay = 1.0, g sin(theta) = 9.81 *
                    // sin(0.349) = 3.35 and aRollY = 0.5 give sqrt(1 + 14.82), which is about 3.98
                    // m/s2.
                    aYenv = System.Math.Sqrt(System.Math.Pow(ay, 2.0) + System.Math.Pow(g * System.Math.Sin(theta) + aRollY, 2.0));
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "aYenv" }, new object[] { aYenv });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Peak envelope vertical acceleration [4.3.4.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.aHeave_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.aPitchZ_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.aRollZ_OK() = true )"
        //
        // Implements rule {636AA46E-F9ED-41fc-A2D6-D035F97FD973}.
        public bool aZenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x, double y, out double aZenv)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            aZenv = 0.0;
            // Local variables.
            // az: Acceleration amplitude for a ship heaving, m/s2
            double az = default(double);
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // aPitchZ: Acceleration amplitude for a ship pitch, m / s2
            double aPitchZ = default(double);
            // aRollZ: Acceleration amplitude for a ship roll, m/s2
            double aRollZ = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out az) && L_OK(shipHM, out L) && aPitchZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, out aPitchZ) && aRollZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out aRollZ);
            // Here x feeds only the pitch term and y only the roll term.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The pitch term is weighted by 0.3 + L/325 and the roll term by 1.2. Example:
                    // az = 2, L = 325, aPitchZ = 1 and aRollZ = 1 give sqrt(4 + 1.69 + 1.44),
                    // which is about 2.67 m/s2.
                    aZenv = System.Math.Sqrt(System.Math.Pow(az, 2.0) + System.Math.Pow((0.3 + L / 325.0) * aPitchZ, 2.0) + System.Math.Pow(1.2 * aRollZ, 2.0));
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "aZenv" }, new object[] { aZenv });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Multiplication Factor for Loading Condition And Ship Speed [4.1.1]"
        //
        // Implements rule {F72BCCCE-54D4-41be-B55A-88E94062CD37}.
        private bool fps_OK(RLOAD_SCENARIO rlsdef, out double fps)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            bool doExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            // Execute rule conditions one by one (and clause by clause) as
            // exhaustive evaluation is enabled and detailed logging is needed.
            ruleConditionOK = fps_OK_Sub1(rlsdef, out fps);
            // The sub-rules act as alternatives. Normally evaluation stops at the first one that
            // holds. With exhaustive evaluation every sub-rule runs, but fps still comes from the
            // first sub-rule that held.
            if (!ruleConditionOK || doExhaustiveEvaluation)
            {
                // "&& !ruleConditionOK" keeps an earlier true result and its fps.
                if (fps_OK_Sub2(rlsdef, out var fps2) && !ruleConditionOK) { fps = fps2; ruleConditionOK = true; }
            }
            if (!ruleConditionOK || doExhaustiveEvaluation)
            {
                if (fps_OK_Sub3(rlsdef, out var fps3) && !ruleConditionOK) { fps = fps3; ruleConditionOK = true; }
            }
            if (!ruleConditionOK || doExhaustiveEvaluation)
            {
                if (fps_OK_Sub4(rlsdef, out var fps4) && !ruleConditionOK) { fps = fps4; ruleConditionOK = true; }
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Fatigue Coefficient [4.4]"
        //
        // Implements rule {8C28AE50-8008-4bac-B2DD-B970788ABC35}.
        private bool ffa_OK(out double ffa)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {  }, new object[] {  });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            ffa = 0.0;
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = true;
            // There is no condition, so this always takes the true branch and ffa is always 0.9.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    ffa = 0.9;
                }
                catch (System.Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "ffa" }, new object[] { ffa });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Ship Froude Number [4.5.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.g_OK() = true )"
        //
        // Implements rule {8AF7558F-8C1A-48fa-9B51-25F6201CC5B5}.
        public bool Fr1_OK(Ship shipHM, HSRCommonType HSRCommon, out double Fr1)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Fr1 = 0.0;
            // Local variables.
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // g: Gravitational Acceleration (see 2.3.3)
            double g = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;
            // Actions or predicates to be executed always.
            try
            {
                // Fr1 is reset to zero before the decision, so it is still 0 if L_OK or g_OK
                // fails.
                Fr1 = 0.0;
            }
            catch (System.Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // Decision logic.
            ruleConditionOK = L_OK(shipHM, out L) && g_OK(HSRCommon, out g);
            // g_OK is skipped when L_OK fails.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The numerator is fixed and no ship speed is used. Example: g = 9.81 and L =
                    // 100 m give 2.572 / 31.32, which is about 0.082. L = 0 gives Infinity rather
                    // than an exception.
                    Fr1 = 2.572 / System.Math.Sqrt(g * L);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Fr1" }, new object[] { Fr1 });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Ship Froude Number [4.5.2]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.g_OK() = true )"
        //
        // Implements rule {DEA38891-DDDC-49c1-9AEB-9997723DCFAF}.
        public bool Fr2_OK(Ship shipHM, HSRCommonType HSRCommon, out double Fr2)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Fr2 = 0.0;
            // Local variables.
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // g: Gravitational Acceleration (see 2.3.3)
            double g = default(double);
            // V: Maximum Ahead Service Speed in Knots (see 2.1.3)
            double V = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;
            // Actions or predicates to be executed always.
            try
            {
                // The speed is read outside the rule condition. If shipHM or its GeneralShipData
                // cannot be read, the failure is logged by _PreActionExceptionLog and V stays 0,
                // which makes Fr2 zero whenever L and g are available.
                V = shipHM.GeneralShipData.V;
                Fr2 = 0.0;
            }
            catch (System.Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // Decision logic.
            ruleConditionOK = L_OK(shipHM, out L) && g_OK(HSRCommon, out g);
            // The decision depends only on L and g. A zero V still returns true.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // Example: V = 20, g = 9.81 and L = 100 m give 0.386 * 20 / 31.32, which is
                    // about 0.246.
                    Fr2 = 0.386 * V / System.Math.Sqrt(g * L);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Fr2" }, new object[] { Fr2 });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Vertical Still Water Bending Moment Seagoing Hogging Amidships [5.2.2]: The rule base is
        // executed if (MotionsAndAccelerations.Scenario2.Setup.L_OK() = true)"
        //
        // Implements rule {7EB1421A-8BA2-40ee-B1A3-F37F0DFE5DA2}.
        public bool Mswh_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswh)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Mswh = 0.0;
            // Local variables.
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // x: x-coordinate in m from the baseline (see Ch 6 Sec 3 [3.8.3])
            double x = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = L_OK(shipHM, out L);
            // Only L gates this rule.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This evaluates the moment at half the rule length. Example: L = 200 m gives
                    // x = 100 m.
                    x = L / 2.0;
                    // The boolean returned by Mswhmin_OK is not used, so this method returns true
                    // whenever L_OK holds, with Mswh as set by that call.
                    Mswhmin_OK(shipHM, HSRCommon, x, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Mswh" }, new object[] { Mswh });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Vertical Still Water Bending Moment Seagoing Sagging Amidships [5.2.3]: The rule base is
        // executed if (MotionsAndAccelerations.Scenario2.Setup.L_OK() = true)"
        //
        // Implements rule {3912B466-BC85-46f3-B83E-0016599DBABF}.
        public bool Msws_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msws)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Msws = 0.0;
            // Local variables.
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // x: x-coordinate in m from the baseline (see Ch 6 Sec 3 [3.8.3])
            double x = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = L_OK(shipHM, out L);
            // Only L gates this rule.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This evaluates the moment at half the rule length. Example: L = 200 m gives
                    // x = 100 m.
                    x = L / 2.0;
                    // The boolean returned by Mswsmin_OK is not used, so the result depends only
                    // on L_OK.
                    Mswsmin_OK(shipHM, HSRCommon, x, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Msws" }, new object[] { Msws });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Vertical Wave Bending Moment Hogging [5.3.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.B_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Cb_OK() = true )"
        //
        // Implements rule {E44A8AEA-17F1-41df-BE11-96E0AAC5877A}.
        public bool Mwvh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwvh)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Mwvh = 0.0;
            // Local variables.
            // fm: Ratio of the midship-half length moment to the max hogging moment (see App D Table 11 Item 1)
            double fm = default(double);
            // This is filled by Cw_OK as the first condition of the decision chain below.
            double Cw = default(double);
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // Cb: Block Coefficient (see 2.1.4)
            double Cb = default(double);
            // fp7: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp7 = default(double);
            // B: Greatest moulded breadth [m]
            double B = default(double);
            // fnlvh: Multiplication Factor for Environment Location And Ship Speed (S.2.3.1 ?S.2.3.2 in the require doc.)
            double fnlvh = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = Cw_OK(shipHM, HSRCommon, out Cw) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed7, out fp7) && fm_OK(shipHM, dist_AP, out fm) && fnlvh_OK(shipHM, assessment, out fnlvh);
            // This is a short-circuit chain, so any failure leaves Mwvh at 0 and returns false.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This is the product 0.19 * fnlvh * fm * fp7 * Cw * L^2 * B * Cb. Example:
                    // all factors 1, Cw = 10, L = 200, B = 32 and Cb = 0.8 give 0.19 * 10 * 40000
                    // * 32 * 0.8 = 1,945,600.
                    Mwvh = 0.19 * fnlvh * fm * fp7 * Cw * System.Math.Pow(L, 2.0) * B * Cb;
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Mwvh" }, new object[] { Mwvh });
            }
            // Finish.
            return ruleConditionOK;
        }

        /// <summary>
        /// This picks the wave shear force through two alternative sub-rules. The second runs only
        /// when the first fails, or always under exhaustive evaluation; its Qwv is used only when
        /// the first failed.
        /// </summary>
        public bool QWV_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            bool doExhaustiveEvaluation = null != this.rts && this.rts.ExhaustiveEvaluation;
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            // Execute rule conditions one by one (and clause by clause) as
            // exhaustive evaluation is enabled and detailed logging is needed.
            ruleConditionOK = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
            // "&& !ruleConditionOK" below keeps a true result from Sub1, and its Qwv.
            if (!ruleConditionOK || doExhaustiveEvaluation)
            {
                if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !ruleConditionOK) { Qwv = Qwv2; ruleConditionOK = true; }
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Horizontal Wave Bending Moment [5.4.1]: The rule base is executed if
        // ( MotionsAndAccelerations.Scenario2.Setup.fp_OK(fp > 0) )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.fnlh_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.L_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.fm_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Cw_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Tlc_OK() = true )
        // and
        // ( MotionsAndAccelerations.Scenario2.Setup.Cb_OK() = true )"
        //
        // Implements rule {DA3E7C6A-238D-4ad7-AD6E-2A2EA9160DD5}.
        public bool Mwh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwh)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
            }
            // Out params (primitives only). These must be initialized at beginning of predicate evaluation.
            Mwh = 0.0;
            // Local variables.
            // fm: Ratio of the midship-half length moment to the max hogging moment (see App D Table 11 Item 1)
            double fm = default(double);
            // fp8: Multiplication Factor for Loading Condition And Ship Speed (S.2.2.4)
            double fp8 = default(double);
            double Cw = default(double);
            // L: Rule Length (see 2.1.1)
            double L = default(double);
            // Tlc: Draght at the load condition to be analysed, m
            double Tlc = default(double);
            // Cb: Block Coefficient (see 2.1.4)
            double Cb = default(double);
            // fnlh: Multiplication Factor for Environment Location And Ship Speed (S.2.3.1 ?S.2.3.2 in the require doc.)
            double fnlh = default(double);
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LoadingConditionAndShipSpeed8, out fp8) && fnlh_OK(assessment, out fnlh) && L_OK(shipHM, out L) && fm_OK(shipHM, dist_AP, out fm) && Cw_OK(shipHM, HSRCommon, out Cw) && Tlc_OK(rlsdef, out Tlc) && Cb_OK(shipHM, out Cb);
            // This is a short-circuit chain, so any failure leaves Mwh at 0 and returns false.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The draught Tlc is used here instead of the breadth, and it is scaled by
                    // 0.31 + L/2800. Example: all factors 1, Cw = 10, L = 280 and Tlc = 10 give
                    // 0.41 * 10 * 78400 * 10 * Cb, which is 3,214,400 for Cb = 1.
                    Mwh = fnlh * fp8 * (0.31 + L / 2800.0) * fm * Cw * System.Math.Pow(L, 2.0) * Tlc * Cb;
                }
                catch (System.Exception e)
                {
                    // The error is logged, and the method still returns true.
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // Only reached with logging on.
            if (doDetailedPredicateLogging)
            {
                // Exiting, assign out parameters.
                this.rts.ExitPredicate(new string[] { "Mwh" }, new object[] { Mwh });
            }
            // Finish.
            return ruleConditionOK;
        }

        // @"Is Sagging Condition [5.1.5]: The rule base is executed if
        // ( Common.Scenario3.equal_OK(HSRDesignLoads.rlsdef[*].swBendingState, BendingState.Sagging) )"
        //
        // Implements rule {69E44F13-84C2-4d09-A8A8-252862B0B720}.
        private bool IsSaggingCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            // Result.
            bool ruleConditionOK = false;
            // Start predicate logging if ExhaustiveEvaluation enabled.
            if (null != this.rts)
            {
                // The value read here is discarded.
                bool dummy = this.rts.ExhaustiveEvaluation;
                // nothing
            }
            // Activate detailed predicate logging for InteractiveEvaluation.
            bool doDetailedPredicateLogging = null != this.rts && this.rts.ServiceLevel == RuntimeServiceLevel.InteractiveEvaluation;
            if (doDetailedPredicateLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            // Mark as executed for test coverage.
            this.HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
            // Actions or predicates to be executed always.
            // Decision logic.
            ruleConditionOK = rlsdef.swBendingState == BendingState.Sagging;
            // This has no outputs. Only the bending state decides the result, and any state other
            // than Sagging gives false.
            if (ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._TrueLog();
                }
            }
            else if (!ruleConditionOK)
            {
                // Just for test coverage mark.
                if (doDetailedPredicateLogging)
                {
                    this._FalseLog();
                }
                // Enforce ruleConditionOK to false for consistency.
                ruleConditionOK = false;
                // Nothing.
            }
            // The empty arrays match a predicate with no out parameters.
            if (doDetailedPredicateLogging)
            {
                // No out or return parameters to assign values to.
                this.rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            // Finish.
            return ruleConditionOK;
        }
    }
}
