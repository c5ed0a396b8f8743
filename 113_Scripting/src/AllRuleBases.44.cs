/*
 * Computes coefficients, moments, section moduli and net thicknesses for corrugated bulkheads,
 * each as a predicate that returns a success flag and hands its results back through out
 * parameters. Every method follows one shape: it zeroes its outputs, sets its own _Executed flag,
 * traces entry and exit through rts only when the service level is UnittestDebugging, and runs the
 * arithmetic inside a try whose catch passes the exception to a logging helper instead of
 * rethrowing. The methods build on each other: t_f_corrugation_OK calls sigma_bdg_max_OK, which
 * calls M_cg_OK, which calls Values_of_C_i_OK and its table lookups. Z_cg_OK chains M_cg_OK,
 * c_e_OK and C_s_cg_OK. The flooded-bulkhead methods near the end stand apart, except that
 * t_net_BuiltUp_CorrBhdFlood_OK calls t_net_ColdFormed_CorrBhdFlood_OK twice.
 */
using GALDALOR.BRIX.Rules.Runtime;
using System;
using RuleInterfaces.CSRH;
using System.Linq;
using System.Collections.Concurrent;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
	public partial class AllRuleBases
	{
        /// <summary>
        /// Ch.2 Sec.3 [6.3.3] Table 3 - Table 9
        /// </summary>
        private bool Values_of_C_i_OK(string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk, double h_st, double h_sl, out double R_bl, out double a_m3, out double b_m3, out double C_u)
        {
            // Tries the six Values_of_C_i_OK_Sub lookups in order and succeeds if any of them
            // succeeds. Unlike the formula methods, it calls no EnterPredicate or ExitPredicate
            // itself and sets no _Executed flag.
            bool returnValue = false;
            // With no rts, exhaustive evaluation is off, so the cascade stops at the first lookup
            // that returns true.
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            // TableLookupEvaluation
            {
                // The first lookup always runs, and its out values stand unless a later lookup
                // runs.
                bool predValue = Values_of_C_i_OK_Sub1(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                // A later lookup runs only when no earlier one has succeeded, or when exhaustive
                // evaluation is on. OR-ing with returnValue keeps an earlier success, but each
                // lookup that runs overwrites all four outs, so the outs always come from the last
                // lookup that ran.
                bool predValue = Values_of_C_i_OK_Sub2(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue || returnValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                bool predValue = Values_of_C_i_OK_Sub3(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue || returnValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                bool predValue = Values_of_C_i_OK_Sub4(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue || returnValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                bool predValue = Values_of_C_i_OK_Sub5(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue || returnValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                bool predValue = Values_of_C_i_OK_Sub6(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bl, out a_m3, out b_m3, out C_u);
                returnValue = predValue || returnValue;
                
            }
            // False only when all six lookups returned false. In that case the outs hold whatever
            // Sub6 wrote.
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.1]  
        /// </summary>
        private bool R_bt_OK(double A_bt, double b_ib, double l_ib, double b_av_t, double h_st, out double R_bt)
        {
            // Computes R_bt from the transverse bulkhead dimensions. The formula needs no
            // precondition, so it always returns true.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                // EnterPredicate is reached only when debugging is true, and debugging is false
                // whenever rts is null, so this dereference needs no extra null check.
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"A_bt", "b_ib", "l_ib", "b_av_t", "h_st"}, new object[] { A_bt, b_ib, l_ib, b_av_t, h_st });
            }
            // Zeroing the out first means that an exception inside the try below leaves R_bt at 0,
            // and the method still returns true.
            R_bt = 0;
            // The flag is set on every call, before the formula is evaluated, so it records that
            // the method ran, not that it produced a value.
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bt_OKR_BtCoeffTrvBhd_Executed = true;
            // Formula
            {
                bool leftSide = true;
                // leftSide is fixed at true, so the else branch below never runs here; it keeps
                // the same shape as the methods whose guard is a real predicate.
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Example: A_bt=10, b_ib=5, l_ib=10, b_av_t=2 and h_st=4 give 10/5=2, then
                // 2*(1+10/5)=6, then 6*(1+2/4)=9. These are double divisions, so a zero b_ib or
                // h_st yields infinity or NaN rather than an exception, and the catch is not
                // reached.
                try { R_bt = A_bt/b_ib*(1+l_ib/b_ib)*(1+b_av_t/h_st); }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                // ExitPredicate reports the final output value with the same name-array and
                // value-array pairing that EnterPredicate uses for the inputs.
                this.rts.ExitPredicate(new string[] { "R_bt" }, new object[] { R_bt });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.1]  
        /// </summary>
        private bool R_bl_OK(double A_bl, double b_ib, double l_ib, double b_av_l, double h_sl, out double R_bl)
        {
            // Computes R_bl, the longitudinal counterpart of R_bt. It always returns true, and an
            // exception in the formula leaves R_bl at 0.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"A_bl", "b_ib", "l_ib", "b_av_l", "h_sl"}, new object[] { A_bl, b_ib, l_ib, b_av_l, h_sl });
            }
            R_bl = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bl_OKR_BlCoeffLongBhd_Executed = true;
            // Formula
            {
                bool leftSide = true;
                returnValue = leftSide;
                
            }
            // Example for the formula below: A_bl=10, l_ib=10, b_ib=5, b_av_l=2 and h_sl=4 give
            // 10/10=1, then 1*(1+5/10)=1.5, then 1.5*(1+2/4)=2.25.
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Unlike R_bt, the leading area here is divided by l_ib instead of b_ib. The
                // bracketed factors use the inverse ib ratio, with the longitudinal stool values in
                // place of the transverse ones.
                try { R_bl = A_bl/l_ib*(1+b_ib/l_ib)*(1+b_av_l/h_sl); }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "R_bl" }, new object[] { R_bl });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.3]  
        /// </summary>
        private bool M_cg_OK(string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double P_l, double P_u, double s_cg, double l_o, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk, double h_st, double h_sl, out double R_bx, out double a_xx, out double b_xx, out double C_i, out double M_cg)
        {
            // Computes the bending moment M_cg. The coefficient C_i comes from the
            // Values_of_C_i_OK table cascade, and the method succeeds only if that cascade finds a
            // matching row.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "P_l", "P_u", "s_cg", "l_o", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl"}, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
            }
            // All five outs start at 0, so on failure the caller receives zeros and not stale
            // values.
            R_bx = 0;
            a_xx = 0;
            b_xx = 0;
            C_i = 0;
            M_cg = 0;
            double p_mean = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_M_Cg_OKVerticalBendingMomentKNm_Executed = true;
            // The mean of the two pressures is computed before the lookup, so it is ready for the
            // formula whatever the lookup decides.
            try { p_mean = (P_l+P_u)/2; }
            catch (Exception _e){_PreActionExceptionLog(_e);}
            // Formula
            {
                // The four lookup outs are passed straight through to this method's R_bx, a_xx,
                // b_xx and C_i, so the caller sees the values from the last Sub that ran.
                bool predValue = Values_of_C_i_OK(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bx, out a_xx, out b_xx, out C_i);
                bool leftSide = predValue;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Only the magnitude of the mean pressure counts: P_l=-300 and P_u=100 give
                // p_mean=-100, which is used as 100. Example: C_i=1, p_mean=150, s_cg=0.5 and
                // l_o=10 give 1*150*0.5*100/12000=0.625.
                try { M_cg = C_i*Math.Abs(p_mean)*s_cg*Math.Pow(l_o,2)/12000; }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "R_bx", "a_xx", "b_xx", "C_i", "M_cg" }, new object[] { R_bx, a_xx, b_xx, C_i, M_cg });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.4]  
        /// </summary>
        public bool l_o_OK(double l_cg, double heightLowerStool, double heightUpperStool, out double l_o)
        {
            // Derives the bending span l_o from l_cg plus half of each stool height. It always
            // returns true.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"l_cg", "heightLowerStool", "heightUpperStool"}, new object[] { l_cg, heightLowerStool, heightUpperStool });
            }
            l_o = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_L_O_OKEffectiveBendingSpanInM_Executed = true;
            // Formula
            {
                bool leftSide = true;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Example: l_cg=10, heightLowerStool=2 and heightUpperStool=1 give 10+1+0.5=11.5.
                // A zero stool height simply adds nothing.
                try { l_o = l_cg+heightLowerStool/2+heightUpperStool/2; }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "l_o" }, new object[] { l_o });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.5]  [6.3.3.7]  
        /// </summary>
        public bool Z_cg_OK(string CalculationPoint, EnumAcceptanceCriteriaSet AC, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double P_l, double P_u, double ReH, double E, double b_f, double t_f, double s_cg, double l_o, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk, double h_sl, double h_st, out double R_bx, out double a_xx, out double b_xx, out double C_i, out double M_cg, out double C_s_cg, out double Z_cg)
        {
            // Computes the required section modulus Z_cg. h_sl comes before h_st in this
            // signature, the reverse of M_cg_OK, so callers passing arguments by position must
            // follow this order.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"CalculationPoint", "AC", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "P_l", "P_u", "ReH", "E", "b_f", "t_f", "s_cg", "l_o", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_sl", "h_st"}, new object[] { CalculationPoint, AC, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, ReH, E, b_f, t_f, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_sl, h_st });
            }
            R_bx = 0;
            a_xx = 0;
            b_xx = 0;
            C_i = 0;
            M_cg = 0;
            C_s_cg = 0;
            Z_cg = 0;
            double c_e = 0;
            // c_e is local, so the buckling coefficient feeds C_s_cg_OK here but is not returned
            // to the caller.
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Z_Cg_OKNetSectionModulus_Executed = true;
            // Formula
            {
                // The moment step runs first, and its outs, including C_i and M_cg, reach the
                // caller even when a later step fails.
                bool predValue = M_cg_OK(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bx, out a_xx, out b_xx, out C_i, out M_cg);
                bool leftSide = predValue;
                returnValue = leftSide;
                
            }
            // Formula
            if (returnValue)
            {
                // The flange width b_f is passed as c_e_OK's first parameter, a. This step runs
                // only if the moment step succeeded.
                bool predValue = c_e_OK(b_f, t_f, ReH, E, out c_e);
                bool leftSide = predValue;
                returnValue = leftSide && returnValue;
                
            }
            // Formula
            if (returnValue)
            {
                // C_s_cg is looked up from CalculationPoint, AC and the c_e just computed, and
                // only if both earlier steps succeeded.
                bool predValue = C_s_cg_OK(CalculationPoint, AC, c_e, out C_s_cg);
                bool leftSide = predValue;
                returnValue = leftSide && returnValue;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Example: M_cg=0.625, C_s_cg=0.8 and ReH=250 give
                // 1000*0.625/(0.8*250)=625/200=3.125. A zero C_s_cg gives infinity rather than an
                // exception.
                try { Z_cg = 1000*M_cg/(C_s_cg*ReH); }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "R_bx", "a_xx", "b_xx", "C_i", "M_cg", "C_s_cg", "Z_cg" }, new object[] { R_bx, a_xx, b_xx, C_i, M_cg, C_s_cg, Z_cg });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.6]   
        /// </summary>
        private bool C_s_cg_OK(string CalculationPoint, EnumAcceptanceCriteriaSet AC, double c_e, out double C_s_cg)
        {
            // Tries two table lookups for C_s_cg with the same cascade rule as Values_of_C_i_OK:
            // the second runs only if the first failed or exhaustive evaluation is on.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            // TableLookupEvaluation
            {
                bool predValue = C_s_cg_OK_Sub1(CalculationPoint, AC, c_e, out C_s_cg);
                returnValue = predValue;
                
            }
            // TableLookupEvaluation
            if (!returnValue || ee)
            {
                bool predValue = C_s_cg_OK_Sub2(CalculationPoint, AC, c_e, out C_s_cg);
                // Because both lookups write C_s_cg, the value returned comes from whichever
                // lookup ran last, even if that one returned false.
                returnValue = predValue || returnValue;
                
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.7]  
        /// </summary>
        private bool C_t_cg_OK(EnumAcceptanceCriteriaSet AC, out double C_t_cg)
        {
            // Picks the shear stress coefficient C_t_cg from the acceptance criteria set. It
            // always returns true.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"AC"}, new object[] { AC });
            }
            C_t_cg = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_T_Cg_OKPermissibleShearStressCoefficient_Executed = true;
            // Formula
            {
                bool leftSide = true;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                try
                        {
                            // Only WDI1994 (0.75) and Default (0.9) are mapped. Any other AC value
                            // leaves C_t_cg at 0, and the method still returns true.
                            if (AC == EnumAcceptanceCriteriaSet.WDI1994)
                                C_t_cg = 0.75;
                            else if (AC == EnumAcceptanceCriteriaSet.Default)
                                C_t_cg = 0.9;
                        }
                
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "C_t_cg" }, new object[] { C_t_cg });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.7]  
        /// </summary>
        private bool sigma_bdg_max_OK(double t_f, double t_w, double a, double c, double d, bool isWebcontinuityEnsuredAtEnds, string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double P_l, double P_u, double s_cg, double l_o, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk, double h_st, double h_sl, out double M_cg, out double Z_cg_act, out double sigma_bdg_max)
        {
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"t_f", "t_w", "a", "c", "d", "isWebcontinuityEnsuredAtEnds", "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "P_l", "P_u", "s_cg", "l_o", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl"}, new object[] { t_f, t_w, a, c, d, isWebcontinuityEnsuredAtEnds, CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
            }
            M_cg = 0;
            Z_cg_act = 0;
            sigma_bdg_max = 0;
            // These lookup results are needed only to call M_cg_OK and are discarded afterwards.
            // Only M_cg, the actual modulus and the stress go back to the caller.
            double R_bx = 0;
            double a_xx = 0;
            double b_xx = 0;
            double C_i = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Sigma_Bdg_Max_OKMaximumValueOfTheVerticalBendingStressesInNMm2InTheFlange_Executed = true;
            // Formula
            {
                bool predValue = M_cg_OK(CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out R_bx, out a_xx, out b_xx, out C_i, out M_cg);
                // The && short-circuits, so the actual section modulus is computed only when the
                // moment succeeded. Otherwise Z_cg_act stays 0.
                bool predValue2 = predValue && ActualSectionModulusOfCorrugations_OK(isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d, out Z_cg_act);
                bool leftSide = predValue && predValue2;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Example: M_cg=0.625 and Z_cg_act=2.5 give 0.625/2.5*1000=250. When Z_cg_act is
                // 0, the double division yields infinity or NaN rather than an exception.
                try { sigma_bdg_max = M_cg/Z_cg_act*1000; }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "M_cg", "Z_cg_act", "sigma_bdg_max" }, new object[] { M_cg, Z_cg_act, sigma_bdg_max });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 [6.3.3.7] Formula 6.42  
        /// </summary>
        public bool t_f_corrugation_OK(double t_f, double t_w, double b_f, double b_w, double d, bool isWebcontinuityEnsuredAtEnds, string CalculationPoint, bool isTransverseBulkhead, bool isLowerStool, bool isUpperStool, double P_l, double P_u, double s_cg, double l_o, double A_bt, double A_bl, double A_dt, double A_dl, double b_dk, double b_ib, double b_av_t, double b_av_l, double l_ib, double l_dk, double h_st, double h_sl, out double C_f, out double M_cg, out double Z_cg, out double sigma_bdg_max, out double t_f_cor)
        {
            // Computes the flange thickness t_f_cor from the peak bending stress that
            // sigma_bdg_max_OK supplies. It succeeds only when the moment and the actual section
            // modulus were both obtained.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"t_f", "t_w", "b_f", "b_w", "d", "isWebcontinuityEnsuredAtEnds", "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "P_l", "P_u", "s_cg", "l_o", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl"}, new object[] { t_f, t_w, b_f, b_w, d, isWebcontinuityEnsuredAtEnds, CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
            }
            C_f = 0;
            M_cg = 0;
            Z_cg = 0;
            sigma_bdg_max = 0;
            t_f_cor = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_T_F_Corrugation_OKNetThicknessesFlangesOfCorrugatedBulkheadsInMmForTwoThirdsOfTheCorrugationLength_Executed = true;
            // Formula
            {
                // Arguments go by position: b_f fills sigma_bdg_max_OK's a slot, b_w fills its c
                // slot, and d fills d.
                bool predValue = sigma_bdg_max_OK(t_f, t_w, b_f, b_w, d, isWebcontinuityEnsuredAtEnds, CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, P_l, P_u, s_cg, l_o, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl, out M_cg, out Z_cg, out sigma_bdg_max);
                bool leftSide = predValue;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // C_f falls as the width ratio grows: b_w=b_f gives 7.65-0.26=7.39. With b_f=1000
                // and sigma_bdg_max=100, t_f_cor=6.57*1000*10/7.39/1000, about 8.89. A negative
                // stress would make the square root NaN.
                try { C_f = 7.65-0.26*Math.Pow(b_w/b_f, 2); t_f_cor = 6.57*b_f*Math.Sqrt(sigma_bdg_max)/C_f/1000; }
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "C_f", "M_cg", "Z_cg", "sigma_bdg_max", "t_f_cor" }, new object[] { C_f, M_cg, Z_cg, sigma_bdg_max, t_f_cor });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.2 Sec.3 6.16  
        /// </summary>
        private bool c_e_OK(double a, double t_f, double ReH, double E, out double c_e)
        {
            // Computes the coefficient c_e from a slenderness value beta. It always returns true,
            // and beta stays local.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"a", "t_f", "ReH", "E"}, new object[] { a, t_f, ReH, E });
            }
            c_e = 0;
            double beta = 0;
            this.CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_E_OKCoefficient_Executed = true;
            // Formula
            {
                bool leftSide = true;
                returnValue = leftSide;
                
            }
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                try 
                {
                    // Example: a=500, t_f=10, ReH=320 and E=200000 give sqrt(0.0016)=0.04, so
                    // beta=50*0.04=2. With a=200, beta=0.8.
                    beta = (a/t_f)*Math.Sqrt(ReH/E);
                    // beta=2 gives 2.25/2-1.25/4=0.8125, and beta=0.8 gives 1. At beta=1.25 the
                    // formula also gives 1.8-0.8=1, so both branches meet at the threshold.
                    if(beta > 1.25) { c_e = 2.25 / beta - 1.25 / Math.Pow(beta, 2); }
                    else { c_e = 1; }
                }
                
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "c_e" }, new object[] { c_e });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.1 Sec.3 [11.3.1] Formula: 11.1  
        /// </summary>
        public bool BendingCapacity_CorrBhdFlood_OK(double W_LE, double W_M, double M, double R_eH, out double leftSideRes, out double rightSideRes, out bool statusOK)
        {
            // Checks bending capacity by comparing modulus terms with a demand derived from M and
            // R_eH. The return value is always true, so the pass or fail result is carried only by
            // statusOK.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"W_LE", "W_M", "M", "R_eH"}, new object[] { W_LE, W_M, M, R_eH });
            }
            leftSideRes = 0;
            rightSideRes = 0;
            statusOK = false;
            this.CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_BendingCapacity_CorrBhdFlood_OKTrueIfOK_Executed = true;
            // Repeats the zeroing above inside a try, giving every output a defined value before
            // the comparison.
            try
                    {
                        leftSideRes = 0; 
                        rightSideRes = 0;
                        statusOK = false;
                    }
            
            catch (Exception _e){_PreActionExceptionLog(_e);}
            returnValue = true;
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                try
                        {
                            //Cross section is assumed symmetric to have equal capacity in sagging and hogging:
                            leftSideRes = 0.5 * W_LE + W_M;
                            // Example: M=100 and R_eH=250 give 100/237.5*1000, about 421.05. With
                            // W_LE=400 and W_M=300 the left side is 0.5*400+300=500.
                            rightSideRes = M/(0.95 * R_eH)*1000;
                            // Equality passes, and so does 500 against 421.05. If the try throws
                            // partway, statusOK stays false.
                            if (leftSideRes >= rightSideRes)			    
                                statusOK = true;
                        }
                
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "leftSideRes", "rightSideRes", "statusOK" }, new object[] { leftSideRes, rightSideRes, statusOK });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.1 Sec.3 [11.3.1] Formula: 11.2 & 11.3 Given s and t  
        /// </summary>
        public bool b_eff_CorrBhdFlood_OK(double a, double t_f, double R_eH, double E, out double b_eff)
        {
            // Computes the effective flange width b_eff. Success depends entirely on the result of
            // beta_CorrBhdFlood_OK.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"a", "t_f", "R_eH", "E"}, new object[] { a, t_f, R_eH, E });
            }
            b_eff = 0;
            double beta = 0;
            double c_e = 0;
            this.CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_B_Eff_CorrBhdFlood_OKEffectiveFlangeWidthLowerEndCorrugationFlooded_Executed = true;
            try
                    {
                        beta = 0; c_e = 0; b_eff = 0;	
                    }
            
            catch (Exception _e){_PreActionExceptionLog(_e);}
            // When beta_CorrBhdFlood_OK returns false, b_eff stays 0, and the method returns
            // false.
            returnValue = beta_CorrBhdFlood_OK(a, t_f, R_eH, E, out beta);
            if (returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Uses the same c_e rule as c_e_OK, written with beta*beta instead of Math.Pow.
                // Example: beta=2 gives c_e=0.8125, and with a=500, b_eff=406.25. For beta at or
                // below 1.25, b_eff equals a.
                try{if(beta > 1.25) c_e = 2.25 / beta - 1.25 / (beta* beta); else c_e = 1;
                    b_eff = c_e * a;}
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "b_eff" }, new object[] { b_eff });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.1 Sec.3 [11.3.2] Formula: 11.4  
        /// </summary>
        public bool I_SH_CorrBhdFlood_OK(bool effectiveShedder, double a, double t_f, double t_SH, out double I_SH)
        {
            // Computes I_SH as the smaller of two bounds when effectiveShedder is true. It always
            // returns true.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"effectiveShedder", "a", "t_f", "t_SH"}, new object[] { effectiveShedder, a, t_f, t_SH });
            }
            I_SH = 0;
            this.CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_SH_CorrBhdFlood_OKEffectiveShedderPlatesCorrugationFlooded_Executed = true;
            try
                    {
                        I_SH = 0;
                    }
            
            catch (Exception _e){_PreActionExceptionLog(_e);}
            returnValue = true;
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // When effectiveShedder is false, I_SH stays 0. Example: a=800, t_f=10 and
                // t_SH=6.4 give 0.0025*800*sqrt(64)=16 and 2.5*800*10*0.001=20, so I_SH=16.
                try{if(effectiveShedder) I_SH=Math.Min(0.0025 * a * Math.Sqrt(t_f * t_SH),2.5 * a * t_f* 0.001);}
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "I_SH" }, new object[] { I_SH });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.1 Sec.3 [11.3.3] Formula: 11.6  
        /// </summary>
        public bool t_net_ColdFormed_CorrBhdFlood_OK(double s_CW, double P_R, double R_eH, out double t)
        {
            // Computes a net plate thickness from the spacing, pressure and yield stress. It
            // always returns true and is reused by the built-up method below.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"s_CW", "P_R", "R_eH"}, new object[] { s_CW, P_R, R_eH });
            }
            t = 0;
            this.CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_ColdFormed_CorrBhdFlood_OKColdFormedCorrNetPlateThickness_Executed = true;
            try
                    {
                        t = 0;
                    }
            
            catch (Exception _e){_PreActionExceptionLog(_e);}
            returnValue = true;
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                // Example: s_CW=800, P_R=250 and R_eH=262.5 make 1.05*250/262.5=1, so
                // t=0.0149*800=11.92. A zero R_eH gives infinity rather than an exception.
                try{t = 0.0149 * s_CW*Math.Sqrt(1.05 * P_R / R_eH);}
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            }
            return returnValue;
        }

        /// <summary>
        /// Ch.1 Sec.3 [11.3.4] Formula: 11.7 & 11.8  
        /// </summary>
        public bool t_net_BuiltUp_CorrBhdFlood_OK(double s_N, double s_CW, double P_R, double R_eH, double t_net, out double t_N, out double t_W)
        {
            // Computes flange and web net thicknesses by reusing the cold-formed formula. It
            // always returns true.
            bool returnValue = false;
            bool ee = this.rts != null ? this.rts.ExhaustiveEvaluation : false; 
            bool debugging = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.UnittestDebugging : false;
            if (debugging)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"s_N", "s_CW", "P_R", "R_eH", "t_net"}, new object[] { s_N, s_CW, P_R, R_eH, t_net });
            }
            t_N = 0;
            t_W = 0;
            double t_CW_Max = 0;
            double t_Calc_t_W = 0;
            double t_Final_t_W = 0;
            this.CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_BuiltUp_CorrBhdFlood_OKBuiltUpCorrNetFlangeWebThickness_Executed = true;
            try
                    {
                        t_CW_Max = 0; t_Calc_t_W = 0; t_Final_t_W = 0;
                        t_N = 0; t_W = 0;
                    }
            
            catch (Exception _e){_PreActionExceptionLog(_e);}
            returnValue = true;
            if ( returnValue)
            {
                if (debugging)
                {
                    _TrueLog();
                }
                try
                        {                 
                            // The flange thickness t_N is the cold-formed result evaluated with
                            // s_N in place of s_CW.
                            t_net_ColdFormed_CorrBhdFlood_OK(s_N, P_R, R_eH, out t_N);
                            t_net_ColdFormed_CorrBhdFlood_OK(s_CW, P_R, R_eH, out t_CW_Max);
                            // The cold-formed thickness at spacing s_CW is capped by the supplied
                            // t_net before it enters the web formula. With t_net=10 and 11.92
                            // computed, the cap gives 10.
                            t_CW_Max = Math.Min(t_net, t_CW_Max);
                            // Example: s_CW=800, P_R=250 and R_eH=262.5 give
                            // 4.62*640000*250/262.5/10000=281.6. With t_CW_Max=10, sqrt(281.6-100)
                            // is about 13.48.
                            t_Calc_t_W = Math.Sqrt(4.62 * s_CW * s_CW * P_R / R_eH / 10000 - t_CW_Max * t_CW_Max);
                            t_Final_t_W = t_CW_Max;
                            // The web thickness is the larger of the capped thickness and the
                            // computed one, so 10 against 13.48 gives t_W=13.48.
                            t_W = Math.Max(t_Final_t_W, t_Calc_t_W);
                        }
                
                catch (Exception _e){_TrueActionExceptionLog(_e);}
                
                
            }
            else if (!returnValue)
            {
                if (debugging)
                {
                    _FalseLog();
                }
                returnValue = false;
                
            }
            if (debugging)
            {
                this.rts.ExitPredicate(new string[] { "t_N", "t_W" }, new object[] { t_N, t_W });
            }
            return returnValue;
        }

    }
}
