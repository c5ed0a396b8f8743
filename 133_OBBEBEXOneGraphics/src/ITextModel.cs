/*
 * Styling contract for text models: write-only colors, padding, offset vector and double-sided and
 * flipped switches.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface ITextModel
{
    Color Foreground { set; }
    Color Background { set; }
    Color PinColor { set; }
    Color BorderColor { set; }
    double Padding { set; }
    Vector Offset { set; }
    bool IsDoubleSided { set; }
    bool IsFlipped { set; }
}
