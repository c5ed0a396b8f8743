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
        /// Sec.3 [3.7.4] Table 33
        /// </summary>
        /// <param name="bStaticCase"></param>
        /// <param name="Eta_all"></param>
        /// <returns></returns>
        public bool getEtaAllCrossTie (bool bStaticCase, out double Eta_all)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bStaticCase"}, new object[] {bStaticCase});

            Eta_all = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_Eta_AllowedCrossTie_Executed = true;

            // The result is always true, so Eta_all is never left at 0 on return.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    {
                    // The static case allows 0.65 and any other case allows 0.75. These are the
                    // only two values this method can return.
                    if (bStaticCase)
                        Eta_all = 0.65;
                    else
                        Eta_all = 0.75;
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
                rts.ExitPredicate (new string[] {"Eta_all"}, new object[] {Eta_all});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: getEtaAllCrossTie
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
