/*
 * Mesh model that discards its back material, geometry and material on set; reading Geometry
 * throws NotImplementedException.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class MeshGeometryModelImplementor : ModelImplementor, IMeshGeometryModelImplementor
{
    public MeshGeometryModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IMaterialImplementor BackMaterial
    {
        set { }
    }

    public virtual IMeshGeometryImplementor Geometry
    {
        get => throw new NotImplementedException();
        set { }
    }

    public virtual IMaterialImplementor Material
    {
        set { }
    }
}
