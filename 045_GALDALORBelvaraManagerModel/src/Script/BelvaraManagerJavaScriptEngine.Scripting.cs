// The job engine's part of GALDALOR.Commons.ObservableModel.Scripting.IScriptingService on top of 014's
// ScriptingService: well-known types and the object-created-and-assigned notice (used for undo).
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    public partial class BelvaraManagerJavaScriptEngine : IScriptingService
    {
        public event EventHandler<ObservableObjectCreatedEventArgs> ObservableObjectCreatedAndAssigned;

        public void AddWellKnownType(Type type)
        {
            AddKnownType(type);
        }

        /// <summary>
        /// Runs the command; each variable that afterwards holds a model object it did not hold before
        /// is reported as created and assigned.
        /// </summary>
        public new object Execute(string command, Func<string, int, bool> beforeStatementExecute = null,
            Func<string, int, Exception, bool> onStatementExecuted = null)
        {
            var before = GetAllVariables().ToDictionary(x => x, x => GetValue(x));
            // A model object assigned to a variable while unnamed takes the variable's name
            // ("Post = new CompositeActivity();" names it Post) before the script goes on.
            ((OBBEBEX.Sigma.Scripting.IContextCallback)context).OnVariableAssigned = (name, old, value) =>
            {
                var scriptable = value as IScriptableObject;
                if (scriptable != null && string.IsNullOrEmpty(scriptable.ScriptName))
                {
                    scriptable.ScriptName = name;
                }
            };
            var result = base.Execute(command, beforeStatementExecute, onStatementExecuted);
            var handler = ObservableObjectCreatedAndAssigned;
            if (handler != null)
            {
                foreach (var name in GetAllVariables().ToList())
                {
                    var instance = GetValue(name) as ObservableObject;
                    if (instance != null && !before.Values.Any(v => ReferenceEquals(v, instance)))
                    {
                        handler(this, new ObservableObjectCreatedEventArgs(instance, name));
                    }
                }
            }
            return result;
        }
    }
}
