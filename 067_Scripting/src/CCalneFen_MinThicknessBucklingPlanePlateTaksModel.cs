/*
 * Finds the smallest plate thickness at which the buckling utilisation eta_act of an
 * IBucklingPlanePlate matches its allowed value eta_all, and stores it in t_p_req. RunLinkCompiled
 * first saves the plate's original values. It then brackets a sign change of f = eta_act −
 * eta_all, searching upward from the current thickness when the plate is over-utilised and
 * downward when it is under-utilised. It narrows that bracket with a Brent-style mix of
 * interpolation and bisection. Each trial writes t_p (and, where enabled, tau and the adjacent
 * thicknesses) into the same IBPP and reruns CCalneFen_BucklingPlanePlateTaksModel. Set_result
 * finally puts the saved values back.
 */
namespace Scripting;

using System;


using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using GALDALOR.ShipRules.Common;
using Scripting;
using RuleInterfaces.MELVENIX_RV5;


using System.Reflection.Emit;


using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Scripting;
/// <summary>
/// The steps are static and hand all search state back and forth through ref parameters, so only
/// RunLinkCompiled's local variables carry state between them.
/// </summary>
public class CCalneFen_MinThicknessBucklingPlanePlateTaksModel : TaskDiagramBase
{
    public static AllRuleBases Rules => AllRuleBases.Instance;
    
    // Structure variable definition
    public static bool Variables42ca605e_0f9c_4097_a1c6_aff7af0e585a(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double eta_act_orig,
        ref Double t_p_adj1_orig,
        ref Double t_p_adj2_orig,
        ref Double epsilon,
        ref Int32 curLoop,
        ref Int32 maxLoop,
        ref Boolean reqFound,
        ref Boolean exitFlag,
        ref Double tol,
        ref Boolean sameTpAdj1,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        // These originals are saved before any trial changes IBPP, because Set_result writes them
        // back and every tau rescaling is taken relative to tau_orig and t_p_orig.
        t_p_orig = IBPP.t_p;

        tau_orig = IBPP.tau;

        eta_act_orig = IBPP.eta_act;

        t_p_adj1_orig = IBPP.t_p_adj1;

        t_p_adj2_orig = IBPP.t_p_adj2;

        // The relative part of tol_act, so the convergence tolerance grows slightly with the
        // thickness being tried.
        epsilon = 1.0E-10;

        curLoop = 0;

        // Caps the Brent loop at 100 trials, and Set_result discards the answer when curLoop
        // reaches this cap.
        maxLoop = 100;

        reqFound = false;

        exitFlag = false;

        // Used for three checks: the eta gap that starts a search, the |fB| convergence test and
        // the absolute part of tol_act.
        tol = 0.0005;

        sameTpAdj1 = true;

        sameTpAdj1 = true;

        // Passed by ref to every buckling model run.
        calcOnlyC_x = false;

        return true;
    }
    
    // Structure header
    public static bool Initializeb2dbfad7_9a9d_4dbb_a736_7f200f5a8c58(
        ref IBucklingPlanePlate IBPP,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // Reset first, so t_p_req stays 0 when a search starts but finds no root, and also when
        // eta_act or eta_all is not positive.
        IBPP.t_p_req = 0;

        sameTpAdj1 = true;

        // An adjacent plate whose thickness matches t_p to within 0.0001 is marked to follow every
        // trial thickness. A differing one keeps its own value during the search.
        if (Math.Abs(IBPP.t_p - IBPP.t_p_adj1) > 0.0001)
        {
            sameTpAdj1 = false;

        }
        sameTpAdj2 = true;

        if (Math.Abs(IBPP.t_p - IBPP.t_p_adj2) > 0.0001)
        {
            sameTpAdj2 = false;

        }
        return true;
    }
    
    // Structure header
    public static bool Set_iteration_domain(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double xA,
        ref Double xB,
        ref Double fA,

        IRuleService Service = null)
    {
        // The plate is over-utilised here, so fA > 0 at the current thickness. A trial at 20 is
        // the first attempt to find a thickness where f turns negative.
        xA = t_p_orig;

        fA = IBPP.eta_act - IBPP.eta_all;

        xB = 20;

        return true;
    }
    
    // Structure header
    public static bool Set_plate_thickness_and_shear_stress_(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double xB,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // With scaleShearStress set, tau is scaled so that tau·t_p stays equal to
        // tau_orig·t_p_orig. For example, tau_orig 60 at t_p_orig 10 becomes 30 at t_p 20.
        IBPP.t_p = xB;

        if (IBPP.scaleShearStress)
        {
            IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;

        }
        if (sameTpAdj1)
        {
            IBPP.t_p_adj1 = IBPP.t_p;

        }
        if (sameTpAdj2)
        {
            IBPP.t_p_adj2 = IBPP.t_p;

        }
        return true;
    }
    
    // Structure call
    public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_190001(
        ref IBucklingPlanePlate IBPP,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        // Reruns the buckling calculation on the changed IBPP so that eta_act reflects the trial
        // thickness.
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(
            ref IBPP,
            calcOnlyC_x: ref calcOnlyC_x,

            Service: Service);
        return true;
    }
    
    // Structure header
    public static bool Evaluate_domain(
        ref IBucklingPlanePlate IBPP,
        ref Double fA,
        ref Double fB,
        ref Boolean exitFlag,
        ref Int32 ii,

        IRuleService Service = null)
    {
        // If fA and fB have the same sign, the interval [t_p_orig, 20] does not contain the root,
        // and the widening loop is armed.
        fB = IBPP.eta_act - IBPP.eta_all;

        if (fA * fB > 0)
        {
            exitFlag = true;

            ii = 0;

        }
        return true;
    }
    
    // Structure header
    public static bool Set_new_max(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double xA,
        ref Double xB,
        ref Double fA,
        ref Double fB,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // Moves the interval up one step: the old upper end becomes the lower end and the
        // thickness grows by 10. For example, [10, 20] becomes [20, 30], and after ten widenings
        // the upper end reaches 120.
        xA = xB;

        fA = fB;

        IBPP.t_p = IBPP.t_p + 10;

        xB = IBPP.t_p;

        if (sameTpAdj1)
        {
            IBPP.t_p_adj1 = IBPP.t_p;

        }
        if (sameTpAdj2)
        {
            IBPP.t_p_adj2 = IBPP.t_p;

        }
        // Shear stress is rescaled only when scaleShearStress is set.
        if (IBPP.scaleShearStress)
        {
            IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;

        }

        return true;
    }
    
    // Structure call
    public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_190001a3e368cc_d368_4f54_8944_e235f5ea831f(
        ref IBucklingPlanePlate IBPP,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(
            ref IBPP,
            calcOnlyC_x: ref calcOnlyC_x,

            Service: Service);
        return true;
    }
    
    // Structure header
    public static bool Evaluate_new_max(
        ref IBucklingPlanePlate IBPP,
        ref Double fA,
        ref Double fB,
        ref Boolean exitFlag,
        ref Int32 ii,

        IRuleService Service = null)
    {
        // The loop stops once the sign differs from fA. If ten widenings pass without a sign
        // change, exitFlag stays true and the Brent loop is skipped.
        fB = IBPP.eta_act - IBPP.eta_all;

        if (fA * fB < 0)
        {
            exitFlag = false;

        }
        ii = ii + 1;

        return true;
    }
    
    // Structure header
    public static bool Set_iteration_domain447dc6e3_537f_4f44_9344_408c853adfd3(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double xA,
        ref Double xB,
        ref Double fB,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // The plate is under-utilised, so the bracket is tried between 4 and the original
        // thickness.
        xA = 4;

        IBPP.t_p = xA;

        if (sameTpAdj1)
        {
            IBPP.t_p_adj1 = IBPP.t_p;

        }
        if (sameTpAdj2)
        {
            IBPP.t_p_adj2 = IBPP.t_p;

        }
        xB = t_p_orig;

        // This is taken before the model reruns, so eta_act still belongs to t_p_orig, and fB is f
        // at xB.
        fB = IBPP.eta_act - IBPP.eta_all;

        return true;
    }
    
    // Structure header
    public static bool Set_plate_thickness_and_shear_stress(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,

        IRuleService Service = null)
    {
        // t_p was already set to 4 by the previous step, so only tau needs rescaling here, for
        // example 60·10/4 = 150.
        if (IBPP.scaleShearStress)
        {
            IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;

        }
        return true;
    }
    
    // Structure call
    public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_19000181b2c84f_5b1e_4c48_ba9a_b331a6836860(
        ref IBucklingPlanePlate IBPP,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(
            ref IBPP,
            calcOnlyC_x: ref calcOnlyC_x,

            Service: Service);
        return true;
    }
    
    // Structure header
    public static bool Evaluate_domain70dfb76d_84db_4af6_b394_3234c6356886(
        ref IBucklingPlanePlate IBPP,
        ref Double fA,
        ref Double fB,
        ref Boolean exitFlag,

        IRuleService Service = null)
    {
        // f at the lower end of 4. Having the same sign as fB means 4 is still not thin enough to
        // reach eta_all.
        fA = IBPP.eta_act - IBPP.eta_all;

        if (fA * fB > 0)
        {
            exitFlag = true;

        }
        return true;
    }
    
    // Structure header
    public static bool Set_new_domain(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double xA,
        ref Double xB,
        ref Double fA,
        ref Double fB,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // The old lower bound becomes the upper one, and a near-zero thickness is tried as the new
        // lower end. With shear scaling on, the division by t_p makes tau very large here.
        xB = xA;

        fB = fA;

        xA = 0.01;

        // The adjacent-thickness flags are applied after tau, in the same way as the other trial
        // setters.
        IBPP.t_p = xA;

        if (IBPP.scaleShearStress)
        {
            IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;

        }

        if (sameTpAdj1)
        {
            IBPP.t_p_adj1 = IBPP.t_p;

        }
        if (sameTpAdj2)
        {
            IBPP.t_p_adj2 = IBPP.t_p;

        }
        return true;
    }
    
    // Structure call
    public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_190001a0fe495b_1c7e_43b1_b774_1b65c0cb3731(
        ref IBucklingPlanePlate IBPP,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(
            ref IBPP,
            calcOnlyC_x: ref calcOnlyC_x,

            Service: Service);
        return true;
    }
    
    // Structure header
    public static bool Evaluate_new_domain(
        ref IBucklingPlanePlate IBPP,
        ref Double fA,
        ref Double fB,
        ref Boolean exitFlag,

        IRuleService Service = null)
    {
        // exitFlag is cleared only when the 0.01 trial brackets the root. Otherwise it stays set
        // and the Brent loop never runs.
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
    
    // Structure header
    public static bool Evaluate_initial_interval(
        ref Double xA,
        ref Double xB,
        ref Double xC,
        ref Double prev_step,
        ref Double new_step,
        ref Double tol_act,
        ref Double epsilon,
        ref Double fA,
        ref Double fB,
        ref Double fC,
        ref Boolean reqFound,
        ref Double tol,

        IRuleService Service = null)
    {
        // Starts Brent's method. xC is the opposite end of the bracket, and xB ends up holding
        // whichever end has the smaller |f|. For example, fA = −0.02 and fB = 0.3 swap so that xB
        // takes the old xA.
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
        // For xB = 12 this gives 2·1e-10·12 + 0.00025 ≈ 0.00025.
        tol_act = 2 * epsilon * Math.Abs((Double)(xB)) + tol / 2;

        new_step = (xC - xB) / 2;

        // Done when half the bracket is within tol_act, or when f at the best point is already
        // below tol.
        if (Math.Abs(new_step) <= tol_act || Math.Abs(fB) < tol)
        {
            reqFound = true;

        }
        return true;
    }
    
    // Structure header
    public static bool Interpolation_Bisection(
        ref Double xA,
        ref Double xB,
        ref Double xC,
        ref Double prev_step,
        ref Double new_step,
        ref Double tol_act,
        ref Double fA,
        ref Double fB,
        ref Double fC,
        ref Double t1,
        ref Double t2,
        ref Double cb,
        ref Double p,
        ref Double q,

        IRuleService Service = null)
    {
        // Interpolation is only tried when the previous step was not tiny and the older point xA
        // is worse than xB. Otherwise the halving step from the caller stands.
        if (Math.Abs(prev_step) >= tol_act && Math.Abs(fA) > Math.Abs(fB))
        {
            cb = xC - xB;

            // xA coincides with xC, so only two distinct points exist and a secant step is used.
            // For example, xB = 10, fB = 0.1 and xA = xC = 6, fA = −0.3 give t1 = −1/3, p = 4/3
            // and q = 4/3.
            if (Math.Abs(xA - xC) < tol_act)
            {
                t1 = fB / fA;

                p = cb * t1;

                q = 1 - t1;

            }
            else
            {
                // Three distinct points, so an inverse quadratic interpolation through (xA, fA),
                // (xB, fB) and (xC, fC) is used instead.
                q = fA / fC;

                t1 = fB / fC;

                t2 = fB / fA;

                p = t2 * (cb * q * (q - t1) - (xB - xA) * (t1 - 1));

                q = (q - 1) * (t1 - 1) * (t2 - 1);

            }
            // Normalises the signs so that p ≥ 0 and the sign moves into q. In the secant example
            // q becomes −4/3.
            if (p > 0)
            {
                q = -(q);

            }
            else
            {
                p = -(p);

            }
            // The interpolated step is accepted only if it stays within three quarters of the way
            // toward xC and is smaller than half the previous step. In the example, 4/3 < 4 and
            // 4/3 < 2.67, so new_step = −1 and the next trial is 9.
            if (p < 0.75 * cb * q - Math.Abs((Double)(tol_act * q)) / 2 && p < Math.Abs((Double)(prev_step * q / 2)))
            {
                new_step = p / q;

            }
        }
        return true;
    }
    
    // Structure header
    public static bool Evaluate_solution_candidate(
        ref Double xA,
        ref Double xB,
        ref Double new_step,
        ref Double tol_act,
        ref Double fA,
        ref Double fB,

        IRuleService Service = null)
    {
        // Enforces a minimum step of tol_act, keeping its direction. A step of exactly 0 becomes
        // −tol_act.
        if (Math.Abs(new_step) < tol_act)
        {
            if (new_step > 0)
            {
                new_step = tol_act;

            }
            else
            {
                new_step = -(tol_act);

            }
        }
        // The current best point becomes the previous point before xB moves, which
        // Set_next_interval relies on when it rebuilds the bracket.
        xA = xB;

        fA = fB;

        xB = xB + new_step;

        return true;
    }
    
    // Structure header
    public static bool Set_plate_thickness_and_shear_stressf1bd859d_19ea_483b_b9a5_688c1d5f9d68(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double xB,
        ref Boolean sameTpAdj1,
        ref Boolean sameTpAdj2,

        IRuleService Service = null)
    {
        // Applies the new candidate to the plate in the same way as the bracketing trials, so the
        // next model run evaluates it.
        IBPP.t_p = xB;

        if (IBPP.scaleShearStress)
        {
            IBPP.tau = tau_orig * t_p_orig / IBPP.t_p;

        }
        if (sameTpAdj1)
        {
            IBPP.t_p_adj1 = IBPP.t_p;

        }
        if (sameTpAdj2)
        {
            IBPP.t_p_adj2 = IBPP.t_p;

        }
        return true;
    }
    
    // Structure call
    public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_19000149ce791a_d2f6_43ff_a27d_fc1df60da9b6(
        ref IBucklingPlanePlate IBPP,
        ref Boolean calcOnlyC_x,

        IRuleService Service = null)
    {
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(
            ref IBPP,
            calcOnlyC_x: ref calcOnlyC_x,

            Service: Service);
        return true;
    }
    
    // Structure header
    public static bool Set_next_interval(
        ref IBucklingPlanePlate IBPP,
        ref Double xA,
        ref Double xB,
        ref Double xC,
        ref Double prev_step,
        ref Double new_step,
        ref Double tol_act,
        ref Double epsilon,
        ref Double fA,
        ref Double fB,
        ref Double fC,
        ref Int32 curLoop,
        ref Boolean reqFound,
        ref Double tol,

        IRuleService Service = null)
    {
        // Each model run in the Brent loop counts toward maxLoop.
        curLoop = curLoop + 1;

        fB = IBPP.eta_act - IBPP.eta_all;

        // If the new f has the same sign as fC, the root now lies between xA and xB, so xA becomes
        // the opposite end of the bracket.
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
        tol_act = 2 * epsilon * Math.Abs((Double)(xB)) + tol / 2;

        new_step = (xC - xB) / 2;

        if (Math.Abs(new_step) <= tol_act || Math.Abs(fB) < tol)
        {
            reqFound = true;

        }
        return true;
    }
    
    // Structure header
    public static bool Set_result(
        ref IBucklingPlanePlate IBPP,
        ref Double t_p_orig,
        ref Double tau_orig,
        ref Double eta_act_orig,
        ref Double t_p_adj1_orig,
        ref Double t_p_adj2_orig,
        ref Double xB,
        ref Int32 curLoop,
        ref Int32 maxLoop,
        ref Boolean reqFound,

        IRuleService Service = null)
    {
        // The answer is kept only if convergence was reached within maxLoop trials. Otherwise
        // t_p_req keeps the 0 set by the initialisation step.
        if (reqFound && curLoop < maxLoop)
        {
            IBPP.t_p_req = xB;

        }
        // Restores every IBPP value that the search overwrote, leaving only t_p_req as the visible
        // result.
        IBPP.eta_act = eta_act_orig;

        IBPP.t_p = t_p_orig;

        IBPP.t_p_adj1 = t_p_adj1_orig;

        IBPP.t_p_adj2 = t_p_adj2_orig;

        IBPP.tau = tau_orig;

        return true;
    }
    
    // Structure footer
    public static bool t_p_min___t_p(
        ref IBucklingPlanePlate IBPP,

        IRuleService Service = null)
    {
        // eta_act is already within tol of eta_all, so the current thickness is taken as the
        // requirement without any search.
        IBPP.t_p_req = IBPP.t_p;

        return true;
    }

    // Rule link -> Task folder: 'CCalneFen_MinThicknessBucklingPlanePlateTaksModel'
    public static bool RunLinkCompiled(
        ref IBucklingPlanePlate IBPP,
IRuleService Service = null)
    {
        // A null Service falls back to the inherited GlobalService before it is passed to every
        // step.
        Service ??= GlobalService;

        //  variable init
        double t_p_orig = 0;
        double tau_orig = 0;
        double eta_act_orig = 0;
        double t_p_adj1_orig = 0;
        double t_p_adj2_orig = 0;
        double xA = 0;
        double xB = 0;
        double xC = 0;
        double prev_step = 0;
        double new_step = 0;
        double tol_act = 0;
        double epsilon = 0;
        double fA = 0;
        double fB = 0;
        double fC = 0;
        double t1 = 0;
        double t2 = 0;
        double cb = 0;
        double p = 0;
        double q = 0;
        int curLoop = 0;
        int maxLoop = 0;
        bool reqFound = false;
        bool exitFlag = false;
        bool sameTpAdj1 = false;
        // This flag is handed to every step as its sameTpAdj2 argument, so it records whether the
        // second adjacent plate follows the trial thickness.
        bool sameTpAdj1_Slide = false;
        double tol = 0;
        bool calcOnlyC_x = false;
        // Fills the saved originals and the search constants. It must run before any step that
        // changes IBPP.
        Variables42ca605e_0f9c_4097_a1c6_aff7af0e585a
            (ref IBPP, ref t_p_orig, ref tau_orig, ref eta_act_orig, ref t_p_adj1_orig, ref t_p_adj2_orig, ref epsilon, ref curLoop, ref maxLoop, ref reqFound, ref exitFlag, ref tol, ref sameTpAdj1, ref calcOnlyC_x, Service);
        // NoteLink block ends here
        Initializeb2dbfad7_9a9d_4dbb_a736_7f200f5a8c58
            (ref IBPP, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
        // NoteLink block ends here
        if(IBPP.eta_act > 0 && IBPP.eta_all > 0)
        {
            // If block start
            if(System.Math.Abs((double)(IBPP.eta_act - IBPP.eta_all)) > tol)
            {
                // If block start
                if(IBPP.eta_act > IBPP.eta_all)
                {
                    //  loopvar init
                    int ii = 0;
                    // Reached only when both utilisations are positive and eta_act exceeds eta_all
                    // by more than tol. The thickness must grow, so the bracket is searched above
                    // t_p_orig.
                    Set_iteration_domain
                        (ref IBPP, ref t_p_orig, ref xA, ref xB, ref fA, Service);
                    // NoteLink block ends here
                    Set_plate_thickness_and_shear_stress_
                        (ref IBPP, ref t_p_orig, ref tau_orig, ref xB, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
                    // NoteLink block ends here
                    Call_CCalneFen_BucklingPlanePlateTaksModel_190001
                        (ref IBPP, ref calcOnlyC_x, Service);
                    // NoteLink block ends here
                    Evaluate_domain
                        (ref IBPP, ref fA, ref fB, ref exitFlag, ref ii, Service);
                    // NoteLink block ends here
                    // while start
                    while(exitFlag && ii < 10)
                    {
                        // Each pass raises the upper end by 10 and reruns the model, for at most
                        // ten passes.
                        Set_new_max
                            (ref IBPP, ref t_p_orig, ref tau_orig, ref xA, ref xB, ref fA, ref fB, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
                        // NoteLink block ends here
                        Call_CCalneFen_BucklingPlanePlateTaksModel_190001a3e368cc_d368_4f54_8944_e235f5ea831f
                            (ref IBPP, ref calcOnlyC_x, Service);
                        // NoteLink block ends here
                        Evaluate_new_max
                            (ref IBPP, ref fA, ref fB, ref exitFlag, ref ii, Service);
                        // NoteLink block ends here
                    }
                    // while end
                    // If block end
                }
                else
                {
                    // Else block start
                    Set_iteration_domain447dc6e3_537f_4f44_9344_408c853adfd3
                        (ref IBPP, ref t_p_orig, ref xA, ref xB, ref fB, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
                    // NoteLink block ends here
                    Set_plate_thickness_and_shear_stress
                        (ref IBPP, ref t_p_orig, ref tau_orig, Service);
                    // NoteLink block ends here
                    Call_CCalneFen_BucklingPlanePlateTaksModel_19000181b2c84f_5b1e_4c48_ba9a_b331a6836860
                        (ref IBPP, ref calcOnlyC_x, Service);
                    // NoteLink block ends here
                    Evaluate_domain70dfb76d_84db_4af6_b394_3234c6356886
                        (ref IBPP, ref fA, ref fB, ref exitFlag, Service);
                    // NoteLink block ends here
                    // If block start
                    if(exitFlag)
                    {
                        // Reached when even a thickness of 4 leaves the plate under-utilised, so
                        // 0.01 is tried as the lower end.
                        Set_new_domain
                            (ref IBPP, ref t_p_orig, ref tau_orig, ref xA, ref xB, ref fA, ref fB, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
                        // NoteLink block ends here
                        Call_CCalneFen_BucklingPlanePlateTaksModel_190001a0fe495b_1c7e_43b1_b774_1b65c0cb3731
                            (ref IBPP, ref calcOnlyC_x, Service);
                        // NoteLink block ends here
                        Evaluate_new_domain
                            (ref IBPP, ref fA, ref fB, ref exitFlag, Service);
                        // NoteLink block ends here
                    }
                    // If block end
                }                Evaluate_initial_interval
                    (ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref epsilon, ref fA, ref fB, ref fC, ref reqFound, ref tol, Service);
                // NoteLink block ends here
                // while start
                while(!reqFound && !exitFlag && curLoop < maxLoop)
                {
                    // Reached only with a valid bracket, which requires exitFlag to be false. Each
                    // pass proposes a step, applies it, reruns the model and rebuilds the bracket.
                    Interpolation_Bisection
                        (ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref fA, ref fB, ref fC, ref t1, ref t2, ref cb, ref p, ref q, Service);
                    // NoteLink block ends here
                    Evaluate_solution_candidate
                        (ref xA, ref xB, ref new_step, ref tol_act, ref fA, ref fB, Service);
                    // NoteLink block ends here
                    Set_plate_thickness_and_shear_stressf1bd859d_19ea_483b_b9a5_688c1d5f9d68
                        (ref IBPP, ref t_p_orig, ref tau_orig, ref xB, ref sameTpAdj1, ref sameTpAdj1_Slide, Service);
                    // NoteLink block ends here
                    Call_CCalneFen_BucklingPlanePlateTaksModel_19000149ce791a_d2f6_43ff_a27d_fc1df60da9b6
                        (ref IBPP, ref calcOnlyC_x, Service);
                    // NoteLink block ends here
                    Set_next_interval
                        (ref IBPP, ref xA, ref xB, ref xC, ref prev_step, ref new_step, ref tol_act, ref epsilon, ref fA, ref fB, ref fC, ref curLoop, ref reqFound, ref tol, Service);
                    // NoteLink block ends here
                }
                // while end
                Set_result
                    (ref IBPP, ref t_p_orig, ref tau_orig, ref eta_act_orig, ref t_p_adj1_orig, ref t_p_adj2_orig, ref xB, ref curLoop, ref maxLoop, ref reqFound, Service);
                // NoteLink block ends here
                // If block end
            }
            else
            {
                // Else block start
                t_p_min___t_p
                    (ref IBPP, Service);
                // NoteLink block ends here
                // If block end
            }        }
        // Footer block ends here
        return true;
    }
}
