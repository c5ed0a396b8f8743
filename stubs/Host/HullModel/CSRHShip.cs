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
    /// <summary>Bulk carrier rule bases a ship can be assessed to.</summary>
    public enum ApplicableRuleBases
    {
        None,
        BulkCarrierHSRPart1,
        BulkCarrierHSRPart1LR
    }

    public partial class Ship
    {
        public FlareArea FlareArea { get; set; } = new FlareArea();
    }

    public partial class ShipRule
    {
        public bool IsCSR { get; set; }
        public bool Is1A1 { get; set; }
        public bool IsCSRCombinationCarrier { get; set; }
        public ApplicableRuleBases Bulkcarrier { get; set; }
        public ShipOperationEnum ShipOperationType { get; set; }
    }

    /// <summary>Water-plane data [m2].</summary>
    public class FlareArea
    {
        public double AreaOfWaterplaneAtTSC_Aw { get; set; }
    }

    public partial class MainDimensions
    {
        /// <summary>Length between perpendiculars, load-line length, breadth, depth, draught [m]; block coefficient.</summary>
        public double Lbp { get; set; }
        public double Lll { get; set; }
        public double B { get; set; }
        public double D { get; set; }
        public double T { get; set; }
        public double Cb { get; set; }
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
    }
}
