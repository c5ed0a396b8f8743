using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Facts;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Exceptions;
using GALDALOR.Nauticus.Hull.Model.Helpers;
using GALDALOR.Nauticus.Hull.HullModelRV5;
using System.Reflection;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model.Interfaces;
using MELVENIX.ShipRules;
using GALDALOR.Common.MessageHandler;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services for the predicates. When null, no predicate logging or exhaustive
        /// evaluation takes place, and every `rts != null` guard relies on that.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed;
#endif
        /// <summary>
        /// auto-generated for test tracking
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed;
#endif
        /// <summary>
        ///fnlh_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool fnlh_OK(RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlh)
        {
            bool returnValue = false;
            // Set when the runtime asks for exhaustive evaluation. Only MwvLC_FA_OK acts on it. In
            // the other predicates it is computed and not read.
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            // Enter/exit tracing and the true/false outcome logs run only at the Debug service
            // level. At any other level the predicate runs silently.
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "assessment" }, new object[] { assessment });
            }


            // The out parameter is cleared first, so the caller gets 0 if the assignment below
            // throws and the exception is only logged.
            fnlh = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;

            try
            {
                // The default coefficient for nonlinear effects is 0.9. Only the Permissible
                // assessment overrides it to 1 further down.
                fnlh = 0.9;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // The predicate always succeeds. Failures in the assignments are logged, not returned,
            // so callers can chain it with && without it short-circuiting.
            returnValue = true;


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // Permissible assessments take no reduction for nonlinear effects, so fnlh
                    // becomes 1 instead of 0.9.
                    if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Permissible)
                    {


                        fnlh = 1;
                    }



                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                // The exit trace records the final fnlh, after the Permissible override.
                rts.ExitPredicate(new string[] { "fnlh" }, new object[] { fnlh });
            }
            return returnValue;/*1*/
        }
#endif

        /// <summary>
        ///IsTestingCondition_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool IsTestingCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = true;

            // Only load scenarios 7 and 19 count as testing conditions. Every other scenario
            // number returns false.
            returnValue = rlsdef.loadScenario == 7 || rlsdef.loadScenario == 19;


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                // No out values exist here, so the exit trace gets empty name and value arrays.
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return returnValue;/*7*/
        }
#endif

        /// <summary>
        ///fm_buckling_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool fm_buckling_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghogVBM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fm, out double fm_buckling)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "saghogVBM", "rlsdef" }, new object[] { shipHM, dist_AP, saghogVBM, rlsdef });
            }


            fm = 0;
            fm_buckling = 0;
            double fm_max = 0;
            double fm_1 = 0;
            double fm_2 = 0;
            double C_AV = 0;
            double C_AF = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = true;

            // The base factor fm is always taken for the Survey assessment, whatever the caller's
            // context. All four inputs must succeed, and && stops at the first one that returns
            // false, which leaves the remaining locals at 0.
            returnValue = fm_max_OK(shipHM, dist_AP, out fm_max) && fm_2024_OK(shipHM, dist_AP, RuleInterfaces.MELVENIX_RV5.AssessmentType.Survey, out fm) && C_AV_OK(shipHM, out C_AV) && C_AF_OK(shipHM, out C_AF);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // By default the buckling factor equals fm. It changes only for hulls with
                    // large flare.
                    fm_buckling = fm;
                    if (shipHM.GeneralShipData.HasLargeFlare)
                    {


                        // SeeHSR uses the C_AV-only rule. Any other sag/hog value takes the larger
                        // of the C_AF and C_AV blends below.
                        if (saghogVBM == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.SeeHSR)
                        {


                            // Bow flare only takes effect while C_AF is below 0.5. At 0.5 or
                            // above, the SeeHSR branch keeps fm.
                            if (C_AF < 0.5)
                            {


                                // Between C_AV 0.28 and 0.32 the factor blends linearly from fm to
                                // fm_max. For example, C_AV = 0.30 gives the midpoint (fm +
                                // fm_max) / 2, assuming InterpolateValue_OK is linear between the
                                // two end points.
                                if ((C_AV > 0.28) && (C_AV < 0.32))
                                {


                                    InterpolateValue_OK(0.28, 0.32, fm, fm_max, C_AV, out fm_buckling);
                                }

                                else if (C_AV >= 0.32)
                                {


                                    // From C_AV 0.32 upward the full fm_max applies. At exactly
                                    // 0.28 or below, fm stays.
                                    fm_buckling = fm_max;
                                }

                                else
                                {


                                    fm_buckling = fm;
                                }

                            }

                            else
                            {


                                fm_buckling = fm;
                            }

                        }

                        else
                        {


                            // fm_2 is the C_AF-driven candidate. It starts at fm so every branch
                            // leaves it defined.
                            fm_2 = fm;
                            // Between C_AF 0.4 and 0.5 the factor blends from fm to fm_max. For
                            // example, C_AF = 0.45 gives the midpoint of fm and fm_max.
                            if ((C_AF > 0.4) && (C_AF < 0.5))
                            {


                                InterpolateValue_OK(0.4, 0.5, fm, fm_max, C_AF, out fm_2);
                            }

                            else if (C_AF >= 0.5)
                            {


                                fm_2 = fm_max;
                            }

                            else
                            {


                                fm_2 = fm;
                            }

                            // fm_1 is the C_AV-driven candidate. It applies only while C_AF is
                            // below 0.5, otherwise it stays fm.
                            fm_1 = fm;
                            if (C_AF < 0.5)
                            {


                                if ((C_AV > 0.28) && (C_AV < 0.32))
                                {


                                    InterpolateValue_OK(0.28, 0.32, fm, fm_max, C_AV, out fm_1);
                                }

                                else if (C_AV >= 0.32)
                                {


                                    fm_1 = fm_max;
                                }

                            }

                            // The larger of the two candidates governs. The result is therefore
                            // never below fm as long as fm_max is at least fm.
                            fm_buckling = Math.Max(fm_2, fm_1);
                        }

                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                // Both the base factor and the buckling factor are reported.
                rts.ExitPredicate(new string[] { "fm", "fm_buckling" }, new object[] { fm, fm_buckling });
            }
            return returnValue;/*8*/
        }
#endif

        /// <summary>
        ///c_v_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool c_v_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double c_v)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            c_v = 0;
            HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = true;

            returnValue = true;


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // c_v grows with the square root of L and is capped at 0.2, which it reaches
                    // at L = 100. For example, L = 64 gives 8 / 50 = 0.16.
                    c_v = Math.Min(Math.Sqrt(shipHM.MainDimensions.L) / 50, 0.2);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "c_v" }, new object[] { c_v });
            }
            return returnValue;/*9*/
        }
#endif

        /// <summary>
        ///C_AV_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool C_AV_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double C_AV)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            C_AV = 0;
            double c_v = 0;
            double V = 0;
            HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = true;

            // Both c_v and V must succeed. If c_v_OK fails, V_OK is not evaluated and C_AV stays
            // 0.
            returnValue = c_v_OK(shipHM, out c_v) && V_OK(shipHM, out V);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // C_AV = c_v·V/√L. For example, c_v = 0.16, V = 20 and L = 64 give 3.2 / 8 =
                    // 0.4. L = 0 yields infinity or NaN rather than an exception, because this is
                    // double arithmetic.
                    C_AV = (c_v * V) / Math.Sqrt(shipHM.MainDimensions.L);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "C_AV" }, new object[] { C_AV });
            }
            return returnValue;/*10*/
        }
#endif

        /// <summary>
        ///C_AF_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool C_AF_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double C_AF)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            C_AF = 0;
            double L = 0;
            double c_v = 0;
            double V = 0;
            double Adk_Fwd;
            double Awp_Fwd;
            double z_deck;
            HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = true;
            try
            {


                // L is read before the dependency checks, so the C_AF formula below can use it. If
                // the read throws, L stays 0.
                L = shipHM.MainDimensions.L;
                C_AF = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // The same preconditions as C_AV_OK apply. C_AF repeats the C_AV term and then adds a
            // flare term.
            returnValue = c_v_OK(shipHM, out c_v) && V_OK(shipHM, out V);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // Without a positive deck height at FP the flare term cannot be formed, and
                    // C_AF stays 0. Dividing by z_deck is therefore never by zero or a negative
                    // value.
                    if (shipHM.GeneralShipData.zDeckAtFP > 0)
                    {


                        Adk_Fwd = shipHM.GeneralShipData.AdkFwd;
                        Awp_Fwd = shipHM.GeneralShipData.AwpFwd;
                        // zDeckAtFP is divided by 1000 to convert it to the units of L, as the
                        // other deck-height reads in this file also do.
                        z_deck = shipHM.GeneralShipData.zDeckAtFP / 1000;
                        // C_AF is the C_AV term plus (deck area − waterplane area forward) /
                        // (L·z_deck). For example, 0.4 + (120 − 80) / (64·2) = 0.7125.
                        C_AF = c_v * V / Math.Sqrt(L) + (Adk_Fwd - Awp_Fwd) / (L * z_deck);
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "C_AF" }, new object[] { C_AF });
            }
            return returnValue;/*11*/
        }
#endif

        /// <summary>
        ///fm_max_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool fm_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm_max)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
            }


            fm_max = 0;
            double x = 0;
            double L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = true;
            try
            {


                // L is read before x_OK, so the position ratio x/L is available in the branch
                // below.
                L = shipHM.MainDimensions.L;
                fm_max = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            returnValue = x_OK(shipHM, x_dist, out x);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // Positions aft of the reference give 0. The ranges below use x/L, so an L of
                    // 0 makes every ratio infinite or NaN. An infinite ratio and NaN both fall
                    // through to the final else.
                    if (x < 0)
                    {


                        fm_max = 0;
                    }

                    else if ((x / L) < 0.48)
                    {


                        // From 0 to 0.48·L the factor rises linearly from 0 to 1.2. For example,
                        // x/L = 0.24 gives 0.6.
                        InterpolateValue_OK(0, 0.48, 0, 1.2, x / L, out fm_max);
                    }

                    else if ((x / L) < 0.65)
                    {


                        // There is a 1.2 plateau between 0.48·L and 0.65·L.
                        fm_max = 1.2;
                    }

                    else if ((x / L) < 1)
                    {


                        // From 0.65·L to L the factor falls linearly from 1.2 to 0. For example,
                        // x/L = 0.825 gives 0.6.
                        InterpolateValue_OK(0.65, 1, 1.2, 0, x / L, out fm_max);
                    }

                    else
                    {


                        // At or beyond L the factor is 0.
                        fm_max = 0;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "fm_max" }, new object[] { fm_max });
            }
            return returnValue;/*12*/
        }
#endif

        /// <summary>
        ///Qsw_min_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool Qsw_min_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isPositive, out double Qs)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment", "isPositive" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, isPositive });
            }


            Qs = 0;
            double fqs = 0;
            double Msw_s = 0;
            double Msw_h = 0;
            double Msw_max;
            HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = true;

            // The distribution factor, the seagoing moment and the harbour moment must all
            // succeed. They are evaluated in that order and stop at the first failure.
            returnValue = fqs_OK(shipHM, dist_AP, out fqs) && Msws_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw_s) && Mswh_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw_h);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // The larger magnitude of the seagoing and harbour still-water moments
                    // governs, regardless of sign.
                    Msw_max = Math.Max(Math.Abs(Msw_s), Math.Abs(Msw_h));
                    // Qs = 5·fqs·Msw_max/L. For example, fqs = 1, Msw_max = 6400 and L = 64 give
                    // 500.
                    Qs = 5 * fqs * Msw_max / shipHM.MainDimensions.L;
                    // isPositive selects only the sign. The magnitude is the same for both signs.
                    if (!isPositive)
                    {


                        Qs = -Qs;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "Qs" }, new object[] { Qs });
            }
            return returnValue;/*13*/
        }
#endif

        /// <summary>
        ///fqs_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool fqs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fqs)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
            }


            fqs = 0;
            double L = 0;
            double x = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = true;
            try
            {


                L = shipHM.MainDimensions.L;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // fqs is a piecewise function of x along L. The ranges are tested one after another
            // with independent ifs, and they do not overlap, so exactly one assignment applies to
            // each x from 0 to L.
            returnValue = x_OK(shipHM, x_dist, out x);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // At or beyond either end of L the factor is 0. If x is NaN, every comparison
                    // is false and fqs stays at its initial 0.
                    if ((x <= 0) || (x >= L))
                    {


                        fqs = 0;
                    }

                    if ((x > 0) && (x < (0.15 * L)))
                    {


                        // The factor rises linearly from 0 at x = 0 to 1 at 0.15·L. For example, x
                        // = 0.075·L gives 0.5.
                        fqs = 1 / (0.15 * L) * x;
                    }

                    if ((x >= (0.15 * L)) && (x <= (0.3 * L)))
                    {


                        fqs = 1;
                    }

                    if ((x > (0.3 * L)) && (x < (0.4 * L)))
                    {


                        // The factor falls linearly from 1 at 0.3·L to 0.8 at 0.4·L. For example,
                        // x = 0.35·L gives 0.9.
                        fqs = 1 + (0.8 - 1) / (0.4 * L - 0.3 * L) * (x - 0.3 * L);
                    }

                    if ((x >= (0.4 * L)) && (x <= (0.6 * L)))
                    {


                        fqs = 0.8;
                    }

                    if ((x > (0.6 * L)) && (x < (0.7 * L)))
                    {


                        // The factor rises linearly from 0.8 at 0.6·L back to 1 at 0.7·L. For
                        // example, x = 0.65·L gives 0.9.
                        fqs = 0.8 + (1 - 0.8) / (0.7 * L - 0.6 * L) * (x - 0.6 * L);
                    }

                    if ((x >= (0.7 * L)) && (x <= (0.85 * L)))
                    {


                        fqs = 1;
                    }

                    if ((x > (0.85 * L)) && (x < L))
                    {


                        // The factor falls linearly from 1 at 0.85·L to 0 at L. For example, x =
                        // 0.925·L gives 0.5.
                        fqs = 1 + (0 - 1) / (1 * L - 0.85 * L) * (x - 0.85 * L);
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "fqs" }, new object[] { fqs });
            }
            return returnValue;/*14*/
        }
#endif

        /// <summary>
        ///Mst_max_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool Mst_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mst_max)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            Mst_max = 0;
            double Mst;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = true;

            // Mst does not vary along the ship here, so the maximum along the ship is simply its
            // absolute value.
            returnValue = Mst_OK(shipHM, out Mst);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    Mst_max = Math.Abs(Mst);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "Mst_max" }, new object[] { Mst_max });
            }
            return returnValue;/*15*/
        }
#endif

        /// <summary>
        ///MwtLC_max_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool MwtLC_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double MwtLC_max)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }


            MwtLC_max = 0;
            double x = 0;
            double d_x = 0;
            double MwtLC;
            double L;
            HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = true;
            try
            {


                x = 0;
                // The moment is sampled every 0.5 along Lbp, starting at x = 0. The sampling
                // always covers x = 0 and stops before reaching L.
                d_x = 0.5;
                MwtLC_max = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // L here comes from Lbp_OK, not from MainDimensions.L, so the scan range follows that
            // value.
            returnValue = Lbp_OK(shipHM, out L);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // If L is 0 or negative the loop does not run and the maximum stays 0. If L is
                    // NaN or infinite the loop never ends.
                    while (x < L)
                    {


                        // The return value of MwtLC_OK is ignored. Every sample is taken into
                        // account, including ones from failed evaluations.
                        MwtLC_OK(shipHM, HSRCommon, x, rlsdef, HSRDesignLoads, assessment, out MwtLC);
                        // Only magnitudes are compared, so a large negative moment governs just as
                        // a positive one does.
                        MwtLC_max = Math.Max(MwtLC_max, Math.Abs(MwtLC));
                        x = x + d_x;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "MwtLC_max" }, new object[] { MwtLC_max });
            }
            return returnValue;/*16*/
        }
#endif

        /// <summary>
        ///MwvLC_FA_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool MwvLC_FA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOADS lo, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            {
                // Sub1 runs first. Sub2 runs only if Sub1 fails, or always under exhaustive
                // evaluation, and then whichever succeeded last sets MwvLC.
                returnValue = MwvLC_FA_OK_Sub1(shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog, out MwvLC);
                if ((!returnValue) || lbTraceAndMarkRules == true)
                {
                    // Under exhaustive evaluation Sub2 overwrites MwvLC even when Sub1 succeeded.
                    // The result is true if either alternative succeeded.
                    returnValue = MwvLC_FA_OK_Sub2(shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog, out MwvLC) || (returnValue == true);
                }
            }
            return returnValue;/*17*/

        }
#endif

        /// <summary>
        ///MwvLC_FA_S11A_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool MwvLC_FA_S11A_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOADS lo, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, out double oMwvh, out double oMwvs)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "lo", "rlsdef", "loadingCondition" }, new object[] { shipHM, lo, rlsdef, loadingCondition });
            }


            oMwvh = 0;
            oMwvs = 0;
            double Mwvs;
            double Mwvh;
            int lmTrackConditions;
            double x = 0;
            double L_Load;
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
            double fp;
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = true;
            try
            {


                // The sentinels are hogging at +1e99 and sagging at −1e99. Callers get these
                // extremes unless the S11A calculation below runs and replaces them.
                oMwvh = 1e+99;
                oMwvs = -1e+99;
                // Empty common and design-load objects are created so fp_OK can be called without
                // caller-supplied data.
                HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
                HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // fp is always evaluated for the Permissible assessment here, and x is taken from the
            // load position lo.dist_AP.
            returnValue = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.Permissible, RuleInterfaces.MELVENIX_RV5.fpEnum.SeeRulesForHullGirderLoads, out fp) && x_OK(shipHM, lo.dist_AP, out x);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // Only container ships with S11A get computed wave moments. All other ships
                    // keep the sentinels and still return true.
                    if (shipHM.ApplicableRules.IsContainerWithS11A)
                    {


                        // The load position is passed as a fraction of L.
                        L_Load = x / shipHM.MainDimensions.L;
                        // Flare areas and the FP deck height come from the CSIS ship data, with
                        // the deck height divided by 1000. The outputs are copied to the out
                        // parameters only after the call returns.
                        OBBEBEX_Pt5_Ch2_Sec3_2_2_3(0, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000, L_Load, RuleInterfaces.MELVENIX_RV5.AssessmentType.Permissible, fp, out Mwvh, out Mwvs, out lmTrackConditions, null);
                        oMwvh = Mwvh;
                        oMwvs = Mwvs;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "oMwvh", "oMwvs" }, new object[] { oMwvh, oMwvs });
            }
            return returnValue;/*18*/
        }
#endif

        /// <summary>
        ///Mst_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool Mst_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mst)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            Mst = 0;
            double B;
            double m_20ft;
            double m_20ft_sum;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = true;

            returnValue = true;


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // A manual entry takes the stored maximum static torsional moment directly.
                    // Otherwise the moment is derived from container capacity.
                    if (shipHM.ApplicableRules.MaxTorsionalMomentInput == GALDALOR.Nauticus.Hull.CsisModel.Enums.TorsionalMomentCalcEnum.Manual)
                    {


                        Mst = shipHM.ApplicableRules.MaxStaticTorsionalMoment;
                    }

                    else
                    {


                        B = shipHM.MainDimensions.B;
                        int maxNumberOf20ftContainer = shipHM.ApplicableRules.MaxNumberOf20ftContainer;
                        m_20ft = shipHM.ApplicableRules.MassOf20ftContainer;
                        m_20ft_sum = maxNumberOf20ftContainer * m_20ft;
                        // Mst = 20·B·√(number × mass of 20 ft containers). For example, B = 10
                        // with 100 containers of 24 each gives 20·10·√2400 ≈ 9798. A negative
                        // product gives NaN.
                        Mst = 20 * B * Math.Sqrt(m_20ft_sum);
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "Mst" }, new object[] { Mst });
            }
            return returnValue;/*19*/
        }
#endif

        /// <summary>
        ///Mst_p_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool Mst_p_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mst_p)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            Mst_p = 0;
            double Mst;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = true;

            returnValue = Mst_OK(shipHM, out Mst);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // The harbour limit is three times the seagoing Mst unless the ship has large
                    // deck openings, in which case it equals Mst.
                    Mst_p = 3 * Mst;
                    if (shipHM.ApplicableRules.HasLargeDeckOpening)
                    {


                        Mst_p = Mst;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "Mst_p" }, new object[] { Mst_p });
            }
            return returnValue;/*20*/
        }
#endif

        /// <summary>
        ///Mst_p_max_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        public bool Mst_p_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mst_p_max)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }


            Mst_p_max = 0;
            double Mst_p;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = true;

            returnValue = Mst_p_OK(shipHM, out Mst_p);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    Mst_p_max = Math.Abs(Mst_p);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "Mst_p_max" }, new object[] { Mst_p_max });
            }
            return returnValue;/*21*/
        }
#endif

        /// <summary>
        ///fqpos_max_OK
        /// <para>Source:HSR_Pt.2-Rules for_Ch.4 Hull Girder Loads_Sec.3 Global Design Loadsv11.pdf</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
        private bool fqpos_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fqpos_max)
        {
            bool returnValue = false;
            bool lbTraceAndMarkRules = rts != null && rts.ExhaustiveEvaluation;
            bool lbpredicateLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;/* check the predicate runtime logging service level */
            if (lbpredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_pos", "rlsdef", "assessment" }, new object[] { shipHM, x_pos, rlsdef, assessment });
            }


            fqpos_max = 0;
            double x;
            double L = 0;
            double x_div_L;
            double CurrentFqpos1;
            double CurrentFqpos2;
            double CurrentFqpos3;
            double Lbp = 0;
            double x1;
            double x2;
            double x3;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
            try
            {


                L = shipHM.MainDimensions.L;
                Lbp = shipHM.MainDimensions.Lbp;
                fqpos_max = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            returnValue = x_OK(shipHM, x_pos, out x);


            if (returnValue)
            {
                if (lbpredicateLogging)/* the initial outcome TRUE is always printed unless the predicate throws an exception*/
                {
                    _TrueLog();
                }
                try
                {


                    // Forward positions are tested as x/L. Aft of 0.6·L the value at x_pos is used
                    // directly.
                    x_div_L = x / L;
                    if (x_div_L < 0.6)
                    {


                        fqpos_OK(shipHM, x_pos, rlsdef, assessment, out fqpos_max);
                    }

                    else
                    {


                        // The sample points are shifted by Lbp − L, so they lie at 0.6, 0.7 and
                        // 0.85 of L measured from the same origin as x_pos.
                        x1 = Lbp - L + 0.6 * L;
                        fqpos_OK(shipHM, x1, rlsdef, assessment, out CurrentFqpos1);
                        x2 = Lbp - L + 0.7 * L;
                        fqpos_OK(shipHM, x2, rlsdef, assessment, out CurrentFqpos2);
                        // The values at 0.7·L and 0.85·L are raised by 20 % before interpolating,
                        // which lifts the forward part of the distribution.
                        CurrentFqpos2 = CurrentFqpos2 * 1.2;
                        x3 = Lbp - L + 0.85 * L;
                        fqpos_OK(shipHM, x3, rlsdef, assessment, out CurrentFqpos3);
                        CurrentFqpos3 = CurrentFqpos3 * 1.2;
                        // Between the sample points the factor is interpolated linearly, and it
                        // falls to 0 at x/L = 1. For example, x/L = 0.925 gives half the raised
                        // 0.85·L value.
                        if (x_div_L < 0.7)
                        {


                            InterpolateValue_OK(0.6, 0.7, CurrentFqpos1, CurrentFqpos2, x_div_L, out fqpos_max);
                        }

                        else if (x_div_L < 0.85)
                        {


                            InterpolateValue_OK(0.7, 0.85, CurrentFqpos2, CurrentFqpos3, x_div_L, out fqpos_max);
                        }

                        else if (x_div_L < 1)
                        {


                            InterpolateValue_OK(0.85, 1, CurrentFqpos3, 0, x_div_L, out fqpos_max);
                        }

                        else
                        {


                            // At or beyond L the factor is 0, the same as the forward end of the
                            // fm_max and fqs distributions.
                            fqpos_max = 0;
                        }

                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!returnValue)
            {
                if (lbpredicateLogging)
                {
                    _FalseLog();
                }
                returnValue = false;
            }

            if (lbpredicateLogging)
            {
                rts.ExitPredicate(new string[] { "fqpos_max" }, new object[] { fqpos_max });
            }
            return returnValue;/*22*/
        }
#endif
    }
}
