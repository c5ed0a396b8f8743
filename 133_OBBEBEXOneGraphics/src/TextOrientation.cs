/*
 * Text direction: horizontal, or vertical reading up or down.
 */
namespace OBBEBEX.One.Graphics;

public enum TextOrientation
{
    Horizontal,
    VerticalUp,
    VerticalDown,
}
