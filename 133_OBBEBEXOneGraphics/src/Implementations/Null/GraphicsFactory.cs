/*
 * Factory for do-nothing implementors. It registers nine interfaces with classes that discard most
 * of what they are given, and it creates each one by passing itself as the single constructor
 * argument. Subclasses such as the counting factory reuse this creation step, so their classes
 * also need a constructor that takes a factory of this kind.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class GraphicsFactory : Graphics.GraphicsFactory
{
    public GraphicsFactory()
    {
        this.Register<IColorMaterialImplementor, ColorMaterialImplementor>();
        this.Register<IContourMaterialImplementor, ContourMaterialImplementor>();
        this.Register<IMeshGeometryModelImplementor, MeshGeometryModelImplementor>();
        this.Register<ICompositeModelImplementor, CompositeModelImplementor>();
        this.Register<IIndexCollectionImplementor, IndexCollectionImplementor>();
        this.Register<IVertexCollectionImplementor, VertexCollectionImplementor>();
        this.Register<IMeshGeometryImplementor, MeshGeometryImplementor>();
        this.Register<IPipeSetModelImplementor, PipeSetModelImplementor>();
        this.Register<IExtrusionSetModelImplementor, ExtrusionSetModelImplementor>();
    }

    protected override IImplementor CreateOverride(Type implementorType)
    {
        return (IImplementor)Activator.CreateInstance(implementorType, this);
    }
}
