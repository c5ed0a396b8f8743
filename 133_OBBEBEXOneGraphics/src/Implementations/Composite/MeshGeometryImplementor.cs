/*
 * Composite mesh geometry. Setting TriangleIndices pairs this geometry's children by position with
 * the children of a composite index collection, and reading it throws.
 */
using OBBEBEX.One.Graphics.Implementations.Null;
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class MeshGeometryImplementor : GeometryImplementor<IMeshGeometryImplementor>, IMeshGeometryImplementor
{
    public MeshGeometryImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    IIndexCollectionImplementor IMeshGeometryImplementor.TriangleIndices
    {
        get => throw new NotImplementedException();
        set { this.InvokeOnAllImplementors<IIndexCollectionImplementor>(value, (d, s) => d.TriangleIndices = s); }
    }
}
