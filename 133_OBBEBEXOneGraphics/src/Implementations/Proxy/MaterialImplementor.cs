/*
 * Proxy material bases. LightingEnabled is held on the proxy and is not passed to the wrapped
 * material. The generic form exposes the wrapped material cast to T, and that cast throws if the
 * wrapped object is not a T.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;

public abstract class MaterialImplementor : Implementor, IMaterialImplementor
{
    protected MaterialImplementor(IMaterialImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public bool LightingEnabled { get; set; }
}

public abstract class MaterialImplementor<T> : MaterialImplementor where T : class, IMaterialImplementor
{
    protected MaterialImplementor(IMaterialImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public new T RealImplementor => (T)base.RealImplementor;
}
