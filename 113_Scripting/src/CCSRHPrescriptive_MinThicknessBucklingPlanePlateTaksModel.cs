/*
 * Finds the plate thickness at which the plane-plate buckling utilisation eta_act equals the
 * allowable eta_all within tolerance, and stores it in IBPP.t_p_req. RunLinkCompiled first
 * brackets a sign change of f = eta_act - eta_all: an overutilised plate is tried at 20, then 30,
 * 40 and so on, and an underutilised one at 4, then 0.01. It then runs Brent's root-finding method
 * over that bracket, mixing secant, inverse quadratic interpolation and bisection steps. Every
 * trial sets IBPP.t_p, rescales tau when scaleShearStress is set, moves adjacent plates that
 * started at the same thickness, and reruns
 * CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled. All search state passes through
 * ref locals declared in RunLinkCompiled.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    /// <summary>
    /// CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel
    /// </summary>
    public class CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;
        /// <summary>
        /// epsilon (10E-11, that is 1e-10) is the relative term of Brent's step tolerance. tol
        /// (0.0005) serves both as the eta band that decides whether a search is needed and as the
        /// absolute convergence limit. calcOnlyC_x is passed as false to every buckling run, and
        /// maxLoop 100 caps the Brent iterations.
        /// </summary>
        public static bool Variables9fc9e541_f6f2_4f88_86bb_c059396ee646(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref bool calcOnlyC_x, ref double epsilon, ref int curLoop, ref int maxLoop, ref bool reqFound, ref bool exitFlag, ref double tol, ref bool sameTpAdj1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_p_orig = IBPP.t_p;
            tau_orig = IBPP.tau;
            calcOnlyC_x = false;
            epsilon = 10E-11;
            curLoop = 0;
            maxLoop = 100;
            reqFound = false;
            exitFlag = false;
            tol = 0.0005;
            sameTpAdj1 = true;
            sameTpAdj1 = true;
            return true;
        }
        /// <summary>
        /// t_p_req starts at 0 and stays so whenever no result is accepted. The flags mark adjacent
        /// plates whose thickness matches t_p to within 0.0001. Only those plates are moved along
        /// with each trial thickness; the others keep their own.
        /// </summary>
        public static bool Initialize60b69970_b0da_4eb2_a27a_a7207fd4effd(ref IBucklingPlanePlate IBPP, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBPP.t_p_req = (double)0;
            sameTpAdj1 = true;
            sameTpAdj2 = true;
            if (Math.Abs((IBPP.t_p - IBPP.t_p_adj1)) > 0.0001)
                sameTpAdj1 = false;
            if (Math.Abs((IBPP.t_p - IBPP.t_p_adj2)) > 0.0001)
                sameTpAdj2 = false;
            return true;
        }
        /// <summary>
        /// Overutilised case: end A is the original thickness, where f = eta_act - eta_all is
        /// positive, and 20 is the first guess for end B.
        /// </summary>
        public static bool Set_iteration_domain(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double xA, ref double xB, ref double fA, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xA = t_p_orig;
            fA = IBPP.eta_act - IBPP.eta_all;
            xB = (double)20;
            return true;
        }
        /// <summary>
        /// Applies xB as the trial thickness. tau is rescaled from the original pair so that tau
        /// times t_p stays constant; for example, tau_orig 50 at 12 becomes 30 at 20.
        /// </summary>
        public static bool Set_plate_thickness_and_shear_stress_(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBPP.t_p = xB;
            if (IBPP.scaleShearStress == true)
                IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;
            if (sameTpAdj1)
                IBPP.t_p_adj1 = IBPP.t_p;
            if (sameTpAdj2)
                IBPP.t_p_adj2 = IBPP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// A product fA * fB above zero means both ends have the same sign, so no root is bracketed
        /// yet and exitFlag starts the widening loop. A product of zero or below leaves exitFlag
        /// false from initialisation, and the loop is skipped.
        /// </summary>
        public static bool Evaluate_domain(ref IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, ref int ii, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fB = IBPP.eta_act - IBPP.eta_all;
            if (fA * fB > 0)
            {
                exitFlag = true;
                ii = 0;
            }
            return true;
        }
        /// <summary>
        /// Slides the bracket upward: the old B becomes A, and B grows by 10 from the current t_p,
        /// so the sequence after 20 is 30, 40 and so on. The caller allows at most 10 such moves,
        /// so the largest thickness tried is 120.
        /// </summary>
        public static bool Set_new_max(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xA, ref double xB, ref double fA, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xA = xB;
            fA = fB;
            IBPP.t_p = IBPP.t_p + 10;
            xB = IBPP.t_p;
            if (sameTpAdj1)
                IBPP.t_p_adj1 = IBPP.t_p;
            if (sameTpAdj2)
                IBPP.t_p_adj2 = IBPP.t_p;
            if (IBPP.scaleShearStress == true)
                IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_19000122cd6457_99fa_499d_8b4e_a617c735fbed(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// A sign change clears exitFlag and ends the widening. If ii reaches 10 with exitFlag
        /// still set, the Brent loop is skipped.
        /// </summary>
        public static bool Evaluate_new_max(ref IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, ref int ii, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fB = IBPP.eta_act - IBPP.eta_all;
            if (fA * fB < 0)
            {
                exitFlag = false;
            }
            ii = ii + 1;
            return true;
        }
        /// <summary>
        /// Underutilised case: 4 is tried as end A, and the original thickness is end B. fB is read
        /// before any new run, so it still reflects the original thickness, where f is negative.
        /// t_p is set here, but tau is rescaled by the next step.
        /// </summary>
        public static bool Set_iteration_domainab760b6c_bc79_4205_a90c_e30bf52ed398(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double xA, ref double xB, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xA = 4;
            IBPP.t_p = xA;
            if (sameTpAdj1)
                IBPP.t_p_adj1 = IBPP.t_p;
            if (sameTpAdj2)
                IBPP.t_p_adj2 = IBPP.t_p;
            xB = t_p_orig;
            fB = IBPP.eta_act - IBPP.eta_all;
            return true;
        }
        public static bool Set_plate_thickness_and_shear_stress(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (IBPP.scaleShearStress == true)
                IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001d6449a1e_8616_434e_8630_28e45890c9f0(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// A same-sign result at 4 means the plate is still within the allowable there, so exitFlag
        /// asks for a thinner trial.
        /// </summary>
        public static bool Evaluate_domaincb5bff5d_cb78_44b1_864e_62744ebb941d(ref IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fA = IBPP.eta_act - IBPP.eta_all;
            if (fA * fB > 0)
            {
                exitFlag = true;
            }
            return true;
        }
        /// <summary>
        /// Narrows toward zero: the 4 end becomes B and 0.01 becomes A, the thinnest thickness
        /// tried.
        /// </summary>
        public static bool Set_new_domain(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xA, ref double xB, ref double fA, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xB = xA;
            fB = fA;
            xA = 0.01;
            IBPP.t_p = xA;
            if (IBPP.scaleShearStress == true)
                IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;
            if (sameTpAdj1)
                IBPP.t_p_adj1 = IBPP.t_p;
            if (sameTpAdj2)
                IBPP.t_p_adj2 = IBPP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001a8747347_97df_4d97_9b4a_426dd15e49c2(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// exitFlag stays set only if even 0.01 gives no sign change; the Brent loop is then
        /// skipped.
        /// </summary>
        public static bool Evaluate_new_domain(ref IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fA = IBPP.eta_act - IBPP.eta_all;
            if (fA * fB > 0)
            {
                exitFlag = true;
            }
            else
            {
                exitFlag = false;
            }
            return true;
        }
        /// <summary>
        /// Sets up Brent's state: xB is the best estimate, xA the previous one, and xC the
        /// contrapoint whose f has the opposite sign to fB. The swap keeps |fB| ≤ |fC| so that B is
        /// the end nearer the root. tol_act has a relative and an absolute part; for example, xB =
        /// 12 gives 2·1e-10·12 + 0.00025 ≈ 0.00025. Convergence means either half the bracket is
        /// within tol_act or |fB| is below tol.
        /// </summary>
        public static bool Evaluate_initial_interval(ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double epsilon, ref double fA, ref double fB, ref double fC, ref bool reqFound, ref double tol, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xC = xA;
            fC = fA;
            prev_step = xB - xA;
            if (Math.Abs(fC) < Math.Abs(fB))
            {
                xA = xB;
                xB = xC;
                xC = xA;
                fA = fB;
                fB = fC;
                fC = fA;
            }
            tol_act = 2 * epsilon * Math.Abs(xB) + tol / 2;
            new_step = (xC - xB) / 2;
            if (Math.Abs(new_step) <= tol_act || Math.Abs(fB) < tol)
            {
                reqFound = true;
            }
            return true;
        }
        /// <summary>
        /// new_step arrives as the bisection step (xC - xB)/2 and is replaced only by an accepted
        /// interpolation. Interpolation is tried only if the previous step was at least tol_act and
        /// the last move lowered |f|. When xA equals xC within tol_act, only two distinct points
        /// exist, so a secant step is used; otherwise inverse quadratic interpolation runs through
        /// A, B and C. The step is held as the ratio p/q until it passes the checks.
        /// </summary>
        public static bool Interpolation_Bisection(ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double fA, ref double fB, ref double fC, ref double t1, ref double t2, ref double cb, ref double p, ref double q, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Math.Abs(prev_step) >= tol_act && Math.Abs(fA) > Math.Abs(fB))
            {
                cb = xC - xB;
                if (Math.Abs(xA - xC) < tol_act)
                {
                    t1 = fB / fA;
                    p = cb * t1;
                    q = 1 - t1;
                }
                else
                {
                    q = fA / fC;
                    t1 = fB / fC;
                    t2 = fB / fA;
                    p = t2 * (cb * q * (q - t1) - (xB - xA) * (t1 - 1));
                    q = (q - 1) * (t1 - 1) * (t2 - 1);
                }
                // Sign normalisation makes p non-negative and moves the sign into q, so the
                // acceptance test below compares magnitudes.
                if (p > 0)
                {
                    q = -q;
                }
                else
                {
                    p = -p;
                }
                // The interpolated step is kept only if it stays within three quarters of the way
                // toward xC, less a tolerance margin, and is shorter than half of prev_step.
                // Otherwise the bisection step stands, so slow or outward interpolation falls back
                // to halving.
                if (p < 0.75 * cb * q - Math.Abs(tol_act * q) / 2 && p < Math.Abs(prev_step * q / 2))
                {
                    new_step = p / q;
                }
            }
            return true;
        }
        /// <summary>
        /// A step shorter than tol_act is stretched to tol_act in its own direction so that the
        /// next trial differs measurably from xB; a step of exactly 0 becomes -tol_act. The old
        /// estimate becomes xA before xB moves.
        /// </summary>
        public static bool Evaluate_solution_candidate(ref double xA, ref double xB, ref double new_step, ref double tol_act, ref double fA, ref double fB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Math.Abs(new_step) < tol_act)
            {
                if (new_step > 0)
                {
                    new_step = tol_act;
                }
                else
                {
                    new_step = -tol_act;
                }
            }
            xA = xB;
            fA = fB;
            xB = xB + new_step;
            return true;
        }
        /// <summary>
        /// Applies the new estimate xB as the trial thickness, with tau and the matching adjacent
        /// thicknesses following it.
        /// </summary>
        public static bool Set_plate_thickness_and_shear_stress6534c1dc_036f_4453_9437_6fceee7001be(ref IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBPP.t_p = xB;
            if (IBPP.scaleShearStress == true)
                IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;
            if (sameTpAdj1)
                IBPP.t_p_adj1 = IBPP.t_p;
            if (sameTpAdj2)
                IBPP.t_p_adj2 = IBPP.t_p;
            return true;
        }
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001e3a87bea_3b78_4540_99de_8b0b83d0a47a(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// Counts the iteration and reads f at the new xB. If fB now has the same sign as fC, the
        /// contrapoint moves to the previous estimate xA, which restores opposite signs across B
        /// and C. The rest repeats the swap, tolerance and convergence test of
        /// Evaluate_initial_interval.
        /// </summary>
        public static bool Set_next_interval(ref IBucklingPlanePlate IBPP, ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double epsilon, ref double fA, ref double fB, ref double fC, ref int curLoop, ref bool reqFound, ref double tol, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curLoop = curLoop + 1;
            fB = IBPP.eta_act - IBPP.eta_all;
            if (fB * fC > 0)
            {
                xC = xA;
                fC = fA;
            }
            prev_step = xB - xA;
            if (Math.Abs(fC) < Math.Abs(fB))
            {
                xA = xB;
                xB = xC;
                xC = xA;
                fA = fB;
                fB = fC;
                fC = fA;
            }
            tol_act = 2 * epsilon * Math.Abs(xB) + tol / 2;
            new_step = (xC - xB) / 2;
            if (Math.Abs(new_step) <= tol_act || Math.Abs(fB) < tol)
            {
                reqFound = true;
            }
            return true;
        }
        /// <summary>
        /// xB is written only when convergence was reached within maxLoop; otherwise t_p_req keeps
        /// 0. IBPP.t_p, tau and the adjacent thicknesses are left at their last trial values.
        /// </summary>
        public static bool Set_result(ref IBucklingPlanePlate IBPP, ref double xB, ref int curLoop, ref int maxLoop, ref bool reqFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (reqFound && curLoop < maxLoop)
                IBPP.t_p_req = xB;
            return true;
        }
        /// <summary>
        /// Used when eta_act is already within tol of eta_all: the current thickness is taken as
        /// the required one.
        /// </summary>
        public static bool t_p_min___t_p(ref IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            IBPP.t_p_req = IBPP.t_p;
            return true;
        }
        /// <summary>
        /// Service falls back to GlobalService. No search runs unless both utilisations are
        /// positive, in which case t_p_req stays 0. The sign of eta_act - eta_all selects whether
        /// the bracket grows above or below the original thickness.
        /// </summary>
        public static bool RunLinkCompiled(ref IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            double t_p_orig = (double)0, tau_orig = (double)0, epsilon = (double)0, fA = (double)0, fB = (double)0, tol = (double)0, tol_act = (double)0, prev_step = (double)0, new_step = (double)0, xA = (double)0, xB = (double)0, xC = (double)0, fC = (double)0, t1 = (double)0, t2 = (double)0, cb = (double)0, p = (double)0, q = (double)0;
            int curLoop = 0, maxLoop = 0, ii = 0;
            bool calcOnlyC_x = false, reqFound = false, exitFlag = false, sameTpAdj1 = false, sameTpAdj2 = false;
            Variables9fc9e541_f6f2_4f88_86bb_c059396ee646(ref IBPP, ref t_p_orig, ref tau_orig, ref calcOnlyC_x, ref epsilon, ref curLoop, ref maxLoop, ref reqFound, ref exitFlag, ref tol, ref sameTpAdj1, Service);
            Initialize60b69970_b0da_4eb2_a27a_a7207fd4effd(ref IBPP, ref sameTpAdj1, ref sameTpAdj2, Service);
            if ((IBPP.eta_act > (double)0) && (IBPP.eta_all > (double)0))
            {
                if (Math.Abs((IBPP.eta_act - IBPP.eta_all)) > tol)
                {
                    if (IBPP.eta_act > IBPP.eta_all)
                    {
                        ii = 0;
                        Set_iteration_domain(ref IBPP, ref t_p_orig, ref xA, ref xB, ref fA, Service);
                        Set_plate_thickness_and_shear_stress_(ref IBPP, ref t_p_orig, ref tau_orig, ref xB, ref sameTpAdj1, ref sameTpAdj2, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001(ref IBPP, ref calcOnlyC_x, Service);
                        Evaluate_domain(ref IBPP, ref fA, ref fB, ref exitFlag, ref ii, Service);
                        while (exitFlag && ii < 10)
                        {
                            Set_new_max(ref IBPP, ref t_p_orig, ref tau_orig, ref xA, ref xB, ref fA, ref fB, ref sameTpAdj1, ref sameTpAdj2, Service);
                            Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_19000122cd6457_99fa_499d_8b4e_a617c735fbed(ref IBPP, ref calcOnlyC_x, Service);
                            Evaluate_new_max(ref IBPP, ref fA, ref fB, ref exitFlag, ref ii, Service);
                        }
                    }
                    else
                    {
                        Set_iteration_domainab760b6c_bc79_4205_a90c_e30bf52ed398(ref IBPP, ref t_p_orig, ref xA, ref xB, ref fB, ref sameTpAdj1, ref sameTpAdj2, Service);
                        Set_plate_thickness_and_shear_stress(ref IBPP, ref t_p_orig, ref tau_orig, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001d6449a1e_8616_434e_8630_28e45890c9f0(ref IBPP, ref calcOnlyC_x, Service);
                        Evaluate_domaincb5bff5d_cb78_44b1_864e_62744ebb941d(ref IBPP, ref fA, ref fB, ref exitFlag, Service);
                        if (exitFlag)
                        {
                            Set_new_domain(ref IBPP, ref t_p_orig, ref tau_orig, ref xA, ref xB, ref fA, ref fB, ref sameTpAdj1, ref sameTpAdj2, Service);
                            Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001a8747347_97df_4d97_9b4a_426dd15e49c2(ref IBPP, ref calcOnlyC_x, Service);
                            Evaluate_new_domain(ref IBPP, ref fA, ref fB, ref exitFlag, Service);
                        }
                    }
                    Evaluate_initial_interval(ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref epsilon, ref fA, ref fB, ref fC, ref reqFound, ref tol, Service);
                    // The loop stops on convergence, on a failed bracket (exitFlag still set), or
                    // after maxLoop iterations.
                    while (!reqFound && !exitFlag && curLoop < maxLoop)
                    {
                        Interpolation_Bisection(ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref fA, ref fB, ref fC, ref t1, ref t2, ref cb, ref p, ref q, Service);
                        Evaluate_solution_candidate(ref xA, ref xB, ref new_step, ref tol_act, ref fA, ref fB, Service);
                        Set_plate_thickness_and_shear_stress6534c1dc_036f_4453_9437_6fceee7001be(ref IBPP, ref t_p_orig, ref tau_orig, ref xB, ref sameTpAdj1, ref sameTpAdj2, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001e3a87bea_3b78_4540_99de_8b0b83d0a47a(ref IBPP, ref calcOnlyC_x, Service);
                        Set_next_interval(ref IBPP, ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref epsilon, ref fA, ref fB, ref fC, ref curLoop, ref reqFound, ref tol, Service);
                    }
                    Set_result(ref IBPP, ref xB, ref curLoop, ref maxLoop, ref reqFound, Service);
                }
                else
                {
                    t_p_min___t_p(ref IBPP, Service);
                }
            }
            return true;
        }
    }
}
