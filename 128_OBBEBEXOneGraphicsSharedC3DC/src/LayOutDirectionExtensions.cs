/*
 * Maps this module's LayoutDirection values one-to-one onto the library overlay's direction
 * enumeration.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using Ixrivex.SelvaVan.Visualization;
using IxrivexOverlayItem = Ixrivex.SelvaVan.Visualization.OverlayItem;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class LayoutDirectionExtensions
    {
        public static IxrivexOverlayItem.LayoutDirection Convert(this LayoutDirection direction)
        {
            switch (direction)
            {
                case LayoutDirection.Horizontal:
                    return IxrivexOverlayItem.LayoutDirection.HORIZONTAL;           

                case LayoutDirection.Vertical:
                    return IxrivexOverlayItem.LayoutDirection.VERTICAL;

                case LayoutDirection.AbsolutePosition:
                    return IxrivexOverlayItem.LayoutDirection.ABSOLUTE_POSITION;
            }

            // Reached only for a value outside the three handled directions, such as an integer
            // cast to the enum.
            throw new System.NotSupportedException();
        }
    }
}
