/*
 * Maps "Near side" and "Far side" to PositionType by list index, so entry 0 parses to value 0 and
 * entry 1 to value 1.
 */
using System;
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class PositionTypeParser
{
    private static readonly List<string> PositionTypeNames = new List<string>() { "Near side", "Far side" }
        ;
    
    public static PositionType Parse(string value)
    {
        var index = PositionTypeNames.FindIndex(name => name == value);

        // Text that is not in the list, including the same words in different case, returns
        // Invalid.
        if (index <= -1)
            return PositionType.Invalid;

        if(System.Enum.TryParse(index.ToString(), out PositionType enumValue))
            return enumValue;

        return PositionType.Invalid;
    }

}
