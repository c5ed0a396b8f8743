/*
 * Computes loads and shear areas for vertical web frames through a chain of three predicates:
 * getVWFrAshr calls getVWFrQ, which calls getVWFrQu, which takes the coefficients Cu and Cl from
 * GetCuCl4AshFromTable. getVWFrQu turns Cu into the upper load Qu, getVWFrQ turns Cl into the
 * lower load Ql with two floors, and getVWFrAshr turns both loads into the areas Ashu and Ashl and
 * picks the shear span lshr. The same flag, bBasedOnLvw, chooses between lvw and lvw_ct at every
 * level, so the loads and lshr use the same span. A false result at any level stops the chain
 * there, leaves the later outputs at 0 and is passed up as false. Each method traces through rts
 * only in TraceInformation mode, and exceptions in the formulas are logged without changing the
 * returned result.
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
        /// Sec.3 [3.6]
        /// </summary>
        /// <param name="bBasedOnLvw"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lvw"></param>
        /// <param name="lvw_ct"></param>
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
        public bool getVWFrAshr (bool bBasedOnLvw,
                                 int CStype,
                                 double S,
                                 double lvw,
                                 double lvw_ct,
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
                                 out double Ashl,
                                 out double lshr)
            {
            // The result is false only if getVWFrQ returns false. An exception in the formulas
            // below is logged but leaves a true result true.
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLvw","CStype","S","lvw","lvw_ct","hu","hl","Pu","Pl","Ct_pr","ReH"}, new object[] {bBasedOnLvw, CStype, S, lvw, lvw_ct, hu, hl, Pu, Pl, Ct_pr, ReH});

            // Ashu, Ashl and lshr stay 0 on a false result, while Cu, Cl, Qu and Ql take whatever
            // getVWFrQ wrote.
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

            // The flag is set on every call, before the loads are computed, whatever the result.
            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_Get_VWFrAshr_Executed = true;

            // Qu and Ql must exist before either area is computed. Cu, Cl, Qu and Ql go back to
            // the caller unchanged.
            predResult = getVWFrQ (bBasedOnLvw, CStype, S, lvw, lvw_ct, hu, hl, Pu, Pl, out Cu, out Cl, out Qu, out Ql);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                // ReH is divided by the square root of 3, so ReH = 235 gives about 135.7. A zero
                // Ct_pr or ReH gives infinity or NaN, because double division does not throw.
                try
                    { R_EH_local = ReH / Math.Sqrt (3);
                    // Both ends use the same 8.5*Q/(Ct_pr*R_EH_local) form. For example, Qu =
                    // 8000, Ql = 9600, Ct_pr = 0.9 and ReH = 235 give Ashu about 557 and Ashl
                    // about 668. With a positive denominator, Ashl is at least 1.2 times Ashu,
                    // because getVWFrQ never lets Ql fall below 1.2*Qu.
                    Ashu = 8.5 * Qu / (Ct_pr * R_EH_local);
                    Ashl = 8.5 * Ql / (Ct_pr * R_EH_local);
                    // On the full span lvw both end heights are taken off, but on lvw_ct only hu
                    // is. For example, lvw = 20, hu = 2 and hl = 3 give 15, and lvw_ct = 12 with
                    // hu = 2 gives 10. A span shorter than the heights gives a negative lshr.
                    if (bBasedOnLvw)
                        lshr = lvw - hu - hl;
                    else
                        lshr = lvw_ct - hu;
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
            }// end of procedure: getVWFrAshr			
        /// <summary>
        /// Sec.3 B 1109 
        /// </summary>
        /// <param name="bBasedOnLvw"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lvw"></param>
        /// <param name="lvw_ct"></param>
        /// <param name="hu"></param>
        /// <param name="hl"></param>
        /// <param name="Pu"></param>
        /// <param name="Pl"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Qu"></param>
        /// <param name="Ql"></param>
        /// <returns></returns>
        private bool getVWFrQ (bool bBasedOnLvw,
                               int CStype,
                               double S,
                               double lvw,
                               double lvw_ct,
                               double hu,
                               double hl,
                               double Pu,
                               double Pl,
                               out double Cu,
                               out double Cl,
                               out double Qu,
                               out double Ql)
            {
            // The result is false only when getVWFrQu returns false.
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLvw","CStype","S","lvw","lvw_ct","hu","hl","Pu","Pl"}, new object[] {bBasedOnLvw, CStype, S, lvw, lvw_ct, hu, hl, Pu, Pl});

            // Ql stays 0 on a false result, while Cu, Cl and Qu take what getVWFrQu wrote.
            Cu = default(double);
            Cl = default(double);
            Qu = default(double);
            Ql = default(double);

            #endregion
            #region Default initialization

            bool bPrint = default(bool);
            double useLvw = default(double);
            // Qtmp holds each floor value in turn before it is compared with Ql.
            double Qtmp = default(double);
            double useC2 = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_Get_VWFrQ_Executed = true;

            try
                { bPrint = false;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // Qu has to come first, because Ql below is floored at 1.2*Qu.
            predResult = getVWFrQu (bBasedOnLvw, CStype, S, lvw, lvw_ct, hu, Pu, Pl, out Cu, out Cl, out Qu); // Executes Sec.3 [2.1.6]
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                // The factor on the first floor term depends only on CStype: it is 0.57 when
                // CStype is 1 and 0.5 for every other value.
                try
                    { if (CStype == 1) // CStype = 1 is LNG - others are Oil, chemical etc.
                        useC2 = 0.57;
                    else
                        useC2 = 0.5;
                    // This span choice matches the one in getVWFrQu and the lshr choice in
                    // getVWFrAshr.
                    useLvw = lvw_ct;
                    if (bBasedOnLvw)
                        useLvw = lvw;
                    // The direct formula takes off the load hl*Pl. With S = 5, Cl = 0.4, span 20,
                    // Pu = 100, Pl = 200 and hl = 3, it gives 5*(2400 - 600) = 9000.
                    Ql = S * (Cl * useLvw * (Pu + Pl) - hl * Pl);
                    // The first floor is a share of the load before the hl*Pl deduction. With the
                    // same numbers and CStype not 1 it is 0.5*5*0.4*20*300 = 6000, or 6840 when
                    // CStype is 1, so 9000 is kept.
                    Qtmp = useC2 * S * Cl * useLvw * (Pu + Pl);
                    Ql = Math.Max (Ql, Qtmp);
                    // The second floor ties Ql to the upper load: Qu = 8000 gives 9600, which
                    // replaces 9000. Math.Max returns NaN if either value is NaN.
                    Qtmp = 1.2 * Qu;
                    Ql = Math.Max (Ql, Qtmp); // Sec.3 B 1109, bottom of text
                    if (bPrint)
                        Console.WriteLine (" useLvw: " + useLvw.ToString() + " Ql: " + Ql.ToString() + " Qu: " + Qu.ToString());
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
            }// end of function: getVWFrQ			
        /// <summary>
        /// Sec.3 B 1109 
        /// </summary>
        /// <param name="bBasedOnLvw"></param>
        /// <param name="CStype"></param>
        /// <param name="S"></param>
        /// <param name="lvw"></param>
        /// <param name="lvw_ct"></param>
        /// <param name="hu"></param>
        /// <param name="Pu"></param>
        /// <param name="Pl"></param>
        /// <param name="Cu"></param>
        /// <param name="Cl"></param>
        /// <param name="Qu"></param>
        /// <returns></returns>
        private bool getVWFrQu (bool bBasedOnLvw,
                                int CStype,
                                double S,
                                double lvw,
                                double lvw_ct,
                                double hu,
                                double Pu,
                                double Pl,
                                out double Cu,
                                out double Cl,
                                out double Qu)
            {
            // The result is false only when GetCuCl4AshFromTable returns false.
            bool predResult = default(bool);

            #region Entering resets
            if (rts != null)
                {
                if (rts.ExhaustiveEvaluation)
                    {}
                }

            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bBasedOnLvw","CStype","S","lvw","lvw_ct","hu","Pu","Pl"}, new object[] {bBasedOnLvw, CStype, S, lvw, lvw_ct, hu, Pu, Pl});

            // On a false result Qu stays 0, while Cu and Cl take what the table lookup wrote.
            Cu = default(double);
            Cl = default(double);
            Qu = default(double);

            #endregion
            #region Default initialization

            bool bPrint = default(bool);
            double useLvw = default(double);

            #endregion
            #region Execution

            HSR_Pt2_Ch2_Sc3_PSM_Tank_VertWebFrames_Get_VWFrQu_Executed = true;

            try
                { bPrint = false;
                } // end try into Action0.
            catch (Exception exceptionFromAction)
                {
                _PreActionExceptionLog(exceptionFromAction);
                } // end of catch.

            // Cu and Cl are looked up by CStype and bBasedOnLvw only. Cl is not used here but
            // passes up to getVWFrQ for Ql.
            predResult = GetCuCl4AshFromTable (CStype, bBasedOnLvw, out Cu, out Cl);
            if (predResult == true)
                {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceInformation)
                    {
                    _TrueLog();
                    }

                // useLvw defaults to lvw_ct and switches to lvw only when bBasedOnLvw is true.
                try
                    { useLvw = lvw_ct;
                    if (bBasedOnLvw)
                        useLvw = lvw;
                    // The hu*Pu term takes off the load carried over the height hu. For example, S
                    // = 5, Cu = 0.3, span 20, Pu = 100, Pl = 200 and hu = 2 give 5*(1800 - 200) =
                    // 8000. A large hu*Pu can make Qu negative, which also lowers the 1.2*Qu floor
                    // in getVWFrQ.
                    Qu = S * (Cu * useLvw * (Pu + Pl) - hu * Pu); // Sec.3 B 1109
                    // Sec.3 B 1107 / Sec.3 B 1109 / Sec.3 B 1105
                    if (bPrint)
                        Console.WriteLine ("bBasedOnLvw: " + bBasedOnLvw.ToString() + 
                            " Cu: " + Cu.ToString() + 
                            " Cl: " + Cl.ToString() + 
                            " useLvw: " + useLvw.ToString() + 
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
                // The outputs are traced after the branch, so a false result shows Qu as 0.
                rts.ExitPredicate (new string[] {"Cu","Cl","Qu"}, new object[] {Cu, Cl, Qu});
                }

            #region Return statement.

            return predResult;

            #endregion
            }// end of procedure: getVWFrQu			
        }// end partial class: AllRuleBases
    }// end namespace: Scripting

// end of file.
