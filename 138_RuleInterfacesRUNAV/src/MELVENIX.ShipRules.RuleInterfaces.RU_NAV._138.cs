/*
 * Names where on the hull a stiffener sits, as explicit integer values. From 0 to 48 the names
 * match EnumPlateLocation, except at 29. Every member carries EnumMember, and
 * DataContractSerializer writes an enum by member name. Renaming a member therefore changes the
 * serialized form, while renumbering one changes what stored integers map to.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H2.1.2.3, H2.1.2.4
    /// </summary>
    [DataContract(Name = "EnumStiffenerLocation", Namespace = "RU_NAV/v1")]
    public enum EnumStiffenerLocation
    {
        /// <summary>
        /// Zero is what an unset field of this type holds, so a location never assigned reads as
        /// Undefined.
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
        /// Values 9 and 10 have no name; casting either gives an unnamed value that ToString prints
        /// as a bare number.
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
        /// The name is plural here, while EnumPlateLocation uses TankBulkhead for the same value
        /// 29. Converting between the two enums by name therefore fails at this member, although
        /// the integer matches.
        /// </summary>
        [EnumMember]
        TankBulkheads = 29,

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
        /// From 49 on, the values no longer match EnumPlateLocation, where 49 is BottomAft, so an
        /// integer cast between the two enums is only meaningful up to 48.
        /// </summary>
        [EnumMember]
        LongitudinalMembers = 49,

        [EnumMember]
        TransverseMembers = 50,

        [EnumMember]
        VerticalMembers = 51,

        [EnumMember]
        DeckhouseStiffeners = 52,

        [EnumMember]
        CasingStiffeners = 53,

        [EnumMember]
        WeatherDeckHatchCovers = 54,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        None = 55,
        /// <summary>
        /// The same name has a different value in EnumPlateLocation (75 there, 56 here), so convert
        /// this member between the two by name, not by integer.
        /// </summary>
        [EnumMember]
        Hull_DoubleBottomTank_WaterTank_Bottom = 56,
        [EnumMember]
        Hull_DoubleBottomTank_WaterTank_LonBhd = 57,
        /// <summary>
        /// EnumPlateLocation orders these two the other way, with Bhd at 64 and Deck at 65, against
        /// Deck 58 and Bhd 59 here.
        /// </summary>
        [EnumMember]
        Cargo_Tanks_CentralCargoTank_Deck = 58,
        [EnumMember]
        Cargo_Tanks_CentralCargoTank_Bhd = 59,
        [EnumMember]
        ForepeakTank_CollisionBhd = 60,
        /// <summary>
        /// This is a separate value from WatertightBulkhead (30), so a test for one does not match
        /// the other.
        /// </summary>
        [EnumMember]
        WatertightBhd = 61,
        [EnumMember]
        SuperstructuresAndDeckhouses_Deckhouse = 62,
        [EnumMember]
        SuperstructuresAndDeckhouses_Casing = 63,
        [EnumMember]
        StiffenerPlateOnDeckAndSide_Hatchcoaming = 64,
        [EnumMember]
        GeneralStiffenerPlateOnOthers_Vertical = 65,
        [EnumMember]
        GeneralStiffenerPlateOnOthers_Transverse = 66,
        [EnumMember]
        GeneralStiffenerPlateOnOthers_Longitudinal = 67
    }
}
