#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// A coarser purpose set than CompartmentPurposeISO, with no mapping between them here.
    /// default(CompartmentPurpose) is eCargo (0).
    /// </summary>
    public enum CompartmentPurpose
    {
        eCargo,
        eBallast,
        eFreshwater,
        eFuel,
        eMachinery,
        eVoid,
        eOther,
        eLube,
        ePassageway,
        eAccess,
        eMiscellaneous,
        /// <summary>
        /// Invalid takes the next implicit value (11), so it moves if members are inserted before
        /// it.
        /// </summary>
        Invalid,
        /// <summary>
        /// The names the import's rule compartment mapping (085 CSRCompartmentTypeHelper) names; no value
        /// read from a file maps to them.
        /// </summary>
        UnspecifiedCargo = 100, FuelOil, LubricatingOil, HangingTank, VoidSpace, EngineRoom, FreshWaterSupply, FreshWaterStorage, SludgeOil, BilgeWater, FreshWater, RawWater
    }
}
