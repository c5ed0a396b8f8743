using System;
using System.Collections.Generic;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting
{
    /// <summary>
    /// Values start at 1, so a default zero value matches no member.
    /// </summary>
    public enum OperatorChoice
    {
        LogicalAnd = 1,
        LogicalOr = 2,
        LogicalNot = 3
    }

    /// <summary>
    /// None is zero, so an unset scheme means no type binding.
    /// </summary>
    public enum TypeBindingScheme
    {
        None = 0,
        CLR = 1
    }

    /// <summary>
    /// Carries both a type name and a Type, so a declaration can exist before or without its type
    /// being resolved.
    /// </summary>
    public struct ParameterDeclaration
    {
        public string ParamName;
        public string ParamTypeName;
        public Type ParamType;
        public ParameterAttributes ParamAttributes;
    }

    /// <summary>
    /// Fires with the return value as well as the arguments, so a host can record a complete call.
    /// </summary>
    public delegate void InstanceMethodExecuted(object instance, string methodName, object[] arguments,
        object returnValue);

    public delegate void InstancePropertyChanged(object instance, string propertyName, object oldValue, object value);

    public delegate void NewInstanceCreated(object instance);

    /// <summary>
    /// Indexes is an array so one callback can serve arrays of any rank.
    /// </summary>
    public delegate void OnArrayElementAssigned(object instance, object[] indexes, object oldValue, object value);

    /// <summary>
    ///     Callback delegate for when a (new) statement from the &lt;statement-list&gt; is executed.
    /// </summary>
    /// <param name="statementExpression">The source expression text of the statement</param>
    /// <param name="lineNumber">The line where the statement is defined in the source expression text</param>
    /// <param name="exception">An exception thrown during execution that was not caught</param>
    /// <returns>
    ///     Returns True to stop execution (e.g., user demanded break), False to continue execution normally.
    /// </returns>
    public delegate bool OnStatementExecuted(string statementExpression, int lineNumber, Exception exception);

    /// <summary>
    /// Static counterpart of InstanceMethodExecuted: the Type replaces the instance because there
    /// is no receiver.
    /// </summary>
    public delegate void StaticMethodExecuted(Type type, string methodName, object[] arguments, object returnValue);

    public delegate void StaticPropertyChanged(Type type, string propertyName, object oldValue, object value);

    public interface IScope
    {
        /// <summary>
        /// Resolves a script type name to a CLR Type, to be used together with the TypeBinding
        /// scheme.
        /// </summary>
        Type TryBindType(string typeName);
        bool UseDispatcher { get; set; }
        TypeBindingScheme TypeBinding { get; }
        Core.VarTable TypedVariableList { get; set; }

        List<ParameterDeclaration> Parameters { get; }

        /// <summary>
        /// Keyed by variable name, so each name holds at most one declaration per scope.
        /// </summary>
        Dictionary<string, Core.IVariable> VariableDeclarations { get; set; }

        List<string> UsingNamespaces { get; }

        ParameterDeclaration GetParameter(string paramName);
        int IndexOfParameter(string paramName);
        bool HasParameter(string paramName);
        bool HasField(string fieldName);
        bool HasVariable(string variableName);
        Core.SortedList TypedFieldsList { get; set; }
        void AddVar(string varName, string typeName);
        void SetVardec(Core.IVariable var);
        void RemoveVar(string varName);
        void AddParameter(string varName, string typeName, System.Reflection.ParameterAttributes attribs);
        void AddField(string varName, string typeName);
        void RemoveField(string varName);
        Core.ITypeSystemHost TypeSystemHost { get; }
        Core.IScriptableQuantityProvider QuantityProvider { get; }
        /// <summary>
        /// Gives access to the enclosing scope, so lookups can fall back outward from an inner
        /// scope.
        /// </summary>
        IScope OuterScope { get; }

        /// <summary>
        /// Kept separate from KnownTypes below, which holds the types visible in the current
        /// context.
        /// </summary>
        IList<Type> GlobalTypes { get; }

        /// <summary>
        ///     A list of known types that are known in the current scripting context.
        ///     This helps to resolve explicit type references that are used in scripts.
        /// </summary>
        IList<Type> KnownTypes { get; }

        void AddNamespaces(IEnumerable<string> namespaces);
    }

    public interface ITypeConverter
    {
        /// <summary>
        ///     Determines whether this converter can convert the given source value to another target type.
        /// </summary>
        bool CanConvertTo(Type targetType);

        /// <summary>
        ///     Converts the given source value to another target type.
        ///     'source' must not be null and 'traget' must not be null.
        /// </summary>
        object ConvertTo(object source, Type targetType);

        /// <summary>
        ///     Determines whether this converter can convert the given 'sourceType' to its own type (this converters type).
        /// </summary>
        bool CanConvertFrom(Type sourceType);

        /// <summary>
        ///     Converts the given source value to the type indicated by this converter.
        ///     'source' must not be null.
        /// </summary>
        object ConvertFrom(object source);
    }

    public interface ITypeConverterProvider
    {
        /// <summary>
        /// Takes a Type, so one provider can serve converters for several types.
        /// </summary>
        ITypeConverter GetConverter(Type type);
    }

    /// <summary>
    /// Gives both old and new values, so a host can tell what a single assignment changed.
    /// </summary>
    public delegate void VariableAssigned(string varName, object oldValue, object value);
}
