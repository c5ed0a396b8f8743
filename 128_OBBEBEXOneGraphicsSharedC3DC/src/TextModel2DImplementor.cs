/*
 * Shows 2D text items as text box overlay items on the view, not as parts in the 3D scene.
 * SetItems rebuilds the whole label list from the items, using the current size, colours and fixed
 * size. Changing the foreground, background or border colour, or the size, updates the existing
 * labels in place. Both operations take attached labels out of the view first and add them back
 * afterwards. Transforms are ignored, and pin colour, padding, offset and flip are only stored.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class TextModel2DImplementor : ModelImplementor, ITextModel2DImplementor
    {
        public Color Foreground
        {
            set
            {
                foreground = value;
                UpdateLabels();
            }
        }

        public Color Background
        {
            set
            {
                background = value;
                UpdateLabels();
            }
        }

        public Color PinColor { set => pinColor = value; }

        public Color BorderColor
        {
            set
            {
                borderColor = value;
                UpdateLabels();
            }
        }

        public double Padding { set => padding = value; }

        public Point Offset { set => offset = value; }

        public bool IsFlipped { set => isFlipped = value; }

        public double Size
        {
            set
            {
                // Changes of 0.001 or less are ignored: going from 12 to 12.0005 keeps the old
                // size and skips the relabel.
                if (!(Math.Abs(size - value) > 0.001))
                    return;

                size = value;
                UpdateLabels();
            }
        }

        private void UpdateLabels()
        {
            // Nothing happens until Items has been set once and has created the list.
            if (overlayLabels == null)
                return;

            // Labels that are attached are taken out of the view before the change and added back
            // after it.
            bool wasAttached = false;
            if (AttachedToView)
            {
                RemoveFromView();
                wasAttached = true;
            }

            foreach (var item in overlayLabels)
            {
                if (item is TextBoxOverlayItem textBoxOverlayItem)
                {
                    textBoxOverlayItem.Size = size;
                    // Unset colours fall back to gray text, with an undefined background and
                    // border.
                    textBoxOverlayItem.TextColor = foreground ?? Colors.Gray;
                    textBoxOverlayItem.BackgroundColor = background ?? Colors.Undefined;
                    textBoxOverlayItem.BorderColor = borderColor ?? Colors.Undefined;
                    textBoxOverlayItem.SetFixedSize(fixedWidth, fixedHeight);
                }
            }
            if (wasAttached)
                AddToView(View, true);
        }

        public bool GetTextExtents(string text, int fontSize, out int textWidth, out int textHeight)
        {
            return TextBoxOverlayItem.GetTextExtents(text, fontSize, out textWidth, out textHeight);
        }

        public IEnumerable<TextItem2D> Items { set => SetItems(value); }

        /// <summary>
        /// Empty, because overlay labels keep their own screen positions.
        /// </summary>
        public override void ApplyTransform(Mat4d matrix)
        {
        }

        protected internal override void AddToView(IxrivexView view, bool parentAttached)
        {
            View = view;
            if (view != null)
            {
                // AttachedToView is set only when labels exist, so a model with no items stays
                // unattached.
                if (parentAttached && overlayLabels != null)
                {
                    view.AddOverlayItems(overlayLabels);
                    AttachedToView = true;
                }
            }
        }

        protected internal override void RemoveFromView()
        {
            // When there is no view or no label list, the flag is left unchanged.
            if (View != null && overlayLabels != null)
            {
                View.RemoveOverlayItems(overlayLabels);
                AttachedToView = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                (overlayLabels as IDisposable)?.Dispose();
            base.Dispose(disposing);
        }

        private void SetItems(IEnumerable<TextItem2D> items)
        {
            bool wasAttached = false;
            if (AttachedToView)
            {
                RemoveFromView();
                wasAttached = true;
            }
            // The existing list object is cleared and kept rather than replaced.
            if (overlayLabels == null)
                overlayLabels = new System.Collections.Generic.List<IOverlayItem>();
            else
                overlayLabels.Clear();

            if (items != null)
            {
                foreach (var item in items)
                {
                    // The font size is the size truncated to an int, so 12.7 gives 12. Each label
                    // keeps only the X and Y of its item's position.
                    var overlayLabel = new TextBoxOverlayItem((int)size, LayoutCorner.TopLeft, LayoutDirection.Horizontal)
                    {
                        Text = item.Text,
                        TextColor = foreground ?? Colors.Gray,
                        BackgroundColor = background ?? Colors.Undefined,
                        BorderColor = borderColor ?? Colors.Undefined,
                        Position = new Point(item.Position.X, item.Position.Y)
                    };
                    overlayLabel.SetFixedSize(fixedWidth, fixedHeight);
                    overlayLabels.Add(overlayLabel);
                }
            }

            if (wasAttached)
                AddToView(View, true);
        }

        /// <summary>
        /// Both width and height must be positive, otherwise both are reset to 0. Unlike the colour
        /// setters, this updates labels without taking them out of the view.
        /// </summary>
        public void SetFixedWidthAndHeight(uint width, uint height)
        {
            fixedWidth = fixedHeight = 0;
            if (width > 0 && height > 0)
            {
                fixedWidth = width;
                fixedHeight = height;
            }
            if (overlayLabels == null)
                return;
            foreach (var item in overlayLabels)
            {
                if (item is TextBoxOverlayItem textBoxOverlayItem)
                {
                    textBoxOverlayItem.SetFixedSize(fixedWidth, fixedHeight);
                }
            }
        }

        private double size;
        private List<IOverlayItem> overlayLabels;

        private Color? foreground;
        private Color? pinColor;
        private Color? background;
        private Color? borderColor;
        private double padding;
        private Point offset;
        private bool isFlipped;
        private uint fixedWidth;
        private uint fixedHeight;
    }
}
