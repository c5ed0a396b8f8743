using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// A undo or redo action that overrides the <see cref="IModifiableObject.IsModified"/> property.
    /// </summary>
    public class NotModifiedUndoRedoAction : UndoRedoActionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotModifiedUndoRedoAction"/> class.
        /// </summary>
        /// <param name="modifiable">The modifiable object.</param>
        /// <param name="innerAction">The inner action.</param>
        public NotModifiedUndoRedoAction(IModifiableObject modifiable, UndoRedoActionBase innerAction)
            : base(string.Empty, null)
        {
            // An empty command and null bindings mean this wrapper adds no script text or binding
            // changes of its own.
            this.Modifiable = modifiable;
            this.InnerAction = innerAction;
        }

        /// <summary>
        /// Gets or sets the inner action that should be preformed without modifying the <see cref="Modifiable" />.
        /// </summary>
        public UndoRedoActionBase InnerAction { get; set; }

        /// <summary>
        /// Gets or sets the modifiable object for which the <see cref="IModifiableObject.IsModified"/> should be restored to false.
        /// </summary>
        public IModifiableObject Modifiable { get; set; }

        /// <summary>
        /// Perform a undo or redo operation
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <returns>An inverse operation.</returns>
        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // The flag is cleared after the inner action, because the inner action's own changes
            // may set it.
            var invertOperation = this.InnerAction.Do(scriptingService);
            this.Modifiable.IsModified = false;
            // The inverse is not wrapped, so redoing it marks the object as modified again.
            return invertOperation;
        }

        /// <summary>
        /// Gets all undo and redo commands.
        /// </summary>
        public override IEnumerable<string> GetCommands()
        {
            return this.InnerAction.GetCommands();
        }
    }
}
