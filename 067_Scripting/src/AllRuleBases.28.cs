/*
 * Computes hull girder load quantities for a ship model as boolean rule predicates: each returns
 * whether it succeeded and passes its value out through an out parameter. The quantities are a
 * normalised position for the horizontal wave bending moment, the vertical wave shear forces for
 * hogging and sagging, and the parts those forces are built from. Qwvh_OK and Qwvs_OK chain a
 * normalised position x', three base shear forces, three sine-squared distribution functions
 * evaluated at x', an fp_OK factor and a nonlinear factor, then combine them. If any prerequisite
 * fails, the rule returns false and leaves its output at 0. When the shared runtime rts runs at
 * Designer service level, each full rule brackets its work with EnterPredicate/ExitPredicate and
 * logs which branch it took, and the C-prefixed methods at the end try a first sub-rule and fall
 * back to a second.
 */
using System;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.MessageHandler;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Panels.Calculators;
using GALDALOR.Nauticus.Hull.Panels;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /***********      HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OK      ***********/
        public bool xPrime_hwbm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, out double xPrime_hwbm)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            // A null rts makes this comparison false, so tracing stays off and none of the rts
            // calls guarded by this flag are reached.
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Records this method and its named arguments for the trace; it is matched by the
            // ExitPredicate call just before the return.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef" }, new object[] { shipHM, dist_AP, rlsdef });
            // The out value starts at 0, and that is what the caller gets when a prerequisite
            // fails.
            xPrime_hwbm = 0;
            var L = 0.0;
            var Cb_LC = 0.0;
            var Cb_LC_OE = 0.0;
            var F_P_ = 0.0;
            var x = 0.0;
            // This flag is set on every call, before any prerequisite is checked, so it records
            // that the rule ran, not that it succeeded.
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = true;
            // Process logic

            rc = Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && L_OK(shipHM, out L) && x_OK(shipHM, dist_AP, out x);

            // The && chain short-circuits: if Cb_LC_OK fails, L_OK and x_OK are never called and
            // their locals keep 0.0.
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // F_P_ is fixed at 1.0 here, so x/L = 1 maps to x' = 1, while x/L = Cb_LC_OE
                    // maps to x' = 0.
                    F_P_ = 1.0;
                    // Example: Cb_LC = 0.6 gives Cb_LC_OE = -0.31 + 0.24 = -0.07.
                    Cb_LC_OE = -0.31 + 0.4 * Cb_LC;
                    // Continuing the example with x = 50 and L = 200: x/L = 0.25, so x' = (0.25 +
                    // 0.07) / (1 + 0.07) = 0.299. These are double divisions, so a zero L or
                    // denominator gives infinity or NaN instead of an exception for the catch
                    // below.
                    xPrime_hwbm = (x / L - Cb_LC_OE) / (F_P_ - Cb_LC_OE);
                }
                catch (Exception err)
                {
                    // The exception is logged but rc stays true, so the caller still sees success
                    // with whatever value xPrime_hwbm held when the exception occurred.
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                // Here rts is checked directly rather than through designServiceLevel; the two
                // tests are equivalent.
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // Reports the output name and its final value to the trace, in the same way on both
            // branches.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "xPrime_hwbm" }, new object[] { xPrime_hwbm });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OK      ***********/
        public bool Qwvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double dist_AP, out double Qwvh)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Traces the six inputs by name.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            // Stays 0 unless every prerequisite in the chain below succeeds.
            Qwvh = 0;
            var xPrime_vwsf = 0.0;
            var VSF_aft = 0.0;
            var VSF_mid = 0.0;
            var VSF_fore = 0.0;
            var fax = 0.0;
            var fmx = 0.0;
            var ffx = 0.0;
            var F_P_ = 0.0;
            var Fnlvh = 0.0;
            // This flag marks that the hogging shear rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = true;
            // Process logic

            rc = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out xPrime_vwsf) == true &&
                 VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) == true &&
                 VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) == true &&
                 VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) == true &&
                 fax_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fax) == true &&
                 fmx_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fmx) == true &&
                 ffx_waveShearFore_OK(xPrime_vwsf, HSRCommon, out ffx) == true &&
                 fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Hogging, out F_P_) == true &&
                 fnlvh_OK(shipHM, rlsdef, assessment, out Fnlvh);

            // The chain evaluates in order and stops at the first failure. First x' is computed
            // for the hogging case, then the aft, mid and fore base forces, then the three
            // distribution functions at that same x', the fp_OK factor in hogging mode and finally
            // Fnlvh. fnlvh_OK returns false for any assessment other than SMV, so for other
            // assessments this rule returns false with Qwvh = 0.
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // The aft and fore terms are scaled by linear functions of Fnlvh, while the
                    // mid term is not. Example: x' = 0.25 gives fax = 1 and fmx = ffx = 0; with
                    // F_P_ = 1, VSF_aft = 100 and Fnlvh = 0.86, Qwvh = 100 × (0.53 + 0.53 × 0.86)
                    // = 98.58.
                    Qwvh = F_P_ * ((VSF_aft * fax * (0.53 + 0.53 * Fnlvh) + VSF_mid * fmx + VSF_fore * ffx * (-0.27 + 1.35 * Fnlvh)));
                }
                catch (Exception err)
                {
                    // Logged without changing rc, so the method still returns true.
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // Exits the trace with the computed or zero Qwvs-style result for hogging.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "Qwvh" }, new object[] { Qwvh });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OK      ***********/
        public bool Qwvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double dist_AP, out double Qwvs)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Traces the same inputs that Qwvh_OK records.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "dist_AP" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP });
            Qwvs = 0;
            var xPrime_vwsf = 0.0;
            var VSF_aft = 0.0;
            var VSF_mid = 0.0;
            var VSF_fore = 0.0;
            var fax = 0.0;
            var fmx = 0.0;
            var ffx = 0.0;
            var F_P_ = 0.0;
            var Fnlvs = 0.0;

            // This flag marks that the sagging shear rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = true;
            // Process logic

            rc = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out xPrime_vwsf) == true &&
                 VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) == true &&
                 VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) == true &&
                 VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) == true &&
                 fax_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fax) == true &&
                 fmx_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fmx) == true &&
                 ffx_waveShearFore_OK(xPrime_vwsf, HSRCommon, out ffx) == true &&
                 fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Hogging, out F_P_) == true &&
                 fnlvs_OK(shipHM, rlsdef, assessment, out Fnlvs);

            // The chain mirrors Qwvh_OK, but x' is taken for the sagging case and the nonlinear
            // factor comes from fnlvs_OK, which also returns false unless the assessment is SMV.
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // This differs from hogging only in the aft and fore coefficients. Example: x'
                    // = 0.75 gives ffx = 1 and fax = fmx = 0; with F_P_ = 1 and Fnlvs = 1.522,
                    // Qwvs = VSF_fore × (0.38 + 0.64 × 1.522) ≈ 1.354 × VSF_fore.
                    Qwvs = F_P_ * (VSF_aft * fax * (0.12 + 0.85 * Fnlvs) + VSF_mid * fmx + VSF_fore * ffx * (0.38 + 0.64 * Fnlvs));
                }
                catch (Exception err)
                {
                    // Qwvs keeps the value it had when the exception occurred, and rc remains
                    // true.
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }
            // Qwvs is 0 here whenever the prerequisite chain failed.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "Qwvs" }, new object[] { Qwvs });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OK      ***********/
        public bool VSF_aft_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double VSF_aft)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // VSF_mid_OK and VSF_fore_OK follow the same structure, differing only in the final
            // formula.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, assessment });
            // Stays 0 if rho, g, B or Cw cannot be obtained.
            VSF_aft = 0;
            var rho = 0.0;
            var g = 0.0;
            var Cw = 0.0;
            var Cwp = 0.0;
            var L = 0.0;
            var B = 0.0;
            var C_ = 0.0;

            // This flag marks that the aft base shear rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = true;
            // Process logic
            try
            {
                // This pre-step runs outside the rc chain: the return values of L_OK and Cwp_OK
                // are ignored, and only the out values are used.
                L_OK(shipHM, out L);
                Cwp_OK(shipHM, out Cwp);

                // C_ must be ready before the chain below, because Cw_OK takes it as an input.
                // Example: Cwp = 0.8 gives 0.8^-1.3 ≈ 1.337, so C_ ≈ 501.
                C_ = 375 * Math.Pow(Cwp, -1.3);
            }
            catch (Exception err)
            {
                // An exception here is only logged; execution continues into the chain with
                // whatever L, Cwp and C_ hold.
                _PreActionExceptionLog(err);
            }

            // The success of this rule depends only on these four calls; the L and Cwp values from
            // the pre-step are not checked.
            rc = rho_seawater_OK(HSRCommon, out rho) == true &&
                    g_OK(HSRCommon, out g) == true &&
                    B_OK(shipHM, out B) == true &&
                    Cw_OK(shipHM, C_, assessment, out Cw) == true;

            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {

                    // For an LC assessment, the waterplane coefficient is replaced by the
                    // load-case value taken from rlsdef, and C_ and Cw are recomputed from it, so
                    // the formula below uses LC values for both Cwp and Cw.
                    if (assessment == AssessmentType.LC)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                        C_ = 375 * Math.Pow(Cwp, -1.3);
                        // The return value is ignored here: Cw simply takes the new out value.
                        Cw_OK(shipHM, C_, assessment, out Cw);
                    }
                    // The result grows with L^1.3 and B^0.7; rho × g and Cw scale it linearly.
                    VSF_aft = 0.395 *
                            rho * g *
                            Cw *
                            Math.Pow(L, 1.3) * Math.Pow(B, 0.7) * Math.Pow(Cwp, 1.1);
                }
                catch (Exception err)
                {
                    // rc stays true even if the formula or the LC override throws.
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // The trace shows the final VSF_aft value, including any LC override.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "VSF_aft" }, new object[] { VSF_aft });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OK      ***********/
        public bool VSF_mid_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double VSF_mid)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Traces the same four inputs as VSF_aft_OK.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, assessment });
            VSF_mid = 0;
            var rho = 0.0;
            var g = 0.0;
            var Cw = 0.0;
            var Cwp = 0.0;
            var L = 0.0;
            var B = 0.0;
            var C_ = 0.0;
            // This flag marks that the mid base shear rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = true;
            // Process logic
            try
            {
                // As in VSF_aft_OK, these return values are ignored; only the out values feed C_
                // and the formula.
                L_OK(shipHM, out L);
                Cwp_OK(shipHM, out Cwp);
                // This is the same C_ relation as the aft rule and must run before Cw_OK in the
                // chain.
                C_ = 375 * Math.Pow(Cwp, -1.3);
            }
            catch (Exception err)
            {
                _PreActionExceptionLog(err);
            }

            // These are the same four prerequisites as the aft rule.
            rc = rho_seawater_OK(HSRCommon, out rho) == true &&
                    g_OK(HSRCommon, out g) == true &&
            B_OK(shipHM, out B) == true &&
            Cw_OK(shipHM, C_, assessment, out Cw) == true; ;
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // For LC, Cwp, C_ and Cw are rebuilt from the load-case waterplane
                    // coefficient, in the same order as in the aft rule.
                    if (assessment == AssessmentType.LC)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                        C_ = 375 * Math.Pow(Cwp, -1.3);
                        Cw_OK(shipHM, C_, assessment, out Cw);
                    }
                    // Compared with the aft formula, length carries more weight here (L^1.7) and
                    // breadth less (B^0.3).
                    VSF_mid = 0.09 *
                              rho * g *
                              Cw *
                              Math.Pow(L, 1.7) * Math.Pow(B, 0.3) * Math.Pow(Cwp, 1.2);
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // Reports VSF_mid after any LC override.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "VSF_mid" }, new object[] { VSF_mid });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OK      ***********/
        public bool VSF_fore_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double VSF_fore)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Traces the same four inputs as VSF_aft_OK.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, assessment });
            VSF_fore = 0;
            var rho = 0.0;
            var g = 0.0;
            var Cw = 0.0;
            var Cwp = 0.0;
            var L = 0.0;
            var B = 0.0;
            var C_ = 0.0;

            // This flag marks that the fore base shear rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = true;
            // Process logic
            try
            {
                // The pre-step ignores success flags; it only fills L, Cwp and then C_.
                L_OK(shipHM, out L);
                Cwp_OK(shipHM, out Cwp);
                C_ = 375 * Math.Pow(Cwp, -1.3);
            }
            catch (Exception err)
            {
                _PreActionExceptionLog(err);
            }

            // If any of these calls fails, the LC override and the formula are both skipped.
            rc = rho_seawater_OK(HSRCommon, out rho) == true &&
                    g_OK(HSRCommon, out g) == true &&
                    B_OK(shipHM, out B) == true &&
                    Cw_OK(shipHM, C_, assessment, out Cw) == true;
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // For LC, the same override sequence replaces Cwp, C_ and Cw.
                    if (assessment == AssessmentType.LC)
                    {
                        Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                        C_ = 375 * Math.Pow(Cwp, -1.3);
                        Cw_OK(shipHM, C_, assessment, out Cw);
                    }
                    // L and B enter linearly here, unlike the fractional powers used in the aft
                    // and mid formulas.
                    VSF_fore = 0.718 *
                               rho * g *
                               Cw *
                               L * B * Math.Pow(Cwp, 0.9);
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // Reports VSF_fore after any LC override.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "VSF_fore" }, new object[] { VSF_fore });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OK      ***********/
        public bool fax_waveShearForce_OK(double x_marked, HSRCommonType HSRCommon, out double fax)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // x_marked is the normalised position x' produced by xPrime_vwsf_OK in the callers.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
            // 0 is also the result for any x_marked of 0.5 or more, because no branch below
            // assigns fax in that range.
            fax = 0;
            var pi = 0.0;

            HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = true;
            // Process logic
            try
            {
                fax = 0;
            }
            catch (Exception err)
            {
                _PreActionExceptionLog(err);
            }

            // pi is taken from HSRCommon rather than Math.PI, so the shape depends on that
            // supplied value.
            rc = pi_OK(HSRCommon, out pi);

            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // Only 0 ≤ x' < 0.5 gives a nonzero value: negative x' is set to 0 explicitly,
                    // and x' ≥ 0.5 keeps the initial 0. At x' = 0.5, sin²(π) is also 0, so the
                    // value is continuous there.
                    if (x_marked < 0.5)
                    {
                        if (x_marked < 0.0)
                        {
                            fax = 0;
                        }
                        else
                        {
                            // Example: x' = 0.25 gives sin²(π/2) = 1 (the peak), and x' = 0.125
                            // gives sin²(π/4) = 0.5.
                            fax = Math.Pow(Math.Sin(2 * pi * x_marked), 2);
                        }
                    }

                }
                catch (Exception err)
                {
                    // fax keeps its prior value of 0 or the computed value, and rc stays true.
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            if (designServiceLevel) rts.ExitPredicate(new string[] { "fax" }, new object[] { fax });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OK      ***********/
        public bool ffx_waveShearFore_OK(double x_marked, HSRCommonType HSRCommon, out double ffx)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // This is the fore counterpart of fax_waveShearForce_OK, taking the same inputs.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
            ffx = 0;
            var pi = 0.0;

            HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = true;
            // Process logic
            try
            {
                ffx = 0;
            }
            catch (Exception err)
            {
                _PreActionExceptionLog(err);
            }

            // If pi cannot be obtained, ffx stays 0 and the rule returns false.
            rc = pi_OK(HSRCommon, out pi);

            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // Only 0.5 < x' ≤ 1.0 gives a nonzero value: above 1.0 the result is set to 0,
                    // and at or below 0.5 it keeps the initial 0.
                    if (x_marked > 0.5)
                    {
                        if (x_marked > 1.0)
                        {
                            ffx = 0;
                        }
                        else
                        {
                            // Example: x' = 0.75 gives sin²(1.5π) = 1 (the peak), and x' = 1.0
                            // gives sin²(2π) = 0.
                            ffx = Math.Pow(Math.Sin(2 * pi * x_marked), 2);
                        }
                    }
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            if (designServiceLevel) rts.ExitPredicate(new string[] { "ffx" }, new object[] { ffx });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OK      ***********/
        public bool fmx_waveShearForce_OK(double x_marked, HSRCommonType HSRCommon, out double fmx)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // This is the midship distribution, taking the same inputs as the other two.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
            fmx = 0;
            var pi = 0.0;

            HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = true;
            // Process logic
            try
            {
                fmx = 0;
            }
            catch (Exception err)
            {
                _PreActionExceptionLog(err);
            }

            // As in the other distribution rules, only pi_OK decides rc.
            rc = pi_OK(HSRCommon, out pi);

            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // Both bounds are strict, so x' = 0.25 and x' = 0.75 give 0, which matches
                    // sin² at those points.
                    if (x_marked > 0.25 && x_marked < 0.75)
                    {
                        // The shift by 0.25 puts the peak at midship. Example: x' = 0.5 gives
                        // sin²(π/2) = 1, and x' = 0.375 gives sin²(π/4) = 0.5.
                        fmx = Math.Pow(Math.Sin(2 * pi * (x_marked - 0.25)), 2);
                    }
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            if (designServiceLevel) rts.ExitPredicate(new string[] { "fmx" }, new object[] { fmx });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OK      ***********/
        bool fnlvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fnlvh)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // rlsdef is traced as an input even though the formula below does not read it.
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "assessment" }, new object[] { shipHM, rlsdef, assessment });
            fnlvh = 0;
            var Cb = 0.0;
            var L = 0.0;
            var B = 0.0;

            // This flag marks that the hogging nonlinear factor rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;
            // Process logic

            rc = (assessment == AssessmentType.SMV) &&
                  L_OK(shipHM, out L) == true &&
                  B_OK(shipHM, out B) == true &&
                  Cb_OK(shipHM, out Cb) == true;

            // The chain first requires assessment == SMV; for any other assessment, L_OK, B_OK and
            // Cb_OK are not called and fnlvh stays 0 with a false result.
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // The draught T is read directly from shipHM.MainDimensions, not through a
                    // rule. Example: B = 32, T = 12, L = 200 and Cb = 0.6 give (1.92)^0.15 ≈ 1.103
                    // and 0.6^0.6 ≈ 0.736, so fnlvh ≈ 1.06 × 1.103 × 0.736 ≈ 0.86.
                    fnlvh = 1.06 * Math.Pow(B * shipHM.MainDimensions.T / L, 0.15) * Math.Pow(Cb, 0.6);
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // The trace shows 0 when the assessment is not SMV.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "fnlvh" }, new object[] { fnlvh });
            return rc;
        }


        /***********      HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OK      ***********/
        bool fnlvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fnlvs)
        {
            // Initialize
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            if (designServiceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "assessment" }, new object[] { shipHM, rlsdef, assessment });
            fnlvs = 0;
            var L = 0.0;
            var B = 0.0;
            var Cb = 0.0;
            var Cwp = 0.0;
            // This flag marks that the sagging nonlinear factor rule was entered.
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
            // Process logic

            rc = (assessment == AssessmentType.SMV) &&
                  L_OK(shipHM, out L) == true &&
                  B_OK(shipHM, out B) == true &&
                  Cb_OK(shipHM, out Cb) == true &&
                  Cwp_OK(shipHM, out Cwp) == true;
            // As with fnlvh_OK, any assessment other than SMV fails immediately, and all five
            // conditions must hold before the formula runs.
            if (rc == true)
            {
                if (designServiceLevel) _TrueLog();
                try
                {
                    // A smaller Cb × Cwp gives a larger factor. Example: Cb = 0.6 and Cwp = 0.8
                    // give 0.48^-0.6 ≈ 1.553, so fnlvs ≈ 0.98 × 1.553 ≈ 1.52.
                    fnlvs = 0.98 * Math.Pow(Cb * Cwp, -0.6);
                }
                catch (Exception err)
                {
                    _TrueActionExceptionLog(err);
                }
            }
            else if (rc == false)
            {
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Designer) _FalseLog();
                rc = false;
            }

            // Reports fnlvs, which is 0 if the chain failed.
            if (designServiceLevel) rts.ExitPredicate(new string[] { "fnlvs" }, new object[] { fnlvs });
            return rc;
        }


        /// <summary>
        /// Two alternative sub-rules can each produce CXG; this method selects between them without
        /// any trace calls of its own.
        /// </summary>
        public bool CXG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CXG)
        {
            var rc = false;
            // The exhaustive flag decides whether the second alternative also runs after the first
            // has succeeded.
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            // Sub1 always runs first and sets CXG through its out parameter.
            rc = CXG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
            // Sub2 runs when Sub1 failed, or in every case under exhaustive evaluation.
            if (!rc || exhaustedlyEvaluation)
            {
                // The OR keeps rc true if either alternative succeeded. Because Sub2 also writes
                // CXG, its value replaces Sub1's whenever Sub2 runs, even under exhaustive
                // evaluation after Sub1 has already succeeded.
                rc |= CXG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
            }
            return rc;
        }

        /// <summary>
        /// This uses the same two-alternative fallback for CXP, but its sub-rules take no
        /// HSRDesignLoads.
        /// </summary>
        public bool CXP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXP)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CXP_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXP);
            if (!rc || exhaustedlyEvaluation)
            {
                // Under exhaustive evaluation, CXP ends up with Sub2's output.
                rc |= CXP_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out CXP);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CXS, with the same arguments as CXP_OK.
        /// </summary>
        public bool CXS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon,
        AssessmentType assessment, out double CXS)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CXS_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXS);
            if (!rc || exhaustedlyEvaluation)
            {
                // The method returns false only when both CXS alternatives fail.
                rc |= CXS_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out CXS);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CYG, passing HSRDesignLoads to both alternatives.
        /// </summary>
        public bool CYG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYG)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CYG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CYG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CYR; Sub1's value survives only when Sub2 does not run.
        /// </summary>
        public bool CYR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYR)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CYR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CYR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CYS, with the same selection rules as CXG_OK.
        /// </summary>
        public bool CYS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYS)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CYS_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CYS_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CZP.
        /// </summary>
        public bool CZP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZP)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CZP_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CZP_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CZH.
        /// </summary>
        public bool CZH_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CZH_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CZH_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH);
            }
            return rc;
        }

        /// <summary>
        /// This applies the fallback to CZR; as with the others, a false result means neither CZR
        /// alternative succeeded.
        /// </summary>
        public bool CZR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR)
        {
            var rc = false;
            var exhaustedlyEvaluation = rts?.ExhaustiveEvaluation ?? false;
            var designServiceLevel = rts?.ServiceLevel == RuntimeServiceLevel.Designer;
            rc = CZR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
            if (!rc || exhaustedlyEvaluation)
            {
                rc |= CZR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR);
            }
            return rc;
        }

    }

}
