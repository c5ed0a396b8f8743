using System;
using System.Linq;
using System.Reflection;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// A null rts disables all tracing, but every calculation still runs and returns its
        /// result.
        /// </summary>
        private IRuleRuntimeServices rts;
#endif

        #region -----Action flags-----

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Each flag is set on entry to its method, before any calculation, and none of these
        /// methods clears it. It stays true even if the calculation throws.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed;
#endif

        #endregion

        #region -----Rule base methods-----

        /// <summary>
        /// HSR.Ch8.Sc5_BucklingCapacity.Sigma_ET_Sc-OKReferenceStressTorsionalStiffenerBuckling
        /// </summary>
        public bool sigma_ET_sc_OK(double l_stf, double I_P, double I_w, double I_T, double epsilon, double E, double nu, out double sigma_ET)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            // Enter/ExitPredicate are only called at the Full service level. The name and value
            // arrays must stay in the same order and length.
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "l_stf", "I_P", "I_w", "I_T", "epsilon", "E", "nu" },
                    new object[] { l_stf, I_P, I_w, I_T, epsilon, E, nu });

            sigma_ET = 0;
            double l = 0;

            int n;
            int q = 0;
            double min = 0;
            double tempSig = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = true;
            // min starts far above any bracket, so the first finite q always replaces it. If every
            // bracket is Infinity or NaN, for example with l_stf = 0, min stays 9.99E99 and
            // sigma_ET becomes E/I_P·9.99E99.
            try { l = l_stf; min = 9.99E99; } catch (Exception e) { _PreActionExceptionLog(e); }
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                // Exceptions are logged and swallowed, and the method still returns true with the
                // out value as far as it was set. Double arithmetic yields Infinity or NaN rather
                // than throwing, so bad inputs mostly pass through without reaching the catch.
                try
                {
                    n = 10;

                    // This loop tries half-wave numbers q = 1 to 10 and keeps the smallest
                    // bracket. The first term grows with q² and the last falls with 1/q², so the
                    // governing q depends on l and epsilon. Raising n only matters if the minimum
                    // lies beyond q = 10.
                    for (q = 1; q <= n; q++)
                    {
                        // The factors 100 and 1/10000 scale I_w and epsilon against I_T. They fix
                        // the units the inputs must arrive in, so change them only together with
                        // those units.
                        tempSig = Math.Pow(q * Math.PI / l, 2) * I_w * 100 + I_T / (2 * (1 + nu)) + Math.Pow((l / (q * Math.PI)), 2) * epsilon / 10000;

                        if (tempSig < min)
                        {
                            min = tempSig;
                        }
                    }

                    // I_P = 0 yields Infinity, not an exception.
                    sigma_ET = E / I_P * min;
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "sigma_ET" }, new object[] { sigma_ET });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Phi_Sc-OKPhiFactorTorsionalStiffenerBuckling
        /// </summary>
        public bool phi_sc_OK(double l_stf, double h_w, out double phi)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "l_stf", "h_w" },
                    new object[] { l_stf, h_w });

            phi = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // Example: l_stf 3000 and h_w 300 give 0.01. h_w = 0 yields Infinity, not an
                    // exception, so the catch below does not see it.
                    phi = 0.001 * l_stf / h_w;
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "phi" }, new object[] { phi });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Y_w_Sc-OKHorizontalDistanceCentroidToFreeEdgePoint
        /// </summary>
        public bool y_w_sc_OK(StiffenerTypeEnum stiffenerType, double b_f, double t_w, double t_f, double h_w, double A_s, out double y_w)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "stiffenerType", "b_f", "t_w", "t_f", "h_w", "A_s" },
                    new object[] { stiffenerType, b_f, t_w, t_f, h_w, A_s });

            y_w = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // HP
                    if (stiffenerType == StiffenerTypeEnum.HP)
                    {
                        y_w = t_w / 2;
                    }
                    // FB
                    else if (stiffenerType == StiffenerTypeEnum.FB)
                    {
                        // FB uses b_f, not t_w, as its width.
                        y_w = b_f / 2;
                    }
                    // Other types
                    else
                    {
                        // Example: b_f 100, t_w 10, t_f 15, h_w 300 and A_s 4500 give (300·100 +
                        // 15·10000)/9000 = 20, so y_w = 80. A_s = 0 gives Infinity rather than an
                        // exception.
                        y_w = b_f - (h_w * t_w * t_w + t_f * b_f * b_f) / (2 * A_s);
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "y_w" }, new object[] { y_w });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Sigma_warping-OKStressDueToTorsionalDeformation
        /// </summary>
        public bool sigma_warping_sc_OK(RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode bucklingMode, double E, double y_w, double t_f, double l_stf, double h_w, double R_eH_stiff, double sigma_ET, out double sigma_warping)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "bucklingMode", "E", "y_w", "t_f", "l_stf", "h_w", "R_eH_stiff", "sigma_ET" },
                    new object[] { bucklingMode, E, y_w, t_f, l_stf, h_w, R_eH_stiff, sigma_ET });

            sigma_warping = 0;
            double phi = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // Flat bar
                    if (bucklingMode == RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode.FlatBar)
                    {
                        // Flat bars get no warping stress. phi is not computed, so phi_sc_OK is
                        // not marked executed on this path.
                        sigma_warping = 0;
                    }
                    // Others
                    else
                    {
                        // phi_sc_OK always returns true, so its flag is not checked. The call also
                        // sets that method's Executed flag and, at the Full service level, logs a
                        // nested predicate.
                        phi_sc_OK(l_stf, h_w, out phi);
                        // The last bracket equals 0.4·R_eH_stiff/(sigma_ET − 0.4·R_eH_stiff). It
                        // is positive only while sigma_ET > 0.4·R_eH_stiff and becomes Infinity at
                        // equality. Example: R_eH_stiff 355 and sigma_ET 1000 give 1/(1 − 0.142) −
                        // 1 ≈ 0.166.
                        sigma_warping = E * y_w * (t_f / 2 + h_w) * phi * Math.Pow(Math.PI / l_stf, 2) * (1 / (1 - 0.4 * R_eH_stiff / sigma_ET) - 1);
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "sigma_warping" }, new object[] { sigma_warping });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Tau_1_Sc-OKStressDueToBendingDeformation
        /// </summary>
        public bool tau_1_sc_OK(double E, double gamma, double tau, double t_p, double R_eH_Plate, double a, double spacing, double m_1, double m_2, out double tau_1)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "E", "gamma", "tau", "t_p", "R_eH_Plate", "a", "spacing", "m_1", "m_2" },
                    new object[] { E, gamma, tau, t_p, R_eH_Plate, a, spacing, m_1, m_2 });

            tau_1 = 0;
            double a1 = 0;
            double sqrtVal = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // This is the same radicand as c in gamma_c_elastic_sc_OK, but with a instead
                    // of l_stf; keep the two consistent.
                    sqrtVal = R_eH_Plate * E * (m_1 / Math.Pow(a, 2) + m_2 / Math.Pow(spacing, 2));
                    a1 = gamma * Math.Abs(tau) - t_p * Math.Sqrt(sqrtVal);

                    // The result is floored at 0, so shear below the t_p·√(…) threshold adds
                    // nothing to the lateral load in P_z_sc_OK.
                    if (a1 < 0)
                    {
                        tau_1 = 0;
                    }
                    else
                    {
                        tau_1 = a1;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "tau_1" }, new object[] { tau_1 });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Sigma_xl_Sc-OKLateralStressInStiffenerDueToMembraneStresses
        /// </summary>
        public bool sigma_xl_sc_OK(double gamma, double sigma_x, double A_s, double spacing, double t_p, out double sigma_xl)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "gamma", "sigma_x", "A_s", "spacing", "t_p" },
                    new object[] { gamma, sigma_x, A_s, spacing, t_p });

            sigma_xl = 0;
            double rst = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // Example: A_s 4500, spacing 800 and t_p 15 give 1 + 4500/12000 = 1.375 times
                    // gamma·sigma_x.
                    rst = gamma * sigma_x * (1 + A_s / (spacing * t_p));

                    // Negative products, from a negative sigma_x or gamma, are floored at 0, so
                    // P_z_sc_OK never receives a negative sigma_xl from this method.
                    if (rst < 0)
                    {
                        sigma_xl = 0;
                    }
                    else
                    {
                        sigma_xl = rst;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "sigma_xl" }, new object[] { sigma_xl });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8.Sc5_BucklingCapacity.P_z_Sc-OKNominalLateralLoadStiffener
        /// </summary>
        public bool P_z_sc_OK(double gamma, double sigma_xl, double sigma_y, double tau_1, double l_stf, double spacing, double t_p, double c, out double P_z)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "gamma", "sigma_xl", "sigma_y", "tau_1", "l_stf", "spacing", "t_p", "c" },
                    new object[] { gamma, sigma_xl, sigma_y, tau_1, l_stf, spacing, t_p, c });

            P_z = 0;

            HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // Only positive sigma_y contributes. sigma_xl and tau_1 are not floored here;
                    // their own methods floor them. Example: spacing 800 and l_stf 3000 give
                    // (π·800/3000)² ≈ 0.702.
                    P_z = t_p * (sigma_xl * Math.Pow(Math.PI * spacing / l_stf, 2) + 2 * c * gamma * Math.Max(0, sigma_y) + Math.Sqrt(2) * tau_1) / spacing;
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "P_z" }, new object[] { P_z });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.F_E_Sc-OKIdealElasticBucklingForceStiffener
        /// </summary>
        public bool F_E_sc_OK(double l_stf, double E, double I, out double F_E)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "l_stf", "E", "I" },
                    new object[] { l_stf, E, I });

            F_E = 0;

            HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    F_E = Math.Pow(Math.PI / l_stf, 2) * E * I * 10000;
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "F_E" }, new object[] { F_E });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.M_0_Sc-OKBendingMomentDueToWOfStiffener
        /// </summary>
        public bool M_0_sc_OK(double F_E, double P_z, double w, double c_f, out double M_0)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "F_E", "P_z", "w", "c_f" },
                    new object[] { F_E, P_z, w, c_f });

            M_0 = 0;
            double aux = 0;

            HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    M_0 = 0;
                    aux = c_f - P_z;

                    // The moment is computed only while c_f exceeds P_z by more than 1e-7.
                    // Otherwise M_0 stays 0, so a zero result also covers a load at or above the
                    // support stiffness.
                    if (aux > 1.0E-7)
                    {
                        // Example: F_E 1e6, P_z 2, w 3 and c_f 10 give 1e6·2·3/8 = 750000.
                        M_0 = F_E * P_z * w / aux;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "M_0" }, new object[] { M_0 });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.M_1_Sc-OKBendingMomentDueToP
        /// </summary>
        public bool M_1_sc_OK(double P, double C_i, RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endSupport, double spacing, double l_stf, out double M_1)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "P", "C_i", "endSupport", "spacing", "l_stf" },
                    new object[] { P, C_i, endSupport, spacing, l_stf });

            M_1 = 0;
            double aux = 0;

            HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // |P| makes the moment independent of load direction, so M_1 is never negative
                    // for non-negative C_i, spacing and l_stf.
                    aux = C_i * Math.Abs(P) * spacing * Math.Pow(l_stf, 2);

                    // The moment grows as fewer ends are supported, and any endSupport value other
                    // than Both or One takes the largest moment. Example: C_i 1, P 100, spacing
                    // 800 and l_stf 3000 give aux = 7.2e11, so M_1 = 3.0e7 with both ends, 5.07e7
                    // with one end and 9.0e7 otherwise.
                    if (endSupport == RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.Both)
                    {
                        M_1 = aux / 24000;
                    }
                    else if (endSupport == RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.One)
                    {
                        M_1 = aux / 14200;
                    }
                    else
                    {
                        M_1 = aux / 8000;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "M_1" }, new object[] { M_1 });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.C_f_Sc-OKElasticSupportByTheStiffener
        /// </summary>
        public bool c_f_sc_OK(double spacing, double l_stf, double I, double t_p, double F_E, out double c_f)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "spacing", "l_stf", "I", "t_p", "F_E" },
                    new object[] { spacing, l_stf, I, t_p, F_E });

            c_f = 0;
            double eta = 0;
            double u = 0;

            HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // The two expressions for u meet at l_stf = 2·spacing, where both give 4, so u
                    // is continuous across the switch. Example: spacing 800 and l_stf 3200 give (2
                    // + 0.5)² = 6.25.
                    if (l_stf >= 2 * spacing)
                    {
                        u = Math.Pow((l_stf / (2 * spacing) + 2 * spacing / l_stf), 2);
                    }
                    else
                    {
                        u = Math.Pow((1 + Math.Pow((l_stf / (2 * spacing)), 2)), 2);
                    }

                    // I·120000/(spacing·t_p³) equals I/minReq_I from minReq_I_sc_OK, so both
                    // constants must change together. At I = minReq_I the bracket is 0, eta = 1
                    // and c_f = 2·F_E·(π/l_stf)². A stiffer section gives a smaller eta.
                    eta = 1 / (1 + 0.91 * (I * 120000 / (spacing * Math.Pow(t_p, 3)) - 1) / u);
                    c_f = F_E * Math.Pow((Math.PI / l_stf), 2) * (1 + eta);
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "c_f" }, new object[] { c_f });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.E_f_Sc-OKDistanceFromPlateToCentreOfFlange
        /// </summary>
        public bool e_f_sc_OK(StiffenerTypeEnum stiffenerType, double h_w, double t_f, out double e_f)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "stiffenerType", "h_w", "t_f" },
                    new object[] { stiffenerType, h_w, t_f });

            e_f = 0;

            HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // L - DL
                    if (stiffenerType == StiffenerTypeEnum.L || stiffenerType == StiffenerTypeEnum.DL)
                    {
                        e_f = h_w - 0.5 * t_f;
                    }
                    // HP
                    else if (stiffenerType == StiffenerTypeEnum.HP)
                    {
                        e_f = h_w;
                    }
                    // T
                    else if (stiffenerType == StiffenerTypeEnum.T)
                    {
                        // Only T subtracts the fixed 12 in addition to half the flange thickness.
                        // With h_w 300 and t_f 15 this gives 280.5, against 292.5 for L/DL, 300
                        // for HP and 307.5 for other types.
                        e_f = h_w - 12 - 0.5 * t_f;
                    }
                    // Other types
                    else
                    {
                        // Every type not listed above, including FB, adds half the flange
                        // thickness.
                        e_f = h_w + 0.5 * t_f;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "e_f" }, new object[] { e_f });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.LimitValid_Sc-OKValidateStateLimitStiffenerCapacity
        /// </summary>
        public bool limitValid_sc_OK(double sigma_a, double sigma_b, double sigma_warping, out bool validLimit)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "sigma_a", "sigma_b", "sigma_warping" },
                    new object[] { sigma_a, sigma_b, sigma_warping });

            validLimit = false;

            HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // The sum must be strictly positive, so a sum of exactly 0 is not a valid
                    // limit state.
                    if ((sigma_a + sigma_b + sigma_warping) > 0)
                    {
                        validLimit = true;
                    }
                    else
                    {
                        validLimit = false;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "validLimit" }, new object[] { validLimit });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.MinReq_I_Sc-OKMinimumRequiredMomentOfInertiaForStiffenerCapacity
        /// </summary>
        public bool minReq_I_sc_OK(double spacing, double t_p, out double minReq_I)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "spacing", "t_p" },
                    new object[] { spacing, t_p });

            minReq_I = 0;

            HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // Example: spacing 800 and t_p 15 give 800·3375/120000 = 22.5. The divisor
                    // 120000 is the same one c_f_sc_OK multiplies by.
                    minReq_I = spacing * Math.Pow(t_p, 3) / 120000;
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "minReq_I" }, new object[] { minReq_I });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.Gamma_C_Elastic_Sc-OKStressMultiplierFactorForElasticBucklingLimitSate
        /// </summary>
        public bool gamma_c_elastic_sc_OK(double P_z, double E, double tau, double spacing, double t_p, double R_eH_plate, double l_stf, double m1, double m2, double sigma_x, double sigma_y, double A_s, double c_factor, out double gamma_c_elastic)
        {
            // Returns the stress multiplier at which the given P_z balances the scaled in-plane
            // loads, or 0 when those loads nearly vanish.
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "P_z", "E", "tau", "spacing", "t_p", "R_eH_plate", "l_stf", "m1", "m2", "sigma_x", "sigma_y", "A_s", "c_factor" },
                    new object[] { P_z, E, tau, spacing, t_p, R_eH_plate, l_stf, m1, m2, sigma_x, sigma_y, A_s, c_factor });

            gamma_c_elastic = 0;
            double a = 0;
            double b = 0;
            double c = 0;
            double result = 0;

            HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // This matches the zero floor in sigma_xl_sc_OK. sigma_x is a value parameter,
                    // so the caller's value is unchanged.
                    if (sigma_x < 0)
                    {
                        sigma_x = 0;
                    }

                    // This is the same subtracted shear term as in tau_1_sc_OK, but with l_stf in
                    // place of a. This local c is not the c parameter of P_z_sc_OK; that one
                    // arrives here as c_factor.
                    c = t_p * Math.Sqrt(R_eH_plate * E * (m1 / Math.Pow(l_stf, 2) + m2 / Math.Pow(spacing, 2)));

                    // a and b come from setting P_z equal to the nominal lateral load of P_z_sc_OK
                    // with every in-plane stress scaled by the multiplier: gamma =
                    // (P_z·spacing/t_p + √2·c) / (sigma_x·(1 +
                    // A_s/(spacing·t_p))·(π·spacing/l_stf)² + 2·c_factor·sigma_y + √2·|tau|).
                    a = P_z * spacing / t_p + Math.Sqrt(2) * c;
                    b = sigma_x * (1 + A_s / (spacing * t_p)) * Math.Pow(Math.PI * spacing / l_stf, 2) + 2 * c_factor * sigma_y + Math.Sqrt(2) * Math.Abs(tau);

                    // A near-zero denominator returns 0 instead of a huge or infinite multiplier,
                    // so callers cannot tell it apart from a computed zero.
                    if (Math.Abs(b) < 0.00001)
                    {
                        gamma_c_elastic = 0;
                    }
                    else
                    {
                        result = a / b;

                        // If at this multiplier gamma·|tau| does not exceed c, tau_1_sc_OK would
                        // floor the shear part at zero. The √2·c term is then dropped from the
                        // numerator and the ratio is recomputed with the same b.
                        if (result * Math.Abs(tau) - c <= 0)
                        {
                            a = P_z * spacing / t_p;
                            result = a / b;
                        }

                        gamma_c_elastic = result;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "gamma_c_elastic" }, new object[] { gamma_c_elastic });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.C_1-OKFactorC1
        /// </summary>
        public bool c_1_OK(RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet loadType, RuleInterfaces.MELVENIX_RV5.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double alpha, out double c_1)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "assessmentMethod", "loadType", "structureTypeForReductionFactor", "alpha" },
                    new object[] { assessmentMethod, loadType, structureTypeForReductionFactor, alpha });

            c_1 = 0;

            HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = true;
            // The default 1 is the result for every combination the branches below leave
            // untouched.
            try{c_1 = 1;} catch (Exception e) { _PreActionExceptionLog(e); }
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // The outer test is false only for ReversedBending combined with FEM,
                    // GeneralizedBeginColumn or BeginColumn, and that pair forces c_1 to 0.
                    if ((loadType != RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ReversedBending
                            || (assessmentMethod != RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.FEM && assessmentMethod != RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.GeneralizedBeginColumn && assessmentMethod != RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.BeginColumn)))
                    {
                        // Inside this branch the alpha formula applies for structure types Other
                        // and TankCoffersWaterballastTankCoffers, or for any of the three methods.
                        // Every other case keeps the default 1.
                        if (structureTypeForReductionFactor == RuleInterfaces.MELVENIX_RV5.EnumStructureTypeForReductionFactor.Other || structureTypeForReductionFactor == RuleInterfaces.MELVENIX_RV5.EnumStructureTypeForReductionFactor.TankCoffersWaterballastTankCoffers
                            || assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.FEM || assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.GeneralizedBeginColumn || assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.BeginColumn)
                        {
                            // Example: alpha 4 gives 0.75, and 0 < alpha ≤ 1 gives 0. alpha = 0
                            // gives -Infinity before the floor, so it also ends at 0.
                            c_1 = Math.Max(1 - 1 / alpha, 0);
                        }
                    }
                    else
                    {
                        c_1 = 0;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "c_1" }, new object[] { c_1 });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.B_eff_1_Sc-OKEffectiveBreadthOfAttachedPlatesWithoutShearLag
        /// </summary>
        public bool b_eff_1_sc_OK(double C_x1, double C_x2, double spacing, double spacing1, double spacing2, double sigma_x, out double b_eff_1)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "C_x1", "C_x2", "spacing", "spacing1", "spacing2", "sigma_x" },
                    new object[] { C_x1, C_x2, spacing, spacing1, spacing2, sigma_x });

            b_eff_1 = 0;

            HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = true;
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // A sigma_x of exactly 0 takes the full spacing. Example: C_x1 0.8, spacing1
                    // 800, C_x2 0.6 and spacing2 700 give (640 + 420)/2 = 530.
                    if (sigma_x > 0)
                    {
                        b_eff_1 = (C_x1 * spacing1 + C_x2 * spacing2) / 2;
                    }
                    else
                    {
                        b_eff_1 = spacing;
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "b_eff_1" }, new object[] { b_eff_1 });

            return matched;
        }

        /// <summary>
        /// HSR.Ch8_Sc5_BucklingCapacity.F_Tran-OKCorrFactor
        /// </summary>
        public bool F_tran_OK(bool isTransFramedEPPofSingleSideBC, int noOfTrippingBrackets, bool shellPlateDividedByMFTRB, out double F_tran)
        {
            bool matched = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            var predLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (predLog)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "isTransFramedEPPofSingleSideBC", "noOfTrippingBrackets", "shellPlateDividedByMFTRB" },
                    new object[] { isTransFramedEPPofSingleSideBC, noOfTrippingBrackets, shellPlateDividedByMFTRB });

            F_tran = 0;

            HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = true;
            try{F_tran = 1;} catch (Exception e) { _PreActionExceptionLog(e); }
            matched = true;

            if (matched)
            {
                if (predLog)
                    _TrueLog();
                try
                {
                    // When this flag is false, F_tran stays at the default 1 and the other two
                    // inputs are ignored.
                    if (isTransFramedEPPofSingleSideBC)
                    {
                        // Single sided frames
                        F_tran = 1.15;

                        // Only 1 or 2 brackets raise the factor; 0 or more than 2 keep 1.15.
                        if (shellPlateDividedByMFTRB)
                        {
                            if (noOfTrippingBrackets == 1)
                            {
                                F_tran = 1.25;
                            }
                            else if (noOfTrippingBrackets == 2)
                            {
                                F_tran = 1.33;
                            }
                        }
                    }
                }
                catch (Exception e1) { _TrueActionExceptionLog(e1); }
            }
            else if (!matched)
            {
                if (predLog)
                    _FalseLog();

                matched = false;
            }

            if (predLog)
                rts.ExitPredicate(new string[] { "F_tran" }, new object[] { F_tran });

            return matched;
        }

        #endregion
    }
}
