/*
 * Wraps the library's axis-cross overlay, tied to the given camera, as an overlay item that sits
 * by default in the bottom-left corner with horizontal layout. The constructor builds it with a
 * font sized from 10 points converted to DIPs, then sets white text and the labels X, Y and Z.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using static Ixrivex.SelvaVan.Visualization.OverlayAxisCross;
using IxrivexColor3f = Ixrivex.SelvaVan.Color3f;
using IxrivexOverlayAxisCross = Ixrivex.SelvaVan.Visualization.OverlayAxisCross;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class AxisCrossOverlayItem : OverlayItem<IxrivexOverlayAxisCross>
    {
        public AxisCrossOverlayItem(Ixrivex.SelvaVan.Visualization.Camera camera,
            LayoutCorner corner = LayoutCorner.BottomLeft, LayoutDirection direction = LayoutDirection.Horizontal) :
            base(new IxrivexOverlayAxisCross(camera, Fonts.GetFontScaled((int)Fonts.ConvertPtsToDip(10))), corner,
                direction)
        {
            Target.TextColor = new IxrivexColor3f(1, 1, 1);
            Target.setAxisLabels("X", "Y", "Z");
        }

        public IxrivexColor3f TextColor
        {
            // After disposal the base class sets Target to null; reading then gives a
            // default-constructed colour, and writing is ignored.
            get => Target?.TextColor ?? new IxrivexColor3f();
            set
            {
                if (Target != null)
                {
                    Target.TextColor = value;
                }
            }
        }
    }
}
