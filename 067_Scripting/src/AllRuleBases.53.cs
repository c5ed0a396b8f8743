using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.CodeDom;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.Util;
using GALDALOR.Nauticus.Hull.CsisModel.Commands.Parameter;
using GALDALOR.Nauticus.Hull.CsisModel.CrossSection.Component;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Structure;
using GALDALOR.Nauticus.Hull.CsisModel.Structure.Element;
using GALDALOR.Nauticus.Hull.CsisModel.Structure.Support;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DotNetCore;
using GALDALOR.ShipRules.Common.Interrogators;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Runtime;
using GALDALOR.ShipRules.Runtime.FiniteElementService.Interrogator;
using GALDALOR.ShipRules.Runtime.HullModel.Design;
using GALDALOR.ShipRules.Runtime.HullModel.Query;
using GALDALOR.ShipRules.Runtime.Queries;
using GALDALOR.ShipRules.Runtime.Queries.System.Collections;

namespace Scripting
{

    public partial class AllRuleBases
    {
        #region Runtime fields
        // This is the runtime identifier. Do not remove this one!
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        #endregion Runtime fields

        #region BRIX Local state variables

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumVerticalHullGirderNetSectionModulusAtMidshipSection_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_I_Perm_OKPermissibleShearStress_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_St_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_Wt_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed;
#endif

        #endregion BRIX Local state variables

        public bool Z_R_OK(Ship shipHM, double k, double xAPInm, out double Z_R)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "k", "xAPInm" }, new object[] { shipHM, k, xAPInm });

            #region Local variables

            Z_R = 0;
            double Cw = 0;
            double L = 0;
            double B = 0;
            double Cb = 0;
            HSRCommonType HSRCommon = null;
            double f_r = 0;
            double f_v = 0;
            double psi_r = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumVerticalHullGirderNetSectionModulusAtMidshipSection_Executed = true;

            #region Set pre-test actions

            try
            {
                Z_R = 0;
                HSRCommon = new HSRCommonType();
                HSRCommon.C = 0;
                L = shipHM.MainDimensions.L;
                B = shipHM.MainDimensions.B;
                Cb = shipHM.MainDimensions.Cb;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            // Z_R is computed only when Cw0_OK succeeds; otherwise it stays 0 and the method
            // returns false.
            if (EvaluationResult = Cw0_OK(shipHM, HSRCommon, out Cw))
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // Its return value is ignored; f_r keeps whatever f_r_OK wrote, and it is used
                    // only when the offshore flag is off.
                    f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
                    f_v = 1;
                    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        f_v = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.GSHOGAL_ST);
                        // Takes the larger of the two load scenario factors at xAPInm, then clamps
                        // it to 0.5 to 1.
                        f_v = Math.Max(f_v, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.GSHOGAL_ST_DT));
                        if (f_v < 0.5)
                        {
                            f_v = 0.5;
                        }
                        else if (f_v > 1)
                        {
                            f_v = 1;
                        }
                    }

                    psi_r = 1;
                    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore) psi_r = f_v;
                    else psi_r = f_r;

                    // Worked example: k = 1, psi_r = 1, Cw = 10, L = 200, B = 32, Cb = 0.8 gives 1
                    // * 10 * 40000 * 32 * 1.5 * 1e-6 = 19.2.
                    Z_R = k * (1 + psi_r) / 2 * Cw * Math.Pow(L, 2) * B * (Cb + 0.7) * 0.000001;
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "Z_R" }, new object[] { Z_R });

            return EvaluationResult;
        }

        public bool tau_i_perm_OK(double k, out double tau_i_perm)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "k" }, new object[] { k });

            #region Local variables

            tau_i_perm = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_I_Perm_OKPermissibleShearStress_Executed = true;

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // k = 0 gives infinity rather than an exception, since this is double
                    // division.
                    tau_i_perm = 110 / k;
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "tau_i_perm" }, new object[] { tau_i_perm });

            return EvaluationResult;
        }

        public bool f_har_OK(Ship theShip, out double f_har)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null ? rts.ExhaustiveEvaluation : false;
            bool isTracing = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation : false;

            EvaluationResult = f_har_OK_Sub1(theShip, out f_har);
            // Sub2 is tried when Sub1 fails, or always in exhaustive mode; the non-short-circuit |
            // keeps Sub2's result from hiding Sub1's success.
            if ((!EvaluationResult) | isExhaustiveRuleFiring) EvaluationResult = f_har_OK_Sub2(theShip, out f_har) | EvaluationResult;

            return EvaluationResult;
        }

        public bool Cw0_OK(Ship shipHM, HSRCommonType HSRCommon, out double Cw0)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });

            #region Local variables

            Cw0 = 0;
            double L = 0;
            double Cw = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed = true;

            #region Set pre-test actions

            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            if (EvaluationResult = Cw_2024_OK(shipHM, HSRCommon, out Cw))
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // For L up to 90 a linear value is used instead of Cw; for L = 80 this gives
                    // 5.7 + 1.776 = 7.476.
                    if (L > 90)
                    {
                        Cw0 = Cw;
                    }
                    else
                    {
                        Cw0 = 5.7 + 0.0222 * L;
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "Cw0" }, new object[] { Cw0 });

            return EvaluationResult;
        }

        public bool SigmaPerm_OK(CSRHLoadScenarioEnum loadScenario, double x, double L, double k, bool IcreasedPermHGStressOutsideMidshipRegion, out double sigma_perm)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadScenario", "x", "L", "k", "IcreasedPermHGStressOutsideMidshipRegion" }, new object[] { loadScenario, x, L, k, IcreasedPermHGStressOutsideMidshipRegion });

            #region Local variables

            sigma_perm = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed = true;

            if (EvaluationResult = PermissibleHullGirderBendingStress(loadScenario, x, L, k, out sigma_perm))
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // Outside 0.3 L to 0.7 L the permissible stress is raised only when the flag
                    // is set; for k = 1 it becomes 175. The & here evaluates both sides.
                    if ((x / L < 0.3 || x / L > 0.7) & IcreasedPermHGStressOutsideMidshipRegion)
                    {
                        sigma_perm = 175 / k;
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "sigma_perm" }, new object[] { sigma_perm });

            return EvaluationResult;
        }

        public bool fBeta_hgs_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fBeta)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });

            #region Local variables

            fBeta = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = true;

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // The heading factor applies only to seagoing extreme scenarios; all others
                    // use 1.
                    if (IsSeagoingExtremeCondition_OK(rlsdef))
                    {
                        fBeta = shipHM.ApplicableRules.fBeta;
                    }
                    else
                    {
                        fBeta = 1;
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "fBeta" }, new object[] { fBeta });

            return EvaluationResult;
        }

        public bool f_D_st_OK(Ship shipHM, AssessmentType assessment, out double f_D_st)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });

            #region Local variables

            f_D_st = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_St_OK_Executed = true;

            #region Set pre-test actions

            try
            {
                // Every branch below gives 0.5, so the result does not depend on two-island layout
                // or assessment type.
                f_D_st = 0.5;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    if (shipHM.GeneralShipData.IsTwoIsland)
                    {
                        if (assessment == AssessmentType.Ultimate)
                        {
                            f_D_st = 0.5;
                        }
                        else
                        {
                            f_D_st = 0.5;
                        }
                    }
                    else
                    {
                        if (assessment == AssessmentType.Ultimate)
                        {
                            f_D_st = 0.5;
                        }
                        else
                        {
                            f_D_st = 0.5;
                        }
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;

            }

            if (isTracing) rts.ExitPredicate(new string[] { "f_D_st" }, new object[] { f_D_st });

            return EvaluationResult;
        }

        public bool f_D_wt_OK(Ship shipHM, AssessmentType assessment, out double f_D_wt)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });

            #region Local variables

            f_D_wt = 0;

            #endregion Local variables

            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_Wt_OK_Executed = true;

            #region Set pre-test actions

            try
            {
                // Only a two-island ship in a non-ultimate assessment gets 0.7; all other
                // combinations give 0.85.
                f_D_wt = 0.85;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    if (shipHM.GeneralShipData.IsTwoIsland)
                    {
                        if (assessment == AssessmentType.Ultimate)
                        {
                            f_D_wt = 0.85;
                        }
                        else
                        {
                            f_D_wt = 0.7;
                        }
                    }
                    else
                    {
                        if (assessment == AssessmentType.Ultimate)
                        {
                            f_D_wt = 0.85;
                        }
                        else
                        {
                            f_D_wt = 0.85;
                        }
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "f_D_wt" }, new object[] { f_D_wt });

            return EvaluationResult;
        }

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool tau_hg_OK(double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 });

            #region Local variables

            tau_hg = 0;

            #endregion Local variables

            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;

            #region Set pre-test actions

            try
            {
                tau_hg = 0;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // The factor 1000 converts units; t_ij_n50 = 0 gives infinity or NaN rather
                    // than an exception.
                    tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });

            return EvaluationResult;
        }
#endif

        public bool t_eq_buc_OK(double l1, double l2, double l3, double t1, double t2, double t3, double a, out double t_eq)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "l1", "l2", "l3", "t1", "t2", "t3", "a" }, new object[] { l1, l2, l3, t1, t2, t3, a });

            #region Local variables

            t_eq = 0;

            #endregion Local variables

            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // Length-weighted mean thickness over a; for example (1 * 10 + 2 * 12 + 1 *
                    // 14) / 4 gives 12.
                    t_eq = (l1 * t1 + l2 * t2 + l3 * t3) / a;
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[] { "t_eq" }, new object[] { t_eq });

            return EvaluationResult;
        }

        public bool normalStressesBucklingPSMGrillage_OK(double sig_xb, double sig_yb, double nu, out double sig_x, out double sig_y)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sig_xb", "sig_yb", "nu" }, new object[] { sig_xb, sig_yb, nu });

            #region Local variables

            sig_x = 0;
            sig_y = 0;

            #endregion Local variables

            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;

            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // The two stresses are coupled through nu only when in tension: a component at
                    // or below zero is kept as given. When both are at or below zero, the first
                    // branch still couples sig_x.
                    if (sig_xb <= 0)
                    {
                        // Example: sig_xb = -100, sig_yb = 50, nu = 0.3 gives sig_x = -85 / 0.91,
                        // about -93.4, and sig_y = 50.
                        sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
                        sig_y = sig_yb;
                    }
                    else if (sig_yb <= 0)
                    {
                        sig_x = sig_xb;
                        sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
                    }
                    else
                    {
                        sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
                        sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
                    }
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;

            }

            if (isTracing) rts.ExitPredicate(new string[] { "sig_x", "sig_y" }, new object[] { sig_x, sig_y });

            return EvaluationResult;
        }

		public bool IsVerticallyStiffenedPlateWithin0p7Z1_OK(PrEPP prEPP, out bool IsVerticallyStiffenedPlateWithin0p7Z1)
		{
			bool EvaluationResult = false;
			bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
			bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

			if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP" }, new object[] { prEPP });

			#region Local variables

			IsVerticallyStiffenedPlateWithin0p7Z1 = false;
			PrCrossSection prCrossSection = null;
			double z_dkup = 0;
			double z_dkcorn = 0;
			double z_EQ = 0;

			#endregion Local variables

			HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;

			#region Set pre-test actions

			try
			{
				IsVerticallyStiffenedPlateWithin0p7Z1 = false;
			}
			catch (Exception __PreActionException)
			{
				_PreActionExceptionLog(__PreActionException);
			}

			#endregion Set pre-test actions

			EvaluationResult = true;
			if (EvaluationResult)
			{
				if (isTracing) _TrueLog();

				#region Set true actions

				try
				{
					// The cast assumes prPlate is a PrLocalScantling; any other type throws inside
					// the try, the exception is logged, and the out value stays false.
					prCrossSection = ((PrLocalScantling)prEPP.prPlate).prPanel.prCrossSection;
					if (prEPP.LongSideDirection == LongSideDirectionEnum.Vertical)
					{
						// Slope above 45 is required, so a vertical long side on a plate at 45 or
						// flatter is never treated as in the zone.
						if (prEPP.Slope > 45)
						{
							// Only unstiffened or bulb short-side edges qualify; any other
							// stiffener type on either short side keeps the result false.
							if ((prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.None || prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.Bulb) && (prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.None || prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.Bulb))
							{
								// GetDeckCorner fills z_dkup and z_dkcorn through ref; both start
								// at zero, so if it leaves them unchanged the equivalent deck line
								// is built from zeros.
								prCrossSection.GetDeckCorner(ref z_dkup, ref z_dkcorn);
								// Section coordinates and deck corner heights are passed in
								// millimetres and scaled to metres; B and Zn are passed unscaled.
								EquivalentDeckLine(prCrossSection.HullModelShip.MainDimensions.B, prCrossSection.CrossSection.Ya_contmemb / 1000, prCrossSection.CrossSection.Za_contmemb / 1000, z_dkup / 1000, z_dkcorn / 1000, prCrossSection.Zn, out z_EQ);
								// Plate end Z values are divided by 1000 to match Zn and z_EQ, so
								// they are taken as millimetres here while Zn is used as metres.
								if (Math.Max(((PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 <= prCrossSection.Zn + 0.7 * z_EQ &&
									Math.Min(((PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 >= 0.3 * prCrossSection.Zn)
								{
									IsVerticallyStiffenedPlateWithin0p7Z1 = true;
								}
							}
						}
					}
				}
				catch (Exception __TrueActionException)
				{
					_TrueActionExceptionLog(__TrueActionException);
				}

				#endregion Set true actions

			}
			else if (!(EvaluationResult))
			{
				if (isTracing) _FalseLog();
				EvaluationResult = false;

			}

			if (isTracing) rts.ExitPredicate(new string[] { "IsVerticallyStiffenedPlateWithin0p7Z1" }, new object[] { IsVerticallyStiffenedPlateWithin0p7Z1 });

			return EvaluationResult;
		}

        public bool Initialize_IBucklingPlanePlate_OK(PrEPP prEPP, double t_p, double d_a, double d_b, double E, double nu, double sigma_x, double sigma_y, double tau, double psi_x, double psi_y, double S, IBucklingPlanePlate IBPP)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP", "t_p", "d_a", "d_b", "E", "nu", "sigma_x", "sigma_y", "tau", "psi_x", "psi_y", "S", "IBPP" }, new object[] { prEPP, t_p, d_a, d_b, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP });

            #region Local variables

            bool IsVerticallyStiffenedPlateWithin0p7Z1 = false;

            #endregion Local variables

            UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = true;

            #region Set pre-test actions

            try
            {
                // t_p_adj1 and t_p_adj2 default to the plate's own thickness so vertical plates
                // still carry valid values.
                IBPP.t_p = t_p;
                IBPP.t_p_adj1 = t_p;
                IBPP.t_p_adj2 = t_p;
                IBPP.b = prEPP.ShortSideLengthBuckling;
                IBPP.s = prEPP.GetSpacing();
                // Aspect ratio uses the buckling short side, so it matches b above; for example
                // 3200 / 800 gives alpha 4.
                IBPP.alpha = prEPP.LongSideLength / prEPP.ShortSideLengthBuckling;
                IBPP.d_a = d_a;
                IBPP.d_b = d_b;
                IBPP.AssessmentMethod = EnumAssessmentMethod.Simplified;
                IBPP.StructureTypeForReductionFactor = EnumStructureTypeForReductionFactor.Plates;
                IBPP.StiffenedPanel = prEPP.IsStiffenedPanel;
                IBPP.StiffTypeLongEdge1 = prEPP.LongSideStiffener1Type;
                IBPP.StiffTypeLongEdge2 = prEPP.LongSideStiffener2Type;
                IBPP.ContinuousStiffLongEdge1 = prEPP.IsLongSideStiffener1Continuous;
                IBPP.ContinuousStiffLongEdge2 = prEPP.IsLongSideStiffener2Continuous;
                IBPP.t_w1 = prEPP.LongSideStiffener1NetWebThickness;
                IBPP.t_w2 = prEPP.LongSideStiffener2NetWebThickness;
                IBPP.E = E;
                IBPP.nu = nu;
                IBPP.sigma_x = sigma_x;
                IBPP.sigma_y = sigma_y;
                IBPP.tau = tau;
                IBPP.psi_x = psi_x;
                IBPP.psi_y = psi_y;

                if (prEPP.LongSideDirection == LongSideDirectionEnum.Horizontal)
                {
                    // Horizontal plates use the lower yield of the panel, vertical plates the
                    // panel yield.
                    IBPP.R_eH_P = prEPP.MinYield;
                    IBPP.isTransFramedEPPofSingleSideBC = false; // CSR Ch. 7, Sec. 3 does not list Case 7.6 and 7.14 for the horizontal plate.
                    IBPP.tableCase_x = EnumPlanePlateBucklingCase.ConsideredEdgeAlongLongSide;
                    IBPP.tableCase_y = EnumPlanePlateBucklingCase.ConsideredEdgeAlongShortSide;
                    IBPP.tableCase_tau = EnumPlanePlateBucklingCase.ConsideredEdgeAllAround;
                    IBPP.numberOfMFTRB = 0;
                    IBPP.shellPlateDividedByMFTRB = false;
                }
                else
                {
                    IBPP.R_eH_P = prEPP.Yield;
                    // The returned bool is ignored; only the out flag is used, and it stays false
                    // if the zone check threw.
                    IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP, out IsVerticallyStiffenedPlateWithin0p7Z1);
                    // The single-side framing cases apply only when both short sides have no
                    // stiffener at all; a bulb on a short side passes the zone check but still
                    // falls to the default cases here.
                    if (((prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.None && prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.None)) & IsVerticallyStiffenedPlateWithin0p7Z1)
                    {
                        IBPP.tableCase_x = EnumPlanePlateBucklingCase.AdjacentContinuousStiffenersOrEdgeStrips;
                        IBPP.tableCase_y = EnumPlanePlateBucklingCase.PanelBoundedByStiffenersOrEdgeStrips;
                        IBPP.tableCase_tau = EnumPlanePlateBucklingCase.TransverselyFramesOfSingleSideBondedConstructions;
                        IBPP.isTransFramedEPPofSingleSideBC = true; // In case of an asymmetric vertically framed plate between transverses assumed transverse frames or tripping brackets are located within 0,7 Z1
                        IBPP.numberOfMFTRB = prEPP.MainFrameTrippingBrackets;
                        IBPP.shellPlateDividedByMFTRB = prEPP.IsShellPlateDividedByMainFrameTrippingBrackets;
                    }
                    else
                    {
                        IBPP.tableCase_x = EnumPlanePlateBucklingCase.ConsideredEdgeAlongLongSide;
                        IBPP.tableCase_y = EnumPlanePlateBucklingCase.ConsideredEdgeAlongShortSide;
                        IBPP.tableCase_tau = EnumPlanePlateBucklingCase.ConsideredEdgeAllAround;
                        IBPP.isTransFramedEPPofSingleSideBC = false;
                        IBPP.numberOfMFTRB = 0;
                        IBPP.shellPlateDividedByMFTRB = false;
                    }
                }
                // Copies the chosen flag back onto prEPP so later rule steps see the same decision
                // made here.
                prEPP.IsTransFramedEPPofSingleSideBCFromRuleBase = IBPP.isTransFramedEPPofSingleSideBC;

                IBPP.S = S;
                IBPP.scaleShearStress = true;
                IBPP.F_long_user = 0;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            // Returns true only for horizontal long sides; for vertical plates the setup above is
            // still complete and false just means the adjacent thicknesses were not overwritten.
            if (EvaluationResult = prEPP.LongSideDirection == LongSideDirectionEnum.Horizontal)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    // Horizontal plates replace the t_p defaults with the thinnest net thickness
                    // of the neighbouring panels at each end.
                    IBPP.t_p_adj1 = prEPP.MinNetThicknessAdjacentEPPsp; // Shell or deck plate thickness
                    IBPP.t_p_adj2 = prEPP.MinNetThicknessAdjacentEPPep; // Shell or deck plate thickness
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[0], new object[0]);

            return EvaluationResult;
        }

        public bool Initialize_IBucklingCurvedPlate_OK(PrEPP prEPP, double t_p, double E, double nu, double sigma_ax, double sigma_tg, double tau, double S, IBucklingCurvedPlate IBCP)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP", "t_p", "E", "nu", "sigma_ax", "sigma_tg", "tau", "S", "IBCP" }, new object[] { prEPP, t_p, E, nu, sigma_ax, sigma_tg, tau, S, IBCP });

            UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = true;

            #region Set pre-test actions

            try
            {
                IBCP.t_p = t_p;
                IBCP.Radius = prEPP.MaxRadius;
                IBCP.CurvedSingleField = prEPP.IsCurvedSingleField;
                IBCP.E = E;
                IBCP.nu = nu;
                IBCP.R_eH_P = prEPP.Yield;
                IBCP.sigma_ax = sigma_ax;
                IBCP.tableCase_ax = EnumCurvedPlateBucklingCase.EdgesAlongTransverses;
                IBCP.sigma_tg = sigma_tg;
                IBCP.tableCase_tg = EnumCurvedPlateBucklingCase.EdgesAlongLongSideStiffenRails;
                IBCP.tau = tau;
                IBCP.tableCase_tau = EnumCurvedPlateBucklingCase.EdgesAllAround;
                IBCP.S = S;
                // Overrides the R_eH_P set above for horizontal plates; the assignment before this
                // is kept only for the vertical case.
                if (prEPP.LongSideDirection == LongSideDirectionEnum.Horizontal)
                {
                    IBCP.R_eH_P = prEPP.MinYield;
                }
                else
                {
                    IBCP.R_eH_P = prEPP.Yield;
                }
                IBCP.scaleShearStress = true;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            // d and g swap with orientation: horizontal takes d as long side and g as short side,
            // vertical takes d as buckling short side and g as long side.
            if (EvaluationResult = prEPP.LongSideDirection == LongSideDirectionEnum.Horizontal)
            {
                if (isTracing) _TrueLog();

                #region Set true actions

                try
                {
                    IBCP.d = prEPP.LongSideLength;
                    IBCP.g = prEPP.ShortSideLength;
                }
                catch (Exception __TrueActionException)
                {
                    _TrueActionExceptionLog(__TrueActionException);
                }

                #endregion Set true actions

            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();

                #region Set false actions

                try
                {
                    IBCP.d = prEPP.ShortSideLengthBuckling;
                    IBCP.g = prEPP.LongSideLength;
                }
                catch (Exception __FalseActionException)
                {
                    _FalseActionExceptionLog(__FalseActionException);
                }

                #endregion Set false actions

                // The false branch still completes the setup, so a false return means vertical
                // orientation, not a failure.
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[0], new object[0]);

            return EvaluationResult;
        }

        public bool Initialize_IBucklingVertCorrBhd_OK(PrEPP prEPP, double t_p, double E, double nu, double tau, IBucklingVertCorrBhd IBVCB)
        {
            bool EvaluationResult = false;
            bool isExhaustiveRuleFiring = rts != null && rts.ExhaustiveEvaluation;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TraceEvaluation;

            if (isTracing) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP", "t_p", "E", "nu", "tau", "IBVCB" }, new object[] { prEPP, t_p, E, nu, tau, IBVCB });

            UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = true;

            #region Set pre-test actions

            try
            {
                IBVCB.t_p = t_p;
                IBVCB.b = prEPP.ShortSideLengthBuckling;
                // Panel length is fixed at twice the buckling short side; for b = 700, a = 1400.
                IBVCB.a = prEPP.ShortSideLengthBuckling * 2;
                IBVCB.E = E;
                IBVCB.nu = nu;
                IBVCB.R_eH_P = prEPP.Yield;
                IBVCB.tau = tau;
                IBVCB.tableCase_tau = EnumPlanePlateBucklingCase.ConsideredEdgeAllAround;
            }
            catch (Exception __PreActionException)
            {
                _PreActionExceptionLog(__PreActionException);
            }

            #endregion Set pre-test actions

            // Always returns true; only the pre-test block fills IBVCB.
            EvaluationResult = true;
            if (EvaluationResult)
            {
                if (isTracing) _TrueLog();
            }
            else if (!(EvaluationResult))
            {
                if (isTracing) _FalseLog();
                EvaluationResult = false;
            }

            if (isTracing) rts.ExitPredicate(new string[0], new object[0]);

            return EvaluationResult;
        }
    }
}
