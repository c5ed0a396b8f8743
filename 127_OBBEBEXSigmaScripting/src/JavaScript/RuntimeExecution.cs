/*
 * Declares the helper functions that scripts can call: namespace imports, script loading and
 * evaluation, and the working directory. Also defines the delegate shape for instance methods,
 * which take self plus arguments.
 */
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public interface IScriptFunctions
    {
        void Using(string ns);
        object Include(string scriptPath);
        IExpression LoadScript(string path);

        IExpression Expression(string expressionString);

        object eval(string script);
        void SetWorkingDirectory(string directoryPath);
        string WorkingDirectory();
        object require(string scriptPath);

    }

    public delegate object DynamicClassMethod(object self, params object[] arguments);
}
