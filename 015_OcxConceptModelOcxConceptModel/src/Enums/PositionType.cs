/*
 * eNear_side is 0, eFar_side is 1 and Invalid is 2, so a default value reads as eNear_side.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum PositionType
    {
        eNear_side,
        eFar_side,
        Invalid
    }

}
