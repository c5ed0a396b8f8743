/*
 * Parses TightnessType with the same try-as-given, then "e"-prefixed rule, and turns a value back
 * into its name without the leading "e".
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class TightnessTypeParser
{
    public static bool TryParse(string value, out TightnessType enumValue)
    {
        enumValue = TightnessType.Invalid;

        // Some string values do not start with 'e'
        if (System.Enum.TryParse(value, out enumValue))
            return true;

        // Some string values do start with 'e'
        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }

    public static string ParseToRefTypeName(TightnessType? value)
    {
        if(value.HasValue == false)
            return "Undefined";

        // Example: a member named eX becomes "X", while null and a member not starting with "e",
        // such as Invalid, give "Undefined".
        var valueAsString = value.ToString();

        if(valueAsString.StartsWith("e") == false)
            return "Undefined";

        return valueAsString.Remove(0, 1);

    }
}
