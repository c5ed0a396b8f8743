/*
 * Describes a script-declared property by name and type name. The Type is resolved lazily through
 * the scope on first read and then cached; if resolution returns null, it is tried again on the
 * next read. The Type-based constructor sets the type at once and records its full name.
 */
using System;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class Property
    {
        IScope _scope;
        Type _type;

        public string Name { get; private set; }

        public Type Type
        {
            get
            {
                return _type ?? (_type = Sigma.Scripting.Core.Scope.TryBindType(_scope, TypeName));
            }
        }

        public string TypeName { get; private set; }

        public bool IsPublic { get; set; }

        public Property(IScope scope, string typeName, string name)
        {
            _scope = scope;
            Name = name;
            TypeName = typeName;
        }

        public Property(Type t, string name)
        {
            Name = name;
            _type = t;
            TypeName = t.FullName;
        }
    }
}
