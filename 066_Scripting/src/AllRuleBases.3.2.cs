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
        /// Sec.3 B 305
        /// </summary>
        /// <param name="P"></param>
        /// <param name="b_ct"></param>
        /// <param name="S"></param>
        /// <param name="A_ct"></param>
        /// <param name="eta_all"></param>
        /// <param name="sig_cr"></param>
        /// <param name="Wct"></param>
        /// <param name="Wct_perm"></param>
        /// <returns></returns>
        public bool CrossTieLoads (double P, // Design lateral pressure [see Sec.3 B 803].
                                    double b_ct, // Span of girder, see Figure 6 in Sec.3 B 302.
                                    double S, // Girder spacing.
                                    double A_ct, // cross-sectional effective area of the girder
                                    double eta_all, // Allowable utilisation factor for GIRDER in Table 33 in Sec.3 [3.7.4].
                                    double sig_cr, //Characteristic critical buckling stress used in the determination of A_ct,
                                    out double Wct, // Estimated cross tie design shear force
                                    out double Wct_perm) // Shear force resulting in utilisation factor for shear force equal to 1
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"P","b_ct","S","A_ct","eta_all","sig_cr"}, new object[] {P, b_ct, S, A_ct, eta_all, sig_cr});

            Wct = default(double);
            Wct_perm = default(double);

            #endregion

            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_CrossTieLoads_Executed = true;

            // The result is always true, so both outputs are always written. The caller has to
            // compare Wct with Wct_perm itself.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { // Action body.
                    // Wct is the load on the tie: pressure times span times spacing. For example,
                    // P = 200, b_ct = 10 and S = 5 give 10000.
                    Wct = P * b_ct * S;
                    // Wct_perm is the capacity side and has no link to P. For example, A_ct =
                    // 1000, eta_all = 0.65 and sig_cr = 200 give 0.12*1000*0.65*200 = 15600.
                    Wct_perm = 0.12 * A_ct * eta_all * sig_cr;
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
                rts.ExitPredicate (new string[] {"Wct","Wct_perm"}, new object[] {Wct, Wct_perm});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: CrossTieLoads			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
