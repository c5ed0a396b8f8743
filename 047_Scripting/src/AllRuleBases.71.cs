using System;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Units;
using GALDALOR.BRIX.Units.Conversion;
using Printout = GALDALOR.BRIX.Rules.Runtime.RulePrintout;

namespace Scripting {
    public partial class AllRuleBases {

        /// <summary>
        /// Sub-predicate for the OST load case. It is true only when the load case matches and
        /// every input factor resolves. C_QW_0 is then taken from the rule table for the chosen
        /// standard at xPrime_vwsf. On false, C_QW_0 stays 0 and no check after the failing one is
        /// evaluated.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
        private bool C_QW_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            // log is false whenever rts is null, so every later rts call sits behind a log test
            // and never runs on a null rts.
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                // The name array and the value array are paired by position. Keep them in the same
                // order when a parameter is added or moved.
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            // The out value starts at 0 so every exit returns a defined number. That includes a
            // failed guard, and an exception thrown before interpolation.
            C_QW_0 = 0d;
            double xPrime_vwsf = 0d;
            double fBL = 0d;
            double fTL_LC = 0d;
            double Cwp_LC = 0d;
            double p = 0d;
            double C_QW_0_p = 0d;
            double p1 = 0d;
            double C_QW_0_p1 = 0d;
            // This flag is set before the guard runs. It records that this case was tried, not
            // that it matched or produced a value.
            LoadCalculationFactors_C_QW_0_OKOST_Executed = true;
            // && stops at the first false, left to right. The load case test comes first so the
            // factor lookups run and trace only for OST. All three factors must resolve whichever
            // standard is chosen, so a failing Cwp_LC_OK also fails an IACS run, whose rows use
            // only fBL and fTL_LC.
            resultval = (IsLoadCaseOST_OK(rlsdef) && (xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_vwsf) && (fBL_OK(shipHM, out fBL) && (fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC)))));
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    // Each branch picks the bracket [p, p1] of stations 0.1 apart that holds
                    // xPrime_vwsf, plus the table value at each end. The tests use <=, so a
                    // position exactly on a station such as 0.3 falls in the lower bracket and
                    // takes that bracket's p1 value. Each station expression is repeated as the
                    // start of the next bracket. Both copies must stay identical, or the factor
                    // jumps at that station.
                    if (assessment == AssessmentType.IACS) {
                        if (xPrime_vwsf <= 0.0d) {
                            // Aft of the first station, the bracket runs from xPrime_vwsf to 0
                            // with the same value at both ends. The stern value is therefore held
                            // flat rather than extrapolated.
                            p = xPrime_vwsf;
                            C_QW_0_p = 0.95d + 7.1d * fBL - 33.8d * fTL_LC;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = 0.95d + 7.1d * fBL - 33.8d * fTL_LC;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.08d - 7.8d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            // Example with fBL = 0.1 and fTL_LC = 0.02. At 0.1 the value is -0.08
                            // - 7.8 * 0.02 = -0.236. At 0.2 it is -0.24 - 0.11 - 0.046 = -0.396.
                            // Interpolating linearly, xPrime_vwsf = 0.15 gives -0.316.
                            p = 0.1d;
                            C_QW_0_p = -0.08d - 7.8d * fTL_LC;
                            p1 = 0.2d;
                            C_QW_0_p1 = -0.24d - 1.1d * fBL - 2.3d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = -0.24d - 1.1d * fBL - 2.3d * fTL_LC;
                            p1 = 0.3d;
                            C_QW_0_p1 = -0.39d - 2.0d * fBL + 3.3d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = -0.39d - 2.0d * fBL + 3.3d * fTL_LC;
                            p1 = 0.4d;
                            C_QW_0_p1 = -0.1d - 7.2d * fBL + 14.3d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -0.1d - 7.2d * fBL + 14.3d * fTL_LC;
                            p1 = 0.5d;
                            C_QW_0_p1 = -0.28d - 3.0d * fBL + 16.4d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -0.28d - 3.0d * fBL + 16.4d * fTL_LC;
                            p1 = 0.6d;
                            C_QW_0_p1 = 0.46d - 0.3d * fBL + 3.0d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 0.46d - 0.3d * fBL + 3.0d * fTL_LC;
                            p1 = 0.7d;
                            C_QW_0_p1 = 0.61d + 0.3d * fBL - 3.4d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 0.61d + 0.3d * fBL - 3.4d * fTL_LC;
                            p1 = 0.8d;
                            C_QW_0_p1 = 0.49d + 0.9d * fBL - 5.5d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 0.49d + 0.9d * fBL - 5.5d * fTL_LC;
                            p1 = 0.9d;
                            C_QW_0_p1 = -0.1d + 7.5d * fBL - 17.3d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = -0.1d + 7.5d * fBL - 17.3d * fTL_LC;
                            p1 = 1.0d;
                            C_QW_0_p1 = 0.31d - 5.1d * fBL + 17.5d * fTL_LC;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = 0.31d - 5.1d * fBL + 17.5d * fTL_LC;
                            // Beyond the last station, the bracket is [1.0, xPrime_vwsf] with
                            // equal ends, so the bow value is held. For example, 1.2 gives 0.31 -
                            // 5.1 * fBL + 17.5 * fTL_LC unchanged.
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    else if (assessment == AssessmentType.CSR) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            // The CSR rows are linear in fTL_LC and Cwp_LC. fBL enters only the
                            // IACS rows.
                            C_QW_0_p = -0.24d - 22.5d * fTL_LC + 1.86d * Cwp_LC;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = -0.24d - 22.5d * fTL_LC + 1.86d * Cwp_LC;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.13d - 4.7d * fTL_LC + 0.03d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -0.13d - 4.7d * fTL_LC + 0.03d * Cwp_LC;
                            p1 = 0.2d;
                            C_QW_0_p1 = 0.71d + 3.9d * fTL_LC - 1.43d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = 0.71d + 3.9d * fTL_LC - 1.43d * Cwp_LC;
                            p1 = 0.3d;
                            C_QW_0_p1 = 0.37d + 7.0d * fTL_LC - 1.26d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = 0.37d + 7.0d * fTL_LC - 1.26d * Cwp_LC;
                            p1 = 0.4d;
                            C_QW_0_p1 = 0.72d + 11.2d * fTL_LC - 2.01d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = 0.72d + 11.2d * fTL_LC - 2.01d * Cwp_LC;
                            p1 = 0.5d;
                            C_QW_0_p1 = -0.02d + 7.5d * fTL_LC - 0.64d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -0.02d + 7.5d * fTL_LC - 0.64d * Cwp_LC;
                            p1 = 0.6d;
                            C_QW_0_p1 = 0.12d - 0.7d * fTL_LC + 0.19d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 0.12d - 0.7d * fTL_LC + 0.19d * Cwp_LC;
                            p1 = 0.7d;
                            C_QW_0_p1 = -0.89d - 7.1d * fTL_LC + 1.81d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = -0.89d - 7.1d * fTL_LC + 1.81d * Cwp_LC;
                            p1 = 0.8d;
                            C_QW_0_p1 = -0.97d - 7.2d * fTL_LC + 1.9d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = -0.97d - 7.2d * fTL_LC + 1.9d * Cwp_LC;
                            p1 = 0.9d;
                            C_QW_0_p1 = -1.18d - 12.9d * fTL_LC + 2.42d * Cwp_LC;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = -1.18d - 12.9d * fTL_LC + 2.42d * Cwp_LC;
                            p1 = 1.0d;
                            C_QW_0_p1 = 0.31d - 7.6d * fTL_LC + 0.21d * Cwp_LC;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = 0.31d - 7.6d * fTL_LC + 0.21d * Cwp_LC;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    // Both tables end here. p, p1 and the two end values must all have been set by
                    // the branch above before this call.
                    InterpolateValue_OK(p, p1, C_QW_0_p, C_QW_0_p1, xPrime_vwsf, out C_QW_0);
                    
                }
                catch (Exception X) {
                    // An exception is logged and not rethrown. resultval stays true, and C_QW_0
                    // keeps what it held: 0, unless interpolation had already written it.
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    // The guard failed, so C_QW_0 is still 0 from the initialisation.
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                // The exit trace runs on both paths, so a case that did not match is recorded with
                // C_QW_0 = 0.
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
        /// <summary>
        /// Sub-predicate for the BSP load case, with the same shape as the OST one. Both tables are
        /// linear in fTL_LC and Cb_LC, so fBL is neither fetched nor required.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
        private bool C_QW_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            C_QW_0 = 0d;
            double xPrime_vwsf = 0d;
            double fTL_LC = 0d;
            double Cb_LC = 0d;
            double p = 0d;
            double C_QW_0_p = 0d;
            double p1 = 0d;
            double C_QW_0_p1 = 0d;
            // Set before the guard, so it is true even when BSP does not match.
            LoadCalculationFactors_C_QW_0_OKBSP_Executed = true;
            // The load case test runs first. fTL_LC and Cb_LC are fetched only when BSP matches
            // and xPrime_vwsf resolves.
            resultval = (IsLoadCaseBSP_OK(rlsdef) && (xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_vwsf) && (fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC))));
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    // Brackets and boundary rules are the same as in the OST tables. A computed
                    // position just above a station, such as 0.30000000000000004, drops into the
                    // upper bracket. The shared station value keeps the result the same either
                    // way.
                    if (assessment == AssessmentType.IACS) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            // Example with fTL_LC = 0.02 and Cb_LC = 0.8. At the stern the IACS
                            // value is 5.64 - 0.96 - 2.64 = 2.04. At 0.1 it is 1.12 - 0.154 - 0.72
                            // = 0.246, a steep drop over the first tenth of the length.
                            C_QW_0_p = 5.64d - 48.0d * fTL_LC - 3.3d * Cb_LC;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = 5.64d - 48.0d * fTL_LC - 3.3d * Cb_LC;
                            p1 = 0.1d;
                            C_QW_0_p1 = 1.12d - 7.7d * fTL_LC - 0.9d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = 1.12d - 7.7d * fTL_LC - 0.9d * Cb_LC;
                            p1 = 0.2d;
                            C_QW_0_p1 = 0.94d - 2.4d * fTL_LC - 1.3d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = 0.94d - 2.4d * fTL_LC - 1.3d * Cb_LC;
                            p1 = 0.3d;
                            C_QW_0_p1 = 0.38d - 2.9d * fTL_LC - 0.6d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = 0.38d - 2.9d * fTL_LC - 0.6d * Cb_LC;
                            p1 = 0.4d;
                            C_QW_0_p1 = -0.13d - 6.2d * fTL_LC + 0.3d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -0.13d - 6.2d * fTL_LC + 0.3d * Cb_LC;
                            p1 = 0.5d;
                            C_QW_0_p1 = 0.09d + 0.2d * fTL_LC - 0.1d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = 0.09d + 0.2d * fTL_LC - 0.1d * Cb_LC;
                            p1 = 0.6d;
                            C_QW_0_p1 = 0.23d + 2.5d * fTL_LC - 0.2d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 0.23d + 2.5d * fTL_LC - 0.2d * Cb_LC;
                            p1 = 0.7d;
                            // Cb_LC has no term at this station. The next bracket repeats the same
                            // two-term expression as its start value.
                            C_QW_0_p1 = -0.09d + 5.1d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = -0.09d + 5.1d * fTL_LC;
                            p1 = 0.8d;
                            C_QW_0_p1 = -0.9d + 5.7d * fTL_LC + 1.0d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = -0.9d + 5.7d * fTL_LC + 1.0d * Cb_LC;
                            p1 = 0.9d;
                            C_QW_0_p1 = -1.83d + 7.5d * fTL_LC + 2.0d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = -1.83d + 7.5d * fTL_LC + 2.0d * Cb_LC;
                            p1 = 1.0d;
                            C_QW_0_p1 = -3.23d - 3.3d * fTL_LC + 3.6d * Cb_LC;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = -3.23d - 3.3d * fTL_LC + 3.6d * Cb_LC;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    else if (assessment == AssessmentType.CSR) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            C_QW_0_p = 2.27d - 13.8d * fTL_LC - 1.74d * Cb_LC;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = 2.27d - 13.8d * fTL_LC - 1.74d * Cb_LC;
                            p1 = 0.1d;
                            C_QW_0_p1 = 1.51d - 11.4d * fTL_LC - 1.38d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = 1.51d - 11.4d * fTL_LC - 1.38d * Cb_LC;
                            p1 = 0.2d;
                            C_QW_0_p1 = 0.9d - 6.1d * fTL_LC - 1.14d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = 0.9d - 6.1d * fTL_LC - 1.14d * Cb_LC;
                            p1 = 0.3d;
                            C_QW_0_p1 = 0.19d - 6.1d * fTL_LC - 0.29d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = 0.19d - 6.1d * fTL_LC - 0.29d * Cb_LC;
                            p1 = 0.4d;
                            C_QW_0_p1 = -0.32d - 5.2d * fTL_LC + 0.27d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -0.32d - 5.2d * fTL_LC + 0.27d * Cb_LC;
                            p1 = 0.5d;
                            C_QW_0_p1 = -0.29d - 1.7d * fTL_LC + 0.32d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -0.29d - 1.7d * fTL_LC + 0.32d * Cb_LC;
                            p1 = 0.6d;
                            // The CSR table also drops the Cb_LC term at station 0.6. The next
                            // bracket starts from the same expression.
                            C_QW_0_p1 = -0.04d + 3.1d * fTL_LC;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = -0.04d + 3.1d * fTL_LC;
                            p1 = 0.7d;
                            C_QW_0_p1 = -0.47d + 6.8d * fTL_LC + 0.34d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = -0.47d + 6.8d * fTL_LC + 0.34d * Cb_LC;
                            p1 = 0.8d;
                            C_QW_0_p1 = -0.98d + 7.9d * fTL_LC + 0.93d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = -0.98d + 7.9d * fTL_LC + 0.93d * Cb_LC;
                            p1 = 0.9d;
                            C_QW_0_p1 = -1.75d + 9.2d * fTL_LC + 1.79d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = -1.75d + 9.2d * fTL_LC + 1.79d * Cb_LC;
                            p1 = 1.0d;
                            C_QW_0_p1 = -2.12d + 3.5d * fTL_LC + 2.0d * Cb_LC;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = -2.12d + 3.5d * fTL_LC + 2.0d * Cb_LC;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    // Shared by both tables. All four inputs come from the branch chosen above.
                    InterpolateValue_OK(p, p1, C_QW_0_p, C_QW_0_p1, xPrime_vwsf, out C_QW_0);
                    
                }
                catch (Exception X) {
                    // The exception is logged and the predicate still returns true. C_QW_0 is 0
                    // unless it was already written.
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
        /// <summary>
        /// Sub-predicate for the BSR load case. C_QW_0 is 0 along the whole hull for both
        /// standards. No position or hull factor is looked up; only the load case is tested.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
        private bool C_QW_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            C_QW_0 = 0d;
            // Set before the load case test, as in the other sub-predicates.
            LoadCalculationFactors_C_QW_0_OKBSR_Executed = true;
            resultval = IsLoadCaseBSR_OK(rlsdef);
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    // Both standards assign 0. Any other assessment value also leaves the 0 from
                    // the initialisation, so the result does not depend on assessment.
                    if (assessment == AssessmentType.IACS) {
                        C_QW_0 = 0.0d;
                    }
                    else if (assessment == AssessmentType.CSR) {
                        C_QW_0 = 0.0d;
                    }
                    
                }
                catch (Exception X) {
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
        /// <summary>
        /// Sub-predicate for the HSA load case. The IACS table here is linear in fBL and Cb_LC.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
        private bool C_QW_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            C_QW_0 = 0d;
            double xPrime_vwsf = 0d;
            double fBL = 0d;
            double fTL_LC = 0d;
            double Cb_LC = 0d;
            double p = 0d;
            double C_QW_0_p = 0d;
            double p1 = 0d;
            double C_QW_0_p1 = 0d;
            // Set before the guard, so it is true even when HSA does not match.
            LoadCalculationFactors_C_QW_0_OKHSA_Executed = true;
            // Only the IACS standard has a table here, so the assessment is tested after the load
            // case. All five checks must hold. fTL_LC must resolve for the guard to pass even
            // though the IACS rows below do not use it.
            resultval = (IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.IACS && (xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_vwsf) && (fBL_OK(shipHM, out fBL) && (fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC)))));
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    if (assessment == AssessmentType.IACS) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            // Example with fBL = 0.1 and Cb_LC = 0.8. At the stern the value is
                            // -7.12 + 0.55 + 5.28 = -1.29. At the bow it is 6.86 - 0.31 - 8.24 =
                            // -1.69. Both ends are held flat outside 0 to 1.
                            C_QW_0_p = -7.12d + 5.5d * fBL + 6.6d * Cb_LC;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = -7.12d + 5.5d * fBL + 6.6d * Cb_LC;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.83d - 3.6d * fBL + 1.7d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -0.83d - 3.6d * fBL + 1.7d * Cb_LC;
                            p1 = 0.2d;
                            C_QW_0_p1 = -0.78d - 1.8d * fBL + 1.1d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = -0.78d - 1.8d * fBL + 1.1d * Cb_LC;
                            p1 = 0.3d;
                            C_QW_0_p1 = -1.22d + 0.6d * fBL + 0.5d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = -1.22d + 0.6d * fBL + 0.5d * Cb_LC;
                            p1 = 0.4d;
                            C_QW_0_p1 = -1.02d + 0.4d * fBL - 0.1d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -1.02d + 0.4d * fBL - 0.1d * Cb_LC;
                            p1 = 0.5d;
                            // Between 0.4 and 0.5, fBL jumps from 0.4 to 8.6 per unit. A small
                            // change in fBL shifts the midship values far more than at the
                            // stations either side.
                            C_QW_0_p1 = -1.11d + 8.6d * fBL - 1.9d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -1.11d + 8.6d * fBL - 1.9d * Cb_LC;
                            p1 = 0.6d;
                            C_QW_0_p1 = 1.15d + 5.9d * fBL - 2.3d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 1.15d + 5.9d * fBL - 2.3d * Cb_LC;
                            p1 = 0.7d;
                            C_QW_0_p1 = 1.53d - 0.5d * fBL - 0.8d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 1.53d - 0.5d * fBL - 0.8d * Cb_LC;
                            p1 = 0.8d;
                            C_QW_0_p1 = 1.08d - 1.5d * fBL + 0.2d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 1.08d - 1.5d * fBL + 0.2d * Cb_LC;
                            p1 = 0.9d;
                            C_QW_0_p1 = 1.61d - 6.0d * fBL + 0.6d * Cb_LC;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = 1.61d - 6.0d * fBL + 0.6d * Cb_LC;
                            p1 = 1.0d;
                            C_QW_0_p1 = 6.86d - 3.1d * fBL - 10.3d * Cb_LC;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = 6.86d - 3.1d * fBL - 10.3d * Cb_LC;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    // Interpolates within the bracket set above.
                    InterpolateValue_OK(p, p1, C_QW_0_p, C_QW_0_p1, xPrime_vwsf, out C_QW_0);
                    
                }
                catch (Exception X) {
                    // As in the other sub-predicates, a caught exception leaves the result true
                    // and C_QW_0 at its last written value.
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
        /// <summary>
        /// Sub-predicate for the FSM load case. Station values are fixed numbers, independent of
        /// hull factors. Only the load case and xPrime_vwsf gate the result.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
        private bool C_QW_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            C_QW_0 = 0d;
            double xPrime_vwsf = 0d;
            double p = 0d;
            double C_QW_0_p = 0d;
            double p1 = 0d;
            double C_QW_0_p1 = 0d;
            // Set before the guard, so it is true even when FSM does not match.
            LoadCalculationFactors_C_QW_0_OKFSM_Executed = true;
            // No hull factor is needed, so the guard is the load case test followed by the
            // position lookup.
            resultval = (IsLoadCaseFSM_OK(rlsdef) && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_vwsf));
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    if (assessment == AssessmentType.IACS) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            C_QW_0_p = -0.2d;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = -0.2d;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.89d;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -0.89d;
                            p1 = 0.2d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            // The IACS table holds -1.0 from 0.2 to 0.4. Any position in that span
                            // returns -1.0 exactly.
                            p = 0.2d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.3d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.4d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            // The sign change lies in this bracket. xPrime_vwsf = 0.45 sits
                            // halfway between -1.0 and 0.19, giving -0.405.
                            p = 0.4d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.5d;
                            C_QW_0_p1 = 0.19d;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = 0.19d;
                            p1 = 0.6d;
                            C_QW_0_p1 = 1.0d;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 1.0d;
                            p1 = 0.7d;
                            C_QW_0_p1 = 0.94d;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 0.94d;
                            p1 = 0.8d;
                            C_QW_0_p1 = 0.8d;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 0.8d;
                            p1 = 0.9d;
                            C_QW_0_p1 = 0.71d;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = 0.71d;
                            p1 = 1.0d;
                            C_QW_0_p1 = 0.35d;
                        }
                        else {
                            p = 1.0d;
                            // The bow value 0.35 is held for any position past 1.0.
                            C_QW_0_p = 0.35d;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    else if (assessment == AssessmentType.CSR) {
                        // The CSR table holds -1.0 from 0.1 to 0.4 and 1.0 from 0.6 to 0.7. It
                        // starts slightly positive at 0.05 at the stern.
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            C_QW_0_p = 0.05d;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = 0.05d;
                            p1 = 0.1d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.2d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.3d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            p = 0.3d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.4d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.5d;
                            C_QW_0_p1 = 0.15d;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            // Halfway through this bracket, at 0.55, the CSR value is 0.15 + 0.5 *
                            // 0.85 = 0.575.
                            p = 0.5d;
                            C_QW_0_p = 0.15d;
                            p1 = 0.6d;
                            C_QW_0_p1 = 1.0d;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 1.0d;
                            p1 = 0.7d;
                            C_QW_0_p1 = 1.0d;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 1.0d;
                            p1 = 0.8d;
                            C_QW_0_p1 = 0.86d;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 0.86d;
                            p1 = 0.9d;
                            C_QW_0_p1 = 0.71d;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            p = 0.9d;
                            C_QW_0_p = 0.71d;
                            p1 = 1.0d;
                            C_QW_0_p1 = 0.4d;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = 0.4d;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    // Interpolates within the bracket set above, for either standard.
                    InterpolateValue_OK(p, p1, C_QW_0_p, C_QW_0_p1, xPrime_vwsf, out C_QW_0);
                    
                }
                catch (Exception X) {
                    // A caught exception leaves the result true and C_QW_0 at its last written
                    // value.
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
        /// <summary>
        /// Sub-predicate for the HSM load case. Like FSM it uses fixed station values, so only the
        /// load case and position are checked.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_QW_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0) {
            bool resultval = false;
            var evalAll = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
            var log = (this.rts != null) ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Detailed : false;
            if (log) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            };
            C_QW_0 = 0d;
            double xPrime_vwsf = 0d;
            double p = 0d;
            double C_QW_0_p = 0d;
            double p1 = 0d;
            double C_QW_0_p1 = 0d;
            // Set before the guard, so it is true even when HSM does not match.
            LoadCalculationFactors_C_QW_0_OKHSM_Executed = true;
            // The load case test comes first, so the position lookup runs only for HSM.
            resultval = (IsLoadCaseHSM_OK(rlsdef) && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_vwsf));
            if (resultval) {
                if (log) {
                    _TrueLog();
                } // log
                try {
                    if (assessment == AssessmentType.IACS) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            C_QW_0_p = -0.6d;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = -0.6d;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.67d;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -0.67d;
                            p1 = 0.2d;
                            C_QW_0_p1 = -0.78d;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = -0.78d;
                            p1 = 0.3d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            // The IACS table holds -1.0 from 0.3 to 0.4 and 1.0 from 0.6 to 0.7.
                            p = 0.3d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.4d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.5d;
                            C_QW_0_p1 = -0.3d;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -0.3d;
                            p1 = 0.6d;
                            C_QW_0_p1 = 1.0d;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 1.0d;
                            p1 = 0.7d;
                            C_QW_0_p1 = 1.0d;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 1.0d;
                            p1 = 0.8d;
                            C_QW_0_p1 = 0.94d;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 0.94d;
                            p1 = 0.9d;
                            C_QW_0_p1 = 0.76d;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            // The IACS value falls to 0 at the bow and stays 0 beyond it.
                            // xPrime_vwsf = 0.95 gives 0.38.
                            p = 0.9d;
                            C_QW_0_p = 0.76d;
                            p1 = 1.0d;
                            C_QW_0_p1 = 0.0d;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = 0.0d;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    else if (assessment == AssessmentType.CSR) {
                        if (xPrime_vwsf <= 0.0d) {
                            p = xPrime_vwsf;
                            C_QW_0_p = -0.78d;
                            p1 = 0.0d;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                        else if (xPrime_vwsf <= 0.1d) {
                            p = 0.0d;
                            C_QW_0_p = -0.78d;
                            p1 = 0.1d;
                            C_QW_0_p1 = -0.62d;
                        }
                        else if (xPrime_vwsf <= 0.2d) {
                            p = 0.1d;
                            C_QW_0_p = -0.62d;
                            p1 = 0.2d;
                            C_QW_0_p1 = -0.7d;
                        }
                        else if (xPrime_vwsf <= 0.3d) {
                            p = 0.2d;
                            C_QW_0_p = -0.7d;
                            p1 = 0.3d;
                            C_QW_0_p1 = -0.87d;
                        }
                        else if (xPrime_vwsf <= 0.4d) {
                            // The CSR table reaches -1.0 only at station 0.4. Its forward peak is
                            // 0.87 at 0.7, not 1.0.
                            p = 0.3d;
                            C_QW_0_p = -0.87d;
                            p1 = 0.4d;
                            C_QW_0_p1 = -1.0d;
                        }
                        else if (xPrime_vwsf <= 0.5d) {
                            p = 0.4d;
                            C_QW_0_p = -1.0d;
                            p1 = 0.5d;
                            C_QW_0_p1 = -0.22d;
                        }
                        else if (xPrime_vwsf <= 0.6d) {
                            p = 0.5d;
                            C_QW_0_p = -0.22d;
                            p1 = 0.6d;
                            C_QW_0_p1 = 0.83d;
                        }
                        else if (xPrime_vwsf <= 0.7d) {
                            p = 0.6d;
                            C_QW_0_p = 0.83d;
                            p1 = 0.7d;
                            C_QW_0_p1 = 0.87d;
                        }
                        else if (xPrime_vwsf <= 0.8d) {
                            p = 0.7d;
                            C_QW_0_p = 0.87d;
                            p1 = 0.8d;
                            C_QW_0_p1 = 0.82d;
                        }
                        else if (xPrime_vwsf <= 0.9d) {
                            p = 0.8d;
                            C_QW_0_p = 0.82d;
                            p1 = 0.9d;
                            C_QW_0_p1 = 0.69d;
                        }
                        else if (xPrime_vwsf <= 1.0d) {
                            // The CSR value turns negative before the bow. xPrime_vwsf = 0.95
                            // gives 0.69 - 0.5 * 1.26 = 0.06, and -0.57 is held past 1.0.
                            p = 0.9d;
                            C_QW_0_p = 0.69d;
                            p1 = 1.0d;
                            C_QW_0_p1 = -0.57d;
                        }
                        else {
                            p = 1.0d;
                            C_QW_0_p = -0.57d;
                            p1 = xPrime_vwsf;
                            C_QW_0_p1 = C_QW_0_p;
                        }
                    }
                    // Interpolates within the bracket set above, for either standard.
                    InterpolateValue_OK(p, p1, C_QW_0_p, C_QW_0_p1, xPrime_vwsf, out C_QW_0);
                    
                }
                catch (Exception X) {
                    // A caught exception leaves the result true and C_QW_0 at its last written
                    // value.
                    _TrueActionExceptionLog(X);
                }

            } else if (!resultval) {
                if (log) {
                    _FalseLog();
                } // log
                resultval = false;

            }
            if (log) {
                // Traced on both paths. A non-matching case is recorded with C_QW_0 = 0.
                this.rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
            };
            return (resultval);
            
        }
#endif
    }
}
