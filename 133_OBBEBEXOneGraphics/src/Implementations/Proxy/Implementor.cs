namespace OBBEBEX.One.Graphics.Implementations.Proxy;

/// <summary>
/// Stands in front of the implementor that the wrapped factory created.
/// </summary>
public abstract class Implementor : IImplementor
{
    protected Implementor(IImplementor realImplementor, IGraphicsFactory factory)
    {
        this.RealImplementor = realImplementor;
        this.Factory = factory;
    }

    public IImplementor RealImplementor { get; }

    /// <summary>
    /// The proxy factory that created this proxy.
    /// </summary>
    public IGraphicsFactory Factory { get; }
}

public abstract class Implementor<T> : Implementor where T : class, IImplementor
{
    protected Implementor(IImplementor realImplementor, IGraphicsFactory factory) : base(realImplementor, factory)
    {
    }

    public new T RealImplementor => (T)base.RealImplementor;
}

/// <summary>
/// Geometry proxy: the real geometry gets the real vertex collection behind the proxy given.
/// </summary>
public abstract class GeometryImplementor<T> : Implementor<T>, IGeometryImplementor where T : class, IGeometryImplementor
{
    protected GeometryImplementor(IImplementor realImplementor, IGraphicsFactory factory) : base(realImplementor, factory)
    {
    }

    public virtual IVertexCollectionImplementor Vertices
    {
        set => this.RealImplementor.Vertices = ((VertexCollectionImplementor)value).RealImplementor;
    }
}

public class ColorMaterialImplementor : MaterialImplementor<IColorMaterialImplementor>, IColorMaterialImplementor
{
    public ColorMaterialImplementor(IColorMaterialImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public virtual Color Color
    {
        set => this.RealImplementor.Color = value;
    }
}

/// <summary>
/// Wraps another factory: for a registered interface it asks the wrapped factory for the real
/// implementor and puts the registered proxy type in front of it.
/// </summary>
public abstract class GraphicsFactory : Graphics.GraphicsFactory
{
    protected GraphicsFactory(IGraphicsFactory factory)
    {
        this.Factory = factory;
    }

    public IGraphicsFactory Factory { get; }

    public override IImplementor Create(Type implementorInterface)
    {
        var proxyType = this.Implementors[implementorInterface];
        var real = this.Factory.Create(implementorInterface);
        return (IImplementor)Activator.CreateInstance(proxyType, real, this);
    }
}
