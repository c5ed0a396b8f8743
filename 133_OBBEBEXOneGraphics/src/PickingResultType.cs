/*
 * Classifies a picking result as a near hit or one of four geometric relations.
 */
namespace OBBEBEX.One.Graphics;

public enum PickingResultType
{
    Near,
    EndPoint,
    Intersection,
    Perpendicular,
    Tangent,
}
