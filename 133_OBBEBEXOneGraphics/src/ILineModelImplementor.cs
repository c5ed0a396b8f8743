/*
 * 3D line model backend with write-only color and thickness and a readable geometry implementor.
 */
namespace OBBEBEX.One.Graphics;

public interface ILineModelImplementor : IModelImplementor, IImplementor
{
    Color Color { set; }
    ILineGeometryImplementor Geometry { get; set; }
    double Thickness { set; }
}
