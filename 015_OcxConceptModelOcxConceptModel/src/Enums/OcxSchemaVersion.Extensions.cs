/*
 * Compares two schema versions by their underlying enum numbers.
 */
namespace OcxConceptModel.OcxConceptModel.Enums;

public static class OcxSchemaVersionExtensionMethod
{
    public static bool IsLargerOrEqualTo(this OcxSchemaVersion v1, OcxSchemaVersion v2)
    {
        return v1 >= v2;
    }
}
