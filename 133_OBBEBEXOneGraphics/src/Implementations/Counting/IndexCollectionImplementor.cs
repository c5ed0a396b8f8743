/*
 * Null index collection that remembers how many indices were last set. The indices themselves are
 * still discarded, so the getter returns null, and a null list throws on Count.
 */
namespace OBBEBEX.One.Graphics.Implementations.Counting;

public class IndexCollectionImplementor : Null.IndexCollectionImplementor
{
    public IndexCollectionImplementor(Null.GraphicsFactory factory) : base(factory)
    {
    }

    public int NumberOfIndices { get; private set; }

    public override IList<int> Indices
    {
        get => base.Indices;
        set
        {
            base.Indices = value;
            this.NumberOfIndices = value.Count;
        }
    }
}
