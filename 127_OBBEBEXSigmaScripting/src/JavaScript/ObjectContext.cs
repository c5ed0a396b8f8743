/*
 * Gives script code a variable scope bound to one object instance. Unqualified names resolve first
 * against that object's public properties and fields through reflection, and only then against
 * local bindings and the outer context. A write tries these in turn: a public property setter
 * (converting the value if needed), a public field, a declared property of a dynamic type
 * instance, a variable already defined in the outer context, and finally a new local binding.
 * GetValue returns the bound instance for this, and BindVariable refuses to rebind it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    class ObjectContext : JavaScriptExecutionContext
    {
        private object _self;
        private Type _selfType;

        /// <summary>
        /// Both arguments are required, and each null is logged before the throw. When the outer
        /// context implements IContextDerivation, this context is registered there keyed by the
        /// instance. this is also bound locally, so plain local lookups see it too.
        /// </summary>
        internal ObjectContext(object self, IContext baseContext)
        {
            if (self == null)
            {
                Sigma.Scripting.Core.LogUtility.Error("ObjectContext cannot have a null instance", null);
                throw new ArgumentNullException("ObjectContext cannot have a null instance");
            }

            if (baseContext == null)
            {
                Sigma.Scripting.Core.LogUtility.Error("ObjectContext cannot have a null base context", null);
                throw new ArgumentNullException("ObjectContext cannot have a null base context");

            }
            this.OuterContext = baseContext;

            _self = self;
            _selfType = _self.GetType();

            if (OuterContext is IContextDerivation)
            {
                ((IContextDerivation)OuterContext).RegisterDerivedContext(self, this);
            }

            base.BindLocal("this", _self);
        }

        /// <summary>
        /// Builds a fresh context over the same instance and outer context. Its constructor
        /// registers it with the outer context again if that context tracks derivations.
        /// </summary>
        public override IContext New()
        {
            return new ObjectContext(this._self, OuterContext);
        }

        /// <summary>
        /// Unlike New(), this registers the child on this context under the given index, and the
        /// child has its own instance and outer context.
        /// </summary>
        protected override IContext New(object index, object self, IContext outerContext)
        {
            var x = new ObjectContext(self, outerContext);
            RegisterDerivedContext(index, x);
            return x;
        }

        public override void BindVariable(string variableName, object value)
        {
            if (variableName == "this")
            {
                Sigma.Scripting.Core.LogUtility.Error("Unable to reassign this in object context", null);
                throw new ArgumentException("Unable to reassign this in object context");
            }
            // t holds the runtime type of a non-null value for the assignability checks below.
            System.Type t = null;
            // Null clears a public property with a setter; otherwise it skips member lookup and
            // becomes a local binding.
            if (value == null)
            {
                var nullPropertyInfo = _selfType.GetProperty(variableName);
                var nullSetter = nullPropertyInfo != null ? nullPropertyInfo.GetSetMethod() : null;
                if (nullSetter != null)
                {
                    nullSetter.Invoke(_self, new object[] { null });
                    return;
                }
                base.BindVariable(variableName, value);
                return;
            }
            else
                t = value.GetType();
            bool set = false;

            // GetProperty matches public members by exact, case-sensitive name. A name not found
            // here goes on to the field lookup.
            var propertInfoForName = _selfType.GetProperty(variableName);
            if (propertInfoForName != null)
            {
                var setterMethod = propertInfoForName.GetSetMethod();
                if (setterMethod != null)
                {
                    object propertyValue;
                    // Conversion runs only when the value's type neither equals the property type
                    // nor is assignable to it. For example, a double 2.0 written to an int
                    // property becomes 2 through Convert.ChangeType. A string such as "abc" fails
                    // to convert and is reported as a ScriptException that names both types.
                    if (!propertInfoForName.PropertyType.Equals(t) && !propertInfoForName.PropertyType.GetTypeInfo().IsAssignableFrom(value.GetType().GetTypeInfo()))
                    {
                        try
                        {
                            propertyValue = Convert.ChangeType(value, propertInfoForName.PropertyType);
                        }
                        catch (Exception)
                        {
                            var message = string.Format("Unable to set property {0} on an instance of type {1}. Cannot convert from type {2} to {3}", variableName, _selfType.Name, value.GetType().FullName, propertInfoForName.PropertyType.FullName);
                            Sigma.Scripting.Core.LogUtility.Error(message, null);
                            throw new ScriptException(message);
                        }
                    }
                    else
                        propertyValue = value;
                    setterMethod.Invoke(_self, new[] { propertyValue });
                    set = true;
                }
                else
                {
                    // If the property exists but has no public setter, the assignment stops with
                    // an error and does not fall back to a local variable.
                    var message = string.Format("Unable to set property {0} on type {1}. Property has no setter", variableName, _selfType.Name);
                    Sigma.Scripting.Core.LogUtility.Error(message, null);
                    throw new ArgumentNullException(message);
                }
            }
            else
            {
                var fieldInfo = _selfType.GetField(variableName);
                if (fieldInfo != null)
                {
                    object fieldValue;
                    // Uses the same conversion rule as for properties, but here an exception from
                    // Convert.ChangeType passes out as it is, not wrapped in a ScriptException.
                    if (!fieldInfo.FieldType.Equals(t) && !fieldInfo.FieldType.IsAssignableFrom(value.GetType()))
                    {
                        fieldValue = Convert.ChangeType(value, fieldInfo.FieldType);
                    }
                    else
                        fieldValue = value;
                    fieldInfo.SetValue(_self, fieldValue);
                    set = true;
                }
            }

            // A dynamic type instance takes the value only when its type declares the property;
            // otherwise the name falls through.
            if (!set && _self is Sigma.Scripting.Core.IDynamicTypeInstance)
            {
                var dynamicTInstance = _self as Sigma.Scripting.Core.IDynamicTypeInstance;
                if (dynamicTInstance.Type != null)
                {
                    if (dynamicTInstance.Type.HasProperty(variableName))
                    {
                        dynamicTInstance.SetProperty(variableName, value);
                        set = true;
                    }
                }
            }

            // An outer variable with the same name is updated in place. A new local is created
            // only when no scope defines the name, so object members take precedence over outer
            // variables on writes.
            if (!set && !OuterContext.SetValueIfDefined(variableName, value))
            {
                base.BindVariable(variableName, value);
            }
        }

        public override object GetValue(string varName)
        {
            if (varName == "this")
            {
                return _self;
            }

            var isProp = false;
            object res = null;
            // If a property exists but has no public getter, the field lookup is skipped and the
            // name is treated as unknown.
            var propertyType = _selfType.GetProperty(varName);
            if (propertyType != null)
            {
                var propertyGetter = propertyType.GetGetMethod();
                if (propertyGetter != null)
                {
                    res = propertyGetter.Invoke(_self, new object[] { });
                    isProp = true;
                }
            }
            else
            {
                var fieldInfo = _selfType.GetField(varName);
                if (fieldInfo != null)
                {
                    res = fieldInfo.GetValue(_self);
                    isProp = true;
                }
            }
            if (!isProp)
            {
                // When no member matches, this class's TryGetValue is tried first: it repeats the
                // member lookup, then checks local bindings, then the outer chain. After that the
                // outer context is asked directly, and finally base.GetValue supplies the value.
                if (this.TryGetValue(varName, out res))
                    return res;
                else if (!OuterContext.TryGetValue(varName, out res))
                {
                    res = base.GetValue(varName);
                }
            }
            return res;
        }

        public override bool TryGetValue(string varName, out object value)
        {
            var resolved = false;
            value = null;
            // Unlike GetValue, a property that exists but cannot be read goes on to a field lookup
            // with the same name.
            var propertyType = _selfType.GetProperty(varName);
            if (propertyType != null && propertyType.CanRead)
            {
                var propertyGetter = propertyType.GetGetMethod();
                if (propertyGetter != null)
                {
                    value = propertyGetter.Invoke(_self, new object[] { });
                    resolved = true;
                }
            }
            else
            {
                var fieldInfo = _selfType.GetField(varName);
                if (fieldInfo != null)
                {
                    value = fieldInfo.GetValue(_self);
                    resolved = true;
                }
            }
            // The order is members, then this context's own bindings, then the outer chain. A null
            // outer context ends the search and returns false.
            if (resolved)
                return true;
            if (base.TryGetValue(varName, out value))
            {
                return true;
            }
            else if (this.OuterContext == null)
            {
                value = null;
                return false;
            }
            else
            {
                return OuterContext.TryGetValue(varName, out value);
            }
        }


        public override bool HasVariable(string varName)
        {
            if (varName == "this")
            {
                return true;
            }

            var resolved = false;
            // A property counts only when it has a public getter, the same test GetValue uses
            // before reading it.
            var propertyType = _selfType.GetProperty(varName);
            if (propertyType != null)
            {
                if (propertyType.GetGetMethod() != null)
                {
                    resolved = true;
                }
            }
            else
            {
                var fieldInfo = _selfType.GetField(varName);
                if (fieldInfo != null)
                {
                    resolved = true;
                }
            }

            if (!resolved)
            {
                // The outer context and then the local bindings are checked only after the member
                // lookup fails.
                resolved = OuterContext.HasVariable(varName) || base.HasVariable(varName);
            }
            return resolved;
        }
    }
}
