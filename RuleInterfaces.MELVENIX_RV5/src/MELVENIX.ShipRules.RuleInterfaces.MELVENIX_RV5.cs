// MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5: the name some RV5 rule bases give the RV5 data types;
// each row here is the RuleInterfaces.MELVENIX_RV5 row of the same name.
using System;
using GALDALOR.Nauticus.Hull.Model;

namespace MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5
{
    public enum AssessmentType
    {
        Strength = 0,
        Fatigue = 1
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
        IACS_UR_S3 = 7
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

    public enum EnumStructureTypeForReductionFactor
    {
        VerticallyStiffenedSideShellPanel = 1,
        CorrugatedBulkhead = 2,
        Other = 3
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
        Auto = 4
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
        CL = 5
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
