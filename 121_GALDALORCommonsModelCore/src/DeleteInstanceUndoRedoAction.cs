using System.Collections;
using System.Collections.Generic;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Represents a remove operation of a instance. Reversed operation is to add the instance.
    /// </summary>
    public class DeleteInstanceUndoRedoAction : UndoRedoActionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteInstanceUndoRedoAction" /> class.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="children">The children.</param>
        /// <param name="index">The index.</param>
        /// <param name="instanceName">Name of the instance.</param>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The oldVariableBindings</param>
        public DeleteInstanceUndoRedoAction(IScriptableObject parent, IList children, object target, int index, string instanceName, string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
            this.Parent = parent;
            this.Children = children;
            this.Target = target;
            this.Index = index;
            this.InstanceName = instanceName;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>
        /// The target.
        /// </value>
        public object Target { get; set; }

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        public IScriptableObject Parent { get; set; }

        /// <summary>
        /// Gets or sets the children.
        /// </summary>
        /// <value>
        /// The children.
        /// </value>
        public IList Children { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the name of the instance.
        /// </summary>
        /// <value>
        /// The name of the instance.
        /// </value>
        public string InstanceName { get; set; }

        /// <summary>
        /// Perform a undo or redo operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // The instance goes back at its old position, so Index must still be valid for the
            // current list.
            this.Children.Insert(this.Index, this.Target);
            // Bindings are swapped after the insert, so script names can refer to the restored
            // instance.
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            return new NewInstanceUndoRedoAction(this.Parent, this.Children, this.Target, this.Index, this.InstanceName, this.Command, newVariableBindings);
        }
    }
}
