/*
 * Structural function names whose values count up from 0 in declared order, so eBRACKET is 0,
 * eTRANSVERSAL is 68 and eWEB_FRAME__Tween_deck_frame is 90. Names joined by a double underscore
 * repeat a prefix, and most such prefixes also appear as a plain value placed just before them.
 * Inserting or moving any name above Invalid renumbers all the names after it. Invalid and the two
 * later groups carry explicit values, so they keep their numbers when the first group changes.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum FunctionTypeEnum
    {
        /// <summary>
        /// A default or zeroed value of this enum is eBRACKET, since Invalid is -1, not 0.
        /// </summary>
        eBRACKET,
        eBRACKET__End_bracket,
        eBRACKET__Tripping,
        eCASING,
        eCASING__Engine_room,
        eDECK,
        eDECK__Accommodation_deck,
        eDECK__Cargo_deck,
        eDECK__Cross_deck,
        eDECK__Cross_ties,
        eDECK__Floor,
        eDECK__Weather_deck,
        eDECK__Forecastle_deck,
        eDECK__Freeboard_deck,
        eDECK__Girder,
        eDECK__Inner_bottom_deck,
        eDECK__Platform_deck,
        eDECK__Poop_deck,
        eDECK__Strength_deck,
        eDECK__Superstructure_deck,
        eDECK__Trunk_deck,
        eDECK__Tween_deck,
        eDECK__Wheelhouse_deck,
        eFOUNDATION,
        eFOUNDATION__Engine,
        eHATCHWAY_COAMING,
        eHATCHWAY_COAMING__End_coaming,
        eHATCHWAY_COAMING__Side_coaming,
        eHATCH_COVER,
        eHATCH_COVER__Hatch_top,
        eLONGITUDINAL,
        eLONGITUDINAL__Bulkhead,
        eLONGITUDINAL__Centerline_bulkhead,
        eLONGITUDINAL__Girder,
        eLONGITUDINAL__Centerline_girder,
        eLONGITUDINAL__Centerline_side_girder,
        eLONGITUDINAL__Double_bottom,
        eLONGITUDINAL__Top_tank,
        eLONGITUDINAL__Hopper_side_lower,
        eLONGITUDINAL__Hopper_side_upper,
        eLONGITUDINAL__Inner_bottom,
        eLONGITUDINAL__Lower_stool_bottom_plate,
        eLONGITUDINAL__Lower_stool_top_plate,
        eLONGITUDINAL__Lower_stool,
        eLONGITUDINAL__Side_girder,
        eLONGITUDINAL__Stringer,
        eLONGITUDINAL__Side_stringer,
        eLONGITUDINAL__Skeg,
        eLONGITUDINAL__Upper_stool,
        eLONGITUDINAL__Wash_bulkhead,
        /// <summary>
        /// ePLATING has no plain value of its own; its subtypes follow eLONGITUDINAL__Wash_bulkhead
        /// directly, so this entry is 50.
        /// </summary>
        ePLATING__Lug,
        ePLATING__Gusset,
        ePLATING__Shedder,
        eSHEER_STRAKE,
        eSHELL,
        eSHELL__Bilge_keel,
        eSHELL__Bilge_strake,
        eSHELL__Bottom_shell,
        eSHELL__Bulwark_shell,
        eSHELL__Inner_bottom_shell,
        eSHELL__Inner_side_shell,
        eSHELL__Superstructure_side,
        eSUPERSTRUCTURE,
        eSUPERSTRUCTURE__Deckhouse_aft,
        eSUPERSTRUCTURE__Deckhouse_front,
        eSUPERSTRUCTURE__Deckhouse_side,
        eSUPERSTRUCTURE__Deckhouse_top,
        eSUPERSTRUCTURE__Side,
        /// <summary>
        /// eTRANSVERSAL (68) and eTRANSVERSAL_BULKHEAD (69) are separate values, and only the
        /// latter has double-underscore subtypes.
        /// </summary>
        eTRANSVERSAL,
        eTRANSVERSAL_BULKHEAD,
        eTRANSVERSAL_BULKHEAD__Accommodation,
        eTRANSVERSAL_BULKHEAD__Aft_peak,
        eTRANSVERSAL_BULKHEAD__Collision,
        eTRANSVERSAL_BULKHEAD__Corrugated,
        eTRANSVERSAL_BULKHEAD__Lower_stool,
        eTRANSVERSAL_BULKHEAD__Partial,
        eTRANSVERSAL_BULKHEAD__Upper_stool,
        eTRANSVERSAL_BULKHEAD__Wash,
        /// <summary>
        /// eUNDEFINED__Miscellaneous, value 78, has no plain eUNDEFINED before it; the separate
        /// UNDEFINED name further down is 1000.
        /// </summary>
        eUNDEFINED__Miscellaneous,
        eVERTICAL,
        eWEB_FRAME,
        eWEB_FRAME__Bilge,
        eWEB_FRAME__Deck_transverse_frame,
        eWEB_FRAME__Floor_frame,
        eWEB_FRAME__General_web_frame,
        eWEB_FRAME__Horizontal,
        eWEB_FRAME__Vertical,
        eWEB_FRAME__Main_frame,
        eWEB_FRAME__Topside_tank,
        eWEB_FRAME__Side,
        eWEB_FRAME__Tween_deck_frame,
        /// <summary>
        /// Without the explicit 1000 on the next name, values after Invalid would continue from -1
        /// and UNDEFINED would become 0, the same number as eBRACKET. The explicit starts at 1000
        /// and 2000 keep the groups from colliding.
        /// </summary>
        Invalid = -1,
        /// <summary>
        /// The hull model's function names that the function-type mapper (085) switches on; no value
        /// read from a file maps to them (numbered apart from the file values).
        /// </summary>
        UNDEFINED = 1000, SHELL, XBAR, BULKHEAD, CLOSURE, COFFERDAM, OPEN_SUBMERGED_AREA, OUTER_SHELL, DECK, INNER_DECK, STRINGER, PLATFORM_DECK, SKIRT_BARREL, TWEEN_DECK, HOUSE_TOP, USED_WHEN_TYPE_IS_PERIMETER_BAFFLE, TANK_TOP, SHELL_OR_NON_STRUCTURAL_OPEN_BOUNDARY, PLATFORM, PERIMETER, INNER_BOTTOM,
        /// <summary>
        /// The design-standard function names the import's transverse-bulkhead check names (085); no
        /// value read from a file maps to them.
        /// </summary>
        GDSCBulkhead = 2000, GDSCSolidBulkhead, GDSCPerforatedBulkhead, GDSCWatertightBulkhead, GDSCSolidFloor, GDSCTrippingBracket
    }
}
