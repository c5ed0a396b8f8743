/*
 * XPlane to ZPlane are 0 to 2; Undefined, declared last, is 6.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum OrientationRule
    {
        XPlane,
        YPlane,
        ZPlane,
        Inclined,
        Twisted,
        Normal,
        Undefined
    }
}
