/*
 * Base class for implementors whose drawing is a markup part of type T, created in the
 * constructor. The part is added to the view's markup layer only when the parent is attached, is
 * removed on detach, and is disposed with the implementor if it is disposable. Visibility is
 * mirrored onto the part's inner target.
 */
using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class MarkupModelImplementor<T> : ModelImplementor
        where T : IMarkupPart, new()
    {
        protected MarkupModelImplementor()
        {
            Target = new T();
        }

        /// <summary>
        /// Internal markup part to wrap in implementor.
        /// </summary>
        public T Target { get; protected set; }

        protected internal override void AddToView(IxrivexView view, bool parentAttached)
        {
            View = view;
            // The view is recorded even when nothing is added, so that RemoveFromView can use it
            // later.
            if (Target == null || View == null)
                return;
            if (parentAttached)
                view.AddMarkupPart(Target, this);
        }

        protected internal override void RemoveFromView()
        {
            if (Target != null && View != null)
                View.RemoveMarkupPart(Target);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                (Target as System.IDisposable)?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets both the base flag and the inner target's Visible, without adding the part to the
        /// view or removing it.
        /// </summary>
        public override bool IsVisible { get => base.IsVisible; set { base.IsVisible = value; Target.Target.Visible = value; } }
    }
}
