using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Compile-time scope of a script: namespaces in use, known and global types, declared variables,
    /// parameters and fields; resolves type names against them.
    /// </summary>
    public class Scope : IScope
    {
        public Scope(IScope outerScope = null)
        {
            OuterScope = outerScope;
            // The inner scope copies namespaces, providers and types at construction. Later
            // additions to the outer scope are seen only through the OuterScope walk in
            // TryBindType.
            if (outerScope != null)
            {
                UsingNamespaces.AddRange(outerScope.UsingNamespaces);
                QuantityProvider = outerScope.QuantityProvider;
                TypeSystemHost = outerScope.TypeSystemHost;
                // File and type-converter providers are inherited only from a concrete Scope.
                // Other outer IScope implementations leave them null.
                if (outerScope is Scope s)
                {
                    FileProvider = s.FileProvider;
                    TypeConverterProvider = s.TypeConverterProvider;
                }
                foreach (var t in outerScope.GlobalTypes) GlobalTypes.Add(t);
                foreach (var t in outerScope.KnownTypes) KnownTypes.Add(t);
            }
        }

        public bool UseDispatcher { get; set; }
        public TypeBindingScheme TypeBinding => TypeBindingScheme.CLR;
        /// <summary>
        /// TypedVariableList and VariableDeclarations are kept in step: AddVar and RemoveVar update
        /// both.
        /// </summary>
        public VarTable TypedVariableList { get; set; } = new VarTable();
        public List<ParameterDeclaration> Parameters { get; } = new List<ParameterDeclaration>();
        public Dictionary<string, IVariable> VariableDeclarations { get; set; } = new Dictionary<string, IVariable>();
        public List<string> UsingNamespaces { get; } = new List<string>();
        public SortedList TypedFieldsList { get; set; } = new SortedList();
        public ITypeSystemHost TypeSystemHost { get; set; } = new TypeSystemHost();
        public IScriptableQuantityProvider QuantityProvider { get; set; }
        public IScope OuterScope { get; }
        public IList<Type> GlobalTypes { get; } = new List<Type>();
        public IList<Type> KnownTypes { get; } = new List<Type>();
        public IFileProvider FileProvider { get; set; }
        public ITypeConverterProvider TypeConverterProvider { get; set; }

        public Type TryBindType(string typeName) => TryBindType(this, typeName);

        /// <summary>
        /// FindIndex gives -1 for an unknown name, so this throws ArgumentOutOfRangeException.
        /// Check HasParameter first.
        /// </summary>
        public ParameterDeclaration GetParameter(string paramName) => Parameters[IndexOfParameter(paramName)];
        public int IndexOfParameter(string paramName) => Parameters.FindIndex(p => p.ParamName == paramName);
        public bool HasParameter(string paramName) => IndexOfParameter(paramName) >= 0;
        public bool HasField(string fieldName) => TypedFieldsList.ContainsKey(fieldName);
        public bool HasVariable(string variableName) => VariableDeclarations.ContainsKey(variableName) || TypedVariableList.HasVariable(variableName);

        public void AddVar(string varName, string typeName)
        {
            VariableDeclarations[varName] = new Vardec(varName, typeName);
            // A name that binds to no type is recorded as text instead.
            var type = TryBindType(typeName);
            if (type != null) TypedVariableList.Add(varName, type);
            else TypedVariableList.Add(varName, typeName);
        }

        public void SetVardec(IVariable var) => VariableDeclarations[var.VarName] = var;

        public void RemoveVar(string varName)
        {
            VariableDeclarations.Remove(varName);
            TypedVariableList.Remove(varName);
        }

        public void AddParameter(string varName, string typeName, ParameterAttributes attribs)
        {
            Parameters.Add(new ParameterDeclaration { ParamName = varName, ParamTypeName = typeName, ParamType = TryBindType(typeName), ParamAttributes = attribs });
        }

        /// <summary>
        /// An unbindable type is stored as null, and HasField is still true for the name.
        /// </summary>
        public void AddField(string varName, string typeName) => TypedFieldsList[varName] = TryBindType(typeName);
        public void RemoveField(string varName) => TypedFieldsList.Remove(varName);

        public void AddNamespaces(IEnumerable<string> namespaces)
        {
            // Order is kept and duplicates are skipped. A null sequence throws.
            foreach (var ns in namespaces)
                if (!UsingNamespaces.Contains(ns))
                    UsingNamespaces.Add(ns);
        }

        /// <summary>
        /// Only these aliases are mapped. Others, such as "uint", go through the normal lookup and
        /// usually fail.
        /// </summary>
        private static readonly Dictionary<string, Type> _aliases = new Dictionary<string, Type>
        {
            { "int", typeof(int) }, { "long", typeof(long) }, { "short", typeof(short) }, { "double", typeof(double) },
            { "float", typeof(float) }, { "decimal", typeof(decimal) }, { "bool", typeof(bool) }, { "string", typeof(string) },
            { "object", typeof(object) }, { "char", typeof(char) }, { "byte", typeof(byte) }, { "void", typeof(void) }
        };

        /// <summary>
        /// Resolves a type name: C# aliases and arrays, known and global types (by name or full name),
        /// then the name as written or prefixed by each namespace in use, in every loaded assembly.
        /// Returns null when nothing matches.
        /// </summary>
        public static Type TryBindType(IScope scope, string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            // Trimming comes before the alias lookup, so " int " still maps to int.
            typeName = typeName.Trim();
            if (_aliases.TryGetValue(typeName, out var alias))
                return alias;
            if (typeName.EndsWith("]"))
            {
                Vardec.ParseTypeName(typeName, out int rank, out string elementTypeName);
                var elementType = TryBindType(scope, elementTypeName);
                if (elementType == null) return null;
                // Rank 1 needs the no-argument MakeArrayType. MakeArrayType(1) would give a
                // multi-dimensional rank-1 type, not a vector such as int[].
                return rank == 1 ? elementType.MakeArrayType() : elementType.MakeArrayType(rank);
            }
            // The walk goes from the innermost scope outward, with known types before global ones
            // in each scope. The first type whose full or simple name matches wins, so two types
            // sharing a simple name resolve to whichever comes first.
            for (var s = scope; s != null; s = s.OuterScope)
            {
                var t = s.KnownTypes.Concat(s.GlobalTypes).FirstOrDefault(k => k.FullName == typeName || k.Name == typeName);
                if (t != null) return t;
            }
            // The name as written is tried first, then each namespace in use in order. "Foo" with
            // namespace "A.B" tries "Foo" and then "A.B.Foo".
            var candidates = new List<string> { typeName };
            if (scope != null)
                candidates.AddRange(scope.UsingNamespaces.Select(ns => ns + "." + typeName));
            foreach (var name in candidates)
            {
                try
                {
                    // Without an assembly-qualified name, Type.GetType searches only the calling
                    // assembly and the core library, hence the loop over every loaded assembly.
                    // Assemblies not yet loaded are not searched.
                    var t = Type.GetType(name);
                    if (t != null) return t;
                    foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        t = asm.GetType(name);
                        if (t != null) return t;
                    }
                }
                catch (Exception e) when (e is ArgumentException || e is System.IO.IOException)
                {
                    // Text that is no type name (a member call such as s.Split(",")) names no type.
                }
            }
            return null;
        }

        /// <summary>
        /// As TryBindType; an Out attribute gives the by-ref type, and with throwOnFailure an unknown
        /// name throws ScriptException instead of returning null.
        /// </summary>
        public static Type TryBindType(IScope scope, string typeName, ParameterAttributes attributes, bool throwOnFailure)
        {
            var type = TryBindType(scope, typeName);
            if (type == null && throwOnFailure)
                throw new ScriptException(string.Format("Unable to bind type {0}", typeName));
            // Only the Out flag turns the type into a by-ref type.
            if (type != null && (attributes & ParameterAttributes.Out) != 0)
                type = type.MakeByRefType();
            return type;
        }

        /// <summary>
        /// Binds a generic type definition named typeName (with the arity of typeArguments) and closes it.
        /// </summary>
        public static Type TryBindGenericType(IScope scope, string typeName, Type[] typeArguments)
        {
            // Generic definitions carry their arity in the name. "Dictionary" with two arguments
            // is looked up as "Dictionary`2", which also matches through the namespace prefixes.
            // If no definition is found, the result is null.
            var definition = TryBindType(scope, typeName + "`" + typeArguments.Length);
            return definition?.MakeGenericType(typeArguments);
        }
    }
}
