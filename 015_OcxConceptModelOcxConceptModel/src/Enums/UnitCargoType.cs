#nullable enable
#pragma warning disable CS1591
namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// Values are implicit from eaircraft = 0, which is also the default. eunspecified (9) is a
    /// real value, distinct from Invalid (10).
    /// </summary>
    public enum UnitCargoType
    {
        eaircraft,
        eboat,
        ecable,
        econtainer,
        edrums,
        elivestock,
        epallet,
        etrailer,
        evehicle,
        eunspecified,
        Invalid,
        /// <summary>
        /// The names the import's rule compartment mapping (085 CSRCompartmentTypeHelper) names; no value
        /// read from a file maps to them.
        /// </summary>
        LPG = 100
    }
}
