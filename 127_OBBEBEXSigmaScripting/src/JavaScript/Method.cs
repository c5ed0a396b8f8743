/*
 * Describes a script method: its name, return type, visibility and either a body element or a
 * function expression. IsPublic starts false in each constructor. Name, ReturnType and BodyElement
 * can only be set by subclasses through protected setters.
 */
using System;
using System.Collections.Generic;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public partial class Method
    {
        private string _name { get; set; }

        private Type _type { get; set; }

        public IEnumerable<string> UsingNamespaces { get; set; }

        private JavaScriptElement _bodyElement;


        private Core.IFunctionExpression _expression;


        /// <summary>
        /// For subclasses such as CompiledMethod, which fill the members through the protected
        /// setters.
        /// </summary>
        protected Method()
        {
            IsPublic = false;
        }

        public Method(Type type, string name, Core.IFunctionExpression functionExpression)
        {
            _name = name;
            _type = type;
            _expression = functionExpression;
            IsPublic = false;
        }

        /// <summary>
        /// Defaults the return type to object.
        /// </summary>
        public Method(string name, Core.IFunctionExpression functionExpression) : this(typeof(object), name, functionExpression)
        {

        }

        public bool IsPublic { get; set; }

        public string Name
        {
            get
            {
                return _name;
            }

            protected set
            {
                _name = value;
            }
        }

        public Type ReturnType
        {
            get
            {
                return _type;
            }

            protected set
            {
                _type = value;
            }
        }


        public JavaScriptElement BodyElement
        {
            get
            {
                return _bodyElement;
            }

            protected set
            {
                _bodyElement = value;
            }
        }

        /// <summary>
        /// Wraps ExecuteInstanceMethod, bound to this Method, as a DynamicClassMethod delegate;
        /// each read creates a new delegate.
        /// </summary>
        internal DynamicClassMethod InstanceMethodBody
        {
            get
            {
                return ExecuteInstanceMethod;
            }
        }

        public Class Class { get; internal set; }
    }
}
