/*
 * Exposes a visualization OverlayItem together with its layout corner and direction.
 */
using Ixrivex.SelvaVan.Visualization;

namespace OBBEBEX.One.Graphics.Shared.C3DC;

public interface IOverlayItem
{
    LayoutCorner Corner { get; }
    LayoutDirection Direction { get; }
    OverlayItem Target    { get; }
}
