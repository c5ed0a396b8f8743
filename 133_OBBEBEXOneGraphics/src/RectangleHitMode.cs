/*
 * Rectangle hit modes: the object enclosed by the rectangle, or only partly inside it.
 */
namespace OBBEBEX.One.Graphics;

public enum RectangleHitMode
{
    Enclosed,
    Partial,
}
