using System;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Visualization;
using OBBEBEX.One.Geometry;
using Part = Ixrivex.SelvaVan.Geometry.Part;
using Ray = Ixrivex.SelvaVan.Ray;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Abstract base class for implemented models.
    /// </summary>
    public abstract class ModelImplementor : IModelImplementor
    {
        /// <summary>
        /// Disposes the implementation.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if from finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the owned matrix is released here; View, Model and the engine parts are not
            // disposed by this class.
            if (disposing)
            {
                transform?.Dispose();
            }
        }

        #region Internal

        /// <summary>
        /// The transformation.
        /// </summary>
        protected Mat4d transform;

        /// <summary>
        /// True if Model is attached to view.
        /// </summary>
        public bool AttachedToView { get; set; }

        /// <summary>
        /// If true then the model will be included in the bounds.
        /// </summary>
        public bool IncludeInBounds { get; set; }

        /// <summary>
        /// The view the geometry is attached to.
        /// </summary>
        public IxrivexView View { get; set; }

        /// <summary>
        /// The base class of the model.
        /// </summary>
        public Model Model { get; set; }

        /// <summary>
        /// True if the model is selectable.
        /// </summary>
        public virtual bool IsSelectable { get; set; }

        /// <summary>
        /// True if the eye lifting is on.
        /// </summary>
        private bool isEyeLiftSet;

        /// <summary>
        /// True if eye lifting is on.
        /// </summary>
        public virtual bool IsEyeLiftSet
        {
            set { isEyeLiftSet = value; }
        }

        /// <summary>
        /// True if the model is visible (in floating preview mode).
        /// </summary>
        private bool isVisible = true;

        /// <summary>
        /// Geometry constructor.
        /// </summary>
        protected ModelImplementor()
        {
            AttachedToView = false;
            IncludeInBounds = true;
        }

        /// <summary>
        /// The transform to apply to the geometry.
        /// </summary>
        public Matrix3D Transform
        {
            // A null matrix means no local transform, so the getter reports identity without
            // allocating an engine matrix.
            get => transform == null ? Matrix3D.Identity : transform.ToOne();
            set
            {
                // The converted matrix is stored first and then copied again by SetTransform, so
                // the field never aliases a matrix handed in from outside.
                transform = value.ToMat4d();
                SetTransform(transform);
            }
        }

        #endregion

        #region IModelImplementor Members

        /// <summary>
        /// The base reports empty bounds so models without real geometry never widen the view
        /// bounds; subclasses with geometry override this.
        /// </summary>
        public virtual Rect3D GetBounds()
        {
            return Rect3D.Empty; // Do not use model bounds to determine model view bounds
        }

        public virtual Rect3D GetBoundsWithTransformation()
        {
            return Rect3D.Empty; // Do not use model bounds to determine model view bounds
        }

        /// <summary>
        /// Is visible in floating preview mode.
        /// </summary>
        public virtual bool IsVisible
        {
            get { return isVisible; }
            set
            {
                // The flag is stored even when nothing else happens, so a later attach sees the
                // latest visibility.
                isVisible = value;
                // An already attached model only changes its flag here; derived classes push the
                // value to their parts.
                if (!AttachedToView)
                {
                    if (value)
                    {
                        // Becoming visible while detached attaches the model, but only when the
                        // parent is attached or there is no parent, so a child never appears under
                        // a hidden parent.
                        if (ParentAttachedToView())
                        {
                            AddToView(View, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds model to view.
        /// </summary>
        /// <param name="view">C3DC view.</param>
        /// <param name="parentAttached">True if model is attached to parent.</param>
        protected internal abstract void AddToView(IxrivexView view, bool parentAttached);

        /// <summary>
        /// Removes model from view.
        /// </summary>
        protected internal abstract void RemoveFromView();

        /// <summary>
        /// Indicates whether implementor is initializing.
        /// </summary>
        public void BeginInit()
        {
            
        }

        /// <summary>
        /// Indicates whether implementor is finished initializing.
        /// </summary>
        public void EndInit()
        {
            
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the implementation.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies the given transformation matrix to the object.
        /// </summary>
        /// <param name="transform">The transformation matrix.</param>
        public abstract void ApplyTransform(Mat4d transform);

        /// <summary>
        /// Sets transformation to the given matrix.
        /// </summary>
        /// <param name="matrix">The transformation matrix.</param>
        public virtual void SetTransform(Mat4d matrix)
        {
            // The matrix is copied so that later changes by the caller do not move the part.
            transform = matrix != null ? new Mat4d(matrix) : null;
            // The parent's accumulated transform is combined with the local one; a root model or a
            // parent that is not composite passes null, and only the local transform applies.
            var transformImplementor = Model?.Parent?.Implementor as CompositeModelImplementor;
            ApplyTransform(transformImplementor?.ConcatenatedTransform);
        }

        /// <summary>
        /// Apply transformation to the geometry part.
        /// </summary>
        /// <param name="part">The part to transform.</param>
        /// <param name="matrix">The transformation matrix.</param>
        public void ApplyTransformToPart(Ixrivex.SelvaVan.Geometry.Part part, Mat4d matrix)
        {
            // With neither a parent nor a local transform the part keeps whatever transformation
            // it already has; only a redraw is requested.
            if (matrix == null && transform == null)
            {
                View?.RequestRedraw();
                return;
            }

            if (matrix != null && transform != null)
            {
                // The parent matrix goes on the left, so the local transform is applied first and
                // the parent's second.
                part.Transformation = matrix * transform;
            }
            else if (matrix == null)
            {
                // Copies are assigned so the part never shares a matrix instance with this model
                // or its parent.
                part.Transformation = new Mat4d(transform);
            }
            else
            {
                part.Transformation = new Mat4d(matrix);
            }

            // Both faces get the new transformation; the base ApplyMaterial does nothing, so this
            // only matters in subclasses that override it.
            ApplyMaterial(false, part.Transformation);
            ApplyMaterial(true, part.Transformation);

            View?.RequestRedraw();
        }

        /// <summary>
        /// Applies material to the geometry.
        /// </summary>
        /// <param name="back">True if back-facing material, otherwise false for front-facing material.</param>
        /// <param name="transformation">The transformation matrix.</param>
        public virtual void ApplyMaterial(bool back, Mat4d transformation)
        {
            
        }

        /// <summary>
        /// Apply transformation to the text part.
        /// </summary>
        /// <param name="part">The text part to transform.</param>
        /// <param name="matrix">The transformation matrix.</param>
        public void ApplyTransformToMarkupPart(MarkupPart part, Mat4d matrix)
        {
            // Unlike ApplyTransformToPart, this path requests no redraw, neither here nor after
            // assigning.
            if (matrix == null && transform == null)
            {
                return;
            }

            if (matrix != null && transform != null)
            {
                part.Transformation = matrix * transform;
            }
            else if (matrix == null)
            {
                part.Transformation = new Mat4d(transform);
            }
            else
            {
                part.Transformation = new Mat4d(matrix);
            }
        }

        /// <summary>
        /// Gets the local transform of the model.
        /// </summary>
        /// <returns>The local transform matrix.</returns>
        public Mat4d GetLocalTransform()
        {
            // Returns the stored instance itself, not a copy, and null when no transform was set.
            return transform;
        }

        /// <summary>
        /// Tests an implementor against a ray.
        /// </summary>
        /// <param name="ray">The ray to test against.</param>
        /// <returns>The result of the test.</returns>
        protected internal virtual ModelHit HitTest(Ray ray)
        {
            return null;
        }

        /// <summary>
        /// Checks if the parent model is attached to view.
        /// </summary>
        /// <returns>True if attached, otherwise false.</returns>
        protected bool ParentAttachedToView()
        {
            // A model with no parent, or whose parent has no ModelImplementor, counts as attached.
            var parent = Model?.Parent;
            if (parent != null)
            {
                if (((parent.Implementor as ModelImplementor)?.AttachedToView == false))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
