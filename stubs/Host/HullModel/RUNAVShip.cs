// Stand-in for the hull application's ship model members the RU_NAV rule bases (004) read
// (GALDALOR.Nauticus.Hull.Model ShipRule/MainDimensions/GeneralShipData, GALDALOR.Common.MessageLog, absent host):
// plain data holders a run or test fills.
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum RUNAVHullTypeEnums
    {
        Cat_Cat, Cat_Mono, Cat_Tri, Catamaran, CatamaranNS4302, Catamaran_SWATH, HSLC_Catamaran_Conventional,
        HSLC_Trimaran_Conventional, MonoHull, MonoHull_NS4302, Mono_Tri, Monohull_Conventional,
        Monohull_Large_Water_Plane, Monohull_Shallow_Operations, SWATH, Undefined
    }

    public enum DryCargoNotationsEnum
    {
        None, BulkCarrier,
        // Names the RV5 rule bases also compare with.
        BARGE, BC_A_Notation, BC_B_Notation, BC_C_Notation, Bulk, BulkCarriers, Bulkcarrier,
        CSR_BC_BULK_CARRIER_ESP, CarDeck_Tanker, Combination, DIAMOND, DIVISION_TIGHT_PRIMARY, DryBulkCargo, DryCargoEnum5,
        GeneralDryCargo, MELVENIX_DC_12_DryCargoCompartment_Enabled, MPV_Ship, Ore
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class ShipRule
    {
        public RUNAVRestrictedServiceTypes RUNAVServiceCode { get; set; }
        public RUNAVHullTypeEnums RUNAV_HullType { get; set; }
        public bool IsPatrolM { get; set; }
        public bool IsPatrolS { get; set; }
        public bool IsDryCargo { get; set; }
        public DryCargoNotationsEnum DryCargoEnum { get; set; }
    }

    public partial class MainDimensions
    {
        /// <summary>Displacement of the high-speed craft [t].</summary>
        public double DisplacementHSLC { get; set; }
        public double CbHSLC { get; set; }
        /// <summary>Waterline breadths [m].</summary>
        public double Bwl { get; set; }
        public double Bwl2 { get; set; }
        public double BUW { get; set; }
        public double LCG { get; set; }
    }

    public partial class GeneralShipData
    {
        public double ZWet { get; set; }
        public double DeadriseAngle { get; set; }
        public double Btn { get; set; }
        public double Bdist { get; set; }
        public double ZNeutral { get; set; }
        public double Fy { get; set; }
        public double Alat { get; set; }
    }
}

namespace GALDALOR.Common
{
    public partial class MessageLog
    {
        public void AddInformation(string text, string description, object referenceObject = null)
            => Add(new Message { Type = MessageType.Info, Text = text, Description = description, ReferenceObject = referenceObject });

        public void AddError(string text, string description, object referenceObject = null)
            => Add(new Message { Type = MessageType.Error, Text = text, Description = description, ReferenceObject = referenceObject });
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShipData
    {
        /// <summary>Whether the ship carries dry cargo (the run fills it).</summary>
        public bool DryCargo { get; set; }

        public bool IsDryCargo() => DryCargo;
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class GeneralShipData
    {
        /// <summary>Design vertical acceleration of the high-speed craft [g].</summary>
        public double DesignAcceleration { get; set; }
    }
}
