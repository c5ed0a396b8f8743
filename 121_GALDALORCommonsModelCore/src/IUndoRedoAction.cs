namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Each Do returns its inverse, so undo and redo can swap actions by calling Do on the returned
    /// one.
    /// </summary>
    public interface IUndoRedoAction
    {
        /// <summary>
        /// Performs the action.
        /// </summary>
        /// <returns>Inverse action object for performing inverse action.</returns>
        IUndoRedoAction Do();
    }
}
