/*
 * Composite model base that broadcasts selection, eye lift, visibility, bounds inclusion and the
 * owning model to every child. Transform is both cached here and broadcast, so reading it returns
 * the last value set without asking a child. Init calls and bounds queries are not forwarded:
 * BeginInit and EndInit do nothing, and both bounds methods return a new default Rect3D.
 */
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public abstract class ModelImplementor<T> : Implementor<T>, IModelImplementor where T : class, IModelImplementor
{
    private Matrix3D transform;

    protected ModelImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    bool IModelImplementor.IsSelectable
    {
        set { this.InvokeOnAllImplementors(i => i.IsSelectable = value); }
    }

    bool IModelImplementor.IsEyeLiftSet
    {
        set { this.InvokeOnAllImplementors(i => i.IsEyeLiftSet = value); }
    }

    bool IModelImplementor.IsVisible
    {
        set { this.InvokeOnAllImplementors(i => i.IsVisible = value); }
    }

    bool IModelImplementor.IncludeInBounds
    {
        set { this.InvokeOnAllImplementors(i => i.IncludeInBounds = value); }
    }

    Model IModelImplementor.Model
    {
        set { this.InvokeOnAllImplementors(i => i.Model = value); }
    }

    Matrix3D IModelImplementor.Transform
    {
        get => this.transform;
        set
        {
            // Stored before broadcasting so the getter matches what every child was given.
            this.transform = value;
            this.InvokeOnAllImplementors(i => i.Transform = value);
        }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    public virtual Rect3D GetBounds()
    {
        return new Rect3D();
    }

    public virtual Rect3D GetBoundsWithTransformation()
    {
        return new Rect3D();
    }
}
