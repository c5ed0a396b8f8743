namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// This is a base class for classes that are scriptable, i.e. they will be exposed to the global script core.
    /// </summary>
    public abstract class ScriptableObject : RelationalObject, IScriptableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableObject" /> class.
        /// </summary>
        protected ScriptableObject()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableObject" /> class.
        /// </summary>
        /// <param name="parent">The root object.</param>
        /// <param name="name">The name of the new ScriptableObject.</param>
        protected ScriptableObject(ScriptableObject parent, string name)
        {
            // The name is checked before any derived constructor body runs. A virtual override
            // here therefore sees derived fields not yet set.
            this.ValidateVariableName(parent, name);
        }

        #region IScriptableObject Members

        IJournalService IScriptableObject.GetJournalService()
        {
            // Explicit implementations forward to the protected abstract members, which keeps
            // these services out of the public surface of derived types.
            return this.GetJournalService();
        }

        IScriptBuilder IScriptableObject.GetScriptBuilder()
        {
            return this.GetScriptBuilder();
        }

        IScriptingService IScriptableObject.GetScriptingService()
        {
            return this.GetScriptingService();
        }

        string IScriptableObject.GetVariableName()
        {
            return this.GetVariableName();
        }

        #endregion IScriptableObject Members

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="IJournalService" /> for the instance.
        /// </summary>
        protected abstract IJournalService GetJournalService();

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="IScriptBuilder" /> for the instance.
        /// </summary>
        protected abstract IScriptBuilder GetScriptBuilder();

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="IScriptingService" /> for the instance.
        /// </summary>
        protected abstract IScriptingService GetScriptingService();

        /// <summary>
        /// When overridden in a derived class, gets the name by which the instance will be known to the script core.
        /// </summary>
        protected abstract string GetVariableName();

        /// <summary>
        /// Validates the name of the <see cref="ScriptableObject" />.
        /// </summary>
        /// <param name="parent">The proposed parent.</param>
        /// <param name="newName">The proposed name.</param>
        protected virtual void ValidateVariableName(ScriptableObject parent, string newName)
        {
        }
    }
}
