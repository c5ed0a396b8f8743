using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        public bool EffectiveBendingSpan(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, out double l_bdg)
        {
            // Each method returns true even when its body throws. The exception is only logged and
            // the out value keeps its default. Callers cannot detect a failure from the return
            // value.
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "prStiffener" }, new[] { prStiffener });

            l_bdg = 0;

            // The executed flag is set before any work, so it is true even if the span lookup
            // later throws.
            UtilityMethodsPrescriptive_EffectiveBendingSpanM_Executed = true;

            retVal = true;
            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // A positive stored span is used as it stands. Zero or a negative value falls
                    // back to the full span.
                    if(prStiffener.EffectiveBendingSpan > 0)
                    {
                        l_bdg = prStiffener.EffectiveBendingSpan;
                    }

                    // Effective bending span input should be taken as per previous implementation.
                    else
                    {
                        l_bdg = prStiffener.Span;
                    }
                }
                catch (Exception ex)
                { _TrueActionExceptionLog(ex); }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            if (__fastTrack__)
                rts.ExitPredicate(new[] { "l_bdg" }, new object[] { l_bdg });

            return retVal;
        }
        public bool StiffenerLocation_m_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, bool IsWatertight, bool IsTank, bool Vertical, bool Longitudinal, out RuleInterfaces.HSLC.EnumStiffenerLocation location)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "prLocalScantling", "IsWatertight", "IsTank", "Vertical", "Longitudinal" }, new object[] { shipHM, prLocalScantling, IsWatertight, IsTank, Vertical, Longitudinal });

            location = RuleInterfaces.HSLC.EnumStiffenerLocation.None;
            UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForMValue_Executed = true;
            // L is only read here. A failure is logged, and classification goes on without using
            // it.
            try
            { _ = shipHM.MainDimensions.L; }
            catch (Exception __exception__)
            { _PreActionExceptionLog(__exception__); }

            retVal = true;

            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // Checks run in priority order and the first match jumps to the exit. A wet
                    // deck stiffener that is also flagged as side is therefore treated as bottom.
                    if (prLocalScantling.IsBottom || prLocalScantling.IsWetDeck)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.MainSupportingMemberBottom;    // A.1.9 Table 12 - WET DECK STIFFENERS SHALL BE TREATED AS BOTTOM
                        goto CA2635996350_45;
                    }
                    if (prLocalScantling.IsSide || prLocalScantling.IsTransom)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.MainSupportingMemberSide;  // A.1.9 Table 12 - Transom are supported as the side
                        goto CA2635996350_45;
                    }
                    if (prLocalScantling.IsDeckHSLC)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.BulkHeadHSLC;  // A.1.9 Table 12 - Deck supporting stiff, refere profile type.
                        goto CA2635996350_45;
                    }

                    // Non-watertight vertical stiffeners on transverse or wash bulkheads are
                    // classed before the collision and tank checks. A wash bulkhead in a tank
                    // therefore never reaches the tank branch.
                    if ((!IsWatertight && Vertical) && (prLocalScantling.IsTransverseBulkhead || prLocalScantling.IsTransverseWashBulkhead))
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.StrengthDeckMain;
                        goto CA2635996350_45;
                    }

                    // This sits after the checks above, so a collision bulkhead stiffener that is
                    // also a non-watertight vertical transverse bulkhead keeps the earlier class.
                    if (prLocalScantling.IsCollisionBulkhead == true)    // should come after checking all the rest
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.Other;
                        goto CA2635996350_45;
                    }

                    if (IsTank && (prLocalScantling.IsLongitudinalBulkhead || prLocalScantling.IsTransverseBulkhead || prLocalScantling.IsTransverseWashBulkhead))
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.Other;     // A.1.9 Table 12 - Non-watertight bulkheads subjected to tank pressure are supported as in intermediate
                        goto CA2635996350_45;
                    }
                    // Wash bulkheads are left out here, so a watertight wash bulkhead that is not
                    // in a tank falls through to the generic rules below.
                    if (IsWatertight && !IsTank && (prLocalScantling.IsLongitudinalBulkhead || prLocalScantling.IsTransverseBulkhead))
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.OtherWatertight;   //  A.1.9 Table 12 - Watertight bulkheads but nor subjected to tank proessure are supported as in intermediate
                        goto CA2635996350_45;   
                    }

                    //
                    // all floors and bulkhead stiffeners other than those above
                    //
                    if (prLocalScantling.IsDeckhouseDeck || prLocalScantling.IsDeckhouseSide || prLocalScantling.IsDeckhouseTop)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.MainDeckhouseSide; // A.1.9 Table 12 - Deckhouse for width at ends and interior deckhouse stiffeners are the same
                        goto CA2635996350_45;
                    }

                    if(prLocalScantling.IsCasing)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.MainCasing;
                        goto CA2635996350_45;
                    }

                    if (prLocalScantling.IsHatchCoaming)
                    {
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.MainHatchCoaming;
                        goto CA2635996350_45;
                    }


                    // This is the fallback by orientation only. Vertical takes precedence over
                    // Longitudinal when both are set.
                    if (Vertical)                       // bulkhead stiffeners
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.BulkheadMain;  // HSLC-MAIN-ST-BULKHEAD-MAIN-L
                    else if (!Longitudinal)             // deck stiffeners
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.StrengthDeckMain;  // HSLC-MAIN-ST-STRENGTH-DECK-MAIN-L
                    else                                // web frame
                        location = RuleInterfaces.HSLC.EnumStiffenerLocation.BulkheadMainSupporting;  // HSLC-MAIN-ST-BULKHEAD-MAIN-LSG
                }
                catch (Exception __exception__)
                {
                    _TrueActionExceptionLog(__exception__);
                }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            CA2635996350_45:
            if (__fastTrack__)
                rts.ExitPredicate(new[] { "location" }, new object[] { location });

            return retVal;
        }
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases.30.cs
        public bool ElasticSectionModulusOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, double t_plate, double b_eff, out double Z)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "prStiffener", "t_plate", "b_eff" }, new object[] { prStiffener, t_plate, b_eff });

            Z = 0;

            double Z_eff = 0;
            double wbSlope = 0;
            UtilityMethodsPrescriptive_ElasticSectionModulusOfStiffener_Executed = true;
            retVal = true;

            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    wbSlope = Math.Abs(prStiffener.WebSlopeAngleInDegrees);
                    // Angles above 90 are measured from the other side of the plate, so they are
                    // turned into their supplement before the cut-off test. This keeps the scaling
                    // factor the same for mirrored webs.
                    if (wbSlope > 90)
                        wbSlope = 180.0 - wbSlope;

                    Z_eff = prStiffener.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate();

                    // The cut-off test must come after the fold. Otherwise an angle such as 110,
                    // which folds to 70, would wrongly pass as upright.
                    if (wbSlope >= 75)
                        wbSlope = 90;
                    // The slope is folded into 0..90 degrees, so 120 and -60 both act as 60. Any
                    // slope of 75 degrees or more counts as upright and keeps the full gross
                    // modulus. Below that, Z is scaled by sin(slope), e.g. a gross Z of 100 at 60
                    // degrees gives about 86.6 and at 30 degrees gives 50. A slope of 0 gives Z =
                    // 0.
                    Z = Z_eff * Math.Abs(Math.Sin((wbSlope * Math.PI) / 180));
                }

                catch (Exception ex)
                { _TrueActionExceptionLog(ex); }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            if (__fastTrack__)
                rts.ExitPredicate(new[] { "Z" }, new object[] { Z });

            return retVal;
        }
#endif
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases.30.cs
        public bool b_eff_ye_OK(bool platingBothSides, double l, double s, double t_p, out double b_eff)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "platingBothSides", "l", "s", "t_p" }, new object[] { platingBothSides, l, s, t_p });

            b_eff = 0;
            UtilityMethodsPrescriptive_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = true;
            retVal = true;

            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // b_eff is capped at 200 l with plating on both sides and at 100 l with
                    // plating on one side. For example, l = 2 and s = 600 give min(400, 600) = 400
                    // for both sides, and min(200, 300) = 200 for one side.
                    if (platingBothSides)
                        b_eff = Math.Min(200 * l, s);

                    else
                        b_eff = Math.Min(100 * l, 0.5 * s);

                    // Plating thinner than 8 is additionally capped at 600. At exactly 8 the cap
                    // does not apply.
                    if (t_p < 8)
                        b_eff = Math.Min(b_eff, 600);
                }
                catch (Exception ex)
                { _TrueActionExceptionLog(ex); }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            if (__fastTrack__)
                rts.ExitPredicate(new[] { "b_eff" }, new object[] { b_eff });

            return retVal;
        }
#endif
        public bool Location_a_and_min_sea_pressure_factor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double z, out RuleInterfaces.HSLC.EnumPlateLocation location)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "prLocalScantling", "z" }, new object[] { shipHM, prLocalScantling, z });

            location = RuleInterfaces.HSLC.EnumPlateLocation.None;
            double L = 0;
            double L_draft = 0;

            UtilityMethodsPrescriptive_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed = true;
            try
            {
                // If reading the dimensions fails, L and T stay 0. Then every deck with z > 0 is
                // classed as exposed.
                L = shipHM.MainDimensions.L;
                L_draft = shipHM.MainDimensions.T;
            }
            catch (Exception __exception__)
            { _PreActionExceptionLog(__exception__); }

            retVal = true;
            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // Roles not listed in any branch keep the location None.
                    if (prLocalScantling.IsBottom || prLocalScantling.IsSide || prLocalScantling.IsBilge || prLocalScantling.IsWetDeck
                            || prLocalScantling.IsSuperstructureSide || prLocalScantling.IsTransom || prLocalScantling.IsSheerStrake)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.ShellAboveKeel;
                        goto CA2635996350_47;
                    }
                    if (prLocalScantling.IsWeatherDeck || prLocalScantling.IsStrengthDeck
                            || prLocalScantling.IsDeckhouseTop || prLocalScantling.IsSuperstructureTop
                                    || prLocalScantling.IsForcastleDeck
                                    || prLocalScantling.IsTrunkDeckHSLC || prLocalScantling.IsDeckForCargo || prLocalScantling.IsStringerDeckHSLC ||
                                            prLocalScantling.IsPoopDeck)
                    {
                        // The height above the draft is compared with 0.1 L, with both in the
                        // units of the ship dimensions. For L = 40 and T = 2, a deck at z = 6.5 is
                        // 4.5 above the draft, which exceeds 4, so it counts as exposed.
                        if ((z - L_draft) > 0.1 * L)
                        {
                            location = RuleInterfaces.HSLC.EnumPlateLocation.DeckExp_0_1;
                        }
                        else
                        {
                            location = RuleInterfaces.HSLC.EnumPlateLocation.Deck;
                        }
                        goto CA2635996350_47;
                    }
                    if (prLocalScantling.IsSuperstructureFrontBulkhead || prLocalScantling.IsDeckhouseFrontBulkhead)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.EndBulkheadExp_0_1;
                        goto CA2635996350_47;
                    }
                    if (prLocalScantling.IsDeckhouseSide)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.SideExp_0_1;
                        goto CA2635996350_47;
                    }
                }
                catch (Exception __exception__)
                {
                    _TrueActionExceptionLog(__exception__);
                }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }


            CA2635996350_47:
            if (__fastTrack__)
                rts.ExitPredicate(new[] { "location" }, new object[] { location });

            return retVal;
        }
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases.30.cs
        public bool ElasticMomentOfInertiaOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, out double I)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "prStiffener" }, new object[] { prStiffener });

            I = 0;

            double wbSlope = 0;
            UtilityMethodsPrescriptive_ElasticMomentOfInertiaOfStiffener_Executed = true;
            retVal = true;

            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    wbSlope = Math.Abs(prStiffener.WebSlopeAngleInDegrees);
                    // The fold must run before the 75 degree test. In the other order, obtuse
                    // angles would be judged on their raw value.
                    if (wbSlope > 90)
                        wbSlope = 180.0 - wbSlope;

                    I = prStiffener.GrossMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate();

                    if (wbSlope >= 75)
                        wbSlope = 90;
                    I = I * Math.Abs(Math.Sin((wbSlope * Math.PI) / 180));
                }

                catch (Exception ex)
                { _TrueActionExceptionLog(ex); }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            if (__fastTrack__)
                rts.ExitPredicate(new[] { "I" }, new object[] { I });

            return retVal;
        }
#endif
        public bool PlateLocation_sigma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out RuleInterfaces.HSLC.EnumPlateLocation location)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "prPlate" }, new object[] { shipHM, prPlate });

            location = RuleInterfaces.HSLC.EnumPlateLocation.None;
            UtilityMethodsPrescriptive_PlateLocation_OKLocationForCalculationOfSigma_Executed = true;
            retVal = true;
            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // The first match wins. For example, a wet deck plate that is also flagged as
                    // deck gets DeckHSLC.
                    if (prPlate.IsBottom || prPlate.IsBilge || prPlate.IsLongitudinalBulkheadBottomHSLC)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingBottomShell;
                        goto CA2635996350_49;
                    }
                    if (prPlate.IsSide || prPlate.IsTransom || prPlate.IsSheerStrake)  // we need to whether it is in tank or not ???
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.ShellAboveKeel; ;
                        goto CA2635996350_49;
                    }

                    if (prPlate.IsDeckHSLC)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.DeckHSLC;
                        goto CA2635996350_49;
                    }

                    if (prPlate.IsWetDeck)   // wet deck 
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.WetDeck;
                        goto CA2635996350_49;
                    }

                    // Bulkhead plates are settled here, so the later collision and
                    // watertight-transverse checks can only be reached by plates without these
                    // bulkhead flags. A plate with no matching role returns None.
                    if (prPlate.IsTransverseBulkhead || prPlate.IsTransverseWashBulkhead || prPlate.IsLongitudinalBulkhead)
                    {
                        if(prPlate.IsCollisionBulkhead == true)
                        {
                            location = RuleInterfaces.HSLC.EnumPlateLocation.WatertightBS;
                            goto CA2635996350_49;
                        }
                        else
                        {
                            location = RuleInterfaces.HSLC.EnumPlateLocation.Strength;
                            goto CA2635996350_49;
                        }
                    }

                    if (prPlate.IsCollisionBulkhead == true)    // should come after checking all the rest
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.WatertightBS;
                        goto CA2635996350_49;
                    }   // Collision
                    // Any plate that is a transverse bulkhead has already been handled above, so
                    // this branch is never reached.
                    if (prPlate.IsWatertight && prPlate.IsTransverseBulkhead == true)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.OtherWatertight;
                        goto CA2635996350_49;
                    }   // Watertight except collision bulkhead
                    if (prPlate.IsSuperstructureEndBulkhead || prPlate.IsSuperstructureSide || prPlate.IsDeckhouseEndBulkhead || prPlate.IsDeckhouseSide)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.SideShellExBlkAboveFreeBoardDeck;
                        goto CA2635996350_49;
                    }     // Accommodation (all decks etc.)
                    if (prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseDeck)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.Deck_NotImmersed;
                        goto CA2635996350_49;
                    } // Deck
                }
                catch (Exception __exception__)
                {
                    _TrueActionExceptionLog(__exception__);
                }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            CA2635996350_49:
            if (__fastTrack__)
                rts.ExitPredicate(new[] { "location" }, new object[] { location });

            return retVal;
        }
        public bool PlateLocationAlu_mint_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, double xR, double z, out RuleInterfaces.HSLC.EnumPlateLocation plateLocation)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "prPlate", "xR", "z" }, new object[] { shipHM, prPlate, xR, z });

            plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.None;

            double L_draft = 0.0;
            double L = 0.0;

            UtilityMethodsPrescriptive_PlateLocationAlu_OKPlateLocationForCalculationOfMinThk_Executed = true;

            try
            {
                // The z passed in by the caller is always overwritten here by the higher plate
                // end. If reading the plate throws, the caller's z is kept instead.
                z = Math.Max(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
                L_draft = shipHM.MainDimensions.T;
                L = shipHM.MainDimensions.L;
            }
            catch (Exception __exception__)
            { _PreActionExceptionLog(__exception__); }
            
            retVal = true;

            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    // The order of these checks decides the result when a plate has several roles,
                    // because the first match wins. For example, a bottom plate that is also a
                    // tank boundary is classed as bottom shell.
                    if (prPlate.IsKeel)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingBottomShell;
                        goto CA2635996349_35;
                    }

                    if (prPlate.IsBottom || prPlate.IsLongitudinalBulkheadBottomHSLC)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingBottomShell; ;
                        goto CA2635996349_35;
                    }

                    if (prPlate.IsBilge)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.BilgeShell;
                        goto CA2635996349_35;
                    }

                    if (prPlate.IsInnerBottom)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.InnerBottom;
                        goto CA2635996349_35;
                    }

                    // Side, transom and sheer strake plates that are above the freeboard deck skip
                    // this block. They are caught further down as the superstructure side shell.
                    if (prPlate.IsSide || prPlate.IsTransom || prPlate.IsSheerStrake)
                    {
                        if (prPlate.IsStructureAboveFreeboardDeck == false)
                        {
                            // HSLC the last term assumes values in designer and prefixes "0.001" by multiplying with 0.001 -> same as value in meter
                            // there is no explicit reference in the Ruleshell for this calculation
                            if (0.001 * (z) < L_draft)
                            {
                                plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.SideShellBwBlkBelowFreeBoardDeck;
                                goto CA2635996349_35;
                            }
                            else
                            {
                                plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.SideShellBwBlkAboveFreeBoardDeck;
                                goto CA2635996349_35;
                            }
                        }
                    }

                    if (prPlate.IsStrengthDeck || prPlate.IsWetDeck || prPlate.IsWeatherDeck || prPlate.IsPoopDeck || prPlate.IsForcastleDeck)
                    {
                        // xR is also taken in millimetres. With L = 30 m, xR = 14000 (14 m) is
                        // still forward of half length, while xR = 15000 is not, since the
                        // comparison is strict.
                        if ((0.001 * xR) < (0.5 * L))
                        {
                            plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.ExposedDeckMidLengthX005L;
                            goto CA2635996349_35;
                        }
                        else
                        {
                            plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.ExposedDeckAftOfMidLengthX005L;
                            goto CA2635996349_35;
                        }
                    }
                    if (prPlate.IsDeckHSLC)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.TransverseDeckPlatingBK4Hull;
                        goto CA2635996349_35;
                    }
                    if (prPlate.IsDeckForCargo)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.TransverseDeckPlatingFc;
                        goto CA2635996349_35;
                    }
                    if (prPlate.IsSuperstructureFrontBulkhead || prPlate.IsDeckhouseFrontBulkhead)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.EndBulkheadSuperstruct;
                        goto CA2635996349_35;
                    }
                    if (prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseDeck)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.Deck_NotImmersed;
                        goto CA2635996349_35;
                    }

                    // Transom plates above the freeboard deck do not match here, because only side
                    // and sheer strake are tested. They fall through to the later checks.
                    if (prPlate.IsSuperstructureSide || prPlate.IsSuperstructureEndBulkhead || prPlate.IsDeckhouseEndBulkhead || prPlate.IsDeckhouseSide || ((prPlate.IsSide || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck))
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.SideShellExBlkAboveFreeBoardDeck;
                        goto CA2635996349_35;
                    }
                    if (prPlate.IsCollisionBulkhead)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.WatertightBS;
                        goto CA2635996349_35;
                    }

                    if (prPlate.IsTankBoundary)
                    {
                        plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingGen;
                        goto CA2635996349_35;
                    }

                    if (prPlate.IsWatertight)
                    {
                        if (prPlate.IsTransverseBulkhead || prPlate.IsLongitudinalBulkhead || prPlate.IsInnerSide)
                        {
                            plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.WatertightBS_1_1;
                            goto CA2635996349_35;
                        }
                    }
                    // Any plate that matches none of the roles above ends up as Other. If an
                    // exception is thrown before that, the result stays None.
                    plateLocation = RuleInterfaces.HSLC.EnumPlateLocation.Other;
                    goto CA2635996349_35;
                }
                catch (Exception __exception__)
                {
                    _TrueActionExceptionLog(__exception__);
                }
            }

            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            CA2635996349_35:
            if (__fastTrack__)
                rts.ExitPredicate(new[] { "plateLocation" }, new object[] { plateLocation });

            return retVal;
        }
        public bool PlateLocationAlu_sigma_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out RuleInterfaces.HSLC.EnumPlateLocation location)
        {
            bool retVal = false;
            if (rts != null)
                if (rts.ExhaustiveEvaluation) { }

            bool __fastTrack__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FastTrack;
            if (__fastTrack__)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "prPlate" }, new object[] { prPlate });

            location = RuleInterfaces.HSLC.EnumPlateLocation.None;

            UtilityMethodsPrescriptive_PlateLocationAlu_OKLocationForCalculationOfSigma_Executed = true;
            retVal = true;
            if (retVal)
            {
                if (__fastTrack__) _TrueLog();
                try
                {
                    if (prPlate.IsBottom || prPlate.IsBilge || prPlate.IsLongitudinalBulkheadBottomHSLC)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingBottomShell;
                        goto CA2635996349_37;
                    }
                    if (prPlate.IsTransom || ((prPlate.IsSide || prPlate.IsSheerStrake) && !prPlate.IsStructureAboveFreeboardDeck))  // we need to whether it is in tank or not ???
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.ShellAboveKeel;
                        goto CA2635996349_37;
                    }
                    if (prPlate.IsDeckHSLC)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.DeckHSLC;
                        goto CA2635996349_37;
                    }

                    if (prPlate.IsWetDeck)   // wet deck 
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.WetDeck;
                        goto CA2635996349_37;
                    }

                    if (prPlate.IsWatertight && (prPlate.IsTransverseBulkhead || prPlate.IsLongitudinalBulkhead || prPlate.IsInnerSide))
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.OtherWatertight;
                        goto CA2635996349_37;
                    }   // Watertight except collision bulkhead
                    if (prPlate.IsSuperstructureFrontBulkhead || prPlate.IsDeckhouseFrontBulkhead)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.EndBulkheadSuperstruct;
                        goto CA2635996349_37;
                    }   // Accommodation front
                    // Here && binds tighter than ||, so the freeboard condition applies only to
                    // side and sheer strake. All deckhouse and superstructure roles match whatever
                    // their height.
                    if (prPlate.IsSuperstructureSide || prPlate.IsSuperstructureEndBulkhead || prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseEndBulkhead || prPlate.IsDeckhouseSide || prPlate.IsDeckhouseDeck || (prPlate.IsSide || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck)
                    {
                        location = RuleInterfaces.HSLC.EnumPlateLocation.SideShellExBlkAboveFreeBoardDeck;
                        goto CA2635996349_37;
                    }
                    // If no earlier test matches, the default is the general scantling location.
                    // An exception before this point leaves the result at None.
                    location = RuleInterfaces.HSLC.EnumPlateLocation.ScantlingGen;
                }
                catch (Exception __exception__)
                {
                    _TrueActionExceptionLog(__exception__);
                }
            }
            else if (!retVal)
            {
                if (__fastTrack__) _FalseLog();
                retVal = false;
            }

            CA2635996349_37:
            if (__fastTrack__)
                rts.ExitPredicate(new[] { "location" }, new object[] { location });
            return retVal;
        }
    }
}
