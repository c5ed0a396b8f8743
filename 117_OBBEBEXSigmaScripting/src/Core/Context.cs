using System.Collections.Generic;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Variable store a script runs against, holding the callbacks the script elements raise.
    /// </summary>
    public class Context : IContext, IContextCallback
    {
        private IList<string> _usingNamespaces;

        public Context()
        {
            _usingNamespaces = new List<string>();
        }

        public Context(IEnumerable<string> usingNamespaces)
        {
            // The namespaces are copied, so later changes to the caller's list do not reach this
            // context. Null gives an empty list.
            _usingNamespaces = usingNamespaces != null ? new List<string>(usingNamespaces) : new List<string>();
        }

        public IDictionary<string, object> Variables { get; } = new Dictionary<string, object>();

        public virtual object GetValue(string varName)
        {
            // An unknown name also gives null, the same as a variable bound to null. Use
            // TryGetValue or HasVariable to tell the two apart.
            Variables.TryGetValue(varName, out var value);
            return value;
        }

        public virtual bool TryGetValue(string varName, out object value)
        {
            return Variables.TryGetValue(varName, out value);
        }

        public virtual bool HasVariable(string varName)
        {
            return Variables.ContainsKey(varName);
        }

        public IEnumerable<string> VariableNames => Variables.Keys;

        public virtual void BindVariable(string variableName, object value)
        {
            // This adds or overwrites. SetValueIfDefined only overwrites a name that is already
            // bound.
            Variables[variableName] = value;
        }

        public virtual bool SetValueIfDefined(string varName, object value)
        {
            if (!Variables.ContainsKey(varName))
                return false;
            Variables[varName] = value;
            return true;
        }

        public virtual void UnbindVariable(string varName)
        {
            Variables.Remove(varName);
        }

        public IList<string> UsingNamespaces
        {
            get => _usingNamespaces;
            // The list is stored as given, without a copy, and may be null. New then starts with
            // no namespaces.
            set => _usingNamespaces = value;
        }

        public virtual IContext New()
        {
            // The new context copies the namespaces but none of the variables or callbacks.
            return new Context(UsingNamespaces);
        }

        #region IContextCallback

        public bool CallbacksActivated { get; set; }
        public NewInstanceCreated OnNewInstanceCreated { get; set; }
        public BeforeArrayElementAssigned BeforeArrayElementAssigned { get; set; }
        public OnArrayElementAssigned OnArrayElementAssigned { get; set; }
        public BeforeVariableAssigned BeforeVariableAssign { get; set; }
        public VariableAssigned OnVariableAssigned { get; set; }
        public BeforeInstancePropertyChanged BeforeInstancePropertyChanged { get; set; }
        public InstancePropertyChanged OnInstancePropertyChanged { get; set; }
        public BeforeStaticPropertyChanged BeforeStaticPropertyChanged { get; set; }
        public StaticPropertyChanged OnStaticPropertyChanged { get; set; }
        public BeforeInstanceMethodExecute BeforeInstanceMethodInvoke { get; set; }
        public InstanceMethodExecuted OnInstanceMethodExecuted { get; set; }
        public BeforeStaticMethodExecute BeforeStaticMethodInvoke { get; set; }
        public StaticMethodExecuted OnStaticMethodExecuted { get; set; }
        public BeforeStatementExecute BeforeStatementExecute { get; set; }
        public OnStatementExecuted OnStatementExecuted { get; set; }

        #endregion
    }
}
