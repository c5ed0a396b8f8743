/*
 * Maps hull plates, stiffeners and level-1 position codes onto EnumPlateLocation categories, tests
 * whether a position code is the strength deck, and copies panel data into curved-plate and
 * plane-plate buckling input objects. Each method follows the same pattern. When rts is set to the
 * verbose level, it traces entry and exit. It then sets its own Executed flag on the instance,
 * runs pre-actions, computes a boolean result, and runs the actions of the true or false branch.
 * Pre-actions and branch actions sit in separate try blocks whose exceptions are logged and
 * swallowed, so a failure leaves out values or target objects partly filled rather than stopping
 * the caller.
 */
using System;
using RuleInterfaces.RU_NAV;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
namespace Scripting
{
    public partial class AllRuleBases
    {
// UtilityMethodsPrescriptive ❬1.0❭ PlateLocationAlu_mint_OK ❬1❭ PlateLocationAlu_mint_OK
        public bool PlateLocationAlu_mint_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, double xR, double z, out EnumPlateLocation plateLocation)
        {
            // The result is forced to true below before any branch runs, so this method returns
            // true on every path. The useful output is plateLocation.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            // Tracing happens only when a runtime service is attached and set to Verbose. With rts
            // null, every log and trace call below is skipped and the classification still runs.
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive PlateLocationAlu_mint_OK ❬1❭ for PlateLocationAlu_mint_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "prPlate", "xR", "z"}, new object[] {shipHM, prPlate, xR, z});
            }
            // An out parameter must be assigned on every path, so it starts at the enum default.
            // That default is what the caller receives when no branch below matches, or when an
            // action throws before assigning.
            plateLocation = default;
            // Both dimensions stay 0 if reading shipHM fails in the pre-actions. For example, with
            // T_BL at 0, a side plate with non-negative z fails the below-freeboard test and is
            // classed above the freeboard deck.
            double T_BL = 0;
            double L_BL = 0;
            // The flag stays set on the instance after the call, even if the actions below throw.
            this.UtilityMethodsPrescriptive_PlateLocationAlu_OKPlateLocationForCalculationOfMinThk_Executed = true;
            // Let actions to be executed
                try {
                    // The z argument is replaced by the higher of the plate's two end Z values, so
                    // the value passed in does not reach the comparisons below. Example: ends at Z
                    // 3000 and 4500 give z = 4500.
                    z = Math.Max(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
                    T_BL = shipHM.MainDimensions.T;
                    L_BL = shipHM.MainDimensions.L;
                } catch (Exception er) {
                    // Logged and swallowed, so execution continues into the classification with
                    // whatever was assigned before the failure.
                    _PreActionExceptionLog(er);
                }
            __ruleBaseResult = true;
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // The chain is ordered and the first matching flag wins. For example, a
                        // plate flagged both as keel and as side is classed by the keel branch.
                        // Keel, bottom and the bottom part of a longitudinal bulkhead all map to
                        // BottomUnderWaterline.
                        if (prPlate.IsKeel)
                        {
                            plateLocation = EnumPlateLocation.BottomUnderWaterline;
                        }
                        else if (prPlate.IsBottom || prPlate.IsLongitudinalBulkheadBottomRUNAV)
                        {
                            plateLocation = EnumPlateLocation.BottomUnderWaterline;
                        }
                        else if (prPlate.IsBilge)
                        {
                            plateLocation = EnumPlateLocation.BilgeRegion;
                        }
                        else if (prPlate.IsInnerBottom)
                        {
                            plateLocation = EnumPlateLocation.InnerBottomPlating;
                        }
                        else if ((prPlate.IsSide || prPlate.IsSheerStrake) && !prPlate.IsStructureAboveFreeboardDeck)
                        {
                            // z is scaled by 0.001 before it is compared with T. Example: z = 5200
                            // and T = 6.0 gives 5.2 < 6.0, the below category; z = 7000 gives 7.0,
                            // the above category. Equality falls into the above category.
                            if (0.001 * z < T_BL)
                                plateLocation = EnumPlateLocation.StructurePlatingBelowFreeboardDeckExceptStrengthDeck;
                            else
                                plateLocation = EnumPlateLocation.StructurePlatingAboveFreeboardDeckExceptStrengthDeck;
                        }
                        else if (prPlate.IsStrengthDeck || prPlate.IsWetDeck || prPlate.IsWeatherDeck || prPlate.IsForcastleDeck)
                        {
                            // xR is scaled by 0.001 and compared with half of L. Example: xR =
                            // 30000 with L = 80 gives 30 < 40, so
                            // StrengthDeckForwardQuarterLength. xR = 40000 gives 40, which is not
                            // less than 40, so StrengthDeckMidLengthAftQuarterLength.
                            if (0.001 * xR < 0.5 * L_BL)
                                plateLocation = EnumPlateLocation.StrengthDeckForwardQuarterLength;
                            else
                                plateLocation = EnumPlateLocation.StrengthDeckMidLengthAftQuarterLength;
                        }
                        else if (prPlate.IsAccommodationDeck)
                        {
                            plateLocation = EnumPlateLocation.AccommodationAndServiceDeckPlating;
                        }
                        else if (prPlate.IsDeckForCargo)
                        {
                            plateLocation = EnumPlateLocation.DeckForCargoLoadings;
                        }
                        else if (prPlate.IsSuperstructureFrontBulkhead || prPlate.IsDeckhouseFrontBulkhead)
                        {
                            // Front bulkheads are tested before superstructure and deckhouse
                            // sides. A plate flagged as both front bulkhead and side therefore
                            // gets WeatherExposedPlatingFaceArea.
                            plateLocation = EnumPlateLocation.WeatherExposedPlatingFaceArea;
                        }
                        else if (prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseDeck || prPlate.IsAccommodationDeck)
                        {
                            plateLocation = EnumPlateLocation.SuperstructureAndDeckhouseDecks;
                        }
                        else if (prPlate.IsSuperstructureSide || prPlate.IsSuperstructureEndBulkhead || prPlate.IsDeckhouseEndBulkhead || prPlate.IsDeckhouseSide || ((prPlate.IsSide || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck))
                        {
                            // Side and sheer strake plates above the freeboard deck land here,
                            // because the earlier side branch only takes those that are not above
                            // it.
                            plateLocation = EnumPlateLocation.RuleAreaOfShipSidesExposedToWeather;
                        }
                        else if (prPlate.IsWatertight && prPlate.IsLongitudinalBulkhead)
                        {
                            // A watertight longitudinal bulkhead is split by the above-freeboard
                            // flag alone, with no use of z or the dimensions.
                            if (prPlate.IsStructureAboveFreeboardDeck)
                                plateLocation = EnumPlateLocation.AbovePlatingFreeboardDeck;
                            else
                                plateLocation = EnumPlateLocation.PlatingBelowFreeboardDeck;
                        }
                        else if (prPlate.IsCollisionBulkhead)
                        {
                            plateLocation = EnumPlateLocation.CollisionBulkheadPlate;
                        }
                        else if (prPlate.IsTankBoundary)
                        {
                            plateLocation = EnumPlateLocation.PlatingForBoundariesOfTanksAndCofDams;
                        }
                        else if (prPlate.IsWatertight)
                        {
                            // A watertight plate that is neither a transverse nor a longitudinal
                            // bulkhead assigns nothing here, so plateLocation keeps its default
                            // value.
                            if (prPlate.IsTransverseBulkhead || prPlate.IsLongitudinalBulkhead)
                            {
                                plateLocation = EnumPlateLocation.OtherPlatingExceptDeckSupport;
                            }
                        }
                    } catch (Exception er) {
                        // If a flag read throws, plateLocation keeps whatever was already
                        // assigned, which is the default unless a branch had set it. The method
                        // still returns true.
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                // The exit trace records the chosen out value, so a verbose log shows which
                // category was picked.
                rts.ExitPredicate(new string[] {"plateLocation"}, new object[] {plateLocation});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬1.1❭ PlateLocationAlu_sigma_OK ❬1❭ PlateLocationAlu_sigma_OK
        public bool PlateLocationAlu_sigma_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out EnumPlateLocation location)
        {
            // Returns true on every path. The output location is chosen from the plate's flags
            // alone, with no coordinate or main-dimension test, unlike PlateLocationAlu_mint_OK.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive PlateLocationAlu_sigma_OK ❬1❭ for PlateLocationAlu_sigma_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prPlate"}, new object[] {prPlate});
            }
            // Stays at the enum default when no flag below matches or when the first flag read
            // throws.
            location = default;
            this.UtilityMethodsPrescriptive_PlateLocationAlu_OKLocationForCalculationOfSigma_Executed = true;
            // LOK summary ready in pre-actions
            // Condition summarized by evaluated LOK summary
            __ruleBaseResult = true;
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // Bilge is grouped with bottom here, whereas PlateLocationAlu_mint_OK
                        // gives bilge its own BilgeRegion category.
                        if (prPlate.IsBottom || prPlate.IsBilge || prPlate.IsLongitudinalBulkheadBottomRUNAV)
                        {
                            location = EnumPlateLocation.BottomUnderWaterline;
                        }
                        else if (prPlate.IsSide || prPlate.IsSheerStrake)
                        {
                            // Any side or sheer strake plate not caught above is classed here,
                            // regardless of its height.
                            location = EnumPlateLocation.StructureUnderBilgeUpToStrengthDeckExceptSide;
                        }
                        else if (prPlate.IsDeck || prPlate.IsInnerBottom)
                        {
                            // Generic decks and the inner bottom are tested before the wet-deck
                            // flag, so a plate flagged both as deck and as wet deck is classed
                            // here.
                            location = EnumPlateLocation.StructureBetweenIDBAndStrengthDeckExceptSide;
                        }
                        else if (prPlate.IsWetDeck)
                        {
                            location = EnumPlateLocation.StrengthDeckOfWetDeckStrip;
                        }
                        else if (prPlate.IsTransverseBulkhead)
                        {
                            // The first matching flag wins, so a plate carrying both bulkhead
                            // flags is classed as a transverse bulkhead.
                            location = EnumPlateLocation.TransverseBulkheadResponsibleForTransverseStrength;
                        }
                        else if (prPlate.IsLongitudinalBulkhead)
                        {
                            // Longitudinal bulkheads not caught by the bottom test above map to
                            // the tank and cofferdam boundary category.
                            location = EnumPlateLocation.PlatingForBoundariesOfTanksAndCofDams;
                        }
                        else if (prPlate.IsWatertight && prPlate.IsTransverseBulkhead)
                        {
                            location = EnumPlateLocation.PlatingBelowFreeboardDeck;
                        }
                        else if (prPlate.IsSuperstructureFrontBulkhead || prPlate.IsDeckhouseFrontBulkhead)
                        {
                            // Superstructure and deckhouse front bulkheads take the face-area
                            // category before the broader superstructure test below.
                            location = EnumPlateLocation.WeatherExposedPlatingFaceArea;
                        }
                        else if (prPlate.IsSuperstructureSide || prPlate.IsSuperstructureEndBulkhead || prPlate.IsDeckhouseEndBulkhead || prPlate.IsDeckhouseSide || prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseDeck || ((prPlate.IsSide || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck))
                        {
                            location = EnumPlateLocation.RuleAreaOfShipSidesExposedToWeather;
                        }
                    } catch (Exception er) {
                        // A thrown exception is logged, and location keeps the default or the
                        // value assigned before the failure.
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {"location"}, new object[] {location});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬1.2❭ StiffenerLocationAlu_sigma_OK ❬1❭ StiffenerLocationAlu_sigma_OK
        public bool StiffenerLocationAlu_sigma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, bool IsWatertight, out EnumPlateLocation location)
        {
            // Mirrors PlateLocationAlu_sigma_OK branch for branch and returns true on every path.
            // The flags are read from the local scantling, except that watertightness comes from
            // the IsWatertight argument.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive StiffenerLocationAlu_sigma_OK ❬1❭ for StiffenerLocationAlu_sigma_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "prLocalScantling", "IsWatertight"}, new object[] {shipHM, prLocalScantling, IsWatertight});
            }
            // Remains the enum default when none of the scantling flags below match.
            location = default;
            this.UtilityMethodsPrescriptive_StiffenerLocationAlu_OKLocationForCalculationOfSigma_Executed = true;
            // LOK summary ready in pre-actions
            // Condition summarized by evaluated LOK summary
            __ruleBaseResult = true;
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // The same ordered first-match chain as for plates. Bottom, bilge and the
                        // bottom part of a longitudinal bulkhead share BottomUnderWaterline.
                        if (prLocalScantling.IsBottom || prLocalScantling.IsBilge || prLocalScantling.IsLongitudinalBulkheadBottomRUNAV)
                        {
                            location = EnumPlateLocation.BottomUnderWaterline;
                        }
                        else if (prLocalScantling.IsSide || prLocalScantling.IsSheerStrake)
                        {
                            // Side and sheer strake scantlings are classed here, regardless of
                            // height.
                            location = EnumPlateLocation.StructureUnderBilgeUpToStrengthDeckExceptSide;
                        }
                        else if (prLocalScantling.IsDeck || prLocalScantling.IsInnerBottom)
                        {
                            location = EnumPlateLocation.StructureBetweenIDBAndStrengthDeckExceptSide;
                        }
                        else if (prLocalScantling.IsWetDeck)
                        {
                            location = EnumPlateLocation.StrengthDeckOfWetDeckStrip;
                        }
                        else if (prLocalScantling.IsTransverseBulkhead)
                        {
                            location = EnumPlateLocation.TransverseBulkheadResponsibleForTransverseStrength;
                        }
                        else if (prLocalScantling.IsLongitudinalBulkhead)
                        {
                            location = EnumPlateLocation.PlatingForBoundariesOfTanksAndCofDams;
                        }
                        else if (IsWatertight && prLocalScantling.IsTransverseBulkhead)
                        {
                            location = EnumPlateLocation.PlatingBelowFreeboardDeck;
                        }
                        else if (prLocalScantling.IsSuperstructureFrontBulkhead || prLocalScantling.IsDeckhouseFrontBulkhead)
                        {
                            location = EnumPlateLocation.WeatherExposedPlatingFaceArea;
                        }
                        else if (prLocalScantling.IsSuperstructureSide || prLocalScantling.IsSuperstructureEndBulkhead || prLocalScantling.IsDeckhouseEndBulkhead || prLocalScantling.IsDeckhouseSide || prLocalScantling.IsSuperstructureDeck || prLocalScantling.IsDeckhouseDeck || ((prLocalScantling.IsSide || prLocalScantling.IsSheerStrake) && prLocalScantling.IsStructureAboveFreeboardDeck))
                        {
                            // Superstructure and deckhouse sides, end bulkheads and decks share
                            // the weather-exposed side category.
                            location = EnumPlateLocation.RuleAreaOfShipSidesExposedToWeather;
                        }
                    } catch (Exception er) {
                        // Logged and swallowed, so the caller still receives true and whatever
                        // location was set before the failure.
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {"location"}, new object[] {location});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬33.0❭ IsStrengthDeck_OK ❬1❭ IsStrengthDeck_OK
        public bool IsStrengthDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            // Pure test with no out value and no actions. The result is true only for
            // MEnumLevel1.StrengthDeckOrExtreme; every other position returns false and, when
            // verbose, logs the false branch.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive IsStrengthDeck_OK ❬33❭ for IsStrengthDeck_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
            }
            // LOK summary ready in pre-actions
            this.UtilityMethodsPrescriptive_IsStrengthDeck_OK_Executed = true;
            // Condition summarized by evaluated LOK summary
            __ruleBaseResult = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.StrengthDeckOrExtreme);
            // Only logging depends on the result here; no state besides the Executed flag changes.
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {}, new object[] {});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬33.1❭ RC_Location_a_and_min_sea_pressure_factor_OK ❬1❭ RC_Location_a_and_min_sea_pressure_factor_OK
        public bool RC_Location_a_and_min_sea_pressure_factor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double z, out EnumPlateLocation location)
        {
            // Returns true on every path. Location is chosen from the level-1 position code, and z
            // and the main dimensions are used only for the deck and side group.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive RC_Location_a_and_min_sea_pressure_factor_OK ❬33❭ for RC_Location_a_and_min_sea_pressure_factor_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "level1Pos", "z"}, new object[] {shipHM, level1Pos, z});
            }
            // Left at default for any level-1 position not listed in the branches below.
            location = default;
            double L_BL = 0;
            double T_BL = 0;
            this.UtilityMethodsPrescriptive_RC_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed = true;
            // Let actions to be executed
                try {
                    // If shipHM cannot be read, both dimensions remain 0, so the height test below
                    // reduces to z / 1000 > 0.
                    L_BL = shipHM.MainDimensions.L;
                    T_BL = shipHM.MainDimensions.T;
                } catch (Exception er) {
                    _PreActionExceptionLog(er);
                }
            __ruleBaseResult = true;
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // Bottom, flat keel, bottom tank, bilge and below-waterline deck positions
                        // share one category, with no height test.
                        if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckBelowWaterlineObjectRU
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FlatkeelPlateLocation
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BottomShellPlateLocation
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.RuleBottomPlating
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PlateInBottomTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BilgePlatingLocationAndBilge)
                        {
                            location = EnumPlateLocation.StructureUnderBilgeUpToStrengthDeckExceptSide;
                        }
                        else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.StrengthDeckOrExtreme
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SheltStrakeStructure
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckStructure
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckBetweenDeckhouses
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FirstDeckBelowContinDeck
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SideShellPlateLocation)
                        {
                            // Compares the height of z / 1000 above T against a tenth of L.
                            // Example: z = 12000, T = 5, L = 60 gives 12 − 5 = 7 > 6, the above
                            // category. z = 10000 gives 5, which is not greater than 6, so the
                            // other category. Equality goes to the else branch.
                            if (z / 1000.0 - T_BL > 0.1 * L_BL)
                                location = EnumPlateLocation.PlatingAbovePrimarySuleDeckInLessThan010L;
                            else
                                location = EnumPlateLocation.PlatingExceptPrimarySuleDeckInLessThan010L;
                        }
                        else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseSide
                                 || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SuperstructureSide)
                        {
                            // Deckhouse and superstructure sides share one category, independent
                            // of z.
                            location = EnumPlateLocation.DeckhouseOrSuperstructureSide;
                        }
                        else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SuperstructureFrontOrAftEndBulkh)
                        {
                            // Only SuperstructureFrontOrAftEndBulkh maps to the end-bulkhead
                            // category.
                            location = EnumPlateLocation.DeckhouseOrSuperstructureEndBulkhead;
                        }
                    } catch (Exception er) {
                        // A failure is logged, and location keeps the default or the value already
                        // chosen.
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {"location"}, new object[] {location});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬80.0❭ Initialize_IBucklingCurvedPlate_OK ❬1❭ Initialize_IBucklingCurvedPlate_OK
        public bool Initialize_IBucklingCurvedPlate_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double t_p, double E, double nu, double sigma_ax, double sigma_tg, double tau, double S, IBucklingCurvedPlate IBCP)
        {
            // Fills IBCP in place from the panel prEPP and the given stresses and material values.
            // The result reports whether the long side is Parallel, and that same test decides how
            // the edge lengths d and g are assigned.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive Initialize_IBucklingCurvedPlate_OK ❬80❭ for Initialize_IBucklingCurvedPlate_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prEPP", "t_p", "E", "nu", "sigma_ax", "sigma_tg", "tau", "S", "IBCP"}, new object[] {prEPP, t_p, E, nu, sigma_ax, sigma_tg, tau, S, IBCP});
            }
            // The flag stays set on the instance even if the assignments below fail.
            this.UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = true;
            // Let actions to be executed
                try {
                    // IBCP must be non-null. A failure at any assignment in this block is logged
                    // and the remaining fields of the block stay unset, while the branch below
                    // still sets d and g.
                    IBCP.t_p = t_p;
                    IBCP.Radius = prEPP.MaxRadius;
                    IBCP.CurvedSingleField = prEPP.IsCurvedSingleField;
                    IBCP.E = E;
                    IBCP.nu = nu;
                    IBCP.R_eH_P = prEPP.Yield;
                    IBCP.sigma_ax = sigma_ax;
                    // Each stress component is paired with its own buckling table case, and the
                    // three cases are fixed whatever the panel direction.
                    IBCP.tableCase_ax = EnumCurvedPlateBucklingCase.EPPunderAxialCompression_Page_25;
                    IBCP.sigma_tg = sigma_tg;
                    IBCP.tableCase_tg = EnumCurvedPlateBucklingCase.EPPunderTangentialCompression_Page_26;
                    IBCP.tau = tau;
                    IBCP.tableCase_tau = EnumCurvedPlateBucklingCase.EPPunderShear_Page_28;
                    IBCP.S = S;
                    // The final R_eH_P depends on direction: MinYield when the long side is
                    // Parallel, Yield otherwise.
                    if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Parallel)
                        IBCP.R_eH_P = prEPP.MinYield;
                    else
                        IBCP.R_eH_P = prEPP.Yield;
                    // Asks the buckling object to scale the shear stress;
                    // Initialize_IBucklingPlanePlate_OK sets the same flag.
                    IBCP.scaleShearStress = true;
                } catch (Exception er) {
                    _PreActionExceptionLog(er);
                }
            // This read sits outside any try block, so prEPP must be non-null here or the
            // exception reaches the caller instead of being logged.
            __ruleBaseResult = (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Parallel);
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // Parallel long side: d takes the long side length and g the short side
                        // length.
                        IBCP.d = prEPP.LongSideLength;
                        IBCP.g = prEPP.ShortSideLength;
                    } catch (Exception er) {
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _FalseLog();
                }
                // Let actions to be executed
                    try {
                        // Otherwise the roles swap: d takes the short side buckling length and g
                        // the long side length.
                        IBCP.d = prEPP.ShortSideLengthBuckling;
                        IBCP.g = prEPP.LongSideLength;
                    } catch (Exception er) {
                        // Logged through the false-branch handler; d or g may be left unset.
                        _FalseActionExceptionLog(er);
                    }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {}, new object[] {});
            }
            return __ruleBaseResult;
        }
// UtilityMethodsPrescriptive ❬80.1❭ Initialize_IBucklingPlanePlate_OK ❬1❭ Initialize_IBucklingPlanePlate_OK
        public bool Initialize_IBucklingPlanePlate_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double t_p, double d_a, double d_b, double E, double nu, double sigma_x, double sigma_y, double tau, double psi_x, double psi_y, double S, IBucklingPlanePlate IBPP)
        {
            // Fills IBPP in place and writes one flag back onto prEPP. It returns true only when
            // the long side is Parallel, and in that case the adjacent plate thicknesses are also
            // replaced.
            bool __ruleBaseResult = false;
            if ((object)rts != null)
            {
                bool __isExhaustiveService__ = rts.ExhaustiveEvaluation;
            }
            bool __isVerbose__ = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose);
            if (__isVerbose__)
            {
                // Header logging for UtilityMethodsPrescriptive Initialize_IBucklingPlanePlate_OK ❬80❭ for Initialize_IBucklingPlanePlate_OK
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prEPP", "t_p", "d_a", "d_b", "E", "nu", "sigma_x", "sigma_y", "tau", "psi_x", "psi_y", "S", "IBPP"}, new object[] {prEPP, t_p, d_a, d_b, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP});
            }
            // Filled only in the non-parallel case by IsVerticallyStiffenedPlateWithin0p7Z1_OK, so
            // it stays false for a parallel long side.
            bool isVerticallyStiffenedPlateWithin0p7Z1 = false;
            this.UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = true;
            // Let actions to be executed
                try {
                    IBPP.t_p = t_p;
                    // Both adjacent thicknesses default to the plate's own thickness, and only the
                    // parallel branch at the end overwrites them.
                    IBPP.t_p_adj1 = t_p;
                    IBPP.t_p_adj2 = t_p;
                    IBPP.b =  prEPP.ShortSideLengthBuckling; // Short side length [mm]
                    IBPP.s = prEPP.GetSpacing(); // Stiffener spacing [mm]
                    // Example: a long side of 2400 and a short buckling side of 800 give alpha =
                    // 3.
                    IBPP.alpha = prEPP.LongSideLength/prEPP.ShortSideLengthBuckling; // Edge ratio [-]
                    IBPP.d_a = d_a;
                    IBPP.d_b = d_b;
                    // The assessment method and the reduction-factor structure type are fixed,
                    // whatever the panel.
                    IBPP.AssessmentMethod = EnumAssessmentMethod.DNVGLRU;
                    IBPP.StructureTypeForReductionFactor = EnumStructureTypeForReductionFactor.PanelOrPlateType3;
                    IBPP.StiffenedPanel = prEPP.IsStiffenedPanel;
                    IBPP.StiffTypeLongEdge1 = prEPP.LongSideStiffener1Type;
                    IBPP.StiffTypeLongEdge2 = prEPP.LongSideStiffener2Type;
                    IBPP.ContinuousStiffLongEdge1 = prEPP.IsLongSideStiffener1Continuous;
                    IBPP.ContinuousStiffLongEdge2 = prEPP.IsLongSideStiffener2Continuous;
                    IBPP.t_w1 = prEPP.LongSideStiffener1NetWebThickness;
                    IBPP.t_w2 = prEPP.LongSideStiffener2NetWebThickness;
                    // input: E - Elastic modulus, R_eH_P - Minimum upper yield stress 
                    IBPP.E = E;
                    IBPP.nu = nu;
                    IBPP.sigma_x = sigma_x;
                    IBPP.sigma_y = sigma_y;
                    IBPP.tau = tau;
                    IBPP.psi_x = psi_x;
                    IBPP.psi_y = psi_y;
                    // Parallel long side: minimum yield and the standard bending and shear table
                    // cases apply, with no tripping-bracket data.
                    if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Parallel)
                    {
                        IBPP.R_eH_P = prEPP.MinYield;
                        IBPP.isTransFramedEPPofSingleSideBC = false;
                        IBPP.tableCase_x = EnumPlanePlateBucklingCase.EPPunderInPlaneXaxisBending_Page_22;
                        IBPP.tableCase_y = EnumPlanePlateBucklingCase.EPPunderInPlaneYaxisBending_Page_23;
                        IBPP.tableCase_tau = EnumPlanePlateBucklingCase.EPPunderShear;
                        IBPP.numberOfMFTRB = 0;
                        IBPP.shellPlateDividedByMFTRB = false;
                    }
                    else
                    {
                        IBPP.R_eH_P = prEPP.Yield;
                        // Must run before the next test, which combines its out value with both
                        // short-side stiffener types.
                        IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP, out isVerticallyStiffenedPlateWithin0p7Z1);
                        // The single-side boundary case needs all three conditions: no stiffener
                        // on either short side and a true vertical-stiffening check. If any one
                        // fails, the code falls back to the standard cases.
                        if (prEPP.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.PlateOrNoStiffener && prEPP.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.PlateOrNoStiffener && isVerticallyStiffenedPlateWithin0p7Z1)
                        {
                            IBPP.tableCase_x = EnumPlanePlateBucklingCase.EPPwithOneUnsupportLongEdgeBCofTypeEbTf_PageBC;
                            IBPP.tableCase_y = EnumPlanePlateBucklingCase.EPPwithOneUnsupportLongEdgeBCofTypeEbTf_PageMC;
                            // Main framing of ship side but divided by tripping brackets
                            IBPP.tableCase_tau = EnumPlanePlateBucklingCase.EPPwithOneUnsupportLongEdgeBCofTypeEbTf_sheldPlateDivMFTRB_Page31;
                            IBPP.isTransFramedEPPofSingleSideBC = true;
                            IBPP.numberOfMFTRB = prEPP.MainFrameTrippingBrackets;
                            IBPP.shellPlateDividedByMFTRB = prEPP.IsShellPlateDividedByMainFrameTrippingBrackets;
                        }
                        else
                        {
                            IBPP.tableCase_x = EnumPlanePlateBucklingCase.EPPunderInPlaneXaxisBending_Page_22;
                            IBPP.tableCase_y = EnumPlanePlateBucklingCase.EPPunderInPlaneYaxisBending_Page_23;
                            IBPP.tableCase_tau = EnumPlanePlateBucklingCase.EPPunderShear;
                            IBPP.isTransFramedEPPofSingleSideBC = false;
                            IBPP.numberOfMFTRB = 0;
                            IBPP.shellPlateDividedByMFTRB = false;
                        }                       
                    }
                    // Copies the chosen flag back to prEPP, so the panel itself records which case
                    // was used. If an earlier line in this block threw, this copy is skipped with
                    // the rest of the block.
                    prEPP.IsTransFramedEPPofSingleSideBCFromRuleBase = IBPP.isTransFramedEPPofSingleSideBC;
                    IBPP.S = S;
                    IBPP.scaleShearStress = true;
                    IBPP.F_long_user = 0; // Assessment of end bay grillage: Compressive force in the longitudinal direction (for elements 50 diameters from the termination of the girder), [N/mm]
                } catch (Exception er) {
                    // Logged and swallowed, and the direction test below still runs.
                    _PreActionExceptionLog(er);
                }
            // Same direction test as in the pre-actions, again outside any try block, so prEPP
            // must be non-null here.
            __ruleBaseResult = (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Parallel);
            if (__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    _TrueLog();
                }
                // Let actions to be executed
                    try {
                        // Only the parallel case uses the adjacent plates' minimum net
                        // thicknesses; otherwise they remain equal to t_p.
                        IBPP.t_p_adj1 = prEPP.MinNetThicknessAdjacentEPPsp;
                        IBPP.t_p_adj2 = prEPP.MinNetThicknessAdjacentEPPep;
                    } catch (Exception er) {
                        _TrueActionExceptionLog(er);
                    }
            }
            else if (!__ruleBaseResult)
            {
                if (__isVerbose__)
                {
                    // The non-parallel case has no actions beyond this log entry.
                    _FalseLog();
                }
            }
            if (__isVerbose__)
            {
                rts.ExitPredicate(new string[] {}, new object[] {});
            }
            return __ruleBaseResult;
        }
    }
}
