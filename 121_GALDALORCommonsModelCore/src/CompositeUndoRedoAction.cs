using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Represents a aggregate of several undo or redo actions.
    /// </summary>
    public class CompositeUndoRedoAction : UndoRedoActionBase, IEnumerable<UndoRedoActionBase>
    {
        private readonly Collection<UndoRedoActionBase> actions = new Collection<UndoRedoActionBase>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeUndoRedoAction" /> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The old variable bindings.</param>
        public CompositeUndoRedoAction(string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
            // A non-empty command replaces the children's commands in the journal. Otherwise their
            // commands are listed one by one.
            this.OverrideCommand = !string.IsNullOrEmpty(command);
        }

        /// <summary>
        /// Gets a value indicating whether this instance overrides command for all sub actions.
        /// </summary>
        /// <value>
        ///     <c>true</c> if override command; otherwise, <c>false</c>.
        /// </value>
        public bool OverrideCommand { get; private set; }

        /// <summary>
        /// Add a new undo or redo action to this aggregate.
        /// </summary>
        /// <param name="action">The action.</param>
        public void AddAction(UndoRedoActionBase action)
        {
            this.actions.Add(action);
        }

        /// <summary>
        /// Removes the action.
        /// </summary>
        /// <param name="action">The action.</param>
        public void RemoveAction(UndoRedoActionBase action)
        {
            this.actions.Remove(action);
        }

        /// <summary>
        /// Clears the actions.
        /// </summary>
        public void Clear()
        {
            this.actions.Clear();
        }

        /// <summary>
        /// Perform a undo or redo operation.
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            var oldActions = new List<UndoRedoActionBase>();
            // Children run last to first, so later changes are undone before the ones they may
            // depend on.
            foreach (var undoRedoAction in this.actions.Reverse())
            {
                var oldAction = undoRedoAction.Do(scriptingService);
                oldActions.Add(oldAction);
            }

            // The composite's own bindings are swapped only after all children have run theirs.
            var oldVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            // The inverse keeps this command, so the override choice survives repeated undo and
            // redo.
            var action = new CompositeUndoRedoAction(this.Command, oldVariableBindings);
            foreach (var oldAction in oldActions)
            {
                action.AddAction(oldAction);
            }

            return action;
        }

        /// <summary>
        /// Gets all undo and redo commands.
        /// </summary>
        public override IEnumerable<string> GetCommands()
        {
            // When overriding, an empty command produces nothing rather than falling back to the
            // children.
            if (this.OverrideCommand)
            {
                if (!string.IsNullOrEmpty(this.Command))
                {
                    yield return this.Command;
                }
            }
            else
            {
                foreach (var action in this.actions)
                {
                    foreach (var command in action.GetCommands())
                    {
                        yield return command;
                    }
                }
            }
        }

        #region IEnumerable<UndoRedoActionBase> Members

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="IEnumerator{T}" /> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<UndoRedoActionBase> GetEnumerator()
        {
            return this.actions.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator" /> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.actions.GetEnumerator();
        }

        #endregion IEnumerable<UndoRedoActionBase> Members

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        ///     A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var t = this.Command != null
                        ? String.Format("{0} ({1})", this.Command, this.actions.Count)
                        : string.Join("\r\n", this.actions);
            // Strips the type suffix, e.g. "Composite move (3)" for a command "move" with three
            // actions.
            return this.GetType().Name.Replace("UndoRedoAction", string.Empty) + " " + t;
        }
    }
}
