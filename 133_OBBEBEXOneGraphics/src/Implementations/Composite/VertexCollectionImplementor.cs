/*
 * Composite vertex collection that hands each normals, positions or texture coordinate list to
 * every child unchanged. All children therefore receive the same list reference, set in factory
 * order.
 */
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class VertexCollectionImplementor : Implementor<IVertexCollectionImplementor>, IVertexCollectionImplementor
{
    public VertexCollectionImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    IList<Vector3D> IVertexCollectionImplementor.Normals
    {
        set { this.InvokeOnAllImplementors(i => i.Normals = value); }
    }

    IList<Point3D> IVertexCollectionImplementor.Positions
    {
        set { this.InvokeOnAllImplementors(i => i.Positions = value); }
    }

    IList<Point> IVertexCollectionImplementor.TextureCoordinates
    {
        set { this.InvokeOnAllImplementors(i => i.TextureCoordinates = value); }
    }
}
