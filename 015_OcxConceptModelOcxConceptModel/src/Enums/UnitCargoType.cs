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
        Invalid
    }
}
