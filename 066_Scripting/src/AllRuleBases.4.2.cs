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
        /// Sec.3 [3.2.5]
        /// </summary>
        /// <param name="bCTinCentreTank"></param>
        /// <param name="bExternalPressure"></param>
        /// <param name="lbdg_vw"></param>
        /// <param name="lbdg_st"></param>
        /// <param name="b_ct"></param>
        /// <returns></returns>
        public bool CrossTieSpan (bool bCTinCentreTank,
                                  bool bExternalPressure,
                                  double lbdg_vw,
                                  double lbdg_st,
                                  out double b_ct) // Span of girder
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bCTinCentreTank","bExternalPressure","lbdg_vw","lbdg_st"}, new object[] {bCTinCentreTank, bExternalPressure, lbdg_vw, lbdg_st});

            b_ct = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_CrossTieSpan_Executed = true;

            // The result is always true, so b_ct is always assigned.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    {
                    // A tie in the centre tank always uses half of lbdg_vw, whatever
                    // bExternalPressure is. Only a tie outside the centre tank with external
                    // pressure uses half of lbdg_st.
                    if (bCTinCentreTank)
                        b_ct = 0.5*lbdg_vw;
                    else
                    if (bExternalPressure)
                        b_ct = 0.5*lbdg_st;
                    else
                        b_ct = 0.5*lbdg_vw;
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
                predResult = false;// Indeterminate and false will always return generic false.
                } // end of FALSE case.

            #endregion

            #region Exiting resets

            #endregion

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                {
                rts.ExitPredicate (new string[] {"b_ct"}, new object[] {b_ct});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end procedure: CrossTieSpan			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
