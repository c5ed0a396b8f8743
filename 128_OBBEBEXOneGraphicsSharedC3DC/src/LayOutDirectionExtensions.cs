using OBBEBEX.One.Graphics.Shared.C3DC;
using Ixrivex.IxrivexEnvision.Visualization;
using IxrivexOverlayItem = Ixrivex.IxrivexEnvision.Visualization.OverlayItem;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class LayoutDirectionExtensions
    {
        /// <summary>
        /// Maps layout directions to the component's; any value outside the three cases throws
        /// NotSupportedException.
        /// </summary>
        public static IxrivexOverlayItem.LayoutDirection Convert(this LayoutDirection direction)
        {
            switch (direction)
            {
                case LayoutDirection.Horizontal:
                    return IxrivexOverlayItem.LayoutDirection.Horizontal;           

                case LayoutDirection.Vertical:
                    return IxrivexOverlayItem.LayoutDirection.Vertical;

                case LayoutDirection.AbsolutePosition:
                    return IxrivexOverlayItem.LayoutDirection.AbsolutePosition;
            }

            throw new System.NotSupportedException();
        }
    }
}
