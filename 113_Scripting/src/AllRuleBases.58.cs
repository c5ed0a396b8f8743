/*
 * Evaluates rule predicates that each check an assessment type and a load case, then collect
 * factors from helper predicates through out parameters and, for the pressure predicates, combine
 * them into one value. Every method takes the same path: it logs entry with argument names and
 * values if logging is on, sets its own Executed flag field, and evaluates a short-circuit &&
 * chain whose out results feed a later helper or the final formula. It then logs the outcome and
 * the out value. The ka variants pass on the factor from their last helper. The PHS, PFS and PBSR
 * variants compute their result inside a try block whose exceptions are logged. All logging goes
 * through the shared rts field and runs at only one service level.
 */
namespace Scripting
{
    using System;

    using GALDALOR.BRIX.Rules.Runtime;
    /// <summary>
    /// Represents the rule bases (behaviours) of the "_5CSRH_xxxDefaultParametricRules" rule-set of the RCP "ShipRules".
    /// </summary>
    public partial class AllRuleBases
    {
        #region predicates
        #region predicate definitions
        /// <summary>
        /// Returns true and sets ka only when assessment is Both and every helper in the chain
        /// succeeds. ka comes straight from ka_FSM_OK, which is fed LC, fxl, fyb, fT and Cb
        /// gathered earlier in the same chain. ka_OK_Sub7 and ka_OK_Sub8 repeat this method apart
        /// from the load-case test, the helper that yields ka, and the flag they set.
        /// </summary>
        private bool ka_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double ka)
        {
            // Holds the predicate's outcome; it stays false unless the whole condition below
            // holds.
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            // Logging is on only when rts exists and its service level equals this one value.
            // Every later call on rts sits behind this flag, so none of them runs when rts is
            // null.
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                // Names and values go as two parallel arrays in parameter order, so adding a
                // parameter means extending both arrays at the same position. GetCurrentMethod
                // identifies this predicate by reflection.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            // As an out parameter, ka must be assigned on every path, and the chain may stop
            // before ka_FSM_OK writes it. When the chain fails before that helper, ka is still 0
            // on return.
            ka = default(double);
            // The factor locals start at zero, so any that a failed chain never reaches still hold
            // a defined value. Each is filled by its own helper and read only by ka_FSM_OK.
            int LC = default(int);
            double fyb = default(double);
            double fT = default(double);
            double fxl = default(double);
            double Cb = default(double);
            // Set before the condition is evaluated, so the flag shows this branch was tried even
            // when the method then returns false.
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = true;
            // && short-circuits left to right. The assessment test comes first, so for any other
            // assessment no helper runs, and a failing helper stops all those after it. The order
            // matters: LC, fxl, fyb, fT and Cb must be produced before ka_FSM_OK reads them.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseFSM_OK(rlsdef)
                  && 
                  LC_OK(rlsdef, assessment, out LC)
                  && 
                  fxl_OK(shipHM, x_dist, out fxl)
                  && 
                  fyb_OK(shipHM, yl, rlsdef, out fyb)
                  && 
                  fT_OK(shipHM, rlsdef, out fT)
                  && 
                  Cb_OK(shipHM, out Cb)
                  && 
                  ka_FSM_OK(LC, fxl, fyb, fT, Cb, out ka));
            // A true result needs no further action here because ka was already written by the
            // last helper.
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    // Outcome logging uses the shared _TrueLog and _FalseLog helpers under the
                    // same flag as entry and exit, so a normal call logs an enter, one outcome and
                    // an exit.
                    _TrueLog();
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                // The exit record carries the out value, which is 0 when the chain stopped before
                // ka_FSM_OK.
                rts.ExitPredicate(new[]{"ka"},new object[]{ka});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Same flow as ka_OK_Sub6, but the load case must pass IsLoadCaseHSA_OK and ka comes from
        /// ka_HSA_OK. The shared helpers are called in the same order with the same inputs.
        /// </summary>
        private bool ka_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double ka)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            ka = default(double);
            int LC = default(int);
            double fyb = default(double);
            double fT = default(double);
            double fxl = default(double);
            double Cb = default(double);
            // This flag field differs from the ones set by ka_OK_Sub6 and ka_OK_Sub8, so each
            // variant's attempt is recorded on its own.
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = true;
            // Only the load-case test and the final helper differ from ka_OK_Sub6. The assessment
            // must still be Both.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseHSA_OK(rlsdef)
                  && 
                  LC_OK(rlsdef, assessment, out LC)
                  && 
                  fxl_OK(shipHM, x_dist, out fxl)
                  && 
                  fyb_OK(shipHM, yl, rlsdef, out fyb)
                  && 
                  fT_OK(shipHM, rlsdef, out fT)
                  && 
                  Cb_OK(shipHM, out Cb)
                  && 
                  ka_HSA_OK(LC, fxl, fyb, fT, Cb, out ka));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"ka"},new object[]{ka});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Same flow as ka_OK_Sub6 and ka_OK_Sub7, with IsLoadCaseHSM_OK as the load-case test and
        /// ka_HSM_OK as the source of ka.
        /// </summary>
        private bool ka_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double ka)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            ka = default(double);
            int LC = default(int);
            double fyb = default(double);
            double fT = default(double);
            double fxl = default(double);
            double Cb = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = true;
            // If IsLoadCaseHSM_OK fails, none of LC_OK or the factor helpers is called for this
            // load case, and ka stays 0.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseHSM_OK(rlsdef)
                  && 
                  LC_OK(rlsdef, assessment, out LC)
                  && 
                  fxl_OK(shipHM, x_dist, out fxl)
                  && 
                  fyb_OK(shipHM, yl, rlsdef, out fyb)
                  && 
                  fT_OK(shipHM, rlsdef, out fT)
                  && 
                  Cb_OK(shipHM, out Cb)
                  && 
                  ka_HSM_OK(LC, fxl, fyb, fT, Cb, out ka));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"ka"},new object[]{ka});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Computes PHS for a Fatigue assessment whose load case passes IsLoadCaseHSM_OK. The
        /// result is the product of fp, fh, ka, kp, fyz and Cw times a square-root length term.
        /// Unlike PHS_OK_Sub2 and PHS_OK_Sub3, it uses fp, requested with fpEnum.External, in place
        /// of the pair fps and fnl.
        /// </summary>
        private bool PHS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PHS)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
            }
            // PHS stays 0 when the chain fails or the formula throws.
            PHS = default(double);
            double fp = default(double);
            double fh = default(double);
            double ka = default(double);
            double kp = default(double);
            double fyz = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            // This flag differs from the one PHS_OK_Sub3 sets for the same load-case test under
            // Both, so the two branches are recorded apart.
            HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = true;
            // Only Fatigue passes here, while PHS_OK_Sub2 and PHS_OK_Sub3 need Both, so this
            // variant and those two are never true for the same assessment. No helper in this
            // chain reads another's out value, so the order only decides which failing helper
            // stops evaluation first.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue)
                  && 
                  (IsLoadCaseHSM_OK(rlsdef)
                  && 
                  fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.External, out fp)
                  && 
                  fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh)
                  && 
                  ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                  && 
                  kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
                  && 
                  fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                  && 
                  Cw_OK(shipHM, HSRCommon, out Cw)
                  && 
                  RuleLength_L0(shipHM, out L0)
                  && 
                  lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                  && 
                  L_OK(shipHM, out L));
            // The pressure is computed only after the true outcome has been logged.
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                // An exception in the formula is logged but does not change the outcome: the
                // method still returns true, with PHS left at 0.
                try
                {
                // Example: with L0 = 150, lambda = 175 and L = 200 the root is sqrt((150 + 175 -
                // 125) / 200) = sqrt(1) = 1, so PHS equals fp·fh·ka·kp·fyz·Cw. With fp = 1, fh =
                // 2, ka = 1, kp = 1, fyz = 0.5 and Cw = 10 that gives 10. If L0 + lambda is below
                // 125, Math.Sqrt of the negative ratio returns NaN without throwing.
                PHS = fp * fh * ka * kp * fyz * Cw * Math.Sqrt(((L0 + lambda - 125) / L));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                // The exit record shows the final PHS, so a 0 here on a true outcome points to an
                // exception logged in the action.
                rts.ExitPredicate(new[]{"PHS"},new object[]{PHS});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Computes PHS for a Both assessment whose load case passes IsLoadCaseHSA_OK. Compared
        /// with PHS_OK_Sub1 it replaces fp by the product fps·fnl, and unlike PHS_OK_Sub3 it has no
        /// fBeta factor.
        /// </summary>
        private bool PHS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PHS)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
            }
            PHS = default(double);
            double fps = default(double);
            double fnl = default(double);
            double fh = default(double);
            double ka = default(double);
            double kp = default(double);
            double fyz = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            // This flag marks the HSA branch and is distinct from the flags of the other PHS
            // variants.
            HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = true;
            // fps_OK takes only rlsdef, while fnl_OK also takes x_dist; both results enter the
            // product below. fp_OK is not called in this variant.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseHSA_OK(rlsdef)
                  && 
                  fps_OK(rlsdef, out fps)
                  && 
                  fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
                  && 
                  fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh)
                  && 
                  ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                  && 
                  kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
                  && 
                  fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                  && 
                  Cw_OK(shipHM, HSRCommon, out Cw)
                  && 
                  RuleLength_L0(shipHM, out L0)
                  && 
                  lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                  && 
                  L_OK(shipHM, out L));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                // As in PHS_OK_Sub1, a thrown exception is logged, the method returns true, and
                // PHS stays 0.
                try
                {
                // Example: with fps = 1, fnl = 0.8 and the other factors and root as in the
                // PHS_OK_Sub1 example (fh·ka·kp·fyz·Cw·root = 10), PHS = 1 · 0.8 · 10 = 8.
                PHS = fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt(((L0 + lambda - 125) / L));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PHS"},new object[]{PHS});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Same as PHS_OK_Sub2 but for load cases passing IsLoadCaseHSM_OK. An extra fBeta factor
        /// from fBeta_OK is appended at the end of the chain and applied to the whole product.
        /// </summary>
        private bool PHS_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PHS)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
            }
            PHS = default(double);
            double fps = default(double);
            double fnl = default(double);
            double fh = default(double);
            double ka = default(double);
            double kp = default(double);
            double fyz = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            double fBeta = default(double);
            // This flag is distinct from the one PHS_OK_Sub1 sets for the same load-case test
            // under Fatigue.
            HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = true;
            // fBeta_OK is the last test, so it runs only when every other factor has been
            // obtained. If it fails, the method returns false and PHS stays 0 even though the
            // other factors were computed.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseHSM_OK(rlsdef)
                  && 
                  fps_OK(rlsdef, out fps)
                  && 
                  fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
                  && 
                  fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh)
                  && 
                  ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                  && 
                  kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
                  && 
                  fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                  && 
                  Cw_OK(shipHM, HSRCommon, out Cw)
                  && 
                  RuleLength_L0(shipHM, out L0)
                  && 
                  lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                  && 
                  L_OK(shipHM, out L)
                  && 
                  fBeta_OK(shipHM, rlsdef, assessment, out fBeta));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // Example: fBeta = 0.9 applied to the PHS_OK_Sub2 example gives 0.9 · 8 = 7.2, and
                // fBeta = 0 makes PHS 0 whatever the other factors are.
                PHS = fBeta * fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt(((L0 + lambda - 125) / L));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PHS"},new object[]{PHS});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Computes PFS for a Fatigue assessment whose load case passes IsLoadCaseFSM_OK. The chain
        /// and formula match PHS_OK_Sub1 term by term; only the load-case test, the flag and the
        /// output name differ.
        /// </summary>
        private bool PFS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PFS)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
            }
            PFS = default(double);
            double fp = default(double);
            double fh = default(double);
            double ka = default(double);
            double kp = default(double);
            double fyz = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            // Marks the Fatigue FSM branch; PFS_OK_Sub2 sets a separate flag for the Both FSM
            // branch.
            HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = true;
            // Fatigue is required here, so this variant and PFS_OK_Sub2, which needs Both, exclude
            // each other for any one assessment value.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue)
                  && 
                  (IsLoadCaseFSM_OK(rlsdef)
                  && 
                  fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.External, out fp)
                  && 
                  fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh)
                  && 
                  ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                  && 
                  kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
                  && 
                  fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                  && 
                  Cw_OK(shipHM, HSRCommon, out Cw)
                  && 
                  RuleLength_L0(shipHM, out L0)
                  && 
                  lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                  && 
                  L_OK(shipHM, out L));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // With identical factor values this gives the same number as PHS_OK_Sub1, for
                // example 10 with the factors from that example.
                PFS = fp * fh * ka * kp * fyz * Cw * Math.Sqrt(((L0 + lambda - 125) / L));
                }
                catch(Exception ex)
                {
                    // The exception is only logged; the method still returns true and PFS keeps
                    // its default of 0.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PFS"},new object[]{PFS});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Computes PFS for a Both assessment whose load case passes IsLoadCaseFSM_OK. It has the
        /// same form as PHS_OK_Sub3, using fps·fnl in place of fp and the extra fBeta factor.
        /// </summary>
        private bool PFS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PFS)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
            }
            PFS = default(double);
            double fps = default(double);
            double fnl = default(double);
            double fh = default(double);
            double ka = default(double);
            double kp = default(double);
            double fyz = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            double fBeta = default(double);
            HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = true;
            // The calls and their order match PHS_OK_Sub3; only the first load-case test differs.
            // A failure anywhere leaves PFS at 0.
            _TrueValue = (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                  && 
                  (IsLoadCaseFSM_OK(rlsdef)
                  && 
                  fps_OK(rlsdef, out fps)
                  && 
                  fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
                  && 
                  fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh)
                  && 
                  ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                  && 
                  kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
                  && 
                  fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                  && 
                  Cw_OK(shipHM, HSRCommon, out Cw)
                  && 
                  RuleLength_L0(shipHM, out L0)
                  && 
                  lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                  && 
                  L_OK(shipHM, out L)
                  && 
                  fBeta_OK(shipHM, rlsdef, assessment, out fBeta));
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // fBeta scales the whole product, so fBeta = 0 makes PFS 0. Otherwise the
                // PHS_OK_Sub3 example values again give 0.9 · 1 · 0.8 · 10 = 7.2.
                PFS = fBeta * fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt(((L0 + lambda - 125) / L));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                // The exit record reports PFS as computed, or 0 if the chain failed or the formula
                // threw.
                rts.ExitPredicate(new[]{"PFS"},new object[]{PFS});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Computes PBSR for a Fatigue assessment when the load case passes IsLoadCaseBSR_1S_OK or
        /// IsLoadCaseBSR_2S_OK. The result is a phi term, -10·y·sin(phi), plus a second term
        /// 0.88·fp·Cw·root·(fyb1 + 1). RollAmplitude_OK yields fRoll, and DegreesToRadians_OK
        /// derives phi from it, so those two must stay in this order.
        /// </summary>
        private bool PBSR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSR)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            PBSR = default(double);
            double fyb1 = default(double);
            double fRoll = default(double);
            double phi = default(double);
            double y = default(double);
            double fp = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            // This flag is shared by both load cases accepted here, so it does not record which of
            // the two matched.
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = true;
            // The || between the load-case tests is parenthesized so it is decided as one test.
            // Without the parentheses && would bind tighter: the first test could make the result
            // true without running the chain, and only the second would guard it. fyb1_OK stands
            // outside the inner group but still runs only after L_OK succeeds, because &&
            // evaluates left to right.
            _TrueValue = 
                        (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue)
                        && 
                        (IsLoadCaseBSR_1S_OK(rlsdef) || 
                        IsLoadCaseBSR_2S_OK(rlsdef))
                        && 
                        (RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fRoll)
                        && 
                        DegreesToRadians_OK(HSRCommon, fRoll, out phi)
                        && 
                        y_OK(yl, out y)
                        && 
                        fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.External, out fp)
                        && 
                        Cw_OK(shipHM, HSRCommon, out Cw)
                        && 
                        RuleLength_L0(shipHM, out L0)
                        && 
                        lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                        && 
                        L_OK(shipHM, out L))
                        && 
                        fyb1_OK(shipHM, yl, out fyb1);
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // Example: y = 5, phi = 0.1 (sin ≈ 0.0998), fp = 1, Cw = 10, root 1 and fyb1 = 0.5
                // give -10·5·0.0998 ≈ -4.99 and 0.88·1·10·1·1.5 = 13.2, so PBSR ≈ 8.21. The second
                // term multiplies (fyb1 + 1), not fyb1 alone. phi goes to Math.Sin, which works in
                // radians.
                PBSR = -(10) * y * Math.Sin(phi) + 0.88 * fp * Cw * Math.Sqrt(((L0 + lambda - 125) / L)) * (fyb1 + 1);
                }
                catch(Exception ex)
                {
                    // A thrown exception is logged, the method returns true, and PBSR keeps its
                    // default of 0.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PBSR"},new object[]{PBSR});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Counterpart of PBSR_OK_Sub1 for load cases passing IsLoadCaseBSR_1P_OK or
        /// IsLoadCaseBSR_2P_OK. The chain is the same, and the only change in the formula is the
        /// sign of the phi term.
        /// </summary>
        private bool PBSR_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSR)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            PBSR = default(double);
            double fyb1 = default(double);
            double fRoll = default(double);
            double phi = default(double);
            double y = default(double);
            double fp = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = true;
            // As in PBSR_OK_Sub1, the parentheses keep the two load-case tests together as one
            // guard in front of the factor chain.
            _TrueValue = 
                        (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue)
                        && 
                        (IsLoadCaseBSR_1P_OK(rlsdef) || 
                        IsLoadCaseBSR_2P_OK(rlsdef))
                        && 
                        (RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fRoll)
                        && 
                        DegreesToRadians_OK(HSRCommon, fRoll, out phi)
                        && 
                        y_OK(yl, out y)
                        && 
                        fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.External, out fp)
                        && 
                        Cw_OK(shipHM, HSRCommon, out Cw)
                        && 
                        RuleLength_L0(shipHM, out L0)
                        && 
                        lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                        && 
                        L_OK(shipHM, out L))
                        && 
                        fyb1_OK(shipHM, yl, out fyb1);
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // With the PBSR_OK_Sub1 example values the phi term is added instead: 4.99 + 13.2
                // ≈ 18.19. For the same inputs the two variants therefore differ by
                // 2·10·y·sin(phi) ≈ 9.98.
                PBSR = 10 * y * Math.Sin(phi) + 0.88 * fp * Cw * Math.Sqrt(((L0 + lambda - 125) / L)) * (fyb1 + 1);
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PBSR"},new object[]{PBSR});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Both-assessment form of PBSR_OK_Sub1 for the same load cases. fps replaces fp, and the
        /// product fBeta·fnl multiplies the whole bracket, phi term included, rather than the
        /// second term alone.
        /// </summary>
        private bool PBSR_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSR)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            PBSR = default(double);
            double fyb1 = default(double);
            double fnl = default(double);
            double fRoll = default(double);
            double phi = default(double);
            double y = default(double);
            double fps = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            double fBeta = default(double);
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = true;
            // Here fnl_OK is the first factor helper, ahead of RollAmplitude_OK. fBeta_OK sits
            // outside the inner group at the end, so it runs only after fyb1 has been obtained; a
            // false from it still yields false with PBSR at 0.
            _TrueValue = 
                        (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                        && 
                        (IsLoadCaseBSR_1S_OK(rlsdef) || 
                        IsLoadCaseBSR_2S_OK(rlsdef))
                        && 
                        (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
                        && 
                        RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fRoll)
                        && 
                        DegreesToRadians_OK(HSRCommon, fRoll, out phi)
                        && 
                        y_OK(yl, out y)
                        && 
                        fps_OK(rlsdef, out fps)
                        && 
                        Cw_OK(shipHM, HSRCommon, out Cw)
                        && 
                        RuleLength_L0(shipHM, out L0)
                        && 
                        lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                        && 
                        L_OK(shipHM, out L)
                        && 
                        fyb1_OK(shipHM, yl, out fyb1))
                        && 
                        fBeta_OK(shipHM, rlsdef, assessment, out fBeta);
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // Example: fBeta = 0.9, fnl = 0.8, fps = 1 and the other PBSR_OK_Sub1 values give
                // a bracket of -4.99 + 13.2 ≈ 8.21, so PBSR ≈ 0.72 · 8.21 ≈ 5.91.
                PBSR = fBeta * fnl * (-(10) * y * Math.Sin(phi) + 0.88 * fps * Cw * Math.Sqrt(((L0 + lambda - 125) / L)) * (fyb1 + 1));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                rts.ExitPredicate(new[]{"PBSR"},new object[]{PBSR});
            }
            return _TrueValue;
        }
        /// <summary>
        /// Both-assessment form of PBSR_OK_Sub2 for load cases passing IsLoadCaseBSR_1P_OK or
        /// IsLoadCaseBSR_2P_OK. It matches PBSR_OK_Sub3 except for the positive phi term.
        /// </summary>
        private bool PBSR_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSR)
        {
            bool _TrueValue = default(bool);
            var exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : default(bool);
            var serviceLevelEnabled = (rts != null) && rts.ServiceLevel == (RuntimeServiceLevel.GALDALOR_PredicateActionLog);
            if (serviceLevelEnabled) 
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
            }
            PBSR = default(double);
            double fyb1 = default(double);
            double fnl = default(double);
            double fRoll = default(double);
            double phi = default(double);
            double y = default(double);
            double fps = default(double);
            double Cw = default(double);
            double L0 = default(double);
            double lambda = default(double);
            double L = default(double);
            double fBeta = default(double);
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = true;
            // Same call order as PBSR_OK_Sub3, so a maintainer changing one chain should keep the
            // two in step unless the rule differs.
            _TrueValue = 
                        (assessment == RuleInterfaces.CSRH.AssessmentType.Both)
                        && 
                        (IsLoadCaseBSR_1P_OK(rlsdef) || 
                        IsLoadCaseBSR_2P_OK(rlsdef))
                        && 
                        (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
                        && 
                        RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fRoll)
                        && 
                        DegreesToRadians_OK(HSRCommon, fRoll, out phi)
                        && 
                        y_OK(yl, out y)
                        && 
                        fps_OK(rlsdef, out fps)
                        && 
                        Cw_OK(shipHM, HSRCommon, out Cw)
                        && 
                        RuleLength_L0(shipHM, out L0)
                        && 
                        lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                        && 
                        L_OK(shipHM, out L)
                        && 
                        fyb1_OK(shipHM, yl, out fyb1))
                        && 
                        fBeta_OK(shipHM, rlsdef, assessment, out fBeta);
            if (_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _TrueLog();
                }
                try
                {
                // With the PBSR_OK_Sub3 values the bracket is 4.99 + 13.2 ≈ 18.19, giving PBSR ≈
                // 0.72 · 18.19 ≈ 13.10.
                PBSR = fBeta * fnl * (10 * y * Math.Sin(phi) + 0.88 * fps * Cw * Math.Sqrt(((L0 + lambda - 125) / L)) * (fyb1 + 1));
                }
                catch(Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!_TrueValue)
            {
                if (serviceLevelEnabled)
                {
                    _FalseLog();
                }
                _TrueValue = false;
            }
            if (serviceLevelEnabled) 
            {
                // The exit record reports PBSR as computed, or 0 when a guard, a helper or
                // fBeta_OK failed, or when the formula threw.
                rts.ExitPredicate(new[]{"PBSR"},new object[]{PBSR});
            }
            return _TrueValue;
        }
        #endregion predicate definitions
        #endregion predicates
    }
}
