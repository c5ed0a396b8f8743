/*
 * Base class for markup parts that each own one library markup object. That object is created with
 * its parameterless constructor and exposed both typed and through IMarkupPart. Dispose releases
 * the object and sets Target to null.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexMarkupPart = Ixrivex.SelvaVan.Visualization.MarkupPart;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class MarkupPart<T> : Observable, IMarkupPart
        where T : IxrivexMarkupPart, new()
    {
        protected MarkupPart()
        {
            Target = new T();
        }

        IxrivexMarkupPart IMarkupPart.Target => Target;

        public T Target { get; private set; }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Target?.Dispose();
                Target = null;
            }
        }
    }
}
