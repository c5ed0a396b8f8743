/*
 * Declares a 2D geometry implementor whose only member is a write-only vertex collection.
 */
namespace OBBEBEX.One.Graphics;

public interface IGeometry2DImplementor : IImplementor
{
    VertexCollection2D Vertices { set; }
}
