/*
 * 2D text model backend with text styling, items and size, plus text measuring and a fixed width
 * and height setting.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface ITextModel2DImplementor : IModelImplementor, IImplementor
{
    Color Foreground { set; }
    Color Background { set; }
    Color PinColor { set; }
    Color BorderColor { set; }
    double Padding { set; }
    /// <summary>
    /// Offset is a Point here, whereas ITextModel uses a Vector.
    /// </summary>
    Point Offset { set; }
    bool IsFlipped { set; }
    IEnumerable<TextItem2D> Items { set; }
    double Size { set; }

    /// <summary>
    /// Measures the text at the given font size into the two out parameters and also returns a
    /// bool.
    /// </summary>
    bool GetTextExtents(string text, int fontSize, out int textWidth, out int textHeight);

    void SetFixedWidthAndHeight(uint width, uint height);
}
