using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using Allegro.Hull;

using GALDALOR.BRIX.Rules.Runtime;
// Reference to Rule Implementation class
using Nauticus.Extensibility.RuleProviders.Csrh.ImplementationLibrary.Pt2Ch2Sc3_PSM;

namespace Scripting
    {
    public partial class AllRuleBases
        {
        /// <summary>
        /// Sec.3 B 1101
        /// </summary>
        /// <param name="bBasedOnLbdg_vw"></param>
        /// <param name="CStype"></param>
        /// <param name="Cs_pr"></param>
        /// <param name="R_EH"></param>
        /// <param name="S"></param>
        /// <param name="lbdg_vw"></param>
        /// <param name="lbdg_vw_ct"></param>
        /// <param name="P"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Mu"></param>
        /// <param name="Ml"></param>
        /// <param name="Zu"></param>
        /// <param name="Zl"></param>
        /// <returns></returns>
        public bool getZ_VWFr (bool bBasedOnLbdg_vw,
                               int CStype,
                               double Cs_pr,
                               double R_EH,
                               double S,
                               double lbdg_vw,
                               double lbdg_vw_ct,
                               double P,
                               out double Cu,
                               out double Cl,
                               out double Mu,
                               out double Ml,
                               out double Zu,
                               out double Zl)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLbdg_vw","CStype","Cs_pr","R_EH","S","lbdg_vw","lbdg_vw_ct","P"}, new object[] {bBasedOnLbdg_vw, CStype, Cs_pr, R_EH, S, lbdg_vw, lbdg_vw_ct, P});

            Cu = default(double);
            Cl = default(double);
            Mu = default(double);
            Ml = default(double);
            Zu = default(double);
            Zl = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_ZVWFr_Executed = true;

            // The moments come from getM_VWFr. If that fails, Zu and Zl stay 0.
            predResult = getM_VWFr (bBasedOnLbdg_vw, CStype, S, lbdg_vw, lbdg_vw_ct, P, out Cu, out Cl, out Mu, out Ml);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { // Sec.3 B 1107
                    // For example, Mu = 500, Cs_pr = 0.85 and R_EH = 235 give 850*500/(0.85*235),
                    // which is about 2128. A zero Cs_pr or R_EH gives infinity or NaN and does not
                    // throw.
                    Zu = 850.0 * Mu / (Cs_pr * R_EH);
                    // Sec.3 B 1109
                    Zl = 850.0 * Ml / (Cs_pr * R_EH);
                    } // end try into True-action.
                catch (Exception exceptionFromAction)
                    {
                    _TrueActionExceptionLog(exceptionFromAction);
                    } // end of catch.
                } // end of TRUE-case.
            else if (predResult == false)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _FalseLog();
                    }
                predResult = false;// Indeterminate and false will always retur generic false.
                } // end of FALSE case.

            #endregion

            #region Exiting resets

            #endregion

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                {
                rts.ExitPredicate (new string[] {"Cu","Cl","Mu","Ml","Zu","Zl"}, new object[] {Cu, Cl, Mu, Ml, Zu, Zl});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: getZ_VWFr			
        /// <summary>
        /// Sec.3 B 1101
        /// </summary>
        /// <param name="bBasedOnLbdg_vw"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lbdg_vw"></param>
        /// <param name="lbdg_vw_ct"></param>
        /// <param name="P"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Mu"></param>
        /// <param name="Ml"></param>
        /// <returns></returns>
        private bool getM_VWFr (bool bBasedOnLbdg_vw,
                                int CStype,
                                double S,
                                double lbdg_vw,
                                double lbdg_vw_ct,
                                double P,
                                out double Cu,
                                out double Cl,
                                out double Mu,
                                out double Ml)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLbdg_vw","CStype","S","lbdg_vw","lbdg_vw_ct","P"}, new object[] {bBasedOnLbdg_vw, CStype, S, lbdg_vw, lbdg_vw_ct, P});

            Cu = default(double);
            Cl = default(double);
            Mu = default(double);
            Ml = default(double);

            #endregion
            #region Default initialization

            bool bPrint = default(bool);
            double useLbdg_vw = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_MVWFr_Executed = true;

            try
                { bPrint = false;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // The design bending moment in vertical web frames Mu and Ml [kNm] may be determined by the following formulae:
            predResult = GetCuCl4ZFromTable (CStype, bBasedOnLbdg_vw, out Cu, out Cl); // Sec.3 B 1103
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { useLbdg_vw = lbdg_vw_ct;
                    // As in the shear methods, the full span is used only when the flag is true.
                    // Otherwise the cross tie span is used.
                    if (bBasedOnLbdg_vw)
                        useLbdg_vw = lbdg_vw;
                    // Sec.3 B 1107
                    Mu = Cu * P * S * Math.Pow (useLbdg_vw, 2);
                    // Sec.3 B 1109
                    Ml = Cl * P * S * Math.Pow (useLbdg_vw, 2);
                    if (bPrint)
                        Console.WriteLine ("bBasedOnLbdg_vw: " + bBasedOnLbdg_vw.ToString() + 
                            " Cu: " + Cu.ToString() + 
                            " Cl: " + Cl.ToString() + 
                            " useLbdg_vw: " + useLbdg_vw.ToString() + 
                            " Mu: " + Mu.ToString() + 
                            " Ml: " + Ml.ToString());
                    } // end try into True-action.
                catch (Exception exceptionFromAction)
                    {
                    _TrueActionExceptionLog(exceptionFromAction);
                    } // end of catch.
                } // end of TRUE-case.
            else if (predResult == false)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _FalseLog();
                    }
                predResult = false;// Indeterminate and false will always retur generic false.
                } // end of FALSE case.

            #endregion

            #region Exiting resets

            #endregion

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                {
                rts.ExitPredicate (new string[] {"Cu","Cl","Mu","Ml"}, new object[] {Cu, Cl, Mu, Ml});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of function: getM_VWFr			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
