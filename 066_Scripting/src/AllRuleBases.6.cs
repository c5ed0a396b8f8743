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
#if CSRH_F_BDG_OT // f_bdg_Pt2Ch2Sec3_154_OK_Sub1 (the OT-1..OT-3 load sets) is in no part
        /// <summary>
        /// Sec.3 [2.1.5]
        /// </summary>
        /// <param name="designLoadSet"></param>
        /// <param name="f_bdg"></param>
        /// <returns></returns>
        private bool f_bdg_Pt2Ch2Sec3_154_OK (string designLoadSet,
                                              out double f_bdg)
            {
            bool predResult = default(bool);

            #region Entering resets
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;

            f_bdg = default(double);

            #endregion

            #region MDS block 0

            // Sub1 is tried first. Sub2 is called only when Sub1 fails, or always in exhaustive
            // mode. In exhaustive mode Sub2 is still called when Sub1 succeeded, but the
            // value from Sub1 is kept.
            predResult = f_bdg_Pt2Ch2Sec3_154_OK_Sub1 (designLoadSet, out f_bdg);
            if (!predResult || exhaustive)
                {
                double f_bdg_sub2;
                bool sub2Result = f_bdg_Pt2Ch2Sec3_154_OK_Sub2 (designLoadSet, out f_bdg_sub2);
                if (!predResult)
                    f_bdg = f_bdg_sub2;
                predResult = sub2Result || predResult; // Exhaustive mode, sub-predicate is always called.
                }

            #endregion

            #region Exiting resets
            #endregion
            return predResult;
            }// end of function: f_bdg_Pt2Ch2Sec3_154_OK			
        /// <summary>
        /// Sec.3 B 801
        /// </summary>
        /// <param name="R_eH"></param>
        /// <param name="Cs_pr"></param>
        /// <param name="designLoadSet"></param>
        /// <param name="S"></param>
        /// <param name="l_bdg"></param>
        /// <param name="P"></param>
        /// <param name="Z"></param>
        /// <returns></returns>
        public bool ZaboveUpperDeck_DkTrv (double R_eH,
                                           double Cs_pr,
                                           string designLoadSet,
                                           double S,
                                           double l_bdg,
                                           double P,
                                           out double Z)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"R_eH","Cs_pr","designLoadSet","S","l_bdg","P"}, new object[] {R_eH, Cs_pr, designLoadSet, S, l_bdg, P});

            Z = default(double);

            #endregion
            #region Default initialization

            double f_bdg_local = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_ZaboveUpperDeck_DkTrv_Executed = true;

            try
                { f_bdg_local = 0;
                Z = 0;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // The && short-circuits. When f_bdg is not found, the P check is skipped and Z stays
            // 0. A zero pressure also gives false and leaves Z at 0.
            predResult = f_bdg_Pt2Ch2Sec3_154_OK (designLoadSet, out f_bdg_local) && Math.Abs (P) > 0;
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { 
                    // Only the size of P counts, so suction and pressure give the same Z. For
                    // example, P = 100, S = 5, l_bdg = 10, f_bdg = 12, Cs_pr = 0.8 and R_eH = 235
                    // give 850*100*5*100/(12*0.8*235), which is about 18839.
                    Z = 850.0 * Math.Abs (P) * S * l_bdg * l_bdg / (f_bdg_local * Cs_pr * R_eH);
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
                rts.ExitPredicate (new string[] {"Z"}, new object[] {Z});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: ZaboveUpperDeck_DkTrv			
#endif
        /// <summary>
        /// Sec.3 [2.1.5] Table 3 
        /// </summary>
        /// <param name="Ct_pr"></param>
        /// <param name="R_eH"></param>
        /// <param name="S"></param>
        /// <param name="P"></param>
        /// <param name="l_shr"></param>
        /// <param name="Ashr"></param>
        /// <returns></returns>
        public bool AshrAboveUpperDeck_DkTrv (double Ct_pr,
                                              double R_eH,
                                              double S,
                                              double P,
                                              double l_shr,
                                              out double Ashr)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Ct_pr","R_eH","S","P","l_shr"}, new object[] {Ct_pr, R_eH, S, P, l_shr});

            Ashr = default(double);

            #endregion
            #region Default initialization

            double R_EH_local = default(double);
            double Cs_pr_local = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_AshrAboveUpperDeckDkTrv_Executed = true;

            try
                { R_EH_local = R_eH / Math.Sqrt (3);
                Ashr = 0;
                // The 0.5 here overrides any caller value. This method takes no Cs_pr parameter.
                Cs_pr_local = 0.5;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // The result is always true, so Ashr is always computed. A zero Ct_pr or R_eH gives
            // infinity or NaN.
            predResult = true; //  MDS rule type is Internal action which always return true
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { 
                    // For example, P = 100, S = 5, l_shr = 10, Ct_pr = 0.9 and R_eH = 235 (so
                    // R_EH_local is about 135.7) give 8.5*0.5*100*5*10/(0.9*135.7), which is about
                    // 174.
                    Ashr = 8.5 * Cs_pr_local * Math.Abs (P) * S * l_shr / (Ct_pr * R_EH_local);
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
                rts.ExitPredicate (new string[] {"Ashr"}, new object[] {Ashr});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: AshrAboveUpperDeck_DkTrv			
        /// <summary>
        /// Sec.3 B 808
        /// </summary>
        /// <param name="bBasedOnLst"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lst"></param>
        /// <param name="lst_ct"></param>
        /// <param name="noSideStringers"></param>
        /// <param name="hu"></param>
        /// <param name="Pu"></param>
        /// <param name="Pl"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Qu"></param>
        /// <returns></returns>
        private bool getQu (bool bBasedOnLst,
                            int CStype,
                            double S,
                            double lst,
                            double lst_ct,
                            int noSideStringers,
                            double hu,
                            double Pu,
                            double Pl,
                            out double Cu,
                            out double Cl,
                            out double Qu)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLst","CStype","S","lst","lst_ct","noSideStringers","hu","Pu","Pl"}, new object[] {bBasedOnLst, CStype, S, lst, lst_ct, noSideStringers, hu, Pu, Pl});

            Cu = default(double);
            Cl = default(double);
            Qu = default(double);

            #endregion
            #region Default initialization

            bool bPrint = default(bool);
            double useLst = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_SIdeTrv_Get_Qu_Executed = true;

            try
                { bPrint = false;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // Cu and Cl come from a table keyed on CStype, the stringer count and bBasedOnLst. If
            // there is no entry, Qu stays 0 and false is returned.
            predResult = GetCuAndClFromTable (CStype, noSideStringers, bBasedOnLst, out Cu, out Cl); // Sec.3 [2.1.6].
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { useLst = lst_ct;
                    // The full span lst is used only when bBasedOnLst is true. Otherwise the span
                    // to the cross tie, lst_ct, is used.
                    if (bBasedOnLst)
                        useLst = lst;
                    // The hu*Pu term takes away the load carried over the height hu. For example,
                    // S = 5, Cu = 0.3, useLst = 20, Pu + Pl = 300, hu = 2 and Pu = 100 give
                    // 5*(1800 - 200) = 8000.
                    Qu = S * (Cu * useLst * (Pu + Pl) - hu * Pu); // The vertical load, Qu [kN/m], acting 
                    // directly on the upper deck shall be calculated from the following equation:
                    if (bPrint)
                        Console.WriteLine ("bBasedOnLst: " + bBasedOnLst.ToString() + 
                           " Cu: " + Cu.ToString() + 
                           " Cl: " + Cl.ToString() + 
                           " useLst: " + useLst.ToString() + 
                           " Qu: " + Qu.ToString());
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
                rts.ExitPredicate (new string[] {"Cu","Cl","Qu"}, new object[] {Cu, Cl, Qu});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of function: getQu			
        /// <summary>
        /// Sec.3 B 808
        /// </summary>
        /// <param name="bBasedOnLst"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lst"></param>
        /// <param name="lst_ct"></param>
        /// <param name="noSideStringers"></param>
        /// <param name="hu"></param>
        /// <param name="hl"></param>
        /// <param name="Pu"></param>
        /// <param name="Pl"></param>
        /// <param name="Ct_pr"></param>
        /// <param name="ReH"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Qu"></param>
        /// <param name="Ql"></param>
        /// <param name="Ashu"></param>
        /// <param name="Ashl"></param>
        /// <param name="lshr"></param>
        /// <returns></returns>
        public bool getSideTrvAshr (bool bBasedOnLst,
                                    int CStype,
                                    double S,
                                    double lst,
                                    double lst_ct,
                                    int noSideStringers,
                                    double hu,
                                    double hl,
                                    double Pu,
                                    double Pl,
                                    double Ct_pr,
                                    double ReH,
                                    out double Cu,
                                    out double Cl,
                                    out double Qu,
                                    out double Ql,
                                    out double Ashu,
                                    out double Ashl, // Sec.3 [2.1.7]
                                    out double lshr)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLst","CStype","S","lst","lst_ct","noSideStringers","hu","hl","Pu","Pl","Ct_pr","ReH"}, new object[] {bBasedOnLst, CStype, S, lst, lst_ct, noSideStringers, hu, hl, Pu, Pl, Ct_pr, ReH});

            Cu = default(double);
            Cl = default(double);
            Qu = default(double);
            Ql = default(double);
            Ashu = default(double);
            Ashl = default(double);
            lshr = default(double);

            #endregion
            #region Default initialization

            double R_EH_local = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_SIdeTrv_Get_SideTrvAshr_Executed = true;

            // Qu and Ql are computed before any area. If getSideTrvQ fails, every output stays 0.
            predResult = getSideTrvQ (bBasedOnLst, CStype, S, lst, lst_ct, noSideStringers, hu, hl, Pu, Pl, 
                       out Cu, out Cl, out Qu, out Ql);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { R_EH_local = ReH / Math.Sqrt (3);
                    // The same 8.5*Q/(Ct_pr*shear yield) form is used for both ends. Ashl is at
                    // least as large as 1.2 times Ashu, because Ql is never less than 1.2*Qu.
                    Ashu = 8.5 * Qu / (Ct_pr * R_EH_local);
                    Ashl = 8.5 * Ql / (Ct_pr * R_EH_local);
                    // The shear span takes off both end heights on the full span, but only hu on
                    // the cross tie span. For example, lst = 20, hu = 2 and hl = 3 give 15.
                    if (bBasedOnLst)
                        lshr = lst - hu - hl;
                    else
                        lshr = lst_ct - hu;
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
                rts.ExitPredicate (new string[] {"Cu","Cl","Qu","Ql","Ashu","Ashl","lshr"}, new object[] {Cu, Cl, Qu, Ql, Ashu, Ashl, lshr});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: getSideTrvAshr			
        /// <summary>
        /// 
        /// </summary>
        /// <param name="bBasedOnLst"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lst"></param>
        /// <param name="lst_ct"></param>
        /// <param name="noSideStringers"></param>
        /// <param name="hu"></param>
        /// <param name="hl"></param>
        /// <param name="Pu"></param>
        /// <param name="Pl"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Qu"></param>
        /// <param name="Ql"></param>
        /// <returns></returns>
        private bool getSideTrvQ (bool bBasedOnLst,
                                  int CStype,
                                  double S,
                                  double lst,
                                  double lst_ct,
                                  int noSideStringers,
                                  double hu,
                                  double hl,
                                  double Pu,
                                  double Pl,
                                  out double Cu,
                                  out double Cl,
                                  out double Qu,
                                  out double Ql)
            {
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLst","CStype","S","lst","lst_ct","noSideStringers","hu","hl","Pu","Pl"}, new object[] {bBasedOnLst, CStype, S, lst, lst_ct, noSideStringers, hu, hl, Pu, Pl});

            Cu = default(double);
            Cl = default(double);
            Qu = default(double);
            Ql = default(double);

            #endregion
            #region Default initialization

            bool bPrint = default(bool);
            double useLst = default(double);
            double Mu = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_SIdeTrv_Get_SideTrvQ_Executed = true;

            try
                { bPrint = false;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // Qu must come first, because Ql below has a floor of 1.2*Qu.
            predResult = getQu (bBasedOnLst, CStype, S, lst, lst_ct, noSideStringers, hu, Pu, Pl, out Cu, out Cl, out Qu);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                try
                    { useLst = lst_ct;
                    if (bBasedOnLst)
                        useLst = lst;
                    // Ql is the larger of three terms: the direct formula, 0.35*Cl*S*span*(Pu+Pl),
                    // and 1.2*Qu. The local named Mu here holds a shear value, not a moment.
                    Ql = S * (Cl * useLst * (Pu + Pl) - hl * Pl);
                    Mu = 0.35 * Cl * S * useLst * (Pu + Pl);
                    // For example, a direct Ql of 8000 against 0.35*Cl*S*span*(Pu+Pl) = 9450 keeps
                    // 9450. Then if Qu = 8000, 1.2*Qu = 9600 is kept.
                    Ql = Math.Max (Ql, Mu);
                    Mu = 1.2 * Qu;
                    Ql = Math.Max (Ql, Mu);
                    if (bPrint)
                        Console.WriteLine (" useLst: " + useLst.ToString() +  " Ql: " + Ql.ToString() + " Qu: " + Qu.ToString());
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
                rts.ExitPredicate (new string[] {"Cu","Cl","Qu","Ql"}, new object[] {Cu, Cl, Qu, Ql});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of function: getSideTrvQ			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
