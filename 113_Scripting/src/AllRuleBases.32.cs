using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// <summary>Answer true if this condition is ok</summary>
    public partial class AllRuleBases
    {
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_C_pc_ppp(double, Enum, double, double, double, double, Enum, Enum, double, bool, out double, out double, out double, out double, out double, out double, out double, out double, out double)" />
        public bool C_y_ppp_OK(
            double sigma_y, //yield stress in the direction of the edges to be considered
            RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, //Buckling case, see figure 3
            double lambda, //degree OF slenderness
            double psi, //Edge stress ratio sigma_2/sigma_1
            double alpha, //coeff. for uniaxial compression psi=0 or 1 (3.2.5), elliptical panels (shell mode) (3.4.1) default = 2
            double K, //buckling factor
            RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod,
            RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor,
            double F_tran, //transverse stress factor
            bool isUProfile, // false if side longitudinal is square tube; true if side longitudinal is u profile. this argument is same as argument curvedSingle in R60403 function
            out double c,
            out double lambda_c,
            out double R,
            out double lambda_p_sqr,
            out double c_1,
            out double F,
            out double T,
            out double H,
            out double C_y)
        {
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;

            //Execute the predicate
            result = C_y_ppp_OK_Sub1(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile, out c, out lambda_c, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y);
            // Sub-predicates run in order until one returns true; under exhaustive evaluation all
            // run, but the out values still come from the first sub-predicate that returns true,
            // while the result is the OR of all results.
            if (!result || exhaustive)
            {
                if (C_y_ppp_OK_Sub2(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile, out var c2, out var lambda_c2, out var R2, out var lambda_p_sqr2, out var c_12, out var F2, out var T2, out var H2, out var C_y2) && !result) { c = c2; lambda_c = lambda_c2; R = R2; lambda_p_sqr = lambda_p_sqr2; c_1 = c_12; F = F2; T = T2; H = H2; C_y = C_y2; result = true; }
            }
            if (!result || exhaustive)
            {
                if (C_y_ppp_OK_Sub3(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile, out var c3, out var lambda_c3, out var R3, out var lambda_p_sqr3, out var c_13, out var F3, out var T3, out var H3, out var C_y3) && !result) { c = c3; lambda_c = lambda_c3; R = R3; lambda_p_sqr = lambda_p_sqr3; c_1 = c_13; F = F3; T = T3; H = H3; C_y = C_y3; result = true; }
            }
            if (!result || exhaustive)
            {
                if (C_y_ppp_OK_Sub4(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile, out var c4, out var lambda_c4, out var R4, out var lambda_p_sqr4, out var c_14, out var F4, out var T4, out var H4, out var C_y4) && !result) { c = c4; lambda_c = lambda_c4; R = R4; lambda_p_sqr = lambda_p_sqr4; c_1 = c_14; F = F4; T = T4; H = H4; C_y = C_y4; result = true; }
            }
            if (!result || exhaustive)
            {
                if (C_y_ppp_OK_Sub5(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile, out var c5, out var lambda_c5, out var R5, out var lambda_p_sqr5, out var c_15, out var F5, out var T5, out var H5, out var C_y5) && !result) { c = c5; lambda_c = lambda_c5; R = R5; lambda_p_sqr = lambda_p_sqr5; c_1 = c_15; F = F5; T = T5; H = H5; C_y = C_y5; result = true; }
            }
            return result;
        }

        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_C_tau_ppp_BSK37(Enum, double, out double)" />
        public bool C_tau_ppp_OK(
            RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, //Buckling case, see table 112
            double lambda, //Reference degree of slenderness
            out double C_tau //factor
            )
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Execute the predicate
            result = C_tau_ppp_OK_Sub1(Case, lambda, out C_tau);
            // Same short-circuit rule as above: Sub2 runs only when Sub1 fails or evaluation is
            // exhaustive, and its C_tau is used only when Sub1 failed.
            if (!result || exhaustive)
            {
                if (C_tau_ppp_OK_Sub2(Case, lambda, out var C_tau2) && !result) { C_tau = C_tau2; result = true; }
            }
            return result;
        }
        public bool C_ax_cpp_OK(
            double sigma_ax, // Axial stress
            RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case,
            bool curvedSingleField, // True means, stiffeners are T or Angle section
            double lambda,
            out double C_ax //reduction factor for axial compression
            )
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Execute the predicate
            result = C_ax_cpp_OK_Sub1(sigma_ax, Case, curvedSingleField, lambda, out C_ax);
            if (!result || exhaustive)
            {
                // Sub2's C_ax is used only when Sub1 had not succeeded, so in exhaustive mode the
                // reported factor is still Sub1's.
                if (C_ax_cpp_OK_Sub2(sigma_ax, Case, curvedSingleField, lambda, out var C_ax2) && !result) { C_ax = C_ax2; result = true; }
            }
            return result;
        }

        public bool C_tg_cpp_OK(
            double sigma_tg, // transverse compressive stress
            RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case,
            bool curvedSingleField, // True means, stiffeners are T or Angle section
            double lambda,
            out double C_tg //reduction factor for transverse compression
            )
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Execute the predicate
            result = C_tg_cpp_OK_Sub1(sigma_tg, Case, curvedSingleField, lambda, out C_tg);
            if (!result || exhaustive)
            {
                // As above, Sub2's C_tg is used only when Sub1 failed.
                if (C_tg_cpp_OK_Sub2(sigma_tg, Case, curvedSingleField, lambda, out var C_tg2) && !result) { C_tg = C_tg2; result = true; }
            }
            return result;
        }
        public bool C_tau_cpp_OK(
            RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case,
            double lambda,
            out double C_tau //reduction factor for shear
            )
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Execute the predicate
            result = C_tau_cpp_OK_Sub1(Case, lambda, out C_tau);
            if (!result || exhaustive)
            {
                // As above, Sub2's C_tau is used only when Sub1 failed.
                if (C_tau_cpp_OK_Sub2(Case, lambda, out var C_tau2) && !result) { C_tau = C_tau2; result = true; }
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_tau_c_pc_BSK42(double, double, out double)" />
        public bool tau_c_pc_OK(
            double C_tau, //Reduction factor as per Sec. 3.4 [-]
            double R_eH_P, //Minimum upper yield stress as per Ch.2 Sec.2
            out double tau_c) // Critical shear stress [kN/m]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                // Tracing is entered only at the intelligent-rule service level; rts may be null,
                // which the null-conditional checks above turn into no tracing.
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "C_tau",
                        "R_eH_P"},
                    new object[] {
                        C_tau,
                        R_eH_P});
            }
            //Initialize the output variables with default values
            tau_c = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = true;
            // This predicate has no condition, so it always reports true and the computed value is
            // returned even when the arithmetic produced infinity or NaN.
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // Shear capacity is the reduced yield over sqrt(3) per the von Mises shear
                    // relation; C_tau = 1 and R_eH_P = 355 give 205.0.
                    tau_c = C_tau * R_eH_P / Math.Sqrt(3);
                }
                catch (Exception e)
                {
                    // An exception leaves tau_c at its initial 0 while the method still returns
                    // true.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "tau_c"},
                    new object[] {
                        tau_c});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_lambda_pc_BSK43(double, double, double, out double)" />
        public bool lambda_pc_OK(
            double R_eH_P, //Minimum upper yield stress as per Ch.2 Sec.2.3.2 [kN/m2]
            double K, //Factor depending on stiffener arrangement as defined in Eq.(3.19) [-]
            double sigma_E, //Euler buckling stress as defined by Eq.(3.34) when shear stress only is applied, or Euler buckling stress as defined by Eq.(3.67a) if both shear stress and normal stress are applied simultaneously [kN/m2]
            out double lambda) //Reference degree of slenderness [-]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "R_eH_P",
                        "K",
                        "sigma_E"},
                    new object[] {
                        R_eH_P,
                        K,
                        sigma_E});
            }
            //Initialize the output variables with default values
            lambda = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // K*sigma_E of zero gives infinity and a negative product gives NaN; neither
                    // throws, so the catch does not trigger for them.
                    lambda = Math.Sqrt(R_eH_P / (K * sigma_E));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "lambda"},
                    new object[] {
                        lambda});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_limit_sc_BSK45(double, double, double, double, double, double, out double)" />
        public bool limit_sc_OK(
            double sigma_a, //Compressive axial effective stress as defined in Eq.(3.81) [kN/m2]
            double sigma_b, //Active bending stress in stiffener as defined in Eq.(3.111) [kN/m2]
            double sigma_warping, //Stress due to torsional deformation as defined by Eq.(3.122) [kN/m2]
            double gamma, //Stress multiplyer at collapse, see Eq.(3.129) but may conservatively be taken as 1 [-]
            double R_eH, //Red yield stress [N/mm2]
            double S, //Safety factor for stiffeners, see Ch.2 Sec.2 [-]
            out double limit) //Limit capacity ratio [-]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "sigma_a",
                        "sigma_b",
                        "sigma_warping",
                        "gamma",
                        "R_eH",
                        "S"},
                    new object[] {
                        sigma_a,
                        sigma_b,
                        sigma_warping,
                        gamma,
                        R_eH,
                        S});
            }
            //Initialize the output variables with default values
            limit = 0;
            //Initialize local variables
            double left = 0; //left hand side of
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // Only the axial stress is scaled by gamma; bending and warping stresses enter
                    // unscaled.
                    left = gamma * sigma_a + sigma_b + sigma_warping; //equation 3.104
                    // A ratio above 1 means the factored stiffener stress exceeds yield;
                    // gamma_c_sc_OK relies on this exact formula when it solves for limit = 1.
                    limit = S * left / R_eH; //equation 3.103
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "limit"},
                    new object[] {
                        limit});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_gamma_C_sc_BSK46(double, double, double, double, double, out double)" />
        public bool gamma_c_sc_OK(
            double sigma_a, //Compressive axial effective stress as defined in Eq.(3.81) [kN/m2]
            double sigma_b, //Active bending stress in stiffener as defined in Eq.(3.111) [kN/m2]
            double sigma_warping, //Stress due to torsional deformation as defined by Eq.(3.122) [kN/m2]
            double R_eH, //Red yield stress [N/mm2]
            double S, //Safety factor for stiffeners, see Ch.2 Sec.2 [-]
            out double gamma_c) //[-]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "sigma_a",
                        "sigma_b",
                        "sigma_warping",
                        "R_eH",
                        "S"},
                    new object[] {
                        sigma_a,
                        sigma_b,
                        sigma_warping,
                        R_eH,
                        S});
            }
            //Initialize the output variables with default values
            gamma_c = 0;
            //Initialize local variables
            double epsilon = 0; //accuracy of iteration =0.00001 [-]
            double limit = 0; //current limit value [-]
            double gamma = 0; //stress multiplyer gamma [-]
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    epsilon = 0.00001; //target accuracy of iteration is 0.00001
                    //solve limit formula for gamma putting limit at 1
                    gamma = (R_eH / S - sigma_b - sigma_warping) / sigma_a;
                    //calculate limit by using the stress multiplyer gamma value
                    limit_sc_OK(sigma_a, sigma_b, sigma_warping, gamma, R_eH, S, out limit);
                    //if it is equal to 1, that means we reached the convergence state
                    if (Math.Abs(limit - 1) < epsilon)
                    {
                        gamma_c = gamma ;
                    }
                    else //no convergence reached
                    {
                        gamma_c = 0;
                    }
                }
                catch (Exception e)
                {
                    // An exception here leaves gamma_c at 0, the same value as the non-convergence
                    // case, so callers cannot tell the two apart.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "gamma_c"},
                    new object[] {
                        gamma_c});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_b_eff_sc_BSK47(double, double, double, double, double, double, double, out double)" />
        public bool b_eff_sc_OK(
            double C_x1, //Coefficient as defined in Ch.8 Sec.4 Table 111 based on plate Case1 , plate Case 3a and 3b, see Ch.8 Sec.4 Fig.3 [-]
            double C_x2, //Coefficient as defined in Ch.8 Sec.4 Table 111 based on plate Case1 , plate Case 3a and 3b, see Ch.8 Sec.4 Fig.3 [-]
            double l_eff, //Length of stiffener as defined in Sec.3 Table 101
            double spacing, //Spacing between stiffeners [mm]
            double spacing1, //Spacing of stiffeners at edge 1 [mm]
            double spacing2, //Spacing of stiffeners at edge 2 [mm]
            double sigma_x, //Uniaxial compressive stress in x-direction from normal stress within the plate field for plate Case 2 from Ch.8 Sec.4 Table 111, or from shear stress defined in Ch.8 Sec.3 for plate Case 3a
            out double b_eff) //[mm]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "C_x1",
                        "C_x2",
                        "l_eff",
                        "spacing",
                        "spacing1",
                        "spacing2",
                        "sigma_x"},
                    new object[] {
                        C_x1,
                        C_x2,
                        l_eff,
                        spacing,
                        spacing1,
                        spacing2,
                        sigma_x});
            }
            //Initialize the output variables with default values
            b_eff = 0;
            //Initialize local variables
            double alpha_b = 0; //coefficient for beff=min(cx1*b1,cx2*b2)  when sigma_x>0 [-] or beff=cx*b when sigma_x=0 [-]
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // l_eff/spacing = 1 is the switch between the two alpha_b formulas; at ratio 1
                    // the long-panel form gives 1.12/2.75 = 0.407, matching the short-panel slope,
                    // so alpha_b is continuous there.
                    if (l_eff / spacing >= 1) //if the panel is long
                    {
                        alpha_b = 1.12 / (1 + (1.75) / Math.Pow(l_eff / spacing, 1.6));
                        // Caps alpha_b at 1 so the effective breadth never exceeds the stiffener
                        // spacing; the uncapped formula tends to 1.12 for very long panels.
                        alpha_b = Math.Min(alpha_b, 1);
                    }
                    else //if the panel is short
                    {
                        alpha_b = 0.407 * l_eff / spacing;
                    }
                    //formula 3.92
                    if (sigma_x > 0)
                    {
                        // Under compression the breadth is the smaller of the mean of the two edge
                        // reductions and the alpha_b reduction; sigma_x = 0 or tension uses the
                        // alpha_b reduction alone.
                        b_eff = Math.Min((C_x1 * spacing1 + C_x2 * spacing2) / 2, alpha_b * spacing);
                    }
                    //formula 3.93
                    else
                    {
                        b_eff = alpha_b * spacing;
                    }
                    
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "b_eff"},
                    new object[] {
                        b_eff});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_t_w_reduced_sc_BSK48(double, double, double, double, double, out double)" />
        public bool t_w_reduced_sc_OK(
            double t_w, //as built thickness [mm]
            double h_w, //Height of stiffener [mm]
            double spacing, //Spacing between stiffeners [mm]
            double b_eff, //Effective breadth [mm]
            double t_w_min, //Minimum thickness [mm]
            out double t_w_reduced) //Reduced thickness [mm]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "t_w",
                        "h_w",
                        "spacing",
                        "b_eff",
                        "t_w_min"},
                    new object[] {
                        t_w,
                        h_w,
                        spacing,
                        b_eff,
                        t_w_min});
            }
            //Initialize the output variables with default values
            t_w_reduced = 0;
            //Initialize local variables
            double a = 0; //coefficient [-]
            double b = 0; //parameter 1-(b_eff/spacing) [-]
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // a = 2*pi^2/3*(h_w/spacing)^2; with h_w = 200 and spacing = 800, a =
                    // 6.58*0.0625 = 0.411.
                    a = (2 * Math.Pow(Math.PI, 2) * Math.Pow(h_w / spacing, 2)) / 3;
                    b = 1 - (b_eff / spacing);
                    // b_eff equal to spacing gives b = 0 and no reduction; the narrower the
                    // effective breadth, the larger the web thinning.
                    t_w_reduced = t_w * (1 - (a * b));
                    // The floor is the smaller of t_w_min and t_w, so a reduced thickness never
                    // drops below t_w_min and never exceeds the as-built t_w through this clamp; a
                    // negative 1 - a*b is lifted to the floor.
                    t_w_reduced = Math.Max(t_w_reduced, Math.Min(t_w_min, t_w));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "t_w_reduced"},
                    new object[] {
                        t_w_reduced});
            }
            return result;
        }        
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_sigma_a_sc_BSK49(double, double, double, double, double, out double)" />
        public bool sigma_a_sc_OK(
            double sigma_x, //Compressive stress in x-direction from normal stress within the plate field associated with plate Case 2, or from shear stres associated with plate Case 3a [kN/m2]
            double spacing, //Spacing between stiffeners [mm]
            double b_eff, //Effective breadth [mm]
            double t_p, //Non-corroded thickness of attached plate [mm]
            double A_S, //Cross sectional area of stiffener according to Ch.8 Sec.4 Table 102 based on the properties of the given stiffener type (T and flat bar, angle, T-shape) [mm2]
            out double sigma_a) //Compressive axial effective stress [kN/m2]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "sigma_x",
                        "spacing",
                        "b_eff",
                        "t_p",
                        "A_S"},
                    new object[] {
                        sigma_x,
                        spacing,
                        b_eff,
                        t_p,
                        A_S});
            }
            //Initialize the output variables with default values
            sigma_a = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // Scales the stress by full section area over effective section area, so b_eff
                    // smaller than spacing raises sigma_a; b_eff = spacing returns sigma_x
                    // unchanged.
                    sigma_a = sigma_x * ((spacing * t_p + A_S) / (b_eff * t_p + A_S));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "sigma_a"},
                    new object[] {
                        sigma_a});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_sigma_b_sc_BSK50(double, double, double, double, out double)" />
        public bool sigma_b_sc_OK(
            double M_0, //[10^6 Nmm]
            double M_1, //[10^6 Nmm]
            double M_2, //[10^6 Nmm]
            double Z_net, //Net section modulus of stiffener welded to the attached plate as defined by formula 2.2.2 and formula 2.2.3 [10^3 mm3]
            out double sigma_b) //Active bending stress in stiffener
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "M_0",
                        "M_1",
                        "M_2",
                        "Z_net"},
                    new object[] {
                        M_0,
                        M_1,
                        M_2,
                        Z_net});
            }
            //Initialize the output variables with default values
            sigma_b = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {//formula 3.111
                    // M_1 enters here but M_2 does not; the factor 1000 reconciles moments in 10^6
                    // Nmm with Z_net in 10^3 mm3 so sigma_b comes out in the kN/m2 scale used by
                    // the other stresses.
                    sigma_b = (M_0 + M_1) / (1000 * Z_net );
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "sigma_b"},
                    new object[] {
                        sigma_b});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_w_1_sc_BSK51(double, Enum, double, double, double, double, double, out double)" />
        public bool w_1_sc_OK(
            double P, //Design lateral pressure ρ acting on attached plate field as defined in Ch.5 Sec.3 [kN/m2]
            RuleInterfaces.CSRH.EnumStiffenerEndSupport endSupport, //End support condition at either end of stiffener
            double C_i, //Unit deflection coefficient as defined in Table 114 [-]
            double spacing, //Spacing between stiffeners [mm]
            double l_stf, //Span of stiffener [mm]
            double E, //Young’s modulus for stiffener material, E = 2.1 · 105 N/mm2 may conservatively be used [N/mm2]
            double I, //Property of stiffener according to Table 102 [cm4]
            out double w_1) //Deformation of stiffener due to P [mm]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "P",
                        "endSupport",
                        "C_i",
                        "spacing",
                        "l_stf",
                        "E",
                        "I"},
                    new object[] {
                        P,
                        endSupport,
                        C_i,
                        spacing,
                        l_stf,
                        E,
                        I});
            }
            //Initialize the output variables with default values
            w_1 = 0;
            //Initialize local variables
            double wn = 0;//deformation of stiffener due to P end support free sideways
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    wn = C_i * Math.Abs(P) * spacing * Math.Pow(l_stf, 4) / (3.84e09 * E * I);
                    if (endSupport == RuleInterfaces.CSRH.EnumStiffenerEndSupport.SimplySupportedEnd)
                    {
                        w_1 = 5 * wn;

                    }
                    else if (endSupport == RuleInterfaces.CSRH.EnumStiffenerEndSupport.BuiltInEnd)
                    {
                        w_1 = 2 * wn;
                    }
                    else
                    {
                        // Any end support other than simply supported or built-in uses the unit
                        // deflection coefficient C_i without a multiplier.
                        w_1 = wn;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "w_1"},
                    new object[] {
                        w_1});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_w_0_sc_BSK52(double, Enum, Enum, double, out double)" />
        public bool w_0_sc_OK(
            double l_stf, //Length of stiffener between supports, but not larger than 500l(pl)2 [mm]
            RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint,//end support condition
            RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, //positive mean sign should be negative mean positive
            double w_na, //Imperfection as defined in Table 115 [mm]
            out double w_0) //Imperfectum for calculation of force effects due to lateral loading, but not used when calculating the effect of axial stress and shear stress [mm]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "l_stf",
                        "endConstraint",
                        "bucklingMode",
                        "w_na"},
                    new object[] {
                        l_stf,
                        endConstraint,
                        bucklingMode,
                        w_na});
            }
            //Initialize the output variables with default values
            w_0 = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    if (endConstraint == RuleInterfaces.CSRH.EnumStiffenerEndSupport.SimplySupportedEnd || endConstraint == RuleInterfaces.CSRH.EnumStiffenerEndSupport.BuiltInEnd)
                    {
                        if (bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.Antisymmetric)
                        {
                            // Antisymmetric buckling flips the sign of the imperfection so it acts
                            // against the assumed deflection direction.
                            w_0 = w_na * (-1);

                        }
                        else
                        {
                            w_0 = w_na;
                        }

                    }
                    else
                    {
                        // For end conditions other than simply supported or built-in the
                        // imperfection is l_stf/1000, ignoring w_na and the buckling mode; 3000 mm
                        // gives 3 mm.
                        w_0 = l_stf / 1000;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "w_0"},
                    new object[] {
                        w_0});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_epsilon_sc_BSK53(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum, double, double, double, double, double, double, double, double, out double)" />
        public bool epsilon_sc_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, //stiffener type
            double l_stf, //length of stiffener between supports not larger than 1/m  [mm]
            double I_w, //moment of inertia of free outstand of stiffener profile about the y-axis [cm4]
            double spacing, //spacing between stiffeners [mm]
            double h_w, //height of flat bar or web on ordinary stiffener profiles [mm]
            double t_p, //non-corroded thickness of attached plate [mm]
            double t_f, //thickness of flange  [mm]
            double t_w, //thickness of web of  stiffener profile  [mm]
            double e_f, //distance from the semi-integrated line of attached plate to centre of the flange for T-profiles [mm]
            out double epsilon)//coefficient considering degree of fixation on the way to the pillars [-]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "stiffenerType",
                        "l_stf",
                        "I_w",
                        "spacing",
                        "h_w",
                        "t_p",
                        "t_f",
                        "t_w",
                        "e_f"},
                    new object[] {
                        stiffenerType,
                        l_stf,
                        I_w,
                        spacing,
                        h_w,
                        t_p,
                        t_f,
                        t_w,
                        e_f});
            }
            //Initialize the output variables with default values
            epsilon = 0;
            //Initialize local variables
            double part1 = 0;
            double part2 = 0;
            double part3 = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // l_stf in mm scaled by 0.001, giving a value in the units the rest of formula
                    // 3.156 expects.
                    part1 = 0.001 * Math.Pow(l_stf / Math.PI, 2);//formula 3.158
                    // Web thickness cubed is the denominator, so t_w = 0 gives infinity and
                    // epsilon becomes 1; e_f below t_f/2 makes the second term negative and can
                    // make part3 NaN.
                    part2 = 0.75 * spacing / Math.Pow(t_p, 3) + (e_f - 0.5 * t_f) / Math.Pow(t_w, 3);//formula 3.159
                    part3 = Math.Sqrt(I_w * part2);//formula 3.157
                    // epsilon is always at least 1 when part3 is positive, since part1 is
                    // non-negative.
                    epsilon = 1 + part1 / part3;//formula 3.156
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "epsilon"},
                    new object[] {
                        epsilon});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_sigma_ET_sc_BSK54(double, double, double, double, double, double, double, out double)" />
        public bool sigma_ET_sc_OK(
            double l_stf, //length of stiffener between supports, but not larger than 500l(pl)2 [mm]
            double I_P, //polar moment of inertia of stiffener  [cm4]
            double I_w, //moment of inertia of free outstand of stiffener profile about the y-axis [cm4]
            double I_T, //St. Venant’s moment of inertia of stiffener profile including attached plate, as defined in Table 102 [cm4]
            double epsilon, //coefficient considering the degree of fixation on the way to the pillars as defined in formula 3.156 [-]
            double E, //Young’s modulus for stiffener material, E = 2.1 · 105 N/mm2 may conservatively ne used [N/mm2]
            double nu, //Poisson´s ratio for stiffener material, v = 0.3 for steel may conservatively be used [-]
            out double sigma_ET)//reference stress for torsional buckling [kN/m2]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "l_stf",
                        "I_P",
                        "I_w",
                        "I_T",
                        "epsilon",
                        "E",
                        "nu"},
                    new object[] {
                        l_stf,
                        I_P,
                        I_w,
                        I_T,
                        epsilon,
                        E,
                        nu});
            }
            //Initialize the output variables with default values
            sigma_ET = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // I_w in cm4 is multiplied by 100 here while I_T and I_P are used as given,
                    // and 0.385 stands in for 1/(2(1+nu)) with nu = 0.3, so the nu argument has no
                    // effect on the result.
                    sigma_ET = E * ((epsilon * Math.Pow(Math.PI, 2) * I_w*100) / Math.Pow(l_stf, 2) + 0.385 * I_T) / I_P;//formula 3.152
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "sigma_ET"},
                    new object[] {
                        sigma_ET});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_phi_sc_BSK55(double, double, out double)" />
        public bool phi_sc_OK(
            double l_stf, //length of stiffener between supports, but not larger than 500l(pl)2  [mm]
            double h_w, //height of flat bar or web on ordinary stiffener profiles as defined in Table 102 [mm]
            out double phi) //factor accounting for effect of lateral support from attached plate and adjacent stiffeners on buckling moment
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "l_stf",
                        "h_w"},
                    new object[] {
                        l_stf,
                        h_w});
            }
            //Initialize the output variables with default values
            phi = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // 0.001 converts l_stf in mm against h_w in mm to the scaled ratio the rule
                    // uses; h_w = 0 gives infinity rather than an exception.
                    phi = 0.001 * l_stf / h_w;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "phi"},
                    new object[] {
                        phi});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_y_w_sc_BSK56(double, Enum, double, double, double, double, double, out double)" />
        public bool y_w_sc_OK(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, //Type of stiffener
            double b_f, //breadth of flange [mm]
            double t_w, //thickness of web [mm]
            double t_f,//thickness of flange [mm]
            double h_w, //web height [mm]
            double A_s,//cross-sectional area of stiffener [cm2]
            out double y_w) //horizontal distance from the centroid of the cross section of beam to the free edge point [mm]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "stiffenerType",
                        "b_f",
                        "t_w",
                        "t_f",
                        "h_w",
                        "A_s"},
                    new object[] {
                        stiffenerType,
                        b_f,
                        t_w,
                        t_f,
                        h_w,
                        A_s});
            }
            //Initialize the output variables with default values
            y_w = 0;
            //Initialize local variables  
            double b_fl = 0;
            double trimb = 0;
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    if (stiffenerType == StiffenerTypeEnum.FlatBar)//flat bar
                    {
                        y_w = t_w / 2d;
                    }
                    else if (stiffenerType == StiffenerTypeEnum.TBar)
                    {
                        y_w = b_f / 2d;
                    }
                    else if (stiffenerType == StiffenerTypeEnum.HPShapeWithInnerFlange)//HPwFlange
                    {
                        trimb = b_f - 12 - t_w * 0.5;
                        b_fl = 12;
                        // Treats the HP profile with inner flange as a flange offset of 12 mm past
                        // half the web; b_fl is fixed at 12 mm, so b_f below 12 + t_w/2 gives a
                        // negative trimb and the centroid offset is measured past the web face.
                        y_w = trimb + 0.5 * t_w - (h_w * t_w * t_w + t_f * (b_f * b_f - 2 * b_f * b_fl)) / (2 * A_s);
                    }
                    else if (stiffenerType == StiffenerTypeEnum.HPShapeWithoutInnerFlange)//HPwoFlange
                    {
                        trimb = b_f + t_w * 0.5;
                        // Without an inner flange the flange strip is taken as b_f + t_w wide over
                        // a height of t_f, and the web over h_w - t_f, so the two areas do not
                        // overlap; A_s must be in the same area unit as h_w*t_w (mm2) for the
                        // ratio to come out in mm.
                        y_w = trimb + 0.5 * t_w - ((h_w - t_f) * t_w * t_w + t_f * (b_f + t_w) * (b_f + t_w)) / (2 * A_s);
                    }
                    else//Angle and other types
                    {
                        // Angle and any unlisted stiffener type fall through to this branch, which
                        // assumes a flange running from the web to one side only; the offset is
                        // b_f minus the first moment of web plus flange divided by 2*A_s.
                        y_w = b_f - (h_w * t_w * t_w + t_f * b_f * b_f) / (2 * A_s);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "y_w"},
                    new object[] {
                        y_w});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_sigma_warping_sc_BSK57(Enum, double, double, double, double, double, double, double, out double)" />
        public bool sigma_warping_sc_OK(
            RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, //positive mean sign should be negative mean positive
            double E, //Young’s modulus for stiffener material, E = 2.1 · 105 N/mm2 may conservatively be used [N/mm2]
            double y_w, //horizontal distance from the centroid of the cross section of beam to the free edge point
            double t_f,//thickness of flange [mm]
            double l_stf, //length of stiffener between supports, but not larger than 500l(pl)2  [mm]
            double h_w, //height of flat bar or web on ordinary stiffener profiles as defined in Table 101 [mm]
            double R_eH_stiff, //yield stress of the stiffener [N/mm2]
            double sigma_ET, //reference stress for torsional buckling [kN/m²]
            out double sigma_warping) //stress due to torsional deformation [kN/m²]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "bucklingMode",
                        "E",
                        "y_w",
                        "t_f",
                        "l_stf",
                        "h_w",
                        "R_eH_stiff",
                        "sigma_ET"},
                    new object[] {
                        bucklingMode,
                        E,
                        y_w,
                        t_f,
                        l_stf,
                        h_w,
                        R_eH_stiff,
                        sigma_ET});
            }
            //Initialize the output variables with default values
            sigma_warping = 0;
            //Initialize local variables  
            double phi = 0;//factor accounting for effect of lateral support from attached plate and adjacent stiffeners on buckling moment
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // Only the symmetric mode contributes no warping stress; every other buckling
                    // mode value takes the antisymmetric branch.
                    if (bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.Symmetric)//if the mode is symmetric
                    {
                        sigma_warping = 0;
                    }
                    else//if the mode is antisymmetric
                    {
                        // phi is only needed for the antisymmetric mode, so it is computed here
                        // rather than up front; its return value is ignored and phi stays 0 if it
                        // fails, which zeroes sigma_warping.
                        phi_sc_OK(l_stf, h_w, out phi);//calculate phi
                        // The last factor 1/(1 - 0.4*R_eH_stiff/sigma_ET) - 1 grows without bound
                        // as sigma_ET approaches 0.4*R_eH_stiff and turns negative below it; with
                        // R_eH_stiff = 315 and sigma_ET = 630 it is 1/(1 - 0.2) - 1 = 0.25.
                        sigma_warping = E * y_w * (t_f / 2 + h_w) * phi * Math.Pow(Math.PI / l_stf, 2) * (1 / (1 - 0.4 * R_eH_stiff / sigma_ET) - 1);//formula 3.154
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "sigma_warping"},
                    new object[] {
                        sigma_warping});
            }
            return result;
        }
        /// <inheritdoc cref="RuleInterfaces.CSRH.ICsrhBucklingForPlateArrayTask.Calc_tau_1_sc_BSK58(double, double, double, double, double, double, double, double, double, out double)" />
        public bool tau_1_sc_OK(
            double E, //Young’s modulus for stiffener and plate material, E = 2.1 · 105 N/mm2 may conservatively be used [N/mm2]
            double gamma, //Partial safety factor for force effects associated with deformation of structure, see Ch.2 Sec.2 Table 1 [-]
            double tau, //Shear stress kN/m²
            double t_p, //non-corroded thickness of attached plate [mm]
            double R_eH_Plate, //minimum upper yield stress for attached plate [N/mm2]
            double a, //stiffener span [m]
            double spacing, //spacing between stiffeners [m]
            double m_1, //end condition coefficient, see Ch.8 Sec.4 B302
            double m_2, //end condition coefficient, see Ch.8 Sec.4 B310
            out double tau_1)//bending deformation [N/mm2]
        {
            //Default result of predicate
            bool result = false;
            //get Execution model
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool check = rts?.ServiceLevel == RuntimeServiceLevel.CSRIntelligentRule;
            //Entering the predicate
            if (check)
            {
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod(),
                    new string[] {
                        "E",
                        "gamma",
                        "tau",
                        "t_p",
                        "R_eH_Plate",
                        "a",
                        "spacing",
                        "m_1",
                        "m_2"},
                    new object[] {
                        E,
                        gamma,
                        tau,
                        t_p,
                        R_eH_Plate,
                        a,
                        spacing,
                        m_1,
                        m_2});
            }
            //Initialize the output variables with default values
            tau_1 = 0;
            //Initialize local variables
            double epsilon = 0; // intermediate variable
            double sigma_E = 0; // intermediate variable
            //Actions
            HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = true;
            result = true;
            if (result)
            {
                if (check)
                {
                    _TrueLog();
                }
                try
                {
                    // This product of yield stress, Young's modulus and the end-condition terms is
                    // compared with tau through its square root times t_p, so a and spacing must
                    // both be in metres as the parameter comments state.
                    sigma_E = R_eH_Plate * E * (m_1/Math.Pow(a,2) + m_2/Math.Pow(spacing,2));//simplified euler buckling stress
                    // Only the part of the factored shear above the plate's capacity term is kept;
                    // a negative excess is clipped to 0 below, so tau_1 is never negative.
                    epsilon = gamma * Math.Abs(tau) - t_p * Math.Sqrt(sigma_E);//intermediate variable
                    if(epsilon < 0)
                    {
                        tau_1 = 0;
                    }
                    else
                    {
                        tau_1 = epsilon;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (check)
                {
                    _FalseLog();
                }
            }
            //Exiting the predicate
            if (check)
            {
                rts.ExitPredicate(
                    new string[] {
                        "tau_1"},
                    new object[] {
                        tau_1});
            }
            return result;
        }
    }
}
