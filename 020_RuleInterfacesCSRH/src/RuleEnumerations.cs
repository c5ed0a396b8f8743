namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Numeric values are explicit throughout this file, so reordering members keeps stored or
    /// exchanged codes stable; renumbering changes their meaning.
    /// </summary>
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
    }

    public enum EnumAssessmentMethod
    {
        /// <summary>
        /// Starts at -1 so MethodB is the zero default of an uninitialised field.
        /// </summary>
        MethodA = -1,
        MethodB = 0,
        SP_A = 1,
        SP_B = 2,
        UP_A = 3,
        UP_B = 4,
    }

    public enum EnumBucklingOptions
    {
        Normal = 0,
        FlatOnly = 1,
        CurvedOnly = 2
    }

    public enum EnumCurvedPlateBucklingCase
    {
        /// <summary>
        /// Numbering is offset from the names: Case_2a is 2, Case_2b is 3, Case_3 is 4, so casting
        /// a case number directly gives the wrong member.
        /// </summary>
        Case_1 = 1,
        Case_2a = 2,
        Case_2b = 3,
        Case_3 = 4,
        Case_4 = 5,
    }

    public enum EnumElementSide
    {
        Undefined = 0,
        Upper = 1,
        Lower = 2,
    }

    /// <summary>
    /// Codes start at 11, so a default zero maps to Undefined rather than to a real case.
    /// </summary>
    public enum EnumFEMBulkNotation
    {
        Undefined = 0,
        BC_A = 11,
        BC_B = 12,
        BC_C = 13,
    }

    public enum EnumFEMCases
    {
        /// <summary>
        /// Gaps at 2 and 3 mean iterating 0 to 17 by integer yields undefined values; Static uses
        /// -1 to stay below all cases.
        /// </summary>
        Static = -1,
        HSM1 = 0,
        HSM2 = 1,
        FSM1 = 4,
        FSM2 = 5,
        BSR1P = 6,
        BSR2P = 7,
        BSR1S = 8,
        BSR2S = 9,
        BSP1P = 10,
        BSP2P = 11,
        BSP1S = 12,
        BSP2S = 13,
        OST1P = 14,
        OST2P = 15,
        OST1S = 16,
        OST2S = 17,
    }

    public enum EnumFEMEnvironment
    {
        Undefined = 0,
        InAir = 1,
        Corrosive = 2,
    }

    /// <summary>
    /// Codes differ from EnumFEMCases, for example HSM is 1 here while HSM1 is 0 there, so convert
    /// by name, not by value.
    /// </summary>
    public enum EnumFEMLoadCase
    {
        HSM = 1,
        FSM = 2,
        BSRS = 3,
        BSRP = 4,
        BSPS = 5,
        BSPP = 6,
        OSTS = 7,
        OSTP = 8,
    }

    public enum EnumFEMLoadCondition
    {
        Undefined = 0,
        Homogeneous = 1,
        Alternate = 2,
        NormalBallast = 3,
        HeavyBallast = 4,
    }

    public enum EnumFEMVesselType
    {
        Undefined = 0,
        BulkCarrier = 1,
        Tanker = 2,
    }

    public enum EnumHighTensionSteelPos
    {
        Baseline = 1,
        MouldedDeckline = 2
    }

    public enum EnumHullGirderStrengthPos
    {
        Bottom = 1,
        EquivalentDeckline = 2,
    }

    public enum EnumMomInertiaType
    {
        I_P = 1,
        I_T = 2,
        I_w = 3,
    }

    public enum EnumPSMOpeningOption
    {
        /// <summary>
        /// NoOpening is -1 so the zero default means OtherNotPSMOpening, not the absence of an
        /// opening.
        /// </summary>
        NoOpening = -1,
        OtherNotPSMOpening = 0,
        PSMOpeningModelled = 1,
        PSMOpeningModelledEdgeReinf = 2,
        PSMOpeningNotModelled = 3,
        PSMOpeningNotModelledEdgeReinf = 4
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
        Case_19 = 19,
    }

    public enum EnumPlateBoundary
    {
        freeEdge = 1,
        simplSupport = 2,
        clampedEdge = 3,
    }

    /// <summary>
    /// ForCxOnly is a third state, so code that treats any nonzero value as valid accepts results
    /// meant only for Cx.
    /// </summary>
    public enum EnumPlateBucklingResultValid
    {
        No = 0,
        Yes = 1,
        ForCxOnly = 2,
    }

    public enum EnumPlateLocation
    {
        Keel = 1,
        Bottom = 2,
        Side = 3,
        Bilge = 4,
        Breasthook = 5,
        WeatherDeck = 6,
        StrengthDeck = 7,
        PlatformDeck = 8,
        InnerBottom = 9,
        InnerSideBC = 10,
        HopperTankTopBC = 11,
        TopWingTankBC = 12,
        LongitudinalBulkheadBC = 13,
        InternalTankBoundary = 14,
        TransverseWatertightBulkhead = 15,
        LongitudinalWatertightBulkhead = 16,
        NonTightBulkhead = 17,
        WashBulkhead = 18,
        BulkheadBetweenDrySpaces = 19,
        OtherPlatesInGeneral = 20,
        DiaphragmsInStool = 21,
        PillarBulkheadInForeOrAftPeak = 22,
        EngineCasingInCargoArea = 23,
        EngineCasingAccommodation = 24,
        DeckInternalTankBoundary = 25,
    }

    public enum EnumPressureActingOn
    {
        StiffenerSide = 1,
        PlateSide = 2,
        Plate = 3
    }

    public enum EnumScantlingArea
    {
        MachinerySpace = 1,
        ForwardPart = 2,
        AftPart = 3,
        Elsewhere = 4
    }

    public enum EnumScantlingLocation
    {
        DblBottCenterGirder = 1,
        OtherBottGirder = 2,
        GirderDuctKeel = 3,
        BottomFloor = 4,
        AftPeakFloor = 5,
        OtherPrimarySupport = 6
    }

    public enum EnumSectModPos
    {
        Bottom = 1,
        Deck = 2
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
        /// <summary>
        /// StiffOnPSM is the last member; new categories should take the next free value to keep
        /// existing codes.
        /// </summary>
        PSM = 3
        , StiffOnPSM = 4
    }

    public enum EnumStiffenerEndSupport
    {
        Simply = 1,
        SimplyFixed = 2,
        FixedFixed = 3
    }

    public enum EnumStructuralComponent
    {
        Plate = 1,
        Stiffener = 2,
        StiffenedPanel = 3,
        UnStiffenedPanel = 4,
        VerticallyStiffenedSideShellPanel = 5,
        WebPlateInWayOfOpenings = 6,
        Strut = 7,
        Pillar = 8,
        CrossTie = 9,
        CorrugationsWithLowerStool = 10,
        SuppStructLowerEndCorrBhdWithoutLowerStool = 11,
        CorrugationsWithoutLowerStool = 12,
        HorizonalCorrugations = 13
    }

    public enum EnumStructureTypeForReductionFactor
    {
        VerticallyStiffenedSideShellPanel = 1,
        CorrugatedBulkhead = 2,
        Other = 3
    }

    public enum EnumSubPanelLocation
    {
        /// <summary>
        /// ParentPanel is -1 so the default zero is SubPanelOther, not the parent.
        /// </summary>
        ParentPanel = -1,
        SubPanelOther = 0,
        SubPanelLeft = 1,
        SubPanelRight = 2,
        SubPanelBelow = 3,
        SubPanelAbove = 4
    }

    /// <summary>
    /// Uppercase members are kept as they stand; Enum.Parse by name is case-sensitive by default.
    /// </summary>
    public enum PSMtype
    {
        Undefined = 0,
        FLOOR = 1,
        DB_GIRDER = 2,
        SIDE_TRV = 3,
        DECK_TRV = 4,
        VERT_WEBFR = 5,
        HOR_STRING = 6,
        CROSS_TIE = 7
    }

    public enum PressureCoefficientPositionEnum
    {
        WL_PS = 1,
        WL_SB = 2,
        BL_PS = 3,
        BL_SB = 4,
        CL = 5
    }

    /// <summary>
    /// Values start at 1, so a default zero matches no member.
    /// </summary>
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
