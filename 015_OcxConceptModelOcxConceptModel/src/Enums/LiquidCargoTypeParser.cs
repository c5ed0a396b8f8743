/*
 * Parses LiquidCargoType; the retry prefixes "e" and turns spaces into underscores, so text "a b"
 * is tried as "ea_b".
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class LiquidCargoTypeParser
{
    public static bool TryParse(string value, out LiquidCargoType enumValue)
    {
        enumValue = LiquidCargoType.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e").Replace(' ', '_'), out enumValue))
            return true;

        return false;
    }
}
