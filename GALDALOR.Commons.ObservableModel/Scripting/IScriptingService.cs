using System;

namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>
    /// The script engine of a job: 121's <see cref="GALDALOR.Commons.ModelCore.IScriptingService"/>
    /// (variables, global objects and types, execution), telling when a script creates a model
    /// object and assigns it to a variable.
    /// </summary>
    public interface IScriptingService : GALDALOR.Commons.ModelCore.IScriptingService
    {
        event EventHandler<ObservableObjectCreatedEventArgs> ObservableObjectCreatedAndAssigned;

        void AddWellKnownType(Type type);

        /// <summary>A variable name not in use, made from the one given (014's ScriptingService).</summary>
        string SuggestVariableName(string initialVariableName);

        /// <summary>Puts the engine back in a usable state after a failed script.</summary>
        void Reset();
    }

    public class ObservableObjectCreatedEventArgs : EventArgs
    {
        public ObservableObjectCreatedEventArgs(ObservableObject instance, string scriptableName)
        {
            Instance = instance;
            ScriptableName = scriptableName;
        }

        public ObservableObject Instance { get; }

        /// <summary>The variable the new object was assigned to.</summary>
        public string ScriptableName { get; }
    }
}
