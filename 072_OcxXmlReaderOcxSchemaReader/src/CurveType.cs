/*
 * Distinguishes three-dimensional from two-dimensional curves, visible only inside this assembly.
 */
namespace OcxXmlReader.OcxSchemaReader;

internal enum CurveType
{
    ThreeD,
    TwoD
}
