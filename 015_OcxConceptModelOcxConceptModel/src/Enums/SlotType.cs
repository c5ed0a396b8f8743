#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// eSlit = 0 is the default. Invalid = 2 is implicit and must be assigned explicitly.
    /// </summary>
    public enum SlotType
    {
        eSlit,
        eOpen,
        Invalid,
        /// <summary>
        /// The slot type names the import's penetration converter (085) names; no value read from a
        /// file maps to them.
        /// </summary>
        Minus5 = 100, Minus10, Closed
    }
}
