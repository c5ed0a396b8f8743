/*
 * Base class for viewport overlay items that own one library overlay object together with its
 * layout corner and direction. The subclass builds the object and passes it in. The base exposes
 * it typed and through IOverlayItem and disposes it. Subclasses can replace Target and change
 * Corner or Direction through the protected setters.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexOverlayItem = Ixrivex.SelvaVan.Visualization.OverlayItem;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// A viewport overlay object for the GUI.
    /// </summary>
    public abstract class OverlayItem<T> : IOverlayItem
        where T : IxrivexOverlayItem
    {
        protected OverlayItem(T item, LayoutCorner corner, LayoutDirection direction)
        {
            Target = item;
            Corner = corner;
            Direction = direction;
        }

        public LayoutCorner Corner { get; protected set; }

        public LayoutDirection Direction { get; protected set; }

        public T Target { get; protected set; }

        IxrivexOverlayItem IOverlayItem.Target => Target;

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// After this runs, Target is null.
        /// </summary>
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
