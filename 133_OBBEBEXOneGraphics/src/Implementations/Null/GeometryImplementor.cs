/*
 * Geometry base whose virtual Vertices setter discards the value unless a subclass overrides it.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public abstract class GeometryImplementor : Implementor, IGeometryImplementor
{
    protected GeometryImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IVertexCollectionImplementor Vertices { set { } }
}
