/*
 * Keeps parameter values in a dictionary keyed by name. Setting a name that already exists
 * replaces its value. The private dictionary is marked so Json.NET serializes it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MELVENIX.One.Workflow.CommandModel.ParameterModel;

public class ParameterContext : IParameterContext
{
    [JsonProperty]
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
