/*
 * The four corners an IOverlayItem can report as its Corner.
 */
namespace OBBEBEX.One.Graphics.Shared.C3DC;

public enum LayoutCorner
{
    BottomLeft,
    BottomRight,
    TopLeft,
    TopRight
}
