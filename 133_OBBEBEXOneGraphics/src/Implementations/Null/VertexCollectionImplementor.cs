/*
 * Vertex collection whose normals, positions and texture coordinate setters discard their lists.
 * Subclasses override them to record data, as the counting positions setter does.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

using OBBEBEX.One.Geometry;

public class VertexCollectionImplementor : Implementor, IVertexCollectionImplementor
{
    public VertexCollectionImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IList<Vector3D> Normals { set { } }

    public virtual IList<Point3D> Positions { set { } }

    public virtual IList<Point> TextureCoordinates { set { } }
}
