/*
 * Each private method in this part of AllRuleBases is one alternative of a rule: it tests a guard
 * and, when the guard holds, produces a single output value through an out parameter. The
 * alternatives pick the value for a chosen fatigue calculation (fp), a bilge keel coefficient
 * (fBK), a roll period (Tr), a load-condition factor (fps), a signed wave shear force (Qwv) and a
 * still-water bending moment (Msw). Every method sets its output to 0.0 first and sets its own
 * _Executed flag before testing the guard. When the runtime service rts is present at level 2,
 * each method records entry with its arguments, then the true or false outcome, then exit with the
 * output. An exception while computing the value is logged and swallowed, so the method can return
 * true with the output still 0.0.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Heave alternative for fp: applies only to a Fatigue assessment with calc equal to
        /// fpEnum.Heave, and then needs fT_OK and L_OK to succeed. HSRCommon and HSRDesignLoads are
        /// only passed to the trace.
        /// </summary>
        private bool fp_OK_Sub12(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            // Tracing is on only when rts exists and its service level casts to 2; otherwise none
            // of the rts or log calls below run.
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                // The names array and the values array are matched by position, so any new
                // parameter must be added to both at the same index.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_VP = 0.0;
            var fBK_Dbl = 0.0;
            // The flag is set before the guard is tested, so it records that this alternative was
            // tried, not that it matched.
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;
            // The && operators stop at the first false term, so fT_OK and L_OK run only for a
            // Fatigue Heave request; if a later call fails, the earlier out values are simply
            // dropped.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Heave && fT_OK(shipHM, rlsdef, out fT_VP) && L_OK(shipHM, out fBK_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // Fixed factor 0.9 with a term that falls as the L_OK value grows. Example:
                    // fT_VP = 1.0 and fBK_Dbl = 200 give 0.9 * (0.27 - 9 * 200e-5) = 0.9 * 0.252 =
                    // 0.2268.
                    fp = 0.9 * (0.27 - (17.0 - 8.0 * fT_VP) * fBK_Dbl * Math.Pow(10.0, -5.0));
                }
                catch (Exception exc)
                {
                    // The exception is logged and not rethrown, so rtn stays true and fp keeps the
                    // 0.0 set above.
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                // The exit trace reports fp even on the false path, where it is still 0.0.
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            // A false result means only that this alternative does not apply; the caller is left
            // to try the other alternatives.
            return rtn;
        }
        /// <summary>
        /// Torsional alternative for fp: Fatigue assessment and calc equal to fpEnum.Torsional,
        /// with the second factor taken from B_OK instead of L_OK.
        /// </summary>
        private bool fp_OK_Sub13(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_VM = 0.0;
            var fBK_Dbl = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;
            // Same short-circuit order as the Heave case; B_OK runs only after fT_OK succeeds.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Torsional && fT_OK(shipHM, rlsdef, out fT_VM) && B_OK(shipHM, out fBK_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // This term grows with fT_VM once 5 * fT_VM exceeds 4.25. Example: fT_VM = 1.0
                    // and fBK_Dbl = 40 give 0.9 * (0.2 + 0.75 * 40e-4) = 0.9 * 0.203 = 0.1827.
                    fp = 0.9 * (0.2 + (5.0 * fT_VM - 4.25) * fBK_Dbl * Math.Pow(10.0, -4.0));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return rtn;
        }
        /// <summary>
        /// Roll acceleration alternative for fp: uses fT_OK, B_OK and a third factor from ffa_OK in
        /// place of the fixed 0.9 used by the Heave and Torsional cases.
        /// </summary>
        private bool fp_OK_Sub14(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_VR = 0.0;
            var fBK_Dbl = 0.0;
            var ff_Dbl = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;
            // ffa_OK takes no ship or scenario argument and runs last, only after the other three
            // terms hold.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Roll_acceleration && fT_OK(shipHM, rlsdef, out fT_VR) && B_OK(shipHM, out fBK_Dbl) && ffa_OK(out ff_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: ff_Dbl = 1.0, fT_VR = 1.0 and fBK_Dbl = 40 give 0.23 - 4 * 40e-4 =
                    // 0.23 - 0.016 = 0.214.
                    fp = ff_Dbl * (0.23 - 4.0 * fT_VR * fBK_Dbl * Math.Pow(10.0, -4.0));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return rtn;
        }
        /// <summary>
        /// Pitch acceleration alternative for fp: pairs the fT_OK value with the L_OK value and
        /// scales by the ffa_OK factor.
        /// </summary>
        private bool fp_OK_Sub15(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_Dbl = 0.0;
            var fBK_Dbl = 0.0;
            var ff_Dbl = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;
            // The three factor calls run only for a Fatigue assessment with calc equal to
            // fpEnum.Pitch_acceleration.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Pitch_acceleration && fT_OK(shipHM, rlsdef, out fT_Dbl) && L_OK(shipHM, out fBK_Dbl) && ffa_OK(out ff_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: ff_Dbl = 1.0, fT_Dbl = 1.0 and fBK_Dbl = 200 give 0.28 - 11 *
                    // 200e-5 = 0.28 - 0.022 = 0.258.
                    fp = ff_Dbl * (0.28 - (5.0 + 6.0 * fT_Dbl) * fBK_Dbl * Math.Pow(10.0, -5.0));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return rtn;
        }
        /// <summary>
        /// Vertical acceleration alternative for fp, selected by fpEnum.Vertical_acceleration even
        /// though its flag name mentions heave.
        /// </summary>
        private bool fp_OK_Sub16(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_Dbl = 0.0;
            var fBK_Dbl = 0.0;
            var ff_Dbl = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;
            // Same factor sources as the pitch case: fT_OK, L_OK and ffa_OK, evaluated left to
            // right.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Vertical_acceleration && fT_OK(shipHM, rlsdef, out fT_Dbl) && L_OK(shipHM, out fBK_Dbl) && ffa_OK(out ff_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // Here fT only adds a small constant share and does not scale the length term.
                    // Example: ff_Dbl = 1.0, fT_Dbl = 1.0 and fBK_Dbl = 200 give 0.27 + 0.02 - 17
                    // * 200e-5 = 0.256.
                    fp = ff_Dbl * (0.27 + 0.02 * fT_Dbl - 17.0 * fBK_Dbl * Math.Pow(10.0, -5.0));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return rtn;
        }
        /// <summary>
        /// Sea pressure alternative for fp: like the acceleration cases, but it also requires the
        /// load case to pass IsLoadCaseHSM_OK.
        /// </summary>
        private bool fp_OK_Sub17(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out System.Double fp)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }
            fp = 0.0;
            var fT_Dbl = 0.0;
            var fBK_Dbl = 0.0;
            var ff_Dbl = 0.0;
            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;
            // IsLoadCaseHSM_OK is checked before any factor is computed, so scenarios that fail it
            // never reach fT_OK, L_OK or ffa_OK.
            rtn = assessment == AssessmentType.Fatigue && calc == fpEnum.Sea_pressure_in_HSM_area && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT_Dbl) && L_OK(shipHM, out fBK_Dbl) && ffa_OK(out ff_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // The sign of the length term depends on fT_Dbl: it is positive while fT_Dbl
                    // is below 1.5. Example: ff_Dbl = 1.0, fT_Dbl = 1.0 and fBK_Dbl = 200 give
                    // 0.21 + 0.02 + 2 * 200e-5 = 0.234.
                    fp = ff_Dbl * (0.21 + 0.02 * fT_Dbl + (6.0 - 4.0 * fT_Dbl) * fBK_Dbl * Math.Pow(10.0, -5.0));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return rtn;
        }
        /// <summary>
        /// fBK alternative that yields 1.2 when IsNotShipWithBilgeKeel_OK holds; fBK_OK_Sub2 covers
        /// the opposite test with 1.0.
        /// </summary>
        private bool fBK_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, out System.Double fBK)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            fBK = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true;
            // Only the ship model is consulted; no scenario or assessment data affects this
            // choice.
            rtn = IsNotShipWithBilgeKeel_OK(shipHM);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // A constant assignment, so the surrounding try only keeps the same shape as
                    // the formula-based alternatives.
                    fBK = 1.2;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fBK" }, new object[] { fBK });
            }
            return rtn;
        }
        /// <summary>
        /// fBK alternative that yields 1.0 when IsShipWithBilgeKeel_OK holds.
        /// </summary>
        private bool fBK_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, out System.Double fBK)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            fBK = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true;
            // If both bilge keel predicates returned false for a ship, neither fBK alternative
            // would match and fBK would stay 0.0.
            rtn = IsShipWithBilgeKeel_OK(shipHM);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    fBK = 1.0;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fBK" }, new object[] { fBK });
            }
            return rtn;
        }
        /// <summary>
        /// Roll period alternative used when the scenario gives no period: Tr is derived from kr,
        /// GM, pi and g.
        /// </summary>
        private bool Tr_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out System.Double Tr)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads });
            }
            Tr = 0.0;
            var GM_Dbl = 0.0;
            var kr_Dbl = 0.0;
            var pi_Dbl = 0.0;
            var g_Dbl = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true;
            // Exactly 0.0 in rlsdef.Tr selects this branch, while a positive value selects
            // Tr_OK_Sub2. A negative rlsdef.Tr matches neither alternative.
            rtn = rlsdef.Tr == 0.0 && kr_OK(rlsdef, out kr_Dbl) && GM_OK(rlsdef, out GM_Dbl) && pi_OK(HSRCommon, out pi_Dbl) && g_OK(HSRCommon, out g_Dbl);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // Tr = 2.3 * pi * kr / sqrt(g * GM). Example: pi = 3.14159, kr = 15, g = 9.81
                    // and GM = 2 give 108.385 / 4.429 = 24.47. Double arithmetic does not throw,
                    // so GM = 0 yields Infinity and a negative GM yields NaN instead of reaching
                    // the catch.
                    Tr = 2.3 * pi_Dbl * kr_Dbl / Math.Sqrt(g_Dbl * GM_Dbl);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Tr" }, new object[] { Tr });
            }
            return rtn;
        }
        /// <summary>
        /// Roll period alternative that takes the period given in the scenario as it stands.
        /// </summary>
        private bool Tr_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out System.Double Tr)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads });
            }
            Tr = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true;
            // Strictly greater than zero, so a scenario with Tr = 0.0 falls through to the
            // computed period in Tr_OK_Sub1.
            rtn = rlsdef.Tr > 0.0;
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    Tr = rlsdef.Tr;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Tr" }, new object[] { Tr });
            }
            return rtn;
        }
        /// <summary>
        /// fps alternative for fatigue analysis scenarios, judged only by IsFatigueAnalysis_OK on
        /// rlsdef.
        /// </summary>
        private bool fps_OK_Sub1(RLOAD_SCENARIO rlsdef, out System.Double fps)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            fps = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = true;
            // The four fps alternatives each test different scenario predicates, and nothing here
            // stops more than one from matching; which one wins depends on the caller's order.
            rtn = IsFatigueAnalysis_OK(rlsdef);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    // The value 1e+66 is assigned as it stands, unlike the 0.4, 0.8 and 1.0 given
                    // by the other fps alternatives.
                    fps = 1e+66;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fps" }, new object[] { fps });
            }
            return rtn;
        }
        /// <summary>
        /// fps alternative for harbour scenarios or scenarios that pass IsFloodedSCondition_OK.
        /// </summary>
        private bool fps_OK_Sub2(RLOAD_SCENARIO rlsdef, out System.Double fps)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            fps = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKHarbourAndShelteredWater_Executed = true;
            // With ||, IsFloodedSCondition_OK is not called when the harbour test already holds.
            rtn = IsHarbourCondition_OK(rlsdef) || IsFloodedSCondition_OK(rlsdef);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    fps = 0.4;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fps" }, new object[] { fps });
            }
            return rtn;
        }
        /// <summary>
        /// fps alternative for ballast water exchange scenarios or scenarios that pass
        /// IsFloodedSDCondition_OK, giving 0.8.
        /// </summary>
        private bool fps_OK_Sub3(RLOAD_SCENARIO rlsdef, out System.Double fps)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            fps = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchangeAndAccidentalFlooded_Executed = true;
            // Same short-circuit rule: the flooded test runs only when the ballast exchange test
            // fails.
            rtn = IsBallastWaterExchange_OK(rlsdef) || IsFloodedSDCondition_OK(rlsdef);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    fps = 0.8;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fps" }, new object[] { fps });
            }
            return rtn;
        }
        /// <summary>
        /// fps alternative giving 1.0 for scenarios that pass IsSeagoingExtremeCondition_OK.
        /// </summary>
        private bool fps_OK_Sub4(RLOAD_SCENARIO rlsdef, out System.Double fps)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }
            fps = 0.0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = true;
            // If no fps alternative matches a scenario, fps stays at 0.0.
            rtn = IsSeagoingExtremeCondition_OK(rlsdef);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
                try
                {
                    fps = 1.0;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "fps" }, new object[] { fps });
            }
            return rtn;
        }
        /// <summary>
        /// Wave shear alternative for a non-negative CQW: the value itself comes from Qwvpos_OK and
        /// is not computed here, so there is no try block. stiffener and bucklinginf are only
        /// passed to the trace.
        /// </summary>
        private bool QWV_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, System.Double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out System.Double Qwv)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });
            }
            Qwv = 0.0;
            var CQW_Dbl = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = true;
            // CQW_OK is asked for the Positive case, and its result must be at least 0.0 before
            // Qwvpos_OK writes Qwv. A CQW of exactly 0.0 takes this branch, not the negative one.
            rtn = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Positive, out CQW_Dbl) && CQW_Dbl >= 0.0 && Qwvpos_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Qwv" }, new object[] { Qwv });
            }
            return rtn;
        }
        /// <summary>
        /// Wave shear alternative for a negative CQW, taking Qwv from Qwvneg_OK.
        /// </summary>
        private bool QWV_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, System.Double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out System.Double Qwv)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });
            }
            Qwv = 0.0;
            var CQW_Dbl = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = true;
            // Here CQW_OK is called with CSRHSagHogEnum.Negative, and the check is strictly below
            // zero, so together with Sub1 the sign decides which formula supplies Qwv.
            rtn = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Negative, out CQW_Dbl) && CQW_Dbl < 0.0 && Qwvneg_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Qwv" }, new object[] { Qwv });
            }
            return rtn;
        }
        /// <summary>
        /// Harbour still-water moment alternative: Msw comes straight from Mswp_OK. rhullgir,
        /// stiffener and bucklinginf appear only in the trace.
        /// </summary>
        private bool Msw_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, System.Double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out System.Double Msw)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment });
            }
            Msw = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = true;
            // Both scenario tests must pass before Mswp_OK is called: the design loads must pass
            // IsNotSectionScantlings_OK and the scenario must be a harbour condition.
            rtn = IsNotSectionScantlings_OK(HSRDesignLoads) && IsHarbourCondition_OK(rlsdef) && Mswp_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw);
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Msw" }, new object[] { Msw });
            }
            return rtn;
        }
        /// <summary>
        /// Seagoing still-water moment alternative: for intact scenarios it takes Msw from the
        /// hogging or the sagging minimum routine.
        /// </summary>
        private bool Msw_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, System.Double dist_AP, RLOAD_SCENARIO rlsdef, RHULLGIR rhullgir, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out System.Double Msw)
        {
            bool rtn = false;
            bool trace = rts != null && rts.ServiceLevel == (RuntimeServiceLevel)2;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "rhullgir", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment });
            }
            Msw = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = true;
            // Hogging is tried first. If the hogging test holds but Mswhmin_OK fails, the sagging
            // test is still tried, and Mswsmin_OK then writes Msw again. If no branch succeeds,
            // the method returns false.
            rtn = IsNotSectionScantlings_OK(HSRDesignLoads) && IsIntactCondition_OK(rlsdef) && ((IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)) || (IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)));
            if (rtn)
            {
                if (trace)
                {
                    _TrueLog();
                }
            }
            else if (!rtn)
            {
                if (trace)
                {
                    _FalseLog();
                }
                rtn = false;
            }
            if (trace)
            {
                rts.ExitPredicate(new string[] { "Msw" }, new object[] { Msw });
            }
            return rtn;
        }
    }
}
