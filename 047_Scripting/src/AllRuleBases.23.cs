using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Tries the first alternative, and the second only when the first fails or exhaustive
        /// evaluation is on. Returns true if either alternative succeeded.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        private bool fnlvs_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fnlvs)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false; 
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = fnlvs_OK_Sub1(shipHM, rlsdef, assessment, out fnlvs);
            // Sub2 is called before "&& !ok" so that short-circuiting cannot skip it in exhaustive
            // mode. Its out value is taken only when Sub1 had not succeeded.
            if (!ok || alleVeier) if (fnlvs_OK_Sub2(shipHM, rlsdef, assessment, out var fnlvs2) && !ok) { fnlvs = fnlvs2; ok = true; }
            return ok;
        }
#endif
        /// <summary>
        /// Squared-sine distribution over the normalised position from xPrime_vwbm_OK. It is 0 at
        /// both ends and 1 at xPrime = 0.5, and 0.25 gives 0.5. Outside 0 to 1 the result is 0.
        /// </summary>
        private bool fm_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double fm)
        {
            bool ok = false;

            // With no runtime service both flags are false, so nothing is traced and no extra
            // alternatives run. When tracing, every path reaches ExitPredicate because there is no
            // early return.
            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog" },
                    new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog });
            }

            fm = 0;
            double xPrime = 0;
            // Set before the predicate, so it records that the rule was attempted whether or not
            // it succeeds.
            this.HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed = true;
            ok = xPrime_vwbm_OK(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime);
            if (ok)
            {
                if (loggVeier) this._TrueLog();
                // An exception here is logged and swallowed. fm stays 0 and the method still
                // returns true.
                try {
                if ((xPrime < 0) || (xPrime > 1))
                    fm = 0;
                else
                    fm = Math.Pow(Math.Sin(Math.PI * xPrime), 2);
                }
                catch (Exception e){this._TrueActionExceptionLog(e);}
            }
            else if (!ok)
            {
                if (loggVeier) this._FalseLog();
                ok = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "fm" }, new object[] { fm });
            }
            return ok;

        }
        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.Mwh_max#documentation
         * @brief Maximum horizontal wave bending moment.
         */
        public bool Mwh_max_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Mwh_max)
        {
            // Computes 0.24·rho·g·Cw·L^2.2·B^-0.1·Tlc^0.9, using the draught Tlc of the loading
            // scenario in rlsdef.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" },
                    new object[] { shipHM, HSRCommon, rlsdef, assessment });
            }

            Mwh_max = 0;
            double rho = 0;
            double g = 0;
            double Cw = 0;
            double L = 0;
            double C = 0;
            double B = 0;
            double Tlc = 0;

            this.HSR_Ch4_Sc3_HullGirderLoads_Mwh_Max_OKMaxHorizontalWaveBendingMoment_Executed = true;
            // L and C must be known before the predicate because C is an input to Cw_OK. If this
            // block throws, the error is only logged and the predicate runs with whatever was set,
            // which is still 0 if unset.
            try
            {
                Tlc = rlsdef.Tlc;
                // The result of L_OK is not checked; only its out value is used.
                L_OK(shipHM, out L);
                // Tlc must be nonzero. Double division does not throw, so Tlc = 0 gives an
                // infinite C instead of reaching the catch. For example, L/Tlc = 10 gives 10^0.3 ≈
                // 1.995 and C ≈ 714.
                C = 358 * Math.Pow(L / (Tlc), 0.3);
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // The && chain short-circuits. After the first failing input, the later ones are not
            // evaluated and keep their 0.
            returnValue = (rho_seawater_OK(HSRCommon, out rho)
                        && g_OK(HSRCommon, out g)
                        && B_OK(shipHM, out B)
                        && Cw_OK(shipHM, C, assessment, out Cw));

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try
                {
                    // B must be positive, since B^-0.1 is infinite at 0 and NaN for negative B.
                    // Neither case throws; an exception that does occur is only logged and leaves
                    // Mwh_max at 0.
                    Mwh_max = 0.24 * rho * g * Cw
                            * Math.Pow(L, 2.2)
                            * Math.Pow(B, -0.1)
                            * Math.Pow(Tlc, 0.9);
                }
                catch (Exception e) { this._TrueActionExceptionLog(e); }
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "Mwh_max" }, new object[] { Mwh_max });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.Mwh_max#documentation */

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.Mwt_aft#documentation
         * @brief Aft wave torsional moment at aft end.
         */
        public bool Mwt_aft_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Mwt_aft)
        {
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" },
                    new object[] { shipHM, HSRCommon, rlsdef, assessment });
            }

            Mwt_aft = 0;
            double rho = 0;
            double g = 0;
            double Cw = 0;
            double Cwp_lc = 0;
            double L = 0;
            double C = 0;
            double B = 0;
            double Tlc = 0;

            this.HSR_Ch4_Sc3_HullGirderLoads_Mwh_Aft_OKAftTorsionalWaveBendingMoment_Executed = true;
            try
            {
                Tlc = rlsdef.Tlc;
                L_OK(shipHM, out L);
                // Same form as in Mwh_max_OK but with the factor 375, so L/Tlc = 10 gives C ≈ 748.
                C = 375 * Math.Pow(L / (Tlc), 0.3);
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // Also needs Cwp_LC_OK. It takes rlsdef, so Cwp_lc belongs to the same loading
            // scenario as Tlc.
            returnValue = (rho_seawater_OK(HSRCommon, out rho)
                        && g_OK(HSRCommon, out g)
                        && B_OK(shipHM, out B)
                        && Cw_OK(shipHM, C, assessment, out Cw)
                        && Cwp_LC_OK(shipHM, rlsdef, out Cwp_lc));

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try
                {
                    // Linear in Tlc and Cwp_lc. B enters with exponent 1.4, so doubling B
                    // multiplies the moment by about 2.64.
                    Mwt_aft = 1.43 * rho * g * Cw
                            * Math.Pow(L, 0.6)
                            * Math.Pow(B, 1.4)
                            * Tlc
                            * Cwp_lc;
                }
                catch (Exception e) { this._TrueActionExceptionLog(e); }
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "Mwt_aft" }, new object[] { Mwt_aft });
            }
            return returnValue;
        }

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.fax#documentation
         * @brief Longitudinal distribution function for the aft part
         */
        public bool fax_OK(double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,  out double fax)
        {
            // Squared sine over the aft window. It is 0 at x_marked 0 and 0.6 and peaks at 1 at
            // 0.3. At 0.6 and above the result stays 0.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "x_marked", "HSRCommon" },
                    new object[] { x_marked, HSRCommon });
            }

            fax = 0;
            double pi;
            this.HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed = true;
            try
            {
                fax = 0;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // pi comes from HSRCommon through pi_OK, not Math.PI. If pi_OK fails, the method
            // returns false with fax 0.
            returnValue = pi_OK(HSRCommon, out pi);

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try {
                // Example: x_marked = 0.15 gives sin²(pi/4) = 0.5.
                if (x_marked < 0.6)
                {
                    fax = Math.Pow(Math.Sin((pi * x_marked) / 0.6), 2);
                }
                }
                catch (Exception e){this._TrueActionExceptionLog(e);}
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "fax" }, new object[] { fax });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.fax#documentation */

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.fmx#documentation
         * @brief Longitudinal distribution function for the midship part
         */
        public bool fmx_OK(double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double fmx)
        {
            // Midship window (0.3, 0.7), exclusive at both ends, with its peak of 1 at 0.5; 0.4
            // gives 0.5. It overlaps the aft window on 0.3 to 0.6 and the forward window on 0.4 to
            // 0.7.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "x_marked", "HSRCommon" },
                    new object[] { x_marked, HSRCommon });
            }

            fmx = 0;
            double pi;
            this.HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed = true;
            try
            {
                fmx = 0;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            returnValue = pi_OK(HSRCommon, out pi);

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try {
                if ((x_marked > 0.3) && (x_marked < 0.7))
                {
                    fmx = Math.Pow(Math.Sin((pi * (x_marked - 0.3)) / 0.4), 2);
                }
                }
                catch (Exception e){this._TrueActionExceptionLog(e);}
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "fmx" }, new object[] { fmx });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.fmx#documentation */

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.ffx#documentation
         * @brief Longitudinal distribution function for the forward part
         */
        public bool ffx_OK(double x_marked, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double ffx)
        {
            // Forward window above 0.4. It is 0 at 0.4, peaks at 1 at 0.7 and returns to 0 at 1.0;
            // 0.55 gives 0.5.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "x_marked", "HSRCommon" },
                    new object[] { x_marked, HSRCommon });
            }

            ffx = 0;
            double pi;
            this.HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed = true;
            try
            {
                ffx = 0;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            returnValue = pi_OK(HSRCommon, out pi);

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try {
                if (x_marked > 0.4)
                {
                    ffx = Math.Pow(Math.Sin((pi * (x_marked - 0.4)) / 0.6), 2);
                }
                }
                catch (Exception e){this._TrueActionExceptionLog(e);}
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "ffx" }, new object[] { ffx });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.ffx#documentation */

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.VSFpos#documentation
         * @brief Vertical wave shear forces positive values.
         */
        public bool VSFpos_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double dist_AP, out double VSFpos)
        {
            // Each of the aft, midship and forward shear forces is weighted by its distribution
            // factor at the normalised position xPrime, and the sum is scaled by fp.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            }

            VSFpos = 0;
            double Cwp = 0;
            double L = 0;
            double Cb = 0;
            double x = 0;
            double xIfTopFunction = 0;
            double xPrime1 = 0;
            double xPrime = 0;
            double fp = 0;
            double fnLVS = 0;
            double fnLVH = 0;
            double fax = 0;
            double fmx = 0;
            double ffx = 0;
            double fmVSFaft = 0;
            double fmVSFmid = 0;
            double fmVSFfore = 0;

            this.HSR_Ch4_Sc3_HullGirderLoads_VSFpos_OKWaveShearForce_Executed = true;
            try
            {
                L_OK(shipHM, out L);
                Cwp_OK(shipHM, out Cwp);
                Cb_OK(shipHM, out Cb);
                x_OK(shipHM, dist_AP, out x);
                // xPrime maps x/L so that xIfTopFunction goes to 0 and xPrime1 goes to 1. Their
                // difference is 0.5 + 0.6·Cwp + 1.3·T/L because Cb cancels, so it is at least 0.5
                // for non-negative Cwp and T/L.
                xIfTopFunction = (0.39 + 0.4 * Cb - 0.8 * Cwp - 1.0 * shipHM.MainDimensions.T / L);
                xPrime1 = (0.89 + 0.4 * Cb - 0.2 * Cwp + 0.3 * shipHM.MainDimensions.T / L);
                // Example: Cb 0.5, Cwp 0.7 and T/L 0.05 give -0.02 and 0.965. At x/L = 0.5 this
                // gives xPrime ≈ 0.528.
                xPrime = ((x / L) - xIfTopFunction) / (xPrime1 - xIfTopFunction);
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // These distribution calls use the xPrime from the main-dimension draught T. Their
            // success decides the return value even for fatigue, where the factors are recomputed
            // below.
            returnValue = (VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFaft)
                        && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFmid)
                        && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFfore)
                        && fax_waveShearForce_OK(xPrime, HSRCommon, out fax)
                        && fmx_waveShearForce_OK(xPrime, HSRCommon, out fmx)
                        && ffx_waveShearFore_OK(xPrime, HSRCommon, out ffx)
                        && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Vertical, out fp)
                        && fnlvs_OK(shipHM, rlsdef, assessment, out fnLVS)
                        && fnlvh_OK(shipHM, rlsdef, assessment, out fnLVH));

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try
                {
                    // For fatigue, xPrime is rebuilt from the loading-condition Cwp, Cb and Tlc.
                    // The return values of these calls are not checked; only their out values feed
                    // the formula.
                    if (assessment == AssessmentType.Fatigue)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                        Cb_LC_OK(shipHM, rlsdef, out Cb);
                        xIfTopFunction = (0.39 + 0.4 * Cb - 0.8 * Cwp - 1.0 * rlsdef.Tlc / L);
                        xPrime1 = (0.89 + 0.4 * Cb - 0.2 * Cwp + 0.3 * rlsdef.Tlc / L);
                        xPrime = ((x / L) - xIfTopFunction) / (xPrime1 - xIfTopFunction);
                        fax_waveShearForce_OK(xPrime, HSRCommon, out fax);
                        fmx_waveShearForce_OK(xPrime, HSRCommon, out fmx);
                        ffx_waveShearFore_OK(xPrime, HSRCommon, out ffx);
                        fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Vertical, out fp);
                    }
                    // The aft term is scaled by 0.35 + 0.7·fnLVH and the forward term by 0.38 +
                    // 0.64·fnLVS. With both at 1 these factors are 1.05 and 1.02.
                    VSFpos = fp * ((fmVSFaft * fax * (0.35 + 0.7 * fnLVH))
                                 + (fmVSFmid * fmx)
                                 + (fmVSFfore * ffx * (0.38 + 0.64 * fnLVS)));
                }
                catch (Exception e) { this._TrueActionExceptionLog(e); }
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "VSFpos" }, new object[] { VSFpos });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.VSFpos#documentation */

        /* begin-block Rule.Ch4.Sc3.HullGirderLoads.VSFneg#documentation
         * @brief Vertical wave shear forces negative values.
         */
        public bool VSFneg_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double dist_AP, out double VSFneg)
        {
            // Same inputs and normalisation as VSFpos_OK. Only the final combination differs, and
            // the result is negated.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation; 
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            }

            VSFneg = 0;
            double Cwp = 0;
            double L = 0;
            double Cb = 0;
            double x = 0;
            double xIfTopFunction = 0;
            double xPrime1 = 0;
            double xPrime = 0;
            double fp = 0;
            double fnLVS = 0;
            double fnLVH = 0;
            double fax = 0;
            double fmx = 0;
            double ffx = 0;
            double fmVSFaft = 0;
            double fmVSFmid = 0;
            double fmVSFfore = 0;

            this.HSR_Ch4_Sc3_HullGirderLoads_VSFneg_OKWaveShearForce_Executed = true;
            try
            {
                L_OK(shipHM, out L);
                Cwp_OK(shipHM, out Cwp);
                Cb_OK(shipHM, out Cb);
                x_OK(shipHM, dist_AP, out x);
                xIfTopFunction = (0.39 + 0.4 * Cb - 0.8 * Cwp - 1.0 * shipHM.MainDimensions.T / L);
                xPrime1 = (0.89 + 0.4 * Cb - 0.2 * Cwp + 0.3 * shipHM.MainDimensions.T / L);
                xPrime = ((x / L) - xIfTopFunction) / (xPrime1 - xIfTopFunction);
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // fnlvh is checked before fnlvs here, the reverse of VSFpos_OK. This changes only
            // which failure stops the chain and the order in the trace.
            returnValue = (VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFaft)
                        && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFmid)
                        && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out fmVSFfore)
                        && fax_waveShearForce_OK(xPrime, HSRCommon, out fax)
                        && fmx_waveShearForce_OK(xPrime, HSRCommon, out fmx)
                        && ffx_waveShearFore_OK(xPrime, HSRCommon, out ffx)
                        && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Vertical, out fp)
                        && fnlvh_OK(shipHM, rlsdef, assessment, out fnLVH)
                        && fnlvs_OK(shipHM, rlsdef, assessment, out fnLVS));

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
                try
                {
                    if (assessment == AssessmentType.Fatigue)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                        Cb_LC_OK(shipHM, rlsdef, out Cb);
                        xIfTopFunction = (0.39 + 0.4 * Cb - 0.8 * Cwp - 1.0 * rlsdef.Tlc / L);
                        xPrime1 = (0.89 + 0.4 * Cb - 0.2 * Cwp + 0.3 * rlsdef.Tlc / L);
                        xPrime = ((x / L) - xIfTopFunction) / (xPrime1 - xIfTopFunction);
                        fax_waveShearForce_OK(xPrime, HSRCommon, out fax);
                        fmx_waveShearForce_OK(xPrime, HSRCommon, out fmx);
                        ffx_waveShearFore_OK(xPrime, HSRCommon, out ffx);
                        fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Vertical, out fp);
                    }
                    // Here the aft term uses fnLVS through 0.12 + 0.85·fnLVS and the forward term
                    // uses fnLVH through -0.27 + 1.35·fnLVH, the opposite pairing to VSFpos_OK.
                    // The forward factor is 0 at fnLVH = 0.2 and negative below it.
                    VSFneg = -1 * fp * ((fmVSFaft * fax * (0.12 + 0.85 * fnLVS))
                                      + (fmVSFmid * fmx)
                                      + (fmVSFfore * ffx * (-0.27 + 1.35 * fnLVH)));
                }
                catch (Exception e) { this._TrueActionExceptionLog(e); }
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                rts.ExitPredicate(new string[] { "VSFneg" }, new object[] { VSFneg });
            }
            return returnValue;
        }
        /* end-block Rule.Ch4.Sc3.HullGirderLoads.VSFneg#documentation */

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CXG_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CXG)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            // Same dispatch as fnlvs_OK, and the same applies to the dispatchers that follow. Sub2
            // runs when Sub1 fails or in exhaustive mode, and its out value is used only when Sub1 failed.
            ok = CXG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
            if (!ok || alleVeier) if (CXG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CXG2) && !ok) { CXG = CXG2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CXP_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, AssessmentType assessment, out double CXP)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CXP_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXP);
            if (!ok || alleVeier) if (CXP_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXP2) && !ok) { CXP = CXP2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CXS_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXS)
        {
            bool ok = false;
            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CXS_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXS);
            if (!ok || alleVeier) if (CXS_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXS2) && !ok) { CXS = CXS2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CYG_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYG)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CYG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
            if (!ok || alleVeier) if (CYG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYG2) && !ok) { CYG = CYG2; ok = true; }
            return ok;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CYR_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYR)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CYR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
            if (!ok || alleVeier) if (CYR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYR2) && !ok) { CYR = CYR2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CYS_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYS)
        {

            bool ok = false;
            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CYS_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
            if (!ok || alleVeier) if (CYS_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYS2) && !ok) { CYS = CYS2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CZP_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZP)
        {

            bool ok = false;
            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CZP_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
            if (!ok || alleVeier) if (CZP_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZP2) && !ok) { CZP = CZP2; ok = true; }
            return ok;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CZH_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CZH_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
            if (!ok || alleVeier) if (CZH_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZH2) && !ok) { CZH = CZH2; ok = true; }
            return ok;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
        public bool CZR_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CZR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
            if (!ok || alleVeier) if (CZR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZR2) && !ok) { CZR = CZR2; ok = true; }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        public bool CWV_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
        {

            bool ok = false;

            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CWV_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out CWV);
            if (!ok || alleVeier) if (CWV_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf, out var CWV2) && !ok) { CWV = CWV2; ok = true; }
            return ok;
        }
#endif

        /// <summary>
        /// Three alternatives. Each later one runs only if all earlier ones failed, or always in
        /// exhaustive mode, and the out value comes from the first alternative that succeeds.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        public bool CWH_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
        {
            bool ok = false;
            bool alleVeier = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool loggVeier = (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            ok = CWH_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, out CWH);
            if (!ok || alleVeier) if (CWH_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, out var CWH2) && !ok) { CWH = CWH2; ok = true; }
            if (!ok || alleVeier) if (CWH_OK_Sub3(shipHM, dist_AP, rlsdef, assessment, out var CWH3) && !ok) { CWH = CWH3; ok = true; }
            return ok;
        }
#endif

        /* begin-block Rule.Ch4.Sc4.LoadCases.IsAbaftOfAmidships#documentation
         * @return x is aft of amidship
         */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
        private bool IsAbaftOfAmidships_OK(Ship shipHM, double x_dist)
        {
            // True only when x_OK succeeds and x is strictly below half of MainDimensions.L. A
            // point exactly at L/2 counts as not abaft.
            bool returnValue = false;

            bool alleVeier = rts != null && rts.ExhaustiveEvaluation;
            bool loggVeier = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (loggVeier)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "x_dist" },
                    new object[] { shipHM, x_dist });
            }

            double x;
            this.HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = true;
            returnValue = (x_OK(shipHM, x_dist, out x) && x < (shipHM.MainDimensions.L / 2.0));

            if (returnValue)
            {
                if (loggVeier) this._TrueLog();
            }
            else if (!returnValue)
            {
                if (loggVeier) this._FalseLog();
                returnValue = false;
            }

            if (loggVeier)
            {
                // Empty arrays are passed because this predicate has no out value to trace.
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return returnValue;
        }
#endif
        /* end-block Rule.Ch4.Sc4.LoadCases.IsAbaftOfAmidships#documentation */
    }
}
