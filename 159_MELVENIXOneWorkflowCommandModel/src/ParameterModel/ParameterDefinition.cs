/*
 * Immutable pair of a parameter's name and its .NET type. The constructor stores both as given,
 * without null checks.
 */
using System;

namespace MELVENIX.One.Workflow.CommandModel.ParameterModel;

public readonly struct ParameterDefinition
{
    public ParameterDefinition(string parameterName, Type parameterType)
    {
        ParameterName = parameterName;
        ParameterType = parameterType;
    }

    public string ParameterName { get; }

    public Type ParameterType { get; }
}
