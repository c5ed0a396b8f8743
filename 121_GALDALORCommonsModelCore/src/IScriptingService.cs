namespace GALDALOR.Commons.ModelCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    /// <summary>
    /// Governs the scripting service.
    /// </summary>
    public interface IScriptingService
    {
        /// <summary>
        /// Adds the global object.
        /// </summary>
        /// <param name="globalObject">The given global object.</param>
        void AddGlobalObject(object globalObject);

        /// <summary>
        /// Adds the global type.
        /// </summary>
        /// <param name="type">The given global type.</param>
        void AddGlobalType(Type type);

        /// <summary>
        /// Adds the known type.
        /// </summary>
        /// <param name="type">The given known type.</param>
        void AddKnownType(Type type);

        /// <summary>
        /// Adds the namespace.
        /// </summary>
        /// <param name="name">The given namespace.</param>
        void AddNamespace(string name);

        /// <summary>
        /// Binds the variable.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="value">The variable value.</param>
        void BindVariable(string variableName, object value);

        /// <summary>
        /// Unbinds the variable.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        void UnbindVariable(string variableName);

        /// <summary>
        /// Unbinds all variables.
        /// </summary>
        void UnbindAllVariables();

        /// <summary>
        /// Gets all variables.
        /// </summary>
        /// <returns>
        /// All variables.
        /// </returns>
        IEnumerable<string> GetAllVariables();

        /// <summary>
        /// Executes the given script with the delegates provided for statement.
        /// </summary>
        /// <param name="command">The given script.</param>
        /// <param name="beforeStatementExecute">The beforeStatementExecute function.</param>
        /// <param name="onStatementExecuted">The onStatementExecuted function.</param>
        object Execute(string command, Func<string, int, bool> beforeStatementExecute = null, Func<string, int, Exception, bool> onStatementExecuted = null);

        /// <summary>
        /// Gets the variable value.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns>
        /// The variable value.
        /// </returns>
        object GetValue(string variableName);

        /// <summary>
        /// Gets the variable value.
        /// </summary>
        /// <typeparam name="T">Type of the requested variable.</typeparam>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns>
        /// The variable value.
        /// </returns>
        T GetValue<T>(string variableName);

        /// <summary>
        /// Determines whether the specified variable name has variable.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns>
        /// True if the scripting service has such variable.
        /// </returns>
        bool HasVariable(string variableName);

        /// <summary>
        /// Registers the extension method.
        /// </summary>
        /// <typeparam name="T">Type of extended object.</typeparam>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="expression">Be an expression to execute.</param>
        void RegisterExtensionMethod<T>(string methodName, Expression<T> expression);
    }
}
