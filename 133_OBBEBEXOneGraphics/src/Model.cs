using System.Runtime.CompilerServices;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Base of all models. Property changes made through SetValue are collected; outside a
/// BeginInit/EndInit block each change updates the model at once, inside it the changes are
/// applied together at the last EndInit.
/// </summary>
public abstract class Model : AbstractObject
{
    private readonly List<string> changedProperties = new List<string>();
    private int initCount;
    private Matrix3D transform = Matrix3D.Identity;
    private bool isVisible = true;
    private bool isSelectable = true;
    private bool isEyeLiftSet;
    private bool includeInBounds = true;

    protected Model(Type implementorType, IGraphicsFactory factory)
        : base(implementorType, factory)
    {
        Implementor.Model = this;
    }

    protected IModelImplementor Implementor => (IModelImplementor)base.Implementor;

    public CompositeModel Parent { get; internal set; }

    public string Name { get; set; }

    public object Tag { get; set; }

    public Matrix3D Transform
    {
        get => transform;
        set
        {
            transform = value;
            Implementor.Transform = value;
        }
    }

    public bool IsVisible
    {
        get => isVisible;
        set
        {
            isVisible = value;
            Implementor.IsVisible = value;
        }
    }

    public bool IsSelectable
    {
        get => isSelectable;
        set
        {
            isSelectable = value;
            Implementor.IsSelectable = value;
        }
    }

    public bool IsEyeLiftSet
    {
        get => isEyeLiftSet;
        set
        {
            isEyeLiftSet = value;
            Implementor.IsEyeLiftSet = value;
        }
    }

    public bool IncludeInBounds
    {
        get => includeInBounds;
        set
        {
            includeInBounds = value;
            Implementor.IncludeInBounds = value;
        }
    }

    public virtual bool Contains(Model other) => ReferenceEquals(this, other);

    public virtual Rect3D GetBounds() => Implementor.GetBounds();

    public virtual Rect3D GetBoundsWithTransformation() => Implementor.GetBoundsWithTransformation();

    public void BeginInit()
    {
        initCount++;
        Implementor.BeginInit();
    }

    public void EndInit()
    {
        Implementor.EndInit();
        if (initCount > 0 && --initCount == 0)
        {
            Update();
        }
    }

    /// <summary>Called by views when the window size changes; 2D models lay themselves out here.</summary>
    public virtual void OnWindowSizedChanged(int windowWidth, int windowHeight)
    {
    }

    /// <summary>
    /// Sets the field and records the change; returns false when the value is unchanged.
    /// </summary>
    protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        if (!changedProperties.Contains(propertyName))
        {
            changedProperties.Add(propertyName);
        }

        if (initCount == 0)
        {
            Update();
        }

        return true;
    }

    /// <summary>Applies the collected changes; by default rebuilds the geometry when one of them affects it.</summary>
    protected virtual void UpdateModel(IEnumerable<string> changedProperties)
    {
        if (changedProperties.Any(AffectsGeometry))
        {
            UpdateGeometry();
        }
    }

    protected virtual bool AffectsGeometry(string propertyName) => true;

    protected virtual void UpdateGeometry()
    {
    }

    private void Update()
    {
        if (changedProperties.Count == 0)
        {
            return;
        }

        var changed = changedProperties.ToList();
        changedProperties.Clear();
        UpdateModel(changed);
    }
}

/// <summary>
/// A model whose implementor is created for the interface T.
/// </summary>
public abstract class Model<T> : Model where T : IModelImplementor
{
    protected Model(IGraphicsFactory factory)
        : base(typeof(T), factory)
    {
    }

    protected new T Implementor => (T)base.Implementor;
}
