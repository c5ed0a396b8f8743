using System;
using System.Collections.Generic;
using System.Reflection;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Represents a set operation of a property. Reversed operation is to revert the change.
    /// </summary>
    public class PropertyChangeUndoRedoAction : UndoRedoActionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangeUndoRedoAction" /> class.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="command">The command.</param>
        /// <param name="oldVariableBindings">The oldVariableBindings</param>
        public PropertyChangeUndoRedoAction(object target, string propertyName, object oldValue, object newValue, string command, Dictionary<string, object> oldVariableBindings)
            : base(command, oldVariableBindings)
        {
            // Target and property name are needed for the reflective set in Do. Null values
            // themselves are allowed.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            this.Target = target;
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Gets or sets the new value.
        /// </summary>
        /// <value>
        /// The new value.
        /// </value>
        public object NewValue { get; set; }

        /// <summary>
        /// Gets or sets the old value.
        /// </summary>
        /// <value>
        /// The old value.
        /// </value>
        public object OldValue { get; set; }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>
        /// The target.
        /// </value>
        public object Target { get; set; }

        /// <summary>
        /// Perform a undo or redo operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // The property is looked up by name on the runtime type, so it must exist there and
            // have a setter.
            var action = this.Target.GetType().GetRuntimeProperty(this.PropertyName);
            // The new value is saved before the set so it can become the value restored by redo.
            var newValue = this.NewValue;
            action.SetValue(this.Target, this.OldValue);
            var newVariableBindings = scriptingService.BindVariables(this.OldVariableBindings);
            return new PropertyChangeUndoRedoAction(this.Target, this.PropertyName, newValue, this.OldValue, this.Command, newVariableBindings);
        }
    }
}
