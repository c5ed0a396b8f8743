// Stand-in for the hull application's ship model (GALDALOR.Nauticus.Hull.Model, GALDALOR.ShipRules.Model,
// absent host): the main dimensions, ship data and applicable-rule members the CSR-H rule bases read.
// Plain data holders a run or test fills.
using GALDALOR.ShipRules.Model.ModelDataSetInterface;

namespace GALDALOR.ShipRules.Model.ModelDataSetInterface
{
    public enum ShipOperationEnum
    {
        DISPLCMT,
        TANKER,
        BULKCARR,
        CONTAINR
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>Bulk carrier rule base codes a ship can be assessed to (the rule bases compare the code with these and with the numbers 12, 13).</summary>
    public static class ApplicableRuleBases
    {
        public const int BulkCarrierHSRPart1 = 12;
        public const int BulkCarrierHSRPart1LR = 13;
    }

    public partial class Ship
    {
        public FlareArea FlareArea { get; set; } = new FlareArea();
    }

    public partial class ShipRule
    {
        public bool Is1A1 { get; set; }
        public bool IsCSRCombinationCarrier { get; set; }
        public int Bulkcarrier { get; set; }
        public ShipOperationEnum ShipOperationType { get; set; }
        public bool IsTanker { get; set; }
        public bool IsBulkCarrier { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.EnumClassNotationsBulk BulkcarrierEnum { get; set; }
    }

    /// <summary>Water-plane data [m2].</summary>
    public class FlareArea
    {
        public double AreaOfWaterplaneAtTSC_Aw { get; set; }
    }

    public partial class MainDimensions
    {
        /// <summary>Length of the forward end freeboard [m] (Lbp, Lll, B, D, T, Cb: RuleCalculator/ShipModelCalculator.cs).</summary>
        public double FwdEndFreeboardLength { get; set; }
    }

    public partial class GeneralShipData
    {
        /// <summary>Service speed [knots].</summary>
        public double V { get; set; }
        /// <summary>Forward draughts in the ballast conditions [m].</summary>
        public double T_Ff { get; set; }
        public double T_Fe { get; set; }
        public int freeboardType { get; set; }
        public bool deadWeightLessThan50000t { get; set; }
        public bool BulkCargoLessThan1p78 { get; set; }
        public bool BilgeKeel { get; set; }
        /// <summary>Deepest equilibrium waterline in the damaged conditions [m].</summary>
        public double deepestEquilibriumWLDamaged { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHLoadingCondition
    {
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum Condition { get; set; }
    }
}
