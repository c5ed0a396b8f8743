/*
 * Proxy mesh model that unwraps every value before passing it on. Materials must be proxy
 * materials and geometry must be a proxy mesh geometry, and the wrapped model receives their
 * wrapped objects, so the real side never sees a proxy. Reading Geometry throws
 * NotImplementedException.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;

public class MeshGeometryModelImplementor : ModelImplementor<IMeshGeometryModelImplementor>,
    IMeshGeometryModelImplementor
{
    public MeshGeometryModelImplementor(IMeshGeometryModelImplementor realImplementor, IGraphicsFactory factory) :
        base(realImplementor, factory)
    {
    }

    public virtual IMaterialImplementor BackMaterial
    {
        set => this.RealImplementor.BackMaterial = (IMaterialImplementor)((MaterialImplementor)value).RealImplementor;
    }

    public virtual IMeshGeometryImplementor Geometry
    {
        get => throw new NotImplementedException();
        set => this.RealImplementor.Geometry = ((MeshGeometryImplementor)value).RealImplementor;
    }

    public virtual IMaterialImplementor Material
    {
        set => this.RealImplementor.Material = (IMaterialImplementor)((MaterialImplementor)value).RealImplementor;
    }
}
