/*
 * Base classes for composites that wrap one child implementor per graphics factory. The typed form
 * asks each factory to create a T and keeps the results in factory order. Setters either run an
 * action on every child or pair the children by index with the children of another composite.
 */
namespace OBBEBEX.One.Graphics.Implementations.Composite;

public abstract class Implementor : IImplementor
{
    protected Implementor(IImplementor[] implementors)
    {
        this.Implementors = implementors;
    }

    public IImplementor[] Implementors { get; }
}

public abstract class Implementor<T> : Implementor
    where T : class, IImplementor
{
    protected Implementor(params IGraphicsFactory[] factories) : base(
        factories.Select(f => (T)f.Create(typeof(T))).Cast<IImplementor>().ToArray())
    {
    }

    public new T[] Implementors => base.Implementors.Cast<T>().ToArray();

    protected void InvokeOnAllImplementors(Action<T> action)
    {
        foreach (var i in this.Implementors)
        {
            action.Invoke(i);
        }
    }

    protected void InvokeOnAllImplementors<T2>(IImplementor impl, Action<T, T2> action)
    {
        var other = ((Implementor)impl).Implementors;
        // Pairing needs equal child counts, so three children against two throws before any child
        // changes. A value that is not a composite fails the cast just above.
        if (this.Implementors.Length != other.Length)
        {
            throw new InvalidOperationException("The array lengths are not equal.");
        }

        for (var i = 0; i < this.Implementors.Length; i++)
        {
            action(this.Implementors[i], (T2)other[i]);
        }
    }
}
