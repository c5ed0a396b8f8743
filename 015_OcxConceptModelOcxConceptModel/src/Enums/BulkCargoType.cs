#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// Implicit numbering starts at ecement = 0, which is also the default value. eunspecified (9)
    /// is a real choice, distinct from Invalid (10).
    /// </summary>
    public enum BulkCargoType
    {
        ecement,
        ecoal,
        efish,
        egeneral,
        egrain,
        emud,
        eore,
        esugar,
        etimber,
        eunspecified,
        /// <summary>
        /// Invalid is last, so it takes the next implicit value; adding a member after it would not
        /// shift the others.
        /// </summary>
        Invalid,
        /// <summary>
        /// The names the import's rule compartment mapping (085 CSRCompartmentTypeHelper) names; no value
        /// read from a file maps to them.
        /// </summary>
        OreDensity = 100
    }
}
