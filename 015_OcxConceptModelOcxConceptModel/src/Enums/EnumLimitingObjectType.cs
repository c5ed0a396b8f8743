/*
 * Three kinds of limiting object, valued 0, 1 and 2 in declared order.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum EnumLimitingObjectType
    {
        GridRef,
        OcxItemPtr,
        FreeEdgeCurve3D
    }
}
