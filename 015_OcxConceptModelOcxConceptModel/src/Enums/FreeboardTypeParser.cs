/*
 * Same two-step parse for FreeboardType: exact member name first, then the name with "e" in front;
 * false if both fail.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class FreeboardTypeParser
{
    public static bool TryParse(string value, out FreeboardType enumValue)
    {
        enumValue = FreeboardType.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
