/*
 * Keeps the set of selected models and drives a subclass's appearance changes through the
 * RestoreOverride and ApplyOverride hooks. Select, DeSelect and ClearSelection each walk a model's
 * composite descendants before the model itself. They update the set, then raise SelectionChanged
 * with what changed.
 */
namespace OBBEBEX.One.Graphics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract class SelectionManager : ISelectionManager
    {
        #region Fields

        /// <summary>
        /// Holds only the top-level models passed to Select, never their descendants. Membership
        /// decides whether a later DeSelect or ClearSelection restores them.
        /// </summary>
        private readonly HashSet<Model> selectionSet = new HashSet<Model>();

        #endregion

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        #region Public Methods and Operators

        /// <summary>
        /// Returns the live set, not a copy, so the sequence reflects later changes. It must not be
        /// enumerated while Select, DeSelect or ClearSelection changes the set.
        /// </summary>
        public IEnumerable<Model> GetSelectedModels()
        {
            return this.selectionSet;
        }

        /// <summary>
        /// Selects the specified models.
        /// </summary>
        /// <param name="models">
        /// The models.
        /// </param>
        public void Select(IEnumerable<Model> models)
        {
            // The filter is evaluated in ToArray before anything is added, so the array is a fixed
            // snapshot that the loop and the event share. A model listed twice passes twice and is
            // handled twice.
            var modelsToSelect = models.Where(m => IsSelectable(m) && !this.selectionSet.Contains(m)).ToArray();
            foreach (var selectableModel in modelsToSelect)
            {
                // Descendants are overridden before their parent, even though only the parent is
                // recorded as selected.
                foreach (var descendant in GetDescendants(selectableModel))
                {
                    this.ApplyOverride(descendant);
                }

                this.ApplyOverride(selectableModel);
                this.selectionSet.Add(selectableModel);
            }
            // Raised even when nothing new was selected, then with an empty array and null for the
            // removed list.
            this.OnSelectionChanged(new SelectionChangedEventArgs(modelsToSelect, null));
        }

        /// <summary>
        /// Removes the specified models from the collection of selected models.
        /// </summary>
        /// <param name="models">The list of models to remove from the collection of selected models.</param>
        public void DeSelect(IEnumerable<Model> models)
        {
            // Deselection ignores IsSelectable and only requires membership in the set.
            var modelsToDeselect = models.Where(m => this.selectionSet.Contains(m)).ToArray();
            foreach (var selectableModel in modelsToDeselect)
            {
                foreach (var descendant in GetDescendants(selectableModel))
                {
                    this.RestoreOverride(descendant);
                }

                this.RestoreOverride(selectableModel);
                this.selectionSet.Remove(selectableModel);
            }
            // The added list is null here, so handlers must check for null.
            this.OnSelectionChanged(new SelectionChangedEventArgs(null, modelsToDeselect));
        }

        public bool IsSelected(Model model)
        {
            return this.selectionSet != null && this.selectionSet.Contains(model);
        }

        /// <summary>
        ///     Clears the selection.
        /// </summary>
        public virtual void ClearSelection()
        {
            // The copy lets the loop run over a fixed list, and the set is cleared in one step
            // afterwards.
            foreach (var selectableModel in this.selectionSet.ToArray())
            {
                foreach (var descendant in GetDescendants(selectableModel))
                {
                    this.RestoreOverride(descendant);
                }

                this.RestoreOverride(selectableModel);
            }

            this.selectionSet.Clear();
            // The event carries ClearAllSelections set to true and empty lists instead of naming
            // the models that were removed.
            this.OnSelectionChanged(new SelectionChangedEventArgs(true));
        }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs args)
        {
            this.SelectionChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Restores the original appearance of the model.<br/>
        /// Only invoked by the Deselect and ClearSelection methods.
        /// </summary>
        protected virtual void RestoreOverride(Model model)
        {
        }

        /// <summary>
        /// Saves the original appearance, and changes the current appearance of the model.<br/>
        /// Only invoked by the Select method.
        /// </summary>
        protected virtual void ApplyOverride(Model model)
        {
        }

        protected virtual void ApplyAntiOverride(Model model)
        {
        }

        #endregion

        /// <summary>
        /// Walks breadth-first and yields every child of every composite beneath the model, but
        /// never the model itself. Because it is lazy, the walk happens while the caller's loop
        /// runs.
        /// </summary>
        private static IEnumerable<Model> GetDescendants(Model model)
        {
            var q = new Queue<Model>();
            q.Enqueue(model);

            while (q.Count > 0)
            {
                if (q.Dequeue() is CompositeModel cm)
                {
                    foreach (var child in cm.Children)
                    {
                        yield return child;
                        q.Enqueue(child);
                    }
                }
            }
        }

        private static bool IsSelectable(Model model)
        {
            // A null model counts as not selectable.
            return model?.IsSelectable ?? false;
        }
    }
}
