/*
 * Rule predicates for plate, stiffener, strut, bracket and hull girder shear checks, all following
 * one evaluation pattern: optionally open a trace on rts, set a per-rule executed flag, evaluate a
 * guard, run the true action inside a try block, then close the trace with the output values.
 * Results come back through out parameters, while the bool return reports only whether the guard
 * held, not whether the arithmetic succeeded or produced a finite number. Methods with Sub1 to
 * Sub4 suffixes split one rule by guard, so for one set of inputs only the sibling whose guard
 * matches fills its outputs. IsBulkCarrier reads the ship model; the others compute only from
 * their numeric, bool and enum arguments, with c_1_OK as the one call out to another rule method.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using global::RuleInterfaces.RU_NAV;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Determines whether the ship is a bulk carrier (dry cargo ship with bulk carrier notation).
        /// </summary>
        public bool IsBulkCarrier(GALDALOR.Nauticus.Hull.Model.Ship theShip)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            // Tracing is on only when rts exists and its service level is AtomicLogging; the same
            // flag gates EnterPredicate, the branch logs and ExitPredicate, so every opened
            // predicate trace gets a matching exit whenever the method returns normally.
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                // Passes this method plus parallel arrays of parameter names and values; the name
                // list and the value list must stay in the same order and length if a parameter is
                // added or removed.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
            }
            // The executed flag is set on every call, before the guard runs, so it records that
            // the rule was reached whether or not the ship qualifies.
            UtilityMethodsPrescriptive_IsBulkCarrier_Executed = true;
            // Guard
            IsTrue = theShip.ApplicableRules.IsDryCargo &&
                theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.BulkCarrier;
            // IsTrue holds only when the ship is flagged as dry cargo and its dry cargo notation
            // is BulkCarrier; a dry cargo ship with any other notation gives false. The guard sits
            // outside any try block, so a null theShip throws out of the method and ExitPredicate
            // is not reached.
            if (IsTrue)
            {
                // True log
                if (logging)
                {
                    _TrueLog();
                }
            }
            else if (!IsTrue)
            {
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            // ExitPredicate gets empty arrays because this predicate has no out parameters; the
            // answer reaches the caller through the return value.
            if (logging)
            {
                this.rts.ExitPredicate(new string[0], new object[0]);
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the weight factor zeta used for biaxially compressed plates.
        /// </summary>
        public bool zetaWeightFactor(double sigma_x, double sigma_y, double alpha, double beta_p, out double zeta)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "sigma_y", "alpha", "beta_p" }, new object[] { sigma_x, sigma_y, alpha, beta_p });
            }
            // Outputs are assigned before any work because C# requires every out parameter to be
            // definitely assigned on all paths, including the path where the catch block takes an
            // exception.
            zeta = 0;
            double c = 0;
            // Set on every call; the guard below is the constant true, so this method always takes
            // the true branch and returns true.
            OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed = true;
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                // Math.Min and Math.Pow on doubles do not throw, so unusable inputs show up as NaN
                // or infinity in zeta rather than reaching the catch block.
                try
                {
                    // Only biaxial compression, with both stresses strictly positive, uses the
                    // formula; a zero or negative stress in either direction gives zeta = 1.
                    if (sigma_x > 0 && sigma_y > 0)
                    {
                        // alpha is capped at 5, so every aspect value above 5 gives the same zeta;
                        // the cap also keeps the exponent 1/c at 0.2 or more for positive alpha.
                        c = System.Math.Min(5.0, alpha);
                        // Worked example: alpha = 3 and beta_p = 2 give c = 3, 0.6 × 3^0.2 ≈
                        // 0.747, 2^(1/3) ≈ 1.260 and zeta ≈ 0.593. Small beta_p raises the ratio:
                        // beta_p = 0.3 with c = 3 gives about 1.12, which Math.Min cuts to 1, so
                        // zeta does not exceed 1.
                        zeta = System.Math.Min(1.0, 0.6 * System.Math.Pow(c, 0.2) / System.Math.Pow(beta_p, 1.0 / c));
                    }
                    else
                    {
                        zeta = 1;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    // An exception here is passed to _TrueActionExceptionLog and the method
                    // carries on to ExitPredicate and returns true, leaving zeta at whatever it
                    // last held.
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                // The out value is logged after the action, so the traced zeta is the same value
                // the caller receives.
                this.rts.ExitPredicate(new string[] { "zeta" }, new object[] { zeta });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the polar moment of inertia, the St. Venant's moment of inertia and
        /// the sectorial moment of inertia of a stiffener.
        /// </summary>
        public bool momentsOfInertia(StiffenerTypeEnum stiffenerType, double h_w, double t_w, double e_f, double t_f, double b_f, double A_f, double A_w, out double I_P, out double I_T, out double I_omega)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "h_w", "t_w", "e_f", "t_f", "b_f", "A_f", "A_w" }, new object[] { stiffenerType, h_w, t_w, e_f, t_f, b_f, A_f, A_w });
            }
            // All three outputs start at zero so they are definitely assigned even if the action
            // throws; with the constant true guard, each branch below overwrites all three unless
            // an exception interrupts it.
            I_P = 0;
            I_T = 0;
            I_omega = 0;
            OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed = true;
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Only stiffenerType picks the formulas: a flat bar uses h_w and t_w alone,
                    // while every other type uses e_f, t_f, b_f, A_f, A_w and t_w, and h_w is then
                    // not read.
                    if (stiffenerType == StiffenerTypeEnum.FlatBar)
                    {
                        // Worked example for a flat bar with h_w = 200 and t_w = 10: I_P = 200³ ×
                        // 10 / 30000 ≈ 2666.7.
                        I_P = System.Math.Pow(h_w, 3.0) * t_w / 30000.0;
                        // Same bar: 200 × 10³ × (1 − 0.63 × 0.05) / 30000 ≈ 6.46. The factor 1 −
                        // 0.63·t_w/h_w shrinks as the bar gets stubbier, and h_w = 0 gives
                        // infinity or NaN rather than an exception.
                        I_T = h_w * System.Math.Pow(t_w, 3.0) * (1 - 0.63 * (t_w / h_w)) / 30000.0;
                        // Same bar: 200³ × 10³ / 36000000 ≈ 222.2.
                        I_omega = System.Math.Pow(h_w, 3.0) * System.Math.Pow(t_w, 3.0) / 36000000.0;
                    }
                    else
                    {
                        // For flanged profiles e_f − 0.5·t_f takes the place of the web height in
                        // both I_P and I_T; the web area term is divided by 3, the flange area
                        // term is not, and the sum is scaled by 0.0001.
                        I_P = (A_w * System.Math.Pow(e_f - 0.5 * t_f, 2.0) / 3.0 + A_f * System.Math.Pow(e_f, 2.0)) * 0.0001;
                        // The torsion term adds a web part and a flange part, each reduced by the
                        // same 1 − 0.63·thickness/length factor used for flat bars; b_f = 0, or
                        // e_f equal to 0.5·t_f, divides by zero and yields NaN or infinity, not an
                        // exception.
                        I_T = ((e_f - 0.5 * t_f) * System.Math.Pow(t_w, 3.0) * (1 - 0.63 * t_w / (e_f - 0.5 * t_f))
                            + b_f * System.Math.Pow(t_f, 3.0) * (1 - 0.63 * t_f / b_f)) / 30000.0;
                        // Only the warping term differs between TProfile and the remaining flanged
                        // types; I_P and I_T above are shared.
                        if (stiffenerType == StiffenerTypeEnum.TProfile)
                        {
                            // Worked example for a T profile with b_f = 100, t_f = 10 and e_f =
                            // 250: 100³ × 10 × 250² / 12000000 ≈ 52083.
                            I_omega = System.Math.Pow(b_f, 3.0) * t_f * System.Math.Pow(e_f, 2.0) / 12000000.0;
                        }
                        else
                        {
                            // Every flanged type other than TProfile takes this branch; the factor
                            // (A_f + 2.6·A_w) / (A_f + A_w) runs from 1 when A_w = 0 toward 2.6 as
                            // the web area dominates, and A_f + A_w = 0 produces NaN.
                            I_omega = A_f * System.Math.Pow(e_f, 2.0) * System.Math.Pow(b_f, 2.0) * ((A_f + 2.6 * A_w) / (A_f + A_w)) / 12000000.0;
                        }
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                // Three outputs are logged as parallel name and value arrays; keep both arrays in
                // step with the out parameter list.
                this.rts.ExitPredicate(new string[] { "I_P", "I_T", "I_omega" }, new object[] { I_P, I_T, I_omega });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the buckling utilisation factor eta for axially compressed struts, pillars and cross ties.
        /// </summary>
        public bool BucklingUtilisationFactor_StrutsPillarsAndCrossTies_OK(double sigma_av, double sigma_E, double ReH, out double eta)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_av", "sigma_E", "ReH" }, new object[] { sigma_av, sigma_E, ReH });
            }
            // eta starts at 0 for definite assignment; the constant true guard means one of the
            // two formulas below always runs, and plain double division does not throw.
            eta = 0;
            OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed = true;
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // The split is at half of ReH: an elastic buckling stress up to 0.5·ReH is
                    // used directly, a larger one is reduced. At sigma_E = 0.5·ReH both
                    // denominators equal 0.5·ReH, so eta is continuous across the switch.
                    if (sigma_E <= 0.5 * ReH)
                    {
                        // Example: ReH = 355, sigma_E = 150 (below 177.5) and sigma_av = 75 give
                        // eta = 0.5. sigma_E = 0 also lands here and gives infinity or NaN.
                        eta = sigma_av / sigma_E;
                    }
                    else
                    {
                        // Example: ReH = 355 and sigma_E = 300 give (1 − 355/1200) × 355 ≈ 250, so
                        // sigma_av = 150 yields eta ≈ 0.60. For positive ReH the denominator stays
                        // above 0.5·ReH in this branch because sigma_E exceeds 0.5·ReH.
                        eta = sigma_av / ((1 - ReH / (4 * sigma_E)) * ReH);
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "eta" }, new object[] { eta });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the elastic compressive column buckling stress sigma_EC.
        /// </summary>
        public bool ElasticColumnbucklingStress_OK(double E, double f_end, double I, double A, double l_pill, out double sigma_EC)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "E", "f_end", "I", "A", "l_pill" }, new object[] { E, f_end, I, A, l_pill });
            }
            // The zero default keeps the out parameter assigned even if the action fails.
            sigma_EC = 0;
            OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed = true;
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // The result is π²·E·f_end·I/(A·l_pill²) scaled by 10⁻⁴. Example: E = 206000,
                    // f_end = 1, I = 1000, A = 100 and l_pill = 5 give I/(A·l²) = 0.4 and sigma_EC
                    // ≈ 81.3. A or l_pill of zero gives infinity or NaN, not an exception.
                    sigma_EC = System.Math.Pow(System.Math.PI, 2.0) * E * f_end * (I / (A * System.Math.Pow(l_pill, 2.0))) * System.Math.Pow(10.0, -4.0);
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "sigma_EC" }, new object[] { sigma_EC });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the hull girder shear stress tau_hg.
        /// </summary>
        private bool tau_hg_OK_Sub1(double Q_R_x, double q_v, double t_ij, out double tau_hg)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij" }, new object[] { Q_R_x, q_v, t_ij });
            }
            tau_hg = 0;
            // Set on every call; the guard is the constant true, so this method always returns
            // true and always attempts the shear stress formula.
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Tau_Hg_OKHullGirderShearStress_Executed = true;
            // Precheck block
            try
            {
                tau_hg = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: Q_R_x = 2, q_v = 0.5 and t_ij = 10 give 2 × 0.5 × 1000 / 10 = 100.
                    // A zero thickness gives infinity or NaN because double division does not
                    // throw, so the catch does not fire for it.
                    tau_hg = Q_R_x * q_v * 1000 / t_ij;
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the hull girder shear stress tau_hg based on the net thickness.
        /// </summary>
        private bool tau_hg_OK_Sub2(double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 });
            }
            tau_hg = 0;
            // Same formula and flow as tau_hg_OK_Sub1; only the executed flag and the thickness
            // argument differ, so the two give identical results for identical numbers and differ
            // in which thickness the caller passes.
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
            // Precheck block
            try
            {
                tau_hg = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = true;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Doubling t_ij_n50 halves tau_hg, and the signs of Q_R_x and q_v carry
                    // straight through to the result.
                    tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the buckling coefficient of brackets
        /// [HSR/Ch.8/Sc.2/102] 
        /// 
        /// The buckling coefficient, C, of the bracket is as follows:  
        /// 
        /// Depends on whether or not there is an edge stiffener.  Function of:
        /// - db/lb  (Breadth of Bracket / Length of Bracket)
        /// - True/False : whether bracket has edge stiffener.
        /// 
        /// Depends on whether or not it has an edge stiffener.  
        /// If it has an edge stiffener, input 70, else input 20*z+16, where z = db/lb
        /// </summary>
        private bool BucklingCoefficientBrackets_OK_Sub1(bool withEdgeStiff, double d_b, double l_b, out string dbOnlb_status, out double C)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b" }, new object[] { withEdgeStiff, d_b, l_b });
            }
            // Both outputs get defaults first for definite assignment; the precheck then replaces
            // the null status with an empty string, so callers receive an empty string rather than
            // null when no branch sets a status.
            dbOnlb_status = null;
            C = 0;
            HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithEdgeStiffener_Executed = true;
            // Precheck block
            try
            {
                C = 0;
                dbOnlb_status = "";
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = withEdgeStiff ==
                true;
            // IsTrue holds only for a bracket with an edge stiffener; this method and
            // BucklingCoefficientBrackets_OK_Sub2 have opposite guards, so exactly one of them
            // returns true for any withEdgeStiff value.
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                // d_b and l_b are not read on this path: C is the fixed value 70 whatever the
                // bracket proportions, and the status stays empty.
                try
                {
                    // [HSR/Ch.8/Sc.5/102] Bracket has edge stiffener
                    C = 70;
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    // Without an edge stiffener C stays 0 and the status stays empty; the false
                    // return tells the caller this method did not apply.
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "dbOnlb_status", "C" }, new object[] { dbOnlb_status, C });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the buckling coefficient of brackets
        /// [HSR/Ch.8/Sc.2/102] 
        /// 
        /// The buckling coefficient, C, of the bracket is as follows:  
        /// 
        /// Depends on whether or not there is an edge stiffener.  Function of:
        /// - db/lb  (Breadth of Bracket / Length of Bracket)
        /// - True/False : whether bracket has edge stiffener.
        /// 
        /// Depends on whether or not it has an edge stiffener.  
        /// If it has an edge stiffener, input 70, else input 20*z+16, where z = db/lb
        /// </summary>
        private bool BucklingCoefficientBrackets_OK_Sub2(bool withEdgeStiff, double d_b, double l_b, out string dbOnlb_status, out double C)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b" }, new object[] { withEdgeStiff, d_b, l_b });
            }
            dbOnlb_status = null;
            C = 0;
            HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithoutEdgeStiffener_Executed = true;
            // Precheck block
            try
            {
                C = 0;
                dbOnlb_status = "";
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = withEdgeStiff ==
                false;
            // IsTrue holds only for a bracket without an edge stiffener, the mirror of the guard
            // in BucklingCoefficientBrackets_OK_Sub1.
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Guard
                    switch (0.25 <= d_b / l_b && d_b / l_b <= 1)
                    {
                        // Reached when the ratio d_b/l_b lies in the closed range 0.25 to 1.
                        // Example: d_b = 500 and l_b = 1000 give 0.5 and C = 20 × 0.5 + 16 = 26;
                        // the range ends give C = 21 and C = 36.
                        case true:
                            // [HSR/Ch.8/Sc.5/102] Bracket without edge stiffener
                            C = 20 * d_b / l_b + 16;
                            dbOnlb_status = "OK";
                            break;
                        default:
                            // A ratio outside 0.25 to 1 leaves C at 0 and only sets this status;
                            // the method still returns true, so the status, not the return value,
                            // shows that the ratio failed. l_b = 0 makes the ratio infinity or
                            // NaN, both of which fail the range test and land here.
                            dbOnlb_status = "db/lb NOT OK";
                            break;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "dbOnlb_status", "C" }, new object[] { dbOnlb_status, C });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_x for Case 3, 4, 5 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_x_ppp_OK_Sub1(double sigma_x, EnumPlanePlateBucklingCase Case, double lambda, double psi, EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new object[] { sigma_x, Case, lambda, psi, assessmentMethod });
            }
            // c and lambda_c match the signature of the other C_x methods; this method never
            // computes them, so they come back as 0.
            c = 0;
            lambda_c = 0;
            C_x = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = true;
            // Precheck block
            try
            {
                c = 0;
                lambda_c = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = Case == EnumPlanePlateBucklingCase.Case3 ||
                Case == EnumPlanePlateBucklingCase.Case4 ||
                Case == EnumPlanePlateBucklingCase.Case5;
            // IsTrue holds only for Case3, Case4 or Case5. With the guards of C_x_ppp_OK_Sub2
            // (every case outside 1, 3, 4, 5, 9, 11, 13), C_x_ppp_OK_Sub3 (9, 11, 13) and
            // C_x_ppp_OK_Sub4 (Case1), exactly one of the four returns true for any case value.
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Guard
                    switch (sigma_x <= 0)
                    {
                        // A zero or negative sigma_x needs no reduction, so C_x is 1 before the
                        // assessment method or slenderness is looked at.
                        case true:
                            // [HSR/Ch.8/Sc.5/Table4]
                            C_x = 1;
                            break;
                        default:
                            // Guard
                            switch (assessmentMethod ==
                                EnumAssessmentMethod.Default || assessmentMethod ==
                                EnumAssessmentMethod.Tank_Cb_070 || assessmentMethod ==
                                EnumAssessmentMethod.Deck_Cb_096)
                            {
                                // Default, Tank_Cb_070 and Deck_Cb_096 share one curve: C_x = 1 up
                                // to lambda = 0.75, then 0.75/lambda, which equals 1 at the
                                // switch. Example: lambda = 1.5 gives C_x = 0.5.
                                case true:
                                    {
                                        // Guard
                                        switch (lambda <= 0.75)
                                        {
                                            case true:
                                                // [HSR/Ch.8/Sc.5/Table4]
                                                C_x = 1;
                                                break;
                                            default:
                                                // [HSR/Ch.8/Sc.5/Table4]
                                                C_x = 0.75 / lambda;
                                                break;
                                        }
                                        break;
                                    }

                                // Any other assessment method uses a curve that is 1 up to lambda
                                // = 0.7 and then 1/(lambda² + 0.51); at 0.7 this is 1/(0.49 +
                                // 0.51) = 1, so the curve is continuous. Example: lambda = 1 gives
                                // 1/1.51 ≈ 0.662.
                                default:
                                    {
                                        // Guard
                                        switch (lambda <= 0.7)
                                        {
                                            case true:
                                                // [HSR/Ch.8/Sc.5/Table4]
                                                C_x = 1;
                                                break;
                                            default:
                                                // [HSR/Ch.8/Sc.5/Table4]
                                                C_x = 1 / (System.Math.Pow(lambda, 2.0) + 0.51);
                                                break;
                                        }
                                        break;
                                    }
                            }
                            break;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, new object[] { c, lambda_c, C_x });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_x for all cases other than 1, 3, 4, 5, 9, 11, 13 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_x_ppp_OK_Sub2(double sigma_x, EnumPlanePlateBucklingCase Case, double lambda, double psi, EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new object[] { sigma_x, Case, lambda, psi, assessmentMethod });
            }
            c = 0;
            lambda_c = 0;
            C_x = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = true;
            // Precheck block
            try
            {
                c = 0;
                lambda_c = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            switch (Case)
            {
                // These seven cases are handled by the other C_x methods, so the guard fails for
                // them and C_x stays 0.
                case EnumPlanePlateBucklingCase.Case1:
                case EnumPlanePlateBucklingCase.Case3:
                case EnumPlanePlateBucklingCase.Case4:
                case EnumPlanePlateBucklingCase.Case5:
                case EnumPlanePlateBucklingCase.Case9:
                case EnumPlanePlateBucklingCase.Case11:
                case EnumPlanePlateBucklingCase.Case13:
                    IsTrue = false;
                    break;
                // Every case value not listed above takes this branch and gets C_x = 1 whatever
                // sigma_x, lambda or the assessment method are.
                default:
                    IsTrue = true;
                    break;
            }
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // [HSR/Ch.8/Sc.5/Table4]
                    C_x = 1;
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, new object[] { c, lambda_c, C_x });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_x for Case 9, 11, 13 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_x_ppp_OK_Sub3(double sigma_x, EnumPlanePlateBucklingCase Case, double lambda, double psi, EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new object[] { sigma_x, Case, lambda, psi, assessmentMethod });
            }
            c = 0;
            lambda_c = 0;
            C_x = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = true;
            // Precheck block
            try
            {
                c = 0;
                lambda_c = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            switch (Case)
            {
                // The guard holds only for Case9, Case11 and Case13; any other case leaves all
                // three outputs at 0 and returns false.
                case EnumPlanePlateBucklingCase.Case9:
                case EnumPlanePlateBucklingCase.Case11:
                case EnumPlanePlateBucklingCase.Case13:
                    IsTrue = true;
                    break;
                default:
                    IsTrue = false;
                    break;
            }
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Guard
                    switch (sigma_x <= 0)
                    {
                        case true:
                            // [HSR/Ch.8/Sc.5/Table4]
                            C_x = 1;
                            break;
                        default:
                            // Guard
                            switch (lambda <= 0.83)
                            {
                                // The 0.83 limit is close to the switch point lambda_c that
                                // C_x_ppp_OK_Sub4 computes for c = 1.13, and 1.13 × (1/0.83 −
                                // 0.22/0.83²) ≈ 1.0006, so the curve is almost exactly continuous
                                // at the limit.
                                case true:
                                    // [HSR/Ch.8/Sc.5/Table4]
                                    C_x = 1;
                                    break;
                                // Example: lambda = 1 gives 1.13 × (1 − 0.22) ≈ 0.881, and lambda
                                // = 2 gives 1.13 × (0.5 − 0.055) ≈ 0.503.
                                default:
                                    // [HSR/Ch.8/Sc.5/Table4]
                                    C_x = 1.13 * ((1 / lambda) - (0.22 / System.Math.Pow(lambda, 2.0)));
                                    break;
                            }
                            break;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, new object[] { c, lambda_c, C_x });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_x for Case 1 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_x_ppp_OK_Sub4(double sigma_x, EnumPlanePlateBucklingCase Case, double lambda, double psi, EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new object[] { sigma_x, Case, lambda, psi, assessmentMethod });
            }
            c = 0;
            lambda_c = 0;
            C_x = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = true;
            // Precheck block
            try
            {
                c = 0;
                lambda_c = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = Case ==
                EnumPlanePlateBucklingCase.Case1;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Guard
                    switch (sigma_x <= 0)
                    {
                        case true:
                            // [HSR/Ch.8/Sc.5/Table4]
                            C_x = 1;
                            break;
                        // For positive sigma_x, c falls linearly with psi but is capped at 1.25,
                        // so any psi at or below 0 gives c = 1.25 and psi = 1 gives c = 1.13.
                        // lambda_c then follows: c = 1.13 gives about 0.831 and c = 1.25 about
                        // 0.965. If psi exceeds about 3.08, c drops below 0.88, the square root
                        // argument is negative, lambda_c is NaN, the comparison below is false and
                        // the reduced formula is used.
                        default:
                            // Calculate c - a parameter used in the calculation of lambda_c
                            // [HSR/Ch.8/Sc.5/Table4]
                            c = System.Math.Min(1.25 - 0.12 * psi, 1.25);
                            // Calculate lambda_c - a parameter used in the calculation of Cx
                            // [HSR/Ch.8/Sc.5/Table4]
                            lambda_c = (c / 2.0) * (1 + System.Math.Sqrt(1 - 0.88 / c));
                            // Guard
                            switch (lambda <= lambda_c)
                            {
                                // Up to the switch point lambda_c no reduction applies.
                                case true:
                                    // [HSR/Ch.8/Sc.5/Table4]
                                    C_x = 1;
                                    break;
                                // Example with psi = 1 (c = 1.13) and lambda = 1: C_x = 1.13 × (1
                                // − 0.22) ≈ 0.881, matching the Case 9, 11 and 13 curve in
                                // C_x_ppp_OK_Sub3 for that psi.
                                default:
                                    // [HSR/Ch.8/Sc.5/Table4]
                                    C_x = c * ((1 / lambda) - (0.22 / System.Math.Pow(lambda, 2.0)));
                                    break;
                            }
                            break;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, new object[] { c, lambda_c, C_x });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_y for Case 12 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_y_ppp_OK_Sub1(double sigma_y, EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, EnumAssessmentMethod assessmentMethod, EnumAcceptanceCriteriaSet loadType, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "loadType", "structureTypeForReductionFactor", "F_tran", "isUProfile" }, new object[] { sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile });
            }
            // Nine outputs expose every intermediate value of the Case12 curve so they appear in
            // the trace; all stay 0 when the guard fails, and when sigma_y is not positive only
            // C_y changes, to 1.
            c = 0;
            lambda_c = 0;
            R = 0;
            lambda_p_sqr = 0;
            c_1 = 0;
            F = 0;
            T = 0;
            H = 0;
            C_y = 0;
            // C_y_basic is the result before the aspect ratio correction; it is local and not
            // returned.
            double C_y_basic = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = true;
            // Precheck block
            try
            {
                c = 0;
                lambda_c = 0;
                R = 0;
                lambda_p_sqr = 0;
                c_1 = 0;
                F = 0;
                T = 0;
                H = 0;
                C_y_basic = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            IsTrue = Case ==
                EnumPlanePlateBucklingCase.Case12;
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // A zero or negative sigma_y gives C_y = 1 and skips every intermediate, so
                    // c_1_OK is not called on that path.
                    if (sigma_y <= 0)
                    {
                        // [HSR/Ch.8/Sc.5/Table4] Case 12
                        C_y = 1;
                    }
                    else
                    {
                        // The same c as the Case1 C_x curve: psi = 1 gives 1.13, psi at or below 0
                        // gives 1.25. The worked example below uses psi = 1, lambda = 1.2, K = 1,
                        // c_1 = 1 and alpha below 2.
                        c = System.Math.Min(1.25 - 0.12 * psi, 1.25);
                        // With c = 1.13, lambda_c ≈ 0.831, so lambda = 1.2 in the example is above
                        // it and R stays 0.22.
                        lambda_c = 0.5 * c * (1 + System.Math.Sqrt(1 - 0.88 / c));
                        R = 0.22;
                        // R is 0.22 at or above lambda_c; below it, R = lambda·(1 − lambda/c).
                        // Example: lambda = 0.6 and c = 1.13 give R ≈ 0.281.
                        if (lambda < lambda_c)
                        {
                            R = lambda * (1 - lambda / c);
                        }
                        // lambda_p_sqr is lambda² − 0.5 clamped to the range 1 to 3 by the next
                        // two lines. Example: lambda = 1.2 gives 0.94, raised to 1; lambda = 1.5
                        // gives 1.75 unchanged; lambda = 2 gives 3.5, cut to 3.
                        lambda_p_sqr = System.Math.Pow(lambda, 2.0) - 0.5;
                        lambda_p_sqr = System.Math.Max(lambda_p_sqr, 1.0);
                        lambda_p_sqr = System.Math.Min(lambda_p_sqr, 3.0);
                        // c_1 is filled by c_1_OK from the assessment method, load type, structure
                        // type and alpha; it must be set before F, which is scaled by it.
                        c_1_OK(assessmentMethod, loadType, structureTypeForReductionFactor, alpha, out c_1);
                        // Example: K = 1, lambda_p_sqr = 1 and c_1 = 1 give F = 1 − 0.0989 ≈
                        // 0.901. For any real lambda, lambda_p_sqr is at least 1 here, so this
                        // division cannot be by zero.
                        F = (1 - (K / 0.91 - 1) / lambda_p_sqr) * c_1;
                        // A large K can push F negative; it is floored at 0, which removes the
                        // F²·(H − R) term from C_y_basic.
                        F = System.Math.Max(F, 0.0);
                        // For positive lambda, T is at least about 2.27 (its minimum lies near
                        // lambda ≈ 0.97), so T² − 4 on the next line stays positive and the square
                        // root is real. Example: lambda = 1.2 gives T ≈ 2.311.
                        T = lambda + 14 / (15 * lambda) + 1.0 / 3.0;
                        // Example: T ≈ 2.311 gives √(T² − 4) ≈ 1.158, c·(T + √(T² − 4)) ≈ 3.920
                        // with c = 1.13, and H = 1.2 − 2.4/3.920 ≈ 0.588.
                        H = lambda - 2 * lambda / (c * (T + System.Math.Sqrt(T * T - 4)));
                        // H is not allowed below R, so the H − R difference in the next line is
                        // never negative.
                        H = System.Math.Max(H, R);
                        // Example continued: F² ≈ 0.812 and R + F²·(H − R) ≈ 0.22 + 0.812 × 0.368
                        // ≈ 0.519, so C_y_basic ≈ 1.13 × (0.833 − 0.519/1.44) ≈ 0.535.
                        C_y_basic = c * (1 / lambda - (R + F * F * (H - R)) / System.Math.Pow(lambda, 2.0));
                        // The aspect ratio factor applies only from alpha = 2 upward; below that
                        // the basic value is used as is, so the example's C_y is about 0.535.
                        if (alpha < 2)
                        {
                            C_y = C_y_basic;
                        }
                        else
                        {
                            // The factor 1.06 + 1/(10·alpha) is 1.11 at alpha = 2 and falls toward
                            // 1.06 for long plates. Example: alpha = 3 gives about 1.093, lifting
                            // 0.535 to about 0.585.
                            C_y = (1.06 + 1 / (10 * alpha)) * C_y_basic;
                        }
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                // All intermediates go to the trace together with C_y, so a logged evaluation
                // shows each step of the Case12 curve.
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, new object[] { c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y });
            }
            return IsTrue;
        }

        /// <summary>
        /// Calculates the reduction factor C_y for Case 10, 14 (see Sec.2, Table 4)
        /// [HSR/Ch.8/Sc.2/Table4] 
        /// 
        /// </summary>
        private bool C_y_ppp_OK_Sub2(double sigma_y, EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, EnumAssessmentMethod assessmentMethod, EnumAcceptanceCriteriaSet loadType, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y)
        {
            bool IsTrue = false;
            if (this.rts != null)
            {
                _ = this.rts.ExhaustiveEvaluation;
            }
            bool logging = this.rts != null && this.rts.ServiceLevel ==
                GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AtomicLogging;
            if (logging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "loadType", "structureTypeForReductionFactor", "F_tran", "isUProfile" }, new object[] { sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile });
            }
            c = 0;
            lambda_c = 0;
            R = 0;
            lambda_p_sqr = 0;
            c_1 = 0;
            F = 0;
            T = 0;
            H = 0;
            C_y = 0;
            // Only C_y is computed in this method; the eight intermediate outputs match the
            // C_y_ppp_OK_Sub1 signature and come back as 0.
            HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = true;
            // Precheck block
            try
            {
                // Assign a value to the output parameter "c".
                c = 0;
                // Assign a value to the output parameter "lambda_c".
                lambda_c = 0;
                // Assign a value to the output parameter "R".
                R = 0;
                // Assign a value to the output parameter "lambda_p_sqr".
                lambda_p_sqr = 0;
                // Assign a value to the output parameter "c_1".
                c_1 = 0;
                // Assign a value to the output parameter "F".
                F = 0;
                // Assign a value to the output parameter "T".
                T = 0;
                // Assign a value to the output parameter "H".
                H = 0;
            }
            catch (System.Exception exception_for_catch)
            {
                _PreActionExceptionLog(exception_for_catch);
            }
            // Guard
            switch (Case)
            {
                // The guard holds only for Case10 and Case14; for any other case C_y stays 0 and
                // the method returns false.
                case EnumPlanePlateBucklingCase.Case10:
                case EnumPlanePlateBucklingCase.Case14:
                    IsTrue = true;
                    break;
                default:
                    IsTrue = false;
                    break;
            }
            if (IsTrue)
            {
                // True Action
                // True log
                if (logging)
                {
                    _TrueLog();
                }
                try
                {
                    // Guard
                    switch (sigma_y <= 0)
                    {
                        case true:
                            // [HSR/Ch.8/Sc.5/Table4] Case 10
                            C_y = 1;
                            break;
                        default:
                            // Guard
                            switch (lambda <= 0.83)
                            {
                                // The same curve as the Case 9, 11 and 13 C_x method, with sigma_y
                                // in place of sigma_x: no reduction up to lambda = 0.83.
                                case true:
                                    // [HSR/Ch.8/Sc.5/Table4] Case 10
                                    C_y = 1;
                                    break;
                                // Example: lambda = 1.5 gives 1.13 × (0.667 − 0.098) ≈ 0.643.
                                default:
                                    // [HSR/Ch.8/Sc.5/Table4] Case 10
                                    C_y = 1.13 * ((1 / lambda) - (0.22 / System.Math.Pow(lambda, 2.0)));
                                    break;
                            }
                            break;
                    }
                }
                catch (System.Exception _true_action_exception_for_catch)
                {
                    _TrueActionExceptionLog(_true_action_exception_for_catch);
                }
            }
            else if (!IsTrue)
            {
                // False Action
                // False log
                if (logging)
                {
                    _FalseLog();
                }
                // Returning from false branches
                IsTrue = false;
            }
            if (logging)
            {
                this.rts.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, new object[] { c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y });
            }
            // Returns true for Case10 and Case14 even when sigma_y is not positive; the bool tells
            // which rule applied, while C_y carries the result.
            return IsTrue;
        }
    }
}
