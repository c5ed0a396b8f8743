// MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5: the name some RV5 rule bases give the RV5 data types;
// each row here is the RuleInterfaces.MELVENIX_RV5 row of the same name.
using System;
using GALDALOR.Nauticus.Hull.Model;

namespace MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5
{
    public enum AssessmentType
    {
        Strength = 0,
        Fatigue = 1,
        SimplifiedFatigueAssessmentApproach,
        DirectCalculationApproach,
        Scantlings,
        YieldAssessment,
        BucklingAssessment,
        Ultimate,
        ULTIMATE_STRENGTH,
        FATIGUE,
        CSR,
        Strength_Assessment,
        Fatigue_Assessment_RollMotion,
        StaticStrength,
        FatigueStrength,
        ShortTerm,
        ExtremeStill,
        DSR,
        Ultimate_Strength_Assessment,
        Fatigue_Assessment,
        GLOBAL,
        Scantling,
        Design,
        LoadingConditionAssessment,
        PermanentDeformation,
        HULLGIRDER_FATIGUE,
        HULLGIRDER,
        LOCAL_STRENGTH,
        Structural,
        GLOBAL_STRENGTH,
        ULS,
        SFA,
        Global,
        RAW,
        RU,
        Permissible,
        Survey,
        Normal,
        Assessment,
        eFinal,
        GlobalCargoHoldStrength,
        OKLCF,
        StrengthAssessment,
        FatigueAssessment,
        Omanic,
        Strength_Annotated_,
        Fatigue_Annotated_,
        SPECIFIC,
        StructuralStrength,
        DailyOperation,
        RV5,
        e1_LocalSingle,
        STRENGTH,
        CalneFen,
        MELVENIX_RV5_Fatigue,
        Hull_Girder,
        DesignVariation,
        Prescriptive,
        FLS,
        FULL,
        Main,
        cargoHoldCargoTankFatigueStrength,
        cargoTankOther,
        MELVENIX_RULES,
        IMO_SOLAS,
        DetailedAlternativeAssessment,
        FullReqs,
        SingleVariable,
        LoadCalculationFactors,
        Yard,
        Hull,
        EvaluatePlate,
        FatigueCheck,
        HM,
        General,
        CompleteBucklingPanel,
        Buckling,
        LSA,
        LCF
    }

    [Serializable] public class BowImpactStiffener : global::RuleInterfaces.MELVENIX_RV5.BowImpactStiffener { }
    [Serializable] public class ConnectionStrengthData : global::RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData { }
    [Serializable] public class ConnectionStrengthDataImpact : global::RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact { }
    [Serializable] public class ConversionStiffenerResults : global::RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults { }
    [Serializable] public class CrossSectionDimensions : global::RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions { }
    public enum EnumAcceptanceCriteriaSet
    {
        AC_S = 1,
        AC_SD = 2,
        AC_I = 3,
        AC_II = 4,
        AC_III = 5,
        AC_IV = 6,
        IACS_UR_S3 = 7,
        ReliabilityBased,
        CoatedReliabilityBased,
        UncoatedReliabilityBased,
        AC4,
        AC3,
        AC5,
        CoalAndOreCarrier,
        BulkCarrierBC_C,
        noAC,
        MELVENIX_RV5_DesignLoadSet_IGC,
        AD,
        BC4,
        None,
        ParkingTGoodWeather,
        ConstantCargoLoading,
        ConstantBallastCase,
        AccessoryStructures,
        e5_Tank,
        e6_Tank_Pulldown,
        e4_Tank_Max,
        General,
        Stiffener,
        AcceptanceCriteria1,
        AllACs,
        AcceptanceCriteria2,
        NewShip1,
        NewShip2,
        WSD,
        ULS,
        ULS_P,
        ULS_L1,
        ULS_L2,
        LRFD,
        LRFD_moderate,
        ASD,
        ReversedBending,
        OperationInTransitStowedPos
    }

    public enum EnumAssessmentMethod
    {
        MethodA = -1,
        MethodB = 0,
        SP_A,
        SP_B,
        UP_A,
        UP_B,
        Available,
        Undefined,
        SectionModulus,
        InertiaMomentOfIntersection,
        FEM,
        GeneralizedBeginColumn,
        BeginColumn,
        General,
        SimplifiedOther,
        SimplifiedTankers,
        NONE,
        PA,
        PSA
    }

    public enum EnumCurvedPlateBucklingCase
    {
        Case_1 = 1,
        Case_2a = 2,
        Case_2b = 3,
        Case_3 = 4,
        Case_4 = 5,
        _1,
        _2,
        _3,
        _4,
        _5,
        Curved_panel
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
        CaseNo1,
        CaseNo2,
        CaseNo15,
        _1,
        _12,
        _10,
        _14,
        _2,
        _6,
        _7,
        _8,
        _15,
        _16,
        _17,
        _18,
        _19,
        _3,
        _4,
        _5,
        _9,
        _11,
        _13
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
        SeaChestBoundary = 21,
        Shell_below_DWL,
        Shell_bilge_turn,
        Shell_sides,
        Shell_above_DWL,
        Deck_inside_cargo_region,
        Deck_weather_exposed_t_x_b_le_600,
        Deck_lower_except_bottom_tank_top_multi_hull,
        Deck_area_abt_10m_aft_fwd_perp,
        Deck_weather_exposed_t_x_b_gt_600,
        Deck_lower_bottom_and_top_TK_multi_hull,
        Bottom_shell_central_part,
        Bottom_shell_50pct_cargo_and_BIW,
        Bottom_double_bottom_below_BIW,
        Inner_bottom_around_bottom_openings,
        Bottom_under_cargo_tanks,
        Inner_bottom_under_cargo_tanks,
        Pantoon_deck_portal_structure,
        Superstructure_deckhouse_outer_walls,
        Internal_structure_of_superstructures_outside_cargo_area,
        Inboard,
        B41,
        B44,
        B42,
        B45,
        B46,
        B47,
        SIDE_SHELL_ABOVE_MAX_DRAUGHT_10_AND_UP_TO_5_2_Mt_FROM_FORE_END,
        SIDE_SHELL_BOW_AREA_ABOVE_MAX_DRAUGHT_UP_TO_INTERSECTION_WITH_WEATHER_DECK,
        BOTTOM_SHELL,
        SIDE_SHELL_ABOVE_MAX_DRAUGHT_FROM_5_2_Mt_FROM_FORE_END_AND_UP_TO_INTERSECTION_WITH_WEATHER_DECK,
        SIDE_SHELL_BELOW_MAX_DRAUGHT,
        SIDE_SHELL_IN_BEFORE_PEAK,
        BOTTOM_IN_PEAKS,
        INNER_BOTTOM,
        SIDE_SHELL_IN_AFTER_PEAK,
        FLAT_PLATE_KEEL,
        DECK_STRENGTH,
        DECK_PASSIVE_ZONE,
        SIDE_SHELL_IN_SPACES_DESIGNED_FOR_CARGO,
        LOWER_DECK,
        INNER_SIDE,
        UPPER_DECK_OR_UNDERSIDE_DECK,
        BULKHEADS_ON_WEATHER_DECK,
        BULKHEADS_BELOW_WEATHER_DECK,
        DECK_AREA_AFT_OF_CL_EXPOSED_TO_WEATHER,
        MainStrengthDeck,
        SecondaryDeck,
        LowerDeck,
        Superstructure,
        LongitudinalBhd,
        Shell,
        PlatformDeck,
        Tween,
        Inner,
        TightWtTank_or_CoffDam,
        TransverseBhd,
        HFO,
        HFO_Not_prone_to_corrosion,
        Ballast,
        Fuel_oil,
        Not_Applicable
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
        Sa = 9,
        UPPER_AND_LOWER_BRACKET_DOUBLE_WEBS,
        UPPER_AND_LOWER_BRACKET_SINGLE_WEB,
        LOWER_BRACKET_SINGLE_WEB_WITH_COLLAR,
        UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR,
        LOWER_AND_UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR_BOTTOM,
        LOWER_AND_UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR_TOP,
        LOWER_AND_UPPER_BRACKET_DOUBLE_WEBS,
        LOWER_AND_UPPER_BRACKET_DOUBLE_WEBS_WITH_COLLAR
    }

    public enum EnumStiffenerBucklingMode
    {
        SI = 1,
        PI = 2,
        NormalBuckling,
        SidewayBuckling,
        FlatBar
    }

    public enum EnumStiffenerCategory
    {
        Longitudinal = 1,
        Transverse = 2,
        PSM = 3,
        StiffOnPSM = 4,
        Normal,
        Global,
        Ordinary,
        Local,
        TransverseLarge,
        Primary,
        bottomStiffener,
        Stiffener
    }

    public enum EnumStiffenerEndSupport
    {
        Simply = 1,
        SimplyFixed = 2,
        FixedFixed = 3,
        FIXED,
        SIMPLY_SUPPORTED,
        _MediumConstrainedAtTwoEnds,
        _Clamped,
        Both,
        One
    }

    public enum EnumStructureTypeForReductionFactor
    {
        VerticallyStiffenedSideShellPanel = 1,
        CorrugatedBulkhead = 2,
        Other = 3,
        Plate,
        TankCoffersWaterballastTankCoffers,
        NoneCLP,
        NoneTriplePlates
    }

    [Serializable] public class GlobalData : global::RuleInterfaces.MELVENIX_RV5.GlobalData { }
    [Serializable] public class HGSectModReq : global::RuleInterfaces.MELVENIX_RV5.HGSectModReq { }
    [Serializable] public class HSRCommonType : global::RuleInterfaces.MELVENIX_RV5.HSRCommonType { }
    [Serializable] public class HSRDesignLoadsType : global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType { }
    [Serializable] public class HSR_Ch6_Sc3_Buckling_Interface : global::RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface { }
    [Serializable] public class HighTensionSteel : global::RuleInterfaces.MELVENIX_RV5.HighTensionSteel { }
    [Serializable] public class HotSpotGeneral : global::RuleInterfaces.MELVENIX_RV5.HotSpotGeneral { }
    [Serializable] public class HotSpotLoadCase : global::RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase { }
    [Serializable] public class HotSpotLoadCondition : global::RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition { }
    [Serializable] public class HullGirderLoad : global::RuleInterfaces.MELVENIX_RV5.HullGirderLoad { }
    [Serializable] public class IBucklingStiffener : global::RuleInterfaces.MELVENIX_RV5.IBucklingStiffener { }
    [Serializable] public class ICorrPlate : global::RuleInterfaces.MELVENIX_RV5.ICorrPlate { }
    [Serializable] public class ICorrPlateIACS : global::RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS { }
    [Serializable] public class ICorrStiffener : global::RuleInterfaces.MELVENIX_RV5.ICorrStiffener { }
    [Serializable] public class ICorrStiffenerIACS : global::RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS { }
    [Serializable] public class ISlendernessStiffener : global::RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener { }
    [Serializable] public class IceClassFrameResult : global::RuleInterfaces.MELVENIX_RV5.IceClassFrameResult { }
    public class ListBowImpactStiffener : global::RuleInterfaces.RU_NAV.RuleObjectList<BowImpactStiffener, ListBowImpactStiffener> { }
    public class ListConnectionStrengthData : global::RuleInterfaces.RU_NAV.RuleObjectList<ConnectionStrengthData, ListConnectionStrengthData> { }
    public class ListConnectionStrengthDataImpact : global::RuleInterfaces.RU_NAV.RuleObjectList<ConnectionStrengthDataImpact, ListConnectionStrengthDataImpact> { }
    public class ListEnumCSRHFatLoadCases : global::RuleInterfaces.RU_NAV.RuleObjectList<EnumCSRHFatLoadCases, ListEnumCSRHFatLoadCases> { }
    public class ListHotSpotGeneral : global::RuleInterfaces.RU_NAV.RuleObjectList<HotSpotGeneral, ListHotSpotGeneral> { }
    public class ListHotSpotLoadCase : global::RuleInterfaces.RU_NAV.RuleObjectList<HotSpotLoadCase, ListHotSpotLoadCase> { }
    public class ListHotSpotLoadCondition : global::RuleInterfaces.RU_NAV.RuleObjectList<HotSpotLoadCondition, ListHotSpotLoadCondition> { }
    public class ListHullGirderLoad : global::RuleInterfaces.RU_NAV.RuleObjectList<HullGirderLoad, ListHullGirderLoad> { }
    public class ListIceClassFrameResult : global::RuleInterfaces.RU_NAV.RuleObjectList<IceClassFrameResult, ListIceClassFrameResult> { }
    public class ListMainFrameBracketYieldingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameBracketYieldingResults, ListMainFrameBracketYieldingResults> { }
    public class ListMainFrameBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameBucklingResults, ListMainFrameBucklingResults> { }
    public class ListMainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameIntermediateBucklingResults, ListMainFrameIntermediateBucklingResults> { }
    public class ListMainFrameYieldingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameYieldingResults, ListMainFrameYieldingResults> { }
    public class ListMelvenixPillarBucklingMemberProfile : global::RuleInterfaces.RU_NAV.RuleObjectList<MelvenixPillarBucklingMemberProfile, ListMelvenixPillarBucklingMemberProfile> { }
    public class ListMelvenixPillarBucklingPositionLoads : global::RuleInterfaces.RU_NAV.RuleObjectList<MelvenixPillarBucklingPositionLoad, ListMelvenixPillarBucklingPositionLoads> { }
    public class ListMelvenixPillarBucklingPositionResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MelvenixPillarBucklingPositionResults, ListMelvenixPillarBucklingPositionResults> { }
    public class ListPolarClassFrameResult : global::RuleInterfaces.RU_NAV.RuleObjectList<PolarClassFrameResult, ListPolarClassFrameResult> { }
    public class ListPressureData : global::RuleInterfaces.RU_NAV.RuleObjectList<PressureData, ListPressureData> { }
    public class ListScantlingPlateSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingPlateSummary, ListScantlingPlateSummary> { }
    public class ListScantlingTrvStiffenerSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingTrvStiffenerSummary, ListScantlingTrvStiffenerSummary> { }
    public class ListSigmaHgRequirement : global::RuleInterfaces.RU_NAV.RuleObjectList<SigmaHgRequirement, ListSigmaHgRequirement> { }
    public class ListStiffenerBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerBucklingResults, ListStiffenerBucklingResults> { }
    public class ListStiffenerBucklingSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerBucklingSummary, ListStiffenerBucklingSummary> { }
    public class ListStiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerIntermediateBucklingResults, ListStiffenerIntermediateBucklingResults> { }
    public class ListStiffenerMinThicknessResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerMinThicknessResults, ListStiffenerMinThicknessResults> { }
    public class ListStiffenerOfIndependentGasTankResult : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerOfIndependentGasTankResult, ListStiffenerOfIndependentGasTankResult> { }
    public class ListStiffenerSeaImpactResult : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerSeaImpactResult, ListStiffenerSeaImpactResult> { }
    public class ListStiffenerSlendernessResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerSlendernessResults, ListStiffenerSlendernessResults> { }
    public class ListStiffenerSupportingMembraneTankResult : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerSupportingMembraneTankResult, ListStiffenerSupportingMembraneTankResult> { }
    public class ListStiffenerYieldingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerYieldingResults, ListStiffenerYieldingResults> { }
    public class ListTauHgRequirement : global::RuleInterfaces.RU_NAV.RuleObjectList<TauHgRequirement, ListTauHgRequirement> { }
    public class ListTempDataForFactorCalculations : global::RuleInterfaces.RU_NAV.RuleObjectList<TempDataForFactorCalculations, ListTempDataForFactorCalculations> { }
    public class ListWeldingStiffenerResults : global::RuleInterfaces.RU_NAV.RuleObjectList<WeldingStiffenerResults, ListWeldingStiffenerResults> { }
    public class ListWeldingTrvStiffenerResults : global::RuleInterfaces.RU_NAV.RuleObjectList<WeldingTrvStiffenerResults, ListWeldingTrvStiffenerResults> { }
    [Serializable] public class MainFrameBracketYieldingResults : global::RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults { }
    [Serializable] public class MainFrameBucklingResults : global::RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults { }
    [Serializable] public class MainFrameIntermediateBucklingResults : global::RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults { }
    [Serializable] public class MainFrameYieldingResults : global::RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults { }
    public enum MelvenixBucklingCurveEnum
    {
        a = 0,
        b = 1,
        c = 2,
        JohnsonOstenfeld = 3,
        Auto = 4,
        // Names the rule bases use.
        Curve_A = 5,
        Curve_B = 6,
        Curve_C = 7,
        Tubular = 8,
        a0 = 9
    }

    [Serializable] public class MelvenixPillarBucklingGeneralOptions : global::RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingGeneralOptions { }
    [Serializable] public class MelvenixPillarBucklingMemberOptions : global::RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingMemberOptions { }
    [Serializable] public class MelvenixPillarBucklingMemberProfile : global::RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingMemberProfile { }
    [Serializable] public class MelvenixPillarBucklingPositionLoad : global::RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingPositionLoad { }
    [Serializable] public class MelvenixPillarBucklingPositionResults : global::RuleInterfaces.MELVENIX_RV5.MelvenixPillarBucklingPositionResults { }
    [Serializable] public class PlateSeaImpactResult : global::RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult { }
    [Serializable] public class PlateYieldingResults : global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults { }
    [Serializable] public class PolarClassFrameResult : global::RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult { }
    [Serializable] public class PositionStiffenerSummary : global::RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary { }
    public enum PressureCoefficientPositionEnum
    {
        WL_PS = 1,
        WL_SB = 2,
        BL_PS = 3,
        BL_SB = 4,
        CL = 5,
        LowerDeck,
        UpperDeck,
        StarboardAtBilge,
        PortSideAtBilge,
        AtKeel,
        Bottom,
        PortUpper,
        StbdUpper,
        PortLower,
        StbdLower,
        BILGE,
        BILGE_P,
        BILGEKEEL,
        HULL,
        HULL_P,
        Zero_Upper,
        Zero_Lower,
        Plus_1_at_x_L_s_Upper,
        Plus_1_at_x_L_s_Lower,
        Plus_Half_at_x_L_s_Upper,
        Keel,
        Bow_Port,
        Bow_Starboard,
        Bottom_Port,
        Bottom_Starboard,
        Middle,
        PortSideAtHull,
        StarboardSideAtHull,
        PortSideAtKeel,
        StarboardSideAtKeel,
        Top,
        Prt,
        Stb,
        Aft,
        Fwd,
        BottomShell,
        PortShell,
        StarbordShell,
        PS_Bilge,
        SB_Bilge,
        SlammingForce,
        MidDeck1Portside,
        MidDeck2Starboard,
        MidDeck3Portside,
        MidDeck4Starboard
    }

    [Serializable] public class PressureData : global::RuleInterfaces.MELVENIX_RV5.PressureData { }
    [Serializable] public class RLOADS : global::RuleInterfaces.MELVENIX_RV5.RLOADS { }
    [Serializable] public class RLOAD_SCENARIO : global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO { }
    [Serializable] public class RULEST : global::RuleInterfaces.MELVENIX_RV5.RULEST { }
    [Serializable] public class ScantlingPlateSummary : global::RuleInterfaces.MELVENIX_RV5.ScantlingPlateSummary { }
    [Serializable] public class ScantlingStiffenerSummary : global::RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary { }
    [Serializable] public class ScantlingTrvStiffenerSummary : global::RuleInterfaces.MELVENIX_RV5.ScantlingTrvStiffenerSummary { }
    [Serializable] public class ShearStressRequirement : global::RuleInterfaces.MELVENIX_RV5.ShearStressRequirement { }
    [Serializable] public class SigmaHgRequirement : global::RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement { }
    [Serializable] public class SigmaLRequirement : global::RuleInterfaces.MELVENIX_RV5.SigmaLRequirement { }
    [Serializable] public class SigmaVRequirement : global::RuleInterfaces.MELVENIX_RV5.SigmaVRequirement { }
    [Serializable] public class StiffenerBucklingResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults { }
    [Serializable] public class StiffenerBucklingSummary : global::RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary { }
    [Serializable] public class StiffenerFinalResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults { }
    [Serializable] public class StiffenerIntermediateBucklingResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults { }
    [Serializable] public class StiffenerMinThicknessResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults { }
    [Serializable] public class StiffenerOfIndependentGasTankResult : global::RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult { }
    [Serializable] public class StiffenerSeaImpactResult : global::RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult { }
    [Serializable] public class StiffenerSlendernessResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults { }
    [Serializable] public class StiffenerSupportingMembraneTankResult : global::RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult { }
    [Serializable] public class StiffenerYieldingResults : global::RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults { }
    [Serializable] public class TauHgRequirement : global::RuleInterfaces.MELVENIX_RV5.TauHgRequirement { }
    [Serializable] public class TempDataForFactorCalculations : global::RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations { }
    [Serializable] public class TempFatiguePlateContainer : global::RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer { }
    [Serializable] public class WeldingStiffenerResults : global::RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults { }
    [Serializable] public class WeldingTrvStiffenerResults : global::RuleInterfaces.MELVENIX_RV5.WeldingTrvStiffenerResults { }
}
