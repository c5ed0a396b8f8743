/*
 * Mesh geometry that stores its triangle indices, so counting subclasses can read them back.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class MeshGeometryImplementor : GeometryImplementor, IMeshGeometryImplementor
{
    public MeshGeometryImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IIndexCollectionImplementor TriangleIndices { get; set; }
}
