/*
 * Composite index collection. Its interface setter hands the same list to every child, and reading
 * through the interface throws.
 */
using OBBEBEX.One.Graphics.Implementations.Proxy;

namespace OBBEBEX.One.Graphics.Implementations.Composite;

public class IndexCollectionImplementor : Implementor<IIndexCollectionImplementor>, IIndexCollectionImplementor
{
    public IndexCollectionImplementor(params IGraphicsFactory[] factories) : base(factories)
    {
    }

    /// <summary>
    /// Separate from the interface property: setting indices through the interface does not change
    /// this one.
    /// </summary>
    public List<int> Indices { get; set; }

    IList<int> IIndexCollectionImplementor.Indices
    {
        get => throw new NotImplementedException();
        set { this.InvokeOnAllImplementors(i => i.Indices = value); }
    }
}
