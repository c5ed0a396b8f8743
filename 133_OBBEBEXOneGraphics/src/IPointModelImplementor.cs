/*
 * 3D point model backend taking color, a point geometry implementor and point size.
 */
namespace OBBEBEX.One.Graphics;

public interface IPointModelImplementor : IModelImplementor, IImplementor
{
    Color Color { set; }
    IPointGeometryImplementor Geometry { set; }
    double Size { set; }
}
