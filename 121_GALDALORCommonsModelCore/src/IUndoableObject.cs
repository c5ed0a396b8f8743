namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Defines properties of object that can support Undo/Redo operations.
    /// </summary>
    public interface IUndoableObject
    {
        /// <summary>
        /// Gets the Undo/Redo service object that is connected to this instance.
        /// </summary>
        /// <returns>The undo redo service.</returns>
        IUndoRedoService GetUndoRedoService();
    }
}
