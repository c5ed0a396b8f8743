/*
 * Proxy index collection that passes reads and writes of Indices straight to the wrapped
 * implementor. Both are virtual, so a monitoring subclass can time the setter.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy;


public class IndexCollectionImplementor : Implementor<IIndexCollectionImplementor>, IIndexCollectionImplementor
{
    public IndexCollectionImplementor(IIndexCollectionImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public virtual IList<int> Indices
    {
        get => this.RealImplementor.Indices;
        set => this.RealImplementor.Indices = value;
    }
}
