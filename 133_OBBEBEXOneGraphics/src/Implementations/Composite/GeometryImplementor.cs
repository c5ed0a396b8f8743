/*
 * Composite base for geometries. Its Vertices setter expects another composite vertex collection
 * with the same number of children, and it gives child i of that collection to child i of this
 * geometry.
 */
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public abstract class GeometryImplementor<T> : Implementor<T>, IGeometryImplementor
    where T : class, IGeometryImplementor
{
    protected GeometryImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    IVertexCollectionImplementor IGeometryImplementor.Vertices
    {
        set { this.InvokeOnAllImplementors<IVertexCollectionImplementor>(value, (d, s) => d.Vertices = s); }
    }
}
