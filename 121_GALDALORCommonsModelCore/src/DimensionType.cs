namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// For determining the direction of directing figures changes in
    /// <see cref="IObservableTable"/>.<see cref="IObservableTable.NotifyTableChanged"/>
    /// event.
    /// </summary>
    /// <seealso cref="IObservableTable"/>
    /// <seealso cref="IObservableTable.NotifyTableChanged"/>
    public enum DimensionType
    {
        /// <summary>
        /// The table's columns.
        /// </summary>
        Columns,
        
        /// <summary>
        /// The table's rows.
        /// </summary>
        Rows
    }
}
