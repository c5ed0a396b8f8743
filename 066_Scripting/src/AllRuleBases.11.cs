/*
 * Computes a shear area AshrEx from a load Qex that Qex_DkTrv supplies. The reduced yield value is
 * prepared first, then the result of Qex_DkTrv decides the outcome and fills Qex. Only on true is
 * AshrEx computed as 8.5*Qex/(Ct_pr*R_EH/√3), otherwise it stays 0. Tracing via rts happens only
 * in TraceInformation mode, and exceptions inside the actions are logged and not rethrown.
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
        /// Sec.3 A 101
        /// </summary>
        /// <param name="Ct_pr"></param>
        /// <param name="R_EH"></param>
        /// <param name="S"></param>
        /// <param name="Pex_dt"></param>
        /// <param name="l_shr"></param>
        /// <param name="Qex"></param>
        /// <param name="AshrEx"></param>
        /// <returns></returns>
        public bool AshrEx_DkTrv (double Ct_pr, 
                                  double R_EH, 
                                  double S, 
                                  double Pex_dt, 
                                  double l_shr,
                                  out double Qex, 
                                  out double AshrEx)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Ct_pr","R_EH","S","Pex_dt","l_shr"}, new object[] {Ct_pr, R_EH, S, Pex_dt, l_shr});

            // Qex is reset here but then overwritten through the out argument of Qex_DkTrv below.
            // AshrEx keeps 0 unless the true branch reaches its formula.
            Qex = default(double);
            AshrEx = default(double);

            #endregion
            #region Default initialization

            double R_EH_local = default(double);

            #endregion
            #region Execution

            // The flag is set on every call, before any test.
            HSR_Pt2_Ch2_Sc3_PSM_Tank_AshrExDkTrv_Executed = true;

            // R_EH_local has to be ready before the true branch, which divides by it. R_EH = 235
            // gives about 135.7, while R_EH = 0 gives 0 and the later division then yields
            // infinity or NaN rather than an exception.
            try
                { R_EH_local = R_EH / Math.Sqrt(3);
                AshrEx = 0;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // The result of Qex_DkTrv becomes the result of this method, and the Qex it writes is
            // used unchanged.
            predResult = Qex_DkTrv (Pex_dt, S, l_shr, out Qex);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { 
                    // For example, Qex = 2500, Ct_pr = 0.9 and R_EH = 235 give
                    // 8.5*2500/(0.9*135.7), which is about 174.
                    AshrEx = 8.5 * Qex / (Ct_pr * R_EH_local);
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
                // On false, AshrEx stays 0 while Qex keeps whatever Qex_DkTrv wrote.
                predResult = false;// Indeterminate and false will always retur generic false.
                } // end of FALSE case.

            #endregion

            #region Exiting resets

            #endregion

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                {
                // The outputs are traced after the branch, so on the false path AshrEx shows as 0.
                rts.ExitPredicate (new string[] {"Qex","AshrEx"}, new object[] {Qex, AshrEx});
                }

            #region Return statement.

            return predResult;

            #endregion
            } // end procedure: AshrEx_DkTrv
        } //end partial class: AllRuleBases
    } //end namespace: Scripting

// end of file.
