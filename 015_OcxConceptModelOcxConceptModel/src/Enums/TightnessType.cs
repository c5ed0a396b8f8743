/*
 * eUndefined is 3 and Invalid is 4, so the two are distinct values; a default value is eNonTight.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum TightnessType
    {
        eNonTight,
        eWaterTight,
        eGasTight,
        eUndefined,
        Invalid
    }

}
