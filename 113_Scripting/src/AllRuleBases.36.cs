/*
 * Predicate-style rule methods on the shared partial class: each returns a bool and hands its
 * results back through out parameters or by writing into a buckling object passed in. Two of them
 * classify a panel by its topology flags into a plate location or a primary-supporting-member
 * location. Three copy geometry, material and stress inputs from a prEPP into plane-plate,
 * curved-plate or corrugated-bulkhead buckling objects, one picks buckling table cases from edge
 * boundary conditions and stress gradients, and two evaluate closed-form plating formulas. Each
 * method runs the same sequence: optional tracing through rts, setting its own _Executed flag
 * field, a pre-action block where present, a condition that sets the result, then a true or false
 * action block. Exceptions inside these blocks go to the matching log method and are not rethrown,
 * so callers still get a result plus whatever outputs were assigned before the failure.
 */
#pragma warning disable 219
using System;
using GALDALOR.BRIX.Rules.Runtime;
using Refs = RuleInterfaces.CSRH;

namespace Scripting
{
    /// <summary>
    /// Rule bases that are included in this assembly...
    /// </summary>
    public partial class AllRuleBases
    {
        #region UtilityMethodsPrescriptive_PlateLocation_OK
        /// <summary>
        ///  Determines the platelocation based on the input panel topology.
        /// </summary>
        public bool PlateLocation_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel, GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, bool isBulkCarrier, out RuleInterfaces.CSRH.EnumPlateLocation plateLocation
            )
        {
            bool __result = false;
            // Tracing is on only when a runtime service object is present and its service level is
            // BrixType2. With it off, none of the enter, branch or exit trace calls happen and the
            // method only computes.
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            // The name and value arrays are parallel and must stay in the same order. The out
            // parameter is not listed because it has no value on entry; it is reported by the exit
            // trace instead.
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"pcRectPanel", "vesselArea", "isBulkCarrier"}, new object[] {pcRectPanel, vesselArea, isBulkCarrier});


            // The out parameter is assigned before the try blocks because a throw inside them
            // would otherwise leave it unassigned at return.
            plateLocation = Refs.EnumPlateLocation.Undefined;
            // Set before any work, so the flag records that the rule was entered even if a later
            // step throws. It is a field of the partial class, so it persists across calls.
            UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = true;
            try
            {
                // EquipmentFoundation is the fallback. The if/else chain below has no final else,
                // so a panel that sets none of the tested flags keeps this value.
                plateLocation = Refs.EnumPlateLocation.EquipmentFoundation;
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed rather than rethrown, and the method
                // carries on with whatever plateLocation already holds.
                _PreActionExceptionLog(e);
            }
            // The condition is fixed to true, so the classification below always runs and the
            // method returns true.
            __result = true;
            if (__result)
            {
                // Records in the trace which branch the predicate took, before the action block
                // runs.
                if (logPredicateEvaluation) _TrueLog();
                try
                {
                    // The chain is ordered and the first true flag wins. A panel flagged both
                    // IsKeel and IsBottom becomes Keel, and one flagged IsBottom and IsInnerBottom
                    // becomes Bottom. If pcRectPanel is null, the first property access throws,
                    // the catch below logs it, plateLocation stays EquipmentFoundation, and the
                    // method still returns true.
                    if (pcRectPanel.IsKeel)
                    {
                        plateLocation = Refs.EnumPlateLocation.Keel;
                    }
                    else if (pcRectPanel.IsBottom)
                    {
                        plateLocation = Refs.EnumPlateLocation.Bottom;
                    }
                    else if (pcRectPanel.IsBilge)
                    {
                        plateLocation = Refs.EnumPlateLocation.Bilge;
                    }
                    else if (pcRectPanel.IsSide || pcRectPanel.IsSheerStrake)
                    {
                        plateLocation = Refs.EnumPlateLocation.Side;
                    }
                    else if (pcRectPanel.IsWeatherDeck || pcRectPanel.IsForcastleDeck || pcRectPanel.IsPoopDeck)
                    {
                        plateLocation = Refs.EnumPlateLocation.WeatherDeck;
                    }
                    else if (pcRectPanel.IsStrengthDeck || pcRectPanel.IsDeckBetweenHatches)
                    {
                        plateLocation = Refs.EnumPlateLocation.StrengthDeck;
                    }
                    else if (pcRectPanel.IsPlattformDeck || pcRectPanel.IsTweenDeck || pcRectPanel.IsInnerDeck || pcRectPanel.IsAccommodationDeck || pcRectPanel.IsDeckForCargo)
                    {
                        plateLocation = Refs.EnumPlateLocation.OtherDecks;
                    }
                    else if (pcRectPanel.IsInnerBottom)
                    {
                        plateLocation = Refs.EnumPlateLocation.InnerBottom;
                    }
                    else if (pcRectPanel.IsInnerSide)
                    {
                        // Inner side, hopper tank top and topside tank bottom get their own
                        // locations only when isBulkCarrier is true. On other vessels all three
                        // collapse into GenericTankBoundary.
                        if (isBulkCarrier)
                        {
                            plateLocation = Refs.EnumPlateLocation.InnerSide;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.GenericTankBoundary;
                        }
                    }
                    else if (pcRectPanel.IsHopperTankTop)
                    {
                        if (isBulkCarrier)
                        {
                            plateLocation = Refs.EnumPlateLocation.HopperTankTop;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.GenericTankBoundary;
                        }
                    }
                    else if (pcRectPanel.IsTopSideTankBottom)
                    {
                        if (isBulkCarrier)
                        {
                            plateLocation = Refs.EnumPlateLocation.TopSideTankBottom;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.GenericTankBoundary;
                        }
                    }
                    else if (pcRectPanel.IsLongitudinalBulkhead)
                    {
                        // isBulkCarrier is tested first here, so on a bulk carrier the dry-space
                        // and watertight flags are not read at all. Otherwise the dry-space test
                        // comes before the watertight test, so a non-watertight panel between dry
                        // spaces still gets AftPeakTankBulkhead.
                        if (isBulkCarrier)
                        {
                            plateLocation = Refs.EnumPlateLocation.LongitudinalBulkhead;
                        }
                        else if (pcRectPanel.IsBetweenDrySpaces)
                        {
                            plateLocation = Refs.EnumPlateLocation.AftPeakTankBulkhead;
                        }
                        else if (!pcRectPanel.IsWatertight)
                        {
                            plateLocation = Refs.EnumPlateLocation.NonWaterTightBulkhead;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.GenericTankBoundary;
                        }
                    }
                    else if (pcRectPanel.IsTransverseBulkhead)
                    {
                        // Transverse bulkheads ignore isBulkCarrier and use the same
                        // dry-space-then-watertight order. A watertight panel not between dry
                        // spaces becomes OtherBulkhead rather than GenericTankBoundary.
                        if (pcRectPanel.IsBetweenDrySpaces)
                        {
                            plateLocation = Refs.EnumPlateLocation.AftPeakTankBulkhead;
                        }
                        else if (!pcRectPanel.IsWatertight)
                        {
                            plateLocation = Refs.EnumPlateLocation.NonWaterTightBulkhead;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.OtherBulkhead;
                        }
                    }
                    else if (pcRectPanel.IsLongitudinalWashBulkhead || pcRectPanel.IsTransverseWashBulkhead)
                    {
                        plateLocation = Refs.EnumPlateLocation.WashBulkhead;
                    }
                    else if (pcRectPanel.IsLowerStoolLongitudinalBhd || pcRectPanel.IsLowerStoolTransverseBhd || pcRectPanel.IsLowerStoolTopLongitudinalBhd || pcRectPanel.IsLowerStoolTopTransverseBhd || pcRectPanel.IsUpperStoolLongitudinalBhd || pcRectPanel.IsUpperStoolTransverseBhd || pcRectPanel.IsUpperStoolBottomLongitudinalBhd || pcRectPanel.IsUpperStoolBottomTransverseBhd)
                    {
                        // All eight stool flags, lower and upper, longitudinal and transverse, map
                        // to the single LowerStool value.
                        plateLocation = Refs.EnumPlateLocation.LowerStool;
                    }
                    else if (pcRectPanel.IsCasing)
                    {
                        // Only VesselAreaEnum.Cargo selects the cargo-area casing; every other
                        // vesselArea value gives CasingToNonCargoArea. vesselArea is read in no
                        // other branch.
                        if (vesselArea == GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Cargo)
                        {
                            plateLocation = Refs.EnumPlateLocation.CasingToCargoArea;
                        }
                        else
                        {
                            plateLocation = Refs.EnumPlateLocation.CasingToNonCargoArea;
                        }
                    }
                    else if (pcRectPanel.IsDeckInternalTankBoundary)
                    {
                        plateLocation = Refs.EnumPlateLocation.DeckInternalTankBoundary;
                    }

                }
                catch (Exception e)
                {
                    // Each branch assigns only after its flags have been read, so a throw from a
                    // flag getter leaves plateLocation at EquipmentFoundation. The method still
                    // returns true.
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            // The exit trace reports the out value exactly as the caller receives it.
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {"plateLocation"}, new object[] {plateLocation});
            return __result;
        }

        #endregion

        #region UtilityMethodsPrescriptive_PMSLocation_OK
        /// <summary>
        ///  Determines the PMS location based on the input panel topology.
        /// </summary>
        public bool PMSLocation_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel, out RuleInterfaces.CSRH.EnumScantlingLocation PMSLocation)
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"pcRectPanel"}, new object[] {pcRectPanel});


            // Assigned before the try blocks so the out parameter has a value on every path.
            PMSLocation = Refs.EnumScantlingLocation.Undefined;
            UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed = true;
            try
            {
                // SingeSidePrimarySuppMemb is both this default and the final else below. It is
                // the result whenever no double-bottom flag is set, or when a flag getter throws
                // before any branch assigns.
                PMSLocation = Refs.EnumScantlingLocation.SingeSidePrimarySuppMemb;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            __result = true;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // Checked in order with the first true flag winning, so a member flagged both
                    // IsDoubleBottomCenterlineGirder and IsOtherBottomGirder gets
                    // DblBottomCenterLine.
                    if (pcRectPanel.IsDoubleBottomCenterlineGirder)
                    {
                        PMSLocation = Refs.EnumScantlingLocation.DblBottomCenterLine;
                    }
                    else if (pcRectPanel.IsOtherBottomGirder)
                    {
                        PMSLocation = Refs.EnumScantlingLocation.DblBottomOtherLongMemb;
                    }
                    else if (pcRectPanel.IsBottomFloor)
                    {
                        PMSLocation = Refs.EnumScantlingLocation.DblBottomFloor;
                    }
                    else
                    {
                        PMSLocation = Refs.EnumScantlingLocation.SingeSidePrimarySuppMemb;
                    }

                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {"PMSLocation"}, new object[] {PMSLocation});
            return __result;
        }

        #endregion

        #region UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK
        /// <summary>
        /// Initialize a Buckling Plane Plate with inputs.
        /// </summary>
        public bool Initialize_IBucklingPlanePlate_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double t_p, double d_a, double d_b, double E, double nu, double sigma_x, double sigma_y, double tau, double psi_x, double psi_y, double S, RuleInterfaces.CSRH.IBucklingPlanePlate IBPP
            )
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"prEPP", "t_p", "d_a", "d_b", "E", "nu", "sigma_x", "sigma_y", "tau", "psi_x", "psi_y", "S", "IBPP"}, new object[] {prEPP, t_p, d_a, d_b, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP});


            UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = true;
            try
            {
                // All inputs are copied in one try block, in order. If any getter or setter
                // throws, the assignments before it stay on IBPP, the rest are skipped, and the
                // exception is only logged. IBPP is changed in place, so the caller reads the
                // results from the object it passed, not from out parameters.
                IBPP.t_p = t_p;
                // Both adjacent-plate thicknesses default to the panel's own t_p. They are
                // replaced by prEPP's adjacent minimum net thicknesses only on the true branch
                // below.
                IBPP.t_p_adj1 = t_p;
                IBPP.t_p_adj2 = t_p;
                IBPP.b = prEPP.ShortSideLengthBuckling;
                IBPP.s = prEPP.GetSpacing();
                // Aspect ratio of the long side to the buckling short side, the same length stored
                // in b above. For example, LongSideLength 2400 and ShortSideLengthBuckling 800
                // give alpha 3.0.
                IBPP.alpha = prEPP.LongSideLength / prEPP.ShortSideLengthBuckling;
                IBPP.d_a = d_a;
                IBPP.d_b = d_b;
                IBPP.AssessmentMethod = Refs.EnumAssessmentMethod.Nonlinear;
                IBPP.StructureTypeForReductionFactor = Refs.EnumStructureTypeForReductionFactor.SteelStructure;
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
                // R_eH_P takes MinYield when the long side runs in the Units direction and Yield
                // otherwise. The same test decides the method's return value below.
                if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Units)
                {
                    IBPP.R_eH_P = prEPP.MinYield;
                }
                else
                {
                    IBPP.R_eH_P = prEPP.Yield;
                }
                // One test sets a coupled group of values together: the flag, all three table
                // cases, the tripping-bracket count and the shell-division flag. The other branch
                // resets the count to 0 and the division flag to false, so values left on a reused
                // IBPP by an earlier call do not carry over.
                if (prEPP.IsTransFramedEPPofSingleSideBC)
                {
                    IBPP.isTransFramedEPPofSingleSideBC = true;
                    IBPP.tableCase_x = Refs.EnumPlanePlateBucklingCase.TFEPPofSingleSideBC_RotationalRestr_LongSides_T_NegIBandTensBC;
                    IBPP.tableCase_y = Refs.EnumPlanePlateBucklingCase.TFEPPofSingleSideBC_RotationallyRestraint_ShortSides;
                    IBPP.tableCase_tau = Refs.EnumPlanePlateBucklingCase.RotationalRestrained;
                    IBPP.numberOfMFTRB = prEPP.MainFrameTrippingBrackets;
                    IBPP.shellPlateDividedByMFTRB = prEPP.IsShellPlateDividedByMainFrameTrippingBrackets;
                }
                else
                {
                    IBPP.isTransFramedEPPofSingleSideBC = false;
                    IBPP.tableCase_x = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadX;
                    IBPP.tableCase_y = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadY;
                    IBPP.tableCase_tau = Refs.EnumPlanePlateBucklingCase.RotationalUnrestraint;
                    IBPP.numberOfMFTRB = 0;
                    IBPP.shellPlateDividedByMFTRB = false;
                }
                // Writes the decision back onto the input prEPP, so this call also changes the
                // prEPP the caller passed in.
                prEPP.IsTransFramedEPPofSingleSideBCFromRuleBase = IBPP.isTransFramedEPPofSingleSideBC;
                IBPP.S = S;
                IBPP.scaleShearStress = true;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // Returns true only when LongSideDirection is Units. This test sits outside the try
            // above, so if prEPP is null the exception propagates from here to the caller and the
            // exit trace is not written.
            __result = prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Units;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // For Units-direction panels, the adjacent thicknesses come from prEPP's two
                    // adjacent-EPP minimum net thicknesses and replace the t_p defaults set above.
                    IBPP.t_p_adj1 = prEPP.MinNetThicknessAdjacentEPPsp;
                    IBPP.t_p_adj2 = prEPP.MinNetThicknessAdjacentEPPep;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                // Nothing is changed on this path: both adjacent thicknesses keep t_p. Here false
                // only reflects the direction test, not a failure.
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            // There are no out parameters, so the exit trace carries empty lists; the results live
            // on IBPP.
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {}, new object[] {});
            return __result;
        }

        #endregion

        #region UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK
        /// <summary>
        /// Initialize a Buckling Curved Plate with inputs.
        /// </summary>
        public bool Initialize_IBucklingCurvedPlate_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double t_p, double E, double nu, double sigma_ax, double sigma_tg, double tau, double S, RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP
            )
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"prEPP", "t_p", "E", "nu", "sigma_ax", "sigma_tg", "tau", "S", "IBCP"}, new object[] {prEPP, t_p, E, nu, sigma_ax, sigma_tg, tau, S, IBCP});


            UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = true;
            try
            {
                IBCP.t_p = t_p;
                IBCP.Radius = prEPP.MaxRadius;
                IBCP.CurvedSingleField = prEPP.IsCurvedSingleField;
                IBCP.E = E;
                IBCP.nu = nu;
                IBCP.R_eH_P = prEPP.Yield;
                IBCP.sigma_ax = sigma_ax;
                IBCP.tableCase_ax = Refs.EnumCurvedPlateBucklingCase.CurvedPlateLongUniformShearStress;
                IBCP.sigma_tg = sigma_tg;
                IBCP.tableCase_tg = Refs.EnumCurvedPlateBucklingCase.CurvedPlateTransPlateAxialEdgeCompr;
                IBCP.tau = tau;
                IBCP.tableCase_tau = Refs.EnumCurvedPlateBucklingCase.CurvedPlateTangenShearStress;
                IBCP.S = S;
                // This test overrides the R_eH_P assigned a few lines above. The final value is
                // MinYield for Units-direction panels and Yield otherwise.
                if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Units)
                {
                    IBCP.R_eH_P = prEPP.MinYield;
                }
                else
                {
                    IBCP.R_eH_P = prEPP.Yield;
                }
                IBCP.scaleShearStress = true;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // The same direction test sets the return value and decides which panel sides become d
            // and g.
            __result = prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Units;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // Units direction: d is the long side and g the short side, for example 3000
                    // and 800.
                    IBCP.d = prEPP.LongSideLength;
                    IBCP.g = prEPP.ShortSideLength;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();

                try
                {
                    // Other directions swap the roles and use the buckling short side for d. For
                    // example, ShortSideLengthBuckling 800 and LongSideLength 3000 give d 800 and
                    // g 3000; ShortSideLength is not read on this path.
                    IBCP.d = prEPP.ShortSideLengthBuckling;
                    IBCP.g = prEPP.LongSideLength;
                }
                catch (Exception e)
                {
                    // Failures in this branch go to the false-action log, and the method still
                    // returns false.
                    _FalseActionExceptionLog(e);
                }

                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {}, new object[] {});
            return __result;
        }

        #endregion

        #region UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK
        /// <summary>
        /// Initialize a Buckling Vertically corrugated bulkhad with inputs.
        /// </summary>
        public bool Initialize_IBucklingVertCorrBhd_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double t_p, double E, double nu, double tau, RuleInterfaces.CSRH.IBucklingVertCorrBhd IBVCB
            )
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"prEPP", "t_p", "E", "nu", "tau", "IBVCB"}, new object[] {prEPP, t_p, E, nu, tau, IBVCB});


            UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = true;
            try
            {
                // Values are written into IBVCB in place. A throw stops the remaining assignments
                // but is only logged, and the method still returns true.
                IBVCB.t_p = t_p;
                IBVCB.b = prEPP.ShortSideLengthBuckling;
                // The length a is always twice the width b, so the aspect ratio is fixed at 2. A
                // ShortSideLengthBuckling of 700 gives b 700 and a 1400.
                IBVCB.a = prEPP.ShortSideLengthBuckling * 2;
                IBVCB.E = E;
                IBVCB.nu = nu;
                // Only Yield is used here. Unlike the plane and curved plate initialisers, there
                // is no switch to MinYield by LongSideDirection.
                IBVCB.R_eH_P = prEPP.Yield;
                IBVCB.tau = tau;
                IBVCB.tableCase_tau = Refs.EnumPlanePlateBucklingCase.RotationalUnrestraint;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // No condition applies, so the method returns true whatever prEPP holds.
            __result = true;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();
            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {}, new object[] {});
            return __result;
        }

        #endregion

        #region UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK
        /// <summary>
        /// This Rule Base include all the combination of cases considred in Table2 in Pt3 Ch3.
        /// Since this Rule Base should modify the zero values, we have used out parameters instead of in parameters
        /// </summary>
        public bool Initialize_Table2_BucklingCases_OK(RuleInterfaces.CSRH.EnumPlateBoundary rotationBoundLeft, RuleInterfaces.CSRH.EnumPlateBoundary rotationBoundRight, RuleInterfaces.CSRH.EnumPlateBoundary rotationBoundLower, RuleInterfaces.CSRH.EnumPlateBoundary rotationBoundUpper, double sigmaX1Lower, double sigmaX2Upper, double sigmaY1Left, double sigmaY2Right, double openingDimLongSide, double openingDimShortSide, out RuleInterfaces.CSRH.EnumPlanePlateBucklingCase tableCase_x, out RuleInterfaces.CSRH.EnumPlanePlateBucklingCase tableCase_y, out RuleInterfaces.CSRH.EnumPlanePlateBucklingCase tableCase_tau
            )
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rotationBoundLeft", "rotationBoundRight", "rotationBoundLower", "rotationBoundUpper", "sigmaX1Lower", "sigmaX2Upper", "sigmaY1Left", "sigmaY2Right", "openingDimLongSide", "openingDimShortSide"}, new object[] {rotationBoundLeft, rotationBoundRight, rotationBoundLower, rotationBoundUpper, sigmaX1Lower, sigmaX2Upper, sigmaY1Left, sigmaY2Right, openingDimLongSide, openingDimShortSide});


            // All three outputs start as NotDefined. This method has no pre-action block, so the
            // true branch below is the only place they change.
            tableCase_x = Refs.EnumPlanePlateBucklingCase.NotDefined;
            tableCase_y = Refs.EnumPlanePlateBucklingCase.NotDefined;
            tableCase_tau = Refs.EnumPlanePlateBucklingCase.NotDefined;
            UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = true;
            // Always true, so the selection below always runs.
            __result = true;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // An opening takes the opening shear case first: a sum above 1e-6, such as
                    // long 300 and short 0, selects it, while 0 and 0 fall through to the edge
                    // tests. Without an opening, tau is rotationally restrained only when both
                    // left and right are RotationRestrained. Several later branches overwrite
                    // tableCase_tau even when an opening was found here.
                    if (openingDimLongSide + openingDimShortSide > 1e-6)
                    {
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.QuaAdjustmentFactorIBPPOShearStress;
                    }
                    else if (rotationBoundLeft == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundRight == Refs.EnumPlateBoundary.RotationRestrained)
                    {
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RotationalRestrained;
                    }
                    else
                    {
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RotationalUnrestraint;
                    }
                    // The x and y branches are tested in order and only the first match applies. A
                    // panel restrained on both left and right is always taken by this branch or
                    // the next, whatever its upper and lower edges are.
                    if (rotationBoundLeft == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundRight == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundUpper == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundLower == Refs.EnumPlateBoundary.RotationRestrained)
                    {
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.CASE_I_All_edges_RotationallyRestraint_DiffUnifLoadsLongSides;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.CASE_I_All_edges_RotationallyRestraint_DiffUnifLoadsShortSides;
                    }
                    else if (rotationBoundLeft == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundRight == Refs.EnumPlateBoundary.RotationRestrained)
                    {
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IVPlateLongSidesEdgesRotationallyRestrainedAxialCompr;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.IVPlateShortSidesRotationallyRestrainedTransverseCompr;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundLower == Refs.EnumPlateBoundary.RotationRestrained)
                    {
                        // Reached only when left and right are not both restrained.
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IVPlateShortSidesRotationallyRestrainedAxialCompr;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.IVPlateLongSidesRotationallyRestrainedTransverseCompr;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundLower == Refs.EnumPlateBoundary.RotationUnrestrained || rotationBoundUpper == Refs.EnumPlateBoundary.RotationUnrestrained && rotationBoundLower == Refs.EnumPlateBoundary.RotationRestrained)
                    {
                        // && binds tighter than ||, so this matches exactly one of upper and lower
                        // being RotationRestrained while the other is RotationUnrestrained. A
                        // SimplySupport partner edge does not match.
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.VIPlatesAllRuleIBPPDiffUnifLoads;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.VIPlatesAllRuleIBPPUnifLoadTransvDirection;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLower == Refs.EnumPlateBoundary.RotationUnrestrained)
                    {
                        // Upper edge simply supported, lower unrestrained: the compressive-inner
                        // case is chosen when the lower-edge stress is at least the upper one.
                        // sigmaX1Lower 120 with sigmaX2Upper 80 gives comprInner, 80 with 120
                        // gives tensInner, and ties give comprInner.
                        if (sigmaX1Lower >= sigmaX2Upper)
                        {
                            tableCase_x = Refs.EnumPlanePlateBucklingCase.VIIPlateLongEdgesSSAxialCompr_T_comprInner;
                        }
                        else
                        {
                            tableCase_x = Refs.EnumPlanePlateBucklingCase.VIIPlateLongEdgesSSAxialCompr_T_tensInner;
                        }
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.VIPlatesAllRuleIBPPUnifLoadTransvDirection;
                        // Replaces the tau case chosen by the opening and edge tests above.
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RuleBase_VIIandVIII_and_XX;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.RotationUnrestrained && rotationBoundLower == Refs.EnumPlateBoundary.SimplySupport)
                    {
                        // Mirror of the branch above with the unrestrained edge at the lower side,
                        // so the comparison is reversed: sigmaX2Upper must be at least
                        // sigmaX1Lower for comprInner.
                        if (sigmaX2Upper >= sigmaX1Lower)
                        {
                            tableCase_x = Refs.EnumPlanePlateBucklingCase.VIIPlateLongEdgesSSAxialCompr_T_comprInner;
                        }
                        else
                        {
                            tableCase_x = Refs.EnumPlanePlateBucklingCase.VIIPlateLongEdgesSSAxialCompr_T_tensInner;
                        }
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.VIPlatesAllRuleIBPPUnifLoadTransvDirection;
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RuleBase_VIIandVIII_and_XX;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLower == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLeft == Refs.EnumPlateBoundary.SimplySupport && rotationBoundRight == Refs.EnumPlateBoundary.RotationUnrestrained)
                    {
                        // Upper, lower and left simply supported with the right edge unrestrained.
                        // sigmaY2Right at least sigmaY1Left gives the compression case, for
                        // example left 50 and right 90, or equal values.
                        if (sigmaY2Right >= sigmaY1Left)
                        {
                            tableCase_y = Refs.EnumPlanePlateBucklingCase.VIIIAllEdgsSS_T_ShortSidesSSTransv_T_compr;
                        }
                        else
                        {
                            tableCase_y = Refs.EnumPlanePlateBucklingCase.VIIIAllEdgsSS_T_ShortSidesSSTransv_T_tens;
                        }
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadX;
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RuleBase_VIII_and_XX;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLower == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLeft == Refs.EnumPlateBoundary.RotationUnrestrained && rotationBoundRight == Refs.EnumPlateBoundary.SimplySupport)
                    {
                        // Mirror with the left edge unrestrained, so the mapping inverts. The same
                        // left 50 and right 90 give the tension case here, equal values also give
                        // tension, and only left above right gives compression.
                        if (sigmaY2Right >= sigmaY1Left)
                        {
                            tableCase_y = Refs.EnumPlanePlateBucklingCase.VIIIAllEdgsSS_T_ShortSidesSSTransv_T_tens;
                        }
                        else
                        {
                            tableCase_y = Refs.EnumPlanePlateBucklingCase.VIIIAllEdgsSS_T_ShortSidesSSTransv_T_compr;
                        }
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadX;
                        tableCase_tau = Refs.EnumPlanePlateBucklingCase.RuleBase_VIII_and_XX;
                    }
                    else if (rotationBoundUpper == Refs.EnumPlateBoundary.SimplySupport && rotationBoundLower == Refs.EnumPlateBoundary.SimplySupport && (rotationBoundLeft == Refs.EnumPlateBoundary.RotationUnrestrained && rotationBoundRight == Refs.EnumPlateBoundary.RotationRestrained || rotationBoundLeft == Refs.EnumPlateBoundary.RotationRestrained && rotationBoundRight == Refs.EnumPlateBoundary.RotationUnrestrained))
                    {
                        // Upper and lower simply supported with one short side restrained and the
                        // other unrestrained. tableCase_tau is not changed here and keeps its
                        // value from the tests above.
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadX;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.VIIIAllEdgsSS_T_OneShortSideRotationallyRestrained;
                    }
                    else
                    {
                        // Every remaining combination, for example all four edges SimplySupport,
                        // falls back to the simply supported uniform-load cases, with tau kept
                        // from above.
                        tableCase_x = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadX;
                        tableCase_y = Refs.EnumPlanePlateBucklingCase.IBPP_AllEdges_SsEdge_UnifLoadY;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {"tableCase_x", "tableCase_y", "tableCase_tau"}, new object[] {tableCase_x, tableCase_y, tableCase_tau});
            return __result;
        }

        #endregion


        #region HSR_Ch6_Sc4_Plating_Alpha_P_OK
        /// <summary>
        /// Calculation of Correction factor for panel aspect ratio [alpha_p]
        /// </summary>
        public bool alpha_p_OK(double a, double b, out double alpha_p)
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"a", "b"}, new object[] {a, b});


            // Starts at 0.0 so the out parameter is assigned even if the formula below throws and
            // is caught.
            alpha_p = 0.0;
            HSR_Ch6_Sc4_Plating_Alpha_P_OKCorrectionFactorForPanelAspectRatio_Executed = true;
            __result = true;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // The factor falls linearly with b/a and is capped at 1.0. For a 1.0 and b
                    // 0.84, 0.84/(2.1*1.0) = 0.4 and 1.2-0.4 = 0.8. For a 3.0 and b 0.84,
                    // 1.2-0.133 = 1.067, capped to 1.0; the cap applies whenever b is below 0.42
                    // times a. Only the ratio of a and b enters, so they must share a unit. With a
                    // at 0 the double division yields infinity or NaN, not an exception, so the
                    // catch is not reached.
                    alpha_p = System.Math.Min(1.2 - (b / (2.1 * a)), 1.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {"alpha_p"}, new object[] {alpha_p});
            return __result;
        }


        #endregion
        
        #region HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_OK
        /// <summary>
        /// Calculate the net platen thickness [t]
        /// </summary>
        public bool t_net_min_lat_OK(double alpha_p, double s, double p, double chi, double C_a, double R_eH, out double t)
        {
            bool __result = false;
            bool logPredicateEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BrixType2;
            if (logPredicateEvaluation)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"alpha_p", "s", "p", "chi", "C_a", "R_eH"}, new object[] {alpha_p, s, p, chi, C_a, R_eH});


            // Starts at 0.0 so the out parameter is assigned on every path.
            t = 0.0;
            HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_OKMinNetThicknessLaterlaPressure_Executed = true;
            __result = true;
            if (__result)
            {
                if (logPredicateEvaluation) _TrueLog();

                try
                {
                    // Math.Abs makes the sign of p irrelevant, so positive and negative pressures
                    // of equal size give the same thickness. Example: alpha_p 1.0, s 800, p 100,
                    // chi 1.0, C_a 0.8 and R_eH 235 give 100/(0.8*235) = 0.532, whose square root
                    // is 0.729, and 0.0158*800*0.729 = 9.22. A zero product chi*C_a*R_eH gives
                    // infinity and a negative one gives NaN. Neither throws, so the catch is not
                    // reached and the value is returned as is.
                    t = 0.0158 * alpha_p * s * Math.Sqrt(Math.Abs(p) / (chi * C_a * R_eH));
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else if (!__result)
            {
                if (logPredicateEvaluation) _FalseLog();
                __result = false;
            }
            if (logPredicateEvaluation)
                    	rts.ExitPredicate(new string[] {"t"}, new object[] {t});
            return __result;
        }


        #endregion
        
        
    }
}
#pragma warning restore 219
