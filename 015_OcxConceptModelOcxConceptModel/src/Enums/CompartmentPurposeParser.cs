/*
 * Turns compartment purpose text into CompartmentPurpose values, either directly or through the
 * ISO names in CompartmentPurposeISO. Both TryParse methods try the raw text first and then the
 * text with "e" prefixed, and the match is case-sensitive. ConvertISO parses an ISO name and folds
 * it onto CompartmentPurpose, using eOther for anything it does not map or cannot parse.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class CompartmentPurposeParser
{
    public static bool TryParse(string value, out CompartmentPurpose enumValue)
    {
        enumValue = CompartmentPurpose.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }

    public static bool TryParseISO(string value, out CompartmentPurposeISO enumValue)
    {
        enumValue = CompartmentPurposeISO.Invalid;

        if (System.Enum.TryParse(value, out enumValue))
            return true;

        if (System.Enum.TryParse(value.Insert(0, "e"), out enumValue))
            return true;

        return false;
    }

    /// <summary>
    /// Example: "ballast_tank" is tried as given, then parses as eballast_tank and returns
    /// eBallast; text that parses as neither gives eOther.
    /// </summary>
    public static CompartmentPurpose ConvertISO(string value)
    {
        if (TryParseISO(value, out var enumValue))
        {
            switch (enumValue)
            {
                case CompartmentPurposeISO.eballast_tank:
                    return CompartmentPurpose.eBallast;
                case CompartmentPurposeISO.ecargo_compartment:
                    return CompartmentPurpose.eCargo;
                case CompartmentPurposeISO.emachinery_compartment:
                    return CompartmentPurpose.eMachinery;
                case CompartmentPurposeISO.evoid:
                    return CompartmentPurpose.eVoid;
                case CompartmentPurposeISO.epassageway:
                    return CompartmentPurpose.ePassageway;
                case CompartmentPurposeISO.eaccess_trunk:
                    return CompartmentPurpose.eAccess;
                // Every other ISO value that parses, such as one without a matching purpose, also
                // becomes eOther.
                default:
                    return CompartmentPurpose.eOther;
            }
        }
        
        return CompartmentPurpose.eOther;
    }
}
