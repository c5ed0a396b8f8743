/*
 * Rule predicates of the partial AllRuleBases class that work out numeric coefficients and return
 * each one through out parameters, together with a bool that reports whether the calculation ran.
 * Every method follows the same pattern. It marks its own Executed flag, runs parameter checks and
 * takes their error count as the growth of uMessageLog.Count, then computes outputs only when that
 * count is zero and any predicates it depends on also return true. Composite rules (ZC0, fQ, P0,
 * KFcZn4, n1_n2_n3) call other predicates in a short-circuit chain, so each callee runs only if
 * everything before it succeeded, and each callee overwrites oNumErr. When rts is set at the Basic
 * service level, every call is also traced with its inputs on entry and its outputs on exit.
 */
namespace Scripting
{
    
    public partial class AllRuleBases
    {
        /// <summary>
        /// Picks a fixed value for oQ from iFQ2Type (0, 1 or anything else). It returns false only
        /// when the range check on iFQ2Type adds entries to the message log.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_GetQfromfQ(int iMode, int iFQ2Type, out double oQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            // Tracing is active only when a runtime service object exists and runs at the Basic
            // level. This flag controls the enter, true/false and exit log calls, so they stay
            // paired within one call.
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                // Passes the current method and the input names and values to the tracer. Out
                // parameters are not listed here because they have no value yet; they are reported
                // at exit.
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iFQ2Type",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iFQ2Type,
                            uMessageLog});
            }
            {
                // Out parameters get their defaults first, so a caller sees 0 for oQ and oNumErr
                // whenever the check fails or an exception is caught before the action block
                // assigns them.
                oQ = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                // The Executed flag is set on every call, before any check, so it records that the
                // rule was evaluated, not that it succeeded.
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_GetQfromfQ_Executed = true;
                try
                {
                    oNumErr = 0;
                    // The log size is captured as a baseline. Only entries added after this point
                    // count as errors for this call.
                    numExistingErrors = uMessageLog.Count;
                    // The type is checked against the range 0 to 2. The error count the checker
                    // returns is discarded, because the log growth is what gets counted.
                    OBBEBEX_Check_Parameter_NotStrictWithin("Type", iFQ2Type, 0, 2, out dummyErrorCount, uMessageLog);
                    // oNumErr is the number of log entries the checks added. For example, a
                    // baseline of 3 with 4 entries afterwards gives 1 and makes the result false.
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // Zero new entries means the inputs passed. No other condition applies in this
                // rule.
                _result = (oNumErr <= 0);
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        // Tells the tracer the predicate evaluated to true before the action block
                        // runs.
                        this._TrueLog();
                    }
                    try
                    {
                        // Type 0 gives 1e-8 and type 1 gives 1e-6.
                        if ((iFQ2Type == 0))
                        {
                            oQ = System.Math.Pow(10, -8);
                        }
                        else if ((iFQ2Type == 1))
                        {
                            oQ = System.Math.Pow(10, -6);
                        }
                        else
                        {
                            // Every other type lands here, including 2 and any value that got past
                            // the check, and gets 1e-5.
                            oQ = System.Math.Pow(10, -5);
                        }
                        if ((iMode == 1))
                        {
                            // The informational entry is written only in mode 1 and only after
                            // oNumErr was fixed, so it never counts as an error in this call.
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [2];Q", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            // An exception while computing is logged, but _result stays true. oQ
                            // then keeps its default 0 unless it was assigned before the throw.
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        // The false path only traces and keeps _result false. The outputs stay at
                        // their defaults.
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                // Exit tracing runs on both the true and the false path, so a failed call is
                // reported with oQ 0 and its error count.
                this.rts.ExitPredicate(new string[] {
                            "oQ",
                            "oNumErr"}, new object[] {
                            oQ,
                            oNumErr});
            }
            // True means the checks passed. It does not guarantee the action block finished
            // without an exception.
            return _result;
        }
        
        /// <summary>
        /// Computes oCoeff = iV0 / (7.16 · iDelta^0.1667). For example, iV0 = 20 and iDelta = 64
        /// give 64^0.1667 ≈ 2.0003, a denominator ≈ 14.32 and oCoeff ≈ 1.397.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_HighSpeedCoefficient(int iMode, double iV0, double iDelta, out double oCoeff, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iV0",
                            "iDelta",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iV0,
                            iDelta,
                            uMessageLog});
            }
            {
                oCoeff = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                // Marks this rule as evaluated whether or not its checks pass.
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_HighSpeedCoefficient_Executed = true;
                try
                {
                    oNumErr = 0;
                    numExistingErrors = uMessageLog.Count;
                    // Both inputs go to the same strict range check with a very large upper bound.
                    // An entry from either check makes oNumErr positive and skips the computation.
                    OBBEBEX_Check_Parameter_StrictWithin("V0", iV0, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_StrictWithin("Delta", iDelta, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                _result = (oNumErr <= 0);
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        oCoeff = 0;
                        oCoeff = (7.16 * System.Math.Pow(iDelta, 0.16670000000000001));
                        // With double arithmetic, a zero denominator produces infinity rather than
                        // an exception, so the catch below does not fire for it.
                        oCoeff = (iV0 / oCoeff);
                        if ((iMode == 1))
                        {
                            // In mode 1, records which rule produced the coefficient. This happens
                            // after the error count was taken.
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [2];CHS", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "oCoeff",
                            "oNumErr"}, new object[] {
                            oCoeff,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes oCoeff = iDelta / (0.13 · iL · iB)^1.5. For example, iL = 30, iB = 8 and iDelta
        /// = 50 give a base of 31.2, 31.2^1.5 ≈ 174.3 and oCoeff ≈ 0.287.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_LightCraftCoefficient(int iMode, double iL, double iB, double iDelta, out double oCoeff, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iL",
                            "iB",
                            "iDelta",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iL,
                            iB,
                            iDelta,
                            uMessageLog});
            }
            {
                oCoeff = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_LightCraftCoefficient_Executed = true;
                try
                {
                    oNumErr = 0;
                    numExistingErrors = uMessageLog.Count;
                    // The inputs are checked in the order B, Delta, L. All checks run even after
                    // one has logged, so the log can collect several entries per call.
                    OBBEBEX_Check_Parameter_StrictWithin("B", iB, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_StrictWithin("Delta", iDelta, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    // L passes through two checks with different lower bounds, 0 and 24, and the
                    // same upper bound 300. An out-of-range L can therefore add an entry in each,
                    // and oNumErr counts both.
                    OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                _result = (oNumErr <= 0);
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        oCoeff = 0;
                        // 0.13 · L · B is raised to 1.5, which equals base · √base.
                        oCoeff = System.Math.Pow(((0.13 * iL) * iB), 1.5);
                        // The quotient replaces the intermediate denominator held in oCoeff.
                        oCoeff = (iDelta / oCoeff);
                        if ((iMode == 1))
                        {
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [2];Coeff", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "oCoeff",
                            "oNumErr"}, new object[] {
                            oCoeff,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes oZC0 as iT plus half of a length-dependent term scaled by cw. It depends on the
        /// cW predicate, which turns iRSA into cw and is called only after the local checks pass.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ZC0(int iMode, double iL, double iT, string iRSA, out double oZC0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iL",
                            "iT",
                            "iRSA",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iL,
                            iT,
                            iRSA,
                            uMessageLog});
            }
            {
                oZC0 = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                // cw is a local that receives the factor from the cW predicate. It starts at 0 so
                // it is assigned on every path.
                double cw = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ZC0_Executed = true;
                try
                {
                    oNumErr = 0;
                    cw = 0;
                    numExistingErrors = uMessageLog.Count;
                    // L is limited by two checks as in LightCraftCoefficient. T has a lower bound
                    // of 0 and a very large upper bound.
                    OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // Short-circuit order matters here. cW runs only when the local checks added
                // nothing, and it overwrites oNumErr with its own count, so a failure inside cW is
                // what oNumErr reports afterwards.
                _result = ((oNumErr <= 0) 
                            && this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cW(iMode, iRSA, out cw, out oNumErr, uMessageLog));
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        oZC0 = 0;
                        // For L below 90 the term is (L/25 + 4.1) · cw. For example, L = 50 gives
                        // 6.1 · cw.
                        if ((iL < 90))
                        {
                            oZC0 = (((iL / 25) 
                                        + 4.1) * cw);
                        }
                        else if ((iL < 300))
                        {
                            // For L from 90 up to 300 the term is (10.75 − ((300 − L)/100)^1.5) ·
                            // cw. L = 200 gives 9.75 · cw. At L = 90 this gives about 7.707
                            // against 7.7 from the first branch, so the two pieces nearly meet.
                            oZC0 = ((10.75 
                                        - System.Math.Pow(((300 - iL) 
                                                        / 100), 1.5)) 
                                            * cw);
                        }
                        // Only half the term is added to the draught. For example, T = 5, L = 50
                        // and cw = 1 give 5 + 3.05 = 8.05.
                        oZC0 = (iT + (oZC0 / 2));
                        if ((iMode == 1))
                        {
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [2];ZC0", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "oZC0",
                            "oNumErr"}, new object[] {
                            oZC0,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Produces ofQ by handing a fixed fQ2 of 1e-8 and iN to the Sec4_1_2 fQ predicate. That
        /// callee does all the work, and this rule only adds tracing and the mode-1 log entry.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_fQ(int iMode, int iN, out double ofQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iN",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iN,
                            uMessageLog});
            }
            {
                ofQ = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                double fQ2 = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_FQ_Executed = true;
                try
                {
                    oNumErr = 0;
                    numExistingErrors = uMessageLog.Count;
                    // Nothing is logged between the two reads of Count, so oNumErr is 0 here and
                    // the decision rests on the callee.
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                    // 1e-8 is the same value GetQfromfQ returns for type 0. Here it is fixed and
                    // does not depend on any input.
                    fQ2 = System.Math.Pow(10, -8);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // The callee writes ofQ and oNumErr directly through its out parameters. Its
                // return value becomes this rule's result.
                _result = ((oNumErr <= 0) 
                            && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_fQ(iMode, iN, fQ2, out ofQ, out oNumErr, uMessageLog));
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        if ((iMode == 1))
                        {
                            // The entry is added only after the callee succeeded and only in mode
                            // 1.
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [3.1];fQ", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "ofQ",
                            "oNumErr"}, new object[] {
                            ofQ,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes oP0 = 5 · √iCB · c0 · cv · Gamma. c0, cv and Gamma come from three predicates
        /// called in that order, and each runs only if the ones before it returned true.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_P0(int iMode, double iL, double iCB, double iV0, string iRSA, int iN, out double oP0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iL",
                            "iCB",
                            "iV0",
                            "iRSA",
                            "iN",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iL,
                            iCB,
                            iV0,
                            iRSA,
                            iN,
                            uMessageLog});
            }
            {
                oP0 = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                // These locals receive the callee outputs. The three dummyGamma values are filled
                // by the Gamma predicate but not used in the formula.
                double c0 = 0;
                double cv = 0;
                double Gamma = 0;
                double dummyGammaP1 = 0;
                double dummyGammaP2 = 0;
                double dummyGammaP3 = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_P0_Executed = true;
                try
                {
                    oNumErr = 0;
                    numExistingErrors = uMessageLog.Count;
                    // There are no local checks, so oNumErr is 0 and success depends only on the
                    // three callees.
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // Gamma is computed with the OBBEBEX partial safety factor set. Its three extra
                // outputs are discarded.
                _result = (((oNumErr <= 0) 
                            && this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog)) 
                            && (this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(iMode, iL, iV0, out cv, out oNumErr, uMessageLog) 
                            && this.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors.OBBEBEX, iN, out Gamma, out dummyGammaP1, out dummyGammaP2, out dummyGammaP3, out oNumErr, uMessageLog)));
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        // For example, iCB = 0.64, c0 = 10, cv = 1.1 and Gamma = 1.2 give 5 · 0.8
                        // · 10 · 1.1 · 1.2 = 52.8. A negative iCB makes Math.Sqrt return NaN
                        // rather than throw.
                        oP0 = ((((5 
                                    * System.Math.Sqrt(iCB)) 
                                    * c0) * cv) * Gamma);
                        if ((iMode == 1))
                        {
                            // The mode-1 entry is written after the product is computed, so it is
                            // not written if the multiplication throws.
                            uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1.1];P0", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "oP0",
                            "oNumErr"}, new object[] {
                            oP0,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Maps an integer surface type to a fixed oPSmin value, after checking the type against
        /// the range 0 to 10.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSmin(int iMode, int iSurfType, out double oPSmin, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iSurfType",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iSurfType,
                            uMessageLog});
            }
            {
                oNumErr = 0;
                oPSmin = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSmin_Executed = true;
                try
                {
                    oNumErr = 0;
                    oPSmin = 0;
                    numExistingErrors = uMessageLog.Count;
                    // Only this one check affects oNumErr. A type outside the range gives false
                    // and leaves oPSmin at 0.
                    OBBEBEX_Check_Parameter_NotStrictWithin("Type", iSurfType, 0, 10, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                _result = (oNumErr <= 0);
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        // Types 5 and 7 share 4. Type 10 alone gets 2.5, and types 6, 8 and 9 get
                        // 3.
                        if (((iSurfType == 5) 
                                    || (iSurfType == 7)))
                        {
                            oPSmin = 4;
                        }
                        else if ((iSurfType == 10))
                        {
                            oPSmin = 2.5;
                        }
                        else if ((((iSurfType == 6) 
                                    || (iSurfType == 8)) 
                                    || (iSurfType == 9)))
                        {
                            oPSmin = 3;
                        }
                        else
                        {
                            // Types 0 to 4 and any other value reaching the action get 0, which
                            // the caller cannot tell apart from the default on failure.
                            oPSmin = 0;
                        }
                        if ((iMode == 1))
                        {
                            uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1];PSmin", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "oPSmin",
                            "oNumErr"}, new object[] {
                            oPSmin,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes three factors, cF, cZ and n4, from the relative position iXdL, using four bands
        /// over 0 to 1. It first checks XdL, CB, T and z, then calls the c0, calpha and cv
        /// predicates in order. Each band uses its own formula, and the band edges line up so the
        /// results join without jumps.
        /// </summary>
        public bool OBBEBEX_RUNAV_Pt3_Ch4_Sec4_1_1_KFcZn4(int iMode, double iL, double iXdL, double iCB, double iT, double iV0, double iz, string iRSA, int iElementType, double iAlpha, out double ocF, out double ocZ, out double on4, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iL",
                            "iXdL",
                            "iCB",
                            "iT",
                            "iV0",
                            "iz",
                            "iRSA",
                            "iElementType",
                            "iAlpha",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iL,
                            iXdL,
                            iCB,
                            iT,
                            iV0,
                            iz,
                            iRSA,
                            iElementType,
                            iAlpha,
                            uMessageLog});
            }
            {
                ocF = 0;
                ocZ = 0;
                on4 = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                double c0 = 0;
                double calpha = 0;
                double cv = 0;
                // Set on entry whether or not the checks or callees succeed.
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAV_Pt3_Ch4_Sec4_1_1_KFcZn4_Executed = true;
                try
                {
                    oNumErr = 0;
                    ocF = 0;
                    ocZ = 0;
                    on4 = 0;
                    numExistingErrors = uMessageLog.Count;
                    // XdL must lie in 0 to 1, CB and T must not be negative, and z may go down to
                    // −0.1. All four checks run, and their entries add up in oNumErr.
                    OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("CB", iCB, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, -0.10000000000000001, 1E+99, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // c0 needs iL and iRSA, calpha needs iAlpha and iElementType, and cv needs iL and
                // iV0. A false from any callee stops the chain, and its oNumErr is the one
                // returned.
                _result = (((oNumErr <= 0) 
                            && (this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog) 
                            && (this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_calpha(iMode, iAlpha, iElementType, out calpha, out oNumErr, uMessageLog) 
                            && this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(iMode, iL, iV0, out cv, out oNumErr, uMessageLog)))));
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        // Forward band, 0 ≤ XdL < 0.25.
                        if (((0 <= iXdL) 
                                    && (iXdL < 0.25)))
                        {
                            // cZ is the height of z above T in units of c0, minus 0.5, and never
                            // below 0. For example, z equal to T gives −0.5, which becomes 0.
                            ocZ = (((iz - iT) / c0) - 0.5);
                            ocZ = System.Math.Max(ocZ, 0);
                            // cF rises linearly as XdL moves forward from 0.25. For example,
                            // calpha = 1, CB = 0.7 and XdL = 0.1 give 1 + (7/3.1) · 0.15 ≈ 1.339.
                            ocF = (1 
                                        + (((6 
                                            + (calpha * calpha)) 
                                            / (1 
                                            + (3 * iCB))) 
                                            * (0.25 - iXdL)));
                            // Subtracting cZ lowers cF for higher points, but the floor of 1 keeps
                            // cF at or above 1 in every band that computes it.
                            ocF = (ocF - ocZ);
                            ocF = System.Math.Max(ocF, 1);
                            // n4 runs from 0.75 at XdL = 0 up toward 1 at 0.25, which matches the
                            // middle band's constant.
                            on4 = (0.75 + iXdL);
                        }
                        else if (((0.25 <= iXdL) 
                                    && (iXdL < 0.7)))
                        {
                            // Middle band, 0.25 ≤ XdL < 0.7. All three factors take neutral values
                            // and no callee output is used.
                            ocZ = 0;
                            ocF = 1;
                            on4 = 1;
                        }
                        else if (((0.7 <= iXdL) 
                                    && (iXdL < 0.9)))
                        {
                            // In the two aft bands the offset is 1 instead of 0.5, so cZ starts
                            // being positive only when z is more than one c0 above T.
                            ocZ = (((iz - iT) / c0) - 1);
                            ocZ = System.Math.Max(ocZ, 0);
                            // cF grows with the square of the distance past 0.7. For example,
                            // calpha = 1, cv = 1, CB = 0.8 and XdL = 0.8 give 1 + (24/0.8) · 0.01
                            // = 1.3.
                            ocF = 1 
                                        + (((20 + System.Math.Pow((calpha + cv), 2)) 
                            / iCB) 
                            * System.Math.Pow((iXdL - 0.7), 2));
                            ocF = (ocF - ocZ);
                            ocF = System.Math.Max(ocF, 1);
                            // n4 falls linearly as 3.94 − 4.2·XdL. It equals 1.0 at 0.7 and 0.58
                            // at 0.8.
                            on4 = (3.9399999999999999 
                                        - (4.2000000000000002 * iXdL));
                        }
                        else if (((0.9 <= iXdL) 
                                    && (iXdL <= 1)))
                        {
                            // Last band, 0.9 ≤ XdL ≤ 1. cF no longer depends on XdL.
                            ocZ = (((iz - iT) / c0) - 1);
                            ocZ = System.Math.Max(ocZ, 0);
                            // Dividing by 25·CB equals the previous band's (XdL − 0.7)² / CB at
                            // XdL = 0.9, because 0.2² = 1/25. So cF is continuous at that edge.
                            ocF = (1 
                                        + ((20 + System.Math.Pow((calpha + cv), 2)) 
                                        / (25 * iCB)));
                            ocF = (ocF - ocZ);
                            ocF = System.Math.Max(ocF, 1);
                            // Same n4 line as the previous band, giving 0.16 at XdL = 0.9. An XdL
                            // that falls in no band, such as NaN, leaves all three outputs at 0.
                            on4 = (3.9399999999999999 
                                        - (4.2000000000000002 * iXdL));
                        }
                        if ((iMode == 1))
                        {
                            // One entry names all three outputs. It is written in mode 1 only,
                            // whatever band was used.
                            uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1] Tab.1;KF;cZ;n4", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "ocF",
                            "ocZ",
                            "on4",
                            "oNumErr"}, new object[] {
                            ocF,
                            ocZ,
                            on4,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes the factors n1, n2 and n3 for a surface type, and returns n4 from the n4
        /// predicate as well. It checks the inputs, whose bounds on b' and B' depend on the type,
        /// then calls n4, c0 and hN in that order. Finally it selects formulas by type: several
        /// groups of types get fixed values, and the others are computed from position, height and
        /// the ratio b'/B'.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_n1_n2_n3(int iMode, double iL, double iXdL, double iT, double iz, int iSurfType, string iRSA, double ibprime, double iBprime, out double on1, out double on2, out double on3, out double on4, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iL",
                            "iXdL",
                            "iT",
                            "iz",
                            "iSurfType",
                            "iRSA",
                            "ibprime",
                            "iBprime",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iL,
                            iXdL,
                            iT,
                            iz,
                            iSurfType,
                            iRSA,
                            ibprime,
                            iBprime,
                            uMessageLog});
            }
            {
                on1 = 0;
                on2 = 0;
                on3 = 0;
                on4 = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                double c0 = 0;
                double hN = 0;
                // parError is reused to hold the bound for the b' check and then the bound for the
                // B' check.
                double parError = 0;
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_N1_N2_N3_Executed = true;
                try
                {
                    oNumErr = 0;
                    on1 = 0;
                    on2 = 0;
                    on3 = 0;
                    on4 = 0;
                    numExistingErrors = uMessageLog.Count;
                    // L and T must not be negative, XdL must lie in 0 to 1, and z may go down to
                    // −0.1, as in KFcZn4.
                    OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1E+99, out dummyErrorCount, uMessageLog);
                    OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, -0.10000000000000001, 1E+99, out dummyErrorCount, uMessageLog);
                    // For types 6 to 10 the upper bound for b' is B'. For other types it is b'
                    // itself, so that check then compares b' with its own value.
                    parError = (((iSurfType >= 6) 
                                && (iSurfType <= 10)) ? iBprime : ibprime);
                    OBBEBEX_Check_Parameter_NotStrictWithin("b\'", ibprime, 0, parError, out dummyErrorCount, uMessageLog);
                    // For types 6 to 10, B' must be at least b' and never below 0.0001, which
                    // keeps the later division b'/B' away from zero. Other types only need B' ≥ 0.
                    parError = (((iSurfType >= 6) 
                                && (iSurfType <= 10)) ? System.Math.Max(ibprime, 0.0001) : 0);
                    OBBEBEX_Check_Parameter_NotStrictWithin("B\'", iBprime, parError, 1E+99, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                // n4 is written straight into the on4 output, so callers get it even though this
                // rule only reads it. c0 and hN follow, and each callee replaces oNumErr.
                _result = (((oNumErr <= 0) 
                            && (this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_n4(iMode, iXdL, out on4, out oNumErr, uMessageLog) 
                            && (this.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog) 
                            && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_hN(iMode, iL, out hN, out oNumErr, uMessageLog)))));
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        // Types 0 to 4 and 11 to 17 use neutral factors of 1 for all three.
                        if (((((((((((((iSurfType == 0) 
                                    || (iSurfType == 1)) 
                                    || (iSurfType == 2)) 
                                    || (iSurfType == 3)) 
                                    || (iSurfType == 4)) 
                                    || (iSurfType == 11)) 
                                    || (iSurfType == 12)) 
                                    || (iSurfType == 13)) 
                                    || (iSurfType == 14)) 
                                    || (iSurfType == 15)) 
                                    || (iSurfType == 16)) 
                                    || (iSurfType == 17)))
                        {
                            on1 = 1;
                            on2 = 1;
                            on3 = 1;
                        }
                        else if ((iSurfType == 5))
                        {
                            // Type 5 only lowers n1, to a fixed 0.25.
                            on1 = 0.25;
                            on2 = 1;
                            on3 = 1;
                        }
                        else if ((iSurfType == 7))
                        {
                            // n1 = 1 − n4 · (z − T − 0.02·L − 0.5) / c0, clamped to 0.25 to 1. For
                            // example, L = 50, T = 4, z = 8, n4 = 1 and c0 = 5 give 1 − 2.5/5 =
                            // 0.5.
                            on1 = (1 
                                        - ((on4 * (iz - iT - (0.02 * iL) - 0.5)) 
                                        / c0));
                            on1 = System.Math.Max(0.25, on1);
                            on1 = System.Math.Min(1, on1);
                            // n2 grows with the ratio b'/B'. For example, b' = 2 and B' = 4 give
                            // 0.3 + 0.35 = 0.65, and b' = B' gives 1.
                            on2 = (0.3 
                                        + ((0.7 * ibprime) 
                                        / iBprime));
                            // n3 = 2 + (T − z + hN)/(0.02·L + 1), never below 1. For example, T =
                            // 4, z = 8, hN = 2 and L = 50 give 2 − 1 = 1.
                            on3 = (2 
                                        + ((iT - iz + hN) 
                                        / ((0.02 * iL) + 1)));
                            on3 = System.Math.Max(on3, 1);
                        }
                        else if ((((iSurfType == 6) 
                                    || (iSurfType == 8)) 
                                    || (iSurfType == 10)))
                        {
                            // Types 6, 8 and 10 share the n1 and n2 formulas of type 7 but keep n3
                            // at 1.
                            on1 = (1 
                                        - ((on4 * (iz - iT - (0.02 * iL) - 0.5)) 
                                        / c0));
                            on1 = System.Math.Max(0.25, on1);
                            on1 = System.Math.Min(1, on1);
                            on2 = (0.3 
                                        + ((0.7 * ibprime) 
                                        / iBprime));
                            on3 = 1;
                        }
                        else if ((iSurfType == 9))
                        {
                            // Type 9 uses the same n1 and n2 as type 7 but takes n3 from position
                            // instead of height.
                            on1 = (1 
                                        - ((on4 * (iz - iT - (0.02 * iL) - 0.5)) 
                                        / c0));
                            on1 = System.Math.Max(0.25, on1);
                            on1 = System.Math.Min(1, on1);
                            on2 = (0.3 
                                        + ((0.7 * ibprime) 
                                        / iBprime));
                            // n3 = 1 − XdL², floored at 0.6. For example, XdL = 0.5 gives 0.75,
                            // while XdL = 0.8 gives 0.36, which becomes 0.6.
                            on3 = (1 
                                        - (iXdL * iXdL));
                            on3 = System.Math.Max(on3, 0.6);
                        }
                        else
                        {
                            // Types outside 0 to 17 get zeros for n1 to n3, yet the result stays
                            // true. on4 keeps the value from the n4 callee.
                            on1 = 0;
                            on2 = 0;
                            on3 = 0;
                        }
                        if ((iMode == 1))
                        {
                            // Written in mode 1 after the factors are set, whichever type branch
                            // ran.
                            uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1] Tab.2;n1;n2;n3", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "on1",
                            "on2",
                            "on3",
                            "on4",
                            "oNumErr"}, new object[] {
                            on1,
                            on2,
                            on3,
                            on4,
                            oNumErr});
            }
            return _result;
        }
        
        /// <summary>
        /// Computes n4 alone from XdL with the same piecewise line as KFcZn4. It returns false only
        /// when XdL fails its 0 to 1 check.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_n4(int iMode, double iXdL, out double on4, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            
            bool _result = false;
            if ((this.rts != null))
            {
                bool _rtsExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool _rtsLogWrappingIsActive_ = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic));
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {
                            "iMode",
                            "iXdL",
                            "uMessageLog"}, new object[] {
                            iMode,
                            iXdL,
                            uMessageLog});
            }
            {
                on4 = 0;
                oNumErr = 0;
                int numExistingErrors = 0;
                int dummyErrorCount = 0;
                // Set on every call, including calls made from n1_n2_n3.
                OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_N4_Executed = true;
                try
                {
                    oNumErr = 0;
                    on4 = 0;
                    numExistingErrors = uMessageLog.Count;
                    OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out dummyErrorCount, uMessageLog);
                    oNumErr = (uMessageLog.Count - numExistingErrors);
                }
                catch (System.Exception _preActionBlockErrorException)
                {
                    {
                        this._PreActionExceptionLog(_preActionBlockErrorException);
                    }
                }
                _result = (oNumErr <= 0);
                if ((_result == true))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._TrueLog();
                    }
                    try
                    {
                        // 0 to 0.25 gives 0.75 + XdL. For example, 0.1 gives 0.85.
                        if (((0 <= iXdL) 
                                    && (iXdL < 0.25)))
                        {
                            on4 = (0.75 + iXdL);
                        }
                        else if (((0.25 <= iXdL) 
                                    && (iXdL < 0.7)))
                        {
                            // 0.25 to 0.7 gives a constant 1, which both neighbouring lines reach
                            // at the band edges.
                            on4 = 1;
                        }
                        else if (((0.7 <= iXdL) 
                                    && (iXdL <= 0.9)))
                        {
                            // 0.7 up to and including 0.9 gives 3.94 − 4.2·XdL. Unlike KFcZn4, the
                            // value 0.9 falls in this band, but the formula is the same, so the
                            // result does not change.
                            on4 = (3.9399999999999999 
                                        - (4.2000000000000002 * iXdL));
                        }
                        else if (((0.9 < iXdL) 
                                    && (iXdL <= 1)))
                        {
                            // Above 0.9 up to 1 the same line continues, giving −0.26 at XdL = 1.
                            // Values outside 0 to 1, or NaN, match no band and leave on4 at 0.
                            on4 = (3.9399999999999999 
                                        - (4.2000000000000002 * iXdL));
                        }
                        if ((iMode == 1))
                        {
                            // The informational entry is added only in mode 1, after on4 is set.
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [3.1] Tab.1;n4", ((System.Exception)(null)));
                        }
                    }
                    catch (System.Exception _trueActionBlockErrorException)
                    {
                        {
                            this._TrueActionExceptionLog(_trueActionBlockErrorException);
                        }
                    }
                }
                else if ((_result == false))
                {
                    if (_rtsLogWrappingIsActive_)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_rtsLogWrappingIsActive_)
            {
                this.rts.ExitPredicate(new string[] {
                            "on4",
                            "oNumErr"}, new object[] {
                            on4,
                            oNumErr});
            }
            return _result;
        }
    }
}
