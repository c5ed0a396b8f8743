/*
 * Referenced object kinds valued 0 to 18 in declared order, eocx_Panel first and
 * eocx_Hole2DContour last, with Invalid at 19. Because no value is explicit, inserting a name
 * anywhere renumbers Invalid and all names after it.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum RefType
    {
        eocx_Panel,
        eocx_Plate,
        eocx_Seam,
        eocx_Bracket,
        eocx_Stiffener,
        eocx_Pillar,
        eocx_ConnectionConfiguration,
        eocx_Hole2D,
        eocx_GridRef,
        eocx_Material,
        eocx_BarSection,
        eocx_Cell,
        eocx_Vessel,
        eocx_FreeEdgeCurve3D,
        eocx_Surface,
        eocx_EndCut,
        eocx_OccurrenceGroup,
        eocx_EdgeReinforcement,
        eocx_Hole2DContour,
        Invalid
    }
}
