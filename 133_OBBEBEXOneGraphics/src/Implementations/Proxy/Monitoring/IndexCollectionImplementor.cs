/*
 * Monitoring index collection that times each write of Indices and reports it to its factory,
 * which must be the monitoring factory for the cast to succeed. The stopwatch covers the forwarded
 * set. The reported size is value.Count, so 300 indices log a size of 300, and a null list throws
 * after the write.
 */
namespace OBBEBEX.One.Graphics.Implementations.Proxy.Monitoring;

using System.Diagnostics;

public class IndexCollectionImplementor : Proxy.IndexCollectionImplementor
{
    public IndexCollectionImplementor(IIndexCollectionImplementor realImplementor, IGraphicsFactory factory) : base(
        realImplementor, factory)
    {
    }

    public override IList<int> Indices
    {
        set
        {
            var sw = Stopwatch.StartNew();
            base.Indices = value;
            ((GraphicsFactory)this.Factory).LogSetter(this.RealImplementor, nameof(this.Indices), value.Count,
                sw.Elapsed);
        }
    }

    public class IndicesSet
    {
        public IList<int>? Indices { get; set; }

        public IIndexCollectionImplementor Implementor { get; set; }

        public double Time { get; set; }
    }
}
