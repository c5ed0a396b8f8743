using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using System.Linq;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Permissible bending stress coefficient C_a
        /// </summary>
        /// <param name="beta">Factor</param>
        /// <param name="alpha">Factor</param>
        /// <param name="sigma_hg">Normal stress [N/mm2]</param>
        /// <param name="R_eH">Material yield strength [N/mm2]</param>
        /// <param name="C_a_max">Maximum value for C_a</param>
        /// <param name="C_a">Permissible bending stress coefficient C_a</param>
        /// <returns></returns>
        public bool C_a_OK(double beta, double alpha, double sigma_hg, double R_eH, double C_a_max, out double C_a)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            // Entry and exit are logged only at the Explain service level. rts may be null, in
            // which case nothing is logged.
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "beta", "alpha", "sigma_hg", "R_eH", "C_a_max" }, new object[] { beta, alpha, sigma_hg, R_eH, C_a_max });
            
            // Outputs are zeroed first so they hold a defined value if the formula's try block
            // throws, since the catch only logs.
            C_a = 0.0;
            // The executed flag is set before the formula runs, so it is true even when the
            // calculation fails.
            HSR_Ch6_Sc4_Plating_C_A_OKPermissibleBendingStressCoefficient_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // The formula below has no lower bound: C_a drops below 0 once alpha*|sigma_hg|/R_eH
            // exceeds beta. Example: beta 1.0, alpha 0.5, sigma_hg -120, R_eH 235 gives 1.0 -
            // 0.255 = 0.745, kept unless C_a_max is smaller. R_eH of 0 gives infinity, not an
            // exception.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { C_a = beta - alpha * Math.Abs(sigma_hg) / R_eH; C_a = Math.Min(C_a, C_a_max); } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "C_a" }, new object[] { C_a });
            return isOk;
        }

        /// <summary>
        /// Load coefficient chi
        /// </summary>
        /// <param name="loadScenario">[-] HULL_SST_LoadExtremitiesAreaStatus</param>
        /// <param name="collisionBulkhead">[-] Collision bulkhead  </param>
        /// <param name="innerBottomOrHopperBulkCarrier">[-] Inner bottom or hopper plating of bulk carrier considered</param>
        /// <param name="chi">Load coefficient chi</param>
        /// <returns></returns>
        public bool chi_OK(CSRHLoadScenarioEnum loadScenario, bool collisionBulkhead, bool innerBottomOrHopperBulkCarrier, out double chi)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "loadScenario", "collisionBulkhead", "innerBottomOrHopperBulkCarrier" }, new object[] { loadScenario, collisionBulkhead, innerBottomOrHopperBulkCarrier });
            
            chi = 0.0;
            HSR_Ch6_Sc4_Plating_Chi_OKCoefficient_Executed = true;
            #region Script
            // Do not fail for any reason
            try { chi = 1.0;
            } catch (Exception ex) {_PreActionExceptionLog(ex); }
            
            // Load coefficient chi
            isOk = true;
            #endregion // Script


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Load coefficient chi
                try {
                
                    // collisionBulkhead only matters in Ls3 and Ls5, and
                    // innerBottomOrHopperBulkCarrier only matters in the other scenarios. Each
                    // flag is ignored in the other branch.
                    if ((loadScenario == CSRHLoadScenarioEnum.Ls3) || (loadScenario == CSRHLoadScenarioEnum.Ls5))
                    {
                        // Bilge plating in Ls3 and Ls5
                        if (collisionBulkhead)
                        {
                      
                            if (loadScenario == CSRHLoadScenarioEnum.Ls3)
                            {
                                // Collision bulkhead in Ls3
                                chi = 1.0;
                            }
                            else
                            {
                                // Collision bulkhead in Ls5
                                chi = 0.95;
                            }
                        }
                        else
                        {
                    
                            // Side Shell, Bottom and Longitudinal bulkhead
                            chi = 1.15;
                        }
                    }
                    else
                    {
                        // This inner bottom or hopper value is 0.7 for plating, while chi_st_OK
                        // uses 0.9 for stiffeners on the same flag. The two methods must not be
                        // merged by copying one into the other.
                        if (innerBottomOrHopperBulkCarrier)
                        {
                            // Inner Bottom or hopperside and slopeplate of bulk carrier
                            chi = 0.7;
                        }
                        else
                            chi = 1.0; // No more specifitations
                    }
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "chi" }, new object[] { chi });
            return isOk;
        }

        /// <summary>
        /// Net thickness of bilge platings
        /// </summary>
        /// <param name="P_ex">[N/mm2] Single load component uex, Single load component uext, Total local external pressure</param>
        /// <param name="s_b">[mm] Breadth of the local panel or frame span</param>
        /// <param name="R">[mm] Effective bilge radius </param>
        /// <param name="t">Gross thickness in units [mm]</param>
        /// <returns></returns>
        public bool t_net_min_bilge_OK(double P_ex, double s_b, double R, out double t)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "P_ex", "s_b", "R" }, new object[] { P_ex, s_b, R });
            
            t = 0.0;
            HSR_Ch6_Sc4_Plating_T_Net_Min_Bilge_OKMinNetThicknessBilgePlating_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // Math.Pow returns NaN rather than throwing when P_ex*s_b is negative, so the catch
            // does not fire and NaN is returned. Example: P_ex 0.1, s_b 800, R 600 gives 6.45e-4 *
            // 80^0.4 * 600^0.6 = 6.45e-4 * 5.77 * 46.45, about 0.173 mm.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Calc
                try { t = 6.45 * Math.Pow(10.0, -4.0) * Math.Pow(P_ex * s_b, 0.4) * Math.Pow(R, 0.6);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            return isOk;
        }

        /// <summary>
        /// Effective bilge radius
        /// </summary>
        /// <param name="R_0">[mm] Bilge radius according to detail Ch.5 Sec.9 [2]</param>
        /// <param name="delta_s_1">[mm] Seam width of connecting plating</param>
        /// <param name="delta_s_2">[mm] Seam width of other connecting plating</param>
        /// <param name="R">Bilge radius R_eff [mm]</param>
        /// <returns></returns>
        public bool R_eff_bilge_OK(double R_0, double delta_s_1, double delta_s_2, out double R)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_0", "delta_s_1", "delta_s_2" }, new object[] { R_0, delta_s_1, delta_s_2 });
            
            R = 0.0;
            HSR_Ch6_Sc4_Plating_R_Eff_Bilge_OKEffectiveBilgeRadius_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // Half of each seam width is added to the radius. Example: R_0 500 with seams 100 and
            // 60 gives 500 + 80 = 580.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { R = R_0 + 0.5*(delta_s_1+delta_s_2);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "R" }, new object[] { R });
            return isOk;
        }

        /// <summary>
        /// Vertical extent of fender contact zone 
        /// </summary>
        /// <param name="T_BAL">[m] Ballast draught</param>
        /// <param name="T_sc">[m] Scantling draught</param>
        /// <param name="z_min">[mm] Lower end of fender contact zone (no less than this value)</param>
        /// <param name="z_max">[mm] Upper end of fender contact zone</param>
        /// <returns></returns>
        public bool FenderContactZone_OK( double T_BAL, double T_sc, out double z_min, out double z_max)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "T_BAL", "T_sc" }, new object[] { T_BAL, T_sc });
            
            z_min = 0.0;
            z_max = 0.0;
            HSR_Ch6_Sc4_Plating_FenderContactZone_OKVerticalExtentOfFenderContactZoneMm_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // Draughts come in metres and both limits go out in millimetres. Above the draught,
            // z_max adds the larger of a quarter of T_sc or 2.2 m; the switch point is T_sc = 8.8
            // m. Example: T_sc 12 gives (12 + 3)*1000 = 15000, T_sc 6 gives (6 + 2.2)*1000 = 8200,
            // and T_BAL 5 gives z_min 5000.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { z_min = T_BAL* 1000.0; z_max = (T_sc + Math.Max(0.25*T_sc, 2.2))*1000.0;
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "z_min", "z_max" }, new object[] { z_min, z_max });
            return isOk;
        }

        /// <summary>
        /// Minimum net thickness within fender contact zone
        /// </summary>
        /// <param name="s">s [mm]</param>
        /// <param name="B">Breadth of vessel B [m]</param>
        /// <param name="T_sc">Scantling draught T_sc [m]</param>
        /// <param name="R_eH">Material yield strength R_eH [N/mm2]</param>
        /// <param name="t">Minimum net thickness of plating inside fender contact zone [mm]</param>
        /// <returns></returns>
        public bool t_min_FenderContactZone_OK(double s, double B, double T_sc, double R_eH, out double t)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "s", "B", "T_sc", "R_eH" }, new object[] { s, B, T_sc, R_eH });
            
            t = 0.0;
            HSR_Ch6_Sc4_Plating_T_Min_FenderContactZone_OKMinimumNetThicknessMm_Executed = true;
            #region Script
            // Agree result variable value for Error and Inconclusive cases
            try {
                      t = 0.0; } catch (Exception ex) { _PreActionExceptionLog(ex); }
            
            // Formula
            isOk = true;
            #endregion // Script


            // s is divided by 1000 to turn mm into m before adding 0.7. Example: s 800, B 32, T_sc
            // 12, R_eH 315 gives 1.5 * (384/99225)^0.25 = 1.5 * 0.2494, times 26 = 9.73 mm.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { t = 26.0 * (s/1000+0.7)* Math.Pow((B*T_sc)/Math.Pow(R_eH, 2), 0.25);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            return isOk;
        }

        /// <summary>
        /// Permissible bending stress coefficient C_CB
        /// </summary>
        /// <param name="AC">Acceptance Criteria Set AC1 or AC2</param>
        /// <param name="isTransverseBhd">True if transverse bhd</param>
        /// <param name="isVerticallyCorrugated">True if vertically corrugated bhd</param>
        /// <param name="sigma_hg">[N/mm2] Normal stress</param>
        /// <param name="R_eH">[N/mm2] Material yield strength</param>
        /// <param name="beta_CB">Factor</param>
        /// <param name="alpha_CB">Factor</param>
        /// <param name="C_CB_max">Maximum value for C_CB from platingAcceptanceCriteriaHBhdLong(HSR_Ch6_Sc4_Plating_C_CB_OK)</param>
        /// <param name="C_CB">Permissible bending stress coefficient C_CB</param>
        /// <returns></returns>
        public bool C_CB_OK(EnumAcceptanceCriteriaSet AC, bool isTransverseBhd, bool isVerticallyCorrugated, double sigma_hg, double R_eH, out double beta_CB, out double alpha_CB, out double C_CB_max, out double C_CB)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "AC", "isTransverseBhd", "isVerticallyCorrugated", "sigma_hg", "R_eH" }, new object[] { AC, isTransverseBhd, isVerticallyCorrugated, sigma_hg, R_eH });
            
            beta_CB = 0.0;
            alpha_CB = 0.0;
            C_CB_max = 0.0;
            C_CB = 0.0;
            HSR_Ch6_Sc4_Plating_C_CB_OKPermissibleBendingStressCoefficientCorrugatedBhdPlating_Executed = true;
            #region Script
            // Agree result variable value for Error and Inconclusive cases
            try {
                      // All four outputs are reset again here, so the longitudinal path is the
                      // only one that fills the factors.
                      beta_CB = 0.0; alpha_CB = 0.0; C_CB_max = 0.0; C_CB = 0.0; } catch (Exception ex) { _PreActionExceptionLog(ex); }
            
            // Formula
            isOk = true;
            #endregion // Script


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { // Corrugated bhd is not transverseor vertically corrugated
                
                      // beta_CB, alpha_CB and C_CB_max are set only on this longitudinal path,
                      // where the bulkhead is neither transverse nor vertically corrugated. On the
                      // other two paths they stay 0 and the exit log reports those zeros. The
                      // callee receives its outputs in the order alpha, beta, max; keep that order
                      // matched to its signature.
                      if ((!isTransverseBhd) && (!isVerticallyCorrugated))
                      {
                            // Beta and alpha for longitudinal bulkhead
                            this.PlatingAcceptanceCriteriaHCorrLongBhd_OK(AC, out alpha_CB, out beta_CB, out C_CB_max); // From predicate HSR_Ch6_Sc4_Plating_C_CB_OK
                            // Example: beta_CB 1.0, alpha_CB 0.5, sigma_hg -150, R_eH 300 gives
                            // 1.0 - 0.5*150/300 = 0.75. With C_CB_max 0.9 the Min keeps 0.75. The
                            // sign of sigma_hg has no effect because of Math.Abs.
                            C_CB = beta_CB - alpha_CB * Math.Abs(sigma_hg) / R_eH;
                            C_CB = Math.Min(C_CB, C_CB_max);
                      }
                      else if (AC == EnumAcceptanceCriteriaSet.AC1)
                            C_CB = 0.75; // C_CB for transverse and vertically corrugated bhd in AC1
                      else
        C_CB = 0.9; // C_CB for transverse and vertically corrugated bhd in AC2
        } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "beta_CB", "alpha_CB", "C_CB_max", "C_CB" }, new object[] { beta_CB, alpha_CB, C_CB_max, C_CB });
            return isOk;
        }

        /// <summary>
        /// Net thickness of longitudinal bulkheads
        /// </summary>
        /// <param name="b_p">[mm] Stiffener spacing</param>
        /// <param name="p">[N/mm2] Design pressure</param>
        /// <param name="C_CB">Permissible bending stress coefficient C_CB</param>
        /// <param name="R_eH">[N/mm2] Material yield strength</param>
        /// <param name="t">[mm]Thickness</param>
        /// <returns></returns>
        public bool t_net_min_lat_corrbhd_OK(double b_p, double p, double C_CB, double R_eH, out double t)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "b_p", "p", "C_CB", "R_eH" }, new object[] { b_p, p, C_CB, R_eH });
            
            t = 0.0;
            HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_Corrbhd_OKMinNetThicknessLaterlaPressureCorrugatedBulkheadColdAndHotFormed_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // Math.Abs means suction and pressure give the same thickness. A C_CB of 0 yields
            // infinity and a negative C_CB yields NaN from Math.Sqrt; neither throws. Example: b_p
            // 700, p 0.15, C_CB 0.9, R_eH 355 gives 0.0158*700*sqrt(0.15/319.5), about 0.240 mm.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { t = 0.0158 * b_p*Math.Sqrt(Math.Abs(p)/(C_CB*R_eH));
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            return isOk;
        }

        /// <summary>
        /// Bilge structure excluded from calculation unless dsPlateSeam greater than s/4
        /// </summary>
        /// <param name="s">[mm] Stiffener spacing</param>
        /// <param name="dsPlateSeam">Seam width of bilge plating</param>
        /// <param name="SkipCalc">True if bilge structure is excluded from yielding calculation</param>
        /// <returns></returns>
        public bool Bilge_Epp_No_Yielding_OK(double s, double dsPlateSeam, out bool SkipCalc)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "s", "dsPlateSeam" }, new object[] { s, dsPlateSeam });
            
            SkipCalc = false;
            HSR_Ch6_Sc4_Plating_Bilge_Epp_No_Yielding_OKBilgeEppToBeExcludedFromYieldingCalculation_Executed = true;
            isOk = true;


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                try {
                    // The comparison is strict, so a seam of exactly s/4 still sets SkipCalc.
                    // Example: s = 800 gives a threshold of 200. A seam of 200 is skipped and 201
                    // is calculated. A NaN input makes the comparison false and so also skips.
                    if (dsPlateSeam > s/4)
                    {
                        SkipCalc = false;
                    } 
                    else
                    {
                        SkipCalc = true;
                    }
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "SkipCalc" }, new object[] { SkipCalc });
            return isOk;
        }

       /// <summary>
       /// Minimum net thickness of stiffener web
       /// </summary>
       /// <param name="t_min_w_f">[mm]Minimum net web thickness according to Local support</param>
       /// <param name="t_pl_min_net">[mm] Minimum net thickness of attached plating</param>
       /// <param name="t_min_w">[mm] Minimum net web thickness </param>
       /// <returns></returns>
        public bool MinStiffenerWebNetThickness_OK(double t_min_w_f, double t_pl_min_net, out double t_min_w)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "t_min_w_f", "t_pl_min_net" }, new object[] { t_min_w_f, t_pl_min_net });
            
            t_min_w = 0.0;
            HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed = true;
            #region Script
            try { t_min_w = 0.0;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            // The result is the larger of the local support value and 40 % of the attached
            // plating's minimum net thickness. Example: t_min_w_f 6.0 and t_pl_min_net 12 give
            // max(6.0, 4.8) = 6.0.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { t_min_w = Math.Max(t_min_w_f, t_pl_min_net*0.40);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t_min_w" }, new object[] { t_min_w });
            return isOk;
        }

        /// <summary>
        /// Maximum stiffener web net thickness - not controlling for yielding, but for buckling
        /// </summary>
        /// <param name="t_pl_act_net">[mm] Actual net thickness of attached plate given in input</param>
        /// <param name="t_max_w">[mm] Maximum stiffener web net thickness</param>
        /// <returns></returns>
        public bool MaxStiffenerWebNetThickness_OK( double t_pl_act_net, out double t_max_w)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "t_pl_act_net" }, new object[] { t_pl_act_net });
            
            t_max_w = 0.0;
            HSR_Ch6_Sc3_Stiffening_MaxStiffenerWebNetThickness_OK_Executed = true;
            #region Script
            try { t_max_w = 0.0;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            // The upper limit is twice the actual net plate thickness. Example: 10 mm of plating
            // allows up to 20 mm of web.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { t_max_w = 2*t_pl_act_net; 
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t_max_w" }, new object[] { t_max_w });
            return isOk;
        }

        /// <summary>
        /// Shearing force factor
        /// </summary>
        /// <param name="verticalStiffener">True if Vertical stiffener</param>
        /// <param name="lowerEnd">True if stiffener lower end support</param>
        /// <param name="f_shr">Shearing force factor</param>
        /// <returns></returns>
        public bool f_shr_OK(bool verticalStiffener, bool lowerEnd, out double f_shr)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "verticalStiffener", "lowerEnd" }, new object[] { verticalStiffener, lowerEnd });
            
            f_shr = 0.0;
            HSR_Ch6_Sc5_Stiffening_F_Shr_OKShearForceDistributionFactor_Executed = true;
            #region Script
            // 0.5 is the value for every case except a vertical stiffener at its lower end. The
            // true branch only overrides it.
            try { f_shr = 0.5;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { if (verticalStiffener & lowerEnd) // Fshr for vertical stiffeners 
                      {
                            // This applies only when both flags are true. Using the
                            // non-short-circuit & gives the same result as && for two bools.
                            f_shr = 0.7;
                      }
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "f_shr" }, new object[] { f_shr });
            return isOk;
        }

        /// <summary>
        /// Effective shear depth
        /// </summary>
        /// <param name="h_stf">[mm] stiffener web height</param>
        /// <param name="t_p">[mm] attached plate net thicnkess</param>
        /// <param name="tc_stf">[mm] Stiffener corrosion allowance</param>
        /// <param name="tc_pl">[mm] Plate corrosion allowance</param>
        /// <param name="fi_w">[deg] Stiffener web inclination</param>
        /// <param name="d_shr">[mm] Effective shear depth</param>
        /// <returns></returns>
        public bool d_shr_OK(double h_stf, double t_p, double tc_stf, double tc_pl, double fi_w, out double d_shr)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "h_stf", "t_p", "tc_stf", "tc_pl", "fi_w" }, new object[] { h_stf, t_p, tc_stf, tc_pl, fi_w });
            
            d_shr = 0.0;
            HSR_Ch6_Sc5_Stiffening_D_Shr_OKEffectiveShearDepth_Executed = true;
            #region Script
            try { d_shr = 0.0;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            // Any inclination of 75 degrees or more is snapped to 90, so sin is 1 and the full
            // depth is used. Below 75 the actual sine reduces it. The reassigned fi_w is a local
            // copy, and EnterPredicate has already logged the caller's angle. Example: h_stf 300,
            // tc_stf 2, t_p 12, tc_pl 2.5, fi_w 80 gives (300 - 1 + 12 + 1.25)*1 = 312.25.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { if (fi_w >= 75.0) fi_w = 90.0; d_shr = (h_stf - 0.5*tc_stf + t_p + 0.5*tc_pl)*Math.Sin(fi_w*Math.PI/180.0); 
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "d_shr" }, new object[] { d_shr });
            return isOk;
        }

        /// <summary>
        /// Permissible shear stress coefficient
        /// </summary>
        /// <param name="AC">Acceptance Criteria Set AC1 or AC2</param>
        /// <param name="C_t">Permissible shear stress coefficient</param>
        /// <returns></returns>
        public bool C_t_OK(EnumAcceptanceCriteriaSet AC, out double C_t)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "AC" }, new object[] { AC });
            
            C_t = 0.0;
            HSR_Ch6_Sc5_Stiffening_C_T_OKPermissibleShearStressCoefficient_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { C_t = 0.75; 
                
                      // Every set other than AC2 gets 0.75 here. C_CB_OK is the reverse: every set
                      // other than AC1 gets 0.9 there. Adding a new acceptance set would therefore
                      // land on different defaults in the two methods.
                      if (AC == EnumAcceptanceCriteriaSet.AC2)
                      {
                      	C_t = 0.90; 
                      }
                      
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "C_t" }, new object[] { C_t });
            return isOk;
        }

        /// <summary>
        /// Permissible shear stress
        /// </summary>
        /// <param name="R_eH">[N/mm²] Material yield strength</param>
        /// <param name="tau_eH">[N/mm²] Permissible flexural stress</param>
        /// <returns></returns>
        public bool tau_eH_OK(double R_eH, out double tau_eH)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_eH" }, new object[] { R_eH });
            
            tau_eH = 0.0;
            HSR_Ch6_Sc5_Stiffening_Tau_EH_OK_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // This is yield stress over the square root of 3. Example: R_eH 355 gives about
            // 204.96.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { tau_eH = R_eH / Math.Sqrt(3);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "tau_eH" }, new object[] { tau_eH });
            return isOk;
        }

        /// <summary>
        /// Minimum net shear area of stiffener web
        /// </summary>
        /// <param name="f_shr">Shearing force factor</param>
        /// <param name="P">[N/mm2] Design load</param>
        /// <param name="s">[mm] Stiffener spacing</param>
        /// <param name="l_shr">[m] Shear force span on stiffener</param>
        /// <param name="d_shr">[mm]Effective shear depth of stiffener web</param>
        /// <param name="chi">Load coefficient</param>
        /// <param name="C_t">Permissible shear stress coefficient</param>
        /// <param name="tau_eH">[N/mm²] Permissible flexural stress</param>
        /// <param name="t_w">[mm2/1000] Net shear area of stiffener web</param>
        /// <returns></returns>
        public bool t_w_min_ye_OK(double f_shr, double P, double s, double l_shr, double d_shr, double chi, double C_t, double tau_eH, out double t_w)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "f_shr", "P", "s", "l_shr", "d_shr", "chi", "C_t", "tau_eH" }, new object[] { f_shr, P, s, l_shr, d_shr, chi, C_t, tau_eH });
            
            t_w = 0.0;
            HSR_Ch6_Sc5_Stiffening_T_W_Min_Ye_OKMinimumNetWebThicknessYielding_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // chi*C_t is capped at 1.0. For example chi 1.15 with C_t 0.9 gives 1.035, which
            // becomes 1.0. A zero d_shr or tau_eH divides by zero and returns infinity instead of
            // reaching the catch.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { t_w = f_shr*Math.Abs(P)*s*l_shr/(d_shr*Math.Min(chi*C_t, 1.0)*tau_eH);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "t_w" }, new object[] { t_w });
            return isOk;
        }

        /// <summary>
        /// Bending moment factor
        /// </summary>
        /// <param name="verticalStiffener">True if Vertical stiffener</param>
        /// <param name="lowerEnd">True if stiffener lower end support</param>
        /// <param name="f_bdg">Bending moment factor</param>
        /// <returns></returns>
        public bool f_bdg_OK(bool verticalStiffener, bool lowerEnd, out double f_bdg)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "verticalStiffener", "lowerEnd" }, new object[] { verticalStiffener, lowerEnd });
            
            f_bdg = 0.0;
            HSR_Ch6_Sc5_Stiffening_F_Bdg_OKBendingMomentFactor_Executed = true;
            #region Script
            // 12 holds for every case except a vertical stiffener at its lower end, which gets 10
            // below.
            try { f_bdg = 12.0;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { if (verticalStiffener & lowerEnd) // Fbdg for vertical stiffeners 
                      {
                      	f_bdg = 10.0; 
                      }
                      
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "f_bdg" }, new object[] { f_bdg });
            return isOk;
        }

        /// <summary>
        /// Permissible bending stress coefficient
        /// </summary>
        /// <param name="pressureOnStiffenerSide">True if pressure on stiffener side </param>
        /// <param name="alpha_s">Factor alpha</param>
        /// <param name="beta_s">Factor beta</param>
        /// <param name="sigma_hg">[N/mm2] Normal stress</param>
        /// <param name="R_eH">[N/mm2] Material yield strength</param>
        /// <param name="C_s_max">Maximum value for C_s</param>
        /// <param name="C_s">Permissible bending stress coefficient C_s</param>
        /// <returns></returns>
        public bool C_s_OK(bool pressureOnStiffenerSide, double alpha_s, double beta_s, double sigma_hg, double R_eH, double C_s_max, out double C_s)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "pressureOnStiffenerSide", "alpha_s", "beta_s", "sigma_hg", "R_eH", "C_s_max" }, new object[] { pressureOnStiffenerSide, alpha_s, beta_s, sigma_hg, R_eH, C_s_max });
            
            C_s = 0.0;
            HSR_Ch6_Sc5_Stiffening_C_S_OKPermissibleBendingStressCoefficient_Executed = true;
            #region Script
            // C_s starts at C_s_max, so when the sign and pressure side do not match, the returned
            // coefficient is the unreduced maximum rather than 0.
            try { C_s = C_s_max;
            } catch (Exception ex) { _PreActionExceptionLog(ex); }
            #endregion // Script


            isOk = true;
            

            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { if ((sigma_hg >= 0.0) && (pressureOnStiffenerSide) || (sigma_hg < 0.0) && (!pressureOnStiffenerSide))
                      {
                            // The formula applies only when the stress sign matches the pressure
                            // side: sigma_hg of zero or more with pressure on the stiffener side,
                            // or negative sigma_hg with pressure on the other side. && binds
                            // tighter than ||, so the two pairs group as written. A sigma_hg of
                            // exactly 0 counts as the non-negative case.
                            C_s = beta_s - alpha_s * Math.Abs(sigma_hg) / R_eH;
                            // Only the upper bound is enforced. If alpha_s*|sigma_hg|/R_eH exceeds
                            // beta_s, C_s goes negative. Example: beta_s 1.0, alpha_s 1.0,
                            // sigma_hg 100, R_eH 235 gives 1 - 0.426 = 0.574, then Math.Min with
                            // C_s_max.
                            C_s = Math.Min(C_s, C_s_max);
                      }
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "C_s" }, new object[] { C_s });
            return isOk;
        }

        /// <summary>
        /// Minimum net section modulus of stiffener
        /// </summary>
        /// <param name="P">[N/mm2] Design load</param>
        /// <param name="s">[mm] Stiffener spacing</param>
        /// <param name="l_bdg">[m] Bending moment span on stiffener</param>
        /// <param name="f_bdg">Bending moment factor</param>
        /// <param name="chi">Load coefficient</param>
        /// <param name="C_s">Permissible bending stress coefficient</param>
        /// <param name="R_eH">[N/mm2] Material yield strength</param>
        /// <param name="Z_min">[cm3] Minimum net section modulus of stiffener</param>
        /// <returns></returns>
        public bool Z_min_net_OK(double P, double s, double l_bdg, double f_bdg, double chi, double C_s, double R_eH, out double Z_min)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "P", "s", "l_bdg", "f_bdg", "chi", "C_s", "R_eH" }, new object[] { P, s, l_bdg, f_bdg, chi, C_s, R_eH });
            
            Z_min = 0.0;
            HSR_Ch6_Sc5_Stiffening_Z_Min_Net_OKMinimumNetSectionModulus_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // As for t_w, chi*C_s is capped at 1.0 and P enters as its absolute value. Example: P
            // 0.1, s 800, l_bdg 3, f_bdg 12, chi 1, C_s 0.8, R_eH 355 gives 720/3408, about 0.211.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { Z_min = Math.Abs(P)*s*Math.Pow(l_bdg,2)/(f_bdg*Math.Min(chi*C_s, 1.0)*R_eH);
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "Z_min" }, new object[] { Z_min });
            return isOk;
        }

        /// <summary>
        /// Load coefficient chi for stiffener
        /// </summary>
        /// <param name="loadScenario">HULL_SST_LoadExtremitiesAreaStatus</param>
        /// <param name="collisionBulkhead">[-] Collision bulkhead  </param>
        /// <param name="innerBottomOrHopperBulkCarrier">[-] Inner bottom or hopperside and slopeplate or bulk carrier</param>
        /// <param name="chi">Load coefficient chi</param>
        /// <returns></returns>
        public bool chi_st_OK(CSRHLoadScenarioEnum loadScenario, bool collisionBulkhead, bool innerBottomOrHopperBulkCarrier, out double chi)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "loadScenario", "collisionBulkhead", "innerBottomOrHopperBulkCarrier" }, new object[] { loadScenario, collisionBulkhead, innerBottomOrHopperBulkCarrier });
            
            chi = 0.0;
            HSR_Ch6_Sc5_Stiffening_Chi_St_OKCoefficientForStiffeners_Executed = true;
            #region Script
            // Do not fail for any reason
            try { chi = 1.0;
            } catch (Exception ex) {_PreActionExceptionLog(ex); }
            
            // Load coefficient chi for stiffener
            isOk = true;
            #endregion // Script


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Load coefficient chi for stiffener
                try {
                
                    // As in chi_OK, collisionBulkhead is read only for Ls3 and Ls5, and the inner
                    // bottom flag only for the remaining scenarios.
                    if ((loadScenario == CSRHLoadScenarioEnum.Ls3) || (loadScenario == CSRHLoadScenarioEnum.Ls5))
                    {
                        // Bilge plating in Ls3 and Ls5
                        if (collisionBulkhead)
                        {
                      
                            if (loadScenario == CSRHLoadScenarioEnum.Ls3)
                            {
                                // Collision bulkhead in Ls3
                                chi = 1.0;
                            }
                            else
                            {
                                // Collision bulkhead in Ls5
                                chi = 0.95;
                            }
                        }
                        else
                        {
                    
                            // Side Shell, Bottom and Longitudinal bulkhead
                            chi = 1.15;
                        }
                    }
                    else
                    {
                        // Stiffener value 0.9, against 0.7 in chi_OK for plating. Otherwise the
                        // branch structure matches chi_OK.
                        if (innerBottomOrHopperBulkCarrier)
                        {
                            // Inner Bottom or hopperside and slopeplate of bulk carrier
                            chi = 0.9;
                        }
                        else
                            chi = 1.0; // No more specifitations
                    }
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "chi" }, new object[] { chi });
            return isOk;
        }

        /// <summary>
        /// Reduced span ism maximum 300mm for determination of minimum thickness of ordinary stiffeners
        /// </summary>
        /// <param name="L">[mm] Unsupported span</param>
        /// <param name="L_2">[mm] Reduced span</param>
        /// <returns></returns>
        public bool L_2_minThk_OK(double L, out double L_2)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L" }, new object[] { L });
            
            L_2 = 0.0;
            HSR_Ch6_Sc3_Plating_L_2_MinThk_OK_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            // The span is capped at 300 mm, so 450 gives 300 and 250 stays 250. A negative input
            // passes through unchanged.
            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { L_2 = Math.Min(L, 300.0); 
                
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "L_2" }, new object[] { L_2 });
            return isOk;
        }

        /// <summary>
        /// Effective breadth of attached plating yielding
        /// </summary>
        /// <param name="platingBothSides">True if attached plating on both sides</param>
        /// <param name="l">Web height</param>
        /// <param name="s">Stiffener spacing</param>
        /// <param name="t_p_net">Net thickness of attached plating</param>
        /// <param name="b_eff">[mm] Effective breadth of plating</param>
        /// <returns></returns>
        public bool b_eff_ye_OK(bool platingBothSides, double l, double s, double t_p_net, out double b_eff)
        {
            bool isOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool logPredicateCalls = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
            if (logPredicateCalls) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "platingBothSides", "l", "s", "t_p_net" }, new object[] { platingBothSides, l, s, t_p_net });
            
            b_eff = 0.0;
            HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = true;
            #region Script
            // Formula
            isOk = true;
            #endregion // Script


            if (isOk)
            {

                if (logPredicateCalls) _TrueLog();
                #region Script
                // Formula
                try { if (platingBothSides)
                      {
                            // Example: l = 2.5, s = 800 gives min(500, 800) = 500 with plating on
                            // both sides. On one side the same inputs give min(250, 400) = 250.
                            b_eff = Math.Min(200.0 * l, s); // Stiffener with plating on both sides 
                      }
                      else
                      {
                                              b_eff = Math.Min(100.0 * l, 0.5 * s); // Stiffener with plating only on one side 
                      }
                      // The 600 cap applies only below 8; a net thickness of exactly 8 is not
                      // capped. It can only bite on the both-sides branch when s and 200*l both
                      // exceed 600, or on the one-side branch when 0.5*s and 100*l both do.
                      if (t_p_net < 8)
                      {
                                              b_eff = Math.Min(b_eff, 600);
                      }
                } catch (Exception ex) {_TrueActionExceptionLog(ex); }
                #endregion // Script

            }
            else if (!isOk)
            {
                if (logPredicateCalls) _FalseLog();
                isOk = false;
            }

            if (logPredicateCalls) rts.ExitPredicate(new string[] { "b_eff" }, new object[] { b_eff });
            return isOk;
        }
    }
}
