using System;
using Ixrivex.SelvaVan;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Abstract base class for model geometry.
    /// </summary>
    /// <typeparam name="T">Type of implementor to use.</typeparam>
    public abstract class ModelImplementor<T> : ModelImplementor
        where T : IPart, new()
    {
        /// <summary>
        /// Gets or sets the geometry part for this model.
        /// </summary>
        public T Target { get; protected set; }

        /// <summary>
        /// Disposes the geometry part.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The part is disposed before the base releases the transform, so the part goes first.
            if (disposing)
            {
                (Target as IDisposable)?.Dispose();
            }

            base.Dispose(disposing);
        }

        protected ModelImplementor()
        {
            // Every instance starts with its own part, so Target is non-null unless a subclass
            // replaces it.
            Target = new T();
        }

        #region GeometryImplementor Members

        /// <summary>
        /// True if the model is visible (in floating preview mode).
        /// </summary>
        public override bool IsVisible
        {
            get => base.IsVisible;
            set
            {
                base.IsVisible = value;
                // Unlike the base setter, this also hides or shows the engine part directly, which
                // covers models that are already attached.
                Target.Target.Settings.Visible = value;
            }
        }

        /// <summary>
        /// Adds model to view.
        /// </summary>
        /// <param name="view">C3DC view.</param>
        /// <param name="parentAttached">True if model is attached to parent.</param>
        protected internal override void AddToView(IxrivexView view, bool parentAttached)
        {
            View = view;
            // The view is stored before the check, so a null view also clears the remembered view.
            if (Target == null || View == null)
            {
                return;
            }

            // With a detached parent only the view is remembered; the part is added later through
            // IsVisible or another AddToView call.
            if (parentAttached)
            {
                AttachedToView = true;
                view?.AddPart(Target, this);
            }
        }

        /// <summary>
        /// Removes model from view.
        /// </summary>
        protected internal override void RemoveFromView()
        {
            if (Target != null)
            {
                AttachedToView = false;
                View?.RemovePart(Target);
            }
        }

        #endregion
    }
}
