using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Execution context that falls back to an outer context for variable lookups and caches
    /// per-object derived contexts by key.
    /// </summary>
    public class JavaScriptExecutionContext : Context, IContextDerivation
    {
        private Dictionary<object, IContext> _derivedContexts;
        private IContext _outerContext;
        private bool _canceled;

        public JavaScriptExecutionContext()
        {}


        /// <summary>
        /// Creates a Context instance with a set of namespaces that will be used to look for classed/methods when accessing
        /// </summary>
        /// <param name="usingNamespaces"></param>
        internal JavaScriptExecutionContext(IEnumerable<string> usingNamespaces)
            : base(usingNamespaces)
        {
        }


        internal bool IsCanceled
        {
            get
            {
                return _canceled;
            }
            set
            {
                _canceled = value;
            }
        }
        /// <summary>
        /// If the varName currently is defined in the inheritance hierarchy, this method will set its value. Otherwise will do nothing.
        /// The method will recursively look for the defining Context in the inheritance hierarchy before changing the value
        /// </summary>
        /// <param name="varName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetValueIfDefined(string varName, object value)
        {
            // The local definition is checked first, so a local variable hides an outer variable
            // with the same name.
            if (base.SetValueIfDefined(varName, value))
                return true;
            else
            {
                IContext outer = OuterContext;
                // The outer context's own SetValueIfDefined keeps walking outward through the
                // whole chain.
                if (outer != null && outer.SetValueIfDefined(varName, value))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// This method will set the variable if is defined in the current or outer contexts. 
        /// If it is not already defined it will look to declare it in this context level.
        /// </summary>
        /// <param name="varName"></param>
        /// <param name="value"></param>
        public override void BindVariable(string varName, object value)
        {
            //if the variable already exists in an outer, use that variable
            if (SetValueIfDefined(varName, value))
                return;

            //Create the variable locally
            BindLocal(varName, value);
        }


        /// <summary>
        /// This method is reserved for use by a JavaScriptDerivation context - it will not search for an outer scope for the variable.
        /// </summary>
        /// <param name="varName"></param>
        /// <param name="value"></param>
        public void BindDerivedVariable(string varName, string valueExpression)
        {
            //make sure the value is synchronized with this derivation
            JavaScriptExpression expr = new JavaScriptExpression();
            expr.Parse(valueExpression);
            // Binds in this context only, without checking outer contexts
            // first.
            BindLocal(varName, expr);
        }


        /// <summary>
        /// Binds in this context only, skipping the outer search.
        /// </summary>
        protected void BindLocal(string varName, object value)
        {
            base.BindVariable(varName, value);
        }


        public void RegisterDerivedContext(object key, IContext derivedContext)
        {
            if (_derivedContexts == null)
                _derivedContexts = new Dictionary<object, IContext>();
            // The first context registered for a key is kept; registering the same key again is
            // ignored.
            if (!_derivedContexts.ContainsKey(key))
                _derivedContexts.Add(key, derivedContext);
        }


        public IContext GetDerivedContext(object key)
        {
            IContext context = null;
            // Returns null for an unknown key or before anything is registered.
            if (_derivedContexts != null && _derivedContexts.ContainsKey(key))
                context = _derivedContexts[key];

            return context;
        }


        /// <summary>
        /// This method will return the context of the object itself - using the object itself as key and use the same object as self
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public IContext New(object self)
        {
            return New(self, self, this);
        }

        public IContext New(object key, object self)
        {
            return New(key, self, this);
        }

        /// <summary>
        /// Every call makes a new ObjectContext and registers it, but if the key already exists the
        /// new one is returned without replacing the cached one.
        /// </summary>
        protected virtual IContext New(object index, object self, IContext outerContext)
        {
            //create the new context
            var context = new ObjectContext(self, outerContext);

            //register it with the dictionary
            RegisterDerivedContext(index, context);

            return context;
        }

        #region IContextDerivation Members

        public System.Collections.Generic.IDictionary<object, IContext> DerivedContexts
        {
            // Created lazily so that contexts without derivations never allocate the dictionary.
            get { 
                //basecontext creates _derivedContext - we can overrule this context inheritance since we don't need them
                if (_derivedContexts == null)
                    _derivedContexts = new Dictionary<object, IContext>();
                return _derivedContexts;
            }
        }


        public IContext OuterContext
        {
            get { return _outerContext; }
            internal set { _outerContext = value; }
        }

        public IContext RootContext
        {
            get { throw new NotImplementedException(); }
        }

        public IContext FindContext(object contextKey)
        {
            throw new NotImplementedException();
        }

        #endregion


        #region IContext implementation

        /// <summary>
        /// The new context shares the namespaces but not the outer context, variables or derived
        /// contexts.
        /// </summary>
        public override IContext New()
        {
            return new JavaScriptExecutionContext(this.UsingNamespaces);
        }

        #endregion

        #region IUnitSystemConsumer Members

        public object UnitSystem
        {
            get;
            set;
        }

        #endregion
    }
}
