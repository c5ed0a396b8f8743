/*
 * Null factory variant. After the base registrations it registers counting versions of the index,
 * vertex, mesh geometry and mesh model types, each with a true flag.
 */
namespace OBBEBEX.One.Graphics.Implementations.Counting;

public class GraphicsFactory : Null.GraphicsFactory
{
    public GraphicsFactory()
    {
        this.Register<IIndexCollectionImplementor, IndexCollectionImplementor>(true);
        this.Register<IVertexCollectionImplementor, VertexCollectionImplementor>(true);
        this.Register<IMeshGeometryImplementor, MeshGeometryImplementor>(true);
        this.Register<IMeshGeometryModelImplementor, MeshGeometryModelImplementor>(true);
    }
}
