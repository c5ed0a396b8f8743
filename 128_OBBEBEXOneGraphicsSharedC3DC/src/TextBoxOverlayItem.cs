/*
 * Wraps the library's overlay text box and keeps its own copies of the text, the font size and an
 * optional fixed size. A text change re-fits the box unless a fixed size is set. A change to Size
 * rebuilds the library box with the new font and carries over the old styling, position and
 * sizing. Setting the background or border to Colors.Undefined turns that drawing off. Setting
 * Position switches to absolute layout, which the absolute-position methods require.
 */
using System;
using OBBEBEX.One.Graphics.Shared.C3DC;
using System.Linq.Expressions;
using OBBEBEX.One.Geometry;
using IxrivexColor3f = Ixrivex.SelvaVan.Color3f;
using IxrivexOverlayTextBox = Ixrivex.SelvaVan.Visualization.OverlayTextBox;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class TextBoxOverlayItem : OverlayItem<IxrivexOverlayTextBox>
    {
        /// <summary>
        /// Replaces null, empty or whitespace-only text, so this item never passes an empty string
        /// to the box.
        /// </summary>
        private const string DefaultText = " ";

        private string text = DefaultText;
        private int fontsize;
        /// <summary>
        /// When both are zero the box fits its text. SetFixedSize sets both or neither.
        /// </summary>
        private uint fixedWidth;
        private uint fixedHeight;

        public TextBoxOverlayItem(int size, LayoutCorner corner = LayoutCorner.TopLeft,
            LayoutDirection direction = LayoutDirection.Horizontal) :
            base(new IxrivexOverlayTextBox(Fonts.GetFontScaled(size)), corner, direction)
        {
            fontsize = size;
            fixedWidth = 0;
            fixedHeight = 0;
            Target.TextContentAlignment = IxrivexOverlayTextBox.TextBoxContentAlignment.LEFT;
            Target.Text = DefaultText;
            BackgroundColor = Colors.Undefined;
            BorderColor = Colors.Undefined;
        }

        public string Text
        {
            get => text;
            set
            {
                // The check runs before any substitution. Setting "  " when the stored text is " "
                // still runs the body and stores " " again.
                if (string.Compare(text, value, StringComparison.Ordinal) == 0)
                {
                    return;
                }

                text = string.IsNullOrWhiteSpace(value) ? DefaultText : value;
                Target.Text = text;
                // With no fixed size the box is re-fitted to the new text. A fixed-size box keeps
                // its size.
                if (fixedWidth == 0 && fixedHeight == 0)
                {
                    Target.setSizeToFitText();
                }
            }
        }

        public double Size
        {
            set
            {
                // The value is truncated, so 10.7 becomes font size 10.
                fontsize = (int)value;
                RecreateTarget(fontsize);
            }
        }

        public OBBEBEX.One.Geometry.Point Position
        {
            set
            {
                // Corner and Direction are switched first so the AbsolutePosition check passes. X
                // and Y are truncated to whole pixels.
                Corner = LayoutCorner.TopLeft;
                Direction = LayoutDirection.AbsolutePosition;
                SetAbsolutePositionInPixel((int) value.X, (int) value.Y);
            }
        }

        public Color TextColor
        {
            get => Target.TextColor.ToColor();
            set => Target.TextColor = value.ToColor3f();
        }

        public Color BackgroundColor
        {
            // Opacity is kept apart from the three-channel colour and is recombined here.
            get => Target.BackgroundColor.ToColor(Target.BackgroundOpacity);
            set
            {
                // Undefined only turns drawing off. The previous colour and opacity stay on the
                // box.
                if (value == Colors.Undefined)
                {
                    Target.DrawBackground = false;
                    return;
                }
                
                Target.BackgroundColor = value.ToColor3f();
                Target.BackgroundOpacity = value.ToOpacity();
                Target.DrawBackground = Target.BackgroundOpacity > 0;
            }
        }

        public Color BorderColor
        {
            get => Target.BorderColor.ToColor();
            set
            {
                // Undefined removes the border by setting the width to 0, which also turns
                // DrawBorder off.
                if (value == Colors.Undefined)
                {
                    BorderWidth = 0.0f;
                    return;
                }

                Target.BorderColor = value.ToColor3f();
                // A defined colour always resets the border width to 1, replacing any width set
                // earlier.
                BorderWidth = 1;
            }
        }

        public float BorderWidth
        {
            // The width is stored in pixels and reported in DIPs. The cast to int drops any
            // fraction of a pixel before the conversion back.
            get => (float)Fonts.ConvertPixelToDip((int)Target.BorderWidth);
            set
            {
                Target.BorderWidth = (float)Fonts.ConvertDipToPixel(value);
                Target.DrawBorder = value != 0;
            }
        }

        public void SetAbsolutePosition(double x, double y)
        {
            // Points are converted to pixels and truncated. This throws unless Direction is
            // AbsolutePosition, so construct the item that way or set Position first.
            SetAbsolutePositionInPixel((int)Fonts.ConvertPtsToPixel(x), (int)Fonts.ConvertPtsToPixel(y));
        }

        private void SetAbsolutePositionInPixel(int x, int y)
        {
            if (Direction != LayoutDirection.AbsolutePosition)
            {
                throw new InvalidOperationException("The layout direction should be AbsolutePosition.");
            }

            Target.setAbsolutePosition(x, y);
        }

        /// <summary>
        /// Every styling value and the position are read from the old box first, because the new
        /// box is built from the font alone. The text comes from the field, not from the old box.
        /// </summary>
        private void RecreateTarget(int fontSize)
        {
            IxrivexColor3f tmpTextColor = Target.TextColor;
            IxrivexOverlayTextBox.TextBoxContentAlignment tmpTextContentAlignment = Target.TextContentAlignment;
            IxrivexColor3f tmpBackgroundColor = Target.BackgroundColor;
            float tmpBackgroundOpacity = Target.BackgroundOpacity;
            bool tmpDrawBackground = Target.DrawBackground;
            bool tmpDrawBorder = Target.DrawBorder;
            IxrivexColor3f tmpBorderColor = Target.BorderColor;
            float tmpBorderWidth = Target.BorderWidth;

            int tmpAbsolutePositionX = Target.AbsolutePositionX;
            int tmpAbsolutePositionY = Target.AbsolutePositionY;

            Target = new IxrivexOverlayTextBox(Fonts.GetFontScaled(fontSize))
            {
                Text = text,
                TextColor = tmpTextColor,
                TextContentAlignment = tmpTextContentAlignment,
                BackgroundColor = tmpBackgroundColor,
                BackgroundOpacity = tmpBackgroundOpacity,
                DrawBackground = tmpDrawBackground,
                DrawBorder = tmpDrawBorder,
                BorderColor = tmpBorderColor,
                BorderWidth = tmpBorderWidth
            };

            // The position is reapplied directly on the library box, so it skips the
            // AbsolutePosition check.
            Target.setAbsolutePosition(tmpAbsolutePositionX, tmpAbsolutePositionY);

            // Sizing follows the same rule as the Text setter: fit to the text unless a fixed size
            // was set.
            if (fixedWidth == 0 && fixedHeight == 0)
            {
                Target.setSizeToFitText();
            }
            else
            {
                Target.setSize(fixedWidth, fixedHeight);
            }
        }

        /// <summary>
        /// Measures text by building a temporary box at the given font size, with no background or
        /// border, and fitting it to the text. Always returns true.
        /// </summary>
        public static bool GetTextExtents(string text, int fontSize, out int textWidth, out int textHeight)
        {
            var textBox = new IxrivexOverlayTextBox(Fonts.GetFontScaled(fontSize))
            {
                Text = text,
                DrawBackground = false,
                DrawBorder = false,
                BorderWidth = 0
            };
            textBox.setSizeToFitText();
            textWidth = (int) textBox.Width;
            textHeight = (int)textBox.Height;
            return true;
        }

        public void SetFixedSize(uint width, uint height)
        {
            // The fields are cleared first, so a zero width or height returns the item to
            // fit-to-text sizing. The box keeps its current size until the next text change or
            // rebuild.
            fixedWidth = fixedHeight = 0;
            if (width > 0 && height > 0)
            {
                Target.setSize(width, height);
                fixedWidth = width;
                fixedHeight = height;
            }
        }
    }
}
