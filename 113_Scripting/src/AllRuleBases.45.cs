/*
 * Computes section properties, bending and shear loads, and shear and buckling checks for one
 * half-pitch of a corrugated bulkhead in the flooded condition, plus a bow impact pressure, as
 * predicate methods of a partial rule-base class. Each method sets its own _Executed flag,
 * optionally traces entry and exit through the shared rts service, evaluates any prerequisite
 * predicates with short-circuit &&, and computes inside a try whose exceptions are only logged.
 * Results chain: z_na feeds I, and both feed W; W feeds W_G, W_LE and W_M; W_G feeds W_LE_M; Q and
 * A_shr feed tau; and tau_E feeds tau_C. Callers must run W_LE_M_CorrBhdFlood_OK, then
 * W_LE_CorrBhdFlood_OK, then W_M_CorrBhdFlood_OK, passing each result into the next.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
public partial class AllRuleBases
    {
        // Section modulus of one half pitch corrugation
        public bool W_CorrBhd_OK(bool webSupported, double webEffCoeff, double d, double t_w, double b_eff, double t_f_equiv, double a, out double W)
        {
            // Decided once and reused for every log call, so the entry, branch and exit logs are
            // either all written or all skipped. A null rts or a level other than Trace disables
            // them. The methods below repeat this pattern.
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "webSupported", "webEffCoeff", "d", "t_w", "b_eff", "t_f_equiv", "a" },
                    new object[] { webSupported, webEffCoeff, d, t_w, b_eff, t_f_equiv, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_CorrBhd_OKSectionModulusOfOneHalfPitchCorrugation_Executed = true;

            // W stays 0 when a prerequisite fails or the formula throws.
            W = 0;
            double z_na = 0;
            double I = 0;

            // Order matters: I_CorrBhd_OK needs the z_na just produced, and && skips it if the
            // first call fails. Both helpers end in return true.
            bool ok = z_na_CorrBhd_OK(webSupported, webEffCoeff, d, t_w, b_eff, t_f_equiv, a, out z_na) &&
                      I_CorrBhd_OK(webSupported, webEffCoeff, d, t_w, b_eff, t_f_equiv, a, z_na, out I);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // z_na is measured from the outer face of the a-wide plate, and d +
                    // 2·t_f_equiv is the full depth, so the two quotients use the distances to
                    // both outer faces and Math.Min keeps the one for the farther face. Worked
                    // case: d = 50, t_w = 1, b_eff = a = 20, t_f_equiv = 1 and a supported web
                    // give z_na = 26, I = 3.643 and W = 3.643 / 26 × 10 ≈ 1.401.
                    W = Math.Min(I / z_na, I / (d + 2 * t_f_equiv - z_na)) * 10;
                }
                catch (Exception ex)
                {
                    // An exception is only logged; W keeps 0, and the return value still reflects
                    // the prerequisites alone.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "W" }, new object[] { W });

            return ok;
        }


        /// <summary>
        /// Neutral axis height of the half-pitch section, measured from the outer face of the plate
        /// of width a. That plate spans 0 to t_f_equiv, the web follows with depth d, and the b_eff
        /// flange sits on top. Always returns true.
        /// </summary>
        private bool z_na_CorrBhd_OK(bool webSupported, double webEffCoeff, double d, double t_w, double b_eff, double t_f_equiv, double a, out double z_na)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "webSupported", "webEffCoeff", "d", "t_w", "b_eff", "t_f_equiv", "a" },
                    new object[] { webSupported, webEffCoeff, d, t_w, b_eff, t_f_equiv, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Z_Na_CorrBhd_OKNeutralAxisForHalfPitchCorrugation_Executed = true;

            z_na = 0;
            double A_w = 0;
            double A_f = 0;
            double A_t = 0;

            if (traced)
                _TrueLog();
            try
            {
                // An unsupported web counts only part of its area: d = 50, t_w = 1 and webEffCoeff
                // = 0.65 give A_w = 32.5 instead of 50.
                if (webSupported)
                    A_w = d * t_w;
                else if (!webSupported)
                    A_w = d * t_w * webEffCoeff;

                A_f = b_eff * t_f_equiv;
                A_t = a * t_f_equiv;

                // Area-weighted mean of the part centroids at t_f_equiv/2, t_f_equiv + d/2 and
                // t_f_equiv + d + t_f_equiv/2. The worked case in W_CorrBhd_OK gives (10 + 1300 +
                // 1030) / 90 = 26. All-zero areas yield NaN rather than an exception, so the catch
                // is not reached.
                z_na = (A_t * t_f_equiv / 2 + A_w * (t_f_equiv + d / 2) + A_f * (t_f_equiv + d + t_f_equiv / 2)) / (A_f + A_w + A_t);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "z_na" }, new object[] { z_na });

            return true;
        }

        /// <summary>
        /// Second moment of area of the same section about z_na by the parallel-axis theorem, in
        /// dm4. z_na must come from z_na_CorrBhd_OK with the same arguments. Always returns true.
        /// </summary>
        private bool I_CorrBhd_OK(bool webSupported, double webEffCoeff, double d, double t_w, double b_eff, double t_f_equiv, double a, double z_na, out double I)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "webSupported", "webEffCoeff", "d", "t_w", "b_eff", "t_f_equiv", "a", "z_na" },
                    new object[] { webSupported, webEffCoeff, d, t_w, b_eff, t_f_equiv, a, z_na });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_CorrBhd_OKAreaMomentOfInertiaForHalfPitchCorrugation_Executed = true;

            I = 0;
            double A_w = 0;
            double A_f = 0;
            double A_t = 0;
            double w_eff = 0;

            if (traced)
                _TrueLog();
            try
            {
                // The reduced thickness enters both the web area and the web's own inertia term
                // d³·w_eff/12.
                if (webSupported)
                    w_eff = t_w;
                else if (!webSupported)
                    w_eff = t_w * webEffCoeff;

                A_w = d * w_eff;
                A_f = b_eff * t_f_equiv;
                A_t = a * t_f_equiv;

                // Each part adds width × thickness³ / 12 plus its area times the squared distance
                // of its centroid from z_na. Worked case with z_na = 26: 1.667 + 13005 for the a
                // plate, 10416.7 + 0 for the web and 1.667 + 13005 for the flange, 36430 in all,
                // which becomes 3.643 after the conversion.
                I = Math.Pow(t_f_equiv, 3) * a / 12 + A_t * Math.Pow(z_na - t_f_equiv / 2, 2)
                    + Math.Pow(d, 3) * w_eff / 12 + A_w * Math.Pow(z_na - (t_f_equiv + d / 2), 2)
                    + Math.Pow(t_f_equiv, 3) * b_eff / 12 + A_f * Math.Pow(z_na - (t_f_equiv + d + t_f_equiv / 2), 2);
                // cm4 -> dm4
                I = I / 10000;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "I" }, new object[] { I });

            return true;
        }

        // Bending moment in corrugation - flooded condition
        public bool M_CorrBhdFlood_OK(double F_R, double l_c, out double M)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "F_R", "l_c" },
                    new object[] { F_R, l_c });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_M_CorrBhdFlood_OKBendingMomentInACorrugationFlooded_Executed = true;

            M = 0.0;

            if (traced)
                _TrueLog();
            try
            {
                // Worked case: F_R = 800 and l_c = 4 give M = 400. Like the other single-formula
                // rules, it has no prerequisite and returns true.
                M = F_R * l_c / 8;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "M" }, new object[] { M });

            return true;
        }

        // Section modulus lower end of one half pitch corrugation - Flooded
        public bool W_LE_CorrBhdFlood_OK(double W_LE_M, bool webSupported, double webEffCoeff, double d, double t_w_net, double b_eff, double t_f_equiv, double a, out double W_LE)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "W_LE_M", "webSupported", "webEffCoeff", "d", "t_w_net", "b_eff", "t_f_equiv", "a" },
                    new object[] { W_LE_M, webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_equiv, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_CorrBhdFlood_OKNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed = true;

            W_LE = 0;
            double W = 0;

            // Applies the general section modulus with the net web thickness. If it fails, W_LE
            // stays 0 and false is returned.
            bool ok = W_CorrBhd_OK(webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_equiv, a, out W);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // Caps the modulus at the supplied maximum: W = 1.401 and W_LE_M = 1.2 give
                    // 1.2.
                    W_LE = Math.Min(W, W_LE_M);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "W_LE" }, new object[] { W_LE });

            return ok;
        }

        // Shear force lower end of corrugation - Flooded condition
        public bool Q_CorrBhdFlood_OK(double F_R, out double Q)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "F_R" },
                    new object[] { F_R });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Q_CorrBhdFlood_OKShearForceLowerEndCorrugationFlooded_Executed = true;

            Q = 0.0;

            if (traced)
                _TrueLog();
            try
            {
                Q = 0.8 * F_R;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "Q" }, new object[] { Q });

            return true;
        }

        // Shear stress - Flooded condition
        public bool tau_CorrBhdFlood_OK(double F_R, double c, double t, double phi, out double A_shr, out double tau)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "F_R", "c", "t", "phi" },
                    new object[] { F_R, c, t, phi });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_CorrBhdFlood_OKShearStressCorrugationFlooded_Executed = true;

            A_shr = 0;
            tau = 0;
            double Q = 0.0;

            // Both helpers return true on every path; A_shr is also handed back to the caller.
            bool ok = Q_CorrBhdFlood_OK(F_R, out Q) &&
                      A_shr_CorrBhdFlood_OK(c, t, phi, out A_shr);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // Worked case: F_R = 800 gives Q = 0.8 × 800 = 640, and c = 800, t = 12, phi =
                    // 60 give A_shr ≈ 83.14, so tau = 6400 / 83.14 ≈ 77.0. A zero A_shr, as with
                    // phi = 0, gives infinity or NaN instead of an exception.
                    tau = 10 * Q / A_shr;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "A_shr", "tau" }, new object[] { A_shr, tau });

            return ok;
        }

        // Net section modulus IWO sheddar gusset of one half pitch corrugation - Flooded condition
        public bool W_G_CorrBhdFlood_OK(bool webSupported, double webEffCoeff, double d, double t_w_net, double b_eff, double t_f_net, double a, out double W_G)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "webSupported", "webEffCoeff", "d", "t_w_net", "b_eff", "t_f_net", "a" },
                    new object[] { webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_G_CorrBhdFlood_OKNetSectionModulusIwoSheddarGussetOfOneHalfPitchCorrugationFlooded_Executed = true;

            W_G = 0;
            double W = 0;

            // Net web and flange thicknesses go into W_CorrBhd_OK. t_f_net takes the place of
            // t_f_equiv, so it also sets the a-plate thickness and the full depth.
            bool ok = W_CorrBhd_OK(webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a, out W);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    W_G = W;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "W_G" }, new object[] { W_G });

            return ok;
        }

        // Net section modulus mid-span of one half pitch corrugation - Flooded condition
        public bool W_M_CorrBhdFlood_OK(double W_LE, bool webSupported, double webEffCoeff, double d, double t_w_net, double b_eff, double t_f_net, double a, out double W_M)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "W_LE", "webSupported", "webEffCoeff", "d", "t_w_net", "b_eff", "t_f_net", "a" },
                    new object[] { W_LE, webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_M_CorrBhdFlood_OKNetSectionModulusMidSpanOfOneHalfPitchCorrugationFlooded_Executed = true;

            W_M = 0;
            double W = 0;

            bool ok = W_CorrBhd_OK(webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a, out W);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // Caps the mid-span modulus at 1.15 × W_LE: W_LE = 1.2 allows 1.38, so W =
                    // 1.401 yields 1.38.
                    W_M = Math.Min(W, 1.15 * W_LE);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "W_M" }, new object[] { W_M });

            return ok;
        }

        // Shear capacity
        public bool ShearCapacity_CorrBhdFlood_OK(double tau, double R_eH, out bool statusOK)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "tau", "R_eH" },
                    new object[] { tau, R_eH });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearCapacity_CorrBhdFlood_OKTrueIfOK_Executed = true;

            statusOK = false;

            if (traced)
                _TrueLog();
            try
            {
                // Passes when tau is at most R_eH / 2: R_eH = 315 allows 157.5, so tau = 77.0
                // passes. A NaN tau fails, because every comparison with NaN is false. The verdict
                // is only in statusOK, since the method returns true on every path.
                if (tau <= R_eH / 2) statusOK = true;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "statusOK" }, new object[] { statusOK });

            return true;
        }

        // Net shear area - Flooded condition
        public bool A_shr_CorrBhdFlood_OK(double c, double t, double phi, out double A_shr)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "c", "t", "phi" },
                    new object[] { c, t, phi });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_A_Shr_CorrBhdFlood_OKNetShearAreaCorrugationFlooded_Executed = true;

            A_shr = 0;

            if (traced)
                _TrueLog();
            try
            {
                // phi is in degrees and is converted to radians for Math.Sin; the product is then
                // divided by 100. For example, c = 800, t = 12 and phi = 60 give 800 × 12 × 0.866
                // / 100 ≈ 83.14, and phi = 90 gives the full c·t/100.
                A_shr = c * t * Math.Sin(phi * Math.PI / 180) / 100;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "A_shr" }, new object[] { A_shr });

            return true;
        }

        // Max. net section modulus lower end of one half pitch corrugation - Flooded condition 
        public bool W_LE_M_CorrBhdFlood_OK(double Q, double h_G, double s_c, double P_R, double R_eH, bool webSupported, double webEffCoeff, double d, double t_w_net, double b_eff, double t_f_net, double a, out double W_LE_M)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "Q", "h_G", "s_c", "P_R", "R_eH", "webSupported", "webEffCoeff", "d", "t_w_net", "b_eff", "t_f_net", "a" },
                    new object[] { Q, h_G, s_c, P_R, R_eH, webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_M_CorrBhdFlood_OKMaxNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed = true;

            W_LE_M = 0;
            double W_G = 0;

            // Builds on the gusset modulus; a false result leaves W_LE_M at 0 and is returned.
            bool ok = W_G_CorrBhdFlood_OK(webSupported, webEffCoeff, d, t_w_net, b_eff, t_f_net, a, out W_G);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // Adds (Q·h_G·1000 − 0.5·h_G²·s_c·P_R) / R_eH to W_G. If the pressure term
                    // exceeds the shear term, the addition is negative and W_LE_M drops below W_G.
                    // R_eH = 0 gives infinity or NaN, not an exception.
                    W_LE_M = W_G + (Q * h_G * 1000 - 0.5 * h_G * h_G * s_c * P_R) / R_eH;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "W_LE_M" }, new object[] { W_LE_M });

            return ok;
        }

        // Critical shear buckling stress - Flooded condition
        public bool tau_c_CorrBhdFlood_OK(double R_eH, double E, double t_w, double c, out double tau_E, out double tau_C)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "R_eH", "E", "t_w", "c" },
                    new object[] { R_eH, E, t_w, c });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_C_CorrBhdFlood_OKCriticalShearBucklingCorrugationFlooded_Executed = true;

            tau_E = 0;
            tau_C = 0;

            bool ok = tau_E_CorrBhdFlood_OK(E, t_w, c, out tau_E);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // The branch point is R_eH / (2√3), about 90.93 for R_eH = 315. Above it the
                    // stress is reduced: tau_E = 264.47 gives 181.87 × (1 − 315 / 1832.3) ≈ 150.6.
                    // At or below it, tau_C equals tau_E. At tau_E equal to the branch point, the
                    // reduced formula also returns R_eH / (2√3), so the two branches meet.
                    if (tau_E > R_eH / (2 * Math.Sqrt(3)))
                        tau_C = (R_eH / Math.Sqrt(3)) * (1 - (R_eH / (4 * Math.Sqrt(3) * tau_E)));
                    else
                        tau_C = tau_E;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "tau_E", "tau_C" }, new object[] { tau_E, tau_C });

            return ok;
        }

        // Euler shear buckling stress - Flooded condition
        public bool tau_E_CorrBhdFlood_OK(double E, double t_w, double c, out double tau_E)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "E", "t_w", "c" },
                    new object[] { E, t_w, c });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_E_CorrBhdFlood_OKEulerShearBucklingStressCorrugationFlooded_Executed = true;

            tau_E = 0;
            double k_tau = 6.34;

            if (traced)
                _TrueLog();
            try
            {
                // t_w / c is a ratio, so tau_E has the unit of E, with k_tau fixed at 6.34 inside
                // the rule. Worked case: E = 206000, t_w = 12 and c = 800 give 0.9 × 6.34 × 206000
                // × 0.000225 ≈ 264.47. c = 0 gives infinity.
                tau_E = 0.9 * k_tau * E * Math.Pow(t_w / c, 2);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "tau_E" }, new object[] { tau_E });

            return true;
        }

        // Shear buckling check
        public bool ShearBucklingCheck_CorrBhdFlood_OK (double tau, double tau_c, out bool statusOK)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "tau", "tau_c" },
                    new object[] { tau, tau_c });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearBucklingCheck_CorrBhdFlood_OKTrueIfOK_Executed = true;

            statusOK = false;

            if (traced)
                _TrueLog();
            try
            {
                // Passes when the acting stress does not exceed the critical one, e.g. 77.0
                // against 150.6; NaN on either side fails. The verdict is only in statusOK.
                if (tau <= tau_c) statusOK = true;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "statusOK" }, new object[] { statusOK });

            return true;
        }

        // Beta
        public bool beta_CorrBhdFlood_OK(double a, double t_f, double R_eH, double E, out double beta)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "a", "t_f", "R_eH", "E" },
                    new object[] { a, t_f, R_eH, E });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Beta_CorrBhdFlood_OKBetaCoeffForEffFlangeWidthCorrugationFlooded_Executed = true;

            beta = 0;

            if (traced)
                _TrueLog();
            try
            {
                // Evaluates as (a / t_f) × √(R_eH / E): a = 400, t_f = 12, R_eH = 315 and E =
                // 206000 give 33.33 × 0.0391 ≈ 1.30.
                beta = a / t_f * Math.Sqrt(R_eH / E);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "beta" }, new object[] { beta });

            return true;
        }


        // Effective gusset plates - Flooded condition
        public bool I_G_CorrBhdFlood_OK(bool effectiveGusset, double h_G, double S_GU, double t_f, out double I_G)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "effectiveGusset", "h_G", "S_GU", "t_f" },
                    new object[] { effectiveGusset, h_G, S_GU, t_f });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_G_CorrBhdFlood_OKEffectiveGussetPlatesCorrugationFlooded_Executed = true;

            I_G = 0;

            if (traced)
                _TrueLog();
            try
            {
                // When the gusset is not effective, I_G stays 0. Otherwise h_G is capped at
                // 10·S_GU/7, which changes only the local copy: h_G = 500 and S_GU = 280 cap it at
                // 400, and t_f = 12 then gives I_G = 7 × 400 × 12 = 33600.
                if (effectiveGusset)
                {
                    h_G = Math.Min(h_G, 10 * S_GU / 7);
                    I_G = 7 * h_G * t_f;
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            if (traced)
                rts.ExitPredicate(new string[] { "I_G" }, new object[] { I_G });

            return true;
        }

        // Web efficient coefficient
        public bool webEfficient_CorrBhdFlood_OK(double stoolTopPlateAngle, out double webEffCoeff)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "stoolTopPlateAngle" },
                    new object[] { stoolTopPlateAngle });

            CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_WebEfficient_CorrBhdFlood_OKWebEfficientCoeffCorrugationFlooded_Executed = true;

            webEffCoeff = 1.0;

            // Only magnitudes up to 45 pass, so −30 and 30 are treated alike. An angle of 50 or a
            // NaN angle makes ok false and leaves webEffCoeff at its default of 1.0.
            bool ok = Math.Abs(stoolTopPlateAngle) >= 0 && Math.Abs(stoolTopPlateAngle) <= 45;

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // GetLinYofX receives the x range 0 to 45, the y values 0.3 and 1.0, and the
                    // absolute angle, and writes webEffCoeff through its out parameter.
                    GetLinYofX(0, 45, 0.3, 1.0, Math.Abs(stoolTopPlateAngle), out webEffCoeff);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[] { "webEffCoeff" }, new object[] { webEffCoeff });

            return ok;
        }


        // Bow impact pressure
        public bool P_BowImpact(RuleInterfaces.CSRH.BowImpact BIMP)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "BIMP" },
                    new object[] { BIMP });

            // Reads its inputs from BIMP and stores P_FB back on it instead of using out
            // parameters.
            HSR_Ch4_Sc5_33_BowImpactPressure_P_BowImpact_Executed = true;

            var x = 0.0;
            var fFB1 = 0.0;

            try
            {
                // Floors gamma_wl at 50 and converts degrees to radians before the chain runs. For
                // example, 35 becomes 50, about 0.8727 rad with a sine of 0.766, while 60 is kept
                // and gives a sine of 0.866.
                fFB1 = BIMP.gamma_wl;
                if (fFB1 < 50.0)
                    fFB1 = 50.0;

                fFB1 = fFB1 * Math.PI / 180.0;
            }
            catch (Exception ex)
            {
                // Goes to the pre-action log; fFB1 keeps whatever value it reached, which is 0 if
                // reading gamma_wl failed.
                _PreActionExceptionLog(ex);
            }

            // Short-circuited left to right: x_Rule supplies x for fFB, and the product below
            // reads f_FB, c_FB and V_im from BIMP. The product therefore runs only when all four
            // calls return true.
            bool ok = x_Rule(BIMP.xAP, BIMP.Lpp, BIMP.L, out x) && fFB(x, BIMP) && cFB(BIMP) && Vim(BIMP);

            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    // Worked case: f_FB = 1, c_FB = 1, V_im = 10 and gamma_wl = 50 give 1.025 ×
                    // 100 × 0.766 ≈ 78.5.
                    BIMP.P_FB = 1.025 * BIMP.f_FB * BIMP.c_FB * Math.Pow(BIMP.V_im, 2) * Math.Sin(fFB1);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[0], new object[0]);

            // When ok is false, P_FB is not written and keeps whatever value BIMP already held.
            return ok;
        }

    }
}
