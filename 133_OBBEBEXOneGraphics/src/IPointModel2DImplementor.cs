/*
 * 2D point model backend taking color, 2D point geometry and point size.
 */
namespace OBBEBEX.One.Graphics;

public interface IPointModel2DImplementor : IModelImplementor, IImplementor
{
    Color Color { set; }
    PointGeometry2D Geometry { set; }
    double Size { set; }
}
