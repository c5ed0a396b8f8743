/*
 * 2D mesh geometry backend that receives its triangle indices as a write-only IndexCollection.
 */
namespace OBBEBEX.One.Graphics;

public interface IMeshGeometry2DImplementor : IGeometry2DImplementor, IImplementor
{
    IndexCollection TriangleIndices { set; }
}
