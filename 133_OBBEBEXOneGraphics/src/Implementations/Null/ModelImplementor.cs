/*
 * Model base that discards selection, eye lift, visibility, bounds inclusion and the owning model.
 * Transform is an auto-property, so it reads back the last value. BeginInit and EndInit do
 * nothing, and both bounds methods return a new default Rect3D. Every member is virtual for
 * subclasses to override.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

using OBBEBEX.One.Geometry;

public abstract class ModelImplementor : Implementor, IModelImplementor
{
    protected ModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual bool IsSelectable
    {
        set { }
    }

    public virtual bool IsEyeLiftSet
    {
        set { }
    }

    public virtual bool IsVisible
    {
        set { }
    }

    public virtual bool IncludeInBounds
    {
        set { }
    }

    public virtual Model Model { set { } }

    public virtual Matrix3D Transform { get; set; }

    public virtual void BeginInit()
    {
    }

    public virtual void EndInit()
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
