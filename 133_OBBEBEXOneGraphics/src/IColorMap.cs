/*
 * Declares a color map that turns a value into a number or a color and supplies a material built
 * by a factory.
 */
using OBBEBEX.One.Graphics.Implementations;

namespace OBBEBEX.One.Graphics;

public interface IColorMap
{
    Material GetMaterial(IGraphicsFactory factory);

    double Transform(object value);

    Color GetColor(object value);
}
