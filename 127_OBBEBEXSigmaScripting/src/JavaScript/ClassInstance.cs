using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// An object made from a script Class: its own property values (starting from the class's),
    /// the class's methods run with "this" bound to it, and unknown members go to the base instance.
    /// </summary>
    public class ClassInstance : IDynamicTypeInstance
    {
        private readonly Class _class;
        /// <summary>
        /// Holds only the properties set on this instance. Reads fall back to the class's value
        /// until then.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal ClassInstance(Class cls, object baseInstance)
        {
            _class = cls;
            Base = baseInstance;
        }

        public IDynamicType Type => _class;

        public object Base { get; }

        /// <summary>
        /// Lookup order is the class's own properties, then a dynamic base, then a public .NET
        /// property of the base found by reflection.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            return _class.HasProperty(propertyName) || (Base is IDynamicObject d && d.HasProperty(propertyName))
                || (Base != null && Base.GetType().GetProperty(propertyName) != null);
        }

        public object GetProperty(string propertyName)
        {
            if (_class.HasProperty(propertyName))
                return _values.TryGetValue(propertyName, out object value) ? value : _class.GetProperty(propertyName);
            if (Base is IDynamicObject d)
                return d.GetProperty(propertyName);
            if (Base != null && Base.GetType().GetProperty(propertyName) != null)
                return Base.GetType().GetProperty(propertyName).GetValue(Base);
            // When no level has the property, MissingMemberException is thrown with the class's
            // full name.
            throw new MissingMemberException(_class.FullName, propertyName);
        }

        public void SetProperty(string propertyName, object value)
        {
            if (_class.HasProperty(propertyName))
                _values[propertyName] = value;
            else if (Base is IDynamicObject d)
                d.SetProperty(propertyName, value);
            else if (Base != null && Base.GetType().GetProperty(propertyName) != null)
                Base.GetType().GetProperty(propertyName).SetValue(Base, value);
            else
                throw new MissingMemberException(_class.FullName, propertyName);
        }

        public bool HasMethod(string methodName)
        {
            return _class.HasMethod(methodName) || (Base is IDynamicObject d && d.HasMethod(methodName))
                || (Base != null && Base.GetType().GetMember(methodName, System.Reflection.MemberTypes.Method, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Length > 0);
        }

        /// <summary>
        /// Class methods receive this instance as "this". A non-dynamic base is called through
        /// reflection as a public instance method. With no base, MissingMethodException is thrown.
        /// </summary>
        public object InvokeMethod(string methodName, object[] arguments)
        {
            if (_class.HasMethod(methodName))
                return _class.Methods[methodName].InstanceMethodBody(this, arguments);
            if (Base is IDynamicObject d)
                return d.InvokeMethod(methodName, arguments);
            if (Base != null)
                return Base.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, Base, arguments);
            throw new MissingMethodException(_class.FullName, methodName);
        }
    }
}
