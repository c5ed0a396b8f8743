using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using HullShellType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Every predicate here follows one pattern. It sets its _Executed flag and evaluates its
        /// inputs through other predicates joined by &amp;&amp;, so later inputs are skipped once
        /// one fails. The result is computed only if all inputs succeed. An exception inside the
        /// action is only logged, and the predicate still returns true with the out value left as
        /// last assigned. There is no early return, so each EnterPredicate is always matched by
        /// ExitPredicate.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool fyb_OK(Ship shipHM, double yl, RLOAD_SCENARIO rlsdef, out double fyb)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "yl", "rlsdef" }, new object[] { shipHM, yl, rlsdef });
            fyb = 0.0d;
            double y = 0.0d;
            double Bx = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = true;
            // If y_OK fails, Bx_OK is not called, and fyb stays 0 while false is returned.
            pRet = y_OK(yl, out y) && Bx_OK(rlsdef, out Bx);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // A non-positive Bx gives a factor of 1 instead of dividing. Example: y = 3
                    // and Bx = 10 give 0.6, while y = 6 gives 1.2, capped to 1. The sign of y is
                    // dropped, so points at equal distance either side get the same factor.
                    if (Bx > 0)
                    {
                        fyb = Math.Abs(2 * y) / Bx;
                        fyb = Math.Min(fyb, 1);
                    }
                    else
                    {
                        fyb = 1;
                    }
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "fyb" }, new object[] { fyb });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool fyb1_OK(Ship shipHM, double yl, out double fyb1)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "yl" }, new object[] { shipHM, yl });
            fyb1 = 0.0d;
            double y = 0.0d;
            double B = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = true;
            pRet = y_OK(yl, out y) && B_OK(shipHM, out B);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // The scaling is the same as in fyb_OK but taken against B, and the result is
                    // capped at 1.
                    fyb1 = Math.Abs(2 * y) / B;
                    fyb1 = Math.Min(fyb1, 1);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "fyb1" }, new object[] { fyb1 });

            return pRet;
        }
#endif



#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool P_HC_OK(double P_D, double Z_HC, double D, out double P_HC)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "P_D", "Z_HC", "D" }, new object[] { P_D, Z_HC, D });
            P_HC = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = true;
            // There are no input predicates, so this always returns true and only the action can
            // fail.
            pRet = true;

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // Pressure drops by 10.05525 per unit that Z_HC lies above D and is floored at
                    // 0. A hatch cover below D gets more than P_D. Example: P_D = 30 with Z_HC - D
                    // = 2 gives 30 - 20.11 = 9.89. With Z_HC - D = 3 the value turns negative and
                    // is floored to 0.
                    P_HC = P_D - 10.05525d * (Z_HC - D);
                    P_HC = Math.Max(P_HC, 0d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "P_HC" }, new object[] { P_HC });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsDeckhouseDeck_OK(HullShellType level1Pos)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = true;
            pRet = level1Pos == HullShellType.DeckhouseDeck;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsDeckhouseSide_OK(HullShellType level1Pos)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = true;
            pRet = level1Pos == HullShellType.DeckhouseSide;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsNotDeckhouseSide_OK(RLOADS lo)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = true;
            // position is held as an int, so this comparison relies on the enum's numeric values
            // matching the encoding stored in RLOADS. The same holds for the other RLOADS checks.
            pRet = lo.position != (int)HullShellType.DeckhouseSide;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsStrengthDeck_OK(RLOADS lo)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = true;
            pRet = lo.position == (int)HullShellType.StrengthDeck;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsNotStrengthDeck_OK(RLOADS lo)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = true;
            pRet = lo.position != (int)HullShellType.StrengthDeck;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool pDExternalPressureOnExposedWheelHouseTop_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double zl,
            HullShellType level1Pos,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double pD)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "zl", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, zl, level1Pos, rlsdef, HSRDesignLoads, assessment });
            pD = 0.0d;
            double c = 0.0d;
            double t = 0.0d;
            double zls = 0.0d;
            double L_ref = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = true;
            try
            {
                // T and zl are read before the Lref and Cw predicates run. A failed read is only
                // logged, leaving t or zls at 0 while evaluation goes on.
                t = shipHM.MainDimensions.T;
                zls = zl / 1000.0d;
            }
            catch (Exception ex) { _PreActionExceptionLog(ex); }

            pRet = Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out L_ref) && Cw_OK(shipHM, L_ref, assessment, out c);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    if (assessment == AssessmentType.Prescriptive && IsExposedWheelHouseTop_OK(level1Pos, HSRDesignLoads))
                    {
                        // zl arrives in millimetres and is compared in metres. Below c + t the
                        // pressure is 12.5. From c + t up to 1.7c + t it falls linearly to 6.25,
                        // and above that it stays at 6.25. The two ends meet, since at zls = 1.7c
                        // + t the ramp gives 12.5 - 6.25 = 6.25. Example with c = 2 and t = 3: zls
                        // = 5.7 gives 12.5 - 6.25 * 0.7 / 1.4 = 9.375. If c is 0, the ramp range
                        // is empty, so the division by 0.7c is never reached.
                        if (zls < c + t)
                            pD = 12.5d;
                        else if (zls >= c + t && zls < 1.7d * c + t)
                            pD = 12.5d - 6.25d * (zls - c - t) / (0.7d * c);
                        else
                            pD = 6.25d;
                    }
                    else
                    {
                        // Non-prescriptive assessments and other positions get 0 while the
                        // predicate still returns true, so a true result does not by itself mean a
                        // wheelhouse-top pressure applies.
                        pD = 0.0d;
                    }
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "pD" }, new object[] { pD });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsSuperstructureTop_OK(HullShellType level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });

            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = true;
            switch (level1Pos)
            {
                case HullShellType.DeckhouseDeck:
                case HullShellType.SuperstructureTop:
                    pRet = true;
                    break;
                default:
                    // Strength and upper decks count as superstructure tops only when TierNo is
                    // above 0. Deckhouse decks and superstructure tops always count.
                    pRet = HSRDesignLoads.TierNo > 0 && (level1Pos == HullShellType.StrengthDeck || level1Pos == HullShellType.UpperDeck);
                    break;
            }

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_s_OK(
            HSRCommonType HSRCommon,
            double m_U,
            out double F_U_s)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "m_U" }, new object[] { HSRCommon, m_U });
            F_U_s = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = true;
            // There are no input predicates, so this always returns true and only the action can
            // fail.
            pRet = true;

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // Example: m_U = 1000 with g = 9.81 gives 9810, in the units of m_U and g.
                    F_U_s = m_U * HSRCommon.g;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "F_U_s" }, new object[] { F_U_s });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_d_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double x_dist,
            double yl,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            double m_U,
            bool useEnvelopeAcc,
            out double F_U_d)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "m_U", "useEnvelopeAcc" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc });
            F_U_d = 0.0d;
            double x = 0.0d;
            double y = 0.0d;
            double aZ = 0.0d;
            double aZenv = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = true;
            // Both aZ and aZenv are always evaluated, whichever one useEnvelopeAcc selects. A
            // failure in either fails the predicate and leaves F_U_d at 0.
            pRet = x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out aZ) && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out aZenv);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    if (useEnvelopeAcc)
                        F_U_d = m_U * aZenv;
                    else
                        F_U_d = m_U * aZ;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "F_U_d" }, new object[] { F_U_d });

            return pRet;
        }
#endif

        /// <summary>
        /// Unlike F_U_d_OK, this signature takes useEnvelopeAcc before m_U. The call below reorders
        /// them when forwarding.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double x_dist,
            double yl,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            bool useEnvelopeAcc,
            double m_U,
            out double F_U)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "useEnvelopeAcc", "m_U" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, useEnvelopeAcc, m_U });
            F_U = 0.0d;
            double F_U_s = 0.0d;
            double F_U_d = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = true;
            // If F_U_s_OK fails, the dynamic part is not evaluated and F_U stays 0.
            pRet = F_U_s_OK(HSRCommon, m_U, out F_U_s) && F_U_d_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc, out F_U_d);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    F_U = F_U_s + F_U_d;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "F_U" }, new object[] { F_U });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool IsExternalShell_OK(HullShellType level1Pos, MEnumLevel2 level2Pos)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });

            HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = true;
            // Only undivided shell surfaces count: any level-2 subdivision makes the result false,
            // even for the listed shell types.
            pRet = (
                level1Pos == HullShellType.KeelShell ||
                level1Pos == HullShellType.BilgeShell ||
                level1Pos == HullShellType.SideShell ||
                level1Pos == HullShellType.ChineShell ||
                level1Pos == HullShellType.BottomShell ||
                level1Pos == HullShellType.InnerBottomShell ||
                level1Pos == HullShellType.TransomShell
            ) && level2Pos == MEnumLevel2.NoSubDivision;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool IsSuperstructureSide_OK(HullShellType level1Pos, MEnumLevel2 level2Pos)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });

            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = true;
            // As with the external shell, a subdivided superstructure side does not count.
            pRet = level1Pos == HullShellType.SuperstructureSide && level2Pos == MEnumLevel2.NoSubDivision;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr1_BSP_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double corr1)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            corr1 = 0.0d;
            double Tlc = 0.0d;
            double Ts = 0.0d;
            double Cb = 0.0d;
            double fT = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = true;
            pRet = Tlc_OK(rlsdef, out Tlc) && Ts_OK(shipHM, out Ts) && Cb_OK(shipHM, out Cb) && fT_OK(shipHM, rlsdef, out fT);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // Example with Tlc = 5, Ts = 10, Cb = 0.85 and fT = 1: (0.9 + (1 - 1.05) * (1
                    // - 0.85)) * 0.87 = 0.8925 * 0.87 = 0.776. When 2 Tlc / Ts equals 1.05, or Cb
                    // / 0.85 equals 0.85, the first bracket is 0.9 whatever the other term is.
                    corr1 = (0.9d + (2 * Tlc / Ts - 1.05d) * (Cb / 0.85d - 0.85d)) * (1.03d - 0.16d * fT);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "corr1" }, new object[] { corr1 });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr2_BSP_OK(Ship shipHM, out double corr2)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            corr2 = 0.0d;
            double L = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = true;
            try { L = shipHM.MainDimensions.L; }
            catch (Exception ex) { _PreActionExceptionLog(ex); }

            pRet = true;

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // The result is continuous at both breakpoints: L = 110 gives 1.25 from either
                    // side, and the ramp reaches 1.0 at L = 150. Examples: L = 55 gives 1.5, and L
                    // = 130 gives 1.125.
                    if (L < 110.0d)
                        corr2 = 1.0d + 27.5d / L;
                    else if (L < 150.0d)
                        corr2 = 1.25d - 0.25d * (L - 110.0d) / 40.0d;
                    else
                        corr2 = 1.0d;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "corr2" }, new object[] { corr2 });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr_OSA_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            corr = 0.0d;
            double Tlc = 0.0d;
            double Ts = 0.0d;
            double Cb = 0.0d;
            double fT = 0.0d;
            double L = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = true;
            // L is read before the input predicates. A failed read is only logged and leaves L at
            // 0, which selects the first branch below.
            try { L = shipHM.MainDimensions.L; }
            catch (Exception ex) { _PreActionExceptionLog(ex); }

            pRet = Tlc_OK(rlsdef, out Tlc) && Ts_OK(shipHM, out Ts) && Cb_OK(shipHM, out Cb) && fT_OK(shipHM, rlsdef, out fT);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // At L = 80 the middle branch's extra factor is 1, matching the first branch.
                    // At L = 100 it reduces to sin(25 Tlc / L), matching the last branch, so corr
                    // is continuous in L. Math.Log is the natural logarithm, so Cb = 1 makes the
                    // second bracket 1.25. Example with fT = 1, Cb = 0.8 and L below 80: 0.9 *
                    // (1.25 - 0.2231) = 0.924.
                    if (L < 80.0d)
                        corr = (1.08d - 0.18d * fT) * (1.25d + Math.Log(Cb));
                    else if (L < 100.0d)
                        corr = (1.08d - 0.18d * fT) * (1.25d + Math.Log(Cb)) * (1.0d - (L / 20.0d - 4.0d) * (1.0d - Math.Sin(25.0d * Tlc / L)));
                    else
                        corr = (1.08d - 0.18d * fT) * (1.25d + Math.Log(Cb)) * Math.Sin(25.0d * Tlc / L);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "corr" }, new object[] { corr });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        private bool IsNotFrontBulkhead_OK(RLOADS lo)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = true;
            // Both superstructure fronts and deckhouse fronts are excluded.
            pRet = lo.position != (int)HullShellType.SuperstructureFront && lo.position != (int)HullShellType.DeckhouseFront;

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        private bool IsFreeboardOrSuperDeck_OK(HullShellType level1Pos)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = true;
            // Strength, upper, signal and shelter decks are accepted, plus the superstructure top
            // through the default branch.
            switch (level1Pos)
            {
                case HullShellType.StrengthDeck:
                case HullShellType.UpperDeck:
                case HullShellType.SignalDeck:
                case HullShellType.ShelterDeck:
                    pRet = true;
                    break;
                default:
                    pRet = level1Pos == HullShellType.SuperstructureTop;
                    break;
            }

            if (pRet)
            {
                if (trace) _TrueLog();
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { }, new object[] { });

            return pRet;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr_FSM_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double corr)
        {
            bool pRet = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
            }
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ExecutionTrace;
            if (trace) rts!.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            corr = 0.0d;
            double Cb = 0.0d;
            double fT = 0.0d;

            HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = true;
            pRet = Cb_OK(shipHM, out Cb) && fT_OK(shipHM, rlsdef, out fT);

            if (pRet)
            {
                if (trace) _TrueLog();
                try
                {
                    // The length factor is not clamped: it is 1.15 at L = 100, 0.6 at L = 400 and
                    // 0.05 at L = 700. Example with Cb = 0.8, fT = 1 and L = 100: (1 + 0.5 * -0.2)
                    // * 1.15 = 0.9 * 1.15 = 1.035. Here L is read inside the action try, so a
                    // failed read is logged as an action exception and corr stays 0.
                    corr = (1d + (1.5d - fT) * (Cb - 1d)) * (0.6d - 0.55d * (shipHM.MainDimensions.L - 400.0d) / 300.0d);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!pRet)
            {
                if (trace) _FalseLog();
                pRet = false;
            }
            if (trace) rts!.ExitPredicate(new string[] { "corr" }, new object[] { corr });

            return pRet;
        }
#endif
    }
}
