/*
 * Computes wave-induced vertical hull girder bending moments and shear forces from a ship's
 * principal data, plus hull girder bending and shear stresses and an Iy value, as boolean
 * predicates on the partial AllRuleBases class. Each predicate has the same shape: an optional
 * trace entry through rts, outputs preset to a sentinel, range checks summed into oNumErr, then
 * either the formula (true path) or error accumulation (false path), and a trace exit. The moment
 * and shear predicates read mLrule, mB, mT and mCb from the Ship object. They chain cM, fbow and
 * fNL with OBBEBEX_Pt5_Ch2_Sec3_2_2_2, its CWL variant and f_R_OK, feeding each one's outputs into
 * the next. The shear predicate then runs the BaseQwv, QwvHog and QwvSag helpers in that order.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        // Sec.3 [2.2.3]: fBow calculation
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(int iMode, double iL, double iADK, double iAWL, double izf, out double ofBow, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            // tracing is computed once per call. When rts is null or not at tracing level, none of
            // the EnterPredicate, ExitPredicate, _TrueLog or _FalseLog calls run.
            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            // Parameter names and values go in as parallel arrays in matching order. uMessageLog
            // is traced as an input, while the out parameters are traced only on exit.
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iL","iADK","iAWL","izf","uMessageLog"},
                new object[]{iMode, iL, iADK, iAWL, izf, uMessageLog});
            }

            // C# requires out parameters to be assigned on every path; assigning them here covers
            // the case where the try block below throws before reaching its own assignments.
            ofBow = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            // The flag is set on entry, before any check, so it records that the predicate was
            // called, not that it succeeded.
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = true;

            try
            {
                oNumErr = 0;
                // 1e99 marks a value that was never computed. If a range check fails, ofBow is
                // returned with this value.
                ofBow = 1e99;
                // Each check writes its own count into tmpNumErr, which is added to oNumErr, so
                // oNumErr totals both checks. iADK and iAWL are not range-checked.
                OBBEBEX_Check_Parameter("L", iL, 0.001, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
                OBBEBEX_Check_Parameter("zf", izf, 0.001, 100, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. oNumErr keeps whatever count it
                // reached, so a throw before any error was counted still lets the formula run.
                _PreActionExceptionLog(ex);
            }

            // Any counted error sends control to the false path. Only a zero or negative total
            // reaches the formula.
            result = (oNumErr <= 0);
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // fbow = (ADK − AWL) / (0.2·L·zf). For example, ADK 20, AWL 12, L 200 and zf 1
                    // give 8 / 40 = 0.2. An ADK below AWL gives a negative value.
                    ofBow = (iADK - iAWL) / (0.2 * iL * izf);

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];fbow", null); }
                }
                catch (Exception ex)
                {
                    // Logged and not rethrown, so the method still returns true with whatever
                    // ofBow held.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                // The false path only adds iNumErr to oNumErr and forces false. ofBow keeps the
                // 1e99 sentinel.
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            // Outputs are traced on both paths, so a trace of a failed call shows the 1e99
            // sentinel.
            if (tracing) { rts.ExitPredicate(new string[] { "ofBow", "oNumErr" }, new object[] { ofBow, oNumErr }); }
            return result;
        }

        // Sec.3 [2.2.3]: nonlinearity factor
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(int iMode, double iL, double iCB, double iT, double iCWL, double ifBow, AssessmentType iassessment, out double ofNLHog, out double ofNLSag, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iL","iCB","iT","iCWL","ifBow","iassessment","uMessageLog"},
                new object[]{iMode, iL, iCB, iT, iCWL, ifBow, iassessment, uMessageLog});
            }

            ofNLHog = 0;
            ofNLSag = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            // Set on entry regardless of outcome, like the other predicates' executed flags.
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = true;

            try
            {
                oNumErr = 0;
                // Both factors start at the 1e99 sentinel, so a failed check returns them as
                // unusable values rather than plausible factors.
                ofNLHog = 1e99;
                ofNLSag = 1e99;
                // L, CB and CWL are range-checked; iT and ifBow are not. The CWL lower bound keeps
                // the sag divisor away from zero.
                OBBEBEX_Check_Parameter("L", iL, 0.001, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
                OBBEBEX_Check_Parameter("CB", iCB, 0.001, 2, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
                OBBEBEX_Check_Parameter("CWL", iCWL, 0.001, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = (oNumErr <= 0);
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // Strength assessment skips both formulas and fixes both factors at 1.0. Every
                    // other AssessmentType value takes the else branch.
                    if (iassessment == AssessmentType.Strength)
                    {
                        ofNLHog = 1.0;
                        ofNLSag = 1.0;
                    }
                    else
                    {
                        // Evaluated left to right as ((0.3·CB)/CWL)·√T and then capped at 1.1. For
                        // example, CB 0.8, CWL 2 and T 16 give 0.24/2·4 = 0.48, under the cap. A
                        // negative iT makes Math.Sqrt return NaN, which Math.Min passes through.
                        ofNLHog = 0.3 * iCB / iCWL * Math.Sqrt(iT);
                        ofNLHog = Math.Min(ofNLHog, 1.1);

                        // Sag factor = 4.5(1 + 0.2·fBow) / (CWL·√CB·L^0.3). With fBow 0.2, CWL 2,
                        // CB 0.8 and L 200 this is 4.68 / (2·0.894·4.90 ≈ 8.77) ≈ 0.53.
                        ofNLSag = 4.5 * (1.0 + 0.2 * ifBow);
                        ofNLSag = ofNLSag / (iCWL * Math.Sqrt(iCB) * Math.Pow(iL, 0.3));
                        // The floor lifts the 0.53 example to 1.0. For finite inputs the sag
                        // factor is therefore never below 1.0, while the hog factor above is never
                        // above 1.1.
                        ofNLSag = Math.Max(ofNLSag, 1.0);
                    }

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];fNLHog;fNLSag", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "ofNLHog", "ofNLSag", "oNumErr" }, new object[] { ofNLHog, ofNLSag, oNumErr }); }
            return result;
        }

        // Sec.3 [2.2.3]: cM calculation for vertical bending moment
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM(int iMode, double iXdL, out double ocMHog, out double ocMSag, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iXdL","uMessageLog"},
                new object[]{iMode, iXdL, uMessageLog});
            }

            // Zeroed first to satisfy out-parameter assignment, then set to the 1e99 sentinel
            // inside the try.
            ocMHog = 0;
            ocMSag = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = true;

            try
            {
                oNumErr = 0;
                ocMHog = 1e99;
                ocMSag = 1e99;
                // Only x/L is checked, across −0.001 to 1.1, so values just below 0 and past 1
                // reach the piecewise formulas.
                OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = (oNumErr <= 0);
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // The hog profile rises from 0, holds 1.0 between x/L 0.35 and 0.55, and falls
                    // to 0 at 1.0. The pieces meet: 1.5·0.1 = 3.4·0.1 − 0.19 = 0.15, 3.4·0.35 −
                    // 0.19 = 1.0, 2.65 − 3·0.55 = 1.0, and 2.65 − 3·0.8 = 1.25·0.2 = 0.25. Past
                    // 1.0 the last piece goes negative; for example, 1.05 gives −0.0625.
                    if (iXdL < 0.1)
                        ocMHog = 1.5 * iXdL;
                    else if (iXdL < 0.35)
                        ocMHog = 3.4 * iXdL - 0.19;
                    else if (iXdL < 0.55)
                        ocMHog = 1.0;
                    else if (iXdL < 0.8)
                        ocMHog = 2.65 - 3.0 * iXdL;
                    else ocMHog = 1.25 * (1.0 - iXdL);

                    // The sag profile is 2.86·x/L up to 0.35 (2.86·0.35 = 1.001), then 1.0 up to
                    // 0.6, then 2.5(1 − x/L), which is 1.0 at 0.6 and 0 at 1.0. For example, x/L
                    // 0.2 gives 0.572 and x/L 0.8 gives 0.5.
                    if (iXdL < 0.35)
                        ocMSag = 2.86 * iXdL;
                    else if (iXdL < 0.6)
                        ocMSag = 1.0;
                    else ocMSag = 2.5 * (1.0 - iXdL);

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];cMHog;cMSag", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "ocMHog", "ocMSag", "oNumErr" }, new object[] { ocMHog, ocMSag, oNumErr }); }
            return result;
        }

        // Section 2.2.3: Wave-induced global vertical hull girder bending moments
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3(int iMode, Ship ishipHM, double iAW, double iADK, double iAWL, double iZf, double iXdL, AssessmentType iassessment, double ifp, out double oMHog, out double oMSag, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","ishipHM","iAW","iADK","iAWL","iZf","iXdL","iassessment","ifp","uMessageLog"},
                new object[]{iMode, ishipHM, iAW, iADK, iAWL, iZf, iXdL, iassessment, ifp, uMessageLog});
            }

            oMHog = 0;
            oMSag = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            // Set on entry, before any sub-predicate runs.
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = true;

            // These locals receive the sub-predicates' outputs. Any sub-predicate the chain below
            // does not reach leaves its locals at 0.0.
            double ifBow = 0.0;
            double ifNLHog = 0.0;
            double ifNLSag = 0.0;
            double ifR = 0.0;
            double ifzf = 0.0;
            double ifAWL = 0.0;
            double iCWL = 0.0;
            double iScantLen = 0.0;
            double iB = 0.0;
            double iT = 0.0;
            double iCB = 0.0;
            double icMHog = 0.0;
            double icMSag = 0.0;

            try
            {
                oNumErr = 0;
                // Unlike the leaf predicates, the moments start at 0.0, so a failed call returns 0
                // rather than 1e99.
                oMHog = 0.0;
                oMSag = 0.0;

                // Obtain vessel parameters from the ship object via CsisShip
                iScantLen = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
                // If ishipHM or any object along this property path is null, the throw is caught
                // below. Values not yet read stay 0.0.
                iB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB;
                iT = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT;
                iCB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb;
                // Resetting iNumErr means the false path adds 0 when the chain stops on oNumErr
                // before any sub-predicate writes it.
                iNumErr = 0;
                // Only ScantLen and x/L are checked here. iB, iT and iCB are passed on; of these,
                // fNL range-checks only CB.
                OBBEBEX_Check_Parameter("ScantLen", iScantLen, 0.001, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
                OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                // A throw is logged and not rethrown, and the chain below still runs on whatever
                // was read.
                _PreActionExceptionLog(ex);
            }

            // The && chain stops at the first false, so each sub-predicate runs only if all before
            // it succeeded. CWL and fbow must stay ahead of fNL, which consumes iCWL and ifBow.
            // fbow takes the caller's iAWL and iZf, not the ifAWL and ifzf returned just before.
            // The flag passed to OBBEBEX_Pt5_Ch2_Sec3_2_2_2 is true here and false in the
            // shear-force predicate.
            result = oNumErr <= 0
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_2(iMode, iScantLen, iB, iAW, true, out ifzf, out ifAWL, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM(iMode, iXdL, out icMHog, out icMSag, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode, iScantLen, iB, iAW, out iCWL, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(iMode, iScantLen, iADK, iAWL, iZf, out ifBow, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(iMode, iScantLen, iCB, iT, iCWL, ifBow, iassessment, out ifNLHog, out ifNLSag, out iNumErr, uMessageLog)
                    && f_R_OK(iassessment, ishipHM.ApplicableRules.IsProductionAndStorageUnit, out ifR);

            if (result)
            {
                // Reached only when every sub-predicate and f_R_OK returned true.
                if (tracing) { _TrueLog(); }
                try
                {
                    // Hog moment = 1.5·fR·fp·L³·fAWL·cMHog·CWL·(B/L)^0.8·fNLHog. For example, with
                    // fR, fp, fAWL, cM and fNL all 1, L 200, B 32 and CWL 2: (0.16)^0.8 ≈ 0.231,
                    // so 1.5·8e6·2·0.231 ≈ 5.54e6.
                    oMHog = 1.5 * ifR * ifp * Math.Pow(iScantLen, 3.0) * ifAWL * icMHog * iCWL * Math.Pow(iB / iScantLen, 0.8) * ifNLHog;
                    // Same product with cMSag and fNLSag and a leading −1.5, so the sag moment is
                    // negative whenever the factors are positive.
                    oMSag = -1.5 * ifR * ifp * Math.Pow(iScantLen, 3.0) * ifAWL * icMSag * iCWL * Math.Pow(iB / iScantLen, 0.8) * ifNLSag;

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];Mhog;Msag", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    // Each sub-predicate overwrites iNumErr through its out parameter, so iNumErr
                    // holds the count from the last one that ran, which is the one that returned
                    // false. If f_R_OK is the failure, iNumErr still holds fNL's count.
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            // The trace records the moments and the error total on both paths.
            if (tracing) { rts.ExitPredicate(new string[] { "oMHog", "oMSag", "oNumErr" }, new object[] { oMHog, oMSag, oNumErr }); }
            return result;
        }

        /// <summary>
        /// Turns one base shear magnitude iFactor and the two nonlinearity factors into the five
        /// shear levels that the hog and sag profiles interpolate between. It has no range checks
        /// and its only path returns true; iMode is only traced. With fNLHog = fNLSag = 1 and
        /// iFactor q, the levels are 5.2q aft hog, −5.7q fore hog, −5.2q aft sag, 5.7q fore sag and
        /// 4q mid.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv(int iMode, double iFactor, double ifNLHog, double ifNLSag, out double oQwvAftHog, out double oQwvForeHog, out double oQwvAftSag, out double oQwvForeSag, out double oQwvMid)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iFactor","ifNLHog","ifNLSag"},
                new object[]{iMode, iFactor, ifNLHog, ifNLSag});
            }

            oQwvAftHog = 0;
            oQwvForeHog = 0;
            oQwvAftSag = 0;
            oQwvForeSag = 0;
            oQwvMid = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = true;

            try
            {
                // Sentinel values are assigned before the formulas and are overwritten unless a
                // formula throws.
                oQwvAftHog = 1e99;
                oQwvForeHog = 1e99;
                oQwvAftSag = 1e99;
                oQwvForeSag = 1e99;
                oQwvMid = 1e99;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = true;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // The aft levels scale as 0.3 + 0.7·fNL. For example, fNLHog 1.1 gives
                    // 5.2·1.07 = 5.564 times iFactor. The fore-hog level scales directly with
                    // fNLHog.
                    oQwvAftHog = 5.2 * iFactor * (0.3 + 0.7 * ifNLHog);
                    oQwvForeHog = -5.7 * iFactor * ifNLHog;
                    oQwvAftSag = -5.2 * iFactor * (0.3 + 0.7 * ifNLSag);
                    // Fore sag uses 0.25 + 0.75·fNLSag. The mid level ignores both factors.
                    oQwvForeSag = 5.7 * iFactor * (0.25 + 0.75 * ifNLSag);
                    oQwvMid = 4.0 * iFactor;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oQwvAftHog", "oQwvForeHog", "oQwvAftSag", "oQwvForeSag", "oQwvMid" }, new object[] { oQwvAftHog, oQwvForeHog, oQwvAftSag, oQwvForeSag, oQwvMid }); }
            return result;
        }

        /// <summary>
        /// OBBEBEX-Pt5-Ch2-Sec3-2-2-4
        /// Section 3 - 2 - 2 - 4
        /// Section2.2.4 - Wave-Induced global vertical hull girder shear forces
        /// </summary>
        /// <param name="iMode">Mode of execution, 1 writes informative messages</param>
        /// <param name="ishipHM">Ship object with HullModel</param>
        /// <param name="iXdL">Relative longitudinal position x/L of the section being considered</param>
        /// <param name="iassessment">AssessmentType</param>
        /// <param name="oQWVpos">Wave-induced global vertical hull girder maximum positive shear forces</param>
        /// <param name="oQWVneg">Wave-induced global vertical hull girder maximum negative shear forces</param>
        /// <param name="oNumErr">Number of hard errors encountered during predicate execution</param>
        /// <param name="uMessageLog">MessageLog to receive informational messages produced by the predicate, use "null" of no messages are needed</param>
        /// <returns>Returns True when successful, False otherwise.</returns>
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4(int iMode, Ship ishipHM, double iAW, double iADK, double iAWL, double iZf, double iXdL, AssessmentType iassessment, double ifp, out double oQWVpos, out double oQWVneg, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","ishipHM","iAW","iADK","iAWL","iZf","iXdL","iassessment","ifp","uMessageLog"},
                new object[]{iMode, ishipHM, iAW, iADK, iAWL, iZf, iXdL, iassessment, ifp, uMessageLog});
            }

            oQWVpos = 0;
            oQWVneg = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = true;

            double ifAWL = 0.0;
            double iCWL = 0.0;
            double ifBow = 0.0;
            double ifzf = 0.0;
            double ifNLHog = 0.0;
            double ifNLSag = 0.0;
            double iScantLen = 0.0;
            double iB = 0.0;
            double iT = 0.0;
            double iCB = 0.0;
            double ifR = 0.0;
            // iq is the common base magnitude handed to BaseQwv. The Qwv locals carry its five
            // levels and the hog and sag values at x/L.
            double iq = 0.0;
            double iQwvAftHog = 0.0;
            double iQwvForeHog = 0.0;
            double iQwvAftSag = 0.0;
            double iQwvForeSag = 0.0;
            double iQwvMid = 0.0;
            double iQwvHog = 0.0;
            double iQwvSag = 0.0;

            try
            {
                oNumErr = 0;
                oQWVpos = 0;
                // The outputs start at 0.0, so a failed call returns 0 rather than 1e99.
                oQWVneg = 0;

                // Obtain vessel parameters from the Ship object
                iScantLen = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
                iB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB;
                iT = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT;
                iCB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb;
                // These are the same two checks as the bending-moment predicate, with the same
                // ranges.
                OBBEBEX_Check_Parameter("ScantLen", iScantLen, 0.001, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
                OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // This is the bending-moment chain without cM, and with false passed as the fifth
            // argument to the 2_2_2 predicate. Order matters: CWL and fbow must precede fNL, which
            // consumes iCWL and ifBow.
            result = oNumErr <= 0
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_2(iMode, iScantLen, iB, iAW, false, out ifzf, out ifAWL, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode, iScantLen, iB, iAW, out iCWL, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(iMode, iScantLen, iADK, iAWL, iZf, out ifBow, out iNumErr, uMessageLog)
                    && OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(iMode, iScantLen, iCB, iT, iCWL, ifBow, iassessment, out ifNLHog, out ifNLSag, out iNumErr, uMessageLog)
                    && f_R_OK(iassessment, ishipHM.ApplicableRules.IsProductionAndStorageUnit, out ifR);

            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // Base magnitude q = fR·fp·L²·fAWL·CWL·(B/L)^0.8. This is one power of L below
                    // the moment's L³ and excludes cM and fNL; the fNL factors enter through
                    // BaseQwv.
                    iq = ifR * ifp * iScantLen * iScantLen * ifAWL * iCWL * Math.Pow(iB / iScantLen, 0.8);
                    // The boolean results of these three calls are not read; each has only a true
                    // path. They must run in this order because the last two consume BaseQwv's
                    // levels.
                    OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv(iMode, iq, ifNLHog, ifNLSag, out iQwvAftHog, out iQwvForeHog, out iQwvAftSag, out iQwvForeSag, out iQwvMid);
                    OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(iMode, iXdL, iQwvAftHog, iQwvForeHog, iQwvMid, out iQwvHog);
                    OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag(iMode, iXdL, iQwvAftSag, iQwvForeSag, iQwvMid, out iQwvSag);
                    // The hog and sag values at x/L are merged, with the larger reported as
                    // positive and the smaller as negative. For example, at x/L 0.25 with both fNL
                    // = 1, hog = 5.2q and sag = −5.2q give +5.2q and −5.2q.
                    oQWVpos = Math.Max(iQwvHog, iQwvSag);
                    oQWVneg = Math.Min(iQwvHog, iQwvSag);

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4.Tab2]", null); }
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4];Qwvhog;Qwvsag", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    // As in the bending predicate, this adds the count of the last sub-predicate
                    // that ran.
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oQWVpos", "oQWVneg", "oNumErr" }, new object[] { oQWVpos, oQWVneg, oNumErr }); }
            return result;
        }

        /// <summary>
        /// Piecewise hog shear along x/L built from the aft, fore and mid levels: linear from 0 to
        /// the aft level by 0.2, flat to 0.3, blended to mid by 0.4, flat to 0.5, blended to fore
        /// by 0.6, flat to 0.75, then linear to 0 at 1.0. Its only path returns true.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(int iMode, double iXdL, double iQwvAftHog, double iQwvForeHog, double iQwvMid, out double oQwvHog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iXdL","iQwvAftHog","iQwvForeHog","iQwvMid"},
                new object[]{iMode, iXdL, iQwvAftHog, iQwvForeHog, iQwvMid});
            }

            oQwvHog = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = true;

            try
            {
                oQwvHog = 1e99;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = true;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // The 0.3–0.4 blend runs from aft (aft·1 + mid·0) to mid. The 0.5–0.6 blend
                    // starts at −mid (fore·0 + mid·(−1)) and ends at fore. For example, at x/L
                    // 0.55 with mid 4q and fore −5.7q it gives −2.85q − 2q = −4.85q.
                    if (iXdL < 0.2)
                        oQwvHog = 5.0 * iXdL * iQwvAftHog;
                    else if (iXdL < 0.3)
                        oQwvHog = iQwvAftHog;
                    else if (iXdL < 0.4)
                        oQwvHog = iQwvAftHog * (4.0 - 10.0 * iXdL) + iQwvMid * (10.0 * iXdL - 3.0);
                    else if (iXdL < 0.5)
                        oQwvHog = iQwvMid;
                    else if (iXdL < 0.6)
                        oQwvHog = iQwvForeHog * (10.0 * iXdL - 5.0) + iQwvMid * (10.0 * iXdL - 6.0);
                    else if (iXdL < 0.75)
                        oQwvHog = iQwvForeHog;
                    else oQwvHog = 4.0 * iQwvForeHog * (1.0 - iXdL);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oQwvHog" }, new object[] { oQwvHog }); }
            return result;
        }

        /// <summary>
        /// Piecewise sag shear along x/L: aft level reached at 0.2, flat to 0.3, blended to −mid by
        /// 0.4, −mid up to 0.5, +mid up to 0.6, blended to fore by 0.65, flat to 0.75, then linear
        /// to 0 at 1.0. The mid level's sign flips at x/L 0.5. Its only path returns true.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag(int iMode, double iXdL, double iQwvAftSag, double iQwvForeSag, double iQwvMid, out double oQwvSag)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iXdL","iQwvAftSag","iQwvForeSag","iQwvMid"},
                new object[]{iMode, iXdL, iQwvAftSag, iQwvForeSag, iQwvMid});
            }

            oQwvSag = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = true;

            try
            {
                oQwvSag = 1e99;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = true;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // At x/L 0 the first piece gives 0.2·aft, not 0; for example, x/L 0.1 gives
                    // 0.6·aft. The 0.6–0.65 blend is mid at 0.6 (fore·0 + mid·1) and fore at 0.65
                    // (fore·1 + mid·0).
                    if (iXdL < 0.2)
                        oQwvSag = iQwvAftSag * (4.0 * iXdL + 0.2);
                    else if (iXdL < 0.3)
                        oQwvSag = iQwvAftSag;
                    else if (iXdL < 0.4)
                        oQwvSag = iQwvAftSag * (4.0 - 10.0 * iXdL) + iQwvMid * (3 - 10.0 * iXdL);
                    else if (iXdL < 0.5)
                        oQwvSag = -iQwvMid;
                    else if (iXdL < 0.6)
                        oQwvSag = iQwvMid;
                    else if (iXdL < 0.65)
                        oQwvSag = iQwvForeSag * (20.0 * iXdL - 12.0) + iQwvMid * (13.0 - 20.0 * iXdL);
                    else if (iXdL < 0.75)
                        oQwvSag = iQwvForeSag;
                    else oQwvSag = 4.0 * iQwvForeSag * (1.0 - iXdL);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oQwvSag" }, new object[] { oQwvSag }); }
            return result;
        }

        // OBBEBEX-Pt5-Ch2-Sec2-2-3-SigHG
        // Bending stress for hull girder
        public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(int iMode, double iMSW, double iMWV, double iIy, double iZn, double iz, out double oSigHG, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iMSW","iMWV","iIy","iZn","iz","uMessageLog"},
                new object[]{iMode, iMSW, iMWV, iIy, iZn, iz, uMessageLog});
            }

            oSigHG = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = true;

            // Both weights are set to 1.0 below, so MSW and MWV are added unweighted.
            double kmsw = 0.0;
            double kwv = 0.0;

            try
            {
                oNumErr = 0;
                oSigHG = 1e99;
                // Only Iy is checked, which keeps the divisor positive when the check passes. The
                // upper bound 1e99 equals the failure sentinel.
                OBBEBEX_Check_Parameter("Iy", iIy, 0.001, 1e99, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = oNumErr <= 0;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    kmsw = 1.0;
                    kwv = 1.0;
                    oSigHG = kmsw * iMSW + kwv * iMWV;
                    // Evaluated as ((MSW + MWV)/Iy)·(z − Zn)·0.001, which is positive above Zn for
                    // a positive moment sum. For example, 5e6 / 500 · (20 − 8) · 0.001 = 120.
                    oSigHG = oSigHG / iIy * (iz - iZn) * 0.001;

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.2 [2.3];SigHG", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oSigHG", "oNumErr" }, new object[] { oSigHG, oNumErr }); }
            return result;
        }

        // OBBEBEX-Pt5-Ch2-Sec2-2-3-TauHG
        // Shear stress for hull girder
        public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(int iMode, double iQSW, double iQWV, double itoff, double iqv, out double oTauHG, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iQSW","iQWV","itoff","iqv","uMessageLog"},
                new object[]{iMode, iQSW, iQWV, itoff, iqv, uMessageLog});
            }

            oTauHG = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = true;

            double kmsw = 0.0;
            double kwv = 0.0;

            try
            {
                oNumErr = 0;
                // oTauHG starts at 0, not 1e99, so a failed check returns 0.
                oTauHG = 0;
                // Only toff is checked, not iqv. A qv of 0 makes toff/qv infinite, which drives a
                // finite load sum's result to 0 instead of throwing.
                OBBEBEX_Check_Parameter("toff", itoff, 0.001, 1e99, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = oNumErr <= 0;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    kmsw = 1.0;
                    kwv = 1.0;
                    oTauHG = kmsw * iQSW + kwv * iQWV;
                    // Dividing by toff/qv equals multiplying by qv/toff, so τ = (QSW +
                    // QWV)·qv/toff·1000. For example, 3000 / (20 / 0.01 = 2000) · 1000 = 1500.
                    oTauHG = oTauHG / (itoff / iqv) * 1000;

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.2 [2.3];TauHG", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            if (tracing) { rts.ExitPredicate(new string[] { "oTauHG", "oNumErr" }, new object[] { oTauHG, oNumErr }); }
            return result;
        }

        /// <summary>
        /// Derives Iy from length and the summed moments. Only the length is range-checked, from 1
        /// to 1000, a tighter lower bound than the 0.001 used by the other predicates.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_1(int iMode, double iL, double iMSW, double iMWV, out double oIy, out int oNumErr, MessageLog uMessageLog)
        {
            bool result = false;
            if (null != rts && rts.ExhaustiveEvaluation) { }

            bool tracing = (null != rts && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_LEVEL_TRACING);
            if (tracing) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"iMode","iL","iMSW","iMWV","uMessageLog"},
                new object[]{iMode, iL, iMSW, iMWV, uMessageLog});
            }

            oIy = 0;
            oNumErr = 0;
            var iNumErr = 0;
            var tmpNumErr = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = true;

            try
            {
                oNumErr = 0;
                oIy = 1e99;
                OBBEBEX_Check_Parameter("ScantLen", iL, 1, 1000, out tmpNumErr, uMessageLog); oNumErr += tmpNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            result = oNumErr <= 0;
            if (result)
            {
                if (tracing) { _TrueLog(); }
                try
                {
                    // Math.Abs makes the result depend only on the magnitude of MSW + MWV, so
                    // opposite-signed moments partly cancel before scaling. For example, L 200
                    // with MSW 2e6 and MWV 3e6 gives 1.55·200·5e6·1e-7 = 155; with MWV −3e6 it
                    // gives 31.
                    oIy = 1.55 * iL * Math.Abs(iMSW + iMWV) * 1e-7;

                    // Informative output
                    if (iMode == 1 && uMessageLog != null) { uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.1];Iy", null); }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (tracing) { _FalseLog(); }
                try
                {
                    oNumErr = oNumErr + iNumErr;
                }
                catch (Exception ex)
                {
                    _FalseActionExceptionLog(ex);
                }
                result = false;
            }

            // The trace records oIy and the error total on both paths; a failed check shows the
            // 1e99 sentinel.
            if (tracing) { rts.ExitPredicate(new string[] { "oIy", "oNumErr" }, new object[] { oIy, oNumErr }); }
            return result;
        }
    }
}
