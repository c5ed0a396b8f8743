using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {

        #region H11_PFCH_Ok
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool h11_pfch_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double h11)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            // Enter and exit tracing depend on the same flag and the method has no early return.
            // Each EnterPredicate is therefore matched by an ExitPredicate, unless an exception
            // escapes the guard evaluation.
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" },
                shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads);
            }

            // The output is zeroed first, so every path that returns false reports 0.
            h11 = 0;

            double Bib = 0;
            double Bh = 0;
            double hHPL = 0;
            double B2 = 0;

            // The Executed flag is set before the guard. It records that the predicate was
            // reached, not that it succeeded.
            HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = true;
            // B2_pfch_OK comes last, so it runs only after the cheaper checks pass. It repeats the
            // Bib, Bh and hHPL checks itself, so in diagnostic mode those are traced twice.
            pred0_or_result = Bib_OK(csDimensions.InnerBottomBreadth, out Bib)
                && Bh_OK(csDimensions.bHoldMean, out Bh)
                && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hHPL)
                && B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                // An exception in the calculation is only logged. The method still returns true,
                // with h11 left at its earlier value.
                try
                {
                    // Double arithmetic does not throw here. If Bh equals Bib the result is
                    // infinity or NaN, and the predicate still returns true. Example: hHPL 2, B2
                    // 20, Bib 16 and Bh 24 give 2 * 4 / 8 = 1.
                    h11 = hHPL * (B2 - Bib) / (Bh - Bib);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }
                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"h11" },
                    h11);
            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region H22_PFCH_Ok
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool h22_pfch_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double h22)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" },
                shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads);
            }

            h22 = 0;

            double Bh = 0;
            double alpha = 0;
            double alphaRad = 0;
            double B2 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = true;
            // B2_pfch_OK is last in the chain, so its heavier evaluation runs only once Bh and the
            // angle of repose are valid.
            pred0_or_result = Bh_OK(csDimensions.bHoldMean, out Bh)
                && AngleOfRepose_OK(compLoad, out alpha)
                && DegreesToRadians_OK(HSRCommon, alpha, out alphaRad)
                && B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // alphaRad comes from DegreesToRadians_OK, so alpha is given in degrees and
                    // the tangent is taken of half the angle. Example: B2 20, Bh 24 and alpha 30
                    // degrees give (10 - 6) * tan 15°, about 1.07.
                    h22 = (B2 / 2 - Bh / 4) * Math.Tan(alphaRad / 2);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }
                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"h22" },
                    h22);
            }
            return pred0_or_result;
        }
#endif

        #endregion
        #region B2_PFCH_Ok
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool B2_pfch_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double B2)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" },
                shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads);
            }

            B2 = 0;

            double m = 0;
            double Bh = 0;
            double alpha = 0;
            double alphaRad = 0;
            double Bib = 0;
            double relativeDistance = 0;
            double Lh = 0;
            double hHPL = 0;
            double density = 0;

            double term1 = 0;
            double term2 = 0;
            double term3 = 0;
            double term4 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = true;
            // A failed density read is only logged. density stays 0 and evaluation continues.
            try
            {
                density = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The checks run left to right and stop at the first false one. Outputs of the checks
            // after it stay at zero. compData and csDimensions are dereferenced here outside any
            // try, so they must be non-null.
            pred0_or_result = M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out m)
                && Bib_OK(csDimensions.InnerBottomBreadth, out Bib)
                && Bh_OK(csDimensions.bHoldMean, out Bh)
                && VTS_OK(compData.LowerStoolVolume, out relativeDistance)
                && Lh_OK(compData.Length * 1000, out Lh)
                && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hHPL)
                && AngleOfRepose_OK(compLoad, out alpha)
                && DegreesToRadians_OK(HSRCommon, alpha, out alphaRad);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // density is read before the guard and is not checked by it. A zero density,
                    // including one left at zero after a failed read, makes m / density infinite
                    // instead of throwing. Because of precedence, 1 / Lh multiplies the whole
                    // bracket, so the bracket is divided by Lh.
                    term1 = 1 / Lh * (m / density + relativeDistance);
                    term2 = 0.5 * (hHPL * Math.Pow(Bib, 2) / (Bh - Bib));
                    term3 = Math.Pow(Bh, 2) / 16 * Math.Tan(alphaRad / 2);
                    term4 = 0.5 * (hHPL / (Bh - Bib) + 0.5 * Math.Tan(alphaRad / 2));

                    // If the ratio is negative, Math.Sqrt gives NaN without any exception, and the
                    // predicate still reports true. Example: Lh 30, m 6000, density 1, Vts 60, Bib
                    // 16, Bh 20, hHPL 2 and alpha 30 degrees give terms of about 202, 64, 6.70 and
                    // 0.317, so B2 is about 29.33.
                    B2 = Math.Sqrt((term1 + term2 + term3) / term4);

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }
                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"B2" },
                    B2);
            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region H1_PFCH_Ok
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool h1_pfch_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double h1)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" },
                shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads);
            }

            h1 = 0;

            double m = 0;
            double Bh = 0;
            double alpha = 0;
            double alphaRad = 0;
            double Bib = 0;
            double relativeHeight = 0;
            double Lh = 0;
            double hHPL = 0;
            double density = 0;

            double term1 = 0;
            double term2 = 0;
            double term3 = 0;
            double term4 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = true;
            // A failed density read is only logged. density stays 0 and evaluation continues.
            try
            {
                density = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            pred0_or_result = M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out m)
                && Bib_OK(csDimensions.InnerBottomBreadth, out Bib)
                && Bh_OK(csDimensions.bHoldMean, out Bh)
                && VTS_OK(compData.LowerStoolVolume, out relativeHeight)
                && Lh_OK(compData.Length * 1000, out Lh)
                && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hHPL)
                && AngleOfRepose_OK(compLoad, out alpha)
                && DegreesToRadians_OK(HSRCommon, alpha, out alphaRad);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {

                    // As in B2_pfch_OK, density is outside the guard, so a zero value gives an
                    // infinite term1 instead of an exception.
                    term1 = m / (density * Bh * Lh);
                    term2 = (Bh + Bib) / (2 * Bh) * hHPL;
                    term3 = 3 * Bh / 16 * Math.Tan(alphaRad / 2);

                    term4 = relativeHeight / (Bh * Lh);

                    // Example: m 6000, density 1, Bh 20, Lh 30, Bib 16, hHPL 2, alpha 30 degrees
                    // and Vts 60 give 10 - 1.8 - 1.005 + 0.1, about 7.30. A negative result is not
                    // rejected.
                    h1 = term1 - term2 - term3 + term4;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }

                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"h1" },
                    h1);
            }
            return pred0_or_result;
        }
#endif
        #endregion

        #region Bib_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool Bib_OK(double breadth_bot, out double Bib)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"breadth_bot" },
                breadth_bot);
            }

            Bib = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = true;
            pred0_or_result = breadth_bot > 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: 18000 gives 18. A zero or negative breadth fails and leaves Bib at
                    // 0.
                    Bib = breadth_bot / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {



                rts.ExitPredicate(
                    new string[] { "Bib" },
                    Bib);

            }
            return pred0_or_result;
        }
#endif
        #endregion

        #region zTop_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool zTop_OK(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, out double z)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"compData", "compLoad" },
                compData, compLoad);
            }

            z = 0;

            double fillingHeight = 0;
            double topOfHatch = 0;
            double maxZ = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = true;
            try
            {
                fillingHeight = compLoad.FillingHeight;
                topOfHatch = compData.TopOfHatch;
                maxZ = compData.MaxZ;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Passes if any one of the three values is positive. A value left at zero after a
            // failed read simply drops out of the maximum.
            pred0_or_result = fillingHeight > 0 || topOfHatch > 0 || maxZ > 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Only maxZ is divided by 1000; fillingHeight and topOfHatch are used as read.
                    // Example: 12, 15 and 14000 give max(12, 15, 14) = 15.
                    z = Math.Max(fillingHeight, Math.Max(topOfHatch, maxZ / 1000));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }

                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"z" },
                    z);
            }
            return pred0_or_result;
        }
#endif
        #endregion

        #region RhoL_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        private bool RhoL_OK(double density,out double rhoL)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"density" },
                density);
            }

            rhoL = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = true;
            // Only a positive density passes, and it is not scaled.
            pred0_or_result = density > 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    rhoL = density;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing

                rts.ExitPredicate(
                    new string[] {"rhoL" },
                    rhoL);

            }




            return pred0_or_result;
        }
#endif
        #endregion



        #region Kc_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
        public bool Kc_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, out double Kc)
        {

            bool pred0_or_result = false;
            // This wrapper does no tracing of its own; only the two sub-predicates are traced.
            bool isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;

            pred0_or_result = Kc_OK_Sub1(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc);
            // Sub1 runs first. Sub2 runs when Sub1 fails or the runtime asks for exhaustive
            // evaluation. The non-short-circuit | makes the result true if either one succeeded.
            // Whenever Sub2 runs, Kc ends with the value Sub2 assigned, even if Sub1 had already
            // succeeded.
            if (!pred0_or_result || isExhaustive)
            {
                pred0_or_result = Kc_OK_Sub2(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) | pred0_or_result;
            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region zB0_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool zB0_OK(double z_airpipe,out double z)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"z_airpipe" },
                z_airpipe);
            }

            z = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = true;
            pred0_or_result = z_airpipe > 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: 25000 gives 25. Only a positive input passes.
                    z = z_airpipe / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {

                rts.ExitPredicate(
                    new string[] { "z" },
                    z);

            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region hair_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool hair_OK(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, AssessmentType assessment, out double hair)
        {

            bool pred0_or_result = false;
            bool isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;

            pred0_or_result = hair_OK_Sub1(compData, compLoad, assessment, out hair);
            // Same two-step pattern as Kc_OK. In exhaustive mode hair always ends with Sub2's
            // value, even when Sub1 succeeded. The result is true if either step succeeded.
            if (!pred0_or_result || isExhaustive)
            {
                pred0_or_result = hair_OK_Sub2(compData, compLoad, assessment, out hair) | pred0_or_result;
            }
            return pred0_or_result;

        }
#endif
        #endregion

        #region hDB_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool hDB_OK(double innerBottomHeightAtCL,out double hDB)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"innerBottomHeightAtCL" },
                innerBottomHeightAtCL);
            }

            hDB = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = true;
            // Zero is accepted here, whereas the other dimension checks in this file require a
            // positive value. Example: 1800 gives 1.8.
            pred0_or_result = innerBottomHeightAtCL >= 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    hDB = innerBottomHeightAtCL / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {

                rts.ExitPredicate(
                    new string[] { "hDB" },
                    hDB);

            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region Lh_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool Lh_OK(double length_in,out double Lh)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"length_in" },
                length_in);
            }

            Lh = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = true;
            pred0_or_result = length_in > 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Callers in this file pass a length already multiplied by 1000, so this
                    // division restores the original value.
                    Lh = length_in / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing

                rts.ExitPredicate(
                    new string[] {"Lh" },
                    Lh);

            }




            return pred0_or_result;
        }
#endif
        #endregion


        #region Ppv_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool Ppv_OK(double pv_valve,out double pPV)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"pv_valve" },
                pv_valve);
            }

            pPV = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = true;
            pred0_or_result = true;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // The setting is raised to at least 25: 20 becomes 25 and 30 stays 30. A NaN
                    // input stays NaN, because Math.Max returns NaN when either argument is NaN.
                    // The predicate never fails.
                    pPV = Math.Max(pv_valve, 25.0);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }





                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {    //Normal tracing

                rts.ExitPredicate(
                    new string[] {"pPV" },
                    pPV);

            }




            return pred0_or_result;


        }
#endif
        #endregion

        #region IsDryBulkCargo_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool IsDryBulkCargo_OK(CompLoadTypeEnum loadType)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"loadType" },
                loadType);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = true;
            // The five named dry bulk types plus the low, medium and high density "other" cargo
            // types count as dry bulk. Every other enum value returns false.
            pred0_or_result = loadType == CompLoadTypeEnum.bulk_cargo_dryCoal || loadType == CompLoadTypeEnum.bulk_cargo_dryCoke || loadType == CompLoadTypeEnum.bulk_cargo_dryIron || loadType == CompLoadTypeEnum.bulk_cargo_dryOre || loadType == CompLoadTypeEnum.bulk_cargo_dryPhosphates || loadType == CompLoadTypeEnum.other_Low_density_cargo || loadType == CompLoadTypeEnum.other_Medium_density_cargo || loadType == CompLoadTypeEnum.other_High_density_cargo;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }




                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                   new string[] { },
                   new object[] { }); 

            }




            return pred0_or_result;


        }
#endif


        #endregion


        #region P_ls_ST_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        public bool P_ls_ST_OK(Ship shipHM, DNVRV5CompartmentData compData, CompLoadTypeEnum loadType, double pressureValveSettingS, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double P_ls_ST)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "compData", "loadType", "pressureValveSettingS", "zl", "isWaterTight", "rlsdef", "assessment" },
                shipHM, compData, loadType, pressureValveSettingS, zl, isWaterTight, rlsdef, assessment);
            }

            P_ls_ST = 0;

            double z = 0;
            double zST = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = true;
            // z_OK and the zST table lookup run only after the condition checks pass, that is, for
            // a testing scenario on a watertight segment. CSRBH_2014 compartments qualify whatever
            // the load type. Tanks for liquefied gas never qualify.
            pred0_or_result = IsTestingCondition_OK(rlsdef) && (compData.Type == CSRCompartmentTypeEnum.CSRBH_2014 || IsLiquidLoad_OK(loadType)) && !IsTankForLiquifiedGas_OK(compData.Type) && IsSegmentWatertight_OK(isWaterTight) && z_OK(zl, out z)
                && zST_FromTable_OK(shipHM, compData, pressureValveSettingS, out zST);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: zST 25 and z 5 give 10 * 20 = 200. If z is above zST the pressure
                    // comes out negative, and it is not rejected.
                    P_ls_ST = 10 * (zST - z);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();
                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"P_ls_ST" },
                    P_ls_ST);

            }

            return pred0_or_result;
        }
#endif
        #endregion

        #region S0_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool S0_OK(double yTopsideBottom, double yTopsideTop, double zTopsideBottom, double zTopsideTop, double zDeckHatch, out double S0)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"yTopsideBottom", "yTopsideTop", "zTopsideBottom", "zTopsideTop", "zDeckHatch" },
                yTopsideBottom, yTopsideTop, zTopsideBottom, zTopsideTop, zDeckHatch);
            }

            S0 = 0;

            double yTOP = 0;
            double zTOP = 0;
            double yBOT = 0;
            double zBOT = 0;
            double zEND = 0;
            double area1 = 0;
            double area2 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = true;
            try
            {
                S0 = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // This predicate never fails. Callers can only detect unusable geometry by S0 being 0.
            pred0_or_result = true;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    // The topside must have positive coordinates, be wider at its bottom than at
                    // its top, and rise from bottom to top. Otherwise S0 stays 0 while the
                    // predicate still returns true. zDeckHatch is not checked, so a value below
                    // zTopsideBottom makes area2 negative.
                    if (yTopsideBottom > 0 && zTopsideBottom > 0 && yTopsideTop > 0 && zTopsideTop > 0 && yTopsideBottom - yTopsideTop > 0 && zTopsideTop - zTopsideBottom > 0)
                    {
                        zTOP = zTopsideTop;
                        zBOT = zTopsideBottom;
                        yTOP = yTopsideTop;
                        yBOT = yTopsideBottom;
                        zEND = zDeckHatch;
                        area1 = (yBOT - yTOP) * (zTOP - zBOT);
                        area2 = 2 * yTOP * (zEND - zBOT);
                        // Example: yBOT 10000, yTOP 6000, zTOP 22000, zBOT 18000 and zEND 24000
                        // give area1 16e6 and area2 72e6, so S0 = 88.
                        S0 = (area1 + area2) / Math.Pow(10, 6);



                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;
            }
            if (isDiagonosticMode)
            {
                //Normal tracing
                rts.ExitPredicate(
                    new string[] {"S0" },
                    S0);

            }
            return pred0_or_result;
        }
#endif
        #endregion
        #region IsCargoHoldLoadedToUpperDeck_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool IsCargoHoldLoadedToUpperDeck_OK(Ship shipHM, CompLoadTypeEnum loadType, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "loadType", "HSRDesignLoads" },
                shipHM, loadType, HSRDesignLoads);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = true;
            // Only coal qualifies, and only when IsPrescriptiveRuleRequirements_OK holds for the
            // design loads. shipHM is traced but not used in the check.
            pred0_or_result = loadType == CompLoadTypeEnum.bulk_cargo_dryCoal && IsPrescriptiveRuleRequirements_OK(HSRDesignLoads);
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }




                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {

                // There is no output value, so empty arrays are passed, but the call is still
                // needed to close the EnterPredicate.
                rts.ExitPredicate(
                   new string[] { },
                   new object[] { }); 


            }




            return pred0_or_result;
        }
#endif
        #endregion

        #region VTS_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool VTS_OK(double lStoolEndVolume_in,out double Vts)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"lStoolEndVolume_in" },
                lStoolEndVolume_in);
            }

            Vts = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = true;
            // Always true. Any stool volume, including zero or a negative one, passes through
            // unchanged.
            pred0_or_result = true;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    Vts = lStoolEndVolume_in;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }





                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing

                rts.ExitPredicate(
                    new string[] {"Vts" },
                    Vts);

            }




            return pred0_or_result;

        }
#endif
        #endregion
        #region hHPU_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool hHPU_OK(Ship shipHM, double zTopsideBottom, double innerBottomHeightAtCL, out double hHPU)
        {

            bool pred0_or_result = false;
            if (rts != null)
            {
                bool isExhaustive = rts.ExhaustiveEvaluation;
            }
            bool isDiagonosticMode = false;
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic)
            {
                isDiagonosticMode = true; ;
            }
            if (isDiagonosticMode)
            {
                //Enter tracing
                rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new string[] {"shipHM", "zTopsideBottom", "innerBottomHeightAtCL" },
                shipHM, zTopsideBottom, innerBottomHeightAtCL);
            }

            hHPU = 0;

            double zMaxTopsideBottom = 0;
            double zMaxDoubleBottom = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = true;
            // The difference between the two heights must be non-negative. Equal heights pass and
            // give hHPU 0.
            pred0_or_result = zTopsideBottom_OK(zTopsideBottom, out zMaxTopsideBottom) && hDB_OK(innerBottomHeightAtCL, out zMaxDoubleBottom) && zMaxTopsideBottom - zMaxDoubleBottom >= 0;
            if (pred0_or_result)
            {
                if (isDiagonosticMode)
                {
                    _TrueLog();
                }
                try
                {
                    hHPU = zMaxTopsideBottom - zMaxDoubleBottom;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(pred0_or_result))
            {
                if (isDiagonosticMode)
                {
                    _FalseLog();

                }

                pred0_or_result = false;

            }
            if (isDiagonosticMode)
            {
                //Normal tracing

                rts.ExitPredicate(
                    new string[] {"hHPU" },
                    hHPU);

            }




            return pred0_or_result;
        }
#endif
        #endregion



        #region hHPL_Ok
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
        private bool hHPL_OK(double zBotHopper, double zTopHopper, out double hHPL)
        {

            bool pred0_or_result = false;
            bool isExhaustive = rts != null ? rts.ExhaustiveEvaluation : false;

            pred0_or_result = hHPL_OK_Sub1(zBotHopper, zTopHopper, out hHPL);
            // Same two-step pattern. When Sub2 runs it overwrites hHPL, and the result is true if
            // either step succeeded.
            if (!pred0_or_result || isExhaustive)
            {
                pred0_or_result = hHPL_OK_Sub2(zBotHopper, zTopHopper, out hHPL) | pred0_or_result;
            }


            return pred0_or_result;
        }
#endif
        #endregion

    }
}
