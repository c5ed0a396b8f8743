using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class AllRuleBases
    {
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base is used to determine the reduction factor (rc) for plate bending from
        //elastic to plastic, cf. Ch.5 Sec.6 [3.2.8].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="ih">
        //Thickness of orthotropic plate element between stiffeners in mm.
        //</param>
        //<param name="is_eff">
        //The effective span of a longitudinal or transverse stiffener in m
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oRc">
        //DECLTYPE HERE: oRc, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc(int iMode, double ih, double is_eff, out double oRc, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            // Tracing through rts only runs at this service level. When rts is null, all Enter,
            // Exit and True/False logging is skipped.
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "ih", "is_eff", "uMessageLog" }, new object[] { iMode, ih, is_eff, uMessageLog });
            }
            oRc = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            // The executed flag is set before validation, so it is true even when the checks fail.
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_Rc_Executed = true;
            try
            {
                oNumErr = 0;
                // The log count is taken before the checks, so oNumErr counts only the messages
                // this method adds and not earlier entries in a shared log.
                iNumErr = uMessageLog.Count;
                // s_eff must be strictly positive because it is the divisor below. A failed check
                // adds a message to the log, and that raises oNumErr.
                OBBEBEX_Check_Parameter_StrictWithin(@"s_eff", is_eff, 0, 1e+99, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                // An exception during validation is logged, and oNumErr keeps the value it had at
                // that point, so the method can still go on to calculate.
                _PreActionExceptionLog(ex); 
            }
            // Any message added by the parameter checks makes the method return false and leaves
            // oRc at 0.
            result = (oNumErr <= 0);
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc_log)
                {
                    _TrueLog();
                }
                try
                {
                    // The thickness in mm is divided by the span in m, so the clamps below act on
                    // that mixed-unit ratio. For example, h = 10 mm and s_eff = 0.5 m gives 20,
                    // which is clamped to 0.1 and then gives rc = 1.15 - 0.5 = 0.65.
                    oRc = ih / is_eff;
                    // Clamping the ratio to [0.03, 0.1] keeps rc between 1.15 - 0.5 = 0.65 and
                    // 1.15 - 0.15 = 1.0. For example, a ratio of 0.04 gives rc = 0.95.
                    oRc = Math.Min(oRc, 0.1);
                    oRc = Math.Max(oRc, 0.03);
                    oRc = 1.15 - 5 * oRc;
                    // After the clamps rc is already at least 0.65, so this floor holds that bound
                    // even if the constants above change.
                    oRc = Math.Max(oRc, 0.65);
                    if (iMode == 1)
                    {
                        // The rule reference is added to the log only in mode 1, so calls in mode
                        // 0 leave no information entry.
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [3.2.8];rc", null);
                    }
                }
                catch (Exception ex)
                {
                    // An exception during the calculation is logged, but result stays true, so
                    // callers get true with whatever oRc held when the exception was thrown.
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc_log)
            {
                rts.ExitPredicate(new string[] { "oRc", "oNumErr" }, new object[] { oRc, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //Unsimmetrical geometry correction for laminate stiffnes, ar_corr., Ch.5 Sec.6 [3.2.4]
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iAr">
        //Parameter; default : k=0.36
        //</param>
        //<param name="iEix">
        //Bending stiffness of stiffener and attached plating, axial direction
        //while the stiffeners are perpendicular on X axis [N/mm2]  EIx
        //</param>
        //<param name="iEiy">
        //Bending stiffness of stiffener and attached plating, axial direction
        //while the stiffeners are perpendicular on Y axis [N/mm2]  EIy
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oar_corr">
        //DECLTYPE HERE: oar_corr, type:Number
        //</param>
        //<param name="oIsTransverse">
        //DECLTYPE HERE: oIsTransverse, type:Boolean.
        //Variable oIsTransverse is true of the direction is transverse 
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT(int iMode, double iAr, double iEix, double iEiy, out double oar_corr, out bool oIsTransverse, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iAr", "iEix", "iEiy", "uMessageLog" }, new object[] { iMode, iAr, iEix, iEiy, uMessageLog });
            }
            oar_corr = 0;
            oIsTransverse = false;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_Ar_Corr_CLT_Executed = true;
            try
            {
                oNumErr = 0;
                iNumErr = uMessageLog.Count;
                // EIx must be strictly positive because it is the divisor. EIy may be 0, which
                // gives ar_corr = 0 and a non-transverse result.
                OBBEBEX_Check_Parameter_StrictWithin(@"EIx", iEix, 0, 1e+99, out iNumErr2, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin(@"EIy", iEiy, 0, 1e+99, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            result = (oNumErr <= 0);
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT_log)
                {
                    _TrueLog();
                }
                try
                {
                    oar_corr = iEiy / iEix;
                    // The fourth root of the stiffness ratio scales the base parameter. For
                    // example, with EIy/EIx = 16 and k = 0.36, ar_corr = 0.36 * 2 = 0.72.
                    oar_corr = iAr * Math.Pow(oar_corr, 0.25);
                    // Only a corrected ratio strictly above 1 counts as transverse. A value of
                    // exactly 1 counts as not transverse.
                    oIsTransverse = oar_corr > 1;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [3.2.4];ar_corr", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_ar_corr_CLT_log)
            {
                rts.ExitPredicate(new string[] { "oar_corr", "oIsTransverse", "oNumErr" }, new object[] { oar_corr, oIsTransverse, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base specifies the maximum bending moment in an orthotropic plate element,
        //cf. Ch.5 Sec.6 [3.3.4].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iBoundCond">
        //Boundary condition ( 0/1/2) during RuleEditor scoping: 
        //Boundary condition is used for back strucuture during design phase.
        //</param>
        //<param name="iAr">
        //Required for use in window shape.:
        //Channel shape of mid plate area between double bottom longitudinal stiffeners ReplaceWithTableReference
        //</param>
        //<param name="iPd">
        //Design pressure [kN/m2]
        //</param>
        //<param name="iSeff">
        //Effective breadth of attached plating [m]
        //</param>
        //<param name="ih">
        //Thickness of orthotropic plate element between stiffeners in [mm].
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oMbmax">
        //DECLTYPE HERE: oMbmax, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Minmax
        //Dependent variables: di
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax(int iMode, int iBoundCond, double iAr, double iPd, double iSeff, double ih, out double oMbmax, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iBoundCond", "iAr", "iPd", "iSeff", "ih", "uMessageLog" }, new object[] { iMode, iBoundCond, iAr, iPd, iSeff, ih, uMessageLog });
            }
            oMbmax = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            // These locals receive the table coefficients. They stay 0 if the lookup is never
            // reached.
            double loc_local_rc = 0;
            double loc_out_m1c = 0; 
            double loc_out_m1s = 0;
            double loc_out_m2c = 0;
            double loc_out_m2s = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_Executed = true;
            try
            {
                oNumErr = 0;
                loc_local_rc = 0;
                loc_out_m1c = 0;
                loc_out_m1s = 0;
                loc_out_m2c = 0;
                loc_out_m2s = 0;
                iNumErr = uMessageLog.Count;
                // Boundary conditions 0, 1 and 2 are accepted, with both ends included. Any other
                // value adds an error and stops the calculation.
                OBBEBEX_Check_Parameter_NotStrictWithin(@"BoundaryCondition", iBoundCond, 0, 2, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // Because && short-circuits, rc is computed only if validation passed, and the table
            // lookup runs only if rc succeeded. oNumErr is overwritten by the rc call, so after
            // this line it holds the error count from rc.
            result = ((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc(iMode, ih, iSeff, out loc_local_rc, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch5_Sect6_Tab3_Ok(iBoundCond, iAr, out loc_out_m1c, out loc_out_m1s, out loc_out_m2c, out loc_out_m2s));
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_log)
                {
                    _TrueLog();
                }
                try
                {
                    // Only the first table coefficient is used, and 1000 converts the pressure
                    // scale. For example, m1c = 1, pd = 10 and s = 0.5 give 1 * 0.01 * 0.25 / 6 ≈
                    // 0.000417, which is then multiplied by rc.
                    oMbmax = loc_out_m1c * iPd / 1000 * iSeff * iSeff / 6 * loc_local_rc;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [3.3.4];Mbmax", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_log)
            {
                rts.ExitPredicate(new string[] { "oMbmax", "oNumErr" }, new object[] { oMbmax, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base specifies the maximum bending moment in an orthotropic plate element, cf.
        //Ch.5 Sec.6 [3.3.5].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iBoundCond">
        //Boundary condition since 0/1/2.  0 three side fixed  1 three sides fixed, one side with hinged support and 
        //2 two sides hinged supported  and two sides fixed  
        //</param>
        //<param name="iAr">
        //Aspect ratio
        //</param>
        //<param name="iPd">
        // [kN/mm2]  
        //</param>
        //<param name="iSeff">
        // [m2]  
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oFqmax">
        //DECLTYPE HERE: oFqmax, type:Number
        //</param>
        //<param name="oFqmax2nd">
        //DECLTYPE HERE: oFqmax2nd, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax(int iMode, int iBoundCond, double iAr, double iPd, double iSeff, out double oFqmax, out double oFqmax2nd, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iBoundCond", "iAr", "iPd", "iSeff", "uMessageLog" }, new object[] { iMode, iBoundCond, iAr, iPd, iSeff, uMessageLog });
            }
            oFqmax = 0;
            oFqmax2nd = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            double loc_Na = 0;
            double loc_Nb = 0; 
            double loc_out_v1 = 0;
            double loc_out_v2 = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_Executed = true;
            try
            {
                oNumErr = 0;
                loc_out_v1 = 0;
                loc_out_v2 = 0;
                loc_Na = 0;
                loc_Nb = 0;
                iNumErr = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin(@"BoundaryCondition", iBoundCond, 0, 2, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // The four table outputs are taken in order. Only the third and fourth are used below,
            // as the primary and secondary shear coefficients.
            result = ((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch5_Sect6_Tab3_Ok(iBoundCond, iAr, out loc_Na, out loc_Nb, out loc_out_v1, out loc_out_v2));
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_log)
                {
                    _TrueLog();
                }
                try
                {
                    // Shear scales linearly with span. For example, v1 = 0.5, pd = 10 and s = 0.5
                    // give 0.5 * 0.01 * 0.5 = 0.0025.
                    oFqmax = loc_out_v1 * iPd / 1000 * iSeff;
                    oFqmax2nd = loc_out_v2 * iPd / 1000 * iSeff;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [3.3.5];Fqmax", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_log)
            {
                rts.ExitPredicate(new string[] { "oFqmax", "oFqmax2nd", "oNumErr" }, new object[] { oFqmax, oFqmax2nd, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base specifies the bending strain in an orthotropic plate element,
        //cf. Ch.5 Sec.6 [5.1.1].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iBoundCond">
        //Boundary condition ( 0/1/2) during RuleEditor scoping: 
        //Boundary condition is used for back strucuture during design phase.
        //</param>
        //<param name="iAr">
        //Required for use in window shape.:
        //Channel shape of mid plate area between double bottom longitudinal stiffeners ReplaceWithTableReference
        //</param>
        //<param name="iPd">
        //Design pressure [kN/m2]
        //</param>
        //<param name="iSeff">
        //Effective breadth of attached plating [m]
        //</param>
        //<param name="ih">
        //Thickness of orthotropic plate element between stiffeners in [mm].
        //</param>
        //<param name="iei_neutral">
        //Distance from the stiffener toe to the neutral axis, in mm
        //</param>
        //<param name="iEI">
        //EI value of the laminate in the direction of the stiffener [mm2]
        //</param>
        //<param name="iEM">
        //DECLTYPE HERE: iEM, type:Number
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oMbmax">
        //DECLTYPE HERE: oMbmax, type:Number
        //</param>
        //<param name="oEpsilon">
        //DECLTYPE HERE: oEpsilon, type:Number
        //</param>
        //<param name="oSigma">
        //DECLTYPE HERE: oSigma, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly(int iMode, int iBoundCond, double iAr, double iPd, double iSeff, double ih, double iei_neutral, double iEI, double iEM, out double oMbmax, out double oEpsilon, out double oSigma, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iBoundCond", "iAr", "iPd", "iSeff", "ih", "iei_neutral", "iEI", "iEM", "uMessageLog" }, new object[] { iMode, iBoundCond, iAr, iPd, iSeff, ih, iei_neutral, iEI, iEM, uMessageLog });
            }
            oMbmax = 0;
            oEpsilon = 0;
            oSigma = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            double loc_rc = 0;
            double loc_Mbmax = 0; 
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_Executed = true;
            try
            {
                oNumErr = 0;
                loc_rc = 0;
                loc_Mbmax = 0;
                iNumErr = uMessageLog.Count;
                // EI must not be 0 because it is the divisor in the strain below. Negative values
                // pass this check.
                OBBEBEX_Check_Parameter_NotEqual(@"EI", iEI, 0, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // rc is computed here, and the Mbmax call computes rc again internally and includes it
            // in its moment. The strain below multiplies by loc_rc once more. oNumErr ends up
            // holding the count from the last call that ran.
            result = ((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_rc(iMode, ih, iSeff, out loc_rc, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax(iMode, iBoundCond, iAr, iPd, iSeff, ih, out loc_Mbmax, out oNumErr, uMessageLog));
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_log)
                {
                    _TrueLog();
                }
                try
                {
                    oMbmax = loc_Mbmax;
                    // Strain is moment times the distance to the neutral axis, divided by EI and
                    // scaled by rc. Unlike the beam variant, no unit factor is applied.
                    oEpsilon = oMbmax * iei_neutral / iEI * loc_rc;
                    // Stress is strain times the modulus iEM, so its units follow from the units
                    // of those two inputs.
                    oSigma = oEpsilon * iEM;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [5.1.1];SigmaPly", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_log)
            {
                rts.ExitPredicate(new string[] { "oMbmax", "oEpsilon", "oSigma", "oNumErr" }, new object[] { oMbmax, oEpsilon, oSigma, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base is used to determine the coefficient cb used to calculate the bending
        //moment at the central part of simply supported girders
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iBoundCond">
        //DECLTYPE HERE: iBoundCond, type:Number
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="ocb">
        //DECLTYPE HERE: ocb, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb(int iMode, int iBoundCond, out double ocb, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iBoundCond", "uMessageLog" }, new object[] { iMode, iBoundCond, uMessageLog });
            }
            ocb = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Cb_Executed = true;
            try
            {
                oNumErr = 0;
                iNumErr = uMessageLog.Count;
                // The range 0 to 2 is checked first, so only those three values reach the
                // selection below.
                OBBEBEX_Check_Parameter_NotStrictWithin(@"BoundCond", iBoundCond, 0, 2, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            result = (oNumErr <= 0);
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb_log)
                {
                    _TrueLog();
                }
                try
                {
                    // Boundary condition 0 gives cb = 12, and both 1 and 2 give cb = 8, so cb is
                    // never 0 as a divisor when this method succeeds.
                    if (iBoundCond == 0)
                    {
                        ocb = 12;
                    }
                    else
                    {
                        ocb = 8;
                    }
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [4.3.2];cb", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb_log)
            {
                rts.ExitPredicate(new string[] { "ocb", "oNumErr" }, new object[] { ocb, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base is used to determine the reduction factor (rc) for web panel bending from
        //elastic to plastic, cf. Ch.5 Sec.6 [4.2.7].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="ih">
        //Thickness of web panel in mm.
        //</param>
        //<param name="il">
        //Unsupported length of the web panel in m.
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oRc">
        //DECLTYPE HERE: oRc, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc(int iMode, double ih, double il, out double oRc, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "ih", "il", "uMessageLog" }, new object[] { iMode, ih, il, uMessageLog });
            }
            oRc = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_Rc_Executed = true;
            try
            {
                oNumErr = 0;
                iNumErr = uMessageLog.Count;
                // The length L must be strictly positive because it is the divisor. The thickness
                // h may be 0, which gives a ratio of 0, clamped to 0.03, so rc = 1.0.
                OBBEBEX_Check_Parameter_StrictWithin(@"L", il, 0, 1e+99, out iNumErr2, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin(@"h", ih, 0, 1e+99, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            result = (oNumErr <= 0);
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc_log)
                {
                    _TrueLog();
                }
                try
                {
                    // This uses the same clamped formula as the plate rc. For example, h = 20 mm
                    // and l = 2 m gives 10, which is clamped to 0.1 and gives rc = 0.65.
                    oRc = ih / il;
                    oRc = Math.Min(oRc, 0.1);
                    oRc = Math.Max(oRc, 0.03);
                    oRc = 1.15 - 5 * oRc;
                    oRc = Math.Max(oRc, 0.65);
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [4.2.7];rc", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc_log)
            {
                rts.ExitPredicate(new string[] { "oRc", "oNumErr" }, new object[] { oRc, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base is used to determine the maximum bending moment in syberstructure girders,
        //cf. Ch.5 Sec.6 [4.3.2].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iPd">
        //Design load [kN/m2]
        //</param>
        //<param name="iw">
        //Tribitary area (ca. = spacing between supported [m])
        //</param>
        //<param name="ih">
        //Thickness of web panel in mm.
        //</param>
        //<param name="il">
        //Unsupported length of the web panel in m.
        //</param>
        //<param name="iBoundCond">
        //Boundary condition
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oMbmax">
        ///<DECLTYPE HERE: oMbmax, type:Number />
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax(int iMode, double iPd, double iw, double ih, double il, int iBoundCond, out double oMbmax, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iPd", "iw", "ih", "il", "iBoundCond", "uMessageLog" }, new object[] { iMode, iPd, iw, ih, il, iBoundCond, uMessageLog });
            }
            oMbmax = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            double loc_rc = 0;
            // loc_cb stays 0 if the cb call is skipped, and in that case result is false and this
            // value is never used.
            double loc_cb = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_Executed = true;
            try
            {
                oNumErr = 0;
                iNumErr = uMessageLog.Count;
                OBBEBEX_Check_Parameter_StrictWithin(@"L", il, 0, 1e+99, out iNumErr2, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin(@"h", ih, 0, 1e+99, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // The nested rc and cb calls write their error counts into iNumErr rather than
            // oNumErr, so oNumErr reports only this method's own checks. A failure in either
            // nested call still makes result false through the && chain.
            result = ((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc(iMode, ih, il, out loc_rc, out iNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_cb(iMode, iBoundCond, out loc_cb, out iNumErr, uMessageLog));
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_log)
                {
                    _TrueLog();
                }
                try
                {
                    // For example, pd = 10, w = 0.5, l = 2, rc = 1 and cb = 8 give 10 * 0.5 * 4 /
                    // 8 = 2.5. cb is 8 or 12 on success, so the division is defined.
                    oMbmax = iPd * iw * il * il * loc_rc / loc_cb;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [4.3.2];Mbmax", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_log)
            {
                rts.ExitPredicate(new string[] { "oMbmax", "oNumErr" }, new object[] { oMbmax, oNumErr });
            }
            return result;
        }
        //<summary>
        //This Method performs the following calculation:
        //
        //This rule base specifies the bending strain in an orthotropic plate element,
        //cf. Ch.5 Sec.6 [5.1.1].
        // </summary>
        //<param name="iMode">
        //if the method is used to calculate new information (iMode==1; default) or is used to
        //reset the rule variables(decaltyped in this function (iMode==0).
        //</param>
        //<param name="iBoundCond">
        //Boundary condition
        //</param>
        //<param name="iPd">
        //Design load [kN/m2]
        //</param>
        //<param name="il">
        //Unsupported length of the web panel in m.
        //</param>
        //<param name="ih">
        //Thickness of web panel in mm.
        //</param>
        //<param name="iw">
        //Tribitary area (ca. = spacing between supported [m])
        //</param>
        //<param name="iei_neutral">
        //Distance from the panel toe to the neutral axis, in mm
        //</param>
        //<param name="iEI">
        //EI value of the laminate in the direction of the stiffener [mm2]
        //</param>
        //<param name="iEM">
        //E modulus [N/mm2] of the laminate in the direction of the stiffener [mm2]
        //</param>
        //<param name="uMessageLog">
        //message log object
        //</param>
        //<param name="oMbmax">
        //DECLTYPE HERE: oMbmax, type:Number
        //</param>
        //<param name="oEpsilon">
        //DECLTYPE HERE: oEpsilon, type:Number
        //</param>
        //<param name="oSigma">
        //DECLTYPE HERE: oSigma, type:Number
        //</param>
        //<remarks>
        //Applicable scope: Scoping
        //Dependent variables: None
        /// </remarks>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam(int iMode, int iBoundCond, double iPd, double il, double ih, double iw, double iei_neutral, double iEI, double iEM, out double oMbmax, out double oEpsilon, out double oSigma, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iMode", "iBoundCond", "iPd", "il", "ih", "iw", "iei_neutral", "iEI", "iEM", "uMessageLog" }, new object[] { iMode, iBoundCond, iPd, il, ih, iw, iei_neutral, iEI, iEM, uMessageLog });
            }
            oMbmax = 0;
            oEpsilon = 0;
            oSigma = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            double loc_rc = 0;
            double loc_Mbmax = 0;
            this.OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_Executed = true;
            try
            {
                oNumErr = 0;
                loc_rc = 0;
                loc_Mbmax = 0;
                iNumErr = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotEqual(@"EI", iEI, 0, out iNumErr2, uMessageLog);
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // The web-panel rc is computed here, and the Mbmax call already includes rc in its
            // moment, so rc enters the strain twice. oNumErr ends up holding the count from the
            // last call that ran.
            result = ((oNumErr <= 0) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_rc(iMode, ih, il, out loc_rc, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax(iMode, iPd, iw, ih, il, iBoundCond, out loc_Mbmax, out oNumErr, uMessageLog));
            if (result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_log)
                {
                    _TrueLog();
                }
                try
                {
                    oMbmax = loc_Mbmax;
                    // The factor 1e6 rescales the moment from the beam formula before dividing by
                    // EI. For example, M = 2.5, e = 50 and EI = 1e9 give 2.5e6 * 50 / 1e9 = 0.125,
                    // which is then multiplied by rc.
                    oEpsilon = oMbmax * 1e+06 * iei_neutral / iEI * loc_rc;
                    // Stress is the strain multiplied by the modulus iEM.
                    oSigma = oEpsilon * iEM;
                    if (iMode == 1)
                    {
                        uMessageLog.AddInformation(@"RULE", @"RUYACHT_Pt.3 Ch.5 Sec.6 [5.1.1];SigmaPlyBeam", null);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_log)
            {
                rts.ExitPredicate(new string[] { "oMbmax", "oEpsilon", "oSigma", "oNumErr" }, new object[] { oMbmax, oEpsilon, oSigma, oNumErr });
            }
            return result;
        }
        public bool OBBEBEX_GetConstituteMaterialByName(string iName, CompositeConstituentMaterials iList, out CompositeConstituentMaterial material, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_GetConstituteMaterialByName_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_GetConstituteMaterialByName_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iName", "iList", "uMessageLog" }, new object[] { iName, iList, uMessageLog });
            }
            material = null;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Composite_OBBEBEX_GetConstituteMaterialByName_Executed = true;
            try
            {
                oNumErr = 0;
                material = null;
                iNumErr = uMessageLog.Count;
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // Lookups never validate, so result is always true. A missing name shows up only as a
            // null material.
            result = true;
            if (result)
            {
                if (OBBEBEX_GetConstituteMaterialByName_log)
                {
                    _TrueLog();
                }
                try
                {
                    iNumErr2 = 0;
                    // The loop never breaks, so when several materials share the name, the last
                    // match wins. An empty list leaves material null.
                    while (iNumErr2 < iList.Materials.Count)
                    {
                        // Names are compared with ==, which is ordinal and case-sensitive, so
                        // "Glass" and "glass" do not match.
                        if (iList.Materials[iNumErr2].Name == iName)
                        {
                            material = iList.Materials[iNumErr2];
                        }
                        iNumErr2++;
                    }
                }
                catch (Exception ex)
                {
                    // If iList or Materials is null, the exception is logged here and the method
                    // still returns true with a null material.
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_GetConstituteMaterialByName_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_GetConstituteMaterialByName_log)
            {
                rts.ExitPredicate(new string[] { "material", "oNumErr" }, new object[] { material, oNumErr });
            }
            return result;
        }
        public bool OBBEBEX_GetConstituteMaterialIndexByName(string iName, CompositeConstituentMaterials iList, out int index, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_GetConstituteMaterialIndexByName_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_GetConstituteMaterialIndexByName_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iName", "iList", "uMessageLog" }, new object[] { iName, iList, uMessageLog });
            }
            index = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Composite_OBBEBEX_GetConstituteMaterialIndexByName_Executed = true;
            try
            {
                oNumErr = 0;
                // The index is reset to -1 here, so "not found" is reported as -1. If the reset
                // were skipped because of an exception, the index would stay at its initial 0.
                index = -1;
                iNumErr = uMessageLog.Count;
                oNumErr = uMessageLog.Count - iNumErr;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            result = true;
            if (result)
            {
                if (OBBEBEX_GetConstituteMaterialIndexByName_log)
                {
                    _TrueLog();
                }
                try
                {
                    iNumErr2 = 0;
                    // As with the material lookup, the last matching name determines the index
                    // because the loop never breaks.
                    while (iNumErr2 < iList.Materials.Count)
                    {
                        if (iList.Materials[iNumErr2].Name == iName)
                        {
                            index = iNumErr2;
                        }
                        iNumErr2++;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_GetConstituteMaterialIndexByName_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_GetConstituteMaterialIndexByName_log)
            {
                rts.ExitPredicate(new string[] { "index", "oNumErr" }, new object[] { index, oNumErr });
            }
            return result;
        }
        /// <summary>
        /// This is the same lookup as the index search, but a missing name also adds an error to
        /// the log. It still returns true, so callers must check oNumErr or the index.
        /// </summary>
        public bool OBBEBEX_CheckConstituteMaterial(string iName, CompositeConstituentMaterials iList, out int index, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            Boolean result = false;
            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation)
                { }
            }
            Boolean OBBEBEX_CheckConstituteMaterial_log = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.BRA_ST);
            if (OBBEBEX_CheckConstituteMaterial_log)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iName", "iList", "uMessageLog" }, new object[] { iName, iList, uMessageLog });
            }
            index = 0;
            oNumErr = 0;
            int iNumErr = 0;
            int iNumErr2 = 0;
            this.OBBEBEX_RUYACHT_Composite_OBBEBEX_CheckConstituteMaterial_Executed = true;
            try
            {
                oNumErr = 0;
                // -1 is the "not found" marker that the check after the loop tests for.
                index = -1;
                iNumErr = uMessageLog.Count;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            result = true;
            if (result)
            {
                if (OBBEBEX_CheckConstituteMaterial_log)
                {
                    _TrueLog();
                }
                try
                {
                    iNumErr2 = 0;
                    while (iNumErr2 < iList.Materials.Count)
                    {
                        if (iList.Materials[iNumErr2].Name == iName)
                        {
                            index = iNumErr2;
                        }
                        iNumErr2++;
                    }
                    // An error is logged only when no entry matched. The name itself is passed as
                    // the message text.
                    if (index < 0)
                    {
                        uMessageLog.AddError(@"ERROR", iName, null);
                        // oNumErr is set only on a miss, so a successful lookup reports 0.
                        oNumErr = uMessageLog.Count - iNumErr;
                    }
                }
                catch (Exception ex)
                {
                    // A null list is logged here. The index then stays at -1 and no missing-name
                    // error is added.
                    _TrueActionExceptionLog(ex); 
                }
            }
            else if (!result)
            {
                if (OBBEBEX_CheckConstituteMaterial_log)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (OBBEBEX_CheckConstituteMaterial_log)
            {
                rts.ExitPredicate(new string[] { "index", "oNumErr" }, new object[] { index, oNumErr });
            }
            return result;
        }
    }
}
