/*
 * Counting mesh model that keeps its counting geometry and reports vertex and triangle counts from
 * it. It returns zero when the geometry, its vertices or its indices are missing.
 */
namespace OBBEBEX.One.Graphics.Implementations.Counting;

public class MeshGeometryModelImplementor : Null.MeshGeometryModelImplementor
{
    public MeshGeometryModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public MeshGeometryImplementor CountingGeometry { get; private set; }

    public int NumberOfVertices => this.CountingGeometry?.CountingVertices?.NumberOfVertices ?? 0;

    /// <summary>
    /// This uses integer division by three, so 36 indices give 12 triangles and 37 also give 12.
    /// </summary>
    public int NumberOfTriangles => (this.CountingGeometry?.CountingTriangleIndices?.NumberOfIndices / 3) ?? 0;

    public override IMeshGeometryImplementor Geometry
    {
        set
        {
            base.Geometry = value;
            this.CountingGeometry = (MeshGeometryImplementor)value;
        }
    }
}
