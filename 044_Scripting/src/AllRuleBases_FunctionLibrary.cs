using System;
using System.Linq;
using MEnumColumnBucklingEulerAxis = GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement.EnumColumnBucklingEulerAxis;
using MEnumFieldStress = GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement.EnumFieldStress;
using MEnumVectorComponent = GALDALOR.Nauticus.Hull.Basis.Core.Numerical.Vector3D.EnumVectorComponent;


namespace Scripting
{
    public partial class AllRuleBases
    {
        #region LoadCalculationFactors

        #region CZH_0
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.39.cs
        /// <summary>
        /// Wave load factor CZH_0 for the LCF fatigue assessment only. It returns false for any
        /// other assessment type, or when any prerequisite predicate fails; CZH_0 is then 0.
        /// </summary>
        public bool CZH_0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH_0)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); ;
            }
            CZH_0 = default
;
            double fTL = default;
            double fBL = default;
            double Cwp_LC = default;
            double Cb_LC = default;
            double Fr2 = default;
            double TR_nonDim = default;
            LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = true;
            // The && chain stops at the first failing predicate, so the later out values keep
            // their defaults. Every prerequisite must succeed for result to be true, even one
            // whose value the current load case does not use.
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LCF) && fTL_LC_OK(shipHM, rlsdef, out fTL) && fBL_OK(shipHM, out fBL) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && Fr2_OK(shipHM, HSRCommon, out Fr2) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {

                    // The load case checks run in this order and only the first match is used. If
                    // none matches, CZH_0 stays 0 and result is still true.
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: fBL = 0.16, fTL = 0.05, Cb_LC = 0.8 gives -0.04 - 0.592 + 0.355
                        // + 0.84 = 0.563.
                        CZH_0 = -0.04 - 3.7 * fBL + 7.1 * fTL + 1.05 * Cb_LC;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZH_0 = +0.03;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CZH_0 = +0.26 + 0.50 * fBL - 0.05 * TR_nonDim;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CZH_0 = +1.12 - 4.3 * fBL + 0.6 * Cb_LC;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CZH_0 = -0.03 - 1.90 * fTL + 0.04 * TR_nonDim;
                    }


                    // Clamp to [-1, 1] after the case formula. A value such as 1.3 becomes 1.0 and
                    // -1.2 becomes -1.0.
                    CZH_0 = Math.Min(CZH_0, 1.0);
                    CZH_0 = Math.Max(CZH_0, -1.0);

                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "CZH_0" }, new Object[] { CZH_0 });
            }

            return result;
        }
#endif

        #endregion

        #region CZR_0
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// Wave load factor CZR_0 for LCF fatigue. It has the same gating as CZH_0, and it returns
        /// 0 for the HSM and FSM cases.
        /// </summary>
        public bool CZR_0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR_0)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); ;
            }
            CZR_0 = default
;
            double fTL = default;
            double fBL = default;
            double Cwp_LC = default;
            double Cb_LC = default;
            double Fr2 = default;
            double TR_nonDim = default;
            LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = true;
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LCF) && fTL_LC_OK(shipHM, rlsdef, out fTL) && fBL_OK(shipHM, out fBL) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && Fr2_OK(shipHM, HSRCommon, out Fr2) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {

                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CZR_0 = 0.0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZR_0 = 0.0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // Example: fTL = 0.05, TR_nonDim = 2.0 gives 1.21 + 0.22 - 0.26 = 1.17,
                        // which the clamp below reduces to 1.0.
                        CZR_0 = +1.21 + 4.4 * fTL - 0.13 * TR_nonDim;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CZR_0 = +0.38 + 7.0 * fTL - 0.18 * TR_nonDim;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        CZR_0 = -1.75 + 1.8 * Cwp_LC + 0.1 * TR_nonDim;
                    }


                    // Clamp to [-1, 1]. If no load case matched, the result is 0.
                    CZR_0 = Math.Min(CZR_0, 1.0);
                    CZR_0 = Math.Max(CZR_0, -1.0);

                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "CZR_0" }, new Object[] { CZR_0 });
            }

            return result;
        }
#endif

        #endregion

        #region CZP_0
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// Wave load factor CZP_0 for LCF fatigue. Unlike CZH_0 and CZR_0, it does not require
        /// TR_nonDim, so a failing TR_nonDim predicate does not block it.
        /// </summary>
        public bool CZP_0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP_0)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new Object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment }); ;
            }
            CZP_0 = default
;
            double fTL = default;
            double fBL = default;
            double Cwp_LC = default;
            double Cb_LC = default;
            double Fr2 = default;
            LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = true;
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LCF) && fTL_LC_OK(shipHM, rlsdef, out fTL) && fBL_OK(shipHM, out fBL) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && Fr2_OK(shipHM, HSRCommon, out Fr2);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {

                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CZP_0 = -2.13 + 5.3 * fBL + 0.6 * Cwp_LC;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZP_0 = -0.02;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CZP_0 = +0.0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        CZP_0 = +0.35 - 2.00 * fTL - 0.3 * Cb_LC;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: fBL = 0.16, Fr2 = 0.02 gives 0.40 + 0.368 - 0.078 = 0.69.
                        CZP_0 = +0.40 + 2.3 * fBL - 3.9 * Fr2;
                    }


                    // Clamp to [-1, 1], in the same way as the other wave load factors.
                    CZP_0 = Math.Min(CZP_0, 1.0);
                    CZP_0 = Math.Max(CZP_0, -1.0);

                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "CZP_0" }, new Object[] { CZP_0 });
            }

            return result;
        }
#endif

        #endregion

        #region fTL_LC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// Draft-to-length ratio of the load case. Example: Tlc = 12, L = 240 gives fTL = 0.05.
        /// </summary>
        public bool fTL_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fTL)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM", "rlsdef" }, new Object[] { shipHM, rlsdef }); ;
            }
            fTL = default;
            double Tlc = default;
            double L = default;
            LoadCalculationFactors_FTL_LC_OK_Executed = true;
            result = Tlc_OK(rlsdef, out Tlc) && L_OK(shipHM, out L);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // Double division does not throw. L = 0 yields infinity or NaN, and the result
                    // is still true.
                    fTL = Tlc / L;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "fTL" }, new Object[] { fTL });
            }

            return result;
        }
#endif

        #endregion

        #region fBL_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// Breadth-to-length ratio of the ship. Example: B = 38.4, L = 240 gives fBL = 0.16.
        /// </summary>
        public bool fBL_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBL)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM }); ;
            }
            fBL = default;
            double B = default;
            double L = default;
            LoadCalculationFactors_FBL_OK_Executed = true;
            try
            {
                // This runs before the preconditions. If B_OK or L_OK fails, fBL is left at 1e66
                // rather than 0, while result is false.
                fBL = 1e66;
            }
            catch (System.Exception e) { _PreActionExceptionLog(e); }
            result = B_OK(shipHM, out B) && L_OK(shipHM, out L);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // On success, this replaces the 1e66 set above. L = 0 gives infinity without
                    // an exception.
                    fBL = B / L;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "fBL" }, new Object[] { fBL });
            }

            return result;
        }
#endif

        #endregion

        #endregion

        #region LoadEndShorteningCurves

        #region LoadEndShorteningCurves_Sub1
        private bool LoadEndShorteningCurves_Sub1(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenedPlateElement_Executed = true;
            // The element must be a shortened stiffened plate under positive strain, Epsilon_i >
            // 0. The plate buckling stress is then the element stress.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.ShortenedStiffenedPlate && element.Epsilon_i > 0 && PlateBuckling(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #region LoadEndShorteningCurves_Sub2
        /// <summary>
        /// Stress of a shortened stiffener. All three buckling modes must evaluate successfully,
        /// and the lowest of them governs.
        /// </summary>
        private bool LoadEndShorteningCurves_Sub2(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            double tempsigma2 = default;
            double tempsigma3 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenerElement_Executed = true;
            // The && order means that if beam-column buckling fails, web and torsional buckling
            // are not evaluated at all.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.ShortenedStiffener && element.Epsilon_i > 0 && BeamColumnBuckling(E, element, out tempsigma1) && WebLocalBuckling(E, element, out tempsigma2) && TorsionalBuckling(E, nu, element, out tempsigma3);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // The governing stress is min(beam-column, web local, torsional). Example:
                    // 240, 255 and 230 give 230.
                    sigma = Math.Min(tempsigma1, tempsigma2);
                    sigma = Math.Min(sigma, tempsigma3);
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #region LoadEndShorteningCurves_Sub3
        private bool LoadEndShorteningCurves_Sub3(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesLengthenedElement_Executed = true;
            // This branch checks only Epsilon_i <= 0, not ElementType. Any element with zero or
            // negative strain takes the elasto-plastic curve here, including types handled by the
            // other branches under positive strain.
            result = element.Epsilon_i <= 0 && ElastoPlasticCollapseOfStructuralElements(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #region LoadEndShorteningCurves_Sub4
        private bool LoadEndShorteningCurves_Sub4(double E, double nu, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "nu", "element" }, new Object[] { E, nu, element }); ;
            }
            sigma = default
;
            double tempsigma1 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesHardCornerElement_Executed = true;
            // A hard corner takes the elasto-plastic curve for any sign of Epsilon_i. Under
            // non-positive strain it matches this branch and the branch above, and both give the
            // same stress.
            result = element.ElementType == GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepElementType.HardCorner && ElastoPlasticCollapseOfStructuralElements(E, element, out tempsigma1);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = tempsigma1;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #endregion

        #region WebLocalBuckling

        #region WebLocalBuckling_Sub1
        /// <summary>
        /// Web local buckling stress for flat bar stiffeners only, Group5_FlatBar.
        /// </summary>
        private bool WebLocalBuckling_Sub1(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "element" }, new Object[] { E, element }); ;
            }
            sigma = default
;
            double edgeFunction = default;
            double tempsigma1 = default;
            double tempsigma2 = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlatbar_Executed = true;
            // Edge function, plate buckling stress and stiffener critical stress must all succeed
            // before the weighted mean is formed.
            result = element.StiffenerGroup == MEnumStiffenerGroup.Group5_FlatBar && EdgeFunction(E, element, out edgeFunction) && BucklingStress(E, element, out tempsigma1) && CriticalStress_C4(E, element, out tempsigma2);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // This is the edge function times the area-weighted mean of the plate and
                    // stiffener stresses. Example: AreaPlate = 6000 with 200, AreaStiffener = 2000
                    // with 300, and edgeFunction = 0.9 gives 0.9 * 225 = 202.5.
                    sigma = edgeFunction * (element.AreaPlate * tempsigma1 + element.AreaStiffener * tempsigma2);
                    // If AreaPlate + AreaStiffener is 0, sigma becomes NaN and no exception is
                    // raised.
                    sigma = sigma / (element.AreaPlate + element.AreaStiffener);
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #region WebLocalBuckling_Sub2
        /// <summary>
        /// Web local buckling stress for flanged profiles: T-bar, tee and angle bar.
        /// </summary>
        private bool WebLocalBuckling_Sub2(double E, GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, out double sigma)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "E", "element" }, new Object[] { E, element }); ;
            }
            sigma = default
;
            double edgeFunction = default;
            double Ae = default;
            double At = default;
            double beff = default;
            double hwFlangedEff = default;
            LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlangedProfiles_Executed = true;
            result = (element.StiffenerGroup == MEnumStiffenerGroup.Group2_TBar || element.StiffenerGroup == MEnumStiffenerGroup.Group3_Tee || element.StiffenerGroup == MEnumStiffenerGroup.Group4_AngleBar) && EdgeFunction(E, element, out edgeFunction) && EffectiveWidth_b_E(E, element, out beff) && EffectiveHeight(E, element, out hwFlangedEff);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // The effective plate width beff is scaled by 1000, the same factor applied to
                    // Spacing below. Both widths therefore share a unit 1000 times that of the
                    // profile dimensions. The plate term uses the plate yield stress R_eHp.
                    Ae = 1000.0 * beff * element.NetPlateThickness * element.R_eHp;
                    // The stiffener term uses the reduced web height hwFlangedEff with the
                    // stiffener yield stress R_eHs. The flange is counted in full.
                    Ae = Ae + (hwFlangedEff * element.tw_net50 + element.bf_net50 * element.tf_net50) * element.R_eHs;

                    // The gross area uses the full spacing and the full net web height hw_net50,
                    // so Ae / At is an effective-to-gross yield-weighted stress.
                    At = 1000.0 * element.Spacing * element.NetPlateThickness;
                    At = At + element.hw_net50 * element.tw_net50 + element.bf_net50 * element.tf_net50;

                    // Example: Ae = 2.4e6, At = 10000 and edgeFunction = 0.9 give sigma = 216.
                    sigma = edgeFunction * Ae / At;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "sigma" }, new Object[] { sigma });
            }

            return result;
        }

        #endregion

        #endregion

        #region C_x_ppp_OK

        #region C_x_ppp_OK_Sub1
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        /// <summary>
        /// Reduction factor C_x for buckling cases 3, 4 and 5. The outputs c and lambda_c are
        /// always 0 here.
        /// </summary>
        private bool C_x_ppp_OK_Sub1(double sigma_x, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new Object[] { sigma_x, Case, lambda, psi, assessmentMethod }); ;
            }
            c = default
;
            lambda_c = default;
            C_x = default;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = true;
            try
            {
                c = 0.0;
                lambda_c = 0.0;
            }
            catch (System.Exception e) { _PreActionExceptionLog(e); }
            result = Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._3 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._4 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._5;
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // Tension or zero stress (sigma_x <= 0) gives no reduction.
                    if (sigma_x <= 0.0)
                    {
                        C_x = 1.0;
                    }
                    else
                    {
                        // Assessment methods NONE, PA and PSA use the 0.75 / lambda curve. Any
                        // other method uses 1 / (lambda^2 + 0.51).
                        if (assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.NONE || assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.PA || assessmentMethod == RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod.PSA)
                        {
                            if (lambda <= 0.75)
                            {
                                C_x = 1.0;
                            }
                            else
                            {
                                // This is continuous at 0.75. Example: lambda = 1.0 gives C_x =
                                // 0.75.
                                C_x = 0.75 / lambda;
                            }
                        }
                        else
                        {
                            if (lambda <= 0.70)
                            {
                                C_x = 1.0;
                            }
                            else
                            {
                                // This is continuous at 0.70, since 0.49 + 0.51 = 1. Example:
                                // lambda = 1.0 gives 1 / 1.51 = 0.662.
                                C_x = 1.0 / (Math.Pow(lambda, 2) + 0.51);
                            }
                        }
                    }
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "c", "lambda_c", "C_x" }, new Object[] { c, lambda_c, C_x });
            }

            return result;
        }
#endif

        #endregion

        #region C_x_ppp_OK_Sub2
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        /// <summary>
        /// The fallback for every case not in {1, 3, 4, 5, 9, 11, 13} always gives C_x = 1, with no
        /// reduction, whatever sigma_x or lambda is.
        /// </summary>
        private bool C_x_ppp_OK_Sub2(double sigma_x, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new Object[] { sigma_x, Case, lambda, psi, assessmentMethod }); ;
            }
            c = default
;
            lambda_c = default;
            C_x = default;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = true;
            try
            {
                c = 0.0;
                lambda_c = 0.0;
            }
            catch (System.Exception e) { _PreActionExceptionLog(e); }
            // The cases excluded here are exactly those handled by Sub1, Sub3 and Sub4, so exactly
            // one of the four branches matches any case.
            result = !(Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._1 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._3 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._4 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._5 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._9 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._11 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._13);
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    C_x = 1.0;
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "c", "lambda_c", "C_x" }, new Object[] { c, lambda_c, C_x });
            }

            return result;
        }
#endif

        #endregion

        #region C_x_ppp_OK_Sub3
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        /// <summary>
        /// Reduction factor C_x for buckling cases 9, 11 and 13. The outputs c and lambda_c are
        /// always 0.
        /// </summary>
        private bool C_x_ppp_OK_Sub3(double sigma_x, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new Object[] { sigma_x, Case, lambda, psi, assessmentMethod }); ;
            }
            c = default
;
            lambda_c = default;
            C_x = default;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = true;
            try
            {
                c = 0.0;
                lambda_c = 0.0;
            }
            catch (System.Exception e) { _PreActionExceptionLog(e); }
            result = Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._9 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._11 || Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._13;
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    if (sigma_x <= 0)
                    {
                        C_x = 1.0;
                    }
                    else
                    {
                        if (lambda <= 0.83)
                        {
                            C_x = 1.0;
                        }
                        else
                        {
                            // The factor 1.13 and limit 0.83 match Sub4 with psi = 1. Example:
                            // lambda = 1.2 gives 1.13 * (0.833 - 0.153) = 0.769. At lambda = 0.83
                            // it gives about 1.0.
                            C_x = 1.13 * (1.0 / lambda - 0.22 / Math.Pow(lambda, 2));
                        }
                    }
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "c", "lambda_c", "C_x" }, new Object[] { c, lambda_c, C_x });
            }

            return result;
        }
#endif

        #endregion

        #region C_x_ppp_OK_Sub4
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.94.cs
        /// <summary>
        /// Reduction factor C_x for buckling case 1. Here c and lambda_c depend on the stress ratio
        /// psi, and both are reported as outputs.
        /// </summary>
        private bool C_x_ppp_OK_Sub4(double sigma_x, RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.MELVENIX_RV5.EnumAssessmentMethod assessmentMethod, out double c, out double lambda_c, out double C_x)
        {
            bool result = false;
            bool entrytrace = rts != null && rts.ExhaustiveEvaluation;
            bool minimal_entrytrace = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Minimal;
            if (minimal_entrytrace)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "sigma_x", "Case", "lambda", "psi", "assessmentMethod" }, new Object[] { sigma_x, Case, lambda, psi, assessmentMethod }); ;
            }
            c = default
;
            lambda_c = default;
            C_x = default;
            HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = true;
            try
            {
                c = 0.0;
                lambda_c = 0.0;
            }
            catch (System.Exception e) { _PreActionExceptionLog(e); }
            result = Case == RuleInterfaces.MELVENIX_RV5.EnumPlanePlateBucklingCase._1;
            ;
            if (result)
            {
                if (minimal_entrytrace)
                {
                    _TrueLog();
                }

                try
                {
                    // Under tension c and lambda_c stay 0, because they are computed only for
                    // compressive sigma_x.
                    if (sigma_x <= 0)
                    {
                        C_x = 1.0;
                    }
                    else
                    {
                        // Negative psi is capped at c = 1.25. Example: psi = 1 gives c = 1.13, and
                        // psi = 0 gives 1.25.
                        c = Math.Min(1.25 - 0.12 * psi, 1.25);
                        // lambda_c is the slenderness at which the curve below equals 1, which
                        // keeps C_x continuous. Example: c = 1.25 gives 0.625 * (1 + 0.544) =
                        // 0.965, and c = 1.13 gives about 0.83. The square root needs c >= 0.88,
                        // which holds for psi <= 3.08.
                        lambda_c = c / 2.0 * (1.0 + Math.Sqrt(1.0 - 0.88 / c));
                        if (lambda <= lambda_c)
                        {
                            C_x = 1.0;
                        }
                        else
                        {
                            // Example: c = 1.25, lambda = 1.5 gives 1.25 * (0.667 - 0.098) =
                            // 0.711.
                            C_x = c * (1.0 / lambda - 0.22 / Math.Pow(lambda, 2));
                        }
                    }
                }
                catch (System.Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!(result))
            {
                if (minimal_entrytrace)
                {
                    _FalseLog();
                }

                result = false;
            }


            if (minimal_entrytrace)
            {
                rts.ExitPredicate(new String[] { "c", "lambda_c", "C_x" }, new Object[] { c, lambda_c, C_x });
            }

            return result;
        }
#endif

        #endregion

        #endregion
    }
}
