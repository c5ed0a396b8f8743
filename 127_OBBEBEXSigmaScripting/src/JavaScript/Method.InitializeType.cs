using System;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public partial class Method
    {
        /// <summary>
        /// Sets the return type of a method that was made without one.
        /// </summary>
        public virtual void InitializeType(Type type)
        {
            if (_type == null)
                _type = type;
        }

        /// <summary>
        /// Runs the method body with "this" bound to self.
        /// </summary>
        internal object ExecuteInstanceMethod(object self, params object[] arguments)
        {
            var context = new JavaScriptExecutionContext(UsingNamespaces ?? new string[0]);
            context.BindVariable("this", self);
            if (_expression != null)
                return _expression.Evaluate(arguments, context);
            return _bodyElement?.Evaluate(context, null);
        }
    }
}
