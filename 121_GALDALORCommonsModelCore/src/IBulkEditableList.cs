namespace GALDALOR.Commons.ModelCore
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the interface for bulk edit.
    /// </summary>
    public interface IBulkEditableList : IList
    {
        /// <summary>
        /// Adds the range of new elements.
        /// </summary>
        /// <param name="newElements">
        /// An <see cref="IEnumerable"/> collection of new elements to be added to this instance.
        /// </param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">When the new elements to be
        /// added begin with an empty ID or NotSet guid.</exception>
        /// <exception cref="System.InvalidCastException">When new elements for the collection does not inherit
        /// from base type in the collection.</exception>
        void AddRange(IEnumerable newElements);

        /// <summary>
        /// Inserts the given list of elements to the list starting at the given index.
        /// </summary>
        /// <param name="index">The given index.</param>
        /// <param name="newElements">
        /// An <see cref="IEnumerable"/> collection of new elements to be added to this instance.
        /// </param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">When the items to be
        /// added begin with an empty ID or NotSet guid.</exception>
        /// <exception cref="System.InvalidCastException">When items for the collection does not inherit
        /// from base type in the collection.</exception>
        void InsertRange(int index, IEnumerable newElements);

        /// <summary>
        /// Removes the given elements from the model.
        /// </summary>
        /// <param name="elements">
        /// An <see cref="IEnumerable"/> collection of elements to remove from this instance.
        /// </param>
        /// <exception cref="System.InvalidCastException"> The <see cref="IEnumerable"/> is  not
        /// assignable to <see cref="System.Collections.Generic.IList{T}"/>.</exception>
        void RemoveRange(IEnumerable elements);
    }
}
