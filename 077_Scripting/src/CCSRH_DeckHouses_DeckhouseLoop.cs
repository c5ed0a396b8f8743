/*
 * Runs deck and bulkhead scantling steps for up to ten deckhouse tiers. RunLinkCompiled, at the
 * bottom, walks the tier index iH from 0 to 9 and skips tiers whose height is not positive. With
 * CalcType 1, each tier goes through a load-point check, material factors, plating, z position,
 * aft and forward pressure lookups via CCSRH_DeckHouses_GetDeckPressure, selection of the
 * governing pressure, and stiffener and girder requirements, with results written back into the
 * thePlatings entry. Any other CalcType instead positions the tier's lower edge and hands the aft,
 * side and front bulkheads in turn to CCSRH_DeckHouses_CalcBulkheads. The steps share state only
 * through RunLinkCompiled's ref locals, so call order decides what each step sees, and every step
 * returns true.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Components.CSRH;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Components.CSRH.LoadsAndPressures;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.HullModel.OpeningGroupReferences;
using Allegro.Common;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Headers;
using OBBEBEX.ShipRules.PanelCalcComponent;
using System.Linq;


namespace Scripting
{
    /// <summary>
    /// Holds static step methods of one task diagram. Each step takes its inputs and outputs as ref
    /// parameters plus an optional IRuleService, and RunLinkCompiled chains them.
    /// </summary>
    public class CCSRH_DeckHouses_DeckhouseLoop : TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the shared AllRuleBases instance used by the material factor, plating,
        /// stiffener and girder rule calls below.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        //******************************************************************
        //** DECLARE AND INITIALIZE                                       **
        //** This task sets the initial values                            **
        //**                                                              **
        //** Out:                                                         **
        //**        bDebug                                                **
        //**        iH                                                    **
        //**        HSRDesignLoads                                        **
        //**        isAccommodationDeck                                   **
        //**        isWheelHouseTop                                       **
        //**        isExposedDeck                                         **
        //******************************************************************
        public static bool DeclAndInit(ref bool bDebug, ref int iH, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref bool isAccommodationDeck, ref bool isWheelHouseTop, ref bool isExposedDeck, IRuleService Service = null)
        {
            // Turns debug output on for the run, replacing the false set in RunLinkCompiled, so
            // Superstructure_deck_pressure prints its design values for every calculated tier.
            bDebug = true ;
            // Starts the tier loop at the first entry of theDeckhouses.
            iH = 0 ;
            // One design-load object is created here and reused for every tier and for both the
            // aft and forward lookups. Position_aft and Position_fwd overwrite its fields each
            // time, so a field set only in some cases keeps the value from an earlier tier.
            HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType() ;
            // The three deck-type flags start false; Z_position recomputes them for each
            // calculated tier before they are read.
            isAccommodationDeck = false ;
            isWheelHouseTop = false ;
            isExposedDeck = false ;
            return true ;
        }

        //******************************************************************
        //** Reset                                                        **
        //** This task sets tier and the values that may need to be reset **
        //** if there is no load on this deckhouse                        **
        //** In:                                                          **
        //**        iH                                                    **
        //** Out:                                                         **
        //**        tier                                                  **
        //**        PressAft                                              **
        //**        PressFwd                                              **
        //**        Press                                                 **
        //**        loadSetAft                                            **
        //**        loadSetFwd                                            **
        //******************************************************************
        public static bool Reset(ref int iH, ref int tier, ref double PressAft, ref double PressFwd, ref double Press, ref string loadSetAft, ref string loadSetFwd, IRuleService Service = null)
        {
            // Tier numbers are one-based: iH 0 gives tier 1 and iH 3 gives tier 4. Skipped tiers
            // with no height still use up their number, so tier always equals the list position
            // plus one.
            tier = iH + 1 ;
            // Pressures and load-set names are cleared because the GetDeckPressure calls write
            // into them by ref. This way the previous tier's values cannot reach this tier's
            // selection, and the no-load check in Superstructure_deck_pressure sees zero and empty
            // when nothing was written.
            PressAft = 0 ;
            PressFwd = 0 ;
            Press = 0 ;
            loadSetAft = "" ;
            loadSetFwd = "" ;
            return true ;
        }

        //***********************************************************************
        //** Check if Specified Deck Load Point                                **
        //** This task decides whether the program should use the loadpoints   **
        //** specified in the tasks or the corner of the deckhouse             **
        //**In:                                                                **
        //**        thePlatings                                                **
        //**        iH                                                         **
        //** Out:                                                              **
        //**        specifiedDeckLoadPoint                                     **
        //***********************************************************************
        public static bool Check_if_Specified_Deck_Load_Point(ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref bool specifiedDeckLoadPoint, IRuleService Service = null)
        {
            // A load point counts as given when any one of its three coordinates lies more than
            // 0.0001 from zero. For example, (0, 0, 0) means the deckhouse corners are used, while
            // (0, 0, 25.6) keeps the given point for both the aft and forward lookups.
            if (Math.Abs(thePlatings[iH].xLoadPoint) > 0.0001 || Math.Abs(thePlatings[iH].yLoadPoint) > 0.0001 || 
                Math.Abs(thePlatings[iH].zLoadPoint) > 0.0001)
            {
                specifiedDeckLoadPoint = true ;
            }
            else
            {
                specifiedDeckLoadPoint = false ;
            }
            // Only the exact string "Z" triggers the warning, and the tier is still calculated.
            // Deckhouse_plating then treats "Z" as unsheathed, because it accepts only "Y".
            if ( thePlatings[iH].protBySheath == "Z")
            {
                // Service.ErrorList has to be reachable here; RunLinkCompiled fills Service from
                // TaskDiagramBase.GlobalService when none is passed. The tier number in the
                // message is iH + 1, matching Reset.
                Service.ErrorList.AddWarning ("Illegal Sheathing 'Z'", "Deckhouse tier "+(iH+1).ToString ()+" has 'Sheathing' of 'Z'. 'Z' is now obsolete, replace with 'Y' or 'YS, or 'N'");
            }
            return true ;
        }

        //**********************************************************************
        //** Material factor                                                  **
        //** 'Calculate' the material factor into temp variables with Rules   **
        //** check                                                            **
        //** In:                                                              **
        //**        thePlatings                                               **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        k_DeckPlate                                               **
        //**        k_DeckStiff                                               **
        //**        k_DeckGirder                                              **
        //**********************************************************************
        public static bool Material_factor6ec1e92d_e43a_401f_a8eb_2bbea73b10d0(ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref double k_DeckPlate, ref double k_DeckStiff, ref double k_DeckGirder, IRuleService Service = null)
        {
            // Plate, stiffener and girder each get a factor from their own yield stress.
            // k_DeckPlate feeds Deckhouse_plating, and the other two feed
            // Deck_stiffeners_and_girders.
            Rules.MaterialFactor_k_OK(thePlatings[iH].sigYd_plate, out k_DeckPlate);
            Rules.MaterialFactor_k_OK(thePlatings[iH].sigYd_stiffener, out k_DeckStiff);
            Rules.MaterialFactor_k_OK(thePlatings[iH].sigYd_girder, out k_DeckGirder);
            return true ;
        }

        //*******************************************************************************************
        //** Deckhouse plating                                                                     **
        //** This calculates the minimum deckhouse expsoed plating (tgr_exp) and optionally the    **
        //** minimum deckhouse unexposed plating. The minimum deckhouse unexposed plating requires **
        //** a stiffener to calculate, so if the optional argument "stiffSpacing" is omitted here, **
        //** only tgr_exp is calculated.                                                           **
        //** A criteria in the calculation of the plating tgr_exp and tgr_unexp is the presence    **
        //** or absence and type of a protecting sheathingif any. The value of the input variable  **
        //** "bSheathing" decides for which case the thickness will be calculated, if the           **
        //** argument "stiffSpacing" is included.                                                  **
        //** In:                                                                                   **
        //**        theShip                                                                        **
        //**        thePlatings                                                                    **
        //**        iH                                                                             **
        //**        tier                                                                           **
        //**        bSheathing                                                                     **
        //**        k_DeckPlate                                                                    **
        //** Out:                                                                                  **
        //**        texp                                                                           **
        //**        tunexp                                                                         **
        //*******************************************************************************************
        public static bool Deckhouse_plating(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref int tier, ref bool bSheathing, ref double k_DeckPlate, ref double texp, ref double tunexp, IRuleService Service = null)
        {
            // The flag is reset for each tier so a sheathed tier does not make the next one
            // sheathed. Only the exact value "Y" counts, so "YS", "N", "Z" or an empty string all
            // give the unsheathed case.
            bSheathing = false ;
            if (thePlatings[iH].protBySheath == "Y")
            {
                bSheathing = true ;
            }
            // The tier number, plate material factor, stiffener spacing and sheathing flag go into
            // one rule call, which returns both the exposed and unexposed thicknesses for this
            // tier.
            Rules.DeckhousePlating (theShip, tier, k_DeckPlate, thePlatings[iH].stiffSpacing, bSheathing, out texp, out tunexp);
            // The exposed result goes to one of two fields depending on sheathing. A plating entry
            // therefore gets the sheathed or the unsheathed figure from this run, and the other
            // field keeps whatever it held before.
            if (bSheathing)
            {
                thePlatings[iH].tgr_exp_sheathed = texp ;
            }
            else
            {
                thePlatings[iH].tgr_exp = texp ;
            }
            // The unexposed thickness is stored whatever the sheathing.
            thePlatings[iH].tgr_unexp = tunexp ;
            return true ;
        }

        //**********************************************************************
        //** Z position                                                       **
        //** This task is to position the deck in the midhsip                 **
        //** In:                                                              **
        //**        theShip                                                   **
        //**        theDeckhouses                                             **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        zPosMM                                                    **
        //**        isAccommodationDeck                                       **
        //**        isWheelHouseTop                                           **
        //**        isExposedDeck                                             **
        //**********************************************************************
        public static bool Z_position(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref int iH, ref double zPosMM, ref bool isAccommodationDeck, ref bool isWheelHouseTop, ref bool isExposedDeck, IRuleService Service = null)
        {
            // Flags are cleared first so each tier's answer depends only on its own entry; only
            // the exact string "Y" sets a flag.
            isAccommodationDeck = false ;
            isWheelHouseTop = false ;
            isExposedDeck = false ;
            // Height is taken as the level of the top of this tier above the deck at depth D, so
            // the result is the tier's deck in millimetres. For example, D = 20 m and height = 5.6
            // m give (20 + 5.6) × 1000 = 25600 mm.
            zPosMM = (theShip.MainDimensions.D + theDeckhouses[iH].height)*1000.0 ;
            if (theDeckhouses[iH].accommodationDeck == "Y")
            {
                isAccommodationDeck = true ;
            }
            if (theDeckhouses[iH].wheelhouseTop == "Y")
            {
                isWheelHouseTop = true ;
            }
            if (theDeckhouses[iH].exposedDeck == "Y")
            {
                isExposedDeck = true ;
            }
            return true ;
        }

        //**********************************************************************
        //** Set position                                                     **
        //** This task sets the Level1 Position of every tier. This position  **
        //** is used to have single header vesses (position whole ship) or    **
        //** double header ships (aft/fwd) for the pressure calculation.      **
        //** In:                                                              **
        //**        isExposedDeck                                             **
        //** Out:                                                             **
        //**        level1Pos                                                 **
        //**********************************************************************
        public static bool set_Position(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref bool isExposedDeck, IRuleService Service = null)
        {
            // Exposed and unexposed tier decks map to different Level1 positions, which both
            // GetDeckPressure calls receive as Level1Position.
            if (isExposedDeck)
            {
                level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseTierExposedDeck ;
            }
            else
            {
                level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseTierUnexposedDeck ;
            }
            return true ;
        }

        //**********************************************************************
        //** Pressure for Wheel House Top                                     **
        //** This takss sets the prescriptive pressure for the wheel house to **
        //** 12,5 kilo Newton. Also the position of the header is set.        **
        //** In:                                                              **
        //**        theDeckhouses                                             **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        PressAft                                                  **
        //**        PressFwd                                                  **
        //**        loadSetAft                                                **
        //**        loadSetFwd                                                **
        //**        xPosM                                                     **
        //**        yPosMM                                                    **
        //**********************************************************************
        public static bool Pressure_for_Wheel_House_Top(ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref int iH, ref double PressAft, ref double PressFwd, ref string loadSetAft, ref string loadSetFwd, ref double xPosM, ref double yPosMM, IRuleService Service = null)
        {
            // A fixed 12.5 is used at both ends, so no pressure lookup runs for a wheelhouse top,
            // and Superstructure_deck_pressure sees equal values and takes its aft branch.
            PressAft = 12.5 ;
            PressFwd = 12.5 ;
            // Non-empty load-set names keep the no-load warning in Superstructure_deck_pressure
            // from firing for this tier.
            loadSetAft = "WheelHouseTop" ;
            loadSetFwd = "WheelHouseTop" ;
            // The point is placed on the centreline at the tier's mid-length: XmAft = 10 and XmFwd
            // = 30 give xPosM = 20. Because a tie goes aft, Superstructure_deck_pressure then
            // replaces x and y with the aft corner before Deck_stiffeners_and_girders stores them.
            yPosMM = 0.0 ;
            xPosM = 0.5 * (theDeckhouses[iH].XmAft + theDeckhouses[iH].XmFwd);
            return true ;
        }

        //**********************************************************************
        //** Position aft                                                     **
        //** In:                                                              **
        //**        theDeckhouses                                             **
        //**        thePlatings                                               **
        //**        iH                                                        **
        //**        isAccommodationDeck                                       **
        //**        isWheelHouseTop                                           **
        //**        isExposedDeck                                             **
        //** Out:                                                             **
        //**        xPosM                                                     **
        //**        yPosMM                                                    **
        //**        zPosMM                                                    **
        //**        HSRDesignLoads                                            **
        //**        specifiedDeckLoadPoint                                    **
        //**        P_dl_s                                                    **
        //**********************************************************************
        public static bool Position_aft(ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref int tier, ref double DkhouseBreadth, ref double BreadthDeck, ref double xPosM, ref double yPosMM, ref double zPosMM, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref bool isExposedDeck, ref bool specifiedDeckLoadPoint, ref double P_dl_s, IRuleService Service = null)
        {
            // The default load point is the aft corner of the deckhouse: x at its aft end and y at
            // half its aft breadth in millimetres. For example, a 12 m breadth gives yPosMM =
            // 6000.
            xPosM = theDeckhouses[iH].XmAft ;
            DkhouseBreadth = theDeckhouses[iH].dhBreadth_aft ;
            BreadthDeck = theDeckhouses[iH].B_aft ;
            // P_dl_s belongs to the deckhouse entry, not to an end, so Position_fwd reads the same
            // value.
            P_dl_s = theDeckhouses[iH].P_dl_s ;
            yPosMM = DkhouseBreadth*1000.0 / 2.0 ;
            // Reset to 0 before each lookup, so the machinery-casing case is never passed in from
            // here.
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 0 ;
            // The distributed-load pressure is passed only for unexposed tier decks. A zero or
            // negative input is raised to 0.0001, so the design-load object gets a positive value.
            // For an exposed tier the field keeps what an earlier unexposed tier set.
            if (isExposedDeck == false)
            {
                if (P_dl_s <= 0)
                {
                    P_dl_s = 0.0001 ;
                }
                HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = P_dl_s ;
            }
            // B1 and y_dc come from the deck breadth at the aft end and b1 from the deckhouse
            // breadth. y_dc is half the deck breadth in millimetres, so B_aft = 32 m gives 16000.
            // z_dc is copied before any given load point replaces zPosMM, so it is the deck level
            // from Z_position.
            HSRDesignLoads.B1 = BreadthDeck ;
            HSRDesignLoads.b1 = DkhouseBreadth ;
            HSRDesignLoads.TierNo = tier ;
            HSRDesignLoads.y_dc = BreadthDeck * 1000.0 / 2.0 ;
            HSRDesignLoads.z_dc = zPosMM ;
            // A given load point overrides the corner. y and z are converted from metres to
            // millimetres, while x stays in metres; z = 25.6 gives zPosMM = 25600. This changes
            // zPosMM, which is why RunLinkCompiled calls Z_position again before Position_fwd.
            if (specifiedDeckLoadPoint == true)
            {
                xPosM = thePlatings[iH].xLoadPoint ;
                yPosMM = thePlatings[iH].yLoadPoint*1000 ;
                zPosMM = thePlatings[iH].zLoadPoint*1000 ;
            }
            return true ;
        }

        //**********************************************************************
        //** Call CCSRH_DeckHouses_GetDeckPressure                            **
        //** In:                                                              **
        //**        HSRDesignLoads                                            **
        //**        Ship                                                      **
        //**        X_Pos_metre                                               **
        //**        Ypos                                                      **
        //**        Zpos                                                      **
        //**        Level1Position                                            **
        //**        DkBreadth                                                 **
        //** Out:                                                             **
        //**        Pressure                                                  **
        //**        Loadset                                                   **
        //**        bAccommodationDeck                                        **
        //**        bExposedDeck                                              **
        //**********************************************************************
        public static bool Call_CCSRH_DeckHouses_GetDeckPressure(ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double X_Pos_metre, ref double Ypos, ref double Zpos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1Position, ref double DkBreadth, ref double Pressure, ref string Loadset, ref bool bExposedDeck, ref bool bAccommodationDeck, IRuleService Service = null)
        {
            // Hands over the position prepared just before. The result comes back through Pressure
            // and Loadset, which RunLinkCompiled binds to PressAft and loadSetAft, and the caller
            // passes BreadthDeck, the deck breadth, as DkBreadth. The two deck flags also go in by
            // ref.
            Scripting.CCSRH_DeckHouses_GetDeckPressure.RunLinkCompiled ( ref Ship, ref X_Pos_metre, ref Ypos, ref Zpos, ref Level1Position, ref HSRDesignLoads, ref DkBreadth, ref Pressure, ref Loadset, ref bExposedDeck, ref bAccommodationDeck, Service );
            return true ;
        }

        //**********************************************************************
        //** Position fwd                                                     **
        //** In:                                                              **
        //**        theDeckhouses                                             **
        //**        thePlatings                                               **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        xPosM                                                     **
        //**        yPosMM                                                    **
        //**        zPosMM                                                    **
        //**        HSRDesignLoads                                            **
        //**        specifiedDeckLoadPoint                                    **
        //**        P_dl_s                                                    **
        //**********************************************************************
        public static bool Position_fwd(ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref int tier, ref double DkhouseBreadth, ref double BreadthDeck, ref double xPosM, ref double yPosMM, ref double zPosMM, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref bool isExposedDeck, ref bool specifiedDeckLoadPoint, ref double P_dl_s, IRuleService Service = null)
        {
            // Works like Position_aft for the forward end: XmFwd, dhBreadth_fwd and B_fwd replace
            // the aft values. It overwrites the same design-load fields, so the aft lookup must
            // finish before this runs.
            xPosM = theDeckhouses[iH].XmFwd ;
            DkhouseBreadth = theDeckhouses[iH].dhBreadth_fwd ;
            BreadthDeck = theDeckhouses[iH].B_fwd ;
            // Same per-deckhouse value as read by Position_aft.
            P_dl_s = theDeckhouses[iH].P_dl_s ;
            yPosMM = DkhouseBreadth*1000.0 / 2.0 ;
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 0 ;
            // Same clamping as aft: a P_dl_s of -1 or 0 becomes 0.0001 for an unexposed tier.
            if (isExposedDeck == false)
            {
                if (P_dl_s <= 0)
                {
                    P_dl_s = 0.0001 ;
                }
                HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = P_dl_s ;
            }
            HSRDesignLoads.B1 = BreadthDeck ;
            HSRDesignLoads.b1 = DkhouseBreadth ;
            HSRDesignLoads.TierNo = tier ;
            HSRDesignLoads.y_dc = BreadthDeck * 1000.0 / 2.0 ;
            // zPosMM was restored by the second Z_position call, so z_dc is again the deck level
            // and not a given load point's z.
            HSRDesignLoads.z_dc = zPosMM ;
            // With a given load point both ends use the same coordinates, so the aft and forward
            // lookups then differ only in the breadths and design-load fields set above.
            if (specifiedDeckLoadPoint == true)
            {
                xPosM = thePlatings[iH].xLoadPoint ;
                yPosMM = thePlatings[iH].yLoadPoint*1000 ;
                zPosMM = thePlatings[iH].zLoadPoint*1000 ;
            }
            return true ;
        }

        //**********************************************************************
        //** Call CCSRH_DeckHouses_GetDeckPressure                            **
        //** In:                                                              **
        //**        HSRDesignLoads                                            **
        //**        bAccommodationDeck                                        **
        //**        bExposedDeck                                              **
        //**        Loadset                                                   **
        //**        Pressure                                                  **
        //**        DkBreadth                                                 **
        //**        Level1Position                                            **
        //**        Zpos                                                      **
        //**        Ypos                                                      **
        //**        X_Pos_metre                                               **
        //**        Ship                                                      **
        //** Out:                                                             **
        //**********************************************************************
        public static bool Call_CCSRH_DeckHouses_GetDeckPressure15523109_014c_44e2_b2ab_8a46cd5bd28d(ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref bool bAccommodationDeck, ref bool bExposedDeck, ref string Loadset, ref double Pressure, ref double DkBreadth, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1Position, ref double Zpos, ref double Ypos, ref double X_Pos_metre, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, IRuleService Service = null)
        {
            // Performs the same lookup with the parameters in another order; RunLinkCompiled binds
            // Pressure and Loadset here to PressFwd and loadSetFwd.
            Scripting.CCSRH_DeckHouses_GetDeckPressure.RunLinkCompiled ( ref Ship, ref X_Pos_metre, ref Ypos, ref Zpos, ref Level1Position, ref HSRDesignLoads, ref DkBreadth, ref Pressure, ref Loadset, ref bExposedDeck, ref bAccommodationDeck, Service );
            return true ;
        }

        //******************************************************************
        //** Superstructure deck pressure                                 **
        //** Decides which of the two pressures from CCSRH_GetDeckPressure**
        //** that are bigger. Then give more usable names to output       **
        //** In:                                                          **
        //**        theDeckhouses                                         **
        //**        bDebug                                                **
        //**        iH                                                    **
        //**        tier                                                  **
        //**        PressAft                                              **
        //**        PressFwd                                              **
        //**        loadSetAft                                            **
        //**        loadSetFwd                                            **
        //** Out:                                                         **
        //**        Press                                                 **
        //**        DesLoadSet                                            **
        //**        xPosM                                                 **
        //**        yPosMM                                                **
        //******************************************************************
        public static bool Superstructure_deck_pressure(ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref bool bDebug, ref int iH, ref int tier, ref double PressAft, ref double PressFwd, ref double Press, ref string loadSetAft, ref string loadSetFwd, ref string DesLoadSet, ref double xPosM, ref double yPosMM, IRuleService Service = null)
        {
            // The larger pressure governs, and a tie, including both zero, goes aft. For example,
            // PressAft 18.2 and PressFwd 21.0 give Press 21.0 with the forward load set.
            if (PressFwd > PressAft)
            {
                // The forward branch leaves xPosM and yPosMM as Position_fwd set them, which is
                // the forward corner or the given load point.
                Press = PressFwd ;
                DesLoadSet = loadSetFwd ;
            }
            else
            {
                Press = PressAft ;
                DesLoadSet = loadSetAft ;
                // The aft branch rebuilds the aft corner from theDeckhouses, since xPosM and
                // yPosMM may hold the forward position. This also happens when a load point was
                // given, but Deck_stiffeners_and_girders does not store x and y in that case.
                xPosM = theDeckhouses[iH].XmAft ;
                yPosMM = theDeckhouses[iH].dhBreadth_aft*1000.0 / 2.0 ;
            }
            // DeclAndInit sets bDebug to true, so these lines are printed for each calculated
            // tier.
            if (bDebug)
            {
                Console.WriteLine ("Design values for tier:"+tier.ToString ());
                Console.WriteLine ("Press: "+Press.ToString ()+", PressAft: "+PressAft.ToString ()+", PressFwd: "+PressFwd.ToString ());
                Console.WriteLine ("DesLoadSet: "+DesLoadSet+", loadSetAft: "+loadSetAft+", loadSetFwd: "+loadSetFwd);
            }
            // Both conditions must hold: a zero pressure with a named load set gives no warning.
            // After a warning the tier still goes on to the stiffener step with Press as it
            // stands.
            if (Press <= 0 && DesLoadSet == "")
            {
                Console.WriteLine ("Warning, could find any loads for deck on tier: "+tier.ToString ());
                Service.ErrorList.AddWarning ("Deck load for tier "+tier.ToString ()+" not found","Error: Tier "+tier.ToString()+" has no loads, please check if default loads are defined in the Compartments and loads tool");
            }
            return true ;
        }

        //**********************************************************************
        //** Deck stiffeners and girders                                      **
        //** This is the Task that calculates the requirements to the deck    **
        //** stiffeners and girders. If variable "isSimplySupportedIn1or2ends "
        //** is true, it means that 2 out of 4 cassetten supports are barred  **
        //** which will half all shear area requirements to the stiffeners.   **
        //** The program will calculate stiffener and girder for all tiers    **
        //** even if there is just 1 tier, to not brake backwards compability,**
        //** Therefor only tier 1 needs to check if the stiffener is fixed at **
        //** the ends.                                                        **
        //** In:                                                              **
        //**        thePlatings                                               **
        //**        iH                                                        **
        //**        k_DeckStiff                                               **
        //**        k_DeckGirder                                              **
        //**        Press                                                     **
        //**        DesLoadSet                                                **
        //**        xPosM                                                     **
        //**        yPosMM                                                    **
        //**        zPosMM                                                    **
        //**        specifiedDeckLoadPoint                                    **
        //** Out:                                                             **
        //**        isSimplySupportedIn1or2ends                               **
        //**        Zgr                                                       **
        //**        Ashr                                                      **
        //**********************************************************************
        public static bool Deck_stiffeners_and_girders(ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref int iH, ref double k_DeckStiff, ref double k_DeckGirder, ref double Press, ref string DesLoadSet, ref double xPosM, ref double yPosMM, ref double zPosMM, ref bool specifiedDeckLoadPoint, ref bool isSimplySupportedIn1or2ends, ref double Zgr, ref double Ashr, IRuleService Service = null)
        {
            // Supports are taken as simple unless the stiffener entry is exactly "Y", so any other
            // value, including empty, passes true. The flag is rebuilt below for the girder, so
            // stiffener and girder fixity are read independently for every tier.
            isSimplySupportedIn1or2ends = true ;
            if (thePlatings[iH].stiffIsFixed == "Y")
            {
                isSimplySupportedIn1or2ends = false ;
            }
            // Bending and shear spans are passed separately with the governing pressure, stiffener
            // spacing and stiffener material factor; the rule returns Zgr and Ashr.
            Rules.DeckhouseBeamsAndStiffeners (Press, thePlatings[iH].stiffSpacing, k_DeckStiff, thePlatings[iH].stiffL_bdg, thePlatings[iH].stiffL_shr, isSimplySupportedIn1or2ends, out Zgr, out Ashr);
            // The stiffener results must be stored before the girder call, because Zgr and Ashr
            // are reused as the girder outputs and would otherwise be overwritten.
            thePlatings[iH].stiffZgr = Zgr ;
            thePlatings[iH].stiffAgr_shr = Ashr ;
            isSimplySupportedIn1or2ends = true ;
            if (thePlatings[iH].girderIsFixed == "Y")
            {
                isSimplySupportedIn1or2ends = false ;
            }
            // Girder requirements use the girder spacing, girder spans and girder material factor
            // with the same design pressure.
            Rules.DeckhouseGirdersAndTransverses (Press, thePlatings[iH].girderSpacing, k_DeckGirder, thePlatings[iH].girderL_bdg, thePlatings[iH].girderL_shr, isSimplySupportedIn1or2ends, out Zgr, out Ashr);
            thePlatings[iH].girderZgr = Zgr ;
            thePlatings[iH].girderAgr_shr = Ashr ;
            // The governing pressure and load-set name are kept on the plating entry next to the
            // results.
            thePlatings[iH].designP = Press ;
            thePlatings[iH].desLoadSet = DesLoadSet ;
            // The chosen point is written back in metres only when no load point was given, so
            // yPosMM 6000 becomes 6.0 and zPosMM 25600 becomes 25.6. Once stored, these non-zero
            // values make Check_if_Specified_Deck_Load_Point treat the point as given if the same
            // entry is calculated again.
            if (specifiedDeckLoadPoint == false)
            {
                thePlatings[iH].xLoadPoint = xPosM ;
                thePlatings[iH].yLoadPoint = yPosMM*0.001 ;
                thePlatings[iH].zLoadPoint = zPosMM*0.001 ;
            }
            return true ;
        }

        //***********************************************************************
        //** Z position                                                        **
        //** This task is to position the deck in the midhsip at z position of **
        //** the deck based on real height of the tier                         **
        //** In:                                                               **
        //**        theShip                                                    **
        //**        theDeckhouses                                              **
        //**        iH                                                         **
        //** Out:                                                              **
        //**        zPosMM                                                     **
        //**        theDeckhouse                                               **
        //**        tierHeightMM                                               **
        //***********************************************************************
        public static bool Z_position27a50045_d172_4ddf_911d_75ca9264f137(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref int iH, ref double zPosMM, ref RuleInterfaces.CSRH.DeckhouseData theDeckhouse, ref double tierHeightMM, IRuleService Service = null)
        {
            // Keeps the tier's entry for the three CCSRH_DeckHouses_CalcBulkheads calls.
            theDeckhouse = theDeckhouses[iH] ;
            // Heights are levels above the deck at depth D, so a tier's walls start at the
            // previous entry's level and span the difference. With D = 20 m and heights 2.8 and
            // 5.6, iH 0 gives 20000 mm and 2800 mm, and iH 1 gives 22800 mm and 2800 mm.
            if (iH == 0)
            {
                zPosMM = theShip.MainDimensions.D * 1000.0 ;
                tierHeightMM = theDeckhouse.height * 1000.0 ;
            }
            else
            {
                // Entry iH - 1 is read even when that tier was skipped. A previous height of 0
                // gives this tier a lower edge at D and its full height.
                zPosMM = (theShip.MainDimensions.D + theDeckhouses[iH - 1].height)*1000.0 ;
                tierHeightMM = (theDeckhouse.height - theDeckhouses[iH - 1].height)*1000.0 ;
            }
            return true ;
        }

        //**********************************************************************
        //** Position SUPER AFT                                               **
        //** In:                                                              **
        //**        theAftBhds                                                **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        level1Pos                                                 **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**********************************************************************
        public static bool Position_SUPER_AFT(ref RuleInterfaces.CSRH.ListBulkhead theAftBhds, ref int iH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, IRuleService Service = null)
        {
            // The aft bulkhead gets code 1 in AftFwd. The bulkhead lists are indexed by the same
            // iH as the deckhouses.
            level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseTierAftBHD ;
            theBhd = theAftBhds[iH] ;
            AftFwd = 1 ;
            return true ;
        }

        //**********************************************************************
        //** Call CCSRH_DeckHouses_CalcBulkheads                              **
        //** In:                                                              **
        //**        theShip                                                   **
        //**        tier                                                      **
        //**        level1Pos                                                 **
        //**        theDeckhouse                                              **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**        tierHeightMM                                              **
        //**        tierLowerZposMM                                           **
        //** Out:                                                             **
        //**********************************************************************
        public static bool Call_CCSRH_DeckHouses_CalcBulkheads(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref int tier, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.DeckhouseData theDeckhouse, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, ref double tierHeightMM, ref double tierLowerZposMM, IRuleService Service = null)
        {
            // zPosMM from Z_position27a50045_d172_4ddf_911d_75ca9264f137 arrives as
            // tierLowerZposMM, the lower edge of the tier.
            Scripting.CCSRH_DeckHouses_CalcBulkheads.RunLinkCompiled ( ref theShip, ref tierLowerZposMM, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, Service );
            return true ;
        }

        //**********************************************************************
        //** Position SUPER SIDE                                              **
        //** In:                                                              **
        //**        theSideBhds                                               **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        level1Pos                                                 **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**********************************************************************
        public static bool Position_SUPER_SIDE(ref RuleInterfaces.CSRH.ListBulkhead theSideBhds, ref int iH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, IRuleService Service = null)
        {
            // Side bulkheads use AftFwd code 0.
            level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseTierSideBHD ;
            theBhd = theSideBhds[iH] ;
            AftFwd = 0 ;
            return true ;
        }

        //**********************************************************************
        //** Call CCSRH_DeckHouses_CalcBulkheads                              **
        //** In:                                                              **
        //**        theShip                                                   **
        //**        tier                                                      **
        //**        level1Pos                                                 **
        //**        theDeckhouse                                              **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**        tierHeightMM                                              **
        //**        tierLowerZposMM                                           **
        //** Out:                                                             **
        //**********************************************************************
        public static bool Call_CCSRH_DeckHouses_CalcBulkheadsb1cfe4d2_d2d9_4db4_bd8e_c7a36d4cafd1(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref int tier, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.DeckhouseData theDeckhouse, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, ref double tierHeightMM, ref double tierLowerZposMM, IRuleService Service = null)
        {
            // Same bulkhead call as for the aft wall. Only level1Pos, theBhd and AftFwd differ,
            // and zPosMM and tierHeightMM are unchanged since the position step.
            Scripting.CCSRH_DeckHouses_CalcBulkheads.RunLinkCompiled ( ref theShip, ref tierLowerZposMM, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, Service );
            return true ;
        }

        //**********************************************************************
        //** Position SUPER FRONT                                             **
        //** In:                                                              **
        //**        theFwdBhds                                                **
        //**        iH                                                        **
        //** Out:                                                             **
        //**        level1Pos                                                 **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**********************************************************************
        public static bool Position_SUPER_FRONT(ref RuleInterfaces.CSRH.ListBulkhead theFwdBhds, ref int iH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, IRuleService Service = null)
        {
            // Front bulkheads use AftFwd code 2, so a tier's three walls carry codes 1, 0 and 2 in
            // the order aft, side, front.
            level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DeckhouseTierFrontBHD ;
            theBhd = theFwdBhds[iH] ;
            AftFwd = 2 ;
            return true ;
        }

        //**********************************************************************
        //** Call CCSRH_DeckHouses_CalcBulkheads                              **
        //** In:                                                              **
        //**        theShip                                                   **
        //**        tier                                                      **
        //**        level1Pos                                                 **
        //**        theDeckhouse                                              **
        //**        theBhd                                                    **
        //**        AftFwd                                                    **
        //**        tierHeightMM                                              **
        //**        tierLowerZposMM                                           **
        //** Out:                                                             **
        //**********************************************************************
        public static bool Call_CCSRH_DeckHouses_CalcBulkheads817b11d6_d3c9_4e04_bb57_373066b65872(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref int tier, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref RuleInterfaces.CSRH.DeckhouseData theDeckhouse, ref RuleInterfaces.CSRH.Bulkhead theBhd, ref int AftFwd, ref double tierHeightMM, ref double tierLowerZposMM, IRuleService Service = null)
        {
            // Last of the three bulkhead calls for the tier.
            Scripting.CCSRH_DeckHouses_CalcBulkheads.RunLinkCompiled ( ref theShip, ref tierLowerZposMM, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, Service );
            return true ;
        }

        //**********************************************************************
        //** next iH                                                          **
        //** Keep the counter to next tier going                              **
        //** Out:                                                             **
        //**        iH                                                        **
        //**********************************************************************
        public static bool next_iH(ref int iH, IRuleService Service = null)
        {
            // Advances to the next list position whether or not the tier was calculated, so the
            // loop in RunLinkCompiled ends after ten passes.
            iH = iH + 1 ;
            return true ;
        }

        //***********************************************************************
        //** CCSRH_DeckHouses_DeckhouseLoop                                    **
        //** This calculates the minimum deck requirements on the deck houses. **
        //** Then either writes the results back (CalcType = 1) or writes Agr  **
        //** Agr_Shr Asr Asr_shr Zgr and position of the superstructure front, **
        //** sides and aft as bhds. Every tier_numer is a new bhd. The Bhds    **
        //** will be the dimensions of the exposed deck plus the height of the **
        //** deckhouses. Only the lowest bhd will have a the input data, the   **
        //** others make the sides.                                            **
        //** In:                                                               **
        //**        theShip                                                    **
        //**        theDeckhouses                                              **
        //**        thePlatings                                                **
        //**        theFwdBhds                                                 **
        //**        theSideBhds                                                **
        //**        theAftBhds                                                 **
        //**        CalcType                                                   **
        //** Out:                                                              **
        //***********************************************************************
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListDeckhouseData theDeckhouses, ref RuleInterfaces.CSRH.ListDeckPlating thePlatings, ref RuleInterfaces.CSRH.ListBulkhead theFwdBhds, ref RuleInterfaces.CSRH.ListBulkhead theSideBhds, ref RuleInterfaces.CSRH.ListBulkhead theAftBhds, ref int CalcType, IRuleService Service = null)
        {
// Steps that write warnings read Service.ErrorList, so a missing service is replaced by the global
// one before any step runs.
if (Service == null) { Service = TaskDiagramBase.GlobalService; }
// All working values live here and are passed by ref. Each step sees what earlier steps left,
// including values from earlier tiers where a step does not reset them.
bool bDebug = false;
int iH = 0;
int tier = 0;
bool bSheathing = false;
double k_DeckPlate = 0;
double k_DeckStiff = 0;
double k_DeckGirder = 0;
double PressAft = 0;
double PressFwd = 0;
double Press = 0;
double texp = 0;
double tunexp = 0;
// Starts as enum value 0 and is set by set_Position or a Position_SUPER_ step before any call
// reads it.
MEnumLevel1 level1Pos = 0;
double zPosMM = 0;
double xPosM = 0;
double yPosMM = 0;
string loadSetAft = "";
string loadSetFwd = "";
string DesLoadSet = "";
double DkhouseBreadth = 0;
double BreadthDeck = 0;
double Zgr = 0;
// Stays null until DeclAndInit creates the shared design-load object.
HSRDesignLoadsType HSRDesignLoads =null;
bool isAccommodationDeck = false;
bool isWheelHouseTop = false;
DeckhouseData theDeckhouse =null;
Bulkhead theBhd =null;
int AftFwd = 0;
bool isExposedDeck = false;
bool isSimplySupportedIn1or2ends = false;
double Ashr = 0;
double P_dl_s = 0;
bool specifiedDeckLoadPoint = false;
double tierHeightMM = 0;
// Must run first: it creates HSRDesignLoads, whose fields Position_aft and Position_fwd write.
DeclAndInit ( ref bDebug, ref iH, ref HSRDesignLoads, ref isAccommodationDeck, ref isWheelHouseTop, ref isExposedDeck, Service );

// Exactly ten positions are visited, so theDeckhouses needs at least ten entries. The plating or
// bulkhead lists are read at iH only for tiers with positive height.
while ( iH < 10 )
{
    // A height of zero or below marks an unused tier, which is skipped without resetting any
    // values.
    if ( theDeckhouses[iH].height > 0 )
    {
        // Reset comes before both branches because each of them uses tier.
        Reset ( ref iH, ref tier, ref PressAft, ref PressFwd, ref Press, ref loadSetAft, ref loadSetFwd, Service );
        // CalcType 1 runs the deck calculation; every other value, including 0, runs the bulkhead
        // calculation instead.
        if ( CalcType == 1 )
        {
            // The load-point check and the material factors must come before the position and
            // stiffener steps that read specifiedDeckLoadPoint and the k factors.
            Check_if_Specified_Deck_Load_Point ( ref thePlatings, ref iH, ref specifiedDeckLoadPoint, Service );
            Material_factor6ec1e92d_e43a_401f_a8eb_2bbea73b10d0 ( ref thePlatings, ref iH, ref k_DeckPlate, ref k_DeckStiff, ref k_DeckGirder, Service );
            Deckhouse_plating ( ref theShip, ref thePlatings, ref iH, ref tier, ref bSheathing, ref k_DeckPlate, ref texp, ref tunexp, Service );
            // Sets zPosMM and the three flags that choose between the wheelhouse-top shortcut and
            // the two lookups.
            Z_position ( ref theShip, ref theDeckhouses, ref iH, ref zPosMM, ref isAccommodationDeck, ref isWheelHouseTop, ref isExposedDeck, Service );
            set_Position ( ref level1Pos, ref isExposedDeck, Service );
            // A wheelhouse top takes the fixed pressure and skips both lookups.
            if ( isWheelHouseTop )
            {
                Pressure_for_Wheel_House_Top ( ref theDeckhouses, ref iH, ref PressAft, ref PressFwd, ref loadSetAft, ref loadSetFwd, ref xPosM, ref yPosMM, Service );
            }
            else
            {
                Position_aft ( ref theDeckhouses, ref thePlatings, ref iH, ref tier, ref DkhouseBreadth, ref BreadthDeck, ref xPosM, ref yPosMM, ref zPosMM, ref HSRDesignLoads, ref isExposedDeck, ref specifiedDeckLoadPoint, ref P_dl_s, Service );
                // Deck breadth is passed as DkBreadth, and isExposedDeck and isAccommodationDeck
                // go in by ref.
                Call_CCSRH_DeckHouses_GetDeckPressure ( ref HSRDesignLoads, ref theShip, ref xPosM, ref yPosMM, ref zPosMM, ref level1Pos, ref BreadthDeck, ref PressAft, ref loadSetAft, ref isExposedDeck, ref isAccommodationDeck, Service );
                // Recomputing restores zPosMM after Position_aft may have replaced it with a given
                // load point. It also resets the flags the aft lookup received by ref, so the
                // forward lookup starts from the same tier data.
                Z_position ( ref theShip, ref theDeckhouses, ref iH, ref zPosMM, ref isAccommodationDeck, ref isWheelHouseTop, ref isExposedDeck, Service );
                Position_fwd ( ref theDeckhouses, ref thePlatings, ref iH, ref tier, ref DkhouseBreadth, ref BreadthDeck, ref xPosM, ref yPosMM, ref zPosMM, ref HSRDesignLoads, ref isExposedDeck, ref specifiedDeckLoadPoint, ref P_dl_s, Service );
                Call_CCSRH_DeckHouses_GetDeckPressure15523109_014c_44e2_b2ab_8a46cd5bd28d ( ref HSRDesignLoads, ref isAccommodationDeck, ref isExposedDeck, ref loadSetFwd, ref PressFwd, ref BreadthDeck, ref level1Pos, ref zPosMM, ref yPosMM, ref xPosM, ref theShip, Service );
            }
            // Runs after both lookups, or after the wheelhouse-top step, to pick Press and
            // DesLoadSet.
            Superstructure_deck_pressure ( ref theDeckhouses, ref bDebug, ref iH, ref tier, ref PressAft, ref PressFwd, ref Press, ref loadSetAft, ref loadSetFwd, ref DesLoadSet, ref xPosM, ref yPosMM, Service );
            // Uses the zPosMM left by the preceding steps: the deck level from Z_position, unless
            // Position_fwd replaced it with a given point's z.
            Deck_stiffeners_and_girders ( ref thePlatings, ref iH, ref k_DeckStiff, ref k_DeckGirder, ref Press, ref DesLoadSet, ref xPosM, ref yPosMM, ref zPosMM, ref specifiedDeckLoadPoint, ref isSimplySupportedIn1or2ends, ref Zgr, ref Ashr, Service );
        }
        else
        {
            // The bulkhead branch does not read thePlatings. It sets zPosMM to the tier's lower
            // edge instead of its deck.
            Z_position27a50045_d172_4ddf_911d_75ca9264f137 ( ref theShip, ref theDeckhouses, ref iH, ref zPosMM, ref theDeckhouse, ref tierHeightMM, Service );
            // Each Position_SUPER_ step overwrites level1Pos, theBhd and AftFwd, so each needs its
            // own CalcBulkheads call before the next position step.
            Position_SUPER_AFT ( ref theAftBhds, ref iH, ref level1Pos, ref theBhd, ref AftFwd, Service );
            Call_CCSRH_DeckHouses_CalcBulkheads ( ref theShip, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, ref zPosMM, Service );
            Position_SUPER_SIDE ( ref theSideBhds, ref iH, ref level1Pos, ref theBhd, ref AftFwd, Service );
            Call_CCSRH_DeckHouses_CalcBulkheadsb1cfe4d2_d2d9_4db4_bd8e_c7a36d4cafd1 ( ref theShip, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, ref zPosMM, Service );
            Position_SUPER_FRONT ( ref theFwdBhds, ref iH, ref level1Pos, ref theBhd, ref AftFwd, Service );
            Call_CCSRH_DeckHouses_CalcBulkheads817b11d6_d3c9_4e04_bb57_373066b65872 ( ref theShip, ref tier, ref level1Pos, ref theDeckhouse, ref theBhd, ref AftFwd, ref tierHeightMM, ref zPosMM, Service );
        }
    }
    // Also runs for skipped tiers, which keeps the loop advancing.
    next_iH ( ref iH, Service );
}

// =============================================================================
// RESULT: Return True
// =============================================================================
return true ;
        }
    }
}
