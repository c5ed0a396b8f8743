namespace GALDALOR.Commons.ModelCore
{
    using System.Collections;

    /// <summary>
    /// Provides the list operations for Undo/Redo List functions.
    /// </summary>
    public interface IUndoableList : IList
    {
        /// <summary>Inserts the item.</summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void InsertItem(int index, object item);

        /// <summary>Removes the item.</summary>
        /// <param name="index">The index.</param>
        void RemoveItem(int index);

        /// <summary>Sets the item.</summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void SetItem(int index, object item);

        /// <summary>Moves the item.</summary>
        /// <param name="oldIndex">Index of the old.</param>
        /// <param name="newIndex">Index of the new.</param>
        void MoveItem(int oldIndex, int newIndex);

        /// <summary>Clears the items.</summary>
        void ClearItems();
    }
}
