/*
 * Declares the contracts the scripting core uses to reach objects dynamically: delegates for
 * inspecting and editing a target, operator enums, and interfaces for name-based property and
 * method access, dynamic types, type systems, searching, units and quantities, variable
 * declarations and callable functions. No behaviour lives here, so implementers supply every rule.
 * IDynamicType and IDynamicTypeInstance both extend IDynamicObject, so a type and its instances
 * are reached through the same name-based calls. A type points back to its ITypeSystem, and an
 * ITypeSystemHost gathers type systems and finds types by name across them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.Core
{
    public delegate bool Inspect<T>(T inspectionTarget);

    internal enum UnaryOperator
    {
        Not,
        Minus
    }

    internal enum BinaryOperator
    {
        Plus,
        Minus,
        Times,
        Division,
        Power,
        Mod,
        Like,
        And,
        Or,
        GT, // ">"
        LT, // "<"
        LE, // "<="
        GE, // ">="
        Eq, // "=="
        NEq, // "!="
        Implicit
    }

    public delegate void Edit<T>(T target, object value);

    /// <summary>
    /// Mirrors IDynamicObject, but every call also receives the IContext, so an implementation's
    /// answer may depend on the context passed in.
    /// </summary>
    public interface IDispatchInContext
    {
        object GetProperty(IContext context, string propertyName);
        void SetProperty(IContext context, string propertyName, object value);
        bool HasProperty(IContext context, string propertyName);
        bool HasMethod(IContext context, string methodName);
        object InvokeMethod(IContext context, string methodName, object[] arguments);
    }

    public interface IDynamicObject
    {
        object GetProperty(string propertyName);
        void SetProperty(string propertyName, object value);
        bool HasProperty(string propertyName);
        bool HasMethod(string methodName);
        object InvokeMethod(string methodName, object[] arguments);
    }

    public interface IDynamicTypeInstance : IDynamicObject
    {
        IDynamicType Type { get; }
    }

    public interface IDynamicType : IDynamicObject
    {
        string Name { get; }
        ITypeSystem TypeSystem { get; }
        /// <summary>
        /// Returns plain object rather than IDynamicTypeInstance, so callers get no interface from
        /// the signature and must check the result themselves.
        /// </summary>
        object CreateInstance(object[] constructorArgs);
    }

    public interface ISearchable<T>
    {
        IEnumerable<T> Find(Predicate<T> predicate, bool exhaustiveSearch);
    }

    public interface IObjectInspect<T>
    {
        bool InspectObject(Inspect<T> inspectionAction);
    }

    public interface IObjectEdit<T>
    {
        void EditObject(Edit<T> editAction, object value);
    }

    public interface IScriptableUnitSystem
    {
        /// <summary>
        /// Typed as object, so any unit system representation can be stored and readers must cast
        /// it.
        /// </summary>
        object CurrentUnitSystem { get; set; }
    }

    /// <summary>
    /// Units and quantities travel as plain object; Scale takes a double factor and Pow an int
    /// exponent, so only whole powers can be requested.
    /// </summary>
    public interface IScriptableQuantityProvider
    {
        object FindUnit(string unit);
        object Scale(object q, double f);
        object Multiply(object q1, object q2);
        object Divide(object q1, object q2);
        object Pow(object q, int n);
    }

    public interface ITypeSystem
    {
        string Name { get; }
        bool HasType(string typeName);
        IDynamicType FindType(string typeName);
        void Rebuild();
    }

    public interface ITypeSystemHost
    {
        bool HasTypeSystems { get; }
        IList<ITypeSystem> TypeSystems { get; }
        void AddTypeSystem(ITypeSystem typeSystem);
        IDynamicType FindType(string typeName);
        void RebuildTypeSystems();
    }

    public interface IVariable
    {
        bool IsPublic { get; set; }
        ParameterAttributes Attributes { get; set; }
        string VarName { get; }
        string VarTypeName { get; }
        string SymbolicValue { get; set; }
        object DefaultValue { get; set; }
        string Comment { get; set; }
        bool IsArray { get; }
        int[] ArrayDimensions { get; }
        int ArrayRank { get; }
        bool DefinedArray { get; }
        string ElementTypeName { get; }
    }

    public interface IFunctionExpression
    {
        string Name { get; }
        IList<FunctionArgument> FunctionArguments { get; }

        /// <summary>
        /// Arguments arrive positionally as an object array while FunctionArguments describes them,
        /// and the IContext comes with each call instead of being held by the function.
        /// </summary>
        object Evaluate(object[] arguments, IContext context);
    }

}
