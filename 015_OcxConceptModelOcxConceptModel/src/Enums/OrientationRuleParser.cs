/*
 * Parses OrientationRule from a member name or from one of the labels "X-plane", "Y-plane" and
 * "Z-plane".
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class OrientationRuleParser
{
    public static bool TryParse(string value, out OrientationRule enumValue)
    {
        if (System.Enum.TryParse(value, out enumValue))
            return true;

        // The labels contain a hyphen, which no enum member name can hold, so they are matched
        // here by hand; any other text returns false.
        switch (value)
        {
            case "X-plane":
                enumValue = OrientationRule.XPlane;
                return true;
            case "Y-plane":
                enumValue = OrientationRule.YPlane;
                return true;
            case "Z-plane":
                enumValue = OrientationRule.ZPlane;
                return true;
            default:
                return false;
        }
    }
}
