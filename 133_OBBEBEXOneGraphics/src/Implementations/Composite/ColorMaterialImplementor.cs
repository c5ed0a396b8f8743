/*
 * Composite color material that fans a color out to one child material per factory. Setting Color
 * through the interface writes the same value to every child in factory order, and nothing is kept
 * here.
 */
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class ColorMaterialImplementor : MaterialImplementor<IColorMaterialImplementor>, IColorMaterialImplementor
{
    public ColorMaterialImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    Color IColorMaterialImplementor.Color
    {
        set
        {
            foreach (var i in this.Implementors)
            {
                i.Color = value;
            }
        }
    }
}
