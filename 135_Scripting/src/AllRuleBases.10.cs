/*
 * Evaluates a set of hull-structure rule formulas from Pt.3 Ch.3 Sec.2: plate span width, a
 * pressure term, forestay and backstay vertical forces, mast position, rig shear force and bending
 * moment along the length, combined load sums, and default range limits. Every method follows one
 * pattern. It snapshots uMessageLog.Count, runs the parameter checks, and counts the messages they
 * add as errors. Only when that count is zero does it compute its out values, which otherwise stay
 * 0.0 (or null). When rts is in RuleDevelopment service level, each call is wrapped in
 * EnterPredicate/ExitPredicate tracing, and BMRig calls SFRigAft and SFRigFwd to get its shear
 * forces.
 */
using System;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes oPT = 10 * max(izToT - iz, 2), so the result never falls below 20. For example,
        /// izToT = 5 and iz = 1 gives 4 and oPT = 40, while izToT = 3 and iz = 2 gives 1, raised to
        /// 2, so oPT = 20. It returns false, with oPT left at 0.0, when either range check adds a
        /// message to uMessageLog.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_10_PT(
    int iMode,
    double izToT,
    double iz,
    out double oPT,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            // Tracing runs only when rts is non-null and at RuleDevelopment level. The same flag
            // guards the Enter, True/False and Exit calls, so they are either all made or all
            // skipped.
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                // Records the input names and values for the trace. The matching ExitPredicate
                // near the end records the outputs. Because both try blocks swallow exceptions,
                // that exit call is still reached after a caught exception.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "izToT", "iz", "uMessageLog" }, new object[] { iMode, izToT, iz, uMessageLog });
            }
            // Out parameters must be assigned before any return, and these defaults are what the
            // caller sees when validation fails or the action throws.
            oPT = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            double Error = (double)0;
            // The _Executed field is set on every call, before validation, whatever the outcome.
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_10_PT_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                oPT = 0.0;
                // Snapshot of the log size, so that only messages added by the checks below are
                // counted as errors. Messages already in the shared log from earlier rules are
                // ignored.
                num = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("h1'", izToT, 0.0, 1E+99, out Info, uMessageLog);
                // The upper limit for iz is the other input, izToT, so this check also tests that
                // iz does not exceed izToT. Both checks run even if the first one reports a
                // problem.
                OBBEBEX_Check_Parameter_NotStrictWithin("z", iz, 0.0, izToT, out Info, uMessageLog);
                // The number of messages the two checks appended; any value above 0 makes the rule
                // fail.
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                // An exception here is logged and not rethrown. The result is then decided from
                // oNumErr as it stood when the exception occurred.
                _PreActionExceptionLog(Exception);
            }
            // Success means that no check messages were added. The informational message added
            // later in the action does not affect this count, because it is written after the
            // count is taken.
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    Error = izToT - iz;
                    // Clamps the difference to at least 2 before scaling. A negative or small
                    // difference, such as izToT = iz, still yields oPT = 20.
                    Error = Math.Max(Error, (double)2);
                    oPT = (double)10 * Error;
                    if (iMode == 1)
                    {
                        // Mode 1 adds a trace line naming the rule clause to the same log. Callers
                        // that count messages around this call will see it as well.
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.10];PT");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oPT", "oNumErr" }, new object[] { oPT, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Chooses a symbol name from a type code: 0 gives "splate" and any other value gives "s".
        /// It takes no message log and does no validation, so it always returns true.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_GetSName(
    int iSLType,
    out string oWhichs)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iSLType" }, new object[] { iSLType });
            }
            oWhichs = null;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_GetSName_Executed = true;
            try
            {
                #region PredPrimaryAction
                // This primary assignment makes oWhichs "s" even if the action block below throws
                // before reassigning it.
                oWhichs = "s";
                #endregion PredPrimaryAction
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            // There is no predicate to fail here, so the true branch is always taken.
            result = true;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // Only exactly 0 selects the plate name; negative and positive codes both fall
                    // to "s".
                    if (iSLType == 0)
                    {
                        oWhichs = "splate";
                    }
                    else
                    {
                        oWhichs = "s";
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oWhichs" }, new object[] { oWhichs });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2]]
        /// splate=a*min(l,3*a)
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_S_Plate(
    int iMode,
    double ispan,
    double ispacing,
    out double oS_plate,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "ispan", "ispacing", "uMessageLog" }, new object[] { iMode, ispan, ispacing, uMessageLog });
            }
            oS_plate = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_S_Plate_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                oS_plate = 0.0;
                num = uMessageLog.Count;
                // Both span and spacing are checked with the Strict variant between 0 and 1E+99,
                // whereas most other checks in this file use NotStrict. Each failing value adds to
                // oNumErr.
                OBBEBEX_Check_Parameter_StrictWithin("l", ispan, 0.0, 1E+99, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("a", ispacing, 0.0, 1E+99, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // The effective span is capped at three spacings. For example, spacing 0.5 and
                    // span 2 give min(2, 1.5) = 1.5, so splate = 0.75. Span 1 with the same
                    // spacing gives min(1, 1.5) = 1, so splate = 0.5.
                    oS_plate = ispacing * Math.Min(ispan, 3.0 * ispacing);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2.2];splate");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oS_plate", "oNumErr" }, new object[] { oS_plate, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// FzForestay = LoadForestay * cos(Angle*pi/180) * 9.81
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzForestay(
    int iMode,
    double iLoadForestay,
    double iAngle,
    out double oFzForestay,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iLoadForestay", "iAngle", "uMessageLog" }, new object[] { iMode, iLoadForestay, iAngle, uMessageLog });
            }
            oFzForestay = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzForestay_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                // The forestay load and the angle are validated independently, and the angle must
                // lie between 0 and 90, expressed in degrees.
                OBBEBEX_Check_Parameter_NotStrictWithin("LoadForestay", iLoadForestay, 0.0, iLoadForestay, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("alpha", iAngle, 0.0, 90.0, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // Degrees are converted to radians for Math.Cos, and the product is multiplied
                    // by 9.81. For example, a load of 1000 at 60 degrees gives 1000 * 0.5 * 9.81 =
                    // 4905, and the same load at 0 degrees gives 9810.
                    oFzForestay = iLoadForestay * Math.Cos(iAngle * Math.PI / 180.0) * 9.81;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];FzForestay");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oFzForestay", "oNumErr" }, new object[] { oFzForestay, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// FzBackstay = FzForestay * d1 / APMast
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzBackstay(
    int iMode,
    double iFzForestay,
    double iAPMast,
    double iD1,
    out double oFzBackstay,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iFzForestay", "iAPMast", "iD1", "uMessageLog" }, new object[] { iMode, iFzForestay, iAPMast, iD1, uMessageLog });
            }
            oFzBackstay = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzBackstay_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                // Only d1 and APMast are checked; iFzForestay goes into the product without any
                // range check.
                OBBEBEX_Check_Parameter_NotStrictWithin("d1", iD1, 0.0, 1E+99, out Info, uMessageLog);
                // The Strict check with lower bound 0 is applied to the divisor used below. If it
                // adds a message, the division is skipped and oFzBackstay stays 0.0.
                OBBEBEX_Check_Parameter_StrictWithin("APMast", iAPMast, 0.0, 1E+99, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // For example, FzForestay 4905, d1 2 and APMast 10 give 4905 * 2 / 10 = 981.
                    oFzBackstay = iFzForestay * iD1 / iAPMast;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];FzBackstay");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oFzBackstay", "oNumErr" }, new object[] { oFzBackstay, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// APMast = (L - d1 - d2)
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_APMast(
    int iMode,
    double iL,
    double iD1,
    double iD2,
    out double oAPMast,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iD1", "iD2", "uMessageLog" }, new object[] { iMode, iL, iD1, iD2, uMessageLog });
            }
            oAPMast = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_APMast_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                // L is checked twice: strictly between d1 + d2 and 300, and then against the 24 to
                // 300 band. Each of d1 and d2 is bounded by L minus the other. The limits
                // therefore depend on the other inputs, and one inconsistent value can add more
                // than one message.
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, iD1 + iD2, 300.0, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24.0, 300.0, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("d1", iD1, 0.0, iL - iD2, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("d2", iD2, 0.0, iL - iD1, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // For example, L = 30, d1 = 3 and d2 = 5 give APMast = 22.
                    oAPMast = iL - iD1 - iD2;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];APMast");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oAPMast", "oNumErr" }, new object[] { oAPMast, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// M = -x * SFRigAft IF 0 <= x < Apmast
        /// M = MAX(-(Apmast * SFRigAft), (L - APmast - FPtoForestay) * SFRigFwd) - (x - APmast) * SFRigFwd IF Apmast < x < (L - FPtoForestay)
        /// M = 0 IF (L - FPtoForestay) < x <= L
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_BMRig(
    int iMode,
    double iXPos,
    double iAPMast,
    double iFPtoForestay,
    double iFzBackstay,
    double iFzForestay,
    double iL,
    out double oSFRigAft,
    out double oSFRigFwd,
    out double oBMRig,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            // Computes the rig bending moment at position XPos along L, piecewise by zone. It also
            // returns the aft and forward shear forces at XPos, which come from SFRigAft and
            // SFRigFwd.
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXPos", "iAPMast", "iFPtoForestay", "iFzBackstay", "iFzForestay", "iL", "uMessageLog" }, new object[] { iMode, iXPos, iAPMast, iFPtoForestay, iFzBackstay, iFzForestay, iL, uMessageLog });
            }
            oSFRigAft = 0.0;
            oSFRigFwd = 0.0;
            oBMRig = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            // These hold the shear forces that the middle zone needs: the aft force evaluated at
            // the mast itself and the forward force at XPos.
            double oM_1 = 0;
            double oM_2 = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_BMRig_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                // Only APMast and XPos are checked here; L, FPtoForestay and the forces are
                // checked by the nested shear-force calls below.
                OBBEBEX_Check_Parameter_NotStrictWithin("APMast", iAPMast, 0.0, iL, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("XPos", iXPos, 0.0, iL, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            // The && short-circuits. If this method's own checks fail, neither nested method runs
            // and both shear outputs stay 0.0. If SFRigAft fails, SFRigFwd is not called. Both
            // nested calls use mode 1, so on success each appends its own information message. num
            // is reused to receive their error counts, which are not read afterwards.
            result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigAft(
    1, 
    iL, 
    iXPos, 
    iAPMast, 
    iFzBackstay, 
    out oSFRigAft, 
    out num, 
    uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigFwd(
    1, 
    iL, 
    iXPos, 
    iAPMast, 
    iFPtoForestay, 
    iFzForestay, 
    out oSFRigFwd, 
    out num, 
    uMessageLog);
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // Aft zone, with a 0.0001 tolerance, so an XPos within 0.0001 of the mast is
                    // handled by the middle zone.
                    if (iXPos < iAPMast - 0.0001)
                    {
                        // In this zone SFRigAft returned -FzBackstay, so the moment is XPos *
                        // FzBackstay. For example, XPos 4 and FzBackstay 981 give 3924. A negative
                        // result is raised to 0.
                        oBMRig = -iXPos * oSFRigAft;
                        oBMRig = Math.Max(0, oBMRig);
                    }
                    else if (iXPos < iL - iFPtoForestay - 0.0001)
                    {
                        // The aft shear is re-evaluated with XPos set to APMast, so that oM_1 is
                        // the value at the mast, -FzBackstay. The return value is not checked.
                        OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigAft(
    1, 
    iL, 
    iAPMast, 
    iAPMast, 
    iFzBackstay, 
    out oM_1, 
    out num, 
    uMessageLog);
                        // The forward shear at XPos. For any XPos in this zone, SFRigFwd's own
                        // window applies, so oM_2 is FzForestay.
                        OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigFwd(
    1, 
    iL, 
    iXPos, 
    iAPMast, 
    iFPtoForestay, 
    iFzForestay, 
    out oM_2, 
    out num, 
    uMessageLog);
                        // The peak moment at the mast is the larger of APMast * FzBackstay and (L
                        // - APMast - FPtoForestay) * FzForestay. For example, with L 30, APMast
                        // 10, FPtoForestay 2, FzBackstay 981 and FzForestay 4905, it is max(9810,
                        // 88290) = 88290.
                        oBMRig = Math.Max(-(iAPMast * oM_1), (iL - iAPMast - iFPtoForestay) * oM_2);
                        // The moment decreases linearly with distance forward of the mast.
                        // Continuing the example with XPos 15: 88290 - 5 * 4905 = 63765. At XPos
                        // 28, that is L - FPtoForestay, it reaches 0.
                        oBMRig = Math.Max(0, oBMRig) - (iXPos - iAPMast) * oM_2;
                        // Both stages are clamped at 0. The summary formula does not show these
                        // clamps, so the moment here is never negative.
                        oBMRig = Math.Max(0, oBMRig);
                    }
                    else
                    {
                        // From L - FPtoForestay - 0.0001 forward, the rig moment is 0.
                        oBMRig = 0;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];BMRig");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oSFRigAft", "oSFRigFwd", "oBMRig", "oNumErr" }, new object[] { oSFRigAft, oSFRigFwd, oBMRig, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// SFRig = -FzBackstay IF x <= Apmast
        /// SFRig = 0 IF x >= Apmast
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigAft(
    int iMode,
    double iL,
    double iXPos,
    double iApmast,
    double iFzBackstay,
    out double oSFRigAft,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iXPos", "iApmast", "iFzBackstay", "uMessageLog" }, new object[] { iMode, iL, iXPos, iApmast, iFzBackstay, uMessageLog });
            }
            oSFRigAft = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigAft_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                // Apmast and XPos must lie within 0 to L, and L is checked against both the strict
                // 0 to 300 range and the 24 to 300 band. Failing any check leaves oSFRigAft at
                // 0.0.
                OBBEBEX_Check_Parameter_NotStrictWithin("Apmast", iApmast, 0.0, iL, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("XPos", iXPos, 0.0, iL, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 300.0, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24.0, 300.0, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // The 0.0001 tolerance counts positions just past the mast as aft. For
                    // example, with Apmast 10, x = 10.00005 gives -FzBackstay, while x = 10.001
                    // gives 0.
                    if (iXPos <= iApmast + 0.0001)
                    {
                        oSFRigAft = -iFzBackstay;
                    }
                    else
                    {
                        oSFRigAft = 0;
                    }
                    if (iMode == 1)
                    {
                        // SFRigFwd writes this same clause label, so the log does not show which
                        // of the two produced an entry.
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];SFRig");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oSFRigAft", "oNumErr" }, new object[] { oSFRigAft, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1]]
        /// SFRig = 0 IF x < APmast
        /// SFRig = FzForestay IF APmast <= x < L - FPtoForestay
        /// SFRig = 0 IF L - FPtoForestay <= x <= L
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigFwd(
    int iMode,
    double iL,
    double iXPos,
    double iApmast,
    double iFPtoForestay,
    double iFzForestay,
    out double oSFRigFwd,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iXPos", "iApmast", "iFPtoForestay", "iFzForestay", "uMessageLog" }, new object[] { iMode, iL, iXPos, iApmast, iFPtoForestay, iFzForestay, uMessageLog });
            }
            oSFRigFwd = 0.0;
            oNumErr = 0;
            int num = 0;
            int Info = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigFwd_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("Apmast", iApmast, 0.0, iL, out Info, uMessageLog);
                // FPtoForestay is only checked to be within 0 to L. Nothing here checks that L -
                // FPtoForestay lies forward of Apmast, and if it does not, the window below is
                // empty and the result is 0.
                OBBEBEX_Check_Parameter_NotStrictWithin("FPtoForestay", iFPtoForestay, 0.0, iL, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("XPos", iXPos, 0.0, iL, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 300.0, out Info, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24.0, 300.0, out Info, uMessageLog);
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // The lower edge has the 0.0001 tolerance but the upper edge is exact. For
                    // example, with L 30 and FPtoForestay 2, x = 27.9999 gives FzForestay and x =
                    // 28 gives 0. BMRig's zone limit instead ends 0.0001 earlier.
                    if (iXPos >= iApmast - 0.0001 && iXPos < iL - iFPtoForestay)
                    {
                        oSFRigFwd = iFzForestay;
                    }
                    else
                    {
                        oSFRigFwd = 0;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.1];SFRig");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oSFRigFwd", "oNumErr" }, new object[] { oSFRigFwd, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.2]]
        /// SFComb = SFRig + SFSlam
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_SFComb(
    int iMode,
    double iSFRig,
    double iSFSlam,
    out double oSFComb,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iSFRig", "iSFSlam", "uMessageLog" }, new object[] { iMode, iSFRig, iSFSlam, uMessageLog });
            }
            oSFComb = 0.0;
            oNumErr = 0;
            int num = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_SFcomb_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                // There are no checks between the snapshot and the difference, so oNumErr is 0
                // whenever the log can be read.
                num = uMessageLog.Count;
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // A plain sum with no range check on either term. For example, SFRig -981 and
                    // SFSlam 500 give -481.
                    oSFComb = iSFRig + iSFSlam;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.2];SFComb");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oSFComb", "oNumErr" }, new object[] { oSFComb, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Calculation Formula [RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.2]]
        /// BMComb = BMRig + BMSlam
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_BMComb(
    int iMode,
    double iBMRig,
    double iBMSlam,
    out double oBMComb,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iBMRig", "iBMSlam", "uMessageLog" }, new object[] { iMode, iBMRig, iBMSlam, uMessageLog });
            }
            oBMComb = 0.0;
            oNumErr = 0;
            int num = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_BMcomb_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                num = uMessageLog.Count;
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // As with SFComb, this is a plain sum. For example, BMRig 63765 and BMSlam
                    // 10000 give 73765.
                    oBMComb = iBMRig + iBMSlam;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [3.2.2];BMComb");
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oBMComb", "oNumErr" }, new object[] { oBMComb, oNumErr });
            }
            return result;
        }

        /// <summary>
        /// Fills in missing range limits, treating an exact 0 as "not given". A given limit passes
        /// through, and a missing one is placed 0.15 away from the other. When both are missing, it
        /// defaults to 0.45 to 0.6. This is the only case that logs the clause in mode 1.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_GetSLRange(
    int iMode,
    double iStart,
    double iEnd,
    out double oStart,
    out double oEnd,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
        {
            bool result = false;
            bool flag = rts != null && rts.ExhaustiveEvaluation;
            bool flag2 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleDevelopment;
            if (flag2)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "iMode", "iStart", "iEnd", "uMessageLog" }, new object[] { iMode, iStart, iEnd, uMessageLog });
            }
            oStart = 0.0;
            oEnd = 0.0;
            oNumErr = 0;
            int num = 0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_GetSLRange_Executed = true;
            try
            {
                #region Predicate

                oNumErr = 0;
                // Copying the inputs here lets both non-zero limits pass through unchanged,
                // because the action below only overwrites zero values.
                oStart = iStart;
                oEnd = iEnd;
                num = uMessageLog.Count;
                oNumErr = uMessageLog.Count - num;
                #endregion Predicate
            }
            catch (Exception Exception)
            {
                _PreActionExceptionLog(Exception);
            }
            result = oNumErr <= 0;
            if (result)
            {
                #region PredTrueAction

                if (flag2)
                {
                    _TrueLog();
                }
                try
                {
                    #region Action
                    // The comparison is exact equality with 0, so a tiny non-zero value such as
                    // 1E-12 counts as given.
                    if (iStart == 0 || iEnd == 0)
                    {
                        if (iEnd == 0)
                        {
                            if (iStart == 0)
                            {
                                // Both limits are missing, so the end defaults to 0.6. The start
                                // is then set below to 0.6 - 0.15 = 0.45.
                                oEnd = 0.6;
                            }
                            else
                            {
                                // Only the end is missing. For example, a start of 0.3 gives an
                                // end of 0.45, and the start stays at 0.3.
                                oEnd = iStart + 0.15;
                            }
                        }
                        if (iStart == 0)
                        {
                            // A start is derived only when none was given, 0.15 before the end.
                            // For example, start 0 and end 0.9 give 0.75 to 0.9. It uses oEnd so
                            // that the both-missing default above is already applied.
                            oStart = oEnd - 0.15;
                        }
                        // The information message sits inside the zero-input branch, so the log
                        // gets an entry only when a default was actually applied.
                        if (iMode == 1)
                        {
                            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.2 [2.2]");
                        }
                    }
                    #endregion Action
                }
                catch (Exception Exception)
                {
                    _TrueActionExceptionLog(Exception);
                }
                #endregion PredTrueAction
            }
            else if (!(result))
            {
                #region PredFalseAction

                if (flag2)
                {
                    _FalseLog();
                }
                result = false;
                #endregion PredFalseAction
            }
            if (flag2)
            {
                rts.ExitPredicate(new string[] { "oStart", "oEnd", "oNumErr" }, new object[] { oStart, oEnd, oNumErr });
            }
            return result;
        }
    }
}
