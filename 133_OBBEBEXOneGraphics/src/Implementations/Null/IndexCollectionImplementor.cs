/*
 * Index collection that discards indices on set and always returns null on get.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public class IndexCollectionImplementor : Implementor, IIndexCollectionImplementor
{
    public IndexCollectionImplementor(GraphicsFactory factory) : base(factory)
    {
    }

    public virtual IList<int> Indices
    {
        get => null;
        set { }
    }
}
