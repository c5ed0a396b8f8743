namespace OBBEBEX.One.Graphics
{
    using System.Collections.Generic;

    /// <summary>
    /// SelectionManagerExtensions.
    /// </summary>
    public static class SelectionManagerExtensions
    {
        /// <summary>
        /// Set clears the current selection and then adds, so the result is exactly the given
        /// models. Any modifier not listed does nothing.
        /// </summary>
        public static void Select(this ISelectionManager manager, IEnumerable<Model> models, SelectionModifier modifier)
        {
            if (modifier == SelectionModifier.Set)
            {
                // This raises a clear event before the event for the selection.
                manager.ClearSelection();
            }

            switch (modifier)
            {
                case SelectionModifier.Set:
                case SelectionModifier.Add:
                    manager.Select(models);
                    break;
                case SelectionModifier.Subtract:
                    manager.DeSelect(models);
                    break;
                case SelectionModifier.Toggle:
                    ToggleSelection(manager, models);
                    break;
            }
        }

        /// <summary>
        /// Adds the specified model to the collection of selected models.
        /// </summary>
        /// <remarks>
        /// This method only selects models that have been set to be selectable.
        /// </remarks>
        /// <param name="selectionManager">The SelectionManager.</param>
        /// <param name="model">The model that is to be selected.</param>
        public static void Select(this ISelectionManager selectionManager, Model model)
        {
            // Wraps the model in an array; the manager drops it if it is null or not selectable.
            selectionManager.Select(new[] { model });
        }

        /// <summary>
        /// Removes the specified model from the collection of selected models.
        /// </summary>
        /// <param name="selectionManager">The SelectionManager.</param>
        /// <param name="model">The model that will be removed from the collection of selected models.</param>
        public static void DeSelect(this ISelectionManager selectionManager, Model model)
        {
            selectionManager.DeSelect(new[] { model });
        }

        /// <summary>
        /// Toggles the selection of the specified model.
        /// </summary>
        /// <param name="selectionManager">The SelectionManager.</param>
        /// <param name="model">The model.</param>
        public static void ToggleSelection(this ISelectionManager selectionManager, Model model)
        {
            // Checks each model on its own, so with Toggle each model in the list flips
            // separately, and each flip raises its own event.
            if (selectionManager.IsSelected(model))
            {
                selectionManager.DeSelect(model);
            }
            else
            {
                selectionManager.Select(model);
            }
        }

        /// <summary>
        /// Toggles the selection of the specified models.
        /// </summary>
        /// <param name="selectionManager">The SelectionManager.</param>
        /// <param name="models">The models.</param>
        public static void ToggleSelection(this ISelectionManager selectionManager, IEnumerable<Model> models)
        {
            // A model listed twice is toggled twice, so it ends in the same state it started in.
            foreach (var model in models)
            {
                selectionManager.ToggleSelection(model);
            }
        }
    }
}
