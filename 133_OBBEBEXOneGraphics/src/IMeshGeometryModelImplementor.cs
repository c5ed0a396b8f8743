/*
 * 3D mesh model backend with separate front and back material implementors and a readable,
 * replaceable geometry.
 */
namespace OBBEBEX.One.Graphics;

public interface IMeshGeometryModelImplementor : IModelImplementor, IImplementor
{
    IMaterialImplementor BackMaterial { set; }
    IMeshGeometryImplementor Geometry { get; set; }
    IMaterialImplementor Material { set; }
}
