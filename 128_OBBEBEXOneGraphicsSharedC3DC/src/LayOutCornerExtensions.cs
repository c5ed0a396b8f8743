/*
 * Maps this module's LayoutCorner values one-to-one onto the library overlay's corner enumeration.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using Ixrivex.SelvaVan.Visualization;
using IxrivexOverlayItem = Ixrivex.SelvaVan.Visualization.OverlayItem;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class LayoutCornerExtensions
    {
        public static IxrivexOverlayItem.LayoutCorner Convert(this LayoutCorner corner)
        {
            switch (corner)
            {
                case LayoutCorner.BottomLeft:
                    return IxrivexOverlayItem.LayoutCorner.BOTTOM_LEFT;
                
                case LayoutCorner.BottomRight:
                    return IxrivexOverlayItem.LayoutCorner.BOTTOM_RIGHT;

                case LayoutCorner.TopLeft:
                    return IxrivexOverlayItem.LayoutCorner.TOP_LEFT;

                case LayoutCorner.TopRight:
                    return IxrivexOverlayItem.LayoutCorner.TOP_RIGHT;
            }

            // Reached only for a value outside the four handled corners, such as an integer cast
            // to the enum.
            throw new System.NotSupportedException();
        }
    }
}
