/*
 * Base class whose virtual members hand parameter discovery and value assignment to
 * ParametricObjectHelper. GetParameters copies each returned definition into a new
 * ParameterDefinition, and that projection runs only when the result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using MELVENIX.One.Workflow.CommandModel.Helpers;

namespace MELVENIX.One.Workflow.CommandModel.ParameterModel;

public abstract class ParameterizedObject : IParameterizedObject
{
    public virtual IEnumerable<ParameterDefinition> GetParameters()
    {
        return ParametricObjectHelper.GetParameterDefinitions(this, false).Select(pd => new ParameterDefinition(pd.ParameterName, pd.ParameterType));
    }

    public virtual void AssignParameterValues(IParameterContext parameterContext)
    {
        ParametricObjectHelper.AssignParameterValues(this, parameterContext);
    }
}
