/*
 * Three axis planes, X as 0, Y as 1 and Z as 2; there is no invalid value.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum PlaneTypeEnum
    {
        X,
        Y,
        Z
    }
}
