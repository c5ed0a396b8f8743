using System.Collections.Generic;

namespace MELVENIX.One.Workflow.CommandModel.ParameterModel;

public class ParameterContext : IParameterContext
{
    private readonly Dictionary<string, object> parameterDictionary = new();

    public IEnumerable<string> Parameters => parameterDictionary.Keys;

    public bool TryGetParameter(string parameterName, out object parameterValue)
    {
        return parameterDictionary.TryGetValue(parameterName, out parameterValue);
    }

    public void SetParameter(string parameterName, object value)
    {
        parameterDictionary[parameterName] = value;
    }
}
