/*
 * Translates between function type labels such as "DECK: Weather deck" and FunctionTypeEnum using
 * their position in one fixed list. Parse finds the label's index and turns it into the enum value
 * with that number, and ParseToFunctionTypeName uses the enum's number as an index into the list.
 * Both directions depend on the enum's numbers matching the list positions, so inserting, removing
 * or reordering labels shifts every mapping after that point.
 */
using System;
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Enums;

public  class FunctionTypeParser
{
    /// <summary>
    /// The order is the mapping: entry 0 is "BRACKET", entries 1 and 2 are its subtypes, and entry
    /// 5 is "DECK".
    /// </summary>
    private static readonly List<string> FunctionTypeNames = new List<string> { "BRACKET", "BRACKET: End bracket", "BRACKET: Tripping", "CASING", "CASING: Engine room", "DECK", "DECK: Accommodation deck", "DECK: Cargo deck", "DECK: Cross deck", "DECK: Cross ties", "DECK: Floor", "DECK: Weather deck", "DECK: Forecastle deck", "DECK: Freeboard deck", "DECK: Girder", "DECK: Inner bottom deck", "DECK: Platform deck", "DECK: Poop deck", "DECK: Strength deck", "DECK: Superstructure deck", "DECK: Trunk deck", "DECK: Tween deck", "DECK: Wheelhouse deck", "FOUNDATION", "FOUNDATION: Engine", "HATCHWAY_COAMING", "HATCHWAY_COAMING: End coaming", "HATCHWAY_COAMING: Side coaming", "HATCH_COVER", "HATCH_COVER: Hatch top", "LONGITUDINAL", "LONGITUDINAL: Bulkhead", "LONGITUDINAL: Centerline bulkhead", "LONGITUDINAL: Girder", "LONGITUDINAL: Centerline girder", "LONGITUDINAL: Centerline side girder", "LONGITUDINAL: Double bottom", "LONGITUDINAL: Top tank", "LONGITUDINAL: Hopper side lower", "LONGITUDINAL: Hopper side upper", "LONGITUDINAL: Inner bottom", "LONGITUDINAL: Lower stool bottom plate", "LONGITUDINAL: Lower stool top plate", "LONGITUDINAL: Lower stool", "LONGITUDINAL: Side girder", "LONGITUDINAL: Stringer", "LONGITUDINAL: Side stringer", "LONGITUDINAL: Skeg", "LONGITUDINAL: Upper stool", "LONGITUDINAL: Wash bulkhead", "PLATING: Lug", "PLATING: Gusset", "PLATING: Shedder", "SHEER_STRAKE", "SHELL", "SHELL: Bilge keel", "SHELL: Bilge strake", "SHELL: Bottom shell", "SHELL: Bulwark shell", "SHELL: Inner bottom shell", "SHELL: Inner side shell", "SHELL: Superstructure side", "SUPERSTRUCTURE", "SUPERSTRUCTURE: Deckhouse aft", "SUPERSTRUCTURE: Deckhouse front", "SUPERSTRUCTURE: Deckhouse side", "SUPERSTRUCTURE: Deckhouse top", "SUPERSTRUCTURE: Side", "TRANSVERSAL", "TRANSVERSAL_BULKHEAD", "TRANSVERSAL_BULKHEAD: Accommodation", "TRANSVERSAL_BULKHEAD: Aft peak", "TRANSVERSAL_BULKHEAD: Collision", "TRANSVERSAL_BULKHEAD: Corrugated", "TRANSVERSAL_BULKHEAD: Lower stool", "TRANSVERSAL_BULKHEAD: Partial", "TRANSVERSAL_BULKHEAD: Upper stool", "TRANSVERSAL_BULKHEAD: Wash", "UNDEFINED: Miscellaneous", "VERTICAL", "WEB_FRAME", "WEB_FRAME: Bilge", "WEB_FRAME: Deck transverse frame", "WEB_FRAME: Floor frame", "WEB_FRAME: General web-frame", "WEB_FRAME: Horizontal", "WEB_FRAME: Vertical", "WEB_FRAME: Main frame", "WEB_FRAME: Topside tank", "WEB_FRAME: Side", "WEB_FRAME: Tween deck frame" }
        ;
    
    public static FunctionTypeEnum Parse(string value)
    {
        // The match is exact and case-sensitive; a label not in the list gives -1 and therefore
        // Invalid.
        var index = FunctionTypeNames.FindIndex(name => name == value);

        if (index <= -1)
            return FunctionTypeEnum.Invalid;

        // Enum.TryParse accepts a numeric string even if no member has that number, so index 5
        // always becomes (FunctionTypeEnum)5.
        if(System.Enum.TryParse(index.ToString(), out FunctionTypeEnum enumValue))
            return enumValue;

        return FunctionTypeEnum.Invalid;
    }

    public static string ParseToFunctionTypeName(FunctionTypeEnum? value)
    {
        if (value.HasValue == false)
            return "UNDEFINED: Miscellaneous";
        
        // Null and Invalid both map to "UNDEFINED: Miscellaneous"; any other value is cast to int
        // and used as the index, so value 5 gives "DECK".
        return value == FunctionTypeEnum.Invalid ? "UNDEFINED: Miscellaneous" : FunctionTypeNames[(int)value.Value];
    }
}
