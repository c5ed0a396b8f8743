/*
 * Proxy model base that forwards every setter, init call and bounds query to the wrapped model.
 * Transform is also cached on the proxy, so its getter returns the last value set through the
 * proxy even if the wrapped model's transform changes elsewhere. Every member is virtual, so
 * subclasses can wrap individual calls.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;

using OBBEBEX.One.Geometry;

public abstract class ModelImplementor<T> : Implementor<T>, IModelImplementor where T : class, IModelImplementor
{
    private Matrix3D transform;

    protected ModelImplementor(IModelImplementor realImplementor, IGraphicsFactory factory) : base(realImplementor,
        factory)
    {
    }

    public virtual bool IsSelectable
    {
        set => this.RealImplementor.IsSelectable = value;
    }

    public virtual bool IsEyeLiftSet
    {
        set => this.RealImplementor.IsEyeLiftSet = value;
    }

    public virtual bool IsVisible
    {
        set => this.RealImplementor.IsVisible = value;
    }

    public virtual bool IncludeInBounds
    {
        set => this.RealImplementor.IncludeInBounds = value;
    }

    public virtual Model Model
    {
        set => this.RealImplementor.Model = value;
    }

    public virtual Matrix3D Transform
    {
        get => this.transform;
        set
        {
            // Cached before forwarding, so the proxy still holds the new value if the wrapped
            // setter throws.
            this.transform = value;
            this.RealImplementor.Transform = value;
        }
    }

    public virtual void BeginInit()
    {
        this.RealImplementor.BeginInit();
    }

    public virtual void EndInit()
    {
        this.RealImplementor.EndInit();
    }

    public virtual Rect3D GetBounds()
    {
        return this.RealImplementor.GetBounds();
    }

    public virtual Rect3D GetBoundsWithTransformation()
    {
        return this.RealImplementor.GetBoundsWithTransformation();
    }
}
