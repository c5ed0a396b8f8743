/*
 * Holds a set of rule methods that turn numeric inputs into one or more results passed back
 * through out parameters, with a bool that says whether the result was produced. Each method runs
 * the same steps: optional trace entry through rts, reset of the outputs, setting its Executed
 * flag, range checks that write into the shared MessageLog, a guard that needs "no new log
 * entries" plus any helper rules, then the formula, an optional information entry in mode 1, and
 * trace exit. Some methods call others: ca runs Alpha and then Beta, tmin calls C0, FE calls
 * ax_ay_az, and PWT needs seawater density and gravity. The MessageLog is both where problems are
 * reported and how they are counted, so callers pass one log through a chain of calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591
namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Methods
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.Paragraph.3<OBBEBEX_RUYACHT_Rule31.3_3.4_PWT.Local
        /// <summary>
        /// startProcess Start_PWT
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_4_PWT(int iMode, double iTdam, double iz, out double oPWT, out double oPWTstat, out double oPWTdyn, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            // Starts false and is set only by the guard below, so any path that skips the guard
            // returns false.
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            // All tracing in this method depends on this flag, and it is true only when rts exists
            // and its ServiceLevel is RuleTrace. Without rts, the method does no trace calls at
            // all.
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                // The names and the value array below go to EnterPredicate as two parallel
                // sequences. When you add or reorder a parameter, change both lists in the same
                // way.
                var parameters = new string[]
                    {
                        "iMode",
                        "iTdam",
                        "iz",
                        "uMessageLog"
                    } as IEnumerable<string>;
                // The current method is found through reflection, so the trace entry names this
                // method without a hard-coded string.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iTdam,
                        iz,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            // Holds the log count taken before the checks. The error count is measured from this
            // point.
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            double iRho = 0;
            double iGravity = 0;
            // Out parameters must be assigned before any return. These zeros are what the caller
            // sees when the guard fails.
            oPWT = 0;
            oPWTstat = 0;
            oPWTdyn = 0;
            oNumErr = 0;
            // The flag is set before any check runs, so it records that the method was entered,
            // not that it succeeded.
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_4_PWT_Executed = true;
            try
            {
                oNumErr = 0;
                oPWT = 0;
                oPWTdyn = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // Tdam and z are each checked against the range 0 to 1e99. The result is read from
                // the log growth, not from enterNumMessages, which each call overwrites.
                OBBEBEX_Check_Parameter_NotStrictWithin("Tdam", iTdam, 0, 1e99, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, 0, 1e99, out enterNumMessages, uMessageLog);
                // Any positive difference means at least one check wrote to the log, and that
                // makes the guard below fail.
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. If it is thrown before oNumErr is
                // recomputed, oNumErr keeps the 0 set above, so the guard still goes on to the
                // helper calls.
                _PreActionExceptionLog(ex);
            }
            // The && operators short-circuit from left to right. If the checks fail, Rho_SeaWater
            // and Gravity are never called and iRho and iGravity stay 0. If either helper returns
            // false, the method returns false with all outputs still 0.
            returnValue = ((((((oNumErr <= 0) && OBBEBEX_Rho_SeaWater(out iRho))) && OBBEBEX_Gravity(out iGravity))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // This is the static part, rho times g times the depth Tdam minus z. For
                    // example, with rho times g equal to 10, Tdam of 2 and z of 0.5, the result is
                    // 10 times 1.5, which is 15. When z exceeds Tdam, this part is negative.
                    oPWTstat = iRho * iGravity * (iTdam - iz);
                    // The dynamic part is rho times g alone, with no depth factor. In the example
                    // above it is 10, so oPWT becomes 25.
                    oPWTdyn = iRho * iGravity;
                    oPWT = oPWTstat + oPWTdyn;
                    // In mode 1 an information entry is added to the same log. It comes after
                    // oNumErr was computed, so it does not count as an error for this call.
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.3.4];PWT", null);
                    }
                }
                catch (Exception ex)
                {
                    // An exception thrown while computing is logged, but returnValue stays true.
                    // The caller can therefore get true along with outputs that are only partly
                    // computed.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oPWT",
                        "oPWTstat",
                        "oPWTdyn",
                        "oNumErr"
                    } as IEnumerable<string>;
                // Records the final outputs, including oNumErr, so the trace shows both the result
                // and the error count.
                rts.ExitPredicate(parameters, new object[]
                    {
                        oPWT,
                        oPWTstat,
                        oPWTdyn,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            // True only when the checks added no entries and every helper in the guard returned
            // true.
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.Paragraph.3<OBBEBEX_RUYACHT_Rule31.3_3.4_PWT.Local
        /// <summary>
        /// startProcess Compute_FE
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FE(int iMode, double iL, double iXdL, double iCB, double iV0, string iRSA, double iz, int iFQType, int iN, double iFEstat, out double oFE, out double oFEdyn, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iL",
                        "iXdL",
                        "iCB",
                        "iV0",
                        "iRSA",
                        "iz",
                        "iFQType",
                        "iN",
                        "iFEstat",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iL,
                        iXdL,
                        iCB,
                        iV0,
                        iRSA,
                        iz,
                        iFQType,
                        iN,
                        iFEstat,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            // These receive the three outputs of the ax_ay_az helper. Only az is used in the
            // formula below.
            int enterInformationMessageCount = 0;
            double ax = 0;
            double ay = 0;
            double az = 0;
            oFE = 0;
            oFEdyn = 0;
            oNumErr = 0;
            // Set on entry, before the helper runs, so it is true even when the method returns
            // false.
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FE_Executed = true;
            try
            {
                oNumErr = 0;
                oFE = 0;
                oFEdyn = 0;
                // No range checks run in this method. FEstat and the other inputs go straight into
                // the formula and the helper.
                enterInformationMessageCount = uMessageLog.Count;
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The helper receives the inputs in its own order, with the literal 1 as its fifth
            // argument. It writes its own count into oNumErr, so after the call oNumErr reports
            // the helper's count, not this method's.
            returnValue = ((((((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(iMode, iXdL, iL, iCB, 1, iV0, iN, iRSA, iFQType, iz, out ax, out ay, out az, out oNumErr, uMessageLog))))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // The dynamic part scales FEstat by az. For example, FEstat of 1000 and az of
                    // 0.4 give oFEdyn of 400 and oFE of 1400.
                    oFEdyn = iFEstat * az;
                    oFE = iFEstat + oFEdyn;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.3];FE", null);
                    }
                }
                catch (Exception ex)
                {
                    // Same as in every method here: the error is logged, and the method still
                    // returns true with whatever the outputs held when it was thrown.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oFE",
                        "oFEdyn",
                        "oNumErr"
                    } as IEnumerable<string>;
                // The exit trace covers only the outputs named above. ax, ay and az never appear
                // in it.
                rts.ExitPredicate(parameters, new object[]
                    {
                        oFE,
                        oFEdyn,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.3<OBBEBEX_RUYACHT_Rule31.3>.Paragraph.3<OBBEBEX_RUYACHT_Rule31.3_3.4_PWT.Local
        /// <summary>
        /// startProcess Start_f
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_f(int iMode, double iFEstat, double iPtyre, out double of, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iFEstat",
                        "iPtyre",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iFEstat,
                        iPtyre,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            of = 0;
            oNumErr = 0;
            // Marks the method as entered, whatever the outcome of the checks.
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_F_Executed = true;
            try
            {
                oNumErr = 0;
                of = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // FEstat uses the NotStrictWithin check and Ptyre the StrictWithin check, both
                // against 0 and 1e99. Any entry from either check blocks the calculation.
                OBBEBEX_Check_Parameter_NotStrictWithin("FEstat", iFEstat, 0, 1e99, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("Ptyre", iPtyre, 0, 1e99, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The range checks run before the branch, as in the other rules, so a rejected FEstat
            // or Ptyre leaves of at 0 and returns false.
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    if (oNumErr <= 0)
                    {
                        // Ptyre is multiplied by 100 before the division. For example, FEstat of
                        // 5000 and Ptyre of 2 give 5000 divided by 200, which is 25.
                        of = iFEstat / (100 * iPtyre);
                        if (iMode == 1)
                        {
                            uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.3];f", null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed. If the division throws, of keeps the 0 it was given
                    // before.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "of",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        of,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.Paragraph.4<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_Fm.Local
        /// <summary>
        /// startProcess fm
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_fm(int iMode, double iRm, double iRy, out double ofm, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iRm",
                        "iRy",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iRm,
                        iRy,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            ofm = 0;
            oNumErr = 0;
            // This flag is set on entry, before the range checks.
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_Fm_Executed = true;
            try
            {
                oNumErr = 0;
                ofm = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // Rm is checked against 0 to 761 and Ry against 0 to 686. Both bounds are written
                // as literals here.
                OBBEBEX_Check_Parameter_StrictWithin("Rm", iRm, 0, 761, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // There is no helper call, so only the range checks decide the outcome.
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // For example, Rm of 300 and Ry of 235 give 300 divided by 352.5, about 0.851.
                    // Rm of 400 gives about 1.135, which the next line caps.
                    ofm = iRm / (1.5 * iRy);
                    // Caps the factor at 1, so any Rm above 1.5 times Ry gives exactly 1.
                    ofm = Math.Min(1, ofm);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3;fm", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "ofm",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        ofm,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.2<OBBEBEX_RUYACHT_RulesParagraph2.3>.Paragraph.1<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.2<OBBEBEX_RUYACHT_RulesSection2.3>.Paragraph.1<OBBEBEX_RUYACHT_Rule23.1_SigmaLim.Local
        /// <summary>
        /// startProcess SigmaLim
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_1_SigmaLim(int iMode, double iRy, double ifm, out double oSigmaLim, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iRy",
                        "ifm",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iRy,
                        ifm,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            oSigmaLim = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_1_SigmaLim_Executed = true;
            try
            {
                oNumErr = 0;
                oSigmaLim = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // fm must pass a check against 0 to 1e99, and Ry must pass a check against 235 to
                // 685. That Ry range is different from the 0 to 686 used by the other methods
                // here.
                OBBEBEX_Check_Parameter_StrictWithin("fm", ifm, 0, 1e99, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("Ry", iRy, 235, 685, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // With an fm below 1 from the fm method, this gives Rm divided by 1.5. For
                    // example, Rm of 300 and Ry of 235 give fm of about 0.851 and SigmaLim of 200.
                    // When fm is capped at 1, SigmaLim equals Ry.
                    oSigmaLim = ifm * iRy;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.2 [3.1];fm;SigmaLim", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oSigmaLim",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        oSigmaLim,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.4<OBBEBEX_RUYACHT_RulesParagraph4.3>.Paragraph.3<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_Tmin.Local
        /// <summary>
        /// startProcess tmin
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_4_tmin(int iMode, int iElementType, string iRSA, double iz, double iT, double iL, double iRy, out double otmin, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iElementType",
                        "iRSA",
                        "iz",
                        "iT",
                        "iL",
                        "iRy",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iElementType,
                        iRSA,
                        iz,
                        iT,
                        iL,
                        iRy,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            // Filled by the C0 helper in the guard. It is used only for element type 1.
            double iC0 = 0;
            otmin = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_4_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_4_Tmin_Executed = true;
            try
            {
                oNumErr = 0;
                iC0 = 0;
                otmin = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // ElementType is checked against 0 to 3. Values outside that range add log entries
                // and stop the method before the branch below.
                OBBEBEX_Check_Parameter_NotStrictWithin("ElementType", iElementType, 0, 3, out enterNumMessages, uMessageLog);
                // L goes through two checks, one against 0 to 300 and one against 24 to 300, and
                // an entry from either one counts toward oNumErr.
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out enterNumMessages, uMessageLog);
                // Ry is reported under the label mRy. Its bound of 686 matches the fm method.
                OBBEBEX_Check_Parameter_StrictWithin("mRy", iRy, 0, 686, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // C0 runs for every element type, even though only type 1 uses it, so a false from C0
            // fails the method for all types. C0 also overwrites oNumErr with its own count.
            returnValue = ((((((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out iC0, out oNumErr, uMessageLog))))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // Each branch sets otmin directly. For example, with L of 47 and Ry of 235,
                    // the square root of 0.2 is about 0.447, so type 0 gives about 6.26.
                    if (iElementType == 0)
                    {
                        otmin = 14 * Math.Sqrt(iL / iRy);
                    }
                    else if (iElementType == 1)
                    {
                        // The threshold is T plus half of C0. For example, T of 3 and C0 of 2 give
                        // 4. A z of 4 uses factor 10 (about 4.47 in the example above), and a z of
                        // 4.1 uses factor 7 (about 3.13).
                        if (iz <= iT + iC0 / 2)
                        {
                            otmin = 10 * Math.Sqrt(iL / iRy);
                        }
                        else
                        {
                            otmin = 7 * Math.Sqrt(iL / iRy);
                        }
                    }
                    else if (iElementType == 2)
                    {
                        // Type 2 gets a fixed 5 and does not depend on L or Ry.
                        otmin = 5;
                    }
                    else
                    {
                        // Reached for type 3 and for any other value, so the fixed 3 is the
                        // fallback.
                        otmin = 3;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [4];tmin", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "otmin",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        otmin,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion

        #region Methods: [Public] [Ruleset] - Alpha
        /// <summary>
        /// startProcess Alpha
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Alpha(int iMode, double ia, double ib, out double oAlpha, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "ia",
                        "ib",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        ia,
                        ib,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            oAlpha = 0;
            oNumErr = 0;
            // Set on entry. ca calls this method, so a run of ca also sets this flag.
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Alpha_Executed = true;
            try
            {
                oNumErr = 0;
                oAlpha = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // a must not equal 0, and each range check uses the other input as a bound: a
                // against 0 to b, and b against a to 1e99. Together they check a and b against
                // each other from both sides.
                OBBEBEX_Check_Parameter_NotEqual("a", ia, 0, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, ib, out enterNumMessages, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("b", ib, ia, 1e99, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // For example, a of 600 and b of 800 give 0.75. The cap at 1 holds the result
                    // even if an a above b gets past the checks.
                    oAlpha = ia / ib;
                    oAlpha = Math.Min(oAlpha, 1);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [5];Alpha", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oAlpha",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        oAlpha,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.4<OBBEBEX_RUYACHT_RulesParagraph4.3>.Paragraph.3<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_FL.3
        /// <summary>
        /// startProcess Beta
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Beta(int iMode, double iAlpha, out double oBeta, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iAlpha",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iAlpha,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            oBeta = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Beta_Executed = true;
            try
            {
                oNumErr = 0;
                oBeta = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // alpha is checked against 0 to 1e99 before it is used as a divisor below.
                OBBEBEX_Check_Parameter_StrictWithin("alpha", iAlpha, 0, 1e99, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // The reciprocal of alpha. For example, alpha of 0.75 gives beta of about
                    // 1.333.
                    oBeta = 1 / iAlpha;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [5];beta", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oBeta",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        oBeta,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.4<OBBEBEX_RUYACHT_RulesParagraph4.3>.Paragraph.3<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_FL.3.7
        /// <summary>
        /// startProcess ca
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_ca(int iMode, double ia, double ib, out double oca, out double oAlpha, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "ia",
                        "ib",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        ia,
                        ib,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            // Receives Beta's output. It stays 0 if Alpha fails, because Beta is then never
            // called.
            double iBeta = 0;
            oca = 0;
            oAlpha = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Ca_Executed = true;
            // This method has no log snapshot and no range checks of its own. All checking of a
            // and b happens inside Alpha and Beta.
            try
            {
                oNumErr = 0;
                oca = 0;
                oAlpha = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Alpha's result goes to the caller through oAlpha and also becomes Beta's input. Each
            // call overwrites oNumErr, so its final value comes from the last helper that ran.
            returnValue = ((((((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Alpha(iMode, ia, ib, out oAlpha, out oNumErr, uMessageLog)) && OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Beta(iMode, oAlpha, out iBeta, out oNumErr, uMessageLog)))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // A beta of 2.5 or more means alpha is 0.4 or less. At exactly 2.5 the formula
                    // below also gives 1, so the two branches meet.
                    if (iBeta >= 2.5)
                    {
                        oca = 1;
                    }
                    else
                    {
                        // Worked example with beta of 1.333: the numerator is 1.167 and the
                        // denominator is 1.778 plus 0.9, which is 2.678, so the ratio is about
                        // 0.436. One plus its square is 1.190, the square root is 1.091, and ca is
                        // about 0.917.
                        oca = (2.5 - iBeta) / (iBeta * iBeta + 0.9);
                        oca = 1 + Math.Pow(oca, 2);
                        oca = 1 / Math.Sqrt(oca);
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [5];ca", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "oca",
                        "oAlpha",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        oca,
                        oAlpha,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.4<OBBEBEX_RUYACHT_RulesParagraph4.3>.Paragraph.3<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_FL.3.11
        /// <summary>
        /// startProcess cr
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_cr(int iMode, double ia, double ir, out double ocr, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "ia",
                        "ir",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        ia,
                        ir,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            ocr = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Cr_Executed = true;
            try
            {
                oNumErr = 0;
                ocr = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // Only a is checked here, against 0 to 1e99. r is left unchecked at this point
                // because 0 has its own meaning below.
                OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, 1e99, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = ((((oNumErr <= 0))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // This is an exact comparison on a double, so only an r of exactly 0 takes
                    // this path and gets cr of 1.
                    if (ir == 0)
                    {
                        ocr = 1;
                    }
                    else
                    {
                        // A nonzero r is checked against 2 times a up to 1e99. oNumErr is
                        // recomputed from the entry snapshot, but returnValue was already decided,
                        // so the method still returns true if this check fails.
                        OBBEBEX_Check_Parameter_NotStrictWithin("r", ir, 2 * ia, 1e99, out enterNumMessages, uMessageLog);
                        oNumErr = uMessageLog.Count - enterInformationMessageCount;
                        // cr is computed only when this last check reports no messages. Otherwise
                        // ocr stays 0 and the method still returns true.
                        if (enterNumMessages == 0)
                        {
                            // For example, a of 600 and r of 2000 give 1 minus 600/4000, which is
                            // 0.85. An r of 1200, equal to 2 times a, gives 0.75. The floor keeps
                            // the result at 0.75 or above.
                            ocr = 1 - ia / (2 * ir);
                            ocr = Math.Max(0.75, ocr);
                        }
                    }
                    // The information entry is added in mode 1 whether or not cr was computed on
                    // the r path.
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [5];cr", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "ocr",
                        "oNumErr"
                    } as IEnumerable<string>;
                rts.ExitPredicate(parameters, new object[]
                    {
                        ocr,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        
        #region Methods: [Public] [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.3<OBBEBEX_RUYACHT_RulesParagraph3.3>.ParagraphMethods: [Ruleset] - OBBEBEX_RUYACHT.Services.BRIX.RuleServices<OBBEBEX_RUYACHT_RuleServices.3>.Library<OBBEBEX_RUYACHT.Root<OBBEBEX_RUYACHT_RootItem.NRULE>.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>>.Rulesection.4<OBBEBEX_RUYACHT_RulesParagraph4.3>.Paragraph.3<OBBEBEX_RUYACHT_RootItem.NRULE.Rule<OBBEBEX_RUYACHT_RootItem.XRULE.Rulesection.Paragraph.3>.Rulesection.4<OBBEBEX_RUYACHT_RulesSection3.4>.Paragraph.3<OBBEBEX_RUYACHT_Rule34.3_FL.3.15
        /// <summary>
        /// startProcess fL
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_fL(int iMode, bool iIsLongitudinalStiffened, bool iIsShellOrStrengthDeck, double iRy, double iSigmaL, double iTauL, out double ofL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool returnValue = false;
            bool dVal = rts?.ExhaustiveEvaluation ?? false;
            bool isRuleTrace = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTrace));
            
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "iMode",
                        "iIsLongitudinalStiffened",
                        "iIsShellOrStrengthDeck",
                        "iRy",
                        "iSigmaL",
                        "iTauL",
                        "uMessageLog"
                    } as IEnumerable<string>;
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), parameters, new object[]
                    {
                        iMode,
                        iIsLongitudinalStiffened,
                        iIsShellOrStrengthDeck,
                        iRy,
                        iSigmaL,
                        iTauL,
                        uMessageLog
                    } as IEnumerable<object>);
            }
    
            int enterInformationMessageCount = 0;
            int enterNumMessages = 0;
            ofL = 0;
            oNumErr = 0;
            OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_FL_Executed = true;
            try
            {
                oNumErr = 0;
                ofL = 0;
                enterInformationMessageCount = uMessageLog.Count;
                // Ry is checked against 0 to 686. The stresses SigmaL and TauL are left to the
                // CheckfL helper.
                OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out enterNumMessages, uMessageLog);
                oNumErr = uMessageLog.Count - enterInformationMessageCount;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // CheckfL receives the flags, Ry and both stresses, but not iMode. It overwrites
            // oNumErr, and a false from it stops the method.
            returnValue = ((((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_CheckfL(iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, out oNumErr, uMessageLog))));
            if (returnValue)
            {
                if (isRuleTrace)
                {
                    _TrueLog();
                }
                try
                {
                    // The two formulas differ in one way. The stiffened case puts sigma under the
                    // square root with factor 0.786 and subtracts 0.062 times |sigma|/Ry. The
                    // other case subtracts 0.89 times |sigma|/Ry outside the root.
                    if (iIsLongitudinalStiffened)
                    {
                        // For example, Ry of 235 and both stresses of 47 give ratios of 0.2. The
                        // value is 1 minus 0.12 minus 0.03144, which is 0.84856.
                        ofL = 1 - 3 * Math.Pow(iTauL / iRy, 2) - 0.786 * Math.Pow(iSigmaL / iRy, 2);
                        // When the value under the root is negative, an error entry is added and
                        // fL is set to 0. returnValue stays true, so the caller gets true together
                        // with fL of 0.
                        if (ofL < 0)
                        {
                            uMessageLog.AddError("ERROR", "fL", null);
                            ofL = 0;
                        }
                        else
                        {
                            // Continuing the example: the square root is about 0.9212, minus
                            // 0.0124 gives 0.9088, and times 1.125 gives 1.022, which the cap
                            // below cuts to 1.
                            ofL = Math.Sqrt(ofL) - 0.062 * Math.Abs(iSigmaL) / iRy;
                            ofL = 1.125 * ofL;
                            ofL = Math.Min(1, ofL);
                        }
                    }
                    else
                    {
                        // Only shear goes under the root here. With the same example, 1 minus 0.12
                        // gives 0.88.
                        ofL = 1 - 3 * Math.Pow(iTauL / iRy, 2);
                        if (ofL < 0)
                        {
                            uMessageLog.AddError("ERROR", "fL", null);
                            ofL = 0;
                        }
                        else
                        {
                            // Continuing: the square root of 0.88 is about 0.938, minus 0.178
                            // gives 0.760, and times 1.125 gives about 0.855. A large sigma can
                            // push this below 0, and only the caps follow.
                            ofL = Math.Sqrt(ofL) - 0.89 * Math.Abs(iSigmaL) / iRy;
                            ofL = 1.125 * ofL;
                            ofL = Math.Min(1, ofL);
                        }
                    }
                    // This cap applies after either branch. In both examples above it lowers the
                    // result to 0.77.
                    if (iIsShellOrStrengthDeck)
                    {
                        ofL = Math.Min(ofL, 0.77);
                    }
                    // The information entry is skipped when fL is 0, which covers the
                    // negative-root case, so that case leaves only its error entry in the log.
                    if ((iMode == 1) && (ofL != 0))
                    {
                        uMessageLog.AddInformation("RULE", @"RUYACHT_Pt.3 Ch.4 Sec.3 [5];fL", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!returnValue)
            {
                if (isRuleTrace)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (isRuleTrace)
            {
                var parameters = new string[]
                    {
                        "ofL",
                        "oNumErr"
                    } as IEnumerable<string>;
                // The exit trace records only ofL and oNumErr. An error entry added during the
                // calculation shows in the log, not in oNumErr.
                rts.ExitPredicate(parameters, new object[]
                    {
                        ofL,
                        oNumErr
                    } as IEnumerable<object>);
            }
           
            
            return returnValue;
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
