/*
 * Computes a shear area for a horizontal stringer from a load Q built out of P, S and lshr. The
 * only test is ReH > 0: when it holds, Q, the required area Ashr and its half AshrMid are
 * computed, and otherwise all three stay 0 and false is returned. Tracing through rts happens only
 * when rts is present and set to TraceInformation, and an exception in the formulas is passed to
 * the log handler instead of escaping.
 */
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
        /// 
        /// </summary>
        /// <param name="S"></param>
        /// <param name="lshr"></param>
        /// <param name="ReH"></param>
        /// <param name="P"></param>
        /// <param name="Ct_pr"></param>
        /// <param name="Q"></param>
        /// <param name="Ashr"></param>
        /// <param name="AshrMid"></param>
        /// <returns></returns>
        public bool get_AshrHorStr (double S,
                                    double lshr,
                                    double ReH,
                                    double P,
                                    double Ct_pr,
                                    out double Q,
                                    out double Ashr,
                                    out double AshrMid)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"S","lshr","ReH","P","Ct_pr"}, new object[] {S, lshr, ReH, P, Ct_pr});

            // All outputs start at 0, so a false result, or an exception part way through the
            // formulas, returns 0 for every value not yet reached.
            Q = default(double);
            Ashr = default(double);
            AshrMid = default(double);

            #endregion
            #region Default initialization

            double R_EH_local = default(double);

            #endregion
            #region Execution

            // The flag is set on every call, before the test, whatever the result.
            HSR_Pt2_Ch2_Sc3_PSM_Tank_HorStringer_GetAshrHorStr_Executed = true;

            // Only ReH is checked, and a NaN ReH compares false. A zero Ct_pr still passes and,
            // because double division does not throw, gives infinity or NaN.
            predResult = ReH > 0;
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                // Q is half of P*S*lshr. For example, P = 100, S = 5 and lshr = 10 give Q = 2500.
                try
                    { Q = 0.5 * P * S * lshr;
                    // ReH is divided by the square root of 3 before use, so ReH = 235 gives about
                    // 135.7.
                    R_EH_local = ReH / Math.Sqrt(3);
                    // With Q = 2500, Ct_pr = 0.9 and R_EH_local about 135.7, Ashr is
                    // 8.5*2500/122.1, about 174, and AshrMid below is then about 87.
                    Ashr = 8.5 * Q / (Ct_pr * R_EH_local);
                    AshrMid = 0.5*Ashr;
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
                // Outputs are reported after the branch has run, so on the false path they show as
                // 0.
                rts.ExitPredicate (new string[] {"Q","Ashr","AshrMid"}, new object[] {Q, Ashr, AshrMid});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: get_AshrHorStr			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
