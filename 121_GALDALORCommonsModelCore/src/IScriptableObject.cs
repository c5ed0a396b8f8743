namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Declares basic fetures that are required by scriptable object.
    /// </summary>
    public interface IScriptableObject
    {
        /// <summary>
        /// Gets the name of the variable associated with current object.
        /// </summary>
        /// <returns>The variable name.</returns>
        string GetVariableName();

        #region

        /// <summary>
        /// Gets the scripting service that is connected with this object.
        /// </summary>
        /// <returns>
        /// The scripting service object instance.
        /// </returns>
        IScriptingService GetScriptingService();

        /// <summary>
        /// Gets the script builder that is connected with this object.
        /// </summary>
        /// <remarks>
        /// Scripting service creates instances of the script builders classes
        /// that are basically subclasses of <see cref="ScriptBuilder"/> class
        /// but containing specific implementation based on the underlying
        /// technology tat is used to execute IronPython scripts.
        /// </remarks>
        /// <returns>Script builder associated with that object.</returns>
        /// <seealso cref="ScriptBuilder"/>
        IScriptBuilder GetScriptBuilder();

        /// <summary>
        /// Gets the journal service that is connected with this object.
        /// </summary>
        /// <returns>
        /// The journal service object instance.
        /// </returns>
        IJournalService GetJournalService();
        #endregion
    }
}
