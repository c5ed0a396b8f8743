/*
 * Proxy mesh geometry that keeps the proxy index collection it was given, so the getter returns
 * the proxy. The wrapped geometry receives the unwrapped real collection instead. A value that is
 * not a proxy index collection throws on the cast.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;

public class MeshGeometryImplementor : GeometryImplementor<IMeshGeometryImplementor>, IMeshGeometryImplementor
{
    private IndexCollectionImplementor triangleIndices;

    public MeshGeometryImplementor(IMeshGeometryImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public virtual IIndexCollectionImplementor TriangleIndices
    {
        get => this.triangleIndices;
        set
        {
            this.triangleIndices = (IndexCollectionImplementor)value;
            this.RealImplementor.TriangleIndices = ((IndexCollectionImplementor)value).RealImplementor;
        }
    }
}
