namespace Scripting
{
    using Allegro.TaskExecution;
    using Allegro.Core;
    using GALDALOR.Nauticus.Hull.CsisModel.Utils;
    using GALDALOR.BRIX.Rules.Collections;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Brix.Units;
    using System;
    using System.Reflection;
    using ConvertToRVP = GALDALOR.Nauticus.Hull.Model.Services.Reporting.ConvertSpecialIndicesToReportValueParams;
    using MELVENIX_RV5_Interface = RuleInterfaces.MELVENIX_RV5;
    using MsgPage = GALDALOR.Common.MessageHandler.Page;
    using Ship = GALDALOR.Nauticus.Hull.Model.Ship;

    /// <date>["2020", "12","1"]</date>
    /// <ruleBasesGenerator params="{&quot;ruleBaseIds&quot;:[&quot;HSR_Ch4_Sc3_HullGirderLoads&quot;]}"/>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Mwh_OK is the horizontal wave bending moment
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool Mwh_OK(Ship shipHM, MELVENIX_RV5_Interface.HSRCommonType HSRCommon, double dist_AP, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5_Interface.AssessmentType assessment, out double Mwh)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                // This call is paired with ExitPredicate at the end of the method. There is no
                // early return in between, so every traced call is closed on both the true and the
                // false path.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"], [shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment]);
            }

            #region OUTPUT INIT
            Mwh = 0;
            #endregion
            double fp = 0, xprime = 0, Mwh_max = 0, pi = 0;

            #region INPUT VAR
            var rlseldef = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)0;

            bool userSpecifiedTable = false;
            double relation = 0;
            #endregion

            // The flag is set before any input is evaluated, so it records that the check was
            // reached, not that it succeeded.
            HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;
            // If this block throws, rlseldef stays at the zero value set above and evaluation
            // continues.
            try
            {
                rlseldef = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;
                userSpecifiedTable = false;
            }
            catch (Exception PreActionErrorCaughtByPROBE)
            {
                _PreActionExceptionLog(PreActionErrorCaughtByPROBE);
            }
            // The && chain short-circuits. If a helper returns false, the later helpers are never
            // called, their outputs stay 0, and Mwh is returned as 0 with false.
            cond = xPrime_hwbm_OK(shipHM, dist_AP, rlsdef, out xprime) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, MELVENIX_RV5_Interface.fpEnum.mwh_c_n, out fp) && Mwh_max_OK(shipHM, HSRCommon, rlsdef, assessment, out Mwh_max) && pi_OK(HSRCommon, out pi);
            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
                // An exception here is logged and swallowed. cond stays true and Mwh keeps
                // whatever was assigned before the throw, possibly still 0.
                try
                {
                    // The user-specified horizontal moment is used only for strength assessment,
                    // with a current loading condition and an applicable flag for this scenario.
                    // Every other case uses the rule formula.
                    if (shipHM.Loads.CurrentLoadingCondition != null && (shipHM.HullGirderLoads.IsUserSpecifiedHorizontallWaveBendingMomentApplicable(rlseldef) && (assessment == MELVENIX_RV5_Interface.AssessmentType.Strength)))
                    {
                        Mwh = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveHorizontalMomentSA(rlseldef, dist_AP);
                    }
                    else
                    {
                        // Without this guard the sine term would turn positive again beyond the
                        // ends. For example, xprime = 1.2 would give sin²(1.2·pi) of about 0.345.
                        if ((xprime < 0) || (xprime > 1))
                        {
                            Mwh = 0;
                        }
                        else
                        {
                            // Worked example: at xprime = 0.5 the term is sin²(pi/2) = 1, so Mwh =
                            // fp · Mwh_max. At 0.25 it is 0.5, and at 0 and 1 it is 0. pi is the
                            // value from pi_OK, not Math.PI.
                            Mwh = fp * Mwh_max * Math.Pow(Math.Sin(pi * xprime), 2);
                        }
                        // The flag is set true only on this rule-formula path. In the offshore
                        // block below, true means Mwh came from the formula and false means it
                        // came from the user-specified moment.
                        userSpecifiedTable = true;
                    }
                    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        if (userSpecifiedTable)
                        {
                            if (assessment == MELVENIX_RV5_Interface.AssessmentType.Strength)
                            {
                                // The offshore factor is capped at 1, so it can keep or lower the
                                // moment but never raise it.
                                Mwh = Mwh * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
                            }
                            else if (assessment == MELVENIX_RV5_Interface.AssessmentType.Fatigue && shipHM.Loads.CurrentLoadingCondition != null)
                            {
                                // Scaling by the relation needs a current loading condition.
                                // Without one, the final else applies the FLS factor alone.
                                relation = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentFA(dist_AP);
                                Mwh = Mwh * relation * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
                            }
                            else
                            {
                                Mwh = Mwh * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
                            }
                        }
                        else
                        {
                            // Reaching here requires userSpecifiedTable to be false, and that
                            // happens only when the user-specified test above passed. So
                            // CurrentLoadingCondition is known to be non-null. The rule curve is
                            // recomputed and scaled by the user/rule relation, replacing the user
                            // value assigned above.
                            relation = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentSA(rlseldef, dist_AP);
                            if ((xprime < 0) || (xprime > 1))
                            {
                                Mwh = 0;
                            }
                            else
                            {
                                Mwh = fp * Mwh_max * Math.Pow(Math.Sin(pi * xprime), 2);
                            }
                            Mwh = Mwh * relation * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
                        }
                    }
                }
                catch (Exception TrueActionErrorCaughtByPROBE)
                {
                    _TrueActionExceptionLog(TrueActionErrorCaughtByPROBE);
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate(["Mwh"], [Mwh]);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsSaggingCondition_OK checks that the governing weather condition is sagging
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsSaggingCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
            // Only the exact value 10 counts. Any other swBendingState, including 20, returns
            // false.
            cond = rlsdef.swBendingState == 10;


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsHoggingCondition_OK checks that the governing weather condition is hogging
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsHoggingCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
            // Only the exact value 20 counts. A state that is neither 10 nor 20 fails both this
            // and the sagging check.
            cond = rlsdef.swBendingState == 20;


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsIntactCondition_OK checks that the loading condition is intact
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsIntactCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
            // The intact {2, 3, 13, 16}, flooded {4, 6, 18} and harbour {1, 5, 14, 17} sets do not
            // overlap. A code in none of them fails all three checks.
            cond = (rlsdef.loadScenario == 2) || (rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 13) || (rlsdef.loadScenario == 16);


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsFloodedCondition_OK checks that the loading condition is flooded
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsFloodedCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
            cond = (rlsdef.loadScenario == 4) || (rlsdef.loadScenario == 6) || (rlsdef.loadScenario == 18);


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsHarbourCondition_OK checks that the loading condition is harbour
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsHarbourCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;
            cond = (rlsdef.loadScenario == 1) || (rlsdef.loadScenario == 5) || (rlsdef.loadScenario == 14) || (rlsdef.loadScenario == 17);


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// Mwvs_OK is the vertical wave bending moment in sagging
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Mwvs_OK(Ship shipHM, MELVENIX_RV5_Interface.HSRCommonType HSRCommon, double x_dist, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5_Interface.AssessmentType assessment, out double Mwvs)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"], [shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment]);
            }

            #region OUTPUT INIT
            Mwvs = 0;
            #endregion
            double Cw = 0, fm = 0, fp = 0, B = 0, rho_seawater = 0, g = 0, Cwp = 0, fnlvs = 0, f_R = 0, f_r = 0;

            #region INPUT VAR
            var rsceldef = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)0;

            double Cwp_70 = 0;

            bool userSpecifiedTable = false;
            double sagHogValue = 0;
            double xprime = 0;
            double vrule = 0;
            #endregion

            HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;
            try
            {
                rsceldef = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;
                Cwp_OK(shipHM, out Cwp);
                // Cwp_70 = 358 · Cwp^-1.3. For Cwp = 0.7 this is 358 · 1.590, about 569.2. It is
                // computed from the ship-level Cwp before Cw_OK uses it in the condition below.
                Cwp_70 = 358 * Math.Pow(Cwp, (-1.3));
            }
            catch (Exception PreActionErrorCaughtByPROBE)
            {
                _PreActionExceptionLog(PreActionErrorCaughtByPROBE);
            }
            // As in Mwh_OK, the chain stops at the first false helper. Later factors then stay 0
            // and Mwvs is returned as 0 with false.
            cond = Cw_OK(shipHM, Cwp_70, assessment, out Cw) && B_OK(shipHM, out B) && rho_seawater_OK(HSRCommon, out rho_seawater) && g_OK(HSRCommon, out g) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, MELVENIX_RV5_Interface.fpEnum.mwvs_c_n, out fp) && fm_OK(shipHM, x_dist, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out fm) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
                try
                {
                    // The user sagging curve is used only for strength assessment, and only when
                    // all four tests hold: a current loading condition, an applicable flag, an
                    // existing user curve at x_dist, and Strength.
                    if ((shipHM.Loads.CurrentLoadingCondition != null) && ((shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(rsceldef)) && ((shipHM.HullGirderLoads.WaveBendingMomentUserCurveExist(shipHM, rsceldef, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, x_dist)) && (assessment == MELVENIX_RV5_Interface.AssessmentType.Strength))))
                    {
                        // The user value is multiplied by fp and divided by f_r. An f_r of 0 would
                        // make the result infinite or NaN.
                        Mwvs = fp / f_r * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(rsceldef, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, x_dist);
                    }
                    else if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // The loading type on the shared ship model is assigned before Mwv is
                        // read, and the assignment is not undone after the method returns.
                        shipHM.Loads.CurrentCondition = (GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum)1; //sagging
                        Mwvs = shipHM.DirectCalculatedLoads.Mwv((GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum)1, x_dist); //LC2
                    }
                    else if (shipHM.ApplicableRules.IsContainerWithS11A)
                    {
                        //4.6.2.2.3 Vessel with at least two cargo decks above the uppermost continuous deck, in calculating Mwvs and Mwsv hogging, within 0.4L from midship
                        int hoggingSaggingParameter = 0;
                        x_OK(shipHM, x_dist, out xprime);
                        double LRule = shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
                        // vrule expresses the position as a fraction of the rule length. xprime =
                        // 120 with LRule = 300 gives 0.4. An LRule of 0 makes it infinite or NaN.
                        vrule = xprime / LRule;

                        // Mwvs is assigned through this call's out parameter. The fnlvs, fm, Cw
                        // and f_r factors gathered above are not passed on this path.
                        OBBEBEX_Pt5_Ch2_Sec3_2_2_3(hoggingSaggingParameter, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000.0, vrule, assessment, fp, out sagHogValue, out Mwvs, out _, null);

                    }

                    else
                    {
                        if (assessment == MELVENIX_RV5_Interface.AssessmentType.Fatigue)
                        {
                            // For fatigue, Cwp is replaced by the loading-condition value. This
                            // changes both Cw, through Cwp_70, and the Cwp^1.4 term below. The
                            // return values of these three calls are not checked.
                            Cwp_LC_OK(shipHM, rlsdef, out Cwp);
                            Cwp_70 = 358 * Math.Pow(Cwp, (-1.3));
                            Cw_OK(shipHM, Cwp_70, assessment, out Cw);
                        }
                        // The leading -1 gives sagging moments a negative sign. With L = 200, B =
                        // 30 and Cwp = 0.7, the three power terms are about 196,000, 10.8 and
                        // 0.607.
                        Mwvs = (-1) * 0.118 * fnlvs * fm * fp * rho_seawater * g * Cw * Math.Pow(shipHM.MainDimensions.L, 2.3) * Math.Pow(B, 0.7) * Math.Pow(Cwp, 1.4);
                    }
                }
                catch (Exception TrueActionErrorCaughtByPROBE)
                {
                    _TrueActionExceptionLog(TrueActionErrorCaughtByPROBE);
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate(["Mwvs"], [Mwvs]);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsNotHarbourCondition_OK checks that the loading condition is not harbour
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsNotHarbourCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = true;
            // Only 1 and 5 are excluded, so 14 and 17 pass both this check and
            // IsHarbourCondition_OK.
            cond = (rlsdef.loadScenario != 1) && (rlsdef.loadScenario != 5);


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// Msw_OK is the combined stillwater and wave vertical bending moment for buckling assessment compared to the panel buckling capacity ratio according to equation (6.16)
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Msw_OK(Ship shipHM, MELVENIX_RV5_Interface.HSRCommonType HSRCommon, double dist_AP, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.RHULLGIR rhullgir, MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5_Interface.RULEST stiffener, MELVENIX_RV5_Interface.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, MELVENIX_RV5_Interface.AssessmentType assessment, out double Msw)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;

            #region CONDITIONS
            // (q1=e) ||
            cond = Msw_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out Msw);
            // (q1=NOT(e)and(q2=e))
            if (!cond || exhaustiveEvaluation)
            {
                // The sub-predicate is called before "&& !cond", so it always runs once this line
                // is reached. With exhaustiveEvaluation every sub runs and cond is the OR of their
                // results. Msw keeps the value from the first sub that matched.
                if (Msw_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Msw2) && !cond) { Msw = Msw2; cond = true; }
            }
            // (q3=e)
            if (!cond || exhaustiveEvaluation)
            {
                if (Msw_OK_Sub3(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Msw3) && !cond) { Msw = Msw3; cond = true; }
            }

            #endregion

            return cond;
        }
#endif

        /// <summary>
        /// Mwv_OK is the combined stillwater and wave vertical bending moment for buckling assessment
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Mwv_OK(Ship shipHM, MELVENIX_RV5_Interface.HSRCommonType HSRCommon, double dist_AP, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5_Interface.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, MELVENIX_RV5_Interface.AssessmentType assessment, out double Mwv)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;

            #region CONDITIONS
            // (q1=e) ||
            cond = Mwv_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mwv);
            // (q1=NOT(e)and(q2=e))
            if (!cond || exhaustiveEvaluation)
            {
                // Same ordering as Msw_OK: in exhaustive mode both subs run and Mwv keeps the
                // first sub's value when the first matched.
                if (Mwv_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out var Mwv2) && !cond) { Mwv = Mwv2; cond = true; }
            }

            #endregion

            return cond;
        }
#endif

        /// <summary>
        /// QSW_OK is the shear force from still water loads as defined in 4.5.4 to be used in dimensioning of web frames.
        /// Qsw_OK is according to the relevant loading conditions and area(x) in m (area can be 1 to 14, so use x = 1 to 14) in 3.4.1
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool QSW_OK(Ship shipHM, double x_dist, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.RHULLGIR rhullgir, MELVENIX_RV5_Interface.AssessmentType assessment, out double Qsw)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;

            #region CONDITIONS
            // (q1=e) ||
            cond = QSW_OK_Sub1(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw);
            // (q1=NOT(e)and(q2=e))
            if (!cond || exhaustiveEvaluation)
            {
                // Subs are tried in order and the first true result stops the chain. In exhaustive
                // mode all six run and Qsw still comes from the first true one.
                if (QSW_OK_Sub2(shipHM, x_dist, rlsdef, rhullgir, assessment, out var Qsw2) && !cond) { Qsw = Qsw2; cond = true; }
            }
            // (q1=NOT(e)and(q2=NOT(e))and(q3=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (QSW_OK_Sub3(shipHM, x_dist, rlsdef, rhullgir, assessment, out var Qsw3) && !cond) { Qsw = Qsw3; cond = true; }
            }
            // (q1=NOT(e)and(q2=NOT(e))and(q3=NOT(e))and(q4=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (QSW_OK_Sub4(shipHM, x_dist, rlsdef, rhullgir, assessment, out var Qsw4) && !cond) { Qsw = Qsw4; cond = true; }
            }
            // (q1=NOT(e)and(q2=NOT(e))and(q3=NOT(e))and(q4=NOT(e))and(q5=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (QSW_OK_Sub5(shipHM, x_dist, rlsdef, rhullgir, assessment, out var Qsw5) && !cond) { Qsw = Qsw5; cond = true; }
            }
            // (q1=NOT(e)and(q2=NOT(e))and(q3=NOT(e))and(q4=NOT(e))and(q5=NOT(e))and(q6=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (QSW_OK_Sub6(shipHM, x_dist, rlsdef, rhullgir, assessment, out var Qsw6) && !cond) { Qsw = Qsw6; cond = true; }
            }
            #endregion

            return cond;
        }
#endif

        /// <summary>
        /// IsSectionScantlings_OK checks that the given buckling response parameters are based on section scantlings
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsSectionScantlings_OK(MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["HSRDesignLoads"], [HSRDesignLoads]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = true;
            // Any IsSectionScantlings value other than 1 or 0 fails both this check and
            // IsNotSectionScantlings_OK.
            cond = HSRDesignLoads.IsSectionScantlings == 1;


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// IsNotSectionScantlings_OK checks that the given buckling response parameters are not based on section scantlings
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsNotSectionScantlings_OK(MELVENIX_RV5_Interface.HSRDesignLoadsType HSRDesignLoads)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["HSRDesignLoads"], [HSRDesignLoads]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = true;
            // Only an exact 0 passes. A value such as 2 is neither section scantlings nor not
            // section scantlings for these checks.
            cond = HSRDesignLoads.IsSectionScantlings == 0;


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// Msw_SectionScantlings_OK is the combined stillwater and wave vertical bending moment for buckling assessment
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Msw_SectionScantlings_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.RHULLGIR rhullgir, out double Msw)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;

            #region CONDITIONS
            // (la=e) ||
            cond = Msw_SectionScantlings_OK_Sub1(rlsdef, rhullgir, out Msw);
            // (la=NOT(e)and(lb=e))
            if (!cond || exhaustiveEvaluation)
            {
                // Same chain rule: in exhaustive mode every later sub runs, and Msw stays with the
                // first sub that matched.
                if (Msw_SectionScantlings_OK_Sub2(rlsdef, rhullgir, out var Msw2) && !cond) { Msw = Msw2; cond = true; }
            }
            // (la=NOT(e)and(lb=NOT(e))and(lc=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (Msw_SectionScantlings_OK_Sub3(rlsdef, rhullgir, out var Msw3) && !cond) { Msw = Msw3; cond = true; }
            }
            // (la=NOT(e)and(lb=NOT(e))and(lc=NOT(e))and(ld=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (Msw_SectionScantlings_OK_Sub4(rlsdef, rhullgir, out var Msw4) && !cond) { Msw = Msw4; cond = true; }
            }
            // (la=NOT(e)and(lb=NOT(e))and(lc=NOT(e))and(ld=NOT(e))and(le=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (Msw_SectionScantlings_OK_Sub5(rlsdef, rhullgir, out var Msw5) && !cond) { Msw = Msw5; cond = true; }
            }
            // (la=NOT(e)and(lb=NOT(e))and(lc=NOT(e))and(ld=NOT(e))and(le=NOT(e))and(lf=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (Msw_SectionScantlings_OK_Sub6(rlsdef, rhullgir, out var Msw6) && !cond) { Msw = Msw6; cond = true; }
            }

            #endregion

            return cond;
        }
#endif

        /// <summary>
        /// IsNotFloodedCondition_OK checks that the loading condition is not flooded
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsNotFloodedCondition_OK(MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }
            HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = true;
            // Only 4 and 6 are excluded, so 18 passes both this check and IsFloodedCondition_OK.
            cond = (rlsdef.loadScenario != 4) && (rlsdef.loadScenario != 6);


            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate([], []);
            }

            return cond;
        }
#endif

        /// <summary>
        /// Cw_2024_OK is the wave coefficient defined in 4.5.2 and ballast conditions should never reduce Cw.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Cw_2024_OK(Ship shipHM, MELVENIX_RV5_Interface.HSRCommonType HSRCommon, out double Cw)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon"], [shipHM, HSRCommon]);
            }

            #region OUTPUT INIT
            Cw = 0;
            #endregion
            double L = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception PreActionErrorCaughtByPROBE)
            {
                _PreActionExceptionLog(PreActionErrorCaughtByPROBE);
            }
            // cond is fixed true, so this method never returns false. If reading L failed, L stays
            // 0 and Cw becomes 0.
            cond = true;
            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
                try
                {
                    // Worked values: L = 80 gives 6.848, L = 200 gives 9.75, L = 350 gives 10.75
                    // and L = 500 gives 9.75. At L = 90 the second branch gives about 7.707,
                    // against 7.704 from the first as L approaches 90, so the join is nearly
                    // continuous.
                    if (L < 90)
                    {
                        Cw = 0.0856 * L;
                    }
                    else if (L <= 300)
                    {
                        Cw = 10.75 - Math.Pow(((300 - L) / 100), 1.5);
                    }
                    else if (L <= 350)
                    {
                        Cw = 10.75;
                    }
                    else if (L <= 500)
                    {
                        Cw = 10.75 - Math.Pow(((L - 350) / 150), 1.5);
                    }
                    else if (HSRCommon.C > 0)
                    {
                        Cw = HSRCommon.C;
                    }
                }
                catch (Exception TrueActionErrorCaughtByPROBE)
                {
                    _TrueActionExceptionLog(TrueActionErrorCaughtByPROBE);
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate(["Cw"], [Cw]);
            }

            return cond;
        }
#endif

        /// <summary>
        /// fBeta_OK is a coefficient which takes the effect of the deviation of the vessel heading from the direction of the predominant long seas into account
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool fBeta_OK(Ship shipHM, MELVENIX_RV5_Interface.RLOAD_SCENARIO rlsdef, MELVENIX_RV5_Interface.AssessmentType assessment, out double fBeta)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;

            #region CONDITIONS
            // (a=e) ||
            cond = fBeta_OK_Sub1(shipHM, rlsdef, assessment, out fBeta);
            // (a=NOT(e)and(b=e))
            if (!cond || exhaustiveEvaluation)
            {
                // In exhaustive mode all three subs run and fBeta comes from the first that
                // returned true.
                if (fBeta_OK_Sub2(shipHM, rlsdef, assessment, out var fBeta2) && !cond) { fBeta = fBeta2; cond = true; }
            }
            // (a=NOT(e)and(b=NOT(e))and(c=e))
            if (!cond || exhaustiveEvaluation)
            {
                if (fBeta_OK_Sub3(shipHM, rlsdef, assessment, out var fBeta3) && !cond) { fBeta = fBeta3; cond = true; }
            }

            #endregion

            return cond;
        }
#endif

        /// <summary>
        /// fsw_OK is given by Table 4-4
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool fsw_OK(Ship shipHM, double x_dist, out double fsw)
        {
            bool cond = false;

            bool exhaustiveEvaluation = this.rts?.ExhaustiveEvaluation ?? false;
            bool serviceLevelRv5Report = this.rts?.ServiceLevel == RuntimeServiceLevel.RV5Report;
            if (serviceLevelRv5Report)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "x_dist"], [shipHM, x_dist]);
            }

            #region OUTPUT INIT
            fsw = 0;
            #endregion
            double xprime = 0, L = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = true;
            try
            {
                // If reading L throws, L stays 0, and every positive xprime then falls through to
                // fsw = 0.
                L = shipHM.MainDimensions.L;
            }
            catch (Exception PreActionErrorCaughtByPROBE)
            {
                _PreActionExceptionLog(PreActionErrorCaughtByPROBE);
            }
            // fsw is computed only when x_OK succeeds. Otherwise it is returned as 0 with false.
            cond = x_OK(shipHM, x_dist, out xprime);
            if (cond)
            {
                if (serviceLevelRv5Report)
                {
                    _TrueLog();
                }
                try
                {
                    // The breakpoints are fractions of L, so xprime must be in the same length
                    // units as L. fsw rises from 0 at the origin to 0.15 at 0.1L and 1 at 0.3L. It
                    // stays 1 up to 0.7L, then falls through 0.15 at 0.9L to 0 at L. At or below
                    // 0, and beyond L, it is 0.
                    if (xprime <= 0)
                    {
                        fsw = 0;
                    }
                    else if (xprime <= (0.1 * L))
                    {
                        InterpolateValue_OK(0, 0.1 * L, 0, 0.15, xprime, out fsw);
                    }
                    else if (xprime <= (0.3 * L))
                    {
                        InterpolateValue_OK(0.1 * L, 0.3 * L, 0.15, 1, xprime, out fsw);
                    }
                    else if (xprime <= (0.7 * L))
                    {
                        fsw = 1;
                    }
                    else if (xprime <= (0.9 * L))
                    {
                        InterpolateValue_OK(0.7 * L, 0.9 * L, 1, 0.15, xprime, out fsw);
                    }
                    else if (xprime <= L)
                    {
                        InterpolateValue_OK(0.9 * L, 1 * L, 0.15, 0, xprime, out fsw);
                    }
                    else
                    {
                        fsw = 0;
                    }
                }
                catch (Exception TrueActionErrorCaughtByPROBE)
                {
                    _TrueActionExceptionLog(TrueActionErrorCaughtByPROBE);
                }
            }
            else
            {
                if (!cond)
                {
                    if (serviceLevelRv5Report)
                    {
                        _FalseLog();
                    }
                    cond = false;
                }
            }


            if (serviceLevelRv5Report)
            {
                rts.ExitPredicate(["fsw"], [fsw]);
            }

            return cond;
        }
#endif
    }
}
