using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// The undo or redo action that has been applied to a collection.
    /// </summary>
    public class ReferentialListChangeUndoRedoAction<T> : UndoRedoActionBase where T : ScriptableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReferentialListChangeUndoRedoAction{T}" /> class.
        /// </summary>
        /// <param name="target">The target collection.</param>
        /// <param name="action">The action.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="oldItems">The old items.</param>
        /// <param name="newStartingIndex">The new starting index.</param>
        /// <param name="oldStartingIndex">The old starting index.</param>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The old variable bindings.</param>
        public ReferentialListChangeUndoRedoAction(ReferentialList<T> target, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
            this.Target = target;
            this.Action = action;
            this.OldItems = oldItems;
            this.NewItems = newItems;
            this.OldStartingIndex = oldStartingIndex;
            this.NewStartingIndex = newStartingIndex;
        }

        /// <summary>
        /// Gets the action that caused the event.
        /// </summary>
        public NotifyCollectionChangedAction Action { get; }

        /// <summary>
        /// Gets or sets the cleared items.
        /// </summary>
        public IList ClearedItems { get; set; }

        /// <summary>
        /// Gets the new items that are involved in the change.
        /// </summary>
        public IList NewItems { get; }

        /// <summary>
        /// Gets the new starting index that is involved in the change.
        /// </summary>
        public int NewStartingIndex { get; }

        /// <summary>
        /// Gets the old items that are involved in the change.
        /// </summary>
        public IList OldItems { get; }

        /// <summary>
        /// Gets the old starting index that is involved in the change.
        /// </summary>
        public int OldStartingIndex { get; }

        /// <summary>
        /// Gets the target to record the change on.
        /// </summary>
        public IUndoableList Target { get; }

        /// <summary>
        /// Perform a undo or redo operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // Bindings are swapped before the list is edited, as in the other collection actions.
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            switch (this.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    // Cleared items are restored from index 0 in their original order.
                    if (this.OldItems != null)
                    {
                        var i = 0;
                        foreach (var oldItem in this.OldItems)
                        {
                            this.Target.InsertItem(i++, oldItem);
                        }
                    }

                    // The cast always holds, because the constructor only accepts a
                    // ReferentialList.
                    return new ReferentialListChangeUndoRedoAction<T>((ReferentialList<T>)this.Target, NotifyCollectionChangedAction.Add, this.OldItems, null, 0, -1, this.Command, newVariableBindings);

                case NotifyCollectionChangedAction.Add:
                    // Items are removed by value, so with duplicates the first match is removed.
                    foreach (var newItem in this.NewItems)
                    {
                        this.Target.Remove(newItem);
                    }

                    return new ReferentialListChangeUndoRedoAction<T>((ReferentialList<T>)this.Target, NotifyCollectionChangedAction.Remove, null, this.NewItems, -1, this.NewStartingIndex, this.Command, newVariableBindings);

                case NotifyCollectionChangedAction.Remove:
                    {
                        // Removed items are reinserted as one run from their old start index.
                        var i = this.OldStartingIndex;
                        foreach (var oldItem in this.OldItems)
                        {
                            this.Target.InsertItem(i++, oldItem);
                        }

                        return new ReferentialListChangeUndoRedoAction<T>((ReferentialList<T>)this.Target, NotifyCollectionChangedAction.Add, this.OldItems, null, this.OldStartingIndex, -1, this.Command, newVariableBindings);
                    }

                case NotifyCollectionChangedAction.Replace:
                    {
                        // Old values are written back cell by cell. The inverse swaps the new and
                        // old lists.
                        var i = this.OldStartingIndex;
                        foreach (var oldItem in this.OldItems)
                        {
                            this.Target.SetItem(i++, oldItem);
                        }

                        return new ReferentialListChangeUndoRedoAction<T>((ReferentialList<T>)this.Target, NotifyCollectionChangedAction.Replace, this.OldItems, this.NewItems, this.NewStartingIndex, this.OldStartingIndex, this.Command, newVariableBindings);
                    }

                default:
                    throw new InvalidOperationException();
            }
        }
    }
}
