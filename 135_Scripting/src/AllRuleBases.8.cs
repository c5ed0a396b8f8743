/*
 * Rule predicates for part of a rule base compute a chain of coefficients and pressures: V0 from L
 * with Cvs and Cc, f and Cp from a or l, the length factor CL, the angle term Alpha, PH with its
 * floor PHmin, and Sr, u, K2 and K3. Every predicate follows the same shape. It sets its executed
 * flag, checks its inputs, and counts the messages those checks add to uMessageLog as oNumErr. It
 * then evaluates any sub-predicates with short-circuit && and computes its result only when all of
 * that holds. PH depends on Cp (which calls f), CL, V0, Alpha and PHmin, and K2 depends on u,
 * which depends on Sr. When the runtime service rts is at Optimal level, each call is wrapped in
 * EnterPredicate/ExitPredicate and logged as true or false.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.Common;
    using GALDALOR.BRIX.Rules.Runtime;

    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true only if the L checks add no messages and both the Cvs and Cc sub-rules
        /// succeed; oV0 is then 0.692·L^0.333·Cvs·Cc. oCvs and oCc expose the sub-rule results, and
        /// oNumErr ends up as whatever the last evaluated sub-rule reported.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_V0(int iMode, double iL, double iDelta, double iGZ, out double oV0, out double oCvs, out double oCc, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            // Tracing and the true/false logs happen only when a runtime service is attached and
            // runs at Optimal level; otherwise the predicate just computes.
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                // The inputs are passed as parallel name/value arrays, so both arrays must keep
                // the same order if a parameter is added.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iDelta", "iGZ", "uMessageLog" }, new object[] { iMode, iL, iDelta, iGZ, uMessageLog });
            }
            
            // Out parameters must be assigned before any early path, so every output starts at
            // zero and stays zero whenever the rule evaluates false.
            oV0 = 0.0;
            oCvs = 0.0;
            oCc = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;

            // The flag is set before any check runs, so it records that the rule was attempted,
            // not that it succeeded.
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_V0_Executed = true;

            try
            {
                oNumErr = 0;
                oCvs = 0;
                oCc = 0;
                // The log size is captured here so that only messages added by the checks below
                // count as errors.
                nMessagedOnStart = uMessageLog.Count;

                // L is checked twice, against 0..300 and against 24..300, so a value in 0..24 can
                // pass the first check and still be reported by the second.
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out TempNumErr, uMessageLog);

                // The error count is the growth of the log, not the TempNumErr outputs; any
                // message a check appends makes oNumErr positive and blocks the calculation.
                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                // If a check throws, the exception is logged and oNumErr keeps the value it had,
                // so evaluation continues with the sub-rules below.
                _PreActionExceptionLog(ex);
            }
            // Short-circuit order matters: Cc runs only if Cvs succeeded, and each call overwrites
            // oNumErr, so a failure leaves the failing sub-rule's count in it.
            rtVal = oNumErr <= 0 &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_Cvs(iMode, iL, iDelta, out oCvs, out oNumErr, uMessageLog)
                &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_Cc(iMode, iL, iDelta, iGZ, out oCc, out oNumErr, uMessageLog)
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    // The true/false result logs run only under rule-level execution, mirroring
                    // EnterPredicate.
                    _TrueLog();
                }
                try
                {
                	 // Example: L = 27 gives 27^0.333 ≈ 2.997, so with Cvs = Cc = 1 the result is
                	 // V0 ≈ 0.692 × 2.997 ≈ 2.07.
                	 oV0 = 0.692 * Math.Pow(iL,0.333) * oCvs * oCc;
                    // An information entry naming the rule is added only in mode 1; it is added
                    // after the start count was taken, so it does not affect this call's error
                    // count.
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [1.1];V0", null);
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the formula is logged but does not change rtVal, so the method
                    // can return true with oV0 still at 0.
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                // Outputs are reported after the calculation, so the trace shows the final values,
                // including zeros on the false path.
                rts.ExitPredicate(new string[]{"oV0", "oCvs", "oCc", "oNumErr"}, new object[] { oV0, oCvs, oCc, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// Computes f from a or l: the value is clamped to 0.25..1.3 and divided by 0.055·L + 0.55.
        /// It succeeds only when the L checks add no messages and iaorlName is exactly "a" or "l".
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_f(int iMode, string iaorlName, double iL, double iaorl, out double of, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iaorlName", "iL", "iaorl", "uMessageLog" }, new object[] { iMode, iaorlName, iL, iaorl, uMessageLog });
            }
            
            of = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            double TempVar = 0.0;

            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_F_Executed = true;

            try
            {
                oNumErr = 0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The comparison is ordinal and case-sensitive, so "A", "L" or null make the rule
            // false with oNumErr still 0.
            rtVal = oNumErr <= 0 &&
                ((iaorlName == "a") || (iaorlName == "l"));
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // The clamp bounds the numerator to 0..1.05, and the denominator is positive
                	 // for any L above zero.
                	 TempVar = Math.Max(0.25,iaorl);
                	 TempVar = Math.Min(1.3,TempVar);
                	 // Example: L = 30 and iaorl = 0.8 give (0.8 − 0.25) / (1.65 + 0.55) = 0.55 /
                	 // 2.2 = 0.25; with iaorl = 2 the clamp gives 1.3, so f = 1.05 / 2.2 ≈ 0.477.
                	 of = (TempVar - 0.25) / (0.055 * iL + 0.55);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];f", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"of", "oNumErr"}, new object[] { of, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// Cp is the quadratic 0.54f² − 1.29f + 1, with f obtained from the f rule; a false f makes
        /// Cp false, and oNumErr then carries f's count.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Cp(int iMode, string iaorlName, double iL, double iaorl, out double oCp, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iaorlName", "iL", "iaorl", "uMessageLog" }, new object[] { iMode, iaorlName, iL, iaorl, uMessageLog });
            }
            
            oCp = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            double f = 0.0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Cp_Executed = true;

            try
            {
                oNumErr = 0;
                f = 0.0;
                // Cp has no parameter checks of its own, so the count taken here is always 0
                // unless reading Count throws; input validation happens inside the f rule.
                nMessagedOnStart = uMessageLog.Count;                
                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The name test is repeated before calling f, so a wrong name fails here without
            // entering f's trace or setting f's executed flag.
            rtVal = oNumErr <= 0 &&
                ((iaorlName == "a") || (iaorlName == "l")) &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_f(iMode, iaorlName, iL, iaorl, out f, out oNumErr, uMessageLog)
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Example: f = 0.25 gives 0.03375 − 0.3225 + 1 = 0.71125; f = 0 gives exactly
                	 // 1.
                	 oCp = 0.54 * f * f - 1.29 * f + 1.0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];Cp", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oCp", "oNumErr"}, new object[] { oCp, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// CL interpolates twice: first in XbL between end values for two series (ACVal and BDVal),
        /// then in L between those two series. L is checked as in V0, and XbL against −0.2..1.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_CL(int iMode, double iL, double iXbL, out double oCL, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iXbL", "uMessageLog" }, new object[] { iMode, iL, iXbL, uMessageLog });
            }
            
            oCL = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            double ACVal = 0.0;
            double BDVal = 0.0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_CL_Executed = true;

            try
            {
                oNumErr = 0;
                ACVal = 0.0;
                BDVal = 0.0;
                oCL = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out TempNumErr, uMessageLog);
                
                // This check is what limits XbL; the branches below still handle any value that
                // passes it.
                OBBEBEX_Check_Parameter_NotStrictWithin("XbL", iXbL, -0.2, 1, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            rtVal = oNumErr <= 0
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // For XbL below 0 both values hold at 0.8 and 0.6, and from 0.65 up at 1.2
                	 // and 0.95. In between they grow linearly: at 0.65 the formulas give about
                	 // 1.1998 and 0.9497, which nearly meets the upper constants.
                	 if (iXbL < 0)
                	 {
                	     ACVal = 0.8;
                	     BDVal = 0.6;
                	 }
                	 else if (iXbL < 0.65) 
                	 {
                	    ACVal = 0.8 + 0.615 * iXbL;
                	    BDVal = 0.6 + 0.538 * iXbL;
                	 }
                	 else
                	 {
                	     ACVal = 1.2;
                	     BDVal = 0.95;
                	 }
                	 // At L ≤ 24 CL is ACVal, at L ≥ 48 it is BDVal, and between them it is
                	 // linear. Example: XbL = 0.5 gives ACVal = 1.1075 and BDVal = 0.869; at L =
                	 // 36, CL = 1.1075 + (0.869 − 1.1075)/24 × 12 ≈ 0.988.
                	 if (iL <= 24)
                	 {
                	     oCL = ACVal;
                	 }
                	 else if (iL >= 48)
                	 {
                	     oCL = BDVal;
                	 }
                	 else
                	 {
                	     oCL = ACVal + (BDVal - ACVal) / 24 * (iL - 24);
                	 }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];CL", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oCL", "oNumErr"}, new object[] { oCL, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// Alpha is Beta minus 20, floored at zero, after Beta is checked against 0..180; the
        /// result is still in degrees.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Alpha(int iMode, double iBeta, out double oAlpha, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iBeta", "uMessageLog" }, new object[] { iMode, iBeta, uMessageLog });
            }
            
            oAlpha = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Alpha_Executed = true;

            try
            {
                oNumErr = 0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_NotStrictWithin("Beta", iBeta, 0, 180, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            rtVal = oNumErr <= 0
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Example: Beta = 50 gives 30, and Beta = 10 gives −10, which becomes 0 on
                	 // the next line.
                	 oAlpha = iBeta - 20;
                	 oAlpha = Math.Max(oAlpha,0);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];Alpha", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oAlpha", "oNumErr"}, new object[] { oAlpha, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// PH combines a static term 10·TH·(1 − z/H) with Cp·CL·L·(1 + V0/(3√L))·cos(Alpha/1.5). It
        /// succeeds only if its own checks and all five sub-rules succeed. PHmin is returned
        /// alongside PH, not compared with it here, and oCvs and oCc are passed through from the V0
        /// rule.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PH(int iMode, double iL, double iH, double iDelta, double iXbL, double iTH, double iz, double iGZ, double iBeta, string iaorlName, double iaorl, out double oPH, out double oPHmin, out double oCvs, out double oCc, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iH", "iDelta", "iXbL", "iTH", "iz", "iGZ", "iBeta", "iaorlName", "iaorl", "uMessageLog" }, new object[] { iMode, iL, iH, iDelta, iXbL, iTH, iz, iGZ, iBeta, iaorlName, iaorl, uMessageLog });
            }
            
            oPH = 0.0;
            oPHmin = 0.0;
            oCvs = 0.0;
            oCc = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            double Cpart = 0.0;
            double CLpart = 0.0;
            double V0part = 0.0;
            double Beta_radians = 0.0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PH_Executed = true;

            try
            {
                oNumErr = 0;
                oPH = 0.0;
                oPHmin = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_NotStrictWithin("H", iH, 0, 50, out TempNumErr, uMessageLog);
                
                // The upper limits for TH and z are the caller's H, so these checks depend on H's
                // value even when H itself has been reported.
                OBBEBEX_Check_Parameter_NotStrictWithin("TH", iTH, 0, iH, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, 0, iH, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The sub-rules run left to right and stop at the first false one. The outputs of
            // rules that never ran stay at 0, and oNumErr holds the count from the last rule
            // evaluated. PHmin receives iTH as its draught argument.
            rtVal = oNumErr <= 0 &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Cp(iMode, iaorlName, iL, iaorl, out Cpart, out oNumErr, uMessageLog)&&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_CL(iMode, iL, iXbL, out CLpart, out oNumErr, uMessageLog)
                &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_V0(iMode, iL, iDelta, iGZ, out V0part, out oCvs, out oCc, out oNumErr, uMessageLog)
                &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Alpha(iMode, iBeta, out Beta_radians, out oNumErr, uMessageLog)
                &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PHmin(iMode, iH, iTH, iz, out oPHmin, out oNumErr, uMessageLog)
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Beta_radians first receives Alpha in degrees from the Alpha rule; it is
                	 // converted to radians here before the cosine.
                	 Beta_radians = Beta_radians * Math.PI / 180.0;
                	 // Example: TH = 2, z = 1, H = 4 gives a first term of 20 × 0.75 = 15. With
                	 // Alpha = 30° the cosine is cos 20° ≈ 0.94, and with L = 36 and V0 = 3 the
                	 // speed factor is 1 + 3/3/6 ≈ 1.167.
                	 oPH = 10.0 * iTH * (1 - iz / iH) + Cpart * CLpart * iL * (1 + V0part / 3 / Math.Sqrt(iL)) * Math.Cos(Beta_radians / 1.5);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];PH;PHmin", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oPH", "oPHmin", "oCvs", "oCc", "oNumErr"}, new object[] { oPH, oPHmin, oCvs, oCc, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// PHmin is 10·H when z is at or below iT, otherwise 5·H, after H is checked against 0..50
        /// and iT and z against 0..H.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PHmin(int iMode, double iH, double iT, double iz, out double oPHmin, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iH", "iT", "iz", "uMessageLog" }, new object[] { iMode, iH, iT, iz, uMessageLog });
            }
            
            oPHmin = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PHmin_Executed = true;

            try
            {
                oNumErr = 0;
                oPHmin = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_NotStrictWithin("H", iH, 0, 50, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, iH, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, 0, iH, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            rtVal = oNumErr <= 0
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Example: H = 4 and iT = 2 give 40 for z = 1 and 20 for z = 3; z equal to iT
                	 // takes the larger value.
                	 if (iz <= iT)
                	 {
                	     oPHmin = 10.0 * iH;
                	 }
                	 else
                	 {
                	     oPHmin = 5.0 * iH;
                	 }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.1.1];PHmin", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oPHmin", "oNumErr"}, new object[] { oPHmin, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// Sr is 0.7·Delta/TH after both inputs are checked with the strict check, TH against 0..50
        /// and Delta against 0..1e+99.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Sr(int iMode, double iTH, double iDelta, out double oSr, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iTH", "iDelta", "uMessageLog" }, new object[] { iMode, iTH, iDelta, uMessageLog });
            }
            
            oSr = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Sr_Executed = true;

            try
            {
                oNumErr = 0;
                oSr = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                // The message for this check uses the name "T" even though the parameter is TH.
                OBBEBEX_Check_Parameter_StrictWithin("T", iTH, 0, 50, out TempNumErr, uMessageLog);
                
                OBBEBEX_Check_Parameter_StrictWithin("Delta", iDelta, 0, 1e+99, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            rtVal = oNumErr <= 0
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Example: Delta = 14 and TH = 2 give Sr = 0.7 × 7 = 4.9.
                	 oSr = 0.7 * (iDelta / iTH);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];Sr", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oSr", "oNumErr"}, new object[] { oSr, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// u is 100·s/Sr, where s is checked under the caller-supplied name iwhichs and Sr comes
        /// from the Sr rule; a failing Sr makes u false with Sr's count in oNumErr.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_u(int iMode, string iwhichs, double i_s, double iTH, double iDelta, out double ou, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iwhichs", "i_s", "iTH", "iDelta", "uMessageLog" }, new object[] { iMode, iwhichs, i_s, iTH, iDelta, uMessageLog });
            }
            
            ou = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            double ftemp = 0.0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_U_Executed = true;

            try
            {
                oNumErr = 0;
                ou = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                // The check message carries iwhichs, so the caller decides which name a range
                // failure of i_s is reported under.
                OBBEBEX_Check_Parameter_StrictWithin(iwhichs, i_s, 0, 1e+99, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Sr runs only after i_s passes, so its checks on TH and Delta add to the log only in
            // that case.
            rtVal = oNumErr <= 0 &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Sr(iMode, iTH, iDelta, out ftemp, out oNumErr, uMessageLog)
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Example: s = 0.49 with Sr = 4.9 gives u = 100 × 0.1 = 10.
                	 ou = 100.0 * (i_s / ftemp);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];u", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"ou", "oNumErr"}, new object[] { ou, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// K2 comes from u through 0.455 − 0.35·(u^0.75 − 1.7)/(u^0.75 + 1.7), then is floored or
        /// replaced according to iSLType, iIsSlamming and L. SLType is checked against 0..4, and
        /// its name for the u check comes from GetSName.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K2(int iMode, bool iIsSlamming, double iL, double i_s, double iTH, double iDelta, int iSLType, out double oK2, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsSlamming", "iL", "i_s", "iTH", "iDelta", "iSLType", "uMessageLog" }, new object[] { iMode, iIsSlamming, iL, i_s, iTH, iDelta, iSLType, uMessageLog });
            }
            
            oK2 = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            double su = 0.0;
            string whichs = null;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K2_Executed = true;

            try
            {
                oNumErr = 0;
                oK2 = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_NotStrictWithin("SLType", iSLType, 0, 4, out TempNumErr, uMessageLog);

                // GetSName is called even when the SLType check has just added a message; the name
                // is only used if the check passed and u is reached.
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_GetSName(iSLType, out whichs);
                
                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // oNumErr here is the count of the SLType check; when u is evaluated it is overwritten
            // with u's count.
            rtVal = oNumErr <= 0 &&
                OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_u(iMode, whichs, i_s, iTH, iDelta, out su, out oNumErr, uMessageLog)
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // The formula falls from about 0.805 as u approaches 0 toward 0.105 as u
                	 // grows. Examples: u = 1 gives about 0.546, and u = 10 gives 10^0.75 ≈ 5.62
                	 // and K2 ≈ 0.455 − 0.35 × 3.92/7.32 ≈ 0.268.
                	 oK2 = 0.455 - 0.35 * (Math.Pow(su, 0.75) - 1.7) / (Math.Pow(su, 0.75) + 1.7);
                	 // Types 0, 1 and 2 keep the formula value but floor it at 0.5, 0.45 and 0.35.
                	 // Any other type uses 0.175 when not slamming or when L is below 30, and
                	 // otherwise keeps the formula value; with u = 10 type 0 gives 0.5.
                	 if (iSLType == 0)
                	 {
                	    oK2 = Math.Max(oK2, 0.5);
                	 }
                	 else if (iSLType == 1)
                	 {
                	    oK2 = Math.Max(oK2, 0.45);
                	 }
                	 else if (iSLType == 2)
                	 {
                	    oK2 = Math.Max(oK2, 0.35);
                	 }
                	 else if (iIsSlamming == false)
                	 {
                	    oK2 = 0.175;
                	 }
                	 else if (iL < 30)
                	 {
                	    oK2 = 0.175;
                	 }
                	 else
                	 {
                	    oK2 = oK2;
                	 }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];K2", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oK2", "oNumErr"}, new object[] { oK2, oNumErr });
            }
            return rtVal;
        }

        /// <summary>
        /// K3 depends only on SLAlpha, checked against 0..90: it is 0 above 50, otherwise (100 −
        /// max(30, SLAlpha))/70, so it never exceeds 1.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K3(int iMode, double iSLAlpha, out double oK3, out int oNumErr, MessageLog uMessageLog)
        {
            bool rtVal = false;
            if (rts != null)
            {
                bool em = rts.ExhaustiveEvaluation;
            }
            bool isRuleLevelExecution = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Optimal));

            if (isRuleLevelExecution)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iSLAlpha", "uMessageLog" }, new object[] { iMode, iSLAlpha, uMessageLog });
            }
            
            oK3 = 0.0;
            oNumErr = 0;

            int nMessagedOnStart = 0;
            int TempNumErr = 0;
            
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K3_Executed = true;

            try
            {
                oNumErr = 0;
                oK3 = 0.0;
                nMessagedOnStart = uMessageLog.Count;

                OBBEBEX_Check_Parameter_NotStrictWithin("SLAlpha", iSLAlpha, 0, 90, out TempNumErr, uMessageLog);

                oNumErr = (uMessageLog.Count - nMessagedOnStart);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            rtVal = oNumErr <= 0
                 ;
         
            if (rtVal == true)
            {
                if (isRuleLevelExecution)
                {
                    _TrueLog();
                }
                try
                {
                	 // Examples: SLAlpha = 20 or 30 gives 70/70 = 1, 40 gives about 0.857, and 50
                	 // gives about 0.714, while 50.1 drops straight to 0.
                	 if (iSLAlpha > 50)
                	 {
                	    oK3 = 0.0;
                	 }
                	 else
                	 {
                	    oK3 = (100 - Math.Max(30, iSLAlpha)) / 70;
                	 }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];K3", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }

            }
            else if (rtVal == false)
            {
                if (isRuleLevelExecution)
                {
                    _FalseLog();
                }
                
                rtVal = false;
            }
            
            
            if (isRuleLevelExecution)
            {
                rts.ExitPredicate(new string[]{"oK3", "oNumErr"}, new object[] { oK3, oNumErr });
            }
            return rtVal;
        }
    }
}
