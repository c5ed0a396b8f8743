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
        /// Sec.3 B 201
        /// </summary>
        /// <param name="CSType"></param>
        /// <param name="ComPos"></param>
        /// <param name="lbdg_dtCT"></param>
        /// <param name="lbdg_dtWT"></param>
        /// <param name="WebD"></param>
        /// <returns></returns>
        public bool WebD_DkTrv (int CSType,
                                int ComPos,
                                double lbdg_dtCT, // If the outer cross tie tank is considered,
                                double lbdg_dtWT, // If the wing tank is considered,
                                out double WebD) // the maximum girder arm shall be used
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"CSType","ComPos","lbdg_dtCT","lbdg_dtWT"}, new object[] {CSType, ComPos, lbdg_dtCT, lbdg_dtWT});

            WebD = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_WebDepthDkTrv_Executed = true;

            // The result is fixed at true, so WebD is always set and the false branch below never
            // runs.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    {
                    // CSType 1 always uses the wing tank arm. ComPos only matters for other CSType
                    // values, and then ComPos 1 picks the cross tie arm with factor 0.13.
                    if (CSType == 1) // longitudinal
                        WebD = 0.1 * lbdg_dtWT;
                    else
                    if (ComPos == 1)
                        WebD = 0.13*lbdg_dtCT;
                    else
                        WebD = 0.2*lbdg_dtWT;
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
                rts.ExitPredicate (new string[] {"WebD"}, new object[] {WebD});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end procedure: WebD_DkTrv			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
