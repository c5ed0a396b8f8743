/*
 * Extrusion set model that discards its material, section, positions, texture coordinates and up
 * vectors. Every setter is virtual, so a subclass can record any of them, as the counting classes
 * do for other types.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

using OBBEBEX.One.Geometry;

public class ExtrusionSetModelImplementor : ModelImplementor, IExtrusionSetModelImplementor
{
    public ExtrusionSetModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IMaterialImplementor Material
    {
        set { }
    }

    public virtual ExtrusionSection Section
    {
        set { }
    }

    public virtual Point3D[] Positions
    {
        set { }
    }

    public virtual double[] TextureCoordinates
    {
        set { }
    }

    public virtual Vector3D[] UpVectors
    {
        set { }
    }
}
