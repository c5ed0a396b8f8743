/*
 * Translates horizontal text alignment and label orientation between this module's enumerations
 * and the library's label enumerations, in both directions. Each mapping is one-to-one for the
 * three named members. Any other value falls back to left alignment or horizontal orientation
 * instead of throwing, unlike the layout converters.
 */
namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class TextExtensions
    {
        /// <summary>
        /// Left, Right and Center map to their library counterparts. Anything else, such as a cast
        /// integer, becomes LEFT.
        /// </summary>
        public static Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment ToIxrivexAlignment(
            this HorizontalAlignment alignment)
        {
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT;
                case HorizontalAlignment.Right:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.RIGHT;
                case HorizontalAlignment.Center:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.CENTER;
                // Because this falls back instead of throwing, an unexpected value renders
                // left-aligned without any error.
                default:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT;
            }
        }

        /// <summary>
        /// The inverse of ToIxrivexAlignment for the three named members, so a round trip keeps
        /// Left, Right and Center.
        /// </summary>
        public static HorizontalAlignment ToOneGraphicsAlignment(
            this Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment alignment)
        {
            switch (alignment)
            {
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT:
                    return HorizontalAlignment.Left;
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.RIGHT:
                    return HorizontalAlignment.Right;
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.HorizontalTextAlignment.CENTER:
                    return HorizontalAlignment.Center;
                default:
                    return HorizontalAlignment.Left;
            }
        }


        /// <summary>
        /// Horizontal, VerticalUp and VerticalDown map to their library counterparts, and any other
        /// value becomes HORIZONTAL.
        /// </summary>
        public static Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation
            ToIxrivexOrientation(
                this TextOrientation orientation)
        {
            switch (orientation)
            {
                case TextOrientation.Horizontal:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.HORIZONTAL;
                case TextOrientation.VerticalUp:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.VERTICAL_UP;
                case TextOrientation.VerticalDown:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.VERTICAL_DOWN;
                default:
                    return Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.HORIZONTAL;
            }
        }

        /// <summary>
        /// The inverse of ToIxrivexOrientation, so a round trip keeps each of the three named
        /// orientations.
        /// </summary>
        public static TextOrientation
            ToOneGraphicsOrientation(
                this Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation orientation)
        {
            switch (orientation)
            {
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.HORIZONTAL:
                    return TextOrientation.Horizontal;
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.VERTICAL_UP:
                    return TextOrientation.VerticalUp;
                case Ixrivex.SelvaVan.Visualization.MarkupPartLabels.Orientation.VERTICAL_DOWN:
                    return TextOrientation.VerticalDown;
                // An unrecognised library orientation reads back as Horizontal.
                default:
                    return TextOrientation.Horizontal;
            }
        }
    }
}
