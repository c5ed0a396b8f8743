/*
 * Computes hull rule quantities as boolean predicate methods of a partial rule-base class:
 * centre-of-gravity coordinates of a distributed design load, plate and curved-plate buckling
 * factors, and stiffener buckling values. Each method returns its outcome and delivers its results
 * through out parameters. Those are zeroed first and then filled inside a try block whose
 * exceptions are logged instead of thrown. When the runtime service rts is present at the
 * TraceFailures level, a method brackets its work with EnterPredicate and ExitPredicate.
 * Dispatcher methods call numbered Sub branches in order and keep the outputs of the first branch
 * that holds, and some predicates call others, such as gamma_c_sc_OK calling limit_sc_OK.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Gives the x coordinate of the distributed load's centre of gravity, shifted by the gap
        /// between the length from Lbp_OK and the rule length from L_OK, both read from shipHM.
        /// Returns false, with xCg left at 0, when either lookup fails.
        /// </summary>
        public bool xG_DistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double xCg)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            // Tracing needs both a non-null rts and the TraceFailures service level. With rts null
            // every rts call is skipped, so the predicate still computes without a runtime
            // service.
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRDesignLoads" },
                    new object[] { shipHM, HSRDesignLoads });

            // Outputs and locals start at 0, so xCg has a defined value on every path, including a
            // false outcome or an exception thrown inside the action.
            xCg = 0;
            double ruleLength = 0;
            double lbp = 0;
            // The per-rule executed flag is set before the conditions are checked, so it records
            // that the rule was attempted, not that it held.
            HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = true;
            // Because && short-circuits, Lbp_OK is not called when L_OK fails, and lbp then stays
            // 0; the action below runs only when both lookups succeed.
            __predicateOutcome = L_OK(shipHM, out ruleLength) && Lbp_OK(shipHM, out lbp);

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: xCg_DistributedLoad 50, lbp 100 and ruleLength 97 give 50 − (100 −
                    // 97) = 47. Unlike the y and z coordinates, no division by 1000 is applied
                    // here.
                    xCg = HSRDesignLoads.xCg_DistributedLoad - (lbp - ruleLength);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            // ExitPredicate reports the final xCg, which is still 0 when the predicate failed or
            // the action threw.
            if (trace)
                rts.ExitPredicate(new string[] { "xCg" }, new object[] { xCg });

            return __predicateOutcome;
        }

        /// <summary>
        /// Returns the y coordinate of the distributed load's centre of gravity divided by 1000.
        /// The predicate has no condition, so it returns true even when the action throws, for
        /// example on a null HSRDesignLoads; in that case the exception is logged and yCg stays 0.
        /// </summary>
        public bool yG_DistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double yCg)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "HSRDesignLoads" },
                    new object[] { HSRDesignLoads });

            yCg = 0;
            HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // The same divisor is used for zCg, so the y and z coordinates come out on the
                    // same scale, while xCg is passed through without it.
                    yCg = HSRDesignLoads.yCg_DistributedLoad / 1000;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "yCg" }, new object[] { yCg });

            return __predicateOutcome;
        }

        /// <summary>
        /// Same shape as the y version: an unconditional predicate that returns the distributed
        /// load's z centre of gravity divided by 1000, with 0 left in zCg if reading HSRDesignLoads
        /// throws.
        /// </summary>
        public bool zG_DistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double zCg)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "HSRDesignLoads" },
                    new object[] { HSRDesignLoads });

            zCg = 0;
            HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // A thrown exception is caught and logged below, yet the method still returns
                    // true, so callers cannot tell a failed read from a real zero from the return
                    // value alone.
                    zCg = HSRDesignLoads.zCg_DistributedLoad / 1000;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "zCg" }, new object[] { zCg });

            return __predicateOutcome;
        }

        /// <summary>
        /// Reference stress of a plate panel from modulus E, Poisson ratio nu, plate thickness t_p
        /// and panel breadth b. Always returns true, and the result depends only on its four
        /// arguments.
        /// </summary>
        public bool sigma_E_OK(double E, double nu, double t_p, double b, out double sigma_E)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "E", "nu", "t_p", "b" },
                    new object[] { E, nu, t_p, b });

            sigma_E = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Computes π²·E / (12·(1 − nu²)) · (t_p / b)². Example: E 206000, nu 0.3, t_p
                    // 10, b 800 gives 9.8696·206000 / 10.92 ≈ 186185, times (0.0125)² ≈ 29.09.
                    // With doubles, b = 0 or nu = 1 produce infinity or NaN rather than an
                    // exception, so the catch does not fire for them.
                    sigma_E = Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_p / b, 2);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "sigma_E" }, new object[] { sigma_E });

            return __predicateOutcome;
        }

        /// <summary>
        /// Correction factor combining the two sides of a panel. Each side has its own continuity
        /// flag, stiffener type and web thickness, and a plate thickness averaged with its
        /// neighbouring plate. F_long_PlatePanel_OK is evaluated once per side, and the two results
        /// it returns are averaged.
        /// </summary>
        public bool F_long_OK(bool continuousStiffener1, bool continuousStiffener2, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType1, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType2, double t_w1, double t_w2, double t_p, double t_p_adj1, double t_p_adj2, double b1, double b2, out double F_long)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "continuousStiffener1", "continuousStiffener2", "stiffenerType1", "stiffenerType2", "t_w1", "t_w2", "t_p", "t_p_adj1", "t_p_adj2", "b1", "b2" },
                    new object[] { continuousStiffener1, continuousStiffener2, stiffenerType1, stiffenerType2, t_w1, t_w2, t_p, t_p_adj1, t_p_adj2, b1, b2 });

            F_long = 0;
            double tp_1 = 0;
            double tp_2 = 0;
            double F_long_1 = 0;
            double F_long_2 = 0;
            double F_long_wPf_1 = 0;
            double F_long_wPf_2 = 0;
            HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = true;

            // Pre-action values are computed in their own try block, and a failure there is logged
            // through _PreActionExceptionLog. Execution then continues into the action with
            // whatever was assigned before the throw.
            try
            {
                // Each side's thickness is the mean of the panel plate and that side's adjacent
                // plate. Example: t_p 12 and t_p_adj1 10 give tp_1 = 11.
                tp_1 = (t_p + t_p_adj1) / 2;
                tp_2 = (t_p + t_p_adj2) / 2;
                F_long_1 = 0;
                F_long_2 = 0;
                F_long_wPf_1 = 0;
                F_long_wPf_2 = 0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Both calls receive b1 and b2 together; only the stiffener flag, type, web
                    // thickness and averaged plate thickness differ between side 1 and side 2.
                    F_long_PlatePanel_OK(continuousStiffener1, stiffenerType1, t_w1, tp_1, b1, b2, out F_long_1, out F_long_wPf_1);

                    F_long_PlatePanel_OK(continuousStiffener2, stiffenerType2, t_w2, tp_2, b1, b2, out F_long_2, out F_long_wPf_2);

                    // Only the wPf outputs of the two calls enter the result. Example:
                    // F_long_wPf_1 0.8 and F_long_wPf_2 0.6 give F_long = 0.7.
                    F_long = (F_long_wPf_1 + F_long_wPf_2) / 2;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "F_long" }, new object[] { F_long });

            return __predicateOutcome;
        }

        /// <summary>
        /// Dispatcher over four branch rules. Sub1 is always tried, and each later branch runs only
        /// while no earlier one has held, unless exhaustive evaluation is on. c, lambda_c and C_x
        /// come from the first branch that held, in exhaustive mode too. The result is true if any
        /// branch held.
        /// </summary>
        public bool C_x_ppp_OK(double sigma_x, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_x_ppp_OK_Sub1(sigma_x, Case, lambda, psi, assessmentMethod, out c, out lambda_c, out C_x);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_x_ppp_OK_Sub2(sigma_x, Case, lambda, psi, assessmentMethod, out var c2, out var lambda_c2, out var C_x2) && !__predicateOutcome) { c = c2; lambda_c = lambda_c2; C_x = C_x2; __predicateOutcome = true; }

            // Try d
            if (__predicateOutcome == false || exhaustive)
                if (C_x_ppp_OK_Sub3(sigma_x, Case, lambda, psi, assessmentMethod, out var c3, out var lambda_c3, out var C_x3) && !__predicateOutcome) { c = c3; lambda_c = lambda_c3; C_x = C_x3; __predicateOutcome = true; }

            // Try e
            if (__predicateOutcome == false || exhaustive)
                if (C_x_ppp_OK_Sub4(sigma_x, Case, lambda, psi, assessmentMethod, out var c4, out var lambda_c4, out var C_x4) && !__predicateOutcome) { c = c4; lambda_c = lambda_c4; C_x = C_x4; __predicateOutcome = true; }

            // When no branch holds, c, lambda_c and C_x keep the values Sub1 wrote, because later
            // branches overwrite them only when they hold and no earlier one has.
            return __predicateOutcome;
        }

        /// <summary>
        /// Five-branch dispatcher for the transverse buckling factor, following the same rule as
        /// C_x_ppp_OK. All nine outputs are copied together from the first branch that holds, so
        /// values from different branches never mix. Example: in exhaustive mode with Sub1 false
        /// and both Sub2 and Sub3 true, the outputs come from Sub2. Sub3 still runs, but its
        /// outputs are discarded because !__predicateOutcome is already false.
        /// </summary>
        public bool C_y_ppp_OK(double sigma_y, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet loadType, RuleInterfaces.MELVENIX_RV5.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_y_ppp_OK_Sub1(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out c, out lambda_c, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_y_ppp_OK_Sub2(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c2, out var lambda_c2, out var R2, out var lambda_p_sqr2, out var c_12, out var F2, out var T2, out var H2, out var C_y2) && !__predicateOutcome) { c = c2; lambda_c = lambda_c2; R = R2; lambda_p_sqr = lambda_p_sqr2; c_1 = c_12; F = F2; T = T2; H = H2; C_y = C_y2; __predicateOutcome = true; }

            // Try d
            if (__predicateOutcome == false || exhaustive)
                if (C_y_ppp_OK_Sub3(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c3, out var lambda_c3, out var R3, out var lambda_p_sqr3, out var c_13, out var F3, out var T3, out var H3, out var C_y3) && !__predicateOutcome) { c = c3; lambda_c = lambda_c3; R = R3; lambda_p_sqr = lambda_p_sqr3; c_1 = c_13; F = F3; T = T3; H = H3; C_y = C_y3; __predicateOutcome = true; }

            // Try e
            if (__predicateOutcome == false || exhaustive)
                if (C_y_ppp_OK_Sub4(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c4, out var lambda_c4, out var R4, out var lambda_p_sqr4, out var c_14, out var F4, out var T4, out var H4, out var C_y4) && !__predicateOutcome) { c = c4; lambda_c = lambda_c4; R = R4; lambda_p_sqr = lambda_p_sqr4; c_1 = c_14; F = F4; T = T4; H = H4; C_y = C_y4; __predicateOutcome = true; }

            // Try f
            if (__predicateOutcome == false || exhaustive)
                if (C_y_ppp_OK_Sub5(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c5, out var lambda_c5, out var R5, out var lambda_p_sqr5, out var c_15, out var F5, out var T5, out var H5, out var C_y5) && !__predicateOutcome) { c = c5; lambda_c = lambda_c5; R = R5; lambda_p_sqr = lambda_p_sqr5; c_1 = c_15; F = F5; T = T5; H = H5; C_y = C_y5; __predicateOutcome = true; }

            // If every branch fails, the nine outputs are the values Sub1 assigned, and the method
            // returns false.
            return __predicateOutcome;
        }

        /// <summary>
        /// Two-branch dispatcher. Sub2 runs only when Sub1 fails or exhaustive evaluation is on,
        /// and its C_tau is used only when Sub1 failed.
        /// </summary>
        public bool C_tau_ppp_OK(RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, out double C_tau)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_tau_ppp_OK_Sub1(Case, lambda, out C_tau);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_tau_ppp_OK_Sub2(Case, lambda, out var C_tau2) && !__predicateOutcome) { C_tau = C_tau2; __predicateOutcome = true; }

            // With both branches failing, C_tau is the value Sub1 wrote and the result is false.
            return __predicateOutcome;
        }

        /// <summary>
        /// Curved-plate axial buckling factor chosen from two branches. The Sub2 call sits on the
        /// left of &amp;&amp;, so in exhaustive mode it is evaluated even after Sub1 held; its C_ax
        /// is taken only when Sub1 failed.
        /// </summary>
        public bool C_ax_cpp_OK(double sigma_ax, RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase Case, bool curvedSingleField, double lambda, out double C_ax)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_ax_cpp_OK_Sub1(sigma_ax, Case, curvedSingleField, lambda, out C_ax);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_ax_cpp_OK_Sub2(sigma_ax, Case, curvedSingleField, lambda, out var C_ax2) && !__predicateOutcome) { C_ax = C_ax2; __predicateOutcome = true; }

            // Returns true if either branch held; on a double failure C_ax is Sub1's output.
            return __predicateOutcome;
        }

        /// <summary>
        /// Tangential counterpart of C_ax_cpp_OK with identical branch order. Sub1's C_tg wins
        /// whenever Sub1 holds, and Sub2 supplies C_tg only after Sub1 fails.
        /// </summary>
        public bool C_tg_cpp_OK(double sigma_tg, RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase Case, bool curvedSingleField, double lambda, out double C_tg)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_tg_cpp_OK_Sub1(sigma_tg, Case, curvedSingleField, lambda, out C_tg);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_tg_cpp_OK_Sub2(sigma_tg, Case, curvedSingleField, lambda, out var C_tg2) && !__predicateOutcome) { C_tg = C_tg2; __predicateOutcome = true; }

            return __predicateOutcome;
        }

        /// <summary>
        /// Shear factor for curved plates: Sub1 first, then Sub2 when Sub1 fails or exhaustive
        /// evaluation is on. C_tau comes from the first branch that holds.
        /// </summary>
        public bool C_tau_cpp_OK(RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase Case, double lambda, out double C_tau)
        {
            // The outcome must be known at the end of the rule base
            bool __predicateOutcome = false;

            // Prepare references to runtime service

            bool exhaustive = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;

            // Try branches consecutively until outcome is TRUE

            // Try b
            __predicateOutcome = C_tau_cpp_OK_Sub1(Case, lambda, out C_tau);

            // Try c
            if (__predicateOutcome == false || exhaustive)
                if (C_tau_cpp_OK_Sub2(Case, lambda, out var C_tau2) && !__predicateOutcome) { C_tau = C_tau2; __predicateOutcome = true; }

            return __predicateOutcome;
        }

        /// <summary>
        /// Critical shear stress from the shear buckling factor and the yield value R_eH_P. Always
        /// returns true.
        /// </summary>
        public bool tau_c_pc_OK(double C_tau, double R_eH_P, out double tau_c)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "C_tau", "R_eH_P" },
                    new object[] { C_tau, R_eH_P });

            tau_c = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Divides by √3 to turn the yield value into a shear value. Example: C_tau 0.8
                    // and R_eH_P 355 give 284 / 1.732 ≈ 163.97.
                    tau_c = C_tau * R_eH_P / Math.Sqrt(3);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "tau_c" }, new object[] { tau_c });

            return __predicateOutcome;
        }

        /// <summary>
        /// Reference slenderness from the yield value, a buckling factor K and a reference stress
        /// sigma_E, matching by name the output of sigma_E_OK. Always returns true.
        /// </summary>
        public bool lambda_pc_OK(double R_eH_P, double K, double sigma_E, out double lambda)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "R_eH_P", "K", "sigma_E" },
                    new object[] { R_eH_P, K, sigma_E });

            lambda = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: R_eH_P 355, K 4 and sigma_E 29.09 give √(355 / 116.36) ≈ √3.051 ≈
                    // 1.747. A negative ratio gives NaN and K or sigma_E of 0 gives infinity;
                    // neither throws, so the catch is not reached.
                    lambda = Math.Sqrt(R_eH_P / (K * sigma_E));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda });

            return __predicateOutcome;
        }

        /// <summary>
        /// Ratio of a combined stiffener stress to the yield value, scaled by S. Used directly and
        /// also called by gamma_c_sc_OK to check its gamma; it always returns true.
        /// </summary>
        public bool limit_sc_OK(double sigma_a, double sigma_b, double sigma_warping, double gamma, double R_eH, double S, out double limit)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "sigma_a", "sigma_b", "sigma_warping", "gamma", "R_eH", "S" },
                    new object[] { sigma_a, sigma_b, sigma_warping, gamma, R_eH, S });

            limit = 0;
            double sigma_c;
            HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // The axial stress is scaled by gamma before adding bending and warping
                    // stresses. Example: gamma 1, sigma_a 150, sigma_b 50, sigma_warping 10 give
                    // sigma_c = 210.
                    sigma_c = gamma * sigma_a + sigma_b + sigma_warping;
                    // Continuing the example with S 1.0 and R_eH 355: limit = 210 / 355 ≈ 0.592,
                    // so a value of 1 means the combined stress has reached R_eH / S.
                    limit = S * sigma_c / R_eH;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "limit" }, new object[] { limit });

            return __predicateOutcome;
        }

        /// <summary>
        /// Finds the multiplier on sigma_a at which limit_sc_OK reaches exactly 1. It solves for
        /// gamma in closed form, then checks the result through limit_sc_OK, which also does its
        /// own tracing and sets its own executed flag.
        /// </summary>
        public bool gamma_c_sc_OK(double sigma_a, double sigma_b, double sigma_warping, double R_eH, double S, out double gamma_c)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "sigma_a", "sigma_b", "sigma_warping", "R_eH", "S" },
                    new object[] { sigma_a, sigma_b, sigma_warping, R_eH, S });

            gamma_c = 0;
            double comparer;
            double gamma;
            double limit;
            HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Tolerance for accepting the round trip through limit_sc_OK; floating-point
                    // rounding keeps limit from being exactly 1.0.
                    comparer = 0.00001;
                    // Solving S·(gamma·sigma_a + sigma_b + sigma_warping) / R_eH = 1 for gamma.
                    // Example: R_eH 355, S 1, sigma_b 50, sigma_warping 10, sigma_a 150 give (355
                    // − 60) / 150 ≈ 1.967.
                    gamma = (R_eH / S - sigma_b - sigma_warping) / sigma_a;
                    limit_sc_OK(sigma_a, sigma_b, sigma_warping, gamma, R_eH, S, out limit);

                    // For finite inputs the algebra makes limit equal 1 up to rounding, so gamma_c
                    // equals gamma. With sigma_a 0, gamma is infinite, gamma·sigma_a is NaN, and
                    // the comparison fails, giving gamma_c = 0.
                    if (Math.Abs(limit - 1.0) < comparer)
                        gamma_c = gamma;
                    else
                        gamma_c = 0;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "gamma_c" }, new object[] { gamma_c });

            return __predicateOutcome;
        }

        /// <summary>
        /// Effective breadth of the attached plate from the ratio of effective length to spacing.
        /// When sigma_x is positive, the result is further capped by the mean of the two
        /// neighbouring plates' C_x-scaled spacings.
        /// </summary>
        public bool b_eff_sc_OK(double C_x1, double C_x2, double l_eff, double spacing, double spacing1, double spacing2, double sigma_x, out double b_eff)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "C_x1", "C_x2", "l_eff", "spacing", "spacing1", "spacing2", "sigma_x" },
                    new object[] { C_x1, C_x2, l_eff, spacing, spacing1, spacing2, sigma_x });

            b_eff = 0;
            double c;
            HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Both branches meet at a ratio of 1: the formula below gives 1.12 / 2.75 ≈
                    // 0.407 there, the same as 0.407·1 in the else branch, so c has no jump
                    // between the two cases.
                    if (l_eff / spacing >= 1)
                    {
                        // Example: l_eff / spacing = 3 gives 3^1.6 ≈ 5.80, 1.75 / 5.80 ≈ 0.302,
                        // and c ≈ 1.12 / 1.302 ≈ 0.860.
                        c = 1.12 / (1 + 1.75 / Math.Pow(l_eff / spacing, 1.6));
                        // The formula exceeds 1 once the ratio passes about 5.34, where 1.75 /
                        // r^1.6 drops below 0.12; the cap holds c at 1 from there on.
                        c = Math.Min(c, 1);
                    }
                    else
                        c = 0.407 * l_eff / spacing;

                    // Example: spacing 800 and c 0.86 give 688. With C_x1 0.7, C_x2 0.9 and both
                    // neighbour spacings 800, the mean is (560 + 720) / 2 = 640, so b_eff = 640.
                    // With sigma_x 0 or negative, b_eff is 688.
                    if (sigma_x > 0)
                        b_eff = Math.Min((C_x1 * spacing1 + C_x2 * spacing2) / 2, c * spacing);
                    else
                        b_eff = c * spacing;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "b_eff" }, new object[] { b_eff });

            return __predicateOutcome;
        }

        /// <summary>
        /// Reduced web thickness of a flat-bar stiffener. The reduction grows with web height
        /// relative to spacing and with the part of the spacing not counted in b_eff; the result is
        /// floored at the smaller of t_w_min and t_w.
        /// </summary>
        public bool t_w_reduced_sc_OK(double t_w, double h_w, double spacing, double b_eff, double t_w_min, out double t_w_reduced)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "t_w", "h_w", "spacing", "b_eff", "t_w_min" },
                    new object[] { t_w, h_w, spacing, b_eff, t_w_min });

            t_w_reduced = 0;
            double m_w;
            double beta_w;
            HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: h_w 200 and spacing 800 give (0.25)² = 0.0625, so m_w =
                    // 2·9.8696·0.0625 / 3 ≈ 0.411.
                    m_w = 2 * Math.Pow(Math.PI, 2) * Math.Pow(h_w / spacing, 2) / 3;
                    // beta_w is the fraction of the spacing outside the effective breadth. b_eff
                    // 640 on spacing 800 gives 0.2, and b_eff equal to spacing gives 0, leaving
                    // t_w unreduced.
                    beta_w = 1.0 - b_eff / spacing;
                    // Continuing the example: t_w 10 gives 10·(1 − 0.411·0.2) ≈ 9.18.
                    t_w_reduced = t_w * (1 - m_w * beta_w);
                    // The floor uses Math.Min(t_w_min, t_w), so it never exceeds t_w. With t_w_min
                    // 6 the example keeps 9.18, while a large reduction down to 4 would be raised
                    // to 6.
                    t_w_reduced = Math.Max(t_w_reduced, Math.Min(t_w_min, t_w));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "t_w_reduced" }, new object[] { t_w_reduced });

            return __predicateOutcome;
        }

        /// <summary>
        /// Axial stress in the stiffener with attached plate, raised from sigma_x by the ratio of
        /// the full plate-plus-stiffener area to the effective area. Always returns true.
        /// </summary>
        public bool sigma_a_sc_OK(double sigma_x, double spacing, double b_eff, double t_p, double A_S, out double sigma_a)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "sigma_x", "spacing", "b_eff", "t_p", "A_S" },
                    new object[] { sigma_x, spacing, b_eff, t_p, A_S });

            sigma_a = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: sigma_x 150, spacing 800, t_p 10, A_S 2000, b_eff 640 give (8000 +
                    // 2000) / (6400 + 2000) ≈ 1.190, so sigma_a ≈ 178.6. With b_eff equal to
                    // spacing the ratio is 1.
                    sigma_a = sigma_x * ((spacing * t_p + A_S) / (b_eff * t_p + A_S));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "sigma_a" }, new object[] { sigma_a });

            return __predicateOutcome;
        }

        /// <summary>
        /// Bending stress in the stiffener from three moment contributions summed and divided by
        /// 1000 times the net section modulus. Always returns true.
        /// </summary>
        public bool sigma_b_sc_OK(double M_0, double M_1, double M_2, double Z_net, out double sigma_b)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "M_0", "M_1", "M_2", "Z_net" },
                    new object[] { M_0, M_1, M_2, Z_net });

            sigma_b = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: M_0 + M_1 + M_2 = 30000 and Z_net 200 give 30000 / 200000 = 0.15.
                    // Z_net 0 yields infinity or NaN, not an exception.
                    sigma_b = (M_0 + M_1 + M_2) / (1000 * Z_net);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "sigma_b" }, new object[] { sigma_b });

            return __predicateOutcome;
        }

        /// <summary>
        /// Lateral deflection of the stiffener under pressure P. A base value is computed from the
        /// load, the spacing, the fourth power of stiffener length and the bending stiffness E·I,
        /// then multiplied according to the end support.
        /// </summary>
        public bool w_1_sc_OK(double P, RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endSupport, double C_i, double spacing, double l_stf, double E, double I, out double w_1)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "P", "endSupport", "C_i", "spacing", "l_stf", "E", "I" },
                    new object[] { P, endSupport, C_i, spacing, l_stf, E, I });

            w_1 = 0;
            double magnification;

            HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Math.Abs drops the sign of P, so the deflection comes out positive whichever
                    // side the pressure acts on, provided the other factors are positive.
                    magnification = C_i * Math.Abs(P) * spacing * Math.Pow(l_stf, 4) / (3840000000.0 * E * I);

                    // Example with magnification 0.4: _MediumConstrainedAtTwoEnds gives 2.0,
                    // _Clamped gives 0.8, and every other support value uses the base 0.4.
                    if (endSupport == RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport._MediumConstrainedAtTwoEnds)
                        w_1 = 5 * magnification;
                    else if (endSupport == RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport._Clamped)
                        w_1 = 2 * magnification;
                    else
                        w_1 = magnification;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "w_1" }, new object[] { w_1 });

            return __predicateOutcome;
        }

        /// <summary>
        /// Assumed imperfection of the stiffener, taken as its length divided by 1000. Always
        /// returns true.
        /// </summary>
        public bool w_0_sc_OK(double l_stf, RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode bucklingMode, double w_na, out double w_0)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "l_stf", "endConstraint", "bucklingMode", "w_na" },
                    new object[] { l_stf, endConstraint, bucklingMode, w_na });

            w_0 = 0;

            HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example: l_stf 3000 gives w_0 = 3. The division uses a double literal, so
                    // the result is not truncated.
                    w_0 = l_stf / 1000.0;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "w_0" }, new object[] { w_0 });

            return __predicateOutcome;
        }

        /// <summary>
        /// Degree of fixation of the stiffener from plate and web stiffness terms, chosen by
        /// stiffener type. Types not listed in either branch leave epsilon at 0 while the method
        /// still returns true.
        /// </summary>
        public bool epsilon_sc_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double l_stf, double I_w, double spacing, double h_w, double t_p, double t_f, double t_w, double e_f, out double epsilon)
        {
            bool __predicateOutcome = false;
            _ = rts is not null && rts.ExhaustiveEvaluation;
            bool trace = rts is not null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TraceFailures;
            if (trace)
                rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "stiffenerType", "l_stf", "I_w", "spacing", "h_w", "t_p", "t_f", "t_w", "e_f" },
                    new object[] { stiffenerType, l_stf, I_w, spacing, h_w, t_p, t_f, t_w, e_f });

            epsilon = 0;
            double lambda_T;

            HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = true;
            __predicateOutcome = true;

            if (__predicateOutcome)
            {
                if (trace)
                    _TrueLog();

                try
                {
                    // Example for a flat bar: t_p 10 and spacing 800 give 1000 / 2400 ≈ 0.417;
                    // only the plate term enters for this type.
                    if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
                        epsilon = Math.Pow(t_p, 3) / (3 * spacing);
                    else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb ||
                        stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Anglebar ||
                        stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.LaBulb ||
                        stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Lbar ||
                        stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Tbar)
                    {
                        // For bulb, angle, L and T profiles, the web term 2·h_w / t_w³ is added to
                        // the plate term 3·spacing / t_p³. Example: spacing 800, t_p 10, h_w 300,
                        // t_w 10 give 2.4 + 0.6 = 3.0.
                        lambda_T = 3 * spacing / (Math.Pow(t_p, 3)) + 2 * h_w / (Math.Pow(t_w, 3));
                        // Inverting the sum turns 3.0 into epsilon ≈ 0.333, so adding the web term
                        // always lowers epsilon below the flat-bar value for the same plate.
                        epsilon = Math.Pow(lambda_T, -1);
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!__predicateOutcome)
            {
                if (trace)
                    _FalseLog();
                __predicateOutcome = false;
            }

            if (trace)
                rts.ExitPredicate(new string[] { "epsilon" }, new object[] { epsilon });

            return __predicateOutcome;
        }
    }
}
