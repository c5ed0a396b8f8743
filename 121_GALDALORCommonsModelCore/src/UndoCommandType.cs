namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Defines the Undo command types.
    /// </summary>
    public enum UndoCommandType
    {
        /// <summary>
        /// Default undo command type, just append command to undo list.
        /// </summary>
        AppendCommand,

        /// <summary>
        /// Complementary operation of AppendCommand - removes command from undo list.
        /// </summary>
        RemoveCommand
    }
}
