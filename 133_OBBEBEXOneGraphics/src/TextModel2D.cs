/*
 * Forwards 2D text settings and items straight to the implementor through write-only properties.
 * It also exposes the implementor's text measurement, which LegendModel uses to size its heading
 * and rows before anything is drawn.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class TextModel2D : Model<ITextModel2DImplementor>
    {
        public TextModel2D(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Foreground { set { this.Implementor.Foreground = value; } }

        public Color Background { set { this.Implementor.Background = value; } }

        public Color PinColor { set { this.Implementor.PinColor = value; } }

        public Color BorderColor { set { this.Implementor.BorderColor = value; } }

        public double Padding { set { this.Implementor.Padding = value; } }

        public Point Offset { set { this.Implementor.Offset = value; } }

        public bool IsFlipped { set { this.Implementor.IsFlipped = value; } }

        public IEnumerable<TextItem2D> Items { set { this.Implementor.Items = value; } }

        public double Size { set { this.Implementor.Size = value; } }

        #endregion

        /// <summary>
        /// Measuring is done entirely by the implementor. LegendModel uses the out values only when
        /// this returns true while sizing rows, but it uses them unchecked for the heading.
        /// </summary>
        public bool GetTextExtents(string text, int fontSize, out int textWidth, out int textHeight)
        {
            return Implementor.GetTextExtents(text, fontSize, out textWidth, out textHeight);
        }

        /// <summary>
        /// Passed straight to the implementor; this model keeps no record of the fixed size.
        /// </summary>
        public void SetFixedWidthAndHeight(uint width, uint height)
        {
            Implementor.SetFixedWidthAndHeight(width, height);
        }
        
    }
}
