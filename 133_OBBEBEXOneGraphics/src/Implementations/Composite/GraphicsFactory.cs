/*
 * Composite factory that maps five implementor interfaces to their composite classes. It builds
 * each one with the factories it was given, so every composite object holds one child per wrapped
 * factory, in the order of the array.
 */
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class GraphicsFactory : Graphics.GraphicsFactory
{
    public GraphicsFactory(params IGraphicsFactory[] factories)
    {
        this.Factories = factories;
        this.Register<IColorMaterialImplementor, ColorMaterialImplementor>();
        this.Register<IMeshGeometryModelImplementor, MeshGeometryModelImplementor>();
        this.Register<IIndexCollectionImplementor, IndexCollectionImplementor>();
        this.Register<IVertexCollectionImplementor, VertexCollectionImplementor>();
        this.Register<IMeshGeometryImplementor, MeshGeometryImplementor>();
    }

    /// <summary>
    /// Shared by every object this factory creates; each composite builds its children by calling
    /// Create on these factories in order.
    /// </summary>
    public IGraphicsFactory[] Factories { get; }

    protected override IImplementor CreateOverride(Type implementorType)
    {
        return (IImplementor)Activator.CreateInstance(implementorType, this.Factories);
    }
}
