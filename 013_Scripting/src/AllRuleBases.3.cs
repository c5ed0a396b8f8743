using System;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.GeoModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    // A class trying to gather all predicates and rules implemented in the OBBEBEX_Pt3_Ch10_Sec1_BowImpact scripting rule base,
    // and all imported/called predicates and mappings.
    // This will make it easier to get an overview of the total number of different conditions to be handled by a structural rule set,
    // especially the external predicates/implementations.
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
        public bool T_F_bs_OK(SlamRes slr, out double T_F)
        {
            bool allCheckFlagsOK = false;
            // This is computed for symmetry with the other predicates but is not read in any of
            // the methods shown.
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            // Tracing runs only when a runtime service exists at Completeness level. With rts
            // null, every trace call below is skipped.
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(slr) }, new object[] { slr });
            /***GENERATED CODE BEGIN***/


            T_F = 0;
            double L = 0, CB = 0, Tf_f = 0, Tf_e = 0;
            bool isNormalBallast = false;

            // The executed flag is set before any input is read, so it records that an attempt was
            // made, not that it succeeded.
            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_T_F_Bs_OKDesignSlammingDraught_Executed = true;
            try
            {
                L = slr.L;
                CB = slr.CB;
                Tf_f = slr.Tf_f;
                Tf_e = slr.Tf_e;
                isNormalBallast = slr.isNormalBallast;

            } catch (Exception __runtimeExceptionForTrace) {
                // Exceptions while reading inputs are logged and then swallowed, and evaluation
                // continues with the defaults of 0 and false.
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // There are no preconditions, so the action always runs. A failure while reading slr
            // is only logged, and the fields left at zero are used as they stand.
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // The normal-ballast flag selects which of the two draughts in slr is used.
                    if (isNormalBallast)
                    {
                        T_F = Tf_f;
                    }
                    else
                    {
                        T_F = Tf_e;
                    }
                    // The length-based cap applies only to fuller hulls with CB above 0.75. For
                    // example, L = 200 gives a cube root of about 5.85, so the cap is 1.15 * 5.85
                    // ≈ 6.73. A draught of 8 becomes 6.73, while one of 6 is kept.
                    if (CB > 0.75)
                    {
                        T_F = Math.Min(T_F, 1.15 * Math.Pow(L, 1.0 / 3.0));
                    }
                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(T_F) }, new object[] { T_F });
            // The return value reflects only the preconditions. If the action above throws, the
            // exception is logged, T_F keeps its last assigned value, and true is still returned.
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.rule.cs
        public bool x_bs_OK(double L, double Lbp, double Cb, double xAPm, out double x)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(L), nameof(Lbp), nameof(Cb), nameof(xAPm) }, new object[] { L, Lbp, Cb, xAPm });
            /***GENERATED CODE BEGIN***/


            x = 0;
            double x_1 = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_Bs_OKDistanceFromF_E_BottomSlammingPressure_Executed = true;
            // x_1 is derived from L and Cb alone.
            allCheckFlagsOK = x_1_bs_OK(L, Cb, out x_1);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // x is never less than x_1. For example, Lbp = 205 and xAPm = 180 give 25,
                    // which is replaced by x_1 when x_1 is larger.
                    x = Math.Max(Lbp - xAPm, x_1);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(x) }, new object[] { x });
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool P_SL_OK(SlamRes slr, out double P_SL)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(slr) }, new object[] { slr });
            /***GENERATED CODE BEGIN***/


            P_SL = 0;
            double C1 = 0, C2 = 0, T_F = 0, BB = 0, x = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_OKBottomSlammingPressure_Executed = true;
            // The && chain short-circuits, so the first failing predicate stops evaluation and
            // later ones are never run or traced. T_F must come before c_2_bs_OK because C2 is
            // derived from it.
            allCheckFlagsOK = c_1_bs_OK(slr.L, out C1) && T_F_bs_OK(slr, out T_F) && c_2_bs_OK(slr.L, T_F, out C2) && B_B_bs_OK(slr, out BB) && x_bs_OK(slr.L, slr.Lpp, slr.CB, slr.xAP, out x);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // With double arithmetic a zero T_F or L yields infinity or NaN rather than an
                    // exception, so the catch below does not fire for them. The bracket falls with
                    // length and with distance x. For example, L = 200 and x = 20 give 0.56 - 0.16
                    // - 0.1 = 0.30.
                    P_SL = C1 * C2 * BB / T_F * (0.56 - slr.L / 1250.0 - x / slr.L);
                    // The intermediate coefficients and the pressure are written back into slr, so
                    // callers read them from there as well as from the out value.
                    slr.C1 = C1;
                    slr.C2 = C2;
                    slr.BB = BB;
                    slr.P_SL = P_SL;
                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(P_SL) }, new object[] { P_SL });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool P_SL_NB_red_OK(SlamRes slr, out double P_SL_NB_red)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(slr) }, new object[] { slr });
            /***GENERATED CODE BEGIN***/


            P_SL_NB_red = 0;
            double d_0 = 0, P_SL = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_NB_Red_OKReducedBottomSlammingPressureBallastCond__Executed = true;
            allCheckFlagsOK = P_SL_OK(slr, out P_SL);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // The reduction needs both flags. In every other case the pressure passes
                    // through unchanged.
                    if (slr.isNormalBallast && slr.fullBallastTank)
                    {
                        d_0 = slr.zTop - slr.zPos;
                        // Each unit of d_0 takes 14 off the pressure, floored at zero. For
                        // example, P_SL = 100 with d_0 = 2 gives 72, and d_0 = 8 gives 0, not -12.
                        P_SL_NB_red = Math.Max(P_SL - 14 * d_0, 0);
                    }
                    else
                    {
                        P_SL_NB_red = P_SL;
                    }
                    // This overwrites the slr.P_SL stored by P_SL_OK, so after this call slr holds
                    // the reduced pressure, not the unreduced one.
                    slr.P_SL = P_SL_NB_red;
                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(P_SL_NB_red) }, new object[] { P_SL_NB_red });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool heightOfBottomSlammingArea(double T_F, out double height)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(T_F) }, new object[] { T_F });
            /***GENERATED CODE BEGIN***/


            height = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_HeightOfBottomSlammingAreaMm_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // T_F is multiplied by 1000 so the result is in mm, and it is capped at 500
                    // mm, which is reached at T_F = 10. For example, T_F = 6 gives 300 and T_F =
                    // 12 gives 500.
                    height = Math.Min(0.05 * T_F * 1000, 500);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(height) }, new object[] { height });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool P_SL_InclOffshore_OK(Ship ship, SlamRes slr, out double P_SL)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(ship), nameof(slr) }, new object[] { ship, slr });
            /***GENERATED CODE BEGIN***/


            P_SL = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_InclOffshore_OKReducedBottomSlammingPressureIncludingOffshore__Executed = true;
            try
            {
                // This object is created and then dropped. The later call does not take it.
                HSRCommonType HSRCommon = new HSRCommonType();

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // The pressure comes entirely from P_SL_NB_red_OK, so its success decides this
            // predicate's result.
            allCheckFlagsOK = P_SL_NB_red_OK(slr, out P_SL);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(P_SL) }, new object[] { P_SL });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool P_PSM_bs_OK(double P_SL, out double P_PSM_bs)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(P_SL) }, new object[] { P_SL });
            /***GENERATED CODE BEGIN***/


            P_PSM_bs = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_PSM_Bs_OKBottomSlammingPSMPressure_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // The PSM pressure is 40 % of the slamming pressure. For example, P_SL = 150
                    // gives 60.
                    P_PSM_bs = 0.4 * P_SL;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(P_PSM_bs) }, new object[] { P_PSM_bs });
            return allCheckFlagsOK;
        }
#endif



#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool Ashr_min_PSM_bs_OK(double P_PSM, double S, double l_shr, double R_eH, out double Ashr_min_net)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(P_PSM), nameof(S), nameof(l_shr), nameof(R_eH) }, new object[] { P_PSM, S, l_shr, R_eH });
            /***GENERATED CODE BEGIN***/


            Ashr_min_net = 0;
            double f_shr = 0, R_eH_nom_Shear = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Ashr_Min_PSM_Bs_OKBottomSlammingPSMMinimumEffectiveShearArea_Executed = true;
            try
            {
                // The shear yield is the normal yield divided by √3. For example, 355 / 1.732 ≈
                // 205.
                R_eH_nom_Shear = R_eH / Math.Sqrt(3);

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // The constant factor is obtained through the predicate so that it appears in the
            // trace like any other derived value.
            allCheckFlagsOK = f_shr_PSM_bs_OK(out f_shr);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // A zero R_eH gives a zero divisor here, which double arithmetic turns into
                    // infinity rather than an exception.
                    Ashr_min_net = 10 * f_shr * P_PSM * S * l_shr / R_eH_nom_Shear;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(Ashr_min_net) }, new object[] { Ashr_min_net });
            return allCheckFlagsOK;
        }
#endif



#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool f_shr_PSM_bs_OK(out double f_shr)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[0], new object[] { });
            /***GENERATED CODE BEGIN***/


            f_shr = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_F_Shr_PSM_Bs_OKBottomSlammingPSMShearForceDistributionFactor_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // This factor is fixed at 0.5 for the PSM check. It differs from the 0.7 used
                    // in t_w_min_bi_OK.
                    f_shr = 0.5;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(f_shr) }, new object[] { f_shr });
            return allCheckFlagsOK;
        }
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool tw_min_net_PSM_bs_OK(double sw, double reH, out double tw_min_net)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(sw), nameof(reH) }, new object[] { sw, reH });
            /***GENERATED CODE BEGIN***/


            tw_min_net = 0;

            MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Tw__Min_Net_PSM_Bs_OKBottomSlammingPSMTwMinNetThickness_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // The thickness grows with the square root of yield relative to 235. For
                    // example, sw = 800 and reH = 355 give 8 * 1.229 ≈ 9.83.
                    tw_min_net = sw / 100.0 * Math.Sqrt(reH / 235.0);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(tw_min_net) }, new object[] { tw_min_net });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool isSternSlammingApplicable(Ship ship, double XPositionInmm)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(ship), nameof(XPositionInmm) }, new object[] { ship, XPositionInmm });
            /***GENERATED CODE BEGIN***/


            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_IsSternSlammingApplicable_Executed = true;
            // XPositionInmm is converted from mm to m before it is compared with the lengths. Both
            // conditions must hold. For example, L = 200 and Lbp = 205 give a limit of 205 - 180 =
            // 25 m, so x = 20000 mm qualifies.
            allCheckFlagsOK = ship.MainDimensions.L > 150 && XPositionInmm / 1000.0 < ship.MainDimensions.Lbp - 0.9 * ship.MainDimensions.L;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new string[0], new object[] { });
            // Only the boolean result is produced here, so the exit trace lists no outputs.
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool a_0_ss_OK(Ship Ship, HSRCommonType HSRCommon, out double a_0)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(Ship), nameof(HSRCommon) }, new object[] { Ship, HSRCommon });
            /***GENERATED CODE BEGIN***/


            a_0 = 0;
            double Cw = 0, L_OBBEBEX = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_A_0_Ss_OKAccelerationParamterSternSlamming_Executed = true;
            try
            {
                Cw = 0;
                L_OBBEBEX = Ship.MainDimensions.L;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // The preset Cw of 0 is replaced by this call. If the call fails, a_0 stays 0 and
            // false is returned.
            allCheckFlagsOK = Cw_2024_OK(Ship, HSRCommon, out Cw);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // For example, Cw = 10 and L = 200 give 0.15 + 0.16 = 0.31.
                    a_0 = 3 * Cw / L_OBBEBEX + 0.16;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(a_0) }, new object[] { a_0 });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool h_0_ss_OK(Ship ship, double z_pos, out double h_0)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(ship), nameof(z_pos) }, new object[] { ship, z_pos });
            /***GENERATED CODE BEGIN***/


            h_0 = 0;
            double Tm = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_H_0_Ss_OKVert_Dist_SternSlamming_Executed = true;
            try
            {
                Tm = ship.GeneralShipData.Tnba;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // A zero Tnba is taken to mean it is absent, so Tm is used in its place.
                    if (Tm == 0)
                    {
                        Tm = ship.GeneralShipData.Tm;
                    }
                    // h_0 is negative when z_pos lies above the draught, which raises C in
                    // C_ss_OK.
                    h_0 = Tm - z_pos;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(h_0) }, new object[] { h_0 });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool C_ss_OK(Ship ship, HSRCommonType HSRCommon, double z_pos, out double h_0, out double C)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(ship), nameof(HSRCommon), nameof(z_pos) }, new object[] { ship, HSRCommon, z_pos });
            /***GENERATED CODE BEGIN***/


            h_0 = 0;
            C = 0;
            double Cw = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_C_Ss_OKCoefficientSternSlamming_Executed = true;
            try
            {
                Cw = 0;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // h_0 is returned to the caller even when Cw_2024_OK succeeds and only C is clamped.
            allCheckFlagsOK = Cw_2024_OK(ship, HSRCommon, out Cw) && h_0_ss_OK(ship, z_pos, out h_0);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // For example, Cw = 10 and h_0 = 3 give 0.18 * 4 = 0.72.
                    C = 0.18 * (Cw - 2 * h_0);
                    // C is clamped to the range 0 to 1. Negative values, reached when 2 * h_0
                    // exceeds Cw, become 0.
                    C = Math.Max(Math.Min(C, 1), 0);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(h_0), nameof(C) }, new object[] { h_0, C });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool P_SS_OK(Ship ship, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, double alpha, double xAP, double z_pos, out double C, out double h_0, out double fwv_uls, out double P_SS)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(ship), nameof(HSRCommon), nameof(rlsdef), nameof(alpha), nameof(xAP), nameof(z_pos) }, new object[] { ship, HSRCommon, rlsdef, alpha, xAP, z_pos });
            /***GENERATED CODE BEGIN***/


            C = 0;
            h_0 = 0;
            fwv_uls = 0;
            P_SS = 0;
            double a_0 = 0, L_OBBEBEX = 0, X = 0, Cb = 0, fatv1 = 0, P_SS2 = 0;
            short ls = 0;
            double f_wv = 0, h_ref = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_SS_OKSternSlammingPressure_Executed = true;
            try
            {
                L_OBBEBEX = ship.MainDimensions.L;
                fatv1 = 1;
                // The load scenario selects the wave factor inside fWV_ULS_OK. h_ref is half of L.
                ls = rlsdef.loadScenario;
                fwv_uls = 1;
                f_wv = 1;
                h_ref = L_OBBEBEX / 2;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            // The order matters only for short-circuiting: if C_ss_OK fails, a_0, X, Cb and
            // fwv_uls are not evaluated, and their outs keep the presets.
            allCheckFlagsOK = C_ss_OK(ship, HSRCommon, z_pos, out h_0, out C) && a_0_ss_OK(ship, HSRCommon, out a_0) && X_ss_OK(ship, xAP, out X) && Cb_OK(ship, out Cb) && fWV_ULS_OK(ship, h_ref, ls, out fwv_uls);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // For well intervention units the wave factor stays 1, and fwv_uls is reset to
                    // 1 so that the traced output matches what was applied.
                    if (!ship.ApplicableRules.IsWellInterventionUnit)
                    {
                        f_wv = fwv_uls;
                    }
                    else
                    {
                        fwv_uls = 1;
                    }
                    // The angle alpha is given in degrees and converted to radians, and only sin³
                    // enters the formula.
                    P_SS = 2.2 * C * L_OBBEBEX * Math.Pow(0.6 + 1.65 * a_0 * (0.55 * L_OBBEBEX - X) * Math.Pow(Math.Sin(alpha * Math.PI / 180), 3) / (Cb * L_OBBEBEX), 2) * fatv1;
                    P_SS2 = 2.2 * C * L_OBBEBEX * Math.Pow(0.6 + 1.65 * a_0 * Math.Pow(Math.Sin(alpha * Math.PI / 180), 3) / (2 * Cb), 2) * fatv1;
                    // The two expressions are equal where (0.55L - X)/L = 1/2, that is, at X =
                    // 0.05L. At smaller X the first is larger, so P_SS2 governs; further forward,
                    // P_SS does. The wave factor is applied after the minimum is taken.
                    P_SS = Math.Min(P_SS, P_SS2) * f_wv;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(C), nameof(h_0), nameof(fwv_uls), nameof(P_SS) }, new object[] { C, h_0, fwv_uls, P_SS });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool X_ss_OK(Ship Ship, double xAP, out double X)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(Ship), nameof(xAP) }, new object[] { Ship, xAP });
            /***GENERATED CODE BEGIN***/


            X = 0;
            double Lbp = 0, L_OBBEBEX = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_X_Ss_OKDistanceFromAESternSlamming_Executed = true;
            try
            {
                Lbp = Ship.MainDimensions.Lbp;
                L_OBBEBEX = Ship.MainDimensions.L;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // X is measured from the aft end of L rather than from the AP. For example,
                    // xAP = 30, Lbp = 205 and L = 200 give 25.
                    X = xAP - (Lbp - L_OBBEBEX);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(X) }, new object[] { X });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.66.cs
        public bool P_PSM_sl_OK(double P_SSL, out double P_PSM_sl)
        {
            bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(P_SSL) }, new object[] { P_SSL });
            /***GENERATED CODE BEGIN***/


            P_PSM_sl = 0;

            OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_PSM_Sl_OKSternSlammingPSMPressure_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // This is 40 % of the stern slamming pressure, the same ratio used in
                    // P_PSM_bs_OK.
                    P_PSM_sl = 0.4 * P_SSL;

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(P_PSM_sl) }, new object[] { P_PSM_sl });
            return allCheckFlagsOK;
        }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool k_a1_OK(double b, double R, bool vertOrRadStiffening, out double k_a1)
        {
             bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(b), nameof(R), nameof(vertOrRadStiffening) }, new object[] { b, R, vertOrRadStiffening });
            /***GENERATED CODE BEGIN***/


            k_a1 = 0;

            MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A1_OKCoefficientPlateRequirement_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // The curvature formula is used only for vertical or radial stiffening with a
                    // positive radius. Otherwise the lower bound of 1.1 is used directly.
                    if (vertOrRadStiffening && R > 0)
                    {
                        // b is in mm and R in m, hence the factor 1000. For example, b = 800 and R
                        // = 2 give 0.4^0.25 ≈ 0.795 and 1.95 * 0.795 ≈ 1.55, which the clamp below
                        // reduces to 1.16.
                        k_a1 = 1.95 * (Math.Pow(b / (1000 * R), 0.25));
                        // k_a1 always ends in the range 1.1 to 1.16.
                        k_a1 = Math.Max(k_a1, 1.1);
                        k_a1 = Math.Min(k_a1, 1.16);
                    }
                    else
                    {
                        k_a1 = 1.1;
                    }

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(k_a1) }, new object[] { k_a1 });
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool k_a2_OK(double a, double b, out double k_a2)
        {
             bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(a), nameof(b) }, new object[] { a, b });
            /***GENERATED CODE BEGIN***/


            k_a2 = 0;

            MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A2_OKCoefficientPlateRequirement_Executed = true;
            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // k_a2 is clamped to the range 0.4 to 1. For example, a = 2400 and b = 800
                    // give 0.333, raised to 0.4. A zero a gives infinity, which clamps to 1.
                    k_a2 = b / a;
                    k_a2 = Math.Max(k_a2, 0.4);
                    k_a2 = Math.Min(k_a2, 1);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(k_a2) }, new object[] { k_a2 });
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool k_a_OK(double a, double b, double R, bool vertOrRadStiffening, out double k_a)
        {
             bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(a), nameof(b), nameof(R), nameof(vertOrRadStiffening) }, new object[] { a, b, R, vertOrRadStiffening });
            /***GENERATED CODE BEGIN***/


            k_a = 0;
            double k_a1 = 0, k_a2 = 0;

            MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A_OKCoefficientPlateRequirement_Executed = true;
            // Both partial coefficients must succeed. Since neither has a precondition, this
            // returns false only if tracing code throws.
            allCheckFlagsOK = k_a1_OK(b, R, vertOrRadStiffening, out k_a1) && k_a2_OK(a, b, out k_a2);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // Given the clamps, k_a lies between (1.1 - 0.25)² = 0.7225 and (1.16 - 0.1)²
                    // ≈ 1.124.
                    k_a = Math.Pow(k_a1 - 0.25 * k_a2, 2);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(k_a) }, new object[] { k_a });
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool t_min_bi_OK(double a, double b, double R, bool vertOrRadStiffening, double P_pl, double R_eH, out double k_a, out double C_d, out double t_min)
        {
             bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(a), nameof(b), nameof(R), nameof(vertOrRadStiffening), nameof(P_pl), nameof(R_eH) }, new object[] { a, b, R, vertOrRadStiffening, P_pl, R_eH });
            /***GENERATED CODE BEGIN***/


            k_a = 0;
            C_d = 0;
            t_min = 0;

            MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_Min_Bi_OKPlateThicknessRequirementBowImpact_Executed = true;
            try
            {
                // C_d is set before the precondition, so it is reported even when k_a_OK fails.
                C_d = 1.5;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            allCheckFlagsOK = k_a_OK(a, b, R, vertOrRadStiffening, out k_a);
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // For example, k_a = 1, b = 800, P_pl = 1000, C_d = 1.5 and R_eH = 355 give
                    // 12.64 * √1.878 ≈ 17.3.
                    t_min = 0.0158 * k_a * b * Math.Sqrt(P_pl / (C_d * R_eH));

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(k_a), nameof(C_d), nameof(t_min) }, new object[] { k_a, C_d, t_min });
            return allCheckFlagsOK;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
        public bool t_w_min_bi_OK(double P_st, double s, double l_shr, double d_shr, double tau_eH, out double t_w_min)
        {
             bool allCheckFlagsOK = false;
            bool __runtimeExhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
            bool __runtimeCollectTrace = rts?.ServiceLevel == RuntimeServiceLevel.Completeness;
            if (__runtimeCollectTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { nameof(P_st), nameof(s), nameof(l_shr), nameof(d_shr), nameof(tau_eH) }, new object[] { P_st, s, l_shr, d_shr, tau_eH });
            /***GENERATED CODE BEGIN***/


            t_w_min = 0;
            double f_shr = 0;

            MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi_OKWebThicknessRequirementBowImpact_Executed = true;
            try
            {
                // The bow-impact shear distribution factor is 0.7, which is not the 0.5 returned
                // by f_shr_PSM_bs_OK.
                f_shr = 0.7;

            } catch (Exception __runtimeExceptionForTrace) {
                _PreActionExceptionLog(__runtimeExceptionForTrace);
            }

            allCheckFlagsOK = true;
            if (allCheckFlagsOK)
            {
               if (__runtimeCollectTrace) _TrueLog();
               
                try
                {
                    // A zero d_shr or tau_eH gives infinity here, not an exception.
                    t_w_min = f_shr * P_st * s * l_shr / (d_shr * tau_eH);

                } catch (Exception __runtimeExceptionForTrace) {
                    _TrueActionExceptionLog(__runtimeExceptionForTrace);
                }
            }
            else
            {
                if (__runtimeCollectTrace) _FalseLog();
               
            allCheckFlagsOK = false;
            }


            /***GENERATED CODE END***/
            if (__runtimeCollectTrace) rts.ExitPredicate(new[] { nameof(t_w_min) }, new object[] { t_w_min });
            return allCheckFlagsOK;
        }
#endif

        // Mapping
        // - predicate::k_a1_OK => Pt3_Ch10_Sec1_BowImpact_K_A1 
        // - predicate::k_a2_OK => Pt3_Ch10_Sec1_BowImpact_K_A2 
        // - predicate::k_a_OK => Pt3_Ch10_Sec1_BowImpact_K_A 
        // - predicate::t_min_bi_OK => Pt3_Ch10_Sec1_BowImpact_T_Min_Bi 
        // - predicate::t_w_min_bi_OK => Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi 


    }
}
