using MELVENIX.ShipRules.RuleClasses;
using MELVENIX.ShipRules.RuleInterfaces;
using OBBEBEX.ShipRules.StructuralAnalysis;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Document;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Script;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Hold;
using GALDALOR.Nauticus.Hull.Model.MeshModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;
using System.Linq;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /* Data declarations */
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif
        #region JIP

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.2 Load on external hull plating due to sea pressure
        //
        //==========================================================================
        //  Function   : PBSR_OK_Sub4
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.10]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
#endif

        /// <summary>
        /// This applies only to ultimate assessment with a BSR-1P or BSR-2P load case. For anything
        /// else it returns false and PBSR is 0.
        /// </summary>
        private bool PBSR_OK_Sub4(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                PBSR  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            // The out value is set to 0 before any check, so it is defined on every return path,
            // including a failed gate.
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            // Tracing runs only when a runtime service exists at Full level. TL is read once, so
            // EnterPredicate and the ExitPredicate at the end are either both called or both
            // skipped.
            var  TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            PBSR = 0;

            // Internal temp. variables
            double
                fnl = 0,
                fyb1 = 0, //  Frame length factor [-]
                y = 0, //  Transverse distance [m]
                fR = 0, //  Resonance factor [-]
                Cw_2024 = 0, //  Wave parameter Cw_2024 [-]
                L2 = 0, //  Length parameter L2 [m]
                lambda = 0, //  lambda [ ]
                theta = 0, // Rolling amplitude [deg]
                thetaRad = 0, // Rolling amplitude [radian]
                fBeta = 0 // Influence of wet panel assumption [ ]
            ;

            // The factor stays 1.0, leaving PBSR unscaled, when there is no direct-calculation
            // data and no current loading condition.
            var seaPressureFactor = 1.0;

            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsnew = null;
            
            var pressureCoordX = 0.0;
            var pressureCoordZ = 0.0;
            var pressureCoordY = 0.0;
            var seaPressureSign = 0.0;
            var pressureToCheck = 0.0;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have a BSR load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate &&
                     (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) &&
                     fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) &&
                     RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta) &&
                     DegreesToRadians_OK(HSRCommon, theta, out thetaRad) &&
                     y_OK(yl, out y) &&
                     fps_OK(shipHM, rlsdef, out fR) &&
                     Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) &&
                     L2_OK(shipHM, out L2) &&
                     lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) &&
                     fyb1_OK(shipHM, yl, out fyb1) &&
                     fBeta_OK(shipHM, rlsdef, assessment, out fBeta)
                     );
            // This branch is reached only when every helper in the gate returned true. && stops at
            // the first false, so on the false path PBSR stays 0 and later outs keep their initial
            // 0.
            if (result)
            {
                if (TL) _TrueLog();

                // Any exception in the formula or the factor lookup is logged and swallowed.
                // result stays true, and PBSR keeps the last value assigned before the throw,
                // which can be the bare unfactored formula value.
                try
                {
                    // 2022 Update for direct calculated loads
                    // 1. Check if we have a direct calculated load
                    // 2. If so, determine whether we've already populated the seaPressure factor in the HM directCalculatedLoads object
                    // 3. If not, determine the seaPressure factor (see below) and populate in ship hull model
                    // 4. If not DCL -- use 2n pressure option + design DCL factor (FKG)
                    
                    PBSR = ( fBeta * fnl * (10 * y * Math.Sin(thetaRad) + 0.88 * fR * Cw_2024 * Math.Sqrt((L2 + lambda - 125) / L2) * (fyb1 + 1)) );

                    // 2024 Update: this has been updated for the 2024 MELVENIX RV-C5 update to use explicit sea pressure factor lookup
                    // Even if RV-C5 uses a specific load setup we can still use this flow to cover cases where non-standard load cases are used
                    // This means the setup required can be more generic so if run with any load case we must identify the sea pressure factor
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor(
                            (int)rlsdef.dynLoadCaseNo, yl);

                        // A stored factor of exactly 0 counts as "not yet derived" and triggers
                        // the derivation below. A negative stored factor is taken as valid and
                        // applied as it is.
                        if (Math.Abs(seaPressureFactor) > 0.0)
                        {
                            // A cached factor skips the re-evaluation, so theta, y, fR, lambda and
                            // fyb1 keep their design-point values.
                            PBSR = seaPressureFactor * PBSR;
                        }
                        else
                        {
                            // We haven't been populated with values, so we need to populate them now before we can use them
                            // 2022 Update to account for positive/negative sea pressures in the direct calcs

                            pressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(
                                (int)rlsdef.dynLoadCaseNo);
                            pressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(
                                (int)rlsdef.dynLoadCaseNo, yl) * 1000;
                            pressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(
                                (int)rlsdef.dynLoadCaseNo) * 1000;
                            seaPressureSign = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(
                                (int)rlsdef.dynLoadCaseNo);

                            pressureToCheck = shipHM.DirectCalculatedLoads.GetSeaPressure(
                                (int)rlsdef.dynLoadCaseNo, yl);
                            
                            // The new scenario copies the load case number, load scenario, GM and
                            // roll radius from rlsdef. Draught and waterline breadth come from the
                            // direct-calculation point. probLevel is set to 0 instead of being
                            // copied, and any field not set here keeps its default.
                            rlsnew = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();

                            rlsnew.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            rlsnew.probLevel = 0;
                            rlsnew.loadScenario = rlsdef.loadScenario;
                            // Tlc and TlcMid undo the factor of 1000 applied when Z was read. A
                            // returned Z of 8.5 becomes 8500 in pressureCoordZ and 8.5 again here.
                            rlsnew.Tlc = pressureCoordZ / 1000;
                            rlsnew.TlcMid = pressureCoordZ / 1000;
                            // Math.Abs makes the breadth the same whichever side the point lies
                            // on. A pressureCoordY of -7500 gives 15000.
                            rlsnew.wlBreadth_Tlc = 2 * Math.Abs(pressureCoordY);
                            rlsnew.GM = rlsdef.GM;
                            rlsnew.r_rollGyr = rlsdef.r_rollGyr;

                            // From here on, theta, thetaRad, y, fR, lambda and fyb1 are
                            // overwritten with values for the direct-calculation point. PBSR was
                            // already computed from the design-point values, so the PBSR formula
                            // must stay ahead of this block. The roll amplitude here comes from
                            // RollAmplitude_OK, not from RollAmplitudeForPBSR_OK as in the gate.
                            RollAmplitude_OK(shipHM, HSRCommon, rlsnew,
                                HSRDesignLoads,
                                assessment, out theta);

                            DegreesToRadians_OK(HSRCommon, theta, out thetaRad);

                            y_OK(pressureCoordY, out y);
                            fps_OK(shipHM, rlsnew, out fR);
                            lambda_OK(shipHM, HSRCommon, rlsnew, HSRDesignLoads, assessment, out lambda);
                            fyb1_OK(shipHM, pressureCoordY, out fyb1);

                            // Unlike the PBSR expression above, this one has no fBeta and no fnl,
                            // so those two factors reach the result only through PBSR. Cw_2024 and
                            // L2 are reused from the gate because they take no load-point or
                            // scenario input. The sign from GetSeaPressurePosNeg is applied here,
                            // so the factor's sign depends on both it and pressureToCheck.
                            var calculatedPressure = seaPressureSign * (10 * y * Math.Sin(thetaRad) + 0.88 * fR * Cw_2024 * Math.Sqrt((L2 + lambda - 125) / L2) * (fyb1 + 1));

                            // The factor is the directly calculated pressure divided by the rule
                            // formula re-evaluated at the direct-calculation point. For example, a
                            // pressureToCheck of 50 and a calculatedPressure of 40 give 1.25, and
                            // a design-point PBSR of 30 then becomes 37.5. Double division does
                            // not throw, so a calculatedPressure of 0 yields an infinite or NaN
                            // factor, and that value is then stored.
                            seaPressureFactor = pressureToCheck / calculatedPressure;
                            PBSR = seaPressureFactor * PBSR;

                            // The factor is stored under this load case number and yl. Later calls
                            // for the same pair take the branch above and skip the re-evaluation.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl,
                                seaPressureFactor);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        // The loading-condition factor is used only when no direct-calculation
                        // data exists. A null loading condition leaves PBSR as the bare formula
                        // value.
                        seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSR = seaPressureFactor * PBSR;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "PBSR" }, new object[] { PBSR });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P
        //==========================================================================
        #endregion MAIN ROUTINE -----
        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.3 Load on external hull plating due to sea pressure

        //==========================================================================
        //  Function   : PBSP_OK_Sub1
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.11]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
#endif
        
        /// <summary>
        /// This applies only to fatigue assessment with a BSP load case. Unlike the ultimate
        /// version, it has no fps, fnl, fBeta or partial factors.
        /// </summary>
        private bool PBSP_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                PBSP  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            PBSP = 0;

            // Internal temp. variables
            double
                fp = 0, //  Bottom pressure factor [-] 
                fyz = 0, //  Frame length factor [-]
                Cw_2024 = 0, //  Wave parameter Cw_2024 [-]
                L2 = 0, //  Length parameter L2 [m]
                lambda = 0, //  lambda [ ]
                corr1 = 0, // P_BSP correction factor [ ]  
                corr2 = 0 // P_BSP correction factor [ ]
            ;

            var seaPressureFactor = 1.0;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have a BSP load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
                     IsLoadCaseBSP_OK(rlsdef) &&
                     fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment,
                        RuleInterfaces.MELVENIX_RV5.fpEnum.fpFatigue, out fp) && //bottom slamming load
                     fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) &&
                     Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) &&
                     L2_OK(shipHM, out L2) &&
                     lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) &&
                     corr1_BSP_OK(shipHM, rlsdef, out corr1) &&
                     corr2_BSP_OK(shipHM, out corr2)
                     );
            if (result)
            {
                if (TL) _TrueLog();

                // An exception inside this block is logged and swallowed. result stays true and
                // PBSP keeps whatever value was last assigned.
                try
                {
                    // The root term needs L2 + lambda ≥ 125. For example, L2 = 200 and lambda = 50
                    // give sqrt(125 / 200) ≈ 0.79. Below 125, Math.Sqrt returns NaN, which passes
                    // through into PBSP.
                    PBSP = (4.5 * corr1 * corr2 * fp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125) / L2) );

                    // The fatigue path has no direct-calculation branch. Only the
                    // loading-condition factor can scale PBSP, and a null condition leaves it
                    // unscaled.
                    if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSP = seaPressureFactor * PBSP;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "PBSP" }, new object[] { PBSP });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue
        //==========================================================================
        #endregion MAIN ROUTINE -----

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.4 Load on external hull plating due to sea pressure
        
        //==========================================================================
        //  Function   : PBSP_OK_Sub2
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.12]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
#endif
        
        /// <summary>
        /// This applies only to ultimate assessment with a BSP load case. It returns false with
        /// PBSP 0 otherwise.
        /// </summary>
        private bool PBSP_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                PBSP  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            PBSP = 0;

            // Internal temp. variables
            double
                fps = 0, // pressure reduction factor
                fnl = 0, //  Frame length factor [-]
                fyz = 0, //  Frame length factor [-]
                Cw_2024 = 0, //  Wave parameter Cw_2024 [-]
                L2 = 0, //  Length parameter L2 [m]
                lambda = 0, //  lambda [ ]
                fBeta = 0, // Influence of wet panel assumption [ ]
                Cb = 0,
                corr1 = 0, // P_BSP correction factor [ ]  
                corr2 = 0 // P_BSP correction factor [ ]
            ;

            var seaPressureFactor = 1.0;

            var pressureCoordX = 0.0;
            var pressureCoordZ = 0.0;
            var pressureCoordY = 0.0;
            var seaPressureSign = 0.0;
            var pressureToCheck = 0.0;

            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsnew = null;

            double partial_ULS_factor = 1.0;
            double partial_ULS_CSU_factor = 1.0;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have a BSP load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate &&
                     IsLoadCaseBSP_OK(rlsdef) &&
                     fps_OK(shipHM, rlsdef, out fps) &&
                     fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) &&
                     fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) &&
                     Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) &&
                     L2_OK(shipHM, out L2) &&
                     lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) &&
                     fBeta_OK(shipHM, rlsdef, assessment, out fBeta) &&
                     Cb_OK(shipHM, out Cb) &&
                     corr1_BSP_OK(shipHM, rlsdef, out corr1) &&
                     corr2_BSP_OK(shipHM, out corr2)
                     );
            if (result)
            {
                if (TL) _TrueLog();

                // An exception inside this block is logged and swallowed. result stays true and
                // PBSP keeps whatever value was last assigned.
                try
                {
                    // Both factors are reset to 1.0 here, so a full-ship analysis always uses the
                    // unreduced pressure.
                    partial_ULS_factor = 1.0;
                    partial_ULS_CSU_factor = 1.0;

                    // RV-C5 partial factor updates
                    if (shipHM.Calculations.IsPartialShipStructuralAnalysis){
                         // For a partial ship structural analysis the pressure is reduced by 0.9.
                         // Container carriers get a further 0.9, giving 0.9 × 0.9 = 0.81 in total.
                         partial_ULS_factor = 0.9;
                         if (shipHM.ApplicableRules.IsContainerCarrier) {
                             partial_ULS_CSU_factor = 0.9;
                         }
                     }

                    // 2022 Update for direct calculated loads
                    // 1. Check if we have a direct calculated load
                    // 2. If so, determine whether the seaPressure factor has been populated in
                    //    the HM directCalculatedLoads object
                    // 3. If not, determine the seaPressure factor (see below) and populate in ship hull model
                    // 4. If not DCL -- use 2n pressure option + design DCL factor (FKG)
                    
                    PBSP = (4.5 * corr1 * corr2 * partial_ULS_factor * partial_ULS_CSU_factor * fBeta * fps * fnl * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125) / L2) );

                    // RV-C5 2024 update has this calculation arranged such that even in the design case with regular load setup,
                    // we will acquire the specific sea pressure factor by interrogating the side pressures

                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // The lookup is keyed on the load case number cast to int and on yl. The
                        // same key is used when the derived factor is stored below.
                        seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor(
                            (int)rlsdef.dynLoadCaseNo, yl);

                        // A stored factor of exactly 0 counts as "not yet derived". Any non-zero
                        // value, including a negative one, is applied directly.
                        if (Math.Abs(seaPressureFactor) > 0.0)
                        {
                            PBSP = seaPressureFactor * PBSP;
                        }
                        else
                        {
                            // 2022 Update to account for positive/negative sea pressures in direct calcs

                            pressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(
                                (int)rlsdef.dynLoadCaseNo);
                            pressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(
                                (int)rlsdef.dynLoadCaseNo, yl) * 1000;
                            pressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(
                                (int)rlsdef.dynLoadCaseNo) * 1000;
                            seaPressureSign = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(
                                (int)rlsdef.dynLoadCaseNo);

                            pressureToCheck = shipHM.DirectCalculatedLoads.GetSeaPressure(
                                (int)rlsdef.dynLoadCaseNo, yl);
                            
                            // The new scenario copies the load case number, load scenario, GM and
                            // roll radius from rlsdef. Tlc and TlcMid take the point's Z divided
                            // back by 1000, and the breadth is twice the absolute Y.
                            rlsnew = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();

                            rlsnew.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            rlsnew.probLevel = 0;
                            rlsnew.loadScenario = rlsdef.loadScenario;
                            rlsnew.Tlc = pressureCoordZ / 1000;
                            rlsnew.TlcMid = pressureCoordZ / 1000;
                            rlsnew.wlBreadth_Tlc = 2 * Math.Abs(pressureCoordY);
                            rlsnew.GM = rlsdef.GM;
                            rlsnew.r_rollGyr = rlsdef.r_rollGyr;
                            
                            // Only fps, fyz, lambda and corr1 are re-evaluated for the new point.
                            // corr2, Cw_2024 and L2 keep their gate values.
                            fps_OK(shipHM, rlsnew, out fps);
                            // The direct-calculation coordinates replace x_dist, yl and zl. Y and
                            // Z carry the factor of 1000 applied when they were read, but X does
                            // not.
                            fyz_OK(shipHM, pressureCoordX, pressureCoordY, pressureCoordZ, rlsnew, HSRDesignLoads, assessment, out fyz);   
                            lambda_OK(shipHM, HSRCommon, rlsnew, HSRDesignLoads, assessment, out lambda);
                            corr1_BSP_OK(shipHM, rlsnew, out corr1);

                            // Removed: influence of (designing) wet panel: fBeta
                            var calculatedPressure = seaPressureSign * (4.5 * corr1 * corr2 * fps * fyz * Cw_2024 *
                                                                        Math.Sqrt((L2 + lambda - 125) / L2));

                            // The same ratio rule applies here. For example, pressureToCheck 60
                            // over calculatedPressure 48 gives 1.25. The partial factors, fBeta
                            // and fnl are not in calculatedPressure, so they are kept in the
                            // scaled PBSP. A calculatedPressure of 0 yields an infinite or NaN
                            // factor, and that value is stored.
                            seaPressureFactor = pressureToCheck / calculatedPressure;
                            PBSP = seaPressureFactor * PBSP;

                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl,
                                seaPressureFactor);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        PBSP = seaPressureFactor * PBSP;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "PBSP" }, new object[] { PBSP });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_()
        //==========================================================================
        #endregion MAIN ROUTINE -----

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.5 Load on external hull plating due to sea pressure
        //
        //==========================================================================
        //  Function   : POST_OK_Sub1
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.13]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
#endif

        /// <summary>
        /// This applies only to fatigue assessment with an OST load case. It returns false with
        /// POST 0 otherwise.
        /// </summary>
        private bool POST_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                POST  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            POST = 0;

            // Internal temp. variables
            double
                fp = 0, //  Bottom pressure factor [-] 
                fT = 0,
                ka = 0,
                kp = 0,
                fyz = 0, //  Frame length factor [-]
                Cw_2024 = 0, //  Wave parameter Cw_2024 [-]
                L2 = 0, //  Length parameter L2 [m]
                lambda = 0 //  lambda [ ]
            ;

            var seaPressureFactor = 1.0;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have an OST load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
                     IsLoadCaseOST_OK(rlsdef) &&
                     fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment,
                        RuleInterfaces.MELVENIX_RV5.fpEnum.fpFatigue, out fp) &&
                     ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && //load on transverse members
                     kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) &&
                     fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) &&
                     Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) &&
                     L2_OK(shipHM, out L2) &&
                     lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) &&
                     fT_OK(shipHM, rlsdef, out fT));
            if (result)
            {
                if (TL) _TrueLog();

                // In this fatigue formula, fT = 0.5 gives 1.15 - 0.15 = 1.0 and fT = 1 gives 0.85.
                // The root term divides by MainDimensions.L. For example, L2 + lambda = 250 and L
                // = 200 give sqrt(0.625) ≈ 0.79.
                try
                {
                    // P_OST formula changed in 2024 RV-C5 - also need to pass rlsdef to fT check

                    POST = (1.38 * (1.15 - 0.3 * fT) * fp * ka * kp * fyz * Cw_2024 *
                            Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L) );

                    // The fatigue path never reads direct-calculation factors. Only the
                    // loading-condition factor can scale POST.
                    if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        POST = seaPressureFactor * POST;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "POST" }, new object[] { POST });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_POST_OK()
        //==========================================================================
        #endregion MAIN ROUTINE -----

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.6 Load on external hull plating due to sea pressure
        // updated for 2023-07 version
        //
        //==========================================================================
        //  Function   : POST_OK_Sub2
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.13]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
#endif
        
        /// <summary>
        /// This applies only to ultimate assessment with an OST load case. It returns false with
        /// POST 0 otherwise.
        /// </summary>
        private bool POST_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                POST  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            POST = 0;

            // Internal temp. variables
            double
                fps = 0, //pressure reduction factor 
                fnl = 0,
                fT = 0,
                ka = 0,
                kp = 0,
                corr = 0,
                fyz = 0, //  Frame length factor [-]
                Cw_2024 = 0, //  Wave parameter Cw_2024 [-]
                L2 = 0, //  Length parameter L2 [m]
                lambda = 0 //  lambda [ ]
            ;

            // RV-C5 update for direct calculated loads

            var seaPressureFactor = 1.0;

            var pressureCoordX = 0.0;
            var pressureCoordZ = 0.0;
            var pressureCoordY = 0.0;
            var seaPressureSign = 0.0;
            var pressureToCheck = 0.0;

            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsnew = null;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have an OST load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate &&
                     IsLoadCaseOST_OK(rlsdef) &&
                     fps_OK(shipHM, rlsdef, out fps) &&
                     fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) &&
                     ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && //load on transverse members
                     kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) &&
                     fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) &&
                     Cw_2024_OK(shipHM, HSRCommon, out Cw_2024) &&
                     L2_OK(shipHM, out L2) &&
                     lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     corr_OST_OK(shipHM, rlsdef, out corr)
                     );
            if (result)
            {
                if (TL) _TrueLog();

                // The square-root term divides by MainDimensions.L, not by L2 as in the PBSP and
                // PBSR formulas. Math.Sqrt returns NaN when L2 + lambda < 125, and the NaN passes
                // through into POST.
                try
                {
                    // P_OST method changed in 2024 RV-C5 -- rlsdef passed into extra bits to fT_OK

                    POST = (1.38 * corr * (1.15 - 0.3 * fT) * fps * fnl * ka * kp * fyz * Cw_2024 *
                            Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L) );

                    // With direct-calculation data present, the stored or derived factor is used
                    // and the loading-condition factor is not applied.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor(
                            (int)rlsdef.dynLoadCaseNo, yl);

                        if (Math.Abs(seaPressureFactor) > 0.0)
                        {
                            POST = seaPressureFactor * POST;
                        }
                        else
                        {
                            // 2022 Update to account for positive/negative sea pressures in direct calcs

                            pressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(
                                (int)rlsdef.dynLoadCaseNo);
                            pressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(
                                (int)rlsdef.dynLoadCaseNo, yl) * 1000;
                            pressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(
                                (int)rlsdef.dynLoadCaseNo) * 1000;
                            seaPressureSign = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(
                                (int)rlsdef.dynLoadCaseNo);

                            pressureToCheck = shipHM.DirectCalculatedLoads.GetSeaPressure(
                                (int)rlsdef.dynLoadCaseNo, yl);
                            
                            rlsnew = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();

                            rlsnew.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            rlsnew.probLevel = 0;
                            rlsnew.loadScenario = rlsdef.loadScenario;
                            rlsnew.Tlc = pressureCoordZ / 1000;
                            rlsnew.TlcMid = pressureCoordZ / 1000;
                            rlsnew.wlBreadth_Tlc = 2 * Math.Abs(pressureCoordY);
                            rlsnew.GM = rlsdef.GM;
                            rlsnew.r_rollGyr = rlsdef.r_rollGyr;
                            
                            fps_OK(shipHM, rlsnew, out fps);
                            // ka and kp are re-evaluated at the direct-calculation X and Y in
                            // place of x_dist and yl.
                            ka_OK(shipHM, pressureCoordX, pressureCoordY, rlsnew, HSRDesignLoads, assessment, out ka);
                            kp_OK(shipHM, pressureCoordX, pressureCoordY, rlsnew, HSRDesignLoads, assessment, out kp);
                            fyz_OK(shipHM, pressureCoordX, pressureCoordY, pressureCoordZ, rlsnew, HSRDesignLoads, assessment, out fyz);
                            lambda_OK(shipHM, HSRCommon, rlsnew, HSRDesignLoads, assessment, out lambda);
                            // fT is recomputed for the new scenario and is used only in
                            // calculatedPressure; POST above took the fT of its own scenario.
                            fT_OK(shipHM, rlsnew, out fT);

                            // Like POST above, this expression includes (1.15 - 0.3·fT), but it
                            // leaves out fnl, so the stored factor carries that difference into
                            // POST. With fT = 0.5 the bracket is 1.0, and with fT = 1 it is 0.85.
                            var calculatedPressure = seaPressureSign * 1.38 * corr * (-0.3 * fT + 1.15) * fps * ka * kp *
                                                     fyz * Cw_2024 *
                                                     Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L);

                            // Same ratio rule as the other derivations. If pressureToCheck is 36
                            // and calculatedPressure is 30, the factor is 1.2 and a POST of 20
                            // becomes 24. A calculatedPressure of 0 yields an infinite or NaN
                            // factor, and that value is stored.
                            seaPressureFactor = pressureToCheck / calculatedPressure;
                            POST = seaPressureFactor * POST;

                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl,
                                seaPressureFactor);
                        }
                    }
                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                        seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        POST = seaPressureFactor * POST;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "POST" }, new object[] { POST });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_()
        //==========================================================================
        #endregion MAIN ROUTINE -----

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.7 Load on external hull plating due to sea pressure
        //
        //==========================================================================
        //  Function   : pW_OK_Sub1
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.9]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;
#endif
       
        /// <summary>
        /// This applies only to fatigue assessment with an OST load case. pW comes from POST_OK,
        /// the draught, the load-point height and the wave head. It stays 0 if any step fails.
        /// </summary>
        private bool pW_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                pW  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            pW = 0;

            // Internal temp. variables
            int
                LC = 0;
            double
                POST = 0,
                g = 0,
                rho_seawater = 0,
                Tlci = 0,
                z = 0,
                hw = 0,
                hW_check = 0 //  External sea pressure head [m]
            ;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have an OST load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
                     IsLoadCaseOST_OK(rlsdef) &&
                     LC_OK(rlsdef, assessment, out LC) &&
                     POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment,
                        out POST) &&
                     g_OK(HSRCommon, out g) && //  Gravitational acceleration [m/s2]
                     rho_seawater_OK(HSRCommon, out rho_seawater) && //  Density of seawater [t/m3]
                     Tlci_OK(rlsdef, out Tlci) && //  Vessel draught for loading condition i, loading case c [m]
                     z_OK(zl, out z) && //  Vertical distance from the baseline to the load point [m]
                     hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment,
                        out hw, out hW_check) && //wave pressure head
                     pWFatigue_OST_OK(LC, z, Tlci, hw, POST, rho_seawater, g,
                        hW_check, out pW)
                );
            // pW is already final at this point, because pWFatigue_OST_OK computed it inside the
            // gate. Only logging remains.
            if (result)
            {
                if (TL) _TrueLog();
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "pW" }, new object[] { pW });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_pW_OKOST
        //==========================================================================
        #endregion MAIN ROUTINE -----

        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.8 Load on external hull plating due to sea pressure
        //
        //==========================================================================
        //  Function   : pW_OK_Sub2
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.10]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;
#endif
        
        /// <summary>
        /// This applies only to fatigue assessment with a BSP load case. pW is built from PBSP_OK
        /// the same way as in the OST variant and stays 0 if any step fails.
        /// </summary>
        private bool pW_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                pW  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            pW = 0;

            // Internal temp. variables
            int
                LC = 0;
            double
                PBSP = 0,
                g = 0,
                rho_seawater = 0,
                Tlci = 0,
                z = 0,
                hw = 0,
                hW_check = 0 //  External sea pressure head [m]
            ;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have a BSP load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
                     IsLoadCaseBSP_OK(rlsdef) &&
                     LC_OK(rlsdef, assessment, out LC) &&
                     PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment,
                        out PBSP) && //bottom slamming load
                     g_OK(HSRCommon, out g) && //  Gravitational acceleration [m/s2]
                     rho_seawater_OK(HSRCommon, out rho_seawater) && //  Density of seawater [t/m3]
                     Tlci_OK(rlsdef, out Tlci) && //  Vessel draught for loading condition i, loading case c [m]
                     z_OK(zl, out z) && //  Vertical distance from the baseline to the load point [m]
                     hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment,
                        out hw, out hW_check) && //wave pressure head
                     pWFatigue_BSP_OK(LC, z, Tlci, hw, PBSP, rho_seawater, g,
                        hW_check, out pW)
                );
            // The gate has no try block, so an exception from any helper in it propagates to the
            // caller and ExitPredicate is not reached.
            if (result)
            {
                if (TL) _TrueLog();
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "pW" }, new object[] { pW });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_pWFatigue_BSP_OK_()
        //==========================================================================
        #endregion MAIN ROUTINE -----
        #region MAIN ROUTINE -----
        // HSR Ch.4 Sec.5.9 Load on external hull plating due to sea pressure
        //
        //==========================================================================
        //  Function   : pW_OK_Sub3
        //  Purpose    : Load on external hull plating due to sea pressure on panels between the tiers
        //  Notes      : [HSR Ch.4 Sec.5.2.8]
        //==========================================================================
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;
#endif

        /// <summary>
        /// This applies only to fatigue assessment with a BSR load case. PBSR_OK is called without
        /// zl, unlike the OST and BSP variants. pW stays 0 if any step fails.
        /// </summary>
        private bool pW_OK_Sub3(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double
                pW  // External sea pressure for bottom slamming, mid side[kN/m2]
            )
        {
            bool result = false;

            if (rts != null)
                if (rts.ExhaustiveEvaluation)
                    result = result;

            var TL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (TL)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                           new[]
                           {
                               "shipHM",
                               "HSRCommon",
                               "x_dist",
                               "yl",
                               "zl",
                               "rlsdef",
                               "HSRDesignLoads",
                               "assessment"
                           },
                           new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Initialization 
            pW = 0;

            // Internal temp. variables
            int
                LC = 0;
            double
                PBSR = 0,
                g = 0,
                rho_seawater = 0,
                Tlci = 0,
                z = 0,
                hw = 0,
                hW_check = 0 //  External sea pressure head [m]
            ;

            // Marker that this main function executed
            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed =  true;

            //==========================================================================
            // Body
            //==========================================================================

            // Firstly, check that we indeed have a BSR load case
            result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
                     IsLoadCaseBSR_OK(rlsdef) &&
                     LC_OK(rlsdef, assessment, out LC) &&
                     PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment,
                        out PBSR) && //bottom slamming load
                     g_OK(HSRCommon, out g) && //  Gravitational acceleration [m/s2]
                     rho_seawater_OK(HSRCommon, out rho_seawater) && //  Density of seawater [t/m3]
                     Tlci_OK(rlsdef, out Tlci) && //  Vessel draught for loading condition i, loading case c [m]
                     z_OK(zl, out z) && //  Vertical distance from the baseline to the load point [m]
                     hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment,
                        out hw, out hW_check) && //wave pressure head
                     pWFatigue_BSR_OK(LC, z, Tlci, hw, PBSR, rho_seawater, g,
                        hW_check, out pW)
                );
            // pW is already final from pWFatigue_BSR_OK in the gate. Only logging remains.
            if (result)
            {
                if (TL) _TrueLog();
            }
            else if (result == false)
            {
                if (TL) _FalseLog();

                result = false;
            }

            if (TL) rts.ExitPredicate(new[] { "pW" }, new object[] { pW });
            return (result);
        } // HSR_Ch4_Sc5_ExternalPressure_pW_BSR_OK()

        //==========================================================================
        #endregion MAIN ROUTINE -----
        #endregion JIP
    } // AllRuleBases
}
