namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// The notify collection changed action.
    /// </summary>
    public enum NotifyTableChangedAction
    {
        /// <summary>
        /// Indicates row added to a table
        /// </summary>
        AddRow, 

        /// <summary>
        /// Indicates row removed from a table
        /// </summary>
        RemoveRow, 

        /// <summary>
        /// Indicates column added to a table
        /// </summary>
        AddColumn, 

        /// <summary>
        /// Indicates column removed from a table
        /// </summary>
        RemoveColumn, 

        /// <summary>
        /// Indicates a change to a table when a whole list is cleared.
        /// </summary>
        Reset,

        /// <summary>
        /// An item within the collection has been replaced.
        /// </summary>
        ReplaceElement
    }
}
