/*
 * Invalid is 0, so an unset value is Invalid; later versions have higher values.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum OcxSchemaVersion
    {
        Invalid = 0,
        V2 = 1,
        V3 = 2,
        V31 = 3,
        V32 = 4
    }
}
