/*
 * Marks a property as a parameter, optionally under a name other than the property's own.
 */
using System;

namespace MELVENIX.One.Workflow.CommandModel.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ParameterAttribute(string? parameterName = null) : Attribute
    {

        public string? ParameterName { get; } = parameterName;
    }
}
