/*
 * Contract for a named store of parameter values that can be listed, looked up and set.
 */
using System.Collections.Generic;

namespace MELVENIX.One.Workflow.CommandModel.ParameterModel;

public interface IParameterContext
{
    IEnumerable<string> Parameters { get; }

    bool TryGetParameter(string parameterName, out object? parameterValue);

    void SetParameter(string parameterName, object? value);
}
