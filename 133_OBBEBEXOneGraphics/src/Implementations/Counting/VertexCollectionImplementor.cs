/*
 * Null vertex collection that records the count of the last positions list set; normals and
 * texture coordinates are not counted.
 */
namespace OBBEBEX.One.Graphics.Implementations.Counting;

using OBBEBEX.One.Geometry;

public class VertexCollectionImplementor : Null.VertexCollectionImplementor
{
    public VertexCollectionImplementor(Null.GraphicsFactory factory) : base(factory)
    {
    }

    public int NumberOfVertices { get; private set; }

    public override IList<Point3D> Positions
    {
        set
        {
            base.Positions = value;
            this.NumberOfVertices = value.Count;
        }
    }
}
