using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Implements a function evaluation that is compatible with IEvaluatable
    /// This class is defined within the script context, e.g. function void ABC123(a, b, c, d) {}
    /// </summary>
    class ScriptFunction : IFunctionExpression
    {
        /// <summary>
        /// Bound in order to the positional call arguments; both constructors copy the list, so
        /// later changes to the source sequence have no effect.
        /// </summary>
        private List<FunctionArgument> _arguments;
        private System.Collections.ObjectModel.ReadOnlyCollection<FunctionArgument> _readonlyArguments;
        private IExpression _body;
        private JavaScriptElement _bodyElement;

        //This one is used when the function was defined via code
        public ScriptFunction(string name, IEnumerable<FunctionArgument> arguments, IExpression body)
        {
            Name = name;
            _arguments = new List<FunctionArgument>(arguments);
            _readonlyArguments = new System.Collections.ObjectModel.ReadOnlyCollection<FunctionArgument>(_arguments);
            _body = body;
        }

        //This one is used when the function was defined within a script
        internal ScriptFunction(string name, IEnumerable<FunctionArgument> arguments, JavaScriptElement body)
        {
            Name = name;
            _arguments = new List<FunctionArgument>(arguments);
            _readonlyArguments = new System.Collections.ObjectModel.ReadOnlyCollection<FunctionArgument>(_arguments);
            _bodyElement = body;
        }


        #region IFunctionExpression Members

        public string Name
        {
            get;
            internal set;
        }

        public IList<FunctionArgument> FunctionArguments
        {
            get { return _readonlyArguments; }
        }

        /// <summary>
        /// Binds the arguments, runs the body, then writes changed argument values back into the
        /// caller's array.
        /// </summary>
        public object Evaluate(object[] arguments, IContext context)
        {
            // The count must match exactly; there are no optional or extra arguments.
            if (arguments.Length != _arguments.Count)
            {
                // The + 1 is joined to the string after LineNr, so line 4 comes out as "41", not
                // "5".
                string errorLocationMessage = _bodyElement != null ? "See script at line # " + _bodyElement.ElementLocation.LineNr + 1 : "";
                string msg = string.Format("Script function {0} called with wrong number of arguments. {1}", Name, errorLocationMessage);
                LogUtility.Error(msg);
                throw new ArgumentException(msg);
            }

            //Execute
            //Possible warning: This function will fail if there is a global variable and a function argument with the same name!!!
            //This might be changed in the future by implementing a context execution instance for a dynamic function or similar.
            object returnValue = null;
            int index = 0;
            //assign the variables
            foreach (FunctionArgument arg in _arguments)
            {
                // BindVariable updates an existing variable of the same name in this or an outer
                // context instead of making a new one, so an argument can overwrite a global.
                context.BindVariable(arg.Name, arguments[index]);
                index++;
            }
            // A code-defined body takes precedence over a script body; with neither, the call
            // returns null after logging.
            if (_body != null)
                returnValue = _body.Evaluate(context);
            else if (_bodyElement != null)
                returnValue = _bodyElement.Evaluate(context, null);
            else
                LogUtility.Error(string.Format("Unable to evaluate function {0}. No function body is set. Function returns null by default", Name));

            //update values of all arguments - it is in the caller function responsibility to chose which variables are copied back from the function
            index = 0;
            foreach (FunctionArgument arg in _arguments)
            {
                // Write-back happens only when the value differs, using object.Equals, so
                // unchanged arguments keep their original references.
                if (!Equals(context.GetValue(arg.Name), arguments[index])) 
                    arguments[index] = context.GetValue(arg.Name);
                index++;
            }


            return returnValue;
        }

        #endregion
    }
}
