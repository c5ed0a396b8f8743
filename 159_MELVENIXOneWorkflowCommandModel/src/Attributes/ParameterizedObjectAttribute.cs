/*
 * Marks a class so that properties of that type are searched recursively for parameters.
 */
using System;

namespace MELVENIX.One.Workflow.CommandModel.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ParameterizedObjectAttribute : Attribute
    {
    }
}
