/*
 * Counting mesh geometry that keeps typed handles to its vertices and triangle indices so a model
 * can read their counts. Both casts require counting implementors, and any other type throws
 * InvalidCastException.
 */
namespace OBBEBEX.One.Graphics.Implementations.Counting;

public class MeshGeometryImplementor : Null.MeshGeometryImplementor
{
    public MeshGeometryImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public VertexCollectionImplementor CountingVertices { get; private set; }

    public IndexCollectionImplementor CountingTriangleIndices => (IndexCollectionImplementor)this.TriangleIndices;

    public override IVertexCollectionImplementor Vertices
    {
        set
        {
            base.Vertices = value;
            this.CountingVertices = (VertexCollectionImplementor)value;
        }
    }
}
