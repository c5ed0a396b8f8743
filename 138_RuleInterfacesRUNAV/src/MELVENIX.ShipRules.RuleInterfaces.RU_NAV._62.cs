/*
 * Names where on the hull a plate sits, as explicit integer values. From 0 to 48 the names and
 * values match EnumStiffenerLocation, except TankBulkhead at 29; from 49 on the two enums diverge.
 * Every member carries EnumMember, and DataContractSerializer writes enums by member name.
 * Renaming a member therefore changes the serialized form, while renumbering changes what stored
 * integers and casts mean.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.2, SentanceDef: h_v0 
    /// A.4 Sec 1.3.2.3 and A.2.1.2 in Chapter 4 Section 2 – Scantlings of plating
    /// </summary>
    [DataContract(Name = "EnumPlateLocation", Namespace = "RU_NAV/v1")]
    public enum EnumPlateLocation
    {
        /// <summary>
        /// Zero is what an unset field of this type holds, so an unassigned plate location reads as
        /// Undefined. NA, None, Other and Unknown below are different values that a test for
        /// Undefined does not catch.
        /// </summary>
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        Keel = 1,

        [EnumMember]
        Bottom = 2,

        [EnumMember]
        Side = 3,

        [EnumMember]
        Bilge = 4,

        [EnumMember]
        WeatherDeck = 5,

        [EnumMember]
        StrengthDeck = 6,

        [EnumMember]
        CargoTankOrWaterBallastOrBulkCargoBoundaryDeck = 7,

        [EnumMember]
        PlatformDeckMachinerySpace = 8,

        /// <summary>
        /// Values 9 and 10 are skipped; casting either gives an unnamed value whose ToString is the
        /// bare number.
        /// </summary>
        [EnumMember]
        OtherDeck = 11,

        [EnumMember]
        InnerBottomCargoSpace = 12,

        [EnumMember]
        InnerBottomOtherSpace = 13,

        [EnumMember]
        PeakBulkhead = 14,

        [EnumMember]
        MachinerySpaceEndBulkhead = 15,

        [EnumMember]
        CargoTankOrWaterBallastOrBulkCargoBulkhead = 16,

        [EnumMember]
        OtherWatertightBulkhead = 17,

        [EnumMember]
        NontightTankBulkhead = 18,

        [EnumMember]
        OtherNontightBulkhead = 19,

        [EnumMember]
        WallInAccomodation = 20,

        [EnumMember]
        SeaChestBoundary = 21,

        [EnumMember]
        SeaInlets = 22,

        [EnumMember]
        CargoDeck = 23,

        [EnumMember]
        AccommodationDeck = 24,

        [EnumMember]
        CargoDeckBelowStrengthDeck = 25,

        [EnumMember]
        AccommodationDeckBelowStrengthDeck = 26,

        [EnumMember]
        ExposedPartsOfFirstTierSuperstructureDecksAndDeckhouseTops = 27,

        [EnumMember]
        AccommodationDeckAboveStrengthDeck = 28,

        /// <summary>
        /// The name is singular here and TankBulkheads in EnumStiffenerLocation, both at 29. An
        /// integer cast between the two enums keeps this member; a name lookup does not.
        /// </summary>
        [EnumMember]
        TankBulkhead = 29,

        [EnumMember]
        WatertightBulkhead = 30,

        [EnumMember]
        FirstTierOfSuperstructureEndsAndExposedSides = 31,

        [EnumMember]
        Deck = 32,

        [EnumMember]
        TransverseBulkhead = 33,

        [EnumMember]
        CollisionBulkhead = 34,

        [EnumMember]
        SuperstructureDeckhouseSideFront = 35,

        [EnumMember]
        DeckhouseDeck = 36,

        [EnumMember]
        Other = 37,

        [EnumMember]
        FlatCrossStructureLongitudinalBulkhead = 38,

        [EnumMember]
        ShellDoors = 39,

        [EnumMember]
        WatertightDoors = 40,

        [EnumMember]
        DeckhouseAftBulkhead = 41,

        [EnumMember]
        DeckhouseFront = 42,

        [EnumMember]
        DeckhouseSide = 43,

        [EnumMember]
        WeatherDeckHigherThan01LAboveWL = 44,

        [EnumMember]
        SuperstructureSide = 45,

        [EnumMember]
        Transom = 46,

        [EnumMember]
        SuperstructureFront = 47,

        [EnumMember]
        SuperstructureAftBulkhead = 48,

        /// <summary>
        /// From here the values no longer line up with EnumStiffenerLocation, where 49 is
        /// LongitudinalMembers, so casts between the two are only meaningful up to 48.
        /// </summary>
        [EnumMember]
        BottomAft = 49,

        [EnumMember]
        SideAboveWL = 50,
        [EnumMember]
        SideBelowWL = 51,
        [EnumMember]
        WeatherStrengthDeckFwd = 52,
        [EnumMember]
        WeatherStrengthDeckAft = 53,
        /// <summary>
        /// InnerBottom (54) is separate from InnerBottomCargoSpace (12), InnerBottomOtherSpace
        /// (13), InnerBottomPlating (77) and BottomOrInnerbottom (60); a test for one matches none
        /// of the others.
        /// </summary>
        [EnumMember]
        InnerBottom = 54,

        [EnumMember]
        SuperstructureDeck = 55,

        [EnumMember]
        Foundations = 56,

        // The locations the RU_NAV rule base (004) tables name.
        [EnumMember]
        AbovePlatingFreeboardDeck = 57,
        /// <summary>
        /// From 57 to 133 the names are in ordinal sort order. A new name fitted in among them by
        /// spelling would need a fresh number past 133 to leave every stored value unchanged.
        /// </summary>
        [EnumMember]
        AccommodationAndServiceDeckPlating = 58,
        [EnumMember]
        BilgeRegion = 59,
        [EnumMember]
        BottomOrInnerbottom = 60,
        [EnumMember]
        BottomPlate = 61,
        [EnumMember]
        BottomStructure = 62,
        [EnumMember]
        BottomUnderWaterline = 63,
        /// <summary>
        /// EnumStiffenerLocation has both Cargo_Tanks names too, at 59 and 58. Name-based
        /// conversion works for them where an integer cast does not.
        /// </summary>
        [EnumMember]
        Cargo_Tanks_CentralCargoTank_Bhd = 64,
        [EnumMember]
        Cargo_Tanks_CentralCargoTank_Deck = 65,
        [EnumMember]
        CollisionBulkheadPlate = 66,
        [EnumMember]
        DeckForCargoLoadings = 67,
        [EnumMember]
        DeckHouse_1st = 68,
        [EnumMember]
        DeckHouse_2nd = 69,
        [EnumMember]
        DeckhouseOrSuperstructureEndBulkhead = 70,
        [EnumMember]
        DeckhouseOrSuperstructureSide = 71,
        [EnumMember]
        FirstBulkhead_Fwd = 72,
        /// <summary>
        /// The same name sits at 60 in EnumStiffenerLocation. Likewise,
        /// Hull_DoubleBottomTank_WaterTank_Bottom and _LonBhd below are at 56 and 57 there.
        /// </summary>
        [EnumMember]
        ForepeakTank_CollisionBhd = 73,
        [EnumMember]
        FreeboardDeck = 74,
        [EnumMember]
        Hull_DoubleBottomTank_WaterTank_Bottom = 75,
        [EnumMember]
        Hull_DoubleBottomTank_WaterTank_LonBhd = 76,
        [EnumMember]
        InnerBottomPlating = 77,
        /// <summary>
        /// KEEL differs from Keel (1) only in letter case; the two stay apart only where names are
        /// matched case-sensitively.
        /// </summary>
        [EnumMember]
        KEEL = 78,
        [EnumMember]
        MachineryRoom_DoubleBottom_MachineryRoomCaissonDoubleBottomTank = 79,
        [EnumMember]
        MainDeckHorizontalPlate = 80,
        [EnumMember]
        NA = 81,
        [EnumMember]
        None = 82,
        [EnumMember]
        OtherPlatingExceptDeckSupport = 83,
        /// <summary>
        /// The values are a plain sequence, not bit flags. A suffixed form such as Outside04LHull
        /// (85) therefore cannot be built from Outside04L (84) and a suffix; each combination is
        /// its own member.
        /// </summary>
        [EnumMember]
        Outside04L = 84,
        [EnumMember]
        Outside04LHull = 85,
        [EnumMember]
        Outside04LHullHopper = 86,
        [EnumMember]
        Outside04LHullTank = 87,
        [EnumMember]
        Outside04LLISlamming = 88,
        [EnumMember]
        PlatingAbovePrimarySuleDeckInLessThan010L = 89,
        [EnumMember]
        PlatingBelowFreeboardDeck = 90,
        [EnumMember]
        PlatingExceptPrimarySuleDeckInLessThan010L = 91,
        [EnumMember]
        PlatingForBoundariesOfTanksAndCofDams = 92,
        [EnumMember]
        RuleAreaOfShipSidesExposedToWeather = 93,
        [EnumMember]
        SideShell = 94,
        /// <summary>
        /// StrengthDeck (6) and the StrengthDeck names here (95 to 97) are unrelated integers, so
        /// the longer names carry no numeric link to the shorter one.
        /// </summary>
        [EnumMember]
        StrengthDeckForwardQuarterLength = 95,
        [EnumMember]
        StrengthDeckMidLengthAftQuarterLength = 96,
        [EnumMember]
        StrengthDeckOfWetDeckStrip = 97,
        [EnumMember]
        StructureBetweenIDBAndStrengthDeckExceptSide = 98,
        [EnumMember]
        StructurePlatingAboveFreeboardDeckExceptStrengthDeck = 99,
        [EnumMember]
        StructurePlatingBelowFreeboardDeckExceptStrengthDeck = 100,
        [EnumMember]
        StructureUnderBilgeUpToStrengthDeckExceptSide = 101,
        [EnumMember]
        SuperstructureAndDeckhouseDecks = 102,
        [EnumMember]
        SuperstructuresAndDeckhouses_Bulkhead_Side = 103,
        [EnumMember]
        SuperstructuresAndDeckhouses_Deck = 104,
        [EnumMember]
        SuperstructuresAndDeckhouses_SSDeck_ExposedSuperstructureDecksInTheRegion = 105,
        [EnumMember]
        SuperstructuresAndDeckhouses_SSSinkDPBhd_ExposedSuperstructureBulkheads = 106,
        [EnumMember]
        SuperstructuresAndDeckhouses_SSSinkShell_ExposedSuperstructureShell = 107,
        [EnumMember]
        TransverseBulkheadResponsibleForTransverseStrength = 108,
        [EnumMember]
        Unknown = 109,
        [EnumMember]
        WTBulkHeadPlate = 110,
        [EnumMember]
        WTBulkHeadPlateFreeEdge = 111,
        /// <summary>
        /// WatertightBhd (112) is separate from WatertightBulkhead (30) and WTBulkHeadPlate (110).
        /// It shares its name, not its value, with EnumStiffenerLocation.WatertightBhd (61).
        /// </summary>
        [EnumMember]
        WatertightBhd = 112,
        [EnumMember]
        WeatherExposedPlatingFaceArea = 113,
        [EnumMember]
        WithinL025WithoutLongitStiffeners = 114,
        [EnumMember]
        WithinL025WithoutLongitStiffenersHull = 115,
        [EnumMember]
        WithinL025WithoutLongitStiffenersHullHopper = 116,
        [EnumMember]
        WithinL025WithoutLongitStiffenersHullLISlamming = 117,
        [EnumMember]
        WithinL025WithoutLongitStiffenersHullTank = 118,
        [EnumMember]
        WithinL025WithoutLongitStiffenersHullTankLISlamming = 119,
        [EnumMember]
        WithinL025WithoutLongitStiffenersLISlamming = 120,
        [EnumMember]
        WithinO4LAbovePowerZbarSAEq2summyOverA = 121,
        [EnumMember]
        WithinO4LAbovePowerZbarSAEq2summyOverAHull = 122,
        [EnumMember]
        WithinO4LAbovePowerZbarSAEq2summyOverALISlamming = 123,
        /// <summary>
        /// This member is separate from WithinO4LAbovePowerZbarSAEq2summyOverA (121), despite the
        /// near-identical name.
        /// </summary>
        [EnumMember]
        WithinO4LAbovePowerZbarSAEq2sumyOverA_ = 124,
        [EnumMember]
        WithinO4LBetweenZbarSA_KandKyHull = 125,
        [EnumMember]
        WithinO4LBetweenZbarSA_KandKyHullHopper = 126,
        [EnumMember]
        WithinO4LBetweenZbarSA_KandKyHullTank = 127,
        [EnumMember]
        WithinO4LBetweenZbarSA_Powers1over2KandKyBottom = 128,
        [EnumMember]
        WithinO4LBetweenZbarSA_powers1over2KandKyDeck = 129,
        [EnumMember]
        WithinO4LBetweenZbarSA_powers1over2KandKyDeck_LISlamming = 130,
        [EnumMember]
        WithinO4LBetweenZbarSA_powers1over2KandKyHull = 131,
        [EnumMember]
        WithinO4LBetweenZbarSA_powers1over2KandKyRup = 132,
        [EnumMember]
        WithinO4LBetweenZbarSA_powers1over2KandKyRup_LISlamming = 133
    }
}
