/*
 * Evaluates a set of numeric rules: a cantilever bending moment, a summed load, and a buckling
 * chain that runs from slenderness through a reduction factor to an allowed stress, an allowed
 * force and an allowed bending moment. Each method follows the same pattern. It resets its
 * outputs, counts how many messages its range checks add to uMessageLog, and runs its formula only
 * when that count is zero, returning whether the rule held. Derived rules call simpler ones in a
 * short-circuit && chain, so each prerequisite runs only if the ones before it returned true, and
 * its out values feed the next call and the final formula. Tracing through rts is opened and
 * closed under one flag, and iMode 1 adds an information entry naming the rule after a successful
 * calculation.
 */
using System;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes oMB from the span s, length l and the end values pA and pB once all four have
        /// passed their lower-bound-0 range checks. Returns false, with oMB left at 0, when any
        /// check adds a message. The formula is s·l²/6·(2·pA + pB); with s=2, l=3, pA=1 and pB=4 it
        /// gives 2·9/6·(2+4) = 3·6 = 18.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_Mb_Cantilever(int iMode, double i_s, double il, double ipA, double ipB, out double oMB, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            // Computed once so that EnterPredicate and ExitPredicate are both called or both
            // skipped, keeping the trace balanced on every path through the method.
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "i_s", "il", "ipA", "ipB", "uMessageLog" }, new object[] { iMode, i_s, il, ipA, ipB, uMessageLog });

            //Output declaration
            oMB = 0;
            // Outputs are assigned before the try block so that every path, including one where
            // validation throws, leaves them definitely assigned as C# requires for out
            // parameters.
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_Mb_Cantilever_Executed = true;
            try
            {
                oNumErr = 0;
                oMB = 0;

                // Snapshot of the log size. The checks report failures by appending messages
                // rather than through their return values, so the difference taken after them is
                // the error count for this rule alone, whatever the log already held.
                numErrs = uMessageLog.Count;
                // Each check writes its own result into oPost_, which is overwritten by the next
                // check and never read here. Only the messages the checks add decide the outcome.
                OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("l", il, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("pA", ipA, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("pB", ipB, 0, 1e99, out oPost_ , uMessageLog);
                // oNumErr is returned to the caller as the number of validation messages this call
                // produced, for example 1 if only l fell outside its range.
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                // An exception during validation is passed to the handler, and evaluation
                // continues to the decision below using whatever value oNumErr held at that point.
                this._PreActionExceptionLog(ex);
            }
            // The rule holds only if validation added no messages. On false the formula is skipped
            // and oMB stays 0.
            ret = oNumErr <= 0;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // Evaluated left to right as ((s·l·l)/6)·(2·pA + pB), so pA counts twice as
                    // much as pB. With l = 0 the result is 0 and no error is raised.
                    oMB = i_s * il * il / 6 * (2 * ipA + ipB);
                    // The information entry is added only after the formula line completes, so a
                    // throwing calculation leaves no rule entry in the log.
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.3.2];MB", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oMB", "oNumErr" }, new object[] { oMB, oNumErr });
            return ret;
        }

        /// <summary>
        /// Produces oPS = pL·A + Fi after checking that all three inputs are non-negative up to
        /// 1e99. For example, pL=2, A=5 and Fi=1 give 2·5+1 = 11. It follows the same validate,
        /// then compute, then trace flow as the cantilever rule.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_1_PS(int iMode, double ipL, double iA, double iFi, out double oPS, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "ipL", "iA", "iFi", "uMessageLog" }, new object[] { iMode, ipL, iA, iFi, uMessageLog });

            //Output declaration
            oPS = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_1_PS_Executed = true;
            try
            {
                oNumErr = 0;
                oPS = 0;

                // The count is taken inside the try block, so if reading it throws, oNumErr keeps
                // its reset value of 0.
                numErrs = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("pL", ipL, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("A", iA, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("Fi", iFi, 0, 1e99, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            ret = oNumErr <= 0;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // Multiplication binds first, so Fi is added to the product pL·A rather than
                    // scaling it.
                    oPS = ipL * iA + iFi;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.1];PS", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oPS", "oNumErr" }, new object[] { oPS, oNumErr });
            return ret;
        }

        /// <summary>
        /// A lookup rule with no formula. iType selects a fixed pair (oLambda0, oEtaP), and the
        /// Lambda and Phi rules consume that pair. Type must lie in the range 0 to 3 before any
        /// value is chosen.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda0(int iMode, int iType, out double oLambda0, out double oEtaP, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "uMessageLog" }, new object[] { iMode, iType, uMessageLog });

            //Output declaration
            oLambda0 = 0;
            oEtaP = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda0_Executed = true;
            try
            {
                oNumErr = 0;
                oLambda0 = 0;
                oEtaP = 0;

                numErrs = uMessageLog.Count;
                // The bound check covers the same four values that the if-chain below handles. It
                // is applied to an int, so a non-integer type cannot reach the table.
                OBBEBEX_Check_Parameter_NotStrictWithin("Type", iType, 0, 3, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            ret = oNumErr <= 0;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // Four branches map types 0, 1, 2 and 3 to (0.2, 0.49), (0.2, 0.34), (0, 0.32)
                    // and (0.1, 0.2). Any other value leaves both outputs at their reset 0.
                    if (iType == 0)
                    { 
                        oLambda0 = 0.2;
                        oEtaP = 0.49;
                    }
                    else
                    if (iType == 1)
                    {
                        oLambda0 = 0.2;
                        oEtaP = 0.34;
                    }
                    else
                    if (iType == 2)
                    {
                        oLambda0 = 0;
                        oEtaP = 0.32;
                    }
                    else
                    if (iType == 3)
                    {
                        oLambda0 = 0.1;
                        oEtaP = 0.2;
                    }
                    // In mode 1 this rule adds its own entry, and so does every caller in the
                    // chain. A Phi evaluation in mode 1 therefore logs both Lambda0 and Phi.
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Lambda0;EtaP", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oLambda0", "oEtaP", "oNumErr" }, new object[] { oLambda0, oEtaP, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes the slenderness oLambda = sqrt(Ry / SigmaKi) with a floor of Lambda0, and also
        /// returns SigmaKi. Ry is checked locally. Type is checked inside the Lambda0 call, and the
        /// section properties are checked inside the Sigmaki call.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda(int iMode, int iType, double iRy, double iIs, double iE, double iks, double ils, double iAeff, out double oLambda, out double oSigmaKi, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iRy", "iIs", "iE", "iks", "ils", "iAeff", "uMessageLog" }, new object[] { iMode, iType, iRy, iIs, iE, iks, ils, iAeff, uMessageLog });

            //Output declaration
            oLambda = 0;
            oSigmaKi = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            // Locals that receive Lambda0's outputs. Only oLambda0 is used below, as the floor for
            // the slenderness.
            double oLambda0=0;
            double oEtaP=0;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda_Executed = true;
            try
            {
                oNumErr = 0;
                oLambda = 0;
                oLambda0 = 0;
                oEtaP = 0;

                numErrs = uMessageLog.Count;
                // Ry is bounded above by 685 here. The SigmaxMax rule uses a different bound, 686,
                // so a value can pass one rule and fail the other.
                OBBEBEX_Check_Parameter_NotStrictWithin("Ry", iRy, 0, 685, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // The order matters. Lambda0 must succeed before Sigmaki is called, and each
            // sub-rule's error count goes into oPost_ and is discarded, so this method's oNumErr
            // reflects only the local Ry check while ret carries the sub-rules' failures.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda0(iMode, iType, out oLambda0, out oEtaP, out oPost_ , uMessageLog) 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Sigmaki(iMode, iIs, iE, iks, ils, iAeff, out oSigmaKi, out oPost_ , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // A SigmaKi that is zero or negative would make the square root or the
                    // division invalid, so that case gets the sentinel slenderness 1e99 instead.
                    if (oSigmaKi >0)
                    {
                        // Example: Ry=235 and SigmaKi=940 give sqrt(0.25) = 0.5. Max with Lambda0
                        // = 0.2 (type 1) keeps 0.5. With SigmaKi=23500 the root is 0.1, which is
                        // raised to 0.2.
                        oLambda = System.Math.Sqrt(iRy / oSigmaKi);
                        oLambda = System.Math.Max(oLambda, oLambda0);
                    }
                    else
                        oLambda=1e99;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Lambda", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oLambda", "oSigmaKi", "oNumErr" }, new object[] { oLambda, oSigmaKi, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes oSigmaki as a constant times Is·E, divided by 10·ks²·ls²·Aeff. Every input must
        /// pass a range check that starts at 0 before the division runs.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Sigmaki(int iMode, double iIs, double iE, double iks, double ils, double iAeff, out double oSigmaki, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iIs", "iE", "iks", "ils", "iAeff", "uMessageLog" }, new object[] { iMode, iIs, iE, iks, ils, iAeff, uMessageLog });

            //Output declaration
            oSigmaki = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Sigmaki_Executed = true;
            try
            {
                // Unlike the other rules, oSigmaki is not reset inside the try block. It keeps the
                // 0 assigned at the declaration above, which gives the same starting state.
                oNumErr = 0;

                numErrs = uMessageLog.Count;
                // These checks use the StrictWithin variant, whereas other rules use
                // NotStrictWithin with a bound of 0. The denominator below depends on ks, ls and
                // Aeff having passed them.
                OBBEBEX_Check_Parameter_StrictWithin("Is", iIs, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("E", iE, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("ls", ils, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("ks", iks, 0, 1e99, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("Aeff", iAeff, 0, 1e99, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            ret = oNumErr <= 0;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // ks and ls enter squared, so doubling either one divides the result by four.
                    // With Is=1, E=10, ks=1, ls=1 and Aeff=1 the result is the leading constant
                    // times 10/10, that is, the constant itself.
                    oSigmaki=(9.869604401089358*iIs*iE)/(10*iks*iks*ils*ils*iAeff);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Sigmaki", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oSigmaki", "oNumErr" }, new object[] { oSigmaki, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes oPhi = 0.5·(1 + EtaP·(λ − λ0) + λ²) using the type's pair from Lambda0. iLambda
        /// is taken as given, with no range check of its own in this rule.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Phi(int iMode, int iType, double iLambda, out double oPhi, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iLambda", "uMessageLog" }, new object[] { iMode, iType, iLambda, uMessageLog });

            //Output declaration
            oPhi = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            // Holders for the Lambda0 outputs. Both are used in the Phi formula, unlike in the
            // Lambda rule.
            double oLambda0=0;
            double oEtaP=0;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Phi_Executed = true;
            try
            {
                oNumErr = 0;
                oPhi = 0;
                oLambda0 = 0;
                oEtaP = 0;

                numErrs = uMessageLog.Count;
                // Type is checked here and again inside Lambda0, so an out-of-range type adds a
                // message at each of the two checks.
                OBBEBEX_Check_Parameter_NotStrictWithin("Type", iType, 0, 3, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda0(iMode, iType, out oLambda0, out oEtaP, out oPost_ , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: type 1 (λ0=0.2, η=0.34) with λ=1.2 gives 0.5·(1 + 0.34·1.0 + 1.44)
                    // = 0.5·2.78 = 1.39. When λ is below λ0 the middle term is negative.
                    oPhi= 0.5*(1+oEtaP*(iLambda-oLambda0)+iLambda*iLambda);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Phi", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oPhi", "oNumErr" }, new object[] { oPhi, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes the reduction factor oKappa = 1/(Phi + sqrt(Phi² − λ²)) and also returns the
        /// Phi it used, so that callers need not evaluate Phi again.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Kappa(int iMode, int iType, double iLambda, out double oKappa, out double oPhi, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iLambda", "uMessageLog" }, new object[] { iMode, iType, iLambda, uMessageLog });

            //Output declaration
            oKappa = 0;
            oPhi = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Kappa_Executed = true;
            try
            {
                oNumErr = 0;
                oKappa = 0;
                oPhi = 0;

                // No local checks exist, so this count difference is always 0. oNumErr is then
                // taken from the Lambda check in the condition below.
                numErrs = uMessageLog.Count;
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // Phi must be computed before the Lambda check, because the check's bounds are −Phi
            // and Phi. The && order makes sure of this. The check also writes its result straight
            // into oNumErr, replacing the 0 set above.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Phi(iMode, iType, iLambda, out oPhi, out oPost_ , uMessageLog) 
            && OBBEBEX_Check_Parameter_StrictWithin("Lambda", iLambda, -1*oPhi, oPhi, out oNumErr , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // The Lambda check bounds λ between −Phi and Phi, which is what guards the
                    // square root against a negative argument. Continuing the Phi example
                    // (Phi=1.39, λ=1.2): sqrt(1.9321 − 1.44) ≈ 0.7015, so Kappa ≈ 1/2.0915 ≈
                    // 0.478.
                    oKappa=1/(oPhi + System.Math.Sqrt(oPhi*oPhi-iLambda*iLambda));
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Kappa", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oKappa", "oPhi", "oNumErr" }, new object[] { oKappa, oPhi, oNumErr });
            return ret;
        }

        /// <summary>
        /// Derives the maximum stress oSigmaxMax = min(Rmn, Kappa)·Ry/1.66. Rmn comes from the fm
        /// rule. The intermediate Kappa and Phi are passed out for callers that want them.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_SigmaxMax(int iMode, int iType, double iLambda, double iRy, double iRm, out double oSigmaxMax, out double oKappa, out double oPhi, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iLambda", "iRy", "iRm", "uMessageLog" }, new object[] { iMode, iType, iLambda, iRy, iRm, uMessageLog });

            //Output declaration
            oSigmaxMax = 0;
            oKappa = 0;
            oPhi = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            // oRmn_ receives the fm rule's output, and oGammaM_ is the fixed divisor in the stress
            // formula. That divisor is set both here and inside the try block.
            double oRmn_ = 0;
            double oGammaM_ = 1.66;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_SigmaxMax_Executed = true;
            try
            {
                oNumErr = 0;
                oGammaM_ = 1.66;
                oSigmaxMax = 0;
                oPhi = 0;
                oKappa = 0;

                numErrs = uMessageLog.Count;
                // Both strengths use strict checks with an upper bound of 686.
                OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out oPost_ , uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("Rm", iRm, 0, 686, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // Kappa runs before fm. If the Kappa chain fails, because of the type, Phi or the
            // Lambda bound, fm is never evaluated and oRmn_ stays 0.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Kappa(iMode, iType, iLambda, out oKappa, out oPhi, out oPost_ , uMessageLog) 
            && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out oRmn_, out oPost_ , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // The smaller of Rmn and Kappa governs. Example: Rmn=0.9, Kappa=0.478 and
                    // Ry=235 give 0.478·235/1.66 ≈ 67.67.
                    oSigmaxMax=System.Math.Min(oRmn_,oKappa)*iRy/oGammaM_;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];SigmaxMax", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oSigmaxMax", "oKappa", "oPhi", "oNumErr" }, new object[] { oSigmaxMax, oKappa, oPhi, oNumErr });
            return ret;
        }

        /// <summary>
        /// Converts the allowed stress into an allowed force by multiplying SigmaxMax by Aeff and
        /// dividing by 10. Only Aeff is checked here. Every other input is validated inside the
        /// SigmaxMax chain.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Fmax(int iMode, int iType, double iLambda, double iRy, double iRm, double iAeff, out double oFmax, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iLambda", "iRy", "iRm", "iAeff", "uMessageLog" }, new object[] { iMode, iType, iLambda, iRy, iRm, iAeff, uMessageLog });

            //Output declaration
            oFmax = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            // SigmaxMax has three outputs. Only oSigmaxMax_ is used here. Kappa and Phi are
            // received and dropped.
            double oSigmaxMax_ = 0;
            double oKappa_ = 0;
            double oPhi_ = 0;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Fmax_Executed = true;
            try
            {
                oNumErr = 0;
                oSigmaxMax_ = 0;

                numErrs = uMessageLog.Count;
                OBBEBEX_Check_Parameter_StrictWithin("Aeff", iAeff, 0, 1e99, out oPost_ , uMessageLog);
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // As in the other rules, the sub-rule's error count goes to oPost_, so a failure deep
            // in the chain shows up in the return value but not in oNumErr.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_SigmaxMax(iMode, iType, iLambda, iRy, iRm, out oSigmaxMax_, out oKappa_, out oPhi_, out oPost_ , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: SigmaxMax=67.67 and Aeff=30 give 67.67·30/10 ≈ 203.0.
                    oFmax=oSigmaxMax_*iAeff/10;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.2];Fmax", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oFmax", "oNumErr" }, new object[] { oFmax, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes the amplification factor oCki = 1/(1 − SigmaX/SigmaKi). SigmaKi comes from the
        /// Lambda rule, evaluated with ks fixed at 1. The resulting slenderness is not used.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Cki(int iMode, double iSigmaX, int iType, double iRy, double iRm, double iIs, double iE, double ils, double iAeff, out double oCki, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iSigmaX", "iType", "iRy", "iRm", "iIs", "iE", "ils", "iAeff", "uMessageLog" }, new object[] { iMode, iSigmaX, iType, iRy, iRm, iIs, iE, ils, iAeff, uMessageLog });

            //Output declaration
            oCki = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            double oLambda_ = 0;
            double oSigmaKi_ = 0;
            double ikappa = 0 ;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Cki_Executed = true;
            try
            {
                oNumErr = 0;
                oLambda_ = 0;
                oSigmaKi_ = 0;
                // ikappa is the ks argument passed to the Lambda rule below, so SigmaKi is always
                // computed here as if ks were 1, whatever ks the caller has.
                ikappa=1.0;

                numErrs = uMessageLog.Count;
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // The NotEqual check compares SigmaX with the SigmaKi just produced, so it has to
            // follow the Lambda call. Its result is written into oNumErr, replacing the local
            // count.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda(iMode, iType, iRy, iIs, iE, ikappa, ils, iAeff, out oLambda_, out oSigmaKi_, out oPost_ , uMessageLog) 
            && OBBEBEX_Check_Parameter_NotEqual("Sigmax", iSigmaX, oSigmaKi_, out oNumErr , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // 1 − SigmaX/SigmaKi is 0 when SigmaX equals SigmaKi, which the NotEqual check
                    // is there to exclude. Example: SigmaX=50 and SigmaKi=200 give 0.75, so Cki ≈
                    // 1.333. When SigmaX is greater than SigmaKi the factor turns negative.
                    oCki=1-iSigmaX/(oSigmaKi_);
                    oCki=(1/oCki);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.3];Cki", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oCki", "oNumErr" }, new object[] { oCki, oNumErr });
            return ret;
        }

        /// <summary>
        /// Computes the allowed bending moment oMbmax from the stress limit, the acting stress and
        /// the amplification factor, all taken from four sub-rules. It also returns Cki. Only a ks
        /// equal to 1 gives a non-zero moment.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Mbmax(int iMode, int iType, double iLambda, double iRy, double iRm, double iW, double iIs, double iE, double ils, double iF, double iAeff, double iks, out double oMbmax, out double oCki, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool ret = false;
            bool exLog = (((rts != null)) && (rts.ExhaustiveEvaluation));
            bool runtimeLog = ((rts != null)) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Domain);
            if (runtimeLog)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iType", "iLambda", "iRy", "iRm", "iW", "iIs", "iE", "ils", "iF", "iAeff", "iks", "uMessageLog" }, new object[] { iMode, iType, iLambda, iRy, iRm, iW, iIs, iE, ils, iF, iAeff, iks, uMessageLog });

            //Output declaration
            oMbmax = 0;
            oCki = 0;
            oNumErr = (Int32)0;
            //Predicate check
            int numErrs = 0, oPost_;
            // Intermediate values that move down the chain: Rmn feeds SigmaLim, and Sigmax feeds
            // Cki. oGammaM_ is the divisor applied to SigmaLim.
            double oSigmaLim_ = 0;
            double oSigmax_ = 0;
            double oRmn_ = 0;
            double oGammaM_ = 0;
            //Self Predicate check
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Mbmax_Executed = true;
            try
            {
                oNumErr = 0;
                oRmn_ = 0;
                oSigmaLim_ = 0;
                oSigmax_ = 0;
                oMbmax = 0;
                oCki = 0;
                oGammaM_ = 1.66;

                numErrs = uMessageLog.Count;
                oNumErr = uMessageLog.Count - numErrs;
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }
            // The order is required. SigmaLim takes the oRmn_ produced by fm, and Cki takes the
            // oSigmax_ produced by Sigmax. Cki writes its error count into numErrs, not oNumErr,
            // so only the return value reports a Cki failure.
            ret = oNumErr <= 0 
            && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out oRmn_, out oPost_ , uMessageLog)  
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(iMode,  iRy, oRmn_, out oSigmaLim_, out oPost_ , uMessageLog) 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax(iMode,  iF, iAeff, iType, iLambda, iRy, iRm, out oSigmax_, out oPost_ , uMessageLog) 
            && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Cki(iMode,  oSigmax_, iType, iRy, iRm, iIs, iE, ils, iAeff, out oCki, out numErrs , uMessageLog) ;
            if (ret)
            {
                if (runtimeLog)
                {
                    _TrueLog();
                }
                try
                {
                    // The 1e-20 tolerance makes this, in effect, an exact test for ks = 1. Any
                    // other ks returns a moment of 0 while still returning true.
                    if (System.Math.Abs(iks-1)<1e-20)
                    {
                        // Example: SigmaLim=166, Sigmax=50, W=2000 and Cki=1.333 give (100 −
                        // 50)·2000/(1000·1.333) ≈ 75. A Cki of zero or below yields 0.
                        oMbmax=(oCki>0) ? (oSigmaLim_/(oGammaM_)-oSigmax_)*iW/(1000*oCki) : 0;
                        // The clamp turns a negative moment into 0. That happens when the acting
                        // stress Sigmax exceeds SigmaLim/1.66.
                        oMbmax=System.Math.Max(oMbmax,0);
                    }
                    else
                        oMbmax=0;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3.3];Mbmax", null); ;
                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else
            if (!ret)
            {
                if (runtimeLog)
                {
                    _FalseLog();
                }
                ret = (false);
            }
            if (runtimeLog)
                rts.ExitPredicate(new string[] { "oMbmax", "oCki", "oNumErr" }, new object[] { oMbmax, oCki, oNumErr });
            return ret;
        }
    }
}
