namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// The Scriptable Mode.
    /// </summary>
    public enum ScriptableMode
    {
        /// <summary>
        /// The scriptable mode is that the client has to specifically indicate that the operation is scriptable.
        /// </summary>
        OptOut,
        /// <summary>
        /// The scriptable mode is that the client has to specifically indicate that the operation is not scriptable.
        /// </summary>
        OptIn
    }
}
