/*
 * 2D line model backend taking color, 2D line geometry and thickness as write-only values.
 */
namespace OBBEBEX.One.Graphics;

public interface ILineModel2DImplementor : IModelImplementor, IImplementor
{
    Color Color { set; }
    LineGeometry2D Geometry { set; }
    double Thickness { set; }
}
