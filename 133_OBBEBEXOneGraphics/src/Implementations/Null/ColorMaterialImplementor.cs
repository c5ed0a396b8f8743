/*
 * Color material that accepts and discards its color; only LightingEnabled from the base holds a
 * value.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class ColorMaterialImplementor : MaterialImplementor<IColorMaterialImplementor>, IColorMaterialImplementor
{
    public ColorMaterialImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    Color IColorMaterialImplementor.Color
    {
        set { }
    }
}
