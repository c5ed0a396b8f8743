/*
 * Converts between RefType values, their "ocx:" prefixed type names and fixed node names. TryParse
 * accepts either a member name or an "ocx:" name, ParseToRefTypeName goes back to the "ocx:" form,
 * and TryParseToNodeName looks up the node name in a table.
 */
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Enums;

public class RefTypeParser
{
    /// <summary>
    /// Only the listed values have node names, and some are not built from the member name:
    /// eocx_Hole2D maps to "HoleRef" and eocx_FreeEdgeCurve3D to "EdgeCurveRef".
    /// </summary>
    static readonly Dictionary<RefType, string> RefTypeToStringMap = new Dictionary<RefType, string>()
    {
        {RefType.eocx_Panel, "PanelRef"},
        {RefType.eocx_Plate, "PlateRef"},
        {RefType.eocx_Seam, "SeamRef"},
        {RefType.eocx_Bracket, "BracketRef"},
        {RefType.eocx_Stiffener, "StiffenerRef"},
        {RefType.eocx_Pillar, "PillarRef"},
        {RefType.eocx_ConnectionConfiguration, "ConnectionConfigurationRef"},
        {RefType.eocx_Hole2D, "HoleRef"},
        {RefType.eocx_GridRef, "GridRefRef"},
        {RefType.eocx_Material, "MaterialRef"},
        {RefType.eocx_BarSection, "BarSectionRef"},
        {RefType.eocx_Cell, "CellRef"},
        {RefType.eocx_Vessel, "VesselRef"},
        {RefType.eocx_FreeEdgeCurve3D, "EdgeCurveRef"},
        {RefType.eocx_Surface, "SurfaceRef"},
        {RefType.eocx_EndCut, "EndCutRef"},
        {RefType.eocx_OccurrenceGroup, "OccurrenceGroupRef"},
        {RefType.eocx_EdgeReinforcement, "EdgeReinforcementRef"},
        {RefType.eocx_Hole2DContour, "HoleContourRef"}
    }
        ;

    public static bool TryParse(string value, out RefType enumValue)
    {
        enumValue = RefType.Invalid;

        if(System.Enum.TryParse(value, out enumValue))
            return true;

        // Some string values do contain a underline instead of double dot
        if (System.Enum.TryParse(value.Replace("ocx:", "eocx_"), out enumValue))
            return true;


        return false;
    }

    /// <summary>
    /// Values missing from the table, such as Invalid, return false with a null name.
    /// </summary>
    public static bool TryParseToNodeName(RefType value, out string enumName)
        => RefTypeToStringMap.TryGetValue(value, out enumName);

    /// <summary>
    /// Example: eocx_Plate gives "ocx:Plate", the reverse of the retry in TryParse.
    /// </summary>
    public static string ParseToRefTypeName(RefType value)
        => value.ToString().Replace("eocx_", "ocx:");
}
