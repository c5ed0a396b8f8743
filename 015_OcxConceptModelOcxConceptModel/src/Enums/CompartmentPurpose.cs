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
        Invalid
    }
}
