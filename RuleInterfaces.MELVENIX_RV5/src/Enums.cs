// RuleInterfaces.MELVENIX_RV5: enumerations of the RV5 rows (members as in the sibling rule projects).
namespace RuleInterfaces.MELVENIX_RV5
{
    public enum AssessmentType
    {
        Strength = 0,
        Fatigue = 1
    }

    public enum EnumAcceptanceCriteriaSet
    {
        AC_S = 1,
        AC_SD = 2,
        AC_I = 3,
        AC_II = 4,
        AC_III = 5,
        AC_IV = 6,
        IACS_UR_S3 = 7,
        // Sets named by the 067 RV5 rule base (permissible stresses, CSR criteria)
        WSD = 8,
        ULS = 9,
        ULS_P = 10,
        ULS_L1 = 11,
        ULS_L2 = 12,
        CSR_UpperResponseLimit = 13,
        CSR_IACS_Recommended_UR = 14,
        CSR_finestructure = 15
    }

    public enum EnumAssessmentMethod
    {
        MethodA = -1,
        MethodB = 0,
        SP_A,
        SP_B,
        UP_A,
        UP_B
    }

    public enum EnumCurvedPlateBucklingCase
    {
        Case_1 = 1,
        Case_2a = 2,
        Case_2b = 3,
        Case_3 = 4,
        Case_4 = 5
    }

    public enum EnumFEMVesselType
    {
        Undefined = 0,
        BulkCarrier = 1,
        Tanker = 2,
        MPV = 3,
        Container = 4,
        GasCarrier = 5,
        OreCarrier = 6,
        Passenger = 7,
        RoRo = 8,
        Other = 9
    }

    public enum EnumHullGirderStrengthPos
    {
        Bottom = 1,
        EquivalentDeckline = 2
    }

    public enum EnumPSMLocTripBracket
    {
        Undefined = 0,
        DeckAndBottom = 1,
        BulkheadsAndSide = 2,
        // 067 RV5 rule base
        AntiTripBracket = 3,
        NonAntiTripBracket = 4
    }

    public enum EnumPSMLocation
    {
        DblBottCenterGirder = 1,
        LowerStrakeOfCLWashBulkhead = 2,
        OtherBottGirder = 3,
        BottomFloor = 4,
        PSMOnTankBoundary = 5,
        OtherPrimarySupport = 6,
        SideStringer = 7,
        PeakTankFloor = 8,
        PSMDeckhouseSuperstructure = 9,
        // HSR Ch.6 Sec.3 Table 7 locations, named by 011's PrimSupportMemberMinimumNetThickness_OK.
        BottomShell = 10,
        InnerBottom = 11,
        WeatherDeckShell = 12,
        BBHPExteriorHull = 13,
        InteriorTankBoundaries = 14,
        BulkHeadsAndDecks = 15,
        AccomodationBulkHeads = 16,
        BPHPExteriorHull = 17,
        Superstructure = 18
    }

    public enum EnumPlanePlateBucklingCase
    {
        Case_1 = 1,
        Case_2 = 2,
        Case_3 = 3,
        Case_4 = 4,
        Case_5 = 5,
        Case_6 = 6,
        Case_7 = 7,
        Case_8 = 8,
        Case_9 = 9,
        Case_10 = 10,
        Case_11 = 11,
        Case_12 = 12,
        Case_13 = 13,
        Case_14 = 14,
        Case_15 = 15,
        Case_16 = 16,
        Case_17 = 17,
        Case_18 = 18,
        Case_19 = 19
    }

    public enum EnumPlateBoundary
    {
        freeEdge = 1,
        simplSupport = 2,
        clampedEdge = 3
    }

    public enum EnumPlateBucklingResultValid
    {
        No = 0,
        Yes = 1,
        ForCxOnly = 2
    }

    public enum EnumPlateLocation
    {
        Undefined = 0,
        Keel = 1,
        Bottom = 2,
        Side = 3,
        Bilge = 4,
        WeatherDeck = 5,
        StrengthDeck = 6,
        CargoTankOrWaterBallastOrBulkCargoBoundaryDeck = 7,
        PlatformDeckMachinerySpace = 8,
        OtherDeck = 11,
        InnerBottomCargoSpace = 12,
        InnerBottomOtherSpace = 13,
        PeakBulkhead = 14,
        MachinerySpaceEndBulkhead = 15,
        CargoTankOrWaterBallastOrBulkCargoBulkhead = 16,
        OtherWatertightBulkhead = 17,
        NontightTankBulkhead = 18,
        OtherNontightBulkhead = 19,
        WallInAccomodation = 20,
        SeaChestBoundary = 21
    }

    public enum EnumPlateTypeSlenderness
    {
        StrengthDeck = 1,
        HullEnvelope = 2,
        Superstructure = 3,
        DeckHouse = 4,
        InternalStructure = 5,
        // 067 RV5 rule base (slenderness of stiffened panels)
        StiffenedPanelAtDeckWeather = 6,
        StiffenedPanelAtDeckInnerAndLowerDecks = 7,
        StiffenedPanelLongitudinallyFramed = 8,
        StiffenedPanelTransverselyFramedWithCrossTies = 9,
        DoubleBottom = 10
    }

    public enum EnumPressureActingOn
    {
        StiffenerSide = 1,
        PlateSide = 2,
        Plate = 3
    }

    public enum EnumSlotType
    {
        WT = 1,
        D = 2,
        DL = 3,
        LL = 4,
        S = 5,
        Da = 6,
        DLa = 7,
        LLa = 8,
        Sa = 9
    }

    public enum EnumStiffenerBucklingMode
    {
        SI = 1,
        PI = 2
    }

    public enum EnumStiffenerCategory
    {
        Longitudinal = 1,
        Transverse = 2,
        PSM = 3,
        StiffOnPSM = 4
    }

    public enum EnumStiffenerEndSupport
    {
        Simply = 1,
        SimplyFixed = 2,
        FixedFixed = 3
    }

    public enum EnumStiffenerLocation
    {
        TankBoundary = 1,
        Superstructure = 2,
        DeckForVesselWithMoreThanTwoDecks = 3,
        OtherStructure = 4,
        DryBulkCargoHoldBoundary = 5,
        SingleStrengthDeck = 6,
        ShellUpToFreeboardDeck = 7
    }

    public enum EnumStructuralComponent
    {
        Plate = 1,
        Stiffener = 2,
        StiffenedPanel = 3,
        Strut = 4,
        Pillar = 5,
        CrossTie = 6,
        CorrugatedBulkhead = 7
    }

    public enum EnumStructureTypeForReductionFactor
    {
        VerticallyStiffenedSideShellPanel = 1,
        CorrugatedBulkhead = 2,
        Other = 3
    }

    public enum FatigueWeldedDetailsTable4
    {
        CruciformTransAttachItem1 = 1,
        TransButtWeldItem2 = 2,
        LongWeldAttachPlateEdgesItem3 = 3,
        LongAttachOnFlatOrBulb = 4,
        LongAttachUnsupAndLongSupItem5 = 5,
        DoublingPlatesItem6 = 6,
        OtherWeldedDetails = 7
    }

    public enum MelvenixBucklingCurveEnum
    {
        a = 0,
        b = 1,
        c = 2,
        JohnsonOstenfeld = 3,
        Auto = 4
    }

    public enum PressureCoefficientPositionEnum
    {
        WL_PS = 1,
        WL_SB = 2,
        BL_PS = 3,
        BL_SB = 4,
        CL = 5
    }

    public enum ProfileType
    {
        Flatbar = 1,
        HPbulb = 2,
        JISbulb = 3,
        Tprofile = 4,
        LProfile = 5,
        L2Profile = 6,
        L3Profile = 7,
        SingleBulb = 8,
        DoubleBulb = 9,
        Undefined = 0
    }

    public enum fpEnum
    {
        RollMotion = 1,
        PitchMotion = 2,
        SurgeAcc = 3,
        SwayAcc = 4,
        HeaveAcc = 5,
        PitchAcc = 6,
        VerticalWBM = 7,
        HorizontalWBM = 8,
        VerticalWSF = 9,
        TorsionalWM = 10,
        SeaPressure = 11,
        RollAcc = 12
    }

}
