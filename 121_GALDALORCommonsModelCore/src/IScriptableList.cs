namespace GALDALOR.Commons.ModelCore
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Governs the scriptable lists.
    /// </summary>
    public interface IScriptableList : IRelationalContainer
    {
        /// <summary>
        /// Builds the collection change script.
        /// </summary>
        /// <param name="scriptBuilder">The script builder.</param>
        /// <param name="action">The notify collection change action.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="oldItems">The old items.</param>
        /// <param name="newStartingIndex">The new starting index.</param>
        /// <param name="oldStartingIndex">The old starting index.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>Collection change script.</returns>
        string BuildCollectionChangeScript(IScriptBuilder scriptBuilder, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, Dictionary<string, object> variables);
    }
}
