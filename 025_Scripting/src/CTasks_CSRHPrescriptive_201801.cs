/*
 * Finds the plate thickness at which a buckling check's actual utilisation eta_act meets the
 * allowable eta_all, and picks the polar-class ice pressure formula for a hull location. In the
 * first class, RunLinkCompiled calls small static step methods in a fixed order and passes all
 * search state between them as ref locals. The plate object IBPP carries each trial thickness into
 * a run of the buckling task model, and eta_act and eta_all are read from it after each run. The
 * search first brackets a sign change of eta_act minus eta_all, widening upward in steps of 10 or
 * downward to 4 and then 0.01, and then narrows that bracket with a mix of bisection and
 * interpolation until the step or the residual drops below tolerance. The answer is written to
 * IBPP.t_p_req, which stays 0 when no thickness is found. The second class chooses one of three
 * pressure calculations in PolarClassRulesIcePressure: bow load patch, stern region of a ship
 * operating astern, or any other location.
 */
using System;
using System.Runtime.CompilerServices;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Scripting;namespace Scripting {
/// <summary>Class <c>CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel</c> encapsulates the structure of a task model.</summary>
public class CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel : GALDALOR.ShipRules.Common.TaskDiagramBase {
    public static AllRuleBases Rules {
        get {
            // Returns the shared AllRuleBases.Instance on every access.
            return AllRuleBases.Instance;
        }
    }
    /// <summary>Method <c>Variables5f193b37_0fb3_4e9c_ad82_e657b465435c</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Variables5f193b37_0fb3_4e9c_ad82_e657b465435c(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref bool calcOnlyC_x, ref double epsilon, ref int curLoop, ref int maxLoop, ref bool reqFound, ref bool exitFlag, ref double tol, ref bool sameTpAdj1, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Snapshots the incoming thickness and shear stress. Every later shear rescaling and the
        // start of the upward bracket are computed from these originals, so this must run before
        // any step writes IBPP.t_p.
        t_p_orig = IBPP.t_p;
        tau_orig = IBPP.tau;
        calcOnlyC_x = false;
        // epsilon scales the relative part of tol_act (2*epsilon*|xB|). tol is both the source of
        // the absolute term tol/2 and the threshold on |eta_act - eta_all|. maxLoop caps the
        // narrowing loop at 100 passes.
        epsilon = 1e-10;
        curLoop = 0;
        maxLoop = 100;
        reqFound = false;
        exitFlag = false;
        tol = 0.0005;
        sameTpAdj1 = true;
        sameTpAdj1 = true;
        return true;
    }
    /// <summary>Method <c>Initializea87b4e9d_4937_49bb_887a_39060f2a3eb6</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Initializea87b4e9d_4937_49bb_887a_39060f2a3eb6(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Resetting to 0 means any path that ends without storing a thickness reports 0 as the
        // result.
        IBPP.t_p_req = (double)0;
        sameTpAdj1 = true;
        // An adjacent plate whose thickness matches t_p within 0.0001 is treated as the same
        // plate, so every later trial thickness is copied into it. For example, t_p 12 with
        // t_p_adj1 12.00005 gives sameTpAdj1 true, while t_p_adj1 12.5 gives false and leaves that
        // plate untouched.
        if ((Math.Abs((IBPP.t_p - IBPP.t_p_adj1))) > 0.0001) {
            sameTpAdj1 = false;
        }
        sameTpAdj2 = true;
        if ((Math.Abs((IBPP.t_p - IBPP.t_p_adj2))) > 0.0001) {
            sameTpAdj2 = false;
        }
        return true;
    }
    /// <summary>Method <c>Set_iteration_domain</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_iteration_domain(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double xA, ref double xB, ref double fA, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Upward search: A is the original thickness. fA is read before any trial run, so it is
        // the residual of the incoming eta values, which is positive on this branch.
        xA = t_p_orig;
        fA = IBPP.eta_act - IBPP.eta_all;
        // The first upper trial thickness is the fixed value 20, whatever t_p_orig is.
        xB = 20;
        return true;
    }
    /// <summary>Method <c>Set_plate_thickness_and_shear_stress_</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_plate_thickness_and_shear_stress_(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Applies the trial thickness. With scaleShearStress set, tau is scaled so tau*t_p stays
        // equal to tau_orig*t_p_orig; for example, tau_orig 60 at t_p_orig 10 becomes 30 at t_p
        // 20.
        IBPP.t_p = xB;
        if (IBPP.scaleShearStress) {
            IBPP.tau = ((tau_orig * t_p_orig) / IBPP.t_p);
        }
        // Adjacent thicknesses follow the trial value only when they matched the original t_p in
        // Initialize.
        if (sameTpAdj1) {
            IBPP.t_p_adj1 = IBPP.t_p;
        }
        if (sameTpAdj2) {
            IBPP.t_p_adj2 = IBPP.t_p;
        }
        return true;
    }
    /// <summary>Method <c>Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900016777e5c2_b238_4e9f_88d1_611cda2850df</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900016777e5c2_b238_4e9f_88d1_611cda2850df(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The next step reads eta_act and eta_all after this call, so the search relies on this
        // run refreshing them for the thickness just set.
        CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    }
    /// <summary>Method <c>Evaluate_domain</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_domain(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, ref int ii, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        fB = IBPP.eta_act - IBPP.eta_all;
        // A positive product means both ends have the same sign, so no root is bracketed yet.
        // exitFlag then asks RunLinkCompiled to keep widening upward, and ii counts the widenings
        // from 0.
        if ((fA * fB) > 0) {
            exitFlag = true;
            ii = 0;
        }
        return true;
    }
    /// <summary>Method <c>Set_new_max</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_new_max(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xA, ref double xB, ref double fA, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The previous upper end becomes the lower end, so the bracket slides upward by 10 on each
        // pass. Starting from 20, the trials are 30, 40 and so on, up to 120 after ten passes.
        xA = xB;
        fA = fB;
        IBPP.t_p = IBPP.t_p + 10;
        xB = IBPP.t_p;
        if (sameTpAdj1) {
            IBPP.t_p_adj1 = IBPP.t_p;
        }
        if (sameTpAdj2) {
            IBPP.t_p_adj2 = IBPP.t_p;
        }
        // Here the shear stress is scaled only when scaleShearStress is set.
        if (IBPP.scaleShearStress) {
            IBPP.tau = ((tau_orig * t_p_orig) / IBPP.t_p);
        }
        return true;
    }
    /// <summary>Method <c>Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001fef4aae6_5cef_4465_a903_f784714c65c0</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001fef4aae6_5cef_4465_a903_f784714c65c0(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Same buckling model run as in the first bracket step, now at the raised thickness.
        CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    }
    /// <summary>Method <c>Evaluate_new_max</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_new_max(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, ref int ii, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        fB = IBPP.eta_act - IBPP.eta_all;
        // A sign change ends the widening. If ten passes bring none, exitFlag stays true and the
        // narrowing loop is skipped.
        if ((fA * fB) < 0) {
            exitFlag = false;
        }
        // Counted on every pass, so the while condition in RunLinkCompiled bounds the widening at
        // ten steps.
        ii = ii + 1;
        return true;
    }
    /// <summary>Method <c>Set_iteration_domain3c534a72_ac94_4040_845f_e6667a55520a</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_iteration_domain3c534a72_ac94_4040_845f_e6667a55520a(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double xA, ref double xB, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Downward search: the lower end is set to 4 and applied to the plate, while B keeps the
        // original thickness.
        xA = 4;
        IBPP.t_p = xA;
        if (sameTpAdj1) {
            IBPP.t_p_adj1 = IBPP.t_p;
        }
        if (sameTpAdj2) {
            IBPP.t_p_adj2 = IBPP.t_p;
        }
        xB = t_p_orig;
        // fB is read before the model runs at 4, so it is the residual of the incoming eta values
        // at t_p_orig, which is negative on this branch.
        fB = IBPP.eta_act - IBPP.eta_all;
        return true;
    }
    /// <summary>Method <c>Set_plate_thickness_and_shear_stress</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_plate_thickness_and_shear_stress(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Only tau is rescaled here, because the previous step already set t_p to 4.
        if (IBPP.scaleShearStress) {
            IBPP.tau = ((tau_orig * t_p_orig) / IBPP.t_p);
        }
        return true;
    }
    /// <summary>Method <c>Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f1843809_abee_448f_96d2_8d032762045f</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f1843809_abee_448f_96d2_8d032762045f(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Buckling model run at the lower trial thickness of 4.
        CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    }
    /// <summary>Method <c>Evaluate_domain8cffda96_d7e2_46c6_a95c_5bddad1c9e96</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_domain8cffda96_d7e2_46c6_a95c_5bddad1c9e96(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The residual at 4 goes into fA, pairing it with xA; fB still holds the residual at
        // t_p_orig.
        fA = IBPP.eta_act - IBPP.eta_all;
        // The same sign at 4 and at t_p_orig means no root lies between them, so one further
        // attempt at 0.01 follows.
        if ((fA * fB) > 0) {
            exitFlag = true;
        }
        return true;
    }
    /// <summary>Method <c>Set_new_domain</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_new_domain(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xA, ref double xB, ref double fA, ref double fB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // B moves to the old lower end 4 along with its residual, and A becomes 0.01, so the
        // bracket becomes [0.01, 4].
        xB = xA;
        fB = fA;
        xA = 0.01;
        IBPP.t_p = xA;
        // At such a small thickness the scaling inflates tau sharply; tau_orig 60 at t_p_orig 10
        // becomes 60000 at t_p 0.01.
        if (IBPP.scaleShearStress) {
            IBPP.tau = ((tau_orig * t_p_orig) / IBPP.t_p);
        }
        if (sameTpAdj1) {
            IBPP.t_p_adj1 = IBPP.t_p;
        }
        if (sameTpAdj2) {
            IBPP.t_p_adj2 = IBPP.t_p;
        }
        return true;
    }
    /// <summary>Method <c>Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_19000150318b89_3c65_4764_8021_8b2dd4f7f662</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_19000150318b89_3c65_4764_8021_8b2dd4f7f662(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Buckling model run at the floor thickness of 0.01.
        CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    }
    /// <summary>Method <c>Evaluate_new_domain</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_new_domain(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double fA, ref double fB, ref bool exitFlag, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        fA = IBPP.eta_act - IBPP.eta_all;
        // Unlike the earlier checks, this one also clears exitFlag, so a sign change between 0.01
        // and 4 enables the narrowing loop, while no sign change ends the search.
        if ((fA * fB) > 0) {
            exitFlag = true;
        }
        else {
            exitFlag = false;
        }
        return true;
    }
    /// <summary>Method <c>Evaluate_initial_interval</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_initial_interval(ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double epsilon, ref double fA, ref double fB, ref double fC, ref bool reqFound, ref double tol, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // C starts at the opposite end of the bracket from B, so a sign change always lies between
        // B and C.
        xC = xA;
        fC = fA;
        prev_step = xB - xA;
        // B must hold the end with the smaller residual, because it is the current best estimate
        // and the value finally returned. After the swap, A and C both hold the old B. For
        // example, fA -0.1 at 4 and fB 0.3 at 10 give B = 4 and A = C = 10.
        if ((Math.Abs(fC)) < (Math.Abs(fB))) {
            xA = xB;
            xB = xC;
            xC = xA;
            fA = fB;
            fB = fC;
            fC = fA;
        }
        // With epsilon 1e-10 and tol 0.0005, xB = 10 gives tol_act = 2e-9 + 0.00025, which is
        // about 0.00025.
        tol_act = ((2 * epsilon) * (Math.Abs(xB))) + (tol / 2);
        // The default step is bisection toward the midpoint of B and C; B = 4 and C = 10 give (10
        // - 4) / 2 = 3.
        new_step = (xC - xB) / 2;
        // Converged when half the bracket is within tol_act, or when the residual at B is already
        // below tol.
        if ((Math.Abs(new_step) <= tol_act) || ((Math.Abs(fB)) < tol)) {
            reqFound = true;
        }
        return true;
    }
    /// <summary>Method <c>Interpolation_Bisection</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Interpolation_Bisection(ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double fA, ref double fB, ref double fC, ref double t1, ref double t2, ref double cb, ref double p, ref double q, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Interpolation is tried only when the previous step was not tiny and the last move
        // reduced the residual (|fA| > |fB|). Otherwise the bisection step already in new_step
        // stands.
        if ((Math.Abs(prev_step) >= tol_act) && ((Math.Abs(fA)) > (Math.Abs(fB)))) {
            cb = xC - xB;
            // When A and C coincide within tol_act, only two distinct points exist, and a linear
            // secant step is built. Otherwise the three points give an inverse quadratic step.
            // Both are kept as p/q so no division happens before the step is accepted.
            if ((Math.Abs(xA - xC)) < tol_act) {
                t1 = fB / fA;
                p = cb * t1;
                q = 1.0 - t1;
            }
            else {
                q = fA / fC;
                t1 = fB / fC;
                t2 = fB / fA;
                p = t2 * ((cb * q * (q - t1)) - ((xB - xA) * (t1 - 1.0)));
                q = ((q - 1.0) * (t1 - 1.0)) * (t2 - 1.0);
            }
            // Makes p non-negative and moves the sign into q, so that p/q still points in the
            // interpolated direction.
            if (p > 0) {
                q = -q;
            }
            else {
                p = -p;
            }
            // The interpolated step is accepted only if it stays less than three quarters of the
            // way from B to C (less half a tolerance) and is under half the previous step.
            // Otherwise the search falls back to halving the bracket.
            if ((p < ((0.75 * cb * q) - (Math.Abs((tol_act * q)) / 2))) && (p < Math.Abs((prev_step * q / 2)))) {
                new_step = p / q;
            }
        }
        return true;
    }
    /// <summary>Method <c>Evaluate_solution_candidate</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Evaluate_solution_candidate(ref double xA, ref double xB, ref double new_step, ref double tol_act, ref double fA, ref double fB, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Steps shorter than tol_act are stretched to exactly tol_act in the same direction, so
        // each trial moves the thickness by a measurable amount. A zero step becomes -tol_act.
        if ((Math.Abs(new_step)) < tol_act) {
            if (new_step > 0) {
                new_step = tol_act;
            }
            else {
                new_step = -tol_act;
            }
        }
        // The old best point is kept in A before B moves, because Set_next_interval uses it to
        // rebuild the bracket.
        xA = xB;
        fA = fB;
        xB = xB + new_step;
        return true;
    }
    /// <summary>Method <c>Set_plate_thickness_and_shear_stress3ba96cb4_296e_467b_aa23_e74f0e523140</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_plate_thickness_and_shear_stress3ba96cb4_296e_467b_aa23_e74f0e523140(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double t_p_orig, ref double tau_orig, ref double xB, ref bool sameTpAdj1, ref bool sameTpAdj2, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Applies the candidate thickness before the model run, with the same shear scaling and
        // adjacent-plate copying as the bracket steps.
        IBPP.t_p = xB;
        if (IBPP.scaleShearStress) {
            IBPP.tau = ((tau_orig * t_p_orig) / IBPP.t_p);
        }
        if (sameTpAdj1) {
            IBPP.t_p_adj1 = IBPP.t_p;
        }
        if (sameTpAdj2) {
            IBPP.t_p_adj2 = IBPP.t_p;
        }
        return true;
    }
    /// <summary>Method <c>Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f31cfd5c_5e03_498f_8b6e_6776b1682c59</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f31cfd5c_5e03_498f_8b6e_6776b1682c59(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Buckling model run at the candidate thickness; Set_next_interval reads its eta values
        // next.
        CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    }
    /// <summary>Method <c>Set_next_interval</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_next_interval(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double xA, ref double xB, ref double xC, ref double prev_step, ref double new_step, ref double tol_act, ref double epsilon, ref double fA, ref double fB, ref double fC, ref int curLoop, ref bool reqFound, ref double tol, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // curLoop counts narrowing passes and is checked against maxLoop (100) by the loop
        // condition.
        curLoop = curLoop + 1;
        // Residual at the new xB, taken from the model run just completed.
        fB = IBPP.eta_act - IBPP.eta_all;
        // If the new point has the same sign as C, the sign change now lies between the previous
        // best A and the new B, so C is reset to A to keep the root between B and C.
        if ((fB * fC) > 0) {
            xC = xA;
            fC = fA;
        }
        prev_step = xB - xA;
        // Applies the same swap, tolerance and convergence rules as Evaluate_initial_interval, now
        // to the updated bracket.
        if ((Math.Abs(fC)) < (Math.Abs(fB))) {
            xA = xB;
            xB = xC;
            xC = xA;
            fA = fB;
            fB = fC;
            fC = fA;
        }
        tol_act = ((2 * epsilon) * (Math.Abs(xB))) + (tol / 2);
        new_step = (xC - xB) / 2;
        if ((Math.Abs(new_step) <= tol_act) || ((Math.Abs(fB)) < tol)) {
            reqFound = true;
        }
        return true;
    }
    /// <summary>Method <c>Set_result59a31b0a_4770_4b01_a615_099faf07730f</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Set_result59a31b0a_4770_4b01_a615_099faf07730f(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref double xB, ref int curLoop, ref int maxLoop, ref bool reqFound, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The result is stored only when convergence was reached with curLoop below 100.
        // Convergence reached on exactly the 100th pass, or no convergence at all, leaves t_p_req
        // at 0.
        if (reqFound && (curLoop < maxLoop)) {
            IBPP.t_p_req = xB;
        }
        return true;
    }
    /// <summary>Method <c>t_p_min->t_p</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool t_p_min___t_p(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Reached when the incoming utilisation already matches the allowable within tol, so the
        // present thickness is the answer.
        IBPP.t_p_req = IBPP.t_p;
        return true;
    }
    /// <summary>Method <c>RunLinkCompiled</c> runs the task model.
    /// </summary>
    public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Falls back to TaskDiagramBase.GlobalService when no service is passed; every step then
        // receives the resolved service.
        GALDALOR.ShipRules.Common.IRuleService service;
        if (Service is not null) {
            service = Service;
        }
        else {
            service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
        }
        Service = service;
        double localt_p_orig = 0;
        double localtau_orig = 0;
        bool localcalcOnlyC_x = false;
        double localxA = 0;
        double localxB = 0;
        double localxC = 0;
        double localprev_step = 0;
        double localnew_step = 0;
        double localtol_act = 0;
        double localepsilon = 0;
        double localfA = 0;
        double localfB = 0;
        double localfC = 0;
        double localt1 = 0;
        double localt2 = 0;
        double localcb = 0;
        double localp = 0;
        double localq = 0;
        int localcurLoop = 0;
        int localmaxLoop = 0;
        bool localreqFound = false;
        bool localexitFlag = false;
        double localtol = 0;
        bool localsameTpAdj1 = false;
        bool localsameTpAdj2 = false;
        // Order matters: the originals must be captured, the flags set and t_p_req reset before
        // any step changes t_p.
        Variables5f193b37_0fb3_4e9c_ad82_e657b465435c(ref IBPP, ref localt_p_orig, ref localtau_orig, ref localcalcOnlyC_x, ref localepsilon, ref localcurLoop, ref localmaxLoop, ref localreqFound, ref localexitFlag, ref localtol, ref localsameTpAdj1, Service);
        Initializea87b4e9d_4937_49bb_887a_39060f2a3eb6(ref IBPP, ref localsameTpAdj1, ref localsameTpAdj2, Service);
        // If either utilisation is zero or negative, nothing is computed and t_p_req stays 0.
        if ((IBPP.eta_act > 0) && (IBPP.eta_all > 0)) {
            // A difference within tol counts as already at the limit.
            if ((Math.Abs((IBPP.eta_act - IBPP.eta_all))) > localtol) {
                // A positive residual searches upward from t_p_orig through 20 and beyond; a
                // negative one searches downward to 4 and then 0.01.
                if (IBPP.eta_act > IBPP.eta_all) {
                    int localii = 0;
                    Set_iteration_domain(ref IBPP, ref localt_p_orig, ref localxA, ref localxB, ref localfA, Service);
                    Set_plate_thickness_and_shear_stress_(ref IBPP, ref localt_p_orig, ref localtau_orig, ref localxB, ref localsameTpAdj1, ref localsameTpAdj2, Service);
                    Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900016777e5c2_b238_4e9f_88d1_611cda2850df(ref IBPP, ref localcalcOnlyC_x, Service);
                    Evaluate_domain(ref IBPP, ref localfA, ref localfB, ref localexitFlag, ref localii, Service);
                    // At most ten widenings, so the highest trial thickness is 120.
                    while (localexitFlag && (localii < 10)) {
                        Set_new_max(ref IBPP, ref localt_p_orig, ref localtau_orig, ref localxA, ref localxB, ref localfA, ref localfB, ref localsameTpAdj1, ref localsameTpAdj2, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001fef4aae6_5cef_4465_a903_f784714c65c0(ref IBPP, ref localcalcOnlyC_x, Service);
                        Evaluate_new_max(ref IBPP, ref localfA, ref localfB, ref localexitFlag, ref localii, Service);
                    }
                }
                else {
                    Set_iteration_domain3c534a72_ac94_4040_845f_e6667a55520a(ref IBPP, ref localt_p_orig, ref localxA, ref localxB, ref localfB, ref localsameTpAdj1, ref localsameTpAdj2, Service);
                    Set_plate_thickness_and_shear_stress(ref IBPP, ref localt_p_orig, ref localtau_orig, Service);
                    Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f1843809_abee_448f_96d2_8d032762045f(ref IBPP, ref localcalcOnlyC_x, Service);
                    Evaluate_domain8cffda96_d7e2_46c6_a95c_5bddad1c9e96(ref IBPP, ref localfA, ref localfB, ref localexitFlag, Service);
                    if (localexitFlag) {
                        Set_new_domain(ref IBPP, ref localt_p_orig, ref localtau_orig, ref localxA, ref localxB, ref localfA, ref localfB, ref localsameTpAdj1, ref localsameTpAdj2, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_19000150318b89_3c65_4764_8021_8b2dd4f7f662(ref IBPP, ref localcalcOnlyC_x, Service);
                        Evaluate_new_domain(ref IBPP, ref localfA, ref localfB, ref localexitFlag, Service);
                    }
                }
                // Runs after both branches. If no bracket was found, exitFlag is still true and
                // the loop below is skipped, so only this call's convergence check can set
                // reqFound.
                Evaluate_initial_interval(ref localxA, ref localxB, ref localxC, ref localprev_step, ref localnew_step, ref localtol_act, ref localepsilon, ref localfA, ref localfB, ref localfC, ref localreqFound, ref localtol, Service);
                // Each pass proposes a step, applies it as t_p, reruns the buckling model and
                // rebuilds the bracket. It stops when converged, when unbracketed, or after 100
                // passes.
                while (((localreqFound == false) && (localexitFlag == false)) && (localcurLoop < localmaxLoop)) {
                    Interpolation_Bisection(ref localxA, ref localxB, ref localxC, ref localprev_step, ref localnew_step, ref localtol_act, ref localfA, ref localfB, ref localfC, ref localt1, ref localt2, ref localcb, ref localp, ref localq, Service);
                    Evaluate_solution_candidate(ref localxA, ref localxB, ref localnew_step, ref localtol_act, ref localfA, ref localfB, Service);
                    Set_plate_thickness_and_shear_stress3ba96cb4_296e_467b_aa23_e74f0e523140(ref IBPP, ref localt_p_orig, ref localtau_orig, ref localxB, ref localsameTpAdj1, ref localsameTpAdj2, Service);
                    Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001f31cfd5c_5e03_498f_8b6e_6776b1682c59(ref IBPP, ref localcalcOnlyC_x, Service);
                    Set_next_interval(ref IBPP, ref localxA, ref localxB, ref localxC, ref localprev_step, ref localnew_step, ref localtol_act, ref localepsilon, ref localfA, ref localfB, ref localfC, ref localcurLoop, ref localreqFound, ref localtol, Service);
                }
                Set_result59a31b0a_4770_4b01_a615_099faf07730f(ref IBPP, ref localxB, ref localcurLoop, ref localmaxLoop, ref localreqFound, Service);
            }
            else {
                t_p_min___t_p(ref IBPP, Service);
            }
        }
        // Returns true on every path; the outcome is carried in IBPP.t_p_req. After a search,
        // IBPP.t_p, tau and any matched adjacent thicknesses keep their last trial values and are
        // not restored from t_p_orig and tau_orig.
        return true;
    }
}
/// <summary>Class <c>CCSRHPrescriptive_PolarClassIcePressureTaskModel</c> encapsulates the structure of a task model.</summary>
public class CCSRHPrescriptive_PolarClassIcePressureTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase {
    public static AllRuleBases Rules {
        get {
            return AllRuleBases.Instance;
        }
    }
    /// <summary>Method <c>Check_if_inside_Bow_area</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Check_if_inside_Bow_area(ref int iceClass, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref bool isIntendedForAsternOperation, ref bool isBowArea, ref bool isSternAreaAndAsternOp, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // Whether the location is a bow load patch is decided by IsBowAreaLoadPatch from the ice
        // class and belt region alone.
        isBowArea = GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.IsBowAreaLoadPatch(iceClass, iceBelt);
        isSternAreaAndAsternOp = false;
        // A stern region counts here only when the ship is intended for astern operation; other
        // stern cases fall through to the non-bow pressure.
        if ((iceBelt == GALDALOR.ShipRules.Common.IceBeltRegion.Stern) && isIntendedForAsternOperation) {
            isSternAreaAndAsternOp = true;
        }
        return true;
    }
    /// <summary>Method <c>Get_Pressure_for_Bow_area</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Get_Pressure_for_Bow_area(ref int iceClass, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref bool hasBulbousBow, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The bow pressure uses the hull data, displacement, waterline length and bulbous-bow
        // flag, and covers bow sub-regions.
        polarPressureOutput = GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.IcePressureForPolarBowWithSubRegions(shipData, iceClass, iceBelt, shipDisplacement_inT, shipLength_Lwl_inMeter, hasBulbousBow);
        return true;
    }
    /// <summary>Method <c>Get_Pressure_for_stern_subregions</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Get_Pressure_for_stern_subregions(ref int iceClass, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The stern calculation receives the same hull data, displacement and length as the bow
        // one, but no bulbous-bow flag.
        polarPressureOutput = GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.IcePressureForPolarSternWithSubRegionsAndAsternOperation(shipData, iceClass, iceBelt, shipDisplacement_inT, shipLength_Lwl_inMeter);
        return true;
    }
    /// <summary>Method <c>Get_Pressure_for_Non_Bow_area</c> encapsulates the initialization of a
    /// general task model connector.
    /// </summary>
    public static bool Get_Pressure_for_Non_Bow_area(ref int iceClass, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double shipDisplacement_inT, ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        // The non-bow pressure depends only on ice class, belt region and displacement.
        polarPressureOutput = GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.IcePressurePolarNonBow(iceClass, iceBelt, shipDisplacement_inT);
        return true;
    }
    /// <summary>Method <c>RunLinkCompiled</c> runs the task model.
    /// </summary>
    public static bool RunLinkCompiled(ref int iceClass, ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref double xFromFP_inMeter, ref double wlAngle_alfa_inDegrees, ref double frameAngle_Betta_inDegrees, ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref bool hasBulbousBow, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, ref bool isIntendedForAsternOperation, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        GALDALOR.ShipRules.Common.IRuleService service;
        if (Service is not null) {
            service = Service;
        }
        else {
            // When no service is passed, the shared TaskDiagramBase.GlobalService is used instead.
            service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
        }
        Service = service;
        bool localisBowArea = false;
        bool localisSternAreaAndAsternOp = false;
        Check_if_inside_Bow_area(ref iceClass, ref iceBelt, ref isIntendedForAsternOperation, ref localisBowArea, ref localisSternAreaAndAsternOp, Service);
        // Bow takes precedence: a location classed as bow never reaches the stern-astern check.
        // Exactly one of the three branches writes polarPressureOutput.
        if (localisBowArea) {
            Get_Pressure_for_Bow_area(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref polarPressureOutput, ref hasBulbousBow, ref shipData, Service);
        }
        else if (localisSternAreaAndAsternOp) {
            Get_Pressure_for_stern_subregions(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref polarPressureOutput, ref shipData, Service);
        }
        else {
            Get_Pressure_for_Non_Bow_area(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref polarPressureOutput, Service);
        }
        return true;
    }
}
}
