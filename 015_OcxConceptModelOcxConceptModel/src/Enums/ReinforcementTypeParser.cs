/*
 * Reads a ReinforcementType from text, trying the exact member name and then the name with "e"
 * prefixed; false means neither exists.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class ReinforcementTypeParser
{
    public static bool TryParse(string value, out ReinforcementType enumValue)
    {
        enumValue = ReinforcementType.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
