namespace GALDALOR.Commons.ModelCore
{
    using System.Collections;

    /// <summary>
    /// Table edits that undo and redo actions replay; rows and columns are given as enumerables of
    /// cell values.
    /// </summary>
    public interface IUndoableTable
    {
        /// <summary>
        /// Clears the table (all rows and columns).
        /// </summary>
        void ClearTable();

        /// <summary>
        /// Inserts the column.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="column">The column.</param>
        void InsertColumn(int index, IEnumerable column);

        /// <summary>
        /// Inserts the row.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="row">The row.</param>
        void InsertRow(int index, IEnumerable row);

        /// <summary>
        /// Removes the column.
        /// </summary>
        /// <param name="index">The index.</param>
        void RemoveColumn(int index);

        /// <summary>
        /// Removes the row.
        /// </summary>
        /// <param name="index">The index.</param>
        void RemoveRow(int index);

        /// <summary>
        /// Sets the item.
        /// </summary>
        /// <param name="rowIndex">The row index.</param>
        /// <param name="columnIndex">The column index.</param>
        /// <param name="item">The item.</param>
        void SetItem(int rowIndex, int columnIndex, object item);
    }
}
