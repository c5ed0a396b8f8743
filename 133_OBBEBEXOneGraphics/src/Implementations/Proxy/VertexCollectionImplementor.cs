/*
 * Proxy vertex collection that forwards normals, positions and texture coordinates unchanged to
 * the wrapped collection. The setters are virtual, so a subclass can measure or record a write
 * around the base call.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;

using OBBEBEX.One.Geometry;

public class VertexCollectionImplementor : Implementor<IVertexCollectionImplementor>, IVertexCollectionImplementor
{
    public VertexCollectionImplementor(IVertexCollectionImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public virtual IList<Vector3D> Normals
    {
        set => this.RealImplementor.Normals = value;
    }

    public virtual IList<Point3D> Positions
    {
        set => this.RealImplementor.Positions = value;
    }

    public virtual IList<Point> TextureCoordinates
    {
        set => this.RealImplementor.TextureCoordinates = value;
    }
}
