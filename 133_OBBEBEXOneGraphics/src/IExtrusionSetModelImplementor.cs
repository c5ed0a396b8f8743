/*
 * Declares an extrusion set model fed with position, up vector and texture coordinate arrays, a
 * cross section and a material.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IExtrusionSetModelImplementor : IModelImplementor
{
    IMaterialImplementor Material { set; }

    Point3D[] Positions { set; }

    Vector3D[] UpVectors { set; }

    double[] TextureCoordinates { set; }

    ExtrusionSection Section { set; }
}
