/*
 * Contour material whose colors and gradient flag are discarded on set. Both setters are virtual
 * so subclasses can capture them.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class ContourMaterialImplementor : MaterialImplementor<IContourMaterialImplementor>, IContourMaterialImplementor
{
    public ContourMaterialImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual Dictionary<double, Color> Colors
    {
        set { }
    }

    public virtual bool IsGradient
    {
        set { }
    }
}
