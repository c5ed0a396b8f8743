namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Maps alignment and orientation values between this layer and the label markup part of the
    /// component.
    /// </summary>
    public static class TextExtensions
    {
        public static Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment ToIxrivexAlignment(
            this HorizontalAlignment alignment)
        {
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT;
                case HorizontalAlignment.Right:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.RIGHT;
                case HorizontalAlignment.Center:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.CENTER;
                // Any alignment without a match falls back to left, so an unknown value never
                // throws.
                default:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT;
            }
        }

        public static HorizontalAlignment ToOneGraphicsAlignment(
            this Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment alignment)
        {
            switch (alignment)
            {
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.LEFT:
                    return HorizontalAlignment.Left;
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.RIGHT:
                    return HorizontalAlignment.Right;
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.HorizontalTextAlignment.CENTER:
                    return HorizontalAlignment.Center;
                // Unmatched component alignments also fall back to left, matching the forward
                // mapping.
                default:
                    return HorizontalAlignment.Left;
            }
        }


        public static Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation
            ToIxrivexOrientation(
                this TextOrientation orientation)
        {
            switch (orientation)
            {
                case TextOrientation.Horizontal:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.Horizontal;
                case TextOrientation.Vertical:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.Vertical;
                case TextOrientation.RotatedVertical:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.RotatedVertical;
                // Unknown orientations become horizontal, the same default that TextMarkupPart
                // sets on construction.
                default:
                    return Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.Horizontal;
            }
        }

        public static TextOrientation
            ToOneGraphicsOrientation(
                this Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation orientation)
        {
            switch (orientation)
            {
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.Horizontal:
                    return TextOrientation.Horizontal;
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.Vertical:
                    return TextOrientation.Vertical;
                case Ixrivex.IxrivexEnvision.Visualization.MarkupPartLabels.Orientation.RotatedVertical:
                    return TextOrientation.RotatedVertical;
                // Unmatched component orientations map back to horizontal as well.
                default:
                    return TextOrientation.Horizontal;
            }
        }
    }
}
