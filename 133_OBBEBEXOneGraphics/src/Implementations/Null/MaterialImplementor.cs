/*
 * Material base with a LightingEnabled value that reads back whatever was last set.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public abstract class MaterialImplementor<T> : Implementor, IMaterialImplementor where T : IMaterialImplementor
{
    protected MaterialImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public bool LightingEnabled { get; set; }
}
