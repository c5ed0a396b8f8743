/*
 * Rectangle selection modes: enclosed, partial, or an automatic mode.
 */
namespace OBBEBEX.One.Graphics;

public enum RectangleSelectionMode
{
    Enclosed,
    Partial,
    Automatic,
}
