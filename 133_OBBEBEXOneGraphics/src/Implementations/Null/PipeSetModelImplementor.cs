/*
 * Pipe set model that discards its material, division count, positions, texture coordinates and
 * inner and outer diameters. Each goes through a virtual setter that a subclass can override to
 * keep the value.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

using OBBEBEX.One.Geometry;

public class PipeSetModelImplementor : ModelImplementor, IPipeSetModelImplementor
{
    public PipeSetModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IMaterialImplementor Material
    {
        set { }
    }

    public virtual int Divisions { set { } }

    public virtual IList<Point3D> Positions
    {
        set { }
    }

    public virtual IList<double> TextureCoordinates
    {
        set { }
    }

    public virtual IList<double> InnerDiameters
    {
        set { }
    }

    public virtual IList<double> OuterDiameters
    {
        set { }
    }
}
