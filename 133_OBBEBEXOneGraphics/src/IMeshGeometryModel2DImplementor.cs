/*
 * 2D mesh model backend taking its geometry and material as write-only values.
 */
namespace OBBEBEX.One.Graphics;

public interface IMeshGeometryModel2DImplementor : IModelImplementor, IImplementor
{
    MeshGeometry2D Geometry { set; }
    Material Material { set; }
}
