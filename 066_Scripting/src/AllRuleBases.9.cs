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
        /// Sec.3 B 1009 
        /// </summary>
        /// <param name="CSType"></param>
        /// <param name="lbdg_vw"></param>
        /// <param name="WebD"></param>
        /// <returns></returns>
        public bool WebD_VWFr (int CSType,
                               double lbdg_vw,
                               out double WebD)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"CSType","lbdg_vw"}, new object[] {CSType, lbdg_vw});

            WebD = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_WebDepthVWFr_Executed = true;

            // The result is always true, so WebD is always set.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    {
                    // CSType 1 uses 0.14 and every other value uses 0.09. For example, lbdg_vw =
                    // 20 gives 2.8 or 1.8.
                    if (CSType == 1) // lng
                        { // LNG
                        WebD = 0.14 * lbdg_vw; 
                        }
                    else
                        { // Not LNG
                        WebD = 0.09 * lbdg_vw;
                        }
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
            } // end procedure: WebD_VWFr			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
