/*
 * Composite material base. LightingEnabled is kept only on this object and is not passed to the
 * children.
 */
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public abstract class MaterialImplementor<T> : Implementor<T>, IMaterialImplementor where T : class, IMaterialImplementor
{
    protected MaterialImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    public bool LightingEnabled { get; set; }
}
