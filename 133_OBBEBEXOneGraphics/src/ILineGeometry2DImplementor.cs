/*
 * 2D line geometry backend that receives its line indices as a write-only IndexCollection.
 */
namespace OBBEBEX.One.Graphics;

public interface ILineGeometry2DImplementor : IGeometry2DImplementor, IImplementor
{
    IndexCollection LineIndices { set; }
}
