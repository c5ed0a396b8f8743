/*
 * Computes hull girder load values as rule predicates: each returns true when it could produce its
 * value and hands that value back through an out parameter. Leaf predicates first run a chain of
 * factor predicates joined with &&, so evaluation stops at the first false one. They then compute
 * the value inside a try whose exceptions are logged rather than thrown. Dispatchers such as
 * Msw_OK and QSW_OK call numbered sub-rules in turn, stopping at the first true one unless the
 * runtime asks for exhaustive evaluation. Mswhmin_OK and Mswsmin_OK briefly change the load
 * scenario and service code around a call to the wave moment predicates, so the order of save,
 * set, call and restore matters.
 */
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    // ************************ ALL RULE BASES **************************************
        public partial class AllRuleBases
        {
                    /// <summary>
        /// - UR HSR-2.1.1 and HSR-2.1.2
        /// </summary>
        public bool Mwvs_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        double x_dist, 
        RLOAD_SCENARIO rlsdef, 
        HSRDesignLoadsType HSRDesignLoads, 
        AssessmentType assessment, 
        out double Mwvs
        )
        {
            // Starts false and becomes true only if every factor predicate in the chain below
            // succeeds.
            bool _Mwvs_OK = false;

            // rts may be null, and then both flags fall back to false, so no tracing happens and
            // no exhaustive evaluation is requested; every predicate in this class repeats this
            // guard.
            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Verbose mode records the method and its inputs here, and it must be paired with the
            // ExitPredicate call before the return.
            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment });

            // All factor locals get defaults because the && chain below short-circuits: a factor
            // whose predicate is never reached keeps this value. fpphi starts at 1.0, but
            // fnlvs_2024_OK overwrites it whenever the chain gets that far.
            Mwvs = 0.0; double Cw = 0.0; double fp = 0.0; double fm = 0.0; double B = 0.0; double Cb = 0.0; double fpphi = 1.0; double fsw_temp = 0.0; double iTemp = 0;
            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum csrhLoadScenario = 0; double LoverInv = 0.0; double LdivR = 0.0; double Q_temp5 = 0.0; int iLC_temp1 = 0; int iHL_temp = 0; GALDALOR.Common.MessageLog Log = null;
            // Marks this predicate as run, then converts the numeric load scenario to the enum. If
            // rlsdef is null the cast throws; the exception is logged and csrhLoadScenario stays
            // 0. The factors must run in this order because each later one is skipped as soon as
            // an earlier one returns false.
            HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;             try {                csrhLoadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _Mwvs_OK = 

            Cw_2024_OK(shipHM, HSRCommon, out Cw) &&

            B_OK(shipHM, out B) &&

            Cb_OK(shipHM, out Cb) && 

            fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.None, out fp) && 

            fm_2024_OK(shipHM, x_dist, assessment, out fm) &&

            // Stiffener Type Not Applicable Per the Rule.

            fnlvs_2024_OK(shipHM, assessment, out fpphi) &&

            f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out fsw_temp) &&

            f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out iTemp)

            ;

            // Mwvs is computed only when every factor was obtained; otherwise it stays 0.0.
            if(_Mwvs_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                // In the plain formula case, take fsw_temp=1, fpphi=1, fm=1, fp=1, Cw=9.75, L=200,
                // B=32 and Cb=0.8: -0.19/0.85*9.75*40000*32*1.5 gives about -4,184,471, so with
                // positive factors the result is negative.
                try {
            // Sources are tried in a fixed priority. A user-specified moment wins only with a
            // current loading condition, an applicable scenario and a DesignStress assessment.
            // Direct calculated loads come next, then the container S11A route, and the rule
            // formula is the last resort.
            if(shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(csrhLoadScenario) && assessment == AssessmentType.DesignStress)
                Mwvs = fm / iTemp * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(csrhLoadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, x_dist);
            else if (shipHM.DirectCalculatedLoads.HasData)
            {
                // Sets the ship's current condition to Design before reading the direct calculated
                // moment. This change stays on the ship model after the call returns and affects
                // later predicates that test CurrentCondition, such as fm_2024_OK.
                shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Design;
                Mwvs = shipHM.DirectCalculatedLoads.Mwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.HSR, x_dist);
            }
            else if(shipHM.ApplicableRules.IsContainerWithS11A)
            {
                // Fixed index passed as the first argument of the call below.
                iHL_temp=0;
                x_OK(shipHM, x_dist, out Q_temp5);
                // The integer cast truncates toward zero, so a distance of 150 over a rule length
                // of 200 gives 0.75, which becomes 0.
                iLC_temp1 = (int)(Q_temp5/shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule);
                // This call overwrites Mwvs (its error count is not kept), and is given a null message log.
                OBBEBEX_Pt5_Ch2_Sec3_2_2_3(iHL_temp,shipHM,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC,shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea,(shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000.0),iLC_temp1,assessment, fm, out LdivR, out Mwvs, out _, Log);
            }
            else
                Mwvs = -0.19 * fsw_temp / 0.85 * fpphi * Cw * fm * fp * System.Math.Pow(shipHM.MainDimensions.L, 2) * B * (Cb + 0.7);
                }
                catch (System.Exception e169897915)
                {
                    // An exception raised while computing Mwvs is logged, but the predicate still
                    // returns true, with Mwvs holding whatever value it had when the exception
                    // occurred.
                    _TrueActionExceptionLog(e169897915);
                }
            }
            else if(_Mwvs_OK == false)
            {
                // On the false path the log is the only action, because the flag is already false.
                if (_IsVerboseServiceLevel) _FalseLog();
                _Mwvs_OK = false;
            }


            // Closes the trace opened on entry and reports the output value, including the 0.0
            // left on the false path.
            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "Mwvs" }, new object[]{ Mwvs });

        return _Mwvs_OK;
        }
        /// <summary>
        /// - UR HSR-7.1.2
        /// </summary>
        private bool IsNotHarbourCondition_OK
        (
        RLOAD_SCENARIO rlsdef
        )
        {
            // The result depends only on the scenario number: true for every loadScenario value
            // except 1 and 5.
            bool _IsNotHarbourCondition_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "rlsdef" }, new object[]{ rlsdef });

            // Sets the run marker for this predicate before evaluating the scenario test; when
            // rlsdef is null the access throws out of the predicate, because it is not wrapped in
            // a try.
            HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = true;             _IsNotHarbourCondition_OK= rlsdef.loadScenario != 1 && rlsdef.loadScenario != 5;
            if(_IsNotHarbourCondition_OK)
            {
                // The true and false branches only log; the value computed above is returned
                // unchanged.
                if (_IsVerboseServiceLevel) _TrueLog();
            }
            else if(_IsNotHarbourCondition_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _IsNotHarbourCondition_OK = false;
            }


            // This predicate has no out value, so the exit trace carries empty name and value
            // arrays.
            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new string[0], new object[0]);

        return _IsNotHarbourCondition_OK;
        }
        /// <summary>
        /// - UR HSR-2.1.1 and HSR-2.1.2
        /// </summary>
        public bool Msw_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        double dist_AP, 
        RLOAD_SCENARIO rlsdef, 
        RHULLGIR rhullgir, 
        HSRDesignLoadsType HSRDesignLoads, 
        RULEST stiffener, 
        HSR_Ch6_Sc3_Buckling_Interface bucklinginf, 
        AssessmentType assessment, 
        out double Msw
        )
        {
            // The dispatchers do not open a trace of their own; any tracing comes from the
            // sub-rules they call.
            bool _Msw_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Sub1 is always tried first.
            _Msw_OK =  Msw_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out Msw)
            ;

            // Each later sub-rule runs only while no earlier one has succeeded, or on every step
            // when exhaustive is set. The result is the OR of all results tried. Each call
            // rewrites Msw, so in exhaustive mode Msw comes from the last sub-rule called, even
            // when an earlier one succeeded and that last one failed.
            if((!_Msw_OK) || exhaustive)
                _Msw_OK = (Msw_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out Msw) || _Msw_OK);

            if((!_Msw_OK) || exhaustive)
                _Msw_OK = (Msw_OK_Sub3(shipHM, HSRCommon, dist_AP, rlsdef, rhullgir, HSRDesignLoads, stiffener, bucklinginf, assessment, out Msw) || _Msw_OK);



        return _Msw_OK;
        }
        /// <summary>
        /// - UR HSR-2.1.1 and HSR-2.1.2
        /// </summary>
        public bool Mwv_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        double dist_AP, 
        RLOAD_SCENARIO rlsdef, 
        HSRDesignLoadsType HSRDesignLoads, 
        HSR_Ch6_Sc3_Buckling_Interface bucklinginf, 
        AssessmentType assessment, 
        out double Mwv
        )
        {
            bool _Mwv_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Uses the same pattern as Msw_OK, with two sub-rules: Sub2 runs only if Sub1 fails,
            // or always under exhaustive evaluation, and Mwv comes from the last sub-rule invoked.
            _Mwv_OK =  Mwv_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mwv)
            ;

            if((!_Mwv_OK) || exhaustive)
                _Mwv_OK = (Mwv_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mwv) || _Mwv_OK);



        return _Mwv_OK;
        }
        /// <summary>
        /// - UR HSR-2.1.2
        /// </summary>
        public bool QSW_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        double x_dist, 
        RLOAD_SCENARIO rlsdef, 
        RHULLGIR rhullgir, 
        AssessmentType assessment, 
        out double Qsw
        )
        {
            bool _QSW_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Tries six sub-rules in order. With exhaustive off, evaluation stops at the first
            // that returns true, and Qsw is that sub-rule's value.
            _QSW_OK =  QSW_OK_Sub1(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw)
            ;

            // Because of the OR with the earlier result, a later failing sub-rule cannot turn an
            // earlier success into false, but it does overwrite Qsw.
            if((!_QSW_OK) || exhaustive)
                _QSW_OK = (QSW_OK_Sub2(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw) || _QSW_OK);

            if((!_QSW_OK) || exhaustive)
                _QSW_OK = (QSW_OK_Sub3(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw) || _QSW_OK);

            if((!_QSW_OK) || exhaustive)
                _QSW_OK = (QSW_OK_Sub4(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw) || _QSW_OK);

            if((!_QSW_OK) || exhaustive)
                _QSW_OK = (QSW_OK_Sub5(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw) || _QSW_OK);

            if((!_QSW_OK) || exhaustive)
                _QSW_OK = (QSW_OK_Sub6(shipHM, x_dist, rlsdef, rhullgir, assessment, out Qsw) || _QSW_OK);



        return _QSW_OK;
        }
        /// <summary>
        /// - UR HSR-7.3.3.2
        /// </summary>
        private bool IsSectionScantlings_OK
        (
        HSRDesignLoadsType HSRDesignLoads
        )
        {
            bool _IsSectionScantlings_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "HSRDesignLoads" }, new object[]{ HSRDesignLoads });

            // True only when the flag equals exactly 1. Any value other than 0 or 1 makes both
            // this predicate and IsNotSectionScantlings_OK false.
            HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = true;             _IsSectionScantlings_OK= HSRDesignLoads.IsSectionScantlings == 1;
            if(_IsSectionScantlings_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
            }
            else if(_IsSectionScantlings_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _IsSectionScantlings_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new string[0], new object[0]);

        return _IsSectionScantlings_OK;
        }
        /// <summary>
        /// - UR HSR-7.3.3.2
        /// </summary>
        private bool IsNotSectionScantlings_OK
        (
        HSRDesignLoadsType HSRDesignLoads
        )
        {
            bool _IsNotSectionScantlings_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "HSRDesignLoads" }, new object[]{ HSRDesignLoads });

            // True only for 0; this is not the logical negation of IsSectionScantlings_OK, since a
            // value of 2 fails both.
            HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = true;             _IsNotSectionScantlings_OK= HSRDesignLoads.IsSectionScantlings == 0;
            if(_IsNotSectionScantlings_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
            }
            else if(_IsNotSectionScantlings_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _IsNotSectionScantlings_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new string[0], new object[0]);

        return _IsNotSectionScantlings_OK;
        }
        /// <summary>
        /// - UR HSR-7.3.3.2
        /// </summary>
        public bool Msw_SectionScantlings_OK
        (
        RLOAD_SCENARIO rlsdef, 
        RHULLGIR rhullgir, 
        out double Msw
        )
        {
            bool _Msw_SectionScantlings_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Tries six sub-rules with the same stop-at-first-success rule; Msw is set by the last
            // sub-rule actually called.
            _Msw_SectionScantlings_OK =  Msw_SectionScantlings_OK_Sub1(rlsdef, rhullgir, out Msw)
            ;

            if((!_Msw_SectionScantlings_OK) || exhaustive)
                _Msw_SectionScantlings_OK = (Msw_SectionScantlings_OK_Sub2(rlsdef, rhullgir, out Msw) || _Msw_SectionScantlings_OK);

            if((!_Msw_SectionScantlings_OK) || exhaustive)
                _Msw_SectionScantlings_OK = (Msw_SectionScantlings_OK_Sub3(rlsdef, rhullgir, out Msw) || _Msw_SectionScantlings_OK);

            if((!_Msw_SectionScantlings_OK) || exhaustive)
                _Msw_SectionScantlings_OK = (Msw_SectionScantlings_OK_Sub4(rlsdef, rhullgir, out Msw) || _Msw_SectionScantlings_OK);

            if((!_Msw_SectionScantlings_OK) || exhaustive)
                _Msw_SectionScantlings_OK = (Msw_SectionScantlings_OK_Sub5(rlsdef, rhullgir, out Msw) || _Msw_SectionScantlings_OK);

            if((!_Msw_SectionScantlings_OK) || exhaustive)
                _Msw_SectionScantlings_OK = (Msw_SectionScantlings_OK_Sub6(rlsdef, rhullgir, out Msw) || _Msw_SectionScantlings_OK);



        return _Msw_SectionScantlings_OK;
        }
        /// <summary>
        /// - UR HSR-7.4.3.2
        /// </summary>
        private bool IsNotFloodedCondition_OK
        (
        RLOAD_SCENARIO rlsdef
        )
        {
            bool _IsNotFloodedCondition_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "rlsdef" }, new object[]{ rlsdef });

            // True for every loadScenario value except 4 and 6. A null rlsdef throws here, because
            // no try guards this test.
            HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = true;             _IsNotFloodedCondition_OK= rlsdef.loadScenario != 4 && rlsdef.loadScenario != 6;
            if(_IsNotFloodedCondition_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
            }
            else if(_IsNotFloodedCondition_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _IsNotFloodedCondition_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new string[0], new object[0]);

        return _IsNotFloodedCondition_OK;
        }
        /// <summary>
        /// - UR HSR-3.1.2
        /// </summary>
        public bool Cw_2024_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        out double Cw
        )
        {
            bool _Cw_2024_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "HSRCommon" }, new object[]{ shipHM, HSRCommon });

            // Cw stays 0.0 if no branch below matches.
            Cw = 0.0; double Lel = 0.0;
            // If reading the length throws, the exception is logged and Lel stays 0, which takes
            // the first branch and gives Cw = 0. The predicate itself always evaluates true, so
            // only the value depends on the length.
            HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = true;             try {                Lel = shipHM.MainDimensions.L;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _Cw_2024_OK = true;
            if(_Cw_2024_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                try {

            // Branches are checked top-down, so a boundary length takes the earlier branch. With
            // Lel=200, (100/100)^1.5 = 1 gives Cw = 9.75; Lel=300 gives 10.75 from either branch.
            // With Lel=400, (50/150)^1.5 ≈ 0.1925 gives about 10.5575. Lengths above 500 use
            // HSRCommon.C only when it is positive; otherwise Cw remains 0.0.
            if (Lel < 90)
                Cw = 0.0856 * Lel;
            else if (Lel >= 90 && Lel <= 300)
                Cw = 10.75 - System.Math.Pow(((300.0 - Lel) / 100), 1.5);
            else if (Lel >= 300 && Lel <= 350)
                Cw = 10.75;
            else if (Lel >= 350 && Lel <= 500)
                Cw = 10.75 - System.Math.Pow(((Lel - 350.0) / 150), 1.5);
            else if (HSRCommon.C > 0.0)
                Cw = HSRCommon.C;
                }
                catch (System.Exception e165746)
                {
                    _TrueActionExceptionLog(e165746);
                }
            }
            else if(_Cw_2024_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _Cw_2024_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "Cw" }, new object[]{ Cw });

        return _Cw_2024_OK;
        }
        /// <summary>
        /// - UR HSR-3.7.1
        /// </summary>
        public bool fBeta_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        RLOAD_SCENARIO rlsdef, 
        AssessmentType assessment, 
        out double fBeta
        )
        {
            bool _fBeta_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            // Tries three sub-rules in order; fBeta is written by each sub-rule that is called.
            _fBeta_OK =  fBeta_OK_Sub1(shipHM, rlsdef, assessment, out fBeta)
            ;

            if((!_fBeta_OK) || exhaustive)
                _fBeta_OK = (fBeta_OK_Sub2(shipHM, rlsdef, assessment, out fBeta) || _fBeta_OK);

            if((!_fBeta_OK) || exhaustive)
                _fBeta_OK = (fBeta_OK_Sub3(shipHM, rlsdef, assessment, out fBeta) || _fBeta_OK);



        return _fBeta_OK;
        }
        /// <summary>
        /// - UR HSR-2.2.3.4
        /// </summary>
        private bool fsw_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        double x_dist, 
        out double fsw
        )
        {
            bool _fsw_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "x_dist" }, new object[]{ shipHM, x_dist });

            // fsw defaults to 0.0, which is also the value outside the ship length.
            fsw = 0.0; double Q = 0.0; double Lel = 0.0;
            // The distance Q comes from x_OK, and if x_OK returns false fsw stays 0.0. If the
            // length read fails, Lel stays 0; then any positive Q misses every band and reaches
            // the final else, giving 0.
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = true;             try {                Lel = shipHM.MainDimensions.L;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _fsw_OK = x_OK(shipHM, x_dist, out Q);
            if(_fsw_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                try {

            // The factor rises from 0 at Q=0 to 0.15 at 0.1L and 1.0 at 0.3L, holds 1.0 up to
            // 0.7L, then falls to 0.15 at 0.9L and 0 at L. Each band includes its upper end, so Q
            // exactly at 0.3L takes the interpolated band.
            if (Q <= 0.0)
            {
                fsw = 0.0;
            }
            else if (Q > 0.0 && Q <= 0.1 * Lel)
            {
                // InterpolateValue_OK is given the band's two x end points, then their two factor
                // values, then Q. Its returned flag is not checked, so fsw is whatever it writes.
                InterpolateValue_OK(0.0, (0.1 * Lel), 0.0, 0.15, Q, out fsw);
            }
            else if (Q > 0.1 * Lel && Q <= 0.3 * Lel)
            {
                // For L=200 and Q=50, this band applies with end points 20 and 60 and factors 0.15
                // and 1.0.
                InterpolateValue_OK((0.1 * Lel), (0.3 * Lel), 0.15, 1.0, Q, out fsw);
            }
            else if (Q > 0.3 * Lel && Q <= 0.7 * Lel)
            {
                // Flat part of the distribution: fsw is exactly 1.0 for 0.3L < Q ≤ 0.7L.
                fsw = 1.0;
            }
            else if (Q > 0.7 * Lel && Q <= 0.9 * Lel)
            {
                InterpolateValue_OK((0.7 * Lel), (0.9 * Lel), 1.0, 0.15, Q, out fsw);
            }
            else if (Q > 0.9 * Lel && Q <= 1.0 * Lel)
            {
                InterpolateValue_OK((0.9 * Lel), (1.0 * Lel), 0.15, 0.0, Q, out fsw);
            }
            else
            {
                // Q beyond the ship length gives fsw = 0.
                fsw = 0.0;
            }
                }
                catch (System.Exception e165746)
                {
                    _TrueActionExceptionLog(e165746);
                }
            }
            else if(_fsw_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _fsw_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "fsw" }, new object[]{ fsw });

        return _fsw_OK;
        }
        /// <summary>
        /// - UR HSR-2.2.3.4
        /// </summary>
        private bool fm_2024_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        double x_dist, 
        AssessmentType assessment, 
        out double fm
        )
        {
            bool _fm_2024_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "x_dist", "assessment" }, new object[]{ shipHM, x_dist, assessment });

            fm = 0.0; double xopt = 0.0; double Lel = 0.0; double Rtest = 0.0;
            // xopt is the distance returned by x_OK; fm is computed only when x_OK succeeds, and
            // otherwise stays 0.0.
            HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = true;             try {                Lel = shipHM.MainDimensions.L;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _fm_2024_OK = x_OK(shipHM, x_dist, out xopt);
            if(_fm_2024_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                try {
            // The DesignStress assessment uses a simple trapezoid over the length. Every other
            // assessment uses a tabulated curve over xopt/Lel, with a separate table for the
            // harbour loading condition.
            if (assessment == AssessmentType.DesignStress)
            {
                // The trapezoid rises from 0 at xopt=0 to 1 at 0.4L, is flat at 1 up to 0.65L,
                // then falls to 0 at L; outside (0, L] fm is 0.
                if (xopt <= 0.0)
                {
                    fm = 0.0;
                }
                else if (xopt > 0.0 && xopt <= 0.4 * Lel)
                {
                    // For L=200, any xopt in (0, 80] is interpolated between factors 0 and 1 over
                    // 0 to 80.
                    InterpolateValue_OK(0.0, (0.4 * Lel), 0.0, 1.0, xopt, out fm);
                }
                else if (xopt > 0.4 * Lel && xopt <= 0.65 * Lel)
                {
                    fm = 1.0;
                }
                else if (xopt > 0.65 * Lel && xopt <= 1 * Lel)
                {
                    InterpolateValue_OK((0.65 * Lel), (1 * Lel), 1.0, 0.0, xopt, out fm);
                }
                else
                {
                    fm = 0.0;
                }
            }
            else
            {
                // This reads the ship's current condition, so the result depends on what earlier
                // calls have set. Mwvs_OK sets it to Design only after its fm_2024_OK call, which
                // therefore sees the earlier condition.
                if (shipHM.Loads.CurrentCondition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HarborCondition)
                {
                    // The ratio form makes the table independent of length. If Lel is 0, the ratio
                    // is infinite or NaN, which fails every band test except possibly the first,
                    // and fm ends as 0.
                    Rtest = xopt / Lel;
                    if (Rtest <= 0.0)
                    {
                        fm = 0.0;
                    }
                    else if (Rtest > 0.0 && Rtest <= 0.15)
                    {
                        // The harbour table peaks at 1.0 at a ratio of 0.55 and is not symmetric:
                        // it reaches 0.98 at 0.5 and falls to 0.68 by 0.7.
                        InterpolateValue_OK(0.0, 0.15, 0.0, 0.15, Rtest, out fm);
                    }
                    else if (Rtest > 0.15 && Rtest <= 0.2)
                    {
                        InterpolateValue_OK(0.15, 0.2, 0.15, 0.25, Rtest, out fm);
                    }
                    else if (Rtest > 0.2 && Rtest <= 0.4)
                    {
                        InterpolateValue_OK(0.2, 0.4, 0.25, 0.83, Rtest, out fm);
                    }
                    else if (Rtest > 0.4 && Rtest <= 0.45)
                    {
                        InterpolateValue_OK(0.4, 0.45, 0.83, 0.93, Rtest, out fm);
                    }
                    else if (Rtest > 0.45 && Rtest <= 0.5)
                    {
                        InterpolateValue_OK(0.45, 0.5, 0.93, 0.98, Rtest, out fm);
                    }
                    else if (Rtest > 0.5 && Rtest <= 0.55)
                    {
                        InterpolateValue_OK(0.5, 0.55, 0.98, 1.0, Rtest, out fm);
                    }
                    else if (Rtest > 0.55 && Rtest <= 0.6)
                    {
                        // Past the 0.55 peak the end factors decrease, so this band interpolates
                        // downward from 1.0 to 0.93.
                        InterpolateValue_OK(0.55, 0.6, 1.0, 0.93, Rtest, out fm);
                    }
                    else if (Rtest > 0.6 && Rtest <= 0.65)
                    {
                        InterpolateValue_OK(0.6, 0.65, 0.93, 0.83, Rtest, out fm);
                    }
                    else if (Rtest > 0.65 && Rtest <= 0.7)
                    {
                        InterpolateValue_OK(0.65, 0.7, 0.83, 0.68, Rtest, out fm);
                    }
                    else if (Rtest > 0.7 && Rtest <= 0.85)
                    {
                        InterpolateValue_OK(0.7, 0.85, 0.68, 0.17, Rtest, out fm);
                    }
                    else if (Rtest > 0.85 && Rtest <= 0.9)
                    {
                        InterpolateValue_OK(0.85, 0.9, 0.17, 0.07, Rtest, out fm);
                    }
                    else if (Rtest > 0.9 && Rtest <= 1.0)
                    {
                        InterpolateValue_OK(0.9, 1.0, 0.07, 0.0, Rtest, out fm);
                    }
                    else
                    {
                        fm = 0.0;
                    }
                }
                else
                {
                    // The non-harbour table peaks at 1.0 at a ratio of 0.5, one band earlier than
                    // the harbour table.
                    Rtest = xopt / Lel;
                    if (Rtest <= 0.0)
                    {
                        fm = 0.0;
                    }
                    else if (Rtest > 0.0 && Rtest <= 0.05)
                    {
                        InterpolateValue_OK(0.0, 0.05, 0.0, 0.05, Rtest, out fm);
                    }
                    else if (Rtest > 0.05 && Rtest <= 0.1)
                    {
                        InterpolateValue_OK(0.05, 0.1, 0.05, 0.14, Rtest, out fm);
                    }
                    else if (Rtest > 0.1 && Rtest <= 0.3)
                    {
                        // The steepest rising band: the factor climbs from 0.14 to 0.74 between
                        // ratios 0.1 and 0.3.
                        InterpolateValue_OK(0.1, 0.3, 0.14, 0.74, Rtest, out fm);
                    }
                    else if (Rtest > 0.3 && Rtest <= 0.35)
                    {
                        InterpolateValue_OK(0.3, 0.35, 0.74, 0.86, Rtest, out fm);
                    }
                    else if (Rtest > 0.35 && Rtest <= 0.4)
                    {
                        InterpolateValue_OK(0.35, 0.4, 0.86, 0.94, Rtest, out fm);
                    }
                    else if (Rtest > 0.4 && Rtest <= 0.45)
                    {
                        InterpolateValue_OK(0.4, 0.45, 0.94, 0.99, Rtest, out fm);
                    }
                    else if (Rtest > 0.45 && Rtest <= 0.5)
                    {
                        InterpolateValue_OK(0.45, 0.5, 0.99, 1.0, Rtest, out fm);
                    }
                    else if (Rtest > 0.5 && Rtest <= 0.55)
                    {
                        InterpolateValue_OK(0.5, 0.55, 1.0, 0.95, Rtest, out fm);
                    }
                    else if (Rtest > 0.55 && Rtest <= 0.6)
                    {
                        InterpolateValue_OK(0.55, 0.6, 0.95, 0.87, Rtest, out fm);
                    }
                    else if (Rtest > 0.6 && Rtest <= 0.65)
                    {
                        InterpolateValue_OK(0.6, 0.65, 0.87, 0.75, Rtest, out fm);
                    }
                    else if (Rtest > 0.65 && Rtest <= 0.85)
                    {
                        // The long falling band from 0.75 at 0.65 down to 0.15 at 0.85.
                        InterpolateValue_OK(0.65, 0.85, 0.75, 0.15, Rtest, out fm);
                    }
                    else if (Rtest > 0.85 && Rtest <= 0.9)
                    {
                        InterpolateValue_OK(0.85, 0.9, 0.15, 0.06, Rtest, out fm);
                    }
                    else if (Rtest > 0.9 && Rtest <= 1.0)
                    {
                        InterpolateValue_OK(0.9, 1.0, 0.06, 0.0, Rtest, out fm);
                    }
                    else
                    {
                        // Ratios above 1, meaning points beyond the ship length, give 0.
                        fm = 0.0;
                    }
                }
            }
                }
                catch (System.Exception e165746)
                {
                    // If interpolation throws, the exception is logged and fm keeps its last
                    // value, while the predicate still reports true.
                    _TrueActionExceptionLog(e165746);
                }
            }
            else if(_fm_2024_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _fm_2024_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "fm" }, new object[]{ fm });

        return _fm_2024_OK;
        }
        /// <summary>
        /// - UR HSR-2.2.3.4 Table 2
        /// </summary>
        public bool Mswhmin_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        double x_dist, 
        RLOAD_SCENARIO rlsdef, 
        HSRDesignLoadsType HSRDesignLoads, 
        HSR_Ch6_Sc3_Buckling_Interface bucklinginf, 
        AssessmentType assessment, 
        out double Mswhmin
        )
        {
            bool _Mswhmin_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[]{ shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment });

            // LStemp and restrictedServTemp hold the caller's load scenario and service code so
            // they can be put back after the wave moment call.
            Mswhmin = 0.0; double fsw = 0.0; double Cw = 0.0; double Lel = 0.0; double B = 0.0; double Cb = 0.0; double Mwvh = 0.0; short LStemp = 0;
            GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes restrictedServTemp = 0;
            // fsw is taken at the caller's x_dist before x_dist is reassigned below, so the
            // distribution factor follows the requested position while the wave moment uses
            // midship.
            HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = true;             try {                Lel = shipHM.MainDimensions.L;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _Mswhmin_OK = 

            fsw_OK(shipHM, x_dist, out fsw) &&

            Cw_2024_OK(shipHM, HSRCommon, out Cw) &&

            B_OK(shipHM, out B) &&

            Cb_OK(shipHM, out Cb);

            if(_Mswhmin_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                try {
            // Save the two values that are overwritten next; they are the only copies of the
            // caller's settings.
            LStemp = rlsdef.loadScenario;
            restrictedServTemp = shipHM.ApplicableRules.ServiceCode;
            // x_dist is a value parameter, so this midship position only affects the call below.
            x_dist = Lel / 2.0;
            // The wave moment is evaluated under scenario 2 with service code 0, regardless of the
            // caller's scenario.
            rlsdef.loadScenario = 2;
            shipHM.ApplicableRules.ServiceCode = 0;
            // The returned flag is ignored, so Mwvh is whatever Mwvh_OK writes to it, even if that
            // predicate reports false.
            Mwvh_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvh);
            // With fsw=1, Cw=9.75, Lel=200, B=32 and Cb=0.8, 171*9.75*40000*32*1.5/1000 =
            // 3,201,120, and Mwvh is subtracted from that.
            Mswhmin = fsw * (171 * Cw * System.Math.Pow(Lel, 2) * B * (Cb + 0.7) / 1000.0 - Mwvh);
            // The caller's scenario and service code are restored only after the moment has been
            // computed, because the wave moment call must see the temporary values.
            rlsdef.loadScenario = LStemp;
            shipHM.ApplicableRules.ServiceCode = restrictedServTemp;
                }
                catch (System.Exception e165746)
                {
                    _TrueActionExceptionLog(e165746);
                }
            }
            else if(_Mswhmin_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _Mswhmin_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "Mswhmin" }, new object[]{ Mswhmin });

        return _Mswhmin_OK;
        }
        /// <summary>
        /// - UR HSR-2.2.3.4 Table 2
        /// </summary>
        public bool Mswsmin_OK
        (
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        HSRCommonType HSRCommon, 
        double x_dist, 
        RLOAD_SCENARIO rlsdef, 
        HSRDesignLoadsType HSRDesignLoads, 
        HSR_Ch6_Sc3_Buckling_Interface bucklinginf, 
        AssessmentType assessment, 
        out double Mswsmin
        )
        {
            bool _Mswsmin_OK = false;

            bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            bool _IsVerboseServiceLevel = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose : false;

            if(_IsVerboseServiceLevel)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[]{ "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[]{ shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment });

            Mswsmin = 0.0; double fsw = 0.0; double Cw = 0.0; double Lel = 0.0; double B = 0.0; double Cb = 0.0; double Mwvs = 0.0; short LStemp = 0;
            GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes restrictedServTemp = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = true;             try {                Lel = shipHM.MainDimensions.L;            }  catch (System.Exception e3586) {                _PreActionExceptionLog(e3586);            }            _Mswsmin_OK = 

            fsw_OK(shipHM, x_dist, out fsw) &&

            Cw_2024_OK(shipHM, HSRCommon, out Cw) &&

            B_OK(shipHM, out B) &&

            Cb_OK(shipHM, out Cb);

            if(_Mswsmin_OK)
            {
                if (_IsVerboseServiceLevel) _TrueLog();
                try {
            // Same save, override and restore sequence as Mswhmin_OK, but used for the sagging
            // wave moment.
            LStemp = rlsdef.loadScenario;
            restrictedServTemp = shipHM.ApplicableRules.ServiceCode;
            x_dist = Lel / 2.0;
            rlsdef.loadScenario = 2;
            shipHM.ApplicableRules.ServiceCode = 0;
            // Mwvs_OK runs with scenario 2 and service code 0. If it takes its direct-calculation
            // branch, it also sets the ship's current condition to Design, which the restore below
            // does not undo.
            Mwvs_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvs);
            // Mwvs is added rather than subtracted. With fsw=1, a base term of 3,201,120 and Mwvs
            // = -1,000,000, the result is -0.85*2,201,120 = -1,870,952.
            Mswsmin = -0.85 * fsw * (171 * Cw * System.Math.Pow(Lel, 2) * B * (Cb + 0.7) / 1000.0 + Mwvs);
            // Restores the caller's load scenario and service code saved at the start of the try.
            rlsdef.loadScenario = LStemp;
            shipHM.ApplicableRules.ServiceCode = restrictedServTemp;
                }
                catch (System.Exception e165746)
                {
                    _TrueActionExceptionLog(e165746);
                }
            }
            else if(_Mswsmin_OK == false)
            {
                if (_IsVerboseServiceLevel) _FalseLog();
                _Mswsmin_OK = false;
            }


            if(_IsVerboseServiceLevel)
                rts.ExitPredicate(new[]{ "Mswsmin" }, new object[]{ Mswsmin });

        return _Mswsmin_OK;
        }
        }    // ************************************************ ALL RULE BASES END HERE ********************************************
}
