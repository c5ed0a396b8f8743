/*
 * Prescriptive hull-structure rule predicates that compute derived quantities (buckling normal
 * stresses, shear yield stress, thickness rounded up to half millimetres), classify plates and
 * compartments, and test where a member sits on the ship. Every method follows one shape: when the
 * runtime service `rts` exists at the Predicate service level, entry and exit are traced with
 * parameter names and values; an `_Executed` flag for the rule is set; outputs get defaults; a
 * condition fixes `result`; and when `result` is true a guarded action computes the outputs.
 * Exceptions inside the guarded blocks are logged and swallowed, so outputs keep their defaults or
 * last assigned values instead of failing the caller. The shared state is `rts` and the per-rule
 * `_Executed` flags. `PressureFromOneSideOnly_OK` is the one method that calls another, running
 * `IsTankIntendedForPressure_OK` once for each compartment.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.RU_NAV;
    
    public partial class AllRuleBases
    {
        /// <summary>
        /// Turns the nominal normal stresses `sig_xb` and `sig_yb` into the stresses used for
        /// grillage buckling, by applying Poisson coupling with ratio `nu` to whichever components
        /// are positive. The result is always true, so callers take the answer from the out values
        /// `sig_x` and `sig_y`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="1005.CTasks:8.3.2 7 a) 2")]
        public bool normalStressesBucklingPSMGrillage_OK(double sig_xb, double sig_yb, double nu, out double sig_x, out double sig_y)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            // Tracing runs only when a runtime service is attached and its level is Predicate.
            // Without it, none of the enter, exit or true/false logging calls are made, but the
            // calculation still runs in full.
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                // Names and values are matched by position, so the two arrays must keep the same
                // order and length if a parameter is added.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "sig_xb",
                            "sig_yb",
                            "nu"}, new object[] {
                            sig_xb,
                            sig_yb,
                            nu});
            }
            // The out parameters must be assigned before any path returns, and these zeros are
            // what the caller gets if the guarded calculation below throws before assigning them.
            sig_x = 0;
            sig_y = 0;
            // The flag is set before the calculation, so it reads true even when the calculation
            // later fails and only its exception is logged.
            this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Three cases are tested in order. With a non-positive x stress, only x is
                    // corrected. Example: `sig_xb` = -100, `sig_yb` = 50, `nu` = 0.3 gives `sig_x`
                    // = (-100 + 15) / 0.91 ≈ -93.41 and `sig_y` = 50.
                    if ((sig_xb <= 0))
                    {
                        // The denominator 1 - nu² is 0.91 for nu = 0.3. For nu = ±1 it is zero,
                        // and double division then yields infinity or NaN without throwing, so the
                        // catch below never sees that case.
                        sig_x = (((sig_xb + (nu * sig_yb)) 
                                    / (1 - (nu * nu))));
                        sig_y = sig_yb;
                    }
                    else
                    {
                        // Reached only when `sig_xb` > 0. A non-positive y stress leaves x
                        // unchanged and corrects y alone, mirroring the branch above.
                        if ((sig_yb <= 0))
                        {
                            sig_x = sig_xb;
                            sig_y = (((sig_yb + (nu * sig_xb)) 
                                        / (1 - (nu * nu))));
                        }
                        else
                        {
                            // Both stresses are positive, so both are corrected. Example: `sig_xb`
                            // = 100, `sig_yb` = 50, `nu` = 0.3 gives `sig_x` = 115 / 0.91 ≈ 126.37
                            // and `sig_y` = 80 / 0.91 ≈ 87.91.
                            sig_x = (((sig_xb + (nu * sig_yb)) 
                                        / (1 - (nu * nu))));
                            sig_y = (((sig_yb + (nu * sig_xb)) 
                                        / (1 - (nu * nu))));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged rather than rethrown, so `result` stays true and
                    // whatever output was already assigned is returned.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            // Exit tracing reports the outputs as they stand after the calculation, including
            // defaults left behind by a failed calculation.
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "sig_x",
                            "sig_y"}, new object[] {
                            sig_x,
                            sig_y});
            }
            return result;
        }
        
        /// <summary>
        /// Sets `IsVerticallyStiffenedPlateWithin0p7Z1` to false and returns true. `prEPP` is only
        /// passed to the entry trace.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="1185.CTasks:8.3.2 7 a)")]
        public bool IsVerticallyStiffenedPlateWithin0p7Z1_OK(PrEPP prEPP, out bool IsVerticallyStiffenedPlateWithin0p7Z1)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "prEPP"}, new object[] {
                            prEPP});
            }
            // The out value must be assigned before the guarded block, because a return path has
            // to see it assigned even if that block throws.
            IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            this.HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;
            try
            {
                IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            }
            catch (Exception ex)
            {
                // Pre-action failures are logged and evaluation continues to the result step.
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            // The exit trace reports the out flag so the log shows the value handed to the caller.
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "IsVerticallyStiffenedPlateWithin0p7Z1"}, new object[] {
                            IsVerticallyStiffenedPlateWithin0p7Z1});
            }
            return result;
        }
        
        /// <summary>
        /// Classifies `prPlate` into an `EnumPlateLocation` for minimum-thickness calculation by
        /// testing its type flags in a fixed order, where the first match wins. The result is
        /// always true, so the classification is read from `plateLocation`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="1132.CTasks:8.3.2 11 a 1")]
        public bool PlateLocation_mint_OK(PrPlate prPlate, double z, int tierNumber, out EnumPlateLocation plateLocation)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                // The trace records `z` and `tierNumber` as the caller passed them, before the
                // pre-action below replaces them.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "prPlate",
                            "z",
                            "tierNumber"}, new object[] {
                            prPlate,
                            z,
                            tierNumber});
            }
            // `Unknown` is returned if the classification throws before any branch assigns a
            // location.
            plateLocation = EnumPlateLocation.Unknown;
            this.UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = true;
            try
            {
                // `z` becomes the higher of the plate's two end heights, and the tier is looked up
                // at that height. Both are value parameters, so the new values stay inside this
                // method.
                z = Math.Max(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
                tierNumber = prPlate.prPanel.prCrossSection.SuperstructureTier(z);
            }
            catch (Exception ex)
            {
                // A failure here, for example a missing panel or cross-section, is only logged,
                // and the classification below still runs.
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Order decides plates that carry several flags. A plate marked both keel and
                    // bottom becomes `KEEL`, because later tests are never reached.
                    if (prPlate.IsKeel)
                    {
                        plateLocation = EnumPlateLocation.KEEL;
                    }
                    else
                    {
                        // Bottom plating and both kinds of bottom girder share the
                        // `BottomStructure` location.
                        if ((prPlate.IsBottom 
                                    || (prPlate.IsOtherBottomGirder || prPlate.IsBottomCentreGider)))
                        {
                            plateLocation = EnumPlateLocation.BottomStructure;
                        }
                        else
                        {
                            if (prPlate.IsBilge)
                            {
                                plateLocation = EnumPlateLocation.Bilge;
                            }
                            else
                            {
                                // Side and sheer-strake plates count as side shell only below the
                                // freeboard deck. The same flags above it fall through to the
                                // superstructure-side test further down.
                                if (((prPlate.IsSide || prPlate.IsSheerStrake) 
                                            && !(prPlate.IsStructureAboveFreeboardDeck)))
                                {
                                    plateLocation = EnumPlateLocation.SideShell;
                                }
                                else
                                {
                                    // Strength, forecastle, wet and weather decks all map to
                                    // `StrengthDeck`, ahead of the superstructure-deck group, so a
                                    // plate flagged as both strength deck and superstructure deck
                                    // becomes `StrengthDeck`.
                                    if ((prPlate.IsStrengthDeck 
                                                || (prPlate.IsForcastleDeck 
                                                || (prPlate.IsWetDeck || prPlate.IsWeatherDeck))))
                                    {
                                        plateLocation = EnumPlateLocation.StrengthDeck;
                                    }
                                    else
                                    {
                                        // Inner bottom plating is grouped here with accommodation,
                                        // cargo, superstructure and deckhouse-top decks. Because
                                        // the bottom test comes earlier, a plate flagged as both
                                        // bottom and inner bottom is `BottomStructure`.
                                        if ((prPlate.IsAccommodationDeck 
                                                    || (prPlate.IsDeckForCargo 
                                                    || (prPlate.IsSuperstructureDeck 
                                                    || (prPlate.IsDeckhouseTop || prPlate.IsInnerBottom)))))
                                        {
                                            plateLocation = EnumPlateLocation.SuperstructureDeck;
                                        }
                                        else
                                        {
                                            // Catches superstructure sides and end bulkheads, plus
                                            // the side and sheer-strake plates above the freeboard
                                            // deck that the side-shell test excluded.
                                            if ((prPlate.IsSuperstructureSide 
                                                        || (prPlate.IsSuperstructureEndBulkhead 
                                                        || ((prPlate.IsSide || prPlate.IsSheerStrake) 
                                                        && prPlate.IsStructureAboveFreeboardDeck))))
                                            {
                                                plateLocation = EnumPlateLocation.SuperstructureSide;
                                            }
                                            else
                                            {
                                                // Longitudinal or transverse bulkheads count as
                                                // `WTBulkHeadPlate` only when watertight and not
                                                // above the freeboard deck.
                                                if (((prPlate.IsLongitudinalBulkhead || prPlate.IsTransverseBulkhead) 
                                                            && (prPlate.IsWatertight && !(prPlate.IsStructureAboveFreeboardDeck))))
                                                {
                                                    plateLocation = EnumPlateLocation.WTBulkHeadPlate;
                                                }
                                                else
                                                {
                                                    // Bulkheads above the freeboard deck, and any plate
                                                    // that matched no earlier test, end as `Other`.
                                                    if (((prPlate.IsLongitudinalBulkhead || prPlate.IsTransverseBulkhead) 
                                                                && prPlate.IsStructureAboveFreeboardDeck))
                                                    {
                                                        plateLocation = EnumPlateLocation.Other;
                                                    }
                                                    else
                                                    {
                                                        plateLocation = EnumPlateLocation.Other;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors such as a null plate are logged. `plateLocation` then keeps the last
                    // value assigned, which is `Unknown` if the failure came before any branch.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "plateLocation"}, new object[] {
                            plateLocation});
            }
            return result;
        }
        
        /// <summary>
        /// Takes no inputs and produces no outputs. It marks its `_Executed` flag, traces entry and
        /// exit with empty arrays, and returns true.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="1132.CTasks:8.3.2 11 a 2")]
        public bool PSMLocation_OK()
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                // Empty arrays are passed because the trace methods take name/value arrays even
                // when the rule has no parameters.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[0], new object[0]);
            }
            this.UtilityMethodsPrescriptive_PSMLocation_OKPrimarySupportingMemberLocationForCalculationOfMAndKs_Executed = true;
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// Rounds `thickness` up to the next multiple of 0.5 and returns it in `roundedThickness`.
        /// The result is always true.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="Roundup_t")]
        public bool CeilThicknessToHalfMM(double thickness, out double roundedThickness)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "thickness"}, new object[] {
                            thickness});
            }
            roundedThickness = 0;
            this.UtilityMethodsPrescriptive_CeilThicknessToHalfMM_Executed = true;
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Doubling turns half-steps into whole numbers, the ceiling rounds up, and
                    // halving scales back. Examples: 12.1 → 24.2 → 25 → 12.5; 12.5 stays 12.5;
                    // 12.0 stays 12.0; -1.3 → -2.6 → -2 → -1.0, so negative values move toward
                    // zero. NaN passes through unchanged.
                    roundedThickness = Math.Ceiling(thickness * 2) / 2;
                }
                catch (Exception ex)
                {
                    // Double arithmetic here does not throw for ordinary inputs, so this handler
                    // only covers failures inside the logging path.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "roundedThickness"}, new object[] {
                            roundedThickness});
            }
            return result;
        }
        
        /// <summary>
        /// Decides whether the boundary between two compartments is loaded from one side only. This
        /// is true when neither compartment is external and exactly one of them is a tank intended
        /// for pressure, as classified by `IsTankIntendedForPressure_OK`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2 b) 1")]
        public bool PressureFromOneSideOnly_OK(RUNAVCompartmentData curCompData, RUNAVCompartmentData adjCompData, out bool pressureFromOneSideOnly)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "curCompData",
                            "adjCompData"}, new object[] {
                            curCompData,
                            adjCompData});
            }
            // Both tank flags and the output start false. These are the values used if a
            // classification call fails or is skipped.
            pressureFromOneSideOnly = false;
            bool comp1IsTank;
            comp1IsTank = false;
            bool comp2IsTank;
            comp2IsTank = false;
            this.UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true;
            try
            {
                comp1IsTank = false;
                comp2IsTank = false;
                pressureFromOneSideOnly = false;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Both calls return true, so the && lets both run and fill `comp1IsTank` and
            // `comp2IsTank` through their out parameters. If the first call ever returned false,
            // the second would be skipped and `comp2IsTank` would keep its false start value.
            result = (IsTankIntendedForPressure_OK(curCompData, out comp1IsTank) 
                        && IsTankIntendedForPressure_OK(adjCompData, out comp2IsTank));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Any external compartment rules out a true answer, whatever the tank flags
                    // say.
                    if (!curCompData.IsExternal && !adjCompData.IsExternal)
                    {
                        // The two branches together form an exclusive-or. A BAL tank next to a
                        // compartment type outside the tank list gives true, while two such tanks,
                        // or two non-tanks, leave the output false.
                        if ((comp1IsTank && !comp2IsTank))
                        {
                            pressureFromOneSideOnly = true;
                        }
                        else
                        {
                            if ((!comp1IsTank && comp2IsTank))
                            {
                                pressureFromOneSideOnly = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A null compartment fails here, or earlier inside the tank check where it is
                    // also logged. The output then stays false and the result stays true.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "pressureFromOneSideOnly"}, new object[] {
                            pressureFromOneSideOnly});
            }
            return result;
        }
        
        /// <summary>
        /// Sets `isTankIntendedForPressure` when `compData.Type` is one of thirteen listed
        /// `CSRCompartmentTypeEnum` values. The result is always true, so callers must read the out
        /// flag.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2 A")]
        public bool IsTankIntendedForPressure_OK(RUNAVCompartmentData compData, out bool isTankIntendedForPressure)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "compData"}, new object[] {
                            compData});
            }
            // The out flag is assigned before the guarded blocks so every return path sees it set,
            // and false is kept for any type not in the list.
            isTankIntendedForPressure = false;
            this.UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = true;
            try
            {
                isTankIntendedForPressure = false;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // A plain membership test. Any type outside these thirteen leaves the flag
                    // false, and so does a failure reading `Type`, for example on a null
                    // `compData`.
                    if ((((((((((((((compData.Type == CSRCompartmentTypeEnum.BAL) 
                                                || (compData.Type == CSRCompartmentTypeEnum.TWD)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.WBT)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.CDO)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.POD)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.HFO)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.HSP)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.LBO)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.LSP)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.PMT)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.LLC)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.LVC)) 
                                                || (compData.Type == CSRCompartmentTypeEnum.MSC)))
                    {
                        isTankIntendedForPressure = true;
                    }
                }
                catch (Exception ex)
                {
                    // The read failure is logged, and the method still returns true with the flag
                    // false.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "isTankIntendedForPressure"}, new object[] {
                            isTankIntendedForPressure});
            }
            return result;
        }
        
        /// <summary>
        /// Returns the answer directly as `result`: true when the plate's bending or shear
        /// efficiency is strictly positive. Example: bending 0 and shear 0.5 gives true, and both 0
        /// gives false.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="6 A 2")]
        public bool IsPlateContributingToHullGirderStrength(PrPlate prPlate)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "prPlate"}, new object[] {
                            prPlate});
            }
            this.UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = true;
            // No try block wraps this evaluation, so an exception while reading the plate reaches
            // the caller instead of being logged.
            result = ((prPlate.BendingEfficiency > 0) 
                        || (prPlate.ShearEfficiency > 0));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                // The exit trace passes no outputs because the return value is the whole answer.
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// Assigns a bulkhead `EnumPlateLocation` to `plateLocation` and returns true.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="4.1.1 7 d)")]
        public bool BulkheadPlateLocation(bool isWatertight, out EnumPlateLocation plateLocation)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "isWatertight"}, new object[] {
                            isWatertight});
            }
            // `Unknown` is the default, but the branch below always replaces it unless logging
            // throws first.
            plateLocation = EnumPlateLocation.Unknown;
            this.UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = true;
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Either value of `isWatertight` leads to `WTBulkHeadPlateFreeEdge`.
                    if (isWatertight)
                    {
                        plateLocation = EnumPlateLocation.WTBulkHeadPlateFreeEdge;
                    }
                    else
                    {
                        plateLocation = EnumPlateLocation.WTBulkHeadPlateFreeEdge;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "plateLocation"}, new object[] {
                            plateLocation});
            }
            return result;
        }
        
        /// <summary>
        /// Derives the shear yield stress `tau_eH` from the yield stress `R_eH` as R_eH / √3. The
        /// result is always true.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 e)")]
        public bool tau_eH_OK(double R_eH, out double tau_eH)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "R_eH"}, new object[] {
                            R_eH});
            }
            tau_eH = 0;
            this.UtilityMethodsPrescriptive_Tau_EH_OK_Executed = true;
            result = true;
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: `R_eH` = 355 gives 355 / 1.7321 ≈ 205.0. Zero gives zero, and
                    // negative or NaN inputs pass through with the same sign or NaN, since nothing
                    // is checked.
                    tau_eH = (R_eH / Math.Sqrt(3));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[] {
                            "tau_eH"}, new object[] {
                            tau_eH});
            }
            return result;
        }
        
        /// <summary>
        /// True when `level1Pos` is the front or aft bulkhead of either a deckhouse or a
        /// superstructure. `HSRDesignLoads` appears only in the entry trace.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 g)")]
        public bool IsSuperstructureFrontAftBhd(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos",
                            "HSRDesignLoads"}, new object[] {
                            level1Pos,
                            HSRDesignLoads});
            }
            this.UtilityMethodsPrescriptive_IsSuperstructureFrontAftBhd_Executed = true;
            // Any other position, including superstructure and deckhouse sides, yields false, and
            // that case is logged through `_FalseLog`.
            result = ((level1Pos == MEnumLevel1.DeckhouseFrontBulkhead) 
                        || (level1Pos == MEnumLevel1.DeckhouseAftBulkhead) 
                        || (level1Pos == MEnumLevel1.SuperstructureFrontBulkhead) 
                        || (level1Pos == MEnumLevel1.SuperstructureAftBulkhead));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// True only for the `DeckhouseSide` position. `HSRDesignLoads` appears only in the entry
        /// trace.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 i)")]
        public bool IsDeckhouseSide(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos",
                            "HSRDesignLoads"}, new object[] {
                            level1Pos,
                            HSRDesignLoads});
            }
            this.UtilityMethodsPrescriptive_IsDeckhouseSide_Executed = true;
            result = (level1Pos == MEnumLevel1.DeckhouseSide);
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// True only when `level1Pos` is `ForecastleDeck`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 j)")]
        public bool IsForecastleDeck_OK(MEnumLevel1 level1Pos)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos"}, new object[] {
                            level1Pos});
            }
            this.UtilityMethodsPrescriptive_IsForecastleDeck_OK_Executed = true;
            result = (level1Pos == MEnumLevel1.ForecastleDeck);
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// Decides whether a position counts as the freeboard deck, using the tier number from
        /// `HSRDesignLoads` for the strength, upper and weather decks.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 k)")]
        public bool IsFreeboardDeck_OK(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos",
                            "HSRDesignLoads"}, new object[] {
                            level1Pos,
                            HSRDesignLoads});
            }
            this.UtilityMethodsPrescriptive_IsFreeboardDeck_OK_Executed = true;
            // The && binds inside the parentheses first. So `FreeboardDeck` is true at any tier,
            // while `StrengthDeck`, `UpperDeck` and `WeatherDeck` are true only when `TierNo` is
            // 0. Example: `StrengthDeck` at tier 1 gives false.
            result = (((HSRDesignLoads.TierNo == 0) 
                        && ((level1Pos == MEnumLevel1.StrengthDeck) 
                        || (level1Pos == MEnumLevel1.UpperDeck) 
                        || (level1Pos == MEnumLevel1.WeatherDeck))) 
                        || (level1Pos == MEnumLevel1.FreeboardDeck));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// True for strength, upper, weather, freeboard or superstructure decks, with no tier
        /// condition, so it accepts more positions than `IsFreeboardDeck_OK`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 l)")]
        public bool IsFreeboardOrSuperDeck_OK(MEnumLevel1 level1Pos)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos"}, new object[] {
                            level1Pos});
            }
            this.UtilityMethodsPrescriptive_IsFreeboardOrSuperDeck_OK_Executed = true;
            result = ((level1Pos == MEnumLevel1.StrengthDeck) 
                        || (level1Pos == MEnumLevel1.UpperDeck) 
                        || (level1Pos == MEnumLevel1.WeatherDeck) 
                        || (level1Pos == MEnumLevel1.FreeboardDeck) 
                        || (level1Pos == MEnumLevel1.SuperstructureDeck));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// True only when `level1Pos` is `DeckhouseDeck`.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 m)")]
        public bool IsDeckhouseDeck_OK(MEnumLevel1 level1Pos)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos"}, new object[] {
                            level1Pos});
            }
            this.UtilityMethodsPrescriptive_IsDeckhouseDeck_OK_Executed = true;
            result = (level1Pos == MEnumLevel1.DeckhouseDeck);
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// True for an explicit `SuperstructureSide` position, or for a `SideShell` position when
        /// the loads report a positive `SuperstructureAndDeckHouse` value.
        /// </summary>
        [TrueFalseFunctionAttribute(ServiceLevel=RuntimeServiceLevel.Predicate, Name="2.2.5.1 h)")]
        public bool IsSuperstructureSideRule(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool result = false;
            if ((rts != null))
            {
                _ = rts.ExhaustiveEvaluation;
            }
            global::System.Boolean _ServiceLevelTrigger = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Predicate));
            if (_ServiceLevelTrigger)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
                            "level1Pos",
                            "HSRDesignLoads"}, new object[] {
                            level1Pos,
                            HSRDesignLoads});
            }
            this.UtilityMethodsPrescriptive_IsSuperstructureSide_Executed = true;
            // Example: `SideShell` with `SuperstructureAndDeckHouse` = 0 gives false, and with 1
            // gives true. `SuperstructureSide` is true whatever the loads say, because the ||
            // needs only that right-hand test.
            result = (((level1Pos == MEnumLevel1.SideShell) 
                        && (HSRDesignLoads.SuperstructureAndDeckHouse > 0)) 
                        || (level1Pos == MEnumLevel1.SuperstructureSide));
            if (result)
            {
                if (_ServiceLevelTrigger)
                {
                    _TrueLog();
                }
            }
            else
            {
                if ((result == false))
                {
                    if (_ServiceLevelTrigger)
                    {
                        _FalseLog();
                    }
                    result = false;
                }
            }
            // Like the other yes/no predicates, the exit trace carries no values, so the logged
            // true or false is the only record of the outcome.
            if (_ServiceLevelTrigger)
            {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
    }
}
