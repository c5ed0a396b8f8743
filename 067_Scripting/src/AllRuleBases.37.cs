/*
 * Evaluates hull-position predicates and computes correction factors and waterline, girth and deck
 * values for external sea pressure, each as a bool-returning rule predicate on the partial
 * AllRuleBases class. Every method follows one frame: it decides from rts whether full logging is
 * on, reports entry with its inputs, sets a shared _Executed flag, tests a condition (often by
 * chaining other *_OK helpers such as Tlc_OK, Cb_OK and fT_OK), runs any true-action inside a try,
 * and reports exit with its outputs. Out parameters start at their default, so they hold 0 when
 * the condition fails or the action throws. Exceptions in pre-action and true-action blocks are
 * logged and swallowed, while exceptions from the condition itself leave the method. The recess
 * setters write into a passed HSRDesignLoadsType object instead of returning values.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;


namespace Scripting
{
    /// <summary>
    /// Class listing the RuleBases that are contained in this Ruleset Assembly.
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2	
        /// If it's external hull
        /// </summary>
        public bool IsExternalShell_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            // The result starts false and only the enum test below can change it; with no out
            // values, ExitPredicate later gets empty name and value arrays.
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            // Full logging is on only when rts exists and its service level is FullLog. The same
            // flag gates EnterPredicate, _TrueLog, _FalseLog and ExitPredicate, so an entry report
            // is always matched by an exit report unless an exception escapes in between.
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                // Names and values are passed as parallel arrays in the same order as the
                // parameters; the reflection lookup of the current method only runs under full
                // logging.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            }
            // Set before the condition is tested, so the flag records that this predicate was
            // reached whether it returns true or false.
            HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = true;
            // True only for one of the seven listed level-1 positions and only when level2Pos is
            // enumNONE. For example enumHULL_DECK with enumNONE gives true, but enumHULL_DECK with
            // any other level-2 value gives false.
            CtasksPredicateResult_ = (level1Pos == MEnumLevel1.enumHULL_SIDE_SHELL
                        || level1Pos == MEnumLevel1.enumHULL_BOTTOM_SHELL
                        || level1Pos == MEnumLevel1.enumHULL_DECK
                        || level1Pos == MEnumLevel1.enumHULL_INNER_BOTTOM
                        || level1Pos == MEnumLevel1.enumHULL_TOP_TANK
                        || level1Pos == MEnumLevel1.enumHULL_BOTTOM_TANK
                        || level1Pos == MEnumLevel1.enumTOP_OF_SUP_TANK)
                        && level2Pos == MEnumLevel2.enumNONE;
            // This predicate has no true-action; the bool itself is the output, so the true branch
            // only logs.
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            // Called on both the true and false paths, so the logged trace always closes this
            // predicate.
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2	
        /// If it's superstructure side
        /// </summary>
        public bool IsSuperstructureSide_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            }
            // Marks this predicate as reached before its test, independent of the outcome.
            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = true;
            // Exactly one level-1 value qualifies, and as with the external-shell test the level-2
            // position must be enumNONE.
            CtasksPredicateResult_ = (level1Pos == MEnumLevel1.enumSIDE_AND_FRONT_SUPERSTRUCTURE_SIDE)
                        && level2Pos == MEnumLevel2.enumNONE;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor c1 for bow sea pressure
        /// </summary>
        public bool corr1_BSP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr1)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Flag is set at entry, before any helper runs, so it is true even when a helper below
            // fails.
            HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = true;
            // Defaulting the out value first means callers see 0 whenever a helper returns false
            // or the formula throws.
            corr1 = default(double);
            double Tlc_ = default(double);
            double Ts_ = default(double);
            double Cb_ = default(double);
            double fT_ = default(double);
            // The helpers run left to right with short-circuit &&, so if Tlc_OK fails, Ts_OK,
            // Cb_OK and fT_OK are not called and their locals stay 0. These calls sit outside any
            // try, so an exception from a helper leaves this method without the exit report.
            CtasksPredicateResult_ = (Tlc_OK(rlsdef, out Tlc_)
                        && (Ts_OK(shipHM, out Ts_)
                        && (Cb_OK(shipHM, out Cb_)
                        && fT_OK(shipHM, rlsdef, out fT_))));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                // Errors in the formula are logged and swallowed; the method still returns true
                // with corr1 left at 0.
                try
                {
                    // Worked example with Tlc=10, Ts=12, Cb=0.8, fT=0.8: 2·10/12−1.05=0.6167;
                    // 0.8/0.85−0.85=0.0912; 0.9+0.6167·0.0912=0.9562; 1.03−0.16·0.8=0.902;
                    // corr1=0.9562·0.902≈0.8625. A zero Ts gives an infinite or NaN value in
                    // double arithmetic rather than an exception.
                    corr1 = ((0.9 + ((2.0 * Tlc_ / Ts_ - 1.05) * (Cb_ / 0.85 - 0.85)))
                                * (1.03 - 0.16 * fT_));
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                // Reports the computed factor, or 0 if the condition failed, as this predicate's
                // single output.
                rts.ExitPredicate(new string[] { "corr1" }, new object[] { corr1 });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor c2 for bow sea pressure
        /// </summary>
        public bool corr2_BSP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double corr2)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            // Marked at entry; this predicate has no helper conditions, so it is always followed
            // by a true result.
            HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = true;
            // Defaults to 0 so the exit report has a value even if the length read fails.
            corr2 = default(double);
            double L_ = default(double);
            // If reading the length throws, the exception is logged and L_ stays 0; the condition
            // is still set true below.
            try
            {
                L_ = shipHM.MainDimensions.L;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // No prerequisite test: the factor depends only on the length, so the predicate always
            // succeeds.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Three length bands. L=100 gives 1+27.5/100=1.275; L=130 gives
                    // 1.25−0.25·20/40=1.125; L=150 or more gives 1.0. Both sides meet at the band
                    // edges: 1+27.5/110=1.25 and the middle band starts at 1.25 and ends at 1.0.
                    // With L_ at 0 the first band divides by zero and yields positive infinity,
                    // not an exception.
                    if (L_ < 110.0)
                    {
                        corr2 = (1.0 + (27.5 / L_));
                    }
                    else if (L_ < 150.0)
                    {
                        corr2 = (1.25 - ((0.25 * (L_ - 110.0)) / (150.0 - 110.0)));
                    }
                    else
                    {
                        corr2 = 1.0;
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                // Logs corr2 under its out-parameter name so the trace matches the signature.
                rts.ExitPredicate(new string[] { "corr2" }, new object[] { corr2 });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor c for OSA considering cases
        /// </summary>
        public bool corr_OSA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Marked at entry, before the length read and helper chain.
            HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = true;
            corr = default(double);
            double Tlc_ = default(double);
            double Ts_ = default(double);
            double Cb_ = default(double);
            double fT_ = default(double);
            double L_ = default(double);
            try
            {
                // Read separately from the helper chain; the length only picks the formula band
                // and scales the sine argument.
                L_ = shipHM.MainDimensions.L;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // Same short-circuit helper chain as for corr1: a false from any helper skips the rest
            // and leaves corr at 0.
            CtasksPredicateResult_ = (Tlc_OK(rlsdef, out Tlc_)
                        && (Ts_OK(shipHM, out Ts_)
                        && (Cb_OK(shipHM, out Cb_)
                        && fT_OK(shipHM, rlsdef, out fT_))));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Base value (1.08−0.18·fT)(1.25+ln Cb) holds below L=80. With fT=0.8 and
                    // Cb=0.8: 0.936·(1.25−0.2231)=0.9612.
                    if (L_ < 80.0)
                    {
                        corr = ((1.08 - 0.18 * fT_)
                                    * (1.25 + Math.Log(Cb_)));
                    }
                    else if (L_ < 100.0)
                    {
                        // Blends between the two outer bands: the factor
                        // 1−(L/20−4)(1−sin(25·Tlc/L)) equals 1 at L=80 and sin(25·Tlc/L) at L=100.
                        // Example L=90, Tlc=8: L/20−4=0.5; 25·8/90=2.222 rad, sin=0.7952;
                        // factor=1−0.5·0.2048=0.8976, giving 0.9612·0.8976≈0.8628. Math.Sin takes
                        // radians.
                        corr = ((((1.08 - 0.18 * fT_)
                                    * (1.25 + Math.Log(Cb_)))
                                    * (1.0 - (((L_ / 20.0 - 4.0) * (1.0 - Math.Sin(25.00 * Tlc_ / L_))) / 1.0)))
                                    * 1.0);
                    }
                    else
                    {
                        // From L=100 upward the base value is scaled by the sine alone. Example
                        // L=120, Tlc=8: 25·8/120=1.667 rad, sin≈0.9954, so
                        // corr≈0.9612·0.9954≈0.9568. A Cb of 0 or less makes Math.Log return
                        // negative infinity or NaN instead of throwing.
                        corr = (((1.08 - 0.18 * fT_)
                                    * (1.25 + Math.Log(Cb_)))
                                    * Math.Sin(25.00 * Tlc_ / L_));
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 CH.5 Sec.4 5.2	
        /// If it isn't the Front Bulkshead 
        /// </summary>
        private bool IsNotFrontBulkhead_OK(RLOADS lo)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
            }
            // Marked at entry like every predicate in this class.
            HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = true;
            // False only for the two listed position codes; every other value passes. The test is
            // outside any try, so a null lo throws out of the method after the entry report and
            // before the exit report.
            CtasksPredicateResult_ = lo.position != 138
                        && lo.position != 133;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2	
        /// </summary>
        private bool IsFreeboardOrSuperDeck_OK(MEnumLevel1 level1Pos)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            // Recorded before the position test runs.
            HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = true;
            // True for any of five level-1 deck positions; unlike the shell and bulkhead tests,
            // the level-2 position is not checked.
            CtasksPredicateResult_ = level1Pos == MEnumLevel1.enumSUPERSTRUCTURE_DECK
                        || level1Pos == MEnumLevel1.enumHULL_SUPERSTRUCTURE_DECK
                        || level1Pos == MEnumLevel1.enumDEVKHAUSE_DECK
                        || level1Pos == MEnumLevel1.enumDEVKHAUSE_TOP
                        || level1Pos == MEnumLevel1.enumTOP_BRIDGE_DECK;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor Cfsm for foreship motion
        /// </summary>
        public bool corr_FSM_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Marked at entry, before the Cb and fT helpers run.
            HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = true;
            corr = default(double);
            double Cb_ = default(double);
            double fT_ = default(double);
            // Both helpers must succeed; if Cb_OK fails, fT_OK is skipped and corr stays 0.
            CtasksPredicateResult_ = (Cb_OK(shipHM, out Cb_)
                        && fT_OK(shipHM, rlsdef, out fT_));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                // The length is read inside this try rather than in a pre-action, so a failed read
                // is logged as a true-action error and corr stays 0 while the method returns true.
                try
                {
                    // Example with Cb=0.8, fT=0.8, L=200: 1+(1.5−0.8)(0.8−1)=0.86;
                    // (200−400)/300=−0.6667, so 0.6+0.55·0.6667=0.9667; corr=0.86·0.9667≈0.8313.
                    // The length term grows as L shrinks and equals 0.6 at L=400.
                    corr = ((1.0 + ((1.50 - fT_) * (Cb_ - 1.0)))
                                * (0.6 - 0.55 * (shipHM.MainDimensions.L - 400.0) / 300.0));
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor CfT for HSM and HSA
        /// </summary>
        public bool C_fT_HSM_HSA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double C_fT)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Marked at entry regardless of the helper outcomes.
            HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = true;
            C_fT = default(double);
            double Cb_ = default(double);
            double fT_ = default(double);
            // Short-circuits like the other chains: C_fT stays 0 if Cb_OK or fT_OK returns false.
            CtasksPredicateResult_ = (Cb_OK(shipHM, out Cb_)
                        && fT_OK(shipHM, rlsdef, out fT_));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Linear in both inputs. Example fT=0.8, Cb=0.8:
                    // 0.8+0.5−(0.56−0.2)·0.8=1.3−0.288=1.012. When fT=0.2/0.7≈0.286, Cb drops out
                    // and C_fT equals fT+0.5.
                    C_fT = (fT_ + 0.5 - (0.7 * fT_ - 0.2) * Cb_);
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "C_fT" }, new object[] { C_fT });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 CH.4 Sec.5 A.	
        /// calculation for Yl and Zl 
        /// </summary>
        private bool SetWaterLinePosition_OK(double yl_in, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double yl, out double zl)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "yl_in", "rlsdef" }, new object[] { yl_in, rlsdef });
            }
            // Marked at entry, before the breadth and draught helpers run.
            HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = true;
            // Both outputs default to 0, so a failed helper or thrown action yields a waterline
            // point of (0, 0).
            yl = default(double);
            zl = default(double);
            double Tlci_ = default(double);
            double Bx_ = default(double);
            // Bx_OK runs first; if it fails, Tlci_OK is not called and both outputs stay 0.
            CtasksPredicateResult_ = (Bx_OK(rlsdef, out Bx_)
                        && Tlci_OK(rlsdef, out Tlci_));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Only the sign of yl_in is used: zero or positive puts the waterline at
                    // +Bx/2, negative at −Bx/2. Both results are scaled by 1000, so Bx=20 gives
                    // yl=10000 or −10000.
                    if (yl_in >= 0)
                    {
                        yl = ((Bx_ / 2.0)
                                    * 1000.00);
                    }
                    else
                    {
                        yl = ((-Bx_ / 2.0)
                                    * 1000.00);
                    }
                    // The vertical coordinate uses the same ×1000 scaling, so Tlci=8 gives
                    // zl=8000, independent of the side chosen.
                    zl = (Tlci_ * 1000.00);
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                // Both coordinates are reported together as this predicate's two outputs.
                rts.ExitPredicate(new string[] { "yl", "zl" }, new object[] { yl, zl });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3
        /// 	coefficient Cx to be used to calculate Gz distribution for HSM and HSA
        ///	C_x = 1.5 - abs(x - 0.5L) / L ≥ 1.0
        /// </summary>
        private bool C_x_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double C_x)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
            }
            // Marked at entry, before the length read and the x_OK call.
            HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = true;
            C_x = default(double);
            double x_ = default(double);
            double L_ = default(double);
            try
            {
                // A failed length read is logged and leaves L_ at 0, which later makes the
                // division by L_ yield NaN or infinity instead of throwing.
                L_ = shipHM.MainDimensions.L;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // The position along the ship comes from x_OK using x_dist; if that helper returns
            // false, C_x stays 0.
            CtasksPredicateResult_ = x_OK(shipHM, x_dist, out x_);
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Peaks at 1.5 when x is at half length and falls linearly toward the ends.
                    // Example L=100, x=20: |20−50|/100=0.3, so C_x=1.2; x=0 or x=100 gives 1.0.
                    C_x = (1.5 - Math.Abs(x_ - 0.5 * L_) / L_);
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "C_x" }, new object[] { C_x });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2.3.9	
        /// 	1.2	d = L/10e0.03L-[1-(L/150)^2] if L<=150
        ///		1.3	d = L/10e0.03L          if L >150
        /// </summary>
        private bool dOfCh4Sc5ExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double d)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            // Marked at entry; this predicate always proceeds to its formula.
            HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = true;
            d = default(double);
            double L_ = default(double);
            try
            {
                // On a failed read L_ stays 0 and falls into the first band, giving d=0−(1−0)=−1.
                L_ = shipHM.MainDimensions.L;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // No prerequisite test: d depends only on the length.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Below L=150 the base term is reduced by 1−(L/150)². Example L=100:
                    // 10·e^(−1/3)=7.165; 1−(100/150)²=0.5556; d≈6.61. At L=150 the reduction is
                    // zero, so the bands meet.
                    if (L_ < 150.0)
                    {
                        d = (((L_ / 10.0) * Math.Pow(Math.E, -L_ / 300.0))
                                    - (1.0 - Math.Pow(L_ / 150.0, 2)));
                    }
                    else if (L_ < 300.0)
                    {
                        // Example L=200: 20·e^(−0.6667)=20·0.5134≈10.27.
                        d = ((L_ / 10.0) * Math.Pow(Math.E, -L_ / 300.0));
                    }
                    else
                    {
                        // Fixed value from L=300 upward; the middle formula at L=300 gives
                        // 30·e^(−1)≈11.04, so the step at the boundary is small.
                        d = 11.03;
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "d" }, new object[] { d });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2	
        /// If it's a deckhouse end bulkhead
        /// </summary>
        private bool IsDeckhouseEndBulkhead_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            }
            // Marked at entry, before the position test.
            HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = true;
            // True for either of the two forward-bulkhead level-1 values, and only when level2Pos
            // is enumNONE.
            CtasksPredicateResult_ = (level1Pos == MEnumLevel1.enumHULL_FWD_BULKHEAD
                        || level1Pos == MEnumLevel1.enumHULL_FWD_BULKHEAD_DB)
                        && level2Pos == MEnumLevel2.enumNONE;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor Ka1 for stiffened plate considering OSA
        /// </summary>
        private bool ka1_OSA_OK(double fxl, double fT, double fyb, out double ka1)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "fxl", "fT", "fyb" }, new object[] { fxl, fT, fyb });
            }
            // Marked at entry; all inputs arrive as arguments, so no helpers or pre-action reads
            // are needed.
            HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = true;
            ka1 = default(double);
            // Always true: the factor is a closed formula of the three arguments.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // The sine term is 1 at fxl=0.275 and −1 at fxl=0.7 (argument π/2 and 3π/2).
                    // Example fT=1, fyb=1: at fxl=0.275, ka1=1+0.2·1·1·1.09=1.218; at fxl=0.7,
                    // ka1=1+0.2·(−0.91)=0.818. With fyb=0 or fT=2 the factor is exactly 1.
                    ka1 = (1.0 + (0.20 * (2.0 - fT) * fyb * (Math.Sin(Math.PI * (0.5 + ((fxl - 0.275) / (0.425))))
                                + 0.09)));
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "ka1" }, new object[] { ka1 });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor Ka2 for stiffened plate in OSA
        /// </summary>
        private bool ka2_OSA_OK(double fxl, double fT, double fyb, out double ka2)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "fxl", "fT", "fyb" }, new object[] { fxl, fT, fyb });
            }
            // Marked at entry; like ka1, this factor uses only its arguments.
            HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = true;
            ka2 = default(double);
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // ka2 equals 1 whenever fT=0.75, fyb=0, fxl=0.75 (the linear term vanishes) or
                    // fxl=0.5 (sine of 0). Example fT=1, fyb=1, fxl=0.65: 10·0.65−5=1.5,
                    // π·1.5/3=π/2, sine=1; 3.75−3.25=0.5; ka2=1−2·0.25·1·0.5·1=0.75.
                    ka2 = (1.0 - (2.0 * (fT - 0.75) * fyb * (3.75 - 5.0 * fxl) * Math.Sin(Math.PI * (10.0 * fxl - 5.0) / 3.0)));
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "ka2" }, new object[] { ka2 });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor cBSR for beam sea rolling
        /// </summary>
        public bool corr_BSR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Marked at entry, before the length and GM reads.
            HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = true;
            corr = default(double);
            double L_ = default(double);
            double GM_ = default(double);
            try
            {
                // Both reads share one try, so if the length read throws, GM is never read and
                // both stay 0.
                L_ = shipHM.MainDimensions.L;
                GM_ = rlsdef.GM;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // No prerequisite test: the factor is computed from the two values just read.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Example GM=2, L=160: e^(−0.5)=0.6065, numerator 0.22+0.6672=0.8872;
                    // e^(−2)=0.1353, denominator 0.8647; corr≈1.026. GM=0 makes −1/GM negative
                    // infinity, so e^(−inf)=0 and the numerator becomes 0.22; L=0 makes the
                    // denominator 0 and corr infinite, with no exception in double arithmetic.
                    corr = ((0.22 + 1.1 * Math.Pow(Math.E, -1.0 / GM_))
                                / (1.0 - Math.Pow(Math.E, -L_ / 80.0)));
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.4 Sec.5 5.2.3.7
        /// 	correction factor cOST for OSA against cargo tank pressure
        /// </summary>
        public bool corr_OST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            // Marked at entry, before the length read and helper chain.
            HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = true;
            corr = default(double);
            double L2_ = default(double);
            double fT_ = default(double);
            double L_ = default(double);
            try
            {
                // This length only selects the band; the short-ship formula itself uses L2_ from
                // L2_OK.
                L_ = shipHM.MainDimensions.L;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // L2_OK runs first; if it fails, fT_OK is skipped and corr stays 0.
            CtasksPredicateResult_ = (L2_OK(shipHM, out L2_)
                        && fT_OK(shipHM, rlsdef, out fT_));
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // The boundary is inclusive here, so L=150 takes the first band. Example
                    // fT=0.8, L2=110: 1.15−0.24=0.91; (0.8+0.55)·(150−110)/80=0.675;
                    // corr=0.91·1.675≈1.524. When L2=150 the second bracket is 1 and the result
                    // equals the long-ship value.
                    if (L_ <= 150)
                    {
                        corr = ((1.15 - 0.3 * fT_)
                                    * (1.0 + (fT_ + 0.55) * (150.0 - L2_) / 80.0));
                    }
                    else
                    {
                        // For lengths above 150 only the draught term remains; fT=0.8 gives 0.91.
                        corr = (1.15 - 0.3 * fT_);
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2.3.11
        ///	SetPlateRecessVariables_OK
        /// </summary>
        public bool SetPlateRecessVariables_OK(PrEPP prEPP, HSRDesignLoadsType HSRDesignLoads)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP", "HSRDesignLoads" }, new object[] { prEPP, HSRDesignLoads });
            }
            // Marked at entry, before the recess fields are reset.
            HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = true;
            // Clears all three recess fields first so values left by an earlier element never
            // carry over when this element has no recess.
            try
            {
                HSRDesignLoads.isRecessUppDeck = false;
                HSRDesignLoads.yRecessUppDeck = 0;
                HSRDesignLoads.isRecessLowDeck = false;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // No prerequisite test: the method always returns true and its effect is the writes to
            // HSRDesignLoads.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Each cast requires prEPP to be a PrLocalScantling; otherwise an
                    // InvalidCastException is caught and logged, and the fields keep their reset
                    // values.
                    if (((PrLocalScantling)prEPP).IsRecessUppDeck)
                    {
                        // The upper-deck recess carries a transverse position, copied only when
                        // the recess flag is set; otherwise it stays 0 from the reset.
                        HSRDesignLoads.isRecessUppDeck = true;
                        HSRDesignLoads.yRecessUppDeck = ((PrLocalScantling)prEPP).YRecessUppDeck;
                    }
                    // The lower-deck recess only sets a flag; no position is copied for it.
                    if (((PrLocalScantling)prEPP).IsRecessLowDeck)
                    {
                        HSRDesignLoads.isRecessLowDeck = true;
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                // No outputs are reported because the results live in HSRDesignLoads, not in out
                // parameters.
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2.3.11
        ///	SetStiffenerRecessVariables_OK
        /// </summary>
        public bool SetStiffenerRecessVariables_OK(PrStiffener prStiffener, HSRDesignLoadsType HSRDesignLoads)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prStiffener", "HSRDesignLoads" }, new object[] { prStiffener, HSRDesignLoads });
            }
            // Marked at entry, before the shared recess fields are reset.
            HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;
            // Same reset as for plates, so a stiffener without recesses ends with both flags false
            // and the position 0.
            try
            {
                HSRDesignLoads.isRecessUppDeck = false;
                HSRDesignLoads.yRecessUppDeck = 0;
                HSRDesignLoads.isRecessLowDeck = false;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // Always succeeds; the writes below are the whole effect.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Casts the stiffener to PrLocalScantling to read its recess data; a failed
                    // cast or a null argument is caught and logged, leaving the reset values.
                    if (((PrLocalScantling)prStiffener).IsRecessUppDeck)
                    {
                        HSRDesignLoads.isRecessUppDeck = true;
                        HSRDesignLoads.yRecessUppDeck = ((PrLocalScantling)prStiffener).YRecessUppDeck;
                    }
                    // Independent of the upper-deck test, so both recess flags may end up true for
                    // one stiffener.
                    if (((PrLocalScantling)prStiffener).IsRecessLowDeck)
                    {
                        HSRDesignLoads.isRecessLowDeck = true;
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }

        /// <summary>
        /// 4/5 Ch.5 Sec.4 5.2.3.11
        ///	SetTrvStiffenerRecessVariables_OK
        /// </summary>
        public bool SetTrvStiffenerRecessVariables_OK(IPcStiffenerSpan pcStiffenerSpan, HSRDesignLoadsType HSRDesignLoads)
        {
            bool CtasksPredicateResult_ = false;
            if (((rts != null)
                        && rts.ExhaustiveEvaluation))
            {
            }
            bool CtasksPredicateLogRuntimeFlag_ = ((rts != null)
                        && (rts.ServiceLevel == RuntimeServiceLevel.FullLog));
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "pcStiffenerSpan", "HSRDesignLoads" }, new object[] { pcStiffenerSpan, HSRDesignLoads });
            }
            // Marked at entry, before the recess fields are reset.
            HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;
            // Resets the recess fields exactly as the plate and stiffener setters do, so all three
            // leave HSRDesignLoads in the same state for an element without recesses.
            try
            {
                HSRDesignLoads.isRecessUppDeck = false;
                HSRDesignLoads.yRecessUppDeck = 0;
                HSRDesignLoads.isRecessLowDeck = false;
            }
            catch (Exception CtasksPredicatePreActionException_)
            {
                _PreActionExceptionLog(CtasksPredicatePreActionException_);
            }
            // Always true; the recess data is written into HSRDesignLoads.
            CtasksPredicateResult_ = true;
            if (CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _TrueLog();
                }
                try
                {
                    // Reads recess data straight from the span interface, with no cast; a null
                    // span throws here and is logged, leaving the reset values.
                    if (pcStiffenerSpan.IsRecessUppDeck)
                    {
                        HSRDesignLoads.isRecessUppDeck = true;
                        HSRDesignLoads.yRecessUppDeck = pcStiffenerSpan.YRecessUppDeck;
                    }
                    // Sets only the flag for a lower-deck recess, matching the other two setters.
                    if (pcStiffenerSpan.IsRecessLowDeck)
                    {
                        HSRDesignLoads.isRecessLowDeck = true;
                    }
                }
                catch (Exception CtasksPredicateTrueActionException_)
                {
                    _TrueActionExceptionLog(CtasksPredicateTrueActionException_);
                }
            }
            else if ( ! CtasksPredicateResult_)
            {
                if (CtasksPredicateLogRuntimeFlag_)
                {
                    _FalseLog();
                }
                CtasksPredicateResult_ = false;
            }
            if (CtasksPredicateLogRuntimeFlag_)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return CtasksPredicateResult_;
        }
    }
}
