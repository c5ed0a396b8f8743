/*
 * Computes pressure values PBSP, POST and pW as guarded rule predicates: each method checks the
 * assessment type and load case, then gathers its inputs through a short-circuit chain of helper
 * calls that each return success and an out value. Only when every call in the chain succeeds does
 * the method produce its result, either from a closed formula (PBSP, POST) or by delegating to a
 * final combiner call (pW). The pW methods take PBSP or POST from PBSP_OK and POST_OK, so they
 * build on the same quantities. All methods share the rts runtime service for optional tracing and
 * set a class-level _Executed flag on every call.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;



namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Fatigue candidate for PBSP: succeeds only when assessment is Fatigue and
        /// IsLoadCaseBSP_OK accepts rlsdef. It then multiplies 4.5 by fp (requested with
        /// fpEnum.BLW), fyz and Cw, and by a square-root term built from RuleLengthL0, lambda and
        /// L. Returns false with PBSP left at 0.0 when any check or helper call fails.
        /// </summary>
        private bool PBSP_OK_Sub1(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSP /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __PBSP_OK_Sub1;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            // Tracing is on only when a runtime service is attached and set to FullLogs; with rts
            // null every logging branch below is skipped, so rts is never dereferenced.
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            // The name array and value array are matched by index, so their orders must stay the
            // same; the out parameter is left out here and is reported on exit instead.
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // C# requires the out parameter to be assigned on every path; 0.0 is what the caller
            // gets whenever the guard fails.
            PBSP = 0.0;
            // These locals receive the helpers' out values; the 0.0 start matters only for inputs
            // whose helper is never reached because an earlier check failed.
            double fp = 0.0;
            double fyz = 0.0;
            double Cw = 0.0;
            double RuleLengthL0 = 0.0;
            double lambda = 0.0;
            double L = 0.0;
            // The flag is set before the guard is evaluated, so it records that this rule was
            // attempted, not that it succeeded.
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = true;
            // The && chain stops at the first false, so later helpers are not called at all; the
            // assessment and load-case checks come first so that the pricier helpers run only for
            // matching cases.
            __PBSP_OK_Sub1 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseBSP_OK(rlsdef) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.BLW, out fp) && fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && Cw_OK(shipHM, HSRCommon, out Cw) && RuleLength_L0(shipHM, out RuleLengthL0) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) && L_OK(shipHM, out L);
            if (__PBSP_OK_Sub1)
            {
                // _TrueLog and _FalseLog are called only under full logging, mirroring the enter
                // and exit traces.
                if (__logRuleEvents)
                    this._TrueLog();
                // The try wraps only the result expression, so an exception there is logged while
                // the predicate still counts as true.
                try
                {
                    // The double casts change nothing because every operand is already double.
                    // Example: RuleLengthL0 = 200, lambda = 5, L = 320 gives (205 - 125) / 320 =
                    // 0.25 and sqrt 0.5, so with fp = fyz = Cw = 1, PBSP = 4.5 * 0.5 = 2.25. A
                    // negative radicand yields NaN and L = 0 yields infinity or NaN; double
                    // arithmetic does not throw, so such values reach the caller.
                    PBSP = (4.5*fp*fyz*Cw* Math.Sqrt((((double)(((double)(((double)(RuleLengthL0 + lambda)) - ((double)(125.0))))) / ((double)(L))))));
                }
                catch (Exception ex)
                {
                    // If the expression does throw, PBSP keeps its initial 0.0 and the method
                    // still returns true.
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!__PBSP_OK_Sub1)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                // Assigning false again keeps the flag value explicit for the exit trace and the
                // return below.
                __PBSP_OK_Sub1 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "PBSP" }, new object[] { PBSP });
            // A true return means PBSP holds the computed value; callers should read PBSP only
            // after checking this result.
            return __PBSP_OK_Sub1;
        }

        /// <summary>
        /// Bending candidate for PBSP: it uses fps and fnl in place of fp, adds fBeta, and uses
        /// x_dist through fnl_OK. The square-root term and the 4.5 factor are the same as in the
        /// fatigue variant, so the two differ only in the product of the leading factors.
        /// </summary>
        private bool PBSP_OK_Sub2(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSP /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __PBSP_OK_Sub2;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            PBSP = 0.0;
            double fps = 0.0;
            double fnl = 0.0;
            double fyz = 0.0;
            double Cw = 0.0;
            double RuleLengthL0 = 0.0;
            double lambda = 0.0;
            double L = 0.0;
            // fBeta_OK is the last call in the chain, so fBeta is read only when every earlier
            // input has already been obtained.
            double fBeta = 0.0;
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = true;
            // Only assessment Bending passes the first check, so for any given call this method
            // and PBSP_OK_Sub1 cannot both succeed; fps_OK depends only on rlsdef.
            __PBSP_OK_Sub2 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseBSP_OK(rlsdef) && fps_OK(rlsdef, out fps) && fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && Cw_OK(shipHM, HSRCommon, out Cw) && RuleLength_L0(shipHM, out RuleLengthL0) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) && L_OK(shipHM, out L) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta);
            if (__PBSP_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._TrueLog();
                try
                {
                    // With the same numbers as the fatigue variant (sqrt term 0.5) and fBeta = fps
                    // = fnl = fyz = Cw = 1, PBSP = 4.5 * 0.5 = 2.25. Halving fnl to 0.5 halves the
                    // result to 1.125.
                    PBSP = (4.5*fBeta*fps*fnl*fyz*Cw* Math.Sqrt((((double)(((double)(((double)(RuleLengthL0 + lambda)) - ((double)(125.0))))) / ((double)(L))))));
                }
                catch (Exception ex)
                {
                    // As in the fatigue variant, a thrown exception leaves PBSP at 0.0 while the
                    // method still returns true.
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!__PBSP_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __PBSP_OK_Sub2 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "PBSP" }, new object[] { PBSP });
            return __PBSP_OK_Sub2;
        }

        /// <summary>
        /// Fatigue candidate for POST, selected by IsLoadCaseOST_OK. It uses the factor 1.38 and
        /// adds ka and kp, both from helpers that depend on x_dist and yl, to the fatigue inputs
        /// fp, fyz and Cw.
        /// </summary>
        private bool POST_OK_Sub1(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double POST /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __POST_OK_Sub1;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            POST = 0.0;
            double fp = 0.0;
            double ka = 0.0;
            double kp = 0.0;
            double fyz = 0.0;
            double Cw = 0.0;
            double RuleLengthL0 = 0.0;
            double lambda = 0.0;
            double L = 0.0;
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = true;
            // ka_OK and kp_OK receive the same arguments; the chain keeps them ahead of fyz_OK, so
            // a failure in either one skips every later helper.
            __POST_OK_Sub1 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.CSRH.fpEnum.BLW, out fp) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && Cw_OK(shipHM, HSRCommon, out Cw) && RuleLength_L0(shipHM, out RuleLengthL0) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) && L_OK(shipHM, out L);
            if (__POST_OK_Sub1)
            {
                if (__logRuleEvents)
                    this._TrueLog();
                try
                {
                    // With a sqrt term of 0.5 and fp = ka = kp = fyz = Cw = 1, POST = 1.38 * 0.5 =
                    // 0.69; ka = 0.8 gives 0.552.
                    POST = (1.38*fp*ka*kp*fyz*Cw* Math.Sqrt((((double)(((double)(((double)(RuleLengthL0 + lambda)) - ((double)(125.0))))) / ((double)(L))))));
                }
                catch (Exception ex)
                {
                    // A thrown exception leaves POST at 0.0 with a true return, the same as in the
                    // PBSP rules.
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!__POST_OK_Sub1)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __POST_OK_Sub1 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "POST" }, new object[] { POST });
            return __POST_OK_Sub1;
        }

        /// <summary>
        /// Bending candidate for POST: fps and fnl replace fp, and ka, kp, fyz, Cw and the
        /// square-root term are kept as in the fatigue variant. There is no fBeta factor here,
        /// unlike the bending variant of PBSP.
        /// </summary>
        private bool POST_OK_Sub2(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double POST /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __POST_OK_Sub2;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            POST = 0.0;
            double fps = 0.0;
            double fnl = 0.0;
            double ka = 0.0;
            double kp = 0.0;
            double fyz = 0.0;
            double Cw = 0.0;
            double RuleLengthL0 = 0.0;
            double lambda = 0.0;
            double L = 0.0;
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = true;
            // The helper order is fps, fnl, ka, kp, fyz, Cw, RuleLength_L0, lambda, L; the first
            // one that returns false decides the result.
            __POST_OK_Sub2 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseOST_OK(rlsdef) && fps_OK(rlsdef, out fps) && fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && Cw_OK(shipHM, HSRCommon, out Cw) && RuleLength_L0(shipHM, out RuleLengthL0) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) && L_OK(shipHM, out L);
            if (__POST_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._TrueLog();
                try
                {
                    // Example: sqrt term 0.5, fps = 1, fnl = 0.5 and all other factors 1 give POST
                    // = 1.38 * 1 * 0.5 * 0.5 = 0.345.
                    POST = (1.38*fps*fnl*ka*kp*fyz*Cw* Math.Sqrt((((double)(((double)(((double)(RuleLengthL0 + lambda)) - ((double)(125.0))))) / ((double)(L))))));
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!__POST_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __POST_OK_Sub2 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "POST" }, new object[] { POST });
            // Returns whether POST was produced; false always pairs with POST = 0.0 because POST
            // is assigned only inside the true branch.
            return __POST_OK_Sub2;
        }

        /// <summary>
        /// Fatigue pW for the OST load case: it collects LC, POST, g, rho_seawater, Tlci, z, beta
        /// and hW, then hands them all to pWFatigue_OST_OK, which writes pW. It has no formula of
        /// its own, so the result depends on the final combiner succeeding.
        /// </summary>
        private bool pW_OK_Sub1(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub1;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // pW stays 0.0 only if a check before the final combiner fails; once pWFatigue_OST_OK
            // runs, it must assign pW as an out parameter, so pW holds that value even if the
            // combiner returns false.
            pW = 0.0;
            // These locals need no initial value because each is assigned as an out argument
            // before any later call reads it, and the short-circuit chain never reads one whose
            // producer did not run.
            int LC;
            double POST;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = true;
            // POST_OK is called with the same assessment, so the POST used here comes from the
            // fatigue path. hW_OK writes beta before hW, and the combiner takes its arguments in
            // the order LC, z, Tlci, beta, POST, rho_seawater, g, hW, which differs from the order
            // in which they were obtained.
            __pW_OK_Sub1 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pWFatigue_OST_OK(LC, z, Tlci, beta, POST, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub1)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub1)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub1 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            // A true result means the whole chain, including the nested POST_OK call, succeeded.
            return __pW_OK_Sub1;
        }

        /// <summary>
        /// Fatigue pW for the BSP load case: it has the same shape as the OST variant, but takes
        /// PBSP from PBSP_OK and combines through pWFatigue_BSP_OK.
        /// </summary>
        private bool pW_OK_Sub2(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub2;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PBSP;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = true;
            // The nested PBSP_OK call gets the same arguments as this method, so it sees the
            // Fatigue assessment and the same load case that IsLoadCaseBSP_OK already accepted.
            __pW_OK_Sub2 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseBSP_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pWFatigue_BSP_OK(LC, z, Tlci, beta, PBSP, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub2)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub2 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub2;
        }

        /// <summary>
        /// Fatigue pW for the BSR load case, using PBSR as its load-case pressure and
        /// pWFatigue_BSR_OK as the combiner.
        /// </summary>
        private bool pW_OK_Sub3(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub3;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PBSR;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = true;
            // PBSR_OK is the only pressure getter here that takes no zl argument; the vertical
            // coordinate still reaches the combiner through z_OK.
            __pW_OK_Sub3 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseBSR_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pWFatigue_BSR_OK(LC, z, Tlci, beta, PBSR, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub3)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub3)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub3 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub3;
        }

        /// <summary>
        /// Fatigue pW for the FSM load case, using PFS from PFS_OK and the combiner
        /// pWFatigue_FSM_OK.
        /// </summary>
        private bool pW_OK_Sub4(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub4;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PFS;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = true;
            // The common inputs (LC, g, rho_seawater, Tlci, z, beta, hW) are fetched after the
            // load-case pressure, so a failure in PFS_OK skips them all and pW stays 0.0.
            __pW_OK_Sub4 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pWFatigue_FSM_OK(LC, z, Tlci, beta, PFS, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub4)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub4)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub4 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub4;
        }

        /// <summary>
        /// Fatigue pW for the HSM load case, using PHS from PHS_OK and the combiner
        /// pWFatigue_HSM_OK.
        /// </summary>
        private bool pW_OK_Sub5(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub5;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PHS;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = true;
            // The same eight-argument combiner signature as the other fatigue variants; only the
            // pressure argument and the combiner called are specific to HSM.
            __pW_OK_Sub5 = (assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pWFatigue_HSM_OK(LC, z, Tlci, beta, PHS, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub5)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub5)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub5 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub5;
        }

        /// <summary>
        /// Bending pW for the OSA load case, using POSA from POSA_OK and the combiner pW_OSA_OK.
        /// OSA has no fatigue counterpart among these methods.
        /// </summary>
        private bool pW_OK_Sub6(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub6;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double POSA;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = true;
            // The first check requires Bending, so this method and the fatigue variants above
            // never succeed for the same call.
            __pW_OK_Sub6 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && POSA_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POSA) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pW_OSA_OK(LC, z, Tlci, beta, POSA, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub6)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub6)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub6 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub6;
        }

        /// <summary>
        /// Bending pW for the OST load case: it reuses POST_OK like the fatigue OST variant, but
        /// combines through pW_OST_OK instead of pWFatigue_OST_OK.
        /// </summary>
        private bool pW_OK_Sub7(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub7;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double POST;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = true;
            // Because assessment is forwarded unchanged, POST_OK receives Bending here, while the
            // fatigue OST variant passes Fatigue for the same rlsdef.
            __pW_OK_Sub7 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pW_OST_OK(LC, z, Tlci, beta, POST, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub7)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub7)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub7 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub7;
        }

        /// <summary>
        /// Bending pW for the BSP load case, pairing PBSP_OK with the combiner pW_BSP_OK.
        /// </summary>
        private bool pW_OK_Sub8(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub8;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PBSP;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = true;
            // LC_OK gets the assessment as well as rlsdef, so the LC passed to the combiner may
            // differ between the bending and fatigue variants for one load case.
            __pW_OK_Sub8 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseBSP_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pW_BSP_OK(LC, z, Tlci, beta, PBSP, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub8)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub8)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub8 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return __pW_OK_Sub8;
        }

        /// <summary>
        /// Bending pW for the BSR load case, pairing PBSR_OK, which again takes no zl, with the
        /// combiner pW_BSR_OK.
        /// </summary>
        private bool pW_OK_Sub9(/*co co hm*/GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW /*fl*/)
        {
            // When we are about to execute an RE, we should be in a predicate. 
            bool __pW_OK_Sub9;
            bool __exhaustiveEvaluation = rts is not null ? rts.ExhaustiveEvaluation : false;
            bool __logRuleEvents = rts is not null ? (rts.ServiceLevel == RuntimeServiceLevel.FullLogs) : false;
            if (__logRuleEvents)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            pW = 0.0;
            int LC;
            double PBSR;
            double g;
            double rho_seawater;
            double Tlci;
            double z;
            double hW;
            double beta;
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = true;
            // Like every other chain in this class, the assessment and load-case checks come
            // before any helper with side effects on the out values.
            __pW_OK_Sub9 = (assessment == RuleInterfaces.CSRH.AssessmentType.Bending) && IsLoadCaseBSR_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out beta, out hW) && pW_BSR_OK(LC, z, Tlci, beta, PBSR, rho_seawater, g, hW, out pW);
            if (__pW_OK_Sub9)
            {
                if (__logRuleEvents)
                    this._TrueLog();
            }

            else if (!__pW_OK_Sub9)
            {
                if (__logRuleEvents)
                    this._FalseLog();
                __pW_OK_Sub9 = false;
            }
            // Predicate (ALO) runtime exit trace
            if (__logRuleEvents)
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            // The exit trace above reports pW whether or not the chain succeeded, so a logged 0.0
            // alongside a false result means an early check failed.
            return __pW_OK_Sub9;
        }
    }
}
