using System.Collections.Generic;
using System.Linq;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Visualization;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Implementor class for billboard text models.
    /// </summary>
    public class BillboardTextModelImplementor : MarkupModelImplementor<TextMarkupPart>, IBillboardTextModelImplementor
    {
        #region Private Fields

        /// <summary>
        /// The foreground of the billboard.
        /// </summary>
        private Color? foreground;

        /// <summary>
        /// The foreground of the pin part.
        /// </summary>
        private Color? pinColor;

        /// <summary>
        /// The background of the billboard.
        /// </summary>
        private Color? background;

        /// <summary>
        /// The color of the borders of the billboard.
        /// </summary>
        private Color? borderColor;

        /// <summary>
        /// The padding of the billboard.
        /// </summary>
        private double padding;

        /// <summary>
        /// The offset of the billboard.
        /// </summary>
        private Vector offset;

        /// <summary>
        /// True if the billboard should be flipped.
        /// </summary>
        private bool isFlipped;

        /// <summary>
        /// True if the billboard should be double sided.
        /// </summary>
        private bool isDoubleSided;

        /// <summary>
        /// Keep track of parts used by model.
        /// </summary>
        readonly List<TextMarkupPart> targets = new List<TextMarkupPart>();

        /// <summary>
        /// The size of the billboard.
        /// </summary>
        private double size;

        #endregion

        #region Public Properties

        /// <summary>
        /// Sets the foreground color of the text model.
        /// </summary>
        public Color Foreground
        {
            set
            {
                foreground = value;
                foreach (var textMarkupPart in targets)
                {
                    textMarkupPart.TextColor = value;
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
                foreach (var textMarkupPart in targets)
                {
                    textMarkupPart.BackgroundColor = value;
                    // A fully transparent colour turns the background off instead of drawing it
                    // invisibly.
                    textMarkupPart.DrawBackground = value.A > 0.0;
                }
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
                foreach (var textMarkupPart in targets)
                {
                    textMarkupPart.BorderColor = value;
                    textMarkupPart.DrawBorder = value.A > 0.0;
                }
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
                // Zero or negative sizes are stored but not passed to parts, which then keep their
                // current or default size.
                if (value > 0)
                {
                    foreach (var textMarkupPart in targets)
                    {
                        textMarkupPart.Size = value;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the items of the text model.
        /// </summary>
        public IEnumerable<BillboardTextItem> Items
        {
            set
            {
                // Every assignment replaces all labels; null or empty input leaves the model with
                // no parts.
                ClearTargets();

                var items = value?.ToList();
                if (items == null || items.Count == 0)
                {
                    return;
                }

                // create and attach a text markup part for each group of items with shared text attributes
                var itemGroups = items.GroupBy(item => new
                {
                    item.HorizontalAlignment,
                    item.VerticalAlignment,
                    item.Orientation
                });

                foreach (var itemGroup in itemGroups)
                {
                    var horizontalAlignment = itemGroup.Key.HorizontalAlignment;
                    var verticalAlignment = itemGroup.Key.VerticalAlignment;
                    var orientation = itemGroup.Key.Orientation;

                    MarkupPartLabels.HorizontalTextAlignment ixrivexAlignment = horizontalAlignment.ToIxrivexAlignment();

                    var textMarkupPart = new TextMarkupPart();
                    if (size > 0)
                    {
                        textMarkupPart.Size = size;
                    }
                    textMarkupPart.TextAlignment = ixrivexAlignment;
                    textMarkupPart.LabelOrientation = orientation.ToIxrivexOrientation();

                    double xOffset;
                    // The relative offset is in fractions of the label box: 0 anchors the left or
                    // bottom edge, −0.5 the centre and −1 the right or top edge.
                    switch (horizontalAlignment)
                    {
                        case HorizontalAlignment.Left:
                            xOffset = 0;
                            break;
                        case HorizontalAlignment.Center:
                            xOffset = -0.5;
                            break;
                        case HorizontalAlignment.Right:
                            xOffset = -1;
                            break;
                        default:
                            xOffset = 0;
                            break;
                    }

                    double yOffset;
                    switch (verticalAlignment)
                    {
                        case VerticalAlignment.Top:
                            yOffset = -1;
                            break;
                        case VerticalAlignment.Center:
                            yOffset = -0.5;
                            break;
                        case VerticalAlignment.Bottom:
                            yOffset = 0;
                            break;
                        default:
                            yOffset = 0;
                            break;
                    }

                    textMarkupPart.SetRelativeOffset(xOffset, yOffset);

                    foreach (var bb in itemGroup)
                    {
                        textMarkupPart.AddLabel(bb.Position.ToVec3d(), bb.Text);
                    }

                    // Stored colours are reapplied because the parts are new on every Items
                    // assignment.
                    if (foreground.HasValue)
                    {
                        textMarkupPart.TextColor = foreground.Value;
                    }
                    if (background.HasValue)
                    {
                        textMarkupPart.BackgroundColor = background.Value;
                        textMarkupPart.DrawBackground = background.Value.A > 0.0;
                    }

                    if (borderColor.HasValue)
                    {
                        textMarkupPart.BorderColor = borderColor.Value;
                        textMarkupPart.DrawBorder = borderColor.Value.A > 0.0;
                    }

                    textMarkupPart.Target.Visible = IsVisible;

                    targets.Add(textMarkupPart);

                    // A part is added to a known view at once, even if the parent is not attached;
                    // AddToView also checks parentAttached.
                    if (View != null)
                    {
                        View.AddMarkupPart(textMarkupPart, this);
                    }
                }

                // sort of lame since Target is not actually used much, but it will otherwise blow up
                Target = targets.FirstOrDefault();
            }
        }
        #endregion

        /// <summary>
        /// Applies the given transformation to the model.
        /// </summary>
        /// <param name="matrix">The transformation to apply.</param>
        public override void ApplyTransform(Mat4d matrix)
        {
            foreach (var target in targets)
            {
                ApplyTransformToMarkupPart(target.Target, matrix);
            }
        }

        /// <summary>
        /// Detaches model from view and clears targets.
        /// </summary>
        private void ClearTargets()
        {
            if (View != null)
            {
                foreach (var target in targets)
                {
                    // Parts are removed from the view before the list is cleared, since afterwards
                    // nothing would reference them.
                    View.RemoveMarkupPart(target);
                }
            }

            targets.Clear();
            Target = null;
        }

        /// <summary>
        /// Add the text model to the view.
        /// </summary>
        /// <param name="view">The view to add the model.</param>
        /// <param name="parentAttached">True if model is attached to parent.</param>
        protected internal override void AddToView(IxrivexView view, bool parentAttached)
        {
            View = view;
            if (View == null)
            {
                return;
            }

            if (parentAttached)
            {
                foreach (var target in targets)
                {
                    view.AddMarkupPart(target, this);
                }
            }
        }

        /// <summary>
        /// Remove the text model from the view.
        /// </summary>
        protected internal override void RemoveFromView()
        {
            // Unlike the generic version, AttachedToView is left unchanged here.
            if (View != null)
            {
                foreach (var target in targets)
                {
                    View.RemoveMarkupPart(target);
                }
            }
        }

        /// <summary>
        /// Is visible in floating preview mode.
        /// </summary>
        public override bool IsVisible
        {
            get { return base.IsVisible; }
            set
            {
                base.IsVisible = value;
                foreach (var target in targets)
                {
                    target.Target.Visible = value;
                }
            }
        }
    }
}
