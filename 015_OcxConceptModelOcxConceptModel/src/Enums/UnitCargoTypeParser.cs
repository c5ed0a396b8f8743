/*
 * Parses UnitCargoType from its member name or, if that fails, from the name with "e" in front.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class UnitCargoTypeParser
{
    public static bool TryParse(string value, out UnitCargoType enumValue)
    {
        enumValue = UnitCargoType.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
