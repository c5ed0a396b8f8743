/*
 * Implements a set of rule predicates on the partial AllRuleBases class, each turning numeric or
 * enum inputs into one or two out results and a bool. Every method has the same shape: it decides
 * from this.rts whether tracing is on, opens a trace entry, zeroes its outputs, sets its own
 * _Executed flag on the instance, runs the action inside a try that logs rather than rethrows, and
 * then closes the trace with the outputs. Most actions are closed-form formulas, while
 * DesignLoadSet_OK maps enum combinations to a label string. deltaQ_mdf_OK depends on C_d_OK,
 * which in turn depends on InterpolateValue_OK, and PermissibleVerticalShearForce takes a factor
 * from fBeta_hgs_OK.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using HM = GALDALOR.Nauticus.Hull.Model;
using CS = GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using CSISHM = GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;

namespace Scripting
{
using OBBEBEX.ShipRules.PanelCalcComponent;
    ///
    /// Container of Rule Base tasks save those already contained in various "TypeBases"
    ///
    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes kappa_x4 = sqrt(1 − 3·(gamma_c·|tau|·S/R_eH_P)²), using a floor of 0.00001
        /// whenever the radicand is not positive, and returns true.
        /// </summary>
        public bool kappa_x4_OK(System.Double gamma_c, System.Double tau, System.Double S, System.Double R_eH_P, out System.Double kappa_x4)
        {
            bool predRetVal = false;
            // Tracing happens only when a runtime service is attached and its level is
            // Performance. With rts null, every trace call below is skipped, so the method also
            // works without a runtime.
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                // Records entry with the input names and their values in matching order. The names
                // array and the values array must stay aligned if a parameter is added.
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"gamma_c", "tau", "S", "R_eH_P"}, new System.Object[] {gamma_c, tau, S, R_eH_P});
            }
            // Parameter initialization
            kappa_x4 = 0;
            System.Double help2 = 0;
            // Marks on the shared instance that this rule ran. The flag is set before the action,
            // so it stays true even if the action throws.
            this.HSR_Ch8_Sc5_BucklingCapacity_Kappa_X4_OKCoefficient_Executed = true;
            // This rule has no precondition: predRetVal is set true, so the action always runs and
            // the method returns true.
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // Example: gamma_c 1.1, tau 50, S 1 and R_eH_P 235 give a ratio of 55/235 ≈
                    // 0.2340, which squared is 0.05478 and times 3 is 0.1643, so help2 ≈ 0.8357.
                    // Math.Abs makes the sign of tau irrelevant.
                    help2 = 1 - 3 * Math.Pow(gamma_c * Math.Abs(tau) * S / R_eH_P, 2);
                    
                    // help2 drops to zero or below once the ratio reaches 1/√3 ≈ 0.577, and
                    // Math.Sqrt of a negative would give NaN, so such loads take the floor
                    // instead. A NaN help2, for example with R_eH_P and the numerator both zero,
                    // also fails this test and takes the floor.
                    if (help2 > 0)
                    {
                        // With the example above, kappa_x4 ≈ 0.9142.
                        kappa_x4 = Math.Sqrt(help2);
                    }
                    else
                    {
                        // The small positive floor keeps the factor above zero. R_eH_P of zero
                        // with a nonzero numerator gives an infinite ratio, so help2 is −∞ and
                        // lands here as well.
                        kappa_x4 = 0.00001;
                    }
                    
                // End of action
                }
                catch (Exception e) {
                    // Exceptions are logged, not rethrown: the method still returns true, and
                    // kappa_x4 keeps whatever value it had reached (0 if the failure came before
                    // the assignment).
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "kappa_x4" }, new System.Object[] { kappa_x4 });
            // The trace exit is written before returning, so a traced run records kappa_x4 even
            // when the action logged an exception.
            return predRetVal;
        }

        /// <summary>
        /// Uses the same formula and floor as kappa_x4_OK on the same four inputs; only the output
        /// name and the _Executed flag differ. Identical arguments therefore give identical values
        /// in both methods.
        /// </summary>
        public bool kappa_y4_OK(System.Double gamma_c, System.Double tau, System.Double S, System.Double R_eH_P, out System.Double kappa_y4)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"gamma_c", "tau", "S", "R_eH_P"}, new System.Object[] {gamma_c, tau, S, R_eH_P});
            }
            // Parameter initialization
            kappa_y4 = 0;
            System.Double help3 = 0;
            // This flag is separate from the one kappa_x4_OK sets, so the two rules can be told
            // apart afterwards even though their arithmetic is the same.
            this.HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y4_OKCoefficient_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // Example: gamma_c 1.0, tau −100, S 1 and R_eH_P 315 give a ratio of 0.3175,
                    // which squared is 0.1008 and times 3 is 0.3023. So help3 ≈ 0.6977 and
                    // kappa_y4 ≈ 0.8353.
                    help3 = 1 - 3 * Math.Pow(gamma_c * Math.Abs(tau) * S / R_eH_P, 2);
                    
                    if (help3 > 0)
                    {
                        kappa_y4 = Math.Sqrt(help3);
                    }
                    else
                    {
                        // Taken when help3 is zero, negative or NaN, exactly as in kappa_x4_OK.
                        kappa_y4 = 0.00001;
                    }
                    
                // End of action
                }
                catch (Exception e) {
                    // As above, a caught exception leaves kappa_y4 at its last value and the
                    // method still returns true.
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "kappa_y4" }, new System.Object[] { kappa_y4 });
            return predRetVal;
        }

        /// <summary>
        /// Sets sigma_cx1 = kappa_x1·R_eH_P and returns true. Example: kappa_x1 0.9 and R_eH_P 235
        /// give 211.5.
        /// </summary>
        public bool sigma_cx1_OK(System.Double kappa_x1, System.Double R_eH_P, out System.Double sigma_cx1)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_x1", "R_eH_P"}, new System.Object[] {kappa_x1, R_eH_P});
            }
            // Parameter initialization
            sigma_cx1 = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx1_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // There is no clamping, so a negative kappa_x1 or one above 1 passes straight
                    // through into the result.
                    sigma_cx1 = kappa_x1 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cx1" }, new System.Object[] { sigma_cx1 });
            return predRetVal;
        }

        /// <summary>
        /// The same product as sigma_cx1_OK, applied to kappa_x2. For example, kappa_x2 0.75 and
        /// R_eH_P 355 give 266.25.
        /// </summary>
        public bool sigma_cx2_OK(System.Double kappa_x2, System.Double R_eH_P, out System.Double sigma_cx2)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_x2", "R_eH_P"}, new System.Object[] {kappa_x2, R_eH_P});
            }
            // Parameter initialization
            sigma_cx2 = 0;
            // Each of the sigma_c* methods records its own _Executed flag, so which ones ran can
            // be told apart even though they share the arithmetic.
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx2_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    sigma_cx2 = kappa_x2 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cx2" }, new System.Object[] { sigma_cx2 });
            return predRetVal;
        }

        /// <summary>
        /// The same product applied to kappa_x3. For example, kappa_x3 0.5 and R_eH_P 315 give
        /// 157.5.
        /// </summary>
        public bool sigma_cx3_OK(System.Double kappa_x3, System.Double R_eH_P, out System.Double sigma_cx3)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_x3", "R_eH_P"}, new System.Object[] {kappa_x3, R_eH_P});
            }
            // Parameter initialization
            sigma_cx3 = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx3_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    sigma_cx3 = kappa_x3 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cx3" }, new System.Object[] { sigma_cx3 });
            return predRetVal;
        }

        /// <summary>
        /// The same product applied to kappa_y1. For example, kappa_y1 0.6 and R_eH_P 235 give 141.
        /// </summary>
        public bool sigma_cy1_OK(System.Double kappa_y1, System.Double R_eH_P, out System.Double sigma_cy1)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_y1", "R_eH_P"}, new System.Object[] {kappa_y1, R_eH_P});
            }
            // Parameter initialization
            sigma_cy1 = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy1_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    sigma_cy1 = kappa_y1 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cy1" }, new System.Object[] { sigma_cy1 });
            return predRetVal;
        }

        /// <summary>
        /// The same product applied to kappa_y2. A factor of 1 returns R_eH_P unchanged, for
        /// example 355.
        /// </summary>
        public bool sigma_cy2_OK(System.Double kappa_y2, System.Double R_eH_P, out System.Double sigma_cy2)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_y2", "R_eH_P"}, new System.Object[] {kappa_y2, R_eH_P});
            }
            // Parameter initialization
            sigma_cy2 = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy2_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    sigma_cy2 = kappa_y2 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cy2" }, new System.Object[] { sigma_cy2 });
            return predRetVal;
        }

        /// <summary>
        /// The same product applied to kappa_y3. A zero factor yields 0, which cannot be told apart
        /// from the initial value in the trace.
        /// </summary>
        public bool sigma_cy3_OK(System.Double kappa_y3, System.Double R_eH_P, out System.Double sigma_cy3)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"kappa_y3", "R_eH_P"}, new System.Object[] {kappa_y3, R_eH_P});
            }
            // Parameter initialization
            sigma_cy3 = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy3_OKCriticalStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    sigma_cy3 = kappa_y3 * R_eH_P;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cy3" }, new System.Object[] { sigma_cy3 });
            return predRetVal;
        }

        /// <summary>
        /// Multiplies the coefficient C_x by R_eH_P and returns true, following the same pattern as
        /// the sigma_c* methods under its own _Executed flag. Example: C_x 0.8 and R_eH_P 235 give
        /// 188.
        /// </summary>
        public bool sigma_cx_OK(System.Double C_x, System.Double R_eH_P, out System.Double sigma_cx)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"C_x", "R_eH_P"}, new System.Object[] {C_x, R_eH_P});
            }
            // Parameter initialization
            sigma_cx = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    
                      // C_x is used as given, without any range check.
                      sigma_cx = C_x * R_eH_P;
                
                    
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cx" }, new System.Object[] { sigma_cx });
            return predRetVal;
        }

        /// <summary>
        /// The same product for C_y. For example, C_y 0.65 and R_eH_P 355 give 230.75.
        /// </summary>
        public bool sigma_cy_OK(System.Double C_y, System.Double R_eH_P, out System.Double sigma_cy)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"C_y", "R_eH_P"}, new System.Object[] {C_y, R_eH_P});
            }
            // Parameter initialization
            sigma_cy = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    
                      sigma_cy = C_y * R_eH_P;
                
                    
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_cy" }, new System.Object[] { sigma_cy });
            return predRetVal;
        }

        /// <summary>
        /// Evaluates an interaction sum from three ratios: a = gamma_c·sig_ax·S/(C_ax·R_eH_p), b =
        /// gamma_c·sig_tg·S/(C_tg·R_eH_p) and c = gamma_c·tau·√3·S/(C_tau·R_eH_p). The result is
        /// max_term = a^1.25 − a·b/2 + b^1.25 + c². It returns true and does no comparison against
        /// a limit itself.
        /// </summary>
        public bool CurvedPlateInteractionFormula_OK(System.Double gamma_c, System.Double S, System.Double sig_ax, System.Double sig_tg, System.Double tau, System.Double C_ax, System.Double C_tg, System.Double C_tau, System.Double R_eH_p, out System.Double max_term)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"gamma_c", "S", "sig_ax", "sig_tg", "tau", "C_ax", "C_tg", "C_tau", "R_eH_p"}, new System.Object[] {gamma_c, S, sig_ax, sig_tg, tau, C_ax, C_tg, C_tau, R_eH_p});
            }
            // Parameter initialization
            max_term = 0;
            this.HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // 5.0/4.0 and 1.0/2.0 are written as doubles so they evaluate to 1.25 and 0.5;
                    // in integer arithmetic they would be 1 and 0. Example: a = b = 0.5 and tau 0
                    // give 0.4204 + 0.4204 − 0.125 ≈ 0.7159. Math.Pow of a negative base with
                    // exponent 1.25 returns NaN, so a negative a or b makes max_term NaN. The c
                    // term is squared, so the sign of tau does not matter.
                    max_term = Math.Pow(gamma_c * sig_ax * S / (C_ax * R_eH_p), 5.0/4.0)
                                - (1.0/2.0) * (gamma_c * sig_ax * S / (C_ax * R_eH_p)) * (gamma_c * sig_tg * S / (C_tg * R_eH_p))
                                + Math.Pow(gamma_c * sig_tg * S / (C_tg * R_eH_p), 5.0/4.0)
                                + Math.Pow(gamma_c * tau * Math.Sqrt(3) * S / (C_tau * R_eH_p), 2);
                              
                // End of action
                }
                catch (Exception e) {
                    // A caught exception is logged, max_term keeps 0, and true is still returned.
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "max_term" }, new System.Object[] { max_term });
            return predRetVal;
        }

        /// <summary>
        /// Combines a vertical bending part, (M_sw + M_wv_LC)/I_y_n50·(z − z_NA), with a horizontal
        /// part, M_wh_LC/I_z_n50·y. It subtracts the second from the first, divides by 1000 and
        /// returns true.
        /// </summary>
        public bool sigma_hg_OK(System.Double M_sw, System.Double M_wv_LC, System.Double I_y_n50, System.Double z_NA, System.Double M_wh_LC, System.Double I_z_n50, System.Double y, System.Double z, out System.Double sigma_hg)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"M_sw", "M_wv_LC", "I_y_n50", "z_NA", "M_wh_LC", "I_z_n50", "y", "z"}, new System.Object[] {M_sw, M_wv_LC, I_y_n50, z_NA, M_wh_LC, I_z_n50, y, z});
            }
            // Parameter initialization
            sigma_hg = 0;
            this.HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // Example: M_sw 1.5e6, M_wv_LC 0.5e6, I_y_n50 100, z − z_NA 5 and M_wh_LC 0
                    // give (2e6/100)·5 = 1e5, and 1e5/1000 = 100. A point below z_NA flips the
                    // sign of the vertical part, and a positive y with a positive M_wh_LC lowers
                    // the result. A zero inertia gives infinity or NaN from double division rather
                    // than an exception.
                    sigma_hg = ((M_sw + M_wv_LC) / I_y_n50 * (z - z_NA) - M_wh_LC / I_z_n50 * y) / 1000;
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "sigma_hg" }, new System.Object[] { sigma_hg });
            return predRetVal;
        }

        /// <summary>
        /// Picks a design load set label from the load type, compartment type, dynamic flag,
        /// loading condition, scenario, density type and external-pressure flag, and always returns
        /// true. Any combination that no branch matches keeps the placeholder "-".
        /// </summary>
        public bool DesignLoadSet_OK(CSISHM.CompLoadTypeEnum loadType, CSRCompartmentTypeEnum compType, System.Boolean dynamic, LoadingTypeEnum condition, HM.CSRHLoadScenarioEnum scenario, HSRDensityTypeEnum densityType, System.Boolean externalPressureOtherSide, out System.String designLoadSet)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"loadType", "compType", "dynamic", "condition", "scenario", "densityType", "externalPressureOtherSide"}, new System.Object[] {loadType, compType, dynamic, condition, scenario, densityType, externalPressureOtherSide});
            }
            // Parameter initialization
            designLoadSet = null;
            this.HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet_Executed = true;
            try {
            
              // The placeholder is set before the action, so an unmatched combination, including
              // loadType UNDEFINED, reports "-" rather than null.
              designLoadSet = "-";
		
            }
            catch (Exception e)
            {
                // This goes through the pre-action logging channel, which is distinct from
                // _TrueActionExceptionLog used for failures inside the action.
                _PreActionExceptionLog(e);
            }
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    
                // The load-type tests form a single else-if chain, so only the first matching
                // group is examined. A type that enters a group but matches none of its inner
                // cases keeps "-" and does not fall through to later groups.
                if (loadType == CSISHM.CompLoadTypeEnum.DBT)
                {
                    // For dynamic DBT, only hold loading on the inner bottom, or an
                    // oil-tank-flooded condition on the inner bottom or inner side, gets a label.
                    // Other compartments or conditions keep "-".
                    if (dynamic)
                    {
                        if (condition == LoadingTypeEnum.HoldLoading && compType == CSRCompartmentTypeEnum.InnerBottom)
                        {
                            // Within each dynamic case, the BacksideCornerOilwiseCase scenario
                            // picks the second label of the pair (WB-2 or WB-5). Any other
                            // scenario gives WB-1 or WB-4.
                            if (scenario == HM.CSRHLoadScenarioEnum.BacksideCornerOilwiseCase)
                            {
                                designLoadSet = "WB-2";
                            }
                            else
                            {
                                designLoadSet = "WB-1";
                            }
                        }
                        else if (condition == LoadingTypeEnum.OilTankFlooded
                                 && (compType == CSRCompartmentTypeEnum.InnerBottom || compType == CSRCompartmentTypeEnum.InnerSide))
                        {
                            if (scenario == HM.CSRHLoadScenarioEnum.BacksideCornerOilwiseCase)
                            {
                                designLoadSet = "WB-5";
                            }
                            else
                            {
                                designLoadSet = "WB-4";
                            }
                        }
                    }
                    else
                    {
                        // Static DBT needs one of the three static scenarios. Then InnerBottom
                        // gives WB-3 and InnerSide gives WB-6, while any other compartment keeps
                        // "-"; the condition is not consulted on this path.
                        if (scenario == HM.CSRHLoadScenarioEnum.Static_BacksideCorner
                            || scenario == HM.CSRHLoadScenarioEnum.Static_DefaultCargoTankScenario
                            || scenario == HM.CSRHLoadScenarioEnum.Static_LineLoad)
                        {
                            if (compType == CSRCompartmentTypeEnum.InnerBottom)
                            {
                                designLoadSet = "WB-3";
                            }
                            else if (compType == CSRCompartmentTypeEnum.InnerSide)
                            {
                                designLoadSet = "WB-6";
                            }
                         }
                     }
                }
                else if (loadType == CSISHM.CompLoadTypeEnum.DBST)
                {
                    // DBST gets a label only when externalPressureOtherSide is false; with the
                    // flag true, the result stays "-".
                    if (externalPressureOtherSide == false)
                    {
                        if (dynamic)
                        {
                            // Dynamic DBST depends on the condition alone: Ballast gives OT-1 and
                            // CargoTankFlooded gives OT-2. compType and scenario are ignored here.
                            if (condition == LoadingTypeEnum.Ballast)
                            {
                                designLoadSet = "OT-1";
                            }
                            else if (condition == LoadingTypeEnum.CargoTankFlooded)
                            {
                                designLoadSet = "OT-2";
                            }
                        }
                        else
                        {
                            // Static DBST takes OT-3 for any of the three static scenarios,
                            // whatever the compartment.
                            if (scenario == HM.CSRHLoadScenarioEnum.Static_BacksideCorner
                                || scenario == HM.CSRHLoadScenarioEnum.Static_DefaultCargoTankScenario
                                || scenario == HM.CSRHLoadScenarioEnum.Static_LineLoad)
                            {
                                designLoadSet = "OT-3";
                            }
                        }
                    }
                }
                else if (loadType == CSISHM.CompLoadTypeEnum.SIDE_SHELL
                         || loadType == CSISHM.CompLoadTypeEnum.HOPPER_SIDE_SHELL
                         || loadType == CSISHM.CompLoadTypeEnum.LONGL_BHD)
                {
                    // Side shell, hopper side shell and longitudinal bulkhead share one table
                    // keyed on condition and densityType. The external-pressure flag set to true
                    // leaves "-".
                    if (externalPressureOtherSide == false)
                    {
                        // In each pair the static label is written first, and a true dynamic flag
                        // then overwrites it with the odd-numbered label. Example:
                        // BallastFilled_G5, densityType High and dynamic true give BC-8, then
                        // BC-7. Density values other than Low and High keep "-".
                        if (condition == LoadingTypeEnum.OilTankFilled_G4 && densityType == HSRDensityTypeEnum.Low)
                        {
                            designLoadSet = "BC-2";
                            
                            if(dynamic)
                               designLoadSet = "BC-1";
                        }
                        else if (condition == LoadingTypeEnum.OilTankFilled_G4 && densityType == HSRDensityTypeEnum.High)
                        {
                            designLoadSet = "BC-4";
                            
                            if(dynamic)
                               designLoadSet = "BC-3";
                        }
                        else if (condition == LoadingTypeEnum.BallastFilled_G5 && densityType == HSRDensityTypeEnum.Low)
                        {
                            designLoadSet = "BC-6";
                            
                            if(dynamic)
                               designLoadSet = "BC-5";
                        }
                        else if (condition == LoadingTypeEnum.BallastFilled_G5 && densityType == HSRDensityTypeEnum.High)
                        {
                            designLoadSet = "BC-8";
                            
                            if(dynamic)
                               designLoadSet = "BC-7";
                        }
                    }
                }
                else if (loadType == CSISHM.CompLoadTypeEnum.TANKTOP && condition == LoadingTypeEnum.DoubleHull_Flooded)
                {
                    // TANKTOP reaches this branch only in the DoubleHull_Flooded condition:
                    // dynamic gives BC-10 and static gives BC-9. A TANKTOP panel under any other
                    // condition skips this branch and is handled by the final generic branch.
                    if(dynamic)
                        designLoadSet = "BC-10";
                    else
                        designLoadSet = "BC-9";
                }
                else if (loadType == CSISHM.CompLoadTypeEnum.OSBF_SM_PANEL)
                {
                    // OSBF_SM_PANEL depends only on the dynamic flag: FD-1 when dynamic, FD-2
                    // otherwise.
                    if(dynamic)
                            designLoadSet = "FD-1";
                         else
                               designLoadSet = "FD-2";
                }
                else if (loadType != CSISHM.CompLoadTypeEnum.UNDEFINED)
                {
                    // Every other defined load type ends here, as does a TANKTOP that is not in
                    // the flooded condition. Dynamic with HoldLoading gives TK-1, dynamic with any
                    // other condition keeps "-", and static needs one of the three static
                    // scenarios to get TK-2.
                    if (dynamic)
                    {
                        if (condition == LoadingTypeEnum.HoldLoading)
                            designLoadSet = "TK-1";
			    }
				    else
				    {
                        if (scenario == HM.CSRHLoadScenarioEnum.Static_BacksideCorner
                            || scenario == HM.CSRHLoadScenarioEnum.Static_DefaultCargoTankScenario
                            || scenario == HM.CSRHLoadScenarioEnum.Static_LineLoad)
                        {
                            designLoadSet = "TK-2";
                        }
                    }
                }
                    
                    
                // End of action
                }
                catch (Exception e) {
                    // On a caught exception, designLoadSet keeps "-" or the last label assigned,
                    // and true is still returned.
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "designLoadSet" }, new System.Object[] { designLoadSet });
            return predRetVal;
        }

        /// <summary>
        /// Computes a shear correction C_d·f·(M/(B_H·l_H) − rho·T_LC_mh), where C_d comes from
        /// C_d_OK. f = 9.81·l_0·b_0/(2 + f1·l_0/b_0), with f1 = min(1.38 + 1.55·l_0/b_0, 3.7). The
        /// return value follows C_d_OK: when that returns false, no correction is computed and
        /// deltaQ_mdf stays 0.
        /// </summary>
        public bool deltaQ_mdf_OK(System.Double b_0, System.Double l_0, System.Double B_H, System.Double l_H, System.Double M, System.Double rho, System.Double T_LC_mh, System.Double xAftBhd, System.Double xFwdBhd, System.Double x, System.Boolean aftmostCH, System.Boolean foremostCH, out System.Double deltaQ_mdf)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"b_0", "l_0", "B_H", "l_H", "M", "rho", "T_LC_mh", "xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH"}, new System.Object[] {b_0, l_0, B_H, l_H, M, rho, T_LC_mh, xAftBhd, xFwdBhd, x, aftmostCH, foremostCH});
            }
            // Parameter initialization
            deltaQ_mdf = 0;
            System.Double help = 0;
            System.Double help0 = 0;
            System.Double help1 = 0;
            this.HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = true;
            try {
            
                  help = 0;
                   help0 = 0;
                  help1 = 0;
                   deltaQ_mdf = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // C_d_OK runs first and its bool chooses the branch. help receives C_d, which the
            // action multiplies in, so this call must come before the action.
            predRetVal = C_d_OK(xAftBhd, xFwdBhd, x, aftmostCH, foremostCH, out help);
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // f1 term
                    help1 = Math.Min(1.38 + 1.55 * (l_0 / b_0), 3.7);
                    
                    // help1 (the f1 term) reaches its cap of 3.7 once l_0/b_0 ≥ 2.32/1.55 ≈ 1.497.
                    // Example: l_0 20 and b_0 10 give a ratio of 2, so help1 = min(4.48, 3.7) =
                    // 3.7 and help0 = 9.81·200/(2 + 7.4) = 1962/9.4 ≈ 208.72. A b_0 of zero gives
                    // infinite or NaN ratios from double division.
                    help0 = 9.81 * l_0 * b_0 / (2 + help1 * (l_0 / b_0));
                    
                    // Continuing the example with C_d 0.5 and M/(B_H·l_H) − rho·T_LC_mh = 10 gives
                    // deltaQ_mdf ≈ 1043.6. A zero C_d, as C_d_OK sets on the outer half of an end
                    // hold, zeroes the correction, and the sign of the bracket sets the sign of
                    // the result.
                    deltaQ_mdf = help * help0 * (M / (B_H*l_H) - rho*T_LC_mh);
                    
                // End of action
                }
                catch (Exception e) {
                    // A caught exception leaves deltaQ_mdf at its last value, and the method
                    // returns true because C_d_OK already did.
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                // Reached when C_d_OK returns false. deltaQ_mdf stays 0 and false is passed back
                // to the caller.
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "deltaQ_mdf" }, new System.Object[] { deltaQ_mdf });
            return predRetVal;
        }

        /// <summary>
        /// Gets C_d from InterpolateValue_OK, passing the aft and forward bulkhead positions, the
        /// end values −1 and 1, and position x. It then sets C_d to 0 on the outer half of an end
        /// hold; its bool result is the one returned by InterpolateValue_OK.
        /// </summary>
        public bool C_d_OK(System.Double xAftBhd, System.Double xFwdBhd, System.Double x, System.Boolean aftmostCH, System.Boolean foremostCH, out System.Double C_d)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH"}, new System.Object[] {xAftBhd, xFwdBhd, x, aftmostCH, foremostCH});
            }
            // Parameter initialization
            C_d = 0;
            this.HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = true;
            // The interpolation's out value is the starting C_d. If the call returns false, the
            // end-hold correction below is skipped and false is returned with C_d as
            // InterpolateValue_OK left it.
            predRetVal = InterpolateValue_OK(xAftBhd, xFwdBhd, -1, 1, x, out C_d);
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // Corrections for Aft most and Forward most CH or CSH.
                    if (aftmostCH && x < (xAftBhd + xFwdBhd) / 2)
                    {
                        // Example: xAftBhd 100 and xFwdBhd 130 put the midpoint at 115. With
                        // aftmostCH set, x 110 lies aft of the midpoint and C_d becomes 0, while x
                        // 120 keeps the interpolated value. Both tests are strict, so x exactly at
                        // 115 is never zeroed.
                        C_d = 0;
                    }
                    else if (foremostCH && x > (xAftBhd + xFwdBhd) / 2)
                    {
                        // This test is only reached when the aft test failed. With both flags set,
                        // each half of the hold is zeroed by its own test, and only the exact
                        // midpoint keeps its value.
                        C_d = 0;
                    }
                    
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                // Reached only when InterpolateValue_OK returned false; the method then reports
                // false to its caller, such as deltaQ_mdf_OK.
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "C_d" }, new System.Object[] { C_d });
            return predRetVal;
        }

        /// <summary>
        /// Returns Q_R_plate = |tau_i_perm·t_i_n50/q_vi·0.001| and always returns true. The
        /// absolute value makes the capacity non-negative whatever the signs of q_vi and
        /// tau_i_perm.
        /// </summary>
        public bool VerticalShearCapacity(System.Double tau_i_perm, System.Double t_i_n50, System.Double q_vi, out System.Double Q_R_plate)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"tau_i_perm", "t_i_n50", "q_vi"}, new System.Object[] {tau_i_perm, t_i_n50, q_vi});
            }
            // Parameter initialization
            Q_R_plate = 0;
            this.HSR_Ch5_Sc1_HullGirderYieldingStrength_VerticalShearCapacity_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                    // Example: tau_i_perm 120, t_i_n50 15 and q_vi 0.01 give 1800/0.01 = 180000,
                    // and times 0.001 that is 180. A q_vi of zero gives infinity, or NaN with a
                    // zero numerator, rather than an exception, and Math.Abs leaves NaN as NaN.
                    Q_R_plate = Math.Abs(tau_i_perm * t_i_n50 / q_vi * 0.001);
                            
                // End of action
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "Q_R_plate" }, new System.Object[] { Q_R_plate });
            return predRetVal;
        }

        /// <summary>
        /// Compares a shear capacity Q_R with the applied shear. For the two dynamic scenarios the
        /// margin subtracts |f_beta_hgs·Q_wv| and |Q_sw|; for Static_DefaultCargoTankScenario it
        /// subtracts only |Q_sw|. Any other scenario leaves statusOK false and Qmargin 0.
        /// </summary>
        public bool PermissibleVerticalShearForce(HM.Ship shipHM, HM.CSRHLoadScenarioEnum loadScenario, System.Double Q_sw, System.Double Q_R, System.Double Q_wv, RLOAD_SCENARIO rlsdef, out System.Boolean statusOK, out System.Double Qmargin)
        {
            bool predRetVal = false;
            bool plogOn = (this.rts == null) ? false : (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Performance);
            bool isExhaustiveEval = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            string predName = null;
            if (plogOn)
            {
                predName = this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "loadScenario", "Q_sw", "Q_R", "Q_wv", "rlsdef"}, new System.Object[] {shipHM, loadScenario, Q_sw, Q_R, Q_wv, rlsdef});
            }
            // Parameter initialization
            statusOK = false;
            Qmargin = 0;
            // Filled only on the dynamic path; it stays 0 otherwise.
            System.Double f_beta_hgs = 0;
            this.HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = true;
            predRetVal = true;
            // TRUE
            if (predRetVal)
            {
                if (plogOn)
                    _TrueLog();
                // ACTION
                try {
                                            
                    if ( loadScenario == HM.CSRHLoadScenarioEnum.Dynamic_SeaGoing || loadScenario == HM.CSRHLoadScenarioEnum.Dynamic_HomeHarbour)
                    {
                        // Only the out factor from fBeta_hgs_OK feeds the margin. Its bool result
                        // is not examined, so the margin uses whatever value the call wrote.
                        this.fBeta_hgs_OK(shipHM, rlsdef, out f_beta_hgs);
                        // Example: Q_R 5000, f_beta_hgs 0.9, Q_wv −2000 and Q_sw 3000 give 5000 −
                        // 1800 − 3000 = 200, so statusOK is true. The absolute values make the
                        // check independent of the sign of either shear.
                        Qmargin = Q_R - Math.Abs(f_beta_hgs * Q_wv) - Math.Abs(Q_sw);
						
                        // A margin of exactly zero counts as passing. A NaN margin fails the
                        // comparison and leaves statusOK false.
                        if (Qmargin >= 0)
                        {
                            statusOK = true;
                        }
                        else
                        {
                            statusOK = false;
                        }
                    }
                    else if (loadScenario == HM.CSRHLoadScenarioEnum.Static_DefaultCargoTankScenario)
                    {
                        // The static check ignores Q_wv; with the numbers above, the margin is
                        // 5000 − 3000 = 2000.
                        Qmargin = Q_R - Math.Abs(Q_sw);
                        if(Qmargin >= 0)
                            statusOK = true;
                        else
                            statusOK = false;
                    }
                    

                // End of action
                }
                catch (Exception e) {
                    // If the factor call or the arithmetic throws, the exception is logged and
                    // statusOK and Qmargin keep their last assigned values.
                    _TrueActionExceptionLog(e);
                }
    
            }
            else
            {
                if (plogOn)
                    _FalseLog();
                predRetVal = false;
            }
            // Exit
            if (plogOn)
                this.rts.ExitPredicate(new String[] { "statusOK", "Qmargin" }, new System.Object[] { statusOK, Qmargin });
            // Returns true in every case that reaches this point. The result of the check is
            // carried by statusOK and Qmargin, not by this value.
            return predRetVal;
        }
    }
}
