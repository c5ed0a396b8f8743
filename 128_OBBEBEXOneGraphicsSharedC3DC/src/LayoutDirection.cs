/*
 * Values an IOverlayItem reports as its Direction: along an axis or absolute.
 */
namespace OBBEBEX.One.Graphics.Shared.C3DC;

public enum LayoutDirection
{
    Horizontal,
    Vertical,
    AbsolutePosition
}
