// Stand-in for the hull application's domain enumerations (GALDALOR.Nauticus.Hull.CsisModel.Enums and
// GALDALOR.Nauticus.Hull.Basis, absent host): the members the rule bases name. CSRCompartmentTypeEnum is in
// ../RuleInterfaces/HullModelEnums.cs.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum VesselAreaEnum
    {
        A, Aft, Aft_Peak_Bulkhead, AfterpeakArea, Amidships, AreaForward, BESIDE_PROFILE,
        BESIDE_PROFILE_BY_MELVENIX_CLASS, BOW, Cargo, CARGO_AREA, Cargo_area, CARGO_TANK_AREA, CargoArea, CargoPart,
        CENTER, D, DECKHOUSE, Engineroom, Fore, Fore_Peak_Bulkhead, FORECASTLE, ForepeakArea, ForeShip,
        ForeShipBowPart, Forward, general, HULL, Invalid, LocalRegion301, M, MiddleBilge, Midship, NONE, None,
        NotDefined, ONE, Port, RestrictedOperation, SideBilge, Starboard, stVesselAreaNone, UNDEFINED, Undefined,
        UnrestrictedOperation, vaCargo, WBTankUnderEngineRoom
    }

    public enum LoadingTypeEnum
    {
        Ballast,
        Flood,
        // Names the CSR-H rule bases (113) also compare with.
        AllFuelAndLoadLine, BallastFilled_G5, BulkCarrierBallast, BulkCarrierHoldLoaded, BulkCarrierHoldLoadedHolds3Loaded, CargoTankFlooded, DoubleHull_Flooded, Harbor, HoldLoading, LOAD_TYPE_FLOODING, LOAD_TYPE_INTACT, OilTankFilled_G4, OilTankFlooded, ReturnVoyage
        // Names the RV5 rule bases also compare with.
        , Allowable, Arrival, BallastExchange, BallastExchangeDD, BallastExchangeOP, Cargo, Departure, Design, DirectLoadInput, HarborCondition, Homogenous, PartiallyLoaded, UNKNOWN
        // Named by the CSR-H bulkhead report (111).
        , SteelCoil
        // Named by the RV5 reports (076, 148).
        , SteelWeightCondition
        // The hull-girder state the BDF plug-in's acceleration calls set (080).
        , Hogging, Sagging
        // Named by the RV5 design load sets (087).
        , SLAMMING, Homogeneous_Loading, Loaded, Normal, NB
        // The container-carrier fatigue loading conditions the RV5 aggregation (034) groups by short text.
        , A, B, C, D
        // Named by the CSR-H deckhouse task (077).
        , LightWeight, HomeHarborFWE, AgainstYardQuay
        // Full and partial loading as the CSR-H PSM tasks (066) compare with.
        , Full, Partial
        // Named by the RV5 rule bases of 067/160/059/011.
        , AfterLossOrDamage, AnyDamage, FullLoad, FullWaveInHarbourCondition, FullWaveInSeaCondition, Full_Load, HEAVY_BALLAST, InPort, Sea, Transit, _Sea_loading_full_ballast
        // Named by the RV5 fatigue rule bases (047).
        , cargo_ballast, part_bulk, ballast_hold_empty, full_bulk, cargo_Holds_Full, full_Load, cargoHolds_Empty, half_Load, array_Load
        // Named by the RV5 prescriptive tasks (087).
        , NormalBallast, AMMC_GDAE, FLOODED, SeaGoing
        // Named by the RV5 stiffener and transverse stiffener buckling tasks (087).
        , InitialSeafastConditionPreferred, CargoOperation_Ore_Wlm
        // Named by the CSR-H buckling tasks (025).
        , BallastWater, LightDraft
        // Named by the CSR-H fatigue rule bases (096 AllRuleBases.3).
        , MaxSagging, MaxHogging, EmptyHold, NonHomogeneousLC, BallastHoldSagging
        // Named by the CSR-H fatigue rule bases (096 AllRuleBases.5/.8).
        , Heavy_ballast
        // Named by the RV5 fatigue rule bases (047 AllRuleBases.10/.40).
        , HeavyBallast, MinimumLoad, BallastOnlyMale
        // Named by the RV5 bilge plate task (087).
        , Arrival_Full_LHD, Arrival_HO_LHD, Ballast_Water_Exchange, Departure_Ballast_LHD
        // Named by the RV5 plate buckling task (087), which skips it.
        , ApplicableConditionAP_FreeLight
        // Named by the RU_NAV RUShip stiffener buckling task (004), which skips it.
        , DryDockCondition
    }

    /// <summary>The kind of load a compartment load carries, as its LoadTypeInt numbers it (named by the CSR-H
    /// fatigue rule base, 096 AllRuleBases.5).</summary>
    public enum MeltingDataLoadTypeEnum
    {
        Bulk, Oil, Liquid, WetStoresGround
    }

    /// <summary>The short text of a loading type, the name its loading conditions carry (the enum member's name).</summary>
    public static class LoadingType
    {
        public static string ShortText(LoadingTypeEnum value) => value.ToString();
    }

    public enum MEnumLevel1
    {
        aft_bulkhead, Aft_bulkhead_of_deckhouse, Aft_bulkhead_of_superstructure, AFT_DH, AFT_END_BULKHEAD,
        Aft_End_Bulkhead, AFT_OVERHANGING_DECK, AFT_SS, AFTBulkhead, AFTENDBULKHEAD_ABT, AftOfDeckhouse,
        AFTPEAKBULKHEAD, Aftperp, AftRearBulkhead, AMID, Automatic, Bhd, Bhd_LongtudianlBhd, BhdCrossDeck, BhdFront,
        Bilge_hopper_tank, BilgePlatingLocationAndBilge, BOTTOM, BottomCentralCargoTank, BottomLateralCargoTank,
        BottomShellPlateLocation, BottomStool_Longl, BottomStool_OuterInnerA, BottomStool_OuterInnerBTopsideCl,
        BottomStool_OuterInnerC, BottomStoolCentralCargoTank, BottomStoolLateralCargoTank, Boundary_Level1_14,
        Boundary_Level1_7, BOW_TANK_BOTTOM, BTimoone, BTimotwo, Bulk_Carrier, Bulkhead, BULWARK, BULWARK_DECK,
        BVCT_DeckhousePosition_Aft, BVCT_DeckhousePosition_AftSides, BVCT_DeckhousePosition_Forward,
        BVCT_DeckhousePosition_FrontSides, BVCT_DeckhousePosition_Sides, BVCT_DeckPosition_Bulwark,
        BVCT_DeckPosition_Forecastle, BVCT_DeckPosition_Freeboard, BVCT_DeckPosition_Super,
        BVCT_SuperstructurePosition_Sides, CargoHold, CBHD, Centerline, CentralTank, CentreLine, CentreRight,
        Chemical_Tanker, CL_USTL, CofferdamControlCompartment, COLLISION_BULKHEAD, CsDeckhouseEndBulkhead,
        CsDeckhouseSectionEndBulkhead, CSRH_LEVEL1_ENUM_NONE, CSRH_LEVEL1_ENUM_PCLSD, ctInnerBottomPlating,
        ctInnerSidePlating, ctSideShell, Cylindrical_Top_Wing_Tank, DBL_IntactSide_Moonpool_Or_Seachest, DECK,
        DECK_ABT, Deck_between_hatches, Deck_for_cargo, Deck_of_deckhouse, Deck_of_superstructure,
        Deck_of_superstructure_accommodation, DeckBelowWaterlineObjectRU, DeckBetweenDeckhouses,
        DeckContinuousAndDetached, Deckhouse, DECKHOUSE_DECK, Deckhouse_Deck, Deckhouse_Side, DeckhouseAftBulkhead,
        DeckhouseDeck, DeckhouseFrontBulkhead, DeckhouseSide, DeckhouseTierAftBHD, DeckhouseTierExposedDeck,
        DeckhouseTierFrontBHD, DeckhouseTierSideBHD, DeckhouseTierUnexposedDeck, DeckLower, DeckOutboard,
        DeckStructure, Depth_D2, Double_Bottom, Double_Inner_Longitudinals,
        Double_Longitudinal_Members_Side_Hopper_Side, Double_Side, double_skin_wall, E_CARGO, E_FORE, eCentreLine,
        eInnerInwardCorner, enumDEVKHAUSE_DECK, enumDEVKHAUSE_TOP, enumHULL_BOTTOM_SHELL, enumHULL_BOTTOM_TANK,
        enumHULL_DECK, enumHULL_FWD_BULKHEAD, enumHULL_FWD_BULKHEAD_DB, enumHULL_INNER_BOTTOM, enumHULL_SIDE_SHELL,
        enumHULL_SUPERSTRUCTURE_DECK, enumHULL_TOP_TANK, enumSIDE_AND_FRONT_SUPERSTRUCTURE_SIDE,
        enumSUPERSTRUCTURE_DECK, enumTOP_BRIDGE_DECK, enumTOP_OF_SUP_TANK, ePanelCentre, ePmsLines,
        eTypeDeepTankHopperBulkhead, eTypeLongitudinalBulkhead, FAR_TRANSV_BHD, FirstDeckBelowContinDeck,
        FlatkeelPlateLocation, FORE_SIDE_SHELL, Forecastle, FORECASTLE_DECK, Forecastle_Deck, Forecastle_deck,
        FORECASTLEDECK, ForecastleDeck, FOREENDBULKHEAD_ABT, ForeFrontBulkhead, FOREPEAKBULKHEAD, Foreperp,
        Forward_bulkhead_of_superstructure, ForwardBottomShell, ForwardBulkhead, ForwardOfDeckhouse,
        Forwards_bulkhead_of_deckhouse, FR_DH, FR_SS, FrameWeb, FREEBOARD_DECK, FREEBOARD_OR_SUPER_DECK,
        FreeboardDeck, FRONT_BULKHEAD, FrontOfPlt, FWD_BHD_STRUCTURE_OF_ERECTION, FWD_OVERHANDING_DECK,
        FwdDeckHouseFrontBulkhead, General_CargoBreakBulk, Girder_in_ABT_Wing_dobule_bottom,
        Girder_in_Center_dobule_bottom, Hangers, HATCH_COAMING, HATCH_COMBING, HATCH_COVER, HatchCoaming,
        HatchCoamingFrontBulkhead_WeatherProtected, HOPPER, HOPPER_TANK_TOP, Hopper_Tank_Top_Upper_Stool_Top,
        HopperTank_Top, HopperTankSlopingPlating, Horizontal_Transverse_Bulk_Head, HSLC_DeckHouse,
        HSLC_DeckHouse_Centre_26, HSLC_DeckHouse_Sides_27, HSLC_DeckHouseCentreCanoe, HSLC_FreeDeckzone,
        HSLC_FreeDeckZone_Drainage, HSLC_GlobalBendingLM, HSLC_GlobalBendingLM_Foredeck, HSLC_HullBottom_AFT,
        HSLC_HullBottom_FORE, HSLC_HullBottomSwatharea, HSLC_HullBottomSwatharea_OverlappingMix,
        HSLC_HullDeckHssCanoe, HSLC_HullDeckTuckDeck, HSLC_HullDeckTuckDeck_Drainage, HSLC_PassengerDeckCentreCanoe,
        HULL_CL_BU, HULL_KEEL, ilInnerBottom_110, ilInnerSideAndBhd_112, ilSideShell_105, INNER_BOTTOM, Inner_Bottom,
        Inner_Deck, INNER_SIDE, Inner_Side, INNERBOTTOM, InnerBottom, InnerBottomCentralCargoTank,
        InnerBottomLateralCargoTank, InnerSide, INTWT, IS_DECKEPPSIDE, IS_SUPERSTRUCTURESIDE, Keel_plate_main_hull,
        Knuckle_BilgeTraversal, L111, L114, L125, L126, L127, L128, L129, L130, L131, L132, LBHD, LCPZ, Length_L2,
        LEVEL1_AFT_BULKHEAD, LEVEL1_COLLAR_TOP, LEVEL1_FORWARD_BULKHEAD, Level1_SIDE_SHELL, LEVEL1_STOOL_TOP,
        LEVEL1_TOP, Level1_XXX, Level1NotDefined, LevelBtmCentreLine, LevelCollisionBhdWash, LevelPort,
        LevelShellPortSt, LevelShellPortStSevere, LevelStarb, LevelTransv, LevelWashBhd, LL_DECK,
        LMIxInnerBottomShell, LMIxInnerSideShell, LMIxSideShell, LNG_Carrier, LonBhd, LonBhdStool,
        Longitudinal_Ballastbox_longitudinalbottom, Longitudinal_Inclined_Bulk_Head, Longitudinal_Watertight_Bulkhead,
        LongitudinalBulkhead, Lower_Stool_Top_Longitudinal_Bhd, Lower_Stool_Top_Transverse_Bhd,
        Lower_Wing_Tank_Transverse_Bhd, LowerTopsideCargoTank, LowerTransverseDecks, Lvl1Transverses_Plane,
        Lvl1Transverses_Shed, Lvl1Transverses_Shed_LowerEdge, m100045_AftPeakPosition,
        m100061_ListingEndBulkheadPosition_Total, m100063_ForePeakPosition, m100065_CargoBhdPosition,
        m100067_EI_ELevelAftPosition, m100069_EI_ELevelMidPosition, m100071_EI_CargoSpacePosition,
        m100073_EI_EngineRoomPosition, m100075_EI_ForeCofferdamPosition, MAIN_DECK, Main_deck_other_deck,
        Main_deck_strength_deck, MAINDECK, MainDeck, MainDeckHatchways, MEDeckhouseForecastleEndBulkhead,
        MEDeckhouseFrontBulkhead, MEDeckhouseSide, MEDeckhouseSlamBulkhead, MEDeckhouseStern, MENUM00, MESheerstrake,
        MESideShell, MESuperstructureForcastleBulkhead, MESuperstructureForecastleEndBulkhead,
        MESuperstructureMidshipBulkhead, MESuperstructureSide, MESuperstructureSlamBulkhead,
        MG_ScantlingLocationIncludesIntersection_CofferdamLoad,
        MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant1,
        MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant2,
        MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant3,
        MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant4,
        MG_ScantlingLocationIncludesIntersection_FrameFace, MG_ScantlingLocationIncludesIntersection_FrameWeb,
        Mixed_Bulk_Cargo_Carrier, MLev1_Transom, NEAR_TRANSV_BHD, NONE, None, NonGearedBulkCarrierHoldLowerWingTank,
        NonGearedBulkCarrierHoldUpperWingTank, NoSegment, NotSet, NP_BULK, NP_BULKH, NP_COLUMN, NP_FRONT, NP_UP,
        Oil_Bulk_Ore_Carrier, Oil_Bulk_Ore_Combination_Carrier, Oil_Tanker,
        PanelPosition_AftBoundHeadSupportBhd_WaterTight, PanelPosition_CargoHoldAreaLongitudinalBulkhead,
        PanelPosition_ER_TransverseBulkhead_Bh_Wt, PanelPosition_ER_TransverseBulkhead_ChB_IGtk,
        PanelPosition_ER_TransverseBulkhead_Dh_Ptk, PanelPosition_ForwardBondHead,
        PanelPosition_FrntBondHeadCollisionBhdDrtk_100m, PanelPosition_FrontBulkhead_Bh_Wt,
        PanelPosition_FrontBulkhead_ChB_IGtk, PanelPosition_FwdBoundHeadCollBulkhSup, PanelPosition_UpperDeck101_100m,
        PlateInBottomTank, Platform_deck, Poop_deck, POOP_WEATHER_DECK, PORT_BELOW_UPPER_DECK_AREA, PORT_LONG_BHD,
        PORT_USTL, PortSideOfBhd, POSITION_1, POSITION_AT_SIDESHELL, PositionFloating, PositionFore, PumpRoom,
        RAILING, RearBottomShell, RSCHL_AMPL_STATIC_EXTERN_PRES, RuleBottomPlating, Sea, Sea_Chest, SEA_WASH_DECK,
        SeaCargo, SeaDeck0Level, SeaDeck1stLevel, SeaDeck2ndLevel, SeaDeck3rdLevel, SeaDeck4thLevel, SeaDeck5thLevel,
        Sheer_strake_at_strength_deck, SHELL_AREA_STRAKES, SHELL_BOTTOM_STRAKES, SHELL_CENTER_STRAKES, SHELL_SIDE,
        SHELL_SIDE_STRAKES, SHELL_UPPER_BILGE_STRAKES, ShellBilge, ShellBottom, ShellConsolAft, ShellConsolFore,
        ShellFreeboardDeckDef, ShellPlating, SHELLPLATING_PORT, ShellSide, ShellSuperstructureDeck,
        ShellWeatherDeckDef, SHELTER_DECK, SheltStrakeStructure, SHIP_SIDE_SHELL_LOWER_AFT, SHIP_SIDE_SHELL_LOWER_FWD,
        SHIP_SIDE_SHELL_LOWER_SIDE_AMIDSHIPS, SHIP_SIDE_SHELL_UPPER_AFT, SHIP_SIDE_SHELL_UPPER_FWD,
        SHIP_SIDE_SHELL_UPPER_SIDE_AMIDSHIPS, Side, SIDE_BULKHEAD, Side_Decks, Side_Loading_Bulk_Carrier,
        Side_of_deckhouse, Side_of_superstructure, SIDE_SHELL, Side_Shell, side_shell, SIDE_SHELL_BELOW_UPPER_DECK,
        SIDE_SHELL_OF_FIRST_TIER, SIDEBULKHEAD_PORT, SIDEBULKHEAD_STBD, SideDeckhouse, SideInner, SideShell,
        Sideshell, SideShellPlateLocation, SidesStringers, SideStringer, SLAMMING_BULKHEAD_SR_5_TIER_2,
        StarboardSideOfBhd, STBD_LONG_BHD, STBD_USTL, stcsAccentTransverseBulkheadAftSide,
        stcsAccentTransverseBulkheadForwardSide, stcsAccentTransverseBulkheadPort,
        stcsAccentTransverseBulkheadStarBoardside, stcsBulkheadPlatingPlanelTransverseBulkheadAftSide,
        stcsBulkheadPlatingPlanelTransverseBulkheadForwardSide, stcsBulkheadPlatingPlanelTransverseBulkheadPort,
        stcsBulkheadPlatingPlanelTransverseBulkheadStarBoardside, stcsFrameDeckPanelAftSide,
        stcsLongitudinalBoundaryBulkheadAftSide, stcsLongitudinalBoundaryBulkheadForwardSide,
        stcsLongitudinalCollisionBulkheadAftSide, stcsLongitudinalCollisionBulkheadForwardSide,
        stcsLongitudinalCollisionBulkheadPort, stcsLongitudinalCollisionBulkheadStarBoardside,
        stcsPlatingDeckPanelForwardSide, stcsPlatingStrengthDeckPanelForwardSide, stcsWashBulkheadAftSide,
        stcsWashBulkheadForwardSide, STERN, stLevel1StringerDeck, STRAKE, Strake_SideShell, Strength_deck,
        STRENGTHDECK, StrengthDeck, StrengthDeckOrExtreme, Stringer, Stringer_Deck, Stringer_Deck_under_Tunnel_HSLC,
        StructureOnSide, SUPDH, SuperDeck, SuperSide, SuperStructure, Superstructure, SUPERSTRUCTURE_1C_SR_5_TIER_2,
        superstructure_side, SuperstructureAftBulkhead, SuperstructureDeck, SuperstructureDeckPlating,
        SuperstructureFrontBulkhead, SuperstructureFrontOrAftEndBulkh, SuperstructureSide, SUPTP, SW_CL_DECK,
        SW_CL_HOPPER, SW_DECK, SW_HOPPER, SW_INNERBOTTOM, SW_LIQ_HOPPER, SW_LIQ_INNERBOTTOM, SW_TRUNK_DECK,
        T_BHD_SR_5_TIER_2, TANK, Tanktop, TierN1, TierN2, TierN3, TierN4, TierN5, TOP_DECK, TOP_DOUBLE_BOTTOM,
        TOP_FIRST_TIER_BULKHEAD, Top_of_deckhouse, Top_of_superstructure, TOP_SHELL, Topside, TOPSIDE_TANK_BOT,
        Topside_Tank_Bottom, Topside_Top, TopsideTank_Bottom, TraBhd, TraBhdStool, Transom, TransversalStringer,
        Transverse_Bulkhead_in_double_bulkhead_construction, Transverse_Bulkhead_in_Trunk, Transverse_Platform_Deck,
        Transverse_Wash_Bulkhead, TRUNK_BOTTOM, Trunk_deck_and_Hatch_Coaming_top, Tunnel, Tw_D_Oil_Bulk_Ore_Carrier,
        Tween_Deck, Tween_deck, Unknown, Unknown_Undefined, Unstiffened, UP_DECK, UPPER_DECK, Upper_Longitudinal_Bhd,
        Upper_Stool_Bottom_Longitudinal_Bhd, Upper_Stool_Bottom_Transverse_Bhd, UPPER_STOOL_VLS,
        Upper_Wing_Tank_Transverse_Bhd, UpperBulkhead, UPPERDECK, UpperDeck, UpperTopsideCargoTank,
        UpperTransverseDecks, VentilationHead, Vertical_Longitudinal_Bulk_Head, Vertical_Side_Shell_of_Top_Wing_Tank,
        Vertical_Top_Wing_Tank_Longitudinal_Bulk_Head, Vertical_Top_Wing_Tank_Transverse_Bulk_Head,
        Vertical_Transverse_Bulk_Head, VerticalGeneralTrunk, VerticalPersonnelTrunk, Weather_deck, WEATHERDECK,
        WeatherDeck, WeatherDeckPlating, WebBracket, WebBracketLower, WebBracketUpper, WELL_DECK, Wet_Deck_HSLC,
        Width_B2, WingTank, WingTankForward, XDefaultMinusOne_ED1A,
        /// <summary>A dummy segment (no structure), as the RV5 ultimate strength model check names it.</summary>
        Dummy
    }

    public enum MEnumLevel2
    {
        Automatic, Blank, BOTTOM, Bottom, Bottom_Floor_Float_Web_Ring, CenterGirderLower, Centre, Corrugated,
        CsNoneDesignCondition, CSRH_LEVEL2_ENUM_NONE, ctSidePlating, DECK, DeckAreaNormal, EMIxSides, enumNONE,
        ePCI_ElementFreestanding, ePCI_ElementOnWeb100Perc, eTypeTrueTankBoundary, eTypeUndefinedVM, Exposed_Deck,
        EXTERNAL, Flange, Function, Girder_Flange_Transverse_Bottom_Floor, GirderTypeBuoyancy, Gunwale, HSLCDeck,
        Hull_Bottom_Girder_Between_Decks_or_Trunk_Side, Hull_Bottom_Girder_Double_Bottom_Girder,
        Hull_Bottom_Girder_Other_Bottom_Girder, kEnumLevel2None, LEFT, Level2_0, LEVEL2_NONE, Level2_XXX,
        LONG_BULKHEAD, LongBhdFlange, LongBhdWeb, Longitudinal, Longitudinal_of_single_hull_side_or_wing_tank_side,
        LowerBracket, MAIN_FRONT_BULKHEAD, MG_Scantling_ObjectEdgeType_Default_None, Middle, MLev2_Unspecified, NA,
        Neither_bulkhead_nor_deck, NONE, None, NoSubDivision, NotApplicable, PANEL, PanelPositionSide_Not_Defined,
        Plate, Plating_0, Primary, RSCHL_AMPL_EXTERN_PRES_PERP_PLAN_X, ScantlingElementDeckTransverseWebSide,
        ScantlingElementInnerbottomTransverseWebSide, Side_Odd_Stringer, SIDE_SHELL, SidesStringersLongitudinal,
        START_OF_DEEP_TANK, Transverse_Web_Frame, UNDEFINED, Undefined, Unknown, Unknown_Undefined,
        WingOrInnerSidePlating,
        /// <summary>The left end of a member (RV5 PSM minimum thickness skips it).</summary>
        EndLeft
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    /// <summary>The level 2 positions as the RV5 PSM minimum thickness task names them: the same values as MEnumLevel2,
    /// which PrPSM.Level2pos holds and the PSM task model reads.</summary>
    public static class Level2PositionEnum
    {
        public const GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 EndLeft = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.EndLeft;
    }

    public class ListCSRCompartmentTypeEnum : List<CSRCompartmentTypeEnum>
    {
    }
}
