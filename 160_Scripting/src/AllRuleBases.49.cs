using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.MessageHandler;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Geometry.Model;

using PredicateBoolean = System.Nullable<bool>;   //To spell out the original "bool?" ...

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services for rationale logging. While this stays null, every predicate below
        /// runs without any logging.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts = null;
#endif
        /// <summary>
        /// Each Executed flag is set as soon as its predicate is entered, before any condition is
        /// tested, so it records that the predicate was evaluated, not that it returned true.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
#endif

        /// <summary>
        /// fyz for an OSA load case. The conditions are chained with short-circuit &amp;&amp; in a
        /// fixed order. LC_OK, z_OK, y_OK, Tlci_OK and fyb_OK produce LCorig, zl2, yl2, Tlci and
        /// fyb, which fyz_OSA_OK then consumes. Reordering the chain would feed fyz_OSA_OK values
        /// that were never computed. This variant has no STRENGTH test of its own; assessment
        /// reaches the chain only through LC_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub5(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
        {
            bool rslt = false;
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            // Rationale is written only at the WriteRationale service level. Every EnterPredicate
            // must be matched by the ExitPredicate at the end of the method, so no early return
            // may be placed between them.
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            // fyz is reset first so that a failing chain always reports 0.0, both to the caller
            // and in ExitPredicate.
            fyz = 0.0;
            int LCorig = 0;
            double zl2 = 0.0;
            double yl2 = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = true;

            // The first false condition stops evaluation, and the later out values keep their zero
            // defaults.
            rslt = IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig)
                && z_OK(zl, out zl2) && y_OK(yl, out yl2) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fyz_OSA_OK(LCorig, yl2, zl2, Tlci, fyb, out fyz);

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            // The out value is reported on both the true and the false path. On the false path it
            // is the 0.0 default.
            if (logEval)
                rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            return rslt;
        }
#endif

        /// <summary>
        /// fyz for an OST load case, restricted to STRENGTH assessments. The chain order matters
        /// for the same reason as in the OSA variant: fyz_OST_OK needs LCorig, yl2, zl2, Tlci and
        /// fyb from the earlier steps.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub6(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
        {
            bool rslt = false;
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            fyz = 0.0;
            double yl2 = 0.0;
            double zl2 = 0.0;
            int LCorig = 0;
            double Tlci = 0.0;

            double fyb = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = true;
            
            rslt = IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.STRENGTH && LC_OK(rlsdef, assessment, out LCorig)
                && z_OK(zl, out zl2) && y_OK(yl, out yl2) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fyz_OST_OK(LCorig, yl2, zl2, Tlci, fyb, out fyz);

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            return rslt;
        }
#endif


        /// <summary>
        /// fyz for a BSP load case, restricted to STRENGTH assessments. This variant takes its
        /// breadth factor from fyb1_OK, which does not receive the load scenario, whereas the other
        /// variants call fyb_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub7(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
        {
            bool rslt = false;
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            fyz = 0.0;
            int LCorig = 0;
            double yl2 = 0.0;
            double zl2 = 0.0;
            double Tlci = 0.0;

            double fyb1 = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = true;
            
            rslt = IsLoadCaseBSP_OK(rlsdef) && assessment == AssessmentType.STRENGTH && LC_OK(rlsdef, assessment, out LCorig)
                && z_OK(zl, out zl2) && y_OK(yl, out yl2) && Tlci_OK(rlsdef, out Tlci) && fyb1_OK(shipHM, yl, out fyb1)
                && fyz_BSP_OK(LCorig, yl2, zl2, Tlci, fyb1, out fyz);

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            return rslt;
        }
#endif




        /// <summary>
        /// fyz for an FSM load case, restricted to STRENGTH. Unlike the variants above, the result
        /// is computed inline after the chain succeeds and is not produced by a helper predicate.
        /// No LC_OK or y_OK step is run.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub8(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
        {
            bool rslt = false;
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            fyz = 0.0;
            double zl2 = 0.0;
            double fyb = 0.0;
            double Tlci = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = true;
            
            /* for FSM, (Cx) is */
            double Cx = 0.0;
            double L = 0;
            double C = 0;

            // x_OK must come last because Cx is used only after the whole chain is true. Tlci and
            // fyb must already be set when the formula below runs.
            rslt = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.STRENGTH 
                && z_OK(zl, out zl2) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb) 
                /* to calculate Cx using xl */    && x_OK(shipHM, x_dist, out Cx);


            if (rslt)
            {
                if (logEval) _TrueLog();
                try
                {
                    // C peaks at 1.5 when Cx is half the length and falls linearly towards the
                    // ends. For example, with L = 40 and Cx = 20, C = 1.5; with Cx = 0, C = 1.5 -
                    // 20/40 = 1.0.
                    L = shipHM.MainDimensions.L;
                    C = 1.5 - Math.Abs(Cx - 0.5 * L) / L;
                    // Worked example: C = 1.5, zl2 = 1, Tlci = 2 and fyb = 0.5 give 1.3*0.5 +
                    // 0.5*0.5 + 1.2 = 2.1. Because these are double operations, a zero Tlci or L
                    // yields infinity or NaN rather than an exception.
                    fyz = (C - 0.2) * zl2 / Tlci + (2 - C) * fyb + 1.2;
                }
                catch (Exception ex)
                {
                    // An exception here is only logged. rslt stays true, and fyz keeps whatever
                    // value it had when the exception was thrown.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            return rslt;
        }
#endif

        /// <summary>
        /// fyz for HSM or HSA load cases, restricted to STRENGTH. The factor produced by C_x_OK is
        /// held in Cb and combined inline once every condition has passed.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub9(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
        {
            bool rslt = false;
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            fyz = 0.0;
            double zl2 = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = true;
            
            /* for HSM and HSA, (Cb) is */
            double Cb = 0.0;

            // The parentheses group the two load-case tests so that the STRENGTH requirement and
            // all the following steps apply to both HSM and HSA.
            rslt = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef))
                && (assessment == AssessmentType.STRENGTH && z_OK(zl, out zl2) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)) 
                /* for CB     */    && C_x_OK(shipHM, x_dist, out Cb);


            if(rslt)
            {
                if (logEval) _TrueLog();
                try
                {
                    // Worked example: Cb = 0.8, zl2 = 1, Tlci = 2 and fyb = 0.5 give 0.4 + 1.2*0.5
                    // + 1 = 2.0. The constant term here is 1, while the FSM variant uses 1.2.
                    fyz = (Cb * zl2 / Tlci) + ((2 - Cb) * fyb) + 1;
                }
                catch (Exception ex)
                {
                    // As in the FSM variant, the exception is logged and the predicate still
                    // returns true.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an OSA load case under STRENGTH. ka1, ka2 and ka3 are all computed from fxl1, fT
        /// and fyb before the final selection, so each of those helpers has to succeed even when
        /// the final step ends up using only one of them.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub1(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double yl2 = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double fxl1 = 0.0;
            double ka1 = 0.0;
            double ka2 = 0.0;
            double ka3 = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = true;
            // The assessment test comes first, so a FATIGUE call fails before any ship data is
            // read.
            rslt = (assessment == AssessmentType.STRENGTH && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig)
                && y_OK(yl, out yl2) && fxl_OK(shipHM, x_dist, out fxl1) && fyb_OK(shipHM, yl, rlsdef, out fyb) 
                    && fT_OK(shipHM, rlsdef, out fT) && ka1_OSA_OK(fxl1, fT, fyb, out ka1) && ka2_OSA_OK(fxl1, fT, fyb, out ka2) 
                    && ka3_OSA_Jan2017_OK(fxl1, fT, fyb, out ka3) && ka_OSA_Jan2017_OK(LCorig, yl2, fxl1, fyb, fT, ka1, ka2, ka3, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an OST load case under FATIGUE. The final step needs LCorig, yl2, fxl1, fyb and
        /// fT, all produced earlier in the chain.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub2(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double yl2 = 0.0;
            double fxl1 = 0.0;
            double fyb = 0.0;
            double fT = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = true;
            rslt = (assessment == AssessmentType.FATIGUE
                && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && y_OK(yl, out yl2) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && kaFatigue_OST_OK(LCorig, yl2, fxl1, fyb, fT, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an FSM load case under FATIGUE. Cb_OK supplies MCo, which is used only by the
        /// final fatigue helper. No y_OK step is run for this case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub3(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double fxl1 = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double MCo = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = true;
            // Cb_OK has to stay ahead of kaFatigue_FSM_OK, because MCo is still 0.0 until it has
            // run.
            rslt = (assessment == AssessmentType.FATIGUE
                && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out MCo) && kaFatigue_FSM_OK(LCorig, fxl1, fyb, fT, MCo, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an HSM load case under FATIGUE. The chain is the same as in the FSM fatigue
        /// variant except for the final helper.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub4(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double fxl1 = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double MCo = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = true;
            rslt = (assessment == AssessmentType.FATIGUE
                && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out MCo) && kaFatigue_HSM_OK(LCorig, fxl1, fyb, fT, MCo, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an OST load case under STRENGTH. This is the strength counterpart of the OST
        /// fatigue variant and has the same inputs.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub5(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double yl2 = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double fxl1 = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = true;
            rslt = (assessment == AssessmentType.STRENGTH
                && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && y_OK(yl, out yl2) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && ka_OST_OK(LCorig, yl2, fxl1, fyb, fT, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif


        /// <summary>
        /// ka for an FSM load case under STRENGTH, using MCo from Cb_OK in the final helper.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub6(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double fyb = 0.0;
            double fT = 0.0;
            double fxl1 = 0.0;
            double MCo = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = true;
            rslt = (assessment == AssessmentType.STRENGTH
                && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out MCo) && ka_FSM_OK(LCorig, fxl1, fyb, fT, MCo, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an HSA load case under STRENGTH. HSA has no fatigue counterpart in this set.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub7(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double fyb = 0.0;
            double fT = 0.0;
            double fxl1 = 0.0;
            double MCo = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = true;
            rslt = (assessment == AssessmentType.STRENGTH    && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out MCo) && ka_HSA_OK(LCorig, fxl1, fyb, fT, MCo, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// ka for an HSM load case under STRENGTH. This is the strength counterpart of the HSM
        /// fatigue variant.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub8(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double ka)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });


            // Table 4-12
            ka = 0.0;
            int LCorig = 0;
            double fyb = 0.0;
            double fT = 0.0;
            double fxl1 = 0.0;
            double MCo = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = true;
            rslt = (assessment == AssessmentType.STRENGTH    && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LCorig) && fxl_OK(shipHM, x_dist, out fxl1)
                && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out MCo) && ka_HSM_OK(LCorig, fxl1, fyb, fT, MCo, out ka));

            if (rslt)
            {
                if (logEval) _TrueLog();
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "ka" }, new object[] { ka });
            return rslt;
        }
#endif

        /// <summary>
        /// Fatigue sea pressure PHS for an HSM load case. It multiplies fp, fh, ka, kp, fyz and cw
        /// by a length-dependent root term and then optionally scales the product by the loading
        /// condition's dynamic factor. ka and fyz are obtained through the ka_OK and fyz_OK
        /// dispatchers, which receive the same assessment value.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool PHS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PHS)
        {
            bool rslt = false; //setup
            if (rts != null)
            {
                Log.SeverityLevel level = rts.ExhaustiveEvaluation;
                // if you want to use different log levels for exhaustive and non exhaustive, this is the place
            }
            bool logEval = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.WriteRationale);
            if (logEval)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });


            PHS = 0.0;
            double fp = 0.0;
            double fh = 0.0;
            double ka = 0.0;
            double kp = 0.0;
            double fyz = 0.0;
            double cw = 0.0;
            double l2 = 0.0;
            double lambda = 0.0;
            double GDF = 0.0;

            HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = true;
            //Table 4-17
            rslt = (assessment == AssessmentType.FATIGUE && IsLoadCaseHSM_OK(rlsdef) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Fp_eq20, out fp)
                && fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
                && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
                && Cw_2024_OK(shipHM, HSRCommon, out cw) && L2_OK(shipHM, out l2) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
                );

            if (rslt)
            {
                if (logEval) _TrueLog();
                try
                {
                    // The root term is sqrt(((l2 + lambda) - 125) / L). For example, l2 = 100,
                    // lambda = 65 and L = 40 give sqrt(40/40) = 1. If l2 + lambda is below 125,
                    // the argument is negative and Math.Sqrt returns NaN instead of throwing.
                    PHS = fp * fh * ka * kp * fyz * cw * Math.Sqrt(((l2 + lambda) - 125) / shipHM.MainDimensions.L);
                    // The dynamic factor is applied only when a loading condition is set. Without
                    // one, the unscaled product is returned.
                    if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        GDF = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PHS = GDF * PHS;
                    }                    
                }
                catch (Exception ex)
                {
                    // An exception is logged, and the predicate still returns true with PHS at
                    // whatever value it held when the exception was thrown.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!rslt)
            {
                if (logEval) _FalseLog();
                rslt = false;
            }
            if (logEval)
                rts.ExitPredicate(new string[] { "PHS" }, new object[] { PHS });
            return rslt;
        }
#endif
    }
}
