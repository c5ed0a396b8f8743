/*
 * A is 0, B is 1 and Invalid is 2, so a default value reads as A.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum FreeboardType
    {
        A,
        B,
        Invalid
    }
}
