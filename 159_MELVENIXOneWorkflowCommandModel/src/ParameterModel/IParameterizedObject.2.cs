/*
 * Lets an object report its own parameter definitions and take values from a parameter context
 * itself.
 */
using System.Collections.Generic;
namespace MELVENIX.One.Workflow.CommandModel.ParameterModel
{
    public interface IParameterizedObject
    {
        IEnumerable<ParameterDefinition> GetParameters();
        void AssignParameterValues(IParameterContext parameterContext);
    }
}
