/*
 * A Method built from parsed script code. It keeps the name, return type, body element, argument
 * list and scope, and stays non-public. It does nothing to set itself up for a type.
 */
using System;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class CompiledMethod : Method
    {
        private ArgumentListElement _arglistElement;


        private IScope _scope;
        public CompiledMethod(Type type, string name, ArgumentListElement argumentListElement, JavaScriptElement body, IScope scope )
        {
            _scope = scope;
            Name = name;
            ReturnType = type;
            BodyElement = body;
            _arglistElement = argumentListElement;
            IsPublic = false;
        }


        public override void InitializeType(Type type)
        {
        }
    }
}
