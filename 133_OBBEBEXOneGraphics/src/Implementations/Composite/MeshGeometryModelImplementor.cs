/*
 * Composite mesh model. Its geometry, material and back material setters each expect a composite
 * of the same kind and child count, and they assign child i of the value to child i of this model.
 * A value from another factory fails the cast inside the pairing helper, and reading Geometry
 * throws.
 */
namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class MeshGeometryModelImplementor : ModelImplementor<IMeshGeometryModelImplementor>,
    IMeshGeometryModelImplementor
{
    public MeshGeometryModelImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    IMaterialImplementor IMeshGeometryModelImplementor.BackMaterial
    {
        set { this.InvokeOnAllImplementors<IMaterialImplementor>(value, (d, s) => d.BackMaterial = s); }
    }

    IMeshGeometryImplementor IMeshGeometryModelImplementor.Geometry
    {
        get => throw new NotImplementedException();
        set { this.InvokeOnAllImplementors<IMeshGeometryImplementor>(value, (d, s) => d.Geometry = s); }
    }

    IMaterialImplementor IMeshGeometryModelImplementor.Material
    {
        set { this.InvokeOnAllImplementors<IMaterialImplementor>(value, (d, s) => d.Material = s); }
    }
}
