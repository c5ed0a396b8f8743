/*
 * eFlanged is 0, so a default value reads as eFlanged; Invalid is pinned at -1.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum ReinforcementType
    {
        eFlanged,
        eFacePlate,
        eBucklingStiffener,
        Invalid = -1
    }
}
