using RuntimeServiceLevel = GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel;
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Populates IBPP as an unstiffened plain plate for the corrugated bulkhead check: both
        /// edge-adjustment terms are zero, there are no edge stiffeners and the stress ratios are
        /// uniform. It always returns true. An exception while assigning is only logged, so IBPP
        /// can be left partly filled even when the result is true.
        /// </summary>
        public bool Initialize_IBucklingPlanePlate_CBHD_OK(
            System.Double t_p,
            System.Double b,
            System.Double Sc,
            System.Double E,
            System.Double nu,
            System.Double sigma_x,
            System.Double sigma_y,
            System.Double tau,
            System.Double ReH_Plate,
            System.Double S,
            RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "t_p", "b", "Sc", "E", "nu", "sigma_x", "sigma_y", "tau", "ReH_Plate", "S", "IBPP" }, new object[] { t_p, b, Sc, E, nu, sigma_x, sigma_y, tau, ReH_Plate, S, IBPP });
            }

            this.MELVENIX_RV5_CorrugatedBulkhead_Initialize_IBucklingPlanePlate_CBHD_OK_Executed = true;
            try
            {
                IBPP.t_p = t_p;
                IBPP.t_p_adj1 = 0.0;
                IBPP.t_p_adj2 = 0.0;
                IBPP.b = b;
                // The plate's s is taken from Sc, the corrugation value supplied by the caller,
                // and not from a stiffener spacing.
                IBPP.s = Sc;
                // The aspect ratio is fixed at 2.0 and does not depend on the b and Sc passed in.
                IBPP.alpha = 2.0;
                IBPP.d_a = 0.0;
                IBPP.d_b = 0.0;
                IBPP.AssessmentMethod = RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.Available;
                IBPP.StructureTypeForReductionFactor = RuleInterfaces.MELVENIX_RV5.EnumStructureTypeForReductionFactor.Plate;
                IBPP.StiffenedPanel = false;
                IBPP.StiffTypeLongEdge1 = GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.EqualLeg;
                IBPP.StiffTypeLongEdge2 = GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.EqualLeg;
                IBPP.ContinuousStiffLongEdge1 = false;
                IBPP.ContinuousStiffLongEdge2 = false;
                IBPP.t_w1 = 0.0;
                IBPP.t_w2 = 0.0;
                IBPP.E = E;
                IBPP.nu = nu;
                IBPP.sigma_x = sigma_x;
                IBPP.sigma_y = sigma_y;
                IBPP.tau = tau;
                // A psi of 1.0 means a uniform stress distribution along each edge, with no
                // in-plane bending gradient.
                IBPP.psi_x = 1.0;
                IBPP.psi_y = 1.0;
                IBPP.R_eH_P = ReH_Plate;
                IBPP.isTransFramedEPPofSingleSideBC = false;
                // The load cases are fixed for each stress component: case 1 for sigma_x, case 2
                // for sigma_y and case 15 for shear.
                IBPP.tableCase_x = RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase.CaseNo1;
                IBPP.tableCase_y = RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase.CaseNo2;
                IBPP.tableCase_tau = RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase.CaseNo15;
                IBPP.numberOfMFTRB = 0;
                IBPP.shellPlateDividedByMFTRB = false;
                IBPP.S = S;
            }
            catch (System.Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }

            // ok is set to true unconditionally, so the false branch below never runs in this
            // method.
            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string [0] { }, new object [0] { });
            }
            return ok;
        }

        /// <summary>
        /// Derives the permissible bending stress coefficients for beam analysis of primary
        /// supporting members. The three calls in the chain run in order and stop at the first
        /// false. C_s1 and C_s2 stay at 0 if the chain fails. C_t is whatever
        /// PSM_alpha_beta_Cs_max_Ct wrote, and it may have been written before a later step failed.
        /// </summary>
        public bool PSM_BeamAnalysis_C_factors_OK(
            System.String designLoadSet,
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            System.Double sig_hg,
            System.Double R_eH,
            out System.Double C_s1,
            out System.Double C_s2,
            out System.Double C_t)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "designLoadSet", "shipHM", "sig_hg", "R_eH" }, new object[] { designLoadSet, shipHM, sig_hg, R_eH });
            }

            C_s1 = 0.0;
            C_s2 = 0.0;
            C_t = 0.0;


            RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet acceptanceCriteriaPSM;
            System.Boolean isHighTensileSteel = false;
            System.Double alpha = 0.0;
            System.Double beta = 0.0;
            System.Double C_s_max = 0.0;
            this.MELVENIX_RV5_Pt3_Ch6_Sec6_PrimarySupportingMembersAndPillars_PSM_BeamAnalysis_C_Factors_OKCFactorsForBeamAnalysisOfPSM_Executed = true;
            try
            {
                {
                    // Any hull girder stress with magnitude above 1e-3 marks the member as high
                    // tensile steel. This uses the stress value as the switch, not the material. A
                    // zero or near-zero sig_hg selects the mild steel parameters.
                    isHighTensileSteel = System.Math.Abs(sig_hg) > 1.0E-3d;
                }
            }
            catch (System.Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }

            ok = this.AcceptanceCriteriaPSM_OK(designLoadSet, shipHM, out acceptanceCriteriaPSM) &&
                 this.PSM_alpha_beta_Cs_max_Ct(acceptanceCriteriaPSM, isHighTensileSteel, out alpha, out beta, out C_s_max, out C_t) &&
                 this.C_s_BeamAnalysis_OK(alpha, beta, sig_hg, R_eH, C_s_max, out C_s1);


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // C_s_BeamAnalysis_OK already caps at C_s_max, so this second Min changes
                    // nothing. It keeps the cap in place even if that method changes.
                    C_s1 = System.Math.Min(C_s1, C_s_max);
                    // C_s2 is always equal to C_s1 here; the same coefficient serves both.
                    C_s2 = C_s1;
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "C_s1", "C_s2", "C_t" }, new object[] { C_s1, C_s2, C_t });
            }
            return ok;
        }

        /// <summary>
        /// C_s = beta - alpha*|sigma_hg|/R_eH, capped at C_s_max. The sign of sigma_hg is ignored.
        /// There is no lower bound, so a large |sigma_hg|/R_eH can give a negative C_s. R_eH = 0 is
        /// not guarded and gives an infinite or NaN result, not an exception. Example: beta 0.9,
        /// alpha 0.5, sigma_hg -120, R_eH 355 gives 0.9 - 0.169 = 0.731.
        /// </summary>
        public bool C_s_BeamAnalysis_OK(
            System.Double alpha,
            System.Double beta,
            System.Double sigma_hg,
            System.Double R_eH,
            System.Double C_s_max,
            out System.Double C_s)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "alpha", "beta", "sigma_hg", "R_eH", "C_s_max" }, new object[] { alpha, beta, sigma_hg, R_eH, C_s_max });
            }

            C_s = 0.0;

            this.MELVENIX_RV5_Pt3_Ch6_Sec6_PrimarySupportingMembersAndPillars_C_S_BeamAnalysis_OKPermissibleBendingStressCoefficient_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    C_s = beta - alpha * System.Math.Abs(sigma_hg) / R_eH;
                    C_s = System.Math.Min(C_s, C_s_max);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "C_s" }, new object[] { C_s });
            }
            return ok;
        }

        /// <summary>
        /// Net plate thickness t = 0.0158*b*sqrt(Peq/sigma_all). Parameter a is accepted but not
        /// used. b, Peq and sigma_all must all be positive, otherwise the method returns false and
        /// t_min_net is 0. Example: b 800, Peq 0.1, sigma_all 250 gives 0.0158*800*0.02 = 0.253.
        /// </summary>
        public bool NetThicknessOfIndependentGasTankPlate(
            System.Double a,
            System.Double b,
            System.Double Peq,
            System.Double sigma_all,
            out System.Double t_min_net)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "a", "b", "Peq", "sigma_all" }, new object[] { a, b, Peq, sigma_all });
            }

            t_min_net = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_NetThicknessOfIndependentGasTankPlate_Executed = true;

            // The positivity checks keep the square root real and keep the division finite.
            ok = b > 0 && Peq > 0 && sigma_all > 0;


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    t_min_net = 0.0158 * b * System.Math.Sqrt(Peq / sigma_all);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "t_min_net" }, new object[] { t_min_net });
            }
            return ok;
        }

        /// <summary>
        /// The allowable plate stress is the yield stress divided by 1.1. Example: R_eH 355 gives
        /// 322.7. There is no input check, so R_eH = 0 gives 0.
        /// </summary>
        public bool AllowableStressForIndependentGasTankPlate(
            System.Double R_eH,
            out System.Double sigma_all)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "R_eH" }, new object[] { R_eH });
            }

            sigma_all = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_AllowableStressForIndependentGasTankPlate_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    sigma_all = R_eH / 1.1;
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "sigma_all" }, new object[] { sigma_all });
            }
            return ok;
        }

        /// <summary>
        /// The minimum net thickness is 1% of b but never less than 8.0. Example: b 600 gives
        /// max(6, 8) = 8; b 1000 gives 10.
        /// </summary>
        public bool MinimumNetThicknessOfIndependentGasTankPlate(
            System.Double b,
            out System.Double t_min_net)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b" }, new object[] { b });
            }

            t_min_net = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_MinimumNetThicknessOfIndependentGasTankPlate_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    t_min_net = System.Math.Max(0.01 * b, 8.0);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "t_min_net" }, new object[] { t_min_net });
            }
            return ok;
        }

        /// <summary>
        /// Z = |Peq|*s*l_bdg^2/(f_bdg*sigma_all). Taking the absolute value of Peq lets suction and
        /// pressure size the stiffener in the same way. Only f_bdg and sigma_all are checked, to
        /// avoid dividing by zero or a negative value. A negative s or l_bdg is not rejected.
        /// Example: Peq 0.05, s 700, l_bdg 3000, f_bdg 12, sigma_all 200 gives 131250.
        /// </summary>
        public bool NetSectionModulusOfIndependentGasTankStiffener(
            System.Double s,
            System.Double l_bdg,
            System.Double f_bdg,
            System.Double Peq,
            System.Double sigma_all,
            out System.Double Z_min_net)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "s", "l_bdg", "f_bdg", "Peq", "sigma_all" }, new object[] { s, l_bdg, f_bdg, Peq, sigma_all });
            }

            Z_min_net = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_NetSectionModulusOfIndependentGasTankStiffener_Executed = true;

            ok = f_bdg > 0 && sigma_all > 0;


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    Z_min_net = System.Math.Abs(Peq) * s * l_bdg * l_bdg / (f_bdg * sigma_all);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "Z_min_net" }, new object[] { Z_min_net });
            }
            return ok;
        }

        public bool AllowableStressForIndependentGasTankStiffener(
            System.Double R_m,
            System.Double R_eH,
            out System.Double sigma_all)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "R_m", "R_eH" }, new object[] { R_m, R_eH });
            }

            sigma_all = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_AllowableStressForIndependentGasTankStiffener_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // The lower of the two limits governs: tensile strength divided by 2.66 or
                    // yield divided by 1.33. Example: R_m 490, R_eH 355 gives min(184.2, 266.9) =
                    // 184.2.
                    sigma_all = System.Math.Min(R_m / 2.66, R_eH / 1.33);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "sigma_all" }, new object[] { sigma_all });
            }
            return ok;
        }

        /// <summary>
        /// Hydrostatic head rho_L*g*(z_top - z). Points at or above z_top give 0, never a negative
        /// pressure.
        /// </summary>
        public bool OneSideOverfillingPressure(
            System.Double rho_L,
            System.Double z_top,
            System.Double z,
            out System.Double p)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rho_L", "z_top", "z" }, new object[] { rho_L, z_top, z });
            }

            p = 0.0;


            this.MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_OneSideOverfillingPressure_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    p = System.Math.Max(rho_L * 9.81 * (z_top - z), 0.0);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            }
            return ok;
        }

        /// <summary>
        /// zeta is 1.0 unless both normal stresses are positive. Otherwise it is min(1,
        /// 0.6*alpha^0.2 / beta_p^(1/alpha)), with alpha capped at 5. beta_p = 0 gives infinity,
        /// which the Min reduces to 1. alpha &lt;= 0 gives NaN or an undefined power instead of an
        /// exception.
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool zetaWeightFactor(
            System.Double sigma_x,
            System.Double sigma_y,
            System.Double alpha,
            System.Double beta_p,
            out System.Double zeta)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_x", "sigma_y", "alpha", "beta_p" }, new object[] { sigma_x, sigma_y, alpha, beta_p });
            }

            zeta = 0.0;


            System.Double alphaCAP;
            this.OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed = true;

            ok = true;


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    if (sigma_x > 0 &&
                        sigma_y > 0)
                    {
                        // The cap at 5 stops large aspect ratios from flattening the exponent
                        // 1/alpha.
                        alphaCAP = System.Math.Min(5, alpha);
                        zeta = System.Math.Min(1.0,
                                               0.6 * System.Math.Pow(alphaCAP, 0.2) / System.Math.Pow(beta_p,
                                                                                                      1.0 / alphaCAP));
                    }
                    else
                    {
                        zeta = 1.0;
                    }
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "zeta" }, new object[] { zeta });
            }
            return ok;
        }
#endif

        /// <summary>
        /// Torsional stiffener properties. Flatbars use the web alone. All other types use a web
        /// and flange about e_f. The divisors (30000, 0.0001, 12000000, 36000000) convert the mm
        /// inputs to the output units. The web height term is e_f - 0.5*t_f. If it is zero, the I_T
        /// ratio divides by zero and gives Infinity or NaN, not an exception.
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool momentsOfInertia(
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,
            System.Double h_w,
            System.Double t_w,
            System.Double e_f,
            System.Double t_f,
            System.Double b_f,
            System.Double A_f,
            System.Double A_w,
            out System.Double I_P,
            out System.Double I_T,
            out System.Double I_omega)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "h_w", "t_w", "e_f", "t_f", "b_f", "A_f", "A_w" }, new object[] { stiffenerType, h_w, t_w, e_f, t_f, b_f, A_f, A_w });
            }

            I_P = 0.0;
            I_T = 0.0;
            I_omega = 0.0;


            this.OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar)
                    {
                        // Example for a flatbar: h_w 200, t_w 10 gives I_P = 8e6*10/30000 =
                        // 2666.7.
                        I_P = System.Math.Pow(h_w, 3.0) * t_w / 30000.0;
                        I_T = h_w * System.Math.Pow(t_w, 3.0) * (1.0 - 0.63 * (t_w / h_w)) / 30000.0;
                        I_omega = System.Math.Pow(h_w, 3.0) * System.Math.Pow(t_w, 3.0) / 36000000.0;
                    }
                    else
                    {
                        I_P = (A_w * System.Math.Pow(e_f - 0.5 * t_f, 2.0) / 3.0 + A_f * System.Math.Pow(e_f, 2.0)) *
                              0.0001;

                        I_T = ((e_f - 0.5 * t_f) * System.Math.Pow(t_w, 3.0) * (1.0 - 0.63 * t_w / (e_f - 0.5 * t_f)) +
                               b_f * System.Math.Pow(t_f, 3.0) *
                               (1.0 - 0.63 * t_f / b_f)) / 30000.0;

                        // T-bars use their own flange warping term. Every other non-flatbar
                        // type, bulbs and angles included, uses the area-weighted form below.
                        if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Tbar)
                        {
                            I_omega = System.Math.Pow(b_f, 3.0) * t_f * System.Math.Pow(e_f, 2.0) / 12000000.0;
                        }
                        else
                        {
                            // A_f + A_w = 0 makes this NaN.
                            I_omega = A_f * System.Math.Pow(e_f, 2.0) * System.Math.Pow(b_f, 2.0) *
                                      ((A_f + 2.6 * A_w) / (A_f + A_w)) / 12000000.0;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "I_P", "I_T", "I_omega" }, new object[] { I_P, I_T, I_omega });
            }
            return ok;
        }
#endif

        /// <summary>
        /// Pillar buckling utilisation. When sigma_E &lt;= 0.5*ReH the elastic stress is used
        /// directly. Above that, the critical stress (1 - ReH/(4*sigma_E))*ReH applies. Both
        /// expressions give 0.5*ReH at the switch point, so eta is continuous. Example: sigma_E
        /// 300, ReH 355 gives critical 250.0. sigma_E = 0 gives infinity.
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool BucklingUtilisationFactor_StrutsPillarsAndCrossTies_OK(
            System.Double sigma_av,
            System.Double sigma_E,
            System.Double ReH,
            out System.Double eta)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_av", "sigma_E", "ReH" }, new object[] { sigma_av, sigma_E, ReH });
            }

            eta = 0.0;

            this.OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    if (sigma_E <= 0.5 * ReH)
                    {
                        eta = sigma_av / sigma_E;
                    }
                    else
                    {
                        eta = sigma_av / ((1.0 - ReH / (4.0 * sigma_E)) * ReH);
                    }
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "eta" }, new object[] { eta });
            }
            return ok;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool ElasticColumnbucklingStress_OK(
            System.Double E,
            System.Double f_end,
            System.Double I,
            System.Double A,
            System.Double l_pill,
            out System.Double sigma_EC)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "E", "f_end", "I", "A", "l_pill" }, new object[] { E, f_end, I, A, l_pill });
            }

            sigma_EC = 0.0;


            this.OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // Euler column stress pi^2*E*f_end*I/(A*l^2), scaled by 1e-4 for the input
                    // units. A or l_pill = 0 divides by zero with no check.
                    sigma_EC = System.Math.Pow(System.Math.PI, 2) * E * f_end *
                               (I / (A * System.Math.Pow(l_pill, 2))) * System.Math.Pow(10.0, -4.0);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "sigma_EC" }, new object[] { sigma_EC });
            }
            return ok;
        }
#endif

        /// <summary>
        /// Slamming applies only when every condition holds: L &gt; 65, both forward draughts are
        /// positive, the ship is in unrestricted service, the point lies forward of Lbp - 0.3L, and
        /// at least one forward draught is below 0.045L. XPositionInmm is in mm and is compared in
        /// m. ship and its members are dereferenced without a null check, so a null throws out of
        /// the method.
        /// </summary>
        public bool isBottomSlammingApplicable(
            GALDALOR.Nauticus.Hull.Model.Ship ship,
            System.Double XPositionInmm)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "ship", "XPositionInmm" }, new object[] { ship, XPositionInmm });
            }

            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_IsBottomSlammingApplicable_Executed = true;

            ok = ship.MainDimensions.L > 65 &&
                 ship.GeneralShipData.T_Fe > 0 &&
                 ship.GeneralShipData.T_Ff > 0 &&
                 ship.ApplicableRules.ServiceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.Unrestricted &&
                 XPositionInmm / 1000.0 > ship.MainDimensions.Lbp - 0.3 * ship.MainDimensions.L &&
                 (ship.GeneralShipData.T_Fe < 0.045 * ship.MainDimensions.L ||
                  ship.GeneralShipData.T_Ff < 0.045 * ship.MainDimensions.L);


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string [0] { }, new object [0] { });
            }
            return ok;
        }

        public bool c_1_bs_OK(
            System.Double L,
            out System.Double c_1)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L" }, new object[] { L });
            }

            c_1 = 0.0;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_1_Bs_OKCoefficientBottomSlammingPressure_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // Both branches meet at L = 150: 150^(1/3) and (225 - 75)^(1/3) are both about
                    // 5.31. For L > 450 the base goes negative, and Math.Pow then returns NaN.
                    if (L <= 150)
                    {
                        c_1 = System.Math.Pow(L, 1.0 / 3.0);
                    }
                    else
                    {
                        c_1 = System.Math.Pow(225.0 - 0.5 * L, 1.0 / 3.0);
                    }
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "c_1" }, new object[] { c_1 });
            }
            return ok;
        }

        public bool c_2_bs_OK(
            System.Double L,
            System.Double T_F,
            out System.Double c_2)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L", "T_F" }, new object[] { L, T_F });
            }

            c_2 = 0.0;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_2_Bs_OKCoefficientBottomSlammingPressure_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // c_2 falls as T_F/L rises and reaches 0 at T_F = L/20. Above that it is
                    // negative. Example: L 200, T_F 5 gives 1675*0.5 = 837.5. L = 0 is not
                    // guarded.
                    c_2 = 1675.0 * (1.0 - 20.0 * T_F / L);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "c_2" }, new object[] { c_2 });
            }
            return ok;
        }

        public bool x_1_bs_OK(
            System.Double L,
            System.Double Cb,
            out System.Double x_1)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L", "Cb" }, new object[] { L, Cb });
            }

            x_1 = 0.0;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_1_Bs_OKMinDistanceFromF_E_BottomSlammingPressure_Executed = true;

            ok = true;

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // Example: L 200, Cb 0.8: 1.2 - 0.928 - 0.08 = 0.192, so x_1 = 38.4.
                    x_1 = (1.2 - System.Math.Pow(Cb, 1.0 / 3.0) - L / 2500) *
                          L;
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "x_1" }, new object[] { x_1 });
            }
            return ok;
        }

        /// <summary>
        /// The bottom breadth used is the smallest of the actual bottom width, 1.35*T_F and
        /// 0.55*sqrt(L). T_F comes from T_F_bs_OK and depends on the same slr. If slr throws on
        /// read, B_b and L stay at 0, and the result can be 0.
        /// </summary>
        public bool B_B_bs_OK(RuleInterfaces.MELVENIX_RV5.SlamRes slr, out System.Double B_B)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "slr" }, new object[] { slr });
            }

            B_B = 0.0;

            System.Double B_b = 0.0;
            System.Double TF = 0.0;
            System.Double L = 0.0;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_B_B_Bs_OKBottomBreadth_Executed = true;
            try
            {
                B_b = slr.b_bottom;
                L = slr.L;
            }
            catch (System.Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }

            ok = this.T_F_bs_OK(slr, out TF);

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    B_B = System.Math.Min(B_b, System.Math.Min(1.35 * TF, 0.55 * System.Math.Sqrt(L)));
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "B_B" }, new object[] { B_B });
            }
            return ok;
        }

        public bool T_F_bs_OK(
            RuleInterfaces.MELVENIX_RV5.SlamRes slr,
            out System.Double T_F)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "slr" }, new object[] { slr });
            }

            T_F = 0.0;

            System.Double L = 0.0;
            System.Double C_B = 0.0;
            System.Double T_f_f = 0.0;
            System.Double T_f_e = 0.0;
            System.Boolean isNormalBallast = false;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_T_F_Bs_OKDesignSlammingDraught_Executed = true;
            try
            {
                L = slr.L;
                C_B = slr.CB;
                T_f_f = slr.Tf_f;
                T_f_e = slr.Tf_e;
                isNormalBallast = slr.isNormalBallast;
            }
            catch (System.Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }

            ok = true;


            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }

                try
                {
                    // Normal ballast uses the Tf_f draught, and every other condition uses Tf_e.
                    if (isNormalBallast)
                    {
                        T_F = T_f_f;
                    }
                    else
                    {
                        T_F = T_f_e;
                    }

                    // Only full hulls (C_B > 0.75) have the draught capped at 1.15*L^(1/3).
                    // Example: L 216 caps at 6.9.
                    if (C_B > 0.75)
                    {
                        T_F = System.Math.Min(T_F, 1.15 * System.Math.Pow(L, 1.0 / 3.0));
                    }
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "T_F" }, new object[] { T_F });
            }
            return ok;
        }

        public bool x_bs_OK(
            System.Double L,
            System.Double Lbp,
            System.Double Cb,
            System.Double xAPm,
            out System.Double x)
        {
            bool ok = false;
            System.Boolean __computeCertificate = this.rts != null &&
                this.rts.ExhaustiveEvaluation;
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L", "Lbp", "Cb", "xAPm" }, new object[] { L, Lbp, Cb, xAPm });
            }

            x = 0.0;

            System.Double x_1 = 0.0;


            this.MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_Bs_OKDistanceFromF_E_BottomSlammingPressure_Executed = true;

            ok = this.x_1_bs_OK(L, Cb, out x_1);

            if (ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._TrueLog();
                }
                try
                {
                    // x is never less than x_1, so points close to the forward reference still use
                    // at least the minimum distance x_1.
                    x = System.Math.Max(Lbp - xAPm, x_1);
                }
                catch (System.Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!ok)
            {
                if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
                {
                    this._FalseLog();
                }
                ok = false;
            }
            if (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)(int)RuntimeServiceLevel.ServiceWhenNecessary)
            {
                this.rts.ExitPredicate(new string[] { "x" }, new object[] { x });
            }
            return ok;
        }
    }
}
