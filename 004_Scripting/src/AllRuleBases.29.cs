/*
 * Computes quantities for plate and stiffener buckling checks, one bool method per quantity, each
 * returning its value through out parameters. All methods share one pattern. When rts is at
 * verbose level they log entry with parameter names and values, and exit with output names and
 * values. They set the output to its default, raise their own _Executed flag field, and compute
 * inside a try whose exception goes to _TrueActionExceptionLog and is not rethrown; they then
 * return true. The methods do not call one another, so a caller chains them: for example,
 * AcceptanceCriteriaForBuckling_OK produces the enumeration that c_1_OK takes as loadType.
 */
using System;

namespace Scripting
{
    
    public partial class AllRuleBases
    {    

        /// <summary>
        /// Bending moment from lateral pressure, C_i*|P|*spacing*l_stf^2 divided by 24000 for fixed
        /// ends, 8000 for simply supported ends and 14200 for any other end support. The sign of P
        /// is discarded. Example: C_i = 1, P = 100, spacing = 800, l_stf = 3 give 720000, so M_1 =
        /// 30 with fixed ends.
        /// </summary>
        public bool M_1_sc_OK(double P, double C_i, RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endSupport, double spacing, double l_stf, out double M_1)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            // RuleVerboseMode is false whenever rts is null, and every later rts call in these
            // methods is guarded by it, so a null rts only switches tracing off.
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "P", "C_i", "endSupport", "spacing", "l_stf" }, new object[] { P, C_i, endSupport, spacing, l_stf });
            // M_1 stays at zero unless the try assigns it, so a caller gets 0 with a true return
            // if the computation throws.
            M_1 = default(double);
            double M_1_tmp = 0.0;

            // The flag is raised before the computation runs, so it records that the rule was
            // reached, not that it produced a value.
            HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Only P is made absolute. A negative C_i or spacing still makes the moment
                    // negative, and l_stf enters squared, so doubling the span multiplies M_1 by
                    // four.
                    M_1_tmp = C_i * Math.Abs(P) * spacing * Math.Pow(l_stf, 2);

                    // Any end support other than the two named values falls to the 14200 divisor.
                    // With the doc example's 720000, simply supported ends give 90 and any other
                    // support gives about 50.7.
                    if (endSupport == RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.FixedBothEnds)
                        M_1 = M_1_tmp / 24000;
                    else if (endSupport == RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.SimplySupportedBothEnds)
                        M_1 = M_1_tmp / 8000;
                    else
                        M_1 = M_1_tmp / 14200;
                }
                catch (System.Exception ex)
                {
                    // The exception is only logged. The method still returns true, with M_1 left
                    // at whatever value it held when the exception occurred.
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "M_1" }, new object[] { M_1 });
            return bReturn;
        }


        public bool c_f_sc_OK(double spacing, double l_stf, double I, double t_p, double F_E, out double c_f)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "spacing", "l_stf", "I", "t_p", "F_E" }, new object[] { spacing, l_stf, I, t_p, F_E });
            // c_f is zero until the last step of the try, so an exception anywhere in the
            // computation leaves a zero result with a true return.
            c_f = default(double);
            double num = 0.0, den = 0.0;

            HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // 2.7.6.4
                    
                    // Based on C 408
                    if (l_stf >= 2*spacing)
                        den = Math.Pow(l_stf / (2 * spacing) + 2 * spacing / l_stf, 2);
                    else
                        den = Math.Pow(1 + Math.Pow(l_stf / (2 * spacing), 2), 2);

                    num = 1 / (1 + 0.91 * (I * 120000 / (spacing * Math.Pow(t_p, 3)) - 1) / den);

                    c_f = F_E * Math.Pow(Math.PI / l_stf, 2) * (1 + num);
                    
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "c_f" }, new object[] { c_f });
            return bReturn;
        }


        /// <summary>
        /// Returns e_f from the web height h_w and flange thickness t_f, chosen by stiffener type.
        /// </summary>
        public bool e_f_sc_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double h_w, double t_f, out double e_f)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "h_w", "t_f" }, new object[] { stiffenerType, h_w, t_f });

            e_f = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                // Flatbar and GirderFlatbar give h_w - t_f/2, Cornerbar gives h_w, and
                // GirderTPlate100 gives h_w - 12 - t_f/2. Every other type, including any type not
                // listed, gives h_w + t_f/2. Example: h_w = 300 and t_f = 15 give 292.5, 300,
                // 280.5 and 307.5 respectively.
                try
                {
                    // 2.7.6.4
                    if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar || stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.GirderFlatbar)
                        e_f = h_w - 0.5 * t_f;
                    else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Cornerbar)
                        e_f = h_w;
                    else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.GirderTPlate100)
                        e_f = h_w-12 - 0.5 * t_f;
                    else
                        e_f = h_w + 0.5 * t_f;

                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "e_f" }, new object[] { e_f });
            return bReturn;
        }


        /// <summary>
        /// Reports whether the three stresses together are positive; the result goes out through
        /// validLimit, not through the return value.
        /// </summary>
        public bool limitValid_sc_OK(double sigma_a, double sigma_b, double sigma_warping, out bool validLimit)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_a", "sigma_b", "sigma_warping" }, new object[] { sigma_a, sigma_b, sigma_warping });

            validLimit = default(bool);
            HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                // validLimit is true only for a strictly positive sum. A zero sum gives false, a
                // positive stress can be outweighed by a negative one (50 + (-60) + 5 gives
                // false), and a NaN input gives false because the comparison fails.
                try
                {
                    // 2.8.2
                    if (sigma_a+sigma_b+sigma_warping > 0)
                        validLimit = true;
                    else
                        validLimit = false;
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "validLimit" }, new object[] { validLimit });
            return bReturn;
        }


        public bool minReq_I_sc_OK(double spacing, double t_p, out double minReq_I)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "spacing", "t_p" }, new object[] { spacing, t_p });

            minReq_I = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Example: spacing 800 and t_p 15 give 800*3375/120000 = 22.5. Thickness
                    // enters cubed, so doubling t_p multiplies minReq_I by eight.
                    minReq_I = (spacing * Math.Pow(t_p,3)) / 120000;
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "minReq_I" }, new object[] { minReq_I });
            return bReturn;
        }


        /// <summary>
        /// Returns the stress multiplier gamma_c_elastic from a pressure term plus an e1 term over
        /// a combined stress denominator, with a fallback numerator depending on tau.
        /// </summary>
        public bool gamma_c_elastic_sc_OK(double P_z, double E, double tau, double spacing, double t_p, double R_eH_plate, double l_stf, double m1, double m2, double sigma_x, 
            double sigma_y, double A_s, double c_factor, out double gamma_c_elastic)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "P_z", "E", "tau", "spacing", "t_p", "R_eH_plate", "l_stf", "m1", "m2", "sigma_x", 
                    "sigma_y", "A_s", "c_factor" }, new object[] { P_z, E, tau, spacing, t_p, R_eH_plate, l_stf, m1, m2, sigma_x, sigma_y, A_s, c_factor });
            gamma_c_elastic = default(double);
            // gamma_c_elastic_internal holds the first ratio so it can be replaced by the
            // pressure-only ratio before being published to the out parameter.
            double num = 0.0, den = 0.0, e1 = 0.0, gamma_c_elastic_internal = 0.0;

            HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    
                    // A negative sigma_x is clamped to zero so it cannot lower the denominator.
                    // The change is local because sigma_x is passed by value. sigma_y is not
                    // clamped and can still reduce the denominator.
                    if(sigma_x<0)
                        sigma_x = 0.0;
                    // 2.8.8
                    e1 = t_p * Math.Sqrt(R_eH_plate * E * (m1 / Math.Pow(l_stf, 2) + m2 / Math.Pow(spacing, 2)));
                    // e1, computed just above, is t_p*sqrt(R_eH_plate*E*(m1/l_stf^2 +
                    // m2/spacing^2)). The numerator adds sqrt(2)*e1 to the pressure term
                    // P_z*spacing/t_p.
                    num = (P_z * spacing) / t_p + Math.Sqrt(2) * e1;
                    // The denominator sums three parts: the clamped sigma_x scaled by (1 +
                    // A_s/(spacing*t_p)) and by (pi*spacing/l_stf)^2, then 2*c_factor*sigma_y,
                    // then sqrt(2)*|tau|.
                    den = (sigma_x * (1 + A_s / (spacing * t_p)) * Math.Pow(Math.PI * spacing / l_stf, 2) + 2 * c_factor * sigma_y + Math.Sqrt(2) * Math.Abs(tau));
                    
                    // A denominator within 1e-5 of zero gives 0 instead of a very large ratio. A
                    // clearly negative denominator is not intercepted and yields a negative
                    // result.
                    if (Math.Abs(den) < 0.00001)
                        gamma_c_elastic = 0.0;
                    else
                    {
                        // This first ratio is kept only if gamma*|tau| exceeds e1.
                        gamma_c_elastic_internal = num / den;

                        // 2.8.9
                        if (gamma_c_elastic_internal * Math.Abs(tau) - e1 <= 0)
                        {
                            // The fallback drops the sqrt(2)*e1 term and keeps the same
                            // denominator. With tau = 0 the test is 0 - e1 <= 0, which holds for
                            // any non-negative e1, so zero shear always takes this path; if P_z is
                            // also 0, the result is 0.
                            num = (P_z * spacing) / t_p;
                            gamma_c_elastic_internal = num / den;
                        }
                        gamma_c_elastic = gamma_c_elastic_internal;
                    }
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "gamma_c_elastic" }, new object[] { gamma_c_elastic });
            return bReturn;
        }


        /// <summary>
        /// Returns c_1 from the assessment method, the acceptance criteria set and the structure
        /// type, using alpha in one branch.
        /// </summary>
        public bool c_1_OK(RuleInterfaces.RU_NAV.EnumAssessmentMethod assessmentMethod, RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet loadType, RuleInterfaces.RU_NAV.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double alpha, out double c_1)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "assessmentMethod", "loadType", "structureTypeForReductionFactor", "alpha" }, new object[] { assessmentMethod, loadType, structureTypeForReductionFactor, alpha });
            c_1 = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = true;
            try
            {
                // c_1 starts at 1 and keeps that value when neither branch below matches. That
                // happens when the structure type is neither TankerOrBulkCarrier nor
                // AllOtherStructureTypes and the method is not Undefined, Simplified or
                // SimplifiedPrescriptive.
                c_1 = 1;
            }
            catch (System.Exception ex)
            {
                // Failures while setting the starting value go to _PreActionExceptionLog, separate
                // from the computation's _TrueActionExceptionLog.
                _PreActionExceptionLog(ex);
            }
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Lateral-pressure criteria combined with an undefined or simplified method
                    // give 0; this check runs first, so it takes precedence over the
                    // structure-type branch. Otherwise the Max form applies. For example, alpha =
                    // 4 gives 0.75, alpha = 0.8 gives max(-0.25, 0) = 0, and alpha = 0 gives
                    // max(-infinity, 0) = 0 without an exception.
                    if (loadType == RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Stiffener_Capacity_with_lateral_pressure 
                        && (assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.Undefined
                        || assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.Simplified
                        || assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.SimplifiedPrescriptive))
                    { 
                        c_1 = 0;
                    }
                    else if (structureTypeForReductionFactor == RuleInterfaces.RU_NAV.EnumStructureTypeForReductionFactor.TankerOrBulkCarrier
                        || structureTypeForReductionFactor == RuleInterfaces.RU_NAV.EnumStructureTypeForReductionFactor.AllOtherStructureTypes
                        || assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.Undefined
                        || assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.Simplified
                        || assessmentMethod == RuleInterfaces.RU_NAV.EnumAssessmentMethod.SimplifiedPrescriptive)
                    {
                        // 2.2.3
                        // also in 2.7.7

                        // Based on C 406
                        c_1 = Math.Max(1 - 1 / alpha, 0);
                    }
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "c_1" }, new object[] { c_1 });
            return bReturn;
        }


        /// <summary>
        /// Returns the effective breadth b_eff_1, switching on the sign of sigma_x.
        /// </summary>
        public bool b_eff_1_sc_OK(double C_x1, double C_x2, double spacing, double spacing1, double spacing2, double sigma_x, out double b_eff_1)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "C_x1", "C_x2", "spacing", "spacing1", "spacing2", "sigma_x" }, new object[] { C_x1, C_x2, spacing, spacing1, spacing2, sigma_x });
            
            b_eff_1 = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                // A positive sigma_x gives the mean of C_x1*spacing1 and C_x2*spacing2. A zero or
                // negative sigma_x returns the full spacing and ignores the four side inputs.
                // Example: C_x1 = 0.8, spacing1 = 800, C_x2 = 0.6 and spacing2 = 700 give (640 +
                // 420)/2 = 530.
                try
                {
                    
                    // C 405
                    // All shell panels are connected to transversely stiffeners at both ends
                    if(sigma_x > 0)
                        b_eff_1 = (C_x1 * spacing1 + C_x2 * spacing2) / 2;
                    else 
                        b_eff_1 = spacing;
                    
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "b_eff_1" }, new object[] { b_eff_1 });
            return bReturn;
        }


        /// <summary>
        /// Returns the factor F_tran from two flags and a bracket count.
        /// </summary>
        public bool F_tran_OK(bool isTransFramedEPPofSingleSideBC, int noOfTrippingBrackets, bool shellPlateDividedByMFTRB, out double F_tran)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isTransFramedEPPofSingleSideBC", "noOfTrippingBrackets", "shellPlateDividedByMFTRB" }, new object[] { isTransFramedEPPofSingleSideBC, noOfTrippingBrackets, shellPlateDividedByMFTRB });
            
            F_tran = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = true;
            try
            {
                // F_tran is 1 whenever isTransFramedEPPofSingleSideBC is false, whatever the other
                // two inputs are.
                F_tran = 1;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    if (isTransFramedEPPofSingleSideBC)
                    {
                        // The base value for the flagged case is 1.15. It rises only when
                        // shellPlateDividedByMFTRB is also true and the count is exactly 1 (1.25)
                        // or 2 (1.33); zero, negative, or three or more brackets keep 1.15.
                        F_tran = 1.15;
                        if(shellPlateDividedByMFTRB)
                        {
                            if(noOfTrippingBrackets==1)
                                F_tran = 1.25;
                            else if (noOfTrippingBrackets == 2)
                                F_tran = 1.33;
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "F_tran" }, new object[] { F_tran });
            return bReturn;
        }


        /// <summary>
        /// Evaluates four plate interaction terms and returns the largest as max_term. isTerm1
        /// tells the caller whether the first term was selected.
        /// </summary>
        public bool PlateInteractionFormula_OK(double gamma_c, double S, double sig_x, double sig_y, double tau, double sig_cx, double sig_cx_exp1, double sig_cy, double sig_cy_exp1, double tau_c, double tau_c_exp1, double beta_p, double B, double e_0, out double max_term, out bool isTerm1)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "gamma_c", "S", "sig_x", "sig_y", "tau", "sig_cx", "sig_cx_exp1", "sig_cy", "sig_cy_exp1", "tau_c", "tau_c_exp1", "beta_p", "B", "e_0" }, new object[] { gamma_c, S, sig_x, sig_y, tau, sig_cx, sig_cx_exp1, sig_cy, sig_cy_exp1, tau_c, tau_c_exp1, beta_p, B, e_0 });
            
            max_term = default(double);
            isTerm1 = default(bool);
            double term1 = 0.0, term2 = 0.0, term3 = 0.0, term4 = 0.0;

            HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = true;
            try
            {
                // All four terms start at zero. term2 and term3 stay zero when their stress is
                // negative, so they then compete in the maximum with value 0.
                term1 = 0; term2 = 0; term3 = 0; term4 = 0;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                // term1 raises each stress ratio (gamma_c*stress*S over the _exp1 capacity) to e_0
                // and subtracts B times the product of the half powers. A negative sig_x or sig_y
                // under a non-integer e_0 makes Math.Pow return NaN. The comparisons below are
                // then false, so a NaN term1 is never chosen.
                try
                {
                    // cl 8 Sec 5
                    // 1.1.2 (4)
                    term1 = Math.Pow(gamma_c * sig_x * S / sig_cx_exp1, e_0) 
                    - B * Math.Pow(gamma_c * sig_x * S / sig_cx_exp1, e_0 / 2) * Math.Pow(gamma_c * sig_y * S / sig_cy_exp1, e_0 / 2)
                    + Math.Pow(gamma_c * sig_y * S / sig_cy_exp1, e_0) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c_exp1, e_0);

                    // 1.1.2 (5) 
                    if(sig_x >= 0)
                        term2 = Math.Pow(gamma_c * sig_x * S / sig_cx, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c, 2 / Math.Pow(beta_p, 0.25));

                    // 1.1.2 (6) 
                    if(sig_y >= 0)
                        term3 = Math.Pow(gamma_c * sig_y * S / sig_cy, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c, 2 / Math.Pow(beta_p, 0.25));

                    // 1.1.2 (7)
                    term4 = gamma_c * Math.Abs(tau) * S / tau_c;

                    // Compare max term 
                    isTerm1 = false;
                    // The nested comparisons choose the largest term. On a tie the later term
                    // wins, so isTerm1 is true only when term1 strictly exceeds all three others.
                    // Example: 0.9, 0.5, 0.7 and 0.2 pass term1 > term2, term3 > term4 and term1 >
                    // term3, giving 0.9 with isTerm1 true. In term2 and term3 the exponent is
                    // 2/beta_p^0.25: beta_p = 1 gives 2, and beta_p = 16 gives 1.
                    if(term1 > term2)
                    {
                        if (term3 > term4)
                        {
                            if(term1 > term3)
                            {
                                max_term = term1;
                                isTerm1 = true;
                            }
                            else
                                max_term = term3;
                        }
                        else if(term1 > term4)
                        {
                            max_term = term1;
                            isTerm1 = true;
                        }
                        else
                        {
                            max_term = term4;
                        }
                    }
                    else if (term3 > term4)
                    {
                        if (term2 > term3)
                            max_term = term2;
                        else
                            max_term = term3;
                    }
                    else if (term2 > term4)
                        max_term = term2;
                    else
                        max_term = term4;
                }
                catch (System.Exception ex)
                {
                    // After an exception, max_term keeps whatever it held when the exception
                    // occurred, which is zero if the comparisons had not yet run.
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "max_term", "isTerm1" }, new object[] { max_term, isTerm1 });
            return bReturn;
        }


        /// <summary>
        /// Returns the slenderness beta_p = (b/t_p)*sqrt(R_eH_P/E); PlateInteractionFormula_OK
        /// takes a parameter of the same name.
        /// </summary>
        public bool beta_p_OK(double b, double t_p, double R_eH_P, double E, out double beta_p)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b", "t_p", "R_eH_P", "E" }, new object[] { b, t_p, R_eH_P, E });
            
            beta_p = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Example: b = 800, t_p = 16, R_eH_P = 355 and E = 206000 give
                    // 50*sqrt(0.0017233), about 2.076. A zero t_p gives infinity rather than an
                    // exception.
                    beta_p = b / t_p * Math.Sqrt(R_eH_P / E);
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "beta_p" }, new object[] { beta_p });
            return bReturn;
        }


        /// <summary>
        /// Scales the yield value R_eH_P by the factor C_x.
        /// </summary>
        public bool sigma_cx_OK(double C_x, double R_eH_P, out double sigma_cx)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "C_x", "R_eH_P" }, new object[] { C_x, R_eH_P });
            
            sigma_cx = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Example: C_x = 0.8 and R_eH_P = 355 give 284.
                    sigma_cx = C_x * R_eH_P;
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "sigma_cx" }, new object[] { sigma_cx });
            return bReturn;
        }


        /// <summary>
        /// Scales the yield value R_eH_P by the factor C_y, mirroring sigma_cx_OK.
        /// </summary>
        public bool sigma_cy_OK(double C_y, double R_eH_P, out double sigma_cy)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "C_y", "R_eH_P" }, new object[] { C_y, R_eH_P });
            
            sigma_cy = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Example: C_y = 0.5 and R_eH_P = 355 give 177.5.
                    sigma_cy = C_y * R_eH_P;
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "sigma_cy" }, new object[] { sigma_cy });
            return bReturn;
        }


        /// <summary>
        /// Returns one interaction sum for a curved plate. Despite its name, max_term is not a
        /// maximum over several terms.
        /// </summary>
        public bool CurvedPlateInteractionFormula_OK(double gamma_c, double S, double sig_ax, double sig_tg, double tau, double C_ax, double C_tg, double C_tau, double R_eH_p, out double max_term)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "gamma_c", "S", "sig_ax", "sig_tg", "tau", "C_ax", "C_tg", "C_tau", "R_eH_p" }, new object[] { gamma_c, S, sig_ax, sig_tg, tau, C_ax, C_tg, C_tau, R_eH_p });
            
            max_term = default(double);
            HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // The axial and tangential ratios are each divided by their factor times
                    // R_eH_p and raised to 1.25, minus half their product, plus the squared shear
                    // ratio with tau scaled by sqrt(3). Squaring makes the sign of tau irrelevant,
                    // while a negative axial or tangential ratio gives NaN. Example: an axial
                    // ratio of 1 with zero sig_tg and tau gives 1.
                    max_term = Math.Pow(gamma_c * sig_ax * S / (C_ax * R_eH_p), 1.25)
                      - 0.5 * (gamma_c * sig_ax * S / (C_ax * R_eH_p))*(gamma_c * sig_tg * S / (C_tg * R_eH_p))
                      + Math.Pow(gamma_c * sig_tg * S / (C_tg * R_eH_p), 1.25)
                      + Math.Pow(gamma_c * tau * Math.Sqrt(3) * S / (C_tau * R_eH_p), 2);
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "max_term" }, new object[] { max_term });
            return bReturn;
        }


        /// <summary>
        /// Decides from the load scenario, and for harbour operations from the ship data, whether
        /// permissible hull girder loads apply.
        /// </summary>
        public bool HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(GALDALOR.Nauticus.Hull.CsisModel.CsisShip csisShip, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out bool hasPermLoads)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "csisShip", "loadScenario" }, new object[] { csisShip, loadScenario });
            
            hasPermLoads = default(bool);
            OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // hasPermLoads is reset before branching, so any scenario other than the three
                    // named gives false. HarbourAndShelteredWater gives true unconditionally. The
                    // two harbour-operation scenarios give true only for a non-null csisShip whose
                    // ship data reports dry cargo, and a null csisShip short-circuits to false.
                    hasPermLoads = false;
                    // 1.1.5 (2)
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourAndShelteredWater)
                    {
                        hasPermLoads = true;
                    }
                    // Cargo loading and unloading at quay - Cl 9 Sec 3
                    else if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CargoHoldHarbourOperations ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HoldMidShipHarbourOperations)
                    {
                        // For 1.4.2 (1)
                        if (csisShip != null && csisShip.ShipData.IsDryCargo())
                        {
                            hasPermLoads = true;
                        }

                    }

                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "hasPermLoads" }, new object[] { hasPermLoads });
            return bReturn;
        }


        /// <summary>
        /// Chooses the acceptance criteria set from the load scenario, with a collision bulkhead
        /// override for seagoing scenarios.
        /// </summary>
        public bool AcceptanceCriteriaForBuckling_OK(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, bool isCollisionBulkhead, out RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadScenario", "isCollisionBulkhead" }, new object[] { loadScenario, isCollisionBulkhead });
            
            AC = default(RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet);
            OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_AcceptanceCriteriaForBuckling_OK_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Scenarios not listed in either branch keep this
                    // Plate_Capacity_in_Global_sense default.
                    AC = RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Plate_Capacity_in_Global_sense;

                    // 1.1.5
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourAndShelteredWater ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CargoHoldHarbourOperations ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HoldMidShipHarbourOperations
                        )
                    {
                        // All three harbour scenarios map to criteria without lateral pressure,
                        // and isCollisionBulkhead has no effect here.
                        AC = RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Stiffener_Capacity_without_lateral_pressure;
                    }
                    else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeagoingOperations ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.ForePeakSeagoingOperations ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeagoingMidShip ||
                        loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeagoingMidShipBulkhead)
                    {
                        // The four seagoing scenarios use criteria with lateral pressure unless
                        // isCollisionBulkhead is true, which switches them to the set without
                        // lateral pressure. Only this output leads c_1_OK into its zero branch.
                        AC = RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Stiffener_Capacity_with_lateral_pressure;

                        // Acceptance criteria list in 1.1.5 Table 3.2
                        if(isCollisionBulkhead)
                            AC = RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet.Stiffener_Capacity_without_lateral_pressure;
                    }


                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "AC" }, new object[] { AC });
            return bReturn;
        }


        /// <summary>
        /// Returns a length-weighted equivalent thickness over three segments divided by a.
        /// </summary>
        public bool t_eq_buc_OK(double l1, double l2, double l3, double t1, double t2, double t3, double a, out double t_eq)
        {
            bool bReturn = false;
            bool ExhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool RuleVerboseMode = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleVerboseMode;
            if (RuleVerboseMode)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "l1", "l2", "l3", "t1", "t2", "t3", "a" }, new object[] { l1, l2, l3, t1, t2, t3, a });
            
            t_eq = default(double);
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;
            bReturn = true;
            {
                if (RuleVerboseMode)
                    _TrueLog();
                try
                {
                    // Example: l1 = 200, t1 = 10, l2 = 300, t2 = 12, l3 = 100 and t3 = 14 with a =
                    // 600 give (2000 + 3600 + 1400)/600, about 11.67. A zero a gives infinity or
                    // NaN rather than an exception, so the catch does not fire.
                    t_eq = (l1 * t1 + l2 * t2 + l3 * t3) / a;
                }
                catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            if (!bReturn)
            {
                if (RuleVerboseMode)
                    _FalseLog();
                bReturn = false;
            }

            if (RuleVerboseMode)
                rts.ExitPredicate(new string[] { "t_eq" }, new object[] { t_eq });
            return bReturn;
        }
   
    }
}
