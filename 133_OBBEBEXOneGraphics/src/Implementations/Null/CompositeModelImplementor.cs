namespace OBBEBEX.One.Graphics.Implementations.Null;

/// <summary>
/// A composite that keeps no children: adding and removing do nothing.
/// </summary>
public class CompositeModelImplementor : ModelImplementor, ICompositeModelImplementor
{
    public CompositeModelImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    /// <summary>
    /// The model is dropped, so GetChildren stays empty after any number of adds.
    /// </summary>
    public virtual void Add(IModelImplementor model)
    {
    }

    public virtual void Clear()
    {
    }

    /// <summary>
    /// No child is ever stored, so every index is out of range, including 0.
    /// </summary>
    public virtual IModelImplementor GetChild(int index)
    {
        throw new ArgumentOutOfRangeException(nameof(index));
    }

    public virtual IEnumerable<IModelImplementor> GetChildren()
    {
        return Enumerable.Empty<IModelImplementor>();
    }

    public virtual void Remove(IModelImplementor model)
    {
    }
}
