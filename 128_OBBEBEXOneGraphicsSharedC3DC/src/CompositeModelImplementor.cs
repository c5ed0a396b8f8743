/*
 * Groups child model implementors into a tree and passes view attachment and a combined transform
 * down to every child. Each group keeps its own local transform plus ConcatenatedTransform, which
 * is the parent's combined matrix times the local one, and hands that to its children through
 * ApplyTransform. Adding a child applies the current combined matrix and, if the group is
 * attached, puts the child into the view. Removing or clearing detaches the child and gives it
 * back its own local transform. The static helpers set the attached flag or the view on a whole
 * subtree without adding anything to the view.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class CompositeModelImplementor : ModelImplementor, ICompositeModelImplementor
    {
        /// <summary>
        /// Recurses through nested composites, so every descendant gets the same flag. It only sets
        /// the flag and adds nothing to the view and removes nothing from it.
        /// </summary>
        public static void SetAttachedtoView(IImplementor implementor, bool value)
        {
            (implementor as ModelImplementor).AttachedToView = value;
            if (implementor is CompositeModelImplementor composite)
                foreach (var child in composite.GetChildren())
                    SetAttachedtoView(child, value);
        }

        /// <summary>
        /// Only records the view on the whole subtree. Parts enter the view through AddToView.
        /// </summary>
        public static void SetView(IImplementor implementor, IxrivexView view)
        {
            (implementor as ModelImplementor).View = view;
            if (implementor is CompositeModelImplementor composite)
                foreach (var child in composite.GetChildren())
                    SetView(child, view);
        }

        public void Add(IModelImplementor model)
        {
            children.Add(model);
            var child = (ModelImplementor)model;
            // Skipped while no combined matrix exists, for example before a transform has been set
            // on this group or on any ancestor.
            if (ConcatenatedTransform != null)
                child.ApplyTransform(ConcatenatedTransform);
            // Passing true marks the parent as attached, so the child really enters the view.
            if (AttachedToView)
                child.AddToView(View, true);
        }

        public void Clear()
        {
            foreach (ModelImplementor child in children.Cast<ModelImplementor>())
            {
                if (AttachedToView)
                    child.RemoveFromView();
                // After leaving the group, the child is given its own local transform again.
                child.SetTransform(child.GetLocalTransform());
            }
            // The list is emptied after the loop because the loop enumerates it.
            children.Clear();
        }

        public void Remove(IModelImplementor model)
        {
            // If the model is not in the list, the list is unchanged, but the child is still
            // detached and reset.
            children.Remove(model);
            var child = (ModelImplementor)model;
            if (AttachedToView)
                child.RemoveFromView();
            child.SetTransform(child.GetLocalTransform());
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to count-1.
        /// </summary>
        public IModelImplementor GetChild(int index)
        {
            return children[index];
        }

        public IEnumerable<IModelImplementor> GetChildren()
        {
            // Returns the live list, so callers see later adds and removes.
            return children;
        }

        public Mat4d ConcatenatedTransform { get; internal set; }

        public override void ApplyTransform(Mat4d matrix)
        {
            // A null parent matrix leaves only this group's local transform, if it has one.
            if (matrix == null)
                ConcatenatedTransform = transform != null ? new Mat4d(transform) : null;
            else if (transform != null)
                ConcatenatedTransform = matrix * transform;
            else
                ConcatenatedTransform = matrix;
            // Children always receive the newly combined matrix. It is null when there is neither
            // a parent matrix nor a local one.
            foreach (var child in this.children)
                ((ModelImplementor)child).ApplyTransform(ConcatenatedTransform);
        }

        /// <summary>
        /// Stores a new Mat4d built from the argument, then rebuilds the combined matrix from the
        /// parent group's current one before pushing it to the children.
        /// </summary>
        public override void SetTransform(Mat4d matrix)
        {
            transform = matrix != null ? new Mat4d(matrix) : null;
            UpdateConcatenatedTransform(transform);
            foreach (var child in this.children)
                ((ModelImplementor)child).ApplyTransform(ConcatenatedTransform);
        }

        protected internal override void AddToView(IxrivexView view, bool parentAttached)
        {
            View = view;
            // Without an attached parent, only the view is recorded. Children that are not visible
            // are not added.
            if (parentAttached)
            {
                AttachedToView = true;
                foreach (ModelImplementor child in children)
                {
                    if (child.IsVisible)
                        child.AddToView(view, parentAttached);
                }
            }
        }

        /// <summary>
        /// Clears the flag and then detaches every child, visible or not.
        /// </summary>
        protected internal override void RemoveFromView()
        {
            AttachedToView = false;
            foreach (ModelImplementor child in children)
            {
                child.RemoveFromView();
            }
        }

        private void UpdateConcatenatedTransform(Mat4d matrix)
        {
            // The parent is found through the model tree, not through the ApplyTransform argument.
            // A parent that is not a composite counts as having no combined matrix.
            var parent = this.Model.Parent?.Implementor as CompositeModelImplementor;
            if (parent?.ConcatenatedTransform != null)
            {
                // Example: a parent combined matrix P and a local matrix T give P*T. With no local
                // matrix, the group takes a new Mat4d built from P.
                ConcatenatedTransform = matrix != null ? parent.ConcatenatedTransform * matrix : new Mat4d(parent.ConcatenatedTransform);
            }
            else
            {
                ConcatenatedTransform = matrix != null ? new Mat4d(matrix) : null;
            }
        }

        private readonly List<IModelImplementor> children = new List<IModelImplementor>();
    }
}
