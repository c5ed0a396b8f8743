/*
 * Parses SlotType by exact name and falls back to the same text with a leading "e".
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class SlotTypeParser
{
    public static bool TryParse(string value, out SlotType enumValue)
    {
        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
