/*
 * Represents a class defined in script. It keeps named properties and methods, and it marks itself
 * dirty whenever a member is added. New instances are ClassInstance objects wrapped around an
 * optional base instance. The base is either another script Class, built first by the same
 * recursive CreateInstance, or a CLR Type made through Activator with the same constructor
 * arguments. The class object also acts as a dynamic object itself: values set through SetProperty
 * live in one dictionary on the class, and InvokeMethod runs a method body with this class as the
 * target.
 */
using System;
using System.Reflection;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class Class : IDynamicType, IDynamicObject
    {
        /// <summary>
        /// The flag starts true, so a fresh class counts as unbound until BindType runs, and every
        /// successful AddMember sets it again.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
        }
        private IScope _outerScope;
        private Scope _classScope;
        private Type _type;
        /// <summary>
        /// At most one base is used: CreateInstance checks _baseClass first and falls back to
        /// _baseType only when no script base class is set.
        /// </summary>
        private Type _baseType;
        private Class _baseClass;

        private PropertyCollection _properties;
        private MethodCollection _methods;
        public PropertyCollection Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }
        public MethodCollection Methods
        {
            get { return _methods; }
            set { _methods = value; }
        }
        private bool _isDirty = true;

        /// <summary>
        /// Collections start empty and no base is set. The named constructors all chain through the
        /// two-argument one, which sets the namespace and name and leaves IsPublic false.
        /// </summary>
        public Class()
        {
            _methods = new MethodCollection();
            _properties = new PropertyCollection();
            _baseType = null;
            _baseClass = null;
        }

        public Class(string className)
            : this("", className)
        {
        }

        public Class(string nameSpace, string className)
            : this()
        {
            this.Namespace = nameSpace;
            this.Name = className;
            this.IsPublic = false;
        }

        public Class(string nameSpace, string className, Type baseClass)
            : this(nameSpace, className)
        {
            this._baseType = baseClass;
        }

        public Class(string className, Type baseClass)
            : this("", className, baseClass)
        {
        }

        public Class(string nameSpace, string className, Class baseClass)
            : this(nameSpace, className)
        {
            this._baseClass = baseClass;
        }

        public Class(string className, Class baseClass)
            : this("", className, baseClass)
        {
        }


        public bool IsPublic { get; set; }

        public Type BaseClass
        {
            get
            {
                // Returns only the CLR base type. A script base class is exposed through
                // BaseScriptClass instead, so this is null for a class built on another Class.
                return this._baseType;
            }
        }

        public void BindType()
        {
            // Instances of a script class are ClassInstance objects; the type is made once per
            // member change.
            _type = typeof(ClassInstance);
            // Clearing the dirty flag is what makes TypeIsMade true until the next member is
            // added.
            _Untouch();
        }

        public IScope ClassScope
        {
            get
            {
                return _classScope;
            }
        }

        public IScope OuterScope
        {
            get
            {
                return _outerScope;
            }

            // The class scope is rebuilt with the new outer scope as its parent, so the two always
            // change together and any earlier class scope is dropped.
            internal set
            {
                _outerScope = value;
                _classScope = new Scope(value);
            }
        }

        public string Name { get; private set; }

        public ITypeSystem TypeSystem
        {
            get { return null; }
        }

        /// <summary>
        /// Builds the base chain before wrapping it. For C based on script class B, which is based
        /// on CLR type T, C.CreateInstance(args) calls B.CreateInstance(args), which makes T
        /// through Activator with args; the result is ClassInstance(C, ClassInstance(B, T
        /// instance)). With no base, the wrapped instance is null.
        /// </summary>
        public object CreateInstance(object[] constructorArgs)
        {
            if (!TypeIsMade)
                BindType();
            object baseInstance = null;
            if (_baseClass != null)
                baseInstance = _baseClass.CreateInstance(constructorArgs);
            else if (_baseType != null)
                baseInstance = Activator.CreateInstance(_baseType, constructorArgs);
            return new ClassInstance(this, baseInstance);
        }

        public string Namespace { get; private set; }

        public string FullName
        {
            get
            {
                // A null or empty namespace yields just the name; namespace "Shapes" with name
                // "Circle" gives "Shapes.Circle".
                if (String.IsNullOrEmpty(Namespace))
                    return Name;
                return Namespace + "." + Name;
            }
        }

        public Assembly Assembly { get; set; }

        /// <summary>
        /// Add and AddMember do the same thing, and both return this so that calls can be chained.
        /// </summary>
        public Class Add(Property property)
        {
            return AddMember(property);
        }

        public Class Add(Method method)
        {
            return AddMember(method);
        }

        public Class AddMember(Property property)
        {
            // Both checks log the error before throwing, so a rejected member leaves the
            // collections and the dirty flag unchanged.
            if (string.IsNullOrEmpty(property.Name))
            {
                string message = "Unable to add nameless property to Class " + this.Name;
                LogUtility.Error(message);
                throw new Exception(message);
            }

            // Names must be unique only within one kind; a property and a method may share a name
            // because they are kept in separate collections.
            if (_properties.ContainsKey(property.Name))
            {
                string message = string.Format("ERROR: Property {0} already defined in class {1}. Unable to add property", property.Name, this.Name);
                LogUtility.Error(message);
                throw new Exception(message);
            }

            _properties.Add(property);
            _Touch();
            return this;
        }

        public Class AddMember(Method method)
        {
            if (string.IsNullOrEmpty(method.Name))
            {
                string message = "Unable to add nameless method to Class " + this.Name;
                LogUtility.Error(message);
                throw new Exception(message);
            }

            if (_methods.ContainsKey(method.Name))
            {
                string message = string.Format("ERROR: Method {0} already defined in class {1}. Unable to add method", method.Name, this.Name);
                LogUtility.Error(message);
                throw new Exception(message);
            }

            _methods.Add(method);
            method.Class = this;
            _Touch();
            return this;
        }

        public bool TypeIsMade
        {
            get
            {
                // False before the first BindType and again after any member is added.
                return (_type != null && !_isDirty);
            }
        }

        public Type Type
        {
            get
            {
                if (!TypeIsMade)
                    BindType();
                return _type;
            }
        }
        /// <summary>
        /// Shorthand factories that build members without attaching them; pass the result to Add to
        /// put it on a class.
        /// </summary>
        public static Property Property(Type t, string name)
        {
            return new Property(t, name);
        }

        public static Method Method(Type type, string name, IFunctionExpression functionExpression)
        {
            return new Method(type, name, functionExpression);
        }

        public static Method Method(string name, IFunctionExpression functionExpression)
        {
            return new Method(name, functionExpression);
        }

        /// <summary>
        /// Holds values for the class object itself, keyed by property name. Only names declared in
        /// _properties can reach it, because both accessors check HasProperty first.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object> _values = new System.Collections.Generic.Dictionary<string, object>();

        public object GetProperty(string propertyName)
        {
            if (!HasProperty(propertyName))
                throw new MissingMemberException(FullName, propertyName);
            object value;
            // A declared property that was never set yields null, since TryGetValue leaves the
            // value at its default.
            _values.TryGetValue(propertyName, out value);
            return value;
        }

        public void SetProperty(string propertyName, object value)
        {
            if (!HasProperty(propertyName))
                throw new MissingMemberException(FullName, propertyName);
            // Indexer assignment adds or overwrites, so setting a property twice keeps the last
            // value.
            _values[propertyName] = value;
        }

        public bool HasProperty(string propertyName)
        {
           return _properties.ContainsKey(propertyName);
        }

        public bool HasMethod(string methodName)
        {
            return _methods.ContainsKey(methodName);
        }

        public object InvokeMethod(string methodName, object[] arguments)
        {
            if (!HasMethod(methodName))
                throw new MissingMethodException(FullName, methodName);
            // The body runs with this Class, not a ClassInstance, as its instance argument.
            return _methods[methodName].InstanceMethodBody(this, arguments);
        }

        private void _Touch()
        {
            _isDirty = true;
        }

        /// <summary>
        /// Script base class, the counterpart of BaseClass, which returns the CLR base type.
        /// </summary>
        internal Class BaseScriptClass
        {
            get { return _baseClass; }
        }

        private void _Untouch()
        {
            _isDirty = false;
        }
    }
}
