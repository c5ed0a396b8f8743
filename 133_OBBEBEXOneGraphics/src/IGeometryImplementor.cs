/*
 * Geometry backend contract whose vertex collection is supplied through a set-only property.
 */
namespace OBBEBEX.One.Graphics;

public interface IGeometryImplementor : IImplementor
{
    IVertexCollectionImplementor Vertices { set; }
}
