using System;
using System.Collections.Generic;
using System.Reflection;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Rename operation. Reverse operation is to rename back.
    /// </summary>
    public class RenameUndoRedoAction : UndoRedoActionBase
    {
        private readonly object target;
        private readonly string oldName;
        private readonly string newName;

        /// <summary>
        /// Initializes a new instance of the <see cref="RenameUndoRedoAction"/> class.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The oldVariableBindings</param>
        public RenameUndoRedoAction(object target, string oldName, string newName, string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            this.target = target;
            this.oldName = oldName;
            this.newName = newName;
        }

        /// <summary>
        /// Perform a rename operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // The target's runtime type must have a settable Name property.
            var action = this.target.GetType().GetRuntimeProperty("Name");
            // The new name is swapped with the old one in the inverse, so undo and redo alternate.
            var newName = this.newName;
            action.SetValue(this.target, this.oldName);
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            return new RenameUndoRedoAction(this.target, newName, this.oldName, this.Command, newVariableBindings);
        }
    }
}
