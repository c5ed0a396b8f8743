/*
 * Parses a BulkCargoType case-sensitively, trying the text as given and then with "e" prefixed, so
 * text X matches member X or eX.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class BulkCargoTypeParser
{
    public static bool TryParse(string value, out BulkCargoType enumValue)
    {
        enumValue = BulkCargoType.Invalid;

        if(System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
