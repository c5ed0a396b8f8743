/*
 * Vertical alignment choices: top, center or bottom.
 */
namespace OBBEBEX.One.Graphics;

public enum VerticalAlignment
{
    Top,
    Center,
    Bottom,
}
