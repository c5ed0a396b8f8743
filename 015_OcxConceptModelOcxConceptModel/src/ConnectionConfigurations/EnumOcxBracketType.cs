/*
 * Three bracket kinds, numbered implicitly 0, 1 and 2 in declared order.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations
{
    public enum EnumOcxBracketType
    {
        Conventional,
        EndBracket,
        Tripping
    }
}
