using System.Collections.Generic;
using System.Linq;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Visualization;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Implementor class for oriented text models.
    /// </summary>
    public class OrientedTextModelImplementor : MarkupModelImplementor<OrientedTextMarkupPart>, IOrientedTextModelImplementor
    {
        #region Private Fields

        /// <summary>
        /// The foreground of the oriented text model.
        /// </summary>
        private Color? foreground;

        /// <summary>
        /// The pin color of the oriented text model.
        /// </summary>
        private Color? pinColor;

        /// <summary>
        /// Label height in model units; it is used for both alignment offsets and engine text
        /// height.
        /// </summary>
        private double size;

        /// <summary>
        /// The background of the oriented text model.
        /// </summary>
        private Color? background;

        /// <summary>
        /// The border color of the oriented text model.
        /// </summary>
        private Color? borderColor;

        /// <summary>
        /// The padding of the oriented text model.
        /// </summary>
        private double padding;

        /// <summary>
        /// The offset of the oriented text model.
        /// </summary>
        private Vector offset;

        /// <summary>
        /// True if the text should be flipped.
        /// </summary>
        private bool isFlipped;

        /// <summary>
        /// True if the text should be double sided.
        /// </summary>
        private bool isDoubleSided;

        #endregion

        #region Public Properties

        /// <summary>
        /// Sets the foreground color of the text model.
        /// </summary>
        public Color Foreground
        {
            set
            {
                // The colour is also kept so labels created later in CreateOrientedLabels get it.
                foreground = value;
                if (Target != null)
                {
                    Target.TextColor = value;
                }
            }
        }

        /// <summary>
        /// Sets the background color of the text model.
        /// </summary>
        public Color Background
        {
            set
            {
                background = value;
            }
        }

        /// <summary>
        /// Sets the pin color of the text model.
        /// </summary>
        public Color PinColor
        {
            set
            {
                pinColor = value;
            }
        }

        /// <summary>
        /// Sets the border color of the text model.
        /// </summary>
        public Color BorderColor
        {
            set
            {
                borderColor = value;
            }
        }

        /// <summary>
        /// Sets the padding of the text model.
        /// </summary>
        public double Padding
        {
            set { padding = value; }
        }

        /// <summary>
        /// Sets the offset of the text model.
        /// </summary>
        public Vector Offset
        {
            set { offset = value; }
        }

        /// <summary>
        /// True if the text model is flipped.
        /// </summary>
        public bool IsFlipped
        {
            get { return isFlipped; }
            set { isFlipped = value; }
        }

        /// <summary>
        /// True if the text model is double sided.
        /// </summary>
        public bool IsDoubleSided
        {
            set { isDoubleSided = value; }
        }

        /// <summary>
        /// Sets the size of the text model.
        /// </summary>
        public double Size
        {
            set
            {
                size = value;
                // Existing labels are resized right away; a new size also affects later items, but
                // labels already placed keep their old alignment offsets.
                UpdateOrientedLabels();
            }
        }

        /// <summary>
        /// Sets the items of the text model.
        /// </summary>
        public IEnumerable<OrientedTextItem> Items
        {
            set
            {
                // Items are appended, never replaced, so assigning twice keeps the earlier labels.
                foreach (var item in value)
                {
                    if (Target == null)
                    {
                        CreateOrientedLabels();
                    }

                    // Vertical alignment is applied first, and horizontal alignment then starts
                    // from that shifted point along the text direction.
                    var vAdjustedPosition = GetVerticalAdjustedPosition(item.Position, item.UpDirection, size, item.VerticalAlignment);
                    var hAdjustedPosition = GetHorizontalAdjustedPosition(item.Text, vAdjustedPosition, item.TextDirection, size, item.HorizontalAlignment);

                    // Flipping reverses only the reading direction; the alignment offset above
                    // still uses the unflipped direction.
                    Target.AddLabel(item.Text,
                        hAdjustedPosition.ToVec3d(),
                        item.UpDirection.ToVec3d(),
                        IsFlipped ? item.TextDirection.ToVec3d() * -1 : item.TextDirection.ToVec3d(),
                        GetAdjustedSize(size));
                }
            }
        }

        #endregion

        /// <summary>
        /// Applies the given transformation to the model.
        /// </summary>
        /// <param name="matrix">The transformation to apply.</param>
        public override void ApplyTransform(Mat4d matrix)
        {
            // Target must exist; it is only created once Items has been given at least one item.
            ApplyTransformToMarkupPart(Target.Target, matrix);
        }

        #region Private Methods

        /// <summary>
        /// Creates labels for the geometry data.
        /// </summary>
        private void CreateOrientedLabels()
        {
            Target = new OrientedTextMarkupPart();

            if (foreground.HasValue)
            {
                Target.TextColor = foreground.Value;
            }
        }

        /// <summary>
        /// Updates all oriented labels.
        /// </summary>
        private void UpdateOrientedLabels()
        {
            if (Target != null)
            {
                // Only the height is rewritten; positions and directions of existing labels are
                // unchanged.
                for (uint i = 0; i < Target.Target.Count; ++i)
                {
                    var item = Target.Target.textItem(i);
                    item.TextHeight = GetAdjustedSize(size);
                    Target.Target.set(i, item);
                }
            }
        }

        /// <summary>
        /// Applies vertical offset to item corresponding to given vertical alignment.
        /// </summary>
        /// <param name="position">The item position.</param>
        /// <param name="upDirection">The up direction.</param>
        /// <param name="size">The size of the text.</param>
        /// <param name="verticalAlignment">The vertical alignment.</param>
        /// <returns>Returns the vertically adjusted position.</returns>
        private static Point3D GetVerticalAdjustedPosition(Point3D position, Vector3D upDirection, double size, 
            VerticalAlignment verticalAlignment)
        {
            switch (verticalAlignment)
            {
                case VerticalAlignment.Bottom:
                    // The base-line factor lifts the anchor by the gap below the base line. With
                    // size 10 and a factor of 0.1, Bottom moves the point 1 along up, Middle moves
                    // it −4 and Top moves it −9.
                    return position + GetBaseLineFactor() * size * upDirection;
                case VerticalAlignment.Center:
                    return position + (-size / 2 + GetBaseLineFactor() * size) * upDirection;
                case VerticalAlignment.Top:
                    return position + (-size + GetBaseLineFactor() * size) * upDirection;
                default:
                    return position;
            }
        }

        /// <summary>
        /// Adjusts the text size based on the font family base line factor,
        /// since Envision scales from line spacing (see ModelHost.EnableOrientedLabels).
        /// </summary>
        /// <param name="size">The size of the text.</param>
        /// <returns>Returns the adjusted text size.</returns>
        private static double GetAdjustedSize(double size)
        {
            // Shrinks the height by the gap on both sides. With a factor of 0.1, size 10 becomes
            // 8.
            return size * (1 - 2 * GetBaseLineFactor());
        }

        /// <summary>
        /// Gets the base line factor from the font family (see ModelHost.EnableOrientedLabels).
        /// </summary>
        /// <returns>Returns the distance from the baseline to line spacing as a factor of line spacing.</returns>
        private static double GetBaseLineFactor()
        {
            return Fonts.FontFamilyLineSpacing - Fonts.FontFamilyBaseLine;
        }

        /// <summary>
        /// Applies horizontal offset to item corresponding to given horizontal alignment.
        /// </summary>
        /// <param name="text">The item text.</param>
        /// <param name="position">The item position.</param>
        /// <param name="textDirection">The text direction.</param>
        /// <param name="size">The size of the text.</param>
        /// <param name="horizontalAlignment">The horizontal alignment.</param>
        /// <returns>Returns the horizontally adjusted position.</returns>
        private Point3D GetHorizontalAdjustedPosition(string text, Point3D position, Vector3D textDirection, double size, 
            HorizontalAlignment horizontalAlignment)
        {
            if (horizontalAlignment == HorizontalAlignment.Left)
            {
                return position;
            }

            double textWidth;
            // If the width cannot be measured the text stays left-aligned.
            if (!GetTextWidth(text, size, out textWidth))
            {
                return position;
            }

            if (horizontalAlignment == HorizontalAlignment.Center)
            {
                // Center shifts by half the width, Right by the full width, both back along the
                // text direction.
                textWidth /= 2;
            }

            return position - textWidth * textDirection;
        }

        /// <summary>
        /// Gets the text width.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="size">The size of the text to adjust.</param>
        /// <param name="textWidth">The text width.</param>
        /// <returns>true if it was possible to evaluate the text width, false otherwise.</returns>
        public static bool GetTextWidth(string text, double size, out double textWidth)
        {
            int width;
            int height;
            //by using a fixed font size we will get the similar size of the chars, no need to scale the height and width
            TextBoxOverlayItem.GetTextExtents(text, (int)Fonts.ConvertPtsToDip(48), out width, out height);

            var scale = size / Fonts.FontFamilyLineSpacing;
            // The width is the measured aspect ratio times the size per line spacing. For example,
            // 300×60 pixels at size 10 with line spacing 1.2 gives 5 × 8.33 ≈ 41.7.
            textWidth = width * scale / height;

            return true;
        }

        #endregion
    }
}
