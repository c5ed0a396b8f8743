/*
 * Evaluates a set of rule predicates in the AllRuleBases partial class. They turn draught, depth,
 * length, density, gravity and safety-factor inputs into design pressures, a force and the
 * coefficients behind them. Each predicate returns true when its condition held and the
 * calculation was entered, and false when range checks or a prerequisite predicate failed. Every
 * predicate follows one sequence: optional tracing through rts, reset of all out values, parameter
 * checks that write to the shared uMessageLog, a condition, a guarded calculation, and trace exit.
 * Errors are counted as the growth of uMessageLog.Count, so each call depends on one live log
 * shared with the helpers. Composite predicates chain helpers with short-circuit &&, so a helper
 * runs only after every earlier one returned true, and each helper overwrites the shared oNumErr
 * in turn.
 */
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes hN as 0.8 + 0.01 * L capped at 2.3, after L passes the strict check with bounds
        /// 0 and 1e+99.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_hN(int iMode, double iL, out double ohN, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            // Tracing is on only when a runtime service object exists and its service level equals
            // the value 2. The EnterPredicate call below is matched by the ExitPredicate call just
            // before return, under the same flag.
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iL", "uMessageLog"}, new object[]{iMode, iL, uMessageLog});
            }

            // C# requires out parameters to be assigned on every path. These zeros are also what a
            // caller sees whenever the predicate returns false.
            ohN = 0.0;
            oNumErr = 0;
            
            

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Double iL
            // Parameter: System.Double& ohN
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        // Flag field recording that this predicate was entered. It is set before any check, so it
        // is true even when the call later returns false.
        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_HN_Executed = true;


            try
            {
                oNumErr = 0;
                ohN = 0.0;
                // The error count is the number of log entries added between this read and the one
                // after the check. numErrParameter is filled but does not decide the result, and
                // any message added in between counts as an error.
                iCount = uMessageLog.Count;
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 1e+99, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                // An exception during the checks is logged and swallowed. oNumErr keeps the 0 set
                // above if the throw came before the count was taken, so the calculation can still
                // run.
                _PreActionExceptionLog(x_);
            }

            // Only a zero error count lets the calculation run. Otherwise the else branch returns
            // false with ohN still 0.
            CheckCondition = ((oNumErr <=0));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Example: L = 100 gives 0.8 + 1.0 = 1.8. L = 200 gives 2.8, which the next line
                // lowers to 2.3. The cap applies from L = 150 upward.
                ohN = 0.8 + 0.01 * iL;
                ohN = System.Math.Min(ohN, 2.3);
                
                
                // With iMode 1 a rule reference is appended as information. This happens after the
                // error count was taken, so it never counts as an error of this call.
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1] Tab.2;hN");
            }
            catch (System.Exception x_)
            {
                // A failure in the calculation is logged while rc stays true, so a true result
                // alone does not prove the output was fully computed.
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"ohN", "oNumErr"}, new object[]{ohN, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes the dynamic sea pressure PSdyn. It first gathers P0, KF, Cp, c0, three
        /// multipliers and a lower bound PSmin from helper predicates. It then uses one formula for
        /// points below the draught T and another for points at or above it.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSdyn(int iMode, double iL, double iXdL, double iT, double iCB, double iV0, string iRSA, int iN, double iz, int iCPType, int iElementType, int iSurfType, double iAlpha, double iLength, double ibprime, double iBprime, out double oPSdyn, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iT", "iCB", "iV0", "iRSA", "iN", "iz", "iCPType", "iElementType", "iSurfType", "iAlpha", "iLength", "ibprime", "iBprime", "uMessageLog"}, new object[]{iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, uMessageLog});
            }

            oPSdyn = 0.0;
            oNumErr = 0;
            
            

            // These locals receive helper outputs. A helper skipped because an earlier one
            // returned false leaves its values at 0. oFc, oZn4 and ofQ are filled by helpers but
            // do not enter the formula below.
            double oKF = default(double);
            double oZn4 = default(double);
            double oFc = default(double);
            double oP0 = default(double);
            double ofQ = default(double);
            double oCp = default(double);
            double oc0 = default(double);
            double operatingpress1 = default(double);
            double operatingpress2 = default(double);
            double operatingpress3 = default(double);
            double oPSmin = default(double);

        // Parameter: System.Int32 iMode
        // Parameter: System.Double iL
        // Parameter: System.Double iXdL
        // Parameter: System.Double iT
        // Parameter: System.Double iCB
        // Parameter: System.Double iV0
        // Parameter: System.String iRSA
        // Parameter: System.Int32 iN
        // Parameter: System.Double iz
        // Parameter: System.Int32 iCPType
        // Parameter: System.Int32 iElementType
        // Parameter: System.Int32 iSurfType
        // Parameter: System.Double iAlpha
        // Parameter: System.Double iLength
        // Parameter: System.Double ibprime
        // Parameter: System.Double iBprime
        // Parameter: System.Double& oPSdyn
        // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSdyn_Executed = true;


            try
            {
                oNumErr = 0;
                oPSdyn = 0.0;
                iCount = uMessageLog.Count;
                // This predicate runs no checks of its own, so oNumErr is 0 here unless an
                // exception intervened. Validation of the inputs is left to the helpers in the
                // condition.
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // Short-circuit order matters here. P0 is fetched first and PSmin last, and each
            // helper overwrites oNumErr, so on success it holds the last helper's count and on
            // failure the count the failing helper assigned. Cp receives iLength, not iL, as its
            // length input.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_P0(iMode, iL, iCB, iV0, iRSA, iN, out oP0, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAV_Pt3_Ch4_Sec4_1_1_KFcZn4(iMode, iL, iXdL, iCB, iT, iV0, iz, iRSA, iElementType, iAlpha, out oKF, out oFc, out oZn4, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_Cp(iMode, iCPType, iLength, out oCp, out oNumErr, uMessageLog)
    && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out oc0, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_n1_n2_n3(iMode, iL, iXdL, iT, iz, iSurfType, iRSA, ibprime, iBprime, out operatingpress1, out operatingpress2, out operatingpress3, out ofQ, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSmin(iMode, iSurfType, out oPSmin, out oNumErr, uMessageLog)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Below the draught the factor 1 + (z/T)^0.75 rises from 1 at z = 0 to nearly 2 as
                // z approaches T. Only the other branch applies the three multipliers and the
                // PSmin floor.
                if (iz < iT)
                {
                    oPSdyn = oP0 * oKF * oCp * (1.0 + System.Math.Pow(iz / iT, 0.75));
                }
                else
                {
                    // Example: z - T equal to c0 makes this divisor 2, so the factor on the next
                    // line is 0.25 + 1.75 / 2 = 1.125. At z = T the divisor is 1 and the factor is
                    // 2.0, the value the lower branch approaches at the waterline.
                    oPSdyn = 1.0 + (iz - iT) / oc0;
                    oPSdyn = oP0 * oKF * oCp * (0.25 + 1.75 / oPSdyn) * operatingpress1 * operatingpress2 * operatingpress3;
                    // PSmin is a floor only for points at or above the draught. The below-draught
                    // result is not bounded by it.
                    oPSdyn = System.Math.Max(oPSdyn, oPSmin);
                }
                
                // Informational entry only when iMode is 1. It does not affect rc or oNumErr.
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1];PSdyn");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPSdyn", "oNumErr"}, new object[]{oPSdyn, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes the static sea pressure: 10 for each unit of depth below the draught T, and
        /// zero at or above it.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSstat(int iMode, double iT, double iz, out double oPSstat, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iT", "iz", "uMessageLog"}, new object[]{iMode, iT, iz, uMessageLog});
            }

            oPSstat = 0.0;
            oNumErr = 0;
            
            

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Double iT
            // Parameter: System.Double iz
            // Parameter: System.Double& oPSstat
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSstat_Executed = true;


            try
            {
                oNumErr = 0;
                oPSstat = 0.0;
                iCount = uMessageLog.Count;
                // Both T and z are checked before the formula. z may go down to -0.1, slightly
                // above the baseline, and the log growth counts messages from both checks
                // together.
                OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0.0, 1e+99, out numErrParameter, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, -0.1000, 1e+99, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // Any message from either check blocks the calculation and leaves oPSstat at 0 with rc
            // false.
            CheckCondition = ((oNumErr <=0));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Example: T = 8 and z = 2 give 10 * 6 = 60. z = 8 or z = 9 falls to the else
                // branch and gives 0, so the result is never negative.
                if (iz < iT)
                {
                    oPSstat = 10.0 * (iT - iz);
                }
                else
                {
                    
                    oPSstat = 0;
                }
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1];PSstat");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPSstat", "oNumErr"}, new object[]{oPSstat, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes PBKdyn from the length L and the sea water density, and returns the same value
        /// as PBK.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_3_PBK(int iMode, double iL, double iXdL, out double oPBK, out double oPBKdyn, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "uMessageLog"}, new object[]{iMode, iL, iXdL, uMessageLog});
            }

            oPBK = 0.0;
            oPBKdyn = 0.0;
            oNumErr = 0;
            
            

            double orho = default(double);

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Double iL
            // Parameter: System.Double iXdL
            // Parameter: System.Double& oPBK
            // Parameter: System.Double& oPBKdyn
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_3_PBK_Executed = true;


            try
            {
                oNumErr = 0;
                oPBK = 0.0;
                oPBKdyn = 0.0;
                iCount = uMessageLog.Count;
                // L must lie between 50 and 200 and XdL between 0.4 and 0.6. XdL is only checked
                // and takes no part in the formula below.
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 50.0, 200.0, out numErrParameter, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0.4, 0.6, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // The density helper runs only after the checks passed. If it returns false, the
            // predicate returns false with both pressures at 0.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_Rho_SeaWater(out orho)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Example: L = 100 gives (100 + 240)^1.1 ≈ 609, so PBKdyn ≈ 158 * rho. A larger L
                // lowers the pressure, because the exponent on the denominator is above 1.
                oPBKdyn = 96200.0 * orho / System.Math.Pow(iL + 240.0, 1.1);
                
                
                // PBK and PBKdyn hold the same value whenever this line runs. Callers reading
                // either output get identical numbers.
                oPBK = oPBKdyn;
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [3.3];PBK");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPBK", "oPBKdyn", "oNumErr"}, new object[]{oPBK, oPBKdyn, oNumErr});
            return rc;
        }
        /// <summary>
        /// Combines static and dynamic sea pressure into the design value PS = GammaS * PSstat +
        /// GammaW * PSdyn. It calls the PSstat and PSdyn predicates, then the partial safety factor
        /// predicate for the _ULSa_Corrosion case with iN. Every intermediate is passed back
        /// through out parameters.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PS(int iMode, double iL, double iXdL, double iT, double iCB, double iV0, string iRSA, int iN, double iz, int iCPType, int iElementType, int iSurfType, double iAlpha, double iLength, double ibprime, double iBprime, out double oPS, out double oPSstat, out double oPSdyn, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iL", "iXdL", "iT", "iCB", "iV0", "iRSA", "iN", "iz", "iCPType", "iElementType", "iSurfType", "iAlpha", "iLength", "ibprime", "iBprime", "uMessageLog"}, new object[]{iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, uMessageLog});
            }

            oPS = 0.0;
            oPSstat = 0.0;
            oPSdyn = 0.0;
            ofQ = 0.0;
            oGammaS = 0.0;
            oGammaW = 0.0;
            oGammaM = 0.0;
            oNumErr = 0;
            
            

        // Parameter: System.Int32 iMode
        // Parameter: System.Double iL
        // Parameter: System.Double iXdL
        // Parameter: System.Double iT
        // Parameter: System.Double iCB
        // Parameter: System.Double iV0
        // Parameter: System.String iRSA
        // Parameter: System.Int32 iN
        // Parameter: System.Double iz
        // Parameter: System.Int32 iCPType
        // Parameter: System.Int32 iElementType
        // Parameter: System.Int32 iSurfType
        // Parameter: System.Double iAlpha
        // Parameter: System.Double iLength
        // Parameter: System.Double ibprime
        // Parameter: System.Double iBprime
        // Parameter: System.Double& oPS
        // Parameter: System.Double& oPSstat
        // Parameter: System.Double& oPSdyn
        // Parameter: System.Double& ofQ
        // Parameter: System.Double& oGammaS
        // Parameter: System.Double& oGammaW
        // Parameter: System.Double& oGammaM
        // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PS_Executed = true;


            try
            {
                oNumErr = 0;
                oPS = 0.0;
                oPSstat = 0.0;
                oPSdyn = 0.0;
                ofQ = 0.0;
                oGammaS = 0.0;
                oGammaW = 0.0;
                oGammaM = 0.0;
                iCount = uMessageLog.Count;
                // As in PSdyn, no checks of its own run here, so oNumErr is 0 unless an exception
                // occurred.
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // PSstat runs first, so its checks on T and z reject an invalid draught or depth
            // before the longer PSdyn chain runs. The gamma factors are requested last. ofQ and
            // the three gammas come straight from that final call.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSstat(iMode, iT, iz, out oPSstat, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSdyn(iMode, iL, iXdL, iT, iCB, iV0, iRSA, iN, iz, iCPType, iElementType, iSurfType, iAlpha, iLength, ibprime, iBprime, out oPSdyn, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors._ULSa_Corrosion, iN, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Example with illustrative factors GammaS = 1.0 and GammaW = 1.2: PSstat = 60 and
                // PSdyn = 50 give 60 + 60 = 120. GammaM and fQ are returned but do not enter PS.
                oPS = oGammaS * oPSstat + oGammaW * oPSdyn;
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1];PS");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPS", "oPSstat", "oPSdyn", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[]{oPS, oPSstat, oPSdyn, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes the coefficient cP from a length value and a type selector. It starts from a
        /// linear base value, then replaces it or gives it a floor depending on the type.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_Cp(int iMode, int iCPType, double iL, out double ocP, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iCPType", "iL", "uMessageLog"}, new object[]{iMode, iCPType, iL, uMessageLog});
            }

            ocP = 0.0;
            oNumErr = 0;
            
            

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Int32 iCPType
            // Parameter: System.Double iL
            // Parameter: System.Double& ocP
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_Cp_Executed = true;


            try
            {
                oNumErr = 0;
                iCount = uMessageLog.Count;
                // Only the type is checked, against bounds 0 and 2. The length iL is used without
                // a check.
                OBBEBEX_Check_Parameter_NotStrictWithin("Type", iCPType, 0.0, 2.0, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            CheckCondition = ((oNumErr <=0));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // The base value 1.1 - 0.2 * L never exceeds 1.0, so any L up to 0.5 gives 1.0. A
                // type other than 0, 1 or 2 keeps this base value unchanged.
                ocP = System.Math.Min(1.0, 1.1 - 0.2 * iL);
                // Example: L = 1.5 gives min(1, 0.8) = 0.8, which types 1 and 2 keep. L = 3 gives
                // 0.5, raised to 0.75 for type 1 and 0.6 for type 2. Type 0 gives 1.0 regardless
                // of L.
                if (iCPType == 0)
                {
                    ocP = 1.0;
                }
                if (iCPType == 1)
                {
                    ocP = System.Math.Max(ocP, 3.0 / 4);
                }
                if (iCPType == 2)
                {
                    ocP = System.Math.Max(ocP, 3.0 / 5);
                }
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [1.1];Cp");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"ocP", "oNumErr"}, new object[]{ocP, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes a water pressure PWT from the head Tdam - z, using sea water density, gravity
        /// and partial safety factors. The factors come from the _LTA case, and the result is never
        /// negative.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_1_PWT(int iMode, double iTdam, double iz, out double oPWT, out double oPWTstat, out double oPWTdyn, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iTdam", "iz", "uMessageLog"}, new object[]{iMode, iTdam, iz, uMessageLog});
            }

            oPWT = 0.0;
            oPWTstat = 0.0;
            oPWTdyn = 0.0;
            ofQ = 0.0;
            oGammaS = 0.0;
            oGammaW = 0.0;
            oGammaM = 0.0;
            oNumErr = 0;
            
            

            double owaterdensity = default(double);
            double ogravitationalamplitude = default(double);

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Double iTdam
            // Parameter: System.Double iz
            // Parameter: System.Double& oPWT
            // Parameter: System.Double& oPWTstat
            // Parameter: System.Double& oPWTdyn
            // Parameter: System.Double& ofQ
            // Parameter: System.Double& oGammaS
            // Parameter: System.Double& oGammaW
            // Parameter: System.Double& oGammaM
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_1_PWT_Executed = true;


            try
            {
                oNumErr = 0;
                oPWT = 0.0;
                oPWTdyn = 0.0;
                ofQ = 0.0;
                oGammaS = 0.0;
                oGammaW = 0.0;
                oGammaM = 0.0;
                iCount = uMessageLog.Count;
                // Tdam must be at least 0 and z at least -0.1. Both checks add to the same
                // log-growth count.
                OBBEBEX_Check_Parameter_NotStrictWithin("Tdam", iTdam, 0.0, 1e+99, out numErrParameter, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, -0.1000, 1e+99, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // The gamma predicate receives the _LTA case and a fixed 25 instead of a caller input.
            // Density and gravity come from parameterless helpers, and gravity is fetched last.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_Rho_SeaWater(out owaterdensity)
    && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors._LTA, 25, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog)
    && OBBEBEX_Gravity(out ogravitationalamplitude)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // The static part grows with the head Tdam - z and turns negative when z lies
                // above Tdam. The dynamic part is rho * g, the pressure of one unit of head.
                oPWTstat = owaterdensity * ogravitationalamplitude * (iTdam - iz);
                oPWTdyn = owaterdensity * ogravitationalamplitude;
                // Example with illustrative GammaS = GammaW = 1: a head of 3 gives rho * g * (3 +
                // 1) = 4 * rho * g. A head of -2 gives rho * g * (-1), which Max clamps to 0.
                oPWT = System.Math.Max(0.0, oGammaS * oPWTstat + oGammaW * oPWTdyn);
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.5 [1.1];PWT");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPWT", "oPWTstat", "oPWTdyn", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[]{oPWT, oPWTstat, oPWTdyn, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes PNT as a fixed static pressure of 2.0 scaled by the GammaS factor of the _ACC
        /// case, requested with a fixed 25.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_2_PNT(int iMode, out double oPNT, out double oPNTstat, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "uMessageLog"}, new object[]{iMode, uMessageLog});
            }

            oPNT = 0.0;
            oPNTstat = 0.0;
            ofQ = 0.0;
            oGammaS = 0.0;
            oGammaW = 0.0;
            oGammaM = 0.0;
            oNumErr = 0;
            
            

        // Parameter: System.Int32 iMode
        // Parameter: System.Double& oPNT
        // Parameter: System.Double& oPNTstat
        // Parameter: System.Double& ofQ
        // Parameter: System.Double& oGammaS
        // Parameter: System.Double& oGammaW
        // Parameter: System.Double& oGammaM
        // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_2_PNT_Executed = true;


            try
            {
                oNumErr = 0;
                oPNT = 0.0;
                oPNTstat = 0.0;
                iCount = uMessageLog.Count;
                // No checks run here, so only the gamma predicate can make the condition false.
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            CheckCondition = ((oNumErr <=0
    && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors._ACC, 25, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Only GammaS enters the result, so PNT is 2 * GammaS; for example GammaS = 1.0
                // gives 2.0. GammaW, GammaM and fQ are returned to the caller unchanged.
                oPNTstat = 2.0;
                oPNT = oGammaS * oPNTstat;
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.5 [1.2];PNT");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPNT", "oPNTstat", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[]{oPNT, oPNTstat, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes the design pressure PD from a given static pressure PDstat. It adds a dynamic
        /// part PDstat * Az, where Az comes from the acceleration predicate, and weights both parts
        /// with the _ULSa_FillingPressure safety factors.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PD(int iMode, GALDALOR.Nauticus.Hull.Model.Ship shipHM, double iL, double iXdL, double iCB, double iV0, string iRSA, double iz, int iFQType, double iDelta, int iN, double iPDstat, out double oPD, out double oPDdyn, out double oAz, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "shipHM", "iL", "iXdL", "iCB", "iV0", "iRSA", "iz", "iFQType", "iDelta", "iN", "iPDstat", "uMessageLog"}, new object[]{iMode, shipHM, iL, iXdL, iCB, iV0, iRSA, iz, iFQType, iDelta, iN, iPDstat, uMessageLog});
            }

            oPD = 0.0;
            oPDdyn = 0.0;
            oAz = 0.0;
            ofQ = 0.0;
            oGammaS = 0.0;
            oGammaW = 0.0;
            oGammaM = 0.0;
            oNumErr = 0;
            
            

            double oax = default(double);
            double oay = default(double);
            double oVk = default(double);

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: GALDALOR.Nauticus.Hull.Model.Ship shipHM
            // Parameter: System.Double iL
            // Parameter: System.Double iXdL
            // Parameter: System.Double iCB
            // Parameter: System.Double iV0
            // Parameter: System.String iRSA
            // Parameter: System.Double iz
            // Parameter: System.Int32 iFQType
            // Parameter: System.Double iDelta
            // Parameter: System.Int32 iN
            // Parameter: System.Double iPDstat
            // Parameter: System.Double& oPD
            // Parameter: System.Double& oPDdyn
            // Parameter: System.Double& oAz
            // Parameter: System.Double& ofQ
            // Parameter: System.Double& oGammaS
            // Parameter: System.Double& oGammaW
            // Parameter: System.Double& oGammaM
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PD_Executed = true;


            try
            {
                oNumErr = 0;
                oPD = 0.0;
                oPDdyn = 0.0;
                oAz = 0.0;
                ofQ = 0.0;
                oGammaS = 0.0;
                oGammaW = 0.0;
                oGammaM = 0.0;
                iCount = uMessageLog.Count;
                // Only PDstat is checked, with a lower bound of 3.5. All other inputs are passed
                // on to the helpers unchecked here.
                OBBEBEX_Check_Parameter_NotStrictWithin("PDstat", iPDstat, 3.5, 1e+99, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // The acceleration predicate receives a constant 1.0000 between iCB and iV0. Of its
            // outputs only oAz is used and returned, while oax, oay and oVk are dropped. The gamma
            // factors use iN.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(iMode, shipHM, iXdL, iL, iCB, 1.0000, iV0, iDelta, iN, iRSA, iFQType, iz, out oax, out oay, out oAz, out oVk, out oNumErr, uMessageLog)
    && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors._ULSa_FillingPressure, iN, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // Example with illustrative GammaS = GammaW = 1: PDstat = 10 and Az = 0.5 give
                // PDdyn = 5 and PD = 10 + 5 = 15.
                oPDdyn = iPDstat * oAz;
                oPD = oGammaS * iPDstat + oGammaW * oPDdyn;
                
                if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [2.2];PD");
            }
            catch (System.Exception x_)
            {
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oPD", "oPDdyn", "oAz", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[]{oPD, oPDdyn, oAz, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
            return rc;
        }
        /// <summary>
        /// Computes the static force FEstat = G * W / n, where G comes from the gravity helper.
        /// Unlike the other predicates, it checks W and n inside the true branch instead of before
        /// the condition.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel(int iMode, double iW, double i_n, out double oFEstat, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool rc = default(bool);
            bool exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool useLogging = ((rts != null) && ((GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2)==rts.ServiceLevel);
            if (useLogging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iW", "i_n", "uMessageLog"}, new object[]{iMode, iW, i_n, uMessageLog});
            }

            oFEstat = 0.0;
            oNumErr = 0;
            
            

            double oG = default(double);

            int numErrParameter = 0;
            // Parameter: System.Int32 iMode
            // Parameter: System.Double iW
            // Parameter: System.Double i_n
            // Parameter: System.Double& oFEstat
            // Parameter: System.Int32& oNumErr
        int iCount = 0;
        bool CheckCondition;

        OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel_Executed = true;


            try
            {
                oNumErr = 0;
                oFEstat = 0.0;
                // No check runs before the condition, and oNumErr is not recomputed here. The
                // count taken now is used inside the true branch to measure the messages from both
                // later checks.
                iCount = uMessageLog.Count;
            }
            catch (System.Exception x_)
            {
                _PreActionExceptionLog(x_);
            }

            // oNumErr is still 0 at this point unless an exception occurred, so in practice the
            // gravity helper alone decides whether the branch is entered.
            CheckCondition = ((oNumErr <=0
    && OBBEBEX_Gravity(out oG)));
            if (CheckCondition)
            {
                rc = true;
                if (useLogging)
                {
                    _TrueLog();
                }
            

            try
            {
                // W uses the non-strict check from 0, and n uses the strict check from 1.0. The
                // log growth since iCount covers messages from both.
                OBBEBEX_Check_Parameter_NotStrictWithin("W", iW, 0.0, 1e+99, out numErrParameter, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("n", i_n, 1.0, 1e+99, out numErrParameter, uMessageLog);
                oNumErr = uMessageLog.Count - iCount;
                // Because the checks run inside the true branch, rc is already true here. Invalid
                // W or n therefore sets rc back to false, leaving oFEstat 0 and oNumErr above 0.
                if (oNumErr <= 0)
                {
                    // Example: W = 20 and n = 2 give 10 * G. n divides the weight evenly, and only
                    // values that passed the check on n reach this division.
                    oFEstat = oG * iW / i_n;
                    
                    if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.4 [2.3];FEstat");
                }
                else
                {
                    rc = false;
                }
            }
            catch (System.Exception x_)
            {
                // An exception in the checks or the formula is logged while rc stays true, so the
                // caller can receive true with oFEstat still 0.
                _TrueActionExceptionLog(x_);
            }
            

            }
            else if (! CheckCondition)
            {
                if (useLogging)
                {
                    _FalseLog();
                }
                rc = false;
            }
            if (useLogging) rts.ExitPredicate(new string[]{"oFEstat", "oNumErr"}, new object[]{oFEstat, oNumErr});
            return rc;
        }
    }
}
