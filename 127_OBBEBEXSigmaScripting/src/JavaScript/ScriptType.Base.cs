using System;
using System.Reflection;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// A type as a script value (a CLR type or a dynamic type): creates instances, calls static
    /// members and reads or writes static properties. Members a kind does not have fail with ScriptException.
    /// </summary>
    public abstract class ScriptType
    {
        /// <summary>
        /// This is null when TypeSystemType is null, and the error messages below then show an
        /// empty type name.
        /// </summary>
        public virtual string Name => TypeSystemType?.ToString();

        public abstract Type TypeOfType { get; }

        public abstract object TypeSystemType { get; }

        public abstract object CreateInstance(IContext context, ArgumentListElement arglistElement, JavaScriptElement invokingElement);

        public abstract object CreateInstance(IContext context, JavaScriptElement invokingElement);

        /// <summary>
        /// The base implementation serves only IDynamicObject types. Any other kind throws unless a
        /// subclass overrides this.
        /// </summary>
        public virtual object InvokeStaticMethod(string memberName, IContext context, ArgumentListElement arglistElement)
        {
            // HasMethod is checked first, so a missing method always surfaces as ScriptException.
            if (TypeSystemType is IDynamicObject dyn && dyn.HasMethod(memberName))
            {
                var args = new ArgumentList();
                // A null arglistElement means a call without arguments, and the method receives an
                // empty array.
                arglistElement?.Evaluate(context, args);
                return dyn.InvokeMethod(memberName, args.ArgumentValues.ToArray());
            }
            throw new ScriptException(string.Format("Type {0} has no method {1}", Name, memberName));
        }

        public virtual bool HasProperty(string propName) => TypeSystemType is IDynamicObject dyn && dyn.HasProperty(propName);

        public virtual object GetPropertyValue(string propName)
        {
            if (TypeSystemType is IDynamicObject dyn && dyn.HasProperty(propName))
                return dyn.GetProperty(propName);
            throw new ScriptException(string.Format("Type {0} has no property {1}", Name, propName));
        }

        public virtual void SetPropertyValue(string propName, object propValue, IContext context)
        {
            // Only existing properties can be written. Assignment never adds a property to a
            // dynamic type.
            if (TypeSystemType is IDynamicObject dyn && dyn.HasProperty(propName))
                dyn.SetProperty(propName, propValue);
            else
                throw new ScriptException(string.Format("Type {0} has no property {1}", Name, propName));
        }

        /// <summary>
        /// This returns an empty array, never null, so callers can test Length.
        /// </summary>
        public virtual MemberInfo[] GetPropertyOrFieldInfo(string memberName, IScope scope) => new MemberInfo[0];
    }
}
