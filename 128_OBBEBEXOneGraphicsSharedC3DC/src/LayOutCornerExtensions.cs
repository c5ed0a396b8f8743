using OBBEBEX.One.Graphics.Shared.C3DC;
using Ixrivex.IxrivexEnvision.Visualization;
using IxrivexOverlayItem = Ixrivex.IxrivexEnvision.Visualization.OverlayItem;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class LayoutCornerExtensions
    {
        /// <summary>
        /// Maps this layer's corner values to the component's; any other value throws
        /// NotSupportedException.
        /// </summary>
        public static IxrivexOverlayItem.LayoutCorner Convert(this LayoutCorner corner)
        {
            switch (corner)
            {
                case LayoutCorner.BottomLeft:
                    return IxrivexOverlayItem.LayoutCorner.BottomLeft;
                
                case LayoutCorner.BottomRight:
                    return IxrivexOverlayItem.LayoutCorner.BottomRight;

                case LayoutCorner.TopLeft:
                    return IxrivexOverlayItem.LayoutCorner.TopLeft;

                case LayoutCorner.TopRight:
                    return IxrivexOverlayItem.LayoutCorner.TopRight;
            }

            throw new System.NotSupportedException();
        }
    }
}
