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
    public sealed class CollectionChangeUndoRedoAction : UndoRedoActionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionChangeUndoRedoAction" /> class.
        /// </summary>
        public CollectionChangeUndoRedoAction(IUndoableList target, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, string command, Dictionary<string, object> oldVariableBindings)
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
            // Bindings are swapped before the list is edited, so script variables match the state
            // the inverse action will record.
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            switch (this.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    // For a reset, the cleared items are put back from index 0 in their original
                    // order. Null cleared items restore nothing, but an Add inverse is still returned.
                    var clearedItems = this.ClearedItems ?? this.OldItems;
                    if (clearedItems != null)
                    {
                        var i = 0;
                        foreach (var oldItem in clearedItems)
                        {
                            this.Target.InsertItem(i++, oldItem);
                        }
                    }

                    return new CollectionChangeUndoRedoAction(this.Target, NotifyCollectionChangedAction.Add, clearedItems, null, 0, -1, this.Command, newVariableBindings);

                case NotifyCollectionChangedAction.Add:
                    // Items are removed by value, not by index. A duplicate elsewhere in the list
                    // may be the copy that gets removed.
                    foreach (var newItem in this.NewItems)
                    {
                        this.Target.Remove(newItem);
                    }

                    return new CollectionChangeUndoRedoAction(this.Target, NotifyCollectionChangedAction.Remove, null, this.NewItems, -1, this.NewStartingIndex, this.Command, newVariableBindings);

                case NotifyCollectionChangedAction.Remove:
                    {
                        // Removed items go back as one contiguous run from their old start index,
                        // in the recorded order.
                        var i = this.OldStartingIndex;
                        foreach (var oldItem in this.OldItems)
                        {
                            this.Target.InsertItem(i++, oldItem);
                        }

                        return new CollectionChangeUndoRedoAction(this.Target, NotifyCollectionChangedAction.Add, this.OldItems, null, this.OldStartingIndex, -1, this.Command, newVariableBindings);
                    }

                case NotifyCollectionChangedAction.Replace:
                    {
                        // Only old items are written back, one cell each from the old index. New
                        // and old lists are swapped in the inverse so redo writes the new values.
                        var i = this.OldStartingIndex;
                        foreach (var oldItem in this.OldItems)
                        {
                            this.Target.SetItem(i++, oldItem);
                        }

                        return new CollectionChangeUndoRedoAction(this.Target, NotifyCollectionChangedAction.Replace, this.OldItems, this.NewItems, this.NewStartingIndex, this.OldStartingIndex, this.Command, newVariableBindings);
                    }

                default:
                    throw new InvalidOperationException();
            }
        }
    }
}
