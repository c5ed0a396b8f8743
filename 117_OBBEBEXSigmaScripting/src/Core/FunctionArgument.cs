using System;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// A declared argument of a script function: name, type (as a Type or a type name) and in/out usage.
    /// </summary>
    public class FunctionArgument
    {
        public FunctionArgument(string name, Type type, ParameterAttributes attributes)
        {
            Name = name;
            Type = type;
            TypeName = type?.Name;
            Attributes = attributes;
        }

        public FunctionArgument(string name, string typeName, ParameterAttributes attributes)
        {
            Name = name;
            TypeName = typeName;
            Attributes = attributes;
        }

        public string Name { get; }

        public Type Type { get; }

        public string TypeName { get; }

        public ParameterAttributes Attributes { get; }
    }
}
