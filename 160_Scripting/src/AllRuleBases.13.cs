using System;


using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.RuleServiceLibrary;

using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        // --- Commands and Helper Functions ---
        // Name: BC_Msws_OK
        // Targets: Msws as double

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool Msws_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msws)
        {
            bool result = false;
            bool exhaustive;
            // exhaustive is read here but not used further down in this method.
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            // EnterPredicate and ExitPredicate only run when rts is non-null and at eBrixServices
            // level, so the trace calls stay paired and are skipped entirely outside service mode.
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment);
            }

            // Msws is set to 0 before the try block, so an exception inside the calculation still
            // leaves a defined out value of 0 for the caller and for ExitPredicate.
            Msws = 0;
            double x_dist = 0;
            // The executed flag is set before any input is checked, so it records that the check
            // was reached, not that it produced a value.
            HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
            // result is forced to true before any work, so this method always returns true; a
            // failure inside Mswsmin_OK only reaches the log, and Msws keeps whatever the call
            // left in it (0 if it threw before assigning).
            result = true;
            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
                try
                {
                    // Msws is always evaluated at midship: x_dist is half of MainDimensions.L, so
                    // for L = 200 m the call to Mswsmin_OK uses x_dist = 100 m whatever position
                    // the caller has in mind.
                    x_dist = shipHM.MainDimensions.L / 2;
                    Mswsmin_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
                }
                catch (Exception eAction)
                {
                    _TrueActionExceptionLog(eAction);
                }

            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { "Msws" }, Msws);
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Mwvh_OK
        // Targets: Mwvh as double

        /// <summary>
        /// <para>Vertical wave bending moment in hogging condition at specified hull girder cross-section in kNm.</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool Mwvh_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Mwvh)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment);
            }

            Mwvh = 0;
            double fm = 0;
            double Cw = 0;
            double fp = 0;
            double fnlv = 0;
            double B = 0;
            double Cb = 0;
            double fr = 0;

            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = new GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum();
            double fR = 0;

            double WaveBMMotorDCA = 0;
            double ansMw1 = 0;
            double ansMw2 = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;

            //  Ensuring loadScenario has a valid value prior to loading into scope
            try
            {

                // The integer scenario code is cast to the enum inside a try; if rlsdef is null
                // the failure is only logged and loadScenario keeps its default enum value.
                loadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;

            }
            catch (Exception eAction)
            {
                _PreActionExceptionLog(eAction);
            }

            // Factors are evaluated left to right and && stops at the first one that fails, so
            // later out values stay 0 and no moment is computed.
            result = Cw_2024_OK(shipHM, HSRCommon, out Cw)
                && (B_OK(shipHM, out B)
                && (Cb_OK(shipHM, out Cb)
                && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.loadcase_sw_fs, out fp)
                && (fm_2024_OK(shipHM, dist_AP, assessment, out fm)
                && (fnlvh_2024_OK(out fnlv) 
                && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out fR)
                && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr)))))));

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
                try
                {
                    // The branches are tried in order, and only the first match assigns Mwvh:
                    // user-specified value, then direct calculation, then container rule, then the
                    // rule formula.
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(loadScenario) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.eFinal)
                    {
                        // A user-specified moment is taken only for the final assessment, with a
                        // current loading condition present and the scenario flagged as
                        // applicable; it is scaled by fp / fr, so fr must be non-zero or the
                        // result becomes infinite or NaN.
                        Mwvh = fp / fr * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, dist_AP);

                    }
                    else if (shipHM.DirectCalculatedLoads.HasData){
                        // based on Sec.3 [2.1], ignore condition.
                        shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast;
                        // Direct calculation data has priority over the container and formula
                        // branches; the current condition is forced to Ballast first, which
                        // changes shared ship state for any later call.
                        Mwvh = shipHM.DirectCalculatedLoads.Mwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.Hogging, dist_AP);
                    }
                    else if (shipHM.ApplicableRules.IsContainerWithS11A)
                    {
                        int hullGirderSagHoggInt = 0;
                        Double perc_of_LBP;
                        Int32 cargoZone;
                        
                        x_OK(shipHM, dist_AP, out perc_of_LBP);

                        // perc_of_LBP from x_OK is divided by mLrule, giving a position relative
                        // to the rule length; a zero mLrule yields infinity or NaN here.
                        double x_由船中后方 = perc_of_LBP / shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;

                        // hullGirderSagHoggInt is passed as 0 for hogging as well as for sagging
                        // in Mwvs_OK; the hogging value is picked out afterwards from ansMw1.
                        OBBEBEX_Pt5_Ch2_Sec3_2_2_3(hullGirderSagHoggInt, shipHM,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC,shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, 
                        shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000,x_由船中后方,  
                        assessment, fp,out ansMw1,out ansMw2,out cargoZone,null);
                        // ansMw1 is the output used for hogging; Mwvs_OK uses ansMw2 from the same
                        // call for sagging.
                        WaveBMMotorDCA = ansMw1;

                        Mwvh = WaveBMMotorDCA;

                    }
                    else
                    {
                        // Rule formula for the hogging moment, positive by sign convention.
                        // Example: fR = 0.85, fnlv = fm = fp = 1, Cw = 10, L = 200, B = 32, Cb =
                        // 0.8 gives 0.19 × 1 × 10 × 40000 × 32 × 0.8 = 1 945 600 kNm.
                        Mwvh = 0.19D * fR / 0.85D * fnlv * fm * fp * Cw * Math.Pow(shipHM.MainDimensions.L, 2) * B * Cb;
                    }

                }
                catch (Exception eAction)
                {
                    // Exceptions in the calculation are logged, but result stays true, so the
                    // caller gets true with Mwvh possibly still 0.
                    _TrueActionExceptionLog(eAction);
                }

            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                // On failure, Mwvh keeps its initial 0, and result is false.
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { "Mwvh" }, Mwvh);
            }
            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_AFQ_OK
        // Targets: AFQ as double

        ///<summary>
        ///<para>Distribution factor at frame location, see Ch.4 Sec.3 (V3)[2.1.1] defining QWV.</para>
        ///<para>Continuos expression from the table: (( 190 * Cb / 110) / ((cb) + 0.7))</para>
        ///</summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool AFQ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            out double AFQ)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, shipHM);
            }

			AFQ = 0;
            double Cb = 0;
            HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;
            // AFQ is computed only when Cb_OK succeeds; otherwise it stays 0 and the method
            // returns false.
            result = (Cb_OK(shipHM, out Cb));

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
                try
                {
					// below is an extract from the tabulation or an explicit expression giving the stated Cb that is assumed to apply to a location between two transverse bulkheads
					AFQ = 190.0 * Cb / 110.0 / ((Cb) + 0.7);

                }
                catch (Exception eAction)
                {
                    _TrueActionExceptionLog(eAction);
                }

            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { "AFQ" }, AFQ);
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_QWV_OK
        // Targets: Qwv as double

        /// <summary>
        ///<para>See Ch.6 Sec.3 C C200, (V3) C214, C305 for definition of QWV and the Section 3 defined value of Mwv.</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool QWV_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.RULEST stiffener,
            RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Qwv)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }

            // Alternatives are tried in order, and the first one that succeeds ends the search
            // unless exhaustive evaluation is on. In that case every later alternative still runs,
            // but Qwv keeps the value of the first success.
            result = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);


            if (!result || exhaustive)
            {
                // The && !result keeps an earlier success: a later alternative can neither turn the
                // overall result back to false nor change Qwv.
                if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !result) { Qwv = Qwv2; result = true; }
            }



            return result;
        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Mwh_OK
        // Targets: Mwh as double

        /// <summary>
        ///<para>Horizontal wave bending moment at specified hull girder cross section.</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool Mwh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Mwh)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment);
            }

            Mwh = 0;
            double fp = 0;
            double L = 0;
            double fm = 0;
            double Cw = 0;
            double Tlc = 0;
            double Cb = 0;
            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = new GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum();

            HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;

            try
            {
                // L and the scenario are read inside a try, so a missing dimension or scenario
                // only gets logged, and the formula below then uses L = 0, which gives Mwh = 0.
                L = shipHM.MainDimensions.L;
                loadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;
            }
            catch (Exception eAction)
            {
                _PreActionExceptionLog(eAction);
            }

            // The fp variant here is loadcase_hw_fs, the horizontal-wave case, unlike the
            // loadcase_sw_fs case used for the vertical moments.
            result = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.loadcase_hw_fs, out fp)
                && (fm_2024_OK(shipHM, dist_AP, assessment, out fm)
                && (Cw_2024_OK(shipHM, HSRCommon, out Cw)
                && (Tlc_OK(rlsdef, out Tlc)
                && (Cb_OK(shipHM, out Cb))))));

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
                try
                {
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedHorizontallWaveBendingMomentApplicable(loadScenario) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.eFinal)
                    {
                        Mwh = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveHorizontalMomentSA(loadScenario, dist_AP);
                    }
                    else
                    {
                        // Rule formula. Example: L = 200, fp = fm = 1, Cw = 10, Tlc = 12, Cb = 0.8
                        // gives (0.31 + 200/2800 ≈ 0.3814) × 10 × 40000 × 12 × 0.8 ≈ 1 464 686
                        // kNm.
                        Mwh = fp * (0.31D + L / 2800) * fm * Cw * Math.Pow(L, 2D) * Tlc * Cb;

                    }

                    // offshore load factor
                    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        // different factor for units with finite service life or not
                        if (assessment == AssessmentType.eFinal)
                        {
                            // ULS Offshore
                            Mwh = Mwh * shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario);
                        }
                        else
                        {
                            // FLS Offshore
                            Mwh = Mwh * shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP);
                        }
                    }
                }
                catch (Exception eAction)
                {
                    _TrueActionExceptionLog(eAction);
                }

            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { "Mwh" }, Mwh);
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsSaggingCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsSaggingCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
            // Code 10 marks the sagging still-water bending state, and code 20 marks hogging; any
            // other value is neither.
            result = rlsdef.swBendingState == 10;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsHoggingCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsHoggingCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
            // Only the exact code 20 counts as hogging; codes used for sagging or for neither
            // state give false.
            result = rlsdef.swBendingState == 20;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsIntactCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsIntactCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
            // Intact scenarios are codes 2, 3, 13 and 16. These overlap neither the flooded set
            // (4, 6, 18) nor the harbour set (1, 5, 14, 17), so each code falls into at most one
            // of the three classes.
            result = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 3 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 16;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsFloodedCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsFloodedCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
            // Flooded scenarios are codes 4, 6 and 18 only.
            result = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 6 || rlsdef.loadScenario == 18;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsHarbourCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        private bool IsHarbourCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;
            // Harbour scenarios are codes 1, 5, 14 and 17.
            result = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 5 || rlsdef.loadScenario == 14 || rlsdef.loadScenario == 17;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Mwvs_OK
        // Targets: Mwvs as double

        /// <summary>
        /// <para>Vertical wave bending moment in sagging condition at specified hull girder cross-section in kNm.</para>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Mwvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Mwvs)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment);
            }

            Mwvs = 0;
            double fm = 0;
            double Cw = 0;
            double fp = 0;
            double fnlv = 0;
            double B = 0;
            double Cb = 0;
            double fr = 0;

            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = new GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum();
            double fR = 0;

            double WaveBMMotorDCA = 0;
            double ansMw1 = 0;
            double ansMw2 = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;

            //  Ensuring loadScenario has a valid value prior to loading into scope
            try
            {

                loadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;

            }
            catch (Exception eAction)
            {
                _PreActionExceptionLog(eAction);
            }

            // If any factor fails, the chain stops at that point and Mwvs stays 0.
            result = Cw_2024_OK(shipHM, HSRCommon, out Cw)
                && (B_OK(shipHM, out B)
                && (Cb_OK(shipHM, out Cb)
                && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.loadcase_sw_fs, out fp)
                && (fm_2024_OK(shipHM, x_dist, assessment, out fm)
                && (fnlvs_2024_OK(shipHM, assessment, out fnlv)
                && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out fR)
                && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr)))))));

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
                try
                {
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(loadScenario) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.eFinal)
                    {
                        // The user-specified sagging value is scaled by fp / fr, the same way as
                        // hogging, so a zero fr gives infinity or NaN.
                        Mwvs = fp / fr * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, x_dist);

                    }
                    else if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // based on Sec.3 [2.1], ignore condition.
                        shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast;
                        Mwvs = shipHM.DirectCalculatedLoads.Mwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.Sagging, x_dist);
                    }
                    else if (shipHM.ApplicableRules.IsContainerWithS11A)
                    {
                            Int32 hullGirderSagHoggInt = 0;
                            Double perc_of_LBP;
                            Int32 cargoZone;
                            
                            x_OK(shipHM, x_dist, out perc_of_LBP);

                            double x_由船中后方 = perc_of_LBP / shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;

                            OBBEBEX_Pt5_Ch2_Sec3_2_2_3(hullGirderSagHoggInt, shipHM,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC,shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, 
                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000,x_由船中后方,  
                            assessment, fp,out ansMw1,out ansMw2,out cargoZone,null);
                            // ansMw2 is the sagging output of the shared container-rule call, and
                            // ansMw1 is used for hogging.
                            WaveBMMotorDCA = ansMw2;


                        Mwvs = WaveBMMotorDCA;
                    }
                    else
                    {
                        // Same magnitude as the hogging formula but negated, so that sagging is
                        // negative. fnlv comes from fnlvs_2024_OK, which depends on ship and
                        // assessment, whereas the hogging factor takes no inputs.
                        Mwvs = -0.19D * fR / 0.85D * fnlv * fm * fp * Cw * Math.Pow(shipHM.MainDimensions.L, 2) * B * Cb;
                    }

                }
                catch (Exception eAction)
                {
                    _TrueActionExceptionLog(eAction);
                }

            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { "Mwvs" }, Mwvs);
            }
            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsNotHarbourCondition_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsNotHarbourCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, rlsdef);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = true;
            // This only excludes codes 1 and 5, so codes 14 and 17 count both as harbour in
            // IsHarbourCondition_OK and as not-harbour here; the two checks are not complements.
            result = rlsdef.loadScenario != 1 && rlsdef.loadScenario != 5;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Msw_OK
        // Targets: Msw as double

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Msw_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.RULEST stiffener,
            RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Msw)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }

            // Sub1 to Sub3 are alternatives tried in order. Once one succeeds, the rest are
            // skipped unless exhaustive evaluation is on, and Msw stays with the first success.
            result = Msw_OK_Sub1(
                shipHM,
                HSRCommon,
                dist_AP,
                rlsdef,
                rhullgir,
                HSRDesignLoads,
                stiffener,
                bucklinginf,
                assessment,
                out Msw);


            if (!result || exhaustive)
            {
                if (Msw_OK_Sub2(
                    shipHM,
                    HSRCommon,
                    dist_AP,
                    rlsdef,
                    rhullgir,
                    HSRDesignLoads,
                    stiffener,
                    bucklinginf,
                    assessment,
                    out var Msw2) && !result) { Msw = Msw2; result = true; }
            }


            if (!result || exhaustive)
            {
                if (Msw_OK_Sub3(
                    shipHM,
                    HSRCommon,
                    dist_AP,
                    rlsdef,
                    rhullgir,
                    HSRDesignLoads,
                    stiffener,
                    bucklinginf,
                    assessment,
                    out var Msw3) && !result) { Msw = Msw3; result = true; }
            }




            // In these dispatchers no EnterPredicate or ExitPredicate is issued, and tracing is
            // left to the alternatives themselves.
            return result;
        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Mwv_OK
        // Targets: Mwv as double

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Mwv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Mwv)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }

            // Mwv has two alternatives with the same first-success rule. result is true if either
            // succeeded, and Mwv is set by the first that succeeded.
            result = Mwv_OK_Sub1(
                shipHM,
                HSRCommon,
                dist_AP,
                rlsdef,
                HSRDesignLoads,
                bucklinginf,
                assessment,
                out Mwv);


            if (!result || exhaustive)
            {
                if (Mwv_OK_Sub2(
                    shipHM,
                    HSRCommon,
                    dist_AP,
                    rlsdef,
                    HSRDesignLoads,
                    bucklinginf,
                    assessment,
                    out var Mwv2) && !result) { Mwv = Mwv2; result = true; }
            }




            return result;
        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_QSW_OK
        // Targets: Qsw as double

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool QSW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            double x_dist,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Qsw)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }

            // Six alternatives are tried in order. The overall result is true if any succeeded,
            // and the first that succeeded decides Qsw.
            result = QSW_OK_Sub1(
                shipHM,
                x_dist,
                rlsdef,
                rhullgir,
                assessment,
                out Qsw);


            if (!result || exhaustive)
            {
                if (QSW_OK_Sub2(
                    shipHM,
                    x_dist,
                    rlsdef,
                    rhullgir,
                    assessment,
                    out var Qsw2) && !result) { Qsw = Qsw2; result = true; }
            }


            if (!result || exhaustive)
            {
                if (QSW_OK_Sub3(
                    shipHM,
                    x_dist,
                    rlsdef,
                    rhullgir,
                    assessment,
                    out var Qsw3) && !result) { Qsw = Qsw3; result = true; }
            }


            if (!result || exhaustive)
            {
                if (QSW_OK_Sub4(
                    shipHM,
                    x_dist,
                    rlsdef,
                    rhullgir,
                    assessment,
                    out var Qsw4) && !result) { Qsw = Qsw4; result = true; }
            }


            if (!result || exhaustive)
            {
                if (QSW_OK_Sub5(
                    shipHM,
                    x_dist,
                    rlsdef,
                    rhullgir,
                    assessment,
                    out var Qsw5) && !result) { Qsw = Qsw5; result = true; }
            }


            if (!result || exhaustive)
            {
                if (QSW_OK_Sub6(
                    shipHM,
                    x_dist,
                    rlsdef,
                    rhullgir,
                    assessment,
                    out var Qsw6) && !result) { Qsw = Qsw6; result = true; }
            }




            return result;
        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsSectionScantlings_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsSectionScantlings_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, HSRDesignLoads);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = true;
            // Only the exact value 1 counts as section scantlings, and only 0 counts as not; any
            // other value makes both checks false.
            result = HSRDesignLoads.IsSectionScantlings == 1;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_IsNotSectionScantlings_OK
        // Targets: 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        private bool IsNotSectionScantlings_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }
            if (serviceMode)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, HSRDesignLoads);
            }


            HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = true;
            result = HSRDesignLoads.IsSectionScantlings == 0;

            if (result)
            {
                if (serviceMode)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (serviceMode)
                {
                    _FalseLog();
                }
                result = false;
            }

            if (serviceMode)
            {
                rts.ExitPredicate(new string[] { });
            }

            return result;

        }
#endif

        // --- Commands and Helper Functions ---
        // Name: BC_Msw_SectionScantlings_OK
        // Targets: Msw as double

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
        public bool Msw_SectionScantlings_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,
        out double Msw)
        {
            bool result = false;
            bool exhaustive;
            if (rts != null)
            {
                exhaustive = rts.ExhaustiveEvaluation;
            }
            else
            {
                exhaustive = false;
            }
            bool serviceMode;
            if (rts != null)
            {
                serviceMode = (rts.ServiceLevel == RuntimeServiceLevel.eBrixServices);
            }
            else
            {
                serviceMode = false;
            }

            // Six alternatives, stopping at the first success unless exhaustive evaluation is on.
            // With exhaustive evaluation Msw is still taken from the first success.
            result = Msw_SectionScantlings_OK_Sub1(
                rlsdef,
                rhullgir,
                out Msw);


            if (!result || exhaustive)
            {
                if (Msw_SectionScantlings_OK_Sub2(
                    rlsdef,
                    rhullgir,
                    out var Msw2) && !result) { Msw = Msw2; result = true; }
            }


            if (!result || exhaustive)
            {
                if (Msw_SectionScantlings_OK_Sub3(
                    rlsdef,
                    rhullgir,
                    out var Msw3) && !result) { Msw = Msw3; result = true; }
            }


            if (!result || exhaustive)
            {
                if (Msw_SectionScantlings_OK_Sub4(
                    rlsdef,
                    rhullgir,
                    out var Msw4) && !result) { Msw = Msw4; result = true; }
            }


            if (!result || exhaustive)
            {
                if (Msw_SectionScantlings_OK_Sub5(
                    rlsdef,
                    rhullgir,
                    out var Msw5) && !result) { Msw = Msw5; result = true; }
            }


            if (!result || exhaustive)
            {
                if (Msw_SectionScantlings_OK_Sub6(
                    rlsdef,
                    rhullgir,
                    out var Msw6) && !result) { Msw = Msw6; result = true; }
            }




            return result;
        }
#endif
    }
}
