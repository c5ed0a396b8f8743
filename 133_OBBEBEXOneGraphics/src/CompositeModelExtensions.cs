/*
 * Applies visibility, selectability or eye lift to a composite model and, recursively, to every
 * descendant at any depth. The three public methods only start the walk and hand it to private
 * recursive helpers that accept any Model.
 */
namespace OBBEBEX.One.Graphics
{
    public static class CompositeModelExtensions
    {
        /// <summary>
        /// Sets visibility of this Model and all child Models
        /// </summary>
        public static void SetVisibilityIncludingChildren(this CompositeModel model, bool isVisible)
        {
            model.SetVisible(isVisible);
        }

        /// <summary>
        /// Sets selectability of this Model and all child Models
        /// </summary>
        public static void SetSelectabilityIncludingChildren(this CompositeModel model, bool isSelectable)
        {
            model.SetSelectable(isSelectable);
        }

        /// <summary>
        /// Sets the eye lift of this Model and all child Models
        /// </summary>
        public static void SetEyeLiftIncludingChildren(this CompositeModel model, bool isSelectable)
        {
            model.SetEyeLift(isSelectable);
        }

        static void SetVisible(this Model model, bool visible)
        {
            if (model is CompositeModel compositeModel)
            {
                // A composite that is being shown is set visible before its children are visited,
                // and one that is being hidden is set invisible after them, so the parent changes
                // on opposite sides of the child walk.
                if (visible)
                {
                    model.IsVisible = true;
                }

                foreach (var child in compositeModel.Children)
                {
                    SetVisible(child, visible);
                }

                if (!visible)
                {
                    model.IsVisible = false;
                }
            }
            else
            {
                // A non-composite leaf takes the value directly, which ends the recursion on that
                // branch.
                model.IsVisible = visible;
            }
        }

        static void SetSelectable(this Model model, bool selectable)
        {
            if (model is CompositeModel composite)
            {
                // Children are updated before the model itself, while a leaf goes straight to the
                // assignment.
                foreach (var child in composite.Children)
                {
                    SetSelectable(child, selectable);
                }
            }

            model.IsSelectable = selectable;
        }

        static void SetEyeLift(this Model model, bool isEyeLiftSet)
        {
            if (model is CompositeModel compositeModel)
            {
                foreach (var child in compositeModel.Children)
                {
                    SetEyeLift(child, isEyeLiftSet);
                }
            }

            // Uses the same child-first order as selectability, so nested composites of any depth
            // are covered.
            model.IsEyeLiftSet = isEyeLiftSet;
        }
    }
}
