// RuleInterfaces.MELVENIX_RV5: the RV5 rule project's result and input data types, written like its siblings
// (020 CSR-H, 083 HSLC, 138 RU_NAV, 142 GALRETO): each RV5 row type is the same-named sibling row,
// so it carries the same columns and metadata attributes.

using System;
using System.Collections.Generic;

namespace RuleInterfaces.MELVENIX_RV5
{
    /// <summary>
    /// [Serializable] is not inherited, so each row carries it itself. Without it, formatters that
    /// honour the attribute reject the RV5 type even though its base is marked. Those formatters
    /// also need every class up the chain marked, and they write the full type name, so renaming a
    /// row or moving it to another namespace changes what is written.
    /// </summary>
    [Serializable] public class AllPositionsAggregated : global::RuleInterfaces.GALRETO.AllPositionsAggregated { }
    /// <summary>
    /// The base is named from the root because a bare BeamCase here would mean this class itself,
    /// which is a circular base. global:: also keeps the lookup from stopping at any nearer
    /// RuleInterfaces or CTasks_HSLC_WordPrescriptiveReport name.
    /// </summary>
    [Serializable] public class BeamCase : global::RuleInterfaces.GALRETO.BeamCase { }
    /// <summary>
    /// An RV5 row is also its sibling row and can go wherever the sibling is expected, but not the
    /// other way. A sibling instance cast to the RV5 type throws InvalidCastException. An exact
    /// GetType() test against the sibling type fails for RV5 rows, while an is test passes.
    /// </summary>
    [Serializable] public class BeamElStress : global::RuleInterfaces.GALRETO.BeamElStress { }
    [Serializable] public class BowImpact : global::RuleInterfaces.GALRETO.BowImpact { }
    [Serializable] public class BowImpactPlates : global::RuleInterfaces.GALRETO.BowImpactPlates { }
    [Serializable] public class BowImpactStiffener : global::RuleInterfaces.GALRETO.BowImpactStiffener { }
    /// <summary>
    /// Bases are picked row by row from CSRH, GALRETO, RU_NAV, HSLC and the HSLC Word report's
    /// interfaces, so the columns of one RV5 row say nothing about its neighbours. Changing a base
    /// swaps the row's columns and what is serialized for it. FreeEdgeBeam needs its base to keep a
    /// text S_N_Class, and ISlendernessPlate needs an RU_NAV plateType, for the members
    /// RowMembersFromCallers.cs declares with new.
    /// </summary>
    [Serializable] public class CSAnalyses : global::RuleInterfaces.CSRH.CSAnalyses { }
    [Serializable] public class ConnectionAreaInput : global::RuleInterfaces.GALRETO.ConnectionAreaInput { }
    [Serializable] public class ConnectionAreaOutput : global::RuleInterfaces.GALRETO.ConnectionAreaOutput { }
    [Serializable] public partial class ConnectionStrengthData : global::RuleInterfaces.CSRH.ConnectionStrengthData { }
    [Serializable] public partial class ConnectionStrengthDataImpact : global::RuleInterfaces.CSRH.ConnectionStrengthDataImpact { }
    /// <summary>
    /// Rows without partial cannot take members from another file, so adding some means adding
    /// partial here too, as C# requires the modifier on every part. Dropping partial from a row
    /// that has a part in RowMembersFromCallers.cs makes the two declarations clash.
    /// </summary>
    [Serializable] public class ConversionStiffenerResults : global::RuleInterfaces.GALRETO.ConversionStiffenerResults { }
    [Serializable] public class CorrosionAdditionPcPlateEx : global::RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx { }
    [Serializable] public class CorrosionAdditionPcStiffenerEx : global::RuleInterfaces.GALRETO.CorrosionAdditionPcStiffenerEx { }
    [Serializable] public class CorrosionAdditionPlate : global::RuleInterfaces.CSRH.CorrosionAdditionPlate { }
    [Serializable] public class CorrosionAdditionStiffener : global::RuleInterfaces.CSRH.CorrosionAdditionStiffener { }
    [Serializable] public class CorrosionAdditionTransverseStiffener : global::RuleInterfaces.CSRH.CorrosionAdditionTransverseStiffener { }
    [Serializable] public class CorrosionAdditionTransverseStiffenerEx : global::RuleInterfaces.GALRETO.CorrosionAdditionTransverseStiffenerEx { }
    [Serializable] public partial class Corrugation : global::RuleInterfaces.CSRH.Corrugation { }
    [Serializable] public class CrossSectionDimensions : global::RuleInterfaces.CSRH.CrossSectionDimensions { }
    [Serializable] public partial class CrossSectionProperties : global::RuleInterfaces.CSRH.CrossSectionProperties { }
    [Serializable] public class DamageArea : global::RuleInterfaces.CSRH.DamageArea { }
    [Serializable] public class DeckPlate : global::RuleInterfaces.GALRETO.DeckPlate { }
    [Serializable] public class DeckResult : global::RuleInterfaces.GALRETO.DeckResult { }
    [Serializable] public partial class DesignCase : global::RuleInterfaces.GALRETO.DesignCase { }
    [Serializable] public partial class DesignLoadSet : global::RuleInterfaces.GALRETO.DesignLoadSet { }
    [Serializable] public partial class DesignLoadSetSmallInterface : global::RuleInterfaces.GALRETO.DesignLoadSetSmallInterface { }
    [Serializable] public class DesignPressure : global::RuleInterfaces.GALRETO.DesignPressure { }
    [Serializable] public class EPPOffshoreFatigueResults : global::RuleInterfaces.GALRETO.EPPOffshoreFatigueResults { }
    [Serializable] public class FEMElementData : global::RuleInterfaces.CSRH.FEMElementData { }
    [Serializable] public partial class FEMHotSpot : global::RuleInterfaces.CSRH.FEMHotSpot { }
    [Serializable] public partial class FEMLoadCase : global::RuleInterfaces.CSRH.FEMLoadCase { }
    [Serializable] public class FEMLoadCase_CrackProp : global::RuleInterfaces.GALRETO.FEMLoadCase_CrackProp { }
    [Serializable] public class FEMLoadCase_FractMech : global::RuleInterfaces.GALRETO.FEMLoadCase_FractMech { }
    [Serializable] public class FEMLoadCase_LowCycle : global::RuleInterfaces.GALRETO.FEMLoadCase_LowCycle { }
    [Serializable] public partial class FEMLoadCondition : global::RuleInterfaces.CSRH.FEMLoadCondition { }
    [Serializable] public class FEMLowCycleFatigue : global::RuleInterfaces.GALRETO.FEMLowCycleFatigue { }
    [Serializable] public class FEMLowCycleIntermediateResults : global::RuleInterfaces.GALRETO.FEMLowCycleIntermediateResults { }
    [Serializable] public partial class FatigueDamagePerLC : global::RuleInterfaces.CSRH.FatigueDamagePerLC { }
    [Serializable] public class FatigueIntermediateResult : global::RuleInterfaces.GALRETO.FatigueIntermediateResult { }
    [Serializable] public class FatiguePlateIntermediateResult : global::RuleInterfaces.GALRETO.FatiguePlateIntermediateResult { }
    [Serializable] public class FileFEMstresses : global::RuleInterfaces.CSRH.FileFEMstresses { }
    [Serializable] public class FinalResultsDamage : global::RuleInterfaces.CSRH.FinalResultsDamage { }
    [Serializable] public partial class FinalResultsIntact : global::RuleInterfaces.CSRH.FinalResultsIntact { }
    [Serializable] public partial class FreeEdgeBeam : global::RuleInterfaces.CSRH.FreeEdgeBeam { }
    [Serializable] public partial class GlobalData : global::RuleInterfaces.CSRH.GlobalData { }
    [Serializable] public class HGSectModReq : global::RuleInterfaces.GALRETO.HGSectModReq { }
    [Serializable] public class HSRCommonType : global::RuleInterfaces.CSRH.HSRCommonType { }
    [Serializable] public partial class HSRDesignLoadsType : global::RuleInterfaces.CSRH.HSRDesignLoadsType { }
    [Serializable] public class HSR_Ch6_Sc3_Buckling_Interface : global::RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface { }
    [Serializable] public class HighTensionSteel : global::RuleInterfaces.GALRETO.HighTensionSteel { }
    [Serializable] public class HighTensionSteelAutoDetect : global::RuleInterfaces.CSRH.HighTensionSteelAutoDetect { }
    [Serializable] public partial class HotSpotGeneral : global::RuleInterfaces.CSRH.HotSpotGeneral { }
    [Serializable] public partial class HotSpotLoadCase : global::RuleInterfaces.CSRH.HotSpotLoadCase { }
    [Serializable] public class HotSpotLoadCasePlate : global::RuleInterfaces.GALRETO.HotSpotLoadCasePlate { }
    [Serializable] public class HotSpotLoadCondPlate : global::RuleInterfaces.GALRETO.HotSpotLoadCondPlate { }
    [Serializable] public class HotSpotLoadCondition : global::RuleInterfaces.GALRETO.HotSpotLoadCondition { }
    [Serializable] public class HotSpotOffshoreFatigueLoadCase : global::RuleInterfaces.GALRETO.HotSpotOffshoreFatigueLoadCase { }
    [Serializable] public class HotSpotOffshoreFatigueLoadCond : global::RuleInterfaces.GALRETO.HotSpotOffshoreFatigueLoadCond { }
    [Serializable] public class HotspotOffshoreFatigueResults : global::RuleInterfaces.GALRETO.HotspotOffshoreFatigueResults { }
    [Serializable] public class HullGirderLoad : global::RuleInterfaces.GALRETO.HullGirderLoad { }
    [Serializable] public partial class IBucklingCurvedPlate : global::RuleInterfaces.RU_NAV.IBucklingCurvedPlate { }
    [Serializable] public partial class IBucklingPlanePlate : global::RuleInterfaces.RU_NAV.IBucklingPlanePlate { }
    [Serializable] public class IBucklingPlateInteraction : global::RuleInterfaces.RU_NAV.IBucklingPlateInteraction { }
    [Serializable] public partial class IBucklingStiffener : global::RuleInterfaces.RU_NAV.IBucklingStiffener { }
    [Serializable] public partial class IBucklingVertCorrBhd : global::RuleInterfaces.RU_NAV.IBucklingVertCorrBhd { }
    [Serializable] public partial class ICorrPlate : global::RuleInterfaces.CSRH.ICorrPlate { }
    /// <summary>
    /// ICorrPlateIACS and the other I-prefixed rows are declared here as classes, not interfaces,
    /// despite the prefix.
    /// </summary>
    [Serializable] public class ICorrPlateIACS : global::RuleInterfaces.GALRETO.ICorrPlateIACS { }
    [Serializable] public partial class ICorrStiffener : global::RuleInterfaces.CSRH.ICorrStiffener { }
    [Serializable] public class ICorrStiffenerIACS : global::RuleInterfaces.GALRETO.ICorrStiffenerIACS { }
    [Serializable] public partial class ISlendernessPlate : global::RuleInterfaces.RU_NAV.ISlendernessPlate { }
    [Serializable] public partial class ISlendernessStiffener : global::RuleInterfaces.RU_NAV.ISlendernessStiffener { }
    [Serializable] public class ISteelCoilInput : global::RuleInterfaces.GALRETO.ISteelCoilInput { }
    [Serializable] public class ISteelCoilOutput : global::RuleInterfaces.GALRETO.ISteelCoilOutput { }
    [Serializable] public class IStiffenerBucklingFEA : global::RuleInterfaces.CSRH.IStiffenerBucklingFEA { }
    [Serializable] public partial class IceClassFrameResult : global::RuleInterfaces.CSRH.IceClassFrameResult { }
    [Serializable] public class IceClassPlateData : global::RuleInterfaces.CSRH.IceClassPlateData { }
    [Serializable] public class IceSigmaAHgRequirement : global::RuleInterfaces.GALRETO.IceSigmaAHgRequirement { }
    [Serializable] public class IceTauAHgRequirement : global::RuleInterfaces.GALRETO.IceTauAHgRequirement { }
    [Serializable] public class IncrementHistory : global::RuleInterfaces.CSRH.IncrementHistory { }
    [Serializable] public class IncrementalMethodMainData : global::RuleInterfaces.CSRH.IncrementalMethodMainData { }
    [Serializable] public class MainFrameBracketYieldingResults : global::RuleInterfaces.GALRETO.MainFrameBracketYieldingResults { }
    /// <summary>
    /// MainFrameBucklingResults and MainFrameIntermediateBucklingResults come from RU_NAV, while
    /// the other main-frame rows come from CSRH or GALRETO.
    /// </summary>
    [Serializable] public class MainFrameBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameBucklingResults { }
    [Serializable] public class MainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameIntermediateBucklingResults { }
    [Serializable] public partial class MainFrameYieldingResults : global::RuleInterfaces.CSRH.MainFrameYieldingResults { }
    [Serializable] public class MaximumDynamicRelativeDeflection : global::RuleInterfaces.GALRETO.MaximumDynamicRelativeDeflection { }
    [Serializable] public class MaximumStaticRelativeDeflection : global::RuleInterfaces.GALRETO.MaximumStaticRelativeDeflection { }
    [Serializable] public class MelvenixPillarBucklingGeneralOptions : global::RuleInterfaces.GALRETO.MelvenixPillarBucklingGeneralOptions { }
    [Serializable] public class MelvenixPillarBucklingMemberOptions : global::RuleInterfaces.GALRETO.MelvenixPillarBucklingMemberOptions { }
    [Serializable] public class MelvenixPillarBucklingMemberProfile : global::RuleInterfaces.GALRETO.MelvenixPillarBucklingMemberProfile { }
    [Serializable] public class MelvenixPillarBucklingPositionLoad : global::RuleInterfaces.GALRETO.MelvenixPillarBucklingPositionLoad { }
    [Serializable] public class MelvenixPillarBucklingPositionResults : global::RuleInterfaces.GALRETO.MelvenixPillarBucklingPositionResults { }
    [Serializable] public class Message : global::RuleInterfaces.GALRETO.Message { }
    [Serializable] public class MinHullGirderSectionReq : global::RuleInterfaces.GALRETO.MinHullGirderSectionReq { }
    [Serializable] public class MinThickCont : global::RuleInterfaces.GALRETO.MinThickCont { }
    [Serializable] public class MinThickFish : global::RuleInterfaces.GALRETO.MinThickFish { }
    [Serializable] public class MinThickOverview : global::RuleInterfaces.GALRETO.MinThickOverview { }
    [Serializable] public class MinThickServ : global::RuleInterfaces.GALRETO.MinThickServ { }
    [Serializable] public class NeutralAxisIteration : global::RuleInterfaces.CSRH.NeutralAxisIteration { }
    [Serializable] public class PanelData : global::RuleInterfaces.GALRETO.PanelData { }
    [Serializable] public class PlateBerthingImpactResult : global::RuleInterfaces.GALRETO.PlateBerthingImpactResult { }
    [Serializable] public class PlateBucklingIntermediateResult : global::RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult { }
    [Serializable] public partial class PlateBucklingResults : global::RuleInterfaces.HSLC.PlateBucklingResults { }
    [Serializable] public partial class PlateBucklingSummary : global::RuleInterfaces.CSRH.PlateBucklingSummary { }
    [Serializable] public class PlateEffectiveThicknessResults : global::RuleInterfaces.GALRETO.PlateEffectiveThicknessResults { }
    [Serializable] public class PlateFatigueFreeEdgeOverview : global::RuleInterfaces.GALRETO.PlateFatigueFreeEdgeOverview { }
    [Serializable] public class PlateFinalFatigueOverview : global::RuleInterfaces.GALRETO.PlateFinalFatigueOverview { }
    [Serializable] public partial class PlateFinalResults : global::RuleInterfaces.GALRETO.PlateFinalResults { }
    [Serializable] public partial class PlateFinalResultsFreeEdge : global::RuleInterfaces.GALRETO.PlateFinalResultsFreeEdge { }
    [Serializable] public class PlateGrabResults : global::RuleInterfaces.CSRH.PlateGrabResults { }
    [Serializable] public partial class PlateMinThicknessResults : global::RuleInterfaces.CSRH.PlateMinThicknessResults { }
    [Serializable] public class PlateOfIndependentGasTankResult : global::RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult { }
    [Serializable] public class PlateSeaImpactResult : global::RuleInterfaces.GALRETO.PlateSeaImpactResult { }
    [Serializable] public class PlateSlendernessResults : global::RuleInterfaces.CSRH.PlateSlendernessResults { }
    [Serializable] public class PlateSupportingMembraneTankResult : global::RuleInterfaces.GALRETO.PlateSupportingMembraneTankResult { }
    [Serializable] public partial class PlateYieldingResults : global::RuleInterfaces.CSRH.PlateYieldingResults { }
    [Serializable] public partial class PolarClassFrameResult : global::RuleInterfaces.CSRH.PolarClassFrameResult { }
    [Serializable] public class PolarClassPlateResult : global::RuleInterfaces.CSRH.PolarClassPlateResult { }
    [Serializable] public class PositionCorrugatedSummary : global::RuleInterfaces.CSRH.PositionCorrugatedSummary { }
    /// <summary>
    /// This row and the other rows based on CTasks_HSLC_WordPrescriptiveReport.Interfaces get their
    /// columns from that report project's types, so a change there reaches them without any edit
    /// here.
    /// </summary>
    [Serializable] public class PositionHGStrengthSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionHGStrengthSummary { }
    [Serializable] public class PositionMainFrameSummary : global::RuleInterfaces.CSRH.PositionMainFrameSummary { }
    [Serializable] public class PositionPlateSummary : global::RuleInterfaces.GALRETO.PositionPlateSummary { }
    [Serializable] public partial class PositionStiffenerSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionStiffenerSummary { }
    [Serializable] public class PositionTrvStiffenerSummary : global::RuleInterfaces.GALRETO.PositionTrvStiffenerSummary { }
    [Serializable] public class PositionULSSummary : global::RuleInterfaces.CSRH.PositionULSSummary { }
    [Serializable] public class PressureData : global::RuleInterfaces.GALRETO.PressureData { }
    [Serializable] public class RHULLGIR : global::RuleInterfaces.CSRH.RHULLGIR { }
    [Serializable] public class RLOADS : global::RuleInterfaces.CSRH.RLOADS { }
    [Serializable] public class RLOAD_SCENARIO : global::RuleInterfaces.CSRH.RLOAD_SCENARIO { }
    [Serializable] public class RULEPL : global::RuleInterfaces.CSRH.RULEPL { }
    [Serializable] public class RULEST : global::RuleInterfaces.CSRH.RULEST { }
    [Serializable] public class ResultsCBHD : global::RuleInterfaces.GALRETO.ResultsCBHD { }
    [Serializable] public class ResultsCSACorrBhdPlates : global::RuleInterfaces.CSRH.ResultsCSACorrBhdPlates { }
    [Serializable] public class ResultsCSACorrBhdPlatesSectMod : global::RuleInterfaces.GALRETO.ResultsCSACorrBhdPlatesSectMod { }
    [Serializable] public partial class ResultsCurrentAndAdjacentCBHD : global::RuleInterfaces.GALRETO.ResultsCurrentAndAdjacentCBHD { }
    [Serializable] public partial class ResultsPerDesignCaseCBHD : global::RuleInterfaces.GALRETO.ResultsPerDesignCaseCBHD { }
    [Serializable] public class RulesExecuted : global::RuleInterfaces.CSRH.RulesExecuted { }
    [Serializable] public class S11AMinIreq : global::RuleInterfaces.GALRETO.S11AMinIreq { }
    [Serializable] public class ScantlingConnectionStrengthSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingConnectionStrengthSummary { }
    [Serializable] public class ScantlingMainFrameSummary : global::RuleInterfaces.CSRH.ScantlingMainFrameSummary { }
    [Serializable] public class ScantlingPlateSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingPlateSummary { }
    [Serializable] public class ScantlingShearFlow : global::RuleInterfaces.CSRH.ScantlingShearFlow { }
    [Serializable] public partial class ScantlingStiffenerSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingStiffenerSummary { }
    [Serializable] public partial class ScantlingTrvStiffenerSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingTrvStiffenerSummary { }
    [Serializable] public class ShearFlowResults : global::RuleInterfaces.CSRH.ShearFlowResults { }
    [Serializable] public partial class ShearStress : global::RuleInterfaces.CSRH.ShearStress { }
    [Serializable] public partial class ShearStressRequirement : global::RuleInterfaces.CSRH.ShearStressRequirement { }
    [Serializable] public partial class ShearStressRequirementPlateLevel : global::RuleInterfaces.CSRH.ShearStressRequirementPlateLevel { }
    [Serializable] public partial class SigmaHgRequirement : global::RuleInterfaces.RU_NAV.SigmaHgRequirement { }
    [Serializable] public class SigmaLRequirement : global::RuleInterfaces.GALRETO.SigmaLRequirement { }
    /// <summary>
    /// Based on HSLC, while SigmaHgRequirement and TauHgRequirement come from RU_NAV and
    /// SigmaLRequirement from GALRETO. Requirement rows that look alike can carry different
    /// columns.
    /// </summary>
    [Serializable] public class SigmaVRequirement : global::RuleInterfaces.HSLC.SigmaVRequirement { }
    [Serializable] public partial class SigmaWUtilizationData : global::RuleInterfaces.CSRH.SigmaWUtilizationData { }
    [Serializable] public class SlamRes : global::RuleInterfaces.GALRETO.SlamRes { }
    [Serializable] public partial class StiffReq : global::RuleInterfaces.GALRETO.StiffReq { }
    [Serializable] public class Stiffener : global::RuleInterfaces.GALRETO.Stiffener { }
    [Serializable] public class StiffenerBerthingImpactResult : global::RuleInterfaces.GALRETO.StiffenerBerthingImpactResult { }
    [Serializable] public partial class StiffenerBucklingResults : global::RuleInterfaces.CSRH.StiffenerBucklingResults { }
    [Serializable] public partial class StiffenerBucklingSummary : global::RuleInterfaces.CSRH.StiffenerBucklingSummary { }
    [Serializable] public class StiffenerFinalResults : global::RuleInterfaces.GALRETO.StiffenerFinalResults { }
    [Serializable] public partial class StiffenerMinThicknessResults : global::RuleInterfaces.CSRH.StiffenerMinThicknessResults { }
    [Serializable] public class StiffenerOfIndependentGasTankResult : global::RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult { }
    [Serializable] public class StiffenerResult : global::RuleInterfaces.GALRETO.StiffenerResult { }
    [Serializable] public class StiffenerSeaImpactResult : global::RuleInterfaces.GALRETO.StiffenerSeaImpactResult { }
    [Serializable] public class StiffenerSlendernessResults : global::RuleInterfaces.CSRH.StiffenerSlendernessResults { }
    [Serializable] public class StiffenerSupportingMembraneTankResult : global::RuleInterfaces.GALRETO.StiffenerSupportingMembraneTankResult { }
    [Serializable] public class StiffenerYieldingResults : global::RuleInterfaces.GALRETO.StiffenerYieldingResults { }
    [Serializable] public partial class TauHgRequirement : global::RuleInterfaces.RU_NAV.TauHgRequirement { }
    [Serializable] public class TempDataForFactorCalculations : global::RuleInterfaces.GALRETO.TempDataForFactorCalculations { }
    [Serializable] public class TempFatiguePlateContainer : global::RuleInterfaces.GALRETO.TempFatiguePlateContainer { }
    [Serializable] public partial class ThickReq : global::RuleInterfaces.GALRETO.ThickReq { }
    [Serializable] public class VehicleLoad : global::RuleInterfaces.GALRETO.VehicleLoad { }
    [Serializable] public class WaveBendingShearBuckling : global::RuleInterfaces.GALRETO.WaveBendingShearBuckling { }
    [Serializable] public class WeightSummaryLong : global::RuleInterfaces.GALRETO.WeightSummaryLong { }
    [Serializable] public class WeightSummaryPc : global::RuleInterfaces.GALRETO.WeightSummaryPc { }
    [Serializable] public class WeightSummaryTrv : global::RuleInterfaces.GALRETO.WeightSummaryTrv { }
    [Serializable] public class WeldingPlateResults : global::RuleInterfaces.GALRETO.WeldingPlateResults { }
    [Serializable] public partial class WeldingStiffenerResults : global::RuleInterfaces.CSRH.WeldingStiffenerResults { }
    [Serializable] public class WeldingTrvStiffenerResults : global::RuleInterfaces.CSRH.WeldingTrvStiffenerResults { }

}
