using System.Collections.Generic;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Represents rebinding variables used by a scriptable object
    /// </summary>
    public class BindVariableUndoRedoAction : UndoRedoActionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BindVariableUndoRedoAction" /> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The old variable bindings.</param>
        public BindVariableUndoRedoAction(string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
        }

        /// <summary>
        /// Perform a undo or redo operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // BindVariables returns the bindings it replaces. Those go into the inverse action, so
            // undo and redo keep swapping the same two sets.
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            return new BindVariableUndoRedoAction(this.Command, newVariableBindings);
        }
    }
}
