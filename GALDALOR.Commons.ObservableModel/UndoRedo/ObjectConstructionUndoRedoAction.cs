using System;
using System.Collections.Generic;
using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>
    /// A script created an object of <see cref="InstanceType"/> and assigned it to a variable:
    /// undoing unbinds the variable, redoing binds the object again.
    /// </summary>
    public class ObjectConstructionUndoRedoAction : UndoRedoActionBase
    {
        public ObjectConstructionUndoRedoAction(Type instanceType, string variableName)
            : base(null, null)
        {
            InstanceType = instanceType;
            VariableName = variableName;
        }

        public Type InstanceType { get; }

        public string VariableName { get; }

        public override UndoRedoActionBase Do(GALDALOR.Commons.ModelCore.IScriptingService scriptingService)
        {
            if (scriptingService == null || !scriptingService.HasVariable(VariableName))
            {
                return new ScriptOnlyUndoRedoAction(null);
            }
            var instance = scriptingService.GetValue(VariableName);
            scriptingService.UnbindVariable(VariableName);
            return new BindVariableUndoRedoAction(null, new Dictionary<string, object> { { VariableName, instance } });
        }
    }
}
