namespace GALDALOR.Commons.ModelCore
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines Undo/Redo service main operations.
    /// </summary>
    public interface IUndoRedoService
    {
        /// <summary>
        /// Gets a value indicating whether is in undo scope.
        /// </summary>
        /// <value>
        /// <c>true</c> if is in undo scope; otherwise, <c>false</c>.
        /// </value>
        bool IsInUndoScope { get; }
        
        /// <summary>
        /// Gets a value indicating whether is in redo scope.
        /// </summary>
        /// <value>
        /// <c>true</c> if is in redo scope; otherwise, <c>false</c>.
        /// </value>
        bool IsInRedoScope { get; }

        /// <summary>
        /// Gets a value indicating whether is in undo transaction scope.
        /// </summary>
        /// <value>
        /// <c>true</c> if is in undo transaction scope; otherwise, <c>false</c>.
        /// </value>
        bool IsInUndoTransactionScope { get; }

        /// <summary>
        /// Gets a value indicating whether service is suspended.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is suspended; otherwise, <c>false</c>.
        /// </value>
        bool IsSuspended { get; }

        /// <summary>
        /// Gets or sets the maximum length of the stack.
        /// </summary>
        /// <value>
        /// The maximum length of the stack.
        /// </value>
        int MaxStackLength { get; set; }

        /// <summary>
        /// Gets or sets the type of the undo command.
        /// </summary>
        /// <value>
        /// The type of the undo command.
        /// </value>
        UndoCommandType UndoCommandType { get; set; }

        /// <summary>
        /// Adds the undo and redo action for subsequent undo/redo operation.
        /// </summary>
        /// <param name="action">The undo/redo action.</param>
        void AddUndoRedoAction(UndoRedoActionBase action);

        /// <summary>
        /// Starts service suspension process.
        /// </summary>
        void BeginSuspend();

        /// <summary>
        /// Begins the undo transaction scope.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The old variable bindings.</param>
        void BeginUndoTransaction(string command, Dictionary<string, object> oldVariableBindings);

        /// <summary>
        /// Determines whether this instance can redo.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can redo; otherwise, <c>false</c>.
        /// </returns>
        bool CanRedo();

        /// <summary>
        /// Determines whether this instance can undo.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can undo; otherwise, <c>false</c>.
        /// </returns>
        bool CanUndo();

        /// <summary>
        /// Cancels the current undo transaction.
        /// </summary>
        void CancelUndoTransaction();

        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

        /// <summary>
        /// Ends the suspending process.
        /// </summary>
        void EndSuspend();

        /// <summary>
        /// Ends the undo transaction scope.
        /// </summary>
        void EndUndoTransaction();

        /// <summary>
        /// Performs the redo operation.
        /// </summary>
        void Redo();

        /// <summary>
        /// Performs the undo operation.
        /// </summary>
        void Undo();

        /// <summary>
        /// Appends the item in undo transaction scope.
        /// </summary>
        void AppendJournalInUndoTransactionScope();
    }
}
