namespace OBBEBEX.One.Graphics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Event data for a selection change. Either argument list may be null, because Select passes
    /// null for removed models and DeSelect passes null for added ones.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="SelectionChangedEventArgs" /> class.
        /// </summary>
        public SelectionChangedEventArgs(
            IEnumerable<Model> addedToSelection,
            IEnumerable<Model> removedFromSelection)
        {
            this.AddedToSelection = addedToSelection;
            this.RemovedFromSelection = removedFromSelection;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SelectionChangedEventArgs" /> class.
        /// </summary>
        public SelectionChangedEventArgs(bool clearSelections)
        {
            // When the whole selection is cleared, both lists are empty and not null; handlers
            // should check ClearAllSelections.
            this.ClearAllSelections = clearSelections;
            this.AddedToSelection = Enumerable.Empty<Model>();
            this.RemovedFromSelection = Enumerable.Empty<Model>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets a value indicating whether the selection list should be cleared.
        /// </summary>
        /// <value>True if the selection list should be cleared.</value>
        public bool ClearAllSelections { get; private set; }
        
        /// <summary>
        ///     Gets the added to selection.
        /// </summary>
        /// <value>The added to selection.</value>
        public IEnumerable<Model> AddedToSelection { get; private set; }

        /// <summary>
        ///     Gets the removed from selection.
        /// </summary>
        /// <value>The removed form selection.</value>
        public IEnumerable<Model> RemovedFromSelection { get; private set; }

        #endregion
    }
}
