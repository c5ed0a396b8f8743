// RU_NAV rows that RU_NAV's lists, its report (069) and rule bases name in this namespace but that the sibling rule
// projects hold: each is the sibling row of the same name (same columns and metadata).
using System;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Each row is an empty subclass, so its columns and metadata come from the sibling base. The
    /// attribute is repeated because SerializableAttribute is not inherited.
    /// </summary>
    [Serializable] public class PlateBucklingSummary : global::RuleInterfaces.HSLC.PlateBucklingSummary { }
    /// <summary>
    /// This is also the base of CSRH.PlateBucklingResults, so a column added on the HSLC row
    /// reaches both, and a CSR-H column of the same name would hide it.
    /// </summary>
    [Serializable] public class PlateBucklingResults : global::RuleInterfaces.HSLC.PlateBucklingResults { }
    [Serializable] public class StiffenerBucklingResults : global::RuleInterfaces.HSLC.StiffenerBucklingResults { }
    [Serializable] public class SigmaVRequirement : global::RuleInterfaces.HSLC.SigmaVRequirement { }
    [Serializable] public class SigmaLRequirement : global::RuleInterfaces.HSLC.SigmaLRequirement { }
    [Serializable] public class HSRDesignLoadsType : global::RuleInterfaces.HSLC.HSRDesignLoadsType { }
    [Serializable] public partial class DesignLoadSet : global::RuleInterfaces.HSLC.DesignLoadSet { }
    [Serializable] public class CrossSectionDimensions : global::RuleInterfaces.HSLC.CrossSectionDimensions { }
    [Serializable] public class RulesExecuted : global::RuleInterfaces.HSLC.RulesExecuted { }
    [Serializable] public class ScantlingShearFlow : global::RuleInterfaces.HSLC.ScantlingShearFlow { }
    [Serializable] public class WetDeckSlammingStiffeners : global::RuleInterfaces.HSLC.WetDeckSlammingStiffeners { }
    [Serializable] public class PitchSlammingStiffeners : global::RuleInterfaces.HSLC.PitchSlammingStiffeners { }
    [Serializable] public class BowImpactStiffeners : global::RuleInterfaces.HSLC.BowImpactStiffeners { }
    [Serializable] public class BottomSlammingStiffeners : global::RuleInterfaces.HSLC.BottomSlammingStiffeners { }
    [Serializable] public class WetDeckSlammingPlates : global::RuleInterfaces.HSLC.WetDeckSlammingPlates { }
    [Serializable] public class StiffenerMinThicknessResults : global::RuleInterfaces.HSLC.StiffenerMinThicknessResults { }
    [Serializable] public class PitchSlammingPlates : global::RuleInterfaces.HSLC.PitchSlammingPlates { }
    [Serializable] public class EPPYieldingResults : global::RuleInterfaces.HSLC.EPPYieldingResults { }
    [Serializable] public class BowImpactPlates : global::RuleInterfaces.HSLC.BowImpactPlates { }
    [Serializable] public class BottomSlammingPlates : global::RuleInterfaces.HSLC.BottomSlammingPlates { }
    [Serializable] public class HGSectModReq : global::RuleInterfaces.HSLC.HGSectModReq { }
    /// <summary>
    /// Message and the two weight summaries come from the GALRETO rows, not HSLC.
    /// </summary>
    [Serializable] public class Message : global::RuleInterfaces.GALRETO.Message { }
    [Serializable] public class PlateSeaImpactResult : global::RuleInterfaces.HSLC.PlateSeaImpactResult { }
    [Serializable] public class StiffenerSeaImpactResult : global::RuleInterfaces.HSLC.StiffenerSeaImpactResult { }
    [Serializable] public class WeightSummaryLong : global::RuleInterfaces.GALRETO.WeightSummaryLong { }
    [Serializable] public class WeightSummaryTrv : global::RuleInterfaces.GALRETO.WeightSummaryTrv { }
    [Serializable] public class PlateGrabResults : global::RuleInterfaces.HSLC.PlateGrabResults { }
    /// <summary>
    /// These two take CSR-H rows as their base. No CSR-H row may in turn derive from them, or the
    /// inheritance would cycle.
    /// </summary>
    [Serializable] public class ShearStressRequirement : global::RuleInterfaces.CSRH.ShearStressRequirement { }
    [Serializable] public class StiffenerBucklingSummary : global::RuleInterfaces.HSLC.StiffenerBucklingSummary { }
    [Serializable] public class PlateSlendernessResults : global::RuleInterfaces.CSRH.PlateSlendernessResults { }

    /// <summary>
    /// Lists name the rows of this namespace, so their item type is the RU_NAV subclass, not the
    /// sibling base.
    /// </summary>
    public class ListDesignLoadSet : RuleObjectList<DesignLoadSet, ListDesignLoadSet> { }
    public class ListRulesExecuted : RuleObjectList<RulesExecuted, ListRulesExecuted> { }
    public class ListSigmaLRequirement : RuleObjectList<SigmaLRequirement, ListSigmaLRequirement> { }
    public class ListHGSectModReq : RuleObjectList<HGSectModReq, ListHGSectModReq> { }
    public class ListMessage : RuleObjectList<Message, ListMessage> { }
    public class ListPlateGrabResults : RuleObjectList<PlateGrabResults, ListPlateGrabResults> { }
    public class ListPlateSeaImpactResult : RuleObjectList<PlateSeaImpactResult, ListPlateSeaImpactResult> { }
    public class ListPlateSlendernessResults : RuleObjectList<PlateSlendernessResults, ListPlateSlendernessResults> { }
    public class ListPlateYieldingResults : RuleObjectList<PlateYieldingResults, ListPlateYieldingResults> { }
    public class ListShearStressRequirement : RuleObjectList<ShearStressRequirement, ListShearStressRequirement> { }
    public class ListStiffenerBucklingSummary : RuleObjectList<StiffenerBucklingSummary, ListStiffenerBucklingSummary> { }
    public class ListStiffenerSeaImpactResult : RuleObjectList<StiffenerSeaImpactResult, ListStiffenerSeaImpactResult> { }
    public class ListWeightSummaryLong : RuleObjectList<WeightSummaryLong, ListWeightSummaryLong> { }
    public class ListWeightSummaryTrv : RuleObjectList<WeightSummaryTrv, ListWeightSummaryTrv> { }
    public class ListBottomSlammingPlates : RuleObjectList<BottomSlammingPlates, ListBottomSlammingPlates> { }
    public class ListBowImpactPlates : RuleObjectList<BowImpactPlates, ListBowImpactPlates> { }
    public class ListBowImpactStiffeners : RuleObjectList<BowImpactStiffeners, ListBowImpactStiffeners> { }
    public class ListPitchSlammingPlates : RuleObjectList<PitchSlammingPlates, ListPitchSlammingPlates> { }
    public class ListPitchSlammingStiffeners : RuleObjectList<PitchSlammingStiffeners, ListPitchSlammingStiffeners> { }
    public class ListStiffenerMinThicknessResults : RuleObjectList<StiffenerMinThicknessResults, ListStiffenerMinThicknessResults> { }
    public class ListWetDeckSlammingPlates : RuleObjectList<WetDeckSlammingPlates, ListWetDeckSlammingPlates> { }
    public class ListWetDeckSlammingStiffeners : RuleObjectList<WetDeckSlammingStiffeners, ListWetDeckSlammingStiffeners> { }
    public class ListScantlingShearFlow : RuleObjectList<ScantlingShearFlow, ListScantlingShearFlow> { }
}
