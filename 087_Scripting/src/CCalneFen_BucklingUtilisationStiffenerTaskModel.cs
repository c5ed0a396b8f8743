// RV5 form of the stiffener buckling utilisation task (in no part of the RV5 family; its CSR-H form is
// 113 CCSRHPrescriptive_BucklingUtilisationStiffenerTaskModel, RU_NAV's 004 CRUNAVPrescriptive_...): same steps
// and flow on the RV5 row and the RV5 rule base's predicates of the same names. The CSR-H modes "overall"/"FL"
// are the stiffener-induced/plate-induced modes SI/PI (1/2), as the CSR-H stiffener interaction task reads them.
using System;



using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    /// <summary>
    /// Evaluates one stiffener buckling check at the load factor gamma_temp, writing intermediate
    /// values back onto IBST and returning the utilisation through limit.
    /// </summary>
    public class CCalneFen_BucklingUtilisationStiffenerTaskModel : TaskDiagramBase
    {
        
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Clears the interface fields so values left over from an earlier load factor or load case
        /// never leak into this run; the ref locals are left untouched.
        /// </summary>
        public static bool Initialize77c155b8_c212_4c6a_bf5b_15b7ddd0ed48(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double M_0, ref double sigma_b, ref double sigma_xl, ref double tau_1, ref double P_z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.sigma_b = 0;
            IBST.tau_1 = 0;
            IBST.sigma_xl = 0;
            IBST.P_z = 0;
            
            IBST.M_0 = 0;
            return true;
        }

        /// <summary>
        /// Overall buckling is governed by the stiffener's yield stress; every other mode uses the
        /// plate's.
        /// </summary>
        public static bool Set_yield_stress(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (IBST.bucklingMode == EnumStiffenerBucklingMode.SI)
            {
                IBST.R_eH = IBST.R_eH_stiff;
            }
            else
            {
                IBST.R_eH = IBST.R_eH_plate;
            }
            return true;
        }

        /// <summary>
        /// Only tau_1, sigma_xl and P_z on IBST are cleared here; the local M_0 alone carries the
        /// result until it is stored later.
        /// </summary>
        public static bool New_M_0_for_GEB(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref double gamma_GEB, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.tau_1 = 0;
            IBST.sigma_xl = 0;
            IBST.P_z = 0;

            // As gamma_temp approaches gamma_GEB the denominator shrinks and M_0 grows without
            // bound, e.g. gamma_GEB 2 and gamma_temp 1 give F_E*C_sl*w_0, while 1.5 gives three
            // times that.
            if (gamma_temp < gamma_GEB)
            {
                M_0 = IBST.F_E * IBST.C_sl * gamma_temp / (gamma_GEB - gamma_temp) * IBST.w_0;
            }
            else
            {
                // At or beyond gamma_GEB the moment is treated as effectively infinite, which also
                // avoids dividing by zero or a negative gap.
                M_0 = 1E+99;
            }
            return true;
        }
    
        /// <summary>
        /// Warping stress is zero for FL mode and flat bars. When the amplified axial stress has
        /// reached sigma_ET, it is taken equal to that stress because the amplification term would
        /// blow up.
        /// </summary>
        public static bool new_sigma_w(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double sigma_warping, 
            ref double actualStiffenerStress, ref double phi_0, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (IBST.bucklingMode == EnumStiffenerBucklingMode.PI || IBST.profileType == StiffenerTypeEnum.flatBar)
            {
                sigma_warping = 0;
            }
            else
            {
                actualStiffenerStress = IBST.sigma_a * gamma_temp;
                if (actualStiffenerStress < IBST.sigma_ET)
                {
                    // The initial twist is proportional to the torsional length per half-wave and
                    // inversely proportional to web height.
                    phi_0 = 0.0001  * IBST.l_tor / (IBST.m_tor* IBST.h_w);
                    // From edition 202201 the eccentricity is e_f and no warping is taken for zero
                    // or tensile sigma_a; earlier editions use t_f/2 + h_w for every sign.
                    if (ruleEdition >= 202201)
                    {
                        if (IBST.sigma_a <= 0)
                        {
                            sigma_warping = 0;
                        }
                        else
                        {
                            // The factor 1/(1 - s/sigma_ET) - 1 is the amplification added to the
                            // initial twist, e.g. s = 0.5*sigma_ET gives 1.
                            sigma_warping = IBST.E * IBST.y_w * IBST.e_f * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2) * (1 / (1 - actualStiffenerStress / IBST.sigma_ET) - 1);
                        }
                    }
                    else
                    {
                        sigma_warping = IBST.E * IBST.y_w * (IBST.t_f/2 + IBST.h_w) * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2) * (1 / (1 - actualStiffenerStress / IBST.sigma_ET) - 1);
                    }
                }
                else
                {
                    sigma_warping = actualStiffenerStress;
                }     
            }
            IBST.sigma_warping = sigma_warping;
            return true;
        }

        /// <summary>
        /// Order matters: sigma_xl needs no predecessor, but P_z reads IBST.sigma_xl and
        /// IBST.tau_1, so both must be stored before P_z is computed. Negative sigma_y_cor is
        /// clipped to zero.
        /// </summary>
        public static bool old_M_0_value(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.tau_1_sc_OK(IBST.E, gamma_temp, IBST.tau, IBST.t_p, IBST.R_eH_plate, IBST.l_stf, IBST.spacing, IBST.m1, IBST.m2, out tau_1);
            IBST.tau_1 = tau_1;
            Rules.sigma_xl_sc_OK(gamma_temp, IBST.sigma_x_cor, IBST.A_s, IBST.spacing, IBST.t_p, out sigma_xl);
            IBST.sigma_xl = sigma_xl;
            Rules.P_z_sc_OK(gamma_temp, IBST.sigma_xl, Math.Max(0,IBST.sigma_y_cor), IBST.tau_1, IBST.l_stf, IBST.spacing, IBST.t_p, IBST.c_factor, out P_z);
            IBST.P_z = P_z;
            Rules.M_0_sc_OK(IBST.F_E, IBST.P_z, IBST.w, IBST.c_f, out M_0);

            return true;
        }

        /// <summary>
        /// The sniped-end moment M_2 only applies from edition 202301 and only where the ends are
        /// not free; otherwise both M_2 and C_snip are stored as zero.
        /// </summary>
        public static bool M_2_value(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double M_2, ref double factor_C_snip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (ruleEdition < 202301)
            {
                M_2 = 0;
                factor_C_snip = 0;
            }
            else if(IBST.endConstraint == EnumStiffenerEndSupport.FreeRotationAndDisplacement)
            {
                M_2 = 0;
                factor_C_snip = 0;
            }
            else
            {
                if (IBST.bucklingMode == EnumStiffenerBucklingMode.SI)
                {
                    // The sign of C_snip flips between overall buckling and other modes, so the
                    // moment acts in the opposite sense.
                    factor_C_snip = -1.2;
                }
                else
                {
                    factor_C_snip = 1.2;
                }
                // Only a non-negative corrected axial stress produces M_2. The force multiplies
                // that stress by plate plus stiffener area, gamma_temp and the lever w_na.
                if (IBST.sigma_x_cor >= 0)
                {
                    M_2 = factor_C_snip * IBST.w_na * gamma_temp * IBST.sigma_x_cor * (IBST.spacing * IBST.t_p + IBST.A_s);
                }
                else
                {
                    M_2 = 0;
                }
            }
            IBST.C_snip = factor_C_snip;
            IBST.M_2 = M_2;

            return true;
        }
    
        /// <summary>
        /// M_1, Z, sigma_a, sigma_warping and S are read from IBST as already set. M_2 is used from
        /// IBST, not from the M_2 parameter.
        /// </summary>
        public static bool Calculate_Stiffener_Buckling_Utilisation(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double M_0, ref double M_2, ref double sigma_b, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBST.M_0 = M_0;

            Rules.sigma_b_sc_OK(IBST.M_0, IBST.M_1, IBST.M_2, IBST.Z, out sigma_b);
            IBST.sigma_b = sigma_b;

            Rules.limit_sc_OK(IBST.sigma_a, IBST.sigma_b, IBST.sigma_warping, gamma_temp, IBST.R_eH, IBST.S, out limit);

            return true;
        }

        /// <summary>
        /// Forces limit to 2, above any acceptable utilisation, as a signal that the caller must
        /// lower gamma_temp.
        /// </summary>
        public static bool Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref double limit, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            limit = 2;
            return true;
        }

        /// <summary>
        /// Runs the steps in a dependency order. Yield stress must be chosen before the limit is
        /// computed, and M_2 before sigma_b. A positive gamma_GEB selects the GEB moment and
        /// warping path; otherwise the older shear/pressure-based M_0 path runs.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

            double M_0 = 0;
            double M_2 = 0;
            double sigma_b = 0;
            double sigma_xl = 0;
            double tau_1 = 0;
            double P_z = 0;
            double factor_C_snip = 0;
            Initialize77c155b8_c212_4c6a_bf5b_15b7ddd0ed48(ref IBST, ref M_0, ref sigma_b, ref sigma_xl, ref tau_1, ref P_z, Service);

           Set_yield_stress(ref IBST, Service);
            if (gamma_GEB > 0)
            {
                double sigma_warping = 0;
                double actualStiffenerStress = 0;
                double phi_0 = 0;
                New_M_0_for_GEB(ref IBST, ref gamma_temp, ref gamma_GEB, ref M_0, ref sigma_xl, ref tau_1, ref P_z, Service);
                new_sigma_w(ref IBST, ref gamma_temp, ref ruleEdition, ref sigma_warping, ref actualStiffenerStress, ref phi_0, Service);
            }
            else
            {
                old_M_0_value(ref IBST, ref gamma_temp, ref M_0, ref sigma_xl, ref tau_1, ref P_z, Service);
            }
            
            M_2_value(ref IBST, ref gamma_temp, ref ruleEdition, ref M_2, ref factor_C_snip, Service);
            Calculate_Stiffener_Buckling_Utilisation(ref IBST, ref gamma_temp, ref limit, ref M_0, ref M_2, ref sigma_b, Service);
            // With GEB, overall buckling above sigma_ET on a non-flat profile is not a valid
            // result at this gamma, so the computed limit is overridden.
            if (gamma_GEB > 0 && IBST.bucklingMode == EnumStiffenerBucklingMode.SI && IBST.sigma_a*gamma_temp > IBST.sigma_ET && IBST.profileType != StiffenerTypeEnum.flatBar)
            {
                Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref limit, Service);

            }

            return true;
        }
    }
}
