using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using System;
using System.Linq;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region rule bases
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_CheckfL(Boolean iIsLongitudinalStiffened, Boolean iIsShellOrStrengthDeck, Double iRy, Double iSigmaL, Double iTauL, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            // Predicate entry and exit are recorded only at the PredicateLogging service level.
            // When rts is null, nothing is traced.
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "iRy", "iSigmaL", "iTauL", "uMessageLog" }, new object[] { iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_CheckfL_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                // Ry must lie strictly inside 0 to 686. Excluding 0 keeps the divisions iTauL /
                // iRy and iSigmaL / iRy finite.
                OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0.0, 686.0, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                // The error count is the number of messages added to the log during the parameter
                // checks, not lNumErr. Any message logged in between, including one that is not an
                // error, therefore makes the rule fail.
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            // A parameter error short-circuits the stress test, so the result is false whether or
            // not the stress criterion would hold. An exception in the try leaves oNumErr at 0,
            // and the stress test still runs.
            lResult = (oNumErr <= 0) &&
            (iIsLongitudinalStiffened && 1.0 - 3.0 * Math.Pow(iTauL / iRy, 2.0) - 0.786 * Math.Pow(iSigmaL / iRy, 2.0) >= 0.0 || !iIsLongitudinalStiffened && 1.0 - 3.0 * Math.Pow(iTauL / iRy, 2.0) >= 0.0);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            // The exit trace records the outputs as they are at return, which on failure is the
            // zeros from initialisation.
            if (lLogged) { rts.ExitPredicate(new string[] { "oNumErr" }, new object[] { oNumErr }); }
            return lResult;
        }

        public bool MELVENIX_RUNAV_Pt3_Ch6_Sec4_2_tmin(int iMode, out double otmin, out int oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "uMessageLog" }, new object[] { iMode, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_MELVENIX_RUNAV_Pt3_Ch6_Sec4_2_Tmin_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            otmin = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                otmin = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    // The minimum thickness is the constant 3.0 for every iMode. iMode only
                    // controls whether the governing clause is logged.
                    otmin = 3.0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.4 [2];tmin");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "otmin", "oNumErr" }, new object[] { otmin, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(int iMode, Boolean iIsStiffener, Double i_s, Double il, out Double oma, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_Ma_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oma = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double Ca = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oma = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                // l must be strictly positive because i_s / il divides by it.
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                // s is allowed to be 0 because it only multiplies the result and does not divide
                // it. l is checked strictly above 0 because it divides.
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    if (iIsStiffener)
                    {
                         // The ratio is capped at 1 so that a spacing wider than the span does not
                         // push the factor past its maximum. For example, with s = 0.6 and l =
                         // 2.4, Ca = 0.25 and ma = 0.25 / 6 × 3.9375 ≈ 0.164. With Ca = 1, ma =
                         // 0.5.
                         Ca = Math.Min(1.0, i_s / il);
                         oma = Ca / 6.0 * (4.0 - Ca * Ca);
                    }
                    else
                    {
                         // Anything that is not a stiffener gets ma = 0, which reduces the moment
                         // and force formulas that depend on it to their base coefficients.
                         oma = 0.0;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.2];ma");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oma", "oNumErr" }, new object[] { oma, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_M0(int iMode, Boolean iIsStiffener, Boolean iIsRestrainedAtA, Boolean iIsRestrainedAtB, Double i_s, Double il, Double ink, Double ipA, Double ipB, out Double oM0, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "iIsRestrainedAtA", "iIsRestrainedAtB", "i_s", "il", "ink", "ipA", "ipB", "uMessageLog" }, new object[] { iMode, iIsStiffener, iIsRestrainedAtA, iIsRestrainedAtB, i_s, il, ink, ipA, ipB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_M0_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oM0 = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oM0 = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    // Four end-restraint cases are handled: neither end restrained, A only, B
                    // only, and both. The mixed cases swap the coefficients 0.4 and 0.5 between pA
                    // and pB. The case with no restraint does not use ink.
                    if (!iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         // The unrestrained case has no ink factor, unlike the three restrained
                         // cases.
                         oM0 = i_s * il * il / 12.0 *  (.75 - ma * ma) * (ipA + ipB);
                    }
                    else if (iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         oM0 = ipA * ( .4 - .925 * ma * ma) + ipB * ( .5 - .925 * ma * ma);
                         oM0 = i_s * il * il / 12.0 * ink * oM0;
                    }
                    else if (!iIsRestrainedAtA & iIsRestrainedAtB)
                    {
                         oM0 = ipA * ( .5 - .925 * ma * ma) + ipB * ( .4 - .925 * ma * ma);
                         oM0 = i_s * il * il / 12.0 * ink * oM0;
                    }
                    else
                    {
                         // With both ends restrained and ma = 0, this gives
                         // s·l²/12·ink·0.26·(pA+pB). For example, s = 1, l = 2, ink = 1 and pA +
                         // pB = 10 give 0.8667.
                         oM0 = i_s * il * il/12.0 * ink * ( .26 - .75 * ma * ma) * (ipA + ipB);
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [2];M0");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oM0", "oNumErr" }, new object[] { oM0, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FA0(int iMode, Boolean iIsStiffener, Double i_s, Double il, Double ipA, Double ipB, out Double oFA0, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, ipA, ipB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FA0_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oFA0 = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oFA0 = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                     // Loads at A and B are weighted asymmetrically. With ma = 0, FA0 = s·l/6·(2pA
                     // + pB), the end reaction of a linearly varying load. FB0 mirrors this with
                     // pA and pB swapped.
                     oFA0 = ipA * (2.0 - 3.0*ma + ma*ma) + ipB * (1.0 - ma*ma);
                     oFA0 = i_s * il / 6.0 * oFA0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [2];FA0");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oFA0", "oNumErr" }, new object[] { oFA0, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FB0(int iMode, Boolean iIsStiffener, Double i_s, Double il, Double ipA, Double ipB, out Double oFB0, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, ipA, ipB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FB0_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oFB0 = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oFB0 = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                     // This mirrors FA0 with pA and pB swapped. With pA = pB = p and ma = 0, FA0 =
                     // FB0 = s·l·p/2.
                     oFB0 = ipA * (1.0 - ma*ma) + ipB * (2.0 - 3.0*ma + ma*ma);
                     oFB0 = i_s * il / 6.0 * oFB0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [2];FB0");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oFB0", "oNumErr" }, new object[] { oFB0, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB_MAB(int iMode, Boolean iIsStiffener, Double i_s, Double il, Double ipA, Double ipB, Double ink, Boolean iIsRestrainedAtA, Boolean iIsRestrainedAtB, out Double oFA, out Double oFB, out Double oMA, out Double oMB, out Double oM, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "ink", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, ipA, ipB, ink, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_5_1_2_Tab_5_FAB_MAB_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oFA = 0.0;
            oFB = 0.0;
            oMA = 0.0;
            oMB = 0.0;
            oM = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;
            Double m0 = 0.0;
            Double fA0 = 0.0;
            Double fB0 = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oFA = 0.0;
                oFB = 0.0;
                oMA = 0.0;
                oMB = 0.0;
                oM = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FA0(iMode, iIsStiffener, i_s, il, ipA, ipB, out  fA0, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FB0(iMode, iIsStiffener, i_s, il, ipA, ipB, out  fB0, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_M0(iMode, iIsStiffener, iIsRestrainedAtA, iIsRestrainedAtB, i_s, il, ink, ipA, ipB, out  m0, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_MAB(iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out oMA, out oMB, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB(iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out oFA, out oFB, out oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    // oM is a copy of the span moment M0 computed by the chain above.
                    oM = m0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [2];FA;FB;MA;MB");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oFA", "oFB", "oMA", "oMB", "oM", "oNumErr" }, new object[] { oFA, oFB, oMA, oMB, oM, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_MAB(int iMode, Boolean iIsStiffener, Double i_s, Double il, Double ink, Double ipA, Double ipB, Boolean iIsRestrainedAtA, Boolean iIsRestrainedAtB, out Double oMA, out Double oMB, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "ink", "ipA", "ipB", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_MAB_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oMA = 0.0;
            oMB = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oMA = 0.0;
                oMB = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    // Mirror of M0: an unrestrained end has zero end moment. With both ends
                    // restrained, each end moment puts the heavier coefficients (0.6 and 1.15) on
                    // its own end's pressure.
                    if (!iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         oMA = 0.0;
                         oMB = 0.0;
                    }
                    else if (!iIsRestrainedAtA & iIsRestrainedAtB)
                    {
                         oMA = 0.0;
                         oMB = ipA * (.7 - .925 * ma * ma) + ipB * (.8 - .925 * ma * ma);
                         oMB = i_s * Math.Pow(il, 2.0) / 12.0 * ink * oMB;
                    }
                    else if (iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         oMA = ipA * (.8 - .925 * ma * ma) + ipB * (.7 - .925 * ma * ma);
                         oMA = i_s * Math.Pow(il, 2.0) / 12.0 * ink * oMA;
                         oMB = 0.0;
                    }
                    else
                    {
                         // With pA = pB and ma = 0, MA = MB = s·l²/12·ink·(pA+pB)·0.5, and for a
                         // uniform load that is s·l²·p/12 when ink = 1.
                         oMA = ipA * (.6 - 1.15 * ma * ma) + ipB * (.4 - .35 * ma * ma);
                         oMA = i_s * Math.Pow(il, 2.0) / 12.0 * ink * oMA;
                         oMB = ipA * (.4 - .35 * ma * ma) + ipB * (.6 - 1.15 * ma * ma);
                         oMB = i_s * Math.Pow(il, 2.0) / 12.0 * ink * oMB;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [2];MA;MB");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oMA", "oMB", "oNumErr" }, new object[] { oMA, oMB, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB(int iMode, Boolean iIsStiffener, Double i_s, Double il, Double inkl, Double ipA, Double ipB, Boolean iIsRestrainedAtA, Boolean iIsRestrainedAtB, out Double oFA, out Double oFB, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsStiffener", "i_s", "il", "inkl", "ipA", "ipB", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog" }, new object[] { iMode, iIsStiffener, i_s, il, inkl, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oFA = 0.0;
            oFB = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;
            Double ma = 0.0;
            Double fA0 = 0.0;
            Double fB0 = 0.0;
            Double mMAB = 0.0;
            Double MMB = 0.0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oFA = 0.0;
                oFB = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0) &&
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_ma(iMode, iIsStiffener, i_s, il, out  ma, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FB0(iMode, iIsStiffener, i_s, il, ipA, ipB, out  fB0, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FA0(iMode, iIsStiffener, i_s, il, ipA, ipB, out  fA0, out  oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_MAB(iMode, iIsStiffener, i_s, il, inkl, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out mMAB, out MMB, out oNumErr, uMessageLog);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    if (!iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         oFA = fA0;
                         oFB = fB0;
                    }
                    else if (!iIsRestrainedAtA & iIsRestrainedAtB)
                    {
                         // Only end B carries a fixed-end moment, so MMB / il is shifted from the
                         // A reaction to the B reaction, keeping FA + FB equal to FA0 + FB0. For
                         // example, with MMB = 12 and il = 3, FA drops by 4 and FB rises by 4.
                         oFA = fA0 - MMB / il;
                         oFB = fB0 + MMB / il;
                    }
                    else if (iIsRestrainedAtA && !iIsRestrainedAtB)
                    {
                         oFA = fA0 + mMAB / il;
                         oFB = fB0 - mMAB / il;
                    }
                    else
                    {
                         // With both ends restrained, only the difference of the end moments moves
                         // load between the reactions. Equal end moments leave FA and FB at FA0
                         // and FB0.
                         oFA = fA0 + (mMAB - MMB) / il;
                         oFB = fB0 + (MMB - mMAB) / il;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.3.1];FA;FB");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oFA", "oFB", "oNumErr" }, new object[] { oFA, oFB, oNumErr }); }
            return lResult;
        }

        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_F_Cantilever(int iMode, Double i_s, Double il, Double ipA, Double ipB, out Double oFsa, out Int32 oNumErr, MessageLog uMessageLog)
        {
            bool lResult = false;
            if (rts != null)
            {
                var lExhaustiveEvaluation = rts.ExhaustiveEvaluation; //incorporated as the result may change depending on rule base call
            }
            var lLogged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            if (lLogged) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "i_s", "il", "ipA", "ipB", "uMessageLog" }, new object[] { iMode, i_s, il, ipA, ipB, uMessageLog }); }

            this.OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_F_Cantilever_Executed = true;
            /* Need to declare all result parameters in case of exceptions and other returns false */
            oFsa = 0.0;
            oNumErr = 0; int lMessagesCounter = 0;
            /* Local variables */
            Int32 lNumErr = 0;

            try
            {
                /* Initialisation for RuleBase formal parameters that are out or inout */
                {
                oNumErr = 0;
                oFsa = 0.0;
                lMessagesCounter = uMessageLog.Count;
                }
                {
                // Here l is allowed to be 0, unlike the span checks elsewhere, because the
                // cantilever formula never divides by l. Negative pressures are rejected.
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("l", il, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("pA", ipA, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                {
                OBBEBEX_Check_Parameter_NotStrictWithin("pB", ipB, 0.0, 1.0E+99, out  lNumErr, uMessageLog);
                }
                /* Postaction for RuleBase formal parameters that are out or inout */
                {
                oNumErr = uMessageLog.Count - lMessagesCounter;
                }
            }
            catch (Exception e)
            {/* On fatal error, end rule with exception */
                /* Exception caught - first prepare any error reporting  */
                _PreActionExceptionLog(e);
            }
            lResult = (oNumErr <= 0);
        postCondition:

            if (lResult)
            {/* Rule succeeded */
                if (lLogged) { _TrueLog(); }
                try
                {
                    // For example, s = 0.5, l = 2, pA = 10 and pB = 20 give Fsa = 0.5 × 2 / 2 × 30
                    // = 15.
                    oFsa = i_s * il / 2.0 * (ipA + ipB);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.3.2];Fsa");
                    }
                }
                catch (Exception e)
                {/* On fatal error, end rule with exception */
                    /* Exception caught, assume rule as unfulfilled */
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!lResult)
            {/* Rule failed */
                if (lLogged) { _FalseLog(); }
                lResult = false;
            }

            if (lLogged) { rts.ExitPredicate(new string[] { "oFsa", "oNumErr" }, new object[] { oFsa, oNumErr }); }
            return lResult;
        }
        #endregion rule bases
    }
}
