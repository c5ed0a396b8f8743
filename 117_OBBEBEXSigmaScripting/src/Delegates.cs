/*
 * Declares callback signatures used before a script writes an array element, property or variable,
 * or runs a method or statement. They carry the old and new value or the call target and
 * arguments. BeforeStatementExecute alone returns bool and receives the statement text and line
 * number.
 */
using System;

namespace OBBEBEX.Sigma.Scripting
{
    public delegate void BeforeArrayElementAssigned(object? instance, object?[]? indexes, object? oldValue, object? value);

    public delegate void BeforeInstanceMethodExecute(object? instance, string methodName, object?[]? arguments);

    public delegate void BeforeInstancePropertyChanged(object? instance, string propertyName, object? oldValue, object? value);

    public delegate bool BeforeStatementExecute(string statementExpression, int lineNumber);

    public delegate void BeforeStaticMethodExecute(Type type, string methodName, object?[]? arguments);

    public delegate void BeforeStaticPropertyChanged(Type type, string propertyName, object? oldValue, object? value);

    public delegate void BeforeVariableAssigned(string varName, object? oldValue, object? value);
}
