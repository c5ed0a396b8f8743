/*
 * Maps text to a ClassificationSocietyType by exact member name or by that name with a leading
 * "e"; returns false if neither matches.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class ClassificationSocietyTypeParser
{
    public static bool TryParse(string value, out ClassificationSocietyType enumValue)
    {
        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }
}
